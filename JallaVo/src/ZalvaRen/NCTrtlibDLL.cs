/*
 * Declares managed entry points for functions exported by the native NCTrtlib.dll, plus two from
 * VELRETORRtlib.dll, as static extern methods that callers invoke directly with no managed logic
 * in between. Results come back as Byte, int, bool or enum status values and through ref, pointer
 * or buffer arguments rather than as exceptions; what each status means is decided on the native
 * side. Text goes in as UTF-16 pointers and comes out either as IntPtr values the caller must
 * convert or as StringBuilder buffers. None of the declarations sets CallingConvention, so every
 * one uses the platform default, and each library is loaded only when one of its functions is
 * first called.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace JallaVo.ZalvaRen
{
    /// <summary>
    /// Holds no state of its own, so any ordering or threading rules between these calls belong to
    /// the native library and are not enforced here.
    /// </summary>
    public static class NCTrtlibDLL
    {        
        /// <summary>
        /// Value comes back as a native pointer, not a string. The caller has to convert the text
        /// it points to, and nothing here frees that memory. The Byte result is the native status
        /// and is passed through unchecked.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte GetVariable500_Comment(int Index, int ChIndex, ref IntPtr Value);

        /// <summary>
        /// LPWStr marshalling hands the native side a null-terminated UTF-16 copy of Value that is
        /// valid only for the call. A null string arrives as a null pointer, and an embedded '\0'
        /// ends the text early on the native side.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte SetVariable500_Comment(int Index, int ChIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value);

        /// <summary>
        /// With SetLastError = true, the runtime saves the thread's last error right after the call
        /// returns, so Marshal.GetLastWin32Error reflects this call. The setter declarations here
        /// omit it, so after them that value is not captured for the call.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern byte GetVariable500_Null(int Index, int ChIndex, ref byte Null);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte SetVariable500_Null(int Index, int ChIndex, byte Null);

        /// <summary>
        /// Value is passed by address and written in place. C# requires the caller's variable to be
        /// assigned before it can be passed by ref.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern byte GetVariable500_Value(int Index, int ChIndex, ref double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte SetVariable500_Value(int Index, int ChIndex, double Value);

        /// <summary>
        /// Same shape as the 500 family. Index and ChIndex select the entry, and the comment comes
        /// back as a native pointer.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte GetVariable100_Comment(int Index, int ChIndex, ref IntPtr Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte SetVariable100_Comment(int Index, int ChIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern byte GetVariable100_Null(int Index, int ChIndex, ref byte Null);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte SetVariable100_Null(int Index, int ChIndex, byte Null);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern byte GetVariable100_Value(int Index, int ChIndex, ref double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte SetVariable100_Value(int Index, int ChIndex, double Value);

        /// <summary>
        /// Adds Level between Index and ChIndex. P/Invoke matches arguments by position, not by
        /// name, so this order must match the native export exactly.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte GetVariable33_Comment(int Index, int Level, int ChIndex, ref IntPtr Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte SetVariable33_Comment(int Index, int Level, int ChIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern byte GetVariable33_Null(int Index, int Level, int ChIndex, ref byte Null);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte SetVariable33_Null(int Index, int Level, int ChIndex, byte Null);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern byte GetVariable33_Value(int Index, int Level, int ChIndex, ref double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern byte SetVariable33_Value(int Index, int Level, int ChIndex, double Value);

        /// <summary>
        /// Name has no MarshalAs, and this attribute sets no CharSet, so it is marshalled with the
        /// C# default character set, ANSI. The native side receives 8-bit text in the system code
        /// page, and characters outside that page are replaced during conversion.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern byte GetVariableAll_Value(string Name, int ChIndex, ref double Value);

        /// <summary>
        /// Resolved from VELRETORRtlib.dll, not NCTrtlib.dll, so calling it needs that second
        /// library to be loadable; if it is not, the first call throws DllNotFoundException. Name
        /// and comment come back as native pointers, while index and type come back as integers,
        /// all through ref.
        /// </summary>
        [DllImport("VELRETORRtlib.dll", SetLastError = true)]
        public static extern byte GetPlcSymb(UInt32 i, ref IntPtr name, ref Int32 index, ref Int32 type, ref IntPtr comment);
        
        /// <summary>
        /// Also bound to VELRETORRtlib.dll. It returns its int directly, with no separate status
        /// byte.
        /// </summary>
        [DllImport("VELRETORRtlib.dll", SetLastError = true)]
        public static extern int GetNCSymbolTableSize();  

        /// <summary>
        /// The work-offset and tool-offset functions return an int status, whereas the variable
        /// functions above return a Byte. Code that checks results has to compare against the type
        /// each export actually returns.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern int GetWorkOffset_Offset(int offsetIndex, int AxIndex, ref double Value);

        /// <summary>
        /// Takes an axis index but no channel, while the rotate pair below takes both a plane index
        /// and a channel. Each export keeps its own argument list, so these are not
        /// interchangeable.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetWorkOffset_Offset(int offsetIndex, int AxIndex, double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetWorkOffset_Rotate(int offsetIndex, int PlaneIndex, int ChIndex, ref double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetWorkOffset_Rotate(int offsetIndex, int PlaneIndex, int ChIndex, double Value);
        
        /// <summary>
        /// The comment is returned as a native pointer, just like the variable comments, and must
        /// be converted by the caller.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetWorkOffset_Comment(int offsetIndex, int ChIndex, ref IntPtr Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetWorkOffset_Comment(int offsetIndex, int ChIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value);

        /// <summary>
        /// Tool-offset functions take chIndex first and offsetIndex second, the reverse of the
        /// work-offset functions. Swapping them still compiles because both are int.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetMill_LGeom(int chIndex, int offsetIndex, ref double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetMill_LGeom(int chIndex, int offsetIndex, double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetMill_LWear(int chIndex, int offsetIndex, ref double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetMill_LWear(int chIndex, int offsetIndex, double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetMill_RGeom(int chIndex, int offsetIndex, ref double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetMill_RGeom(int chIndex, int offsetIndex, double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetMill_RWear(int chIndex, int offsetIndex, ref double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetMill_RWear(int chIndex, int offsetIndex, double Value);

        /// <summary>
        /// Q values are read as a 32-bit int through ref, unlike the double geometry and wear
        /// values beside them.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetMill_QValue(int chIndex, int offsetIndex, ref int Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetMill_QValue(int chIndex, int offsetIndex, int Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetMill_Comment(int chIndex, int offsetIndex, ref IntPtr Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetMill_Comment(int chIndex, int offsetIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value);

        /// <summary>
        /// The Turn and Turn2 functions share the same signatures. AxIndex is passed straight to
        /// native code with no range check on this side.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn_Geom(int chIndex, int offsetIndex, int AxIndex, ref double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn_Geom(int chIndex, int offsetIndex, int AxIndex, double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn2_Geom(int chIndex, int offsetIndex, int AxIndex, ref double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn2_Geom(int chIndex, int offsetIndex, int AxIndex, double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn_Wear(int chIndex, int offsetIndex, int AxIndex, ref double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn_Wear(int chIndex, int offsetIndex, int AxIndex, double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn2_Wear(int chIndex, int offsetIndex, int AxIndex, ref double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn2_Wear(int chIndex, int offsetIndex, int AxIndex, double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn_RGeom(int chIndex, int offsetIndex, ref double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn_RGeom(int chIndex, int offsetIndex, double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn2_RGeom(int chIndex, int offsetIndex, ref double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn2_RGeom(int chIndex, int offsetIndex, double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn_RWear(int chIndex, int offsetIndex, ref double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn_RWear(int chIndex, int offsetIndex, double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn2_RWear(int chIndex, int offsetIndex, ref double Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn2_RWear(int chIndex, int offsetIndex, double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn_QValue(int chIndex, int offsetIndex, ref int Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn_QValue(int chIndex, int offsetIndex, double Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn2_QValue(int chIndex, int offsetIndex, ref int Value);

        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn2_QValue(int chIndex, int offsetIndex, double Value);
        
        /// <summary>
        /// The turning comment comes back as a native pointer for the caller to convert, like the
        /// other comment getters.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn_Comment(int chIndex, int offsetIndex, ref IntPtr Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn_Comment(int chIndex, int offsetIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffsetTurn2_Comment(int chIndex, int offsetIndex, ref IntPtr Value);
        
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int SetToolOffsetTurn2_Comment(int chIndex, int offsetIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        
        /// <summary>
        /// Returns nothing, so there is no status to check after starting or stopping the tracer.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void TracerStart();

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void TracerStop();

        /// <summary>
        /// Returns a raw Byte, not a bool, so callers compare it against zero themselves.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte TracerIsRunning();

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern int TracerGetIndex();

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern int TracerGetBuffSize();

        /// <summary>
        /// Fetches one record per call at index i, returning an int time, a name pointer and two
        /// doubles through ref. Reading many records means a loop of native calls, each needing its
        /// own assigned locals.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte TracerGetRec(int i, ref int Time, ref IntPtr Name, ref double P1, ref double P2);
        
        /// <summary>
        /// A bool return with no MarshalAs is marshalled as the four-byte Win32 BOOL, unlike the U1
        /// booleans further down. The addresses are passed as Int64 values, and the result is
        /// written to oWAN_IP.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern bool GetWAN_IPv4(Int64 imyAddr, Int64 imask, Int64 iDestAddr, ref Int64 oWAN_IP, UInt32 iLevel);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern int GetNumberOfRtMsg();

        /// <summary>
        /// Each of the fifteen outputs is a separate ref argument, so the caller must supply an
        /// assigned local for every one, including those it ignores. Ps returns a native pointer to
        /// text.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int GetRtMsg(ref int T, ref int Ch, ref int Gr, ref int Nr, ref int Ind,
                                ref int Year, ref int Month, ref int Day, ref int Hour, ref int Min,
                                ref int Sec, ref int Ms, ref int P, ref double Pd, ref IntPtr Ps);

        //---------------------PLC API -----------------------------------
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern int SetActMsg(int Ch, int Gr, int Nr, int Ind, Byte Cancel);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void SetGroundState(int value);

        /// <summary>
        /// U1 reads the return as a single byte: zero becomes false and any other value becomes
        /// true.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetGroundState();

        /// <summary>
        /// Outputs arrive through ref. The Int16 arguments hold only -32768 to 32767, so wider
        /// native values cannot be represented here.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetDispLed(int index, ref int keybLow, ref int keybHigh, ref Int16 yaxley, ref Int16 spindle);

        /// <summary>
        /// Takes the same arguments in the same order as GetDispLed, but by value, as inputs.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]                      
        public static extern Byte SetDispBtn(int index, int keybLow, int keybHigh, Int16 yaxley, Int16 spindle);

        /// <summary>
        /// A bool parameter with no MarshalAs is sent as a four-byte BOOL, with true passed as 1.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetEnableBtn(int index, bool enable);
        
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetTouchBtn(int index, int tp);

        /// <summary>
        /// Int16 limits the value to 32767. Forcing a larger int in with an unchecked cast wraps
        /// it; for example, 40000 becomes 40000 - 65536 = -25536.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetFeedAxleyMax(Int16 yaxley);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetMchOn();

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetNcReady();

        /// <summary>
        /// Returns Int32, whereas the neighbouring ready checks return Byte.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Int32 GetNcKbReady();

        /// <summary>
        /// The byte array is passed as a pointer to its first element, so iLength is the only size
        /// the native side sees and must not exceed iData.Length. The bool result uses the default
        /// four-byte BOOL.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern bool SetBeepWave_API(Byte[] iData, Int32 iLength);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void PlayBeep();

        /// <summary>
        /// enable is sent as a four-byte BOOL, because it has no U1 attribute.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void SetBeepEnable_API(bool enable);

        //-----------------------------------------------------------
        //-------------------------- ECAT --------------------------
        //-----------------------------------------------------------
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetECatSlaveNum(ref int num, ref HwTypes hwtype);

        /// <summary>
        /// SlaveInfo is passed by address and filled by the native side for slave i. Its managed
        /// field layout must match the native one exactly, or the values land in the wrong fields.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetECatSlave(ref SlaveInfo tslDes, int i);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void SetXmlRdy();

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetInfoRdy();

        /// <summary>
        /// data must point to unmanaged memory that the caller allocates and keeps valid for the
        /// whole call. No length is passed alongside it.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetFmmu(IntPtr data, int fmid, int slidx);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetSm(IntPtr data, int smid, int slidx, int fmmu);

        /// <summary>
        /// The unsigned arguments carry values above Int32.MaxValue unchanged; for example,
        /// 0x80000000 arrives as 2147483648, not as a negative number.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetEntry(int type, int idx, UInt32 idxAddr, UInt32 smNum, UInt32 addr, int slave);

        /// <summary>
        /// Returns its int result directly for the given sl and ch, with no ref output.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern int  GetECatErr(int sl, int ch);

        /// <summary>
        /// len tells the native side how many bytes to use at data, so the buffer must hold at
        /// least len bytes. GetECatMemX has the same argument list.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetECatMemX(int slNum, int addr, int len, IntPtr data);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetECatMemX(int slNum, int addr, int len, IntPtr data);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void SetECatTime(int slave, int idx, int value);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void GetECatInp(ref Byte data, int num, int len, Byte inp);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void ECatRestart();

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void ECatInit();

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void ECatScan();

        /// <summary>
        /// data is a single-precision float, so only about seven significant digits come back.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetECatDriveData(int drvidx, int message, ref float data);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void ECatSlaveMode(int idx, Byte data);

        /// <summary>
        /// The slave and SM functions take a caller-owned pointer plus offset and len. The buffer
        /// must cover offset + len bytes; for example, offset 8 with len 4 needs at least 12.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void ECatSlaveSmData(int slid, int smid, IntPtr data, int offset, int len);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void ECatGetSlaveSmData(int slid, int smid, IntPtr data, int offset, int len);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte ECatMailRq(IntPtr data, int slidx, int len, Byte mailType);

        /// <summary>
        /// state is returned through ref next to the Byte status. The data buffer must hold len
        /// bytes for slave slidx.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte ECatMailRead(IntPtr data, ref int state, int len, int slidx);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void ECatRstMail();

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte ECatKeybBeep(int idx);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte ECatGetSlData(IntPtr data, int len, int slidx, int dataType);

        /// <summary>
        /// err is marshalled as one byte in both directions, so the native side reads and writes
        /// exactly one byte there.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void ECatGetStatus(ref EcatStates stat, [MarshalAs(UnmanagedType.U1)] ref bool err);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void ECatSetStatus(EcatStates stat, [MarshalAs(UnmanagedType.U1)] bool errClr);

        /// <summary>
        /// EntryPoint binds the managed name ECatSoERdRq to the export ECatMailSoERdRq. Renaming
        /// the managed method is harmless, but the EntryPoint string must stay exact.
        /// </summary>
        [DllImport("NCTrtlib.dll", EntryPoint = "ECatMailSoERdRq", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool ECatSoERdRq(int slidx, byte attr, UInt16 idn);

        /// <summary>
        /// Bound to export ECatMailSoEWrRq. dLen is Int16, so the largest length it can express is
        /// 32767, and cmnd crosses as one byte.
        /// </summary>
        [DllImport("NCTrtlib.dll", EntryPoint = "ECatMailSoEWrRq", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool ECatSoEWrRq(int slidx, [MarshalAs(UnmanagedType.U1)] bool cmnd, byte attr, UInt16 idn, Int16 dLen, IntPtr data);

        /// <summary>
        /// Bound to export ECatGetMailSoE. attr, IDN, dLen, err and state all come back through
        /// ref, while data is a caller-owned buffer.
        /// </summary>
        [DllImport("NCTrtlib.dll", EntryPoint = "ECatGetMailSoE", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool ECatSoEGetMail(int slidx, ref int state, ref byte attr, ref UInt16 IDN, ref Int16 dLen, [MarshalAs(UnmanagedType.U1)] ref bool err, IntPtr data);

        /// <summary>
        /// Both temperatures come back as unsigned bytes, so they range from 0 to 255.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetHwTemperature(ref byte cpuTemp, ref byte sysTemp);
        
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void ECatSetDcSync(int slid, int idx, int data);

        /// <summary>
        /// Fills FrameCounter by address for frame frnum. The bool return has no MarshalAs, so it
        /// is a four-byte BOOL.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern bool ECatGetFrameCnt(int frnum, ref FrameCounter frCnt);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern int ECatGetSyncDiagn(ref DcDiagnostic diagN);

        /// <summary>
        /// Uses ushort and uint, so unsigned values pass without sign reinterpretation; for
        /// example, an IDN of 40000 fits in ushort, whereas it would not fit in short.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern byte ECatNewSoEInitCmd(ushort inpFlag, ushort inpIDN, uint inpAttr, IntPtr data, byte indChNr, int slidx);   

        //-----------------------------------------------------------
        //-------------------------- PRM --------------------------
        //-----------------------------------------------------------
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetPrmd(int Index, ref double Value);

        /// <summary>
        /// Each parameter type has its own Get/Set pair: double, Int64, and byte with an array
        /// index. Index alone does not pick the type, so the caller must choose the pair that
        /// matches the parameter.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetPrmd(int Index, double Value);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetPrmi64(int Index, ref Int64 Value);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetPrmi64(int Index, Int64 Value);

        /// <summary>
        /// ArrayIndex selects one byte element of the parameter given by Index.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte GetPrmb(int Index, ref Byte Value, Int32 ArrayIndex);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetPrmb(int Index, Byte Value, Int32 ArrayIndex);

        //---------------------------------------------------------------
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte lSym(ref UInt32 number, ref UInt32 idx, Int32 nb);

        //---------------------------------------------------------------
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void SetPlcFlag();

        /// <summary>
        /// Value is single precision, so a double must be cast down first. For example,
        /// 0.1234567891 is sent as about 0.12345679.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetComp(int Index, float Value);

        /// <summary>
        /// point3D is passed by value, so its managed layout must match the native struct field for
        /// field.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern Byte SetComp3D(int Ch, int X, int Y, int Z, RtInterface.point3D Value);

        //---------------------------------------------------------------
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetServerIsRun([MarshalAs(UnmanagedType.U1)] ref bool oState);
        
        /// <summary>
        /// The argument and the result are both marshalled as one byte.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool SetServerIsRun([MarshalAs(UnmanagedType.U1)] bool iNewVal);

        /// <summary>
        /// Each StringBuilder becomes a UTF-16 buffer sized by its Capacity and is copied back
        /// after the call. No length is passed, so each must be created with enough capacity for
        /// the longest path the native side writes.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetDirName([MarshalAs(UnmanagedType.LPWStr)] StringBuilder oServerPath, 
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder oClientPath);

        /// <summary>
        /// Both paths are sent as null-terminated UTF-16 copies that are valid only during the
        /// call.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool SetDirName([MarshalAs(UnmanagedType.LPWStr)] String iServerPath,
            [MarshalAs(UnmanagedType.LPWStr)] String iClientPath);

        /// <summary>
        /// Load tool offset errors
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetToolOffset_LoadErrors(int iOffsetType, IntPtr oReadError, IntPtr oWriteError, Int32 iArrayLen);

        /// <summary>
        /// Load tool offset table from file
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern UInt32 Set_InitTable(int iOffsetType, [MarshalAs(UnmanagedType.LPWStr)] String iDataFileName);

        /// <summary>
        /// Both the return value and Stop cross as single bytes.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool Set_ImportStartStop(int iOffsetType, [MarshalAs(UnmanagedType.U1)] bool Stop);

        /// <summary>
        /// Load work offset errors
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern int GetWorkOffset_LoadErrors([MarshalAs(UnmanagedType.LPArray)] UInt64[] oReadErrAx,
            [MarshalAs(UnmanagedType.LPArray)] UInt64[] oWriteErrAx, [MarshalAs(UnmanagedType.LPArray)] UInt64[] oReadErrRC, 
            [MarshalAs(UnmanagedType.LPArray)] UInt64[] oWriteErrRC, Int32 iArrayLen);

        /// <summary>
        /// Загрузка таблицы РН из файла
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern UInt32 SetWorkOffset_InitTable([MarshalAs(UnmanagedType.LPWStr)] String iDataFileName, [MarshalAs(UnmanagedType.LPWStr)] String iCommentFileName);

        //TIMERS
        /// <summary>
        /// Timer read routine
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern eResultVal NV_getTIMER(eTimerTyp iType,
            [MarshalAs(UnmanagedType.FunctionPtr)] NVRAM_Callback_type LPCallBack,
            [MarshalAs(UnmanagedType.LPArray)] UInt64[] oData, [MarshalAs(UnmanagedType.LPArray)] Byte[] oCRCData, UInt32 iCh, UInt32 iNumbOfData);

        /// <summary>
        /// LPCallBack becomes a function pointer built from the delegate. If the native side calls
        /// it after this call returns, the caller must keep the delegate referenced so the garbage
        /// collector does not collect it. iData goes in as a pointer, so iNumbOfData must not
        /// exceed its length.
        /// </summary>
        [DllImport("NCTrtlib.dll", CharSet = CharSet.Unicode)]
        public static extern eResultVal NV_setTIMER(eTimerTyp iType,
            [MarshalAs(UnmanagedType.FunctionPtr)] NVRAM_Callback_type LPCallBack,
            [MarshalAs(UnmanagedType.LPArray)] UInt64[] iData, UInt32 iCh, UInt32 iNumbOfData);

        //ECAT for PWRM32778   
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void RstECatMemX();

        /// <summary>
        /// The PWRM functions report through a PWRRESULT value. Its underlying integer type decides
        /// how many bytes of the native return value are read.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern PWRRESULT PWRM_ControlWord(PWRCTRLW iCtrl);

        /// <summary>
        /// PWRDATA is filled by address, and oIndex is written alongside it. The struct layout must
        /// match the native one.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern PWRRESULT PWRM_GetSamples(ref PWRDATA oData, ref UInt32 oIndex);

        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern PWRRESULT PWRM_GetStatus(ref UInt32 oRdMut, ref UInt32 oWrMut);

        /// <summary>
        /// The time comes back as a 64-bit integer through ref, selected by iMode.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern PWRRESULT PWRM_GetTime(PWRTIME iMode, ref Int64 oTime);

        /// <summary>
        /// oVal is single precision and is written in place for the requested iType.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern PWRRESULT PWRM_Value(PWRVAL iType, ref float oVal);

        /// <summary>
        /// Returns nothing, so the effect of iCtrlData can only be seen through later calls.
        /// </summary>
        [DllImport("NCTrtlib.dll", SetLastError = true)]
        public static extern void PWRM_ControlData(PWRCTRL iCtrlData);
    }
}
