/*
 * Covers three behaviours of the editor: how a bookmark command snapshots and restores bookmark
 * lines, how theme palettes apply with a fallback for unknown values, and how the description
 * popup is coloured and sized to its text. The Lines and Measure helpers turn bookmarks into line
 * arrays and compute the expected wrapped text size.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FastColoredTextBoxNS;
using Xunit;

namespace CodeEditor.Tests
{
    // One class, so the tests that make WinForms controls run one at a time.
    public class EditorTests
    {
        private static int[] Lines(FastColoredTextBox tb)
        {
            return tb.Bookmarks.Select(b => b.LineIndex).ToArray();
        }

        [Fact]
        public void BookmarkCommandSnapshotsAndRestoresBookmarkLines()
        {
            var tb = new FastColoredTextBox();
            tb.Bookmarks.Add(2);
            tb.Bookmarks.Add(5);
            var command = new BookmarkCommand(new TextSource(tb));

            command.Execute();
            tb.Bookmarks.Clear();
            tb.Bookmarks.Add(7);
            command.Undo();
            Assert.Equal(new[] { 2, 5 }, Lines(tb));

            tb.Bookmarks.Add(9);
            command.Execute();
            Assert.Equal(new[] { 2, 5 }, Lines(tb));

            tb.Bookmarks.Clear();
            var empty = new BookmarkCommand(new TextSource(tb));
            empty.Execute();
            // The clone is taken while the snapshot is empty and is expected to keep it after the
            // original runs again.
            var clone = empty.Clone();
            tb.Bookmarks.Add(4);
            empty.Execute();
            tb.Bookmarks.Add(8);
            empty.Undo();
            Assert.Equal(new[] { 4 }, Lines(tb));
            clone.Undo();
            Assert.Empty(Lines(tb));
        }

        [Fact]
        public void ThemeAppliesItsPaletteAndFallsBackToLight()
        {
            var tb = new FastColoredTextBox();
            // A new editor is expected to carry the light colours already, set by its constructor.
            Assert.Equal(Color.White, tb.BackColor);
            Assert.Equal(Color.Black, tb.ForeColor);

            tb.Theme = EditorTheme.Dark;
            Assert.Equal(Color.FromArgb(30, 30, 30), tb.BackColor);
            Assert.Equal(Color.FromArgb(212, 212, 212), tb.ForeColor);

            // An enum value cast from 5 is expected to fall back to the light colours.
            tb.Theme = (EditorTheme)5;
            Assert.Equal(Color.White, tb.BackColor);
            Assert.Equal(Color.Black, tb.ForeColor);
        }

        [Fact]
        public void DescriptionPopupIsColouredAndSizedToItsText()
        {
            using (var form = new Form())
            using (var popup = new ThemedDescriptionPopup())
            {
                var tb = new FastColoredTextBox();
                form.Controls.Add(tb);
                form.Show();
                // The popup's first child control is taken to be the label that shows the text.
                var label = (Label)popup.Controls[0];

                popup.ApplyPalette(Color.Navy, Color.Yellow, Color.Gray);
                Assert.Equal(Color.Navy, popup.BackColor);
                Assert.Equal(Color.Navy, label.BackColor);
                Assert.Equal(Color.Yellow, label.ForeColor);

                popup.ShowPopup("int Count", tb);
                Size shortText = Measure("int Count", label);
                Assert.Equal("int Count", label.Text);
                // Short text should fit on one line: at least its measured size, but no wider than
                // 100 and no higher than 40.
                Assert.InRange(label.Width, shortText.Width, 100);
                Assert.InRange(label.Height, shortText.Height, 40);
                int shortHeight = label.Height;

                string longText = string.Concat(Enumerable.Repeat("Returns the number of items. ", 12));
                popup.ShowPopup(longText, tb);
                Size wrapped = Measure(longText, label);
                // Long text wraps at 340; up to 16 extra is allowed, and the last assert expects
                // the same padding on width and height.
                Assert.InRange(label.Width, 300, 340 + 16);
                Assert.True(label.Height > shortHeight * 2);
                Assert.Equal(label.Width - wrapped.Width, label.Height - wrapped.Height);

                // Null and empty text are expected to leave the previous label text in place.
                popup.ShowPopup(null, tb);
                popup.ShowPopup("", tb);
                Assert.Equal(longText, label.Text);
            }
        }

        private static Size Measure(string text, Label label)
        {
            // Uses the 340 wrap width from the layout asserts, with a height of 2000 so the text
            // is not clipped.
            return TextRenderer.MeasureText(text, label.Font, new Size(340, 2000), TextFormatFlags.WordBreak);
        }
    }
}
