/*
 * Settable event data: clipboard payload, copied text and a Cancel flag.
 */
using System;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public class TextCopyingEventArgs:EventArgs
    {
        public DataObject ClipboardData { get; set; }
        public string CopiedText { get; set; }
        public bool Cancel { get; set; }
    }
}
