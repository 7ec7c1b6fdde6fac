/*
 * An abstract base for communication devices, exposing CAN, serial, USB and Ethernet transfer,
 * configuration and status calls. Each of these returns a neutral default (false, 0 or true for an
 * empty transmit buffer) so a derived device overrides only the channels it supports. The class
 * itself carries one stateful feature, a polled "direct receive". SetDirectRx arms a caller
 * buffer, an expected count and a timeout, and IsDirectRxCompleted is then polled until it reports
 * success or silently disarms. Nothing here advances the received count or sets the completion
 * flag, so that progress has to come from derived code through the protected fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Timers;

namespace CYNETIX
{
    #region TclComDevice
    public abstract class TclComDevice : TclObject 
    {
        /// <summary>
        /// Returned by IsConnected; this class never assigns it, so it stays false unless a derived
        /// device sets it.
        /// </summary>
        protected bool m_bConnected;

        /// <summary>
        /// Direct-receive state: the caller's buffer and its size, the bytes expected and received
        /// so far, and the flags for armed and completed.
        /// </summary>
        protected byte [] m_anDirectRxData;
        protected UInt32 m_nDirectRxDataSize;
        protected UInt32 m_nDirectRxCntExpected;
        protected UInt32 m_nDirectRxCntReceived;
        protected bool m_bDirectRxActive;
        protected bool m_bDirectRxCompleted;
        /// <summary>
        /// Restarted by every SetDirectRx and read by IsDirectRxCompleted to decide when an armed
        /// receive gives up.
        /// </summary>
        private readonly TclTimer m_timerDirectRxTimeout;

        protected TclComDevice()
        {
            m_timerDirectRxTimeout = new TclTimer();
        }

        #region Public base methods
        public virtual void Close()
        { 
            // Disarms any pending direct receive, so later polls of IsDirectRxCompleted return
            // false.
            m_bDirectRxActive = false; 
        }
        public virtual void FirmwareUpdate()
        {
        }

        /// <summary>
        /// U1 marshals the bool as a single byte for native or COM callers; the other bool members
        /// use the same attribute.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsConnected()
        { return m_bConnected; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsHostConnected()
        { return false; }
        public virtual UInt32 GetHostAddr()
        { return 0; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetRxTx2Support()
        { return false; }        
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsTxBufferEmpty()
        { return true; }
        public virtual int GetTxBufferUsage()
        { return 0; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsDirectRxSupported()
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsDirectRxCompleted()
        { 
            if (!m_bDirectRxActive)
            { return false; }
            else
            {
                // Success is reported only once: the receive is disarmed here, so the next poll
                // returns false.
                if (m_bDirectRxCompleted == true)
                {
                    m_bDirectRxActive = false;
                    return true; 
                }
                else
                {
                    // A timer reading of 0 counts as timed out. The receive is disarmed and false
                    // is returned, the same value as "still waiting", so a caller tells the two
                    // apart only by the polls that follow.
                    if (m_timerDirectRxTimeout.GetTime() == 0)
                    {
                        m_bDirectRxActive = false;
                        return false;
                    }
                    else
                    { return false; }
                }
            }
        }        
        public virtual UInt32 GetDirectRxCntReceived()
        { return m_nDirectRxCntReceived; }
        /// <summary>
        /// A null buffer just disarms. For example, nCntExpected 0 marks the receive completed at
        /// once, so the first IsDirectRxCompleted call returns true.
        /// </summary>
        public virtual void SetDirectRx(byte [] anData, UInt32 nDataSize, UInt32 nCntExpected)
        {
            if (anData != null)
            {
              m_anDirectRxData = anData;
              m_nDirectRxDataSize = nDataSize;
              m_nDirectRxCntExpected = nCntExpected;
              // The count is reset on each arming, so GetDirectRxCntReceived reflects only the
              // current receive.
              m_nDirectRxCntReceived = 0;
              m_timerDirectRxTimeout.SetTime(3000);
              if (m_nDirectRxCntExpected == 0)
              { m_bDirectRxCompleted = true; }
              else
              { m_bDirectRxCompleted = false; }
              m_bDirectRxActive = true;
            }
            else
            { m_bDirectRxActive = false; }
        }

        /// <summary>
        /// The property setters return false to mean the device does not support that channel.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool SetPropertiesCan(int nBitrate)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool SetPropertiesSerial(int nBaudrate, int nParity, int nDatabits, int nStopbits, int nDelayTime, [MarshalAs(UnmanagedType.U1)] bool bHalfDulex, [MarshalAs(UnmanagedType.U1)] bool b9Bits)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool SetPropertiesUsb(int nAddr, [MarshalAs(UnmanagedType.U1)] bool bBusPowered, int nCurrentConsumption)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool SetPropertiesEth(int nAddr)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool RxCan(TclCanObject pCanObject)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TxCan(TclCanObject pCanObject)
        { return false; }
        /// <summary>
        /// The array overloads return a byte count (0 by default), and the ref overloads return
        /// whether one byte was read.
        /// </summary>
        public virtual int RxSerial(byte [] anData, int nDataLenMax)
        { return 0; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool RxSerial(ref byte rData)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TxSerial(byte [] anData, int nDataLen)
        { return false; }

        public virtual int RxUsb(byte [] anData, int nDataLenMax)
        { return 0; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool RxUsb(ref byte rData)
        { return false; }
        public virtual int RxUsb2(byte [] anData, int nDataLenMax)
        { return 0; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TxUsb(byte [] anData, int nDataLen)
        { return false; }       
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TxUsb2(byte [] anData, int nDataLen)
        { return false; }

        public virtual int RxEth(byte [] anData, int nDataLenMax)
        { return 0; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool RxEth(ref byte rData)
        { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TxEth(byte [] anData, int nDataLen)
        { return false; }

        public virtual int GetTestVar(int nNbr)
        { return 0; }
        public virtual int GetTestVarRx()
        { return 0; }
        public virtual int GetTestVarTx()
        { return 0; }
        public virtual int GetTestVarTx2()
        { return 0; }


        /// <summary>
        /// An empty hook that derived devices can override for periodic work.
        /// </summary>
        public virtual void Run()
        { }
        #endregion
    }
    #endregion
}
