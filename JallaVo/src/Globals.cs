/*
 * Holds the structures the operator side exchanges with the real-time controller, and the socket
 * client that carries them. A caller fills a struct, and CNCTrtClient.TransferData marshals it
 * into one shared unmanaged buffer and sends it. It then waits for a reply of the output struct's
 * marshalled size and marshals that back into the output struct. A watchdog thread is armed before
 * each reply is read and disarmed after it; if a reply takes longer than the default timeout, the
 * thread rebuilds the socket and re-pings the server. NCTrtClient holds the one client instance,
 * and RtPwrGet wraps the RtInterface power-measurement calls in a sampling loop and time and meter
 * getters.
 */
namespace JallaVo
{
    using JallaVo.ZalvaRen;
    using NCTlib;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Resources;

    /// <summary>
    /// Interne Staten des Bedienmodus sowie WSPostions-Raster
    /// </summary>
    /// <date>2007-02-23</date>
    public struct tChState
    {
	#region Fields

	/// <summary>
	/// Wert für inkrementelle Verfahrbewegung
	/// </summary>
	public double IncrVal;

	/// <summary>
	/// Vorgabe-Vorschubgeschwindigkeit
	/// </summary>
	public double SetFeed;

	/// <summary>
	/// Aktuelle Vorschubgeschwindigkeit
	/// </summary>
	public double ActFeed;

	/// <summary>
	/// Vorschub-Override
	/// </summary>
	public int FOverride;

	/// <summary>
	/// Eilgang-Override
	/// </summary>
	public int ROverride;

	/// <summary>
	/// Status Jog aktverfügbar
	/// </summary>
	public int Jog;

	/// <summary>
	/// Status Inkrementell aktverfügbar
	/// </summary>
	public int Incr;

	/// <summary>
	/// Status Handrad aktverfügbar
	/// </summary>
	public int Hndl;

	/// <summary>
	/// Status Referenzieren aktverfügbar
	/// </summary>
	public int Ref;

	/// <summary>
	/// Status Satzweise aktverfügbar
	/// </summary>
	public int Sbex;

	/// <summary>
	/// Status Mdi aktverfügbar
	/// </summary>
	public int Mdi;

	/// <summary>
	/// Status Automatic aktverfügbar
	/// </summary>
	public int Aut;

	/// <summary>
	/// Status Editieren aktverfügbar
	/// </summary>
	public int Edit;

	/// <summary>
	/// Programm-Start möglich
	/// </summary>
	public int Start;

	/// <summary>
	/// Programm-Stop gedrückt
	/// </summary>
	public int Stop;

	/// <summary>
	/// Aktuelle Werkzeug-Nummer
	/// </summary>
	public int ToolNumber;

	/// <summary>
	/// Aktuelle Length-Werkzeugkorrektur
	/// </summary>
	public int iLengthCorrCell;

	/// <summary>
	/// Aktuelle Radius-Werkzeugkorrektur
	/// </summary>
	public int iRadiusCorrCell;

	/// <summary>
	/// Status physikalische Spindel eingestellt
	/// </summary>
	public int ActSpindlePhys;

	/// <summary>
	/// Status logische Spindel eingestellt
	/// </summary>
	public int ActSpindleLog;

	/// <summary>
	/// Status wait aktv.
	/// </summary>
	public int Wait;

	/// <summary>
	/// Bewegung aktv.
	/// </summary>
	public byte Move;

	/// <summary>
	/// Rest-Bewegung aktv.
	/// </summary>
	public byte Fin;

	/// <summary>
	/// Stellung aktv.
	/// </summary>
	public byte Pos;

	/// <summary>
	/// Override deaktivieren
	/// </summary>
	public byte DisOvr;

	/// <summary>
	/// Block-Stop aktv.
	/// </summary>
	public byte INTD;

	/// <summary>
	/// to Hold-State
	/// </summary>
	public byte HOLD;

	/// <summary>
	/// TEST
	/// </summary>
	public byte TEST;

	/// <summary>
	/// Maschinenfeststellung aktv.
	/// </summary>
	public byte MLOCK;

	/// <summary>
	/// DRYRUN
	/// </summary>
	public byte DRYRUN;

	/// <summary>
	/// FLOCK
	/// </summary>
	public byte FLOCK;

	/// <summary>
	/// Vor-/Rück-Lauf aktv.
	/// </summary>
	public byte MmRot;

	/// <summary>
	/// Nullp.-Sekund.Korrekt3Dim - X-Achse
	/// </summary>
	public int SecCorrX;

	/// <summary>
	/// Nullp.-Sekund.Korrekt3Dim - Y-Achse
	/// </summary>
	public int SecCorrY;

	/// <summary>
	/// Nullp.-Sekund.Korrekt3Dim - Z-Achse
	/// </summary>
	public int SecCorrZ;

	/// <summary>
	/// Werkzeugmessung aktiv
	/// </summary>
	[MarshalAs(UnmanagedType.U1)]
	public bool TLCalibrate;

	public byte TLSpSel;

	/// <summary>
	/// Werkstücknullpunktmessung aktiv
	/// </summary>
	[MarshalAs(UnmanagedType.U1)]
	public bool WPCalibrate;

	public byte WPSpSel;

	/// <summary>
	/// Vorhandene WZ-Korrektur in der Tabelle
	/// </summary>
	public int OffsetNo;

	/// <summary>
	/// kombinierte Touchmaske (1x3D,3x2D)
	/// </summary>
	public int TouchMask;

	/// <summary>
	/// gemessener Werkzeug Radius
	/// </summary>
	public double ToolRadius;

	public byte QValue;

	#endregion

	#region Constructors And Functions

	/// <summary>
	/// Wenn keine Betriebsart eingeschaltet ist -> wir ausgeschaltet
	/// </summary>
	public bool IsModeNull()
	{
	    // Only the seven operating-mode flags Jog, Hndl, Incr, Aut, Edit, Mdi and Ref are tested,
	    // and any nonzero value counts as active; Sbex, Start, Stop, Wait and the rest are
	    // ignored, so Sbex = 1 with all seven at 0 still returns true.
	    if (Jog == 0 &&
		Hndl == 0 &&
		Incr == 0 &&
		Aut == 0 &&
		Edit == 0 &&
		Mdi == 0 &&
		Ref == 0)
		return true;
	    else
		return false;
	}
	#endregion
    }

    /// <summary>
    /// Achsenbezogene Anzeige-Daten
    /// </summary>
    /// <date>2007-05-15</date>
    public struct tAxData
    {
	#region Fields

	int axNr;

	/// <summary>
	/// Achs-Status
	/// </summary>
	PhysAxStates status;

	/// <summary>
	/// Kommandierte Position
	/// </summary>
	double comPos;

	/// <summary>
	/// Istwert-Position
	/// </summary>
	double actPos;

	/// <summary>
	/// Schleppfehler
	/// </summary>
	double folErr;

	/// <summary>
	/// Kommandierte Vorschubgeschwindigkeit
	/// </summary>
	double comVel;

	/// <summary>
	/// Ausgabewert Lage-Regelung in Skalier-Einheit
	/// </summary>
	double command;

	/// <summary>
	/// Lage-Regel-Differenz in Anzeige-Einheit
	/// </summary>
	double posErr;

	double tach;

	/// <summary>
	/// Rotative Achsen in Anzeige-Einheit
	/// </summary>
	double rotPos;

	/// <summary>
	/// Periodische Charakteristik(mod) Anzeige-Einheit
	/// </summary>
	double perPos;

	/// <summary>
	/// Differenz Master/Slave in Anzeige-Einheit
	/// </summary>
	double mSDiff;

	/// <summary>
	/// Referenzpunkt gespeichert
	/// </summary>
	byte refOk;

	byte mtnDis;

	/// <summary>
	/// Index in Liste der Werte
	/// </summary>
	int curVal;

	/// <summary>
	/// Phasen-Anzeige für Index in Liste der Werte
	/// </summary>
	double phaseVal;

	/// <summary>
	/// Umfangstransformation für Index in Liste der Werte
	/// </summary>
	double circVal;

	/// <summary>
	/// Durchmesser-Anzeige aktiv
	/// </summary>
	byte diam;

	/// <summary>
	/// Sichtbarkeit flag
	/// </summary>
	byte visible;

	/// <summary>
	/// rotativ flag
	/// </summary>
	byte rotary;

	double tachReal;

	/// <summary>
	/// zugriff geschützt
	/// </summary>
	byte lck;

	int supMaster;

	int mmi;

	int msu;

	/// <summary>
	/// gespeichert ? flag
	/// </summary>
	byte posSave;

	/// <summary>
	/// PLC-Achse flag
	/// </summary>
	byte plcAxis;

	/// <summary>
	/// 2. Schleppfehler für Dual Drive
	/// </summary>
	double dualPosErr;

	/// <summary>
	/// 2. Ist-Position für Dual Drive
	/// </summary>
	double dualPosVal;

	/// <summary>
	/// Lage-Regel-Differenz (max) in Anzeige-Einheit
	/// </summary>
	double maxePosErr;

	#endregion

	#region Properties

	/// <summary>
	/// The properties below pass values straight through to the private fields, so the field order
	/// alone defines the struct's layout.
	/// </summary>
	public int AxNr
	{
	    get { return this.axNr; }
	    set { this.axNr = value; }
	}
	public PhysAxStates Status
	{
	    get { return this.status; }
	    set { this.status = value; }
	}
	public double ComPos
	{
	    get { return this.comPos; }
	    set { this.comPos = value; }
	}
	public double ActPos
	{
	    get { return this.actPos; }
	    set { this.actPos = value; }
	}
	public double FolErr
	{
	    get { return this.folErr; }
	    set { this.folErr = value; }
	}
	public double ComVel
	{
	    get { return this.comVel; }
	    set { this.comVel = value; }
	}
	public double Command
	{
	    get { return this.command; }
	    set { this.command = value; }
	}
	public double PosErr
	{
	    get { return this.posErr; }
	    set { this.posErr = value; }
	}
	public double Tach
	{
	    get { return this.tach; }
	    set { this.tach = value; }
	}
	public double RotPos
	{
	    get { return this.rotPos; }
	    set { this.rotPos = value; }
	}
	public double PerPos
	{
	    get { return this.perPos; }
	    set { this.perPos = value; }
	}
	public double MSDiff
	{
	    get { return this.mSDiff; }
	    set { this.mSDiff = value; }
	}
	/// <summary>
	/// Flags are stored as bytes and exposed as bool: Convert.ToBoolean treats any nonzero byte as
	/// true and the setter writes 1 or 0, so a stored 2 reads as true but becomes 1 once written
	/// back.
	/// </summary>
	public bool RefOk
	{
	    get { return System.Convert.ToBoolean(this.refOk); }
	    set { this.refOk = System.Convert.ToByte(value); }
	}
	public bool MtnDis
	{
	    get { return System.Convert.ToBoolean(this.mtnDis); }
	    set { this.mtnDis = System.Convert.ToByte(value); }
	}
	public int CurVal
	{
	    get { return this.curVal; }
	    set { this.curVal = value; }
	}
	public double PhaseVal
	{
	    get { return this.phaseVal; }
	    set { this.phaseVal = value; }
	}
	public double CircVal
	{
	    get { return this.circVal; }
	    set { this.circVal = value; }
	}
	public bool Diam
	{
	    get { return System.Convert.ToBoolean(this.diam); }
	    set { this.diam = System.Convert.ToByte(value); }
	}
	public bool Visible
	{
	    get { return System.Convert.ToBoolean(this.visible); }
	    set { this.visible = System.Convert.ToByte(value); }
	}
	public bool Rotary
	{
	    get { return System.Convert.ToBoolean(this.rotary); }
	    set { this.rotary = System.Convert.ToByte(value); }
	}
	/// <summary>
	/// Read-only: nothing in this struct assigns tachReal, so it keeps whatever the struct was
	/// filled with as a whole, 0 for a default-constructed one.
	/// </summary>
	public double TachReal
	{
	    get { return this.tachReal; }
	}
	public bool Lock
	{
	    get { return System.Convert.ToBoolean(this.lck); }
	    set { this.lck = System.Convert.ToByte(value); }
	}
	public int SupMaster
	{
	    get { return this.supMaster; }
	    set { this.supMaster = value; }
	}
	public int MMI
	{
	    get { return this.mmi; }
	    set { this.mmi = value; }
	}
	public int MSU
	{
	    get { return this.msu; }
	    set { this.msu = value; }
	}
	public bool NeedSave
	{
	    get { return System.Convert.ToBoolean(this.posSave); }
	    set { this.posSave = System.Convert.ToByte(value); }
	}
	public bool PLCAxis
	{
	    get { return System.Convert.ToBoolean(this.plcAxis); }
	    set { this.plcAxis = System.Convert.ToByte(value); }
	}
	public double DualPosErr
	{
	    get { return this.dualPosErr; }
	    set { this.dualPosErr = value; }
	}
	public double DualPosVal
	{
	    get { return this.dualPosVal; }
	    set { this.dualPosVal = value; }
	}
	public double MaxePosErr
	{
	    get { return this.maxePosErr; }
	    set { this.maxePosErr = value; }
	}
	#endregion
    }

    /// <summary>
    /// Nullpunkt-Daten für eine Achse
    /// </summary>
    /// <date>2008-05-07</date>
    public struct tAxOffs
    {
	#region Fields

	/// <summary>
	/// WSVers-/Nullp.-verschieb. in WK (Mach+Par1)
	/// </summary>
	public double iNullPoint;

	/// <summary>
	/// Length-Werkzeugkorrektur in WK
	/// </summary>
	public double iLengthCorr;

	/// <summary>
	/// Radius-Werkzeugkorrektur in WK
	/// </summary>
	public double iRadiusCorr;

	/// <summary>
	/// Anfangs-Position (absolut) der Achse in WK
	/// </summary>
	public double iAbsPosition;

	public double iNullShift;

	/// <summary>
	/// NP-Versch.-Set.
	/// </summary>
	public double NullSet;

	/// <summary>
	/// Ziel-Position (absolut) der Achse in WK
	/// </summary>
	public double iEndPosition;

	#endregion

	#region Properties

	/// <summary>
	/// Constant byte size of the seven double fields, 7 × 8 = 56; it does not follow changes to the
	/// field list.
	/// </summary>
	public int Sizeof
	{
	    get { return 56; }
	}
	#endregion
    }

    /// <date>03.02.2010</date>
    public class RtPwrGet
    {
	#region Fields

	/// <summary>
	/// Read and write counters filled by PWRM_GetStatus; their difference bounds how many
	/// GetSamples calls one pass of the data loop makes.
	/// </summary>
	private uint rdMut;

	private uint wrMut;

	/// <summary>
	/// One output slot shared by every PWRM_GetTime call, so the time getters overwrite each
	/// other's raw value.
	/// </summary>
	private long sampleTime;

	/// <summary>
	/// One output slot shared by both PWRM_Value meter getters.
	/// </summary>
	private float samplVal;

	/// <summary>
	/// Passed by reference to PWRM_GetSamples and reset to 0 at each outer pass; its value after a
	/// call is stamped into the sample's Marker.
	/// </summary>
	private uint startIdx;

	/// <summary>
	/// Next write position in pwrData, reset to 0 by each read of data.
	/// </summary>
	private uint ndx;

	/// <summary>
	/// Timestamps of the data loop: t1 at entry, t2 at each status poll that reports running, t3
	/// after each successful sample, t4 when storing stops.
	/// </summary>
	public DateTime t1;

	public DateTime t2;

	public DateTime t3;

	public DateTime t4;

	/// <summary>
	/// Fixed 100-entry result buffer reused across reads of data; entries a run does not overwrite
	/// keep values from earlier runs.
	/// </summary>
	public PWRDATA[] pwrData = new PWRDATA[100];

	private PWRDATA testData = new PWRDATA();

	/// <summary>
	/// Timing log that each read of data appends to; nothing in this class clears it, so it grows
	/// with every call.
	/// </summary>
	public string tx = "";

	#endregion

	#region Constructors And Functions

	/// <summary>
	/// Starts power sampling and collects samples while PWRM_GetStatus reports pwrRes_RUN. Each
	/// outer pass requests up to wrMut − rdMut samples, and the counters are re-read before every
	/// request, so the bound moves as samples are taken. The array is returned once the status is
	/// no longer RUN.
	/// </summary>
	public PWRDATA[] data
	{
	    get
	    {
		this.ndx = 0;

		t1 = DateTime.Now;
		// The millisecond is appended separately because the default DateTime.ToString omits it;
		// {0:000} pads it to three digits, so 7 ms becomes 007.
		this.tx += "t1=" + t1.ToString() + "." + String.Format("{0:000}", this.t1.Millisecond) + "\r\n";

		RtInterface.PWRM_ControlWord(PWRCTRLW.pwrCTRL_START);
		while (RtInterface.PWRM_GetStatus(ref this.rdMut, ref this.wrMut) == PWRRESULT.pwrRes_RUN)
		{
		    t2 = DateTime.Now;

		    // startIdx restarts at 0 on every outer pass before the first GetSamples call of that
		    // pass.
		    this.startIdx = 0;
		    for (uint i = 0; i < (this.wrMut - this.rdMut); i++)
		    {
			RtInterface.PWRM_GetStatus(ref this.rdMut, ref this.wrMut);

			if (RtInterface.PWRM_GetSamples(ref testData, ref this.startIdx) == PWRRESULT.pwrRes_OK)
			{
			    this.tx += "t2=" + t2.ToString() + "." + String.Format("{0:000}", this.t2.Millisecond) + " " + this.wrMut + ":" + this.rdMut + "\r\n";


			    t3 = DateTime.Now;

			    this.tx += "t3=" + t3.ToString() + "." + String.Format("{0:000}", this.t3.Millisecond) + " " + this.wrMut + ":" + this.rdMut + " i=" + i + "\r\n";

			    // pwrData has 100 entries, so the Length test ends storing at index 100, well
			    // before the 1000 limit is reached.
			    if (this.ndx < 1000 && this.ndx < this.pwrData.Length)
			    {
				// Marker records the startIdx that GetSamples handed back for this sample.
				testData.Marker = this.startIdx;
				this.pwrData[this.ndx] = testData;
			    }
			    else
			    {
				// Stopping is requested only when another sample arrives after the buffer is full;
				// break leaves only the inner for loop, and the outer while keeps polling the
				// status.
				RtInterface.PWRM_ControlWord(PWRCTRLW.pwrCTRL_STOP);
				t4 = DateTime.Now;
				this.tx += "t4=" + t4.ToString() + "." + String.Format("{0:000}", this.t4.Millisecond) + "\r\n";
				break;
			    }

			    // ndx advances only for samples that GetSamples reported as pwrRes_OK, so failed
			    // requests leave no gaps in pwrData.
			    this.ndx++;
			}
		    }
		}
		return this.pwrData;
	    }
	}

	/// <summary>
	/// Each time getter asks PWRM_GetTime for a Windows file time, and DateTime.FromFileTime reads
	/// it as 100-nanosecond ticks since 1601 UTC and returns local time.
	/// </summary>
	public DateTime startTime
	{
	    get
	    {
		RtInterface.PWRM_GetTime(PWRTIME.pwrTIME_Sample, ref this.sampleTime);

		return DateTime.FromFileTime(this.sampleTime);
	    }
	}
	public DateTime nowTime
	{
	    get
	    {
		RtInterface.PWRM_GetTime(PWRTIME.pwrTIME_Now, ref this.sampleTime);

		return DateTime.FromFileTime(this.sampleTime);
	    }
	}
	/// <summary>
	/// Each read calls PWRM_Value again; no value is cached between reads.
	/// </summary>
	public float enerMeter
	{
	    get
	    {
		RtInterface.PWRM_Value(PWRVAL.pwrVAL_EnerMeter, ref this.samplVal);

		return this.samplVal;
	    }
	}
	public DateTime userTime
	{
	    get
	    {
		RtInterface.PWRM_GetTime(PWRTIME.pwrTIME_User, ref this.sampleTime);

		return DateTime.FromFileTime(this.sampleTime);
	    }
	}
	public float userMeter
	{
	    get
	    {
		RtInterface.PWRM_Value(PWRVAL.pwrVAL_UserMeter, ref this.samplVal);

		return this.samplVal;
	    }
	}
	/// <summary>
	/// start and stop send the same control words the data getter uses, and item exposes a single
	/// PWRM_GetSamples call for callers that run their own loop.
	/// </summary>
	public PWRRESULT start()
	{
	    return RtInterface.PWRM_ControlWord(PWRCTRLW.pwrCTRL_START);
	}
	public PWRRESULT stop()
	{
	    return RtInterface.PWRM_ControlWord(PWRCTRLW.pwrCTRL_STOP);
	}

	public PWRRESULT item(ref PWRDATA testData, ref uint startIdx)
	{
	    return RtInterface.PWRM_GetSamples(ref testData, ref startIdx);
	}
	#endregion
    }

    /// <summary>
    /// ChannelInfo, vom M / R gebilligten G-Codes
    /// </summary>
    /// <date>14.12.2009</date>
    public struct ChGCode
    {
	#region Fields

	/// <summary>
	/// The marshaller expects exactly 35 elements here, and a default ChGCode has a null GGroup, so
	/// Init must run before the struct is marshalled.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 35)]
	public int[] GGroup;

	public int GGroup14_P;

	#endregion

	#region Constructors And Functions

	public void Init()
	{
	    this.GGroup = new int[35];
	}
	#endregion
    }

    [DebuggerNonUserCode]
    internal class RTInterface_Language
    {
	private static System.Resources.ResourceManager resourceMan;

	private static System.Globalization.CultureInfo resourceCulture;

	internal RTInterface_Language()
	{
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static System.Resources.ResourceManager ResourceManager
	{
	    get
	    {
		// Created on first access and reused afterwards; the base name must match the embedded
		// resource name in this assembly.
		if (object.ReferenceEquals(RTInterface_Language.resourceMan, null))
		{
		    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("JallaVo.RTInterface_Language", typeof(RTInterface_Language).Assembly);
		    RTInterface_Language.resourceMan = temp;
		}
		return RTInterface_Language.resourceMan;
	    }
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static System.Globalization.CultureInfo Culture
	{
	    get
	    {
		// A null culture, the default, makes GetString use the current UI culture.
		return RTInterface_Language.resourceCulture;
	    }
	    set
	    {
		RTInterface_Language.resourceCulture = value;
	    }
	}

	internal static string SBL_EStop
	{
	    get
	    {
		// GetString returns null when the key exists in no fallback culture.
		return RTInterface_Language.ResourceManager.GetString("SBL_EStop", RTInterface_Language.resourceCulture);
	    }
	}

	internal static string SBL_LastBlock
	{
	    get
	    {
		return RTInterface_Language.ResourceManager.GetString("SBL_LastBlock", RTInterface_Language.resourceCulture);
	    }
	}

	internal static string SBL_NoJog
	{
	    get
	    {
		return RTInterface_Language.ResourceManager.GetString("SBL_NoJog", RTInterface_Language.resourceCulture);
	    }
	}

	internal static string SBL_NoSearchState
	{
	    get
	    {
		return RTInterface_Language.ResourceManager.GetString("SBL_NoSearchState", RTInterface_Language.resourceCulture);
	    }
	}

	internal static string SBL_SendingError
	{
	    get
	    {
		return RTInterface_Language.ResourceManager.GetString("SBL_SendingError", RTInterface_Language.resourceCulture);
	    }
	}
    }

    /// <summary>
    /// Header placed before a return value in request structs: Length holds the value's byte size,
    /// and Dir holds its direction kind (d_ret or d_void in the request structs).
    /// </summary>
    internal struct sParData
    {
	#region Fields

	public uint Length;
	public eDataDir Dir;

	#endregion

	#region Properties

	public int Sizeof
	{
	    get { return sizeof(int) + 1; }
	}
	#endregion
    }
    /// <summary>
    /// Leading header of every message: MethodID selects the remote call and NumOfParams gives its
    /// parameter count. A ping reply is recognised by the same header with NumOfParams raised from
    /// 1 to 2.
    /// </summary>
    internal struct sBuffData
    {
	#region Fields

	public uint MethodID;
	public uint NumOfParams;

	#endregion

	#region Properties

	public int Sizeof
	{
	    get { return sizeof(int) + 1; }
	}
	#endregion
    }

    /// <date>2007-08-03</date>
    public static class NCTrtClient
    {
	#region Fields

	public static CNCTrtClient Client;

	#endregion

	#region Properties

	public static bool Connected
	{
	    // False when no client exists, so it can be read before or after CloseAll without a null
	    // check.
	    get { return Client != null && Client.Connected; }
	}
	#endregion

	#region Constructors And Functions

	public static bool Reconnect()
	{
	    // The && chain short-circuits, so a missing or already connected client returns false
	    // without signalling the watchdog.
	    return Client != null && Client.Connected == false && Client.Reconnect();
	}

	public static void CloseAll()
	{
	    if (NCTrtClient.Client != null)
		NCTrtClient.Client.Close();
	}

	static NCTrtClient()
	{
	    // The client is created when the type is first used, for the RT server that Config names.
	    // It opens no connection until Init_Tcp or Init_Udp is called.
	    NCTrtClient.Client = new CNCTrtClient(IPAddress.Parse(Config.RtServerAddress).GetAddressBytes(), Config.RtServerPort);
	}
	#endregion
    }

    /// <summary>
    /// One socket, one shared marshalling buffer, an optional round-trip timer and a watchdog
    /// thread that rebuilds the connection make up this client.
    /// </summary>
    public class CNCTrtClient
    {

	#region Constants

	private const int DefaultPort = 27500;

	/// <summary>
	/// 65507 is the largest UDP payload over IPv4, so a message that fits the buffer also fits one
	/// datagram; it is also used for the socket's send and receive buffer sizes.
	/// </summary>
	private const int BuffSize = 65507;

	/// <summary>
	/// Method IDs of the server's close and ping commands, carried in sBuffData.MethodID.
	/// </summary>
	public const uint M_NCTrtSrvClose = 0x270F;

	public const uint M_NCTrtSrvPing = 0x2710;
	#endregion

	#region Fields

	/// <summary>
	/// Buff and BuffPtr are static, so all CNCTrtClient instances share them, while LANLock belongs
	/// to each instance.
	/// </summary>
	private static byte[] Buff = new byte[BuffSize];

	/// <summary>
	/// Unmanaged copy of Buff used by StructureToPtr and PtrToStructure, allocated by the first
	/// constructor.
	/// </summary>
	private static IntPtr BuffPtr = IntPtr.Zero;

	private Socket ClientSocket;

	private IPEndPoint EndPOint;

	private IPAddress IP_Addr;

	private int Port;

	private eSocketType MySocketTyp;

	/// <summary>
	/// Static and set by the watchdog thread while it rebuilds the socket; while it is true,
	/// Connected reports false and Reconnect returns false at once.
	/// </summary>
	private static bool Reconnecting = false;

	/// <summary>
	/// Enables StartMeasure and StopMeasure; off unless set through MeasureEnable.
	/// </summary>
	private bool MeasureEnabled;

	/// <summary>
	/// Performance-counter readings that bound the busy wait in AvaibleData.
	/// </summary>
	private long TimeoutStart;

	private long Timeout;

	private long startTime;

	private long stopTime;

	/// <summary>
	/// Performance-counter ticks per second, read once in the constructor.
	/// </summary>
	private long freq;

	/// <summary>
	/// Round-trip statistics in microseconds; a min of 0 means no sample yet.
	/// </summary>
	private double min;

	private double max;

	private double avg;

	/// <summary>
	/// Number of durations folded into avg.
	/// </summary>
	private long Numb;

	/// <summary>
	/// Static result of the last ping or wait: set by InitSocket after a valid ping reply and
	/// cleared whenever a reply does not arrive in time.
	/// </summary>
	private static bool fConnected = false;

	/// <summary>
	/// NotInitialized is 0, which InitSocket tests as MySocketTyp == 0 to allow the first choice of
	/// socket type.
	/// </summary>
	public enum eSocketType
	{
	    NotInitialized,
	    Socket_UDP,
	    Socket_TCP,
	}
	/// <summary>
	/// Commands sent through NCTrtSrvSendCmd, which maps them to M_NCTrtSrvPing and
	/// M_NCTrtSrvClose.
	/// </summary>
	private enum eNCTrtSrvCmd
	{
	    PingServer = 0x1,
	    CloseServer
	}

	#endregion

	#region Constructors And Functions

	/// <summary>
	/// Only stores the address and prepares the watchdog thread; no socket is opened and the thread
	/// does not start until Init_Tcp.
	/// </summary>
	public CNCTrtClient(byte[] inAddr, int iPort)
	{
	    this.IP_Addr = new IPAddress(inAddr);
	    this.Port = iPort;
	    // The first instance allocates the unmanaged buffer and later instances reuse it.
	    if (CNCTrtClient.BuffPtr == IntPtr.Zero)
		CNCTrtClient.BuffPtr = Marshal.AllocHGlobal(BuffSize);

	    WinCEAPI.QueryPerformanceFrequency(ref this.freq);
	    CNCTrtClient.Reconnecting = false;
	    this.ConnectThread = new Thread(new ThreadStart(this.ConnectThreadFunction));
	    this.ConnectThread.Name = "ReConnectThread";

	}

	/// <date>2008-05-15</date>
	public void StartMeasure()
	{
	    if (this.MeasureEnabled)
		WinCEAPI.QueryPerformanceCounter(ref this.startTime);
	}
	/// <date>2008-05-15</date>
	public void StopMeasure()
	{
	    if (this.MeasureEnabled)
	    {
		WinCEAPI.QueryPerformanceCounter(ref this.stopTime);
		double dur = this.Duration;
		// A min of 0 counts as unset, so the first duration always becomes the minimum.
		if ((dur < this.min) || (this.min == 0))
		    this.min = dur;

		if (this.max < dur)
		    this.max = dur;

		// Running mean: with avg 10 over Numb 2 and a new duration of 16, the result is (10·2 +
		// 16) / 3 = 12, and Numb becomes 3.
		this.avg = ((this.avg * this.Numb) + dur) / ++this.Numb;
	    }
	}

	/// <date>2008-05-15</date>
	public double Duration
	{
	    // Elapsed ticks divided by ticks per microsecond; with freq 3,000,000, a difference of
	    // 6,000 ticks gives 2,000 µs.
	    get { return (double)(this.stopTime - this.startTime) / (this.freq / 1000000.0); }
	}
	/// <date>2008-05-15</date>
	public double MinVal
	{
	    get { return this.min; }
	    set { this.min = value; }
	}
	/// <date>2008-05-15</date>
	public double MaxVal
	{
	    get { return this.max; }
	    set { this.max = value; }
	}
	/// <date>2008-05-15</date>
	public bool MeasureEnable
	{
	    get { return this.MeasureEnabled; }
	    set { this.MeasureEnabled = value; }
	}
	/// <date>2008-05-15</date>
	public double Average
	{
	    get { return this.avg; }
	    set { this.avg = value; }
	}

	/// <date>19.04.2010</date>
	public bool Init_Tcp()
	{
	    // A thread can be started only once, so a second Init_Tcp throws in Start, and that is
	    // caught; the call then only re-creates the socket.
	    try
	    {
		ConnectThread.Start();
	    }
	    catch (Exception exc)
	    {
		String str = exc.Message;
	    }
	    return InitSocket(eSocketType.Socket_TCP);
	}

	public bool InitSocket(eSocketType iSocketTyp)
	{
	    SocketType socketTyp;
	    ProtocolType protTyp;

	    // A client keeps the socket type it was first initialised with: after Init_Tcp,
	    // InitSocket(Socket_UDP) returns false without touching the socket.
	    if ((iSocketTyp == eSocketType.Socket_TCP) && (MySocketTyp == eSocketType.Socket_TCP || MySocketTyp == 0))
	    {
		socketTyp = SocketType.Stream;
		protTyp = ProtocolType.Tcp;
	    }
	    else if ((iSocketTyp == eSocketType.Socket_UDP) && (MySocketTyp == eSocketType.Socket_UDP || MySocketTyp == 0))
	    {
		socketTyp = SocketType.Dgram;
		protTyp = ProtocolType.Udp;
	    }
	    else
		return false;

	    // Cleared before the attempt, so a failed connect or ping leaves the client reported as
	    // disconnected.
	    CNCTrtClient.fConnected = false;
	    this.MySocketTyp = iSocketTyp;

	    try
	    {
		this.EndPOint = new IPEndPoint(IP_Addr, Port);

		this.ClientSocket = new Socket(AddressFamily.InterNetwork, socketTyp, protTyp);
		this.ClientSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer, CNCTrtClient.BuffSize);
		this.ClientSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, CNCTrtClient.BuffSize);

		// For UDP, Connect only fixes the default peer, so the ping below is what shows the server
		// answers.
		this.ClientSocket.Connect(this.EndPOint);
	    }
	    catch
	    {
	    }
	    // Exceptions from creating or connecting the socket are swallowed, and the outcome is read
	    // from the socket state and the ping reply instead.
	    if (this.ClientSocket != null)
	    {
		if (ClientSocket.Connected)
		{
		    if (this.NCTrtSrvSendCmd(eNCTrtSrvCmd.PingServer))
			CNCTrtClient.fConnected = true;
		    else
			CNCTrtClient.fConnected = false;
		}
		else
		    CNCTrtClient.fConnected = false;
	    }

	    return CNCTrtClient.fConnected;
	}
	/// <summary>
	/// Unlike Init_Tcp, this does not start the watchdog thread, so signals from Reconnect and
	/// TransferData have no thread to act on.
	/// </summary>
	public bool Init_Udp()
	{
	    return this.InitSocket(eSocketType.Socket_UDP);
	}

	public bool Reconnect()
	{
	    // Otherwise it only signals the watchdog and returns the current state without waiting;
	    // the watchdog reconnects only if no transfer completes within DefaultTimeout after that
	    // signal.
	    if (CNCTrtClient.Reconnecting == true)
		return false;

	    this.ConnectStartEvent.Set();

	    return Connected;
	}

	private bool AvaibleData(int datasize, int iTimeout)
	{
	    // Busy-waits until at least datasize bytes are buffered or iTimeout milliseconds pass on
	    // the performance counter, polling Available up to 1000 times between clock reads. With
	    // freq 3,000,000 and iTimeout 200, the wait ends once 600,000 ticks have passed.
	    WinCEAPI.QueryPerformanceCounter(ref this.TimeoutStart);
	    this.Timeout = this.TimeoutStart;
	    bool AvData = datasize <= this.ClientSocket.Available;
	    while ((AvData == false) && ((((this.Timeout - this.TimeoutStart) * 1000.0) / this.freq) < iTimeout))
	    {
		for (int ii = 0; (ii < 1000) && (AvData == false); ii++)
		    AvData = datasize <= this.ClientSocket.Available;
		WinCEAPI.QueryPerformanceCounter(ref this.Timeout);
	    }

	    // A final check decides the result, and a timeout clears fConnected, which makes Connected
	    // false until a reconnect succeeds.
	    AvData = datasize <= this.ClientSocket.Available;
	    if (AvData == false)
		CNCTrtClient.fConnected = false;

	    return AvData;
	}

	public bool Connected
	{
	    // All four conditions must hold, so the socket can report itself connected while this is
	    // false after a missed reply.
	    get { return ClientSocket != null && this.ClientSocket.Connected && CNCTrtClient.fConnected && !CNCTrtClient.Reconnecting; }

	}
	public bool TransferData<T>(ref T StructData) where T : struct
	{
	    // Sends and receives the same struct type and writes the reply back into StructData.
	    return TransferData<T, T>(StructData, ref StructData);
	}
	public bool TransferData<Ti, To>(Ti iStructData, ref To oStructData) where Ti : struct where To : struct
	{
	    if (!this.Connected)
	    {
		return false;
	    }
	    else
	    {
		// The lock serialises use of the shared buffer and the socket among calls on this
		// instance.
		lock (this.LANLock)
		{
		    try
		    {
			// Sizes come from the marshalled layouts of Ti and To, so the request and the expected
			// reply are exactly those byte counts.
			int SndSize = Marshal.SizeOf(typeof(Ti));
			int RcvSize = Marshal.SizeOf(typeof(To));

			Marshal.StructureToPtr(iStructData, CNCTrtClient.BuffPtr, true);
			Marshal.Copy(CNCTrtClient.BuffPtr, CNCTrtClient.Buff, 0, SndSize);

			int DatLength = 0;

			this.ClientSocket.Send(CNCTrtClient.Buff, SndSize, SocketFlags.None);

			// Waits up to DefaultTimeout (6000 ms) for the full reply size; a shorter reply makes
			// this return false and marks the client disconnected.
			if (AvaibleData(RcvSize, DefaultTimeout) == false)
			{
			    return false;
			}
			else
			{
			    // Arms the watchdog before the blocking Receive, and TimeoutEvent below disarms
			    // it; if Receive does not return within DefaultTimeout, the watchdog rebuilds the
			    // socket.
			    this.ConnectStartEvent.Set();

			    DatLength = 0;

			    // Receive may take more than RcvSize bytes if more are buffered; only the first
			    // RcvSize bytes are decoded.
			    DatLength = ClientSocket.Receive(CNCTrtClient.Buff, DatLength, CNCTrtClient.Buff.Length - DatLength, SocketFlags.None);
			    this.TimeoutEvent.Set();

			    Marshal.Copy(CNCTrtClient.Buff, 0, CNCTrtClient.BuffPtr, RcvSize);

			    // Assigned before the length check, so the caller sees the decoded bytes even when
			    // the method returns false for a size mismatch.
			    oStructData = (To)Marshal.PtrToStructure(CNCTrtClient.BuffPtr, typeof(To));

			    if (DatLength != RcvSize)
			    {
				return false;
			    }
			    return true;
			}
		    }
		    catch (Exception)
		    {
			// Any socket or marshalling exception reports failure without changing fConnected.
			return false;
		    }
		}
	    }
	}

	private bool NCTrtSrvSendCmd(eNCTrtSrvCmd iCmd)
	{
	    bool Success = false;
	    lock (this.LANLock)
	    {
		try
		{
		    // Sends a bare header with NumOfParams 1 and expects a header of the same size back. A
		    // ping succeeds only if M_NCTrtSrvPing comes back with NumOfParams 2, while a close
		    // succeeds whenever a reply arrives.
		    sBuffData MethodData = new sBuffData();
		    if (iCmd == eNCTrtSrvCmd.PingServer)
		    {
			MethodData.MethodID = CNCTrtClient.M_NCTrtSrvPing;
			MethodData.NumOfParams = 1;
		    }
		    else if (iCmd == eNCTrtSrvCmd.CloseServer)
		    {
			MethodData.MethodID = CNCTrtClient.M_NCTrtSrvClose;
			MethodData.NumOfParams = 1;
		    }

		    int SndSize = Marshal.SizeOf(MethodData);
		    Marshal.StructureToPtr(MethodData, CNCTrtClient.BuffPtr, true);
		    Marshal.Copy(CNCTrtClient.BuffPtr, CNCTrtClient.Buff, 0, SndSize);

		    int DatLength = 0;
		    ClientSocket.Send(CNCTrtClient.Buff, SndSize, SocketFlags.None);
		    // Waits with the short TimeoutUnderReconnect of 200 ms because this runs inside
		    // InitSocket, which the watchdog may call many times in a row.
		    if (AvaibleData(SndSize, this.TimeoutUnderReconnect) == false)
			return false;

		    DatLength = ClientSocket.Receive(CNCTrtClient.Buff, DatLength, CNCTrtClient.Buff.Length - DatLength, SocketFlags.None);
		    Marshal.Copy(CNCTrtClient.Buff, 0, CNCTrtClient.BuffPtr, SndSize);

		    MethodData = (sBuffData)Marshal.PtrToStructure(CNCTrtClient.BuffPtr, typeof(sBuffData));
		    if (iCmd == eNCTrtSrvCmd.PingServer)
		    {
			if (MethodData.MethodID == CNCTrtClient.M_NCTrtSrvPing && MethodData.NumOfParams == 2)
			    Success = true;
		    }
		    else if (iCmd == eNCTrtSrvCmd.CloseServer)
			Success = true;
		}
		catch
		{
		    Success = false;
		}
	    }
	    return Success;
	}

	/// <summary>
	/// Watchdog thread, created by the constructor and started by Init_Tcp.
	/// </summary>
	private Thread ConnectThread;
	/// <summary>
	/// Timeouts in milliseconds: DefaultTimeout for data replies and the watchdog,
	/// TimeoutUnderReconnect for the ping during socket setup.
	/// </summary>
	private int DefaultTimeout = 6000;
	private int TimeoutUnderReconnect = 200;

	private object LANLock = new object();
	/// <summary>
	/// ConnectStartEvent arms the watchdog and TimeoutEvent disarms it; both are auto-reset, so
	/// each Set releases a single wait.
	/// </summary>
	private AutoResetEvent ConnectStartEvent = new AutoResetEvent(false);
	private AutoResetEvent TimeoutEvent = new AutoResetEvent(false);
	/// <summary>
	/// Cleared by Close to end the watchdog loop.
	/// </summary>
	private Boolean ConnectThreadRun = true;
	private void ConnectThreadFunction()
	{
	    while (this.ConnectThreadRun)
	    {
		try
		{
		    // Reconnecting is false while the thread waits to be armed, so Connected can report
		    // true between cycles.
		    CNCTrtClient.Reconnecting = false;

		    this.ConnectStartEvent.WaitOne();

		    // If a transfer finishes within DefaultTimeout of being armed, this cycle ends without
		    // reconnecting.
		    if (this.TimeoutEvent.WaitOne(DefaultTimeout, false))
			continue;

		    if (!this.ConnectThreadRun)
			break;

		    CNCTrtClient.Reconnecting = true;

		    bool connected = false;
		    // This loop has no delay and exits only on a successful InitSocket or when Close clears
		    // the run flag, so it keeps retrying for as long as the controller is unreachable.
		    while (!connected && this.ConnectThreadRun)
		    {
			// Closes the old socket before each attempt, so InitSocket always builds a fresh one
			// of the type chosen at initialisation.
			this.CloseClient();

			connected = this.InitSocket(this.MySocketTyp);
		    }
		}
		catch (Exception exc)
		{
		    String str = exc.Message;
		}
	    }
	}
	public bool Close()
	{
	    try
	    {
		// The run flag is cleared before both events are set, so the watchdog wakes from either
		// wait and leaves its loop instead of starting another reconnect.
		this.ConnectThreadRun = false;
		ConnectStartEvent.Set();
		TimeoutEvent.Set();
		return (this.CloseClient());
	    }
	    catch
	    {
		return false;
	    }
	}

	private bool CloseClient()
	{
	    try
	    {
		if (ClientSocket != null)
		{
		    // Shutdown happens only on a connected socket, and Close then releases it in both
		    // cases; any exception makes the result false.
		    if (ClientSocket.Connected)
		    {
			// Shutdown the connection
			ClientSocket.Shutdown(SocketShutdown.Both);
		    }

		    // Closes the Socket Connection
		    ClientSocket.Close();
		}
		return (true);
	    }
	    catch
	    {
		return false;
	    }
	}
	#endregion
    }
}
