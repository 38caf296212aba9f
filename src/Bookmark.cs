/*
 * Holds the index of one bookmarked line, fixed when the bookmark is created.
 */
namespace FastColoredTextBoxNS
{
    /// <summary>
    /// A bookmarked line.
    /// </summary>
    public class Bookmark
    {
        public int LineIndex { get; private set; }

        public Bookmark(int lineIndex)
        {
            LineIndex = lineIndex;
        }
    }
}
