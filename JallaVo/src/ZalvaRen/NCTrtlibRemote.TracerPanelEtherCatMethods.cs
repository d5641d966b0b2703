/*
 * Wraps remote requests to a controller behind static methods. Each method builds a fresh command
 * struct of its own type, calls Init on it, copies its arguments into the struct's _Data fields
 * and passes it by ref to NCTrtClient.Client.TransferData, which fills in results in place. When
 * TransferData reports success, the method copies output fields back into its ref parameters and
 * returns the struct's Return_Data; when it fails, most methods return a fixed fallback value and
 * leave ref parameters as passed in. Methods returning void discard the transfer result. String
 * results come back as BSTRs from Marshal.StringToBSTR, owned by the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace JallaVo.ZalvaRen
{
    public static partial class NCTrtlibRemote
    {
        //--------------------------------------------
        public static int GetToolOffsetTurn_Comment(int chIndex, int offsetIndex, ref System.IntPtr Value)
        {
            // Reads the comment text for one tool offset of one channel. chIndex and offsetIndex
            // are sent exactly as given, with no range check on this side, and the text arrives in
            // the command's Value_Data.
            s_2060 UPCmd = new s_2060();

            UPCmd.Init();

            UPCmd.chIndex_Data = chIndex;

            UPCmd.offsetIndex_Data = offsetIndex;

            // A failed transfer returns -1 and leaves Value untouched, so after -1 the caller's
            // pointer is still whatever it held before the call.
            if (!NCTrtClient.Client.TransferData<s_2060>(ref UPCmd))
                return -1;

            // StringToBSTR allocates a new unmanaged BSTR on every successful call. The caller
            // owns it and must release it with Marshal.FreeBSTR, or each read leaves one string
            // allocated.
            Value = Marshal.StringToBSTR(UPCmd.Value_Data);

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static int SetToolOffsetTurn_Comment(int chIndex, int offsetIndex, [MarshalAs(UnmanagedType.LPWStr)]  String Value)
        {
            // Writes the comment text for one tool offset. The MarshalAs LPWStr attribute only
            // governs how interop callers pass the string in; inside this method Value is an
            // ordinary managed string stored in the command.
            s_2061 UPCmd = new s_2061();

            UPCmd.Init();

            UPCmd.chIndex_Data = chIndex;

            UPCmd.offsetIndex_Data = offsetIndex;

            UPCmd.Value_Data = Value;

            // -1 marks a failed transfer; otherwise the remote status in Return_Data is passed
            // through unchanged.
            if (!NCTrtClient.Client.TransferData<s_2061>(ref UPCmd))
                return -1;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static int GetToolOffsetTurn2_Comment(int chIndex, int offsetIndex, ref System.IntPtr Value)
        {
            // Same read as GetToolOffsetTurn_Comment but through its own command type, so the
            // remote side receives a different request. The -1 fallback and the BSTR ownership
            // rule are the same.
            s_2062 UPCmd = new s_2062();

            UPCmd.Init();

            UPCmd.chIndex_Data = chIndex;

            UPCmd.offsetIndex_Data = offsetIndex;

            if (!NCTrtClient.Client.TransferData<s_2062>(ref UPCmd))
                return -1;

            // As in the first getter, this BSTR belongs to the caller and needs Marshal.FreeBSTR.
            Value = Marshal.StringToBSTR(UPCmd.Value_Data);

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static int SetToolOffsetTurn2_Comment(int chIndex, int offsetIndex, [MarshalAs(UnmanagedType.LPWStr)]  String Value)
        {
            // Write counterpart of the s_2062 read, with the same -1 fallback when the transfer
            // fails.
            s_2063 UPCmd = new s_2063();

            UPCmd.Init();

            UPCmd.chIndex_Data = chIndex;

            UPCmd.offsetIndex_Data = offsetIndex;

            UPCmd.Value_Data = Value;

            if (!NCTrtClient.Client.TransferData<s_2063>(ref UPCmd))
                return -1;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static void TracerStart()
        {
            // Fire-and-forget: the bool from TransferData is discarded, so the caller gets no
            // signal if the request did not go through.
            s_2064 UPCmd = new s_2064();

            UPCmd.Init();

            NCTrtClient.Client.TransferData<s_2064>(ref UPCmd);
        }
        //--------------------------------------------
        public static void TracerStop()
        {
            // Like TracerStart, the transfer result is ignored and nothing is returned.
            s_2065 UPCmd = new s_2065();

            UPCmd.Init();

            NCTrtClient.Client.TransferData<s_2065>(ref UPCmd);
        }
        //--------------------------------------------
        public static byte TracerIsRunning()
        {
            // Returns 0 when the transfer fails, which a caller cannot tell apart from a remote
            // result of 0.
            s_2066 UPCmd = new s_2066();

            UPCmd.Init();

            if (!NCTrtClient.Client.TransferData<s_2066>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static int TracerGetIndex()
        {
            // Falls back to 0 on a failed transfer, the same value a valid remote index of 0 would
            // give.
            s_2067 UPCmd = new s_2067();

            UPCmd.Init();

            if (!NCTrtClient.Client.TransferData<s_2067>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static int TracerGetBuffSize()
        {
            // A failed transfer also yields 0, which looks the same as an empty buffer to the
            // caller.
            s_2068 UPCmd = new s_2068();

            UPCmd.Init();

            if (!NCTrtClient.Client.TransferData<s_2068>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte TracerGetRec(int i, ref int Time, ref System.IntPtr Name, ref double P1, ref double P2)
        {
            // Fetches one trace record at position i. Time, P1 and P2 are sent in with the
            // caller's current values as well as read back, while Name is output only; on a failed
            // transfer 0 is returned and all four ref parameters keep what the caller passed.
            s_2069 UPCmd = new s_2069();

            UPCmd.Init();

            UPCmd.i_Data = i;

            UPCmd.Time_Data = Time;

            UPCmd.P1_Data = P1;

            UPCmd.P2_Data = P2;

            if (!NCTrtClient.Client.TransferData<s_2069>(ref UPCmd))
                return 0;

            Time = UPCmd.Time_Data;

            // A new BSTR is allocated for every record read, so a loop over many records must free
            // each Name with Marshal.FreeBSTR.
            Name = Marshal.StringToBSTR(UPCmd.Name_Data);

            P1 = UPCmd.P1_Data;

            P2 = UPCmd.P2_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static bool GetWAN_IPv4(Int64 imyAddr, Int64 imask, Int64 iDestAddr, ref Int64 oWAN_IP, UInt32 iLevel)
        {
            // The three address and mask values travel as Int64 and iLevel as UInt32. oWAN_IP is
            // copied into the command too, so its incoming value reaches the remote side before
            // being replaced.
            s_2070 UPCmd = new s_2070();

            UPCmd.Init();

            UPCmd.imyAddr_Data = imyAddr;

            UPCmd.imask_Data = imask;

            UPCmd.iDestAddr_Data = iDestAddr;

            UPCmd.oWAN_IP_Data = oWAN_IP;

            UPCmd.iLevel_Data = iLevel;

            if (!NCTrtClient.Client.TransferData<s_2070>(ref UPCmd))
                return false;

            // oWAN_IP is written only after a successful transfer; on failure it keeps its input
            // value and false is returned.
            oWAN_IP = UPCmd.oWAN_IP_Data;
            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static int GetNumberOfRtMsg()
        {
            // Returns the remote count in Return_Data, or 0 when the transfer fails.
            s_2136 UPCmd = new s_2136();

            UPCmd.Init();

            if (!NCTrtClient.Client.TransferData<s_2136>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static int GetRtMsg(
            ref Int32 T,
            ref Int32 Ch,
            ref Int32 Gr,
            ref Int32 Nr,
            ref Int32 Ind,
            ref Int32 Year,
            ref Int32 Month,
            ref Int32 Day,
            ref Int32 Hour,
            ref Int32 Min,
            ref Int32 Sec,
            ref Int32 Ms,
            ref Int32 P,
            ref double Pd,
            ref System.IntPtr Ps)
        {
            // Every numeric ref parameter is copied into the command before the transfer and back
            // out after it, so the call both sends the caller's current values and overwrites them
            // with the remote ones. Ps is output only.
            s_2071 UPCmd = new s_2071();

            UPCmd.Init();

            UPCmd.T_Data = T;

            UPCmd.Ch_Data = Ch;

            UPCmd.Gr_Data = Gr;

            UPCmd.Nr_Data = Nr;

            UPCmd.Ind_Data = Ind;

            UPCmd.Year_Data = Year;

            UPCmd.Month_Data = Month;

            UPCmd.Day_Data = Day;

            UPCmd.Hour_Data = Hour;

            UPCmd.Min_Data = Min;

            UPCmd.Sec_Data = Sec;

            UPCmd.Ms_Data = Ms;

            UPCmd.P_Data = P;

            UPCmd.Pd_Data = Pd;

            // On failure 0 is returned and none of the ref parameters change, including Ps, which
            // then still holds whatever pointer the caller had.
            if (!NCTrtClient.Client.TransferData<s_2071>(ref UPCmd))
                return 0;


            T = UPCmd.T_Data;

            Ch = UPCmd.Ch_Data;

            Gr = UPCmd.Gr_Data;

            Nr = UPCmd.Nr_Data;

            Ind = UPCmd.Ind_Data;

            Year = UPCmd.Year_Data;

            Month = UPCmd.Month_Data;

            Day = UPCmd.Day_Data;

            Hour = UPCmd.Hour_Data;

            Min = UPCmd.Min_Data;

            Sec = UPCmd.Sec_Data;

            Ms = UPCmd.Ms_Data;

            P = UPCmd.P_Data;

            Pd = UPCmd.Pd_Data;

            // Ps receives a fresh BSTR that the caller must free with Marshal.FreeBSTR.
            Ps = Marshal.StringToBSTR(UPCmd.Ps_Data);

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static int SetActMsg(
            int Ch,
            int Gr,
            int Nr,
            int Ind,
            byte Cancel)
        {
            // All five arguments are input only, with Cancel sent as a byte. The result is the
            // remote status, or 0 on a failed transfer.
            s_2072 UPCmd = new s_2072();

            UPCmd.Init();

            UPCmd.Ch_Data = Ch;

            UPCmd.Gr_Data = Gr;

            UPCmd.Nr_Data = Nr;

            UPCmd.Ind_Data = Ind;

            UPCmd.Cancel_Data = Cancel;

            if (!NCTrtClient.Client.TransferData<s_2072>(ref UPCmd))
                return 0;


            return UPCmd.Return_Data;
        }

        //--------------------------------------------
        public static void SetGroundState(Int32 value)
        {
            // value is sent and the transfer result is ignored, so nothing confirms the change.
            s_2073 UPCmd = new s_2073();

            UPCmd.Init();

            UPCmd.value_Data = value;

            NCTrtClient.Client.TransferData<s_2073>(ref UPCmd);
        }
        //--------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetGroundState()
        {
            // The U1 return attribute makes interop callers see a one-byte bool. A failed transfer
            // yields false, the same as a remote false.
            s_2074 UPCmd = new s_2074();

            UPCmd.Init();

            if (!NCTrtClient.Client.TransferData<s_2074>(ref UPCmd))
                return false;


            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte GetDispLed(
            Int32 index,
            ref Int32 keybLow,
            ref Int32 keybHigh,
            ref Int16 yaxley,
            ref Int16 spindle)
        {
            // index selects the entry. keybLow, keybHigh, yaxley and spindle are sent in with
            // their current values and replaced by the remote ones only when the transfer
            // succeeds; on failure 0 is returned and all four stay as passed.
            s_2075 UPCmd = new s_2075();

            UPCmd.Init();

            UPCmd.index_Data = index;

            UPCmd.keybLow_Data = keybLow;

            UPCmd.keybHigh_Data = keybHigh;

            UPCmd.yaxley_Data = yaxley;

            UPCmd.spindle_Data = spindle;

            if (!NCTrtClient.Client.TransferData<s_2075>(ref UPCmd))
                return 0;

            keybLow = UPCmd.keybLow_Data;

            keybHigh = UPCmd.keybHigh_Data;

            yaxley = UPCmd.yaxley_Data;

            spindle = UPCmd.spindle_Data;


            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetDispBtn(
            Int32 index,
            Int32 keybLow,
            Int32 keybHigh,
            Int16 yaxley,
            Int16 spindle)
        {
            // Input-only counterpart to GetDispLed with the same fields, sent through its own
            // command type; 0 on a failed transfer.
            s_2076 UPCmd = new s_2076();

            UPCmd.Init();

            UPCmd.index_Data = index;

            UPCmd.keybLow_Data = keybLow;

            UPCmd.keybHigh_Data = keybHigh;

            UPCmd.yaxley_Data = yaxley;

            UPCmd.spindle_Data = spindle;

            if (!NCTrtClient.Client.TransferData<s_2076>(ref UPCmd))
                return 0;


            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetEnableBtn(Int32 index, bool enable)
        {
            // enable goes over as a bool alongside index; 0 on a failed transfer.
            s_2077 UPCmd = new s_2077();

            UPCmd.Init();

            UPCmd.index_Data = index;

            UPCmd.enable_Data = enable;

            if (!NCTrtClient.Client.TransferData<s_2077>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetTouchBtn(Int32 index, Int32 tp)
        {
            // index and tp are input only; 0 on a failed transfer.
            s_2078 UPCmd = new s_2078();

            UPCmd.Init();

            UPCmd.index_Data = index;

            UPCmd.tp_Data = tp;

            if (!NCTrtClient.Client.TransferData<s_2078>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetFeedAxleyMax(Int16 yaxley)
        {
            // Sends a single Int16; returns the remote status or 0 on failure.
            s_2079 UPCmd = new s_2079();

            UPCmd.Init();

            UPCmd.yaxley_Data = yaxley;

            if (!NCTrtClient.Client.TransferData<s_2079>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte GetMchOn()
        {
            // Parameterless query; 0 on a failed transfer.
            s_2080 UPCmd = new s_2080();

            UPCmd.Init();

            if (!NCTrtClient.Client.TransferData<s_2080>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte GetNcReady()
        {
            // Same pattern as GetMchOn: 0 if the transfer fails.
            s_2081 UPCmd = new s_2081();

            UPCmd.Init();

            if (!NCTrtClient.Client.TransferData<s_2081>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static Int32 GetNcKbReady()
        {
            // Returns Int32 rather than byte, but the fallback on failure is still 0.
            s_2082 UPCmd = new s_2082();

            UPCmd.Init();

            if (!NCTrtClient.Client.TransferData<s_2082>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static bool SetBeepWave_API(byte[] iData, Int32 iLength)
        {
            // Sends iLength together with the iData array, then copies the first iLength bytes of
            // the command's array back into iData one element at a time.
            s_2083 UPCmd = new s_2083();

            UPCmd.Init();

            UPCmd.iData_Data = iData;

            UPCmd.iLength_Data = iLength;

            if (!NCTrtClient.Client.TransferData<s_2083>(ref UPCmd))
                return false;

            // Both arrays must hold at least iLength bytes or this loop throws
            // IndexOutOfRangeException. Example: iLength 4 copies indices 0 to 3; an iLength of 0
            // or less copies nothing. On a failed transfer the loop is skipped and iData keeps its
            // contents.
            for (int i = 0; i < iLength; i++)
                iData[i] = UPCmd.iData_Data[i];

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static void PlayBeep()
        {
            // Parameterless command whose transfer result is discarded.
            s_2084 UPCmd = new s_2084();

            UPCmd.Init();

            NCTrtClient.Client.TransferData<s_2084>(ref UPCmd);
        }
        //--------------------------------------------
        public static void SetBeepEnable_API(bool enable)
        {
            // enable is sent and the transfer result is discarded.
            s_2085 UPCmd = new s_2085();

            UPCmd.Init();

            UPCmd.enable_Data = enable;

            NCTrtClient.Client.TransferData<s_2085>(ref UPCmd);
        }
        //--------------------------------------------
        public static byte GetECatSlaveNum(ref Int32 num, ref HwTypes hwtype)
        {
            // num and hwtype are both sent in and read back.
            s_2086 UPCmd = new s_2086();

            UPCmd.Init();

            UPCmd.num_Data = num;

            UPCmd.hwtype_Data = hwtype;

            // Failure here sets num to 0 and returns 1, unlike most methods in this class, which
            // return 0; hwtype keeps its input value.
            if (!NCTrtClient.Client.TransferData<s_2086>(ref UPCmd))
            {
                num = 0;
                return 1;
            }


            hwtype = UPCmd.hwtype_Data;

            num = UPCmd.num_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte GetECatSlave(ref SlaveInfo tslDes, Int32 i)
        {
            // tslDes is a SlaveInfo passed by ref, sent in whole and replaced whole with the
            // command's value after a successful transfer; i is sent alongside it.
            s_2087 UPCmd = new s_2087();

            UPCmd.Init();

            UPCmd.tslDes_Data = tslDes;

            UPCmd.i_Data = i;

            if (!NCTrtClient.Client.TransferData<s_2087>(ref UPCmd))
                return 0;


            tslDes = UPCmd.tslDes_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static void SetXmlRdy()
        {
            // Parameterless command whose transfer result is discarded.
            s_2088 UPCmd = new s_2088();

            UPCmd.Init();

            NCTrtClient.Client.TransferData<s_2088>(ref UPCmd);
        }
        //--------------------------------------------
        public static byte GetInfoRdy()
        {
            // 0 on a failed transfer, the same as a remote 0.
            s_2089 UPCmd = new s_2089();

            UPCmd.Init();

            if (!NCTrtClient.Client.TransferData<s_2089>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetFmmu(ref byte[] data, Int32 fmid, Int32 slidx)
        {
            // After a successful transfer the caller's data variable is reassigned to whatever
            // array the command then holds; on failure it is left as it was and 0 is returned.
            s_2090 UPCmd = new s_2090();

            UPCmd.Init();

            UPCmd.data_Data = data;

            UPCmd.fmid_Data = fmid;

            UPCmd.slidx_Data = slidx;

            if (!NCTrtClient.Client.TransferData<s_2090>(ref UPCmd))
                return 0;

            data = UPCmd.data_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetSm(ref byte[] data, Int32 smid, Int32 slidx, Int32 fmmu)
        {
            // Same exchange as SetFmmu with smid and fmmu in place of fmid. The fields are filled
            // in a different order from the parameter list, which does not matter because all are
            // set before the transfer.
            s_2091 UPCmd = new s_2091();

            UPCmd.Init();

            UPCmd.data_Data = data;

            UPCmd.smid_Data = smid;

            UPCmd.fmmu_Data = fmmu;

            UPCmd.slidx_Data = slidx;

            if (!NCTrtClient.Client.TransferData<s_2091>(ref UPCmd))
                return 0;

            data = UPCmd.data_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetEntry(Int32 type, Int32 idx, UInt32 idxAddr, UInt32 smNum, UInt32 addr, Int32 slave)
        {
            // All six values are input only; 0 on a failed transfer.
            s_2092 UPCmd = new s_2092();

            UPCmd.Init();

            UPCmd.type_Data = type;

            UPCmd.idx_Data = idx;

            UPCmd.idxAddr_Data = idxAddr;

            UPCmd.smNum_Data = smNum;

            UPCmd.addr_Data = addr;

            UPCmd.slave_Data = slave;

            if (!NCTrtClient.Client.TransferData<s_2092>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static Int32 GetECatErr(Int32 sl, Int32 ch)
        {
            // sl and ch are sent as given; 0 on a failed transfer.
            s_2093 UPCmd = new s_2093();

            UPCmd.Init();

            UPCmd.sl_Data = sl;

            UPCmd.ch_Data = ch;

            if (!NCTrtClient.Client.TransferData<s_2093>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }

        //--------------------------------------------
        public static byte SetECatMemX(Int32 sl, Int32 addr, Int32 len, ref byte[] data)
        {
            // Failure returns 0xFF here and in GetECatMemX rather than 0. len is sent separately
            // from data, and nothing on this side checks it against data.Length.
            s_2094 UPCmd = new s_2094();

            UPCmd.Init();

            UPCmd.sl_Data = sl;

            UPCmd.addr_Data = addr;

            UPCmd.len_Data = len;

            UPCmd.data_Data = data;

            if (!NCTrtClient.Client.TransferData<s_2094>(ref UPCmd))
                return 0xFF;

            // data is reassigned to the command's array only after success.
            data = UPCmd.data_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte GetECatMemX(Int32 sl, Int32 addr, Int32 len, ref byte[] data)
        {
            // Same fields and fallback as SetECatMemX, sent through a different command type.
            s_2095 UPCmd = new s_2095();

            UPCmd.Init();

            UPCmd.sl_Data = sl;

            UPCmd.addr_Data = addr;

            UPCmd.len_Data = len;

            UPCmd.data_Data = data;

            if (!NCTrtClient.Client.TransferData<s_2095>(ref UPCmd))
                return 0xFF;

            data = UPCmd.data_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static void SetECatTime(Int32 slave, Int32 idx, Int32 value)
        {
            // All three values are sent and the transfer result is discarded.
            s_2096 UPCmd = new s_2096();

            UPCmd.Init();

            UPCmd.slave_Data = slave;

            UPCmd.idx_Data = idx;

            UPCmd.value_Data = value;

            NCTrtClient.Client.TransferData<s_2096>(ref UPCmd);
        }
        //--------------------------------------------
        public static void GetECatInp(ref byte data, Int32 num, Int32 len, byte inp)
        {
            // data is a single byte by ref, not an array, even though num and len are also sent.
            // It is overwritten only after a successful transfer; on failure the method returns
            // silently.
            s_2097 UPCmd = new s_2097();

            UPCmd.Init();

            UPCmd.data_Data = data;

            UPCmd.num_Data = num;

            UPCmd.len_Data = len;

            UPCmd.inp_Data = inp;


            if (!NCTrtClient.Client.TransferData<s_2097>(ref UPCmd))
                return;

            data = UPCmd.data_Data;
        }
        //--------------------------------------------
        public static void ECatRestart()
        {
            // Parameterless command; the transfer result is discarded.
            s_2098 UPCmd = new s_2098();

            UPCmd.Init();

            NCTrtClient.Client.TransferData<s_2098>(ref UPCmd);
        }
        //--------------------------------------------
        public static void ECatInit()
        {
            // Parameterless command; the transfer result is discarded, so the caller gets no
            // confirmation.
            s_2099 UPCmd = new s_2099();

            UPCmd.Init();

            NCTrtClient.Client.TransferData<s_2099>(ref UPCmd);
        }
        //--------------------------------------------
        public static void ECatScan()
        {
            // Like ECatInit, nothing reports whether the request went through.
            s_2100 UPCmd = new s_2100();

            UPCmd.Init();

            NCTrtClient.Client.TransferData<s_2100>(ref UPCmd);
        }
        //--------------------------------------------
        public static byte GetECatDriveData(Int32 drvidx, Int32 message, ref float data)
        {
            // data is a float sent in and read back; on failure 0 is returned and data keeps its
            // input.
            s_2101 UPCmd = new s_2101();

            UPCmd.Init();

            UPCmd.drvidx_Data = drvidx;

            UPCmd.message_Data = message;

            UPCmd.data_Data = data;



            if (!NCTrtClient.Client.TransferData<s_2101>(ref UPCmd))
                return 0;

            data = UPCmd.data_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static void ECatSlaveMode(Int32 idx, byte data)
        {
            // idx and data are sent and the transfer result is discarded.
            s_2102 UPCmd = new s_2102();

            UPCmd.Init();

            UPCmd.idx_Data = idx;

            UPCmd.data_Data = data;

            NCTrtClient.Client.TransferData<s_2102>(ref UPCmd);
        }
        //--------------------------------------------
        public static void ECatSlaveSmData(Int32 slid, Int32 smid, ref byte[] data, Int32 offset, Int32 len)
        {
            // Although void, this checks the transfer result, but only to decide whether to
            // reassign data; offset and len are sent as given, with no check against data.Length
            // here.
            s_2103 UPCmd = new s_2103();

            UPCmd.Init();

            UPCmd.slid_Data = slid;

            UPCmd.smid_Data = smid;

            UPCmd.data_Data = data;

            UPCmd.offset_Data = offset;

            UPCmd.len_Data = len;

            if (!NCTrtClient.Client.TransferData<s_2103>(ref UPCmd))
                return;


            data = UPCmd.data_Data;
        }
        //--------------------------------------------
        public static void ECatGetSlaveSmData(Int32 slid, Int32 smid, ref byte[] data, Int32 offset, Int32 len)
        {
            // Same fields and copy-back rule as ECatSlaveSmData, through a different command type.
            s_2104 UPCmd = new s_2104();

            UPCmd.Init();

            UPCmd.slid_Data = slid;

            UPCmd.smid_Data = smid;

            UPCmd.data_Data = data;

            UPCmd.offset_Data = offset;

            UPCmd.len_Data = len;

            if (!NCTrtClient.Client.TransferData<s_2104>(ref UPCmd))
                return;

            data = UPCmd.data_Data;
        }
        //--------------------------------------------
        public static byte ECatMailRq(ref byte[] data, Int32 slidx, Int32 len, byte mailType)
        {
            // data goes in and is reassigned from the command after success; slidx, len and
            // mailType are input only. Returns 0 on failure.
            s_2105 UPCmd = new s_2105();

            UPCmd.Init();

            UPCmd.data_Data = data;

            UPCmd.slidx_Data = slidx;

            UPCmd.len_Data = len;

            UPCmd.mailType_Data = mailType;

            if (!NCTrtClient.Client.TransferData<s_2105>(ref UPCmd))
                return 0;

            data = UPCmd.data_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte ECatMailRead(ref byte[] data, ref Int32 state, Int32 len, Int32 slidx)
        {
            // data and state are both in-out and both replaced only after a successful transfer;
            // len and slidx are input only.
            s_2106 UPCmd = new s_2106();

            UPCmd.Init();

            UPCmd.data_Data = data;

            UPCmd.state_Data = state;

            UPCmd.len_Data = len;

            UPCmd.slidx_Data = slidx;

            if (!NCTrtClient.Client.TransferData<s_2106>(ref UPCmd))
                return 0;

            data = UPCmd.data_Data;

            state = UPCmd.state_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static void ECatRstMail()
        {
            // Parameterless command; the transfer result is discarded.
            s_2107 UPCmd = new s_2107();

            UPCmd.Init();

            NCTrtClient.Client.TransferData<s_2107>(ref UPCmd);
        }
        //--------------------------------------------
        public static byte ECatKeybBeep(Int32 idx)
        {
            // idx is sent; 0 on a failed transfer.
            s_2108 UPCmd = new s_2108();

            UPCmd.Init();

            UPCmd.idx_Data = idx;

            if (!NCTrtClient.Client.TransferData<s_2108>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte ECatGetSlData(ref byte[] data, Int32 len, Int32 slidx, Int32 dataType)
        {
            // Same in-out handling of data as ECatMailRq, with dataType sent alongside; 0 on
            // failure.
            s_2109 UPCmd = new s_2109();

            UPCmd.Init();

            UPCmd.data_Data = data;

            UPCmd.len_Data = len;

            UPCmd.slidx_Data = slidx;

            UPCmd.dataType_Data = dataType;

            if (!NCTrtClient.Client.TransferData<s_2109>(ref UPCmd))
                return 0;

            data = UPCmd.data_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static void ECatGetStatus(ref EcatStates stat, ref bool err)
        {
            // stat and err are overwritten only on success. On failure the method returns
            // silently, so the caller sees its own incoming values.
            s_2110 UPCmd = new s_2110();

            UPCmd.Init();

            UPCmd.stat_Data = stat;

            UPCmd.err_Data = err;

            if (!NCTrtClient.Client.TransferData<s_2110>(ref UPCmd))
                return;

            stat = UPCmd.stat_Data;

            err = UPCmd.err_Data;
        }
        //--------------------------------------------
        public static void ECatSetStatus(EcatStates stat, bool errClr)
        {
            // stat and errClr are sent and the transfer result is discarded.
            s_2111 UPCmd = new s_2111();

            UPCmd.Init();

            UPCmd.stat_Data = stat;

            UPCmd.errClr_Data = errClr;

            NCTrtClient.Client.TransferData<s_2111>(ref UPCmd);
        }
        //--------------------------------------------
        public static bool ECatSoERdRq(Int32 slidx, byte attr, UInt16 idn)
        {
            // Input-only request; false on a failed transfer, the same as a remote false.
            s_2112 UPCmd = new s_2112();

            UPCmd.Init();

            UPCmd.slidx_Data = slidx;

            UPCmd.attr_Data = attr;

            UPCmd.idn_Data = idn;

            if (!NCTrtClient.Client.TransferData<s_2112>(ref UPCmd))
                return false;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static bool ECatSoEWrRq(Int32 slidx, bool cmnd, byte attr, UInt16 idn, Int16 dLen, ref byte[] data)
        {
            // cmnd, attr, idn and dLen are input only, while data is sent and then reassigned from
            // the command after success; false on failure.
            s_2113 UPCmd = new s_2113();

            UPCmd.Init();

            UPCmd.slidx_Data = slidx;

            UPCmd.cmnd_Data = cmnd;

            UPCmd.attr_Data = attr;

            UPCmd.idn_Data = idn;

            UPCmd.dLen_Data = dLen;

            UPCmd.data_Data = data;

            if (!NCTrtClient.Client.TransferData<s_2113>(ref UPCmd))
                return false;

            data = UPCmd.data_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static bool ECatSoEGetMail(Int32 slidx, ref Int32 state, ref byte attr, ref UInt16 IDN, ref Int16 dLen, ref bool err, ref byte[] data)
        {
            // All six ref parameters are sent in with their current values and slidx selects the
            // slave.
            s_2114 UPCmd = new s_2114();

            UPCmd.Init();

            UPCmd.slidx_Data = slidx;

            UPCmd.state_Data = state;

            UPCmd.attr_Data = attr;

            UPCmd.IDN_Data = IDN;

            UPCmd.dLen_Data = dLen;

            UPCmd.err_Data = err;

            UPCmd.data_Data = data;

            if (!NCTrtClient.Client.TransferData<s_2114>(ref UPCmd))
                return false;

            // The copy-back runs only after a successful transfer; on failure false is returned
            // and all six ref parameters keep their inputs.
            state = UPCmd.state_Data;
            attr = UPCmd.attr_Data;

            IDN = UPCmd.IDN_Data;
            dLen = UPCmd.dLen_Data;
            err = UPCmd.err_Data;
            data = UPCmd.data_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static bool GetHwTemperature(ref byte cpuTemp, ref byte sysTemp)
        {
            // Both temperatures are single bytes, sent in and replaced after success; on failure
            // false is returned and both are unchanged.
            s_2115 UPCmd = new s_2115();

            UPCmd.Init();

            UPCmd.cpuTemp_Data = cpuTemp;

            UPCmd.sysTemp_Data = sysTemp;

            if (!NCTrtClient.Client.TransferData<s_2115>(ref UPCmd))
                return false;

            cpuTemp = UPCmd.cpuTemp_Data;

            sysTemp = UPCmd.sysTemp_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static void ECatSetDcSync(Int32 slid, Int32 idx, Int32 data)
        {
            // All three values are sent and the transfer result is discarded.
            s_2116 UPCmd = new s_2116();

            UPCmd.Init();

            UPCmd.slid_Data = slid;

            UPCmd.idx_Data = idx;

            UPCmd.data_Data = data;

            NCTrtClient.Client.TransferData<s_2116>(ref UPCmd);
        }
        //--------------------------------------------
        public static byte GetPrmd(Int32 Index, ref Double Value)
        {
            // Reads a double by Index. Value is sent in, then overwritten only when the transfer
            // succeeds; 0 on failure.
            s_2117 UPCmd = new s_2117();

            UPCmd.Init();

            UPCmd.Index_Data = Index;

            UPCmd.Value_Data = Value;

            if (!NCTrtClient.Client.TransferData<s_2117>(ref UPCmd))
                return 0;

            Value = UPCmd.Value_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetPrmd(Int32 Index, Double Value)
        {
            // Write counterpart of GetPrmd; 0 on a failed transfer.
            s_2118 UPCmd = new s_2118();

            UPCmd.Init();

            UPCmd.Index_Data = Index;

            UPCmd.Value_Data = Value;

            if (!NCTrtClient.Client.TransferData<s_2118>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte GetPrmi64(Int32 Index, ref Int64 Value)
        {
            // Int64 version of GetPrmd, with the same in-out handling of Value and the same 0
            // fallback.
            s_2119 UPCmd = new s_2119();

            UPCmd.Init();

            UPCmd.Index_Data = Index;

            UPCmd.Value_Data = Value;

            if (!NCTrtClient.Client.TransferData<s_2119>(ref UPCmd))
                return 0;

            Value = UPCmd.Value_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetPrmi64(Int32 Index, Int64 Value)
        {
            // Write counterpart of GetPrmi64; 0 on failure.
            s_2120 UPCmd = new s_2120();

            UPCmd.Init();

            UPCmd.Index_Data = Index;

            UPCmd.Value_Data = Value;

            if (!NCTrtClient.Client.TransferData<s_2120>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte GetPrmb(
            Int32 Index,
            ref byte Value,
            Int32 ArrayIndex)
        {
            // byte version that also sends ArrayIndex. Value is replaced only after a successful
            // transfer.
            s_2121 UPCmd = new s_2121();

            UPCmd.Init();

            UPCmd.Index_Data = Index;

            UPCmd.Value_Data = Value;

            UPCmd.ArrayIndex_Data = ArrayIndex;

            if (!NCTrtClient.Client.TransferData<s_2121>(ref UPCmd))
                return 0;

            Value = UPCmd.Value_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetPrmb(Int32 Index,
            byte Value,
            Int32 ArrayIndex)
        {

            // Write counterpart of GetPrmb with the same Index and ArrayIndex pair; 0 on failure.
            s_2122 UPCmd = new s_2122();

            UPCmd.Init();

            UPCmd.Index_Data = Index;

            UPCmd.Value_Data = Value;

            UPCmd.ArrayIndex_Data = ArrayIndex;

            if (!NCTrtClient.Client.TransferData<s_2122>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte lSym(ref UInt32 number, ref UInt32 idx, Int32 nb)
        {
            // number and idx are both sent in and read back, while nb is input only; on failure 0
            // is returned and both ref values are unchanged.
            s_2123 UPCmd = new s_2123();

            UPCmd.Init();

            UPCmd.number_Data = number;

            UPCmd.idx_Data = idx;

            UPCmd.nb_Data = nb;

            if (!NCTrtClient.Client.TransferData<s_2123>(ref UPCmd))
                return 0;

            number = UPCmd.number_Data;

            idx = UPCmd.idx_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static void SetPlcFlag()
        {
            // Parameterless command; the transfer result is discarded.
            s_2124 UPCmd = new s_2124();

            UPCmd.Init();

            NCTrtClient.Client.TransferData<s_2124>(ref UPCmd);
        }
        //--------------------------------------------
        public static byte SetComp(
            Int32 Index,
            float Value)
        {
            // Index and a float Value are input only; 0 on a failed transfer.
            s_2125 UPCmd = new s_2125();

            UPCmd.Init();

            UPCmd.Index_Data = Index;

            UPCmd.Value_Data = Value;

            if (!NCTrtClient.Client.TransferData<s_2125>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static byte SetComp3D(
            Int32 Ch,
            Int32 X,
            Int32 Y,
            Int32 Z,
            RtInterface.point3D Value)
        {
            // Ch, X, Y and Z are sent as given together with the point3D Value; 0 on a failed
            // transfer.
            s_2126 UPCmd = new s_2126();

            UPCmd.Init();

            UPCmd.Ch_Data = Ch;

            UPCmd.X_Data = X;

            UPCmd.Y_Data = Y;

            UPCmd.Z_Data = Z;

            UPCmd.Value_Data = Value;

            if (!NCTrtClient.Client.TransferData<s_2126>(ref UPCmd))
                return 0;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static bool GetServerIsRun(ref bool oData)
        {
            // oData travels in the command's oValue_Data field, whose name differs from the
            // parameter's, and is read back from it only after success.
            s_2127 UPCmd = new s_2127();

            UPCmd.Init();

            UPCmd.oValue_Data = oData;

            if (!NCTrtClient.Client.TransferData<s_2127>(ref UPCmd))
                return false;


            oData = UPCmd.oValue_Data;

            return UPCmd.Return_Data;
        }
        //--------------------------------------------
        public static bool SetServerIsRun(bool iNewVal)
        {
            // iNewVal is the only input, and Return_Data carries the remote result.
            s_2128 UPCmd = new s_2128();

            UPCmd.Init();

            UPCmd.iNewVal_Data = iNewVal;

            // A failed transfer returns false, the same as the other bool calls here.
            if (!NCTrtClient.Client.TransferData<s_2128>(ref UPCmd))
                return false;

            return UPCmd.Return_Data;
        }
    }
}
