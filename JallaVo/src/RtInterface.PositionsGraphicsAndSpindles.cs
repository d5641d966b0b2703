using NCTlib;

namespace JallaVo
{
    using System;
    using System.Collections.Generic;
    using JallaVo.ZalvaRen;
    using NCTlib;

    /// <summary>
    /// This Class is an interface to the real time library (NCTrt i.e. RtIf.cs )
    /// 
    /// </summary>
    public partial class RtInterface
    {
        /// <summary>
        /// Clear and start PLC send mail slot
        /// This command requires the use of server
        /// </summary>
        public static void ECatRstMail()
        {
            // Each call below goes through the same switch. In client mode the remote client is
            // used, otherwise the local library.
            if (Config.HMIClientMode)
            {
                NCTrtlibRemote.ECatRstMail();
            }
            else
            {
                NCTrtlibDLL.ECatRstMail();
            }
        }
       
        /// <summary>
        /// Ask to do beep
        /// This command requires the use of server
        /// </summary>
        /// <param name="idx">Keyb index</param>
        /// <returns>True if succesful</returns>
        public static Byte ECatKeybBeep(int idx)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.ECatKeybBeep(idx);
            }
            else
            {
                return NCTrtlibDLL.ECatKeybBeep(idx);
            }
        }
        /// <summary>
        /// Attempts to read basis Slave information from slave according its index
        /// </summary>
        /// <param name="data">Data as byte</param>
        /// <param name="len">Length of data</param>
        /// <param name="slidx">Slave index</param>
        /// <param name="dataType">Trans type</param>
        public static Byte ECatGetSlData(ref Byte[] data, int len, int slidx, int dataType)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.ECatGetSlData(ref data, len, slidx, dataType);
            }
            else
            {
                // The managed array is copied to unmanaged memory and copied back after the call,
                // so whatever the library writes arrives in data. The buffer is sized from
                // data.Length, not len, so data must be at least as large as the library writes.
                // If the native call throws, FreeHGlobal is skipped and the block leaks.
                System.IntPtr pData = System.Runtime.InteropServices.Marshal.AllocHGlobal(data.Length);
                System.Runtime.InteropServices.Marshal.Copy(data, 0, pData, data.Length);
                Byte res = NCTrtlibDLL.ECatGetSlData(pData, len, slidx, dataType);
                System.Runtime.InteropServices.Marshal.Copy(pData, data, 0, data.Length);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(pData);
                return res;
            }
        }

        /// <summary>
        /// Returns master state and error flag
        /// ECatStates = (No_Change = 0, stINIT = 1, stBootstrap = 2, stPreOP = 3, stSafeOP = 5, stOP = 7)
        /// </summary>
        /// <param name="stat">EcatState</param>
        /// <param name="err">Error</param>
        public static void ECatGetStatus(ref EcatStates stat, ref bool err)
        {
            if (Config.HMIClientMode)
            {
                NCTrtlibRemote.ECatGetStatus(ref stat, ref err);
            }
            else
            {
                NCTrtlibDLL.ECatGetStatus(ref stat, ref err);
            }
        }
               
        /// <summary>
        /// Sets master status and/or clears error flag
        /// ECatStates = (No_Change = 0, stINIT = 1, stBootstrap = 2, stPreOP = 3, stSafeOP = 5, stOP = 7)
        /// </summary>
        /// <param name="stat">EcatState</param>
        /// <param name="errClr">Error</param>
        public static void ECatSetStatus(EcatStates stat, bool errClr)
        {
            if (Config.HMIClientMode)
            {
                NCTrtlibRemote.ECatSetStatus(stat, errClr);
            }
            else
            {
                NCTrtlibDLL.ECatSetStatus(stat, errClr);
            }
        }

        /// <summary>
        /// Read SoE from slave according its index
        /// Transaction access via CoE mailbox function 
        /// or EoE mailbox function or VendorSpecific mailbox function
        /// </summary>
        /// <param name="slidx">Slave index</param>
        /// <param name="attr">Sdo command type</param>
        /// <param name="idn">IDN number</param>
        public static bool ECatSoERdRq(int slidx, byte attr, ushort idn)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.ECatSoERdRq(slidx, attr, idn);
            }
            else
            {
                return NCTrtlibDLL.ECatSoERdRq(slidx, attr, idn);
            }
        }

        /// <summary>
        /// Write SoE to slave according its index
        /// Transaction access via CoE mailbox function or EoE mailbox function
        /// </summary>
        /// <param name="slidx">Slave index</param>
        /// <param name="cmnd">sio command enable</param>
        /// <param name="attr">Sdo command type</param>
        /// <param name="idn">IDN number</param>
        /// <param name="dLen">Data length</param>
        /// <param name="data">Data as array</param>
        /// <example>
        /// <![CDATA[
        /// Byte[] newData = new Byte[2];
        /// RtInterface.ECatSoEWrRq(idx, true, 0, (UInt16)tryes, 1, ref newData);
        /// ]]>
        /// </example>
        public static bool ECatSoEWrRq(int slidx, bool cmnd, byte attr, ushort idn, short dLen, ref byte[] data)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.ECatSoEWrRq(slidx, cmnd, attr, idn, dLen, ref data);
            }
            else
            {
                // Same copy-in, copy-back pattern. The whole array is copied back, so the caller
                // sees any bytes the library changed beyond dLen.
                System.IntPtr pData = System.Runtime.InteropServices.Marshal.AllocHGlobal(data.Length);
                System.Runtime.InteropServices.Marshal.Copy(data, 0, pData, data.Length);
                Boolean res = NCTrtlibDLL.ECatSoEWrRq(slidx, cmnd, attr, idn, dLen, pData);
                System.Runtime.InteropServices.Marshal.Copy(pData, data, 0, data.Length);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(pData);
                return res;
            }
        }

        /// <summary>
        /// Get SoE mail according to transaction index and register the mail has been read
        /// </summary>
        /// <param name="slidx">Slave index</param>
        /// <param name="state">State</param>
        /// <param name="attr">Attr</param>
        /// <param name="IDN">IDN</param>
        /// <param name="dLen">Data length</param>
        /// <param name="err">Error</param>
        /// <param name="data">Data oArray</param>
        public static bool ECatSoEGetMail(int slidx, ref int state, ref byte attr, ref ushort IDN, ref short dLen, ref bool err, ref byte[] data)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.ECatSoEGetMail(slidx, ref state, ref attr, ref IDN, ref dLen, ref err, ref data);
            }
            else
            {
                // The array is copied in before the call, so the received mail overwrites it. data
                // must be large enough for the longest mail expected.
                System.IntPtr pData = System.Runtime.InteropServices.Marshal.AllocHGlobal(data.Length);
                System.Runtime.InteropServices.Marshal.Copy(data, 0, pData, data.Length);
                Boolean res = NCTrtlibDLL.ECatSoEGetMail(slidx, ref state, ref attr, ref IDN, ref dLen, ref err, pData);
                System.Runtime.InteropServices.Marshal.Copy(pData, data, 0, data.Length);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(pData);
                return res;
            }
        }
        /// <summary>
        /// Set register according its slave and register index
        /// Note - Use with attention
        /// </summary>
        /// <param name="slid">Slave index</param>
        /// <param name="idx">Slave register index</param>
        /// <param name="data">data as unsigned integer</param>
        public static void ECatSetDcSync(int slid, int idx, int data)
        {
            if (Config.HMIClientMode)
            {
                NCTrtlibRemote.ECatSetDcSync(slid, idx, data);
            }
            else
            {
                NCTrtlibDLL.ECatSetDcSync(slid, idx, data);
            }
        }
        /// <summary>
        /// Read all frame counter from buffer and reset onboard counters
        /// </summary>
        /// <param name="frnum">Frame numner</param>
        /// <param name="frCnt">Frame counter</param>
        /// <returns>bool</returns> 
        public static bool ECatGetFrameCnt(int frnum, ref FrameCounter frCnt)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.ECatGetFrameCnt(frnum, ref frCnt);
            }
            else
            {
                return NCTrtlibDLL.ECatGetFrameCnt(frnum, ref frCnt);
            }
        }

        /// <summary>
        /// Get Synchronous diagnostic read from frame buffer and clear frame buffer
        /// </summary>
        /// <param name="diagN">Diag instance</param>
        /// <returns>int</returns> 
        public static int ECatGetSyncDiagn(ref DcDiagnostic diagN)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.ECatGetSyncDiagn(ref diagN);
            }
            else
            {
                return NCTrtlibDLL.ECatGetSyncDiagn(ref diagN);
            }
        
        }
        /// <summary>
        /// Set master SoE access, the slave accordingly the correct master accesses
        /// </summary>
        /// <param name="inpFlag">Parameter value of the input</param>
        /// <param name="inpIDN">IDN</param>
        /// <param name="inpAttr">SDO ACCESS ATTRIBUTE WRITE access = 0 Read access = bit2 (4)</param>
        /// <param name="data">Data 8 bytes blocks</param>
        /// <param name="indChNr">Channel requesting the block</param>
        /// <param name="slidx">Slave index</param>
        /// <returns>Address of transaction as byte</returns>
        public static Byte ECatNewSoEInitCmd(UInt16 inpFlag, UInt16 inpIDN, UInt32 inpAttr, ref Byte[] data, Byte indChNr, int slidx)
        {
            // This call always goes to the local library, even in client mode, because there is no
            // remote branch.
            System.IntPtr pData = System.Runtime.InteropServices.Marshal.AllocHGlobal(data.Length);
            System.Runtime.InteropServices.Marshal.Copy(data, 0, pData, data.Length);
            Byte res = NCTrtlibDLL.ECatNewSoEInitCmd(inpFlag, inpIDN, inpAttr, pData, indChNr, slidx);
            System.Runtime.InteropServices.Marshal.Copy(pData, data, 0, data.Length);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(pData);
            return res;
        }
        /// <summary>
        /// Static method - Sets the ControlWord
        /// </summary>
        /// <example>
        /// <![CDATA[
        ///rtPWRM.PWRM_ControlWord(_CURREADERON);
        /// 
        /// ]]>
        /// </example>
        /// <param name="iCtrl">Control Word</param>  
        public static PWRRESULT PWRM_ControlWord(PWRCTRLW iCtrl)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.PWRM_ControlWord(iCtrl);
            }
            else
            {
                return NCTrtlibDLL.PWRM_ControlWord(iCtrl);
            }

        }
        /// <summary>
        /// Static method - Gets the averaged and filtered  Power data
        /// </summary>
        /// <example>
        /// <![CDATA[
        ///PWRRESULT res=rtPWRM.PWRM_GetSamples(ref data, ref index);
        /// 
        /// ]]>
        /// </example>
        /// <param name="oData">Data of Power</param>
        /// <param name="oIndex">Sample Index</param>
        public static PWRRESULT PWRM_GetSamples(ref PWRDATA oData, ref UInt32 oIndex)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.PWRM_GetSamples(ref oData, ref oIndex);
            }
            else
            {
                return NCTrtlibDLL.PWRM_GetSamples(ref oData, ref oIndex);
            }
        }
        /// <summary>
        /// Static method - Gets status Word
        /// </summary>
        /// <example>
        /// <![CDATA[
        ///PWRRESULT res=rtPWRM.PWRM_GetStatus(ref rdmutex, ref wrmutex);
        /// 
        /// ]]>
        /// </example>
        /// <param name="oRdMut">Rd mutex index</param>
        /// <param name="oWrMut">Wr mutex index</param>
        public static PWRRESULT PWRM_GetStatus(ref UInt32 oRdMut, ref UInt32 oWrMut)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.PWRM_GetStatus(ref oRdMut, ref oWrMut);
            }
            else
            {
                return NCTrtlibDLL.PWRM_GetStatus(ref oRdMut, ref oWrMut);
            }
        }
        /// <summary>
        /// Static method - Gets average time in ns
        /// </summary>
        /// <example>
        /// <![CDATA[
        ///PWRRESULT res=rtPWRM.PWRM_GetTime(PWRM_GET.PWRTIME.PWR_AVR, ref val);
        /// 
        /// ]]>
        /// </example>
        /// <param name="iMode">Mode of power</param>
        /// <param name="oTime">Time in ns</param>
        public static PWRRESULT PWRM_GetTime(PWRTIME iMode, ref Int64 oTime)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.PWRM_GetTime(iMode, ref oTime);
            }
            else
            {
                return NCTrtlibDLL.PWRM_GetTime(iMode, ref oTime);
            }
        }
        /// <summary>
        /// Static method - Gets the power value
        /// </summary>
        /// <example>
        /// <![CDATA[
        /// PWRRESULT res=rtPWRM.PWRM_Value(PWRM_GET.PWRVAL.PWR_MIN, ref fval);
        /// ]]>
        /// </example>
        /// <param name="iType">Value type</param>
        /// <param name="oVal">Value</param>
        public static PWRRESULT PWRM_Value(PWRVAL iType, ref float oVal)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtlibRemote.PWRM_Value(iType, ref oVal);
            }
            else
            {
                return NCTrtlibDLL.PWRM_Value(iType, ref oVal);
            }
        }
        /// <summary>
        /// Get the number of axes assigned to a specific channel
        /// </summary>
        /// <param name="ch">Channel</param>
        /// <returns>Number oif axes </returns>
        public static int GetAxisNumber(int ch)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.GetAxisNumber(ch);
            }
            else
            {
                return NCTrtchDLL.GetAxisNumber(ch);
            }
        }

        /// <summary>
        /// Get the axis number for a specific Channel
        /// </summary>
        /// <param name="ch">Channel Index</param>
        /// <param name="Ax">Axis Index</param>
        /// <param name="p">Axis Number</param>
        public static void GetAxisProp(int ch, int Ax, ref int p)
        {
            if (Config.HMIClientMode)
            {
                NCTrtchRemote.GetAxisProp(ch, Ax, ref p);
            }
            else
            {
                NCTrtchDLL.GetAxisProp(ch, Ax, ref p);
            }
        }

        /// <summary>
        /// Gets true if one or more axis where changed by a 
        /// PLC command
        /// </summary>
        /// <param name="ch">Channel to get the axis changed</param>
        /// <returns>true if one or more axis grow up</returns>
        public static bool GetAxisChange(int ch)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.GetAxisChange(ch);
            }
            else
            {
                return NCTrtchDLL.GetAxisChange(ch);
            }
        }

        /// <summary>
        /// Get the Axis position(offsets) and remaind 
        /// of a given axis. All position is real world
        /// </summary>
        /// <param name="ax">Global axis index </param>
        /// <param name="p">Structure of position</param>
        /// <returns>Gets 1 if ok. Otherwise 0 on</returns>
        public static byte GetOffsetsAndRemaind(int ax, ref tAxOffs p)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.GetOffsetsAndRemaind(ax, ref p);
            }
            else
            {
                return NCTrtchDLL.GetOffsetsAndRemaind(ax, ref p);
            }
        }
        /// <summary>
        /// Refresh the Posiotns
        /// </summary>
        public static void RefreshPos()
        {
            // A single struct is reused for every axis. AxOffs[i] is only replaced when the read
            // succeeds, so a failed read keeps the previous values.
            tAxOffs os = new tAxOffs();
            for (int i = 0; i < Config.NumberOfAxes; i++)
            {
                if (ArrayAxisUsed[i])
                {
                    if (Convert.ToBoolean(GetOffsetsAndRemaind(i, ref os)))
                    {
                        AxOffs[i] = os;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Global axis index from the local axis number the Firmware reads
        /// </summary>
        /// <param name="LocalAxisNumber">Local axis number</param>
        /// <param name="channelIndex">Channel index from 0 to NumberOfChannels</param>
        /// <returns>Global axis index</returns>
        public static int CalGlobalAxisIndex(int LocalAxisNumber, int channelIndex)
        {
            int AxisIndex = -1;
            // Returns -1 for a negative local number, an unknown channel, or a local number past
            // the channel's list. A negative channelIndex is not checked and throws.
            if (LocalAxisNumber > -1 && ChannelAxisList.Count > channelIndex && ChannelAxisList[channelIndex].Count > LocalAxisNumber)
            {
                AxisIndex = ChannelAxisList[channelIndex][LocalAxisNumber];
            }
            return AxisIndex;
        }

        /// <summary>
        /// Returns the local axis index of a global axis number in a channel
        /// </summary>
        /// <param name="globalAxisNumber">Axis Number</param>
        /// <param name="channelIndex">Channel Index</param>
        /// <returns>local axis number</returns>
        public static int CalLocalAxisIndexFromGlobal(int globalAxisNumber, int channelIndex)
        {
            int AxisIndex = -1;
            if (globalAxisNumber > -1 && ChannelAxisList.Count > channelIndex)
            {
                // IndexOf returns -1 when the global axis is not in this channel. If the same axis
                // appears twice, the first local index is returned.
                AxisIndex = ChannelAxisList[channelIndex].IndexOf(globalAxisNumber);
            }
            return AxisIndex;
        }

		/// <summary>
        /// Inch detection calculation
        /// This method calculated the input position if the selected channel 
        /// uses a different inch or met. method
        /// to the actual global state
        /// Only linear axes are measuring units
        /// </summary>
        /// <param name="Position">Positon</param>
        /// <param name="ChannelIndex">Channel index</param>
        /// <param name="Linear">Is linear axes</param>
        /// <returns>Position in in or mm</returns>
        public static double InchDetCalculatorIn(double Position, int ChannelIndex, bool Linear)
        {
            // Group 6 codes 20/70 and 21/71 are compared with the channel's ChInchDet flag. Only
            // when they differ is the value scaled by 25.4, e.g. 2 in becomes 50.8 mm. The two
            // checks exclude each other, so at most one scaling is applied.
            if (Linear)
            {
                if (ChInchDet[ChannelIndex])
                {
                    if (Ggroup[ChannelIndex, 6] == 21 || Ggroup[ChannelIndex, 6] == 71) 
                        Position *= 25.4;
                }
                if (!ChInchDet[ChannelIndex])
                {
                    if (Ggroup[ChannelIndex, 6] == 20 || Ggroup[ChannelIndex, 6] == 70) 
                        Position /= 25.4;
                }
            }
            return Position;
        }
        /// <summary>
        ///  Inch detection calculation
        /// This method calculated the input position if the selected channel 
        /// uses a different inch or met. method
        /// to the actual global state
        /// Only linear axes are measuring units
        /// </summary>
        /// <param name="Position">Positon in in or mm</param>
        /// <param name="ChannelIndex">Channel index</param>
        /// <param name="Linear">Is linear axes</param>
        /// <returns>Position in in or mm</returns>
        public static double InchDetCalculatorOut(double Position, int ChannelIndex, bool Linear)
        {
            // This is the inverse of InchDetCalculatorIn. For the same channel state and G-code it
            // undoes the 25.4 scaling, so Out(In(x)) returns x.
            if (Linear)
            {
                if (ChInchDet[ChannelIndex])
                {
                    if (Ggroup[ChannelIndex, 6] == 21 || Ggroup[ChannelIndex, 6] == 71) 
                        Position /= 25.4;
                }
                if (!ChInchDet[ChannelIndex])
                {
                    if (Ggroup[ChannelIndex, 6] == 20 || Ggroup[ChannelIndex, 6] == 70) 
                        Position *= 25.4;
                }
            }
            return Position;
        }
        /// <summary>
        /// Sets Axis bacaus of the used Channels
        /// </summary>
        private static void RTPosInit()
        {
            // The list is rebuilt so that entry i always belongs to channel i. Unused channels get
            // an empty list instead of being skipped, which keeps the later indexing by channel
            // aligned.
            if (ChannelAxisList.Count > 0)
                ChannelAxisList.Clear();
            for (int i = 0; i < Config.NumberOfChannels; i++)
            {
                List<int> cal = new List<int>();
                if (ArrayChannelsUsed[i])
                {
                    int AxisCount = GetAxisNumber(i);
                    for (int j = 0; j < AxisCount; j++)
                    {
                        // p stays -1 if the call leaves it unchanged, and that -1 is stored as the
                        // global index.
                        int p = -1;
                        GetAxisProp(i, j, ref p);
                        cal.Add(p);
                    }

                }
                ChannelAxisList.Add(cal);
            }
        }
        
        /// <summary>
        /// Gets a Position VALUE in real units( mm, inch etc)
        /// </summary>
        /// <param name="ChannelIndex">Channel index</param>
        /// <param name="GlobalAxisIndex">Axis Index</param>
        /// <param name="Remaind">Get it the remaind of the axis</param>
        /// <param name="Endpos">Get it the last calculated endpoints</param>
        /// <param name="NullPoint">Get it the Nullpoint of the axis</param>
        /// <param name="LengthKorr">Get it the corrections value of the axis</param>
        /// <param name="Polar">Is Polar</param>
        /// <returns>Position in real uints( mm, inch etc)</returns>
        public static double GetPosValue(int ChannelIndex, int GlobalAxisIndex,
        bool Remaind, bool Endpos, bool NullPoint, bool LengthKorr, bool Polar)
        {
            // Lock is worked out from the TEST and MLOCK channel bits or the axis lock flag, but
            // the rest of this method never reads it.
            bool Lock = ChMemState[ChannelIndex].TEST == 1 || ChMemState[ChannelIndex].MLOCK == 1;
            if (!Lock)
                Lock = AxData[GlobalAxisIndex].Lock;
            double d = 0;
            // The remaining distance is end minus actual. Null point and length correction cancel
            // out in the difference, so they are not added here.
            if (Remaind)
                d = AxOffs[GlobalAxisIndex].iEndPosition - AxOffs[GlobalAxisIndex].iAbsPosition;
            else
            {
                if (Endpos)
                    d = AxOffs[GlobalAxisIndex].iEndPosition;
                else
                    d = AxOffs[GlobalAxisIndex].iAbsPosition;
                // The flags remove a part when set. Passing NullPoint=true leaves the null-point
                // offset out, and LengthKorr=true leaves the length correction out.
                if (!NullPoint)
                    d += AxOffs[GlobalAxisIndex].iNullPoint;
                if (!LengthKorr)
                    d += AxOffs[GlobalAxisIndex].iLengthCorr;
            }
            int c1, c2;
            if (Polar)
            {
                c1 = -1;
                c2 = -1;
                // Polar pair lookup runs only while G-group 21 holds 112. Otherwise c1 and c2 stay
                // -1 and no axis matches them.
                if (Ggroup[ChannelIndex, 21] == 112) //Polar         
                {
                    // A failed lookup forces both indices back to -1. CalGlobalAxisIndex then also
                    // returns -1 for them.
                    if (GetPolarAxisIndex(ChannelIndex, ref c1, ref c2) != 1)
                    {
                        c1 = -1;
                        c2 = -1;
                    }
                    c1 = CalGlobalAxisIndex(c1, ChannelIndex);
                    c2 = CalGlobalAxisIndex(c2, ChannelIndex);
                }
                // Only the two axes of the active polar pair are recomputed. Every other axis
                // keeps the Cartesian value worked out above.
                if (c1 == GlobalAxisIndex || c2 == GlobalAxisIndex)
                {
                    // The end positions are loaded by default. They are replaced by actual
                    // positions only when neither the end point nor the remaining distance is
                    // requested.
                    double a = 0, a2 = 0, v1a = AxOffs[c1].iEndPosition, v2a = AxOffs[c2].iEndPosition;
                    if (!Endpos && !Remaind)
                    {
                        v1a = AxOffs[c1].iAbsPosition;
                        v2a = AxOffs[c2].iAbsPosition;
                    }
                    if (!NullPoint)
                    {
                        v1a += AxOffs[c1].iNullPoint;
                        v2a += AxOffs[c2].iNullPoint;
                    }
                    if (!LengthKorr)
                    {
                        v1a += AxOffs[c1].iLengthCorr;
                        v2a += AxOffs[c2].iLengthCorr;
                    }
                    // For the remaining distance, the current polar point is converted the same
                    // way and subtracted from the converted end point. The remainder is therefore
                    // a Cartesian difference, not end minus actual per axis.
                    if (Remaind)
                    {
                        double v1 = AxOffs[c1].iAbsPosition;
                        double v2 = AxOffs[c2].iAbsPosition;
                        if (!NullPoint)
                        {
                            v1 += AxOffs[c1].iNullPoint;
                            v2 += AxOffs[c2].iNullPoint;
                        }
                        if (!LengthKorr)
                        {
                            v1 += AxOffs[c1].iLengthCorr;
                            v2 += AxOffs[c2].iLengthCorr;
                        }
                        // The second polar axis is read as an angle in degrees and the first as a
                        // radius. Radius 10 at angle 30 gives X = 10*cos(30) = 8.66 and Y =
                        // 10*sin(30) = 5.
                        a2 = v2 * Math.PI / 180;
                        v2 = v1 * Math.Sin(a2);
                        v1 *= Math.Cos(a2);
                        if (c1 == GlobalAxisIndex)
                            a = v1;
                        else
                            a = v2;
                    }
                    // v1a and v2a hold the end point for Endpos and for the remaining distance,
                    // and the actual point otherwise. The offsets are added before conversion, so
                    // the rotation acts on the final polar values.
                    a2 = v2a * Math.PI / 180;
                    v2a = v1a * Math.Sin(a2);
                    v1a *= Math.Cos(a2);
                    if (c1 == GlobalAxisIndex)
                        d = v1a - a;
                    else
                        d = v2a - a;
                }
            }
            // dSave only follows the end position of global axis 0. It does not change the
            // returned value.
            if (GlobalAxisIndex == 0)
            {
                if (Endpos && dSave != d)
                {
                    dSave = d;
                }
            }
            // Diameter axes show twice the stored value, e.g. a stored 12.5 displays as 25. This
            // is applied after the polar result and before the circular wrap.
            if (AxData[GlobalAxisIndex].Diam) d *= 2;
            double CircVal = AxData[GlobalAxisIndex].CircVal;
            // Circular axes wrap into the range of CircVal, e.g. 370 with CircVal 360 gives 10.
            // The remaining distance is never wrapped, because a move of more than one turn must
            // keep its full length. C# % keeps the sign, so -10 stays -10.
            if (CircVal > 0 && !Remaind)
                d = d % CircVal;
            bool Linear = true;
            Linear = AxData[GlobalAxisIndex].Rotary;

            // Inch/metric conversion is applied only when the axis is not marked Rotary, so rotary
            // positions stay in their own units.
            d = InchDetCalculatorIn(d, ChannelIndex, !Linear);
            return d;
        }
        /// <summary>
        /// Refreshes the used channels, brackets
        /// </summary>
        public static void RefreshAxisChange()
        {
            bool val = false;
            for (int i = 0; i < Config.NumberOfChannels; i++)
            {
                if (ArrayChannelsUsed[i])
                {
                    // GetAxisChange is called for every used channel on each refresh. The list is
                    // re-read only when it reports a change.
                    val = GetAxisChange(i);
                    if (val)
                    {
                        List<int> cal = new List<int>();
                        int AxisCount = GetAxisNumber(i);
                        for (int j = 0; j < AxisCount; j++)
                        {
                            int p = -1;
                            GetAxisProp(i, j, ref p);
                            cal.Add(p);
                        }
                        // Inserting at i and removing at i + 1 replaces channel i's list in place.
                        // This keeps the list order and count equal to the channel count. The
                        // event fires only after the new mapping is stored.
                        ChannelAxisList.Insert(i, cal);
                        ChannelAxisList.RemoveAt(i + 1);
                        EventAxisChangeFire(i);
                    }
                }
            }
        }

        /// <summary>
        /// Value of the PLC
        /// Sets a oveall memory value in the VELRETOR-RT memory
        /// <example>
        /// <![CDATA[
        ///RtInterface.PlcSetMsg((uint)(chIndex + 1), 4);
        /// ]]>
        /// </example>
        /// </summary>
        /// <param name="val">Value</param>
        /// <param name="index">Index</param>
        /// <returns>1 if ok, 0 if timeout </returns>
        public static int PlcSetMsg(uint val, uint index)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtplcRemote.PlcSetMsg(val, index);
            }
            else
            {
                return NCTrtplcDLL.PlcSetMsg(val, index);
            }


        }
        /// <summary>
        /// Value of the PLC
        /// Read a oveall memory value in the VELRETOR-RT memory
        /// </summary>
        /// <param name="val">Value</param>
        /// <param name="index">Index</param>
        /// <returns>1 if ok, 0 if timeout</returns>
        public static int PlcGetMsg(ref uint val, uint index)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtplcRemote.PlcGetMsg(ref val, index);
            }
            else
            {
                return NCTrtplcDLL.PlcGetMsg(ref val, index);
            }
        }

        /// <summary>
        /// Refresh if the buton state was changed
        /// </summary>
        public static void RefreshPLCButton()
        {
            uint b = 0;
            // Slot 0 holds the front-panel button state. The event fires only on a successful read
            // with a changed value, so a timeout keeps the last state.
            if (PlcGetMsg(ref b, 0) == 1)
            {
                if (b != PLCButtonsState)
                {
                    PLCButtonsState = b;
                    EventPLCButtonStateFire();
                }
            }
        }
        /// <summary>
        /// Gets the state of all buttons of the front panel of this device
        /// </summary>
        /// <returns>Buttons states</returns>
        public static uint GetPLCButtonsState()
        {
            return PLCButtonsState;
        }
        /// <summary>
        /// Sets the state of all buttons of the front panel of this device
        /// </summary>
        /// <returns>Buttons states, 1 ok 0 error</returns>
        public static bool SetPLCButtonsState(uint Value)
        {
            // Writes go to the same slot 0 that RefreshPLCButton reads. The cached PLCButtonsState
            // is not updated here, but on the next refresh.
            if (PlcSetMsg(Value, 0) == 1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// EventPLCButtonState Execution
        /// </summary>
        public static event EventPLCButtonStateDelegate EventPLCButtonState
        {
            add { _rPLCButtonState += value; }
            remove { _rPLCButtonState -= value; }
        }
        /// <summary>
        /// EventPLCButtonStateFire is the execution member
        /// </summary>
        private static void EventPLCButtonStateFire()
        {
            if (_rPLCButtonState != null)
            {
                _rPLCButtonState(new EventArgs());
            }
        }
        /// <summary>
        /// Return graph vector
        /// Gets a CGraphVector from a channel
        /// </summary>
        /// <param name="ch">Channel index</param>
        /// <param name="Coords">Graph in CGraphVector format</param>
        /// <returns>1 is ok, 0 is not available</returns>
        public static byte GetCGraphVector(int ch, ref CGraphVector Coords)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.GetCGraphVector(ch, ref Coords);
            }
            else
            {
                return NCTrtchDLL.GetCGraphVector(ch, ref Coords);
            }
        }
        /// <summary>
        /// Clears the graph puffer of a channel
        /// </summary>
        /// <param name="ch">Channel index </param>
        public static byte ClearGraphPuff(int ch)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.ClearGraphPuff(ch);
            }
            else
            {
                return NCTrtchDLL.ClearGraphPuff(ch);
            }
        }

        /// <summary>
        /// Read the distance or Number of points
        /// that is inside the CGraph 
        /// </summary>
        /// <param name="ch">Channel Index</param>
        /// <param name="distance">Distance or number</param>
        /// <param name="wasclear">The distance was clear</param>
        public static byte GetGrapPuffDistance(int ch, ref int distance, ref bool wasclear)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.GetGrapPuffDistance(ch, ref distance, ref wasclear);
            }
            else
            {
                return NCTrtchDLL.GetGrapPuffDistance(ch, ref distance, ref wasclear);
            }

        }
        
        /// <summary>
        /// Goto to first item in Graph puffer
        /// </summary>
        /// <param name="ch">Channel Index</param>
        public static byte GotoFirstPuffItem(int ch)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.GotoFirstPuffItem(ch);
            }
            else
            {
                return NCTrtchDLL.GotoFirstPuffItem(ch);
            }
        }

        /// <summary>
        /// Set Graph state g40
        /// </summary>
        /// <param name="ch">Channel Index</param>
        /// <param name="state">State of G40</param>
        /// <returns>Return value</returns>
        public static Byte SetGraphStateG40(int ch, bool state)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.SetGraphStateG40(ch, state);
            }
            else
            {
                return NCTrtchDLL.SetGraphStateG40(ch, state);
            }
        }

        /// <summary>
        /// Set Graph state g53
        /// </summary>
        /// <param name="ch">Channel Index</param>
        /// <param name="state">State of G53</param>
        /// <returns>Return value</returns>
        public static Byte SetGraphStateG53(int ch, bool state)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.SetGraphStateG53(ch, state);
            }
            else
            {
                return NCTrtchDLL.SetGraphStateG53(ch, state);
            }
        }


        /// <summary>
        /// Set Graph state parallel
        /// </summary>
        /// <param name="ch">Index of the channel</param>
        /// <param name="state">State of parallel</param>
        public static bool SetGraphStateParallel(int ch, bool state)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.SetGraphStateParallel(ch, state);
            }
            else
            {
                return NCTrtchDLL.SetGraphStateParallel(ch, state);
            }
        }


        /// <summary>
        /// Allows or disallow automatic data clear in puffer when
        /// the Puffer have enough space.
        /// </summary>
        /// <param name="ch">Channel Index</param>
        /// <param name="clear">Enable automatic clear</param>
        public static Byte SetGraphAutoClear(int ch, bool clear)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.SetGraphAutoClear(ch, clear);
            }
            else
            {
                return NCTrtchDLL.SetGraphAutoClear(ch, clear);
            }
        }
        /// <summary> 
        ///  Refreshes the graphic, this case the Graph puffer is clear
        ///  this method get the Puffer distance
        /// </summary>
        public static void RefreshGraph()
        {
            for (int i = 0; i < Config.NumberOfChannels; i++)
            {
                if (ArrayChannelsUsed[i])
                {
                    // The distance result and the clear flag are written straight into the shared
                    // fields. An event fires only when the read result changes from the previous
                    // refresh, and never when it turns false unless the clear flag is set.
                    bool GrapPuffd = Convert.ToBoolean(GetGrapPuffDistance(i, ref GrapPuffDistance[i], ref getClearStart));
                    if (GrapPuffd != GrapPuffDistanceBool[i])
                    {
                        GrapPuffDistanceBool[i] = GrapPuffd;
                        if (GrapPuffd || getClearStart) EventGraphDataFire(i, GrapPuffDistance[i], getClearStart);
                    }
                }
            }
        }
        /// <summary>
        /// Graph data Event
        /// </summary>
        public static event EventGraphDataDelegate EventGraphData
        {
            add { _rGraphData += value; }
            remove { _rGraphData -= value; }
        }
        /// <summary>
        /// Event is executed if new Graph  is availible
        /// </summary>
        /// <param name="chIndex">Channel Index</param>
        /// <param name="DataLength">Puffer distance</param>
        /// <param name="wasClear">The puffer was clear</param>
        public static void EventGraphDataFire(int chIndex, int DataLength, bool wasClear)
        {
            if (_rGraphData != null)
            {
                _rGraphData(chIndex, DataLength, wasClear, new EventArgs());
            }
        }
        /// <summary>
        /// Gets of the group Index which is requested
        /// </summary>
        /// <param name="ch">Channel index</param>
        /// <param name="gr">Group Index, see Firmware Progamming manual or CncReader.cs documentation</param>
        /// <param name="gcode">G Code index in this group</param>
        /// <returns>1 if okay</returns>
        public static byte GetGCode(int ch, int gr, ref int gcode)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.GetGCode(ch, gr, ref gcode);
            }
            else
            {
                return NCTrtchDLL.GetGCode(ch, gr, ref gcode);
            }
        }
        /// <summary>
        /// Gets all G Code from the firmware
        /// </summary>
        /// <param name="ch">Channel to be readed the G-code</param>
        /// <param name="gcodes">Group of G-codes as tchgcode</param>
        /// <returns>1 if okay</returns>

        public static byte GetAllGCode(int ch, ref ChGCode gcodes)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.GetAllGCode(ch, ref gcodes);
            }
            else
            {
                return NCTrtchDLL.GetAllGCode(ch, ref gcodes);
            }
        }
        /// <summary> 
        ///  Refreshes the G-codes from de Firmware in all Channels
        ///  check if the code is changed
        /// </summary>
        public static void RefreshGCoce()
        {
            for (int ch = 0; ch < Config.NumberOfChannels; ch++)
            {
                if (ArrayChannelsUsed[ch])
                {
                    // Init prepares the struct each time before it is filled. If the read fails,
                    // no group is touched for this channel.
                    ChGCode g = new ChGCode();
                    g.Init();
                    bool RG14 = false;
                    if (Convert.ToBoolean(GetAllGCode(ch, ref g)))
                    {
                        // Groups 1..34 are compared, and index 0 is never used. A change here
                        // updates Ggroup before the event fires, so handlers read the new value.
                        for (int i = 1; i < 35; i++)
                        {
                            RG14 = false;
                            if (i == 14)
                            {
                                // A sub work offset outside 0..NumberOfSubWorkOffset is stored as
                                // -1. A change in it fires the group 14 event even when the G-code
                                // itself is unchanged.
                                int g14_tmp = g.GGroup14_P;
                                if (g14_tmp < 0 ||
                                        g14_tmp > Config.NumberOfSubWorkOffset)
                                    g14_tmp = -1;
                                if (g14_tmp != Ggroup14_P)
                                {
                                    Ggroup14_P = g14_tmp;
                                    RG14 = true;
                                }
                            }
                            if (Ggroup[ch, i] != g.GGroup[i] || RG14)
                            {
                                Ggroup[ch, i] = g.GGroup[i];
                                EventGCodeFire(ch, i, g.GGroup[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// G Code changed event
        /// </summary>
        public static event EventGCodeDelegate EventGCode
        {
            add { _rGCode += value; }
            remove { _rGCode -= value; }
        }
        /// <summary>
        /// Event executer
        /// </summary>
        /// <param name="chIndex"></param>
        /// <param name="Group"></param>
        /// <param name="Value"></param>
        private static void EventGCodeFire(int chIndex, int Group, int Value)
        {
            if (_rGCode != null)
            {
                _rGCode(chIndex, Group, Value, new EventArgs());
            }
        }

        /// <summary>
        /// Sets a single block to the Firmware
        /// </summary> 
        /// <param name="ch">Channel index </param>
        /// <param name="block">block string</param>
        /// <return>Executing error code</return>
        public static byte SetBlock(int ch, string block)
        {
            if (Config.HMIClientMode)
            {
                return NCTrtchRemote.SetBlock(ch, block);
            }
            else
            {
                return NCTrtchDLL.SetBlock(ch, block);
            }
        }

        /// <summary>
        /// Set the new block to the firmware
        /// last support info is:
        /// 
        /// ChMemState[iChannel].Sbex=0;//last Block bit of ChMemState
        /// ChMemState[iChannel].Started =0;//Start bit pf ChmemState
        /// ChMemState[iChannel].Stopped=0;//Stop bit of ChMemState
        /// ChMemState[iChannel].Reseted=0;//Reset bit of ChmemState
        /// 
        /// </summary>
        /// <param name="sblock"></param>
        /// <param name="form">Form Callinng</param>
        /// <param name="iChannel">Index of channel</param>
        /// <returns>Setting code</returns>
        public static bool SetNewBlock(string sblock, NCTlib.VELRETORForm form, int iChannel)
        {
            // The language culture is set first, so the messages below use the current UI
            // language.
            RTInterface_Language.Culture = NCTlib.Language.Culture;
            if (MchOn)
            {
                if (iChannel >= 0 && iChannel < Config.NumberOfChannels)
                {
                    // A single block is accepted only in Jog, Incr or Hndl mode, with no block
                    // running, no block search active and the machine on. Each failed check shows
                    // its own message and returns false.
                    if ((ChMemState[iChannel].Jog + ChMemState[iChannel].Incr + ChMemState[iChannel].Hndl) > 0)
                    {
                        if (ChMemState[iChannel].Sbex == 0)
                        {
                            if (ChProgSearchState[iChannel].SearchState == BlockSearchState.NoSearch)
                            {
                                if (Convert.ToBoolean(SetBlock(iChannel, sblock)))
                                {
                                    // The block is stored as the active one only after the
                                    // firmware accepts it.
                                    ActiveSingleBlock[iChannel] = sblock;
                                    return true;
                                }
                                else
                                    NCTlib.VELRETORMessageBox.Show(form, RTInterface_Language.SBL_SendingError + " (CH" + (iChannel + 1) + ")");
                            }
                            else
                                NCTlib.VELRETORMessageBox.Show(form, RTInterface_Language.SBL_NoSearchState + " (CH" + (iChannel + 1) + ")");
                        }
                        else
                            NCTlib.VELRETORMessageBox.Show(form, RTInterface_Language.SBL_LastBlock + " (CH" + (iChannel + 1) + ")");
                    }
                    else
                        NCTlib.VELRETORMessageBox.Show(form, RTInterface_Language.SBL_NoJog + " (CH" + (iChannel + 1) + ")");
                }
                else
                    NCTlib.VELRETORMessageBox.Show(form, "(CH" + (iChannel + 1) + ") <> CH1..CH" + NCTlib.Config.NumberOfChannels);
            }
            else
                NCTlib.VELRETORMessageBox.Show(form, RTInterface_Language.SBL_EStop);
            return false;
        }


        /// <summary>
        /// Sp data Event
        /// </summary>
        public static event SpDataDelegate EventSpData
        {
            add { _spDataEvent += value; }
            remove { _spDataEvent -= value; }
        }
       
        /// <summary>
        /// Refreshes the Sp Data
        /// </summary>
        public static void RefreshSp()
        {
			tSpData sp1 = new tSpData();
            for (int i = 0; i < Config.NumberOfSpindles; i++)
            {
                if (ArraySpindlesUsed[i])
                {
                    // Each field change fires its own event in the order below. The events carry
                    // SpNr - 1, not the loop index i, so handlers get the physical spindle index.
                    if (Convert.ToBoolean(GetSpData(ref sp1, i)))
                    {
                        if (sp1.CurVal != SpDataMem[i].CurVal)
                        {
                            SpDataMem[i].CurVal = sp1.CurVal;
                            EventSpCurValFire(sp1.SpNr - 1);
                        }
                        if (sp1.MCode != SpDataMem[i].MCode)
                        {
                            SpDataMem[i].MCode = sp1.MCode;
                            EventSpCodeMFire(sp1.SpNr - 1);
                        }
                        if (sp1.MyChannel != SpDataMem[i].MyChannel)
                        {
                            // StaticVar.Spindle[i].Ch is updated before the channel event fires,
                            // so handlers see the new channel.
                            StaticVar.Spindle[i].Ch = sp1.MyChannel;
                            SpDataMem[i].MyChannel = sp1.MyChannel;
                            EventSpMyChannelFire(sp1.SpNr - 1);
                        }
                        if (sp1.NAkt != SpDataMem[i].NAkt)
                        {
                            SpDataMem[i].NAkt = sp1.NAkt;
                            EventSpNAktFire(sp1.SpNr - 1);
                        }
                        if (sp1.OverR != SpDataMem[i].OverR)
                        {
                            SpDataMem[i].OverR = sp1.OverR;
                            // MyChannel counts from 1. The channel override event fires only for
                            // values 1..NumberOfChannels, while the spindle override event always
                            // fires.
                            if (sp1.MyChannel - 1 > -1 && sp1.MyChannel - 1 < Config.NumberOfChannels)
                                 EventOverrideFire(sp1.MyChannel - 1);
                            EventSpOverRFire(sp1.SpNr - 1);
                        }
                        if (sp1.Range != SpDataMem[i].Range)
                        {
                            SpDataMem[i].Range = sp1.Range;
                            EventSpRangeFire(sp1.SpNr - 1);
                        }
                        if (sp1.SpNr != SpDataMem[i].SpNr)
                        {
                            SpDataMem[i].SpNr = sp1.SpNr;
                            EventSpPhysNrFire(sp1.SpNr - 1);
                        }
                        if (sp1.Status != SpDataMem[i].Status)
                        {
                            SpDataMem[i].Status = sp1.Status;
                            EventSpStatusFire(sp1.SpNr - 1);
                        }
                        if (sp1.OvrDis != SpDataMem[i].OvrDis)
                        {
                            SpDataMem[i].OvrDis = sp1.OvrDis;
                            EventSpOvrDisFire(sp1.SpNr - 1);
                        }
                        // The whole stored record is replaced, so fields not compared above are
                        // also updated.
                        SpDataMem[i] = sp1;
                    }
                }
            }
            // The summary event fires on every refresh, even when no spindle changed or no read
            // succeeded.
            if (_spDataEvent != null)
            {
                _spDataEvent(SpDataMem);
            }
        }

         /// <summary>
        /// EventSpCurVal Execution
        /// </summary>

        public static event EventSpCurValDelegate EventSpCurVal
        {
            add { _rSpCurVal += value; }
            remove { _rSpCurVal -= value; }
        }
        /// <summary>
        /// EventSpCurValFire is the execution member
        /// </summary>
        public static void EventSpCurValFire(int SpIndex)
        {
            if (_rSpCurVal != null)
            {
                _rSpCurVal(SpIndex, new EventArgs());
            }
        }
       

        /// <summary>
        /// EventSpCodeM Execution
        /// </summary>

        public static event EventSpCodeMDelegate EventSpCodeM
        {
            add { _rSpCodeM += value; }
            remove { _rSpCodeM -= value; }
        }
        /// <summary>
        /// EventSpCodeMFire is the execution member
        /// </summary>
        public static void EventSpCodeMFire(int SpIndex)
        {
            if (_rSpCodeM != null)
            {
                _rSpCodeM(SpIndex, new EventArgs());
            }
        }
       

        /// <summary>
        /// EventSpMyChannel Execution
        /// </summary>

        public static event EventSpMyChannelDelegate EventSpMyChannel
        {
            add { _rSpMyChannel += value; }
            remove { _rSpMyChannel -= value; }
        }
        /// <summary>
        /// EventSpMyChannelFire is the execution member
        /// </summary>
        public static void EventSpMyChannelFire(int SpIndex)
        {
            if (_rSpMyChannel != null)
            {
                _rSpMyChannel(SpIndex, new EventArgs());
            }
        }
       

        /// <summary>
        /// EventSpNAkt Execution
        /// </summary>

        public static event EventSpNAktDelegate EventSpNAkt
        {
            add { _rSpNAkt += value; }
            remove { _rSpNAkt -= value; }
        }
        /// <summary>
        /// EventSpNAktFire is the execution member
        /// </summary>
        public static void EventSpNAktFire(int SpIndex)
        {
            if (_rSpNAkt != null)
            {
                _rSpNAkt(SpIndex, new EventArgs());
            }
        }
       

        /// <summary>
        /// EventSpOverR Execution
        /// </summary>

        public static event EventSpOverRDelegate EventSpOverR
        {
            add { _rSpOverR += value; }
            remove { _rSpOverR -= value; }
        }
        /// <summary>
        /// EventSpOverRFire is the execution member
        /// </summary>
        public static void EventSpOverRFire(int SpIndex)
        {
            if (_rSpOverR != null)
            {
                _rSpOverR(SpIndex, new EventArgs());
            }
        }
       

        /// <summary>
        /// EventSpRange Execution
        /// </summary>

        public static event EventSpRangeDelegate EventSpRange
        {
            add { _rSpRange += value; }
            remove { _rSpRange -= value; }
        }
        /// <summary>
        /// EventSpRangeFire is the execution member
        /// </summary>
        public static void EventSpRangeFire(int SpIndex)
        {
            if (_rSpRange != null)
            {
                _rSpRange(SpIndex, new EventArgs());
            }
        }
       

        /// <summary>
        /// EventSpPhysNr Execution
        /// </summary>

        public static event EventSpPhysNrDelegate EventSpPhysNr
        {
            add { _rSpPhysNr += value; }
            remove { _rSpPhysNr -= value; }
        }
        /// <summary>
        /// EventSpPhysNrFire is the execution member
        /// </summary>
        public static void EventSpPhysNrFire(int SpIndex)
        {
            if (_rSpPhysNr != null)
            {
                _rSpPhysNr(SpIndex, new EventArgs());
            }
        }
       

        /// <summary>
        /// EventSpStatus Execution
        /// </summary>

        public static event EventSpStatusDelegate EventSpStatus
        {
            add { _rSpStatus += value; }
            remove { _rSpStatus -= value; }
        }
        /// <summary>
        /// EventSpStatusFire is the execution member
        /// </summary>
        public static void EventSpStatusFire(int SpIndex)
        {
            if (_rSpStatus != null)
            {
                _rSpStatus(SpIndex, new EventArgs());
            }
        }
    }
}
