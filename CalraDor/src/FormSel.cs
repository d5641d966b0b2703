/*
 * Shows a dialog where the user ticks, channel by channel, which axes are selected. The
 * constructor gets one axis list per channel and lists only the channels that have axes in the
 * combo; comboChannels maps a combo position back to its channel number. Picking a channel stores
 * it in ChannelIndex and rebuilds the grid from that channel's list. Grid edits and the
 * select/deselect-all commands write new entries into the same inner lists the caller passed in.
 * OK reports the shown channel's selections through SetFormProperties; F1–F10 keys are passed on
 * to the parent's soft-key form, and Escape closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using NCTlib;
using JallaVo;

namespace CalraDor
{
	/// <summary>
	/// Has no fields and no behaviour beyond an empty parameterless constructor.
	/// </summary>
	internal class BtnIconDrw
	{
		public BtnIconDrw()
		{
		}
	}
    /// <summary>
    /// Modal axis-selection dialog that reads and changes the caller's per-channel axis lists.
    /// </summary>
    public class VELRETORCoordSelectForm : VELRETORFormBase
    {
		/// <summary>
		/// Outer index is the channel number and inner index is the grid row. This is the caller's
		/// own list object, so entries replaced here are visible to the caller.
		/// </summary>
		private List<List<AxisNameSelect>> chAxisNameSelectList;
		// The channel of each combo entry: channels without axes have no entry.
		private List<int> comboChannels = new List<int>();

		/// <summary>
		/// May be null; then centring, soft-key wiring and re-showing a parent are all skipped.
		/// </summary>
		private VELRETORFormBase	fParent;

		private System.ComponentModel.IContainer components;
		private ComboBox comboListCH;
		private DataListView	dataListView;
		private VELRETORButton	buttonOk;
		private VELRETORButton	buttonCancel;
		private VELRETORButton buttonSelect;
		private VELRETORButton buttonDeselect;
		private VelretorMenuItem miOk;
		private VelretorMenuItem miCancel;
		private VelretorMenuItem miSelectAll;
		private VelretorMenuItem miDeselect;
		private VelretorMenuItem miSel5;
		private VelretorMenuItem miSel6;
		private VelretorMenuItem miSel7;
		private VelretorMenuItem miSel8;
		private VelretorMenuItem miSel9;

		/// <summary>
		/// Builds controls and texts only; chAxisNameSelectList stays unset, so the channel handler
		/// and commands that index it need the other constructor.
		/// </summary>
		public VELRETORCoordSelectForm()
		{
			InitializeComponent();

			InitForm();
		}

		/// <summary>
		/// chNameList must have an entry for every channel index up to the last channel with axes,
		/// since names are looked up by channel number.
		/// </summary>
		public VELRETORCoordSelectForm(VELRETORFormBase parentForm, List<List<AxisNameSelect>> chAxisNameSelList, List<string> chNameList)
		{
			InitializeComponent();

			this.FormBorderStyle = FormBorderStyle.FixedDialog;

			this.comboListCH.DropDownStyle = ComboBoxStyle.DropDownList;

			this.AutoDrawCaption = false;
			this.MultiChannel = false;

			fParent				= parentForm;
			skeyAllMenu.ButtonBackColor = Display.ColorActiveBack;
			skeyAllMenu.ButtonBorderColor = Display.ColorActiveBorder;
			skeyAllMenu.ButtonForeColor = Display.ColorActiveText;
			skeyAllMenu.ButtonSelectedColor = Display.ColorMenuSelect;


			// Lettura chNomeAsseSelezionatoList
			chAxisNameSelectList = chAxisNameSelList;

			// Attached before the combo is filled, so setting SelectedIndex to 0 below fires it
			// and fills the grid for the first listed channel.
			comboListCH.SelectedIndexChanged += new EventHandler(comboListCH_SelectedIndexChanged);

			// Column 0 shows the axis name; column 1 is a combo cell whose text is "1" for
			// selected and "0" otherwise.
			dataListView.Columns.Add(new DataListView.DataColumnItem());
			dataListView.Columns[0].Text = ResourceMain.TextCoordAxis;
			dataListView.Columns[0].TextAlign = TextAlignH.Center;
			dataListView.Columns[0].Width = 110;

			dataListView.Columns.Add(new DataListView.DataColumnItem());
			dataListView.Columns[1].Text = ResourceMain.EditorInsert;
			dataListView.Columns[1].CellType = CellType.ComboBox;
			dataListView.Columns[1].Width = 80;

			dataListView.ValidatingData += new DataListView.CancelDataEventHandler(dataListView_ValidatingData);

			// Example: inner list counts {2, 0, 3} add the names of channels 0 and 2 and give
			// comboChannels = [0, 2], so combo item 1 means channel 2.
			int	ch = 0;
			foreach (List<AxisNameSelect> m in chAxisNameSelectList) {
				if (m.Count > 0)
				{
					comboListCH.Items.Add(chNameList[ch]);
					comboChannels.Add(ch);
				}
				ch++;
			}

			// When no channel has axes, nothing is selected, the grid stays empty and ChannelIndex
			// is not set here.
			if (comboListCH.Items.Count != 0)
			{
				comboListCH.SelectedIndex = 0;
			}

			// Runs after the designer code, so the resource texts replace the designer's literal
			// captions.
			InitForm();

			if (fParent != null)
			{
				// Centres over the parent, e.g. parent X 100 and width 640 with this width 348
				// gives X = 100 + 146 = 246. OnLoad recomputes and clamps this.
				this.Location = new Point(
						fParent.Location.X + (fParent.Width - this.Width) / 2,
						fParent.Location.Y + (fParent.Height - this.Height) / 2);
			}

			skeyAllMenu.ThisForm = this;
			skeyAllMenu.ParentForm = fParent;

			// Colors
			this.BackColor = Display.ColorActiveForm;
			this.ForeColor = Display.ColorActiveText;

			buttonCancel.BackColor = this.BackColor;
			buttonCancel.ForeColor = this.ForeColor;
			buttonCancel.BorderColor = Display.ColorActiveBorder;

			buttonDeselect.BackColor = this.BackColor;
			buttonDeselect.ForeColor = this.ForeColor;
			buttonDeselect.BorderColor = Display.ColorActiveBorder;

			buttonOk.BackColor = this.BackColor;
			buttonOk.ForeColor = this.ForeColor;
			buttonOk.BorderColor = Display.ColorActiveBorder;

			buttonSelect.BackColor = this.BackColor;
			buttonSelect.ForeColor = this.ForeColor;
			buttonSelect.BorderColor = Display.ColorActiveBorder;

			comboListCH.BackColor = this.BackColor;
			comboListCH.ForeColor = this.ForeColor;

			dataListView.SetColors(	Display.ColorActiveCaptionText,
									Display.ColorActiveCaption,
									Display.ColorInactiveBack,				// BackColor
									Display.ColorActiveText,				// ForeColor
									Display.ColorActiveBack,
									Display.ColorAlternateBack,				// BackColorAlternating
									Display.ColorActiveForm,
									Display.ColorActiveCaptionText,
									Display.ColorActiveCaption,
									Display.ColorActiveBorder,
									Display.ColorHeaderBorder,
									Display.ColorHeaderText,
									Display.ColorHeaderBack,
									Display.ColorAltHeaderBack);
		}

		/// <summary>
		/// Sets localized captions; miSel5 to miSel9 keep their empty text.
		/// </summary>
		private void InitForm()
		{
			miCancel.Text = ResourceMain.miCancel;
			miOk.Text = ResourceMain.miOK;

			buttonCancel.Text = ResourceMain.miCancel;
			buttonOk.Text = ResourceMain.miOK;
			buttonDeselect.Text = ResourceMain.miDeselectAll;
			miDeselect.Text = ResourceMain.miDeselectAll;
			buttonSelect.Text = ResourceMain.miSelectAll;
			miSelectAll.Text = ResourceMain.miSelectAll;

			this.Text = ResourceMain.TextCoordPaste;
		}

        /// <summary>
        /// row is used directly as the list index, which holds because the grid rows are added in
        /// list order. Any value other than "1" means deselected. e is never cancelled.
        /// </summary>
        private void dataListView_ValidatingData(object sender, string value, int id, int row, int col, CancelEventArgs e)
		{
			bool sel = false;
			if (value == "1")
			{
				sel = true;
			}

			AxisNameSelect sAx = new AxisNameSelect();
			sAx.AxisName = chAxisNameSelectList[ChannelIndex][row].AxisName;
			sAx.AxisIndex = chAxisNameSelectList[ChannelIndex][row].AxisIndex;
			sAx.Select = sel;
			chAxisNameSelectList[ChannelIndex][row] = sAx;

		}
		private void comboListCH_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Translates the combo position into the real channel number. The ChannelIndex set
			// here is what the validation, SelectAll and OK code index with.
			int ch = comboChannels[comboListCH.SelectedIndex];

			ChannelIndex = ch;

			// Rebuilds the grid rather than updating it; each row gets the axis name and then the
			// "1"/"0" flag as its second subitem.
			dataListView.Items.Clear();

			int i = 0;
			foreach (AxisNameSelect s in chAxisNameSelectList[ch]) {
				dataListView.Items.Add(new DataListViewItem());
				dataListView.Items[i].SubItems.Add(s.AxisName);
				if (s.Select)
				{
					dataListView.Items[i].SubItems.Add("1");
				}
				else
				{
					dataListView.Items[i].SubItems.Add("0");
				}
					
				i++;
			}

			dataListView.InvalidateColumn();
		}

		/// <summary>
		/// Repeats the centring but clamps X to the display's client rectangle; Y is not clamped.
		/// Example: left 0, width 800, computed X 600, form width 348: 948 &gt; 800, so X becomes
		/// 452.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			if (fParent != null)
			{
				int w = fParent.Location.X + (fParent.Width - this.Width) / 2;
				int h = fParent.Location.Y + (fParent.Height - this.Height) / 2;

				if (w < NCTlib.DisplayScreen.ClientRectangle.Left)
				{
					w = NCTlib.DisplayScreen.ClientRectangle.Left;
				}

				if (w + this.Width > NCTlib.DisplayScreen.ClientRectangle.Left + NCTlib.DisplayScreen.ClientRectangle.Width)
				{
					w = NCTlib.DisplayScreen.ClientRectangle.Left + NCTlib.DisplayScreen.ClientRectangle.Width - this.Width;
				}

				this.Location = new Point(w, h);

				// Takes over the parent's soft-key form and shows this form's menu on it, so soft
				// keys reach miOk and the other items.
				softkeyForm = fParent.softkeyForm;

				// Keeps a parent menu already set and only links to the parent's active menu when
				// none is set.
				if (skeyAllMenu.ParentMenu == null)
				{
					skeyAllMenu.ParentMenu = fParent.skeyAllMenu.ActiveMenu;
				}

				if (softkeyForm != null)
				{
					((VELRETORSoftKeyForm)softkeyForm).softkey.Menu = skeyAllMenu;
				}
			}

			base.OnLoad(e);
		}

		/// <summary>
		/// Shows the window of the parent form linked in the constructor again, unless that form
		/// reports itself disposed.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			if (skeyAllMenu.ParentForm != null)
			{
				if ((!skeyAllMenu.ParentForm.DisposedForm))
				{
					skeyAllMenu.ParentForm.ShowWindow();
				}
			}

			base.OnClosed(e);
		}

		/// <summary>
		/// Rewrites only rows whose flag differs, updating both the list entry and the grid text,
		/// then redraws once.
		/// </summary>
		private void SelectAll(bool value)
		{
			// Columns[1]
			int i = 0;
			for (i = 0; i < chAxisNameSelectList[ChannelIndex].Count; i++)
			{
				if (chAxisNameSelectList[ChannelIndex][i].Select != value)
				{
					AxisNameSelect sAx = new AxisNameSelect();
					sAx.AxisName = chAxisNameSelectList[ChannelIndex][i].AxisName;
					sAx.AxisIndex = chAxisNameSelectList[ChannelIndex][i].AxisIndex;
					sAx.Select = value;
					chAxisNameSelectList[ChannelIndex][i] = sAx;

					if (value)
					{
						dataListView.Items[i].SubItems[1].Text = "1";
					}
					else
					{
						dataListView.Items[i].SubItems[1].Text = "0";
					}

				}
			}

			dataListView.InvalidateData();
		}

		/// <summary>
		/// Writes one property per axis of the currently shown channel only, keyed by list position
		/// rather than AxisIndex, with "True" or "False" from bool.ToString.
		/// </summary>
		private void miOk_Command()
		{
			this.SetFormPropertiesClear();

			for (int ax = 0; ax < chAxisNameSelectList[ChannelIndex].Count; ax++)
			{
				int axInd = ax;
				bool axSelect = chAxisNameSelectList[ChannelIndex][ax].Select;
				this.SetFormProperties(axInd, axSelect.ToString());
			}
			
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Clears the properties, but grid edits were already written into the caller's lists and
		/// stay there.
		/// </summary>
		private void miCancel_Command()
		{
			this.SetFormPropertiesClear();
			DialogResult = DialogResult.Cancel;
		}
		private void miSelectAll_Command()
		{
			this.SelectAll(true);
		}

		private void miDeselect_Command()
		{
			this.SelectAll(false);
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			miOk_Command();
		}

        /// <summary>
        /// F1–F10 go to the soft-key form on both key down and key up. Enter or Space on key down
        /// runs the button's command.
        /// </summary>
        private void buttonOk_KeyDown(object sender, KeyEventArgs e)
		{
			// buttonOk
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyDown(sender, e);
			}

			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
			{
				miOk_Command();
			}

		}
        /// <summary>
        /// Escape on key up calls Close directly, not miCancel_Command, so SetFormPropertiesClear
        /// does not run on that path. This handler forwards before checking Escape; the others
        /// check Escape first.
        /// </summary>
        private void buttonOk_KeyUp(object sender, KeyEventArgs e)
		{
			// buttonOk
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyUp(sender, e);
			}

			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}

		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			miCancel_Command();
		}

        private void buttonCancel_KeyDown(object sender, KeyEventArgs e)
		{
			// buttonCancel
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyDown(sender, e);
			}

			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
			{
				miCancel_Command();
			}

		}
        private void buttonCancel_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}

			// buttonCancel
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyUp(sender, e);
			}
		}

		private void buttonSelect_Click(object sender, EventArgs e)
		{
			miSelectAll_Command();
		}
        private void buttonSelect_KeyDown(object sender, KeyEventArgs e)
		{
			// buttonSelect
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyDown(sender, e);
			}

			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
			{
				miSelectAll_Command();
			}

		}

        private void buttonSelect_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}

			// buttonSelect
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyUp(sender, e);
			}
		}

		private void buttonDeselect_Click(object sender, EventArgs e)
		{
			miDeselect_Command();
		}

        private void buttonDeselect_KeyDown(object sender, KeyEventArgs e)
		{
			// buttonDeselect
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyDown(sender, e);
			}

			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
			{
				miDeselect_Command();
			}
		}

        private void buttonDeselect_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}

			// buttonDeselect
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyUp(sender, e);
			}
		}

        /// <summary>
        /// Only forwards function keys; the combo's own key handling is left as is.
        /// </summary>
        private void comboListCH_KeyDown(object sender, KeyEventArgs e)
		{
			// comboListCH
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyDown(sender, e);
			}
		}

        private void comboListCH_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}

			// comboListCH
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyUp(sender, e);
			}
		}

        /// <summary>
        /// Only forwards function keys; Enter and Space go to the grid's own editing.
        /// </summary>
        private void dataListView_KeyDown(object sender, KeyEventArgs e)
		{
			// dataListView
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyDown(sender, e);
			}

		}

        private void dataListView_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}

			// dataListView
			if ((this.softkeyForm != null) && (Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F10))
			{
				((VELRETORSoftKeyForm)softkeyForm).OnKeyUp(sender, e);
			}
		}

		/// <summary>
		/// Disposes the components container when disposing, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Fills the base form's mainMenuVELRETOR in the order Ok, Cancel, Select all, Deselect
		/// all, then five items with no command handler. The captions set here are replaced by
		/// InitForm.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboListCH = new System.Windows.Forms.ComboBox();
			this.dataListView = new NCTlib.DataListView();
			this.buttonOk = new NCTlib.VELRETORButton();
			this.buttonCancel = new NCTlib.VELRETORButton();
			this.buttonSelect = new NCTlib.VELRETORButton();
			this.buttonDeselect = new NCTlib.VELRETORButton();
			this.miOk = new NCTlib.VelretorMenuItem();
			this.miCancel = new NCTlib.VelretorMenuItem();
			this.miSelectAll = new NCTlib.VelretorMenuItem();
			this.miDeselect = new NCTlib.VelretorMenuItem();
			this.miSel5 = new NCTlib.VelretorMenuItem();
			this.miSel6 = new NCTlib.VelretorMenuItem();
			this.miSel7 = new NCTlib.VelretorMenuItem();
			this.miSel8 = new NCTlib.VelretorMenuItem();
			this.miSel9 = new NCTlib.VelretorMenuItem();
			this.SuspendLayout();
			// 
			// mainMenuVELRETOR
			// 
			this.mainMenuVELRETOR.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miOk,
            this.miCancel,
            this.miSelectAll,
            this.miDeselect,
            this.miSel5,
            this.miSel6,
            this.miSel7,
            this.miSel8,
            this.miSel9});
			// 
			// comboListCH
			// 
			this.comboListCH.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.comboListCH.Location = new System.Drawing.Point(2, 4);
			this.comboListCH.Name = "comboListCH";
			this.comboListCH.Size = new System.Drawing.Size(220, 25);
			this.comboListCH.TabIndex = 0;
			this.comboListCH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboListCH_KeyUp);
			this.comboListCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboListCH_KeyDown);
			// 
			// dataListView
			// 
			this.dataListView.BackColor = System.Drawing.SystemColors.Window;
			this.dataListView.BackColorAlternating = System.Drawing.SystemColors.ControlLight;
			this.dataListView.BackgroundColor = System.Drawing.SystemColors.AppWorkspace;
			this.dataListView.CaptionBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.dataListView.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dataListView.CaptionText = "";
			this.dataListView.CaptionTextUnit = "";
			this.dataListView.CaptionVisible = false;
			this.dataListView.CurrentRowIndex = -1;
			this.dataListView.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.dataListView.Location = new System.Drawing.Point(2, 35);
			this.dataListView.Name = "dataListView";
			this.dataListView.ReadOnly = false;
			this.dataListView.RowHeadersCommon = ((short)(0));
			this.dataListView.RowHeadersTextMax = "";
			this.dataListView.RowHeadersVisible = false;
			this.dataListView.SelectFullRow = false;
			this.dataListView.Size = new System.Drawing.Size(220, 145);
			this.dataListView.TabIndex = 1;
			this.dataListView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataListView_KeyUp);
			this.dataListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataListView_KeyDown);
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.buttonOk.Location = new System.Drawing.Point(230, 10);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(110, 30);
			this.buttonOk.TabIndex = 2;
			this.buttonOk.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.buttonOk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonOk_KeyUp);
			this.buttonOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonOk_KeyDown);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.buttonCancel.Location = new System.Drawing.Point(230, 50);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(110, 30);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.buttonCancel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonCancel_KeyUp);
			this.buttonCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonCancel_KeyDown);
			// 
			// buttonSelect
			// 
			this.buttonSelect.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.buttonSelect.Location = new System.Drawing.Point(225, 100);
			this.buttonSelect.Name = "buttonSelect";
			this.buttonSelect.Size = new System.Drawing.Size(120, 30);
			this.buttonSelect.TabIndex = 4;
			this.buttonSelect.Text = "Select all";
			this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
			this.buttonSelect.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonSelect_KeyUp);
			this.buttonSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonSelect_KeyDown);
			// 
			// buttonDeselect
			// 
			this.buttonDeselect.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.buttonDeselect.Location = new System.Drawing.Point(225, 140);
			this.buttonDeselect.Name = "buttonDeselect";
			this.buttonDeselect.Size = new System.Drawing.Size(120, 30);
			this.buttonDeselect.TabIndex = 5;
			this.buttonDeselect.Text = "Deselect all";
			this.buttonDeselect.Click += new System.EventHandler(this.buttonDeselect_Click);
			this.buttonDeselect.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonDeselect_KeyUp);
			this.buttonDeselect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonDeselect_KeyDown);
			// 
			// miOk
			// 
			this.miOk.MenuImage = null;
			this.miOk.Text = "Ok";
			this.miOk.Type = NCTlib.VelretorMenuItem.tItemMode.Command;
			this.miOk.Command += new NCTlib.VelretorMenuItem.tCommand(this.miOk_Command);
			// 
			// miCancel
			// 
			this.miCancel.MenuImage = null;
			this.miCancel.Text = "Cancel";
			this.miCancel.Type = NCTlib.VelretorMenuItem.tItemMode.Command;
			this.miCancel.Command += new NCTlib.VelretorMenuItem.tCommand(this.miCancel_Command);
			// 
			// miSelectAll
			// 
			this.miSelectAll.MenuImage = null;
			this.miSelectAll.Text = "Select all";
			this.miSelectAll.Type = NCTlib.VelretorMenuItem.tItemMode.Command;
			this.miSelectAll.Command += new NCTlib.VelretorMenuItem.tCommand(this.miSelectAll_Command);
			// 
			// miDeselect
			// 
			this.miDeselect.MenuImage = null;
			this.miDeselect.Text = "Deselect all";
			this.miDeselect.Type = NCTlib.VelretorMenuItem.tItemMode.Command;
			this.miDeselect.Command += new NCTlib.VelretorMenuItem.tCommand(this.miDeselect_Command);
			// 
			// miSel5
			// 
			this.miSel5.MenuImage = null;
			this.miSel5.Text = "";
			this.miSel5.Type = NCTlib.VelretorMenuItem.tItemMode.Command;
			// 
			// miSel6
			// 
			this.miSel6.MenuImage = null;
			this.miSel6.Text = "";
			this.miSel6.Type = NCTlib.VelretorMenuItem.tItemMode.Command;
			// 
			// miSel7
			// 
			this.miSel7.MenuImage = null;
			this.miSel7.Text = "";
			this.miSel7.Type = NCTlib.VelretorMenuItem.tItemMode.Command;
			// 
			// miSel8
			// 
			this.miSel8.MenuImage = null;
			this.miSel8.Text = "";
			this.miSel8.Type = NCTlib.VelretorMenuItem.tItemMode.Command;
			// 
			// miSel9
			// 
			this.miSel9.MenuImage = null;
			this.miSel9.Text = "";
			this.miSel9.Type = NCTlib.VelretorMenuItem.tItemMode.Command;
			// 
			// VELRETORCoordSelectForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(348, 185);
			this.Controls.Add(this.buttonDeselect);
			this.Controls.Add(this.buttonSelect);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.dataListView);
			this.Controls.Add(this.comboListCH);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VELRETORCoordSelectForm";
			this.Text = "Select coordinate";
			this.ResumeLayout(false);

		}
    }
}
