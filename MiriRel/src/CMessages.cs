/*
 * Collects controller messages, either from the RT interface or raised inside this application,
 * and keeps the active ones in two sorted lists. GetMsgFromRT and the two SetMsgFromCSharp
 * overloads build a Message with a numeric Code and pass it to NewMessage. The message's T field
 * decides whether its code is added or removed, whether a log line is written and whether the
 * screen state is refreshed. MessageToString turns a code into display text from resources, a text
 * table or the message's own string, and fills {#}, {*} and {$} placeholders. The log file is
 * opened on first use and rotated after more than 1000 lines. Its lines are mirrored in LogList,
 * which ExportLogToFile reads in place of the open file.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using CalraDor;
using NCTlib;
using JallaVo;

namespace MiriRel
{
    public static class CMessages
    {
        public struct Message
        {
            public Int32 T;
            public Int32 G;
            public Int32 N;
            public Int32 I;
            public Int32 Ch;
            /// <summary>
            /// Built as Ch*1000000 + G*100000 + N*100 + I. For Ch 1, G 9, N 902 and I 3 that is
            /// 1990203, padded to the key "01990203". Each part stays in its own digits only while
            /// G &lt; 10, N &lt; 1000 and I &lt; 100.
            /// </summary>
            public Int32 Code;

            /// <summary>
            /// Together these must make a valid DateTime: NewMessage and RemoveMessage pass them to
            /// the DateTime constructor, which throws on values such as month 0.
            /// </summary>
            public Int32 Year;
            public Int32 Month;
            public Int32 Day;
            public Int32 Hour;
            public Int32 Min;
            public Int32 Sec;
            public Int32 Ms;

            public Int32 P;
            public Double Pd;
            public String Ps;
        }

        /// <summary>
        /// Failures met while opening or flushing the log; OpenNewLogFile writes them at the head
        /// of the next file it opens and then clears them.
        /// </summary>
        public static List<string> errorList = new List<string>();

        /// <summary>
        /// Lines written to the current log file. OpenNewLogFile starts it anew, WriteToLogFile
        /// rotates the file once it passes 1000 entries, and ExportLogToFile copies it instead of
        /// reading the file that is still open.
        /// </summary>
        public static List<string> LogList = new List<string>();
        private static StreamWriter LogFile = null;

        /// <summary>
        /// Texts for group 0 codes, keyed by the four digits MessageToString cuts from the padded
        /// code (the G digit and three N digits); MessageToString drops each value's leading word
        /// up to its first space.
        /// </summary>
        public static SortedList<string, string> FileTextListByNumber = new SortedList<string, string>();

        /// <summary>
        /// Active messages keyed by the eight-digit padded code, so one code is active at most
        /// once.
        /// </summary>
        public static SortedList<string, Message> MessageListByNumber = new SortedList<string, Message>();
        /// <summary>
        /// The same active messages keyed by tick count plus code. While tick counts have the same
        /// number of digits, the key order follows time, so enumeration runs from oldest to newest.
        /// </summary>
        public static SortedList<string, Message> MessageListByTime = new SortedList<string, Message>();

        /// <summary>
        /// Active messages newest first; MessageToScreen replaces this list on each call.
        /// </summary>
        public static List<Message> MessageListByNegTime = new List<Message>();

        public static List<Message> MessageList = new List<Message>();

        public static FGlobalErrorWindow FError = null;
        public static FLog flog = null;

        /// <summary>
        /// Full path of the log file now open for writing; ExportLogToFile compares against it to
        /// skip that file.
        /// </summary>
        public static string LogFileFullName = "";

        public delegate void EventNewMessageDelegate(string ErrorNumber, System.EventArgs e);
        /// <summary>
        /// Subscribers get the eight-digit key from MessageToScreen, or "00000000" once no message
        /// is active.
        /// </summary>
        public static EventNewMessageDelegate _rNewMessage;
        public static event EventNewMessageDelegate EventNewMessage
        {
            add { CMessages._rNewMessage += value; }
            remove { CMessages._rNewMessage -= value; }
        }
        private static void EventNewMessageFire(string ErrorNumber)
        {
            if (_rNewMessage != null) { _rNewMessage(ErrorNumber, new System.EventArgs()); }
        }

        /// <summary>
        /// Routes one message by T. Types 1 and 3 enter the code as active, 0, 2 and 4 drop it, 0,
        /// 3 and 4 add a log line, and any T above 0 refreshes the screen state. For T 4 the line
        /// is written only if the code was active, so a reset of a code that is not active leaves
        /// no log line.
        /// </summary>
        public static void NewMessage(Message iMessage)
        {
            // Set when this call removed an active entry; it gates the log line of a reset (T 4).
            bool bWM_RESET = false;
            string sErrorNumber = iMessage.Code.ToString().PadLeft(8, '0');
            // A code can be active only once. Before T 1 and 3 add it again, an earlier entry is
            // dropped, so the Add calls below cannot throw on a duplicate key. The other types
            // remove it below, where a reset learns whether it was active.
            if (MessageListByNumber.ContainsKey(sErrorNumber) && ((iMessage.T == 1) || (iMessage.T == 3)))
            {
                RemoveMessage(iMessage);
            }

            // Throws if the date fields are out of range, before any list is touched.
            System.DateTime sTime = new System.DateTime(iMessage.Year, iMessage.Month, iMessage.Day, iMessage.Hour, iMessage.Min, iMessage.Sec, iMessage.Ms);
            // Tick count followed by the code: ticks 638000000000000000 and code 1990203 give
            // "6380000000000000001990203". The code keeps two messages of the same instant apart.
            string sTimeKey = sTime.Ticks.ToString() + iMessage.Code.ToString();

            if ((iMessage.T == 1) || (iMessage.T == 3))
            {
                MessageListByNumber.Add(sErrorNumber, iMessage);
                MessageListByTime.Add(sTimeKey, iMessage);
            }
            // Type 0 also removes, so it is only logged and never stays active.
            if ((iMessage.T == 2) || (iMessage.T == 4) || (iMessage.T == 0))
            {
                bWM_RESET = RemoveMessage(iMessage);
            }

            if ((iMessage.T == 0) || (iMessage.T == 3) || (iMessage.T == 4))
            {
                int sPriority = 0;
                // The text is made first: it sets the priority written before it.
                string sText = MessageToString(iMessage, ref sPriority);
                // запись ошибки в ErrorFile
                string sMessageStr = sTime.ToString("yyyy.MM.dd HH:mm:ss.ffff") + " "
                    + String.Format("{0:F0}", sPriority) + " "
                    + iMessage.Code.ToString().PadLeft(8, '0') + " "
                    + sText + " ";
                // The line holds the time as yyyy.MM.dd HH:mm:ss.ffff, the priority, the
                // eight-digit code and the text, each followed by a space; a reset gets the
                // language's reset word appended.
                if (iMessage.T == 4)
                {
                     sMessageStr += MiriRel_Language.Message_reset;
                }
                sMessageStr += "\r\n";

                try
                {
                    // Types 0 and 3 always log; type 4 logs only if bWM_RESET says the code was
                    // active. Write errors are swallowed, so a log failure does not stop the
                    // screen update below.
                    if ((iMessage.T != 4) || ((bWM_RESET)))
                    {
                        WriteToLogFile(sTime, sMessageStr);
                    }
                }
                catch
                {
                }
            }
            // отображение сообщения
            if (iMessage.T > 0)
            {
                // T 0 skips this, so SetActMsg and EventNewMessage are not called for it.
                MessageToScreen(iMessage);
            }
        }

        /// <summary>
        /// Fetches at most one message from the RT interface per call. GetRtMsg fills the fields by
        /// reference, and only a result of 1 leads to NewMessage; any other value leaves the call
        /// without effect.
        /// </summary>
        public static void GetMsgFromRT()
        {
            IntPtr pPs;

            Message regMessage = new Message();

            // Zero pointer for GetRtMsg to set; after success it is read as a UTF-16 string.
            pPs = new IntPtr(0);

            int result = JallaVo.RtInterface.GetRtMsg(
                ref regMessage.T,
                ref regMessage.Ch,
                ref regMessage.G,
                ref regMessage.N,
                ref regMessage.I,
                ref regMessage.Year,
                ref regMessage.Month,
                ref regMessage.Day,
                ref regMessage.Hour,
                ref regMessage.Min,
                ref regMessage.Sec,
                ref regMessage.Ms,
                ref regMessage.P,
                ref regMessage.Pd,
                ref pPs);
            if (result == 1)
            {
                regMessage.Ps = Marshal.PtrToStringUni(pPs);
                // Same packing as the full SetMsgFromCSharp overload, so a message from either
                // source gets the same key.
                regMessage.Code = regMessage.Ch * 1000000 + regMessage.G * 100000 + regMessage.N * 100 + regMessage.I;
                if (regMessage.T != 2)    // Ошибку РТ  не надо распознавать
                {
                    if ((regMessage.G == 4) || (regMessage.G == 5))   //Ошибку пользователя PLC и CNC будем читать из файла
                    {
                        regMessage.Ps = GetMessageFromFile(regMessage.Ch, regMessage.G, regMessage.I);
                    }
                }

                NewMessage(regMessage);
            }
        }

        /// <summary>
        /// Drops the code from both active lists and returns true only if it was there. The time
        /// key is rebuilt from the stored entry, not from iMessage, because the entry was keyed
        /// with its own time when it was added. Any exception, such as a stored date the
        /// constructor rejects, gives false.
        /// </summary>
        private static Boolean RemoveMessage(Message iMessage)
        {
            try
            {
                if (CMessages.MessageListByNumber.Count < 1) { return false; }

                String sErrorNumber = iMessage.Code.ToString().PadLeft(8, '0');

                if (!MessageListByNumber.ContainsKey(sErrorNumber)) { return false; }

                System.DateTime sTime = new System.DateTime(
                    MessageListByNumber[sErrorNumber].Year,
                    MessageListByNumber[sErrorNumber].Month,
                    MessageListByNumber[sErrorNumber].Day,
                    MessageListByNumber[sErrorNumber].Hour,
                    MessageListByNumber[sErrorNumber].Min,
                    MessageListByNumber[sErrorNumber].Sec,
                    MessageListByNumber[sErrorNumber].Ms);
                String sTimeKey = sTime.Ticks.ToString() + iMessage.Code.ToString();

                MessageListByTime.Remove(sTimeKey);
                MessageListByNumber.Remove(sErrorNumber);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a program file name and character position from the RT state, reads the line there
        /// and returns the comment GetMessageFromText extracts. Channel numbers are 1-based and
        /// become RT indices as ch - 1. Any exception, for instance from an empty file name, yields
        /// an empty string.
        /// </summary>
        private static string GetMessageFromFile(int ch, int group, int index)
        {
			// The mode checks run in this order, so MDI wins when both flags are 1; group 5 keeps
			// the index passed in.
			if (group == 4)
			{
				index = 2; //если NOTIFY

				if (JallaVo.RtInterface.ChMemState[ch - 1].Aut == 1)
				{
					index = 1; //если AUTO
				}
				if (JallaVo.RtInterface.ChMemState[ch - 1].Mdi == 1)
				{
					index = 0; //если MDI
				}
			}


            String sParsedText = "";
            try
            {
                int progLevel = 0;
                int progLoc = 0;
                bool progFormat = true;
                String fileName = "";

                // Беру значение программного уровня и позиции ошибки из РТ
                bool ProgLevelPosCorrect = JallaVo.RtInterface.GetAlarmValuePos(ch - 1, ref progLevel, ref progLoc);
                // Without a valid level and position from GetAlarmValuePos, both come from the
                // chosen buffer's current program level; buffer 2 skips the file and parses the
                // active single block instead.
                if (!ProgLevelPosCorrect || progLevel == -1 || progLoc == -1)
                {// Если не корректны, переходим на проверки по уровню программы.
					if (index == 2)
					{
						return GetMessageFromText(group == 4, JallaVo.RtInterface.ActiveSingleBlock[ch-1]);
					}

					// progLevel indexes PrgList, and ProgramCharNumber becomes the stream position
					// to read from.
					progLevel = JallaVo.RtInterface.ChProgLevelMdiAut[ch - 1, index].ProgramLevel;
					progLoc = JallaVo.RtInterface.ChProgLevelMdiAut[ch - 1, index].PrgList[progLevel].ProgramCharNumber;

					fileName = JallaVo.RtInterface.ChProgLevelMdiAut[ch - 1, index].PrgList[progLevel].ProgramName;
                }
                else
                {
                    int progNameLength = 0;
                    int progOffsetStart = 0;
                    IntPtr pFileName = new IntPtr(0);
					// Here level and position come from the RT. For buffer 2, level 0 falls back
					// to the single block, and other levels ask GetPrgName for the file.
					if (index == 2)
					{
						if (progLevel == 0) // если 0, то не работает ни один из буфферов
						{
							return GetMessageFromText(group == 4, JallaVo.RtInterface.ActiveSingleBlock[ch - 1]);
						}
						if (JallaVo.RtInterface.GetPrgName(ch - 1, index, progLevel, ref pFileName, ref progNameLength, ref progOffsetStart, ref progFormat) == 1)
						{
							fileName = Marshal.PtrToStringUni(pFileName);
						}
						else
						{
							fileName = "";
						}
					}
					else if (progLevel < JallaVo.RtInterface.ChProgLevelMdiAut[ch - 1, index].ProgramLevel)
					{
						// A level below the buffer's current one is looked up with GetPrgName,
						// while the current level or above uses the PrgList name. A failed lookup
						// leaves the name empty, which makes the StreamReader below throw, so the
						// method returns an empty string.
						if (JallaVo.RtInterface.GetPrgName(ch - 1, index, progLevel, ref pFileName, ref progNameLength, ref progOffsetStart, ref progFormat) == 1)
						{
							fileName = Marshal.PtrToStringUni(pFileName);
						}
						else
						{
							fileName = "";
						}
					}
					else
					{
						fileName = JallaVo.RtInterface.ChProgLevelMdiAut[ch - 1, index].PrgList[progLevel].ProgramName;
					}
                }

                // Encoding.Default with byte-order-mark detection. The buffer is first filled by
                // ReadLine, so moving the base stream first starts reading at progLoc, taken as a
                // byte offset.
                StreamReader srErrorMessage =
                    new StreamReader(fileName, System.Text.Encoding.Default, true, 512);

                srErrorMessage.BaseStream.Position = progLoc;
				string currString = srErrorMessage.ReadLine();

                srErrorMessage.Close();

                // group == 4 selects the "#3000" marker, otherwise "#3006".
                sParsedText = GetMessageFromText(group == 4, currString);
            }
            catch
            {
                sParsedText = "";
            }
            return sParsedText;
        }

        /// <summary>
        /// Returns the text between parentheses: after "#3000" when error is true, else after
        /// "#3006"; without the marker, after the last "(". A missing ")" takes the rest of the
        /// line. "N10 #3000 (TOOL BROKEN)" with error true gives "TOOL BROKEN". For "G01 X10",
        /// which has no "(", the start is -1 + 1 = 0 and the whole line comes back. Null or empty
        /// input gives "".
        /// </summary>
        private static string GetMessageFromText(bool error, string text)
        {
            if(((text != null) && (text.Length > 0)))
            {
                int indexOfStart = text.IndexOf("#3006");
                if(error)
                {
                    indexOfStart = text.IndexOf("#3000");
                }
                int indexOfStop = indexOfStart;

                if (indexOfStart != -1)
                {
                    indexOfStart = text.IndexOf("(", indexOfStop + 1);
                    indexOfStop = text.IndexOf(")", indexOfStart + 1);
                    if (indexOfStop == -1)
                    {
                        indexOfStop = text.Length;
                    }
                    return text.Substring(indexOfStart + 1, indexOfStop - indexOfStart - 1);
                }
                else
                {
                    indexOfStart = text.LastIndexOf("(");
                    indexOfStop = text.IndexOf(")", indexOfStart + 1);
                    if (indexOfStop == -1)
                    {
                        indexOfStop = text.Length;
                    }
                    return text.Substring(indexOfStart + 1, indexOfStop - indexOfStart - 1);
                }
            }
            return "";
        }

        /// <summary>
        /// Appends one line to the log, opening a file first if none is open, and adds it to
        /// LogList even when no file could be opened. EventNewCurrentLine listeners get every line.
        /// Once LogList passes 1000 entries, that is on the 1001st line, the file is closed,
        /// reported as modified and replaced by a new one, which also empties LogList.
        /// </summary>
        private static void WriteToLogFile(System.DateTime Tick, String LogString)
        {
            // если "ErrorFile" закрыт, создать новый файл
            if (LogFile == null) { OpenNewLogFile(); }

            // запись сообщения в ErrorFile
            if (LogFile != null) { LogFile.Write(LogString); }

            CMessages.LogList.Add(LogString);

            try
            {
                // сброс данных буфера в файл
                if (LogFile != null) { LogFile.Flush(); }
            }
            catch (Exception ex)
            {
                // Flush failures are kept for the head of the next file, in the log line layout
                // with priority 1.
                string sException = NCTlib.Config.GetMemoryException(ex);
                errorList.Add(System.DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss.ffff") + " 1 LogFile.Flush(): " + sException);
            }

            EventNewCurrentLineFire(LogString);

            // ограничение максимального размера файла (не более 1000 строк)
            if (LogList.Count > 1000)
            {
                // If opening failed, LogFile is null and LogList is not reset, so each later write
                // tries OpenNewLogFile again.
                if (LogFile != null)
                {
                    LogFile.Close();
                    LogFile = null;

                    NCTlib.VELRETOREventClass.EventFileModifiedFire(LogFileFullName, false);
                }
                // создание нового ErrorFile
                OpenNewLogFile();
            }
        }

        /// <summary>
        /// Rebuilds MessageListByNegTime newest first by walking MessageListByTime oldest first and
        /// inserting each entry at index 0. It then passes the newest active message to SetActMsg
        /// with cancel byte 0 and fires EventNewMessage with the code of iMessage, which need not
        /// be the newest. With nothing active, SetActMsg gets zeros and listeners get "00000000".
        /// </summary>
        private static void MessageToScreen(Message iMessage)
        {

            Message vmMessage = new Message();
            // Resets the shared enumerator, so any walk a caller had started through
            // GetEnumMessageListByTime is replaced.
            GetEnumMessageListByTimeInit();
            MessageListByNegTime = new List<Message>();

            for (int i = 0; i < MessageListByTime.Count; i++)
            {
                if (GetEnumMessageListByTime(ref vmMessage) == true)
                {
                    MessageListByNegTime.Insert(0, vmMessage);
                }
            }

            if (MessageListByNegTime.Count > 0)
            {
                JallaVo.RtInterface.SetActMsg(MessageListByNegTime[0].Ch, MessageListByNegTime[0].G, MessageListByNegTime[0].N, MessageListByNegTime[0].I, 0);
                EventNewMessageFire(iMessage.Code.ToString().PadLeft(8, '0'));
            }
            else
            {
                // ошибок нет
                JallaVo.RtInterface.SetActMsg(0, 0, 0, 0, 0);
                EventNewMessageFire("00000000");
            }
        }

        /// <summary>
        /// Builds display text and a priority for a code. The four digits after the channel pick
        /// the source. First digit 0 uses FileTextListByNumber, 4 and 5 use Ps, and 1, 2, 3, 7, 8
        /// and 9 look up the resource "E" plus the next three digits. For code 1990203 the digits
        /// are "9902", giving "E902" from the group 9 table. Digit 6 matches no case and returns an
        /// empty text. A missing text gives No_Text with priority 0.
        /// </summary>
        public static string MessageToString(Message iMessage, ref int iPrior)
        {
            int priority = 0;

            string textMessage = "";
            string beforeMessage = "";
            string afterMessage = "";
            string currentMessage = "";
            try
            {
                string errorNumber = iMessage.Code.ToString().PadLeft(8, '0').Substring(2, 4);
                if (errorNumber[0] == '0')
                {
                    if ((FileTextListByNumber.Count == 0) || (!FileTextListByNumber.ContainsKey(errorNumber)))
                    {
                        iPrior = 0;
                        textMessage = MiriRel_Language.ResourceManager.GetString("No_Text", global::NCTlib.Language.Culture);
                        return textMessage;
                    }
                    textMessage = FileTextListByNumber[errorNumber];
                    // Keeps what follows the first space; a text without a space is kept whole.
                    for (int i = 0; i < textMessage.Length; i++)
                    {
                        if (textMessage[i] == ' ')
                        {
                            textMessage = textMessage.Remove(0,i+1);
                            break;
                        }
                    }
                }
                else
                {
                    string staticMessage = "E" + errorNumber.Substring(1, 3);
                    switch (errorNumber[0])
                    {
                        case '1':
                            textMessage = MiriRel.AllMessages._1_AxisErrors.ResourceManager.GetString(staticMessage, global::NCTlib.Language.Culture);
                            break;
                        case '2':
                            textMessage = MiriRel.AllMessages._2_ChannelsErrors.ResourceManager.GetString(staticMessage, global::NCTlib.Language.Culture);
                            break;
                        case '3':
                            textMessage = MiriRel.AllMessages._3_ChannelsErrors.ResourceManager.GetString(staticMessage, global::NCTlib.Language.Culture);
                            break;
                        case '4':
                        case '5':
                            textMessage = iMessage.Ps;
                            if (textMessage.Length == 0)
                            {
                                iPrior = 0;
                                return MiriRel_Language.ResourceManager.GetString("No_Text", global::NCTlib.Language.Culture);
                            }
                            break;
                        case '7':
                            textMessage = MiriRel.AllMessages._7_NCButtons.ResourceManager.GetString(staticMessage, global::NCTlib.Language.Culture);
                            break;
                        case '8':
                            textMessage = MiriRel.AllMessages._8_SystemErrors.ResourceManager.GetString(staticMessage, global::NCTlib.Language.Culture);
                            break;
                        case '9':
                            textMessage = MiriRel.AllMessages._9_SystemErrors.ResourceManager.GetString(staticMessage, global::NCTlib.Language.Culture);
                            break;
                    }
                }

                if (textMessage == null)
                {                    
                    iPrior = 0;
                    textMessage = MiriRel_Language.ResourceManager.GetString("No_Text", global::NCTlib.Language.Culture);
                    return textMessage;
                }

                // A leading "$n" sets the priority and three characters are dropped: "$3 Axis
                // overload" gives priority 3 and "Axis overload". Convert.ToInt32 on a char gives
                // its code, so subtracting 48 ('0') yields the digit.
                if ((textMessage.Length > 1) && (textMessage[0] == '$'))
                {
                        priority = Convert.ToInt32(textMessage[1]) - 48;
                        textMessage = textMessage.Remove(0, 3);
                }

                int indexOfStop = -1;
                // find last section '{P}'

                for (int j = 0; j < 3; j++)
                {
                    // At most three placeholders are filled. Each pass takes the last '}' in the
                    // current text and the '{' before it, so placeholders are replaced from the
                    // end backwards.
                    indexOfStop = textMessage.LastIndexOf('}');
                    if (indexOfStop == -1)
                    {
                        break;
                    }
                    // text after template
                    afterMessage = textMessage.Substring(indexOfStop + 1, (textMessage.Length) - (indexOfStop + 1));

                    int indexOfStart = textMessage.LastIndexOf('{', indexOfStop);
                    if (indexOfStart != -1)
                    {
                        // текущая замена
                        currentMessage = textMessage.Substring(indexOfStart, indexOfStop - indexOfStart + 1);
                        // текст перед заменой
                        beforeMessage = textMessage.Substring(0, indexOfStart);
                    }
                    if (currentMessage.Length > 1)
                    {
                        // The character after '{' picks the value: '#' formats P, '*' formats Pd
                        // and turns commas into dots, and '$' inserts Ps as is. Removing that
                        // character leaves an ordinary format item: "Axis {#0} fault" with P 2
                        // becomes "Axis 2 fault". "{*0:F2}" with Pd 1.5 gives "1.50" even where
                        // the culture writes "1,50".
                        switch (currentMessage[1])
                        {
                            case '#':
                                currentMessage = currentMessage.Remove(1, 1);
                                textMessage = String.Format(currentMessage, iMessage.P);
                                textMessage = beforeMessage + textMessage + afterMessage;
                                break;
                            case '*':
                                currentMessage = currentMessage.Remove(1, 1);
                                textMessage = String.Format(currentMessage, iMessage.Pd).Replace(",",".");
                                textMessage = beforeMessage + textMessage + afterMessage;
                                break;
                            case '$':
                                textMessage = beforeMessage + iMessage.Ps + afterMessage;
                                break;
                        }
                    }
                }
                iPrior = priority;
                return textMessage;
            }
            catch
            {
                // On any exception the priority is 0, and the text built so far is returned, or
                // No_Text if there is none.
                iPrior = 0;
                if (textMessage == "")
                {
                    textMessage = MiriRel_Language.ResourceManager.GetString("No_Text", global::NCTlib.Language.Culture);
                }
                return textMessage;
            }
        }

        /// <summary>
        /// Shared cursor over MessageListByTime; GetEnumMessageListByTimeInit must run before the
        /// first GetEnumMessageListByTime.
        /// </summary>
        private static IEnumerator<KeyValuePair<string, Message>> EnumMessageListByTime;
        public static void GetEnumMessageListByTimeInit()
        {
            CMessages.EnumMessageListByTime = CMessages.MessageListByTime.GetEnumerator();
        }
        /// <summary>
        /// Yields the next active message, oldest first. It returns false at the end, before any
        /// Init, or after the list changed since Init, since MoveNext then throws and the exception
        /// is caught.
        /// </summary>
        public static Boolean GetEnumMessageListByTime(ref Message iMessage)
        {
            try
            {
                if (EnumMessageListByTime.MoveNext())
                {
                    iMessage = EnumMessageListByTime.Current.Value;
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public static void ClearMessage(String ErrorNumLabelText, Boolean CanCelBit)
        {
            try
            {
                if (ErrorNumLabelText.Length == 8)
                {
                    // Digit slots of the padded code: for "01990203", gs is "9", ns "902" and is1
                    // "03", matching G, N and I.
                    String gs = ErrorNumLabelText.Substring(2, 1);
                    String ns = ErrorNumLabelText.Substring(3, 3);
                    String is1 = ErrorNumLabelText.Substring(6, 2);

                    String sMessageKey = ErrorNumLabelText;

                    JallaVo.RtInterface.SetActMsg(CMessages.MessageListByNumber[sMessageKey].Ch,
                        CMessages.MessageListByNumber[sMessageKey].G,
                        CMessages.MessageListByNumber[sMessageKey].N,
                        CMessages.MessageListByNumber[sMessageKey].I,
                        Convert.ToByte(CanCelBit));

                    if ((gs == "9") && (CanCelBit))
                    {
                        try
                        {
                            Int32 g = Convert.ToInt32(gs);
                            Int32 n = Convert.ToInt32(ns);
                            Int32 i = Convert.ToInt32(is1);
                            // The parsed digits with the stored channel rebuild the same code, so
                            // NewMessage finds and removes this entry.
                            SetMsgFromCSharp(4, g, n, i, CMessages.MessageListByNumber[sMessageKey].Ch, 0, 0.0, "");
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens a new log named by the current tick count plus ".log" and starts LogList anew.
        /// CreateNew fails if that name exists. Any failure is stored in errorList and leaves
        /// LogFile null, so the next write tries again. Pending errorList lines go first into the
        /// new file and are not added to LogList.
        /// </summary>
        private static void OpenNewLogFile()
        {
            string path = NCTlib.Config.PathLogs;
            NCTlib.Config.DirCreate(path);
            string fileName = System.DateTime.Now.Ticks.ToString("F0").PadLeft(12, '0') + @".log";
            LogFileFullName = path + fileName;
            try
            {
                // UTF-16 with a 512-byte buffer; WriteToLogFile flushes after each line.
                LogFile = new System.IO.StreamWriter((System.IO.Stream)System.IO.File.Open(LogFileFullName, System.IO.FileMode.CreateNew), System.Text.Encoding.Unicode, 512);

                LogList = new System.Collections.Generic.List<string>();

                if (errorList.Count != 0)
                {
                    for (int i = 0; i < errorList.Count; i++)
                    {
                        LogFile.WriteLine(errorList[i]);
                    }
                    errorList.Clear();
                }
            }
            catch (Exception ex)
            {
                string sException = NCTlib.Config.GetMemoryException(ex);
                errorList.Add(LogFileFullName + " - " + sException);

                LogFile = null;
                if (LogList == null)
                {
                    LogList = new System.Collections.Generic.List<string>();
                }
            }
        }

        /// <summary>
        /// Closes the log and leaves LogFile null, so the next WriteToLogFile opens a fresh file;
        /// close errors are swallowed.
        /// </summary>
        public static void LogFileClose()
        {
            try
            {
                if (LogFile != null)
                {
                    LogFile.Close();
                    LogFile = null;
                }
            }
            catch (Exception ex)
            {
                string sException = ex.Message;
            }
        }

        /// <summary>
        /// Posts a message raised in this application, stamped with the current time. This form has
        /// no G or I, so Code is Ch*1000000 + N and N fills the group, number and index digits: Ch
        /// 0 and N 990203 give the key "00990203".
        /// </summary>
        public static void SetMsgFromCSharp(int MsgT, int MsgN, int MsgCh, int MsgP, double MsgPd, string MsgPs)
        {
            Message msg = new Message();
            msg.T = MsgT;
            msg.N = MsgN;
            msg.Ch = MsgCh;
            msg.Year = DateTime.Now.Year;
            msg.Month = DateTime.Now.Month;
            msg.Day = DateTime.Now.Day;
            msg.Hour = DateTime.Now.Hour;
            msg.Min = DateTime.Now.Minute;
            msg.Sec = DateTime.Now.Second;
            msg.Ms = DateTime.Now.Millisecond;
            msg.P = MsgP;
            msg.Pd = MsgPd;
            msg.Ps = MsgPs;
            msg.Code = msg.Ch * 1000000 + msg.N;
            NewMessage(msg);
        }

        public static void SetMsgFromCSharp(int MsgT, int MsgG, int MsgN, int MsgI, int MsgCh, int MsgP, double MsgPd, string MsgPs)
        {
            Message msg = new Message();
            msg.T = MsgT;
            msg.G = MsgG;
            msg.N = MsgN;
            msg.I = MsgI;
            msg.Ch = MsgCh;
            msg.Year = DateTime.Now.Year;
            msg.Month = DateTime.Now.Month;
            msg.Day = DateTime.Now.Day;
            msg.Hour = DateTime.Now.Hour;
            msg.Min = DateTime.Now.Minute;
            msg.Sec = DateTime.Now.Second;
            msg.Ms = DateTime.Now.Millisecond;
            msg.P = MsgP;
            msg.Pd = MsgPd;
            msg.Ps = MsgPs;
            msg.Code = msg.Ch * 1000000 + msg.G * 100000 + msg.N * 100 + msg.I;
            NewMessage(msg);
        }

        public delegate void EventNewCurrentLineDelegate (string NewLine, System.EventArgs e);
        /// <summary>
        /// Invoked by WriteToLogFile for each line, after the line is added to LogList.
        /// </summary>
        private static EventNewCurrentLineDelegate _rNewCurrentLine;
        public static event EventNewCurrentLineDelegate EventNewCurrentLine
        {
            add { CMessages._rNewCurrentLine += value; }
            remove { CMessages._rNewCurrentLine -= value; }
        }
        private static void EventNewCurrentLineFire(string NewLine)
        {
            if (_rNewCurrentLine != null) { _rNewCurrentLine(NewLine, new System.EventArgs()); }
        }

        /// <summary>
        /// Writes the log files whose name ticks lie between starttime and endtime into sfilename,
        /// oldest first, then the current file's lines from LogList. Files are picked by the time
        /// in their name, when they were opened, so a file opened before starttime is left out even
        /// if it holds later lines. The current file is skipped in the loop, and its lines always
        /// come last whatever the range.
        /// </summary>
        public static void ExportLogToFile(string sfilename, DateTime starttime, DateTime endtime)
        {
            System.IO.StreamWriter sw =
                    new System.IO.StreamWriter(sfilename, false, System.Text.Encoding.Unicode, 512);
            System.IO.FileInfo[] logFiles = new System.IO.DirectoryInfo(NCTlib.Config.PathLogs).GetFiles(@"*.log");
            SortedList<long, string> sl = new SortedList<long, string>();

            for (int i = 0; i < logFiles.Length; i++)
            {
                try
                {
                    // Names that are not a tick count plus ".log" fail to parse and are skipped,
                    // as is a duplicate tick count, which makes Add throw.
                    Int64 logTicks = Convert.ToInt64(logFiles[i].Name.Substring(0, logFiles[i].Name.Length - 4));
                    sl.Add(logTicks, logFiles[i].FullName);

                }
                catch
                {
                }
            }

            IEnumerator<KeyValuePair<long, string>> currentLog = sl.GetEnumerator();
            String currentLogFileName = "";
            Int64 currentTime = 0;
            for (int i = 0; i < sl.Count; i++)
            {
                if (currentLog.MoveNext())
                {
                    currentTime = currentLog.Current.Key;
                    currentLogFileName = currentLog.Current.Value;
                    // Keys ascend, so the first file after endtime ends the loop.
                    if ((currentTime >= starttime.Ticks) && (currentTime <= endtime.Ticks))
                    {
                        try
                        {
                            if (!LogFileFullName.Equals(currentLogFileName))
                            {
                                System.IO.StreamReader sr =
                                    new System.IO.StreamReader(currentLogFileName, System.Text.Encoding.Default, true, 512);
                                sw.Write(sr.ReadToEnd()); // Копируем этот файл в конечный файл.
                                sr.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            string sException_msg = ex.Message;
                            // Reported as a type 0 message (code 990203): it is logged but never
                            // becomes active or refreshes the screen.
                            SetMsgFromCSharp(0, 9, 902, 3, 0, 0, 0, "Read logs error: " + ex.Message);
                        }
                    }
                    else if (currentTime > endtime.Ticks)
                    {
                        break;
                    }
                }
            }
            // Это копия из LogFile, который пишется.
            foreach (string currentString in LogList)
            {
                sw.Write(currentString);
            }
            sw.Close();
        }
    }
}
