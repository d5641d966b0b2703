/*
 * Runs the settings form: filling its controls from the form's fields, Config, the registry and
 * the WinCEAPI network and memory queries when it loads, and writing the user's choices back
 * through its change handlers. OnLoad calls InitAllControl and GetMemInfo, then sets the remaining
 * controls from the form's fields. Most handlers copy a control's state into a field and set
 * Modified. Apply and Cancel pass the result to the _rApply callback, and then either save the
 * sound volume or reload every control. On Windows CE the form also starts and tracks an external
 * touch calibration program, and possibly Explorer, and kills them when its handle is destroyed.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Drawing;
using System.Diagnostics;
using Microsoft.Win32;
using NCTlib;
using System.IO;
using System.Net;


namespace CalraDor
{
    public partial class StyleForm : TouchForm
    {
		protected override void OnLoad(EventArgs e)
		{
            // bLoad marks the form as loaded; OnHandleDestroyed clears it again.
            bLoad = true;
            // Layout stays suspended while dozens of control properties are set, and is resumed
            // only once at the end.
            SuspendLayout();
            InitAllControl();

            // A stored tab index outside the current page count is ignored, and the tab control
            // keeps its designer default.
            if (fSelectedStyle > -1 && fSelectedStyle < StylesTab.TabPages.Count)
            {
                StylesTab.SelectedIndex = fSelectedStyle;
            }

            // Each culture in cInfoList becomes one item, so comboLang indices match cInfoList
            // indices and languageIndex can be used for both. A null entry still takes a slot, as
            // "unknown", so the indices stay aligned.
            comboLang.Items.Clear();
            if (cInfoList != null)
            {
                for (int i = 0; i < cInfoList.Length; i++)
                {
                    if (cInfoList[i] != null)
                    {
                        comboLang.Items.Add(cInfoList[i].Name + " " + cInfoList[i].EnglishName);
                    }
                    else
                    {
                        comboLang.Items.Add("unknown");
                    }
                }
            }
            if (languageIndex >= 0 && languageIndex < comboLang.Items.Count)
            {
                comboLang.SelectedIndex = languageIndex;
            }

            // Freeze-saved only matters while freeze-all is off, so it is greyed out whenever
            // freeze-all is checked.
            checkBoxFreezeAll.Checked = bEnableFreezeAWin;
            checkBoxFreezSaved.Checked = bEnableFreezeSWin;
            if (checkBoxFreezeAll.Checked)
            {
                checkBoxFreezSaved.Enabled = false;
            }
            else
            {
                checkBoxFreezSaved.Enabled = true;
            }

            bEnableButtLogs = NCTlib.Config.EnableMOPlogs;
            checkBoxLogButtons.Checked = bEnableButtLogs;

            checkBoxSound.Checked = bEnableBeep;
            radioSw1.Checked = bEnableMOP;
            radioHw1.Checked = !bEnableMOP;

            // All three icon radios are cleared before one is set. iIconsDir 1 selects small, 2
            // selects none, and any other value selects big, which is the same mapping
            // radioIcons_CheckedChanged writes back.
            int iIcon = iIconsDir;
            radioIconBig.Checked = false;
            radioIconSmall.Checked = false;
            radioIconNone.Checked = false;
            switch (iIcon)
            {
                case 1:
                    radioIconSmall.Checked = true;
                    break;
                case 2:
                    radioIconNone.Checked = true;
                    break;
                default:
                    radioIconBig.Checked = true;
                    break;
            }

            checkBoxLeft.Checked = bLeftHand;
            checkBoxBeepUsb.Checked = bEnableBeepKey;
            checkBoxErrorSound.Checked = bEnableErrorSound;

            SetHelpLangIndex();
            if (Config.GetPlatformCE)
            {
                monthCalendar.Font = new Font("Arial", 11F, FontStyle.Regular);
            }

            // The year spinner is stretched so that its right edge lines up with the calendar's
            // right edge. For example, a calendar at Left 10 and Width 200 with the spinner at
            // Left 60 gives the spinner a width of 150.
            dateTimePicker.Width = monthCalendar.Width;
            numericYear.Width = monthCalendar.Width+monthCalendar.Left - numericYear.Left;
             
            GetMemInfo();
           
            IPHostEntry hostEntry = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in hostEntry.AddressList)
            {
                if (ip.AddressFamily.ToString() == "InterNetwork")
                {
                    ip.ToString();
                }
            }

            // initSelIndex picks the settings page to open on, and it is applied only when it
            // names an existing page.
            if (initSelIndex > -1 && initSelIndex < SettingsTab.TabPages.Count )
            {
                SettingsTab.SelectedIndex = initSelIndex;
            }


            // Setting the controls above fires their change handlers, and most of those set
            // Modified. It is cleared here so that a freshly opened form starts unmodified.
            Modified = false;
            ResumeLayout();

			base.OnLoad(e);
		}

        protected override void OnResize(EventArgs e)
        {
            if (panelSecurity != null)
            {
                // Keeps panelSecurity filling SecurityPage with a 2-pixel margin on every side.
                panelSecurity.Bounds = new Rectangle(2, 2, SecurityPage.Width-4, SecurityPage.Height-4);
            }
            base.OnResize(e);
        }

        private void InitAllControl()
        {
            // The registry load and save buttons are usable only on Windows CE.
            if (!Config.GetPlatformCE)
            {
                btnRegLoad.Enabled = false;
                btnRegSave.Enabled = false;
                btnRegAllSave.Enabled = false;
            }
            labelIPAddress.Text = "IP: ";
            webBrowser.Url = new Uri("about:blank");

            labelCName.Text = "Host Name: "+Dns.GetHostName();
            // When settings page 5 is selected, WinCEAPI.GetMACAddress is called; otherwise the IP
            // data is refreshed. The WinCEAPI fields read below are filled by these calls.
            if (SettingsTab.SelectedIndex == 5)
            {
                WinCEAPI.GetMACAddress();
            }
            else
            {
                WinCEAPI.GetIPRefresh();
            }
            // The adapter selection is remembered across the refill. After Clear the index is -1,
            // so restoring a non-negative index raises comboAdapter_SelectedIndexChanged and
            // reloads that adapter's data. If the list has shrunk below the old index, nothing is
            // selected.
            int oldIndexAdapter = comboAdapter.SelectedIndex;

            comboAdapter.Items.Clear();
            foreach (string mystr in WinCEAPI.ListIPDescr)
            {
                comboAdapter.Items.Add(mystr);
            }
            // On the desktop, the drop-down list is widened to the space left on IPPage with an
            // 8-pixel margin, and only when that space is wider than the combo itself.
            int width = IPPage.Width - comboAdapter.Left-8;
            if (!Config.GetPlatformCE && width > comboAdapter.Width)
            {
                WinCEAPI.SendMessage(comboAdapter.Handle, /*CB_SETDROPPEDWIDTH*/0x160, width, 0);
            }

            if (oldIndexAdapter < comboAdapter.Items.Count)
            {
                comboAdapter.SelectedIndex = oldIndexAdapter;
            }

            // The DHCP-assigned address, mask and gateway go into labels, and the configured
            // values go into the editable boxes. SettingsTab_SelectedIndexChanged lays these
            // labels over the boxes when DHCP is on.
            checkDHCP.Checked = (WinCEAPI.IPDHCPEnabled != 0);
            labelStaticIP.Text = WinCEAPI.IPAdrressDHCP;
            labelStaticMask.Text = WinCEAPI.IPMaskDHCP;
            labelStaticGate.Text = WinCEAPI.IPGatewayDHCP;
            textBoxIP.Text = WinCEAPI.IPAdrress;
            textBoxSubnet.Text = WinCEAPI.IPMask;
            textBoxGateway.Text = WinCEAPI.IPGateway;
            textBoxPDns.Text = WinCEAPI.IPPrimaryDNS;
            textBoxSDns.Text = WinCEAPI.IPSecondaryDNS;

            textBoxPWins.Text = WinCEAPI.IPPrimaryWINS;
            textBoxSWins.Text = WinCEAPI.IPSecondaryWINS;
            // Each address field's Validated handler is run on the text just loaded, as if the
            // user had left that field.
            textBoxIP_Validated(textBoxIP, new EventArgs());
            textBoxSubnet_Validated(textBoxSubnet, new EventArgs());
            textBoxGateway_Validated(textBoxGateway, new EventArgs());

            textBoxPDns_Validated(textBoxPDns, new EventArgs());
            textBoxPWins_Validated(textBoxPWins, new EventArgs());
            textBoxSDns_Validated(textBoxSDns, new EventArgs());
            textBoxSWins_Validated(textBoxSWins, new EventArgs());

            // Only the first hardware/software radio pair is ever usable; pairs 2 to 4 are
            // disabled here.
            radioHw2.Enabled = false;
            radioSw2.Enabled = false;
            radioHw3.Enabled = false;
            radioSw3.Enabled = false;
            radioHw4.Enabled = false;
            radioSw4.Enabled = false;
            labelRes.Text = "Current resolution: " + Screen.PrimaryScreen.Bounds.Width + "x" + Screen.PrimaryScreen.Bounds.Height;
            // At most one resolution radio matches the primary screen. A resolution other than
            // 800x600, 1024x768 or 1280x1024 leaves all three unchecked.
            if (Screen.PrimaryScreen.Bounds.Width == 800
                && Screen.PrimaryScreen.Bounds.Height == 600)
            {
                radioRes1.Checked = true;
            }
            if (Screen.PrimaryScreen.Bounds.Width == 1024
                && Screen.PrimaryScreen.Bounds.Height == 768)
            {
                radioRes2.Checked = true;
            }
            if (Screen.PrimaryScreen.Bounds.Width == 1280
                && Screen.PrimaryScreen.Bounds.Height == 1024)
            {
                radioRes3.Checked = true;
            }

            checkBoxEditor.Checked = (Config.EditorFormClass == FormClassEnum.Hidden);

            // The change flags are cleared only after the resolution, date and time controls are
            // filled, so any change handlers fired by those assignments leave them false.
            bChangeDispl = false;
            dateTimePicker.Value = System.DateTime.Now;
            monthCalendar.SelectionStart = System.DateTime.Now;
            // TickCount in milliseconds times 10000 gives 100-ns ticks, so the DateTime shows
            // uptime as a time of day. For example, 3,723,000 ms becomes 01:02:03.0000. Days are
            // dropped, and the uint cast keeps a wrapped, negative TickCount positive.
            labelOpTime.Text = "Op.Sys. Running Time: " + "\r\n" + new System.DateTime((uint)System.Environment.TickCount * 10000L).ToString("HH:mm:ss.ffff");
            numericYear.Value = monthCalendar.TodayDate.Year;

            bChangeTime = false;
            bChangeDate = false;
            bChangeIP = false;
            try
            {
                // GetLanguage fills str and reports success. The string is looked up in
                // Config.LanguageStrings to get the combo index.
                string str = "";
                bool retStr = GetLanguage(ref str);
                if (retStr)
                {
                    int lang=-1;
                    for (int i = 0; i < Config.LanguageStrings.Length; i++)
                    {
                        if (Config.LanguageStrings[i] == str)
                        {
                            lang = i;
                            break;
                        }
                    }
                    comboSysLang.SelectedIndex = lang;
                    // An unknown language string cannot be selected from the list, so the combo is
                    // made editable and shows the raw string. A known language keeps the list-only
                    // style.
                    if (lang < 0)
                    {
                        comboSysLang.DropDownStyle = ComboBoxStyle.DropDown;
                        comboSysLang.Text = str;
                    }
                    else
                    {
                        comboSysLang.DropDownStyle = ComboBoxStyle.DropDownList;
                    }
                }
                else
                {
                    comboSysLang.SelectedIndex = -1;
                }
                // Any exception while reading the system language is swallowed, so the rest of the
                // page still loads.
                bChangeProgLang = false;
            }
            catch
            {}
		}

        private void comboAdapter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-reads the network settings of the adapter named by the selected item, and fills
            // the same controls as InitAllControl.
            WinCEAPI.GetIPRefresh((string)comboAdapter.SelectedItem);
            checkDHCP.Checked = (WinCEAPI.IPDHCPEnabled != 0);
            labelStaticIP.Text = WinCEAPI.IPAdrressDHCP;
            labelStaticMask.Text = WinCEAPI.IPMaskDHCP;
            labelStaticGate.Text = WinCEAPI.IPGatewayDHCP;
            textBoxIP.Text = WinCEAPI.IPAdrress;
            textBoxSubnet.Text = WinCEAPI.IPMask;
            textBoxGateway.Text = WinCEAPI.IPGateway;
            textBoxPDns.Text = WinCEAPI.IPPrimaryDNS;
            textBoxSDns.Text = WinCEAPI.IPSecondaryDNS;

            textBoxPWins.Text = WinCEAPI.IPPrimaryWINS;
            textBoxSWins.Text = WinCEAPI.IPSecondaryWINS;
            textBoxIP_Validated(textBoxIP, new EventArgs());
            textBoxSubnet_Validated(textBoxSubnet, new EventArgs());
            textBoxGateway_Validated(textBoxGateway, new EventArgs());

            textBoxPDns_Validated(textBoxPDns, new EventArgs());
            textBoxPWins_Validated(textBoxPWins, new EventArgs());
            textBoxSDns_Validated(textBoxSDns, new EventArgs());
            textBoxSWins_Validated(textBoxSWins, new EventArgs());
            // Switching adapters only shows other data and is not an edit, so Modified is reset.
            Modified = false;
        }

        private void StylesTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            Modified = true;
            // Also copies the new tab into SelectedStyle.
            SelectedStyle = StylesTab.SelectedIndex;
        }


        private void SettingsTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the IP page needs this. With DHCP on, the DHCP value labels are given the exact
            // bounds of the address, mask and gateway boxes, so they cover the boxes. With DHCP
            // off they are hidden and the boxes show.
            if (SettingsTab.SelectedIndex == SettingsTab.TabPages.IndexOf(IPPage))
            {
                labelStaticIP.Visible = checkDHCP.Checked;
                labelStaticGate.Visible = labelStaticIP.Visible;
                labelStaticMask.Visible = labelStaticIP.Visible;

                labelStaticIP.Bounds = textBoxIP.Bounds;
                labelStaticMask.Bounds = textBoxSubnet.Bounds;
                labelStaticGate.Bounds = textBoxGateway.Bounds;
            }
        }

        private void checkBoxSound_CheckStateChanged(object sender, EventArgs e)
        {
            Modified = true;
            bEnableBeep = checkBoxSound.Checked;
        }

        private void checkBoxLogButtons_CheckStateChanged(object sender, EventArgs e)
        {
            Modified = true;
            bEnableButtLogs= checkBoxLogButtons.Checked;
        }

        private void checkBoxErrorSound_CheckStateChanged(object sender, EventArgs e)
        {
            Modified = true;
            bEnableErrorSound = checkBoxErrorSound.Checked;
        }

        /// <summary>
        /// radioSw1 and radioHw1 are a pair, so bEnableMOP follows the software choice.
        /// </summary>
        private void radioSw1_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
            bEnableMOP = radioSw1.Checked;
        }

        /// <summary>
        /// Pairs 2 to 4 only mark the form modified and store no value; InitAllControl disables
        /// them.
        /// </summary>
        private void radioSw2_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void radioSw3_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void radioSw4_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void comboLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            Modified = true;
            languageIndex = comboLang.SelectedIndex;
        }

        /// <summary>
        /// If bClickOk is not set, AllButtonOkClick decides whether the values can be applied. On
        /// success _rApply gets false and the volume is saved. On failure every control is reloaded
        /// from the current system state and the stored volume is restored, which throws away the
        /// user's edits.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            bool applyValue = true;
            if (!bClickOk)
            {
                applyValue = AllButtonOkClick(sender, e);
            }
            if (applyValue)
            {
                if (_rApply != null)
                {
                    _rApply(false);
                }
                Modified = false;

                SaveSoundVolumetoReg();
            }
            else
            {
                InitAllControl();
                Modified = false;

                GetSoundVolumeFromReg();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel passes true to _rApply, then reloads all controls and the stored volume, so
            // the form again shows the current settings.
            if (_rApply != null)
            {
                _rApply(true);
            }
            InitAllControl();
            Modified = false;
            GetSoundVolumeFromReg();
        }

		public override void DisposeAll()
		{
            // Each file dialog is disposed once and its reference set to null, so a repeated
            // DisposeAll skips it.
            if (velretorOpenFileDialog != null)
            {
                velretorOpenFileDialog.Dispose();
            }
            velretorOpenFileDialog = null;
            if (velretorSaveFileDialog != null)
            {
                velretorSaveFileDialog.Dispose();
            }
            velretorSaveFileDialog = null;
            

            // The browser and timer handlers are detached so that those components stop calling
            // into this form after disposal.
            if (webBrowser != null)
            {
                webBrowser.DocumentCompleted -= webBrowser_DocumentCompleted;
            }
            TimerTick -= StyleForm_TimerTick;

            ProcExited = null;
			base.DisposeAll();
		}

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Any calibration program or Explorer instance this form started is killed together
            // with the window.
            bLoad = false;
            KillProcessRunning();

            base.OnHandleDestroyed(e);
        }

        private void radioIcons_CheckedChanged(object sender, EventArgs e)
        {
            // One shared handler for all three icon radios. It recomputes iIconsDir from whichever
            // is checked: none gives 2, small gives 1, and otherwise 0.
            Modified = true;
            iIconsDir = 0;
            if (radioIconNone.Checked)
            {
                iIconsDir = 2;
            }
            if (radioIconSmall.Checked)
            {
                iIconsDir = 1;
            }
        }

        private void checkBoxLeft_CheckStateChanged(object sender, EventArgs e)
        {
            Modified = true;
            bLeftHand = checkBoxLeft.Checked;
        }

        private void checkBoxEditor_CheckStateChanged(object sender, EventArgs e)
        {
            // Writes Config.EditorFormClass at once and does not set Modified, so Apply and Cancel
            // have no effect on it.
            if (checkBoxEditor.Checked)
            {
                Config.EditorFormClass = FormClassEnum.Hidden;
            }
            else
            {
                Config.EditorFormClass = FormClassEnum.EDITOR;
            }
        }


        private void checkBoxBeepUsb_CheckStateChanged(object sender, EventArgs e)
        {
            Modified = true;
            bEnableBeepKey = checkBoxBeepUsb.Checked;
        }

        private void comboCalib_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        private void btnCal_Click(object sender, EventArgs e)
        {
            miTouchCal_Command();
        }

        /// <summary>
        /// Runs only on Windows CE. A comboCalib index above 0 selects tbcalib.exe, which may need
        /// Explorer started first. Index 0, or no selection, selects TouchKit.exe.
        /// </summary>
        private void miTouchCal_Command()
        {
            try
            {
                if (Config.GetPlatformCE)
                {
                    bool bDotNet = false;
                    if (comboCalib.SelectedIndex > 0)
                    {
                        bDotNet = true;
                    }
                    FileInfo fiFile = null;
                    if (bDotNet)
                    {
                        fiFile = new FileInfo("Windows\\tbcalib.exe");
                        // Explorer is started only once per form, tracked in prExplorer, and only
                        // when GetNeedExplorerRunning says the shell is not Explorer. The 500 ms
                        // pause gives it time to come up before the calibration tool starts.
                        if (Config.GetPlatformCE && prExplorer == null && GetNeedExplorerRunning())
                        {
                            // Explorer does not Run. Run it before
                            prExplorer = new Process();
                            prExplorer.StartInfo = new ProcessStartInfo("\\Windows\\Explorer.exe", "");
                            prExplorer.Start();
                            System.Threading.Thread.Sleep(500);
                        }
                    }
                    else
                    {
                        fiFile = new FileInfo("Windows\\TouchKit.exe");
                    }
                    if (fiFile.Exists)
                    {
                        bool bRunnedProcess = false;
                        // prTouch1 is created once, with Exited raised so that the form learns
                        // when the tool closes. Later calls reuse it.
                        if (prTouch1 == null)
                        {
                            prTouch1 = new Process();
                            prTouch1.StartInfo = new ProcessStartInfo(fiFile.FullName, "");
                            prTouch1.EnableRaisingEvents = true;
                            prTouch1.Exited += new EventHandler(prTouch1_Exited);
                        }
                        else
                        {
                            try
                            {
                                // If the running program is not the one now requested, it is asked
                                // to close and its state is checked again. HasExited throws for a
                                // Process that was never started, and that case counts as not
                                // running.
                                bRunnedProcess = !prTouch1.HasExited;
                                if (bRunnedProcess && prTouch1.StartInfo.FileName != fiFile.FullName)
                                {
                                    prTouch1.CloseMainWindow();
                                    bRunnedProcess = !prTouch1.HasExited;
                                }
                            }
                            catch
                            {
                                bRunnedProcess = false;
                            }
                        }
                        // A tool that is not running is (re)started with the chosen file. A
                        // running one is only brought back on screen.
                        if (!bRunnedProcess)
                        {
                            prTouch1.StartInfo.FileName = fiFile.FullName;
                            bRunnedProcess = prTouch1.Start();
                            VELRETOREventClass.EventSetMsgFromCSharpFire(4, 9, 200,
                   "'" + fiFile.FullName + "'");
                        }
                        else
                        {
                            // show process
                            WinCEAPI.ShowWindow(prTouch1.MainWindowHandle, WinCEAPI.WindowShowStyle.Restore);
                            WinCEAPI.ShowWindow(prTouch1.MainWindowHandle, WinCEAPI.WindowShowStyle.ShowNormal);
                        }
                    }
                    else
                    {
                        VELRETORMessageBox.Show(null, "'" + fiFile.FullName + "'\r\n" + ResourceMain.ExceptionFileNotFound);
                    }
                }
            }
            catch(Exception ex)
            {
				// Failures are logged and also shown. A second try keeps a failing message box
				// from escaping the handler.
				string strDummy = Config.GetMemoryException(ex);
				strDummy += " - " + ex.StackTrace;
                VELRETOREventClass.EventSetMsgFromCSharpFire(9, 9, 902,
strDummy);
                try
                {
                    VELRETORMessageBox.Show(this, strDummy);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Get Flag GotoCE System key
        /// </summary>
        /// <returns></returns>
        private bool GetNeedExplorerRunning()
        {
            // Returns true when Explorer must be started. The GotoCE value under Start is read
            // first, and a zero or missing value means true. Otherwise the shell key's Launch50
            // value is checked, and anything other than "explorer.exe" also means true.
            bool bNeedExplorerRunning = false;
            // CreateSubKey opens the key and creates it if it is absent, so rtOSSystem is a usable
            // key here.
            RegistryKey rtOSSystem = Config.RkeyMain.CreateSubKey(Config.RegistryPathName);
            rtOSSystem.OpenSubKey(Config.RegistryPathName, false);
            // Check Winui/Start parameter GotoCE
            RegistryKey rKey = rtOSSystem.OpenSubKey("Start");
            if (rKey != null)
            {
                // ReSharper disable AssignNullToNotNullAttribute
                bNeedExplorerRunning = !Convert.ToBoolean(rKey.GetValue("GotoCE", 0));
                // ReSharper restore AssignNullToNotNullAttribute
                rKey.Close();
            }
            if (!bNeedExplorerRunning)
            {
                // The shell key is also opened through CreateSubKey. The null check covers a
                // failed open.
                rKey = Config.RkeyMain.CreateSubKey(Config.RegistryShellName);
                object value = null;
                if (rKey != null)
                {
                    value = rKey.GetValue("Launch50");
                }
                if (value != null && value.Equals("explorer.exe"))
                {
                    bNeedExplorerRunning = false;
                }
                else
                {
                    bNeedExplorerRunning = true;
                }
                if (rKey != null)
                {
                    rKey.Close();
                }
            }
            return bNeedExplorerRunning;
        }

        /// <summary>
        /// Exited is raised on a thread-pool thread, so ProcExited is run on the UI thread through
        /// Invoke, and only while the form is not disposed.
        /// </summary>
        void prTouch1_Exited(object sender, EventArgs e)
        {
            try
            {
                if (!DisposedForm)
                {
                    Invoke(ProcExited);
                }
            }
            catch(Exception ex)
            {
				string strDummy = ex.Message;
				if (ex.InnerException != null)
				{
					strDummy += " - " + ex.InnerException.Message;
				}
				VELRETOREventClass.EventSetMsgFromCSharpFire(0, 9, 902,
strDummy);
            }
        }
        /// <summary>
        /// Logs the exit, releases prTouch1 so the next calibration creates a new Process, and
        /// kills the Explorer instance this form started, if it is still running.
        /// </summary>
        private void PerformProcExited()
        {
            if (!DisposedForm)
            {
                VELRETOREventClass.EventSetMsgFromCSharpFire(4, 9, 201,
"'" + prTouch1.StartInfo.FileName + "'");
                prTouch1.Dispose();
                prTouch1 = null;
                if (prExplorer != null)
                {
                    if (!prExplorer.HasExited)
                    {
                        prExplorer.Kill();
                    }
                    prExplorer.Dispose();
                    prExplorer = null;
                }
            }
        }

        /// <summary>
        /// Each process is handled in its own try block, so a failure with the calibration tool
        /// still lets Explorer be killed.
        /// </summary>
        private void KillProcessRunning()
        {
            try
            {
                if (prTouch1 != null && (!prTouch1.HasExited))
                {
                    VELRETOREventClass.EventSetMsgFromCSharpFire(4, 9, 201,
                  " ('" + prTouch1.StartInfo.FileName + "')");
                    prTouch1.Kill();
                    prTouch1.Dispose();
                    prTouch1 = null;
                }
            }
            catch(Exception ex)
            {
				string strDummy = ex.Message;
				if (ex.InnerException != null)
				{
					strDummy += " - " + ex.InnerException.Message;
				}
				VELRETOREventClass.EventSetMsgFromCSharpFire(0, 9, 902,
strDummy);
            }
            try
            {
                if (prExplorer != null && (!prExplorer.HasExited))
                {
                    VELRETOREventClass.EventSetMsgFromCSharpFire(4, 9, 201,
" ('" + prExplorer.StartInfo.FileName + "')");
                    prExplorer.Kill();
                    prExplorer.Dispose();
                    prExplorer = null;
                }
            }
            catch(Exception ex)
            {
				string strDummy = ex.Message;
				if (ex.InnerException != null)
				{
					strDummy += " - " + ex.InnerException.Message;
				}
				VELRETOREventClass.EventSetMsgFromCSharpFire(0, 9, 902,
strDummy);
            }
        }

        /// <summary>
        /// Scans the active driver keys and returns 1 as soon as one of them has a Name value of
        /// "TSD1:". Otherwise it returns 0. Subkeys with no values are skipped, and errors are
        /// logged and leave the result as found so far.
        /// </summary>
        private int GetTouchTypeFromReg()
        {
            int iType = 0;
            try
            {
                RegistryKey rtOSSystem = Registry.LocalMachine.OpenSubKey("Drivers\\Active", false);
                RegistryKey rKey = null;
                if (rtOSSystem != null)
                {
                    string[] strKeys = rtOSSystem.GetSubKeyNames();
                    for (int i = 0; i < strKeys.Length; i++)
                    {
                        rKey = rtOSSystem.OpenSubKey(strKeys[i], false);
                        string[] strValues = rKey.GetValueNames();
                        if (strValues.Length > 0)
                        {
                            object objValue = rKey.GetValue("Name");
                            if (objValue != null && ( "TSD1:" == objValue.ToString() ))
                            {
                                iType = 1;
                                break;
                            }
                        }
                        rKey.Close();
                    }
                }
                if (rtOSSystem != null)
                {
                    rtOSSystem.Close();
                }
            }
            catch (Exception ex)
            {
                string strDummy = ex.Message;
                if (ex.InnerException != null)
                {
                    strDummy += " - " + ex.InnerException.Message;
                }
                VELRETOREventClass.EventSetMsgFromCSharpFire(9, 9, 902,
                     "Reg: " + strDummy);
            }
            return iType;
        }

        /// <summary>
        /// Fills the memory page. It shows the store/RAM page split on trackMem, drives
        /// labelMemSizeSt from the store's free space and labelMemSizePr from physical memory use,
        /// and writes three text summaries. Every value is reset first, so a failed query shows
        /// blanks rather than old numbers.
        /// </summary>
        private void GetMemInfo()
        {
            iStorePages = 0;
            iRamPage = 0;
            iPageSize = 0;
            info = "";
            if (softkeyForm != null)
            {
                ((VELRETORSoftKeyForm)softkeyForm).GetTextProcessInfo();
                info = ((VELRETORSoftKeyForm)softkeyForm).TextProcessInfo;
            }
            if (WinCEAPI.GetSystemMemoryDivisionCE(ref iStorePages, ref iRamPage, ref iPageSize))
            {
                // Gives the store's share of all pages as a percentage. For example, 300 store
                // pages and 700 RAM pages give 30.
                trackMem.Value = Convert.ToInt32(100* iStorePages / (iStorePages + iRamPage));

                // iPageSize >> 10 converts the page size to KB. For example, 300 pages of 4096
                // bytes show as 1,200KB.
                labelMemInfo.Text = "Allocated: " + (iStorePages * (iPageSize >> 10)).ToString("N0", numberInfo) + "KB";
                labelMemInfo.Text += "\r\nFree:  ";
                ulong lpFreeBytesAvailable = 0;
                ulong lpTotalNumberOfBytes = 0;
                ulong lpTotalNumberOfFreeBytes = 0;
			  	if (WinCEAPI.GetDiskFreeSpaceEx ("\\",
			  		ref lpFreeBytesAvailable, 
					ref lpTotalNumberOfBytes, 
					ref lpTotalNumberOfFreeBytes)
						)
		    	{
                    float c_nMemFreeP = 0;
                    int iPos = 0;
                    try
                    {
                        // The free and the store's bytes are counted in long: int wraps past 2 GB. iPos
                        // records the last completed step, for the log entry if this throws.
                        long c_nMemFreeKb = ((long)lpTotalNumberOfFreeBytes);
                        // The fraction is store bytes in use over all page bytes. It is then
                        // scaled to the track width minus 20 pixels. For example, 300 store pages
                        // of 4096 bytes with 614,400 bytes free, out of 1000 pages, give 0.15, so
                        // a 220-pixel track gives a 30-pixel bar.
                        c_nMemFreeP = (float)(iStorePages + iRamPage) * iPageSize;
                        iPos = 1;
                        if (c_nMemFreeP != 0)
                        {
                            c_nMemFreeP = ((long)iStorePages * iPageSize - c_nMemFreeKb) / c_nMemFreeP;

                        }
                        iPos = 2;
                        c_nMemFreeP = (trackMem.Width - 20) * c_nMemFreeP;
                        iPos = 3;
                        c_nMemFreeKb = Convert.ToInt32(c_nMemFreeP);
                        iPos = 4;
                        // The store bar starts 10 pixels inside the track's left edge.
                        labelMemSizeSt.Bounds = new Rectangle(trackMem.Location.X + 10, labelMemSizeSt.Top, (int)c_nMemFreeKb, 10);
                    }
                    catch(Exception err)
                    {
                        labelMemInfo.Text += "error ";
                        if (!bIsError)
                        {
                            VELRETOREventClass.EventSetMsgFromCSharpFire(1, 9, 902,
                                                           "Mem error:" + err.Message + " (" + iPos + ") " + c_nMemFreeP);
                        }
                        bIsError = true;
                    }
                    // Free and in-use space are written even when the bar calculation failed. The
                    // in-use value is store bytes minus free bytes, in KB.
                    labelMemInfo.Text += (lpTotalNumberOfFreeBytes >> 10).ToString("N0", numberInfo) + "KB";
                    labelMemInfo.Text += "\r\nIn use:  ";
                    labelMemInfo.Text += (((long)iStorePages * iPageSize - (long)lpTotalNumberOfFreeBytes) / 1024).ToString("N0", numberInfo) + "KB";
		    	}
		    	else
		    	{
                    labelMemSizeSt.Size = new System.Drawing.Size(0, 10); 
			    	labelMemInfo.Text += "---KB\r\nIn use: ---KB";
		    	}
            }
            else
            {
                // Without a page division all values are left blank and the store bar is collapsed
                // to zero width.
                labelMemSizeSt.Size = new System.Drawing.Size(0, 10); 
                labelMemInfo.Text = "Allocated: ";
                labelMemInfo.Text += "\r\nFree: ";
                labelMemInfo.Text += "\r\nIn use: ";
            }
            // Appends the GC generation count, the managed heap size in KB and
            // Config.CountOfOpenWindows to the process text.
            info +=" GC:" +System.GC.MaxGeneration +" "+System.GC.GetTotalMemory(false) / 1024+"KB"+" W:"+Config.CountOfOpenWindows;
            labelMemExtra.Text = info;
            if (Config.GetMemoryDataStatus)
            {
                int iPos = 0;
                int apLocationX = 0;
                double c_nMemFreeKb = 0;
                double c_nMemFreeP = 0;
                try
                {
                    // The physical memory in use is measured against all page bytes when a page
                    // division is known, and otherwise against dwTotalPhys. When dwTotalPhys is
                    // also zero the fraction stays 0.
                    if (iStorePages + iRamPage > 0)
                    {
                        iPos = 1;
                        c_nMemFreeKb = Config.GetMemoryData.dwTotalPhys - Config.GetMemoryData.dwAvailPhys;
                        c_nMemFreeP = c_nMemFreeKb / ((iStorePages + iRamPage) * iPageSize);
                    }
                    else
                    {
                        iPos = 2;
                        if (Config.GetMemoryData.dwTotalPhys != 0)
                        {
                            c_nMemFreeP = (double)(Config.GetMemoryData.dwTotalPhys - Config.GetMemoryData.dwAvailPhys) / (double)Config.GetMemoryData.dwTotalPhys;
                        }
                    }
                    apLocationX = Convert.ToInt32((trackMem.Width - 20) * c_nMemFreeP);
                    iPos = 3;
                    // The physical-memory bar grows leftward from 10 pixels inside the track's
                    // right edge, so it and the store bar meet from opposite ends.
                    labelMemSizePr.Bounds = new Rectangle(trackMem.Location.X + trackMem.Width - 10 - apLocationX, labelMemSizeSt.Top, apLocationX, 10);
                }
                catch (Exception err)
                {
                    labelMemInfoS.Text += "error ";
                    if (!bIsError)
                    {
                        VELRETOREventClass.EventSetMsgFromCSharpFire(1, 9, 902,
                                                         "Mem error2:(" + iPos + " " + Config.GetMemoryDataStatus + ") " + Config.GetMemoryData.dwTotalPhys + err.Message + " " + c_nMemFreeP);
                    }
                    bIsError = true;
                }
                // The three lines show total, available and used physical memory in KB.
                uMemVal = (Config.GetMemoryData.dwTotalPhys) / 1024;
                labelMemInfoS.Text = uMemVal.ToString("N0", numberInfo) + "KB";
                uMemVal = (Config.GetMemoryData.dwAvailPhys) / 1024;
                labelMemInfoS.Text += "\r\n" + uMemVal.ToString("N0", numberInfo) + "KB";
                uMemVal = (Config.GetMemoryData.dwTotalPhys - Config.GetMemoryData.dwAvailPhys) / 1024;
                labelMemInfoS.Text += "\r\n" + uMemVal.ToString("N0", numberInfo) + "KB";
            }
            else
            {
                labelMemInfoS.Text = "Get error";
            }
        }

        /// <summary>
        /// Choosing a resolution marks the display for change; the flag is cleared again only by
        /// InitAllControl.
        /// </summary>
        private void radioRes1_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
            bChangeDispl = true;
        }

        private void radioRes2_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
            bChangeDispl = true;
        }

        private void radioRes3_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
            bChangeDispl = true;
        }

        private void checkRes1_CheckStateChanged(object sender, EventArgs e)
        {
            Modified = true;
            // checkRes1 and checkRes2 cannot both be checked: checking the first clears the
            // second.
            if (checkRes1.Checked && checkRes2.Checked)
            {
                checkRes2.Checked = false;
            }
            bChangeDispl=true;
        }
    }
}
