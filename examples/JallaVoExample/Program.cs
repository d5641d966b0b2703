// JallaVo example: does the host program's part with the controller's RT server over TCP.
// Usage: JallaVoExample.exe [port]   (the RT at 127.0.0.1, default port 27015; on this machine the
// RT is its stand-in, stubs/RtServerStub)
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using JallaVo;
using NCTlib;

namespace JallaVoExample
{
    static class Program
    {
        /// <summary>
        /// A port argument that is not a number makes int.Parse throw before any connection is
        /// tried.
        /// </summary>
        static int Main(string[] args)
        {
            // Config first, in a method that does not touch RtInterface: the runtime may build
            // RtInterface's static arrays (sized from Config) as soon as it compiles such a method.
            Config.HMIClientMode = true;
            Config.RtServerAddress = "127.0.0.1";
            Config.RtServerPort = args.Length > 0 ? int.Parse(args[0]) : 27015;
            // One channel, three axes and one spindle match the used-flags that Run sets: channel
            // 0, axes 0 to 2 and spindle 0.
            Config.NumberOfChannels = 1;
            Config.NumberOfAxes = 3;
            Config.NumberOfSpindles = 1;
            return Run();
        }

        /// <summary>
        /// NoInlining keeps Run a separate method, so its references to RtInterface are not
        /// compiled as part of Main.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static int Run()
        {
            // The handlers are attached before the connection and CallRTInitialize, so they are in
            // place for anything those calls raise.
            RtInterface.EventRTInit += e => Event("RTInit");
            // The int type is cast to eEmgButton so the enum member's name is printed, not the
            // number.
            RtInterface.EventEmg += (type, e) => Event("Emg " + (eEmgButton)type);
            RtInterface.EventPWROff += () => Event("PWROff");
            RtInterface.EventAxData += ax => Event("AxData, " + ax.Length + " axes");
            RtInterface.EventSpData += sp => Event("SpData, " + sp.Length + " spindles");
            RtInterface.EventGCode += (ch, gr, val, e) => Event("GCode ch " + ch + " group " + gr + " = " + val);
            RtInterface.EventMCode += (ch, gr, val, e) => Event("MCode ch " + ch + " group " + gr + " = " + val);
            RtInterface.EventSubLevel += (ch, mode, level, e) => Event("SubLevel ch " + ch + " mode " + mode + " level " + level);
            RtInterface.EventKeyLedChange += (i, low, high, y, sp) => Event("KeyLed " + low + "/" + high);
            RtInterface.EventPartsCount += (ch, e) => Event("PartsCount ch " + ch);
            VELRETOREventClass.EventSetMsgFromCSharp += (type, group, nr, ch, text) => Event("message " + group + "/" + nr + ": " + text);

            // The channels, axes and spindles in use, before the init reads them.
            RtInterface.ArrayChannelsUsed[0] = true;
            for (int i = 0; i < Config.NumberOfAxes; i++)
                RtInterface.ArrayAxisUsed[i] = true;
            RtInterface.ArraySpindlesUsed[0] = true;

            // If the connection fails, CloseAll still runs before returning 1 as the exit code.
            if (!NCTrtClient.Client.Init_Tcp())
            {
                Console.WriteLine("no RT at " + Config.RtServerAddress + ":" + Config.RtServerPort);
                NCTrtClient.CloseAll();
                return 1;
            }
            Console.WriteLine("connected to the RT at " + Config.RtServerAddress + ":" + Config.RtServerPort);
            // The RT is initialised only after Init_Tcp has succeeded.
            RtInterface.CallRTInitialize();

            // Three polling rounds, 100 ms apart. HMIWatchdog gets the round number (1, 2, 3), and
            // its result is printed.
            for (int round = 1; round <= 3; round++)
            {
                Console.WriteLine("round " + round);
                RtInterface.GetRtStatusData();
                RtInterface.RefreshChanels();
                RtInterface.RefreshProg();
                RtInterface.RefreshAx();
                RtInterface.RefreshPos();
                RtInterface.RefreshSp();
                RtInterface.RefreshGCoce();
                RtInterface.RefreshMCoce();
                RtInterface.RefreshCounters();
                RtInterface.RefreshKeyLed();
                RtInterface.PlcMemoryRefresh();
                Console.WriteLine("  HMIWatchdog -> " + RtInterface.HMIWatchdog(round));
                Thread.Sleep(100);
            }
            // These flags are read after the three rounds, from what the last refresh left.
            Console.WriteLine("  machine on " + RtInterface.MchOn + ", NC ready " + RtInterface.NcReady + ", keyboard ready " + RtInterface.NcKbReady);

            // All three reads share value as their ref output. If a read leaves it unchanged, the
            // previous number is printed again.
            double value = 0;
            // Each setter is followed by the matching getter on the same indexes, so each line
            // pair shows the write's result and the value read back.
            Console.WriteLine("NC variable #500 := 12.5 -> " + RtInterface.Variable.SetVariable500_Value(0, 0, 12.5));
            Console.WriteLine("NC variable #500 -> " + RtInterface.Variable.GetVariable500_Value(0, 0, ref value) + ", value " + value);
            Console.WriteLine("work offset 1, axis 0 := 10 -> " + RtInterface.RtOffs.SetWorkOffset_Offset(1, 0, 10.0));
            Console.WriteLine("work offset 1, axis 0 -> " + RtInterface.RtOffs.GetWorkOffset_Offset(1, 0, ref value) + ", value " + value);
            Console.WriteLine("tool 1 length := 100 -> " + RtInterface.RtOffs.SetToolOffsetMill_LGeom(0, 1, 100.0));
            Console.WriteLine("tool 1 length -> " + RtInterface.RtOffs.GetToolOffsetMill_LGeom(0, 1, ref value) + ", value " + value);
            Console.WriteLine("PLC register 100 := 42 -> " + RtInterface.PlcSetReg(100, 42));
            int[] plc = new int[Config.NumberPlcMemSize];
            // GetIoPorts fills the array with as many words as its length. Word 100 is then
            // printed to compare with the 42 written through PlcSetReg.
            RtInterface.GetIoPorts(ref plc, plc.Length);
            Console.WriteLine("PLC memory: " + plc.Length + " words, [100] = " + plc[100]);

            // StopRt comes before CloseAll, and Connected is printed afterwards to show the link's
            // final state.
            RtInterface.StopRt();
            NCTrtClient.CloseAll();
            Console.WriteLine("stopped; connected " + NCTrtClient.Connected);
            return 0;
        }

        /// <summary>
        /// Every event line is indented under the round or step that was running when it arrived.
        /// </summary>
        static void Event(string text)
        {
            Console.WriteLine("  event " + text);
        }
    }
}
