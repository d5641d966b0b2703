/*
 * Declares P/Invoke entry points into NCTrtch.dll for channel state, axes and offsets, program
 * selection and search, length and tool correction indexes, M and G codes, counters and the graph
 * buffer, and most of them are keyed by a channel number. Results come back as byte or int values,
 * or through ref parameters: structs the native side fills, ints and doubles, and IntPtr values
 * that point at native memory the caller must convert. Some bool results carry MarshalAs(U1) for a
 * one-byte bool, while the other bool results and all bool parameters use the 4-byte default.
 * Every member is an extern import with SetLastError set, so there is no managed logic.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace JallaVo.ZalvaRen
{
    /// <summary>
    /// The class has no fields; each call carries its own channel or axis number, and any state
    /// stays on the native side.
    /// </summary>
    public static class NCTrtchDLL {

    /*****************/
    /* common things */
    /*****************/

    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte SetBlock(int ch, [MarshalAs(UnmanagedType.LPWStr)]string block);

    /************/
    /* channels */
    /************/

    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetChState(int ChNr, ref tChState p);
    /// <summary>
    /// Unlike most imports here, this one takes no channel number; the bool shift is marshalled as
    /// a 4-byte BOOL.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte SetWorkShiftSet(bool shift, int phax, double val);

    /**********/
    /* axises */
    /**********/

    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int GetAxisNumber(int ch);
    /// <summary>
    /// The return type is void, so the only result is the single int written through p.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern void GetAxisProp(int ch, int Ax, ref int p);
    /// <summary>
    /// The U1 attribute makes the native side return a one-byte bool and not a 4-byte BOOL.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)][return: MarshalAs(UnmanagedType.U1)]
    public static extern bool GetAxisChange(int ch);


    /// <summary>
    /// This one is keyed by axis alone, with no channel number; the struct is passed by reference
    /// so the native side fills it, which requires its managed layout to match the native one.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetOffsetsAndRemaind(int ax, ref tAxOffs p);


    /**************/
    /* indication */
    /**************/

    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern void PufferWatch(ref int popIndex, ref int pushIndex, ref int ChannelNumb, ref IntPtr Block);
    /// <summary>
    /// The channel number is a ref parameter, so it may be both read and overwritten by the native
    /// side.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte PufferWatchOnTheFly(byte iChecked, ref int ChannelNumb);
    /// <summary>
    /// The caller supplies an unmanaged buffer, for example from Marshal.AllocHGlobal, and frees it
    /// afterwards; iBuffLength is the only size the native side sees, because an IntPtr carries
    /// none.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetChannelFields(int ch, IntPtr data, int iBuffLength);
    /// <summary>
    /// Level and position come back through the two ref ints, and the one-byte bool result is
    /// returned separately from them.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)][return: MarshalAs(UnmanagedType.U1)]
    public static extern bool GetAlarmValuePos(int ch, ref int level, ref int pos);
    /// <summary>
    /// The program comes back as a raw native pointer that the caller must convert; listEn is a
    /// 4-byte BOOL passed by reference.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int GetProgram(int ch, int aut, ref IntPtr program, ref bool listEn);
    /// <summary>
    /// Along with the level and the program pointer, this also returns a character count and a
    /// repeat count through ref ints.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int GetPrgAndLevel(int ch, int aut, ref int level, ref IntPtr program, ref int CharNumber, ref int repeatNumber, ref bool listEn);
    /// <summary>
    /// Unlike GetPrgAndLevel, the level is an input here, passed by value.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int GetPrgName(int ch, int aut, int level, ref IntPtr program, ref int CharNumber, ref int repeatNumber, ref bool listEn);
    /// <summary>
    /// Path, file name and extension are passed separately, each as a UTF-16 string that only lasts
    /// for the duration of the call.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int SetProgram(int ch, int aut, [MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.LPWStr)] string filename, [MarshalAs(UnmanagedType.LPWStr)] string ext);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int  GetMacroLevelValue(int ch, int aut, ref int number);

    // 20220923, touch probe status of motion stop, mm or inch
    [DllImport("NCTrtch.dll", SetLastError=true)][return: MarshalAs(UnmanagedType.U1)]
    public static extern bool GetTouchPosition(int ch, int ax, ref bool dir, ref double val);


    /// <summary>
    /// Along with the program text, this passes a character count, a line length and an iteration
    /// count as plain ints.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int SetProgramSearch(int ch, int aut, [MarshalAs(UnmanagedType.LPWStr)]string program, int charnumber, int linelength, int iternumber);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int SetProgramSearchState(int ch, int aut, byte searchstate);
    /// <summary>
    /// The getter writes the search state through a ref byte, while SetProgramSearchState takes it
    /// by value.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int GetProgramSearchState(int ch, int aut, ref byte searchstate);
    /// <summary>
    /// No CharSet is set, so the char result is marshalled as a one-byte ANSI character, while both
    /// string parameters are explicitly UTF-16; end is a 4-byte BOOL.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern char SetProgramSearchRetsBlocks(int ch, [MarshalAs(UnmanagedType.LPWStr)] string blocks, [MarshalAs(UnmanagedType.LPWStr)] string blocksPos, bool end);

    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int SetLengthCorrCell(int ch, int cell);
    /// <summary>
    /// The getter returns its value through a ref double, while SetLengthValue takes it by value.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int GetLengthValue(int ch, int ax, ref double val);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern int SetLengthValue(int ch, int ax, double val);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetLengthIndex(int ch, int ax, ref int val);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte SetLengthIndex(int ch, int ax, int val);
    /// <summary>
    /// Both the tool number and the length index are written back through the two ref ints.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetToolIndex(int ch, ref int tn, ref int li);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte SetToolIndex(int ch, int tn, int li);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetPolarAxisIndex(int ch, ref int ax1, ref int ax2);
    /// <summary>
    /// Besides the one-byte bool result, this fills a double and two axis indexes.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)][return: MarshalAs(UnmanagedType.U1)]
    public static extern bool GetCylindricalAxisIndex(int ch, ref double cylSize, ref int ax1, ref int ax2);
    [DllImport("NCTrtch.dll", SetLastError=true)][return: MarshalAs(UnmanagedType.U1)]
    public static extern bool GetBasicRotationInfo(int ch, ref double rotVal, ref int ax1, ref int ax2);

    // length cut search
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetProgramSearchMST(int ch, ref ChSearchDatas SrchData);
    /// <summary>
    /// Unlike the other search reads, this takes an extra spindle index and fills a separate
    /// spindle-data struct.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetProgramSearchSpindleData(int ch, int SpPhyIndex, ref ChSearchSpData SpindleData);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetProgramSearchRemainPath(int ch, ref ChSearchRemainPath Remain);

    /// <summary>
    /// The macro path is passed as a UTF-16 string together with the channel number.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte SetSystemMacros(int ch, [MarshalAs(UnmanagedType.LPWStr)] string path);

    // counters
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetChCounters(int ChNr, ref TimersCounters p);
    /// <summary>
    /// This bool result has no MarshalAs, so it is read as a 4-byte BOOL, unlike the U1 results
    /// elsewhere in this class.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern bool SetTodayPartsNrm(int ChNr, uint number);

    //***************//
    // M, S, T codes //
    //***************//

    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetMCodes(int ChNr, ref tMCode p);

    /********/
    /* GMdl */
    /********/
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetGCode(int ch, int gr, ref int gcode);

    //**************//
    //        graph //
    //**************//

    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetCGraphVector(int ch, ref CGraphVector Coords);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte ClearGraphPuff(int ch);
    /// <summary>
    /// The distance is written through a ref int, and wasClear is a 4-byte BOOL passed by
    /// reference.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetGrapPuffDistance(int ch, ref int distance, ref bool wasClear);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GotoFirstPuffItem(int ch);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte SetGraphStateG40(int ch, bool state);
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte SetGraphStateG53(int ch, bool state);
    /// <summary>
    /// Unlike the G40 and G53 setters, which return a byte, this one returns a one-byte bool.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)][return: MarshalAs(UnmanagedType.U1)]
    public static extern bool SetGraphStateParallel(int ch, bool state);
    /// <summary>
    /// The clear flag is marshalled as a 4-byte BOOL and the result comes back as a byte.
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte SetGraphAutoClear(int ch, bool clear);

    /// <summary>
    /// Sets default program path directory
    /// </summary>
    /// <param name="path">new utf-16 string / directory</param>
    /// <returns>0 - success</returns>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte SetDefaultProgPath([MarshalAs(UnmanagedType.LPWStr)]string path);

    /// <summary>
    /// Returns all G codes from all G code groups in ch channel
    /// </summary>
    [DllImport("NCTrtch.dll", SetLastError=true)]
    public static extern byte GetAllGCode(int ch, ref ChGCode gcodes);

    }
}
