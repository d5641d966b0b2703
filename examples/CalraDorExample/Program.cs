// CalraDor example: does the host program's part for CalraDor's dialogs and controls.
// Usage: CalraDorExample.exe settings|axes|find [folder]|open [folder]|save [folder]|sidebar|buttons
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalraDor;
using NCTlib;

namespace CalraDorExample
{
    /// <summary>The host's side button bar, with its side panel and keyboard.</summary>
    class SideBar : TouchSideButtonsForm
    {
        /// <summary>
        /// Builds a keyboard form and a side panel, then one Btn per name; a click runs the
        /// matching action and prints Display.OpenedSideFormWidth and Display.Lefthand as they are
        /// after that action.
        /// </summary>
        public SideBar()
        {
            // The buttons are laid out for the bar's width; the bar scales them by its width.
            ClientSize = new Size(Display.SideBarWidth, 200);
            // The keyboard form goes to the bar through KeyboardForm, while the side panel stays
            // in a local that only the "Panel" lambda captures.
            KeyboardForm = new TouchKeyboardForm { Text = "Keyboard", Width = 300 };
            TouchSideForm panel = new TouchSideForm { Text = "Side panel", Width = 200 };
            string[] names = { "Panel", "Keyboard", "Left", "Right", "Close" };
            // The names and actions arrays run in parallel: names[i] labels the button that runs
            // actions[i], so index 2, "Left", runs ToLeft.
            Action[] actions = { () => ShowSideForm(panel), ShowKeyboardForm, ToLeft, ToRight, CloseItReally };
            // The bar stacks its controls from the last one added, as a designer adds them.
            for (int i = names.Length - 1; i >= 0; i--)
            {
                // Copying into loop locals gives each click delegate its own action and name. If
                // it captured i, every click would see -1 after the loop and actions[-1] would
                // throw.
                Action action = actions[i];
                // Button i sits at y = i * 40 and is 36 high, which leaves a 4-pixel gap; "Close"
                // (i = 4) starts at y 160, inside the 200-high client area.
                Btn button = new Btn { Text = names[i], Bounds = new Rectangle(0, i * 40, 60, 36) };
                string name = names[i];
                button.Click += delegate { action(); Console.WriteLine(name + ": side form width " + Display.OpenedSideFormWidth + ", left-handed " + Display.Lefthand); };
                Controls.Add(button);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, so the base class's load handling, including any Load
            // handlers, comes first.
            ResizeToDisplay();
        }
    }

    /// <summary>The image buttons and a TouchEditBox.</summary>
    class ButtonsForm : TouchForm
    {
        /// <summary>A strip of frames side by side, one colour each, for the image buttons.</summary>
        static Bitmap Frames(params Color[] colours)
        {
            // Each colour gets a 10 by 10 frame, side by side: three colours give a 30 by 10 strip
            // with frame i at x = i * 10.
            Bitmap strip = new Bitmap(10 * colours.Length, 10);
            using (Graphics g = Graphics.FromImage(strip))
                for (int i = 0; i < colours.Length; i++)
                    g.FillRectangle(new SolidBrush(colours[i]), i * 10, 0, 10, 10);
            return strip;
        }

        public ButtonsForm()
        {
            Text = "Buttons";
            CloseReally = true;
            BtnEnDis enDis = new BtnEnDis { Text = "EnDis", ButtonImage = Frames(Color.Green, Color.Gray), Bounds = new Rectangle(10, 10, 100, 40) };
            BtnOnOffDis onOff = new BtnOnOffDis { Text = "OnOff", ButtonImage = Frames(Color.Green, Color.Red, Color.Gray), Bounds = new Rectangle(120, 10, 100, 40) };
            BtnOnOffDisDrw drawn = new BtnOnOffDisDrw { Text = "Drawn", ButtonImage = Frames(Color.Red, Color.Green, Color.Gray), Bounds = new Rectangle(230, 10, 100, 40) };
            TouchEditBox edit = new TouchEditBox { Bounds = new Rectangle(10, 60, 320, 24) };
            Btn disable = new Btn { Text = "Disable", Bounds = new Rectangle(10, 100, 100, 40) };
            // All three follow enDis's current state: if enDis is enabled, one click disables all
            // three, and the next click enables all three again.
            disable.Click += delegate { enDis.Enabled = onOff.Enabled = drawn.Enabled = !enDis.Enabled; };
            // On is read inside the Click handler, so the printed state is whatever the button
            // reports when that handler runs.
            onOff.Click += delegate { Console.WriteLine("OnOff " + (onOff.On ? "on" : "off")); };
            drawn.Click += delegate { Console.WriteLine("Drawn " + (drawn.On ? "on" : "off")); };
            // The buttons and the edit box go into ClientPanel's Controls rather than the form's
            // own Controls.
            ClientPanel.Controls.AddRange(new Control[] { enDis, onOff, drawn, edit, disable });
            // Text is read only when the form has closed, so this prints what the box holds at the
            // end.
            FormClosed += delegate { Console.WriteLine("typed: " + edit.Text); };
        }
    }

    static class Program
    {

        [STAThread]
        static void Main(string[] args)
        {
            // With no arguments the job is "settings" and the folder is the current directory; a
            // given folder is made absolute by Path.GetFullPath.
            string job = args.Length > 0 ? args[0] : "settings";
            string folder = args.Length > 1 ? Path.GetFullPath(args[1]) : Environment.CurrentDirectory;
            // The StyleForm is built for every job because Display.CurrentStyle is taken from its
            // StyleGray before any form is created.
            StyleForm settings = new StyleForm();
            Display.CurrentStyle = settings.StyleGray;
            switch (job)
            {
                case "settings":
                    // The handler's bool selects the message: true prints "settings cancelled",
                    // false prints the applied style.
                    settings.EventValueApply += cancel => Console.WriteLine(cancel ? "settings cancelled" : "settings applied, style " + settings.SelectedStyle);
                    settings.EventDateChange += delegate { Console.WriteLine("new date " + settings.TextDateChange); };
                    // "Save backup" asks the host through the attached soft-key form: 0 without logs, else 10 plus the days.
                    VELRETORSoftKeyForm softkeys = new VELRETORSoftKeyForm();
                    // The interval reaches this handler through BackupSave; a backup with 7 days
                    // of logs arrives as 17.
                    softkeys.EventBackupSave += interval => Console.WriteLine("backup save requested, interval " + interval);
                    settings.softkeyForm = softkeys;
                    settings.CloseReally = true;
                    Application.Run(settings);
                    break;
                case "axes":
                    List<List<AxisNameSelect>> axes = new List<List<AxisNameSelect>>();
                    // Each row is one channel, and a null ends a row: CH2 gets an empty list, and
                    // CH3 gets X2 at index 0 and Z2 at index 1.
                    string[,] names = { { "X", "Y", "Z" }, { null, null, null }, { "X2", "Z2", null } };
                    for (int ch = 0; ch < 3; ch++)
                    {
                        axes.Add(new List<AxisNameSelect>());
                        // The loop stops at the first null, so no entry after a null in a row is
                        // read.
                        for (int ax = 0; ax < 3 && names[ch, ax] != null; ax++)
                            axes[ch].Add(new AxisNameSelect { AxisName = names[ch, ax], AxisIndex = ax });
                    }
                    VELRETORCoordSelectForm select = new VELRETORCoordSelectForm(null, axes, new List<string> { "CH1", "CH2", "CH3" });
                    Console.WriteLine("axes: " + select.ShowDialog());
                    // ChannelIndex is zero-based, so adding 1 prints channel 3 for index 2.
                    foreach (KeyValuePair<int, string> p in select.FormProperties)
                        Console.WriteLine("channel " + (select.ChannelIndex + 1) + " axis " + p.Key + " selected " + p.Value);
                    break;
                case "find":
                    DirectoryWnd window = new DirectoryWnd(folder) { CloseReally = true, Size = new Size(400, 300) };
                    // The find dialog opens from Shown, so the window is already on screen as its
                    // owner; window.Folder is printed after the dialog closes.
                    window.Shown += delegate { new VELRETORFileFind(window, folder).ShowDialog(); Console.WriteLine("folder shown: " + window.Folder); };
                    Application.Run(window);
                    break;
                case "open":
                case "save":
                    // The (Form)null cast picks the constructor overload that takes a Form. A
                    // FileDialogSaveNew can be held in the FileDialogOpenNew variable.
                    FileDialogOpenNew dialog = job == "open" ? new FileDialogOpenNew((Form)null) : new FileDialogSaveNew((Form)null);
                    dialog.Filter = "NC programs (*.nc)|*.nc";
                    dialog.InitialDirectory = folder;
                    Console.WriteLine(job + ": " + dialog.ShowDialog() + " " + dialog.FileName);
                    break;
                case "sidebar":
                    Application.Run(new SideBar { CloseReally = true });
                    break;
                case "buttons":
                    Application.Run(new ButtonsForm());
                    break;
            }
        }
    }
}
