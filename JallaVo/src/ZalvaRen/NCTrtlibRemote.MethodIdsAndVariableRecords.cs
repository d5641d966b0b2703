/*
 * Wraps calls to a remote real-time library: each public method fills a fixed-layout request
 * struct, passes it by reference to NCTrtClient.Client.TransferData, and copies the results back
 * out. Each struct's Init loads a numeric method ID from the private table below, plus one
 * sParData header per parameter giving its direction (in, out or return) and byte length. The
 * struct's field order therefore is the message layout. When TransferData returns false, a method
 * returns false, 0 or default(PWRRESULT) and leaves its ref arguments as passed; otherwise it
 * returns the struct's Return_Data.
 */
using System.Runtime.InteropServices;

namespace JallaVo.ZalvaRen
{
	public static partial class NCTrtlibRemote
	{
		#region Methods
		/// <summary>
		/// Both path strings are copied into the request, so their current values go out as well as
		/// coming back. The caller's references are replaced only after a successful transfer. A
		/// false result can come from the transport or from the remote Return_Data, and the caller
		/// cannot tell which.
		/// </summary>
		public static bool GetDirName(ref string oServerPath, ref string oClientPath)
		{
			s_2129 data = default(s_2129);
			// Init runs before TransferData because a default struct carries method ID 0 and
			// zero-length headers. Init touches no input field, so the assignments that follow are
			// kept.
			data.Init();
			data.oServerPath_Data = oServerPath;
			data.oClientPath_Data = oClientPath;

			if (!NCTrtClient.Client.TransferData<s_2129>(ref data))
				return false;

			oServerPath = data.oServerPath_Data;
			oClientPath = data.oClientPath_Data;
			return data.Return_Data;
		}

		/// <summary>
		/// Only the two paths go out; the result is the remote Return_Data, or false when the
		/// transfer itself fails.
		/// </summary>
		public static bool SetDirName(string iServerPath, string iClientPath)
		{
			s_2130 data = default(s_2130);
			data.Init();
			data.iServerPath_Data = iServerPath;
			data.iClientPath_Data = iClientPath;

			if (!NCTrtClient.Client.TransferData<s_2130>(ref data))
				return false;

			return data.Return_Data;
		}

		/// <summary>
		/// Only the offset type and iArrayLen are sent; the incoming oReadError and oWriteError
		/// arrays are never copied into the request. On success both references are replaced by the
		/// arrays held in the struct after the transfer, so the caller's original array objects are
		/// not filled in place. On transport failure the method returns 0 and leaves both arrays
		/// untouched.
		/// </summary>
		public static int GetToolOffset_LoadErrors(int iOffsetType, ref byte[] oReadError, ref byte[] oWriteError, int iArrayLen)
		{
			s_2131 data = default(s_2131);
			data.Init();
			data.iOffsetType_Data = iOffsetType;
			data.iArrayLen_Data = iArrayLen;

			if (!NCTrtClient.Client.TransferData<s_2131>(ref data))
				return 0;

			oReadError = data.oReadError_Data;
			oWriteError = data.oWriteError_Data;
			return data.Return_Data;
		}

		/// <summary>
		/// Returns the remote uint result, or 0 if the transfer fails, so 0 alone does not show
		/// whether the remote side ran.
		/// </summary>
		public static uint Set_InitTable(int iOffsetType, string iDataFileName)
		{
			s_2132 data = default(s_2132);
			data.Init();
			// The parameter iOffsetType lands in the field named OffsetType_Data, not an
			// i-prefixed one.
			data.OffsetType_Data = iOffsetType;
			data.DataFileName_Data = iDataFileName;

			if (!NCTrtClient.Client.TransferData<s_2132>(ref data))
				return 0;

			return data.Return_Data;
		}

		/// <summary>
		/// The Stop flag is carried as a plain bool field, and the transport decides how it is
		/// encoded.
		/// </summary>
		public static bool Set_ImportStartStop(int iOffsetType, bool Stop)
		{
			s_2133 data = default(s_2133);
			data.Init();
			data.OffsetType_Data = iOffsetType;
			data.Stop_Data = Stop;

			if (!NCTrtClient.Client.TransferData<s_2133>(ref data))
				return false;

			return data.Return_Data;
		}

		/// <summary>
		/// As with the tool-offset variant, only iArrayLen goes out, and all four arrays are
		/// replaced by the struct's arrays after a successful transfer. The fields of this struct
		/// have no _Data suffix, so names used here differ from the other wrappers.
		/// </summary>
		public static int GetWorkOffset_LoadErrors(ref ulong[] oReadErrAx, ref ulong[] oWriteErrAx, ref ulong[] oReadErrRC, ref ulong[] oWriteErrRC, int iArrayLen)
		{
			s_2134 data = default(s_2134);
			data.Init();
			data.iArrayLen = iArrayLen;

			if (!NCTrtClient.Client.TransferData<s_2134>(ref data))
				return 0;

			oReadErrAx = data.oReadErrAx;
			oWriteErrAx = data.oWriteErrAx;
			oReadErrRC = data.oReadErrRC;
			oWriteErrRC = data.oWriteErrRC;
			return data.Return_Data;
		}

		/// <summary>
		/// Sends the data file and comment file names and returns the remote uint result, or 0 on
		/// transport failure.
		/// </summary>
		public static uint SetWorkOffset_InitTable(string iDataFileName, string iCommentFileName)
		{
			s_2135 data = default(s_2135);
			data.Init();
			data.iDataFileName = iDataFileName;
			data.iCommentFileName = iCommentFileName;

			if (!NCTrtClient.Client.TransferData<s_2135>(ref data))
				return 0;

			return data.Return_Data;
		}

		/// <summary>
		/// The whole FrameCounter value is sent with the frame number and read back. iofrCnt is
		/// overwritten only if the transfer succeeds.
		/// </summary>
		public static bool ECatGetFrameCnt(int ifrnum, ref FrameCounter iofrCnt)
		{
			s_2137 data = default(s_2137);
			data.Init();
			data.frnum_Data = ifrnum;
			data.frCnt_Data = iofrCnt;

			if (!NCTrtClient.Client.TransferData<s_2137>(ref data))
				return false;

			iofrCnt = data.frCnt_Data;
			return data.Return_Data;
		}

		/// <summary>
		/// The DcDiagnostic value makes the same round trip as the frame counter. The int result is
		/// 0 on transport failure, and iodiagN is then left as passed.
		/// </summary>
		public static int ECatGetSyncDiagn(ref DcDiagnostic iodiagN)
		{
			s_2138 data = default(s_2138);
			data.Init();
			data.diagN_Data = iodiagN;

			if (!NCTrtClient.Client.TransferData<s_2138>(ref data))
				return 0;

			iodiagN = data.diagN_Data;
			return data.Return_Data;
		}

		/// <summary>
		/// Carries no parameters beyond the method ID. The TransferData result is discarded, so a
		/// failed transfer gives the caller no signal.
		/// </summary>
		public static void RstECatMemX()
		{
			s_2142 data = default(s_2142);
			data.Init();

			NCTrtClient.Client.TransferData<s_2142>(ref data);
		}

		/// <summary>
		/// A transport failure yields default(PWRRESULT), the zero value of that type.
		/// </summary>
		public static PWRRESULT PWRM_ControlWord(PWRCTRLW iCtrl)
		{
			s_2143 data = default(s_2143);
			data.Init();
			data.iCtrl_Data = iCtrl;

			if (!NCTrtClient.Client.TransferData<s_2143>(ref data))
				return default(PWRRESULT);

			return data.Return_Data;
		}

		/// <summary>
		/// Both oData and oIndex are sent as well as received. They are written back together, only
		/// after a successful transfer.
		/// </summary>
		public static PWRRESULT PWRM_GetSamples(ref PWRDATA oData, ref uint oIndex)
		{
			s_2144 data = default(s_2144);
			data.Init();
			data.oData_Data = oData;
			data.oIndex_Data = oIndex;

			if (!NCTrtClient.Client.TransferData<s_2144>(ref data))
				return default(PWRRESULT);

			oData = data.oData_Data;
			oIndex = data.oIndex_Data;
			return data.Return_Data;
		}

		/// <summary>
		/// The two counters make the same round trip as in PWRM_GetSamples.
		/// </summary>
		public static PWRRESULT PWRM_GetStatus(ref uint oRdMut, ref uint oWrMut)
		{
			s_2145 data = default(s_2145);
			data.Init();
			data.oRdMut_Data = oRdMut;
			data.oWrMut_Data = oWrMut;

			if (!NCTrtClient.Client.TransferData<s_2145>(ref data))
				return default(PWRRESULT);

			oRdMut = data.oRdMut_Data;
			oWrMut = data.oWrMut_Data;
			return data.Return_Data;
		}

		/// <summary>
		/// iMode selects which time is read; oTime is written back only on success.
		/// </summary>
		public static PWRRESULT PWRM_GetTime(PWRTIME iMode, ref long oTime)
		{
			s_2146 data = default(s_2146);
			data.Init();
			data.iMode_Data = iMode;
			data.oTime_Data = oTime;

			if (!NCTrtClient.Client.TransferData<s_2146>(ref data))
				return default(PWRRESULT);

			oTime = data.oTime_Data;
			return data.Return_Data;
		}

		/// <summary>
		/// iType selects the value; oVal is written back only on success.
		/// </summary>
		public static PWRRESULT PWRM_Value(PWRVAL iType, ref float oVal)
		{
			s_2147 data = default(s_2147);
			data.Init();
			data.iType_Data = iType;
			data.oVal_Data = oVal;

			if (!NCTrtClient.Client.TransferData<s_2147>(ref data))
				return default(PWRRESULT);

			oVal = data.oVal_Data;
			return data.Return_Data;
		}

		/// <summary>
		/// Like RstECatMemX, this ignores the TransferData result and returns nothing.
		/// </summary>
		public static void PWRM_ControlData(PWRCTRL iCtrlData)
		{
			s_2148 data = default(s_2148);
			data.Init();
			data.iCtrlData_Data = iCtrlData;

			NCTrtClient.Client.TransferData<s_2148>(ref data);
		}
		#endregion

		#region VELRETOR RTLIB Synergy Methods IDs
		//Symbols
		private static uint M_GetVariable500_Comment			= 2001;
		/// <summary>
		/// These IDs are ordinary static fields rather than constants, so each Init reads the
		/// current value at the moment it runs. Each number has to match what the remote side
		/// dispatches on. For the structs shown below, the s_ suffix equals the ID its Init loads;
		/// for example, s_2001 loads 2001.
		/// </summary>
		private static uint M_SetVariable500_Comment			= 2002;
		private static uint M_GetVariable500_Null				= 2003;
		private static uint M_SetVariable500_Null				= 2004;
		private static uint M_GetVariable500_Value				= 2005;
		private static uint M_SetVariable500_Value				= 2006;
		private static uint M_GetVariable100_Comment			= 2007;
		private static uint M_SetVariable100_Comment			= 2008;
		private static uint M_GetVariable100_Null				= 2009;
		private static uint M_SetVariable100_Null				= 2010;
		private static uint M_GetVariable100_Value				= 2011;
		private static uint M_SetVariable100_Value				= 2012;        
		private static uint M_GetVariable33_Comment				= 2013;
		private static uint M_SetVariable33_Comment				= 2014;
		private static uint M_GetVariable33_Null				= 2015;
		private static uint M_SetVariable33_Null				= 2016;
		private static uint M_GetVariable33_Value				= 2017;
		private static uint M_SetVariable33_Value				= 2018;
		private static uint M_GetVariableAll_Value				= 2019;
		private static uint M_GetPlcSymb						= 2020;
		private static uint M_GetNCSymbolTableSize             = 2021;
		//WorkOffset
		private static uint M_GetWorkOffset_Offset				= 2022;
		private static uint M_SetWorkOffset_Offset				= 2023;
		private static uint M_GetWorkOffset_Rotate				= 2024;
		private static uint M_SetWorkOffset_Rotate				= 2025;
		private static uint M_GetWorkOffset_Comment             = 2026;
		private static uint M_SetWorkOffset_Comment             = 2027;
		//ToolOffset Mill
		private static uint M_GetToolOffsetMill_LGeom			= 2028;
		private static uint M_SetToolOffsetMill_LGeom			= 2029;
		private static uint M_GetToolOffsetMill_LWear			= 2030;
		private static uint M_SetToolOffsetMill_LWear			= 2031;
		private static uint M_GetToolOffsetMill_RGeom			= 2032;
		private static uint M_SetToolOffsetMill_RGeom			= 2033;
		private static uint M_GetToolOffsetMill_RWear			= 2034;
		private static uint M_SetToolOffsetMill_RWear			= 2035;
		private static uint M_GetToolOffsetMill_QValue			= 2036;
		private static uint M_SetToolOffsetMill_QValue			= 2037;
		private static uint M_GetToolOffsetMill_Comment         = 2038;
		private static uint M_SetToolOffsetMill_Comment         = 2039;        
		//Tooloffset Turn
		private static uint M_GetToolOffsetTurn_Geom            = 2040;
		private static uint M_SetToolOffsetTurn_Geom            = 2041;
		private static uint M_GetToolOffsetTurn2_Geom           = 2042;
		private static uint M_SetToolOffsetTurn2_Geom           = 2043;        
		private static uint M_GetToolOffsetTurn_Wear			= 2044;
		private static uint M_SetToolOffsetTurn_Wear			= 2045;
		private static uint M_GetToolOffsetTurn2_Wear			= 2046;
		private static uint M_SetToolOffsetTurn2_Wear			= 2047;        
		private static uint M_GetToolOffsetTurn_RGeom           = 2048;
		private static uint M_SetToolOffsetTurn_RGeom           = 2049;
		private static uint M_GetToolOffsetTurn2_RGeom          = 2050;
		private static uint M_SetToolOffsetTurn2_RGeom          = 2051;        
		private static uint M_GetToolOffsetTurn_RWear           = 2052;
		private static uint M_SetToolOffsetTurn_RWear           = 2053;
		private static uint M_GetToolOffsetTurn2_RWear          = 2054;
		private static uint M_SetToolOffsetTurn2_RWear          = 2055;        
		private static uint M_GetToolOffsetTurn_QValue			= 2056;
		private static uint M_SetToolOffsetTurn_QValue			= 2057;
		private static uint M_GetToolOffsetTurn2_QValue			= 2058;
		private static uint M_SetToolOffsetTurn2_QValue			= 2059;        
		private static uint M_GetToolOffsetTurn_Comment         = 2060;
		private static uint M_SetToolOffsetTurn_Comment         = 2061;
		private static uint M_GetToolOffsetTurn2_Comment        = 2062;
		private static uint M_SetToolOffsetTurn2_Comment        = 2063;        
		//Tracer
		private static uint M_TracerStart						= 2064;
		private static uint M_TracerStop						= 2065;
		private static uint M_TracerIsRunning					= 2066;
		private static uint M_TracerGetIndex					= 2067;
		private static uint M_TracerGetBuffSize					= 2068;
		private static uint M_TracerGetRec                      = 2069;
		//Sets
		private static uint M_GetWAN_IPv4						= 2070;
		private static uint M_GetRtMsg							= 2071;
		private static uint M_SetActMsg							= 2072;
		private static uint M_SetGroundState					= 2073;
		private static uint M_GetGroundState					= 2074;
		private static uint M_GetDispLed						= 2075;
		private static uint M_SetDispBtn						= 2076;
		private static uint M_SetEnableBtn						= 2077;
		private static uint M_SetTouchBtn						= 2078;
		private static uint M_SetFeedAxleyMax					= 2079;
        private static uint M_GetMchOn							= 2080;       
        private static uint M_GetNcReady                        = 2081;
        private static uint M_GetNcKbReady                      = 2082;
		private static uint M_SetBeepWave_API					= 2083;
		private static uint M_PlayBeep							= 2084;
		private static uint M_SetBeepEnable_API					= 2085;

        //EtherCAT
        private static uint M_GetECatSlaveNum                   = 2086;
        private static uint M_GetECatSlave                      = 2087;
        private static uint M_SetXmlRdy                         = 2088;
        private static uint M_GetInfoRdy                        = 2089;
        private static uint M_SetFmmu                           = 2090;
        private static uint M_SetSm                             = 2091;
        private static uint M_SetEntry                          = 2092;
        private static uint M_GetECatErr                        = 2093;
        private static uint M_SetECatMemX                       = 2094;
        private static uint M_GetECatMemX                       = 2095;
        private static uint M_SetECatTime                       = 2096;
        private static uint M_GetECatInp                        = 2097;
        private static uint M_ECatRestart                       = 2098;
        private static uint M_ECatInit                          = 2099;
        private static uint M_ECatScan                          = 2100;
        private static uint M_GetECatDriveData                  = 2101;
        private static uint M_ECatSlaveMode                     = 2102;
        private static uint M_ECatSlaveSmData                   = 2103;
        private static uint M_ECatGetSlaveSmData                = 2104;
        private static uint M_ECatMailRq                        = 2105;
        private static uint M_ECatMailRead                      = 2106;
        private static uint M_ECatRstMail                       = 2107;
        private static uint M_ECatKeybBeep                      = 2108;
        private static uint M_ECatGetSlData                     = 2109;
        private static uint M_ECatGetStatus                     = 2110;
        private static uint M_ECatSetStatus                     = 2111;
        private static uint M_ECatSoERdRq                       = 2112;
        private static uint M_ECatSoEWrRq                       = 2113;
        private static uint M_ECatSoEGetMail                    = 2114;

        private static uint M_GetHwTemperature                  = 2115;
        private static uint M_ECatSetDcSync                     = 2116;

		//Sets Non-Volatile
        private static uint M_GetPrmd                           = 2117;
        private static uint M_SetPrmd                           = 2118;
        private static uint M_GetPrmi64                         = 2119;
        private static uint M_SetPrmi64                         = 2120;
        private static uint M_GetPrmb                           = 2121;
        private static uint M_SetPrmb                           = 2122;
        private static uint M_lSym                              = 2123;
        private static uint M_SetPlcFlag                        = 2124;
        private static uint M_SetComp                           = 2125;
        private static uint M_SetComp3D                         = 2126;
        private static uint M_GetServerIsRun                    = 2127;
        private static uint M_SetServerIsRun                    = 2128;
        /// <summary>
        /// IDs 2129 to 2135 carry the same numbers as the request structs used by GetDirName
        /// through SetWorkOffset_InitTable above.
        /// </summary>
        private static uint M_GetDirName                        = 2129;
        private static uint M_SetDirName                        = 2130;
        private static uint M_GetToolOffset_LoadErrors          = 2131;
        private static uint M_Set_InitTable                     = 2132;
        private static uint M_Set_ImportStartStop               = 2133;
        private static uint M_GetWorkOffset_LoadErrors          = 2134;
        private static uint M_SetWorkOffset_InitTable           = 2135;
        private static uint M_GetNumberOfRtMsg                  = 2136;

        /// <summary>
        /// These two IDs share their numbers with s_2137 and s_2138, used by ECatGetFrameCnt and
        /// ECatGetSyncDiagn.
        /// </summary>
        private static uint M_ECatGetFrameCnt                   = 2137;
        private static uint M_ECatGetSyncDiagn                  = 2138;

		/// <summary>
		/// Shares its number with s_2142, which RstECatMemX sends.
		/// </summary>
		private static uint M_RstECatMemX						= 2142;

        //Power 2143 - 2148
        private static uint M_PWRM_Control                      = 2143;
        private static uint M_PWRM_GetSamples                   = 2144;
        private static uint M_PWRM_GetStatus                    = 2145;
        private static uint M_PWRM_Time                         = 2146;
        private static uint M_PWRM_Value                        = 2147;
        private static uint M_PWRM_ControlData                  = 2148;
		#endregion

		#region Structs

		#region Symbols
		/// <summary>
		/// Sequential layout fixes the wire order: the method header first, then each parameter as
		/// a sParData header followed by its data. CharSet.Unicode makes the ByValTStr field an
		/// inline buffer of 512 UTF-16 characters, which is 512 × 2 = 1024 bytes. That is the
		/// length Init writes into Value_Head.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2001
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Value_Head;
			/// <summary>
			/// The buffer always reserves one character for the terminator, so the marshaller cuts
			/// a longer string to 511 characters.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public string Value_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_GetVariable500_Comment;
				// NumOfParams counts every field that has a header, including the return: Index,
				// ChIndex, Value and Return make 4.
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				// Length 4 is the size of the int that follows the header.
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Value_Head.Dir = eDataDir.d_out;
				// 1024 bytes is 512 UTF-16 characters, matching SizeConst above.
				Value_Head.Length = 1024;
				
				Return_Head.Dir = eDataDir.d_ret;
				// Return is the one-byte field marked d_ret. It is cleared to 0 so no stale value
				// rides along in the request.
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Same fields, headers and lengths as s_2001; only the method ID loaded in Init differs.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2002
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Value_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public string Value_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_SetVariable500_Comment;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Value_Head.Dir = eDataDir.d_out;
				Value_Head.Length = 1024;			

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Replaces the string value with a one-byte Null flag. The parameter count stays at 4.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2003
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Null_Head;
			public byte Null_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_GetVariable500_Null;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Null_Head.Dir = eDataDir.d_in;
				// Length 1 matches the single byte of Null_Data.
				Null_Head.Length = 1;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Same shape as s_2003, with the set ID in Init.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2004
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Null_Head;
			public byte Null_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_SetVariable500_Null;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Null_Head.Dir = eDataDir.d_in;
				Null_Head.Length = 1;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Carries a double value in place of the string, so Value_Head.Length drops to 8.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2005
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Value_Head;
			public double Value_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_GetVariable500_Value;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Value_Head.Dir = eDataDir.d_out;
				// 8 bytes is the size of the double in Value_Data.
				Value_Head.Length = 8;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Same shape as s_2005; only the method ID differs.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2006
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Value_Head;
			public double Value_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_SetVariable500_Value;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Value_Head.Dir = eDataDir.d_out;
				Value_Head.Length = 8;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Same layout as s_2001, repeated for the 100 group with ID 2007. Value still takes 512
		/// characters, which is 1024 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2007
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;			

			public sParData Value_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public string Value_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_GetVariable100_Comment;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Value_Head.Dir = eDataDir.d_out;
				Value_Head.Length = 1024;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Same layout as s_2007; only the method ID differs.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2008
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;
			
			public sParData Value_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public string Value_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_SetVariable100_Comment;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Value_Head.Dir = eDataDir.d_out;
				Value_Head.Length = 1024;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Null-flag layout as in s_2003, for the 100 group.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2009
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Null_Head;
			public byte Null_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_GetVariable100_Null;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Null_Head.Dir = eDataDir.d_in;
				Null_Head.Length = 1;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Same as s_2009, with the set ID.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2010
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Null_Head;
			public byte Null_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_SetVariable100_Null;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;
				
				Null_Head.Dir = eDataDir.d_in;
				Null_Head.Length = 1;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Double-value layout as in s_2005, for the 100 group; Value is 8 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2011
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;
			
			public sParData Value_Head;
			public double Value_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_GetVariable100_Value;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Value_Head.Dir = eDataDir.d_out;
				Value_Head.Length = 8;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Same as s_2011, with the set ID.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2012
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Value_Head;
			public double Value_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_SetVariable100_Value;
				MethodID.NumOfParams = 4;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Value_Head.Dir = eDataDir.d_out;
				Value_Head.Length = 8;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Adds an int Level parameter between Index and ChIndex. Any code filling these fields
		/// must follow this order, because the layout is sequential.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2013
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData Level_Head;
			public int Level_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Value_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public string Value_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_GetVariable33_Comment;
				// Five headed fields (Index, Level, ChIndex, Value and Return) give NumOfParams 5,
				// one more than the 500 and 100 groups.
				MethodID.NumOfParams = 5;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				Level_Head.Dir = eDataDir.d_in;
				// Level is an int, so its length is 4 like the two index headers.
				Level_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				Value_Head.Dir = eDataDir.d_out;
				Value_Head.Length = 1024;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};

		/// <summary>
		/// Same fields and headers as s_2013; only the method ID differs.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_2014
		{
			public sBuffData MethodID;
			//sParData
			public sParData Index_Head;
			public int Index_Data;

			public sParData Level_Head;
			public int Level_Data;

			public sParData ChIndex_Head;
			public int ChIndex_Data;

			public sParData Value_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public string Value_Data;

			public sParData Return_Head;
			public byte Return_Data;

			public void Init()
			{
				MethodID.MethodID = NCTrtlibRemote.M_SetVariable33_Comment;
				MethodID.NumOfParams = 5;

				//ALL
				Index_Head.Dir = eDataDir.d_in;
				Index_Head.Length = 4;
				Level_Head.Dir = eDataDir.d_in;
				Level_Head.Length = 4;
				ChIndex_Head.Dir = eDataDir.d_in;
				ChIndex_Head.Length = 4;

				// 1024 bytes again matches the 512-character string buffer.
				Value_Head.Dir = eDataDir.d_out;
				Value_Head.Length = 1024;

				Return_Head.Dir = eDataDir.d_ret;
				Return_Head.Length = 1;
				Return_Data = 0;
			}
		};
		#endregion

		#endregion
	}
}
