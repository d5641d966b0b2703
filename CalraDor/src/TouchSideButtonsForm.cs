/*
 * Touch sidebar that stacks its buttons vertically and manages one keyboard form and one side form
 * in the panel next to it. Each panel is placed beside the sidebar: at SideBarWidth when
 * Display.Lefthand is set, otherwise at FullScreen.Width - SideBarWidth - panel width (800 - 80 -
 * 300 = 420). The keyboard and the side form share that slot: showing the keyboard hides the side
 * form, and closing the keyboard shows it again. Display.OpenedSideFormWidth follows whichever
 * panel is showing and falls back to 0 when neither is.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NCTlib;

namespace CalraDor
{
	public class TouchSideButtonsForm : TouchFormBase
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Every method here checks for null before using this form.
		/// </summary>
		protected TouchKeyboardForm KeyboardForm;
		protected TouchSideForm ActiveSideForm;
		public TouchSideForm ActiveSideFormOpened;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// TouchSideButtonsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "TouchSideButtonsForm";
			this.Text = "TouchSideButtonsForm";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion


		public TouchSideButtonsForm()
		{
			InitializeComponent();
			SendShowKeyboard = false;
		}
		/// <summary>
		/// Does nothing when no keyboard form is set or it is already visible.
		/// </summary>
		public virtual void ShowKeyboardForm()
		{
			if (KeyboardForm != null)
			{
				if (!KeyboardForm.Visible)
				{
					if (ActiveSideForm != null)
					{
						if(ActiveSideForm.Visible)
							ActiveSideForm.HideWindow();
					}

					Display.OpenedSideFormWidth = KeyboardForm.Width;
					if (Display.Lefthand)
						KeyboardForm.Left = Display.SideBarWidth;
					else
						KeyboardForm.Left = Display.FullScreen.Width - Display.SideBarWidth - KeyboardForm.Width;

					KeyboardForm.Show(this,true);
				}
			}
		}
		/// <summary>
		/// Only acts when the keyboard is visible; the side form hidden by ShowKeyboardForm is
		/// placed again and shown.
		/// </summary>
		public virtual void CloseKeyboardForm()
		{
			if (KeyboardForm != null)
			{
				if (KeyboardForm.Visible)
				{
					KeyboardForm.HideWindow();
					if (ActiveSideForm != null)
					{
						Display.OpenedSideFormWidth = ActiveSideForm.Width;
						if (Display.Lefthand)
							ActiveSideForm.Left = Display.SideBarWidth;
						else
							ActiveSideForm.Left = Display.FullScreen.Width - Display.SideBarWidth - ActiveSideForm.Width;
						ActiveSideForm.ShowWindow();
					}
					else
						Display.OpenedSideFormWidth = 0;
				}
			}
		}
		/// <summary>
		/// Ignored while the keyboard is visible; a different side form that is already open is
		/// closed, so at most one is open.
		/// </summary>
		public virtual void ShowSideForm(TouchSideForm sideform)
		{
			if(sideform != null)
				if (KeyboardForm == null || !KeyboardForm.Visible)
				{
					if (ActiveSideForm != null && ActiveSideForm != sideform)
						ActiveSideForm.Close();
					ActiveSideForm = sideform;
					Display.OpenedSideFormWidth = ActiveSideForm.Width;
					if(Display.Lefthand)
						ActiveSideForm.Left = Display.SideBarWidth;
					else
						ActiveSideForm.Left = Display.FullScreen.Width - Display.SideBarWidth - ActiveSideForm.Width;
					ActiveSideForm.Show(this,false);
				}
		}
		/// <summary>
		/// Only acts on a visible side form; the slot width falls back to the keyboard's width or
		/// to 0.
		/// </summary>
		public virtual void CloseSideForm()
		{
			if (ActiveSideForm != null)
			{
				if (ActiveSideForm.Visible)
				{
					ActiveSideForm.HideWindow();
					ActiveSideForm.Close();
					ActiveSideForm = null;
					
					if (KeyboardForm != null)
						if (KeyboardForm.Visible)
						{
							Display.OpenedSideFormWidth = KeyboardForm.Width;
							return;
						}
					
					Display.OpenedSideFormWidth = 0;
				}
			}
		}

		/// <summary>
		/// Moves the sidebar to x=0 and moves only the visible panels next to it.
		/// </summary>
		public virtual void ToLeft()
		{
			Display.Lefthand = true;
			Left = 0;
			if (ActiveSideForm != null)
			{
				if(ActiveSideForm.Visible)
					ActiveSideForm.Left = Display.SideBarWidth;
			}
			if(KeyboardForm != null)
				if(KeyboardForm.Visible)
					KeyboardForm.Left = Display.SideBarWidth;
		}
		public virtual void ToRight()
		{
			Display.Lefthand = false;
			Left = Display.FullScreen.Width - Display.SideBarWidth;
			if (ActiveSideForm != null)
			{
				if(ActiveSideForm.Visible)
					ActiveSideForm.Left = Display.FullScreen.Width - Display.SideBarWidth - ActiveSideForm.Width;
			}
			if (KeyboardForm != null)
				if(KeyboardForm.Visible)
					KeyboardForm.Left = Display.FullScreen.Width - Display.SideBarWidth - KeyboardForm.Width;
		}
		/// <summary>
		/// The sidebar spans the user screen vertically at SideBarWidth wide, on whichever edge
		/// Lefthand selects, and its buttons are then stacked again.
		/// </summary>
		public virtual void ResizeToDisplay()
		{
			if (Display.Lefthand)
				Bounds = new Rectangle(0, Display.UserScreen.Y, Display.SideBarWidth, Display.UserScreen.Height);
			else
				Bounds = new Rectangle(Display.FullScreen.Width - Display.SideBarWidth, Display.UserScreen.Y, Display.SideBarWidth, Display.UserScreen.Height);
			DoResizeControls();
		}

		/// <summary>
		/// Stacks the controls from the last recorded to the first, starting at y=2 with a 2-pixel
		/// margin on each side, each height scaled by Width/d. Example: Width 80, d 160, height 60
		/// gives 30, and the next control starts at 32. Fonts scale by the same width ratio.
		/// </summary>
		public override void DoResizeControls()
		{
			float ratio = 0;
			int hpos = 2;
			ratio = ((float)Width / (float)d);
			SuspendLayout();
			// The counter f is a local and hides the field f for this loop.
			for(int f=ControlOriginals.Count-1;f>=0;f--)
			{
				tControlOriginals o = (tControlOriginals)ControlOriginals[f];
				o.ControlReference.SuspendLayout();
				o.ControlReference.Bounds = new Rectangle(2, hpos, Width - 4, o.Height * Width / d);
				hpos += o.Height * Width / d;
				if(o.Fontsize>0)
					try
					{
						o.ControlReference.Font = new Font(o.ControlReference.Font.Name,o.Fontsize*ratio,o.ControlReference.Font.Style);
					}
					catch{}
				o.ControlReference.ResumeLayout(false);
			}
			Invalidate();
			ResumeLayout();
		}
		protected override void OnClosing(CancelEventArgs e)
		{
			if (KeyboardForm != null)
				if (KeyboardForm.Visible)
					KeyboardForm.Close();
			if (ActiveSideForm != null)
				if (ActiveSideForm.Visible)
					ActiveSideForm.Close();
			// Reset after the panels close, so no width is left claimed for them.
			Display.OpenedSideFormWidth = 0;
			base.OnClosing(e);
		}

		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			// Function keys, Escape and Print Screen go to the soft-key form first and then still
			// get the base handling.
			if((e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24) || 
				e.KeyCode == Keys.Escape || 
				e.KeyCode == Keys.Snapshot)
			{
				if(softkeyForm != null)
					((VELRETORSoftKeyForm)softkeyForm).OnKeyDown(this, e);
			}
			base.OnKeyDown(e);
		}

		protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
		{
			if((e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24) || 
				e.KeyCode == Keys.Escape || 
				e.KeyCode == Keys.Snapshot)
			{
				if(softkeyForm != null)
					((VELRETORSoftKeyForm)softkeyForm).OnKeyUp(this, e);
			}
			base.OnKeyUp(e);
		}
	}
}
