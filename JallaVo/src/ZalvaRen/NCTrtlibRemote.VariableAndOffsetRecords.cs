using System;
using System.Runtime.InteropServices;

namespace JallaVo.ZalvaRen
{
    public static partial class NCTrtlibRemote
    {
        /// <summary>
        /// Field order here is the byte order of the message, and each data field follows its own
        /// sParData header. Reordering, inserting or removing a field shifts every later offset.
        /// Pack = 0 means default packing, so fields sit on their natural alignment and padding may
        /// appear before a wider field. CharSet.Unicode makes any inline string two bytes per
        /// character.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2015  // M_GetVariable33_Null
        {
            public sBuffData MethodID;
            public sParData Index_Head;      //input parameters
            public int Index_Data;
            public sParData Level_Head;
            public int Level_Data;
            public sParData ChIndex_Head;
            public int ChIndex_Data;
            public sParData Null_Head;
            public byte Null_Data;
            public sParData Return_Head;    //return value
            public byte Return_Data;        //type: s16_m4_service::MyBool

            /// <summary>
            /// A default-constructed struct has zeroed headers, so Init must run before the struct
            /// is sent. It sets the method ID, the parameter count and each header's direction and
            /// length; the data fields are left for the caller to fill.
            /// </summary>
            public void Init()
            {
                this.MethodID.MethodID = M_GetVariable33_Null;
                // NumOfParams counts every sParData header in the struct, including the return
                // header. This one has Index, Level, ChIndex, Null and Return, which gives 5. If a
                // header field is added or removed, this count must change with it.
                this.MethodID.NumOfParams = 5;    // number of parameters (_in, _out)
                this.Index_Head.Dir = eDataDir.d_in;
                // The length 4 is sizeof(int), which is the size of Index_Data.
                this.Index_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.Level_Head.Dir = eDataDir.d_in;
                this.Level_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.ChIndex_Head.Dir = eDataDir.d_in;
                this.ChIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.Null_Head.Dir = eDataDir.d_in;
                // The length 1 is the size of the single byte in Null_Data.
                this.Null_Head.Length = 1;   // length of the _in parameter structure (without sParData header)
                this.Return_Head.Dir = eDataDir.d_ret;
                // The return header declares 1 byte, which is the size of the byte Return_Data
                // below.
                this.Return_Head.Length = 1;   // length of the return value
                // Return_Data starts at 0, so a reply that never writes it reads as 0.
                this.Return_Data = 0;              // return value type = s16_m4_service::MyBool
            }
        }  // _in: Index_Data, Level_Data, ChIndex_Data, Null_Data

        /// <summary>
        /// This struct has the same layout and header values as s_2015, and only the method ID
        /// differs. A change to one of the two layouts has to be made in the other as well.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2016  // M_SetVariable33_Null
        {
            public sBuffData MethodID;
            public sParData Index_Head;      //input parameters
            public int Index_Data;
            public sParData Level_Head;
            public int Level_Data;
            public sParData ChIndex_Head;
            public int ChIndex_Data;
            public sParData Null_Head;
            public byte Null_Data;
            public sParData Return_Head;    //return value
            public byte Return_Data;        //type: s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_SetVariable33_Null;
                // This counts five headers: Index, Level, ChIndex, Null and Return.
                this.MethodID.NumOfParams = 5;    // number of parameters (_in, _out)
                this.Index_Head.Dir = eDataDir.d_in;
                this.Index_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.Level_Head.Dir = eDataDir.d_in;
                this.Level_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.ChIndex_Head.Dir = eDataDir.d_in;
                this.ChIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.Null_Head.Dir = eDataDir.d_in;
                this.Null_Head.Length = 1;   // length of the _in parameter structure (without sParData header)
                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = 0;              // return value type = s16_m4_service::MyBool
            }
        }  // _in: Index_Data, Level_Data, ChIndex_Data, Null_Data

        /// <summary>
        /// Value_Data is read back from the reply, which is why its header is marked d_out while
        /// the three indices are d_in.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2017  // M_GetVariable33_Value
        {
            public sBuffData MethodID;
            public sParData Index_Head;      //input parameters
            public int Index_Data;
            public sParData Level_Head;
            public int Level_Data;
            public sParData ChIndex_Head;
            public int ChIndex_Data;
            public sParData Value_Head;      //output parameters
            public double Value_Data;
            public sParData Return_Head;    //return value
            public byte Return_Data;        //type: s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_GetVariable33_Value;
                // This counts five headers: Index, Level, ChIndex, Value and Return.
                this.MethodID.NumOfParams = 5;    // number of parameters (_in, _out)
                this.Index_Head.Dir = eDataDir.d_in;
                this.Index_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.Level_Head.Dir = eDataDir.d_in;
                this.Level_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.ChIndex_Head.Dir = eDataDir.d_in;
                this.ChIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.Value_Head.Dir = eDataDir.d_out;
                // The length 8 is sizeof(double), which is the size of Value_Data.
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)
                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = 0;              // return value type = s16_m4_service::MyBool
            }
        }  // _in: Index_Data, Level_Data, ChIndex_Data; _out: Value_Data

        /// <summary>
        /// This struct has the same layout and header values as s_2017, with only the method ID
        /// changed. The Value header keeps d_out here too.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2018  // M_SetVariable33_Value
        {
            public sBuffData MethodID;
            public sParData Index_Head;      //input parameters
            public int Index_Data;
            public sParData Level_Head;
            public int Level_Data;
            public sParData ChIndex_Head;
            public int ChIndex_Data;
            public sParData Value_Head;      //output parameters
            public double Value_Data;
            public sParData Return_Head;    //return value
            public byte Return_Data;        //type: s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_SetVariable33_Value;
                // This counts five headers: Index, Level, ChIndex, Value and Return.
                this.MethodID.NumOfParams = 5;    // number of parameters (_in, _out)
                this.Index_Head.Dir = eDataDir.d_in;
                this.Index_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.Level_Head.Dir = eDataDir.d_in;
                this.Level_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.ChIndex_Head.Dir = eDataDir.d_in;
                this.ChIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.Value_Head.Dir = eDataDir.d_out;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)
                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = 0;              // return value type = s16_m4_service::MyBool
            }
        }  // _in: Index_Data, Level_Data, ChIndex_Data; _out: Value_Data

        /// <summary>
        /// Name_Data is marshalled as an inline buffer of 512 characters (ByValTStr), the 1024
        /// bytes its header declares, like the ByValTStr fields in the later structs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2019  // M_GetVariableAll_Value
        {
            public sBuffData MethodID;
            public sParData Name_Head;      //input parameters
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string Name_Data;
            public sParData ChIndex_Head;
            public int ChIndex_Data;
            public sParData Value_Head;      //output parameters
            public double Value_Data;
            public sParData Return_Head;    //return value
            public byte Return_Data;        //type: s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_GetVariableAll_Value;

                // This counts four headers: Name, ChIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out); 4 = Name + ChannelIndex + Value + Return

                this.Name_Head.Dir = eDataDir.d_in;
                // The value 1024 is the byte length the header declares for Name, and it matches
                // the 512-character Unicode buffers used elsewhere in this file.
                this.Name_Head.Length = 1024;   // length of the _in parameter structure (without sParData header)

                this.ChIndex_Head.Dir = eDataDir.d_in;
                this.ChIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_out;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = 0;              // return value type = s16_m4_service::MyBool
            }
        }  // _in: Name, ChIndex; _out: Value

        /// <summary>
        /// This struct carries two inline 512-character strings. With CharSet.Unicode each string
        /// takes 512 × 2 = 1024 bytes inside the struct. That is why name_Head and comment_Head
        /// declare a length of 1024.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2020
        {  //M_SChannel_GetPlcSymb
           // -------- Message Buffer Declarations --------

            public sBuffData MethodID;  //input Parameters

            /// <summary>
            /// i_Data is a uint, and it is the only unsigned index in this file. Its header still
            /// declares 4 bytes.
            /// </summary>
            public sParData i_Head;
            public uint i_Data;

            public sParData name_Head;      //output parameters
            /// <summary>
            /// ByValTStr keeps the string inside the struct. The marshaller writes a terminating
            /// null, so a name holds at most 511 visible characters, and anything longer is cut
            /// off.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string name_Data;        // length of the _in parameter structure (without sParData header)

            public sParData index_Head;
            public int index_Data;

            public sParData type_Head;
            public int type_Data;

            public sParData comment_Head;   //output parameters
            /// <summary>
            /// This is the same fixed size as name_Data. The comment field also holds at most 511
            /// characters plus the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string comment_Data;     // length of the _in parameter structure (without sParData header)

            public sParData Return_Head;    //return value
            /// <summary>
            /// Return_Data is a single byte, which matches the 1-byte return header set in Init.
            /// </summary>
            public byte Return_Data;        //return value type = number of symbol

            public void Init()
            {
                this.MethodID.MethodID = M_GetPlcSymb;
                // This counts six headers: i, name, index, type, comment and Return.
                this.MethodID.NumOfParams = 6;    // number of parameters (_in, _out)

                this.i_Head.Dir = eDataDir.d_in;
                this.i_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.name_Head.Dir = eDataDir.d_out;
                // The value 1024 comes from 512 chars × 2 bytes under CharSet.Unicode. Changing
                // SizeConst on name_Data means this length must change with it.
                this.name_Head.Length = 1024;   // length of the _in parameter structure (without sParData header)

                this.index_Head.Dir = eDataDir.d_in;
                // index and type are marked d_in here even though they sit between the two string
                // outputs.
                this.index_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.type_Head.Dir = eDataDir.d_in;
                this.type_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.comment_Head.Dir = eDataDir.d_out;
                // The value 1024 comes from 512 chars × 2 bytes, the same as for name_Head. This
                // length is tied to the SizeConst on comment_Data.
                this.comment_Head.Length = 1024;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = 0;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, index, type; _out: name, comment

        /// <summary>
        /// This message has no input parameters, only a method header and a return header.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2021
        {   //M_GetNCSymbolTableSize
            // -------- Message Buffer Declarations --------

            public sBuffData MethodID;     //input Parameters

            public sParData Return_Head;   //return value
            /// <summary>
            /// Return_Data is an int here, while the other structs of this shape use a byte for it.
            /// </summary>
            public int Return_Data;        //NumberOfSymbols 

            public void Init()
            {
                this.MethodID.MethodID = M_GetNCSymbolTableSize;
                // This counts one header, which is Return. The method header itself is not
                // counted.
                this.MethodID.NumOfParams = 1;    // number of parameters (_in, _out)

                this.Return_Head.Dir = eDataDir.d_ret;
                // This header keeps the 1-byte return length used throughout the file even though
                // Return_Data is an int.
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = 0;              // return value type = s16_m4_service::MyBoo
            }
        }  // out: NumberOfSymbols

        /// <summary>
        /// The work offset is addressed by offset number and axis number only, and no channel index
        /// is sent.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2022  // M_GetWorkOffset_Offset
        {
            public sBuffData MethodID;
            public sParData offsetIndex_Head; //input parameters
            public int offsetIndex_Data;      //number of work offset
            public sParData AxIndex_Head;
            public int AxIndex_Data;          // number of axis
            public sParData Value_Head;      //output parameters
            public double Value_Data;
            public sParData Return_Head;    //return value
            /// <summary>
            /// Return_Data is an int here, and Init starts it at -1 rather than 0.
            /// </summary>
            public int Return_Data;        //type: s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_GetWorkOffset_Offset;
                // This counts four headers: offsetIndex, AxIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.AxIndex_Head.Dir = eDataDir.d_in;
                this.AxIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double), which is the size of Value_Data.
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)
                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                // Starting at -1 means a reply that never touches Return_Data leaves it at -1 and
                // not at 0.
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBo
            }
        }  // _in: offsetIndex_Data, AxIndex_Data; _out: Value_Data

        /// <summary>
        /// This struct has the same layout and header values as s_2022, and only the method ID
        /// differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2023  // M_SetWorkOffset_Offset
        {
            public sBuffData MethodID;
            public sParData offsetIndex_Head; //input parameters
            public int offsetIndex_Data;      //number of work offset
            public sParData AxIndex_Head;
            public int AxIndex_Data;          // number of axis
            public sParData Value_Head;      //output parameters
            public double Value_Data;
            public sParData Return_Head;    //return value
            public int Return_Data;        //type: s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_SetWorkOffset_Offset;
                // This counts four headers: offsetIndex, AxIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.AxIndex_Head.Dir = eDataDir.d_in;
                this.AxIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)
                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                // Return_Data starts at -1, the same as in s_2022.
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBo
            }
        }  // _in: offsetIndex_Data, AxIndex_Data; _out: Value_Data

        /// <summary>
        /// The rotation is addressed by offset number, plane and channel, which is three indices
        /// against the two used by the work offset messages.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2024  // M_GetWorkOffset_Rotate
        {
            public sBuffData MethodID;
            public sParData offsetIndex_Head; //input parameters
            public int offsetIndex_Data;
            public sParData PlaneIndex_Head;
            public int PlaneIndex_Data;
            public sParData ChIndex_Head;
            public int ChIndex_Data;
            public sParData Value_Head;      //output parameters
            public double Value_Data;
            public sParData Return_Head;    //return value
            public int Return_Data;

            public void Init()
            {
                this.MethodID.MethodID = M_GetWorkOffset_Rotate;
                // This counts five headers: offsetIndex, PlaneIndex, ChIndex, Value and Return.
                this.MethodID.NumOfParams = 5;    // number of parameters (_in, _out)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.PlaneIndex_Head.Dir = eDataDir.d_in;
                this.PlaneIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.ChIndex_Head.Dir = eDataDir.d_in;
                this.ChIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)
                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;                 // return value type = s16_m4_service::MyBo
            }
        }  // _in: offsetIndex_Data, PlaneIndex_Data, ChIndex_Data; _out: Value_Data

        /// <summary>
        /// This struct has the same layout and header values as s_2024, and only the method ID
        /// differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2025  // M_SetWorkOffset_Rotate
        {
            public sBuffData MethodID;
            public sParData offsetIndex_Head; //input parameters
            public int offsetIndex_Data;
            public sParData PlaneIndex_Head;
            public int PlaneIndex_Data;
            public sParData ChIndex_Head;
            public int ChIndex_Data;
            public sParData Value_Head;      //output parameters
            public double Value_Data;
            public sParData Return_Head;    //return value
            public int Return_Data;

            public void Init()
            {
                this.MethodID.MethodID = M_SetWorkOffset_Rotate;
                // This counts five headers: offsetIndex, PlaneIndex, ChIndex, Value and Return.
                this.MethodID.NumOfParams = 5;    // number of parameters (_in, _out)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.PlaneIndex_Head.Dir = eDataDir.d_in;
                this.PlaneIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.ChIndex_Head.Dir = eDataDir.d_in;
                this.ChIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)
                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;                 // return value type = s16_m4_service::MyBo
            }
        }  // _in: offsetIndex_Data, PlaneIndex_Data, ChIndex_Data; _out: Value_Data

        /// <summary>
        /// The comment is an inline 512-character Unicode buffer, which is 1024 bytes inside the
        /// struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2026
        {  //M_GetWorkOffset_Comment
            public sBuffData MethodID;  //input Parameters

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData ChIndex_Head;
            public int ChIndex_Data;

            public sParData Value_Head;      //output parameters
            /// <summary>
            /// The marshaller writes a null terminator, so at most 511 characters come through, and
            /// longer text is cut off.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string Value_Data;        // length of the _in parameter structure (without sParData header)

            public sParData Return_Head;    //return value
            public int Return_Data;        // return value type = number of symbol

            public void Init()
            {
                this.MethodID.MethodID = M_GetWorkOffset_Comment;
                // This counts four headers: offsetIndex, ChIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.ChIndex_Head.Dir = eDataDir.d_in;
                this.ChIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The value 1024 comes from 512 chars × 2 bytes. It must follow the SizeConst on
                // Value_Data.
                this.Value_Head.Length = 1024;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: offsetIndex_Data, ChIndex_Data; _out: Value_Data

        /// <summary>
        /// This struct has the same layout and header values as s_2026, and only the method ID
        /// differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2027
        {  //M_SetWorkOffset_Comment
            public sBuffData MethodID;  //input Parameters

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData ChIndex_Head;
            public int ChIndex_Data;
            
            public sParData Value_Head;      //output parameters
            /// <summary>
            /// A comment longer than 511 characters is cut off when the struct is marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string Value_Data;        // length of the _in parameter structure (without sParData header)

            public sParData Return_Head;    //return value
            public int Return_Data;        // return value type = number of symbol

            public void Init()
            {
                this.MethodID.MethodID = M_SetWorkOffset_Comment;
                // This counts four headers: offsetIndex, ChIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.ChIndex_Head.Dir = eDataDir.d_in;
                this.ChIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The value 1024 comes from 512 chars × 2 bytes and is tied to the SizeConst
                // above.
                this.Value_Head.Length = 1024;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: offsetIndex_Data, ChIndex_Data; _out: Value_Data

        /// <summary>
        /// In the tool offset messages the channel index comes before the offset index, which is
        /// the reverse of the work offset comment messages. The order must match the receiving
        /// side.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2028
        {//M_GetToolOffsetMill_LGeom
         // -------- Message Buffer Declarations --------
            public sBuffData MethodID;     //input Parameters
            
            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;    //output parameters
            public double Value_Data;

            public sParData Return_Head;   //return value
            public int Return_Data;        //number of symbol 

            public void Init()
            {
                this.MethodID.MethodID = M_GetToolOffsetMill_LGeom;
                // This counts four headers: chIndex, offsetIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c;   _out: Value

        /// <summary>
        /// This struct has the same layout and header values as s_2028, and only the method ID
        /// differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2029
        {  
            // M_SetToolOffsetMill_LGeom

            public sBuffData MethodID;  //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;      //output parameters   
            public double Value_Data;           

            public sParData Return_Head;    //return value
            public int Return_Data;        //return value type = number of symbol

            public void Init()
            {
                this.MethodID.MethodID = M_SetToolOffsetMill_LGeom;
                // This counts four headers: chIndex, offsetIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c, Value

        /// <summary>
        /// This struct has the same layout as s_2028 and selects the L wear value through the
        /// method ID.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2030
        {//M_GetToolOffsetMill_LWear
         // -------- Message Buffer Declarations --------
            public sBuffData MethodID;     //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;    //output parameters
            public double Value_Data;

            public sParData Return_Head;   //return value
            public int Return_Data;        //number of symbol 

            public void Init()
            {
                this.MethodID.MethodID = M_GetToolOffsetMill_LWear;
                // This counts four headers: chIndex, offsetIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c;   _out: Value

        /// <summary>
        /// This struct has the same layout and header values as s_2030, and only the method ID
        /// differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2031
        {  //M_SetToolOffsetMill_LWear

            public sBuffData MethodID;  //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;      //output parameters
            public double Value_Data;

            public sParData Return_Head;    //return value
            public int Return_Data;        //return value type = number of symbol

            public void Init()
            {
                this.MethodID.MethodID = M_SetToolOffsetMill_LWear;
                // This counts four headers: chIndex, offsetIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c, Value

        /// <summary>
        /// This struct has the same layout as s_2028 and selects the R geometry value through the
        /// method ID.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2032
        {
            // M_GetToolOffsetMill_RGeom
            public sBuffData MethodID;     //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;    //output parameters
            public double Value_Data;

            public sParData Return_Head;   //return value
            public int Return_Data;        //number of symbol 

            public void Init()
            {
                this.MethodID.MethodID = M_GetToolOffsetMill_RGeom;
                // This counts four headers: chIndex, offsetIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c;   _out: Value

        /// <summary>
        /// This struct has the same layout and header values as s_2032, and only the method ID
        /// differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2033
        {  //M_SetToolOffsetMill_RGeom

            public sBuffData MethodID;  //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;      //output parameters
            public double Value_Data;

            public sParData Return_Head;    //return value
            public int Return_Data;        //return value type = number of symbol

            public void Init()
            {
                this.MethodID.MethodID = M_SetToolOffsetMill_RGeom;
                // This counts four headers: chIndex, offsetIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c, Value

        /// <summary>
        /// This struct has the same layout as s_2028 and selects the R wear value through the
        /// method ID.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2034
        {//M_GetToolOffsetMill_RWear
         // -------- Message Buffer Declarations --------
            public sBuffData MethodID;     //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;    //output parameters
            public double Value_Data;

            public sParData Return_Head;   //return value
            public int Return_Data;        //number of symbol 

            public void Init()
            {
                this.MethodID.MethodID = M_GetToolOffsetMill_RWear;
                // This counts four headers: chIndex, offsetIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c;   _out: Value

        /// <summary>
        /// This struct has the same layout and header values as s_2034, and only the method ID
        /// differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2035
        {  //M_SetToolOffsetMill_RWear

            public sBuffData MethodID;  //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;      //output parameters
            public double Value_Data;

            public sParData Return_Head;    //return value
            public int Return_Data;        //return value type = number of symbol

            public void Init()
            {
                this.MethodID.MethodID = M_SetToolOffsetMill_RWear;
                // This counts four headers: chIndex, offsetIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c, Value

        /// <summary>
        /// Unlike the other tool offset values, Q is carried as an int, so its header declares 4
        /// bytes and not 8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2036
        {
            // M_GetToolOffsetMill_QValue
            public sBuffData MethodID;       //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;      //output parameters
            /// <summary>
            /// This field is an int of 4 bytes. Switching it to double would require
            /// Value_Head.Length to become 8.
            /// </summary>
            public int Value_Data;              

            public sParData Return_Head;    //return value
            public int Return_Data;        //type = s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_GetToolOffsetMill_QValue;

                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 4 is sizeof(int), which is the size of Value_Data.
                this.Value_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: Index, Value; _out: Value

        /// <summary>
        /// This struct has the same layout and header values as s_2036, with an int value of 4
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2037
        {
            // M_SetToolOffsetMill_QValue
            public sBuffData MethodID;       //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;      //output parameters
            /// <summary>
            /// This field is an int of 4 bytes and is tied to the Value header length of 4 below.
            /// </summary>
            public int Value_Data;               

            public sParData Return_Head;    //return value
            public int Return_Data;        //type = s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_SetToolOffsetMill_QValue;
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 4 is sizeof(int).
                this.Value_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: Index, Value; _out: Value

        /// <summary>
        /// The tool comment uses the same inline 512-character buffer as the work offset comments,
        /// which is 1024 bytes under Unicode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2038
        {
            // M_GetToolOffsetMill_Comment
            public sBuffData MethodID; //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;      //output parameters
            /// <summary>
            /// At most 511 characters come through, because the last slot holds the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string Value_Data;        // length of the _in parameter structure (without sParData header)

            public sParData Return_Head;    //return value
            public int Return_Data;        // return value type = number of symbol

            public void Init()
            {
                this.MethodID.MethodID = M_GetToolOffsetMill_Comment;

                // This counts four headers: chIndex, offsetIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;

                this.Value_Head.Dir = eDataDir.d_in;
                // The value 1024 comes from 512 chars × 2 bytes and must follow the SizeConst on
                // Value_Data.
                this.Value_Head.Length = 1024;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i; _out: Value

        /// <summary>
        /// This struct has the same layout and header values as s_2038, and only the method ID
        /// differs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2039
        {  //M_SetToolOffsetMill_Comment

            public sBuffData MethodID;  //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData Value_Head;      //output parameters
            /// <summary>
            /// A comment longer than 511 characters is cut off when the struct is marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string Value_Data;        // length of the _in parameter structure (without sParData header)

            public sParData Return_Head;    //return value
            public int Return_Data;        // return value type = number of symbol

            public void Init()
            {
                this.MethodID.MethodID = M_SetToolOffsetMill_Comment;

                // This counts four headers: chIndex, offsetIndex, Value and Return.
                this.MethodID.NumOfParams = 4;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The value 1024 comes from 512 chars × 2 bytes.
                this.Value_Head.Length = 1024;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBool
            }
        }  // _in: i, Value; _out: Value

        /// <summary>
        /// A turning offset adds an axis index after the channel and offset indices, which gives
        /// three inputs before the value.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2040
        {  //M_GetToolOffsetTurn_Geom
            public sBuffData MethodID;  //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData AxIndex_Head;
            public int AxIndex_Data;            

            public sParData Value_Head;      //output parameters
            public double Value_Data;

            public sParData Return_Head;    //return value
            public int Return_Data;        //type = s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_GetToolOffsetTurn_Geom;

                // This counts five headers: chIndex, offsetIndex, AxIndex, Value and Return.
                this.MethodID.NumOfParams = 5;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.AxIndex_Head.Dir = eDataDir.d_in;
                this.AxIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c, t; _out: Value

        /// <summary>
        /// This struct has the same layout and header values as s_2040, and the method ID
        /// M_SetToolOffsetTurn_Geom selects the operation.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2041
        {
            public sBuffData MethodID;  //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData AxIndex_Head;
            public int AxIndex_Data;            

            public sParData Value_Head;      //output parameters
            public double Value_Data;

            public sParData Return_Head;    //return value
            public int Return_Data;        //type = s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_SetToolOffsetTurn_Geom;

                // This counts five headers: chIndex, offsetIndex, AxIndex, Value and Return.
                this.MethodID.NumOfParams = 5;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.AxIndex_Head.Dir = eDataDir.d_in;
                this.AxIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c, t, Value

        /// <summary>
        /// This struct has the same layout as s_2040, and the method ID M_GetToolOffsetTurn2_Geom
        /// selects the operation.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
        private struct s_2042
        {
            public sBuffData MethodID;  //input Parameters

            public sParData chIndex_Head;
            public int chIndex_Data;

            public sParData offsetIndex_Head;
            public int offsetIndex_Data;

            public sParData AxIndex_Head;
            public int AxIndex_Data;            

            public sParData Value_Head;      //output parameters
            public double Value_Data;

            public sParData Return_Head;    //return value
            public int Return_Data;        //type = s16_m4_service::MyBool

            public void Init()
            {
                this.MethodID.MethodID = M_GetToolOffsetTurn2_Geom;

                // This counts five headers: chIndex, offsetIndex, AxIndex, Value and Return.
                this.MethodID.NumOfParams = 5;    // number of parameters (_in, _out)

                this.chIndex_Head.Dir = eDataDir.d_in;
                this.chIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)
                this.offsetIndex_Head.Dir = eDataDir.d_in;
                this.offsetIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.AxIndex_Head.Dir = eDataDir.d_in;
                this.AxIndex_Head.Length = 4;   // length of the _in parameter structure (without sParData header)

                this.Value_Head.Dir = eDataDir.d_in;
                // The length 8 is sizeof(double).
                this.Value_Head.Length = 8;   // length of the _in parameter structure (without sParData header)

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = 1;   // length of the return value
                this.Return_Data = -1;              // return value type = s16_m4_service::MyBoo
            }
        }  // _in: i, c, t; _out: Value

    }
}
