#region Using directives

using System.Windows.Forms;
using JallaVo;
using NCTlib;

#endregion

namespace CalraDor
{
  public partial class StyleForm : TouchForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private VelretorMenuItem miTouchCal;
    private VelretorMenuItem menuItem2;
    private VelretorMenuItem menuItem3;
    private VelretorMenuItem menuItem4;
    private VelretorMenuItem menuItem5;
    private VelretorMenuItem menuItem6;
    private VelretorMenuItem menuItem7;
    private VelretorMenuItem menuItem8;
    private VelretorMenuItem menuItem1;
    private TabControl SettingsTab;
    private TabPage StylesPage;
    private TabControl StylesTab;
    private TabPage Brown;
    private Style styleBrown;
    private TabPage Blue;
    private TabPage Gray;
    private Style styleBlue;
    private Style styleGray;
    private TabPage SettingsPage;
    private CheckBox checkBoxSound;
    private CheckBox checkBoxLogButtons;
    private VELRETORPanel panelMOP;
    private Label labelMOP;
    private VELRETORPanel panelKey;
    private Label labelLang;
    private Label labelKey;
    private ComboBox comboLang;
    private Label labelPanel1;
    private RadioButton radioSw1;
    private RadioButton radioHw1;
    private Label labelPanel4;
    private RadioButton radioSw4;
    private RadioButton radioHw4;
    private Label labelPanel3;
    private RadioButton radioSw3;
    private RadioButton radioHw3;
    private Label labelPanel2;
    private RadioButton radioSw2;
    private RadioButton radioHw2;
    private Panel panel1;
    private Panel panel4;
    private Panel panel3;
    private Panel panel2;
    private Btn btnCancel;
    private Btn btnApply;
    private Btn btnRegAllSave;
    private Btn btnCal;
    private Btn btnRegLoad;
    private Btn btnRegSave;
    private Btn btnCancel1;
    private Btn btnDispl;
    private Btn btnCancel3;
    private Btn btnDate;
    private Btn btnCancel2;
    private Btn btnIP;
    private Btn btnGetIP;
    private Label labelIPAddress;
    private CheckBox checkBoxBeepUsb;
    private VELRETORPanel panelScreen;
    private CheckBox checkBoxLeft;
    private CheckBox checkBoxEditor;
    private Label labelIcons;
    private Label labelVis;
    private RadioButton radioIconNone;
    private RadioButton radioIconSmall;
    private RadioButton radioIconBig;
    private FileDialogOpenNew velretorOpenFileDialog;
    private FileDialogSaveNew velretorSaveFileDialog;
    private VELRETORPanel panelRes;
    private RadioButton radioRes3;
    private RadioButton radioRes2;
    private RadioButton radioRes1;
    private CheckBox checkRes1;
    private CheckBox checkSize2;
    private CheckBox checkSize1;
    private CheckBox checkRes2;
    private CheckBox checkSize3;
    private MonthCalendar monthCalendar;
    private NumericUpDown numericYear;
    private System.Windows.Forms.DateTimePicker dateTimePicker;
    private System.Windows.Forms.TrackBar trackMem;
    private System.Windows.Forms.Label labelYear;
    private System.Windows.Forms.Label labelRes;
    private System.Windows.Forms.Label labelTime;
    private VELRETORLabel labelMemInfo;
    private System.Windows.Forms.Label labelMem;
    private VELRETORLabel labelOpTime;
    private VELRETORPanel panelMem;
    private VELRETORPanel panelIP;
    private NumericTextBox textBoxGateway;
    private System.Windows.Forms.Label labelGateway;
    private NumericTextBox textBoxSubnet;
    private System.Windows.Forms.Label labelSubnet;
    private NumericTextBox textBoxIP;
    private System.Windows.Forms.Label labelStaticIP;
    private System.Windows.Forms.Label labelStaticMask;
    private System.Windows.Forms.Label labelStaticGate;
    private System.Windows.Forms.Label labelIP;
    private System.Windows.Forms.Label labelSWins;
    private System.Windows.Forms.Label labelPWins;
    private NumericTextBox textBoxPWins;
    private System.Windows.Forms.Label labelSDns;
    private NumericTextBox textBoxSDns;
    private System.Windows.Forms.Label labelPDns;
    private NumericTextBox textBoxPDns;
    private NumericTextBox textBoxSWins;
    private CheckBox checkBoxRegKeys;
    private VELRETORLabel labelMemInfoS;
    private System.Windows.Forms.Label labelMemProg;
    private System.Windows.Forms.Label labelMemStore;
    private VELRETORPanel panelDate;
    private System.Windows.Forms.CheckBox checkDHCP;
    private System.Windows.Forms.Label labelMemSizePr;
    private System.Windows.Forms.Label labelMemSizeSt;
    private TabPage DisplayPage;
    private TabPage DatePage;
    private TabPage MemPage;
    private TabPage IPPage;
    private TabPage SystemPage;
    private TabPage SecurityPage;
    private Label labelMemExtra;
    private VELRETORPanel panelReg;
    private Label labelReg;
    private Label labelCName;
    private Label labelAdapter;
    private ComboBox comboAdapter;
    private WebBrowser webBrowser;
    private VELRETORPanel panelSound;
    private CheckBox checkBoxErrorSound;
    private Label label5;
    private Label labelmax;
    private Btn btnSelInactiv;
    private CheckBox checkBoxFreezSaved;
    private CheckBox checkBoxFreezeAll;
    private VELRETORPanel panelHelp;
    private Label labelHelp;
    private ComboBox comboHelp;
    private TrackBar trackErrorSound;
    private VELRETORPanel panelBackup;
    private Btn btnBackupSave;
    private Label labelBackup;
    private CheckBox checkBoxLogs;
    private RadioButton radio3week2;
    private RadioButton radio2week1;
    private RadioButton radio1day;
    private VELRETORPanel panelLastLogs;
    private Label labelLastLogs;
    private ProgressBar progressBar;
    private Label labelProgressSave;
    private VELRETORPanel panelCal;
    private ComboBox comboCalib;
    private VELRETORPanel panelSecurity;
    private Btn buttonDelay;
    private Btn buttonGenerate;
    private VELRETORLabel labelProgress;
    private Btn buttonOpen;
    private ComboBox comboPermType;
    private VELRETORLabel textPermissions;
    private VELRETORPanel nPanel_ESMod;
    private VELRETORLabel labelOptMod;
    private VELRETORPanel nPanel_TimMod;
    private VELRETORLabel label_AddTime;
    private System.Windows.Forms.Label labelDescr;
    private NumericTextBox textBoxDescr;
    private VELRETORPanel panelSysLang;
    private ComboBox comboSysLang;
    private Label labelSysLang;

    /// <summary>
    /// Clean up any resources being used.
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
  }
}
