/*
 * Holds one typed value object for each item of a controller's process, status and message data,
 * and creates all of them in its constructor. Each field is filled by a DataSet call that also
 * registers the value on this object under the field's name, a category, a user level and a German
 * display text. Per-axis and per-tool fields get arrays from AddAxes and AddTools, while the WLAN
 * network name is an array of eight single values built in a loop. After all values are
 * registered, the constructor walks the registered entries by position and gives sequential Ids to
 * those whose category lies from CriticalError to Info. An initialized flag decides in the finally
 * block whether the base object has to be disposed.
 */
using System;
using System.Reflection;
using CYNETIX;
using static CYNETIX.TclValueBase;
using static CYNETIX.TclUser;

namespace EST1275
{
    [DefaultMember("Item")]
    public partial class BasicTransferObject : TclTeamTransferObject
    {
        #region Variables, Konstruktoren, Standardmethoden

        /// <summary>
        /// Static, so one value is shared by every instance of this class and of anything deriving
        /// from it, rather than carried per object.
        /// </summary>
        public static byte ID;
        /// <summary>
        /// Static and not read-only, so any code that changes it affects all instances at once. It
        /// is zero until it is assigned.
        /// </summary>
        public static int LEN_BOOL;
        /// <summary>
        /// None of the per-axis arrays are allocated here. They stay null until assigned, so index
        /// into them only after setup has created them.
        /// </summary>
        public TclValue<int>[] avnPosMsc;
        /// <summary>
        /// Filled by AddAxes&lt;int&gt; with the Process category, like avnPosMsc before it. Both
        /// hold an int per axis, so the two can be compared element by element without widening,
        /// unlike avnPosDiff below, which is short.
        /// </summary>
        public TclValue<int>[] avnPosEnc;
        /// <summary>
        /// Held as short, unlike the int positions beside it. A difference outside -32768 to 32767
        /// cannot be stored in this field.
        /// </summary>
        public TclValue<short>[] avnPosDiff;
        /// <summary>
        /// A per-axis int in Process. It is a separate value from avnRefDev further down, which is
        /// also a per-axis int but is registered later under its own name and text. Nothing in this
        /// class keeps the two in step.
        /// </summary>
        public TclValue<int>[] avnPosRefDev;
        /// <summary>
        /// The elements are UInt16 and cannot be negative. The largest value is 65535.
        /// </summary>
        public TclValue<UInt16>[] avnToolS;
        /// <summary>
        /// The positive and negative limit flags per axis are registered as Status, while the
        /// per-axis flags that follow are Error or Warning. Whether these two get a message Id
        /// depends on where Status sits in ECategory relative to CriticalError and Info.
        /// </summary>
        public TclValue<bool>[] avbStatPosLimitP;
        public TclValue<bool>[] avbStatPosLimitN;
        /// <summary>
        /// avbErrMoveTo, avbErrPosDev, avbErrPosDiff and avbErrRef come from AddAxes, so their
        /// length follows whatever axis count AddAxes uses. The tool-related flags come from
        /// AddTools and follow the tool count instead, so an axis index must not be used on a tool
        /// array, or the reverse.
        /// </summary>
        public TclValue<bool>[] avbErrMoveTo;
        public TclValue<bool>[] avbErrPosDev;
        public TclValue<bool>[] avbErrPosDiff;
        /// <summary>
        /// The Park and Take variants are separate per-tool arrays. Further down there are also
        /// scalar vbErrToolLenTooShortTake and vbErrToolLenTooLongTake fields. The names differ
        /// only in the leading a, so make sure you mean the array or the single value before
        /// writing to either.
        /// </summary>
        public TclValue<bool>[] avbErrToolLenTooShortPark;
        public TclValue<bool>[] avbErrToolLenTooLongPark;
        public TclValue<bool>[] avbErrToolLenTooShortTake;
        public TclValue<bool>[] avbErrToolLenTooLongTake;
        public TclValue<bool>[] avbErrToolLenDeviation;
        /// <summary>
        /// These are three per-tool check flags, for before park, after park and on take. Each is
        /// built by AddTools with the Error category, so each tool has its own flag in each of the
        /// three arrays.
        /// </summary>
        public TclValue<bool>[] avbErrToolChkParkBefore;
        public TclValue<bool>[] avbErrToolChkParkAfter;
        public TclValue<bool>[] avbErrToolChkTake;
        public TclValue<bool>[] avbErrRef;
        /// <summary>
        /// A per-tool Warning flag whose name matches the per-tool value avnToolS. Nothing here
        /// sets the flag from that value, so the two are written independently and can disagree.
        /// </summary>
        public TclValue<bool>[] avbWarToolS;
        public TclValue<bool>[] avbWarSisterToolUsage;
        /// <summary>
        /// The increased-current flag is a per-axis Warning, while the minimum and maximum
        /// test-current flags after it are per-axis Errors. All three are created by AddAxes and
        /// are registered in that order.
        /// </summary>
        public TclValue<bool>[] avbWarMoveIncreasedCurrent;
        public TclValue<bool>[] avbErrTestCurrentMin;
        public TclValue<bool>[] avbErrTestCurrentMax;
        /// <summary>
        /// The tool length and its deviation use int, while the correction below uses short. A
        /// value copied between them has to fit the smaller range.
        /// </summary>
        public TclValue<int> vnToolLen;
        public TclValue<int> vnToolLenDev;
        /// <summary>
        /// Created with Add&lt;short&gt;. Assigning vnToolLen or vnToolLenDev to it needs an
        /// explicit cast, which keeps only the low 16 bits in an unchecked context. For example,
        /// 70000 becomes 70000 - 65536 = 4464.
        /// </summary>
        public TclValue<short> vnToolLenCorr;
        /// <summary>
        /// The count is a signed short, so a negative count is representable.
        /// </summary>
        public TclValue<short> vnTlCnt;
        /// <summary>
        /// Both are declared as UInt16 and created with Add&lt;ushort&gt;. In C#, ushort is the
        /// alias of UInt16, so the declaration and the registration name the same type.
        /// </summary>
        public TclValue<UInt16> vnV;
        public TclValue<UInt16> vnVFeed;
        /// <summary>
        /// UInt32 for the spindle value, while the feed values above are UInt16 and stop at 65535.
        /// </summary>
        public TclValue<UInt32> vnSplN;
        /// <summary>
        /// The run time is split into separate byte fields. The hour field tops out at 255, so a
        /// run longer than that cannot be shown as it stands.
        /// </summary>
        public TclValue<byte> vnExeTimeRunH;
        /// <summary>
        /// The byte type allows up to 255, so nothing here limits minutes and seconds to 0 to 59.
        /// To get a total in seconds, widen first. For 2 h 5 min 30 s that is 2*3600 + 5*60 + 30 =
        /// 7530, which a byte could not hold.
        /// </summary>
        public TclValue<byte> vnExeTimeRunM;
        public TclValue<byte> vnExeTimeRunS;
        /// <summary>
        /// The year needs UInt16 because a full year number does not fit in a byte. Month, day,
        /// hour and minute fit in a byte each.
        /// </summary>
        public TclValue<UInt16> vnExeTimeEndYear;
        /// <summary>
        /// Month, day and hour are registered after the year in the order year, month, day, hour,
        /// minute. The byte type does not limit them to calendar ranges, so passing a month of 0 to
        /// the DateTime constructor would throw ArgumentOutOfRangeException.
        /// </summary>
        public TclValue<byte> vnExeTimeEndMonth;
        public TclValue<byte> vnExeTimeEndDay;
        public TclValue<byte> vnExeTimeEndH;
        /// <summary>
        /// The end time stops at minutes and has no seconds field, unlike the run time above.
        /// </summary>
        public TclValue<byte> vnExeTimeEndM;
        /// <summary>
        /// This bool sits alongside the byte override values that follow it. Each of those values
        /// ranges from 0 to 255.
        /// </summary>
        public TclValue<bool> vbOverrideVLimit;
        /// <summary>
        /// The four override bytes are registered as Process values in the order V, N, A, S,
        /// directly after vbOverrideVLimit, which is a Status value. Their names and their place in
        /// the order are the only link between them and that flag.
        /// </summary>
        public TclValue<byte> vnOverrideV;
        public TclValue<byte> vnOverrideN;
        public TclValue<byte> vnOverrideA;
        public TclValue<byte> vnOverrideS;
        /// <summary>
        /// The first maintenance counter is UInt32, and the ones after it are UInt16. Compare them
        /// only after widening both sides to the same type.
        /// </summary>
        public TclValue<UInt32> vnMtncNext;
        public TclValue<UInt16> vnMtncNextSpl;
        public TclValue<UInt16> vnMtncNextAbs;
        /// <summary>
        /// The two Last counters and vnHmKhl are also UInt16 and stop at 65535. vnHourMeter further
        /// down is UInt32, so a difference between it and one of these has to be computed in the
        /// wider type. For example, 70000 minus 65535 gives 4465.
        /// </summary>
        public TclValue<UInt16> vnMtncLastKhl;
        public TclValue<UInt16> vnMtncLastKhlClean;
        public TclValue<UInt16> vnHmKhl;
        /// <summary>
        /// vnBlankHolder, vnTool and vnToolSet are single bytes, so each number is 0 to 255.
        /// vnBlank further down is a ushort and a separate value from vnBlankHolder.
        /// </summary>
        public TclValue<byte> vnBlankHolder;
        public TclValue<byte> vnTool;
        public TclValue<byte> vnToolSet;
        /// <summary>
        /// Flags with the vbCErr prefix form their own group, separate from the vbErr flags below.
        /// Several names, such as General, FileNotFound and Undefined, occur in both groups.
        /// </summary>
        public TclValue<bool> vbCErrGeneral;
        /// <summary>
        /// These are registered with ECategory.CriticalError, which is the lower bound of the Id
        /// range used at the end of the constructor. A value in this group therefore always gets an
        /// Id.
        /// </summary>
        public TclValue<bool> vbCErrFileNotFound;
        public TclValue<bool> vbCErrHwInit;
        public TclValue<bool> vbCErrSwException;
        public TclValue<bool> vbCErrParseFailed;
        /// <summary>
        /// From here on, the scalar Error flags are registered in the same order in which they are
        /// declared. vbErrLimitPositive and vbErrLimitNegative are single values, separate from the
        /// per-axis avbStatPosLimitP and avbStatPosLimitN arrays.
        /// </summary>
        public TclValue<bool> vbErrGeneral;
        public TclValue<bool> vbErrFileNotFound;
        public TclValue<bool> vbErrHwAccess;
        public TclValue<bool> vbErrSwAccess;
        public TclValue<bool> vbErrSwBufOverrunRx;
        public TclValue<bool> vbErrSwBufOverrunTx;
        public TclValue<bool> vbErrHwBufOverrunRx;
        public TclValue<bool> vbErrHwBufOverrunTx;
        public TclValue<bool> vbErrTimeoutRx;
        public TclValue<bool> vbErrTimeoutTx;
        public TclValue<bool> vbErrDevice;
        public TclValue<bool> vbErrReference;
        public TclValue<bool> vbErrJob;
        public TclValue<bool> vbErrLimitGeneral;
        public TclValue<bool> vbErrLimitDataRange;
        public TclValue<bool> vbErrLimitVoltage;
        public TclValue<bool> vbErrLimitCurrent;
        public TclValue<bool> vbErrLimitSpeed;
        public TclValue<bool> vbErrLimitTemperature;
        public TclValue<bool> vbErrLimitPositionDeviation;
        public TclValue<bool> vbErrLimitPositive;
        public TclValue<bool> vbErrLimitNegative;
        public TclValue<bool> vbErrUndefined;
        /// <summary>
        /// The transfer flags are declared and registered in the order TimeoutRx, OverrunTx,
        /// OverrunRx, TimeoutInit, TimeoutTx. Their registration positions, and so any Ids they
        /// receive, follow this sequence and do not group the Rx and Tx flags together.
        /// </summary>
        public TclValue<bool> vbErrCanOverrun;
        public TclValue<bool> vbErrTimeoutRxSu;
        public TclValue<bool> vbErrTransferTimeoutRx;
        public TclValue<bool> vbErrTransferOverrunTx;
        public TclValue<bool> vbErrTransferOverrunRx;
        public TclValue<bool> vbErrTimeoutInit;
        public TclValue<bool> vbErrTransferTimeoutTx;
        public TclValue<bool> vbErrFuses;
        /// <summary>
        /// Warning flags. Several of them repeat an Error name with the War prefix, such as
        /// General, FileNotFound, Device, Reference and Job. Each is a separate value registered
        /// under its own name.
        /// </summary>
        public TclValue<bool> vbWarGeneral;
        public TclValue<bool> vbWarFileNotFound;
        public TclValue<bool> vbWarBatteryDown;
        public TclValue<bool> vbWarRxChkSum;
        public TclValue<bool> vbWarRxParity;
        public TclValue<bool> vbWarRxFraming;
        public TclValue<bool> vbWarRxUsb;
        public TclValue<bool> vbWarCanLimit;
        public TclValue<bool> vbWarCanBusOff;
        public TclValue<bool> vbWarDevice;
        public TclValue<bool> vbWarReference;
        public TclValue<bool> vbWarJob;
        /// <summary>
        /// Registered with ECategory.Stop. Further Stop values, namely the three firmware-update
        /// stops and the per-axis avbStpSmcSetup, are registered much later, so in registration
        /// order they are not next to these.
        /// </summary>
        public TclValue<bool> vbStpInit;
        public TclValue<bool> vbStpNotAus;
        public TclValue<bool> vbStpSchutz;
        public TclValue<bool> vbStpMscRef;
        public TclValue<bool> vbStpPrgEnd;
        public TclValue<bool> vbStpMtnc;
        /// <summary>
        /// Info is the upper bound of the Id range, so each of these flags gets an Id. In the
        /// constructor they are interleaved with Status flags, which get an Id only if Status falls
        /// between CriticalError and Info in ECategory.
        /// </summary>
        public TclValue<bool> vbInfMscRef;
        public TclValue<bool> vbInfRunPrg;
        public TclValue<bool> vbInfRunToolChange;
        public TclValue<bool> vbInfManMovePosPrg;
        public TclValue<bool> vbInfSrvCtrlMovePosPrg;
        public TclValue<bool> vbInfSrvCtrlMovePos;
        public TclValue<bool> vbInfSrvCtrlPosReached;
        public TclValue<bool> vbInfToolSetChanged;
        /// <summary>
        /// The Run and Active families are separate values. For example, vbStatRunPrg and
        /// vbStatActivePrg are two independent bools, and nothing in this class derives one from
        /// the other.
        /// </summary>
        public TclValue<bool> vbStatInitDone;
        public TclValue<bool> vbStatMscRefSet;
        public TclValue<bool> vbStatRunRef;
        public TclValue<bool> vbStatRunTest;
        public TclValue<bool> vbStatRunMan;
        public TclValue<bool> vbStatRunPrg;
        public TclValue<bool> vbStatRunSrvCtrl;
        public TclValue<bool> vbStatRunToolChange;
        public TclValue<bool> vbStatToolLenValid;
        public TclValue<bool> vbStatActivePrg;
        public TclValue<bool> vbStatActiveSrvCtrl;
        /// <summary>
        /// Info flags, one per maintenance name. They are independent of the maintenance counters
        /// above, and nothing in this class compares those counters with any limit to set these
        /// flags.
        /// </summary>
        public TclValue<bool> vbInfMtncSpl;
        public TclValue<bool> vbInfMtncKhl;
        public TclValue<bool> vbInfMtncKhlClean;
        public TclValue<bool> vbInfMtncSplKhl;
        public TclValue<bool> vbInfMtncAbs;
        public TclValue<bool> vbInfPrgStopNc;
        public TclValue<bool> vbInfPrgStopUser;
        public TclValue<bool> vbInfSfr;
        public TclValue<bool> vbStatActiveToolChange;
        public TclValue<bool> vbStatActiveSfr;
        public TclValue<bool> vbStatActiveKhlClean;
        /// <summary>
        /// There are four OnPos flags and two move flags for the service control, each its own
        /// Status bool. Nothing here keeps at most one of the OnPos flags set at a time.
        /// </summary>
        public TclValue<bool> vbStatSrvCtrlOnPosIdle;
        public TclValue<bool> vbStatSrvCtrlOnPosService;
        public TclValue<bool> vbStatSrvCtrlOnPosPlacement;
        public TclValue<bool> vbStatSrvCtrlOnPosBlankHolderChange;
        public TclValue<bool> vbStatSrvCtrlMovePos;
        public TclValue<bool> vbStatSrvCtrlMovePosPrg;
        /// <summary>
        /// There are three aggregate flags here, next to the single flags they stand beside.
        /// Nothing in this class derives them from those flags, so they are set separately and can
        /// disagree with the flags they sit next to.
        /// </summary>
        public TclValue<bool> vbStatAnyErr;
        public TclValue<bool> vbStatAnyErrStp;
        public TclValue<bool> vbStatAnyErrStpWar;
        /// <summary>
        /// Two Status flags for the tool length measurement. They sit next to vnTlCnt only by name,
        /// and their values come from outside this class.
        /// </summary>
        public TclValue<bool> vbStatTlFieldValid;
        public TclValue<bool> vbStatTlThdReached;
        /// <summary>
        /// The hour meter and the program values are UInt32 and created with Add&lt;uint&gt;. A
        /// ratio of vnPrgLineNbr to vnPrgLineCnt must be computed in floating point: 250 of 1000
        /// gives 0 with integer division but 0.25 as a double. A count of 0 makes integer division
        /// throw DivideByZeroException.
        /// </summary>
        public TclValue<UInt32> vnHourMeter;
        public TclValue<UInt32> vnPrgLineNbr;
        public TclValue<UInt32> vnPrgLineCnt;
        public TclValue<UInt32> vnPrgFileSize;
        public TclValue<UInt32> vnPrgDelayTime;
        /// <summary>
        /// The spindle on and error flags are Status bools, while the drive status that follows is
        /// a number registered as a Process value.
        /// </summary>
        public TclValue<bool> vbStatSplOn;
        public TclValue<bool> vbStatSplError;
        /// <summary>
        /// This drive status is held as a UInt16 number, not as a bool like the spindle flags
        /// beside it.
        /// </summary>
        public TclValue<UInt16> vnStatSplDrive;
        /// <summary>
        /// There are four Error flags, one each for the Man, Prg, Motion and ToolChange buffers.
        /// They are registered in that order directly after vnStatSplDrive.
        /// </summary>
        public TclValue<bool> vbErrJobBufOverrunMan;
        public TclValue<bool> vbErrJobBufOverrunPrg;
        public TclValue<bool> vbErrJobBufOverrunMotion;
        public TclValue<bool> vbErrJobBufOverrunToolChange;
        /// <summary>
        /// Registered as Status, unlike vbErrFileNotFound, vbCErrFileNotFound and
        /// vbWarFileNotFound, which are Error, CriticalError and Warning.
        /// </summary>
        public TclValue<bool> vbStatPrgNotFound;
        /// <summary>
        /// This is a status byte, with software and hardware identifiers and versions following it.
        /// The identifiers are UInt16 and the versions are byte.
        /// </summary>
        public TclValue<byte> vnSuStatus;
        public TclValue<UInt16> vnSuSwId;
        public TclValue<byte> vnSuSwVer;
        public TclValue<UInt16> vnSuHwId;
        public TclValue<byte> vnSuHwVer;
        /// <summary>
        /// The coolant level is a single byte, giving a range of 0 to 255.
        /// </summary>
        public TclValue<byte> vnSuCoolantLevel;
        /// <summary>
        /// vbDiS1eff and vbDiS2eff are Status flags. The warnings vbWarS1AtStartupActive and
        /// vbWarS2AtStartupActive are separate values registered much later, and nothing here links
        /// them to these two.
        /// </summary>
        public TclValue<bool> vbDiS1eff;
        public TclValue<bool> vbDiS2eff;
        /// <summary>
        /// Tool number and spindle Error flags. Each is a plain bool registered with
        /// ECategory.Error, so each one's Id depends only on its place in the registration order.
        /// </summary>
        public TclValue<bool> vbErrToolNumber;
        public TclValue<bool> vbErrPrgToolNumber;
        public TclValue<bool> vbErrSplOnSpzOff;
        public TclValue<bool> vbErrSplN;
        public TclValue<bool> vbErrSplComm;
        public TclValue<bool> vbErrToolLenTooShort;
        public TclValue<bool> vbErrToolLenTooLong;
        public TclValue<bool> vbErrDl;
        public TclValue<bool> vbErrTlSensor;
        /// <summary>
        /// The spindle voltage, load, interface, readiness, overload and temperature errors are
        /// separate flags. Nothing in this class combines them into vbStatSplError.
        /// </summary>
        public TclValue<bool> vbErrSplVoltageL;
        public TclValue<bool> vbErrSplVoltageH;
        public TclValue<bool> vbErrSplVarioLoad;
        public TclValue<bool> vbErrSplRS232;
        public TclValue<bool> vbErrSplNotReadySpl;
        public TclValue<bool> vbErrSplNotReadyConverter;
        public TclValue<bool> vbErrSplOverload;
        public TclValue<bool> vbErrSplTempConverter;
        public TclValue<bool> vbErrSplTempSpl;
        public TclValue<bool> vbCErrUndefined;
        /// <summary>
        /// vbCErrUndefined and vbCErrCfgPar are CriticalError values registered between the spindle
        /// errors and the limit warnings. This means the critical errors are not contiguous in Id
        /// order.
        /// </summary>
        public TclValue<bool> vbCErrCfgPar;
        /// <summary>
        /// These are Warning counterparts of the vbErrLimit flags, each a separate value. Setting
        /// one does not set the matching Error or Warning flag.
        /// </summary>
        public TclValue<bool> vbWarLimitGeneral;
        public TclValue<bool> vbWarLimitDataRange;
        public TclValue<bool> vbWarLimitVoltage;
        public TclValue<bool> vbWarLimitCurrent;
        public TclValue<bool> vbWarLimitSpeed;
        public TclValue<bool> vbWarLimitTemperature;
        public TclValue<bool> vbWarLimitPositionDeviation;
        public TclValue<bool> vbWarLimitPositive;
        public TclValue<bool> vbWarLimitNegative;
        public TclValue<bool> vbWarUndefined;
        public TclValue<bool> vbWarSdCardNotPresent;
        public TclValue<bool> vbWarPosPrg;
        public TclValue<bool> vbWarToolChangeStopped;
        public TclValue<bool> vbWarToolLenTooShort;
        public TclValue<bool> vbWarToolLenTooLong;
        public TclValue<bool> vbWarToolLenDeviation;
        public TclValue<bool> vbErrAbsLimit;
        /// <summary>
        /// Error flags whose names carry the Su prefix, together with vbErrLeak, vbErrAbsLimit and
        /// vbErrVsdOpen. vbErrVsdClosed is registered later, after the Warning flags that follow.
        /// </summary>
        public TclValue<bool> vbErrSuReflux;
        public TclValue<bool> vbErrSuLeak;
        public TclValue<bool> vbErrLeak;
        public TclValue<bool> vbErrSuMotorController;
        public TclValue<bool> vbErrSuCoolantLevelSensor;
        public TclValue<bool> vbErrSuCoolantLevel;
        public TclValue<bool> vbErrSuNotConnected;
        public TclValue<bool> vbErrVsdOpen;
        public TclValue<bool> vbWarSuCoolantLevel;
        /// <summary>
        /// Warning flags registered between vbErrVsdOpen and vbErrVsdClosed, so in Id order the two
        /// Vsd errors are separated by these warnings.
        /// </summary>
        public TclValue<bool> vbWarZeroOverrideV;
        public TclValue<bool> vbWarS1AtStartupActive;
        public TclValue<bool> vbWarS2AtStartupActive;
        public TclValue<bool> vbErrVsdClosed;
        /// <summary>
        /// Four Info flags that close the first registration block. The later additions start right
        /// after them in the constructor.
        /// </summary>
        public TclValue<bool> vbInfKhlClean;
        public TclValue<bool> vbInfRemoteOverrideConnected;
        public TclValue<bool> vbInfVsdOpen;
        public TclValue<bool> vbInfVsdClosed;

        /// <summary>
        /// These are per-axis values added after the first block. avnCalOffset, avnCalUks,
        /// avnEncoderAlignment and avnUks are short, while avnRefAutoOffset, avnRefDev and
        /// avnRefToU0 are int.
        /// </summary>
        public TclValue<bool>[] avbErrRefDevSensor;
        public TclValue<bool>[] avbStatSmcSetupPosOk;
        public TclValue<bool>[] avbStpSmcSetup;
        public TclValue<short>[] avnCalOffset;
        public TclValue<short>[] avnCalUks;
        public TclValue<short>[] avnEncoderAlignment;
        public TclValue<int>[] avnRefAutoOffset;
        public TclValue<int>[] avnRefDev;
        /// <summary>
        /// Declared here between avnRefDev and avnUks, but registered last in the constructor,
        /// after the eight WLAN name values. Its registration position therefore does not follow
        /// this declaration order.
        /// </summary>
        public TclValue<int>[] avnRefToU0;
        public TclValue<short>[] avnUks;
        /// <summary>
        /// Two Status flags that share a name prefix with vnAgLiveJobCntNotActivated and
        /// vnAgLiveStatus below. They are all separate values.
        /// </summary>
        public TclValue<bool> vbAgLiveBdtVoluntary;
        public TclValue<bool> vbAgLiveMachineActivated;
        /// <summary>
        /// A CriticalError registered among the later additions, so its Id comes after those of all
        /// earlier message values.
        /// </summary>
        public TclValue<bool> vbCErrMachineType;
        public TclValue<bool> vbErrCommTestEquipement;
        /// <summary>
        /// These are single bools, distinct from the per-tool arrays avbErrToolLenTooShortTake and
        /// avbErrToolLenTooLongTake. They are registered under their own names without the leading
        /// a.
        /// </summary>
        public TclValue<bool> vbErrToolLenTooShortTake;
        public TclValue<bool> vbErrToolLenTooLongTake;
        public TclValue<bool> vbInfDemoMode;
        public TclValue<bool> vbInfDisplayAttention;
        /// <summary>
        /// vbInfPrgStopNcM71 and vbInfPrgStopNcM72 are Info flags separate from vbInfPrgStopNc.
        /// Nothing here sets one from another.
        /// </summary>
        public TclValue<bool> vbInfPrgStopNcM71;
        public TclValue<bool> vbInfPrgStopNcM72;
        public TclValue<bool> vbInfProcessDry;
        public TclValue<bool> vbInfProcessWet;
        public TclValue<bool> vbInfSplWarmup;
        public TclValue<bool> vbStatActiveBlankChange;
        public TclValue<bool> vbStatActiveCal;
        public TclValue<bool> vbStatActiveSrvCtrlNoPrompt;
        public TclValue<bool> vbStatHmiPrgDelete;
        public TclValue<bool> vbStatManTestActive;
        public TclValue<bool> vbStatPrgStopped;
        public TclValue<bool> vbStatRunBlankChange;
        public TclValue<bool> vbStatRunSmcSetup;
        public TclValue<bool> vbStatWaitServiceConfirmation;
        public TclValue<bool> vbStpHmiFwUpdateActive;
        public TclValue<bool> vbStpSmcFwUpdateActive;
        public TclValue<bool> vbStpSplFwUpdateActive;
        public TclValue<bool> vbWarBlankChangeStopped;
        public TclValue<bool> vbWlanNetUpdated;
        /// <summary>
        /// A ushort count and a byte status, both registered as Process values.
        /// </summary>
        public TclValue<ushort> vnAgLiveJobCntNotActivated;
        public TclValue<byte> vnAgLiveStatus;
        public TclValue<ushort> vnBlank;
        public TclValue<short> vnCalDeltaY;
        public TclValue<byte> vnCalState;
        public TclValue<short> vnCalTiltA;
        public TclValue<ushort> vnHwId;
        public TclValue<byte> vnHwVer;
        public TclValue<byte> vnKhlP;
        /// <summary>
        /// A ulong value created with Add&lt;ulong&gt;. The same type is used for vnWlanMacAddress
        /// and for each element of avnWlanNetName.
        /// </summary>
        public TclValue<ulong> vnMacAddress;
        public TclValue<byte> vnMessageTool1;
        public TclValue<byte> vnMessageTool2;
        public TclValue<byte> vnSplController;
        public TclValue<ushort> vnSplHwId;
        public TclValue<byte> vnSplHwVer;
        /// <summary>
        /// The actual, average and maximum spindle values are separate ushorts. Nothing in this
        /// class computes the average or the maximum from the actual value.
        /// </summary>
        public TclValue<ushort> vnSplPAct;
        public TclValue<ushort> vnSplPAvg;
        public TclValue<ushort> vnSplPMax;
        public TclValue<ushort> vnSplSwId;
        public TclValue<byte> vnSplSwVer;
        /// <summary>
        /// A signed int, unlike the unsigned spindle values before it, so it can hold negative
        /// numbers.
        /// </summary>
        public TclValue<int> vnToolLenError;
        public TclValue<ulong> vnWlanMacAddress;
        /// <summary>
        /// The WLAN encryption, number, signal strength and status are single bytes, each limited
        /// to 0 to 255.
        /// </summary>
        public TclValue<byte> vnWlanNetEncryption;
        public TclValue<byte> vnWlanNetId;
        public TclValue<byte> vnWlanNetSignalStrength;
        public TclValue<byte> vnWlanNetStatus;

        /// <summary>
        /// Unlike the other arrays, this one is created in the constructor with new and a fixed
        /// length of 8 instead of being returned by AddAxes or AddTools. Eight ulong values occupy
        /// 8 × 8 = 64 bytes.
        /// </summary>
        public TclValue<ulong>[] avnWlanNetName;

        /// <summary>
        /// Registers every value in the order of the fields above (Name = field name, a per-axis
        /// value's Name ends in its axis letter, a per-tool value's in its tool). If a step throws,
        /// the base is disposed before the exception leaves, as in the other sets.
        /// </summary>
        public BasicTransferObject(byte nId, byte nRxAddr, byte nTxAddr, int nLenBool)
            : base(nId, nRxAddr, nTxAddr, nLenBool)
        {
            // Stays false until every registration and the Id loop have finished, so the finally
            // block can tell a completed constructor from one that threw.
            bool initialized = false;
            // The try has no catch. Any exception from a DataSet call or the Id loop leaves the
            // constructor unchanged after the finally block has run.
            try
            {
                // Each call passes this object as owner, then the registration name, the category,
                // the user level and the display text. Each call in this constructor passes
                // EUserlevel.Operator.
                avnPosMsc = DataSet.AddAxes<int>(this, "avnPosMsc", ECategory.Process, EUserlevel.Operator, "Position Maschine");
                avnPosEnc = DataSet.AddAxes<int>(this, "avnPosEnc", ECategory.Process, EUserlevel.Operator, "Position Encoder");
                // The type argument has to match the field's element type. avnPosDiff is declared
                // with short, so it uses AddAxes<short> while its neighbours use int.
                avnPosDiff = DataSet.AddAxes<short>(this, "avnPosDiff", ECategory.Process, EUserlevel.Operator, "Differenz Encoder");
                avnPosRefDev = DataSet.AddAxes<int>(this, "avnPosRefDev", ECategory.Process, EUserlevel.Operator, "Abweichung Referenz");
                // The field is declared as UInt16 and registered with AddTools<ushort>, which is
                // the same type under its C# alias.
                avnToolS = DataSet.AddTools<ushort>(this, "avnToolS", ECategory.Process, EUserlevel.Operator, "Verschleissweg");
                avbStatPosLimitP = DataSet.AddAxes<bool>(this, "avbStatPosLimitP", ECategory.Status, EUserlevel.Operator, "Positive Grenze erreicht");
                avbStatPosLimitN = DataSet.AddAxes<bool>(this, "avbStatPosLimitN", ECategory.Status, EUserlevel.Operator, "Negative Grenze erreicht");
                avbErrMoveTo = DataSet.AddAxes<bool>(this, "avbErrMoveTo", ECategory.Error, EUserlevel.Operator, "Zielposition nicht erreicht");
                avbErrPosDev = DataSet.AddAxes<bool>(this, "avbErrPosDev", ECategory.Error, EUserlevel.Operator, "Schleppfehler");
                avbErrPosDiff = DataSet.AddAxes<bool>(this, "avbErrPosDiff", ECategory.Error, EUserlevel.Operator, "Differenz Encoder zu gross");
                // The per-tool error arrays are all created by AddTools<bool>, so each has one
                // flag per tool as AddTools defines it.
                avbErrToolLenTooShortPark = DataSet.AddTools<bool>(this, "avbErrToolLenTooShortPark", ECategory.Error, EUserlevel.Operator, "Werkzeug zu kurz (Ablegen)");
                avbErrToolLenTooLongPark = DataSet.AddTools<bool>(this, "avbErrToolLenTooLongPark", ECategory.Error, EUserlevel.Operator, "Werkzeug zu lang (Ablegen)");
                avbErrToolLenTooShortTake = DataSet.AddTools<bool>(this, "avbErrToolLenTooShortTake", ECategory.Error, EUserlevel.Operator, "Werkzeug zu kurz (Aufnehmen)");
                avbErrToolLenTooLongTake = DataSet.AddTools<bool>(this, "avbErrToolLenTooLongTake", ECategory.Error, EUserlevel.Operator, "Werkzeug zu lang (Aufnehmen)");
                avbErrToolLenDeviation = DataSet.AddTools<bool>(this, "avbErrToolLenDeviation", ECategory.Error, EUserlevel.Operator, "Abweichung Werkzeuglänge");
                avbErrToolChkParkBefore = DataSet.AddTools<bool>(this, "avbErrToolChkParkBefore", ECategory.Error, EUserlevel.Operator, "Werkzeugkontrolle vor dem Ablegen");
                avbErrToolChkParkAfter = DataSet.AddTools<bool>(this, "avbErrToolChkParkAfter", ECategory.Error, EUserlevel.Operator, "Werkzeugkontrolle nach dem Ablegen");
                avbErrToolChkTake = DataSet.AddTools<bool>(this, "avbErrToolChkTake", ECategory.Error, EUserlevel.Operator, "Werkzeugkontrolle beim Aufnehmen");
                avbErrRef = DataSet.AddAxes<bool>(this, "avbErrRef", ECategory.Error, EUserlevel.Operator, "Referenzfahrt fehlgeschlagen");
                avbWarToolS = DataSet.AddTools<bool>(this, "avbWarToolS", ECategory.Warning, EUserlevel.Operator, "Verschleissgrenze erreicht");
                avbWarSisterToolUsage = DataSet.AddTools<bool>(this, "avbWarSisterToolUsage", ECategory.Warning, EUserlevel.Operator, "Schwesterwerkzeug verwendet");
                avbWarMoveIncreasedCurrent = DataSet.AddAxes<bool>(this, "avbWarMoveIncreasedCurrent", ECategory.Warning, EUserlevel.Operator, "Bewegung mit erhöhtem Strom");
                avbErrTestCurrentMin = DataSet.AddAxes<bool>(this, "avbErrTestCurrentMin", ECategory.Error, EUserlevel.Operator, "Test-Strom Minimum unterschritten");
                avbErrTestCurrentMax = DataSet.AddAxes<bool>(this, "avbErrTestCurrentMax", ECategory.Error, EUserlevel.Operator, "Test-Strom Maximum überschritten");
                // From here on, Add creates single values instead of arrays, and its result is
                // assigned to a non-array field.
                vnToolLen = DataSet.Add<int>(this, "vnToolLen", ECategory.Process, EUserlevel.Operator, "Werkzeuglänge");
                vnToolLenDev = DataSet.Add<int>(this, "vnToolLenDev", ECategory.Process, EUserlevel.Operator, "Abweichung Werkzeuglänge");
                vnToolLenCorr = DataSet.Add<short>(this, "vnToolLenCorr", ECategory.Process, EUserlevel.Operator, "Korrektur Werkzeuglänge");
                vnTlCnt = DataSet.Add<short>(this, "vnTlCnt", ECategory.Process, EUserlevel.Operator, "Zähler Werkzeuglängenmessung");
                vnV = DataSet.Add<ushort>(this, "vnV", ECategory.Process, EUserlevel.Operator, "Geschwindigkeit");
                vnVFeed = DataSet.Add<ushort>(this, "vnVFeed", ECategory.Process, EUserlevel.Operator, "Vorschub");
                // uint is the C# alias of UInt32, which matches the field declaration.
                vnSplN = DataSet.Add<uint>(this, "vnSplN", ECategory.Process, EUserlevel.Operator, "Drehzahl Spindel");
                vnExeTimeRunH = DataSet.Add<byte>(this, "vnExeTimeRunH", ECategory.Process, EUserlevel.Operator, "Laufzeit Stunden");
                vnExeTimeRunM = DataSet.Add<byte>(this, "vnExeTimeRunM", ECategory.Process, EUserlevel.Operator, "Laufzeit Minuten");
                vnExeTimeRunS = DataSet.Add<byte>(this, "vnExeTimeRunS", ECategory.Process, EUserlevel.Operator, "Laufzeit Sekunden");
                vnExeTimeEndYear = DataSet.Add<ushort>(this, "vnExeTimeEndYear", ECategory.Process, EUserlevel.Operator, "Programmende Jahr");
                vnExeTimeEndMonth = DataSet.Add<byte>(this, "vnExeTimeEndMonth", ECategory.Process, EUserlevel.Operator, "Programmende Monat");
                vnExeTimeEndDay = DataSet.Add<byte>(this, "vnExeTimeEndDay", ECategory.Process, EUserlevel.Operator, "Programmende Tag");
                vnExeTimeEndH = DataSet.Add<byte>(this, "vnExeTimeEndH", ECategory.Process, EUserlevel.Operator, "Programmende Stunde");
                vnExeTimeEndM = DataSet.Add<byte>(this, "vnExeTimeEndM", ECategory.Process, EUserlevel.Operator, "Programmende Minute");
                // A Status value inside a run of Process values. The category comes from this
                // argument, not from the field's position among its neighbours.
                vbOverrideVLimit = DataSet.Add<bool>(this, "vbOverrideVLimit", ECategory.Status, EUserlevel.Operator, "Override begrenzt");
                vnOverrideV = DataSet.Add<byte>(this, "vnOverrideV", ECategory.Process, EUserlevel.Operator, "Override Vorschub");
                vnOverrideN = DataSet.Add<byte>(this, "vnOverrideN", ECategory.Process, EUserlevel.Operator, "Override Drehzahl");
                vnOverrideA = DataSet.Add<byte>(this, "vnOverrideA", ECategory.Process, EUserlevel.Operator, "Override Beschleunigung");
                vnOverrideS = DataSet.Add<byte>(this, "vnOverrideS", ECategory.Process, EUserlevel.Operator, "Override Weg");
                vnMtncNext = DataSet.Add<uint>(this, "vnMtncNext", ECategory.Process, EUserlevel.Operator, "Nächste Wartung");
                vnMtncNextSpl = DataSet.Add<ushort>(this, "vnMtncNextSpl", ECategory.Process, EUserlevel.Operator, "Nächste Wartung Spindel");
                vnMtncNextAbs = DataSet.Add<ushort>(this, "vnMtncNextAbs", ECategory.Process, EUserlevel.Operator, "Nächste Wartung Absaugung");
                vnMtncLastKhl = DataSet.Add<ushort>(this, "vnMtncLastKhl", ECategory.Process, EUserlevel.Operator, "Letzte Wartung Kühlung");
                vnMtncLastKhlClean = DataSet.Add<ushort>(this, "vnMtncLastKhlClean", ECategory.Process, EUserlevel.Operator, "Letzte Reinigung Kühlung");
                vnHmKhl = DataSet.Add<ushort>(this, "vnHmKhl", ECategory.Process, EUserlevel.Operator, "Betriebsstunden Kühlung");
                vnBlankHolder = DataSet.Add<byte>(this, "vnBlankHolder", ECategory.Process, EUserlevel.Operator, "Rohlinghalter");
                vnTool = DataSet.Add<byte>(this, "vnTool", ECategory.Process, EUserlevel.Operator, "Werkzeug");
                vnToolSet = DataSet.Add<byte>(this, "vnToolSet", ECategory.Process, EUserlevel.Operator, "Werkzeugsatz");
                // The first CriticalError registration. It is the lowest category in the Id range
                // used below, so it receives an Id.
                vbCErrGeneral = DataSet.Add<bool>(this, "vbCErrGeneral", ECategory.CriticalError, EUserlevel.Operator, "Allgemein");
                vbCErrFileNotFound = DataSet.Add<bool>(this, "vbCErrFileNotFound", ECategory.CriticalError, EUserlevel.Operator, "Datei nicht gefunden");
                vbCErrHwInit = DataSet.Add<bool>(this, "vbCErrHwInit", ECategory.CriticalError, EUserlevel.Operator, "Hardware kann nicht initialisiert werden");
                vbCErrSwException = DataSet.Add<bool>(this, "vbCErrSwException", ECategory.CriticalError, EUserlevel.Operator, "Software Exception");
                vbCErrParseFailed = DataSet.Add<bool>(this, "vbCErrParseFailed", ECategory.CriticalError, EUserlevel.Operator, "Parsing fehlgeschlagen");
                vbErrGeneral = DataSet.Add<bool>(this, "vbErrGeneral", ECategory.Error, EUserlevel.Operator, "Allgemein");
                vbErrFileNotFound = DataSet.Add<bool>(this, "vbErrFileNotFound", ECategory.Error, EUserlevel.Operator, "Datei nicht gefunden");
                vbErrHwAccess = DataSet.Add<bool>(this, "vbErrHwAccess", ECategory.Error, EUserlevel.Operator, "Hardware-Zugriff fehlgeschlagen");
                vbErrSwAccess = DataSet.Add<bool>(this, "vbErrSwAccess", ECategory.Error, EUserlevel.Operator, "Software-Zugriff fehlgeschlagen");
                vbErrSwBufOverrunRx = DataSet.Add<bool>(this, "vbErrSwBufOverrunRx", ECategory.Error, EUserlevel.Operator, "Überlauf Empfangspuffer (Software)");
                vbErrSwBufOverrunTx = DataSet.Add<bool>(this, "vbErrSwBufOverrunTx", ECategory.Error, EUserlevel.Operator, "Überlauf Sendepuffer (Software)");
                vbErrHwBufOverrunRx = DataSet.Add<bool>(this, "vbErrHwBufOverrunRx", ECategory.Error, EUserlevel.Operator, "Überlauf Empfangspuffer (Hardware)");
                vbErrHwBufOverrunTx = DataSet.Add<bool>(this, "vbErrHwBufOverrunTx", ECategory.Error, EUserlevel.Operator, "Überlauf Sendepuffer (Hardware)");
                vbErrTimeoutRx = DataSet.Add<bool>(this, "vbErrTimeoutRx", ECategory.Error, EUserlevel.Operator, "Timeout Empfang");
                vbErrTimeoutTx = DataSet.Add<bool>(this, "vbErrTimeoutTx", ECategory.Error, EUserlevel.Operator, "Timeout Senden");
                vbErrDevice = DataSet.Add<bool>(this, "vbErrDevice", ECategory.Error, EUserlevel.Operator, "Gerätefehler");
                vbErrReference = DataSet.Add<bool>(this, "vbErrReference", ECategory.Error, EUserlevel.Operator, "Fehler Referenzfahrt");
                vbErrJob = DataSet.Add<bool>(this, "vbErrJob", ECategory.Error, EUserlevel.Operator, "Fehler Auftrag");
                vbErrLimitGeneral = DataSet.Add<bool>(this, "vbErrLimitGeneral", ECategory.Error, EUserlevel.Operator, "Grenzwert überschritten");
                vbErrLimitDataRange = DataSet.Add<bool>(this, "vbErrLimitDataRange", ECategory.Error, EUserlevel.Operator, "Wertebereich überschritten");
                vbErrLimitVoltage = DataSet.Add<bool>(this, "vbErrLimitVoltage", ECategory.Error, EUserlevel.Operator, "Grenzwert Spannung");
                vbErrLimitCurrent = DataSet.Add<bool>(this, "vbErrLimitCurrent", ECategory.Error, EUserlevel.Operator, "Grenzwert Strom");
                vbErrLimitSpeed = DataSet.Add<bool>(this, "vbErrLimitSpeed", ECategory.Error, EUserlevel.Operator, "Grenzwert Geschwindigkeit");
                vbErrLimitTemperature = DataSet.Add<bool>(this, "vbErrLimitTemperature", ECategory.Error, EUserlevel.Operator, "Grenzwert Temperatur");
                vbErrLimitPositionDeviation = DataSet.Add<bool>(this, "vbErrLimitPositionDeviation", ECategory.Error, EUserlevel.Operator, "Grenzwert Schleppfehler");
                vbErrLimitPositive = DataSet.Add<bool>(this, "vbErrLimitPositive", ECategory.Error, EUserlevel.Operator, "Positive Grenze überschritten");
                vbErrLimitNegative = DataSet.Add<bool>(this, "vbErrLimitNegative", ECategory.Error, EUserlevel.Operator, "Negative Grenze überschritten");
                vbErrUndefined = DataSet.Add<bool>(this, "vbErrUndefined", ECategory.Error, EUserlevel.Operator, "Nicht definiert");
                vbErrCanOverrun = DataSet.Add<bool>(this, "vbErrCanOverrun", ECategory.Error, EUserlevel.Operator, "CAN Empfangsüberlauf");
                vbErrTimeoutRxSu = DataSet.Add<bool>(this, "vbErrTimeoutRxSu", ECategory.Error, EUserlevel.Operator, "Timeout Empfang Versorgungseinheit");
                vbErrTransferTimeoutRx = DataSet.Add<bool>(this, "vbErrTransferTimeoutRx", ECategory.Error, EUserlevel.Operator, "Timeout Datentransfer (Empfang)");
                vbErrTransferOverrunTx = DataSet.Add<bool>(this, "vbErrTransferOverrunTx", ECategory.Error, EUserlevel.Operator, "Überlauf Sendepuffer (Datentransfer)");
                vbErrTransferOverrunRx = DataSet.Add<bool>(this, "vbErrTransferOverrunRx", ECategory.Error, EUserlevel.Operator, "Überlauf Empfangspuffer (Datentransfer)");
                vbErrTimeoutInit = DataSet.Add<bool>(this, "vbErrTimeoutInit", ECategory.Error, EUserlevel.Operator, "Maximale Initialisierungszeit überschritten");
                vbErrTransferTimeoutTx = DataSet.Add<bool>(this, "vbErrTransferTimeoutTx", ECategory.Error, EUserlevel.Operator, "Timeout Datentransfer (Senden)");
                vbErrFuses = DataSet.Add<bool>(this, "vbErrFuses", ECategory.Error, EUserlevel.Operator, "Sicherung ausgelöst");
                // The Warning registrations start here, directly after the Error block, in the
                // order the fields are declared.
                vbWarGeneral = DataSet.Add<bool>(this, "vbWarGeneral", ECategory.Warning, EUserlevel.Operator, "Allgemein");
                vbWarFileNotFound = DataSet.Add<bool>(this, "vbWarFileNotFound", ECategory.Warning, EUserlevel.Operator, "Datei nicht gefunden");
                vbWarBatteryDown = DataSet.Add<bool>(this, "vbWarBatteryDown", ECategory.Warning, EUserlevel.Operator, "Batterie leer");
                vbWarRxChkSum = DataSet.Add<bool>(this, "vbWarRxChkSum", ECategory.Warning, EUserlevel.Operator, "Fehlerhafte Prüfsumme");
                vbWarRxParity = DataSet.Add<bool>(this, "vbWarRxParity", ECategory.Warning, EUserlevel.Operator, "Fehlerhafte Parität");
                vbWarRxFraming = DataSet.Add<bool>(this, "vbWarRxFraming", ECategory.Warning, EUserlevel.Operator, "Fehlerhafter Empfangsframe");
                vbWarRxUsb = DataSet.Add<bool>(this, "vbWarRxUsb", ECategory.Warning, EUserlevel.Operator, "Fehlerhafter USB-Empfang");
                vbWarCanLimit = DataSet.Add<bool>(this, "vbWarCanLimit", ECategory.Warning, EUserlevel.Operator, "CAN Übertragungsfehler (Limit überschritten)");
                vbWarCanBusOff = DataSet.Add<bool>(this, "vbWarCanBusOff", ECategory.Warning, EUserlevel.Operator, "CAN Bus-Off");
                vbWarDevice = DataSet.Add<bool>(this, "vbWarDevice", ECategory.Warning, EUserlevel.Operator, "Gerätewarnung");
                vbWarReference = DataSet.Add<bool>(this, "vbWarReference", ECategory.Warning, EUserlevel.Operator, "Warnung Referenzfahrt");
                vbWarJob = DataSet.Add<bool>(this, "vbWarJob", ECategory.Warning, EUserlevel.Operator, "Warnung Auftrag");
                // The Stop registrations. Their Ids, if Stop falls in the range, follow those of
                // the Warnings above.
                vbStpInit = DataSet.Add<bool>(this, "vbStpInit", ECategory.Stop, EUserlevel.Operator, "Initialisierung");
                vbStpNotAus = DataSet.Add<bool>(this, "vbStpNotAus", ECategory.Stop, EUserlevel.Operator, "Not-Aus");
                vbStpSchutz = DataSet.Add<bool>(this, "vbStpSchutz", ECategory.Stop, EUserlevel.Operator, "Schutztür offen");
                vbStpMscRef = DataSet.Add<bool>(this, "vbStpMscRef", ECategory.Stop, EUserlevel.Operator, "Referenzfahrt erforderlich");
                vbStpPrgEnd = DataSet.Add<bool>(this, "vbStpPrgEnd", ECategory.Stop, EUserlevel.Operator, "Programmende");
                vbStpMtnc = DataSet.Add<bool>(this, "vbStpMtnc", ECategory.Stop, EUserlevel.Operator, "Wartung erforderlich");
                // The first Info registration, interleaved with Status registrations until the
                // Mtnc flags.
                vbInfMscRef = DataSet.Add<bool>(this, "vbInfMscRef", ECategory.Info, EUserlevel.Operator, "Referenzfahrt");
                vbInfRunPrg = DataSet.Add<bool>(this, "vbInfRunPrg", ECategory.Info, EUserlevel.Operator, "Programm läuft");
                vbInfRunToolChange = DataSet.Add<bool>(this, "vbInfRunToolChange", ECategory.Info, EUserlevel.Operator, "Werkzeugwechsel");
                vbInfManMovePosPrg = DataSet.Add<bool>(this, "vbInfManMovePosPrg", ECategory.Info, EUserlevel.Operator, "Fahrt auf Programmposition (Handbetrieb)");
                vbInfSrvCtrlMovePosPrg = DataSet.Add<bool>(this, "vbInfSrvCtrlMovePosPrg", ECategory.Info, EUserlevel.Operator, "Fahrt auf Programmposition");
                vbInfSrvCtrlMovePos = DataSet.Add<bool>(this, "vbInfSrvCtrlMovePos", ECategory.Info, EUserlevel.Operator, "Fahrt auf Serviceposition");
                vbInfSrvCtrlPosReached = DataSet.Add<bool>(this, "vbInfSrvCtrlPosReached", ECategory.Info, EUserlevel.Operator, "Serviceposition erreicht");
                vbInfToolSetChanged = DataSet.Add<bool>(this, "vbInfToolSetChanged", ECategory.Info, EUserlevel.Operator, "Werkzeugsatz geändert");
                vbStatInitDone = DataSet.Add<bool>(this, "vbStatInitDone", ECategory.Status, EUserlevel.Operator, "Initialisierung abgeschlossen");
                vbStatMscRefSet = DataSet.Add<bool>(this, "vbStatMscRefSet", ECategory.Status, EUserlevel.Operator, "Referenz gesetzt");
                vbStatRunRef = DataSet.Add<bool>(this, "vbStatRunRef", ECategory.Status, EUserlevel.Operator, "Referenzfahrt aktiv");
                vbStatRunTest = DataSet.Add<bool>(this, "vbStatRunTest", ECategory.Status, EUserlevel.Operator, "Testbetrieb aktiv");
                vbStatRunMan = DataSet.Add<bool>(this, "vbStatRunMan", ECategory.Status, EUserlevel.Operator, "Handbetrieb aktiv");
                vbStatRunPrg = DataSet.Add<bool>(this, "vbStatRunPrg", ECategory.Status, EUserlevel.Operator, "Programm aktiv");
                vbStatRunSrvCtrl = DataSet.Add<bool>(this, "vbStatRunSrvCtrl", ECategory.Status, EUserlevel.Operator, "Servicesteuerung aktiv");
                vbStatRunToolChange = DataSet.Add<bool>(this, "vbStatRunToolChange", ECategory.Status, EUserlevel.Operator, "Werkzeugwechsel aktiv");
                vbStatToolLenValid = DataSet.Add<bool>(this, "vbStatToolLenValid", ECategory.Status, EUserlevel.Operator, "Werkzeuglänge gültig");
                vbStatActivePrg = DataSet.Add<bool>(this, "vbStatActivePrg", ECategory.Status, EUserlevel.Operator, "Programm geladen");
                vbStatActiveSrvCtrl = DataSet.Add<bool>(this, "vbStatActiveSrvCtrl", ECategory.Status, EUserlevel.Operator, "Servicesteuerung angefordert");
                vbInfMtncSpl = DataSet.Add<bool>(this, "vbInfMtncSpl", ECategory.Info, EUserlevel.Operator, "Wartung Spindel");
                vbInfMtncKhl = DataSet.Add<bool>(this, "vbInfMtncKhl", ECategory.Info, EUserlevel.Operator, "Wartung Kühlung");
                vbInfMtncKhlClean = DataSet.Add<bool>(this, "vbInfMtncKhlClean", ECategory.Info, EUserlevel.Operator, "Reinigung Kühlung");
                vbInfMtncSplKhl = DataSet.Add<bool>(this, "vbInfMtncSplKhl", ECategory.Info, EUserlevel.Operator, "Wartung Spindelkühlung");
                vbInfMtncAbs = DataSet.Add<bool>(this, "vbInfMtncAbs", ECategory.Info, EUserlevel.Operator, "Wartung Absaugung");
                vbInfPrgStopNc = DataSet.Add<bool>(this, "vbInfPrgStopNc", ECategory.Info, EUserlevel.Operator, "Programmhalt (NC)");
                vbInfPrgStopUser = DataSet.Add<bool>(this, "vbInfPrgStopUser", ECategory.Info, EUserlevel.Operator, "Programmhalt (Bediener)");
                vbInfSfr = DataSet.Add<bool>(this, "vbInfSfr", ECategory.Info, EUserlevel.Operator, "Sichtfenster-Reinigung");
                vbStatActiveToolChange = DataSet.Add<bool>(this, "vbStatActiveToolChange", ECategory.Status, EUserlevel.Operator, "Werkzeugwechsel läuft");
                vbStatActiveSfr = DataSet.Add<bool>(this, "vbStatActiveSfr", ECategory.Status, EUserlevel.Operator, "Sichtfenster-Reinigung läuft");
                vbStatActiveKhlClean = DataSet.Add<bool>(this, "vbStatActiveKhlClean", ECategory.Status, EUserlevel.Operator, "Reinigung Kühlung läuft");
                vbStatSrvCtrlOnPosIdle = DataSet.Add<bool>(this, "vbStatSrvCtrlOnPosIdle", ECategory.Status, EUserlevel.Operator, "Auf Ruheposition");
                vbStatSrvCtrlOnPosService = DataSet.Add<bool>(this, "vbStatSrvCtrlOnPosService", ECategory.Status, EUserlevel.Operator, "Auf Serviceposition");
                vbStatSrvCtrlOnPosPlacement = DataSet.Add<bool>(this, "vbStatSrvCtrlOnPosPlacement", ECategory.Status, EUserlevel.Operator, "Auf Einlegeposition");
                vbStatSrvCtrlOnPosBlankHolderChange = DataSet.Add<bool>(this, "vbStatSrvCtrlOnPosBlankHolderChange", ECategory.Status, EUserlevel.Operator, "Auf Position Rohlinghalterwechsel");
                vbStatSrvCtrlMovePos = DataSet.Add<bool>(this, "vbStatSrvCtrlMovePos", ECategory.Status, EUserlevel.Operator, "Fahrt auf Serviceposition");
                vbStatSrvCtrlMovePosPrg = DataSet.Add<bool>(this, "vbStatSrvCtrlMovePosPrg", ECategory.Status, EUserlevel.Operator, "Fahrt auf Programmposition");
                // These three aggregate flags are registered like any other Status value. No code
                // here computes them from the Error, Stop or Warning flags.
                vbStatAnyErr = DataSet.Add<bool>(this, "vbStatAnyErr", ECategory.Status, EUserlevel.Operator, "Fehler aktiv");
                vbStatAnyErrStp = DataSet.Add<bool>(this, "vbStatAnyErrStp", ECategory.Status, EUserlevel.Operator, "Fehler oder Stopp aktiv");
                vbStatAnyErrStpWar = DataSet.Add<bool>(this, "vbStatAnyErrStpWar", ECategory.Status, EUserlevel.Operator, "Fehler, Stopp oder Warnung aktiv");
                vbStatTlFieldValid = DataSet.Add<bool>(this, "vbStatTlFieldValid", ECategory.Status, EUserlevel.Operator, "Werkzeuglängenmessung: Feld gültig");
                vbStatTlThdReached = DataSet.Add<bool>(this, "vbStatTlThdReached", ECategory.Status, EUserlevel.Operator, "Werkzeuglängenmessung: Schwelle erreicht");
                vnHourMeter = DataSet.Add<uint>(this, "vnHourMeter", ECategory.Process, EUserlevel.Operator, "Betriebsstunden");
                vnPrgLineNbr = DataSet.Add<uint>(this, "vnPrgLineNbr", ECategory.Process, EUserlevel.Operator, "Programmzeile");
                vnPrgLineCnt = DataSet.Add<uint>(this, "vnPrgLineCnt", ECategory.Process, EUserlevel.Operator, "Anzahl Programmzeilen");
                vnPrgFileSize = DataSet.Add<uint>(this, "vnPrgFileSize", ECategory.Process, EUserlevel.Operator, "Programmgrösse");
                vnPrgDelayTime = DataSet.Add<uint>(this, "vnPrgDelayTime", ECategory.Process, EUserlevel.Operator, "Verzögerung Programm");
                vbStatSplOn = DataSet.Add<bool>(this, "vbStatSplOn", ECategory.Status, EUserlevel.Operator, "Spindel ein");
                vbStatSplError = DataSet.Add<bool>(this, "vbStatSplError", ECategory.Status, EUserlevel.Operator, "Spindelfehler");
                // Registered as Process although its name carries Stat, because its category comes
                // from this argument.
                vnStatSplDrive = DataSet.Add<ushort>(this, "vnStatSplDrive", ECategory.Process, EUserlevel.Operator, "Status Spindelantrieb");
                vbErrJobBufOverrunMan = DataSet.Add<bool>(this, "vbErrJobBufOverrunMan", ECategory.Error, EUserlevel.Operator, "Überlauf Auftragspuffer (Handbetrieb)");
                vbErrJobBufOverrunPrg = DataSet.Add<bool>(this, "vbErrJobBufOverrunPrg", ECategory.Error, EUserlevel.Operator, "Überlauf Auftragspuffer (Programm)");
                vbErrJobBufOverrunMotion = DataSet.Add<bool>(this, "vbErrJobBufOverrunMotion", ECategory.Error, EUserlevel.Operator, "Überlauf Auftragspuffer (Bewegung)");
                vbErrJobBufOverrunToolChange = DataSet.Add<bool>(this, "vbErrJobBufOverrunToolChange", ECategory.Error, EUserlevel.Operator, "Überlauf Auftragspuffer (Werkzeugwechsel)");
                vbStatPrgNotFound = DataSet.Add<bool>(this, "vbStatPrgNotFound", ECategory.Status, EUserlevel.Operator, "Programm nicht gefunden");
                // The supply values are registered as Process, in the order status, software id,
                // software version, hardware id, hardware version.
                vnSuStatus = DataSet.Add<byte>(this, "vnSuStatus", ECategory.Process, EUserlevel.Operator, "Status Versorgungseinheit");
                vnSuSwId = DataSet.Add<ushort>(this, "vnSuSwId", ECategory.Process, EUserlevel.Operator, "Software Versorgungseinheit");
                vnSuSwVer = DataSet.Add<byte>(this, "vnSuSwVer", ECategory.Process, EUserlevel.Operator, "Software-Version Versorgungseinheit");
                vnSuHwId = DataSet.Add<ushort>(this, "vnSuHwId", ECategory.Process, EUserlevel.Operator, "Hardware Versorgungseinheit");
                vnSuHwVer = DataSet.Add<byte>(this, "vnSuHwVer", ECategory.Process, EUserlevel.Operator, "Hardware-Version Versorgungseinheit");
                vnSuCoolantLevel = DataSet.Add<byte>(this, "vnSuCoolantLevel", ECategory.Process, EUserlevel.Operator, "Kühlmittelfüllstand");
                vbDiS1eff = DataSet.Add<bool>(this, "vbDiS1eff", ECategory.Status, EUserlevel.Operator, "Taste 1");
                vbDiS2eff = DataSet.Add<bool>(this, "vbDiS2eff", ECategory.Status, EUserlevel.Operator, "Taste 2");
                vbErrToolNumber = DataSet.Add<bool>(this, "vbErrToolNumber", ECategory.Error, EUserlevel.Operator, "Ungültige Werkzeugnummer");
                vbErrPrgToolNumber = DataSet.Add<bool>(this, "vbErrPrgToolNumber", ECategory.Error, EUserlevel.Operator, "Ungültige Werkzeugnummer im Programm");
                vbErrSplOnSpzOff = DataSet.Add<bool>(this, "vbErrSplOnSpzOff", ECategory.Error, EUserlevel.Operator, "Spindel läuft bei offener Spannzange");
                vbErrSplN = DataSet.Add<bool>(this, "vbErrSplN", ECategory.Error, EUserlevel.Operator, "Drehzahl Spindel nicht erreicht");
                vbErrSplComm = DataSet.Add<bool>(this, "vbErrSplComm", ECategory.Error, EUserlevel.Operator, "Kommunikation Spindel gestört");
                vbErrToolLenTooShort = DataSet.Add<bool>(this, "vbErrToolLenTooShort", ECategory.Error, EUserlevel.Operator, "Werkzeug zu kurz");
                vbErrToolLenTooLong = DataSet.Add<bool>(this, "vbErrToolLenTooLong", ECategory.Error, EUserlevel.Operator, "Werkzeug zu lang");
                vbErrDl = DataSet.Add<bool>(this, "vbErrDl", ECategory.Error, EUserlevel.Operator, "Druckluft fehlt");
                vbErrTlSensor = DataSet.Add<bool>(this, "vbErrTlSensor", ECategory.Error, EUserlevel.Operator, "Sensor Werkzeuglängenmessung");
                vbErrSplVoltageL = DataSet.Add<bool>(this, "vbErrSplVoltageL", ECategory.Error, EUserlevel.Operator, "Spindel: Unterspannung");
                vbErrSplVoltageH = DataSet.Add<bool>(this, "vbErrSplVoltageH", ECategory.Error, EUserlevel.Operator, "Spindel: Überspannung");
                vbErrSplVarioLoad = DataSet.Add<bool>(this, "vbErrSplVarioLoad", ECategory.Error, EUserlevel.Operator, "Spindel: Lastfehler");
                vbErrSplRS232 = DataSet.Add<bool>(this, "vbErrSplRS232", ECategory.Error, EUserlevel.Operator, "Spindel: Schnittstelle RS232");
                vbErrSplNotReadySpl = DataSet.Add<bool>(this, "vbErrSplNotReadySpl", ECategory.Error, EUserlevel.Operator, "Spindel nicht bereit");
                vbErrSplNotReadyConverter = DataSet.Add<bool>(this, "vbErrSplNotReadyConverter", ECategory.Error, EUserlevel.Operator, "Spindel-Umrichter nicht bereit");
                vbErrSplOverload = DataSet.Add<bool>(this, "vbErrSplOverload", ECategory.Error, EUserlevel.Operator, "Spindel überlastet");
                vbErrSplTempConverter = DataSet.Add<bool>(this, "vbErrSplTempConverter", ECategory.Error, EUserlevel.Operator, "Spindel-Umrichter: Temperatur");
                vbErrSplTempSpl = DataSet.Add<bool>(this, "vbErrSplTempSpl", ECategory.Error, EUserlevel.Operator, "Spindel: Temperatur");
                // These two CriticalError values are registered in the middle of the Error block,
                // so they get Ids between those of Error values.
                vbCErrUndefined = DataSet.Add<bool>(this, "vbCErrUndefined", ECategory.CriticalError, EUserlevel.Operator, "Nicht definiert");
                vbCErrCfgPar = DataSet.Add<bool>(this, "vbCErrCfgPar", ECategory.CriticalError, EUserlevel.Operator, "Konfiguration/Parameter ungültig");
                vbWarLimitGeneral = DataSet.Add<bool>(this, "vbWarLimitGeneral", ECategory.Warning, EUserlevel.Operator, "Grenzwert erreicht");
                vbWarLimitDataRange = DataSet.Add<bool>(this, "vbWarLimitDataRange", ECategory.Warning, EUserlevel.Operator, "Wertebereich erreicht");
                vbWarLimitVoltage = DataSet.Add<bool>(this, "vbWarLimitVoltage", ECategory.Warning, EUserlevel.Operator, "Grenzwert Spannung erreicht");
                vbWarLimitCurrent = DataSet.Add<bool>(this, "vbWarLimitCurrent", ECategory.Warning, EUserlevel.Operator, "Grenzwert Strom erreicht");
                vbWarLimitSpeed = DataSet.Add<bool>(this, "vbWarLimitSpeed", ECategory.Warning, EUserlevel.Operator, "Grenzwert Geschwindigkeit erreicht");
                vbWarLimitTemperature = DataSet.Add<bool>(this, "vbWarLimitTemperature", ECategory.Warning, EUserlevel.Operator, "Grenzwert Temperatur erreicht");
                vbWarLimitPositionDeviation = DataSet.Add<bool>(this, "vbWarLimitPositionDeviation", ECategory.Warning, EUserlevel.Operator, "Grenzwert Schleppfehler erreicht");
                vbWarLimitPositive = DataSet.Add<bool>(this, "vbWarLimitPositive", ECategory.Warning, EUserlevel.Operator, "Positive Grenze erreicht");
                vbWarLimitNegative = DataSet.Add<bool>(this, "vbWarLimitNegative", ECategory.Warning, EUserlevel.Operator, "Negative Grenze erreicht");
                vbWarUndefined = DataSet.Add<bool>(this, "vbWarUndefined", ECategory.Warning, EUserlevel.Operator, "Nicht definiert");
                vbWarSdCardNotPresent = DataSet.Add<bool>(this, "vbWarSdCardNotPresent", ECategory.Warning, EUserlevel.Operator, "SD-Karte fehlt");
                vbWarPosPrg = DataSet.Add<bool>(this, "vbWarPosPrg", ECategory.Warning, EUserlevel.Operator, "Programmposition ausserhalb des Bereichs");
                vbWarToolChangeStopped = DataSet.Add<bool>(this, "vbWarToolChangeStopped", ECategory.Warning, EUserlevel.Operator, "Werkzeugwechsel abgebrochen");
                vbWarToolLenTooShort = DataSet.Add<bool>(this, "vbWarToolLenTooShort", ECategory.Warning, EUserlevel.Operator, "Werkzeug zu kurz");
                vbWarToolLenTooLong = DataSet.Add<bool>(this, "vbWarToolLenTooLong", ECategory.Warning, EUserlevel.Operator, "Werkzeug zu lang");
                vbWarToolLenDeviation = DataSet.Add<bool>(this, "vbWarToolLenDeviation", ECategory.Warning, EUserlevel.Operator, "Abweichung Werkzeuglänge");
                vbErrAbsLimit = DataSet.Add<bool>(this, "vbErrAbsLimit", ECategory.Error, EUserlevel.Operator, "Absaugung überlastet");
                vbErrSuReflux = DataSet.Add<bool>(this, "vbErrSuReflux", ECategory.Error, EUserlevel.Operator, "Versorgungseinheit: Rücklauf gestört");
                vbErrSuLeak = DataSet.Add<bool>(this, "vbErrSuLeak", ECategory.Error, EUserlevel.Operator, "Versorgungseinheit: Leck");
                vbErrLeak = DataSet.Add<bool>(this, "vbErrLeak", ECategory.Error, EUserlevel.Operator, "Leckwasser");
                vbErrSuMotorController = DataSet.Add<bool>(this, "vbErrSuMotorController", ECategory.Error, EUserlevel.Operator, "Versorgungseinheit: Motorsteuerung");
                vbErrSuCoolantLevelSensor = DataSet.Add<bool>(this, "vbErrSuCoolantLevelSensor", ECategory.Error, EUserlevel.Operator, "Versorgungseinheit: Sensor Kühlmittelfüllstand");
                vbErrSuCoolantLevel = DataSet.Add<bool>(this, "vbErrSuCoolantLevel", ECategory.Error, EUserlevel.Operator, "Kühlmittelfüllstand zu niedrig");
                vbErrSuNotConnected = DataSet.Add<bool>(this, "vbErrSuNotConnected", ECategory.Error, EUserlevel.Operator, "Versorgungseinheit nicht verbunden");
                vbErrVsdOpen = DataSet.Add<bool>(this, "vbErrVsdOpen", ECategory.Error, EUserlevel.Operator, "Schutztürverriegelung öffnet nicht");
                vbWarSuCoolantLevel = DataSet.Add<bool>(this, "vbWarSuCoolantLevel", ECategory.Warning, EUserlevel.Operator, "Kühlmittelfüllstand niedrig");
                vbWarZeroOverrideV = DataSet.Add<bool>(this, "vbWarZeroOverrideV", ECategory.Warning, EUserlevel.Operator, "Override Vorschub 0 %");
                vbWarS1AtStartupActive = DataSet.Add<bool>(this, "vbWarS1AtStartupActive", ECategory.Warning, EUserlevel.Operator, "Taste 1 beim Start gedrückt");
                vbWarS2AtStartupActive = DataSet.Add<bool>(this, "vbWarS2AtStartupActive", ECategory.Warning, EUserlevel.Operator, "Taste 2 beim Start gedrückt");
                vbErrVsdClosed = DataSet.Add<bool>(this, "vbErrVsdClosed", ECategory.Error, EUserlevel.Operator, "Schutztürverriegelung schliesst nicht");
                vbInfKhlClean = DataSet.Add<bool>(this, "vbInfKhlClean", ECategory.Info, EUserlevel.Operator, "Reinigung Kühlung");
                vbInfRemoteOverrideConnected = DataSet.Add<bool>(this, "vbInfRemoteOverrideConnected", ECategory.Info, EUserlevel.Operator, "Override-Fernbedienung verbunden");
                vbInfVsdOpen = DataSet.Add<bool>(this, "vbInfVsdOpen", ECategory.Info, EUserlevel.Operator, "Schutztürverriegelung offen");
                vbInfVsdClosed = DataSet.Add<bool>(this, "vbInfVsdClosed", ECategory.Info, EUserlevel.Operator, "Schutztürverriegelung geschlossen");
                // Values added after the first layout follow it, so the slots above keep their places.
                avbErrRefDevSensor = DataSet.AddAxes<bool>(this, "avbErrRefDevSensor", ECategory.Error, EUserlevel.Operator, "Referenzsensor: Abweichung");
                // The later per-axis additions use the same AddAxes calls as the first block, with
                // the Status, Stop and Process categories given here.
                avbStatSmcSetupPosOk = DataSet.AddAxes<bool>(this, "avbStatSmcSetupPosOk", ECategory.Status, EUserlevel.Operator, "Motor-Einrichtung: Position ok");
                avbStpSmcSetup = DataSet.AddAxes<bool>(this, "avbStpSmcSetup", ECategory.Stop, EUserlevel.Operator, "Motor-Einrichtung");
                avnCalOffset = DataSet.AddAxes<short>(this, "avnCalOffset", ECategory.Process, EUserlevel.Operator, "Kalibrierung Versatz");
                avnCalUks = DataSet.AddAxes<short>(this, "avnCalUks", ECategory.Process, EUserlevel.Operator, "Kalibrierung Umkehrspiel");
                avnEncoderAlignment = DataSet.AddAxes<short>(this, "avnEncoderAlignment", ECategory.Process, EUserlevel.Operator, "Encoder-Ausrichtung");
                avnRefAutoOffset = DataSet.AddAxes<int>(this, "avnRefAutoOffset", ECategory.Process, EUserlevel.Operator, "Referenz-Korrektur");
                avnRefDev = DataSet.AddAxes<int>(this, "avnRefDev", ECategory.Process, EUserlevel.Operator, "Abweichung zur letzten Referenzfahrt");
                avnUks = DataSet.AddAxes<short>(this, "avnUks", ECategory.Process, EUserlevel.Operator, "Umkehrspiel");
                vbAgLiveBdtVoluntary = DataSet.Add<bool>(this, "vbAgLiveBdtVoluntary", ECategory.Status, EUserlevel.Operator, "AG.LIVE: freiwillige Betriebsdaten");
                vbAgLiveMachineActivated = DataSet.Add<bool>(this, "vbAgLiveMachineActivated", ECategory.Status, EUserlevel.Operator, "AG.LIVE: Maschine aktiviert");
                // A CriticalError placed among the later additions. It receives the next free Id
                // at that point, not one next to the first CriticalError group.
                vbCErrMachineType = DataSet.Add<bool>(this, "vbCErrMachineType", ECategory.CriticalError, EUserlevel.Operator, "Maschinentyp ungültig");
                vbErrCommTestEquipement = DataSet.Add<bool>(this, "vbErrCommTestEquipement", ECategory.Error, EUserlevel.Operator, "Kommunikation mit Prüfgerät gestört");
                vbErrToolLenTooShortTake = DataSet.Add<bool>(this, "vbErrToolLenTooShortTake", ECategory.Error, EUserlevel.Operator, "Werkzeug zu kurz (Aufnehmen)");
                vbErrToolLenTooLongTake = DataSet.Add<bool>(this, "vbErrToolLenTooLongTake", ECategory.Error, EUserlevel.Operator, "Werkzeug zu lang (Aufnehmen)");
                vbInfDemoMode = DataSet.Add<bool>(this, "vbInfDemoMode", ECategory.Info, EUserlevel.Operator, "Demo-Modus");
                vbInfDisplayAttention = DataSet.Add<bool>(this, "vbInfDisplayAttention", ECategory.Info, EUserlevel.Operator, "Bitte Anzeige beachten");
                vbInfPrgStopNcM71 = DataSet.Add<bool>(this, "vbInfPrgStopNcM71", ECategory.Info, EUserlevel.Operator, "Programmhalt (M71)");
                vbInfPrgStopNcM72 = DataSet.Add<bool>(this, "vbInfPrgStopNcM72", ECategory.Info, EUserlevel.Operator, "Programmhalt (M72)");
                vbInfProcessDry = DataSet.Add<bool>(this, "vbInfProcessDry", ECategory.Info, EUserlevel.Operator, "Trockenbearbeitung");
                vbInfProcessWet = DataSet.Add<bool>(this, "vbInfProcessWet", ECategory.Info, EUserlevel.Operator, "Nassbearbeitung");
                vbInfSplWarmup = DataSet.Add<bool>(this, "vbInfSplWarmup", ECategory.Info, EUserlevel.Operator, "Spindel-Warmlauf");
                vbStatActiveBlankChange = DataSet.Add<bool>(this, "vbStatActiveBlankChange", ECategory.Status, EUserlevel.Operator, "Rohlingwechsel läuft");
                vbStatActiveCal = DataSet.Add<bool>(this, "vbStatActiveCal", ECategory.Status, EUserlevel.Operator, "Kalibrierung läuft");
                vbStatActiveSrvCtrlNoPrompt = DataSet.Add<bool>(this, "vbStatActiveSrvCtrlNoPrompt", ECategory.Status, EUserlevel.Operator, "Servicesteuerung ohne Rückfrage");
                vbStatHmiPrgDelete = DataSet.Add<bool>(this, "vbStatHmiPrgDelete", ECategory.Status, EUserlevel.Operator, "Programm löschen");
                vbStatManTestActive = DataSet.Add<bool>(this, "vbStatManTestActive", ECategory.Status, EUserlevel.Operator, "Achstest läuft");
                vbStatPrgStopped = DataSet.Add<bool>(this, "vbStatPrgStopped", ECategory.Status, EUserlevel.Operator, "Programm angehalten");
                vbStatRunBlankChange = DataSet.Add<bool>(this, "vbStatRunBlankChange", ECategory.Status, EUserlevel.Operator, "Rohlingwechsel aktiv");
                vbStatRunSmcSetup = DataSet.Add<bool>(this, "vbStatRunSmcSetup", ECategory.Status, EUserlevel.Operator, "Motor-Einrichtung aktiv");
                vbStatWaitServiceConfirmation = DataSet.Add<bool>(this, "vbStatWaitServiceConfirmation", ECategory.Status, EUserlevel.Operator, "Warten auf Service-Bestätigung");
                // Three Stop values registered late, so their Ids follow those of most Error and
                // Warning values.
                vbStpHmiFwUpdateActive = DataSet.Add<bool>(this, "vbStpHmiFwUpdateActive", ECategory.Stop, EUserlevel.Operator, "Firmware-Aktualisierung Bedienteil");
                vbStpSmcFwUpdateActive = DataSet.Add<bool>(this, "vbStpSmcFwUpdateActive", ECategory.Stop, EUserlevel.Operator, "Firmware-Aktualisierung Motorsteuerung");
                vbStpSplFwUpdateActive = DataSet.Add<bool>(this, "vbStpSplFwUpdateActive", ECategory.Stop, EUserlevel.Operator, "Firmware-Aktualisierung Spindel");
                vbWarBlankChangeStopped = DataSet.Add<bool>(this, "vbWarBlankChangeStopped", ECategory.Warning, EUserlevel.Operator, "Rohlingwechsel abgebrochen");
                vbWlanNetUpdated = DataSet.Add<bool>(this, "vbWlanNetUpdated", ECategory.Status, EUserlevel.Operator, "WLAN-Netzliste aktualisiert");
                vnAgLiveJobCntNotActivated = DataSet.Add<ushort>(this, "vnAgLiveJobCntNotActivated", ECategory.Process, EUserlevel.Operator, "AG.LIVE: Aufträge ohne Aktivierung");
                vnAgLiveStatus = DataSet.Add<byte>(this, "vnAgLiveStatus", ECategory.Process, EUserlevel.Operator, "AG.LIVE: Status");
                vnBlank = DataSet.Add<ushort>(this, "vnBlank", ECategory.Process, EUserlevel.Operator, "Rohling");
                vnCalDeltaY = DataSet.Add<short>(this, "vnCalDeltaY", ECategory.Process, EUserlevel.Operator, "Kalibrierung Delta Y");
                vnCalState = DataSet.Add<byte>(this, "vnCalState", ECategory.Process, EUserlevel.Operator, "Kalibrierung Zustand");
                vnCalTiltA = DataSet.Add<short>(this, "vnCalTiltA", ECategory.Process, EUserlevel.Operator, "Kalibrierung Neigung A");
                vnHwId = DataSet.Add<ushort>(this, "vnHwId", ECategory.Process, EUserlevel.Operator, "Hardware");
                vnHwVer = DataSet.Add<byte>(this, "vnHwVer", ECategory.Process, EUserlevel.Operator, "Hardware-Version");
                vnKhlP = DataSet.Add<byte>(this, "vnKhlP", ECategory.Process, EUserlevel.Operator, "Kühlung Leistung");
                // Add<ulong> matches the ulong field. Both address values use this type.
                vnMacAddress = DataSet.Add<ulong>(this, "vnMacAddress", ECategory.Process, EUserlevel.Operator, "MAC-Adresse");
                vnMessageTool1 = DataSet.Add<byte>(this, "vnMessageTool1", ECategory.Process, EUserlevel.Operator, "Meldung Werkzeug 1");
                vnMessageTool2 = DataSet.Add<byte>(this, "vnMessageTool2", ECategory.Process, EUserlevel.Operator, "Meldung Werkzeug 2");
                vnSplController = DataSet.Add<byte>(this, "vnSplController", ECategory.Process, EUserlevel.Operator, "Spindel-Controller");
                vnSplHwId = DataSet.Add<ushort>(this, "vnSplHwId", ECategory.Process, EUserlevel.Operator, "Hardware Spindel-Controller");
                vnSplHwVer = DataSet.Add<byte>(this, "vnSplHwVer", ECategory.Process, EUserlevel.Operator, "Hardware-Version Spindel-Controller");
                vnSplPAct = DataSet.Add<ushort>(this, "vnSplPAct", ECategory.Process, EUserlevel.Operator, "Spindel Leistung aktuell");
                vnSplPAvg = DataSet.Add<ushort>(this, "vnSplPAvg", ECategory.Process, EUserlevel.Operator, "Spindel Leistung Mittelwert");
                vnSplPMax = DataSet.Add<ushort>(this, "vnSplPMax", ECategory.Process, EUserlevel.Operator, "Spindel Leistung Maximum");
                vnSplSwId = DataSet.Add<ushort>(this, "vnSplSwId", ECategory.Process, EUserlevel.Operator, "Software Spindel-Controller");
                vnSplSwVer = DataSet.Add<byte>(this, "vnSplSwVer", ECategory.Process, EUserlevel.Operator, "Software-Version Spindel-Controller");
                vnToolLenError = DataSet.Add<int>(this, "vnToolLenError", ECategory.Process, EUserlevel.Operator, "Fehler Werkzeuglänge");
                vnWlanMacAddress = DataSet.Add<ulong>(this, "vnWlanMacAddress", ECategory.Process, EUserlevel.Operator, "WLAN MAC-Adresse");
                vnWlanNetEncryption = DataSet.Add<byte>(this, "vnWlanNetEncryption", ECategory.Process, EUserlevel.Operator, "WLAN-Netz Verschlüsselung");
                vnWlanNetId = DataSet.Add<byte>(this, "vnWlanNetId", ECategory.Process, EUserlevel.Operator, "WLAN-Netz Nummer");
                vnWlanNetSignalStrength = DataSet.Add<byte>(this, "vnWlanNetSignalStrength", ECategory.Process, EUserlevel.Operator, "WLAN-Netz Signalstärke");
                vnWlanNetStatus = DataSet.Add<byte>(this, "vnWlanNetStatus", ECategory.Process, EUserlevel.Operator, "WLAN Status");
                // The array has to be allocated here before the loop can store its elements,
                // because nothing else creates it.
                avnWlanNetName = new TclValue<ulong>[8];
                // The loop runs for the array's length of 8. It registers one value per element
                // under the name "avnWlanNetName[" + i + "]", for example "avnWlanNetName[0]", and
                // all elements share the same display text.
                for (int i = 0; i < avnWlanNetName.Length; i++)
                {
                    // Four UTF-16 characters per value, the first in the lowest bits.
                    avnWlanNetName[i] = DataSet.Add<ulong>(this, "avnWlanNetName[" + i + "]", ECategory.Process, EUserlevel.Operator, "WLAN-Netzname");
                }
                // µm (linear axes) or 1/1000 degree (rotative axes), as ModeRef shows it
                avnRefToU0 = DataSet.AddAxes<int>(this, "avnRefToU0", ECategory.Process, EUserlevel.Operator, "Referenz zu U0");
                // The controller reports its messages by Id: every message value gets its own, 1, 2, ...
                // in registration order.
                ushort nMessageId = 0;
                // Walks every entry registered so far by its position, using GetCount and the
                // indexer. Nothing is added inside the loop, so the count does not change while it
                // runs.
                for (int i = 0; i < GetCount(); i++)
                {
                    // Compares the enum values numerically, so each category whose underlying
                    // value lies from CriticalError to Info inclusive counts as a message.
                    // Categories outside that range keep whatever Id they already had.
                    if (this[i].Category >= ECategory.CriticalError && this[i].Category <= ECategory.Info)
                    {
                        // Ids follow registration order. If the first three matching entries are
                        // at positions 24, 25 and 26, they get 1, 2 and 3, and inserting a message
                        // value earlier would shift every later Id by one.
                        this[i].Id = ++nMessageId;
                    }
                }
                // Set only after the Id loop, so an exception inside that loop also leads to the
                // dispose below.
                initialized = true;
            }
            finally
            {
                // True only when the try block was left early by an exception. A normal completion
                // skips the dispose.
                if (!initialized)
                {
                    // The call through base runs the base class's Dispose(bool) directly, not an
                    // override in a derived type. The exception then continues to the caller.
                    base.Dispose(true);
                }
            }
        }

        #endregion
    }
}
