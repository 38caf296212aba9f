namespace FastColoredTextBoxNS
{
    /// <summary>
    /// A stretch of text from one place to another.
    /// </summary>
    public class Range
    {
        public Place Start { get; private set; }
        public Place End { get; private set; }

        public Range(Place start, Place end)
        {
            Start = start;
            End = end;
        }
    }
}
