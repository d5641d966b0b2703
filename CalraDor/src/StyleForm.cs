/*
 * Holds the per-instance state of a touch-screen settings form: handles for two processes, a
 * reader and writer pair, flags that start false, cached option values, security values and
 * memory-page figures. It also holds delegates for an apply callback and a process-exit callback,
 * and a date-change event handler. No behaviour lives here.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using NCTlib;
using JallaVo;


namespace CalraDor
{
  public partial class StyleForm : TouchForm
  {
    /// <summary>
    /// Both process handles start null and must be checked before use.
    /// </summary>
    Process prExplorer = null;
    Process prTouch1 = null;
            
    public EventHandler EventDateChange;
    StreamReader sr = null;
    StreamWriter sw = null;
    
    private bool bIsError = false;

    /// <summary>
    /// Every change flag is explicitly false at construction.
    /// </summary>
    private bool bChangeIP = false;
    private bool bChangeDispl = false;
    private bool bChangeProgLang = false;
    private bool bChangeDate = false;
    private bool bChangeTime = false;
    
    
    /// <summary>
    /// These option fields are not initialised here, so they start at the C# default of false or
    /// zero.
    /// </summary>
    private bool bEnableFreezeAWin;
    private bool bEnableFreezeSWin;
    private bool bClickOk = false;
    private bool bEnableMOP;
    private bool bEnableBeep;
    private bool bEnableButtLogs;
    private bool bEnableBeepKey;
    private bool bLeftHand;
    private int iIconsDir;

    #region StreamControl
    
    int languageIndex; // index of language
    bool bLoad = false;

    #endregion
    #region Reserve, Keys
    EventValueApplyDelegate _rApply;
    #endregion

    CultureInfo[] cInfoList;

    #region Security Control
    #region security variables

    /// <summary>
    /// All security values start at zero, and the failure flag starts false.
    /// </summary>
    private int Security_cnt = 0;
    private ushort Security_Refresh = 0;

    private int Security_Year = 0;
    private int Security_Type = 0;
    private uint Security_Ser = 0;
    private int Security_Ch = 0;
    private int Security_ChTyp = 0;
    private int Security_Ax = 0;
    private int Security_Sp = 0;
    private uint Security_Dat = 0;
    private long Security_PayDat = 0;
    private long Security_PayOffset = 0;
    private bool Security_GetNOk = false;
    #endregion
    #endregion

    #region memory allocation
    /// <summary>
    /// Page counts and size start at zero.
    /// </summary>
    private int iStorePages;
    private int iRamPage;
    private int iPageSize;

    private ulong uMemVal;
    #endregion

    #region event handlers
    private ProcExitedDelegate ProcExited;
    #endregion

    private bool bModified = false;
    
  }
}
