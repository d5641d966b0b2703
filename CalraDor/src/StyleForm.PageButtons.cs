using System;
using System.Windows.Forms;
using Microsoft.Win32;
using NCTlib;

namespace CalraDor
{
	public partial class StyleForm : TouchForm
	{
		#region display
		private void checkRes2_CheckStateChanged(object sender, EventArgs e)
		{
			Modified = true;
			// The two colour-depth checkboxes are exclusive. Checking the second clears the first.
			if (checkRes2.Checked && checkRes1.Checked)
			{
				checkRes1.Checked = false;
			}
			bChangeDispl = true;
		}

		/// <summary>
		/// The three panel sizes are exclusive: checking one clears the other two.
		/// </summary>
		private void CheckSize(CheckBox checkedBox)
		{
			Modified = true;
			if (checkedBox.Checked)
			{
				foreach (CheckBox c in new CheckBox[] { checkSize1, checkSize2, checkSize3 })
				{
					if (c != checkedBox)
						c.Checked = false;
				}
			}
			bChangeDispl = true;
		}

		private void checkSize1_CheckStateChanged(object sender, EventArgs e)
		{
			CheckSize(checkSize1);
		}

		private void checkSize2_CheckStateChanged(object sender, EventArgs e)
		{
			CheckSize(checkSize2);
		}

		private void checkSize3_CheckStateChanged(object sender, EventArgs e)
		{
			CheckSize(checkSize3);
		}

		/// <summary>
		/// Like btnApply_Click: without a running OK every page is applied first. Then the program
		/// language and the display settings are stored; the display takes them at the next start.
		/// </summary>
		private void btnDispl_Click(object sender, EventArgs e)
		{
			if (!bClickOk && !AllButtonOkClick(sender, e))
			{
				InitAllControl();
				Modified = false;
				return;
			}
			if (bChangeProgLang && comboSysLang.Text.Length > 0)
			{
				string lang = comboSysLang.SelectedIndex >= 0 && comboSysLang.SelectedIndex < Config.LanguageStrings.Length
					? Config.LanguageStrings[comboSysLang.SelectedIndex] : comboSysLang.Text;
				SetLanguage(lang);
			}
			if (bChangeDispl)
			{
				RegistryKey rkey = Config.RkeyMain.CreateSubKey(Config.RegistryPathName);
				rkey.SetValue("Resolution", radioRes1.Checked ? radioRes1.Text : radioRes2.Checked ? radioRes2.Text : radioRes3.Checked ? radioRes3.Text : "");
				rkey.SetValue("ColorBits", checkRes1.Checked ? 16 : checkRes2.Checked ? 32 : 0);
				rkey.SetValue("PanelSize", checkSize1.Checked ? checkSize1.Text : checkSize2.Checked ? checkSize2.Text : checkSize3.Checked ? checkSize3.Text : "");
				rkey.Close();
				VELRETORMessageBox.Show(this, ResourceMain.SetRestartReq);
			}
			bChangeProgLang = false;
			bChangeDispl = false;
			Modified = false;
		}
		#endregion

		#region date and time
		private void numericYear_ValueChanged(object sender, EventArgs e)
		{
			DateTime date = monthCalendar.SelectionStart;
			int year = (int)numericYear.Value;
			// 29 February falls back to the 28th in a year that is not a leap year.
			monthCalendar.SelectionStart = new DateTime(year, date.Month, Math.Min(date.Day, DateTime.DaysInMonth(year, date.Month)));
		}

		private void monthCalendar_DateChanged(object sender, DateRangeEventArgs e)
		{
			Modified = true;
			bChangeDate = true;
			numericYear.Value = monthCalendar.SelectionStart.Year;
		}

		/// <summary>
		/// The timer also sets the picker while the time is untouched and clears bChangeTime
		/// again, so only a change by the user stays marked.
		/// </summary>
		private void dateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			bChangeTime = true;
		}

		/// <summary>
		/// Like btnApply_Click: without a running OK every page is applied first (a date in the
		/// past needs the service code). A changed date or time is handed to the holder of
		/// EventDateChange in TextDateChange.
		/// </summary>
		private void btnDate_Click(object sender, EventArgs e)
		{
			if (!bClickOk && !AllButtonOkClick(sender, e))
			{
				InitAllControl();
				Modified = false;
				return;
			}
			if (bChangeDate || bChangeTime)
			{
				DateTime date = monthCalendar.SelectionStart.Date + dateTimePicker.Value.TimeOfDay;
				TextDateChange = date.ToString("yyyy-MM-dd HH:mm:ss");
				if (EventDateChange != null)
				{
					EventDateChange(this, EventArgs.Empty);
				}
			}
			bChangeDate = false;
			bChangeTime = false;
			Modified = false;
		}
		#endregion

		#region IP
		/// <summary>
		/// The box being edited is validated now, as if the focus had left it.
		/// </summary>
		private void GetTextIpFocused()
		{
			NumericTextBox[] boxes = { textBoxIP, textBoxSubnet, textBoxGateway, textBoxPDns, textBoxSDns, textBoxPWins, textBoxSWins };
			for (int i = 0; i < boxes.Length; i++)
			{
				if (boxes[i].Focused)
					TextIpValidated(boxes[i], EventArgs.Empty, i);
			}
		}

		/// <summary>
		/// Like btnApply_Click: without a running OK every page is applied first. Valid changed
		/// addresses are stored for the adapter; the adapter takes them at the next start.
		/// </summary>
		private void btnIP_Click(object sender, EventArgs e)
		{
			if (!bClickOk && !AllButtonOkClick(sender, e))
			{
				InitAllControl();
				Modified = false;
				return;
			}
			GetTextIpFocused();
			if (bChangeIP)
			{
				if (!goodIP)
				{
					VELRETORMessageBox.Show(this, ResourceMain.SetValueNotCorrect);
					return;
				}
				RegistryKey rkey = Config.RkeyMain.CreateSubKey(Config.RegistryPathName + "\\IP\\" + comboAdapter.Text);
				rkey.SetValue("EnableDHCP", checkDHCP.Checked ? 1 : 0);
				rkey.SetValue("IpAddress", textBoxIP.Text);
				rkey.SetValue("SubnetMask", textBoxSubnet.Text);
				rkey.SetValue("DefaultGateway", textBoxGateway.Text);
				rkey.SetValue("DNS", textBoxPDns.Text + "," + textBoxSDns.Text);
				rkey.SetValue("WINS", textBoxPWins.Text + "," + textBoxSWins.Text);
				rkey.Close();
				VELRETORMessageBox.Show(this, ResourceMain.SetRestartReq);
			}
			bChangeIP = false;
			Modified = false;
		}
		#endregion

		#region registry
		private void btnRegSave_Click(object sender, EventArgs e)
		{
			WinCEAPI.RegistrySave(WinCEAPI.HKEY_LOCAL_MACHINE);
		}

		private void btnRegAllSave_Click(object sender, EventArgs e)
		{
			WinCEAPI.RegistrySave(WinCEAPI.HKEY_LOCAL_MACHINE);
		}

		/// <summary>The controls are filled again from the stored settings.</summary>
		private void btnRegLoad_Click(object sender, EventArgs e)
		{
			InitAllControl();
			Modified = false;
		}
		#endregion

		#region sound
		/// <summary>
		/// A move by the user sets the volume of both channels at once.
		/// </summary>
		private void trackErrorSound_ValueChanged(object sender, EventArgs e)
		{
			if (bSettrack)
			{
				uint volume = (uint)trackErrorSound.Value;
				WinCEAPI.APIwaveOutSetVolume((IntPtr)0, volume | (volume << 16));
				Modified = true;
			}
		}

		private void SaveSoundVolumetoReg()
		{
			uint dw = 0;
			WinCEAPI.APIwaveOutGetVolume((IntPtr)0, ref dw);
			RegistryKey rkey = Config.RkeyMain.CreateSubKey(Config.RegistryPathName);
			rkey.SetValue("Volume", unchecked((int)dw), RegistryValueKind.DWord);
			rkey.Close();
		}

		/// <summary>
		/// The volume stored by the last apply is set again; without one the volume stays.
		/// </summary>
		private void GetSoundVolumeFromReg()
		{
			RegistryKey rkey = Config.RkeyMain.CreateSubKey(Config.RegistryPathName);
			object value = rkey.GetValue("Volume");
			rkey.Close();
			if (value is int)
			{
				uint dw = unchecked((uint)(int)value);
				WinCEAPI.APIwaveOutSetVolume((IntPtr)0, dw);
				bSettrack = false;
				trackErrorSound.Value = (int)Math.Max(dw & 0xFFFF, dw >> 16);
				bSettrack = true;
			}
		}
		#endregion
	}
}
