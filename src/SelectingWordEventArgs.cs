using System;

namespace FastColoredTextBoxNS
{
    /// <summary>
    /// Occurs when user select word by double click
    /// </summary>
    /// <remarks>You can change selection area for this word</remarks>
    public class SelectingWordEventArgs : EventArgs
    {
        /// <summary>
        /// Clicked place
        /// </summary>
        public Place Place { get; private set; }
        /// <summary>
        /// If true selection area will not changed
        /// </summary>
        public bool Handled { get; set; }

        public SelectingWordEventArgs(Place P)
        {
            // Place is fixed here; handlers can only change Handled.
            this.Place = P;
            // Starts false, so the default word selection applies unless a handler sets it.
            Handled = false;
        }
    }
}
