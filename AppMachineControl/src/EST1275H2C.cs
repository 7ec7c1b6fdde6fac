/*
 * Defines the full parameter set of one controller as typed TclValue objects that the
 * TclTeamTransferObject base collects through AddValue. The instance constructor creates each
 * object, registers it at once, and then sets its name, starting value, range, unit, display
 * location, text, default, and the flags for user level, change at stop and reinitialisation.
 * Per-axis parameters sit in arrays indexed by axis. The constructor fills the first five slots
 * itself and hands the remaining slots, plus further per-axis and single values, to the DataSet
 * helpers. When every object exists, each receives a numeric Id from its position in the base's
 * list, and a throw at any step disposes the base before the exception leaves. The static
 * constructor sets the hidden ID and LEN_BOOL before the type is first used.
 */
using System.Reflection;
using CYNETIX;
using static CYNETIX.TclValueBase;
using static CYNETIX.TclUser;

namespace EST1275
{
	/// <summary>
	/// Names Item, the name C# gives an indexer, as the default member for callers that look it up
	/// through reflection; the constructor itself indexes with this[i] when it numbers the values.
	/// Every instance field below gets its object in the instance constructor, and every static
	/// field gets its value in the static one.
	/// </summary>
	[DefaultMember("Item")]
	public class EST1275H2C : TclTeamTransferObject
	{
		/// <summary>
		/// Hides the base class's static ID with a separate field, which the static constructor
		/// sets to 1. Code that names TclTeamTransferObject.ID, or reaches ID through the base
		/// type, reads the base field and not this one.
		/// </summary>
		public new static byte ID;


		/// <summary>
		/// One flag per axis, created as a whole array by DataSet.AddAxes at Developer level in
		/// category CONFIG. The tuning loop later gives each slot the default true and then applies
		/// it, so every axis starts true.
		/// </summary>
		public TclValue<bool>[] avbSmcCheckComm;

		/// <summary>
		/// Per-axis flag built like avbSmcCheckComm, also Developer level and CONFIG. It is
		/// likewise given a default of true, which SetValueToDefault copies into each slot's value.
		/// </summary>
		public TclValue<bool>[] avbSmcClosedLoop;

		/// <summary>
		/// Per-axis short from DataSet.AddAxes at Developer level. It is the only one of the eleven
		/// AddAxes arrays that the tuning loop does not touch at all, so its slots keep whatever
		/// AddAxes gave them.
		/// </summary>
		public TclValue<short>[] avnEncoderAlignment;

		/// <summary>
		/// Per-axis ushort at Service level, unlike the Developer-level gains listed after it. The
		/// loop sets its unit to mA and its default to 4000, so after SetValueToDefault each axis
		/// starts at 4000 mA.
		/// </summary>
		public TclValue<ushort>[] avnIPeak;

		/// <summary>
		/// Per-axis short at Service level. The loop gives it the unit µm but no default, and it is
		/// left out of the SetValueToDefault list, so its starting values come from AddAxes alone;
		/// as a short it spans -32768 to 32767.
		/// </summary>
		public TclValue<short>[] avnUks;

		/// <summary>
		/// Per-axis ushort at Developer level whose Text labels it the position controller's Kp.
		/// Its default of 100 is copied into the value in the tuning loop. It and the five gains
		/// below pair up as Kp at 100 and Ki at 10.
		/// </summary>
		public TclValue<ushort>[] avnSKp;

		/// <summary>
		/// Position controller Ki by its Text; default 10 on every axis, applied by the same
		/// SetValueToDefault call as its Kp.
		/// </summary>
		public TclValue<ushort>[] avnSKi;

		/// <summary>
		/// Speed controller Kp by its Text; default 100 on every axis, Developer level.
		/// </summary>
		public TclValue<ushort>[] avnVKp;

		/// <summary>
		/// Speed controller Ki by its Text; default 10 on every axis.
		/// </summary>
		public TclValue<ushort>[] avnVKi;

		/// <summary>
		/// Current controller Kp by its Text; default 100 on every axis.
		/// </summary>
		public TclValue<ushort>[] avnIKp;

		/// <summary>
		/// Current controller Ki by its Text; default 10 on every axis.
		/// </summary>
		public TclValue<ushort>[] avnIKi;

		/// <summary>
		/// Single SYSTEM flag from DataSet.Add, and the only DataSet.Add flag at Operator level.
		/// The loop after the Add calls makes it change-at-stop-only and reinit-at-change.
		/// </summary>
		public TclValue<bool> vbRefAuto;

		/// <summary>
		/// SYSTEM flag at Service level, one of the fourteen flags that the post-Add loop marks
		/// change-at-stop-only and reinit-at-change.
		/// </summary>
		public TclValue<bool> vbKhlCheck;

		/// <summary>
		/// SYSTEM flag at Developer level, the only Developer flag that the post-Add loop includes.
		/// It gets the same stop-only and reinit flags as the Service-level ones.
		/// </summary>
		public TclValue<bool> vbPrgAutoRepeat;

		/// <summary>
		/// CONFIG flag at Developer level. It is not in the post-Add loop, so ChangeAtStopOnly and
		/// ReInitAtChange stay as DataSet.Add created them, unlike on the SYSTEM flags.
		/// </summary>
		public TclValue<bool> vbPrgForceVMax;

		/// <summary>
		/// Built exactly as vbPrgForceVMax: CONFIG, Developer level, outside the post-Add loop.
		/// </summary>
		public TclValue<bool> vbPrgForceNMax;

		/// <summary>
		/// Service-level SYSTEM switch. This flag and the Disable and Use flags after it, up to
		/// vbUseTlSwitch, come from DataSet.Add with no default set in this class, and all of them
		/// are in the post-Add loop.
		/// </summary>
		public TclValue<bool> vbDisableInput;

		/// <summary>
		/// Service-level SYSTEM switch whose Text turns off cooling monitoring. vbKhlCheck, whose
		/// Text turns that monitoring on, is a separate flag, and the constructor sets no link
		/// between the two.
		/// </summary>
		public TclValue<bool> vbDisableKhl;

		/// <summary>
		/// Service-level SYSTEM switch that turns off leak-water monitoring by its Text. It is
		/// separate from vbSuUseLeakExt, which selects the external leak sensor and is built in the
		/// hand-written block.
		/// </summary>
		public TclValue<bool> vbDisableLeak;

		/// <summary>
		/// Service-level SYSTEM switch; its Text says pneumatic errors are ignored.
		/// </summary>
		public TclValue<bool> vbDisablePnmErr;

		/// <summary>
		/// Service-level SYSTEM switch that turns off tool-wear monitoring by its Text; the
		/// per-tool wear limits are held in avnToolSMaxV23.
		/// </summary>
		public TclValue<bool> vbDisableToolAbrasion;

		/// <summary>
		/// Service-level SYSTEM switch; its Text says an analog compressed-air sensor is fitted,
		/// and vnDlPMin carries the minimum air pressure by its Text.
		/// </summary>
		public TclValue<bool> vbUseDlSensorAnalog;

		/// <summary>
		/// Service-level SYSTEM switch; its Text says an external spindle is available.
		/// </summary>
		public TclValue<bool> vbUseExternalSpl;

		/// <summary>
		/// Service-level SYSTEM switch; its Text says an integrated compressed-air compressor is
		/// available.
		/// </summary>
		public TclValue<bool> vbUseIntegratedDlk;

		/// <summary>
		/// Service-level SYSTEM switch; its Text says integrated cooling is available.
		/// </summary>
		public TclValue<bool> vbUseIntegratedKhl;

		/// <summary>
		/// Service-level SYSTEM switch; its Text says spindle lid 30 is available.
		/// </summary>
		public TclValue<bool> vbUseSplLid30;

		/// <summary>
		/// Service-level SYSTEM switch and the last entry in the post-Add loop's list; its Text
		/// names tool-length measurement with a switch.
		/// </summary>
		public TclValue<bool> vbUseTlSwitch;

		/// <summary>
		/// CONFIG ushort at Service level from DataSet.Add, labelled minimum compressed-air
		/// pressure. This class sets no unit, range or default for it.
		/// </summary>
		public TclValue<ushort> vnDlPMin;

		/// <summary>
		/// CONFIG ushort at Developer level, labelled minimum segment length; no unit, range or
		/// default is set here.
		/// </summary>
		public TclValue<ushort> vnMinSegmentLength;

		/// <summary>
		/// CONFIG byte at Service level, labelled current for the rotary axes. As a byte it cannot
		/// exceed 255, and no unit or range is set here.
		/// </summary>
		public TclValue<byte> vnRotativeI;

		/// <summary>
		/// CONFIG ushort at Service level, labelled speed of the rotary axes. It is separate from
		/// the per-axis avnNMaxV23, whose B and A slots default to 800.
		/// </summary>
		public TclValue<ushort> vnRotativeN;

		/// <summary>
		/// CONFIG ushort at Service level, labelled spindle warm-up time. No unit is set, so this
		/// class does not fix its time base.
		/// </summary>
		public TclValue<ushort> vnSplTWarmup;

		/// <summary>
		/// CONFIG byte at Service level, labelled spindle type; the constructor assigns it no
		/// default and no range.
		/// </summary>
		public TclValue<byte> vnSplType;

		/// <summary>
		/// CONFIG byte with the same Text as the sbyte vnSuKhlPPrg; the constructor sets only its
		/// unit, %. As a byte it spans 0 to 255, so it cannot hold the negative values down to -100
		/// that vnSuKhlPPrg allows.
		/// </summary>
		public TclValue<byte> vnSuKhlPPrgV36;

		/// <summary>
		/// Byte counterpart of the sbyte vnSuKhlPSrvCtrl, with the same Text and unit %. All four
		/// pump-output values share one Text, so only Name tells them apart.
		/// </summary>
		public TclValue<byte> vnSuKhlPSrvCtrlV36;

		/// <summary>
		/// CONFIG short at Service level, labelled tool-length correction offset. The short allows
		/// -32768 to 32767, and no narrower range is set.
		/// </summary>
		public TclValue<short> vnTlLenCorrOffset;

		/// <summary>
		/// SYSTEM string at Operator level, labelled item number. No default is set for it, unlike
		/// vsSerialNbr.
		/// </summary>
		public TclValue<string> vsItemNbr;

		/// <summary>
		/// SYSTEM string at Operator level with no default. It and vsAgLiveKey2 are the last values
		/// the constructor creates.
		/// </summary>
		public TclValue<string> vsAgLiveKey1;

		/// <summary>
		/// Second string of the same kind as vsAgLiveKey1, also at Operator level with no default.
		/// </summary>
		public TclValue<string> vsAgLiveKey2;

		/// <summary>
		/// The value is set to 15 in the static constructor. Callers pass the length to the
		/// constructor separately.
		/// </summary>
		public new static int LEN_BOOL;

		/// <summary>
		/// Indexed by tool number. Of its seven slots only 1 to 6 are created and registered, for
		/// T1 to T6, so slot 0 holds null and a loop over the array has to start at 1.
		/// </summary>
		public TclValue<ushort>[] avnToolSMaxV23;

		/// <summary>
		/// Machine-type byte, the first value the constructor creates and registers.
		/// </summary>
		public TclValue<byte> vnMachineType;

		/// <summary>
		/// SYSTEM flag at Developer level that starts true; it is the second value registered.
		/// </summary>
		public TclValue<bool> vbControllerUsed;

		/// <summary>
		/// SYSTEM string at Operator level and the third value registered. Of these first three
		/// values, it is the only one without ReInitAtChange.
		/// </summary>
		public TclValue<string> vsSerialNbr;

		// Bahnbewegung
		public TclValue<byte> vnVMax;

		/// <summary>
		/// Ramp time in ms for path motion, held in a byte.
		/// </summary>
		public TclValue<byte> vnTRamp;

		/// <summary>
		/// ushort whose unit string covers both µm and m°, so one limit serves both linear and
		/// rotary axes.
		/// </summary>
		public TclValue<ushort> vnPathDevMax;

		/// <summary>
		/// Path-motion gain in %, distinct from vnKp although both share a Text.
		/// </summary>
		public TclValue<byte> vnPathKp;

		// Regelschleife
		public TclValue<byte> vnKp;

		/// <summary>
		/// Byte limit in degrees of motor rotation. It is the only value in the control-loop group
		/// without ChangeAtStopOnly.
		/// </summary>
		public TclValue<byte> vnPosDevMaxV26;

		/// <summary>
		/// One current percentage for all axes, next to the per-axis avnCurrentRun.
		/// vbCurrentSelective, which starts true, is the switch whose Text names selective current
		/// setting.
		/// </summary>
		public TclValue<byte> vnCurrentAllAxes;

		// Antrieb
		public TclValue<byte>[] avnCurrentRun;

		/// <summary>
		/// Per-axis standstill current in %, sized for every axis and passed to AddAxesLike
		/// together with the other per-axis arrays.
		/// </summary>
		public TclValue<byte>[] avnCurrentStop;

		/// <summary>
		/// Per-axis flag that inverts the stepper-motor direction by its Text.
		/// </summary>
		public TclValue<bool>[] avbInvDirSm;

		/// <summary>
		/// Per-axis flag that inverts the encoder count direction by its Text; it is built with the
		/// same starting values as avbInvDirSm.
		/// </summary>
		public TclValue<bool>[] avbInvDirEnc;

		/// <summary>
		/// Per-axis flag labelled encoder position control. None of the five axes built by hand
		/// gets a Value or Default.
		/// </summary>
		public TclValue<bool>[] avbEncLoop;

		/// <summary>
		/// Per-axis flag labelled encoder monitoring; all five axes built by hand start true.
		/// </summary>
		public TclValue<bool>[] avbEncWatch;

		/// <summary>
		/// Per-axis flag at Developer level. Translate is set to false on each axis built by hand.
		/// </summary>
		public TclValue<bool>[] avbSmcTMCM1030TM;

		/// <summary>
		/// Per-axis encoder resolution in increments per revolution.
		/// </summary>
		public TclValue<ushort>[] avnEncoderRes;

		// Getriebe
		public TclValue<byte>[] avnGearNum;

		/// <summary>
		/// Per-axis gear denominator. Its unit is mm for X, Y and Z and degrees for B and A.
		/// </summary>
		public TclValue<ushort>[] avnGearDen;

		/// <summary>
		/// Per-axis rated speed in 1/min.
		/// </summary>
		public TclValue<ushort>[] avnNMaxV23;

		// Referenzfahrt
		public TclValue<int>[] avnPosMscMin;

		/// <summary>
		/// Per-axis upper position limit, in µm for X, Y and Z and in m° for B and A.
		/// </summary>
		public TclValue<int>[] avnPosMscMax;

		/// <summary>
		/// Per-axis position at the reference sensor, by its Text.
		/// </summary>
		public TclValue<int>[] avnPosMscRef;

		/// <summary>
		/// Per-axis flag that selects by its Text whether a referencing run is made for that axis.
		/// </summary>
		public TclValue<bool>[] avbDoRef;

		/// <summary>
		/// Per-axis flag at Service level that selects referencing in the negative direction.
		/// </summary>
		public TclValue<bool>[] avbRefDirNeg;

		/// <summary>
		/// Per-axis workpiece zero point, in µm for X, Y and Z and in m° for B and A.
		/// </summary>
		public TclValue<int>[] avnPosWksRef;

		// Werkzeug
		public TclValue<int> vnPosToolX;

		/// <summary>
		/// Tool position on Y in µm. X, Y and Z share unit and Operator level, and none of them
		/// sets a range.
		/// </summary>
		public TclValue<int> vnPosToolY;

		/// <summary>
		/// Tool position on Z in µm, with the same default as X.
		/// </summary>
		public TclValue<int> vnPosToolZ;

		/// <summary>
		/// Angle of tool 1 on the B(A) axis in m°.
		/// </summary>
		public TclValue<int> vnPosToolB1;

		/// <summary>
		/// Angle step in m° from one tool to the next by its Text, at Service level.
		/// </summary>
		public TclValue<int> vnPosToolBDelta;

		/// <summary>
		/// Angle in m° from T3 to T4 by its Text, kept apart from the common step vnPosToolBDelta.
		/// </summary>
		public TclValue<int> vnPosToolBDelta34;

		/// <summary>
		/// B(A) angle in m° for tool 1 during tool checking, by its Text.
		/// </summary>
		public TclValue<int> vnPosWzeB1;

		/// <summary>
		/// Z offset in µm at Service level, with no starting value.
		/// </summary>
		public TclValue<int> vnPosToolZDiff;

		// Werkzeuglängenmessung
		public TclValue<int>[] avnPosTl;

		// Schräglage
		public TclValue<int> vnTiltAdX;

		/// <summary>
		/// A short, not an int as vnTiltAdX is, so its hard limit is ±32767; the range set in the
		/// constructor is narrower.
		/// </summary>
		public TclValue<short> vnTiltAdY;

		/// <summary>
		/// Tool-length tolerance in µm, held as a short.
		/// </summary>
		public TclValue<short> vnTlTol;

		/// <summary>
		/// Largest allowed tool-length deviation after tool checking, in µm.
		/// </summary>
		public TclValue<short> vnTlDevMax;

		/// <summary>
		/// Idle position in increments. Within its Location group it is the only value whose
		/// default lies below zero.
		/// </summary>
		public TclValue<short> vnTlCntIdle;

		/// <summary>
		/// Switching threshold in increments.
		/// </summary>
		public TclValue<short> vnTlCntThd;

		// Position Service
		public TclValue<int>[] avnPosService;

		// Spindel
		public TclValue<uint> vnSplNMax;

		/// <summary>
		/// Flag that inverts the spindle direction, at Service level, with no starting value.
		/// </summary>
		public TclValue<bool> vbSplInvDir;

		// Coolstream
		public TclValue<sbyte> vnSuKhlPPrg;

		/// <summary>
		/// Pump output in % as an sbyte, built like vnSuKhlPPrg.
		/// </summary>
		public TclValue<sbyte> vnSuKhlPSrvCtrl;

		/// <summary>
		/// Pump current limit in mA, by its Text.
		/// </summary>
		public TclValue<ushort> vnSuKhlI;

		/// <summary>
		/// Flag for monitoring the coolant return connection, by its Text; it starts true.
		/// </summary>
		public TclValue<bool> vbSuCheckRefluxOk;

		/// <summary>
		/// Flag for using the external leak-water sensor; it starts true, at Service level.
		/// </summary>
		public TclValue<bool> vbSuUseLeakExt;

		// Sichtfensterreinigung
		public TclValue<byte> vnSfrCycles;

		/// <summary>
		/// Nozzle on-time per cleaning cycle in ms, by its Text.
		/// </summary>
		public TclValue<ushort> vnSfrTimeOn;

		/// <summary>
		/// Nozzle off-time per cleaning cycle in ms, by its Text.
		/// </summary>
		public TclValue<ushort> vnSfrTimeOff;

		/// <summary>
		/// SYSTEM switch and the only one in its group that needs Developer level.
		/// </summary>
		public TclValue<bool> vbDisableTl;

		/// <summary>
		/// SYSTEM switch whose Text allows running with the guard open.
		/// </summary>
		public TclValue<bool> vbDisableSchutz;

		/// <summary>
		/// SYSTEM switch that turns off compressed-air monitoring by its Text.
		/// </summary>
		public TclValue<bool> vbDisableDl;

		/// <summary>
		/// SYSTEM switch for running without a spindle, by its Text.
		/// </summary>
		public TclValue<bool> vbDisableSpl;

		/// <summary>
		/// SYSTEM switch that skips program tool changes, by its Text.
		/// </summary>
		public TclValue<bool> vbDisablePrgToolChange;

		/// <summary>
		/// SYSTEM switch that turns off tool detection, by its Text.
		/// </summary>
		public TclValue<bool> vbDisableWze;

		/// <summary>
		/// SYSTEM switch that stops T1 being picked up at program end, by its Text.
		/// </summary>
		public TclValue<bool> vbDisablePrgEndT1;

		/// <summary>
		/// SYSTEM switch that turns off keys and lamps S1 and S2 by its Text. vbUseDiAbsLimitAsS1
		/// is a separate switch whose Text maps an input to S1.
		/// </summary>
		public TclValue<bool> vbDisableS1S2;

		/// <summary>
		/// SYSTEM switch that ignores errors of the coolant supply unit, by its Text.
		/// </summary>
		public TclValue<bool> vbDisableSuErr;

		/// <summary>
		/// SYSTEM switch for selective current setting, and the only switch in its group that
		/// starts true.
		/// </summary>
		public TclValue<bool> vbCurrentSelective;

		/// <summary>
		/// SYSTEM switch whose Text states that the supply unit is connected.
		/// </summary>
		public TclValue<bool> vbUseSupplyUnit;

		/// <summary>
		/// SYSTEM switch for a maintenance-free extraction unit, by its Text.
		/// </summary>
		public TclValue<bool> vbUseAbsNoMtnc;

		/// <summary>
		/// SYSTEM switch whose Text says an A axis is available. The A slots of the per-axis arrays
		/// are built whatever its value.
		/// </summary>
		public TclValue<bool> vbUseAxisA;

		/// <summary>
		/// SYSTEM switch whose Text says window cleaning is available. The cleaning timings are
		/// vnSfrCycles, vnSfrTimeOn and vnSfrTimeOff.
		/// </summary>
		public TclValue<bool> vbUseSfr;

		/// <summary>
		/// SYSTEM switch for a tool-holder variant, by its Text.
		/// </summary>
		public TclValue<bool> vbUseCM1ToolHolderCM2;

		/// <summary>
		/// SYSTEM switch that maps an input to key S1 by its Text. It is the last value in the
		/// hand-written block.
		/// </summary>
		public TclValue<bool> vbUseDiAbsLimitAsS1;

		/// <summary>
		/// Hands nId, nRxAddr, nTxAddr and nLenBool to the base unchanged, then builds every
		/// parameter in one pass inside try. The order is: allocate the arrays, register the
		/// hand-written values, extend the per-axis arrays, add the DataSet groups, and number
		/// everything. If any step throws, the finally block disposes the base.
		/// </summary>
		public EST1275H2C(byte nId, byte nRxAddr, byte nTxAddr, int nLenBool) : base(nId, nRxAddr, nTxAddr, nLenBool)
		{
			// Set to true only by the last statement of the try block. The finally block therefore
			// disposes whenever an exception cuts the build short, and never after a complete
			// build.
			bool initialized = false;
			try
			{
				// Seven slots, so that the index equals the tool number 1 to 6 used in each Name;
				// slot 0 is never created.
				this.avnToolSMaxV23 = new TclValue<ushort>[7];
				// Every per-axis array uses the index order of Axis: 0 = X, 1 = Y, 2 = Z, 3 = B,
				// 4 = A, then C, BCX, BCY, BCZ. The suffix of each value's Name follows that order,
				// so index and name must change together.
				this.avnGearNum = new TclValue<byte>[Axis.MAX + 1];
				this.avnGearDen = new TclValue<ushort>[Axis.MAX + 1];
				this.avnCurrentRun = new TclValue<byte>[Axis.MAX + 1];
				this.avnCurrentStop = new TclValue<byte>[Axis.MAX + 1];
				this.avbInvDirSm = new TclValue<bool>[Axis.MAX + 1];
				this.avbInvDirEnc = new TclValue<bool>[Axis.MAX + 1];
				this.avbEncLoop = new TclValue<bool>[Axis.MAX + 1];
				this.avbEncWatch = new TclValue<bool>[Axis.MAX + 1];
				this.avbSmcTMCM1030TM = new TclValue<bool>[Axis.MAX + 1];
				this.avnEncoderRes = new TclValue<ushort>[Axis.MAX + 1];
				this.avnNMaxV23 = new TclValue<ushort>[Axis.MAX + 1];
				this.avnPosMscMin = new TclValue<int>[Axis.MAX + 1];
				this.avnPosMscMax = new TclValue<int>[Axis.MAX + 1];
				this.avnPosMscRef = new TclValue<int>[Axis.MAX + 1];
				this.avbDoRef = new TclValue<bool>[Axis.MAX + 1];
				this.avbRefDirNeg = new TclValue<bool>[Axis.MAX + 1];
				this.avnPosWksRef = new TclValue<int>[Axis.MAX + 1];
				// Three slots, for X, Y and Z only. This array is not passed to AddAxesLike later,
				// so it stays at three entries.
				this.avnPosTl = new TclValue<int>[3];
				// Sized for every axis like the arrays above. Only slots 0 to 4 get objects in the
				// hand-written part; the rest are handled by AddAxesLike.
				this.avnPosService = new TclValue<int>[Axis.MAX + 1];
				// The three SYSTEM values that open the block name no Location and set no range.
				this.vnMachineType = new TclValue<byte>();
				// Each object goes to AddValue right after creation and before any property is
				// set, so the base's list grows in the order of these blocks. Swapping two blocks,
				// for example vnMachineType and vbControllerUsed, swaps their numeric Ids in the
				// final loop.
				base.AddValue(this.vnMachineType);
				this.vnMachineType.Name = "vnMachineType";
				// Blocks in this constructor that set Value also set Default to the same figure,
				// so a new object starts at its default.
				this.vnMachineType.Value = 0;
				this.vnMachineType.Category = TclValueBase.ECategory.SYSTEM;
				this.vnMachineType.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vnMachineType.ReInitAtChange = true;
				this.vnMachineType.Text = "Maschinentyp";
				this.vnMachineType.Default = 0;
				this.vbControllerUsed = new TclValue<bool>();
				base.AddValue(this.vbControllerUsed);
				this.vbControllerUsed.Name = "vbControllerUsed";
				this.vbControllerUsed.Value = true;
				this.vbControllerUsed.Category = TclValueBase.ECategory.SYSTEM;
				this.vbControllerUsed.MinUserlevel = TclUser.EUserlevel.Developer;
				this.vbControllerUsed.ReInitAtChange = true;
				this.vbControllerUsed.Text = "Controller wird verwendet";
				this.vbControllerUsed.Default = true;
				this.vsSerialNbr = new TclValue<string>();
				base.AddValue(this.vsSerialNbr);
				this.vsSerialNbr.Name = "vsSerialNbr";
				this.vsSerialNbr.Value = "123/ABC";
				this.vsSerialNbr.Category = TclValueBase.ECategory.SYSTEM;
				this.vsSerialNbr.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vsSerialNbr.Text = "Serie-Nummer";
				this.vsSerialNbr.Default = "123/ABC";
				// The tool limits share unit m, range 1 to 10000 and Operator level. Their
				// defaults repeat every three tools: T1 and T4 at 400, T2 and T5 at 1000, T3 and
				// T6 at 1200.
				this.avnToolSMaxV23[1] = new TclValue<ushort>();
				base.AddValue(this.avnToolSMaxV23[1]);
				// The [T1] suffix in the Name matches array index 1, and slots 2 to 6 follow the
				// same index-to-name rule.
				this.avnToolSMaxV23[1].Name = "avnToolSMaxV23[T1]";
				this.avnToolSMaxV23[1].Value = 400;
				this.avnToolSMaxV23[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnToolSMaxV23[1].Max = 10000;
				this.avnToolSMaxV23[1].Min = 1;
				this.avnToolSMaxV23[1].MinUserlevel = TclUser.EUserlevel.Operator;
				// AutoLocation is turned off before Location is given, as in the blocks below that
				// name a Location.
				this.avnToolSMaxV23[1].AutoLocation = false;
				this.avnToolSMaxV23[1].Unit = "m";
				this.avnToolSMaxV23[1].Location = "Werkzeug";
				this.avnToolSMaxV23[1].Text = "Verschleissgrenze T1";
				this.avnToolSMaxV23[1].Default = 400;
				this.avnToolSMaxV23[2] = new TclValue<ushort>();
				base.AddValue(this.avnToolSMaxV23[2]);
				this.avnToolSMaxV23[2].Name = "avnToolSMaxV23[T2]";
				this.avnToolSMaxV23[2].Value = 1000;
				this.avnToolSMaxV23[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnToolSMaxV23[2].Max = 10000;
				this.avnToolSMaxV23[2].Min = 1;
				this.avnToolSMaxV23[2].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnToolSMaxV23[2].AutoLocation = false;
				this.avnToolSMaxV23[2].Unit = "m";
				this.avnToolSMaxV23[2].Location = "Werkzeug";
				this.avnToolSMaxV23[2].Text = "Verschleissgrenze T2";
				this.avnToolSMaxV23[2].Default = 1000;
				this.avnToolSMaxV23[3] = new TclValue<ushort>();
				base.AddValue(this.avnToolSMaxV23[3]);
				this.avnToolSMaxV23[3].Name = "avnToolSMaxV23[T3]";
				this.avnToolSMaxV23[3].Value = 1200;
				this.avnToolSMaxV23[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnToolSMaxV23[3].Max = 10000;
				this.avnToolSMaxV23[3].Min = 1;
				this.avnToolSMaxV23[3].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnToolSMaxV23[3].AutoLocation = false;
				this.avnToolSMaxV23[3].Unit = "m";
				this.avnToolSMaxV23[3].Location = "Werkzeug";
				this.avnToolSMaxV23[3].Text = "Verschleissgrenze T3";
				this.avnToolSMaxV23[3].Default = 1200;
				this.avnToolSMaxV23[4] = new TclValue<ushort>();
				base.AddValue(this.avnToolSMaxV23[4]);
				this.avnToolSMaxV23[4].Name = "avnToolSMaxV23[T4]";
				this.avnToolSMaxV23[4].Value = 400;
				this.avnToolSMaxV23[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnToolSMaxV23[4].Max = 10000;
				this.avnToolSMaxV23[4].Min = 1;
				this.avnToolSMaxV23[4].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnToolSMaxV23[4].AutoLocation = false;
				this.avnToolSMaxV23[4].Unit = "m";
				this.avnToolSMaxV23[4].Location = "Werkzeug";
				this.avnToolSMaxV23[4].Text = "Verschleissgrenze T4";
				this.avnToolSMaxV23[4].Default = 400;
				this.avnToolSMaxV23[5] = new TclValue<ushort>();
				base.AddValue(this.avnToolSMaxV23[5]);
				this.avnToolSMaxV23[5].Name = "avnToolSMaxV23[T5]";
				this.avnToolSMaxV23[5].Value = 1000;
				this.avnToolSMaxV23[5].Category = TclValueBase.ECategory.CONFIG;
				this.avnToolSMaxV23[5].Max = 10000;
				this.avnToolSMaxV23[5].Min = 1;
				this.avnToolSMaxV23[5].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnToolSMaxV23[5].AutoLocation = false;
				this.avnToolSMaxV23[5].Unit = "m";
				this.avnToolSMaxV23[5].Location = "Werkzeug";
				this.avnToolSMaxV23[5].Text = "Verschleissgrenze T5";
				this.avnToolSMaxV23[5].Default = 1000;
				this.avnToolSMaxV23[6] = new TclValue<ushort>();
				base.AddValue(this.avnToolSMaxV23[6]);
				this.avnToolSMaxV23[6].Name = "avnToolSMaxV23[T6]";
				this.avnToolSMaxV23[6].Value = 1200;
				this.avnToolSMaxV23[6].Category = TclValueBase.ECategory.CONFIG;
				this.avnToolSMaxV23[6].Max = 10000;
				this.avnToolSMaxV23[6].Min = 1;
				this.avnToolSMaxV23[6].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnToolSMaxV23[6].AutoLocation = false;
				this.avnToolSMaxV23[6].Unit = "m";
				this.avnToolSMaxV23[6].Location = "Werkzeug";
				this.avnToolSMaxV23[6].Text = "Verschleissgrenze T6";
				this.avnToolSMaxV23[6].Default = 1200;
				// All four path-motion values are Developer level, change-at-stop-only and
				// reinit-at-change. vnVMax allows 1 to 100 mm/s and starts at 25.
				this.vnVMax = new TclValue<byte>();
				base.AddValue(this.vnVMax);
				this.vnVMax.Name = "vnVMax";
				this.vnVMax.Value = 25;
				this.vnVMax.Category = TclValueBase.ECategory.CONFIG;
				this.vnVMax.Max = 100;
				this.vnVMax.Min = 1;
				this.vnVMax.MinUserlevel = TclUser.EUserlevel.Developer;
				// ChangeAtStopOnly and ReInitAtChange appear together in most blocks.
				// vnPosDevMaxV26, the X, Y and Z service positions, and the spindle maximum speed
				// set only one of the two.
				this.vnVMax.ChangeAtStopOnly = true;
				this.vnVMax.ReInitAtChange = true;
				this.vnVMax.AutoLocation = false;
				this.vnVMax.Unit = "mm/s";
				this.vnVMax.Location = "Bahnbewegung";
				this.vnVMax.Text = "Maximale Geschwindigkeit";
				this.vnVMax.Default = 25;
				// Range 10 to 250 ms with default 100; both limits lie inside a byte's 0 to 255.
				this.vnTRamp = new TclValue<byte>();
				base.AddValue(this.vnTRamp);
				this.vnTRamp.Name = "vnTRamp";
				this.vnTRamp.Value = 100;
				this.vnTRamp.Category = TclValueBase.ECategory.CONFIG;
				this.vnTRamp.Max = 250;
				this.vnTRamp.Min = 10;
				this.vnTRamp.MinUserlevel = TclUser.EUserlevel.Developer;
				this.vnTRamp.ChangeAtStopOnly = true;
				this.vnTRamp.ReInitAtChange = true;
				this.vnTRamp.AutoLocation = false;
				this.vnTRamp.Unit = "ms";
				this.vnTRamp.Location = "Bahnbewegung";
				this.vnTRamp.Text = "Rampenzeit";
				this.vnTRamp.Default = 100;
				// Only Max, 1000, is set here, with no Min. The default of 100 means 100 µm on a
				// linear axis, or 100 m°, that is 0.1°, on a rotary one.
				this.vnPathDevMax = new TclValue<ushort>();
				base.AddValue(this.vnPathDevMax);
				this.vnPathDevMax.Name = "vnPathDevMax";
				this.vnPathDevMax.Value = 100;
				this.vnPathDevMax.Category = TclValueBase.ECategory.CONFIG;
				this.vnPathDevMax.Max = 1000;
				this.vnPathDevMax.MinUserlevel = TclUser.EUserlevel.Developer;
				this.vnPathDevMax.ChangeAtStopOnly = true;
				this.vnPathDevMax.ReInitAtChange = true;
				this.vnPathDevMax.AutoLocation = false;
				this.vnPathDevMax.Unit = "µm, m°";
				this.vnPathDevMax.Location = "Bahnbewegung";
				this.vnPathDevMax.Text = "Maximale Bahnabweichung";
				this.vnPathDevMax.Default = 100;
				// Range 5 to 50 % with default 10.
				this.vnPathKp = new TclValue<byte>();
				base.AddValue(this.vnPathKp);
				this.vnPathKp.Name = "vnPathKp";
				this.vnPathKp.Value = 10;
				this.vnPathKp.Category = TclValueBase.ECategory.CONFIG;
				this.vnPathKp.Max = 50;
				this.vnPathKp.Min = 5;
				this.vnPathKp.MinUserlevel = TclUser.EUserlevel.Developer;
				this.vnPathKp.ChangeAtStopOnly = true;
				this.vnPathKp.ReInitAtChange = true;
				this.vnPathKp.AutoLocation = false;
				this.vnPathKp.Unit = "%";
				this.vnPathKp.Location = "Bahnbewegung";
				this.vnPathKp.Text = "Proportionalverstärkung";
				this.vnPathKp.Default = 10;
				// Shares its Text with vnPathKp and is told apart by its Location, Lageregelung
				// instead of Bahnbewegung, and by its Name. Its range goes up to 100 Hz/Incr with
				// no Min set, and it defaults to 25.
				this.vnKp = new TclValue<byte>();
				base.AddValue(this.vnKp);
				this.vnKp.Name = "vnKp";
				this.vnKp.Value = 25;
				this.vnKp.Category = TclValueBase.ECategory.CONFIG;
				this.vnKp.Max = 100;
				this.vnKp.MinUserlevel = TclUser.EUserlevel.Developer;
				this.vnKp.ChangeAtStopOnly = true;
				this.vnKp.ReInitAtChange = true;
				this.vnKp.AutoLocation = false;
				this.vnKp.Unit = "Hz/Incr";
				this.vnKp.Location = "Lageregelung";
				this.vnKp.Text = "Proportionalverstärkung";
				this.vnKp.Default = 25;
				// Range 5 to 180 degrees of motor rotation with default 18, so the default allows
				// one twentieth of a motor turn. Unlike vnKp and vnCurrentAllAxes, it does not set
				// ChangeAtStopOnly.
				this.vnPosDevMaxV26 = new TclValue<byte>();
				base.AddValue(this.vnPosDevMaxV26);
				this.vnPosDevMaxV26.Name = "vnPosDevMaxV26";
				this.vnPosDevMaxV26.Value = 18;
				this.vnPosDevMaxV26.Category = TclValueBase.ECategory.CONFIG;
				this.vnPosDevMaxV26.Max = 180;
				this.vnPosDevMaxV26.Min = 5;
				this.vnPosDevMaxV26.MinUserlevel = TclUser.EUserlevel.Developer;
				this.vnPosDevMaxV26.ReInitAtChange = true;
				this.vnPosDevMaxV26.AutoLocation = false;
				this.vnPosDevMaxV26.Unit = "°Motor";
				this.vnPosDevMaxV26.Location = "Lageregelung";
				this.vnPosDevMaxV26.Text = "Maximale Positionsabweichung";
				this.vnPosDevMaxV26.Default = 18;
				// By their Texts, the gear ratio per axis is numerator over denominator: motor
				// revolutions over travel. X defaults to 1 revolution per 2 mm, so one motor turn
				// moves X by 2 mm. Min 1 on both keeps either part from being zero.
				this.avnGearNum[0] = new TclValue<byte>();
				base.AddValue(this.avnGearNum[0]);
				this.avnGearNum[0].Name = "avnGearNum[X]";
				this.avnGearNum[0].Value = 1;
				this.avnGearNum[0].Category = TclValueBase.ECategory.CONFIG;
				// byte.MaxValue is 255, the most a byte holds. The denominator array is ushort and
				// is capped at 65000 instead.
				this.avnGearNum[0].Max = byte.MaxValue;
				this.avnGearNum[0].Min = 1;
				this.avnGearNum[0].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnGearNum[0].ChangeAtStopOnly = true;
				this.avnGearNum[0].ReInitAtChange = true;
				this.avnGearNum[0].AutoLocation = false;
				this.avnGearNum[0].Unit = "Rev";
				this.avnGearNum[0].LocationDetail = "Getriebe";
				this.avnGearNum[0].Location = "X-Achse";
				this.avnGearNum[0].Text = "Übersetzung Zähler (Motorumdrehungen)";
				this.avnGearNum[0].Default = 1;
				this.avnGearNum[1] = new TclValue<byte>();
				base.AddValue(this.avnGearNum[1]);
				this.avnGearNum[1].Name = "avnGearNum[Y]";
				this.avnGearNum[1].Value = 1;
				this.avnGearNum[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnGearNum[1].Max = byte.MaxValue;
				this.avnGearNum[1].Min = 1;
				this.avnGearNum[1].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnGearNum[1].ChangeAtStopOnly = true;
				this.avnGearNum[1].ReInitAtChange = true;
				this.avnGearNum[1].AutoLocation = false;
				this.avnGearNum[1].Unit = "Rev";
				this.avnGearNum[1].LocationDetail = "Getriebe";
				this.avnGearNum[1].Location = "Y-Achse";
				this.avnGearNum[1].Text = "Übersetzung Zähler (Motorumdrehungen)";
				this.avnGearNum[1].Default = 1;
				this.avnGearNum[2] = new TclValue<byte>();
				base.AddValue(this.avnGearNum[2]);
				this.avnGearNum[2].Name = "avnGearNum[Z]";
				this.avnGearNum[2].Value = 1;
				this.avnGearNum[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnGearNum[2].Max = byte.MaxValue;
				this.avnGearNum[2].Min = 1;
				this.avnGearNum[2].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnGearNum[2].ChangeAtStopOnly = true;
				this.avnGearNum[2].ReInitAtChange = true;
				this.avnGearNum[2].AutoLocation = false;
				this.avnGearNum[2].Unit = "Rev";
				this.avnGearNum[2].LocationDetail = "Getriebe";
				this.avnGearNum[2].Location = "Z-Achse";
				this.avnGearNum[2].Text = "Übersetzung Zähler (Motorumdrehungen)";
				this.avnGearNum[2].Default = 1;
				// B and A default to 25 revolutions against the 360° set below, so one motor turn
				// rotates the axis by 360 / 25 = 14.4°.
				this.avnGearNum[3] = new TclValue<byte>();
				base.AddValue(this.avnGearNum[3]);
				this.avnGearNum[3].Name = "avnGearNum[B]";
				this.avnGearNum[3].Value = 25;
				this.avnGearNum[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnGearNum[3].Max = byte.MaxValue;
				this.avnGearNum[3].Min = 1;
				this.avnGearNum[3].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnGearNum[3].ChangeAtStopOnly = true;
				this.avnGearNum[3].ReInitAtChange = true;
				this.avnGearNum[3].AutoLocation = false;
				this.avnGearNum[3].Unit = "Rev";
				this.avnGearNum[3].LocationDetail = "Getriebe";
				this.avnGearNum[3].Location = "B-Achse";
				this.avnGearNum[3].Text = "Übersetzung Zähler (Motorumdrehungen)";
				this.avnGearNum[3].Default = 25;
				this.avnGearNum[4] = new TclValue<byte>();
				base.AddValue(this.avnGearNum[4]);
				this.avnGearNum[4].Name = "avnGearNum[A]";
				this.avnGearNum[4].Value = 25;
				this.avnGearNum[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnGearNum[4].Max = byte.MaxValue;
				this.avnGearNum[4].Min = 1;
				this.avnGearNum[4].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnGearNum[4].ChangeAtStopOnly = true;
				this.avnGearNum[4].ReInitAtChange = true;
				this.avnGearNum[4].AutoLocation = false;
				this.avnGearNum[4].Unit = "Rev";
				this.avnGearNum[4].LocationDetail = "Getriebe";
				this.avnGearNum[4].Location = "A-Achse";
				this.avnGearNum[4].Text = "Übersetzung Zähler (Motorumdrehungen)";
				this.avnGearNum[4].Default = 25;
				// The linear axes X, Y and Z default to 2, in mm. Max 65000 stays below the ushort
				// limit of 65535.
				this.avnGearDen[0] = new TclValue<ushort>();
				base.AddValue(this.avnGearDen[0]);
				this.avnGearDen[0].Name = "avnGearDen[X]";
				this.avnGearDen[0].Value = 2;
				this.avnGearDen[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnGearDen[0].Max = 65000;
				this.avnGearDen[0].Min = 1;
				this.avnGearDen[0].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnGearDen[0].ChangeAtStopOnly = true;
				this.avnGearDen[0].ReInitAtChange = true;
				this.avnGearDen[0].AutoLocation = false;
				this.avnGearDen[0].Unit = "mm";
				this.avnGearDen[0].LocationDetail = "Getriebe";
				this.avnGearDen[0].Location = "X-Achse";
				this.avnGearDen[0].Text = "Übersetzung Nenner (Weg)";
				this.avnGearDen[0].Default = 2;
				this.avnGearDen[1] = new TclValue<ushort>();
				base.AddValue(this.avnGearDen[1]);
				this.avnGearDen[1].Name = "avnGearDen[Y]";
				this.avnGearDen[1].Value = 2;
				this.avnGearDen[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnGearDen[1].Max = 65000;
				this.avnGearDen[1].Min = 1;
				this.avnGearDen[1].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnGearDen[1].ChangeAtStopOnly = true;
				this.avnGearDen[1].ReInitAtChange = true;
				this.avnGearDen[1].AutoLocation = false;
				this.avnGearDen[1].Unit = "mm";
				this.avnGearDen[1].LocationDetail = "Getriebe";
				this.avnGearDen[1].Location = "Y-Achse";
				this.avnGearDen[1].Text = "Übersetzung Nenner (Weg)";
				this.avnGearDen[1].Default = 2;
				this.avnGearDen[2] = new TclValue<ushort>();
				base.AddValue(this.avnGearDen[2]);
				this.avnGearDen[2].Name = "avnGearDen[Z]";
				this.avnGearDen[2].Value = 2;
				this.avnGearDen[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnGearDen[2].Max = 65000;
				this.avnGearDen[2].Min = 1;
				this.avnGearDen[2].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnGearDen[2].ChangeAtStopOnly = true;
				this.avnGearDen[2].ReInitAtChange = true;
				this.avnGearDen[2].AutoLocation = false;
				this.avnGearDen[2].Unit = "mm";
				this.avnGearDen[2].LocationDetail = "Getriebe";
				this.avnGearDen[2].Location = "Z-Achse";
				this.avnGearDen[2].Text = "Übersetzung Nenner (Weg)";
				this.avnGearDen[2].Default = 2;
				this.avnGearDen[3] = new TclValue<ushort>();
				base.AddValue(this.avnGearDen[3]);
				this.avnGearDen[3].Name = "avnGearDen[B]";
				this.avnGearDen[3].Value = 360;
				this.avnGearDen[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnGearDen[3].Max = 65000;
				this.avnGearDen[3].Min = 1;
				this.avnGearDen[3].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnGearDen[3].ChangeAtStopOnly = true;
				this.avnGearDen[3].ReInitAtChange = true;
				this.avnGearDen[3].AutoLocation = false;
				// The rotary denominators use unit °, and their Text says Winkel (angle) instead
				// of Weg (travel).
				this.avnGearDen[3].Unit = "°";
				this.avnGearDen[3].LocationDetail = "Getriebe";
				this.avnGearDen[3].Location = "B-Achse";
				this.avnGearDen[3].Text = "Übersetzung Nenner (Winkel)";
				this.avnGearDen[3].Default = 360;
				this.avnGearDen[4] = new TclValue<ushort>();
				base.AddValue(this.avnGearDen[4]);
				this.avnGearDen[4].Name = "avnGearDen[A]";
				this.avnGearDen[4].Value = 360;
				this.avnGearDen[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnGearDen[4].Max = 65000;
				this.avnGearDen[4].Min = 1;
				this.avnGearDen[4].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnGearDen[4].ChangeAtStopOnly = true;
				this.avnGearDen[4].ReInitAtChange = true;
				this.avnGearDen[4].AutoLocation = false;
				this.avnGearDen[4].Unit = "°";
				this.avnGearDen[4].LocationDetail = "Getriebe";
				this.avnGearDen[4].Location = "A-Achse";
				this.avnGearDen[4].Text = "Übersetzung Nenner (Winkel)";
				this.avnGearDen[4].Default = 360;
				// Has LocationDetail Antrieb but no Location, since it covers all axes. Its range
				// of 5 to 95 % and its default of 40 match each avnCurrentRun slot.
				this.vnCurrentAllAxes = new TclValue<byte>();
				base.AddValue(this.vnCurrentAllAxes);
				this.vnCurrentAllAxes.Name = "vnCurrentAllAxes";
				this.vnCurrentAllAxes.Value = 40;
				this.vnCurrentAllAxes.Category = TclValueBase.ECategory.CONFIG;
				this.vnCurrentAllAxes.Max = 95;
				this.vnCurrentAllAxes.Min = 5;
				this.vnCurrentAllAxes.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vnCurrentAllAxes.ChangeAtStopOnly = true;
				this.vnCurrentAllAxes.ReInitAtChange = true;
				this.vnCurrentAllAxes.AutoLocation = false;
				this.vnCurrentAllAxes.Unit = "%";
				this.vnCurrentAllAxes.LocationDetail = "Antrieb";
				this.vnCurrentAllAxes.Text = "Strom";
				this.vnCurrentAllAxes.Default = 40;
				// Running current per axis: 5 to 95 %, default 40, at Operator level. All five
				// axes share these figures.
				this.avnCurrentRun[0] = new TclValue<byte>();
				base.AddValue(this.avnCurrentRun[0]);
				this.avnCurrentRun[0].Name = "avnCurrentRun[X]";
				this.avnCurrentRun[0].Value = 40;
				this.avnCurrentRun[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnCurrentRun[0].Max = 95;
				this.avnCurrentRun[0].Min = 5;
				this.avnCurrentRun[0].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnCurrentRun[0].ChangeAtStopOnly = true;
				this.avnCurrentRun[0].ReInitAtChange = true;
				this.avnCurrentRun[0].AutoLocation = false;
				this.avnCurrentRun[0].Unit = "%";
				this.avnCurrentRun[0].LocationDetail = "Antrieb";
				this.avnCurrentRun[0].Location = "X-Achse";
				this.avnCurrentRun[0].Text = "Strom";
				this.avnCurrentRun[0].Default = 40;
				this.avnCurrentRun[1] = new TclValue<byte>();
				base.AddValue(this.avnCurrentRun[1]);
				this.avnCurrentRun[1].Name = "avnCurrentRun[Y]";
				this.avnCurrentRun[1].Value = 40;
				this.avnCurrentRun[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnCurrentRun[1].Max = 95;
				this.avnCurrentRun[1].Min = 5;
				this.avnCurrentRun[1].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnCurrentRun[1].ChangeAtStopOnly = true;
				this.avnCurrentRun[1].ReInitAtChange = true;
				this.avnCurrentRun[1].AutoLocation = false;
				this.avnCurrentRun[1].Unit = "%";
				this.avnCurrentRun[1].LocationDetail = "Antrieb";
				this.avnCurrentRun[1].Location = "Y-Achse";
				this.avnCurrentRun[1].Text = "Strom";
				this.avnCurrentRun[1].Default = 40;
				this.avnCurrentRun[2] = new TclValue<byte>();
				base.AddValue(this.avnCurrentRun[2]);
				this.avnCurrentRun[2].Name = "avnCurrentRun[Z]";
				this.avnCurrentRun[2].Value = 40;
				this.avnCurrentRun[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnCurrentRun[2].Max = 95;
				this.avnCurrentRun[2].Min = 5;
				this.avnCurrentRun[2].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnCurrentRun[2].ChangeAtStopOnly = true;
				this.avnCurrentRun[2].ReInitAtChange = true;
				this.avnCurrentRun[2].AutoLocation = false;
				this.avnCurrentRun[2].Unit = "%";
				this.avnCurrentRun[2].LocationDetail = "Antrieb";
				this.avnCurrentRun[2].Location = "Z-Achse";
				this.avnCurrentRun[2].Text = "Strom";
				this.avnCurrentRun[2].Default = 40;
				this.avnCurrentRun[3] = new TclValue<byte>();
				base.AddValue(this.avnCurrentRun[3]);
				this.avnCurrentRun[3].Name = "avnCurrentRun[B]";
				this.avnCurrentRun[3].Value = 40;
				this.avnCurrentRun[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnCurrentRun[3].Max = 95;
				this.avnCurrentRun[3].Min = 5;
				this.avnCurrentRun[3].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnCurrentRun[3].ChangeAtStopOnly = true;
				this.avnCurrentRun[3].ReInitAtChange = true;
				this.avnCurrentRun[3].AutoLocation = false;
				this.avnCurrentRun[3].Unit = "%";
				this.avnCurrentRun[3].LocationDetail = "Antrieb";
				this.avnCurrentRun[3].Location = "B-Achse";
				this.avnCurrentRun[3].Text = "Strom";
				this.avnCurrentRun[3].Default = 40;
				this.avnCurrentRun[4] = new TclValue<byte>();
				base.AddValue(this.avnCurrentRun[4]);
				this.avnCurrentRun[4].Name = "avnCurrentRun[A]";
				this.avnCurrentRun[4].Value = 40;
				this.avnCurrentRun[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnCurrentRun[4].Max = 95;
				this.avnCurrentRun[4].Min = 5;
				this.avnCurrentRun[4].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnCurrentRun[4].ChangeAtStopOnly = true;
				this.avnCurrentRun[4].ReInitAtChange = true;
				this.avnCurrentRun[4].AutoLocation = false;
				this.avnCurrentRun[4].Unit = "%";
				this.avnCurrentRun[4].LocationDetail = "Antrieb";
				this.avnCurrentRun[4].Location = "A-Achse";
				this.avnCurrentRun[4].Text = "Strom";
				this.avnCurrentRun[4].Default = 40;
				// Standstill current, Text Strom (v=0). It defaults to 20 %, half the running
				// default of 40 %, within the same 5 to 95 % range.
				this.avnCurrentStop[0] = new TclValue<byte>();
				base.AddValue(this.avnCurrentStop[0]);
				this.avnCurrentStop[0].Name = "avnCurrentStop[X]";
				this.avnCurrentStop[0].Value = 20;
				this.avnCurrentStop[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnCurrentStop[0].Max = 95;
				this.avnCurrentStop[0].Min = 5;
				this.avnCurrentStop[0].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnCurrentStop[0].ChangeAtStopOnly = true;
				this.avnCurrentStop[0].ReInitAtChange = true;
				this.avnCurrentStop[0].AutoLocation = false;
				this.avnCurrentStop[0].Unit = "%";
				this.avnCurrentStop[0].LocationDetail = "Antrieb";
				this.avnCurrentStop[0].Location = "X-Achse";
				this.avnCurrentStop[0].Text = "Strom (v=0)";
				this.avnCurrentStop[0].Default = 20;
				this.avnCurrentStop[1] = new TclValue<byte>();
				base.AddValue(this.avnCurrentStop[1]);
				this.avnCurrentStop[1].Name = "avnCurrentStop[Y]";
				this.avnCurrentStop[1].Value = 20;
				this.avnCurrentStop[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnCurrentStop[1].Max = 95;
				this.avnCurrentStop[1].Min = 5;
				this.avnCurrentStop[1].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnCurrentStop[1].ChangeAtStopOnly = true;
				this.avnCurrentStop[1].ReInitAtChange = true;
				this.avnCurrentStop[1].AutoLocation = false;
				this.avnCurrentStop[1].Unit = "%";
				this.avnCurrentStop[1].LocationDetail = "Antrieb";
				this.avnCurrentStop[1].Location = "Y-Achse";
				this.avnCurrentStop[1].Text = "Strom (v=0)";
				this.avnCurrentStop[1].Default = 20;
				this.avnCurrentStop[2] = new TclValue<byte>();
				base.AddValue(this.avnCurrentStop[2]);
				this.avnCurrentStop[2].Name = "avnCurrentStop[Z]";
				this.avnCurrentStop[2].Value = 20;
				this.avnCurrentStop[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnCurrentStop[2].Max = 95;
				this.avnCurrentStop[2].Min = 5;
				this.avnCurrentStop[2].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnCurrentStop[2].ChangeAtStopOnly = true;
				this.avnCurrentStop[2].ReInitAtChange = true;
				this.avnCurrentStop[2].AutoLocation = false;
				this.avnCurrentStop[2].Unit = "%";
				this.avnCurrentStop[2].LocationDetail = "Antrieb";
				this.avnCurrentStop[2].Location = "Z-Achse";
				this.avnCurrentStop[2].Text = "Strom (v=0)";
				this.avnCurrentStop[2].Default = 20;
				this.avnCurrentStop[3] = new TclValue<byte>();
				base.AddValue(this.avnCurrentStop[3]);
				this.avnCurrentStop[3].Name = "avnCurrentStop[B]";
				this.avnCurrentStop[3].Value = 20;
				this.avnCurrentStop[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnCurrentStop[3].Max = 95;
				this.avnCurrentStop[3].Min = 5;
				this.avnCurrentStop[3].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnCurrentStop[3].ChangeAtStopOnly = true;
				this.avnCurrentStop[3].ReInitAtChange = true;
				this.avnCurrentStop[3].AutoLocation = false;
				this.avnCurrentStop[3].Unit = "%";
				this.avnCurrentStop[3].LocationDetail = "Antrieb";
				this.avnCurrentStop[3].Location = "B-Achse";
				this.avnCurrentStop[3].Text = "Strom (v=0)";
				this.avnCurrentStop[3].Default = 20;
				this.avnCurrentStop[4] = new TclValue<byte>();
				base.AddValue(this.avnCurrentStop[4]);
				this.avnCurrentStop[4].Name = "avnCurrentStop[A]";
				this.avnCurrentStop[4].Value = 20;
				this.avnCurrentStop[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnCurrentStop[4].Max = 95;
				this.avnCurrentStop[4].Min = 5;
				this.avnCurrentStop[4].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnCurrentStop[4].ChangeAtStopOnly = true;
				this.avnCurrentStop[4].ReInitAtChange = true;
				this.avnCurrentStop[4].AutoLocation = false;
				this.avnCurrentStop[4].Unit = "%";
				this.avnCurrentStop[4].LocationDetail = "Antrieb";
				this.avnCurrentStop[4].Location = "A-Achse";
				this.avnCurrentStop[4].Text = "Strom (v=0)";
				this.avnCurrentStop[4].Default = 20;
				// X, Y, B and A start true; the Z block below sets neither Value nor Default.
				this.avbInvDirSm[0] = new TclValue<bool>();
				base.AddValue(this.avbInvDirSm[0]);
				this.avbInvDirSm[0].Name = "avbInvDirSm[X]";
				this.avbInvDirSm[0].Value = true;
				this.avbInvDirSm[0].Category = TclValueBase.ECategory.CONFIG;
				this.avbInvDirSm[0].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbInvDirSm[0].ChangeAtStopOnly = true;
				this.avbInvDirSm[0].ReInitAtChange = true;
				this.avbInvDirSm[0].AutoLocation = false;
				this.avbInvDirSm[0].LocationDetail = "Antrieb";
				this.avbInvDirSm[0].Location = "X-Achse";
				this.avbInvDirSm[0].Text = "Schrittmotor-Drehrichtung invertieren";
				this.avbInvDirSm[0].Default = true;
				this.avbInvDirSm[1] = new TclValue<bool>();
				base.AddValue(this.avbInvDirSm[1]);
				this.avbInvDirSm[1].Name = "avbInvDirSm[Y]";
				this.avbInvDirSm[1].Value = true;
				this.avbInvDirSm[1].Category = TclValueBase.ECategory.CONFIG;
				this.avbInvDirSm[1].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbInvDirSm[1].ChangeAtStopOnly = true;
				this.avbInvDirSm[1].ReInitAtChange = true;
				this.avbInvDirSm[1].AutoLocation = false;
				this.avbInvDirSm[1].LocationDetail = "Antrieb";
				this.avbInvDirSm[1].Location = "Y-Achse";
				this.avbInvDirSm[1].Text = "Schrittmotor-Drehrichtung invertieren";
				this.avbInvDirSm[1].Default = true;
				// Z differs from the other four axes: no Value or Default is set here, so it keeps
				// what a new TclValue<bool> holds.
				this.avbInvDirSm[2] = new TclValue<bool>();
				base.AddValue(this.avbInvDirSm[2]);
				this.avbInvDirSm[2].Name = "avbInvDirSm[Z]";
				this.avbInvDirSm[2].Category = TclValueBase.ECategory.CONFIG;
				this.avbInvDirSm[2].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbInvDirSm[2].ChangeAtStopOnly = true;
				this.avbInvDirSm[2].ReInitAtChange = true;
				this.avbInvDirSm[2].AutoLocation = false;
				this.avbInvDirSm[2].LocationDetail = "Antrieb";
				this.avbInvDirSm[2].Location = "Z-Achse";
				this.avbInvDirSm[2].Text = "Schrittmotor-Drehrichtung invertieren";
				this.avbInvDirSm[3] = new TclValue<bool>();
				base.AddValue(this.avbInvDirSm[3]);
				this.avbInvDirSm[3].Name = "avbInvDirSm[B]";
				this.avbInvDirSm[3].Value = true;
				this.avbInvDirSm[3].Category = TclValueBase.ECategory.CONFIG;
				this.avbInvDirSm[3].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbInvDirSm[3].ChangeAtStopOnly = true;
				this.avbInvDirSm[3].ReInitAtChange = true;
				this.avbInvDirSm[3].AutoLocation = false;
				this.avbInvDirSm[3].LocationDetail = "Antrieb";
				this.avbInvDirSm[3].Location = "B-Achse";
				this.avbInvDirSm[3].Text = "Schrittmotor-Drehrichtung invertieren";
				this.avbInvDirSm[3].Default = true;
				this.avbInvDirSm[4] = new TclValue<bool>();
				base.AddValue(this.avbInvDirSm[4]);
				this.avbInvDirSm[4].Name = "avbInvDirSm[A]";
				this.avbInvDirSm[4].Value = true;
				this.avbInvDirSm[4].Category = TclValueBase.ECategory.CONFIG;
				this.avbInvDirSm[4].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbInvDirSm[4].ChangeAtStopOnly = true;
				this.avbInvDirSm[4].ReInitAtChange = true;
				this.avbInvDirSm[4].AutoLocation = false;
				this.avbInvDirSm[4].LocationDetail = "Antrieb";
				this.avbInvDirSm[4].Location = "A-Achse";
				this.avbInvDirSm[4].Text = "Schrittmotor-Drehrichtung invertieren";
				this.avbInvDirSm[4].Default = true;
				// Same pattern as avbInvDirSm: true on X, Y, B and A, and nothing set on Z.
				this.avbInvDirEnc[0] = new TclValue<bool>();
				base.AddValue(this.avbInvDirEnc[0]);
				this.avbInvDirEnc[0].Name = "avbInvDirEnc[X]";
				this.avbInvDirEnc[0].Value = true;
				this.avbInvDirEnc[0].Category = TclValueBase.ECategory.CONFIG;
				this.avbInvDirEnc[0].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbInvDirEnc[0].ChangeAtStopOnly = true;
				this.avbInvDirEnc[0].ReInitAtChange = true;
				this.avbInvDirEnc[0].AutoLocation = false;
				this.avbInvDirEnc[0].LocationDetail = "Antrieb";
				this.avbInvDirEnc[0].Location = "X-Achse";
				this.avbInvDirEnc[0].Text = "Drehgeber-Zählrichtung invertieren";
				this.avbInvDirEnc[0].Default = true;
				this.avbInvDirEnc[1] = new TclValue<bool>();
				base.AddValue(this.avbInvDirEnc[1]);
				this.avbInvDirEnc[1].Name = "avbInvDirEnc[Y]";
				this.avbInvDirEnc[1].Value = true;
				this.avbInvDirEnc[1].Category = TclValueBase.ECategory.CONFIG;
				this.avbInvDirEnc[1].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbInvDirEnc[1].ChangeAtStopOnly = true;
				this.avbInvDirEnc[1].ReInitAtChange = true;
				this.avbInvDirEnc[1].AutoLocation = false;
				this.avbInvDirEnc[1].LocationDetail = "Antrieb";
				this.avbInvDirEnc[1].Location = "Y-Achse";
				this.avbInvDirEnc[1].Text = "Drehgeber-Zählrichtung invertieren";
				this.avbInvDirEnc[1].Default = true;
				this.avbInvDirEnc[2] = new TclValue<bool>();
				base.AddValue(this.avbInvDirEnc[2]);
				this.avbInvDirEnc[2].Name = "avbInvDirEnc[Z]";
				this.avbInvDirEnc[2].Category = TclValueBase.ECategory.CONFIG;
				this.avbInvDirEnc[2].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbInvDirEnc[2].ChangeAtStopOnly = true;
				this.avbInvDirEnc[2].ReInitAtChange = true;
				this.avbInvDirEnc[2].AutoLocation = false;
				this.avbInvDirEnc[2].LocationDetail = "Antrieb";
				this.avbInvDirEnc[2].Location = "Z-Achse";
				this.avbInvDirEnc[2].Text = "Drehgeber-Zählrichtung invertieren";
				this.avbInvDirEnc[3] = new TclValue<bool>();
				base.AddValue(this.avbInvDirEnc[3]);
				this.avbInvDirEnc[3].Name = "avbInvDirEnc[B]";
				this.avbInvDirEnc[3].Value = true;
				this.avbInvDirEnc[3].Category = TclValueBase.ECategory.CONFIG;
				this.avbInvDirEnc[3].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbInvDirEnc[3].ChangeAtStopOnly = true;
				this.avbInvDirEnc[3].ReInitAtChange = true;
				this.avbInvDirEnc[3].AutoLocation = false;
				this.avbInvDirEnc[3].LocationDetail = "Antrieb";
				this.avbInvDirEnc[3].Location = "B-Achse";
				this.avbInvDirEnc[3].Text = "Drehgeber-Zählrichtung invertieren";
				this.avbInvDirEnc[3].Default = true;
				this.avbInvDirEnc[4] = new TclValue<bool>();
				base.AddValue(this.avbInvDirEnc[4]);
				this.avbInvDirEnc[4].Name = "avbInvDirEnc[A]";
				this.avbInvDirEnc[4].Value = true;
				this.avbInvDirEnc[4].Category = TclValueBase.ECategory.CONFIG;
				this.avbInvDirEnc[4].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbInvDirEnc[4].ChangeAtStopOnly = true;
				this.avbInvDirEnc[4].ReInitAtChange = true;
				this.avbInvDirEnc[4].AutoLocation = false;
				this.avbInvDirEnc[4].LocationDetail = "Antrieb";
				this.avbInvDirEnc[4].Location = "A-Achse";
				this.avbInvDirEnc[4].Text = "Drehgeber-Zählrichtung invertieren";
				this.avbInvDirEnc[4].Default = true;
				// No axis in this group sets Value or Default, so all five keep the state of a new
				// TclValue<bool>.
				this.avbEncLoop[0] = new TclValue<bool>();
				base.AddValue(this.avbEncLoop[0]);
				this.avbEncLoop[0].Name = "avbEncLoop[X]";
				this.avbEncLoop[0].Category = TclValueBase.ECategory.CONFIG;
				this.avbEncLoop[0].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbEncLoop[0].ChangeAtStopOnly = true;
				this.avbEncLoop[0].ReInitAtChange = true;
				this.avbEncLoop[0].AutoLocation = false;
				this.avbEncLoop[0].LocationDetail = "Antrieb";
				this.avbEncLoop[0].Location = "X-Achse";
				this.avbEncLoop[0].Text = "Drehgeber-Lageregelung";
				this.avbEncLoop[1] = new TclValue<bool>();
				base.AddValue(this.avbEncLoop[1]);
				this.avbEncLoop[1].Name = "avbEncLoop[Y]";
				this.avbEncLoop[1].Category = TclValueBase.ECategory.CONFIG;
				this.avbEncLoop[1].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbEncLoop[1].ChangeAtStopOnly = true;
				this.avbEncLoop[1].ReInitAtChange = true;
				this.avbEncLoop[1].AutoLocation = false;
				this.avbEncLoop[1].LocationDetail = "Antrieb";
				this.avbEncLoop[1].Location = "Y-Achse";
				this.avbEncLoop[1].Text = "Drehgeber-Lageregelung";
				this.avbEncLoop[2] = new TclValue<bool>();
				base.AddValue(this.avbEncLoop[2]);
				this.avbEncLoop[2].Name = "avbEncLoop[Z]";
				this.avbEncLoop[2].Category = TclValueBase.ECategory.CONFIG;
				this.avbEncLoop[2].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbEncLoop[2].ChangeAtStopOnly = true;
				this.avbEncLoop[2].ReInitAtChange = true;
				this.avbEncLoop[2].AutoLocation = false;
				this.avbEncLoop[2].LocationDetail = "Antrieb";
				this.avbEncLoop[2].Location = "Z-Achse";
				this.avbEncLoop[2].Text = "Drehgeber-Lageregelung";
				this.avbEncLoop[3] = new TclValue<bool>();
				base.AddValue(this.avbEncLoop[3]);
				this.avbEncLoop[3].Name = "avbEncLoop[B]";
				this.avbEncLoop[3].Category = TclValueBase.ECategory.CONFIG;
				this.avbEncLoop[3].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbEncLoop[3].ChangeAtStopOnly = true;
				this.avbEncLoop[3].ReInitAtChange = true;
				this.avbEncLoop[3].AutoLocation = false;
				this.avbEncLoop[3].LocationDetail = "Antrieb";
				this.avbEncLoop[3].Location = "B-Achse";
				this.avbEncLoop[3].Text = "Drehgeber-Lageregelung";
				this.avbEncLoop[4] = new TclValue<bool>();
				base.AddValue(this.avbEncLoop[4]);
				this.avbEncLoop[4].Name = "avbEncLoop[A]";
				this.avbEncLoop[4].Category = TclValueBase.ECategory.CONFIG;
				this.avbEncLoop[4].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbEncLoop[4].ChangeAtStopOnly = true;
				this.avbEncLoop[4].ReInitAtChange = true;
				this.avbEncLoop[4].AutoLocation = false;
				this.avbEncLoop[4].LocationDetail = "Antrieb";
				this.avbEncLoop[4].Location = "A-Achse";
				this.avbEncLoop[4].Text = "Drehgeber-Lageregelung";
				// All five axes start true, at Developer level.
				this.avbEncWatch[0] = new TclValue<bool>();
				base.AddValue(this.avbEncWatch[0]);
				this.avbEncWatch[0].Name = "avbEncWatch[X]";
				this.avbEncWatch[0].Value = true;
				this.avbEncWatch[0].Category = TclValueBase.ECategory.CONFIG;
				this.avbEncWatch[0].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbEncWatch[0].ChangeAtStopOnly = true;
				this.avbEncWatch[0].ReInitAtChange = true;
				this.avbEncWatch[0].AutoLocation = false;
				this.avbEncWatch[0].LocationDetail = "Antrieb";
				this.avbEncWatch[0].Location = "X-Achse";
				this.avbEncWatch[0].Text = "Drehgeber-Überwachung";
				this.avbEncWatch[0].Default = true;
				this.avbEncWatch[1] = new TclValue<bool>();
				base.AddValue(this.avbEncWatch[1]);
				this.avbEncWatch[1].Name = "avbEncWatch[Y]";
				this.avbEncWatch[1].Value = true;
				this.avbEncWatch[1].Category = TclValueBase.ECategory.CONFIG;
				this.avbEncWatch[1].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbEncWatch[1].ChangeAtStopOnly = true;
				this.avbEncWatch[1].ReInitAtChange = true;
				this.avbEncWatch[1].AutoLocation = false;
				this.avbEncWatch[1].LocationDetail = "Antrieb";
				this.avbEncWatch[1].Location = "Y-Achse";
				this.avbEncWatch[1].Text = "Drehgeber-Überwachung";
				this.avbEncWatch[1].Default = true;
				this.avbEncWatch[2] = new TclValue<bool>();
				base.AddValue(this.avbEncWatch[2]);
				this.avbEncWatch[2].Name = "avbEncWatch[Z]";
				this.avbEncWatch[2].Value = true;
				this.avbEncWatch[2].Category = TclValueBase.ECategory.CONFIG;
				this.avbEncWatch[2].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbEncWatch[2].ChangeAtStopOnly = true;
				this.avbEncWatch[2].ReInitAtChange = true;
				this.avbEncWatch[2].AutoLocation = false;
				this.avbEncWatch[2].LocationDetail = "Antrieb";
				this.avbEncWatch[2].Location = "Z-Achse";
				this.avbEncWatch[2].Text = "Drehgeber-Überwachung";
				this.avbEncWatch[2].Default = true;
				this.avbEncWatch[3] = new TclValue<bool>();
				base.AddValue(this.avbEncWatch[3]);
				this.avbEncWatch[3].Name = "avbEncWatch[B]";
				this.avbEncWatch[3].Value = true;
				this.avbEncWatch[3].Category = TclValueBase.ECategory.CONFIG;
				this.avbEncWatch[3].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbEncWatch[3].ChangeAtStopOnly = true;
				this.avbEncWatch[3].ReInitAtChange = true;
				this.avbEncWatch[3].AutoLocation = false;
				this.avbEncWatch[3].LocationDetail = "Antrieb";
				this.avbEncWatch[3].Location = "B-Achse";
				this.avbEncWatch[3].Text = "Drehgeber-Überwachung";
				this.avbEncWatch[3].Default = true;
				this.avbEncWatch[4] = new TclValue<bool>();
				base.AddValue(this.avbEncWatch[4]);
				this.avbEncWatch[4].Name = "avbEncWatch[A]";
				this.avbEncWatch[4].Value = true;
				this.avbEncWatch[4].Category = TclValueBase.ECategory.CONFIG;
				this.avbEncWatch[4].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbEncWatch[4].ChangeAtStopOnly = true;
				this.avbEncWatch[4].ReInitAtChange = true;
				this.avbEncWatch[4].AutoLocation = false;
				this.avbEncWatch[4].LocationDetail = "Antrieb";
				this.avbEncWatch[4].Location = "A-Achse";
				this.avbEncWatch[4].Text = "Drehgeber-Überwachung";
				this.avbEncWatch[4].Default = true;
				// Translate is set to false on every axis of this group, and no Value or Default
				// is set.
				this.avbSmcTMCM1030TM[0] = new TclValue<bool>();
				base.AddValue(this.avbSmcTMCM1030TM[0]);
				this.avbSmcTMCM1030TM[0].Name = "avbSmcTMCM1030TM[X]";
				this.avbSmcTMCM1030TM[0].Category = TclValueBase.ECategory.CONFIG;
				this.avbSmcTMCM1030TM[0].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbSmcTMCM1030TM[0].Translate = false;
				this.avbSmcTMCM1030TM[0].ChangeAtStopOnly = true;
				this.avbSmcTMCM1030TM[0].ReInitAtChange = true;
				this.avbSmcTMCM1030TM[0].AutoLocation = false;
				this.avbSmcTMCM1030TM[0].LocationDetail = "Antrieb";
				this.avbSmcTMCM1030TM[0].Location = "X-Achse";
				this.avbSmcTMCM1030TM[0].Text = "TMCM-1030-TM";
				this.avbSmcTMCM1030TM[1] = new TclValue<bool>();
				base.AddValue(this.avbSmcTMCM1030TM[1]);
				this.avbSmcTMCM1030TM[1].Name = "avbSmcTMCM1030TM[Y]";
				this.avbSmcTMCM1030TM[1].Category = TclValueBase.ECategory.CONFIG;
				this.avbSmcTMCM1030TM[1].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbSmcTMCM1030TM[1].Translate = false;
				this.avbSmcTMCM1030TM[1].ChangeAtStopOnly = true;
				this.avbSmcTMCM1030TM[1].ReInitAtChange = true;
				this.avbSmcTMCM1030TM[1].AutoLocation = false;
				this.avbSmcTMCM1030TM[1].LocationDetail = "Antrieb";
				this.avbSmcTMCM1030TM[1].Location = "Y-Achse";
				this.avbSmcTMCM1030TM[1].Text = "TMCM-1030-TM";
				this.avbSmcTMCM1030TM[2] = new TclValue<bool>();
				base.AddValue(this.avbSmcTMCM1030TM[2]);
				this.avbSmcTMCM1030TM[2].Name = "avbSmcTMCM1030TM[Z]";
				this.avbSmcTMCM1030TM[2].Category = TclValueBase.ECategory.CONFIG;
				this.avbSmcTMCM1030TM[2].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbSmcTMCM1030TM[2].Translate = false;
				this.avbSmcTMCM1030TM[2].ChangeAtStopOnly = true;
				this.avbSmcTMCM1030TM[2].ReInitAtChange = true;
				this.avbSmcTMCM1030TM[2].AutoLocation = false;
				this.avbSmcTMCM1030TM[2].LocationDetail = "Antrieb";
				this.avbSmcTMCM1030TM[2].Location = "Z-Achse";
				this.avbSmcTMCM1030TM[2].Text = "TMCM-1030-TM";
				this.avbSmcTMCM1030TM[3] = new TclValue<bool>();
				base.AddValue(this.avbSmcTMCM1030TM[3]);
				this.avbSmcTMCM1030TM[3].Name = "avbSmcTMCM1030TM[B]";
				this.avbSmcTMCM1030TM[3].Category = TclValueBase.ECategory.CONFIG;
				this.avbSmcTMCM1030TM[3].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbSmcTMCM1030TM[3].Translate = false;
				this.avbSmcTMCM1030TM[3].ChangeAtStopOnly = true;
				this.avbSmcTMCM1030TM[3].ReInitAtChange = true;
				this.avbSmcTMCM1030TM[3].AutoLocation = false;
				this.avbSmcTMCM1030TM[3].LocationDetail = "Antrieb";
				this.avbSmcTMCM1030TM[3].Location = "B-Achse";
				this.avbSmcTMCM1030TM[3].Text = "TMCM-1030-TM";
				this.avbSmcTMCM1030TM[4] = new TclValue<bool>();
				base.AddValue(this.avbSmcTMCM1030TM[4]);
				this.avbSmcTMCM1030TM[4].Name = "avbSmcTMCM1030TM[A]";
				this.avbSmcTMCM1030TM[4].Category = TclValueBase.ECategory.CONFIG;
				this.avbSmcTMCM1030TM[4].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbSmcTMCM1030TM[4].Translate = false;
				this.avbSmcTMCM1030TM[4].ChangeAtStopOnly = true;
				this.avbSmcTMCM1030TM[4].ReInitAtChange = true;
				this.avbSmcTMCM1030TM[4].AutoLocation = false;
				this.avbSmcTMCM1030TM[4].LocationDetail = "Antrieb";
				this.avbSmcTMCM1030TM[4].Location = "A-Achse";
				this.avbSmcTMCM1030TM[4].Text = "TMCM-1030-TM";
				// Range 1000 to 10000 increments per revolution, default 2000. With the X gear
				// default of 2 mm per revolution, that is 2000 increments per 2 mm, or 1 µm per
				// increment. On B, 25 revolutions per 360° give 50000 increments per turn, or 7.2
				// m° each.
				this.avnEncoderRes[0] = new TclValue<ushort>();
				base.AddValue(this.avnEncoderRes[0]);
				this.avnEncoderRes[0].Name = "avnEncoderRes[X]";
				this.avnEncoderRes[0].Value = 2000;
				this.avnEncoderRes[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnEncoderRes[0].Max = 10000;
				this.avnEncoderRes[0].Min = 1000;
				this.avnEncoderRes[0].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnEncoderRes[0].ChangeAtStopOnly = true;
				this.avnEncoderRes[0].ReInitAtChange = true;
				this.avnEncoderRes[0].AutoLocation = false;
				this.avnEncoderRes[0].Unit = "Incr/Rev";
				this.avnEncoderRes[0].LocationDetail = "Antrieb";
				this.avnEncoderRes[0].Location = "X-Achse";
				this.avnEncoderRes[0].Text = "Drehgeber-Auflösung";
				this.avnEncoderRes[0].Default = 2000;
				this.avnEncoderRes[1] = new TclValue<ushort>();
				base.AddValue(this.avnEncoderRes[1]);
				this.avnEncoderRes[1].Name = "avnEncoderRes[Y]";
				this.avnEncoderRes[1].Value = 2000;
				this.avnEncoderRes[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnEncoderRes[1].Max = 10000;
				this.avnEncoderRes[1].Min = 1000;
				this.avnEncoderRes[1].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnEncoderRes[1].ChangeAtStopOnly = true;
				this.avnEncoderRes[1].ReInitAtChange = true;
				this.avnEncoderRes[1].AutoLocation = false;
				this.avnEncoderRes[1].Unit = "Incr/Rev";
				this.avnEncoderRes[1].LocationDetail = "Antrieb";
				this.avnEncoderRes[1].Location = "Y-Achse";
				this.avnEncoderRes[1].Text = "Drehgeber-Auflösung";
				this.avnEncoderRes[1].Default = 2000;
				this.avnEncoderRes[2] = new TclValue<ushort>();
				base.AddValue(this.avnEncoderRes[2]);
				this.avnEncoderRes[2].Name = "avnEncoderRes[Z]";
				this.avnEncoderRes[2].Value = 2000;
				this.avnEncoderRes[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnEncoderRes[2].Max = 10000;
				this.avnEncoderRes[2].Min = 1000;
				this.avnEncoderRes[2].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnEncoderRes[2].ChangeAtStopOnly = true;
				this.avnEncoderRes[2].ReInitAtChange = true;
				this.avnEncoderRes[2].AutoLocation = false;
				this.avnEncoderRes[2].Unit = "Incr/Rev";
				this.avnEncoderRes[2].LocationDetail = "Antrieb";
				this.avnEncoderRes[2].Location = "Z-Achse";
				this.avnEncoderRes[2].Text = "Drehgeber-Auflösung";
				this.avnEncoderRes[2].Default = 2000;
				this.avnEncoderRes[3] = new TclValue<ushort>();
				base.AddValue(this.avnEncoderRes[3]);
				this.avnEncoderRes[3].Name = "avnEncoderRes[B]";
				this.avnEncoderRes[3].Value = 2000;
				this.avnEncoderRes[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnEncoderRes[3].Max = 10000;
				this.avnEncoderRes[3].Min = 1000;
				this.avnEncoderRes[3].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnEncoderRes[3].ChangeAtStopOnly = true;
				this.avnEncoderRes[3].ReInitAtChange = true;
				this.avnEncoderRes[3].AutoLocation = false;
				this.avnEncoderRes[3].Unit = "Incr/Rev";
				this.avnEncoderRes[3].LocationDetail = "Antrieb";
				this.avnEncoderRes[3].Location = "B-Achse";
				this.avnEncoderRes[3].Text = "Drehgeber-Auflösung";
				this.avnEncoderRes[3].Default = 2000;
				this.avnEncoderRes[4] = new TclValue<ushort>();
				base.AddValue(this.avnEncoderRes[4]);
				this.avnEncoderRes[4].Name = "avnEncoderRes[A]";
				this.avnEncoderRes[4].Value = 2000;
				this.avnEncoderRes[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnEncoderRes[4].Max = 10000;
				this.avnEncoderRes[4].Min = 1000;
				this.avnEncoderRes[4].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avnEncoderRes[4].ChangeAtStopOnly = true;
				this.avnEncoderRes[4].ReInitAtChange = true;
				this.avnEncoderRes[4].AutoLocation = false;
				this.avnEncoderRes[4].Unit = "Incr/Rev";
				this.avnEncoderRes[4].LocationDetail = "Antrieb";
				this.avnEncoderRes[4].Location = "A-Achse";
				this.avnEncoderRes[4].Text = "Drehgeber-Auflösung";
				this.avnEncoderRes[4].Default = 2000;
				// Range 100 to 3000 1/min. The linear axes default to 1200, the rotary B and A to
				// 800.
				this.avnNMaxV23[0] = new TclValue<ushort>();
				base.AddValue(this.avnNMaxV23[0]);
				this.avnNMaxV23[0].Name = "avnNMaxV23[X]";
				this.avnNMaxV23[0].Value = 1200;
				this.avnNMaxV23[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnNMaxV23[0].Max = 3000;
				this.avnNMaxV23[0].Min = 100;
				// Rated speed needs the Service level, unlike the run and standstill currents,
				// which need only Operator.
				this.avnNMaxV23[0].MinUserlevel = TclUser.EUserlevel.Service;
				this.avnNMaxV23[0].ChangeAtStopOnly = true;
				this.avnNMaxV23[0].ReInitAtChange = true;
				this.avnNMaxV23[0].AutoLocation = false;
				this.avnNMaxV23[0].Unit = "1/min";
				this.avnNMaxV23[0].LocationDetail = "Antrieb";
				this.avnNMaxV23[0].Location = "X-Achse";
				this.avnNMaxV23[0].Text = "Nenndrehzahl";
				this.avnNMaxV23[0].Default = 1200;
				this.avnNMaxV23[1] = new TclValue<ushort>();
				base.AddValue(this.avnNMaxV23[1]);
				this.avnNMaxV23[1].Name = "avnNMaxV23[Y]";
				this.avnNMaxV23[1].Value = 1200;
				this.avnNMaxV23[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnNMaxV23[1].Max = 3000;
				this.avnNMaxV23[1].Min = 100;
				this.avnNMaxV23[1].MinUserlevel = TclUser.EUserlevel.Service;
				this.avnNMaxV23[1].ChangeAtStopOnly = true;
				this.avnNMaxV23[1].ReInitAtChange = true;
				this.avnNMaxV23[1].AutoLocation = false;
				this.avnNMaxV23[1].Unit = "1/min";
				this.avnNMaxV23[1].LocationDetail = "Antrieb";
				this.avnNMaxV23[1].Location = "Y-Achse";
				this.avnNMaxV23[1].Text = "Nenndrehzahl";
				this.avnNMaxV23[1].Default = 1200;
				this.avnNMaxV23[2] = new TclValue<ushort>();
				base.AddValue(this.avnNMaxV23[2]);
				this.avnNMaxV23[2].Name = "avnNMaxV23[Z]";
				this.avnNMaxV23[2].Value = 1200;
				this.avnNMaxV23[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnNMaxV23[2].Max = 3000;
				this.avnNMaxV23[2].Min = 100;
				this.avnNMaxV23[2].MinUserlevel = TclUser.EUserlevel.Service;
				this.avnNMaxV23[2].ChangeAtStopOnly = true;
				this.avnNMaxV23[2].ReInitAtChange = true;
				this.avnNMaxV23[2].AutoLocation = false;
				this.avnNMaxV23[2].Unit = "1/min";
				this.avnNMaxV23[2].LocationDetail = "Antrieb";
				this.avnNMaxV23[2].Location = "Z-Achse";
				this.avnNMaxV23[2].Text = "Nenndrehzahl";
				this.avnNMaxV23[2].Default = 1200;
				this.avnNMaxV23[3] = new TclValue<ushort>();
				base.AddValue(this.avnNMaxV23[3]);
				this.avnNMaxV23[3].Name = "avnNMaxV23[B]";
				this.avnNMaxV23[3].Value = 800;
				this.avnNMaxV23[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnNMaxV23[3].Max = 3000;
				this.avnNMaxV23[3].Min = 100;
				this.avnNMaxV23[3].MinUserlevel = TclUser.EUserlevel.Service;
				this.avnNMaxV23[3].ChangeAtStopOnly = true;
				this.avnNMaxV23[3].ReInitAtChange = true;
				this.avnNMaxV23[3].AutoLocation = false;
				this.avnNMaxV23[3].Unit = "1/min";
				this.avnNMaxV23[3].LocationDetail = "Antrieb";
				this.avnNMaxV23[3].Location = "B-Achse";
				this.avnNMaxV23[3].Text = "Nenndrehzahl";
				this.avnNMaxV23[3].Default = 800;
				this.avnNMaxV23[4] = new TclValue<ushort>();
				base.AddValue(this.avnNMaxV23[4]);
				this.avnNMaxV23[4].Name = "avnNMaxV23[A]";
				this.avnNMaxV23[4].Value = 800;
				this.avnNMaxV23[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnNMaxV23[4].Max = 3000;
				this.avnNMaxV23[4].Min = 100;
				this.avnNMaxV23[4].MinUserlevel = TclUser.EUserlevel.Service;
				this.avnNMaxV23[4].ChangeAtStopOnly = true;
				this.avnNMaxV23[4].ReInitAtChange = true;
				this.avnNMaxV23[4].AutoLocation = false;
				this.avnNMaxV23[4].Unit = "1/min";
				this.avnNMaxV23[4].LocationDetail = "Antrieb";
				this.avnNMaxV23[4].Location = "A-Achse";
				this.avnNMaxV23[4].Text = "Nenndrehzahl";
				this.avnNMaxV23[4].Default = 800;
				// The lower limits set only Min, -10000000 µm, that is -10 m. X defaults to
				// -115000 µm (-115 mm), Y to -118 mm and Z to -100 mm.
				this.avnPosMscMin[0] = new TclValue<int>();
				base.AddValue(this.avnPosMscMin[0]);
				this.avnPosMscMin[0].Name = "avnPosMscMin[X]";
				this.avnPosMscMin[0].Value = -115000;
				this.avnPosMscMin[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscMin[0].Min = -10000000;
				this.avnPosMscMin[0].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscMin[0].ChangeAtStopOnly = true;
				this.avnPosMscMin[0].ReInitAtChange = true;
				this.avnPosMscMin[0].AutoLocation = false;
				this.avnPosMscMin[0].Unit = "µm";
				this.avnPosMscMin[0].Location = "X-Achse";
				this.avnPosMscMin[0].Text = "Minimale Position";
				this.avnPosMscMin[0].Default = -115000;
				this.avnPosMscMin[1] = new TclValue<int>();
				base.AddValue(this.avnPosMscMin[1]);
				this.avnPosMscMin[1].Name = "avnPosMscMin[Y]";
				this.avnPosMscMin[1].Value = -118000;
				this.avnPosMscMin[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscMin[1].Min = -10000000;
				this.avnPosMscMin[1].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscMin[1].ChangeAtStopOnly = true;
				this.avnPosMscMin[1].ReInitAtChange = true;
				this.avnPosMscMin[1].AutoLocation = false;
				this.avnPosMscMin[1].Unit = "µm";
				this.avnPosMscMin[1].Location = "Y-Achse";
				this.avnPosMscMin[1].Text = "Minimale Position";
				this.avnPosMscMin[1].Default = -118000;
				this.avnPosMscMin[2] = new TclValue<int>();
				base.AddValue(this.avnPosMscMin[2]);
				this.avnPosMscMin[2].Name = "avnPosMscMin[Z]";
				this.avnPosMscMin[2].Value = -100000;
				this.avnPosMscMin[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscMin[2].Min = -10000000;
				this.avnPosMscMin[2].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscMin[2].ChangeAtStopOnly = true;
				this.avnPosMscMin[2].ReInitAtChange = true;
				this.avnPosMscMin[2].AutoLocation = false;
				this.avnPosMscMin[2].Unit = "µm";
				this.avnPosMscMin[2].Location = "Z-Achse";
				this.avnPosMscMin[2].Text = "Minimale Position";
				this.avnPosMscMin[2].Default = -100000;
				// The rotary limits use m°. -720000 m° is -720°, two full turns below zero, and
				// avnPosMscMax gives the matching +720°.
				this.avnPosMscMin[3] = new TclValue<int>();
				base.AddValue(this.avnPosMscMin[3]);
				this.avnPosMscMin[3].Name = "avnPosMscMin[B]";
				this.avnPosMscMin[3].Value = -720000;
				this.avnPosMscMin[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscMin[3].Min = -10000000;
				this.avnPosMscMin[3].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscMin[3].ChangeAtStopOnly = true;
				this.avnPosMscMin[3].ReInitAtChange = true;
				this.avnPosMscMin[3].AutoLocation = false;
				this.avnPosMscMin[3].Unit = "m°";
				this.avnPosMscMin[3].Location = "B-Achse";
				this.avnPosMscMin[3].Text = "Minimale Position";
				this.avnPosMscMin[3].Default = -720000;
				this.avnPosMscMin[4] = new TclValue<int>();
				base.AddValue(this.avnPosMscMin[4]);
				this.avnPosMscMin[4].Name = "avnPosMscMin[A]";
				this.avnPosMscMin[4].Value = -720000;
				this.avnPosMscMin[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscMin[4].Min = -10000000;
				this.avnPosMscMin[4].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscMin[4].ChangeAtStopOnly = true;
				this.avnPosMscMin[4].ReInitAtChange = true;
				this.avnPosMscMin[4].AutoLocation = false;
				this.avnPosMscMin[4].Unit = "m°";
				this.avnPosMscMin[4].Location = "A-Achse";
				this.avnPosMscMin[4].Text = "Minimale Position";
				this.avnPosMscMin[4].Default = -720000;
				// The upper limits set only Max, 10000000. X, Y and Z get no Value or Default;
				// only B and A below do.
				this.avnPosMscMax[0] = new TclValue<int>();
				base.AddValue(this.avnPosMscMax[0]);
				this.avnPosMscMax[0].Name = "avnPosMscMax[X]";
				this.avnPosMscMax[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscMax[0].Max = 10000000;
				this.avnPosMscMax[0].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscMax[0].ChangeAtStopOnly = true;
				this.avnPosMscMax[0].ReInitAtChange = true;
				this.avnPosMscMax[0].AutoLocation = false;
				this.avnPosMscMax[0].Unit = "µm";
				this.avnPosMscMax[0].Location = "X-Achse";
				this.avnPosMscMax[0].Text = "Maximale Position";
				this.avnPosMscMax[1] = new TclValue<int>();
				base.AddValue(this.avnPosMscMax[1]);
				this.avnPosMscMax[1].Name = "avnPosMscMax[Y]";
				this.avnPosMscMax[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscMax[1].Max = 10000000;
				this.avnPosMscMax[1].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscMax[1].ChangeAtStopOnly = true;
				this.avnPosMscMax[1].ReInitAtChange = true;
				this.avnPosMscMax[1].AutoLocation = false;
				this.avnPosMscMax[1].Unit = "µm";
				this.avnPosMscMax[1].Location = "Y-Achse";
				this.avnPosMscMax[1].Text = "Maximale Position";
				this.avnPosMscMax[2] = new TclValue<int>();
				base.AddValue(this.avnPosMscMax[2]);
				this.avnPosMscMax[2].Name = "avnPosMscMax[Z]";
				this.avnPosMscMax[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscMax[2].Max = 10000000;
				this.avnPosMscMax[2].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscMax[2].ChangeAtStopOnly = true;
				this.avnPosMscMax[2].ReInitAtChange = true;
				this.avnPosMscMax[2].AutoLocation = false;
				this.avnPosMscMax[2].Unit = "µm";
				this.avnPosMscMax[2].Location = "Z-Achse";
				this.avnPosMscMax[2].Text = "Maximale Position";
				this.avnPosMscMax[3] = new TclValue<int>();
				base.AddValue(this.avnPosMscMax[3]);
				this.avnPosMscMax[3].Name = "avnPosMscMax[B]";
				this.avnPosMscMax[3].Value = 720000;
				this.avnPosMscMax[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscMax[3].Max = 10000000;
				this.avnPosMscMax[3].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscMax[3].ChangeAtStopOnly = true;
				this.avnPosMscMax[3].ReInitAtChange = true;
				this.avnPosMscMax[3].AutoLocation = false;
				this.avnPosMscMax[3].Unit = "m°";
				this.avnPosMscMax[3].Location = "B-Achse";
				this.avnPosMscMax[3].Text = "Maximale Position";
				this.avnPosMscMax[3].Default = 720000;
				this.avnPosMscMax[4] = new TclValue<int>();
				base.AddValue(this.avnPosMscMax[4]);
				this.avnPosMscMax[4].Name = "avnPosMscMax[A]";
				this.avnPosMscMax[4].Value = 720000;
				this.avnPosMscMax[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscMax[4].Max = 10000000;
				this.avnPosMscMax[4].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscMax[4].ChangeAtStopOnly = true;
				this.avnPosMscMax[4].ReInitAtChange = true;
				this.avnPosMscMax[4].AutoLocation = false;
				this.avnPosMscMax[4].Unit = "m°";
				this.avnPosMscMax[4].Location = "A-Achse";
				this.avnPosMscMax[4].Text = "Maximale Position";
				this.avnPosMscMax[4].Default = 720000;
				// X, Y and Z set no value or range here. B and A below add DecimalPlaces 3 and a
				// range of ±360000 m°, that is ±360°.
				this.avnPosMscRef[0] = new TclValue<int>();
				base.AddValue(this.avnPosMscRef[0]);
				this.avnPosMscRef[0].Name = "avnPosMscRef[X]";
				this.avnPosMscRef[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscRef[0].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscRef[0].ChangeAtStopOnly = true;
				this.avnPosMscRef[0].ReInitAtChange = true;
				this.avnPosMscRef[0].AutoLocation = false;
				this.avnPosMscRef[0].Unit = "µm";
				this.avnPosMscRef[0].Location = "X-Achse";
				this.avnPosMscRef[0].Text = "Position am Referenzsensor";
				this.avnPosMscRef[1] = new TclValue<int>();
				base.AddValue(this.avnPosMscRef[1]);
				this.avnPosMscRef[1].Name = "avnPosMscRef[Y]";
				this.avnPosMscRef[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscRef[1].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscRef[1].ChangeAtStopOnly = true;
				this.avnPosMscRef[1].ReInitAtChange = true;
				this.avnPosMscRef[1].AutoLocation = false;
				this.avnPosMscRef[1].Unit = "µm";
				this.avnPosMscRef[1].Location = "Y-Achse";
				this.avnPosMscRef[1].Text = "Position am Referenzsensor";
				this.avnPosMscRef[2] = new TclValue<int>();
				base.AddValue(this.avnPosMscRef[2]);
				this.avnPosMscRef[2].Name = "avnPosMscRef[Z]";
				this.avnPosMscRef[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscRef[2].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscRef[2].ChangeAtStopOnly = true;
				this.avnPosMscRef[2].ReInitAtChange = true;
				this.avnPosMscRef[2].AutoLocation = false;
				this.avnPosMscRef[2].Unit = "µm";
				this.avnPosMscRef[2].Location = "Z-Achse";
				this.avnPosMscRef[2].Text = "Position am Referenzsensor";
				// 62000 m° is 62°, inside the ±360° range. A below has the same range but no
				// starting value.
				this.avnPosMscRef[3] = new TclValue<int>();
				base.AddValue(this.avnPosMscRef[3]);
				this.avnPosMscRef[3].Name = "avnPosMscRef[B]";
				this.avnPosMscRef[3].Value = 62000;
				this.avnPosMscRef[3].Category = TclValueBase.ECategory.CONFIG;
				// DecimalPlaces 3 is set only on these B and A reference positions, on all
				// avnPosWksRef slots, and on vnTiltAdX and vnTiltAdY.
				this.avnPosMscRef[3].DecimalPlaces = 3;
				this.avnPosMscRef[3].Max = 360000;
				this.avnPosMscRef[3].Min = -360000;
				this.avnPosMscRef[3].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscRef[3].ChangeAtStopOnly = true;
				this.avnPosMscRef[3].ReInitAtChange = true;
				this.avnPosMscRef[3].AutoLocation = false;
				this.avnPosMscRef[3].Unit = "m°";
				this.avnPosMscRef[3].Location = "B-Achse";
				this.avnPosMscRef[3].Text = "Position am Referenzsensor";
				this.avnPosMscRef[3].Default = 62000;
				this.avnPosMscRef[4] = new TclValue<int>();
				base.AddValue(this.avnPosMscRef[4]);
				this.avnPosMscRef[4].Name = "avnPosMscRef[A]";
				this.avnPosMscRef[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosMscRef[4].DecimalPlaces = 3;
				this.avnPosMscRef[4].Max = 360000;
				this.avnPosMscRef[4].Min = -360000;
				this.avnPosMscRef[4].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosMscRef[4].ChangeAtStopOnly = true;
				this.avnPosMscRef[4].ReInitAtChange = true;
				this.avnPosMscRef[4].AutoLocation = false;
				this.avnPosMscRef[4].Unit = "m°";
				this.avnPosMscRef[4].Location = "A-Achse";
				this.avnPosMscRef[4].Text = "Position am Referenzsensor";
				// All five axes start true, at Developer level.
				this.avbDoRef[0] = new TclValue<bool>();
				base.AddValue(this.avbDoRef[0]);
				this.avbDoRef[0].Name = "avbDoRef[X]";
				this.avbDoRef[0].Value = true;
				this.avbDoRef[0].Category = TclValueBase.ECategory.CONFIG;
				this.avbDoRef[0].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbDoRef[0].ChangeAtStopOnly = true;
				this.avbDoRef[0].ReInitAtChange = true;
				this.avbDoRef[0].AutoLocation = false;
				this.avbDoRef[0].Location = "X-Achse";
				this.avbDoRef[0].Text = "Referenzfahrt ausführen";
				this.avbDoRef[0].Default = true;
				this.avbDoRef[1] = new TclValue<bool>();
				base.AddValue(this.avbDoRef[1]);
				this.avbDoRef[1].Name = "avbDoRef[Y]";
				this.avbDoRef[1].Value = true;
				this.avbDoRef[1].Category = TclValueBase.ECategory.CONFIG;
				this.avbDoRef[1].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbDoRef[1].ChangeAtStopOnly = true;
				this.avbDoRef[1].ReInitAtChange = true;
				this.avbDoRef[1].AutoLocation = false;
				this.avbDoRef[1].Location = "Y-Achse";
				this.avbDoRef[1].Text = "Referenzfahrt ausführen";
				this.avbDoRef[1].Default = true;
				this.avbDoRef[2] = new TclValue<bool>();
				base.AddValue(this.avbDoRef[2]);
				this.avbDoRef[2].Name = "avbDoRef[Z]";
				this.avbDoRef[2].Value = true;
				this.avbDoRef[2].Category = TclValueBase.ECategory.CONFIG;
				this.avbDoRef[2].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbDoRef[2].ChangeAtStopOnly = true;
				this.avbDoRef[2].ReInitAtChange = true;
				this.avbDoRef[2].AutoLocation = false;
				this.avbDoRef[2].Location = "Z-Achse";
				this.avbDoRef[2].Text = "Referenzfahrt ausführen";
				this.avbDoRef[2].Default = true;
				this.avbDoRef[3] = new TclValue<bool>();
				base.AddValue(this.avbDoRef[3]);
				this.avbDoRef[3].Name = "avbDoRef[B]";
				this.avbDoRef[3].Value = true;
				this.avbDoRef[3].Category = TclValueBase.ECategory.CONFIG;
				this.avbDoRef[3].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbDoRef[3].ChangeAtStopOnly = true;
				this.avbDoRef[3].ReInitAtChange = true;
				this.avbDoRef[3].AutoLocation = false;
				this.avbDoRef[3].Location = "B-Achse";
				this.avbDoRef[3].Text = "Referenzfahrt ausführen";
				this.avbDoRef[3].Default = true;
				this.avbDoRef[4] = new TclValue<bool>();
				base.AddValue(this.avbDoRef[4]);
				this.avbDoRef[4].Name = "avbDoRef[A]";
				this.avbDoRef[4].Value = true;
				this.avbDoRef[4].Category = TclValueBase.ECategory.CONFIG;
				this.avbDoRef[4].MinUserlevel = TclUser.EUserlevel.Developer;
				this.avbDoRef[4].ChangeAtStopOnly = true;
				this.avbDoRef[4].ReInitAtChange = true;
				this.avbDoRef[4].AutoLocation = false;
				this.avbDoRef[4].Location = "A-Achse";
				this.avbDoRef[4].Text = "Referenzfahrt ausführen";
				this.avbDoRef[4].Default = true;
				// Service level on every axis, with no Value or Default.
				this.avbRefDirNeg[0] = new TclValue<bool>();
				base.AddValue(this.avbRefDirNeg[0]);
				this.avbRefDirNeg[0].Name = "avbRefDirNeg[X]";
				this.avbRefDirNeg[0].Category = TclValueBase.ECategory.CONFIG;
				this.avbRefDirNeg[0].MinUserlevel = TclUser.EUserlevel.Service;
				this.avbRefDirNeg[0].ChangeAtStopOnly = true;
				this.avbRefDirNeg[0].ReInitAtChange = true;
				this.avbRefDirNeg[0].AutoLocation = false;
				this.avbRefDirNeg[0].Location = "X-Achse";
				this.avbRefDirNeg[0].Text = "Referenzfahrt in negativer Richtung";
				this.avbRefDirNeg[1] = new TclValue<bool>();
				base.AddValue(this.avbRefDirNeg[1]);
				this.avbRefDirNeg[1].Name = "avbRefDirNeg[Y]";
				this.avbRefDirNeg[1].Category = TclValueBase.ECategory.CONFIG;
				this.avbRefDirNeg[1].MinUserlevel = TclUser.EUserlevel.Service;
				this.avbRefDirNeg[1].ChangeAtStopOnly = true;
				this.avbRefDirNeg[1].ReInitAtChange = true;
				this.avbRefDirNeg[1].AutoLocation = false;
				this.avbRefDirNeg[1].Location = "Y-Achse";
				this.avbRefDirNeg[1].Text = "Referenzfahrt in negativer Richtung";
				this.avbRefDirNeg[2] = new TclValue<bool>();
				base.AddValue(this.avbRefDirNeg[2]);
				this.avbRefDirNeg[2].Name = "avbRefDirNeg[Z]";
				this.avbRefDirNeg[2].Category = TclValueBase.ECategory.CONFIG;
				this.avbRefDirNeg[2].MinUserlevel = TclUser.EUserlevel.Service;
				this.avbRefDirNeg[2].ChangeAtStopOnly = true;
				this.avbRefDirNeg[2].ReInitAtChange = true;
				this.avbRefDirNeg[2].AutoLocation = false;
				this.avbRefDirNeg[2].Location = "Z-Achse";
				this.avbRefDirNeg[2].Text = "Referenzfahrt in negativer Richtung";
				this.avbRefDirNeg[3] = new TclValue<bool>();
				base.AddValue(this.avbRefDirNeg[3]);
				this.avbRefDirNeg[3].Name = "avbRefDirNeg[B]";
				this.avbRefDirNeg[3].Category = TclValueBase.ECategory.CONFIG;
				this.avbRefDirNeg[3].MinUserlevel = TclUser.EUserlevel.Service;
				this.avbRefDirNeg[3].ChangeAtStopOnly = true;
				this.avbRefDirNeg[3].ReInitAtChange = true;
				this.avbRefDirNeg[3].AutoLocation = false;
				this.avbRefDirNeg[3].Location = "B-Achse";
				this.avbRefDirNeg[3].Text = "Referenzfahrt in negativer Richtung";
				this.avbRefDirNeg[4] = new TclValue<bool>();
				base.AddValue(this.avbRefDirNeg[4]);
				this.avbRefDirNeg[4].Name = "avbRefDirNeg[A]";
				this.avbRefDirNeg[4].Category = TclValueBase.ECategory.CONFIG;
				this.avbRefDirNeg[4].MinUserlevel = TclUser.EUserlevel.Service;
				this.avbRefDirNeg[4].ChangeAtStopOnly = true;
				this.avbRefDirNeg[4].ReInitAtChange = true;
				this.avbRefDirNeg[4].AutoLocation = false;
				this.avbRefDirNeg[4].Location = "A-Achse";
				this.avbRefDirNeg[4].Text = "Referenzfahrt in negativer Richtung";
				// X, Y and Z default to -60, -74 and -78 mm and set no range. B and A below get
				// ±180000 m° (±180°) and no starting value.
				this.avnPosWksRef[0] = new TclValue<int>();
				base.AddValue(this.avnPosWksRef[0]);
				this.avnPosWksRef[0].Name = "avnPosWksRef[X]";
				this.avnPosWksRef[0].Value = -60000;
				this.avnPosWksRef[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosWksRef[0].DecimalPlaces = 3;
				this.avnPosWksRef[0].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosWksRef[0].ChangeAtStopOnly = true;
				this.avnPosWksRef[0].ReInitAtChange = true;
				this.avnPosWksRef[0].AutoLocation = false;
				this.avnPosWksRef[0].Unit = "µm";
				this.avnPosWksRef[0].Location = "X-Achse";
				this.avnPosWksRef[0].Text = "Werkstück-Nullpunkt";
				this.avnPosWksRef[0].Default = -60000;
				this.avnPosWksRef[1] = new TclValue<int>();
				base.AddValue(this.avnPosWksRef[1]);
				this.avnPosWksRef[1].Name = "avnPosWksRef[Y]";
				this.avnPosWksRef[1].Value = -74000;
				this.avnPosWksRef[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosWksRef[1].DecimalPlaces = 3;
				this.avnPosWksRef[1].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosWksRef[1].ChangeAtStopOnly = true;
				this.avnPosWksRef[1].ReInitAtChange = true;
				this.avnPosWksRef[1].AutoLocation = false;
				this.avnPosWksRef[1].Unit = "µm";
				this.avnPosWksRef[1].Location = "Y-Achse";
				this.avnPosWksRef[1].Text = "Werkstück-Nullpunkt";
				this.avnPosWksRef[1].Default = -74000;
				this.avnPosWksRef[2] = new TclValue<int>();
				base.AddValue(this.avnPosWksRef[2]);
				this.avnPosWksRef[2].Name = "avnPosWksRef[Z]";
				this.avnPosWksRef[2].Value = -78000;
				this.avnPosWksRef[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosWksRef[2].DecimalPlaces = 3;
				this.avnPosWksRef[2].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosWksRef[2].ChangeAtStopOnly = true;
				this.avnPosWksRef[2].ReInitAtChange = true;
				this.avnPosWksRef[2].AutoLocation = false;
				this.avnPosWksRef[2].Unit = "µm";
				this.avnPosWksRef[2].Location = "Z-Achse";
				this.avnPosWksRef[2].Text = "Werkstück-Nullpunkt";
				this.avnPosWksRef[2].Default = -78000;
				this.avnPosWksRef[3] = new TclValue<int>();
				base.AddValue(this.avnPosWksRef[3]);
				this.avnPosWksRef[3].Name = "avnPosWksRef[B]";
				this.avnPosWksRef[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosWksRef[3].DecimalPlaces = 3;
				this.avnPosWksRef[3].Max = 180000;
				this.avnPosWksRef[3].Min = -180000;
				this.avnPosWksRef[3].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosWksRef[3].ChangeAtStopOnly = true;
				this.avnPosWksRef[3].ReInitAtChange = true;
				this.avnPosWksRef[3].AutoLocation = false;
				this.avnPosWksRef[3].Unit = "m°";
				this.avnPosWksRef[3].Location = "B-Achse";
				this.avnPosWksRef[3].Text = "Werkstück-Nullpunkt";
				this.avnPosWksRef[4] = new TclValue<int>();
				base.AddValue(this.avnPosWksRef[4]);
				this.avnPosWksRef[4].Name = "avnPosWksRef[A]";
				this.avnPosWksRef[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosWksRef[4].DecimalPlaces = 3;
				this.avnPosWksRef[4].Max = 180000;
				this.avnPosWksRef[4].Min = -180000;
				this.avnPosWksRef[4].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosWksRef[4].ChangeAtStopOnly = true;
				this.avnPosWksRef[4].ReInitAtChange = true;
				this.avnPosWksRef[4].AutoLocation = false;
				this.avnPosWksRef[4].Unit = "m°";
				this.avnPosWksRef[4].Location = "A-Achse";
				this.avnPosWksRef[4].Text = "Werkstück-Nullpunkt";
				// X and Z both default to -61000 µm (-61 mm), Y to -2500 µm (-2.5 mm).
				this.vnPosToolX = new TclValue<int>();
				base.AddValue(this.vnPosToolX);
				this.vnPosToolX.Name = "vnPosToolX";
				this.vnPosToolX.Value = -61000;
				this.vnPosToolX.Category = TclValueBase.ECategory.CONFIG;
				this.vnPosToolX.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vnPosToolX.ChangeAtStopOnly = true;
				this.vnPosToolX.ReInitAtChange = true;
				this.vnPosToolX.AutoLocation = false;
				this.vnPosToolX.Unit = "µm";
				this.vnPosToolX.Location = "X-Achse";
				this.vnPosToolX.Text = "Position X Werkzeug";
				this.vnPosToolX.Default = -61000;
				this.vnPosToolY = new TclValue<int>();
				base.AddValue(this.vnPosToolY);
				this.vnPosToolY.Name = "vnPosToolY";
				this.vnPosToolY.Value = -2500;
				this.vnPosToolY.Category = TclValueBase.ECategory.CONFIG;
				this.vnPosToolY.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vnPosToolY.ChangeAtStopOnly = true;
				this.vnPosToolY.ReInitAtChange = true;
				this.vnPosToolY.AutoLocation = false;
				this.vnPosToolY.Unit = "µm";
				this.vnPosToolY.Location = "Y-Achse";
				this.vnPosToolY.Text = "Position Y Werkzeug";
				this.vnPosToolY.Default = -2500;
				this.vnPosToolZ = new TclValue<int>();
				base.AddValue(this.vnPosToolZ);
				this.vnPosToolZ.Name = "vnPosToolZ";
				this.vnPosToolZ.Value = -61000;
				this.vnPosToolZ.Category = TclValueBase.ECategory.CONFIG;
				this.vnPosToolZ.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vnPosToolZ.ChangeAtStopOnly = true;
				this.vnPosToolZ.ReInitAtChange = true;
				this.vnPosToolZ.AutoLocation = false;
				this.vnPosToolZ.Unit = "µm";
				this.vnPosToolZ.Location = "Z-Achse";
				this.vnPosToolZ.Text = "Position Z Werkzeug";
				this.vnPosToolZ.Default = -61000;
				// 120000 m° is 120°, inside ±360°. It shares Location B(A)-Achse with the other
				// tool angles below.
				this.vnPosToolB1 = new TclValue<int>();
				base.AddValue(this.vnPosToolB1);
				this.vnPosToolB1.Name = "vnPosToolB1";
				this.vnPosToolB1.Value = 120000;
				this.vnPosToolB1.Category = TclValueBase.ECategory.CONFIG;
				this.vnPosToolB1.Max = 360000;
				this.vnPosToolB1.Min = -360000;
				this.vnPosToolB1.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vnPosToolB1.ChangeAtStopOnly = true;
				this.vnPosToolB1.ReInitAtChange = true;
				this.vnPosToolB1.AutoLocation = false;
				this.vnPosToolB1.Unit = "m°";
				this.vnPosToolB1.Location = "B(A)-Achse";
				this.vnPosToolB1.Text = "Position B(A) Werkzeug 1";
				this.vnPosToolB1.Default = 120000;
				// 24000 m° is 24°, with a maximum of 45° and no Min set. Service level, like
				// vnPosToolBDelta34.
				this.vnPosToolBDelta = new TclValue<int>();
				base.AddValue(this.vnPosToolBDelta);
				this.vnPosToolBDelta.Name = "vnPosToolBDelta";
				this.vnPosToolBDelta.Value = 24000;
				this.vnPosToolBDelta.Category = TclValueBase.ECategory.CONFIG;
				this.vnPosToolBDelta.Max = 45000;
				this.vnPosToolBDelta.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnPosToolBDelta.ChangeAtStopOnly = true;
				this.vnPosToolBDelta.ReInitAtChange = true;
				this.vnPosToolBDelta.AutoLocation = false;
				this.vnPosToolBDelta.Unit = "m°";
				this.vnPosToolBDelta.Location = "B(A)-Achse";
				this.vnPosToolBDelta.Text = "Drehwinkel T[n]  > T[n+1]";
				this.vnPosToolBDelta.Default = 24000;
				// 132000 m° is 132°, with a maximum of 180°.
				this.vnPosToolBDelta34 = new TclValue<int>();
				base.AddValue(this.vnPosToolBDelta34);
				this.vnPosToolBDelta34.Name = "vnPosToolBDelta34";
				this.vnPosToolBDelta34.Value = 132000;
				this.vnPosToolBDelta34.Category = TclValueBase.ECategory.CONFIG;
				this.vnPosToolBDelta34.Max = 180000;
				this.vnPosToolBDelta34.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnPosToolBDelta34.ChangeAtStopOnly = true;
				this.vnPosToolBDelta34.ReInitAtChange = true;
				this.vnPosToolBDelta34.AutoLocation = false;
				this.vnPosToolBDelta34.Unit = "m°";
				this.vnPosToolBDelta34.Location = "B(A)-Achse";
				this.vnPosToolBDelta34.Text = "Drehwinkel T3  > T4";
				this.vnPosToolBDelta34.Default = 132000;
				// 96000 m° is 96°, which is 24° below the 120° of vnPosToolB1, the same as the
				// default step of vnPosToolBDelta.
				this.vnPosWzeB1 = new TclValue<int>();
				base.AddValue(this.vnPosWzeB1);
				this.vnPosWzeB1.Name = "vnPosWzeB1";
				this.vnPosWzeB1.Value = 96000;
				this.vnPosWzeB1.Category = TclValueBase.ECategory.CONFIG;
				this.vnPosWzeB1.Max = 360000;
				this.vnPosWzeB1.Min = -360000;
				this.vnPosWzeB1.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vnPosWzeB1.ChangeAtStopOnly = true;
				this.vnPosWzeB1.ReInitAtChange = true;
				this.vnPosWzeB1.AutoLocation = false;
				this.vnPosWzeB1.Unit = "m°";
				this.vnPosWzeB1.Location = "B(A)-Achse";
				this.vnPosWzeB1.Text = "Position B(A) Werkzeug 1 - Werkzeugkontrolle";
				this.vnPosWzeB1.Default = 96000;
				// Range ±1000 µm, that is ±1 mm, at Service level; no starting value is set.
				this.vnPosToolZDiff = new TclValue<int>();
				base.AddValue(this.vnPosToolZDiff);
				this.vnPosToolZDiff.Name = "vnPosToolZDiff";
				this.vnPosToolZDiff.Category = TclValueBase.ECategory.CONFIG;
				this.vnPosToolZDiff.Max = 1000;
				this.vnPosToolZDiff.Min = -1000;
				this.vnPosToolZDiff.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnPosToolZDiff.ChangeAtStopOnly = true;
				this.vnPosToolZDiff.ReInitAtChange = true;
				this.vnPosToolZDiff.AutoLocation = false;
				this.vnPosToolZDiff.Unit = "µm";
				this.vnPosToolZDiff.Location = "Z-Achse";
				this.vnPosToolZDiff.Text = "Ablageversatz";
				// X and Y default to -3.5 and -19 mm with no range. Z below adds Min -100000 µm
				// (-100 mm) and defaults to -50.9 mm.
				this.avnPosTl[0] = new TclValue<int>();
				base.AddValue(this.avnPosTl[0]);
				this.avnPosTl[0].Name = "avnPosTl[X]";
				this.avnPosTl[0].Value = -3500;
				this.avnPosTl[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosTl[0].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosTl[0].ChangeAtStopOnly = true;
				this.avnPosTl[0].ReInitAtChange = true;
				this.avnPosTl[0].AutoLocation = false;
				this.avnPosTl[0].Unit = "µm";
				this.avnPosTl[0].Location = "X-Achse";
				this.avnPosTl[0].Text = "Position Werkzeuglängenmessung";
				this.avnPosTl[0].Default = -3500;
				this.avnPosTl[1] = new TclValue<int>();
				base.AddValue(this.avnPosTl[1]);
				this.avnPosTl[1].Name = "avnPosTl[Y]";
				this.avnPosTl[1].Value = -19000;
				this.avnPosTl[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosTl[1].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosTl[1].ChangeAtStopOnly = true;
				this.avnPosTl[1].ReInitAtChange = true;
				this.avnPosTl[1].AutoLocation = false;
				this.avnPosTl[1].Unit = "µm";
				this.avnPosTl[1].Location = "Y-Achse";
				this.avnPosTl[1].Text = "Position Werkzeuglängenmessung";
				this.avnPosTl[1].Default = -19000;
				this.avnPosTl[2] = new TclValue<int>();
				base.AddValue(this.avnPosTl[2]);
				this.avnPosTl[2].Name = "avnPosTl[Z]";
				this.avnPosTl[2].Value = -50900;
				this.avnPosTl[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosTl[2].Min = -100000;
				this.avnPosTl[2].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosTl[2].ChangeAtStopOnly = true;
				this.avnPosTl[2].ReInitAtChange = true;
				this.avnPosTl[2].AutoLocation = false;
				this.avnPosTl[2].Unit = "µm";
				this.avnPosTl[2].Location = "Z-Achse";
				this.avnPosTl[2].Text = "Position Werkzeuglängenmessung";
				this.avnPosTl[2].Default = -50900;
				// An int with range 10000 to 1000000 µm (10 mm to 1 m) and default 100000 µm (100
				// mm). Its Location is A-Achse, as for vnTiltAdY.
				this.vnTiltAdX = new TclValue<int>();
				base.AddValue(this.vnTiltAdX);
				this.vnTiltAdX.Name = "vnTiltAdX";
				this.vnTiltAdX.Value = 100000;
				this.vnTiltAdX.Category = TclValueBase.ECategory.CONFIG;
				this.vnTiltAdX.DecimalPlaces = 3;
				this.vnTiltAdX.Max = 1000000;
				this.vnTiltAdX.Min = 10000;
				this.vnTiltAdX.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vnTiltAdX.ChangeAtStopOnly = true;
				this.vnTiltAdX.ReInitAtChange = true;
				this.vnTiltAdX.AutoLocation = false;
				this.vnTiltAdX.Unit = "µm";
				this.vnTiltAdX.Location = "A-Achse";
				this.vnTiltAdX.Text = "Schräglage X";
				this.vnTiltAdX.Default = 100000;
				// A short with range ±5000 µm (±5 mm), well inside the short's ±32767; no starting
				// value.
				this.vnTiltAdY = new TclValue<short>();
				base.AddValue(this.vnTiltAdY);
				this.vnTiltAdY.Name = "vnTiltAdY";
				this.vnTiltAdY.Category = TclValueBase.ECategory.CONFIG;
				this.vnTiltAdY.DecimalPlaces = 3;
				this.vnTiltAdY.Max = 5000;
				this.vnTiltAdY.Min = -5000;
				this.vnTiltAdY.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vnTiltAdY.ChangeAtStopOnly = true;
				this.vnTiltAdY.ReInitAtChange = true;
				this.vnTiltAdY.AutoLocation = false;
				this.vnTiltAdY.Unit = "µm";
				this.vnTiltAdY.Location = "A-Achse";
				this.vnTiltAdY.Text = "Schräglage Y";
				// Range 1000 to 10000 µm (1 to 10 mm), default 2000 µm. All four values in this
				// Location group are shorts at Service level.
				this.vnTlTol = new TclValue<short>();
				base.AddValue(this.vnTlTol);
				this.vnTlTol.Name = "vnTlTol";
				this.vnTlTol.Value = 2000;
				this.vnTlTol.Category = TclValueBase.ECategory.CONFIG;
				this.vnTlTol.Max = 10000;
				this.vnTlTol.Min = 1000;
				this.vnTlTol.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnTlTol.ChangeAtStopOnly = true;
				this.vnTlTol.ReInitAtChange = true;
				this.vnTlTol.AutoLocation = false;
				this.vnTlTol.Unit = "µm";
				this.vnTlTol.Location = "Werkzeuglängenmessung";
				this.vnTlTol.Text = "Werkzeuglängentoleranz";
				this.vnTlTol.Default = 2000;
				// Range 1 to 500 µm, default 50.
				this.vnTlDevMax = new TclValue<short>();
				base.AddValue(this.vnTlDevMax);
				this.vnTlDevMax.Name = "vnTlDevMax";
				this.vnTlDevMax.Value = 50;
				this.vnTlDevMax.Category = TclValueBase.ECategory.CONFIG;
				this.vnTlDevMax.Max = 500;
				this.vnTlDevMax.Min = 1;
				this.vnTlDevMax.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnTlDevMax.ChangeAtStopOnly = true;
				this.vnTlDevMax.ReInitAtChange = true;
				this.vnTlDevMax.AutoLocation = false;
				this.vnTlDevMax.Unit = "µm";
				this.vnTlDevMax.Location = "Werkzeuglängenmessung";
				this.vnTlDevMax.Text = "Maximale Werkzeuglängenabweichung nach der Werkzeugkontrolle";
				this.vnTlDevMax.Default = 50;
				// Range -1000 to 1000 increments, default -79.
				this.vnTlCntIdle = new TclValue<short>();
				base.AddValue(this.vnTlCntIdle);
				this.vnTlCntIdle.Name = "vnTlCntIdle";
				this.vnTlCntIdle.Value = -79;
				this.vnTlCntIdle.Category = TclValueBase.ECategory.CONFIG;
				this.vnTlCntIdle.Max = 1000;
				this.vnTlCntIdle.Min = -1000;
				this.vnTlCntIdle.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnTlCntIdle.ChangeAtStopOnly = true;
				this.vnTlCntIdle.ReInitAtChange = true;
				this.vnTlCntIdle.AutoLocation = false;
				this.vnTlCntIdle.Unit = "Incr";
				this.vnTlCntIdle.Location = "Werkzeuglängenmessung";
				this.vnTlCntIdle.Text = "Ruhestellung";
				this.vnTlCntIdle.Default = -79;
				// Range 1 to 10000 increments with default 210, which is 289 increments above the
				// idle default of -79.
				this.vnTlCntThd = new TclValue<short>();
				base.AddValue(this.vnTlCntThd);
				this.vnTlCntThd.Name = "vnTlCntThd";
				this.vnTlCntThd.Value = 210;
				this.vnTlCntThd.Category = TclValueBase.ECategory.CONFIG;
				this.vnTlCntThd.Max = 10000;
				this.vnTlCntThd.Min = 1;
				this.vnTlCntThd.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnTlCntThd.ChangeAtStopOnly = true;
				this.vnTlCntThd.ReInitAtChange = true;
				this.vnTlCntThd.AutoLocation = false;
				this.vnTlCntThd.Unit = "Incr";
				this.vnTlCntThd.Location = "Werkzeuglängenmessung";
				this.vnTlCntThd.Text = "Schaltschwelle";
				this.vnTlCntThd.Default = 210;
				// No value or range on any axis, and none of the five sets ReInitAtChange. Unit µm
				// is given on all five, B and A included.
				this.avnPosService[0] = new TclValue<int>();
				base.AddValue(this.avnPosService[0]);
				this.avnPosService[0].Name = "avnPosService[X]";
				this.avnPosService[0].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosService[0].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosService[0].ChangeAtStopOnly = true;
				this.avnPosService[0].AutoLocation = false;
				this.avnPosService[0].Unit = "µm";
				this.avnPosService[0].Location = "X-Achse";
				this.avnPosService[0].Text = "Position Service";
				this.avnPosService[1] = new TclValue<int>();
				base.AddValue(this.avnPosService[1]);
				this.avnPosService[1].Name = "avnPosService[Y]";
				this.avnPosService[1].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosService[1].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosService[1].ChangeAtStopOnly = true;
				this.avnPosService[1].AutoLocation = false;
				this.avnPosService[1].Unit = "µm";
				this.avnPosService[1].Location = "Y-Achse";
				this.avnPosService[1].Text = "Position Service";
				this.avnPosService[2] = new TclValue<int>();
				base.AddValue(this.avnPosService[2]);
				this.avnPosService[2].Name = "avnPosService[Z]";
				this.avnPosService[2].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosService[2].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosService[2].ChangeAtStopOnly = true;
				this.avnPosService[2].AutoLocation = false;
				this.avnPosService[2].Unit = "µm";
				this.avnPosService[2].Location = "Z-Achse";
				this.avnPosService[2].Text = "Position Service";
				// B and A omit ChangeAtStopOnly, which X, Y and Z set.
				this.avnPosService[3] = new TclValue<int>();
				base.AddValue(this.avnPosService[3]);
				this.avnPosService[3].Name = "avnPosService[B]";
				this.avnPosService[3].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosService[3].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosService[3].AutoLocation = false;
				this.avnPosService[3].Unit = "µm";
				this.avnPosService[3].Location = "B-Achse";
				this.avnPosService[3].Text = "Position Service";
				this.avnPosService[4] = new TclValue<int>();
				base.AddValue(this.avnPosService[4]);
				this.avnPosService[4].Name = "avnPosService[A]";
				this.avnPosService[4].Category = TclValueBase.ECategory.CONFIG;
				this.avnPosService[4].MinUserlevel = TclUser.EUserlevel.Operator;
				this.avnPosService[4].AutoLocation = false;
				this.avnPosService[4].Unit = "µm";
				this.avnPosService[4].Location = "A-Achse";
				this.avnPosService[4].Text = "Position Service";
				// A uint with range 10000 to 60000 1/min; the default of 60000 sits at the top of
				// that range. ChangeAtStopOnly is set, ReInitAtChange is not.
				this.vnSplNMax = new TclValue<uint>();
				base.AddValue(this.vnSplNMax);
				this.vnSplNMax.Name = "vnSplNMax";
				this.vnSplNMax.Value = 60000u;
				this.vnSplNMax.Category = TclValueBase.ECategory.CONFIG;
				this.vnSplNMax.Max = 60000u;
				this.vnSplNMax.Min = 10000u;
				this.vnSplNMax.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnSplNMax.ChangeAtStopOnly = true;
				this.vnSplNMax.AutoLocation = false;
				this.vnSplNMax.Unit = "1/min";
				this.vnSplNMax.Location = "Spindel";
				this.vnSplNMax.Text = "Maximale Drehzahl";
				this.vnSplNMax.Default = 60000u;
				// Service level, change-at-stop and reinit-at-change, with no starting value.
				this.vbSplInvDir = new TclValue<bool>();
				base.AddValue(this.vbSplInvDir);
				this.vbSplInvDir.Name = "vbSplInvDir";
				this.vbSplInvDir.Category = TclValueBase.ECategory.CONFIG;
				this.vbSplInvDir.MinUserlevel = TclUser.EUserlevel.Service;
				this.vbSplInvDir.ChangeAtStopOnly = true;
				this.vbSplInvDir.ReInitAtChange = true;
				this.vbSplInvDir.AutoLocation = false;
				this.vbSplInvDir.Location = "Spindel";
				this.vbSplInvDir.Text = "Drehrichtung invertieren";
				// An sbyte, so the range -100 to 100 % fits inside its -128 to 127; default 25.
				// This pump group and the cleaning group below set neither ChangeAtStopOnly nor
				// ReInitAtChange.
				this.vnSuKhlPPrg = new TclValue<sbyte>();
				base.AddValue(this.vnSuKhlPPrg);
				this.vnSuKhlPPrg.Name = "vnSuKhlPPrg";
				this.vnSuKhlPPrg.Value = 25;
				this.vnSuKhlPPrg.Category = TclValueBase.ECategory.CONFIG;
				this.vnSuKhlPPrg.Max = 100;
				this.vnSuKhlPPrg.Min = -100;
				this.vnSuKhlPPrg.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnSuKhlPPrg.AutoLocation = false;
				this.vnSuKhlPPrg.Unit = "%";
				this.vnSuKhlPPrg.Location = "Coolstream";
				this.vnSuKhlPPrg.Text = "Förderleistung Kühlmittelpumpe";
				this.vnSuKhlPPrg.Default = 25;
				this.vnSuKhlPSrvCtrl = new TclValue<sbyte>();
				base.AddValue(this.vnSuKhlPSrvCtrl);
				this.vnSuKhlPSrvCtrl.Name = "vnSuKhlPSrvCtrl";
				this.vnSuKhlPSrvCtrl.Value = 25;
				this.vnSuKhlPSrvCtrl.Category = TclValueBase.ECategory.CONFIG;
				this.vnSuKhlPSrvCtrl.Max = 100;
				this.vnSuKhlPSrvCtrl.Min = -100;
				this.vnSuKhlPSrvCtrl.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnSuKhlPSrvCtrl.AutoLocation = false;
				this.vnSuKhlPSrvCtrl.Unit = "%";
				this.vnSuKhlPSrvCtrl.Location = "Coolstream";
				this.vnSuKhlPSrvCtrl.Text = "Förderleistung Kühlmittelpumpe";
				this.vnSuKhlPSrvCtrl.Default = 25;
				// Range 500 to 4000 mA, default 2000 mA.
				this.vnSuKhlI = new TclValue<ushort>();
				base.AddValue(this.vnSuKhlI);
				this.vnSuKhlI.Name = "vnSuKhlI";
				this.vnSuKhlI.Value = 2000;
				this.vnSuKhlI.Category = TclValueBase.ECategory.CONFIG;
				this.vnSuKhlI.Max = 4000;
				this.vnSuKhlI.Min = 500;
				this.vnSuKhlI.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnSuKhlI.AutoLocation = false;
				this.vnSuKhlI.Unit = "mA";
				this.vnSuKhlI.Location = "Coolstream";
				this.vnSuKhlI.Text = "Strombegrenzung Kühlmittelpumpe";
				this.vnSuKhlI.Default = 2000;
				// Starts true, and is the only value in the pump group that sets no MinUserlevel.
				this.vbSuCheckRefluxOk = new TclValue<bool>();
				base.AddValue(this.vbSuCheckRefluxOk);
				this.vbSuCheckRefluxOk.Name = "vbSuCheckRefluxOk";
				this.vbSuCheckRefluxOk.Value = true;
				this.vbSuCheckRefluxOk.Category = TclValueBase.ECategory.CONFIG;
				this.vbSuCheckRefluxOk.AutoLocation = false;
				this.vbSuCheckRefluxOk.Location = "Coolstream";
				this.vbSuCheckRefluxOk.Text = "Kühlmittelrückfluss-Anschluss überwachen";
				this.vbSuCheckRefluxOk.Default = true;
				this.vbSuUseLeakExt = new TclValue<bool>();
				base.AddValue(this.vbSuUseLeakExt);
				this.vbSuUseLeakExt.Name = "vbSuUseLeakExt";
				this.vbSuUseLeakExt.Value = true;
				this.vbSuUseLeakExt.Category = TclValueBase.ECategory.CONFIG;
				this.vbSuUseLeakExt.MinUserlevel = TclUser.EUserlevel.Service;
				this.vbSuUseLeakExt.AutoLocation = false;
				this.vbSuUseLeakExt.Location = "Coolstream";
				this.vbSuUseLeakExt.Text = "Externen Leckwasser-Sensor (X7.2) verwenden";
				this.vbSuUseLeakExt.Default = true;
				// Range 1 to 250 cycles, default 3, at Service level.
				this.vnSfrCycles = new TclValue<byte>();
				base.AddValue(this.vnSfrCycles);
				this.vnSfrCycles.Name = "vnSfrCycles";
				this.vnSfrCycles.Value = 3;
				this.vnSfrCycles.Category = TclValueBase.ECategory.CONFIG;
				this.vnSfrCycles.Max = 250;
				this.vnSfrCycles.Min = 1;
				this.vnSfrCycles.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnSfrCycles.AutoLocation = false;
				this.vnSfrCycles.Location = "Sichtfenster-Reinigung";
				this.vnSfrCycles.Text = "Anzahl Reinigungszyklen";
				this.vnSfrCycles.Default = 3;
				this.vnSfrTimeOn = new TclValue<ushort>();
				base.AddValue(this.vnSfrTimeOn);
				this.vnSfrTimeOn.Name = "vnSfrTimeOn";
				// Range 100 to 50000 ms, default 1000. Together with the 500 ms of vnSfrTimeOff,
				// one default cycle lasts 1.5 s and three cycles 4.5 s, if each cycle is one on
				// and one off phase as their Texts say.
				this.vnSfrTimeOn.Value = 1000;
				this.vnSfrTimeOn.Category = TclValueBase.ECategory.CONFIG;
				this.vnSfrTimeOn.Max = 50000;
				this.vnSfrTimeOn.Min = 100;
				this.vnSfrTimeOn.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnSfrTimeOn.AutoLocation = false;
				this.vnSfrTimeOn.Unit = "ms";
				this.vnSfrTimeOn.Location = "Sichtfenster-Reinigung";
				this.vnSfrTimeOn.Text = "Reinigungsdüsen: Zeit aktiv pro Zyklus";
				this.vnSfrTimeOn.Default = 1000;
				// Only Max, 50000 ms, is set; default 500.
				this.vnSfrTimeOff = new TclValue<ushort>();
				base.AddValue(this.vnSfrTimeOff);
				this.vnSfrTimeOff.Name = "vnSfrTimeOff";
				this.vnSfrTimeOff.Value = 500;
				this.vnSfrTimeOff.Category = TclValueBase.ECategory.CONFIG;
				this.vnSfrTimeOff.Max = 50000;
				this.vnSfrTimeOff.MinUserlevel = TclUser.EUserlevel.Service;
				this.vnSfrTimeOff.AutoLocation = false;
				this.vnSfrTimeOff.Unit = "ms";
				this.vnSfrTimeOff.Location = "Sichtfenster-Reinigung";
				this.vnSfrTimeOff.Text = "Reinigungsdüsen: Zeit inaktiv pro Zyklus";
				this.vnSfrTimeOff.Default = 500;
				// The SYSTEM switches from here through vbUseDiAbsLimitAsS1 are all
				// change-at-stop-only and reinit-at-change, and none names a Location.
				this.vbDisableTl = new TclValue<bool>();
				base.AddValue(this.vbDisableTl);
				this.vbDisableTl.Name = "vbDisableTl";
				this.vbDisableTl.Category = TclValueBase.ECategory.SYSTEM;
				this.vbDisableTl.MinUserlevel = TclUser.EUserlevel.Developer;
				// Serialize is set to false only on vbDisableTl, vbDisableSchutz and vbDisableSpl;
				// the other switches do not touch it.
				this.vbDisableTl.Serialize = false;
				this.vbDisableTl.ChangeAtStopOnly = true;
				this.vbDisableTl.ReInitAtChange = true;
				this.vbDisableTl.Text = "Werkzeuglängenmessung deaktivieren";
				this.vbDisableSchutz = new TclValue<bool>();
				base.AddValue(this.vbDisableSchutz);
				this.vbDisableSchutz.Name = "vbDisableSchutz";
				this.vbDisableSchutz.Category = TclValueBase.ECategory.SYSTEM;
				// Only Operator level is needed for this override.
				this.vbDisableSchutz.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbDisableSchutz.Serialize = false;
				this.vbDisableSchutz.ChangeAtStopOnly = true;
				this.vbDisableSchutz.ReInitAtChange = true;
				this.vbDisableSchutz.Text = "Betrieb mit offener Schutzvorrichtung zulassen";
				this.vbDisableDl = new TclValue<bool>();
				base.AddValue(this.vbDisableDl);
				this.vbDisableDl.Name = "vbDisableDl";
				this.vbDisableDl.Category = TclValueBase.ECategory.SYSTEM;
				this.vbDisableDl.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbDisableDl.ChangeAtStopOnly = true;
				this.vbDisableDl.ReInitAtChange = true;
				this.vbDisableDl.Text = "Druckluftüberwachung deaktivieren";
				this.vbDisableSpl = new TclValue<bool>();
				base.AddValue(this.vbDisableSpl);
				this.vbDisableSpl.Name = "vbDisableSpl";
				this.vbDisableSpl.Category = TclValueBase.ECategory.SYSTEM;
				this.vbDisableSpl.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbDisableSpl.Serialize = false;
				this.vbDisableSpl.ChangeAtStopOnly = true;
				this.vbDisableSpl.ReInitAtChange = true;
				this.vbDisableSpl.Text = "Betrieb ohne Spindel";
				this.vbDisablePrgToolChange = new TclValue<bool>();
				base.AddValue(this.vbDisablePrgToolChange);
				this.vbDisablePrgToolChange.Name = "vbDisablePrgToolChange";
				this.vbDisablePrgToolChange.Category = TclValueBase.ECategory.SYSTEM;
				this.vbDisablePrgToolChange.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbDisablePrgToolChange.ChangeAtStopOnly = true;
				this.vbDisablePrgToolChange.ReInitAtChange = true;
				this.vbDisablePrgToolChange.Text = "Kein Programm-Werkzeugwechsel ausführen";
				this.vbDisableWze = new TclValue<bool>();
				base.AddValue(this.vbDisableWze);
				this.vbDisableWze.Name = "vbDisableWze";
				this.vbDisableWze.Category = TclValueBase.ECategory.SYSTEM;
				this.vbDisableWze.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbDisableWze.ChangeAtStopOnly = true;
				this.vbDisableWze.ReInitAtChange = true;
				this.vbDisableWze.Text = "Werkzeugerkennung deaktivieren";
				this.vbDisablePrgEndT1 = new TclValue<bool>();
				base.AddValue(this.vbDisablePrgEndT1);
				this.vbDisablePrgEndT1.Name = "vbDisablePrgEndT1";
				this.vbDisablePrgEndT1.Category = TclValueBase.ECategory.SYSTEM;
				this.vbDisablePrgEndT1.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbDisablePrgEndT1.ChangeAtStopOnly = true;
				this.vbDisablePrgEndT1.ReInitAtChange = true;
				this.vbDisablePrgEndT1.Text = "Beim Programmende T1 aufnehmen deaktivieren";
				this.vbDisableS1S2 = new TclValue<bool>();
				base.AddValue(this.vbDisableS1S2);
				this.vbDisableS1S2.Name = "vbDisableS1S2";
				this.vbDisableS1S2.Category = TclValueBase.ECategory.SYSTEM;
				this.vbDisableS1S2.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbDisableS1S2.ChangeAtStopOnly = true;
				this.vbDisableS1S2.ReInitAtChange = true;
				this.vbDisableS1S2.Text = "Tasten/Lampen S1 und S2 deaktivieren";
				this.vbDisableSuErr = new TclValue<bool>();
				base.AddValue(this.vbDisableSuErr);
				this.vbDisableSuErr.Name = "vbDisableSuErr";
				this.vbDisableSuErr.Category = TclValueBase.ECategory.SYSTEM;
				this.vbDisableSuErr.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbDisableSuErr.ChangeAtStopOnly = true;
				this.vbDisableSuErr.ReInitAtChange = true;
				this.vbDisableSuErr.Text = "Fehler der Coolstream ignorieren";
				// Translate is false here, as on avbSmcTMCM1030TM, and Value and Default are both
				// true.
				this.vbCurrentSelective = new TclValue<bool>();
				base.AddValue(this.vbCurrentSelective);
				this.vbCurrentSelective.Name = "vbCurrentSelective";
				this.vbCurrentSelective.Value = true;
				this.vbCurrentSelective.Category = TclValueBase.ECategory.SYSTEM;
				this.vbCurrentSelective.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbCurrentSelective.Translate = false;
				this.vbCurrentSelective.ChangeAtStopOnly = true;
				this.vbCurrentSelective.ReInitAtChange = true;
				this.vbCurrentSelective.Text = "Selektive Stromeinstellung";
				this.vbCurrentSelective.Default = true;
				// vbUseSupplyUnit and vbUseAbsNoMtnc set no MinUserlevel, unlike every other
				// switch in this group.
				this.vbUseSupplyUnit = new TclValue<bool>();
				base.AddValue(this.vbUseSupplyUnit);
				this.vbUseSupplyUnit.Name = "vbUseSupplyUnit";
				this.vbUseSupplyUnit.Category = TclValueBase.ECategory.SYSTEM;
				this.vbUseSupplyUnit.ChangeAtStopOnly = true;
				this.vbUseSupplyUnit.ReInitAtChange = true;
				this.vbUseSupplyUnit.Text = "Sydedor Coolstream angeschlossen";
				this.vbUseAbsNoMtnc = new TclValue<bool>();
				base.AddValue(this.vbUseAbsNoMtnc);
				this.vbUseAbsNoMtnc.Name = "vbUseAbsNoMtnc";
				this.vbUseAbsNoMtnc.Category = TclValueBase.ECategory.SYSTEM;
				this.vbUseAbsNoMtnc.ChangeAtStopOnly = true;
				this.vbUseAbsNoMtnc.ReInitAtChange = true;
				this.vbUseAbsNoMtnc.Text = "wartungsfreie Absaugung (Sydedor Airstream mit long life engine) ";
				this.vbUseAxisA = new TclValue<bool>();
				base.AddValue(this.vbUseAxisA);
				this.vbUseAxisA.Name = "vbUseAxisA";
				this.vbUseAxisA.Category = TclValueBase.ECategory.SYSTEM;
				this.vbUseAxisA.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbUseAxisA.ChangeAtStopOnly = true;
				this.vbUseAxisA.ReInitAtChange = true;
				this.vbUseAxisA.Text = "A-Achse verfügbar";
				// The local tclValue only carries each new object into its field. The effect is
				// the same as the direct assignments above, and AddValue still follows creation.
				TclValue<bool> tclValue = new TclValue<bool>();
				this.vbUseSfr = tclValue;
				base.AddValue(this.vbUseSfr);
				this.vbUseSfr.Name = "vbUseSfr";
				this.vbUseSfr.Category = TclValueBase.ECategory.SYSTEM;
				this.vbUseSfr.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbUseSfr.ChangeAtStopOnly = true;
				this.vbUseSfr.ReInitAtChange = true;
				this.vbUseSfr.Text = "Sichtfenster-Reinigung verfügbar";
				// The same local is reused for the next object, while the previous object stays
				// referenced by vbUseSfr.
				tclValue = new TclValue<bool>();
				this.vbUseCM1ToolHolderCM2 = tclValue;
				base.AddValue(this.vbUseCM1ToolHolderCM2);
				this.vbUseCM1ToolHolderCM2.Name = "vbUseCM1ToolHolderCM2";
				this.vbUseCM1ToolHolderCM2.Category = TclValueBase.ECategory.SYSTEM;
				this.vbUseCM1ToolHolderCM2.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbUseCM1ToolHolderCM2.ChangeAtStopOnly = true;
				this.vbUseCM1ToolHolderCM2.ReInitAtChange = true;
				this.vbUseCM1ToolHolderCM2.Text = "Sydedor Motion 1: Werkzeughalter wie Sydedor Motion 2";
				tclValue = new TclValue<bool>();
				this.vbUseDiAbsLimitAsS1 = tclValue;
				base.AddValue(this.vbUseDiAbsLimitAsS1);
				this.vbUseDiAbsLimitAsS1.Name = "vbUseDiAbsLimitAsS1";
				this.vbUseDiAbsLimitAsS1.Category = TclValueBase.ECategory.SYSTEM;
				this.vbUseDiAbsLimitAsS1.MinUserlevel = TclUser.EUserlevel.Operator;
				this.vbUseDiAbsLimitAsS1.ChangeAtStopOnly = true;
				this.vbUseDiAbsLimitAsS1.ReInitAtChange = true;
				this.vbUseDiAbsLimitAsS1.Text = "X24.6 (Absaugung überlastet) als Taste S1 verwenden";
				// The axes C, BCX, BCY and BCZ and the values below follow the first layout, so the
				// slots above keep their places.
				DataSet.AddAxesLike(this, this.avnGearNum, Axis.C);
				// Every call passes Axis.C and an array whose slots 0 to 4 already hold registered
				// objects. The arrays were sized Axis.MAX + 1 at the top, so they have room for
				// the remaining axes.
				DataSet.AddAxesLike(this, this.avnGearDen, Axis.C);
				DataSet.AddAxesLike(this, this.avnCurrentRun, Axis.C);
				DataSet.AddAxesLike(this, this.avnCurrentStop, Axis.C);
				DataSet.AddAxesLike(this, this.avbInvDirSm, Axis.C);
				DataSet.AddAxesLike(this, this.avbInvDirEnc, Axis.C);
				DataSet.AddAxesLike(this, this.avbEncLoop, Axis.C);
				DataSet.AddAxesLike(this, this.avbEncWatch, Axis.C);
				DataSet.AddAxesLike(this, this.avbSmcTMCM1030TM, Axis.C);
				DataSet.AddAxesLike(this, this.avnEncoderRes, Axis.C);
				DataSet.AddAxesLike(this, this.avnNMaxV23, Axis.C);
				DataSet.AddAxesLike(this, this.avnPosMscMin, Axis.C);
				DataSet.AddAxesLike(this, this.avnPosMscMax, Axis.C);
				DataSet.AddAxesLike(this, this.avnPosMscRef, Axis.C);
				DataSet.AddAxesLike(this, this.avbDoRef, Axis.C);
				DataSet.AddAxesLike(this, this.avbRefDirNeg, Axis.C);
				DataSet.AddAxesLike(this, this.avnPosWksRef, Axis.C);
				// avnPosService is the last array passed. avnPosTl and avnToolSMaxV23 are not
				// passed, so they keep their 3 and 7 slots.
				DataSet.AddAxesLike(this, this.avnPosService, Axis.C);
				// Each call gives only a Name, category, user level and Text. The units and
				// defaults for these arrays are set in the loop below.
				this.avbSmcCheckComm = DataSet.AddAxes<bool>(this, "avbSmcCheckComm", ECategory.CONFIG, EUserlevel.Developer, "Motorsteuerung: Kommunikation überwachen");
				this.avbSmcClosedLoop = DataSet.AddAxes<bool>(this, "avbSmcClosedLoop", ECategory.CONFIG, EUserlevel.Developer, "Motorsteuerung: geschlossener Regelkreis");
				this.avnEncoderAlignment = DataSet.AddAxes<short>(this, "avnEncoderAlignment", ECategory.CONFIG, EUserlevel.Developer, "Drehgeber-Ausrichtung");
				// avnIPeak and avnUks are Service level; the other nine AddAxes arrays are
				// Developer level.
				this.avnIPeak = DataSet.AddAxes<ushort>(this, "avnIPeak", ECategory.CONFIG, EUserlevel.Service, "Spitzenstrom");
				this.avnUks = DataSet.AddAxes<short>(this, "avnUks", ECategory.CONFIG, EUserlevel.Service, "Umkehrspiel");
				this.avnSKp = DataSet.AddAxes<ushort>(this, "avnSKp", ECategory.CONFIG, EUserlevel.Developer, "Lageregler Kp");
				this.avnSKi = DataSet.AddAxes<ushort>(this, "avnSKi", ECategory.CONFIG, EUserlevel.Developer, "Lageregler Ki");
				this.avnVKp = DataSet.AddAxes<ushort>(this, "avnVKp", ECategory.CONFIG, EUserlevel.Developer, "Drehzahlregler Kp");
				this.avnVKi = DataSet.AddAxes<ushort>(this, "avnVKi", ECategory.CONFIG, EUserlevel.Developer, "Drehzahlregler Ki");
				this.avnIKp = DataSet.AddAxes<ushort>(this, "avnIKp", ECategory.CONFIG, EUserlevel.Developer, "Stromregler Kp");
				this.avnIKi = DataSet.AddAxes<ushort>(this, "avnIKi", ECategory.CONFIG, EUserlevel.Developer, "Stromregler Ki");
				// Both bounds are inclusive, so every axis from Axis.MIN to Axis.MAX is set. Each
				// AddAxes array needs a slot for each of them, or the indexing throws and the
				// finally block disposes the object.
				for (int i = Axis.MIN; i <= Axis.MAX; i++)
				{
					// Controller tuning defaults, chosen here; they must match the controller.
					this.avnIPeak[i].Default = 4000;
					this.avnIPeak[i].Unit = "mA";
					this.avnUks[i].Unit = "µm";
					this.avnSKp[i].Default = 100;
					this.avnSKi[i].Default = 10;
					this.avnVKp[i].Default = 100;
					this.avnVKi[i].Default = 10;
					this.avnIKp[i].Default = 100;
					this.avnIKi[i].Default = 10;
					this.avbSmcClosedLoop[i].Default = true;
					this.avbSmcCheckComm[i].Default = true;
					// The list holds the nine entries that received a Default above. avnUks, which
					// only got a unit, and avnEncoderAlignment are not in it.
					foreach (TclValueBase v in new TclValueBase[] { this.avnIPeak[i], this.avnSKp[i], this.avnSKi[i], this.avnVKp[i], this.avnVKi[i], this.avnIKp[i], this.avnIKi[i], this.avbSmcClosedLoop[i], this.avbSmcCheckComm[i] })
					{
						// Runs after the Default assignments above, so it applies the new figures.
						// Called before them, it would apply whatever defaults AddAxes left.
						v.SetValueToDefault();
					}
				}
				// Single values from DataSet.Add take a Name, category, user level and Text. None
				// of these flags gets a Default in this class.
				this.vbRefAuto = DataSet.Add<bool>(this, "vbRefAuto", ECategory.SYSTEM, EUserlevel.Operator, "Automatische Referenzfahrt");
				this.vbKhlCheck = DataSet.Add<bool>(this, "vbKhlCheck", ECategory.SYSTEM, EUserlevel.Service, "Kühlung überwachen");
				this.vbPrgAutoRepeat = DataSet.Add<bool>(this, "vbPrgAutoRepeat", ECategory.SYSTEM, EUserlevel.Developer, "Programm automatisch wiederholen");
				this.vbPrgForceVMax = DataSet.Add<bool>(this, "vbPrgForceVMax", ECategory.CONFIG, EUserlevel.Developer, "Programm mit maximaler Geschwindigkeit");
				this.vbPrgForceNMax = DataSet.Add<bool>(this, "vbPrgForceNMax", ECategory.CONFIG, EUserlevel.Developer, "Programm mit maximaler Drehzahl");
				this.vbDisableInput = DataSet.Add<bool>(this, "vbDisableInput", ECategory.SYSTEM, EUserlevel.Service, "Eingangsüberwachung deaktivieren");
				this.vbDisableKhl = DataSet.Add<bool>(this, "vbDisableKhl", ECategory.SYSTEM, EUserlevel.Service, "Kühlungsüberwachung deaktivieren");
				this.vbDisableLeak = DataSet.Add<bool>(this, "vbDisableLeak", ECategory.SYSTEM, EUserlevel.Service, "Leckwasserüberwachung deaktivieren");
				this.vbDisablePnmErr = DataSet.Add<bool>(this, "vbDisablePnmErr", ECategory.SYSTEM, EUserlevel.Service, "Pneumatikfehler ignorieren");
				this.vbDisableToolAbrasion = DataSet.Add<bool>(this, "vbDisableToolAbrasion", ECategory.SYSTEM, EUserlevel.Service, "Werkzeugverschleiss-Überwachung deaktivieren");
				this.vbUseDlSensorAnalog = DataSet.Add<bool>(this, "vbUseDlSensorAnalog", ECategory.SYSTEM, EUserlevel.Service, "Analoger Druckluftsensor verfügbar");
				this.vbUseExternalSpl = DataSet.Add<bool>(this, "vbUseExternalSpl", ECategory.SYSTEM, EUserlevel.Service, "Externe Spindel verfügbar");
				this.vbUseIntegratedDlk = DataSet.Add<bool>(this, "vbUseIntegratedDlk", ECategory.SYSTEM, EUserlevel.Service, "Integrierter Druckluftkompressor verfügbar");
				this.vbUseIntegratedKhl = DataSet.Add<bool>(this, "vbUseIntegratedKhl", ECategory.SYSTEM, EUserlevel.Service, "Integrierte Kühlung verfügbar");
				this.vbUseSplLid30 = DataSet.Add<bool>(this, "vbUseSplLid30", ECategory.SYSTEM, EUserlevel.Service, "Spindeldeckel 30 verfügbar");
				this.vbUseTlSwitch = DataSet.Add<bool>(this, "vbUseTlSwitch", ECategory.SYSTEM, EUserlevel.Service, "Werkzeuglängenmessung mit Schalter");
				// The list holds every SYSTEM flag added above. A flag added by DataSet.Add but
				// left out of this list keeps the ChangeAtStopOnly and ReInitAtChange that
				// DataSet.Add gave it, as the two CONFIG Prg flags do.
				foreach (TclValue<bool> v in new TclValue<bool>[] { this.vbRefAuto, this.vbKhlCheck, this.vbPrgAutoRepeat, this.vbDisableInput, this.vbDisableKhl, this.vbDisableLeak, this.vbDisablePnmErr, this.vbDisableToolAbrasion, this.vbUseDlSensorAnalog, this.vbUseExternalSpl, this.vbUseIntegratedDlk, this.vbUseIntegratedKhl, this.vbUseSplLid30, this.vbUseTlSwitch })
				{
					// As the SYSTEM values above: changed only at standstill, and the controller
					// initialises again.
					v.ChangeAtStopOnly = true;
					v.ReInitAtChange = true;
				}
				// Apart from the two units set just below, the constructor gives these CONFIG and
				// SYSTEM single values no unit, range or default.
				this.vnDlPMin = DataSet.Add<ushort>(this, "vnDlPMin", ECategory.CONFIG, EUserlevel.Service, "Minimaler Druckluftdruck");
				this.vnMinSegmentLength = DataSet.Add<ushort>(this, "vnMinSegmentLength", ECategory.CONFIG, EUserlevel.Developer, "Minimale Segmentlänge");
				this.vnRotativeI = DataSet.Add<byte>(this, "vnRotativeI", ECategory.CONFIG, EUserlevel.Service, "Strom Drehachsen");
				this.vnRotativeN = DataSet.Add<ushort>(this, "vnRotativeN", ECategory.CONFIG, EUserlevel.Service, "Drehzahl Drehachsen");
				this.vnSplTWarmup = DataSet.Add<ushort>(this, "vnSplTWarmup", ECategory.CONFIG, EUserlevel.Service, "Warmlaufzeit Spindel");
				this.vnSplType = DataSet.Add<byte>(this, "vnSplType", ECategory.CONFIG, EUserlevel.Service, "Spindeltyp");
				this.vnSuKhlPPrgV36 = DataSet.Add<byte>(this, "vnSuKhlPPrgV36", ECategory.CONFIG, EUserlevel.Service, "Förderleistung Kühlmittelpumpe");
				this.vnSuKhlPSrvCtrlV36 = DataSet.Add<byte>(this, "vnSuKhlPSrvCtrlV36", ECategory.CONFIG, EUserlevel.Service, "Förderleistung Kühlmittelpumpe");
				this.vnTlLenCorrOffset = DataSet.Add<short>(this, "vnTlLenCorrOffset", ECategory.CONFIG, EUserlevel.Service, "Versatz Werkzeuglängenkorrektur");
				this.vsItemNbr = DataSet.Add<string>(this, "vsItemNbr", ECategory.SYSTEM, EUserlevel.Operator, "Artikelnummer");
				this.vsAgLiveKey1 = DataSet.Add<string>(this, "vsAgLiveKey1", ECategory.SYSTEM, EUserlevel.Operator, "AG.LIVE Schlüssel 1");
				this.vsAgLiveKey2 = DataSet.Add<string>(this, "vsAgLiveKey2", ECategory.SYSTEM, EUserlevel.Operator, "AG.LIVE Schlüssel 2");
				// The unit is set after DataSet.Add returns; these two are the only DataSet.Add
				// values given a unit in this class.
				this.vnSuKhlPPrgV36.Unit = "%";
				this.vnSuKhlPSrvCtrlV36.Unit = "%";
				// The event log (EventLog.csv) names a value by its Id: each gets its own, 1, 2, ...
				// in registration order.
				for (int i = 0; i < GetCount(); i++)
				{
					// The value at index 0 gets Id 1 and the one at index 9 gets Id 10. The cast
					// to ushort can hold these Ids only while there are at most 65535 values.
					this[i].Id = (ushort)(i + 1);
				}
				// Reached only when every step above has completed; any throw skips it and leaves
				// the flag false.
				initialized = true;
			}
			finally
			{
				// A build that threw disposes the base here. With no catch, the exception then
				// continues to the caller, so no half-built object is returned.
				if (!initialized)
				{
					// Calls the base implementation directly rather than the override; since the
					// override only forwards, the effect is the same.
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Forwards the disposing flag unchanged. This class releases nothing of its own, since it
		/// holds only references to parameter objects and arrays.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Runs once, before the first instance is created or a static member is read, and sets the
		/// two statics that this class hides from the base.
		/// </summary>
		static EST1275H2C()
		{
			// Reading EST1275H2C.LEN_BOOL gives 15, while reading LEN_BOOL through the base type
			// gives the base's own value, since new hides rather than overrides.
			EST1275H2C.LEN_BOOL = 15;
			EST1275H2C.ID = 1;
		}
	}
}
