/*
 * TCP link to a numbered device, buffered in both directions through byte queues. Open connects
 * with a bounded wait after Close has emptied the queues. TxEth only appends to the transmit
 * queue. The socket is read and written only inside the RxEth overloads, which run RunRx then
 * RunTx, so a caller must keep polling RxEth for queued data to leave, one packet per TxDelay.
 */
using System;

namespace CYNETIX {
  public partial class TclComDeviceEthPc : TclComDevice {
    /// <summary>
    /// These initializers run after the static constructor, so both queues get the 250000-byte size
    /// set there.
    /// </summary>
    private readonly ByteQueue2 m_qRx = new ByteQueue2(BUFSIZE_RX);
    private readonly ByteQueue2 m_qTx = new ByteQueue2(BUFSIZE_TX);
    private readonly TclTimer m_timerTx = new TclTimer();
    private static int      BUFSIZE_RX;
    private static int      BUFSIZE_TX;
    private static int      TX_PACKETSIZE;
    private        int      m_nAddr;
    private        int      m_nConnectTimeout;
    private System.Net.Sockets.Socket m_pSocket;
    private byte[]          m_anDataRx;
    private byte[]          m_anDataTx;
    /// <summary>
    /// Milliseconds handed to m_timerTx after each packet; stays 0 unless TxDelay is set.
    /// </summary>
    private uint            m_nTxCycle;
    private string          m_strTxExceptionMsgOld;
    private string          m_strIpAddr = "";

    public int ConnectTimeout {
      get {
        return m_nConnectTimeout;
      }
      set {
        m_nConnectTimeout = value;
      }
    }

    static TclComDeviceEthPc() {
      TX_PACKETSIZE = 1400;
      BUFSIZE_TX    = 250000;
      BUFSIZE_RX    = 250000;
    }

    public TclComDeviceEthPc() {
      m_pSocket          = null;
      m_anDataRx         = new byte[BUFSIZE_RX];
      m_anDataTx         = new byte[TX_PACKETSIZE];
      m_nConnectTimeout  = 1000;
    }

    /// <summary>
    /// Pause between two transmitted packets, in milliseconds (WLAN links use 5).
    /// </summary>
    public uint TxDelay {
      set {
        m_nTxCycle = value;
      }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool Open(int nAddr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSetError) {
      return Open(nAddr, bSetError, m_strIpAddr);
    }

    /// <summary>
    /// strIpAddr, when not empty, is connected to in place of the host name of nAddr. It is kept
    /// for the reopening that TclComChannelEth.Address and ComDevice do through SetPropertiesEth.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool Open(int nAddr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSetError, string strIpAddr) {
      m_strIpAddr = strIpAddr;
      // Reopening the same address while connected returns at once without touching the socket,
      // though the new strIpAddr has already been stored.
      if(nAddr == m_nAddr && m_bConnected) {
        return true;
      }
      m_nAddr = nAddr;
      Close();
      // Address 0 means no device: the link stays closed and no error is set, even when bSetError
      // is true.
      if(m_nAddr == 0) {
        return false;
      }
      var socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
      m_pSocket = socket;
      socket.SendBufferSize    = BUFSIZE_RX;
      m_pSocket.ReceiveBufferSize = BUFSIZE_RX;
      m_pSocket.SendTimeout    = 2000;
      m_pSocket.ReceiveTimeout = 100;
      m_pSocket.NoDelay        = true;
      m_pSocket.Blocking       = true;
      // Waits at most m_nConnectTimeout milliseconds for the connect. Poll below takes
      // microseconds, hence the factor 1000: the default 1000 ms becomes 1,000,000 µs.
      if(m_pSocket.BeginConnect(strIpAddr.Length > 0 ? strIpAddr : TclTcpIp.GetName(nAddr), TclTcpIp.TEAM_DEVICE_PORT, null, null).AsyncWaitHandle.WaitOne(m_nConnectTimeout, true)) {
        // A refused connect also ends the wait (and Mono reports it writable): only a connected
        // socket counts.
        m_bConnected = m_pSocket.Poll(m_nConnectTimeout * 1000, System.Net.Sockets.SelectMode.SelectWrite) && m_pSocket.Connected;
      } else {
        m_bConnected = false;
      }
      if(!m_bConnected) {
        m_pSocket.Close();
      }
      if(bSetError && !m_bConnected) {
        SetError(TclError.SwAccess);
      }
      return m_bConnected;
    }

    [
      return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool IsTxBufferEmpty() {
      return m_qTx.GetCount() == 0;
    }

    public override int GetTxBufferUsage() {
      // Fill level as a whole percent with integer division: 125000 queued bytes give 125000 * 100
      // / 250000 = 50, and anything under 2500 bytes reads as 0.
      return m_qTx.GetCount() * 100 / BUFSIZE_TX;
    }

    public int GetConnectTimeout() {
      return m_nConnectTimeout;
    }

    public void SetConnectTimeout(int nConnectTimeout) {
      m_nConnectTimeout = nConnectTimeout;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool SetPropertiesEth(int nAddr) {
      // Passes bSetError as false, so a failed reconnect shows only in the return value.
      return Open(nAddr, false);
    }

    public override int RxEth(byte[] anData, int nDataLenMax) {
      if(!m_bConnected) {
        return 0;
      }
      // Pumping both directions here is what moves data; without these calls nothing is read from
      // or written to the socket.
      RunRx();
      RunTx();
      int i;
      int count = m_qRx.GetCount();
      if(count == 0) {
        return 0;
      }
      int nLen;
      // Copies at most nDataLenMax bytes: with 3000 queued and nDataLenMax 1024, 1024 are returned
      // and 1976 stay for the next call.
      if(count >= nDataLenMax) {
        nLen = nDataLenMax;
      } else {
        nLen = count;
      }
      i = 0;
      if(0 < nLen) {
        do {
          anData[i] = m_qRx.Dequeue();
          i++;
        }
        while(i < nLen);
      }
      return nLen;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool RxEth(ref byte rData) {
      if(!m_bConnected) {
        return false;
      }
      RunRx();
      RunTx();
      ByteQueue2 q = m_qRx;
      if(q.GetCount() == 0) {
        return false;
      }
      rData = q.Dequeue();
      return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool TxEth(byte[] anData, int nDataLen) {
      if(!m_bConnected) {
        return false;
      }
      // Empty input counts as success; not being connected returns a plain false with no error
      // set.
      if(nDataLen == 0) {
        return true;
      }
      int i = 0;
      if(0 < nDataLen) {
        do {
          // On overflow, the bytes already enqueued from this call stay queued, so a false return
          // can mean a partial write.
          if(!m_qTx.Enqueue(anData[i])) {
            SetError(TclError.SwBufOverrunTx);
            return false;
          }
          i++;
        }
        while(i < nDataLen);
      }
      return true;
    }

    /// <summary>
    /// Closes the link and drops what is still queued in either direction.
    /// </summary>
    public override void Close() {
      base.Close();
      if(m_pSocket != null) {
        m_pSocket.Close();
        m_pSocket = null;
      }
      m_bConnected = false;
      m_qRx.Clear();
      m_qTx.Clear();
    }

    /// <summary>
    /// Sends one packet of at most TX_PACKETSIZE queued bytes once the TxDelay since the last
    /// packet has passed. A failed send sets error 512 (transmit timeout), and its message is
    /// logged once until a send succeeds again.
    /// </summary>
    private void RunTx() {
      // A nonzero timer value is taken as the TxDelay pause still running.
      if(m_qTx.GetCount() == 0 || m_timerTx.GetTime() != 0) {
        return;
      }
      int nLen = Math.Min(m_qTx.GetCount(), TX_PACKETSIZE);
      for(int i = 0; i < nLen; i++) {
        // Bytes leave the queue before Send, so a failed send loses that packet rather than
        // retrying it.
        m_anDataTx[i] = m_qTx.Dequeue();
      }
      try {
        m_pSocket.Send(m_anDataTx, 0, nLen, System.Net.Sockets.SocketFlags.None);
        m_strTxExceptionMsgOld = null;
      } catch(System.Exception ex) {
        if(ex.Message != m_strTxExceptionMsgOld) {
          TclLog.AddMessage("TclComDeviceEthPc::RunTx: " + ex.Message + "\n");
          m_strTxExceptionMsgOld = ex.Message;
        }
        SetError(TclError.TimeoutTx);
      }
      // The pause restarts after a failure too, so the next packet also waits TxDelay.
      m_timerTx.SetTime(m_nTxCycle);
    }

    private void RunRx() {
      try {
        // Receive is called only when data is waiting; any socket exception is swallowed, and the
        // call then reads nothing.
        if(m_pSocket.Available == 0) {
          return;
        }
        int i;
        byte[] buf = m_anDataRx;
        int nLen = m_pSocket.Receive(buf, 0, buf.Length, System.Net.Sockets.SocketFlags.None);
        i = 0;
        while(i < nLen) {
          // When the receive queue is full, SwBufOverrunRx is set and the rest of this read is
          // dropped.
          if(!m_qRx.Enqueue(m_anDataRx[i])) {
            SetError(TclError.SwBufOverrunRx);
            break;
          }
          i++;
        }
      } catch(System.Exception) {
      }
    }
  }
}
