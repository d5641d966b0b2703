/*
 * Declares fixed-layout parameter records, one per M_ method identifier, each laid out as an
 * sBuffData header followed by sParData header/data pairs and a final Return_Head/Return_Data
 * pair. Each Init here writes the method identifier, sets NumOfParams to the number of sParData
 * headers including Return_Head, and gives every header a direction and a byte length. Apart from
 * Return_Data, and smNum_Data in s_2092, Init leaves the data fields untouched. Callers can
 * therefore fill the inputs before or after Init, but any value placed in those two fields is
 * zeroed if Init runs later. ByValArray fields stay null until the caller assigns an array.
 */
using System;
using System.Runtime.InteropServices;

namespace JallaVo.ZalvaRen
{
    public static partial class NCTrtlibRemote
    {
        #region 구조체

        partial struct s_2071
        {
            /// <summary>
            /// Fills the headers of a sixteen-slot record: fifteen d_in inputs and the return slot.
            /// Thirteen inputs get Length 4, Pd_Head gets 8 and Ps_Head gets 1024. The data fields
            /// of the inputs are not written.
            /// </summary>
            public void Init() // 구조체 변수 초기화
            {
                // Init mutates the struct in place, so it must be called on the variable itself.
                // Called on a copy, such as a value returned from a property, it leaves the
                // original uninitialized.
                MethodID.MethodID = (uint)M_GetRtMsg;
                // 16 counts every header set below, from T_Head through Ps_Head plus Return_Head.
                MethodID.NumOfParams = 16;
                T_Head.Dir = eDataDir.d_in;
                T_Head.Length = (UInt32)4;
                Ch_Head.Dir = eDataDir.d_in;
                Ch_Head.Length = (UInt32)4;
                Gr_Head.Dir = eDataDir.d_in;
                Gr_Head.Length = (UInt32)4;
                Nr_Head.Dir = eDataDir.d_in;
                Nr_Head.Length = (UInt32)4;
                Ind_Head.Dir = eDataDir.d_in;
                Ind_Head.Length = (UInt32)4;
                Year_Head.Dir = eDataDir.d_in;
                Year_Head.Length = (UInt32)4;
                Month_Head.Dir = eDataDir.d_in;
                Month_Head.Length = (UInt32)4;
                Day_Head.Dir = eDataDir.d_in;
                Day_Head.Length = (UInt32)4;
                Hour_Head.Dir = eDataDir.d_in;
                Hour_Head.Length = (UInt32)4;
                Min_Head.Dir = eDataDir.d_in;
                Min_Head.Length = (UInt32)4;
                Sec_Head.Dir = eDataDir.d_in;
                Sec_Head.Length = (UInt32)4;
                Ms_Head.Dir = eDataDir.d_in;
                Ms_Head.Length = (UInt32)4;
                P_Head.Dir = eDataDir.d_in;
                P_Head.Length = (UInt32)4;
                Pd_Head.Dir = eDataDir.d_in;
                // Pd_Head is the only 8-byte input in this record.
                Pd_Head.Length = (UInt32)8;
                Ps_Head.Dir = eDataDir.d_in;
                // Ps_Head reserves 1024 bytes, by far the largest length in this record.
                Ps_Head.Length = (UInt32)1024;
                // Only the return header is marked d_ret; all fifteen inputs above are d_in.
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                // Resetting the return value means a variable reused for a second call does not
                // still show the previous result.
                Return_Data = (int)0;
            }
        }

        /// <summary>
        /// Six-slot record tagged M_SetActMsg: four int inputs (Ch, Gr, Nr, Ind), a one-byte Cancel
        /// input and an int return. Sequential layout places the fields in declaration order. Pack
        /// = 8 aligns each field to the smaller of its own alignment and 8 bytes. CharSet.Unicode
        /// only governs string and char fields, and none are declared in these records.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2072
        {
            /// <summary>
            /// MethodID is the first field of every record here and comes ahead of all header/data
            /// pairs.
            /// </summary>
            public sBuffData MethodID;
            public sParData Ch_Head;
            public int Ch_Data;
            public sParData Gr_Head;
            public int Gr_Data;
            public sParData Nr_Head;
            public int Nr_Data;
            public sParData Ind_Head;
            public int Ind_Data;
            /// <summary>
            /// Cancel is the only one-byte input here, so its header gets Length 1 while the int
            /// inputs get 4.
            /// </summary>
            public sParData Cancel_Head;
            public byte Cancel_Data;
            public sParData Return_Head;
            public int Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetActMsg;
                // 6 counts Ch, Gr, Nr, Ind, Cancel and Return headers.
                MethodID.NumOfParams = 6;
                Ch_Head.Dir = eDataDir.d_in;
                Ch_Head.Length = (UInt32)4;
                Gr_Head.Dir = eDataDir.d_in;
                Gr_Head.Length = (UInt32)4;
                Nr_Head.Dir = eDataDir.d_in;
                Nr_Head.Length = (UInt32)4;
                Ind_Head.Dir = eDataDir.d_in;
                Ind_Head.Length = (UInt32)4;
                Cancel_Head.Dir = eDataDir.d_in;
                Cancel_Head.Length = (UInt32)1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (int)0;
            }
        }

        /// <summary>
        /// Two-slot record tagged M_SetGroundState: one int input with Length 4 and a byte return
        /// slot. The return header is marked d_void rather than d_ret. It still gets Length 1, and
        /// Return_Data is reset to 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2073
        {
            public sBuffData MethodID;
            public sParData value_Head;
            public int value_Data;
            public sParData Return_Head;
            public byte Return_Data;

            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetGroundState;
                MethodID.NumOfParams = 2;
                value_Head.Dir = eDataDir.d_in;
                value_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }

        }
        /// <summary>
        /// Return-only record tagged M_GetGroundState with no inputs. NumOfParams = 1 counts
        /// Return_Head alone.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2074
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            /// <summary>
            /// U1 marshals the bool as a single byte instead of the default four-byte Windows BOOL,
            /// which is what Return_Head.Length = 1 describes.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetGroundState;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = false;
            }
        }
        /// <summary>
        /// Six-slot record tagged M_GetDispLed: three int inputs, two short inputs and a byte
        /// return, all inputs d_in. s_2076 declares the same fields and header lengths and differs
        /// only in its method identifier.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2075
        {
            public sBuffData MethodID;
            public sParData index_Head;
            public int index_Data;
            public sParData keybLow_Head;
            public int keybLow_Data;
            public sParData keybHigh_Head;
            public int keybHigh_Data;
            /// <summary>
            /// yaxley and spindle are shorts, so Init gives their headers Length 2 instead of the 4
            /// used for the ints.
            /// </summary>
            public sParData yaxley_Head;
            public short yaxley_Data;
            public sParData spindle_Head;
            public short spindle_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetDispLed;
                // 6 counts index, keybLow, keybHigh, yaxley, spindle and Return headers.
                MethodID.NumOfParams = 6;
                index_Head.Dir = eDataDir.d_in;
                index_Head.Length = (UInt32)4;
                keybLow_Head.Dir = eDataDir.d_in;
                keybLow_Head.Length = (UInt32)4;
                keybHigh_Head.Dir = eDataDir.d_in;
                keybHigh_Head.Length = (UInt32)4;
                yaxley_Head.Dir = eDataDir.d_in;
                yaxley_Head.Length = (UInt32)2;
                spindle_Head.Dir = eDataDir.d_in;
                spindle_Head.Length = (UInt32)2;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Same field list, directions and lengths as s_2075; only the identifier differs
        /// (M_SetDispBtn). Changing one of these layouts leaves the other unchanged.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2076
        {
            public sBuffData MethodID;
            public sParData index_Head;
            public int index_Data;
            public sParData keybLow_Head;
            public int keybLow_Data;
            public sParData keybHigh_Head;
            public int keybHigh_Data;
            public sParData yaxley_Head;
            public short yaxley_Data;
            public sParData spindle_Head;
            public short spindle_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetDispBtn;
                MethodID.NumOfParams = 6;
                index_Head.Dir = eDataDir.d_in;
                index_Head.Length = (UInt32)4;
                keybLow_Head.Dir = eDataDir.d_in;
                keybLow_Head.Length = (UInt32)4;
                keybHigh_Head.Dir = eDataDir.d_in;
                keybHigh_Head.Length = (UInt32)4;
                yaxley_Head.Dir = eDataDir.d_in;
                yaxley_Head.Length = (UInt32)2;
                spindle_Head.Dir = eDataDir.d_in;
                spindle_Head.Length = (UInt32)2;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Three-slot record tagged M_SetEnableBtn: an int index (Length 4), a one-byte bool input
        /// (Length 1) and a byte return marked d_ret.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2077
        {
            public sBuffData MethodID;
            public sParData index_Head;
            public int index_Data;
            public sParData enable_Head;
            /// <summary>
            /// U1 keeps enable_Data at one byte in the marshalled layout, matching
            /// enable_Head.Length = 1.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool enable_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetEnableBtn;
                MethodID.NumOfParams = 3;
                index_Head.Dir = eDataDir.d_in;
                index_Head.Length = (UInt32)4;
                enable_Head.Dir = eDataDir.d_in;
                enable_Head.Length = (UInt32)1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }
        /// <summary>
        /// Three-slot record tagged M_SetTouchBtn: two int inputs, index and tp, each given Length
        /// 4, and a byte return marked d_ret.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2078
        {
            public sBuffData MethodID;
            public sParData index_Head;
            public int index_Data;
            public sParData tp_Head;
            public int tp_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetTouchBtn;
                MethodID.NumOfParams = 3;
                index_Head.Dir = eDataDir.d_in;
                index_Head.Length = (UInt32)4;
                tp_Head.Dir = eDataDir.d_in;
                tp_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Two-slot record tagged M_SetFeedAxleyMax: one short input, whose header gets Length 2,
        /// and a byte return marked d_ret.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2079
        {
            public sBuffData MethodID;
            public sParData yaxley_Head;
            public short yaxley_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetFeedAxleyMax;
                MethodID.NumOfParams = 2;
                yaxley_Head.Dir = eDataDir.d_in;
                yaxley_Head.Length = (UInt32)2;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Return-only record tagged M_GetMchOn. The single slot is a byte marked d_ret with Length
        /// 1, and NumOfParams is 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2080
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetMchOn;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }
        /// <summary>
        /// Return-only record tagged M_GetNcReady, with the same layout and header values as s_2080
        /// apart from the identifier.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2081
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetNcReady;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }
        /// <summary>
        /// Return-only record tagged M_GetNcKbReady whose return is an int with Length 4. Apart
        /// from s_2093, every other return header in this file gets Length 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2082
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public int Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetNcKbReady;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)4;
                Return_Data = (int)0;
            }
        }

        /// <summary>
        /// Three-slot record tagged M_SetBeepWave_API: a 32000-byte array embedded inline, an int
        /// length input and a one-byte bool return marked d_ret.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2083
        {
            public sBuffData MethodID;
            public sParData iData_Head;
            /// <summary>
            /// ByValArray embeds exactly SizeConst bytes inside the record instead of a pointer.
            /// Init does not allocate data, so iData_Data stays null until the caller assigns an
            /// array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32000)]
            public byte[] iData_Data;
            public sParData iLength_Head;
            /// <summary>
            /// iLength_Data is a separate input that Init neither sets nor derives from the array,
            /// so the caller supplies it.
            /// </summary>
            public int iLength_Data;
            public sParData Return_Head;
            /// <summary>
            /// One-byte bool return, matching Return_Head.Length = 1.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetBeepWave_API;
                MethodID.NumOfParams = 3;
                iData_Head.Dir = eDataDir.d_in;
                // Same value as SizeConst on iData_Data, so the header and the inline array
                // describe the same 32000 bytes.
                iData_Head.Length = (UInt32)32000;
                iLength_Head.Dir = eDataDir.d_in;
                iLength_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = false;
            }
        }

        /// <summary>
        /// Return-only record tagged M_PlayBeep. Its return header is marked d_void, and
        /// Return_Data is still reserved as a zeroed byte with Length 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2084
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_PlayBeep;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Two-slot record tagged M_SetBeepEnable_API: one U1 bool input with Length 1 and a d_void
        /// return.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2085
        {
            public sBuffData MethodID;
            public sParData enable_Head;
            /// <summary>
            /// U1 gives the bool a one-byte marshalled size, matching enable_Head.Length = 1.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool enable_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetBeepEnable_API;
                MethodID.NumOfParams = 2;
                enable_Head.Dir = eDataDir.d_in;
                enable_Head.Length = (UInt32)1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        

        /// <summary>
        /// Three-slot record tagged M_GetECatSlaveNum: an int num and an HwTypes hwtype, both d_in
        /// with Length 4, plus a byte return marked d_ret.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2086
        {
            public sBuffData MethodID;
            public sParData num_Head;
            public int num_Data;
            public sParData hwtype_Head;
            /// <summary>
            /// Init gives this field Length 4, so that header value has to change along with any
            /// change to the marshalled size of HwTypes.
            /// </summary>
            public HwTypes hwtype_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetECatSlaveNum;
                MethodID.NumOfParams = 3;
                num_Head.Dir = eDataDir.d_in;
                num_Head.Length = (UInt32)4;
                hwtype_Head.Dir = eDataDir.d_in;
                hwtype_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Three-slot record tagged M_GetECatSlave: a SlaveInfo value whose header gets Length 20,
        /// an int input with Length 4, and a byte return marked d_ret. Both inputs are d_in.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2087
        {
            public sBuffData MethodID;
            public sParData tslDes_Head;
            /// <summary>
            /// The 20 set in Init for tslDes_Head is a fixed number, not computed from SlaveInfo,
            /// so it changes only when edited by hand.
            /// </summary>
            public SlaveInfo tslDes_Data;
            public sParData i_Head;
            public int i_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetECatSlave;
                MethodID.NumOfParams = 3;
                tslDes_Head.Dir = eDataDir.d_in;
                tslDes_Head.Length = (UInt32)20;
                i_Head.Dir = eDataDir.d_in;
                i_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Return-only record tagged M_SetXmlRdy with a d_void return slot of Length 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2088
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetXmlRdy;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Return-only record tagged M_GetInfoRdy; unlike s_2088 its return header is marked d_ret.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2089
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetInfoRdy;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Four-slot record tagged M_SetFmmu: a 16-byte inline array, two int inputs (fmid and
        /// slidx, Length 4 each) and a byte return marked d_ret.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2090
        {
            public sBuffData MethodID;
            public sParData data_Head;
            /// <summary>
            /// Init does not allocate data_Data; the caller assigns the array that fills the
            /// 16-byte inline slot.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] data_Data;
            public sParData fmid_Head;
            public int fmid_Data;
            public sParData slidx_Head;
            public int slidx_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetFmmu;
                MethodID.NumOfParams = 4;
                data_Head.Dir = eDataDir.d_in;
                data_Head.Length = (UInt32)10;
                fmid_Head.Dir = eDataDir.d_in;
                fmid_Head.Length = (UInt32)4;
                slidx_Head.Dir = eDataDir.d_in;
                slidx_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Five-slot record tagged M_SetSm: an 8-byte inline array followed by three int inputs
        /// (smid, slidx, fmmu), each Length 4, and a byte return marked d_ret.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2091
        {
            public sBuffData MethodID;
            public sParData data_Head;
            /// <summary>
            /// As with the other inline arrays here, Init leaves data_Data null, so the caller
            /// provides it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] data_Data;
            public sParData smid_Head;
            public int smid_Data;
            public sParData slidx_Head;
            public int slidx_Data;
            public sParData fmmu_Head;
            public int fmmu_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetSm;
                MethodID.NumOfParams = 5;
                data_Head.Dir = eDataDir.d_in;
                data_Head.Length = (UInt32)12;
                smid_Head.Dir = eDataDir.d_in;
                smid_Head.Length = (UInt32)4;
                slidx_Head.Dir = eDataDir.d_in;
                slidx_Head.Length = (UInt32)4;
                fmmu_Head.Dir = eDataDir.d_in;
                fmmu_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Seven-slot record tagged M_SetEntry: two ints, three uints and a final int, all d_in
        /// with Length 4, plus a byte return marked d_ret. Only s_2071 has more slots in this file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2092
        {
            public sBuffData MethodID;
            public sParData type_Head;
            public int type_Data;
            public sParData idx_Head;
            public int idx_Data;
            public sParData idxAddr_Head;
            public uint idxAddr_Data;
            public sParData smNum_Head;
            public uint smNum_Data;
            public sParData addr_Head;
            public uint addr_Data;
            public sParData slave_Head;
            public int slave_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetEntry;
                MethodID.NumOfParams = 7;
                type_Head.Dir = eDataDir.d_in;
                type_Head.Length = (UInt32)4;
                idx_Head.Dir = eDataDir.d_in;
                idx_Head.Length = (UInt32)4;
                idxAddr_Head.Dir = eDataDir.d_in;
                idxAddr_Head.Length = (UInt32)4;
                smNum_Head.Dir = eDataDir.d_in;
                smNum_Head.Length = (UInt32)4;
                // smNum_Data is the only input data field that any Init here resets. Calling Init
                // after filling the record clears it back to 0 along with Return_Data.
                smNum_Data = 0;
                addr_Head.Dir = eDataDir.d_in;
                addr_Head.Length = (UInt32)4;
                slave_Head.Dir = eDataDir.d_in;
                slave_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Three-slot record tagged M_GetECatErr: two int inputs (sl and ch) and an int return
        /// whose header, unlike most returns here, gets Length 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2093
        {
            public sBuffData MethodID;
            public sParData sl_Head;
            public int sl_Data;
            public sParData ch_Head;
            public int ch_Data;
            public sParData Return_Head;
            public int Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetECatErr;
                MethodID.NumOfParams = 3;
                sl_Head.Dir = eDataDir.d_in;
                sl_Head.Length = (UInt32)4;
                ch_Head.Dir = eDataDir.d_in;
                ch_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)4;
                Return_Data = (int)0;
            }
        }

        /// <summary>
        /// Five-slot record tagged M_SetECatMemX: three int inputs, a 50-byte inline array marked
        /// d_in and a byte return. s_2095 declares the same fields and differs only in its
        /// identifier and in marking the array d_out.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2094
        {
            public sBuffData MethodID;
            public sParData sl_Head;
            public int sl_Data;
            public sParData addr_Head;
            public int addr_Data;
            public sParData len_Head;
            /// <summary>
            /// len_Data is an independent input that Init leaves unchanged; nothing in this record
            /// ties it to the array.
            /// </summary>
            public int len_Data;
            public sParData data_Head;
            /// <summary>
            /// Init does not allocate data_Data; the caller assigns the array before the record is
            /// used.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public byte[] data_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetECatMemX;
                MethodID.NumOfParams = 5;
                sl_Head.Dir = eDataDir.d_in;
                sl_Head.Length = (UInt32)4;
                addr_Head.Dir = eDataDir.d_in;
                addr_Head.Length = (UInt32)4;
                len_Head.Dir = eDataDir.d_in;
                len_Head.Length = (UInt32)4;
                data_Head.Dir = eDataDir.d_in;
                data_Head.Length = (UInt32)5;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Mirror of s_2094 tagged M_GetECatMemX. sl, addr and len stay d_in, while data_Head is
        /// marked d_out.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2095
        {
            public sBuffData MethodID;
            public sParData sl_Head;
            public int sl_Data;
            public sParData addr_Head;
            public int addr_Data;
            public sParData len_Head;
            public int len_Data;
            public sParData data_Head;
            /// <summary>
            /// Init leaves this array null as in s_2094, so the caller assigns it even when the
            /// array is the d_out slot.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public byte[] data_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetECatMemX;
                MethodID.NumOfParams = 5;
                sl_Head.Dir = eDataDir.d_in;
                sl_Head.Length = (UInt32)4;
                addr_Head.Dir = eDataDir.d_in;
                addr_Head.Length = (UInt32)4;
                len_Head.Dir = eDataDir.d_in;
                len_Head.Length = (UInt32)4;
                // d_out here, against d_in in s_2094, is the only directional difference between
                // the two records and the only d_out header in this file.
                data_Head.Dir = eDataDir.d_out;
                data_Head.Length = (UInt32)5;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }


        /// <summary>
        /// Four-slot record tagged M_SetECatTime: three int inputs (slave, idx, value), each d_in
        /// with Length 4, and a d_void return.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2096
        {
            public sBuffData MethodID;
            public sParData slave_Head;
            public int slave_Data;
            public sParData idx_Head;
            public int idx_Data;
            public sParData value_Head;
            public int value_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_SetECatTime;
                MethodID.NumOfParams = 4;
                slave_Head.Dir = eDataDir.d_in;
                slave_Head.Length = (UInt32)4;
                idx_Head.Dir = eDataDir.d_in;
                idx_Head.Length = (UInt32)4;
                value_Head.Dir = eDataDir.d_in;
                value_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }


        /// <summary>
        /// Five-slot record tagged M_GetECatInp: a byte data input, two int inputs (num and len), a
        /// byte inp input and a d_void return.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2097
        {
            public sBuffData MethodID;
            public sParData data_Head;
            public byte data_Data;
            public sParData num_Head;
            public int num_Data;
            public sParData len_Head;
            public int len_Data;
            public sParData inp_Head;
            public byte inp_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetECatInp;
                MethodID.NumOfParams = 5;
                data_Head.Dir = eDataDir.d_in;
                // data_Data is a single byte, so its header gets Length 1, while num and len use
                // 4.
                data_Head.Length = (UInt32)1;
                num_Head.Dir = eDataDir.d_in;
                num_Head.Length = (UInt32)4;
                len_Head.Dir = eDataDir.d_in;
                len_Head.Length = (UInt32)4;
                inp_Head.Dir = eDataDir.d_in;
                inp_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Return-only record tagged M_ECatRestart with a d_void return. Its fields and header
        /// values match s_2088 apart from the identifier.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2098
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_ECatRestart;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }
        /// <summary>
        /// Return-only record tagged M_ECatInit, with the same d_void layout as s_2098.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2099
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_ECatInit;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }
        /// <summary>
        /// Return-only record tagged M_ECatScan, with the same d_void layout as s_2098 and s_2099.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2100
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_ECatScan;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Four-slot record tagged M_GetECatDriveData: int drvidx, int message, a float data input
        /// and a byte return marked d_ret.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2101
        {
            public sBuffData MethodID;
            public sParData drvidx_Head;
            public int drvidx_Data;
            public sParData message_Head;
            public int message_Data;
            public sParData data_Head;
            public float data_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_GetECatDriveData;
                MethodID.NumOfParams = 4;
                drvidx_Head.Dir = eDataDir.d_in;
                drvidx_Head.Length = (UInt32)4;
                message_Head.Dir = eDataDir.d_in;
                message_Head.Length = (UInt32)4;
                data_Head.Dir = eDataDir.d_in;
                // A float is four bytes, so data_Head gets Length 4 like the int inputs before it.
                data_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Three-slot record tagged M_ECatSlaveMode: an int idx (Length 4), a one-byte data input
        /// (Length 1) and a d_void return.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2102
        {
            public sBuffData MethodID;
            public sParData idx_Head;
            public int idx_Data;
            public sParData data_Head;
            public byte data_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_ECatSlaveMode;
                MethodID.NumOfParams = 3;
                idx_Head.Dir = eDataDir.d_in;
                idx_Head.Length = (UInt32)4;
                data_Head.Dir = eDataDir.d_in;
                data_Head.Length = (UInt32)1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Six-slot record tagged M_ECatSlaveSmData: two int ids, a 1000-byte inline array, int
        /// offset and len inputs, and a d_void return. The array sits between smid and offset, so
        /// with Sequential layout offset_Head lies after the full 1000 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        struct s_2103
        {
            public sBuffData MethodID;
            public sParData slid_Head;
            public int slid_Data;
            public sParData smid_Head;
            public int smid_Data;

            public sParData data_Head;
            /// <summary>
            /// Init leaves data_Data null; the caller assigns it. offset_Data and len_Data are
            /// plain inputs that Init does not check against the array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1000)]
            public byte[] data_Data;


            public sParData offset_Head;
            public int offset_Data;
            public sParData len_Head;
            public int len_Data;
            public sParData Return_Head;
            public byte Return_Data;
            public void Init() // 구조체 변수 초기화
            {
                MethodID.MethodID = (uint)M_ECatSlaveSmData;
                // 6 counts slid, smid, data, offset, len and Return headers.
                MethodID.NumOfParams = 6;
                slid_Head.Dir = eDataDir.d_in;
                slid_Head.Length = (UInt32)4;
                smid_Head.Dir = eDataDir.d_in;
                smid_Head.Length = (UInt32)4;
                data_Head.Dir = eDataDir.d_in;
                data_Head.Length = (UInt32)10;
                offset_Head.Dir = eDataDir.d_in;
                offset_Head.Length = (UInt32)4;
                len_Head.Dir = eDataDir.d_in;
                len_Head.Length = (UInt32)4;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = (UInt32)1;
                Return_Data = (byte)0;
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        partial struct s_2104
        {
            /// <summary>
            /// Declares the same field types, names and order as s_2103 under the same
            /// StructLayout, so the two records have identical marshalled layouts. On a default
            /// instance, MethodID and every header hold zeros until something sets them.
            /// </summary>
            public sBuffData MethodID;
            public sParData slid_Head;
            public int slid_Data;
            public sParData smid_Head;
            public int smid_Data;

            public sParData data_Head;
            /// <summary>
            /// As in s_2103, the 1000-byte array is embedded inline and starts null on a default
            /// instance.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1000)]
            public byte[] data_Data;

            public sParData offset_Head;
            public int offset_Data;
            public sParData len_Head;
            public int len_Data;
            public sParData Return_Head;
            public byte Return_Data;
        }

        #endregion
    }
}
