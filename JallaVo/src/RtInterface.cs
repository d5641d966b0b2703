/*
 * Connects the HMI to the real-time control and reports program progress back to the screens.
 * Every wrapper checks NCTlib.Config.HMIClientMode and forwards the same call either to a remote
 * client class or to a local DLL class. SetProgramNameToRT checks the access bits and the file,
 * then SetProgramName hands the program to the control and resets the cached level list for that
 * channel and mode. RefreshProg polls each used channel for MDI and AUT and compares the results
 * with the shared caches ChProgSearchState and ChProgLevelMdiAut. It fires the static events below
 * only when something has changed.
 */
using JallaVo.ZalvaRen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JallaVo
{
  public partial class RtInterface
  {


    #region event delegates

    /// <summary>
    /// Subscribers are combined through the add/remove accessors of EventNewLine and invoked by
    /// EventNewLineFire whenever RefreshProg sees a changed character number for a level.
    /// </summary>
    private static EventNewLineDelegate _rNewLine = null;

    /// <summary>
    /// Invoked with the program name of the current level when RefreshProg detects a new level or a
    /// changed name.
    /// </summary>
    private static EventSubProgramDelegate _rSubPrg = null;

    /// <summary>
    /// Invoked by SetProgramName with level -1 and by RefreshProg with the current level after a
    /// level or repeat change.
    /// </summary>
    private static EventSubLevelDelegate _rSubLevel = null;

    /// <summary>
    /// Invoked when the derived run flag of a channel and mode differs from the cached ProgramRun.
    /// </summary>
    private static EventProgramRunDelegate _rProgramRun = null;

    /// <summary>
    /// Invoked when the polled block-search state differs from ChProgSearchState; the cached window
    /// index is passed along.
    /// </summary>
    private static EventProgSearchStateDelegate _rProgSearchState = null;

    /// <summary>
    /// Ten access bits; SetProgramNameToRT reads bit 8 before setting an AUT program and bit 9
    /// before setting an MDI program, and a set bit blocks the change.
    /// </summary>
    public static NCTlib.CMath.IntBits NCAccessProtect = new NCTlib.CMath.IntBits(10);

    /// <summary>
    /// Public delegate type with channel, level and EventArgs.
    /// </summary>
    public delegate void EventModeRetraceDelegate(int iChannel, int iLevel, EventArgs e);

    /// <summary>
    /// Public delegate type with the same signature as EventModeRetraceDelegate.
    /// </summary>
    public delegate void EventProgramNameExtDelegate(int iChannel, int iLevel, EventArgs e);

    private static EventCommonOffsetIsDelegate _rComOf = null;

    /// <summary>
    /// Its Fire method passes index, low and high LED words and two short values, with no
    /// EventArgs.
    /// </summary>
    private static EventKeyLedChangeDelegate _rKeyLed = null;                // [42]: Belegung der Tastenleds(lowLed Bit 0-31, highLed Bit 32-63)


    private static EventEmgDelegate _rEmg = null;

    private static EventKeyboardChSelDelegate _rChSel = null;

    private static EventPlcAccessChangeDelegate _rAccess = null;

    private static EventAxisChangeDelegate _rAxChange = null;

    private static EventRTInitDelegate _rRTInit = null;

    private static PWROffDelegate _pWROffevent = null;


    private static EventPartsCountDelegate _rPartsCount = null;

    private static EventToolTimerCountDelegate _rToolTCount = null;

    /// <summary>
    /// One bit per channel, sized by NCTlib.Config.MaxChannels rather than by the configured
    /// NumberOfChannels.
    /// </summary>
    public static NCTlib.CMath.IntBits EnableSpindleToolNr = new NCTlib.CMath.IntBits(NCTlib.Config.MaxChannels);


    // 2010-07-16
    private static EventOperationModesDelegate _rModes = null;


    private static EventSpindleIndexDelegate _rSpindleIndex = null;


    private static EventOperationTestDelegate _rOpTest = null;

    private static EventOperationDryRunDelegate _rOpDry = null;

    private static EventMoveDelegate _rMove = null;

    private static EventHoldDelegate _rHold = null;

    private static EventWaitDelegate _rWait = null;

    private static EventINTDDelegate _rINTD = null;

    private static EventFinDelegate _rFin = null;

    private static EventPosDelegate _rPos = null;

    private static EventFeedChangeMMRotDelegate _rFeedMmRot = null;
    //----------------------------------------------------------------------

    private static EventStartStopDelegate _rStartStop = null;

    private static EventOverrideDelegate _rOverride = null;

    private static EventIncrValDelegate _incEvent = null;

    private static EventLengthCorrCellDelegate _rLengthCorrCell = null;

    private static EventRadiusCorrCellDelegate _rRadiusCorrCell = null;


    private static EventSetFeedDelegate _rSetFeed = null;

    private static EventToolNumberDelegate _rToolNumber = null;

    private static EventDisOvrDelegate _rDisOvr = null;

    private static EventTouchTlWpChangeDelegate _rTouch = null;

    private static AxDataDelegate _axDataEvent = null;

    private static AxPosSaveDelegate _axNeedSaveEvent = null;

    private static EventRefOkDelegate _rRefOk = null;

    private static EventStatusDelegate _rStatus = null;

    private static EventMtnDisDelegate _rMtnDis = null;

    // 2012-06-23
    private static EventAxisLockDelegate _rAxisLock = null;

    private static EventAxisDiamDelegate _rAxisDiam = null;

    private static EventVisibleDelegate _rVisible = null;

    private static EventPLCButtonStateDelegate _rPLCButtonState = null;


    private static EventGraphDataDelegate _rGraphData = null;

    private static EventGCodeDelegate _rGCode = null;

    //----
    private static SpDataDelegate _spDataEvent = null;

    private static EventSpCurValDelegate _rSpCurVal = null;

    private static EventSpCodeMDelegate _rSpCodeM = null;

    private static EventSpMyChannelDelegate _rSpMyChannel = null;

    private static EventSpNAktDelegate _rSpNAkt = null;

    private static EventSpOverRDelegate _rSpOverR = null;

    private static EventSpRangeDelegate _rSpRange = null;

    private static EventSpPhysNrDelegate _rSpPhysNr = null;

    private static EventSpStatusDelegate _rSpStatus = null;

    private static EventSpOvrDelegate _rSpOvrDis = null;

    private static EventMCodeDelegate _rMCode = null;

    #endregion



    #region Zugriffsfuktionen auf die RT-DLL und den Server

    // Setzt ein neues NC-Programm im angegebenen Kanal
    public static bool SetProgramNameToRT(Control sendForm, bool aut, int chIndex, string filename, ref string errortext)
    {
      // Any exception is turned into a text built from GetMemoryException plus the stack trace.
      // That text is posted through EventSetMsgFromCSharpFire and shown in a message box without
      // owner bounds. A failure of that box is swallowed, and the method then returns false.
      try
      {
        bool ret = true;
        if (aut)
        {
          // The access check runs before any file or control access, so a blocked mode never
          // reaches SetProgram and only the access text is reported.
          if (NCAccessProtect[8])
          {
            errortext = NCTlib.CommonText.TextAccessPlc + "\r\n" + NCTlib.CommonText.TextAccessPlcRUNAUT;
            ret = false;
          }
        }
        else
        {
          if (NCAccessProtect[9])
          {
            errortext = NCTlib.CommonText.TextAccessPlc + "\r\n" + NCTlib.CommonText.TextAccessPlcRUNMDI;
            ret = false;
          }
        }

        if (ret)
        {
          // An empty name clears the program: SetProgramName gets empty path, name and extension,
          // so no backslash is added. A null filename would throw here and end in the catch block.
          if (filename.Length == 0)
            ret = SetProgramName(aut, chIndex, "", "", "");
          else
          {
            FileInfo fi = new FileInfo(filename);
            // When the file does not exist, no program is set and ret becomes false, so the caller
            // gets the error text below.
            if (fi.Exists)
            {
              bool testPrg = false;
              // ToLower makes the check case-insensitive, so "PART.NC" gives ".nc" and is
              // accepted. Any other extension returns false at once, without setting errortext and
              // without a message box.
              string ext = fi.Extension.ToLower();
              if (ext == ".prg" || ext == ".nct" || ext == ".nc" || ext == ".txt")
                testPrg = true;
              if (testPrg)
                ret = SetProgramName(aut, chIndex, fi.Directory.FullName, fi.Name, fi.Extension);
              else
                return false;
            }
            else
              ret = false;
          }
          // Any refusal after the access check, such as a missing file or SetProgram returning
          // something other than 1, replaces errortext with ErrorNoChangeProgRun.
          if (!ret)
            errortext = NCTlib.CommonText.ErrorNoChangeProgRun;
        }
        // The box depends only on errortext being non-empty. Text the caller already put into
        // errortext is therefore shown even when ret is true, and no box appears without a
        // sendForm.
        if (sendForm != null && errortext.Length > 0)
          NCTlib.VELRETORMessageBox.Show(sendForm.Bounds, errortext);

        return ret;
      }
      catch (System.Exception exc)
      {
        string errMessage = NCTlib.Config.GetMemoryException(exc);
        errMessage += " - " + exc.StackTrace;

        NCTlib.VELRETOREventClass.EventSetMsgFromCSharpFire(0, 9, 902, errMessage);
        try
        {
          NCTlib.VELRETORMessageBox.Show(null, errMessage);
        }
        catch
        {
        }
      }
      return false;
    }


    // gleicher Code wegen zusatz-Formen
    public static bool SetProgramNameToRT(Rectangle sendBounds, bool aut, int chIndex, string filename, ref string errortext)
    {
      // Follows the same steps as the Control overload: access bits 8/9, empty-name clearing, file
      // existence and extension check, then SetProgramName. It differs only in how the owner of
      // the message box is given.
      try
      {
        bool ret = true;
        if (aut)
        {
          if (NCAccessProtect[8])
          {
            errortext = NCTlib.CommonText.TextAccessPlc + "\r\n" + NCTlib.CommonText.TextAccessPlcRUNAUT;
            ret = false;
          }
        }
        else
        {
          if (NCAccessProtect[9])
          {
            errortext = NCTlib.CommonText.TextAccessPlc + "\r\n" + NCTlib.CommonText.TextAccessPlcRUNMDI;
            ret = false;
          }
        }

        if (ret)
        {
          if (filename.Length == 0)
            ret = SetProgramName(aut, chIndex, "", "", "");
          else
          {
            FileInfo fi = new FileInfo(filename);
            if (fi.Exists)
            {
              bool testPrg = false;
              string ext = fi.Extension.ToLower();
              if (ext == ".prg" || ext == ".nct" || ext == ".nc" || ext == ".txt")
                testPrg = true;
              if (testPrg)
                ret = SetProgramName(aut, chIndex, fi.Directory.FullName, fi.Name, fi.Extension);
              else
                return false;
            }
            else
              ret = false;
          }
          if (!ret)
            errortext = NCTlib.CommonText.ErrorNoChangeProgRun;
        }
        // A zero-width rectangle, such as Rectangle.Empty, suppresses the box, just as a null form
        // does in the other overload.
        if (sendBounds.Width > 0 && errortext.Length > 0)
          NCTlib.VELRETORMessageBox.Show(sendBounds, errortext);

        return ret;
      }
      catch (System.Exception exc)
      {
        string errMessage = NCTlib.Config.GetMemoryException(exc);
        errMessage += " - " + exc.StackTrace;

        NCTlib.VELRETOREventClass.EventSetMsgFromCSharpFire(0, 9, 902, errMessage);
        try
        {
          NCTlib.VELRETORMessageBox.Show(null, errMessage);
        }
        catch
        {
        }
      }
      return false;
    }

    /// <summary>
    /// Only a return value of 1 from SetProgram counts as accepted. On any other result the cached
    /// program list stays as it was and false is returned.
    /// </summary>
    private static bool SetProgramName(bool aut, int iCh, string pathName, string filename, string extension)
    {
      // Convert.ToInt16 maps true to 1 and false to 0. The same value is the mode index in
      // ChProgLevelMdiAut, so index 0 is MDI and index 1 is AUT, matching pMda in RefreshProg.
      int iAut = Convert.ToInt16(aut);

      // A separator is appended only to a non-empty path without one, so "D:\jobs" becomes
      // "D:\jobs\" and an empty path stays empty.
      if (pathName.Length > 0 && pathName[pathName.Length - 1] != '\\')
        pathName += "\\";

      int iRes = SetProgram(iCh, iAut, pathName, filename, extension);
      if (iRes == 1)
      { // Name in RT übernommen ==true
        string text = "MDI: '";
        if (aut)
          text = "AUT: '";

        // The list is reused when it exists and created on first use. In both cases it ends up
        // holding only the new program at level 0.
        if (ChProgLevelMdiAut[iCh, iAut].PrgList == null)
          ChProgLevelMdiAut[iCh, iAut].PrgList = new List<RunPrgProp>();
        else
          ChProgLevelMdiAut[iCh, iAut].PrgList.Clear();

        // The level-0 entry starts at character 0 with repeat count 1. Its name is the full path
        // plus file name, which is also the name written to the message log.
        RunPrgProp prgTemp = new RunPrgProp();
        prgTemp.ProgramName = pathName + filename;
        prgTemp.ProgramCharNumber = 0;
        prgTemp.ProgramEnList = true;
        prgTemp.ProgramRepeatNumber = 1;
        ChProgLevelMdiAut[iCh, iAut].PrgList.Add(prgTemp);

        // The sub-level event is fired with level -1 before the log message, which carries the
        // channel as a 1-based number and the "MDI:"/"AUT:" prefix.
        EventSubLevelFire(iCh, Convert.ToInt32(aut), -1);
        NCTlib.VELRETOREventClass.EventSetMsgFromCSharpFire(0, 9, 127, iCh + 1, text + prgTemp.ProgramName + "'");
        return true;	// Event schon hier auslösen weil wir den Namen ja eh schon in iCh bereit haben !
      }
      return false;
    }


    /// <summary>
    /// Called repeatedly to bring the caches in line with the control. Each step compares a fresh
    /// value with ChProgLevelMdiAut and fires an event only on a difference, so calling it again
    /// with no change in the control fires nothing.
    /// </summary>
    public static void RefreshProg()
    {
      // The same prg value is filled and written into the list several times within one pass, and
      // each write sets all fields it needs before storing.
      RunPrgProp prg = new RunPrgProp();
      byte state = 0;
      int globalLevel = 0;

      // Channels marked unused in ArrayChannelsUsed are skipped completely, including their search
      // state and macro level.
      for (int ch = 0; ch < NCTlib.Config.NumberOfChannels; ch++)
      {
        if (ArrayChannelsUsed[ch] == false)
          continue;

        // The search state is read with mode value 1 only, once per channel, before the MDI/AUT
        // loop.
        if (GetProgramSearchState(ch, 1, ref state) == 1)
        {
          if (state != ((byte)ChProgSearchState[ch].SearchState))
          {
            ChProgSearchState[ch].SearchState = (BlockSearchState)state;
            EventProgSearchStateFire(ch, state, ChProgSearchState[ch].WindowIndex);
          }
        }

        // pMda 0 handles the MDI list and pMda 1 the AUT list of the same channel.
        for (int pMda = 0; pMda < 2; pMda++)
        {

          int charNumber = 0;
          int level = 0;
          int repeatNumber = 0;
          bool listEn = true;
          string pName;
          IntPtr progPtr = IntPtr.Zero;
          int ret;
          int prgRun = 0;

          // prgRun is derived from ChMemState. Start, Stop or INTD set makes it a candidate, and
          // it stays 1 only if the matching mode flag is set. Example: Start=1, Aut=1, Mdi=0 gives
          // 0 for pMda 0 and 1 for pMda 1, while Start=1 with neither mode flag gives 0 for both.
          if (ChMemState[ch].Start == 1 || ChMemState[ch].Stop == 1 || ChMemState[ch].INTD == 1)
            prgRun = 1;	// Annahme dass ein Programm läuft

          if (prgRun == 1 && (ChMemState[ch].Aut == 1 || ChMemState[ch].Mdi == 1))
          {
            prgRun = 0;
            if (pMda == 0 && ChMemState[ch].Mdi == 1)
              prgRun = 1;
            if (pMda == 1 && ChMemState[ch].Aut == 1)
              prgRun = 1;
          }
          else
            prgRun = 0;

          // A return value other than 1 skips all program comparisons for this mode, but the macro
          // level below is still polled.
          ret = GetPrgAndLevel(ch, pMda, ref level, ref progPtr, ref charNumber, ref repeatNumber, ref listEn);
          if (ret == 1)
          {
            // The pointer is read as a zero-terminated UTF-16 string.
            pName = Marshal.PtrToStringUni(progPtr);


            //Programm-Level hat sich geändert -> neues Programm bzw. Zurückspringen in einem Programmlevel
            if (level != ChProgLevelMdiAut[ch, pMda].ProgramLevel)
            {
              // On a return to a lower level the list is cut to level+1 entries. Example: four
              // entries (levels 0 to 3) and new level 1 leave entries 0 and 1.
              if (level < ChProgLevelMdiAut[ch, pMda].ProgramLevel)
              {
                // nach zurück-sprung den PrgList auf den aktuellen zeitpunkt reduzieren
                while (ChProgLevelMdiAut[ch, pMda].PrgList.Count > (level + 1))
                  ChProgLevelMdiAut[ch, pMda].PrgList.RemoveAt(ChProgLevelMdiAut[ch, pMda].PrgList.Count - 1);
              }

              else
              {
                // nach neuem Prog-Level stimmt oft nicht die PrgList in -1 bzw. im letzten element -> diese anpassen

                int charNumberLast = 0;
                int repeatNumberLast = 0;
                string pNameLast;
                bool listEnLast = true;
                bool updateThis = false;

                // On a deeper level the entry of the previous level is read again from the
                // control, since it may have moved on before the call. It is replaced and a
                // new-line event fired only if the name, character number or repeat count differs.
                // This indexes PrgList[lastLevel], so the list must already reach the old level.
                int lastLevel = ChProgLevelMdiAut[ch, pMda].ProgramLevel;
                ret = GetPrgName(ch, pMda, lastLevel, ref progPtr, ref charNumberLast, ref repeatNumberLast, ref listEnLast);
                if (ret == 1)
                {
                  pNameLast = Marshal.PtrToStringUni(progPtr);

                  prg.ProgramName = pNameLast;
                  prg.ProgramCharNumber = charNumberLast;
                  prg.ProgramRepeatNumber = repeatNumberLast;
                  prg.ProgramEnList = listEnLast;

                  if (pNameLast != ChProgLevelMdiAut[ch, pMda].PrgList[lastLevel].ProgramName)
                    updateThis = true;

                  if (updateThis == false && charNumberLast == ChProgLevelMdiAut[ch, pMda].PrgList[lastLevel].ProgramCharNumber
                                          && repeatNumberLast == ChProgLevelMdiAut[ch, pMda].PrgList[lastLevel].ProgramRepeatNumber)
                  {
                    // keine Änderung 
                  }
                  else
                  {
                    ChProgLevelMdiAut[ch, pMda].PrgList[lastLevel] = prg;
                    EventNewLineFire(ch, pMda, charNumberLast);
                  }
                }
                while (ChProgLevelMdiAut[ch, pMda].PrgList.Count < (level + 1))
                {
                  ChProgLevelMdiAut[ch, pMda].PrgList.Add(new RunPrgProp());
                  if (level + 1 != ChProgLevelMdiAut[ch, pMda].PrgList.Count)
                  {
                    ret = GetPrgName(ch, pMda, ChProgLevelMdiAut[ch, pMda].PrgList.Count - 1, ref progPtr, ref charNumberLast, ref repeatNumberLast, ref listEnLast);
                    if (ret == 1)
                    {
                      pNameLast = Marshal.PtrToStringUni(progPtr);

                      prg.ProgramName = pNameLast;
                      prg.ProgramCharNumber = charNumberLast;
                      prg.ProgramRepeatNumber = repeatNumberLast;
                      prg.ProgramEnList = listEnLast;

                      ChProgLevelMdiAut[ch, pMda].PrgList[ChProgLevelMdiAut[ch, pMda].PrgList.Count - 1] = prg;
                    }
                  }
                }

                prg.ProgramName = pName;
                prg.ProgramCharNumber = charNumber;
                prg.ProgramRepeatNumber = repeatNumber;
                prg.ProgramEnList = listEn;
                ChProgLevelMdiAut[ch, pMda].PrgList[level] = prg;
              }
              // After either branch the new level is stored first, so the events fired next, and
              // any later call, see it as the current level.
              ChProgLevelMdiAut[ch, pMda].ProgramLevel = level;

              // Three events fire in a fixed order: level, program name taken from the updated
              // list, then the character number reported by GetPrgAndLevel.
              EventSubLevelFire(ch, pMda, level);
              EventSubProgramFire(ch, pMda, ChProgLevelMdiAut[ch, pMda].PrgList[level].ProgramName);
              EventNewLineFire(ch, pMda, charNumber);
            }

            // prg is rebuilt from the cached entry, so the checks below compare each fresh value
            // with the cache. Only ProgramEnList takes the fresh listEn.
            prg.ProgramName = ChProgLevelMdiAut[ch, pMda].PrgList[level].ProgramName;
            prg.ProgramCharNumber = ChProgLevelMdiAut[ch, pMda].PrgList[level].ProgramCharNumber;
            prg.ProgramRepeatNumber = ChProgLevelMdiAut[ch, pMda].PrgList[level].ProgramRepeatNumber;

            prg.ProgramEnList = listEn;

            // On a changed repeat count the entry is updated. If the new count is larger than the
            // cached one and the level is above 0, the parent entry at level-1 is re-read from the
            // control. The sub-level event then fires with the unchanged level.
            if (repeatNumber != ChProgLevelMdiAut[ch, pMda].PrgList[level].ProgramRepeatNumber)
            {
              bool decresPrgList = false;
              if (prg.ProgramRepeatNumber < repeatNumber)
                decresPrgList = true;

              prg.ProgramRepeatNumber = repeatNumber;
              ChProgLevelMdiAut[ch, pMda].PrgList[level] = prg;
              if (level > 0)
              {
                if (decresPrgList)
                {
                  int charLastTemp = 0;
                  int repeatLastTemp = 0;
                  string pNameLast;
                  bool listEnLast = true;
                  RunPrgProp tempPrg = new RunPrgProp();

                  ret = GetPrgName(ch, pMda, level - 1, ref progPtr, ref charLastTemp, ref repeatLastTemp, ref listEnLast);
                  if (ret == 1)
                  {
                    pNameLast = Marshal.PtrToStringUni(progPtr);
                    tempPrg.ProgramName = pNameLast;
                    tempPrg.ProgramCharNumber = charLastTemp;
                    tempPrg.ProgramRepeatNumber = repeatLastTemp;
                    tempPrg.ProgramEnList = listEnLast;

                    ChProgLevelMdiAut[ch, pMda].PrgList[level - 1] = tempPrg;
                  }
                }
              }
              EventSubLevelFire(ch, pMda, level);
            }
            // A name change at the same level stores the name and fires the sub-program event.
            // Character number and repeat count in prg stay as set above.
            if (pName != ChProgLevelMdiAut[ch, pMda].PrgList[level].ProgramName)
            {
              prg.ProgramName = pName;
              ChProgLevelMdiAut[ch, pMda].PrgList[level] = prg;
              EventSubProgramFire(ch, pMda, pName);
            }
            // backSteps is true when the new character number is below the cached one, for example
            // cached 120 and new 40. After the new-line event, every parent level from level-1
            // down to 0 is then re-read, and only those entries whose character number differs are
            // replaced.
            if (charNumber != ChProgLevelMdiAut[ch, pMda].PrgList[level].ProgramCharNumber)
            {
              bool backSteps = (prg.ProgramCharNumber > charNumber);

              prg.ProgramCharNumber = charNumber;
              ChProgLevelMdiAut[ch, pMda].PrgList[level] = prg;
              EventNewLineFire(ch, pMda, charNumber);

              //ZeilenNr anzeige im Level-0 besser korrigieren -> Löschen
              if (level > 0)
              {
                if (backSteps)
                {
                  int charLastTemp = 0;
                  int repeatLastTemp = 0;
                  string pNameLast;
                  bool listEnLast = true;
                  RunPrgProp tempPrg = new RunPrgProp();

                  // Parent entries are replaced silently here; no new-line event fires for them.
                  for (int i = level - 1; i > -1; i--)
                  {
                    ret = GetPrgName(ch, pMda, i, ref progPtr, ref charLastTemp, ref repeatLastTemp, ref listEnLast);
                    if (ret == 1)
                    {
                      pNameLast = Marshal.PtrToStringUni(progPtr);
                      tempPrg.ProgramName = pNameLast;
                      tempPrg.ProgramCharNumber = charLastTemp;
                      tempPrg.ProgramRepeatNumber = repeatLastTemp;
                      tempPrg.ProgramEnList = listEnLast;

                      if (ChProgLevelMdiAut[ch, pMda].PrgList[i].ProgramCharNumber != charLastTemp)
                        ChProgLevelMdiAut[ch, pMda].PrgList[i] = tempPrg;
                    }
                  }
                }
              }
            }

            // The run flag is compared per channel and mode, so an AUT start fires for pMda 1
            // only.
            if (prgRun != ChProgLevelMdiAut[ch, pMda].ProgramRun)
            {
              ChProgLevelMdiAut[ch, pMda].ProgramRun = prgRun;
              EventProgramRunFire(ch, pMda, prgRun);
            }
          }

          // The macro level is cached on change but raises no event.
          ret = GetMacroLevelValue(ch, pMda, ref globalLevel);
          if (ret == 1)
          {
            if (globalLevel != ChProgLevelMdiAut[ch, pMda].MacroLevel)
            {
              ChProgLevelMdiAut[ch, pMda].MacroLevel = globalLevel;
            }
          }

        }
      }
    }

    #endregion


    #region Call- Wrappers RtInterface

    /// <summary>
    /// Custom accessors keep all subscribers in one static field. Each Fire method checks that
    /// field for null and invokes it with a fresh EventArgs where the delegate takes one.
    /// </summary>
    public static event EventNewLineDelegate EventNewLine
    {
      add { _rNewLine += value; }
      remove { _rNewLine -= value; }
    }
    private static void EventNewLineFire(int chIndex, int chModes, int number)
    {
      if (_rNewLine != null)
        _rNewLine(chIndex, chModes, number, new EventArgs());
    }


    public static event EventSubProgramDelegate EventSubProgram
    {
      add { _rSubPrg += value; }
      remove { _rSubPrg -= value; }
    }
    private static void EventSubProgramFire(int chIndex, int chModes, string ProgName)
    {
      if (_rSubPrg != null)
        _rSubPrg(chIndex, chModes, ProgName, new EventArgs());
    }


    public static event EventSubLevelDelegate EventSubLevel
    {
      add { _rSubLevel += value; }
      remove { _rSubLevel -= value; }
    }
    /// <summary>
    /// Public, unlike most Fire methods here, and also used by SetProgramName to report level -1.
    /// </summary>
    public static void EventSubLevelFire(int chIndex, int chModes, int chLevel)
    {
      if (_rSubLevel != null)
        _rSubLevel(chIndex, chModes, chLevel, new EventArgs());
    }


    public static event EventProgramRunDelegate EventProgramRun
    {
      add { _rProgramRun += value; }
      remove { _rProgramRun -= value; }
    }
    private static void EventProgramRunFire(int chIndex, int chModes, int chRun)
    {
      if (_rProgramRun != null)
        _rProgramRun(chIndex, chModes, chRun, new EventArgs());
    }


    public static event EventProgSearchStateDelegate EventProgSearchState
    {
      add { _rProgSearchState += value; }
      remove { _rProgSearchState -= value; }
    }
    private static void EventProgSearchStateFire(int chIndex, byte state, int index)
    {
      if (_rProgSearchState != null)
        _rProgSearchState(chIndex, state, index, new EventArgs());
    }


    public static event EventCommonOffsetIsDelegate EventCommonOffsetIs
    {
      add { _rComOf += value; }
      remove { _rComOf -= value; }
    }
    /// <summary>
    /// Public, so code outside this class can raise it for a channel.
    /// </summary>
    public static void EventCommonOffsetIsFire(int chIndex)
    {
      if (_rComOf != null)
        _rComOf(chIndex, new EventArgs());
    }


    //Event für Keyboard-Led's
    public static event EventKeyLedChangeDelegate EventKeyLedChange
    {
      add { _rKeyLed += value; }
      remove { _rKeyLed -= value; }
    }
    /// <summary>
    /// Forwards the values unchanged; low and high together give the LED bits 0 to 63, as the field
    /// comment describes.
    /// </summary>
    private static void EventKeyLedChangeFire(int index, int lowled, int highled, short yaxley, short spindle)
    {
      if (_rKeyLed != null)
        _rKeyLed(index, lowled, highled, yaxley, spindle);
    }


    public static event EventEmgDelegate EventEmg
    {
      add { _rEmg += value; }
      remove { _rEmg -= value; }
    }

    private static void EventEmgFire(int type)
    {
      if (_rEmg != null)
        _rEmg(type, new EventArgs());
    }




    public static event EventKeyboardChSelDelegate EventKeyboardChSel
    {
      add { _rChSel += value; }
      remove { _rChSel -= value; }
    }

    private static void EventKeyboardChSelFire()
    {
      if (_rChSel != null)
        _rChSel(new EventArgs());
    }


    public static event EventPlcAccessChangeDelegate EventPlcAccessChange
    {
      add { _rAccess += value; }
      remove { _rAccess -= value; }
    }

    private static void EventPlcAccessChangeFire()
    {
      if (_rAccess != null)
        _rAccess(new EventArgs());
    }


    public static event EventAxisChangeDelegate EventAxisChange
    {
      add { _rAxChange += value; }
      remove { _rAxChange -= value; }
    }
    /// <summary>
    /// Public and passes only the channel index, with no EventArgs.
    /// </summary>
    public static void EventAxisChangeFire(int chIndex)
    {
      if (_rAxChange != null)
        _rAxChange(chIndex);
    }



    public static event EventRTInitDelegate EventRTInit
    {
      add { _rRTInit += value; }
      remove { _rRTInit -= value; }
    }
    private static void EventRTInitFire()
    {
      if (_rRTInit != null)
        _rRTInit(new EventArgs());
    }


    public static event PWROffDelegate EventPWROff
    {
      add { _pWROffevent += value; }
      remove { _pWROffevent -= value; }
    }

    #endregion

    // Verbindung zum Kommando-Interface von NC-Cut herstellen
    public static void StartRt()
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        ZalvaRen.NCTrtRemote.StartRt();
      else
        ZalvaRen.NCTrtDLL.StartRt();
    }

    // Verbindung zum Kommando-Interface von NC-Cut trennen
    public static void StopRt()
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        ZalvaRen.NCTrtRemote.StopRt();
      else
        ZalvaRen.NCTrtDLL.StopRt();
    }

    /// <summary>
    /// Forwards the trace parameter to the remote or DLL class selected by HMIClientMode.
    /// </summary>
    public static void CsharpTrace(int param)
    {
      if (NCTlib.Config.HMIClientMode)
        ZalvaRen.NCTrtRemote.CsharpTrace(param);
      else
        ZalvaRen.NCTrtDLL.CsharpTrace(param);
    }


    /// <summary>
    /// Ground-state calls go to the NCTrtlib classes, not to the NCTrt classes used by StartRt.
    /// </summary>
    public static void SetGroundState(int value)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        ZalvaRen.NCTrtlibRemote.SetGroundState(value);
      else
        ZalvaRen.NCTrtlibDLL.SetGroundState(value);
    }


    public static bool GetGroundState()
    {
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtlibRemote.GetGroundState();
      else
        return ZalvaRen.NCTrtlibDLL.GetGroundState();
    }


    // fragt ob der Server noch läuft
    public static bool GetServerIsRun(ref bool oValue)
    {
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtlibRemote.GetServerIsRun(ref oValue);
      else
        return ZalvaRen.NCTrtlibDLL.GetServerIsRun(ref oValue);
    }

    // legt fest das der Server nicht mehr laufen soll (beim normalen beenden setzen)
    public static bool SetServerIsRun(bool iNewVal)
    {
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtlibRemote.SetServerIsRun(iNewVal);
      else
        return ZalvaRen.NCTrtlibDLL.SetServerIsRun(iNewVal);
    }


    // Server-Pfad liefert C#
    public static bool GetServerDirName(ref string oServerPath, ref string oClientPath)
    {
      // Both paths fill the two strings: the DLL writes into buffers of the remote call's 512
      // characters, which are then handed back.
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtlibRemote.GetDirName(ref oServerPath, ref oClientPath);
      // The DLL variant takes StringBuilders that start with the incoming text and a capacity of
      // 512. Their contents are copied back into the ref strings after the call.
      System.Text.StringBuilder serverPath = new System.Text.StringBuilder(oServerPath, 512);
      System.Text.StringBuilder clientPath = new System.Text.StringBuilder(oClientPath, 512);
      bool ret = ZalvaRen.NCTrtlibDLL.GetDirName(serverPath, clientPath);
      oServerPath = serverPath.ToString();
      oClientPath = clientPath.ToString();
      return ret;
    }

    public static bool SetServerDirName(string iServerPath, string iClientPath)
    {
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtlibRemote.SetDirName(iServerPath, iClientPath);
      else
        return ZalvaRen.NCTrtlibDLL.SetDirName(iServerPath, iClientPath);
    }


    public static int LoadConfig()
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtRemote.LoadConfig();
      else
        return ZalvaRen.NCTrtDLL.LoadConfig();
    }


    /// <summary>
    /// Level and position are returned through the ref parameters of the selected implementation.
    /// </summary>
    public static bool GetAlarmValuePos(int ch, ref int level, ref int pos)
    {
      if (NCTlib.Config.HMIClientMode)
        return NCTrtchRemote.GetAlarmValuePos(ch, ref level, ref pos);
      else
        return NCTrtchDLL.GetAlarmValuePos(ch, ref level, ref pos);
    }


    /// <summary>
    /// PLC calls go to the NCTrtplc classes; the name is passed through as given.
    /// </summary>
    public static int PlcStart([MarshalAs(UnmanagedType.LPWStr)]string PlcName)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        return NCTrtplcRemote.StartPlc(PlcName);
      else
        return NCTrtplcDLL.StartPlc(PlcName);
    }


    public static int PlcStop()
    {
      if (NCTlib.Config.HMIClientMode)
        return NCTrtplcRemote.StopPlc();
      else
        return NCTrtplcDLL.StopPlc();
    }


    /// <summary>
    /// Reads one configuration value of the control by index.
    /// </summary>
    public static int GetConfigRtParam(int index)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtRemote.GetConfigRtParam(index);
      else
        return ZalvaRen.NCTrtDLL.GetConfigRtParam(index);
    }


    public static void HardwareReset()
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        ZalvaRen.NCTrtRemote.HardwareReset();
      else
        ZalvaRen.NCTrtDLL.HardwareReset();
    }


    public static void MaxTimeReset()
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        ZalvaRen.NCTrtRemote.MaxTimeReset();
      else
        ZalvaRen.NCTrtDLL.MaxTimeReset();
    }


    public static byte GetRtInfo(ref tRtInfo p)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtRemote.GetRtInfo(ref p);
      else
        return ZalvaRen.NCTrtDLL.GetRtInfo(ref p);
    }


    /// <summary>
    /// The feed value goes to the selected implementation, and its byte result is returned
    /// unchanged.
    /// </summary>
    public static byte HMIWatchdog(int HMIWDfeed)
    {
      if (NCTlib.Config.HMIClientMode)
        return NCTrtRemote.HMIWatchdog(HMIWDfeed);
      else
        return NCTrtDLL.HMIWatchdog(HMIWDfeed);
    }


    /// <summary>
    /// The remote call takes the array by ref, so the caller's reference may be replaced. The DLL
    /// call receives the array itself together with size.
    /// </summary>
    public static void GetIoPorts(ref int[] mem, int size)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        NCTrtplcRemote.GetIoPorts(ref mem, size);
      else
        NCTrtplcDLL.GetIoPorts(mem, size);
    }


    /// <summary>
    /// The program name comes back as a native pointer that callers read with
    /// Marshal.PtrToStringUni.
    /// </summary>
    public static int GetProgram(int ch, int aut, ref IntPtr program, ref bool listEn)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtchRemote.GetProgram(ch, aut, ref program, ref listEn);
      else
        return ZalvaRen.NCTrtchDLL.GetProgram(ch, aut, ref program, ref listEn);
    }

    /// <summary>
    /// RefreshProg treats a result of 1 as success. Level, name pointer, character number, repeat
    /// count and list flag are then valid for the current level of the channel and mode.
    /// </summary>
    public static int GetPrgAndLevel(int ch, int aut, ref int level, ref IntPtr program, ref int CharNumber, ref int repeatNumber, ref bool listEn)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtchRemote.GetPrgAndLevel(ch, aut, ref level, ref program, ref CharNumber, ref repeatNumber, ref listEn);
      else
        return ZalvaRen.NCTrtchDLL.GetPrgAndLevel(ch, aut, ref level, ref program, ref CharNumber, ref repeatNumber, ref listEn);
    }

    /// <summary>
    /// Same outputs as GetPrgAndLevel but for an explicit level, so RefreshProg can refill cached
    /// entries of other levels.
    /// </summary>
    public static int GetPrgName(int ch, int aut, int level, ref IntPtr program, ref int CharNumber, ref int repeatNumber, ref bool listEn)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtchRemote.GetPrgName(ch, aut, level, ref program, ref CharNumber, ref repeatNumber, ref listEn);
      else
        return ZalvaRen.NCTrtchDLL.GetPrgName(ch, aut, level, ref program, ref CharNumber, ref repeatNumber, ref listEn);
    }

    /// <summary>
    /// Used only by SetProgramName, which treats a result of 1 as accepted.
    /// </summary>
    public static int SetProgram(int ch, int aut, [MarshalAs(UnmanagedType.LPWStr)]string path, [MarshalAs(UnmanagedType.LPWStr)]string filename, [MarshalAs(UnmanagedType.LPWStr)]string ext)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtchRemote.SetProgram(ch, aut, path, filename, ext);
      else
        return ZalvaRen.NCTrtchDLL.SetProgram(ch, aut, path, filename, ext);
    }

    /// <summary>
    /// Returns through number the macro level that RefreshProg caches in MacroLevel.
    /// </summary>
    public static int GetMacroLevelValue(int ch, int aut, ref int number)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtchRemote.GetMacroLevelValue(ch, aut, ref number);
      else
        return ZalvaRen.NCTrtchDLL.GetMacroLevelValue(ch, aut, ref number);
    }


    /// <summary>
    /// Returns a direction flag and a value for one axis of a channel.
    /// </summary>
    public static bool GetTouchPosition(int ch, int ax, ref bool dir, ref double val)
    {
      // each thing in zalvaren
      if (NCTlib.Config.HMIClientMode)
        return ZalvaRen.NCTrtchRemote.GetTouchPosition(ch, ax, ref dir, ref val);
      else
        return ZalvaRen.NCTrtchDLL.GetTouchPosition(ch, ax, ref dir, ref val);
    }


    /// <summary>
    /// Passes program, character position, line length and iteration count of a block search to the
    /// selected implementation.
    /// </summary>
    public static int SetProgramSearch(int ch, int aut, [MarshalAs(UnmanagedType.LPWStr)]string program, int charnumber, int linelength, int iternumber)
    {
      if (NCTlib.Config.HMIClientMode)
        return NCTrtchRemote.SetProgramSearch(ch, aut, program, charnumber, linelength, iternumber);
      else
        return NCTrtchDLL.SetProgramSearch(ch, aut, program, charnumber, linelength, iternumber);
    }

    public static int SetProgramSearchState(int ch, int aut, byte searchstate)
    {
      if (NCTlib.Config.HMIClientMode)
        return NCTrtchRemote.SetProgramSearchState(ch, aut, searchstate);
      else
        return NCTrtchDLL.SetProgramSearchState(ch, aut, searchstate);
    }

    /// <summary>
    /// RefreshProg calls this with mode 1 and casts the returned byte to BlockSearchState for its
    /// cache.
    /// </summary>
    public static int GetProgramSearchState(int ch, int aut, ref byte searchstate)
    {
      if (NCTlib.Config.HMIClientMode)
        return NCTrtchRemote.GetProgramSearchState(ch, aut, ref searchstate);
      else
        return NCTrtchDLL.GetProgramSearchState(ch, aut, ref searchstate);
    }

  } // class
} // namespace
