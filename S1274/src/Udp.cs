/*
 * Exchanges UDP datagrams with devices on TEAM_DEVICE_PORT: TxBroadcast sends a settings query to
 * each subnet's directed broadcast address, and TxUnicast sends a request to one device. Replies
 * arrive on two listening sockets, one on the WLAN port and one on the Ethernet port, opened by
 * Start and closed by Stop. The mode set by the last send decides what a reply does. In broadcast
 * mode it raises the matching event; in unicast mode it is stored in RxData and RxPending is
 * cleared. Callers poll RxPending against RxTimer and call RxReset to stop acting on replies.
 */
using CYNETIX;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace S1274
{
    public class Udp
    {
        /// <summary>
        /// Handlers get the reply's first byte, already checked to lie between 1 and MAX_MSC minus
        /// 1, and the sender's address.
        /// </summary>
        public delegate void EventOnBroadcastResponse(byte nAddr, IPAddress ipAddr);

        /// <summary>
        /// Raised on the receive callback's thread, not the caller's, for WLAN-port replies in
        /// broadcast mode; the Eth event does the same for the Ethernet port.
        /// </summary>
        public event EventOnBroadcastResponse OnBroadcastResponseWlan;
        public event EventOnBroadcastResponse OnBroadcastResponseEth;

        UdpClient m_UdpRxWlan = null;
        UdpClient m_UdpRxEth = null;
        UdpClient m_udpTx = new UdpClient() { EnableBroadcast = true }; // Linux refuses a broadcast send without SO_BROADCAST
        /// <summary>
        /// Target of the last unicast send; UdpRx drops replies from any other sender.
        /// </summary>
        IPAddress m_ipAddrTx = null;

        public TclTimer RxTimer = new TclTimer();
        public IPAddress RxIpAddr { get; private set; } = null;
        public byte[] RxData { get; private set; } = null;
        /// <summary>
        /// Set by Start and TxUnicast and cleared only when a matching unicast reply is stored, so
        /// callers poll it while waiting for RxData.
        /// </summary>
        public bool RxPending { get; private set; } = false;
        bool m_bRxActive = false;

        enum EAddressing
        {
            Undefined = 0,
            Broadcast = 1,
            Unicast = 2
        }
        /// <summary>
        /// Written by the send methods and RxReset and read on the receive threads; Undefined makes
        /// both handlers discard datagrams, since their switch has no case for it.
        /// </summary>
        EAddressing m_eAdressing = EAddressing.Undefined;

        public void Start()
        {
            // The guard stops a second Start from binding the same ports again; later calls only
            // set RxPending.
            if (m_bRxActive == false)
            {
                try
                {
                    m_UdpRxWlan = new UdpClient(TclTcpIp.UDP_WLAN_PORT);
                    m_UdpRxEth = new UdpClient(TclTcpIp.UDP_ETH_PORT);
                    // Each BeginReceive takes one datagram, so the callbacks start the next
                    // receive themselves.
                    m_UdpRxWlan.BeginReceive(UdpRxWlan, null);
                    m_UdpRxEth.BeginReceive(UdpRxEth, null);
                }
                catch (Exception ex)
                {
                    TclLog.AddMessage(ex.ToString() + "\n");
                }
                m_bRxActive = true;
            }            
            RxPending = true;            
        }

        public void Stop()
        {
            if (m_bRxActive)
            {
                // Closing makes EndReceive throw inside the pending callback, whose catch skips
                // the re-arm and ends that receive loop.
                m_UdpRxWlan.Close();
                m_UdpRxEth.Close();
                m_bRxActive = false;
            }
        }

        public void TxUnicast(IPAddress ipAddr, byte[] anData, int nDataLen)
        {
            if (ipAddr == null || ipAddr.GetAddressBytes().SequenceEqual(IPAddress.Any.GetAddressBytes()))
            {
                return;
            }
            m_eAdressing = EAddressing.Unicast;
            RxPending = true;           
            RxTimer.Time = 3000;
            m_ipAddrTx = ipAddr;            
            // Send errors are swallowed after the mode and RxPending are set, so the caller just
            // sees no reply before RxTimer runs out.
            try
            {
                m_udpTx.Send(anData, nDataLen, ipAddr.ToString(), TclTcpIp.TEAM_DEVICE_PORT);
            }
            catch { }           
        }

        public void TxBroadcast()
        {
            m_eAdressing = EAddressing.Broadcast;            
            RxTimer.Time = 3000;
            byte[] anData = new byte[2];
            // The command goes out as two bytes, low byte first.
            anData[0] = (byte)(Network.PingCmdGetSettingsSystem & 0xFF);
            anData[1] = (byte)((Network.PingCmdGetSettingsSystem >> 8) & 0xFF);                

            foreach (System.Net.NetworkInformation.NetworkInterface n in App.Network.NetworkInterfaces)
            {                
                if (App.Network.SelectedNetworkInterface == null || n == App.Network.SelectedNetworkInterface) // 255.255.255.255 not working with multiple interfaces (wlan and ethernet)
                {
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in n.GetIPProperties().UnicastAddresses)
                    {
                        // Addresses with an all-zero mask are skipped.
                        if (ip.IPv4Mask.GetAddressBytes().SequenceEqual(IPAddress.Any.GetAddressBytes()) == false)
                        {
                            uint uiMask = (uint)BitConverter.ToInt32(ip.IPv4Mask.GetAddressBytes(), 0);
                            uint uiAddr = (uint)BitConverter.ToInt32(ip.Address.GetAddressBytes(), 0);                                              
                            uint uiSubnet = (uiAddr | (~uiMask));
                            m_udpTx.Send(anData, anData.Length, new IPAddress(uiSubnet).ToString(), TclTcpIp.TEAM_DEVICE_PORT);
                        }
                    }
                }
            }
            // The limited broadcast is sent only when no interface is selected, in addition to the
            // per-subnet sends.
            if (App.Network.SelectedNetworkInterface == null)
            {
                // Without a route for it (no default route) Mono throws "Network is unreachable".
                try
                {
                    m_udpTx.Send(anData, anData.Length, IPAddress.Broadcast.ToString(), TclTcpIp.TEAM_DEVICE_PORT);
                }
                catch (SocketException) { }
            }
        }

        private void UdpRxWlan(IAsyncResult res)
        {
            try
            {         
                // EndReceive overwrites this with the sender's endpoint.
                IPEndPoint RemoteIPEndPoint = new IPEndPoint(IPAddress.Any, 0);
                byte[] anRxBytes = m_UdpRxWlan.EndReceive(res, ref RemoteIPEndPoint);
                switch (m_eAdressing)
                {
                    case EAddressing.Broadcast:
                        {
                            // Empty replies and replies whose first byte is 0 or at least MAX_MSC
                            // are dropped.
                            if (anRxBytes.Length > 0 && anRxBytes[0] > 0 && anRxBytes[0] < Network.MAX_MSC)
                            {
                                OnBroadcastResponseWlan.Invoke(anRxBytes[0], RemoteIPEndPoint.Address);
                            }
                            break;
                        }
                    case EAddressing.Unicast:
                        {
                            UdpRx(anRxBytes, RemoteIPEndPoint.Address);
                            break;
                        }
                }                
                m_UdpRxWlan.BeginReceive(UdpRxWlan, null); // mandatory!
            }
            catch { }
        }

        private void UdpRxEth(IAsyncResult res)
        {
            try
            {
                IPEndPoint RemoteIPEndPoint = new IPEndPoint(IPAddress.Any, 0);
                byte[] anRxBytes = m_UdpRxEth.EndReceive(res, ref RemoteIPEndPoint);
                // Same handling as UdpRxWlan, but with the Ethernet socket and event.
                switch (m_eAdressing)
                {
                    case EAddressing.Broadcast:
                        {
                            if (anRxBytes.Length > 0 && anRxBytes[0] > 0 && anRxBytes[0] < Network.MAX_MSC)
                            {
                                OnBroadcastResponseEth.Invoke(anRxBytes[0], RemoteIPEndPoint.Address);
                            }
                            break;
                        }
                    case EAddressing.Unicast:
                        {
                            UdpRx(anRxBytes, RemoteIPEndPoint.Address);
                            break;
                        }
                }
                m_UdpRxEth.BeginReceive(UdpRxEth, null); // mandatory!
            }
            catch { }
        }

        /// <summary>
        /// A reply is kept only while unicast mode is set and only if it came from the address last
        /// sent to; a later match overwrites RxData.
        /// </summary>
        private void UdpRx(byte[] anRx, IPAddress ipAddr)
        {
            if (IsUnicastPending() == false)
            {
                return;
            }
            if (m_ipAddrTx.GetAddressBytes().SequenceEqual(ipAddr.GetAddressBytes()) == false)
            {
                return;
            }
            RxData = anRx;
            RxPending = false;
        }

        public bool IsUnicastPending()
        {
            return m_eAdressing == EAddressing.Unicast;
        }

        public IPAddress PendingUnicastIpAddr()
        {
            return m_ipAddrTx;
        }

        /// <summary>
        /// Stops both handlers from acting on replies; the sockets stay open and keep receiving.
        /// </summary>
        public void RxReset()
        {
            m_eAdressing = EAddressing.Undefined;
        }
    }
}
