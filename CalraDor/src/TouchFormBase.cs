/*
 * Borderless touch form that takes its colors from the shared Display style, draws its own
 * two-pixel bevelled frame and scales its child controls to its current size. The constructor and
 * every Display.StyleChanged event reload the colors through SetMyFormStyle, and the color setters
 * invalidate the form, so the next paint redraws the frame through DrawFrame. When ResizeControls
 * is set, OnLoad records each child's bounds and font size once, and every later OnResize rescales
 * the children from that record. Activation changes also redraw the frame, picking the active or
 * inactive border color.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NCTlib;

namespace CalraDor
{
	public class TouchFormBase : VELRETORForm
	{
		/// <summary>
		/// Form position saved by StoreOriginalSizes.
		/// </summary>
		protected int oldLeft;
		protected int oldTop;
		/// <summary>
		/// d holds the client width and f the client height captured by StoreOriginalSizes;
		/// DoResizeControls divides by both.
		/// </summary>
		protected int d;
		protected int f;

		/// <summary>
		/// Snapshot of one child control's bounds and font size, taken when the form loads; a
		/// Fontsize of 0 means the font is never rescaled.
		/// </summary>
		public struct tControlOriginals
		{
			public Control ControlReference;
			public int Left;
			public int Top;
			public int Width;
			public int Height;
			public float Fontsize;
		}
		private System.ComponentModel.IContainer components;
		protected ArrayList ControlOriginals = new ArrayList();
		protected bool ResizeControls = true;

		protected Color fActiveBorderColor;
		protected Color fInactiveBorderColor;
		protected Color fActiveCaptionColor;
		protected Color fInactiveCaptionColor;
		protected Color fActiveCaptionTextColor;
		protected Color fInactiveCaptionTextColor;
		protected Pen borderPen = new Pen(Color.Silver);

		public TouchFormBase() : base()
		{
			isTouchForm = true;
			InitializeComponent();
			skeyAllMenu.ButtonBackColor = Display.ColorActiveBack;
			skeyAllMenu.ButtonBorderColor = Display.ColorActiveBorder;
			skeyAllMenu.ButtonForeColor = Display.ColorActiveText;
			skeyAllMenu.ButtonSelectedColor = Display.ColorMenuSelect;
			SetMyFormStyle();
			// OnClosed removes this same handler.
			Display.StyleChanged += new System.EventHandler(Display_StyleChanged);
		}

		public void Display_StyleChanged(object sender, System.EventArgs e)
		{
			SetFormStyle();
		}

		public virtual void SetFormStyle()
		{
			SetMyFormStyle();
			this.Invalidate();
		}

		/// <summary>
		/// Stores all six frame colors plus the form's text and back colors in one step, inside a
		/// single layout suspension.
		/// </summary>
		public virtual void SetColors(	Color CaptionText, Color CaptionBack, Color Border, 
			Color InactiveCaptionText, Color InactiveCaptionBack, Color InactiveBorder,
			Color Text, Color Back)
		{
			SuspendLayout();
			fActiveBorderColor = Border;
			fInactiveBorderColor = InactiveBorder;
			fActiveCaptionColor = CaptionBack;
			fInactiveCaptionColor = InactiveCaptionBack;
			fActiveCaptionTextColor = CaptionText;
			fInactiveCaptionTextColor = InactiveCaptionText;
			BackColor = Back;
			ForeColor = Text;
			ApplyFormColors();
			ResumeLayout();
		}
		public virtual Color ActiveBorderColor
		{
			get { return fActiveBorderColor; }
			set
			{
				// Repaints only on a real change, so assigning the current value costs nothing.
				if (fActiveBorderColor != value)
				{
					fActiveBorderColor = value;
					ApplyFormColors();
				}
			}
		}

		public virtual Color InactiveBorderColor
		{
			get { return fInactiveBorderColor; }
			set
			{
				if (fInactiveBorderColor != value)
				{
					fInactiveBorderColor = value;
					ApplyFormColors();
				}
			}
		}

		public virtual Color ActiveCaptionColor
		{
			get { return fActiveCaptionColor; }
			set
			{
				if (fActiveCaptionColor != value)
				{
					fActiveCaptionColor = value;
					ApplyFormColors();
				}
			}
		}

		public virtual Color InactiveCaptionColor
		{
			get { return fInactiveCaptionColor; }
			set
			{
				if (fInactiveCaptionColor != value)
				{
					fInactiveCaptionColor = value;
					ApplyFormColors();
				}
			}
		}

		public virtual Color ActiveCaptionTextColor
		{
			get { return fActiveCaptionTextColor; }
			set
			{
				if (fActiveCaptionTextColor != value)
				{
					fActiveCaptionTextColor = value;
					ApplyFormColors();
				}
			}
		}

		public virtual Color InactiveCaptionTextColor
		{
			get { return fInactiveCaptionTextColor; }
			set
			{
				if (fInactiveCaptionTextColor != value)
				{
					fInactiveCaptionTextColor = value;
					ApplyFormColors();
				}
			}
		}

		public void CloseItReally()
		{
			CloseReally = true;
			this.Close();
		}
		/// <summary>
		/// The location is stored before Show; LocationCheck then runs on the visible, activated
		/// form.
		/// </summary>
		public override void ShowWindow()
		{
			pLocation = this.Location;
			this.Show();
			Activate();
			LocationCheck();
		}

		/// <summary>
		/// Empty hook that subclasses override to keep the form on screen.
		/// </summary>
		public virtual void LocationCheck()
		{
		}

		private void SetMyFormStyle()
		{
			SuspendLayout();
			fActiveBorderColor = Display.ColorActiveFormBorder;
			fInactiveBorderColor = Display.ColorInactiveBorder;
			fActiveCaptionColor = Display.ColorActiveCaption;
			fInactiveCaptionColor = Display.ColorInactiveCaption;
			fActiveCaptionTextColor = Display.ColorActiveCaptionText;
			fInactiveCaptionTextColor = Display.ColorInactiveCaptionText;
			BackColor = Display.ColorActiveForm;
			ForeColor = Display.ColorActiveText;

			skeyAllMenu.ButtonBackColor = Display.ColorActiveBack;
			skeyAllMenu.ButtonBorderColor = Display.ColorActiveBorder;
			skeyAllMenu.ButtonForeColor = Display.ColorActiveText;
			skeyAllMenu.ButtonSelectedColor = Display.ColorMenuSelect;
			ResumeLayout();
		}

		/// <summary>
		/// Invalidating raises OnPaint, which calls DrawFrame with the new colors.
		/// </summary>
		protected virtual void ApplyFormColors()
		{
			Invalidate();
		}
		/// <summary>
		/// Draws a two-pixel bevel inside the client area from the border color: the outer top and
		/// left edges at 7/8 brightness, the outer bottom and right at 5/8, the inner top and left
		/// at full color, and the inner bottom and right at 7/8. Example: border (200,160,80) gives
		/// (175,140,70) and (125,100,50) with integer division.
		/// </summary>
		protected virtual void DrawFrame()
		{
			if (DisposedForm)
				return;

			Graphics g = CreateGraphics();
			Color hlc, brdc, dkc, mvc;
			if (Activ)
				brdc = fActiveBorderColor;
			else
				brdc = fInactiveBorderColor;
			hlc = Color.FromArgb(brdc.R * 7 / 8, brdc.G * 7 / 8, brdc.B * 7 / 8);
			dkc = Color.FromArgb(brdc.R * 7 / 8, brdc.G * 7 / 8, brdc.B * 7 / 8);
			mvc = Color.FromArgb(brdc.R * 5 / 8, brdc.G * 5 / 8, brdc.B * 5 / 8);
			borderPen.Width = 1;
			borderPen.Color = hlc;
			g.DrawLine(borderPen, 0, 0, ClientSize.Width - 1, 0);
			g.DrawLine(borderPen, 0, 0, 0, ClientSize.Height - 1);
			borderPen.Color = mvc;
			g.DrawLine(borderPen, 1, ClientSize.Height - 1, ClientSize.Width - 1, ClientSize.Height - 1);
			g.DrawLine(borderPen, ClientSize.Width - 1, ClientSize.Height - 1, ClientSize.Width - 1, 1);
			borderPen.Color = brdc;
			g.DrawLine(borderPen, 1, 1, ClientSize.Width - 2, 1);
			g.DrawLine(borderPen, 1, 1, 1, ClientSize.Height - 2);

			borderPen.Color = dkc;
			g.DrawLine(borderPen, 2, ClientSize.Height - 2, ClientSize.Width - 2, ClientSize.Height - 2);
			g.DrawLine(borderPen, ClientSize.Width - 2, ClientSize.Height - 2, ClientSize.Width - 2, 2);
			g.Dispose();
		}
		/// <summary>
		/// Records the client size and the bounds and font size of each direct child; nested
		/// controls are not recorded, and DoResizeControls scales from these values.
		/// </summary>
		public virtual void StoreOriginalSizes()
		{
			oldTop = Top;
			oldLeft = Left;
			f = ClientSize.Height;
			d = ClientSize.Width;
			if (ControlOriginals.Count > 0)
				ControlOriginals.Clear();
			bool doc = true;
			foreach (Control c in Controls)
			{
				tControlOriginals tco = new tControlOriginals();
				tco.ControlReference = c;
				tco.Left = c.Left;
				tco.Top = c.Top;
				tco.Width = c.Width;
				tco.Height = c.Height;

				// On the CE platform, panels, scroll bars and splitters get Fontsize 0, so their
				// fonts are left alone.
				if (Config.GetPlatformCE)
				{
					if (c.GetType() == typeof(VELRETORPanel) || 
						c.GetType() == typeof(Panel) ||
						c.GetType() == typeof(VScrollBar) ||
						c.GetType() == typeof(HScrollBar) ||
						c.GetType() == typeof(Splitter))
						doc = false;
					else
						doc = true;
				}
				else
					doc = true;

				try
				{
					if (doc) //if can change font size
						tco.Fontsize = c.Font.Size;
					else
						tco.Fontsize = 0;
				}
				catch
				{
					// A control whose font cannot be read is likewise excluded from font scaling.
					tco.Fontsize = 0;
				}
				ControlOriginals.Add(tco);
			}
		}

		/// <summary>
		/// Scales each recorded control's bounds by the ratio of the current client size to the
		/// stored one. Example: stored width 638, current width 319, Left 100 gives 50. The font
		/// uses the smaller of the width and height ratios, so text does not grow faster than the
		/// shorter side: ratios 0.5 and 0.75 turn a 10-point font into 5 points.
		/// </summary>
		public virtual void DoResizeControls()
		{
			float hratio = 0.0F;
			float vratio = 0.0F;
			float ratio = 0;
			hratio = ((float)Width / (float)d);
			vratio = ((float)Height / (float)f);
			if (hratio > vratio)
				ratio = vratio;
			else
				ratio = hratio;

			SuspendLayout();
			foreach (tControlOriginals o in ControlOriginals)
			{
				o.ControlReference.SuspendLayout();
				o.ControlReference.Bounds = new Rectangle(
					o.Left * ClientSize.Width / d,
					o.Top * ClientSize.Height / f,
					o.Width * ClientSize.Width / d,
					o.Height * ClientSize.Height / f);
				// A font that cannot be built at the scaled size leaves the old font in place.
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

		protected override void MaximumFormSize()
		{
		}

		protected override void OriginalFormSize()
		{
		}

		public override void CheckLocation()
		{
			if (XPLocationExamine)
				LocationCheck();
		}
		public override void LocationExamine()
		{
			if (XPLocationExamine)
				LocationCheck();
		}

		/// <summary>
		/// After the list is set to null, loading or resizing with ResizeControls on can no longer
		/// use it, so this belongs at teardown.
		/// </summary>
		public override void DisposeAll()
		{
			if (ControlOriginals != null)
				ControlOriginals.Clear();
			ControlOriginals = null;
			base.DisposeAll();
		}

		protected override void OnGotFocus(System.EventArgs e)
		{
			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(System.EventArgs e)
		{
			base.OnLostFocus(e);
		}

		protected override void OnActivated(System.EventArgs e)
		{
			// While initialization runs, the base call is skipped as well, so no Activated event
			// is raised.
			if (GetInitializeRunning) //if locked by InitializeForm function
				return;

			SuspendLayout();
			base.OnActivated(e);
			DrawFrame();
			ResumeLayout();
		}

		protected override void OnDeactivate(System.EventArgs e)
		{
			if (GetInitializeRunning) //if locked by InitializeForm function
				return;
			// A disposed form gets only the base handling and no frame redraw.
			if (DisposedForm)
			{
				base.OnDeactivate(e);
				return;
			}
			SuspendLayout();
			base.OnDeactivate(e);
			DrawFrame();
			ResumeLayout();
		}

		protected override void OnClosed(System.EventArgs e)
		{
			Display.StyleChanged -= new System.EventHandler(Display_StyleChanged);
			base.OnClosed(e);
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaint(e);
			DrawFrame();
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			// Sizes are recorded after the base load, once the controls exist in their designed
			// layout.
			if (ResizeControls)
				StoreOriginalSizes();
		}
		
		protected override void OnResize(System.EventArgs e)
		{
			// Controls are rescaled before the base Resize event is raised, so handlers see the
			// new layout.
			if (ResizeControls)
				DoResizeControls();
			base.OnResize(e);
		}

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
			// TouchFormBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TouchFormBase";
			this.Text = "TouchFormBase";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
