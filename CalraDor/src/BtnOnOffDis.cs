using System.ComponentModel;
using System.Drawing;

namespace CalraDor
{
	/// <summary>
	/// Button control derived from Control via NCTbuttonDrw which allows backcolor transparency
	/// so the appearance of the control will be mainly controlled by the Paint event
	/// </summary>
	public class BtnOnOffDis : BtnOnOff
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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

		/// <summary>
		/// Basic constructor for Button
		/// </summary>
		public BtnOnOffDis() : base()
		{
			// Text is centred both ways before the designer setup runs, in both constructors.
			TextAlignment.Alignment = StringAlignment.Center;
			TextAlignment.LineAlignment = StringAlignment.Center;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Base constructor for a Button in the Designer's component tray
		/// </summary>
		/// <param name="container">it's parent</param>
		public BtnOnOffDis(System.ComponentModel.IContainer container) : base()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			// Same setup as the default constructor; keep the two in step.
			TextAlignment.Alignment = StringAlignment.Center;
			TextAlignment.LineAlignment = StringAlignment.Center;

			InitializeComponent();
		}

        /// <summary>
        /// execute drawing
        /// </summary>
        /// <param name="gr">graphics object for drawing</param>
        protected override void DrawImage(Graphics gr)
        {
            // Frame order here is swapped against BtnOnOffDisDrw: the left third is drawn when On
            // and the middle third when off. An image laid out for one class shows inverted states
            // in the other.
            int shift;

            // fStayDown keeps the pressed offset after release, so a latched button still looks
            // pushed in.
            if (down || fStayDown)
                shift = 2;
            else
                shift = 1;

            // A disabled button always shows the right third, whatever On is.
            if (!Enabled)
                gr.DrawImage(ButtonImage, new Rectangle(shift, shift, Width - 3, Height - 3),
                    new Rectangle(ButtonImage.Width * 2 / 3, 0, ButtonImage.Width / 3, ButtonImage.Height), GraphicsUnit.Pixel);
            else
            {
                if (On)
                    gr.DrawImage(ButtonImage, new Rectangle(shift, shift, Width - 3, Height - 3),
                        new Rectangle(0, 0, ButtonImage.Width / 3, ButtonImage.Height), GraphicsUnit.Pixel);
                else
                    gr.DrawImage(ButtonImage, new Rectangle(shift, shift, Width - 3, Height - 3),
                        new Rectangle(ButtonImage.Width / 3, 0, ButtonImage.Width / 3, ButtonImage.Height), GraphicsUnit.Pixel);
            }
        }
    }
}
