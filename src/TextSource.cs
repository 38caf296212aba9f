namespace FastColoredTextBoxNS
{
    /// <summary>
    /// The text of an editor, as the commands see it.
    /// </summary>
    public class TextSource
    {
        public FastColoredTextBox CurrentTB { get; private set; }

        public TextSource(FastColoredTextBox currentTB)
        {
            CurrentTB = currentTB;
        }
    }
}
