using System;

namespace JallaVo
{
	/// <summary>
	/// Plain field-backed struct that is passed whole as the marshalled payload of GetSpData, so
	/// its field order and field types make up the wire layout; reordering or retyping any field
	/// changes the byte size the controller expects.
	/// </summary>
	public struct tSpData 
	{
		private int spNr;
		/// <summary>
		/// Aktuell selektierte Spindel
		/// </summary>
		public int SpNr 
		{ 
			get { return spNr; }
			set { spNr = value; }
		}

		private PhysAxStates status;
		/// <summary>
		/// AXIS_RUNNING, AXIS_NOTREADY, AXIS_STANDSTILL, AXIS_INPOS, AXIS_CLAMPED
		/// </summary>
		public PhysAxStates Status
		{ 
			get { return status; }
			set { status = value; }
		}

		private double comPos;
		/// <summary>
		/// Kommandierte Position
		/// </summary>
		public double ComPos
		{ 
			get { return comPos; }
			set { comPos = value; }
		}

		private double actPos;
		/// <summary>
		/// Aktuelle Position
		/// </summary>
		public double ActPos
		{ 
			get { return actPos; }
			set { actPos = value; }
		}

		private double folErr;
		/// <summary>
		/// Schleppabstand aus Positionsregelung
		/// </summary>
		public double FolErr
		{ 
			get { return folErr; }
			set { folErr = value; }
		}

		private double comVel;
		/// <summary>
		/// Kommandierte Geschwindigkeit
		/// </summary>
		public double ComVel
		{ 
			get { return comVel; }
			set { comVel = value; }
		}

		private double command;
		/// <summary>
		/// Tatsaechlich verwendete Geschwindigkeit
		/// </summary>
		public double Command
		{ 
			get { return command; }
			set { command = value; }
		}
		
		private double posErr;
		/// <summary>
		/// Schleppabstand aus Steuerung
		/// </summary>
		public double PosErr
		{ 
			get { return posErr; }
			set { posErr = value; }
		}
		
		private double nSet;
		/// <summary>
		/// Kommandierte Drehzahl am Servomotor (UPM) 
		/// </summary>
		public double NSet 
		{ 
			get { return nSet; }
			set { nSet = value; }
		}

		private double nInt;
		/// <summary>
		/// Aktuelle Motordrehzahl (UPM)
		/// </summary>
		public double NAkt	
		{
			get { return nInt; }
			set { nInt = value; }
		}
		
		private double nCom;
		/// <summary>
		/// Berechnete Motordrehzahl (UPM)
		/// </summary>
		public double NCom
		{ 
			get { return nCom; }
			set { nCom = value; }
		}
		
		private double eCikl;
		/// <summary>
		/// Am Getriebewellenende gemessener Einzelzyklusfehler
		/// </summary>
		public double ECikl
		{ 
			get { return eCikl; }
			set { eCikl = value; }
		}
		
		private int range;
		/// <summary>
		/// Messbereichseinstellung am Messsystem
		/// </summary>
		public int Range
		{ 
			get { return range; }
			set { range = value; }
		}

		private int mCode;
		/// <summary>
		/// Zuletzt eingelesener M-Code
		/// </summary>
		public int MCode
		{ 
			get { return mCode; }
			set { mCode = value; }
		}

		private int overR;
		/// <summary>
		/// OV-taster Aenderung
		/// </summary>
		public int OverR 
		{ 
			get { return overR; }
			set { overR = value; }
		}
		
		private int curVal;
		/// <summary>
		/// Vermessungsnr. im aktiv./ Aufz-Kanal
		/// </summary>
		public int CurVal
		{ 
			get { return curVal; }
			set { curVal = value; }
		}
		
		private int myChannel;
		/// <summary>
		/// Eigener Kanal / Achse/ Spindel
		/// </summary>
		public int MyChannel
		{ 
			get { return myChannel; }
			set { myChannel = value; }
		}
		
		private double syncDiff;
		/// <summary>
		/// Ist am Kanal aktiv
		/// </summary>
		public double SyncDiff
		{ 
			get { return syncDiff; }
			set { syncDiff = value; }
		}
		
		private double phaseShift;
		/// <summary>
		/// Grad-Anzeige
		/// </summary>
		public double PhaseShift
		{ 
			get { return phaseShift; }
			set { phaseShift = value; }
		}

		/// <summary>
		/// Flag is held as one byte, not bool, so the marshalled field keeps a single-byte width;
		/// the property converts 0 to false and any nonzero value to true.
		/// </summary>
		private byte dispdis;
		/// <summary>
		/// 1...Anzeige ausgeschaltet
		/// </summary>
		public bool DispDis
		{
			// Any nonzero byte reads as true, so a value such as 2 from the controller also counts
			// as display off.
			get { return Convert.ToBoolean(dispdis); }
			// Writing true stores 1 and writing false stores 0.
			set { dispdis = Convert.ToByte(value); }
		}

		private double angle;
		/// <summary>
		/// Messbereich Grad-Anzeige 
		/// </summary>
		public double Angle
		{ 
			get { return angle; }
			set { angle = value; }
		}

		/// <summary>
		/// Same one-byte storage as dispdis, so the marshalled layout does not depend on how bool
		/// is sized.
		/// </summary>
		private byte ovrDis;
		/// <summary>
		/// 1...OV deaktiviert
		/// </summary>
		public bool OvrDis
		{ 
			get { return Convert.ToBoolean(ovrDis); }
			set { ovrDis = Convert.ToByte(value); }
		}

		/// <summary>
		/// Read-only here: the value is only filled in by the controller when the struct is copied
		/// back from a transfer.
		/// </summary>
		private byte dispCPos;
		/// <summary>
		/// 1...Ist-Pos = Soll-Pos
		/// </summary>
		public bool DispCPos {
			get { return Convert.ToBoolean(dispCPos); }
		}

		/// <summary>
		/// Read-only, filled only by the controller's reply; any nonzero byte reads as referenced.
		/// </summary>
		private byte refOk;
		/// <summary>
		/// 1...Achse referiert
		/// </summary>
		public bool RefOk
		{ 
			get { return Convert.ToBoolean(refOk); }
		}

		/// <summary>
		/// TCode, RndNum and ECiklGridSh have no setter, so within this tool they change only
		/// through the returned struct.
		/// </summary>
		private int tCode;
		/// <summary>
		/// Aktuell eingelesener T-Code
		/// </summary>
		public int TCode
		{ 
			get { return tCode; }
		}

		private ulong rndNum;
		/// <summary>
		/// Abtastung: Relativzeit in ms
		/// </summary>
		public ulong RndNum
		{ 
			get { return rndNum; }
		}
		
		private double gridShEcikl;
		/// <summary>
		/// Am Getriebewellenende gemessener Einzelzyklusfehler
		/// </summary>
		public double ECiklGridSh
		{
			get { return gridShEcikl; }
		}
		/// <summary>
		/// This field sits last in the layout, so any new field added after it shifts nothing
		/// before it but still grows the size sent in p_Head.Length.
		/// </summary>
		private double maxePosErr;
		/// <summary>
		/// Erlaubte Schleppabstandsdifferez.
		/// </summary>
		public double MaxePosErr 
		{ 
			get { return maxePosErr; }
			set { maxePosErr = value; }
		}
	}
}
