/*
 * Event data pairing a line index with a FastColoredTextBox control, both fixed by the constructor
 * and read-only to handlers.
 */
using System;

namespace FastColoredTextBoxNS
{
    public class LineVisitedArgs : EventArgs
    {
        public int LineIndex { get; private set; }
        public FastColoredTextBox Control { get; private set; }

        public LineVisitedArgs(int LineIndex, FastColoredTextBox Control)
        {
            this.LineIndex = LineIndex;
            this.Control = Control;
        }
    }
}
