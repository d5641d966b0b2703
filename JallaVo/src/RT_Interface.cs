/*
 * Routes every call from the HMI to one of two back ends, chosen by Config.HMIClientMode: a remote
 * implementation when the flag is set, or a local native library otherwise. Each wrapper reads the
 * flag on every call, so changing it at run time changes where the next call goes. RtAnal forwards
 * bit registration, trigger and ready flags, trigger time and timer settings to the NCTrtplc pair.
 * RtOffs forwards work offset, tool offset, table load and import calls to the NCTrtlib pair, and
 * one work shift call to the NCTrtch pair. Variable forwards comment, null flag and value access
 * for two variable sets. Results and ref outputs come back unchanged, except in
 * GetToolOffset_LoadErrors, whose local branch copies through unmanaged buffers.
 */
using System;
using System.Runtime.InteropServices;
using NCTlib;
using JallaVo.ZalvaRen;
using System.Collections.Generic;

namespace JallaVo
{
    public partial class RtInterface
{
    public partial class RtAnal
    { 
        /// <summary>
        /// Tells the back end how many selected bits follow. ExecuteRegSelectedBits calls it before
        /// it sends any single bit, so the count is in place before the entries arrive.
        /// </summary>
        public static void RegSelectedBitsCount(int count)
        {
            // Every wrapper below branches on this same flag: true sends the call to the remote
            // object, false sends it to the local library. Both branches take the same arguments
            // in the same order.
            if (Config.HMIClientMode)
                NCTrtplcRemote.RegSelectedBitsCount(count);
            else
                NCTrtplcDLL.RegSelectedBitsCount(count);
        }

        /// <summary>
        /// Registers one selected bit. The last argument is the entry's position in the list, which
        /// ExecuteRegSelectedBits numbers from zero. The ID and the two parameters are passed on
        /// exactly as given.
        /// </summary>
        public static void RegSelectedBits(int iId, UInt32 iParam1, UInt32 iParam2, Int32 i)
        {
            if (Config.HMIClientMode)
                NCTrtplcRemote.RegSelectedBits(iId, iParam1, iParam2, i);
            else
                NCTrtplcDLL.RegSelectedBits(iId, iParam1, iParam2, i);
        }

        /// <summary>
        /// Clears the triggered flag in the back end. GetTriggedBoxChecked reads that same flag.
        /// </summary>
        public static void ClearTriggedBoxChecked()
        {
            if (Config.HMIClientMode)
                NCTrtplcRemote.ClearTriggedBoxChecked();
            else
                NCTrtplcDLL.ClearTriggedBoxChecked();
        }

        /// <summary>
        /// Clears the ready flag in the back end. GetReadyBoxChecked reads that same flag.
        /// </summary>
        public static void ClearReadyBoxChecked()
        {
            if (Config.HMIClientMode)
                NCTrtplcRemote.ClearReadyBoxChecked();
            else
                NCTrtplcDLL.ClearReadyBoxChecked();
        }

        /// <summary>
        /// Sends a whole list of selected bits in two steps: first the count, then one entry per
        /// element with its index. For a list of three entries the back end gets count 3 and then
        /// entries with indices 0, 1 and 2. An empty list sends count 0 and no entries. A null list
        /// throws at sb.Count before anything is sent.
        /// </summary>
        public static void ExecuteRegSelectedBits(List<AddressAnal> sb)
        {
            // The count goes out first so that the back end knows how many indexed entries to
            // expect.
            RtAnal.RegSelectedBitsCount(sb.Count);

            for (int i = 0; i < sb.Count; i++)
            {
                // Each entry is read from the list in order, so the index i matches its list
                // position.
                RtAnal.RegSelectedBits(sb[i].ID, sb[i].Param1, sb[i].Param2, i);
            }
        }

        /// <summary>
        /// Reads the triggered flag from whichever back end is active. ClearTriggedBoxChecked
        /// resets it.
        /// </summary>
        public static bool GetTriggedBoxChecked()
        {
            if (Config.HMIClientMode)
                return NCTrtplcRemote.GetTriggedBoxChecked();
            else
                return NCTrtplcDLL.GetTriggedBoxChecked();
        }

        /// <summary>
        /// Reads the ready flag from whichever back end is active. ClearReadyBoxChecked resets it.
        /// </summary>
        public static bool GetReadyBoxChecked()
        {
            if (Config.HMIClientMode)
                return NCTrtplcRemote.GetReadyBoxChecked();
            else
                return NCTrtplcDLL.GetReadyBoxChecked();
        }

        /// <summary>
        /// Returns the trigger time as an int exactly as the back end reports it. No unit
        /// conversion happens here.
        /// </summary>
        public static int GetTrigTime()
        {
            if (Config.HMIClientMode)
                return NCTrtplcRemote.GetTrigTime();
            else
                return NCTrtplcDLL.GetTrigTime();
        }

        /// <summary>
        /// Reads the integer setting that SetMustTrue writes.
        /// </summary>
        public static int GetMustTrue()
        {
            if (Config.HMIClientMode)
                return NCTrtplcRemote.GetMustTrue();
            else
                return NCTrtplcDLL.GetMustTrue();
        }

        /// <summary>
        /// Writes the integer setting that GetMustTrue reads back.
        /// </summary>
        public static void SetMustTrue(int val)
        {
            if (Config.HMIClientMode)
                NCTrtplcRemote.SetMustTrue(val);
            else
                NCTrtplcDLL.SetMustTrue(val);
        }

        /// <summary>
        /// Reads the integer setting that SetTriggerCheck writes.
        /// </summary>
        public static int GetTriggerCheck()
        {
            if (Config.HMIClientMode)
                return NCTrtplcRemote.GetTriggerCheck();
            else
                return NCTrtplcDLL.GetTriggerCheck();
        }

        /// <summary>
        /// Writes the integer setting that GetTriggerCheck reads back.
        /// </summary>
        public static void SetTriggerCheck(int val)
        {
            if (Config.HMIClientMode)
                NCTrtplcRemote.SetTriggerCheck(val);
            else
                NCTrtplcDLL.SetTriggerCheck(val);
        }

        /// <summary>
        /// Turns the back end's timer on or off with a plain bool.
        /// </summary>
        public static void SetTimerEnabled(bool val)
        {
            if (Config.HMIClientMode)
                NCTrtplcRemote.SetTimerEnabled(val);
            else
                NCTrtplcDLL.SetTimerEnabled(val);
        }
    }

    /// <summary>
    /// Groups pass-throughs for work offsets, milling and turning tool offsets, offset table
    /// loading and import control. Getters hand their result back through a ref parameter and
    /// return the back end's status code. Setters return only that status code.
    /// </summary>
    public class RtOffs
    {
        /// <summary>
        /// Unlike the rest of this class, this call goes to the NCTrtch pair rather than NCTrtlib.
        /// It returns a byte, not an int.
        /// </summary>
        public static byte SetWorkShiftSet(bool shift, int phax, double val)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.SetWorkShiftSet(shift, phax, val);
            else
                return NCTrtchDLL.SetWorkShiftSet(shift, phax, val);
        }

        /// <summary>
        /// Work offset calls take offsetIndex first and the axis or channel second. The tool offset
        /// calls below take channel first and offset second, so take care not to swap the
        /// arguments.
        /// </summary>
        public static int GetWorkOffset_Offset(int offsetIndex, int AxIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetWorkOffset_Offset(offsetIndex, AxIndex, ref Value);
            else
                return NCTrtlibDLL.GetWorkOffset_Offset(offsetIndex, AxIndex, ref Value);
        }

        /// <summary>
        /// Writes one axis value of a work offset. The int returned is the back end's status.
        /// </summary>
        public static int SetWorkOffset_Offset(int offsetIndex, int AxIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetWorkOffset_Offset(offsetIndex, AxIndex, Value);
            else
                return NCTrtlibDLL.SetWorkOffset_Offset(offsetIndex, AxIndex, Value);
        }

        /// <summary>
        /// Rotation values are addressed by offset, plane and channel together, not by axis.
        /// </summary>
        public static int GetWorkOffset_Rotate(int offsetIndex, int PlaneIndex, int ChIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetWorkOffset_Rotate(offsetIndex, PlaneIndex, ChIndex, ref Value);
            else
                return NCTrtlibDLL.GetWorkOffset_Rotate(offsetIndex, PlaneIndex, ChIndex, ref Value);
        }

        public static int SetWorkOffset_Rotate(int offsetIndex, int PlaneIndex, int ChIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetWorkOffset_Rotate(offsetIndex, PlaneIndex, ChIndex, Value);
            else
                return NCTrtlibDLL.SetWorkOffset_Rotate(offsetIndex, PlaneIndex, ChIndex, Value);
        }

        /// <summary>
        /// The comment comes back as a raw IntPtr. Reading it into a string, and any later
        /// ownership of that memory, is left to the caller.
        /// </summary>
        public static int GetWorkOffset_Comment(int offsetIndex, int ChIndex, ref IntPtr Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetWorkOffset_Comment(offsetIndex, ChIndex, ref Value);
            else
                return NCTrtlibDLL.GetWorkOffset_Comment(offsetIndex, ChIndex, ref Value);
        }

        /// <summary>
        /// Sends the comment as a managed string. Any conversion to a native string happens inside
        /// the back end call.
        /// </summary>
        public static int SetWorkOffset_Comment(int offsetIndex, int ChIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetWorkOffset_Comment(offsetIndex, ChIndex, Value);
            else
                return NCTrtlibDLL.SetWorkOffset_Comment(offsetIndex, ChIndex, Value);
        }

        /// <summary>
        /// Milling length geometry for one channel and offset; the value comes back through Value.
        /// The LWear, RGeom and RWear methods that follow use the same argument order.
        /// </summary>
        public static int GetToolOffsetMill_LGeom(int chIndex, int offsetIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetMill_LGeom(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetMill_LGeom(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetMill_LGeom(int chIndex, int offsetIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetMill_LGeom(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetMill_LGeom(chIndex, offsetIndex, Value);
        }

        public static int GetToolOffsetMill_LWear(int chIndex, int offsetIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetMill_LWear(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetMill_LWear(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetMill_LWear(int chIndex, int offsetIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetMill_LWear(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetMill_LWear(chIndex, offsetIndex, Value);
        }

        public static int GetToolOffsetMill_RGeom(int chIndex, int offsetIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetMill_RGeom(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetMill_RGeom(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetMill_RGeom(int chIndex, int offsetIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetMill_RGeom(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetMill_RGeom(chIndex, offsetIndex, Value);
        }

        public static int GetToolOffsetMill_RWear(int chIndex, int offsetIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetMill_RWear(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetMill_RWear(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetMill_RWear(int chIndex, int offsetIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetMill_RWear(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetMill_RWear(chIndex, offsetIndex, Value);
        }

        /// <summary>
        /// The Q value is an int, unlike the double length and radius values.
        /// </summary>
        public static int GetToolOffsetMill_QValue(int chIndex, int offsetIndex, ref int Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetMill_QValue(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetMill_QValue(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetMill_QValue(int chIndex, int offsetIndex, int Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetMill_QValue(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetMill_QValue(chIndex, offsetIndex, Value);
        }

        /// <summary>
        /// Same raw pointer convention as GetWorkOffset_Comment, here for a milling tool offset.
        /// </summary>
        public static int GetToolOffsetMill_Comment(int chIndex, int offsetIndex, ref IntPtr Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetMill_Comment(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetMill_Comment(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetMill_Comment(int chIndex, int offsetIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetMill_Comment(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetMill_Comment(chIndex, offsetIndex, Value);
        }

        /// <summary>
        /// Turning geometry adds an axis index after the offset index, so each offset holds one
        /// value per axis.
        /// </summary>
        public static int GetToolOffsetTurn_Geom(int chIndex, int offsetIndex, int AxIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn_Geom(chIndex, offsetIndex, AxIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn_Geom(chIndex, offsetIndex, AxIndex, ref Value);
        }

        public static int SetToolOffsetTurn_Geom(int chIndex, int offsetIndex, int AxIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn_Geom(chIndex, offsetIndex, AxIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn_Geom(chIndex, offsetIndex, AxIndex, Value);
        }

        /// <summary>
        /// The Turn2 methods mirror the Turn methods for a second set of turning offsets. They
        /// route to separate back end calls with the same arguments.
        /// </summary>
        public static int GetToolOffsetTurn2_Geom(int chIndex, int offsetIndex, int AxIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn2_Geom(chIndex, offsetIndex, AxIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn2_Geom(chIndex, offsetIndex, AxIndex, ref Value);
        }

        public static int SetToolOffsetTurn2_Geom(int chIndex, int offsetIndex, int AxIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn2_Geom(chIndex, offsetIndex, AxIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn2_Geom(chIndex, offsetIndex, AxIndex, Value);
        }

        /// <summary>
        /// Turning wear per axis, with the same argument order as GetToolOffsetTurn_Geom.
        /// </summary>
        public static int GetToolOffsetTurn_Wear(int chIndex, int offsetIndex, int AxIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn_Wear(chIndex, offsetIndex, AxIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn_Wear(chIndex, offsetIndex, AxIndex, ref Value);
        }

        public static int SetToolOffsetTurn_Wear(int chIndex, int offsetIndex, int AxIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn_Wear(chIndex, offsetIndex, AxIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn_Wear(chIndex, offsetIndex, AxIndex, Value);
        }

        public static int GetToolOffsetTurn2_Wear(int chIndex, int offsetIndex, int AxIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn2_Wear(chIndex, offsetIndex, AxIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn2_Wear(chIndex, offsetIndex, AxIndex, ref Value);
        }

        public static int SetToolOffsetTurn2_Wear(int chIndex, int offsetIndex, int AxIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn2_Wear(chIndex, offsetIndex, AxIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn2_Wear(chIndex, offsetIndex, AxIndex, Value);
        }

        /// <summary>
        /// Turning radius geometry has no axis index: one value per channel and offset.
        /// </summary>
        public static int GetToolOffsetTurn_RGeom(int chIndex, int offsetIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn_RGeom(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn_RGeom(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetTurn_RGeom(int chIndex, int offsetIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn_RGeom(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn_RGeom(chIndex, offsetIndex, Value);
        }

        public static int GetToolOffsetTurn2_RGeom(int chIndex, int offsetIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn2_RGeom(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn2_RGeom(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetTurn2_RGeom(int chIndex, int offsetIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn2_RGeom(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn2_RGeom(chIndex, offsetIndex, Value);
        }

        /// <summary>
        /// Turning radius wear, with no axis index.
        /// </summary>
        public static int GetToolOffsetTurn_RWear(int chIndex, int offsetIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn_RWear(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn_RWear(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetTurn_RWear(int chIndex, int offsetIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn_RWear(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn_RWear(chIndex, offsetIndex, Value);
        }

        public static int GetToolOffsetTurn2_RWear(int chIndex, int offsetIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn2_RWear(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn2_RWear(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetTurn2_RWear(int chIndex, int offsetIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn2_RWear(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn2_RWear(chIndex, offsetIndex, Value);
        }

        /// <summary>
        /// Reads the turning Q value as an int through Value.
        /// </summary>
        public static int GetToolOffsetTurn_QValue(int chIndex, int offsetIndex, ref int Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn_QValue(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn_QValue(chIndex, offsetIndex, ref Value);
        }

        /// <summary>
        /// Takes a double here, while the matching getter fills an int. The value is forwarded as a
        /// double to both back ends.
        /// </summary>
        public static int SetToolOffsetTurn_QValue(int chIndex, int offsetIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn_QValue(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn_QValue(chIndex, offsetIndex, Value);
        }

        public static int GetToolOffsetTurn2_QValue(int chIndex, int offsetIndex, ref int Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn2_QValue(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn2_QValue(chIndex, offsetIndex, ref Value);
        }

        /// <summary>
        /// Same double parameter for the second turning set.
        /// </summary>
        public static int SetToolOffsetTurn2_QValue(int chIndex, int offsetIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn2_QValue(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn2_QValue(chIndex, offsetIndex, Value);
        }

        /// <summary>
        /// Returns the turning offset comment as a raw pointer, like the other comment getters.
        /// </summary>
        public static int GetToolOffsetTurn_Comment(int chIndex, int offsetIndex, ref IntPtr Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn_Comment(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn_Comment(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetTurn_Comment(int chIndex, int offsetIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn_Comment(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn_Comment(chIndex, offsetIndex, Value);
        }

        public static int GetToolOffsetTurn2_Comment(int chIndex, int offsetIndex, ref IntPtr Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffsetTurn2_Comment(chIndex, offsetIndex, ref Value);
            else
                return NCTrtlibDLL.GetToolOffsetTurn2_Comment(chIndex, offsetIndex, ref Value);
        }

        public static int SetToolOffsetTurn2_Comment(int chIndex, int offsetIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetToolOffsetTurn2_Comment(chIndex, offsetIndex, Value);
            else
                return NCTrtlibDLL.SetToolOffsetTurn2_Comment(chIndex, offsetIndex, Value);
        }
        
        /// <summary>
        /// Fills per-offset read and write error arrays for the given offset type. The remote
        /// branch passes the arrays by ref, so it may put new arrays in their place. The local
        /// branch keeps the caller's arrays and overwrites their contents. The caller must pass
        /// non-null arrays already sized. iArrayLen is forwarded to the back end but does not size
        /// the buffers.
        /// </summary>
        public static int GetToolOffset_LoadErrors(int iOffsetType, ref byte[] oReadError, ref byte[] oWriteError, int iArrayLen)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetToolOffset_LoadErrors(iOffsetType, ref oReadError, ref oWriteError, iArrayLen);
            else
            {
                // Each unmanaged block is sized from its array's Length, not from iArrayLen. With
                // two 16-byte arrays, two 16-byte blocks are allocated.
                IntPtr r = Marshal.AllocHGlobal(oReadError.Length);
                IntPtr w = Marshal.AllocHGlobal(oWriteError.Length);

                // The native call writes into the raw blocks rather than into the managed arrays.
                int result = NCTrtlibDLL.GetToolOffset_LoadErrors(iOffsetType, r, w, iArrayLen);

                // Copies each full block back into its array, overwriting every element. With
                // 16-byte arrays, 16 bytes are copied into each.
                Marshal.Copy(r, oReadError, 0, oReadError.Length);
                Marshal.Copy(w, oWriteError, 0, oWriteError.Length);

                // The blocks are released only after both copies, so the data is read before its
                // memory is freed.
                Marshal.FreeHGlobal(r);
                Marshal.FreeHGlobal(w);

                return result;
            }
        }

        /// <summary>
        /// Loads an offset table of the given type from the named data file. The back end's UInt32
        /// result is returned unchanged.
        /// </summary>
        public static UInt32 Set_InitTable(int iOffsetType, String iDataFileName)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.Set_InitTable(iOffsetType, iDataFileName);
            else
                return NCTrtlibDLL.Set_InitTable(iOffsetType, iDataFileName);
        }

        /// <summary>
        /// The wrapper name differs from the back end call it uses, Set_ImportStartStop. The Stop
        /// flag chooses between starting and stopping the import for that offset type.
        /// </summary>
        public static bool SetToolOffset_ImportStartStop(int iOffsetType, bool Stop)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.Set_ImportStartStop(iOffsetType, Stop);
            else
                return NCTrtlibDLL.Set_ImportStartStop(iOffsetType, Stop);
        }

        /// <summary>
        /// Fills axis and rotation error arrays for the work offsets. The remote branch passes them
        /// by ref. The local branch passes the arrays directly with no manual buffer copying,
        /// unlike GetToolOffset_LoadErrors, so how results reach them depends on the library's own
        /// declaration.
        /// </summary>
        public static int GetWorkOffset_LoadErrors(ref UInt64[] oReadErrAx, ref UInt64[] oWriteErrAx, ref UInt64[] oReadErrRC, ref UInt64[] oWriteErrRC, int iArrayLen)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetWorkOffset_LoadErrors(ref oReadErrAx, ref oWriteErrAx, ref oReadErrRC, ref oWriteErrRC, iArrayLen);
            else
                return NCTrtlibDLL.GetWorkOffset_LoadErrors(oReadErrAx, oWriteErrAx, oReadErrRC, oWriteErrRC, iArrayLen);
        }

        /// <summary>
        /// Loads the work offset table from one data file and one comment file. The result is the
        /// back end's unsigned status.
        /// </summary>
        public static uint SetWorkOffset_InitTable(string iDataFileName, string iCommentFileName)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetWorkOffset_InitTable(iDataFileName, iCommentFileName);
            else
                return NCTrtlibDLL.SetWorkOffset_InitTable(iDataFileName, iCommentFileName);
        }
    }

    public partial class Variable
    {
        /// <summary>
        /// Every Variable method returns the back end's byte status and addresses an entry by Index
        /// and then channel. The 500 set has comment, null flag and value accessors; the 100 set
        /// has only comment and null flag. The comment getter hands back a raw pointer for the
        /// caller to read.
        /// </summary>
        public static byte GetVariable500_Comment(int Index, int ChIndex, ref IntPtr Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetVariable500_Comment(Index, ChIndex, ref Value);
            else
                return NCTrtlibDLL.GetVariable500_Comment(Index, ChIndex, ref Value);
        }

        /// <summary>
        /// Writes the comment for one entry of the 500 set, passed on as a managed string.
        /// </summary>
        public static byte SetVariable500_Comment(int Index, int ChIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetVariable500_Comment(Index, ChIndex, Value);
            else
                return NCTrtlibDLL.SetVariable500_Comment(Index, ChIndex,Value);
        }

        /// <summary>
        /// The null flag is a single byte returned through Null, read apart from the numeric value.
        /// </summary>
        public static byte GetVariable500_Null(int Index, int ChIndex, ref byte Null)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetVariable500_Null(Index, ChIndex, ref Null);
            else
                return NCTrtlibDLL.GetVariable500_Null(Index, ChIndex, ref Null);
        }

        /// <summary>
        /// Sets the null flag byte for one entry of the 500 set.
        /// </summary>
        public static byte SetVariable500_Null(int Index, int ChIndex, byte Null)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetVariable500_Null(Index, ChIndex,Null);
            else
                return NCTrtlibDLL.SetVariable500_Null(Index, ChIndex, Null);
        }

        /// <summary>
        /// Reads the double value. Whether it is meaningful may depend on the null flag, which is
        /// read separately.
        /// </summary>
        public static byte GetVariable500_Value(int Index, int ChIndex, ref double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetVariable500_Value(Index, ChIndex,ref Value);
            else
                return NCTrtlibDLL.GetVariable500_Value(Index, ChIndex, ref Value);
        }

        /// <summary>
        /// Writes the double value for one entry of the 500 set.
        /// </summary>
        public static byte SetVariable500_Value(int Index, int ChIndex, double Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetVariable500_Value(Index, ChIndex,Value);
            else
                return NCTrtlibDLL.SetVariable500_Value(Index, ChIndex, Value);
        }

        /// <summary>
        /// The 100 set mirrors the 500 set's comment and null flag calls, routed to separate back
        /// end methods.
        /// </summary>
        public static byte GetVariable100_Comment(int Index, int ChIndex, ref IntPtr Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetVariable100_Comment(Index, ChIndex, ref Value);
            else
                return NCTrtlibDLL.GetVariable100_Comment(Index, ChIndex, ref Value);
        }

        public static byte SetVariable100_Comment(int Index, int ChIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetVariable100_Comment(Index, ChIndex,Value);
            else
                return NCTrtlibDLL.SetVariable100_Comment(Index, ChIndex, Value);
        }

        /// <summary>
        /// Reads the null flag byte for one entry of the 100 set through Null.
        /// </summary>
        public static byte GetVariable100_Null(int Index, int ChIndex, ref byte Null)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetVariable100_Null(Index, ChIndex, ref Null);
            else
                return NCTrtlibDLL.GetVariable100_Null(Index, ChIndex, ref Null);
        }

        /// <summary>
        /// Writes the null flag byte for one entry of the 100 set.
        /// </summary>
        public static byte SetVariable100_Null(int Index, int ChIndex, byte Null)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetVariable100_Null(Index, ChIndex, Null);
            else
                return NCTrtlibDLL.SetVariable100_Null(Index, ChIndex, Null);
        }
    }
}
}
