/*
 * Exposes entry points of the native NCTrtAx.dll as static P/Invoke methods, with no managed code
 * between caller and library. Axis and spindle data are copied into caller-supplied structs by
 * reference. Grid tests are requested, polled and cancelled by axis or spindle number.
 */
using System;
using System.Runtime.InteropServices;
using NCTlib;

namespace JallaVo.ZalvaRen
{
public static class NCTrtAxDLL
{
    // NCTrtAxDLL.dll Handling 

    [DllImport("NCTrtAx.dll", SetLastError = true)]
    public static extern Byte GetNDatPos(ref Int64 pos, Int32 idx);

    [DllImport("NCTrtAx.dll", SetLastError = true)]
    public static extern Byte GetAxData(ref tAxData p, Int32 AxNr);

    [DllImport("NCTrtAx.dll", SetLastError = true)]
    public static extern Byte GetSpData(ref tSpData p, Int32 SpNr);

    [DllImport("NCTrtAx.dll", SetLastError = true)]
    public static extern Byte AskAxGridT(Int32 AxNr);

   /// <summary>
   /// Writes pos and imp through the references and returns a GridTestStat, whose zero value is
   /// TestEnd.
   /// </summary>
   [DllImport("NCTrtAx.dll", SetLastError = true)]
   public static extern GridTestStat GetAxGridT(Int32 AxNr, ref Double pos, ref Double imp);

   [DllImport("NCTrtAx.dll", SetLastError = true)]
   public static extern Byte AskSpGridT(Int32 AxNr);

   [DllImport("NCTrtAx.dll", SetLastError = true)]
   public static extern GridTestStat GetSpGridT(Int32 AxNr, ref Double pos, ref Double imp);


   /// <summary>
   /// The result is a raw byte passed straight through, as with the other Byte-returning entries.
   /// </summary>
   [DllImport("NCTrtAx.dll", SetLastError = true)]
   public static extern Byte CancelAxGridT(Int32 AxNr);

   [DllImport("NCTrtAx.dll", SetLastError = true)]
   public static extern Byte CancelSpGridT(Int32 AxNr);

    [DllImport("NCTrtAx.dll", SetLastError = true)]
    public static extern void ltestc(ref double valuec, ref double valuel, ref double value3, Int32 id);
}
}
