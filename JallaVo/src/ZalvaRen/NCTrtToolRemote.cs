/*
 * Client-side proxies for a remote tool-management service. Each public static method builds a
 * fresh fixed-layout request struct and calls its Init to stamp the method ID and per-parameter
 * headers. It then copies its arguments in and passes the struct by reference to
 * NCTrtClient.Client.TransferData. When TransferData reports success, the method reads the return
 * slot and any by-reference outputs back out of that same struct. When it fails, the method
 * returns 0 or false and leaves ref arguments as they were. The M_ constants supply the IDs 4001
 * to 4084, and each s_NNNN struct sends the ID NNNN, so no state passes from one call to the next
 * beyond the shared client.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.Sockets;

namespace JallaVo.ZalvaRen
{
    /// <summary>
    /// Static container for the request IDs, the request layouts and their wrappers; it holds no
    /// per-call state, and each wrapper works on its own local struct, so calls do not depend on
    /// one another's order.
    /// </summary>
    public static class NCTrtToolRemote
    {
        /// <summary>
        /// Request IDs, numbered consecutively from 4001 to 4084; each struct's Init copies exactly
        /// one of them into MethodID, and struct s_NNNN always uses the constant whose value is
        /// NNNN. The fields are static but not readonly, so assigning one at runtime would change
        /// the ID carried by every later request of that kind.
        /// </summary>
        private static uint M_setToolTblSave = 4001;
        private static uint M_clrToolTblSave = 4002;
        private static uint M_getCartridgeTableLength = 4003;
        private static uint M_getCartridgeLength = 4004;
        private static uint M_getCartridgeSpSbyLength = 4005;
        private static uint M_getCartridgeStartOfSpCart = 4006;
        private static uint M_getCartridgeRow_RowId = 4007;
        private static uint M_getCartridgeRow_CartridgeId = 4008;
        private static uint M_getCartridgeRow_PocketId = 4009;
        private static uint M_getCartridgeRow_ToolRowId = 4010;
        private static uint M_getCartridgeRow_CartIndex = 4011;
        private static uint M_getCartridgeRow_OSizePlace = 4012;
        private static uint M_setCartridgeRow_CartridgeId = 4013;
        private static uint M_setCartridgeRow_PocketId = 4014;
        private static uint M_setCartridgeRow_ToolRowId = 4015;
        private static uint M_setCartridgeRow_ReIntiTable = 4016;
        private static uint M_setCartridgeRow_InsertTool = 4017;
        private static uint M_getPattern_all = 4018;
        private static uint M_getPattern_Left = 4019;
        private static uint M_getPattern_Right = 4020;
        private static uint M_setPattern_all = 4021;
        private static uint M_setPattern_Left = 4022;
        private static uint M_setPattern_Right = 4023;
        private static uint M_setPattern_Upper = 4024;
        private static uint M_setPattern_Lower = 4025;
        private static uint M_setPattern_Figure = 4026;
        private static uint M_getPattern_TableLength = 4027;
        private static uint M_setPattern_InitTable = 4028;
        private static uint M_getMatrixCartridgeUsed = 4029;
        private static uint M_AskRefresh = 4030;
        private static uint M_ClearRefresh = 4031;
        private static uint M_getToolManagement_TMU = 4032;
        private static uint M_getToolTableLength = 4033;
        private static uint M_getNumbUsedUserData = 4034;
        private static uint M_getToolRow_Id = 4035;
        private static uint M_getToolRow_NickName = 4036;
        private static uint M_getToolRow_LifeCount = 4037;
        private static uint M_getToolRow_LifeMax = 4038;
        private static uint M_getToolRow_LifeNotice = 4039;
        private static uint M_getToolRow_LifeState = 4040;
        private static uint M_getToolRow_Info = 4041;
        private static uint M_getToolRow_Width = 4042;
        private static uint M_getToolRow_Hindex = 4043;
        private static uint M_getToolRow_Dindex = 4044;
        private static uint M_getToolRow_Gindex = 4045;
        private static uint M_getToolRow_Windex = 4046;
        private static uint M_getToolRow_SpindleSpeed = 4047;
        private static uint M_getToolRow_FeedRate = 4048;
        private static uint M_getToolRow_UserBit = 4049;
        private static uint M_getToolRow_UserDouble = 4050;
        private static uint M_getToolRow_CartridgeId = 4051;
        private static uint M_getToolRow_PotId = 4052;
        private static uint M_setToolRow_Id = 4053;
        private static uint M_setToolRow_NickName = 4054;
        private static uint M_setToolRow_LifeCount = 4055;
        private static uint M_setToolRow_LifeMax = 4056;
        private static uint M_setToolRow_LifeNotice = 4057;
        private static uint M_setToolRow_LifeState = 4058;
        private static uint M_setToolRow_Info = 4059;
        private static uint M_setToolRow_Width = 4060;
        private static uint M_setToolRow_Hindex = 4061;
        private static uint M_setToolRow_Dindex = 4062;
        private static uint M_setToolRow_Gindex = 4063;
        private static uint M_setToolRow_Windex = 4064;
        private static uint M_setToolRow_SpindleSpeed = 4065;
        private static uint M_setToolRow_FeedRate = 4066;
        private static uint M_setToolRow_UserBit = 4067;
        private static uint M_setToolRow_UserDouble = 4068;
        private static uint M_testToolRow_dataInt = 4069;
        private static uint M_testToolRow_dataUInt = 4070;
        private static uint M_gettestToolRow_dataInt = 4071;
        private static uint M_testToolRow_dataDouble = 4072;
        private static uint M_testToolRow_dataString = 4073;
        private static uint M_getTotalLife_NumbUsedRow = 4074;
        private static uint M_getTotalLife_ToolTypeNumb = 4075;
        private static uint M_getTotalLife_NumbOfTools = 4076;
        private static uint M_getTotalLife_LifeCount = 4077;
        private static uint M_getTotalLife_LifeMax = 4078;
        private static uint M_getTotalLife_LifeNotice = 4079;
        private static uint M_getTotalLife_LifeState = 4080;
        private static uint M_setToolRow_ClearTable = 4081;
        /// <summary>
        /// M_initTools and the two IDs after it belong to the three structs that carry their data
        /// directly after sBuffData, without sParData headers.
        /// </summary>
        private static uint M_initTools = 4082;
        private static uint M_GetLoadErrors = 4083;
        private static uint M_SaveLifeCntData = 4084;


        		/// <summary>
        		/// Request for M_setToolTblSave with no arguments: the sBuffData header, then one
        		/// return header and a 4-byte int slot. Sequential layout makes the declaration
        		/// order the byte order of the buffer, so fields here must not be reordered,
        		/// inserted or removed without the receiving side agreeing.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4001
			{
		/// <summary>
		/// Carries the method ID and parameter count written by Init; it is the first field of
		/// every request struct in this class.
		/// </summary>
		public sBuffData MethodID;
		/// <summary>
		/// Describes the slot right after it: direction d_ret and a length of 4, the byte size of
		/// the int below.
		/// </summary>
		public sParData Return_Head;
		/// <summary>
		/// Cleared to 0 by Init and read by the wrapper only after a successful transfer.
		/// </summary>
		public int Return_Data;
					/// <summary>
					/// Must run before the struct is sent, because a new struct starts with every
					/// header zeroed. NumOfParams is 1 because the return slot counts as a
					/// parameter. In every struct with sParData headers, NumOfParams equals the
					/// number of those headers.
					/// </summary>
					public void Init(){
			            MethodID.MethodID = M_setToolTblSave;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4001

		/// <summary>
		/// Sends the request and returns the int found in Return_Data, or 0 when TransferData
		/// returns false, so a result of 0 alone does not tell a failed transfer from a remote 0.
		/// </summary>
		public static int setToolTblSave() {
			s_4001 localVar = new s_4001();
			localVar.Init ();
			// TransferData takes the struct by reference, so on success the same local holds the
			// reply and the result is read straight from it.
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Same shape as s_4001, sending M_clrToolTblSave with no arguments and a 4-byte
        		/// int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4002
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_clrToolTblSave;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4002

		/// <summary>
		/// Returns the remote int for M_clrToolTblSave, or 0 if the transfer fails.
		/// </summary>
		public static int clrToolTblSave() {
			s_4002 localVar = new s_4002();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Argument-free request for M_getCartridgeTableLength with a 4-byte int return
        		/// slot.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4003
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getCartridgeTableLength;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4003

		/// <summary>
		/// Returns the remote int, or 0 on a failed transfer; a caller that loops from 0 up to this
		/// value would then run no iterations, just as for an empty table.
		/// </summary>
		public static int getCartridgeTableLength() {
			s_4003 localVar = new s_4003();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// First layout with an argument: the n_Head/n_Data pair comes before the return
        		/// pair, and NumOfParams is 2, one for n and one for the return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4004
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getCartridgeLength;
						MethodID.NumOfParams = 2;
							// Length 4 is the size of the Int32 in n_Data. In every argument
							// header in this class the Length equals its data field's size: 4 for
							// Int32 and uint, 1 for byte and one-byte bool, 8 for double and long,
							// and 1024 for a 512-character string.
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4004

		/// <summary>
		/// Sends n as the only argument and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int getCartridgeLength(int n) {
			s_4004 localVar = new s_4004();
			localVar.Init ();
			 // Set after Init, which touches only headers and the return slot; every wrapper here
			 // keeps this order of Init first, then arguments.
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No-argument request for M_getCartridgeSpSbyLength, int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4005
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getCartridgeSpSbyLength;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4005

		/// <summary>
		/// Returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int getCartridgeSpSbyLength() {
			s_4005 localVar = new s_4005();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No-argument request for M_getCartridgeStartOfSpCart, int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4006
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getCartridgeStartOfSpCart;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4006

		/// <summary>
		/// Returns the remote int, or 0 on a failed transfer; a remote result of 0 and a failure
		/// look alike.
		/// </summary>
		public static int getCartridgeStartOfSpCart() {
			s_4006 localVar = new s_4006();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout like s_4004, sent with M_getCartridgeRow_RowId.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4007
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getCartridgeRow_RowId;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4007

		/// <summary>
		/// Forwards n and returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getCartridgeRow_RowId(int n) {
			s_4007 localVar = new s_4007();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getCartridgeRow_CartridgeId.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4008
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getCartridgeRow_CartridgeId;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4008

		/// <summary>
		/// Forwards n and returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getCartridgeRow_CartridgeId(int n) {
			s_4008 localVar = new s_4008();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getCartridgeRow_PocketId.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4009
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getCartridgeRow_PocketId;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4009

		/// <summary>
		/// Forwards n and returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getCartridgeRow_PocketId(int n) {
			s_4009 localVar = new s_4009();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getCartridgeRow_ToolRowId.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4010
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getCartridgeRow_ToolRowId;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4010

		/// <summary>
		/// Forwards n and returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getCartridgeRow_ToolRowId(int n) {
			s_4010 localVar = new s_4010();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Three Int32 slots before the return. The headers of oStartIndex and oEndIndex
        		/// are marked d_in like the one for iCartridge, yet the wrapper reads those two
        		/// slots back after the transfer.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4011
			{
		public sBuffData MethodID;
		public sParData iCartridge_Head;    	// data from Client to DLL
		public Int32    iCartridge_Data;
		public sParData oStartIndex_Head;    	// data from Client to DLL
		public Int32    oStartIndex_Data;
		public sParData oEndIndex_Head;    	// data from Client to DLL
		public Int32    oEndIndex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getCartridgeRow_CartIndex;
						// 4 counts the three argument headers plus the return header.
						MethodID.NumOfParams = 4;
							iCartridge_Head.Dir = eDataDir.d_in; iCartridge_Head.Length = 4;
							oStartIndex_Head.Dir = eDataDir.d_in; oStartIndex_Head.Length = 4;
							oEndIndex_Head.Dir = eDataDir.d_in; oEndIndex_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4011

		/// <summary>
		/// Copies iCartridge and the current oStartIndex and oEndIndex into the request, and on
		/// success overwrites both ref arguments with what the struct holds afterwards. Example:
		/// called with 2, 0, 0, if the struct then holds 5 and 9 in the index slots, the caller
		/// sees oStartIndex 5 and oEndIndex 9 and gets Return_Data. On failure both keep their
		/// passed values and 0 is returned.
		/// </summary>
		public static int getCartridgeRow_CartIndex(int iCartridge, ref int oStartIndex, ref int oEndIndex) {
			s_4011 localVar = new s_4011();
			localVar.Init ();
			 localVar.iCartridge_Data = iCartridge;
			 localVar.oStartIndex_Data = oStartIndex;
			 localVar.oEndIndex_Data = oEndIndex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
			// Copy-back sits only in the success branch, so nothing from a failed transfer reaches
			// the caller's variables.
			oStartIndex = localVar.oStartIndex_Data;
			oEndIndex = localVar.oEndIndex_Data;
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Three Int32 inputs in the fixed order iCartID, n, iWidth, each with a 4-byte
        		/// header, followed by the int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4012
			{
		public sBuffData MethodID;
		public sParData iCartID_Head;    	// data from Client to DLL
		public Int32    iCartID_Data;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData iWidth_Head;    	// data from Client to DLL
		public Int32    iWidth_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getCartridgeRow_OSizePlace;
						MethodID.NumOfParams = 4;
							iCartID_Head.Dir = eDataDir.d_in; iCartID_Head.Length = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							iWidth_Head.Dir = eDataDir.d_in; iWidth_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4012

		/// <summary>
		/// Sends the three values in that order and returns the remote int, or 0 on failure; since
		/// all three are int, swapped arguments at a call site go unnoticed.
		/// </summary>
		public static int getCartridgeRow_OSizePlace(int iCartID, int n, int iWidth) {
			s_4012 localVar = new s_4012();
			localVar.Init ();
			 localVar.iCartID_Data = iCartID;
			 localVar.n_Data = n;
			 localVar.iWidth_Data = iWidth;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Setter layout also used by s_4014, s_4015 and most setToolRow structs: an index
        		/// n, an Int32 value and a UseMutex flag, giving four headers with the return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4013
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		public Int32    data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		/// <summary>
		/// U1 marshals the bool as a single byte, 0 or 1, matching UseMutex_Head.Length of 1;
		/// without it, struct marshalling would use a four-byte BOOL and shift every later field.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setCartridgeRow_CartridgeId;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4013

		/// <summary>
		/// Forwards n, data and UseMutex unchanged and returns the remote int, or 0 on a failed
		/// transfer; this code does not act on UseMutex itself.
		/// </summary>
		public static int setCartridgeRow_CartridgeId(int n, int data, bool UseMutex) {
			s_4013 localVar = new s_4013();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 value and one-byte UseMutex, sent with M_setCartridgeRow_PocketId.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4014
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		public Int32    data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setCartridgeRow_PocketId;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4014

		/// <summary>
		/// Forwards the three arguments and returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int setCartridgeRow_PocketId(int n, int data, bool UseMutex) {
			s_4014 localVar = new s_4014();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 value and one-byte UseMutex, sent with M_setCartridgeRow_ToolRowId.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4015
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		public Int32    data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setCartridgeRow_ToolRowId;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4015

		/// <summary>
		/// Forwards the three arguments and returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int setCartridgeRow_ToolRowId(int n, int data, bool UseMutex) {
			s_4015 localVar = new s_4015();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No-argument request for M_setCartridgeRow_ReIntiTable with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4016
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setCartridgeRow_ReIntiTable;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4016

		/// <summary>
		/// Returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setCartridgeRow_ReIntiTable() {
			s_4016 localVar = new s_4016();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Three Int32 inputs and the one-byte UseMutex flag, so NumOfParams is 5 once the
        		/// return header is counted.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4017
			{
		public sBuffData MethodID;
		public sParData iCartridgeId_Head;    	// data from Client to DLL
		public Int32    iCartridgeId_Data;
		public sParData iPotId_Head;    	// data from Client to DLL
		public Int32    iPotId_Data;
		public sParData iToolRowId_Head;    	// data from Client to DLL
		public Int32    iToolRowId_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setCartridgeRow_InsertTool;
						MethodID.NumOfParams = 5;
							iCartridgeId_Head.Dir = eDataDir.d_in; iCartridgeId_Head.Length = 4;
							iPotId_Head.Dir = eDataDir.d_in; iPotId_Head.Length = 4;
							iToolRowId_Head.Dir = eDataDir.d_in; iToolRowId_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4017

		/// <summary>
		/// Sends cartridge, pot and tool-row IDs in that order with UseMutex and returns the remote
		/// int, or 0 on a failed transfer.
		/// </summary>
		public static int setCartridgeRow_InsertTool(int iCartridgeId, int iPotId, int iToolRowId, bool UseMutex) {
			s_4017 localVar = new s_4017();
			localVar.Init ();
			 localVar.iCartridgeId_Data = iCartridgeId;
			 localVar.iPotId_Data = iPotId;
			 localVar.iToolRowId_Data = iToolRowId;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Pattern read request: an Int32 index and five single-byte slots for the left,
        		/// right, upper and lower sizes and the figure type, each behind a 1-byte header;
        		/// NumOfParams 7 counts those six argument headers and the return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4018
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData oLeftSize_Head;    	// data from Client to DLL
		public byte     oLeftSize_Data;
		public sParData oRightSize_Head;    	// data from Client to DLL
		public byte     oRightSize_Data;
		public sParData oUpperSize_Head;    	// data from Client to DLL
		public byte     oUpperSize_Data;
		public sParData oLowerSize_Head;    	// data from Client to DLL
		public byte     oLowerSize_Data;
		public sParData oFigureType_Head;    	// data from Client to DLL
		public byte     oFigureType_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getPattern_all;
						MethodID.NumOfParams = 7;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
							oLeftSize_Head.Dir = eDataDir.d_in; oLeftSize_Head.Length = 1;
							oRightSize_Head.Dir = eDataDir.d_in; oRightSize_Head.Length = 1;
							oUpperSize_Head.Dir = eDataDir.d_in; oUpperSize_Head.Length = 1;
							oLowerSize_Head.Dir = eDataDir.d_in; oLowerSize_Head.Length = 1;
							oFigureType_Head.Dir = eDataDir.d_in; oFigureType_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4018

		/// <summary>
		/// Copies i and the five current byte values in, and on success replaces all five ref
		/// arguments with the bytes found in the struct afterwards. Example: passing zeros and
		/// getting back a struct holding 3, 4, 1, 1, 2 leaves those numbers in oLeftSize through
		/// oFigureType. A failed transfer returns 0 and leaves all five untouched.
		/// </summary>
		public static int getPattern_all(int i, ref byte oLeftSize, ref byte oRightSize, ref byte oUpperSize, ref byte oLowerSize, ref byte oFigureType) {
			s_4018 localVar = new s_4018();
			localVar.Init ();
			 localVar.i_Data = i;
			 localVar.oLeftSize_Data = oLeftSize;
			 localVar.oRightSize_Data = oRightSize;
			 localVar.oUpperSize_Data = oUpperSize;
			 localVar.oLowerSize_Data = oLowerSize;
			 localVar.oFigureType_Data = oFigureType;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
			// All five outputs are copied together, so after a successful call they come from one
			// and the same reply.
			oLeftSize = localVar.oLeftSize_Data;
			oRightSize = localVar.oRightSize_Data;
			oUpperSize = localVar.oUpperSize_Data;
			oLowerSize = localVar.oLowerSize_Data;
			oFigureType = localVar.oFigureType_Data;
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index request whose return slot is a signed byte, which is why
        		/// Return_Head.Length is 1 here instead of 4.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4019
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData Return_Head;
		public sbyte Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getPattern_Left;
						MethodID.NumOfParams = 2;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 1; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4019

		/// <summary>
		/// Returns the sbyte from the reply, range -128 to 127, or 0 on failure. A reply byte of
		/// 200, which getPattern_all would report as 200 through its unsigned outputs, reads as -56
		/// here.
		/// </summary>
		public static sbyte getPattern_Left(int i) {
			s_4019 localVar = new s_4019();
			localVar.Init ();
			 localVar.i_Data = i;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index request with a signed one-byte return, sent with M_getPattern_Right.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4020
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData Return_Head;
		public sbyte Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getPattern_Right;
						MethodID.NumOfParams = 2;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 1; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4020

		/// <summary>
		/// Returns the sbyte from the reply, -128 to 127, or 0 on a failed transfer.
		/// </summary>
		public static sbyte getPattern_Right(int i) {
			s_4020 localVar = new s_4020();
			localVar.Init ();
			 localVar.i_Data = i;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Pattern write request mirroring s_4018: an Int32 index, five input bytes and the
        		/// one-byte UseMutex flag, eight headers in all with the return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4021
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData iLeftSize_Head;    	// data from Client to DLL
		public byte     iLeftSize_Data;
		public sParData iRightSize_Head;    	// data from Client to DLL
		public byte     iRightSize_Data;
		public sParData iUpperSize_Head;    	// data from Client to DLL
		public byte     iUpperSize_Data;
		public sParData iLowerSize_Head;    	// data from Client to DLL
		public byte     iLowerSize_Data;
		public sParData iFigureType_Head;    	// data from Client to DLL
		public byte     iFigureType_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setPattern_all;
						MethodID.NumOfParams = 8;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
							iLeftSize_Head.Dir = eDataDir.d_in; iLeftSize_Head.Length = 1;
							iRightSize_Head.Dir = eDataDir.d_in; iRightSize_Head.Length = 1;
							iUpperSize_Head.Dir = eDataDir.d_in; iUpperSize_Head.Length = 1;
							iLowerSize_Head.Dir = eDataDir.d_in; iLowerSize_Head.Length = 1;
							iFigureType_Head.Dir = eDataDir.d_in; iFigureType_Head.Length = 1;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4021

		/// <summary>
		/// Sends all five values of pattern entry i in one request; the byte parameters restrict
		/// each size and the figure type to 0 through 255. Returns the remote int, or 0 on failure.
		/// </summary>
		public static int setPattern_all(int i, byte iLeftSize, byte iRightSize, byte iUpperSize, byte iLowerSize, byte iFigureType, bool UseMutex) {
			s_4021 localVar = new s_4021();
			localVar.Init ();
			 localVar.i_Data = i;
			 localVar.iLeftSize_Data = iLeftSize;
			 localVar.iRightSize_Data = iRightSize;
			 localVar.iUpperSize_Data = iUpperSize;
			 localVar.iLowerSize_Data = iLowerSize;
			 localVar.iFigureType_Data = iFigureType;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, one size byte and UseMutex, four headers with the return, sent with
        		/// M_setPattern_Left.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4022
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData iLeftSize_Head;    	// data from Client to DLL
		public byte     iLeftSize_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setPattern_Left;
						MethodID.NumOfParams = 4;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
							iLeftSize_Head.Dir = eDataDir.d_in; iLeftSize_Head.Length = 1;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4022

		/// <summary>
		/// Sends only iLeftSize for entry i, so the request carries no value for the other four
		/// pattern fields; returns the remote int or 0 on failure.
		/// </summary>
		public static int setPattern_Left(int i, byte iLeftSize, bool UseMutex) {
			s_4022 localVar = new s_4022();
			localVar.Init ();
			 localVar.i_Data = i;
			 localVar.iLeftSize_Data = iLeftSize;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, one size byte and UseMutex, sent with M_setPattern_Right.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4023
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData iRightSize_Head;    	// data from Client to DLL
		public byte     iRightSize_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setPattern_Right;
						MethodID.NumOfParams = 4;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
							iRightSize_Head.Dir = eDataDir.d_in; iRightSize_Head.Length = 1;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4023

		/// <summary>
		/// Sends only iRightSize for entry i; returns the remote int or 0 on failure.
		/// </summary>
		public static int setPattern_Right(int i, byte iRightSize, bool UseMutex) {
			s_4023 localVar = new s_4023();
			localVar.Init ();
			 localVar.i_Data = i;
			 localVar.iRightSize_Data = iRightSize;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, one size byte and UseMutex, sent with M_setPattern_Upper.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4024
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData iUpperSize_Head;    	// data from Client to DLL
		public byte     iUpperSize_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setPattern_Upper;
						MethodID.NumOfParams = 4;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
							iUpperSize_Head.Dir = eDataDir.d_in; iUpperSize_Head.Length = 1;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4024

		/// <summary>
		/// Sends only iUpperSize for entry i; returns the remote int or 0 on failure.
		/// </summary>
		public static int setPattern_Upper(int i, byte iUpperSize, bool UseMutex) {
			s_4024 localVar = new s_4024();
			localVar.Init ();
			 localVar.i_Data = i;
			 localVar.iUpperSize_Data = iUpperSize;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, one size byte and UseMutex, sent with M_setPattern_Lower.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4025
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData iLowerSize_Head;    	// data from Client to DLL
		public byte     iLowerSize_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setPattern_Lower;
						MethodID.NumOfParams = 4;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
							iLowerSize_Head.Dir = eDataDir.d_in; iLowerSize_Head.Length = 1;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4025

		/// <summary>
		/// Sends only iLowerSize for entry i; returns the remote int or 0 on failure.
		/// </summary>
		public static int setPattern_Lower(int i, byte iLowerSize, bool UseMutex) {
			s_4025 localVar = new s_4025();
			localVar.Init ();
			 localVar.i_Data = i;
			 localVar.iLowerSize_Data = iLowerSize;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Header and data names differ here (iFigureType_Head, iFigure_Data), but position
        		/// decides what the buffer carries, and the pair belongs to the one figure
        		/// argument.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4026
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData iFigureType_Head;    	// data from Client to DLL
		public byte     iFigure_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setPattern_Figure;
						MethodID.NumOfParams = 4;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
							iFigureType_Head.Dir = eDataDir.d_in; iFigureType_Head.Length = 1;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4026

		/// <summary>
		/// Sends the figure byte for entry i with UseMutex and returns the remote int, or 0 on
		/// failure.
		/// </summary>
		public static int setPattern_Figure(int i, byte iFigure, bool UseMutex) {
			s_4026 localVar = new s_4026();
			localVar.Init ();
			 localVar.i_Data = i;
			 localVar.iFigure_Data = iFigure;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No-argument request for M_getPattern_TableLength with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4027
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getPattern_TableLength;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4027

		/// <summary>
		/// Returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int getPattern_TableLength() {
			s_4027 localVar = new s_4027();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No-argument request for M_setPattern_InitTable with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4028
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setPattern_InitTable;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4028

		/// <summary>
		/// Returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setPattern_InitTable() {
			s_4028 localVar = new s_4028();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No-argument request whose return is a single unsigned byte, so
        		/// Return_Head.Length is 1.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4029
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public byte Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getMatrixCartridgeUsed;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 1; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4029

		/// <summary>
		/// Returns the reply byte, 0 to 255, or 0 on a failed transfer.
		/// </summary>
		public static byte getMatrixCartridgeUsed() {
			s_4029 localVar = new s_4029();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Request for M_AskRefresh carrying one caller byte and returning one byte, two
        		/// headers in all.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4030
			{
		public sBuffData MethodID;
		public sParData iCaller_Head;    	// data from Client to DLL
		public byte     iCaller_Data;
		public sParData Return_Head;
		public byte Return_Data;
					public void Init(){
			            MethodID.MethodID = M_AskRefresh;
						MethodID.NumOfParams = 2;
							iCaller_Head.Dir = eDataDir.d_in; iCaller_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 1; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4030

        		/// <summary>
        		/// Request for M_ClearRefresh with no arguments; its return header is marked d_void
        		/// rather than d_ret, though a one-byte slot is still reserved behind it.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4031
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public byte Return_Data;
					public void Init(){
			            MethodID.MethodID = M_ClearRefresh;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_void; Return_Head.Length = 1; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4031

        		/// <summary>
        		/// No-argument request for M_getToolManagement_TMU with a one-byte return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4032
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public byte Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolManagement_TMU;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 1; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4032

		/// <summary>
		/// Returns the reply byte, or 0 on a failed transfer.
		/// </summary>
		public static byte getToolManagement_TMU() {
			s_4032 localVar = new s_4032();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No-argument request for M_getToolTableLength with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4033
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolTableLength;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4033

		/// <summary>
		/// Returns the remote int, or 0 on a failed transfer; callers sizing a loop from it get
		/// zero iterations on failure.
		/// </summary>
		public static int getToolTableLength() {
			s_4033 localVar = new s_4033();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No-argument request for M_getNumbUsedUserData with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4034
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getNumbUsedUserData;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4034

		/// <summary>
		/// Returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int getNumbUsedUserData() {
			s_4034 localVar = new s_4034();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_Id.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4035
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_Id;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4035

		/// <summary>
		/// Forwards n and returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_Id(int n) {
			s_4035 localVar = new s_4035();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// The 512-character ByValTStr field takes 512 × 2 = 1024 bytes under
        		/// CharSet.Unicode, which is the 1024 in data_Head.Length. The return header is
        		/// d_void, and the wrapper returns nothing.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4036
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		/// <summary>
		/// SizeConst counts characters, not bytes; changing it requires the matching Length in Init
		/// to change to twice the new value.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=512)]
		public string      data_Data;
		public sParData Return_Head;
		public byte Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_NickName;
						MethodID.NumOfParams = 3;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 1024;
						Return_Head.Dir = eDataDir.d_void; Return_Head.Length = 1; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4036

		/// <summary>
		/// On success turns the string in data_Data into a newly allocated BSTR and stores its
		/// pointer in data. The caller then owns that BSTR and must release it with
		/// Marshal.FreeBSTR. On failure data is left as passed, so setting it to IntPtr.Zero
		/// beforehand lets a caller tell the cases apart.
		/// </summary>
		public static void getToolRow_NickName(int n, ref IntPtr data) {
			s_4036 localVar = new s_4036();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
			data = Marshal.StringToBSTR(localVar.data_Data);
			}
			}
        		/// <summary>
        		/// Single-Int32-argument request whose return slot is an unsigned 4-byte value.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4037
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public uint Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_LifeCount;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4037

		/// <summary>
		/// Returns the uint from the reply, 0 to 4294967295; a failed transfer also gives 0.
		/// </summary>
		public static uint getToolRow_LifeCount(int n) {
			s_4037 localVar = new s_4037();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument request with a uint return, sent with
        		/// M_getToolRow_LifeMax.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4038
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public uint Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_LifeMax;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4038

		/// <summary>
		/// Returns the reply uint, or 0 if the transfer fails.
		/// </summary>
		public static uint getToolRow_LifeMax(int n) {
			s_4038 localVar = new s_4038();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument request with a uint return, sent with
        		/// M_getToolRow_LifeNotice.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4039
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public uint Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_LifeNotice;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4039

		/// <summary>
		/// Returns the reply uint, or 0 if the transfer fails.
		/// </summary>
		public static uint getToolRow_LifeNotice(int n) {
			s_4039 localVar = new s_4039();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument request with a signed int return, sent with
        		/// M_getToolRow_LifeState.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4040
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_LifeState;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4040

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_LifeState(int n) {
			s_4040 localVar = new s_4040();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_Info.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4041
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_Info;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4041

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_Info(int n) {
			s_4041 localVar = new s_4041();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_Width.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4042
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_Width;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4042

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_Width(int n) {
			s_4042 localVar = new s_4042();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_Hindex.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4043
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_Hindex;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4043

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_Hindex(int n) {
			s_4043 localVar = new s_4043();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_Dindex.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4044
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_Dindex;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4044

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_Dindex(int n) {
			s_4044 localVar = new s_4044();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_Gindex.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4045
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_Gindex;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4045

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_Gindex(int n) {
			s_4045 localVar = new s_4045();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_Windex.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4046
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_Windex;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4046

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_Windex(int n) {
			s_4046 localVar = new s_4046();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_SpindleSpeed.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4047
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_SpindleSpeed;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4047

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_SpindleSpeed(int n) {
			s_4047 localVar = new s_4047();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Unlike other read requests, the double oFeed sits right after n_Data with no
        		/// sParData header of its own, so NumOfParams stays 2 for n and the return; Init
        		/// sets it to 0 before sending.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4048
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public double   oFeed;
		public sParData Return_Head;
		[MarshalAs(UnmanagedType.U1)]
		public bool      Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_FeedRate;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							 oFeed = 0;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = false;
						}
			} // NCTrtToolRemote::s_4048

		/// <summary>
		/// On success copies oFeed out of the struct and returns the reply's bool; on failure
		/// returns false and leaves the caller's oFeed as it was.
		/// </summary>
		public static bool getToolRow_FeedRate(int n, ref double oFeed) {
			s_4048 localVar = new s_4048();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
			oFeed = localVar.oFeed;
				return localVar.Return_Data;
			} else{ return false;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_UserBit.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4049
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_UserBit;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4049

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_UserBit(int n) {
			s_4049 localVar = new s_4049();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Two Int32 inputs and an 8-byte double slot; the wrapper fills the double from
        		/// its ref argument and reads it back afterwards.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4050
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData iIndex_Head;    	// data from Client to DLL
		public Int32    iIndex_Data;
		public sParData oData_Head;    	// data from Client to DLL
		public double   oData_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_UserDouble;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							iIndex_Head.Dir = eDataDir.d_in; iIndex_Head.Length = 4;
							oData_Head.Dir = eDataDir.d_in; oData_Head.Length = 8;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4050

		/// <summary>
		/// Example: called with n 1, iIndex 2 and oData 0.0, the caller's oData after a successful
		/// transfer holds the double the struct then contains, and the return is Return_Data. A
		/// failed transfer returns 0 and keeps 0.0.
		/// </summary>
		public static int getToolRow_UserDouble(int n, int iIndex, ref double oData) {
			s_4050 localVar = new s_4050();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.iIndex_Data = iIndex;
			 localVar.oData_Data = oData;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
			oData = localVar.oData_Data;
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_CartridgeId.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4051
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_CartridgeId;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4051

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_CartridgeId(int n) {
			s_4051 localVar = new s_4051();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getToolRow_PotId.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4052
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getToolRow_PotId;
						MethodID.NumOfParams = 2;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4052

		/// <summary>
		/// Returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getToolRow_PotId(int n) {
			s_4052 localVar = new s_4052();
			localVar.Init ();
			 localVar.n_Data = n;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 value and one-byte UseMutex, sent with M_setToolRow_Id.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4053
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		public Int32    data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_Id;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4053

		/// <summary>
		/// Forwards the three arguments and returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int setToolRow_Id(int n, int data, bool UseMutex) {
			s_4053 localVar = new s_4053();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Name write: the same 512-character, 1024-byte string slot as in s_4036, placed
        		/// between the index and the UseMutex flag.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4054
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=512)]
		public string      data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_NickName;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 1024;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4054

		/// <summary>
		/// Copies data into the fixed 512-character field, so only as much of a longer string as
		/// fits there can be carried; returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_NickName(int n, [MarshalAs(UnmanagedType.LPWStr)] string data, bool UseMutex) {
			s_4054 localVar = new s_4054();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, unsigned 4-byte value and UseMutex, sent with M_setToolRow_LifeCount.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4055
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		public uint     data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_LifeCount;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4055

		/// <summary>
		/// The uint parameter keeps negative values out; sends the three arguments and returns the
		/// remote int, or 0 on failure.
		/// </summary>
		public static int setToolRow_LifeCount(int n, uint data, bool UseMutex) {
			s_4055 localVar = new s_4055();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, uint value and UseMutex, sent with M_setToolRow_LifeMax.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4056
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		public uint     data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_LifeMax;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4056

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_LifeMax(int n, uint data, bool UseMutex) {
			s_4056 localVar = new s_4056();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, uint value and UseMutex, sent with M_setToolRow_LifeNotice.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4057
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		public uint     data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_LifeNotice;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4057

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_LifeNotice(int n, uint data, bool UseMutex) {
			s_4057 localVar = new s_4057();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, signed Int32 value and UseMutex, sent with M_setToolRow_LifeState; the
        		/// value is signed here while the other life setters use uint.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4058
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		public Int32    data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_LifeState;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4058

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_LifeState(int n, int data, bool UseMutex) {
			s_4058 localVar = new s_4058();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 value and UseMutex, sent with M_setToolRow_Info.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4059
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		public Int32    data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_Info;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4059

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_Info(int n, int data, bool UseMutex) {
			s_4059 localVar = new s_4059();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 value and UseMutex, sent with M_setToolRow_Width.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4060
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData data_Head;    	// data from Client to DLL
		public Int32    data_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_Width;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4060

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_Width(int n, int data, bool UseMutex) {
			s_4060 localVar = new s_4060();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.data_Data = data;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 H index and UseMutex, sent with M_setToolRow_Hindex.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4061
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData iHindex_Head;    	// data from Client to DLL
		public Int32    iHindex_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_Hindex;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							iHindex_Head.Dir = eDataDir.d_in; iHindex_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4061

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_Hindex(int n, int iHindex, bool UseMutex) {
			s_4061 localVar = new s_4061();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.iHindex_Data = iHindex;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 D index and UseMutex, sent with M_setToolRow_Dindex.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4062
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData iDindex_Head;    	// data from Client to DLL
		public Int32    iDindex_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_Dindex;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							iDindex_Head.Dir = eDataDir.d_in; iDindex_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4062

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_Dindex(int n, int iDindex, bool UseMutex) {
			s_4062 localVar = new s_4062();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.iDindex_Data = iDindex;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 G index and UseMutex, sent with M_setToolRow_Gindex.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4063
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData iGindex_Head;    	// data from Client to DLL
		public Int32    iGindex_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_Gindex;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							iGindex_Head.Dir = eDataDir.d_in; iGindex_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4063

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_Gindex(int n, int iGindex, bool UseMutex) {
			s_4063 localVar = new s_4063();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.iGindex_Data = iGindex;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 W index and UseMutex, sent with M_setToolRow_Windex.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4064
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData iWindex_Head;    	// data from Client to DLL
		public Int32    iWindex_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_Windex;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							iWindex_Head.Dir = eDataDir.d_in; iWindex_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4064

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_Windex(int n, int iWindex, bool UseMutex) {
			s_4064 localVar = new s_4064();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.iWindex_Data = iWindex;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 speed and UseMutex, sent with M_setToolRow_SpindleSpeed.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4065
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData iSpeed_Head;    	// data from Client to DLL
		public Int32    iSpeed_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_SpindleSpeed;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							iSpeed_Head.Dir = eDataDir.d_in; iSpeed_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4065

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_SpindleSpeed(int n, int iSpeed, bool UseMutex) {
			s_4065 localVar = new s_4065();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.iSpeed_Data = iSpeed;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, 8-byte double feed and UseMutex; the getter s_4048 carries its double
        		/// without a header, but this setter gives it one of length 8.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4066
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData iFeed_Head;    	// data from Client to DLL
		public double   iFeed_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_FeedRate;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							iFeed_Head.Dir = eDataDir.d_in; iFeed_Head.Length = 8;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4066

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_FeedRate(int n, double iFeed, bool UseMutex) {
			s_4066 localVar = new s_4066();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.iFeed_Data = iFeed;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 value and UseMutex, sent with M_setToolRow_UserBit.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4067
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData iData_Head;    	// data from Client to DLL
		public Int32    iData_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_UserBit;
						MethodID.NumOfParams = 4;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							iData_Head.Dir = eDataDir.d_in; iData_Head.Length = 4;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4067

		/// <summary>
		/// Sends the three arguments and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_UserBit(int n, int iData, bool UseMutex) {
			s_4067 localVar = new s_4067();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.iData_Data = iData;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Index, Int32 sub-index, 8-byte double and UseMutex, so NumOfParams is 5 with the
        		/// return header.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4068
			{
		public sBuffData MethodID;
		public sParData n_Head;    	// data from Client to DLL
		public Int32    n_Data;
		public sParData iIndex_Head;    	// data from Client to DLL
		public Int32    iIndex_Data;
		public sParData iData_Head;    	// data from Client to DLL
		public double   iData_Data;
		public sParData UseMutex_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.U1)]
		public bool      UseMutex_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_UserDouble;
						MethodID.NumOfParams = 5;
							n_Head.Dir = eDataDir.d_in; n_Head.Length = 4;
							iIndex_Head.Dir = eDataDir.d_in; iIndex_Head.Length = 4;
							iData_Head.Dir = eDataDir.d_in; iData_Head.Length = 8;
							UseMutex_Head.Dir = eDataDir.d_in; UseMutex_Head.Length = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4068

		/// <summary>
		/// Sends n, iIndex, iData and UseMutex in that order and returns the remote int, or 0 on a
		/// failed transfer.
		/// </summary>
		public static int setToolRow_UserDouble(int n, int iIndex, double iData, bool UseMutex) {
			s_4068 localVar = new s_4068();
			localVar.Init ();
			 localVar.n_Data = n;
			 localVar.iIndex_Data = iIndex;
			 localVar.iData_Data = iData;
			 localVar.UseMutex_Data = UseMutex;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Two Int32 inputs, an ID and a value, with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4069
			{
		public sBuffData MethodID;
		public sParData dataId_Head;    	// data from Client to DLL
		public Int32    dataId_Data;
		public sParData data_Head;    	// data from Client to DLL
		public Int32    data_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_testToolRow_dataInt;
						MethodID.NumOfParams = 3;
							dataId_Head.Dir = eDataDir.d_in; dataId_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4069

		/// <summary>
		/// Sends dataId and data and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int testToolRow_dataInt(int dataId, int data) {
			s_4069 localVar = new s_4069();
			localVar.Init ();
			 localVar.dataId_Data = dataId;
			 localVar.data_Data = data;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Int32 ID and uint value with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4070
			{
		public sBuffData MethodID;
		public sParData dataId_Head;    	// data from Client to DLL
		public Int32    dataId_Data;
		public sParData data_Head;    	// data from Client to DLL
		public uint     data_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_testToolRow_dataUInt;
						MethodID.NumOfParams = 3;
							dataId_Head.Dir = eDataDir.d_in; dataId_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4070

		/// <summary>
		/// Sends dataId and data and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int testToolRow_dataUInt(int dataId, uint data) {
			s_4070 localVar = new s_4070();
			localVar.Init ();
			 localVar.dataId_Data = dataId;
			 localVar.data_Data = data;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single Int32 ID with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4071
			{
		public sBuffData MethodID;
		public sParData dataId_Head;    	// data from Client to DLL
		public Int32    dataId_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_gettestToolRow_dataInt;
						MethodID.NumOfParams = 2;
							dataId_Head.Dir = eDataDir.d_in; dataId_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4071

		/// <summary>
		/// Sends dataId and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int gettestToolRow_dataInt(int dataId) {
			s_4071 localVar = new s_4071();
			localVar.Init ();
			 localVar.dataId_Data = dataId;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Int32 ID and 8-byte double with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4072
			{
		public sBuffData MethodID;
		public sParData dataId_Head;    	// data from Client to DLL
		public Int32    dataId_Data;
		public sParData data_Head;    	// data from Client to DLL
		public double   data_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_testToolRow_dataDouble;
						MethodID.NumOfParams = 3;
							dataId_Head.Dir = eDataDir.d_in; dataId_Head.Length = 4;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 8;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4072

		/// <summary>
		/// Sends dataId and data and returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int testToolRow_dataDouble(int dataId, double data) {
			s_4072 localVar = new s_4072();
			localVar.Init ();
			 localVar.dataId_Data = dataId;
			 localVar.data_Data = data;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single 512-character string argument, 1024 bytes, with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4073
			{
		public sBuffData MethodID;
		public sParData data_Head;    	// data from Client to DLL
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=512)]
		public string      data_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_testToolRow_dataString;
						MethodID.NumOfParams = 2;
							data_Head.Dir = eDataDir.d_in; data_Head.Length = 1024;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4073

		/// <summary>
		/// Copies data into the fixed string field and returns the remote int, or 0 on a failed
		/// transfer.
		/// </summary>
		public static int testToolRow_dataString([MarshalAs(UnmanagedType.LPWStr)] string data) {
			s_4073 localVar = new s_4073();
			localVar.Init ();
			 localVar.data_Data = data;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No-argument request for M_getTotalLife_NumbUsedRow with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4074
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getTotalLife_NumbUsedRow;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4074

		/// <summary>
		/// Returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int getTotalLife_NumbUsedRow() {
			s_4074 localVar = new s_4074();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getTotalLife_ToolTypeNumb.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4075
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getTotalLife_ToolTypeNumb;
						MethodID.NumOfParams = 2;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4075

		/// <summary>
		/// Sends i and returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getTotalLife_ToolTypeNumb(int i) {
			s_4075 localVar = new s_4075();
			localVar.Init ();
			 localVar.i_Data = i;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument layout sent with M_getTotalLife_NumbOfTools.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4076
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getTotalLife_NumbOfTools;
						MethodID.NumOfParams = 2;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4076

		/// <summary>
		/// Sends i and returns the remote int, or 0 if the transfer fails.
		/// </summary>
		public static int getTotalLife_NumbOfTools(int i) {
			s_4076 localVar = new s_4076();
			localVar.Init ();
			 localVar.i_Data = i;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Int32 index and an 8-byte long slot the wrapper fills from and reads back into
        		/// its ref argument.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4077
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData oValue_Head;    	// data from Client to DLL
		public long     oValue_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getTotalLife_LifeCount;
						MethodID.NumOfParams = 3;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
							oValue_Head.Dir = eDataDir.d_in; oValue_Head.Length = 8;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4077

		/// <summary>
		/// Copies i and the current oValue in, and on success overwrites oValue with the long in
		/// the struct afterwards and returns Return_Data; on failure returns 0 and keeps oValue.
		/// </summary>
		public static int getTotalLife_LifeCount(int i, ref long oValue) {
			s_4077 localVar = new s_4077();
			localVar.Init ();
			 localVar.i_Data = i;
			 localVar.oValue_Data = oValue;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
			oValue = localVar.oValue_Data;
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Same index-plus-long layout as s_4077, sent with M_getTotalLife_LifeMax.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4078
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData oValue_Head;    	// data from Client to DLL
		public long     oValue_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getTotalLife_LifeMax;
						MethodID.NumOfParams = 3;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
							oValue_Head.Dir = eDataDir.d_in; oValue_Head.Length = 8;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4078

		/// <summary>
		/// Same copy-in, copy-back-on-success pattern for oValue; 0 and an unchanged oValue on
		/// failure.
		/// </summary>
		public static int getTotalLife_LifeMax(int i, ref long oValue) {
			s_4078 localVar = new s_4078();
			localVar.Init ();
			 localVar.i_Data = i;
			 localVar.oValue_Data = oValue;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
			oValue = localVar.oValue_Data;
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Same index-plus-long layout, sent with M_getTotalLife_LifeNotice.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4079
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData oValue_Head;    	// data from Client to DLL
		public long     oValue_Data;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getTotalLife_LifeNotice;
						MethodID.NumOfParams = 3;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
							oValue_Head.Dir = eDataDir.d_in; oValue_Head.Length = 8;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4079

		/// <summary>
		/// Same copy-in, copy-back-on-success pattern for oValue; 0 and an unchanged oValue on
		/// failure.
		/// </summary>
		public static int getTotalLife_LifeNotice(int i, ref long oValue) {
			s_4079 localVar = new s_4079();
			localVar.Init ();
			 localVar.i_Data = i;
			 localVar.oValue_Data = oValue;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
			oValue = localVar.oValue_Data;
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Single-Int32-argument request whose return is one unsigned byte.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4080
			{
		public sBuffData MethodID;
		public sParData i_Head;    	// data from Client to DLL
		public Int32    i_Data;
		public sParData Return_Head;
		public byte Return_Data;
					public void Init(){
			            MethodID.MethodID = M_getTotalLife_LifeState;
						MethodID.NumOfParams = 2;
							i_Head.Dir = eDataDir.d_in; i_Head.Length = 4;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 1; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4080

		/// <summary>
		/// Returns the reply byte, 0 to 255, or 0 if the transfer fails.
		/// </summary>
		public static byte getTotalLife_LifeState(int i) {
			s_4080 localVar = new s_4080();
			localVar.Init ();
			 localVar.i_Data = i;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No-argument request for M_setToolRow_ClearTable with an int return.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4081
			{
		public sBuffData MethodID;
		public sParData Return_Head;
		public int Return_Data;
					public void Init(){
			            MethodID.MethodID = M_setToolRow_ClearTable;
						MethodID.NumOfParams = 1;
						Return_Head.Dir = eDataDir.d_ret; Return_Head.Length = 4; Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4081

		/// <summary>
		/// Returns the remote int, or 0 on a failed transfer.
		/// </summary>
		public static int setToolRow_ClearTable() {
			s_4081 localVar = new s_4081();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// No sParData headers: sBuffData is followed directly by two 512-character Unicode
        		/// strings of 1024 bytes each and a uint result; NumOfParams 2 counts the two
        		/// names.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4082
			{
		public sBuffData MethodID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=512)]
		public string      iToolFileName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=512)]
		public string      iCartFileName;
		public uint     Return_Data;
					public void Init(){
			            MethodID.MethodID = M_initTools;
						MethodID.NumOfParams = 2;
						 Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4082

        		/// <summary>
        		/// Header-free layout with three uint lengths and four fixed arrays. The two ulong
        		/// arrays take 1001 × 8 = 8008 bytes each, the ushort array takes 21 × 2 = 42 bytes
        		/// and the byte array 1033 bytes, 17091 bytes of array data in all.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4083
			{
		public sBuffData MethodID;
		/// <summary>
		/// The length fields are plain uints sent as given; nothing here compares them with the
		/// fixed SizeConst array sizes.
		/// </summary>
		public uint     iToolsErrLen;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=1001)]
		public ulong[]   oToolReadErr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=1001)]
		public ulong[]   oToolWriteErr;
		public uint     iPatternsErrLen;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=21)]
		public ushort[]   oPatternLoadErr;
		public uint     iCartErrLen;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=1033)]
		public byte[]   oCartLoadErr;
		public uint     Return_Data;
					public void Init(){
			            MethodID.MethodID = M_GetLoadErrors;
						MethodID.NumOfParams = 5;
						 Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4083

		/// <summary>
		/// Sends the two file names and returns the uint result, or 0 on a failed transfer; a name
		/// longer than the 512-character field cannot be carried whole.
		/// </summary>
		public static uint initTools(string iToolFileName, string iCartFileName ) {
			s_4082 localVar = new s_4082();
			localVar.Init ();
			localVar.iToolFileName= iToolFileName;
			localVar.iCartFileName= iCartFileName;
			if (NCTrtClient.Client.TransferData (ref localVar)) {
				return localVar.Return_Data;
			} else { return 0;}
		}

		/// <summary>
		/// Sends only the three length values; the arrays passed in are never read. On success each
		/// ref array is replaced by the array taken from the struct, so callers must use the
		/// returned references rather than expect their own arrays filled. On failure all four keep
		/// their old references and 0 is returned.
		/// </summary>
		public static uint GetLoadErrors( uint iToolsErrLen  , ref ulong[] oToolReadErr , ref ulong[] oToolWriteErr , uint iPatternsErrLen  , ref ushort[] oPatternLoadErr , uint iCartErrLen  , ref byte[] oCartLoadErr ) {
			s_4083 localVar = new s_4083();
			localVar.Init ();
			 localVar.iToolsErrLen= iToolsErrLen;
			 localVar.iPatternsErrLen= iPatternsErrLen;
			 localVar.iCartErrLen= iCartErrLen;
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				// Assigns array references rather than copying elements, so each output has the
				// fixed SizeConst length whatever length the caller asked for.
				oToolReadErr = localVar.oToolReadErr;
				oToolWriteErr = localVar.oToolWriteErr;
				oPatternLoadErr = localVar.oPatternLoadErr;
				oCartLoadErr = localVar.oCartLoadErr;
				return localVar.Return_Data;
			} else{ return 0;}
			}
        		/// <summary>
        		/// Smallest layout: the sBuffData header with NumOfParams 0 followed only by a uint
        		/// result, with no headers at all.
        		/// </summary>
        		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        		private struct s_4084
			{
		public sBuffData MethodID;
		public uint     Return_Data;
					public void Init(){
			            MethodID.MethodID = M_SaveLifeCntData;
						MethodID.NumOfParams = 0;
						 Return_Data = 0;
						}
			} // NCTrtToolRemote::s_4084

		/// <summary>
		/// Sends the argument-free request and returns the uint result, or 0 when the transfer
		/// fails.
		/// </summary>
		public static uint SaveLifeCntData( ) {
			s_4084 localVar = new s_4084();
			localVar.Init ();
			if(NCTrtClient.Client.TransferData(ref localVar )) {
				return localVar.Return_Data;
			} else{ return 0;}
			}

    };  // class NCTrtToolRemote
} // namespace JallaVo.ZalvaRen
