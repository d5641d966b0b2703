/*
 * Exposes static wrappers that read and write numbered variables, PLC symbols, work offsets and
 * tool offsets on a remote side through NCTrtClient.Client.TransferData. Every method follows the
 * same path. It creates a request of its own s_ type and calls Init on it. It then copies its
 * arguments into the request's _Data fields and passes the request by ref to TransferData, which
 * fills in the reply. If TransferData returns false, the method returns a fixed failure value and
 * leaves its ref arguments as the caller passed them. Otherwise it copies reply fields back into
 * the ref arguments and returns Return_Data.
 */
using System;
using System.Runtime.InteropServices;//! marshal

namespace JallaVo.ZalvaRen {
	public static partial class NCTrtlibRemote
	{
		/// <summary>
		/// Reads the string of the variable at Index in channel ChIndex and hands it back as a BSTR
		/// made by Marshal.StringToBSTR. The caller owns that memory and must release it with
		/// Marshal.FreeBSTR, and each successful call allocates a new one. The incoming Value
		/// pointer is neither read nor freed. On a failed transfer the method returns 0 and Value
		/// keeps what the caller passed.
		/// </summary>
		public static byte GetVariable500_Comment(Int32 Index, Int32 ChIndex, ref IntPtr Value)
		{
			// A new request is built on every call, so no reply field from an earlier call can
			// carry over into this one.
			s_2001 i = new s_2001();
			// Init runs before any input is written; keep it first so that nothing it sets up can
			// overwrite Index and ChIndex.
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;

			// On success TransferData writes the reply into the same variable through ref. A false
			// result means the reply fields cannot be used, so the method stops here.
			if(!NCTrtClient.Client.TransferData<s_2001>(ref i))
				return 0;

			// The string is converted only after a successful transfer, so a failed call allocates
			// nothing the caller must free.
			Value = System.Runtime.InteropServices.Marshal.StringToBSTR(i.Value_Data);
			return i.Return_Data;
		}
		/// <summary>
		/// Sends a new string for the variable at Index in channel ChIndex. The MarshalAs attribute
		/// only takes effect when this method is reached from native code, where Value arrives as a
		/// null-terminated UTF-16 string. A result of 0 can come either from a failed transfer or
		/// from the remote Return_Data.
		/// </summary>
		public static byte SetVariable500_Comment(Int32 Index, Int32 ChIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string Value)
		{
			s_2002 i = new s_2002();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2002>(ref i))
				return 0;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads the byte flag of the variable at Index in channel ChIndex. Unlike the Comment
		/// getter, it also copies the caller's current Null into the request before sending.
		/// </summary>
		public static byte GetVariable500_Null(Int32 Index, Int32 ChIndex, ref Byte Null)
		{
			s_2003 i = new s_2003();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;
			// Null is overwritten only after the success check, so on failure the caller gets back
			// exactly what it passed.
			i.Null_Data = Null;

			if(!NCTrtClient.Client.TransferData<s_2003>(ref i))
				return 0;

			Null = i.Null_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the byte flag for Index in channel ChIndex. Only Return_Data comes back, and 0 is
		/// also what a failed transfer returns.
		/// </summary>
		public static byte SetVariable500_Null(Int32 Index, Int32 ChIndex, Byte Null)
		{
			s_2004 i = new s_2004();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;
			i.Null_Data = Null;

			if(!NCTrtClient.Client.TransferData<s_2004>(ref i))
				return 0;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads the double of the variable at Index in channel ChIndex and sends the caller's
		/// current Value with the request. For example, if Value is 1.5 on entry and the transfer
		/// fails, the method returns 0 and Value is still 1.5.
		/// </summary>
		public static byte GetVariable500_Value(Int32 Index, Int32 ChIndex, ref Double Value)
		{
			s_2005 i = new s_2005();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2005>(ref i))
				return 0;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes Value to the variable at Index in channel ChIndex. Every wrapper in this class
		/// uses a different s_ type, here s_2006, even when two requests carry the same fields.
		/// </summary>
		public static byte SetVariable500_Value(Int32 Index, Int32 ChIndex, Double Value)
		{
			s_2006 i = new s_2006();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2006>(ref i))
				return 0;

			return i.Return_Data;
		}
		/// <summary>
		/// Same contract as the 500 Comment getter, for the 100 variables. The returned BSTR
		/// belongs to the caller and needs Marshal.FreeBSTR. On failure the method returns 0 and
		/// leaves Value unwritten.
		/// </summary>
		public static byte GetVariable100_Comment(Int32 Index, Int32 ChIndex, ref IntPtr Value)
		{
			s_2007 i = new s_2007();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;

			if(!NCTrtClient.Client.TransferData<s_2007>(ref i))
				return 0;

			Value = System.Runtime.InteropServices.Marshal.StringToBSTR(i.Value_Data);
			return i.Return_Data;
		}
		/// <summary>
		/// Sends a string for the 100 variable at Index in channel ChIndex and returns Return_Data,
		/// or 0 if the transfer fails.
		/// </summary>
		public static byte SetVariable100_Comment(Int32 Index, Int32 ChIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string Value)
		{
			s_2008 i = new s_2008();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2008>(ref i))
				return 0;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads the 100 variable's byte flag. The current Null goes out with the request and is
		/// replaced only on success.
		/// </summary>
		public static byte GetVariable100_Null(Int32 Index, Int32 ChIndex, ref Byte Null)
		{
			s_2009 i = new s_2009();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;
			i.Null_Data = Null;

			if(!NCTrtClient.Client.TransferData<s_2009>(ref i))
				return 0;

			Null = i.Null_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the 100 variable's byte flag and returns Return_Data, or 0 if the transfer fails.
		/// </summary>
		public static byte SetVariable100_Null(Int32 Index, Int32 ChIndex, Byte Null)
		{
			s_2010 i = new s_2010();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;
			i.Null_Data = Null;

			if(!NCTrtClient.Client.TransferData<s_2010>(ref i))
				return 0;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads the 100 variable's double. The current Value goes out with the request and is
		/// replaced only on success.
		/// </summary>
		public static byte GetVariable100_Value(Int32 Index, Int32 ChIndex, ref Double Value)
		{
			s_2011 i = new s_2011();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2011>(ref i))
				return 0;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the 100 variable's double and returns Return_Data, or 0 if the transfer fails.
		/// </summary>
		public static byte SetVariable100_Value(Int32 Index, Int32 ChIndex, Double Value)
		{
			s_2012 i = new s_2012();
			i.Init();
			i.Index_Data = Index;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2012>(ref i))
				return 0;

			return i.Return_Data;
		}
		/// <summary>
		/// The 33 variables add a Level argument, placed between Index and ChIndex in the
		/// signature. BSTR ownership and the 0 on failure are the same as for the other Comment
		/// getters.
		/// </summary>
		public static byte GetVariable33_Comment(Int32 Index, Int32 Level, Int32 ChIndex, ref IntPtr Value)
		{
			s_2013 i = new s_2013();
			i.Init();
			i.Index_Data = Index;
			i.Level_Data = Level;
			i.ChIndex_Data = ChIndex;

			if(!NCTrtClient.Client.TransferData<s_2013>(ref i))
				return 0;

			Value = System.Runtime.InteropServices.Marshal.StringToBSTR(i.Value_Data);
			return i.Return_Data;
		}
		/// <summary>
		/// Sends a string for the 33 variable addressed by Index, Level and ChIndex. Argument order
		/// matters: all three are Int32, so swapping two of them still compiles.
		/// </summary>
		public static byte SetVariable33_Comment(Int32 Index, Int32 Level, Int32 ChIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string Value)
		{
			s_2014 i = new s_2014();
			i.Init();
			i.Index_Data = Index;
			i.Level_Data = Level;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2014>(ref i))
				return 0;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads the 33 variable's byte flag. The current Null is sent along and overwritten only
		/// after a successful transfer.
		/// </summary>
		public static byte GetVariable33_Null(Int32 Index, Int32 Level, Int32 ChIndex, ref Byte Null)
		{
			s_2015 i = new s_2015();
			i.Init();
			i.Index_Data = Index;
			i.Level_Data = Level;
			i.ChIndex_Data = ChIndex;
			i.Null_Data = Null;

			if(!NCTrtClient.Client.TransferData<s_2015>(ref i))
				return 0;

			Null = i.Null_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the 33 variable's byte flag for Index, Level and ChIndex and returns Return_Data,
		/// or 0 on failure.
		/// </summary>
		public static byte SetVariable33_Null(Int32 Index, Int32 Level, Int32 ChIndex, Byte Null)
		{
			s_2016 i = new s_2016();
			i.Init();
			i.Index_Data = Index;
			i.Level_Data = Level;
			i.ChIndex_Data = ChIndex;
			i.Null_Data = Null;

			if(!NCTrtClient.Client.TransferData<s_2016>(ref i))
				return 0;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads the 33 variable's double. The current Value is sent along and overwritten only
		/// after a successful transfer.
		/// </summary>
		public static byte GetVariable33_Value(Int32 Index, Int32 Level, Int32 ChIndex, ref Double Value)
		{
			s_2017 i = new s_2017();
			i.Init();
			i.Index_Data = Index;
			i.Level_Data = Level;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2017>(ref i))
				return 0;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the 33 variable's double and returns Return_Data, or 0 if the transfer fails.
		/// </summary>
		public static byte SetVariable33_Value(Int32 Index, Int32 Level, Int32 ChIndex, Double Value)
		{
			s_2018 i = new s_2018();
			i.Init();
			i.Index_Data = Index;
			i.Level_Data = Level;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2018>(ref i))
				return 0;

			return i.Return_Data;
		}
		/// <summary>
		/// Looks up a variable by Name instead of by number, in channel ChIndex, and returns its
		/// double through Value. Name is copied into the request as given, with no check here, and
		/// the current Value is sent along with it.
		/// </summary>
		public static byte GetVariableAll_Value(string Name, Int32 ChIndex, ref Double Value)
		{
			s_2019 i = new s_2019();
			i.Init();
			i.Name_Data = Name;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2019>(ref i))
				return 0;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		public static byte GetPlcSymb(UInt32 i, ref IntPtr name, ref Int32 index, ref Int32 type, ref IntPtr comment)
		{
			s_2020 I = new s_2020();
			I.Init();
			I.i_Data = i;
			I.index_Data = index;
			I.type_Data = type;

			if(!NCTrtClient.Client.TransferData<s_2020>(ref I))
				return 0;

			// Both strings are converted only after a successful transfer. On failure, name,
			// comment, index and type all keep what the caller passed and nothing needs freeing.
			name = System.Runtime.InteropServices.Marshal.StringToBSTR(I.name_Data);
			index = I.index_Data;
			type = I.type_Data;
			comment = System.Runtime.InteropServices.Marshal.StringToBSTR(I.comment_Data);
			return I.Return_Data;
		}
		/// <summary>
		/// Takes no inputs, so the request holds only what Init sets. It returns Return_Data as an
		/// Int32, or 0 when the transfer fails. A caller sizing a loop by this value therefore runs
		/// zero iterations in that case.
		/// </summary>
		public static Int32 GetNCSymbolTableSize()
		{
			s_2021 i = new s_2021();
			i.Init();

			if(!NCTrtClient.Client.TransferData<s_2021>(ref i))
				return 0;

			return i.Return_Data;
		}
		/// <summary>
		/// From here on the wrappers return Int32 and use -1 for a failed transfer instead of 0. A
		/// 0 result therefore always comes from Return_Data, while -1 may come from either source.
		/// This one reads the double for work offset offsetIndex on axis AxIndex and takes no
		/// channel argument.
		/// </summary>
		public static Int32 GetWorkOffset_Offset(Int32 offsetIndex, Int32 AxIndex, ref Double Value)
		{
			s_2022 i = new s_2022();
			i.Init();
			i.offsetIndex_Data = offsetIndex;
			i.AxIndex_Data = AxIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2022>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the double for work offset offsetIndex on axis AxIndex and returns Return_Data,
		/// or -1 if the transfer fails.
		/// </summary>
		public static Int32 SetWorkOffset_Offset(Int32 offsetIndex, Int32 AxIndex, Double Value)
		{
			s_2023 i = new s_2023();
			i.Init();
			i.offsetIndex_Data = offsetIndex;
			i.AxIndex_Data = AxIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2023>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Rotation values are addressed by offsetIndex, PlaneIndex and ChIndex, a channel argument
		/// the Offset pair does not take. The current Value is sent along and replaced only on
		/// success.
		/// </summary>
		public static Int32 GetWorkOffset_Rotate(Int32 offsetIndex, Int32 PlaneIndex, Int32 ChIndex, ref Double Value)
		{
			s_2024 i = new s_2024();
			i.Init();
			i.offsetIndex_Data = offsetIndex;
			i.PlaneIndex_Data = PlaneIndex;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2024>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the rotation value for offsetIndex, PlaneIndex and ChIndex and returns
		/// Return_Data, or -1 on failure.
		/// </summary>
		public static Int32 SetWorkOffset_Rotate(Int32 offsetIndex, Int32 PlaneIndex, Int32 ChIndex, Double Value)
		{
			s_2025 i = new s_2025();
			i.Init();
			i.offsetIndex_Data = offsetIndex;
			i.PlaneIndex_Data = PlaneIndex;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2025>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// BSTR ownership is the same as for the variable Comment getters. On failure the method
		/// returns -1, Value is not written and nothing is allocated.
		/// </summary>
		public static Int32 GetWorkOffset_Comment(Int32 offsetIndex, Int32 ChIndex, ref IntPtr Value)
		{
			s_2026 i = new s_2026();
			i.Init();
			i.offsetIndex_Data = offsetIndex;
			i.ChIndex_Data = ChIndex;

			if(!NCTrtClient.Client.TransferData<s_2026>(ref i))
				return -1;

			Value = System.Runtime.InteropServices.Marshal.StringToBSTR(i.Value_Data);
			return i.Return_Data;
		}
		/// <summary>
		/// Sends a comment string for work offset offsetIndex in channel ChIndex and returns
		/// Return_Data, or -1 on failure.
		/// </summary>
		public static Int32 SetWorkOffset_Comment(Int32 offsetIndex, Int32 ChIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string Value)
		{
			s_2027 i = new s_2027();
			i.Init();
			i.offsetIndex_Data = offsetIndex;
			i.ChIndex_Data = ChIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2027>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// The tool offset wrappers take chIndex first and offsetIndex second, the reverse of the
		/// work offset wrappers. Both arguments are plain Int32, so a swap compiles without
		/// warning. The current Value goes out with the request and is replaced only on success.
		/// </summary>
		public static Int32 GetToolOffsetMill_LGeom(Int32 chIndex, Int32 offsetIndex, ref Double Value)
		{
			s_2028 i = new s_2028();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2028>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the double for chIndex and offsetIndex and returns Return_Data, or -1 if the
		/// transfer fails.
		/// </summary>
		public static Int32 SetToolOffsetMill_LGeom(Int32 chIndex, Int32 offsetIndex, Double Value)
		{
			s_2029 i = new s_2029();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2029>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads a double for chIndex and offsetIndex, sending the current Value along and
		/// replacing it only on success.
		/// </summary>
		public static Int32 GetToolOffsetMill_LWear(Int32 chIndex, Int32 offsetIndex, ref Double Value)
		{
			s_2030 i = new s_2030();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2030>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes a double for chIndex and offsetIndex and returns Return_Data, or -1 on failure.
		/// </summary>
		public static Int32 SetToolOffsetMill_LWear(Int32 chIndex, Int32 offsetIndex, Double Value)
		{
			s_2031 i = new s_2031();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2031>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads a double for chIndex and offsetIndex, sending the current Value along and
		/// replacing it only on success.
		/// </summary>
		public static Int32 GetToolOffsetMill_RGeom(Int32 chIndex, Int32 offsetIndex, ref Double Value)
		{
			s_2032 i = new s_2032();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2032>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes a double for chIndex and offsetIndex and returns Return_Data, or -1 on failure.
		/// </summary>
		public static Int32 SetToolOffsetMill_RGeom(Int32 chIndex, Int32 offsetIndex, Double Value)
		{
			s_2033 i = new s_2033();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2033>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads a double for chIndex and offsetIndex, sending the current Value along and
		/// replacing it only on success.
		/// </summary>
		public static Int32 GetToolOffsetMill_RWear(Int32 chIndex, Int32 offsetIndex, ref Double Value)
		{
			s_2034 i = new s_2034();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2034>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes a double for chIndex and offsetIndex and returns Return_Data, or -1 on failure.
		/// </summary>
		public static Int32 SetToolOffsetMill_RWear(Int32 chIndex, Int32 offsetIndex, Double Value)
		{
			s_2035 i = new s_2035();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2035>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Value is an Int32 here rather than a double. It is still sent with the request and
		/// replaced from the reply on success.
		/// </summary>
		public static Int32 GetToolOffsetMill_QValue(Int32 chIndex, Int32 offsetIndex, ref Int32 Value)
		{
			s_2036 i = new s_2036();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2036>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the Int32 Value for chIndex and offsetIndex and returns Return_Data, or -1 on
		/// failure.
		/// </summary>
		public static Int32 SetToolOffsetMill_QValue(Int32 chIndex, Int32 offsetIndex, Int32 Value)
		{
			s_2037 i = new s_2037();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2037>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Returns a caller-owned BSTR that needs Marshal.FreeBSTR. On failure the method returns
		/// -1 and leaves Value unwritten.
		/// </summary>
		public static Int32 GetToolOffsetMill_Comment(Int32 chIndex, Int32 offsetIndex, ref IntPtr Value)
		{
			s_2038 i = new s_2038();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;

			if(!NCTrtClient.Client.TransferData<s_2038>(ref i))
				return -1;

			Value = System.Runtime.InteropServices.Marshal.StringToBSTR(i.Value_Data);
			return i.Return_Data;
		}
		/// <summary>
		/// Sends a comment string for chIndex and offsetIndex and returns Return_Data, or -1 on
		/// failure.
		/// </summary>
		public static Int32 SetToolOffsetMill_Comment(Int32 chIndex, Int32 offsetIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string Value)
		{
			s_2039 i = new s_2039();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2039>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Turn geometry is per axis, so AxIndex follows offsetIndex. The Turn and Turn2 wrappers
		/// use separate request types but identical argument layouts.
		/// </summary>
		public static Int32 GetToolOffsetTurn_Geom(Int32 chIndex, Int32 offsetIndex, Int32 AxIndex, ref Double Value)
		{
			s_2040 i = new s_2040();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.AxIndex_Data = AxIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2040>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the per-axis double for chIndex, offsetIndex and AxIndex and returns Return_Data,
		/// or -1 on failure.
		/// </summary>
		public static Int32 SetToolOffsetTurn_Geom(Int32 chIndex, Int32 offsetIndex, Int32 AxIndex, Double Value)
		{
			s_2041 i = new s_2041();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.AxIndex_Data = AxIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2041>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads the Turn2 per-axis double. The current Value is sent along and replaced only after
		/// a successful transfer.
		/// </summary>
		public static Int32 GetToolOffsetTurn2_Geom(Int32 chIndex, Int32 offsetIndex, Int32 AxIndex, ref Double Value)
		{
			s_2042 i = new s_2042();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.AxIndex_Data = AxIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2042>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the Turn2 per-axis double and returns Return_Data, or -1 on failure.
		/// </summary>
		public static Int32 SetToolOffsetTurn2_Geom(Int32 chIndex, Int32 offsetIndex, Int32 AxIndex, Double Value)
		{
			s_2043 i = new s_2043();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.AxIndex_Data = AxIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2043>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads a per-axis double for chIndex, offsetIndex and AxIndex, replacing Value only on
		/// success.
		/// </summary>
		public static Int32 GetToolOffsetTurn_Wear(Int32 chIndex, Int32 offsetIndex, Int32 AxIndex, ref Double Value)
		{
			s_2044 i = new s_2044();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.AxIndex_Data = AxIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2044>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes a per-axis double and returns Return_Data, or -1 on failure.
		/// </summary>
		public static Int32 SetToolOffsetTurn_Wear(Int32 chIndex, Int32 offsetIndex, Int32 AxIndex, Double Value)
		{
			s_2045 i = new s_2045();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.AxIndex_Data = AxIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2045>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads the Turn2 per-axis double, replacing Value only on success.
		/// </summary>
		public static Int32 GetToolOffsetTurn2_Wear(Int32 chIndex, Int32 offsetIndex, Int32 AxIndex, ref Double Value)
		{
			s_2046 i = new s_2046();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.AxIndex_Data = AxIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2046>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the Turn2 per-axis double and returns Return_Data, or -1 on failure.
		/// </summary>
		public static Int32 SetToolOffsetTurn2_Wear(Int32 chIndex, Int32 offsetIndex, Int32 AxIndex, Double Value)
		{
			s_2047 i = new s_2047();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.AxIndex_Data = AxIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2047>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// These values take no axis index, only chIndex and offsetIndex. The current Value is sent
		/// along and replaced only on success.
		/// </summary>
		public static Int32 GetToolOffsetTurn_RGeom(Int32 chIndex, Int32 offsetIndex, ref Double Value)
		{
			s_2048 i = new s_2048();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2048>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes the double for chIndex and offsetIndex and returns Return_Data, or -1 on failure.
		/// </summary>
		public static Int32 SetToolOffsetTurn_RGeom(Int32 chIndex, Int32 offsetIndex, Double Value)
		{
			s_2049 i = new s_2049();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2049>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Turn2 counterpart of the getter above, with the same arguments and the same -1 on
		/// failure.
		/// </summary>
		public static Int32 GetToolOffsetTurn2_RGeom(Int32 chIndex, Int32 offsetIndex, ref Double Value)
		{
			s_2050 i = new s_2050();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2050>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Turn2 counterpart of the setter above, returning Return_Data or -1.
		/// </summary>
		public static Int32 SetToolOffsetTurn2_RGeom(Int32 chIndex, Int32 offsetIndex, Double Value)
		{
			s_2051 i = new s_2051();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2051>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads a double for chIndex and offsetIndex, replacing Value only after a successful
		/// transfer.
		/// </summary>
		public static Int32 GetToolOffsetTurn_RWear(Int32 chIndex, Int32 offsetIndex, ref Double Value)
		{
			s_2052 i = new s_2052();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2052>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Writes a double for chIndex and offsetIndex and returns Return_Data, or -1 on failure.
		/// </summary>
		public static Int32 SetToolOffsetTurn_RWear(Int32 chIndex, Int32 offsetIndex, Double Value)
		{
			s_2053 i = new s_2053();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2053>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Turn2 counterpart of the getter above. Value is left untouched when the transfer fails.
		/// </summary>
		public static Int32 GetToolOffsetTurn2_RWear(Int32 chIndex, Int32 offsetIndex, ref Double Value)
		{
			s_2054 i = new s_2054();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2054>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Turn2 counterpart of the setter above, returning Return_Data or -1.
		/// </summary>
		public static Int32 SetToolOffsetTurn2_RWear(Int32 chIndex, Int32 offsetIndex, Double Value)
		{
			s_2055 i = new s_2055();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2055>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Reads an Int32 through Value for chIndex and offsetIndex. The caller's value is sent
		/// along and replaced only on success.
		/// </summary>
		public static Int32 GetToolOffsetTurn_QValue(Int32 chIndex, Int32 offsetIndex, ref Int32 Value)
		{
			s_2056 i = new s_2056();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2056>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Sends Value for chIndex and offsetIndex and returns Return_Data, or -1 if the transfer
		/// fails.
		/// </summary>
		public static Int32 SetToolOffsetTurn_QValue(Int32 chIndex, Int32 offsetIndex, Double Value)
		{
			s_2057 i = new s_2057();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2057>(ref i))
				return -1;

			return i.Return_Data;
		}
		/// <summary>
		/// Turn2 counterpart of the Int32 getter above, with the same -1 on failure and no write to
		/// Value in that case.
		/// </summary>
		public static Int32 GetToolOffsetTurn2_QValue(Int32 chIndex, Int32 offsetIndex, ref Int32 Value)
		{
			s_2058 i = new s_2058();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2058>(ref i))
				return -1;

			Value = i.Value_Data;
			return i.Return_Data;
		}
		/// <summary>
		/// Turn2 counterpart of the setter above. It returns Return_Data, or -1 when TransferData
		/// reports failure.
		/// </summary>
		public static Int32 SetToolOffsetTurn2_QValue(Int32 chIndex, Int32 offsetIndex, Double Value)
		{
			s_2059 i = new s_2059();
			i.Init();
			i.chIndex_Data = chIndex;
			i.offsetIndex_Data = offsetIndex;
			i.Value_Data = Value;

			if(!NCTrtClient.Client.TransferData<s_2059>(ref i))
				return -1;

			return i.Return_Data;
		}
	}
}
