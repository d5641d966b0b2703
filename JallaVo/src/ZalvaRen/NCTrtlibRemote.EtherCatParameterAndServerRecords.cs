/*
 * Defines fixed-layout request records, one per remote method. Each record starts with a method
 * identifier block, and most follow it with pairs of an sParData descriptor and a value field.
 * Each Init stamps the method constant and, in most records, the parameter count. It then gives
 * descriptors a direction and usually a byte length, and resets the result slot. Value fields are
 * left for the caller to fill. Sequential layout keeps fields in declaration order when marshaled,
 * and MarshalAs attributes fix inline array sizes, string buffers and one-byte booleans, so each
 * marshaled image has a fixed size. Init has to run on a fresh record, because a default struct
 * leaves every identifier, count and descriptor at zero.
 */
using System;
using System.Runtime.InteropServices;

namespace JallaVo.ZalvaRen
{
#region structures
//*** This section is for the structures ***
    public static partial class NCTrtlibRemote
    {
        private partial struct s_2104
        {
            /// <summary>
            /// Stamps M_ECatGetSlaveSmData and describes six pairs: slid, smid, data, offset, len
            /// and the result. Unlike s_2105, which marks its result d_ret, this record's
            /// Return_Head is d_void, and Return_Data is reset to 0 so a reused record does not
            /// keep a previous call's value.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_ECatGetSlaveSmData;
                // Six matches the descriptors set below, five inputs plus Return, following the
                // same count-every-pair rule as the other header-based records.
                MethodID.NumOfParams = 6;
                slid_Head.Dir=eDataDir.d_in; slid_Head.Length=4;
                smid_Head.Dir=eDataDir.d_in; smid_Head.Length=4;
                data_Head.Dir=eDataDir.d_in; data_Head.Length=5;
                offset_Head.Dir=eDataDir.d_in; offset_Head.Length=4;
                len_Head.Dir=eDataDir.d_in; len_Head.Length=4;
                Return_Head.Dir=eDataDir.d_void; Return_Head.Length=1;
                Return_Data = 0;
            }
        }

        /// <summary>
        /// Request record for M_ECatMailRq. The ByValArray attribute makes the marshaler reserve
        /// 1500 bytes inline for data_Data, and len_Data and slidx_Data follow as 4-byte integers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2105
        {
            /// <summary>
            /// MethodID comes first in each record, so with sequential layout the method identifier
            /// block starts the marshaled image and the descriptor/value pairs follow in
            /// declaration order.
            /// </summary>
            public sBuffData MethodID;
            /// <summary>
            /// Init does not allocate data_Data and a default record holds null there, so the
            /// caller supplies the 1500-element array before the record is marshaled.
            /// </summary>
            public sParData data_Head; [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 1500)] public Byte [] data_Data; 
            public sParData slidx_Head; public Int32 slidx_Data; 
            public sParData len_Head; public Int32 len_Data; 
            public sParData mailType_Head; public Byte mailType_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatMailRq;
                // NumOfParams counts every descriptor/value pair including Return: data, slidx,
                // len, mailType and Return make five.
                MethodID.NumOfParams = 5;
                data_Head.Dir=eDataDir.d_in; data_Head.Length=20;
                slidx_Head.Dir=eDataDir.d_in; slidx_Head.Length=4;
                len_Head.Dir=eDataDir.d_in; len_Head.Length=4;
                mailType_Head.Dir=eDataDir.d_in; mailType_Head.Length=1;
                // Return_Head is d_ret here, whereas s_2104 and s_2107 mark their result
                // descriptor d_void.
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }

        /// <summary>
        /// Request record for M_ECatMailRead with the same 1500-byte inline buffer as s_2105, but
        /// it adds a state field and puts slidx after len. Because field order differs between the
        /// two records, fill them by name rather than by position.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2106
        {
            public sBuffData MethodID;
            public sParData data_Head; [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 1500)] public Byte [] data_Data; 
            public sParData state_Head; public Int32 state_Data; 
            public sParData len_Head; public Int32 len_Data; 
            public sParData slidx_Head; public Int32 slidx_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatMailRead;
                MethodID.NumOfParams = 5;
                data_Head.Dir=eDataDir.d_in; data_Head.Length=5;
                state_Head.Dir=eDataDir.d_in; state_Head.Length=4;
                len_Head.Dir=eDataDir.d_in; len_Head.Length=4;
                slidx_Head.Dir=eDataDir.d_in; slidx_Head.Length=4;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Smallest header-based shape, for M_ECatRstMail: only the method block and a result pair,
        /// so NumOfParams is 1 and the result descriptor is d_void.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2107
        {
            public sBuffData MethodID;
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatRstMail;
                MethodID.NumOfParams = 1;
                Return_Head.Dir=eDataDir.d_void; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Record for M_ECatKeybBeep with one Int32 argument. The two pairs, idx and Return, give
        /// NumOfParams = 2, and idx_Head.Length = 4 matches the Int32 width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)] 
        private struct s_2108
        {
            public sBuffData MethodID;
            public sParData idx_Head; public Int32 idx_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatKeybBeep;
                MethodID.NumOfParams = 2;
                idx_Head.Dir=eDataDir.d_in; idx_Head.Length=4;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }

        /// <summary>
        /// Record for M_ECatGetSlData. Its data_Data is a 50-byte inline array, far smaller than
        /// the 1500-byte buffers above, and it is followed by three Int32 inputs (len, slidx,
        /// dataType) and a byte result.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)] 
        private struct s_2109
        {
            public sBuffData MethodID;
            public sParData data_Head; [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 50)] public Byte [] data_Data; 
            public sParData len_Head; public Int32 len_Data; 
            public sParData slidx_Head; public Int32 slidx_Data; 
            public sParData dataType_Head; public Int32 dataType_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatGetSlData;
                MethodID.NumOfParams = 5;
                data_Head.Dir=eDataDir.d_in; data_Head.Length=6; 
                len_Head.Dir=eDataDir.d_in; len_Head.Length=4;
                slidx_Head.Dir=eDataDir.d_in; slidx_Head.Length=4;
                dataType_Head.Dir=eDataDir.d_in; dataType_Head.Length=4;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Record for M_ECatGetStatus holding an EcatStates value and a Boolean. The U1 attribute
        /// keeps err_Data to one byte, matching err_Head.Length = 1; without it a Boolean field
        /// marshals as a 4-byte Win32 BOOL and every later field would shift.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2110
        {
            public sBuffData MethodID;
            public sParData stat_Head; public EcatStates stat_Data; 
            public sParData err_Head; [MarshalAs(UnmanagedType.U1)] public Boolean err_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatGetStatus;
                MethodID.NumOfParams = 3;
                stat_Head.Dir=eDataDir.d_in; stat_Head.Length=4;
                err_Head.Dir=eDataDir.d_in; err_Head.Length=1;
                Return_Head.Dir=eDataDir.d_void; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Same shape as s_2110 but for M_ECatSetStatus, with errClr_Data in place of err_Data.
        /// Both status records mark Return_Head d_void.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2111
        {
            public sBuffData MethodID;
            public sParData stat_Head; public EcatStates stat_Data; 
            public sParData errClr_Head; [MarshalAs(UnmanagedType.U1)] public Boolean errClr_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatSetStatus;
                MethodID.NumOfParams = 3;
                stat_Head.Dir=eDataDir.d_in; stat_Head.Length=4;
                errClr_Head.Dir=eDataDir.d_in; errClr_Head.Length=1;
                Return_Head.Dir=eDataDir.d_void; Return_Head.Length=1;
                Return_Data = 0;
            }
        }

        /// <summary>
        /// Record for M_ECatSoERdRq. Its descriptor lengths 4, 1 and 2 equal the byte sizes of
        /// Int32, Byte and UInt16, and the Boolean result is marshaled as one byte to match
        /// Return_Head.Length = 1. With default packing, padding can follow the one-byte attr_Data
        /// before the next aligned field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2112
        {
            public sBuffData MethodID;
            public sParData slidx_Head; public Int32 slidx_Data; 
            public sParData attr_Head; public Byte attr_Data; 
            public sParData idn_Head; public UInt16 idn_Data; 
            public sParData Return_Head; [MarshalAs(UnmanagedType.U1)] public Boolean Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatSoERdRq;
                MethodID.NumOfParams = 4;
                slidx_Head.Dir=eDataDir.d_in; slidx_Head.Length=4;
                attr_Head.Dir=eDataDir.d_in; attr_Head.Length=1;
                idn_Head.Dir=eDataDir.d_in; idn_Head.Length=2;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data=false;
            }
        }
        
        /// <summary>
        /// Write-request record for M_ECatSoEWrRq with seven pairs. The 32000-byte inline data_Data
        /// dominates the marshaled size. dLen_Data is an Int16, whose maximum of 32767 covers the
        /// whole 32000-byte buffer, so any length up to the buffer size fits.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2113
        {
            public sBuffData MethodID;
            public sParData slidx_Head; public Int32 slidx_Data; 
            public sParData cmnd_Head; [MarshalAs(UnmanagedType.U1)] public Boolean cmnd_Data; 
            public sParData attr_Head; public Byte attr_Data; 
            public sParData idn_Head; public UInt16 idn_Data; 
            public sParData dLen_Head; public Int16 dLen_Data; 
            public sParData data_Head; [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 32000)] public Byte [] data_Data; 
            public sParData Return_Head; [MarshalAs(UnmanagedType.U1)] public Boolean Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatSoEWrRq;
                MethodID.NumOfParams = 7;
                slidx_Head.Dir=eDataDir.d_in;  slidx_Head.Length=4;
                cmnd_Head.Dir=eDataDir.d_in;   cmnd_Head.Length=1;
                attr_Head.Dir=eDataDir.d_in;   attr_Head.Length=1;
                idn_Head.Dir=eDataDir.d_in;    idn_Head.Length=2;
                dLen_Head.Dir=eDataDir.d_in;   dLen_Head.Length=2;
                data_Head.Dir=eDataDir.d_in;   data_Head.Length=8;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data=false;
            }
        }
        
        /// <summary>
        /// Record for M_ECatSoEGetMail with eight pairs, the most in this set: slidx, state, attr,
        /// IDN, dLen, err, data and Return. It carries the same 32000-byte inline buffer as s_2113
        /// but places data last among the inputs, after err.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2114
        {
            public sBuffData MethodID;
            public sParData slidx_Head; public Int32 slidx_Data; 
            public sParData state_Head; public Int32 state_Data; 
            public sParData attr_Head; public Byte attr_Data; 
            public sParData IDN_Head; public UInt16 IDN_Data; 
            public sParData dLen_Head; public Int16 dLen_Data; 
            public sParData err_Head; [MarshalAs(UnmanagedType.U1)] public Boolean err_Data; 
            public sParData data_Head; [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 32000)] public Byte [] data_Data; 
            public sParData Return_Head; [MarshalAs(UnmanagedType.U1)] public Boolean Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatSoEGetMail;
                MethodID.NumOfParams = 8;
                slidx_Head.Dir=eDataDir.d_in; slidx_Head.Length=4;
                state_Head.Dir=eDataDir.d_in; state_Head.Length=4;
                attr_Head.Dir=eDataDir.d_in; attr_Head.Length=1;
                IDN_Head.Dir=eDataDir.d_in; IDN_Head.Length=2;
                dLen_Head.Dir=eDataDir.d_in; dLen_Head.Length=2;
                err_Head.Dir=eDataDir.d_in; err_Head.Length=1;
                data_Head.Dir=eDataDir.d_in; data_Head.Length=2;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data=false;
            }
        }
        
        /// <summary>
        /// Record for M_GetHwTemperature. cpuTemp_Data and sysTemp_Data are single bytes, so each
        /// marshaled value lies in 0 through 255, and both descriptors carry Length = 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2115
        {
            public sBuffData MethodID;
            public sParData cpuTemp_Head; public Byte cpuTemp_Data; 
            public sParData sysTemp_Head; public Byte sysTemp_Data; 
            public sParData Return_Head; [MarshalAs(UnmanagedType.U1)] public Boolean Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_GetHwTemperature;
                MethodID.NumOfParams = 3;
                cpuTemp_Head.Dir=eDataDir.d_in; cpuTemp_Head.Length=1;
                sysTemp_Head.Dir=eDataDir.d_in; sysTemp_Head.Length=1;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data=false;
            }
        }
        
        /// <summary>
        /// Record for M_ECatSetDcSync with three Int32 inputs, each described with Length = 4, and
        /// a d_void result like the status records.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2116
        {
            public sBuffData MethodID;
            public sParData slid_Head; public Int32 slid_Data; 
            public sParData idx_Head; public Int32 idx_Data; 
            public sParData data_Head; public Int32 data_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_ECatSetDcSync;
                MethodID.NumOfParams = 4;
                slid_Head.Dir=eDataDir.d_in; slid_Head.Length=4;
                idx_Head.Dir=eDataDir.d_in; idx_Head.Length=4;
                data_Head.Dir=eDataDir.d_in; data_Head.Length=4;
                Return_Head.Dir=eDataDir.d_void; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Record for M_GetPrmd, where Value_Head.Length = 8 matches the eight bytes of a Double.
        /// s_2118 has the identical layout and differs only in the method constant, so picking the
        /// wrong one sends a set instead of a get.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2117
        {
            public sBuffData MethodID;
            public sParData Index_Head; public Int32 Index_Data; 
            public sParData Value_Head; public Double Value_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_GetPrmd;
                MethodID.NumOfParams = 3;
                Index_Head.Dir=eDataDir.d_in; Index_Head.Length=4;
                Value_Head.Dir=eDataDir.d_in; Value_Head.Length=8;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Setter counterpart of s_2117, with the same Index/Value/Return layout; Init stamps
        /// M_SetPrmd instead.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2118
        {
            public sBuffData MethodID;
            public sParData Index_Head; public Int32 Index_Data; 
            public sParData Value_Head; public Double Value_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_SetPrmd;
                MethodID.NumOfParams = 3;
                Index_Head.Dir=eDataDir.d_in; Index_Head.Length=4;
                Value_Head.Dir=eDataDir.d_in; Value_Head.Length=8;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Int64 variant of the parameter read record. The value still takes eight bytes, so the
        /// descriptor lengths match the Double records and only the field type and method constant
        /// change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2119
        {
            public sBuffData MethodID;
            public sParData Index_Head; public Int32 Index_Data; 
            public sParData Value_Head; public Int64 Value_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_GetPrmi64;
                MethodID.NumOfParams = 3;
                Index_Head.Dir=eDataDir.d_in; Index_Head.Length=4;
                Value_Head.Dir=eDataDir.d_in; Value_Head.Length=8;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Setter counterpart of s_2119 for M_SetPrmi64, with the same layout and descriptor
        /// lengths.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2120
        {
            public sBuffData MethodID;
            public sParData Index_Head; public Int32 Index_Data; 
            public sParData Value_Head; public Int64 Value_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_SetPrmi64;
                MethodID.NumOfParams = 3;
                Index_Head.Dir=eDataDir.d_in; Index_Head.Length=4;
                Value_Head.Dir=eDataDir.d_in; Value_Head.Length=8;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Byte-parameter read record for M_GetPrmb. Besides the parameter Index it carries an
        /// Int32 ArrayIndex, making four pairs with Return.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2121
        {
            public sBuffData MethodID;
            public sParData Index_Head; public Int32 Index_Data; 
            public sParData Value_Head; public Byte Value_Data; 
            public sParData ArrayIndex_Head; public Int32 ArrayIndex_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_GetPrmb;
                MethodID.NumOfParams = 4;
                Index_Head.Dir=eDataDir.d_in; Index_Head.Length=4;
                Value_Head.Dir=eDataDir.d_in; Value_Head.Length=8;
                ArrayIndex_Head.Dir=eDataDir.d_in; ArrayIndex_Head.Length=4;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Setter counterpart of s_2121 for M_SetPrmb, with the same Index, Value and ArrayIndex
        /// fields in the same order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2122
        {
            public sBuffData MethodID;
            public sParData Index_Head; public Int32 Index_Data; 
            public sParData Value_Head; public Byte Value_Data; 
            public sParData ArrayIndex_Head; public Int32 ArrayIndex_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_SetPrmb;
                MethodID.NumOfParams = 4;
                Index_Head.Dir=eDataDir.d_in; Index_Head.Length=4;
                Value_Head.Dir=eDataDir.d_in; Value_Head.Length=8;
                ArrayIndex_Head.Dir=eDataDir.d_in; ArrayIndex_Head.Length=4;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Record for M_lSym with two UInt32 inputs and one Int32, each four bytes wide to match
        /// the Length = 4 descriptors. The unsigned fields keep their full 0 to 4294967295 range
        /// when marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2123
        {
            public sBuffData MethodID;
            public sParData number_Head; public UInt32 number_Data; 
            public sParData idx_Head; public UInt32 idx_Data; 
            public sParData nb_Head; public Int32 nb_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_lSym;
                MethodID.NumOfParams = 4;
                number_Head.Dir=eDataDir.d_in; number_Head.Length=4;
                idx_Head.Dir=eDataDir.d_in; idx_Head.Length=4;
                nb_Head.Dir=eDataDir.d_in; nb_Head.Length=4;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Argument-free record for M_SetPlcFlag, the same shape as s_2107: a single d_void result
        /// pair, hence NumOfParams = 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)] 
        private struct s_2124
        {
            public sBuffData MethodID;
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_SetPlcFlag;
                MethodID.NumOfParams = 1;
                Return_Head.Dir=eDataDir.d_void; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Record for M_SetComp carrying a Single, whose four bytes match Value_Head.Length = 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2125
        {
            public sBuffData MethodID;
            public sParData Index_Head; public Int32 Index_Data; 
            public sParData Value_Head; public Single Value_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_SetComp;
                MethodID.NumOfParams = 3;
                Index_Head.Dir=eDataDir.d_in; Index_Head.Length=4;
                Value_Head.Dir=eDataDir.d_in; Value_Head.Length=4;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Record for M_SetComp3D. Ch, X, Y and Z are Int32 inputs, followed by an
        /// RtInterface.point3D value, which gives six pairs once Return is counted.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2126
        {
            public sBuffData MethodID;
            public sParData Ch_Head; public Int32 Ch_Data; 
            public sParData X_Head; public Int32 X_Data; 
            public sParData Y_Head; public Int32 Y_Data; 
            public sParData Z_Head; public Int32 Z_Data; 
            public sParData Value_Head; public RtInterface.point3D Value_Data; 
            public sParData Return_Head; public Byte Return_Data; 
            public void Init()
            {
              MethodID.MethodID = M_SetComp3D;
              MethodID.NumOfParams = 6;
              Ch_Head.Dir=eDataDir.d_in; Ch_Head.Length=4;
              X_Head.Dir=eDataDir.d_in; X_Head.Length=4;
              Y_Head.Dir=eDataDir.d_in; Y_Head.Length=4;
              Z_Head.Dir=eDataDir.d_in; Z_Head.Length=4;
              Value_Head.Dir=eDataDir.d_in; Value_Head.Length=8;
              Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
              Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Record for M_GetServerIsRun with a Boolean value slot and a Boolean result, both kept to
        /// one byte by the U1 attribute.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2127
        {
            public sBuffData MethodID;
            public sParData oValue_Head; [MarshalAs(UnmanagedType.U1)] public Boolean oValue_Data; 
            public sParData Return_Head; [MarshalAs(UnmanagedType.U1)] public Boolean Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_GetServerIsRun;
                MethodID.NumOfParams = 1;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                oValue_Data=false;
                // Unlike most Boolean records here, which start their result at false, this one
                // starts Return_Data at true while clearing oValue_Data.
                Return_Data = true;
            }
        }
        
        /// <summary>
        /// Record for M_SetServerIsRun taking a one-byte Boolean input. Like s_2127, its result is
        /// initialised to true rather than false.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2128
        {
            public sBuffData MethodID;
            public sParData iNewVal_Head; [MarshalAs(UnmanagedType.U1)] public Boolean iNewVal_Data; 
            public sParData Return_Head; [MarshalAs(UnmanagedType.U1)] public Boolean Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_SetServerIsRun;
                MethodID.NumOfParams = 2;
                iNewVal_Head.Dir=eDataDir.d_in;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = true;
            }
        }
        
        /// <summary>
        /// Record for M_GetDirName with two string fields. ByValTStr with CharSet.Unicode reserves
        /// 512 UTF-16 characters per field, which is 1024 bytes each and 2048 for both. A longer
        /// string is cut so that at most 511 characters plus a terminating null fit.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2129
        {
            public sBuffData MethodID;
            public sParData oServerPath_Head; [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 512)] public String oServerPath_Data; 
            public sParData oClientPath_Head; [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 512)] public String oClientPath_Data; 
            public sParData Return_Head; [MarshalAs(UnmanagedType.U1)] public Boolean Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_GetDirName;
                MethodID.NumOfParams = 3;
                // d_out marks these two descriptors as outputs, a direction no other record in
                // this set uses.
                oServerPath_Head.Dir=eDataDir.d_out;
                oClientPath_Head.Dir=eDataDir.d_out;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = false;
            }
        }

        /// <summary>
        /// Setter counterpart of s_2129 for M_SetDirName. It uses the same two 512-character inline
        /// buffers, marked d_in instead of d_out.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2130
        {
            public sBuffData MethodID;
            public sParData iServerPath_Head; [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 512)] public String iServerPath_Data; 
            public sParData iClientPath_Head; [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 512)] public String iClientPath_Data; 
            public sParData Return_Head; [MarshalAs(UnmanagedType.U1)] public Boolean Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_SetDirName;
                MethodID.NumOfParams = 3;
                iServerPath_Head.Dir=eDataDir.d_in;
                iClientPath_Head.Dir=eDataDir.d_in;
                Return_Head.Dir=eDataDir.d_ret; Return_Head.Length=1;
                Return_Data = false;
            }
        }

        /// <summary>
        /// Record for M_GetToolOffset_LoadErrors with no sParData descriptors. Its values follow
        /// MethodID directly: an Int32 offset type, two 1000-byte inline arrays, an Int32 array
        /// length and an Int32 result, which adds up to 4 + 1000 + 1000 + 4 + 4 = 2012 bytes after
        /// the method block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2131
        {
            public sBuffData MethodID;
            public Int32 iOffsetType_Data; 
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 1000)] public Byte [] oReadError_Data; 
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 1000)] public Byte [] oWriteError_Data; 
            public Int32 iArrayLen_Data; 
            public Int32 Return_Data;
            /// <summary>
            /// Init sets only the method constant and clears the result. NumOfParams, the arrays
            /// and the other values stay at whatever the caller or default construction gives them.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetToolOffset_LoadErrors;
                Return_Data = 0;
            }
        }
        
        /// <summary>
        /// Record for M_Set_InitTable, also without descriptors. It holds an Int32 offset type, a
        /// 512-character inline file name (1024 bytes under CharSet.Unicode) and an unsigned 32-bit
        /// result.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2132
        {
            public sBuffData MethodID;
            public Int32 OffsetType_Data; 
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 512)] public String DataFileName_Data; 
            public UInt32 Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_Set_InitTable;
                Return_Data = 0;
            }
        }

        /// <summary>
        /// Record for M_Set_ImportStartStop: an Int32 offset type, then a Stop flag and a Boolean
        /// result, both forced to one byte each by U1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2133
        {
            public sBuffData MethodID;
            public Int32 OffsetType_Data; 
            [MarshalAs(UnmanagedType.U1)] public Boolean Stop_Data; 
            [MarshalAs(UnmanagedType.U1)] public Boolean Return_Data; 
            public void Init()
            {
                MethodID.MethodID = M_Set_ImportStartStop;
                Return_Data = false;
            }
        }
        
        /// <summary>
        /// Record for M_GetWorkOffset_LoadErrors holding four inline UInt64 arrays of 106 elements,
        /// which is 848 bytes each and 3392 bytes together, followed by the Int32 array length and
        /// Int32 result. Init allocates none of the four arrays, so the caller supplies them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_2134
        {
            public sBuffData MethodID;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 106)] public UInt64 [] oReadErrAx; 
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 106)] public UInt64 [] oWriteErrAx; 
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 106)] public UInt64 [] oReadErrRC; 
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 106)] public UInt64 [] oWriteErrRC; 
            public Int32 iArrayLen; 
            public Int32 Return_Data;
            public void Init()
            {
                MethodID.MethodID = M_GetWorkOffset_LoadErrors;
                Return_Data = 0;
             }
        }
        
#endregion
    }
}
