/*
 * Holds the shared static state of the realtime interface, indexed by channel, axis and spindle,
 * and forwards M-code and tool-table requests to one of two backends. Every forwarding method
 * reads Config.HMIClientMode on each call. It sends the request to the Remote class when the flag
 * is true and to the DLL class otherwise, returning the backend's result unchanged. RefreshMCoce
 * polls the M-code groups of each channel in use, stores changed values in Mgroup and raises
 * EventMCode once per changed group. RtMCodeInit fills Mgroup with -1, so the next poll reports
 * every group whose backend value differs from that.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NCTlib;
using JallaVo.ZalvaRen;
using static JallaVo.RtInterface;
using static NCTlib.CMath;

namespace JallaVo
{
    /// <summary>
    /// =============================================================================
    // Realtime variable access
    /// =============================================================================
    /// </summary>
    public partial class RtInterface
    {        
        #region Common Variables

        /// <summary>
        /// The array is sized from Config when the type is initialised. The second index has two
        /// slots per channel, 0 and 1, and any other value throws IndexOutOfRangeException.
        /// </summary>
        public static RunPrgChAutMDI[,] ChProgLevelMdiAut = new RunPrgChAutMDI[Config.NumberOfChannels, 2];
        public static BlockSearchProp[] ChProgSearchState = new BlockSearchProp[Config.NumberOfChannels];
        public static bool[] CommonOffsetIs = new bool[Config.NumberOfChannels];
        /// <summary>
        /// This table is private and sized by Config.NumberPlcMemSize rather than by the channel
        /// count, so valid indexes run from 0 to NumberPlcMemSize minus one.
        /// </summary>
        private static int[] PlcMemoryTable = new int[Config.NumberPlcMemSize];
        /// <summary>
        /// The list starts empty, and nothing in this file adds to it.
        /// </summary>
        public static List<VELRETORFormBase> PlcMemFormList = new List<VELRETORFormBase>();

        /// <summary>
        /// RefreshMCoce skips every channel whose flag here is false. That channel's Mgroup row
        /// keeps its last values, or -1 after RtMCodeInit.
        /// </summary>
        public static bool[] ArrayChannelsUsed = new bool[Config.NumberOfChannels];     // channels in use
        public static bool EventEnabled = false;

        /// <summary>
        /// AxIncrement is indexed by axis and sized by Config.NumberOfAxes, while the two arrays
        /// after it are indexed by channel. Using a channel index on an axis array can go out of
        /// range when the two counts differ.
        /// </summary>
        public static int[] AxIncrement    = new int[Config.NumberOfAxes];
        public static int[] ChIncrement    = new int[Config.NumberOfChannels];
        public static bool[] ChInchDet     = new bool[Config.NumberOfChannels];
        /// <summary>
        /// KeyboardChSel starts at channel 0, and NcKbReady starts false.
        /// </summary>
        public static int KeyboardChSel    = 0;
        public static bool NcKbReady       = false;

        /// <summary>
        /// RtInfo and RtStatus each start as a fresh instance created at type initialisation.
        /// </summary>
        public static tRtInfo RtInfo       = new tRtInfo();
        public static tRtStatus RtStatus   = new tRtStatus();
        /// <summary>
        /// memRtStatus is a private second instance of the same type as RtStatus and starts
        /// separate from it.
        /// </summary>
        private static tRtStatus memRtStatus = new tRtStatus();
        private static bool bRtEcatOk = false;

        //Axis
        public static tAxInfo[] AxInfo     = new tAxInfo[Config.NumberOfAxes];

        // timers
        public static List<TimersMainSub>[] TimerList = new List<TimersMainSub>[Config.NumberOfChannels];
        /// <summary>
        /// The TimerList declared just above is an array whose list elements stay null until
        /// something assigns them, because creating an array of lists creates no lists.
        /// ChTimersCounters and ChTimersMem are two parallel per-channel arrays of the same type.
        /// </summary>
        public static TimersCounters[] ChTimersCounters  = new TimersCounters[Config.NumberOfChannels];
        public static TimersCounters[] ChTimersMem = new TimersCounters[Config.NumberOfChannels];

        // channel things
        private static IntBits IntChModes = new IntBits(0);
      
        /// <summary>
        /// MchOn, NcReady and NcECATReady all start false and are plain public fields, so any code
        /// can set them.
        /// </summary>
        public static bool MchOn           = false;
        public static bool NcReady         = false;
        public static bool NcECATReady         = false;
        /// <summary>
        /// ChState is a single shared instance, while ChMemState below keeps one entry per channel.
        /// </summary>
        public static tChState ChState     = new tChState();
        public static tChState[] ChMemState= new tChState[Config.NumberOfChannels];

        // Test vars
        public static bool[] ArrayTest = new bool[Config.NumberOfChannels];

        /// <summary>
        /// This is a private counter-like field that starts at 0.
        /// </summary>
        private static int toolNr = 0;

        #endregion

        #region Events

        /// <summary>
        /// Define event handler for spindle override display activation in pos and program Mdi/Aut
        /// The delegate defines the prototype of the event handler
        /// </summary>
        public static event EventSpOvrDelegate EventSpOvrDis
        {
            // Subscriptions go straight to the backing delegate with +=. The same handler added
            // twice is called twice per raise, and one remove drops only one of those copies.
            add { _rSpOvrDis += value; }
            remove { _rSpOvrDis -= value; }
        }

        /// <summary>
        ///  raise event 
        /// </summary>
        public static void EventSpOvrDisFire(int SpIndex)
        {
            // When no handler is subscribed the delegate is null and nothing happens. Otherwise
            // every handler gets the spindle index and a new empty EventArgs.
            if (_rSpOvrDis != null) _rSpOvrDis(SpIndex, new EventArgs());
        }
        #endregion

        #region MCodes
        //***************************************************************************
        // MCode
        //***************************************************************************
        public static byte GetMCodes(int ChNr, ref tMCode p)
        {
            // The mode flag is read on every call, so changing Config.HMIClientMode at runtime
            // redirects the next read. The byte result is passed on unchanged, and RefreshMCoce
            // treats any nonzero value as success.
            if (Config.HMIClientMode) return NCTrtchRemote.GetMCodes(ChNr, ref p);
            else return NCTrtchDLL.GetMCodes(ChNr, ref p);
        }

        /// <summary>
        /// Handlers receive the channel index, a group index from 0 to 15 and the new group value.
        /// In this file the event is raised only from RefreshMCoce, through the private
        /// EventMCodeFire.
        /// </summary>
        public static event EventMCodeDelegate EventMCode
        {
            // Add and remove use the same delegate semantics as the spindle event above, so
            // duplicate subscriptions fire once per copy.
            add { _rMCode += value; }
            remove { _rMCode -= value; }
        }

        // Check all MCode Groups from Dll and Fire Event when changed
        public static void RefreshMCoce()
        {
            // One buffer is reused for all channels. Its fields are compared only after GetMCodes
            // reports success for the current channel, so a failed read leaves that channel's
            // cached groups untouched.
            tMCode mCDll = new tMCode();
            // Channels are polled in ascending order, so events for channel 0 are raised before
            // those for channel 1.
            for (int n = 0; n < Config.NumberOfChannels; n++)
            { // channels
                // Because && short-circuits, GetMCodes is not called at all for a channel marked
                // unused. Convert.ToBoolean on a byte is true for any nonzero value.
                if (ArrayChannelsUsed[n] && Convert.ToBoolean(GetMCodes(n, ref mCDll)))
                {
                    // Field MGRn maps to column n-1 of Mgroup. The cache is updated before the
                    // event fires, so a handler that reads Mgroup already sees the new value. For
                    // example, if cached [0,0] is -1 after init and the backend reports MGR1 = 3,
                    // the test 3 != -1 holds. Mgroup[0,0] becomes 3 and the event fires with (0,
                    // 0, 3). A second poll that again reports 3 raises nothing.
                    if (mCDll.MGR1 != RtInterface.Mgroup[n, 0]) { RtInterface.Mgroup[n, 0] = mCDll.MGR1; EventMCodeFire(n, 0, mCDll.MGR1); }
                    if (mCDll.MGR2 != RtInterface.Mgroup[n, 1]) { RtInterface.Mgroup[n, 1] = mCDll.MGR2; EventMCodeFire(n, 1, mCDll.MGR2); }
                    if (mCDll.MGR3 != RtInterface.Mgroup[n, 2]) { RtInterface.Mgroup[n, 2] = mCDll.MGR3; EventMCodeFire(n, 2, mCDll.MGR3); }
                    if (mCDll.MGR4 != RtInterface.Mgroup[n, 3]) { RtInterface.Mgroup[n, 3] = mCDll.MGR4; EventMCodeFire(n, 3, mCDll.MGR4); }
                    if (mCDll.MGR5 != RtInterface.Mgroup[n, 4]) { RtInterface.Mgroup[n, 4] = mCDll.MGR5; EventMCodeFire(n, 4, mCDll.MGR5); }
                    if (mCDll.MGR6 != RtInterface.Mgroup[n, 5]) { RtInterface.Mgroup[n, 5] = mCDll.MGR6; EventMCodeFire(n, 5, mCDll.MGR6); }
                    if (mCDll.MGR7 != RtInterface.Mgroup[n, 6]) { RtInterface.Mgroup[n, 6] = mCDll.MGR7; EventMCodeFire(n, 6, mCDll.MGR7); }
                    if (mCDll.MGR8 != RtInterface.Mgroup[n, 7]) { RtInterface.Mgroup[n, 7] = mCDll.MGR8; EventMCodeFire(n, 7, mCDll.MGR8); }
                    if (mCDll.MGR9 != RtInterface.Mgroup[n, 8]) { RtInterface.Mgroup[n, 8] = mCDll.MGR9; EventMCodeFire(n, 8, mCDll.MGR9); }
                    if (mCDll.MGR10 != RtInterface.Mgroup[n, 9]) { RtInterface.Mgroup[n, 9] = mCDll.MGR10; EventMCodeFire(n, 9, mCDll.MGR10); }
                    if (mCDll.MGR11 != RtInterface.Mgroup[n, 10]) { RtInterface.Mgroup[n, 10] = mCDll.MGR11; EventMCodeFire(n, 10, mCDll.MGR11); }
                    if (mCDll.MGR12 != RtInterface.Mgroup[n, 11]) { RtInterface.Mgroup[n, 11] = mCDll.MGR12; EventMCodeFire(n, 11, mCDll.MGR12); }
                    if (mCDll.MGR13 != RtInterface.Mgroup[n, 12]) { RtInterface.Mgroup[n, 12] = mCDll.MGR13; EventMCodeFire(n, 12, mCDll.MGR13); }
                    if (mCDll.MGR14 != RtInterface.Mgroup[n, 13]) { RtInterface.Mgroup[n, 13] = mCDll.MGR14; EventMCodeFire(n, 13, mCDll.MGR14); }
                    if (mCDll.MGR15 != RtInterface.Mgroup[n, 14]) { RtInterface.Mgroup[n, 14] = mCDll.MGR15; EventMCodeFire(n, 14, mCDll.MGR15); }
                    // Column 15 is the last column Mgroup holds, so the sixteen comparisons cover
                    // the array exactly.
                    if (mCDll.MGR16 != RtInterface.Mgroup[n, 15]) { RtInterface.Mgroup[n, 15] = mCDll.MGR16; EventMCodeFire(n, 15, mCDll.MGR16); }
                }
            }
        }

        /// <summary>
        /// Sets every group of every channel to -1. The first RefreshMCoce afterwards then raises
        /// an event for each group of each used channel, unless the backend also reports -1 for
        /// that group.
        /// </summary>
        private static void RtMCodeInit()
        {
            for (int ch = 0; ch < Config.NumberOfChannels; ch++)
            {
                // Length on a two-dimensional array counts all elements, so dividing by the
                // channel count gives the columns per row. With 2 channels, 32 / 2 = 16.
                for (int n = 0; n < RtInterface.Mgroup.Length / Config.NumberOfChannels ; n++)
                {
                    RtInterface.Mgroup[ch, n] = -1;
                }
            }
        }

        /// <summary>
        /// The method is private, so code outside the class cannot raise EventMCode directly. It is
        /// null-checked like the spindle event and passes a new EventArgs on each call.
        /// </summary>
        private static void EventMCodeFire(int chIndex, int Group, int Value)
        {
            if (_rMCode != null) _rMCode(chIndex, Group, Value, new EventArgs());
        }
        #endregion // MCodes

        #region Axis Info

        //****************************************************************************
        // Axis
        //****************************************************************************
        public static bool[] ArrayAxisUsed = new bool[Config.NumberOfAxes];               //axis in use
        /// <summary>
        /// The outer list starts empty, and no inner lists exist until something adds them.
        /// </summary>
        public static List<List<int>> ChannelAxisList = new List<List<int>>();

        public static tAxData[] AxData     = new tAxData[Config.NumberOfAxes];
        /// <summary>
        /// AxDataOld is a private array of the same type and size as AxData, so the two can be
        /// indexed by the same axis number.
        /// </summary>
        private static tAxData[] AxDataOld = new tAxData[Config.NumberOfAxes];
        public static tAxOffs[] AxOffs     = new tAxOffs[Config.NumberOfAxes];

        /// <summary>
        /// dSave is a private double that starts at 0.
        /// </summary>
        private static double dSave        = 0;
        /// <summary>
        /// PLCButtonsState is an unsigned 32-bit value that starts at 0.
        /// </summary>
        public static uint PLCButtonsState = 0;

        private static bool getClearStart = false;  // ToolMgr to Clear tool life data at program start
        /// <summary>
        /// GrapPuffDistance and GrapPuffDistanceBool are parallel per-channel arrays that share one
        /// index. They start at 0 and false.
        /// </summary>
        public static int[] GrapPuffDistance       = new int[Config.NumberOfChannels];
        public static bool[] GrapPuffDistanceBool  = new bool[Config.NumberOfChannels];

        /// <summary>
        /// Each channel has 35 columns here, against 16 for Mgroup, and an index above 34 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static int[,] Ggroup = new int[Config.NumberOfChannels, 35];
        /// <summary>
        /// This is a single shared value, not one per channel like Ggroup.
        /// </summary>
        public static int Ggroup14_P = 0;

        /// <summary>
        /// The string elements start as null, not empty, until assigned.
        /// </summary>
        public static string[] ActiveSingleBlock = new string[Config.NumberOfChannels];
        /// <summary>
        /// SpDataMem and ArraySpindlesUsed are indexed by spindle and sized by
        /// Config.NumberOfSpindles, not by channel.
        /// </summary>
        public static tSpData[] SpDataMem          = new tSpData[Config.NumberOfSpindles];
        public static bool[] ArraySpindlesUsed     = new bool[Config.NumberOfSpindles];
        /// <summary>
        /// RefreshMCoce fills columns 0 to 15 from MGR1 to MGR16, and RtMCodeInit resets them all
        /// to -1.
        /// </summary>
        public static int[,] Mgroup = new int[Config.NumberOfChannels, 16];

        #endregion // Axis Info

        #region Tool

        /// <summary>
        ///  class RtTool includes all methods related to Tool management 
        /// </summary>
        public partial class RtTool
        {
            /// <summary>
            /// Like every method in RtTool, this picks the backend from Config.HMIClientMode at
            /// call time and returns the backend's int without checking it.
            /// </summary>
            public static int setToolTblSave()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolTblSave();
                else return NCTrtToolDLL.setToolTblSave();
            }

            /// <summary>
            /// This is the counterpart of setToolTblSave and is routed the same way.
            /// </summary>
            public static int clrToolTblSave()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.clrToolTblSave();
                else return NCTrtToolDLL.clrToolTblSave();
            }

            /// <summary>
            /// Table lengths come from the backend on every call and are not cached here, so two
            /// calls can return different values if the backend table changes between them.
            /// </summary>
            public static int getCartridgeTableLength()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getCartridgeTableLength();
                else return NCTrtToolDLL.getCartridgeTableLength();
            }

            /// <summary>
            /// The index n is forwarded as given, and no range check happens in this wrapper.
            /// </summary>
            public static int getCartridgeLength(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getCartridgeLength(n);
                else return NCTrtToolDLL.getCartridgeLength(n);
            }

            /// <summary>
            /// This forwards a call with no arguments and passes the backend's int through.
            /// </summary>
            public static int getCartridgeSpSbyLength()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getCartridgeSpSbyLength();
                else return NCTrtToolDLL.getCartridgeSpSbyLength();
            }

            public static int getCartridgeStartOfSpCart()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getCartridgeStartOfSpCart();
                else return NCTrtToolDLL.getCartridgeStartOfSpCart();
            }

            /// <summary>
            /// The cartridge row getters below all take a row index n and return one int field from
            /// the chosen backend.
            /// </summary>
            public static int getCartridgeRow_RowId(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getCartridgeRow_RowId(n);
                else return NCTrtToolDLL.getCartridgeRow_RowId(n);
            }

            public static int getCartridgeRow_CartridgeId(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getCartridgeRow_CartridgeId(n);
                else return NCTrtToolDLL.getCartridgeRow_CartridgeId(n);
            }

            public static int getCartridgeRow_PocketId(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getCartridgeRow_PocketId(n);
                else return NCTrtToolDLL.getCartridgeRow_PocketId(n);
            }

            public static int getCartridgeRow_ToolRowId(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getCartridgeRow_ToolRowId(n);
                else return NCTrtToolDLL.getCartridgeRow_ToolRowId(n);
            }


            /// <summary>
            /// The start and end indexes come back through the ref parameters, written by the
            /// chosen backend, and the int return is passed through alongside them. Because these
            /// are ref rather than out, callers must pass variables that are already assigned.
            /// </summary>
            public static int getCartridgeRow_CartIndex(int iCartridge, ref int oStartIndex,
                                                                ref int oEndIndex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getCartridgeRow_CartIndex(iCartridge, ref oStartIndex, ref oEndIndex);
                else return NCTrtToolDLL.getCartridgeRow_CartIndex(iCartridge, ref oStartIndex, ref oEndIndex);
            }

            /// <summary>
            /// All three arguments are forwarded in the same order to the backend.
            /// </summary>
            public static int getCartridgeRow_OSizePlace(int iCartID, int n, int iWidth)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getCartridgeRow_OSizePlace(iCartID, n, iWidth);
                else return NCTrtToolDLL.getCartridgeRow_OSizePlace(iCartID, n, iWidth);
            }

            /// <summary>
            /// UseMutex is handed to the backend as given, and this wrapper takes no lock of its
            /// own.
            /// </summary>
            public static int setCartridgeRow_CartridgeId(int n, int data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setCartridgeRow_CartridgeId(n, data, UseMutex);
                else return NCTrtToolDLL.setCartridgeRow_CartridgeId(n, data, UseMutex);
            }

            /// <summary>
            /// The row index, new value and UseMutex are forwarded unchanged, and the int result
            /// comes from the backend.
            /// </summary>
            public static int setCartridgeRow_PocketId(int n, int data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setCartridgeRow_PocketId(n, data, UseMutex                );
                else return NCTrtToolDLL.setCartridgeRow_PocketId(n, data, UseMutex);
            }

            public static int setCartridgeRow_ToolRowId(int n, int data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setCartridgeRow_ToolRowId(n, data, UseMutex);
                else return NCTrtToolDLL.setCartridgeRow_ToolRowId(n, data, UseMutex);
            }

            /// <summary>
            /// This takes no arguments, and its result is whatever int the backend returns.
            /// </summary>
            public static int setCartridgeRow_ReIntiTable()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setCartridgeRow_ReIntiTable();
                else return NCTrtToolDLL.setCartridgeRow_ReIntiTable();
            }

            /// <summary>
            /// The cartridge id, pot id, tool row id and UseMutex are forwarded in this order,
            /// which is the same order on both backends.
            /// </summary>
            public static int setCartridgeRow_InsertTool(int iCartridgeId, int iPotId, int iToolRowId, 
                                                            bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setCartridgeRow_InsertTool(iCartridgeId, iPotId,
                                                                                                    iToolRowId, UseMutex);
                else return NCTrtToolDLL.setCartridgeRow_InsertTool(iCartridgeId, iPotId, iToolRowId, UseMutex);
            }

            #region Pattern Table
            /// <summary>
            /// The five ref bytes are filled by the chosen backend for pattern row i. The caller
            /// must initialise them first because they are ref parameters.
            /// </summary>
            public static int getPattern_all(int i, ref byte oLeftSize, ref byte oRightSize, ref byte oUpperSize,
                                                                ref byte oLowerSize, ref byte oFigureType)
            {
                if (Config.HMIClientMode)
                    return NCTrtToolRemote.getPattern_all(i, ref oLeftSize, ref oRightSize, ref oUpperSize,
                                                                     ref oLowerSize, ref oFigureType);
                else
                    return NCTrtToolDLL.getPattern_all(i, ref oLeftSize, ref oRightSize, ref oUpperSize,
                                                                        ref oLowerSize, ref oFigureType);
            }
            /// <summary>
            /// This reads a single field of pattern row i, returned as a signed byte.
            /// </summary>
            public static sbyte getPattern_Left(int i)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getPattern_Left(i);
                else return NCTrtToolDLL.getPattern_Left(i);
            }

            public static sbyte getPattern_Right(int i)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getPattern_Right(i);
                else return NCTrtToolDLL.getPattern_Right(i);
            }

            /// <summary>
            /// Writes all five sizes of pattern row i in one call. The single-field setters below
            /// each write one of them.
            /// </summary>
            public static int setPattern_all(int i, byte iLeftSize, byte iRightSize, byte iUpperSize,
                                                byte iLowerSize, byte iFigureType, bool UseMutex)
            {
                if (Config.HMIClientMode)
                    return NCTrtToolRemote.setPattern_all(i, iLeftSize, iRightSize, iUpperSize,
                                                                    iLowerSize, iFigureType, UseMutex);
                else
                    return NCTrtToolDLL.setPattern_all(i, iLeftSize, iRightSize, iUpperSize, iLowerSize,
                                                                    iFigureType, UseMutex);
            }

            /// <summary>
            /// Each single-field pattern setter takes the row i, one byte value and UseMutex, and
            /// returns the backend's int.
            /// </summary>
            public static int setPattern_Left(int i, byte iLeftSize, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setPattern_Left(i, iLeftSize, UseMutex);
                else return NCTrtToolDLL.setPattern_Left(i, iLeftSize, UseMutex);
            }

            public static int setPattern_Right(int i, byte iRightSize, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setPattern_Right(i, iRightSize, UseMutex);
                else return NCTrtToolDLL.setPattern_Right(i, iRightSize, UseMutex);
            }

            public static int setPattern_Upper(int i, byte iUpperSize, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setPattern_Upper(i, iUpperSize, UseMutex);
                else return NCTrtToolDLL.setPattern_Upper(i, iUpperSize, UseMutex);
            }

            public static int setPattern_Lower(int i, byte iLowerSize, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setPattern_Lower(i, iLowerSize, UseMutex);
                else return NCTrtToolDLL.setPattern_Lower(i, iLowerSize, UseMutex);
            }

            public static int setPattern_Figure(int i, byte iFigure, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setPattern_Figure(i, iFigure, UseMutex);
                else return NCTrtToolDLL.setPattern_Figure(i, iFigure, UseMutex);
            }

            /// <summary>
            /// The pattern table length is read fresh from the backend on each call.
            /// </summary>
            public static int getPattern_TableLength()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getPattern_TableLength();
                else return NCTrtToolDLL.getPattern_TableLength();
            }

            /// <summary>
            /// This takes no arguments and returns the backend's int result.
            /// </summary>
            public static int setPattern_InitTable()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setPattern_InitTable();
                else return NCTrtToolDLL.setPattern_InitTable();
            }
            #endregion // Pattern Table

            /// <summary>
            /// This returns a byte taken straight from the chosen backend.
            /// </summary>
            public static byte getMatrixCartridgeUsed()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getMatrixCartridgeUsed();
                else return NCTrtToolDLL.getMatrixCartridgeUsed();
            }

            public static byte getToolManagement_TMU()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolManagement_TMU();
                else return NCTrtToolDLL.getToolManagement_TMU();
            }

            public static int getToolTableLength()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolTableLength();
                else return NCTrtToolDLL.getToolTableLength();
            }

            public static int getNumbUsedUserData()
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getNumbUsedUserData();
                else return NCTrtToolDLL.getNumbUsedUserData();
            }

            /// <summary>
            /// The tool row getters below all take the row index n and read one field from the
            /// chosen backend.
            /// </summary>
            public static int getToolRow_Id(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_Id(n);
                else return NCTrtToolDLL.getToolRow_Id(n);
            }

            /// <summary>
            /// This returns nothing, and the result arrives only as the IntPtr the backend writes
            /// into data.
            /// </summary>
            public static void getToolRow_NickName(int n, ref IntPtr data)
            {
                if (Config.HMIClientMode) NCTrtToolRemote.getToolRow_NickName(n, ref data);
                else NCTrtToolDLL.getToolRow_NickName(n, ref data);
            }

            /// <summary>
            /// LifeCount, LifeMax and LifeNotice are all returned as unsigned 32-bit values.
            /// </summary>
            public static uint getToolRow_LifeCount(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_LifeCount(n);
                else return NCTrtToolDLL.getToolRow_LifeCount(n);
            }

            public static uint getToolRow_LifeMax(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_LifeMax(n);
                else return NCTrtToolDLL.getToolRow_LifeMax(n);
            }

            public static uint getToolRow_LifeNotice(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_LifeNotice(n);
                else return NCTrtToolDLL.getToolRow_LifeNotice(n);
            }

            public static int getToolRow_LifeState(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_LifeState(n);
                else return NCTrtToolDLL.getToolRow_LifeState(n);
            }

            public static int getToolRow_Info(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_Info(n);
                else return NCTrtToolDLL.getToolRow_Info(n);
            }

            public static int getToolRow_Width(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_Width(n);
                else return NCTrtToolDLL.getToolRow_Width(n);
            }

            public static int getToolRow_Hindex(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_Hindex(n);
                else return NCTrtToolDLL.getToolRow_Hindex(n);
            }

            public static int getToolRow_Dindex(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_Dindex(n);
                else return NCTrtToolDLL.getToolRow_Dindex(n);
            }

            public static int getToolRow_Gindex(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_Gindex(n);
                else return NCTrtToolDLL.getToolRow_Gindex(n);
            }

            public static int getToolRow_Windex(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_Windex(n);
                else return NCTrtToolDLL.getToolRow_Windex(n);
            }

            public static int getToolRow_SpindleSpeed(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_SpindleSpeed(n);
                else return NCTrtToolDLL.getToolRow_SpindleSpeed(n);
            }

            /// <summary>
            /// This is the only row getter that returns a bool. The feed value arrives through
            /// oFeed.
            /// </summary>
            public static bool getToolRow_FeedRate(int n, ref double oFeed)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_FeedRate(n, ref oFeed);
                else return NCTrtToolDLL.getToolRow_FeedRate(n, ref oFeed);
            }

            public static int getToolRow_UserBit(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_UserBit(n);
                else return NCTrtToolDLL.getToolRow_UserBit(n);
            }

            /// <summary>
            /// n and iIndex are forwarded as given. The value comes back through oData, and the int
            /// result is passed on.
            /// </summary>
            public static int getToolRow_UserDouble(int n, int iIndex, ref double oData)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_UserDouble(n, iIndex, ref oData);
                else return NCTrtToolDLL.getToolRow_UserDouble(n, iIndex, ref oData);
            }

            public static int getToolRow_CartridgeId(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_CartridgeId(n);
                else return NCTrtToolDLL.getToolRow_CartridgeId(n);
            }

            public static int getToolRow_PotId(int n)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.getToolRow_PotId(n);
                else return NCTrtToolDLL.getToolRow_PotId(n);
            }

            /// <summary>
            /// Every tool row setter below takes the row index n, a new value and UseMutex, and
            /// returns the backend's int result unchanged.
            /// </summary>
            public static int setToolRow_Id(int n, int data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_Id(n, data, UseMutex);
                else return NCTrtToolDLL.setToolRow_Id(n, data, UseMutex);
            }

            /// <summary>
            /// The string is forwarded as given, including null.
            /// </summary>
            public static int setToolRow_NickName(int n, string data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_NickName(n, data, UseMutex);
                else return NCTrtToolDLL.setToolRow_NickName(n, data, UseMutex);
            }

            /// <summary>
            /// LifeCount is written as an unsigned value, matching the uint type its getter
            /// returns.
            /// </summary>
            public static int setToolRow_LifeCount(int n, uint data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_LifeCount(n, data,UseMutex);
                else return NCTrtToolDLL.setToolRow_LifeCount(n, data, UseMutex);
            }

            public static int setToolRow_LifeMax(int n, uint data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_LifeMax(n, data, UseMutex);
                else return NCTrtToolDLL.setToolRow_LifeMax(n, data, UseMutex);
            }

            public static int setToolRow_LifeNotice(int n, uint data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_LifeNotice(n, data, UseMutex);
                else return NCTrtToolDLL.setToolRow_LifeNotice(n, data, UseMutex);
            }

            public static int setToolRow_LifeState(int n, int data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_LifeState(n, data, UseMutex);
                else return NCTrtToolDLL.setToolRow_LifeState(n, data, UseMutex);
            }

            public static int setToolRow_Info(int n, int data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_Info(n, data, UseMutex);
                else return NCTrtToolDLL.setToolRow_Info(n, data, UseMutex);
            }

            public static int setToolRow_Width(int n, int data, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_Width(n, data, UseMutex);
                else return NCTrtToolDLL.setToolRow_Width(n, data, UseMutex);
            }

            public static int setToolRow_Hindex(int n, int iHindex, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_Hindex(n, iHindex, UseMutex);
                else return NCTrtToolDLL.setToolRow_Hindex(n, iHindex, UseMutex);
            }

            public static int setToolRow_Dindex(int n, int iDindex, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_Dindex(n, iDindex, UseMutex);
                else return NCTrtToolDLL.setToolRow_Dindex(n, iDindex, UseMutex);
            }

            public static int setToolRow_Gindex(int n, int iGindex, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_Gindex(n, iGindex, UseMutex);
                else return NCTrtToolDLL.setToolRow_Gindex(n, iGindex, UseMutex);
            }

            public static int setToolRow_Windex(int n, int iWindex, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_Windex(n, iWindex, UseMutex);
                else return NCTrtToolDLL.setToolRow_Windex(n, iWindex, UseMutex);
            }

            public static int setToolRow_SpindleSpeed(int n, int iSpeed, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_SpindleSpeed(n, iSpeed, UseMutex);
                else return NCTrtToolDLL.setToolRow_SpindleSpeed(n, iSpeed, UseMutex);
            }

            /// <summary>
            /// The feed is passed as a double, matching the getter that returns it through oFeed.
            /// </summary>
            public static int setToolRow_FeedRate(int n, double iFeed, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_FeedRate(n, iFeed, UseMutex);
                else return NCTrtToolDLL.setToolRow_FeedRate(n, iFeed, UseMutex);
            }

            /// <summary>
            /// The user bit data is forwarded as an int together with UseMutex, and the backend's
            /// result is returned as is.
            /// </summary>
            public static int setToolRow_UserBit(int n, int iData, bool UseMutex)
            {
                if (Config.HMIClientMode) return NCTrtToolRemote.setToolRow_UserBit(n, iData, UseMutex);
                else return NCTrtToolDLL.setToolRow_UserBit(n, iData, UseMutex);
            }
        } // class RtTool
        #endregion // Tool
    }
}
