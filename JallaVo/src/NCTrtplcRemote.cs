/*
 * Wraps each numbered controller operation in a public static method that follows the same basic
 * sequence: create a private sequential struct with new(), call its Init to set the method number
 * and the sParData headers, copy the arguments into the data fields, pass the struct to
 * NCTrtClient.Client.TransferData, and read the return field or any written-back field only when
 * the transfer reports success. The only shared state is the static M_ fields that every Init
 * reads and the client reached through NCTrtClient.Client. The calls fall into a few shapes: value
 * results returned directly, void commands whose transfer result is dropped, ref or out parameters
 * copied back from the reply, strings turned into caller-owned BSTRs, and GetIoPorts, which sends
 * one struct and receives a different, larger one. Fixed-size marshalling ties every header Length
 * to its field's unmanaged size: 4 for Int32 and UInt32, 8 for Double, 1 for a U1 bool or a Byte,
 * and 1024 for a 512-char string block.
 */
using System;
using System.Runtime.InteropServices;

namespace JallaVo
{
    namespace ZalvaRen
    {
        /// <summary>
        /// Static wrappers for the controller's numbered remote calls (3001 to 3079). Each call
        /// fills a private request struct in wire order and hands it to
        /// NCTrtClient.Client.TransferData, which sends it and writes the reply back into the same
        /// struct. When the transfer reports failure, a wrapper returns a fixed fallback (0, false
        /// or Stopped), so callers cannot tell a failed transfer from a controller result that has
        /// the same value.
        /// </summary>
        public static class NCTrtplcRemote
        {
            /// <summary>
            /// Sequential layout makes the field order the wire order. Each parameter is a sParData
            /// header followed by its data field, and the return header comes last. Adding,
            /// removing or reordering fields changes the message the controller parses.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3001
            {
                /// <summary>
                /// The leading sBuffData carries the method number and the parameter count.
                /// NumOfParams counts every header after it, including the return header: here 1
                /// string plus 1 return gives 2.
                /// </summary>
                public sBuffData MethodID;
                /// <summary>
                /// Header for the file name. Init sets it to d_in with Length 1024, so the
                /// controller knows how many bytes of name data follow it.
                /// </summary>
                public sParData NVRamFileName_Head;
                /// <summary>
                /// Under CharSet.Unicode, ByValTStr with SizeConst 512 gives a fixed block of 512
                /// UTF-16 chars, which is 1024 bytes. That is why the header Length is 1024. Longer
                /// names are cut to fit the block together with the terminating null.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
                public String NVRamFileName_Data;
                /// <summary>
                /// The return header is placed after every input, so the result slot is the last
                /// field of the request. d_ret marks it as the value the controller writes back.
                /// </summary>
                public sParData Return_Head;
                /// <summary>
                /// Four bytes, matching Return_Head.Length 4. PlcSaveNVRam reads it only after
                /// TransferData returns true.
                /// </summary>
                public Int32 Return_Data;

                /// <summary>
                /// Init must run before the data fields are filled in. The request is built with
                /// new(), so every header field Init does not set stays zero.
                /// </summary>
                public void Init()
                {
                    // The method number is read from the static field each time Init runs, so a
                    // request carries whatever M_PlcSaveNVRam holds at that moment, which is 3001
                    // by its initializer.
                    MethodID.MethodID = M_PlcSaveNVRam;
                    // 2 counts the name header and the return header. The leading sBuffData block
                    // is not part of the count.
                    MethodID.NumOfParams = (UInt32) 2;
                    // d_in marks the name as data going to the controller.
                    NVRamFileName_Head.Dir = eDataDir.d_in;
                    // 1024 bytes is 512 chars times 2 bytes. It must stay in step with SizeConst
                    // above.
                    NVRamFileName_Head.Length = 1024;
                    // d_ret identifies the slot for the Int32 result. The void-style calls further
                    // down use d_void here instead.
                    Return_Head.Dir = eDataDir.d_ret;
                    // 4 is the size of the Int32 in Return_Data.
                    Return_Head.Length = 4;
                    // new() has already zeroed this field, so the assignment only changes anything
                    // if Init is called on a struct that already holds a reply.
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Asks the controller to write its non-volatile memory to the named file. Returns the
            /// controller's Int32 result, or 0 when the transfer fails.
            /// </summary>
            public static Int32 PlcSaveNVRam([MarshalAs(UnmanagedType.LPWStr)] string NVRamFileName)
            {
                s_3001 i;
                // Each call gets its own value-type local, so no reply data from an earlier call
                // can carry over into this request.
                i = new s_3001();
                i.Init();
                // ByValTStr applies only when the struct is marshalled, so the managed field
                // itself holds the full string however long it is. Only the marshalled copy is
                // limited to the fixed block.
                i.NVRamFileName_Data = NVRamFileName;
                // TransferData takes the struct by ref, so on success Return_Data holds the value
                // the controller wrote back.
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // Nothing here interprets the result. The caller gets the controller's Int32
                    // exactly as it came back.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Same wire shape as s_3001. Only the method number differs.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3002
            {
                /// <summary>
                /// This is the same leading block as every request. Init fills it with
                /// M_PlcLoadNVRam and a count of 2.
                /// </summary>
                public sBuffData MethodID;
                public sParData NVRamFileName_Head;
                /// <summary>
                /// 512 UTF-16 chars gives the same 1024 bytes that Init writes into
                /// NVRamFileName_Head.Length. If one changes without the other, the header and the
                /// data no longer agree.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
                public String NVRamFileName_Data;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // M_PlcLoadNVRam is 3002 by its initializer, one above the save call.
                    MethodID.MethodID = M_PlcLoadNVRam;
                    MethodID.NumOfParams = (UInt32) 2;
                    NVRamFileName_Head.Dir = eDataDir.d_in;
                    // 1024 bytes for the 512-char block, as in s_3001.
                    NVRamFileName_Head.Length = 1024;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Asks the controller to load non-volatile memory from the named file. Returns its
            /// result, or 0 when the transfer fails.
            /// </summary>
            public static Int32 PlcLoadNVRam([MarshalAs(UnmanagedType.LPWStr)] string NVRamFileName)
            {
                s_3002 i;
                i = new s_3002();
                i.Init();
                // The name is the only input. Return_Data keeps the zero that Init gave it until
                // the reply overwrites it.
                i.NVRamFileName_Data = NVRamFileName;
                // No try or catch surrounds the transfer. Any exception thrown by TransferData
                // therefore reaches the caller instead of turning into the 0 fallback.
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // Reached only in the true branch, after the reply has been written into i.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// The layout and header lengths follow the same one-string-plus-return pattern as the
            /// NVRam calls.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3003
            {
                /// <summary>
                /// Method block first, then the program name header and its data, then the return
                /// header and its Int32.
                /// </summary>
                public sBuffData MethodID;
                public sParData PlcName_Head;
                /// <summary>
                /// With SizeConst 512 a name can hold at most 511 characters before the terminating
                /// null. A 600-character name therefore arrives cut to its first 511 characters.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
                public String PlcName_Data;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3003 unless M_StartPlc has been reassigned.
                    MethodID.MethodID = M_StartPlc;
                    MethodID.NumOfParams = (UInt32) 2;
                    PlcName_Head.Dir = eDataDir.d_in;
                    // Same 1024-byte length as the NVRam name blocks, kept in step with SizeConst
                    // 512.
                    PlcName_Head.Length = 1024;
                    Return_Head.Dir = eDataDir.d_ret;
                    // 4 bytes for the Int32 result.
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Starts the logic program named by PlcName. The name is carried in a fixed 512-char
            /// block. Returns the controller's result, or 0 when the transfer fails.
            /// </summary>
            public static Int32 StartPlc([MarshalAs(UnmanagedType.LPWStr)] string PlcName)
            {
                s_3003 i;
                i = new s_3003();
                i.Init();
                // The name is copied with no null or length check here. A null string is handed to
                // the marshaller as it is.
                i.PlcName_Data = PlcName;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // Returned as the controller sent it. No mapping to an enum or an error code
                    // is done.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// A request with no inputs: only the method block and a 4-byte return. NumOfParams is
            /// therefore 1.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3004
            {
                /// <summary>
                /// Only two parts follow the method number: the return header and its Int32.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3004 unless M_StopPlc has been reassigned.
                    MethodID.MethodID = M_StopPlc;
                    // With no inputs the count is 1, the return header alone.
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Stops the logic program. Returns 0 when the transfer fails.
            /// </summary>
            public static Int32 StopPlc()
            {
                s_3004 i;
                i = new s_3004();
                // Init is the only setup, because StopPlc has no arguments to copy in.
                i.Init();
                // The struct goes out with nothing but the method block and the return header.
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The Int32 written back by the controller.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// The return field is typed as the status enum, so it is sized and marshalled as that
            /// enum's underlying type.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3005
            {
                /// <summary>
                /// Same two-part shape as s_3004, but the result field is typed as the PlcStates
                /// enum.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                /// <summary>
                /// A reply value that matches no named PlcStates member is still stored, since an
                /// enum field can hold any value of its underlying type.
                /// </summary>
                public RtInterface.Plc.PlcStates Return_Data;

                public void Init()
                {
                    // Sends 3005 unless M_PlcGetStatus has been reassigned.
                    MethodID.MethodID = M_PlcGetStatus;
                    // 1, because only the return header follows the method block.
                    MethodID.NumOfParams = (UInt32) 1;
                    // d_ret, like the other calls that return a value.
                    Return_Head.Dir = eDataDir.d_ret;
                    // Return_Data is not reset here, so before the transfer it keeps the zero
                    // value that new() gave it.
                    Return_Head.Length = 4;
                }
            }
            /// <summary>
            /// Reports the logic program's state. A failed transfer yields Stopped, so a caller
            /// cannot tell an unreachable controller from a stopped program.
            /// </summary>
            public static RtInterface.Plc.PlcStates PlcGetStatus()
            {
                s_3005 i;
                i = new s_3005();
                i.Init();
                // The transfer result alone decides the branch. The reply is never inspected when
                // TransferData returns false.
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // Return_Data already has the type PlcStates, so the cast leaves the value
                    // unchanged.
                    return (RtInterface.Plc.PlcStates) i.Return_Data;
                }
                else
                {
                    return RtInterface.Plc.PlcStates.Stopped;
                }
            }

            /// <summary>
            /// Two 4-byte inputs plus a 4-byte return. NumOfParams is 3, one for each header after
            /// the method block.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3006
            {
                /// <summary>
                /// Field order is ch, then commandNumber, then the return. This is the order in
                /// which the controller reads them.
                /// </summary>
                public sBuffData MethodID;
                public sParData ch_Head;
                /// <summary>
                /// 4-byte Int32, matching ch_Head.Length.
                /// </summary>
                public Int32 ch_Data;
                public sParData commandNumber_Head;
                /// <summary>
                /// Second 4-byte input.
                /// </summary>
                public Int32 commandNumber_Data;
                public sParData Return_Head;
                /// <summary>
                /// 4-byte result slot that GetCmdOut reads.
                /// </summary>
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3006 unless M_GetCmdOut has been reassigned.
                    MethodID.MethodID = M_GetCmdOut;
                    // Adding or removing an input means changing this count together with the
                    // field list, since it counts every header after the method block.
                    MethodID.NumOfParams = (UInt32) 3;
                    ch_Head.Dir = eDataDir.d_in;
                    // Both inputs use Length 4 because each is an Int32.
                    ch_Head.Length = 4;
                    commandNumber_Head.Dir = eDataDir.d_in;
                    commandNumber_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Sends a channel and a command number and returns the controller's Int32. Returns 0
            /// when the transfer fails.
            /// </summary>
            public static Int32 GetCmdOut(Int32 ch, Int32 commandNumber)
            {
                s_3006 i;
                i = new s_3006();
                i.Init();
                // Inputs are copied after Init. Init leaves the data fields at zero, so an input
                // that is not set goes out as 0.
                i.ch_Data = ch;
                i.commandNumber_Data = commandNumber;
                // On true the reply has overwritten i, including Return_Data.
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The controller's Int32 for this channel and command number.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Request for GetAnalData: the method block, one 4-byte index input and a 4-byte Int32
            /// return, which gives NumOfParams 2.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3007
            {
                public sBuffData MethodID;
                public sParData index_Head;
                /// <summary>
                /// Index value copied from the caller.
                /// </summary>
                public Int32 index_Data;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3007 unless M_GetAnalData has been reassigned.
                    MethodID.MethodID = M_GetAnalData;
                    MethodID.NumOfParams = (UInt32) 2;
                    index_Head.Dir = eDataDir.d_in;
                    // 4 bytes for the Int32 index.
                    index_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the analyser value at index, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetAnalData(Int32 index)
            {
                s_3007 i;
                i = new s_3007();
                i.Init();
                // No range check is made on index here. Whatever Int32 the caller passes is sent.
                i.index_Data = index;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The controller's value for that index.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Seven headers follow the method block: six inputs and the return. Each bool is
            /// marshalled as one byte (U1), which matches its Length of 1.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3008
            {
                /// <summary>
                /// Method block, then six inputs in the order index, id, p1, p2, trig, isTrue, then
                /// the void return.
                /// </summary>
                public sBuffData MethodID;
                public sParData index_Head;
                /// <summary>
                /// First of the four Int32 inputs, each with Length 4.
                /// </summary>
                public Int32 index_Data;
                public sParData id_Head;
                /// <summary>
                /// id follows index. Swapping the two fields would swap what the controller reads
                /// for each.
                /// </summary>
                public Int32 id_Data;
                public sParData p1_Head;
                /// <summary>
                /// p1 and p2 are the third and fourth Int32 inputs.
                /// </summary>
                public Int32 p1_Data;
                public sParData p2_Head;
                public Int32 p2_Data;
                public sParData trig_Head;
                /// <summary>
                /// Without U1 a Boolean field marshals by default as a four-byte Win32 BOOL. That
                /// would no longer match trig_Head.Length 1 and would shift every later field.
                /// </summary>
                [MarshalAs(UnmanagedType.U1)]
                public Boolean trig_Data;
                public sParData isTrue_Head;
                /// <summary>
                /// Same one-byte marshalling as trig_Data.
                /// </summary>
                [MarshalAs(UnmanagedType.U1)]
                public Boolean isTrue_Data;
                public sParData Return_Head;
                /// <summary>
                /// A plain Byte takes one byte without any MarshalAs, which matches
                /// Return_Head.Length 1.
                /// </summary>
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3008 unless M_SetAnalSource has been reassigned.
                    MethodID.MethodID = M_SetAnalSource;
                    // 7 = 4 Int32 inputs + 2 bool inputs + 1 return header.
                    MethodID.NumOfParams = (UInt32) 7;
                    index_Head.Dir = eDataDir.d_in;
                    // Each Int32 input uses Length 4.
                    index_Head.Length = 4;
                    id_Head.Dir = eDataDir.d_in;
                    id_Head.Length = 4;
                    p1_Head.Dir = eDataDir.d_in;
                    p1_Head.Length = 4;
                    p2_Head.Dir = eDataDir.d_in;
                    p2_Head.Length = 4;
                    trig_Head.Dir = eDataDir.d_in;
                    // 1 byte, matching U1 on trig_Data.
                    trig_Head.Length = 1;
                    isTrue_Head.Dir = eDataDir.d_in;
                    // 1 byte, matching U1 on isTrue_Data.
                    isTrue_Head.Length = 1;
                    // d_void marks a call with no result. The single return byte is still part of
                    // the layout, so Length stays 1.
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Configures one analyser source. The call returns nothing, and the result of the
            /// transfer is ignored, so a failed transfer leaves the caller unaware.
            /// </summary>
            public static void SetAnalSource(Int32 index, Int32 id, Int32 p1, Int32 p2, Boolean trig, Boolean isTrue)
            {
                s_3008 i;
                i = new s_3008();
                i.Init();
                // Arguments are copied field by field after Init. The order of these assignments
                // does not matter; only the order of the fields in the struct does.
                i.index_Data = index;
                i.id_Data = id;
                i.p1_Data = p1;
                i.p2_Data = p2;
                // Each bool becomes a single byte when marshalled: 0 for false and 1 for true.
                i.trig_Data = trig;
                i.isTrue_Data = isTrue;
                // The bool from TransferData is discarded and no reply field is read, so the
                // wrapper ends the same way whether or not the controller got the request.
                NCTrtClient.Client.TransferData(ref i);
            }

            /// <summary>
            /// The void-call shape shared by several commands: the method block plus a one-byte
            /// d_void return.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3009
            {
                /// <summary>
                /// No inputs: just the method block and a one-byte return slot.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                /// <summary>
                /// Kept so that the layout has a byte behind Return_Head, even though nothing reads
                /// it.
                /// </summary>
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3009 unless M_ResetAnalParameters has been reassigned.
                    MethodID.MethodID = M_ResetAnalParameters;
                    // 1, the return header, since there are no inputs.
                    MethodID.NumOfParams = (UInt32) 1;
                    // d_void marks that no result is expected.
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Resets analyser parameters on the controller. The result of the transfer is ignored.
            /// </summary>
            public static void ResetAnalParameters()
            {
                s_3009 i;
                i = new s_3009();
                // Init is the whole setup, since the call carries no arguments.
                i.Init();
                // The transfer result is dropped, so a caller cannot learn whether the reset
                // reached the controller.
                NCTrtClient.Client.TransferData(ref i);
            }

            /// <summary>
            /// Same void-call layout as s_3009, sent under M_StartAnal.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3010
            {
                public sBuffData MethodID;
                public sParData Return_Head;
                /// <summary>
                /// One-byte placeholder for the d_void return.
                /// </summary>
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3010 unless M_StartAnal has been reassigned.
                    MethodID.MethodID = M_StartAnal;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Starts the analyser. The result of the transfer is ignored.
            /// </summary>
            public static void StartAnal()
            {
                s_3010 i;
                i = new s_3010();
                i.Init();
                // The transfer result is discarded, as for the other void commands.
                NCTrtClient.Client.TransferData(ref i);
            }

            /// <summary>
            /// Void-call layout again, this time for M_StopAnal.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3011
            {
                public sBuffData MethodID;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // 3011 by the field's initializer.
                    MethodID.MethodID = M_StopAnal;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Stops the analyser. The result of the transfer is ignored.
            /// </summary>
            public static void StopAnal()
            {
                s_3011 i;
                i = new s_3011();
                i.Init();
                // No result is checked, so StopAnal gives no sign of a failed transfer.
                NCTrtClient.Client.TransferData(ref i);
            }

            /// <summary>
            /// A bool return marshalled as one byte (U1) so that it fits the 1-byte return Length.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3012
            {
                /// <summary>
                /// Bool-result shape: the method block, the return header and one U1 byte.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                /// <summary>
                /// U1 maps one byte to a Boolean: 0 reads as false and any nonzero byte as true.
                /// </summary>
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3012 unless M_GetAnalTrig has been reassigned.
                    MethodID.MethodID = M_GetAnalTrig;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    // 1 byte, the U1 size of Return_Data.
                    Return_Head.Length = (Int32) 1;
                    // false is also the value new() left in the field.
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Returns the analyser trigger flag, or false when the transfer fails.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public static Boolean GetAnalTrig()
            {
                s_3012 i;
                i = new s_3012();
                i.Init();
                // Only a true transfer result lets the reply value through.
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The reply byte, read as a bool.
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3013
            {
                /// <summary>
                /// Same bool-result shape as s_3012, for M_GetAnalReady.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // 3013 by the field's initializer.
                    MethodID.MethodID = M_GetAnalReady;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    // One byte, matching U1.
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Returns the analyser ready flag, or false when the transfer fails.
            /// </summary>
            public static Boolean GetAnalReady()
            {
                s_3013 i;
                i = new s_3013();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The controller's byte, read as a bool.
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3014
            {
                /// <summary>
                /// Int32-result shape: the method block, the return header and a 4-byte Int32, so
                /// NumOfParams is 1.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3014 unless M_GetAnalTrigTime has been reassigned.
                    MethodID.MethodID = M_GetAnalTrigTime;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    // 4 bytes for the Int32 time value.
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the analyser trigger time, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetAnalTrigTime()
            {
                s_3014 i;
                i = new s_3014();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The time as the controller reports it. No unit conversion is done here.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3015
            {
                /// <summary>
                /// Same Int32-result shape as s_3014.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3015 unless M_GetAnalStopTime has been reassigned.
                    MethodID.MethodID = M_GetAnalStopTime;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the analyser stop time, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetAnalStopTime()
            {
                s_3015 i;
                i = new s_3015();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // Passed through without conversion.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3016
            {
                /// <summary>
                /// Int32-result shape for the buffer size query.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3016 unless M_GetSizeOfAnalPuff has been reassigned.
                    MethodID.MethodID = M_GetSizeOfAnalPuff;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the size the controller reports for the analyser buffer, or 0 when the
            /// transfer fails.
            /// </summary>
            public static Int32 GetSizeOfAnalPuff()
            {
                s_3016 i;
                i = new s_3016();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // A caller that sizes an array from this value gets a zero-length array after
                    // a failed transfer.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3017
            {
                /// <summary>
                /// Bool-result shape with U1, as in s_3012.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3017 unless M_GetAnalStart has been reassigned.
                    MethodID.MethodID = M_GetAnalStart;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    // 1 byte for the U1 bool.
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Returns the analyser start flag, or false when the transfer fails.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public static Boolean GetAnalStart()
            {
                s_3017 i;
                i = new s_3017();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The reply byte, read as a bool.
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3018
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3018 unless M_GetAnalTime has been reassigned.
                    MethodID.MethodID = M_GetAnalTime;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the analyser time, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetAnalTime()
            {
                s_3018 i;
                i = new s_3018();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // Returned without conversion.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3019
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3019 unless M_GetAnalCycle has been reassigned.
                    MethodID.MethodID = M_GetAnalCycle;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the analyser cycle value, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetAnalCycle()
            {
                s_3019 i;
                i = new s_3019();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The cycle value as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// One 4-byte index input and a one-byte bool return.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3020
            {
                public sBuffData MethodID;
                public sParData index_Head;
                /// <summary>
                /// The index sent to the controller.
                /// </summary>
                public Int32 index_Data;
                public sParData Return_Head;
                /// <summary>
                /// U1 return, 1 byte.
                /// </summary>
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3020 unless M_GetAnalUsed has been reassigned.
                    MethodID.MethodID = M_GetAnalUsed;
                    // 2 = index header + return header.
                    MethodID.NumOfParams = (UInt32) 2;
                    index_Head.Dir = eDataDir.d_in;
                    index_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_ret;
                    // 1 byte because Return_Data is a U1 bool, unlike the 4-byte Int32 returns.
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Sends index and returns the controller's flag for it, or false when the transfer
            /// fails. The return attribute matters only when this method is called through interop
            /// marshalling; a managed caller simply receives a Boolean.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public static Boolean GetAnalUsed(Int32 index)
            {
                s_3020 i;
                i = new s_3020();
                i.Init();
                // index is copied in after Init, so the headers are already set when the value is
                // added.
                i.index_Data = index;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3021
            {
                public sBuffData MethodID;
                /// <summary>
                /// One U1 bool input followed by the void return.
                /// </summary>
                public sParData plc_Head;
                /// <summary>
                /// Marshals as one byte, matching plc_Head.Length 1.
                /// </summary>
                [MarshalAs(UnmanagedType.U1)]
                public Boolean plc_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3021 unless M_SetAnalTime has been reassigned.
                    MethodID.MethodID = M_SetAnalTime;
                    // 2 = plc header + return header.
                    MethodID.NumOfParams = (UInt32) 2;
                    plc_Head.Dir = eDataDir.d_in;
                    plc_Head.Length = 1;
                    // d_void, so no result is read back.
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Sends the plc flag to the controller. The result of the transfer is ignored.
            /// </summary>
            public static void SetAnalTime(Boolean plc)
            {
                s_3021 i;
                i = new s_3021();
                i.Init();
                // true goes out as 1 and false as 0.
                i.plc_Data = plc;
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3022
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3022 unless M_GetNumberOfData has been reassigned.
                    MethodID.MethodID = M_GetNumberOfData;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the controller's data count, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetNumberOfData()
            {
                s_3022 i;
                i = new s_3022();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The count is returned as the controller sent it. A negative value is not
                    // filtered out.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3023
            {
                /// <summary>
                /// Int32-result shape, the same as s_3022 apart from the method number.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3023 unless M_GetInitNumberOfData has been reassigned.
                    MethodID.MethodID = M_GetInitNumberOfData;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the controller's initial data count, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetInitNumberOfData()
            {
                s_3023 i;
                i = new s_3023();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // Passed through unchanged.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// The 8-byte Double field travels between the two Int32 inputs and the return. Its
            /// value is copied back to the caller after a successful transfer.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3024
            {
                public sBuffData MethodID;
                /// <summary>
                /// The inputs ch and index come first, 4 bytes each.
                /// </summary>
                public sParData ch_Head;
                public Int32 ch_Data;
                public sParData index_Head;
                public Int32 index_Data;
                /// <summary>
                /// Marked d_in with Length 8. GetData still reads ret_Data back from the reply on
                /// success.
                /// </summary>
                public sParData ret_Head;
                /// <summary>
                /// A Double is 8 bytes, hence ret_Head.Length 8.
                /// </summary>
                public Double ret_Data;
                public sParData Return_Head;
                /// <summary>
                /// One-byte U1 bool result.
                /// </summary>
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3024 unless M_GetData has been reassigned.
                    MethodID.MethodID = M_GetData;
                    // 4 = ch, index, ret and the return header.
                    MethodID.NumOfParams = (UInt32) 4;
                    ch_Head.Dir = eDataDir.d_in;
                    ch_Head.Length = 4;
                    index_Head.Dir = eDataDir.d_in;
                    index_Head.Length = 4;
                    ret_Head.Dir = eDataDir.d_in;
                    // 8 bytes for the Double.
                    ret_Head.Length = 8;
                    Return_Head.Dir = eDataDir.d_ret;
                    // 1 byte, the U1 size of Return_Data.
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Fetches one Double for channel ch at index. On success ret receives the reply's
            /// value and the controller's flag is returned. On failure the result is false and ret
            /// keeps the caller's value.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public static Boolean GetData(Int32 ch, Int32 index, ref Double ret)
            {
                s_3024 i;
                i = new s_3024();
                i.Init();
                // Both values are sent as given, with no range check.
                i.ch_Data = ch;
                i.index_Data = index;
                // ret goes out with the caller's value and is replaced only on success.
                i.ret_Data = ret;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // ret is updated before the flag is returned, so even a false flag from the
                    // controller still replaces the caller's value.
                    ret = i.ret_Data;
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3025
            {
                public sBuffData MethodID;
                /// <summary>
                /// A Double slot placed before the void return. GetSamplingRate sends it as 0 and
                /// reads it back.
                /// </summary>
                public sParData ret_Head;
                public Double ret_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3025 unless M_GetSamplingRate has been reassigned.
                    MethodID.MethodID = M_GetSamplingRate;
                    // 2 = ret header + return header.
                    MethodID.NumOfParams = (UInt32) 2;
                    ret_Head.Dir = eDataDir.d_in;
                    // 8 bytes for the Double.
                    ret_Head.Length = 8;
                    // d_void: the value comes back in ret_Data, not in the return slot.
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// On a failed transfer ret stays 0, because it is assigned before the call.
            /// </summary>
            public static void GetSamplingRate(out Double ret)
            {
                s_3025 i;
                i = new s_3025();
                // An out parameter must be assigned on every path, so it is set to 0 before the
                // transfer rather than in the failure branch.
                ret = 0;

                // Init runs after ret is set. The two do not interact, since ret is the caller's
                // variable and not a field of i.
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // ret_Data went out as the zero that new() gave it, because nothing assigns it
                    // before the transfer. After success it holds the reply value.
                    ret = i.ret_Data;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3026
            {
                public sBuffData MethodID;
                /// <summary>
                /// Double input, 8 bytes.
                /// </summary>
                public sParData value_Head;
                public Double value_Data;
                public sParData Return_Head;
                /// <summary>
                /// U1 bool result, 1 byte.
                /// </summary>
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3026 unless M_SetSamplingRate has been reassigned.
                    MethodID.MethodID = M_SetSamplingRate;
                    MethodID.NumOfParams = (UInt32) 2;
                    value_Head.Dir = eDataDir.d_in;
                    // 8 bytes for the Double value.
                    value_Head.Length = 8;
                    // d_ret here, unlike the matching get call, because this call returns a flag.
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Sends value as an 8-byte Double and returns the controller's flag, or false when the
            /// transfer fails. No range check is made on value here.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public static Boolean SetSamplingRate(Double value)
            {
                s_3026 i;
                i = new s_3026();
                i.Init();
                // NaN and the infinities are copied into the struct like any other Double.
                i.value_Data = value;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3027
            {
                /// <summary>
                /// Same layout as s_3025, under M_GetBaseSamplingRate.
                /// </summary>
                public sBuffData MethodID;
                public sParData ret_Head;
                public Double ret_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // 3027 by the field's initializer.
                    MethodID.MethodID = M_GetBaseSamplingRate;
                    MethodID.NumOfParams = (UInt32) 2;
                    // Double slot, 8 bytes.
                    ret_Head.Dir = eDataDir.d_in;
                    ret_Head.Length = 8;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Same pattern as GetSamplingRate: ret is 0 unless the transfer succeeds.
            /// </summary>
            public static void GetBaseSamplingRate(out Double ret)
            {
                s_3027 i;
                i = new s_3027();
                ret = 0;

                i.Init();
                // ret_Data goes out as zero, and only the reply can change it.
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The reply's Double replaces the 0 set earlier.
                    ret = i.ret_Data;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3028
            {
                /// <summary>
                /// Double-out layout again, for M_GetSecPerDivX.
                /// </summary>
                public sBuffData MethodID;
                public sParData ret_Head;
                public Double ret_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // 3028 by the field's initializer.
                    MethodID.MethodID = M_GetSecPerDivX;
                    MethodID.NumOfParams = (UInt32) 2;
                    ret_Head.Dir = eDataDir.d_in;
                    // 8 bytes for the Double.
                    ret_Head.Length = 8;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// ret is 0 unless the transfer succeeds.
            /// </summary>
            public static void GetSecPerDivX(out Double ret)
            {
                s_3028 i;
                i = new s_3028();
                ret = 0;

                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The reply's Double, copied only on success.
                    ret = i.ret_Data;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3029
            {
                /// <summary>
                /// Double input with a void return.
                /// </summary>
                public sBuffData MethodID;
                public sParData value_Head;
                public Double value_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3029 unless M_SetSecPerDivX has been reassigned.
                    MethodID.MethodID = M_SetSecPerDivX;
                    MethodID.NumOfParams = (UInt32) 2;
                    value_Head.Dir = eDataDir.d_in;
                    // 8 bytes for the Double value.
                    value_Head.Length = 8;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Sends the seconds-per-division value. The result of the transfer is ignored.
            /// </summary>
            public static void SetSecPerDivX(Double value)
            {
                s_3029 i;
                i = new s_3029();
                i.Init();
                // Copied after Init and sent as is.
                i.value_Data = value;
                // The transfer result is discarded.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3030
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3030 unless M_GetCounter has been reassigned.
                    MethodID.MethodID = M_GetCounter;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the controller counter, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetCounter()
            {
                s_3030 i;
                i = new s_3030();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The counter value as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3031
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3031 unless M_GetCountCikl has been reassigned.
                    MethodID.MethodID = M_GetCountCikl;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the cycle count, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetCountCikl()
            {
                s_3031 i;
                i = new s_3031();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // Passed through unchanged.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3032
            {
                /// <summary>
                /// Double-out layout for M_GetPixelPerDiv.
                /// </summary>
                public sBuffData MethodID;
                public sParData ret_Head;
                public Double ret_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // 3032 by the field's initializer.
                    MethodID.MethodID = M_GetPixelPerDiv;
                    MethodID.NumOfParams = (UInt32) 2;
                    ret_Head.Dir = eDataDir.d_in;
                    // 8 bytes for the Double.
                    ret_Head.Length = 8;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// ret is 0 unless the transfer succeeds.
            /// </summary>
            public static void GetPixelPerDiv(out Double ret)
            {
                s_3032 i;
                i = new s_3032();
                ret = 0;

                i.Init();
                // The transfer result alone decides whether ret is overwritten.
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    ret = i.ret_Data;
                }
            }

            /// <summary>
            /// Two Int32 inputs followed by two UInt32 inputs, each 4 bytes, then the void return:
            /// 5 headers in all.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3033
            {
                public sBuffData MethodID;
                public sParData ch_Head;
                /// <summary>
                /// ch and reg are Int32. param1 and param2 below are UInt32.
                /// </summary>
                public Int32 ch_Data;
                public sParData reg_Head;
                public Int32 reg_Data;
                public sParData param1_Head;
                /// <summary>
                /// A UInt32 is also 4 bytes, so param1_Head uses the same Length 4 as the Int32
                /// inputs.
                /// </summary>
                public UInt32 param1_Data;
                public sParData param2_Head;
                public UInt32 param2_Data;
                public sParData Return_Head;
                /// <summary>
                /// One-byte void return slot.
                /// </summary>
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3033 unless M_SetSource has been reassigned.
                    MethodID.MethodID = M_SetSource;
                    MethodID.NumOfParams = (UInt32) 5;
                    ch_Head.Dir = eDataDir.d_in;
                    ch_Head.Length = 4;
                    reg_Head.Dir = eDataDir.d_in;
                    reg_Head.Length = 4;
                    param1_Head.Dir = eDataDir.d_in;
                    param1_Head.Length = 4;
                    param2_Head.Dir = eDataDir.d_in;
                    param2_Head.Length = 4;
                    // d_void, so nothing is read back.
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Assigns a source to a scope channel. The result of the transfer is ignored.
            /// </summary>
            public static void SetSource(Int32 ch, Int32 reg, UInt32 param1, UInt32 param2)
            {
                s_3033 i;
                i = new s_3033();
                i.Init();
                i.ch_Data = ch;
                i.reg_Data = reg;
                // param1 and param2 keep their full UInt32 range. A value such as 3000000000,
                // above Int32.MaxValue, is sent without any sign change.
                i.param1_Data = param1;
                i.param2_Data = param2;
                // The transfer result is discarded.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3034
            {
                /// <summary>
                /// Void-call layout for M_Start.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // 3034 by the field's initializer.
                    MethodID.MethodID = M_Start;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Starts the scope. The result of the transfer is ignored.
            /// </summary>
            public static void Start()
            {
                s_3034 i;
                i = new s_3034();
                i.Init();
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3035
            {
                /// <summary>
                /// Void-call layout for M_Stop.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // 3035 by the field's initializer.
                    MethodID.MethodID = M_Stop;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Stops the scope. The result of the transfer is ignored.
            /// </summary>
            public static void Stop()
            {
                s_3035 i;
                i = new s_3035();
                i.Init();
                // The transfer result is dropped, so a failed stop is not reported.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3036
            {
                /// <summary>
                /// One Int32 channel input and a void return.
                /// </summary>
                public sBuffData MethodID;
                public sParData ch_Head;
                public Int32 ch_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3036 unless M_SetTrig has been reassigned.
                    MethodID.MethodID = M_SetTrig;
                    // 2 = ch header + return header.
                    MethodID.NumOfParams = (UInt32) 2;
                    ch_Head.Dir = eDataDir.d_in;
                    ch_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Selects the trigger channel. The result of the transfer is ignored.
            /// </summary>
            public static void SetTrig(Int32 ch)
            {
                s_3036 i;
                i = new s_3036();
                i.Init();
                // ch goes out as given.
                i.ch_Data = ch;
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3037
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3037 unless M_GetTrig has been reassigned.
                    MethodID.MethodID = M_GetTrig;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the trigger channel, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetTrig()
            {
                s_3037 i;
                i = new s_3037();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The channel from the reply. A failed transfer also gives 0, so channel 0 and
                    // a failure look alike.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3038
            {
                /// <summary>
                /// Double input with a void return.
                /// </summary>
                public sBuffData MethodID;
                public sParData level_Head;
                public Double level_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3038 unless M_SetTriggerLevel has been reassigned.
                    MethodID.MethodID = M_SetTriggerLevel;
                    MethodID.NumOfParams = (UInt32) 2;
                    level_Head.Dir = eDataDir.d_in;
                    // 8 bytes for the Double.
                    level_Head.Length = 8;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Sends the trigger level as an 8-byte Double. The result of the transfer is ignored.
            /// </summary>
            public static void SetTriggerLevel(Double level)
            {
                s_3038 i;
                i = new s_3038();
                i.Init();
                // The level is sent without any range check.
                i.level_Data = level;
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3039
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3039 unless M_GetNumberOfChannels has been reassigned.
                    MethodID.MethodID = M_GetNumberOfChannels;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the channel count, or 0 when the transfer fails. A caller that loops up to
            /// this value does nothing when the controller cannot be reached.
            /// </summary>
            public static Int32 GetNumberOfChannels()
            {
                s_3039 i;
                i = new s_3039();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The count as the controller reports it.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3040
            {
                /// <summary>
                /// Void-call layout for M_Init.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // 3040 by the field's initializer.
                    MethodID.MethodID = M_Init;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Sends the scope init command. The result of the transfer is ignored.
            /// </summary>
            public static void Init()
            {
                s_3040 i;
                i = new s_3040();
                // i.Init() resolves to the s_3040 instance method, not to this static Init,
                // because it is called on the struct value i.
                i.Init();
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3041
            {
                /// <summary>
                /// Void-call layout for M_ResetParameters.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // 3041 by the field's initializer.
                    MethodID.MethodID = M_ResetParameters;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Resets scope parameters. The result of the transfer is ignored.
            /// </summary>
            public static void ResetParameters()
            {
                s_3041 i;
                i = new s_3041();
                i.Init();
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3042
            {
                public sBuffData MethodID;
                /// <summary>
                /// One Int32 input and a void return.
                /// </summary>
                public sParData value_Head;
                public Int32 value_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3042 unless M_SetCtrlWidth has been reassigned.
                    MethodID.MethodID = M_SetCtrlWidth;
                    MethodID.NumOfParams = (UInt32) 2;
                    value_Head.Dir = eDataDir.d_in;
                    // 4 bytes for the Int32.
                    value_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// The result of the transfer is ignored.
            /// </summary>
            public static void SetCtrlWidth(Int32 value)
            {
                s_3042 i;
                i = new s_3042();
                i.Init();
                // Sent as given.
                i.value_Data = value;
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3043
            {
                public sBuffData MethodID;
                /// <summary>
                /// One U1 bool input, then the void return.
                /// </summary>
                public sParData value_Head;
                /// <summary>
                /// One byte, matching value_Head.Length 1.
                /// </summary>
                [MarshalAs(UnmanagedType.U1)]
                public Boolean value_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3043 unless M_SetTriggerValueUp has been reassigned.
                    MethodID.MethodID = M_SetTriggerValueUp;
                    MethodID.NumOfParams = (UInt32) 2;
                    value_Head.Dir = eDataDir.d_in;
                    value_Head.Length = 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// The bool is sent as one byte (U1, Length 1). The result of the transfer is ignored.
            /// </summary>
            public static void SetTriggerValueUp(Boolean value)
            {
                s_3043 i;
                i = new s_3043();
                i.Init();
                // true goes out as 1 and false as 0.
                i.value_Data = value;
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3044
            {
                /// <summary>
                /// Bool-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3044 unless M_GetTriggerManual has been reassigned.
                    MethodID.MethodID = M_GetTriggerManual;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    // 1 byte, the U1 size.
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Returns the reply's one-byte flag as a Boolean, or false when the transfer fails.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public static Boolean GetTriggerManual()
            {
                s_3044 i;
                i = new s_3044();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3045
            {
                /// <summary>
                /// One U1 bool input with a void return, the same shape as s_3043.
                /// </summary>
                public sBuffData MethodID;
                public sParData value_Head;
                [MarshalAs(UnmanagedType.U1)]
                public Boolean value_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3045 unless M_SetTriggerManual has been reassigned.
                    MethodID.MethodID = M_SetTriggerManual;
                    MethodID.NumOfParams = (UInt32) 2;
                    value_Head.Dir = eDataDir.d_in;
                    // 1 byte for the U1 bool.
                    value_Head.Length = 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// The bool is sent as one byte. The result of the transfer is ignored.
            /// </summary>
            public static void SetTriggerManual(Boolean value)
            {
                s_3045 i;
                i = new s_3045();
                i.Init();
                i.value_Data = value;
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3046
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3046 unless M_GetTrigPosition has been reassigned.
                    MethodID.MethodID = M_GetTrigPosition;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the trigger position, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetTrigPosition()
            {
                s_3046 i;
                i = new s_3046();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The position as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3047
            {
                /// <summary>
                /// Bool-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3047 unless M_GetReady has been reassigned.
                    MethodID.MethodID = M_GetReady;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Returns the reply's flag, or false when the transfer fails. A false reply and an
            /// unreachable controller give the same answer.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public static Boolean GetReady()
            {
                s_3047 i;
                i = new s_3047();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3048
            {
                /// <summary>
                /// Bool-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3048 unless M_GetTrigged has been reassigned.
                    MethodID.MethodID = M_GetTrigged;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Returns the reply's flag, or false when the transfer fails.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public static Boolean GetTrigged()
            {
                s_3048 i;
                i = new s_3048();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// The same string-in shape as the NVRam calls: 512 Unicode chars, 1024 bytes.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3049
            {
                public sBuffData MethodID;
                public sParData symbName_Head;
                /// <summary>
                /// The same 512-char block as the other name fields, cut to 511 chars plus the null
                /// when marshalled.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
                public String symbName_Data;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3049 unless M_GetScopeId has been reassigned.
                    MethodID.MethodID = M_GetScopeId;
                    MethodID.NumOfParams = (UInt32) 2;
                    symbName_Head.Dir = eDataDir.d_in;
                    // 1024 = 512 × 2, tied to SizeConst.
                    symbName_Head.Length = 1024;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Looks up a scope id by symbol name. Returns 0 when the transfer fails.
            /// </summary>
            public static Int32 GetScopeId(String symbName)
            {
                s_3049 i;
                i = new s_3049();
                i.Init();
                // The wire form of the name comes from the ByValTStr field, not from any attribute
                // on the parameter, so a long name is cut to 511 chars here as well.
                i.symbName_Data = symbName;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // An id of 0 from the controller and a failed transfer give the same result.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3050
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3050 unless M_GetNumberOfScopeSymb has been reassigned.
                    MethodID.MethodID = M_GetNumberOfScopeSymb;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the number of scope symbols, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetNumberOfScopeSymb()
            {
                s_3050 i;
                i = new s_3050();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The count as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// symb_Data is a fixed 512-char block that the controller fills in. It is read back
            /// after a successful transfer.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3051
            {
                public sBuffData MethodID;
                public sParData id_Head;
                /// <summary>
                /// id, 4 bytes, is the only value the caller supplies.
                /// </summary>
                public Int32 id_Data;
                public sParData symb_Head;
                /// <summary>
                /// 512 UTF-16 chars, 1024 bytes. The wrapper never assigns this field before the
                /// transfer.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
                public String symb_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3051 unless M_GetSymbNameRtScope has been reassigned.
                    MethodID.MethodID = M_GetSymbNameRtScope;
                    // 3 = id, symb and the return header.
                    MethodID.NumOfParams = (UInt32) 3;
                    id_Head.Dir = eDataDir.d_in;
                    id_Head.Length = 4;
                    symb_Head.Dir = eDataDir.d_in;
                    // 1024 bytes for the 512-char block.
                    symb_Head.Length = 1024;
                    // d_void: the result of interest is symb_Data, not the return slot.
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the symbol name as a newly allocated BSTR. The caller owns it and must
            /// release it with Marshal.FreeBSTR. pSymb is IntPtr.Zero when the transfer fails, so
            /// no release is needed then.
            /// </summary>
            public static void GetSymbNameRtScope(Int32 id, out IntPtr pSymb)
            {
                s_3051 i;
                i = new s_3051();
                // Set before the transfer, so the failure path needs no else branch.
                pSymb = IntPtr.Zero;

                i.Init();
                // id is the only input. The symbol text comes back in symb_Data.
                i.id_Data = id;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // StringToBSTR copies the managed string into unmanaged memory. Every
                    // successful call therefore allocates.
                    pSymb = Marshal.StringToBSTR(i.symb_Data);
                }
            }

            /// <summary>
            /// Three UInt32 inputs and an 8-byte Double that is copied back after the transfer: 5
            /// headers with the void return.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3052
            {
                public sBuffData MethodID;
                public sParData id_Head;
                /// <summary>
                /// UInt32 id, 4 bytes.
                /// </summary>
                public UInt32 id_Data;
                public sParData param1_Head;
                public UInt32 param1_Data;
                public sParData param2_Head;
                public UInt32 param2_Data;
                public sParData ret_Head;
                /// <summary>
                /// 8-byte Double slot, sent with the caller's value.
                /// </summary>
                public Double ret_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3052 unless M_GetScopeValRtPlc has been reassigned.
                    MethodID.MethodID = M_GetScopeValRtPlc;
                    MethodID.NumOfParams = (UInt32) 5;
                    id_Head.Dir = eDataDir.d_in;
                    id_Head.Length = 4;
                    param1_Head.Dir = eDataDir.d_in;
                    param1_Head.Length = 4;
                    param2_Head.Dir = eDataDir.d_in;
                    param2_Head.Length = 4;
                    ret_Head.Dir = eDataDir.d_in;
                    // 8 bytes for the Double.
                    ret_Head.Length = 8;
                    // d_void: the value comes back through ret_Data.
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// On a failed transfer ret keeps the value the caller passed in.
            /// </summary>
            public static void GetScopeValRtPlc(UInt32 id, UInt32 param1, UInt32 param2, ref Double ret)
            {
                s_3052 i;
                i = new s_3052();
                i.Init();
                i.id_Data = id;
                i.param1_Data = param1;
                i.param2_Data = param2;
                // Copied in before the transfer, so the request carries the caller's current
                // value.
                i.ret_Data = ret;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The reply's Double replaces ret only when TransferData returns true.
                    ret = i.ret_Data;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3053
            {
                public sBuffData MethodID;
                public sParData ch_Head;
                /// <summary>
                /// Channel input, 4 bytes.
                /// </summary>
                public Int32 ch_Data;
                public sParData Return_Head;
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3053 unless M_GetChUsed has been reassigned.
                    MethodID.MethodID = M_GetChUsed;
                    MethodID.NumOfParams = (UInt32) 2;
                    ch_Head.Dir = eDataDir.d_in;
                    ch_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_ret;
                    // 1 byte for the U1 bool.
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Sends ch and returns the reply's flag for it, or false when the transfer fails.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public static Boolean GetChUsed(Int32 ch)
            {
                s_3053 i;
                i = new s_3053();
                i.Init();
                // ch is sent without a range check.
                i.ch_Data = ch;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3054
            {
                public sBuffData MethodID;
                public sParData ch_Head;
                public Int32 ch_Data;
                public sParData value_Head;
                /// <summary>
                /// Double slot, 8 bytes, that carries the value in both directions.
                /// </summary>
                public Double value_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3054 unless M_GetDAvg has been reassigned.
                    MethodID.MethodID = M_GetDAvg;
                    // 3 = ch, value and the return header.
                    MethodID.NumOfParams = (UInt32) 3;
                    ch_Head.Dir = eDataDir.d_in;
                    ch_Head.Length = 4;
                    value_Head.Dir = eDataDir.d_in;
                    // 8 bytes for the Double.
                    value_Head.Length = 8;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// On success value is replaced with the controller's average for channel ch. On
            /// failure it is left as passed in.
            /// </summary>
            public static void GetDAvg(Int32 ch, ref Double value)
            {
                s_3054 i;
                i = new s_3054();
                i.Init();
                i.ch_Data = ch;
                // The caller's value goes out in value_Data, and it is what the caller keeps if
                // the transfer fails.
                i.value_Data = value;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // Overwritten only on success.
                    value = i.value_Data;
                }
            }

            /// <summary>
            /// Four fixed 512-char string blocks, 1024 bytes each, follow the id. All five are part
            /// of the 6-header count, along with the return.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3055
            {
                public sBuffData MethodID;
                public sParData id_Head;
                /// <summary>
                /// UInt32 id, the only field GetScopeSymb fills in.
                /// </summary>
                public UInt32 id_Data;
                public sParData symbname_Head;
                /// <summary>
                /// Each of the four string blocks is 512 UTF-16 chars, which is 1024 bytes.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
                public String symbname_Data;
                public sParData param1name_Head;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
                public String param1name_Data;
                public sParData param2name_Head;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
                public String param2name_Data;
                /// <summary>
                /// comment is the last of the four blocks. The header Lengths add up to 4 + 4 ×
                /// 1024 = 4100 bytes of parameter data before the 1-byte return.
                /// </summary>
                public sParData comment_Head;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
                public String comment_Data;
                public sParData Return_Head;
                /// <summary>
                /// The Byte result that GetScopeSymb returns.
                /// </summary>
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3055 unless M_GetScopeSymb has been reassigned.
                    MethodID.MethodID = M_GetScopeSymb;
                    MethodID.NumOfParams = (UInt32) 6;
                    id_Head.Dir = eDataDir.d_in;
                    id_Head.Length = 4;
                    symbname_Head.Dir = eDataDir.d_in;
                    symbname_Head.Length = 1024;
                    param1name_Head.Dir = eDataDir.d_in;
                    param1name_Head.Length = 1024;
                    param2name_Head.Dir = eDataDir.d_in;
                    param2name_Head.Length = 1024;
                    comment_Head.Dir = eDataDir.d_in;
                    comment_Head.Length = 1024;
                    // d_ret because GetScopeSymb returns this byte. The other Byte return slots in
                    // this class are d_void.
                    Return_Head.Dir = eDataDir.d_ret;
                    // 1 byte for the Byte result.
                    Return_Head.Length = 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// On success each ref pointer is overwritten with a newly allocated BSTR that the
            /// caller must free with Marshal.FreeBSTR. Any pointer held before is not released
            /// here. On failure the four pointers are left untouched and the result is 0.
            /// </summary>
            public static Byte GetScopeSymb(UInt32 id, ref IntPtr symbname, ref IntPtr param1name, ref IntPtr param2name, ref IntPtr comment)
            {
                s_3055 i;
                i = new s_3055();
                i.Init();
                // Only id is set. The four string fields are not assigned before the transfer and
                // are read from the reply.
                i.id_Data = id;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // Each StringToBSTR makes a separate allocation, so a successful call leaves
                    // the caller owning four BSTRs.
                    symbname = Marshal.StringToBSTR(i.symbname_Data);
                    // If a later StringToBSTR throws, the pointers assigned before it stay in the
                    // caller's variables, since ref parameters are written directly.
                    param1name = Marshal.StringToBSTR(i.param1name_Data);
                    param2name = Marshal.StringToBSTR(i.param2name_Data);
                    comment = Marshal.StringToBSTR(i.comment_Data);
                    // The controller's byte is returned after all four strings have been
                    // converted.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3056
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3056 unless M_GetSizeOfPuff has been reassigned.
                    MethodID.MethodID = M_GetSizeOfPuff;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the scope buffer size, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetSizeOfPuff()
            {
                s_3056 i;
                i = new s_3056();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The buffer size as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3057
            {
                public sBuffData MethodID;
                public sParData i_Head;
                /// <summary>
                /// Buffer index, 4 bytes.
                /// </summary>
                public Int32 i_Data;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3057 unless M_GetPufferValue has been reassigned.
                    MethodID.MethodID = M_GetPufferValue;
                    MethodID.NumOfParams = (UInt32) 2;
                    i_Head.Dir = eDataDir.d_in;
                    // 4 bytes for the Int32.
                    i_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// The struct local is named x because the parameter already uses the name i. Returns 0
            /// when the transfer fails.
            /// </summary>
            public static Int32 GetPufferValue(Int32 i)
            {
                s_3057 x;
                x = new s_3057();
                x.Init();
                // x.i_Data is the struct field; i is the method parameter.
                x.i_Data = i;
                if (NCTrtClient.Client.TransferData(ref x))
                {
                    // The controller's value at that index.
                    return x.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3058
            {
                /// <summary>
                /// Void-call layout.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3058 unless M_ClearTime has been reassigned.
                    MethodID.MethodID = M_ClearTime;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Clears the time on the controller. The result of the transfer is ignored.
            /// </summary>
            public static void ClearTime()
            {
                s_3058 i;
                i = new s_3058();
                i.Init();
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3059
            {
                public sBuffData MethodID;
                /// <summary>
                /// One Int32 count and a void return.
                /// </summary>
                public sParData count_Head;
                public Int32 count_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3059 unless M_RegSelectedBitsCount has been reassigned.
                    MethodID.MethodID = M_RegSelectedBitsCount;
                    MethodID.NumOfParams = (UInt32) 2;
                    count_Head.Dir = eDataDir.d_in;
                    count_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Sends the count of selected register bits. The result of the transfer is ignored.
            /// </summary>
            public static void RegSelectedBitsCount(Int32 count)
            {
                s_3059 i;
                i = new s_3059();
                i.Init();
                // No range check is made on count.
                i.count_Data = count;
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3060
            {
                public sBuffData MethodID;
                public sParData iId_Head;
                public Int32 iId_Data;
                public sParData iParam1_Head;
                /// <summary>
                /// iParam1 and iParam2 are UInt32, still 4 bytes each.
                /// </summary>
                public UInt32 iParam1_Data;
                public sParData iParam2_Head;
                public UInt32 iParam2_Data;
                public sParData i_Head;
                /// <summary>
                /// i_Data is the fourth input, after the two UInt32 values.
                /// </summary>
                public Int32 i_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3060 unless M_RegSelectedBits has been reassigned.
                    MethodID.MethodID = M_RegSelectedBits;
                    // 5 = iId, iParam1, iParam2, i and the return header.
                    MethodID.NumOfParams = (UInt32) 5;
                    iId_Head.Dir = eDataDir.d_in;
                    iId_Head.Length = 4;
                    iParam1_Head.Dir = eDataDir.d_in;
                    iParam1_Head.Length = 4;
                    iParam2_Head.Dir = eDataDir.d_in;
                    iParam2_Head.Length = 4;
                    i_Head.Dir = eDataDir.d_in;
                    i_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Sends one selected-bit entry. The local is named x because i is a parameter. The
            /// result of the transfer is ignored.
            /// </summary>
            public static void RegSelectedBits(Int32 iId, UInt32 iParam1, UInt32 iParam2, Int32 i)
            {
                s_3060 x;
                x = new s_3060();
                x.Init();
                x.iId_Data = iId;
                x.iParam1_Data = iParam1;
                x.iParam2_Data = iParam2;
                // x.i_Data is the field; i is the parameter.
                x.i_Data = i;
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref x);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3061
            {
                /// <summary>
                /// Void-call layout.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3061 unless M_ClearTriggedBoxChecked has been reassigned.
                    MethodID.MethodID = M_ClearTriggedBoxChecked;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// The result of the transfer is ignored.
            /// </summary>
            public static void ClearTriggedBoxChecked()
            {
                s_3061 i;
                i = new s_3061();
                i.Init();
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3062
            {
                /// <summary>
                /// Void-call layout.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3062 unless M_ClearReadyBoxChecked has been reassigned.
                    MethodID.MethodID = M_ClearReadyBoxChecked;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// The result of the transfer is ignored.
            /// </summary>
            public static void ClearReadyBoxChecked()
            {
                s_3062 i;
                i = new s_3062();
                i.Init();
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3063
            {
                /// <summary>
                /// Bool-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3063 unless M_GetTriggedBoxChecked has been reassigned.
                    MethodID.MethodID = M_GetTriggedBoxChecked;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Returns the reply's flag, or false when the transfer fails.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public static Boolean GetTriggedBoxChecked()
            {
                s_3063 i;
                i = new s_3063();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3064
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3064 unless M_GetTrigTime has been reassigned.
                    MethodID.MethodID = M_GetTrigTime;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the trigger time, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetTrigTime()
            {
                s_3064 i;
                i = new s_3064();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The time as received, without conversion.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3065
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3065 unless M_GetMustTrue has been reassigned.
                    MethodID.MethodID = M_GetMustTrue;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the must-true value, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetMustTrue()
            {
                s_3065 i;
                i = new s_3065();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The value as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3066
            {
                public sBuffData MethodID;
                /// <summary>
                /// One Int32 input and a void return.
                /// </summary>
                public sParData val_Head;
                public Int32 val_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3066 unless M_SetMustTrue has been reassigned.
                    MethodID.MethodID = M_SetMustTrue;
                    MethodID.NumOfParams = (UInt32) 2;
                    val_Head.Dir = eDataDir.d_in;
                    val_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// The result of the transfer is ignored.
            /// </summary>
            public static void SetMustTrue(Int32 val)
            {
                s_3066 i;
                i = new s_3066();
                i.Init();
                // Sent as given.
                i.val_Data = val;
                // The transfer result is dropped.
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3067
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3067 unless M_GetTriggerCheck has been reassigned.
                    MethodID.MethodID = M_GetTriggerCheck;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the trigger check value, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetTriggerCheck()
            {
                s_3067 i;
                i = new s_3067();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The value as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3068
            {
                public sBuffData MethodID;
                /// <summary>
                /// One Int32 input and a void return.
                /// </summary>
                public sParData val_Head;
                public Int32 val_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3068 unless M_SetTriggerCheck has been reassigned.
                    MethodID.MethodID = M_SetTriggerCheck;
                    MethodID.NumOfParams = (UInt32) 2;
                    val_Head.Dir = eDataDir.d_in;
                    val_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// The result of the transfer is ignored.
            /// </summary>
            public static void SetTriggerCheck(Int32 val)
            {
                s_3068 i;
                i = new s_3068();
                i.Init();
                // Sent as given.
                i.val_Data = val;
                NCTrtClient.Client.TransferData(ref i);
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3069
            {
                public sBuffData MethodID;
                /// <summary>
                /// One U1 bool input and a void return.
                /// </summary>
                public sParData val_Head;
                /// <summary>
                /// One byte, matching val_Head.Length 1.
                /// </summary>
                [MarshalAs(UnmanagedType.U1)]
                public Boolean val_Data;
                public sParData Return_Head;
                public Byte Return_Data;

                public void Init()
                {
                    // Sends 3069 unless M_SetTimerEnabled has been reassigned.
                    MethodID.MethodID = M_SetTimerEnabled;
                    MethodID.NumOfParams = (UInt32) 2;
                    val_Head.Dir = eDataDir.d_in;
                    val_Head.Length = 1;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 1;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// The bool is sent as one byte. The result of the transfer is ignored.
            /// </summary>
            public static void SetTimerEnabled(Boolean val)
            {
                s_3069 i;
                i = new s_3069();
                i.Init();
                // true goes out as 1 and false as 0.
                i.val_Data = val;
                NCTrtClient.Client.TransferData(ref i);
            }

            /// <summary>
            /// The request shape for GetIoPorts. It is sent as is, and the reply is read into the
            /// larger s_3070o.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3070
            {
                public sBuffData MethodID;
                public sParData size_Head;
                /// <summary>
                /// Requested size, an Int32 input.
                /// </summary>
                public Int32 size_Data;
                public sParData Return_Head;
                /// <summary>
                /// 4-byte Int32 slot. GetIoPorts reads its result from s_3070o, not from this
                /// struct.
                /// </summary>
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3070 unless M_GetIoPorts has been reassigned.
                    MethodID.MethodID = M_GetIoPorts;
                    // 3 matches the header count of the reply layout, which has size, return and
                    // mem headers after the method block.
                    MethodID.NumOfParams = (UInt32) 3;
                    size_Head.Dir = eDataDir.d_in;
                    size_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_void;
                    // Return is d_void yet 4 bytes long, for the Int32 that GetIoPorts reads from
                    // the reply.
                    Return_Head.Length = (Int32) 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// The reply shape for GetIoPorts. Its first fields mirror s_3070, and the port block
            /// follows them. The fixed ByValArray always marshals 10000 Int32 values, so mem_Data
            /// has 10000 elements whatever size was requested.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3070o
            {
                public sBuffData MethodID;
                public sParData size_Head;
                public Int32 size_Data;
                public sParData Return_Head;
                /// <summary>
                /// Read by GetIoPorts as its result.
                /// </summary>
                public Int32 Return_Data;
                /// <summary>
                /// The port block header sits after the return header, so the block is the last
                /// part of the reply.
                /// </summary>
                public sParData mem_Head;
                /// <summary>
                /// 10000 Int32 values take 10000 × 4 = 40000 bytes of the layout.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10000)]
                public Int32[] mem_Data;

                public void Init()
                {
                    MethodID.MethodID = M_GetIoPorts;
                    MethodID.NumOfParams = (UInt32) 3;
                    mem_Head.Dir = eDataDir.d_in;
                    mem_Head.Length = 0;
                    size_Head.Dir = eDataDir.d_in;
                    size_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_void;
                    Return_Head.Length = (Int32) 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Fetches the I/O port block. On success mem is replaced by the 10000-element array
            /// from the reply and the controller's Int32 is returned. On failure mem is untouched
            /// and the result is 0.
            /// </summary>
            public static Int32 GetIoPorts(ref Int32[] mem, Int32 size)
            {
                s_3070 i;
                s_3070o j;
                // j is only zeroed by new(), and nothing is set on it before the transfer.
                j = new s_3070o();
                i = new s_3070();
                i.Init();
                // size is sent as given, with no check against the 10000-entry block.
                i.size_Data = size;
                // This overload sends the request struct i and fills the separate reply struct j,
                // so the request does not carry the 10000-entry block.
                if (NCTrtClient.Client.TransferData(i, ref j))
                {
                    // mem now refers to the reply's array. The array the caller passed in is not
                    // written to, so other references to it still see the old contents.
                    mem = j.mem_Data;
                    // The result comes from the reply struct j. i is not read after the transfer.
                    return j.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3071
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3071 unless M_GetPlcCHSEL has been reassigned.
                    MethodID.MethodID = M_GetPlcCHSEL;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the controller's CHSEL value, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetPlcCHSEL()
            {
                s_3071 i;
                i = new s_3071();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The value as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Declared out of numeric order, but the method number comes from M_GetPlcPROTECT, not
            /// from the position in the file.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3079
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // 3079 by the field's initializer.
                    MethodID.MethodID = M_GetPlcPROTECT;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the controller's PROTECT value, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetPlcPROTECT()
            {
                s_3079 i;
                i = new s_3079();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The value as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3072
            {
                public sBuffData MethodID;
                public sParData addr_Head;
                /// <summary>
                /// addr, mask and value are each 4-byte Int32 inputs, sent in that order.
                /// </summary>
                public Int32 addr_Data;
                public sParData mask_Head;
                public Int32 mask_Data;
                public sParData value_Head;
                public Int32 value_Data;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3072 unless M_PlcSetBit has been reassigned.
                    MethodID.MethodID = M_PlcSetBit;
                    // 4 = addr, mask, value and the return header.
                    MethodID.NumOfParams = (UInt32) 4;
                    addr_Head.Dir = eDataDir.d_in;
                    addr_Head.Length = 4;
                    mask_Head.Dir = eDataDir.d_in;
                    mask_Head.Length = 4;
                    value_Head.Dir = eDataDir.d_in;
                    value_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = (Int32) 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Sends an address, a mask and a value. Returns the controller's Int32, or 0 when the
            /// transfer fails.
            /// </summary>
            public static Int32 PlcSetBit(Int32 addr, Int32 mask, Int32 value)
            {
                s_3072 i;
                i = new s_3072();
                i.Init();
                i.addr_Data = addr;
                i.mask_Data = mask;
                // The three values are sent as given. No check on addr or mask is made here.
                i.value_Data = value;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The Int32 the controller writes back.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3073
            {
                public sBuffData MethodID;
                public sParData addr_Head;
                /// <summary>
                /// addr, then value, both Int32.
                /// </summary>
                public Int32 addr_Data;
                public sParData value_Head;
                public Int32 value_Data;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3073 unless M_PlcSetReg has been reassigned.
                    MethodID.MethodID = M_PlcSetReg;
                    // 3 = addr, value and the return header.
                    MethodID.NumOfParams = (UInt32) 3;
                    addr_Head.Dir = eDataDir.d_in;
                    addr_Head.Length = 4;
                    value_Head.Dir = eDataDir.d_in;
                    value_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = (Int32) 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Writes a register value. Returns the controller's result, or 0 when the transfer
            /// fails.
            /// </summary>
            public static Int32 PlcSetReg(Int32 addr, Int32 value)
            {
                s_3073 i;
                i = new s_3073();
                i.Init();
                i.addr_Data = addr;
                // Both inputs are copied after Init.
                i.value_Data = value;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The controller's result as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// The Double value is 8 bytes, while the address and the return are 4 bytes each.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3074
            {
                public sBuffData MethodID;
                public sParData addr_Head;
                public Int32 addr_Data;
                public sParData value_Head;
                /// <summary>
                /// 8-byte Double after the 4-byte address.
                /// </summary>
                public Double value_Data;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3074 unless M_PlcSetDouble has been reassigned.
                    MethodID.MethodID = M_PlcSetDouble;
                    // 3 = addr, value and the return header.
                    MethodID.NumOfParams = (UInt32) 3;
                    addr_Head.Dir = eDataDir.d_in;
                    addr_Head.Length = 4;
                    value_Head.Dir = eDataDir.d_in;
                    // 8 bytes for the Double.
                    value_Head.Length = 8;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = (Int32) 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Writes a double at addr. Returns the controller's result, or 0 when the transfer
            /// fails.
            /// </summary>
            public static Int32 PlcSetDouble(Int32 addr, Double value)
            {
                s_3074 i;
                i = new s_3074();
                i.Init();
                i.addr_Data = addr;
                // Any Double, including NaN, is copied as is.
                i.value_Data = value;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The controller's result as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3075
            {
                public sBuffData MethodID;
                public sParData val_Head;
                /// <summary>
                /// val and index are UInt32, 4 bytes each.
                /// </summary>
                public UInt32 val_Data;
                public sParData index_Head;
                public UInt32 index_Data;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3075 unless M_PlcSetMsg has been reassigned.
                    MethodID.MethodID = M_PlcSetMsg;
                    // 3 = val, index and the return header.
                    MethodID.NumOfParams = (UInt32) 3;
                    val_Head.Dir = eDataDir.d_in;
                    val_Head.Length = 4;
                    index_Head.Dir = eDataDir.d_in;
                    index_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = (Int32) 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the controller's result, or 0 when the transfer fails.
            /// </summary>
            public static Int32 PlcSetMsg(UInt32 val, UInt32 index)
            {
                s_3075 i;
                i = new s_3075();
                i.Init();
                i.val_Data = val;
                // Both inputs are copied after Init.
                i.index_Data = index;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The controller's result as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3076
            {
                public sBuffData MethodID;
                public sParData val_Head;
                /// <summary>
                /// Same shape as s_3075. PlcGetMsg sends the caller's val and reads it back.
                /// </summary>
                public UInt32 val_Data;
                public sParData index_Head;
                public UInt32 index_Data;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3076 unless M_PlcGetMsg has been reassigned.
                    MethodID.MethodID = M_PlcGetMsg;
                    MethodID.NumOfParams = (UInt32) 3;
                    val_Head.Dir = eDataDir.d_in;
                    val_Head.Length = 4;
                    index_Head.Dir = eDataDir.d_in;
                    index_Head.Length = 4;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = (Int32) 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// val goes out with the caller's value and is replaced by the controller's value only
            /// on success. On failure it keeps the value passed in and the result is 0.
            /// </summary>
            public static Int32 PlcGetMsg(ref UInt32 val, UInt32 index)
            {
                s_3076 i;
                i = new s_3076();
                i.Init();
                // The caller's val goes into the request before the transfer.
                i.val_Data = val;
                i.index_Data = index;
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // val is updated before the result is returned, so a successful call changes
                    // val even when the controller's result is 0.
                    val = i.val_Data;
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3077
            {
                /// <summary>
                /// Int32-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                public Int32 Return_Data;

                public void Init()
                {
                    // Sends 3077 unless M_GetEndPos has been reassigned.
                    MethodID.MethodID = M_GetEndPos;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    Return_Head.Length = 4;
                    Return_Data = 0;
                }
            }
            /// <summary>
            /// Returns the end position, or 0 when the transfer fails.
            /// </summary>
            public static Int32 GetEndPos()
            {
                s_3077 i;
                i = new s_3077();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The position as received.
                    return i.Return_Data;
                }
                else
                {
                    return 0;
                }
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct s_3078
            {
                /// <summary>
                /// Bool-result shape.
                /// </summary>
                public sBuffData MethodID;
                public sParData Return_Head;
                [MarshalAs(UnmanagedType.U1)]
                public Boolean Return_Data;

                public void Init()
                {
                    // Sends 3078 unless M_GetReadyBoxChecked has been reassigned.
                    MethodID.MethodID = M_GetReadyBoxChecked;
                    MethodID.NumOfParams = (UInt32) 1;
                    Return_Head.Dir = eDataDir.d_ret;
                    // 1 byte for the U1 bool.
                    Return_Head.Length = (Int32) 1;
                    Return_Data = false;
                }
            }
            /// <summary>
            /// Returns the ready-box flag, or false when the transfer fails.
            /// </summary>
            public static Boolean GetReadyBoxChecked()
            {
                s_3078 i;
                i = new s_3078();
                i.Init();
                if (NCTrtClient.Client.TransferData(ref i))
                {
                    // The reply byte, read as a bool.
                    return i.Return_Data;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Method numbers sent in sBuffData.MethodID. Each must match the number the controller
            /// dispatches on. The struct names s_30xx carry the same number. These are static
            /// fields, not constants, so any assignment to one at runtime changes what every later
            /// call sends.
            /// </summary>
            private static UInt32 M_PlcSaveNVRam = 3001;
            /// <summary>
            /// Static field initializers run once, before any of these fields is first read, so
            /// every Init sees these values unless some code assigns to a field.
            /// </summary>
            private static UInt32 M_PlcLoadNVRam = 3002;
            private static UInt32 M_StartPlc = 3003;
            private static UInt32 M_StopPlc = 3004;
            /// <summary>
            /// 3005 is the number whose reply is typed as PlcStates.
            /// </summary>
            private static UInt32 M_PlcGetStatus = 3005;
            private static UInt32 M_GetCmdOut = 3006;
            private static UInt32 M_GetAnalData = 3007;
            private static UInt32 M_SetAnalSource = 3008;
            private static UInt32 M_ResetAnalParameters = 3009;
            private static UInt32 M_StartAnal = 3010;
            private static UInt32 M_StopAnal = 3011;
            private static UInt32 M_GetAnalTrig = 3012;
            private static UInt32 M_GetAnalReady = 3013;
            private static UInt32 M_GetAnalTrigTime = 3014;
            private static UInt32 M_GetAnalStopTime = 3015;
            private static UInt32 M_GetSizeOfAnalPuff = 3016;
            private static UInt32 M_GetAnalStart = 3017;
            private static UInt32 M_GetAnalTime = 3018;
            private static UInt32 M_GetAnalCycle = 3019;
            private static UInt32 M_GetAnalUsed = 3020;
            private static UInt32 M_SetAnalTime = 3021;
            private static UInt32 M_GetNumberOfData = 3022;
            private static UInt32 M_GetInitNumberOfData = 3023;
            private static UInt32 M_GetData = 3024;
            private static UInt32 M_GetSamplingRate = 3025;
            private static UInt32 M_SetSamplingRate = 3026;
            private static UInt32 M_GetBaseSamplingRate = 3027;
            private static UInt32 M_GetSecPerDivX = 3028;
            private static UInt32 M_SetSecPerDivX = 3029;
            private static UInt32 M_GetCounter = 3030;
            private static UInt32 M_GetCountCikl = 3031;
            private static UInt32 M_GetPixelPerDiv = 3032;
            private static UInt32 M_SetSource = 3033;
            private static UInt32 M_Start = 3034;
            private static UInt32 M_Stop = 3035;
            private static UInt32 M_SetTrig = 3036;
            private static UInt32 M_GetTrig = 3037;
            private static UInt32 M_SetTriggerLevel = 3038;
            private static UInt32 M_GetNumberOfChannels = 3039;
            private static UInt32 M_Init = 3040;
            private static UInt32 M_ResetParameters = 3041;
            private static UInt32 M_SetCtrlWidth = 3042;
            private static UInt32 M_SetTriggerValueUp = 3043;
            private static UInt32 M_GetTriggerManual = 3044;
            private static UInt32 M_SetTriggerManual = 3045;
            private static UInt32 M_GetTrigPosition = 3046;
            private static UInt32 M_GetReady = 3047;
            private static UInt32 M_GetTrigged = 3048;
            private static UInt32 M_GetScopeId = 3049;
            private static UInt32 M_GetNumberOfScopeSymb = 3050;
            private static UInt32 M_GetSymbNameRtScope = 3051;
            private static UInt32 M_GetScopeValRtPlc = 3052;
            private static UInt32 M_GetChUsed = 3053;
            private static UInt32 M_GetDAvg = 3054;
            private static UInt32 M_GetScopeSymb = 3055;
            private static UInt32 M_GetSizeOfPuff = 3056;
            private static UInt32 M_GetPufferValue = 3057;
            private static UInt32 M_ClearTime = 3058;
            private static UInt32 M_RegSelectedBitsCount = 3059;
            private static UInt32 M_RegSelectedBits = 3060;
            private static UInt32 M_ClearTriggedBoxChecked = 3061;
            private static UInt32 M_ClearReadyBoxChecked = 3062;
            private static UInt32 M_GetTriggedBoxChecked = 3063;
            private static UInt32 M_GetTrigTime = 3064;
            private static UInt32 M_GetMustTrue = 3065;
            private static UInt32 M_SetMustTrue = 3066;
            private static UInt32 M_GetTriggerCheck = 3067;
            private static UInt32 M_SetTriggerCheck = 3068;
            private static UInt32 M_SetTimerEnabled = 3069;
            /// <summary>
            /// 3070 is the method number for GetIoPorts, which uses separate request and reply
            /// layouts.
            /// </summary>
            private static UInt32 M_GetIoPorts = 3070;
            private static UInt32 M_GetPlcCHSEL = 3071;
            private static UInt32 M_PlcSetBit = 3072;
            private static UInt32 M_PlcSetReg = 3073;
            private static UInt32 M_PlcSetDouble = 3074;
            private static UInt32 M_PlcSetMsg = 3075;
            private static UInt32 M_PlcGetMsg = 3076;
            private static UInt32 M_GetEndPos = 3077;
            /// <summary>
            /// 3078 is the last number in sequence before 3079 below.
            /// </summary>
            private static UInt32 M_GetReadyBoxChecked = 3078;
            /// <summary>
            /// 3079 is used by s_3079, which sits between s_3071 and s_3072 in the class body.
            /// </summary>
            private static UInt32 M_GetPlcPROTECT = 3079;
        }
    }
}
