/*
 * Wraps a set of numbered remote operations as static methods, each of which packs its arguments
 * into a fixed-layout record, hands the record to NCTrtClient.Client.TransferData, and reads
 * results back from it. Every record begins with an sBuffData holding a method ID and parameter
 * count, then pairs of an sParData head (direction and byte length) and the value it describes.
 * Each wrapper creates a new record, calls Init to fill the header and heads, sets its inputs, and
 * transfers. When TransferData returns false the wrapper returns early with a zero, false or '\0'
 * result and writes none of its ref arguments. Most text results reach the caller as newly
 * allocated BSTRs, which the caller must free.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JallaVo.ZalvaRen
{
	/// <summary>
	/// Holds no state besides the static method-ID fields. Every public member builds its own
	/// record as a local value, so calls do not share buffers with one another.
	/// </summary>
	public static class NCTrtchRemote
	{
 
		/// <summary>
		/// Init copies this value into MethodID.MethodID. It is a mutable static, not a constant,
		/// so reassigning it at run time changes the ID that every later SetBlock call sends.
		/// </summary>
		private static UInt32 M_SetBlock = 7001;

		/// <summary>
		/// Sequential layout fixes the order in which fields are marshalled. The Unicode charset
		/// makes block_Data's 512 characters take 1024 bytes, the size its head declares.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7001
		{
			/// <summary>
			/// Header naming the operation and how many head/value pairs follow; Init sets both
			/// parts.
			/// </summary>
			public sBuffData MethodID;

			/// <summary>
			/// Each value is preceded by its own sParData head giving direction and byte length.
			/// Here ch_Head describes ch_Data.
			/// </summary>
			public sParData	 ch_Head;
			public Int32 ch_Data;

			public sParData block_Head;

			/// <summary>
			/// ByValTStr embeds the string inline as a fixed 512-character array rather than as a
			/// pointer. The marshaler cuts longer text to fit the slot.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String block_Data;

			/// <summary>
			/// The result slot: Return_Data is what SetBlock hands back after a successful
			/// transfer.
			/// </summary>
			public sParData   Return_Head;
			public Byte       Return_Data;

			/// <summary>
			/// Fills only the header and the heads, never ch_Data or block_Data. A
			/// default-constructed record has a zero method ID and zero-length heads, so Init must
			/// run before the transfer.
			/// </summary>
			public void Init()
			{
				this.MethodID.MethodID = M_SetBlock;
				// Three parameters: ch, block and the return value. The count includes the Return
				// slot.
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				// sizeof(Int32) is 4, the byte width of ch_Data.
				this.ch_Head.Length = sizeof(Int32);

				this.block_Head.Dir = eDataDir.d_in;
				// 1024 bytes is 512 UTF-16 characters, the SizeConst of block_Data.
				this.block_Head.Length = 1024;

				// d_ret marks this slot as the result rather than an input.
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				// Starting the result at 0 means a record whose Return_Data is never written reads
				// as 0. That is the same value SetBlock returns for a failed transfer.
				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Sends channel ch and the block text, and returns the result byte. A failed transfer also
		/// returns 0, so the caller cannot tell it apart from a remote result of 0.
		/// </summary>
		public static Byte SetBlock(Int32 ch,String block)
		{
			s_7001 ip = new s_7001();
			// Because Init does not touch ch_Data or block_Data, the two assignments below could
			// come before it with the same effect.
			ip.Init();
			ip.ch_Data = ch;
			ip.block_Data = block;

			// TransferData takes ip by reference, so whatever it writes into the record, including
			// Return_Data, is visible here once it returns true.
			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;
			return ip.Return_Data;
		}

		/// <summary>
		/// Used by both s_7002i and s_7002o, so the request and reply records carry the same method
		/// ID.
		/// </summary>
		private static UInt32 M_GetChState = 7002;

		/// <summary>
		/// Request-side record for GetChState, with only the channel number and a result slot.
		/// TransferData receives it by value while s_7002o takes the reply.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7002i
		{
			public sBuffData MethodID;

			public sParData	 ChNr_Head;
			public Int32 ChNr_Data;

			public sParData Return_Head;
			public Byte     Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetChState;
				this.MethodID.NumOfParams = 3;

				this.ChNr_Head.Dir = eDataDir.d_in;
				this.ChNr_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Reply-side record. It repeats s_7002i's fields in the same order and adds p_Head and
		/// p_Data after the result, so the reply layout is the request layout plus the state block.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7002o
		{
			public sBuffData MethodID;

			public sParData	 ChNr_Head;
			public Int32 ChNr_Data;

			public sParData Return_Head;
			public Byte     Return_Data;

			public sParData p_Head;
			/// <summary>
			/// Receives the channel state that GetChState copies out to the caller.
			/// </summary>
			public tChState p_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetChState;
				// Both records declare three parameters, matching the reply's three slots: ChNr,
				// Return and p.
				this.MethodID.NumOfParams = 3;

				this.ChNr_Head.Dir = eDataDir.d_in;
				this.ChNr_Head.Length = sizeof(Int32);

				this.p_Head.Dir = eDataDir.d_in;
				// Fixed byte count for the tChState block. It is a literal and is not computed
				// from tChState, so it does not follow changes to that type's layout.
				this.p_Head.Length = 131;

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Sends only ChNr and reads the state and result from a separate reply record. p is
		/// written only after a successful transfer. When 0 is returned for a failure, p keeps the
		/// value the caller passed.
		/// </summary>
		public static Byte GetChState(Int32 ChNr,ref tChState p)
		{
			s_7002i ip = new s_7002i();
			// op is built and initialised too, so its header and heads are already set when
			// TransferData fills it.
			s_7002o op = new s_7002o();
			ip.Init();
			op.Init();

			ip.ChNr_Data = ChNr;

			// This overload takes the request by value and the reply by reference. Only op is read
			// afterwards, so ip's Return_Data is never consulted.
			if (!NCTrtClient.Client.TransferData(ip, ref op))
				return 0;

			// The whole tChState struct is copied out of the reply in one assignment.
			p = op.p_Data;

			return op.Return_Data;
		}


        /// <summary>
        /// Method ID that s_7003.Init writes into the header.
        /// </summary>
        private static UInt32 M_SetWorkShiftSet = 7003;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_7003
        {
            public sBuffData MethodID;

            public sParData shift_Head;
            /// <summary>
            /// U1 marshals the Boolean as a single byte (1 for true, 0 for false) instead of the
            /// default four-byte BOOL.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public Boolean shift_Data;

            public sParData phax_Head;
            public Int32 phax_Data;

            public sParData val_Head;
            /// <summary>
            /// An eight-byte double, matching sizeof(Double) in its head.
            /// </summary>
            public Double val_Data;

            public sParData Return_Head;
            public Byte Return_Data;

            public void Init()
            {
                this.MethodID.MethodID = M_SetWorkShiftSet;
                // Four parameters: shift, phax, val and the return value.
                this.MethodID.NumOfParams = 4;

                this.shift_Head.Dir = eDataDir.d_in;
                this.shift_Head.Length = sizeof(Int32);

                this.phax_Head.Dir = eDataDir.d_in;
                this.phax_Head.Length = sizeof(Int32);

                this.val_Head.Dir = eDataDir.d_in;
                // sizeof(Double) is 8.
                this.val_Head.Length = sizeof(Double);

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = sizeof(Byte);

                this.Return_Data = 0;
            }
        }

        /// <summary>
        /// An input-only call: none of the three arguments is read back. The result byte is
        /// returned on success, 0 on failure.
        /// </summary>
        public static Byte SetWorkShiftSet(Boolean shift, Int32 phax, Double val)
        {
            s_7003 ip = new s_7003();

            ip.Init();
            ip.shift_Data = shift;
            ip.phax_Data = phax;
            ip.val_Data = val;


            if (!NCTrtClient.Client.TransferData(ref ip))
                return 0;
            return ip.Return_Data;
        }

		/// <summary>
		/// Method ID for GetAxisNumber's record.
		/// </summary>
		private static UInt32 M_GetAxisNumber = 7004;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7004
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData Return_Head;
			/// <summary>
			/// Here the result is a four-byte Int32 rather than a status byte, and GetAxisNumber
			/// returns it unchanged.
			/// </summary>
			public Int32    Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetAxisNumber;
				this.MethodID.NumOfParams = 2;

				this.ch_Head.Dir = eDataDir.d_in;
				// The literal 4 equals sizeof(Int32), the width of ch_Data.
				this.ch_Head.Length = 4;

				this.Return_Head.Dir = eDataDir.d_ret;
				// Also 4 bytes, because Return_Data here is an Int32.
				this.Return_Head.Length = 4;

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Returns the remote Int32 for channel ch, or 0 when the transfer fails. A returned 0 can
		/// therefore mean either outcome.
		/// </summary>
		public static Int32 GetAxisNumber(Int32 ch)
		{
			s_7004 ip = new s_7004();
			ip.Init();
			ip.ch_Data = ch;


			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;
			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetAxisProp's record.
		/// </summary>
		private static UInt32 M_GetAxisProp = 7005;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7005
		{
			public sBuffData MethodID;
			public sParData ch_Head;
			public Int32 ch_Data;
			public sParData Ax_Head;
			public Int32 Ax_Data;
			public sParData p_Head;
			public Int32 p_Data;
			public sParData Return_Head;
			/// <summary>
			/// Present to keep the record layout, but GetAxisProp never reads it.
			/// </summary>
			public Byte     Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetAxisProp;
				// Four parameters: ch, Ax, p and the return slot.
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.Ax_Head.Dir = eDataDir.d_in;
				this.Ax_Head.Length = sizeof(Int32);

                this.p_Head.Dir = eDataDir.d_in;
                this.p_Head.Length = sizeof(Int32);

                // The result slot is marked d_void. GetAxisProp ignores Return_Data, and its only
                // output is p.
                this.Return_Head.Dir = eDataDir.d_void;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Sends ch, Ax and p, then overwrites p with the record's value after a successful
		/// transfer. The method returns void, so the caller cannot detect a failed transfer except
		/// that p is left as passed.
		/// </summary>
		public static void GetAxisProp(Int32 ch,Int32 Ax,ref Int32 p)
		{
			s_7005 ip = new s_7005();

			ip.Init();

            ip.ch_Data = ch;
            ip.Ax_Data = Ax;
            // p travels in both directions: its current value is sent, and the record's value
            // replaces it afterwards.
            ip.p_Data = p;


            if (!NCTrtClient.Client.TransferData(ref ip))
				return;

			p = ip.p_Data;
		}

		/// <summary>
		/// Method ID for GetAxisChange's record.
		/// </summary>
		private static UInt32 M_GetAxisChange = 7006;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7006
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData Return_Head;
			/// <summary>
			/// U1 makes the Boolean result a single byte, matching the one-byte length Init gives
			/// its head.
			/// </summary>
			[MarshalAs(UnmanagedType.U1)]
			public Boolean  Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetAxisChange;
				this.MethodID.NumOfParams = 2;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				// sizeof(bool) is 1.
				this.Return_Head.Length = sizeof(bool);

				this.Return_Data = false;
			}
		}

		/// <summary>
		/// Returns false both when the transfer fails and when the remote result is false.
		/// </summary>
		public static Boolean GetAxisChange(Int32 ch)
		{
			s_7006 ip = new s_7006();
			ip.Init();

			ip.ch_Data = ch;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return false;
			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetOffsetsAndRemaind's record.
		/// </summary>
		private static UInt32 M_GetOffsetsAndRemaind = 7007;

		/// <summary>
		/// Declared without StructLayout. C# gives structs sequential layout by default, so fields
		/// still go out in declaration order, and no string field here depends on a charset.
		/// </summary>
		private struct s_7007
		{
			public sBuffData MethodID;

			public sParData ax_Head;
			public Int32 ax_Data;

			public sParData p_Head;
			/// <summary>
			/// The tAxOffs block, sent with the caller's values and replaced from the record on
			/// success.
			/// </summary>
			public tAxOffs p_Data;

			public sParData Return_Head;
			public Byte     Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetOffsetsAndRemaind;
				this.MethodID.NumOfParams = 3;

				this.ax_Head.Dir = eDataDir.d_in;
				this.ax_Head.Length = sizeof(Int32);

				this.p_Head.Dir = eDataDir.d_in;
				// The head's length comes from tAxOffs's own Sizeof member rather than a literal,
				// so it follows whatever that member reports.
				this.p_Head.Length = (UInt32)this.p_Data.Sizeof;

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Sends axis ax with the caller's tAxOffs and copies the record's tAxOffs back on success.
		/// On failure p is untouched and 0 is returned.
		/// </summary>
		public static Byte GetOffsetsAndRemaind(Int32 ax,ref tAxOffs p)
		{
			s_7007 ip = new s_7007();

			ip.Init();

			ip.ax_Data = ax;
			ip.p_Data= p;


			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;


			p = ip.p_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for PufferWatch's record.
		/// </summary>
		private static UInt32 M_PufferWatch = 7008;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7008
		{
			public sBuffData MethodID;
			public sParData popIndex_Head;
			public Int32 popIndex_Data;

			public sParData pushIndex_Head;
			public Int32 pushIndex_Data;

			public sParData ChannelNumb_Head;
			public Int32 ChannelNumb_Data;

			public sParData Block_Head;
			/// <summary>
			/// Fixed 512-character text slot. PufferWatch never fills it before the transfer and
			/// turns it into a BSTR afterwards.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String Block_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_PufferWatch;
				// Five parameters: the two indexes, the channel number, the block text and the
				// return slot.
				this.MethodID.NumOfParams = 5;

				this.popIndex_Head.Dir = eDataDir.d_in;
				this.popIndex_Head.Length = sizeof(Int32);

				this.pushIndex_Head.Dir = eDataDir.d_in;
				this.pushIndex_Head.Length = sizeof(Int32);

				this.ChannelNumb_Head.Dir = eDataDir.d_in;
				this.ChannelNumb_Head.Length = sizeof(Int32);

				this.Block_Head.Dir = eDataDir.d_in;
				this.Block_Head.Length = 1024;

				// A d_void result: PufferWatch returns void and never reads Return_Data.
				this.Return_Head.Dir = eDataDir.d_void;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// The two indexes and the channel go out and come back. Block receives a new BSTR of the
		/// record's block text, which the caller owns and releases with Marshal.FreeBSTR. A BSTR
		/// already held in Block is not freed here. On failure all four arguments keep their
		/// values.
		/// </summary>
		public static void PufferWatch(ref Int32 popIndex, ref Int32 pushIndex, ref Int32 ChannelNumb, ref IntPtr Block)
		{
			s_7008 ip = new s_7008();

			ip.Init();
			ip.popIndex_Data = popIndex;
			ip.pushIndex_Data = pushIndex;
			// Block_Data is left unset, so the request carries no block text of the caller's; only
			// the text found in the record afterwards is used.
			ip.ChannelNumb_Data = ChannelNumb;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return;

			popIndex = ip.popIndex_Data;
			pushIndex = ip.pushIndex_Data;
			ChannelNumb = ip.ChannelNumb_Data;

			// StringToBSTR copies the managed string into newly allocated unmanaged memory, so
			// each successful call hands out a separate allocation.
			Block = Marshal.StringToBSTR(ip.Block_Data);
		}


		/// <summary>
		/// Method ID for PufferWatchOnTheFly's record.
		/// </summary>
		private static UInt32 M_PufferWatchOnTheFly = 7009;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7009
		{
			public sBuffData MethodID;
			public sParData iChecked_Head;
			/// <summary>
			/// A one-byte flag taken straight from the iChecked argument.
			/// </summary>
			public Byte iChecked_Data;

			public sParData ChannelNumb_Head;
			public Int32 ChannelNumb_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_PufferWatchOnTheFly;
				// Three parameters: iChecked, ChannelNumb and the return slot.
				this.MethodID.NumOfParams = 3;

				this.iChecked_Head.Dir = eDataDir.d_in;
				this.iChecked_Head.Length = sizeof(Int32);

				this.ChannelNumb_Head.Dir = eDataDir.d_in;
				this.ChannelNumb_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Sends iChecked one way. ChannelNumb is sent and, after a successful transfer, replaced
		/// from the record. Returns the result byte, or 0 on failure.
		/// </summary>
		public static Byte PufferWatchOnTheFly(Byte iChecked, ref Int32 ChannelNumb)
		{
			s_7009 ip = new s_7009();

			ip.Init();
			ip.iChecked_Data = iChecked;
			ip.ChannelNumb_Data = ChannelNumb;


			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			ChannelNumb = ip.ChannelNumb_Data;

			return ip.Return_Data;
		}


		/// <summary>
		/// Method ID for GetChannelFields' record.
		/// </summary>
		private static UInt32 M_GetChannelFields = 7010;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7010
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData data_Head;
			/// <summary>
			/// Fixed 512-character slot that carries the caller's BSTR text out and the reply text
			/// back.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String data_Data;

			public sParData iBuffLength_Head;
			/// <summary>
			/// The caller's buffer size in bytes, sent to the remote side as an ordinary Int32
			/// parameter.
			/// </summary>
			public Int32 iBuffLength_Data;

			public sParData Return_Head;
			public Byte     Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetChannelFields;
				// Four parameters: ch, data, iBuffLength and the return slot.
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.data_Head.Dir = eDataDir.d_in;
				this.data_Head.Length = 1024;

				this.iBuffLength_Head.Dir = eDataDir.d_in;
				this.iBuffLength_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Copies the BSTR at data into the request and the reply's text, with its ending 0, back
		/// into the caller's buffer at data, at most iBuffLength bytes of it.
		/// </summary>
		public static Byte GetChannelFields(Int32 ch, IntPtr data,Int32 iBuffLength)
		{
			// A new record per call; its data_Data slot is filled below from the caller's BSTR.
			s_7010 ip = new s_7010();
			ip.Init();

			ip.ch_Data = ch;
			// PtrToStringBSTR reads the BSTR's length prefix, so data must point at a real BSTR,
			// not just any wide-character buffer.
			ip.data_Data = Marshal.PtrToStringBSTR(data); 
			// The byte capacity is sent alongside the text and also bounds the copy back below.
			ip.iBuffLength_Data = iBuffLength;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;
			
			// Appending "\0" gives the reply a terminator before conversion. For example, a reply
			// of "AB" becomes the three chars 'A', 'B', '\0'.
			char[] reply = (ip.data_Data + "\0").ToCharArray();
			// iBuffLength is in bytes and each char takes two, so at most iBuffLength/2 chars are
			// written. For "AB\0": iBuffLength 4 copies 2 chars and drops the terminator, 10
			// copies all 3, and an odd 5 also copies 2.
			Marshal.Copy(reply, 0, data, Math.Min(reply.Length, iBuffLength / 2));

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetAlarmValuePos' record.
		/// </summary>
		private static UInt32 M_GetAlarmValuePos = 7011;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7011
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData level_Head;
			public Int32 level_Data;

			public sParData pos_Head;
			public Int32 pos_Data;

			public sParData Return_Head;
			/// <summary>
			/// One-byte Boolean result, returned by GetAlarmValuePos after a successful transfer.
			/// </summary>
			[MarshalAs(UnmanagedType.U1)]
			public Boolean  Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetAlarmValuePos;
				// Four parameters: ch, level, pos and the return slot.
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.level_Head.Dir = eDataDir.d_in;
				this.level_Head.Length = sizeof(Int32);

				this.pos_Head.Dir = eDataDir.d_in;
				this.pos_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(bool);

				this.Return_Data = false;
			}
		}

		/// <summary>
		/// level and pos are sent and replaced from the record on success. A false result means
		/// either a failed transfer or a false remote result.
		/// </summary>
		public static Boolean GetAlarmValuePos(Int32 ch, ref Int32 level,ref Int32 pos)
		{
			s_7011 ip = new s_7011();
			ip.Init();

			ip.ch_Data = ch;
			ip.level_Data = level;
			ip.pos_Data   = pos;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return false;
			
			level = ip.level_Data;
			pos   = ip.pos_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetProgram's record.
		/// </summary>
		private static UInt32 M_GetProgram = 7012;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7012
		{
			public sBuffData MethodID;
			public sParData ch_Head;
			public Int32 ch_Data;
			public sParData aut_Head;
			public Int32 aut_Data;

			public sParData program_Head;
			/// <summary>
			/// Output text slot. GetProgram never copies anything into it before the transfer.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String program_Data;

			public sParData listEn_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean listEn_Data;

			public sParData Return_Head;
			/// <summary>
			/// The result is an Int32, which GetProgram returns as is.
			/// </summary>
			public Int32 Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetProgram;
				this.MethodID.NumOfParams = 4;
				
				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.aut_Head.Dir = eDataDir.d_in;
				this.aut_Head.Length = sizeof(Int32);

				this.program_Head.Dir = eDataDir.d_in;
				this.program_Head.Length = 1024;

				this.listEn_Head.Dir = eDataDir.d_in;
				// listEn_Data is one byte because of its U1 marshalling.
				this.listEn_Head.Length = sizeof(Byte);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// program is output only: the record's text is never filled from it, and on success a new
		/// BSTR replaces it, to be freed by the caller with Marshal.FreeBSTR. listEn is sent and
		/// read back. On failure neither is touched and 0 is returned.
		/// </summary>
		public static Int32 GetProgram(Int32 ch,Int32 aut , ref IntPtr program, ref Boolean listEn)
		{
			s_7012 ip = new s_7012();

			ip.Init();

			ip.ch_Data = ch;
			ip.aut_Data = aut;
			// Only listEn among the by-reference arguments is sent; program's incoming pointer is
			// not read.
			ip.listEn_Data = listEn;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			program = Marshal.StringToBSTR(ip.program_Data);
			listEn = ip.listEn_Data;

			return ip.Return_Data;
		}


		/// <summary>
		/// Method ID shared by the request and reply records of GetPrgAndLevel.
		/// </summary>
		private static UInt32 M_GetPrgAndLevel = 7013;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7013i
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData aut_Head;
			public Int32 aut_Data;

			public sParData Return_Head;
			public Int32 Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetPrgAndLevel;
				// Declares eight parameters, the same count as the reply record. Its eight slots
				// are ch, aut, Return, level, program, CharNumber, repeatNumber and listEn.
				this.MethodID.NumOfParams = 8;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.aut_Head.Dir = eDataDir.d_in;
				this.aut_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7013o
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData aut_Head;
			public Int32 aut_Data;

			public sParData Return_Head;
			public Int32 Return_Data;



			public sParData level_Head;
			public Int32 level_Data;

			public sParData program_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String program_Data;

			public sParData CharNumber_Head;
			public Int32 CharNumber_Data;

			public sParData repeatNumber_Head;
			public Int32 repeatNumber_Data;

			public sParData listEn_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean listEn_Data;


			public void Init()
			{
				this.MethodID.MethodID = M_GetPrgAndLevel;
				this.MethodID.NumOfParams = 8;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.aut_Head.Dir = eDataDir.d_in;
				this.aut_Head.Length = sizeof(Int32);

				this.level_Head.Dir = eDataDir.d_in;
				this.level_Head.Length = sizeof(Int32);

				this.program_Head.Dir = eDataDir.d_in;
				// 1024 bytes for the 512-character program slot.
				this.program_Head.Length = 1024;

				this.CharNumber_Head.Dir = eDataDir.d_in;
				this.CharNumber_Head.Length = sizeof(Int32);

				this.repeatNumber_Head.Dir = eDataDir.d_in;
				this.repeatNumber_Head.Length = sizeof(Int32);

				this.listEn_Head.Dir = eDataDir.d_in;
				this.listEn_Head.Length = sizeof(Byte);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Sends ch and aut and takes every other argument from the reply record. The ref arguments
		/// are output only; their incoming values are never sent. On success program gets a new
		/// caller-owned BSTR, and on failure nothing is written and 0 is returned.
		/// </summary>
		public static Int32 GetPrgAndLevel(Int32 ch, Int32 aut, ref Int32 level, ref IntPtr program, ref Int32 CharNumber,ref Int32 repeatNumber, ref Boolean listEn)
		{
			s_7013i ip = new s_7013i();
			s_7013o op = new s_7013o();

			ip.Init();
			op.Init();

			ip.ch_Data = ch;
			ip.aut_Data = aut;

			// ip goes by value and op by reference; only op is read back.
			if (!NCTrtClient.Client.TransferData(ip, ref op))
				return 0;

			level =  op.level_Data;

			program = Marshal.StringToBSTR(op.program_Data);
			CharNumber = op.CharNumber_Data;
			repeatNumber = op.repeatNumber_Data;
			listEn = op.listEn_Data;

			return op.Return_Data;
		}
		//============================================================================
		
		private static UInt32 M_GetPrgName = 7014;

		/// <summary>
		/// Single record for GetPrgName, holding the same fields as s_7013o but with level as an
		/// input and Return placed last.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7014
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData aut_Head;
			public Int32 aut_Data;

			public sParData level_Head;
			public Int32 level_Data;

			public sParData program_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String program_Data;

			public sParData CharNumber_Head;
			public Int32 CharNumber_Data;

			public sParData repeatNumber_Head;
			public Int32 repeatNumber_Data;

			public sParData listEn_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean listEn_Data;

			public sParData Return_Head;
			public Int32 Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetPrgName;
				// The count written here is seven, and the receiving side reads it from the
				// header.
				this.MethodID.NumOfParams = 7;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.aut_Head.Dir = eDataDir.d_in;
				this.aut_Head.Length = sizeof(Int32);

				this.level_Head.Dir = eDataDir.d_in;
				this.level_Head.Length = sizeof(Int32);

				this.program_Head.Dir = eDataDir.d_in;
				this.program_Head.Length = 1024;

				this.CharNumber_Head.Dir = eDataDir.d_in;
				this.CharNumber_Head.Length = sizeof(Int32);

				this.repeatNumber_Head.Dir = eDataDir.d_in;
				this.repeatNumber_Head.Length = sizeof(Int32);

				this.listEn_Head.Dir = eDataDir.d_in;
				this.listEn_Head.Length = sizeof(Byte);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Unlike GetPrgAndLevel, level is an input here, and CharNumber, repeatNumber and listEn
		/// are sent from the caller before being replaced. program is still output only and comes
		/// back as a new caller-owned BSTR.
		/// </summary>
		public static Int32 GetPrgName(Int32 ch, Int32 aut, Int32 level, ref IntPtr program, ref Int32 CharNumber, ref Int32 repeatNumber, ref Boolean listEn)
		{
			s_7014 ip = new s_7014();

			ip.Init();

			ip.ch_Data = ch;
			ip.aut_Data = aut;
			ip.level_Data = level;
			ip.CharNumber_Data = CharNumber;
			ip.repeatNumber_Data = repeatNumber;
			ip.listEn_Data = listEn;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			// Allocates the BSTR only after the transfer has succeeded, so a failed call leaves
			// program as it was.
			program = Marshal.StringToBSTR(ip.program_Data);
			CharNumber = ip.CharNumber_Data;
			repeatNumber = ip.repeatNumber_Data;
			listEn = ip.listEn_Data;

			return ip.Return_Data;
		}
		//============================================================================

		private static UInt32 M_SetProgram = 7015;


		/// <summary>
		/// Record for SetProgram: two Int32 inputs and three fixed-size text slots, all sent one
		/// way.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7015
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;
			public sParData aut_Head;
			public Int32 aut_Data;

			public sParData path_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String path_Data;

			public sParData filename_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String filename_Data;

			public sParData ext_Head;
			/// <summary>
			/// ext has a 16-character slot (32 bytes), smaller than the path and filename slots.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
			public String ext_Data;

			public sParData Return_Head;
			public Int32    Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_SetProgram;
				// Six parameters: ch, aut, path, filename, ext and the return slot.
				this.MethodID.NumOfParams = 6;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.aut_Head.Dir = eDataDir.d_in;
				this.aut_Head.Length = sizeof(Int32);

                this.path_Head.Dir = eDataDir.d_in;
                this.path_Head.Length = 1024;

                this.filename_Head.Dir = eDataDir.d_in;
                // filename_Data takes 512 characters (1024 bytes), which its head declares.
                this.filename_Head.Length = 1024;

                this.ext_Head.Dir = eDataDir.d_in;
                // 32 bytes matches ext_Data's 16 UTF-16 characters.
                this.ext_Head.Length = 32;

                this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// The strings are copied into the record's fixed slots, so longer text is cut to fit: 512
		/// characters for path and filename, 16 for ext. Nothing is read back except the Int32
		/// result, which is 0 on failure.
		/// </summary>
		public static Int32 SetProgram(Int32 ch, Int32 aut,[MarshalAs(UnmanagedType.LPWStr)] String path, [MarshalAs(UnmanagedType.LPWStr)] String filename,[MarshalAs(UnmanagedType.LPWStr)] String ext)
		{
			s_7015 ip = new s_7015();
			ip.Init();

			ip.ch_Data = ch;
			ip.aut_Data = aut;
			ip.path_Data = path;
			ip.filename_Data = filename;
			ip.ext_Data = ext;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		//============================================================================

		private static UInt32 M_GetMacroLevelValue = 7016;

		/// <summary>
		/// Record for GetMacroLevelValue: ch and aut as inputs, number sent and read back, and an
		/// Int32 result.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7016
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData aut_Head;
			public Int32 aut_Data;

			public sParData number_Head;
			public Int32 number_Data;

			public sParData Return_Head;
			public Int32 Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetMacroLevelValue;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.aut_Head.Dir = eDataDir.d_in;
				this.aut_Head.Length = sizeof(Int32);
				this.number_Head.Dir = eDataDir.d_in;
				this.number_Head.Length = sizeof(Int32);
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// number is sent and replaced on success. Returns the remote Int32, or 0 on failure.
		/// </summary>
		public static Int32 GetMacroLevelValue(Int32 ch, Int32 aut, ref Int32 number)
		{
			s_7016 ip = new s_7016();
			ip.Init();

			ip.ch_Data = ch;
			ip.aut_Data = aut;
			ip.number_Data = number;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			number = ip.number_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetTouchPosition's record.
		/// </summary>
		private static UInt32 M_GetTouchPosition = 7018;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7018
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData ax_Head;
			public Int32 ax_Data;

			public sParData dir_Head;
			/// <summary>
			/// A one-byte Boolean, matching the sizeof(Byte) length its head declares.
			/// </summary>
			[MarshalAs(UnmanagedType.U1)]
			public Boolean dir_Data;
			public sParData val_Head;
			public Double val_Data;

			public sParData Return_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetTouchPosition;
				// Five parameters: ch, ax, dir, val and the return slot.
				this.MethodID.NumOfParams = 5;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.ax_Head.Dir = eDataDir.d_in;
				this.ax_Head.Length = sizeof(Int32);

				this.dir_Head.Dir = eDataDir.d_in;
				this.dir_Head.Length = sizeof(Byte);
				this.val_Head.Dir = eDataDir.d_in;
				this.val_Head.Length = sizeof(Double);
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = false;
			}
		}

		/// <summary>
		/// dir and val go out and come back. The method returns true only if the transfer succeeds
		/// and the remote result is true.
		/// </summary>
		public static Boolean GetTouchPosition(Int32 ch,Int32 ax,ref Boolean dir,ref Double val)
		{
			s_7018 ip = new s_7018();
			ip.Init();

			ip.ch_Data = ch;
			ip.ax_Data = ax;
			ip.dir_Data = dir;
			ip.val_Data = val;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return false;

			dir = ip.dir_Data;
			val = ip.val_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for SetProgramSearch's record.
		/// </summary>
		private static UInt32 M_SetProgramSearch = 7019;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7019
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;
			public sParData aut_Head;
			public Int32 aut_Data;

			public sParData program_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String program_Data;

			public sParData charnumber_Head;
			public Int32 charnumber_Data;
			public sParData linelength_Head;
			public Int32 linelength_Data;
			public sParData iternumber_Head;
			public Int32 iternumber_Data;


			public sParData Return_Head;
			public Int32 Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_SetProgramSearch;
				// Seven parameters: ch, aut, program, charnumber, linelength, iternumber and the
				// return slot.
				this.MethodID.NumOfParams = 7;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.aut_Head.Dir = eDataDir.d_in;
				this.aut_Head.Length = sizeof(Int32);

				this.program_Head.Dir = eDataDir.d_in;
				this.program_Head.Length = 1024;

				this.charnumber_Head.Dir = eDataDir.d_in;
				this.charnumber_Head.Length = sizeof(Int32);
				this.linelength_Head.Dir = eDataDir.d_in;
				this.linelength_Head.Length = sizeof(Int32);
				this.iternumber_Head.Dir = eDataDir.d_in;
				this.iternumber_Head.Length = sizeof(Byte);


				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// All arguments are inputs, and program is copied into a 512-character slot. Returns the
		/// remote Int32, or 0 on failure.
		/// </summary>
		public static Int32 SetProgramSearch(Int32 ch, Int32 aut, [MarshalAs(UnmanagedType.LPWStr)] String program, Int32 charnumber, Int32 linelength, Int32 iternumber)
		{
			s_7019 ip = new s_7019();

			ip.Init();

			ip.ch_Data = ch;
			ip.aut_Data = aut;
			ip.program_Data = program;

			ip.charnumber_Data = charnumber;
			ip.linelength_Data = linelength;
			ip.iternumber_Data = iternumber;


			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for SetProgramSearchState's record.
		/// </summary>
		private static UInt32 M_SetProgramSearchState = 7020;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7020
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;
			public sParData aut_Head;
			public Int32 aut_Data;

			public sParData searchstate_Head;
			/// <summary>
			/// The search state travels as a single byte.
			/// </summary>
			public Byte searchstate_Data;

			public sParData Return_Head;
			public Int32 Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_SetProgramSearchState;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.aut_Head.Dir = eDataDir.d_in;
				this.aut_Head.Length = sizeof(Int32);

				this.searchstate_Head.Dir = eDataDir.d_in;
				this.searchstate_Head.Length = sizeof(Byte);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Sends the three inputs and reads nothing back but the Int32 result.
		/// </summary>
		public static Int32 SetProgramSearchState(Int32 ch, Int32 aut, Byte searchstate)
		{
			s_7020 ip = new s_7020();

			ip.Init();

			ip.ch_Data = ch;
			ip.aut_Data = aut;
			ip.searchstate_Data = searchstate;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetProgramSearchState. Its record s_7021 has the same layout as s_7020,
		/// and only this ID differs.
		/// </summary>
		private static UInt32 M_GetProgramSearchState = 7021;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7021
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;
			public sParData aut_Head;
			public Int32 aut_Data;

			public sParData searchstate_Head;
			public Byte searchstate_Data;

			public sParData Return_Head;
			public Int32 Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetProgramSearchState;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.aut_Head.Dir = eDataDir.d_in;
				this.aut_Head.Length = sizeof(Int32);

				this.searchstate_Head.Dir = eDataDir.d_in;
				this.searchstate_Head.Length = sizeof(Byte);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Same record shape as SetProgramSearchState, but searchstate is passed by reference and
		/// copied back on success.
		/// </summary>
		public static Int32 GetProgramSearchState(Int32 ch, Int32 aut ,ref Byte searchstate)
		{
			s_7021 ip = new s_7021();

			ip.Init();

			ip.ch_Data = ch;
			ip.aut_Data = aut;
			ip.searchstate_Data = searchstate;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			searchstate = ip.searchstate_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for SetProgramSearchRetsBlocks' record.
		/// </summary>
		private static UInt32 M_SetProgramSearchRetsBlocks = 7022;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7022
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData blocks_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String blocks_Data;

			public sParData blocksPos_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String blocksPos_Data;

			public sParData end_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean end_Data;

			public sParData Return_Head;
			/// <summary>
			/// The result is a Char, so the wrapper returns '\0' rather than 0 for a failed
			/// transfer.
			/// </summary>
			public Char Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_SetProgramSearchRetsBlocks;
				// Five parameters: ch, blocks, blocksPos, end and the return slot.
				this.MethodID.NumOfParams = 5;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.blocks_Head.Dir = eDataDir.d_in;
				this.blocks_Head.Length = 1024;
				this.blocksPos_Head.Dir = eDataDir.d_in;
				this.blocksPos_Head.Length = 1024;
				this.end_Head.Dir = eDataDir.d_in;
				this.end_Head.Length = sizeof(Byte);


				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = '\0';
			}
		}

		/// <summary>
		/// blocks and blocksPos each go into 512-character slots and end into one byte. Nothing is
		/// read back except the Char result.
		/// </summary>
		public static Char SetProgramSearchRetsBlocks(Int32 ch, [MarshalAs(UnmanagedType.LPWStr)] String blocks, [MarshalAs(UnmanagedType.LPWStr)] String blocksPos, Boolean end)
		{
			s_7022 ip = new s_7022();

			ip.Init();

			ip.ch_Data = ch;
			ip.blocks_Data = blocks;
			ip.blocksPos_Data = blocksPos;
			ip.end_Data = end;


			if (!NCTrtClient.Client.TransferData(ref ip))
				return '\0';

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for SetLengthCorrCell's record.
		/// </summary>
		private static UInt32 M_SetLengthCorrCell = 7023;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7023
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData cell_Head;
			public Int32 cell_Data;

			public sParData Return_Head;
			public Int32 Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_SetLengthCorrCell;
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.cell_Head.Dir = eDataDir.d_in;
				this.cell_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Sends ch and cell one way and returns the Int32 result, or 0 on failure.
		/// </summary>
		public static Int32 SetLengthCorrCell(Int32 ch, Int32 cell)
		{
			s_7023 ip = new s_7023();

			ip.Init();

			ip.ch_Data = ch;
			ip.cell_Data = cell;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetLengthValue. Its record has the same layout as SetLengthValue's, and
		/// only the ID and the copy-back differ.
		/// </summary>
		private static UInt32 M_GetLengthValue = 7024;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7024
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData ax_Head;
			public Int32 ax_Data;

			public sParData val_Head;
			public Double val_Data;

			public sParData Return_Head;
			public Int32 Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetLengthValue;
				this.MethodID.NumOfParams = 4;
				
				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.ax_Head.Dir = eDataDir.d_in;
				this.ax_Head.Length = sizeof(Int32);
				this.val_Head.Dir = eDataDir.d_in;
				this.val_Head.Length = sizeof(Double);
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// val is sent and replaced from the record on success.
		/// </summary>
		public static Int32 GetLengthValue(Int32 ch, Int32 ax, ref Double val)
		{
			s_7024 ip = new s_7024();
			ip.Init();

			ip.ch_Data = ch;
			ip.ax_Data = ax;
			ip.val_Data = val;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			val = ip.val_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for SetLengthValue's record.
		/// </summary>
		private static UInt32 M_SetLengthValue = 7025;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7025
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData ax_Head;
			public Int32 ax_Data;

			public sParData val_Head;
			public Double val_Data;

			public sParData Return_Head;
			public Int32 Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_SetLengthValue;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.ax_Head.Dir = eDataDir.d_in;
				this.ax_Head.Length = sizeof(Int32);
				this.val_Head.Dir = eDataDir.d_in;
				this.val_Head.Length = sizeof(Double);
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Int32);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Same layout as GetLengthValue, but val is passed by value and never read back.
		/// </summary>
		public static Int32 SetLengthValue(Int32 ch, Int32 ax, Double val)
		{
			s_7025 ip = new s_7025();

			ip.Init();

			ip.ch_Data = ch;
			ip.ax_Data = ax;
			ip.val_Data = val;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}
		//-------------------------------------------------------------

		private static UInt32 M_GetLengthIndex = 7026;

		/// <summary>
		/// Record for GetLengthIndex: like s_7024 but with an Int32 val and a one-byte result.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7026
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData ax_Head;
			public Int32 ax_Data;

			public sParData val_Head;
			public Int32 val_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetLengthIndex;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.ax_Head.Dir = eDataDir.d_in;
				this.ax_Head.Length = sizeof(Int32);
				this.val_Head.Dir = eDataDir.d_in;
				this.val_Head.Length = sizeof(Int32);
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// val is sent and replaced on success; returns the result byte or 0.
		/// </summary>
		public static Byte GetLengthIndex(Int32 ch, Int32 ax, ref Int32 val)
		{
			s_7026 ip = new s_7026();
			ip.Init();

			ip.ch_Data = ch;
			ip.ax_Data = ax;
			ip.val_Data = val;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			val = ip.val_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for SetLengthIndex's record.
		/// </summary>
		private static UInt32 M_SetLengthIndex = 7027;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7027
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData ax_Head;
			public Int32 ax_Data;

			public sParData val_Head;
			public Int32 val_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_SetLengthIndex;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.ax_Head.Dir = eDataDir.d_in;
				this.ax_Head.Length = sizeof(Int32);
				this.val_Head.Dir = eDataDir.d_in;
				this.val_Head.Length = sizeof(Int32);
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// The input-only counterpart of GetLengthIndex, with an identical record layout.
		/// </summary>
		public static Byte SetLengthIndex(Int32 ch, Int32 ax, Int32 val)
		{
			s_7027 ip = new s_7027();

			ip.Init();

			ip.ch_Data = ch;
			ip.ax_Data = ax;
			ip.val_Data = val;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetToolIndex's record.
		/// </summary>
		private static UInt32 M_GetToolIndex = 7028;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7028
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData tn_Head;
			public Int32 tn_Data;

			public sParData li_Head;
			public Int32 li_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetToolIndex;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.tn_Head.Dir = eDataDir.d_in;
				this.tn_Head.Length = sizeof(Int32);
				this.li_Head.Dir = eDataDir.d_in;
				this.li_Head.Length = sizeof(Int32);
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// tn and li are sent and replaced from the record on success.
		/// </summary>
		public static Byte GetToolIndex(Int32 ch, ref Int32 tn, ref Int32 li)
		{
			s_7028 ip = new s_7028();
			ip.Init();

			ip.ch_Data = ch;
			ip.tn_Data = tn;
			ip.li_Data = li;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			tn = ip.tn_Data;
			li = ip.li_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for SetToolIndex's record.
		/// </summary>
		private static UInt32 M_SetToolIndex = 7029;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7029
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData tn_Head;
			public Int32 tn_Data;

			public sParData li_Head;
			public Int32 li_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_SetToolIndex;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.tn_Head.Dir = eDataDir.d_in;
				this.tn_Head.Length = sizeof(Int32);
				this.li_Head.Dir = eDataDir.d_in;
				this.li_Head.Length = sizeof(Int32);
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}

		}

		/// <summary>
		/// The input-only counterpart of GetToolIndex; tn and li are not read back.
		/// </summary>
		public static Byte SetToolIndex(Int32 ch, Int32 tn, Int32 li)
		{
			s_7029 ip = new s_7029();

			ip.Init();

			ip.ch_Data = ch;
			ip.tn_Data = tn;
			ip.li_Data = li;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetPolarAxisIndex' record.
		/// </summary>
		private static UInt32 M_GetPolarAxisIndex = 7030;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7030
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData ax1_Head;
			public Int32 ax1_Data;

			public sParData ax2_Head;
			public Int32 ax2_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetPolarAxisIndex;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.ax1_Head.Dir = eDataDir.d_in;
				this.ax1_Head.Length = sizeof(Int32);
				this.ax2_Head.Dir = eDataDir.d_in;
				this.ax2_Head.Length = sizeof(Int32);
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}


		/// <summary>
		/// ax1 and ax2 go out with the caller's values and are replaced from the record on success.
		/// </summary>
		public static Byte GetPolarAxisIndex(Int32 ch, ref Int32 ax1, ref Int32 ax2)
		{
			s_7030 ip = new s_7030();
			ip.Init();

			ip.ch_Data = ch;
			ip.ax1_Data = ax1;
			ip.ax2_Data = ax2;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			ax1 = ip.ax1_Data;
			ax2 = ip.ax2_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetProgramSearchMST's record.
		/// </summary>
		private static UInt32 M_GetProgramSearchMST = 7031;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7031
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData SrchData_Head;
			public ChSearchDatas SrchData_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetProgramSearchMST;
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.SrchData_Head.Dir = eDataDir.d_in;
				// A fixed byte count for the ChSearchDatas block, written as a literal rather than
				// derived from the type's size.
				this.SrchData_Head.Length = 145;
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Sends the caller's ChSearchDatas and copies the record's copy back on success.
		/// </summary>
		public static Byte GetProgramSearchMST(Int32 ch, ref ChSearchDatas SrchData)
		{
			s_7031 ip = new s_7031();

			ip.Init();

			ip.ch_Data = ch;
			ip.SrchData_Data = SrchData;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			SrchData = ip.SrchData_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetProgramSearchSpindleData's record.
		/// </summary>
		private static UInt32 M_GetProgramSearchSpindleData = 7032;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7032
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData SpPhyIndex_Head;
			public Int32 SpPhyIndex_Data;


			public sParData SpindleData_Head;
			public ChSearchSpData SpindleData_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetProgramSearchSpindleData;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.SpPhyIndex_Head.Dir = eDataDir.d_in;
				this.SpPhyIndex_Head.Length = sizeof(Int32);
				this.SpindleData_Head.Dir = eDataDir.d_in;
				// A literal byte count for ChSearchSpData; it does not follow changes to that
				// type's layout.
				this.SpindleData_Head.Length = 21;
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// ch and SpPhyIndex are inputs only; SpindleData is sent and replaced on success.
		/// </summary>
		public static Byte GetProgramSearchSpindleData(Int32 ch, Int32 SpPhyIndex, ref ChSearchSpData SpindleData)
		{
			s_7032 ip = new s_7032();

			ip.Init();

			ip.ch_Data = ch;
			ip.SpPhyIndex_Data = SpPhyIndex;
			ip.SpindleData_Data = SpindleData;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			SpindleData = ip.SpindleData_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetProgramSearchRemainPath's record.
		/// </summary>
		private static UInt32 M_GetProgramSearchRemainPath = 7033;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7033
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData Remain_Head;
			public ChSearchRemainPath Remain_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetProgramSearchRemainPath;
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.Remain_Head.Dir = eDataDir.d_in;
				// A literal byte count for the ChSearchRemainPath block.
				this.Remain_Head.Length = 128;
				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Remain is sent and replaced from the record on success.
		/// </summary>
		public static Byte GetProgramSearchRemainPath(Int32 ch, ref ChSearchRemainPath Remain)
		{
			s_7033 ip = new s_7033();

			ip.Init();

			ip.ch_Data = ch;
			ip.Remain_Data = Remain;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			Remain = ip.Remain_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for SetSystemMacros' record.
		/// </summary>
		private static UInt32 M_SetSystemMacros = 7034;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7034
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData path_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String path_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_SetSystemMacros;
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.path_Head.Dir = eDataDir.d_in;
				this.path_Head.Length = 1024;

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// Sends ch and a path cut to the 512-character slot; returns the result byte or 0.
		/// </summary>
		public static Byte SetSystemMacros(Int32 ch,[MarshalAs(UnmanagedType.LPWStr)] String path)
		{
			s_7034 ip = new s_7034();
			ip.Init();

			ip.ch_Data = ch;
			ip.path_Data = path;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetChCounters' record.
		/// </summary>
		private static UInt32 M_GetChCounters = 7035;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7035
		{
			public sBuffData MethodID;

			public sParData ChNr_Head;
			public Int32 ChNr_Data;

			public sParData p_Head;
			public TimersCounters p_Data;

			public sParData Return_Head;
			public Byte     Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetChCounters;
				this.MethodID.NumOfParams = 3;

				this.ChNr_Head.Dir = eDataDir.d_in;
				this.ChNr_Head.Length = sizeof(Int32);
				
				this.p_Head.Dir = eDataDir.d_in;
				// A literal byte count for the TimersCounters block.
				this.p_Head.Length = 40;

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// p is sent and replaced on success, and left as passed when 0 is returned for a failure.
		/// </summary>
		public static Byte GetChCounters(Int32 ChNr, ref TimersCounters p)
		{
			s_7035 ip = new s_7035();
			ip.Init();

			ip.ChNr_Data = ChNr;
			ip.p_Data = p;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			p = ip.p_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetMCodes' record.
		/// </summary>
		private static UInt32 M_GetMCodes = 7036;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7036
		{
			public sBuffData MethodID;

			public sParData ChNr_Head;
			public Int32 ChNr_Data;

			public sParData p_Head;
			public tMCode p_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetMCodes;
				this.MethodID.NumOfParams = 3;

				this.ChNr_Head.Dir = eDataDir.d_in;
				this.ChNr_Head.Length = sizeof(Int32);

				this.p_Head.Dir = eDataDir.d_in;
                // A literal byte count for the tMCode block.
                this.p_Head.Length = 64;

                this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// The same in-and-out pattern as GetChCounters, applied to a tMCode block.
		/// </summary>
		public static Byte GetMCodes(Int32 ChNr, ref tMCode p)
		{
			s_7036 ip = new s_7036();
			ip.Init();

			ip.ChNr_Data = ChNr;
			ip.p_Data = p;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			p = ip.p_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetGCode's record.
		/// </summary>
		private static UInt32 M_GetGCode = 7037;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7037
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;
			public sParData gr_Head;
			public Int32 gr_Data;
			public sParData gcode_Head;
			public Int32 gcode_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetGCode;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.gr_Head.Dir = eDataDir.d_in;
				this.gr_Head.Length = sizeof(Int32);
				this.gcode_Head.Dir = eDataDir.d_in;
				this.gcode_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// ch and gr are inputs only; gcode is sent and replaced on success.
		/// </summary>
		public static Byte GetGCode(Int32 ch,Int32 gr,ref Int32 gcode)
		{
			s_7037 ip = new s_7037();

			ip.Init();

			ip.ch_Data = ch;
			ip.gr_Data = gr;
			ip.gcode_Data = gcode;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			gcode = ip.gcode_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetCGraphVector's record.
		/// </summary>
		private static UInt32 M_GetCGraphVector = 7038;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7038
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData Coords_Head;
			public CGraphVector Coords_Data;

			public sParData Return_Head;
			public Byte Return_Data;


			public void Init()
			{
				this.MethodID.MethodID = M_GetCGraphVector;
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.Coords_Head.Dir = eDataDir.d_in;
				// A literal byte count for the CGraphVector block.
				this.Coords_Head.Length = 36;


				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}


		/// <summary>
		/// Coords is sent and replaced from the record on success.
		/// </summary>
		public static Byte GetCGraphVector(Int32 ch, ref CGraphVector Coords)
		{
			s_7038 ip = new s_7038();

			ip.Init();

			ip.ch_Data = ch;
			ip.Coords_Data = Coords;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			Coords = ip.Coords_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for ClearGraphPuff's record.
		/// </summary>
		private static UInt32 M_ClearGraphPuff = 7039;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7039
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData Return_Head;
			public Byte Return_Data;


			public void Init()
			{
				this.MethodID.MethodID = M_ClearGraphPuff;
				// Two parameters: ch and the return slot.
				this.MethodID.NumOfParams = 2;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}


		/// <summary>
		/// Sends only the channel and returns the result byte, or 0 on failure.
		/// </summary>
		public static Byte ClearGraphPuff(Int32 ch)
		{
			s_7039 ip = new s_7039();

			ip.Init();

			ip.ch_Data = ch;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetGrapPuffDistance' record.
		/// </summary>
		private static UInt32 M_GetGrapPuffDistance = 7040;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7040
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData distance_Head;
			public Int32 distance_Data;

			public sParData wasClear_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean wasClear_Data;


			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetGrapPuffDistance;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.distance_Head.Dir = eDataDir.d_in;
				this.distance_Head.Length = sizeof(Int32);
				// Marked d_out with a one-byte length, matching the U1 Boolean.
				this.wasClear_Head.Dir = eDataDir.d_out;
				this.wasClear_Head.Length = 1;

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}

		/// <summary>
		/// distance is sent and read back. wasClear is output only: its incoming value is not put
		/// into the record, so the request carries false for it.
		/// </summary>
		public static Byte GetGrapPuffDistance(Int32 ch,ref Int32 distance, ref Boolean wasClear)
		{
			s_7040 ip = new s_7040();

			ip.Init();

			ip.ch_Data = ch;
			ip.distance_Data = distance;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;
		
			distance = ip.distance_Data;
			wasClear = ip.wasClear_Data;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GotoFirstPuffItem's record.
		/// </summary>
		private static UInt32 M_GotoFirstPuffItem = 7041;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7041
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData Return_Head;
			public Byte Return_Data;


			public void Init()
			{
				this.MethodID.MethodID = M_GotoFirstPuffItem;
				this.MethodID.NumOfParams = 2;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}


		/// <summary>
		/// Takes only a channel; the record has the same shape as ClearGraphPuff's, with a
		/// different ID.
		/// </summary>
		public static Byte GotoFirstPuffItem(Int32 ch)
		{
			s_7041 ip = new s_7041();

			ip.Init();

			ip.ch_Data = ch;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for SetGraphStateG40's record.
		/// </summary>
		private static UInt32 M_SetGraphStateG40 = 7042;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7042
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData state_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean state_Data;

			public sParData Return_Head;
			public Byte Return_Data;


			public void Init()
			{
				this.MethodID.MethodID = M_SetGraphStateG40;
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.state_Head.Dir = eDataDir.d_in;
				this.state_Head.Length = sizeof(Byte);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}


		/// <summary>
		/// Sends ch and a one-byte flag; returns the result byte, or 0 on failure.
		/// </summary>
		public static Byte SetGraphStateG40(Int32 ch, Boolean state)
		{
			s_7042 ip = new s_7042();

			ip.Init();

			ip.ch_Data = ch;
			ip.state_Data = state;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for SetGraphStateG53. Its record matches s_7042 except for the ID.
		/// </summary>
		private static UInt32 M_SetGraphStateG53 = 7043;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7043
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData state_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean state_Data;

			public sParData Return_Head;
			public Byte Return_Data;


			public void Init()
			{
				this.MethodID.MethodID = M_SetGraphStateG53;
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.state_Head.Dir = eDataDir.d_in;
				this.state_Head.Length = sizeof(Byte);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}


		/// <summary>
		/// The same call shape as SetGraphStateG40, under a different method ID.
		/// </summary>
		public static Byte SetGraphStateG53(Int32 ch, Boolean state)
		{
			s_7043 ip = new s_7043();

			ip.Init();

			ip.ch_Data = ch;
			ip.state_Data = state;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}
		//===============================================================
		//SetGraphAutoClear
		private static UInt32 M_SetGraphAutoClear = 7044;

		/// <summary>
		/// Record for SetGraphAutoClear: ch plus a one-byte flag and a byte result.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7044
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData clear_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean clear_Data;

			public sParData Return_Head;
			public Byte Return_Data;


			public void Init()
			{
				this.MethodID.MethodID = M_SetGraphAutoClear;
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.clear_Head.Dir = eDataDir.d_in;
				this.clear_Head.Length = sizeof(Byte);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;
			}
		}


		/// <summary>
		/// Sends ch and clear one way and returns the result byte.
		/// </summary>
		public static Byte SetGraphAutoClear(Int32 ch, Boolean clear)
		{
			s_7044 ip = new s_7044();

			ip.Init();

			ip.ch_Data = ch;
			ip.clear_Data = clear;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}
		//===============================================================

		private static UInt32 M_SetDefaultProgPath = 7045;

		/// <summary>
		/// Record for SetDefaultProgPath: a single text slot and a byte result, with no channel
		/// number.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7045
		{
			public sBuffData MethodID;

			public sParData path_Head;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
			public String path_Data;

			public sParData Return_Head;
			public Byte Return_Data;


            public void Init()
            {
                this.MethodID.MethodID = M_SetDefaultProgPath;
                // Two parameters: path and the return slot.
                this.MethodID.NumOfParams = 2;

                this.path_Head.Dir = eDataDir.d_in;
                this.path_Head.Length = 1024;

                this.Return_Head.Dir = eDataDir.d_ret;
                this.Return_Head.Length = sizeof(Byte);

                this.Return_Data = 0;
            }
		}


		/// <summary>
		/// The path is cut to the 512-character slot; returns the result byte, or 0 on failure.
		/// </summary>
		public static Byte SetDefaultProgPath(String path)
		{
			s_7045 ip = new s_7045();

			ip.Init();


			ip.path_Data = path;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			return ip.Return_Data;
		}

		/// <summary>
		/// Method ID for GetAllGCode's record.
		/// </summary>
		private static UInt32 M_GetAllGCode = 7046;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7046
		{
			/// <summary>
			/// This record uses the same head-then-value order as the other records. The byte
			/// order sent follows this declaration order.
			/// </summary>
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData gcode_Head;
			/// <summary>
			/// The whole ChGCode struct, returned in one piece to the caller.
			/// </summary>
			public ChGCode gcode_Data;

			public sParData Return_Head;
			public Byte Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetAllGCode;
				this.MethodID.NumOfParams = 4;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				
				this.gcode_Head.Dir = eDataDir.d_in;
				// gcode_Head declares the marshalled size of gcode_Data, which holds an array and
				// a further field.
				this.gcode_Head.Length = (UInt32)Marshal.SizeOf(typeof(ChGCode));

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

				this.Return_Data = 0;

				// GetAllGCode never copies the caller's gcode into the record, so this 36-element
				// array and the zero GGroup14_P are what the request carries.
				this.gcode_Data.GGroup = new Int32[36];
				this.gcode_Data.GGroup14_P = 0;
			}
		}

		
		/// <summary>
		/// The incoming gcode is ignored. On success the record's ChGCode, array included, replaces
		/// it; on failure it keeps its old value and 0 is returned.
		/// </summary>
		public static Byte GetAllGCode(Int32 ch,ref ChGCode gcode)
		{
			s_7046 ip = new s_7046();

			ip.Init();

			ip.ch_Data = ch;
			

			if (!NCTrtClient.Client.TransferData(ref ip))
				return 0;

			gcode = ip.gcode_Data;

			return ip.Return_Data;
		}
		//====================================================================================

		private static UInt32 M_SetTodayPartsNrm = 7047;

		/// <summary>
		/// Record for SetTodayPartsNrm: a channel, an unsigned count and a one-byte Boolean result.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7047
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData today_Head;
			/// <summary>
			/// Unsigned 32-bit, so negative counts cannot be passed through this parameter.
			/// </summary>
			public UInt32 today_Data;

			public sParData Return_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean Return_Data;


			public void Init()
			{
				this.MethodID.MethodID = M_SetTodayPartsNrm;
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.today_Head.Dir = eDataDir.d_in;
				this.today_Head.Length = sizeof(UInt32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);

                this.Return_Data = false;
            }
		}


		/// <summary>
		/// Sends the channel and the count and returns the Boolean result, or false when the
		/// transfer fails.
		/// </summary>
		public static Boolean SetTodayPartsNrm(Int32 ChNr, UInt32 number)
		{
			s_7047 ip = new s_7047();

			ip.Init();

			ip.ch_Data = ChNr;
			ip.today_Data = number;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return false;

			return ip.Return_Data;
		}
		//====================================================================================
		private static UInt32 M_GetCylindricalAxisIndex = 7048;

        /// <summary>
        /// Record for GetCylindricalAxisIndex: a channel input, three slots marked d_out, and a
        /// Boolean result.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct s_7048
        {
            public sBuffData MethodID;

            public sParData ch_Head;
            public Int32 ch_Data;

            public sParData cylSize_Head;
            public Double cylSize_Data;

            public sParData ax1_Head;
            public Int32 ax1_Data;

            public sParData ax2_Head;
            public Int32 ax2_Data;

            public sParData Return_Head;
            [MarshalAs(UnmanagedType.U1)]
            public Boolean Return_Data;

            public void Init()
            {
                MethodID.MethodID = M_GetCylindricalAxisIndex;
                MethodID.NumOfParams = 5;

                ch_Head.Dir = eDataDir.d_in;
                ch_Head.Length = sizeof(Int32);

                // Marked d_out, yet GetCylindricalAxisIndex still places the caller's current
                // value in the record before the transfer.
                cylSize_Head.Dir = eDataDir.d_out;
                cylSize_Head.Length = sizeof(Double);

                ax1_Head.Dir = eDataDir.d_out;
                ax1_Head.Length = sizeof(Int32);
                ax2_Head.Dir = eDataDir.d_out;
                ax2_Head.Length = sizeof(Int32);

                Return_Head.Dir = eDataDir.d_ret;
                // sizeof(Boolean) is 1, matching the U1 marshalling of Return_Data.
                Return_Head.Length = sizeof(Boolean);

                Return_Data = false;
            }
        }

        /// <summary>
        /// On success all three outputs are replaced from the record, cylSize last. On failure they
        /// are left alone and false is returned.
        /// </summary>
        public static Boolean GetCylindricalAxisIndex(Int32 ch, ref Double cylSize, ref Int32 ax1, ref Int32 ax2)
        {
            s_7048 ip = new s_7048();
            ip.Init();

            ip.ch_Data = ch;
            ip.cylSize_Data = cylSize;
            ip.ax1_Data = ax1;
            ip.ax2_Data = ax2;

            if (!NCTrtClient.Client.TransferData(ref ip))
                return false;

            ax1 = ip.ax1_Data;
            ax2 = ip.ax2_Data;
            cylSize = ip.cylSize_Data;

            return ip.Return_Data;
        }
		//===============================================================
		//SetGraphStateParallel
		private static UInt32 M_SetGraphStateParallel = 7049;

		/// <summary>
		/// Record for SetGraphStateParallel: the same shape as s_7042, except that the result is a
		/// one-byte Boolean.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7049
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData state_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean state_Data;

			public sParData Return_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean Return_Data;


			public void Init()
			{
				this.MethodID.MethodID = M_SetGraphStateParallel;
				this.MethodID.NumOfParams = 3;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				this.state_Head.Dir = eDataDir.d_in;
				this.state_Head.Length = sizeof(Byte);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);
				Return_Data = false;
			}
		}


		/// <summary>
		/// ch is declared int, the same type as Int32 elsewhere. Returns false when the transfer
		/// fails.
		/// </summary>
		public static Boolean SetGraphStateParallel(int ch, Boolean state)
		{
			s_7049 ip = new s_7049();

			ip.Init();

			ip.ch_Data = ch;
			ip.state_Data = state;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return false;

			return ip.Return_Data;
		}
		//===============================================================

		private static UInt32 M_GetBasicRotationInfo = 7050;

		/// <summary>
		/// Record for GetBasicRotationInfo: like s_7048, with rotVal in place of cylSize.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct s_7050
		{
			public sBuffData MethodID;

			public sParData ch_Head;
			public Int32 ch_Data;

			public sParData rotVal_Head;
			public Double rotVal_Data;

			public sParData ax1_Head;
			public Int32 ax1_Data;
			public sParData ax2_Head;
			public Int32 ax2_Data;

			public sParData Return_Head;
			[MarshalAs(UnmanagedType.U1)]
			public Boolean Return_Data;

			public void Init()
			{
				this.MethodID.MethodID = M_GetBasicRotationInfo;
				this.MethodID.NumOfParams = 5;

				this.ch_Head.Dir = eDataDir.d_in;
				this.ch_Head.Length = sizeof(Int32);
				// rotVal, ax1 and ax2 are all marked d_out.
				this.rotVal_Head.Dir = eDataDir.d_out;
				this.rotVal_Head.Length = sizeof(Double);
				this.ax1_Head.Dir = eDataDir.d_out;
				this.ax1_Head.Length = sizeof(Int32);
				this.ax2_Head.Dir = eDataDir.d_out;
				this.ax2_Head.Length = sizeof(Int32);

				this.Return_Head.Dir = eDataDir.d_ret;
				this.Return_Head.Length = sizeof(Byte);
				Return_Data = false;
			}
		}


        /// <summary>
        /// The caller's rotVal, ax1 and ax2 are sent and, after a successful transfer, replaced
        /// from the record. Returns false on failure with all three left as passed.
        /// </summary>
        public static Boolean GetBasicRotationInfo(Int32 ch, ref Double rotVal, ref Int32 ax1, ref Int32 ax2)
        {
			s_7050 ip = new s_7050();
			ip.Init();

			ip.ch_Data = ch;
			ip.rotVal_Data = rotVal;
			ip.ax1_Data = ax1;
			ip.ax2_Data = ax2;

			if (!NCTrtClient.Client.TransferData(ref ip))
				return false;

			ax1 = ip.ax1_Data;
			ax2 = ip.ax2_Data;
			rotVal = ip.rotVal_Data;

			return ip.Return_Data;
		}
	}
}
