/*
 * Wraps ten remote runtime calls (axis and spindle data, axis and spindle grid tests, and ltestc)
 * as request–reply transfers. Each public method creates a fresh request struct and calls its
 * Init, which stamps the method ID, the parameter count and each parameter's direction and byte
 * length. The method then copies the arguments in and hands the struct by reference to
 * NCTrtClient.Client.TransferData. When the transfer succeeds, outputs and the return value are
 * read back from the same struct; when it fails, the method returns 0, TestEnd or nothing and
 * leaves its ref arguments untouched.
 */
using System;
using System.Runtime.InteropServices;
using JallaVo;
using NCTlib;


namespace JallaVo.ZalvaRen
{
   public static class NCTrtAxRemote
   {
       /// <summary>
       /// These are the method IDs written into each request's first field by the matching struct's
       /// Init. The numeric suffix of each s_ struct name equals the ID it uses, which is how
       /// struct and call are paired here.
       /// </summary>
       static UInt32 M_GetNDatPos = 6001;
       static UInt32 M_GetAxData = 6002;
       static UInt32 M_GetSpData = 6003;
       static UInt32 M_AskAxGridT = 6004;
       static UInt32 M_GetAxGridT = 6005;
       static UInt32 M_AskSpGridT = 6006;
       static UInt32 M_GetSpGridT = 6007;
       static UInt32 M_CancelAxGridT = 6008;
       static UInt32 M_CancelSpGridT = 6009;
       static UInt32 M_ltestc = 6010;
   //--------------------------------------------------------------
   [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_6001
		{
			/// <summary>
			/// Sequential layout makes the field order the buffer order: the method header comes
			/// first, then a header/data pair per parameter, and the return pair last. Reordering
			/// or inserting fields changes the bytes that are sent.
			/// </summary>
			public sBuffData MethodID;

			public sParData pos_Head;
			public Int64    pos_Data;

			public sParData idx_Head;
			public Int32   idx_Data;

			public sParData Return_Head;
			public Byte    Return_Data;
      
      /// <summary>
      /// Init must run before the struct is sent, because new s_6001() leaves every header zero.
      /// NumOfParams counts pos, idx and the return slot, which gives 3.
      /// </summary>
      public void Init()
      {
        MethodID.MethodID = M_GetNDatPos;
        MethodID.NumOfParams = 3;
       
        pos_Head.Dir = eDataDir.d_in;
        // Each Length is the byte size of the data field after its header: 8 for the Int64 here
        // and 4 for the Int32 idx.
        pos_Head.Length = 8;
      
        idx_Head.Dir = eDataDir.d_in;
        idx_Head.Length = 4;
        
        Return_Head.Dir = eDataDir.d_ret;
        Return_Head.Length = sizeof(Byte);

        Return_Data = 0;      
     
      }
    }
	//--------------------------------------------------------------
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_6002
		{
			public sBuffData MethodID;

			public sParData p_Head;
			/// <summary>
			/// The whole tAxData value is carried in place, so its marshaled layout becomes part of
			/// this request's layout.
			/// </summary>
			public tAxData   p_Data;

			public sParData AxNr_Head;
			public Int32   AxNr_Data;

			public sParData Return_Head;
			public Byte    Return_Data;

      public void Init()
      {
        MethodID.MethodID = M_GetAxData;
        MethodID.NumOfParams = 3;

        p_Head.Dir = eDataDir.d_in;
        // Marshal.SizeOf measures the marshaled size of tAxData, so this length follows changes to
        // that struct without editing this line.
        p_Head.Length = (UInt32)Marshal.SizeOf(p_Data);

        AxNr_Head.Dir = eDataDir.d_in;
        AxNr_Head.Length = 4;

        Return_Head.Dir = eDataDir.d_ret;
        Return_Head.Length = sizeof(Byte);

        Return_Data = 0;
      
      }
    }
	//--------------------------------------------------------------
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_6003
		{
			public sBuffData MethodID;

			public sParData p_Head;
			public tSpData   p_Data;

			public sParData SpNr_Head;
			public Int32   SpNr_Data;

			public sParData Return_Head;
			public Byte    Return_Data;
      
      
      public void Init()
      {
        MethodID.MethodID = M_GetSpData;
        MethodID.NumOfParams = 3;

        p_Head.Dir = eDataDir.d_in;
        // This uses the same sizing as for tAxData. For tSpData the size includes any alignment
        // padding between its int, double, byte and ulong fields.
        p_Head.Length = (UInt32)Marshal.SizeOf(p_Data);

        SpNr_Head.Dir = eDataDir.d_in;
        SpNr_Head.Length = 4;

        Return_Head.Dir = eDataDir.d_ret;
        Return_Head.Length = sizeof(Byte);

        Return_Data = 0;
      
      }
		}
	//--------------------------------------------------------------
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_6004
		{
			public sBuffData MethodID;

			public sParData AxNr_Head;
			/// <summary>
			/// Ask requests carry only one Int32 number and a byte result, so NumOfParams is 2:
			/// AxNr plus the return slot.
			/// </summary>
			public Int32   AxNr_Data;

			public sParData Return_Head;
			public Byte    Return_Data;

      public void Init()
      {
        MethodID.MethodID = M_AskAxGridT;
        MethodID.NumOfParams = 2;

        AxNr_Head.Dir = eDataDir.d_in;
        AxNr_Head.Length = 4;

        Return_Head.Dir = eDataDir.d_ret;
        Return_Head.Length = sizeof(Byte);

        Return_Data = 0;
      
      }
    }
	//--------------------------------------------------------------
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_6005
		{
			public sBuffData MethodID;

			public sParData AxNr_Head;
			public Int32   AxNr_Data;

			public sParData pos_Head;
			/// <summary>
			/// The Double takes 8 bytes, matching pos_Head.Length; imp_Data below is sized the same
			/// way.
			/// </summary>
			public Double  pos_Data;

			public sParData imp_Head;
			public Double  imp_Data;

			public sParData Return_Head;
			/// <summary>
			/// The return value is a GridTestStat rather than a byte: an int enum, 4 bytes on the
			/// wire.
			/// </summary>
			public GridTestStat    Return_Data;

      public void Init()
      {
        MethodID.MethodID = M_GetAxGridT;
        MethodID.NumOfParams = 4;

        AxNr_Head.Dir = eDataDir.d_in;
        AxNr_Head.Length = 4;

        // pos and imp are tagged as outputs, and GetAxGridT reads both back only after a
        // successful transfer.
        pos_Head.Dir = eDataDir.d_out;
        pos_Head.Length = 8;

        imp_Head.Dir = eDataDir.d_out;
        imp_Head.Length = 8;
        
        Return_Head.Dir = eDataDir.d_ret;
        // The length is 4 rather than sizeof(Byte) so that it matches the width of Return_Data in
        // this struct and in s_6007.
        Return_Head.Length = 4;

      }

		}
	//--------------------------------------------------------------
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_6006
		{
			public sBuffData MethodID;

			public sParData AxNr_Head;
			public Int32   AxNr_Data;

			public sParData Return_Head;
			public Byte    Return_Data;
      
      public void Init()
      {
        MethodID.MethodID = M_AskSpGridT;
        MethodID.NumOfParams = 2;

        AxNr_Head.Dir = eDataDir.d_in;
        AxNr_Head.Length = 4;

        Return_Head.Dir = eDataDir.d_ret;
        Return_Head.Length = sizeof(Byte);

        Return_Data = 0;
      
      }
		}
	//--------------------------------------------------------------
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_6007
		{
			public sBuffData MethodID;

			public sParData AxNr_Head;
			public Int32   AxNr_Data;

			public sParData pos_Head;
			public Double  pos_Data;

			public sParData imp_Head;
			public Double  imp_Data;

			public sParData Return_Head;
			/// <summary>
			/// This has the same layout as s_6005; only the method ID set in Init differs.
			/// </summary>
			public GridTestStat    Return_Data;

      public void Init()
      {
        MethodID.MethodID = M_GetSpGridT;
        MethodID.NumOfParams = 4;

        AxNr_Head.Dir = eDataDir.d_in;
        AxNr_Head.Length = 4;

        pos_Head.Dir = eDataDir.d_out;
        pos_Head.Length = 8;

        imp_Head.Dir = eDataDir.d_out;
        imp_Head.Length = 8;
        
        Return_Head.Dir = eDataDir.d_ret;
        Return_Head.Length = 4;

      }

		}
	//--------------------------------------------------------------
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_6008
		{
			public sBuffData MethodID;

			public sParData AxNr_Head;
			/// <summary>
			/// Cancel requests share the Ask layout: one Int32 number and a byte result.
			/// </summary>
			public Int32   AxNr_Data;

			public sParData Return_Head;
			public Byte    Return_Data;

      
      public void Init()
      {
        MethodID.MethodID = M_CancelAxGridT;
        MethodID.NumOfParams = 2;

        AxNr_Head.Dir = eDataDir.d_in;
        AxNr_Head.Length = 4;

        Return_Head.Dir = eDataDir.d_ret;
        Return_Head.Length = sizeof(Byte);

        Return_Data = 0;
      }
    
    }
	//--------------------------------------------------------------
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_6009
		{
			public sBuffData MethodID;

			public sParData AxNr_Head;
			public Int32   AxNr_Data;

			public sParData Return_Head;
			public Byte    Return_Data;
      
      public void Init()
      {
        MethodID.MethodID = M_CancelSpGridT;
        MethodID.NumOfParams = 2;

        AxNr_Head.Dir = eDataDir.d_in;
        AxNr_Head.Length = 4;

        Return_Head.Dir = eDataDir.d_ret;
        Return_Head.Length = sizeof(Byte);

        Return_Data = 0;
      }
		}
	//--------------------------------------------------------------
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct s_6010
		{
			public sBuffData MethodID;

			/// <summary>
			/// Three Double values come before the Int32 id; the header directions set in Init, not
			/// this order, mark which fields are outputs.
			/// </summary>
			public sParData valuec_Head;
			public Double  valuec_Data;

			public sParData valuel_Head;
			public Double  valuel_Data;

			public sParData value3_Head;
			public Double  value3_Data;

			public sParData id_Head;
			public Int32   id_Data;

			public sParData Return_Head;
			public Byte    Return_Data;

      public void Init()
      {
        MethodID.MethodID = M_ltestc;
        // Five counts the three values, id and the return slot.
        MethodID.NumOfParams = 5;

        valuec_Head.Dir = eDataDir.d_out;
        valuec_Head.Length = 8;

        valuel_Head.Dir = eDataDir.d_out;
        valuel_Head.Length = 8;

        value3_Head.Dir = eDataDir.d_out;
        value3_Head.Length = 8;

        id_Head.Dir = eDataDir.d_in;
        id_Head.Length = 4;

        // The return slot is marked d_void, matching ltestc's void signature. It still occupies
        // sizeof(Byte) with Return_Data zeroed, so the layout stays fixed.
        Return_Head.Dir = eDataDir.d_void;
        Return_Head.Length = sizeof(Byte);

        Return_Data = 0;

      }
    }

  //--------------------------------------------------------------
   public  static Byte GetNDatPos(ref Int64 pos, Int32 idx)
		{
			// Each call builds a new struct. Init writes only headers and Return_Data, so the
			// argument copies made after it are not overwritten.
			s_6001 MethodPar = new s_6001();
      MethodPar.Init();

      MethodPar.pos_Data = pos;
  
      MethodPar.idx_Data = idx;

      // TransferData takes the struct by ref, and outputs are read from it afterwards. On failure
      // the method returns 0 before the copy-back, so pos keeps the caller's value and a 0 result
      // may come from either the remote side or the transport.
      if (!NCTrtClient.Client.TransferData(ref MethodPar))
      {
        return 0;
      }
      pos      = MethodPar.pos_Data;

			return MethodPar.Return_Data;
		}
  //--------------------------------------------------------------
   public  static Byte GetAxData(ref tAxData p, Int32 AxNr)
		{
			s_6002 MethodPar = new s_6002();
      MethodPar.Init();

      // The caller's tAxData is sent whole and is replaced by the returned copy only when the
      // transfer succeeds.
      MethodPar.p_Data = p;
  
      MethodPar.AxNr_Data = AxNr;

      if (!NCTrtClient.Client.TransferData(ref MethodPar))
      {
        return 0;
      }
      p      = MethodPar.p_Data;

			return MethodPar.Return_Data;
		}
  //--------------------------------------------------------------
   public  static Byte GetSpData(ref tSpData p, Int32 SpNr)
		{
			s_6003 MethodPar = new s_6003();
      MethodPar.Init();

      // The same whole-value exchange applies to tSpData.
      MethodPar.p_Data = p;
  
      MethodPar.SpNr_Data = SpNr;

      if (!NCTrtClient.Client.TransferData(ref MethodPar))
      {
        return 0;
      }
      p      = MethodPar.p_Data;

			return MethodPar.Return_Data;
		}
  //--------------------------------------------------------------
   public  static Byte AskAxGridT(Int32 AxNr)
		{
			s_6004 MethodPar = new s_6004();
      MethodPar.Init();

      MethodPar.AxNr_Data = AxNr;

      // Only the byte result comes back, and a failed transfer yields 0.
      if (!NCTrtClient.Client.TransferData(ref MethodPar))
      {
        return 0;
      }

			return MethodPar.Return_Data;
		}
  //--------------------------------------------------------------
   public  static GridTestStat GetAxGridT(Int32 AxNr, ref Double pos, ref Double imp)
		{
			s_6005 MethodPar = new s_6005();
      MethodPar.Init();

      MethodPar.AxNr_Data = AxNr;

      MethodPar.pos_Data = pos;
  
      MethodPar.imp_Data = imp;

      // On failure TestEnd is returned, and pos and imp keep their input values.
      if (!NCTrtClient.Client.TransferData(ref MethodPar))
      {
        return GridTestStat.TestEnd;
      }
      // Both outputs are copied back before the status is returned, so they are updated whatever
      // status the remote side reports.
      pos      = MethodPar.pos_Data;
      imp      = MethodPar.imp_Data;

			return MethodPar.Return_Data;
		}
  //--------------------------------------------------------------
   public  static Byte AskSpGridT(Int32 AxNr)
		{
			s_6006 MethodPar = new s_6006();
      MethodPar.Init();

      MethodPar.AxNr_Data = AxNr;

      if (!NCTrtClient.Client.TransferData(ref MethodPar))
      {
        return 0;
      }

			return MethodPar.Return_Data;
		}
  //--------------------------------------------------------------
   public  static GridTestStat GetSpGridT(Int32 AxNr, ref Double pos, ref Double imp)
		{
			s_6007 MethodPar = new s_6007();
      MethodPar.Init();

      MethodPar.AxNr_Data = AxNr;

      MethodPar.pos_Data = pos;
  
      MethodPar.imp_Data = imp;

      // Failure handling matches GetAxGridT: TestEnd is returned and the inputs stay unchanged.
      if (!NCTrtClient.Client.TransferData(ref MethodPar))
      {
        return GridTestStat.TestEnd;
      }
      pos      = MethodPar.pos_Data;
      imp      = MethodPar.imp_Data;

			return MethodPar.Return_Data;
		}
  //--------------------------------------------------------------
   public  static Byte CancelAxGridT(Int32 AxNr)
		{
			s_6008 MethodPar = new s_6008();
      MethodPar.Init();

      MethodPar.AxNr_Data = AxNr;

      // A failed transfer returns 0, as the Ask calls do.
      if (!NCTrtClient.Client.TransferData(ref MethodPar))
      {
        return 0;
      }

			return MethodPar.Return_Data;
		}
  //--------------------------------------------------------------
   public  static Byte CancelSpGridT(Int32 AxNr)
		{
			s_6009 MethodPar = new s_6009();
      MethodPar.Init();

      MethodPar.AxNr_Data = AxNr;

      if (!NCTrtClient.Client.TransferData(ref MethodPar))
      {
        return 0;
      }

			return MethodPar.Return_Data;
		}
  //--------------------------------------------------------------
   public  static void ltestc(ref Double valuec, ref Double valuel, ref Double value3, Int32 id)
		{
			s_6010 MethodPar = new s_6010();
      MethodPar.Init();

      MethodPar.valuec_Data = valuec;
  
      MethodPar.valuel_Data = valuel;
  
      MethodPar.value3_Data = value3;
  
      MethodPar.id_Data = id;

      // A failed transfer returns silently, so the caller cannot tell it from success, and all
      // three ref values keep what was passed in.
      if (!NCTrtClient.Client.TransferData(ref MethodPar))
      {
        return;
      }
      // The three d_out values are copied back; id is input only and is not read back.
      valuec      = MethodPar.valuec_Data;
      valuel      = MethodPar.valuel_Data;
      value3      = MethodPar.value3_Data;

		}

   }
}
