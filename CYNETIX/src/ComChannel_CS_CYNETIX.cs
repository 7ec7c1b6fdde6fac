/*
 * Provides communication channels that sit between callers and a TclComDevice: an abstract base
 * that holds the device, the channel type and the team-frame receive address, plus CAN and serial
 * subclasses. Assigning a device, or changing a line setting, pushes the channel's settings to the
 * device through SetProperties, but only while AccessOk reports the device usable. Every send and
 * receive call checks AccessOk first and then delegates to the device's CAN or serial primitives.
 * Team frames travel either split into start, data and end CAN messages or as checksummed serial
 * byte streams. Both receivers assemble a frame across successive Rx calls in per-instance
 * buffers.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CYNETIX
{
    #region TclComChannel
    /// <summary>
    /// Base for all channel types. The virtual Rx and Tx overloads default to failure (false or 0),
    /// so a subclass supports only the transfers it overrides.
    /// </summary>
    public abstract class TclComChannel : TclObject
    {
        /// <summary>
        /// TcpEthernet has the same value as Eth, so the two names compare equal and a switch
        /// cannot hold a case for each.
        /// </summary>
        public enum EType
        {
            Undefined = 0,
            Serial = 1,
            Can = 2,
            Usb = 3,
            Eth = 4,
            TcpEthernet = Eth
        }

        /// <summary>
        /// Device that all transfers go through. While it is null, AccessOk returns false and every
        /// subclass transfer fails without touching the device.
        /// </summary>
        protected TclComDevice m_pComDevice;
        protected TclComChannel.EType m_eType;
        /// <summary>
        /// Receivers compare the first byte of an incoming team frame with this address and drop
        /// frames that do not match, unless m_bTeamFrameRxAddrIgnore is true.
        /// </summary>
        protected byte m_nTeamFrameRxAddr;
        protected bool m_bTeamFrameRxAddrIgnore;

        #region Public And Protected Properties
        public TclComDevice ComDevice
        {
            get { return m_pComDevice; }
            set
            {
                // Assigning the device that is already set does nothing, so the settings are not
                // sent again.
                if (m_pComDevice != value)
                {
                    m_pComDevice = value;
                    // Because 'is' binds tighter than '==', this reads as "value is not a
                    // TclComDeviceUsbPc". A null value also passes this test, but SetProperties
                    // then finds AccessOk false and sends nothing.
                    if (value is TclComDeviceUsbPc == false)
                    { SetProperties(); }
                }
            }
        }        
        public TclComChannel.EType Type 
        { 
            get { return m_eType; } 
        }
        public byte TeamFrameRxAddr 
        {
            get { return m_nTeamFrameRxAddr; }
            set { m_nTeamFrameRxAddr = value; }
        }
        public bool TeamFrameRxAddrIgnore 
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bTeamFrameRxAddrIgnore; } 
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_bTeamFrameRxAddrIgnore = value; }
        }
        #endregion

        #region Public And Protected Functions
        /// <summary>
        /// Same logic as the ComDevice setter: settings are pushed only when the device actually
        /// changes and is not a TclComDeviceUsbPc.
        /// </summary>
        public void SetComDevice(TclComDevice pComDevice) 
        {
            if (m_pComDevice != pComDevice)
            {
                m_pComDevice = pComDevice;
                if (pComDevice is TclComDeviceUsbPc == false)
                { SetProperties(); }
            }
        }
        public TclComDevice GetComDevice() 
        { return m_pComDevice; }
        public byte GetTeamFrameRxAddr() 
        { return m_nTeamFrameRxAddr; }
        public void SetTeamFrameRxAddr(byte nAddr) 
        { m_nTeamFrameRxAddr = nAddr; }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetTeamFrameRxAddrIgnore()
        { return m_bTeamFrameRxAddrIgnore; }
        public void SetTeamFrameRxAddrIgnore([MarshalAs(UnmanagedType.U1)] bool bIgnore)
        { m_bTeamFrameRxAddrIgnore = bIgnore; }
        /// <summary>
        /// This hides Object.GetType only when it is called through a TclComChannel reference.
        /// Called through an object reference, it still returns the runtime System.Type.
        /// </summary>
        public TclComChannel.EType GetType() 
        { return m_eType; }

        /// <summary>
        /// The device counts as usable when bit 3 of its error word is clear.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool AccessOk()
        {
            TclComDevice pComDevice = m_pComDevice;
            if (pComDevice == null)
            {
                return false;
            }
            uint nError = pComDevice.GetError();
            // Shifting right by 3 moves bit 3 to bit 0, and the complement inverts it. For
            // example, error 0x08 gives false and error 0x07 gives true.
            return ((~(nError >> 3)) & 1u) != 0;
        }
        /// <summary>
        /// Reports whether the device offers the second receive/transmit path used by Rx2 and Tx2.
        /// With no device it reports false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool RxTx2Support()
        {
            TclComDevice pComDevice = m_pComDevice;
            if (pComDevice == null)
            {
                return false;
            }
            return pComDevice.GetRxTx2Support();
        }
        #endregion

        #region Public And Protected Virtual Functions
        /// <summary>
        /// Subclasses override this to send their line settings to the device. Callers reach it
        /// through the device assignment and through every setting setter.
        /// </summary>
        protected virtual void SetProperties()
        { }

        /// <summary>
        /// Default receive and transmit overloads. Returning false or 0 means the transfer is not
        /// supported on this channel type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Rx(TclCanObject pCanObject)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Rx(TclTeamFrame pTeamFrame)
        { return false; }
        public virtual int Rx(byte [] anData, int nDataLenMax)
        { return 0; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Rx(ref byte rData)
        { return false; }
        public virtual int Rx2(byte [] anData, int nDataLenMax)
        { return 0; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Tx(TclCanObject pCanObject)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Tx(TclTeamFrame pTeamFrame)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Tx(byte [] anData, int nDataLen)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Tx(byte nData, [MarshalAs(UnmanagedType.U1)] bool b9Bit)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Tx(byte nData)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Tx2(byte [] anData, int nDataLen)
        { return false; }
        #endregion            
    }
    #endregion

    #region TclComChannelCan
    /// <summary>
    /// CAN channel. It sends CAN objects directly and carries team frames as a series of CAN
    /// messages that all use the identifier m_nTeamFrameId.
    /// </summary>
    public class TclComChannelCan : TclComChannel
    {        
        public enum EBitrate
        {
            BR_1000000 = 1000000,
            BR_500000 = 500000,
            BR_250000 = 250000,
            BR_125000 = 125000,
            BR_100000 = 100000,
            BR_50000 = 50000,
            BR_20000 = 20000,
            BR_10000 = 10000,
            BR_5000 = 5000
        }

        /// <summary>
        /// Sent to the device as its numeric value in bits per second, so BR_250000 becomes 250000.
        /// </summary>
        private TclComChannelCan.EBitrate m_eBitrate;

        // Team Frame
        private UInt32 m_nTeamFrameId;
        /// <summary>
        /// Values placed in data byte 1 of a team-frame CAN message to mark it as the start, a data
        /// chunk or the end of a frame.
        /// </summary>
        static private byte TeamFrameStart = 254;
        static private byte TeamFrameData = 253;
        static private byte TeamFrameEnd = 255;
        /// <summary>
        /// Write position in m_anFrame while a team frame is being assembled from data messages.
        /// Start messages reset it, and writes stop once it reaches 256.
        /// </summary>
        private int m_nFramePtr;
        /// <summary>
        /// Receive buffer for team frames, kept across Rx calls so that one frame can arrive over
        /// many CAN messages.
        /// </summary>
        private byte [] m_anFrame;

        #region Public Properties

        public TclComChannelCan.EBitrate Bitrate 
        {
            get { return m_eBitrate; } 
            set 
            {
                // Settings are sent to the device only when the bitrate really changes.
                if (value != m_eBitrate)
                {
                    m_eBitrate = value;
                    SetProperties();
                }
            }
        }
        public UInt32 TeamFrameId 
        {
            get { return m_nTeamFrameId; }
            set 
            {
                // The identifier must fit the 11-bit standard CAN range, so 0x7FF (2047) is the
                // largest value accepted. Larger values throw and leave the old identifier in
                // place.
                if (value > 0x07FF)
                {
                    TclException.ThrowArgumentOutOfRange("TclComChannelCan::SetTeamFrameId");
                }
                m_nTeamFrameId = value;
            }
        }
        #endregion

        #region Constructors And Destructors
        /// <summary>
        /// Defaults: 250 kbit/s and team-frame identifier 0x100. No device is set yet, so nothing
        /// is sent to hardware here.
        /// </summary>
        public TclComChannelCan() 
        {
            m_eType = TclComChannel.EType.Can;
            m_eBitrate = EBitrate.BR_250000;
            m_nTeamFrameId = 0x100;
            // Team Frame
            m_nFramePtr = 0;
            m_anFrame = new byte[256];                
        }        
        #endregion

        #region Public And Protect Functions

        /// <summary>
        /// Runs only while AccessOk holds, so with no device or an error bit set the bitrate is
        /// stored but not applied.
        /// </summary>
        protected override void SetProperties()
        {
            if (AccessOk() == true)
            { m_pComDevice.SetPropertiesCan((int)m_eBitrate); }
        }
        public TclComChannelCan.EBitrate GetBitrate()
        { return m_eBitrate; }
        public void SetBitrate(TclComChannelCan.EBitrate eBitrate)
        {
            if (eBitrate != m_eBitrate)
            {
                m_eBitrate = eBitrate;
                SetProperties();
            }
        }
        public UInt32 GetTeamFrameId() 
        { return m_nTeamFrameId; }
        public void SetTeamFrameId(UInt32 nTeamFrameId) 
        {
            if (nTeamFrameId > 0x07FF)
            {
                TclException.ThrowArgumentOutOfRange("TclComChannelCan::SetTeamFrameId");
            }
            m_nTeamFrameId = nTeamFrameId; 
        }
        #endregion

        #region Public Receiver Functions
        /// <summary>
        /// Reads one CAN object from the device and stamps it with the local time of receipt. The
        /// stamp is set only when a message was actually read.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(TclCanObject pCanObject)
        {
            if (AccessOk() == false)
            { return false; }

            if (m_pComDevice.RxCan(pCanObject) == true)
            {
                // The timestamp is taken here, after the device returns the object, so it records
                // when this channel saw the message.
                pCanObject.SetTimeStamp(TclTimer.GetTimeStamp());                
                return true;
            }
            else
            { return false; }
        }
        /// <summary>
        /// Feeds one already-received CAN object into team-frame assembly. It returns true only
        /// when an end message completes a frame whose checksum is valid. bIsFrameObject tells the
        /// caller whether the object used the team-frame identifier, so other messages can be
        /// routed elsewhere.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Rx(TclTeamFrame pTeamFrame, TclCanObject pCanObject, ref bool bIsFrameObject)
        {
            if (AccessOk() == false)
            { return false; }

            // This is cleared only after the access check. If AccessOk fails, the caller's flag
            // keeps whatever value it had.
            bIsFrameObject = false;
            if (pCanObject.GetId() != m_nTeamFrameId)
            { return false; }

            bIsFrameObject = true;

            // Every team-frame message carries the address in data byte 0 and the message kind in
            // data byte 1.
            byte nComType = pCanObject.GetData()[1];
            byte nAddr = pCanObject.GetData()[0];
            // Messages addressed elsewhere are dropped, unless address checking is switched off.
            if ((nAddr != m_nTeamFrameRxAddr) && (m_bTeamFrameRxAddrIgnore == false))
            { return false; }

            // A start message only rewinds the write position. The frame buffer keeps its old
            // bytes until data messages overwrite them.
            if (nComType == TeamFrameStart)
            {
                m_nFramePtr = 0;
            }
            else if (nComType == TeamFrameData)
            {
                // Data
                for (int i = 2; i < 8; i++)
                {
                    // Each data message adds data bytes 2 through 7, six bytes in all, so a
                    // 14-byte frame needs three data messages.
                    int nFP = m_nFramePtr;
                    if (nFP < 256)
                    {
                        m_anFrame[nFP] = pCanObject.GetData()[i];
                        m_nFramePtr++;
                    }
                }
            }
            else if (nComType == TeamFrameEnd)
            {
                // Checksum
                byte [] anFrame = m_anFrame;
                // Byte 3 of the assembled frame holds the total frame length, including the
                // trailing checksum byte. A zero length is rejected as a checksum error.
                int nLen = anFrame[3];
                if (nLen == 0)
                {
                    SetWarning(TclWarning.RxChkSum);
                    return false;
                }
                // The checksum starts at 0x55 and adds every byte except the last, wrapping at
                // 256. For a 5-byte frame {1,2,3,5,x}: 0x55+1+2+3+5 = 0x60, so x must be 0x60.
                byte nCheckSum = 0x55;
                for (int i = 0; i < nLen - 1; i++)
                {
                    nCheckSum += anFrame[i];
                }
                // On success the whole 256-byte buffer is passed to SetFrame. The write position
                // is not reset here, so the next frame relies on a start message.
                if (nCheckSum == m_anFrame[nLen - 1])
                {
                    pTeamFrame.SetFrame(m_anFrame);
                    return true;
                }
                else
                {
                   SetWarning(TclWarning.RxChkSum);
                   return false;
                }
            }
            // Start, data and unknown message kinds all return false. Only a valid end message
            // yields a frame.
            return false;
        }
        /// <summary>
        /// Convenience overload that reads one CAN message per call and tries to add it to a team
        /// frame. A full frame therefore takes several calls, and messages with other identifiers
        /// are consumed and lost.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(TclTeamFrame pTeamFrame)
        {
            if (AccessOk() == false)
            { return false; }

            bool bResult = false;
            // A fresh CAN object is used on each call because the team-frame state lives in
            // m_anFrame, not in the message.
            TclCanObject pCanObject = new TclCanObject();
 
            bool bIsFrameObject = false;
            // The && short-circuits, so team-frame processing runs only when a message was
            // actually read.
            if ((Rx(pCanObject) == true) && (Rx(pTeamFrame, pCanObject, ref bIsFrameObject) == true))
            { bResult = true; }

            return bResult;
        }
        #endregion

        #region Public Transmitter Functions
        /// <summary>
        /// Stamps the object with the send time before handing it to the device, so the caller's
        /// object records when it was transmitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(TclCanObject pCanObject)
        {
            if (AccessOk() == false)
            { return false; }

            // The stamp is set even if the device later rejects the send.
            pCanObject.SetTimeStamp(TclTimer.GetTimeStamp());

            return m_pComDevice.TxCan(pCanObject);
        }
        /// <summary>
        /// Splits a team frame into one start message, enough six-byte data messages to cover
        /// GetFrameLen bytes, and one end message. It stops at the first failed send.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(TclTeamFrame pTeamFrame)
        {
            if (AccessOk() == false)
            { return false; }

            TclCanObject pCanObject = new TclCanObject();
            // All parts use the same identifier and are data frames, not remote frames, matching
            // what the receiver filters on.
            pCanObject.SetId(m_nTeamFrameId);
            pCanObject.SetRtr(false);

            // Start Telegram
            pCanObject.GetData()[0] = pTeamFrame.GetRxAddr();
            // The start message carries only the receiver address and the start marker, so it has
            // two data bytes.
            pCanObject.SetDataLen(2);
            pCanObject.GetData()[1] = TeamFrameStart;
            if (Tx(pCanObject) == false)
            { return false; }

            // Data
            int nFP = 0;
            // Data messages always carry eight bytes, so the last chunk is padded with whatever
            // bytes follow the frame in the buffer from GetFrame.
            pCanObject.SetDataLen(8);
            pCanObject.GetData()[1] = TeamFrameData;
            int nLen = pTeamFrame.GetFrameLen();
            // A zero-length frame sends just the start and end messages.
            if (nLen > 0)
            {
                byte [] anFrame;
                do
                {
                    // For example, with nLen 14, nFP becomes 6, then 12, then 18. The loop stops
                    // after the third message because 18 >= 14.
                    for (int i = 2; i < 8; i++)
                    {
                        anFrame = pTeamFrame.GetFrame();
                        pCanObject.GetData()[i] = anFrame[nFP];
                        nFP++;
                    }
                    if (Tx(pCanObject) == true)
                    {
                        // The length check comes only after a successful send, so every chunk,
                        // including the final partial one, goes out before the loop ends.
                        if (nFP >= nLen)
                        { break; }
                    }
                    else
                    { return false; }

                } while (true);
            }

            // End Telegram
            pCanObject.SetDataLen(2);
            // The end message keeps the address in byte 0 from the start message and tells the
            // receiver to verify the checksum.
            pCanObject.GetData()[1] = TeamFrameEnd;
            return Tx(pCanObject);
        }

        #endregion        
    }
    #endregion       
 
    #region TclComChannelSerial
    /// <summary>
    /// Serial channel. It carries raw bytes, CAN objects as CRC-16-protected byte frames, and team
    /// frames either through a TclComDeviceA1751 or as 0x55-seeded checksummed byte streams.
    /// </summary>
    public class TclComChannelSerial : TclComChannel
    {        
        /// <summary>
        /// The alias names share values with the BR_ members, so they are interchangeable and
        /// compare equal.
        /// </summary>
        public enum EBaudrate
        {
          BR_256000 = 256000,
          BR_187500 = 187500,
          BR_128000 = 128000,
          BR_115200 = 115200,
          BR_57600 = 57600,
          BR_56000 = 56000,
          BR_38400 = 38400,
          BR_19200 = 19200,
          BR_14400 = 14400,
          BR_9600 = 9600,
          BR_4800 = 4800,
          BR_2400 = 2400,
          BR_1200 = 1200,
          BR_600 = 600,
          BR_300 = 300,
          BR_110 = 110,
          Baud38400 = BR_38400,
          Baud_38k4 = BR_38400
        }

        public enum EParity
        {
          No = 0,
          Odd = 1,
          Even = 2,
          None = No
        }

        public enum EDatabits
        {
          DB_8 = 8,
          DB_7 = 7,
          DB_6 = 6,
          DB_5 = 5,
          D8 = DB_8,
          Bits8 = DB_8
        }

        public enum EStopbits
        {
          SB_1 = 1,
          SB_2 = 2,
          One = SB_1,
          Bits1 = SB_1
        }

        /// <summary>
        /// All line settings below are sent together to SetPropertiesSerial. Changing any one of
        /// them resends the full set.
        /// </summary>
        private TclComChannelSerial.EBaudrate m_eBaudrate;
        private TclComChannelSerial.EParity m_eParity;
        private TclComChannelSerial.EDatabits m_eDatabits;
        private TclComChannelSerial.EStopbits m_eStopbits;
        /// <summary>
        /// Passed to the device unchanged. Its meaning and unit come from SetPropertiesSerial.
        /// </summary>
        private int m_nDelayTime;
        private bool m_bHalfDuplex;
        /// <summary>
        /// Sent to the device with the other settings. The single-byte Tx(byte, bool) overload is
        /// not overridden here, so it still returns false.
        /// </summary>
        private bool m_b9Bits;

        // Team Frame
        private int m_nFramePtr;
        /// <summary>
        /// Expected length of the frame being received. It stays 255 until the length byte arrives,
        /// so the length comparison cannot match early.
        /// </summary>
        private int m_nFrameLen;
        /// <summary>
        /// When set, the next Rx call discards any partly received frame before reading.
        /// </summary>
        private bool m_bFrameStart;
        /// <summary>
        /// True once a complete, valid frame has been delivered. It is reset at the start of the
        /// next frame.
        /// </summary>
        private bool m_bFrameReady;
        /// <summary>
        /// Reloaded with 5000 on every received byte. When it reads zero, a half-received frame is
        /// dropped on the next call.
        /// </summary>
        private readonly TclTimer m_timerFrameTimeout;
        /// <summary>
        /// Assembly buffer shared by the CAN-object and team-frame receivers. Mixing the two
        /// receive calls on one channel interleaves their bytes.
        /// </summary>
        private byte [] m_anFrame;
        /// <summary>
        /// Scratch buffer used to build outgoing CAN frames, so Tx(TclCanObject) is not reentrant.
        /// </summary>
        private byte [] m_anTmp;

        #region Public Properties
        public TclComChannelSerial.EBaudrate Baudrate 
        {
            get { return m_eBaudrate; } 
            set 
            {
                if (value != m_eBaudrate)
                {
                    m_eBaudrate = value;
                    SetProperties();
                }
            }
        }
        public TclComChannelSerial.EParity Parity 
        {
            get { return m_eParity; } 
            set 
            {
                if (value != m_eParity)
                {
                    m_eParity = value;
                    SetProperties();
                }
            }
        }
        public TclComChannelSerial.EDatabits Databits 
        {
            get { return m_eDatabits; } 
            set 
            {
                if (value != m_eDatabits)
                {
                    m_eDatabits = value;
                    SetProperties();
                }
            }
        }
        public TclComChannelSerial.EStopbits Stopbits 
        {
            get { return m_eStopbits; } 
            set 
            {
                if (value != m_eStopbits)
                {
                    m_eStopbits = value;
                    SetProperties();
                }
            }
        }
        public int DelayTime 
        {
            get { return m_nDelayTime; } 
            set 
            {
                if (value != m_nDelayTime)
                {
                    m_nDelayTime = value;
                    SetProperties();
                }
            }
        }
        public bool HalfDuplex 
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bHalfDuplex; } 
            [param: MarshalAs(UnmanagedType.U1)]
            set 
            {
                if (value != m_bHalfDuplex)
                {
                    m_bHalfDuplex = value;
                    SetProperties();
                }
            }
        }
        public bool NineBits
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_b9Bits; }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value != m_b9Bits)
                {
                    m_b9Bits = value;
                    SetProperties();
                }
            }
        }

        #endregion
 
        #region Constructors And Destructors
        /// <summary>
        /// Defaults: 38400 baud, no parity, 8 data bits, 1 stop bit, full duplex. The frame timer
        /// starts at zero, so the first receive call begins a fresh frame.
        /// </summary>
        public TclComChannelSerial() 
        { 
            m_timerFrameTimeout = new TclTimer();
            m_eType = TclComChannel.EType.Serial;
            m_eBaudrate = TclComChannelSerial.EBaudrate.BR_38400;
            m_eParity = TclComChannelSerial.EParity.No;
            m_eDatabits = TclComChannelSerial.EDatabits.DB_8;
            m_eStopbits = TclComChannelSerial.EStopbits.SB_1;
            m_nDelayTime = 0;
            m_bHalfDuplex = false;
            m_b9Bits = false;
            // Team Frame
            m_nFramePtr = 0;
            m_nFrameLen = 0;
            m_bFrameStart = false;
            m_bFrameReady = false;
            m_timerFrameTimeout.SetTime(0);
            m_anFrame = new byte[256];
            m_anTmp = new byte[256];
        }
        #endregion

        #region Public And Protect Functions
        /// <summary>
        /// Sends every serial setting in one call, and only while AccessOk holds. Otherwise the new
        /// values are stored for the next successful push.
        /// </summary>
        protected override void SetProperties()
        {
            if (AccessOk() == true)
            { 
                m_pComDevice.SetPropertiesSerial((int)m_eBaudrate, (int)m_eParity, 
                                                (int)m_eDatabits, (int)m_eStopbits,
                                                m_nDelayTime, m_bHalfDuplex, m_b9Bits); 
            }
        }
        public TclComChannelSerial.EBaudrate GetBaudrate()
        { return m_eBaudrate; }
        public void SetBaudrate(TclComChannelSerial.EBaudrate eBaudrate)
        {
            if (eBaudrate != m_eBaudrate)
            {
                m_eBaudrate = eBaudrate;
                SetProperties();
            }
        }
        public TclComChannelSerial.EParity GetParity() 
        { return m_eParity; }
        public void SetParity(TclComChannelSerial.EParity eParity)
        {
            if (eParity != m_eParity)
            {
                m_eParity = eParity;
                SetProperties();
            }
        }
        public TclComChannelSerial.EDatabits GetDatabits() 
        { return m_eDatabits; }
        public void SetDatabits(TclComChannelSerial.EDatabits eDatabits)
        {
            if (eDatabits != m_eDatabits)
            {
                m_eDatabits = eDatabits;
                SetProperties();
            }
        }
        public TclComChannelSerial.EStopbits GetStopbits()
        { return m_eStopbits; }
        public void SetStopbits(TclComChannelSerial.EStopbits eStopbits)
        {
            if (eStopbits != m_eStopbits)
            {
                m_eStopbits = eStopbits;
                SetProperties();
            }
        }
        public int GetDelayTime() 
        { return m_nDelayTime; }
        public void SetDelayTime(int nDelayTime)
        {
            if (nDelayTime != m_nDelayTime)
            {
                m_nDelayTime = nDelayTime;
                SetProperties();
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetHalfDuplex() 
        { return m_bHalfDuplex; }
        public void SetHalfDuplex([MarshalAs(UnmanagedType.U1)] bool bHalfDuplex)
        {
            if (bHalfDuplex != m_bHalfDuplex)
            {
                m_bHalfDuplex = bHalfDuplex;
                SetProperties();
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetNineBits()
        { return m_b9Bits; }
        public void SetNineBits([MarshalAs(UnmanagedType.U1)] bool b9Bits)
        {
            if (b9Bits != m_b9Bits)
            {
                m_b9Bits = b9Bits;
                SetProperties();
            }
        }
        #endregion

        #region Public Receiver Functions
        /// <summary>
        /// Drains the device's serial byte queue into a CAN frame. Bytes already received are kept
        /// between calls until a frame completes, so one frame can span several calls. It returns
        /// true only in the call that delivers a decoded object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(TclCanObject pCanObject)
        {
            if (AccessOk() == false)
            { return false; }

            // A zero timer means no byte arrived in time, or none has arrived yet, so any partial
            // frame is abandoned.
            if (m_timerFrameTimeout.GetTime() == 0)
            { m_bFrameStart = true; }
            // Restarts assembly from position 0 with length 255 until the first byte defines the
            // real length.
            if (m_bFrameStart == true)
            { 
                m_nFramePtr = 0; 
                m_bFrameStart = false; 
                m_bFrameReady = false;
                m_nFrameLen = 255;
            }

            byte nData = 0;
            while (m_pComDevice.RxSerial(ref nData) == true)
            {
                // Each byte restarts the inter-byte timeout.
                m_timerFrameTimeout.SetTime(5000);
                int nFP = m_nFramePtr;
                // Bytes past position 255 are counted but not stored.
                if (nFP < 256)
                { m_anFrame[nFP] = nData; }
                // The low nibble of the first byte plus 4 gives the whole frame length. For
                // example, a first byte of 0x28 gives 8 + 4 = 12 bytes.
                if (m_nFramePtr == 0)
                { m_nFrameLen = (nData & 0x0F) + 4; }
                if (++m_nFramePtr == m_nFrameLen)
                {
                    // The CRC runs over the whole frame, including its two trailing check bytes. A
                    // frame built by Tx(TclCanObject) produces zero here.
                    UInt16 nCheck = TclTools.GetCrc16(m_anFrame, 0, m_nFrameLen);

                    if (nCheck == 0)
                    {
                        pCanObject.SetTimeStamp(TclTimer.GetTimeStamp());
                        // A zero result from FromByteArray is treated as a framing error, and no
                        // object is delivered.
                        m_bFrameReady = pCanObject.FromByteArray(m_anFrame, false) != 0;
                        if (m_bFrameReady == false)
                        { SetWarning(TclWarning.RxFraming); }
                    }
                    else
                    { SetWarning(TclWarning.RxChkSum); }
                    // Assembly always rewinds after a complete frame, whether it was valid or not.
                    m_nFramePtr = 0;
                    m_nFrameLen = 255;

                    // After a delivered frame, the next call starts clean. After a rejected one,
                    // assembly continues from the rewound position.
                    m_bFrameStart = m_bFrameReady;                
                }
                // Stops reading as soon as one frame is ready, leaving later bytes in the device
                // for the next call.
                if (m_bFrameReady == true)
                { break; }
            }
            return m_bFrameReady;
        }
        /// <summary>
        /// Same incremental assembly as the CAN-object receiver, but for team frames. Devices of
        /// type TclComDeviceA1751 handle team frames themselves, so the local assembly is skipped
        /// for them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(TclTeamFrame pTeamFrame)
        {
            if (AccessOk() == false)
            { return false; }

            TclComDeviceA1751 pComDeviceA1751 = m_pComDevice as TclComDeviceA1751;
            if (pComDeviceA1751 != null)
            { return pComDeviceA1751.RxSerial(pTeamFrame); }

            // Same timeout and restart rule as in Rx(TclCanObject).
            if (m_timerFrameTimeout.GetTime() == 0)
            { m_bFrameStart = true; }
            if (m_bFrameStart == true)
            { 
                m_nFramePtr = 0; 
                m_bFrameStart = false; 
                m_bFrameReady = false;
                m_nFrameLen = 255;
            }

            byte nData = 0;
            while (m_pComDevice.RxSerial(ref nData) == true)
            {
                m_timerFrameTimeout.SetTime(5000);
                int nFP = m_nFramePtr;
                if (nFP < 256)
                { m_anFrame[nFP] = nData; }
                // Byte 3 of a team frame holds its total length, including the checksum byte.
                // Until it arrives, the length stays 255.
                if (m_nFramePtr == 3)
                { m_nFrameLen = (nData); }
                // For example, after a length byte of 5, the fifth stored byte completes the
                // frame.
                if (++m_nFramePtr == m_nFrameLen)
                {
                    int nLen = m_nFrameLen;
                    // Same 0x55-seeded byte sum as in the CAN receiver, taken over every byte
                    // except the last and wrapping at 256.
                    byte nCheck = 0x55;
                    if (0 < nLen - 1)
                    {
                        for (int i = 0; i < m_nFrameLen - 1; i++)
                        {
                            nCheck += m_anFrame[i];
                        }
                    }
                    byte [] anFrame = m_anFrame;
                    if (nCheck == anFrame[nLen - 1])
                    {
                        // A frame with a valid checksum but the wrong address is consumed
                        // silently, with no warning, and no frame is delivered.
                        if ((anFrame[0] == m_nTeamFrameRxAddr) || (m_bTeamFrameRxAddrIgnore == true))
                        {
                            pTeamFrame.SetFrame(anFrame);
                            m_bFrameReady = true;
                        }
                    }
                    else
                    { SetWarning(TclWarning.RxChkSum); }
                    m_nFramePtr = 0;
                    m_nFrameLen = 255;

                    // After a delivered frame, the next call starts clean. A checksum failure or
                    // wrong address leaves m_bFrameReady false.
                    m_bFrameStart = m_bFrameReady;
                }
                if (m_bFrameReady == true)
                { break; }
            }
            return m_bFrameReady;                               
        }
        /// <summary>
        /// Raw pass-through to the device. It returns the device's count, and 0 when access fails.
        /// </summary>
        public override int Rx(byte [] anData, int nDataLenMax)
        { 
            if (AccessOk() == false)
            { return 0; }
            return m_pComDevice.RxSerial(anData, nDataLenMax); 
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(ref byte rData)
        { 
            if (AccessOk() == false)
            { return false; } 
            return m_pComDevice.RxSerial(ref rData); 
        }
        #endregion

        #region Public Transmitter Functions
        /// <summary>
        /// Serializes the CAN object into m_anTmp and appends a CRC-16, low byte first. The
        /// receiving side then sees a zero CRC over the whole frame.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(TclCanObject pCanObject)
        {
            if (AccessOk() == false)
            { return false; }

            // ToByteArray returns the serialized length, and 2 is added for the check bytes. For
            // example, 10 bytes become a 12-byte frame with the CRC at indices 10 and 11.
            int nSize = pCanObject.ToByteArray(m_anTmp) + 2;
            UInt16 nCheck = TclTools.GetCrc16(m_anTmp, 0, nSize - 2);
            m_anTmp[nSize - 2] = (byte)nCheck;
            m_anTmp[nSize - 1] = (byte)(nCheck >> 8);

            // The object is stamped before sending, whether or not the device accepts the bytes.
            pCanObject.SetTimeStamp(TclTimer.GetTimeStamp());  
            return m_pComDevice.TxSerial(m_anTmp, nSize); 
        }
        /// <summary>
        /// Sends a team frame as its raw bytes. Its own length and checksum bytes are assumed to be
        /// set already. Devices of type TclComDeviceA1751 receive the frame object instead.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(TclTeamFrame pTeamFrame)
        {
            if (AccessOk() == false)
            { return false; }

            TclComDeviceA1751 pComDeviceA1751 = m_pComDevice as TclComDeviceA1751;
            if (pComDeviceA1751 != null)
            { return pComDeviceA1751.TxSerial(pTeamFrame); }

            // GetFrameLen decides how many bytes of the frame buffer are sent.
            int nSize = pTeamFrame.GetFrameLen();
            byte [] anTmpFrame = pTeamFrame.GetFrame();
            return m_pComDevice.TxSerial(anTmpFrame, nSize); 
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(byte [] anData, int nDataLen)
        {
            if (AccessOk() == false)
            { return false; }

            return m_pComDevice.TxSerial(anData, nDataLen); 
        }
        /// <summary>
        /// Wraps the single byte in a one-element array because the device's serial send takes a
        /// buffer and a length.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(byte nData)
        {
            if (AccessOk() == false)
            { return false; }

            byte [] anData = new byte[1];
            anData[0] = nData;
            return m_pComDevice.TxSerial(anData, 1); 
        }
        #endregion        
    }
    #endregion
}
