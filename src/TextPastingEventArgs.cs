/*
 * Settable event data: inserting text, a column-selection flag and a Cancel flag.
 */
using System;

namespace FastColoredTextBoxNS
{
    public class TextPastingEventArgs : EventArgs
    {
        public bool IsColumnSelectionMode { get; set; }
        public string InsertingText { get; set; }
        public bool Cancel { get; set; }
    }
}
