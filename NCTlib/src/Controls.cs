/*
 * Light custom controls for the HMI. The panel and label draw a one-pixel border themselves in
 * OnPaint when their border field is Single. The label also paints its own background and text, so
 * its alignment and wrapping come only from its own fields. The button forwards BorderColor to its
 * flat appearance, the numeric text box drops unwanted keystrokes, and DisplayScreen records the
 * primary screen's size and working area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NCTlib
{
    /// <summary>A panel with an optional one-pixel border in BorderColor.</summary>
    public class VELRETORPanel : Panel
    {
        public enum tBorderStyle
        {
            None,
            Single
        }

        public Color BorderColor = SystemColors.ControlDark;

        /// <summary>
        /// The new field hides Panel.BorderStyle: only OnPaint reads it, and code that holds the
        /// object as a Panel reaches the base property instead.
        /// </summary>
        public new tBorderStyle BorderStyle = tBorderStyle.None;

        public VELRETORPanel()
        {
        }

        public VELRETORPanel(System.ComponentModel.IContainer container)
        {
            // Adding itself to the container makes the panel get disposed together with that
            // container.
            container.Add(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The base paints first, so the border lies on top. The rectangle ends at Width - 1
            // and Height - 1 because a one-pixel pen at Width would fall outside the control.
            if (BorderStyle == tBorderStyle.Single)
                using (Pen pen = new Pen(BorderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A label that draws its text itself, on one line or wrapped, with an optional border.</summary>
    public class VELRETORLabel : Control
    {
        public enum tBorderStyle
        {
            None,
            Single
        }

        public enum tTextAlign
        {
            TopLeft,
            TopRight,
            MiddleLeft,
            MiddleCenter
        }

        public Color BorderColor = SystemColors.ControlDark;
        public tBorderStyle BorderStyle = tBorderStyle.None;
        public tTextAlign TextAlign = tTextAlign.TopLeft;
        public bool MultiLine;
        public bool ScrollEnable;
        public bool VisibleAllText;

        public VELRETORLabel()
        {
            // AllPaintingInWmPaint skips the separate background erase, so OnPaint clears with
            // BackColor itself. ResizeRedraw repaints on any resize, since the alignment depends
            // on the size.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public void SetColors(Color back, Color fore, Color border)
        {
            BackColor = back;
            ForeColor = fore;
            BorderColor = border;
            // BorderColor is a plain field, so the control has to be told to repaint here.
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            StringFormat format = new StringFormat();
            if (!MultiLine)
                format.FormatFlags = StringFormatFlags.NoWrap;
            // TopRight maps to Far, MiddleCenter to Center and the rest to Near; vertically, both
            // Middle values centre. For MiddleLeft the text starts at the left, centred in height.
            format.Alignment = TextAlign == tTextAlign.TopRight ? StringAlignment.Far
                : TextAlign == tTextAlign.MiddleCenter ? StringAlignment.Center : StringAlignment.Near;
            format.LineAlignment = TextAlign == tTextAlign.MiddleLeft || TextAlign == tTextAlign.MiddleCenter
                ? StringAlignment.Center : StringAlignment.Near;
            using (Brush brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            if (BorderStyle == tBorderStyle.Single)
                using (Pen pen = new Pen(BorderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A flat button with a border in BorderColor.</summary>
    public class VELRETORButton : Button
    {
        public enum tBorderStyle
        {
            ThinFlat
        }

        public enum tButtonState
        {
            InactiveOutBorder
        }

        public tBorderStyle BorderStyle = tBorderStyle.ThinFlat;
        public tButtonState ButtonState = tButtonState.InactiveOutBorder;
        public Color SelectedColor = SystemColors.Highlight;
        public Image GlyphImage;
        public bool EnableStay;
        public bool ImageChangeClick;
        public bool ImageChecked;
        public bool ImageFromTwoBitmap;
        public bool ImageNextText;
        public bool Multiline;
        public bool VisibleFocus = true;

        public VELRETORButton()
        {
            FlatStyle = FlatStyle.Flat;
        }

        /// <summary>
        /// Shows only because the constructor sets the flat style.
        /// </summary>
        public Color BorderColor
        {
            get { return FlatAppearance.BorderColor; }
            set { FlatAppearance.BorderColor = value; }
        }
    }

    /// <summary>A text box for numbers: unless AllEnabled, only digits, signs and separators can be typed.</summary>
    public class NumericTextBox : TextBox
    {
        public bool AllEnabled;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as Backspace, digits and + - . , pass. Any other key, for
            // example a letter, is marked handled and never reaches the text.
            if (!AllEnabled && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "+-.,".IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>The size of the screen and the part of it the HMI's windows use.</summary>
    public static class DisplayScreen
    {
        /// <summary>
        /// Read once, when the class is first used; later changes of screen or taskbar are not
        /// seen.
        /// </summary>
        public static Size ScreenSize = Screen.PrimaryScreen.Bounds.Size;
        public static Rectangle ClientRectangle = Screen.PrimaryScreen.WorkingArea;
    }
}
