/*
 * Draws a button image taken from one half of a bitmap that holds two pictures side by side: the
 * left half while the control is enabled, the right half while it is disabled. The image is inset
 * according to the border style and shifted by one pixel while the button is down or held down.
 * When transparency is on, the colour of the top-left pixel is keyed out. The constructors centre
 * the text both ways before the designer setup runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;

namespace CalraDor
{
    public class BtnEnDis : Btn
    {
        /// <summary>
        /// Holds the designer container; InitializeComponent creates it and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public BtnEnDis()
        {
            this.TextAlignment.Alignment = StringAlignment.Center;
            this.TextAlignment.LineAlignment = StringAlignment.Center;

            InitializeComponent();
        }

        public BtnEnDis(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this button with the rest
            // of its components.
            container.Add(this);
            
            this.TextAlignment.Alignment = StringAlignment.Center;
            this.TextAlignment.LineAlignment = StringAlignment.Center;

            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Draws the enabled or the disabled half of the button image
        /// </summary>
        protected override void DrawImage(Graphics gr)
        {
            int i;
            Rectangle rectangle;

            // A double border takes two pixels on each side and a single border one, so the image
            // starts at 2 or 1 and moves one pixel right and down while pressed.
            if (this.fBorderStyle == tBorderStyle.Double)
            {
                if (this.down || this.fStayDown)
                {
                    i = 3;
                }
                else
                {
                    i = 2;
                }
                // For example, at 40 x 30 and not pressed this gives a destination of (2, 2, 35,
                // 25).
                rectangle = new Rectangle(i, i, this.Width - 5, this.Height - 5);
            }
            else
            {
                if (this.down || this.fStayDown)
                {
                    i = 2;
                }
                else
                {
                    i = 1;
                }
                rectangle = new Rectangle(i, i, this.Width - 3, this.Height - 3);
            }
            // SetColorKey with equal low and high values makes only the exact colour of pixel (0,
            // 0) transparent.
            if (fTransparentImage)
            {
                ImageAttributes attr = new ImageAttributes();
                Bitmap tempbmp = new Bitmap(this.ButtonImage);
                attr.SetColorKey(tempbmp.GetPixel(0, 0), tempbmp.GetPixel(0, 0));
                tempbmp.Dispose();
                if (this.Enabled)
                {
                    // The source width is ButtonImage.Width / 2; for an odd width, the integer
                    // division drops the last column.
                    gr.DrawImage(this.ButtonImage, rectangle, 0, 0, ButtonImage.Width / 2, ButtonImage.Height, GraphicsUnit.Pixel, attr);
                }
                else
                {
                    gr.DrawImage(this.ButtonImage, rectangle, ButtonImage.Width / 2, 0, ButtonImage.Width / 2, ButtonImage.Height, GraphicsUnit.Pixel, attr);
                }
            }
            else
            {
                if (this.Enabled)
                {
                    gr.DrawImage(this.ButtonImage, rectangle, new Rectangle(0, 0, ButtonImage.Width / 2, ButtonImage.Height), GraphicsUnit.Pixel);
                }
                else
                {
                    gr.DrawImage(this.ButtonImage, rectangle, new Rectangle(ButtonImage.Width / 2, 0, ButtonImage.Width / 2, ButtonImage.Height), GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion



        #endregion
    }
}
