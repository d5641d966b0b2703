/*
 * Gives the rest of the program one set of static entry points for tool data and tool life counts,
 * PLC control and I/O, PLC and scope symbol tables, the analyzer, the scope and machine
 * parameters. The work itself is done by a back-end picked at each call. Every method reads
 * NCTlib.Config.HMIClientMode when it is called. If the flag is true it forwards its arguments
 * unchanged to a ZalvaRen class ending in Remote, and if it is false to the matching class ending
 * in DLL, returning that back-end's result where there is one. The wrappers hold no state, so if
 * the flag changes between calls, later calls simply take the other route. All tool, analyzer,
 * scope and parameter state lives in the back-ends.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace JallaVo
{
    public partial class RtInterface
    {

        public partial class RtTool
        {
            #region // Tool interface

            /// <summary>
            /// Set "User Double/User Tab Control(GUI)" of tool
            /// </summary>
            public static int setToolRow_UserDouble(int n, int iIndex, double iData, Boolean UseMutex)
            {
                // The flag is read again here rather than cached, so a mode switch takes effect on
                // the very next call. n, iIndex, iData and UseMutex are forwarded without any
                // range check, and the int result comes back untranslated.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.setToolRow_UserDouble(n, iIndex, iData, UseMutex);
                else
                    return ZalvaRen.NCTrtToolDLL.setToolRow_UserDouble(n, iIndex, iData, UseMutex);
            }

            /// <summary>
            /// testToolRow_dataInt
            /// </summary>
            public static int testToolRow_dataInt(int dataId, int data)
            {
                // Differs from testToolRow_dataUInt only in the value's type. A negative int sent
                // here reaches the back-end as a negative number, while the same bits sent through
                // the uint method would arrive as a large positive value.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.testToolRow_dataInt(dataId, data);
                else
                    return ZalvaRen.NCTrtToolDLL.testToolRow_dataInt(dataId, data);
            }

            /// <summary>
            /// testToolRow_dataUInt
            /// </summary>
            public static int testToolRow_dataUInt(int dataId, uint data)
            {
                // int and uint share 32 bits, so 4294967295 passed here is the same bit pattern as
                // -1 passed to testToolRow_dataInt. This call keeps the value typed as unsigned in
                // the call it makes.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.testToolRow_dataUInt(dataId, data);
                else
                    return ZalvaRen.NCTrtToolDLL.testToolRow_dataUInt(dataId, data);
            }

            /// <summary>
            /// gettestToolRow_dataInt
            /// </summary>
            public static int gettestToolRow_dataInt(int dataId)
            {
                // Reads by dataId only, with nothing written. The returned int is passed on
                // exactly as the chosen back-end gives it.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.gettestToolRow_dataInt(dataId);
                else
                    return ZalvaRen.NCTrtToolDLL.gettestToolRow_dataInt(dataId);
            }

            /// <summary>
            /// testToolRow_dataDouble
            /// </summary>
            public static int testToolRow_dataDouble(int dataId, double data)
            {
                // Same dataId-plus-value shape as the int and uint variants, carrying a double
                // instead. No narrowing or rounding happens in this wrapper.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.testToolRow_dataDouble(dataId, data);
                else
                    return ZalvaRen.NCTrtToolDLL.testToolRow_dataDouble(dataId, data);
            }

            /// <summary>
            /// testToolRow_dataString
            /// </summary>
            public static int testToolRow_dataString(string data)
            {
                // Unlike the other test methods this one takes no dataId. A null string is
                // forwarded as null because no check is made here.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.testToolRow_dataString(data);
                else
                    return ZalvaRen.NCTrtToolDLL.testToolRow_dataString(data);
            }


            /// <summary>
            /// Takes no arguments, so its whole effect and the meaning of its int result are
            /// defined by the back-end it reaches.
            /// </summary>
            public static int setToolRow_ClearTable()
            {
                // Routes on the same flag as the other tool methods, so the table addressed is the
                // one belonging to whichever back-end is active at this moment.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.setToolRow_ClearTable();
                else
                    return ZalvaRen.NCTrtToolDLL.setToolRow_ClearTable();
            }

            /// <summary>
            /// Takes no index, unlike the getTotalLife_ methods below, which each take an int i and
            /// pass it straight through.
            /// </summary>
            public static int getTotalLife_NumbUsedRow()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.getTotalLife_NumbUsedRow();
                else
                    return ZalvaRen.NCTrtToolDLL.getTotalLife_NumbUsedRow();
            }
            /// <summary>
            /// getTotalLife_ToolTypeNumb
            /// </summary>
            public static int getTotalLife_ToolTypeNumb(int i)
            {
                // i is forwarded unchecked, so an index the back-end does not accept is handled,
                // or not, entirely by that back-end.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.getTotalLife_ToolTypeNumb(i);
                else
                    return ZalvaRen.NCTrtToolDLL.getTotalLife_ToolTypeNumb(i);
            }
            /// <summary>
            /// getTotalLife_NumbOfTools
            /// </summary>
            public static int getTotalLife_NumbOfTools(int i)
            {
                // Same index-in, int-out pattern as getTotalLife_ToolTypeNumb, reaching the
                // counterpart method of the same name.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.getTotalLife_NumbOfTools(i);
                else
                    return ZalvaRen.NCTrtToolDLL.getTotalLife_NumbOfTools(i);
            }
            /// <summary>
            /// getTotalLife_LifeCount
            /// </summary>
            public static int getTotalLife_LifeCount(int i, ref long oValue)
            {
                // The count comes back through oValue rather than through the return value. ref
                // hands the caller's own variable to the back-end, so its writes are seen by the
                // caller, and the wrapper never writes oValue itself.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.getTotalLife_LifeCount(i, ref oValue);
                else
                    return ZalvaRen.NCTrtToolDLL.getTotalLife_LifeCount(i, ref oValue);
            }
            /// <summary>
            /// getTotalLife_LifeMax
            /// </summary>
            public static int getTotalLife_LifeMax(int i, ref long oValue)
            {
                // Uses the same two channels as getTotalLife_LifeCount: the int return from the
                // back-end, and the long written through oValue. A caller must initialise oValue
                // before the call because it is a ref parameter, not out.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.getTotalLife_LifeMax(i, ref oValue);
                else
                    return ZalvaRen.NCTrtToolDLL.getTotalLife_LifeMax(i, ref oValue);
            }
            /// <summary>
            /// getTotalLife_LifeNotice
            /// </summary>
            public static int getTotalLife_LifeNotice(int i, ref long oValue)
            {
                // Same pattern as the two methods above. If the back-end leaves oValue untouched,
                // the caller keeps whatever value it held before the call.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.getTotalLife_LifeNotice(i, ref oValue);
                else
                    return ZalvaRen.NCTrtToolDLL.getTotalLife_LifeNotice(i, ref oValue);
            }
            /// <summary>
            /// getTotalLife_LifeState
            /// </summary>
            public static int getTotalLife_LifeState(int i)
            {
                // Returns its result directly as an int instead of through a ref long, unlike the
                // three life-value getters above it.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.getTotalLife_LifeState(i);
                else
                    return ZalvaRen.NCTrtToolDLL.getTotalLife_LifeState(i);
            }

            /// <summary>
            /// Both file names go through as they are, with no existence or null check. The UInt32
            /// result is returned unchanged.
            /// </summary>
            public static UInt32 initTools(string iToolFileName, string iCartFileName)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.initTools(iToolFileName, iCartFileName);
                else
                    return ZalvaRen.NCTrtToolDLL.initTools(iToolFileName, iCartFileName);
            }

            /// <summary>
            /// Each error array is passed by ref, so the back-end may replace the caller's array
            /// object as well as fill it. The length arguments travel separately and are not
            /// compared with the arrays' actual Length here.
            /// </summary>
            public static UInt32 GetLoadErrors(UInt32 iToolsErrLen, ref UInt64[] oToolReadErr, ref UInt64[] oToolWriteErr, UInt32 iPatternsErrLen, ref UInt16[] oPatternLoadErr, UInt32 iCartErrLen, ref byte[] oCartLoadErr)
            {
                // The argument order must match the back-end signature exactly: tool length, two
                // tool arrays, pattern length and array, then cart length and array.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.GetLoadErrors(iToolsErrLen, ref oToolReadErr, ref oToolWriteErr, iPatternsErrLen, ref oPatternLoadErr, iCartErrLen, ref oCartLoadErr);
                else
                    return ZalvaRen.NCTrtToolDLL.GetLoadErrors(iToolsErrLen, ref oToolReadErr, ref oToolWriteErr, iPatternsErrLen, ref oPatternLoadErr, iCartErrLen, ref oCartLoadErr);
            }

            /// <summary>
            /// Takes no arguments; the UInt32 it returns is the back-end's own result,
            /// untranslated.
            /// </summary>
            public static UInt32 SaveLifeCntData()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtToolRemote.SaveLifeCntData();
                else
                    return ZalvaRen.NCTrtToolDLL.SaveLifeCntData();
            }
            #endregion
        }

        /// <summary>
        /// Being a static class it cannot be instantiated. Its methods reach three pairs of
        /// back-ends: NCTrtplc for NV RAM, start, stop, status and command output; NCTrt for the
        /// killed flag, I/O images and simulation mode; and NCTrtlib for the symbol table.
        /// </summary>
        public static class Plc
        {
            /// <summary>
            /// Every failure state is negative, Stopped is zero and Running is one. A check such as
            /// status &lt; PlcStates.Stopped therefore catches MutexError, LoadError and Timeout
            /// together.
            /// </summary>
            public enum PlcStates
            {
                MutexError = -3,
                LoadError = -2,
                Timeout = -1,
                // Úspešne zastavený PLC
                Stopped = 0,
                /// <summary>
                /// Running is the only positive member. Since C# enums can hold any int, values
                /// outside -3 to 1 are still possible at run time.
                /// </summary>
                Running = 1,
            }

            /// <summary>
            /// The file name is passed through as is. In client mode it is handed to the remote
            /// back-end, not used locally by this wrapper.
            /// </summary>
            public static int PlcSaveNVRam([MarshalAs(UnmanagedType.LPWStr)] string NVRamFileName)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.PlcSaveNVRam(NVRamFileName);
                else
                    return ZalvaRen.NCTrtplcDLL.PlcSaveNVRam(NVRamFileName);
            }

            /// <summary>
            /// Pairs with PlcSaveNVRam by taking the same kind of file-name argument, and returns
            /// the back-end's int result unchanged.
            /// </summary>
            public static int PlcLoadNVRam([MarshalAs(UnmanagedType.LPWStr)] string NVRamFileName)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.PlcLoadNVRam(NVRamFileName);
                else
                    return ZalvaRen.NCTrtplcDLL.PlcLoadNVRam(NVRamFileName);
            }

            /// <summary>
            /// PlcName is forwarded without a null or empty check. The int result is whatever the
            /// chosen back-end reports.
            /// </summary>
            public static int StartPlc([MarshalAs(UnmanagedType.LPWStr)] string PlcName)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.StartPlc(PlcName);
                else
                    return ZalvaRen.NCTrtplcDLL.StartPlc(PlcName);
            }

            /// <summary>
            /// Takes no arguments. The resulting state can be read afterwards through PlcGetStatus,
            /// which goes to the same back-end pair.
            /// </summary>
            public static int StopPlc()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.StopPlc();
                else
                    return ZalvaRen.NCTrtplcDLL.StopPlc();
            }

            public static PlcStates PlcGetStatus()
            {
                // The back-end's PlcStates value is returned without validation. A switch over it
                // should keep a default branch for values outside the declared members.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.PlcGetStatus();
                else
                    return ZalvaRen.NCTrtplcDLL.PlcGetStatus();
            }

            /// <summary>
            /// ch and commandNumber go through unchanged, and no range check is made in this
            /// wrapper.
            /// </summary>
            public static int GetCmdOut(int ch, int commandNumber)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetCmdOut(ch, commandNumber);
                else
                    return ZalvaRen.NCTrtplcDLL.GetCmdOut(ch, commandNumber);
            }
            public static int GetKilled()
            {
                // From here on the Plc methods switch to the NCTrtRemote and NCTrtDLL pair instead
                // of the plc pair used above.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtRemote.GetKilled();
                else
                    return ZalvaRen.NCTrtDLL.GetKilled();
            }

            public static void SetKilled(int inp)
            {
                // Returns nothing, so any failure in setting the value cannot be seen through this
                // wrapper.
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtRemote.SetKilled(inp);
                else
                    ZalvaRen.NCTrtDLL.SetKilled(inp);
            }

            /// <summary>
            /// size is forwarded separately and is not checked against mem.Length. A null mem is
            /// also passed on unchanged.
            /// </summary>
            public static void SendInputs(int[] mem, int size)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtRemote.SendInputs(mem, size);
                else
                    ZalvaRen.NCTrtDLL.SendInputs(mem, size);
            }

            /// <summary>
            /// mem is passed as the same array object the caller owns, so anything the back-end
            /// writes into it is visible to the caller after the call returns.
            /// </summary>
            public static void GetOutputs([In, Out] int[] mem, int size)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtRemote.GetOutputs(mem, size);
                else
                    ZalvaRen.NCTrtDLL.GetOutputs(mem, size);
            }

            /// <summary>
            /// val is an int, not a bool, and is forwarded as given with no mapping to on or off
            /// here.
            /// </summary>
            public static void SetSimulationMode(int val)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtRemote.SetSimulationMode(val);
                else
                    ZalvaRen.NCTrtDLL.SetSimulationMode(val);
            }

            /// <summary>
            /// Uses the same in-place array contract as GetOutputs: the caller supplies the array
            /// and the size, and reads results from that same array afterwards.
            /// </summary>
            public static void GetInputs([In, Out] int[] mem, int size)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtRemote.GetInputs(mem, size);
                else
                    ZalvaRen.NCTrtDLL.GetInputs(mem, size);
            }

            /// <summary>
            /// name and comment come back as raw IntPtr values. This wrapper neither converts them
            /// to strings nor frees them, and that is left to the caller and the back-end.
            /// </summary>
            public static byte GetPlcSymb(UInt32 i, ref IntPtr name, ref Int32 index, ref Int32 type, ref IntPtr comment)
            {
                // Unlike the other Plc methods, symbol access goes to the NCTrtlib pair.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.GetPlcSymb(i, ref name, ref index, ref type, ref comment);
                else
                    return ZalvaRen.NCTrtlibDLL.GetPlcSymb(i, ref name, ref index, ref type, ref comment);
            }

            /// <summary>
            /// The count is returned as an int straight from the NCTrtlib back-end.
            /// </summary>
            public static int GetNCSymbolTableSize()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.GetNCSymbolTableSize();
                else
                    return ZalvaRen.NCTrtlibDLL.GetNCSymbolTableSize();
            }
        }

        /// <summary>
        /// Sequential layout keeps ID, Param1 and Param2 in declaration order. With three 4-byte
        /// fields, the default layout is 12 bytes with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class AddressAnal
        {
            public int ID;
            public UInt32 Param1;
            public UInt32 Param2;
        };

        #region Analyzer

        /// <summary>
        /// Declared as an ordinary class but holds only static methods. All of them route to the
        /// NCTrtplc pair, the same pair used by RtAnal and RtScope below.
        /// </summary>
        public class RtAnalNew
        {

            /// <summary>
            /// Return analyzer variables.
            /// </summary>
            /// <param name="index">Variable index (0 - 15).</param>
            public static int GetAnalData(int index)
            {
                // index is forwarded unchecked, so staying within the range named in the summary
                // is up to the caller.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetAnalData(index);
                else
                    return ZalvaRen.NCTrtplcDLL.GetAnalData(index);
            }

            /// <summary>
            /// Setup parameters of analyzer.
            /// </summary>
            /// <param name="index">Variable index (0-15).</param>
            /// <param name="id">Id of PLC symbol.</param>
            /// <param name="p1">Simple data / pointer to double or bool / PLC symbol description.</param>
            /// <param name="p2">2+ data / relative/absolute / PLC symbol comment.</param>
            /// <param name="trig">0 = variable, 1 = trigger.</param>
            /// <param name="isTrue">true = variable/trigger, false = negate.</param>
            public static void SetAnalSource(int index, int id, int p1, int p2, bool trig, bool isTrue)
            {
                // All six arguments are forwarded in the same order, and the two bool values are
                // passed as bools with no mapping to 0 or 1 here.
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.SetAnalSource(index, id, p1, p2, trig, isTrue);
                else
                    ZalvaRen.NCTrtplcDLL.SetAnalSource(index, id, p1, p2, trig, isTrue);
            }

            /// <summary>
            /// Clear all analyzer variables.
            /// </summary>
            public static void ResetAnalParameters()
            {
                // Takes no arguments; how much it resets is defined by the back-end.
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.ResetAnalParameters();
                else
                    ZalvaRen.NCTrtplcDLL.ResetAnalParameters();
            }

            /// <summary>
            /// Start analyzer.
            /// </summary>
            public static void StartAnal()
            {
                // Returns nothing, so a caller that needs to know whether the analyzer is running
                // can poll GetAnalStart, which reaches the same back-end pair.
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.StartAnal();
                else
                    ZalvaRen.NCTrtplcDLL.StartAnal();
            }

            /// <summary>
            /// Stop analyzer.
            /// </summary>
            public static void StopAnal()
            {
                // Like StartAnal it is void, so its outcome is only observable through the
                // analyzer getters.
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.StopAnal();
                else
                    ZalvaRen.NCTrtplcDLL.StopAnal();

            }

            /// <summary>
            /// Indicate trigger value.
            /// </summary>
            /// <returns>Indicator at analyzer screen.</returns>
            [return: MarshalAs(UnmanagedType.U1)]
            public static bool GetAnalTrig()
            {
                // Returns the back-end's bool directly. The attribute on the return value does not
                // change how this managed call passes the result.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetAnalTrig();
                else
                    return ZalvaRen.NCTrtplcDLL.GetAnalTrig();
            }

            /// <summary>
            /// Analyzer is ready.
            /// </summary>
            public static bool GetAnalReady()
            {
                // The bool comes straight from the back-end, with no caching in this class.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetAnalReady();
                else
                    return ZalvaRen.NCTrtplcDLL.GetAnalReady();
            }

            /// <summary>
            /// Return time when trigger was active [x1ms].
            /// </summary>
            public static int GetAnalTrigTime()
            {
                // Both this and GetAnalStopTime return plain ints in the unit given in their
                // summaries. A 2.5 second time would therefore read as 2500.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetAnalTrigTime();
                else
                    return ZalvaRen.NCTrtplcDLL.GetAnalTrigTime();
            }

            /// <summary>
            /// Return time when stop condition was active [x1ms].
            /// </summary>
            public static int GetAnalStopTime()
            {
                // Same unit as GetAnalTrigTime, so subtracting one from the other gives a gap in
                // the same millisecond units.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetAnalStopTime();
                else
                    return ZalvaRen.NCTrtplcDLL.GetAnalStopTime();
            }

            // ------ analyzer puffer size
            public static int GetSizeOfAnalPuff()
            {
                // Returns the analyzer's buffer size as an int, separate from
                // RtAnal.GetSizeOfPuff, which calls a different back-end method.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetSizeOfAnalPuff();
                else
                    return ZalvaRen.NCTrtplcDLL.GetSizeOfAnalPuff();
            }

            /// <summary>
            /// Analyzer work now.
            /// </summary>
            public static bool GetAnalStart()
            {
                // Reads the back-end flag on each call, so repeated polling always reflects the
                // current back-end state.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetAnalStart();
                else
                    return ZalvaRen.NCTrtplcDLL.GetAnalStart();
            }

            /// <summary>
            /// Total analyzation time[x1ms].
            /// </summary>
            public static int GetAnalTime()
            {
                // The total is an int in the same millisecond unit as the trigger and stop times.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetAnalTime();
                else
                    return ZalvaRen.NCTrtplcDLL.GetAnalTime();
            }

            /// <summary>
            /// Analyzer automation. More cycles will be analyzed automatically.
            /// </summary>
            public static int GetAnalCycle()
            {
                // Returns an int count rather than a flag; its exact meaning is the back-end's.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetAnalCycle();
                else
                    return ZalvaRen.NCTrtplcDLL.GetAnalCycle();
            }

            /// <summary>
            /// Used analyzer index.
            /// </summary>
            /// <param name="index">Index of variable variable (0 - 15).</param>
            public static bool GetAnalUsed(int index)
            {
                // index is forwarded unchecked, with the same range rule as GetAnalData and
                // SetAnalSource.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetAnalUsed(index);
                else
                    return ZalvaRen.NCTrtplcDLL.GetAnalUsed(index);
            }

            /// <summary>
            /// Takes a single bool named plc and forwards it unchanged, with no result returned.
            /// </summary>
            public static void SetAnalTime(bool plc)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.SetAnalTime(plc);
                else
                    ZalvaRen.NCTrtplcDLL.SetAnalTime(plc);
            }
        }

        public partial class RtAnal
        {
            /// <summary>
            /// RtAnal is partial, so other members may exist elsewhere. These three methods still
            /// route through the NCTrtplc pair like RtAnalNew.
            /// </summary>
            public static int GetSizeOfPuff()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetSizeOfPuff();
                else
                    return ZalvaRen.NCTrtplcDLL.GetSizeOfPuff();
            }

            /// <summary>
            /// i is passed through without checking it against GetSizeOfPuff, so callers should
            /// stay within that size.
            /// </summary>
            public static int GetPufferValue(int i)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetPufferValue(i);
                else
                    return ZalvaRen.NCTrtplcDLL.GetPufferValue(i);
            }

            /// <summary>
            /// Void with no arguments. Its effect is visible only through later reads from the
            /// back-end.
            /// </summary>
            public static void ClearTime()
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.ClearTime();
                else
                    ZalvaRen.NCTrtplcDLL.ClearTime();
            }
        }

        #endregion

        #region RtScope wrapper
        /// <summary>
        /// Wrapper pre DLL - rtscope
        /// </summary>
        public class RtScope
        {
            /// <summary>
            /// Each RtScope method routes to the NCTrtplc pair, so scope and analyzer calls share
            /// one back-end at any moment.
            /// </summary>
            public static int GetNumberOfData()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetNumberOfData();
                else
                    return ZalvaRen.NCTrtplcDLL.GetNumberOfData();
            }

            /// <summary>
            /// A separate back-end method from GetNumberOfData, so the two counts can differ.
            /// </summary>
            public static int GetInitNumberOfData()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetInitNumberOfData();
                else
                    return ZalvaRen.NCTrtplcDLL.GetInitNumberOfData();
            }

            /// <summary>
            /// The sample value arrives through ret, which must be initialised before the call
            /// because it is ref. The bool return is the back-end's own success or failure signal.
            /// </summary>
            public static bool GetData(int ch, int index, ref double ret)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetData(ch, index, ref ret);
                else
                    return ZalvaRen.NCTrtplcDLL.GetData(ch, index, ref ret);
            }

            /// <summary>
            /// An out parameter must be assigned on every path. Both branches pass ret as out, so
            /// the caller always receives the back-end's value.
            /// </summary>
            public static void GetSamplingRate(out double ret)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.GetSamplingRate(out ret);
                else
                    ZalvaRen.NCTrtplcDLL.GetSamplingRate(out ret);
            }

            /// <summary>
            /// Returns the back-end's bool, so a rejected rate can be detected by the caller,
            /// unlike the void setters below.
            /// </summary>
            public static bool SetSamplingRate(double value)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.SetSamplingRate(value);
                else
                    return ZalvaRen.NCTrtplcDLL.SetSamplingRate(value);
            }

            /// <summary>
            /// Same out pattern as GetSamplingRate, reading a different back-end value.
            /// </summary>
            public static void GetBaseSamplingRate(out double ret)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.GetBaseSamplingRate(out ret);
                else
                    ZalvaRen.NCTrtplcDLL.GetBaseSamplingRate(out ret);
            }

            /// <summary>
            /// Pairs with SetSecPerDivX below. Both pass the double through unchanged.
            /// </summary>
            public static void GetSecPerDivX(out double ret)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.GetSecPerDivX(out ret);
                else
                    ZalvaRen.NCTrtplcDLL.GetSecPerDivX(out ret);
            }

            /// <summary>
            /// Void, so if the back-end ignores the value the caller can only see that by calling
            /// GetSecPerDivX.
            /// </summary>
            public static void SetSecPerDivX(double value)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.SetSecPerDivX(value);
                else
                    ZalvaRen.NCTrtplcDLL.SetSecPerDivX(value);
            }

            /// <summary>
            /// Returns an int counter straight from the back-end, with no local tracking.
            /// </summary>
            public static int GetCounter()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetCounter();
                else
                    return ZalvaRen.NCTrtplcDLL.GetCounter();
            }

            /// <summary>
            /// A separate int from GetCounter, read fresh on every call.
            /// </summary>
            public static int GetCountCikl()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetCountCikl();
                else
                    return ZalvaRen.NCTrtplcDLL.GetCountCikl();
            }

            /// <summary>
            /// Uses the out pattern like the other double getters, so no initialisation is needed
            /// by the caller.
            /// </summary>
            public static void GetPixelPerDiv(out double ret)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.GetPixelPerDiv(out ret);
                else
                    ZalvaRen.NCTrtplcDLL.GetPixelPerDiv(out ret);
            }

            /// <summary>
            /// param1 and param2 are uint and are forwarded as is, matching the uint fields of
            /// AddressAnal.
            /// </summary>
            public static void SetSource(int ch, int reg, uint param1, uint param2)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.SetSource(ch, reg, param1, param2);
                else
                    ZalvaRen.NCTrtplcDLL.SetSource(ch, reg, param1, param2);
            }

            /// <summary>
            /// starts scope, set start time
            /// </summary>
            public static void Start()
            {
                // No argument and no result. State changes are visible only through getters such
                // as GetReady and GetTrigged.
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.Start();
                else
                    ZalvaRen.NCTrtplcDLL.Start();
            }

            /// <summary>
            /// Stop scope
            /// </summary>
            public static void Stop()
            {
                // Void like Start, with no check here that the scope was started first.
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.Stop();
                else
                    ZalvaRen.NCTrtplcDLL.Stop();
            }

            /// <summary>
            /// ch is forwarded unchecked. GetTrig reads the value back from the same back-end.
            /// </summary>
            public static void SetTrig(int ch)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.SetTrig(ch);
                else
                    ZalvaRen.NCTrtplcDLL.SetTrig(ch);
            }

            /// <summary>
            /// Returns the back-end's int without mapping it to a channel object.
            /// </summary>
            public static int GetTrig()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetTrig();
                else
                    return ZalvaRen.NCTrtplcDLL.GetTrig();
            }

            /// <summary>
            /// The level is a double forwarded unchanged, with no clamping to any range here.
            /// </summary>
            public static void SetTriggerLevel(double level)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.SetTriggerLevel(level);
                else
                    ZalvaRen.NCTrtplcDLL.SetTriggerLevel(level);
            }

            /// <summary>
            /// The count comes from the back-end, so loops over channels should take it from here
            /// and not from a fixed number.
            /// </summary>
            public static int GetNumberOfChannels()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetNumberOfChannels();
                else
                    return ZalvaRen.NCTrtplcDLL.GetNumberOfChannels();
            }

            /// <summary>
            /// Init  Scope
            /// </summary>
            public static void Init()
            {
                // Void and argument-free. Any order needed between Init, ResetParameters and Start
                // is enforced by the back-end, not by this wrapper.
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.Init();
                else
                    ZalvaRen.NCTrtplcDLL.Init();

            }

            /// <summary>
            /// clear parameters
            /// </summary>
            public static void ResetParameters()
            {
                // Takes nothing and returns nothing.
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.ResetParameters();
                else
                    ZalvaRen.NCTrtplcDLL.ResetParameters();
            }

            /// <summary>
            /// value is an int forwarded unchanged, with no check against the size of any control.
            /// </summary>
            public static void SetCtrlWidth(int value)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.SetCtrlWidth(value);
                else
                    ZalvaRen.NCTrtplcDLL.SetCtrlWidth(value);
            }

            /// <summary>
            /// A single bool forwarded unchanged. Which edge true selects is up to the back-end.
            /// </summary>
            public static void SetTriggerValueUp(bool value)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.SetTriggerValueUp(value);
                else
                    ZalvaRen.NCTrtplcDLL.SetTriggerValueUp(value);
            }

            /// <summary>
            /// Reads the same setting that SetTriggerManual writes, through the same back-end pair.
            /// </summary>
            public static bool GetTriggerManual()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetTriggerManual();
                else
                    return ZalvaRen.NCTrtplcDLL.GetTriggerManual();
            }

            /// <summary>
            /// Forwards the bool and returns nothing, so GetTriggerManual is the way to confirm the
            /// value.
            /// </summary>
            public static void SetTriggerManual(bool value)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.SetTriggerManual(value);
                else
                    ZalvaRen.NCTrtplcDLL.SetTriggerManual(value);
            }

            /// <summary>
            /// Returns an int position from the back-end, with no scaling in this wrapper.
            /// </summary>
            public static int GetTrigPosition()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetTrigPosition();
                else
                    return ZalvaRen.NCTrtplcDLL.GetTrigPosition();
            }

            /// <summary>
            /// Read fresh on each call, so polling loops always see the current back-end state.
            /// </summary>
            public static bool GetReady()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetReady();
                else
                    return ZalvaRen.NCTrtplcDLL.GetReady();
            }

            /// <summary>
            /// A separate back-end flag from GetReady, returned as a bool without change.
            /// </summary>
            public static bool GetTrigged()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetTrigged();
                else
                    return ZalvaRen.NCTrtplcDLL.GetTrigged();
            }

            /// <summary>
            /// The symbol name is passed as a managed string. A null name is forwarded without a
            /// check.
            /// </summary>
            public static int GetScopeId(string symbName)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetScopeId(symbName);
                else
                    return ZalvaRen.NCTrtplcDLL.GetScopeId(symbName);
            }

            /// <summary>
            /// Returns the symbol count as an int, which bounds the ids a caller would pass to
            /// GetSymbNameRtScope and GetScopeSymb.
            /// </summary>
            public static int GetNumberOfScopeSymb()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetNumberOfScopeSymb();
                else
                    return ZalvaRen.NCTrtplcDLL.GetNumberOfScopeSymb();
            }

            /// <summary>
            /// pSymb is an out IntPtr. The wrapper does not turn it into a string and does not
            /// release it.
            /// </summary>
            public static void GetSymbNameRtScope(int id, out IntPtr pSymb)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.GetSymbNameRtScope(id, out pSymb);
                else
                    ZalvaRen.NCTrtplcDLL.GetSymbNameRtScope(id, out pSymb);
            }

            /// <summary>
            /// The result arrives through ret as a ref double, so the caller must initialise it
            /// before the call.
            /// </summary>
            public static void GetScopeValRtPlc(uint id, uint param1, uint param2, ref double ret)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.GetScopeValRtPlc(id, param1, param2, ref ret);
                else
                    ZalvaRen.NCTrtplcDLL.GetScopeValRtPlc(id, param1, param2, ref ret);
            }

            /// <summary>
            /// Returns an int from the back-end with no change.
            /// </summary>
            public static int GetEndPos()
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetEndPos();
                else
                    return ZalvaRen.NCTrtplcDLL.GetEndPos();
            }

            /// <summary>
            /// ch is forwarded without a range check, and the bool is passed back as is.
            /// </summary>
            public static bool GetChUsed(int ch)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetChUsed(ch);
                else
                    return ZalvaRen.NCTrtplcDLL.GetChUsed(ch);
            }

            /// <summary>
            /// value is ref, so if the back-end does not write it, the caller's previous value
            /// remains.
            /// </summary>
            public static void GetDAvg(int ch, ref double value)
            {
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtplcRemote.GetDAvg(ch, ref value);
                else
                    ZalvaRen.NCTrtplcDLL.GetDAvg(ch, ref value);
            }

            /// <summary>
            /// All four names come back as raw pointers. As with GetPlcSymb, converting and freeing
            /// them is outside this wrapper.
            /// </summary>
            public static byte GetScopeSymb(uint id, ref IntPtr symbname, ref IntPtr param1name, ref IntPtr param2name, ref IntPtr comment)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtplcRemote.GetScopeSymb(id, ref symbname, ref param1name, ref param2name, ref comment);
                else
                    return ZalvaRen.NCTrtplcDLL.GetScopeSymb(id, ref symbname, ref param1name, ref param2name, ref comment);
            }
        }
        #endregion

        #region Parameters
        /// <summary>
        /// Wrapper pre citanie a nastavovanie prm&amp;comp
        /// </summary>
        public static class Prm
        {
            /// <summary>
            /// funkcia pre citanie real hodnoty z prm
            /// </summary>
            public static byte GetPrmd(int Index, ref double Value)
            {
                // Index is forwarded unchecked. The double is read through ref, and the byte
                // result is the back-end's status, passed on unchanged.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.GetPrmd(Index, ref Value);
                else
                    return ZalvaRen.NCTrtlibDLL.GetPrmd(Index, ref Value);
            }

            /// <summary>
            /// funkcia pre nastavovanie real hodnoty do prm
            /// </summary>
            public static byte SetPrmd(int Index, double Value)
            {
                // Pairs with GetPrmd on the same NCTrtlib back-end, so a value set here can be
                // read back there.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.SetPrmd(Index, Value);
                else
                    return ZalvaRen.NCTrtlibDLL.SetPrmd(Index, Value);
            }

            /// <summary>
            /// Reads through a ref long, so the caller must initialise Value before calling.
            /// </summary>
            public static byte GetPrmi64(int Index, ref long Value)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.GetPrmi64(Index, ref Value);
                else
                    return ZalvaRen.NCTrtlibDLL.GetPrmi64(Index, ref Value);
            }

            /// <summary>
            /// funkcia pre nastavovanie int64 hodnoty do prm
            /// </summary>
            public static byte SetPrmi64(int Index, long Value)
            {
                // The long goes through unchanged, with no range check in this wrapper.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.SetPrmi64(Index, Value);
                else
                    return ZalvaRen.NCTrtlibDLL.SetPrmi64(Index, Value);
            }

            /// <summary>
            /// funkcia pre citanie bytu z prm
            /// </summary>
            public static byte GetPrmb(int Index, ref byte Value, int ArrayIndex)
            {
                // ArrayIndex is forwarded alongside Index without any bounds check here.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.GetPrmb(Index, ref Value, ArrayIndex);
                else
                    return ZalvaRen.NCTrtlibDLL.GetPrmb(Index, ref Value, ArrayIndex);
            }

            /// <summary>
            /// funkcia pre nastavovanie byte do prm
            /// </summary>
            public static byte SetPrmb(int Index, byte Value, int ArrayIndex)
            {
                // The Index and ArrayIndex order matches GetPrmb, so values set and read line up
                // when both use the same pair.
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.SetPrmb(Index, Value, ArrayIndex);
                else
                    return ZalvaRen.NCTrtlibDLL.SetPrmb(Index, Value, ArrayIndex);
            }

            /// <summary>
            /// Both ref values may be rewritten by the back-end. nb is passed by value.
            /// </summary>
            public static byte lSym(ref UInt32 number, ref UInt32 idx, int nb)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.lSym(ref number, ref idx, nb);
                else
                    return ZalvaRen.NCTrtlibDLL.lSym(ref number, ref idx, nb);
            }

            /// <summary>
            /// set plc flag
            /// </summary>
            public static void SetPlcFlag()
            {
                // No arguments and no result; the effect lies entirely in the NCTrtlib back-end.
                if (NCTlib.Config.HMIClientMode)
                    ZalvaRen.NCTrtlibRemote.SetPlcFlag();
                else
                    ZalvaRen.NCTrtlibDLL.SetPlcFlag();
            }

            /// <summary>
            /// Takes a float, so a caller holding a double must cast it, keeping only about seven
            /// significant digits.
            /// </summary>
            public static byte SetComp(int Index, float Value)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.SetComp(Index, Value);
                else
                    return ZalvaRen.NCTrtlibDLL.SetComp(Index, Value);
            }

            /// <summary>
            /// Ch and the three grid indices are forwarded without checks, together with the
            /// point3D value.
            /// </summary>
            public static byte SetComp3D(int Ch, int X, int Y, int Z, point3D Value)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtlibRemote.SetComp3D(Ch, X, Y, Z, Value);
                else
                    return ZalvaRen.NCTrtlibDLL.SetComp3D(Ch, X, Y, Z, Value);
            }

            /// <summary>
            /// The only Prm method that routes to the NCTrtAx pair instead of NCTrtlib. pos is ref,
            /// so the caller's own variable receives the result.
            /// </summary>
            public static byte GetNDatPos(ref long pos, int idx)
            {
                if (NCTlib.Config.HMIClientMode)
                    return ZalvaRen.NCTrtAxRemote.GetNDatPos(ref pos, idx);
                else
                    return ZalvaRen.NCTrtAxDLL.GetNDatPos(ref pos, idx);
            }
        }
        #endregion
    }
}
