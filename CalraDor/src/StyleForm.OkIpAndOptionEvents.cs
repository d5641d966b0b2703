/*
 * Handles the settings form's network, option and security-file controls, and runs the shared OK
 * path. The network text boxes report to TextIpValidated, which keeps one pass/fail flag per entry
 * plus a combined goodIP flag. AllButtonOkClick checks the selected date, then calls each tab's
 * apply handler with bClickOk set. The open and save buttons pick an eSecurCmd from comboPermType
 * and hand it to Security_SetCommand. Security_SetCommand accepts a new command only while
 * Security_Cmd is NONE, and records it once RtInterface accepts it. The language helpers read and
 * write a "Language" registry value.
 */
using System;
using System.Net;
using System.Globalization;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using NCTlib;
using JallaVo;

namespace CalraDor
{
	public partial class StyleForm : TouchForm
	{
		public delegate void EventValueApplyDelegate(bool cancel);

		/// <summary>
		/// Each value is cast to int and passed as the command code to RtInterface.NV_SetDatHMI.
		/// NONE means no security command is pending. The open button uses the _D values and the
		/// save button uses the _R values.
		/// </summary>
		enum eSecurCmd
		{
			ReadC = 0,
			WriteMast_R = 1,
			WriteDist_R = 2,
			WriteDKey_R = 3,
			WriteMast_D = 4,
			WriteDist_D = 5,
			WriteDKey_D = 6,
			ReadR = 7,
			NONE = int.MaxValue
		}
		
		/// <summary>
		/// The int returned by NV_SetDatHMI is cast to this enum. Security_SetCommand treats only
		/// FNameErr and BuffFull as rejections.
		/// </summary>
		enum eBBOXCmdSt
		{
			CmdEmpty = 0,
			CmdWait = 1,
			CmdRun = 2,
			CmdFinish = 3,
			FNameErr = 254,
			BuffFull = 255
		};

		private delegate void ProcExitedDelegate();

		#region IP

		/// <summary>
		/// Points the browser control at a lookup page, then asks RtInterface.GetWAN_IPv4 for the
		/// external address and shows it in labelIPAddress. The typed IP, the typed subnet and a
		/// fixed DNS address go in, and an empty box passes 0. A parse error in the outer block
		/// gets the same label, event and message handling as a lookup error. Below security level
		/// 1, control.exe is then started whether or not the lookup succeeded.
		/// </summary>
		private void btnGetIP_Click(object sender, EventArgs e)
		{
			try
			{
				GetTextIpFocused();

				// get ip address
				webBrowser.Url = new Uri("http://www.vendor.example/ip.php");
				long externIp = 0;
				long ip = 0;
				long subnet = 0;
				long ptDns = 0;
				uint retry = 1;

				if (textBoxIP.Text != "")
				{
					IPAddress ipa = IPAddress.Parse(textBoxIP.Text);
					// The IPv4-only Address property packs the four address bytes into a long, the
					// form GetWAN_IPv4 takes.
					ip = ipa.Address;
				}
				if (textBoxSubnet.Text != "")
				{
					IPAddress ipa = IPAddress.Parse(textBoxSubnet.Text);
					subnet = ipa.Address;
				}
				IPAddress dnsAddress = IPAddress.Parse("203.0.113.53");
				ptDns = dnsAddress.Address;

				try
				{			
					if (RtInterface.GetWAN_IPv4(ip, subnet, ptDns, ref externIp, retry))
					{
						IPAddress extIP = new IPAddress(externIp);
						labelIPAddress.Text = "IP: " + extIP;
					}
					else
					{
						// A false return from the runtime shows a zero address marked unknown
						// instead of raising an error.
						labelIPAddress.Text = "IP: 0.0.0.0 (unknown)";
					}
				}
				catch (Exception ex)
				{
					labelIPAddress.Text = "IP: ";
					string txt = ex.Message;
					// Appending the inner message after " - " keeps the underlying cause visible
					// in both the event log and the message box.
					if (ex.InnerException != null)
					{
						txt = txt + " - " + ex.InnerException.Message;
					}
					VELRETOREventClass.EventSetMsgFromCSharpFire(9,		// uint msgcategory
															9, 		// uint severity
															902, 	// uint facilitycode
															txt); 	// string msgtext
					VELRETORMessageBox.Show(this, txt);
				}

			}
			catch (Exception ex)
			{
				labelIPAddress.Text = "IP: ";
				string txt = ex.Message;
				if (ex.InnerException != null)
				{
					txt = txt + " - " + ex.InnerException.Message;
				}
				VELRETOREventClass.EventSetMsgFromCSharpFire(9,		// uint msgcategory
														9, 		// uint severity
														902, 	// uint facilitycode
														txt); 	// string msgtext
				VELRETORMessageBox.Show(this, txt);

			}

			try
			{
				if (Config.SecurityLevel < 1)
				{
					// Any failure to start the process is swallowed, so the IP lookup result stays
					// on screen.
					Process process = new Process();
					process.StartInfo = new ProcessStartInfo("control.exe", "");
					process.Start();
				}
			}
			catch
			{
				//Nothing
			}
		}
		#endregion

		#region OK - all buttons - signal validated
		/// <summary>
		/// Returns false, with nothing applied, when the selected date is before today and the
		/// serial check fails. The serial check needs Config.TextSerial to split on spaces into
		/// three numbers that CMath.GetSecretCode(3, ...) scores above zero. A serial that doesn't
		/// split into exactly three parts skips the check. Otherwise it runs every apply handler
		/// except the sender's own, with bClickOk true throughout.
		/// </summary>
		private bool AllButtonOkClick(object sender, EventArgs e)
		{
			DateTime date = monthCalendar.SelectionStart;
			// Year, then month, then day are compared, so the time of day is ignored. A selection
			// in an earlier month of this year counts as past even if its day number is larger
			// than today's.
			if (date.Year < DateTime.Now.Year ||
				date.Year == DateTime.Now.Year && date.Month < DateTime.Now.Month ||
				date.Year == DateTime.Now.Year && date.Month == DateTime.Now.Month && date.Day < DateTime.Now.Day)
			{
				string[] digits = Config.TextSerial.Split(' ');
				if (digits.Length == 3)
				{
					ulong[] sertext = new ulong[3];
					for (int index = 0; index < sertext.Length; index++)
					{
						// A part that is not a number makes Convert.ToUInt64 throw, and that
						// exception leaves this method.
						sertext[index] = Convert.ToUInt64(digits[index]);
					}

					ulong secCodeMETA = 0;
					int result = CMath.GetSecretCode(3, sertext[0], sertext[1], sertext[2], ref secCodeMETA);
					if (result <= 0)
					{
						VELRETORMessageBox.Show(this, CommonText.TextNotacceptCode);
						return false;
					}
				}
			}
			bClickOk = true;
			// A year before 2013 only triggers a warning; the apply calls below still run.
			if (numericYear.Value < 2013)
			{
				VELRETORMessageBox.Show(this, ResourceMain.SetDateTime + "\r\n" + ResourceMain.SetValueNotCorrect);
			}
			// The clicked button is skipped so its own handler, which already runs from its Click
			// event, isn't applied a second time.
			if (sender != btnApply)
			{
				btnApply_Click(sender, e);
			}
			if (sender != btnDate)
			{
				btnDate_Click(sender, e);
			}
			if (sender != btnDispl)
			{
				btnDispl_Click(sender, e);
			}
			if (sender != btnIP)
			{
				btnIP_Click(sender, e);
			}
			bClickOk = false;

			return true;
		}

		#endregion

		#region events
		/// <summary>
		/// With DHCP on, the static address boxes are locked and the static-IP labels are shown.
		/// bChangeIP marks the network settings for re-applying.
		/// </summary>
		private void checkDHCP_CheckStateChanged(object sender, EventArgs e)
		{
			Modified = true;
			textBoxIP.Enabled = !checkDHCP.Checked;
			textBoxSubnet.Enabled = !checkDHCP.Checked;
			textBoxGateway.Enabled = !checkDHCP.Checked;
			labelStaticIP.Visible = checkDHCP.Checked;
			labelStaticGate.Visible = labelStaticIP.Visible;
			labelStaticMask.Visible = labelStaticIP.Visible;
			bChangeIP = true;
		}

		private void textBoxGateway_TextChanged(object sender, System.EventArgs e)
		{
			bChangeIP = true;
		}

		private void textBoxGateway_Validated(object sender, EventArgs e)
		{
			TextIpValidated(sender, e, 2);
		}

		private void textBoxIP_Validated(object sender, EventArgs e)
		{
			TextIpValidated(sender, e, 0);
		}

		private void textBoxSubnet_Validated(object sender, EventArgs e)
		{
			TextIpValidated(sender, e, 1);
		}

		private void textBoxPDns_Validated(object sender, EventArgs e)
		{
			TextIpValidated(sender, e, 3);
		}

		private void textBoxSDns_Validated(object sender, EventArgs e)
		{
			TextIpValidated(sender, e, 4);
		}

		private void textBoxPWins_Validated(object sender, EventArgs e)
		{
			TextIpValidated(sender, e, 5);
		}

		private void textBoxSWins_Validated(object sender, EventArgs e)
		{
			TextIpValidated(sender, e, 6);
		}

		//index: 0 - IP; 1 - SubnetMask; 2 - DefaultGateway; 
		//		 3 - Preferred DNS; 4 - Secondary DNS; 
		//		 5 - Preferred WINS Server; 6 - Secondary WINS Serve
		private void TextIpValidated(object sender, EventArgs e, int index)
		{
			try
			{
				Modified = true;
				if (((Control)sender).Text != "")
				{
					IPAddress ipadr = null;
					string text_ip = ((Control)sender).Text;
					ipadr = IPAddress.Parse(text_ip);
					if (text_ip != ipadr.ToString())
					{
						((Control)sender).Text = ipadr.ToString();
					}
				}

				((Control)sender).BackColor = Display.ColorEditBack;
				// goodIP is true only while all seven entries have passed validation. A failed
				// parse marks this entry bad and clears goodIP.
				goodIPArray[index] = true;
				goodIP = true;
				for (int iip = 0; iip < goodIPArray.Length; iip++)
				{
					if (goodIPArray[iip] == false)
					{
						goodIP = false;
						break;
					}
				}
			}
			catch
			{
				// Any exception, including a parse failure, marks only this entry bad and colours
				// it. Other entries keep their flags.
				goodIPArray[index] = false;
				goodIP = false;
				((Control)sender).BackColor = Display.ColorError;
			}
		}
		
		//FreezeAllWindow
		private void checkBoxFreezeAll_CheckStateChanged(object sender, EventArgs e)
		{
			Modified = true;
			bEnableFreezeAWin = checkBoxFreezeAll.Checked;
			// While freeze-all is checked, the saved-window checkbox is only disabled. Its checked
			// state and bEnableFreezeSWin are left as they were.
			if (checkBoxFreezeAll.Checked)
			{
				checkBoxFreezSaved.Enabled = false;
			}
			else
			{
				checkBoxFreezSaved.Enabled = true;
			}
		}

		private void checkBoxFreezSaved_CheckStateChanged(object sender, EventArgs e)
		{
			Modified = true;
			bEnableFreezeSWin = checkBoxFreezSaved.Checked;
		}

		private void btnSelInactiv_Click(object sender, EventArgs e)
		{
			// The button stays pressed while sending is disabled, so its look mirrors the inverted
			// flag.
			Config.EnabledMOPSendClick = !Config.EnabledMOPSendClick;
			if (Config.EnabledMOPSendClick)
			{
				btnSelInactiv.StayDown = false;
			}
			else
			{
				btnSelInactiv.StayDown = true;
			}
		}

		private void comboHelp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboHelp.SelectedItem != null)
			{
				Modified = true;
				string fileName = comboHelp.SelectedItem.ToString();
				// Only the text before the first double quote is kept, and TrimEnd with an empty
				// array strips trailing white space. For example, de "Deutsch" becomes "de". The
				// errorHelpText entry never replaces languageHelp.
				int index = fileName.IndexOf("\"");
				if (index != -1)
				{
					fileName = fileName.Substring(0, index);
					fileName = fileName.TrimEnd(new char[] { });
				}
				if (fileName != errorHelpText)
					languageHelp = fileName;
			}
		}
		#endregion

		/// <summary>
		/// A value above 100 is reset to Minimum and leaves the bar's visibility as it is. Any
		/// other value makes the bar visible and repaints the form once. Only in-range values are
		/// assigned to the bar. The label is rewritten when the value was in range or when the text
		/// length differs, so a null message clears it.
		/// </summary>
		public void SetProgressValue(int value, string messText)
		{
			if (messText == null)
				messText = "";
			if (value > 100)
			{
				value = progressBar.Minimum;
			}
			else if (progressBar.Visible != true)
			{
				progressBar.Visible = true;
				this.Refresh();
			}
			bool messVis = false;
			if (progressBar.Minimum <= value && progressBar.Maximum >= value)
			{
				messVis = true;
				progressBar.Value = value;
			}
			// The non-short-circuit | evaluates both sides. The result is the same as with ||.
			if (messVis == true | labelProgressSave.Text.Length != messText.Length)
			{
				labelProgressSave.Text = messText;
				labelProgressSave.Refresh();
			}
		}
		
										   
		/// <summary>
		/// Encodes the option as 0 when logs are off, otherwise as 10 plus the radio's day count.
		/// For example, two weeks gives 10 + 14 = 24, and no radio checked gives 10.
		/// </summary>
		private void btnBackupSave_Click(object sender, EventArgs e)
		{
			int saveInterval = 0;
			if (checkBoxLogs.Checked)
			{
				saveInterval = 10;
				if (radio1day.Checked == true)
					saveInterval += 1;
				if (radio2week1.Checked == true)
					saveInterval += 7;
				if (radio3week2.Checked == true)
					saveInterval += 14;
			}
			if (softkeyForm != null)
				((VELRETORSoftKeyForm)softkeyForm).BackupSave(saveInterval);
		}
		private void checkBoxLogs_CheckStateChanged(object sender, System.EventArgs e)
		{
			radio1day.Enabled = checkBoxLogs.Checked;
			radio2week1.Enabled = checkBoxLogs.Checked;
			radio3week2.Enabled = checkBoxLogs.Checked;
			labelLastLogs.Enabled = checkBoxLogs.Checked;
		}

		private void btn_Open_Click(object sender, EventArgs e)
		{
			try
			{
				// Nothing happens while a security command is still pending. If the combo matches
				// none of the three texts, NONE is sent as the command.
				if (Security_Cmd == eSecurCmd.NONE)
				{
					FileDialogOpenNew fd = new FileDialogOpenNew(this);
					fd.Filter = ResourceMain.Security_FileFilter;
					if (fd.ShowDialog() == DialogResult.OK)
					{
						eSecurCmd CmdSECUR = eSecurCmd.NONE;
						if ((string)comboPermType.SelectedItem == ResourceMain.Security_cOpt)
						{
							CmdSECUR = eSecurCmd.WriteMast_D;
						}
						else if ((string)comboPermType.SelectedItem == ResourceMain.Security_cPay)
						{
							CmdSECUR = eSecurCmd.WriteDist_D;
						}
						else if ((string)comboPermType.SelectedItem == ResourceMain.Security_cDist)
						{
							CmdSECUR = eSecurCmd.WriteDKey_D;
						}
						Security_SetCommand(fd.FileName, CmdSECUR);
					}
					fd.Dispose();
				}
			}
			catch (Exception ex)
			{
				// The event log entry and the message box include the stack trace. A failure to
				// show the box is ignored, so the handler itself never throws.
				string txt = Config.GetMemoryException(ex);
				txt += " - " + ex.StackTrace;
				VELRETOREventClass.EventSetMsgFromCSharpFire(0,			// uint msgcategory
														9, 			// uint severity
														902, 		// uint facilitycode
														txt); 		// string msgtext
				try
				{
					VELRETORMessageBox.Show(this, txt);
				}
				catch
				{
					//nothing
				}
			}
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Mirrors btn_Open_Click but maps the same three combo entries to the _R commands.
				if (Security_Cmd == eSecurCmd.NONE)
				{
					FileDialogSaveNew fd = new FileDialogSaveNew(this);
					fd.Filter = ResourceMain.Security_FileFilter;
					if (fd.ShowDialog() == DialogResult.OK)
					{
						eSecurCmd CmdSECUR = eSecurCmd.NONE;
						if ((string)comboPermType.SelectedItem == ResourceMain.Security_cOpt)
						{
							CmdSECUR = eSecurCmd.WriteMast_R;
						}
						else if ((string)comboPermType.SelectedItem == ResourceMain.Security_cPay)
						{
							CmdSECUR = eSecurCmd.WriteDist_R;
						}
						else if ((string)comboPermType.SelectedItem == ResourceMain.Security_cDist)
						{
							CmdSECUR = eSecurCmd.WriteDKey_R;
						}
						Security_SetCommand(fd.FileName, CmdSECUR);
					}
					fd.Dispose();
				}
			}
			catch (Exception ex)
			{
				string txt = Config.GetMemoryException(ex);
				txt += " - " + ex.StackTrace;
				VELRETOREventClass.EventSetMsgFromCSharpFire(0,			// uint msgcategory
														9, 			// uint severity
														902, 		// uint facilitycode
														txt); 		// string msgtext
				try
				{
					VELRETORMessageBox.Show(this, txt);
				}
				catch
				{
					//nothing
				}
			}
		}

		/// <summary>
		/// Returns false only when a command is already pending. Otherwise it returns true, even
		/// when the runtime reported BuffFull or FNameErr. Security_Cmd is stored only on an
		/// accepted result, which blocks the open and save buttons until it returns to NONE.
		/// </summary>
		private bool Security_SetCommand(string iFileName, eSecurCmd iCmd)
		{
			if (Security_Cmd == eSecurCmd.NONE)
			{
				eBBOXCmdSt result = eBBOXCmdSt.BuffFull;
				result = (eBBOXCmdSt)RtInterface.NV_SetDatHMI((int)iCmd, iFileName, false);
				if (result == eBBOXCmdSt.BuffFull)
				{
					VELRETORMessageBox.Show(this, "Buffer is full");
				}
				else if (result == eBBOXCmdSt.FNameErr)
				{
					VELRETORMessageBox.Show(this, "FileNameError");
				}
				else
				{
					Security_Cmd = iCmd;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		private void buttonFinal_Click(object sender, EventArgs e)
		{
		}

		private void buttonDelay_Click(object sender, EventArgs e)
		{
			try
			{
				// The dialog is modal. Only an OK result triggers the restart notice.
				SecurityExtForm frm = new SecurityExtForm();
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// Restart is required to take the changes into effect.
					VELRETORMessageBox.Show(this, ResourceMain.SetRestartReq);
				}
			}
			catch (Exception ex)
			{
				string txt = Config.GetMemoryException(ex);
				VELRETOREventClass.EventSetMsgFromCSharpFire(0,		// uint msgcategory
														9, 		// uint severity
														902, 	// uint facilitycode
														txt); 	// string msgtext
				try
				{
					VELRETORMessageBox.Show(this, txt);
				}
				catch
				{
					//nothing
				}
			}
		}

		private void comboPermType_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboSysLang_SelectedIndexChanged(object sender, EventArgs e)
		{
			bChangeProgLang = true;
			Modified = true;
			// Switching to DropDownList after a selection stops the user from typing free text
			// into the combo.
			if (comboSysLang.DropDownStyle != ComboBoxStyle.DropDownList)
			{
				comboSysLang.DropDownStyle = ComboBoxStyle.DropDownList;
			}
		}

		public string GetTextDescription
		{
			get
			{
				return textBoxDescr.Text;
			}
		}

		/// <summary>
		/// Reads "Language" from the key that CreateSubKey opens or creates under Config.RkeyMain.
		/// The current culture name is the default when the value is absent. On any exception it
		/// returns false and leaves lang unchanged.
		/// </summary>
		private bool GetLanguage(ref string lang)
		{
			try
			{
				RegistryKey rkey;
				rkey = Config.RkeyMain.CreateSubKey(Config.RegistryPathName);
				rkey.OpenSubKey("VELRETOR200");
				lang = (string)rkey.GetValue("Language", System.Globalization.CultureInfo.CurrentCulture.ToString());
				rkey.Close();
				return true;
			}
			catch (Exception e)
			{
				string txt = e.Message;
				return false;
			}
		}

		/// <summary>
		/// Writes "Language" under the same key that GetLanguage reads. It then calls
		/// WinCEAPI.RegistrySave for HKEY_LOCAL_MACHINE, and returns false on any exception.
		/// </summary>
		private bool SetLanguage(string lang)
		{
			try
			{
				RegistryKey rkey;
				rkey = Config.RkeyMain.CreateSubKey(Config.RegistryPathName);
				rkey.OpenSubKey("VELRETOR200", true);
				rkey.SetValue("Language", lang);
				rkey.Close();
                WinCEAPI.RegistrySave(WinCEAPI.HKEY_LOCAL_MACHINE);
				return true;
			}
			catch (Exception e)
			{
				string txt = e.Message;
				return false;
			}
		}
	} //#class
} //#namespace
