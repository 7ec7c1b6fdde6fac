/*
 * Drives a linear motor as a CANopen node. Run steps a state machine that waits for
 * pre-operational state, runs the Init sequence, and then alternately reads two PDOs holding drive
 * status, state, error, warning and position. CheckErrorAndStatus maps these raw drive words onto
 * the class's own m_nStatus bits and onto errors and warnings. SetControl keeps the control word
 * and sends it as PDO 1 only when it changes. Execute either pulses the homing bit or sends a
 * motion job as PDOs 2 and 3, depending on Mode. Bit 128 of m_nStatus is a force flag: mode
 * changes, disabling and a finished Init set it, and a sent job clears it.
 */
namespace CYNETIX {
    public partial class TclCanOpenNodeDriveLinMot : TclCanOpenNode {
        /// <summary>
        /// Chooses what Execute does: Homing pulses the start-homing control bit, and Motion sends
        /// target position, velocity and ramps.
        /// </summary>
        public enum EMode : int {
            Homing = 2,
            Motion = 1
        }
        /// <summary>
        /// Control word bits. The code uses their literal values. The n-prefixed bits are set in
        /// the default word 54 (2+4+16+32), and Halt and QuickStop clear these bits, rather than
        /// set them, when activated.
        /// </summary>
        private static ushort CTRL_SWITCH_ON = 1;
        private static ushort CTRL_nDISABLE_VOLTAGE = 2;
        private static ushort CTRL_nQUICK_STOP = 4;
        private static ushort CTRL_ENABLE_OPERATION = 8;
        private static ushort CTRL_nABORT = 16;
        private static ushort CTRL_nHALT = 32;
        private static ushort CTRL_NEW_SETPOINT = 64;
        private static ushort CTRL_RESET_FAULT = 128;
        private static ushort CTRL_JOG_POS = 256;
        private static ushort CTRL_JOG_NEG = 512;
        private static ushort CTRL_RESERVED = 2048;
        private static ushort CTRL_START_HOMING = 2048;
        private static ushort CTRL_CLEARANCE_CHECK = 4096;
        private static ushort CTRL_GO_INIT_POS = 8192;
        private static ushort CTRL_LINEARIZING = 16384;
        private static ushort CTRL_PHASE_SEARCH = 32768;
        /// <summary>
        /// Bits of m_nStatus. Bits 0 to 2 record that Init finished and that each PDO has been
        /// received, and IsPrepared needs all three.
        /// </summary>
        private static ushort STAT_INITIALIZED = 1;
        private static ushort STAT_RCVDSTAT = 2;
        private static ushort STAT_RCVDPOS = 4;
        private static ushort STAT_REFSET = 8;
        private static ushort STAT_JOBACTIVE = 16;
        private static ushort STAT_MOTORRUN = 32;
        private static ushort STAT_ENABLED = 64;
        private static ushort STAT_FORCEEXECUTE = 128;
        private static ushort STAT_QUICKSTOP_ACTIVE = 256;
        /// <summary>
        /// Selector values for SetControl, each naming one control bit.
        /// </summary>
        private static ushort SCTRL_RESETERR = 0;
        private static ushort SCTRL_ENABLE = 1;
        private static ushort SCTRL_OPERATE = 2;
        private static ushort SCTRL_NEWSETPOINT = 3;
        private static ushort SCTRL_STARTHOMING = 4;
        private static ushort SCTRL_HALT = 5;
        private static ushort SCTRL_QUICKSTOP = 6;
        private static int MISC_DATA_SIZE = 10;
        /// <summary>
        /// Run step: 0 waits for pre-operational, 1 runs Init, 2 does a first status read, and
        /// after that 3 and 4 alternate.
        /// </summary>
        private int m_nStepRun;
        /// <summary>
        /// Init step. 255 marks the sequence complete.
        /// </summary>
        private int m_nStepInit;
        private readonly TclTimer m_timerInit;
        /// <summary>
        /// Limits the drive-error reset in Init step 4 to the first pass, so a later pass goes on
        /// even if the drive error persists.
        /// </summary>
        private bool m_bFirstInit;
        private int m_nTestVar1;
        private int m_nTestVar2;
        private int m_nTestVar3;
        /// <summary>
        /// Shared 8-byte buffer for every PDO read and write. Each call overwrites it.
        /// </summary>
        private byte[] m_anPdo;
        private double[] m_adMiscData;
        private ushort m_nStatus;
        private ushort m_nDrvStatus;
        private ushort m_nDrvState;
        private ushort m_nDrvErr;
        private ushort m_nDrvWar;
        private byte m_nCmdCnt;
        private TclCanOpenNodeDriveLinMot.EMode m_eMode;
        /// <summary>
        /// Last control word sent, used by SetControl to skip unchanged writes. Setting it to 0
        /// forces the next send.
        /// </summary>
        private ushort m_nControl;
        private ushort m_nControlOld;
        private int m_nPosition;
        private readonly TclDriveJob m_JobOld;
        private readonly TclDriveJob m_Job;
        /// <summary>
        /// While this timer runs, CheckErrorAndStatus leaves the reference, motor-run and
        /// job-active bits alone, so a new job's bits survive until the drive reports.
        /// </summary>
        private readonly TclTimer m_timerMotionActive;
        /// <summary>
        /// Armed with 3000 in Init step 0. CheckErrorAndStatus does nothing until it expires.
        /// </summary>
        private readonly TclTimer m_timerCheckErrorAndStatus;
        public TclCanOpenNodeDriveLinMot() {
            this.m_timerInit = new TclTimer();
            this.m_JobOld = new TclDriveJob();
            this.m_Job = new TclDriveJob();
            this.m_timerMotionActive = new TclTimer();
            this.m_timerCheckErrorAndStatus = new TclTimer();
            // If any assignment throws, flag stays false and the finally block disposes the base
            // before the exception leaves the constructor.
            bool flag = false;
            try {
                this.m_nStepRun = 0;
                this.m_nStepInit = 0;
                this.m_bFirstInit = true;
                this.m_anPdo = new byte[8];
                this.m_adMiscData = new double[10];
                this.m_nStatus = 0;
                this.m_nDrvStatus = 0;
                this.m_nDrvState = 0;
                this.m_nDrvErr = 0;
                this.m_nDrvWar = 0;
                this.m_eMode = TclCanOpenNodeDriveLinMot.EMode.Homing;
                // Sets the four n-prefixed bits (2, 4, 16, 32): none of voltage-disable, quick
                // stop, abort or halt is requested.
                this.m_nControl = 54;
                this.m_nControlOld = 0;
                this.m_nPosition = 0;
                this.m_nTimeTimeout = 5000U;
                this.m_nTimeNg = 1666U;
                flag = true;
            }
            finally {
                if (!flag) {
                    base.Dispose(true);
                }
            }
        }
        public TclCanOpenNodeDriveLinMot.EMode Mode {
            get {
                return this.m_eMode;
            }
            // A changed mode sets the force bit, so the next job is sent even if its position
            // matches the last one.
            set {
                if (value != this.m_eMode) {
                    this.m_eMode = value;
                    this.m_nStatus |= 128;
                }
            }
        }
        public int Position {
            get {
                return this.m_nPosition;
            }
        }
        public TclDriveJob Job {
            get {
                return this.m_Job;
            }
        }
        public byte CmdCnt {
            get {
                return this.m_nCmdCnt;
            }
            set {
                this.m_nCmdCnt = value;
            }
        }
        public double[] MiscData {
            get {
                return this.m_adMiscData;
            }
        }
        public override ushort GetDeviceId() {
            return 10003;
        }
        public ushort GetStatus() {
            return this.m_nStatus;
        }
        public int GetPosition() {
            return this.m_nPosition;
        }
        public TclDriveJob GetJobW() {
            return this.m_Job;
        }
        public byte GetCmdCnt() {
            return this.m_nCmdCnt;
        }
        public void SetCmdCnt(byte nCmdCnt) {
            this.m_nCmdCnt = nCmdCnt;
        }
        public ushort GetDrvStatus() {
            return this.m_nDrvStatus;
        }
        public ushort GetDrvState() {
            return this.m_nDrvState;
        }
        public ushort GetDrvErr() {
            return this.m_nDrvErr;
        }
        public ushort GetDrvWar() {
            return this.m_nDrvWar;
        }
        /// <summary>
        /// True once Init is done and both PDOs have been received (bits 0, 1, 2) while
        /// operational. Errors are not checked.
        /// </summary>
        public bool IsPrepared() {
            if (this.m_bOperational) {
                ushort nStatus = this.m_nStatus;
                if ((nStatus & 1) != 0 && (nStatus & 2) != 0 && (nStatus & 4) != 0)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Adds three conditions to IsPrepared: no error, no warning, and drive enabled (bit 64).
        /// In Motion mode bit 3 (reference set) is also required, so motion jobs are refused until
        /// it is set.
        /// </summary>
        public override bool IsReady() {
            if (this.m_bOperational && this.m_nError == 0U && this.m_nWarning == 0U) {
                ushort nStatus = this.m_nStatus;
                if ((nStatus & 1) != 0 && (nStatus & 2) != 0 && (nStatus & 4) != 0 && (nStatus & 64) != 0 && (int)this.m_nError == 0 && (int)this.m_nWarning == 0)
                    return this.m_eMode != TclCanOpenNodeDriveLinMot.EMode.Motion ? true : ((int)(nStatus >> 3) & 1) != 0;
            }
            return false;
        }
        public bool IsEnabled() {
            return ((int)this.m_nStatus >> 6 & 1) != 0;
        }
        public bool IsReferenceSet() {
            return this.IsPrepared() && ((int)this.m_nStatus >> 3 & 1) != 0;
        }
        public bool IsJobActive() {
            return this.IsPrepared() && ((int)this.m_nStatus >> 4 & 1) != 0;
        }
        public bool IsMotorRun() {
            return this.IsPrepared() && ((int)this.m_nStatus >> 5 & 1) != 0;
        }
        /// <summary>
        /// A drive error (error bit 1024, set in CheckErrorAndStatus) ends in a hardware reset.
        /// Errors with bit 32 or 256 first get a soft reset. Otherwise the reset-fault bit is set
        /// and then cleared, and each change sends PDO 1.
        /// </summary>
        public override void ClearError() {
            if (this.m_nError == 0U && this.m_nWarning == 0U)
                return;
            bool flag = false;
            if (((int)this.m_nError & 1024) != 0)
                flag = true;
            this.m_bWaitSdoResponse = false;
            this.m_bWaitNgResponse = false;
            if (((int)this.m_nError & 288) != 0)
                this.Reset(false);
            base.ClearWarning();
            this.m_nError = 0U;
            this.m_nWarning = 0U;
            if (flag)
                this.Reset(true);
            else {
                this.SetControl((ushort)0, true);
                this.SetControl((ushort)0, false);
            }
        }
        public override void ClearWarning() {
            this.ClearError();
        }
        public override bool GetChildPreResetObject(TclCanObject pCob) {
            return false;
        }
        /// <summary>
        /// Puts both state machines back to step 0 and clears the drive words, so Run repeats Init
        /// from scratch. The control word returns to 54, and m_nControlOld to 0, so the next
        /// control write is sent.
        /// </summary>
        public override void Reset(bool bHardware) {
            base.Reset(bHardware);
            this.m_nStepRun = 0;
            this.m_nStepInit = 0;
            this.m_nStatus = (ushort)0;
            this.m_nDrvStatus = (ushort)0;
            this.m_nDrvState = (ushort)0;
            this.m_nDrvErr = (ushort)0;
            this.m_nDrvWar = (ushort)0;
            this.m_nControl = (ushort)54;
            this.m_nControlOld = (ushort)0;
            this.m_nError = 0U;
            this.m_nWarning = 0U;
            this.m_JobOld.Reset();
        }
        /// <summary>
        /// Moves at most one step per call. It runs only when the transmit buffer is empty and the
        /// 50 timer has expired, so each step's frames go out before the next step. Returns true
        /// only on the call that completes the sequence.
        /// </summary>
        private bool Init() {
            if (!this.IsTxBufferEmpty() || this.m_timerInit.GetTime() != 0)
                return false;
            switch (this.m_nStepInit) {
                case 0:
                    this.m_bNgOnDevice = false;
                    this.m_bDoPdoRequest = false;
                    this.WrStart();
                    this.m_timerCheckErrorAndStatus.SetTime(3000U);
                    // 65529 clears bits 1 and 2, so both PDOs must be received again.
                    this.m_nStatus &= (ushort)65529;
                    ++this.m_nStepInit;
                    break;
                case 1:
                    if (this.RdPdo1())
                        ++this.m_nStepInit;
                    break;
                case 2:
                    if (this.RdPdo2())
                        ++this.m_nStepInit;
                    break;
                case 3:
                    // Any drive warning pulses the reset-fault bit. The first clear makes sure the
                    // set is a change and gets sent.
                    if ((int)this.m_nDrvWar != 0) {
                        this.SetControl((ushort)0, false);
                        this.SetControl((ushort)0, true);
                        this.SetControl((ushort)0, false);
                    }
                    ++this.m_nStepInit;
                    break;
                case 4:
                    if (this.m_bFirstInit) {
                        this.m_bFirstInit = false;
                        if ((int)this.m_nDrvErr != 0) {
                            // Reset puts m_nStepInit and m_nStepRun back to 0 and restarts the
                            // sequence. m_bFirstInit is already false, so the next pass goes past
                            // this step.
                            this.Reset(true);
                            break;
                        }
                    }
                    ++this.m_nStepInit;
                    break;
                case 5:
                    this.m_nDrvErr = (ushort)0;
                    this.m_nDrvWar = (ushort)0;
                    this.m_nStepInit = (int)byte.MaxValue;
                    break;
            }
            // The timer was zero on entry, so every call that gets past the first check re-arms
            // it.
            if (this.m_timerInit.GetTime() == 0)
                this.m_timerInit.SetTime(50U);
            if (this.m_nStepInit < (int)byte.MaxValue)
                return false;
            // Zeroing m_nControlOld forces the enable-operation write (bit 8) to be sent. The
            // force bit makes sure the first job after Init is sent.
            this.m_nControlOld = (ushort)0;
            this.m_nStatus |= (ushort)128;
            this.SetControl((ushort)2, true);
            return true;
        }
        public TclCanOpenNodeDriveLinMot.EMode GetMode() {
            return this.m_eMode;
        }
        /// <summary>
        /// Unlike the public overload, bForce sets the force bit even when the mode is unchanged.
        /// </summary>
        private void SetMode(TclCanOpenNodeDriveLinMot.EMode eMode, bool bForce) {
            if (eMode == this.m_eMode && !bForce)
                return;
            this.m_eMode = eMode;
            this.m_nStatus |= (ushort)128;
        }
        public void SetMode(TclCanOpenNodeDriveLinMot.EMode eMode) {
            if (eMode == this.m_eMode)
                return;
            this.m_eMode = eMode;
            this.m_nStatus |= (ushort)128;
        }
        /// <summary>
        /// Selectors 0 to 4 set their bit when bSet is true; 5 (halt) and 6 (quick stop) clear
        /// theirs. The word is then sent low byte first as 2-byte PDO 1, but only if it differs
        /// from the last word sent. Example: Init's enable-operation turns 54 into 62, which is
        /// sent as bytes 0x3E, 0x00.
        /// </summary>
        private void SetControl(ushort nControl, bool bSet) {
            switch (nControl) {
                case 0:
                    if (bSet) {
                        this.m_nControl |= (ushort)128;
                        break;
                    }
                    this.m_nControl &= (ushort)65407;
                    break;
                case 1:
                    if (bSet) {
                        this.m_nControl |= (ushort)1;
                        break;
                    }
                    this.m_nControl &= (ushort)63486;
                    break;
                case 2:
                    if (bSet) {
                        this.m_nControl |= (ushort)8;
                        break;
                    }
                    this.m_nControl &= (ushort)65527;
                    break;
                case 3:
                    if (bSet) {
                        this.m_nControl |= (ushort)64;
                        break;
                    }
                    this.m_nControl &= (ushort)65471;
                    break;
                case 4:
                    if (bSet) {
                        this.m_nControl |= (ushort)2048;
                        break;
                    }
                    this.m_nControl &= (ushort)63487;
                    break;
                case 5:
                    if (bSet) {
                        this.m_nControl &= (ushort)65503;
                        break;
                    }
                    this.m_nControl |= (ushort)32;
                    break;
                case 6:
                    if (bSet) {
                        this.m_nControl &= (ushort)65531;
                        break;
                    }
                    this.m_nControl |= (ushort)4;
                    break;
            }
            ushort nControl1 = this.m_nControl;
            if ((int)nControl1 == (int)this.m_nControlOld)
                return;
            this.m_anPdo[1] = (byte)((uint)nControl1 >> 8);
            this.m_anPdo[0] = (byte)this.m_nControl;
            this.WrPdo((byte)1, this.m_anPdo, 2);
            this.m_nControlOld = this.m_nControl;
        }
        /// <summary>
        /// Disabling sets the force bit, so the first job after re-enabling is sent even if
        /// unchanged.
        /// </summary>
        public void Enable(bool bEnable) {
            this.SetControl((ushort)1, bEnable);
            if (bEnable)
                return;
            this.m_nStatus |= (ushort)128;
        }
        public void QuickStop(bool bQuickStop) {
            this.SetControl((ushort)6, bQuickStop);
            if (bQuickStop) {
                // 65263 clears job-active (16) and quick-stop-active (256), and then 256 is set
                // again. The net effect is that job-active is cleared and quick stop is marked.
                this.m_nStatus = (ushort)((int)this.m_nStatus & 65263 | 256);
            } else {
                ushort nStatus = this.m_nStatus;
                // Releasing a quick stop while enabled turns the enable bit off and on again (two
                // PDO 1 writes) and sets the force bit, so the next job is sent again.
                if (((int)nStatus >> 6 & 1) != 0 && ((int)nStatus & 256) != 0) {
                    this.SetControl((ushort)1, false);
                    this.m_nStatus |= (ushort)128;
                    this.SetControl((ushort)1, true);
                }
                this.m_nStatus &= (ushort)65279;
            }
        }
        public void Halt(bool bHalt) {
            this.SetControl((ushort)5, bHalt);
        }
        /// <summary>
        /// Returns false without sending when IsReady fails. The force bit is read before dispatch
        /// and cleared after, so it affects only this job. m_JobOld records the job for the next
        /// comparison in both modes.
        /// </summary>
        public bool Execute(TclDriveJob pJob) {
            if (!this.IsReady()) {
                return false;
            }
            bool bForce = false;
            if (((int)this.m_nStatus & 128) != 0)
                bForce = true;
            switch (this.m_eMode) {
                case TclCanOpenNodeDriveLinMot.EMode.Homing:
                    this.ExecuteHoming(pJob);
                    break;
                case TclCanOpenNodeDriveLinMot.EMode.Motion:
                    this.ExecuteMotion(pJob, bForce);
                    break;
            }
            this.m_JobOld.CopyFrom(pJob);
            this.m_nStatus &= (ushort)65407;
            return true;
        }
        /// <summary>
        /// Clearing and then setting the start-homing bit gives an edge even if the bit was left
        /// set. 65511 clears reference and job-active, and job-active is then set again. The 1000
        /// timer stops CheckErrorAndStatus from re-deriving those bits meanwhile.
        /// </summary>
        private void ExecuteHoming(TclDriveJob pJob) {
            this.SetControl((ushort)4, false);
            this.SetControl((ushort)4, true);
            this.m_nStatus = (ushort)((int)this.m_nStatus & 65511 | 16);
            this.m_timerMotionActive.SetTime(1000U);
        }
        /// <summary>
        /// Sends only when the position changed or is forced, so a change of velocity or ramps
        /// alone is not sent.
        /// </summary>
        private void ExecuteMotion(TclDriveJob pJob, bool bForce) {
            if (pJob.GetPosition() == this.m_JobOld.GetPosition() && !bForce)
                return;
            // The counter wraps as a byte and only its low 4 bits are sent. Example: a counter of
            // 15 becomes 16 and sends 0.
            byte num1 = (byte)((int)this.m_nCmdCnt + 1);
            this.m_nCmdCnt = num1;
            this.m_anPdo[0] = (byte)((uint)num1 & 15U);
            this.m_anPdo[1] = (byte)9;
            // The position is divided by 100 and truncated to 16 bits, low byte first. Example:
            // 123456 gives 1234 = 0x04D2, sent as bytes 0xD2, 0x04. Velocity is divided by 1000,
            // and acceleration and deceleration by 100000, each truncated to ushort.
            short nPosition = (short)(pJob.GetPosition() / 100);
            this.m_anPdo[2] = (byte)nPosition;
            this.m_anPdo[3] = (byte)((int)nPosition >> 8);
            ushort num2 = (ushort)(pJob.GetVelocity() / 1000);
            this.m_anPdo[4] = (byte)num2;
            this.m_anPdo[5] = (byte)((uint)num2 >> 8);
            ushort num3 = (ushort)(pJob.GetAcc() / 100000U);
            this.m_anPdo[6] = (byte)num3;
            this.m_anPdo[7] = (byte)((uint)num3 >> 8);
            this.WrPdo((byte)2, this.m_anPdo, (byte)8);
            // The buffer is reused: bytes 0 and 1 keep the counter and 9 from PDO 2, bytes 2 and 3
            // now hold deceleration, and only the first 4 bytes go out as PDO 3.
            ushort num4 = (ushort)(pJob.GetDec() / 100000U);
            this.m_anPdo[2] = (byte)num4;
            this.m_anPdo[3] = (byte)((uint)num4 >> 8);
            this.WrPdo((byte)3, this.m_anPdo, (byte)4);
            // 48 sets job-active and motor-run at once. The 150 timer keeps them set until drive
            // status can update them.
            this.m_nStatus |= (ushort)48;
            this.m_timerMotionActive.SetTime(150U);
        }
        /// <summary>
        /// Same frame layout as ExecuteMotion, but written through pComDevice and allowed only in
        /// Motion mode. An unchanged, unforced position returns true without sending and without
        /// touching m_JobOld.
        /// </summary>
        public bool ExecuteMotionFast(TclDriveJob pJob, bool bForcePosition, TclComDevice pComDevice) {
            if (!this.IsReady()) {
                return false;
            }
            if (this.m_eMode != TclCanOpenNodeDriveLinMot.EMode.Motion) {
                TclLog.AddMessage("TclCanOpenNodeDriveLinMot::ExecuteMotionFast called in non-motion mode\n");
                return false;
            }
            int num = ((int)this.m_nStatus & 128) == 0 && !bForcePosition ? 0 : 1;
            int nPosition = (int)pJob.GetPosition();
            if (nPosition == this.m_JobOld.GetPosition() && num == 0)
                return true;
            byte num1 = (byte)((int)this.m_nCmdCnt + 1);
            this.m_nCmdCnt = num1;
            this.m_anPdo[0] = (byte)((uint)num1 & 15U);
            this.m_anPdo[1] = (byte)9;
            short num2 = (short)(nPosition / 100);
            this.m_anPdo[2] = (byte)num2;
            this.m_anPdo[3] = (byte)((int)num2 >> 8);
            ushort num3 = (ushort)(pJob.GetVelocity() / 1000);
            this.m_anPdo[4] = (byte)num3;
            this.m_anPdo[5] = (byte)((uint)num3 >> 8);
            ushort num4 = (ushort)(pJob.GetAcc() / 100000U);
            this.m_anPdo[6] = (byte)num4;
            this.m_anPdo[7] = (byte)((uint)num4 >> 8);
            this.WrPdoFast((byte)2, this.m_anPdo, (byte)8, pComDevice);
            ushort num5 = (ushort)(pJob.GetDec() / 100000U);
            this.m_anPdo[2] = (byte)num5;
            this.m_anPdo[3] = (byte)((uint)num5 >> 8);
            this.WrPdoFast((byte)3, this.m_anPdo, (byte)4, pComDevice);
            this.m_nStatus |= (ushort)48;
            this.m_timerMotionActive.SetTime(150U);
            this.m_JobOld.CopyFrom(pJob);
            this.m_nStatus &= (ushort)65407;
            return true;
        }
        /// <summary>
        /// Warnings and errors are mapped only when m_bCheckErrorAndWarning is set. The enabled bit
        /// always follows drive status bit 2.
        /// </summary>
        private void CheckErrorAndStatus() {
            if (this.m_timerCheckErrorAndStatus.GetTime() != 0)
                return;
            if (this.m_bCheckErrorAndWarning) {
                // Bit 7 of the drive warning word is removed in place before the tests, so it
                // never raises a warning here.
                this.m_nDrvWar &= (ushort)65407;
                if ((int)this.m_nDrvWar != 0)
                    this.SetWarning(1024U);
                if (((int)this.m_nDrvWar & 2) != 0)
                    this.SetWarning(65536U);
                if (((int)this.m_nDrvWar & 769) != 0)
                    this.SetWarning(262144U);
                if (((int)this.m_nDrvWar & 48) != 0)
                    this.SetError(524288U);
            }
            if (this.m_bCheckErrorAndWarning && (int)this.m_nDrvErr != 0)
                this.SetError(1024U);
            if (((int)this.m_nDrvStatus & 2) != 0)
                this.m_nStatus |= (ushort)64;
            else
                this.m_nStatus &= (ushort)65471;
            // Only after the motion timer expires: drive status 2048 clears the start-homing bit
            // and sets the reference bit, 8192 drives motor-run, and 1024 clears job-active.
            // Job-active is only ever cleared here.
            if (this.m_timerMotionActive.GetTime() == 0) {
                if (((int)this.m_nDrvStatus & 2048) != 0) {
                    this.SetControl((ushort)4, false);
                    this.m_nStatus |= (ushort)8;
                } else
                    this.m_nStatus &= (ushort)65527;
                ushort nDrvStatus = this.m_nDrvStatus;
                if (((int)nDrvStatus & 8192) != 0)
                    this.m_nStatus |= (ushort)32;
                else
                    this.m_nStatus &= (ushort)65503;
                if (((int)nDrvStatus & 1024) == 0)
                    return;
                this.m_nStatus &= (ushort)65519;
            }
        }
        /// <summary>
        /// Returns false and changes nothing when no PDO 1 data arrived. Otherwise it decodes four
        /// little-endian words, sets bit 2 and evaluates them.
        /// </summary>
        private bool RdPdo1() {
            if ((int)this.RdPdo((byte)1, this.m_anPdo) == 0)
                return false;
            byte[] anPdo = this.m_anPdo;
            this.m_nDrvStatus = (ushort)((int)anPdo[1] << 8 | (int)anPdo[0]);
            this.m_nDrvState = (ushort)((int)anPdo[3] << 8 | (int)anPdo[2]);
            this.m_nDrvErr = (ushort)((int)anPdo[5] << 8 | (int)anPdo[4]);
            this.m_nDrvWar = (ushort)((int)anPdo[7] << 8 | (int)anPdo[6]);
            this.m_nStatus |= (ushort)2;
            this.CheckErrorAndStatus();
            return true;
        }
        private bool RdPdo2() {
            if ((int)this.RdPdo((byte)2, this.m_anPdo) == 0)
                return false;
            byte[] anPdo = this.m_anPdo;
            // The short cast sign-extends the high byte. Example: bytes 0x38, 0xFF give -200,
            // which becomes -20000, the inverse of the /100 scaling used when sending.
            this.m_nPosition = ((short)(anPdo[3] << 8) | (int)anPdo[2]) * 100;
            this.m_nStatus |= (ushort)4;
            return true;
        }
        /// <summary>
        /// base.Run is called even when bRun is false; only the stepping is skipped.
        /// </summary>
        public override void Run(bool bRun) {
            base.Run(bRun);
            if (!bRun)
                return;
            switch (this.m_nStepRun) {
                case 0:
                    if (!this.m_bPreOperational)
                        break;
                    this.m_nStepRun = 1;
                    break;
                case 1:
                    if (!this.Init())
                        break;
                    this.m_nStatus |= (ushort)1;
                    ++this.m_nStepRun;
                    break;
                // Ends at 4 if already operational, else at 3. From then on, 3 reads PDO 1 and 4
                // reads PDO 2, so status is read every other call.
                case 2:
                    if (this.m_bOperational)
                        this.m_nStepRun = 3;
                    this.RdPdo1();
                    ++this.m_nStepRun;
                    break;
                case 3:
                    this.RdPdo1();
                    ++this.m_nStepRun;
                    break;
                case 4:
                    this.RdPdo2();
                    --this.m_nStepRun;
                    break;
                // Any unexpected step value restarts the machine at 0.
                default:
                    this.m_nStepRun = 0;
                    break;
            }
        }
        public int GetStepRun() {
            return this.m_nStepRun;
        }
        public int GetStepInit() {
            return this.m_nStepInit;
        }
        public int GetTestVar1() {
            return this.m_nTestVar1;
        }
        public int GetTestVar2() {
            return this.m_nTestVar2;
        }
        public int GetTestVar3() {
            return this.m_nTestVar3;
        }
        public double[] GetMiscData() {
            return this.m_adMiscData;
        }
        /// <summary>
        /// Saves Mode, the ten misc values and Job after the base data. ReadFromFile reads the same
        /// keys with the same prefixes.
        /// </summary>
        public override void WriteToFile(TclFileHandle File, string strPrefix) {
            base.WriteToFile(File, strPrefix);
            TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();
            fileIo.Write<int>(File, strPrefix + "Mode", (int)this.m_eMode);
            int index = 0;
            do {
                fileIo.Write<double>(File, strPrefix + this.GetMiscDataString(index), this.m_adMiscData[index]);
                ++index;
            }
            while (index < 10);
            this.m_Job.WriteToFile(File, strPrefix + "Job.");
        }
        public override void ReadFromFile(TclFileHandle File, string strPrefix) {
            base.ReadFromFile(File, strPrefix);
            TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();
            int num1 = 0;
            // A missing Mode reads as 2 (Homing). A value that differs from the current mode sets
            // the force bit.
            fileIo.Read<int>(File, strPrefix + "Mode", ref num1, 2);
            if (num1 != (int)this.m_eMode) {
                this.m_eMode = (TclCanOpenNodeDriveLinMot.EMode)num1;
                this.m_nStatus |= 128;
            }
            int index = 0;
            do {
                // Reads straight into the array elements. Missing entries become 0.0.
                fileIo.Read<double>(File, strPrefix + this.GetMiscDataString(index), ref this.m_adMiscData[index], 0.0);
                ++index;
            }
            while (index < 10);
            this.m_Job.ReadFromFile(File, strPrefix + "Job.");
        }
        /// <summary>
        /// With disposing false the call is only passed on. The true path has nothing of its own to
        /// release and calls the base in finally.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (!disposing) {
                base.Dispose(false);
                return;
            }
            try {
            }
            finally {
                base.Dispose(true);
            }
        }
    }
}
