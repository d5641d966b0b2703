/*
 * Declares fixed-layout call records for one remote interface, one struct per remote method. They
 * cover turning-tool offset geometry, wear, radius geometry and wear, Q value and comment entries,
 * a tracer, a WAN IPv4 lookup and one larger record with date and time fields. Each record starts
 * with an sBuffData naming the method and its parameter count, then pairs each value with an
 * sParData head that gives its direction and byte length. Init writes the method constant, the
 * count, every head and an initial return value, all of which a default instance holds as zero.
 * Sequential layout makes field order the order in memory, so each head sits directly before its
 * data.
 */
using System;
using System.Runtime.InteropServices;

using NCTlib;

namespace JallaVo.ZalvaRen
{
    public static partial class NCTrtlibRemote
    {
        /// <summary>
        /// Record with channel, offset and axis indices plus a double value. NumOfParams is 5
        /// because it counts every sParData head, including the return head: chIndex, offsetIndex,
        /// AxIndex, Value and Return. The same counting rule holds for every record here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2043
        {
            /// <summary>
            /// MethodID comes first so the method identity and parameter count come before every
            /// head and data pair in memory.
            /// </summary>
            public sBuffData MethodID;
            /// <summary>
            /// Each _Head field describes the _Data field right after it. Moving, inserting or
            /// removing a field shifts the bytes that follow.
            /// </summary>
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData AxIndex_Head;
            public Int32 AxIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// The Length values match the data types in bytes: 4 for each Int32 index and 8 for
            /// the double value.
            /// </summary>
            public void Init()
            {
                // The method constant is the only thing that sets this record apart from s_2044 to
                // s_2047, which use the same fields and head settings.
                MethodID.MethodID = M_SetToolOffsetTurn2_Geom;
                MethodID.NumOfParams = 5;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                AxIndex_Head.Dir = eDataDir.d_in;
                AxIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                // Return_Data starts at -1, so unless something overwrites it, a reader sees -1
                // and not 0.
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Uses the same five-head layout as s_2043: three Int32 indices, a double value and an
        /// Int32 return.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2044
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData AxIndex_Head;
            public Int32 AxIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Except for the method constant, every head is set exactly as in s_2043.Init, so the
            /// two layouts stay in step only if both are edited together.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetToolOffsetTurn_Wear;
                MethodID.NumOfParams = 5;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                AxIndex_Head.Dir = eDataDir.d_in;
                AxIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// A further five-head record with the same field list and head settings as s_2043. Only
        /// the method constant written by Init differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2045
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData AxIndex_Head;
            public Int32 AxIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Init writes MethodID first and then the heads in field order. The order of the
            /// assignments does not affect the layout; only the declaration order does.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_SetToolOffsetTurn_Wear;
                MethodID.NumOfParams = 5;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                AxIndex_Head.Dir = eDataDir.d_in;
                AxIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                // Presets the return slot to -1, the same as the other index-based records.
                Return_Data = -1;
            }
        }

        /// <summary>
        /// A five-head record with the same field types and lengths as s_2043.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2046
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData AxIndex_Head;
            public Int32 AxIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Apart from the method constant, the heads are the same as s_2043: three 4-byte index
            /// heads and one 8-byte value head, all d_in, and one d_ret head.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetToolOffsetTurn2_Wear;
                MethodID.NumOfParams = 5;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                AxIndex_Head.Dir = eDataDir.d_in;
                AxIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// The last five-head, axis-indexed record. It has the same layout and head settings as
        /// s_2043.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2047
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData AxIndex_Head;
            public Int32 AxIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Only the method constant sets this Init apart from the other axis-indexed records.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_SetToolOffsetTurn2_Wear;
                MethodID.NumOfParams = 5;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                AxIndex_Head.Dir = eDataDir.d_in;
                AxIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// From here on, the offset records have no axis index. There are four heads, chIndex,
        /// offsetIndex, Value and Return, so NumOfParams is 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2048
        {
            /// <summary>
            /// Without AxIndex, every field after offsetIndex_Data sits one head and one Int32
            /// earlier than in s_2043.
            /// </summary>
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Lengths are 4, 4 and 8 for the two Int32 indices and the double value. Return_Data
            /// is preset to -1.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetToolOffsetTurn_RGeom;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// A four-head record with the same field list as s_2048: two Int32 indices, a double value
        /// and an Int32 return.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2049
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Only the method constant differs from s_2048.Init.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_SetToolOffsetTurn_RGeom;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Same four-head layout as s_2048.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2050
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// The count of 4 matches the four sParData fields above. Adding a parameter pair means
            /// raising this count as well.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetToolOffsetTurn2_RGeom;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Same four-head layout as s_2048. Only Init's method constant is different.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2051
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// The head settings repeat those of s_2048: all inputs are d_in, and the return head
            /// is d_ret with Length 1.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_SetToolOffsetTurn2_RGeom;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// A four-head record with two indices and a double value, laid out like s_2048.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2052
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Sets the method constant, and then the same heads and -1 return preset as the other
            /// four-head records.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetToolOffsetTurn_RWear;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Same field list and head settings as s_2048.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2053
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// The value head has Length 8 to match the double Value_Data field.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_SetToolOffsetTurn_RWear;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Same four-head layout as s_2048.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2054
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Apart from the method constant, the head assignments are the same as those in
            /// s_2048.Init.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetToolOffsetTurn2_RWear;
                // Four pairs.
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// The last of the radius records that use a double value. Its layout is the same as
        /// s_2048.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2055
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// The value head is d_in with Length 8, and the return slot is preset to -1.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_SetToolOffsetTurn2_RWear;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Unlike the neighboring records, Value_Data here is an Int32, not a double, so the value
        /// head's Length is 4 and not 8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2056
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            /// <summary>
            /// Because this field is 4 bytes, Return_Head and Return_Data sit 4 bytes earlier than
            /// in s_2057, before any alignment padding the marshaller adds.
            /// </summary>
            public Int32 Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// NumOfParams stays 4. Only the value head's length changes, to 4 to match the Int32
            /// field.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetToolOffsetTurn_QValue;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Carries a double Value_Data with an 8-byte head. The Int32 value in s_2056 therefore
        /// does not share this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2057
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// The value head is 8 bytes here because the field is a double.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_SetToolOffsetTurn_QValue;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Like s_2056, this record uses an Int32 Value_Data with a 4-byte head.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2058
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public Int32 Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// The value head's Length of 4 matches the Int32 field, and the method constant is the
            /// only other difference from s_2056.Init.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetToolOffsetTurn2_QValue;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Like s_2057, this record uses a double Value_Data with an 8-byte head.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2059
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            public double Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Init follows s_2057.Init and changes only the method constant.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_SetToolOffsetTurn2_QValue;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// In this record the value is a string, held inline in the struct and not as a pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2060
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            /// <summary>
            /// With CharSet.Unicode, ByValTStr and SizeConst 512 give a fixed buffer of 512 UTF-16
            /// characters, which is 1024 bytes. The marshaller cuts a longer string to fit,
            /// terminating null included.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public String Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            public void Init()
            {
                MethodID.MethodID = M_GetToolOffsetTurn_Comment;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                // 512 characters at 2 bytes each gives 1024, the byte size of the inline string
                // buffer declared above. Changing SizeConst means changing this value too.
                Value_Head.Length = 512*2;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// A string-value record with the same layout as s_2060: two Int32 indices and a
        /// 512-character inline string.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2061
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public String Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            public void Init()
            {
                MethodID.MethodID = M_SetToolOffsetTurn_Comment;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                // This is the same 1024-byte length as in s_2060, written with spaces around the
                // operator.
                Value_Head.Length = 512 * 2;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Same string-value layout as s_2060.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2062
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public String Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// The value head is 1024 bytes to match the inline buffer, and the return slot is
            /// preset to -1.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = M_GetToolOffsetTurn2_Comment;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                Value_Head.Length = 512 * 2;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// The last string-value offset record. Its layout is the same as s_2060.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2063
        {
            public sBuffData MethodID;
            public sParData chIndex_Head;
            public Int32 chIndex_Data;
            public sParData offsetIndex_Head;
            public Int32 offsetIndex_Data;
            public sParData Value_Head;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public String Value_Data;
            public sParData Return_Head;
            public Int32 Return_Data;

            public void Init()
            {
                MethodID.MethodID = M_SetToolOffsetTurn2_Comment;
                MethodID.NumOfParams = 4;
                chIndex_Head.Dir = eDataDir.d_in;
                chIndex_Head.Length = 4;
                offsetIndex_Head.Dir = eDataDir.d_in;
                offsetIndex_Head.Length = 4;
                Value_Head.Dir = eDataDir.d_in;
                // Keep this at twice the SizeConst on Value_Data so the head and the buffer agree.
                Value_Head.Length = 512 * 2;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = -1;
            }
        }

        /// <summary>
        /// Tracer records start here. This one has no parameters, only a return head, so
        /// NumOfParams is 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2064
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public Byte Return_Data; //bool is byte

            public void Init()
            {
                // The tracer method constants are cast to uint, which the offset records above do
                // not do.
                MethodID.MethodID = (uint)M_TracerStart;
                MethodID.NumOfParams = 1;
                // The return head is marked d_void here and in s_2065, while s_2066 uses d_ret. It
                // still keeps Length 1 and a one-byte slot.
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                // The tracer byte returns start at 0, not at the -1 used by the Int32 returns
                // above.
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Same single-head layout as s_2064, with a void-marked one-byte return.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2065
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public Byte Return_Data; //bool is byte

            /// <summary>
            /// Only the method constant differs from s_2064.Init.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = (uint)M_TracerStop;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_void;
                Return_Head.Length = 1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Single-head record whose one-byte return is marked d_ret.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2066
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public Byte Return_Data; //bool is byte

            /// <summary>
            /// Unlike s_2064 and s_2065, the return head here is d_ret.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = (uint)M_TracerIsRunning;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Single-head record with an Int32 return, so the return head's Length is 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2067
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Both the Length of 4 and the preset of 0 follow from the Int32 return field.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = (uint)M_TracerGetIndex;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 4;
                Return_Data = (int)0;
            }
        }
        /// <summary>
        /// Another single-head record with a 4-byte Int32 return.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2068
        {
            public sBuffData MethodID;
            public sParData Return_Head;
            public Int32 Return_Data;

            /// <summary>
            /// Like s_2067.Init, this sets Length 4 and presets 0, with a different method
            /// constant.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = (uint)M_TracerGetBuffSize;
                MethodID.NumOfParams = 1;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 4;
                Return_Data = (int)0;
            }
        }

        /// <summary>
        /// Six heads: i, Time, Name, P1, P2 and Return. Name uses the same 512-character inline
        /// buffer as the comment records.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2069
        {
            public sBuffData MethodID;
            public sParData i_Head;
            public Int32 i_Data;
            public sParData Time_Head;
            public Int32 Time_Data;
            public sParData Name_Head;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public String Name_Data;
            public sParData P1_Head;
            public double P1_Data;
            public sParData P2_Head;
            public double P2_Data;
            public sParData Return_Head;
            public Byte Return_Data; //bool is byte

            /// <summary>
            /// Lengths: 4 for each Int32, 512*2 = 1024 for the string, and 8 for each double. The
            /// return is one byte, preset to 0.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = (uint)M_TracerGetRec;
                MethodID.NumOfParams = 6;
                i_Head.Dir = eDataDir.d_in;
                i_Head.Length = 4;
                Time_Head.Dir = eDataDir.d_in;
                Time_Head.Length = 4;
                Name_Head.Dir = eDataDir.d_in;
                Name_Head.Length = 512 * 2;
                P1_Head.Dir = eDataDir.d_in;
                P1_Head.Length = 8;
                P2_Head.Dir = eDataDir.d_in;
                P2_Head.Length = 8;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = (byte)0;
            }
        }

        /// <summary>
        /// Five Int64 and UInt32 parameter pairs plus a bool return, for six heads in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct s_2070
        {
            public sBuffData MethodID;
            public sParData imyAddr_Head;
            public Int64 imyAddr_Data;
            public sParData imask_Head;
            public Int64 imask_Data;
            public sParData iDestAddr_Head;
            public Int64 iDestAddr_Data;
            public sParData oWAN_IP_Head;
            public Int64 oWAN_IP_Data;
            public sParData iLevel_Head;
            public UInt32 iLevel_Data;
            public sParData Return_Head;
            /// <summary>
            /// MarshalAs U1 stores the bool as one byte, which is what the return head's Length of
            /// 1 records.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool Return_Data;

            /// <summary>
            /// Lengths follow the types: 8 for each of the four Int64 fields, 4 for the UInt32
            /// level, 1 for the bool.
            /// </summary>
            public void Init()
            {
                MethodID.MethodID = (uint)M_GetWAN_IPv4;
                MethodID.NumOfParams = 6;
                imyAddr_Head.Dir = eDataDir.d_in;
                imyAddr_Head.Length = 8;
                imask_Head.Dir = eDataDir.d_in;
                imask_Head.Length = 8;
                iDestAddr_Head.Dir = eDataDir.d_in;
                iDestAddr_Head.Length = 8;
                oWAN_IP_Head.Dir = eDataDir.d_in;
                oWAN_IP_Head.Length = 8;
                iLevel_Head.Dir = eDataDir.d_in;
                iLevel_Head.Length = 4;
                Return_Head.Dir = eDataDir.d_ret;
                Return_Head.Length = 1;
                Return_Data = false;
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        partial struct s_2071
        {
            /// <summary>
            /// This record has sixteen heads: thirteen Int32 pairs, one double pair, one inline
            /// string and the Int32 return. None of these members sets MethodID or the heads, so a
            /// new instance holds them as zero until they are assigned.
            /// </summary>
            public sBuffData MethodID;
            public sParData T_Head;
            public Int32 T_Data;
            public sParData Ch_Head;
            public Int32 Ch_Data;
            public sParData Gr_Head;
            public Int32 Gr_Data;
            public sParData Nr_Head;
            public Int32 Nr_Data;
            public sParData Ind_Head;
            public Int32 Ind_Data;
            public sParData Year_Head;
            public Int32 Year_Data;
            public sParData Month_Head;
            public Int32 Month_Data;
            public sParData Day_Head;
            public Int32 Day_Data;
            public sParData Hour_Head;
            public Int32 Hour_Data;
            public sParData Min_Head;
            public Int32 Min_Data;
            public sParData Sec_Head;
            public Int32 Sec_Data;
            public sParData Ms_Head;
            public Int32 Ms_Data;
            public sParData P_Head;
            public Int32 P_Data;
            public sParData Pd_Head;
            public double Pd_Data;
            public sParData Ps_Head;
            /// <summary>
            /// A 512-character UTF-16 inline buffer, 1024 bytes, as in the comment records.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string Ps_Data;
            public sParData Return_Head;
            /// <summary>
            /// Return_Data closes the record. Every other field comes before it in memory.
            /// </summary>
            public Int32 Return_Data;
        }
    }
}
