using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace NCTlib
{
    /// <summary>
    /// The row of softkeys: one button for each item of the menu it shows; F1 to F10 press them.
    /// </summary>
    public class SoftKey : Control
    {
        private SoftKeyMenu menu;

        /// <summary>The form's menu to show; setting it rebuilds the buttons.</summary>
        public SoftKeyMenu Menu
        {
            get { return menu; }
            set
            {
                menu = value;
                Controls.Clear();
                if (menu != null && menu.ActiveMenu != null)
                    foreach (MenuItem item in menu.ActiveMenu.MenuItems)
                    {
                        CheckBox key = new CheckBox();
                        key.Appearance = Appearance.Button;
                        key.AutoCheck = false;
                        key.Tag = item;
                        key.Click += new EventHandler(key_Click);
                        Controls.Add(key);
                    }
                ChangeText();
                OnResize(EventArgs.Empty);
            }
        }

        private void key_Click(object sender, EventArgs e)
        {
            ((MenuItem)((Control)sender).Tag).PerformClick();
            ChangeText();
        }

        /// <summary>Shows the items' current texts and check marks.</summary>
        public void ChangeText()
        {
            foreach (CheckBox key in Controls)
            {
                MenuItem item = (MenuItem)key.Tag;
                key.Text = item.Text;
                key.Checked = item.Checked;
                key.Enabled = item.Enabled;
                key.BackColor = key.Checked ? menu.ButtonSelectedColor : menu.ButtonBackColor;
                key.ForeColor = menu.ButtonForeColor;
            }
        }

        /// <summary>Presses the key with the given number (0 for F1).</summary>
        public void Press(int index)
        {
            if (index >= 0 && index < Controls.Count && Controls[index].Enabled)
            {
                ((MenuItem)Controls[index].Tag).PerformClick();
                ChangeText();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            int n = Math.Max(Controls.Count, 1);
            for (int i = 0; i < Controls.Count; i++)
                Controls[i].Bounds = new Rectangle(i * Width / n, 0, Width / n - 2, Height);
            base.OnResize(e);
        }
    }

    /// <summary>
    /// The window of the softkeys. The host shows it and sets softkey.Menu to the active form's
    /// skeyAllMenu; forms pass it the function keys.
    /// </summary>
    public class VELRETORSoftKeyForm : Form
    {
        public delegate void BackupSaveDelegate(int saveInterval);

        public SoftKey softkey = new SoftKey();

        /// <summary>Raised by BackupSave: the host saves the backup.</summary>
        public event BackupSaveDelegate EventBackupSave;

        public string TextProcessInfo = "";

        public VELRETORSoftKeyForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            softkey.Dock = DockStyle.Fill;
            Controls.Add(softkey);
        }

        /// <summary>F1 to F10 press the softkeys.</summary>
        public void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F10)
            {
                softkey.Press(e.KeyCode - Keys.F1);
                e.Handled = true;
            }
        }

        public void OnKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F10)
                e.Handled = true;
        }

        /// <summary>Asks the host to save a backup; 0 without logs, else 10 plus the days of logs.</summary>
        public void BackupSave(int saveInterval)
        {
            if (EventBackupSave != null)
                EventBackupSave(saveInterval);
        }

        /// <summary>Puts this process's memory and thread count into TextProcessInfo.</summary>
        public void GetTextProcessInfo()
        {
            using (Process process = Process.GetCurrentProcess())
                TextProcessInfo = "P:" + process.WorkingSet64 / 1024 + "KB T:" + process.Threads.Count;
        }
    }
}
