/*
 * Tests CMessages logging: timestamped UTF-16 log files, the active message list, clearing,
 * message texts, export and the FLog log window. CMessages state is static, so the constructor
 * resets it for each test. It closes any open log file, points Config.PathLogs at a new temporary
 * folder, empties the message lists and subscribes to the new-line event. Dispose undoes this and
 * deletes the folder. The asserts show that after this reset a later message opens its file in the
 * new folder. The shared RT fixture's call counter shows how many requests an action sends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CalraDor;
using MiriRel;
using NCTlib;
using Xunit;

namespace NCT200.Tests
{
    /// <summary>
    /// Joining the "RT" collection shares RtServerFixture, and xunit runs a collection's tests one
    /// at a time, which these tests need because CMessages is static.
    /// </summary>
    [Collection("RT")]
    public class MiriRelTests : IDisposable
    {
        readonly RtServerFixture rt;
        /// <summary>
        /// xunit makes a new instance per test, so each test gets its own folder; the trailing
        /// separator lets paths be built by plain concatenation such as logs + "export.txt".
        /// </summary>
        readonly string logs = Path.Combine(Path.GetTempPath(), "nct-logs-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Receives every line raised through EventNewCurrentLine, in order.
        /// </summary>
        readonly List<string> logged = new List<string>();

        public MiriRelTests(RtServerFixture fixture)
        {
            rt = fixture;
            CMessages.LogFileClose();
            Directory.CreateDirectory(logs);
            Config.PathLogs = logs;
            CMessages.LogList.Clear();
            CMessages.MessageListByNumber.Clear();
            CMessages.MessageListByTime.Clear();
            CMessages.FileTextListByNumber.Clear();
            // Subscribed last and removed first in Dispose; a handler left on the static event
            // would keep adding to a finished test's list.
            CMessages.EventNewCurrentLine += Logged;
        }

        void Logged(string line, EventArgs e)
        {
            logged.Add(line);
        }

        public void Dispose()
        {
            CMessages.EventNewCurrentLine -= Logged;
            CMessages.LogFileClose();
            CMessages.LogList.Clear();
            Directory.Delete(logs, true);
        }

        static string Text(string key)
        {
            // GetString uses the current UI culture, so the expected texts follow the same
            // resources CMessages reads.
            return new System.Resources.ResourceManager("MiriRel.MiriRel_Language", typeof(CMessages).Assembly).GetString(key);
        }

        static string[] Lines(string file)
        {
            // Log files are UTF-16, and dropping empty entries keeps the final CRLF from giving an
            // empty last element.
            return File.ReadAllText(file, Encoding.Unicode).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>A log file as CMessages names it, with lines of the given ages in days.</summary>
        string LogFile(DateTime opened, params double[] daysBack)
        {
            // The file name is the opening time in ticks, and each line is dated d days back, for
            // example "made 1.05" for d = 1.05, with priority 0 and code 00990200.
            string file = logs + opened.Ticks + ".log";
            File.WriteAllText(file, string.Concat(daysBack.Select(d =>
                DateTime.Now.AddDays(-d).ToString("yyyy.MM.dd HH:mm:ss.ffff") + " 0 00990200 made " + d + " \r\n")), Encoding.Unicode);
            return file;
        }

        [Fact]
        public void MessageIsLoggedWithTextAndPriorityAndANewFileStartsAfter1000Lines()
        {
            CMessages.FileTextListByNumber["0123"] = "0123 $3 Spindle hot: {#0} degrees";
            // The fifth argument is the channel, so group 0, number 123 on channel 1 gives code
            // 01012300; "$3" sets priority 3 and {#0} takes the P argument, 75.
            CMessages.SetMsgFromCSharp(0, 0, 123, 0, 1, 75, 0, "");
            string first = CMessages.LogFileFullName;
            for (int i = 0; i < 1000; i++)
                CMessages.SetMsgFromCSharp(0, 9, 902, 0, 0, 0, 0, "line " + i);
            // The first file ends with all 1001 lines, while LogFileFullName has already moved to
            // a new file.
            Assert.NotEqual(first, CMessages.LogFileFullName);
            Assert.Equal(logs, Path.GetDirectoryName(first) + Path.DirectorySeparatorChar);

            // Closed before reading, so the read sees every line written.
            CMessages.LogFileClose();
            string[] lines = Lines(first);
            Assert.Equal(1001, lines.Length);
            Assert.Matches(@"^\d{4}\.\d\d\.\d\d \d\d:\d\d:\d\d\.\d{4} 3 01012300 Spindle hot: 75 degrees $", lines[0]);
            Assert.EndsWith(" 0 00990200 line 999 ", lines[1000]);
        }

        [Fact]
        public void ActiveMessagesAndTheLogFollowTheMessageType()
        {
            // Types as these asserts show them: 1 raises without logging, 2 resets without
            // logging, 3 raises and logs, 4 resets and logs only if the code is active.
            List<string> events = new List<string>();
            CMessages.EventNewMessageDelegate onMessage = (code, e) => events.Add(code);
            CMessages.EventNewMessage += onMessage;
            try
            {
                CMessages.SetMsgFromCSharp(1, 9, 902, 0, 0, 0, 0, "raised");
                Assert.True(CMessages.MessageListByNumber.ContainsKey("00990200"));
                CMessages.SetMsgFromCSharp(2, 9, 902, 0, 0, 0, 0, "");
                Assert.Empty(CMessages.MessageListByNumber);
                Assert.Empty(logged);

                CMessages.SetMsgFromCSharp(3, 9, 902, 0, 0, 0, 0, "raised and logged");
                CMessages.SetMsgFromCSharp(3, 9, 902, 0, 0, 0, 0, "again");
                // Raising an active code again adds a log line and an event but no second list
                // entry.
                Assert.Single(CMessages.MessageListByNumber);
                // A reset is logged only for an active message.
                CMessages.SetMsgFromCSharp(4, 9, 902, 0, 0, 0, 0, "");
                CMessages.SetMsgFromCSharp(4, 9, 903, 0, 0, 0, 0, "");
                Assert.Empty(CMessages.MessageListByNumber);
                // Each raise reports its code and each reset reports 00000000, including the reset
                // of 903, which was never active and so was not logged.
                Assert.Equal(new[] { "00990200", "00000000", "00990200", "00990200", "00000000", "00000000" }, events);
                Assert.Equal(3, logged.Count);
                Assert.EndsWith(" 00990200 again \r\n", logged[1]);
                // A reset line has empty message text, hence two spaces before the reset text.
                Assert.EndsWith(" 00990200  " + Text("Message_reset") + "\r\n", logged[2]);
            }
            finally
            {
                CMessages.EventNewMessage -= onMessage;
            }
        }

        [Fact]
        public void ClearMessageResetsAnActiveSystemMessage()
        {
            CMessages.SetMsgFromCSharp(3, 9, 902, 0, 0, 0, 0, "to clear");
            // Clearing this group 9 code on channel 0 with true sends two requests to the RT.
            Assert.Equal(2, rt.Calls(() => CMessages.ClearMessage("00990200", true)));
            Assert.Empty(CMessages.MessageListByNumber);
            Assert.EndsWith(Text("Message_reset") + "\r\n", logged.Last());
        }

        [Fact]
        public void ClearMessageResetsAMessageOnItsChannel()
        {
            CMessages.SetMsgFromCSharp(3, 9, 201, 0, 2, 0, 0, "on channel 2");
            // The code's leading "02" is channel 2, the channel the message was raised on.
            CMessages.ClearMessage("02920100", true);
            Assert.Empty(CMessages.MessageListByNumber);
            Assert.EndsWith(" 02920100  " + Text("Message_reset") + "\r\n", logged.Last());
        }

        [Fact]
        public void StyleFormErrorsAreLoggedThroughTheExamplesJoin()
        {
            // Routes the form's errors through the example program into CMessages; the event is
            // static, so the handler is removed in finally.
            VELRETOREventClass.EventSetMsgFromCSharp += MiriRelExample.Program.SetMsg;
            StyleForm sf = new StyleForm();
            try
            {
                sf.Show();
                Ui.Get<TabControl>(sf, "SettingsTab").SelectedTab = Ui.Get<TabPage>(sf, "IPPage");
                Ui.Get<NumericTextBox>(sf, "textBoxIP").Text = "not-an-ip";
                // An invalid address makes btnGetIP show exactly one box, and that same text must
                // be the last logged line.
                string box = Ui.Boxes(() => Ui.Click(Ui.Get<Btn>(sf, "btnGetIP"))).Single();
                CMessages.LogFileClose();
                Assert.EndsWith(" 00990200 " + box + " ", Lines(Assert.Single(Directory.GetFiles(logs, "*.log"))).Last());
            }
            finally
            {
                VELRETOREventClass.EventSetMsgFromCSharp -= MiriRelExample.Program.SetMsg;
                sf.CloseItReally();
            }
        }

        [Fact]
        public void MessagesFromTheRtArePolled()
        {
            // The stand-in sends the request back: the RT is asked, and reports no message.
            Assert.Equal(1, rt.Calls(CMessages.GetMsgFromRT));
            Assert.Empty(CMessages.MessageListByNumber);
        }

        [Fact]
        public void ExportTakesTheLogFilesOpenedInTheRange()
        {
            // The range runs from two days back to one hour ahead. The three-day-old file and its
            // line fall outside it. The 25-hour-old file gives "made 1.05" and "made 1", and the
            // current file gives "current", so three lines result.
            LogFile(DateTime.Now.AddDays(-3), 3);
            LogFile(DateTime.Now.AddHours(-25), 1.05, 1);
            CMessages.SetMsgFromCSharp(0, 9, 902, 0, 0, 0, 0, "current");
            string export = logs + "export.txt";
            CMessages.ExportLogToFile(export, DateTime.Now.AddDays(-2), DateTime.Now.AddHours(1));
            string[] lines = Lines(export);
            Assert.Equal(3, lines.Length);
            Assert.EndsWith(" made 1.05 ", lines[0]);
            Assert.EndsWith(" current ", lines[2]);
        }

        [Fact]
        public void MessageTextRules()
        {
            // Code 100 uses the text under "0001". "$2" gives priority 2, {#0:D3} formats P 5 as
            // 005, {*0:F2} formats Pd 1.5 as 1.50, and {$} inserts Ps.
            CMessages.FileTextListByNumber["0001"] = "0001 $2 P={#0:D3} Pd={*0:F2} Ps={$}";
            CMessages.Message message = new CMessages.Message { Code = 100, P = 5, Pd = 1.5, Ps = "x" };
            int priority = -1;
            Assert.Equal("P=005 Pd=1.50 Ps=x", CMessages.MessageToString(message, ref priority));
            Assert.Equal(2, priority);

            string noText = Text("No_Text");
            // None of these codes has a stored text, so each gives the No_Text string and priority
            // 0.
            foreach (int code in new[] { 200, 102300, 400000 })
            {
                message = new CMessages.Message { Code = code, Ps = "" };
                Assert.Equal(noText, CMessages.MessageToString(message, ref priority));
                Assert.Equal(0, priority);
            }
            // Group 4 shows its own text; group 9's texts are free text.
            Assert.Equal("user", CMessages.MessageToString(new CMessages.Message { Code = 400000, Ps = "user" }, ref priority));
            Assert.Equal("free", CMessages.MessageToString(new CMessages.Message { Code = 990200, Ps = "free" }, ref priority));
        }

        [Fact]
        public void LogWindowCommands()
        {
            LogFile(DateTime.Now.AddDays(-3), 3, 2, 1);
            CMessages.SetMsgFromCSharp(0, 9, 902, 0, 0, 0, 0, "current");
            FLog flog = new FLog();
            flog.Show();
            Ui.Pump();
            LogViewerControl viewer = Ui.Get<LogViewerControl>(flog, "logViewerControl");
            ListBox list = Ui.Get<ListBox>(viewer, "list");
            // The fifth space-separated field is the first word of the text, after date, time,
            // priority and code.
            Func<string[]> shown = () => list.Items.Cast<object>().Select(o => o.ToString().Split(' ')[4]).ToArray();
            Func<string, VelretorMenuItem> item = name => Ui.Get<VelretorMenuItem>(flog, name);

            Assert.Equal(new[] { "current" }, shown());
            item("milogvall").PerformClick();
            // View all shows the old file's lines before the current line; switching to current
            // and back does not duplicate them (still 4).
            Assert.Equal(new[] { "made", "made", "made", "current" }, shown());
            item("milogCurr").PerformClick();
            item("milogvall").PerformClick();
            Assert.Equal(4, list.Items.Count);

            // With the second line selected, "from" keeps it and the lines after it (3 items);
            // "to" keeps the count and clears the "from" check.
            list.SelectedIndex = 1;
            item("milogdfrom").PerformClick();
            Assert.Equal(3, list.Items.Count);
            item("milogdtod").PerformClick();
            Assert.Equal(3, list.Items.Count);
            Assert.False(item("milogdfrom").Checked);

            item("milog8").PerformClick();
            Assert.False(item("milog9").Checked);
            // milog8 clears milog9 and puts the newest line first.
            Assert.Equal("current", shown()[0]);

            item("milog7").PerformClick();
            Assert.True(viewer.VisibleDiagram);
            // Export is refused with a box while the diagram is shown.
            Assert.Equal(new[] { "Can not see the log" }, Ui.Boxes(() => item("milogexport").PerformClick()));
            item("milog7").PerformClick();

            string export = logs + "exported.txt";
            // Export blocks in a TouchOpenForm dialog; this timer ticks inside the dialog's
            // message loop, types the target name and calls btnOk_Click by reflection.
            System.Windows.Forms.Timer save = new System.Windows.Forms.Timer { Interval = 200 };
            save.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (form is TouchOpenForm)
                    {
                        Ui.Get<TextBox>(form, "textName").Text = export;
                        Ui.Call(form, "btnOk_Click", null, EventArgs.Empty);
                        break;
                    }
            };
            save.Start();
            item("milogexport").PerformClick();
            save.Dispose();
            // The file holds the three lines the view held.
            Assert.Equal(3, Lines(export).Length);

            // Live lines are taken in the current view, from any thread, newest first when asked.
            item("milogCurr").PerformClick();
            Thread writer = new Thread(() => CMessages.SetMsgFromCSharp(0, 9, 902, 0, 0, 0, 0, "live"));
            writer.Start();
            writer.Join();
            // Pump runs pending window messages so the line written on the other thread can reach
            // the list.
            Ui.Pump();
            Assert.Equal(new[] { "live", "current" }, shown());
            flog.CloseItReally();
        }

        [Fact]
        public void LogWindowTakesLiveLinesInViewAllAfterFromTo()
        {
            FLog flog = new FLog();
            flog.Show();
            ListBox list = Ui.Get<ListBox>(Ui.Get<LogViewerControl>(flog, "logViewerControl"), "list");
            Ui.Get<VelretorMenuItem>(flog, "milogdtod").PerformClick();
            Ui.Get<VelretorMenuItem>(flog, "milogvall").PerformClick();
            CMessages.SetMsgFromCSharp(0, 9, 902, 0, 0, 0, 0, "later");
            // After "to" and then "view all" with no earlier lines, the new message is the list's
            // only item.
            Assert.EndsWith(" later ", Assert.Single(list.Items.Cast<object>()).ToString());
            flog.CloseItReally();
        }
    }
}
