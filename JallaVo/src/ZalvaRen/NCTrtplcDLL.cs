/*
 * Exposes native functions of NCTrtplc.dll, plus one of NCTrt.dll, to managed code as static
 * extern methods that the runtime binds through P/Invoke. The class keeps no managed state, and
 * every call goes straight to the native library, so any state the calls share and any order they
 * must follow lives there. Strings cross as UTF-16 pointers, and results come back as return
 * values or through ref and out parameters. SetLastError makes the runtime save the native error
 * code after each call, where Marshal.GetLastWin32Error can read it.
 */
using System;
using System.Runtime.InteropServices;
using static JallaVo.RtInterface;

namespace JallaVo.ZalvaRen
{
    /// <summary>
    /// Static because it only groups extern declarations. The runtime loads the native library on
    /// the first call to any of these methods, so a missing DLL or export shows up at that point as
    /// DllNotFoundException or EntryPointNotFoundException, not at startup.
    /// </summary>
    public static class NCTrtplcDLL
    {
        /// <summary>
        /// The file name is marshalled as a null-terminated UTF-16 pointer that is valid only for
        /// the duration of the call. The int result is passed back unchanged, so its meaning is
        /// whatever the native side returns. PlcLoadNVRam below has the same form.
        /// </summary>
        [DllImport("NCTrtplc.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int PlcSaveNVRam([MarshalAs(UnmanagedType.LPWStr)] string NVRamFileName);
        [DllImport("NCTrtplc.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int PlcLoadNVRam([MarshalAs(UnmanagedType.LPWStr)] string NVRamFileName);

        #region plc

        /// <summary>
        /// EntryPoint binds the managed name StartPlc to the native export PlcStart, and StopPlc is
        /// bound to PlcStop the same way. Renaming the C# method is harmless, but editing
        /// EntryPoint changes which export is loaded.
        /// </summary>
        [DllImport("NCTrtplc.dll", EntryPoint = "PlcStart", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int StartPlc([MarshalAs(UnmanagedType.LPWStr)] string PlcName);
        [DllImport("NCTrtplc.dll", EntryPoint = "PlcStop", SetLastError = true)]
        public static extern int StopPlc();
        /// <summary>
        /// The native return value is reinterpreted as the Plc.PlcStates enum through its
        /// underlying integer type, so the enum's width and numeric values must match what the
        /// native side returns.
        /// </summary>
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern Plc.PlcStates PlcGetStatus();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetCmdOut(int ch, int commandNumber);


        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetAnalData(int index);

        /// <summary>
        /// Neither bool parameter here has a MarshalAs attribute, so both are marshalled with the
        /// default 4-byte Win32 BOOL layout. The bool return values in this class are instead
        /// explicitly marked as one byte.
        /// </summary>
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetAnalSource(int index, int id, int p1, int p2, bool trig, bool isTrue);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void ResetAnalParameters();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void StartAnal();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void StopAnal();

        /// <summary>
        /// The U1 attribute makes the runtime read a single byte as the result, where zero is false
        /// and any other value is true. Without it, default bool marshalling would read a 4-byte
        /// BOOL. Every bool-returning method in this class carries the same attribute.
        /// </summary>
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetAnalTrig();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetAnalReady();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetAnalTrigTime();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetAnalStopTime();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetSizeOfAnalPuff();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetAnalStart();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetAnalTime();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetAnalCycle();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetAnalUsed(int index);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetAnalTime(bool plc);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetNumberOfData();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetInitNumberOfData();

        /// <summary>
        /// ret is passed by reference, so C# requires it to be assigned before the call, and the
        /// native side writes the value into it. The bool return is a separate result from that
        /// value.
        /// </summary>
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetData(int ch, int index, ref double ret);

        /// <summary>
        /// Getters of this shape hand the value back through out rather than as a return value. The
        /// caller need not initialise ret, and C# treats it as assigned after the call.
        /// </summary>
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void GetSamplingRate(out double ret);
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool SetSamplingRate(double value);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void GetBaseSamplingRate(out double ret);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void GetSecPerDivX(out double ret);
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetSecPerDivX(double value);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetCounter();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetCountCikl();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void GetPixelPerDiv(out double ret);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetSource(int ch, int reg, uint param1, uint param2);
        /// <summary>
        /// Start, Stop and Init return nothing, so callers get no status value from them. The
        /// last-error code saved because of SetLastError is the only value the runtime keeps after
        /// these calls.
        /// </summary>
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void Start();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void Stop();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetTrig(int ch);
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetTrig();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetTriggerLevel(double level);
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetNumberOfChannels();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void Init();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void ResetParameters();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetCtrlWidth(int value);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetTriggerValueUp(bool value);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetTriggerManual();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetTriggerManual(bool value);
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetTrigPosition();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetReady();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetTrigged();
        /// <summary>
        /// GetScopeId and GetNumberOfScopeSymb are bound to the exports GetScopeIdRtPlc and
        /// GetNumberOfScopeSymbRtPlc. No CharSet is set on this import, but symbName still goes
        /// across as a UTF-16 pointer because of the explicit LPWStr attribute.
        /// </summary>
        [DllImport("NCTrtplc.dll", EntryPoint = "GetScopeIdRtPlc", SetLastError = true)]
        public static extern int GetScopeId([MarshalAs(UnmanagedType.LPWStr)]string symbName);
        [DllImport("NCTrtplc.dll", EntryPoint = "GetNumberOfScopeSymbRtPlc", SetLastError = true)]
        public static extern int GetNumberOfScopeSymb();
        /// <summary>
        /// The symbol name comes back as a raw native pointer, not a managed string. The caller has
        /// to read it with one of the Marshal.PtrToString methods and depends on the native side
        /// for how long that memory stays valid.
        /// </summary>
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void GetSymbNameRtScope(int id, out IntPtr pSymb);

        /// <summary>
        /// Unlike most methods here, id and both params are uint. The result is written through ref
        /// into ret, so ret must be assigned before the call.
        /// </summary>
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void GetScopeValRtPlc(uint id, uint param1, uint param2, ref Double ret);
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetChUsed(int ch);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void GetDAvg(int ch, ref double value);

        /// <summary>
        /// This import loads from NCTrt.dll rather than NCTrtplc.dll, so it depends on a second
        /// native library being found. Its four strings come back as raw pointers through ref
        /// parameters, and each IntPtr must be read with Marshal before use. The byte return value
        /// is not marshalled as bool.
        /// </summary>
        [DllImport("NCTrt.dll", SetLastError = true)]
        public static extern byte GetScopeSymb(uint id, ref IntPtr symbname, ref IntPtr param1name, ref IntPtr param2name, ref IntPtr comment);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetSizeOfPuff();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetPufferValue(int i);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void ClearTime();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void RegSelectedBitsCount(int count);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void RegSelectedBits(int iId, uint iParam1, uint iParam2, int i);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void ClearTriggedBoxChecked();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void ClearReadyBoxChecked();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetTriggedBoxChecked();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetTrigTime();

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetMustTrue();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetMustTrue(int val);
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetTriggerCheck();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetTriggerCheck(int val);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern void SetTimerEnabled(bool val);
        #endregion

        /// <summary>
        /// EntryPoint binds GetIoPorts to the native PlcGetMem. The [In, Out] array goes across as
        /// a pointer to its elements, and any values the native side writes are visible in mem
        /// after the call. The native side gets no length other than size, so size should not
        /// exceed mem.Length.
        /// </summary>
        [DllImport("NCTrtplc.dll", EntryPoint = "PlcGetMem", SetLastError = true)]
        public static extern int GetIoPorts([In, Out]Int32[] mem, Int32 size);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetPlcCHSEL();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetPlcPROTECT();

        /// <summary>
        /// PlcSetBit, PlcSetReg and PlcSetDouble each take an addr plus a value. PlcSetBit also
        /// takes a mask, and PlcSetDouble is the only one of the three whose value is a double.
        /// </summary>
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int PlcSetBit(int addr, int mask, int value);
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int PlcSetReg(int addr, int value);
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int PlcSetDouble(int addr, double value);

        /// <summary>
        /// PlcSetMsg passes val by value, while PlcGetMsg below takes it by ref. Reading a message
        /// therefore needs an assigned UInt32 that the native call can write into.
        /// </summary>
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int PlcSetMsg(UInt32 val, UInt32 index);
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int PlcGetMsg(ref UInt32 val, UInt32 index);

        [DllImport("NCTrtplc.dll", SetLastError = true)]
        public static extern int GetEndPos();
        [DllImport("NCTrtplc.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetReadyBoxChecked();
    }
}
