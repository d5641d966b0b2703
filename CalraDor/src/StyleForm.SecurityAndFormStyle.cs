/*
 * Builds and drives a touch-screen settings form: the constructor fills language, help-language,
 * keyboard-culture and volume controls from configuration, the file system and native calls, then
 * starts a 500 ms timer. Each tick re-enables apply buttons and refreshes only the data of the
 * selected tab: memory, clock, volume or the security page. The security page polls a device for
 * licence data and tracks one pending NVRAM command in Security_Cmd until the device reports it
 * finished. Public properties store settings in fields and copy them into controls only once bLoad
 * is set, and SelectedStyle recolours every control in the tab set.
 */
namespace CalraDor
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using NCTlib;
    using JallaVo;
	using System.Globalization;
	using System.Collections.Generic;

    public partial class StyleForm : TouchForm
    {
        public StyleForm()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // Layout stays suspended until the matching ResumeLayout at the end of the
            // constructor, so the many control changes below are laid out once.
            SuspendLayout();
            captionBar.MoveBtnVisible = true;
            SetMultiChannel = false;
            MultiChannel = false;
            AutoDrawCaption = false;

            comboLang.DropDownStyle = ComboBoxStyle.DropDownList;
            comboHelp.DropDownStyle = ComboBoxStyle.DropDownList;
            comboCalib.DropDownStyle = ComboBoxStyle.DropDownList;
            comboAdapter.DropDownStyle = ComboBoxStyle.DropDownList;

            comboCalib.SelectedIndex = 0;

            comboSysLang.Items.Clear();
            string s = "";
            // One entry per name in LanguageStringsName; LanguageStrings may be shorter, and then
            // the entry gets no prefix. With a prefix P and a name N the entry text is P, three
            // spaces, then N in double quotes.
            for (int i = 0; i < NCTlib.Config.LanguageStringsName.Length; i++)
            {
                if (NCTlib.Config.LanguageStrings.Length > i)
                {
                    s = NCTlib.Config.LanguageStrings[i] + "   \"";
                }
                else
                    s = "   \"";
                s = s + NCTlib.Config.LanguageStringsName[i] + "\"";
                comboSysLang.Items.Add(s);
            }

            HelpId = "1200";
            ServiceWindow = true;
            checkBoxLogs.Checked = true;

            // The security tab page is dropped from the tab set unless NewEcatNVRAM is set, so its
            // timer branch never runs because that page can't be selected.
            if (!NCTlib.Config.NewEcatNVRAM)
                if (SettingsTab.Controls.Contains(SecurityPage))
                    SettingsTab.Controls.Remove(SecurityPage);


            numericYear.Minimum = monthCalendar.MinDate.Year;

            // The first call, with a zero count and null buffer, returns the number of installed
            // keyboard layouts; the second fills an array of exactly that size.
            uint n = WinCEAPI.GetKeyboardLayoutList(0, null);
            IntPtr[] himk = new IntPtr[n];
            WinCEAPI.GetKeyboardLayoutList(himk.Length, himk);

            cInfoList = new CultureInfo[n];
            // Each layout handle is masked with 0x7FFF and the result is passed to CultureInfo as
            // its culture identifier. If that fails, the slot is left null, so ListCulture keeps
            // one entry per layout and may hold nulls.
            for (int i = 0; i < (int)n; i++)
            {
                try
                {
                    cInfoList[i] = new CultureInfo(himk[i].ToInt32() & 0x7FFF);
                }
                catch
                {
                    cInfoList[i] = null;
                }
            }

            // Falls back to the language culture when the "hu-HU" culture can't be created on this
            // system.
            try
            {
                numberInfo = new CultureInfo("hu-HU");
            }
            catch
            {
                numberInfo = Language.Culture;
            }

            btnCancel.Text = ResourceMain.miCancel;
            btnCancel1.Text = ResourceMain.miCancel;

            btnCancel2.Text = ResourceMain.miCancel;
            btnCancel3.Text = ResourceMain.miCancel;

            velretorOpenFileDialog.SetParentForm(this);
            velretorSaveFileDialog.SetParentForm(this);

            // Each subfolder of the help directory becomes one entry: the folder name followed by
            // that culture's native name in quotes. A folder whose name is not a valid culture
            // adds errorHelpText instead. Any other failure is swallowed and leaves the list
            // partly filled or empty.
            comboHelp.Items.Clear();

            try
            {
                System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(NCTlib.Config.PathHelpHTM);

                if (directoryInfo != null)
                    if (directoryInfo.Exists)
                    {
                        System.IO.DirectoryInfo[] directoryInfoArr = directoryInfo.GetDirectories();
                        if (directoryInfoArr != null)
                        {
                            foreach (System.IO.DirectoryInfo sDirectoryInfo in directoryInfoArr)
                            {
                                try
                                {
                                    CultureInfo cultInfo = new CultureInfo(sDirectoryInfo.Name);
                                    this.comboHelp.Items.Add(sDirectoryInfo.Name + " \"" + cultInfo.NativeName + " \"");
                                }
                                catch (Exception)
                                {
                                    this.comboHelp.Items.Add(errorHelpText);
                                }
                            }
                        }
                    }
            }
            catch
            {
            }
            try
            {
                // The trackbar covers the full 16-bit volume range; LargeChange is a fifth of it
                // (13107).
                trackErrorSound.Maximum = 0xFFFF;
                trackErrorSound.LargeChange = 65535/5;
                trackErrorSound.TickFrequency = 1000;
                trackErrorSound.TickStyle = TickStyle.Both;
                uint dw = 0;
                WinCEAPI.APIwaveOutGetVolume((IntPtr)0, ref dw);
                // waveOutGetVolume packs the left channel into the low word and the right into the
                // high word, and the louder of the two is shown. For example, dw = 0x80004000
                // gives left 0x4000 and right 0x8000, so the trackbar shows 0x8000.
                ushort usLeft = (ushort)(dw & 0xFFFF);
                ushort usRight = (ushort)(dw >> 16);
                if(usRight > usLeft)
                    usLeft = usRight;

                // bSettrack stays false only while Value is assigned here, so any code that reads
                // it during the change sees a programmatic update.
                bSettrack = false;
                trackErrorSound.Value = usLeft;
                bSettrack = true;
            }
            catch
            {
            }
            // The timer is enabled only after SecurityTab_Init has added the comboPermType entries
            // that SecurityTab_TimerMethod may later remove.
            SecurityTab_Init();
            webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
            TimerInterval = 500;
            TimerTick += new VELRETORForm.TimerEvent(this.StyleForm_TimerTick);
            TimerEnabled = true;
           
            ProcExited = new ProcExitedDelegate(this.PerformProcExited);
            ResumeLayout();
		}

        /// <summary>
        /// Fields below are assigned by their initializers before the constructor body runs, so
        /// errorHelpText and languageHelp already hold their values when the help list is built.
        /// </summary>
        public string TextDateChange = "";
        private string strLastName = "";
        private bool bSettrack = true;
        private int initSelIndex = -1;
        private bool goodIP = true;
        /// <summary>
        /// One validity flag for each of seven address fields.
        /// </summary>
        private bool[] goodIPArray = new bool[7];
        private bool bEnableErrorSound = true;
        /// <summary>
        /// Starts outside the 0..2 range, so the first SelectedStyle assignment always differs and
        /// applies a style.
        /// </summary>
        private int fSelectedStyle = 9999;
        private string languageHelp = NCTlib.Config.LanguageHelp;
        private string errorHelpText = "unknown";
        /// <summary>
        /// Replaced in the constructor by the "hu-HU" culture when that culture is available.
        /// </summary>
        private CultureInfo numberInfo = Language.Culture;

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Runs every 500 ms. The button checks run on every tick, but only the branch for the
        /// selected tab index does any further work.
        /// </summary>
        private void StyleForm_TimerTick(object sender, System.EventArgs e)
        {
            if (!btnDispl.Enabled && bChangeDispl)
                btnDispl.Enabled = true;
            if (!btnDate.Enabled)
            {
                if (bChangeDate || bChangeTime)
                    btnDate.Enabled = true;
            }
            if (SettingsTab.SelectedIndex == 4)
            {
                GetMemInfo();
            }
            else if (SettingsTab.SelectedIndex == 3)
            {
                // The picker follows the clock only while the user has not changed the time.
                // bChangeTime is cleared after the assignment so that a change raised by the
                // assignment itself does not count as a user edit.
                if (!bChangeTime)
                {
                    dateTimePicker.Value = System.DateTime.Now;
                    bChangeTime = false;
                }
                else
                    Modified = true;
                // TickCount is cast to uint so the value stays positive after it turns negative,
                // then it is multiplied by 10000 to turn milliseconds into 100 ns ticks. Only the
                // time of day is shown, so the display wraps every 24 hours. Example: 3,723,000 ms
                // gives 01:02:03.0000.
                labelOpTime.Text = "Op.Sys. Running Time: \r\n" + new DateTime((uint)System.Environment.TickCount * 10000L).ToString("HH:mm:ss.ffff");
            }
            else if (SettingsTab.SelectedIndex == 1)
            {
                uint dw = 0;
                WinCEAPI.APIwaveOutGetVolume((IntPtr)0, ref dw);
                ushort usLeft = (ushort)(dw & 0xFFFF);
                ushort usRight = (ushort)(dw >> 16);
                if (usRight > usLeft)
                    usLeft = usRight;

                bSettrack = false;
                trackErrorSound.Value = usLeft;
                bSettrack = true;
            }
            else if (SettingsTab.SelectedIndex == 7)
                SecurityTab_TimerMethod();

        }

        #region Security
        /// <summary>
        /// The NVRAM command whose progress is polled; NONE means no command is pending.
        /// </summary>
        private eSecurCmd Security_Cmd = eSecurCmd.NONE;
        private DateTime Security_PayDate = new DateTime(1601, 1, 1, 2, 0, 0, DateTimeKind.Local);
        private String Security_DistN = "";
        private string info = "";

        private void SecurityTab_Init()
        {
            comboPermType.Items.Add(ResourceMain.Security_cOpt);
            comboPermType.Items.Add(ResourceMain.Security_cPay);
            comboPermType.Items.Add(ResourceMain.Security_cDist);
            buttonGenerate.Text = ResourceMain.Security_bGenerate;
            buttonOpen.Text = ResourceMain.Security_bOpen;
            buttonDelay.Text = ResourceMain.Security_bSet;
            label_AddTime.Text = ResourceMain.Security_lAddTime;
            labelOptMod.Text = ResourceMain.Security_lFileOpr + ":";
            labelProgress.Text  = "";
        }

        private void SecurityTab_TimerMethod()
        {
            // Security_Refresh counts every call, so the licence data is read on the first call
            // and then on every fourth one, every two seconds while the security tab is shown.
            if (Security_Refresh % 4 == 0)
            {
                uint pTime = 0;
                int pYear = 0;
                int pType = 0;
                uint pSer = 0;
                int pChl = 0;
                int pChT = 0;
                int pAx = 0;
                int pSpi = 0;
                uint pDat = 0;
                long pPayDat = 0;
                long pPayOffs = 0;
                // The cached fields are set to these zero locals before the read. The comparison
                // below therefore rebuilds the text whenever any value returned by GetEData is
                // non-zero.
                Security_Year = pYear;
                Security_Type = pType;
                Security_Ser = pSer;
                Security_Ch = pChl;
                Security_ChTyp = pChT;
                Security_Ax = pAx;
                Security_Sp = pSpi;
                Security_Dat = pDat;
                Security_PayDat = pPayDat;
                Security_PayOffset = pPayOffs;

                int iRet = RtInterface.GetEData(ref pTime, ref pSer, ref pType, ref pYear, ref pChl, ref pChT, ref pAx, ref pSpi, ref pDat, ref pPayDat, ref pPayOffs);
                
                // The distributor name is read once. If it is empty, the Security_cPay choice is
                // taken out of comboPermType.
                if (!Security_GetNOk)
                {
                    RtInterface.NV_GetDistN(ref Security_DistN);
                    if (Security_DistN == null || Security_DistN == "")
                        if (this.comboPermType.Items.Contains(ResourceMain.Security_cPay))
                            this.comboPermType.Items.Remove(ResourceMain.Security_cPay);
                    Security_GetNOk = true;
                }

                // A return of -1 leaves the permission text unchanged.
                if (iRet != -1)
                {
                    if (Security_Year != pYear || Security_Type != pType || Security_Ser != pSer || Security_Ch != pChl ||
                        Security_ChTyp != pChT || Security_Ax != pAx || Security_Sp != pSpi || Security_Dat != pDat ||
                        Security_PayDat != pPayDat || Security_PayOffset != pPayOffs)
                    {
                        int iMillCount = 0;
                        int iTurnCount = 0;
                        // Only the first pChl channels, up to 16, are counted; bit ii of pChT set
                        // means a mill channel, clear means a turn channel. Example: pChl = 3 and
                        // pChT = 0b101 give 2 mill and 1 turn.
                        for (int ii = 0; ii < 16 && ii < pChl; ii++)
                        {
                            if ((pChT & (1 << ii)) != 0)
                                iMillCount++;
                            else
                                iTurnCount++;

                        }
                        // The version is split into major and minor digits, so pTime 23 shows
                        // "v2.3".
                        textPermissions.Text = "v" + (pTime / 10) + "." + (pTime % 10) + "\r\n";
                        // The pieces are joined as text, so pYear 2019, pType 3 and pSer 45 show
                        // as "193.45".
                        textPermissions.Text = textPermissions.Text + ResourceMain.Security_iSerial + ": " + (pYear - 2000) + pType + "." + pSer + "\r\n";
                        textPermissions.Text = textPermissions.Text + ResourceMain.Security_iChannel + ": ";
                        if (iMillCount > 0)
                        {
                            textPermissions.Text = textPermissions.Text + iMillCount + " " + ResourceMain.Security_iMill;
                            if (iTurnCount > 0)
                                textPermissions.Text = textPermissions.Text + " / ";
                        }
                        if (iTurnCount > 0)
                            textPermissions.Text = textPermissions.Text + iTurnCount + " " + ResourceMain.Security_iTurn;
                        textPermissions.Text = textPermissions.Text + "\r\n";
                        textPermissions.Text = textPermissions.Text + ResourceMain.Security_iAxes + ": " + pAx + "\r\n";
                        textPermissions.Text = textPermissions.Text + ResourceMain.Security_iSpindles + ": " + pSpi + "\r\n";
                        // Each of the three low bits of pDat adds one option line.
                        if ((pDat & 0x01) != 0)
                            textPermissions.Text = textPermissions.Text + ResourceMain.Security_OP03_Measure + "\r\n";
                        if ((pDat & 0x02) != 0)
                            textPermissions.Text = textPermissions.Text + ResourceMain.Security_OP04_HSHP + "\r\n";
                        if ((pDat & 0x04) != 0)
                            textPermissions.Text = textPermissions.Text + ResourceMain.Security_OP05_5DMach + "\r\n";
                        // pPayDat is a Windows file time. Zero hides the time-extension panel, a
                        // non-zero value up to the constant shows the end date and the panel, and
                        // a value above the constant changes neither.
                        if (pPayDat <= 693937151400000000)
                        {
                            if (pPayDat != 0)
                            {
                                textPermissions.Text = textPermissions.Text + ResourceMain.Security_iEndDate + ": " + System.DateTime.FromFileTimeUtc(pPayDat).ToString() + "\r\n";
                                nPanel_TimMod.Visible = true;
                            }
                            else
                            {
                                nPanel_TimMod.Visible = false;
                            }
                        }
                        if (Security_DistN != "")
                            textPermissions.Text = textPermissions.Text + ResourceMain.Security_cDist + ": " + Security_DistN + "\r\n";
                    }
                }
            }

            // Progress of the pending command is polled on every call, not only every fourth one.
            if (Security_Cmd != eSecurCmd.NONE)
            {
                // iRes starts at -99999, so if the status call leaves it unchanged the
                // device-error text shows that number.
                int iRes = -99999, iRet;
                iRet = RtInterface.NV_GetSt((int)Security_Cmd, ref iRes);
                
                // Status 2 means the command is running: _R commands show the saving text and _D
                // commands show a checking text. Any other status shows the wait text until status
                // 3 replaces it below.
                if (iRet == 2)
                {
                    switch (Security_Cmd)
                    {
                        case eSecurCmd.WriteDist_R:
                            this.labelProgress.Text = ResourceMain.Security_sSaving;
                            break;
                        case eSecurCmd.WriteDist_D:
                            this.labelProgress.Text = ResourceMain.Security_iCheckCode;
                            break;
                        case eSecurCmd.WriteMast_R:
                            this.labelProgress.Text = ResourceMain.Security_sSaving;
                            break;
                        case eSecurCmd.WriteMast_D:
                            this.labelProgress.Text = ResourceMain.Security_iCheckCode;
                            break;
                        case eSecurCmd.WriteDKey_R:
                            this.labelProgress.Text = ResourceMain.Security_sSaving;
                            break;
                        case eSecurCmd.WriteDKey_D:
                            this.labelProgress.Text = ResourceMain.Security_iCheckDat;
                            break;
                        default:
                            break;
                    }
                }
                else
                    this.labelProgress.Text = ResourceMain.Security_sWait;

                // Security_cnt cycles 0, 1, 2, 3, 0 and moves the trailing dots right on each call
                // to animate the label.
                if (Security_cnt == 0)
                    labelProgress.Text = labelProgress.Text + "...";
                else if (Security_cnt == 1)
                    labelProgress.Text = labelProgress.Text + "  ...";
                else if (Security_cnt == 2)
                    labelProgress.Text = labelProgress.Text + "    ...";
                else if (Security_cnt == 3)
                    labelProgress.Text = labelProgress.Text + "      ...";
                if (Security_cnt == 3)
                    Security_cnt = 0;
                else
                    Security_cnt++;

                // Status 3 means the command has finished. iRes is mapped to a result text that
                // replaces the progress text, and the command is cleared whatever the result.
                if (iRet == 3)
                {
                    switch ((JallaVo.eResultVal)iRes)
                    {
                        case JallaVo.eResultVal.RES_Success:
                            this.labelProgress.Text = ResourceMain.Security_sSuccess;
                            // Only a successful _D command asks the user to restart; a successful
                            // _R command just shows the success text.
                            if (Security_Cmd == eSecurCmd.WriteDist_D || Security_Cmd == eSecurCmd.WriteDKey_D || Security_Cmd == eSecurCmd.WriteMast_D)
                            {
                                Security_Cmd = eSecurCmd.NONE;
                                NCTlib.VELRETORMessageBox.Show(this, ResourceMain.SetRestartReq);
                            }
                            break;
                        case JallaVo.eResultVal.RES_CRCError:
                            this.labelProgress.Text = ResourceMain.Security_iErr_Code;
                            break;

                        case JallaVo.eResultVal.RES_FileError:
                        case JallaVo.eResultVal.RES_FileInitErr:
                            this.labelProgress.Text = ResourceMain.Security_iErr_File;
                            break;

                        default:
                            this.labelProgress.Text = ResourceMain.Security_iErr_Dev + " [" + iRes + "]";
                            break;
                    }
                    Security_Cmd = eSecurCmd.NONE;
                }
            }
            Security_Refresh++;

        }
        #endregion


		#region StyleForm interface

		/// <summary>
		/// Applies the base form style first, then this form's own button colours.
		/// </summary>
		public override void SetFormStyle()
		{
			base.SetFormStyle ();
			SetMyFormStyle ();
		}

		/// <summary>
		/// Gives the listed buttons the current Display palette in the same eight-colour order that
		/// SetColorsToControl uses for Btn controls.
		/// </summary>
		private void SetMyFormStyle()
		{
			SuspendLayout();

			btnCancel    .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnApply     .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnCancel1   .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);

			btnCancel2   .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnCancel3   .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnDate      .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnDispl     .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnGetIP     .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnIP        .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnRegAllSave.SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnRegLoad   .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnRegSave   .SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			
			btnCal.SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			btnSelInactiv.SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);

			btnBackupSave.SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			buttonDelay.SetColors(Display.ColorSelectedText,Display.ColorSelectedBack, Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			labelOptMod.SetColors(Display.CurrentStyle.ColorActiveForm, Display.CurrentStyle.ColorActiveText, Display.CurrentStyle.ColorInactiveBorder);
			
            ResumeLayout();
		}

	
		/// <summary>
		/// One entry per installed keyboard layout, in layout order; entries whose culture could
		/// not be created are null.
		/// </summary>
		public System.Globalization.CultureInfo[] ListCulture
		{
			get
			{
				return cInfoList;
			}
		}

		public int SelectedUSBLanguage
		{
			get
			{
				return languageIndex;
			}
			// The index is always stored, but it reaches comboLang only after load and only when
			// it is a valid item index.
			set
			{
				if (languageIndex != value)
				{
					languageIndex = value;
					if (bLoad)
						if (languageIndex >= 0 && languageIndex < comboLang.Items.Count)
						{
							comboLang.SelectedIndex = languageIndex;
						}
				}
			}
		}

		public string SelectedHelpLanguage
		{
			// After load, a changed value selects the matching help combo entry through
			// SetHelpLangIndex.
			set
			{
				if (languageHelp != value)
				{
					languageHelp = value;
					if (bLoad)
						this.SetHelpLangIndex();
				}
			}
			get
			{
				return languageHelp;
			}
		}

		public bool EnableMOP
		{
			get
			{
				return bEnableMOP;
			}
			// Software and hardware radio buttons are set as opposites, so exactly one is checked
			// after load.
			set
			{
				bEnableMOP = value;
				if (bLoad)
				{
					radioSw1.Checked = bEnableMOP;
					radioHw1.Checked = !bEnableMOP;
				}
			}
		}

		public bool EnableBeep
		{
			get
			{
				return bEnableBeep;
			}
			set
			{
				bEnableBeep = value;
				if (bLoad)
				{
					checkBoxSound.Checked = value;
				}
			}
		}

		public bool EnableBeepKeyboard
		{
			set
			{
				bEnableBeepKey = value;
				if (bLoad)
				{
					checkBoxBeepUsb.Checked = value;
				}
			}
			get
			{
				return bEnableBeepKey;
			}
		}

		public bool EnableErrorSound
		{
			set
			{
				bEnableErrorSound = value;
				if (bLoad)
				{
					checkBoxErrorSound.Checked = value;
				}
			}
			get
			{
				return bEnableErrorSound;
			}
		}

		public bool EnableFreezeAllWin
		{
			get
			{
				return bEnableFreezeAWin;
			}
			// The saved-window checkbox is enabled from checkBoxFreezeAll's current state even
			// before load, when that box has not yet been updated from the value.
			set
			{
				bEnableFreezeAWin = value;
				if (bLoad)
				{
					checkBoxFreezeAll.Checked = value;
				}
				if (checkBoxFreezeAll.Checked)
				{
					checkBoxFreezSaved.Enabled = false;
				}
				else
				{
					checkBoxFreezSaved.Enabled = true;
				}
			}
		}

		public bool EnableFreezeSaveWin
		{
			get
			{
				return bEnableFreezeSWin;
			}
			set
			{
				bEnableFreezeSWin = value;
				if (bLoad)
				{
					checkBoxFreezSaved.Checked = value;
				}
			}
		}

		public bool EnableButtonsLogs
		{
			get
			{
				return bEnableButtLogs;
			}
			set
			{
				bEnableButtLogs = value;
				if (bLoad)
				{
					checkBoxLogButtons.Checked = value;
				}
			}
		}

		public bool SelectedLeftHand
		{
			get
			{
				return bLeftHand;
			}
			set
			{
				bLeftHand = value;
				if (bLoad)
				{
					checkBoxLeft.Checked = value;
				}
			}
		}

		public int SelectedDirIcons
		{
			get
			{
				return iIconsDir;
			}
			set
			{
                // Any value outside 0..2 becomes 0, not the nearest bound: 5 selects big icons.
                if (value < 0 || value > 2)
                    value = 0;
				
                iIconsDir = value;
                
                if (bLoad)
                {
                    // All three radios are cleared first so that only the one chosen by the switch
                    // ends up checked.
                    radioIconBig.Checked = false;
                    radioIconSmall.Checked = false;
                    radioIconNone.Checked = false;
                    switch (value)
                    {
                        case 1:
                            radioIconSmall.Checked = true;
                            break;
                        case 2:
                            radioIconNone.Checked = true;
                            break;
                        case 0:
                        default:
                            radioIconBig.Checked = true;
                            break;
                    }
				}
			}
		}

		/// <summary>
		/// Write-only; stores the index in initSelIndex.
		/// </summary>
		public int SetSelIndex
		{
			set
			{
				initSelIndex = value;
			}
		}

		public Style StyleBrown
		{
			get
			{
				return styleBrown;
			}
		}

		public Style StyleBlue
		{
			get
			{
				return styleBlue;
			}
		}

		public Style StyleGray
		{
			get
			{
				return styleGray;
			}
		}

		public int SelectedStyle
		{
			get
			{
				return fSelectedStyle;
			}
			// The equality test runs before clamping, so setting 7 while the style is already 2
			// still reapplies the gray style.
			set
			{
				if (fSelectedStyle != value)
				{
                    // Out-of-range values are clamped to the nearest bound: -3 becomes 0 (brown)
                    // and 7 becomes 2 (gray).
                    if (value < 0)
                        value = 0;
                    if (value > 2)
                        value = 2;
					fSelectedStyle = value;
					switch(fSelectedStyle)
					{
						case 1:
							Display.CurrentStyle = styleBlue;
							break;
						case 2:
							Display.CurrentStyle = styleGray;
							break;
						default:
							Display.CurrentStyle = styleBrown;
							break;
					}
					this.SuspendLayout();
					foreach(Control c in SettingsTab.Controls)
						SetColorsToControl(c);

					// The two memory labels are set to blue after the recursive recolouring, which
					// would otherwise give them the form colours.
					labelMemSizePr.BackColor = System.Drawing.Color.Blue;
					labelMemSizeSt.BackColor = System.Drawing.Color.Blue;

					this.ResumeLayout();
				}
			}
		}
		
		/// <summary>
		/// Edit controls get the edit colours, and Btn controls get the active colours and the full
		/// palette; neither kind is recursed into. Every other control gets the form colours and
		/// its children are processed recursively.
		/// </summary>
		private void SetColorsToControl(Control c)
		{
			if(c is TextBox || c is NumericUpDown || c is ComboBox)
			{
				c.ForeColor = Display.CurrentStyle.ColorEditText;
				c.BackColor = Display.CurrentStyle.ColorEditBack;
			}
			else if (c is Btn)
			{
				c.BackColor = Display.CurrentStyle.ColorActiveBack;
				c.ForeColor = Display.CurrentStyle.ColorActiveText;
				((Btn)c).SetColors(Display.ColorSelectedText,Display.ColorSelectedBack,Display.ColorActiveText,Display.ColorActiveBack,Display.ColorActiveBorder,Display.ColorInactiveText,Display.ColorInactiveBack,Display.ColorInactiveBorder);
			}
			else 
			{
				c.BackColor = Display.CurrentStyle.ColorActiveForm;
				c.ForeColor = Display.CurrentStyle.ColorActiveText;
				foreach(Control child in c.Controls)
					SetColorsToControl(child);
			}
		}

		/// <summary>
		/// Selects the first help entry whose text starts with languageHelp; if none matches, the
		/// index becomes -1 and the selection is cleared. An empty languageHelp matches the first
		/// entry, because IndexOf of an empty string returns 0. Exceptions, such as a null
		/// languageHelp, are swallowed and leave the selection unchanged.
		/// </summary>
		private void SetHelpLangIndex()
		{
			try
			{
				int idx = -1;
				for (int i = 0; i < comboHelp.Items.Count; i++)
				{
					if (comboHelp.Items[i].ToString().IndexOf(languageHelp) == 0)
					{
						idx = i;
						break;
					}
				}
				comboHelp.SelectedIndex = idx;
			}
			catch { }
		}
		#endregion

		#region StyleForm property

		public bool Modified
		{
			get
			{
				return bModified;
			}
			set
			{
                // Work is done only on a real change. The caption gains a trailing "*" while
                // modified, and the four apply-type buttons follow the flag.
                if (bModified != value)
                {
                    bModified = value;
                    if (bModified)
                    {
                        this.Text = this.Caption + "*";
                    }
                    else
                    {
                        this.Text = this.Caption;
                    }

                    btnApply.Enabled = bModified;
                    btnDate.Enabled = bModified;
                    btnDispl.Enabled = bModified;
                    btnIP.Enabled = bModified;
                }
            }
		}
		/// <summary>
		/// Handlers are added to and removed from the _rApply delegate.
		/// </summary>
		public event StyleForm.EventValueApplyDelegate EventValueApply
		{
			add 
			{
				this._rApply += value;
			} 
			remove 
			{
				this._rApply -= value;
			}
		}
		#endregion

    }
}
