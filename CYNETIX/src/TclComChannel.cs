/*
 * Implements USB and Ethernet transport channels on top of the com device held by the base class.
 * Each channel turns CAN objects and team frames into byte streams for transmit, and rebuilds
 * received frames one byte at a time. Reassembly can span several Rx calls, because the buffer
 * position, expected length, start and ready flags and a timeout timer are all kept in fields
 * between calls. When the timer reads 0, the partial frame is dropped and reassembly restarts.
 * Settings are pushed to the device through SetProperties only when a value really changes, and
 * every Rx and Tx first checks AccessOk.
 */
#region    Using declarations

using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace CYNETIX
{
    /// <summary>
    /// USB channel. Beyond the shared Rx/Tx set it also offers a second pipe through Rx2/Tx2. Its
    /// address, bus power and current settings travel to the device together in one
    /// SetPropertiesUsb call.
    /// </summary>
    public class TclComChannelUsb : TclComChannel
    {
        byte        m_nAddr;                        // USB address
        bool        m_bBusPowered;                  // USB interface device reports a bus powered device
        int         m_nCurrentConsumption;          // USB interface device consumes "m_nCurrentConsumption" mA in their configured state.
                                                    // It's simply a floor for better Pc performance.
        int         m_nFramePtr;                    // frame buffer pointer
        /// <summary>
        /// Between frames this is parked at 255, the largest length, so the end-of-frame test
        /// cannot fire until the real length byte has been read.
        /// </summary>
        int         m_nFrameLen;                    // length of frame
        bool        m_bFrameStart;                  // "start of new frame" flag
        bool        m_bFrameReady;                  // "frame ready" flag
        /// <summary>
        /// Reloaded with 5000 on every received byte. Reading 0 means no byte came in time, and the
        /// next Rx then throws away the partial frame.
        /// </summary>
        readonly TclTimer m_timerFrameTimeout;      // frame timeout
        /// <summary>
        /// 256 bytes, enough for any length up to 255. Both Rx parsers share it, so a frame
        /// half-built by one Rx overload is seen by the other.
        /// </summary>
        byte[]      m_anFrame;                      // frame store
        byte[]      m_anTmp;                        // tmp storage

        /// <summary>
        /// Assigning an equal value does nothing. A different value is stored and then sent to the
        /// device, if access is open, together with the other two USB settings.
        /// </summary>
        public byte Address
        {
            get
            {
                return m_nAddr;
            }

            set
            {
                if (value != m_nAddr)
                {
                    //-------------------------------------------------------------------------------------
                    m_nAddr = value;
                    SetProperties();
                    //-------------------------------------------------------------------------------------
                }
            }
        }

        /// <summary>
        /// The U1 attributes marshal the bool as a single byte when this member is used across
        /// interop. As with Address, only a real change calls SetProperties.
        /// </summary>
        public bool BusPowered
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bBusPowered;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value != m_bBusPowered)
                {
                    //-------------------------------------------------------------------------------------
                    m_bBusPowered = value;
                    SetProperties();
                    //-------------------------------------------------------------------------------------
                }
            }
        }

        /// <summary>
        /// Only a changed value is stored and forwarded through SetProperties. Out-of-range values
        /// are not checked here.
        /// </summary>
        public int CurrentConsumption
        {
            get
            {
                return m_nCurrentConsumption;
            }

            set
            {
                if (value != m_nCurrentConsumption)
                {
                    //-------------------------------------------------------------------------------------
                    m_nCurrentConsumption = value;
                    SetProperties();
                    //-------------------------------------------------------------------------------------
                }
            }
        }

        /// <summary>
        /// The base constructor runs first. Then the channel marks itself as USB and sets its
        /// defaults: address 238, no bus power, current 0.
        /// </summary>
        public TclComChannelUsb(): base()
        {
            m_timerFrameTimeout = new TclTimer();
            //-----------------------------------------------------------------------------------------
            m_eType = EType.Usb;
            //-----------------------------------------------------------------------------------------
            m_nAddr = 238;
            m_bBusPowered = false;
            m_nCurrentConsumption = 0;
            m_nFramePtr = 0;
            m_nFrameLen = 0;
            m_bFrameStart = false;
            m_bFrameReady = false;
            // A timer of 0 makes the first Rx call treat any earlier state as stale and start a
            // new frame.
            m_timerFrameTimeout.SetTime(0);
            m_anFrame = new byte[256];
            m_anTmp = new byte[256];
        }

        /// <summary>
        /// Sends all three USB settings at once. If AccessOk fails, the new values stay only in the
        /// fields and are sent on the next change that happens while access is available.
        /// </summary>
        protected override void SetProperties()
        {
            if (AccessOk())
            {
                //-------------------------------------------------------------------------------------
                m_pComDevice.SetPropertiesUsb(m_nAddr, m_bBusPowered, m_nCurrentConsumption);
                //-------------------------------------------------------------------------------------
            }
        }

        public byte GetAddress()
        {
            return m_nAddr;
        }

        /// <summary>
        /// Same behaviour as the Address setter, given in method form.
        /// </summary>
        public void SetAddress(byte nAddr)
        {
            if (nAddr != m_nAddr)
            {
                //-------------------------------------------------------------------------------------
                m_nAddr = nAddr;
                SetProperties();
                //-------------------------------------------------------------------------------------
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetBusPowered()
        {
            return m_bBusPowered;
        }

        public void SetBusPowered([MarshalAs(UnmanagedType.U1)] bool bBusPowered)
        {
            if (bBusPowered != m_bBusPowered)
            {
                //-------------------------------------------------------------------------------------
                m_bBusPowered = bBusPowered;
                SetProperties();
                //-------------------------------------------------------------------------------------
            }
        }

        public int GetCurrentConsumption()
        {
            return m_nCurrentConsumption;
        }

        /// <summary>
        /// Same behaviour as the CurrentConsumption setter.
        /// </summary>
        public void SetCurrentConsumption(int nCurrentConsumption)
        {
            if (nCurrentConsumption != m_nCurrentConsumption)
            {
                //-------------------------------------------------------------------------------------
                m_nCurrentConsumption = nCurrentConsumption;
                SetProperties();
                //-------------------------------------------------------------------------------------
            }
        }

        /// <summary>
        /// Tells callers that Rx2 and Tx2 are usable on this channel.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool RxTx2Support()
        {
            //---------------------------------
            return true;                // always
            //---------------------------------
        }

        /// <summary>
        /// Rebuilds one CAN object from the USB byte stream and returns true once a frame has
        /// converted. If no byte is waiting, it returns false but keeps the partial frame for the
        /// next call. The frame length comes from the first byte, and the conversion result decides
        /// success.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(TclCanObject pCanObject)
        {
            byte            bData = 0;

            if (!AccessOk())
                return false;
            //------------------------------------------------
            // frame timeout
            //------------------------------------------------

            if (m_timerFrameTimeout.GetTime() == 0)
                m_bFrameStart = true;       // reset frame pointer

            //------------------------------------------------
            // Frame start
            //------------------------------------------------
            if (m_bFrameStart)
            {
                // Clearing m_bFrameReady here means the frame delivered by the last call is
                // reported only once.
                m_nFramePtr = 0;
                m_bFrameStart = false;
                m_bFrameReady = false;
                m_nFrameLen = 255;          // maximum frame length
            }

            // Keeps going while the device has bytes. When the device runs dry, the loop exits and
            // the progress so far is kept in the fields.
            do  // ...until frame ready or no more data to receive
            {
                if (m_pComDevice.RxUsb(ref bData) == false)
                    break;

                // Any byte keeps the partial frame alive, so only a gap in the stream causes a
                // reset.
                m_timerFrameTimeout.SetTime(5000);                          // renew frame timeout
                // Keeps writes inside the 256-byte buffer.
                if (m_nFramePtr < 256)
                    m_anFrame[m_nFramePtr] = bData;                         // store data in frame buffer

                // Only the low nibble of the first byte counts. For example, a first byte of 0x28
                // gives 8 + 2 = 10, so the frame ends at its tenth byte.
                if (m_nFramePtr == 0x00)     // length of raw frame = virtual data length + 2
                    m_nFrameLen = (int)(bData & 0x0F) + 2;

                // The pointer is incremented before the compare, so it reaches m_nFrameLen just
                // after the last byte is stored.
                if (++m_nFramePtr == m_nFrameLen)   // check length of frame received
                {
                    // The timestamp marks when the last byte arrived, not when the first one did.
                    pCanObject.SetTimeStamp(TclTimer.GetTimeStamp());
                    //----------------------------------------------------------------------------------------------
                    m_bFrameReady = (pCanObject.FromByteArray(m_anFrame, false) != 0);    // frame complete, do frame conversion
                    //----------------------------------------------------------------------------------------------
                    if (m_bFrameReady == false)
                        SetWarning(TclWarning.RxFraming);
                    // The next frame starts at once whether or not conversion worked, so a bad
                    // frame is dropped and never reparsed.
                    m_nFramePtr = 0;
                    m_nFrameLen = 255;          // maximum frame length
                    // After a good frame, this forces the reset on the next call, which also
                    // clears m_bFrameReady. After a bad frame it is false, and the loop simply
                    // goes on collecting the next frame within this same call.
                    m_bFrameStart = m_bFrameReady;
                }

                if (m_bFrameReady)
                    break;
            }
            while (true);
            // True only when a frame completed and converted during this call.
            return m_bFrameReady;
        }

        /// <summary>
        /// Rebuilds one team frame. The byte at index 3 holds the full frame length, and the last
        /// byte is a checksum. A frame is handed over only if its first byte matches
        /// m_nTeamFrameRxAddr, or if the address check is turned off.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(TclTeamFrame pTeamFrame)
        {
            int             nTmp;
            byte            bData = 0;

            if (!AccessOk())
                return false;
            //------------------------------------------------
            // frame timeout
            //------------------------------------------------

            if (m_timerFrameTimeout.GetTime() == 0)
                m_bFrameStart = true;       // reset frame pointer

            //------------------------------------------------
            // Frame start
            //------------------------------------------------
            if (m_bFrameStart)
            {
                m_nFramePtr = 0;
                m_bFrameStart = false;
                m_bFrameReady = false;
                m_nFrameLen = 255;          // maximum frame length
            }

            do  // ...until frame ready or no more data to receive
            {
                if (m_pComDevice.RxUsb(ref bData) == false)
                    break;

                m_timerFrameTimeout.SetTime(5000);                              // renew frame timeout
                if (m_nFramePtr < 256)
                    m_anFrame[m_nFramePtr] = bData;                             // store data in frame buffer

                // The length counts every byte, including the checksum. If byte 3 is 6, the frame
                // is bytes 0 to 5 and byte 5 is the checksum.
                if (m_nFramePtr == 3)                                           // length of team frame
                    m_nFrameLen = bData;

                if (++m_nFramePtr == m_nFrameLen)   // check length of frame received
                {
                    byte    bCheckSum;
                    byte[]  anData;

                    //------------------------------------------------------------------
                    // ckeck sum
                    //------------------------------------------------------------------
                    bCheckSum = 0x55;                                           // let checksum start at 0x55
                    // Sums all bytes but the last into a byte that wraps past 0xFF. For a 5-byte
                    // frame 01 02 03 05 xx: 0x55+1+2+3+5 = 0x60, so xx must be 0x60.
                    for (nTmp = 0; nTmp < (m_nFrameLen - 1); nTmp++)            // sum up frame content
                        bCheckSum += m_anFrame[nTmp];
                    if (bCheckSum == m_anFrame[m_nFrameLen - 1])                // check against expected check sum
                    {
                        anData = m_anFrame;
                        // A frame that passes the checksum but is meant for another address is
                        // dropped quietly. No warning is raised and m_bFrameReady stays false.
                        if (anData[0] ==
                                        m_nTeamFrameRxAddr ||
                            m_bTeamFrameRxAddrIgnore)
                        {
                            // The whole 256-byte receive buffer is passed in, so the frame object
                            // gets its data from the start of that buffer.
                            pTeamFrame.SetFrame(anData);        // wrights the frame content into the frame object
                            m_bFrameReady = true;               // frame ready
                        }
                    }
                    else
                        SetWarning(TclWarning.RxChkSum);
                    // Reached after checksum failures, address mismatches and successes alike, so
                    // reassembly always moves on to the next frame.
                    m_nFramePtr = 0;                            // start next frame with next iteration
                    m_nFrameLen = 255;                          // maximum frame length
                    m_bFrameStart = m_bFrameReady;
                }

                if (m_bFrameReady)
                    break;
            }
            while (true);
            return m_bFrameReady;
        }

        /// <summary>
        /// Returns whatever count RxUsb reports. It returns 0 when access is closed, and bypasses
        /// frame reassembly entirely.
        /// </summary>
        public override int Rx(byte[] anData, int nDataLenMax)
        {
            if (!AccessOk())
                return 0;
            //------------------------------------------------
            return m_pComDevice.RxUsb(anData, nDataLenMax); // receive raw data bytes (if available)
            //------------------------------------------------
        }

        /// <summary>
        /// Reads a single byte straight from the device. Mixing this with the frame Rx methods
        /// takes bytes away from a frame being rebuilt.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(ref byte rData)
        {
            if (!AccessOk())
                return false;
            //------------------------------------------------
            return m_pComDevice.RxUsb(ref rData);       // receive raw data byte (if available)
            //------------------------------------------------
        }

        /// <summary>
        /// Same as the raw array Rx, but reads from the device's second USB pipe.
        /// </summary>
        public override int Rx2(byte[] anData, int nDataLenMax)
        {
            if (!AccessOk())
                return 0;
            //-------------------------------------------------
            return m_pComDevice.RxUsb2(anData, nDataLenMax);// receive raw data bytes (if available) on pipe 2
            //-------------------------------------------------
        }

        /// <summary>
        /// Converts the CAN object into the shared m_anTmp buffer and sends as many bytes as
        /// ToByteArray reports.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(TclCanObject pCanObject)
        {
            int     nTmp;
            bool    bRet;

            if (!AccessOk())
                return false;
            //----------------------------------------------
            nTmp = pCanObject.ToByteArray(m_anTmp);     // frame conversion
            // The send timestamp is set after conversion, so it is not part of the bytes
            // transmitted.
            pCanObject.SetTimeStamp(TclTimer.GetTimeStamp());
            //----------------------------------------------
            bRet = m_pComDevice.TxUsb(m_anTmp, nTmp);   // transmit frame
            //----------------------------------------------
            return bRet;
        }

        /// <summary>
        /// Before sending, the channel takes on the frame's receiver address as its own USB
        /// address. This happens ahead of the AccessOk test, so the stored address changes even if
        /// the send is then refused.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(TclTeamFrame pTeamFrame)
        {
            byte        nNewRxAddr;
            byte        nOldTmp;
            int         nTmp;
            bool        bRet;

            nOldTmp = m_nAddr;
            nNewRxAddr = pTeamFrame.GetRxAddr();
            // The two compares check the same condition, since nOldTmp is given nNewRxAddr's
            // value. SetProperties runs only when the address really differs.
            if (nNewRxAddr != nOldTmp)
            {
                nOldTmp = nNewRxAddr;            // let use it as tmp storage
                if (nOldTmp != m_nAddr)
                {
                    //-------------------------------------------------------------------------------------
                    m_nAddr = nOldTmp;           // use receiver address of frame
                    SetProperties();
                    //-------------------------------------------------------------------------------------
                }
            }
            if (!AccessOk())
                return false;
            //-------------------------------------------------
            nTmp = pTeamFrame.GetFrameLen();                    // frame length
            byte[]  anData = pTeamFrame.GetFrame();             // frame array
            // Sends GetFrameLen bytes from the array returned by GetFrame. No checksum is added
            // here.
            bRet = m_pComDevice.TxUsb(anData, nTmp);            // transmit frame
            //-------------------------------------------------

            return bRet;
        }

        /// <summary>
        /// Sends the caller's bytes unchanged, and returns false if access is closed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(byte[] anData, int nDataLen)
        {
            if (!AccessOk())
                return false;
            //------------------------------------------------
            return m_pComDevice.TxUsb(anData, nDataLen);        // transmit raw data stream
            //------------------------------------------------
        }

        /// <summary>
        /// Wraps the byte in a new one-element array on each call so the array-based TxUsb can be
        /// used.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(byte nData)
        {
            if (!AccessOk())
                return false;
            //--------------------------------------
            byte[] anTmp = new byte[1];
            anTmp[0] = nData;
            return m_pComDevice.TxUsb(anTmp,1);     // transmit raw data byte
            //--------------------------------------
        }

        /// <summary>
        /// Sends on the second USB pipe, the counterpart of Rx2.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx2(byte[] anData, int nDataLen)
        {
            if (!AccessOk())
                return false;
            //-------------------------------------------------
            return m_pComDevice.TxUsb2(anData, nDataLen);
            //-------------------------------------------------
        }
    }

    /// <summary>
    /// Ethernet channel. Its frame reassembly matches the USB one but reads through RxEth. It keeps
    /// only an address as its device setting and has no second pipe. It can also corrupt one
    /// outgoing CAN frame on purpose.
    /// </summary>
    public class TclComChannelEth : TclComChannel
    {
        /// <summary>
        /// The constructor does not set this, so it starts at 0 until Address or SetAddress changes
        /// it.
        /// </summary>
        byte        m_nAddr;                        // Eth address
        int         m_nFramePtr;                    // frame buffer pointer
        int         m_nFrameLen;                    // length of frame
        bool        m_bFrameStart;                  // "start of new frame" flag
        bool        m_bFrameReady;                  // "frame ready" flag
        readonly TclTimer m_timerFrameTimeout;      // frame timeout
        /// <summary>
        /// Set only by SimulateFramingErrorTx, and cleared by the next CAN Tx that gets past
        /// AccessOk.
        /// </summary>
        bool        m_bSimulateFramingErrorTx;      // simulate framing error with next transmit frame (will be cleared by Tx(...))
        byte[]      m_anFrame;                      // frame store
        byte[]      m_anTmp;                        // tmp storage

        public byte Address
        {
            get
            {
                return m_nAddr;
            }

            set
            {
                if (value != m_nAddr)
                {
                    //-------------------------------------------------------------------------------------
                    m_nAddr = value;
                    SetProperties();
                    //-------------------------------------------------------------------------------------
                }
            }
        }

        /// <summary>
        /// Marks the channel as Ethernet and clears the reassembly state. A timer of 0 makes the
        /// first Rx start with a new frame.
        /// </summary>
        public TclComChannelEth()
            : base()
        {
            m_timerFrameTimeout = new TclTimer();
            //-----------------------------------------------------------------------------------------
            m_eType = EType.Eth;
            //-----------------------------------------------------------------------------------------
            m_nFramePtr = 0;
            m_nFrameLen = 0;
            m_bFrameStart = false;
            m_bFrameReady = false;
            m_timerFrameTimeout.SetTime(0);
            m_anFrame = new byte[256];
            m_anTmp = new byte[256];
        }
        
        /// <summary>
        /// Sends only the address. If access is closed, the value waits in the field until the next
        /// change.
        /// </summary>
        protected override void SetProperties()
        {
            if (AccessOk())
            {
                //-------------------------------------------------------------------------------------
                m_pComDevice.SetPropertiesEth(m_nAddr);
                //-------------------------------------------------------------------------------------
            }
        }

        public byte GetAddress()
        {
            return m_nAddr;
        }

        /// <summary>
        /// Same behaviour as the Address setter, given in method form.
        /// </summary>
        public void SetAddress(byte nAddr)
        {
            if (nAddr != m_nAddr)
            {
                //-------------------------------------------------------------------------------------
                m_nAddr = nAddr;
                SetProperties();
                //-------------------------------------------------------------------------------------
            }
        }

        /// <summary>
        /// Arms a one-shot fault that affects only the next Tx of a CAN object. Team frames and raw
        /// bytes are sent unchanged.
        /// </summary>
        public void SimulateFramingErrorTx()
        {
            m_bSimulateFramingErrorTx = true;
        }

        /// <summary>
        /// Same reassembly as the USB CAN Rx, fed by RxEth. The frame length is the low nibble of
        /// byte 0 plus 2, and the channel state persists across calls until the timer reads 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(TclCanObject pCanObject)
        {
            byte            bData = 0;

            if (!AccessOk())
                return false;
            //------------------------------------------------
            // frame timeout
            //------------------------------------------------

            if (m_timerFrameTimeout.GetTime() == 0)
                m_bFrameStart = true;       // reset frame pointer

            //------------------------------------------------
            // Frame start
            //------------------------------------------------
            if (m_bFrameStart)
            {
                m_nFramePtr = 0;
                m_bFrameStart = false;
                m_bFrameReady = false;
                m_nFrameLen = 255;          // maximum frame length
            }

            do  // ...until frame ready or no more data to receive
            {
                if (m_pComDevice.RxEth(ref bData) == false)
                    break;

                m_timerFrameTimeout.SetTime(5000);                          // renew frame timeout
                if (m_nFramePtr < 256)
                    m_anFrame[m_nFramePtr] = bData;                         // store data in frame buffer

                if (m_nFramePtr == 0x00)     // length of raw frame = virtual data length + 2
                    m_nFrameLen = (int)(bData & 0x0F) + 2;

                if (++m_nFramePtr == m_nFrameLen)   // check length of frame received
                {
                    pCanObject.SetTimeStamp(TclTimer.GetTimeStamp());
                    //----------------------------------------------------------------------------------------------
                    m_bFrameReady = (pCanObject.FromByteArray(m_anFrame, false) != 0);    // frame complete, do frame conversion
                    //----------------------------------------------------------------------------------------------
                    if (m_bFrameReady == false)
                        SetWarning(TclWarning.RxFraming);
                    m_nFramePtr = 0;
                    m_nFrameLen = 255;          // maximum frame length
                    m_bFrameStart = m_bFrameReady;
                }

                if (m_bFrameReady)
                    break;
            }
            while (true);
            return m_bFrameReady;
        }

        /// <summary>
        /// Same team-frame parsing as on USB: the length is at index 3, the checksum seed is 0x55
        /// and the last byte is the checksum. The frame is accepted only if its address matches or
        /// the address check is ignored.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(TclTeamFrame pTeamFrame)
        {
            int             nTmp;
            byte            bData = 0;

            if (!AccessOk())
                return false;
            //------------------------------------------------
            // frame timeout
            //------------------------------------------------
            if (m_timerFrameTimeout.GetTime() == 0)
                m_bFrameStart = true;       // reset frame pointer

            //------------------------------------------------
            // Frame start
            //------------------------------------------------
            if (m_bFrameStart)
            {
                m_nFramePtr = 0;
                m_bFrameStart = false;
                m_bFrameReady = false;
                m_nFrameLen = 255;          // maximum frame length
            }

            do  // ...until frame ready or no more data to receive
            {
                if (m_pComDevice.RxEth(ref bData) == false)
                    break;

                m_timerFrameTimeout.SetTime(5000);                              // renew frame timeout
                if (m_nFramePtr < 256)
                    m_anFrame[m_nFramePtr] = bData;                             // store data in frame buffer

                // For example, a byte of 8 here means bytes 0 to 7 form the frame, and byte 7 is
                // compared with the checksum.
                if (m_nFramePtr == 3)                                           // length of team frame
                    m_nFrameLen = bData;

                if (++m_nFramePtr == m_nFrameLen)   // check length of frame received
                {
                    byte    bCheckSum;
                    byte[]  anData;

                    //-----------------------------------------------------
                    // ckeck sum
                    //-----------------------------------------------------
                    bCheckSum = 0x55;                                           // let checksum start at 0x55
                    // Byte arithmetic wraps. With a seed of 0x55, bytes summing to 0xB0 give 0x05
                    // as the expected checksum.
                    for (nTmp = 0; nTmp < (m_nFrameLen - 1); nTmp++)            // sum up frame content
                        bCheckSum += m_anFrame[nTmp];
                    if (bCheckSum == m_anFrame[m_nFrameLen - 1])                // check against expected check sum
                    {
                        anData = m_anFrame;
                        // A mismatch drops the frame without a warning. Only checksum failures
                        // raise one.
                        if (anData[0] ==
                                        m_nTeamFrameRxAddr ||
                            m_bTeamFrameRxAddrIgnore)
                        {
                            pTeamFrame.SetFrame(anData);        // wrights the frame content into the frame object
                            m_bFrameReady = true;               // frame ready
                        }
                    }
                    else
                        SetWarning(TclWarning.RxChkSum);
                    m_nFramePtr = 0;                            // start next frame with next iteration
                    m_nFrameLen = 255;                          // maximum frame length
                    m_bFrameStart = m_bFrameReady;
                }

                if (m_bFrameReady)
                    break;
            }
            while (true);
            return m_bFrameReady;
        }

        public override int Rx(byte[] anData, int nDataLenMax)
        {
            if (!AccessOk())
                return 0;
            //------------------------------------------------
            return m_pComDevice.RxEth(anData, nDataLenMax); // receive raw data bytes (if available)
            //------------------------------------------------
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Rx(ref byte rData)
        {
            if (!AccessOk())
                return false;
            //------------------------------------------------
            return m_pComDevice.RxEth(ref rData);       // receive raw data byte (if available)
            //------------------------------------------------
        }


        /// <summary>
        /// Converts into m_anTmp, timestamps, and may overwrite the first byte before the send. The
        /// corruption happens after conversion, so the CAN object itself is left unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(TclCanObject pCanObject)
        {
            int     nTmp;
            bool    bRet;

            if (!AccessOk())
                return false;
            //----------------------------------------------
            nTmp = pCanObject.ToByteArray(m_anTmp);     // frame conversion
            pCanObject.SetTimeStamp(TclTimer.GetTimeStamp());
            //--------------------------------------------
            if (m_bSimulateFramingErrorTx)
            {
                // Only byte 0 is replaced, while the length from ToByteArray stays the same. The
                // receiver therefore gets a header it cannot accept.
                m_anTmp[0] = 255;                                               // This header is used for module configuration messages and
                                                                                // therefore cannot normally be transmitted!
                m_bSimulateFramingErrorTx = false;                              // out of business
            }
            //-------------------------------------------
            bRet = m_pComDevice.TxEth(m_anTmp, nTmp);   // transmit frame
            //--------------------------------------------
            return bRet;
        }

        /// <summary>
        /// Unlike the USB version, this leaves the channel address alone and sends the frame as
        /// given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(TclTeamFrame pTeamFrame)
        {
            if (!AccessOk())
                return false;
            //-------------------------------------------------
            int         nTmp;
            byte[]      anData;

            nTmp = pTeamFrame.GetFrameLen();                    // frame length
            anData = pTeamFrame.GetFrame();                     // frame array
            return m_pComDevice.TxEth(anData, nTmp);            // transmit frame
            //-------------------------------------------------
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(byte[] anData, int nDataLen)
        {
            if (!AccessOk())
                return false;
            //------------------------------------------------
            return m_pComDevice.TxEth(anData, nDataLen);        // transmit raw data stream
            //------------------------------------------------
        }

        /// <summary>
        /// Builds a one-element array on each call so the array-based TxEth can be used.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Tx(byte nData)
        {
            if (!AccessOk())
                return false;
            //--------------------------------------
            byte[] anTmp = new byte[1];
            anTmp[0] = nData;
            return m_pComDevice.TxEth(anTmp,1); // transmit raw data byte
        }
    }
}
