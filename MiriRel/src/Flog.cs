/*
 * Hosts a LogViewerControl inside a touch form and turns softkey menu commands into calls on that
 * control: date-from and date-to picking, a from-to view, a current view, a show-all view, export
 * to a text file, a diagram toggle and list order. The form keeps its menu check marks in step
 * with the control, both when commands run and when the control reports item clicks, and then asks
 * the softkey form to redraw its texts. The control's SetrefreshLine flag records whether this
 * form is subscribed to CMessages.EventNewCurrentLine. The current view subscribes, while the
 * from-to view and closing unsubscribe, and the flag prevents a second subscription. bAllRead lets
 * View all reload only once until another view is chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NCTlib;
using CalraDor;
using JallaVo;

namespace MiriRel
{
    public class FLog : TouchForm
    {
        #region Variables

        /// <summary>
        /// Starts false, so the first View all press loads all entries.
        /// </summary>
        bool bAllRead;
        #endregion
        //#########################################################################

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// UnChecked keeps the date-from and date-to items mutually exclusive, milog7 follows the
        /// diagram, and milog8 and milog9 are the two radio items for list order.
        /// </summary>
        private NCTlib.VelretorMenuItem milogdfrom;
        private NCTlib.VelretorMenuItem milogdto;
        private NCTlib.VelretorMenuItem milogdtod;
        private NCTlib.VelretorMenuItem milogvall;
        private NCTlib.VelretorMenuItem milogCurr;
        private NCTlib.VelretorMenuItem milogexport;
        private NCTlib.VelretorMenuItem milog8;
        private NCTlib.VelretorMenuItem milog9;
        private CalraDor.FileDialogSaveNew saveFileDialog1;
        private NCTlib.VelretorMenuItem milog7;
        private LogViewerControl logViewerControl;

        //=========================================================================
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
        //=========================================================================

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLog));
            this.milogdfrom = new NCTlib.VelretorMenuItem();
            this.milogdto = new NCTlib.VelretorMenuItem();
            this.milogdtod = new NCTlib.VelretorMenuItem();
            this.milogvall = new NCTlib.VelretorMenuItem();
            this.milogCurr = new NCTlib.VelretorMenuItem();
            this.milogexport = new NCTlib.VelretorMenuItem();
            this.milog7 = new NCTlib.VelretorMenuItem();
            this.milog8 = new NCTlib.VelretorMenuItem();
            this.milog9 = new NCTlib.VelretorMenuItem();
            this.saveFileDialog1 = new CalraDor.FileDialogSaveNew(this.components);
            this.logViewerControl = new MiriRel.LogViewerControl();
            this.ClientPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // captionBar
            // 
            resources.ApplyResources(this.captionBar, "captionBar");
            // 
            // ClientPanel
            //             
            this.ClientPanel.Controls.Add(this.logViewerControl);
            resources.ApplyResources(this.ClientPanel, "ClientPanel");
            this.ClientPanel.GotFocus += new System.EventHandler(this.ClientPanel_GotFocus);
            // 
            // mainMenuVELRETOR
            // 
            this.mainMenuVELRETOR.MenuItems.Add(this.milogdfrom);
            this.mainMenuVELRETOR.MenuItems.Add(this.milogdto);
            this.mainMenuVELRETOR.MenuItems.Add(this.milogdtod);
            this.mainMenuVELRETOR.MenuItems.Add(this.milogvall);
            this.mainMenuVELRETOR.MenuItems.Add(this.milogCurr);
            this.mainMenuVELRETOR.MenuItems.Add(this.milogexport);
            this.mainMenuVELRETOR.MenuItems.Add(this.milog7);
            this.mainMenuVELRETOR.MenuItems.Add(this.milog8);
            this.mainMenuVELRETOR.MenuItems.Add(this.milog9);
            // 
            // milogdfrom
            // 
            resources.ApplyResources(this.milogdfrom, "milogdfrom");
            this.milogdfrom.Type = NCTlib.VelretorMenuItem.tItemMode.Push;
            this.milogdfrom.Command += new NCTlib.VelretorMenuItem.tCommand(this.milogdfrom_Command);
            // 
            // milogdto
            // 
            resources.ApplyResources(this.milogdto, "milogdto");
            this.milogdto.Type = NCTlib.VelretorMenuItem.tItemMode.Push;
            this.milogdto.Command += new NCTlib.VelretorMenuItem.tCommand(this.milogdto_Command);
            // 
            // milogdtod
            // 
            resources.ApplyResources(this.milogdtod, "milogdtod");
            this.milogdtod.Type = NCTlib.VelretorMenuItem.tItemMode.ComExec;
            this.milogdtod.Command += new NCTlib.VelretorMenuItem.tCommand(this.milogdtod_Command);
            // 
            // milogvall
            // 
            resources.ApplyResources(this.milogvall, "milogvall");
            this.milogvall.Type = NCTlib.VelretorMenuItem.tItemMode.ComExec;
            this.milogvall.Command += new NCTlib.VelretorMenuItem.tCommand(this.ViewAll_Command);
            // 
            // milogCurr
            // 
            resources.ApplyResources(this.milogCurr, "milogCurr");
            this.milogCurr.Type = NCTlib.VelretorMenuItem.tItemMode.ComExec;
            this.milogCurr.Command += new NCTlib.VelretorMenuItem.tCommand(this.milogCurr_Command);
            // 
            // milogexport
            // 
            resources.ApplyResources(this.milogexport, "milogexport");
            this.milogexport.Type = NCTlib.VelretorMenuItem.tItemMode.ComExec;
            this.milogexport.Command += new NCTlib.VelretorMenuItem.tCommand(this.milogexport_Command);
            // 
            // milog7
            //             
            resources.ApplyResources(this.milog7, "milog7");
            this.milog7.Type = NCTlib.VelretorMenuItem.tItemMode.Push;
            // 
            // milog8
            //             
            resources.ApplyResources(this.milog8, "milog8");
            this.milog8.Type = NCTlib.VelretorMenuItem.tItemMode.RadioButton;
            this.milog8.Command += new NCTlib.VelretorMenuItem.tCommand(this.miloglistorder_Command);
            // 
            // milog9
            //             
            resources.ApplyResources(this.milog9, "milog9");
            this.milog9.Type = NCTlib.VelretorMenuItem.tItemMode.RadioButton;
            this.milog9.Command += new NCTlib.VelretorMenuItem.tCommand(this.miloglistorder_Command);
            // 
            // logViewerControl
            //             
            this.logViewerControl.Dock = DockStyle.Fill;
            this.logViewerControl.Font = new System.Drawing.Font("Arial", 12F,FontStyle.Bold);
            // 
            // FLog
            //            
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ClientSizeMain = new System.Drawing.Size(590, 430);
            this.Name = "FLog";
            this.Load += new EventHandler(FLog_Load);
            this.GotFocus += new EventHandler(FLog_GotFocus);
            this.Deactivate += new EventHandler(FLog_Deactivate);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FLog_KeyUp);
            this.ClientPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        //=========================================================================

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FLog()
        {
            // Set before any MiriRel_Language text is read further down, so the caption and menu
            // texts are read after the culture is taken from Language.
            MiriRel_Language.Culture = Language.Culture;

            this.ChannelIndex = -1;

            // Required for Windows Form Designer support
            InitializeComponent();
            this.SetMultiChannel = false;
            this.MultiChannel = false;
            this.AutoDrawCaption = false;
            this.AutoScroll = false;

            
            this.captionBar.MoveBtnVisible = true;

            // Pushes the form's current back and fore colours into the viewer once at
            // construction; SetFormStyle repeats this on later style changes.
            this.SetMyFormStyle();

            this.HelpId = "560";
            // Additional code

            milog7.Text = "Monitor diagram";
            // milog7's handler is attached here rather than in InitializeComponent; it reads
            // milog7.Checked, so the viewer's diagram follows the item's check mark.
            milog7.Command += new VelretorMenuItem.tCommand(milog7_Command);
            milog8.Text = "   ↑↑↑";

            milog9.Text = "   ↓↓↓";
            // milog9 starts as the selected order item, so until milog8 is picked,
            // miloglistorder_Command passes false.
            milog9.Checked = true;

            // These are assigned after InitializeComponent, so they replace any texts that
            // ApplyResources set on the same items.
            this.Text = MiriRel_Language.Text_Log;
            milogCurr.Text = MiriRel_Language.LogCurr;
            milogdfrom.Text = MiriRel_Language.LogDateFrom;
            milogdto.Text = MiriRel_Language.LogDateTo;
            milogdtod.Text = MiriRel_Language.LogDateToDo;
            milogexport.Text = MiriRel_Language.ErrExp;
            milogvall.Text = MiriRel_Language.LogVall;
            // The viewer gets this form as its parent before the two event handlers below are
            // attached.
            this.logViewerControl.SetParentForm(this);

            // Clicks in the viewer arrive as indexes 1 to 4 and are mapped onto menu items in
            // logViewerControl_EventItemsClick.
            this.logViewerControl.EventItemsClick += new LogViewerControl.EventItemsClickDelegate(this.logViewerControl_EventItemsClick);
            this.logViewerControl.EventSetCurrentLine += new EventHandler(this.logViewerControl_EventSetCurrentLine);
        }
        #endregion
        //=========================================================================

        #region Override
        //======================
        /// <summary>
        /// FLog.DoResizeControls()
        /// </summary>
        public override void DoResizeControls()
        {
            

        }
        //======================
        /// <summary>
        /// FLog.StoreOriginalSizes()
        /// </summary>
        public override void StoreOriginalSizes()
        {
        }
        //======================
        /// <summary>
        /// FLog.SetFormStyle()
        /// </summary>
        public override void SetFormStyle()
        {
            // The base style is applied first so SetMyFormStyle passes the colours the base has
            // just set.
            base.SetFormStyle();
            this.SetMyFormStyle();
        }
        private void SetMyFormStyle()
        {
            this.SuspendLayout();
            this.logViewerControl.SetMyFormStyle(BackColor, ForeColor);
            this.ResumeLayout();
        }
        //======================
        /// <summary>
        /// FLog.Font
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        // u deskotp aplikaciji tj u TouchControl postoji funk sa istim potpisom
        protected Rectangle GetBoundsForCenter(int offs)
        {
            // Passes offs through unchanged and always sends true as the second argument.
            return this.logViewerControl.GetBoundsForCenter(offs, true);
        }
        #endregion
        //=========================================================================

        #region Events

        private void logViewerControl_EventSetCurrentLine(object sender, EventArgs e)
        {
            // The flag check means the handler is attached at most once even if the viewer raises
            // this repeatedly, so each new line reaches SetNewCurrentLine only once.
            if (!this.logViewerControl.SetrefreshLine)
            {
                CMessages.EventNewCurrentLine += new CMessages.EventNewCurrentLineDelegate(this.CMessages_EventNewCurrentLine);
                this.logViewerControl.SetrefreshLine = true;
            }
        }

        //============================================================================
        private void logViewerControl_EventItemsClick(int senderInd, bool dclick, EventArgs e)
        {
            // Indexes 1 and 2 drive the date-from and date-to items, and 3 and 4 drive milog7; any
            // other index does nothing.
            switch (senderInd)
            {
                case 1:
                    // A double click checks the item and runs its command as if it were chosen
                    // from the menu, and the break inside the if skips the single-click path.
                    if (dclick)
                    {
                        this.milogdfrom.Checked = true;
                        this.milogdfrom_Command();
                        break;
                    }

                    // A single click passes date-from's check state: if date-from is checked it is
                    // cleared through UnChecked(true), otherwise date-to is cleared through
                    // UnChecked(false).
                    this.UnChecked(this.milogdfrom.Checked);
                    break;
                case 2:
                    if (dclick)
                    {
                        this.milogdto.Checked = true;
                        this.milogdto_Command();
                        break;
                    }

                    // Uses the same expression as case 1, so a single click here also clears
                    // date-from when it is checked, and date-to otherwise.
                    this.UnChecked(this.milogdfrom.Checked);
                    break;
                case 3:
                    // Only clears the diagram check mark; the softkey text is refreshed only while
                    // the form is Activ and has a softkey form.
                    if (this.milog7.Checked)
                    {
                        this.milog7.Checked = false;
                        if (this.Activ && this.softkeyForm != null)
                        {
                            ((VELRETORSoftKeyForm)this.softkeyForm).softkey.ChangeText();
                        }
                    }
                    break;
                case 4:
                    // Copies the viewer's diagram visibility into milog7 and refreshes the softkey
                    // only when the value actually changed.
                    if (this.milog7.Checked != this.logViewerControl.VisibleDiagram)
                    {
                        this.milog7.Checked = this.logViewerControl.VisibleDiagram;
                        if (this.softkeyForm != null && this.Activ)
                        {
                            ((VELRETORSoftKeyForm)this.softkeyForm).softkey.ChangeText();
                        }
                    }
                    break;
            }
        }
        //======================================================
        private void ViewBasicControl(bool reset)
        {
            // After the viewer call, milog7's check mark is cleared if set, with the same
            // Activ-guarded softkey refresh as case 3.
            this.logViewerControl.SetViewBasicControl(reset);
            if (this.milog7.Checked)
            {
                this.milog7.Checked = false;
                if (this.softkeyForm != null && this.Activ)
                {
                    ((VELRETORSoftKeyForm)this.softkeyForm).softkey.ChangeText();
                }
            }
        }
        //#########################################################################
        protected void FileExport(string nameFile)
        {
            this.logViewerControl.FileExport(nameFile);
        }
        //#########################################################################
        protected void FileImport(string nameFile)
        {
            this.logViewerControl.FileImport(nameFile);
        }
        //#########################################################################

        //=================================================================
        private void milogexport_Command()
        {
            // When the viewer is hidden, export is refused with a message and nothing else
            // changes.
            if (!this.logViewerControl.VisibleViewer)
            {
               
                VELRETORMessageBox.Show(this, "Can not see the log");

                return;
            }

            // A new dialog is created for each export instead of reusing saveFileDialog1, and it
            // is disposed at the end.
            CalraDor.FileDialogSaveNew dialog = new CalraDor.FileDialogSaveNew(this);// FileDialogSaveNew
            dialog.Filter = CommonText.TextFilesFilterTxt; ;
            dialog.FileName = "LogFiles.txt";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Export runs only on OK with a non-empty name; a cancelled dialog still reaches
                // Dispose.
                if (dialog.FileName != "")
                {
                    this.logViewerControl.FileExport(dialog.FileName);
                }
            }
            dialog.Dispose();
        }

        //===================================================
        private void milogdto_Command()
        {
            // Clears date-from first so at most one date item stays checked, then passes date-to's
            // current check state to the viewer.
            this.UnChecked(true);
            this.logViewerControl.SetDateTo(this.milogdto.Checked);
        }

        //===================================================

        private void milogdfrom_Command()
        {
            // The mirror of milogdto_Command: date-to is cleared, then date-from's check state is
            // sent.
            this.UnChecked(false);
            this.logViewerControl.SetDateFrom(this.milogdfrom.Checked);
        }

        //===================================================
        private void milogdtod_Command()
        {
            // The from-to view stops live lines: the handler is removed and the flag cleared.
            // Removing a fresh delegate works because delegates with the same target and method
            // compare equal.
            if (this.logViewerControl.SetrefreshLine)
            {
                CMessages.EventNewCurrentLine -= new CMessages.EventNewCurrentLineDelegate(this.CMessages_EventNewCurrentLine);
                this.logViewerControl.SetrefreshLine = false;
            }
            this.bAllRead = false;
            // Both date items are cleared, each through its SetDate path, before GetStateFromTo
            // runs.
            this.UnChecked(true);
            this.UnChecked(false);
            this.logViewerControl.GetStateFromTo();

        }

        //===================================================
        void UnChecked(bool from)
        {
            // from=true targets date-from and false targets date-to; SetDate gets the same flag,
            // and only an item that was checked is reset.
            if (from)
            {
                if (this.milogdfrom.Checked)
                {
                    this.logViewerControl.SetDate(true);
                    this.milogdfrom.Checked = false;
                }
            }
            else
            {
                if (this.milogdto.Checked)
                {
                    this.logViewerControl.SetDate(false);
                    this.milogdto.Checked = false;
                }
            }

            // The softkey text is refreshed on every call, even when nothing was unchecked.
            if (this.softkeyForm != null)
            {
                ((VELRETORSoftKeyForm)this.softkeyForm).softkey.ChangeText();
            }
        }

       
        //===================================================
        private void milogCurr_Command()
        {
            // Starts live lines for the current view if they are not already on, using the same
            // once-only guard as logViewerControl_EventSetCurrentLine.
            if (!this.logViewerControl.SetrefreshLine)
            {
                CMessages.EventNewCurrentLine += new CMessages.EventNewCurrentLineDelegate(this.CMessages_EventNewCurrentLine);
                this.logViewerControl.SetrefreshLine = true;
            }
            this.bAllRead = false;
            this.UnChecked(true);
            this.UnChecked(false);
            this.logViewerControl.GetStateCurrent();
        }

        //===================================================
        private void milog7_Command()
        {
            this.logViewerControl.SetVisibleDiagram = this.milog7.Checked;
        }
        //===================================================
        private void miloglistorder_Command()
        {
            // Both order items share this handler and send only milog8's state, so true means
            // milog8 is selected and false means milog9.
            this.logViewerControl.SetDateOrder(this.milog8.Checked);
        }

        //===================================================

        private void CMessages_EventNewCurrentLine(string NewLine, EventArgs e)
        {
            // Runs for each line that CMessages raises while this form is subscribed, forwarding
            // the string unchanged.
            this.logViewerControl.SetNewCurrentLine(NewLine);
        }

        //===================================================
        private void ViewAll_Command()
        {
            // bAllRead is set while all logs are shown, so pressing again reads nothing twice; the
            // current and from-to views clear it.
            if (!this.bAllRead)
            {
                // Set before loading so that another press, before a different view is chosen,
                // skips the reload.
                this.bAllRead = true;
                this.UnChecked(true);
                this.UnChecked(false);
                this.logViewerControl.GetStateAll();
            }
        }

        public override void MouseWheelEvent(MouseEventArgs e, int Clicks, int Delta)
        {
            if (this.logViewerControl != null)
            {
                // The viewer handles the wheel first, then the base form.
                this.logViewerControl.MouseWheelEvent(e, Clicks, Delta);
            }
            base.MouseWheelEvent(e, Clicks, Delta);
        }

        //===================================================
        public override void DisposeAll()
        {
            // Releases the viewer and the form's own dialog before the base; saveFileDialog1 is
            // nulled so that a later call skips it.
            if (this.logViewerControl != null)
            {
                this.logViewerControl.Dispose();
            }

            if (this.saveFileDialog1 != null)
            {
                this.saveFileDialog1.Dispose();
            }

            this.saveFileDialog1 = null;
            base.DisposeAll();
        }

        protected override void OnActivated(EventArgs e)
        {
            if (this.logViewerControl != null)
            {
                // The viewer is told first, so it is active before base.OnActivated raises the
                // Activated event.
                this.logViewerControl.ControlActiv();
            }
            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            if (this.logViewerControl != null)
            {
                // As in OnActivated, the viewer is told before the base raises Deactivate.
                this.logViewerControl.ControlDeActiv();
            }

            base.OnDeactivate(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }
        #endregion
        //=========================================================================

        private void FLog_Load(object sender, EventArgs e)
        {
            // The viewer is told the form is loading, both date check marks are cleared without
            // calling SetDate, and the softkey texts are redrawn.
            this.logViewerControl.SetLoad(true);
            this.milogdto.Checked = false;
            this.milogdfrom.Checked = false;

            if (this.softkeyForm != null)
            {
                ((VELRETORSoftKeyForm)this.softkeyForm).softkey.ChangeText();
            }
        }

        private void FLog_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The viewer sees every key first; Escape then clears both date check marks directly,
            // without the SetDate calls that UnChecked makes.
            this.logViewerControl.SetKeyUp(e);
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.milogdto.Checked = false;
                this.milogdfrom.Checked = false;

                if (this.softkeyForm != null)
                {
                    ((VELRETORSoftKeyForm)this.softkeyForm).softkey.ChangeText();
                }
            }
        }

        private void FLog_Deactivate(object sender, EventArgs e)
        {

        }

        private void FLog_GotFocus(object sender, EventArgs e)
        {
        }

        private void ClientPanel_GotFocus(object sender, EventArgs e)
        {
            
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The base closing runs first; then the live-line handler is removed if still
            // attached, so CMessages no longer holds this form through the delegate.
            base.OnClosing(e);

            if (this.logViewerControl.SetrefreshLine)
            {
                CMessages.EventNewCurrentLine -= new CMessages.EventNewCurrentLineDelegate(this.CMessages_EventNewCurrentLine);
                this.logViewerControl.SetrefreshLine = false;
            }
        }
    }
}
