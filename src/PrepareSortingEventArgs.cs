using System;
using System.Collections.Generic;

namespace FastColoredTextBoxNS
{
    /// <summary>
    /// Occurs when menu items are clreating filtered subset.
    /// </summary>
    public class PrepareSortingEventArgs : EventArgs
    {
        public PrepareSortingEventArgs(List<AutocompleteItem> Items, string FilterText)
        {
            // The caller's list is stored as given, not copied, so changing FilteredItems alters
            // that list.
            FilteredItems = Items;
            this.FilterText = FilterText;
        }

        /// <summary>
        /// List of items for show
        /// </summary>
        public List<AutocompleteItem> FilteredItems { get; set; }
        /// <summary>
        ///  Text for filtering
        /// </summary>
        public string FilterText { get; set; }
    }
}
