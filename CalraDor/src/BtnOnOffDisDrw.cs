using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace CalraDor
{
	/// <summary>
	/// Button control derived from Control via NCTbuttonDrw which allows backcolor transparency
	/// so the appearance of the control will be mainly controlled by the Paint event
	/// </summary>
	public class BtnOnOffDisDrw : BtnOnOffDrw
	{
        /// <summary>
        /// execute drawing
        /// </summary>
        /// <param name="gr">graphics object for drawing</param>
        protected override void DrawImage(Graphics gr)
		{
			// ButtonImage holds three equal frames side by side: off at left, on in the middle,
			// disabled at right. A 90 px wide image gives 30 px frames, so the disabled frame
			// starts at x = 60.
			int shift;

			// A pressed button draws one pixel further right and down to look pushed in.
			if (Down)
				shift = 2;
			else
				shift = 1;

			if (!Enabled)
				gr.DrawImage(ButtonImage, new Rectangle(shift, shift, fBounds.Width-3,fBounds.Height-3),
					new Rectangle(ButtonImage.Width*2/3,0,ButtonImage.Width/3,ButtonImage.Height), GraphicsUnit.Pixel);
			else
			{
				if(On)
					gr.DrawImage(ButtonImage, new Rectangle(shift, shift, fBounds.Width-3,fBounds.Height-3),
						new Rectangle(ButtonImage.Width/3,0,ButtonImage.Width/3,ButtonImage.Height), GraphicsUnit.Pixel);
				else
					gr.DrawImage(ButtonImage, new Rectangle(shift, shift, fBounds.Width-3,fBounds.Height-3),
						new Rectangle(0,0,ButtonImage.Width/3,ButtonImage.Height), GraphicsUnit.Pixel);
			}
		}
	}
}
