/*
 * Dialog that searches a directory for a text and lists what it finds. Starting a search creates a
 * FindClass for the text and folder, runs its DoWork on a background thread and switches the
 * dialog into its running state through ButtonEnabled(false). While fFindRun is set, the Search
 * and Cancel commands set the search's Break flag rather than starting another search or closing.
 * FindResultLeer restores the idle state and copies FindItems into the list. Buttons, the main
 * menu items and the keyboard all reach the same miFind, miGoto and miCancel commands, and
 * function keys go on to the soft-key form taken from the parent window.
 */
using NCTlib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;

namespace CalraDor
{
    public class VELRETORFileFind : NCTlib.VELRETORFormBase
    {
        /// <summary>
        /// Designer container, created by nothing shown here; Dispose releases it only when it has
        /// been set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Delegate for Event end searching
        /// </summary>
        public delegate void FindResultDelegate();

        /// <summary>
        /// Delegate for Event SendMessage
        /// </summary>
        public delegate void FindSendMessageDelegate(string errorMessage);

        /// <summary>
        /// Delegate for Event Searching
        /// </summary>
        public delegate void WhereSearchingDelegate(string directory);

        /// <summary>
        /// Delegate Event for Result search
        /// </summary>
        public FindResultDelegate FindResult;

        /// <summary>
        /// Delegate Event SendMessage
        /// </summary>
        public FindSendMessageDelegate FindSendMessage;

        /// <summary>
        /// Delegate Event where searched 
        /// </summary>
        public WhereSearchingDelegate WhereSearching;


        #region Dispose and initialize for designer
        /// <summary>
        /// Dispose-Methode of the class
        /// </summary>
        /// <param name="disposing">If disposing.</param>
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

        private NCTlib.NumericTextBox textBoxFind;
        private System.Windows.Forms.Label labelWhat;
        private NCTlib.VELRETORButton velretorButton1;
        private NCTlib.VELRETORButton velretorButton2;
        private NCTlib.VELRETORButton velretorButton3;
        private System.Windows.Forms.ListBox listBoxResult;
        private System.Windows.Forms.Label labelWhere;
        private NCTlib.VELRETORLabel labelDirectory;
        private System.Windows.Forms.Label labelResult;
        private NCTlib.VelretorMenuItem miFind;
        private NCTlib.VelretorMenuItem miGoto;
        private NCTlib.VelretorMenuItem miCancel;
        private System.Windows.Forms.Label labelFindDir;
        /// <summary>
        /// These six menu items get empty text and no Command handler.
        /// </summary>
        private NCTlib.VelretorMenuItem miFind4;
        private NCTlib.VelretorMenuItem miFind5;
        private NCTlib.VelretorMenuItem miFind6;
        private NCTlib.VelretorMenuItem miFind7;
        private NCTlib.VelretorMenuItem miFind8;
        private NCTlib.VelretorMenuItem miFind9;
        /// <summary>
        /// Lays out the controls and sets placeholder texts; the constructor then replaces most of
        /// these texts with resource strings and the colours with Display colours.
        /// </summary>
        private void InitializeComponent()
        {
            this.miFind = new NCTlib.VelretorMenuItem();
            this.miGoto = new NCTlib.VelretorMenuItem();
            this.miCancel = new NCTlib.VelretorMenuItem();
            this.textBoxFind = new NCTlib.NumericTextBox();
            this.labelWhat = new System.Windows.Forms.Label();
            this.listBoxResult = new System.Windows.Forms.ListBox();
            this.labelWhere = new System.Windows.Forms.Label();
            this.labelDirectory = new NCTlib.VELRETORLabel();
            this.labelResult = new System.Windows.Forms.Label();
            this.velretorButton3 = new NCTlib.VELRETORButton();
            this.velretorButton2 = new NCTlib.VELRETORButton();
            this.velretorButton1 = new NCTlib.VELRETORButton();
            this.labelFindDir = new System.Windows.Forms.Label();
            this.miFind4 = new NCTlib.VelretorMenuItem();
            this.miFind5 = new NCTlib.VelretorMenuItem();
            this.miFind6 = new NCTlib.VelretorMenuItem();
            this.miFind7 = new NCTlib.VelretorMenuItem();
            this.miFind8 = new NCTlib.VelretorMenuItem();
            this.miFind9 = new NCTlib.VelretorMenuItem();
            this.SuspendLayout();
            // 
            // mainMenuVELRETOR
            // 
            this.mainMenuVELRETOR.MenuItems.Add(this.miFind);
            this.mainMenuVELRETOR.MenuItems.Add(this.miGoto);
            this.mainMenuVELRETOR.MenuItems.Add(this.miCancel);
            this.mainMenuVELRETOR.MenuItems.Add(this.miFind4);
            this.mainMenuVELRETOR.MenuItems.Add(this.miFind5);
            this.mainMenuVELRETOR.MenuItems.Add(this.miFind6);
            this.mainMenuVELRETOR.MenuItems.Add(this.miFind7);
            this.mainMenuVELRETOR.MenuItems.Add(this.miFind8);
            this.mainMenuVELRETOR.MenuItems.Add(this.miFind9);
            // 
            // miFind
            // 
            this.miFind.MenuImage = null;
            this.miFind.Text = "Start search";
            this.miFind.Type = NCTlib.VelretorMenuItem.tItemMode.VisibleEnabled;
            this.miFind.Command += new NCTlib.VelretorMenuItem.tCommand(this.miFind_Command);
            // 
            // miGoto
            // 
            this.miGoto.MenuImage = null;
            this.miGoto.Text = "Go to File";
            this.miGoto.Type = NCTlib.VelretorMenuItem.tItemMode.VisibleEnabled;
            this.miGoto.Command += new NCTlib.VelretorMenuItem.tCommand(this.miGoto_Command);
            // 
            // miCancel
            // 
            this.miCancel.MenuImage = null;
            this.miCancel.Text = "Cancel";
            this.miCancel.Type = NCTlib.VelretorMenuItem.tItemMode.VisibleEnabled;
            this.miCancel.Command += new NCTlib.VelretorMenuItem.tCommand(this.miCancel_Command);
            // 
            // textBoxFind
            // 
            this.textBoxFind.AllEnabled = true;
            this.textBoxFind.Location = new System.Drawing.Point(85, 22);
            this.textBoxFind.Name = "textBoxFind";
            this.textBoxFind.Size = new System.Drawing.Size(120, 23);
            this.textBoxFind.TabIndex = 0;
            // 
            // labelWhat
            // 
            this.labelWhat.Location = new System.Drawing.Point(2, 22);
            this.labelWhat.Name = "labelWhat";
            this.labelWhat.Size = new System.Drawing.Size(80, 20);
            this.labelWhat.Text = "Search for:";
            // 
            // listBoxResult
            // 
            this.listBoxResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxResult.Items.Add("No files found.");
            this.listBoxResult.Location = new System.Drawing.Point(2, 65);
            this.listBoxResult.Name = "listBoxResult";
            this.listBoxResult.Size = new System.Drawing.Size(315, 114);
            this.listBoxResult.TabIndex = 2;
            // 
            // labelWhere
            // 
            this.labelWhere.Location = new System.Drawing.Point(2, 0);
            this.labelWhere.Name = "labelWhere";
            this.labelWhere.Size = new System.Drawing.Size(80, 20);
            this.labelWhere.Text = "Search in:";
            // 
            // labelDirectory
            // 
            this.labelDirectory.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDirectory.BorderStyle = NCTlib.VELRETORLabel.tBorderStyle.None;
            this.labelDirectory.Location = new System.Drawing.Point(85, 0);
            this.labelDirectory.MultiLine = false;
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.ScrollEnable = false;
            this.labelDirectory.Size = new System.Drawing.Size(230, 20);
            this.labelDirectory.TabIndex = 2;
            this.labelDirectory.Text = "\\\\Forder";
            this.labelDirectory.TextAlign = NCTlib.VELRETORLabel.tTextAlign.MiddleLeft;
            this.labelDirectory.VisibleAllText = false;
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(2, 45);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(175, 20);
            this.labelResult.Text = "Search results:";
            // 
            // velretorButton3
            // 
            this.velretorButton3.BorderColor = System.Drawing.SystemColors.GrayText;
            this.velretorButton3.BorderStyle = NCTlib.VELRETORButton.tBorderStyle.ThinFlat;
            this.velretorButton3.ButtonState = NCTlib.VELRETORButton.tButtonState.InactiveOutBorder;
            this.velretorButton3.EnableStay = false;
            this.velretorButton3.GlyphImage = null;
            this.velretorButton3.ImageChangeClick = true;
            this.velretorButton3.ImageChecked = false;
            this.velretorButton3.ImageFromTwoBitmap = false;
            this.velretorButton3.ImageNextText = false;
            this.velretorButton3.Location = new System.Drawing.Point(208, 204);
            this.velretorButton3.Multiline = false;
            this.velretorButton3.Name = "velretorButton3";
            this.velretorButton3.SelectedColor = System.Drawing.SystemColors.Highlight;
            this.velretorButton3.Size = new System.Drawing.Size(92, 28);
            this.velretorButton3.TabIndex = 4;
            this.velretorButton3.Text = "Cancel";
            this.velretorButton3.VisibleFocus = true;
            this.velretorButton3.Click += new System.EventHandler(this.velretorButton3_Click);
            // 
            // velretorButton2
            // 
            this.velretorButton2.BorderColor = System.Drawing.SystemColors.GrayText;
            this.velretorButton2.BorderStyle = NCTlib.VELRETORButton.tBorderStyle.ThinFlat;
            this.velretorButton2.ButtonState = NCTlib.VELRETORButton.tButtonState.InactiveOutBorder;
            this.velretorButton2.EnableStay = false;
            this.velretorButton2.GlyphImage = null;
            this.velretorButton2.ImageChangeClick = true;
            this.velretorButton2.ImageChecked = false;
            this.velretorButton2.ImageFromTwoBitmap = false;
            this.velretorButton2.ImageNextText = false;
            this.velretorButton2.Location = new System.Drawing.Point(25, 205);
            this.velretorButton2.Multiline = false;
            this.velretorButton2.Name = "velretorButton2";
            this.velretorButton2.SelectedColor = System.Drawing.SystemColors.Highlight;
            this.velretorButton2.Size = new System.Drawing.Size(160, 28);
            this.velretorButton2.TabIndex = 3;
            this.velretorButton2.Text = "Go to file";
            this.velretorButton2.VisibleFocus = true;
            this.velretorButton2.Click += new System.EventHandler(this.velretorButton2_Click);
            // 
            // velretorButton1
            // 
            this.velretorButton1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.velretorButton1.BorderColor = System.Drawing.SystemColors.GrayText;
            this.velretorButton1.BorderStyle = NCTlib.VELRETORButton.tBorderStyle.ThinFlat;
            this.velretorButton1.ButtonState = NCTlib.VELRETORButton.tButtonState.InactiveOutBorder;
            this.velretorButton1.EnableStay = false;
            this.velretorButton1.GlyphImage = null;
            this.velretorButton1.ImageChangeClick = true;
            this.velretorButton1.ImageChecked = false;
            this.velretorButton1.ImageFromTwoBitmap = false;
            this.velretorButton1.ImageNextText = false;
            this.velretorButton1.Location = new System.Drawing.Point(208, 20);
            this.velretorButton1.Multiline = false;
            this.velretorButton1.Name = "velretorButton1";
            this.velretorButton1.SelectedColor = System.Drawing.SystemColors.Highlight;
            this.velretorButton1.Size = new System.Drawing.Size(107, 28);
            this.velretorButton1.TabIndex = 1;
            this.velretorButton1.Text = "Start search";
            this.velretorButton1.VisibleFocus = true;
            this.velretorButton1.Click += new System.EventHandler(this.velretorButton1_Click);
            // 
            // labelFindDir
            // 
            this.labelFindDir.Location = new System.Drawing.Point(2, 182);
            this.labelFindDir.Name = "labelFindDir";
            this.labelFindDir.Size = new System.Drawing.Size(312, 20);
            this.labelFindDir.Text = "\\\\Folder";
            // 
            // miFind4
            // 
            this.miFind4.MenuImage = null;
            this.miFind4.Text = "";
            this.miFind4.Type = NCTlib.VelretorMenuItem.tItemMode.VisibleEnabled;
            // 
            // miFind5
            // 
            this.miFind5.MenuImage = null;
            this.miFind5.Text = "";
            this.miFind5.Type = NCTlib.VelretorMenuItem.tItemMode.VisibleEnabled;
            // 
            // miFind6
            // 
            this.miFind6.MenuImage = null;
            this.miFind6.Text = "";
            this.miFind6.Type = NCTlib.VelretorMenuItem.tItemMode.VisibleEnabled;
            // 
            // miFind7
            // 
            this.miFind7.MenuImage = null;
            this.miFind7.Text = "";
            this.miFind7.Type = NCTlib.VelretorMenuItem.tItemMode.VisibleEnabled;
            // 
            // miFind8
            // 
            this.miFind8.MenuImage = null;
            this.miFind8.Text = "";
            this.miFind8.Type = NCTlib.VelretorMenuItem.tItemMode.VisibleEnabled;
            // 
            // miFind9
            // 
            this.miFind9.MenuImage = null;
            this.miFind9.Text = "";
            this.miFind9.Type = NCTlib.VelretorMenuItem.tItemMode.VisibleEnabled;
            // 
            // VELRETORFileFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(318, 235);
            this.Controls.Add(this.labelFindDir);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.labelWhere);
            this.Controls.Add(this.listBoxResult);
            this.Controls.Add(this.velretorButton3);
            this.Controls.Add(this.velretorButton2);
            this.Controls.Add(this.velretorButton1);
            this.Controls.Add(this.labelWhat);
            this.Controls.Add(this.textBoxFind);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VELRETORFileFind";
            this.Text = "Find";
            this.ResumeLayout(false);
        }

        private string strFind = "";
        private string strFolder = "";
        /// <summary>
        /// Set anew for each search; FindResultLeer and the stop path read it, so they depend on a
        /// search having been started.
        /// </summary>
        private FindClass findClass;
        private DirectoryWnd fParent;
        /// <summary>
        /// True between starting a search and ButtonEnabled(true); it decides whether Search and
        /// Cancel start or close, or stop the running search.
        /// </summary>
        private bool fFindRun = false;

        /// <summary>
        /// Konstruktur
        /// </summary>
        public VELRETORFileFind(DirectoryWnd parent, string directory)
        {
            // The parent is stored before InitializeComponent because OnLoad later centres the
            // dialog on it and takes its soft-key form and menu from it.
            fParent = parent;
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.skeyAllMenu.ParentForm = parent;

            strFolder = directory;
            this.labelDirectory.Text = directory;
            // The three public delegates start out bound to this form's handlers, so they update
            // the dialog's own controls.
            this.FindResult = new FindResultDelegate(this.FindResultLeer);
            this.FindSendMessage = new FindSendMessageDelegate(this.PerformFindSendMessage);
            this.WhereSearching = new WhereSearchingDelegate(this.PerformWhereSearching);

            // Every focusable control sends its keys to the same two handlers, which give one set
            // of keyboard shortcuts over the whole dialog.
            this.velretorButton1.KeyDown += new KeyEventHandler(this.All_KeyDown);
            this.velretorButton1.KeyUp += new KeyEventHandler(this.All_KeyUp);
            this.velretorButton2.KeyDown += new KeyEventHandler(this.All_KeyDown);
            this.velretorButton2.KeyUp += new KeyEventHandler(this.All_KeyUp);
            this.velretorButton3.KeyDown += new KeyEventHandler(this.All_KeyDown);
            this.velretorButton3.KeyUp += new KeyEventHandler(this.All_KeyUp);
            this.textBoxFind.KeyDown += new KeyEventHandler(this.All_KeyDown);
            this.textBoxFind.KeyUp += new KeyEventHandler(this.All_KeyUp);
            this.listBoxResult.KeyDown += new KeyEventHandler(this.All_KeyDown);
            this.listBoxResult.KeyUp += new KeyEventHandler(this.All_KeyUp);

            // Replaces the designer's placeholder entry with the localised "no files" text.
            if (this.listBoxResult.Items.Count > 0)
            {
                this.listBoxResult.Items[0] = ResourceMain.FindNoFiles;
            }
            this.miFind.Text = ResourceMain.FindSearch;
            this.miGoto.Text = ResourceMain.FindGoto;
            this.miCancel.Text = ResourceMain.FindCancel;

            this.Text = ResourceMain.FindForm;
            this.labelWhat.Text = ResourceMain.FindWhat;
            this.labelWhere.Text = ResourceMain.FindWhere;
            this.labelResult.Text = ResourceMain.FindResult;
            this.velretorButton1.Text = ResourceMain.FindSearch;
            this.velretorButton2.Text = ResourceMain.FindGoto;
            this.velretorButton3.Text = ResourceMain.FindCancel;


            this.BackColor = Display.ColorActiveForm;
            this.ForeColor = Display.ColorActiveText;
            this.velretorButton1.BackColor = this.BackColor;
            this.velretorButton1.ForeColor = this.ForeColor;
            this.velretorButton1.BorderColor = Display.ColorActiveBorder;
            this.velretorButton2.BackColor = this.BackColor;
            this.velretorButton2.ForeColor = this.ForeColor;
            this.velretorButton2.BorderColor = Display.ColorActiveBorder;
            this.velretorButton3.BackColor = this.BackColor;
            this.velretorButton3.ForeColor = this.ForeColor;
            this.velretorButton3.BorderColor = Display.ColorActiveBorder;

            this.labelDirectory.BackColor = Display.ColorActiveForm;
            this.labelDirectory.ForeColor = this.ForeColor;

            this.labelFindDir.BackColor = this.BackColor;
            this.labelFindDir.ForeColor = this.ForeColor;
            this.labelResult.BackColor = this.BackColor;
            this.labelResult.ForeColor = this.ForeColor;
            this.labelWhat.BackColor = this.BackColor;
            this.labelWhat.ForeColor = this.ForeColor;
            this.labelWhere.BackColor = this.BackColor;
            this.labelWhere.ForeColor = this.ForeColor;

            this.textBoxFind.BackColor = Display.ColorEditBack;
            this.textBoxFind.ForeColor = Display.ColorEditText;
            this.listBoxResult.BackColor = Display.ColorEditBack;
            this.listBoxResult.ForeColor = this.ForeColor;

            this.skeyAllMenu.ButtonBackColor = Display.ColorActiveBack;
            this.skeyAllMenu.ButtonBorderColor = Display.ColorActiveBorder;
            this.skeyAllMenu.ButtonForeColor = Display.ColorActiveText;
            this.skeyAllMenu.ButtonSelectedColor = Display.ColorMenuSelect;

            // Shows the on-screen keyboard button for this form.
            this.SendShowKeyboardVisible = true;
        }

        private void All_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Space works as a click on the focused button or as Go to on the list; in
            // the text box, only Return starts the search.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (sender == this.listBoxResult)
                {
                    this.miGoto_Command();
                }
                if (sender == this.velretorButton1)
                {
                    this.velretorButton1_Click(sender, new EventArgs());
                }
                if (sender == this.velretorButton2)
                {
                    this.velretorButton2_Click(sender, new EventArgs());
                }
                if (sender == this.velretorButton3)
                {
                    this.velretorButton3_Click(sender, new EventArgs());
                }
                if (e.KeyCode == Keys.Return && sender == this.textBoxFind)
                {
                    this.miFind_Command();
                }
            }
            // Escape stops a running search or otherwise closes the dialog.
            if (e.KeyCode == Keys.Escape)
            {
                this.miCancel_Command();
            }

            // Key codes 112 to 121 are F1 to F10 in the Keys enumeration; only these are forwarded
            // to the soft-key form.
            if (this.softkeyForm != null && 112 <= (int)e.KeyCode && (int)e.KeyCode <= 121)
            {
                ((VELRETORSoftKeyForm)this.softkeyForm).OnKeyDown(sender, e);
            }
        }

        private void All_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.softkeyForm != null && 112 <= (int)e.KeyCode && (int)e.KeyCode <= 121)
            {
                ((VELRETORSoftKeyForm)this.softkeyForm).OnKeyUp(sender, e);
            }
        }

        #endregion

        #region Font-Property
        /// <summary>
        /// Set the font in the Form and all conected controls
        /// </summary>
        public override System.Drawing.Font Font
        {
            // Setting the font also sets it on every direct child control so that the whole dialog
            // changes together.
            set
            {
                base.Font = value;
                foreach (Control c in this.Controls)
                {
                    c.Font = value;
                }
            }
            get
            {
                return base.Font;
            }
        }
        #endregion

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
        }

        /// <summary>
        /// On Load form set the parent menu, the soft keys
        /// The show Keyboard button is visible
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The progress label is emptied before the dialog is first shown.
            this.labelFindDir.Text = "";
            if (this.fParent != null)
            {
                // Centres the dialog on the parent by integer division, e.g. parent X 10 and width
                // 320 with dialog width 300 gives X = 10 + 10 = 20.
                this.Location = new Point(fParent.Location.X + (fParent.Width - this.Width) / 2, fParent.Location.Y + (fParent.Height - this.Height) / 2);
            }

            this.skeyAllMenu.ThisForm = this;
            this.skeyAllMenu.ParentForm = this.fParent;

            if (fParent != null)
            {
                this.softkeyForm = this.fParent.softkeyForm;

                // A parent menu that has already been set is kept; otherwise the parent's active
                // menu becomes the one this menu returns to.
                if (this.skeyAllMenu.ParentMenu == null)
                {
                    this.skeyAllMenu.ParentMenu = this.fParent.skeyAllMenu.ActiveMenu;
                }

                // Points the shared soft-key bar at this dialog's menu while it is open.
                if (this.softkeyForm != null)
                {
                    ((VELRETORSoftKeyForm)this.softkeyForm).softkey.Menu = this.skeyAllMenu;
                }
            }

            base.OnLoad(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Shows the parent window again on close unless it has already been disposed.
            if (this.skeyAllMenu.ParentForm != null && !this.skeyAllMenu.ParentForm.DisposedForm)
            {
                this.skeyAllMenu.ParentForm.ShowWindow();
            }
            base.OnClosing(e);
        }


        /// <summary>
        /// After the message box, the soft-key menu is set back to this dialog's menu.
        /// </summary>
        private void PerformFindSendMessage(string errorMessage)
        {
            VELRETORMessageBox.Show(this.fParent, errorMessage);

            if (this.softkeyForm != null)
            {
                ((VELRETORSoftKeyForm)this.softkeyForm).softkey.Menu = this.skeyAllMenu;
            }
        }

        /// <summary>
        /// Shows which directory is being searched in the label above the buttons.
        /// </summary>
        private void PerformWhereSearching(string directory)
        {
            this.labelFindDir.Text = directory;
        }

        /// <summary>
        /// Searchbutton/Menuitems end or start
        /// </summary>
        /// <param name="enabled">The enable/disable Menu/Buttons</param>
        private void ButtonEnabled(bool enabled)
        {
            // One flag covers both states: enabled means idle, disabled means a search is running.
            this.fFindRun = !enabled;
            if (enabled)
            {
                this.velretorButton1.Text = ResourceMain.FindSearch;
            }
            else
            {
                this.velretorButton1.Text = ResourceMain.FindStop;
            }
            // The menu item copies the button text, so both show Search or Stop together, and
            // ChangeText updates the soft keys.
            this.miFind.Text = this.velretorButton1.Text;
            this.velretorButton2.Enabled = enabled;
            this.miGoto.Enabled = enabled;

            if (this.softkeyForm != null)
            {
                ((VELRETORSoftKeyForm)this.softkeyForm).softkey.ChangeText();
            }

            // On start the old results are cleared and the search text and folder are kept in
            // strFind and strFolder.
            if (!enabled)
            {
                this.listBoxResult.Items.Clear();
                this.strFind = this.textBoxFind.Text;
                this.strFolder = this.labelDirectory.Text;
            }
        }

        private void velretorButton1_Click(object sender, EventArgs e)
        {
            this.miFind_Command();
        }

        private void velretorButton2_Click(object sender, EventArgs e)
        {
            this.miGoto_Command();
        }

        private void velretorButton3_Click(object sender, EventArgs e)
        {
            this.miCancel_Command();
        }


        /// <summary>
        /// Returns the dialog to the idle state, then refills the list from findClass.FindItems.
        /// </summary>
        private void FindResultLeer()
        {
            this.ButtonEnabled(true);
            this.listBoxResult.Items.Clear();

            for (int i = 0; i < this.findClass.FindItems.Count; i++)
            {
                this.listBoxResult.Items.Add(this.findClass.FindItems[i]);
            }

            // The first entry is also shown in the label below the list.
            if (this.listBoxResult.Items.Count > 0)
            {
                this.labelFindDir.Text = this.listBoxResult.Items[0].ToString();
            }
        }

        private void miFind_Command()
        {
            if (!this.fFindRun)
            {
                // An empty search text does nothing.
                if (this.textBoxFind.Text != "")
                {
                    // FindClass receives strFolder before ButtonEnabled(false) copies
                    // labelDirectory.Text into it; both hold the constructor's directory unless
                    // one of them is changed elsewhere.
                    this.findClass = new FindClass(this, this.textBoxFind.Text, this.strFolder);

                    Thread FindClassThread = new Thread(new ThreadStart(this.findClass.DoWork));
                    FindClassThread.Priority = ThreadPriority.BelowNormal;
                    // Index makes the thread name differ from one dialog instance to another.
                    FindClassThread.Name = "DirFindThread" + this.Index;
                    FindClassThread.Start();
                    // Sleep(0) gives up the rest of the current time slice, so the new thread can
                    // begin before the dialog state changes.
                    Thread.Sleep(0);
                    this.ButtonEnabled(false);
                }
            }
            else
            {
                // While a search runs, the same command stops it by setting Break.
                this.findClass.Break = true;
            }
        }

        private void miGoto_Command()
        {
            // Go to needs at least two entries and a selection after the first, so entry 0 can
            // never be opened from here.
            if (this.listBoxResult.Items.Count > 1 && this.listBoxResult.SelectedIndex > 0)
            {
                this.fParent.RefreshListViewGoFolder(this.listBoxResult.SelectedItem.ToString());
                this.Close();
            }
        }

        private void miCancel_Command()
        {
            // Cancel stops a running search and keeps the dialog open; only when no search is
            // running does it close the dialog.
            if (this.fFindRun)
            {
                this.findClass.Break = true;
            }
            else
            {
                this.Close();
            }
        }
    }
}
