/*
 * Supplies the full set of colors for the two editor themes as one mutable object. For picks a
 * builder by theme, and each builder returns a fresh ThemePalette with every field set, so
 * changing one palette leaves later calls unaffected. The light builder mostly uses named and
 * system colors. The dark builder uses explicit ARGB values, with partial alpha on a few overlay
 * colors. EditorTheme is the only input that decides which builder runs.
 */
using System.Drawing;

namespace FastColoredTextBoxNS
{
    /// <summary>
    /// Plain holder of public Color fields with no behavior of its own. Color is a struct, so
    /// reading a field copies the value, and writing a field changes only this instance. Any new
    /// field has to be assigned in both BuildLight and BuildDark; otherwise it keeps
    /// default(Color), which is Color.Empty, in the theme that omits it.
    /// </summary>
    internal sealed class ThemePalette
    {
        /// <summary>
        /// Colors for the editing surface and its decorations. Several of them carry an alpha below
        /// 255 in one theme or both.
        /// </summary>
        public Color EditorBackground;
        public Color EditorForeground;
        public Color IndentBackground;
        public Color PaddingBackground;
        public Color LineNumberColor;
        public Color ServiceLinesColor;
        public Color FoldingIndicatorColor;
        public Color CaretColor;
        public Color SelectionBackColor;
        public Color SelectionForeColor;
        public Color BookmarkColor;
        public Color CurrentLineColor;
        public Color ChangedLineColor;
        public Color TextAreaBorderColor;
        public Color DisabledColor;
        public Color BracketsHighlightColor;
        public Color BracketsHighlightColor2;
        public Color FoldedBlockForeColor;

        /// <summary>
        /// Colors for the completion list and its tooltip, grouped apart from the editor surface
        /// colors.
        /// </summary>
        public Color AutocompleteBackColor;
        public Color AutocompleteForeColor;
        public Color AutocompleteSelectedColor;
        public Color AutocompleteHoveredColor;
        public Color TooltipBackColor;
        public Color TooltipForeColor;

        /// <summary>
        /// Each fold marker state has its own foreground, background and border triple, so collapse
        /// and expand markers can be styled independently.
        /// </summary>
        public Color CollapseMarkerFore;
        public Color CollapseMarkerBack;
        public Color CollapseMarkerBorder;
        public Color ExpandMarkerFore;
        public Color ExpandMarkerBack;
        public Color ExpandMarkerBorder;

        // Syntax colors.
        public Color SyntaxString;
        public Color SyntaxComment;
        public Color SyntaxNumber;
        public Color SyntaxKeyword;
        public Color SyntaxClassName;
        public Color SyntaxAttribute;
        public Color SyntaxCommentTag;
        public Color SyntaxVariable;
        public Color SyntaxFunctions;
        public Color SyntaxStatements;
        public Color SyntaxTypes;
        public Color SyntaxKeyword2;
        public Color SyntaxKeyword3;
        public Color SyntaxTagBracket;
        public Color SyntaxTagName;
        public Color SyntaxAttrName;
        public Color SyntaxAttrValue;
        public Color SyntaxHtmlEntity;

        /// <summary>
        /// Only EditorTheme.Dark selects the dark builder; every other value, including an
        /// undefined cast such as (EditorTheme)5, falls through to the light palette. Each call
        /// builds a new object rather than returning a shared one.
        /// </summary>
        public static ThemePalette For(EditorTheme theme)
        {
            return theme == EditorTheme.Dark ? BuildDark() : BuildLight();
        }

        /// <summary>
        /// Builds the light palette. Semi-transparent colors come from FromArgb(alpha, baseColor),
        /// which keeps the base RGB and replaces only the alpha. For example, SelectionBackColor is
        /// Blue at alpha 50, about 20% opaque (50/255). BracketsHighlightColor is Lime at 80, about
        /// 31%, and BracketsHighlightColor2 is Red at 60, about 24%. Transparent entries have alpha
        /// 0. The tooltip colors come from SystemColors, so they follow the operating system's
        /// settings instead of fixed values.
        /// </summary>
        private static ThemePalette BuildLight()
        {
            return new ThemePalette
            {
                EditorBackground   = Color.White,
                EditorForeground   = Color.Black,
                IndentBackground   = Color.WhiteSmoke,
                PaddingBackground  = Color.Transparent,
                LineNumberColor    = Color.Teal,
                ServiceLinesColor  = Color.Silver,
                FoldingIndicatorColor = Color.Green,
                CaretColor         = Color.Black,
                SelectionBackColor = Color.FromArgb(50, Color.Blue),
                SelectionForeColor = Color.Transparent,
                BookmarkColor      = Color.PowderBlue,
                CurrentLineColor   = Color.Transparent,
                ChangedLineColor   = Color.Transparent,
                TextAreaBorderColor = Color.Black,
                DisabledColor      = Color.FromArgb(100, 180, 180, 180),
                BracketsHighlightColor = Color.FromArgb(80, Color.Lime),
                BracketsHighlightColor2 = Color.FromArgb(60, Color.Red),
                FoldedBlockForeColor = Color.Gray,

                CollapseMarkerFore   = Color.Silver,
                CollapseMarkerBack   = Color.White,
                CollapseMarkerBorder = Color.Silver,
                ExpandMarkerFore     = Color.Red,
                ExpandMarkerBack     = Color.White,
                ExpandMarkerBorder   = Color.Silver,

                SyntaxString     = Color.Brown,
                SyntaxComment    = Color.Green,
                SyntaxNumber     = Color.Magenta,
                SyntaxKeyword    = Color.Blue,
                SyntaxClassName  = Color.Black,
                SyntaxAttribute  = Color.Green,
                SyntaxCommentTag = Color.Gray,
                SyntaxVariable   = Color.Maroon,
                SyntaxFunctions  = Color.Maroon,
                SyntaxStatements = Color.Blue,
                SyntaxTypes      = Color.Brown,
                SyntaxKeyword2   = Color.Blue,
                SyntaxKeyword3   = Color.Gray,
                SyntaxTagBracket = Color.Blue,
                SyntaxTagName    = Color.Maroon,
                SyntaxAttrName   = Color.Red,
                SyntaxAttrValue  = Color.Blue,
                SyntaxHtmlEntity = Color.Red,

                AutocompleteBackColor     = Color.White,
                AutocompleteForeColor     = Color.Black,
                AutocompleteSelectedColor = Color.Orange,
                AutocompleteHoveredColor  = Color.Red,
                TooltipBackColor          = SystemColors.Info,
                TooltipForeColor          = SystemColors.InfoText,
            };
        }

        /// <summary>
        /// Builds the dark palette, mostly from fully opaque ARGB values (alpha 255). The
        /// exceptions are CurrentLineColor, which is white at alpha 30 (about 12% over the 30,30,30
        /// background), DisabledColor at alpha 100, the two bracket highlights at 80 and 60, and
        /// the Transparent entries. Several syntax fields deliberately reuse one RGB value, for
        /// example keyword, statements and Keyword2 all at 86,156,214. Changing one of them
        /// therefore does not change the others.
        /// </summary>
        private static ThemePalette BuildDark()
        {
            return new ThemePalette
            {
                EditorBackground   = Color.FromArgb(255, 30, 30, 30),
                EditorForeground   = Color.FromArgb(255, 212, 212, 212),
                IndentBackground   = Color.FromArgb(255, 37, 37, 38),
                PaddingBackground  = Color.Transparent,
                LineNumberColor    = Color.FromArgb(255, 133, 133, 133),
                ServiceLinesColor  = Color.FromArgb(255, 64, 64, 64),
                FoldingIndicatorColor = Color.FromArgb(255, 0, 122, 204),
                CaretColor         = Color.FromArgb(255, 174, 175, 173),
                SelectionBackColor = Color.FromArgb(255, 0, 122, 122),
                SelectionForeColor = Color.FromArgb(255, 255, 255, 255),
                BookmarkColor      = Color.FromArgb(255, 38, 79, 120),
                CurrentLineColor   = Color.FromArgb(30, 255, 255, 255),
                ChangedLineColor   = Color.Transparent,
                TextAreaBorderColor = Color.FromArgb(255, 64, 64, 64),
                DisabledColor      = Color.FromArgb(100, 96, 96, 96),
                BracketsHighlightColor = Color.FromArgb(80, 0, 122, 204),
                BracketsHighlightColor2 = Color.FromArgb(60, 255, 128, 0),
                FoldedBlockForeColor = Color.FromArgb(255, 128, 128, 128),

                CollapseMarkerFore   = Color.FromArgb(255, 128, 128, 128),
                CollapseMarkerBack   = Color.FromArgb(255, 45, 45, 45),
                CollapseMarkerBorder = Color.FromArgb(255, 85, 85, 85),
                ExpandMarkerFore     = Color.FromArgb(255, 0, 122, 204),
                ExpandMarkerBack     = Color.FromArgb(255, 45, 45, 45),
                ExpandMarkerBorder   = Color.FromArgb(255, 85, 85, 85),

                SyntaxString     = Color.FromArgb(255, 206, 145, 120),
                SyntaxComment    = Color.FromArgb(255, 106, 153, 85),
                SyntaxNumber     = Color.FromArgb(255, 181, 206, 168),
                SyntaxKeyword    = Color.FromArgb(255, 86, 156, 214),
                SyntaxClassName  = Color.FromArgb(255, 78, 201, 176),
                SyntaxAttribute  = Color.FromArgb(255, 156, 220, 254),
                SyntaxCommentTag = Color.FromArgb(255, 96, 128, 96),
                SyntaxVariable   = Color.FromArgb(255, 156, 220, 254),
                SyntaxFunctions  = Color.FromArgb(255, 220, 220, 170),
                SyntaxStatements = Color.FromArgb(255, 86, 156, 214),
                SyntaxTypes      = Color.FromArgb(255, 78, 201, 176),
                SyntaxKeyword2   = Color.FromArgb(255, 86, 156, 214),
                SyntaxKeyword3   = Color.FromArgb(255, 128, 128, 128),
                SyntaxTagBracket = Color.FromArgb(255, 128, 128, 128),
                SyntaxTagName    = Color.FromArgb(255, 78, 201, 176),
                SyntaxAttrName   = Color.FromArgb(255, 156, 220, 254),
                SyntaxAttrValue  = Color.FromArgb(255, 206, 145, 120),
                SyntaxHtmlEntity = Color.FromArgb(255, 206, 145, 120),

                AutocompleteBackColor     = Color.FromArgb(255, 37, 37, 38),
                AutocompleteForeColor     = Color.FromArgb(255, 212, 212, 212),
                AutocompleteSelectedColor = Color.FromArgb(255, 9, 71, 113),
                AutocompleteHoveredColor  = Color.FromArgb(255, 42, 45, 46),
                TooltipBackColor          = Color.FromArgb(255, 45, 45, 45),
                TooltipForeColor          = Color.FromArgb(255, 212, 212, 212),
            };
        }
    }

    /// <summary>
    /// Selects which palette ThemePalette.For builds. Light is the first member and so has the
    /// value 0, which makes default(EditorTheme) and an unset field of this type resolve to the
    /// light palette.
    /// </summary>
    public enum EditorTheme
    {
        Light,
        Dark
    }
}
