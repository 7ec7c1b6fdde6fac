/*
 * Drives one I/O node over CANopen with up to 64 digital inputs, 64 digital outputs, 8 analog
 * inputs, 8 analog outputs and 2 counters, each channel bound to a TclValue through the Assign
 * methods. Run advances a step machine: it waits for pre-operational, then as master scans the
 * module slots and pushes configuration over SDO through Init and GetInfo, starts the node, and
 * from then on calls UpdateIo on every pass. UpdateIo exchanges PDOs with the byte and int buffers
 * that form the process image. RdInputs and WrOutputs copy between that image and the assigned
 * values, so the image is the state the bus side and the value side share. WriteToFile and
 * ReadFromFile persist the channel assignments under keyed entries.
 */
namespace CYNETIX {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Assignments are held in fixed arrays indexed by channel number, with a parallel raw buffer
    /// per group; each m_nMaxChannel field holds the highest assigned index, or -1 when none, and
    /// bounds most scan loops.
    /// </summary>
    public class TclCanOpenNodeIoBeckhoff : TclCanOpenNode {
        public static int MAX_DI = 64;
        private static int MAX_DIBYTES = 8;
        public static int MAX_DO = 64;
        private static int MAX_DOBYTES = 8;
        public static int MAX_AI = 8;
        public static int MAX_AO = 8;
        public static int MAX_CI = 2;

        /// <summary>
        /// Run step: 0 waits for pre-operational, 1 configures (master only), 2 exchanges I/O while
        /// waiting for operational, 3 exchanges I/O.
        /// </summary>
        private int m_nStepRun;
        /// <summary>
        /// Init step, 0 to 4; any other value restarts it at 0, and Reset sets it back to 0.
        /// </summary>
        private int m_nStepInit;
        /// <summary>
        /// GetInfo sub-step: 0 sends the slot query, 1 polls for its reply.
        /// </summary>
        private int m_nStepGetInfo;
        private readonly TclTimer m_timerGetInfo;
        /// <summary>
        /// Slot queried by GetInfo; starts at 1 and advances once per answered query until a zero
        /// reply ends the scan.
        /// </summary>
        private int m_nGetInfoSlot;
        /// <summary>
        /// Next analog input and output index to receive slot data during the scan; these keep
        /// counting past MAX_AI and MAX_AO, but properties are stored only below those limits.
        /// </summary>
        private int m_nGetInfoPtrAi;
        private int m_nGetInfoPtrAo;
        /// <summary>
        /// Cleared when an input of the group is assigned or the node is reset, set again by
        /// UpdateIo when that group's PDO arrives; IsReady needs all four. The analog flag is split
        /// because inputs 0-3 and 4-7 arrive in separate PDOs.
        /// </summary>
        private bool m_bInputsValidDi;
        private bool m_bInputsValidAi0_3;
        private bool m_bInputsValidAi4_7;
        private bool m_bInputsValidCi;
        private TclValue<bool>[] m_aDi;
        /// <summary>
        /// Digital input image packed eight channels per byte: channel i is byte i/8, bit i%8.
        /// </summary>
        private byte[] m_anDi;
        private int m_nMaxChannelDi;
        private TclValue<bool>[] m_aDo;
        private byte[] m_anDo;
        /// <summary>
        /// Last digital output bytes sent, compared against m_anDo so a PDO goes out only on change
        /// or timer expiry.
        /// </summary>
        private byte[] m_anDoOld;
        private int m_nMaxChannelDo;
        /// <summary>
        /// Resend timer for digital outputs; when it reads zero the image is sent even if
        /// unchanged.
        /// </summary>
        private readonly TclTimer m_timerWrDo;
        private TclValue<int>[] m_aAi;
        private int[] m_anAi;
        private IoProperties[] m_aAiProperties;
        private int m_nMaxChannelAi;
        /// <summary>
        /// Analog input count found by the slot scan, which can exceed MAX_AI; Init writes one
        /// delta per discovered channel.
        /// </summary>
        private int m_nCountAi;
        private TclValue<int>[] m_aAo;
        private int[] m_anAo;
        private int[] m_anAoOld;
        private IoProperties[] m_aAoProperties;
        private int m_nMaxChannelAo;
        private int m_nCountAo;
        private readonly TclTimer m_timerWrAo;
        private TclValue<ushort>[] m_aCi;
        private ushort[] m_anCi;
        private int m_nMaxChannelCi;
        /// <summary>
        /// Filled by the Assign methods, emptied by UnAssignIo and returned by IoList and
        /// GetIoList.
        /// </summary>
        private readonly TclList<TclValueBase> m_listIo;

        public TclList<TclValueBase> IoList {
            get {
                return m_listIo;
            }
        }

        /// <summary>
        /// Valid flags start true so a node with no assigned inputs is ready once it is
        /// operational; the closing UnAssignIo sets every max channel to -1 and empties the list.
        /// </summary>
        public TclCanOpenNodeIoBeckhoff() {
            m_timerGetInfo = new TclTimer();
            m_timerWrDo = new TclTimer();
            m_timerWrAo = new TclTimer();
            m_listIo = new TclList<TclValueBase>();

            m_nStepRun = 0;
            m_nStepInit = 0;
            m_nStepGetInfo = 0;
            m_nGetInfoSlot = 1;
            m_nGetInfoPtrAi = 0;
            m_nGetInfoPtrAo = 0;
            m_nCountAi = 0;
            m_nCountAo = 0;
            m_bInputsValidDi = true;
            m_bInputsValidAi0_3 = true;
            m_bInputsValidAi4_7 = true;
            m_bInputsValidCi = true;

            m_aDi = new TclValue<bool>[MAX_DI];
            m_anDi = new byte[MAX_DIBYTES];
            m_aDo = new TclValue<bool>[MAX_DO];
            m_anDo = new byte[MAX_DOBYTES];
            m_anDoOld = new byte[MAX_DOBYTES];

            m_aAi = new TclValue<int>[MAX_AI];
            m_anAi = new int[MAX_AI];
            m_aAiProperties = new IoProperties[MAX_AI];
            for (int i = 0; i < MAX_AI; i++) {
                m_aAiProperties[i] = new IoProperties();
            }

            m_aAo = new TclValue<int>[MAX_AO];
            m_anAo = new int[MAX_AO];
            m_anAoOld = new int[MAX_AO];
            m_aAoProperties = new IoProperties[MAX_AO];
            for (int i = 0; i < MAX_AO; i++) {
                m_aAoProperties[i] = new IoProperties();
            }

            m_aCi = new TclValue<ushort>[MAX_CI];
            m_anCi = new ushort[MAX_CI];

            UnAssignIo();
        }

        public override ushort GetDeviceId() {
            return 10001;
        }

        /// <summary>
        /// Clears every slot holding exactly this object; the object casts force a reference
        /// compare, so no overloaded equality runs. Only when something was cleared is the max
        /// channel recomputed as the highest remaining non-null index. Example: DI at 2 and 7,
        /// removing 7 leaves max 2, removing both leaves -1. Returns whether anything was cleared.
        /// </summary>
        private static bool UnAssignFrom<T>(T[] aValues, TclValueBase pValue, ref int nMaxChannel) where T : class {
            bool bFound = false;
            for (int i = 0; i < aValues.Length; i++) {
                if ((object)pValue == (object)aValues[i]) {
                    aValues[i] = null;
                    bFound = true;
                }
            }
            if (bFound) {
                nMaxChannel = -1;
                for (int i = 0; i < aValues.Length; i++) {
                    if (aValues[i] != null) {
                        nMaxChannel = i;
                    }
                }
            }
            return bFound;
        }

        public void UnAssignIo(TclValueBase pValue) {
            // The || chain stops at the first group that held the value, so later groups are not
            // searched; the list entry is removed only when a channel was cleared.
            bool bFound = UnAssignFrom(m_aDi, pValue, ref m_nMaxChannelDi)
                || UnAssignFrom(m_aDo, pValue, ref m_nMaxChannelDo)
                || UnAssignFrom(m_aAi, pValue, ref m_nMaxChannelAi)
                || UnAssignFrom(m_aAo, pValue, ref m_nMaxChannelAo)
                || UnAssignFrom(m_aCi, pValue, ref m_nMaxChannelCi);
            if (bFound) {
                m_listIo.Remove(pValue);
            }
        }

        /// <summary>
        /// Detaches every channel and empties the list; valid flags and process buffers are left as
        /// they are.
        /// </summary>
        public override void UnAssignIo() {
            for (int i = 0; i < MAX_DI; i++) {
                m_aDi[i] = null;
            }
            m_nMaxChannelDi = -1;
            for (int i = 0; i < MAX_DO; i++) {
                m_aDo[i] = null;
            }
            m_nMaxChannelDo = -1;
            for (int i = 0; i < MAX_AI; i++) {
                m_aAi[i] = null;
            }
            m_nMaxChannelAi = -1;
            for (int i = 0; i < MAX_AO; i++) {
                m_aAo[i] = null;
            }
            m_nMaxChannelAo = -1;
            for (int i = 0; i < MAX_CI; i++) {
                m_aCi[i] = null;
            }
            m_nMaxChannelCi = -1;
            m_listIo.Clear();
        }

        /// <summary>
        /// Replaces whatever value held the channel, tags the value with this node, raises the max
        /// channel if needed and marks digital input data invalid until the next DI PDO arrives. An
        /// out-of-range channel goes to the exception helper without touching any state.
        /// </summary>
        public void AssignDi(int nChannel, TclValue<bool> pValue) {
            if (nChannel >= 0 && nChannel < MAX_DI) {
                m_aDi[nChannel] = pValue;
                pValue.SetTag(this);
                if (nChannel > m_nMaxChannelDi) {
                    m_nMaxChannelDi = nChannel;
                }
                m_bInputsValidDi = false;
                m_listIo.Add(pValue);
            } else {
                TclException.ThrowArgumentOutOfRange("TclCanOpenNodeIoBeckhoff::AssignDi");
            }
        }

        /// <summary>
        /// Assigning an output leaves the valid flags untouched, so outputs never hold back
        /// IsReady.
        /// </summary>
        public void AssignDo(int nChannel, TclValue<bool> pValue) {
            if (nChannel >= 0 && nChannel < MAX_DO) {
                m_aDo[nChannel] = pValue;
                pValue.SetTag(this);
                if (nChannel > m_nMaxChannelDo) {
                    m_nMaxChannelDo = nChannel;
                }
                m_listIo.Add(pValue);
            } else {
                TclException.ThrowArgumentOutOfRange("TclCanOpenNodeIoBeckhoff::AssignDo");
            }
        }

        /// <summary>
        /// Stores the mode and transmit delta that Init later sends. Inputs 0-3 are always
        /// invalidated; 4-7 only once the max channel is 4 or more, because only then does UpdateIo
        /// read the second analog input PDO.
        /// </summary>
        public void AssignAi(int nChannel, TclValue<int> pValue, EAnalogIoMode eMode, ushort nTxDelta) {
            if (nChannel >= 0 && nChannel < MAX_AI) {
                m_aAi[nChannel] = pValue;
                pValue.SetTag(this);
                m_aAiProperties[nChannel].eMode = eMode;
                m_aAiProperties[nChannel].nTxDelta = nTxDelta;
                if (nChannel > m_nMaxChannelAi) {
                    m_nMaxChannelAi = nChannel;
                }
                m_bInputsValidAi0_3 = false;
                if (m_nMaxChannelAi >= 4) {
                    m_bInputsValidAi4_7 = false;
                }
                m_listIo.Add(pValue);
            } else {
                TclException.ThrowArgumentOutOfRange("TclCanOpenNodeIoBeckhoff::AssignAi");
            }
        }

        /// <summary>
        /// Picks a default transmit delta per mode: PM10V 2500, PT100 1, R5000 1, I4to20mA 10, any
        /// other mode 1000. Init passes the delta through ToFormatBeckhoff with the channel's mode,
        /// the same conversion used for output values.
        /// </summary>
        public void AssignAi(int nChannel, TclValue<int> pValue, EAnalogIoMode eMode) {
            ushort nTxDelta = 1000;
            switch (eMode) {
            case EAnalogIoMode.PM10V:
                nTxDelta = 2500;
                break;
            case EAnalogIoMode.PT100:
                nTxDelta = 1;
                break;
            case EAnalogIoMode.R5000:
                nTxDelta = 1;
                break;
            case EAnalogIoMode.I4to20mA:
                nTxDelta = 10;
                break;
            }
            AssignAi(nChannel, pValue, eMode, nTxDelta);
        }

        /// <summary>
        /// The mode is stored without checking here; Init accepts only PM10V for outputs.
        /// </summary>
        public void AssignAo(int nChannel, TclValue<int> pValue, EAnalogIoMode eMode) {
            if (nChannel >= 0 && nChannel < MAX_AO) {
                m_aAo[nChannel] = pValue;
                pValue.SetTag(this);
                m_aAoProperties[nChannel].eMode = eMode;
                if (nChannel > m_nMaxChannelAo) {
                    m_nMaxChannelAo = nChannel;
                }
                m_listIo.Add(pValue);
            } else {
                TclException.ThrowArgumentOutOfRange("TclCanOpenNodeIoBeckhoff::AssignAo");
            }
        }

        public void AssignCi(int nChannel, TclValue<ushort> pValue) {
            if (nChannel >= 0 && nChannel < MAX_CI) {
                m_aCi[nChannel] = pValue;
                pValue.SetTag(this);
                if (nChannel > m_nMaxChannelCi) {
                    m_nMaxChannelCi = nChannel;
                }
                m_bInputsValidCi = false;
                m_listIo.Add(pValue);
            } else {
                TclException.ThrowArgumentOutOfRange("TclCanOpenNodeIoBeckhoff::AssignCi");
            }
        }

        /// <summary>
        /// Counts come from the slot scan and are zero after a reset until GetInfo has run again.
        /// </summary>
        public int GetCountAi() {
            return m_nCountAi;
        }

        public int GetCountAo() {
            return m_nCountAo;
        }

        /// <summary>
        /// Highest assigned channel of the group, or -1 when the group is empty.
        /// </summary>
        public int GetMaxUsedDi() {
            return m_nMaxChannelDi;
        }

        public int GetMaxUsedDo() {
            return m_nMaxChannelDo;
        }

        public int GetMaxUsedAi() {
            return m_nMaxChannelAi;
        }

        public int GetMaxUsedAo() {
            return m_nMaxChannelAo;
        }

        public int GetMaxUsedCi() {
            return m_nMaxChannelCi;
        }

        /// <summary>
        /// Mode from the last AssignAi on the channel, or Undefined if it was never assigned.
        /// </summary>
        public EAnalogIoMode GetModeAi(int nChannel) {
            if (nChannel >= 0 && nChannel < MAX_AI) {
                return m_aAiProperties[nChannel].eMode;
            }
            TclException.ThrowArgumentOutOfRange("TclCanOpenNodeIoBeckhoff::GetModeAi");
            return EAnalogIoMode.Undefined;
        }

        public EAnalogIoMode GetModeAo(int nChannel) {
            if (nChannel >= 0 && nChannel < MAX_AO) {
                return m_aAoProperties[nChannel].eMode;
            }
            TclException.ThrowArgumentOutOfRange("TclCanOpenNodeIoBeckhoff::GetModeAo");
            return EAnalogIoMode.Undefined;
        }

        /// <summary>
        /// True only when the node is operational and every input group whose flag was cleared by
        /// an assignment or reset has since received its PDO.
        /// </summary>
        public override bool IsReady() {
            return m_bOperational && m_bInputsValidDi && m_bInputsValidAi0_3 && m_bInputsValidAi4_7 && m_bInputsValidCi;
        }

        /// <summary>
        /// Copies the input image into the assigned values, bounded by each group's max channel.
        /// Example: DI channel 13 reads byte 1, bit 5. Counters are scanned over their full range
        /// of two.
        /// </summary>
        public override void RdInputs(TclValueBase pInput) {
            for (int i = 0; i <= m_nMaxChannelDi; i++) {
                if (m_aDi[i] != null) {
                    int nByte = i / 8;
                    int nBit = i - nByte * 8;
                    m_aDi[i].SetValue((m_anDi[nByte] & (1 << nBit)) != 0);
                }
            }
            for (int i = 0; i <= m_nMaxChannelAi; i++) {
                if (m_aAi[i] != null) {
                    m_aAi[i].SetValue(m_anAi[i]);
                }
            }
            for (int i = 0; i < MAX_CI; i++) {
                if (m_aCi[i] != null) {
                    m_aCi[i].SetValue(m_anCi[i]);
                }
            }
        }

        public override void RdInputs() {
            RdInputs((TclValueBase)null);
        }

        /// <summary>
        /// As master, copies assigned output values into the image that UpdateIo sends; otherwise
        /// copies the image, filled from the master's PDOs, back into the values so they mirror the
        /// bus.
        /// </summary>
        public override void WrOutputs(TclValueBase pOutput) {
            for (int i = 0; i <= m_nMaxChannelDo; i++) {
                if (m_aDo[i] != null) {
                    int nByte = i / 8;
                    int nBit = i - nByte * 8;
                    if (m_bMaster) {
                        if (m_aDo[i].GetValue()) {
                            // Only this channel's bit is set or cleared, so the other channels in
                            // the byte keep their state.
                            m_anDo[nByte] |= (byte)(1 << nBit);
                        } else {
                            m_anDo[nByte] &= (byte)~(1 << nBit);
                        }
                    } else {
                        m_aDo[i].SetValue((m_anDo[nByte] & (1 << nBit)) != 0);
                    }
                }
            }
            for (int i = 0; i <= m_nMaxChannelAo; i++) {
                if (m_aAo[i] != null) {
                    if (m_bMaster) {
                        m_anAo[i] = m_aAo[i].GetValue();
                    } else {
                        m_aAo[i].SetValue(m_anAo[i]);
                    }
                }
            }
        }

        public override void WrOutputs() {
            WrOutputs((TclValueBase)null);
        }

        /// <summary>
        /// Restarts both step machines and the slot scan, zeroes the output images and their
        /// last-sent copies so the next UpdateIo compares against zero, and invalidates only the
        /// input groups that have channels; empty groups stay valid so they cannot block IsReady.
        /// </summary>
        public override void Reset(bool bHardware) {
            base.Reset(bHardware);
            m_nStepRun = 0;
            m_nStepInit = 0;
            m_nStepGetInfo = 0;
            m_nGetInfoSlot = 1;
            m_nGetInfoPtrAi = 0;
            m_nGetInfoPtrAo = 0;
            m_nCountAi = 0;
            m_nCountAo = 0;
            for (int i = 0; i < MAX_DOBYTES; i++) {
                m_anDo[i] = 0;
                m_anDoOld[i] = 0;
            }
            for (int i = 0; i < MAX_AO; i++) {
                m_anAo[i] = 0;
                m_anAoOld[i] = 0;
            }
            if (m_nMaxChannelDi >= 0) {
                m_bInputsValidDi = false;
            }
            if (m_nMaxChannelAi >= 0) {
                m_bInputsValidAi0_3 = false;
            }
            if (m_nMaxChannelAi >= 4) {
                m_bInputsValidAi4_7 = false;
            }
            if (m_nMaxChannelCi >= 0) {
                m_bInputsValidCi = false;
            }
        }

        /// <summary>
        /// Scans module slots one SDO round-trip at a time and returns true when a slot answers
        /// zero. The reply's low 16 bits give a type (value/1000) and a channel count (value%10);
        /// type 3 adds analog inputs, type 4 analog outputs, any other type only advances the slot.
        /// Example: reply 3104 is type 3 with 4 channels, so the next four analog input indices get
        /// this slot and slot channels 0-3.
        /// </summary>
        private bool GetInfo() {
            uint nInfo = 0;
            if (m_nStepGetInfo == 0) {
                // The slot is ORed with 0x900 and shifted into the upper 16 bits; slot 1 gives
                // 0x09010000.
                WrSdo((ushort)0x4500, (byte)0, (uint)((m_nGetInfoSlot | 0x900) << 16), 0);
                m_nStepGetInfo++;
            } else if (m_nStepGetInfo == 1 && RdSdo(0x4500, 0, ref nInfo)) {
                nInfo &= 0xFFFF;
                if (nInfo == 0) {
                    return true;
                }
                uint nType = nInfo / 1000;
                uint nChannels = nInfo % 10;
                if (nType == 3) {
                    m_nCountAi += (int)nChannels;
                    for (uint i = 0; i < nChannels; i++) {
                        // Indices at or past MAX_AI are counted but have no properties to store
                        // into.
                        if (m_nGetInfoPtrAi < MAX_AI) {
                            m_aAiProperties[m_nGetInfoPtrAi].nSlot = m_nGetInfoSlot;
                            m_aAiProperties[m_nGetInfoPtrAi].nSlotChannel = (int)i;
                        }
                        m_nGetInfoPtrAi++;
                    }
                } else if (nType == 4) {
                    m_nCountAo += (int)nChannels;
                    for (uint i = 0; i < nChannels; i++) {
                        if (m_nGetInfoPtrAo < MAX_AO) {
                            m_aAoProperties[m_nGetInfoPtrAo].nSlot = m_nGetInfoSlot;
                            m_aAoProperties[m_nGetInfoPtrAo].nSlotChannel = (int)i;
                        }
                        m_nGetInfoPtrAo++;
                    }
                }
                m_nGetInfoSlot++;
                m_nStepGetInfo = 0;
            }
            return false;
        }

        /// <summary>
        /// Runs one configuration step per call, and only when the transmit buffer is empty, so
        /// each step's SDO burst is queued after the previous one has drained. Returns true only in
        /// step 4. The slot scan must finish first, because steps 2 and 3 address each channel by
        /// the slot and slot channel that GetInfo recorded.
        /// </summary>
        private bool Init() {
            if (!IsTxBufferEmpty()) {
                return false;
            }
            bool bDone = false;
            switch (m_nStepInit) {
            case 0:
                if (GetInfo()) {
                    m_nStepInit++;
                }
                break;
            case 1:
                // Only set up when a counter channel is used (max channel >= 0).
                if (m_nMaxChannelCi >= 0) {
                    // The first subindex is written with the top bit set at the start and without
                    // it at the end, and the mapping count is zeroed before the two entries and
                    // set to 2 after them, so the mapping changes only inside that bracket. The
                    // node address is ORed in; address 5 gives 0x485 in the final write.
                    WrSdo((ushort)0x1803, (byte)1, m_nAddress | 0x80000480u, 0);
                    WrSdo((ushort)0x1A03, (byte)0, 0u, 0);
                    WrSdo((ushort)0x1A03, (byte)1, 0x26000118u, 0);
                    WrSdo((ushort)0x1A03, (byte)2, 0x26000218u, 0);
                    WrSdo((ushort)0x1A03, (byte)0, 2u, 0);
                    WrSdo((ushort)0x1803, (byte)1, m_nAddress | 0x480u, 0);
                    WrSdo((ushort)0x1803, (byte)2, 255u, 0);
                    WrSdo((ushort)0x1803, (byte)3, 500u, 0);
                }
                m_nStepInit++;
                break;
            case 2:
                if (m_nMaxChannelAi < 0) {
                    m_nStepInit = 3;
                } else {
                    // Each assigned input gets two writes to its slot: a fixed value, then one
                    // carrying the mode bits, both with the slot channel in the top byte (slot
                    // channel 2 gives 0x02000000). PM10V, PT100 and I4to20mA share the same mode
                    // bits, R5000 adds more, and any other mode goes to the exception helper.
                    for (int i = 0; i <= m_nMaxChannelAi; i++) {
                        if (m_aAi[i] == null) {
                            continue;
                        }
                        IoProperties props = m_aAiProperties[i];
                        byte nSlot = (byte)props.nSlot;
                        uint nChannelBits = (uint)(props.nSlotChannel << 24);
                        WrSdo((ushort)0x4501, nSlot, nChannelBits | 0x801F1235u, 0);
                        uint nConfig = nChannelBits | 0x80200000u;
                        bool bSupported = true;
                        switch (props.eMode) {
                        case EAnalogIoMode.PM10V:
                            nConfig |= 0x106u;
                            break;
                        case EAnalogIoMode.PT100:
                            nConfig |= 0x106u;
                            break;
                        case EAnalogIoMode.R5000:
                            nConfig |= 0xE106u;
                            break;
                        case EAnalogIoMode.I4to20mA:
                            nConfig |= 0x106u;
                            break;
                        default:
                            bSupported = false;
                            break;
                        }
                        if (!bSupported) {
                            TclException.ThrowInvalidOperation("TclCanOpenNodeIoBeckhoff::Init (Unsupported Analog Input Mode)");
                            break;
                        }
                        WrSdo((ushort)0x4501, nSlot, nConfig, 0);
                    }
                    // Writes one delta per analog input channel the scan found, including
                    // unassigned ones, which get 1000. This index runs over the discovered count,
                    // not MAX_AI, so channels beyond MAX_AI also get 1000.
                    for (int i = 0; i < m_nCountAi; i++) {
                        uint nDelta;
                        if (i < MAX_AI && m_aAi[i] != null) {
                            IoProperties props = m_aAiProperties[i];
                            nDelta = (uint)ToFormatBeckhoff(props.nTxDelta, props.eMode);
                        } else {
                            nDelta = 1000u;
                        }
                        WrSdo((ushort)0x6426, (byte)(i + 1), nDelta, 0);
                    }
                    // These writes run once for the whole node after all the per-channel deltas.
                    WrSdo((ushort)0x6423, (byte)0, 1u, 0);
                    WrSdo((ushort)0x1801, (byte)2, 255u, 0);
                    WrSdo((ushort)0x1801, (byte)3, 100u, 0);
                    WrSdo((ushort)0x1802, (byte)2, 255u, 0);
                    WrSdo((ushort)0x1802, (byte)3, 100u, 0);
                    m_nStepInit++;
                }
                break;
            case 3:
                // With no analog outputs this step only moves on to 4.
                if (m_nMaxChannelAo < 0) {
                    m_nStepInit = 4;
                } else {
                    for (int i = 0; i <= m_nMaxChannelAo; i++) {
                        if (m_aAo[i] == null) {
                            continue;
                        }
                        IoProperties props = m_aAoProperties[i];
                        byte nSlot = (byte)props.nSlot;
                        uint nChannelBits = (uint)(props.nSlotChannel << 24);
                        // Same two-write pattern as the inputs, with PM10V the only accepted
                        // output mode.
                        WrSdo((ushort)0x4501, nSlot, nChannelBits | 0x801F1235u);
                        if (props.eMode != EAnalogIoMode.PM10V) {
                            TclException.ThrowInvalidOperation("TclCanOpenNodeIoBeckhoff::Init (Unsupported Analog Output Mode)");
                            break;
                        }
                        WrSdo((ushort)0x4501, nSlot, nChannelBits | 0x80200006u);
                    }
                    m_nStepInit++;
                }
                break;
            case 4:
                bDone = true;
                break;
            default:
                m_nStepInit = 0;
                break;
            }
            return bDone;
        }

        /// <summary>
        /// Converts a channel value to the module's signed 16-bit raw format. PM10V is clamped to
        /// ±1,000,000, scaled by 32767 above zero or 32768 at or below it, then truncated: 500000
        /// gives 16383, -1000000 gives -32768, delta 2500 gives 81. R5000 doubles, I4to20mA scales
        /// by 32767/16000 in integer math (delta 10 gives 20), and other modes pass through; those
        /// results are cast to short and wrap if out of range.
        /// </summary>
        private short ToFormatBeckhoff(int nValue, EAnalogIoMode eMode) {
            if (eMode == EAnalogIoMode.PM10V) {
                double dValue = nValue;
                if (dValue > 1e+06) {
                    dValue = 1e+06;
                } else if (dValue < -1e+06) {
                    dValue = -1e+06;
                }
                if (dValue > 0.0) {
                    dValue = dValue * 32767.0;
                } else {
                    dValue = dValue * 32768.0;
                }
                return (short)(int)(dValue / 1e+06);
            }
            if (eMode == EAnalogIoMode.R5000) {
                return (short)(nValue << 1);
            }
            if (eMode == EAnalogIoMode.I4to20mA) {
                return (short)(nValue * 32767 / 16000);
            }
            return (short)nValue;
        }

        /// <summary>
        /// Converts received raw values back to channel units. PM10V scales by 1,000,000/32767
        /// truncating toward zero, so 32767 gives 1000000 and 16383 gives 499984. R5000 halves,
        /// truncating. I4to20mA maps 0 to 4000 and 32767 to 20000; the product with 16000 fits in
        /// an int for any short.
        /// </summary>
        private int FromFormatBeckhoff(short nValue, EAnalogIoMode eMode) {
            if (eMode == EAnalogIoMode.PM10V) {
                return (int)(nValue * 1e+06 / 32767.0);
            }
            if (eMode == EAnalogIoMode.R5000) {
                return nValue / 2;
            }
            if (eMode == EAnalogIoMode.I4to20mA) {
                return nValue * 16000 / 32767 + 4000;
            }
            return nValue;
        }

        /// <summary>
        /// Exchanges the process image in a fixed order: reads DI, sends or mirrors DO, reads AI,
        /// sends or mirrors AO, reads counters. Each input group is read only when it has channels,
        /// and its valid flag is set only when RdPdo returns nonzero, so a missing PDO leaves the
        /// old data in place. The eight-byte buffer is shared scratch for the AI, AO and counter
        /// PDOs.
        /// </summary>
        private void UpdateIo() {
            byte[] anData = new byte[8];

            if (m_nMaxChannelDi >= 0 && RdPdo(1, m_anDi) != 0) {
                m_bInputsValidDi = true;
            }

            if (m_nMaxChannelDo >= 0) {
                if (m_bMaster) {
                    // Bytes cover channels 0 to max, rounded up: max channel 9 gives 10/8 = 1 plus
                    // 1 for the remainder, so 2 bytes.
                    int nBytes = (m_nMaxChannelDo + 1) / 8;
                    if ((m_nMaxChannelDo + 1) % 8 > 0) {
                        nBytes++;
                    }
                    bool bChanged = false;
                    for (int i = 0; i < nBytes; i++) {
                        if (m_anDo[i] != m_anDoOld[i]) {
                            m_anDoOld[i] = m_anDo[i];
                            bChanged = true;
                            // A change restarts the resend timer, so unchanged outputs repeat only
                            // after a full quiet period.
                            m_timerWrDo.SetTime(3000u);
                        }
                    }
                    // Timer expiry forces a send and rearms the timer.
                    if (m_timerWrDo.GetTime() == 0u) {
                        m_timerWrDo.SetTime(3000u);
                        bChanged = true;
                    }
                    if (bChanged) {
                        WrPdo(1, m_anDo, nBytes);
                    }
                } else {
                    // Not master: outputs come from the master's PDO instead of being sent.
                    RdPdoWrMaster(1, m_anDo);
                }
            }

            if (m_nMaxChannelAi >= 0) {
                if (RdPdo(2, anData) != 0) {
                    for (int i = 0; i < 4; i++) {
                        if (m_aAi[i] != null) {
                            int n = i * 2;
                            // Two bytes per channel, low byte first, read as a signed 16-bit value
                            // before mode conversion.
                            short nRaw = (short)(anData[n + 1] << 8 | anData[n]);
                            m_anAi[i] = FromFormatBeckhoff(nRaw, m_aAiProperties[i].eMode);
                        }
                    }
                    m_bInputsValidAi0_3 = true;
                }
                if (m_nMaxChannelAi >= 4 && RdPdo(3, anData) != 0) {
                    for (int i = 4; i < 8; i++) {
                        if (m_aAi[i] != null) {
                            int n = (i - 4) * 2;
                            short nRaw = (short)(anData[n + 1] << 8 | anData[n]);
                            m_anAi[i] = FromFormatBeckhoff(nRaw, m_aAiProperties[i].eMode);
                        }
                    }
                    m_bInputsValidAi4_7 = true;
                }
            }

            if (m_nMaxChannelAo >= 0) {
                if (m_bMaster) {
                    // Channels 0-3 are sent when any changed or the timer has run out, with
                    // unassigned channels sent as zero. The timer is tested here and for 4-7
                    // before it is rearmed below, so one expiry resends both groups.
                    if (m_anAo[0] != m_anAoOld[0] || m_anAo[1] != m_anAoOld[1] || m_anAo[2] != m_anAoOld[2] || m_anAo[3] != m_anAoOld[3] || m_timerWrAo.GetTime() == 0u) {
                        for (int i = 0; i < 4; i++) {
                            int n = i * 2;
                            if (m_aAo[i] != null) {
                                short nRaw = ToFormatBeckhoff(m_anAo[i], m_aAoProperties[i].eMode);
                                anData[n] = (byte)nRaw;
                                anData[n + 1] = (byte)(nRaw >> 8);
                            } else {
                                anData[n] = 0;
                                anData[n + 1] = 0;
                            }
                        }
                        WrPdo(2, anData, 8);
                    }
                    if (m_nMaxChannelAo >= 4) {
                        if (m_anAo[4] != m_anAoOld[4] || m_anAo[5] != m_anAoOld[5] || m_anAo[6] != m_anAoOld[6] || m_anAo[7] != m_anAoOld[7] || m_timerWrAo.GetTime() == 0u) {
                            for (int i = 4; i < 8; i++) {
                                int n = (i - 4) * 2;
                                if (m_aAo[i] != null) {
                                    short nRaw = ToFormatBeckhoff(m_anAo[i], m_aAoProperties[i].eMode);
                                    anData[n] = (byte)nRaw;
                                    anData[n + 1] = (byte)(nRaw >> 8);
                                } else {
                                    anData[n] = 0;
                                    anData[n + 1] = 0;
                                }
                            }
                            WrPdo(3, anData, 8);
                        }
                    }
                    if (m_timerWrAo.GetTime() == 0u) {
                        m_timerWrAo.SetTime(3000u);
                    }
                    // Last-sent copies are updated after both groups, so the next call compares
                    // against what was just handled.
                    for (int i = 0; i <= m_nMaxChannelAo; i++) {
                        m_anAoOld[i] = m_anAo[i];
                    }
                } else {
                    // Not master: decode the master's output PDOs into the image, zeroing
                    // unassigned channels.
                    if (RdPdoWrMaster(2, anData) != 0) {
                        for (int i = 0; i < 4; i++) {
                            if (m_aAo[i] != null) {
                                int n = i * 2;
                                short nRaw = (short)(anData[n + 1] << 8 | anData[n]);
                                m_anAo[i] = FromFormatBeckhoff(nRaw, m_aAoProperties[i].eMode);
                            } else {
                                m_anAo[i] = 0;
                            }
                        }
                    }
                    if (m_nMaxChannelAo >= 4 && RdPdoWrMaster(3, anData) != 0) {
                        for (int i = 4; i < 8; i++) {
                            if (m_aAo[i] != null) {
                                int n = (i - 4) * 2;
                                short nRaw = (short)(anData[n + 1] << 8 | anData[n]);
                                m_anAo[i] = FromFormatBeckhoff(nRaw, m_aAoProperties[i].eMode);
                            } else {
                                m_anAo[i] = 0;
                            }
                        }
                    }
                }
            }

            if (m_nMaxChannelCi >= 0 && RdPdo(4, anData) != 0) {
                if (m_aCi[0] != null) {
                    // Counter 0 is bytes 1-2 and counter 1 bytes 4-5, low byte first; bytes 0 and
                    // 3 are skipped.
                    m_anCi[0] = (ushort)(anData[2] << 8 | anData[1]);
                }
                if (m_aCi[1] != null) {
                    m_anCi[1] = (ushort)(anData[5] << 8 | anData[4]);
                }
                m_bInputsValidCi = true;
            }
        }

        /// <summary>
        /// Advances the node step machine after the base class call; nothing more happens while
        /// bRun is false. Step 1 calls WrStart only once Init has finished, so the node starts only
        /// after configuration, and a non-master skips configuration. Steps 2 and 3 both call
        /// UpdateIo, so I/O flows while waiting for operational.
        /// </summary>
        public override void Run(bool bRun) {
            base.Run(bRun);
            if (!bRun) {
                return;
            }
            switch (m_nStepRun) {
            case 0:
                if (m_bPreOperational) {
                    m_nStepRun = 1;
                }
                break;
            case 1:
                if (m_bMaster) {
                    if (Init()) {
                        WrStart();
                        m_nStepRun++;
                    }
                } else {
                    m_nStepRun = 2;
                }
                break;
            case 2:
                if (m_bOperational) {
                    m_nStepRun = 3;
                }
                UpdateIo();
                break;
            case 3:
                UpdateIo();
                break;
            default:
                m_nStepRun = 0;
                break;
            }
        }

        /// <summary>
        /// Same list as IoList.
        /// </summary>
        public TclList<TclValueBase> GetIoList() {
            return m_listIo;
        }

        /// <summary>
        /// Writes only assigned channels, each as Used, Name and Text under the prefix plus channel
        /// string, plus Mode as the enum's integer for analog channels; unassigned channels write
        /// nothing and read back as unused.
        /// </summary>
        public override void WriteToFile(TclFileHandle File, string strPrefix) {
            base.WriteToFile(File, strPrefix);
            TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();

            for (int i = 0; i < MAX_DI; i++) {
                if (m_aDi[i] != null) {
                    string strKey = strPrefix + GetChannelString("DI", i);
                    fileIo.Write<bool>(File, strKey + "Used", true);
                    fileIo.Write<string>(File, strKey + "Name", m_aDi[i].GetName());
                    fileIo.Write<string>(File, strKey + "Text", m_aDi[i].GetText());
                }
            }
            for (int i = 0; i < MAX_DO; i++) {
                if (m_aDo[i] != null) {
                    string strKey = strPrefix + GetChannelString("DO", i);
                    fileIo.Write<bool>(File, strKey + "Used", true);
                    fileIo.Write<string>(File, strKey + "Name", m_aDo[i].GetName());
                    fileIo.Write<string>(File, strKey + "Text", m_aDo[i].GetText());
                }
            }
            for (int i = 0; i < MAX_AI; i++) {
                if (m_aAi[i] != null) {
                    string strKey = strPrefix + GetChannelString("AI", i);
                    fileIo.Write<bool>(File, strKey + "Used", true);
                    fileIo.Write<string>(File, strKey + "Name", m_aAi[i].GetName());
                    fileIo.Write<string>(File, strKey + "Text", m_aAi[i].GetText());
                    fileIo.Write<int>(File, strKey + "Mode", (int)GetModeAi(i));
                }
            }
            for (int i = 0; i < MAX_AO; i++) {
                if (m_aAo[i] != null) {
                    string strKey = strPrefix + GetChannelString("AO", i);
                    fileIo.Write<bool>(File, strKey + "Used", true);
                    fileIo.Write<string>(File, strKey + "Name", m_aAo[i].GetName());
                    fileIo.Write<string>(File, strKey + "Text", m_aAo[i].GetText());
                    fileIo.Write<int>(File, strKey + "Mode", (int)GetModeAo(i));
                }
            }
            for (int i = 0; i < MAX_CI; i++) {
                if (m_aCi[i] != null) {
                    string strKey = strPrefix + GetChannelString("CI", i);
                    fileIo.Write<bool>(File, strKey + "Used", true);
                    fileIo.Write<string>(File, strKey + "Name", m_aCi[i].GetName());
                    fileIo.Write<string>(File, strKey + "Text", m_aCi[i].GetText());
                }
            }
        }

        /// <summary>
        /// Clears all assignments first, then builds a new value for each channel marked Used and
        /// assigns it through the Assign methods, so valid flags, max channels and the list change
        /// as with manual assignment. A missing Mode reads as 1, which is PM10V. The delta is not
        /// stored, so analog inputs get their mode's default.
        /// </summary>
        public override void ReadFromFile(TclFileHandle File, string strPrefix) {
            base.ReadFromFile(File, strPrefix);
            TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();
            UnAssignIo();

            string strDi = null;
            for (int i = 0; i < MAX_DI; i++) {
                string strKey = strPrefix + GetChannelString("DI", i);
                bool bUsed = false;
                fileIo.Read<bool>(File, strKey + "Used", ref bUsed, false);
                if (bUsed) {
                    // The constructor consumes the name before the same variable is reused for the
                    // text.
                    fileIo.Read<string>(File, strKey + "Name", ref strDi, "");
                    TclValue<bool> value = new TclValue<bool>(TclValueBase.ECategory.DigitalInput, strDi, false);
                    fileIo.Read<string>(File, strKey + "Text", ref strDi, "");
                    value.SetText(strDi);
                    AssignDi(i, value);
                }
            }

            string strDo = null;
            for (int i = 0; i < MAX_DO; i++) {
                string strKey = strPrefix + GetChannelString("DO", i);
                bool bUsed = false;
                fileIo.Read<bool>(File, strKey + "Used", ref bUsed, false);
                if (bUsed) {
                    fileIo.Read<string>(File, strKey + "Name", ref strDo, "");
                    TclValue<bool> value = new TclValue<bool>(TclValueBase.ECategory.DigitalOutput, strDo, false);
                    fileIo.Read<string>(File, strKey + "Text", ref strDo, "");
                    value.SetText(strDo);
                    AssignDo(i, value);
                }
            }

            string strAi = null;
            for (int i = 0; i < MAX_AI; i++) {
                string strKey = strPrefix + GetChannelString("AI", i);
                bool bUsed = false;
                fileIo.Read<bool>(File, strKey + "Used", ref bUsed, false);
                if (bUsed) {
                    fileIo.Read<string>(File, strKey + "Name", ref strAi, "");
                    TclValue<int> value = new TclValue<int>(TclValueBase.ECategory.AnalogInput, strAi, 0);
                    fileIo.Read<string>(File, strKey + "Text", ref strAi, "");
                    value.SetText(strAi);
                    int nMode = 0;
                    fileIo.Read<int>(File, strKey + "Mode", ref nMode, 1);
                    AssignAi(i, value, (EAnalogIoMode)nMode);
                }
            }

            string strAo = null;
            for (int i = 0; i < MAX_AO; i++) {
                string strKey = strPrefix + GetChannelString("AO", i);
                bool bUsed = false;
                fileIo.Read<bool>(File, strKey + "Used", ref bUsed, false);
                if (bUsed) {
                    fileIo.Read<string>(File, strKey + "Name", ref strAo, "");
                    TclValue<int> value = new TclValue<int>(TclValueBase.ECategory.AnalogOutput, strAo, 0);
                    fileIo.Read<string>(File, strKey + "Text", ref strAo, "");
                    value.SetText(strAo);
                    int nMode = 0;
                    fileIo.Read<int>(File, strKey + "Mode", ref nMode, 1);
                    AssignAo(i, value, (EAnalogIoMode)nMode);
                }
            }

            string strCi = null;
            for (int i = 0; i < MAX_CI; i++) {
                string strKey = strPrefix + GetChannelString("CI", i);
                bool bUsed = false;
                fileIo.Read<bool>(File, strKey + "Used", ref bUsed, false);
                if (bUsed) {
                    fileIo.Read<string>(File, strKey + "Name", ref strCi, "");
                    TclValue<ushort> value = new TclValue<ushort>(TclValueBase.ECategory.CounterInput, strCi, (ushort)0);
                    fileIo.Read<string>(File, strKey + "Text", ref strCi, "");
                    value.SetText(strCi);
                    AssignCi(i, value);
                }
            }
        }

        /// <summary>
        /// Per-channel analog settings: mode and delta come from the Assign methods, slot and slot
        /// channel from the GetInfo scan.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
        private sealed class IoProperties {
            public EAnalogIoMode eMode;
            public int nSlot;
            public int nSlotChannel;
            public ushort nTxDelta;

            public IoProperties() {
                this.eMode = EAnalogIoMode.Undefined;
                this.nSlot = 0;
                this.nSlotChannel = 0;
                this.nTxDelta = 0;
            }
        }

        /// <summary>
        /// WriteToFile stores these integers and ReadFromFile casts them back, so renumbering
        /// changes the meaning of saved files.
        /// </summary>
        public enum EAnalogIoMode : int {
            I4to20mA = 4,
            R5000 = 3,
            PT100 = 2,
            PM10V = 1,
            Undefined = 0
        }
    }
}
