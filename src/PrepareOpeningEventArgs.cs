using System;

namespace FastColoredTextBoxNS
{
    /// <summary>
    /// Occurs before menu opening
    /// </summary>
    /// <remarks>
    /// You can change Text or StartPos.
    /// Or you can set Cancel
    /// </remarks>
    public class PrepareOpeningEventArgs : EventArgs
    {
        /// <summary>
        /// Cancel starts false, so the menu opens unless a handler sets it.
        /// </summary>
        public PrepareOpeningEventArgs()
        {
            Cancel = false;
        }

        public PrepareOpeningEventArgs(bool cancel)
        {
            Cancel = cancel;
        }

        /// <summary>
        /// Only this constructor fills Text and StartPos; the others leave them unset.
        /// </summary>
        public PrepareOpeningEventArgs(bool cancel, string text, Place startPos)
        {
            Cancel = cancel;
            Text = text;
            StartPos = startPos;
        }

        public bool Cancel { get; set; }
        public string Text { get; set; }
        public Place StartPos { get; set; }
    }
}
