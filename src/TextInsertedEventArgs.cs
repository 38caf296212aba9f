/*
 * Event data holding the inserted Range; the constructor sets it and handlers can reassign it.
 */
using System;

namespace FastColoredTextBoxNS
{
    public class TextInsertedEventArgs : EventArgs 
    {
        public TextInsertedEventArgs(Range InsertedRange)
        {
            this.InsertedRange = InsertedRange;
        }

        public Range InsertedRange { get; set; }
    }
}
