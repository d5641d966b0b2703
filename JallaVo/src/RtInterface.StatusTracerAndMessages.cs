/*
 * Forwards calls for the real-time core and PLC to one of two backends, chosen on every call by
 * Config.HMIClientMode: the Remote proxy classes in client mode, the local DLL classes otherwise.
 * Arguments and results pass through unchanged. Polling methods also read machine, NC, keyboard,
 * access and init status, store it in shared static fields, and fire the matching events only when
 * a value changes. GetRtStatusData updates all of those fields from one status snapshot.
 * GetNCReady, GetMachineOn, GetPlcChSelKeyboard and RefreshOffReq update the same fields one by
 * one. RefreshCounters keeps per-channel part counters and raises an event when a count changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NCTlib;
using JallaVo.ZalvaRen;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace JallaVo
{ public partial class RtInterface {

        /// <summary>
        /// Each wrapper checks Config.HMIClientMode when it is called, not once at startup, so a
        /// mode change applies to the next call without rebinding. Here both strings and the end
        /// flag go unchanged to the channel backend, and its char result comes back as is.
        /// </summary>
        public static char SetProgramSearchRetsBlocks(int ch, [MarshalAs(UnmanagedType.LPWStr)] string blocks, [MarshalAs(UnmanagedType.LPWStr)] string blocksPos, bool end)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.SetProgramSearchRetsBlocks(ch, blocks, blocksPos, end);
            else
                return NCTrtchDLL.SetProgramSearchRetsBlocks(ch, blocks, blocksPos, end);
        }
        public static int SetLengthCorrCell(int ch, int cell)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.SetLengthCorrCell(ch, cell);
            else
                return NCTrtchDLL.SetLengthCorrCell(ch, cell);
        }
        /// <summary>
        /// val is filled through ref by whichever backend is chosen. The int result is that
        /// backend's status, returned unmodified.
        /// </summary>
        public static int GetLengthValue(int ch, int ax, ref double val)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.GetLengthValue(ch, ax, ref val);
            else
                return NCTrtchDLL.GetLengthValue(ch, ax, ref val);
        }
        public static int SetLengthValue(int ch, int ax, double val)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.SetLengthValue(ch, ax, val);
            else
                return NCTrtchDLL.SetLengthValue(ch, ax, val);
        }
        /// <summary>
        /// The length index has a get/set pair like the length value above, but uses byte status
        /// results instead of int.
        /// </summary>
        public static byte GetLengthIndex(int ch, int ax, ref int val)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.GetLengthIndex(ch, ax, ref val);
            else
                return NCTrtchDLL.GetLengthIndex(ch, ax, ref val);
        }
        public static byte SetLengthIndex(int ch, int ax, int val)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.SetLengthIndex(ch, ax, val);
            else
                return NCTrtchDLL.SetLengthIndex(ch, ax, val);
        }
        /// <summary>
        /// The tool number and the index come back together through two refs in a single backend
        /// call.
        /// </summary>
        public static byte GetToolIndex(int ch, ref int tn, ref int li)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.GetToolIndex(ch, ref tn, ref li);
            else
                return NCTrtchDLL.GetToolIndex(ch, ref tn, ref li);
        }
        public static byte SetToolIndex(int ch, int tn, int li)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.SetToolIndex(ch, tn, li);
            else
                return NCTrtchDLL.SetToolIndex(ch, tn, li);
        }
        public static byte GetPolarAxisIndex(int ch, ref int ax1, ref int ax2)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.GetPolarAxisIndex(ch, ref ax1, ref ax2);
            else
                return NCTrtchDLL.GetPolarAxisIndex(ch, ref ax1, ref ax2);
        }
        /// <summary>
        /// Unlike the byte-status getters nearby, this one and GetBasicRotationInfo return bool,
        /// along with a double and two axis indices through refs.
        /// </summary>
        public static bool GetCylindricalAxisIndex(int ch, ref double cylSize,ref int ax1, ref int ax2)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.GetCylindricalAxisIndex(ch, ref cylSize, ref ax1, ref ax2);
            else
                return NCTrtchDLL.GetCylindricalAxisIndex(ch, ref cylSize, ref ax1, ref ax2);
        }
        public static bool GetBasicRotationInfo(int ch, ref double rotVal, ref int ax1, ref int ax2)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.GetBasicRotationInfo(ch, ref rotVal, ref ax1, ref ax2);
            else
                return NCTrtchDLL.GetBasicRotationInfo(ch, ref rotVal, ref ax1, ref ax2);
        }
        /// <summary>
        /// The caller's ChSearchDatas is passed by ref, so the backend fills the caller's own
        /// structure.
        /// </summary>
        public static byte GetProgramSearchMST(int ch, ref ChSearchDatas SrchData)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.GetProgramSearchMST(ch, ref SrchData);
            else
                return NCTrtchDLL.GetProgramSearchMST(ch, ref SrchData);
        }
        public static byte GetProgramSearchSpindleData(int ch,int SpPhyIndex , ref ChSearchSpData SpindleData)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.GetProgramSearchSpindleData(ch, SpPhyIndex, ref SpindleData);
            else
                return NCTrtchDLL.GetProgramSearchSpindleData(ch, SpPhyIndex, ref SpindleData);
        }
        public static byte GetProgramSearchRemainPath(int ch, ref ChSearchRemainPath Remain)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.GetProgramSearchRemainPath(ch, ref Remain);
            else
                return NCTrtchDLL.GetProgramSearchRemainPath(ch, ref Remain);
        }
        /// <summary>
        /// The path string is forwarded as given, with no checks or normalisation here.
        /// </summary>
        public static byte SetSystemMacros(int ch, [MarshalAs(UnmanagedType.LPWStr)] string path)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.SetSystemMacros(ch, path);
            else
                return NCTrtchDLL.SetSystemMacros(ch, path);
        }
        public static byte SetDefaultProgPath([MarshalAs(UnmanagedType.LPWStr)] string path)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.SetDefaultProgPath(path);
            else
                return NCTrtchDLL.SetDefaultProgPath(path);
        }
        //
        //-----------------------------------------------------------------------
        //
        public static byte GetDispLed(int index, ref int keybLow, ref int keybHigh, ref Int16 yaxley, ref Int16 spindle)
        {
            // Keyboard LED and button calls go to the lib backend, not the channel one.
            // RefreshKeyLed reads this for index 0 and forwards the four values to the key-LED
            // change event.
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetDispLed(index, ref keybLow, ref keybHigh, ref yaxley, ref spindle);
            else
                return NCTrtlibDLL.GetDispLed(index, ref keybLow, ref keybHigh, ref yaxley, ref spindle);
        }
        public static byte SetDispBtn(int index, int keybLow, int keybHigh, Int16 yaxley, Int16 spindle)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetDispBtn(index, keybLow, keybHigh, yaxley, spindle);
            else
                return NCTrtlibDLL.SetDispBtn(index, keybLow, keybHigh, yaxley, spindle);
        }
        public static byte SetEnableBtn(int index, bool enable)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetEnableBtn(index, enable);
            else
                return NCTrtlibDLL.SetEnableBtn(index, enable);
        }
        public static byte SetTouchBtn(int index, int tp)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetTouchBtn(index, tp);
            else
                return NCTrtlibDLL.SetTouchBtn(index, tp);
        }
        public static byte SetFeedAxleyMax(Int16 yaxley)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetFeedAxleyMax(yaxley);
            else
                return NCTrtlibDLL.SetFeedAxleyMax(yaxley);
        }

        /// <summary>
        /// Private, and used by GetMachineOn. Its byte is read through Convert.ToBoolean, so any
        /// nonzero value counts as on.
        /// </summary>
        private static byte GetMchOn()
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetMchOn();
            else
                return NCTrtlibDLL.GetMchOn();
        }

        /// <summary>
        /// Private reader used by GetNCReady. A nonzero byte means ready.
        /// </summary>
        private static byte GetNcReady()
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetNcReady();
            else
                return NCTrtlibDLL.GetNcReady();
        }
        /// <summary>
        /// GetNCReady reads this with inverted sense: a positive value makes NcKbReady false, and
        /// zero or below makes it true.
        /// </summary>
        public static int GetNcKbReady()
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetNcKbReady();
            else
                return NCTrtlibDLL.GetNcKbReady();
        }
        /// <summary>
        /// Comes from the NCTrt backend rather than lib. RefreshOffReq treats any nonzero byte as a
        /// pending power-off request.
        /// </summary>
        public static byte GetPowerOffReq()
        {
            if (Config.HMIClientMode)
                return NCTrtRemote.GetPowerOffReq();
            else
                return NCTrtDLL.GetPowerOffReq();
        }

        /// <summary>
        /// This and GetPlcPROTECT are private and read only by GetPlcChSelKeyboard. Their ints are
        /// compared with KeyboardChSel and NCAccessProtect.IntNumber.
        /// </summary>
        private static int GetPlcCHSEL()
        {
            if (Config.HMIClientMode)
                return NCTrtplcRemote.GetPlcCHSEL();
            else
                return NCTrtplcDLL.GetPlcCHSEL();
        }
        private static int GetPlcPROTECT()
        {
            if (Config.HMIClientMode)
                return NCTrtplcRemote.GetPlcPROTECT();
            else
                return NCTrtplcDLL.GetPlcPROTECT();
        }
        /// <summary>
        /// The three PLC setters differ only in the type of value they write. Each returns the
        /// backend's int result unchanged.
        /// </summary>
        public static int PlcSetBit(Int32 addr, Int32 mask, Int32 value)
        {
            if (Config.HMIClientMode)
                return NCTrtplcRemote.PlcSetBit(addr, mask, value);
            else
                return NCTrtplcDLL.PlcSetBit(addr, mask, value);
        }
        public static int PlcSetReg(Int32 addr, Int32 value)
        {
            if (Config.HMIClientMode)
                return NCTrtplcRemote.PlcSetReg(addr, value);
            else
                return NCTrtplcDLL.PlcSetReg(addr, value);
        }
        public static int PlcSetDouble(Int32 addr, double value)
        {
            if (Config.HMIClientMode)
                return NCTrtplcRemote.PlcSetDouble(addr, value);
            else
                return NCTrtplcDLL.PlcSetDouble(addr, value);
        }
        //
        public static void PingPongOn()
        {
            // PingPongOn and PingPongOff return nothing, so the caller gets no sign of whether the
            // backend call took effect.
            if (Config.HMIClientMode)
                NCTrtRemote.PingPongOn();
            else
                NCTrtDLL.PingPongOn();
        }
        public static void PingPongOff()
        {
            if (Config.HMIClientMode)
                NCTrtRemote.PingPongOff();
            else
                NCTrtDLL.PingPongOff();
        }
        //
        public static bool SetBeepWave_API(byte[] iData, int iLength)
        {
            // The buffer and its length are passed separately. iLength is not checked against
            // iData.Length here.
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetBeepWave_API(iData, iLength);
            else
                return NCTrtlibDLL.SetBeepWave_API(iData, iLength);
        }
        public static void PlayBeep()
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.PlayBeep();
            else
                NCTrtlibDLL.PlayBeep();
        }
        public static void SetBeepEnable_API(bool enable)
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.SetBeepEnable_API(enable);
            else
                NCTrtlibDLL.SetBeepEnable_API(enable);
        }
        //
        public static bool SetConfigMOPlog(bool enable)
        {
            // The set/get pair for the MOP log flag. The getter writes the current flag into
            // enable and returns bool success.
            if (Config.HMIClientMode)
                return NCTrtRemote.SetConfigMOPlog(enable);
            else
                return NCTrtDLL.SetConfigMOPlog(enable);
        }
        public static bool GetConfigMOPlog(ref bool enable)
        {
            if (Config.HMIClientMode)
                return NCTrtRemote.GetConfigMOPlog(ref enable);
            else
                return NCTrtDLL.GetConfigMOPlog(ref enable);
        }
        //
        public static bool GetHwTemperature(ref byte cpuTemp, ref byte sysTemp)
        {
            // Both temperatures come back as bytes through refs. The bool result is the backend's
            // success flag.
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetHwTemperature(ref cpuTemp, ref sysTemp);
            else
                return NCTrtlibDLL.GetHwTemperature(ref cpuTemp, ref sysTemp);
        }
        //

        public static int NV_SetDatHMI(int iCmd, string iFileName, bool iCancel)
        {
            // The command, file name and cancel flag go to the NCTrt backend, and its int result
            // is returned as is.
            if (Config.HMIClientMode)
                return (NCTrtRemote.NV_SetDatHMI(iCmd, iFileName, iCancel));
            else
                return (NCTrtDLL.NV_SetDatHMI(iCmd, iFileName, iCancel));
        }
        public static int NV_GetSt(int iCmd, ref int oRes)
        {
            if (Config.HMIClientMode)
                return (NCTrtRemote.NV_GetSt(iCmd, ref oRes));
            else
                return (NCTrtDLL.NV_GetSt(iCmd, ref oRes));
        }
        /// <summary>
        /// Eleven values are filled through refs in one backend call. Date and offset are Int64 and
        /// the rest are 32-bit.
        /// </summary>
        public static int GetEData(ref uint oVer, ref uint oSer, ref int oType, ref int oYear, ref int oCh, ref int oChTyp, ref int oAx, ref int oSp, ref uint oDat, ref Int64 oDate, ref Int64 oOffs)
        {
            if (Config.HMIClientMode)
                return (NCTrtRemote.GetEData(ref oVer, ref oSer, ref oType, ref oYear, ref oCh, ref oChTyp, ref oAx, ref oSp, ref oDat, ref oDate, ref oOffs));
            else
                return (NCTrtDLL.GetEData(ref oVer, ref oSer, ref oType, ref oYear, ref oCh, ref oChTyp, ref oAx, ref oSp, ref oDat, ref oDate, ref oOffs));
        }
        public static bool GetSer(ref uint oSer, ref int oType, ref int oYear)
        {
            if (Config.HMIClientMode)
                return (NCTrtRemote.GetSer(ref oSer, ref oType, ref oYear));
            else
                return (NCTrtDLL.GetSer(ref oSer, ref oType, ref oYear));
        }

        /// <summary>
        /// Private, and used only by GetRtStatusData, which passes the shared memRtStatus so the
        /// backend fills that field.
        /// </summary>
        private static bool GetRtStatus(ref tRtStatus oStatus)
        {
            if (Config.HMIClientMode)
                return NCTrtRemote.GetRtStatus(ref oStatus);
            else
                return NCTrtDLL.GetRtStatus(ref oStatus);
        }
        public static int NV_GetDistN(ref string oName)
        {
            // Locally the core writes into a 64-char buffer that is then copied back. In client
            // mode the name comes back in the reply and replaces oName.
            StringBuilder xName = new StringBuilder("", 64);
            // -1 is always overwritten, because each branch assigns the backend result.
            int ret = -1;
            if (Config.HMIClientMode)
                ret = NCTrtRemote.NV_GetDistN(ref oName);
            else
            {
                ret = NCTrtDLL.NV_GetDistN(xName);
                oName = xName.ToString();
            }
            return ret;
        }
        public static int NV_ExtGen(ref string ioNmb, bool iMode, bool iTest)
        {
            // The builder is seeded with ioNmb and given capacity 20, so the native call can read
            // the input number and write its result into the same buffer.
            StringBuilder xName = new StringBuilder(ioNmb, 20);
            int ret = -2;
            // Client mode has no backend for this: it returns -2 at once and leaves ioNmb
            // unchanged.
            if (Config.HMIClientMode)
                return -2;
            ret = NCTrtDLL.NV_ExtGen(xName, iMode, iTest);
            // The native result replaces the caller's string only on the local path.
            ioNmb = xName.ToString();
            return ret;
        }

        public static void PlcMemoryRefresh()
        {
            // The IO ports are read only while at least one form is in PlcMemFormList. With none
            // registered, the table keeps its last values. The read covers the whole table length.
            if (PlcMemFormList.Count > 0)
                RtInterface.GetIoPorts(ref PlcMemoryTable, PlcMemoryTable.Length);
        }
        /// <summary>
        /// Returns the same array instance that PlcMemoryRefresh fills. Readers therefore see later
        /// refreshes, and any write through this property changes the shared table.
        /// </summary>
        public static int[] PlcMemory { get { return PlcMemoryTable; } }
        //
        public static void GetNCReady()
        {
            // Two independent try blocks, so a failed NC-ready read does not stop the
            // keyboard-ready check.
            try
            {
                bool isOn = Convert.ToBoolean(GetNcReady());
                if (isOn != NcReady)
                {
                    // The event fires only on a transition. A poll that returns the stored value
                    // fires nothing.
                    NcReady = isOn;
                    EventEmgFire((int)eEmgButton.NCReady);
                }
            }
            catch
            {
                // On failure, NcReady is forced false and the event fires on every failing poll,
                // even if NcReady was already false.
                NcReady = false;
                EventEmgFire((int)eEmgButton.NCReady);
            }
            try
            {
                int kbReady = GetNcKbReady();
                // Inverted sense: a positive kbReady means not ready. For example, kbReady 3 while
                // NcKbReady is true sets it false and fires once. The next poll with 3 fires
                // nothing.
                if (kbReady > 0)
                {
                    if (NcKbReady)
                    {
                        NcKbReady = false;
                        EventEmgFire((int)eEmgButton.NCKbReady);
                    }
                }
                else
                {
                    if (NcKbReady == false)
                    {
                        NcKbReady = true;
                        EventEmgFire((int)eEmgButton.NCKbReady);
                    }
                }

            }
            catch
            {
            }
        }
        public static void GetMachineOn()
        {
            try
            {
                // Uses the same change-only pattern as GetNCReady, applied to MchOn.
                bool isOn = Convert.ToBoolean(GetMchOn());
                if (isOn != MchOn)
                {
                    MchOn = isOn;
                    EventEmgFire((int)eEmgButton.MachineOn);
                }
            }
            catch
            {
                // A read failure forces MchOn false and fires MachineOn each time, whatever the
                // previous state was.
                MchOn = false;
                EventEmgFire((int)eEmgButton.MachineOn);
            }

        }

        public static void GetPlcChSelKeyboard()
        {
            try
            {
                int ch = GetPlcCHSEL();
                if (ch != KeyboardChSel)
                {
                    // The field is updated before the event fires, so handlers read the new
                    // channel.
                    KeyboardChSel = ch;
                    EventKeyboardChSelFire();
                }
            }
            catch
            {
                // A failed read resets KeyboardChSel to 0 and fires the event on every failing
                // call.
                KeyboardChSel = 0;
                EventKeyboardChSelFire();
            }
            try
            {
                // Failures reading the protect value are swallowed, and NCAccessProtect.IntNumber
                // keeps its last value.
                int prot = GetPlcPROTECT();
                if (prot != NCAccessProtect.IntNumber)
                {
                    NCAccessProtect.IntNumber = prot;
                    EventPlcAccessChangeFire();
                }
            }
            catch
            { }

        }

        public static void RefreshOffReq()
        {
            // Nothing latches the request: the handler runs on every call while the backend
            // reports nonzero. It is skipped when no handler is set.
            if (Convert.ToBoolean(GetPowerOffReq()))
            {
                if (_pWROffevent != null) _pWROffevent();
            }
        }
        public static void GetRtStatusData()
        {

            try
            {
                // The snapshot is stamped with the current time as a UTC file time before the
                // backend fills the rest of memRtStatus.
                memRtStatus.Date = DateTime.Now.ToFileTimeUtc();
                // A false result leaves every field and RtStatus unchanged, and no event fires.
                if (GetRtStatus(ref memRtStatus))
                {
                    RtStatus = memRtStatus;
                    // Machine-on is handled before the shutdown check, so its event still fires
                    // for a snapshot that also requests shutdown.
                    if (memRtStatus.MchOK != MchOn)
                    {
                        MchOn = memRtStatus.MchOK;
                        EventEmgFire((int)eEmgButton.MachineOn);
                    }
                    if (memRtStatus.ShutDownReq)
                    {
                        if (_pWROffevent != null) _pWROffevent();
                        // The early return skips the remaining comparisons, so NC-ready, keyboard,
                        // ECAT, channel, access and init state keep their earlier values.
                        return;
                    }

                    if (memRtStatus.NCReady != NcReady)
                    {
                        NcReady = memRtStatus.NCReady;
                        EventEmgFire((int)eEmgButton.NCReady);
                    }

                    // NcKbReady holds the negation of NCKeybReady, matching GetNCReady. For
                    // example, if NCKeybReady is true and NcKbReady is true, then true != false,
                    // so NcKbReady becomes false and the event fires.
                    if (memRtStatus.NCKeybReady != ! NcKbReady)
                    {
                        NcKbReady = ! memRtStatus.NCKeybReady;
                        EventEmgFire((int)eEmgButton.NCKbReady);
                    }
                    if (memRtStatus.ECATReady != NcECATReady)
                    {
                        NcECATReady = memRtStatus.ECATReady;
                        EventEmgFire((int)eEmgButton.NCECatReady);
                    }
                    if (memRtStatus.PlcChSelKeyb != KeyboardChSel)
                    {
                        KeyboardChSel = memRtStatus.PlcChSelKeyb;
                        EventKeyboardChSelFire();
                    }
                    if (memRtStatus.AccessDis != NCAccessProtect.IntNumber)
                    {
                        NCAccessProtect.IntNumber = memRtStatus.AccessDis;
                        EventPlcAccessChangeFire();
                    }
                    // bRtEcatOk follows every change. RTPosInit and the init event run only on a
                    // change to true while Config.RT_OK is set, which CallRTInitialize sets. A
                    // change to false only updates the flag.
                    if (memRtStatus.NCInitOK != bRtEcatOk)
                    {
                        bRtEcatOk = memRtStatus.NCInitOK;
                        if (bRtEcatOk && Config.RT_OK)
                        {
                          RTPosInit();
                          EventRTInitFire();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception forces MchOn and NcReady false but fires only the NCReady event.
                // MachineOn listeners get no notice from this path.
                string err = ex.Message;
                MchOn = false;
                NcReady = false;
                EventEmgFire((int)eEmgButton.NCReady);
            }
        }
        public static void RefreshKeyLed()
        {
            // Only LED set 0 is polled here.
            int index = 0;
            int KbdLow = 0;
            int KbdHigh = 0;
            Int16 SpindleState=0;
            Int16 LatheXaxley=0;
            
            
            // No comparison is made with earlier values, so every nonzero GetDispLed result fires
            // the event again, even when nothing changed.
            if (Convert.ToBoolean(GetDispLed(index, ref KbdLow, ref KbdHigh, ref LatheXaxley, ref SpindleState)))
            {
                EventKeyLedChangeFire(index, KbdLow, KbdHigh, LatheXaxley, SpindleState);
               
            }
        }
        public static void CallRTInitialize()
        {
            // The position, M-code and axis setup run in this order. Config.RT_OK is set before
            // the event fires, so handlers, and later GetRtStatusData passes, see the core as
            // initialised.
            RTPosInit();
            RtMCodeInit();
            RTAxInit();
            Config.RT_OK = true;
            EventRTInitFire();
        }
        //
        //
        //

    #region tracer functions

        public static void TracerStart()
        {
            // The tracer calls go to the lib backend, and none of them checks state here. Start,
            // stop and the running query are forwarded as they are.
            if (Config.HMIClientMode)
                NCTrtlibRemote.TracerStart();
            else
                NCTrtlibDLL.TracerStart();
        }
        public static void TracerStop()
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.TracerStop();
            else
                NCTrtlibDLL.TracerStop();
        }
        public static byte TracerIsRunning()
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.TracerIsRunning();
            else
                return  NCTrtlibDLL.TracerIsRunning();
        }
        public static int TracerGetIndex()
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.TracerGetIndex();
            else
                return NCTrtlibDLL.TracerGetIndex();
        }
        public static int TracerGetBuffSize()
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.TracerGetBuffSize();
            else
                return NCTrtlibDLL.TracerGetBuffSize();
        }
        /// <summary>
        /// The record index i is passed through with no range check. Name comes back as a raw
        /// pointer that the caller must convert.
        /// </summary>
        public static byte TracerGetRec(int i, ref int Time, ref IntPtr Name, ref double P1, ref double P2)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.TracerGetRec(i, ref Time, ref Name, ref P1, ref P2);
            else
                return NCTrtlibDLL.TracerGetRec(i, ref Time, ref Name, ref P1, ref P2);
        }
    #endregion
    #region puffer watch
        public static void PufferWatch(ref int popIndex, ref int pushIndex, ref int ChannelNumb, ref IntPtr Block)
        { //ChannelNumb: source channel
            // The two indices, the channel and a block pointer are all filled through refs. The
            // caller must read the block through that pointer.
            if (Config.HMIClientMode)
                NCTrtchRemote.PufferWatch(ref popIndex, ref pushIndex, ref ChannelNumb, ref Block);
            else
                NCTrtchDLL.PufferWatch(ref popIndex, ref pushIndex, ref ChannelNumb, ref Block);
        }
        public static byte PufferWatchOnTheFly(Byte iChecked, ref int ChannelNumb)
        { //ChannelNumb: source channel
            if (Config.HMIClientMode)
                return NCTrtchRemote.PufferWatchOnTheFly(iChecked, ref ChannelNumb);
            else
                return NCTrtchDLL.PufferWatchOnTheFly(iChecked, ref ChannelNumb);
        }

    #endregion
    //
    //-----------------------------------------------------------------------
    // Get informations
    public static byte GetChannelFields(int ch, IntPtr data, int iBuffLength)
    {
        // The caller supplies the unmanaged buffer and its length. Nothing here allocates the
        // buffer or checks its size.
        if (Config.HMIClientMode)
            return NCTrtchRemote.GetChannelFields(ch, data, iBuffLength);
        else
            return NCTrtchDLL.GetChannelFields(ch, data, iBuffLength);
    }
    //
    //-----------------------------------------------------------------------
    // Grid-test
    //
    public static byte AskAxGridT(int AxNr)
    {
        // Axis and spindle grid tests share the NCTrtAx backend. AxNr is passed unchanged to every
        // ask, get and cancel call.
        if (Config.HMIClientMode)
            return NCTrtAxRemote.AskAxGridT(AxNr);
        else
            return NCTrtAxDLL.AskAxGridT(AxNr);
    }
    /// <summary>
    /// The GridTestStat return comes with position and imp filled through refs.
    /// </summary>
    public static GridTestStat GetAxGridT(int AxNr, ref double pos, ref double imp)
    {
        if (Config.HMIClientMode)
            return NCTrtAxRemote.GetAxGridT(AxNr, ref pos, ref imp);
        else
            return NCTrtAxDLL.GetAxGridT(AxNr, ref pos, ref imp);
    }
    public static byte AskSpGridT(int AxNr)
    {
        if (Config.HMIClientMode)
            return NCTrtAxRemote.AskSpGridT(AxNr);
        else
            return NCTrtAxDLL.AskSpGridT(AxNr);
    }
    public static GridTestStat GetSpGridT(int AxNr, ref double pos, ref double imp)
    {
        if (Config.HMIClientMode)
            return NCTrtAxRemote.GetSpGridT(AxNr, ref pos, ref imp);
        else
            return NCTrtAxDLL.GetSpGridT(AxNr, ref pos, ref imp);
    }
    public static Byte CancelAxGridT(int AxNr)
    {
        if (Config.HMIClientMode)
            return NCTrtAxRemote.CancelAxGridT(AxNr);
        else
            return NCTrtAxDLL.CancelAxGridT(AxNr);
    }
    public static Byte CancelSpGridT(int AxNr)
    {
        if (Config.HMIClientMode)
            return NCTrtAxRemote.CancelSpGridT(AxNr);
        else
            return NCTrtAxDLL.CancelSpGridT(AxNr);
    }
    //
    //-----------------------------------------------------------------------
    // LAN
    //
    public static bool GetWAN_IPv4(Int64 imyAddr, Int64 imask, Int64 iDestAddr, ref Int64 oWAN_IP, UInt32 iLevel)
    {
        // Addresses and mask are passed as Int64 values, and the result address is written back
        // through oWAN_IP.
        if (Config.HMIClientMode)
            return NCTrtlibRemote.GetWAN_IPv4(imyAddr, imask, iDestAddr, ref oWAN_IP, iLevel);
        else
            return NCTrtlibDLL.GetWAN_IPv4(imyAddr, imask, iDestAddr, ref oWAN_IP, iLevel);
    }
    //
    //-----------------------------------------------------------------------
    // Axis Monitor
    //
    public static char GetAxInfo(ref tAxInfo p, int AxNr)
    {
        // The caller's tAxInfo is filled by ref for axis AxNr, and the char result is returned as
        // is.
        if (Config.HMIClientMode)
            return NCTrtRemote.GetAxInfo(ref p, AxNr);
        else
            return NCTrtDLL.GetAxInfo(ref p, AxNr);
    }
    public static void ltestc(ref double valuec, ref double valuel, ref double value3, int id)
    {
        // All three doubles are passed by ref, so the backend may read and overwrite each one.
        if (Config.HMIClientMode)
            NCTrtAxRemote.ltestc(ref valuec, ref valuel, ref value3, id);
        else
            NCTrtAxDLL.ltestc(ref valuec, ref valuel, ref value3, id);
    }

    //
    //-------------------------------------------------------------------
    // for diverse diag-functions
    //
    public static int GetNumberOfRtMsg()
    {
        // The message count and message reads go to the lib backend.
        if (Config.HMIClientMode)
            return NCTrtlibRemote.GetNumberOfRtMsg();
        else
            return NCTrtlibDLL.GetNumberOfRtMsg();
    }
    public static int GetRtMsg(ref int T, ref int Ch, ref int Gr, ref int Nr, ref int Ind, ref int Year, ref int Month, ref int Day, ref int Hour, ref int Min, ref int Sec, ref int Ms, ref int P, ref double Pd, ref IntPtr Ps)
    {
        // The message time comes back split into separate fields, along with an int, a double and
        // a text pointer Ps that the caller must convert.
        if (Config.HMIClientMode)
            return NCTrtlibRemote.GetRtMsg(ref T, ref Ch, ref Gr, ref Nr, ref Ind, ref Year, ref Month, ref Day, ref Hour, ref Min, ref Sec, ref Ms, ref P, ref Pd, ref Ps);
        else
            return NCTrtlibDLL.GetRtMsg(ref T, ref Ch, ref Gr, ref Nr, ref Ind, ref Year, ref Month, ref Day, ref Hour, ref Min, ref Sec, ref Ms, ref P, ref Pd, ref Ps);
    }
    public static int SetActMsg(int Ch, int Gr, int Nr, int Ind, Byte Cancel)
    {
        // Cancel is passed as a byte flag alongside the channel, group, number and index.
        if (Config.HMIClientMode)
            return NCTrtlibRemote.SetActMsg(Ch, Gr, Nr, Ind, Cancel);
        else
            return NCTrtlibDLL.SetActMsg(Ch, Gr, Nr, Ind, Cancel);
    }
    //
    //-------------------------------------------------------------------
    // refresh and Get Counters and Timers
    public static byte GetChCounters(int ChNr, ref TimersCounters p)
    {
        // RefreshCounters uses this to fill the caller's TimersCounters through ref. A nonzero
        // byte means the read succeeded.
        if (Config.HMIClientMode)
            return NCTrtchRemote.GetChCounters(ChNr, ref p);
        else
            return NCTrtchDLL.GetChCounters(ChNr, ref p);
    }
    public static bool SetTodayPartsNumber(int ChNr, uint number)
    {
        // The public name differs from the backend name: both backends are called through
        // SetTodayPartsNrm.
        if (Config.HMIClientMode)
            return NCTrtchRemote.SetTodayPartsNrm(ChNr, number);
        else
            return NCTrtchDLL.SetTodayPartsNrm(ChNr, number);
    }
    public static void RefreshCounters()
    {
        // One TimersCounters instance is reused for every channel in the loop.
        TimersCounters tmp = new TimersCounters();
        for (int chNr = 0; chNr < Config.NumberOfChannels; chNr++)
        {
            // Unused channels are skipped entirely, including the TimerList setup below.
            if (ArrayChannelsUsed[chNr])
            {
                if (Convert.ToBoolean(GetChCounters(chNr, ref tmp)))
                {
                    ChTimersCounters[chNr] = tmp;
                    // Only the four part counts are compared. For example, TodayParts going from
                    // 12 to 13 fires the event, while a change in other fields updates the memory
                    // silently.
                    if ((tmp.MachndParts != ChTimersMem[chNr].MachndParts) ||
                        (tmp.ReqrdParts != ChTimersMem[chNr].ReqrdParts) ||
                        (tmp.TodayParts != ChTimersMem[chNr].TodayParts) ||
                        (tmp.TotalParts != ChTimersMem[chNr].TotalParts))
                    {
                        // Both branches store the snapshot, so the next comparison is always
                        // against the latest successful read.
                        ChTimersMem[chNr] = ChTimersCounters[chNr];
                        EventPartsCountFire(chNr);
                    }
                    else
                        ChTimersMem[chNr] = ChTimersCounters[chNr];

                }
                // The timer list is created lazily for each used channel, even when the counter
                // read failed.
                if (TimerList[chNr] == null)
                    TimerList[chNr] = new List<TimersMainSub>();

            }
        }
    }

    //
    // -------------------------------------------------------------------
    // NV_getTimers
    //
    public static eResultVal NV_getTIMER(eTimerTyp iType, ref UInt64[] oData, ref byte[] oCRCData, UInt32 iCh, UInt32 iNumbOfData)
    {
        // In client mode this returns RES_NotImplemented without touching oData or oCRCData.
        // Locally the caller's arrays go to the DLL with a null callback.
        if (Config.HMIClientMode)
            return eResultVal.RES_NotImplemented;
        else
            return NCTrtlibDLL.NV_getTIMER(iType, null, oData, oCRCData, iCh, iNumbOfData);
    }
    public static eResultVal NV_getTIMER_Callback(eTimerTyp iType, NVRAM_Callback_type LPCallBack, UInt32 iCh, UInt32 iNumbOfData)
    {
        // This variant passes null data and CRC arrays, so results arrive only through LPCallBack.
        // It is not implemented in client mode.
        if (Config.HMIClientMode)
            return eResultVal.RES_NotImplemented;
        else
            return NCTrtlibDLL.NV_getTIMER(iType, LPCallBack, null, null, iCh, iNumbOfData);
    }

    public static eResultVal NV_setTIMER(eTimerTyp iType, ref UInt64[] iData, UInt32 iCh, UInt32 iNumbOfData)
    {
        // Writes from iData with a null callback. Client mode returns RES_NotImplemented and
        // writes nothing.
        if (Config.HMIClientMode)
            return eResultVal.RES_NotImplemented;
        else
            return NCTrtlibDLL.NV_setTIMER(iType, null, iData, iCh, iNumbOfData);
    } // NV_setTIMER

    } // class rtInterface


} // namespace JallaVo
