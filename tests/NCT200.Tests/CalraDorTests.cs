/*
 * Checks the CalraDor forms and controls by driving them and reading their private fields: the
 * StyleForm settings pages (memory, style, volume, network address, date and code), the image
 * buttons, TouchFormBase rescaling, the touch open dialog, the axis selection form, the file
 * search window and the side buttons bar. Most tests build a form, show it, work its controls and
 * handlers by name, assert what it shows, and end with CloseItReally. The class sits in xUnit's
 * "RT" collection, so its tests run one at a time with the other classes of that collection. That
 * matters because they share static state such as Config and Display.CurrentStyle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalraDor;
using NCTlib;
using Xunit;

namespace NCT200.Tests
{
    [Collection("RT")]
    public class CalraDorTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test; Config is
        /// static, so the path also stays set for the other classes of the collection.
        /// </summary>
        public CalraDorTests()
        {
            Config.RegistryPathName = @"Software\NCT200Tests";
        }

        /// <summary>
        /// Shared start of the StyleForm tests; each caller closes the form again with
        /// CloseItReally.
        /// </summary>
        static StyleForm ShownStyleForm()
        {
            StyleForm sf = new StyleForm();
            sf.Show();
            Ui.Pump(200);
            return sf;
        }

        [Fact]
        public void StyleFormShowsItsEightTabsAndCloses()
        {
            StyleForm sf = ShownStyleForm();
            TabControl tabs = Ui.Get<TabControl>(sf, "SettingsTab");
            Assert.Equal(8, tabs.TabPages.Count);
            // Each tab's refresh runs on the form's timer (memory, date, sound, licence data).
            for (int i = 0; i < tabs.TabPages.Count; i++)
            {
                tabs.SelectedIndex = i;
                // Each tab is selected in turn and given time, so the timer-driven refresh of that
                // tab has a chance to run before the next one is picked.
                Ui.Pump(550);
            }
            // After the memory tab's refresh, its label is expected to give sizes in KB.
            Assert.Contains("KB", Ui.Get<VELRETORLabel>(sf, "labelMemInfo").Text);
            // CloseItReally is expected to dispose the form, not just hide it.
            sf.CloseItReally();
            Ui.Pump();
            Assert.True(sf.IsDisposed);
        }

        [Fact]
        public void MemoryPageShowsInUseAsAllocatedLessFree()
        {
            // Over 2 GB in use in the store (/dev/shm here), past int's range.
            string fill = "/dev/shm/nct-" + Guid.NewGuid().ToString("N");
            byte[] mb = new byte[1 << 20];
            StyleForm sf = ShownStyleForm();
            try
            {
                // 2100 writes of 1 MiB make 2100 × 1,048,576 = 2,202,009,600 bytes, above
                // int.MaxValue (2,147,483,647), so the in-use size in bytes no longer fits an int;
                // in KB it is 2,150,400.
                using (FileStream f = File.Create(fill))
                    for (int i = 0; i < 2100; i++)
                        f.Write(mb, 0, mb.Length);
                // GetMemInfo runs while the file still exists; the finally deletes it even if a
                // write or the call throws, since a file in /dev/shm keeps using memory until it
                // is removed.
                Ui.Call(sf, "GetMemInfo");
            }
            finally
            {
                File.Delete(fill);
            }
            // Allocated, Free and In use in KB, one a line; the bar shows In use of all memory.
            long[] kb = Ui.Get<VELRETORLabel>(sf, "labelMemInfo").Text.Split('\n')
                .Select(l => long.Parse(new string(l.Where(c => char.IsDigit(c) || c == '-').ToArray()))).ToArray();
            // Each label line is reduced to its digits and minus signs and parsed, so kb[0], kb[1]
            // and kb[2] follow the label's line order; in use must lie between 0 and the allocated
            // size.
            Assert.InRange(kb[2], 0, kb[0]);
            // Allocated less free less in use may be 0 or 1, which leaves one KB for rounding:
            // 1000 allocated, 400 free and 599 in use gives 1.
            Assert.InRange(kb[0] - kb[1] - kb[2], 0, 1);
            int store = 0, ram = 0, page = 0;
            // The formula below treats store and ram as page counts, so (store + ram) × page is
            // all memory in bytes.
            WinCEAPI.GetSystemMemoryDivisionCE(ref store, ref ram, ref page);
            // Expected bar width is the track's width less 20 pixels, scaled by in-use bytes over
            // all bytes: a 420-pixel track with a quarter of memory in use gives 400 × 0.25 = 100
            // pixels.
            double bar = (Ui.Get<TrackBar>(sf, "trackMem").Width - 20) * kb[2] * 1024.0 / ((store + ram) * (double)page);
            // The label's width may differ from that figure by one pixel either way, room for
            // rounding to whole pixels.
            Assert.InRange(Ui.Get<Label>(sf, "labelMemSizeSt").Width - bar, -1, 1);
            sf.CloseItReally();
        }

        [Fact]
        public void PickingAStyleRecoloursOpenTouchForms()
        {
            StyleForm sf = ShownStyleForm();
            TouchForm other = new TouchForm();
            other.Show();
            // Picking the second style tab is expected to make StyleBlue current, recolour the
            // other open TouchForm at once and mark the settings modified.
            Ui.Get<TabControl>(sf, "StylesTab").SelectedIndex = 1;
            Assert.Same(sf.StyleBlue, Display.CurrentStyle);
            Assert.Equal(sf.StyleBlue.ColorActiveForm, other.BackColor);
            Assert.True(sf.Modified);
            other.CloseItReally();
            sf.CloseItReally();
        }

        [Fact]
        public void ApplyKeepsTheSettingsAndCancelRestoresThem()
        {
            StyleForm sf = ShownStyleForm();
            List<bool> applied = new List<bool>();
            // Each EventValueApply raise records its flag, so the list keeps the order of Apply
            // (false) and Cancel (true).
            sf.EventValueApply += delegate (bool cancel) { applied.Add(cancel); };
            TrackBar volume = Ui.Get<TrackBar>(sf, "trackErrorSound");
            uint device = 0;

            // Volume 1000 is applied first; the device value read back has the left channel in the
            // low 16 bits and the right in the high 16, so 5000 on both reads as 5000 | 5000 << 16
            // = 327,685,000.
            volume.Value = 1000;
            Ui.Click(Ui.Get<Btn>(sf, "btnApply"));
            Assert.False(sf.Modified);
            // Moving the trackbar to 5000 is expected to reach the device at once, without Apply.
            volume.Value = 5000;
            WinCEAPI.APIwaveOutGetVolume(IntPtr.Zero, ref device);
            Assert.Equal(5000u | 5000u << 16, device);

            // Cancel is expected to put back the last applied 1000, both on the device and on the
            // trackbar.
            Ui.Click(Ui.Get<Btn>(sf, "btnCancel"));
            WinCEAPI.APIwaveOutGetVolume(IntPtr.Zero, ref device);
            Assert.Equal(1000u | 1000u << 16, device);
            Assert.Equal(1000, volume.Value);
            Assert.Equal(new[] { false, true }, applied);
            sf.CloseItReally();
        }

        [Fact]
        public void AnAddressThatDoesNotParseIsNotStored()
        {
            StyleForm sf = ShownStyleForm();
            Ui.Get<TabControl>(sf, "SettingsTab").SelectedTab = Ui.Get<TabPage>(sf, "IPPage");
            NumericTextBox gateway = Ui.Get<NumericTextBox>(sf, "textBoxGateway");
            // 300 is above the 255 an IPv4 octet can hold, so this text is no valid address.
            gateway.Text = "10.0.0.300";
            Ui.Call(sf, "textBoxGateway_Validated", gateway, EventArgs.Empty);
            // Pressing btnIP afterwards must bring exactly one message, SetValueNotCorrect.
            Assert.Equal(new[] { ResourceMain.SetValueNotCorrect }, Ui.Boxes(() => Ui.Click(Ui.Get<Btn>(sf, "btnIP"))));
            sf.CloseItReally();
        }

        [Fact]
        public void LicenceChecksLetNothingPass()
        {
            StyleForm sf = ShownStyleForm();
            // Counts EventDateChange raises, so a refused date can be told from an accepted one.
            int dateChanges = 0;
            sf.EventDateChange += delegate { dateChanges++; };
            MonthCalendar calendar = Ui.Get<MonthCalendar>(sf, "monthCalendar");

            // A date in the past needs the service code, which is never made here.
            calendar.SelectionStart = DateTime.Today.AddDays(-1);
            // Yesterday is refused with the not-accepted-code text and no date-change event.
            Assert.Equal(new[] { CommonText.TextNotacceptCode }, Ui.Boxes(() => Ui.Click(Ui.Get<Btn>(sf, "btnDate"))));
            Assert.Equal(0, dateChanges);

            // Tomorrow is expected to pass with no message, one event, and TextDateChange starting
            // with the date in yyyy-MM-dd form.
            calendar.SelectionStart = DateTime.Today.AddDays(1);
            Assert.Empty(Ui.Boxes(() => Ui.Click(Ui.Get<Btn>(sf, "btnDate"))));
            Assert.Equal(1, dateChanges);
            Assert.StartsWith(DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), sf.TextDateChange);
            sf.CloseItReally();

            // The additional-time dialog hands the code to the RT, which refuses in client mode.
            SecurityExtForm ext = new SecurityExtForm();
            // Six digits go into textCode; the refusal must keep DialogResult away from OK, so the
            // dialog does not report success.
            Ui.Get<NumericTextBox>(ext, "textCode").Text = "123456";
            Assert.Equal(new[] { CommonText.TextNotacceptCode }, Ui.Boxes(() => Ui.Call(ext, "btnOk_Click", null, EventArgs.Empty)));
            Assert.NotEqual(DialogResult.OK, ext.DialogResult);
            ext.Dispose();
        }

        /// <summary>
        /// Sizes the control to 40×20, draws it into a bitmap of that size and returns the centre
        /// pixel (20, 10), rebuilt from its ARGB value so callers compare plain colours.
        /// </summary>
        static Color Centre(Control button)
        {
            button.Size = new Size(40, 20);
            using (Bitmap shot = new Bitmap(40, 20))
            {
                button.DrawToBitmap(shot, new Rectangle(0, 0, 40, 20));
                return Color.FromArgb(shot.GetPixel(20, 10).ToArgb());
            }
        }

        /// <summary>A strip of frames side by side, one colour each.</summary>
        static Bitmap Frames(params Color[] colours)
        {
            // Each frame is 10×10 pixels: three colours make a 30×10 strip with red at x 0-9, lime
            // at 10-19 and blue at 20-29.
            Bitmap strip = new Bitmap(10 * colours.Length, 10);
            using (Graphics g = Graphics.FromImage(strip))
                for (int i = 0; i < colours.Length; i++)
                    g.FillRectangle(new SolidBrush(colours[i]), i * 10, 0, 10, 10);
            return strip;
        }

        [Fact]
        public void ImageButtonsPaintTheFrameTheirStateSelects()
        {
            // Two frames: enabled is expected to draw the first and disabled the second, which the
            // centre pixel tells apart.
            BtnEnDis enDis = new BtnEnDis { ButtonImage = Frames(Color.Red, Color.Lime) };
            Assert.Equal(Color.Red.ToArgb(), Centre(enDis).ToArgb());
            enDis.Enabled = false;
            Assert.Equal(Color.Lime.ToArgb(), Centre(enDis).ToArgb());

            // BtnOnOffDis: on, off, disabled; BtnOnOffDisDrw: off, on, disabled.
            BtnOnOffDis onOff = new BtnOnOffDis { ButtonImage = Frames(Color.Red, Color.Lime, Color.Blue), On = true };
            BtnOnOffDisDrw drawn = new BtnOnOffDisDrw { ButtonImage = Frames(Color.Red, Color.Lime, Color.Blue), On = true };
            Assert.Equal(Color.Red.ToArgb(), Centre(onOff).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), Centre(drawn).ToArgb());
            // Both buttons start On; one click flips each, so BtnOnOffDis moves from its first
            // frame to its second and BtnOnOffDisDrw from its second to its first, while disabled
            // shows the third frame for both.
            Ui.Click(onOff);
            Ui.Click(drawn);
            Assert.Equal(Color.Lime.ToArgb(), Centre(onOff).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Centre(drawn).ToArgb());
            onOff.Enabled = drawn.Enabled = false;
            Assert.Equal(Color.Blue.ToArgb(), Centre(onOff).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Centre(drawn).ToArgb());
        }

        [Fact]
        public void TouchFormBaseRescalesItsChildren()
        {
            TouchFormBase form = new TouchFormBase();
            Button child = new Button { Bounds = new Rectangle(100, 50, 60, 20) };
            form.Controls.Add(child);
            form.Show();
            Ui.Pump();
            // Doubling the client width is expected to double the child's X and width and leave Y
            // and height: (100, 50, 60, 20) becomes (200, 50, 120, 20).
            form.ClientSize = new Size(form.ClientSize.Width * 2, form.ClientSize.Height);
            Assert.Equal(new Rectangle(200, 50, 120, 20), child.Bounds);
            form.CloseItReally();
        }

        [Fact]
        public void TouchOpenDialogListsAFolderAndReturnsTheChosenName()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nct-open-" + Guid.NewGuid().ToString("N"));
            // Folders are made b before a and files z before m, so the expected sorted listing
            // can't come from creation order.
            Directory.CreateDirectory(Path.Combine(dir, "b_dir"));
            Directory.CreateDirectory(Path.Combine(dir, "a_dir"));
            // ".anc" and ".nc1" don't fit the filter "*.nc".
            foreach (string name in new[] { "z.nc", "m.nc", "k.txt", "y.anc", "w.nc1" })
                File.WriteAllText(Path.Combine(dir, name), "");

            List<string> listed = new List<string>();
            // ShowDialog is modal, so the checks run from a timer tick: it finds the
            // TouchOpenForm, copies its listing once (listed.Count == 0 stops later ticks), and
            // selects item 4, which is "z" in the expected listing, before the double-click
            // handler.
            FileDialogOpenNew dialog = new FileDialogOpenNew((Form)null) { Filter = "NC programs|*.nc", InitialDirectory = dir };
            Timer chooser = new Timer { Interval = 200 };
            chooser.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (form is TouchOpenForm && listed.Count == 0)
                    {
                        TouchOpenForm open = (TouchOpenForm)form;
                        foreach (ListViewItem item in open.TheListView.Items)
                            listed.Add(item.Text);
                        open.TheListView.Items[4].Selected = true;
                        Ui.Call(open, "TheListView_DoubleClick", open.TheListView, EventArgs.Empty);
                        break;
                    }
            };
            chooser.Start();
            // ShowDialog blocks here while the Windows Forms timer still ticks on this thread's
            // message loop.
            DialogResult result = dialog.ShowDialog();
            chooser.Dispose();

            // Expected order: "..", folders in brackets and sorted, then .nc files by name without
            // their extension; k.txt is left out along with the two near-miss extensions.
            Assert.Equal(new[] { "..", "[a_dir]", "[b_dir]", "m", "z" }, listed);
            Assert.Equal(DialogResult.OK, result);
            // Choosing "z" closes with OK, and FileName is the full path with the .nc extension
            // back on.
            Assert.Equal(Path.Combine(dir, "z.nc"), dialog.FileName);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DotDotAtTheRootStaysInTheRoot()
        {
            // At "/", choosing ".." (item 0) is expected to keep the folder at "/", keep ".."
            // first, and leave the form open with DialogResult None.
            TouchOpenForm open = new TouchOpenForm("Open", "/", "", "*.nc");
            open.Show();
            Ui.Pump();
            open.TheListView.Items[0].Selected = true;
            Ui.Call(open, "TheListView_DoubleClick", open.TheListView, EventArgs.Empty);
            Assert.Equal("..", open.TheListView.Items[0].Text);
            Assert.Equal("/", Ui.Get<Label>(open, "labelFolder").Text);
            Assert.Equal(DialogResult.None, open.DialogResult);
            open.CloseItReally();
        }
    
        [Fact]
        public void AxisSelectionReturnsTheChosenAxesOfTheRightChannel()
        {
            // The second channel has no axes, so it has no entry: the second entry is channel 3.
            List<List<AxisNameSelect>> axes = new List<List<AxisNameSelect>>
            {
                new List<AxisNameSelect> { new AxisNameSelect { AxisName = "X" } },
                new List<AxisNameSelect>(),
                new List<AxisNameSelect> { new AxisNameSelect { AxisName = "X3" }, new AxisNameSelect { AxisName = "Z3", AxisIndex = 1 } },
            };
            VELRETORCoordSelectForm form = new VELRETORCoordSelectForm(null, axes, new List<string> { "CH1", "CH2", "CH3" });
            form.Show();
            // Combo index 1 is the second channel name shown; ChannelIndex 2 below means it maps
            // to the third axis list, so the grid shows X3 and Z3.
            Ui.Get<ComboBox>(form, "comboListCH").SelectedIndex = 1;
            Ui.Call(form, "miSelectAll_Command");
            // The user sets the first axis back to 0 in the table.
            DataGridView grid = Ui.Get<DataGridView>(Ui.Get(form, "dataListView"), "grid");
            // Z3 in row 1 confirms the grid switched to that list before the first row is edited.
            Assert.Equal("Z3", grid.Rows[1].Cells[0].Value);
            grid.Rows[0].Cells[1].Value = "0";
            Ui.Call(form, "miOk_Command");

            // After OK one flag per row comes back as strings, X3 off and Z3 on, and Z3's Select
            // is written into the caller's own AxisNameSelect object.
            Assert.Equal(2, form.ChannelIndex);
            Assert.Equal(new[] { "False", "True" }, form.FormProperties.Values);
            Assert.True(axes[2][1].Select);
            form.Dispose();
        }

        [Fact]
        public void FileFindFindsByNameBelowAFolderAndGoesToIt()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nct-find-" + Guid.NewGuid().ToString("N"));
            string deep = Path.Combine(dir, "sub", "deep");
            Directory.CreateDirectory(deep);
            // Two names start with "myprog" and end in .nc, one at the top and one two levels
            // down; myprog1.txt and other.nc each miss one part of the pattern.
            foreach (string name in new[] { "myprog1.nc", "myprog1.txt", Path.Combine("sub", "other.nc"), Path.Combine("sub", "deep", "myprog22.nc") })
                File.WriteAllText(Path.Combine(dir, name), "");

            DirectoryWnd window = new DirectoryWnd(dir);
            VELRETORFileFind find = new VELRETORFileFind(window, dir);
            find.Show();
            // The pattern's upper-case "MY" is expected to match lower-case names, so the match
            // ignores case.
            Ui.Get<TextBox>(find, "textBoxFind").Text = "MY*.nc";
            Ui.Call(find, "miFind_Command");
            ListBox result = Ui.Get<ListBox>(find, "listBoxResult");
            // The loop ends when fFindRun is cleared, or after 50 rounds of 100 if it never is.
            for (int i = 0; i < 50 && Ui.Get<bool>(find, "fFindRun"); i++)
                Ui.Pump(100);

            // '*' takes any characters; the first line counts the hits.
            Assert.Equal(new object[] { string.Format(ResourceMain.FindFiles, 2, 0), Path.Combine(dir, "myprog1.nc"), Path.Combine(deep, "myprog22.nc") }, System.Linq.Enumerable.Cast<object>(result.Items));
            // Item 2 is myprog22.nc in "deep"; Go to is expected to move the DirectoryWnd into
            // that folder and dispose the find window.
            result.SelectedIndex = 2;
            Ui.Call(find, "miGoto_Command");
            Assert.Equal(deep, window.Folder);
            Assert.True(find.IsDisposed);
            window.Dispose();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SideButtonsBarStacksAndMovesItsButtons()
        {
            // The bar starts SideBarWidth wide with three 40-high buttons; ResizeToDisplay is
            // expected to put it against the right edge of the full screen.
            TouchSideButtonsForm bar = new TouchSideButtonsForm { ClientSize = new Size(Display.SideBarWidth, 200) };
            for (int i = 0; i < 3; i++)
                bar.Controls.Add(new Button { Height = 40 });
            bar.Show();
            Ui.Pump();
            bar.ResizeToDisplay();
            Assert.Equal(Display.FullScreen.Width - Display.SideBarWidth, bar.Left);

            // Twice as wide: each button twice as high, stacked from the last one added.
            bar.Width = Display.SideBarWidth * 2;
            // At double width each button is 80 high, and tops 162, 82 and 2 put the last one
            // added at the top with each earlier one 80 lower.
            Assert.Equal(new[] { 162, 82, 2 }, new[] { bar.Controls[0].Top, bar.Controls[1].Top, bar.Controls[2].Top });
            Assert.Equal(80, bar.Controls[0].Height);

            TouchSideForm side = new TouchSideForm { Width = 150 };
            // Showing a 150-wide side form records that width in Display.OpenedSideFormWidth;
            // ToLeft then puts the bar at x 0 and the side form just right of it.
            bar.ShowSideForm(side);
            Assert.Equal(150, Display.OpenedSideFormWidth);
            bar.ToLeft();
            Assert.Equal(new[] { 0, Display.SideBarWidth }, new[] { bar.Left, side.Left });
            bar.ToRight();
            // Closing the side form is expected to reset the recorded width to 0.
            bar.CloseSideForm();
            Assert.Equal(0, Display.OpenedSideFormWidth);
            bar.CloseItReally();
        }
    }
}
