using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using JallaVo;
using JallaVo.ZalvaRen;
using NCTlib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NCT200.Tests
{
    // The RT is the stand-in (stubs/RtServerStub): it sends back each request, zero-padded to the
    // reply's size, so a caller sees the values it sent and a return value as its request held it.
    [Collection("RT")]
    public class JallaVoTests
    {
        /// <summary>
        /// The collection's fixture: its Server is the RtServer that some tests stop and start
        /// again, and its Calls counts the answered calls while an action runs, pings not counted.
        /// </summary>
        readonly RtServerFixture rt;

        /// <summary>
        /// xUnit hands every test class of the RT collection the same fixture instance, so the
        /// server and its port outlive each test.
        /// </summary>
        public JallaVoTests(RtServerFixture fixture)
        {
            rt = fixture;
        }

        [Fact]
        public void ProgramChangeRefusedWhileThePlcLocksTheMode()
        {
            string error = "";
            // Bit 8 of the access-protect word goes with the second argument true and the RUNAUT
            // text; bit 9, set below, goes with false and the RUNMDI text. With either bit set the
            // change is refused before any file is checked.
            RtInterface.NCAccessProtect.IntNumber = 1 << 8;
            try
            {
                Assert.False(RtInterface.SetProgramNameToRT(null, true, 0, "", ref error));
                Assert.Equal(CommonText.TextAccessPlc + "\r\n" + CommonText.TextAccessPlcRUNAUT, error);

                error = "";
                RtInterface.NCAccessProtect.IntNumber = 1 << 9;
                Assert.False(RtInterface.SetProgramNameToRT(null, false, 0, "", ref error));
                Assert.Equal(CommonText.TextAccessPlc + "\r\n" + CommonText.TextAccessPlcRUNMDI, error);
            }
            finally
            {
                // Reset to 0 in finally so that no later test, such as Plc, which expects 0, finds
                // the mode still locked.
                RtInterface.NCAccessProtect.IntNumber = 0;
            }
        }

        [Fact]
        public void ConnectionPingsAndComesBackAfterTheServerGoesAway()
        {
            Assert.True(NCTrtClient.Client.Init_Tcp());
            Assert.True(NCTrtClient.Connected);

            // Stop closes the listener and every open link, so the next watchdog call finds its
            // socket gone and Connected turns false.
            rt.Server.Stop();
            RtInterface.HMIWatchdog(1);
            Assert.False(NCTrtClient.Connected);

            rt.Server.Start();
            // Start binds the Port kept from the first start, so the client finds the server at
            // the address it knows; reconnecting is retried for up to 15 seconds.
            Assert.True(SpinWait.SpinUntil(() => NCTrtClient.Reconnect() || NCTrtClient.Connected, 15000));
            // Once the link is back, a single watchdog call reaches the server and is counted
            // once.
            Assert.Equal(1, rt.Calls(() => RtInterface.HMIWatchdog(1)));
        }

        [Fact]
        public void MachineStatusAndInitialisation()
        {
            int init = 0, powerOff = 0;
            RtInterface.EventRTInit += e => init++;
            RtInterface.EventPWROff += () => powerOff++;

            // Initialisation runs outside rt.Calls; its effect is seen in RT_OK, the single
            // EventRTInit and the first M group entry.
            RtInterface.CallRTInitialize();
            Assert.True(Config.RT_OK);
            Assert.Equal(1, init);
            Assert.Equal(-1, RtInterface.Mgroup[0, 0]);

            // Four methods make five answered calls, so one of them asks the RT twice.
            Assert.Equal(5, rt.Calls(() =>
            {
                RtInterface.GetRtStatusData();
                RtInterface.GetNCReady();
                RtInterface.GetMachineOn();
                RtInterface.RefreshOffReq();
            }));
            // The RT's 0 means: machine off, keyboard ready, no power-off request.
            Assert.False(RtInterface.MchOn);
            Assert.True(RtInterface.NcKbReady);
            Assert.Equal(0, powerOff);
        }

        [Fact]
        public void ChannelStateProgramsAndBlockSearch()
        {
            // A real file in the temp folder gets past the check that refuses missing files, so
            // the RT is asked.
            string file = Path.Combine(Path.GetTempPath(), "jallavo-test.nc");
            File.WriteAllText(file, "G0 X0\n");
            string error = "";
            int subLevel = 0;
            RtInterface.EventSubLevel += (ch, mode, level, e) => subLevel++;

            // SetProgram is answered with the 0 it was sent: the RT keeps its program.
            Assert.Equal(1, rt.Calls(() => Assert.False(RtInterface.SetProgramNameToRT(null, true, 0, file, ref error))));
            // The error text for a kept program is the same whether the RT refused or the file was
            // missing.
            Assert.Equal(CommonText.ErrorNoChangeProgRun, error);
            // A file that is not there is refused before the RT is asked.
            error = "";
            Assert.Equal(0, rt.Calls(() => Assert.False(RtInterface.SetProgramNameToRT(null, true, 0, file + ".gone", ref error))));
            Assert.Equal(CommonText.ErrorNoChangeProgRun, error);

            // Search state, then program and macro level for MDI and AUT; nothing the RT confirms.
            Assert.Equal(5, rt.Calls(RtInterface.RefreshProg));
            Assert.Equal(0, subLevel);

            // SearchStarted goes out in the request and comes back in the echoed reply, so the
            // read returns it unchanged.
            byte state = (byte)BlockSearchState.SearchStarted;
            Assert.Equal(0, RtInterface.SetProgramSearch(0, 1, file, 6, 5, 1));
            Assert.Equal(0, RtInterface.SetProgramSearchState(0, 1, state));
            Assert.Equal(0, RtInterface.GetProgramSearchState(0, 1, ref state));
            Assert.Equal((byte)BlockSearchState.SearchStarted, state);
            // The search calls leave the cached channel state alone: it still shows NoSearch.
            Assert.Equal(BlockSearchState.NoSearch, RtInterface.ChProgSearchState[0].SearchState);
            File.Delete(file);

            // The channel's fields land in the caller's buffer: the reply's text, the 511
            // characters that the request's field holds, ended by a 0.
            IntPtr fields = Marshal.StringToBSTR(new string('x', 600));
            // The BSTR holds 600 characters of two bytes plus a two-byte 0, which is the 1202
            // passed as the buffer size.
            Assert.Equal(0, RtInterface.GetChannelFields(0, fields, 1202));
            // Only 511 x characters are read back because the 0 written after the copied field
            // ends the string there.
            Assert.Equal(new string('x', 511), Marshal.PtrToStringUni(fields));
            // The BSTR was allocated here and must be freed here.
            Marshal.FreeBSTR(fields);
        }

        [Fact]
        public void AxesSpindlesAndGridTests()
        {
            int axData = 0, spData = 0;
            RtInterface.EventAxData += ax => axData++;
            RtInterface.EventSpData += sp => spData++;

            // Axis initialisation runs outside the counted block; each of the four refreshes below
            // is one call.
            RtInterface.RTAxInit();
            Assert.Equal(4, rt.Calls(() =>
            {
                RtInterface.RefreshAx();
                RtInterface.RefreshPos();
                RtInterface.RefreshSp();
                RtInterface.RefreshAxisChange();
            }));
            // Each of the axis and spindle events fires once although the reply holds only zeros.
            Assert.Equal(1, axData);
            Assert.Equal(1, spData);
            Assert.True(RtInterface.AxData[0].Visible);

            // pos and imp start at distinct values so their survival shows the grid-test replies
            // gave back what was sent.
            double pos = 1.5, imp = 2.5;
            Assert.Equal(6, rt.Calls(() =>
            {
                Assert.Equal(0, RtInterface.AskAxGridT(0));
                Assert.Equal(GridTestStat.TestEnd, RtInterface.GetAxGridT(0, ref pos, ref imp));
                Assert.Equal(0, RtInterface.CancelAxGridT(0));
                Assert.Equal(0, RtInterface.AskSpGridT(0));
                Assert.Equal(GridTestStat.TestEnd, RtInterface.GetSpGridT(0, ref pos, ref imp));
                Assert.Equal(0, RtInterface.CancelSpGridT(0));
            }));
            Assert.Equal(1.5, pos);
            Assert.Equal(2.5, imp);
        }

        [Fact]
        public void GAndMCodesAndPathGraphics()
        {
            int codes = 0, graph = 0;
            RtInterface.EventGCode += (ch, gr, val, e) => codes++;
            RtInterface.EventMCode += (ch, gr, val, e) => codes++;
            RtInterface.EventGraphData += (ch, length, clear, e) => graph++;
            // The M group value is remembered so the zero reply of RefreshMCoce can be shown to
            // leave it untouched.
            int m = RtInterface.Mgroup[0, 3];

            Assert.Equal(3, rt.Calls(() =>
            {
                RtInterface.RefreshGCoce();
                RtInterface.RefreshMCoce();
                RtInterface.RefreshGraph();
            }));
            Assert.Equal(0, codes);
            Assert.Equal(0, graph);
            Assert.Equal(m, RtInterface.Mgroup[0, 3]);

            // g and v.Z go out in the requests and come back in the echoed replies unchanged.
            int g = 17;
            CGraphVector v = new CGraphVector { X = 1, Y = 2, Z = 3 };
            Assert.Equal(0, RtInterface.GetGCode(0, 2, ref g));
            Assert.Equal(0, RtInterface.GetCGraphVector(0, ref v));
            Assert.Equal(0, RtInterface.SetGraphStateG40(0, true));
            Assert.Equal(17, g);
            Assert.Equal(3, v.Z);
        }

        [Fact]
        public void NcVariables()
        {
            double value = 3.25;
            IntPtr comment = IntPtr.Zero;
            // One call each for the set, the value read and the comment read.
            Assert.Equal(3, rt.Calls(() =>
            {
                Assert.Equal(0, RtInterface.Variable.SetVariable500_Value(1, 0, 12.5));
                Assert.Equal(0, RtInterface.Variable.GetVariable500_Value(1, 0, ref value));
                Assert.Equal(0, RtInterface.Variable.GetVariable500_Comment(1, 0, ref comment));
            }));
            Assert.Equal(3.25, value);
            // The comment comes back as an empty BSTR.
            Assert.Equal("", Marshal.PtrToStringBSTR(comment));
        }

        [Fact]
        public void NcVariableByNameComesBackAndTheProcessLivesOn()
        {
            // A read by index first leaves its reply (index 1 at the name's place) in the client's buffer.
            double value = 3.25;
            // Both reads reach the server, one call each, and the read by name returns 0 with
            // value unchanged.
            Assert.Equal(2, rt.Calls(() =>
            {
                Assert.Equal(0, RtInterface.Variable.GetVariable500_Value(1, 0, ref value));
                Assert.Equal(0, RtInterface.Variable.GetVariableAll_Value("#_TOOL_NR", 0, ref value));
            }));
            Assert.Equal(3.25, value);
        }

        [Fact]
        public void WorkAndToolOffsetsAndTools()
        {
            double work = 10, tool = 100;
            Assert.Equal(6, rt.Calls(() =>
            {
                // The offset calls return -1, the result field as each request held it; the
                // tool-row calls return 0.
                Assert.Equal(-1, RtInterface.RtOffs.SetWorkOffset_Offset(1, 0, 10));
                Assert.Equal(-1, RtInterface.RtOffs.GetWorkOffset_Offset(1, 0, ref work));
                Assert.Equal(-1, RtInterface.RtOffs.SetToolOffsetMill_LGeom(0, 1, 100));
                Assert.Equal(-1, RtInterface.RtOffs.GetToolOffsetMill_LGeom(0, 1, ref tool));
                Assert.Equal(0, RtInterface.RtTool.setToolRow_Id(0, 7, true));
                Assert.Equal(0, RtInterface.RtTool.getToolRow_Id(0));
            }));
            Assert.Equal(10, work);
            Assert.Equal(100, tool);
        }

        [Fact]
        public void ToolFeedRateComesFromTheReply()
        {
            // The reply holds the request's oFeed, 0.
            double feed = 2.5;
            // The read fails and feed is overwritten with the reply's 0 rather than kept at 2.5.
            Assert.False(RtInterface.RtTool.getToolRow_FeedRate(3, ref feed));
            Assert.Equal(0, feed);
        }

        [Fact]
        public void Plc()
        {
            uint message = 5;
            double prm = 0.5;
            Assert.Equal(RtInterface.Plc.PlcStates.Stopped, RtInterface.Plc.PlcGetStatus());
            Assert.Equal(0, RtInterface.PlcSetBit(100, 1, 1));
            Assert.Equal(0, RtInterface.PlcSetReg(100, 42));
            Assert.Equal(0, RtInterface.PlcSetMsg(5, 0));
            Assert.Equal(0, RtInterface.PlcGetMsg(ref message, 0));
            Assert.Equal(5u, message);
            Assert.Equal(0, RtInterface.Prm.GetPrmd(1, ref prm));
            Assert.Equal(0.5, prm);

            // GetPlcChSelKeyboard asks the RT twice; both values it fills come back 0.
            Assert.Equal(2, rt.Calls(RtInterface.GetPlcChSelKeyboard));
            Assert.Equal(0, RtInterface.KeyboardChSel);
            Assert.Equal(0, RtInterface.NCAccessProtect.IntNumber);

            // The table is read only while a PLC memory form is open.
            Assert.Equal(0, rt.Calls(RtInterface.PlcMemoryRefresh));
            // The form is disposed when the block ends, after it has been taken off the list.
            using (VELRETORFormBase form = new VELRETORFormBase())
            {
                // With a form on the list the refresh sends one request; removing it keeps later
                // refreshes from asking the RT.
                RtInterface.PlcMemFormList.Add(form);
                Assert.Equal(1, rt.Calls(RtInterface.PlcMemoryRefresh));
                RtInterface.PlcMemFormList.Remove(form);
            }
            // The PLC memory table holds 10000 entries whether or not a refresh read it.
            Assert.Equal(10000, RtInterface.PlcMemory.Length);
        }

        [Fact]
        public void LogicAnalyserScopeAndTracer()
        {
            double sample = 4;
            // Each of the ten statements, source set-up to tracer stop, sends exactly one request.
            Assert.Equal(10, rt.Calls(() =>
            {
                RtInterface.RtAnalNew.SetAnalSource(0, 1, 2, 3, true, true);
                RtInterface.RtAnalNew.StartAnal();
                Assert.False(RtInterface.RtAnalNew.GetAnalReady());
                Assert.Equal(0, RtInterface.RtAnalNew.GetAnalData(0));
                Assert.False(RtInterface.RtScope.SetSamplingRate(0.001));
                Assert.False(RtInterface.RtScope.GetData(0, 0, ref sample));
                RtInterface.TracerStart();
                Assert.Equal(0, RtInterface.TracerIsRunning());
                Assert.Equal(0, RtInterface.TracerGetIndex());
                RtInterface.TracerStop();
            }));
            // sample keeps 4 although GetData reports failure.
            Assert.Equal(4, sample);
        }

        [Fact]
        public void RtMessages()
        {
            int t = 1, ch = 0, gr = 2, nr = 30, ind = 0, y = 2024, mo = 5, d = 6, h = 7, mi = 8, s = 9, ms = 10, p = 11;
            double pd = 1.5;
            IntPtr text = IntPtr.Zero;
            // Both message reads run outside rt.Calls; the counted part is only SetActMsg.
            Assert.Equal(0, RtInterface.GetNumberOfRtMsg());
            Assert.Equal(0, RtInterface.GetRtMsg(ref t, ref ch, ref gr, ref nr, ref ind, ref y, ref mo, ref d, ref h, ref mi, ref s, ref ms, ref p, ref pd, ref text));
            Assert.Equal(30, nr);
            Assert.Equal(2024, y);
            Assert.Equal("", Marshal.PtrToStringBSTR(text));
            Assert.Equal(1, rt.Calls(() => Assert.Equal(0, RtInterface.SetActMsg(0, 2, 30, 0, 1))));
        }

        [Fact]
        public void CountersEtherCatPowerMeterServoGuideAndLeds()
        {
            int parts = 0, leds = 0;
            RtInterface.EventPartsCount += (ch, e) => parts++;
            RtInterface.EventKeyLedChange += (i, low, high, y, sp) => leds++;

            Assert.Equal(2, rt.Calls(() =>
            {
                RtInterface.RefreshCounters();
                RtInterface.RefreshKeyLed();
            }));
            Assert.Equal(0, parts);
            Assert.Equal(0, leds);
            // The first entry of the timer list is filled even though the refreshes reported no
            // change.
            Assert.NotNull(RtInterface.TimerList[0]);

            int slaves = 3;
            HwTypes hw = HwTypes.Hw_EtxHw;
            EcatStates ecat = EcatStates.ECAT_Scan;
            bool err = true;
            // slaves and ecat go out in the request and come back unchanged in the echo.
            Assert.Equal(0, RtInterface.GetECatSlaveNum(ref slaves, ref hw));
            RtInterface.ECatGetStatus(ref ecat, ref err);
            Assert.Equal(3, slaves);
            Assert.Equal(EcatStates.ECAT_Scan, ecat);

            // The RT's status 0 is not RUN: the power meter reads no samples.
            RtPwrGet meter = new RtPwrGet();
            // Reading meter.data asks the RT twice and still yields 100 entries.
            Assert.Equal(2, rt.Calls(() => Assert.Equal(100, meter.data.Length)));

            ServoPos servo = new ServoPos { actpos1 = 2 };
            // Start, next position, stop and the button set each send one request.
            Assert.Equal(4, rt.Calls(() =>
            {
                RtServoGuide.ServoGStart();
                Assert.Equal(0, RtServoGuide.ServoGGetNextPos(ref servo));
                RtServoGuide.ServoGStop();
                Assert.Equal(0, RtInterface.SetDispBtn(0, 1, 2, 3, 4));
            }));
            // actpos1 keeps the 2 it was sent with.
            Assert.Equal(2, servo.actpos1);
        }

        [Fact]
        public void LicenceDataPassesThrough()
        {
            // Every output starts at 9 and name at a text, so zeros and an empty name prove the
            // reply was copied into them.
            uint ver = 9, ser = 9, dat = 9;
            int type = 9, year = 9, ch = 9, chType = 9, ax = 9, sp = 9, res = 9;
            long date = 9, offs = 9;
            string name = "before";

            // The values come from the RT's reply, here the request's zeros and its result -1.
            Assert.Equal(3, rt.Calls(() =>
            {
                Assert.Equal(-1, RtInterface.GetEData(ref ver, ref ser, ref type, ref year, ref ch, ref chType, ref ax, ref sp, ref dat, ref date, ref offs));
                Assert.Equal(-1, RtInterface.NV_GetSt(1, ref res));
                Assert.Equal(-1, RtInterface.NV_GetDistN(ref name));
            }));
            // A sample of the outputs: ser, date and res are 0 and name is empty.
            Assert.Equal(0u, ser);
            Assert.Equal(0L, date);
            Assert.Equal(0, res);
            Assert.Equal("", name);
        }

        [Fact]
        public void AsymmetricRepliesArriveWhole()
        {
            // ActFeed starts at 5 so its 0 afterwards shows the longer reply was read into the
            // struct.
            tChState state = new tChState { ActFeed = 5 };
            int level = 3, chars = 7, repeat = 2;
            bool listEn = false;
            IntPtr program = IntPtr.Zero;
            int[] ports = new int[16];

            Assert.Equal(0, RtInterface.GetChState(0, ref state));
            Assert.Equal(0, state.ActFeed);
            Assert.Equal(0, RtInterface.GetPrgAndLevel(0, 1, ref level, ref program, ref chars, ref repeat, ref listEn));
            Assert.Equal(0, level + chars + repeat);
            Assert.Equal("", Marshal.PtrToStringBSTR(program));
            // ports comes back as a new array of 10000 entries although 16 were passed.
            RtInterface.GetIoPorts(ref ports, ports.Length);
            Assert.Equal(10000, ports.Length);
            // The link is still up: each reply longer than its request was read in full and the
            // stream stayed in step.
            Assert.True(NCTrtClient.Connected);

            // GetChState's 0 makes the channel refresh skip the channel.
            int moves = 0;
            RtInterface.EventMove += (c, e) => moves++;
            // The refresh sends one request and raises no move event for the skipped channel.
            Assert.Equal(1, rt.Calls(RtInterface.RefreshChanels));
            Assert.Equal(0, moves);
        }

        [Fact]
        public void RemoteCallWithoutServerReturnsItsFallback()
        {
            // The server is stopped inside try/finally so it is started again and the client
            // relinked even if an assertion fails.
            rt.Server.Stop();
            try
            {
                Assert.False(NCTrtClient.Client.Init_Tcp());
                Assert.False(NCTrtClient.Connected);
                double value = 2.5, pos = 1, imp = 1;
                int q = 3;
                // With no server nothing is answered: each call returns its fallback without
                // reaching the RT.
                Assert.Equal(0, rt.Calls(() =>
                {
                    Assert.Equal(0, RtInterface.GetNcKbReady());
                    Assert.Equal(-1, RtInterface.RtOffs.GetWorkOffset_Offset(1, 0, ref value));
                    Assert.Equal(-1, RtInterface.RtOffs.GetToolOffsetTurn2_QValue(0, 1, ref q));
                    Assert.Equal(-1, RtInterface.RtOffs.SetToolOffsetTurn2_QValue(0, 1, 1.5));
                    Assert.Equal(GridTestStat.TestEnd, RtInterface.GetAxGridT(0, ref pos, ref imp));
                }));
                // The fallback leaves the callers' variables as they were.
                Assert.Equal(2.5, value);
                Assert.Equal(3, q);
            }
            finally
            {
                rt.Server.Start();
                // Relinking here gives the tests that follow a connected client.
                Assert.True(NCTrtClient.Client.Init_Tcp());
            }
        }
    }
}
