/*
 * Declares P/Invoke entry points into NCTrtTool.dll for a tool table, a cartridge/pocket table and
 * a pattern table, plus read-only total-life rows and load and save calls. Getters take a row
 * index n and return one attribute, either directly or through a ref parameter; setters take the
 * row index, the new value and a UseMutex flag that is handed straight to the native side. Every
 * import sets SetLastError, so Marshal.GetLastWin32Error can be read right after a call.
 * GetLoadErrors is the one method with a managed body, and it only forwards to a private import
 * that marshals its arrays as in/out buffers.
 */
using System;
using System.Runtime.InteropServices;


namespace JallaVo.ZalvaRen
{
    /// <summary>
    /// The class has no fields, so any table state lives on the native side and persists between
    /// calls; the managed side only marshals arguments and results.
    /// </summary>
    public static class NCTrtToolDLL {

    // CARTRIDGE
    // ---------
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolTblSave();
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  clrToolTblSave();

    /// <summary>
    /// The table length is the row count that the row-indexed getters and setters below take as n.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getCartridgeTableLength();
    /// <summary>
    /// Unlike the row getters, n here selects a cartridge and not a table row.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getCartridgeLength(int n);     // length of n cartridge
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getCartridgeSpSbyLength();     // Sp and Sby length on Cartidges

    /// <summary>
    /// The German comment says this is the index of the first Sp/Sby cartridge, which splits the
    /// cartridge indexes into the ones before it and the Sp/Sby ones from it on.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getCartridgeStartOfSpCart();// index des ersten Sp/Sby Cartridges
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getCartridgeRow_RowId(int n);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getCartridgeRow_CartridgeId(int n);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getCartridgeRow_PocketId(int n);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getCartridgeRow_ToolRowId(int n);

    /// <summary>
    /// Because these are ref and not out, C# requires both ints to be assigned before the call; the
    /// marshaller passes their addresses so the native side can overwrite them with the start and
    /// end index.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getCartridgeRow_CartIndex(int iCartridge, ref int oStartIndex, ref int oEndIndex);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getCartridgeRow_OSizePlace(int iCartID, int n, int iWidth); // OSize Right:, Left:, beides, 0=inactiv
    
    /// <summary>
    /// A bool parameter without MarshalAs travels as a 4-byte Win32 BOOL, where any nonzero value
    /// means true; this applies to every UseMutex argument in this class.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setCartridgeRow_CartridgeId(int n, int data, bool UseMutex);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setCartridgeRow_PocketId(int n, int data, bool UseMutex);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setCartridgeRow_ToolRowId(int n, int data, bool UseMutex);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setCartridgeRow_ReIntiTable();

    /// <summary>
    /// Unlike the single-field setters above, this call takes a cartridge id, a pot id and a tool
    /// row id together.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setCartridgeRow_InsertTool(int iCartridgeId, int iPotId, int iToolRowId, bool UseMutex);

    // get's tool type pattern
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getPattern_all(int i, ref byte oLeftSize, ref byte oRightSize, ref byte oUpperSize,ref byte oLowerSize, ref byte oFigureType);
    /// <summary>
    /// The sbyte return keeps the sign, with range -128 to 127, whereas getPattern_all hands the
    /// sizes back through unsigned byte parameters.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern sbyte getPattern_Left (int i);  // negativ or positive 
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern sbyte getPattern_Right(int i);
    // set's tool type pattern
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setPattern_all(int i, byte iLeftSize, byte iRightSize, byte iUpperSize, byte iLowerSize, byte iFigureType, bool UseMutex);
    /// <summary>
    /// The setter takes an unsigned byte, so a negative size read from getPattern_Left must be cast
    /// unchecked before writing it back; for example -1 becomes 255, which keeps the same bit
    /// pattern.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setPattern_Left (int i, byte iLeftSize, bool UseMutex); // set for tool in pot
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setPattern_Right(int i, byte iRightSize, bool UseMutex);// set for tool in pot
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setPattern_Upper(int i, byte iUpperSize, bool UseMutex); // set for tool in pot
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setPattern_Lower(int i, byte iLowerSize, bool UseMutex); // set for tool in pot
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setPattern_Figure(int i, byte iFigure , bool UseMutex); // set for tool in pot

    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getPattern_TableLength();
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setPattern_InitTable();

    // mail box
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern Byte getMatrixCartridgeUsed ();
    /// <summary>
    /// Both mailbox reads take no arguments and return a single byte.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern Byte getToolManagement_TMU    ();


    // Tool Management Data attributes
    //--------------------------------
    // get information about tool management data
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int getToolTableLength();    // number of tools
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int getNumbUsedUserData();  // get used user putta
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int getToolRow_Id(int n);

    /// <summary>
    /// Only a native pointer comes back here; converting it, for example with
    /// Marshal.PtrToStringUni, is left to the caller, and this declaration says nothing about who
    /// owns that memory.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern void getToolRow_NickName     (int n, ref IntPtr data); // n : tool row
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern uint getToolRow_LifeCount     (int n);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern uint getToolRow_LifeMax       (int n);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern uint getToolRow_LifeNotice    (int n);
    /// <summary>
    /// Read as bit positions, a value of 10 (binary 1010) would have bits 1 and 3 set.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getToolRow_LifeState     (int n); // 0:isUsed, 1:isActiv, 2:isNotify, 3:isLocked, 4:isBlocked varbit
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getToolRow_Info          (int n); // varbit
    /// <summary>
    /// Width is declared as a signed int, so negative widths pass through unchanged.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getToolRow_Width         (int n); // signed
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getToolRow_Hindex        (int n); // h-index
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getToolRow_Dindex        (int n); // d-index
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getToolRow_Gindex        (int n); // g-index
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getToolRow_Windex        (int n); // w-index

    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int getToolRow_SpindleSpeed  (int n); // Spindle Speed
    /// <summary>
    /// The bool result is marshalled as a single byte (U1) instead of the 4-byte default; the feed
    /// rate itself arrives through oData.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)][return: MarshalAs(UnmanagedType.U1)]  public static extern bool getToolRow_FeedRate (int n, ref double oData);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int getToolRow_UserBit     (int n); // varbit
    /// <summary>
    /// iIndex picks which user double of row n is read; the value is written into oData and the int
    /// return is separate from it.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int getToolRow_UserDouble  (int n, int iIndex, ref double oData);

    // attributes from potpatterns
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getToolRow_CartridgeId (int n);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  getToolRow_PotId       (int n);

    // Tool Management Data attributes
    //--------------------------------
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_Id(int n, int data, bool UseMutex);
    /// <summary>
    /// The string is marshalled as a null-terminated UTF-16 buffer that only lasts for the duration
    /// of the call, so the native side must copy it if it needs to keep it.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_NickName (int n, [MarshalAs(UnmanagedType.LPWStr)]string data, bool UseMutex); // n : tool row
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_LifeCount (int n, uint data, bool UseMutex);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_LifeMax   (int n, uint data, bool UseMutex);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_LifeNotice(int n, uint data, bool UseMutex);
    /// <summary>
    /// The setter writes the whole bit field at once, so changing one flag means reading the
    /// current value, changing that bit and writing all of them back.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_LifeState (int n, int data, bool UseMutex); // 0:isUsed, 1:isActiv, 2:isNotify, 3:isLocked, 4:isBlocked varbit
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_Info      (int n, int data, bool UseMutex); // varbit
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_Width     (int n, int data, bool UseMutex); // signed
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_Hindex    (int n, int iHindex, bool UseMutex); // h-index
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_Dindex    (int n, int iDindex, bool UseMutex); // d-index
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_Gindex    (int n, int iGindex, bool UseMutex); // g-index
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  setToolRow_Windex    (int n, int iWindex, bool UseMutex); // w-index

    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int setToolRow_SpindleSpeed  (int n, int iSpeed, bool UseMutex); // Spindle Speed
    /// <summary>
    /// The feed rate is passed by value here, while the matching getter returns it through a ref
    /// double.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int setToolRow_FeedRate (int n, double iFeed, bool UseMutex);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int setToolRow_UserBit     (int n, int iData, bool UseMutex); // varbit
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int setToolRow_UserDouble  (int n, int iIndex, double iData, bool UseMutex);

 
    // for Testing 
    //============
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  testToolRow_dataInt    (int dataId, int data);
    [DllImport("NCTrtTool.dll", SetLastError=true)]	 public static extern int  testToolRow_dataUInt   (int dataId, uint data);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  gettestToolRow_dataInt (int dataId);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  testToolRow_dataDouble (int dataId, double data);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int  testToolRow_dataString([MarshalAs(UnmanagedType.LPWStr)]string data);

    // read only access to tool manager
    // Versions 5 required
    //---------------------------------
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern  int  getTotalLife_NumbUsedRow();      // used rows
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern  int  getTotalLife_ToolTypeNumb(int i);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern  int  getTotalLife_NumbOfTools (int i);
    /// <summary>
    /// Totals come back as 64-bit values, unlike the per-tool uint life counters, so they can go
    /// past 4,294,967,295.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern  int  getTotalLife_LifeCount  (int i, ref Int64 oValue);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern  int  getTotalLife_LifeMax    (int i, ref Int64 oValue);
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern  int  getTotalLife_LifeNotice (int i, ref Int64 oValue);
    /// <summary>
    /// The total-life state comes back as a single byte, whereas the per-tool getToolRow_LifeState
    /// returns an int.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern  Byte getTotalLife_LifeState(int i);


    // set/get methods
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern int setToolRow_ClearTable ();

    // old versions 5 functions
    // ---------------
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern uint initTools(
        [MarshalAs(UnmanagedType.LPWStr)] string iToolFileName,
        [MarshalAs(UnmanagedType.LPWStr)] string iCartFileName
    );

    /// <summary>
    /// The three uint lengths describe the arrays that follow them; the wrapper passes each array
    /// reference on unchanged, so callers see the results in the same arrays they passed in.
    /// </summary>
    public static uint GetLoadErrors(
        uint iToolsErrLen, 
        ref UInt64[] oToolReadErr,
        ref UInt64[] oToolWriteErr,
        uint iPatternsErrLen, 
        ref UInt16[] oPatternLoadErr,
        uint iCartErrLen,
        ref byte[] oCartLoadErr
    ) {
        // The arrays are passed by value to the native import, so the ref on the wrapper's
        // parameters never reaches the native side.
        return GetLoadErrorsNative(iToolsErrLen, oToolReadErr, oToolWriteErr, iPatternsErrLen, oPatternLoadErr, iCartErrLen, oCartLoadErr);
    }

    /// <summary>
    /// EntryPoint binds the native export GetLoadErrors to a different managed name, so the public
    /// wrapper can keep that name. LPArray passes only a pointer to element 0, which means the
    /// native side learns each size from the uint arguments alone; arrays of primitive numbers are
    /// pinned, so native writes land in the managed arrays.
    /// </summary>
    [DllImport("NCTrtTool.dll", EntryPoint="GetLoadErrors", SetLastError=true)]  private static extern uint GetLoadErrorsNative(
        uint iToolsErrLen, 
        [In, Out, MarshalAs(UnmanagedType.LPArray)] UInt64[] oToolReadErr,
        [In, Out, MarshalAs(UnmanagedType.LPArray)] UInt64[] oToolWriteErr,
        uint iPatternsErrLen, 
        [In, Out, MarshalAs(UnmanagedType.LPArray)] UInt16[] oPatternLoadErr,
        uint iCartErrLen,
        [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] oCartLoadErr
    );

    /// <summary>
    /// Returns a uint; it takes no arguments, so whatever it saves comes from state already held on
    /// the native side.
    /// </summary>
    [DllImport("NCTrtTool.dll", SetLastError=true)]  public static extern uint SaveLifeCntData();

    }
}
