/*
 * Finds and polls up to MAX_MSC machines over USB, where requests go out in chunks of up to 8
 * bytes through TclCanObject, or over Ethernet, where they go as ICMP echo payloads or, for
 * WLAN-only machines, by UDP unicast. It also hosts the dialog for the search range, connection
 * mode, adapter choice and the connected machine's address, name and network settings. The host
 * calls Run over and over, and each call moves the discovery and poll state machine by at most one
 * step. Before that step, Run applies a pending reset and ticks RunSettings, which blocks
 * discovery while it is active. TxPing builds a request in the shared buffer m_anFrame and RxPing
 * overwrites that same buffer with the reply, so each TX step is paired with an RX step that
 * parses fixed byte offsets before the next request. Discovery waits for ApplySettings and Start;
 * Stop or a reset pauses it until Start is called again.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using CYNETIX;
using System.Globalization;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;


namespace S1274
{
/// <summary>
/// The constructor registers this form as an IModule in App.Modules, and OnClosing hides it instead
/// of closing, so the same instance is kept and reused.
/// </summary>
public class Network: Form, IModule
{   // D E F I N I T I O N S /////////////////////////////////////////////////////
    /// <summary>
    /// NetworkReset is raised from DoReset. NetworkMachineFound is raised from Run step 0, one pass
    /// after a machine was counted. NetworkMachineLost is raised when a polled machine stops
    /// answering.
    /// </summary>
    public delegate void dgt_NetworkReset(object sender);
    public delegate void dgt_NetworkMachineFound(object sender, Machine m);
    public delegate void dgt_NetworkMachineLost(object sender, Machine m);

    // M E M B E R S /////////////////////////////////////////////////////////////
    #region - Members -
    private TclDeviceServicesClientJob m_DscJob = new TclDeviceServicesClientJob();
    /// <summary>
    /// One object reused for every USB chunk that TxPing sends and RxPing receives; its Id carries
    /// the direction bits and the start and end flags.
    /// </summary>
    private TclCanObject m_cob = new TclCanObject();
    /// <summary>
    /// Rebound to App.RxTx.ComChannelUsb, with the current machine's address, each time
    /// SelectCommunication opens USB.
    /// </summary>
    private TclComChannelUsb m_ccUsb = new TclComChannelUsb();
    /// <summary>
    /// Indexed by machine address. The constructor adds MAX_MSC + 1 entries so that index n is
    /// address n, and index 0 lies below the smallest allowed search address.
    /// </summary>
    private List<Machine> m_listMachine = new List<Machine> ();
    /// <summary>
    /// The machine the Run state machine is working on. SelectNextMachine points it at an entry of
    /// m_listMachine, and CheckOnlineUsb, CheckOnlineEth, RxPing and the steps write into that
    /// entry.
    /// </summary>
    private Machine m_Machine = new Machine (0);
    /// <summary>
    /// Transport chosen for the current machine by SelectCommunication; TxPing and RxPing branch on
    /// it.
    /// </summary>
    private bool m_bUsb;
    /// <summary>
    /// Connection-mode flags set by ApplySettings or the OK button. UsbOnly wins if both only-flags
    /// are read as set, and UsbPreferred matters only when a machine can be reached both ways.
    /// </summary>
    private bool m_bUsbOnly;
    private bool m_bEthOnly;
    private bool m_bUsbPreferred;
    /// <summary>
    /// Machines counted in the search. Steps 3 and 7 increment it and step 0 decrements it on loss;
    /// SelectNextMachine uses it to decide whether there is anything to cycle through.
    /// </summary>
    private int m_nMachineCnt;
    /// <summary>
    /// The connected machine's address before a settings save; RunSettings step 6 compares it with
    /// the new one to detect a renumbering.
    /// </summary>
    private byte m_nAddrBeforeSettingsChanged;
    /// <summary>
    /// Inclusive search range; Start passes it to the IP scan and SelectNextMachine walks it.
    /// </summary>
    private int m_nAddrMin = 1;
    private int m_nAddrMax = MAX_MSC;
    /// <summary>
    /// Address of m_Machine. It is set to m_nAddrMin - 1 on settings load and on reset, so the
    /// first increment in SelectNextMachine lands on m_nAddrMin.
    /// </summary>
    private int m_nAddr;
    /// <summary>
    /// Start sets it and Stop clears it. While it is false, Run skips discovery and OnPingCompleted
    /// ignores replies.
    /// </summary>
    private bool m_bRun;
    /// <summary>
    /// Discovery in Run waits until ApplySettings has been called at least once, with or without a
    /// file.
    /// </summary>
    private bool m_bSettingsApplied;
    /// <summary>
    /// Current step of the Run state machine: 0 to 9 discover one address, 10 and 11 are an idle
    /// pause, 20 to 23 poll a known machine. GetRunStep exposes it.
    /// </summary>
    private int m_nStepRun;
    /// <summary>
    /// False during the single walk from min to max; true afterwards, when only online machines are
    /// cycled.
    /// </summary>
    private bool m_bSearchDone;
    /// <summary>
    /// Each TX step arms it with m_nTimeoutRun and the matching RX step tests it for zero. Steps 10
    /// and 11 reuse it for the idle pause of 100.
    /// </summary>
    private TclTimer m_timerRun = new TclTimer ();
    private uint m_nTimeoutRun = 2000;
    /// <summary>
    /// Command of the last request, so that RxPing can treat an empty GetMachineInfo reply
    /// specially.
    /// </summary>
    private ushort m_nLastCmd;
    /// <summary>
    /// Set when step 3 or step 7 counts a machine. Step 0 raises NetworkMachineFound for m_Machine
    /// before moving on, then clears the flag.
    /// </summary>
    private bool m_bNewMachineFound;
    /// <summary>
    /// Request recorded by Reset and carried out by Run only at step 0 or during the idle pause.
    /// m_bResetInit adds a reset of App.ModeInit.
    /// </summary>
    private bool m_bResetRequest;
    private bool m_bResetInit;
    /// <summary>
    /// Set when a settings save changed the address and queued a restart; RunSettings step 7 then
    /// requests a full reset.
    /// </summary>
    private bool m_bDoResetAfterRestart;
    /// <summary>
    /// Armed with 15000 after such a restart. Run skips discovery while it is nonzero, and
    /// MachineResetActive reports it.
    /// </summary>
    private TclTimer m_timerMachineReset = new TclTimer ();
    /// <summary>
    /// True only during the idle pause of steps 10 and 11, which is the second point where a
    /// pending reset may run.
    /// </summary>
    private bool m_bIdle;
    /// <summary>
    /// The m_listMachine entry for App.RxTx.AddrMsc, captured in RunSettings step 0 and edited
    /// through the machine tab.
    /// </summary>
    private Machine m_MachineConnected;
    /// <summary>
    /// RunSettings step: 0 waits, 1 and 2 load the tab, 3 waits for Apply, 4 and 5 validate and
    /// send, 6 and 7 finish.
    /// </summary>
    private int m_nStepRunSettings;
    private TclTimer m_timerRunSettings = new TclTimer ();
    /// <summary>
    /// m_bSettingsApply is the apply request from the button or from RunSettings(true).
    /// m_bSettingsOk holds the validation result. m_bSettingsSaveActive keeps the apply button
    /// disabled while a save is being sent.
    /// </summary>
    private bool m_bSettingsApply;
    private bool m_bSettingsOk;
    private bool m_bSettingsSaveActive;
    /// <summary>
    /// Makes the duplicate-address message appear only once; no code shown here sets it back to
    /// false.
    /// </summary>
    private bool m_bAmbigousMachineConfirmed;
    /// <summary>
    /// Finds machine IP addresses for the search range. CheckOnlineEth and step 1 read its
    /// per-address entries once Done reports completion.
    /// </summary>
    private IpAddrScan m_IpAddrScan = new IpAddrScan ();
    /// <summary>
    /// Wired Ethernet transport: the request frame goes out as the echo payload, and the reply's
    /// payload is read back as the response.
    /// </summary>
    private Ping m_Ping = new Ping ();
    private PingReply m_PingReply;
    /// <summary>
    /// m_bPingAsync selects SendAsync with OnPingCompleted instead of a blocking Send.
    /// m_bPingWaitEthRx is true while an async reply is outstanding. m_bPingException marks a send
    /// that threw.
    /// </summary>
    private bool m_bPingAsync;
    private bool m_bPingWaitEthRx;
    private bool m_bPingException;
    /// <summary>
    /// The constructor sets TTL 32 and DontFragment on these options.
    /// </summary>
    private PingOptions m_PingOptions = new PingOptions ();
    /// <summary>
    /// Shared request and reply buffer. TxPing reallocates it to 20 bytes for GetSwId and to 500
    /// bytes otherwise, and RxPing fills it in place, so its length always matches the last
    /// request.
    /// </summary>
    private byte[] m_anFrame = new byte[10];
    /// <summary>
    /// Read and write position while TxPing splits the frame into USB chunks and RxPing reassembles
    /// them.
    /// </summary>
    private int m_nFramePtr;
    /// <summary>
    /// Adapters that are up and of Ethernet or Wi-Fi type, found by UpdateNetworkInterfaces.
    /// m_listNicSelect holds the same adapters behind an 'all interfaces' entry for the combo box.
    /// </summary>
    private List<NetworkInterface> m_listNic = new List<NetworkInterface> ();
    /// <summary>
    /// Adapter chosen in the combo box, or null for the 'all interfaces' entry;
    /// SelectedNetworkInterface exposes it.
    /// </summary>
    private NetworkInterface m_nicSelected;
    private List<SelectionItem> m_listNicSelect = new List<SelectionItem>();

    /// <summary>
    /// Highest machine address. It bounds the search range, the up-down controls and the size of
    /// the machine list.
    /// </summary>
    public static int MAX_MSC = 30;

    /// <summary>
    /// Base message ids for requests and replies. TxPing ORs the PingStart and PingEnd flag bits
    /// into the low bits; for example, a single-chunk request gets id 0x06E0 | 1 | 2 = 0x06E3.
    /// </summary>
    public static ushort PingC2S = 0x06E0;
    public static ushort PingS2C = 0x06F0;
    public static uint PingStart = 0x0001;
    public static uint PingEnd   = 0x0002;

    /// <summary>
    /// Request codes, written little-endian into bytes 0-1 of the frame. Steps 3, 5 and 9 take a
    /// reply whose bytes 0-1 equal the code sent as an echo from a machine that lacks that request.
    /// </summary>
    public static ushort PingCmdGetSwId             = 0x00;
    public static ushort PingCmdGetSettingsSystem   = 0x01;
    public static ushort PingCmdGetCommStatus       = 0x02;
    public static ushort PingCmdGetHwId             = 0x03;
    public static ushort PingCmdGetSettingsSystemWlan = 0x05;
    public static ushort PingCmdGetCommStatusExtended = 0x06;
    public static ushort PingCmdGetMachineInfo      = 0x10;
    public static ushort PingCmdResetIfRequested    = 0x20;

    private System.ComponentModel.Container components = null;
    public event dgt_NetworkReset NetworkReset;
    public event dgt_NetworkMachineFound NetworkMachineFound;
    public event dgt_NetworkMachineLost NetworkMachineLost;
    #endregion


    // P U B L I C ///////////////////////////////////////////////////////////////
    #region - Public -
    public Network ()
    {
        // Must run first, because the lines after it set limits on controls it creates.
        InitializeComponent();

        // The designer sets only Minimum on these controls; these lines keep both range controls
        // within 1..MAX_MSC.
        m_udAddrMin.Minimum = 1;
        m_udAddrMin.Maximum = MAX_MSC;
        m_udAddrMax.Minimum = 1;
        m_udAddrMax.Maximum = MAX_MSC;

        App.Modules.Add (this);

        // Creates MAX_MSC + 1 = 31 machines with addresses 0 to 30, so that each list index equals
        // its address.
        for (int n = 0; n <= MAX_MSC; n++)
        {
            m_listMachine.Add (new Machine (n));
        }

        m_PingOptions.Ttl = 32;
        m_PingOptions.DontFragment = true;
        // Async ping replies arrive in OnPingCompleted, which stores them only while m_bRun is
        // set.
        m_Ping.PingCompleted += OnPingCompleted;

        // The IP scan reports duplicate addresses here; only the first one is logged.
        m_IpAddrScan.OnAmbigousMachineFound += OnAmbigousMachineFound;
    }


    /// <summary>
    /// Toggles visibility and makes frmOwner the owner on each call, so the dialog stays in front
    /// of that form.
    /// </summary>
    public void ShowHide (Form frmOwner)
    {
        this.Owner = frmOwner;

        if (Visible == false)
        {
            this.Show ();
        }
        else
        {
            Hide();
        }
    }


    /// <summary>
    /// This module supplies only a Form, so the UserControl output is null.
    /// </summary>
    public void GetWindow (out Form frmWindow,
                           out UserControl ucWindow)
    {
        frmWindow = this;
        ucWindow = null;
    }


    /// <summary>
    /// Also used as the key prefix for every value that ApplySettings and SaveSettings read and
    /// write, for example "Network.AddrMin".
    /// </summary>
    public string GetName ()
    {
        return "Network";
    }


    /// <summary>
    /// Loads the search range, connection mode and adapter choice, and mirrors them into the
    /// controls. A null file gives defaults: range 1..1, USB or Ethernet, USB preferred. The
    /// applied flag is set first, so Run starts discovery in the default case as well.
    /// </summary>
    public void ApplySettings (TclFileHandle file)
    {
        m_bSettingsApplied = true;

        if (file == null)
        {
            m_nAddrMin = 1;
            m_nAddrMax = 1;
            m_bUsbOnly = false;
            m_bEthOnly = false;
            m_bUsbPreferred = true;
            m_rbUsbOnly.Checked = m_bUsbOnly;
            m_rbEthOnly.Checked = m_bEthOnly;
            m_rbUsbEth.Checked = !m_bUsbOnly && !m_bEthOnly;
            m_cbUsbPreferred.Checked = m_bUsbPreferred;
            return;
        }

        // A stored 0, or the default 0 when the key is absent, means the range is derived from the
        // machines marked available in App.theApp.Comm.
        m_nAddrMin = 0;
        App.FileIo.Read (file, GetName() + ".AddrMin", ref m_nAddrMin, 0);

        if (m_nAddrMin == 0)
        {
            // Takes the lowest available index. With indexes 3 and 7 available, min becomes 3.
            // With none available, min stays 0, and the next check turns it into 1.
            for (int n = 0; n <= MAX_MSC; n++)
            {
                if (App.theApp.Comm.Machines[n].Avaliable)
                {
                    m_nAddrMin = n;
                    break;
                }
            }

            if (m_nAddrMin == 0)
                m_nAddrMin = 1;
        }

        if (m_nAddrMin < 1)
            m_nAddrMin = 1;

        // Assigning a Value outside Minimum..Maximum throws ArgumentOutOfRangeException. The catch
        // leaves the control unchanged while the field keeps the loaded number.
        try
        {
            m_udAddrMin.Value = m_nAddrMin;
        }
        catch { }

        m_nAddrMax = 0;
        App.FileIo.Read (file, GetName() + ".AddrMax", ref m_nAddrMax, 0);

        if (m_nAddrMax == 0)
        {
            // Takes the highest available index; with indexes 3 and 7 available, the range becomes
            // 3..7.
            for (int n = 0; n <= MAX_MSC; n++)
            {
                if (App.theApp.Comm.Machines[n].Avaliable)
                    m_nAddrMax = n;
            }

            if (m_nAddrMax == 0)
                m_nAddrMax = 1;
        }

        // Only the upper end is clamped here; the lower end was already raised to at least 1
        // above.
        if (m_nAddrMax > MAX_MSC)
            m_nAddrMax = MAX_MSC;

        try
        {
            m_udAddrMax.Value = m_nAddrMax;
        }
        catch { }

        App.FileIo.Read (file, GetName() + ".UsbOnly", ref m_bUsbOnly, false);
        App.FileIo.Read (file, GetName() + ".EthOnly", ref m_bEthOnly, false);
        App.FileIo.Read (file, GetName() + ".UsbPreferred", ref m_bUsbPreferred, true);
        // The radio buttons allow only one mode, so if both flags were stored, USB-only wins.
        if (m_bUsbOnly) m_bEthOnly = false;

        m_rbUsbOnly.Checked = m_bUsbOnly;
        m_rbEthOnly.Checked = m_bEthOnly;
        m_rbUsbEth.Checked = !m_bUsbOnly && !m_bEthOnly;
        m_cbUsbPreferred.Checked = m_bUsbPreferred;

        // Restarts the address walk, so the next SelectNextMachine call lands on m_nAddrMin.
        m_nAddr = m_nAddrMin - 1;

        // Rebuilds the adapter list first, because the stored adapter is looked up in it.
        UpdateNetworkInterfaces();
        int nNicSelectedIndex = 0;
        string strNicSelectedMacAddr = "";
        App.FileIo.Read(file, GetName() + ".NicSelectedIndex", ref nNicSelectedIndex, 0);
        App.FileIo.Read(file, GetName() + ".NicSelectedMacAddr", ref strNicSelectedMacAddr, "");
        m_nicSelected = null;
        // Entry 0 is 'all interfaces'. A nonzero stored index is used only as a test; the adapter
        // itself is matched by its MAC address string. If nothing matches, the selection stays on
        // entry 0 with m_nicSelected null.
        m_cbNetworkInterface.SelectedIndex = 0;
        if (nNicSelectedIndex != 0)
        {
            foreach (NetworkInterface nic in m_listNic)
            {
                if (nic.GetPhysicalAddress().ToString().Equals (strNicSelectedMacAddr))
                {
                    // Setting SelectedValue also raises SelectedIndexChanged, whose handler
                    // assigns m_nicSelected as well.
                    m_cbNetworkInterface.SelectedValue = nic;
                    m_nicSelected = nic;
                    break;
                }
            }
        }
         
    }


    /// <summary>
    /// Writes the same keys that ApplySettings reads. The saved combo index matters only as zero or
    /// nonzero; the MAC string identifies the adapter, and "0" is written when all interfaces are
    /// selected.
    /// </summary>
    public void SaveSettings (TclFileHandle file)
    {
        if (file == null)
            return;

        App.FileIo.Write (file, GetName() + ".AddrMin", m_nAddrMin);
        App.FileIo.Write (file, GetName() + ".AddrMax", m_nAddrMax);
        App.FileIo.Write (file, GetName() + ".UsbOnly", m_bUsbOnly);
        App.FileIo.Write (file, GetName() + ".EthOnly", m_bEthOnly);
        App.FileIo.Write (file, GetName() + ".UsbPreferred", m_bUsbPreferred);
        App.FileIo.Write(file, GetName() + ".NicSelectedIndex", m_cbNetworkInterface.SelectedIndex);
        if (m_nicSelected != null)
        {
            App.FileIo.Write(file, GetName() + ".NicSelectedMacAddr", m_nicSelected.GetPhysicalAddress().ToString());
        }
        else
        {
            App.FileIo.Write(file, GetName() + ".NicSelectedMacAddr", "0");
        }
    }


    /// <summary>
    /// 0 means between addresses; 20 to 23 means a poll of a known machine is in progress.
    /// </summary>
    public int GetRunStep ()
    {
        return m_nStepRun;
    }


    /// <summary>
    /// While discovery runs, log items from the USB device that carry the TimeoutTx bit are marked
    /// as handled. Null items, and any items while discovery is stopped, are left unchanged.
    /// </summary>
    public void GetErrWarStpInf (TclLogItem LogItem)
    {
        if (LogItem == null)
            return;

        if (m_bRun == false)
            return;

        for (int n = 0; n <= MAX_MSC; n++)
        {
            //... TimeoutTx ignorieren
            if (((object)LogItem.Object == (object)App.RxTx.ComDeviceUsb) &&
                ((LogItem.Value & TclError.TimeoutTx) != 0))
            {
                LogItem.Handled = true;
            }
        }
    }


    private void AdjustItems ()
    {
        // The machine tab is shown only while a machine address is connected and the HMI reports
        // init OK; it is inserted directly after the network tab, and only if it is not already
        // present.
        if (App.RxTx.AddrMsc != 0 && App.Data.HMI.vbStatInitOk.Value)
        {
            if (m_tcComm.TabPages.IndexOf (m_tabMachine) < 0)
            {
                m_tcComm.TabPages.Insert (m_tcComm.TabPages.IndexOf (m_tabNetwork) + 1, m_tabMachine);
            }
        }
        else
        {
            m_tcComm.TabPages.Remove (m_tabMachine);
        }

        m_btnSettingsApply.Enabled = !m_bSettingsSaveActive;
    }


    /// <summary>
    /// Public entry point for the layout refresh; it is called from Activated and, while the form
    /// is visible, on every RunSettings(false) call.
    /// </summary>
    public void UpdateControls ()
    {
        AdjustItems ();
    }


    /// <summary>
    /// True once the first full walk of the range has finished; DoReset clears it.
    /// </summary>
    public bool IsSearchDone ()
    {
        return m_bSearchDone;
    }


    public int GetMachineCnt ()
    {
        return m_nMachineCnt;
    }


    /// <summary>
    /// Runs arp hidden, with standard output redirected, and returns the whole output. It returns
    /// an empty string if the process cannot be started or read.
    /// </summary>
    private string CallArp (string strArgument)
    {
        Process proc = null;
        string result = "";
        try
        {
            ProcessStartInfo psi = new ProcessStartInfo ("arp", strArgument);
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            proc = Process.Start (psi);
            result = proc.StandardOutput.ReadToEnd();
            proc.Close();
        }
        catch
        {
            if (proc != null)
            {
                proc.Close();
            }
        }

        return result;
    }

    /// <summary>
    /// Starts nbtstat from the system folder. If that throws, it retries through the sysnative
    /// alias, which a 32-bit process on 64-bit Windows needs to reach the real System32. If both
    /// attempts fail, only the first exception is logged and an empty string is returned.
    /// </summary>
    private string CallNbtStat (string strArgument)
    {
        Process proc = null;
        string result = "";
        string strPath = Environment.GetFolderPath (Environment.SpecialFolder.System) + "\\nbtstat.exe";
        try
        {
            ProcessStartInfo psi = new ProcessStartInfo (strPath, strArgument);
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            proc = Process.Start (psi);
            result = proc.StandardOutput.ReadToEnd();
        }
        catch (Exception ex)
        {
            try
            {
                // Lowercasing with a fixed culture lets the Replace match however the folder path
                // is cased.
                strPath = strPath.ToLower (new CultureInfo ("en-US", false)).Replace ("system32", "sysnative");
                ProcessStartInfo psi = new ProcessStartInfo (strPath, strArgument);
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                proc = Process.Start (psi);
                result = proc.StandardOutput.ReadToEnd();
            }
            catch
            {
                TclLog.AddMessage (ex.Message);
            }
        }

        // Whichever attempt started a process, it is closed once here.
        if (proc != null)
        {
            proc.Close();
        }

        return result;
    }

    /// <summary>
    /// Same pattern as CallArp, for ipconfig. Start and RunSettings call it only with /flushdns,
    /// which clears the Windows DNS resolver cache.
    /// </summary>
    private string CallIpConfig (string strArgument)
    {
        Process proc = null;
        string result = "";
        try
        {
            ProcessStartInfo psi = new ProcessStartInfo ("ipconfig", strArgument);
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            proc = Process.Start (psi);
            result = proc.StandardOutput.ReadToEnd();
            proc.Close();
        }
        catch
        {
            if (proc != null)
            {
                proc.Close();
            }
        }

        return result;
    }

    /// <summary>
    /// Stores in m_Machine whether nAddr is reachable over USB. In Ethernet-only mode it is set
    /// false without asking the device.
    /// </summary>
    private void CheckOnlineUsb (int nAddr)
    {
        if (m_bEthOnly == true)
        {
            m_Machine.OnlineUsb = false;
            return;
        }

        m_Machine.OnlineUsb = App.RxTx.ComDeviceUsb.IsAvailable (nAddr);
    }


    /// <summary>
    /// A machine counts as reachable over Ethernet when the IP scan found a wired or a WLAN address
    /// for it. In USB-only mode this is forced false.
    /// </summary>
    private void CheckOnlineEth (int nAddr)
    {
        if (m_bUsbOnly == true)
        {
            m_Machine.OnlineEth = false;
            return;
        }

        m_Machine.OnlineEth = m_IpAddrScan[nAddr].IpAddr != null || m_IpAddrScan[nAddr].IpAddrWlan != null;
    }


    /// <summary>
    /// Sets Online and the transport from the two reachability flags. Both reachable gives USB if
    /// m_bUsbPreferred is set, otherwise Ethernet; one reachable gives that one; neither leaves the
    /// machine offline. Example: OnlineUsb false and OnlineEth true with UsbPreferred true gives
    /// Online true and ConnectUsb false.
    /// </summary>
    private void SelectCommunication (Machine m, bool bOpenUsb)
    {
        m.Online = false;

        if (m.OnlineUsb && m.OnlineEth)
        {
            m.Online = true;
            m.ConnectUsb = m_bUsbPreferred;
        }

        if (m.OnlineUsb && !m.OnlineEth)
        {
            m.Online = true;
            m.ConnectUsb = true;
        }

        if (!m.OnlineUsb && m.OnlineEth)
        {
            m.Online = true;
            m.ConnectUsb = false;
        }

        // Runs after the three cases above and overrides them; in this mode CheckOnlineEth has
        // already set OnlineEth to false.
        if (m_bUsbOnly == true)
        {
            m.Online = m.OnlineUsb;
            m.ConnectUsb = true;
        }


        // Only ever sets Avaliable. Going offline does not clear it here; in this file, only the
        // delete button clears these flags.
        if (m.Online == true)
        {
            App.theApp.Comm.Machines[m.Addr].Avaliable = true;
        }


        m_bUsb = m.ConnectUsb;

        // With bOpenUsb set, the USB device is closed and reopened at this machine's address on
        // every call, or just closed when Ethernet was chosen.
        if (bOpenUsb == true)
        {
            if (m_bUsb == true)
            {
                App.RxTx.ComDeviceUsb.Close();
                App.RxTx.ComDeviceUsb.Open (m.Addr, false);
                m_ccUsb = App.RxTx.ComChannelUsb;
                m_ccUsb.ComDevice = App.RxTx.ComDeviceUsb;
                m_ccUsb.Address = m.Addr;
            }
            else
            {
                App.RxTx.ComDeviceUsb.Close();
            }
        }
    }


    /// <summary>
    /// Builds the request frame: bytes 0-1 hold the command and bytes 2-3 the payload length, both
    /// little-endian, followed by the payload. Over USB the frame goes out in chunks of up to 8
    /// bytes. Over Ethernet it is sent once, by UDP to the WLAN address or as an ICMP echo payload
    /// to the wired address.
    /// </summary>
    private void TxPing (int nAddr, ushort nCmd, byte[] anData)
    {
        // The new array is all zeros. Ping sends the whole array (20 bytes for GetSwId, 500
        // otherwise), while UDP and USB send only nFrameSize bytes.
        if (nCmd == PingCmdGetSwId)
            m_anFrame = new byte[20];
        else
            m_anFrame = new byte[500];

        m_nLastCmd = nCmd;
        m_anFrame[0] = (byte)(nCmd & 0xFF);
        m_anFrame[1] = (byte)(nCmd >> 8 & 0xFF);
        ushort nNetP1DataLen = 0;
        if (anData != null)
        {
            nNetP1DataLen = (ushort)anData.Length;
        }
        m_anFrame[2] = (byte)(nNetP1DataLen & 0xFF);
        m_anFrame[3] = (byte)(nNetP1DataLen >> 8 & 0xFF);

        for (ushort n = 0; n < nNetP1DataLen; n++)
        {
            m_anFrame[4+n] = anData[n];
        }

        m_nFramePtr = 0;
        // Example: no payload gives nFrameSize 4; a 10-byte payload gives 14.
        int nFrameSize = nNetP1DataLen + 4;

        if (m_bUsb)
        {
            // The first chunk carries PingStart, the last carries PingEnd, and a single chunk
            // carries both. With 14 bytes, chunk one has 8 bytes and id 0x06E1, and chunk two has
            // 6 bytes and id 0x06E2. With 4 bytes, one chunk goes out with id 0x06E3.
            m_cob.Id = PingC2S | PingStart;

            do
            {
                int nSize;
                if (nFrameSize >= 8)
                    nSize = 8;
                else
                    nSize = nFrameSize;

                m_cob.DataLen = nSize;
                for (int n = 0; n < nSize; n++)
                {
                    m_cob.Data[n] = m_anFrame[m_nFramePtr];
                    m_nFramePtr++;
                }

                nFrameSize -= nSize;

                if (nFrameSize == 0)
                {
                    m_cob.Id |= PingEnd;
                }

                m_ccUsb.Tx (m_cob);
                // Clearing PingStart after the first send marks every later chunk as a
                // continuation.
                m_cob.Id &= ~PingStart;
            }
            while (nFrameSize > 0);
        }
        else
        {
            // A machine found only by its WLAN address is reached by UDP unicast; RxPing then
            // reads the reply from App.Udp.
            if (m_listMachine[nAddr].WlanConnected)
            {
                App.Udp.TxUnicast (m_listMachine[nAddr].WlanIpAddr, m_anFrame, nFrameSize);
            }
            else
            {
                try
                {
                    m_bPingException = false;
                    // Two thirds of the step timeout: 2000 * 2 / 3 = 1333 ms, so the ping ends
                    // before the state machine's reply timer of 2000 does.
                    int nTimeout = (int)((m_nTimeoutRun) * 2) / 3;
                    // In async mode the reply arrives in OnPingCompleted; m_bPingWaitEthRx keeps
                    // RxPing from reading m_PingReply until then.
                    if (m_bPingAsync)
                    {
                        m_bPingWaitEthRx = true;
                        m_Ping.SendAsync (m_listMachine[nAddr].IpAddr, nTimeout, m_anFrame, m_PingOptions, null);
                    }
                    else
                    {
                        m_PingReply = m_Ping.Send (m_listMachine[nAddr].IpAddr, nTimeout, m_anFrame, m_PingOptions);
                    }
                }
                catch
                {
                    // A send that threw is remembered, so RxPing rejects whatever reply is still
                    // stored in m_PingReply.
                    m_bPingException = true;
                }
            }
        }
    }


    /// <summary>
    /// Ignored after Stop. Otherwise it clears the wait flag and stores the reply, which RxPing
    /// parses on a later Run call.
    /// </summary>
    private void OnPingCompleted (object sender, PingCompletedEventArgs e)
    {
        if (m_bRun == false)
            return;

        m_bPingWaitEthRx = false;
        m_PingReply = e.Reply;
    }


    /// <summary>
    /// Only the first duplicate address is logged; the confirmed flag drops all later ones.
    /// </summary>
    private void OnAmbigousMachineFound (byte nAddr)
    {
        if (m_bAmbigousMachineConfirmed == false)
        {
            TclLog.AddMessage ("Doppelte Maschinen-Nummern gefunden: " + nAddr.ToString() + "\n");
            m_bAmbigousMachineConfirmed = true;
        }
    }


    /// <summary>
    /// Returns true only when a complete reply is in m_anFrame. Over USB it reassembles chunks,
    /// over UDP it copies a pending unicast reply, and over ICMP it takes the stored echo reply.
    /// The machine is marked alive for any reply that passes the first checks, even if it is
    /// rejected afterwards.
    /// </summary>
    private bool RxPing ()
    {
        if (m_bUsb)
        {
            if (!m_ccUsb.Rx (m_cob))
                return false;

            // All PingS2C bits must be set, so request ids are skipped: for example, 0x06E3 &
            // 0x06F0 = 0x06E0, which fails the test.
            if ((m_cob.Id & PingS2C) != PingS2C)
                return false;

            m_Machine.SetAlive();

            // An empty reply to GetMachineInfo means no application data. Defaults are restored,
            // and step 23 keeps waiting until its timer runs out.
            if (m_nLastCmd == PingCmdGetMachineInfo && m_cob.DataLen == 0)
            {
                m_Machine.AppRunning = false;
                m_Machine.Info.SetDefaults();
                return false;
            }

            // A start chunk zeroes the buffer first, so bytes left over from an older, longer
            // reply cannot end up in fixed-offset fields.
            if ((m_cob.Id & PingStart) != 0)
            {
                for (int n = 0; n < m_anFrame.Length; n++)
                    m_anFrame[n] = 0;
                m_nFramePtr = 0;
            }

            // The last buffer byte is never written, and any data beyond it is dropped.
            for (int n = 0; n < m_cob.DataLen; n++)
            {
                if (m_nFramePtr < (m_anFrame.Length - 1))
                    m_anFrame[m_nFramePtr++] = m_cob.GetData()[n];
            }

            if ((m_cob.Id & PingEnd) == PingEnd)
                return true;

            return false;
        }
        else
        {
            // While IsUnicastPending is true, the UDP path is used. Data is copied only after
            // RxPending turns false, padded with zeros to the buffer length, and then App.Udp is
            // reset.
            if (App.Udp.IsUnicastPending())
            {
                if (!App.Udp.RxPending)
                {
                    for (int n = 0; n < m_anFrame.Length; n++)
                    {
                        if (n < App.Udp.RxData.Length)
                        {
                            m_anFrame[n] = App.Udp.RxData[n];
                        }
                        else
                        {
                            m_anFrame[n] = 0;
                        }
                    }

                    App.Udp.RxReset();
                    m_Machine.SetAlive();
                    return true;
                }
                return false;
            }
            else
            {
                // Async ping still outstanding, so there is no reply to read yet.
                if (m_bPingWaitEthRx) return false;

                // Any exception while reading the reply, for example before any reply has been
                // stored, counts as no reply yet.
                try
                {
                    if (m_PingReply.Status != System.Net.NetworkInformation.IPStatus.Success) return false;
                    if (m_bPingException) return false;

                    m_Machine.SetAlive();

                    // Copies the echoed payload and pads it with zeros, so fields past the end of
                    // a short reply read as zero.
                    for (int n = 0; n < m_anFrame.Length; n++)
                    {
                        if (n < m_PingReply.Buffer.Length)
                            m_anFrame[n] = m_PingReply.Buffer[n];
                        else
                            m_anFrame[n] = 0;
                    }

                    // Over Ethernet, GetMachineInfo bytes 10-11, the critical error's message id (-1
                    // for none), being zero is taken as "no application data", the counterpart of
                    // the empty USB reply.
                    if (m_nLastCmd == PingCmdGetMachineInfo && m_anFrame[10] == 0 && m_anFrame[11] == 0)
                    {
                        m_Machine.AppRunning = false;
                        m_Machine.Info.SetDefaults();
                        return false;
                    }

                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
    }


    /// <summary>
    /// Lists addresses 1..MAX_MSC that have a stored name in App.Data, independent of the current
    /// search range.
    /// </summary>
    private void UpdateMachineList ()
    {
        m_lvMachines.Items.Clear();
        for (int n = 1; n <= MAX_MSC; n++)
        {
            string strMachineName = "";
            if (App.Data.GetMachineName (n, ref strMachineName))
            {
                ListViewItem i = new ListViewItem (new string[] { n.ToString(), strMachineName });
                i.Tag = 0;
                m_lvMachines.Items.Add (i);
            }
        }
    }


    /// <summary>
    /// Collects adapters that are up and of Ethernet or Wi-Fi type, and binds them to the combo box
    /// behind an 'all interfaces' entry whose value is null. This replaces the designer's
    /// placeholder items.
    /// </summary>
    private void UpdateNetworkInterfaces ()
    {
        m_listNic.Clear();

        foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (nic.OperationalStatus == OperationalStatus.Up)
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                    nic.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                {
                    m_listNic.Add(nic);
                }
            }
        }

        m_listNicSelect.Clear();
        m_listNicSelect.Add(new SelectionItem(App.Str.AllNetworkInterfaces.Text, null));
        foreach (NetworkInterface nic in m_listNic)
        {
            m_listNicSelect.Add(new SelectionItem(nic.Description, nic));
        }
        // The same list object was bound before, so it is unbound and then bound again to show the
        // refilled entries.
        m_cbNetworkInterface.DataSource = null;
        m_cbNetworkInterface.DataSource = m_listNicSelect;
        m_cbNetworkInterface.DisplayMember = "Name";
        m_cbNetworkInterface.ValueMember = "Value";
        // Resets the choice to 'all interfaces'; the change handler then sets m_nicSelected to
        // null.
        m_cbNetworkInterface.SelectedIndex = 0;
    }

    /// <summary>
    /// Arms discovery. Every machine is first marked alive, so step 0 does not treat any as lost on
    /// the first pass. Unless in USB-only mode, the DNS cache is flushed, UDP is started, and the
    /// IP scan is started for the search range.
    /// </summary>
    public void Start ()
    {
        m_bRun = true;

        if (!m_bUsbOnly)
        {
            CallIpConfig("/flushdns");
        }

        foreach (Machine m in m_listMachine)
        {
            m.SetAlive();
        }

        if (!m_bUsbOnly)
        {
            App.Udp.Start();

            CallIpConfig("/flushdns");

            m_IpAddrScan.AddrMin = m_nAddrMin;
            m_IpAddrScan.AddrMax = m_nAddrMax;
            m_IpAddrScan.Start(true);

            m_nStepRun = 0;
        }
    }


    /// <summary>
    /// Discovery pauses at the next Run call. Run still ticks m_IpAddrScan and RunSettings after
    /// Stop.
    /// </summary>
    public void Stop ()
    {
        m_bRun = false;
        App.RxTx.ComDeviceUsb.Close();
    }

    /// <summary>
    /// Requests a reset without resetting App.ModeInit.
    /// </summary>
    public void Reset ()
    {
        Reset(false);
    }

    /// <summary>
    /// Only records the request; Run carries it out at step 0 or during the idle pause.
    /// IsWaitingForResetDone stays true until then.
    /// </summary>
    public void Reset(bool bResetInit)
    {
        m_bResetRequest = true;
        m_bResetInit = bResetInit;
    }

    public bool IsWaitingForResetDone()
    {
        return m_bResetRequest;
    }

    /// <summary>
    /// Returns to a fresh search. It cancels an outstanding ping, stops, rewinds the address walk
    /// and counters, clears the IP scan, raises NetworkReset, resets every machine and the WLAN
    /// settings control, and resets App.ModeInit if that was requested. m_bRun ends false, so
    /// discovery resumes only after Start.
    /// </summary>
    private void DoReset ()
    {
        if (m_bPingAsync) m_Ping.SendAsyncCancel();

        Stop();

        m_nAddr = m_nAddrMin - 1;
        m_nStepRun = 0;
        m_bSearchDone = false;
        m_nMachineCnt = 0;
        m_nFramePtr = 0;
        // Sets each entry's address back to its index, undoing a renumbering made in RunSettings
        // step 4.
        for (int n = 0; n <= MAX_MSC; n++)
            m_listMachine[n].Addr = (byte)n;
        m_IpAddrScan.Reset();
        m_bNewMachineFound = false;

        // Raised before the machines are reset, so handlers still see their previous state.
        NetworkReset (this);

        foreach (Machine m in m_listMachine)
        {
            m.SetDefaults();
        }

        m_MachineEthWlanSettings.Reset();

        if (m_bResetInit) App.ModeInit.Reset();
        m_bResetInit = false;
    }


    /// <summary>
    /// Picks the next address and points m_Machine at it; returns false when there is nothing to
    /// select. The first pass walks every address from min to max. After that it cycles only
    /// through Online entries and wraps around.
    /// </summary>
    private bool SelectNextMachine ()
    {
        if (m_bSearchDone)
        {
            if (m_nMachineCnt == 0)
            {
                return false;
            }

            do
            {
                // Wraps from max back to min, and stops only at an Online entry; this relies on
                // m_nMachineCnt > 0 meaning such an entry exists in the range.
                if (++m_nAddr > m_nAddrMax)
                    m_nAddr = m_nAddrMin;
            }
            while (!m_listMachine[m_nAddr].Online);
        }
        else
        {
            // During the first walk, every online machine is marked alive on each step forward.
            foreach (Machine m in m_listMachine)
            {
                if (m.Online)
                {
                    m.SetAlive();
                }
            }

            // Passing the top of the range ends the walk. Example: range 1..3 with only address 2
            // found. The walk reaches 4, sets search done, rewinds to 0, and the recursive call
            // passes offline address 1 and stops at 2.
            if (++m_nAddr > m_nAddrMax)
            {
                m_bSearchDone = true;
                UpdateMachineList();

                if (m_nMachineCnt > 0)
                {
                    m_nAddr = m_nAddrMin - 1;
                    SelectNextMachine();
                }
                else
                {
                    return false;
                }
            }
        }

        // Also reached after the recursive call, with m_nAddr holding the address that call chose.
        m_Machine = m_listMachine[m_nAddr];
        return true;
    }

    /// <summary>
    /// Creates a write job for one setting of the connected machine on the current channel; callers
    /// then fill in SettingIndex and SettingData.
    /// </summary>
    private void MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId eId)
    {
        m_DscJob = new TclDeviceServicesClientJob ();
        m_DscJob.Address = App.RxTx.AddrMsc;
        m_DscJob.ComChannel = App.RxTx.ComChannel;
        m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SettingWrite;
        m_DscJob.SettingId = eId;
    }

    /// <summary>
    /// Drives the machine tab. It loads the connected machine's settings into the controls, waits
    /// for Apply, validates, and writes each setting as its own device-service job. A renumbering
    /// is finished with a restart and a reset. Returns true while the step is not 0, and Run then
    /// skips discovery.
    /// </summary>
    public bool RunSettings (bool bSave)
    {
        // A save request while a machine is connected jumps straight to step 3 with the apply flag
        // set, skipping the load steps.
        if (bSave && App.RxTx.AddrMsc != 0)
        {
            m_bSettingsApply = true;
            m_nStepRunSettings = 3;
        }
        else
        {
            if (Visible)
                UpdateControls();
        }

        switch (m_nStepRunSettings)
        {
            case 0:
                m_bSettingsOk = false;

                if (App.RxTx.AddrMsc != 0 && Visible)
                {
                    // The connected machine is looked up by its address in m_listMachine.
                    m_MachineConnected = Machines[App.RxTx.AddrMsc];

                    m_nStepRunSettings++;
                }
                break;

            case 1:
                // Waits for the flag that Run step 7 sets after parsing the settings reply.
                if (m_MachineConnected.Settings.ReadFromFileDone)
                {
                    m_nStepRunSettings++;
                }
                break;

            case 2:
                // Limits are set before Value, because assigning a Value outside them throws.
                m_udAddr.Minimum = 1;
                m_udAddr.Maximum = MAX_MSC;
                m_udAddr.Value = m_MachineConnected.Addr;
                m_txtName.Text = m_MachineConnected.Settings.NameUnicode;
                m_MachineEthWlanSettings.SetSettings(m_MachineConnected.Settings);
                m_nStepRunSettings++;
                break;

            case 3:
                // Stays here until Apply. If the form is hidden, it drops back to step 0, so the
                // tab reloads the next time it is shown.
                if (m_bSettingsApply)
                {
                    m_bSettingsApply = false;
                    m_bSettingsSaveActive = true;

                    // The return value of GetSettings decides in step 4 whether to send the
                    // settings or go back.
                    m_bSettingsOk = m_MachineEthWlanSettings.GetSettings(m_MachineConnected.Settings);
                    m_nStepRunSettings++;
                }
                else if (!Visible)
                {
                    m_nStepRunSettings = 0;
                }
                break;

            case 4:
                // On success, the address and name from the controls are first applied locally, to
                // the machine entry, the comm list and App.Data, before anything is sent.
                if (m_bSettingsOk)
                {
                    m_nAddrBeforeSettingsChanged = m_MachineConnected.Addr;
                    m_MachineConnected.Addr = (byte)m_udAddr.Value;
                    m_MachineConnected.Settings.NameUnicode = m_txtName.Text;
                    App.theApp.Comm.Machines[m_MachineConnected.Addr].MscName = m_MachineConnected.Settings.NameUnicode;
                    App.Data.SetMachineName (m_MachineConnected.Addr, m_MachineConnected.Settings.NameUnicode);

                    m_MachineConnected.UpdateIndicators();
                    m_nStepRunSettings++;
                }
                else
                {
                    // Invalid input returns to step 3 and re-enables Apply.
                    m_bSettingsOk = false;
                    m_bSettingsSaveActive = false;
                    m_nStepRunSettings--;
                }
                break;

            // Queues every write in this one step: the address, then the name one UTF-16 code unit
            // per index, zero-padded to TclPlatform.NameUnicodeLen, then the IP and WLAN settings,
            // the network name and password one unit per index, and finally SaveToEeprom. Example:
            // name "AB" sends 'A' at index 0, 'B' at index 1, and 0 for the rest.
            case 5:
                SettingsSystem settings = m_MachineConnected.Settings;

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.MachineAdr);
                // The address is taken from the control; step 4 has already given
                // m_MachineConnected.Addr the same value.
                m_DscJob.SettingData = (int)m_udAddr.Value;
                App.Dsc.Execute (m_DscJob);

                for (int n = 0; n < TclPlatform.NameUnicodeLen; n++)
                {
                    MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.MachineName);
                    m_DscJob.SettingIndex = (byte)n;
                    if (n < settings.NameUnicode.Length)
                    {
                        m_DscJob.SettingData = settings.NameUnicode[n];
                    }
                    else
                    {
                        m_DscJob.SettingData = 0;
                    }
                    App.Dsc.Execute (m_DscJob);
                }

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.IpUseDhcp);
                if (settings.IpUseDhcp)
                    m_DscJob.SettingData = 1;
                else
                    m_DscJob.SettingData = 0;
                App.Dsc.Execute (m_DscJob);

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.IpAddr);
                m_DscJob.SettingData = Tools.IpAddrToInt32 (settings.IpAddr);
                App.Dsc.Execute (m_DscJob);

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.IpAddrGateway);
                m_DscJob.SettingData = Tools.IpAddrToInt32 (settings.IpAddrGateway);
                App.Dsc.Execute (m_DscJob);

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.IpSubNetMask);
                m_DscJob.SettingData = Tools.IpAddrToInt32 (settings.IpSubNetMask);
                App.Dsc.Execute (m_DscJob);

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.WlanUse);
                if (settings.WlanUse)
                    m_DscJob.SettingData = 1;
                else
                    m_DscJob.SettingData = 0;
                App.Dsc.Execute (m_DscJob);

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.WlanIpUseDhcp);
                if (settings.WlanIpUseDhcp)
                    m_DscJob.SettingData = 1;
                else
                    m_DscJob.SettingData = 0;
                App.Dsc.Execute (m_DscJob);

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.WlanIpAddr);
                m_DscJob.SettingData = Tools.IpAddrToInt32 (settings.WlanIpAddr);
                App.Dsc.Execute (m_DscJob);

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.WlanIpAddrGateway);
                m_DscJob.SettingData = Tools.IpAddrToInt32 (settings.WlanIpAddrGateway);
                App.Dsc.Execute (m_DscJob);

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.WlanIpSubNetMask);
                m_DscJob.SettingData = Tools.IpAddrToInt32 (settings.WlanIpSubNetMask);
                App.Dsc.Execute (m_DscJob);

                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.WlanNetEncryption);
                m_DscJob.SettingData = (int)settings.WlanNetEncryption;
                App.Dsc.Execute (m_DscJob);

                // An empty network name or password is sent as a single 0 at index 0. Otherwise
                // only its characters are sent, without padding.
                if (settings.WlanNetName.Length == 0)
                {
                    MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.WlanNetName);
                    m_DscJob.SettingIndex = 0;
                    m_DscJob.SettingData = 0;
                    App.Dsc.Execute (m_DscJob);
                }
                else
                {
                    for (int n = 0; n < settings.WlanNetName.Length; n++)
                    {
                        MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.WlanNetName);
                        m_DscJob.SettingIndex = (byte)n;
                        m_DscJob.SettingData = settings.WlanNetName[n];
                        App.Dsc.Execute (m_DscJob);
                    }
                }

                if (settings.WlanNetPassword.Length == 0)
                {
                    MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.WlanNetPassword);
                    m_DscJob.SettingIndex = 0;
                    m_DscJob.SettingData = 0;
                    App.Dsc.Execute (m_DscJob);
                }
                else
                {
                    for (int n = 0; n < settings.WlanNetPassword.Length; n++)
                    {
                        MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.WlanNetPassword);
                        m_DscJob.SettingIndex = (byte)n;
                        m_DscJob.SettingData = settings.WlanNetPassword[n];
                        App.Dsc.Execute (m_DscJob);
                    }
                }

                // Queued after all the value writes.
                MakeNewSettingsJob (TclDeviceServicesClientJob.ESettingId.SaveToEeprom);
                App.Dsc.Execute (m_DscJob);

                m_nStepRunSettings++;
                break;

            case 6:
                // Waits until App.Dsc reports that it is no longer busy.
                if (!App.Dsc.IsBusy ())
                {
                    UpdateMachineList();

                    // A changed address moves the backups to the new number, restarts the machine,
                    // and schedules a reset for when the timer below runs out.
                    if (m_nAddrBeforeSettingsChanged != m_MachineConnected.Addr)
                    {
                        if (m_nAddrBeforeSettingsChanged != m_MachineConnected.Addr)
                        {
                            App.Data.DeleteUnusedBackups (m_MachineConnected.Addr);
                            App.Data.RenameBackup (m_nAddrBeforeSettingsChanged, m_MachineConnected.Addr);
                        }

                        // Built by hand because it is a SystemRestart command, not a setting
                        // write.
                        m_DscJob = new TclDeviceServicesClientJob ();
                        m_DscJob.Address = App.RxTx.AddrMsc;
                        m_DscJob.ComChannel = App.RxTx.ComChannel;
                        m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SystemRestart;
                        App.Dsc.Execute (m_DscJob);

                        if (!m_bUsb)
                        {
                            CallIpConfig("/flushdns");
                        }

                        // Gives the restart a delay of 1000 before step 7 acts.
                        m_timerRunSettings.Time = 1000;
                        m_bDoResetAfterRestart = true;
                    }

                    // Widens the search range to include the renumbered machine; for example,
                    // range 1..3 with new address 5 becomes 1..5.
                    if (m_MachineConnected.Addr > m_nAddrMax)
                    {
                        m_nAddrMax = m_MachineConnected.Addr;
                        m_udAddrMax.Value = m_nAddrMax;
                    }
                    if (m_MachineConnected.Addr < m_nAddrMin)
                    {
                        m_nAddrMin = m_MachineConnected.Addr;
                        m_udAddrMin.Value = m_nAddrMin;
                    }

                    m_nStepRunSettings++;
                    // Lets AdjustItems re-enable the apply button.
                    m_bSettingsSaveActive = false;
                }
                break;

            case 7:
                // Once the timer runs out after a renumbering, the connection is dropped (AddrMsc
                // 0), discovery is blocked for 15000 via m_timerMachineReset, and a reset is
                // requested that also resets App.ModeInit.
                if (m_timerRunSettings.Time <= 0)
                {
                    if (m_bDoResetAfterRestart)
                    {
                        App.RxTx.AddrMsc = 0;
                        m_timerMachineReset.Time = 15000;
                        Reset(true);
                        m_bDoResetAfterRestart = false;
                    }

                    m_nStepRunSettings = 0;
                }
                break;
        }

        return m_nStepRunSettings != 0;
    }

    public void RunMachineEthWlanSettings()
    {
        m_MachineEthWlanSettings.Run();
    }

    /// <summary>
    /// One tick: apply a pending reset if allowed, tick the IP scan and the settings state machine,
    /// and then, if running, configured and not waiting after a restart, advance discovery by one
    /// step and tick every machine.
    /// </summary>
    public void Run ()
    {
        m_btnSettingsApply.Enabled = !Tools.MachineRun;

        if (m_bResetRequest)
        {
            // Resets only between addresses or during the idle pause, never while a reply is
            // awaited.
            if ((m_nStepRun == 0) || m_bIdle)
            {
                m_bResetRequest = false;
                DoReset();
                return;
            }
        }

        // Ticked on every call, even while discovery is stopped or blocked further down.
        m_IpAddrScan.Run();

        if (RunSettings(false))
            return;

        if (m_bRun == false)
            return;

        if (!m_bSettingsApplied)
            return;

        // Nonzero while a renumbered machine restarts.
        if (m_timerMachineReset.Time > 0)
            return;

        switch (m_nStepRun)
        {
            case 0: // Select Machine
                if (m_bUsbOnly || m_IpAddrScan.Done())
                {
                    // Raised before SelectNextMachine replaces m_Machine, so the event carries the
                    // machine counted in the previous pass.
                    if (m_bNewMachineFound)
                    {
                        NetworkMachineFound(this, m_Machine);
                        m_bNewMachineFound = false;
                    }

                    if (SelectNextMachine())
                    {
                        if (m_Machine.Online)
                        {
                            // A polled machine that stopped answering is reset and uncounted
                            // first. PingSupport is read again after SetDefaults, so whether the
                            // machine is still polled depends on what SetDefaults left.
                            if (m_Machine.IsAlive() == false && m_Machine.PingSupport == true)
                            {
                                m_Machine.SetDefaults();
                                m_nMachineCnt--;
                                NetworkMachineLost(this, m_Machine);
                            }

                            if (m_Machine.PingSupport == true)
                            {
                                // Known machines skip probing and go straight to the status poll,
                                // via the idle pause.
                                SelectCommunication (m_Machine, true);
                                App.Udp.RxReset();
                                m_nStepRun = 10;
                            }
                        }
                        else
                        {
                            // Addresses not yet online are probed from step 1. Online machines
                            // without ping support are skipped but stay counted.
                            m_nStepRun++;
                        }
                    }
                }
                break;

            case 1: // Select Communication
                // Rechecks both transports for this address and opens USB when it is chosen; an
                // unreachable address goes back to step 0.
                CheckOnlineUsb (m_nAddr);
                CheckOnlineEth (m_nAddr);
                SelectCommunication (m_Machine, true);

                if (!m_Machine.Online)
                {
                    m_nStepRun = 0;
                }
                else
                {
                    m_Machine.WlanConnected = false;
                    // A wired address wins over a WLAN one; only in the WLAN case does TxPing go
                    // through UDP.
                    if (m_IpAddrScan[m_nAddr].IpAddr != null)
                    {
                        m_Machine.IpAddr = m_IpAddrScan[m_nAddr].IpAddr;
                    }
                    else if (m_IpAddrScan[m_nAddr].IpAddrWlan != null)
                    {
                        m_Machine.WlanIpAddr = m_IpAddrScan[m_nAddr].IpAddrWlan;
                        m_Machine.WlanConnected = true;
                    }

                    m_nStepRun++;
                }
                break;

            // Each TX step arms m_timerRun; the matching RX step gives up when it reaches 0.
            case 2: // Ping GetSwId, TX
                TxPing (m_nAddr, PingCmdGetSwId, null);
                m_timerRun.Time = m_nTimeoutRun;
                m_nStepRun++;
                break;

            case 3: // Ping GetSwId, RX
                if (RxPing())
                {
                    // An echo of the GetSwId code means the machine answers without ping data. It
                    // is still counted, named from App.Data or "?", and not probed any further.
                    if (m_anFrame[0] == (PingCmdGetSwId & 0xFF) &&
                        m_anFrame[1] == (PingCmdGetSwId >> 8))
                    {
                        m_Machine.PingSupport = false;

                        string str = "";
                        if (!App.Data.GetMachineName (m_nAddr, ref str))
                            str = "?";
                        m_Machine.Settings.NameUnicode = str;
                        m_Machine.UpdateIndicators();

                        m_nMachineCnt++;
                        m_bNewMachineFound = true;
                        m_nStepRun = 0;
                    }
                    else
                    {
                        // Reply layout, little-endian: 0-1 software id, 2 version, 3 application
                        // running (value 1), 4-5 year, 6-10 month through second, 11-14 time
                        // stamp.
                        m_Machine.PingSupport = true;
                        m_Machine.SwId = BitConverter.ToUInt16 (m_anFrame, 0);
                        m_Machine.SwVer = m_anFrame[2];
                        m_Machine.AppRunning = m_anFrame[3] == 1;
                        m_Machine.AppDateTime.Year   = BitConverter.ToUInt16 (m_anFrame, 4);
                        m_Machine.AppDateTime.Month  = m_anFrame[6];
                        m_Machine.AppDateTime.Day    = m_anFrame[7];
                        m_Machine.AppDateTime.Hour   = m_anFrame[8];
                        m_Machine.AppDateTime.Minute = m_anFrame[9];
                        m_Machine.AppDateTime.Second = m_anFrame[10];
                        m_Machine.AppTimeStamp = BitConverter.ToUInt32 (m_anFrame, 11);

                        m_nStepRun++;
                    }
                }

                // Checked after the receive branch on every call; a timeout marks the address
                // offline and moves on to the next.
                if (m_timerRun.Time == 0)
                {
                    m_Machine.Online = false;
                    m_Machine.PingSupport = false;
                    m_nStepRun = 0;
                }
                break;

            case 4: // Ping GetHwId, TX
                TxPing (m_nAddr, PingCmdGetHwId, null);
                m_timerRun.Time = m_nTimeoutRun;
                m_nStepRun++;
                break;

            case 5: // Ping GetHwID, RX
                if (RxPing())
                {
                    // An echo of the GetHwId code (3), or a zero id, selects
                    // TclPlatform.EId.Millenium; any other value is cast to the platform enum.
                    ushort nTmp = BitConverter.ToUInt16 (m_anFrame, 0);
                    if (nTmp == PingCmdGetHwId || nTmp == 0)
                    {
                        // Millenium Version 
                        m_Machine.HwId = TclPlatform.EId.Millenium;
                    }
                    else
                    {
                        m_Machine.HwId = (TclPlatform.EId)nTmp;
                    }
                    m_nStepRun++;
                }

                if (m_timerRun.Time == 0)
                {
                    m_Machine.Online = false;
                    m_Machine.PingSupport = false;
                    m_nStepRun = 0;
                }
                break;

            case 6: // Ping GetSettingsSystem, TX
                TxPing (m_nAddr, PingCmdGetSettingsSystem, null);
                m_timerRun.Time = m_nTimeoutRun;
                m_nStepRun++;
                break;

            case 7: // Ping GetSettingsSystem, RX
                if (RxPing())
                {
                    // Settings reply: 1 DHCP flag, 2-5 IP, 6-9 gateway, 10-13 mask, 14-15 name
                    // length in bytes, UTF-16 name from 16. Byte 0 is not read.
                    m_Machine.Settings.IpUseDhcp  = (m_anFrame[1] != 0);
                    m_Machine.Settings.IpAddr     = new IPAddress (BitConverter.ToUInt32 (m_anFrame,  2));
                    m_Machine.Settings.IpAddrGateway = new IPAddress (BitConverter.ToUInt32 (m_anFrame,  6));
                    m_Machine.Settings.IpSubNetMask  = new IPAddress (BitConverter.ToUInt32 (m_anFrame, 10));

                    m_Machine.Settings.NameUnicode = "";
                    int nLen = BitConverter.ToUInt16 (m_anFrame, 14);
                    // Converts bytes to characters: a length of 6 reads three characters at
                    // offsets 16, 18 and 20.
                    int nLenChars = nLen / 2;
                    int nPtrUnicode = 16;
                    for (int n = 0; n < nLenChars; n++)
                    {
                        m_Machine.Settings.NameUnicode += BitConverter.ToChar (m_anFrame, nPtrUnicode).ToString();
                        nPtrUnicode += 2;
                    }

                    // A name equal to this fixed string, or an empty name, becomes "M" plus the
                    // address, for example "M4" for address 4.
                    if (m_Machine.Settings.NameUnicode == "M-Center_Motion Mikro") m_Machine.Settings.NameUnicode = "M" + m_nAddr.ToString();
                    if (m_Machine.Settings.NameUnicode == "") m_Machine.Settings.NameUnicode = "M" + m_nAddr.ToString();

                    App.theApp.Comm.Machines[m_nAddr].MscName = m_Machine.Settings.NameUnicode;
                    // Marks the settings as loaded, which lets RunSettings step 1 continue.
                    m_Machine.Settings.ReadFromFileDone = true;

                    // Ping-capable machines are counted here. m_bNewMachineFound raises the found
                    // event when step 0 next runs.
                    m_nMachineCnt++;
                    m_bNewMachineFound = true;
                    m_Machine.UpdateIndicators();
                    m_nStepRun++;
                }

                if (m_timerRun.Time == 0)
                {
                    m_Machine.Online = false;
                    m_Machine.PingSupport = false;
                    m_nStepRun = 0;
                }
                break;

            case 8: // Ping GetCommStatusExtended, TX
                TxPing (m_nAddr, PingCmdGetCommStatusExtended, null);
                m_timerRun.Time = m_nTimeoutRun;
                m_nStepRun++;
                break;

            case 9: // Ping GetCommStatusExtended, RX
                if (RxPing())
                {
                    // An echo means the machine lacks the extended status request, so step 20
                    // polls it with the plain GetCommStatus.
                    if (m_anFrame[0] == (PingCmdGetCommStatusExtended & 0xFF) &&
                        m_anFrame[1] == (PingCmdGetCommStatusExtended >> 8))
                    {
                        m_Machine.StatusExtendedSupport = false;
                    }
                    else
                    {
                        m_Machine.StatusExtendedSupport = true;
                    }

                    m_nStepRun++;
                }

                if (m_timerRun.Time == 0)
                {
                    m_Machine.Online = false;
                    m_Machine.PingSupport = false;
                    m_nStepRun = 0;
                }
                break;

            case 10: // Idle, Reaction Time
                // A short pause before each poll; a pending reset may run while m_bIdle is true.
                m_timerRun.Time = 100;
                m_bIdle = true;
                m_nStepRun++;
                break;

            case 11: // Idle, Reaction Time
                if (m_timerRun.Time == 0)
                {
                    m_bIdle = false;
                    m_nStepRun = 20;
                }
                break;

            case 20: // Ping GetCommStatus, TX
                // The extended status reply adds the WLAN addresses at bytes 16-27.
                if (m_Machine.StatusExtendedSupport)
                {
                    TxPing (m_nAddr, PingCmdGetCommStatusExtended, null);
                }
                else
                {
                    TxPing (m_nAddr, PingCmdGetCommStatus, null);
                }
                m_timerRun.Time = m_nTimeoutRun;
                m_nStepRun++;
                break;

            case 21: // Ping GetCommStatus, RX
                if (RxPing())
                {
                    // Status reply: 0-3 IP, 4-7 gateway, 8-11 mask, 12-15 user IP. On a
                    // little-endian host, the four frame bytes become the octets in frame order.
                    m_Machine.IpAddr        = new IPAddress (BitConverter.ToUInt32 (m_anFrame, 0));
                    m_Machine.IpAddrGateway = new IPAddress (BitConverter.ToUInt32 (m_anFrame, 4));
                    m_Machine.IpSubNetMask  = new IPAddress (BitConverter.ToUInt32 (m_anFrame, 8));
                    m_Machine.IpUser        = new IPAddress (BitConverter.ToUInt32 (m_anFrame, 12));

                    byte[] anIp = m_Machine.IpUser.GetAddressBytes();
                    if (anIp[0] == 0 && anIp[1] == 0 && anIp[2] == 0 && anIp[3] == 0)
                    {
                        m_Machine.User = "";
                    }
                    else if (anIp[0] == 0xFF && anIp[1] == 0xFF && anIp[2] == 0xFF && anIp[3] == 0xFF)
                    {
                        m_Machine.User = "USB";
                    }
                    else
                    {
                        try
                        {
                            m_Machine.User = Dns.GetHostEntry (m_Machine.IpUser).HostName;
                        }
                        catch
                        {
                            m_Machine.User = "? (" + m_Machine.IpUser.ToString() + ")";
                        }
                    }

                    if (m_Machine.StatusExtendedSupport)
                    {
                        // Guarded so that a reply too short for bytes 16-27 leaves the WLAN fields
                        // unchanged.
                        try
                        {
                            m_Machine.WlanIpAddr        = new IPAddress (BitConverter.ToUInt32 (m_anFrame, 16));
                            m_Machine.WlanIpAddrGateway = new IPAddress (BitConverter.ToUInt32 (m_anFrame, 20));
                            m_Machine.WlanIpSubNetMask  = new IPAddress (BitConverter.ToUInt32 (m_anFrame, 24));
                        }
                        catch
                        { }

                    }

                    m_Machine.UpdateIndicators();

                    // Machine info is requested only while the application runs and no software
                    // update is required; otherwise the poll ends and step 0 picks the next online
                    // machine.
                    if (!m_Machine.SwUpdateRequired && m_Machine.AppRunning)
                        m_nStepRun++;
                    else
                        m_nStepRun = 0;
                }

                if (m_timerRun.Time == 0)
                {
                    m_nStepRun = 0;
                }
                break;

            case 22: // Ping GetMachineInfo, TX
                TxPing (m_nAddr, PingCmdGetMachineInfo, null);
                m_timerRun.Time = m_nTimeoutRun;
                m_nStepRun++;
                break;

            case 23: // Ping GetMachineInfo, RX
                if (RxPing())
                {
                    m_Machine.Info.MachineType = m_anFrame[0];
                    m_Machine.Info.ProcessWetPossible = (m_anFrame[1] != 0);
                    m_Machine.Info.BlankHolder = m_anFrame[2];

                    // Machine info layout: 0 type, 1 wet processing, 2 blank holder, 10-19 five
                    // Int16 message ids (-1: none), 20-21 tool messages, 22 progress, 23 running, 24 end, 25-27
                    // run time h/m/s, 28-31 calculated seconds, 40-41 program name length in
                    // bytes, UTF-16 name from 42. Bytes 3-9 and 32-39 are not read.
                    m_Machine.Info.CriticalError    = BitConverter.ToInt16 (m_anFrame, 10);
                    m_Machine.Info.Error            = BitConverter.ToInt16 (m_anFrame, 12);
                    m_Machine.Info.Stop             = BitConverter.ToInt16 (m_anFrame, 14);
                    m_Machine.Info.Warning          = BitConverter.ToInt16 (m_anFrame, 16);
                    m_Machine.Info.Info             = BitConverter.ToInt16 (m_anFrame, 18);
                    m_Machine.Info.MessageTool1     = m_anFrame[20];
                    m_Machine.Info.MessageTool2     = m_anFrame[21];
                    m_Machine.Info.StatusValid      = true;

                    // Program Info
                    m_Machine.Info.ProgramProgress = m_anFrame[22];
                    m_Machine.Info.ProgramRunning  = (m_anFrame[23] != 0);
                    m_Machine.Info.ProgramEnd      = (m_anFrame[24] != 0);
                    m_Machine.Info.ProgramExeTRunH = m_anFrame[25];
                    m_Machine.Info.ProgramExeTRunM = m_anFrame[26];
                    m_Machine.Info.ProgramExeTRunS = m_anFrame[27];
                    m_Machine.Info.ProgramExeTClcS = BitConverter.ToUInt32 (m_anFrame, 28);

                    m_Machine.Info.ProgramName = "";
                    // Example: a length of 8 reads four characters from offsets 42, 44, 46 and 48.
                    int nLen = BitConverter.ToUInt16 (m_anFrame, 40);
                    int nLenChars = nLen / 2;
                    int nPtrUnicode = 42;
                    for (int n = 0; n < nLenChars; n++)
                    {
                        m_Machine.Info.ProgramName += BitConverter.ToChar (m_anFrame, nPtrUnicode).ToString();
                        nPtrUnicode += 2;
                    }

                    m_Machine.UpdateIndicators();

                    // Returns to step 0 after one full poll, so the online machines are served in
                    // turn.
                    m_nStepRun = 0;
                }

                // Unlike the probe steps, a timeout here leaves Online set; a machine that stops
                // answering is handled in step 0 through IsAlive.
                if (m_timerRun.Time == 0)
                {
                    m_nStepRun = 0;
                }
                break;

            // Any unknown step restarts at step 0.
            default:
                m_nStepRun = 0;
                break;
        }

        // After each discovery step, every machine's own Run is ticked.
        foreach(Machine m in m_listMachine)
        {
            m.Run();
        }
    }
    #endregion


    // P R I V A T E /////////////////////////////////////////////////////////////
    #region - Private -
    private void Network_Activated (object sender, EventArgs e)
    {
        // Refreshes the tab visibility and the list of stored machines each time the dialog is
        // activated.
        UpdateControls ();
        UpdateMachineList();
    }


    /// <summary>
    /// Marks every machine in App.theApp.Comm unavailable, deletes all backups, and then lists the
    /// stored names again.
    /// </summary>
    private void m_btnMachineDelete_Click (object sender, EventArgs e)
    {
        foreach (CtrlCommMsc c in App.theApp.Comm.Machines)
        {
            c.Avaliable = false;
        }

        App.Data.DeleteAllBackups ();

        UpdateMachineList();
    }


    private void m_udAddrMin_ValueChanged (object sender, EventArgs e)
    {
        // Keeps max >= min by raising max; for example, raising min to 5 while max is 3 sets max
        // to 5, and the max handler then finds no conflict.
        if (m_udAddrMax.Value < m_udAddrMin.Value)
        {
            m_udAddrMax.Value = m_udAddrMin.Value;
        }

        m_btnOk.Focus ();
    }


    private void m_udAddrMax_ValueChanged (object sender, EventArgs e)
    {
        // Mirror of the min handler: lowering max below min lowers min to match.
        if (m_udAddrMin.Value > m_udAddrMax.Value)
        {
            m_udAddrMin.Value = m_udAddrMax.Value;
        }

        m_btnOk.Focus ();
    }

    private void m_cbNetworkInterface_SelectedIndexChanged (object sender, EventArgs e)
    {
        m_nicSelected = m_cbNetworkInterface.SelectedValue as NetworkInterface; // Mono raises this while binding, before ValueMember is set
    }


    private void m_btnSettingsApply_Click(object sender, EventArgs e)
    {
        // Only sets the flag; RunSettings step 3 acts on it at the next Run.
        m_bSettingsApply = true;
    }

    private void m_btnOk_Click (object sender, EventArgs e)
    {
        // Takes over the controls only if one of these values changed, then requests a reset that
        // also resets App.ModeInit, and resets ModeInit right away as well. The adapter choice is
        // not compared here; its own change handler applies it.
        if (m_udAddrMin.Value != m_nAddrMin ||
            m_udAddrMax.Value != m_nAddrMax ||
            m_rbUsbOnly.Checked != m_bUsbOnly ||
            m_rbEthOnly.Checked != m_bEthOnly ||
            m_cbUsbPreferred.Checked != m_bUsbPreferred)
        {
            m_nAddrMin = (int)m_udAddrMin.Value;
            m_nAddrMax = (int)m_udAddrMax.Value;
            m_bUsbOnly = m_rbUsbOnly.Checked;
            m_bEthOnly = m_rbEthOnly.Checked;
            m_bUsbPreferred = m_cbUsbPreferred.Checked;

            Reset (true);
            App.ModeInit.Reset();
        }

        Hide ();
    }


    protected override void OnClosing (CancelEventArgs e)
    {
        // Throws away unsaved edits by restoring the controls from the fields, then cancels the
        // close and hides, so closing the dialog never disposes the form.
        m_udAddrMin.Value = m_nAddrMin;
        m_udAddrMax.Value = m_nAddrMax;
        m_rbUsbOnly.Checked = m_bUsbOnly;
        m_rbEthOnly.Checked = m_bEthOnly;
        m_rbUsbEth.Checked = !m_bUsbOnly && !m_bEthOnly;
        m_cbUsbPreferred.Checked = m_bUsbPreferred;

        e.Cancel = true;
        Hide ();
    }
    #endregion


	// D E S I G N E R   G E N E R A T E D ///////////////////////////////////////
	#region - Designer Generated -
	public List<Machine> Machines { get { return m_listMachine; } }
    public List<NetworkInterface> NetworkInterfaces { get { return m_listNic; } }
    public NetworkInterface SelectedNetworkInterface { get { return m_nicSelected; } }
    public int Addr         { get { return m_nAddr; } }
	public int AddrMin      { get { return m_nAddrMin; } }
    public int AddrMax      { get { return m_nAddrMax; } }
    public bool SettingsSaveActive { get { return m_bSettingsSaveActive; } }
    /// <summary>
    /// True while the wait that RunSettings step 7 starts after a renumbering is still counting
    /// down.
    /// </summary>
    public bool MachineResetActive { get { return (m_timerMachineReset.Time != 0); } }
    public bool Idle        { get { return m_bIdle; } }


    protected override void Dispose (bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose (disposing);
	}


    #region Windows Form Designer generated code
    private GroupBox m_gbSearch;
    private NumericUpDown m_udAddrMin;
    private Label m_lblAddrMin;
    private Label m_lblAddrMax;
    private NumericUpDown m_udAddrMax;
    private Button m_btnOk;
    private GroupBox m_gbConnection;
    private RadioButton m_rbEthOnly;
    private RadioButton m_rbUsbOnly;
    private TabControl m_tcComm;
    private TabPage m_tabNetwork;
    private TabPage m_tabMachine;
    private GroupBox m_gbAddr;
    private NumericUpDown m_udAddr;
    private GroupBox m_gbName;
    private TextBox m_txtName;
    private Button m_btnSettingsApply;
    private RadioButton m_rbUsbEth;
    private CheckBox m_cbUsbPreferred;
    private System.Windows.Forms.ListView m_lvMachines;
    private System.Windows.Forms.ColumnHeader m_colAddr;
    private System.Windows.Forms.ColumnHeader m_colName;
    private System.Windows.Forms.GroupBox m_gbMachines;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button m_btnMachineDelete;
    private MachineEthWlanSettings m_MachineEthWlanSettings;
    private Label m_lblNetworkInterface;
    private ComboBox m_cbNetworkInterface;

    private void InitializeComponent ()
    {
        this.m_gbSearch = new System.Windows.Forms.GroupBox();
        this.m_lblAddrMax = new System.Windows.Forms.Label();
        this.m_udAddrMax = new System.Windows.Forms.NumericUpDown();
        this.m_lblAddrMin = new System.Windows.Forms.Label();
        this.m_udAddrMin = new System.Windows.Forms.NumericUpDown();
        this.m_btnOk = new System.Windows.Forms.Button();
        this.m_gbConnection = new System.Windows.Forms.GroupBox();
        this.m_lblNetworkInterface = new System.Windows.Forms.Label();
        this.m_cbNetworkInterface = new System.Windows.Forms.ComboBox();
        this.m_cbUsbPreferred = new System.Windows.Forms.CheckBox();
        this.m_rbUsbEth = new System.Windows.Forms.RadioButton();
        this.m_rbEthOnly = new System.Windows.Forms.RadioButton();
        this.m_rbUsbOnly = new System.Windows.Forms.RadioButton();
        this.m_tcComm = new System.Windows.Forms.TabControl();
        this.m_tabNetwork = new System.Windows.Forms.TabPage();
        this.m_gbMachines = new System.Windows.Forms.GroupBox();
        this.m_btnMachineDelete = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.m_lvMachines = new System.Windows.Forms.ListView();
        this.m_colAddr = new System.Windows.Forms.ColumnHeader();
        this.m_colName = new System.Windows.Forms.ColumnHeader();
        this.m_tabMachine = new System.Windows.Forms.TabPage();
        this.m_MachineEthWlanSettings = new MachineEthWlanSettings();
        this.m_btnSettingsApply = new System.Windows.Forms.Button();
        this.m_gbName = new System.Windows.Forms.GroupBox();
        this.m_txtName = new System.Windows.Forms.TextBox();
        this.m_gbAddr = new System.Windows.Forms.GroupBox();
        this.m_udAddr = new System.Windows.Forms.NumericUpDown();
        this.m_gbSearch.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_udAddrMax)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.m_udAddrMin)).BeginInit();
        this.m_gbConnection.SuspendLayout();
        this.m_tcComm.SuspendLayout();
        this.m_tabNetwork.SuspendLayout();
        this.m_gbMachines.SuspendLayout();
        this.m_tabMachine.SuspendLayout();
        this.m_gbName.SuspendLayout();
        this.m_gbAddr.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_udAddr)).BeginInit();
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
        this.m_gbSearch.Location = new System.Drawing.Point(9, 11);
        this.m_gbSearch.Name = "m_gbSearch";
        this.m_gbSearch.Size = new System.Drawing.Size(810, 75);
        this.m_gbSearch.TabIndex = 1;
        this.m_gbSearch.TabStop = false;
        this.m_gbSearch.Text = "Maschinen suchen";
        // 
        // m_lblAddrMax
        // 
        this.m_lblAddrMax.Location = new System.Drawing.Point(149, 30);
        this.m_lblAddrMax.Name = "m_lblAddrMax";
        this.m_lblAddrMax.Size = new System.Drawing.Size(63, 25);
        this.m_lblAddrMax.TabIndex = 4;
        this.m_lblAddrMax.Text = "bis";
        this.m_lblAddrMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // m_udAddrMax
        // 
        this.m_udAddrMax.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m_udAddrMax.ForeColor = System.Drawing.Color.Black;
        this.m_udAddrMax.Location = new System.Drawing.Point(216, 32);
        // Only Minimum is set here; the constructor sets Maximum to MAX_MSC.
        this.m_udAddrMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.m_udAddrMax.Name = "m_udAddrMax";
        this.m_udAddrMax.Size = new System.Drawing.Size(62, 25);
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
        this.m_lblAddrMin.Location = new System.Drawing.Point(12, 30);
        this.m_lblAddrMin.Name = "m_lblAddrMin";
        this.m_lblAddrMin.Size = new System.Drawing.Size(63, 25);
        this.m_lblAddrMin.TabIndex = 2;
        this.m_lblAddrMin.Text = "von";
        this.m_lblAddrMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // m_udAddrMin
        // 
        this.m_udAddrMin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m_udAddrMin.ForeColor = System.Drawing.Color.Black;
        this.m_udAddrMin.Location = new System.Drawing.Point(79, 32);
        this.m_udAddrMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.m_udAddrMin.Name = "m_udAddrMin";
        this.m_udAddrMin.Size = new System.Drawing.Size(62, 25);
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
        // m_btnOk
        // 
        this.m_btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.m_btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.m_btnOk.ForeColor = System.Drawing.Color.Black;
        this.m_btnOk.Location = new System.Drawing.Point(725, 539);
        this.m_btnOk.Name = "m_btnOk";
        this.m_btnOk.Size = new System.Drawing.Size(98, 30);
        this.m_btnOk.TabIndex = 0;
        this.m_btnOk.Text = "OK";
        this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
        // 
        // m_gbConnection
        // 
        this.m_gbConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.m_gbConnection.Controls.Add(this.m_lblNetworkInterface);
        this.m_gbConnection.Controls.Add(this.m_cbNetworkInterface);
        this.m_gbConnection.Controls.Add(this.m_cbUsbPreferred);
        this.m_gbConnection.Controls.Add(this.m_rbUsbEth);
        this.m_gbConnection.Controls.Add(this.m_rbEthOnly);
        this.m_gbConnection.Controls.Add(this.m_rbUsbOnly);
        this.m_gbConnection.Location = new System.Drawing.Point(9, 88);
        this.m_gbConnection.Name = "m_gbConnection";
        this.m_gbConnection.Size = new System.Drawing.Size(810, 159);
        this.m_gbConnection.TabIndex = 2;
        this.m_gbConnection.TabStop = false;
        this.m_gbConnection.Text = "Verbindung";
        // 
        // m_lblNetworkInterface
        // 
        this.m_lblNetworkInterface.Location = new System.Drawing.Point(10, 99);
        this.m_lblNetworkInterface.Name = "m_lblNetworkInterface";
        this.m_lblNetworkInterface.Size = new System.Drawing.Size(470, 13);
        this.m_lblNetworkInterface.TabIndex = 60;
        this.m_lblNetworkInterface.Text = "Ethernet Netzwerk-Interface";
        // 
        // m_cbNetworkInterface
        // 
        this.m_cbNetworkInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.m_cbNetworkInterface.FormattingEnabled = true;
        // Placeholder entries; UpdateNetworkInterfaces replaces them by data binding.
        this.m_cbNetworkInterface.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
        this.m_cbNetworkInterface.Location = new System.Drawing.Point(13, 117);
        this.m_cbNetworkInterface.Name = "m_cbNetworkInterface";
        this.m_cbNetworkInterface.Size = new System.Drawing.Size(466, 21);
        this.m_cbNetworkInterface.TabIndex = 59;
        this.m_cbNetworkInterface.Tag = "NoTranslate";
        this.m_cbNetworkInterface.SelectedIndexChanged += new System.EventHandler(this.m_cbNetworkInterface_SelectedIndexChanged);
        // 
        // m_cbUsbPreferred
        // 
        this.m_cbUsbPreferred.Checked = true;
        this.m_cbUsbPreferred.CheckState = System.Windows.Forms.CheckState.Checked;
        this.m_cbUsbPreferred.Location = new System.Drawing.Point(149, 59);
        this.m_cbUsbPreferred.Name = "m_cbUsbPreferred";
        this.m_cbUsbPreferred.Size = new System.Drawing.Size(398, 46);
        this.m_cbUsbPreferred.TabIndex = 3;
        this.m_cbUsbPreferred.Text = "Wenn beide Verbindungen zur Verfügung stehen: USB verwenden";
        this.m_cbUsbPreferred.UseVisualStyleBackColor = true;
        // 
        // m_rbUsbEth
        // 
        this.m_rbUsbEth.AutoSize = true;
        this.m_rbUsbEth.Checked = true;
        this.m_rbUsbEth.Location = new System.Drawing.Point(13, 72);
        this.m_rbUsbEth.Name = "m_rbUsbEth";
        this.m_rbUsbEth.Size = new System.Drawing.Size(119, 17);
        this.m_rbUsbEth.TabIndex = 2;
        this.m_rbUsbEth.TabStop = true;
        this.m_rbUsbEth.Tag = "";
        this.m_rbUsbEth.Text = "USB oder Ethernet";
        this.m_rbUsbEth.UseVisualStyleBackColor = true;
        // 
        // m_rbEthOnly
        // 
        this.m_rbEthOnly.AutoSize = true;
        this.m_rbEthOnly.Location = new System.Drawing.Point(13, 46);
        this.m_rbEthOnly.Name = "m_rbEthOnly";
        this.m_rbEthOnly.Size = new System.Drawing.Size(90, 17);
        this.m_rbEthOnly.TabIndex = 1;
        this.m_rbEthOnly.Tag = "";
        this.m_rbEthOnly.Text = "nur Ethernet";
        this.m_rbEthOnly.UseVisualStyleBackColor = true;
        // 
        // m_rbUsbOnly
        // 
        this.m_rbUsbOnly.AutoSize = true;
        this.m_rbUsbOnly.Location = new System.Drawing.Point(13, 20);
        this.m_rbUsbOnly.Name = "m_rbUsbOnly";
        this.m_rbUsbOnly.Size = new System.Drawing.Size(66, 17);
        this.m_rbUsbOnly.TabIndex = 0;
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
        this.m_tcComm.Size = new System.Drawing.Size(835, 532);
        this.m_tcComm.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.m_tcComm.TabIndex = 23;
        this.m_tcComm.TabStop = false;
        // 
        // m_tabNetwork
        // 
        this.m_tabNetwork.Controls.Add(this.m_gbMachines);
        this.m_tabNetwork.Controls.Add(this.m_gbSearch);
        this.m_tabNetwork.Controls.Add(this.m_gbConnection);
        this.m_tabNetwork.ForeColor = System.Drawing.Color.Black;
        this.m_tabNetwork.Location = new System.Drawing.Point(4, 34);
        this.m_tabNetwork.Name = "m_tabNetwork";
        this.m_tabNetwork.Padding = new System.Windows.Forms.Padding(3);
        this.m_tabNetwork.Size = new System.Drawing.Size(827, 494);
        this.m_tabNetwork.TabIndex = 0;
        this.m_tabNetwork.Text = "Computer";
        this.m_tabNetwork.UseVisualStyleBackColor = true;
        // 
        // m_gbMachines
        // 
        this.m_gbMachines.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.m_gbMachines.Controls.Add(this.m_btnMachineDelete);
        this.m_gbMachines.Controls.Add(this.label1);
        this.m_gbMachines.Controls.Add(this.m_lvMachines);
        this.m_gbMachines.Location = new System.Drawing.Point(9, 249);
        this.m_gbMachines.Name = "m_gbMachines";
        this.m_gbMachines.Size = new System.Drawing.Size(810, 213);
        this.m_gbMachines.TabIndex = 4;
        this.m_gbMachines.TabStop = false;
        this.m_gbMachines.Text = "Bisher gefundene Maschinen";
        // 
        // m_btnMachineDelete
        // 
        this.m_btnMachineDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.m_btnMachineDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.m_btnMachineDelete.ForeColor = System.Drawing.Color.Black;
        this.m_btnMachineDelete.Location = new System.Drawing.Point(645, 180);
        this.m_btnMachineDelete.Name = "m_btnMachineDelete";
        this.m_btnMachineDelete.Size = new System.Drawing.Size(154, 26);
        this.m_btnMachineDelete.TabIndex = 8;
        this.m_btnMachineDelete.Text = "Löschen";
        this.m_btnMachineDelete.Click += new System.EventHandler(this.m_btnMachineDelete_Click);
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(7, 17);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(529, 30);
        this.label1.TabIndex = 7;
        this.label1.Text = "Diese Maschinen sind in der CAM-Software verfügbar:";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // m_lvMachines
        // 
        this.m_lvMachines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.m_lvMachines.BackColor = System.Drawing.Color.WhiteSmoke;
        this.m_lvMachines.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colAddr,
            this.m_colName});
        this.m_lvMachines.FullRowSelect = true;
        this.m_lvMachines.GridLines = true;
        this.m_lvMachines.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.m_lvMachines.HideSelection = false;
        this.m_lvMachines.Location = new System.Drawing.Point(9, 50);
        this.m_lvMachines.MultiSelect = false;
        this.m_lvMachines.Name = "m_lvMachines";
        this.m_lvMachines.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.m_lvMachines.Size = new System.Drawing.Size(790, 124);
        this.m_lvMachines.TabIndex = 5;
        this.m_lvMachines.TabStop = false;
        this.m_lvMachines.UseCompatibleStateImageBehavior = false;
        this.m_lvMachines.View = System.Windows.Forms.View.Details;
        // 
        // m_colAddr
        // 
        this.m_colAddr.Text = "Maschinen-Nummer (Adresse)";
        this.m_colAddr.Width = 234;
        // 
        // m_colName
        // 
        this.m_colName.Text = "Name";
        this.m_colName.Width = 503;
        // 
        // m_tabMachine
        // 
        this.m_tabMachine.Controls.Add(this.m_MachineEthWlanSettings);
        this.m_tabMachine.Controls.Add(this.m_btnSettingsApply);
        this.m_tabMachine.Controls.Add(this.m_gbName);
        this.m_tabMachine.Controls.Add(this.m_gbAddr);
        this.m_tabMachine.Location = new System.Drawing.Point(4, 34);
        this.m_tabMachine.Name = "m_tabMachine";
        this.m_tabMachine.Padding = new System.Windows.Forms.Padding(3);
        this.m_tabMachine.Size = new System.Drawing.Size(827, 494);
        this.m_tabMachine.TabIndex = 1;
        this.m_tabMachine.Text = "Maschine";
        this.m_tabMachine.UseVisualStyleBackColor = true;
        // 
        // m_MachineEthWlanSettings
        // 
        this.m_MachineEthWlanSettings.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m_MachineEthWlanSettings.Location = new System.Drawing.Point(3, 125);
        this.m_MachineEthWlanSettings.Name = "m_MachineEthWlanSettings";
        this.m_MachineEthWlanSettings.Size = new System.Drawing.Size(823, 251);
        this.m_MachineEthWlanSettings.TabIndex = 0;
        // 
        // m_btnSettingsApply
        // 
        this.m_btnSettingsApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.m_btnSettingsApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.m_btnSettingsApply.Location = new System.Drawing.Point(720, 382);
        this.m_btnSettingsApply.Name = "m_btnSettingsApply";
        this.m_btnSettingsApply.Size = new System.Drawing.Size(98, 30);
        this.m_btnSettingsApply.TabIndex = 30;
        this.m_btnSettingsApply.TabStop = false;
        this.m_btnSettingsApply.Text = "Übernehmen";
        this.m_btnSettingsApply.Click += new System.EventHandler(this.m_btnSettingsApply_Click);
        // 
        // m_gbName
        // 
        this.m_gbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.m_gbName.BackColor = System.Drawing.Color.Transparent;
        this.m_gbName.Controls.Add(this.m_txtName);
        this.m_gbName.ForeColor = System.Drawing.Color.Black;
        this.m_gbName.Location = new System.Drawing.Point(11, 69);
        this.m_gbName.Name = "m_gbName";
        this.m_gbName.Size = new System.Drawing.Size(807, 55);
        this.m_gbName.TabIndex = 29;
        this.m_gbName.TabStop = false;
        this.m_gbName.Text = "Name";
        // 
        // m_txtName
        // 
        this.m_txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.m_txtName.Location = new System.Drawing.Point(12, 21);
        // Allows up to 64 characters, but RunSettings step 5 sends only the first
        // TclPlatform.NameUnicodeLen of them.
        this.m_txtName.MaxLength = 64;
        this.m_txtName.Name = "m_txtName";
        this.m_txtName.Size = new System.Drawing.Size(783, 22);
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
        this.m_gbAddr.Location = new System.Drawing.Point(10, 9);
        this.m_gbAddr.Name = "m_gbAddr";
        this.m_gbAddr.Size = new System.Drawing.Size(807, 55);
        this.m_gbAddr.TabIndex = 28;
        this.m_gbAddr.TabStop = false;
        this.m_gbAddr.Text = "Maschinen-Nummer (Adresse)";
        // 
        // m_udAddr
        // 
        this.m_udAddr.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m_udAddr.ForeColor = System.Drawing.Color.Black;
        this.m_udAddr.Location = new System.Drawing.Point(9, 20);
        // Maximum is set in RunSettings step 2, before Value is assigned.
        this.m_udAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.m_udAddr.Name = "m_udAddr";
        this.m_udAddr.Size = new System.Drawing.Size(62, 25);
        this.m_udAddr.TabIndex = 0;
        this.m_udAddr.Tag = "NoTranslate";
        this.m_udAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.m_udAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // Network
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
        this.ClientSize = new System.Drawing.Size(835, 579);
        this.Controls.Add(this.m_tcComm);
        this.Controls.Add(this.m_btnOk);
        this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Location = new System.Drawing.Point(100, 100);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(550, 482);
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
        this.m_gbMachines.ResumeLayout(false);
        this.m_tabMachine.ResumeLayout(false);
        this.m_gbName.ResumeLayout(false);
        this.m_gbName.PerformLayout();
        this.m_gbAddr.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.m_udAddr)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
	#endregion
}
}
