using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace JallaVo
{


    /// <summary>
    /// No StructLayout attribute, but C# structs are sequential by default. The one-byte
    /// SearchState is followed by padding before WindowIndex, matching the C side.
    /// </summary>
    public struct BlockSearchProp // Do not change struct - C dll mirror
        { public BlockSearchState SearchState;  // Movement block search properties
          public int WindowIndex; }



    /// <summary>
    /// Stored as one byte. Values come from declaration order: NoSearch is 0 and CollectExecEndM is
    /// 16. Inserting or reordering members shifts every later value seen by the native side.
    /// </summary>
    public enum BlockSearchState : byte
        { NoSearch,
          SearchCancel,
          SearchStarted,
          SearchStartWithSRCHA,
          SearchStartWithSRCHM,
          SearchStartWithGOTOA,
          SearchStartWithGOTOM,
          SearchEndWithSRCHA,
          SearchEndWithSRCHM, // front part of search found by SRCH
          FoundSRCHA,
          FoundSRCHM,
          CollectExecReadyA, // *A = RESULT EXECUTION, *M = MSG INDEX+BLOCK NUMBER+SEQUENCE NUMBER
          CollectExecReadyM,
          CollectExecRunA,  // Together with Start
          CollectExecRunM,  // Showing exe layers
          CollectExecEndA,  // Back to Motion parameters - set tool orientation and so
          CollectExecEndM,
        }

    /// <summary>
    /// Not marked for marshalling and not passed to any call shown. Fields follow the order X, Y,
    /// Z, then three ints.
    /// </summary>
    public struct CGraphVector //  Graphic Vector Structure for drawing of path "graph21"
    {
        public double X; // actual defined maps ch.Axis[0].kp.ipoPos, ch.Axis[1].kp.ipoPos, ch.Axis[2].kp.ipoPos
        public double Y;
        public double Z;
        /// <summary>
        /// Sign carries meaning: a positive value marks a rapid move.
        /// </summary>
        public int Gcode; // related to gcode of traversed group (Table 41-2) | if positive - RAPID move (G00)
        public int Tool; // act.  16 - inside
        public int Offset; // int.h
    }

    /// <summary>
    /// Field order and sizes must match the native record. The two ChSearchMCode members are
    /// embedded inline, 16 ints or 64 bytes each, not as pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct ChSearchDatas
          { public Int32 Iternumber;  // Block Search or program repeated cout, must be static, cannot change after start // emul.h
            public ChSearchMCode MCodeOther;
            public ChSearchMCode MCodeGroup;
            public Int32 Spnumb;
            public Int32 MaxSpSpeedClamp;
            public Int32 ConstSurfSpeed;
            public SByte ConstSurfP;
            /// <summary>
            /// U1 marshals the flag as one byte, as a C bool, instead of the default four-byte
            /// Win32 BOOL.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)] public Boolean ToolChng;
            public Int32 ToolPre;
            public Int32 ToolAct;
            public Int32 NumberofPrgrSp;
    }

    /// <summary>
    /// Sixteen consecutive ints, one per M-code group. The count and order are part of the binary
    /// layout and must not change.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct ChSearchMCode
          { public Int32 MGR1;  // Last valid M code
            public Int32 MGR2;
            public Int32 MGR3;
            public Int32 MGR4;
            public Int32 MGR5;
            public Int32 MGR6;
            public Int32 MGR7;
            public Int32 MGR8;
            public Int32 MGR9;
            public Int32 MGR10;
            public Int32 MGR11;
            public Int32 MGR12;
            public Int32 MGR13;
            public Int32 MGR14;
            public Int32 MGR15;
            public Int32 MGR16;
    }



    /// <summary>
    /// Sixteen doubles, one remaining-path value per axis, 128 bytes in all. Adding or removing an
    /// axis field changes the native size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct ChSearchRemainPath
          { public Double iptrAxis1; // Path remain AXis in [mm]
            public Double iptrAxis2;
            public Double iptrAxis3;
            public Double iptrAxis4;
            public Double iptrAxis5;
            public Double iptrAxis6;
            public Double iptrAxis7;
            public Double iptrAxis8;
            public Double iptrAxis9;
            public Double iptrAxis10;
            public Double iptrAxis11;
            public Double iptrAxis12;
            public Double iptrAxis13;
            public Double iptrAxis14;
            public Double iptrAxis15;
            public Double iptrAxis16;
    }



    /// <summary>
    /// The Boolean fields are one byte each via U1, so the C side sees bool rather than a four-byte
    /// BOOL.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct ChSearchSpData
          { public Int32 GlIndex;     // Global index of currenlty active channel, to be shared with HMI
            [MarshalAs(UnmanagedType.U1)] public Boolean SpProgrammed; // Axis has programmed  speed? or compute("C2N1B3,LF") only
            public Int32 MGear;
            public Double Spindle;    // Output speed [rpm] if Prog - programmed,  UNprogramed [1/min] = [r/min]     // Off - virtual value
            public Int32 MRev;        // Spindle{Direction}
            [MarshalAs(UnmanagedType.U1)] public Boolean ToolChng;
            public Int32 ToolPre;
            public Int32 ToolAct;
    }

    /// <summary>
    /// Counters come in pairs, positive and negative side, for each deviation band. ActDeviation is
    /// signed, while the counters are unsigned.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
     public struct DcDiagnostic  // Amplfier
          { public UInt32 BelowOne; // act.  Zero = at the target - resolution fixed
            public UInt32 BelowOneNeg; // act.  Zero = at the target - resolution fixed negative side
            public UInt32 BelowFive; // act/s  Below set REPOS window 
            public UInt32 BelowFiveNeg; // act/s  Below set REPOS window 
            public UInt32 BelowTen; // exe.h DCDiagnosticCounters
            public UInt32 BelowTenNeg; // exe.h DCDiagnosticCounters
            public UInt32 BelowTwen; 
            public UInt32 BelowTwenNeg;
            public UInt32 BelowFift;
            public UInt32 BelowFiftNeg;
            public UInt32 BelowHund;
            public UInt32 BelowHundNeg;
            public UInt32 OverThrHund;
            public UInt32 OverThrHundNeg;
            public Int32 ActDeviation; // Last difference
     }

     /// <summary>
     /// Values come from declaration order, ECAT_Initial 0 through ECAT_ERR 11. Keep the order if
     /// the number is exchanged with native code.
     /// </summary>
     public enum EcatStates
     {
         ECAT_Initial,
         ECAT_Scan,
         ECAT_XMLSet,
         ECAT_Init,
         ECAT_Boot,
         ECAT_PreOp,
         ECAT_SafeOp,
         ECAT_Op,
         ECAT_PreRdy,
         ECAT_Ready,
         ECAT_ReInit,
         ECAT_ERR
     }

     /// <summary>
     /// Ordinal values, RealRun 0 to EmulXP 4, are read as the EmType field of tRtInfo.
     /// </summary>
     public enum EmTypes
         {
         RealRun, 
         RealTest,
         EmulTimer,
         EmulCE,
         EmulXP
         }

    /// <summary>
    /// Size is 4+2+2+2+1+1+2+2 = 16 bytes with no padding. Any field change alters the shared
    /// record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct FrameCounter // ECAT.h
    {
        public UInt32 SendFrames; // Outcomming
        public UInt16 LostFrames; // Outcommming
        public UInt16 Errors;     // Income
        public UInt16 IDXErr;     // Income
        public Byte TelegNum;     // Current
        public Byte TelegMax;     // Max
        public UInt16 Length;     // Current
        public UInt16 LenMax;     // Max
    }

    /// <summary>
    /// Progress value returned by the grid-test poll calls. TestEnd is 0; the other values are the
    /// intermediate request and wait steps.
    /// </summary>
    public enum GridTestStat
    { 
    TestEnd,
    Request,
    WaitFirst,
    Request2,
    WaitSecond
    }

    public enum HwTypes
        { Hw_NotUsed,
          Hw_EtxHw,
          Hw_SbcHw
        }

    /// <summary>
    /// If an instance is handed to native code, it must stay referenced until the last callback, or
    /// the collector may free it.
    /// </summary>
    public delegate void NVRAM_Callback_type(IntPtr Data, UInt32 DataLen, eResultVal Result);

    /// <summary>
    /// Bit masks: Axes = 0x5 selects Axis[0] and Axis[2]; bit n of Spindles selects Spd[n].
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct PWRCTRL
          { public UInt32 Axes;      // Bit0=Axis[0], bits form "Axes" axis list
            public UInt16 Spindles;  // Bit0=Spd[0] - bits from "Spindles" spindles list
            public Byte Channels;    // Channels numbers
    }

    /// <summary>
    /// Explicit byte values are shared with native code. The gap between 2 and 10 is part of the
    /// contract.
    /// </summary>
    public enum PWRCTRLW :byte
    {
        pwrCTRL_START = 1,        // Trigger resources RESULTS and DATA
        pwrCTRL_STOP = 2,         // Instantly switch off
        pwrCTRL_SetUserMeter = 10,     // SET Reset
    }

    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct PWRDATA
    {
        public Single Power;          // Measured Watts
        public UInt32 Marker;         // Number of marker
    }

    /// <summary>
    /// Success is 1, not 0. The values are not contiguous, so compare against the named members.
    /// </summary>
    public enum PWRRESULT :byte
    {
        pwrRes_OK = 1,        // Measure finished
        pwrRes_RUN = 10,       // Execution of measure
        pwrRes_STOP = 11,       // Task stoped
        pwrRes_ParErr = 15,       // Calulation params als wrong
        pwrRes_NoData = 16,       // No data for calculation
    }

    public enum PWRTIME :byte
    {
        pwrTIME_Now = 1,         // Measure whole data set as fast as possible
        pwrTIME_User = 2,        // Execute after Userdefined delay
        pwrTIME_Sample = 3,      // Fast once for each sample (from MOPlog file)
    }

    /// <summary>
    /// Index 0 to 11 are per-measurement values. 100 and 101 are separate energy meters, outside
    /// that range.
    /// </summary>
    public enum PWRVAL :byte
    {
        pwrVAL_Uavr = 0,
        pwrVAL_Iavr = 1,
        pwrVAL_Peff = 2,
        pwrVAL_CosF = 3,
        pwrVAL_Seff = 4,
        pwrVAL_Sbase = 5,
        pwrVAL_U1 = 6,
        pwrVAL_U2 = 7,
        pwrVAL_U3 = 8,
        pwrVAL_I1 = 9,
        pwrVAL_I2 = 10,
        pwrVAL_I3 = 11,
        pwrVAL_EnerMeter = 100,       // SUM OF INTEGRAL Energy[kWh] = FROM ALL "SValues[0}" COLLECT VALUE
        pwrVAL_UserMeter = 101        // Manually reseted Energy meter Values[any]
    }

    /// <summary>
    /// Values are not in declaration order: AxAlarm is 3 and AxLoopOpen is 2. AxDisabled resets to
    /// 4, so AxNotUsed is 5 through AxSyncErr 9. Reordering or removing the explicit numbers
    /// changes every later value.
    /// </summary>
    public enum PhysAxStates
          { AxVirtual,      // SERVO SIMULATION - Loop is closed, but axis is handled such as virtval
            AxLoopClosed,   // WP - do NOT Change order!
            AxAlarm = 3,    // WP - do NOT Change order!
            AxLoopOpen = 2, 
            AxDisabled = 4, // Hardware - phys. axis under control
            AxNotUsed,      // Disabled already in config
            AxFeedbErr,     // Exception - cannot move immediatelly
            AxServoErr,     // Exception - servo signalization 
            AxMeasErr,      // Exception - measuring system signaling
            AxSyncErr,      // Exception - axes syncronization
          }

    /// <summary>
    /// Zero and negative values are fatal or idle states. Only 1 means the cycle runs, and 2 to 9
    /// are error codes.
    /// </summary>
    public enum RtStates
          { KbdError  = -2,    // SERIOUS ERR: Local keyboard initialization error - needs reboot
            WdError   = -1,    // Realtime Watchdog time elapsed need shot down
            Timeout   = 0,    // Real time not running (after 3 sec timeout at least)
            Running   = 1,    // Realtime cycle is running

            // Return Errors from kernel
            OpenErr          = 2,  // Make timer
            ReadErr          = 3,  // Just clock, no error
            WriteErr         = 4,  // Clock interrupt
            RtMutexErr       = 5,  // Real time kernel fault
            HMIwdErr         = 6,  // Real time kernel fault
            HwDrvClosed      = 7,
            PlcMutexErr      = 8,  // Plc Kernel functions corruptions, daemon code error

            // Return Errors from DLL
            NotStarted       = 9 // No restart request issued
          }

    /// <summary>
    /// PrgList is a managed reference, so this struct cannot be copied as a flat native block. It
    /// is usable only on the managed side or through serialization.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct RunPrgChAutMDI // ch.h // CHBlockIdent
    {
        public List <RunPrgProp> PrgList; // PrgList[idx].ProgramName - Name and ProgramCharNumber - part ident
        public Int32 ProgramLevel; // Nesting level of program
        public Int32 ProgramRun; // Start of RUN in stack - this program
        public Int32 MacroLevel; // Nesting level of macros  - this program
    }

    /// <summary>
    /// ProgramName is a managed string. The length of one name is taken from the ProgramCharNumber
    /// of the following record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct RunPrgProp // ch.h | cyccall.h
    {
        public String ProgramName; // Length of name can be calclulated from index ProgramCharNumber of next record 
        public Int32 ProgramCharNumber; // in actual found string
        public Int32 ProgramRepeatNumber;
        [MarshalAs(UnmanagedType.U1)] public Boolean ProgramEnList;
    }



    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct ServoPos // Do not change struct - C dll mirror
        { public Double intpos1; // Values for periodic reading
          public Double intpos2;
          public Double actpos1;
          public Double actpos2;
    }

     /// <summary>
     /// The five private reserved bytes keep the native size: 4*4+2+5 = 23 bytes, padded to 24. Do
     /// not remove them even though they are never read.
     /// </summary>
     [StructLayout(LayoutKind.Sequential)]
     public struct SlaveInfo // ECAT.h
          { public UInt32 vendorId;
            public UInt32 prodCode;
            public UInt32 revNum;
            public UInt32 serNum;
            public UInt16 mailProt;
            private Byte reserved1;
            private Byte reserved2;
            private Byte reserved3;
            private Byte reserved4;
            private Byte reserved5;
     }

    /// <summary>
    /// Times are 64-bit and part counts are 32-bit unsigned, so counts wrap after 4294967295.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct TimersCounters // timer.h
          { public Int64 PwrOnTime;     // Time from Power on 
            public Int64 OprtTime;      // Operation date/time
            public Int64 CuttigTime;    // Operation datetime not in emergency
            public Int64 IntervalMeter; // Cycle time
            public Int64 PartTime;      // Counted since StartPart
            public Int64 LastPartTime;  // Length of last part
            public UInt32 TotalParts;   // Parts started
            public UInt32 MachndParts;  // Parts finished well machined
            public UInt32 ReqrdParts;   // User defined value
            public UInt32 TodayParts;   // User defined value
    }

    /// <summary>
    /// ToolNumber is a 4-byte int followed by Int64 fields, so sequential layout inserts 4 bytes of
    /// padding after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct TimersMainSub // timer.h
          { public Int32 ToolNumber;    // Last T call
            public Int64 ToolTime;      // Timer tool use time counted by timer
            public Int64 DwellTime;     // Timer dwell time counted by timer
            public Int64 MainTime;      // Timer main time counted by timer
            public Int64 SubTime;       // Timer subbprogram
     }


     /// <summary>
     /// Byte-sized codes; 0 means the result is returned in the data itself.
     /// </summary>
     enum eDataDir : byte // mop.h
           { d_ret = 0, // Return value in data
             d_in = 1, // Input in PLC
             d_out = 2,  // Output from PLC
             d_void = 3  // No data exchange
            }


     /// <summary>
     /// RES_Success is 1 and 0 is a CRC error, so a zero result is a failure. All other failures
     /// are negative, and RES_InitVal marks a value not yet set.
     /// </summary>
     public enum eResultVal
           { RES_Success = 1,
             RES_CRCError = 0,
             RES_MutexError = -1,
             RES_ParamInvalid = -2,
             RES_OutOfFrame = -3,
             RES_Failure = -4,
             RES_MutexTimout = -5,
             RES_EventTimout = -6,
             RES_ECAT_DataErr = -7,
             RES_ECAT_ReadTout = -8,
             RES_ECAT_WriteTout = -9,
             RES_OutOfRange = -10,
             RES_DataError = -11,
             RES_BBOX_Work = -12,
             RES_FileError = -90,
             RES_FileNameEmpty = -91,
             RES_FileInitErr = -92,
             RES_InternalError = -99,
             RES_NotImplemented = -100,
             RES_InitVal = -99999
           }


     /// <summary>
     /// T_TIMAuto restarts numbering at 8, so T_TIMCut is 9, T_TIMTimer 10 and T_TIMPart 11. Values
     /// 4 to 7 are unused.
     /// </summary>
     public enum eTimerTyp : byte // tim.h
           { T_TIM_UTC = 0, // Simple time
             T_TIMPwrOn,  // Operation period, power on to power off
             T_TIMPayMor, // Operation period in loaded state
             T_TIMPayOffs,// Operation period in unloaded state
             T_TIMAuto = 8, // Operation period in AUTO mode
             T_TIMCut,    // Operation period in CUTTING
             T_TIMTimer,  // Operation period measured by G4
             T_TIMPart,   // Operation period measured by GRX130
           }

     

    /// <summary>
    /// Status is an int-sized enum followed by doubles, so 4 bytes of padding precede Destination.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct tAxInfo // RT.h
          { public PhysAxStates Status;   // Servo status
            public Double Destination;    // [mils or degs] from point system ATC.destin - BKGND!
            public Double Position;       // [mils or degs] from point system ATC.actpos - BKGND!
            public Double Lag;            // Difference in internal coordinate system
            public Double Test;           // analysis only
    }



    /// <summary>
    /// Same 16-int layout as ChSearchMCode, kept as a separate type for the native mirror.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct tMCode // nc_struk.h | act.h RefreshInterpret
          { public Int32 MGR1;  // Last valid M code
            public Int32 MGR2;
            public Int32 MGR3;
            public Int32 MGR4;
            public Int32 MGR5;
            public Int32 MGR6;
            public Int32 MGR7;
            public Int32 MGR8;
            public Int32 MGR9;
            public Int32 MGR10;
            public Int32 MGR11;
            public Int32 MGR12;
            public Int32 MGR13;
            public Int32 MGR14;
            public Int32 MGR15;
            public Int32 MGR16;
    }



    /// <summary>
    /// Field order must match the native shared block read by GetRtInfo.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct tRtInfo // All real time info together for one common memory block creation (faster response to enquire)
          { public RtStates Status;      // Realtime error status
            public EmTypes EmType;       // Emulation type
            public UInt32 CycleCount;    // Time from real time start
            public Int32 TimeUsed;       // Actual time consumed
            public Int32 TimeUsedMax;    // Maximal time consumed
            public Int32 PlcCycle;       // Actual time consumed
            public Int32 PlcCycleMax;    // Maximal time consumed
            public Double Test1;         // Temporary test value
            public Double Test2;         // Temporary test value
            public Double Test3;         // Temporary test value
            public Double Test4;         // Temporary test value
            public Int32 HwTimeUsed;     // Actual time consumed
            public Int32 HwTimeMax;      // Maximal time consumed
            public Int32 ChTimeUsed;     // Actual time consumed
            public Int32 ChTimeMax;      // Maximal time consumed
            public Int32 PhyTimeUsed;    // Actual time consumed
            public Int32 PhyTimeMax;     // Maximal time consumed
            public Int32 PlcTimeUsed;    // Actual time consumed
            public Int32 PlcTimeMax;     // Maximal time consumed
    }

    /// <summary>
    /// The four one-byte flags are followed by an Int64, so Date starts at offset 8 after padding.
    /// Every flag must stay U1 for these offsets to hold.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable()]
    public struct tRtStatus // All real time info together for one common memory block creation (faster response to enquire)
          { 
           [MarshalAs(UnmanagedType.U1)]public bool NCReady;    // Hardware init finished, RT is running
           [MarshalAs(UnmanagedType.U1)]public bool NCKeybReady;    // NC local keyboard NCKeyb.bat
           [MarshalAs(UnmanagedType.U1)]public bool ECATReady;  // ECATsupp - EtherCAT is ready, data has been loaded
           [MarshalAs(UnmanagedType.U1)]public bool MchOK;      // Configuration data check pass or fix
           public Int64 Date; // REAL time in seconds from 1900
           [MarshalAs(UnmanagedType.U1)]public Boolean Saving;  // If true, do not disturb, data saving is in progress (PLC MANAGED)
           /// <summary>
           /// Writing this flag from the tool closes the hardware driver.
           /// </summary>
           [MarshalAs(UnmanagedType.U1)]public Boolean ShutDownReq; // DO NOT CONTROL --> WILL CLOSE HWDRV  // Shut down request - set by close-application button in Program V Run
           public Int32  PlcChSelKeyb;  // DO NOT CONTROL --> WILL LOCK COM  // Keyboard location defines channel oriented LBS window
           public Int32  AccessDis; // Selected panel, which has to be disabled temporarailly
           [MarshalAs(UnmanagedType.U1)]public bool NCInitOK;
     }
}
