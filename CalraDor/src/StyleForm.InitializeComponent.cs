/*
 * Builds the settings window from eight tab pages of controls, with their event handlers wired up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JallaVo;
using NCTlib;

namespace CalraDor
{
    public partial class StyleForm : TouchForm
    {
        /// <summary>
        /// Layout stays suspended while controls are configured, then resumes with false so no
        /// layout pass is forced.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StyleForm));
            this.miTouchCal = new NCTlib.VelretorMenuItem();
            this.menuItem2 = new NCTlib.VelretorMenuItem();
            this.menuItem3 = new NCTlib.VelretorMenuItem();
            this.menuItem4 = new NCTlib.VelretorMenuItem();
            this.menuItem5 = new NCTlib.VelretorMenuItem();
            this.menuItem6 = new NCTlib.VelretorMenuItem();
            this.menuItem7 = new NCTlib.VelretorMenuItem();
            this.menuItem8 = new NCTlib.VelretorMenuItem();
            this.menuItem1 = new NCTlib.VelretorMenuItem();
            this.SettingsTab = new System.Windows.Forms.TabControl();
            this.StylesPage = new System.Windows.Forms.TabPage();
            this.StylesTab = new System.Windows.Forms.TabControl();
            this.Brown = new System.Windows.Forms.TabPage();
            this.styleBrown = new CalraDor.Style();
            this.Blue = new System.Windows.Forms.TabPage();
            this.styleBlue = new CalraDor.Style();
            this.Gray = new System.Windows.Forms.TabPage();
            this.styleGray = new CalraDor.Style();
            this.SettingsPage = new System.Windows.Forms.TabPage();
            this.panelSound = new NCTlib.VELRETORPanel(this.components);
            this.labelmax = new System.Windows.Forms.Label();
            this.trackErrorSound = new System.Windows.Forms.TrackBar();
            this.checkBoxErrorSound = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCancel = new Btn(this.components);
            this.btnApply = new Btn(this.components);
            this.panelMOP = new NCTlib.VELRETORPanel(this.components);
            this.btnSelInactiv = new Btn(this.components);
            this.checkBoxSound = new System.Windows.Forms.CheckBox();
            this.checkBoxLogButtons = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelPanel4 = new System.Windows.Forms.Label();
            this.radioHw4 = new System.Windows.Forms.RadioButton();
            this.radioSw4 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelPanel3 = new System.Windows.Forms.Label();
            this.radioHw3 = new System.Windows.Forms.RadioButton();
            this.radioSw3 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioSw2 = new System.Windows.Forms.RadioButton();
            this.radioHw2 = new System.Windows.Forms.RadioButton();
            this.labelPanel2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioHw1 = new System.Windows.Forms.RadioButton();
            this.radioSw1 = new System.Windows.Forms.RadioButton();
            this.labelPanel1 = new System.Windows.Forms.Label();
            this.labelMOP = new System.Windows.Forms.Label();
            this.panelKey = new NCTlib.VELRETORPanel(this.components);
            this.checkBoxBeepUsb = new System.Windows.Forms.CheckBox();
            this.comboLang = new System.Windows.Forms.ComboBox();
            this.labelLang = new System.Windows.Forms.Label();
            this.labelKey = new System.Windows.Forms.Label();
            this.DisplayPage = new System.Windows.Forms.TabPage();
            this.panelHelp = new NCTlib.VELRETORPanel(this.components);
            this.comboHelp = new System.Windows.Forms.ComboBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.panelCal = new NCTlib.VELRETORPanel(this.components);
            this.btnCal = new Btn(this.components);
            this.comboCalib = new System.Windows.Forms.ComboBox();
            this.panelScreen = new NCTlib.VELRETORPanel(this.components);
            this.checkBoxFreezSaved = new System.Windows.Forms.CheckBox();
            this.checkBoxFreezeAll = new System.Windows.Forms.CheckBox();
            this.radioIconNone = new System.Windows.Forms.RadioButton();
            this.radioIconSmall = new System.Windows.Forms.RadioButton();
            this.radioIconBig = new System.Windows.Forms.RadioButton();
            this.checkBoxLeft = new System.Windows.Forms.CheckBox();
            this.checkBoxEditor = new System.Windows.Forms.CheckBox();
            this.labelIcons = new System.Windows.Forms.Label();
            this.labelVis = new System.Windows.Forms.Label();
            this.btnCancel1 = new Btn(this.components);
            this.btnDispl = new Btn(this.components);
            this.panelRes = new NCTlib.VELRETORPanel(this.components);
            this.labelRes = new System.Windows.Forms.Label();
            this.checkSize3 = new System.Windows.Forms.CheckBox();
            this.checkSize2 = new System.Windows.Forms.CheckBox();
            this.checkSize1 = new System.Windows.Forms.CheckBox();
            this.checkRes2 = new System.Windows.Forms.CheckBox();
            this.radioRes3 = new System.Windows.Forms.RadioButton();
            this.radioRes2 = new System.Windows.Forms.RadioButton();
            this.radioRes1 = new System.Windows.Forms.RadioButton();
            this.checkRes1 = new System.Windows.Forms.CheckBox();
            this.DatePage = new System.Windows.Forms.TabPage();
            this.panelReg = new NCTlib.VELRETORPanel(this.components);
            this.labelReg = new System.Windows.Forms.Label();
            this.checkBoxRegKeys = new System.Windows.Forms.CheckBox();
            this.btnRegSave = new Btn(this.components);
            this.btnRegAllSave = new Btn(this.components);
            this.btnRegLoad = new Btn(this.components);
            this.panelDate = new NCTlib.VELRETORPanel(this.components);
            this.labelYear = new System.Windows.Forms.Label();
            this.numericYear = new System.Windows.Forms.NumericUpDown();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.labelTime = new System.Windows.Forms.Label();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.labelOpTime = new NCTlib.VELRETORLabel();
            this.btnCancel3 = new Btn(this.components);
            this.btnDate = new Btn(this.components);
            this.MemPage = new System.Windows.Forms.TabPage();
            this.panelMem = new NCTlib.VELRETORPanel(this.components);
            this.labelMemExtra = new System.Windows.Forms.Label();
            this.labelMemSizePr = new System.Windows.Forms.Label();
            this.labelMemSizeSt = new System.Windows.Forms.Label();
            this.labelMemProg = new System.Windows.Forms.Label();
            this.labelMemStore = new System.Windows.Forms.Label();
            this.labelMemInfoS = new NCTlib.VELRETORLabel();
            this.trackMem = new System.Windows.Forms.TrackBar();
            this.labelMemInfo = new NCTlib.VELRETORLabel();
            this.labelMem = new System.Windows.Forms.Label();
            this.IPPage = new System.Windows.Forms.TabPage();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.btnGetIP = new Btn(this.components);
            this.btnCancel2 = new Btn(this.components);
            this.btnIP = new Btn(this.components);
            this.panelIP = new NCTlib.VELRETORPanel(this.components);
            this.labelCName = new System.Windows.Forms.Label();
            this.labelAdapter = new System.Windows.Forms.Label();
            this.comboAdapter = new System.Windows.Forms.ComboBox();
            this.checkDHCP = new System.Windows.Forms.CheckBox();
            this.labelSWins = new System.Windows.Forms.Label();
            this.labelPWins = new System.Windows.Forms.Label();
            this.textBoxPWins = new NCTlib.NumericTextBox();
            this.textBoxSWins = new NCTlib.NumericTextBox();
            this.labelSDns = new System.Windows.Forms.Label();
            this.textBoxSDns = new NCTlib.NumericTextBox();
            this.labelPDns = new System.Windows.Forms.Label();
            this.textBoxPDns = new NCTlib.NumericTextBox();
            this.labelGateway = new System.Windows.Forms.Label();
            this.textBoxGateway = new NCTlib.NumericTextBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.textBoxIP = new NCTlib.NumericTextBox();
            this.labelStaticIP = new System.Windows.Forms.Label();
            this.labelStaticMask = new System.Windows.Forms.Label();
            this.labelStaticGate = new System.Windows.Forms.Label();
            this.textBoxSubnet = new NCTlib.NumericTextBox();
            this.labelSubnet = new System.Windows.Forms.Label();
            this.SystemPage = new System.Windows.Forms.TabPage();
            this.panelBackup = new NCTlib.VELRETORPanel(this.components);
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labelProgressSave = new System.Windows.Forms.Label();
            this.panelLastLogs = new NCTlib.VELRETORPanel(this.components);
            this.labelLastLogs = new System.Windows.Forms.Label();
            this.radio3week2 = new System.Windows.Forms.RadioButton();
            this.radio1day = new System.Windows.Forms.RadioButton();
            this.radio2week1 = new System.Windows.Forms.RadioButton();
            this.btnBackupSave = new Btn(this.components);
            this.labelBackup = new System.Windows.Forms.Label();
            this.checkBoxLogs = new System.Windows.Forms.CheckBox();
            this.SecurityPage = new System.Windows.Forms.TabPage();
            this.panelSecurity = new NCTlib.VELRETORPanel(this.components);
            this.nPanel_TimMod = new NCTlib.VELRETORPanel(this.components);
            this.label_AddTime = new NCTlib.VELRETORLabel();
            this.buttonDelay = new Btn(this.components);
            this.nPanel_ESMod = new NCTlib.VELRETORPanel(this.components);
            this.labelOptMod = new NCTlib.VELRETORLabel();
            this.buttonGenerate = new Btn(this.components);
            this.labelProgress = new NCTlib.VELRETORLabel();
            this.comboPermType = new System.Windows.Forms.ComboBox();
            this.buttonOpen = new Btn(this.components);
            this.textPermissions = new NCTlib.VELRETORLabel();
            this.velretorOpenFileDialog = new CalraDor.FileDialogOpenNew(this.components);
            this.velretorSaveFileDialog = new CalraDor.FileDialogSaveNew(this.components);
            this.textBoxDescr = new NCTlib.NumericTextBox();
            this.labelDescr = new System.Windows.Forms.Label();
            this.panelSysLang = new NCTlib.VELRETORPanel(this.components);
            this.comboSysLang = new System.Windows.Forms.ComboBox();
            this.labelSysLang = new System.Windows.Forms.Label();
            this.ClientPanel.SuspendLayout();
            this.SettingsTab.SuspendLayout();
            this.StylesPage.SuspendLayout();
            this.StylesTab.SuspendLayout();
            this.Brown.SuspendLayout();
            this.Blue.SuspendLayout();
            this.Gray.SuspendLayout();
            this.SettingsPage.SuspendLayout();
            this.panelSound.SuspendLayout();
            this.panelMOP.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelKey.SuspendLayout();
            this.DisplayPage.SuspendLayout();
            this.panelHelp.SuspendLayout();
            this.panelCal.SuspendLayout();
            this.panelScreen.SuspendLayout();
            this.panelRes.SuspendLayout();
            this.DatePage.SuspendLayout();
            this.panelReg.SuspendLayout();
            this.panelDate.SuspendLayout();
            this.MemPage.SuspendLayout();
            this.panelMem.SuspendLayout();
            this.IPPage.SuspendLayout();
            this.panelIP.SuspendLayout();
            this.SystemPage.SuspendLayout();
            this.panelBackup.SuspendLayout();
            this.panelLastLogs.SuspendLayout();
            this.SecurityPage.SuspendLayout();
            this.panelSecurity.SuspendLayout();
            this.nPanel_TimMod.SuspendLayout();
            this.nPanel_ESMod.SuspendLayout();
            this.panelSysLang.SuspendLayout();
            this.SuspendLayout();
            // 
            // captionBar
            // 
            this.captionBar.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.captionBar.Size = new System.Drawing.Size(520, 22);
            this.captionBar.Text = "Settings";
            // 
            // ClientPanel
            // 
            this.ClientPanel.BackColor = System.Drawing.Color.LightGray;
            this.ClientPanel.Controls.Add(this.SettingsTab);
            this.ClientPanel.Size = new System.Drawing.Size(520, 368);
            // 
            // mainMenuVELRETOR
            // 
            this.mainMenuVELRETOR.MenuItems.Add(this.miTouchCal);
            this.mainMenuVELRETOR.MenuItems.Add(this.menuItem1);
            this.mainMenuVELRETOR.MenuItems.Add(this.menuItem2);
            this.mainMenuVELRETOR.MenuItems.Add(this.menuItem3);
            this.mainMenuVELRETOR.MenuItems.Add(this.menuItem4);
            this.mainMenuVELRETOR.MenuItems.Add(this.menuItem5);
            this.mainMenuVELRETOR.MenuItems.Add(this.menuItem6);
            this.mainMenuVELRETOR.MenuItems.Add(this.menuItem7);
            this.mainMenuVELRETOR.MenuItems.Add(this.menuItem8);
            // 
            // miTouchCal
            // 
            this.miTouchCal.MenuImage = null;
            this.miTouchCal.Text = "Touch Calibration";
            this.miTouchCal.Type = NCTlib.VelretorMenuItem.tItemMode.Button;
            this.miTouchCal.Command += new NCTlib.VelretorMenuItem.tCommand(this.miTouchCal_Command);
            // 
            // menuItem2
            // 
            this.menuItem2.MenuImage = null;
            this.menuItem2.Text = "";
            this.menuItem2.Type = NCTlib.VelretorMenuItem.tItemMode.Button;
            // 
            // menuItem3
            // 
            this.menuItem3.MenuImage = null;
            this.menuItem3.Text = "";
            this.menuItem3.Type = NCTlib.VelretorMenuItem.tItemMode.Button;
            // 
            // menuItem4
            // 
            this.menuItem4.MenuImage = null;
            this.menuItem4.Text = "";
            this.menuItem4.Type = NCTlib.VelretorMenuItem.tItemMode.Button;
            // 
            // menuItem5
            // 
            this.menuItem5.MenuImage = null;
            this.menuItem5.Text = "";
            this.menuItem5.Type = NCTlib.VelretorMenuItem.tItemMode.Button;
            // 
            // menuItem6
            // 
            this.menuItem6.MenuImage = null;
            this.menuItem6.Text = "";
            this.menuItem6.Type = NCTlib.VelretorMenuItem.tItemMode.Button;
            // 
            // menuItem7
            // 
            this.menuItem7.MenuImage = null;
            this.menuItem7.Text = "";
            this.menuItem7.Type = NCTlib.VelretorMenuItem.tItemMode.Button;
            // 
            // menuItem8
            // 
            this.menuItem8.MenuImage = null;
            this.menuItem8.Text = "";
            this.menuItem8.Type = NCTlib.VelretorMenuItem.tItemMode.Button;
            // 
            // menuItem1
            // 
            this.menuItem1.MenuImage = null;
            this.menuItem1.Text = "";
            this.menuItem1.Type = NCTlib.VelretorMenuItem.tItemMode.Button;
            // 
            // SettingsTab
            // 
            this.SettingsTab.Controls.Add(this.StylesPage);
            this.SettingsTab.Controls.Add(this.SettingsPage);
            this.SettingsTab.Controls.Add(this.DisplayPage);
            this.SettingsTab.Controls.Add(this.DatePage);
            this.SettingsTab.Controls.Add(this.MemPage);
            this.SettingsTab.Controls.Add(this.IPPage);
            this.SettingsTab.Controls.Add(this.SystemPage);
            this.SettingsTab.Controls.Add(this.SecurityPage);
            this.SettingsTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SettingsTab.Location = new System.Drawing.Point(0, 0);
            this.SettingsTab.Name = "SettingsTab";
            this.SettingsTab.SelectedIndex = 0;
            this.SettingsTab.Size = new System.Drawing.Size(520, 368);
            this.SettingsTab.TabIndex = 63;
            this.SettingsTab.SelectedIndexChanged += new System.EventHandler(this.SettingsTab_SelectedIndexChanged);
            // 
            // StylesPage
            // 
            this.StylesPage.Controls.Add(this.StylesTab);
            this.StylesPage.Location = new System.Drawing.Point(4, 25);
            this.StylesPage.Name = "StylesPage";
            this.StylesPage.Size = new System.Drawing.Size(512, 339);
            this.StylesPage.Text = "Styles";
            // 
            // StylesTab
            // 
            this.StylesTab.Controls.Add(this.Brown);
            this.StylesTab.Controls.Add(this.Blue);
            this.StylesTab.Controls.Add(this.Gray);
            this.StylesTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StylesTab.Location = new System.Drawing.Point(0, 0);
            this.StylesTab.Name = "StylesTab";
            this.StylesTab.SelectedIndex = 0;
            this.StylesTab.Size = new System.Drawing.Size(512, 339);
            this.StylesTab.TabIndex = 63;
            this.StylesTab.SelectedIndexChanged += new System.EventHandler(this.StylesTab_SelectedIndexChanged);
            // 
            // Brown
            // 
            this.Brown.BackColor = System.Drawing.Color.Silver;
            this.Brown.Controls.Add(this.styleBrown);
            this.Brown.Location = new System.Drawing.Point(4, 25);
            this.Brown.Name = "Brown";
            this.Brown.Size = new System.Drawing.Size(504, 310);
            this.Brown.Text = "Brown";
            // 
            // styleBrown
            // 
            this.styleBrown.BackColor = System.Drawing.Color.Gainsboro;
            this.styleBrown.BmpButtonBack = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonBack")));
            this.styleBrown.BmpButtonClose = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonClose")));
            this.styleBrown.BmpButtonDis = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonDis")));
            this.styleBrown.BmpButtonEn = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonEn")));
            this.styleBrown.BmpButtonEnDis = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonEnDis")));
            this.styleBrown.BmpButtonEnter = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonEnter")));
            this.styleBrown.BmpButtonEnterH = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonEnterH")));
            this.styleBrown.BmpButtonEsc = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonEsc")));
            this.styleBrown.BmpButtonForward = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonForward")));
            this.styleBrown.BmpButtonOnOff = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonOnOff")));
            this.styleBrown.BmpButtonOnOffDis = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonOnOffDis")));
            this.styleBrown.BmpButtonSize = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpButtonSize")));
            this.styleBrown.BmpCaption = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.BmpCaption")));
            this.styleBrown.ColorActiveBack = System.Drawing.Color.Khaki;
            this.styleBrown.ColorActiveBorder = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(220)))), ((int)(((byte)(128)))));
            this.styleBrown.ColorActiveCaption = System.Drawing.Color.DarkGoldenrod;
            this.styleBrown.ColorActiveCaptionText = System.Drawing.Color.White;
            this.styleBrown.ColorActiveForm = System.Drawing.Color.PaleGoldenrod;
            this.styleBrown.ColorActiveFormBorder = System.Drawing.Color.Yellow;
            this.styleBrown.ColorActiveText = System.Drawing.Color.SaddleBrown;
            this.styleBrown.ColorAlternateBack = System.Drawing.Color.DarkKhaki;
            this.styleBrown.ColorAltHeaderBack = System.Drawing.Color.Orange;
            this.styleBrown.ColorComment = System.Drawing.Color.Firebrick;
            this.styleBrown.ColorCommentSelect = System.Drawing.Color.LightCoral;
            this.styleBrown.ColorEditBack = System.Drawing.Color.Beige;
            this.styleBrown.ColorEditText = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(50)))), ((int)(((byte)(15)))));
            this.styleBrown.ColorGraphBack = System.Drawing.Color.Wheat;
            this.styleBrown.ColorGraphNorm = System.Drawing.Color.Green;
            this.styleBrown.ColorGraphRapid = System.Drawing.Color.Red;
            this.styleBrown.ColorGraphThread = System.Drawing.Color.Fuchsia;
            this.styleBrown.ColorGraphX = System.Drawing.Color.OrangeRed;
            this.styleBrown.ColorGraphY = System.Drawing.Color.YellowGreen;
            this.styleBrown.ColorGraphZ = System.Drawing.Color.HotPink;
            this.styleBrown.ColorHeaderBack = System.Drawing.Color.BurlyWood;
            this.styleBrown.ColorHeaderBorder = System.Drawing.Color.Chocolate;
            this.styleBrown.ColorHeaderText = System.Drawing.Color.PapayaWhip;
            this.styleBrown.ColorInactiveBack = System.Drawing.Color.Silver;
            this.styleBrown.ColorInactiveBorder = System.Drawing.Color.Silver;
            this.styleBrown.ColorInactiveCaption = System.Drawing.Color.Silver;
            this.styleBrown.ColorInactiveCaptionText = System.Drawing.Color.Gray;
            this.styleBrown.ColorInactiveText = System.Drawing.Color.Gray;
            this.styleBrown.ColorMenuSelect = System.Drawing.Color.Firebrick;
            this.styleBrown.ColorSelectedBack = System.Drawing.Color.LightPink;
            this.styleBrown.ColorSelectedText = System.Drawing.Color.Firebrick;
            this.styleBrown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.styleBrown.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.styleBrown.KeyBackSpButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.KeyBackSpButton")));
            this.styleBrown.KeyDownButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.KeyDownButton")));
            this.styleBrown.KeyEnterButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.KeyEnterButton")));
            this.styleBrown.KeyLeftButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.KeyLeftButton")));
            this.styleBrown.KeyRightButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.KeyRightButton")));
            this.styleBrown.KeyShiftButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.KeyShiftButton")));
            this.styleBrown.KeyUpButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBrown.KeyUpButton")));
            this.styleBrown.Location = new System.Drawing.Point(0, 0);
            this.styleBrown.Name = "styleBrown";
            this.styleBrown.Size = new System.Drawing.Size(508, 310);
            this.styleBrown.TabIndex = 62;
            this.styleBrown.Text = "styleBrown";
            // 
            // Blue
            // 
            this.Blue.BackColor = System.Drawing.Color.Silver;
            this.Blue.Controls.Add(this.styleBlue);
            this.Blue.Location = new System.Drawing.Point(4, 25);
            this.Blue.Name = "Blue";
            this.Blue.Size = new System.Drawing.Size(504, 310);
            this.Blue.Text = "Blue";
            // 
            // styleBlue
            // 
            this.styleBlue.BackColor = System.Drawing.Color.Gainsboro;
            this.styleBlue.BmpButtonBack = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonBack")));
            this.styleBlue.BmpButtonClose = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonClose")));
            this.styleBlue.BmpButtonDis = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonDis")));
            this.styleBlue.BmpButtonEn = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonEn")));
            this.styleBlue.BmpButtonEnDis = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonEnDis")));
            this.styleBlue.BmpButtonEnter = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonEnter")));
            this.styleBlue.BmpButtonEnterH = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonEnterH")));
            this.styleBlue.BmpButtonEsc = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonEsc")));
            this.styleBlue.BmpButtonForward = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonForward")));
            this.styleBlue.BmpButtonOnOff = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonOnOff")));
            this.styleBlue.BmpButtonOnOffDis = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonOnOffDis")));
            this.styleBlue.BmpButtonSize = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpButtonSize")));
            this.styleBlue.BmpCaption = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.BmpCaption")));
            this.styleBlue.ColorActiveBack = System.Drawing.Color.PowderBlue;
            this.styleBlue.ColorActiveBorder = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.styleBlue.ColorActiveCaption = System.Drawing.Color.SteelBlue;
            this.styleBlue.ColorActiveCaptionText = System.Drawing.Color.White;
            this.styleBlue.ColorActiveForm = System.Drawing.Color.LightCyan;
            this.styleBlue.ColorActiveFormBorder = System.Drawing.Color.Cyan;
            this.styleBlue.ColorActiveText = System.Drawing.Color.Navy;
            this.styleBlue.ColorAlternateBack = System.Drawing.Color.SkyBlue;
            this.styleBlue.ColorAltHeaderBack = System.Drawing.Color.DodgerBlue;
            this.styleBlue.ColorComment = System.Drawing.Color.Green;
            this.styleBlue.ColorCommentSelect = System.Drawing.Color.LightGreen;
            this.styleBlue.ColorEditBack = System.Drawing.Color.White;
            this.styleBlue.ColorEditText = System.Drawing.Color.Black;
            this.styleBlue.ColorGraphBack = System.Drawing.Color.LightBlue;
            this.styleBlue.ColorGraphNorm = System.Drawing.Color.Green;
            this.styleBlue.ColorGraphRapid = System.Drawing.Color.Red;
            this.styleBlue.ColorGraphThread = System.Drawing.Color.Yellow;
            this.styleBlue.ColorGraphX = System.Drawing.Color.Magenta;
            this.styleBlue.ColorGraphY = System.Drawing.Color.LimeGreen;
            this.styleBlue.ColorGraphZ = System.Drawing.Color.MediumPurple;
            this.styleBlue.ColorHeaderBack = System.Drawing.Color.DeepSkyBlue;
            this.styleBlue.ColorHeaderBorder = System.Drawing.Color.RoyalBlue;
            this.styleBlue.ColorHeaderText = System.Drawing.Color.Navy;
            this.styleBlue.ColorInactiveBack = System.Drawing.Color.Silver;
            this.styleBlue.ColorInactiveBorder = System.Drawing.Color.Silver;
            this.styleBlue.ColorInactiveCaption = System.Drawing.Color.Silver;
            this.styleBlue.ColorInactiveCaptionText = System.Drawing.Color.Gray;
            this.styleBlue.ColorInactiveText = System.Drawing.Color.Gray;
            this.styleBlue.ColorMenuSelect = System.Drawing.Color.White;
            this.styleBlue.ColorSelectedBack = System.Drawing.Color.SteelBlue;
            this.styleBlue.ColorSelectedText = System.Drawing.Color.White;
            this.styleBlue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.styleBlue.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.styleBlue.KeyBackSpButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.KeyBackSpButton")));
            this.styleBlue.KeyDownButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.KeyDownButton")));
            this.styleBlue.KeyEnterButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.KeyEnterButton")));
            this.styleBlue.KeyLeftButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.KeyLeftButton")));
            this.styleBlue.KeyRightButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.KeyRightButton")));
            this.styleBlue.KeyShiftButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.KeyShiftButton")));
            this.styleBlue.KeyUpButton = ((System.Drawing.Bitmap)(resources.GetObject("styleBlue.KeyUpButton")));
            this.styleBlue.Location = new System.Drawing.Point(0, 0);
            this.styleBlue.Name = "styleBlue";
            this.styleBlue.Size = new System.Drawing.Size(508, 310);
            this.styleBlue.TabIndex = 63;
            this.styleBlue.Text = "style1";
            // 
            // Gray
            // 
            this.Gray.BackColor = System.Drawing.Color.Silver;
            this.Gray.Controls.Add(this.styleGray);
            this.Gray.Location = new System.Drawing.Point(4, 25);
            this.Gray.Name = "Gray";
            this.Gray.Size = new System.Drawing.Size(504, 310);
            this.Gray.Text = "Gray";
            // 
            // styleGray
            // 
            this.styleGray.BackColor = System.Drawing.Color.Gainsboro;
            this.styleGray.BmpButtonBack = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonBack")));
            this.styleGray.BmpButtonClose = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonClose")));
            this.styleGray.BmpButtonDis = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonDis")));
            this.styleGray.BmpButtonEn = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonEn")));
            this.styleGray.BmpButtonEnDis = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonEnDis")));
            this.styleGray.BmpButtonEnter = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonEnter")));
            this.styleGray.BmpButtonEnterH = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonEnterH")));
            this.styleGray.BmpButtonEsc = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonEsc")));
            this.styleGray.BmpButtonForward = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonForward")));
            this.styleGray.BmpButtonOnOff = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonOnOff")));
            this.styleGray.BmpButtonOnOffDis = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonOnOffDis")));
            this.styleGray.BmpButtonSize = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.BmpButtonSize")));
            this.styleGray.BmpCaption = null;
            this.styleGray.ColorActiveBack = System.Drawing.Color.Gainsboro;
            this.styleGray.ColorActiveBorder = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.styleGray.ColorActiveCaption = System.Drawing.Color.Blue;
            this.styleGray.ColorActiveCaptionText = System.Drawing.Color.White;
            this.styleGray.ColorActiveForm = System.Drawing.Color.WhiteSmoke;
            this.styleGray.ColorActiveFormBorder = System.Drawing.Color.Cyan;
            this.styleGray.ColorActiveText = System.Drawing.Color.Black;
            this.styleGray.ColorAlternateBack = System.Drawing.Color.LightGray;
            this.styleGray.ColorAltHeaderBack = System.Drawing.Color.DarkGray;
            this.styleGray.ColorComment = System.Drawing.Color.Green;
            this.styleGray.ColorCommentSelect = System.Drawing.Color.LightGreen;
            this.styleGray.ColorEditBack = System.Drawing.Color.White;
            this.styleGray.ColorEditText = System.Drawing.Color.DarkBlue;
            this.styleGray.ColorGraphBack = System.Drawing.Color.WhiteSmoke;
            this.styleGray.ColorGraphNorm = System.Drawing.Color.Green;
            this.styleGray.ColorGraphRapid = System.Drawing.Color.Red;
            this.styleGray.ColorGraphThread = System.Drawing.Color.Gold;
            this.styleGray.ColorGraphX = System.Drawing.Color.Red;
            this.styleGray.ColorGraphY = System.Drawing.Color.Green;
            this.styleGray.ColorGraphZ = System.Drawing.Color.Blue;
            this.styleGray.ColorHeaderBack = System.Drawing.Color.DimGray;
            this.styleGray.ColorHeaderBorder = System.Drawing.Color.Black;
            this.styleGray.ColorHeaderText = System.Drawing.Color.White;
            this.styleGray.ColorInactiveBack = System.Drawing.Color.Silver;
            this.styleGray.ColorInactiveBorder = System.Drawing.Color.Silver;
            this.styleGray.ColorInactiveCaption = System.Drawing.Color.LightGray;
            this.styleGray.ColorInactiveCaptionText = System.Drawing.Color.Gray;
            this.styleGray.ColorInactiveText = System.Drawing.Color.Gray;
            this.styleGray.ColorMenuSelect = System.Drawing.Color.White;
            this.styleGray.ColorSelectedBack = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(156)))), ((int)(((byte)(211)))));
            this.styleGray.ColorSelectedText = System.Drawing.Color.White;
            this.styleGray.Dock = System.Windows.Forms.DockStyle.Fill;
            this.styleGray.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.styleGray.KeyBackSpButton = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.KeyBackSpButton")));
            this.styleGray.KeyDownButton = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.KeyDownButton")));
            this.styleGray.KeyEnterButton = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.KeyEnterButton")));
            this.styleGray.KeyLeftButton = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.KeyLeftButton")));
            this.styleGray.KeyRightButton = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.KeyRightButton")));
            this.styleGray.KeyShiftButton = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.KeyShiftButton")));
            this.styleGray.KeyUpButton = ((System.Drawing.Bitmap)(resources.GetObject("styleGray.KeyUpButton")));
            this.styleGray.Location = new System.Drawing.Point(0, 0);
            this.styleGray.Name = "styleGray";
            this.styleGray.Size = new System.Drawing.Size(508, 310);
            this.styleGray.TabIndex = 64;
            this.styleGray.Text = "style1";
            // 
            // SettingsPage
            // 
            this.SettingsPage.Controls.Add(this.panelSound);
            this.SettingsPage.Controls.Add(this.btnCancel);
            this.SettingsPage.Controls.Add(this.btnApply);
            this.SettingsPage.Controls.Add(this.panelMOP);
            this.SettingsPage.Controls.Add(this.panelKey);
            this.SettingsPage.Location = new System.Drawing.Point(4, 25);
            this.SettingsPage.Name = "SettingsPage";
            this.SettingsPage.Size = new System.Drawing.Size(512, 339);
            this.SettingsPage.Text = "Keyboard";
            // 
            // panelSound
            // 
            this.panelSound.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelSound.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelSound.Controls.Add(this.labelmax);
            this.panelSound.Controls.Add(this.trackErrorSound);
            this.panelSound.Controls.Add(this.checkBoxErrorSound);
            this.panelSound.Controls.Add(this.label5);
            this.panelSound.Location = new System.Drawing.Point(2, 2);
            this.panelSound.Name = "panelSound";
            this.panelSound.Size = new System.Drawing.Size(506, 70);
            // 
            // labelmax
            // 
            this.labelmax.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelmax.Location = new System.Drawing.Point(450, 35);
            this.labelmax.Name = "labelmax";
            this.labelmax.Size = new System.Drawing.Size(50, 25);
            this.labelmax.Text = "Max";
            // 
            // trackErrorSound
            // 
            this.trackErrorSound.Location = new System.Drawing.Point(200, 23);
            this.trackErrorSound.Name = "trackErrorSound";
            this.trackErrorSound.Size = new System.Drawing.Size(250, 45);
            this.trackErrorSound.TabIndex = 3;
            this.trackErrorSound.ValueChanged += new System.EventHandler(this.trackErrorSound_ValueChanged);
            // 
            // checkBoxErrorSound
            // 
            this.checkBoxErrorSound.Checked = true;
            this.checkBoxErrorSound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxErrorSound.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxErrorSound.Location = new System.Drawing.Point(50, 35);
            this.checkBoxErrorSound.Name = "checkBoxErrorSound";
            this.checkBoxErrorSound.Size = new System.Drawing.Size(110, 20);
            this.checkBoxErrorSound.TabIndex = 1;
            this.checkBoxErrorSound.Text = "Enable";
            this.checkBoxErrorSound.CheckStateChanged += new System.EventHandler(this.checkBoxErrorSound_CheckStateChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(2, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(500, 20);
            this.label5.Text = "Error message sound";
            // 
            // btnCancel
            // 
            this.btnCancel.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.BorderRounded = true;
            this.btnCancel.BorderStyle = Btn.tBorderStyle.Double;
            this.btnCancel.ButtonImage = null;
            this.btnCancel.ButtonSecondImage = null;
            this.btnCancel.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnCancel.Location = new System.Drawing.Point(436, 284);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnCancel.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnCancel.Size = new System.Drawing.Size(74, 52);
            this.btnCancel.StayDown = false;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TransparentImage = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnApply.BorderRounded = true;
            this.btnApply.BorderStyle = Btn.tBorderStyle.Double;
            this.btnApply.ButtonImage = null;
            this.btnApply.ButtonSecondImage = null;
            this.btnApply.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnApply.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnApply.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnApply.Location = new System.Drawing.Point(435, 202);
            this.btnApply.Name = "btnApply";
            this.btnApply.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnApply.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnApply.Size = new System.Drawing.Size(74, 76);
            this.btnApply.StayDown = false;
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Ok";
            this.btnApply.TransparentImage = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // panelMOP
            // 
            this.panelMOP.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelMOP.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelMOP.Controls.Add(this.btnSelInactiv);
            this.panelMOP.Controls.Add(this.checkBoxSound);
            this.panelMOP.Controls.Add(this.checkBoxLogButtons);
            this.panelMOP.Controls.Add(this.panel4);
            this.panelMOP.Controls.Add(this.panel3);
            this.panelMOP.Controls.Add(this.panel2);
            this.panelMOP.Controls.Add(this.panel1);
            this.panelMOP.Controls.Add(this.labelMOP);
            this.panelMOP.Location = new System.Drawing.Point(2, 146);
            this.panelMOP.Name = "panelMOP";
            this.panelMOP.Size = new System.Drawing.Size(430, 190);
            // 
            // btnSelInactiv
            // 
            this.btnSelInactiv.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnSelInactiv.BorderRounded = true;
            this.btnSelInactiv.BorderStyle = Btn.tBorderStyle.Double;
            this.btnSelInactiv.ButtonImage = null;
            this.btnSelInactiv.ButtonSecondImage = null;
            this.btnSelInactiv.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnSelInactiv.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSelInactiv.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnSelInactiv.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnSelInactiv.Location = new System.Drawing.Point(12, 28);
            this.btnSelInactiv.Name = "btnSelInactiv";
            this.btnSelInactiv.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnSelInactiv.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnSelInactiv.Size = new System.Drawing.Size(405, 50);
            this.btnSelInactiv.StayDown = false;
            this.btnSelInactiv.TabIndex = 17;
            this.btnSelInactiv.Text = "Select Actic/Inactiv buttons (Software)";
            this.btnSelInactiv.TransparentImage = false;
            this.btnSelInactiv.Click += new System.EventHandler(this.btnSelInactiv_Click);
            // 
            // checkBoxSound
            // 
            this.checkBoxSound.Checked = true;
            this.checkBoxSound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSound.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxSound.Location = new System.Drawing.Point(300, 88);
            this.checkBoxSound.Name = "checkBoxSound";
            this.checkBoxSound.Size = new System.Drawing.Size(118, 20);
            this.checkBoxSound.TabIndex = 1;
            this.checkBoxSound.Text = "Enable Beep";
            this.checkBoxSound.CheckStateChanged += new System.EventHandler(this.checkBoxSound_CheckStateChanged);
            // 
            // checkBoxLogButtons
            // 
            this.checkBoxLogButtons.Checked = true;
            this.checkBoxLogButtons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLogButtons.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxLogButtons.Location = new System.Drawing.Point(300, 118);
            this.checkBoxLogButtons.Name = "checkBoxLogButtons";
            this.checkBoxLogButtons.Size = new System.Drawing.Size(118, 20);
            this.checkBoxLogButtons.TabIndex = 1;
            this.checkBoxLogButtons.Text = "Enable Logs";
            this.checkBoxLogButtons.CheckStateChanged += new System.EventHandler(this.checkBoxLogButtons_CheckStateChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelPanel4);
            this.panel4.Controls.Add(this.radioHw4);
            this.panel4.Controls.Add(this.radioSw4);
            this.panel4.Location = new System.Drawing.Point(2, 160);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(424, 24);
            // 
            // labelPanel4
            // 
            this.labelPanel4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelPanel4.Location = new System.Drawing.Point(2, 2);
            this.labelPanel4.Name = "labelPanel4";
            this.labelPanel4.Size = new System.Drawing.Size(80, 20);
            this.labelPanel4.Text = "Panel4:";
            // 
            // radioHw4
            // 
            this.radioHw4.Checked = true;
            this.radioHw4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioHw4.Location = new System.Drawing.Point(100, 2);
            this.radioHw4.Name = "radioHw4";
            this.radioHw4.Size = new System.Drawing.Size(100, 20);
            this.radioHw4.TabIndex = 15;
            this.radioHw4.Text = "Hardware";
            // 
            // radioSw4
            // 
            this.radioSw4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioSw4.Location = new System.Drawing.Point(210, 2);
            this.radioSw4.Name = "radioSw4";
            this.radioSw4.Size = new System.Drawing.Size(100, 20);
            this.radioSw4.TabIndex = 16;
            this.radioSw4.TabStop = false;
            this.radioSw4.Text = "Software";
            this.radioSw4.CheckedChanged += new System.EventHandler(this.radioSw4_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelPanel3);
            this.panel3.Controls.Add(this.radioHw3);
            this.panel3.Controls.Add(this.radioSw3);
            this.panel3.Location = new System.Drawing.Point(2, 135);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(424, 24);
            // 
            // labelPanel3
            // 
            this.labelPanel3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelPanel3.Location = new System.Drawing.Point(2, 2);
            this.labelPanel3.Name = "labelPanel3";
            this.labelPanel3.Size = new System.Drawing.Size(80, 20);
            this.labelPanel3.Text = "Panel3:";
            // 
            // radioHw3
            // 
            this.radioHw3.Checked = true;
            this.radioHw3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioHw3.Location = new System.Drawing.Point(100, 2);
            this.radioHw3.Name = "radioHw3";
            this.radioHw3.Size = new System.Drawing.Size(100, 20);
            this.radioHw3.TabIndex = 11;
            this.radioHw3.Text = "Hardware";
            // 
            // radioSw3
            // 
            this.radioSw3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioSw3.Location = new System.Drawing.Point(210, 2);
            this.radioSw3.Name = "radioSw3";
            this.radioSw3.Size = new System.Drawing.Size(100, 20);
            this.radioSw3.TabIndex = 12;
            this.radioSw3.TabStop = false;
            this.radioSw3.Text = "Software";
            this.radioSw3.CheckedChanged += new System.EventHandler(this.radioSw3_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioSw2);
            this.panel2.Controls.Add(this.radioHw2);
            this.panel2.Controls.Add(this.labelPanel2);
            this.panel2.Location = new System.Drawing.Point(2, 110);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 24);
            // 
            // radioSw2
            // 
            this.radioSw2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioSw2.Location = new System.Drawing.Point(210, 2);
            this.radioSw2.Name = "radioSw2";
            this.radioSw2.Size = new System.Drawing.Size(100, 20);
            this.radioSw2.TabIndex = 8;
            this.radioSw2.TabStop = false;
            this.radioSw2.Text = "Software";
            this.radioSw2.CheckedChanged += new System.EventHandler(this.radioSw2_CheckedChanged);
            // 
            // radioHw2
            // 
            this.radioHw2.Checked = true;
            this.radioHw2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioHw2.Location = new System.Drawing.Point(100, 2);
            this.radioHw2.Name = "radioHw2";
            this.radioHw2.Size = new System.Drawing.Size(100, 20);
            this.radioHw2.TabIndex = 7;
            this.radioHw2.Text = "Hardware";
            // 
            // labelPanel2
            // 
            this.labelPanel2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelPanel2.Location = new System.Drawing.Point(2, 2);
            this.labelPanel2.Name = "labelPanel2";
            this.labelPanel2.Size = new System.Drawing.Size(80, 20);
            this.labelPanel2.Text = "Panel2:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioHw1);
            this.panel1.Controls.Add(this.radioSw1);
            this.panel1.Controls.Add(this.labelPanel1);
            this.panel1.Location = new System.Drawing.Point(2, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 24);
            // 
            // radioHw1
            // 
            this.radioHw1.Checked = true;
            this.radioHw1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioHw1.Location = new System.Drawing.Point(100, 2);
            this.radioHw1.Name = "radioHw1";
            this.radioHw1.Size = new System.Drawing.Size(100, 20);
            this.radioHw1.TabIndex = 3;
            this.radioHw1.Text = "Hardware";
            // 
            // radioSw1
            // 
            this.radioSw1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioSw1.Location = new System.Drawing.Point(210, 2);
            this.radioSw1.Name = "radioSw1";
            this.radioSw1.Size = new System.Drawing.Size(100, 20);
            this.radioSw1.TabIndex = 4;
            this.radioSw1.TabStop = false;
            this.radioSw1.Text = "Software";
            this.radioSw1.CheckedChanged += new System.EventHandler(this.radioSw1_CheckedChanged);
            // 
            // labelPanel1
            // 
            this.labelPanel1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelPanel1.Location = new System.Drawing.Point(2, 2);
            this.labelPanel1.Name = "labelPanel1";
            this.labelPanel1.Size = new System.Drawing.Size(80, 20);
            this.labelPanel1.Text = "Panel1:";
            // 
            // labelMOP
            // 
            this.labelMOP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelMOP.Location = new System.Drawing.Point(2, 2);
            this.labelMOP.Name = "labelMOP";
            this.labelMOP.Size = new System.Drawing.Size(424, 20);
            this.labelMOP.Text = "Machine operator panel";
            // 
            // panelKey
            // 
            this.panelKey.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelKey.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelKey.Controls.Add(this.checkBoxBeepUsb);
            this.panelKey.Controls.Add(this.comboLang);
            this.panelKey.Controls.Add(this.labelLang);
            this.panelKey.Controls.Add(this.labelKey);
            this.panelKey.Location = new System.Drawing.Point(2, 76);
            this.panelKey.Name = "panelKey";
            this.panelKey.Size = new System.Drawing.Size(506, 68);
            // 
            // checkBoxBeepUsb
            // 
            this.checkBoxBeepUsb.Checked = true;
            this.checkBoxBeepUsb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBeepUsb.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxBeepUsb.Location = new System.Drawing.Point(380, 32);
            this.checkBoxBeepUsb.Name = "checkBoxBeepUsb";
            this.checkBoxBeepUsb.Size = new System.Drawing.Size(120, 22);
            this.checkBoxBeepUsb.TabIndex = 8;
            this.checkBoxBeepUsb.Text = "Enable Beep";
            this.checkBoxBeepUsb.CheckStateChanged += new System.EventHandler(this.checkBoxBeepUsb_CheckStateChanged);
            // 
            // comboLang
            // 
            this.comboLang.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboLang.Location = new System.Drawing.Point(105, 30);
            this.comboLang.Name = "comboLang";
            this.comboLang.Size = new System.Drawing.Size(270, 25);
            this.comboLang.TabIndex = 5;
            this.comboLang.SelectedIndexChanged += new System.EventHandler(this.comboLang_SelectedIndexChanged);
            // 
            // labelLang
            // 
            this.labelLang.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelLang.Location = new System.Drawing.Point(2, 32);
            this.labelLang.Name = "labelLang";
            this.labelLang.Size = new System.Drawing.Size(100, 20);
            this.labelLang.Text = "Language:";
            // 
            // labelKey
            // 
            this.labelKey.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelKey.Location = new System.Drawing.Point(2, 2);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(501, 20);
            this.labelKey.Text = "USB keyboard";
            // 
            // DisplayPage
            // 
            this.DisplayPage.Controls.Add(this.panelSysLang);
            this.DisplayPage.Controls.Add(this.panelHelp);
            this.DisplayPage.Controls.Add(this.panelCal);
            this.DisplayPage.Controls.Add(this.panelScreen);
            this.DisplayPage.Controls.Add(this.btnCancel1);
            this.DisplayPage.Controls.Add(this.btnDispl);
            this.DisplayPage.Controls.Add(this.panelRes);
            this.DisplayPage.Location = new System.Drawing.Point(4, 25);
            this.DisplayPage.Name = "DisplayPage";
            this.DisplayPage.Size = new System.Drawing.Size(512, 339);
            this.DisplayPage.Text = "Display";
            // 
            // panelHelp
            // 
            this.panelHelp.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelHelp.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelHelp.Controls.Add(this.comboHelp);
            this.panelHelp.Controls.Add(this.labelHelp);
            this.panelHelp.Location = new System.Drawing.Point(2, 133);
            this.panelHelp.Name = "panelHelp";
            this.panelHelp.Size = new System.Drawing.Size(506, 34);
            // 
            // comboHelp
            // 
            this.comboHelp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboHelp.Location = new System.Drawing.Point(200, 5);
            this.comboHelp.Name = "comboHelp";
            this.comboHelp.Size = new System.Drawing.Size(300, 25);
            this.comboHelp.TabIndex = 1;
            this.comboHelp.SelectedIndexChanged += new System.EventHandler(this.comboHelp_SelectedIndexChanged);
            // 
            // labelHelp
            // 
            this.labelHelp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelHelp.Location = new System.Drawing.Point(2, 8);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(193, 20);
            this.labelHelp.Text = "Help language:";
            // 
            // panelCal
            // 
            this.panelCal.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelCal.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelCal.Controls.Add(this.btnCal);
            this.panelCal.Controls.Add(this.comboCalib);
            this.panelCal.Location = new System.Drawing.Point(2, 170);
            this.panelCal.Name = "panelCal";
            this.panelCal.Size = new System.Drawing.Size(430, 46);
            // 
            // btnCal
            // 
            this.btnCal.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCal.BorderRounded = true;
            this.btnCal.BorderStyle = Btn.tBorderStyle.Double;
            this.btnCal.ButtonImage = null;
            this.btnCal.ButtonSecondImage = null;
            this.btnCal.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnCal.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnCal.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCal.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnCal.Location = new System.Drawing.Point(233, 4);
            this.btnCal.Name = "btnCal";
            this.btnCal.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnCal.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnCal.Size = new System.Drawing.Size(190, 38);
            this.btnCal.StayDown = false;
            this.btnCal.TabIndex = 16;
            this.btnCal.Text = "Touch Calibration";
            this.btnCal.TransparentImage = false;
            this.btnCal.Click += new System.EventHandler(this.btnCal_Click);
            // 
            // comboCalib
            // 
            this.comboCalib.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboCalib.Items.Add("Type1 (touchkit.exe)");
            this.comboCalib.Items.Add("Type2 (tbcalib.exe)");
            this.comboCalib.Location = new System.Drawing.Point(3, 10);
            this.comboCalib.Name = "comboCalib";
            this.comboCalib.Size = new System.Drawing.Size(224, 25);
            this.comboCalib.TabIndex = 17;
            this.comboCalib.SelectedIndexChanged += new System.EventHandler(this.comboCalib_SelectedIndexChanged);
            // 
            // panelScreen
            // 
            this.panelScreen.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelScreen.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelScreen.Controls.Add(this.checkBoxFreezSaved);
            this.panelScreen.Controls.Add(this.checkBoxFreezeAll);
            this.panelScreen.Controls.Add(this.radioIconNone);
            this.panelScreen.Controls.Add(this.radioIconSmall);
            this.panelScreen.Controls.Add(this.radioIconBig);
            this.panelScreen.Controls.Add(this.checkBoxLeft);
            this.panelScreen.Controls.Add(this.checkBoxEditor);
            this.panelScreen.Controls.Add(this.labelIcons);
            this.panelScreen.Controls.Add(this.labelVis);
            this.panelScreen.Location = new System.Drawing.Point(2, 2);
            this.panelScreen.Name = "panelScreen";
            this.panelScreen.Size = new System.Drawing.Size(506, 90);
            // 
            // checkBoxFreezSaved
            // 
            this.checkBoxFreezSaved.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxFreezSaved.Location = new System.Drawing.Point(280, 42);
            this.checkBoxFreezSaved.Name = "checkBoxFreezSaved";
            this.checkBoxFreezSaved.Size = new System.Drawing.Size(223, 20);
            this.checkBoxFreezSaved.TabIndex = 17;
            this.checkBoxFreezSaved.Text = "Saved windows freezing";
            this.checkBoxFreezSaved.CheckStateChanged += new System.EventHandler(this.checkBoxFreezSaved_CheckStateChanged);
            // 
            // checkBoxFreezeAll
            // 
            this.checkBoxFreezeAll.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxFreezeAll.Location = new System.Drawing.Point(280, 16);
            this.checkBoxFreezeAll.Name = "checkBoxFreezeAll";
            this.checkBoxFreezeAll.Size = new System.Drawing.Size(223, 20);
            this.checkBoxFreezeAll.TabIndex = 16;
            this.checkBoxFreezeAll.Text = "All windows freezing";
            this.checkBoxFreezeAll.CheckStateChanged += new System.EventHandler(this.checkBoxFreezeAll_CheckStateChanged);
            // 
            // radioIconNone
            // 
            this.radioIconNone.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioIconNone.Location = new System.Drawing.Point(380, 65);
            this.radioIconNone.Name = "radioIconNone";
            this.radioIconNone.Size = new System.Drawing.Size(110, 20);
            this.radioIconNone.TabIndex = 13;
            this.radioIconNone.TabStop = false;
            this.radioIconNone.Text = "None";
            this.radioIconNone.CheckedChanged += new System.EventHandler(this.radioIcons_CheckedChanged);
            // 
            // radioIconSmall
            // 
            this.radioIconSmall.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioIconSmall.Location = new System.Drawing.Point(260, 65);
            this.radioIconSmall.Name = "radioIconSmall";
            this.radioIconSmall.Size = new System.Drawing.Size(110, 20);
            this.radioIconSmall.TabIndex = 12;
            this.radioIconSmall.TabStop = false;
            this.radioIconSmall.Text = "Small icons";
            this.radioIconSmall.CheckedChanged += new System.EventHandler(this.radioIcons_CheckedChanged);
            // 
            // radioIconBig
            // 
            this.radioIconBig.Checked = true;
            this.radioIconBig.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioIconBig.Location = new System.Drawing.Point(140, 65);
            this.radioIconBig.Name = "radioIconBig";
            this.radioIconBig.Size = new System.Drawing.Size(110, 20);
            this.radioIconBig.TabIndex = 11;
            this.radioIconBig.Text = "Big icons";
            this.radioIconBig.CheckedChanged += new System.EventHandler(this.radioIcons_CheckedChanged);
            // 
            // checkBoxLeft
            // 
            this.checkBoxLeft.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxLeft.Location = new System.Drawing.Point(6, 19);
            this.checkBoxLeft.Name = "checkBoxLeft";
            this.checkBoxLeft.Size = new System.Drawing.Size(223, 20);
            this.checkBoxLeft.TabIndex = 8;
            this.checkBoxLeft.Text = "Left hand sidebar";
            this.checkBoxLeft.CheckStateChanged += new System.EventHandler(this.checkBoxLeft_CheckStateChanged);
            // 
            // checkBoxEditor
            // 
            this.checkBoxEditor.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxEditor.Location = new System.Drawing.Point(6, 42);
            this.checkBoxEditor.Name = "checkBoxEditor";
            this.checkBoxEditor.Size = new System.Drawing.Size(223, 20);
            this.checkBoxEditor.TabIndex = 8;
            this.checkBoxEditor.Text = "Editor new";
            this.checkBoxEditor.CheckStateChanged += new System.EventHandler(this.checkBoxEditor_CheckStateChanged);
            // 
            // labelIcons
            // 
            this.labelIcons.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelIcons.Location = new System.Drawing.Point(2, 65);
            this.labelIcons.Name = "labelIcons";
            this.labelIcons.Size = new System.Drawing.Size(130, 20);
            this.labelIcons.Text = "Directory icons:";
            // 
            // labelVis
            // 
            this.labelVis.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelVis.Location = new System.Drawing.Point(2, 2);
            this.labelVis.Name = "labelVis";
            this.labelVis.Size = new System.Drawing.Size(501, 20);
            this.labelVis.Text = "Visualization";
            // 
            // btnCancel1
            // 
            this.btnCancel1.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel1.BorderRounded = true;
            this.btnCancel1.BorderStyle = Btn.tBorderStyle.Double;
            this.btnCancel1.ButtonImage = null;
            this.btnCancel1.ButtonSecondImage = null;
            this.btnCancel1.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel1.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel1.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnCancel1.Location = new System.Drawing.Point(436, 284);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnCancel1.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnCancel1.Size = new System.Drawing.Size(74, 52);
            this.btnCancel1.StayDown = false;
            this.btnCancel1.TabIndex = 6;
            this.btnCancel1.Text = "Cancel";
            this.btnCancel1.TransparentImage = false;
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDispl
            // 
            this.btnDispl.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnDispl.BorderRounded = true;
            this.btnDispl.BorderStyle = Btn.tBorderStyle.Double;
            this.btnDispl.ButtonImage = null;
            this.btnDispl.ButtonSecondImage = null;
            this.btnDispl.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDispl.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnDispl.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnDispl.Location = new System.Drawing.Point(435, 202);
            this.btnDispl.Name = "btnDispl";
            this.btnDispl.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnDispl.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnDispl.Size = new System.Drawing.Size(74, 76);
            this.btnDispl.StayDown = false;
            this.btnDispl.TabIndex = 5;
            this.btnDispl.Text = "Ok";
            this.btnDispl.TransparentImage = false;
            this.btnDispl.Click += new System.EventHandler(this.btnDispl_Click);
            // 
            // panelRes
            // 
            this.panelRes.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelRes.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelRes.Controls.Add(this.labelRes);
            this.panelRes.Controls.Add(this.checkSize3);
            this.panelRes.Controls.Add(this.checkSize2);
            this.panelRes.Controls.Add(this.checkSize1);
            this.panelRes.Controls.Add(this.checkRes2);
            this.panelRes.Controls.Add(this.radioRes3);
            this.panelRes.Controls.Add(this.radioRes2);
            this.panelRes.Controls.Add(this.radioRes1);
            this.panelRes.Controls.Add(this.checkRes1);
            this.panelRes.Location = new System.Drawing.Point(2, 218);
            this.panelRes.Name = "panelRes";
            this.panelRes.Size = new System.Drawing.Size(430, 118);
            // 
            // labelRes
            // 
            this.labelRes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelRes.Location = new System.Drawing.Point(3, 6);
            this.labelRes.Name = "labelRes";
            this.labelRes.Size = new System.Drawing.Size(420, 20);
            this.labelRes.Text = "Current resolution:";
            // 
            // checkSize3
            // 
            this.checkSize3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkSize3.Location = new System.Drawing.Point(168, 94);
            this.checkSize3.Name = "checkSize3";
            this.checkSize3.Size = new System.Drawing.Size(129, 20);
            this.checkSize3.TabIndex = 7;
            this.checkSize3.Text = "15\" LVDS";
            this.checkSize3.CheckStateChanged += new System.EventHandler(this.checkSize3_CheckStateChanged);
            // 
            // checkSize2
            // 
            this.checkSize2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkSize2.Location = new System.Drawing.Point(323, 94);
            this.checkSize2.Name = "checkSize2";
            this.checkSize2.Size = new System.Drawing.Size(102, 20);
            this.checkSize2.TabIndex = 6;
            this.checkSize2.Text = "19\" LVDS";
            this.checkSize2.CheckStateChanged += new System.EventHandler(this.checkSize2_CheckStateChanged);
            // 
            // checkSize1
            // 
            this.checkSize1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkSize1.Location = new System.Drawing.Point(20, 94);
            this.checkSize1.Name = "checkSize1";
            this.checkSize1.Size = new System.Drawing.Size(165, 20);
            this.checkSize1.TabIndex = 5;
            this.checkSize1.Text = "10.4\" LVDS";
            this.checkSize1.CheckStateChanged += new System.EventHandler(this.checkSize1_CheckStateChanged);
            // 
            // checkRes2
            // 
            this.checkRes2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkRes2.Location = new System.Drawing.Point(264, 66);
            this.checkRes2.Name = "checkRes2";
            this.checkRes2.Size = new System.Drawing.Size(100, 20);
            this.checkRes2.TabIndex = 4;
            this.checkRes2.Text = "32 bit";
            this.checkRes2.CheckStateChanged += new System.EventHandler(this.checkRes2_CheckStateChanged);
            // 
            // radioRes3
            // 
            this.radioRes3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioRes3.Location = new System.Drawing.Point(323, 40);
            this.radioRes3.Name = "radioRes3";
            this.radioRes3.Size = new System.Drawing.Size(100, 20);
            this.radioRes3.TabIndex = 3;
            this.radioRes3.Text = "1280x1024";
            this.radioRes3.CheckedChanged += new System.EventHandler(this.radioRes3_CheckedChanged);
            // 
            // radioRes2
            // 
            this.radioRes2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioRes2.Location = new System.Drawing.Point(168, 40);
            this.radioRes2.Name = "radioRes2";
            this.radioRes2.Size = new System.Drawing.Size(100, 20);
            this.radioRes2.TabIndex = 2;
            this.radioRes2.Text = "1024x768";
            this.radioRes2.CheckedChanged += new System.EventHandler(this.radioRes2_CheckedChanged);
            // 
            // radioRes1
            // 
            this.radioRes1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radioRes1.Location = new System.Drawing.Point(20, 40);
            this.radioRes1.Name = "radioRes1";
            this.radioRes1.Size = new System.Drawing.Size(100, 20);
            this.radioRes1.TabIndex = 1;
            this.radioRes1.Text = "800x600";
            this.radioRes1.CheckedChanged += new System.EventHandler(this.radioRes1_CheckedChanged);
            // 
            // checkRes1
            // 
            this.checkRes1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkRes1.Location = new System.Drawing.Point(85, 66);
            this.checkRes1.Name = "checkRes1";
            this.checkRes1.Size = new System.Drawing.Size(100, 20);
            this.checkRes1.TabIndex = 0;
            this.checkRes1.Text = "16 bit";
            this.checkRes1.CheckStateChanged += new System.EventHandler(this.checkRes1_CheckStateChanged);
            // 
            // DatePage
            // 
            this.DatePage.Controls.Add(this.panelReg);
            this.DatePage.Controls.Add(this.panelDate);
            this.DatePage.Controls.Add(this.btnCancel3);
            this.DatePage.Controls.Add(this.btnDate);
            this.DatePage.Location = new System.Drawing.Point(4, 25);
            this.DatePage.Name = "DatePage";
            this.DatePage.Size = new System.Drawing.Size(512, 339);
            this.DatePage.Text = "Date/Time";
            // 
            // panelReg
            // 
            this.panelReg.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelReg.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelReg.Controls.Add(this.labelReg);
            this.panelReg.Controls.Add(this.checkBoxRegKeys);
            this.panelReg.Controls.Add(this.btnRegSave);
            this.panelReg.Controls.Add(this.btnRegAllSave);
            this.panelReg.Controls.Add(this.btnRegLoad);
            this.panelReg.Location = new System.Drawing.Point(240, 2);
            this.panelReg.Name = "panelReg";
            this.panelReg.Size = new System.Drawing.Size(192, 335);
            // 
            // labelReg
            // 
            this.labelReg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelReg.Location = new System.Drawing.Point(2, 2);
            this.labelReg.Name = "labelReg";
            this.labelReg.Size = new System.Drawing.Size(187, 20);
            this.labelReg.Text = "Registry";
            // 
            // checkBoxRegKeys
            // 
            this.checkBoxRegKeys.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxRegKeys.Location = new System.Drawing.Point(10, 43);
            this.checkBoxRegKeys.Name = "checkBoxRegKeys";
            this.checkBoxRegKeys.Size = new System.Drawing.Size(155, 20);
            this.checkBoxRegKeys.TabIndex = 10;
            this.checkBoxRegKeys.Text = "All keys save";
            // 
            // btnRegSave
            // 
            this.btnRegSave.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnRegSave.BorderRounded = true;
            this.btnRegSave.BorderStyle = Btn.tBorderStyle.Double;
            this.btnRegSave.ButtonImage = null;
            this.btnRegSave.ButtonSecondImage = null;
            this.btnRegSave.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRegSave.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnRegSave.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnRegSave.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnRegSave.Location = new System.Drawing.Point(16, 147);
            this.btnRegSave.Name = "btnRegSave";
            this.btnRegSave.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnRegSave.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnRegSave.Size = new System.Drawing.Size(164, 34);
            this.btnRegSave.StayDown = false;
            this.btnRegSave.TabIndex = 11;
            this.btnRegSave.Text = "Registry export";
            this.btnRegSave.TransparentImage = false;
            this.btnRegSave.Click += new System.EventHandler(this.btnRegSave_Click);
            // 
            // btnRegAllSave
            // 
            this.btnRegAllSave.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnRegAllSave.BorderRounded = true;
            this.btnRegAllSave.BorderStyle = Btn.tBorderStyle.Double;
            this.btnRegAllSave.ButtonImage = null;
            this.btnRegAllSave.ButtonSecondImage = null;
            this.btnRegAllSave.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRegAllSave.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnRegAllSave.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnRegAllSave.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnRegAllSave.Location = new System.Drawing.Point(16, 225);
            this.btnRegAllSave.Name = "btnRegAllSave";
            this.btnRegAllSave.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnRegAllSave.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnRegAllSave.Size = new System.Drawing.Size(164, 34);
            this.btnRegAllSave.StayDown = false;
            this.btnRegAllSave.TabIndex = 17;
            this.btnRegAllSave.Text = "Registry save";
            this.btnRegAllSave.TransparentImage = false;
            this.btnRegAllSave.Click += new System.EventHandler(this.btnRegAllSave_Click);
            // 
            // btnRegLoad
            // 
            this.btnRegLoad.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnRegLoad.BorderRounded = true;
            this.btnRegLoad.BorderStyle = Btn.tBorderStyle.Double;
            this.btnRegLoad.ButtonImage = null;
            this.btnRegLoad.ButtonSecondImage = null;
            this.btnRegLoad.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnRegLoad.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnRegLoad.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnRegLoad.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnRegLoad.Location = new System.Drawing.Point(16, 79);
            this.btnRegLoad.Name = "btnRegLoad";
            this.btnRegLoad.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnRegLoad.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnRegLoad.Size = new System.Drawing.Size(164, 34);
            this.btnRegLoad.StayDown = false;
            this.btnRegLoad.TabIndex = 12;
            this.btnRegLoad.Text = "Registry import";
            this.btnRegLoad.TransparentImage = false;
            this.btnRegLoad.Click += new System.EventHandler(this.btnRegLoad_Click);
            // 
            // panelDate
            // 
            this.panelDate.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelDate.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelDate.Controls.Add(this.labelYear);
            this.panelDate.Controls.Add(this.numericYear);
            this.panelDate.Controls.Add(this.monthCalendar);
            this.panelDate.Controls.Add(this.labelTime);
            this.panelDate.Controls.Add(this.dateTimePicker);
            this.panelDate.Controls.Add(this.labelOpTime);
            this.panelDate.Location = new System.Drawing.Point(2, 2);
            this.panelDate.Name = "panelDate";
            this.panelDate.Size = new System.Drawing.Size(235, 335);
            // 
            // labelYear
            // 
            this.labelYear.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelYear.Location = new System.Drawing.Point(6, 10);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(79, 20);
            this.labelYear.Text = "Year:";
            // 
            // numericYear
            // 
            this.numericYear.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.numericYear.Location = new System.Drawing.Point(106, 8);
            this.numericYear.Maximum = new decimal(new int[] {
            9998,
            0,
            0,
            0});
            this.numericYear.Minimum = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.numericYear.Name = "numericYear";
            this.numericYear.Size = new System.Drawing.Size(100, 23);
            this.numericYear.TabIndex = 9;
            this.numericYear.Value = new decimal(new int[] {
            2011,
            0,
            0,
            0});
            this.numericYear.ValueChanged += new System.EventHandler(this.numericYear_ValueChanged);
            // 
            // monthCalendar
            // 
            this.monthCalendar.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.monthCalendar.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.monthCalendar.Location = new System.Drawing.Point(28, 35);
            this.monthCalendar.MaxSelectionCount = 1;
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.Size = new System.Drawing.Size(178, 185);
            this.monthCalendar.TabIndex = 7;
            this.monthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_DateChanged);
            // 
            // labelTime
            // 
            this.labelTime.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelTime.Location = new System.Drawing.Point(8, 226);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(148, 20);
            this.labelTime.Text = "Current time:";
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker.Location = new System.Drawing.Point(28, 249);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.ShowUpDown = true;
            this.dateTimePicker.Size = new System.Drawing.Size(178, 23);
            this.dateTimePicker.TabIndex = 8;
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // labelOpTime
            // 
            this.labelOpTime.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelOpTime.BorderStyle = NCTlib.VELRETORLabel.tBorderStyle.None;
            this.labelOpTime.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelOpTime.Location = new System.Drawing.Point(8, 286);
            this.labelOpTime.MultiLine = true;
            this.labelOpTime.Name = "labelOpTime";
            this.labelOpTime.ScrollEnable = false;
            this.labelOpTime.Size = new System.Drawing.Size(222, 43);
            this.labelOpTime.TabIndex = 11;
            this.labelOpTime.Text = "O.S. Time:";
            this.labelOpTime.TextAlign = NCTlib.VELRETORLabel.tTextAlign.MiddleLeft;
            this.labelOpTime.VisibleAllText = true;
            // 
            // btnCancel3
            // 
            this.btnCancel3.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel3.BorderRounded = true;
            this.btnCancel3.BorderStyle = Btn.tBorderStyle.Double;
            this.btnCancel3.ButtonImage = null;
            this.btnCancel3.ButtonSecondImage = null;
            this.btnCancel3.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel3.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel3.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnCancel3.Location = new System.Drawing.Point(436, 284);
            this.btnCancel3.Name = "btnCancel3";
            this.btnCancel3.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnCancel3.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnCancel3.Size = new System.Drawing.Size(74, 52);
            this.btnCancel3.StayDown = false;
            this.btnCancel3.TabIndex = 6;
            this.btnCancel3.Text = "Cancel";
            this.btnCancel3.TransparentImage = false;
            this.btnCancel3.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDate
            // 
            this.btnDate.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnDate.BorderRounded = true;
            this.btnDate.BorderStyle = Btn.tBorderStyle.Double;
            this.btnDate.ButtonImage = null;
            this.btnDate.ButtonSecondImage = null;
            this.btnDate.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDate.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnDate.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnDate.Location = new System.Drawing.Point(435, 202);
            this.btnDate.Name = "btnDate";
            this.btnDate.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnDate.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnDate.Size = new System.Drawing.Size(74, 76);
            this.btnDate.StayDown = false;
            this.btnDate.TabIndex = 5;
            this.btnDate.Text = "Ok";
            this.btnDate.TransparentImage = false;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // MemPage
            // 
            this.MemPage.Controls.Add(this.panelMem);
            this.MemPage.Location = new System.Drawing.Point(4, 25);
            this.MemPage.Name = "MemPage";
            this.MemPage.Size = new System.Drawing.Size(512, 339);
            this.MemPage.Text = "Memory";
            // 
            // panelMem
            // 
            this.panelMem.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelMem.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelMem.Controls.Add(this.labelMemExtra);
            this.panelMem.Controls.Add(this.labelMemSizePr);
            this.panelMem.Controls.Add(this.labelMemSizeSt);
            this.panelMem.Controls.Add(this.labelMemProg);
            this.panelMem.Controls.Add(this.labelMemStore);
            this.panelMem.Controls.Add(this.labelMemInfoS);
            this.panelMem.Controls.Add(this.trackMem);
            this.panelMem.Controls.Add(this.labelMemInfo);
            this.panelMem.Controls.Add(this.labelMem);
            this.panelMem.Location = new System.Drawing.Point(2, 2);
            this.panelMem.Name = "panelMem";
            this.panelMem.Size = new System.Drawing.Size(506, 335);
            // 
            // labelMemExtra
            // 
            this.labelMemExtra.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelMemExtra.Location = new System.Drawing.Point(6, 180);
            this.labelMemExtra.Name = "labelMemExtra";
            this.labelMemExtra.Size = new System.Drawing.Size(496, 150);
            this.labelMemExtra.Text = "Info:";
            // 
            // labelMemSizePr
            // 
            this.labelMemSizePr.BackColor = System.Drawing.Color.Blue;
            this.labelMemSizePr.Location = new System.Drawing.Point(303, 43);
            this.labelMemSizePr.Name = "labelMemSizePr";
            this.labelMemSizePr.Size = new System.Drawing.Size(187, 10);
            // 
            // labelMemSizeSt
            // 
            this.labelMemSizeSt.BackColor = System.Drawing.Color.Blue;
            this.labelMemSizeSt.Location = new System.Drawing.Point(20, 43);
            this.labelMemSizeSt.Name = "labelMemSizeSt";
            this.labelMemSizeSt.Size = new System.Drawing.Size(188, 10);
            // 
            // labelMemProg
            // 
            this.labelMemProg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelMemProg.Location = new System.Drawing.Point(375, 24);
            this.labelMemProg.Name = "labelMemProg";
            this.labelMemProg.Size = new System.Drawing.Size(117, 20);
            this.labelMemProg.Text = "Program:";
            this.labelMemProg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMemStore
            // 
            this.labelMemStore.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelMemStore.Location = new System.Drawing.Point(3, 24);
            this.labelMemStore.Name = "labelMemStore";
            this.labelMemStore.Size = new System.Drawing.Size(117, 20);
            this.labelMemStore.Text = "Storage:";
            // 
            // labelMemInfoS
            // 
            this.labelMemInfoS.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelMemInfoS.BorderStyle = NCTlib.VELRETORLabel.tBorderStyle.None;
            this.labelMemInfoS.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelMemInfoS.Location = new System.Drawing.Point(288, 90);
            this.labelMemInfoS.MultiLine = true;
            this.labelMemInfoS.Name = "labelMemInfoS";
            this.labelMemInfoS.ScrollEnable = false;
            this.labelMemInfoS.Size = new System.Drawing.Size(202, 76);
            this.labelMemInfoS.TabIndex = 5;
            this.labelMemInfoS.Text = "Memory:";
            this.labelMemInfoS.TextAlign = NCTlib.VELRETORLabel.tTextAlign.TopRight;
            this.labelMemInfoS.VisibleAllText = true;
            // 
            // trackMem
            // 
            this.trackMem.Location = new System.Drawing.Point(2, 44);
            this.trackMem.Maximum = 100;
            this.trackMem.Name = "trackMem";
            this.trackMem.Size = new System.Drawing.Size(500, 45);
            this.trackMem.TabIndex = 8;
            // 
            // labelMemInfo
            // 
            this.labelMemInfo.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelMemInfo.BorderStyle = NCTlib.VELRETORLabel.tBorderStyle.None;
            this.labelMemInfo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelMemInfo.Location = new System.Drawing.Point(6, 90);
            this.labelMemInfo.MultiLine = true;
            this.labelMemInfo.Name = "labelMemInfo";
            this.labelMemInfo.ScrollEnable = false;
            this.labelMemInfo.Size = new System.Drawing.Size(272, 76);
            this.labelMemInfo.TabIndex = 9;
            this.labelMemInfo.Text = "Memory:";
            this.labelMemInfo.TextAlign = NCTlib.VELRETORLabel.tTextAlign.TopLeft;
            this.labelMemInfo.VisibleAllText = true;
            // 
            // labelMem
            // 
            this.labelMem.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelMem.Location = new System.Drawing.Point(2, 4);
            this.labelMem.Name = "labelMem";
            this.labelMem.Size = new System.Drawing.Size(501, 20);
            this.labelMem.Text = "Memory:";
            // 
            // IPPage
            // 
            this.IPPage.Controls.Add(this.webBrowser);
            this.IPPage.Controls.Add(this.labelIPAddress);
            this.IPPage.Controls.Add(this.btnGetIP);
            this.IPPage.Controls.Add(this.btnCancel2);
            this.IPPage.Controls.Add(this.btnIP);
            this.IPPage.Controls.Add(this.panelIP);
            this.IPPage.Location = new System.Drawing.Point(4, 25);
            this.IPPage.Name = "IPPage";
            this.IPPage.Size = new System.Drawing.Size(512, 339);
            this.IPPage.Text = "IP";
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(280, 110);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(150, 226);
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelIPAddress.Location = new System.Drawing.Point(296, 84);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(187, 23);
            this.labelIPAddress.Text = "IP: 0.0.0.0";
            // 
            // btnGetIP
            // 
            this.btnGetIP.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnGetIP.BorderRounded = true;
            this.btnGetIP.BorderStyle = Btn.tBorderStyle.Double;
            this.btnGetIP.ButtonImage = null;
            this.btnGetIP.ButtonSecondImage = null;
            this.btnGetIP.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnGetIP.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnGetIP.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnGetIP.Location = new System.Drawing.Point(301, 18);
            this.btnGetIP.Name = "btnGetIP";
            this.btnGetIP.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnGetIP.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnGetIP.Size = new System.Drawing.Size(183, 50);
            this.btnGetIP.StayDown = false;
            this.btnGetIP.TabIndex = 10;
            this.btnGetIP.Text = "Get WAN IPv4";
            this.btnGetIP.TransparentImage = false;
            this.btnGetIP.Click += new System.EventHandler(this.btnGetIP_Click);
            // 
            // btnCancel2
            // 
            this.btnCancel2.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel2.BorderRounded = true;
            this.btnCancel2.BorderStyle = Btn.tBorderStyle.Double;
            this.btnCancel2.ButtonImage = null;
            this.btnCancel2.ButtonSecondImage = null;
            this.btnCancel2.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel2.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel2.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnCancel2.Location = new System.Drawing.Point(435, 284);
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnCancel2.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnCancel2.Size = new System.Drawing.Size(74, 52);
            this.btnCancel2.StayDown = false;
            this.btnCancel2.TabIndex = 8;
            this.btnCancel2.Text = "Cancel";
            this.btnCancel2.TransparentImage = false;
            this.btnCancel2.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnIP
            // 
            this.btnIP.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnIP.BorderRounded = true;
            this.btnIP.BorderStyle = Btn.tBorderStyle.Double;
            this.btnIP.ButtonImage = null;
            this.btnIP.ButtonSecondImage = null;
            this.btnIP.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnIP.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnIP.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnIP.Location = new System.Drawing.Point(435, 202);
            this.btnIP.Name = "btnIP";
            this.btnIP.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnIP.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnIP.Size = new System.Drawing.Size(74, 76);
            this.btnIP.StayDown = false;
            this.btnIP.TabIndex = 7;
            this.btnIP.Text = "Ok";
            this.btnIP.TransparentImage = false;
            this.btnIP.Click += new System.EventHandler(this.btnIP_Click);
            // 
            // panelIP
            // 
            this.panelIP.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelIP.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelIP.Controls.Add(this.labelCName);
            this.panelIP.Controls.Add(this.labelAdapter);
            this.panelIP.Controls.Add(this.comboAdapter);
            this.panelIP.Controls.Add(this.checkDHCP);
            this.panelIP.Controls.Add(this.labelSWins);
            this.panelIP.Controls.Add(this.labelPWins);
            this.panelIP.Controls.Add(this.textBoxPWins);
            this.panelIP.Controls.Add(this.textBoxSWins);
            this.panelIP.Controls.Add(this.labelSDns);
            this.panelIP.Controls.Add(this.textBoxSDns);
            this.panelIP.Controls.Add(this.labelPDns);
            this.panelIP.Controls.Add(this.textBoxPDns);
            this.panelIP.Controls.Add(this.labelStaticGate);
            this.panelIP.Controls.Add(this.labelStaticMask);
            this.panelIP.Controls.Add(this.labelStaticIP);
            this.panelIP.Controls.Add(this.labelGateway);
            this.panelIP.Controls.Add(this.textBoxGateway);
            this.panelIP.Controls.Add(this.labelIP);
            this.panelIP.Controls.Add(this.textBoxIP);
            this.panelIP.Controls.Add(this.textBoxSubnet);
            this.panelIP.Controls.Add(this.labelSubnet);
            this.panelIP.Location = new System.Drawing.Point(2, 2);
            this.panelIP.Name = "panelIP";
            this.panelIP.Size = new System.Drawing.Size(270, 335);
            // 
            // labelCName
            // 
            this.labelCName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelCName.Location = new System.Drawing.Point(2, 6);
            this.labelCName.Name = "labelCName";
            this.labelCName.Size = new System.Drawing.Size(264, 20);
            this.labelCName.Text = "Host Name:";
            // 
            // labelAdapter
            // 
            this.labelAdapter.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelAdapter.Location = new System.Drawing.Point(2, 35);
            this.labelAdapter.Name = "labelAdapter";
            this.labelAdapter.Size = new System.Drawing.Size(70, 20);
            this.labelAdapter.Text = "Adapter:";
            // 
            // comboAdapter
            // 
            this.comboAdapter.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboAdapter.Location = new System.Drawing.Point(72, 30);
            this.comboAdapter.Name = "comboAdapter";
            this.comboAdapter.Size = new System.Drawing.Size(190, 40);
            this.comboAdapter.Items.Add("");
            this.comboAdapter.SelectedIndex = 0;
            this.comboAdapter.SelectedIndexChanged += new System.EventHandler(this.comboAdapter_SelectedIndexChanged);
            // 
            // checkDHCP
            // 
            this.checkDHCP.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkDHCP.Location = new System.Drawing.Point(142, 162);
            this.checkDHCP.Name = "checkDHCP";
            this.checkDHCP.Size = new System.Drawing.Size(100, 20);
            this.checkDHCP.TabIndex = 36;
            this.checkDHCP.Text = "DHCP";
            this.checkDHCP.CheckStateChanged += new System.EventHandler(this.checkDHCP_CheckStateChanged);
            // 
            // labelSWins
            // 
            this.labelSWins.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelSWins.Location = new System.Drawing.Point(2, 296);
            this.labelSWins.Name = "labelSWins";
            this.labelSWins.Size = new System.Drawing.Size(133, 20);
            this.labelSWins.Text = "Secondary WINS:";
            // 
            // labelPWins
            // 
            this.labelPWins.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelPWins.Location = new System.Drawing.Point(2, 260);
            this.labelPWins.Name = "labelPWins";
            this.labelPWins.Size = new System.Drawing.Size(133, 20);
            this.labelPWins.Text = "Primary WINS:";
            // 
            // textBoxPWins
            // 
            this.textBoxPWins.AllEnabled = true;
            this.textBoxPWins.Location = new System.Drawing.Point(142, 258);
            this.textBoxPWins.Name = "textBoxPWins";
            this.textBoxPWins.Size = new System.Drawing.Size(100, 23);
            this.textBoxPWins.TabIndex = 27;
            this.textBoxPWins.TextChanged += new System.EventHandler(this.textBoxGateway_TextChanged);
            this.textBoxPWins.Validated += new System.EventHandler(this.textBoxPWins_Validated);
            // 
            // textBoxSWins
            // 
            this.textBoxSWins.AllEnabled = true;
            this.textBoxSWins.Location = new System.Drawing.Point(142, 294);
            this.textBoxSWins.Name = "textBoxSWins";
            this.textBoxSWins.Size = new System.Drawing.Size(100, 23);
            this.textBoxSWins.TabIndex = 30;
            this.textBoxSWins.TextChanged += new System.EventHandler(this.textBoxGateway_TextChanged);
            this.textBoxSWins.Validated += new System.EventHandler(this.textBoxSWins_Validated);
            // 
            // labelSDns
            // 
            this.labelSDns.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelSDns.Location = new System.Drawing.Point(2, 225);
            this.labelSDns.Name = "labelSDns";
            this.labelSDns.Size = new System.Drawing.Size(133, 20);
            this.labelSDns.Text = "Secondary DNS:";
            // 
            // textBoxSDns
            // 
            this.textBoxSDns.AllEnabled = true;
            this.textBoxSDns.Location = new System.Drawing.Point(142, 223);
            this.textBoxSDns.Name = "textBoxSDns";
            this.textBoxSDns.Size = new System.Drawing.Size(100, 23);
            this.textBoxSDns.TabIndex = 24;
            this.textBoxSDns.TextChanged += new System.EventHandler(this.textBoxGateway_TextChanged);
            this.textBoxSDns.Validated += new System.EventHandler(this.textBoxSDns_Validated);
            // 
            // labelPDns
            // 
            this.labelPDns.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelPDns.Location = new System.Drawing.Point(2, 190);
            this.labelPDns.Name = "labelPDns";
            this.labelPDns.Size = new System.Drawing.Size(133, 20);
            this.labelPDns.Text = "Primary DNS:";
            // 
            // textBoxPDns
            // 
            this.textBoxPDns.AllEnabled = true;
            this.textBoxPDns.Location = new System.Drawing.Point(142, 188);
            this.textBoxPDns.Name = "textBoxPDns";
            this.textBoxPDns.Size = new System.Drawing.Size(100, 23);
            this.textBoxPDns.TabIndex = 21;
            this.textBoxPDns.TextChanged += new System.EventHandler(this.textBoxGateway_TextChanged);
            this.textBoxPDns.Validated += new System.EventHandler(this.textBoxPDns_Validated);
            // 
            // labelGateway
            // 
            this.labelGateway.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelGateway.Location = new System.Drawing.Point(2, 135);
            this.labelGateway.Name = "labelGateway";
            this.labelGateway.Size = new System.Drawing.Size(133, 20);
            this.labelGateway.Text = "Default Gateway:";
            // 
            // textBoxGateway
            // 
            this.textBoxGateway.AllEnabled = true;
            this.textBoxGateway.Location = new System.Drawing.Point(142, 133);
            this.textBoxGateway.Name = "textBoxGateway";
            this.textBoxGateway.Size = new System.Drawing.Size(100, 23);
            this.textBoxGateway.TabIndex = 16;
            this.textBoxGateway.TextChanged += new System.EventHandler(this.textBoxGateway_TextChanged);
            this.textBoxGateway.Validated += new System.EventHandler(this.textBoxGateway_Validated);
            // 
            // labelIP
            // 
            this.labelIP.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelIP.Location = new System.Drawing.Point(2, 74);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(133, 20);
            this.labelIP.Text = "IP Address:";
            // 
            // labelStaticIP
            // 
            this.labelStaticIP.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelStaticIP.Location = new System.Drawing.Point(142, 72);
            this.labelStaticIP.Name = "labelStaticIP";
            this.labelStaticIP.Size = new System.Drawing.Size(100, 23);
            this.labelStaticIP.Text = "0.0.0.0";
            this.labelStaticIP.Visible = false;
            // 
            // labelStaticMask
            // 
            this.labelStaticMask.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelStaticMask.Location = new System.Drawing.Point(142, 103);
            this.labelStaticMask.Name = "labelStaticMask";
            this.labelStaticMask.Size = new System.Drawing.Size(100, 23);
            this.labelStaticMask.Text = "0.0.0.0";
            this.labelStaticMask.Visible = false;
            // 
            // labelStaticGate
            // 
            this.labelStaticGate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelStaticGate.Location = new System.Drawing.Point(142, 134);
            this.labelStaticGate.Name = "labelStaticGate";
            this.labelStaticGate.Size = new System.Drawing.Size(100, 23);
            this.labelStaticGate.Text = "0.0.0.0";
            this.labelStaticGate.Visible = false;
            // 
            // textBoxIP
            // 
            this.textBoxIP.AllEnabled = true;
            this.textBoxIP.Location = new System.Drawing.Point(142, 72);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(100, 23);
            this.textBoxIP.TabIndex = 11;
            this.textBoxIP.TextChanged += new System.EventHandler(this.textBoxGateway_TextChanged);
            this.textBoxIP.Validated += new System.EventHandler(this.textBoxIP_Validated);
            // 
            // textBoxSubnet
            // 
            this.textBoxSubnet.AllEnabled = true;
            this.textBoxSubnet.Location = new System.Drawing.Point(142, 103);
            this.textBoxSubnet.Name = "textBoxSubnet";
            this.textBoxSubnet.Size = new System.Drawing.Size(100, 23);
            this.textBoxSubnet.TabIndex = 13;
            this.textBoxSubnet.TextChanged += new System.EventHandler(this.textBoxGateway_TextChanged);
            this.textBoxSubnet.Validated += new System.EventHandler(this.textBoxSubnet_Validated);
            // 
            // labelSubnet
            // 
            this.labelSubnet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelSubnet.Location = new System.Drawing.Point(2, 105);
            this.labelSubnet.Name = "labelSubnet";
            this.labelSubnet.Size = new System.Drawing.Size(133, 20);
            this.labelSubnet.Text = "Subnet Mask:";
            // 
            // SystemPage
            // 
            this.SystemPage.Controls.Add(this.panelBackup);
            this.SystemPage.Location = new System.Drawing.Point(4, 25);
            this.SystemPage.Name = "SystemPage";
            this.SystemPage.Size = new System.Drawing.Size(512, 339);
            this.SystemPage.Text = "System";
            // 
            // panelBackup
            // 
            this.panelBackup.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelBackup.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelBackup.Controls.Add(this.labelDescr);
            this.panelBackup.Controls.Add(this.textBoxDescr);
            this.panelBackup.Controls.Add(this.progressBar);
            this.panelBackup.Controls.Add(this.labelProgressSave);
            this.panelBackup.Controls.Add(this.panelLastLogs);
            this.panelBackup.Controls.Add(this.btnBackupSave);
            this.panelBackup.Controls.Add(this.labelBackup);
            this.panelBackup.Controls.Add(this.checkBoxLogs);
            this.panelBackup.Location = new System.Drawing.Point(2, 2);
            this.panelBackup.Name = "panelBackup";
            this.panelBackup.Size = new System.Drawing.Size(430, 335);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(10, 270);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(410, 40);
            this.progressBar.Visible = true;
            // 
            // labelProgressSave
            // 
            this.labelProgressSave.Location = new System.Drawing.Point(10, 315);
            this.labelProgressSave.Name = "labelProgressSave";
            this.labelProgressSave.Size = new System.Drawing.Size(410, 19);
            // 
            // panelLastLogs
            // 
            this.panelLastLogs.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelLastLogs.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelLastLogs.Controls.Add(this.labelLastLogs);
            this.panelLastLogs.Controls.Add(this.radio3week2);
            this.panelLastLogs.Controls.Add(this.radio1day);
            this.panelLastLogs.Controls.Add(this.radio2week1);
            this.panelLastLogs.Location = new System.Drawing.Point(10, 54);
            this.panelLastLogs.Name = "panelLastLogs";
            this.panelLastLogs.Size = new System.Drawing.Size(410, 55);
            // 
            // labelLastLogs
            // 
            this.labelLastLogs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelLastLogs.Location = new System.Drawing.Point(2, 4);
            this.labelLastLogs.Name = "labelLastLogs";
            this.labelLastLogs.Size = new System.Drawing.Size(406, 20);
            this.labelLastLogs.Text = "Last";
            // 
            // radio3week2
            // 
            this.radio3week2.Enabled = false;
            this.radio3week2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radio3week2.Location = new System.Drawing.Point(270, 30);
            this.radio3week2.Name = "radio3week2";
            this.radio3week2.Size = new System.Drawing.Size(120, 20);
            this.radio3week2.TabIndex = 48;
            this.radio3week2.TabStop = false;
            this.radio3week2.Text = "2 week";
            // 
            // radio1day
            // 
            this.radio1day.Enabled = false;
            this.radio1day.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radio1day.Location = new System.Drawing.Point(10, 30);
            this.radio1day.Name = "radio1day";
            this.radio1day.Size = new System.Drawing.Size(120, 20);
            this.radio1day.TabIndex = 46;
            this.radio1day.Text = "1 day";
            // 
            // radio2week1
            // 
            this.radio2week1.Checked = true;
            this.radio2week1.Enabled = false;
            this.radio2week1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radio2week1.Location = new System.Drawing.Point(140, 30);
            this.radio2week1.Name = "radio2week1";
            this.radio2week1.Size = new System.Drawing.Size(120, 20);
            this.radio2week1.TabIndex = 47;
            this.radio2week1.TabStop = false;
            this.radio2week1.Text = "1 week";
            // 
            // btnBackupSave
            // 
            this.btnBackupSave.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnBackupSave.BorderRounded = true;
            this.btnBackupSave.BorderStyle = Btn.tBorderStyle.Double;
            this.btnBackupSave.ButtonImage = null;
            this.btnBackupSave.ButtonSecondImage = null;
            this.btnBackupSave.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnBackupSave.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnBackupSave.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.btnBackupSave.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.btnBackupSave.Location = new System.Drawing.Point(10, 215);
            this.btnBackupSave.Name = "btnBackupSave";
            this.btnBackupSave.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnBackupSave.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnBackupSave.Size = new System.Drawing.Size(410, 50);
            this.btnBackupSave.StayDown = false;
            this.btnBackupSave.TabIndex = 44;
            this.btnBackupSave.Text = "Save backup";
            this.btnBackupSave.TransparentImage = false;
            this.btnBackupSave.Click += new System.EventHandler(this.btnBackupSave_Click);
            // 
            // labelBackup
            // 
            this.labelBackup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelBackup.Location = new System.Drawing.Point(2, 6);
            this.labelBackup.Name = "labelBackup";
            this.labelBackup.Size = new System.Drawing.Size(264, 20);
            this.labelBackup.Text = "Backup:";
            // 
            // checkBoxLogs
            // 
            this.checkBoxLogs.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxLogs.Location = new System.Drawing.Point(10, 30);
            this.checkBoxLogs.Name = "checkBoxLogs";
            this.checkBoxLogs.Size = new System.Drawing.Size(410, 20);
            this.checkBoxLogs.TabIndex = 36;
            this.checkBoxLogs.Text = "Export Logs and error.txt";
            this.checkBoxLogs.CheckStateChanged += new System.EventHandler(this.checkBoxLogs_CheckStateChanged);
            // 
            // SecurityPage
            // 
            this.SecurityPage.Controls.Add(this.panelSecurity);
            this.SecurityPage.Location = new System.Drawing.Point(4, 25);
            this.SecurityPage.Name = "SecurityPage";
            this.SecurityPage.Size = new System.Drawing.Size(512, 339);
            this.SecurityPage.Text = "Security";
            // 
            // panelSecurity
            // 
            this.panelSecurity.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelSecurity.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelSecurity.Controls.Add(this.nPanel_TimMod);
            this.panelSecurity.Controls.Add(this.nPanel_ESMod);
            this.panelSecurity.Controls.Add(this.textPermissions);
            this.panelSecurity.Location = new System.Drawing.Point(2, 2);
            this.panelSecurity.Name = "panelSecurity";
            this.panelSecurity.Size = new System.Drawing.Size(507, 334);
            // 
            // nPanel_TimMod
            // 
            this.nPanel_TimMod.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.nPanel_TimMod.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.nPanel_TimMod.Controls.Add(this.label_AddTime);
            this.nPanel_TimMod.Controls.Add(this.buttonDelay);
            this.nPanel_TimMod.Location = new System.Drawing.Point(363, 239);
            this.nPanel_TimMod.Name = "nPanel_TimMod";
            this.nPanel_TimMod.Size = new System.Drawing.Size(136, 88);
            // 
            // label_AddTime
            // 
            this.label_AddTime.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label_AddTime.BorderStyle = NCTlib.VELRETORLabel.tBorderStyle.None;
            this.label_AddTime.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label_AddTime.Location = new System.Drawing.Point(3, 3);
            this.label_AddTime.MultiLine = false;
            this.label_AddTime.Name = "label_AddTime";
            this.label_AddTime.ScrollEnable = false;
            this.label_AddTime.Size = new System.Drawing.Size(130, 18);
            this.label_AddTime.TabIndex = 12;
            this.label_AddTime.Text = "Additional Time";
            this.label_AddTime.TextAlign = NCTlib.VELRETORLabel.tTextAlign.MiddleCenter;
            this.label_AddTime.VisibleAllText = true;
            // 
            // buttonDelay
            // 
            this.buttonDelay.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.buttonDelay.BorderRounded = true;
            this.buttonDelay.BorderStyle = Btn.tBorderStyle.Double;
            this.buttonDelay.ButtonImage = null;
            this.buttonDelay.ButtonSecondImage = null;
            this.buttonDelay.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonDelay.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonDelay.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.buttonDelay.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.buttonDelay.Location = new System.Drawing.Point(30, 27);
            this.buttonDelay.Name = "buttonDelay";
            this.buttonDelay.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.buttonDelay.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.buttonDelay.Size = new System.Drawing.Size(75, 40);
            this.buttonDelay.StayDown = false;
            this.buttonDelay.TabIndex = 3;
            this.buttonDelay.Text = "Set";
            this.buttonDelay.TransparentImage = false;
            this.buttonDelay.Click += new System.EventHandler(this.buttonDelay_Click);
            // 
            // nPanel_ESMod
            // 
            this.nPanel_ESMod.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.nPanel_ESMod.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.nPanel_ESMod.Controls.Add(this.labelOptMod);
            this.nPanel_ESMod.Controls.Add(this.buttonGenerate);
            this.nPanel_ESMod.Controls.Add(this.labelProgress);
            this.nPanel_ESMod.Controls.Add(this.comboPermType);
            this.nPanel_ESMod.Controls.Add(this.buttonOpen);
            this.nPanel_ESMod.Location = new System.Drawing.Point(6, 239);
            this.nPanel_ESMod.Name = "nPanel_ESMod";
            this.nPanel_ESMod.Size = new System.Drawing.Size(351, 88);
            // 
            // labelOptMod
            // 
            this.labelOptMod.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelOptMod.BorderStyle = NCTlib.VELRETORLabel.tBorderStyle.None;
            this.labelOptMod.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelOptMod.Location = new System.Drawing.Point(3, 3);
            this.labelOptMod.MultiLine = false;
            this.labelOptMod.Name = "labelOptMod";
            this.labelOptMod.ScrollEnable = false;
            this.labelOptMod.Size = new System.Drawing.Size(345, 18);
            this.labelOptMod.TabIndex = 11;
            this.labelOptMod.TabStop = false;
            this.labelOptMod.Text = "File operations:";
            this.labelOptMod.TextAlign = NCTlib.VELRETORLabel.tTextAlign.MiddleLeft;
            this.labelOptMod.VisibleAllText = true;
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.buttonGenerate.BorderRounded = true;
            this.buttonGenerate.BorderStyle = Btn.tBorderStyle.Double;
            this.buttonGenerate.ButtonImage = null;
            this.buttonGenerate.ButtonSecondImage = null;
            this.buttonGenerate.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonGenerate.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonGenerate.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.buttonGenerate.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.buttonGenerate.Location = new System.Drawing.Point(186, 27);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.buttonGenerate.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.buttonGenerate.Size = new System.Drawing.Size(75, 40);
            this.buttonGenerate.StayDown = false;
            this.buttonGenerate.TabIndex = 7;
            this.buttonGenerate.Text = "File Save";
            this.buttonGenerate.TransparentImage = false;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelProgress
            // 
            this.labelProgress.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelProgress.BorderStyle = NCTlib.VELRETORLabel.tBorderStyle.None;
            this.labelProgress.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelProgress.Location = new System.Drawing.Point(5, 64);
            this.labelProgress.MultiLine = false;
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.ScrollEnable = false;
            this.labelProgress.Size = new System.Drawing.Size(175, 21);
            this.labelProgress.TabIndex = 6;
            this.labelProgress.TabStop = false;
            this.labelProgress.Text = "Progress...";
            this.labelProgress.TextAlign = NCTlib.VELRETORLabel.tTextAlign.MiddleLeft;
            this.labelProgress.VisibleAllText = true;
            // 
            // comboPermType
            // 
            this.comboPermType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboPermType.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.comboPermType.Location = new System.Drawing.Point(5, 34);
            this.comboPermType.Name = "comboPermType";
            this.comboPermType.Size = new System.Drawing.Size(175, 24);
            this.comboPermType.TabIndex = 10;
            this.comboPermType.SelectedIndexChanged += new System.EventHandler(this.comboPermType_SelectedIndexChanged);
            // 
            // buttonOpen
            // 
            this.buttonOpen.BorderColor = System.Drawing.SystemColors.ControlLight;
            this.buttonOpen.BorderRounded = true;
            this.buttonOpen.BorderStyle = Btn.tBorderStyle.Double;
            this.buttonOpen.ButtonImage = null;
            this.buttonOpen.ButtonSecondImage = null;
            this.buttonOpen.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonOpen.InactiveBackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonOpen.InactiveBorderColor = System.Drawing.SystemColors.ControlLight;
            this.buttonOpen.InactiveForeColor = System.Drawing.SystemColors.GrayText;
            this.buttonOpen.Location = new System.Drawing.Point(267, 27);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.SelectedBackColor = System.Drawing.SystemColors.Highlight;
            this.buttonOpen.SelectedForeColor = System.Drawing.SystemColors.HighlightText;
            this.buttonOpen.Size = new System.Drawing.Size(75, 40);
            this.buttonOpen.StayDown = false;
            this.buttonOpen.TabIndex = 9;
            this.buttonOpen.Text = "File Open";
            this.buttonOpen.TransparentImage = false;
            this.buttonOpen.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // textPermissions
            // 
            this.textPermissions.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.textPermissions.BorderStyle = NCTlib.VELRETORLabel.tBorderStyle.Single;
            this.textPermissions.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.textPermissions.Location = new System.Drawing.Point(6, 7);
            this.textPermissions.MultiLine = true;
            this.textPermissions.Name = "textPermissions";
            this.textPermissions.ScrollEnable = false;
            this.textPermissions.Size = new System.Drawing.Size(493, 226);
            this.textPermissions.TabIndex = 11;
            this.textPermissions.TabStop = false;
            this.textPermissions.TextAlign = NCTlib.VELRETORLabel.tTextAlign.TopLeft;
            this.textPermissions.VisibleAllText = true;
            // 
            // textBoxDescr
            // 
            this.textBoxDescr.AllEnabled = true;
            this.textBoxDescr.Location = new System.Drawing.Point(118, 111);
            this.textBoxDescr.Multiline = true;
            this.textBoxDescr.Name = "textBoxDescr";
            this.textBoxDescr.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDescr.Size = new System.Drawing.Size(302, 100);
            this.textBoxDescr.TabIndex = 46;
            // 
            // labelDescr
            // 
            this.labelDescr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelDescr.Location = new System.Drawing.Point(12, 111);
            this.labelDescr.Name = "labelDescr";
            this.labelDescr.Size = new System.Drawing.Size(104, 100);
            this.labelDescr.Text = "Error description:";
            // 
            // panelSysLang
            // 
            this.panelSysLang.BorderColor = System.Drawing.SystemColors.GrayText;
            this.panelSysLang.BorderStyle = NCTlib.VELRETORPanel.tBorderStyle.Single;
            this.panelSysLang.Controls.Add(this.comboSysLang);
            this.panelSysLang.Controls.Add(this.labelSysLang);
            this.panelSysLang.Location = new System.Drawing.Point(2, 96);
            this.panelSysLang.Name = "panelSysLang";
            this.panelSysLang.Size = new System.Drawing.Size(506, 34);
            // 
            // comboSysLang
            // 
            this.comboSysLang.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboSysLang.Location = new System.Drawing.Point(200, 5);
            this.comboSysLang.Name = "comboSysLang";
            this.comboSysLang.Size = new System.Drawing.Size(300, 25);
            this.comboSysLang.TabIndex = 1;
            this.comboSysLang.SelectedIndexChanged += new System.EventHandler(this.comboSysLang_SelectedIndexChanged);
            // 
            // labelSysLang
            // 
            this.labelSysLang.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelSysLang.Location = new System.Drawing.Point(2, 8);
            this.labelSysLang.Name = "labelSysLang";
            this.labelSysLang.Size = new System.Drawing.Size(192, 20);
            this.labelSysLang.Text = "System language:";
            // 
            // StyleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(524, 394);
            this.ClientSizeMain = new System.Drawing.Size(520, 368);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StyleForm";
            this.Text = "Settings";
            this.ClientPanel.ResumeLayout(false);
            this.SettingsTab.ResumeLayout(false);
            this.StylesPage.ResumeLayout(false);
            this.StylesTab.ResumeLayout(false);
            this.Brown.ResumeLayout(false);
            this.Blue.ResumeLayout(false);
            this.Gray.ResumeLayout(false);
            this.SettingsPage.ResumeLayout(false);
            this.panelSound.ResumeLayout(false);
            this.panelMOP.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelKey.ResumeLayout(false);
            this.DisplayPage.ResumeLayout(false);
            this.panelHelp.ResumeLayout(false);
            this.panelCal.ResumeLayout(false);
            this.panelScreen.ResumeLayout(false);
            this.panelRes.ResumeLayout(false);
            this.DatePage.ResumeLayout(false);
            this.panelReg.ResumeLayout(false);
            this.panelDate.ResumeLayout(false);
            this.MemPage.ResumeLayout(false);
            this.panelMem.ResumeLayout(false);
            this.IPPage.ResumeLayout(false);
            this.panelIP.ResumeLayout(false);
            this.SystemPage.ResumeLayout(false);
            this.panelBackup.ResumeLayout(false);
            this.panelLastLogs.ResumeLayout(false);
            this.SecurityPage.ResumeLayout(false);
            this.panelSecurity.ResumeLayout(false);
            this.nPanel_TimMod.ResumeLayout(false);
            this.nPanel_ESMod.ResumeLayout(false);
            this.panelSysLang.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
