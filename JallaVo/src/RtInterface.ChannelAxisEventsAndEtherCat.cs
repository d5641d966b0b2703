using System;

using NCTlib;
using JallaVo.ZalvaRen;
using System.Runtime.InteropServices;

namespace JallaVo
{
    /// <summary>
    /// Class RtInterface
    /// </summary>
    public partial class RtInterface
    {

        #region Timer_FUNCTION_POINTER
        /// <summary>
        /// Set calback timer function. (max time 15 ms) timer function must use static method.
        /// </summary>
        /// <param name="iType">timer E0</param>
        /// <param name="iCh">channel</param>
        /// <param name="LPCallBack">method</param>
        /// <param name="iData">M function data</param>
        /// <param name="iNumbOfData">number of data</param>
        /// <returns></returns>
        public static eResultVal NV_setTIMER_Callback(eTimerTyp iType, NVRAM_Callback_type LPCallBack, ulong[] iData, uint iCh, uint iNumbOfData)
        {
            // In HMI client mode timer callbacks can't be registered remotely, so
            // RES_NotImplemented is returned and nothing is set.
            if (Config.HMIClientMode)
                return eResultVal.RES_NotImplemented;
            else
                return NCTrtlibDLL.NV_setTIMER(iType, LPCallBack, iData, iCh, iNumbOfData);
        }
        #endregion

        #region Parts_Count_EVENT

        /// <summary>
        /// Fired when the number of pieces from the timer E0 changed
        /// </summary>
        public static event EventPartsCountDelegate EventPartsCount
        {
            add { _rPartsCount += value; }
            remove { _rPartsCount -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventPartsCountFire(int chIndex)
        {
            // With no subscribers the delegate field is null, and firing is then a no-op. The same
            // pattern is used by every Fire method here.
            if (_rPartsCount != null)
                _rPartsCount(chIndex, new EventArgs());
        }

        #endregion

        #region Tool_Timer_Count_EVENT

        /// <summary>
        /// Fired when the tool timer changed. Was T67,68 method _TOOL_Timer_Counter
        /// </summary>
        public static event EventToolTimerCountDelegate EventToolTimerCount
        {
            add { _rToolTCount += value; }
            remove { _rToolTCount -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventToolTimerCountFire(int chIndex)
        {
            if (_rToolTCount != null)
                _rToolTCount(chIndex, new EventArgs());
        }

        #endregion

        #region Channel
        /// <summary>
        /// Get Channel state (run-time)
        /// </summary>
        /// <param name="ChNr">Number of channel</param>
        /// <param name="p">Data to save</param>
        /// <returns>1-OK; 0-Failed</returns>
        public static byte GetChState(int ChNr, ref tChState p)
        {
            if (Config.HMIClientMode)
                return NCTrtchRemote.GetChState(ChNr, ref p);
            else
                return NCTrtchDLL.GetChState(ChNr, ref p);
        }

        /// <summary>
        /// Read run-time data to VELRETOR_Config program (from VELRETOR_stages)
        /// </summary>
        public static void RefreshChanels()
        {
            bool wd_INTDStart = false;
            for (int iCh = 0; iCh < Config.NumberOfChannels; iCh++)
            {
                if (ArrayChannelsUsed[iCh])
                {
                    // ChState is a single shared buffer reused for every channel. Each pass
                    // overwrites it before comparing against that channel's ChMemState entry.
                    byte returnCode = GetChState(iCh, ref ChState);

                    // A failed read (0) skips the channel completely. Its remembered state stays
                    // as it was and no event fires for it in this pass.
                    if (Convert.ToBoolean(returnCode))
                    {
                        // Feed and the secondary corrections are only mirrored into ChMemState. No
                        // event is raised for them.
                        if (ChState.ActFeed != ChMemState[iCh].ActFeed)
                        { ChMemState[iCh].ActFeed = ChState.ActFeed; }

                        if (ChState.SecCorrX != ChMemState[iCh].SecCorrX)
                        { ChMemState[iCh].SecCorrX = ChState.SecCorrX; }
                        if (ChState.SecCorrY != ChMemState[iCh].SecCorrY)
                        { ChMemState[iCh].SecCorrY = ChState.SecCorrY; }
                        if (ChState.SecCorrZ != ChMemState[iCh].SecCorrZ)
                        { ChMemState[iCh].SecCorrZ = ChState.SecCorrZ; }

                        //MODES
                        if (ChState.Jog != ChMemState[iCh].Jog || ChState.Incr != ChMemState[iCh].Incr ||
                            ChState.Hndl != ChMemState[iCh].Hndl || ChState.Ref != ChMemState[iCh].Ref ||
                            ChState.Edit != ChMemState[iCh].Edit || ChState.Aut != ChMemState[iCh].Aut ||
                            ChState.Mdi != ChMemState[iCh].Mdi || ChState.Sbex != ChMemState[iCh].Sbex)
                        {

                            ChMemState[iCh].Jog = ChState.Jog;
                            ChMemState[iCh].Incr = ChState.Incr;
                            ChMemState[iCh].Hndl = ChState.Hndl;
                            ChMemState[iCh].Ref = ChState.Ref;
                            ChMemState[iCh].Edit = ChState.Edit;
                            ChMemState[iCh].Aut = ChState.Aut;
                            ChMemState[iCh].Mdi = ChState.Mdi;
                            ChMemState[iCh].Sbex = ChState.Sbex;

                            // The mode word is rebuilt from zero so that bits cleared in this pass
                            // don't survive from an earlier state. Index 0..7 follows the order
                            // Jog, Incr, Hndl, Ref, Edit, Aut, Mdi, Sbex.
                            IntChModes.IntNumber = 0;
                            IntChModes[0] = Convert.ToBoolean(ChState.Jog);
                            IntChModes[1] = Convert.ToBoolean(ChState.Incr);
                            IntChModes[2] = Convert.ToBoolean(ChState.Hndl);
                            IntChModes[3] = Convert.ToBoolean(ChState.Ref);
                            IntChModes[4] = Convert.ToBoolean(ChState.Edit);
                            IntChModes[5] = Convert.ToBoolean(ChState.Aut);
                            IntChModes[6] = Convert.ToBoolean(ChState.Mdi);
                            IntChModes[7] = Convert.ToBoolean(ChState.Sbex);

                            // One event covers all eight modes. Subscribers get the packed word,
                            // not the single flag that changed.
                            EventOperationModesFire(iCh, IntChModes.IntNumber);
                        }

                        if (ChState.TEST != ChMemState[iCh].TEST || ChState.MLOCK != ChMemState[iCh].MLOCK ||
                            ChState.FLOCK != ChMemState[iCh].FLOCK)
                        {

                            ChMemState[iCh].TEST = ChState.TEST;
                            ChMemState[iCh].MLOCK = ChState.MLOCK;
                            ChMemState[iCh].FLOCK = ChState.FLOCK;
                            // An active MLOCK counts as test mode whatever TEST says. Only without
                            // MLOCK does ArrayTest follow TEST.
                            ArrayTest[iCh] = Convert.ToBoolean(ChMemState[iCh].MLOCK) ? true : Convert.ToBoolean(ChMemState[iCh].TEST);
                            EventOperationTestFire(iCh);
                        }
                        if (ChState.DRYRUN != ChMemState[iCh].DRYRUN)
                        {
                            ChMemState[iCh].DRYRUN = ChState.DRYRUN;
                            // DRYRUN has its own event and doesn't take part in the
                            // TEST/MLOCK/FLOCK group above.
                            EventOperationDryRunFire(iCh);
                        }
                        if (ChState.ActSpindleLog != ChMemState[iCh].ActSpindleLog ||
                            ChState.ActSpindlePhys != ChMemState[iCh].ActSpindlePhys)
                        {
                            ChMemState[iCh].ActSpindleLog = ChState.ActSpindleLog;
                            ChMemState[iCh].ActSpindlePhys = ChState.ActSpindlePhys;
                            EventSpindleIndexFire(iCh);
                        }
                        if (ChState.Move != ChMemState[iCh].Move)
                        {
                            ChMemState[iCh].Move = ChState.Move;
                            EventMoveFire(iCh);
                        }
                        if (ChState.HOLD != ChMemState[iCh].HOLD)
                        {
                            ChMemState[iCh].HOLD = ChState.HOLD;
                            EventHoldFire(iCh);
                        }
                        if (ChState.Wait != ChMemState[iCh].Wait)
                        {
                            ChMemState[iCh].Wait = ChState.Wait;
                            EventWaitFire(iCh);
                        }
                        //INTD
                        if (ChState.INTD != ChMemState[iCh].INTD)
                        {
                            // Marks that INTD changed in this channel's pass, so the start/stop
                            // event below fires even if Start and Stop are unchanged.
                            wd_INTDStart = true;
                            ChMemState[iCh].INTD = ChState.INTD;
                            EventINTDFire(iCh);
                        }
                        else
                        {
                            // The flag is cleared on every unchanged pass, so an INTD change on
                            // one channel doesn't force a start/stop event on the next channel.
                            wd_INTDStart = false;
                        }
                        if (ChState.Fin != ChMemState[iCh].Fin)
                        {
                            ChMemState[iCh].Fin = ChState.Fin;
                            EventFinFire(iCh);
                        }
                        if (ChState.Pos != ChMemState[iCh].Pos)
                        {
                            ChMemState[iCh].Pos = ChState.Pos;
                            EventPosFire(iCh);
                        }
                        // Start/stop is also raised on an INTD change, so listeners re-read run
                        // state whenever INTD toggles.
                        if (ChState.Start != ChMemState[iCh].Start || ChState.Stop != ChMemState[iCh].Stop || wd_INTDStart)
                        {
                            ChMemState[iCh].Start = ChState.Start;
                            ChMemState[iCh].Stop = ChState.Stop;
                            EventStartStopFire(iCh);
                        }
                        // Feed and rapid override share one event. A change in either one stores
                        // both.
                        if (ChState.FOverride != ChMemState[iCh].FOverride || ChState.ROverride != ChMemState[iCh].ROverride)
                        {
                            ChMemState[iCh].FOverride = ChState.FOverride;
                            ChMemState[iCh].ROverride = ChState.ROverride;
                            EventOverrideFire(iCh);
                        }
                        if (ChState.MmRot != ChMemState[iCh].MmRot)
                        {
                            ChMemState[iCh].MmRot = ChState.MmRot;
                            EventFeedChangeMMRotFire(iCh);
                        }
                        if (ChState.IncrVal != ChMemState[iCh].IncrVal)
                        {
                            ChMemState[iCh].IncrVal = ChState.IncrVal;
                            // The new value travels with the event, so subscribers don't have to
                            // read ChMemState.
                            EventIncrValFire(iCh, ChState.IncrVal);
                        }
                        if (ChState.iLengthCorrCell != ChMemState[iCh].iLengthCorrCell)
                        {
                            ChMemState[iCh].iLengthCorrCell = ChState.iLengthCorrCell;
                            EventLengthCorrCellFire(iCh, ChState.iLengthCorrCell);
                        }
                        // Tool radius and Q value changes also raise the radius-cell event, even
                        // when the cell number itself stays the same.
                        if (ChState.iRadiusCorrCell != ChMemState[iCh].iRadiusCorrCell ||
                            ChState.ToolRadius != ChMemState[iCh].ToolRadius ||
                            ChState.QValue != ChMemState[iCh].QValue)
                        {
                            ChMemState[iCh].iRadiusCorrCell = ChState.iRadiusCorrCell;
                            ChMemState[iCh].ToolRadius = ChState.ToolRadius;
                            ChMemState[iCh].QValue = ChState.QValue;
                            EventRadiusCorrCellFire(iCh, ChState.iRadiusCorrCell);
                        }
                        if (ChState.SetFeed != ChMemState[iCh].SetFeed)
                        {
                            ChMemState[iCh].SetFeed = ChState.SetFeed;
                            EventSetFeedFire(iCh, ChState.SetFeed);
                        }

                        // By default the tool number comes from the channel state.
                        toolNr = ChState.ToolNumber;
                        // With EnableSpindleToolNr set, the tool is taken from the active physical
                        // spindle's TCode instead. An index outside 0..NumberOfSpindles-1 (for
                        // example -1 with no spindle) gives tool 0.
                        if (EnableSpindleToolNr[iCh])
                        {
                            if ((ChState.ActSpindlePhys >= 0) && (ChState.ActSpindlePhys < Config.NumberOfSpindles))
                                toolNr = SpDataMem[ChState.ActSpindlePhys].TCode;
                            else
                                toolNr = 0;
                        }
                        // The comparison uses the chosen tool number, so switching between the
                        // spindle source and the channel source can itself raise the event.
                        if (toolNr != ChMemState[iCh].ToolNumber)
                        {
                            ChMemState[iCh].ToolNumber = toolNr;
                            EventToolNumberFire(iCh, toolNr);
                        }

                        if (ChState.DisOvr != ChMemState[iCh].DisOvr)
                        {
                            ChMemState[iCh].DisOvr = ChState.DisOvr;
                            EventDisOvrFire(iCh);
                        }
                        // Calibration flags, spindle selection and offset number share one event
                        // with touch=false.
                        if (ChState.TLCalibrate != ChMemState[iCh].TLCalibrate ||
                            ChState.WPCalibrate != ChMemState[iCh].WPCalibrate ||
                            ChMemState[iCh].TLSpSel != ChState.TLSpSel ||
                            ChMemState[iCh].WPSpSel != ChState.WPSpSel ||
                            ChMemState[iCh].OffsetNo != ChState.OffsetNo)
                        {

                            ChMemState[iCh].TLCalibrate = ChState.TLCalibrate;
                            ChMemState[iCh].WPCalibrate = ChState.WPCalibrate;
                            ChMemState[iCh].TLSpSel = ChState.TLSpSel;
                            ChMemState[iCh].WPSpSel = ChState.WPSpSel;
                            ChMemState[iCh].OffsetNo = ChState.OffsetNo;

                            EventTouchTlWpChangeFire(iCh, false);
                        }
                        // The mask is always stored. The event (touch=true) fires only when the
                        // new mask is nonzero, so clearing the mask to 0 updates memory without
                        // notifying anyone.
                        if (ChMemState[iCh].TouchMask != ChState.TouchMask)
                        {
                            ChMemState[iCh].TouchMask = ChState.TouchMask;

                            if (ChState.TouchMask != 0)
                                EventTouchTlWpChangeFire(iCh, true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Set Length or Wear Pulses to VELRETOR_stages program (to NCTrtlib)
        /// </summary>
        /// <param name="ch">Chanel number</param>
        /// <param name="cellValue">Cell number</param>
        public static void SetLengthCorrCellInit(int ch, int cellValue)
        {
            // Delegates to SetLengthCorrCell without checks of its own.
            SetLengthCorrCell(ch, cellValue);
        }
        #endregion

        #region Operation_Modes_EVENT

        /// <summary>
        /// Fired when the event changed
        /// </summary>
        public static event EventOperationModesDelegate EventOperationModes
        {
            add { _rModes += value; }
            remove { _rModes -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        /// <param name="chModes">mode of the changed channel</param>
        private static void EventOperationModesFire(int chIndex, int chModes)
        {
            if (_rModes != null)
                _rModes(chIndex, chModes, new EventArgs());
        }
        #endregion

        #region Spindle_Index_EVENT

        /// <summary>
        /// Fired when the index of the spindle has changed:TYPE VELRETOR_SP_Index
        /// </summary>
        public static event EventSpindleIndexDelegate EventSpindleIndex
        {
            add { _rSpindleIndex += value; }
            remove { _rSpindleIndex -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the channel</param>
        private static void EventSpindleIndexFire(int chIndex)
        {
            if (_rSpindleIndex != null)
                _rSpindleIndex(chIndex, new EventArgs());
        }
        #endregion

        #region Operation_TEST_EVENT

        /// <summary>
        /// Fired when the test of state has changed
        /// </summary>
        public static event EventOperationTestDelegate EventOperationTest
        {
            add { _rOpTest += value; }
            remove { _rOpTest -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventOperationTestFire(int chIndex)
        {
            if (_rOpTest != null)
                _rOpTest(chIndex, new EventArgs());
        }
        #endregion

        #region Operation_Dry_Run_EVENT

        /// <summary>
        /// Fired when the dry run of state has changed
        /// </summary>
        public static event EventOperationDryRunDelegate EventOperationDryRun
        {
            add { _rOpDry += value; }
            remove { _rOpDry -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventOperationDryRunFire(int chIndex)
        {
            if (_rOpDry != null)
                _rOpDry(chIndex, new EventArgs());
        }
        #endregion

        #region Move_EVENT
        /// <summary>
        /// Fired when the move of the axes has changed
        /// </summary>
        public static event EventMoveDelegate EventMove
        {
            add { _rMove += value; }
            remove { _rMove -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventMoveFire(int chIndex)
        {
            if (_rMove != null)
                _rMove(chIndex, new EventArgs());
        }
        #endregion

        #region Hold_EVENT
        /// <summary>
        /// Fired when the hold has changed
        /// </summary>
        public static event EventHoldDelegate EventHold
        {
            add { _rHold += value; }
            remove { _rHold -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventHoldFire(int chIndex)
        {
            if (_rHold != null)
                _rHold(chIndex, new EventArgs());
        }
        #endregion

        #region Wait_EVENT
        /// <summary>
        /// Fired when the wait has changed
        /// </summary>
        public static event EventWaitDelegate EventWait
        {
            add { _rWait += value; }
            remove { _rWait -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventWaitFire(int chIndex)
        {
            if (_rWait != null)
                _rWait(chIndex, new EventArgs());
        }
        #endregion

        #region INTD_EVENT
        /// <summary>
        /// Fired when the intd has changed
        /// </summary>
        public static event EventINTDDelegate EventINTD
        {
            add { _rINTD += value; }
            remove { _rINTD -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventINTDFire(int chIndex)
        {
            if (_rINTD != null)
                _rINTD(chIndex, new EventArgs());
        }
        #endregion

        #region Fin_EVENT
        /// <summary>
        /// Fired when the fin has changed
        /// </summary>
        public static event EventFinDelegate EventFin
        {
            add { _rFin += value; }
            remove { _rFin -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventFinFire(int chIndex)
        {
            if (_rFin != null)
                _rFin(chIndex, new EventArgs());
        }
        #endregion

        #region Pos_EVENT
        /// <summary>
        /// Fired when the pos has changed
        /// </summary>
        public static event EventPosDelegate EventPos
        {
            add { _rPos += value; }
            remove { _rPos -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventPosFire(int chIndex)
        {
            if (_rPos != null)
                _rPos(chIndex, new EventArgs());
        }
        #endregion

        #region Feed_Change_MM_RotEVENT
        /// <summary>
        /// Fired when the feed has changed
        /// </summary>
        public static event EventFeedChangeMMRotDelegate EventFeedChangeMMRot
        {
            add { _rFeedMmRot += value; }
            remove { _rFeedMmRot -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventFeedChangeMMRotFire(int chIndex)
        {
            if (_rFeedMmRot != null)
                _rFeedMmRot(chIndex, new EventArgs());
        }
        #endregion

        #region Re_cycle_Start_Stop_EVENT
        /// <summary>
        /// Fired when the start-stop has changed
        /// </summary>
        public static event EventStartStopDelegate EventStartStop
        {
            add { _rStartStop += value; }
            remove { _rStartStop -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventStartStopFire(int chIndex)
        {
            if (_rStartStop != null)
                _rStartStop(chIndex, new EventArgs());
        }
        #endregion

        #region Override_EVENT
        /// <summary>
        /// Fired when the feed or rap has changed
        /// </summary>
        public static event EventOverrideDelegate EventOverride
        {
            add { _rOverride += value; }
            remove { _rOverride -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventOverrideFire(int chIndex)
        {
            if (_rOverride != null)
                _rOverride(chIndex, new EventArgs());
        }
        #endregion

        #region Increment_Value_EVENT

        /// <summary>
        /// Fired when event changed
        /// </summary>
        public static event EventIncrValDelegate EventIncrVal
        {
            add { _incEvent += value; }
            remove { _incEvent -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="ChIndex">index of the changed channel</param>
        /// <param name="p">incremental value</param>
        private static void EventIncrValFire(int ChIndex, double p)
        {
            if (_incEvent != null)
            { _incEvent(ChIndex, p); }
        }
        #endregion

        #region Length_Correction_Cell_Number_EVENT
        /// <summary>
        /// Fired when the length cell has change
        /// </summary>
        public static event EventLengthCorrCellDelegate EventLengthCorrCell
        {
            add { _rLengthCorrCell += value; }
            remove { _rLengthCorrCell -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        /// <param name="LengthCell">Length cell number</param>
        private static void EventLengthCorrCellFire(int chIndex, int LengthCell)
        {
            if (_rLengthCorrCell != null)
                _rLengthCorrCell(chIndex, LengthCell, new EventArgs());
        }
        #endregion

        #region Radius_Correction_Cell_Number_EVENT

        /// <summary>
        /// Fired when the radius cell has change
        /// </summary>
        public static event EventRadiusCorrCellDelegate EventRadiusCorrCell
        {
            add { _rRadiusCorrCell += value; }
            remove { _rRadiusCorrCell -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        /// <param name="RadiusCell">Radius cell number</param>
        private static void EventRadiusCorrCellFire(int chIndex, int RadiusCell)
        {
            if (_rRadiusCorrCell != null)
                _rRadiusCorrCell(chIndex, RadiusCell, new EventArgs());
        }

        #endregion

        #region Set_Feed_EVENT

        /// <summary>
        /// Fired when the set feed has changed. Event from NCTrtlib - ALL FEEDS
        /// </summary>
        public static event EventSetFeedDelegate EventSetFeed
        {
            add { _rSetFeed += value; }
            remove { _rSetFeed -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">hannel number</param>
        /// <param name="SetFeed">feed value</param>
        private static void EventSetFeedFire(int chIndex, double SetFeed)
        {
            if (_rSetFeed != null)
                _rSetFeed(chIndex, SetFeed, new EventArgs());
        }

        #endregion

        #region Miscellaneous_Record_EVENT
        /// <summary>
        /// Fired when the number of miscellaneous record has change
        /// </summary>
        public static event EventToolNumberDelegate EventToolNumber
        {
            add { _rToolNumber += value; }
            remove { _rToolNumber -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">hannel number</param>
        /// <param name="ToolNumber">Miscellaneous record number</param>
        private static void EventToolNumberFire(int chIndex, int ToolNumber)
        {
            if (_rToolNumber != null)
                _rToolNumber(chIndex, ToolNumber, new EventArgs());
        }
        #endregion

        #region Display_Override_EVENT

        public static event EventDisOvrDelegate EventDisOvr
        {
            add { _rDisOvr += value; }
            remove { _rDisOvr -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        private static void EventDisOvrFire(int chIndex)
        {
            if (_rDisOvr != null)
                _rDisOvr(chIndex, new EventArgs());
        }
        #endregion

        #region Tool_Work_Change_Event

        /// <summary>
        /// Fired when the touch select has changed
        /// </summary>
        public static event EventTouchTlWpChangeDelegate EventTouchTlWpChange
        {
            add { _rTouch += value; }
            remove { _rTouch -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="chIndex">index of the changed channel</param>
        /// <param name="touch">select difrent as "0"</param>
        private static void EventTouchTlWpChangeFire(int chIndex, bool touch)
        {
            if (_rTouch != null)
                _rTouch(chIndex, touch, new EventArgs());
        }
        #endregion

        #region Axis_Run_Time_EVENT

        /// <summary>
        /// Fired when the Ax. Type - tAxData
        /// </summary>
        public static event AxDataDelegate EventAxData
        {
            add { _axDataEvent += value; }
            remove { _axDataEvent -= value; }
        }
        public static event AxPosSaveDelegate EventAxNeedSave
        {
            add { _axNeedSaveEvent += value; }
            remove { _axNeedSaveEvent -= value; }
        }

        private static void EventAxNeedSaveFire(bool need, int axNum)
        {
            if (_axNeedSaveEvent != null)
                _axNeedSaveEvent(need, axNum);
        }
        #endregion

        #region RefOk_EVENT

        /// <summary>
        /// Fire when the reference has done
        /// </summary>
        public static event EventRefOkDelegate EventRefOk
        {
            add { _rRefOk += value; }
            remove { _rRefOk -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="AxIndex">axis index</param>
        private static void EventRefOkFire(int AxIndex)
        {
            if (_rRefOk != null)
                _rRefOk(AxIndex, new EventArgs());
        }
        #endregion

        #region Status_EVENT

        /// <summary>
        ///  Fire when the ref axis has changed. (axPlcBlock.status)
        /// </summary>
        public static event EventStatusDelegate EventStatus
        {
            add { _rStatus += value; }
            remove { _rStatus -= value; }
        }
        /// <summary>
        /// Method for fire the event: when the ref axis has changed. (axPlcBlock.status)
        /// </summary>
        /// <param name="AxIndex"></param>
        private static void EventStatusFire(int AxIndex)
        {
            if (_rStatus != null)
                _rStatus(AxIndex, new EventArgs());
        }
        #endregion

        #region Mtn_Dis_EVENT

        /// <summary>
        /// Fired when the move shut down has changed (axPlcBlock.MtnDis)
        /// </summary>
        public static event EventMtnDisDelegate EventMtnDis
        {
            add { _rMtnDis += value; }
            remove { _rMtnDis -= value; }
        }
        /// <summary>
        /// Method for fire the event: when the move shut down has changed. (axPlcBlock.MtnDis)
        /// </summary>
        /// <param name="AxIndex"></param>
        private static void EventMtnDisFire(int AxIndex)
        {
            if (_rMtnDis != null)
                _rMtnDis(AxIndex, new EventArgs());

        }
        #endregion

        #region Axis_Lock_EVENT

        /// <summary>
        /// Fired when axis lock has changed
        /// </summary>
        public static event EventAxisLockDelegate EventAxisLock
        {
            add { _rAxisLock += value; }
            remove { _rAxisLock -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="AxIndex">index of the changed axis</param>
        private static void EventAxisLockFire(int AxIndex)
        {
            if (_rAxisLock != null)
                _rAxisLock(AxIndex, new EventArgs());

        }
        #endregion

        #region Axis_Diameter_EVENT

        /// <summary>
        /// Fired when axis diameter has changed
        /// </summary>
        public static event EventAxisDiamDelegate EventAxisDiam
        {
            add { _rAxisDiam += value; }
            remove { _rAxisDiam -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="AxIndex">index of the changed axis</param>
        private static void EventAxisDiamFire(int AxIndex)
        {
            if (_rAxisDiam != null)
                _rAxisDiam(AxIndex, new EventArgs());
        }
        #endregion

        #region Visible_EVENT
        /// <summary>
        /// Fired when changed visibility
        /// </summary>
        public static event EventVisibleDelegate EventVisible
        {
            add { _rVisible += value; }
            remove { _rVisible -= value; }
        }
        /// <summary>
        /// Method for fire the event
        /// </summary>
        /// <param name="AxIndex">index of the changed axis</param>
        private static void EventVisibleFire(int AxIndex)
        {
            if (_rVisible != null)
                _rVisible(AxIndex, new EventArgs());
        }
        #endregion

        #region Axis
        /// <summary>
        /// Get Axis Data (run-time)
        /// </summary>
        /// <param name="p">Data to save</param>
        /// <param name="AxNr">Number of axs</param>
        /// <returns> 1-OK; 0-Failed</returns>
        public static byte GetAxData(ref tAxData p, int AxNr)
        {
            if (Config.HMIClientMode)
                return NCTrtAxRemote.GetAxData(ref p, AxNr);
            else
                return NCTrtAxDLL.GetAxData(ref p, AxNr); ;
        }

        /// <summary>
        /// Get Spindle Data (run-time)
        /// </summary>
        /// <param name="p">Data to save</param>
        /// <param name="SpNr">Number of spindles</param>
        /// <returns>1-OK; 0-Failed</returns>
        public static byte GetSpData(ref tSpData p, int SpNr)
        {
            if (Config.HMIClientMode)
                return NCTrtAxRemote.GetSpData(ref p, SpNr);
            else
                return NCTrtAxDLL.GetSpData(ref p, SpNr); ;
        }


        /// <summary>
        /// Read the active visibility of the axis. For use VELRETOR_Library. (First step...)
        /// </summary>
        public static void RTAxInit()
        {
            // Used axes start visible in both the current and the old copy, so the first RefreshAx
            // sees no visibility change for them. For unused axes only the current copy is
            // cleared.
            for (int i = 0; i < Config.NumberOfAxes; i++)
            {
                if (ArrayAxisUsed[i])
                {
                    AxData[i].Visible = true;
                    AxDataOld[i].Visible = true;
                }
                else
                {
                    AxData[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Read values to VELRETOR_Config program (from NCTrtlib)
        /// </summary>
        public static void RefreshAx()
        {
            // A single temporary is filled per axis and then stored in AxData.
            tAxData AxDataTemp = new tAxData();
            
            for (int Index = 0; Index < Config.NumberOfAxes; Index++)
            {
                if (ArrayAxisUsed[Index])
                {
                    byte returnCode = GetAxData(ref AxDataTemp, Index);

                    if (Convert.ToBoolean(returnCode))
                    {
                        // AxData takes the whole record. AxDataOld is updated only field by field
                        // below, and only for the fields that are compared.
                        AxData[Index] = AxDataTemp;

                        if (AxData[Index].RefOk != AxDataOld[Index].RefOk)
                        { AxDataOld[Index].RefOk = AxData[Index].RefOk; EventRefOkFire(Index); }

                        // A visibility change alone also raises the status event, because both
                        // share this branch.
                        if (AxData[Index].Status != AxDataOld[Index].Status ||
                            AxData[Index].Visible != AxDataOld[Index].Visible)
                        {
                            AxDataOld[Index].Status = AxData[Index].Status;

                            // Visible is copied into the old state before EventStatusFire, so
                            // visibility is fired first and status second.
                            if (AxData[Index].Visible != AxDataOld[Index].Visible)
                            {
                                AxDataOld[Index].Visible = AxData[Index].Visible;
                                EventVisibleFire(Index);
                            }

                            EventStatusFire(Index);
                        }


                        if (AxData[Index].MtnDis != AxDataOld[Index].MtnDis)
                        { AxDataOld[Index].MtnDis = AxData[Index].MtnDis; EventMtnDisFire(Index); }

                        if (AxData[Index].Lock != AxDataOld[Index].Lock)
                        { AxDataOld[Index].Lock = AxData[Index].Lock; EventAxisLockFire(Index); }

                        if (AxData[Index].Diam != AxDataOld[Index].Diam)
                        { AxDataOld[Index].Diam = AxData[Index].Diam; EventAxisDiamFire(Index); }

                        // Only a rising NeedSave edge raises the event. Going back to false just
                        // updates the old value silently, and the event is never fired with
                        // need=false here.
                        if (AxData[Index].NeedSave && !AxDataOld[Index].NeedSave)
                            EventAxNeedSaveFire(true, Index);
                        AxDataOld[Index].NeedSave = AxData[Index].NeedSave;
                    }
                }
            }
            // The full axis array is published on every call, even if no axis was read
            // successfully or nothing changed.
            if (_axDataEvent != null)
                _axDataEvent(AxData);
        }

        #endregion

        #region Ethercat

        /// <summary>
        /// Get data about EtherCAT slaves connected and hwtype. NCTrtlib must be loaded
        /// </summary>
        /// <param name="num">Number of slaves</param>
        /// <param name="hwtype">Hardware structure</param>
        /// <returns>Return result of discovery</returns>
        public static byte GetECatSlaveNum(ref int num, ref HwTypes hwtype)
        {
            // NCTrtlib must already be loaded. Both paths return the native or remote result
            // unchanged.
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetECatSlaveNum(ref num, ref hwtype);
            else
                return NCTrtlibDLL.GetECatSlaveNum(ref num, ref hwtype);
        }

        /// <summary>
        /// Get data slave about EtherCAT slaves connected and hwtype. NCTrtlib must be loaded
        /// </summary>
        /// <param name="tslDes">Slave description</param>
        /// <param name="i">Slave number</param>
        /// <returns>Result of reading</returns>
        public static byte GetECatSlave(ref SlaveInfo tslDes, int i)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetECatSlave(ref tslDes, i);
            else
                return NCTrtlibDLL.GetECatSlave(ref tslDes, i);
        }

        /// <summary>
        /// Notify NCTrtlib that the config is ready
        /// </summary>
        public static void SetXmlRdy()
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.SetXmlRdy();
            else
                NCTrtlibDLL.SetXmlRdy();
        }

        /// <summary>
        /// Get the EtherCAT config
        /// </summary>
        /// <returns>Success</returns>
        public static byte GetInfoRdy()
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetInfoRdy();
            else
                return NCTrtlibDLL.GetInfoRdy();
        }

        /// <summary>
        /// Make a setup of Fmmu
        /// </summary>
        /// <param name="data">New Data</param>
        /// <param name="fmid">Fmmu id</param>
        /// <param name="slidx">Slave index</param>
        /// <returns>Result of writing</returns>
        public static byte SetFmmu(ref byte[] data, int fmid, int slidx)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetFmmu(ref data, fmid, slidx);
            else
            {
                // The native call works on unmanaged memory, so the whole managed array is copied
                // in first. After the call, the whole array is copied back, so the caller's array
                // shows whatever the native side wrote. The buffer is sized from data.Length, not
                // from any count argument.
                IntPtr ptrBuff = Marshal.AllocHGlobal(data.Length);
                Marshal.Copy(data, 0, ptrBuff, data.Length);
                byte ret = NCTrtlibDLL.SetFmmu(ptrBuff, fmid, slidx);
                // Copy-back happens before the free. Reading ptrBuff after FreeHGlobal would touch
                // released memory.
                Marshal.Copy(ptrBuff, data, 0, data.Length);
                Marshal.FreeHGlobal(ptrBuff);
                return ret;
            }
        }

        /// <summary>
        /// Make a setup of Sm
        /// </summary>
        /// <param name="data">New Data</param>
        /// <param name="smid">Sm id</param>
        /// <param name="slidx">Slave index</param>
        /// <param name="fmmu">Number of fmmus</param>
        /// <returns>Result of writing</returns>
        public static byte SetSm(ref byte[] data, int smid, int slidx, int fmmu)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetSm(ref data, smid, slidx, fmmu);
            else
            {
                // This uses the same in-and-out marshalling as SetFmmu. The full data.Length bytes
                // go in and the full data.Length bytes come back, whatever the value of fmmu.
                IntPtr ptrBuff = Marshal.AllocHGlobal(data.Length);
                Marshal.Copy(data, 0, ptrBuff, data.Length);
                byte ret = NCTrtlibDLL.SetSm(ptrBuff, smid, slidx, fmmu);
                Marshal.Copy(ptrBuff, data, 0, data.Length);
                Marshal.FreeHGlobal(ptrBuff);

                return ret;
            }
        }

        /// <summary>
        /// Make set up pdo entry.
        /// </summary>
        /// <param name="type">Maping type 1-Input 2-Output</param>
        /// <param name="idx">EtherCAT index</param>
        /// <param name="idxAddr">EtherCAT index address</param>
        /// <param name="smNum">Sm id</param>
        /// <param name="addr">Logical address</param>
        /// <param name="slave">Slave index</param>
        /// <returns>The result of operation</returns>
        public static byte SetEntry(int type, int idx, uint idxAddr, uint smNum, uint addr, int slave)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetEntry(type, idx, idxAddr, smNum, addr, slave);
            else
                return NCTrtlibDLL.SetEntry(type, idx, idxAddr, smNum, addr, slave);
        }

        /// <summary>
        /// Returns a connection error of EtherCAT slaves.
        /// </summary>
        /// <param name="sl">Slave</param>
        /// <param name="ch">Channel</param>
        /// <returns>0-ok; 1-state error; 2-pdu error</returns>
        public static int GetECatErr(int sl, int ch)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetECatErr(sl, ch);
            else
                return NCTrtlibDLL.GetECatErr(sl, ch);
        }

        /// <summary>
        /// Read addr from EtherCAT slave
        /// </summary>
        /// <param name="sl">Slave</param>
        /// <param name="addr">Slave address</param>
        /// <param name="len">Lenght</param>
        /// <param name="data">Reference to buffer</param>
        /// <returns>Read result</returns>
        public static byte GetECatMemoryX(int sl, int addr, int len, ref byte[] data)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetECatMemX(sl, addr, len, ref data);
            else
            {
                // This is a read. Nothing is copied into the buffer before the call. The whole
                // data.Length bytes are copied back afterwards, independent of len.
                IntPtr ptrBuff = Marshal.AllocHGlobal(data.Length);
                byte ret = NCTrtlibDLL.GetECatMemX(sl, addr, len, ptrBuff);
                Marshal.Copy(ptrBuff, data, 0, data.Length);
                Marshal.FreeHGlobal(ptrBuff);

                return ret;
            }
        }

        /// <summary>
        /// Write addr from EtherCAT slave
        /// </summary>
        /// <param name="sl">Slave</param>
        /// <param name="addr">Slave address</param>
        /// <param name="len">Lenght</param>
        /// <param name="data">Reference to buffer</param>
        /// <returns>Reset result</returns>
        public static byte SetECatMemoryX(int sl, int addr, int len, ref byte[] data)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.SetECatMemX(sl, addr, len, ref data);
            else
            {
                // This is a write. The array is copied in but never copied back, so the caller's
                // data is left unchanged by this call.
                IntPtr ptrBuff = Marshal.AllocHGlobal(data.Length);
                Marshal.Copy(data, 0, ptrBuff, data.Length);
                byte ret = NCTrtlibDLL.SetECatMemX(sl, addr, len, ptrBuff);
                Marshal.FreeHGlobal(ptrBuff);

                return ret;
            }
        }

        /// <summary>
        /// Restarts memory, must be using before conections
        /// </summary>
        public static void RstECatMemoryX()
        {
            // This must be called before connections are made, as the summary states.
            if (Config.HMIClientMode)
                NCTrtlibRemote.RstECatMemX();
            else
                NCTrtlibDLL.RstECatMemX();
        }

        /// <summary>
        /// Write value of EtherCAT timer (display update)
        /// </summary>
        /// <param name="slave">Slave index</param>
        /// <param name="idx">EtherCAT index</param>
        /// <param name="value">Slave address</param>
        public static void SetECatTime(int slave, int idx, int value)
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.SetECatTime(slave, idx, value);
            else
                NCTrtlibDLL.SetECatTime(slave, idx, value);
        }

        /// <summary>
        /// EtherCAT connection restart.
        /// </summary>
        public static void ECatRestart()
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.ECatRestart();
            else
                NCTrtlibDLL.ECatRestart();
        }

        /// <summary>
        /// Initialize EtherCAT
        /// </summary>
        public static void ECatInit()
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.ECatInit();
            else
                NCTrtlibDLL.ECatInit();
        }

        /// <summary>
        /// Make EtherCAT slaves discovery
        /// </summary>
        public static void ECatScan()
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.ECatScan();
            else
                NCTrtlibDLL.ECatScan();
        }

        /// <summary>
        /// Get drive data
        /// </summary>
        /// <param name="drvidx">Drive index</param>
        /// <param name="message">Message type</param>
        /// <param name="data">Pointer to data</param>
        /// <returns></returns>
        public static byte GetECatDriveData(int drvidx, int message, ref float data)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.GetECatDriveData(drvidx, message, ref data);
            else
                return NCTrtlibDLL.GetECatDriveData(drvidx, message, ref data);
        }

        /// <summary>
        /// Set slave mode
        /// </summary>
        /// <param name="idx">Slave index</param>
        /// <param name="data">Mode</param>
        public static void ECatSlaveMode(int idx, byte data)
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.ECatSlaveMode(idx, data);
            else
                NCTrtlibDLL.ECatSlaveMode(idx, data);
        }

        /// <summary>
        /// Change synchro manager data
        /// </summary>
        /// <param name="slid">Slave index</param>
        /// <param name="smid">Sm index</param>
        /// <param name="data">Data referenc</param>
        /// <param name="offset">Offset</param>
        /// <param name="len">Lenght</param>
        public static void ECatSlaveSmData(int slid, int smid, ref byte[] data, int offset, int len)
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.ECatSlaveSmData(slid, smid, ref data, offset, len);
            else
            {
                // The whole array is marshalled both ways. offset and len are passed only to the
                // native side, which picks the part it uses.
                IntPtr ptrBuff = Marshal.AllocHGlobal(data.Length);
                Marshal.Copy(data, 0, ptrBuff, data.Length);
                NCTrtlibDLL.ECatSlaveSmData(slid, smid, ptrBuff, offset, len);
                Marshal.Copy(ptrBuff, data, 0, data.Length);
                Marshal.FreeHGlobal(ptrBuff);
            }
        }

        /// <summary>
        /// Read synchro manager data
        /// </summary>
        /// <param name="slid">Slave index</param>
        /// <param name="smid">Sm index</param>
        /// <param name="data">Data referenc</param>
        /// <param name="offset">Offset</param>
        /// <param name="len">Lenght</param>
        public static void ECatGetSlaveSmData(int slid, int smid, ref byte[] data, int offset, int len)
        {
            if (Config.HMIClientMode)
                NCTrtlibRemote.ECatGetSlaveSmData(slid, smid, ref data, offset, len);
            else
            {
                // This is a read-only transfer. The buffer starts without the caller's contents,
                // and all data.Length bytes overwrite the caller's array afterwards.
                IntPtr ptrBuff = Marshal.AllocHGlobal(data.Length);
                NCTrtlibDLL.ECatGetSlaveSmData(slid, smid, ptrBuff, offset, len);
                Marshal.Copy(ptrBuff, data, 0, data.Length);
                Marshal.FreeHGlobal(ptrBuff);
            }
        }

        /// <summary>
        /// Request file transfer
        /// </summary>
        /// <param name="data">Data for transfer</param>
        /// <param name="slidx">Slave index</param>
        /// <param name="len">Lenght</param>
        /// <param name="mailType">Requested service</param>
        /// <returns></returns>
        public static byte ECatMailRq(ref byte[] data, int slidx, int len, byte mailType)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.ECatMailRq(ref data, slidx, len, mailType);
            else
            {
                // The mailbox request buffer is copied in and back, so a reply written into it by
                // the native side reaches the caller.
                IntPtr ptrBuff = Marshal.AllocHGlobal(data.Length);
                Marshal.Copy(data, 0, ptrBuff, data.Length);
                byte ret = NCTrtlibDLL.ECatMailRq(ptrBuff, slidx, len, mailType);
                Marshal.Copy(ptrBuff, data, 0, data.Length);
                Marshal.FreeHGlobal(ptrBuff);

                return ret;
            }
        }

        /// <summary>
        /// Read file request state
        /// </summary>
        /// <param name="data">Received data</param>
        /// <param name="state">State of transmission</param>
        /// <param name="len">Lenght data</param>
        /// <param name="slidx">Slave index</param>
        /// <returns></returns>
        public static byte ECatMailRead(ref byte[] data, ref int state, int len, int slidx)
        {
            if (Config.HMIClientMode)
                return NCTrtlibRemote.ECatMailRead(ref data, ref state, len, slidx);
            else
            {
                // The caller's current array contents are passed in too. state is returned by ref
                // directly through the native call.
                IntPtr ptrBuff = Marshal.AllocHGlobal(data.Length);
                Marshal.Copy(data, 0, ptrBuff, data.Length);
                byte ret = NCTrtlibDLL.ECatMailRead(ptrBuff, ref state, len, slidx);
                Marshal.Copy(ptrBuff, data, 0, data.Length);
                Marshal.FreeHGlobal(ptrBuff);

                return ret;
            }
        }

        #endregion
    }
}
