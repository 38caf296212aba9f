using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    /// <summary>
    /// The code-editor control.
    /// </summary>
    public class FastColoredTextBox : UserControl
    {
        private EditorTheme theme;

        public FastColoredTextBox()
        {
            Bookmarks = new Bookmarks();
            Theme = EditorTheme.Light;
        }

        /// <summary>
        /// Bookmarked lines of the editor.
        /// </summary>
        public Bookmarks Bookmarks { get; private set; }

        /// <summary>
        /// Colour theme; setting it applies ThemePalette.For(value) to the editor.
        /// </summary>
        public EditorTheme Theme
        {
            get { return theme; }
            set
            {
                theme = value;
                ThemePalette palette = ThemePalette.For(value);
                BackColor = palette.EditorBackground;
                ForeColor = palette.EditorForeground;
            }
        }
    }
}
