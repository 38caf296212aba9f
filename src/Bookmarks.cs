/*
 * Keeps an editor's bookmarks in a list in insertion order and exposes them only through
 * enumeration, so callers can add or clear but not remove one entry.
 */
using System.Collections;
using System.Collections.Generic;

namespace FastColoredTextBoxNS
{
    /// <summary>
    /// The bookmarks of an editor, in the order they were added.
    /// </summary>
    public class Bookmarks : IEnumerable<Bookmark>
    {
        private readonly List<Bookmark> items = new List<Bookmark>();

        /// <summary>
        /// Duplicates are kept, so adding the same line twice gives two entries.
        /// </summary>
        public void Add(int lineIndex)
        {
            items.Add(new Bookmark(lineIndex));
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator<Bookmark> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
