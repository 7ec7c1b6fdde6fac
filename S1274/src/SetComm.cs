/*
 * Manages the machine list and one machine's address and Ethernet settings through a settings
 * form. Each machine slot from 1 to MAX_MSC has a name, an availability flag and a USB flag. These
 * are loaded from and saved to the application settings file, and can also be exported to or
 * imported from a separate .comm file. Run advances two step-by-step sequences by at most one step
 * per call, so each sequence finishes only over repeated calls: one reads the connected machine's
 * number, DHCP flag, IP address, subnet mask and gateway, and the other writes them back. Both
 * sequences share the single job object m_DscJob, so reading waits until the write sequence is
 * idle. Closing the form only hides it, and if the machine list changed since the form was last
 * activated, the application's init is reset.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using CYNETIX;
using S1274;

namespace S1274
{
    public partial class SetComm : Form, IModule
    {
        /// <summary>
        /// Copied once when the type is initialized. Every loop in this class treats slots as
        /// 1-based and runs from 1 to MAX_MSC inclusive.
        /// </summary>
        private static int MAX_MSC = Network.MAX_MSC;

        #region CNCs Members

        /// <summary>
        /// Hands out the list held by m_listMsc itself, not a new list.
        /// </summary>
        public System.Collections.Generic.List<CtrlCommMsc> Machines
        { get { return m_listMsc.Machines; } }

        public int CntMscAvailable
        {
            get
            {
                int cnt=0;
                // Counts the slots whose Avaliable flag is set, indexing m_listMsc from 1 to
                // MAX_MSC.
                for(int i=1; i<=MAX_MSC; ++i)
                    if(m_listMsc[i].Avaliable)
                        cnt++;
                return cnt;
            }
        }
        /// <summary>
        /// Returns the lowest available slot number. It also returns 1 when no slot is available,
        /// so callers need CntMscAvailable to tell "slot 1 is available" apart from "none are".
        /// </summary>
        public byte AddrFirstAvailableMsc
        {
            get
            {
                for(byte i=1; i<=MAX_MSC; ++i)
                    if(m_listMsc[i].Avaliable)
                        return i;
                return 1;
            }
        }
        #endregion

        /// <summary>
        /// Current step of RunMscSettingsGet. Steps 0 to 10 do the work, and any higher value means
        /// the read has finished.
        /// </summary>
        private int m_nStepRunGet = 0;
        /// <summary>
        /// Current step of RunMscSettingsSet. 0 means idle, the Apply button sets it to 1, and step
        /// 8 falls to the default case, which sets it back to 0.
        /// </summary>
        private int m_nStepRunSet = 0;
        /// <summary>
        /// Set only once every read step has finished. AdjustItems uses it to keep the machine-tab
        /// controls disabled until the fields hold values read from the machine.
        /// </summary>
        private bool m_bSettingsGetDone = false;

        /// <summary>
        /// Last folder used for .comm files. It is kept in the settings file under the
        /// DirUserBackup key and is the starting folder for both file dialogs.
        /// </summary>
        private string m_strDirUserBackup = "";

        /// <summary>
        /// Shared by the read and the write sequence. Each step overwrites Command, SettingId and
        /// SettingData before calling Execute, so the two sequences must not have requests in
        /// flight at the same time.
        /// </summary>
        private CYNETIX. TclDeviceServicesClientJob m_DscJob = new CYNETIX. TclDeviceServicesClientJob();

        public SetComm()
        {
            InitializeComponent();
            // Adds the form to App.Modules as an IModule.
            App.Modules.Add( (IModule) this);
        }

        /// <summary>
        /// Toggles between shown and hidden. The owner is set again on every call.
        /// </summary>
        public void ShowHide(Form frmOwner)
        {
            Owner = frmOwner;
            if(! Visible)
                Show();
            else
                Hide();
        }

        /// <summary>
        /// This module is the form itself, with no user control.
        /// </summary>
        public void GetWindow( out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = this;
            ucWindow = null;
        }
        /// <summary>
        /// The returned string prefixes every settings key used here. Changing it would leave
        /// values saved earlier unread.
        /// </summary>
        public string GetName()
        {
            return "SetComm";
        }

        /// <summary>
        /// A null file loads the defaults instead of reading.
        /// </summary>
        public void ApplySettings( TclFileHandle file)
        {
            if (null == file)
            {
                ApplySettingsDefault();
                return;
            }
            App.FileIo.Read(file, GetName() + ".DirUserBackup", ref m_strDirUserBackup, System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
            
            // The file-wide UseUsb value becomes the default for each machine's own Usb key. For
            // example, with UseUsb=false and no Msc[3].Usb key, slot 3 gets USB false.
            bool bMscUsbDefault = true;
            App.FileIo.Read(file, GetName() + ".UseUsb", ref bMscUsbDefault, true);

            for (int nMachine = 1; nMachine <= MAX_MSC; ++nMachine)
            {
                // The key has no dot before "Msc". Slot 2 gives "SetCommMsc[2]", and then
                // "SetCommMsc[2].Name". SaveSettings, the Save As handler and the Open handler all
                // build the same form, so they must stay in step.
                string str = GetName() + "Msc[" + nMachine.ToString() + "]";

                string strName = "";
                App.FileIo.Read(file, str + ".Name", ref strName, "M" + nMachine.ToString());
                bool bUsb = true;
                App.FileIo.Read(file, str + ".Usb", ref bUsb, bMscUsbDefault);
                bool bAvl = false;
                App.FileIo.Read(file, str + ".Available", ref bAvl, false);

                // Each slot is added in turn, and the displayed list is refreshed once after the
                // loop.
                m_listMsc.Add(nMachine, bAvl, strName, bUsb);
            }
            m_listMsc.UpdateList();
        }

        /// <summary>
        /// Defaults: every slot is unavailable, is named "M1" to "Mn" by its number, and uses USB.
        /// </summary>
        private void ApplySettingsDefault()
        {
            for (int nMachine = 1; nMachine <= MAX_MSC; ++nMachine)
            {
                m_listMsc.Add(nMachine, false, "M" + nMachine.ToString(), true);
            }
            m_listMsc.UpdateList();
        }

        /// <summary>
        /// A null file writes nothing.
        /// </summary>
        public void SaveSettings( TclFileHandle file)
        {
            if (null == file)
                return;

            App.FileIo.Write(file, GetName() + ".DirUserBackup", m_strDirUserBackup);
            // Slot 1's USB flag is stored as UseUsb. On the next load it becomes the default for
            // any slot whose own Usb key is missing.
            App.FileIo.Write(file, GetName() + ".UseUsb", m_listMsc[1].Usb);

            for (int nMachine = 1; nMachine <= MAX_MSC; ++nMachine)
            {
                string str = GetName() + "Msc[" + nMachine.ToString() + "]";

                App.FileIo.Write(file, str + ".Available", m_listMsc[nMachine].Avaliable);
                App.FileIo.Write(file, str + ".Name", m_listMsc[nMachine].MscName);
                App.FileIo.Write(file, str + ".Usb", m_listMsc[nMachine].Usb);
            }
        }

        /// <summary>
        /// While a program download is active, all groups are disabled. The machine-tab groups also
        /// need a finished read. Apply additionally needs the write sequence to be idle, so a
        /// second click cannot restart a write already under way.
        /// </summary>
        private void AdjustItems()
        {
            m_gbMsc.Enabled = ! App.theApp.PrgDownloadActive();

            m_gbAddr.Enabled = !App.theApp.PrgDownloadActive() && m_bSettingsGetDone;
            m_gbTcpIp.Enabled = !App.theApp.PrgDownloadActive() && m_bSettingsGetDone;
            m_btnMscApply.Enabled = !App.theApp.PrgDownloadActive() && m_bSettingsGetDone && m_nStepRunSet==0;
        }

        public void UpdateControls()
        {
        }
        public void UpdateIndicators()
        {
        }

        /// <summary>
        /// Read sequence. Step 0 waits for init and takes the address and channel from App.RxTx.
        /// Each following pair of steps sends one Get request and then, once the job is no longer
        /// busy, copies the result into a control: machine number, DHCP, IP address, mask, gateway.
        /// The steps that send a request skip the busy check because the step before them only
        /// advanced after the job went idle.
        /// </summary>
        public void RunMscSettingsGet()
        {
            // Losing init, a running download or hiding the form restarts from step 0 and clears
            // the fields, once no write sequence runs, so every showing reads the machine afresh.
            // Step 0 still runs in this same call.
            if (((!App.Data.HMI.vbStatInitOk.Value) || App.theApp.PrgDownloadActive() || !Visible) && m_nStepRunSet == 0)
            {
                m_bSettingsGetDone = false;
                m_nStepRunGet = 0;
                m_txtTcpIpAddr.Text = "";
                m_txtTcpIpSubNetMask.Text = "";
                m_txtTcpIpAddrGateway.Text = "";
            }

            switch (m_nStepRunGet)
            {
                case 0:
                    if (App.Data.HMI.vbStatInitOk.Value)
                    {
                        m_DscJob.Address = App.RxTx.AddrMsc;
                        m_DscJob.ComChannel = App.RxTx.ComChannel;
                        m_nStepRunGet++;
                    }
                    break;
                case 1:
                    // Waits for the write sequence to be idle as well, because it uses the same
                    // job.
                    if (m_nStepRunSet == 0 && !m_DscJob.IsBusy())
                    {
                        m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Get;
                        m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.GenSettMachineNbr;
                        App.Dsc.Execute(m_DscJob);
                        m_nStepRunGet++;
                    }
                    break;
                case 2:
                    if (!m_DscJob.IsBusy())
                    {
                        try
                        {
                            // The NumericUpDown throws if the value is outside Minimum to Maximum
                            // (1 to MAX_MSC once activated). The catch then shows 1, so a returned
                            // 0 is displayed as 1.
                            m_udAddr.Value = m_DscJob.SettingData;
                        }
                        catch
                        {
                            m_udAddr.Value = 1;
                        }
                        m_nStepRunGet++;
                    }
                    break;

                case 3:
                    m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Get;
                    m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.EthDhcpenable;
                    App.Dsc.Execute(m_DscJob);
                    m_nStepRunGet++;
                    break;
                case 4:
                    if (!m_DscJob.IsBusy())
                    {
                        // A positive value selects DHCP and 0 selects manual settings.
                        m_rbTcpIpUseDhcpTrue.Checked = m_DscJob.SettingData > 0;
                        m_rbTcpIpUseDhcpFalse.Checked = m_DscJob.SettingData == 0;
                        m_nStepRunGet++;
                    }
                    break;

                case 5:
                    m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Get;
                    m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.EthAddrIpv4;
                    App.Dsc.Execute(m_DscJob);
                    m_nStepRunGet++;
                    break;
                case 6:
                    if (!m_DscJob.IsBusy())
                    {
                        byte[] b = System.BitConverter.GetBytes(m_DscJob.SettingData);
                        System.Array.Reverse(b);
                        IPAddress ip = new IPAddress(b);
                        m_txtTcpIpAddr.Text = ip.ToString();
                        m_nStepRunGet++;
                    }
                    break;

                case 7:
                    m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Get;
                    m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.EthAddrSubNetMask;
                    App.Dsc.Execute(m_DscJob);
                    m_nStepRunGet++;
                    break;
                case 8:
                    if (!m_DscJob.IsBusy())
                    {
                        byte[] b = System.BitConverter.GetBytes(m_DscJob.SettingData);
                        System.Array.Reverse(b);
                        IPAddress ip = new IPAddress(b);
                        m_txtTcpIpSubNetMask.Text = ip.ToString();
                        m_nStepRunGet++;
                    }
                    break;

                case 9:
                    m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Get;
                    m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.EthAddrGateway;
                    App.Dsc.Execute(m_DscJob);
                    m_nStepRunGet++;
                    break;
                case 10:
                    if (!m_DscJob.IsBusy())
                    {
                        byte[] b = System.BitConverter.GetBytes(m_DscJob.SettingData);
                        System.Array.Reverse(b);
                        IPAddress ip = new IPAddress(b);
                        m_txtTcpIpAddrGateway.Text = ip.ToString();
                        m_nStepRunGet++;
                    }
                    break;

                // Stays here until the reset condition rewinds the step to 0, so each showing of
                // the form reads the machine only once.
                default:
                    m_bSettingsGetDone=true;
                    break;
            }
        }

        /// <summary>
        /// Write sequence, started by Apply setting step 1. Losing init forces the step back to 0,
        /// abandoning a write part-way through. Each step sets up the shared job and sends one Set
        /// request. Most steps wait for the job to become idle before sending.
        /// </summary>
        public void RunMscSettingsSet()
        {
            if (!App.Data.HMI.vbStatInitOk.Value)
                m_nStepRunSet = 0;

            const int STEP_SETTINGS_IDLE = 0;
            const int STEP_SETTINGS_INIT = 1;
            const int STEP_SETTINGS_MACHINE_NBR = 2;
            const int STEP_SETTINGS_TCPIP_USE_DHCP = 3;
            const int STEP_SETTINGS_TCPIP_ADDR = 4;
            const int STEP_SETTINGS_TCPIP_MASK = 5;
            const int STEP_SETTINGS_TCPIP_GATEWAY = 6;
            const int STEP_SETTINGS_WRITE_DISABLE = 7;

            switch (m_nStepRunSet)
            {
                case STEP_SETTINGS_INIT:
                    m_DscJob.Address = App.RxTx.AddrMsc;
                    m_DscJob.ComChannel = App.RxTx.ComChannel;
                    m_nStepRunSet++;
                    break;
                case STEP_SETTINGS_MACHINE_NBR:
                    m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Set;
                    m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.GenSettMachineNbr;
                    // The control keeps this value within 1 to MAX_MSC.
                    m_DscJob.SettingData = (int)m_udAddr.Value;
                    App.Dsc.Execute(m_DscJob);
                    m_nStepRunSet++;
                    break;
                case STEP_SETTINGS_TCPIP_USE_DHCP:
                    if (!m_DscJob.IsBusy())
                    {
                        m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Set;
                        m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.EthDhcpenable;
                        if (m_rbTcpIpUseDhcpTrue.Checked)
                            m_DscJob.SettingData = 1;
                        else
                            m_DscJob.SettingData = 0;
                        App.Dsc.Execute(m_DscJob);
                        m_nStepRunSet++;
                    }
                    break;
                case STEP_SETTINGS_TCPIP_ADDR:
                    if (!m_DscJob.IsBusy())
                    {
                        m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Set;
                        m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.EthAddrIpv4;
                        IPAddress ip;
                        // Text that does not parse sends no request for this setting, but the step
                        // still advances. That is why Apply checks the text first.
                        if (IPAddress.TryParse(m_txtTcpIpAddr.Text, out ip))
                        {
                            // Reverses the network-order bytes from GetAddressBytes, undoing the
                            // reversal made in the read steps, so the value is sent in the same
                            // layout in which it was read.
                            byte[] b = ip.GetAddressBytes();
                            System.Array.Reverse(b);
                            m_DscJob.SettingData = (int)TclTools.ByteArrayToNative<int>(b, 0);
                            App.Dsc.Execute(m_DscJob);
                        }
                        m_nStepRunSet++;
                    }
                    break;
                case STEP_SETTINGS_TCPIP_MASK:
                    if (!m_DscJob.IsBusy())
                    {
                        m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Set;
                        m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.EthAddrSubNetMask;
                        IPAddress ip;
                        if (IPAddress.TryParse(m_txtTcpIpSubNetMask.Text, out ip))
                        {
                            byte[] b = ip.GetAddressBytes();
                            System.Array.Reverse(b);
                            m_DscJob.SettingData = (int)TclTools.ByteArrayToNative<int>(b, 0);
                            App.Dsc.Execute(m_DscJob);
                        }
                        m_nStepRunSet++;
                    }
                    break;
                case STEP_SETTINGS_TCPIP_GATEWAY:
                    if (!m_DscJob.IsBusy())
                    {
                        m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Set;
                        m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.EthAddrGateway;
                        IPAddress ip;
                        if (IPAddress.TryParse(m_txtTcpIpAddrGateway.Text, out ip))
                        {
                            byte[] b = ip.GetAddressBytes();
                            System.Array.Reverse(b);
                            m_DscJob.SettingData = (int)TclTools.ByteArrayToNative<int>(b, 0);
                            App.Dsc.Execute(m_DscJob);
                        }
                        m_nStepRunSet++;
                    }
                    break;
                // Final request, sent once the gateway request is no longer busy. The next call
                // reaches the default case.
                case STEP_SETTINGS_WRITE_DISABLE:
                    if (!m_DscJob.IsBusy())
                    {
                        m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Set;
                        m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.WriteDisable;
                        App.Dsc.Execute(m_DscJob);
                        m_nStepRunSet++;
                    }
                    break;
                case STEP_SETTINGS_IDLE:
                    break;
                // Returns to idle. On the next Run, AdjustItems enables Apply again.
                default:
                    m_nStepRunSet = 0;
                    break;
            }
        }

        /// <summary>
        /// Checks the address, mask and gateway boxes in that order, skipping any box that is not
        /// enabled, which includes a box whose parent is disabled. At the first text that
        /// IPAddress.Parse rejects, it shows an error box that closes after 2000 ms, selects and
        /// focuses the bad box, and returns false.
        /// </summary>
        private bool MscSettingsSetValidate()
        {
            try
            {
                if (m_txtTcpIpAddr.Enabled)
                {
                    IPAddress ip = IPAddress.Parse(m_txtTcpIpAddr.Text);
                }
            }
            catch
            {
                DialogMessageBox msg = new DialogMessageBox(App.Str.ErrTcpIpAddr.Text);
                msg.Text = App.Str.ErrTcpIp.Text;
                msg.AutoCloseTime = 2000;
                msg.ShowDialog();
                m_txtTcpIpAddr.Select(0, m_txtTcpIpAddr.Text.Length);
                m_txtTcpIpAddr.Focus();
                return false;
            }
            try
            {
                if (m_txtTcpIpSubNetMask.Enabled)
                {
                    IPAddress ip = IPAddress.Parse(m_txtTcpIpSubNetMask.Text);
                }
            }
            catch
            {
                DialogMessageBox msg = new DialogMessageBox(App.Str.ErrTcpIpSubNetMask.Text);
                msg.Text = App.Str.ErrTcpIp.Text;
                msg.AutoCloseTime = 2000;
                msg.ShowDialog();
                m_txtTcpIpSubNetMask.Select(0, m_txtTcpIpSubNetMask.Text.Length);
                m_txtTcpIpSubNetMask.Focus();
                return false;
            }
            try
            {
                if (m_txtTcpIpAddrGateway.Enabled)
                {
                    IPAddress ip = IPAddress.Parse(m_txtTcpIpAddrGateway.Text);
                }
            }
            catch
            {
                DialogMessageBox msg = new DialogMessageBox(App.Str.ErrTcpIpAddrGateway.Text);
                msg.Text = App.Str.ErrTcpIp.Text;
                msg.AutoCloseTime = 2000;
                msg.ShowDialog();
                m_txtTcpIpAddrGateway.Select(0, m_txtTcpIpAddrGateway.Text.Length);
                m_txtTcpIpAddrGateway.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares the list against the copy taken in SetComm_Activated, and resets the
        /// application's init only when it differs.
        /// </summary>
        private void CheckChanges()
        {
            if (m_listMsc.Changed())
                App.theApp.Init.Reset();
        }

        /// <summary>
        /// Enables are updated first, then one read step runs, then one write step.
        /// </summary>
        public void Run()
        {
            AdjustItems();
            RunMscSettingsGet();
            RunMscSettingsSet();
        }

        /// <summary>
        /// Takes a fresh copy of the list at each activation, so CheckChanges compares against the
        /// state when the form was last activated. It also raises the address control's Maximum
        /// from the designer value to MAX_MSC.
        /// </summary>
        private void SetComm_Activated(object sender, EventArgs e)
        {
            UpdateControls();
            m_listMsc.CopyForCheckChanges();
            m_udAddr.Maximum = MAX_MSC;
        }

        /// <summary>
        /// Exports only the per-machine keys, in the same key format as SaveSettings, so the Open
        /// handler can read them back. DirUserBackup and UseUsb are not written. Any exception is
        /// swallowed without a message.
        /// </summary>
        private void m_btnSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                m_dlgFileSave.Filter = App.Str.CommSettings.Text + " (*.comm)|*.comm";
                m_dlgFileSave.InitialDirectory = m_strDirUserBackup;
                m_dlgFileSave.FileName = "";

                if (DialogResult.OK != m_dlgFileSave.ShowDialog())
                    return;

                // The folder is remembered before the file is opened, so it is kept even if
                // opening fails.
                m_strDirUserBackup = System.IO.Path.GetDirectoryName(m_dlgFileSave.FileName);

                TclFileHandle file = new TclFileHandle();
                if (!App.FileIo.Open(file, m_dlgFileSave.FileName, TclFileIo.EFileOpenMode.Write))
                    return;

                for (int nMachine = 1; nMachine <= MAX_MSC; ++nMachine)
                {
                    string str = GetName() + "Msc[" + nMachine.ToString() + "]";

                    App.FileIo.Write(file, str + ".Available", m_listMsc[nMachine].Avaliable);
                    App.FileIo.Write(file, str + ".Name", m_listMsc[nMachine].MscName);
                    App.FileIo.Write(file, str + ".Usb", m_listMsc[nMachine].Usb);
                }

                App.FileIo.Close(file);
            }
            catch { }
        }

        /// <summary>
        /// Imports a .comm file into the list. Missing keys fall back to the name "Mn", USB true
        /// and unavailable. The Usb default here is always true, because exported files contain no
        /// UseUsb key.
        /// </summary>
        private void m_btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                m_dlgFileOpen.Filter = App.Str.CommSettings.Text + " (*.comm)|*.comm";
                m_dlgFileOpen.InitialDirectory = m_strDirUserBackup;

                if (DialogResult.OK != m_dlgFileOpen.ShowDialog())
                    return;

                m_strDirUserBackup = System.IO.Path.GetDirectoryName(m_dlgFileOpen.FileName);

                TclFileHandle file = new TclFileHandle();
                if (!App.FileIo.Open(file, m_dlgFileOpen.FileName, TclFileIo.EFileOpenMode.Read))
                    return;

                // The list is emptied first so that the Add calls for slots 1 to MAX_MSC fill a
                // fresh list.
                m_listMsc.Clear();
                for (int nMachine = 1; nMachine <= MAX_MSC; ++nMachine)
                {
                    string str = GetName() + "Msc[" + nMachine.ToString() + "]";

                    string strName = ""; 
                    App.FileIo.Read(file, str + ".Name", ref strName, "M" + nMachine.ToString());
                    bool bUsb = true;
                    App.FileIo.Read(file, str + ".Usb", ref bUsb, true);
                    bool bAvl = false; 
                    App.FileIo.Read(file, str + ".Available", ref bAvl, false);

                    m_listMsc.Add(nMachine, bAvl, strName, bUsb);
                }
                m_listMsc.UpdateList();
                App.FileIo.Close(file);
            }
            catch { }
        }

        /// <summary>
        /// Cancelling the close keeps the form alive, so ShowHide can show it again. Being hidden
        /// also makes RunMscSettingsGet clear the fields and read the machine again on the next
        /// showing, provided no write is running.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;

            App.theApp.BringToFront();
            Hide();
            m_btnClose.Select();
            CheckChanges();
        }

        /// <summary>
        /// Same path as closing, except that the focus is not moved to this button.
        /// </summary>
        private void m_btnClose_Click(object sender, EventArgs e)
        {
            App.theApp.BringToFront();
            Hide();
            CheckChanges();
        }

        private void m_btnMscApply_Click(object sender, EventArgs e)
        {
            // Text is checked here because the write steps skip an address that does not parse.
            if (!MscSettingsSetValidate())
                return;

            // Starts the write sequence at its init step. While the step is nonzero, AdjustItems
            // keeps Apply disabled.
            m_nStepRunSet = 1;
        }

        /// <summary>
        /// Repaints the whole form after each resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize (e);
            Invalidate();
        }
    }
}
