/*
 * Wraps numbered remote calls as static methods that each build a fixed-layout request struct and
 * hand it to NCTrtClient.Client.TransferData. Each call follows the same path. A private
 * sequential struct named after the call ID is created with new, and its Init writes the call ID
 * and parameter count into the leading sBuffData. For calls 1001 to 1022, Init also fills an
 * sParData header giving direction and byte length before each value. The wrapper then copies
 * arguments in, passes the struct by ref, and reads results back only when TransferData returns
 * true, otherwise returning a fixed fallback. Most void command wrappers ignore that bool
 * entirely. The private static ID fields, each read by one Init, are the only state the class
 * holds.
 */
using System;
using System.Runtime.InteropServices;

namespace JallaVo.ZalvaRen
{
    public static class NCTrtRemote
    {
        #region "ZalvaRen Script Exports"
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1001
        {
            /// <summary>
            /// LayoutKind.Sequential keeps fields in declaration order in the unmanaged struct
            /// passed to TransferData. The header-based structs therefore lay out as MethodID, then
            /// header/value pairs ending with the return slot. Moving a field changes the position
            /// of every value after it.
            /// </summary>
            public sBuffData MethodID;
            /// <summary>
            /// Return_Head describes the 4-byte int slot right after it, and d_ret marks that slot
            /// as the reply value.
            /// </summary>
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int Return_Data;
            /// <summary>
            /// Init must run after new and before TransferData. A new() struct is all zeros, so
            /// skipping it would send call ID 0, parameter count 0 and zero-length headers.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetKilled;
                // In the header-based structs, NumOfParams counts the return slot too. A call with
                // no arguments sends 1 here and one with a single argument sends 2.
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_ret;
                // Length is the byte size of the value following the header: 4 for an I4 int, 1
                // for an I1 byte.
                Return_Head.Length = 4;
                Return_Data = 0;
            }
        }
        /// <summary>
        /// Call ID read by s_1001.Init. Each wrapper pairs one of these ID fields with one struct
        /// type.
        /// </summary>
        private static uint M_GetKilled = 1001;
        public static int GetKilled()
        {
            s_1001 s1;
            s1 = new s_1001();
            s1.Init();
            // A failed transfer returns 0, which looks the same to the caller as a reply of 0.
            if (!NCTrtClient.Client.TransferData(ref s1)) return 0;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1002
        {
            public sBuffData MethodID;
            /// <summary>
            /// inp_Head announces the single int argument as d_in with 4 bytes, placed between
            /// MethodID and the return header.
            /// </summary>
            public sParData inp_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int inp_Data;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_SetKilled;
                MethodID.NumOfParams = 2;
                inp_Head.Dir = eDataDir.d_in;
                inp_Head.Length = 4;
                // A command with no result still reserves a 1-byte return slot, marked d_void and
                // preset to 0.
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_SetKilled = 1002;
        public static void SetKilled(int inp)
        {
            s_1002 s1;
            s1 = new s_1002();
            s1.Init();
            s1.inp_Data = inp;
            // The bool from TransferData is discarded, so the caller gets no sign that the send
            // failed.
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1003
        {
            public sBuffData MethodID;
            public sParData mem_Head;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10000)]
            public int[] mem_Data;
            public sParData size_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int size_Data;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_SendInputs;
                MethodID.NumOfParams = 3;
                // The array has to be created here because the default struct holds a null
                // reference. Allocating exactly 10000 elements matches SizeConst and gives the
                // wrapper's copy loops indices 0 to 9999.
                mem_Data = new int[10000];
                mem_Head.Dir = eDataDir.d_in;
                // The header length is the whole buffer in bytes, 10000 elements times 4 = 40000,
                // independent of the count sent in size_Data.
                mem_Head.Length = (uint)(mem_Data.Length * sizeof(int));
                size_Head.Dir = eDataDir.d_in;
                size_Head.Length = 4;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_SendInputs = 1003;
        /// <summary>
        /// Requires size to be at most mem.Length and at most 10000. A larger size throws
        /// IndexOutOfRangeException in the first copy loop, before anything is sent. A size of 0 or
        /// less copies nothing in either direction but is still sent as size_Data.
        /// </summary>
        public static void SendInputs(int[] mem, int size)
        {
            s_1003 s1;
            s1 = new s_1003();
            s1.Init();
            // Only the first size elements are filled; the rest of the 10000-int buffer stays zero
            // from Init.
            for (int i = 0; i < size; i++) s1.mem_Data[i] = mem[i];
            s1.size_Data = size;
            // On failure, mem is left exactly as the caller passed it.
            if (!NCTrtClient.Client.TransferData(ref s1)) return;
            // Copies the same leading range back from the struct. With size 8, only mem[0] to
            // mem[7] can change.
            for (int i = 0; i < size; i++) mem[i] = s1.mem_Data[i];
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1004
        {
            public sBuffData MethodID;
            public sParData mem_Head;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10000)]
            public int[] mem_Data;
            public sParData size_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int size_Data;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetOutputs;
                MethodID.NumOfParams = 3;
                mem_Data = new int[10000];
                mem_Head.Dir = eDataDir.d_in;
                mem_Head.Length = (uint)(mem_Data.Length * sizeof(int));
                size_Head.Dir = eDataDir.d_in;
                size_Head.Length = 4;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_GetOutputs = 1004;
        /// <summary>
        /// Same round trip as SendInputs under call ID 1004, with the same bounds on size. The
        /// first size values of mem are sent and, on success, replaced by the values read back.
        /// </summary>
        public static void GetOutputs([In, Out] int[] mem, int size)
        {
            s_1004 s1;
            s1 = new s_1004();
            s1.Init();
            for (int i = 0; i < size; i++) s1.mem_Data[i] = mem[i];
            s1.size_Data = size;
            // Returning before the copy-back keeps mem's incoming values on failure, rather than
            // zeros from the fresh buffer.
            if (!NCTrtClient.Client.TransferData(ref s1)) return;
            for (int i = 0; i < size; i++) mem[i] = s1.mem_Data[i];
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1005
        {
            public sBuffData MethodID;
            public sParData val_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int val_Data;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_SetSimulationMode;
                MethodID.NumOfParams = 2;
                val_Head.Dir = eDataDir.d_in;
                val_Head.Length = 4;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_SetSimulationMode = 1005;
        /// <summary>
        /// Sends val as the one int argument of call 1005; the transfer result is ignored.
        /// </summary>
        public static void SetSimulationMode(int val)
        {
            s_1005 s1;
            s1 = new s_1005();
            s1.Init();
            s1.val_Data = val;
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1006
        {
            public sBuffData MethodID;
            public sParData mem_Head;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10000)]
            public int[] mem_Data;
            public sParData size_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int size_Data;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetInputs;
                MethodID.NumOfParams = 3;
                mem_Data = new int[10000];
                mem_Head.Dir = eDataDir.d_in;
                mem_Head.Length = (uint)(mem_Data.Length * sizeof(int));
                size_Head.Dir = eDataDir.d_in;
                size_Head.Length = 4;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_GetInputs = 1006;
        /// <summary>
        /// Same round trip and bounds as SendInputs, under call ID 1006.
        /// </summary>
        public static void GetInputs([In, Out] int[] mem, int size)
        {
            s_1006 s1;
            s1 = new s_1006();
            s1.Init();
            for (int i = 0; i < size; i++) s1.mem_Data[i] = mem[i];
            s1.size_Data = size;
            if (!NCTrtClient.Client.TransferData(ref s1)) return;
            // Only reached after a successful transfer, so a failure leaves mem untouched.
            for (int i = 0; i < size; i++) mem[i] = s1.mem_Data[i];
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1007
        {
            public sBuffData MethodID;
            public sParData p_Head;
            /// <summary>
            /// tAxInfo is embedded by value, so its marshalled fields sit inline between p_Head and
            /// AxNr_Head.
            /// </summary>
            public tAxInfo p_Data;
            public sParData AxNr_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int AxNr_Data;
            public sParData Return_Head;
            public char Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetAxInfo;
                MethodID.NumOfParams = 3;
                p_Head.Dir = eDataDir.d_in;
                // The header length is measured at run time with Marshal.SizeOf, so it follows the
                // unmanaged size of tAxInfo without a hard-coded constant.
                p_Head.Length = (uint)System.Runtime.InteropServices.Marshal.SizeOf(p_Data);
                AxNr_Head.Dir = eDataDir.d_in;
                AxNr_Head.Length = 4;
                // d_ret marks this slot as the reply; it starts as '\0'.
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = '\0';
            }
        }
        private static uint M_GetAxInfo = 1007;
        /// <summary>
        /// p is both input and output. Its current value is sent and it is replaced only after a
        /// successful transfer. On failure the method returns (char)0 and p is unchanged.
        /// </summary>
        public static char GetAxInfo(ref tAxInfo p, int AxNr)
        {
            s_1007 s1;
            s1 = new s_1007();
            s1.Init();
            // Copies the caller's struct in before sending, so fields already set in p travel with
            // the request.
            s1.p_Data = p;
            s1.AxNr_Data = AxNr;
            if (!NCTrtClient.Client.TransferData(ref s1)) return (char)0;
            p = s1.p_Data;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1008
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_StartRt;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_StartRt = 1008;
        /// <summary>
        /// Sends call 1008 with no arguments; whether the transfer succeeded is not reported.
        /// </summary>
        public static void StartRt()
        {
            s_1008 s1;
            s1 = new s_1008();
            s1.Init();
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1009
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_StopRt;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_StopRt = 1009;
        /// <summary>
        /// Sends call 1009 with no arguments and ignores the transfer result, like StartRt.
        /// </summary>
        public static void StopRt()
        {
            s_1009 s1;
            s1 = new s_1009();
            s1.Init();
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1010
        {
            public sBuffData MethodID;
            public sParData param_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int param_Data;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_CsharpTrace;
                MethodID.NumOfParams = 2;
                param_Head.Dir = eDataDir.d_in;
                param_Head.Length = 4;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_CsharpTrace = 1010;
        /// <summary>
        /// Sends param as the single int argument of call 1010; the transfer result is discarded.
        /// </summary>
        public static void CsharpTrace(int param)
        {
            s_1010 s1;
            s1 = new s_1010();
            s1.Init();
            s1.param_Data = param;
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1011
        {
            public sBuffData MethodID;
            public sParData index_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int index_Data;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetConfigRtParam;
                MethodID.NumOfParams = 2;
                index_Head.Dir = eDataDir.d_in;
                index_Head.Length = 4;
                // A 4-byte d_ret slot, so the reply is a full int rather than the single byte used
                // by command calls.
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 4;
                Return_Data = 0;
            }
        }
        private static uint M_GetConfigRtParam = 1011;
        /// <summary>
        /// Returns -1 when the transfer fails, which a caller cannot tell apart from a reply value
        /// of -1.
        /// </summary>
        public static int GetConfigRtParam(int index)
        {
            s_1011 s1;
            s1 = new s_1011();
            s1.Init();
            s1.index_Data = index;
            if (!NCTrtClient.Client.TransferData(ref s1)) return -1;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1012
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_HardwareReset;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_HardwareReset = 1012;
        /// <summary>
        /// Argumentless command 1012; the caller cannot observe a failed send.
        /// </summary>
        public static void HardwareReset()
        {
            s_1012 s1;
            s1 = new s_1012();
            s1.Init();
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1013
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_MaxTimeReset;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_MaxTimeReset = 1013;
        /// <summary>
        /// Argumentless command 1013 with the same ignored result as HardwareReset.
        /// </summary>
        public static void MaxTimeReset()
        {
            s_1013 s1;
            s1 = new s_1013();
            s1.Init();
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1014
        {
            public sBuffData MethodID;
            public sParData p_Head;
            public tRtInfo p_Data;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetRtInfo;
                MethodID.NumOfParams = 2;
                p_Head.Dir = eDataDir.d_in;
                // As with tAxInfo, the size of tRtInfo comes from Marshal.SizeOf rather than a
                // constant.
                p_Head.Length = (uint)System.Runtime.InteropServices.Marshal.SizeOf(p_Data);
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_GetRtInfo = 1014;
        /// <summary>
        /// p is sent, replaced on success, and left alone on failure, when 0 is returned.
        /// </summary>
        public static byte GetRtInfo(ref tRtInfo p)
        {
            s_1014 s1;
            s1 = new s_1014();
            s1.Init();
            s1.p_Data = p;
            if (!NCTrtClient.Client.TransferData(ref s1)) return (byte)0;
            p = s1.p_Data;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1015
        {
            public sBuffData MethodID;
            public sParData HMIWDfeed_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int HMIWDfeed_Data;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_HMIWatchdog;
                MethodID.NumOfParams = 2;
                HMIWDfeed_Head.Dir = eDataDir.d_in;
                HMIWDfeed_Head.Length = 4;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_HMIWatchdog = 1015;
        /// <summary>
        /// The feed value is sent as the only argument. A failed transfer returns 0; otherwise the
        /// byte left in Return_Data is returned.
        /// </summary>
        public static byte HMIWatchdog(int HMIWDfeed)
        {
            s_1015 s1;
            s1 = new s_1015();
            s1.Init();
            s1.HMIWDfeed_Data = HMIWDfeed;
            if (!NCTrtClient.Client.TransferData(ref s1)) return (byte)0;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1016
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetPowerOffReq;
                MethodID.NumOfParams = 1;
                // The byte slot is marked d_ret. The wrapper returns 0 both on a failed transfer
                // and for a zero reply.
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_GetPowerOffReq = 1016;
        public static byte GetPowerOffReq()
        {
            s_1016 s1;
            s1 = new s_1016();
            s1.Init();
            if (!NCTrtClient.Client.TransferData(ref s1)) return (byte)0;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1017
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_PingPongOn;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_PingPongOn = 1017;
        /// <summary>
        /// Sends command 1017 with no arguments and discards the result.
        /// </summary>
        public static void PingPongOn()
        {
            s_1017 s1;
            s1 = new s_1017();
            s1.Init();
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1018
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_PingPongOff;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_PingPongOff = 1018;
        /// <summary>
        /// Sends command 1018 with no arguments and discards the result.
        /// </summary>
        public static void PingPongOff()
        {
            s_1018 s1;
            s1 = new s_1018();
            s1.Init();
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1019
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_ServoGStart;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_ServoGStart = 1019;
        /// <summary>
        /// Argumentless command 1019; the transfer result is ignored.
        /// </summary>
        public static void ServoGStart()
        {
            s_1019 s1;
            s1 = new s_1019();
            s1.Init();
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1020
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_ServoGStop;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_ServoGStop = 1020;
        /// <summary>
        /// Argumentless command 1020; the transfer result is ignored.
        /// </summary>
        public static void ServoGStop()
        {
            s_1020 s1;
            s1 = new s_1020();
            s1.Init();
            NCTrtClient.Client.TransferData(ref s1);
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1021
        {
            public sBuffData MethodID;
            public sParData servPos_Head;
            /// <summary>
            /// ServoPos is embedded by value, and its header length is taken from Marshal.SizeOf in
            /// Init.
            /// </summary>
            public ServoPos servPos_Data;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I1)]
            public byte Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_ServoGGetNextPos;
                MethodID.NumOfParams = 2;
                servPos_Head.Dir = eDataDir.d_in;
                servPos_Head.Length = (uint)System.Runtime.InteropServices.Marshal.SizeOf(servPos_Data);
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = 0;
            }
        }
        private static uint M_ServoGGetNextPos = 1021;
        /// <summary>
        /// servPos is sent with its current contents and overwritten only on success. A failed
        /// transfer returns 0 and leaves it unchanged.
        /// </summary>
        public static byte ServoGGetNextPos(ref ServoPos servPos)
        {
            s_1021 s1;
            s1 = new s_1021();
            s1.Init();
            s1.servPos_Data = servPos;
            if (!NCTrtClient.Client.TransferData(ref s1)) return (byte)0;
            servPos = s1.servPos_Data;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1022
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            [MarshalAs(UnmanagedType.I4)]
            public int Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_ServoAskDiff;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 4;
                Return_Data = 0;
            }
        }
        private static uint M_ServoAskDiff = 1022;
        /// <summary>
        /// Returns 0 on a failed transfer, the same value as a zero reply.
        /// </summary>
        public static int ServoAskDiff()
        {
            s_1022 s1;
            s1 = new s_1022();
            s1.Init();
            if (!NCTrtClient.Client.TransferData(ref s1)) return 0;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1023
        {
            /// <summary>
            /// From this struct on, no sParData headers are used: values follow MethodID directly,
            /// and only NumOfParams describes the call. These fields must match the receiver's
            /// layout byte for byte.
            /// </summary>
            public sBuffData MethodID;
            [MarshalAs(UnmanagedType.I4)]
            public int Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_LoadConfig;
                MethodID.NumOfParams = 1;
                Return_Data = -1;
            }
        }
        private static uint M_LoadConfig = 1023;
        public static int LoadConfig()
        {
            s_1023 s1;
            s1 = new s_1023();
            s1.Init();
            // A failed transfer returns 0, not the -1 written into Return_Data by Init.
            if (!NCTrtClient.Client.TransferData(ref s1)) return 0;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1024
        {
            public sBuffData MethodID;
            [MarshalAs(UnmanagedType.I4)]
            public int iCmd;
            /// <summary>
            /// With the struct's Unicode CharSet, ByValTStr embeds a fixed 512-character
            /// (1024-byte) inline buffer. The marshaller truncates a longer string to fit.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string iFileName;
            /// <summary>
            /// U1 sends the bool as one byte instead of the default 4-byte Win32 BOOL used for bool
            /// fields.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool iCancel;
            [MarshalAs(UnmanagedType.I4)]
            public int Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_NV_SetDatHMI;
                MethodID.NumOfParams = 3;
                // Preset to -4, the same code the wrapper returns when the transfer fails.
                Return_Data = -4;
            }
        }
        private static uint M_NV_SetDatHMI = 1024;
        /// <summary>
        /// All three arguments go out in the fields after MethodID. Only Return_Data is read back,
        /// and -4 comes back on a failed transfer.
        /// </summary>
        public static int NV_SetDatHMI(int iCmd, string iFileName, bool iCancel)
        {
            s_1024 s1;
            s1 = new s_1024();
            s1.Init();
            s1.iCmd = iCmd;
            s1.iFileName = iFileName;
            s1.iCancel = iCancel;
            if (!NCTrtClient.Client.TransferData(ref s1))
            {
                // server connection problem !?
                return -4;
            }
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1025
        {
            public sBuffData MethodID;
            /// <summary>
            /// tRtStatus sits directly after MethodID with no header, so only its own marshalled
            /// layout fixes the offset of Return_Data.
            /// </summary>
            public tRtStatus rtStatus;
            [MarshalAs(UnmanagedType.U1)]
            public bool Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetRtStatus;
                MethodID.NumOfParams = 2;
                Return_Data = false;
            }
        }
        private static uint M_GetRtStatus = 1025;
        /// <summary>
        /// oStatus is sent as-is and replaced only after a successful transfer. On failure false is
        /// returned and oStatus keeps its value.
        /// </summary>
        public static bool GetRtStatus(ref tRtStatus oStatus)
        {
            s_1025 s1;
            s1 = new s_1025();
            s1.Init();
            s1.rtStatus = oStatus;
            if (!NCTrtClient.Client.TransferData(ref s1)) return false;
            oStatus = s1.rtStatus;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1026
        {
            /// <summary>
            /// Every field after MethodID is an output. The wrapper sends them all as zeros from
            /// new() and copies them out afterwards.
            /// </summary>
            public sBuffData MethodID;
            [MarshalAs(UnmanagedType.U4)]
            public uint oVer;
            [MarshalAs(UnmanagedType.U4)]
            public uint oSer;
            [MarshalAs(UnmanagedType.I4)]
            public int oType;
            [MarshalAs(UnmanagedType.I4)]
            public int oYear;
            [MarshalAs(UnmanagedType.I4)]
            public int oCh;
            [MarshalAs(UnmanagedType.I4)]
            public int oChTyp;
            [MarshalAs(UnmanagedType.I4)]
            public int oAx;
            [MarshalAs(UnmanagedType.I4)]
            public int oSp;
            [MarshalAs(UnmanagedType.U4)]
            public uint oDat;
            /// <summary>
            /// Two 64-bit fields follow the nine 32-bit ones. Sequential layout keeps this order,
            /// with Return_Data last.
            /// </summary>
            [MarshalAs(UnmanagedType.I8)]
            public Int64 oDate;
            [MarshalAs(UnmanagedType.I8)]
            public Int64 oOffs;
            [MarshalAs(UnmanagedType.I4)]
            public int Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetEData;
                MethodID.NumOfParams = 10;
                Return_Data = -1;
            }
        }
        private static uint M_GetEData = 1026;
        /// <summary>
        /// None of the ref arguments is sent. All eleven are assigned only after a successful
        /// transfer, so on -1 from a failure every caller variable keeps its prior value.
        /// </summary>
        public static int GetEData(ref uint oVer, ref uint oSer, ref int oType, ref int oYear, ref int oCh, ref int oChTyp, ref int oAx, ref int oSp, ref uint oDat, ref Int64 oDate, ref Int64 oOffs)
        {
            s_1026 s1;
            s1 = new s_1026();
            s1.Init();
            if (!NCTrtClient.Client.TransferData(ref s1)) return -1;
            oVer = s1.oVer;
            oSer = s1.oSer;
            oType = s1.oType;
            oYear = s1.oYear;
            oCh = s1.oCh;
            oChTyp = s1.oChTyp;
            oAx = s1.oAx;
            oSp = s1.oSp;
            oDat = s1.oDat;
            oDate = s1.oDate;
            oOffs = s1.oOffs;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1027
        {
            public sBuffData MethodID;
            [MarshalAs(UnmanagedType.U4)]
            public uint oSer;
            [MarshalAs(UnmanagedType.I4)]
            public int oType;
            [MarshalAs(UnmanagedType.I4)]
            public int oYear;
            [MarshalAs(UnmanagedType.U1)]
            public bool Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetSer;
                MethodID.NumOfParams = 3;
                Return_Data = false;
            }
        }
        private static uint M_GetSer = 1027;
        /// <summary>
        /// The three ref outputs are written only on success; a failed transfer returns false and
        /// leaves them as they were.
        /// </summary>
        public static bool GetSer(ref uint oSer, ref int oType, ref int oYear)
        {
            s_1027 s1;
            s1 = new s_1027();
            s1.Init();
            if (!NCTrtClient.Client.TransferData(ref s1)) return false;
            oSer = s1.oSer;
            oType = s1.oType;
            oYear = s1.oYear;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1028
        {
            public sBuffData MethodID;
            [MarshalAs(UnmanagedType.I4)]
            public int iCmd;
            /// <summary>
            /// oRes is an output slot sent as zero and read back by the wrapper.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            public int oRes;
            [MarshalAs(UnmanagedType.I4)]
            public int Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_NV_GetSt;
                MethodID.NumOfParams = 2;
                Return_Data = -1;
            }
        }
        private static uint M_NV_GetSt = 1028;
        /// <summary>
        /// iCmd is the only value copied in. oRes is written only after a successful transfer, and
        /// -1 is returned otherwise, also -1 being Init's preset.
        /// </summary>
        public static int NV_GetSt(int iCmd, ref int oRes)
        {
            s_1028 s1;
            s1 = new s_1028();
            s1.Init();
            s1.iCmd = iCmd;
            if (!NCTrtClient.Client.TransferData(ref s1)) return -1;
            oRes = s1.oRes;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1029
        {
            public sBuffData MethodID;
            /// <summary>
            /// A fixed 64-character (128-byte) Unicode buffer that the reply fills. It is read back
            /// into a managed string up to the first null character.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string oData;
            [MarshalAs(UnmanagedType.I4)]
            public int Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_NV_GetDistN;
                MethodID.NumOfParams = 1;
                Return_Data = -1;
            }
        }
        private static uint M_NV_GetDistN = 1029;
        /// <summary>
        /// On success oData gets the name from the reply; a failed transfer leaves it as it was.
        /// </summary>
        public static int NV_GetDistN(ref string oData)
        {
            s_1029 s1;
            s1 = new s_1029();
            s1.Init();
            if (!NCTrtClient.Client.TransferData(ref s1)) return -1;
            oData = s1.oData;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1031
        {
            public sBuffData MethodID;
            /// <summary>
            /// U1 keeps this bool at one byte, like the other bools in this file.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool oData;
            /// <summary>
            /// Return_Data follows oData directly, both as single bytes, since no headers separate
            /// them.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_SetConfigMOPlog;
                MethodID.NumOfParams = 1;
                Return_Data = false;
            }
        }
        private static uint M_SetConfigMOPlog = 1031;
        /// <summary>
        /// enable travels in oData. A false return from a failed transfer looks the same as a false
        /// reply.
        /// </summary>
        public static bool SetConfigMOPlog(bool enable)
        {
            s_1031 s1;
            s1 = new s_1031();
            s1.Init();
            s1.oData = enable;
            if (!NCTrtClient.Client.TransferData(ref s1)) return false;
            return s1.Return_Data;
        }
        //NCTrt
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_1032
        {
            public sBuffData MethodID;
            [MarshalAs(UnmanagedType.U1)]
            public bool oData;
            [MarshalAs(UnmanagedType.U1)]
            public bool Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetConfigMOPlog;
                MethodID.NumOfParams = 1;
                Return_Data = false;
            }
        }
        private static uint M_GetConfigMOPlog = 1032;
        /// <summary>
        /// enable is written only when the transfer succeeds. On failure it keeps the caller's
        /// value and false is returned.
        /// </summary>
        public static bool GetConfigMOPlog(ref bool enable)
        {
            s_1032 s1;
            s1 = new s_1032();
            s1.Init();
            if (!NCTrtClient.Client.TransferData(ref s1)) return false;
            enable = s1.oData;
            return s1.Return_Data;
        }
        #endregion
    }
}
