/*
 * Shows log files in up to ten tab pages, each holding one log control. Page 0 uses the designer's
 * lViewerControl; later pages keep their control in floglist and their file path in openFile, both
 * at the tab's index. Open, export, refresh, wheel and resize all read the selected index and use
 * floglist above 0 or lViewerControl at 0. Closing a page shifts both arrays down to keep that
 * match. Date filter clicks, diagram clicks and live current-line updates are wired to
 * lViewerControl only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NCTlib;
using CalraDor;
using MiriRel;

namespace NCT200LogViewer
{
    public partial class LogViewer : TouchForm
    {
        /// <summary>
        /// Turns the touch form into a plain sizable window: the caption bar goes, the client panel
        /// fills the form, and the DisplayConfig side and menu sizes are zeroed.
        /// </summary>
        public LogViewer()
        {
            InitializeComponent();

            Controls.Remove(captionBar);
            ClientPanel.Dock = System.Windows.Forms.DockStyle.Fill;

            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Font = new Font("Arial", 14, FontStyle.Bold);

            CalraDor.DisplayConfig.UserSideFormWidth = 0;
            CalraDor.DisplayConfig.UserSideBarWidth = 0;
            CalraDor.DisplayConfig.UserMenuBarHeight = 0;

            ControlBox = true;
            MaximizeBox = true;
            MinimizeBox = true;
            this.CloseReally = true;

            XPLocationExamine = false;

            OffsetSoftkeyHeight = -4;
            OffsetStatusHeight = -4;
            OffsetLeftWidth = -4;
            OffsetRightWidth = -4;

            int formwidth = this.Width;
            int formheight = this.Height;

            // The double cast keeps the fraction. 1920/1080 in integers is 1, which would wrongly
            // count as 4:3. At 4:3 or narrower the form takes half the screen width (1024 gives
            // 512); wider screens give a quarter (1920 gives 480). The height stays as the
            // designer set it.
            if ((double)Screen.PrimaryScreen.Bounds.Width / Screen.PrimaryScreen.Bounds.Height <= 4.0 / 3.0)
                formwidth = Screen.PrimaryScreen.Bounds.Width / 2;
            else
                formwidth = Screen.PrimaryScreen.Bounds.Width / 4;

            // Centres the form on the primary screen; on 1024x768 the width of 512 puts the left
            // edge at 256.
            this.Bounds = new Rectangle((Screen.PrimaryScreen.Bounds.Width - formwidth) / 2,
                                        (Screen.PrimaryScreen.Bounds.Height - formheight) / 2,
                                        formwidth, formheight);

            // The display rectangle overhangs each screen edge by 4 pixels. The local Width hides
            // the form's Width inside this constructor.
            int X = -4, Y = -4;
            int Width = DisplayScreen.ScreenSize.Width + 8;

            DisplayScreen.ClientRectangle = new Rectangle(X, Y, Width, DisplayScreen.ScreenSize.Height + 8);

            openDialog.Filter = CommonText.TextFilesFilterTxt + @"|Log files (*.log)|*.log";

            saveDialog.Filter = CommonText.TextFilesFilterTxt;

            // The StyleForm is created only to read its gray style, then disposed.
            StyleForm sf = new StyleForm();
            CalraDor.Display.CurrentStyle = sf.StyleGray;
            sf.Dispose();

            // Controls added later by Page > New are not subscribed to these events.
            lViewerControl.SetParentForm(this);

            lViewerControl.EventItemsClick += new LogViewerControl.EventItemsClickDelegate(lViewerControl_EventItemsClick);

            lViewerControl.EventSetCurrentLine += new System.EventHandler(lViewerControl_EventSetCurrentLine);

            lViewerControl.SetMyFormStyle(this.BackColor, this.ForeColor);
        }

        /// <summary>
        /// Recolours the refresh button from the current Display style, skipping it if not yet
        /// created, before the base styles the form.
        /// </summary>
        public override void SetFormStyle()
        {
            if (btnRefresh != null)
                btnRefresh.SetColors(Display.ColorSelectedText,
                                     Display.ColorSelectedBack,
                                     ForeColor,
                                     Display.ColorAlternateBack,
                                     Display.ColorActiveBorder,
                                     Display.ColorInactiveText,
                                     Display.ColorInactiveBack,
                                     Display.ColorInactiveBorder);

            base.SetFormStyle();

        }

        /// <summary>
        /// These three overrides are empty and skip the base, so layout comes only from docking and
        /// OnResize.
        /// </summary>
        public override void StoreOriginalSizes()
        {

        }

        public override void DoResizeControls()
        {

        }

        public override void LocationCheck()
        {

        }

        /// <summary>
        /// Wheel input goes to the selected page's control. A page above 0 with no control gets
        /// nothing.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (tabControl1.SelectedIndex > 0)
            {
                if (floglist[tabControl1.SelectedIndex] != null)
                    floglist[tabControl1.SelectedIndex].MouseWheelEvent(e, e.Clicks, e.Delta);
            }
            else
            lViewerControl.MouseWheelEvent(e, e.Clicks, e.Delta);

            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Style is applied before base.OnLoad raises Load. The button is then placed from
        /// lViewerControl, the page selected at load; the designer gives it child index 0, so it
        /// draws over the tabs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            lViewerControl.SetLoad(true);
            SetFormStyle();

            base.OnLoad(e);

            if (btnRefresh != null)
                btnRefresh.Bounds = lViewerControl.GetBoundsForCenter(5, true);

        }

        /// <summary>
        /// Re-places the button on the selected page's control after each resize. With no control
        /// there the button keeps its last bounds, and exceptions are swallowed.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            try
            {
                if (btnRefresh != null)
                    if (tabControl1.SelectedIndex > 0)
                    {
                        if (floglist[tabControl1.SelectedIndex] != null)
                            btnRefresh.Bounds = floglist[tabControl1.SelectedIndex].GetBoundsForCenter(5, true);
                    }
                    else
                        btnRefresh.Bounds = lViewerControl.GetBoundsForCenter(5, true);

            }
            catch 
            {
            }
        }

        /// <summary>
        /// A page with no file holds null in openFile, so Length throws and the catch shows plain
        /// "LogViewer". An empty string gives "LogViewer -".
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (openFile[tabControl1.SelectedIndex].Length > 0)
                    Text = "LogViewer - " + openFile[tabControl1.SelectedIndex];
                else
                    Text = "LogViewer -";
            }
            catch
            {
                Text = "LogViewer";
            }
        }

        private void menuItemPageNew_Click(object sender, EventArgs e)
        {
            // The limit of ten tabs matches the ten slots of floglist and openFile.
            if (tabControl1.Controls.Count < 10)
            {
                tabControl1.SuspendLayout();
                this.SuspendLayout();

                TabPage newTabPage = new System.Windows.Forms.TabPage();
                // The new index is the tab count before adding: with 2 tabs, the control goes in
                // floglist[2] and the tab reads "Machine - 3".
                int num = tabControl1.Controls.Count;
                newTabPage.Text = "Machine - " + (num + 1);

                floglist[num] = new LogViewerControl();
                floglist[num].Visible = true;
                // No font of its own: the page takes the form's, as page 1 does, so a font chosen later reaches it.
                floglist[num].Bounds = new Rectangle(0, 0, tabPage1.Width, tabPage1.Height);
                floglist[num].Dock = System.Windows.Forms.DockStyle.Fill;

                floglist[num].SetMyFormStyle(this.BackColor, this.ForeColor);
                floglist[num].SetLoad(true);
                floglist[num].SetParentForm(this);

                newTabPage.Controls.Add(floglist[num]);

                tabControl1.Controls.Add(newTabPage);

                tabControl1.SelectedTab = newTabPage;

                tabControl1.ResumeLayout(false);
                this.ResumeLayout(false);

                newTabPage.BackColor = Color.Red;

            }
        }

        private void menuItemPageClose_Click(object sender, EventArgs e)
        {
            // The last tab is never closed. With page 0 selected the last page closes instead, so
            // page 0 and lViewerControl always stay.
            if (tabControl1.Controls.Count > 1)
            {
                tabControl1.SuspendLayout();
                this.SuspendLayout();

                int num = tabControl1.SelectedIndex;
                if (num == 0)
                    num = tabControl1.Controls.Count - 1;

                TabPage oldTabPage = (TabPage)tabControl1.Controls[num];

                tabControl1.Controls.Remove(oldTabPage);
                oldTabPage.Dispose();


                if (floglist[num] != null)
                {
                    floglist[num].Dispose();
                    floglist[num] = null;
                }

                // The shift keeps slot i matched to tab i. Closing page 1 of tabs 0..2 moves slot
                // 2 to slot 1 and clears slot 2.
                for (int i = num; i < floglist.Length - 1; i++)
                {
                    floglist[i] = floglist[i + 1];
                    openFile[i] = openFile[i + 1];
                }
                floglist[floglist.Length - 1] = null;
                openFile[openFile.Length - 1] = null;

                // Closing the last tab leaves num past the end: with 3 tabs and page 2 closed, num
                // becomes 1.
                if (num > tabControl1.Controls.Count - 1)
                    num = tabControl1.Controls.Count - 1;


                tabControl1.SelectedTab = (TabPage)tabControl1.Controls[num];
                // The index may stay the same, raising no SelectedIndexChanged: the title follows the page shown here,
                // and the page is shown here.
                tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);
                tabControl1.SelectedTab.Show();


                tabControl1.ResumeLayout(false);
                this.ResumeLayout(false);
            }
        }


        private void menuItemOpen_Click(object sender, EventArgs e)
        {
            if (openDialog.ShowDialog() == DialogResult.OK)
                FileOpen(openDialog.FileName);
        }

        /// <summary>
        /// A page above 0 without a control exports nothing.
        /// </summary>
        private void menuItemExp_Click(object sender, EventArgs e)
        {
            if (saveDialog.ShowDialog() == DialogResult.OK)
                if (tabControl1.SelectedIndex > 0)
                {
                    if (floglist[tabControl1.SelectedIndex] != null)
                        floglist[tabControl1.SelectedIndex].FileExport(saveDialog.FileName);
                }
                else
                    lViewerControl.FileExport(saveDialog.FileName);
        }

        /// <summary>
        /// Runs the stored path through FileOpen again, which also resets the title.
        /// </summary>
        private void menuItemRefresh_Click(object sender, EventArgs e)
        {
            FileOpen(openFile[tabControl1.SelectedIndex]);
        }

        /// <summary>
        /// The chosen font goes on the form, and child controls without their own font take it.
        /// </summary>
        private void menuItemFont_Click(object sender, EventArgs e)
        {
            fontDialog.Font = Font;

            if (fontDialog.ShowDialog() == DialogResult.OK)
                this.Font = fontDialog.Font;
        }

        /// <summary>
        /// The path is stored and the title set before importing, even when the page has no control
        /// to import into.
        /// </summary>
        private void FileOpen(string name)
        {
            openFile[tabControl1.SelectedIndex] = name;

            Text = "LogViewer - " + name;

            if (tabControl1.SelectedIndex > 0)
            {
                if (floglist[tabControl1.SelectedIndex] != null)
                    floglist[tabControl1.SelectedIndex].FileImport(name);
            }
            else
                lViewerControl.FileImport(name);
        }

        /// <summary>
        /// Acts as Open while the page has no file (null or empty), and as Refresh after that.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string fname = openFile[tabControl1.SelectedIndex];

            if (fname == null || fname.Length == 0)
                menuItemOpen_Click(null, e);
            else
                menuItemRefresh_Click(null, e);
        }

        /// <summary>
        /// The SetrefreshLine flag lets only the first call subscribe. Each further += would add a
        /// handler and deliver every new line again.
        /// </summary>
        private void lViewerControl_EventSetCurrentLine(object sender, EventArgs e)
        {
            if (!lViewerControl.SetrefreshLine)
            {
                CMessages.EventNewCurrentLine += new CMessages.EventNewCurrentLineDelegate(CMessages_EventNewCurrentLine);
                lViewerControl.SetrefreshLine = true;
            }
        }

        void CMessages_EventNewCurrentLine(string NewLine, EventArgs e)
        {
            lViewerControl.SetNewCurrentLine(NewLine);
        }

        /// <summary>
        /// Index 1 is the from filter and 2 the to filter: a double-click checks and applies it, a
        /// single click goes through UnChecked. Index 3 clears milog7, and 4 syncs it with
        /// VisibleDiagram. The softkey text refreshes only on a change, with the form active and a
        /// softkey form present.
        /// </summary>
        private void lViewerControl_EventItemsClick(int senderInd, bool dclick, EventArgs e)
        {
            switch (senderInd)
            {
                case 1:
                    if (dclick)
                    {
                        milogdfrom.Checked = true;
                        milogdfrom_Command();
                    }
                    else
                        UnChecked(milogdfrom.Checked);
                    break;
                case 2:
                    if (dclick)
                    {
                        milogdto.Checked = true;
                        milogdto_Command();
                    }
                    else
                        UnChecked(milogdfrom.Checked);
                    break;

                case 3:
                    if (milog7.Checked)
                    {
                        milog7.Checked = false;
                        if (Activ && softkeyForm != null)
                            ((VELRETORSoftKeyForm)softkeyForm).softkey.ChangeText();
                    }
                    break;

                case 4:
                    if (milog7.Checked != lViewerControl.VisibleDiagram)
                    {
                        milog7.Checked = lViewerControl.VisibleDiagram;
                        if (softkeyForm != null && Activ)
                            ((VELRETORSoftKeyForm)softkeyForm).softkey.ChangeText();
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// true targets the from filter and false the to filter. The filter is reset through
        /// SetDate and unchecked only if its item is checked.
        /// </summary>
        private void UnChecked(bool from)
        {
            if (from)
            {
                if (milogdfrom.Checked)
                {
                    lViewerControl.SetDate(true);
                    milogdfrom.Checked = false;
                }
            }
            else
            {
                if (milogdto.Checked)
                {
                    lViewerControl.SetDate(false);
                    milogdto.Checked = false;
                }
            }
        }

        /// <summary>
        /// The from filter is cleared first, so applying one filter drops the other. With from
        /// checked, a double-click on item 2 calls SetDate(true), unchecks from, then
        /// SetDateTo(true).
        /// </summary>
        private void milogdto_Command()
        {
            UnChecked(true);
            lViewerControl.SetDateTo(milogdto.Checked);
        }

        /// <summary>
        /// Mirror of milogdto_Command: the to filter is cleared first.
        /// </summary>
        private void milogdfrom_Command()
        {
            UnChecked(false);
            lViewerControl.SetDateFrom(milogdfrom.Checked);
        }

        
    }
}
