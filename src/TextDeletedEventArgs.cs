/*
 * Event data holding the deleted Range, set by the constructor and reassignable afterwards.
 */
using System;

namespace FastColoredTextBoxNS
{
    public class TextDeletedEventArgs : EventArgs
    {
        public TextDeletedEventArgs(Range DeletedRange) {
            this.DeletedRange = DeletedRange;
        }

        public Range DeletedRange { get; set; }
    }
}
