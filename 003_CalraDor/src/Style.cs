using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalraDor
{
    /// <summary>
    /// A colour scheme of the HMI with its bitmaps (null where a style has none). On its tab in the
    /// settings dialog it shows a preview of itself.
    /// </summary>
    public class Style : Control
    {
        public Bitmap BmpButtonBack { get; set; }
        public Bitmap BmpButtonClose { get; set; }
        public Bitmap BmpButtonDis { get; set; }
        public Bitmap BmpButtonEn { get; set; }
        public Bitmap BmpButtonEnDis { get; set; }
        public Bitmap BmpButtonEnter { get; set; }
        public Bitmap BmpButtonEnterH { get; set; }
        public Bitmap BmpButtonEsc { get; set; }
        public Bitmap BmpButtonForward { get; set; }
        public Bitmap BmpButtonOnOff { get; set; }
        public Bitmap BmpButtonOnOffDis { get; set; }
        public Bitmap BmpButtonSize { get; set; }
        public Bitmap BmpCaption { get; set; }
        public Bitmap KeyBackSpButton { get; set; }
        public Bitmap KeyDownButton { get; set; }
        public Bitmap KeyEnterButton { get; set; }
        public Bitmap KeyLeftButton { get; set; }
        public Bitmap KeyRightButton { get; set; }
        public Bitmap KeyShiftButton { get; set; }
        public Bitmap KeyUpButton { get; set; }

        public Color ColorActiveBack { get; set; }
        public Color ColorActiveBorder { get; set; }
        public Color ColorActiveCaption { get; set; }
        public Color ColorActiveCaptionText { get; set; }
        public Color ColorActiveForm { get; set; }
        public Color ColorActiveFormBorder { get; set; }
        public Color ColorActiveText { get; set; }
        public Color ColorAltHeaderBack { get; set; }
        public Color ColorAlternateBack { get; set; }
        public Color ColorComment { get; set; }
        public Color ColorCommentSelect { get; set; }
        public Color ColorEditBack { get; set; }
        public Color ColorEditText { get; set; }
        public Color ColorGraphBack { get; set; }
        public Color ColorGraphNorm { get; set; }
        public Color ColorGraphRapid { get; set; }
        public Color ColorGraphThread { get; set; }
        public Color ColorGraphX { get; set; }
        public Color ColorGraphY { get; set; }
        public Color ColorGraphZ { get; set; }
        public Color ColorHeaderBack { get; set; }
        public Color ColorHeaderBorder { get; set; }
        public Color ColorHeaderText { get; set; }
        public Color ColorInactiveBack { get; set; }
        public Color ColorInactiveBorder { get; set; }
        public Color ColorInactiveCaption { get; set; }
        public Color ColorInactiveCaptionText { get; set; }
        public Color ColorInactiveText { get; set; }
        public Color ColorMenuSelect { get; set; }
        public Color ColorSelectedBack { get; set; }
        public Color ColorSelectedText { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(ColorActiveForm);
            Rectangle caption = new Rectangle(10, 10, Width - 20, 24);
            using (Brush back = new SolidBrush(ColorActiveCaption), text = new SolidBrush(ColorActiveCaptionText))
            {
                g.FillRectangle(back, caption);
                g.DrawString(Text, Font, text, caption.X + 4, caption.Y + 4);
            }
            Color[,] samples = { { ColorActiveBack, ColorActiveText }, { ColorSelectedBack, ColorSelectedText },
                                 { ColorInactiveBack, ColorInactiveText }, { ColorEditBack, ColorEditText },
                                 { ColorHeaderBack, ColorHeaderText } };
            for (int i = 0; i < samples.GetLength(0); i++)
            {
                Rectangle r = new Rectangle(10 + i * 90, 50, 80, 30);
                using (Brush back = new SolidBrush(samples[i, 0]), text = new SolidBrush(samples[i, 1]))
                using (Pen border = new Pen(ColorActiveBorder))
                {
                    g.FillRectangle(back, r);
                    g.DrawRectangle(border, r);
                    g.DrawString("Abc", Font, text, r.X + 4, r.Y + 8);
                }
            }
        }
    }

    /// <summary>
    /// The current style and the screen areas of the HMI. Until a style is set the colours are
    /// the system's.
    /// </summary>
    public static class Display
    {
        private static Style currentStyle;

        /// <summary>Raised when CurrentStyle is set; open touch forms repaint in the new colours.</summary>
        public static event EventHandler StyleChanged;

        public static Style CurrentStyle
        {
            get { return currentStyle; }
            set
            {
                currentStyle = value;
                if (StyleChanged != null)
                    StyleChanged(null, EventArgs.Empty);
            }
        }

        public static Rectangle FullScreen = Screen.PrimaryScreen.Bounds;
        public static Rectangle UserScreen = Screen.PrimaryScreen.WorkingArea;
        public static int SideBarWidth = 60;
        public static int OpenedSideFormWidth;
        public static bool Lefthand;

        public static Color ColorError = Color.LightCoral;

        public static Color ColorActiveBack { get { return currentStyle != null ? currentStyle.ColorActiveBack : SystemColors.Control; } }
        public static Color ColorActiveBorder { get { return currentStyle != null ? currentStyle.ColorActiveBorder : SystemColors.ControlDark; } }
        public static Color ColorActiveCaption { get { return currentStyle != null ? currentStyle.ColorActiveCaption : SystemColors.ActiveCaption; } }
        public static Color ColorActiveCaptionText { get { return currentStyle != null ? currentStyle.ColorActiveCaptionText : SystemColors.ActiveCaptionText; } }
        public static Color ColorActiveForm { get { return currentStyle != null ? currentStyle.ColorActiveForm : SystemColors.Control; } }
        public static Color ColorActiveFormBorder { get { return currentStyle != null ? currentStyle.ColorActiveFormBorder : SystemColors.ActiveBorder; } }
        public static Color ColorActiveText { get { return currentStyle != null ? currentStyle.ColorActiveText : SystemColors.ControlText; } }
        public static Color ColorAltHeaderBack { get { return currentStyle != null ? currentStyle.ColorAltHeaderBack : SystemColors.ControlLight; } }
        public static Color ColorAlternateBack { get { return currentStyle != null ? currentStyle.ColorAlternateBack : SystemColors.ControlLight; } }
        public static Color ColorEditBack { get { return currentStyle != null ? currentStyle.ColorEditBack : SystemColors.Window; } }
        public static Color ColorEditText { get { return currentStyle != null ? currentStyle.ColorEditText : SystemColors.WindowText; } }
        public static Color ColorHeaderBack { get { return currentStyle != null ? currentStyle.ColorHeaderBack : SystemColors.Control; } }
        public static Color ColorHeaderBorder { get { return currentStyle != null ? currentStyle.ColorHeaderBorder : SystemColors.ControlDark; } }
        public static Color ColorHeaderText { get { return currentStyle != null ? currentStyle.ColorHeaderText : SystemColors.ControlText; } }
        public static Color ColorInactiveBack { get { return currentStyle != null ? currentStyle.ColorInactiveBack : SystemColors.ControlLight; } }
        public static Color ColorInactiveBorder { get { return currentStyle != null ? currentStyle.ColorInactiveBorder : SystemColors.ControlDark; } }
        public static Color ColorInactiveCaption { get { return currentStyle != null ? currentStyle.ColorInactiveCaption : SystemColors.InactiveCaption; } }
        public static Color ColorInactiveCaptionText { get { return currentStyle != null ? currentStyle.ColorInactiveCaptionText : SystemColors.InactiveCaptionText; } }
        public static Color ColorInactiveText { get { return currentStyle != null ? currentStyle.ColorInactiveText : SystemColors.GrayText; } }
        public static Color ColorMenuSelect { get { return currentStyle != null ? currentStyle.ColorMenuSelect : SystemColors.Highlight; } }
        public static Color ColorSelectedBack { get { return currentStyle != null ? currentStyle.ColorSelectedBack : SystemColors.Highlight; } }
        public static Color ColorSelectedText { get { return currentStyle != null ? currentStyle.ColorSelectedText : SystemColors.HighlightText; } }
    }

    /// <summary>Sizes of the HMI's frame parts that the user has set.</summary>
    public static class DisplayConfig
    {
        public static int UserSideFormWidth;
        public static int UserSideBarWidth;
        public static int UserMenuBarHeight;
    }
}
