/*
 * Carries an index and a Bookmark to event handlers; both are fixed by the constructor.
 */
using System;

namespace FastColoredTextBoxNS
{
    public class BookmarkEventArgs : EventArgs
    {
        public int Index { get; private set; }
        public Bookmark Bookmark { get; private set; }

        public BookmarkEventArgs(int index, Bookmark bookmark)
        {
            Index = index;
            Bookmark = bookmark;
        }
    }
}
