/*
 * Drives the log viewer window through its menus, buttons and private fields: opening, refreshing
 * and exporting log files, font choice, tab pages, mouse-wheel scrolling and date bounds set on
 * the list. For every test the constructor writes a 30-day log into a shared temp folder and shows
 * a fresh LogViewer; Dispose closes it and empties the folder but keeps the folder itself. The
 * file and font dialogs are modal, so a timer started before the click finds the dialog and fills
 * it while the click is still running. The tests run one at a time in the "RT" collection, which
 * the dialog helper needs because it scans every open form.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using CalraDor;
using Microsoft.Win32;
using MiriRel;
using NCT200LogViewer;
using NCTlib;
using Xunit;

namespace NCT200.Tests
{
    [Collection("RT")]
    public class LogViewerTests : IDisposable
    {
        // One folder for every test that stays: Mono's file dialog hangs when the folder it
        // used last is gone.
        readonly string dir = Path.Combine(Path.GetTempPath(), "nct-viewer");
        readonly string file;
        readonly LogViewer viewer;

        public LogViewerTests()
        {
            Directory.CreateDirectory(dir);
            // 30 day lines plus the untimed first line make the 31 list items most tests start
            // from.
            file = Write("hand.log", 30);
            viewer = new LogViewer();
            viewer.Show();
            Ui.Pump();
        }

        public void Dispose()
        {
            viewer.Dispose();
            // Only files are deleted, so the folder stays for the next test.
            foreach (string name in Directory.GetFiles(dir))
                File.Delete(name);
        }

        /// <summary>A log file by hand: a line without a time, then one line a day, oldest first.</summary>
        string Write(string name, int days)
        {
            string path = Path.Combine(dir, name);
            // Day d is dated today less (days − d) days at midnight, so with 30 days the lines run
            // from 30 days ago up to yesterday; the text is UTF-16 (Encoding.Unicode) with CRLF
            // line ends.
            File.WriteAllText(path, "no time\r\n" + string.Concat(Enumerable.Range(0, days).Select(d =>
                DateTime.Today.AddDays(d - days).ToString("yyyy.MM.dd HH:mm:ss.ffff") + " 0 00990200 day " + d + " \r\n")), Encoding.Unicode);
            return path;
        }

        T Get<T>(string field)
        {
            return Ui.Get<T>(viewer, field);
        }

        ListBox List(LogViewerControl control)
        {
            return Ui.Get<ListBox>(control, "list");
        }

        ListBox List()
        {
            return List(Get<LogViewerControl>("lViewerControl"));
        }

        /// <summary>Runs the action; the common dialog it opens is filled by fill.</summary>
        static void Dialog(Action action, Action<Form> fill)
        {
            // Every 200 ms the tick looks for a visible form of type DialogForm; stopping the
            // timer before fill keeps a second tick from filling the same dialog again.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (form.GetType().Name == "DialogForm" && form.Visible)
                    {
                        timer.Stop();
                        fill(form);
                        return;
                    }
            };
            timer.Start();
            // The action returns only once its dialog has closed; the timer is disposed either
            // way.
            action();
            timer.Dispose();
        }

        /// <summary>Types the name into a file dialog and presses its Open or Save button.</summary>
        static Action<Form> Choose(string path)
        {
            return form =>
            {
                // The name box is the plain ComboBox whose text holds no "(*." filter pattern;
                // then whichever of Open or Save the dialog shows is pressed.
                form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*.")).Text = path;
                form.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        void Open(MenuItem item, string path)
        {
            Dialog(() => item.PerformClick(), Choose(path));
        }

        [Fact]
        public void StartsInTheGrayStyleSizedFromTheScreenInTheStoredLanguage()
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            // Half the screen width for 4:3 or narrower screens, a quarter for wider ones:
            // 1024×768 (1.33) gives 512, 1920×1080 (1.78) gives 480.
            Assert.Equal((double)screen.Width / screen.Height <= 4.0 / 3.0 ? screen.Width / 2 : screen.Width / 4, viewer.Width);
            Assert.Equal("styleGray", Display.CurrentStyle.Name);
            Assert.Equal(Display.CurrentStyle.ColorActiveForm, viewer.BackColor);

            // Program.Main takes the language the settings dialog stored; without one it keeps its own.
            CultureInfo before = Language.Culture;
            Config.RegistryPathName = @"Software\NCT200Tests";
            using (RegistryKey key = Config.RkeyMain.CreateSubKey(Config.RegistryPathName))
                key.DeleteValue("Language", false);
            Language.SetProgramLanguage(Config.PathNameConfig, Config.RegistryPathName);
            // With no Language value stored, the very same culture object stays; the later de-DE
            // value switches it, and the old culture is put back so later tests keep theirs.
            Assert.Same(before, Language.Culture);
            using (RegistryKey key = Config.RkeyMain.CreateSubKey(Config.RegistryPathName))
                key.SetValue("Language", "de-DE");
            Language.SetProgramLanguage(Config.PathNameConfig, Config.RegistryPathName);
            Assert.Equal("de-DE", Language.Culture.Name);
            Language.Culture = before;
        }

        [Fact]
        public void OpenShowsTheFileAndTheTitleNamesIt()
        {
            Open(Get<MenuItem>("menuItemOpen"), file);
            // The title is "LogViewer - " followed by the full path, and all 31 lines are listed.
            Assert.Equal("LogViewer - " + file, viewer.Text);
            Assert.Equal(31, List().Items.Count);

            // On a tab without a file the Refresh button opens the dialog.
            Get<MenuItem>("menuItemPageNew").PerformClick();
            // other.log holds 5 days, so the second page lists 6 lines while the first page keeps
            // its 31.
            Dialog(() => Ui.Click(Get<Btn>("btnRefresh")), Choose(Write("other.log", 5)));
            Assert.Equal(6, List(Get<LogViewerControl[]>("floglist")[1]).Items.Count);
            Assert.Equal(31, List().Items.Count);
        }

        [Fact]
        public void RefreshReloadsTheFileAndDoesNothingWithoutOne()
        {
            Open(Get<MenuItem>("menuItemOpen"), file);
            // One timed line appended gives 32, then an untimed line gives 33; both the menu item
            // and the button reread the file.
            File.AppendAllText(file, DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss.ffff") + " 0 00990200 new \r\n", Encoding.Unicode);
            Get<MenuItem>("menuItemRefresh").PerformClick();
            Assert.Equal(32, List().Items.Count);
            File.AppendAllText(file, "more\r\n", Encoding.Unicode);
            Ui.Click(Get<Btn>("btnRefresh"));
            Assert.Equal(33, List().Items.Count);
            // A file that can't be read is reported; the list stays.
            using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.None))
                Assert.Single(Ui.Boxes(() => Get<MenuItem>("menuItemRefresh").PerformClick()));
            // While the file is held with FileShare.None the read fails: exactly one message is
            // expected and the 33 lines stay.
            Assert.Equal(33, List().Items.Count);

            Get<MenuItem>("menuItemPageNew").PerformClick();
            // On a new page without a file, Refresh is expected to leave an empty name in the
            // title and an empty list.
            Get<MenuItem>("menuItemRefresh").PerformClick();
            Assert.Equal("LogViewer - ", viewer.Text);
            Assert.Empty(List(Get<LogViewerControl[]>("floglist")[1]).Items);
        }

        [Fact]
        public void ExportWritesTheShownLines()
        {
            Open(Get<MenuItem>("menuItemOpen"), file);
            List().SelectedIndex = 20;
            // Double-clicking labelFrom with item 20 selected keeps items 20-30, 11 lines; the
            // export must then hold exactly those shown lines, in UTF-16.
            Ui.Call(Ui.Get<Label>(Get<LogViewerControl>("lViewerControl"), "labelFrom"), "OnDoubleClick", EventArgs.Empty);
            string export = Path.Combine(dir, "export.txt");
            Dialog(() => Get<MenuItem>("menuItemExp").PerformClick(), Choose(export));
            Assert.Equal(List().Items.Cast<object>().Select(o => o.ToString()), File.ReadAllLines(export, Encoding.Unicode));
        }

        [Fact]
        public void FontChangesTheFont()
        {
            // A page opened before takes the font too.
            Get<MenuItem>("menuItemPageNew").PerformClick();
            Dialog(() => Get<MenuItem>("menuItemFont").PerformClick(), form =>
            {
                // The size list is found by its holding "20"; 20 is picked and OK pressed.
                form.Controls.OfType<ListBox>().First(l => l.Items.Contains("20")).SelectedItem = "20";
                form.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
            // Both the window and the page opened before the change must report 20 points.
            Assert.Equal(20, viewer.Font.Size);
            Assert.Equal(20, Get<LogViewerControl[]>("floglist")[1].Font.Size);
        }

        [Fact]
        public void PagesAddCloseAndNameTheTitle()
        {
            TabControl tabs = Get<TabControl>("tabControl1");
            for (int i = 0; i < 10; i++)
                Get<MenuItem>("menuItemPageNew").PerformClick();
            Assert.Equal(10, tabs.TabCount);
            Assert.Equal("Machine - 10", tabs.TabPages[9].Text);

            Open(Get<MenuItem>("menuItemOpen"), file);
            tabs.SelectedIndex = 2;
            Assert.Equal("LogViewer", viewer.Text);
            Get<string[]>("openFile")[2] = "";
            tabs.SelectedIndex = 3;
            tabs.SelectedIndex = 2;
            // An empty openFile entry gives the title "LogViewer -", unlike the plain "LogViewer"
            // the same tab showed before; the switch to tab 3 and back makes the title be rebuilt.
            Assert.Equal("LogViewer -", viewer.Text);

            // Closing tab 2 moves the later tabs' files and views down one place; the title follows
            // the tab shown then (no file: tab 3 had none).
            LogViewerControl[] views = Get<LogViewerControl[]>("floglist");
            LogViewerControl ninth = views[9];
            tabs.SelectedIndex = 9;
            Assert.Equal("LogViewer - " + file, viewer.Text);
            tabs.SelectedIndex = 2;
            // Closing tab 2 of ten shifts views 3-9 and their files down to 2-8, so the view that
            // was at index 9 ends at 8 and slot 9 is emptied.
            Get<MenuItem>("menuItemPageClose").PerformClick();
            Assert.Equal(9, tabs.TabCount);
            Assert.Equal("LogViewer", viewer.Text);
            Assert.True(tabs.SelectedTab.Visible);
            Assert.Same(ninth, views[8]);
            Assert.Equal(file, Get<string[]>("openFile")[8]);
            Assert.Null(views[9]);

            // On the first tab Close removes the last one.
            tabs.SelectedIndex = 0;
            // With nine tabs the last is index 8, so that slot is emptied and eight tabs remain.
            Get<MenuItem>("menuItemPageClose").PerformClick();
            Assert.Equal(8, tabs.TabCount);
            Assert.Null(views[8]);
        }

        [Fact]
        public void MouseWheelScrollsTheShownTab()
        {
            Open(Get<MenuItem>("menuItemOpen"), Write("long.log", 300));
            Get<MenuItem>("menuItemPageNew").PerformClick();
            Open(Get<MenuItem>("menuItemOpen"), Write("long2.log", 300));
            ListBox first = List(), second = List(Get<LogViewerControl[]>("floglist")[1]);
            int top = first.TopIndex, secondTop = second.TopIndex;
            // One wheel notch (delta 120) is expected to scroll only the second list, the one on
            // the shown tab, toward its start, and leave the first's TopIndex alone.
            Ui.Call(viewer, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(top, first.TopIndex);
            Assert.True(second.TopIndex < secondTop);

            Get<TabControl>("tabControl1").SelectedIndex = 0;
            // With tab 0 shown, two notches (240) now scroll the first list.
            Ui.Call(viewer, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 240));
            Assert.True(first.TopIndex < top);
        }

        [Fact]
        public void DoubleClickOnADateFieldAppliesItsBoundAndAClickRemovesIt()
        {
            Open(Get<MenuItem>("menuItemOpen"), file);
            LogViewerControl control = Get<LogViewerControl>("lViewerControl");
            foreach (string field in new[] { "labelFrom", "labelTo" })
            {
                Label label = Ui.Get<Label>(control, field);
                // With item 11 selected, labelFrom keeps items 11-30 (20 lines) and labelTo items
                // 0-11 (12 lines).
                List().SelectedIndex = 11;
                Ui.Call(label, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(field == "labelFrom" ? 20 : 12, List().Items.Count);
                // A single click removes the bound again, and all 31 lines are back before the
                // next field is tried.
                Ui.Call(label, "OnClick", EventArgs.Empty);
                Assert.Equal(31, List().Items.Count);
            }
        }
    }
}
