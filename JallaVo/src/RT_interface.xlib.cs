/*
 * Forwards variable reads and writes from the interface layer to one of two backends, and declares
 * the callback signatures and plain data structs that the rest of RtInterface uses. Every accessor
 * in Variable reads NCTlib.Config.HMIClientMode at the moment it is called. When the flag is true
 * the call goes to NCTrtlibRemote, otherwise to NCTrtlibDLL, with the same arguments passed
 * straight through. No state is kept here, so a change of the mode flag affects the very next
 * call. The byte result and any ref outputs come from the chosen backend unchanged, and the
 * delegates and structs only describe shapes.
 */
using System;

namespace JallaVo
{
    public partial class RtInterface
    {
        // переменные
        public partial class Variable
        {
            #region 100
            /// <summary>
            /// Reads a value of the 100 group addressed by Index within channel ChIndex. This
            /// wrapper does not reset Value, so whatever it holds afterwards is what the backend
            /// left there, and the caller has to check the returned byte itself.
            /// </summary>
            public static byte GetVariable100_Value(int Index, int ChIndex, ref double Value)
            {
                // The mode check is repeated inside each accessor rather than cached, so switching
                // HMIClientMode at runtime redirects the next call without re-creating anything.
                if (NCTlib.Config.HMIClientMode)
                    return JallaVo.ZalvaRen.NCTrtlibRemote.GetVariable100_Value(Index, ChIndex, ref Value);
                return JallaVo.ZalvaRen.NCTrtlibDLL.GetVariable100_Value(Index, ChIndex, ref Value);
            }
            /// <summary>
            /// Mirror of the getter: the same Index and ChIndex pair, the value passed by value,
            /// and the backend's byte result returned as is.
            /// </summary>
            public static byte SetVariable100_Value(int Index, int ChIndex, double Value)
            {
                if (NCTlib.Config.HMIClientMode)
                    return JallaVo.ZalvaRen.NCTrtlibRemote.SetVariable100_Value(Index, ChIndex, Value);
                return JallaVo.ZalvaRen.NCTrtlibDLL.SetVariable100_Value(Index, ChIndex, Value);
            }
            #endregion

            #region 33

            /// <summary>
            /// Unlike the other getters, the comment comes back as a raw IntPtr rather than a
            /// managed string; the caller has to convert it, and nothing in this wrapper copies or
            /// frees the memory it points to.
            /// </summary>
            public static byte GetVariable33_Comment(int Index, int Level, int ChIndex, ref IntPtr Value)
            {
                if (NCTlib.Config.HMIClientMode)
                    return JallaVo.ZalvaRen.NCTrtlibRemote.GetVariable33_Comment(Index, Level, ChIndex, ref Value);
                return JallaVo.ZalvaRen.NCTrtlibDLL.GetVariable33_Comment(Index, Level, ChIndex, ref Value);
            }
            /// <summary>
            /// Variables of the 33 group take an extra Level argument between Index and ChIndex;
            /// the comment text is a managed string handed to either backend unchanged.
            /// </summary>
            public static byte SetVariable33_Comment(int Index, int Level, int ChIndex,
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
            string Value)
            {
                if (NCTlib.Config.HMIClientMode)
                    return JallaVo.ZalvaRen.NCTrtlibRemote.SetVariable33_Comment(Index, Level, ChIndex, Value);
                return JallaVo.ZalvaRen.NCTrtlibDLL.SetVariable33_Comment(Index, Level, ChIndex, Value);
            }

            /// <summary>
            /// Null is a byte rather than a bool, so the caller receives the raw value from the
            /// backend and must interpret it itself.
            /// </summary>
            public static byte GetVariable33_Null(int Index, int Level, int ChIndex, ref byte Null)
            {
                if (NCTlib.Config.HMIClientMode)
                    return JallaVo.ZalvaRen.NCTrtlibRemote.GetVariable33_Null(Index, Level, ChIndex, ref Null);
                return JallaVo.ZalvaRen.NCTrtlibDLL.GetVariable33_Null(Index, Level, ChIndex, ref Null);
            }
            public static byte SetVariable33_Null(int Index, int Level, int ChIndex, byte Null)
            {
                if (NCTlib.Config.HMIClientMode)
                    return JallaVo.ZalvaRen.NCTrtlibRemote.SetVariable33_Null(Index, Level, ChIndex, Null);
                return JallaVo.ZalvaRen.NCTrtlibDLL.SetVariable33_Null(Index, Level, ChIndex, Null);
            }

            /// <summary>
            /// Same addressing as the comment and Null accessors: Index, Level and ChIndex select
            /// one entry, and Value receives its double content.
            /// </summary>
            public static byte GetVariable33_Value(int Index, int Level, int ChIndex, ref double Value)
            {
                if (NCTlib.Config.HMIClientMode)
                    return JallaVo.ZalvaRen.NCTrtlibRemote.GetVariable33_Value(Index, Level, ChIndex, ref Value);
                return JallaVo.ZalvaRen.NCTrtlibDLL.GetVariable33_Value(Index, Level, ChIndex, ref Value);
            }
            public static byte SetVariable33_Value(int Index, int Level, int ChIndex, double Value)
            {
                if (NCTlib.Config.HMIClientMode)
                    return JallaVo.ZalvaRen.NCTrtlibRemote.SetVariable33_Value(Index, Level, ChIndex, Value);
                return JallaVo.ZalvaRen.NCTrtlibDLL.SetVariable33_Value(Index, Level, ChIndex, Value);
            }


            //получение значений переменных по имени
            public static byte GetVariableAll_Value(string Name, int ChIndex, ref double Value)
            {
                // Looks a variable up by Name instead of by group and index; the string is passed
                // on without any check here, so an empty or unknown name is left to the backend to
                // reject.
                if(NCTlib.Config.HMIClientMode)
                    return JallaVo.ZalvaRen.NCTrtlibRemote.GetVariableAll_Value(Name, ChIndex, ref Value);
                return JallaVo.ZalvaRen.NCTrtlibDLL.GetVariableAll_Value(Name, ChIndex, ref Value);
            }
            #endregion
        }

        /// <summary>
        /// Callback signatures for runtime events follow; most take a channel, axis or spindle
        /// index first and an EventArgs last, while a few pass their data as plain parameters
        /// instead.
        /// </summary>
        public delegate void PWROffDelegate();
        public delegate void EventRTInitDelegate(EventArgs e);
        public delegate void EventPLCButtonStateDelegate(EventArgs e);
        public delegate void EventPlcAccessChangeDelegate(EventArgs e);
        public delegate void EventKeyboardChSelDelegate(EventArgs e);
        /// <summary>
        /// Hands over LED state for channel ch as separate low and high int parts plus two short
        /// values, with no EventArgs.
        /// </summary>
        public delegate void EventKeyLedChangeDelegate(int ch, int lowled, int highled, short yaxley, short spindle);
        public delegate void EventMoveDelegate(int chIndex, EventArgs e);
        public delegate void EventPosDelegate(int chIndex, EventArgs e);
        /// <summary>
        /// Subprogram events carry the program name as a string together with the channel's mode
        /// value.
        /// </summary>
        public delegate void EventSubProgramDelegate(int chIndex, int chModes, string ProgName, EventArgs e);
        public delegate void EventSubLevelDelegate(int chIndex, int chModes, int chLevel, EventArgs e);
        public delegate void EventGraphDataDelegate(int chIndex, int DataLength, bool wasClear, EventArgs e);
        public delegate void EventProgramRunDelegate(int chIndex, int chModes, int chRun, EventArgs e);
        /// <summary>
        /// Program search progress is reported as a byte state and an int index for the channel.
        /// </summary>
        public delegate void EventProgSearchStateDelegate(int chIndex, byte state, int index, EventArgs e);

        public delegate void EventEmgDelegate(int type, EventArgs e);
        public delegate void EventFinDelegate(int chIndex, EventArgs e);
        public delegate void EventStatusDelegate(int AxIndex, EventArgs e);
        public delegate void EventVisibleDelegate(int AxIndex, EventArgs e);
        public delegate void EventRefOkDelegate(int AxIndex, EventArgs e);
        public delegate void EventAxisDiamDelegate(int AxIndex, EventArgs e);
        public delegate void EventMtnDisDelegate(int AxIndex, EventArgs e);
        public delegate void EventAxisLockDelegate(int AxIndex, EventArgs e);
        /// <summary>
        /// Unlike the neighbouring axis events, this one is keyed by channel and carries no
        /// EventArgs.
        /// </summary>
        public delegate void EventAxisChangeDelegate(int chIndex);
        /// <summary>
        /// Passes a save flag together with the axis number, again without EventArgs.
        /// </summary>
        public delegate void AxPosSaveDelegate(bool _needSave, int axNum);

        public delegate void EventSpRangeDelegate(int SpIndex, EventArgs e);
        public delegate void EventSpCodeMDelegate(int SpIndex, EventArgs e);
        public delegate void EventSpNAktDelegate(int SpIndex, EventArgs e);
        public delegate void EventSpCurValDelegate(int SpIndex, EventArgs e);
        public delegate void EventSpStatusDelegate(int SpIndex, EventArgs e);
        public delegate void EventSpOverRDelegate(int SpIndex, EventArgs e);
        public delegate void EventSpOvrDelegate(int SpIndex, EventArgs e);
        public delegate void EventSpMyChannelDelegate(int SpIndex, EventArgs e);
        public delegate void EventSpPhysNrDelegate(int SpIndex, EventArgs e);
        public delegate void EventSpindleIndexDelegate(int chIndex, EventArgs e);

        // текущие интерпретируемые g-коды
        public delegate void EventGCodeDelegate(int chIndex, int Group, int Value, EventArgs e);
        public delegate void EventHoldDelegate(int chIndex, EventArgs e);
        public delegate void EventWaitDelegate(int chIndex, EventArgs e);
        public delegate void EventStartStopDelegate(int chIndex, EventArgs e);
        /// <summary>
        /// M-code events share the channel, group and value shape of the G-code delegate above.
        /// </summary>
        public delegate void EventMCodeDelegate(int chIndex, int Group, int Value, EventArgs e);

        public delegate void EventToolNumberDelegate(int chIndex, int ToolNumber, EventArgs e);
        public delegate void EventToolTimerCountDelegate(int chIndex, EventArgs e);
        public delegate void EventPartsCountDelegate(int chIndex, EventArgs e);
        public delegate void EventNewLineDelegate(int chIndex, int chModes, int charnumber, EventArgs e);
        public delegate void EventTouchTlWpChangeDelegate(int chIndex, bool touch, EventArgs e);
        public delegate void EventRadiusCorrCellDelegate(int chIndex, int RadiusCell, EventArgs e);
        public delegate void EventLengthCorrCellDelegate(int chIndex, int LengthCell, EventArgs e);
        public delegate void EventSetFeedDelegate(int chIndex, double SetFeed, EventArgs e);
        public delegate void EventINTDDelegate(int chIndex, EventArgs e);
        
        public delegate void EventDisOvrDelegate(int chIndex, EventArgs e);
        
        public delegate void EventCommonOffsetIsDelegate(int chIndex, EventArgs e);
        public delegate void EventOperationModesDelegate(int chIndex, int chModes, EventArgs e);

        public delegate void EventOperationTestDelegate(int chIndex, EventArgs e);
        public delegate void EventOperationDryRunDelegate(int chIndex, EventArgs e);
        /// <summary>
        /// The increment value is passed directly as a double, with no EventArgs.
        /// </summary>
        public delegate void EventIncrValDelegate(int chIndex, double incVal);
        public delegate void EventOverrideDelegate(int chIndex, EventArgs e);
        public delegate void EventFeedChangeMMRotDelegate(int chIndex, EventArgs e);

        /// <summary>
        /// Sequential layout keeps the fields in declaration order, so the struct can be matched
        /// field by field with a native layout; the CharSet setting only affects string or char
        /// fields, and this struct has none.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public struct sWOffsErr
        {
            /// <summary>
            /// Read errors come first as 64-, 32- and 16-bit fields for offset, rotation and
            /// comment, and the write errors below repeat the same three widths.
            /// </summary>
            public UInt64 ReadErr_Offset;
            public UInt32 ReadErr_Rotate;
            public UInt16 ReadErr_Comment;

            public UInt64 WriteErr_Offset;
            public UInt32 WriteErr_Rotate;
            public UInt16 WriteErr_Comment;
        }

        /// <summary>
        /// No StructLayout is given, but C# structs default to sequential layout, so the three
        /// 4-byte floats take 12 bytes in X, Y, Z order.
        /// </summary>
        public struct point3D
        {
            public Single X;
            public Single Y;
            public Single Z;
        }

        // взять состояние осей и шпинделей(ов)
        public delegate void AxDataDelegate(tAxData[] _axData);
        // взять состояние осей и шпинделей(ов)
        public delegate void SpDataDelegate(tSpData[] _spData);
    }
}
