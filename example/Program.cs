using System;
using System.Linq;
using System.Windows.Forms;
using FastColoredTextBoxNS;

namespace Example
{
    // Puts an editor on a form, undoes a change to its bookmarks and switches it to the dark theme.
    // It shows the form without a message loop, so it ends by itself.
    internal static class Program
    {
        private static void PrintBookmarks(string step, FastColoredTextBox tb)
        {
            Console.WriteLine(step + ": bookmarks on lines " + string.Join(", ", tb.Bookmarks.Select(b => b.LineIndex)));
        }

        [STAThread]
        private static void Main()
        {
            using (var form = new Form { Text = "Example" })
            {
                var tb = new FastColoredTextBox { Dock = DockStyle.Fill };
                form.Controls.Add(tb);
                form.Show();

                tb.Bookmarks.Add(3);
                tb.Bookmarks.Add(10);
                PrintBookmarks("bookmarked", tb);

                var command = new BookmarkCommand(new TextSource(tb));
                command.Execute();
                PrintBookmarks("command run", tb);

                tb.Bookmarks.Clear();
                tb.Bookmarks.Add(42);
                PrintBookmarks("changed", tb);

                command.Undo();
                PrintBookmarks("undone", tb);

                tb.Theme = EditorTheme.Dark;
                Console.WriteLine("dark theme: BackColor " + tb.BackColor + ", ForeColor " + tb.ForeColor);
            }
        }
    }
}
