using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalraDor
{
    /// <summary>
    /// A colour scheme of the HMI with its bitmaps (null where a style has none).
    /// </summary>
    public class Style : Control
    {
        public Bitmap BmpButtonBack;
        public Bitmap BmpButtonClose;
        public Bitmap BmpButtonDis;
        public Bitmap BmpButtonEn;
        public Bitmap BmpButtonEnDis;
        public Bitmap BmpButtonEnter;
        public Bitmap BmpButtonEnterH;
        public Bitmap BmpButtonEsc;
        public Bitmap BmpButtonForward;
        public Bitmap BmpButtonOnOff;
        public Bitmap BmpButtonOnOffDis;
        public Bitmap BmpButtonSize;
        public Bitmap BmpCaption;
        public Bitmap KeyBackSpButton;
        public Bitmap KeyDownButton;
        public Bitmap KeyEnterButton;
        public Bitmap KeyLeftButton;
        public Bitmap KeyRightButton;
        public Bitmap KeyShiftButton;
        public Bitmap KeyUpButton;

        public Color ColorActiveBack;
        public Color ColorActiveBorder;
        public Color ColorActiveCaption;
        public Color ColorActiveCaptionText;
        public Color ColorActiveForm;
        public Color ColorActiveFormBorder;
        public Color ColorActiveText;
        public Color ColorAltHeaderBack;
        public Color ColorAlternateBack;
        public Color ColorComment;
        public Color ColorCommentSelect;
        public Color ColorEditBack;
        public Color ColorEditText;
        public Color ColorGraphBack;
        public Color ColorGraphNorm;
        public Color ColorGraphRapid;
        public Color ColorGraphThread;
        public Color ColorGraphX;
        public Color ColorGraphY;
        public Color ColorGraphZ;
        public Color ColorHeaderBack;
        public Color ColorHeaderBorder;
        public Color ColorHeaderText;
        public Color ColorInactiveBack;
        public Color ColorInactiveBorder;
        public Color ColorInactiveCaption;
        public Color ColorInactiveCaptionText;
        public Color ColorInactiveText;
        public Color ColorMenuSelect;
        public Color ColorSelectedBack;
        public Color ColorSelectedText;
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
