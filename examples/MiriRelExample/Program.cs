// MiriRel example: does the host program's part for messages, log files and the log window.
// Usage: MiriRelExample.exe [port [log folder]]   (the RT at 127.0.0.1, default port 27015; on this
// machine the RT is its stand-in, stubs/RtServerStub)
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CalraDor;
using JallaVo;
using MiriRel;
using NCTlib;

namespace MiriRelExample
{
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Config first, in a method that does not touch RtInterface (its static arrays are
            // sized from Config).
            Config.HMIClientMode = true;
            Config.RtServerPort = args.Length > 0 ? int.Parse(args[0]) : 27015;
            if (args.Length > 1)
                Config.PathLogs = Path.GetFullPath(args[1]) + Path.DirectorySeparatorChar;
            Run();
        }

        /// <summary>The join of the parts' message event to CMessages. CMessages knows types 0-4; any
        /// other (StyleForm's caught errors come with 9) is logged as a plain message, type 0.</summary>
        public static void SetMsg(uint type, uint group, uint number, int channel, string text)
        {
            CMessages.SetMsgFromCSharp(type > 4 ? 0 : (int)type, (int)group, (int)number, 0, channel, 0, 0, text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Run()
        {
            // Messages from every part go to CMessages, which keeps the active ones and logs them.
            VELRETOREventClass.EventSetMsgFromCSharp += SetMsg;
            CMessages.EventNewMessage += (code, e) => Console.WriteLine("active message " + code);
            Console.WriteLine("RT " + (NCTrtClient.Client.Init_Tcp() ? "connected" : "not reachable") + ", logs in " + Config.PathLogs);

            Display.CurrentStyle = new StyleForm().StyleGray;
            FLog flog = new FLog { CloseReally = true };
            CMessages.flog = flog;
            VELRETORSoftKeyForm softkeys = new VELRETORSoftKeyForm { Height = 40, Width = 900, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(0, 500) };
            flog.softkeyForm = softkeys;
            softkeys.softkey.Menu = flog.skeyAllMenu;

            // The RT's messages are polled.
            Timer poll = new Timer { Interval = 200, Enabled = true };
            poll.Tick += delegate { CMessages.GetMsgFromRT(); };

            // A few messages: through the event, as the other parts raise them, and directly.
            VELRETOREventClass.EventSetMsgFromCSharpFire(3, 9, 902, "example: a message with its own text");
            VELRETOREventClass.EventSetMsgFromCSharpFire(0, 9, 127, 1, "example: program '/tmp/a.nc'");
            CMessages.SetMsgFromCSharp(3, 1, 1, 0, 1, 5, 0, "");
            CMessages.SetMsgFromCSharp(4, 9, 902, 0, 0, 0, 0, "");

            flog.Shown += delegate { softkeys.Show(flog); };
            Application.Run(flog);
            poll.Dispose();
            CMessages.LogFileClose();
            NCTrtClient.CloseAll();
            Console.WriteLine("log file " + CMessages.LogFileFullName);
        }
    }
}
