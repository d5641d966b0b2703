namespace NCT200LogViewer
{
    partial class LogViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            mainmenu = new System.Windows.Forms.MainMenu(components);
            menuItemPage = new System.Windows.Forms.MenuItem();
            menuItemPageNew = new System.Windows.Forms.MenuItem();
            menuItemPageClose = new System.Windows.Forms.MenuItem();
            menuItemOpen = new System.Windows.Forms.MenuItem();
            menuItemExp = new System.Windows.Forms.MenuItem();
            menuItemRefresh = new System.Windows.Forms.MenuItem();
            menuItemFont = new System.Windows.Forms.MenuItem();
            btnRefresh = new CalraDor.Btn(components);
            lViewerControl = new MiriRel.LogViewerControl();
            openDialog = new System.Windows.Forms.OpenFileDialog();
            saveDialog = new System.Windows.Forms.SaveFileDialog();
            fontDialog = new System.Windows.Forms.FontDialog();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();

            milogdfrom = new NCTlib.VelretorMenuItem();
            milogdto = new NCTlib.VelretorMenuItem(); 
            milog7 = new NCTlib.VelretorMenuItem();

            ClientPanel.SuspendLayout();
            tabControl1.SuspendLayout();
            SuspendLayout();
            //
            // captionBar
            //
            captionBar.Text = "LogViewer";
            //
            // ClientPanel
            //
            ClientPanel.Controls.Add(btnRefresh);
            ClientPanel.Controls.Add(tabControl1);
            ClientPanel.Controls.SetChildIndex(tabControl1, 0);
            ClientPanel.Controls.SetChildIndex(btnRefresh, 0);
            //
            // mainmenu
            //
            mainmenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
               menuItemPage, menuItemOpen, menuItemExp, menuItemRefresh, menuItemFont});
            //
            // menuItemPage
            //
            menuItemPage.Index = 0;
            menuItemPage.Text = "Page";
            menuItemPage.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                  menuItemPageNew, menuItemPageClose});
            //
            // menuItemPageNew
            //
            menuItemPageNew.Text = "New";
            menuItemPageNew.Click += new System.EventHandler(menuItemPageNew_Click);
            //
            // menuItemPageClose
            //
            menuItemPageClose.Text = "Close";
            menuItemPageClose.Click += new System.EventHandler(menuItemPageClose_Click);
            //
            // menuItemOpen
            //
            menuItemOpen.Index = 1;
            menuItemOpen.Text = "Open";
            menuItemOpen.Click += new System.EventHandler(menuItemOpen_Click);
            //
            // menuItemExp
            //
            menuItemExp.Index = 2;
            menuItemExp.Text = "Export";
            menuItemExp.Click += new System.EventHandler(menuItemExp_Click);
            //
            // menuItemRefresh
            //
            menuItemRefresh.Index = 3;
            menuItemRefresh.Text = "Refresh";
            menuItemRefresh.Click += new System.EventHandler(menuItemRefresh_Click);
            //
            // menuItemFont
            //
            menuItemFont.Index = 4;
            menuItemFont.Text = "Font";
            menuItemFont.Click +=new System.EventHandler(menuItemFont_Click);
            //
	    // btnRefresh
	    //
	    btnRefresh.BorderColor = System.Drawing.SystemColors.ControlLight;
	    btnRefresh.BorderRounded = true;
	    btnRefresh.BorderStyle = CalraDor.Btn.tBorderStyle.Raised;
	    btnRefresh.ButtonImage = null;
	    btnRefresh.ButtonSecondImage = null;
	    btnRefresh.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
	    btnRefresh.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
	    btnRefresh.InactiveForeColor = System.Drawing.SystemColors.GrayText;
	    btnRefresh.Location = new System.Drawing.Point(251, 11);
	    btnRefresh.Name = "btnRefresh";
	    btnRefresh.SelectedBackColor = System.Drawing.SystemColors.Highlight;
	    btnRefresh.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
	    btnRefresh.Size = new System.Drawing.Size(86, 20);
	    btnRefresh.StayDown = false;
	    btnRefresh.TabIndex = 18;
	    btnRefresh.Text = "Refresh";
	    btnRefresh.TransparentImage = false;
	    btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            // 
            // lViewerControl
            // 
            lViewerControl.Location = new System.Drawing.Point(0, 0);
            lViewerControl.Name = "lViewerControl";
            lViewerControl.Size = new System.Drawing.Size(278, 187);
            lViewerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(286, 213);
            this.tabControl1.TabIndex = 19;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(286, 213);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Machine - 1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Controls.Add(this.lViewerControl);
            //
            // LogViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 456);
            this.Menu = mainmenu;
            this.Name = "LogViewer";
            this.SavedBounds = new System.Drawing.Rectangle(15, 80, 594, 456);
            this.Text = "LogViewer";
            this.ClientPanel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CalraDor.Btn btnRefresh;
        private System.Windows.Forms.OpenFileDialog openDialog;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.MainMenu mainmenu;
        private System.Windows.Forms.MenuItem menuItemPage;
        private System.Windows.Forms.MenuItem menuItemPageNew;
        private System.Windows.Forms.MenuItem menuItemPageClose;
        private System.Windows.Forms.MenuItem menuItemOpen;
        private System.Windows.Forms.MenuItem menuItemExp;
        private System.Windows.Forms.MenuItem menuItemRefresh;
        private System.Windows.Forms.MenuItem menuItemFont;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        
        private MiriRel.LogViewerControl lViewerControl;
        
        private MiriRel.LogViewerControl[] floglist = new MiriRel.LogViewerControl[10];
        private string[] openFile = new string[10];

        private NCTlib.VelretorMenuItem milogdfrom;
        private NCTlib.VelretorMenuItem milogdto; 
        private NCTlib.VelretorMenuItem milog7;
    }
}
