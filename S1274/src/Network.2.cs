/*
 * Finds machines at bus addresses in a configurable range over USB and/or Ethernet, then polls
 * each online machine in turn through a step machine that Run advances by one step per call. Each
 * request goes out through TxPing, either split into 8-byte CAN frames over USB or sent as the
 * payload of an ICMP echo over Ethernet. RxPing then reassembles the reply into the shared
 * m_anFrame buffer, and Run decodes it before m_timerRun reaches zero. The search pass visits each
 * address once, probing USB availability and ping reachability and raising NetworkMachineFound or
 * NetworkMachineLost; after that, SelectNextMachine cycles only over online machines. RunSettings
 * drives a smaller step machine that fills the machine tab, checks the edited IP fields and sends
 * them with a set-settings command. ApplySettings must run and Start must be called before Run
 * polls anything, while Stop and Reset halt polling.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Net;
using CYNETIX;

namespace S1274
{
	/// <summary>
	/// Settings window and polling module in one: it registers itself in App.Modules from the
	/// constructor and is driven from outside through Run, Start, Stop, Reset and the IModule
	/// members.
	/// </summary>
	public class Network : Form, IModule
    {
        /// <summary>
        /// Upper bound for addresses; the machine list holds MAX_MSC + 1 entries so that addresses
        /// 0..MAX_MSC index it directly.
        /// </summary>
        public static int MAX_MSC = 32;

        /// <summary>
        /// CAN identifiers for the two directions; the low bits carry the PingStart and PingEnd
        /// flags, so a one-frame request goes out as 0x06E0 | 1 | 2 = 0x06E3.
        /// </summary>
        public static ushort PingC2S                  = 0x06E0;
        public static ushort PingS2C                  = 0x06F0;
        /// <summary>
        /// Flag bits ORed into the CAN id: PingStart marks the first frame of a message and PingEnd
        /// the last.
        /// </summary>
        public static uint PingStart                 = 1;
        public static uint PingEnd                   = 2;
        /// <summary>
        /// Command codes written little-endian into bytes 0-1 of each request frame.
        /// </summary>
        public static ushort PingCmdGetSwId           = 0;
        public static ushort PingCmdGetSettingsSystem = 1;
        /// <summary>
        /// Differs from PingCmdGetSettingsSystem only by bit 15.
        /// </summary>
        public static ushort PingCmdSetSettingsSystem = 0x8001;
        public static ushort PingCmdGetCommStatus     = 2;
        public static ushort PingCmdGetMachineInfo    = 16;

        public delegate void dgt_NetworkReset(Object sender);
        /// <summary>
        /// Raised by Reset after all machines are set back to defaults.
        /// </summary>
        public event dgt_NetworkReset NetworkReset;

        public delegate void dgt_NetworkMachineFound(Object sender, Machine m);
        /// <summary>
        /// Raised from Run step 1 when a probed address turns out to be reachable.
        /// </summary>
        public event dgt_NetworkMachineFound NetworkMachineFound;

        public delegate void dgt_NetworkMachineLost(Object sender, Machine m);
        /// <summary>
        /// Raised from Run step 0 when an online machine is no longer alive; the machine is already
        /// reset to defaults when handlers see it.
        /// </summary>
        public event dgt_NetworkMachineLost NetworkMachineLost;

        public List<Machine> Machines
        {
            // Returns the live list itself, indexed by address, not a copy.
            get { return m_listMachine; }
        }

        public int AddrMin { get { return m_nAddrMin; } }
        public int AddrMax { get { return m_nAddrMax; } }

        /// <summary>
        /// Transport chosen for the current machine by SelectCommunication; TxPing and RxPing
        /// branch on it.
        /// </summary>
        private bool m_bUsb;
        /// <summary>
        /// A single CAN object reused for every USB frame sent and received.
        /// </summary>
        private TclCanObject m_cob = new TclCanObject();
        private TclComDeviceUsbPc m_cdUsb = new TclComDeviceUsbPc();
        private TclComChannelUsb m_ccUsb = new TclComChannelUsb();

        private List<Machine> m_listMachine = new List<Machine>();
        /// <summary>
        /// Machine currently being polled; the address-0 placeholder is replaced by list entries in
        /// SelectNextMachine.
        /// </summary>
        private Machine m_Machine = new Machine(0);
        private bool m_bUsbOnly;
        private bool m_bEthOnly;
        private bool m_bUsbPreferred;
        private int m_nAddrMin = 1;
        private int m_nAddrMax = MAX_MSC;
        /// <summary>
        /// Number of online machines: raised in step 1 on discovery and lowered in step 0 on loss,
        /// zeroed by Reset.
        /// </summary>
        private int m_nMachineCnt;
        /// <summary>
        /// Address currently polled; Reset sets it one below m_nAddrMin so the first increment
        /// lands on the minimum.
        /// </summary>
        private int m_nAddr;
        private TclTimer m_timerRun = new TclTimer();
        private bool m_bRun;
        private bool m_bSettingsApplied;
        /// <summary>
        /// Step of Run: 0-1 select and probe, 2-3 software id, 4-7 system settings, 10-11 short
        /// delay, 20-21 comm status, 22-23 machine info; any other value falls to default.
        /// </summary>
        private int m_nStepRun = 0;
        private bool m_bSearchDone;
        /// <summary>
        /// Reply timeout for every request in Run; the Ethernet ping timeout is derived from it in
        /// TxPing.
        /// </summary>
        private uint m_nTimeoutRun = 1500;
        /// <summary>
        /// Remembered by TxPing so RxPing can recognise an empty reply to PingCmdGetMachineInfo.
        /// </summary>
        private ushort m_nLastCmd;
        private Ping m_Ping = new Ping();
        private PingOptions m_PingOptions = new PingOptions();
        /// <summary>
        /// Shared request/reply buffer: TxPing replaces it with a fresh 20- or 500-byte array,
        /// RxPing overwrites it with the reply, and Run decodes fixed offsets from it.
        /// </summary>
        private byte[] m_anFrame = new byte[10];
        /// <summary>
        /// Machine shown and edited on the machine tab; set in RunSettings from App.RxTx.AddrMsc.
        /// </summary>
        private Machine m_MachineConnected = null;
        /// <summary>
        /// Step of RunSettings: 0 pick machine, 1 fill controls, 2 wait for Apply, 3 validate and
        /// copy, 4 send.
        /// </summary>
        private int m_nStepRunSettings = 0;
        /// <summary>
        /// Set by the Apply button and consumed once in RunSettings step 2.
        /// </summary>
        private bool m_bSettingsApply;
        private bool m_bSettingsOk;
        private PingReply m_PingReply = null;
        /// <summary>
        /// When true, Ethernet requests use SendAsync and RxPing waits until OnPingCompleted clears
        /// m_bPingWaitEthRx.
        /// </summary>
        private bool m_bPingAsync = false;
        private bool m_bPingWaitEthRx;
        /// <summary>
        /// Set when a ping send throws, so RxPing rejects the stale m_PingReply left from the
        /// previous request.
        /// </summary>
        private bool m_bPingException = false;
        /// <summary>
        /// Read position while splitting a request into CAN frames and write position while
        /// assembling a reply.
        /// </summary>
        private int m_nFramePtr;

        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.GroupBox m_gbSearch;
        private System.Windows.Forms.NumericUpDown m_udAddrMin;
        private System.Windows.Forms.Label m_lblAddrMin;
        private System.Windows.Forms.Label m_lblAddrMax;
        private System.Windows.Forms.NumericUpDown m_udAddrMax;
        private System.Windows.Forms.Button m_btnClose;
        private System.Windows.Forms.GroupBox m_gbConnection;
        private System.Windows.Forms.RadioButton m_rbEthOnly;
        private System.Windows.Forms.RadioButton m_rbUsbOnly;
        private System.Windows.Forms.TabControl m_tcComm;
        private System.Windows.Forms.TabPage m_tabNetwork;
        private System.Windows.Forms.TabPage m_tabMachine;
        private System.Windows.Forms.GroupBox m_gbAddr;
        private System.Windows.Forms.NumericUpDown m_udAddr;
        private System.Windows.Forms.Label m_lblMscTipp;
        private System.Windows.Forms.GroupBox m_gbTcpIp;
        private System.Windows.Forms.RadioButton m_rbIpUseDhcpFalse;
        private System.Windows.Forms.RadioButton m_rbIpUseDhcpTrue;
        private System.Windows.Forms.Label m_lblTcpIpAddrGateway;
        private System.Windows.Forms.TextBox m_txtIpAddrGateway;
        private System.Windows.Forms.Label m_lblTcpIpSubNetMask;
        private System.Windows.Forms.TextBox m_txtIpSubNetMask;
        private System.Windows.Forms.Label m_lblTcpIpAddr;
        private System.Windows.Forms.TextBox m_txtIpAddr;
        private System.Windows.Forms.GroupBox m_gbName;
        private System.Windows.Forms.TextBox m_txtName;
        private System.Windows.Forms.Button m_btnSettingsApply;
        private System.Windows.Forms.RadioButton m_rbUsbEth;
        private System.Windows.Forms.CheckBox m_cbUsbPreferred;

		/// <summary>
		/// Bounds both range spinners to 1..MAX_MSC, registers the module and creates 33 Machine
		/// objects for addresses 0..32. It also sets the ping TTL, hooks the async ping completion
		/// and binds the USB channel to its device.
		/// </summary>
		public Network()
		{
			InitializeComponent();

            m_udAddrMin.Minimum = 1;
            m_udAddrMin.Maximum = MAX_MSC;

            m_udAddrMax.Minimum = 1;
            m_udAddrMax.Maximum = MAX_MSC;

            App.Modules.Add(this);

            for (int nMsc = 0; nMsc <= MAX_MSC; nMsc++)
            {
                m_listMachine.Add(new Machine(nMsc));
            }

            m_PingOptions.Ttl = 32;
            m_PingOptions.DontFragment = false;

            m_Ping.PingCompleted += new PingCompletedEventHandler(OnPingCompleted);

            // Channel frames go out through this device, which SelectCommunication opens or closes
            // per machine.
            m_ccUsb.ComDevice = m_cdUsb;
        }

        /// <summary>
        /// Toggles visibility, setting the owner on every call so the window stays tied to the
        /// latest caller.
        /// </summary>
        public void ShowHide(Form frmOwner)
        {
            this.Owner = frmOwner;

            if (this.Visible == false)
            {
                Show();
            }
            else
            {
                Hide();
            }
        }

        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = this;
            ucWindow = null;
        }

        /// <summary>
        /// Also the key prefix for stored settings, giving keys such as "Network.AddrMin".
        /// </summary>
        public string GetName()
        {
            return "Network";
        }

		/// <summary>
		/// Loads the search range and transport mode from file and mirrors them in the controls.
		/// Setting m_bSettingsApplied first is what lets Run start working. With a null file it
		/// sets the range 1..1 and USB-or-Ethernet with USB preferred, and returns without touching
		/// the controls.
		/// </summary>
		public void ApplySettings(TclFileHandle file)
		{
            m_bSettingsApplied = true;

            if (file == null)
            {
                m_nAddrMin = 1;
                m_nAddrMax = 1;
                m_bUsbOnly = false;
                m_bEthOnly = false;
                m_bUsbPreferred = true;
                return;
            }

            // Stays true only when both bounds came nonzero from the file; a derived bound enables
            // the USB-only override further down.
            bool bAutoSort = true;

            // A stored 0, or the 0 default passed to Read, makes the bound be derived from
            // App.theApp.Comm availability below.
            m_nAddrMin = 0;
            App.FileIo.Read<int>(file, GetName() + ".AddrMin", ref m_nAddrMin, 0);
            if (m_nAddrMin == 0)
            {
                bAutoSort = false;

                // Takes the lowest available index below MAX_MSC; with indices 3 and 7 available
                // the minimum becomes 3, and an index of 0 or no hit falls back to 1.
                for (int i = 0; i < MAX_MSC; i++)
                {
                    if (App.theApp.Comm.Machines[i].Avaliable == true)
                    {
                        m_nAddrMin = i;
                        break;
                    }
                }

                if (m_nAddrMin == 0)
                {
                    m_nAddrMin = 1;
                }
            }
            // Assigning Value can fire the ValueChanged handlers, which pull the other spinner
            // along; an out-of-range value throws and is ignored here.
            try { m_udAddrMin.Value = (decimal)m_nAddrMin; } catch {}

            m_nAddrMax = 0;
            App.FileIo.Read<int>(file, GetName() + ".AddrMax", ref m_nAddrMax, 0);
            if (m_nAddrMax == 0)
            {
                bAutoSort = false;

                // No break here, so the last hit wins: with 3 and 7 available the maximum becomes
                // 7, and none found falls back to 1.
                for (int i = 0; i < MAX_MSC; i++)
                {
                    if (App.theApp.Comm.Machines[i].Avaliable == true)
                    {
                        m_nAddrMax = i;
                    }
                }

                if (m_nAddrMax == 0)
                {
                    m_nAddrMax = 1;
                }
            }
            try { m_udAddrMax.Value = (decimal)m_nAddrMax; } catch {}

            App.FileIo.Read<bool>(file, GetName() + ".UsbOnly", ref m_bUsbOnly, false);
            App.FileIo.Read<bool>(file, GetName() + ".EthOnly", ref m_bEthOnly, false);
            App.FileIo.Read<bool>(file, GetName() + ".UsbPreferred", ref m_bUsbPreferred, true);

            // If both flags were stored true, USB-only wins.
            if (m_bUsbOnly == true)
            {
                m_bEthOnly = false;
            }

            // Example: both bounds derived as 5 and Comm machine 5 reports Usb, so the mode is
            // forced to USB-only.
            if ((bAutoSort == false) && (m_nAddrMin == m_nAddrMax))
            {
                if (App.theApp.Comm.Machines[m_nAddrMin].Usb == true)
                {
                    m_bUsbOnly = true;
                    m_bEthOnly = false;
                    m_bUsbPreferred = true;
                }
            }

            m_rbUsbOnly.Checked = m_bUsbOnly;
            m_rbEthOnly.Checked = m_bEthOnly;
            // The combined option is checked exactly when neither exclusive flag is set.
            m_rbUsbEth.Checked = (m_bUsbOnly == false) && (m_bEthOnly == false);
            m_cbUsbPreferred.Checked = m_bUsbPreferred;
		}

        /// <summary>
        /// Writes the same five keys ApplySettings reads; a null file writes nothing.
        /// </summary>
        public void SaveSettings(TclFileHandle file)
		{
            if (file == null)
            {
                return;
            }

            App.FileIo.Write<int>(file, GetName() + ".AddrMin", m_nAddrMin);
            App.FileIo.Write<int>(file, GetName() + ".AddrMax", m_nAddrMax);
            App.FileIo.Write<bool>(file, GetName() + ".UsbOnly", m_bUsbOnly);
            App.FileIo.Write<bool>(file, GetName() + ".EthOnly", m_bEthOnly);
            App.FileIo.Write<bool>(file, GetName() + ".UsbPreferred", m_bUsbPreferred);
		}

        ///////////////////////////////////////////////////////////////////////
        // Item-Verwaltung ////////////////////////////////////////////////////

        private void AdjustItems()
        {
            // Shows the machine tab, directly after the network tab, only while App.RxTx has a
            // nonzero machine address and the HMI init flag is set; otherwise removes it.
            if ((App.RxTx.AddrMsc != 0) && (App.Data.HMI.vbStatInitOk.Value == true))
            {
                if (m_tcComm.TabPages.IndexOf(m_tabMachine) < 0)
                {
                    int nIdx = m_tcComm.TabPages.IndexOf(m_tabNetwork);
                    m_tcComm.TabPages.Insert(nIdx + 1, m_tabMachine);
                }
            }
            else
            {
                m_tcComm.TabPages.Remove(m_tabMachine);
            }
        }

        public void UpdateControls ()
        {
            AdjustItems();
        }

        public bool IsSearchDone()
        {
            return m_bSearchDone;
        }

        public int GetMachineCnt()
        {
            return m_nMachineCnt;
        }

        ///////////////////////////////////////////////////////////////////////
        // Netwerk ////////////////////////////////////////////////////////////

        private string GetArp()
        {
            // Runs "arp -a" without a window and returns its whole standard output, or an empty
            // string if starting or reading fails.
            Process p = null;
            string strRx = "";
            
            try
            {
                // erstellen einer neuen Process
                ProcessStartInfo startInfo = new ProcessStartInfo("arp", "-a");
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardOutput = true;
                p =Process.Start(startInfo);
                strRx = p.StandardOutput.ReadToEnd();
                p.Close();
            }
            catch {}
            finally
            {
                if (p != null)
                {
                    p.Close();
                }
            }

            return strRx;
        }

        /// <summary>
        /// Writes into m_Machine rather than a list entry looked up by nAddr; Run calls it only
        /// after SelectNextMachine has made m_Machine the entry for that address.
        /// </summary>
        private void CheckOnlineUsb(int nAddr)
        {
            if (m_bEthOnly == true)
            {
                m_Machine.OnlineUsb = false;
                return;
            }

            m_Machine.OnlineUsb = m_cdUsb.IsAvailable(nAddr);
        }

        /// <summary>
        /// Sets m_Machine.OnlineEth from a ping to the host name for nAddr; USB-only mode forces it
        /// false.
        /// </summary>
        private void CheckOnlineEth(int nAddr)
        {
            if (m_bUsbOnly == true)
            {
                m_Machine.OnlineEth = false;
                return;
            }

            // The address is padded to two digits (5 becomes "05") and the ARP text is lowercased
            // first. Only when no matching entry is present is the host name resolved with a
            // one-second wait. If that wait times out or throws, the method returns and leaves
            // OnlineEth as it was.
            if (GetArp().ToLower().Contains("00-1a-f1-ff-ff-" + nAddr.ToString("00")) == false)
            {
                // Host-Namen anfragen (sonst bleibt nachfolgender Ping teilweise hängen)
                try
                {
                    string strHostName = TclTcpIp.GetName(nAddr);
                    IAsyncResult resultAsync = Dns.BeginGetHostEntry(strHostName, null, null);
                    int nTimeout = 1000; // milliseconds
                    if (resultAsync.AsyncWaitHandle.WaitOne(nTimeout) == false)
                    {
                        return;
                    }
                }
                catch
                {
                    return;
                }
            }

            // PING-Nutzdaten generieren
            m_anFrame = new byte[10];

            // Verbindung herstellen
            try
            {
                // A failed or throwing send leaves OnlineEth unchanged rather than clearing it.
                m_PingReply = m_Ping.Send(TclTcpIp.GetName(nAddr), 1000, m_anFrame, m_PingOptions);
                m_Machine.OnlineEth = (m_PingReply.Status == IPStatus.Success) ? true : false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Derives Online and ConnectUsb from the two probe results. With both present,
        /// m_bUsbPreferred decides; with one present, that one is used; with neither, Online is
        /// false and ConnectUsb keeps its old value. With bOpenUsb it also opens the USB device at
        /// the machine's address, or closes it for Ethernet.
        /// </summary>
        private void SelectCommunication(Machine m, bool bOpenUsb)
        {
            m.Online = false;

            if ((m.OnlineUsb == true) && (m.OnlineEth == true))
            {
                m.Online = true;
                m.ConnectUsb = m_bUsbPreferred;
            }

            if ((m.OnlineUsb == true) && (m.OnlineEth == false))
            {
                m.Online = true;
                m.ConnectUsb = true;
            }

            if ((m.OnlineUsb == false) && (m.OnlineEth == true))
            {
                m.Online = true;
                m.ConnectUsb = false;
            }

            m_bUsb = m.ConnectUsb;

            if (bOpenUsb == true)
            {
                if (m_bUsb == true)
                {
                    m_cdUsb.Open(m.Addr, false);
                    m_ccUsb.Address = m.Addr;
                }
                else
                {
                    m_cdUsb.Close();
                }
            }
        }

        /// <summary>
        /// Builds the request frame: bytes 0-1 hold the command and bytes 2-3 the data length, both
        /// little-endian, followed by the data. Over USB only the 4 + length meaningful bytes are
        /// sent. Over Ethernet the whole 20- or 500-byte buffer becomes the ping payload.
        /// </summary>
        private void TxPing(int nAddr, ushort nCmd, byte[] anData)
        {
            if (nCmd == PingCmdGetSwId)
            {
                m_anFrame = new byte[20];
            }
            else
            {
                m_anFrame = new byte[500];
            }

            m_nLastCmd = nCmd;
            m_anFrame[0] = (byte)(nCmd);
            m_anFrame[1] = (byte)(nCmd >> 8);

            ushort nDataCnt = 0;
            if (anData != null)
            {
                nDataCnt = (ushort)(anData.Length);
            }
            m_anFrame[2] = (byte)(nDataCnt);
            m_anFrame[3] = (byte)(nDataCnt >> 8);

            for (ushort i = 0; i < nDataCnt; i++)
            {
                m_anFrame[4 + i] = anData[i];
            }

            m_nFramePtr = 0;
            // Example: 16 data bytes give 20 bytes, sent as CAN frames of 8, 8 and 4 bytes; a bare
            // 4-byte request fits in one frame carrying both PingStart and PingEnd.
            int nFrameCnt = 4 + nDataCnt;

            if (m_bUsb == true)
            {
                m_cob.Id = PingC2S | PingStart;
                do
                {
                    int nDataToCopy;

                    if (nFrameCnt >= 8)
                    {
                        nDataToCopy = 8;
                    }
                    else
                    {
                        nDataToCopy = nFrameCnt;
                    }

                    m_cob.DataLen = nDataToCopy;

                    for (int i = 0; i < nDataToCopy; i++)
                    {
                        m_cob.Data[i] = m_anFrame[m_nFramePtr];
                        m_nFramePtr++;
                    }

                    nFrameCnt -= nDataToCopy;
                    if (nFrameCnt == 0)
                    {
                        // The end flag is set before Tx so the last frame carries it.
                        m_cob.Id = m_cob.Id | PingEnd;
                    }

                    // Protokollzeile senden
                    m_ccUsb.Tx(m_cob);
                    // Clearing the start flag after the first frame leaves middle frames with
                    // neither flag.
                    m_cob.Id = m_cob.Id & ~PingStart;

                } while (nFrameCnt > 0);
            }
            else
            {
                try
                {
                    m_bPingException = false;

                    // With the default 1500 this gives 1000, so the ping gives up well before
                    // Run's own timeout of m_nTimeoutRun.
                    uint nTimeout = (m_nTimeoutRun * 2) / 3;
                    if (m_bPingAsync == true)
                    {
                        m_bPingWaitEthRx = true;
                        // The reply arrives later through OnPingCompleted; until then RxPing
                        // reports nothing received.
                        m_Ping.SendAsync(TclTcpIp.GetName(nAddr), (int)nTimeout, m_anFrame, m_PingOptions, null);
                    }
                    else
                    {
                        m_PingReply = m_Ping.Send(TclTcpIp.GetName(nAddr), (int)nTimeout, m_anFrame, m_PingOptions);
                    }
                }
                catch
                {
                    m_bPingException = true;
                }
            }
        }

        /// <summary>
        /// Ignores completions while stopped; otherwise stores the reply and releases RxPing's
        /// wait.
        /// </summary>
        private void OnPingCompleted(object sender, PingCompletedEventArgs e)
        {
            if (m_bRun == false)
            {
                return;
            }

            m_bPingWaitEthRx = false;
            m_PingReply = e.Reply;
        }

        /// <summary>
        /// Returns true only when a complete reply sits in m_anFrame. Over USB each call consumes
        /// at most one CAN frame, so a multi-frame reply needs several Run calls. Over Ethernet the
        /// ping reply buffer is copied whole.
        /// </summary>
        private bool RxPing()
        {
            if (m_bUsb == true)
            {
                if (m_ccUsb.Rx(m_cob) == false)
                {
                    return false;
                }

                // Frames whose id lacks the server-to-client bits are dropped without touching the
                // buffer.
                if ((m_cob.Id & PingS2C) != PingS2C)
                {
                    return false;
                }

                m_Machine.SetAlive();

                // der letze Befehl ist nicht bekannt der Maschine
                if ((m_nLastCmd == PingCmdGetMachineInfo) && (m_cob.DataLen == 0))
                {
                    m_Machine.AppRunning = false;
                    m_Machine.Info.SetDefaults();
                    return false;
                }

                // A start frame discards any partial message before assembly begins.
                if ((m_cob.Id & PingStart) != 0)
                {
                    for (int i = 0; i < m_anFrame.Length; i++)
                    {
                        m_anFrame[i] = (byte)0x00;
                    }

                    m_nFramePtr = 0;
                }

                for (int i = 0; i < m_cob.DataLen; i++)
                {
                    // Writing stops one byte short of the buffer end, so excess bytes are dropped
                    // without error.
                    if (m_nFramePtr < (m_anFrame.Length - 1))
                    {
                        m_anFrame[m_nFramePtr++] = m_cob.GetData()[i];
                    }
                }

                if ((m_cob.Id & PingEnd) == PingEnd)
                {
                    return true;
                }

                return false;
            }
            else
            {
                // While an async ping is outstanding, nothing has been received yet.
                if (m_bPingWaitEthRx == true)
                {
                    return false;
                }

                try
                {
                    if ((m_PingReply.Status != IPStatus.Success) || (m_bPingException == true))
                    {
                        return false;
                    }

                    m_Machine.SetAlive();

                    // Copies the echoed payload and zero-fills the rest, so offsets beyond a short
                    // reply read as 0.
                    for (int i = 0; i < m_anFrame.Length; i++)
                    {
                        if (i < m_PingReply.Buffer.Length)
                        {
                            m_anFrame[i] = m_PingReply.Buffer[i];
                        }
                        else
                        {
                            m_anFrame[i] = 0;
                        }
                    }

                    // der letze Befehl ist nicht bekannt der Maschine
                    if ((m_nLastCmd == PingCmdGetMachineInfo) && (m_anFrame[10] == 0) && (m_anFrame[11] == 0))
                    {
                        m_Machine.AppRunning = false;
                        m_Machine.Info.SetDefaults();
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }

        ///////////////////////////////////////////////////////////////////////
        // Maschinen-Kommunikation ////////////////////////////////////////////

        private byte[] MakeSettingsData(Machine m)
        {
            // Nutzdaten
            ushort nNameCnt = (ushort)(m.Settings.NameUnicode.Length * 2);
            // Payload layout: [0] address, [1] DHCP flag, [2-5] IP, [6-9] gateway, [10-13] subnet
            // mask, [14-15] name byte count little-endian, then the name in UTF-16. The name "AB"
            // gives a count of 4 and 20 bytes in total; Run step 5 decodes the same offsets.
            byte[] anFrame = new byte[2 + (4 * 3) + 2 + nNameCnt];

            anFrame[0] = m.Addr;

            if (m.Settings.IpUseDhcp == true)
            {
                anFrame[1] = (byte)1;
            }
            else
            {
                anFrame[1] = (byte)0;
            }

            // Assumes 4-byte IPv4 addresses; the fixed offsets 2, 6 and 10 leave room for nothing
            // longer.
            byte[] anIpAddrTemp = m.Settings.IpAddr.GetAddressBytes();
            for (int i = 0; i < anIpAddrTemp.Length; i++)
            {
                anFrame[2 + i] = anIpAddrTemp[i];
            }

            anIpAddrTemp = m.Settings.IpAddrGateway.GetAddressBytes();
            for (int i = 0; i < anIpAddrTemp.Length; i++)
            {
                anFrame[6 + i] = anIpAddrTemp[i];
            }

            anIpAddrTemp = m.Settings.IpSubNetMask.GetAddressBytes();
            for (int i = 0; i < anIpAddrTemp.Length; i++)
            {
                anFrame[10 + i] = anIpAddrTemp[i];
            }

            anFrame[14] = (byte)nNameCnt;
            anFrame[15] = (byte)(nNameCnt >> 8);

            // Encoding.Unicode is UTF-16 little-endian, two bytes per character, matching
            // nNameCnt.
            byte[] anName = System.Text.Encoding.Unicode.GetBytes(m.Settings.NameUnicode);

            for (int i = 0; i < nNameCnt; i++)
            {
                anFrame[16 + i] = anName[i];
            }

            return anFrame;
        }

        /// <summary>
        /// Lets Run poll again and calls SetAlive on every machine before polling resumes.
        /// </summary>
        public void Start()
        {
            m_bRun = true;
            foreach (Machine m in m_listMachine)
            {
                m.SetAlive();
            }
        }

        /// <summary>
        /// Stops polling (OnPingCompleted also ignores replies from now on) and closes the USB
        /// device.
        /// </summary>
        public void Stop()
        {
            m_bRun = false;
            m_cdUsb.Close();
        }

        /// <summary>
        /// Restarts discovery from m_nAddrMin with zero machines and all entries reset, then
        /// notifies listeners. It leaves m_bRun false, so polling waits for Start.
        /// </summary>
        public void Reset()
        {
            Stop();
    
            m_nAddr = m_nAddrMin - 1;
            m_nStepRun = 0;
            m_bSearchDone = false;
            m_nMachineCnt = 0;
            foreach (Machine m in m_listMachine)
            {
                m.SetDefaults();
            }

            NetworkReset(this);
        }

        /// <summary>
        /// Moves m_nAddr and m_Machine to the next address to poll and returns false when there is
        /// nothing to select. During the search it steps through every address once. After the
        /// search it cycles only over online entries, wrapping from max to min. Example with range
        /// 1..3 and only 2 online: from 2 it tries 3, wraps to 1, then lands on 2.
        /// </summary>
        private bool SelectNextMachine()
        {
            if (m_bSearchDone == true)
            {
                if (m_nMachineCnt == 0)
                {
                    return false;
                }

                do
                {
                    if (++m_nAddr > m_nAddrMax)
                    {
                        m_nAddr = m_nAddrMin;
                    }
                }
                while (m_listMachine[m_nAddr].Online != true);
            }
            else
            {
                // During the search, every already found machine is marked alive, since none of
                // them is polled until the pass ends.
                foreach (Machine m in m_listMachine)
                {
                    if (m.Online == true)
                    {
                        m.SetAlive();
                    }
                }

                if (++m_nAddr > m_nAddrMax)
                {
                    m_bSearchDone = true;

                    if (m_nMachineCnt > 0)
                    {
                        // The search has just ended with machines found, so it restarts from below
                        // the minimum and recurses into the search-done branch to land on the
                        // first online machine.
                        m_nAddr = m_nAddrMin - 1;
                        SelectNextMachine();
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            m_Machine = m_listMachine[m_nAddr];
            return true;
        }

        /// <summary>
        /// Parses the IP, subnet mask and gateway text boxes, in that order, into the connected
        /// machine's settings. At the first invalid field it shows a message that closes itself,
        /// selects and focuses that field and returns false; fields parsed before it stay written.
        /// </summary>
        private bool GetSettingsIp()
        {
            try
            {
                m_MachineConnected.Settings.IpAddr = IPAddress.Parse(m_txtIpAddr.Text);
            }
            catch
            {
                DialogMessageBox dmb = new DialogMessageBox(App.Str.ErrTcpIpAddr.Text);
                dmb.Text = App.Str.ErrTcpIp.Text;
                dmb.AutoCloseTime = 2000;
                dmb.ShowDialog();
                this.m_txtIpAddr.Select(0, this.m_txtIpAddr.Text.Length);
                this.m_txtIpAddr.Focus();
                return false;
            }

            try
            {
                m_MachineConnected.Settings.IpSubNetMask = IPAddress.Parse(m_txtIpSubNetMask.Text);
            }
            catch
            {
                DialogMessageBox dmb = new DialogMessageBox(App.Str.ErrTcpIpSubNetMask.Text);
                dmb.Text = App.Str.ErrTcpIp.Text;
                dmb.AutoCloseTime = 2000;
                dmb.ShowDialog();
                this.m_txtIpSubNetMask.Select(0, this.m_txtIpSubNetMask.Text.Length);
                this.m_txtIpSubNetMask.Focus();
                return false;
            }

            try
            {
                m_MachineConnected.Settings.IpAddrGateway = IPAddress.Parse(m_txtIpAddrGateway.Text);
            }
            catch
            {
                DialogMessageBox dmb = new DialogMessageBox(App.Str.ErrTcpIpAddrGateway.Text);
                dmb.Text = App.Str.ErrTcpIp.Text;
                dmb.AutoCloseTime = 2000;
                dmb.ShowDialog();
                this.m_txtIpAddrGateway.Select(0, this.m_txtIpAddrGateway.Text.Length);
                this.m_txtIpAddrGateway.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called at the start of every Run, even while polling is stopped. With bSaveOnly and a
        /// connected machine it jumps straight to sending. Otherwise a hidden window restarts at
        /// step 0, and a visible one refreshes tab visibility before the step runs.
        /// </summary>
        public void RunSettings(bool bSaveOnly)
        {
            if ((bSaveOnly == true) && (App.RxTx.AddrMsc != 0))
            {
                m_MachineConnected = Machines[App.RxTx.AddrMsc];
                m_nStepRunSettings = 4;
            }
            else
            {
                if (this.Visible == false)
                {
                    m_nStepRunSettings = 0;
                }
                else
                {
                    UpdateControls();
                }
            }

            switch (m_nStepRunSettings)
            {
                case 0:
                    m_bSettingsOk = false;
                    // Proceeds only when a machine is connected through App.RxTx and the window is
                    // visible.
                    if ((App.RxTx.AddrMsc != 0) && (this.Visible == true))
                    {
                        m_MachineConnected = Machines[App.RxTx.AddrMsc];
                        m_nStepRunSettings++;
                    }
                    break; 
 
                case 1:
                    // Minimum 0 lets the spinner accept address 0, which the designer minimum of 1
                    // would reject.
                    m_udAddr.Minimum = 0;
                    m_udAddr.Maximum = MAX_MSC;
                    m_udAddr.Value = m_MachineConnected.Addr;

                    m_txtName.Text = m_MachineConnected.Settings.NameUnicode;

                    m_rbIpUseDhcpTrue.Checked = m_MachineConnected.Settings.IpUseDhcp;
                    m_rbIpUseDhcpFalse.Checked = !m_MachineConnected.Settings.IpUseDhcp;

                    m_txtIpAddr.Text = m_MachineConnected.Settings.IpAddr.ToString();
                    m_txtIpSubNetMask.Text = m_MachineConnected.Settings.IpSubNetMask.ToString();
                    m_txtIpAddrGateway.Text = m_MachineConnected.Settings.IpAddrGateway.ToString();

                    m_nStepRunSettings++;
                    break;

                // Waits here across Run calls until the Apply button sets m_bSettingsApply.
                case 2:
                    if (m_bSettingsApply == true)
                    {
                        m_bSettingsApply = false;
                        m_nStepRunSettings++;

                        m_bSettingsOk = GetSettingsIp();
                    }
                    break;

                case 3:
                    // Invalid IP input returns to step 2 to wait for the next Apply.
                    if (m_bSettingsOk != true)
                    {
                        m_bSettingsOk = false;
                        m_nStepRunSettings--; 
                        break;
                    }

                    // The edited address and name are copied before sending, and the Comm entry at
                    // the new address takes the name.
                    m_MachineConnected.Addr = (byte)m_udAddr.Value;
                    m_MachineConnected.Settings.NameUnicode = m_txtName.Text;
                    m_MachineConnected.Settings.IpUseDhcp = m_rbIpUseDhcpTrue.Checked;
                    App.theApp.Comm.Machines[m_MachineConnected.Addr].MscName = m_MachineConnected.Settings.NameUnicode;

                    m_MachineConnected.UpdateIndicators();

                    m_nStepRunSettings++;
                    break;

                case 4:
                    // Picks the transport without opening or closing the USB device.
                    SelectCommunication(m_MachineConnected, false);

                    // USB-Kanal temporär umschalten 
                    TclComChannelUsb ccUsb = null;
                    // Sends over App.RxTx's USB channel while a machine is connected there; the
                    // module's own channel is restored after the send.
                    if ((m_bUsb == true) && (App.RxTx.AddrMsc != 0))
                    {
                        ccUsb = m_ccUsb;
                        m_ccUsb = App.RxTx.ComChannelUsb;
                    }

                    if (m_bUsb == false)
                    {
                        // Forces a blocking send, then restores the flag. The target here is the
                        // list index, the address the machine was found at, not the possibly
                        // edited Addr. TxPing's USB branch ignores the address argument and uses
                        // the channel's address.
                        bool bPingAsync = m_bPingAsync;
                        m_bPingAsync = false;
                        TxPing(m_listMachine.IndexOf(m_MachineConnected), PingCmdSetSettingsSystem, MakeSettingsData(m_MachineConnected));
                        m_bPingAsync = bPingAsync;
                    }
                    else
                    {
                        TxPing(m_MachineConnected.Addr, PingCmdSetSettingsSystem, MakeSettingsData(m_MachineConnected));
                    }

                    if (ccUsb != null)
                    {
                        m_ccUsb = ccUsb;
                    }

                    // No reply is awaited; the settings steps start again at 0, which refills the
                    // controls from the machine.
                    m_nStepRunSettings = 0;
                    break;
            }
        }

        /// <summary>
        /// Performs one step of the polling machine per call, so each wait spans several calls. It
        /// does nothing beyond RunSettings until Start has been called and ApplySettings has run.
        /// Machine.Run is then called for every machine on each polling call.
        /// </summary>
        public void Run()
        {
            RunSettings(false);

            if (m_bRun == false)
			{
				return;
			}

            if (m_bSettingsApplied == false)
            {
                return;
            }

            bool bTimeoutAfterRx = false;
            int nIdx;

            switch (m_nStepRun)
            {
                // An online machine that is no longer alive is reset, counted out and reported
                // lost. If it supports the ping protocol it is polled from step 10; otherwise the
                // next call moves on. An offline address, which occurs only during the search, is
                // probed after a 100-count delay.
                case 0:
                    if (SelectNextMachine() == true)
                    {
                        if (m_Machine.Online == true)
                        {
                            if (m_Machine.IsAlive() == false)
                            {
                                m_Machine.SetDefaults();
                                m_nMachineCnt--;
                                NetworkMachineLost(this, m_Machine);
                            }

                            if (m_Machine.PingSupport == true)
                            {
                                SelectCommunication(m_Machine, true);
                                m_nStepRun = 10;
                            }
                        }
                        else
                        {
                            m_timerRun.Time = 100;
                            m_nStepRun++;
                        }
                    }
                    break;

                case 1:
                    // Probes both transports after the delay; a reachable machine is counted and
                    // announced, then asked for its software id.
                    if (m_timerRun.Time == 0)
                    {
                        CheckOnlineUsb(m_nAddr);
                        CheckOnlineEth(m_nAddr);
                        SelectCommunication(m_Machine, true);

                        if (m_Machine.Online == false)
                        {
                            m_nStepRun = 0;
                        }
                        else
                        {
                            m_nMachineCnt++;
                            NetworkMachineFound(this, m_Machine);
                            m_nStepRun++;
                        }
                    }
                    break;

                case 2:
                    TxPing(m_nAddr, PingCmdGetSwId, null);
                    m_timerRun.Time = m_nTimeoutRun;
                    m_nStepRun++;
                    break;

                // A reply that echoes the command code 0 in bytes 0-1 means the machine does not
                // support the protocol. Otherwise the reply holds: bytes 0-1 software id, 2
                // version, 3 app running when 1, 4-5 year, 6-10 month to second.
                case 3:
                    if (RxPing() == true)
                    {
                        m_Machine.SwInfoValid = true;

                        // Befehl wird von dieser Software-Version nicht unterstützt
                        if ((m_anFrame[0] == (byte)PingCmdGetSwId) && (m_anFrame[1] == (byte)(PingCmdGetSwId >> 8)))
                        {
                            m_Machine.PingSupport = false;
                        }
                        else
                        {
                            m_Machine.PingSupport = true;
                            m_Machine.SwId = BitConverter.ToUInt16(m_anFrame, 0);
                            m_Machine.SwVer = m_anFrame[2];
                            m_Machine.AppRunning = (m_anFrame[3] == 1) ? true : false;
                            m_Machine.AppDateTime.Year = BitConverter.ToUInt16(m_anFrame, 4);
                            m_Machine.AppDateTime.Month = m_anFrame[6];
                            m_Machine.AppDateTime.Day = m_anFrame[7];
                            m_Machine.AppDateTime.Hour = m_anFrame[8];
                            m_Machine.AppDateTime.Minute = m_anFrame[9];
                            m_Machine.AppDateTime.Second = m_anFrame[10];
                        }

                        if (m_Machine.PingSupport == true)
                        {
                            m_nStepRun++;
                        }
                        else
                        {
                            bTimeoutAfterRx = true;
                        }
                    }

                    // On timeout or an unsupported reply, the machine keeps the name from
                    // App.theApp.Comm and polling moves to the next machine.
                    if ((m_timerRun.Time == 0) || (bTimeoutAfterRx == true))
                    {
                        m_Machine.SwInfoValid = true;
                        m_Machine.Settings.NameUnicode = App.theApp.Comm.Machines[m_nAddr].MscName;
                        m_Machine.UpdateIndicators();
                        m_nStepRun = 0;
                    }
                    break;

                case 4:
                    TxPing(m_nAddr, PingCmdGetSettingsSystem, null);
                    m_timerRun.Time = m_nTimeoutRun;
                    m_nStepRun++;
                    break;

                // Decodes the layout built by MakeSettingsData. A name count of 8 bytes yields 4
                // characters read from bytes 16-23. On timeout the machine is marked as not
                // supporting the protocol.
                case 5:
                    if (RxPing() == true)
                    {
                        m_Machine.Settings.IpUseDhcp = (m_anFrame[1] == (byte)0) ? false : true;
                        // On a little-endian host, bytes 192,168,1,5 at offset 2 read as
                        // 0x0501A8C0, which IPAddress turns back into 192.168.1.5.
                        m_Machine.Settings.IpAddr = new IPAddress( BitConverter.ToUInt32(m_anFrame, 2));
                        m_Machine.Settings.IpAddrGateway = new IPAddress( BitConverter.ToUInt32(m_anFrame, 6));
                        m_Machine.Settings.IpSubNetMask = new IPAddress( BitConverter.ToUInt32(m_anFrame, 10));

                        m_Machine.Settings.NameUnicode = "";
                        int nNameCntByte = (int)BitConverter.ToUInt16(m_anFrame, 14);
                        int nNameCnt = nNameCntByte / 2;

                        nIdx = 16;
                        for (int i = 0; i < nNameCnt; i++)
                        {
                            m_Machine.Settings.NameUnicode = m_Machine.Settings.NameUnicode + BitConverter.ToChar(m_anFrame, nIdx);
                            nIdx += 2;
                        }

                        m_Machine.UpdateIndicators();
                        m_nStepRun++;
                    }
                    if (m_timerRun.Time == 0)
                    {
                        m_Machine.PingSupport = false;
                        m_nStepRun = 0;
                    }
                    break;

                case 6:
                    // A machine without a stored name gets the name from App.theApp.Comm, sent
                    // back together with the settings just read, and steps 7 awaits the answer. A
                    // machine with a name passes it to Comm instead and goes on to the status
                    // poll.
                    if (m_Machine.Settings.NameUnicode == "")
                    {
                        m_Machine.Settings.NameUnicode = App.theApp.Comm.Machines[m_nAddr].MscName;
                        m_Machine.UpdateIndicators();

                        TxPing(m_nAddr, PingCmdSetSettingsSystem, MakeSettingsData(m_Machine));
                        m_timerRun.Time = m_nTimeoutRun;
                        m_nStepRun++;
                    }
                    else
                    {
                        App.theApp.Comm.Machines[m_nAddr].MscName = m_Machine.Settings.NameUnicode;
                        m_nStepRun = 20;
                    }
                    break;

                case 7:
                    // A reply or a timeout both end this machine's turn; only the timeout marks
                    // the protocol unsupported.
                    if (RxPing() == true)
                    {
                        m_nStepRun = 0;
                    }
                    if (m_timerRun.Time == 0)
                    {
                        m_Machine.PingSupport = false;
                        m_nStepRun = 0;
                    }
                    break;

                // Short delay before the status request for machines reached straight from step 0.
                case 10:
                    m_timerRun.Time = 100;
                    m_nStepRun++;
                    break;

                case 11:
                    if (m_timerRun.Time == 0)
                    {
                        m_nStepRun = 20;
                    }
                    break;

                case 20:
                    TxPing(m_nAddr, PingCmdGetCommStatus, null);
                    m_timerRun.Time = m_nTimeoutRun;
                    m_nStepRun++;
                    break;

                case 21:
                    if (RxPing() == true)
                    {
                        m_Machine.IpAddr = new IPAddress(BitConverter.ToUInt32(m_anFrame, 0));
                        m_Machine.IpAddrGateway = new IPAddress(BitConverter.ToUInt32(m_anFrame, 4));
                        m_Machine.IpSubNetMask = new IPAddress(BitConverter.ToUInt32(m_anFrame, 8));
                        m_Machine.IpUser =  new IPAddress(BitConverter.ToUInt32(m_anFrame, 12));

                        byte[] anIpAddr = m_Machine.IpUser.GetAddressBytes();
                        if ((anIpAddr[0] == 0) && (anIpAddr[1] == 0) &&
                            (anIpAddr[2] == 0) && (anIpAddr[3] == 0))
                        {
                            m_Machine.User = "";
                        }
                        else if ((anIpAddr[0] == 255) && (anIpAddr[1] == 255) &&
                                 (anIpAddr[2] == 255) && (anIpAddr[3] == 255))
                        {
                            m_Machine.User = "USB";
                        }
                        else
                        {
                            try
                            {
                                // Synchronous lookup, so a slow DNS answer holds up this Run call.
                                m_Machine.User = Dns.GetHostEntry(m_Machine.IpUser).HostName;
                            }
                            catch
                            {
                                m_Machine.User = "? " + "(" + m_Machine.IpUser.ToString() + ")";
                            }
                        }
                        m_Machine.UpdateIndicators();

                        // Machine info is polled only when the application runs and no software
                        // update is required; otherwise the next machine follows.
                        if ((m_Machine.SwUpdateRequired == false) && (m_Machine.AppRunning == true))
                        {
                            m_nStepRun++;
                        }
                        else
                        {
                            m_nStepRun = 0;
                        }
                    }
                    if (m_timerRun.Time == 0)
                    {
                        m_nStepRun = 0;
                    }
                    break;

                case 22:
                    TxPing(m_nAddr, PingCmdGetMachineInfo, null);
                    m_timerRun.Time = m_nTimeoutRun;
                    m_nStepRun++;
                    break;

                // Besides the message ids: byte 0 type, 1 flag, 20 progress, 21-22 running and end
                // flags, 25-27 hours, minutes and seconds, 28-31 a 32-bit count, 40-41 name byte
                // count, and from 42 the UTF-16 program name.
                case 23:
                    if (RxPing() == true)
                    {
                        m_Machine.Info.Type = m_anFrame[0];
                        m_Machine.Info.CoolstreamConnected = (m_anFrame[1] == 0) ? false : true;

                        // Bytes 10-19 hold five signed 16-bit message ids (-1: none), in the order shown.
                        m_Machine.Info.CriticalError = BitConverter.ToInt16(m_anFrame, 10);
                        m_Machine.Info.Error = BitConverter.ToInt16(m_anFrame, 12);
                        m_Machine.Info.Stop = BitConverter.ToInt16(m_anFrame, 14);
                        m_Machine.Info.Warning = BitConverter.ToInt16(m_anFrame, 16);
                        m_Machine.Info.Info = BitConverter.ToInt16(m_anFrame, 18);
                        m_Machine.Info.StatusValid = true;

                        m_Machine.Info.ProgramProgress = m_anFrame[20];
                        m_Machine.Info.ProgramRunning = (m_anFrame[21] == 0) ? false : true;
                        m_Machine.Info.ProgramEnd = (m_anFrame[22] == 0) ? false : true;

                        m_Machine.Info.ProgramExeTRunH = m_anFrame[25];
                        m_Machine.Info.ProgramExeTRunM = m_anFrame[26];
                        m_Machine.Info.ProgramExeTRunS = m_anFrame[27];
                        m_Machine.Info.ProgramExeTClcS = BitConverter.ToUInt32(m_anFrame, 28);


                        m_Machine.Info.ProgramName = "";
                        int nNameCntByte = (int)BitConverter.ToUInt16(m_anFrame, 40);
                        int nNameCnt = nNameCntByte / 2;

                        nIdx = 42;
                        for (int i = 0; i < nNameCnt; i++)
                        {
                            m_Machine.Info.ProgramName = m_Machine.Info.ProgramName + BitConverter.ToChar(m_anFrame, nIdx);
                            nIdx += 2;
                        }

                        m_Machine.UpdateIndicators();
                        // Step 24 has no case, so the next call takes the default branch.
                        m_nStepRun++;
                    }
                    if (m_timerRun.Time == 0)
                    {
                        m_nStepRun = 0;
                    }
                    break;

                // Reached after a full poll cycle: closes the USB device and returns to selecting
                // the next machine.
                default:
                    m_cdUsb.Close();
                    m_nStepRun = 0;
                    break;
            }

            foreach (Machine m in m_listMachine)
            {
                m.Run();
            }
        }

        /////////////////////////////////////////////////////////////////////////
        // GUI Implementierung //////////////////////////////////////////////////

        private void Network_Activated(object sender, EventArgs e)
        {
            // Re-evaluates whether the machine tab should be shown each time the window is
            // activated.
            UpdateControls();
        }

        /// <summary>
        /// Keeps min ≤ max by raising the maximum: setting min 5 while max is 3 makes max 5.
        /// </summary>
        private void m_udAddrMin_ValueChanged(object sender, EventArgs e)
        {
            if (m_udAddrMax.Value < m_udAddrMin.Value)
            {
                m_udAddrMax.Value = m_udAddrMin.Value;
            }

            // Platzierung des Focuses, um die Eingabe mit den Pfeilen zu erleichtern (autoinc/dec)
            m_btnClose.Focus();
        }

        /// <summary>
        /// Mirror of the minimum handler: lowering max below min pulls min down with it.
        /// </summary>
        private void m_udAddrMax_ValueChanged(object sender, EventArgs e)
        {
            if (m_udAddrMin.Value > m_udAddrMax.Value)
            {
                m_udAddrMin.Value = m_udAddrMax.Value;
            }

            // Platzierung des Focuses, um die Eingabe mit den Pfeilen zu erleichtern (autoinc/dec)
            m_btnClose.Focus();
        }

        /// <summary>
        /// Only sets the flag; RunSettings acts on it on a later call, and only while the window is
        /// visible and in step 2.
        /// </summary>
        private void m_btnSettingsApply_Click_1(object sender, EventArgs e)
        {
            m_bSettingsApply = true;
        }

        private void m_btnClose_Click(object sender, EventArgs e)
        {
            // Commits and restarts discovery only when a control differs from the stored value;
            // otherwise just hides. Reset leaves polling stopped, and App.theApp.Init is reset
            // after it.
            if ((m_udAddrMin.Value != m_nAddrMin) ||
                (m_udAddrMax.Value != m_nAddrMax) ||
                (m_rbUsbOnly.Checked != m_bUsbOnly) ||
                (m_rbEthOnly.Checked != m_bEthOnly) ||
                (m_cbUsbPreferred.Checked != m_bUsbPreferred))
            {
                m_nAddrMin = (int)m_udAddrMin.Value;
                m_nAddrMax = (int)m_udAddrMax.Value;

                m_bUsbOnly = m_rbUsbOnly.Checked;
                m_bEthOnly = m_rbEthOnly.Checked;
                m_bUsbPreferred = m_cbUsbPreferred.Checked;

                Reset();
                App.theApp.Init.Reset();
            }

            Hide();
        }

        /// <summary>
        /// Closing the window discards uncommitted edits by restoring the controls from the stored
        /// values, then cancels the close and hides, so the same form instance is reused.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            m_udAddrMin.Value = m_nAddrMin;
            m_udAddrMax.Value = m_nAddrMax;
            m_rbUsbOnly.Checked = m_bUsbOnly;
            m_rbEthOnly.Checked = m_bEthOnly;
            m_rbUsbEth.Checked = (m_bUsbOnly == false) && (m_bEthOnly == false);
            m_cbUsbPreferred.Checked = m_bUsbPreferred;

            e.Cancel = true;
            Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs (search range and connection mode; machine address, name and TCP/IP
        /// fields with Apply) plus the close button, and wires the handlers. The spinner maximums
        /// set here are replaced with MAX_MSC in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_gbSearch = new System.Windows.Forms.GroupBox();
            this.m_lblAddrMax = new System.Windows.Forms.Label();
            this.m_udAddrMax = new System.Windows.Forms.NumericUpDown();
            this.m_lblAddrMin = new System.Windows.Forms.Label();
            this.m_udAddrMin = new System.Windows.Forms.NumericUpDown();
            this.m_btnClose = new System.Windows.Forms.Button();
            this.m_gbConnection = new System.Windows.Forms.GroupBox();
            this.m_cbUsbPreferred = new System.Windows.Forms.CheckBox();
            this.m_rbUsbEth = new System.Windows.Forms.RadioButton();
            this.m_rbEthOnly = new System.Windows.Forms.RadioButton();
            this.m_rbUsbOnly = new System.Windows.Forms.RadioButton();
            this.m_tcComm = new System.Windows.Forms.TabControl();
            this.m_tabNetwork = new System.Windows.Forms.TabPage();
            this.m_tabMachine = new System.Windows.Forms.TabPage();
            this.m_btnSettingsApply = new System.Windows.Forms.Button();
            this.m_gbName = new System.Windows.Forms.GroupBox();
            this.m_txtName = new System.Windows.Forms.TextBox();
            this.m_gbAddr = new System.Windows.Forms.GroupBox();
            this.m_udAddr = new System.Windows.Forms.NumericUpDown();
            this.m_lblMscTipp = new System.Windows.Forms.Label();
            this.m_gbTcpIp = new System.Windows.Forms.GroupBox();
            this.m_rbIpUseDhcpFalse = new System.Windows.Forms.RadioButton();
            this.m_rbIpUseDhcpTrue = new System.Windows.Forms.RadioButton();
            this.m_lblTcpIpAddrGateway = new System.Windows.Forms.Label();
            this.m_txtIpAddrGateway = new System.Windows.Forms.TextBox();
            this.m_lblTcpIpSubNetMask = new System.Windows.Forms.Label();
            this.m_txtIpSubNetMask = new System.Windows.Forms.TextBox();
            this.m_lblTcpIpAddr = new System.Windows.Forms.Label();
            this.m_txtIpAddr = new System.Windows.Forms.TextBox();
            this.m_gbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udAddrMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_udAddrMin)).BeginInit();
            this.m_gbConnection.SuspendLayout();
            this.m_tcComm.SuspendLayout();
            this.m_tabNetwork.SuspendLayout();
            this.m_tabMachine.SuspendLayout();
            this.m_gbName.SuspendLayout();
            this.m_gbAddr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udAddr)).BeginInit();
            this.m_gbTcpIp.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gbSearch
            // 
            this.m_gbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbSearch.Controls.Add(this.m_lblAddrMax);
            this.m_gbSearch.Controls.Add(this.m_udAddrMax);
            this.m_gbSearch.Controls.Add(this.m_lblAddrMin);
            this.m_gbSearch.Controls.Add(this.m_udAddrMin);
            this.m_gbSearch.Location = new System.Drawing.Point(9, 10);
            this.m_gbSearch.Name = "m_gbSearch";
            this.m_gbSearch.Size = new System.Drawing.Size(506, 70);
            this.m_gbSearch.TabIndex = 1;
            this.m_gbSearch.TabStop = false;
            this.m_gbSearch.Text = "Maschinen suchen";
            // 
            // m_lblAddrMax
            // 
            this.m_lblAddrMax.Location = new System.Drawing.Point(179, 28);
            this.m_lblAddrMax.Name = "m_lblAddrMax";
            this.m_lblAddrMax.Size = new System.Drawing.Size(63, 23);
            this.m_lblAddrMax.TabIndex = 4;
            this.m_lblAddrMax.Text = "bis";
            this.m_lblAddrMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_udAddrMax
            // 
            this.m_udAddrMax.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_udAddrMax.ForeColor = System.Drawing.Color.Black;
            this.m_udAddrMax.Location = new System.Drawing.Point(246, 29);
            this.m_udAddrMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_udAddrMax.Name = "m_udAddrMax";
            this.m_udAddrMax.Size = new System.Drawing.Size(62, 23);
            this.m_udAddrMax.TabIndex = 1;
            this.m_udAddrMax.Tag = "NoTranslate";
            this.m_udAddrMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_udAddrMax.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_udAddrMax.ValueChanged += new System.EventHandler(this.m_udAddrMax_ValueChanged);
            // 
            // m_lblAddrMin
            // 
            this.m_lblAddrMin.Location = new System.Drawing.Point(12, 28);
            this.m_lblAddrMin.Name = "m_lblAddrMin";
            this.m_lblAddrMin.Size = new System.Drawing.Size(63, 23);
            this.m_lblAddrMin.TabIndex = 2;
            this.m_lblAddrMin.Text = "von";
            this.m_lblAddrMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_udAddrMin
            // 
            this.m_udAddrMin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_udAddrMin.ForeColor = System.Drawing.Color.Black;
            this.m_udAddrMin.Location = new System.Drawing.Point(79, 29);
            this.m_udAddrMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_udAddrMin.Name = "m_udAddrMin";
            this.m_udAddrMin.Size = new System.Drawing.Size(62, 23);
            this.m_udAddrMin.TabIndex = 0;
            this.m_udAddrMin.Tag = "NoTranslate";
            this.m_udAddrMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_udAddrMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_udAddrMin.ValueChanged += new System.EventHandler(this.m_udAddrMin_ValueChanged);
            // 
            // m_btnClose
            // 
            this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnClose.ForeColor = System.Drawing.Color.Black;
            this.m_btnClose.Location = new System.Drawing.Point(434, 385);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size(98, 28);
            this.m_btnClose.TabIndex = 0;
            this.m_btnClose.Text = "Schliessen";
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_gbConnection
            // 
            this.m_gbConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbConnection.Controls.Add(this.m_cbUsbPreferred);
            this.m_gbConnection.Controls.Add(this.m_rbUsbEth);
            this.m_gbConnection.Controls.Add(this.m_rbEthOnly);
            this.m_gbConnection.Controls.Add(this.m_rbUsbOnly);
            this.m_gbConnection.Location = new System.Drawing.Point(9, 82);
            this.m_gbConnection.Name = "m_gbConnection";
            this.m_gbConnection.Size = new System.Drawing.Size(506, 100);
            this.m_gbConnection.TabIndex = 2;
            this.m_gbConnection.TabStop = false;
            this.m_gbConnection.Text = "Verbindung";
            // 
            // m_cbUsbPreferred
            // 
            this.m_cbUsbPreferred.Checked = true;
            this.m_cbUsbPreferred.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbUsbPreferred.Location = new System.Drawing.Point(149, 55);
            this.m_cbUsbPreferred.Name = "m_cbUsbPreferred";
            this.m_cbUsbPreferred.Size = new System.Drawing.Size(354, 43);
            this.m_cbUsbPreferred.TabIndex = 3;
            this.m_cbUsbPreferred.Text = "Wenn beide Verbindungen zur Verfügung stehen: USB verwenden";
            this.m_cbUsbPreferred.UseVisualStyleBackColor = true;
            // 
            // m_rbUsbEth
            // 
            this.m_rbUsbEth.AutoSize = true;
            this.m_rbUsbEth.Location = new System.Drawing.Point(13, 67);
            this.m_rbUsbEth.Name = "m_rbUsbEth";
            this.m_rbUsbEth.Size = new System.Drawing.Size(114, 17);
            this.m_rbUsbEth.TabIndex = 2;
            this.m_rbUsbEth.Tag = "";
            this.m_rbUsbEth.Text = "USB oder Ethernet";
            this.m_rbUsbEth.UseVisualStyleBackColor = true;
            // 
            // m_rbEthOnly
            // 
            this.m_rbEthOnly.AutoSize = true;
            this.m_rbEthOnly.Location = new System.Drawing.Point(13, 43);
            this.m_rbEthOnly.Name = "m_rbEthOnly";
            this.m_rbEthOnly.Size = new System.Drawing.Size(86, 17);
            this.m_rbEthOnly.TabIndex = 1;
            this.m_rbEthOnly.Tag = "";
            this.m_rbEthOnly.Text = "nur Ethernet";
            this.m_rbEthOnly.UseVisualStyleBackColor = true;
            // 
            // m_rbUsbOnly
            // 
            this.m_rbUsbOnly.AutoSize = true;
            this.m_rbUsbOnly.Checked = true;
            this.m_rbUsbOnly.Location = new System.Drawing.Point(13, 19);
            this.m_rbUsbOnly.Name = "m_rbUsbOnly";
            this.m_rbUsbOnly.Size = new System.Drawing.Size(63, 17);
            this.m_rbUsbOnly.TabIndex = 0;
            this.m_rbUsbOnly.TabStop = true;
            this.m_rbUsbOnly.Tag = "";
            this.m_rbUsbOnly.Text = "nur USB";
            this.m_rbUsbOnly.UseVisualStyleBackColor = true;
            // 
            // m_tcComm
            // 
            this.m_tcComm.Controls.Add(this.m_tabNetwork);
            this.m_tcComm.Controls.Add(this.m_tabMachine);
            this.m_tcComm.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_tcComm.ItemSize = new System.Drawing.Size(120, 30);
            this.m_tcComm.Location = new System.Drawing.Point(0, 0);
            this.m_tcComm.Name = "m_tcComm";
            this.m_tcComm.SelectedIndex = 0;
            this.m_tcComm.Size = new System.Drawing.Size(544, 361);
            this.m_tcComm.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.m_tcComm.TabIndex = 23;
            this.m_tcComm.TabStop = false;
            // 
            // m_tabNetwork
            // 
            this.m_tabNetwork.Controls.Add(this.m_gbSearch);
            this.m_tabNetwork.Controls.Add(this.m_gbConnection);
            this.m_tabNetwork.ForeColor = System.Drawing.Color.Black;
            this.m_tabNetwork.Location = new System.Drawing.Point(4, 34);
            this.m_tabNetwork.Name = "m_tabNetwork";
            this.m_tabNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabNetwork.Size = new System.Drawing.Size(536, 323);
            this.m_tabNetwork.TabIndex = 0;
            this.m_tabNetwork.Text = "Computer";
            this.m_tabNetwork.UseVisualStyleBackColor = true;
            // 
            // m_tabMachine
            // 
            this.m_tabMachine.Controls.Add(this.m_btnSettingsApply);
            this.m_tabMachine.Controls.Add(this.m_gbName);
            this.m_tabMachine.Controls.Add(this.m_gbAddr);
            this.m_tabMachine.Controls.Add(this.m_lblMscTipp);
            this.m_tabMachine.Controls.Add(this.m_gbTcpIp);
            this.m_tabMachine.Location = new System.Drawing.Point(4, 34);
            this.m_tabMachine.Name = "m_tabMachine";
            this.m_tabMachine.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabMachine.Size = new System.Drawing.Size(536, 323);
            this.m_tabMachine.TabIndex = 1;
            this.m_tabMachine.Text = "Maschine";
            this.m_tabMachine.UseVisualStyleBackColor = true;
            // 
            // m_btnSettingsApply
            // 
            this.m_btnSettingsApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnSettingsApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnSettingsApply.Location = new System.Drawing.Point(430, 284);
            this.m_btnSettingsApply.Name = "m_btnSettingsApply";
            this.m_btnSettingsApply.Size = new System.Drawing.Size(98, 28);
            this.m_btnSettingsApply.TabIndex = 30;
            this.m_btnSettingsApply.TabStop = false;
            this.m_btnSettingsApply.Text = "Übernehmen";
            this.m_btnSettingsApply.Click += new System.EventHandler(this.m_btnSettingsApply_Click_1);
            // 
            // m_gbName
            // 
            this.m_gbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbName.BackColor = System.Drawing.Color.Transparent;
            this.m_gbName.Controls.Add(this.m_txtName);
            this.m_gbName.ForeColor = System.Drawing.Color.Black;
            this.m_gbName.Location = new System.Drawing.Point(11, 64);
            this.m_gbName.Name = "m_gbName";
            this.m_gbName.Size = new System.Drawing.Size(516, 52);
            this.m_gbName.TabIndex = 29;
            this.m_gbName.TabStop = false;
            this.m_gbName.Text = "Name";
            // 
            // m_txtName
            // 
            this.m_txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtName.Location = new System.Drawing.Point(12, 20);
            this.m_txtName.MaxLength = 64;
            this.m_txtName.Name = "m_txtName";
            this.m_txtName.Size = new System.Drawing.Size(492, 21);
            this.m_txtName.TabIndex = 0;
            this.m_txtName.Tag = "NoTranslate";
            // 
            // m_gbAddr
            // 
            this.m_gbAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbAddr.BackColor = System.Drawing.Color.Transparent;
            this.m_gbAddr.Controls.Add(this.m_udAddr);
            this.m_gbAddr.ForeColor = System.Drawing.Color.Black;
            this.m_gbAddr.Location = new System.Drawing.Point(10, 8);
            this.m_gbAddr.Name = "m_gbAddr";
            this.m_gbAddr.Size = new System.Drawing.Size(516, 52);
            this.m_gbAddr.TabIndex = 28;
            this.m_gbAddr.TabStop = false;
            this.m_gbAddr.Text = "Maschinen-Nummer (Adresse)";
            // 
            // m_udAddr
            // 
            this.m_udAddr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_udAddr.ForeColor = System.Drawing.Color.Black;
            this.m_udAddr.Location = new System.Drawing.Point(9, 19);
            this.m_udAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_udAddr.Name = "m_udAddr";
            this.m_udAddr.Size = new System.Drawing.Size(62, 23);
            this.m_udAddr.TabIndex = 0;
            this.m_udAddr.Tag = "NoTranslate";
            this.m_udAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_udAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // m_lblMscTipp
            // 
            this.m_lblMscTipp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblMscTipp.BackColor = System.Drawing.Color.Transparent;
            this.m_lblMscTipp.ForeColor = System.Drawing.Color.Black;
            this.m_lblMscTipp.Location = new System.Drawing.Point(14, 273);
            this.m_lblMscTipp.Name = "m_lblMscTipp";
            this.m_lblMscTipp.Size = new System.Drawing.Size(400, 47);
            this.m_lblMscTipp.TabIndex = 27;
            this.m_lblMscTipp.Text = "Hinweis: Änderungen werden erst nach einem Neustart der Maschine wirksam.";
            // 
            // m_gbTcpIp
            // 
            this.m_gbTcpIp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbTcpIp.BackColor = System.Drawing.Color.Transparent;
            this.m_gbTcpIp.Controls.Add(this.m_rbIpUseDhcpFalse);
            this.m_gbTcpIp.Controls.Add(this.m_rbIpUseDhcpTrue);
            this.m_gbTcpIp.Controls.Add(this.m_lblTcpIpAddrGateway);
            this.m_gbTcpIp.Controls.Add(this.m_txtIpAddrGateway);
            this.m_gbTcpIp.Controls.Add(this.m_lblTcpIpSubNetMask);
            this.m_gbTcpIp.Controls.Add(this.m_txtIpSubNetMask);
            this.m_gbTcpIp.Controls.Add(this.m_lblTcpIpAddr);
            this.m_gbTcpIp.Controls.Add(this.m_txtIpAddr);
            this.m_gbTcpIp.ForeColor = System.Drawing.Color.Black;
            this.m_gbTcpIp.Location = new System.Drawing.Point(10, 121);
            this.m_gbTcpIp.Name = "m_gbTcpIp";
            this.m_gbTcpIp.Size = new System.Drawing.Size(516, 142);
            this.m_gbTcpIp.TabIndex = 21;
            this.m_gbTcpIp.TabStop = false;
            this.m_gbTcpIp.Tag = "NoTranslate";
            this.m_gbTcpIp.Text = "Ethernet (TCP/IP)";
            // 
            // m_rbIpUseDhcpFalse
            // 
            this.m_rbIpUseDhcpFalse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_rbIpUseDhcpFalse.Location = new System.Drawing.Point(271, 28);
            this.m_rbIpUseDhcpFalse.Name = "m_rbIpUseDhcpFalse";
            this.m_rbIpUseDhcpFalse.Size = new System.Drawing.Size(237, 17);
            this.m_rbIpUseDhcpFalse.TabIndex = 25;
            this.m_rbIpUseDhcpFalse.Text = "Manuelle Einstellung:";
            this.m_rbIpUseDhcpFalse.UseVisualStyleBackColor = true;
            // 
            // m_rbIpUseDhcpTrue
            // 
            this.m_rbIpUseDhcpTrue.Location = new System.Drawing.Point(11, 27);
            this.m_rbIpUseDhcpTrue.Name = "m_rbIpUseDhcpTrue";
            this.m_rbIpUseDhcpTrue.Size = new System.Drawing.Size(299, 17);
            this.m_rbIpUseDhcpTrue.TabIndex = 24;
            this.m_rbIpUseDhcpTrue.Text = "IP-Adresse automatisch beziehen (DHCP)";
            this.m_rbIpUseDhcpTrue.UseVisualStyleBackColor = true;
            // 
            // m_lblTcpIpAddrGateway
            // 
            this.m_lblTcpIpAddrGateway.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblTcpIpAddrGateway.AutoSize = true;
            this.m_lblTcpIpAddrGateway.Location = new System.Drawing.Point(271, 108);
            this.m_lblTcpIpAddrGateway.Name = "m_lblTcpIpAddrGateway";
            this.m_lblTcpIpAddrGateway.Size = new System.Drawing.Size(88, 13);
            this.m_lblTcpIpAddrGateway.TabIndex = 23;
            this.m_lblTcpIpAddrGateway.Tag = "NoTranslate";
            this.m_lblTcpIpAddrGateway.Text = "Default Gateway";
            // 
            // m_txtIpAddrGateway
            // 
            this.m_txtIpAddrGateway.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtIpAddrGateway.Location = new System.Drawing.Point(374, 105);
            this.m_txtIpAddrGateway.MaxLength = 15;
            this.m_txtIpAddrGateway.Name = "m_txtIpAddrGateway";
            this.m_txtIpAddrGateway.Size = new System.Drawing.Size(133, 21);
            this.m_txtIpAddrGateway.TabIndex = 22;
            this.m_txtIpAddrGateway.Tag = "NoTranslate";
            // 
            // m_lblTcpIpSubNetMask
            // 
            this.m_lblTcpIpSubNetMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblTcpIpSubNetMask.AutoSize = true;
            this.m_lblTcpIpSubNetMask.Location = new System.Drawing.Point(271, 82);
            this.m_lblTcpIpSubNetMask.Name = "m_lblTcpIpSubNetMask";
            this.m_lblTcpIpSubNetMask.Size = new System.Drawing.Size(68, 13);
            this.m_lblTcpIpSubNetMask.TabIndex = 21;
            this.m_lblTcpIpSubNetMask.Tag = "NoTranslate";
            this.m_lblTcpIpSubNetMask.Text = "Subnet Mask";
            // 
            // m_txtIpSubNetMask
            // 
            this.m_txtIpSubNetMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtIpSubNetMask.Location = new System.Drawing.Point(374, 79);
            this.m_txtIpSubNetMask.MaxLength = 15;
            this.m_txtIpSubNetMask.Name = "m_txtIpSubNetMask";
            this.m_txtIpSubNetMask.Size = new System.Drawing.Size(133, 21);
            this.m_txtIpSubNetMask.TabIndex = 20;
            this.m_txtIpSubNetMask.Tag = "NoTranslate";
            // 
            // m_lblTcpIpAddr
            // 
            this.m_lblTcpIpAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblTcpIpAddr.AutoSize = true;
            this.m_lblTcpIpAddr.Location = new System.Drawing.Point(271, 57);
            this.m_lblTcpIpAddr.Name = "m_lblTcpIpAddr";
            this.m_lblTcpIpAddr.Size = new System.Drawing.Size(60, 13);
            this.m_lblTcpIpAddr.TabIndex = 19;
            this.m_lblTcpIpAddr.Tag = "";
            this.m_lblTcpIpAddr.Text = "IP-Adresse";
            // 
            // m_txtIpAddr
            // 
            this.m_txtIpAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtIpAddr.Location = new System.Drawing.Point(374, 54);
            this.m_txtIpAddr.MaxLength = 15;
            this.m_txtIpAddr.Name = "m_txtIpAddr";
            this.m_txtIpAddr.Size = new System.Drawing.Size(133, 21);
            this.m_txtIpAddr.TabIndex = 18;
            this.m_txtIpAddr.Tag = "NoTranslate";
            // 
            // Network
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(544, 422);
            this.Controls.Add(this.m_tcComm);
            this.Controls.Add(this.m_btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 450);
            this.Name = "Network";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kommunikation";
            this.Activated += new System.EventHandler(this.Network_Activated);
            this.m_gbSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_udAddrMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_udAddrMin)).EndInit();
            this.m_gbConnection.ResumeLayout(false);
            this.m_gbConnection.PerformLayout();
            this.m_tcComm.ResumeLayout(false);
            this.m_tabNetwork.ResumeLayout(false);
            this.m_tabMachine.ResumeLayout(false);
            this.m_gbName.ResumeLayout(false);
            this.m_gbName.PerformLayout();
            this.m_gbAddr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_udAddr)).EndInit();
            this.m_gbTcpIp.ResumeLayout(false);
            this.m_gbTcpIp.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
