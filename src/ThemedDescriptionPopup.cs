using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    /// <summary>
    /// Borderless, topmost popup Form for showing completion metadata next to
    /// the autocomplete menu. It is a real OS window that never takes keyboard
    /// focus; its colors come from ApplyPalette and are re-applied on every
    /// ShowPopup.
    /// </summary>
    internal sealed class ThemedDescriptionPopup : Form
    {
        private const int MaxWidth = 340;
        private const int TextPad = 5;
        private const int BorderPx = 2; // 1px on each edge for the border stroke

        private readonly Label label;

        private bool _isShown;

        // User32 P/Invoke: SetWindowPos with HWND_TOPMOST and SWP_NOACTIVATE
        // positions and shows the popup without activating it. The popup never
        // takes keyboard focus.
        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(
            IntPtr hWnd, IntPtr hWndInsertAfter,
            int X, int Y, int cx, int cy, uint uFlags);

        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_NOZORDER = 0x0004;
        private const uint SWP_NOACTIVATE = 0x0010;
        private const uint SWP_SHOWWINDOW = 0x0040;
        private const uint SWP_HIDEWINDOW = 0x0080;

        // Palette, set by ApplyPalette.
        private Color _back = Color.FromArgb(255, 45, 45, 45);   // #2D2D2D charcoal
        private Color _fore = Color.FromArgb(255, 212, 212, 212); // #D4D4D4 light gray
        private Color _border = Color.FromArgb(255, 136, 136, 136); // #888888 mid-gray

        /// <summary>Creates the borderless, taskbar-hidden, topmost popup.</summary>
        public ThemedDescriptionPopup()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;

            label = new Label();
            label.AutoSize = false;
            label.TextAlign = ContentAlignment.TopLeft;
            label.Padding = new Padding(4, 3, 4, 3);
            Controls.Add(label);

            // Create the window handles up front so SetWindowPos can be used
            // on the first ShowPopup.
            CreateHandle();
            // Reading Handle forces the label's window to be created too, so the first
            // SetWindowPos shows a window whose child already exists.
            _ = label.Handle;
        }

        /// <summary>
        /// Applies the editor's current theme colors.
        /// </summary>
        public void ApplyPalette(Color back, Color fore, Color border)
        {
            _back = back; _fore = fore; _border = border;
            ApplyColors();
        }

        // Repaint the Form and Label with the cached palette.
        private void ApplyColors()
        {
            BackColor = _back;
            label.BackColor = _back;
            label.ForeColor = _fore;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var backBrush = new SolidBrush(_back))
            {
                e.Graphics.FillRectangle(backBrush, ClientRectangle);
            }
        }

        // Border stroke at 2px.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var borderPen = new Pen(_border, BorderPx))
            {
                // Half the pen width insets the rectangle so the 2px stroke, centred on the path,
                // stays inside the client area.
                int half = BorderPx / 2; // 1px inset per edge, 2px stroke
                e.Graphics.DrawRectangle(borderPen,
                    new Rectangle(half, half,
                        Width - BorderPx, Height - BorderPx));
            }
        }

        /// <summary>
        /// Shows the popup anchored to the right edge of the menu, wrapping the
        /// text within a 340px max width. Height is computed from the wrapped
        /// content. SetWindowPos with HWND_TOPMOST + SWP_NOACTIVATE puts the
        /// window at the right position without stealing focus.
        /// </summary>
        /// <param name="text">Description text to render (empty hides the popup).</param>
        /// <param name="anchor">Control whose right edge the popup anchors against.</param>
        public void ShowPopup(string text, Control anchor)
        {
            // Null and empty text both hide instead of showing an empty box.
            if (string.IsNullOrEmpty(text))
            {
                HidePopup();
                return;
            }

            // Colors are re-applied here so a palette change made while hidden is in place before
            // the next paint.
            ApplyColors(); // ensure palette applied before measure+show

            label.Text = text;

            // The 2000px height is just a generous bound so WordBreak wraps within MaxWidth; the
            // result is the wrapped block's size, not the label's.
            Size measured = TextRenderer.MeasureText(text,
                label.Font ?? SystemFonts.DefaultFont,
                new Size(MaxWidth, 2000),
                TextFormatFlags.WordBreak);

            // Width: text width + label padding + border, capped at MaxWidth + chrome.
            int w = Math.Min(measured.Width + (TextPad * 2) + 4 + BorderPx, MaxWidth + (TextPad * 2) + 4 + BorderPx);
            // Height: text height + the same chrome as the width, 5+5+4+2 = 16px; e.g. a 60px-tall
            // measured block gives h = 76.
            int h = measured.Height + (TextPad * 2) + 4 + BorderPx;

            // Position the label inside the border (label starts at 2,2; occupies width-4,height-4).
            label.SetBounds(BorderPx, BorderPx, w - BorderPx * 2, h - BorderPx * 2);

            // X is 3px right of the anchor's right edge; Y matches the anchor's top edge, both in
            // screen coordinates.
            Point screenAnchor = anchor.PointToScreen(new Point(anchor.Width, 0));
            int screenX = screenAnchor.X + 3;
            Point anchorOrigin = anchor.PointToScreen(Point.Empty);
            int screenY = anchorOrigin.Y;

            uint flags = SWP_NOACTIVATE;
            // SWP_SHOWWINDOW is sent only when _isShown is false; later calls only move and
            // resize, so _isShown must track visibility exactly.
            if (!_isShown) flags |= SWP_SHOWWINDOW; // first time: show. Else: just reposition.
            // -1 is HWND_TOPMOST; SWP_NOZORDER is absent, so every call re-asserts topmost order
            // above the menu.
            SetWindowPos(Handle, new IntPtr(-1),  // HWND_TOPMOST
                screenX, screenY, w, h, flags);
            _isShown = true;

            // Invalidating the children too and painting at once avoids a frame showing old text
            // at the new size.
            Invalidate(true);
            Update();
        }

        /// <summary>Hides the popup window without destroying it (re-shown on next ShowPopup).</summary>
        public void HidePopup()
        {
            // Without a handle or while already hidden there is nothing to hide, and _isShown
            // stays false.
            if (_isShown && IsHandleCreated)
            {
                SetWindowPos(Handle, IntPtr.Zero, 0, 0, 0, 0,
                    SWP_NOMOVE | SWP_NOSIZE | SWP_NOZORDER | SWP_NOACTIVATE | SWP_HIDEWINDOW);
                _isShown = false;
            }
        }

        // Prevent this Form from being activated when shown.
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        // WS_EX_NOACTIVATE tells Windows never to activate the window;
        // WS_EX_TOOLWINDOW keeps it off the taskbar.
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // WS_EX_NOACTIVATE keeps clicks on the popup from taking focus from the editor,
                // beyond what ShowWithoutActivation covers at show time.
                cp.ExStyle |= 0x08000000; // WS_EX_NOACTIVATE — hard-block activation
                cp.ExStyle |= 0x00000080; // WS_EX_TOOLWINDOW — no taskbar button
                return cp;
            }
        }

        // Report the background as erased; OnPaintBackground paints it.
        protected override void WndProc(ref Message m)
        {
            const int WM_ERASEBKGND = 0x0014;

            if (m.Msg == WM_ERASEBKGND)
            {
                // Returning 1 without base handling skips the default erase, which would repaint
                // in the class brush before OnPaintBackground and flicker.
                m.Result = (IntPtr)1;
                return;
            }

            base.WndProc(ref m);
        }
    }
}
