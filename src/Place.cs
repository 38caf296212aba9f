namespace FastColoredTextBoxNS
{
    /// <summary>
    /// A position in the text: a line and a char on it.
    /// </summary>
    public struct Place
    {
        public int LineIndex { get; private set; }
        public int CharIndex { get; private set; }

        public Place(int lineIndex, int charIndex)
        {
            LineIndex = lineIndex;
            CharIndex = charIndex;
        }
    }
}
