/*
 * Declares the machine's control values as TclValue<T> fields and arrays: status flags, one-shot
 * command flags and operator settings, most with a German Text, a Category and, where needed,
 * limits and a minimum user level. The constructor passes its four arguments to the base and then
 * builds values one at a time. It hands each one to base.AddValue and sets its properties. A
 * second block starts once nFirst has recorded the current count; it creates values through
 * DataSet helpers, and a final loop turns Serialize off and applies defaults for that block only.
 * If anything throws during construction, the finally block disposes the base and the exception
 * carries on to the caller. Dispose forwards its flag to the base, and the static constructor sets
 * ID.
 */
namespace EST1275
{
	using CYNETIX;
	using System.Reflection;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Item is the name C# gives an indexer by default. The class declares no indexer itself, so
	/// the this[i] calls in the constructor reach one from the base. The attribute tells late-bound
	/// callers, which look the default member up by name, to use Item.
	/// </summary>
	[DefaultMember("Item")]
	public class MachineControlData : TclTeamTransferObject
	{
		/// <summary>
		/// Per-axis command flags labelled "Verstellung positiv". The array is sized from Axis.MAX
		/// + 1, while the constructor fills only slots 0 to 4 by hand.
		/// </summary>
		public TclValue<bool>[] avbCtrlAdvP;

		/// <summary>
		/// Counterpart of avbCtrlAdvP labelled "Verstellung negativ". It is built in the same
		/// steps, and its Name strings differ from avbCtrlAdvP only in the array prefix.
		/// </summary>
		public TclValue<bool>[] avbCtrlAdvN;

		/// <summary>
		/// Seven slots for six tools. The constructor fills indices 1 to 6 and leaves index 0 null,
		/// so a loop over this array has to start at 1 or check for null.
		/// </summary>
		public TclValue<ushort>[] avnToolAbrasion;

		/// <summary>
		/// The four vbStatActive flags and vbStatPrgDownload, declared much further down, make up
		/// the CTC_STATUS_GRP_1 group. None of them is given a MinUserlevel.
		/// </summary>
		public TclValue<bool> vbStatActiveSrvCtrl;

		public TclValue<bool> vbStatActivePrgSelect;

		public TclValue<bool> vbStatActivePrgInfo;

		public TclValue<bool> vbStatActiveTestRotative;

		public TclValue<bool> vbCtrlInit;

		public TclValue<bool> vbCtrlClearErrWarStpInf;

		public TclValue<bool> vbCtrlLampTest;

		public TclValue<bool> vbCtrlShowSwId;

		public TclValue<byte> vnMode;

		public TclValue<byte> vnS1S2;

		public TclValue<bool> vbCtrlCfgParInitAfterChange;

		public TclValue<bool> vbCtrlResetRef;

		public TclValue<bool> vbCtrlToggleRun;

		public TclValue<bool> vbCtrlToggleSpl;

		public TclValue<bool> vbCtrlToggleSpz;

		public TclValue<bool> vbCtrlToggleSfr;

		public TclValue<bool> vbCtrlToggleAbs;

		public TclValue<bool> vbCtrlToggleSlf;

		public TclValue<bool> vbCtrlToggleKhl;

		public TclValue<bool> vbCtrlToggleKhlClean;

		public TclValue<bool> vbCtrlToggleKhlCleanRun;

		public TclValue<bool> vbCtrlToggleKhlCleanAbort;

		public TclValue<bool> vbCtrlScDataExecute;

		public TclValue<bool> vbCtrlPrgDelete;

		public TclValue<bool> vbCtrlPrgReset;

		public TclValue<bool> vbCtrlPrgGoTo;

		public TclValue<bool> vbCtrlRefMscSet;

		public TclValue<bool> vbCtrlRefMscHoming;

		public TclValue<bool> vbCtrlMoveToPosPrg;

		public TclValue<bool> vbCtrlMoveToPosMscRef;

		public TclValue<bool> vbCtrlMoveToPosWksRef;

		public TclValue<bool> vbCtrlMoveToPosService;

		public TclValue<bool> vbCtrlMoveToPosIdle;

		public TclValue<bool> vbCtrlMoveToPosPlacement;

		public TclValue<bool> vbCtrlParkTool;

		public TclValue<bool> vbCtrlParkToolNoTake;

		public TclValue<bool> vbCtrlParkToolTurnWorkpiece;

		public TclValue<bool> vbCtrlParkToolMoveToPosBlankHolderChange;

		public TclValue<bool> vbCtrlParkToolMoveToPosBlankHolderChangeNoTake;

		public TclValue<bool> vbCtrlParkToolMoveToPosCleanWorkspace;

		public TclValue<bool> vbCtrlSolveSplErrStep1;

		public TclValue<bool> vbCtrlSolveSplErrStep2;

		public TclValue<bool> vbCtrlAdvPosDelta;

		public TclValue<bool> vbCtrlTiltCorrection;

		public TclValue<bool> vbCtrlCheckPosLimits;

		public TclValue<bool> vbCtrlSplOn;

		public TclValue<bool> vbCtrlAbsOn;

		public TclValue<bool> vbCtrlResetMtncSpl;

		public TclValue<bool> vbCtrlResetMtncAbs;

		public TclValue<bool> vbCtrlAssignTool0;

		public TclValue<bool> vbCtrlChangeTool;

		public TclValue<bool> vbCtrlToolSSet;

		/// <summary>
		/// Boolean setting that shares Location "Bahn" with the four byte overrides declared after
		/// it.
		/// </summary>
		public TclValue<bool> vbOverrideVLimit;

		/// <summary>
		/// The overrides V, N, A and S are byte percentages. A byte holds up to 255, which is well
		/// above their common maximum of 150.
		/// </summary>
		public TclValue<byte> vnOverrideV;

		public TclValue<byte> vnOverrideN;

		public TclValue<byte> vnOverrideA;

		public TclValue<byte> vnOverrideS;

		public TclValue<uint> vnPrgLineNbrGoTo;

		public TclValue<int> vnAdvPosDelta;

		public TclValue<uint> vnSplN;

		public TclValue<sbyte> vnSuKhlPMan;

		public TclValue<byte> vnBlankHolderPreselect;

		public TclValue<byte> vnBlankHolder;

		public TclValue<bool> vbBlankHolderDataApply;

		public TclValue<byte> vnTool;

		public TclValue<byte> vnToolSetPreselect;

		public TclValue<byte> vnToolSet;

		public TclValue<bool> vbToolDataApply;

		/// <summary>
		/// Tool number for the abrasion-distance setting. vnToolSValue holds the distance in m and
		/// vbCtrlToolSSet is the command; their Texts and the shared Location "Werkzeug" tie the
		/// three together.
		/// </summary>
		public TclValue<byte> vnToolS;

		public TclValue<ushort> vnToolSValue;

		public TclValue<uint> vnScDataControl;

		public TclValue<int> vnScDataX;

		public TclValue<int> vnScDataY;

		public TclValue<int> vnScDataZ;

		public TclValue<int> vnScDataB;

		public TclValue<int> vnScDataA;

		public TclValue<ushort> vnScDataV;

		public TclValue<ushort> vnBlankDimensionZ;

		public TclValue<uint> vnMtncNext;

		public TclValue<bool> vbMtncNextApply;

		public TclValue<ushort> vnMtncNextKhl;

		public TclValue<ushort> vnMtncNextKhlClean;

		public TclValue<ushort> vnDaysSince01Jan2011;

		public TclValue<bool> vbStatPrgDownload;

		public TclValue<bool>[] avbCtrlSmcSetup;

		public TclValue<bool> vbCtrlManTestStart;

		public TclValue<byte> vnManTestAxis;

		public TclValue<byte> vnSrvCtrlCmd;

		public TclValue<bool> vbCtrlWizardPrev;

		public TclValue<bool> vbCtrlWizardNext;

		public TclValue<bool> vbCtrlWizardCancel;

		public TclValue<bool> vbCtrlWizardRepeat;

		public TclValue<byte> vnCtrlCalSelAxis;

		public TclValue<short> vnCalObjectZ_Nom10;

		public TclValue<short> vnCalObjectZ_Nom11;

		public TclValue<short> vnCalObjectZ_Nom12;

		public TclValue<bool> vbCtrlClearEventLog;

		public TclValue<bool> vbCtrlClearMsgHst;

		public TclValue<bool> vbCtrlWlanNetScan;

		public TclValue<bool> vbCtrlWlanReset;

		public TclValue<bool> vbDomainAG;

		public TclValue<bool> vbAgLiveValid;

		public TclValue<bool> vbAgLiveMachineActivated;

		public TclValue<bool> vbAgLiveBdtVoluntary;

		public TclValue<byte> vnAgLiveStatus;

		public TclValue<int> vnSrvCtrlCmdPar;

		public TclValue<byte> vnBlank;

		public TclValue<bool> vbCtrlToggleDoor;

		public TclValue<bool> vbCtrlToggleBarrier;

		public TclValue<bool> vbCtrlToggleArmMgz;

		public TclValue<bool> vbCtrlToggleArmExp;

		public TclValue<bool> vbCtrlToggleTmz;

		public TclValue<bool> vbCtrlToggleTmzUnlock;

		public TclValue<bool> vbCtrlToggleHcUnlock;

		public TclValue<bool> vbCtrlToggleHcSlf;

		public TclValue<bool> vbCtrlTmzDisengage;

		public TclValue<bool> vbCtrlChangeBlank;

		public TclValue<bool> vbCtrlAssignBlank0;

		public TclValue<bool> vbCtrlStrOpen;

		public TclValue<bool> vbCtrlClnBtm;

		public TclValue<bool> vbCtrlClnTop;

		public TclValue<bool> vbCtrlClnSpl;

		public TclValue<bool> vbCtrlClnModeWet;

		public TclValue<bool> vbCtrlClnModeDry;

		/// <summary>
		/// The static constructor sets this to 2 before the type is first used. The instance
		/// constructor takes its own nId argument and does not read this field.
		/// </summary>
		public static byte ID;

		/// <summary>
		/// Public and writable. The constructor receives the bool length as nLenBool and passes
		/// that to the base rather than reading this field, so a caller that wants 14 has to pass
		/// it in.
		/// </summary>
		public static int LEN_BOOL = 14;

		/// <summary>
		/// Forwards nId, nRxAddr, nTxAddr and nLenBool unchanged to the base, then builds the
		/// values in sequence: status flags, commands, settings, the hand-filled axis and tool
		/// slots, and last the DataSet block. The base receives values in the order of the AddValue
		/// calls, not the order of the field declarations. For example, avbCtrlAdvP is declared
		/// first, but its slots are added after vbCtrlCheckPosLimits.
		/// </summary>
		public MachineControlData(byte nId, byte nRxAddr, byte nTxAddr, int nLenBool) : base(nId, nRxAddr, nTxAddr, nLenBool)
		{
			// Set to true only by the last statement of the try block. Any exception thrown before
			// that leaves the flag false, and the finally block then disposes the base.
			bool bConstructed = false;
			try
			{
				// One slot per axis in the order of Axis (X, Y, Z, B, A, then C, BCX, BCY, BCZ), as
				// the Name suffixes below show. avbCtrlAdvN uses the same order, so the same index
				// means the same axis in both arrays.
				this.avbCtrlAdvP = new TclValue<bool>[Axis.MAX + 1];
				this.avbCtrlAdvN = new TclValue<bool>[Axis.MAX + 1];
				this.avnToolAbrasion = new TclValue<ushort>[7];
				// Every hand-built value follows the same steps: create a new TclValue, store it
				// in its field, pass it to base.AddValue, then set Name, Category and the other
				// properties. Each Name string repeats its field name exactly, and array slots add
				// a bracketed suffix such as [X] or [T1]. A renamed field should keep its Name
				// string in step.
				TclValue<bool> tclValue = new TclValue<bool>();
				this.vbStatActiveSrvCtrl = tclValue;
				base.AddValue(tclValue);
				this.vbStatActiveSrvCtrl.Name = "vbStatActiveSrvCtrl";
				this.vbStatActiveSrvCtrl.Category = TclValueBase.ECategory.CTC_STATUS_GRP_1;
				this.vbStatActiveSrvCtrl.Serialize = false;
				// RecordToHistory is set only for the five status values, and it is set to false
				// for each of them. No command or setting in this constructor touches it.
				this.vbStatActiveSrvCtrl.RecordToHistory = false;
				this.vbStatActiveSrvCtrl.Text = "Service-/Kontroll-Funktion aktiv";
				TclValue<bool> tclValue2 = new TclValue<bool>();
				this.vbStatActivePrgSelect = tclValue2;
				base.AddValue(tclValue2);
				this.vbStatActivePrgSelect.Name = "vbStatActivePrgSelect";
				this.vbStatActivePrgSelect.Category = TclValueBase.ECategory.CTC_STATUS_GRP_1;
				this.vbStatActivePrgSelect.Serialize = false;
				this.vbStatActivePrgSelect.RecordToHistory = false;
				this.vbStatActivePrgSelect.Text = "Programm-Auswahl aktiv";
				TclValue<bool> tclValue3 = new TclValue<bool>();
				this.vbStatActivePrgInfo = tclValue3;
				base.AddValue(tclValue3);
				this.vbStatActivePrgInfo.Name = "vbStatActivePrgInfo";
				this.vbStatActivePrgInfo.Category = TclValueBase.ECategory.CTC_STATUS_GRP_1;
				this.vbStatActivePrgInfo.Serialize = false;
				this.vbStatActivePrgInfo.RecordToHistory = false;
				this.vbStatActivePrgInfo.Text = "Programm-Information aktiv";
				TclValue<bool> tclValue4 = new TclValue<bool>();
				this.vbStatActiveTestRotative = tclValue4;
				base.AddValue(tclValue4);
				this.vbStatActiveTestRotative.Name = "vbStatActiveTestRotative";
				this.vbStatActiveTestRotative.Category = TclValueBase.ECategory.CTC_STATUS_GRP_1;
				this.vbStatActiveTestRotative.Serialize = false;
				this.vbStatActiveTestRotative.RecordToHistory = false;
				this.vbStatActiveTestRotative.Text = "Test rotative Achsen aktiv";
				TclValue<bool> tclValue5 = new TclValue<bool>();
				// From here the values are CTC_COMMAND. Of the hand-built boolean commands, only
				// vbCtrlCheckPosLimits gets a Value or a Default; the rest start at whatever a new
				// TclValue<bool> holds.
				this.vbCtrlInit = tclValue5;
				base.AddValue(tclValue5);
				this.vbCtrlInit.Name = "vbCtrlInit";
				this.vbCtrlInit.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlInit.Serialize = false;
				this.vbCtrlInit.Text = "Initialisierung";
				TclValue<bool> tclValue6 = new TclValue<bool>();
				this.vbCtrlClearErrWarStpInf = tclValue6;
				base.AddValue(tclValue6);
				this.vbCtrlClearErrWarStpInf.Name = "vbCtrlClearErrWarStpInf";
				this.vbCtrlClearErrWarStpInf.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlClearErrWarStpInf.Serialize = false;
				this.vbCtrlClearErrWarStpInf.Text = "Fehler, Warnungen... rücksetzen";
				TclValue<bool> tclValue7 = new TclValue<bool>();
				this.vbCtrlLampTest = tclValue7;
				base.AddValue(tclValue7);
				this.vbCtrlLampTest.Name = "vbCtrlLampTest";
				this.vbCtrlLampTest.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlLampTest.Serialize = false;
				this.vbCtrlLampTest.Text = "Lampentest";
				TclValue<bool> tclValue8 = new TclValue<bool>();
				this.vbCtrlShowSwId = tclValue8;
				base.AddValue(tclValue8);
				this.vbCtrlShowSwId.Name = "vbCtrlShowSwId";
				this.vbCtrlShowSwId.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlShowSwId.Serialize = false;
				this.vbCtrlShowSwId.Text = "Software-Id anzeigen";
				TclValue<byte> tclValue9 = new TclValue<byte>();
				this.vnMode = tclValue9;
				base.AddValue(tclValue9);
				this.vnMode.Name = "vnMode";
				// Value and Default are set separately. The sweep at the end of the constructor
				// covers only values added after nFirst, so for hand-built values the Value line
				// sets the starting value, and it should agree with the Default line. Unlike most
				// commands here, vnMode does not have Serialize set to false.
				this.vnMode.Value = 0;
				this.vnMode.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vnMode.Text = "Betriebsart";
				this.vnMode.Default = 0;
				TclValue<byte> tclValue10 = new TclValue<byte>();
				this.vnS1S2 = tclValue10;
				base.AddValue(tclValue10);
				this.vnS1S2.Name = "vnS1S2";
				this.vnS1S2.Value = 0;
				this.vnS1S2.Category = TclValueBase.ECategory.CTC_COMMAND;
				// Translate is set in only two places in this constructor: here and on
				// vnDaysSince01Jan2011. Both set it to false.
				this.vnS1S2.Translate = false;
				this.vnS1S2.Serialize = false;
				this.vnS1S2.Text = "S1S2 Mode";
				this.vnS1S2.Default = 0;
				TclValue<bool> tclValue11 = new TclValue<bool>();
				this.vbCtrlCfgParInitAfterChange = tclValue11;
				base.AddValue(tclValue11);
				this.vbCtrlCfgParInitAfterChange.Name = "vbCtrlCfgParInitAfterChange";
				this.vbCtrlCfgParInitAfterChange.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlCfgParInitAfterChange.Serialize = false;
				this.vbCtrlCfgParInitAfterChange.Text = "Initialisierung nach Änderung Konfiguration/Parameter";
				TclValue<bool> tclValue12 = new TclValue<bool>();
				this.vbCtrlResetRef = tclValue12;
				base.AddValue(tclValue12);
				this.vbCtrlResetRef.Name = "vbCtrlResetRef";
				this.vbCtrlResetRef.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlResetRef.Serialize = false;
				this.vbCtrlResetRef.Text = "Maschine neu referenzieren";
				TclValue<bool> tclValue13 = new TclValue<bool>();
				this.vbCtrlToggleRun = tclValue13;
				base.AddValue(tclValue13);
				this.vbCtrlToggleRun.Name = "vbCtrlToggleRun";
				this.vbCtrlToggleRun.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToggleRun.Serialize = false;
				// vbCtrlToggleRun and the ten values after it, through vbCtrlScDataExecute, get a
				// Name and a Category but no Text, unlike the commands around them.
				TclValue<bool> tclValue14 = new TclValue<bool>();
				this.vbCtrlToggleSpl = tclValue14;
				base.AddValue(tclValue14);
				this.vbCtrlToggleSpl.Name = "vbCtrlToggleSpl";
				this.vbCtrlToggleSpl.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToggleSpl.Serialize = false;
				TclValue<bool> tclValue15 = new TclValue<bool>();
				this.vbCtrlToggleSpz = tclValue15;
				base.AddValue(tclValue15);
				this.vbCtrlToggleSpz.Name = "vbCtrlToggleSpz";
				this.vbCtrlToggleSpz.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToggleSpz.Serialize = false;
				TclValue<bool> tclValue16 = new TclValue<bool>();
				this.vbCtrlToggleSfr = tclValue16;
				base.AddValue(tclValue16);
				this.vbCtrlToggleSfr.Name = "vbCtrlToggleSfr";
				this.vbCtrlToggleSfr.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToggleSfr.Serialize = false;
				TclValue<bool> tclValue17 = new TclValue<bool>();
				this.vbCtrlToggleAbs = tclValue17;
				base.AddValue(tclValue17);
				this.vbCtrlToggleAbs.Name = "vbCtrlToggleAbs";
				this.vbCtrlToggleAbs.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToggleAbs.Serialize = false;
				TclValue<bool> tclValue18 = new TclValue<bool>();
				this.vbCtrlToggleSlf = tclValue18;
				base.AddValue(tclValue18);
				this.vbCtrlToggleSlf.Name = "vbCtrlToggleSlf";
				this.vbCtrlToggleSlf.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToggleSlf.Serialize = false;
				TclValue<bool> tclValue19 = new TclValue<bool>();
				this.vbCtrlToggleKhl = tclValue19;
				base.AddValue(tclValue19);
				this.vbCtrlToggleKhl.Name = "vbCtrlToggleKhl";
				this.vbCtrlToggleKhl.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToggleKhl.Serialize = false;
				TclValue<bool> tclValue20 = new TclValue<bool>();
				this.vbCtrlToggleKhlClean = tclValue20;
				base.AddValue(tclValue20);
				this.vbCtrlToggleKhlClean.Name = "vbCtrlToggleKhlClean";
				this.vbCtrlToggleKhlClean.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToggleKhlClean.Serialize = false;
				TclValue<bool> tclValue21 = new TclValue<bool>();
				this.vbCtrlToggleKhlCleanRun = tclValue21;
				base.AddValue(tclValue21);
				this.vbCtrlToggleKhlCleanRun.Name = "vbCtrlToggleKhlCleanRun";
				this.vbCtrlToggleKhlCleanRun.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToggleKhlCleanRun.Serialize = false;
				TclValue<bool> tclValue22 = new TclValue<bool>();
				this.vbCtrlToggleKhlCleanAbort = tclValue22;
				base.AddValue(tclValue22);
				this.vbCtrlToggleKhlCleanAbort.Name = "vbCtrlToggleKhlCleanAbort";
				this.vbCtrlToggleKhlCleanAbort.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToggleKhlCleanAbort.Serialize = false;
				TclValue<bool> tclValue23 = new TclValue<bool>();
				this.vbCtrlScDataExecute = tclValue23;
				base.AddValue(tclValue23);
				this.vbCtrlScDataExecute.Name = "vbCtrlScDataExecute";
				this.vbCtrlScDataExecute.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlScDataExecute.Serialize = false;
				TclValue<bool> tclValue24 = new TclValue<bool>();
				this.vbCtrlPrgDelete = tclValue24;
				base.AddValue(tclValue24);
				this.vbCtrlPrgDelete.Name = "vbCtrlPrgDelete";
				this.vbCtrlPrgDelete.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlPrgDelete.Serialize = false;
				this.vbCtrlPrgDelete.Text = "Programm löschen";
				TclValue<bool> tclValue25 = new TclValue<bool>();
				this.vbCtrlPrgReset = tclValue25;
				base.AddValue(tclValue25);
				this.vbCtrlPrgReset.Name = "vbCtrlPrgReset";
				this.vbCtrlPrgReset.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlPrgReset.Serialize = false;
				this.vbCtrlPrgReset.Text = "Programm rücksetzen";
				TclValue<bool> tclValue26 = new TclValue<bool>();
				this.vbCtrlPrgGoTo = tclValue26;
				base.AddValue(tclValue26);
				this.vbCtrlPrgGoTo.Name = "vbCtrlPrgGoTo";
				this.vbCtrlPrgGoTo.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlPrgGoTo.Serialize = false;
				// vbCtrlPrgGoTo and vnPrgLineNbrGoTo are the only two values given LocationDetail
				// "Programm". The line number is limited to ServiceSupervisor, but this command
				// has no MinUserlevel.
				this.vbCtrlPrgGoTo.LocationDetail = "Programm";
				this.vbCtrlPrgGoTo.Text = "Programm positionieren";
				TclValue<bool> tclValue27 = new TclValue<bool>();
				this.vbCtrlRefMscSet = tclValue27;
				base.AddValue(tclValue27);
				this.vbCtrlRefMscSet.Name = "vbCtrlRefMscSet";
				this.vbCtrlRefMscSet.Category = TclValueBase.ECategory.CTC_COMMAND;
				// Taking the current position as the reference is restricted to ServiceSupervisor. Plain
				// homing, in vbCtrlRefMscHoming below, is not restricted.
				this.vbCtrlRefMscSet.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vbCtrlRefMscSet.Serialize = false;
				this.vbCtrlRefMscSet.Text = "Momentane Position als Referenzposition übernehmen";
				TclValue<bool> tclValue28 = new TclValue<bool>();
				this.vbCtrlRefMscHoming = tclValue28;
				base.AddValue(tclValue28);
				this.vbCtrlRefMscHoming.Name = "vbCtrlRefMscHoming";
				this.vbCtrlRefMscHoming.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlRefMscHoming.Serialize = false;
				this.vbCtrlRefMscHoming.Text = "Maschinen-Referenzposition anfahren (referenzieren)";
				TclValue<bool> tclValue29 = new TclValue<bool>();
				this.vbCtrlMoveToPosPrg = tclValue29;
				base.AddValue(tclValue29);
				this.vbCtrlMoveToPosPrg.Name = "vbCtrlMoveToPosPrg";
				this.vbCtrlMoveToPosPrg.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlMoveToPosPrg.Serialize = false;
				this.vbCtrlMoveToPosPrg.Text = "Programm-Position anfahren";
				TclValue<bool> tclValue30 = new TclValue<bool>();
				this.vbCtrlMoveToPosMscRef = tclValue30;
				base.AddValue(tclValue30);
				this.vbCtrlMoveToPosMscRef.Name = "vbCtrlMoveToPosMscRef";
				this.vbCtrlMoveToPosMscRef.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlMoveToPosMscRef.Serialize = false;
				this.vbCtrlMoveToPosMscRef.Text = "Maschinen-Referenzposition anfahren";
				TclValue<bool> tclValue31 = new TclValue<bool>();
				this.vbCtrlMoveToPosWksRef = tclValue31;
				base.AddValue(tclValue31);
				this.vbCtrlMoveToPosWksRef.Name = "vbCtrlMoveToPosWksRef";
				this.vbCtrlMoveToPosWksRef.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlMoveToPosWksRef.Serialize = false;
				this.vbCtrlMoveToPosWksRef.Text = "Werkstück-Nullpunkt anfahren";
				TclValue<bool> tclValue32 = new TclValue<bool>();
				this.vbCtrlMoveToPosService = tclValue32;
				base.AddValue(tclValue32);
				this.vbCtrlMoveToPosService.Name = "vbCtrlMoveToPosService";
				this.vbCtrlMoveToPosService.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlMoveToPosService.Serialize = false;
				this.vbCtrlMoveToPosService.Text = "Service-Position anfahren";
				TclValue<bool> tclValue33 = new TclValue<bool>();
				this.vbCtrlMoveToPosIdle = tclValue33;
				base.AddValue(tclValue33);
				this.vbCtrlMoveToPosIdle.Name = "vbCtrlMoveToPosIdle";
				this.vbCtrlMoveToPosIdle.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlMoveToPosIdle.Serialize = false;
				this.vbCtrlMoveToPosIdle.Text = "Ruheposition anfahren";
				TclValue<bool> tclValue34 = new TclValue<bool>();
				this.vbCtrlMoveToPosPlacement = tclValue34;
				base.AddValue(tclValue34);
				this.vbCtrlMoveToPosPlacement.Name = "vbCtrlMoveToPosPlacement";
				this.vbCtrlMoveToPosPlacement.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlMoveToPosPlacement.Serialize = false;
				this.vbCtrlMoveToPosPlacement.Text = "Bestückungsposition anfahren";
				TclValue<bool> tclValue35 = new TclValue<bool>();
				this.vbCtrlParkTool = tclValue35;
				base.AddValue(tclValue35);
				this.vbCtrlParkTool.Name = "vbCtrlParkTool";
				this.vbCtrlParkTool.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlParkTool.Serialize = false;
				this.vbCtrlParkTool.Text = "Werkzeug ablegen";
				TclValue<bool> tclValue36 = new TclValue<bool>();
				this.vbCtrlParkToolNoTake = tclValue36;
				base.AddValue(tclValue36);
				this.vbCtrlParkToolNoTake.Name = "vbCtrlParkToolNoTake";
				this.vbCtrlParkToolNoTake.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlParkToolNoTake.Serialize = false;
				// Same Text as vbCtrlParkTool, so only the Name tells the two apart, and lookups
				// should go by Name rather than label. The same holds for the two
				// BlankHolderChange commands, for vnBlankHolder and vnBlankHolderPreselect, and
				// for vnToolSet and vnToolSetPreselect.
				this.vbCtrlParkToolNoTake.Text = "Werkzeug ablegen";
				TclValue<bool> tclValue37 = new TclValue<bool>();
				this.vbCtrlParkToolTurnWorkpiece = tclValue37;
				base.AddValue(tclValue37);
				this.vbCtrlParkToolTurnWorkpiece.Name = "vbCtrlParkToolTurnWorkpiece";
				this.vbCtrlParkToolTurnWorkpiece.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlParkToolTurnWorkpiece.Serialize = false;
				this.vbCtrlParkToolTurnWorkpiece.Text = "Werkzeug ablegen und Werkstück wenden";
				TclValue<bool> tclValue38 = new TclValue<bool>();
				this.vbCtrlParkToolMoveToPosBlankHolderChange = tclValue38;
				base.AddValue(tclValue38);
				this.vbCtrlParkToolMoveToPosBlankHolderChange.Name = "vbCtrlParkToolMoveToPosBlankHolderChange";
				this.vbCtrlParkToolMoveToPosBlankHolderChange.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlParkToolMoveToPosBlankHolderChange.Serialize = false;
				this.vbCtrlParkToolMoveToPosBlankHolderChange.Text = "Werkzeug ablegen und Rohlingshalter wechseln";
				TclValue<bool> tclValue39 = new TclValue<bool>();
				this.vbCtrlParkToolMoveToPosBlankHolderChangeNoTake = tclValue39;
				base.AddValue(tclValue39);
				this.vbCtrlParkToolMoveToPosBlankHolderChangeNoTake.Name = "vbCtrlParkToolMoveToPosBlankHolderChangeNoTake";
				this.vbCtrlParkToolMoveToPosBlankHolderChangeNoTake.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlParkToolMoveToPosBlankHolderChangeNoTake.Serialize = false;
				this.vbCtrlParkToolMoveToPosBlankHolderChangeNoTake.Text = "Werkzeug ablegen und Rohlingshalter wechseln";
				TclValue<bool> tclValue40 = new TclValue<bool>();
				this.vbCtrlParkToolMoveToPosCleanWorkspace = tclValue40;
				base.AddValue(tclValue40);
				this.vbCtrlParkToolMoveToPosCleanWorkspace.Name = "vbCtrlParkToolMoveToPosCleanWorkspace";
				this.vbCtrlParkToolMoveToPosCleanWorkspace.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlParkToolMoveToPosCleanWorkspace.Serialize = false;
				this.vbCtrlParkToolMoveToPosCleanWorkspace.Text = "Werkzeug ablegen und Arbeitsraum reinigen";
				TclValue<bool> tclValue41 = new TclValue<bool>();
				this.vbCtrlSolveSplErrStep1 = tclValue41;
				base.AddValue(tclValue41);
				this.vbCtrlSolveSplErrStep1.Name = "vbCtrlSolveSplErrStep1";
				this.vbCtrlSolveSplErrStep1.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlSolveSplErrStep1.Serialize = false;
				this.vbCtrlSolveSplErrStep1.Text = "Spindelfehler beheben (Schritt 1)";
				TclValue<bool> tclValue42 = new TclValue<bool>();
				this.vbCtrlSolveSplErrStep2 = tclValue42;
				base.AddValue(tclValue42);
				this.vbCtrlSolveSplErrStep2.Name = "vbCtrlSolveSplErrStep2";
				this.vbCtrlSolveSplErrStep2.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlSolveSplErrStep2.Serialize = false;
				this.vbCtrlSolveSplErrStep2.Text = "Spindelfehler beheben (Schritt 2)";
				TclValue<bool> tclValue43 = new TclValue<bool>();
				this.vbCtrlAdvPosDelta = tclValue43;
				base.AddValue(tclValue43);
				this.vbCtrlAdvPosDelta.Name = "vbCtrlAdvPosDelta";
				this.vbCtrlAdvPosDelta.Category = TclValueBase.ECategory.CTC_COMMAND;
				// The only hand-built boolean command that keeps Serialize untouched. Its Text
				// pairs it with the step distance vnAdvPosDelta, which is set further down.
				this.vbCtrlAdvPosDelta.Text = "Vorrücken um Verstellweg (ansonsten kontinuierlich)";
				TclValue<bool> tclValue44 = new TclValue<bool>();
				this.vbCtrlTiltCorrection = tclValue44;
				base.AddValue(tclValue44);
				this.vbCtrlTiltCorrection.Name = "vbCtrlTiltCorrection";
				this.vbCtrlTiltCorrection.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlTiltCorrection.Serialize = false;
				this.vbCtrlTiltCorrection.Text = "Schräglage korrigieren";
				TclValue<bool> tclValue45 = new TclValue<bool>();
				this.vbCtrlCheckPosLimits = tclValue45;
				base.AddValue(tclValue45);
				this.vbCtrlCheckPosLimits.Name = "vbCtrlCheckPosLimits";
				// The one hand-built command that starts true, with Default set to true at the end
				// of its block. Changing its starting state means changing both lines.
				this.vbCtrlCheckPosLimits.Value = true;
				this.vbCtrlCheckPosLimits.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlCheckPosLimits.Serialize = false;
				this.vbCtrlCheckPosLimits.Text = "Endlagen überprüfen";
				this.vbCtrlCheckPosLimits.Default = true;
				// Only indices 0 to 4 are filled in this block. Slots above 4 are still null here
				// and are next passed along by the DataSet.AddAxesLike calls after nFirst.
				this.avbCtrlAdvP[0] = new TclValue<bool>();
				base.AddValue(this.avbCtrlAdvP[0]);
				this.avbCtrlAdvP[0].Name = "avbCtrlAdvP[X]";
				this.avbCtrlAdvP[0].Category = TclValueBase.ECategory.CTC_COMMAND;
				this.avbCtrlAdvP[0].Serialize = false;
				// Wherever AutoLocation is switched off, the following assignments set Location by
				// hand, here to the axis label. Every value in this block that turns AutoLocation
				// off also gets a Location.
				this.avbCtrlAdvP[0].AutoLocation = false;
				this.avbCtrlAdvP[0].Location = "X-Achse";
				this.avbCtrlAdvP[0].Text = "Verstellung positiv";
				this.avbCtrlAdvP[1] = new TclValue<bool>();
				base.AddValue(this.avbCtrlAdvP[1]);
				this.avbCtrlAdvP[1].Name = "avbCtrlAdvP[Y]";
				this.avbCtrlAdvP[1].Category = TclValueBase.ECategory.CTC_COMMAND;
				this.avbCtrlAdvP[1].Serialize = false;
				this.avbCtrlAdvP[1].AutoLocation = false;
				this.avbCtrlAdvP[1].Location = "Y-Achse";
				this.avbCtrlAdvP[1].Text = "Verstellung positiv";
				this.avbCtrlAdvP[2] = new TclValue<bool>();
				base.AddValue(this.avbCtrlAdvP[2]);
				this.avbCtrlAdvP[2].Name = "avbCtrlAdvP[Z]";
				this.avbCtrlAdvP[2].Category = TclValueBase.ECategory.CTC_COMMAND;
				this.avbCtrlAdvP[2].Serialize = false;
				this.avbCtrlAdvP[2].AutoLocation = false;
				this.avbCtrlAdvP[2].Location = "Z-Achse";
				this.avbCtrlAdvP[2].Text = "Verstellung positiv";
				this.avbCtrlAdvP[3] = new TclValue<bool>();
				base.AddValue(this.avbCtrlAdvP[3]);
				this.avbCtrlAdvP[3].Name = "avbCtrlAdvP[B]";
				this.avbCtrlAdvP[3].Category = TclValueBase.ECategory.CTC_COMMAND;
				this.avbCtrlAdvP[3].Serialize = false;
				this.avbCtrlAdvP[3].AutoLocation = false;
				this.avbCtrlAdvP[3].Location = "B-Achse";
				this.avbCtrlAdvP[3].Text = "Verstellung positiv";
				this.avbCtrlAdvP[4] = new TclValue<bool>();
				base.AddValue(this.avbCtrlAdvP[4]);
				this.avbCtrlAdvP[4].Name = "avbCtrlAdvP[A]";
				this.avbCtrlAdvP[4].Category = TclValueBase.ECategory.CTC_COMMAND;
				this.avbCtrlAdvP[4].Serialize = false;
				this.avbCtrlAdvP[4].AutoLocation = false;
				this.avbCtrlAdvP[4].Location = "A-Achse";
				this.avbCtrlAdvP[4].Text = "Verstellung positiv";
				// The negative slots are added after all five positive ones rather than
				// interleaved per axis. In the base's sequence these ten values therefore run P X
				// to A, then N X to A.
				this.avbCtrlAdvN[0] = new TclValue<bool>();
				base.AddValue(this.avbCtrlAdvN[0]);
				this.avbCtrlAdvN[0].Name = "avbCtrlAdvN[X]";
				this.avbCtrlAdvN[0].Category = TclValueBase.ECategory.CTC_COMMAND;
				this.avbCtrlAdvN[0].Serialize = false;
				this.avbCtrlAdvN[0].AutoLocation = false;
				this.avbCtrlAdvN[0].Location = "X-Achse";
				this.avbCtrlAdvN[0].Text = "Verstellung negativ";
				this.avbCtrlAdvN[1] = new TclValue<bool>();
				base.AddValue(this.avbCtrlAdvN[1]);
				this.avbCtrlAdvN[1].Name = "avbCtrlAdvN[Y]";
				this.avbCtrlAdvN[1].Category = TclValueBase.ECategory.CTC_COMMAND;
				this.avbCtrlAdvN[1].Serialize = false;
				this.avbCtrlAdvN[1].AutoLocation = false;
				this.avbCtrlAdvN[1].Location = "Y-Achse";
				this.avbCtrlAdvN[1].Text = "Verstellung negativ";
				this.avbCtrlAdvN[2] = new TclValue<bool>();
				base.AddValue(this.avbCtrlAdvN[2]);
				this.avbCtrlAdvN[2].Name = "avbCtrlAdvN[Z]";
				this.avbCtrlAdvN[2].Category = TclValueBase.ECategory.CTC_COMMAND;
				this.avbCtrlAdvN[2].Serialize = false;
				this.avbCtrlAdvN[2].AutoLocation = false;
				this.avbCtrlAdvN[2].Location = "Z-Achse";
				this.avbCtrlAdvN[2].Text = "Verstellung negativ";
				this.avbCtrlAdvN[3] = new TclValue<bool>();
				base.AddValue(this.avbCtrlAdvN[3]);
				this.avbCtrlAdvN[3].Name = "avbCtrlAdvN[B]";
				this.avbCtrlAdvN[3].Category = TclValueBase.ECategory.CTC_COMMAND;
				this.avbCtrlAdvN[3].Serialize = false;
				this.avbCtrlAdvN[3].AutoLocation = false;
				this.avbCtrlAdvN[3].Location = "B-Achse";
				this.avbCtrlAdvN[3].Text = "Verstellung negativ";
				this.avbCtrlAdvN[4] = new TclValue<bool>();
				base.AddValue(this.avbCtrlAdvN[4]);
				this.avbCtrlAdvN[4].Name = "avbCtrlAdvN[A]";
				this.avbCtrlAdvN[4].Category = TclValueBase.ECategory.CTC_COMMAND;
				this.avbCtrlAdvN[4].Serialize = false;
				this.avbCtrlAdvN[4].AutoLocation = false;
				this.avbCtrlAdvN[4].Location = "A-Achse";
				this.avbCtrlAdvN[4].Text = "Verstellung negativ";
				TclValue<bool> tclValue46 = new TclValue<bool>();
				this.vbCtrlSplOn = tclValue46;
				base.AddValue(tclValue46);
				this.vbCtrlSplOn.Name = "vbCtrlSplOn";
				this.vbCtrlSplOn.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlSplOn.Serialize = false;
				this.vbCtrlSplOn.AutoLocation = false;
				this.vbCtrlSplOn.Location = "Spindel";
				this.vbCtrlSplOn.Text = "Spindelantrieb ein";
				TclValue<bool> tclValue47 = new TclValue<bool>();
				this.vbCtrlAbsOn = tclValue47;
				base.AddValue(tclValue47);
				this.vbCtrlAbsOn.Name = "vbCtrlAbsOn";
				this.vbCtrlAbsOn.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlAbsOn.Serialize = false;
				this.vbCtrlAbsOn.AutoLocation = false;
				this.vbCtrlAbsOn.Location = "Absaugung";
				this.vbCtrlAbsOn.Text = "Absaugung ein";
				TclValue<bool> tclValue48 = new TclValue<bool>();
				this.vbCtrlResetMtncSpl = tclValue48;
				base.AddValue(tclValue48);
				this.vbCtrlResetMtncSpl.Name = "vbCtrlResetMtncSpl";
				this.vbCtrlResetMtncSpl.Category = TclValueBase.ECategory.CTC_COMMAND;
				// Resetting either maintenance interval is limited to ServiceSupervisor.
				// vbCtrlRefMscSet is the only other hand-built command with a MinUserlevel.
				this.vbCtrlResetMtncSpl.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vbCtrlResetMtncSpl.Serialize = false;
				this.vbCtrlResetMtncSpl.AutoLocation = false;
				this.vbCtrlResetMtncSpl.Location = "Spindel";
				this.vbCtrlResetMtncSpl.Text = "Wartungsintervall rücksetzen";
				TclValue<bool> tclValue49 = new TclValue<bool>();
				this.vbCtrlResetMtncAbs = tclValue49;
				base.AddValue(tclValue49);
				this.vbCtrlResetMtncAbs.Name = "vbCtrlResetMtncAbs";
				this.vbCtrlResetMtncAbs.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlResetMtncAbs.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vbCtrlResetMtncAbs.Serialize = false;
				this.vbCtrlResetMtncAbs.AutoLocation = false;
				this.vbCtrlResetMtncAbs.Location = "Absaugung";
				this.vbCtrlResetMtncAbs.Text = "Wartungsintervall rücksetzen";
				TclValue<bool> tclValue50 = new TclValue<bool>();
				this.vbCtrlAssignTool0 = tclValue50;
				base.AddValue(tclValue50);
				this.vbCtrlAssignTool0.Name = "vbCtrlAssignTool0";
				this.vbCtrlAssignTool0.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlAssignTool0.Serialize = false;
				this.vbCtrlAssignTool0.Text = "Kein Werkzeug aktiv";
				TclValue<bool> tclValue51 = new TclValue<bool>();
				this.vbCtrlChangeTool = tclValue51;
				base.AddValue(tclValue51);
				this.vbCtrlChangeTool.Name = "vbCtrlChangeTool";
				this.vbCtrlChangeTool.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlChangeTool.Serialize = false;
				this.vbCtrlChangeTool.Text = "Werkzeug wechseln";
				TclValue<bool> tclValue52 = new TclValue<bool>();
				this.vbCtrlToolSSet = tclValue52;
				base.AddValue(tclValue52);
				this.vbCtrlToolSSet.Name = "vbCtrlToolSSet";
				this.vbCtrlToolSSet.Category = TclValueBase.ECategory.CTC_COMMAND;
				this.vbCtrlToolSSet.Serialize = false;
				this.vbCtrlToolSSet.AutoLocation = false;
				this.vbCtrlToolSSet.Location = "Werkzeug";
				this.vbCtrlToolSSet.Text = "Verschleissweg setzen";
				TclValue<bool> tclValue53 = new TclValue<bool>();
				this.vbOverrideVLimit = tclValue53;
				base.AddValue(tclValue53);
				this.vbOverrideVLimit.Name = "vbOverrideVLimit";
				// From here the values are CTC_SETTING. vbOverrideVLimit and vnOverrideV are the
				// only hand-built settings without a MinUserlevel; every later hand-built setting
				// requires ServiceSupervisor.
				this.vbOverrideVLimit.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vbOverrideVLimit.AutoLocation = false;
				this.vbOverrideVLimit.Unit = "%";
				this.vbOverrideVLimit.Location = "Bahn";
				this.vbOverrideVLimit.Text = "Vmax nie überschreiten";
				TclValue<byte> tclValue54 = new TclValue<byte>();
				this.vnOverrideV = tclValue54;
				base.AddValue(tclValue54);
				this.vnOverrideV.Name = "vnOverrideV";
				// Starts and defaults at 100 % with a Max of 150. Unlike the other three overrides
				// it sets no Min, so its lower limit stays as the new TclValue<byte> has it.
				this.vnOverrideV.Value = 100;
				this.vnOverrideV.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnOverrideV.Max = 150;
				this.vnOverrideV.AutoLocation = false;
				this.vnOverrideV.Unit = "%";
				this.vnOverrideV.Location = "Bahn";
				this.vnOverrideV.Text = "Override Geschwindigkeit";
				this.vnOverrideV.Default = 100;
				TclValue<byte> tclValue55 = new TclValue<byte>();
				this.vnOverrideN = tclValue55;
				base.AddValue(tclValue55);
				this.vnOverrideN.Name = "vnOverrideN";
				this.vnOverrideN.Value = 100;
				this.vnOverrideN.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnOverrideN.Max = 150;
				// N and S run from 50 to 150 %, and A from 10 to 150 %. All four overrides start
				// and default at 100, which is the midpoint only for the 50 to 150 range.
				this.vnOverrideN.Min = 50;
				this.vnOverrideN.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnOverrideN.AutoLocation = false;
				this.vnOverrideN.Unit = "%";
				this.vnOverrideN.Location = "Bahn";
				this.vnOverrideN.Text = "Override Spindeldrehzahl";
				this.vnOverrideN.Default = 100;
				TclValue<byte> tclValue56 = new TclValue<byte>();
				this.vnOverrideA = tclValue56;
				base.AddValue(tclValue56);
				this.vnOverrideA.Name = "vnOverrideA";
				this.vnOverrideA.Value = 100;
				this.vnOverrideA.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnOverrideA.Max = 150;
				this.vnOverrideA.Min = 10;
				this.vnOverrideA.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnOverrideA.AutoLocation = false;
				this.vnOverrideA.Unit = "%";
				this.vnOverrideA.Location = "Bahn";
				this.vnOverrideA.Text = "Override Beschleunigung";
				this.vnOverrideA.Default = 100;
				TclValue<byte> tclValue57 = new TclValue<byte>();
				this.vnOverrideS = tclValue57;
				base.AddValue(tclValue57);
				this.vnOverrideS.Name = "vnOverrideS";
				this.vnOverrideS.Value = 100;
				this.vnOverrideS.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnOverrideS.Max = 150;
				this.vnOverrideS.Min = 50;
				this.vnOverrideS.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnOverrideS.AutoLocation = false;
				this.vnOverrideS.Unit = "%";
				this.vnOverrideS.Location = "Bahn";
				this.vnOverrideS.Text = "Override Bahnabweichung";
				this.vnOverrideS.Default = 100;
				TclValue<uint> tclValue58 = new TclValue<uint>();
				this.vnPrgLineNbrGoTo = tclValue58;
				base.AddValue(tclValue58);
				this.vnPrgLineNbrGoTo.Name = "vnPrgLineNbrGoTo";
				this.vnPrgLineNbrGoTo.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnPrgLineNbrGoTo.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnPrgLineNbrGoTo.Serialize = false;
				this.vnPrgLineNbrGoTo.LocationDetail = "Programm";
				this.vnPrgLineNbrGoTo.Text = "Position Programm-Zeile";
				TclValue<int> tclValue59 = new TclValue<int>();
				this.vnAdvPosDelta = tclValue59;
				base.AddValue(tclValue59);
				this.vnAdvPosDelta.Name = "vnAdvPosDelta";
				// One number serves both linear and rotary axes, as the unit "µm, m°" shows. The
				// 720000 maximum means 720 mm on a linear axis or 720°, two full turns, on a
				// rotary one. The minimum of 10 means 10 µm or 0.01°.
				this.vnAdvPosDelta.Value = 10;
				this.vnAdvPosDelta.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnAdvPosDelta.Max = 720000;
				this.vnAdvPosDelta.Min = 10;
				this.vnAdvPosDelta.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnAdvPosDelta.Unit = "µm, m°";
				this.vnAdvPosDelta.Text = "Verstellweg";
				this.vnAdvPosDelta.Default = 10;
				TclValue<uint> tclValue60 = new TclValue<uint>();
				this.vnSplN = tclValue60;
				base.AddValue(tclValue60);
				this.vnSplN.Name = "vnSplN";
				// Range 10000 to 100000 1/min with IncDec 1000. From the 10000 start, 90 steps of
				// 1000 reach the maximum. The field is a uint because 100000 would not fit in a
				// ushort (maximum 65535).
				this.vnSplN.Value = 10000u;
				this.vnSplN.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnSplN.IncDec = 1000u;
				this.vnSplN.Max = 100000u;
				this.vnSplN.Min = 10000u;
				this.vnSplN.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnSplN.AutoLocation = false;
				this.vnSplN.Unit = "1/min";
				this.vnSplN.Location = "Spindel";
				this.vnSplN.Text = "Spindel-Drehzahl";
				this.vnSplN.Default = 10000u;
				TclValue<sbyte> tclValue61 = new TclValue<sbyte>();
				this.vnSuKhlPMan = tclValue61;
				base.AddValue(tclValue61);
				this.vnSuKhlPMan.Name = "vnSuKhlPMan";
				// Signed byte from -100 to 100 %, starting and defaulting at 25. An sbyte holds
				// -128 to 127, so the whole range fits.
				this.vnSuKhlPMan.Value = 25;
				this.vnSuKhlPMan.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnSuKhlPMan.Max = 100;
				this.vnSuKhlPMan.Min = -100;
				this.vnSuKhlPMan.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnSuKhlPMan.AutoLocation = false;
				this.vnSuKhlPMan.Unit = "%";
				this.vnSuKhlPMan.Location = "Coolstream";
				this.vnSuKhlPMan.Text = "Förderleistung Kühlmittelpumpe";
				this.vnSuKhlPMan.Default = 25;
				TclValue<byte> tclValue62 = new TclValue<byte>();
				this.vnBlankHolderPreselect = tclValue62;
				base.AddValue(tclValue62);
				this.vnBlankHolderPreselect.Name = "vnBlankHolderPreselect";
				this.vnBlankHolderPreselect.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnBlankHolderPreselect.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnBlankHolderPreselect.Serialize = false;
				this.vnBlankHolderPreselect.Text = "Angeforderter Rohlingshalter";
				TclValue<byte> tclValue63 = new TclValue<byte>();
				this.vnBlankHolder = tclValue63;
				base.AddValue(tclValue63);
				this.vnBlankHolder.Name = "vnBlankHolder";
				this.vnBlankHolder.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnBlankHolder.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnBlankHolder.Serialize = false;
				this.vnBlankHolder.Text = "Angeforderter Rohlingshalter";
				TclValue<bool> tclValue64 = new TclValue<bool>();
				this.vbBlankHolderDataApply = tclValue64;
				base.AddValue(tclValue64);
				this.vbBlankHolderDataApply.Name = "vbBlankHolderDataApply";
				// A boolean placed in CTC_SETTING rather than CTC_COMMAND, as are vbToolDataApply
				// and vbMtncNextApply.
				this.vbBlankHolderDataApply.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vbBlankHolderDataApply.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vbBlankHolderDataApply.Serialize = false;
				this.vbBlankHolderDataApply.AutoLocation = false;
				this.vbBlankHolderDataApply.Location = "Werkzeug";
				this.vbBlankHolderDataApply.Text = "Rohlingshalterdaten zuweisen";
				TclValue<byte> tclValue65 = new TclValue<byte>();
				this.vnTool = tclValue65;
				base.AddValue(tclValue65);
				this.vnTool.Name = "vnTool";
				this.vnTool.Category = TclValueBase.ECategory.CTC_SETTING;
				// vnTool accepts 0 to 6. vnToolS further down accepts only 1 to 6, the same
				// indices that avnToolAbrasion fills.
				this.vnTool.Max = 6;
				this.vnTool.Min = 0;
				this.vnTool.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnTool.Serialize = false;
				this.vnTool.AutoLocation = false;
				this.vnTool.Location = "Werkzeug";
				this.vnTool.Text = "Angefordertes Werkzeug";
				TclValue<byte> tclValue66 = new TclValue<byte>();
				this.vnToolSetPreselect = tclValue66;
				base.AddValue(tclValue66);
				this.vnToolSetPreselect.Name = "vnToolSetPreselect";
				this.vnToolSetPreselect.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnToolSetPreselect.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnToolSetPreselect.Serialize = false;
				this.vnToolSetPreselect.AutoLocation = false;
				this.vnToolSetPreselect.Location = "Werkzeug";
				this.vnToolSetPreselect.Text = "Werkzeugsatz";
				TclValue<byte> tclValue67 = new TclValue<byte>();
				this.vnToolSet = tclValue67;
				base.AddValue(tclValue67);
				this.vnToolSet.Name = "vnToolSet";
				this.vnToolSet.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnToolSet.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnToolSet.Serialize = false;
				this.vnToolSet.AutoLocation = false;
				this.vnToolSet.Location = "Werkzeug";
				this.vnToolSet.Text = "Werkzeugsatz";
				// Filling starts at index 1. Each slot's Name suffix T1 to T6 equals its index,
				// and all six start and default at 100 %.
				this.avnToolAbrasion[1] = new TclValue<ushort>();
				base.AddValue(this.avnToolAbrasion[1]);
				this.avnToolAbrasion[1].Name = "avnToolAbrasion[T1]";
				this.avnToolAbrasion[1].Value = 100;
				this.avnToolAbrasion[1].Category = TclValueBase.ECategory.CTC_SETTING;
				this.avnToolAbrasion[1].MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.avnToolAbrasion[1].Serialize = false;
				this.avnToolAbrasion[1].AutoLocation = false;
				this.avnToolAbrasion[1].Unit = "%";
				this.avnToolAbrasion[1].Location = "Werkzeug";
				this.avnToolAbrasion[1].Text = "Verschleissfaktor";
				this.avnToolAbrasion[1].Default = 100;
				this.avnToolAbrasion[2] = new TclValue<ushort>();
				base.AddValue(this.avnToolAbrasion[2]);
				this.avnToolAbrasion[2].Name = "avnToolAbrasion[T2]";
				this.avnToolAbrasion[2].Value = 100;
				this.avnToolAbrasion[2].Category = TclValueBase.ECategory.CTC_SETTING;
				this.avnToolAbrasion[2].MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.avnToolAbrasion[2].Serialize = false;
				this.avnToolAbrasion[2].AutoLocation = false;
				this.avnToolAbrasion[2].Unit = "%";
				this.avnToolAbrasion[2].Location = "Werkzeug";
				this.avnToolAbrasion[2].Text = "Verschleissfaktor";
				this.avnToolAbrasion[2].Default = 100;
				this.avnToolAbrasion[3] = new TclValue<ushort>();
				base.AddValue(this.avnToolAbrasion[3]);
				this.avnToolAbrasion[3].Name = "avnToolAbrasion[T3]";
				this.avnToolAbrasion[3].Value = 100;
				this.avnToolAbrasion[3].Category = TclValueBase.ECategory.CTC_SETTING;
				this.avnToolAbrasion[3].MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.avnToolAbrasion[3].Serialize = false;
				this.avnToolAbrasion[3].AutoLocation = false;
				this.avnToolAbrasion[3].Unit = "%";
				this.avnToolAbrasion[3].Location = "Werkzeug";
				this.avnToolAbrasion[3].Text = "Verschleissfaktor";
				this.avnToolAbrasion[3].Default = 100;
				this.avnToolAbrasion[4] = new TclValue<ushort>();
				base.AddValue(this.avnToolAbrasion[4]);
				this.avnToolAbrasion[4].Name = "avnToolAbrasion[T4]";
				this.avnToolAbrasion[4].Value = 100;
				this.avnToolAbrasion[4].Category = TclValueBase.ECategory.CTC_SETTING;
				this.avnToolAbrasion[4].MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.avnToolAbrasion[4].Serialize = false;
				this.avnToolAbrasion[4].AutoLocation = false;
				this.avnToolAbrasion[4].Unit = "%";
				this.avnToolAbrasion[4].Location = "Werkzeug";
				this.avnToolAbrasion[4].Text = "Verschleissfaktor";
				this.avnToolAbrasion[4].Default = 100;
				this.avnToolAbrasion[5] = new TclValue<ushort>();
				base.AddValue(this.avnToolAbrasion[5]);
				this.avnToolAbrasion[5].Name = "avnToolAbrasion[T5]";
				this.avnToolAbrasion[5].Value = 100;
				this.avnToolAbrasion[5].Category = TclValueBase.ECategory.CTC_SETTING;
				this.avnToolAbrasion[5].MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.avnToolAbrasion[5].Serialize = false;
				this.avnToolAbrasion[5].AutoLocation = false;
				this.avnToolAbrasion[5].Unit = "%";
				this.avnToolAbrasion[5].Location = "Werkzeug";
				this.avnToolAbrasion[5].Text = "Verschleissfaktor";
				this.avnToolAbrasion[5].Default = 100;
				this.avnToolAbrasion[6] = new TclValue<ushort>();
				base.AddValue(this.avnToolAbrasion[6]);
				this.avnToolAbrasion[6].Name = "avnToolAbrasion[T6]";
				this.avnToolAbrasion[6].Value = 100;
				this.avnToolAbrasion[6].Category = TclValueBase.ECategory.CTC_SETTING;
				this.avnToolAbrasion[6].MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.avnToolAbrasion[6].Serialize = false;
				this.avnToolAbrasion[6].AutoLocation = false;
				this.avnToolAbrasion[6].Unit = "%";
				this.avnToolAbrasion[6].Location = "Werkzeug";
				this.avnToolAbrasion[6].Text = "Verschleissfaktor";
				this.avnToolAbrasion[6].Default = 100;
				TclValue<bool> tclValue68 = new TclValue<bool>();
				this.vbToolDataApply = tclValue68;
				base.AddValue(tclValue68);
				this.vbToolDataApply.Name = "vbToolDataApply";
				this.vbToolDataApply.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vbToolDataApply.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vbToolDataApply.Serialize = false;
				this.vbToolDataApply.AutoLocation = false;
				this.vbToolDataApply.Location = "Werkzeug";
				this.vbToolDataApply.Text = "Werkzeugdaten zuweisen";
				TclValue<byte> tclValue69 = new TclValue<byte>();
				this.vnToolS = tclValue69;
				base.AddValue(tclValue69);
				this.vnToolS.Name = "vnToolS";
				this.vnToolS.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnToolS.Max = 6;
				this.vnToolS.Min = 1;
				this.vnToolS.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnToolS.Serialize = false;
				this.vnToolS.AutoLocation = false;
				this.vnToolS.Location = "Werkzeug";
				this.vnToolS.Text = "Ausgewähltes Werkzeug (Verschleissweg setzen)";
				TclValue<ushort> tclValue70 = new TclValue<ushort>();
				this.vnToolSValue = tclValue70;
				base.AddValue(tclValue70);
				this.vnToolSValue.Name = "vnToolSValue";
				this.vnToolSValue.Category = TclValueBase.ECategory.CTC_SETTING;
				// Up to 10000 m with no Min set. A ushort can hold up to 65535, so the maximum
				// fits with room to spare.
				this.vnToolSValue.Max = 10000;
				this.vnToolSValue.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnToolSValue.Serialize = false;
				this.vnToolSValue.AutoLocation = false;
				this.vnToolSValue.Unit = "m";
				this.vnToolSValue.Location = "Werkzeug";
				this.vnToolSValue.Text = "Verschleissweg setzen";
				TclValue<uint> tclValue71 = new TclValue<uint>();
				this.vnScDataControl = tclValue71;
				base.AddValue(tclValue71);
				this.vnScDataControl.Name = "vnScDataControl";
				this.vnScDataControl.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnScDataControl.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnScDataControl.Serialize = false;
				// vnScDataControl and the six vnScData values after it share LocationDetail
				// "Einstellung/Kalibrierung". X, Y and Z are in µm, B and A in m°, and V in mm/s;
				// the positions are signed int, while V is an unsigned ushort and Control a uint
				// with no unit.
				this.vnScDataControl.LocationDetail = "Einstellung/Kalibrierung";
				this.vnScDataControl.Text = "Control";
				TclValue<int> tclValue72 = new TclValue<int>();
				this.vnScDataX = tclValue72;
				base.AddValue(tclValue72);
				this.vnScDataX.Name = "vnScDataX";
				this.vnScDataX.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnScDataX.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnScDataX.Serialize = false;
				this.vnScDataX.Unit = "µm";
				this.vnScDataX.LocationDetail = "Einstellung/Kalibrierung";
				this.vnScDataX.Text = "Position X";
				TclValue<int> tclValue73 = new TclValue<int>();
				this.vnScDataY = tclValue73;
				base.AddValue(tclValue73);
				this.vnScDataY.Name = "vnScDataY";
				this.vnScDataY.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnScDataY.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnScDataY.Serialize = false;
				this.vnScDataY.Unit = "µm";
				this.vnScDataY.LocationDetail = "Einstellung/Kalibrierung";
				this.vnScDataY.Text = "Position Y";
				TclValue<int> tclValue74 = new TclValue<int>();
				this.vnScDataZ = tclValue74;
				base.AddValue(tclValue74);
				this.vnScDataZ.Name = "vnScDataZ";
				this.vnScDataZ.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnScDataZ.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnScDataZ.Serialize = false;
				this.vnScDataZ.Unit = "µm";
				this.vnScDataZ.LocationDetail = "Einstellung/Kalibrierung";
				this.vnScDataZ.Text = "Position Z";
				TclValue<int> tclValue75 = new TclValue<int>();
				this.vnScDataB = tclValue75;
				base.AddValue(tclValue75);
				this.vnScDataB.Name = "vnScDataB";
				this.vnScDataB.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnScDataB.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnScDataB.Serialize = false;
				this.vnScDataB.Unit = "m°";
				this.vnScDataB.LocationDetail = "Einstellung/Kalibrierung";
				this.vnScDataB.Text = "Position B";
				TclValue<int> tclValue76 = new TclValue<int>();
				this.vnScDataA = tclValue76;
				base.AddValue(tclValue76);
				this.vnScDataA.Name = "vnScDataA";
				this.vnScDataA.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnScDataA.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnScDataA.Serialize = false;
				this.vnScDataA.Unit = "m°";
				this.vnScDataA.LocationDetail = "Einstellung/Kalibrierung";
				this.vnScDataA.Text = "Position A";
				TclValue<ushort> tclValue77 = new TclValue<ushort>();
				this.vnScDataV = tclValue77;
				base.AddValue(tclValue77);
				this.vnScDataV.Name = "vnScDataV";
				this.vnScDataV.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnScDataV.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnScDataV.Serialize = false;
				this.vnScDataV.Unit = "mm/s";
				this.vnScDataV.LocationDetail = "Einstellung/Kalibrierung";
				this.vnScDataV.Text = "Geschwindigkeit";
				TclValue<ushort> tclValue78 = new TclValue<ushort>();
				this.vnBlankDimensionZ = tclValue78;
				base.AddValue(tclValue78);
				this.vnBlankDimensionZ.Name = "vnBlankDimensionZ";
				this.vnBlankDimensionZ.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnBlankDimensionZ.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnBlankDimensionZ.Serialize = false;
				this.vnBlankDimensionZ.Unit = "µm";
				// Thickness in µm held in a ushort, so the largest value it can carry is 65535 µm,
				// about 65.5 mm.
				this.vnBlankDimensionZ.Text = "Rohlings-Dimension Z (Dicke)";
				TclValue<uint> tclValue79 = new TclValue<uint>();
				this.vnMtncNext = tclValue79;
				base.AddValue(tclValue79);
				this.vnMtncNext.Name = "vnMtncNext";
				// Hours from 100 to 1000000, starting and defaulting at 1500. vbMtncNextApply,
				// added right after, is the flag whose Text reads "Nächste Wartung setzen".
				this.vnMtncNext.Value = 1500u;
				this.vnMtncNext.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnMtncNext.Max = 1000000u;
				this.vnMtncNext.Min = 100u;
				this.vnMtncNext.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnMtncNext.Serialize = false;
				this.vnMtncNext.Unit = "h";
				this.vnMtncNext.Text = "Nächste Wartung";
				this.vnMtncNext.Default = 1500u;
				TclValue<bool> tclValue80 = new TclValue<bool>();
				this.vbMtncNextApply = tclValue80;
				base.AddValue(tclValue80);
				this.vbMtncNextApply.Name = "vbMtncNextApply";
				this.vbMtncNextApply.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vbMtncNextApply.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vbMtncNextApply.Serialize = false;
				this.vbMtncNextApply.Text = "Nächste Wartung setzen";
				TclValue<ushort> tclValue81 = new TclValue<ushort>();
				this.vnMtncNextKhl = tclValue81;
				base.AddValue(tclValue81);
				this.vnMtncNextKhl.Name = "vnMtncNextKhl";
				this.vnMtncNextKhl.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnMtncNextKhl.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnMtncNextKhl.Serialize = false;
				this.vnMtncNextKhl.Text = "Nächste Wartung Kühlmittel";
				TclValue<ushort> tclValue82 = new TclValue<ushort>();
				this.vnMtncNextKhlClean = tclValue82;
				base.AddValue(tclValue82);
				this.vnMtncNextKhlClean.Name = "vnMtncNextKhlClean";
				this.vnMtncNextKhlClean.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnMtncNextKhlClean.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				this.vnMtncNextKhlClean.Serialize = false;
				this.vnMtncNextKhlClean.Text = "Nächste Reinigung Kühlmittelkreislauf";
				TclValue<ushort> tclValue83 = new TclValue<ushort>();
				this.vnDaysSince01Jan2011 = tclValue83;
				base.AddValue(tclValue83);
				this.vnDaysSince01Jan2011.Name = "vnDaysSince01Jan2011";
				this.vnDaysSince01Jan2011.Category = TclValueBase.ECategory.CTC_SETTING;
				this.vnDaysSince01Jan2011.MinUserlevel = TclUser.EUserlevel.ServiceSupervisor;
				// No Text is set for this value. As a ushort, the day count tops out at 65535,
				// about 179 years.
				this.vnDaysSince01Jan2011.Translate = false;
				this.vnDaysSince01Jan2011.Serialize = false;
				TclValue<bool> tclValue84 = new TclValue<bool>();
				this.vbStatPrgDownload = tclValue84;
				base.AddValue(tclValue84);
				this.vbStatPrgDownload.Name = "vbStatPrgDownload";
				this.vbStatPrgDownload.Category = TclValueBase.ECategory.CTC_STATUS_GRP_1;
				this.vbStatPrgDownload.Serialize = false;
				this.vbStatPrgDownload.RecordToHistory = false;
				this.vbStatPrgDownload.Text = "Programm wird übertragen...";
				// The axes C, BCX, BCY and BCZ and the values below follow the first layout, so the
				// slots above keep their places. None of them is a setting the host keeps.
				int nFirst = GetCount();
				// Both axis arrays are handed to DataSet only after nFirst has been read. Any
				// values these two calls add to the object therefore fall inside the range the
				// final loop sweeps.
				DataSet.AddAxesLike(this, this.avbCtrlAdvP, Axis.C);
				DataSet.AddAxesLike(this, this.avbCtrlAdvN, Axis.C);
				// The only value limited to Developer. This whole array comes back from
				// DataSet.AddAxes, unlike avbCtrlAdvP and avbCtrlAdvN, whose arrays are allocated
				// at the start of the constructor.
				this.avbCtrlSmcSetup = DataSet.AddAxes<bool>(this, "avbCtrlSmcSetup", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Developer, "Motor-Einrichtung");
				// vbCtrlManTestStart and vnManTestAxis require Service, and the calibration axis
				// and the three heights require Supervisor. Everything else in this block is
				// Operator level.
				this.vbCtrlManTestStart = DataSet.Add<bool>(this, "vbCtrlManTestStart", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Service, "Achstest starten");
				this.vnManTestAxis = DataSet.Add<byte>(this, "vnManTestAxis", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Service, "Achstest: Achse");
				// The command byte and its int parameter vnSrvCtrlCmdPar are added apart, with the
				// Wizard, calibration, log, WLAN and AG.LIVE values between them, so their
				// positions after nFirst are not adjacent.
				this.vnSrvCtrlCmd = DataSet.Add<byte>(this, "vnSrvCtrlCmd", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Servicesteuerung: Befehl");
				this.vbCtrlWizardPrev = DataSet.Add<bool>(this, "vbCtrlWizardPrev", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Assistent: zurück");
				this.vbCtrlWizardNext = DataSet.Add<bool>(this, "vbCtrlWizardNext", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Assistent: weiter");
				this.vbCtrlWizardCancel = DataSet.Add<bool>(this, "vbCtrlWizardCancel", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Assistent: abbrechen");
				this.vbCtrlWizardRepeat = DataSet.Add<bool>(this, "vbCtrlWizardRepeat", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Assistent: wiederholen");
				this.vnCtrlCalSelAxis = DataSet.Add<byte>(this, "vnCtrlCalSelAxis", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Supervisor, "Kalibrierung: Achsen");
				// A short holds -32768 to 32767, so the 9900 to 12000 defaults set below fit with
				// room. All three heights share one Text, so only the Name suffix 10, 11 or 12
				// tells them apart.
				this.vnCalObjectZ_Nom10 = DataSet.Add<short>(this, "vnCalObjectZ_Nom10", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Supervisor, "Höhe Kalibrierobjekt");
				this.vnCalObjectZ_Nom11 = DataSet.Add<short>(this, "vnCalObjectZ_Nom11", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Supervisor, "Höhe Kalibrierobjekt");
				this.vnCalObjectZ_Nom12 = DataSet.Add<short>(this, "vnCalObjectZ_Nom12", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Supervisor, "Höhe Kalibrierobjekt");
				// Nominal heights in µm, the values Calibration sets below Supervisor level (11000
				// chosen between them).
				this.vnCalObjectZ_Nom10.Default = 9900;
				// These Default assignments come before the sweep loop, which is why
				// SetValueToDefault there starts the three heights at 9900, 11000 and 12000. Moved
				// after the loop, they would change Default only and leave the values where they
				// were.
				this.vnCalObjectZ_Nom11.Default = 11000;
				this.vnCalObjectZ_Nom12.Default = 12000;
				this.vbCtrlClearEventLog = DataSet.Add<bool>(this, "vbCtrlClearEventLog", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Ereignisprotokoll löschen");
				this.vbCtrlClearMsgHst = DataSet.Add<bool>(this, "vbCtrlClearMsgHst", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Meldungshistorie löschen");
				this.vbCtrlWlanNetScan = DataSet.Add<bool>(this, "vbCtrlWlanNetScan", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "WLAN-Netze suchen");
				this.vbCtrlWlanReset = DataSet.Add<bool>(this, "vbCtrlWlanReset", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "WLAN zurücksetzen");
				this.vbDomainAG = DataSet.Add<bool>(this, "vbDomainAG", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Operator, "Domäne AG");
				this.vbAgLiveValid = DataSet.Add<bool>(this, "vbAgLiveValid", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Operator, "AG.LIVE: Daten gültig");
				this.vbAgLiveMachineActivated = DataSet.Add<bool>(this, "vbAgLiveMachineActivated", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Operator, "AG.LIVE: Maschine aktiviert");
				this.vbAgLiveBdtVoluntary = DataSet.Add<bool>(this, "vbAgLiveBdtVoluntary", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Operator, "AG.LIVE: freiwillige Betriebsdaten");
				this.vnAgLiveStatus = DataSet.Add<byte>(this, "vnAgLiveStatus", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Operator, "AG.LIVE: Status");
				this.vnSrvCtrlCmdPar = DataSet.Add<int>(this, "vnSrvCtrlCmdPar", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Servicesteuerung: Parameter");
				this.vnBlank = DataSet.Add<byte>(this, "vnBlank", TclValueBase.ECategory.CTC_SETTING, TclUser.EUserlevel.Operator, "Rohling");
				// Door through cleaning are boolean CTC_COMMAND values at Operator level.
				// vbCtrlClnModeWet and vbCtrlClnModeDry are two independent flags rather than one
				// mode value.
				this.vbCtrlToggleDoor = DataSet.Add<bool>(this, "vbCtrlToggleDoor", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Tür");
				this.vbCtrlToggleBarrier = DataSet.Add<bool>(this, "vbCtrlToggleBarrier", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Schranke");
				this.vbCtrlToggleArmMgz = DataSet.Add<bool>(this, "vbCtrlToggleArmMgz", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Arm Magazin");
				this.vbCtrlToggleArmExp = DataSet.Add<bool>(this, "vbCtrlToggleArmExp", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Arm ausfahren");
				this.vbCtrlToggleTmz = DataSet.Add<bool>(this, "vbCtrlToggleTmz", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Pneumatik Tmz");
				this.vbCtrlToggleTmzUnlock = DataSet.Add<bool>(this, "vbCtrlToggleTmzUnlock", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Tmz entriegeln");
				this.vbCtrlToggleHcUnlock = DataSet.Add<bool>(this, "vbCtrlToggleHcUnlock", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Rohlinghalter entriegeln");
				this.vbCtrlToggleHcSlf = DataSet.Add<bool>(this, "vbCtrlToggleHcSlf", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Rohlinghalter Sperrluft");
				this.vbCtrlTmzDisengage = DataSet.Add<bool>(this, "vbCtrlTmzDisengage", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Tmz ausrücken");
				this.vbCtrlChangeBlank = DataSet.Add<bool>(this, "vbCtrlChangeBlank", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Rohling wechseln");
				this.vbCtrlAssignBlank0 = DataSet.Add<bool>(this, "vbCtrlAssignBlank0", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Rohling 0 zuweisen");
				this.vbCtrlStrOpen = DataSet.Add<bool>(this, "vbCtrlStrOpen", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Spanner öffnen");
				this.vbCtrlClnBtm = DataSet.Add<bool>(this, "vbCtrlClnBtm", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Reinigen unten");
				this.vbCtrlClnTop = DataSet.Add<bool>(this, "vbCtrlClnTop", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Reinigen oben");
				this.vbCtrlClnSpl = DataSet.Add<bool>(this, "vbCtrlClnSpl", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Reinigen Spindel");
				this.vbCtrlClnModeWet = DataSet.Add<bool>(this, "vbCtrlClnModeWet", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Reinigen nass");
				this.vbCtrlClnModeDry = DataSet.Add<bool>(this, "vbCtrlClnModeDry", TclValueBase.ECategory.CTC_COMMAND, TclUser.EUserlevel.Operator, "Reinigen trocken");
				// GetCount() is read again on each pass, but nothing is added inside the loop, so
				// the bound stays at the count reached after the last DataSet call. Hand-built
				// values below nFirst are not touched.
				for (int i = nFirst; i < GetCount(); i++)
				{
					// Serialize is cleared before SetValueToDefault, so each value from the
					// DataSet block ends up unserialized and at its Default. Only the three
					// calibration heights get a Default assigned in this constructor.
					this[i].Serialize = false;
					this[i].SetValueToDefault();
				}
				// Reached only after every statement above has run; from here on, the finally
				// block leaves the base alone.
				bConstructed = true;
			}
			finally
			{
				if (!bConstructed)
				{
					// The exception is not caught here. After this dispose it still leaves the
					// constructor, and the caller gets no object.
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// MarshalAs(UnmanagedType.U1) marshals the flag as a single byte for interop callers.
		/// Neither branch releases anything declared in this class; both end in base.Dispose with
		/// the flag they were given.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Anything placed in this try block would run before the base is disposed, and the
				// finally makes base.Dispose(true) run even if that code throws.
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// With disposing false, which in the standard dispose pattern is the finalizer
				// case, only the base call runs.
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Runs once before the type is first used, so ID reads 2 from then on. The field is public
		/// and writable, so other code can change it afterwards.
		/// </summary>
		static MachineControlData()
		{
			MachineControlData.ID = 2;
		}
	}
}
