using System;
using System.Reflection;
using CYNETIX;

namespace App.Machine.Control
{
    [DefaultMember("Item")]
    public partial class BasicTransferObject : TclTeamTransferObject
    {
        #region Variables, Konstruktoren, Standardmethoden

        /// <summary>
        /// Static, so one value is shared by every instance of this class and of anything deriving
        /// from it, rather than carried per object.
        /// </summary>
        public static byte TransferId;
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
        public TclValue<int>[] avnPosEnc;
        /// <summary>
        /// Held as short, unlike the int positions beside it. A difference outside -32768 to 32767
        /// cannot be stored in this field.
        /// </summary>
        public TclValue<short>[] avnPosDiff;
        public TclValue<int>[] avnPosRefDev;
        /// <summary>
        /// The elements are UInt16 and cannot be negative. The largest value is 65535.
        /// </summary>
        public TclValue<UInt16>[] avnToolS;
        public TclValue<bool>[] avbStatPosLimitP;
        public TclValue<bool>[] avbStatPosLimitN;
        public TclValue<bool>[] avbErrMoveTo;
        public TclValue<bool>[] avbErrPosDev;
        public TclValue<bool>[] avbErrPosDiff;
        public TclValue<bool>[] avbErrToolLenTooShortPark;
        public TclValue<bool>[] avbErrToolLenTooLongPark;
        public TclValue<bool>[] avbErrToolLenTooShortTake;
        public TclValue<bool>[] avbErrToolLenTooLongTake;
        public TclValue<bool>[] avbErrToolLenDeviation;
        public TclValue<bool>[] avbErrToolChkParkBefore;
        public TclValue<bool>[] avbErrToolChkParkAfter;
        public TclValue<bool>[] avbErrToolChkTake;
        public TclValue<bool>[] avbErrRef;
        public TclValue<bool>[] avbWarToolS;
        public TclValue<bool>[] avbWarSisterToolUsage;
        public TclValue<bool>[] avbWarMoveIncreasedCurrent;
        public TclValue<bool>[] avbErrTestCurrentMin;
        public TclValue<bool>[] avbErrTestCurrentMax;
        /// <summary>
        /// The tool length and its deviation use int, while the correction below uses short. A
        /// value copied between them has to fit the smaller range.
        /// </summary>
        public TclValue<int> vnToolLen;
        public TclValue<int> vnToolLenDev;
        public TclValue<short> vnToolLenCorr;
        /// <summary>
        /// The count is a signed short, so a negative count is representable.
        /// </summary>
        public TclValue<short> vnTlCnt;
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
        public TclValue<byte> vnExeTimeRunM;
        public TclValue<byte> vnExeTimeRunS;
        /// <summary>
        /// The year needs UInt16 because a full year number does not fit in a byte. Month, day,
        /// hour and minute fit in a byte each.
        /// </summary>
        public TclValue<UInt16> vnExeTimeEndYear;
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
        public TclValue<UInt16> vnMtncLastKhl;
        public TclValue<UInt16> vnMtncLastKhlClean;
        public TclValue<UInt16> vnHmKhl;
        public TclValue<byte> vnBlankHolder;
        public TclValue<byte> vnTool;
        public TclValue<byte> vnToolSet;
        /// <summary>
        /// Flags with the vbCErr prefix form their own group, separate from the vbErr flags below.
        /// Several names, such as General, FileNotFound and Undefined, occur in both groups.
        /// </summary>
        public TclValue<bool> vbCErrGeneral;
        public TclValue<bool> vbCErrFileNotFound;
        public TclValue<bool> vbCErrHwInit;
        public TclValue<bool> vbCErrSwException;
        public TclValue<bool> vbCErrParseFailed;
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
        public TclValue<bool> vbErrCanOverrun;
        public TclValue<bool> vbErrTimeoutRxSu;
        public TclValue<bool> vbErrTransferTimeoutRx;
        public TclValue<bool> vbErrTransferOverrunTx;
        public TclValue<bool> vbErrTransferOverrunRx;
        public TclValue<bool> vbErrTimeoutInit;
        public TclValue<bool> vbErrTransferTimeoutTx;
        public TclValue<bool> vbErrFuses;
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
        public TclValue<bool> vbStpInit;
        public TclValue<bool> vbStpNotAus;
        public TclValue<bool> vbStpSchutz;
        public TclValue<bool> vbStpMscRef;
        public TclValue<bool> vbStpPrgEnd;
        public TclValue<bool> vbStpMtnc;
        public TclValue<bool> vbInfMscRef;
        public TclValue<bool> vbInfRunPrg;
        public TclValue<bool> vbInfRunToolChange;
        public TclValue<bool> vbInfManMovePosPrg;
        public TclValue<bool> vbInfSrvCtrlMovePosPrg;
        public TclValue<bool> vbInfSrvCtrlMovePos;
        public TclValue<bool> vbInfSrvCtrlPosReached;
        public TclValue<bool> vbInfToolSetChanged;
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
        public TclValue<bool> vbStatTlFieldValid;
        public TclValue<bool> vbStatTlThdReached;
        public TclValue<UInt32> vnHourMeter;
        public TclValue<UInt32> vnPrgLineNbr;
        public TclValue<UInt32> vnPrgLineCnt;
        public TclValue<UInt32> vnPrgFileSize;
        public TclValue<UInt32> vnPrgDelayTime;
        public TclValue<bool> vbStatSplOn;
        public TclValue<bool> vbStatSplError;
        /// <summary>
        /// This drive status is held as a UInt16 number, not as a bool like the spindle flags
        /// beside it.
        /// </summary>
        public TclValue<UInt16> vnStatSplDrive;
        public TclValue<bool> vbErrJobBufOverrunMan;
        public TclValue<bool> vbErrJobBufOverrunPrg;
        public TclValue<bool> vbErrJobBufOverrunMotion;
        public TclValue<bool> vbErrJobBufOverrunToolChange;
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
        public TclValue<bool> vbDiS1eff;
        public TclValue<bool> vbDiS2eff;
        public TclValue<bool> vbErrToolNumber;
        public TclValue<bool> vbErrPrgToolNumber;
        public TclValue<bool> vbErrSplOnSpzOff;
        public TclValue<bool> vbErrSplN;
        public TclValue<bool> vbErrSplComm;
        public TclValue<bool> vbErrToolLenTooShort;
        public TclValue<bool> vbErrToolLenTooLong;
        public TclValue<bool> vbErrDl;
        public TclValue<bool> vbErrTlSensor;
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
        public TclValue<bool> vbCErrCfgPar;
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
        public TclValue<bool> vbErrSuReflux;
        public TclValue<bool> vbErrSuLeak;
        public TclValue<bool> vbErrLeak;
        public TclValue<bool> vbErrSuMotorController;
        public TclValue<bool> vbErrSuCoolantLevelSensor;
        public TclValue<bool> vbErrSuCoolantLevel;
        public TclValue<bool> vbErrSuNotConnected;
        public TclValue<bool> vbErrVsdOpen;
        public TclValue<bool> vbWarSuCoolantLevel;
        public TclValue<bool> vbWarZeroOverrideV;
        public TclValue<bool> vbWarS1AtStartupActive;
        public TclValue<bool> vbWarS2AtStartupActive;
        public TclValue<bool> vbErrVsdClosed;
        public TclValue<bool> vbInfKhlClean;
        public TclValue<bool> vbInfRemoteOverrideConnected;
        public TclValue<bool> vbInfVsdOpen;
        public TclValue<bool> vbInfVsdClosed;

        #endregion
    }
}
