/*
 * Declares NCTrt.dll entry points as static P/Invoke methods. They cover realtime start and stop,
 * input and output arrays, status and timing structs, servo position gathering, NV data commands
 * and the MOPlog setting. Struct arguments are passed by ref, so the library fills the caller's
 * copy; this is why the mirrored structs use sequential layout. Results come back unchecked. Where
 * SetLastError is set, Marshal.GetLastWin32Error can be read right after the call.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using NCTlib;

namespace JallaVo.ZalvaRen
{
public static class NCTrtDLL
     {
     // NCTrt.dll Handling
     [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern Int32 GetKilled();

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern void SetKilled(Int32 inp);

     /// <summary>
     /// The size travels separately from the array, so the caller keeps it within mem.Length.
     /// </summary>
     [DllImport("NCTrt.dll", SetLastError = true)]
     public static extern void SendInputs(Int32[] mem, Int32 size);

     /// <summary>
     /// [In, Out] copies the values written by the library back into mem when the call returns.
     /// </summary>
     [DllImport("NCTrt.dll",SetLastError=true)]
     public static extern void GetOutputs([In, Out] Int32[] mem, Int32 size);

     [DllImport("NCTrt.dll",SetLastError=true)]
     public static extern void SetSimulationMode(Int32 val);

     [DllImport("NCTrt.dll",SetLastError=true)]
     public static extern void GetInputs([In, Out] Int32[] mem, Int32 size);

     /// <summary>
     /// Returns a char, and the tAxInfo for AxNr is written into p through the reference.
     /// </summary>
     [DllImport("NCTrt.dll", SetLastError = true)]
     public static extern char GetAxInfo(ref tAxInfo p, Int32 AxNr);

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern void StartRt();

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern void StopRt();

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern void CsharpTrace(Int32 param);

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern Int32 GetConfigRtParam(Int32 index);

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern void HardwareReset();

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern void MaxTimeReset();

    /// <summary>
    /// Fills the whole tRtInfo in one call, and the byte result comes straight from the library.
    /// </summary>
    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern Byte GetRtInfo(ref tRtInfo p);

   [DllImport("NCTrt.dll", SetLastError = true)]
   public static extern Byte HMIWatchdog(Int32 HMIWDfeed);

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern Byte GetPowerOffReq();

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern void PingPongOn();

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern void PingPongOff();

    // Servo gathering
    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern void ServoGStart();

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern void ServoGStop();

    /// <summary>
    /// Fills the four double fields of servPos on each call.
    /// </summary>
    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern Byte ServoGGetNextPos(ref ServoPos servPos);

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern Int32 ServoAskDiff();

    [DllImport("NCTrt.dll", SetLastError = true)]
    public static extern Int32 LoadConfig();


    /// <summary>
    /// CharSet.Unicode with LPWStr passes iFileName as a UTF-16 pointer. iCancel goes as one byte
    /// rather than a four-byte BOOL.
    /// </summary>
    [DllImport("NCTrt.dll", CharSet = CharSet.Unicode)]
    public static extern Int32 NV_SetDatHMI(Int32 iCmd, 
                                           [MarshalAs(UnmanagedType.LPWStr)]String iFileName, 
                                           [MarshalAs(UnmanagedType.U1)]Boolean iCancel);

     /// <summary>
     /// The return is marshalled as a single byte. The bool fields inside tRtStatus are likewise
     /// one byte each.
     /// </summary>
     [DllImport("NCTrt.dll", SetLastError = true)]
     [return: MarshalAs(UnmanagedType.U1)]
     public static extern Boolean GetRtStatus(ref tRtStatus oStatus);

    /// <summary>
    /// Eleven values come back through references, and only the Int32 status is returned.
    /// </summary>
    [DllImport("NCTrt.dll", CharSet = CharSet.Unicode)]
    public static extern Int32 GetEData(ref UInt32 oVer, ref UInt32 oSer, ref Int32 oType, ref Int32 oYear,
                                            ref Int32 oCh, ref Int32 oChTyp, ref Int32 oAx, ref Int32 oSp,
                                            ref UInt32 oDat, ref Int64 oDate, ref Int64 oOffs);

    [DllImport("NCTrt.dll", CharSet = CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern Boolean GetSer(ref UInt32 oSer, ref Int32 oType, ref Int32 oYear);

    [DllImport("NCTrt.dll", CharSet = CharSet.Unicode)]
    public static extern Int32 NV_GetSt(Int32 iCmd, ref Int32 oRes);

    /// <summary>
    /// The StringBuilder's capacity sets the buffer size handed to the library, so it must be set
    /// before the call.
    /// </summary>
    [DllImport("NCTrt.dll", CharSet = CharSet.Unicode)]
    public static extern Int32 NV_GetDistN(StringBuilder oData);


    /// <summary>
    /// No CharSet is given, so ioNmb is marshalled with the default ANSI character set, unlike the
    /// Unicode entries around it.
    /// </summary>
    [DllImport("NCTrt.dll")]
    public static extern Int32 NV_ExtGen(StringBuilder ioNmb, [MarshalAs(UnmanagedType.U1)]Boolean iMode, 
                                                          [MarshalAs(UnmanagedType.U1)]Boolean iTest);


    [DllImport("NCTrt.dll", CharSet = CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern Boolean SetConfigMOPlog(Boolean enable);

    /// <summary>
    /// The library writes enable through the reference, and the Boolean result is marshalled as one
    /// byte.
    /// </summary>
    [DllImport("NCTrt.dll", CharSet = CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern Boolean GetConfigMOPlog(ref Boolean enable);
}
}
