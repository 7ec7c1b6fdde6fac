/*
 * Queues outgoing CANopen requests for one node and buffers the replies that come back, so callers
 * can poll for results. Write calls (SDO, PDO, NMT start/stop, SYNC) pass an RxTxEntry to
 * AddTxBuf, which puts it in m_qTx in master mode only. Received entries go through AddRxBuf into
 * an 8-slot ring, and RdSdo, RdPdo, RdPdoWrMaster and RdEmgcy take matching entries out of it. In
 * master mode, a read that finds nothing queues a new request each time its request timer runs
 * out. Reset empties both buffers and rearms the timeout; Run calls it when the node starts and
 * reports a receive timeout once the timeout timer has expired.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX;

public partial class TclCanOpenNode : TclIoDevice, IDisposable
{
    /// <summary>
    /// Returned by GetDeviceId for every instance and set once in the static constructor.
    /// </summary>
    public static ushort StaticDeviceId;

    /// <summary>
    /// Set to 1500 in the static constructor.
    /// </summary>
    private static uint MAX_SDO_RESPONSE_TIME;

    /// <summary>
    /// Master mode lets the node queue transmit entries and send repeat requests; in slave mode
    /// AddTxBuf refuses every entry.
    /// </summary>
    protected bool m_bMaster;
    protected bool m_bRun;
    protected bool m_bStartSent;
    protected bool m_bNgParamSent;
    protected bool m_bNgOnDevice;
    protected bool m_bWaitSdoResponse;
    protected bool m_bWaitNgResponse;
    protected bool m_bWaitBootUp;
    protected bool m_bPreOperational;
    protected bool m_bOperational;
    protected bool m_bResetHw;
    protected bool m_bResetCom;
    protected bool m_bDoPdoRequest;
    protected bool m_bGetChildPreResetObject;

    /// <summary>
    /// Object index and sub-index of the last SDO read request; RdSdo compares against them so that
    /// asking for another object restarts the request timer.
    /// </summary>
    private ushort m_nRdSdoIdxOld;

    private byte m_nRdSdoSubIdxOld;

    private static int RXBUFSIZE;

    /// <summary>
    /// Slot of the newest entry in m_aRxBuf; AddRxBuf moves it forward before writing, so the slot
    /// after it holds the oldest entry.
    /// </summary>
    private int m_nRxBufPtrI;

    /// <summary>
    /// Number of valid slots, from 0 to 8; kept in step with the bValid flags by AddRxBuf and
    /// GetRxBuf.
    /// </summary>
    private int m_nRxBufCnt;

    private RxTxEntry[] m_aRxBuf;

    private static int TXBUFSIZE;

    private readonly RxTxQueue m_qTx;
    private readonly TclTimer m_timerTimeout;
    /// <summary>
    /// Counts down between repeated SDO read requests; when it reaches 0, RdSdo may send the
    /// request again.
    /// </summary>
    private readonly TclTimer m_timerRdSdo;
    private readonly TclTimer m_timerNg;
    private readonly TclTimer m_timerSdoResponse;
    protected bool m_bCheckErrorAndWarning;
    private uint m_nRepeatCntNg;
    private uint m_nRepeatCntSdo;
    private readonly TclCanObject m_cobRepeatSdo;
    private readonly TclCanObject m_cobTx;
    private readonly TclTimer m_timerGetCanTxObject;
    private uint m_nTxTime;
    /// <summary>
    /// One request timer for each of PDO 1 to 4, indexed by PDO number minus 1.
    /// </summary>
    private TclTimer[] m_atimerRdPdo;
    protected uint m_nTimeTimeout;
    protected uint m_nTimeNg;
    protected uint m_nTimeRq;

    /// <summary>
    /// Base COB-IDs to which the node address is added, as WrPdoFast does for the receive PDOs.
    /// SYNC and EMGCY share the value 128, so the two members compare equal.
    /// </summary>
    public enum EFctCode
    {
        NMT = 0,
        SYNC = 128,
        EMGCY = 128,
        PDO1TX = 384,
        PDO1RX = 512,
        PDO2TX = 640,
        PDO2RX = 768,
        PDO3TX = 896,
        PDO3RX = 1024,
        PDO4TX = 1152,
        PDO4RX = 1280,
        SDOTX = 1408,
        SDORX = 1536,
        NODEGUARD = 1792
    }

    public enum ESdoCmd
    {
        DL4 = 34,
        DLVAR = 35,
        DLRESPONSE = 96,
        UL = 64,
        ULRESPONSE = 67,
        ERR = 128
    }

    public enum ENmtCmd
    {
        START = 1,
        STOP = 2,
        RESETHW = 129,
        RESETCOM = 130
    }

    /// <summary>
    /// Kind of operation carried by an RxTxEntry; GetRxBuf matches on it together with index,
    /// sub-index and PDO number.
    /// </summary>
    private enum EOp
    {
        OpUndefined,
        OpWrStart,
        OpWrStop,
        OpWrSync,
        OpWrSdo,
        OpWrPdo,
        OpRdEmgcy,
        OpRdSdo,
        OpRdPdo
    }

    public partial class RxTxEntry
    {
        public int nPdoNbr;
        public ushort nIdx;
        public byte nSubIdx;
        public int nDataLen;
        public bool bValid;
        public byte[] anData;

        /// <summary>
        /// Always allocates 8 data bytes, the largest CAN payload, so CopyFrom and the read methods
        /// can index up to 7 without a length check.
        /// </summary>
        public RxTxEntry()
        {
            eOp = EOp.OpUndefined;
            nPdoNbr = 0;
            nIdx = 0;
            nSubIdx = 0;
            nDataLen = 0;
            bValid = false;
            anData = new byte[8];
        }

        /// <summary>
        /// Copies all 8 data bytes into this entry's own array, whatever nDataLen says, so ring
        /// slots never share an array with the caller's entry.
        /// </summary>
        public void CopyFrom(RxTxEntry pOther)
        {
            eOp = pOther.eOp;
            nPdoNbr = pOther.nPdoNbr;
            nIdx = pOther.nIdx;
            nSubIdx = pOther.nSubIdx;
            nDataLen = pOther.nDataLen;
            bValid = pOther.bValid;
            int num = 0;
            do
            {
                anData[num] = pOther.anData[num];
                num++;
            }
            while (num < 8);
        }
    }

    /// <summary>
    /// Reads and writes the same field as GetMaster/SetMaster.
    /// </summary>
    public bool Master
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_bMaster;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_bMaster = value;
        }
    }

    public uint Timeout
    {
        get
        {
            return m_nTimeTimeout;
        }
        // Rejects values below 1000 and sets the node-guard time to a third of the timeout, so
        // 15000 gives 5000 (integer division, so 1000 gives 333).
        set
        {
            if (value < 1000u)
            {
                TclException.ThrowArgumentOutOfRange("TclCanOpenNode::SetTimeout");
            }
            m_nTimeTimeout = value;
            m_nTimeNg = value / 3u;
        }
    }

    public uint TxTime
    {
        get
        {
            return m_nTxTime;
        }
        set
        {
            m_nTxTime = value;
        }
    }

    public uint RequestTime
    {
        get
        {
            return m_nTimeRq;
        }
        set
        {
            // For an unsigned value this check rejects only 0.
            if (value <= 0)
            {
                TclException.ThrowArgumentOutOfRange("TclCanOpenNode::SetRequestTime");
            }
            m_nTimeRq = value;
        }
    }

    public bool NgOnDevice
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_bNgOnDevice;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_bNgOnDevice = value;
        }
    }

    public override ushort GetDeviceId()
    {
        return StaticDeviceId;
    }

    public override void UnAssignIo()
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetMaster()
    {
        return m_bMaster;
    }

    public void SetMaster([MarshalAs(UnmanagedType.U1)]
    bool bMaster)
    {
        m_bMaster = bMaster;
    }

    public uint GetTimeout()
    {
        return m_nTimeTimeout;
    }

    public void SetTimeout(uint nTimeout)
    {
        if (nTimeout < 1000u)
        {
            TclException.ThrowArgumentOutOfRange("TclCanOpenNode::SetTimeout");
        }
        m_nTimeTimeout = nTimeout;
        m_nTimeNg = nTimeout / 3u;
    }

    public uint GetTxTime()
    {
        return m_nTxTime;
    }

    public void SetTxTime(uint nTxTime)
    {
        m_nTxTime = nTxTime;
    }

    public uint GetRequestTime()
    {
        return m_nTimeRq;
    }

    public void SetRequestTime(uint nRequestTime)
    {
        if (nRequestTime <= 0)
        {
            TclException.ThrowArgumentOutOfRange("TclCanOpenNode::SetRequestTime");
        }
        m_nTimeRq = nRequestTime;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetNgOnDevice()
    {
        return m_bNgOnDevice;
    }

    public void SetNgOnDevice([MarshalAs(UnmanagedType.U1)] bool bNgOnDevice)
    {
        m_bNgOnDevice = bNgOnDevice;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPreOperational()
    {
        return m_bPreOperational;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOperational()
    {
        return m_bOperational;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsTxBufferEmpty()
    {
        return m_qTx.GetCount() == 0;
    }

    /// <summary>
    /// Derived classes may override this with a stricter readiness test; here it only reports the
    /// operational state.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsReady()
    {
        return m_bOperational;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsRun()
    {
        return m_bRun;
    }

    public uint GetRepeatCntNg()
    {
        return m_nRepeatCntNg;
    }

    public uint GetRepeatCntSdo()
    {
        return m_nRepeatCntSdo;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private bool AddTxBuf(RxTxEntry pTx)
    {
        if (!m_bMaster)
        {
            TclLog.AddMessage("TclCanOpenNode::AddTxBuf called in slave mode\n");
            return false;
        }
        if (m_timerTimeout.GetTime() == 0 && m_bStartSent)
        {
            return false;
        }
        if (!m_qTx.Enqueue(pTx))
        {
            SetError(TclError.SwBufOverrunTx);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Writes into the slot after the newest one. If that slot still holds an unread entry, it is
    /// dropped and the count goes down first, so the count never exceeds 8. Example: with pointer 7
    /// the entry goes to slot 0. The caller's pRx also ends up with bValid set.
    /// </summary>
    private void AddRxBuf(RxTxEntry pRx)
    {
        int num = (m_nRxBufPtrI + 1) % 8;
        m_nRxBufPtrI = num;
        if (m_aRxBuf[num].bValid)
        {
            m_nRxBufCnt--;
        }
        pRx.bValid = true;
        m_aRxBuf[m_nRxBufPtrI].CopyFrom(pRx);
        m_nRxBufCnt++;
    }

    /// <summary>
    /// Searches from the oldest slot to the newest, so the oldest match is returned. Example: with
    /// pointer 2 the order is 3..7, 0, 1, 2. The match is marked invalid and the slot itself is
    /// returned, so its data stays only until AddRxBuf writes to that slot again.
    /// </summary>
    private RxTxEntry GetRxBuf(ushort nIdx, byte nSubIdx, EOp eOp, int nPdoNbr)
    {
        if (m_nRxBufCnt == 0)
        {
            return null;
        }
        int num = m_nRxBufPtrI;
        int num2 = num;
        RxTxEntry[] aRxBuf = m_aRxBuf;
        RxTxEntry rxTxEntry;
        while (true)
        {
            num2 = (num2 + 1) % 8;
            rxTxEntry = aRxBuf[num2];
            if (rxTxEntry.bValid && rxTxEntry.nIdx == nIdx && rxTxEntry.nSubIdx == nSubIdx && rxTxEntry.eOp == eOp && rxTxEntry.nPdoNbr == nPdoNbr)
            {
                break;
            }
            if (num2 == num)
            {
                return null;
            }
        }
        aRxBuf[num2].bValid = false;
        m_nRxBufCnt--;
        return m_aRxBuf[num2];
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool RequestSdo(ushort nIdx, byte nSubIdx)
    {
        RxTxEntry rxTxEntry = new RxTxEntry();
        rxTxEntry.eOp = EOp.OpRdSdo;
        rxTxEntry.nIdx = nIdx;
        rxTxEntry.nSubIdx = nSubIdx;
        m_nRdSdoIdxOld = nIdx;
        m_nRdSdoSubIdxOld = nSubIdx;
        m_timerRdSdo.SetTime(m_nTimeRq);
        return AddTxBuf(rxTxEntry);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool RdSdo(ushort nIdx, byte nSubIdx, ref uint rData)
    {
        RxTxEntry rxBuf = GetRxBuf(nIdx, nSubIdx, EOp.OpRdSdo, 0);
        if (rxBuf != null)
        {
            // Builds the value little-endian from data bytes 0..3: bytes 78 56 34 12 (hex) give
            // 0x12345678.
            uint num = (uint)((uint)rxBuf.anData[3] << 24);
            rData = num;
            uint num2 = (uint)((uint)rxBuf.anData[2] << 16 | num);
            rData = num2;
            uint num3 = (uint)((uint)rxBuf.anData[1] << 8 | num2);
            rData = num3;
            rData = rxBuf.anData[0] | num3;
            // Clearing the timer lets the next read of any object send its request at once.
            m_timerRdSdo.SetTime(0u);
            return true;
        }
        if (!m_bMaster)
        {
            return false;
        }
        // A read of another object restarts the timer at 0, so the request below goes out in this
        // same call.
        if (nIdx != m_nRdSdoIdxOld)
        {
            m_nRdSdoIdxOld = nIdx;
            m_timerRdSdo.SetTime(0u);
        }
        if (nSubIdx != m_nRdSdoSubIdxOld)
        {
            m_nRdSdoSubIdxOld = nSubIdx;
            m_timerRdSdo.SetTime(0u);
        }
        // Sends at most one request per m_nTimeRq for the same object while no reply has arrived.
        if (m_timerRdSdo.GetTime() == 0)
        {
            RxTxEntry rxTxEntry = new RxTxEntry();
            rxTxEntry.eOp = EOp.OpRdSdo;
            rxTxEntry.nIdx = nIdx;
            rxTxEntry.nSubIdx = nSubIdx;
            AddTxBuf(rxTxEntry);
            m_timerRdSdo.SetTime(m_nTimeRq);
        }
        return false;
    }

    public int RdPdo(int nPdoNbr, byte[] anData)
    {
        // The unsigned cast accepts PDO numbers 1 to 4 only; 0 wraps to a large value and fails
        // the test.
        if ((uint)(nPdoNbr - 1) <= 3u)
        {
            RxTxEntry rxBuf = GetRxBuf(0, 0, EOp.OpRdPdo, nPdoNbr);
            if (rxBuf != null)
            {
                int num = 0;
                if (0 < rxBuf.nDataLen)
                {
                    do
                    {
                        // Copies nDataLen bytes into the caller's array, which therefore needs
                        // room for up to 8.
                        anData[num] = rxBuf.anData[num];
                        num++;
                    }
                    while (num < rxBuf.nDataLen);
                }
                // Restarting the timer on each received PDO means a request is only sent after
                // m_nTimeRq passes with no data.
                m_atimerRdPdo[nPdoNbr - 1].SetTime(m_nTimeRq);
                return rxBuf.nDataLen;
            }
            // Remote requests go out only when m_bDoPdoRequest is set and the node is master;
            // otherwise the method simply returns 0.
            if (m_bDoPdoRequest && m_bMaster)
            {
                if (m_atimerRdPdo[nPdoNbr - 1].GetTime() == 0)
                {
                    RxTxEntry rxTxEntry = new RxTxEntry();
                    rxTxEntry.eOp = EOp.OpRdPdo;
                    rxTxEntry.nPdoNbr = nPdoNbr;
                    AddTxBuf(rxTxEntry);
                    m_atimerRdPdo[nPdoNbr - 1].SetTime(m_nTimeRq);
                }
                return 0;
            }
            return 0;
        }
        TclException.ThrowArgumentOutOfRange("TclCanOpenNode::RdPdo");
        return 0;
    }

    /// <summary>
    /// Reads received entries tagged as written PDOs for numbers 1 to 4. It never sends a request
    /// and returns 0 when nothing matches.
    /// </summary>
    public int RdPdoWrMaster(int nPdoNbr, byte[] anData)
    {
        if ((uint)(nPdoNbr - 1) <= 3u)
        {
            RxTxEntry rxBuf = GetRxBuf(0, 0, EOp.OpWrPdo, nPdoNbr);
            if (rxBuf != null)
            {
                int num = 0;
                if (0 < rxBuf.nDataLen)
                {
                    do
                    {
                        anData[num] = rxBuf.anData[num];
                        num++;
                    }
                    while (num < rxBuf.nDataLen);
                }
                return rxBuf.nDataLen;
            }
            return 0;
        }
        TclException.ThrowArgumentOutOfRange("TclCanOpenNode::RdPdoWrMaster");
        return 0;
    }

    /// <summary>
    /// Takes the oldest buffered emergency entry, with no request or timer. Returns its length, or
    /// 0 when none is waiting.
    /// </summary>
    public int RdEmgcy(byte[] anData)
    {
        RxTxEntry rxBuf = GetRxBuf(0, 0, EOp.OpRdEmgcy, 0);
        if (rxBuf != null)
        {
            int num = 0;
            if (0 < rxBuf.nDataLen)
            {
                do
                {
                    anData[num] = rxBuf.anData[num];
                    num++;
                }
                while (num < rxBuf.nDataLen);
            }
            return rxBuf.nDataLen;
        }
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool WrSdo(ushort nIdx, byte nSubIdx, uint nData, int nDataLen)
    {
        // Only lengths above 4 are rejected, so 0 from the three-argument overload is accepted.
        if (nDataLen > 4)
        {
            TclException.ThrowArgumentOutOfRange("TclCanOpenNode::WrSdo");
        }
        RxTxEntry rxTxEntry = new RxTxEntry();
        rxTxEntry.eOp = EOp.OpWrSdo;
        rxTxEntry.nIdx = nIdx;
        rxTxEntry.nSubIdx = nSubIdx;
        rxTxEntry.nDataLen = nDataLen;
        byte[] anData = rxTxEntry.anData;
        // Stores the value little-endian in bytes 0..3, the same order RdSdo reads it back in.
        anData[3] = (byte)(nData >> 24);
        anData[2] = (byte)(nData >> 16);
        anData[1] = (byte)(nData >> 8);
        anData[0] = (byte)nData;
        return AddTxBuf(rxTxEntry);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool WrSdo(ushort nIdx, byte nSubIdx, uint nData)
    {
        return WrSdo(nIdx, nSubIdx, nData, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool WrPdo(int nPdoNbr, byte[] anData, int nDataLen)
    {
        // Needs PDO 1 to 4 and a nonzero length of at most 8.
        if ((uint)(nPdoNbr - 1) <= 3u && nDataLen != 0 && nDataLen <= 8)
        {
            RxTxEntry rxTxEntry = new RxTxEntry();
            rxTxEntry.eOp = EOp.OpWrPdo;
            rxTxEntry.nPdoNbr = nPdoNbr;
            rxTxEntry.nDataLen = nDataLen;
            int num = 0;
            if (0 < nDataLen)
            {
                byte[] array = rxTxEntry.anData;
                do
                {
                    array[num] = anData[num];
                    num++;
                }
                while (num < nDataLen);
            }
            return AddTxBuf(rxTxEntry);
        }
        TclException.ThrowArgumentOutOfRange("TclCanOpenNode::WrPdo");
        return false;
    }

    /// <summary>
    /// Skips the queue and the master and timeout checks and sends right away through pComDevice.
    /// Nothing is sent when pComDevice is null. m_cobTx is reused on every call.
    /// </summary>
    public void WrPdoFast(int nPdoNbr, byte[] anData, int nDataLen, TclComDevice pComDevice)
    {
        switch (nPdoNbr - 1)
        {
            case 0:
                // The ID is the receive-PDO base plus the low byte of the address: address 5 and
                // PDO 2 give 768 + 5 = 773.
                m_cobTx.SetId((byte)m_nAddress + 512u);
                break;
            case 1:
                m_cobTx.SetId((byte)m_nAddress + 768u);
                break;
            case 2:
                m_cobTx.SetId((byte)m_nAddress + 1024u);
                break;
            case 3:
                m_cobTx.SetId((byte)m_nAddress + 1280u);
                break;
        }
        m_cobTx.SetRtr(false);
        m_cobTx.SetDataLen(nDataLen);
        int num = 0;
        if (0 < nDataLen)
        {
            do
            {
                m_cobTx.GetData()[num] = anData[num];
                num++;
            }
            while (num < nDataLen);
        }
        if (pComDevice != null)
        {
            pComDevice.TxCan(m_cobTx);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool WrStart()
    {
        RxTxEntry rxTxEntry = new RxTxEntry();
        rxTxEntry.eOp = EOp.OpWrStart;
        return AddTxBuf(rxTxEntry);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool WrStop()
    {
        RxTxEntry rxTxEntry = new RxTxEntry();
        rxTxEntry.eOp = EOp.OpWrStop;
        return AddTxBuf(rxTxEntry);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool WrSync()
    {
        RxTxEntry rxTxEntry = new RxTxEntry();
        rxTxEntry.eOp = EOp.OpWrSync;
        return AddTxBuf(rxTxEntry);
    }

    /// <summary>
    /// Empties the queue and ring, arms the timeout timer, clears the node-guard timer, the wait
    /// flags and the error word, and records whether a hardware or communication reset is pending.
    /// The node counts as neither pre-operational nor operational until it enters those states
    /// again.
    /// </summary>
    public override void Reset([MarshalAs(UnmanagedType.U1)] bool bHardware)
    {
        m_qTx.Clear();
        m_nRxBufPtrI = 0;
        m_nRxBufCnt = 0;
        int num = 0;
        do
        {
            m_aRxBuf[num].bValid = false;
            num++;
        }
        while (num < 8);
        m_timerTimeout.SetTime(m_nTimeTimeout);
        m_timerNg.SetTime(0u);
        m_bWaitSdoResponse = false;
        m_bWaitNgResponse = false;
        m_nError = 0u;
        if (bHardware)
        {
            m_bResetCom = false;
            m_bResetHw = true;
        }
        else
        {
            m_bResetCom = true;
            m_bResetHw = false;
        }
        m_bPreOperational = false;
        m_bOperational = false;
        if (m_bMaster)
        {
            // In master mode, queues the node-guard time (a third of the timeout) as 2 bytes to
            // 4108, then a 1-byte factor of 3 or 0 to 4109, depending on NgOnDevice.
            WrSdo(4108, 0, m_nTimeNg, 2);
            if (m_bNgOnDevice)
            {
                WrSdo(4109, 0, 3u, 1);
            }
            else
            {
                WrSdo(4109, 0, 0u, 1);
            }
        }
        m_bStartSent = false;
        m_bNgParamSent = false;
        if (m_bMaster)
        {
            // Only a master asks the node for its pre-reset objects, through
            // GetChildPreResetObject.
            m_bGetChildPreResetObject = true;
        }
    }

    public override void ClearError()
    {
        m_bWaitSdoResponse = false;
        m_bWaitNgResponse = false;
        // A set bit in mask 0x120 leads to a communication reset, which also clears the error
        // word.
        if ((m_nError & 0x120) != 0)
        {
            Reset(bHardware: false);
        }
        m_nError = 0u;
    }

    public void CheckErrorAndWarning([MarshalAs(UnmanagedType.U1)]
    bool bCheckErrorAndWarning)
    {
        m_bCheckErrorAndWarning = bCheckErrorAndWarning;
    }

    /// <summary>
    /// The base class has no pre-reset objects to give; derived classes can override this to fill
    /// pCob and return true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetChildPreResetObject(TclCanObject pCob)
    {
        return false;
    }

    public virtual void Run([MarshalAs(UnmanagedType.U1)] bool bRun)
    {
        // Only the change from stopped to running resets the node, so repeated Run(true) calls
        // leave the buffers alone.
        if (bRun && !m_bRun)
        {
            Reset(bHardware: false);
        }
        m_bRun = bRun;
        if (!bRun)
        {
            // While the node is stopped the timeout timer is rearmed and the node leaves its
            // operating states.
            m_timerTimeout.SetTime(m_nTimeTimeout);
            m_bPreOperational = false;
            m_bOperational = false;
        }
        if (m_timerTimeout.GetTime() == 0)
        {
            // An expired timeout counts as a receive timeout only once a start has been sent or a
            // boot-up is awaited.
            if (m_bStartSent || m_bWaitBootUp)
            {
                SetError(TclError.TimeoutRx);
            }
            if (m_bStartSent)
            {
                m_bPreOperational = false;
                m_bOperational = false;
            }
        }
    }

    public override void WriteToFile(TclFileHandle File, string strPrefix)
    {
        // Stores the mode and the three timing values under keys made from strPrefix and the field
        // name; NgOnDevice is not saved.
        base.WriteToFile(File, strPrefix);
        TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();
        bool bMaster = m_bMaster;
        fileIo.Write(File, strPrefix + "Master", bMaster);
        uint nTimeTimeout = m_nTimeTimeout;
        fileIo.Write(File, strPrefix + "Timeout", nTimeTimeout);
        uint nTxTime = m_nTxTime;
        fileIo.Write(File, strPrefix + "TxTime", nTxTime);
        uint nTimeRq = m_nTimeRq;
        fileIo.Write(File, strPrefix + "RequestTime", nTimeRq);
    }

    public override void ReadFromFile(TclFileHandle File, string strPrefix)
    {
        base.ReadFromFile(File, strPrefix);
        TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();
        bool bMaster = true;
        // Missing keys fall back to master mode, timeout 15000, transmit time 5 and request time
        // 3000. The timeout and request time go through the same range checks as their setters.
        fileIo.Read(File, strPrefix + "Master", ref bMaster, bDefaultValue: true);
        m_bMaster = bMaster;
        uint nTimeTimeout = 15000u;
        fileIo.Read(File, strPrefix + "Timeout", ref nTimeTimeout, 15000u);
        if (nTimeTimeout < 1000u)
        {
            TclException.ThrowArgumentOutOfRange("TclCanOpenNode::SetTimeout");
        }
        m_nTimeTimeout = nTimeTimeout;
        // The node-guard time is derived here just as in SetTimeout.
        m_nTimeNg = nTimeTimeout / 3u;
        uint nTxTime = 5u;
        fileIo.Read(File, strPrefix + "TxTime", ref nTxTime, 5u);
        m_nTxTime = nTxTime;
        uint nTimeRq = 3000u;
        fileIo.Read(File, strPrefix + "RequestTime", ref nTimeRq, 3000u);
        if (nTimeRq <= 0)
        {
            TclException.ThrowArgumentOutOfRange("TclCanOpenNode::SetRequestTime");
        }
        m_nTimeRq = nTimeRq;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetWaitNgResponse()
    {
        return m_bWaitNgResponse;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetWaitSdoResponse()
    {
        return m_bWaitSdoResponse;
    }

    /// <summary>
    /// m_qTx is the only member disposed here.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            m_qTx.Dispose();
        }
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    static TclCanOpenNode()
    {
        // The ring loops in this class use the literal 8, which matches RXBUFSIZE.
        TXBUFSIZE = 48;
        RXBUFSIZE = 8;
        MAX_SDO_RESPONSE_TIME = 1500u;
        StaticDeviceId = 10000;
    }
}
