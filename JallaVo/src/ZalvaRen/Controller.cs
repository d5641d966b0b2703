/*
 * Defines the fixed request and reply layouts used for remote controller calls. Each struct starts
 * with an sBuffData header whose Init sets the method ID and usually the parameter count, then its
 * parameter fields, then a Return_Data slot. Sequential layout fixes the field order of the
 * marshalled block, so the same struct serves both as the request sent and as the reply read back
 * into its fields.
 */
namespace JallaVo.ZalvaRen
{
    using NCTlib;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public static partial class NCTrtlibRemote
    {
	#region Callback Structures

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2135
	{
	    public sBuffData MethodID;
	    /// <summary>
	    /// ByValTStr with 512 characters and Unicode makes each file name a fixed 1024-byte field,
	    /// and longer names are cut off when marshalled.
	    /// </summary>
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
	    public string iDataFileName;
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
	    public string iCommentFileName;
	    public uint Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_SetWorkOffset_InitTable;
		Return_Data = 0;
	    }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2136
	{
	    public sBuffData MethodID;
	    public sParData Return_Head;
	    public int Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_GetNumberOfRtMsg;
		MethodID.NumOfParams = 1;

		// Return_Head describes the returned int: direction d_ret and a length of 4 bytes.
		Return_Head.Dir = eDataDir.d_ret;
		Return_Head.Length = sizeof(int);

		Return_Data = 0;
	    }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2137
	{
	    public sBuffData MethodID;
	    public int frnum_Data;
	    public FrameCounter frCnt_Data;
	    /// <summary>
	    /// Marshalled as a single byte rather than the default four-byte BOOL.
	    /// </summary>
	    [MarshalAs(UnmanagedType.U1)]
	    public bool Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_ECatGetFrameCnt;
		MethodID.NumOfParams = 2;
		Return_Data = false;
	    }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2138
	{
	    public sBuffData MethodID;
	    public DcDiagnostic diagN_Data;
	    /// <summary>
	    /// Return_Data is fixed as a four-byte signed integer in the marshalled block.
	    /// </summary>
	    [MarshalAs(UnmanagedType.I4)]
	    public int Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_ECatGetSyncDiagn;
		MethodID.NumOfParams = 1;
		Return_Data = 0;
	    }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2142
	{
	    public sBuffData MethodID;
	    public sParData Return_Head;
	    public byte Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_RstECatMemX;
		MethodID.NumOfParams = 1;

		// The head marks the return as d_void with a one-byte length.
		Return_Head.Dir = eDataDir.d_void;
		Return_Head.Length = sizeof(byte);

		Return_Data = 0;
	    }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2143
	{
	    public sBuffData MethodID;
	    public PWRCTRLW iCtrl_Data;
	    public PWRRESULT Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_PWRM_Control;
		MethodID.NumOfParams = 1;
		Return_Data = 0;
	    }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2144
	{
	    public sBuffData MethodID;
	    public PWRDATA oData_Data;
	    public uint oIndex_Data;
	    public PWRRESULT Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_PWRM_GetSamples;
		// In the PWR structs, NumOfParams equals the number of fields between the header and
		// Return_Data, here oData and oIndex for 2.
		MethodID.NumOfParams = 2;
		Return_Data = 0;
	    }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2145
	{
	    public sBuffData MethodID;
	    public uint oRdMut_Data;
	    public uint oWrMut_Data;
	    public PWRRESULT Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_PWRM_GetStatus;
		MethodID.NumOfParams = 2;
		Return_Data = 0;
	    }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2146
	{
	    public sBuffData MethodID;
	    public PWRTIME iMode_Data;
	    public long oTime_Data;
	    public PWRRESULT Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_PWRM_Time;
		MethodID.NumOfParams = 2;
		Return_Data = 0;
	    }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2147
	{
	    public sBuffData MethodID;
	    public PWRVAL iType_Data;
	    public float oVal_Data;
	    public PWRRESULT Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_PWRM_Value;
		MethodID.NumOfParams = 2;
		Return_Data = 0;
	    }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct s_2148
	{
	    public sBuffData MethodID;
	    public PWRCTRL iCtrlData_Data;
	    public byte Return_Data;

	    public void Init()
	    {
		MethodID.MethodID = M_PWRM_ControlData;
		MethodID.NumOfParams = 1;
		Return_Data = 0;
	    }
	}

	#endregion
    }

}
