/*
 * Provides a settings window that registers itself as an application module and does two jobs. It
 * keeps the machine list (name, availability and USB flag for addresses 1..MAX_MSC) in a list
 * control, which is persisted through ApplySettings/SaveSettings and through separate .comm files.
 * It also reads and writes the connected MSC's address and TCP/IP settings through device-services
 * jobs. Each call to Run refreshes control enablement and then advances a read sequence and a
 * write sequence by at most one step each; both sequences share the single job object m_DscJob.
 * The Apply button validates the text fields and then arms the write sequence. Closing only hides
 * the form and resets initialisation if the machine list changed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using CYNETIX;

namespace S1274
{
	/// <summary>
	/// Inbetriebnahme-Fenster Settings:Comm
	/// </summary>
	public class SetComm : System.Windows.Forms.Form, IModule
	{
    #region MEMBERS

	  /// <summary>
	  /// folder for user backups (save / open)
    /// </summary>
    string m_strDirUserBackup = "";

    /// <summary>
    /// step of communication: get MSC settings from MSC/server
    /// </summary>
    int m_nStepRunGet = 0;

    /// <summary>
    /// step of communication: write MSC settings to MSC/server
    /// </summary>
    int m_nStepRunSet = 0;

    /// <summary>
    /// flag: MSC settings from MSC/server already read
    /// </summary>
    bool m_bSettingsGetDone = false;

    /// <summary>
    /// device services job
    /// </summary>
    TclDeviceServicesClientJob m_DscJob = new TclDeviceServicesClientJob();

    /// <summary>
    /// maximum number of machines
    /// </summary>
    private static int MAX_MSC = Network.MAX_MSC;

    #endregion  // MEMBERS

    #region PROPERTIES

	  /// <summary>
	  /// Hands out the machine collection held by the list control itself, so callers see the same
	  /// entries the window edits.
	  /// </summary>
	  public System.Collections.Generic.List<CtrlCommMsc> Machines
    {
      get { return m_listMsc.Machines; }
    }
    
    /// <summary>
    /// Anzahl verfügbarer Maschinen
    /// </summary>
    public int CntMscAvailable
    {
      get
      {
        // Counts entries with Avaliable set over the 1-based addresses 1..MAX_MSC; the indexer of
        // m_listMsc is always used with these 1-based values.
        int cntAvailable = 0;
        for (int iMsc = 1; iMsc <= MAX_MSC; iMsc++)
        {
          if (m_listMsc[iMsc].Avaliable)
          {
            ++cntAvailable;
          }
        }
        return cntAvailable;
      }
    }

    /// <summary>
    /// erste verfügbare MSC liefern, wenn keine verfügbar ist, kommt Eintrag 1 zurück
    /// </summary>
    public byte AddrFirstAvailableMsc
    {
      get
      {
        // Returns the lowest available address, e.g. 3 when only machines 3 and 5 are available.
        // When none is available it also returns 1, so a caller cannot tell "none" apart from
        // "machine 1".
        for (byte iMsc = 1; iMsc <= MAX_MSC; iMsc++)
        {
          if (m_listMsc[iMsc].Avaliable)
          {
            return iMsc;
          }
        }
        return 1;
      }
    }

    #endregion  // PROPERTIES

    #region CONSTRUCTION

		public SetComm()
		{
			// Controls are created before the form is added to App.Modules, so the module list
			// never holds this window without its controls.
			InitializeComponent();
      App.Modules.Add(this);
		}

    /// <summary>
    /// Owner is reassigned on every call, then visibility is toggled; this works repeatedly because
    /// OnClosing hides instead of disposing.
    /// </summary>
    public void ShowHide(Form frmOwner)
    {
      Owner = frmOwner;
      if (!Visible)
      {
        Show();
      }
      else
      {
        Hide();
      }
    }

    public void GetWindow(out System.Windows.Forms.Form frmWindow, out System.Windows.Forms.UserControl ucWindow)
    {
      frmWindow = this;
      ucWindow = null;
    }

    public string GetName()
    {
      // Used as the key prefix for all stored settings, e.g. "SetComm.DirUserBackup" and
      // "SetCommMsc[2].Name" (no dot before Msc).
      return "SetComm";
    }

    public void ApplySettings(TclFileHandle file)
    {
      // Without a settings file the built-in defaults are applied instead.
      if (file == null)
      {
        ApplySettingsDefault();
        return;
      }

      App.FileIo.Read(file, GetName() + ".DirUserBackup", ref m_strDirUserBackup, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

      bool bMscUseUsb = true;
      // The global UseUsb value is read first and serves as the default for each machine's own Usb
      // key, so a file without per-machine keys gives every machine the same USB setting.
      App.FileIo.Read(file, GetName() + ".UseUsb", ref bMscUseUsb, true);

      for (int iMsc = 1; iMsc <= MAX_MSC; iMsc++)
      {
        string strAddr = GetName() + "Msc[" + iMsc + "]";

        string strName = "";
        App.FileIo.Read(file, strAddr + ".Name", ref strName, "M" + iMsc);

        bool bUsb = true;
        App.FileIo.Read(file, strAddr + ".Usb", ref bUsb, bMscUseUsb);

        bool bAvailable = true;
        // Machine 1 defaults to available and all others to unavailable when the key is missing.
        if (iMsc == 1)
        {
          App.FileIo.Read(file, strAddr + ".Available", ref bAvailable, true);
        }
        else
        {
          App.FileIo.Read(file, strAddr + ".Available", ref bAvailable, false);
        }

        // The list is rebuilt on screen only once, by UpdateList after every entry has been added.
        m_listMsc.Add(iMsc, bAvailable, strName, bUsb);
      }

      // update list
      m_listMsc.UpdateList();
    }

    /// <summary>
    /// apply default settings
    /// </summary>
    private void ApplySettingsDefault()
    {
      for (int iMsc = 1; iMsc <= MAX_MSC; iMsc++)
      {
        // Defaults: only machine 1 available, names "M1".."M<MAX_MSC>", all using USB.
        m_listMsc.Add(iMsc, (iMsc == 1), "M" + iMsc, true);
      }

      // update list
      m_listMsc.UpdateList();
    }

    public void SaveSettings(TclFileHandle file)
    {
      // Nothing is written when there is no file.
      if (file == null)
      {
        return;
      }

      App.FileIo.Write(file, GetName() + ".DirUserBackup", m_strDirUserBackup);

      // UseUsb is taken from machine 1's Usb flag alone; on the next ApplySettings it becomes the
      // default for any machine whose own Usb key is missing.
      App.FileIo.Write(file, GetName() + ".UseUsb", m_listMsc[1].Usb);

      for (int iMsc = 1; iMsc <= MAX_MSC; iMsc++)
      {
        string strAddr = GetName() + "Msc[" + iMsc + "]";
        App.FileIo.Write(file, strAddr + ".Available", m_listMsc[iMsc].Avaliable);
        App.FileIo.Write(file, strAddr + ".Name", m_listMsc[iMsc].MscName);
        App.FileIo.Write(file, strAddr + ".Usb", m_listMsc[iMsc].Usb);
      }
    }

    #endregion  // CONSTRUCTION

		#region FUNCTIONS

    /// <summary>
    /// Items zur Laufzeit je nach Vorbedingung anpassen
    /// </summary>
    private void AdjustItems()
    {
      // A running program download disables every group. The address and TCP/IP groups also stay
      // disabled until a full read has finished, and Apply additionally while a write sequence is
      // in progress (m_nStepRunSet not 0).
      m_gbMsc.Enabled = !App.theApp.PrgDownloadActive();
      m_gbAddr.Enabled = !App.theApp.PrgDownloadActive() && m_bSettingsGetDone;
      m_gbTcpIp.Enabled = !App.theApp.PrgDownloadActive() && m_bSettingsGetDone;
      m_btnMscApply.Enabled = !App.theApp.PrgDownloadActive() && m_bSettingsGetDone && (m_nStepRunSet == 0);
    }

    /// <summary>
    /// Empty; still called from SetComm_Activated.
    /// </summary>
    public void UpdateControls()
    {
    }

    public void UpdateIndicators()
    {
    }

    /// <summary>
    /// communication step: MSC settings get
    /// </summary>
    public void RunMscSettingsGet()
    {
      // While init is not done, a program download runs or the window is hidden, the read restarts
      // from step 0 on every call and the fields are cleared, once no write sequence is running.
      // Settings are therefore read again each time the window becomes visible.
      if ((!App.Data.HMI.vbStatInitOk.Value || App.theApp.PrgDownloadActive() || !Visible) && (m_nStepRunSet == 0))
      {
        m_bSettingsGetDone = false;
        m_nStepRunGet = 0;
        m_txtTcpIpAddr.Text = "";
        m_txtTcpIpSubNetMask.Text = "";
        m_txtTcpIpAddrGateway.Text = "";
      }

      // Step 0 waits for init and copies the target address and channel. After that, odd steps
      // send a GET for one setting and the following even step polls IsBusy before storing the
      // result in a control. After step 10 the default branch keeps m_bSettingsGetDone set on
      // every call until the reset block above clears it.
      switch (m_nStepRunGet)
      {
        case 0: // get client setting: address
          if (App.Data.HMI.vbStatInitOk.Value)
          {
            m_DscJob.Address = App.RxTx.AddrMsc;
            m_DscJob.ComChannel = App.RxTx.ComChannel;
            m_nStepRunGet++;
          }
          break;
        case 1: // ask server: address
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_GET;
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVCLIENT_SETTING_TCP_IP_DST_ADDR;
          App.Dsc.Execute(m_DscJob);
          m_nStepRunGet++;
          break;
        case 2: // wait for server: address
          if (!m_DscJob.IsBusy())
          {
            try
            {
              // Assigning a value outside the up-down range (Minimum 1, Maximum MAX_MSC) makes
              // NumericUpDown throw; the catch then shows 1, e.g. a reported 0 appears as 1.
              m_udAddr.Value = ((int)m_DscJob.SettingData);
            }
            catch
            {
              m_udAddr.Value = 1;
            }
            m_nStepRunGet++;
          }
          break;
        case 3: // ask server: TCP/IP: use Dhcp
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_GET;
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVICECLIENT_SETTING_ETH_TCPIP_USE_DHCP;
          App.Dsc.Execute(m_DscJob);
          m_nStepRunGet++;
          break;
        case 4: // wait for server: TCP/IP: use Dhcp
          if (!m_DscJob.IsBusy())
          {
            // Any value above zero selects DHCP; exactly zero selects manual.
            m_rbTcpIpUseDhcpTrue.Checked = (m_DscJob.SettingData > 0);
            m_rbTcpIpUseDhcpFalse.Checked = (m_DscJob.SettingData == 0);
            m_nStepRunGet++;
          }
          break;
        case 5: // ask server: TCP/IP: address
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_GET;
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVICECLIENT_SETTING_ETH_TCPIP_ADDR;
          App.Dsc.Execute(m_DscJob);
          m_nStepRunGet++;
          break;
        case 6: // wait for server: TCP/IP: address
          if (!m_DscJob.IsBusy())
          {
            byte[] arTcpIpAddr = BitConverter.GetBytes(m_DscJob.SettingData);
            Array.Reverse(arTcpIpAddr);

            IPAddress ipTcpIpAddr = new IPAddress(arTcpIpAddr);
            m_txtTcpIpAddr.Text = ipTcpIpAddr.ToString();

            m_nStepRunGet++;
          }
          break;
        case 7: // ask server: TCP/IP: SubNetMask
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_GET;
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVICECLIENT_SETTING_ETH_TCPIP_SUBNET_MASK;
          App.Dsc.Execute(m_DscJob);
          m_nStepRunGet++;
          break;
        case 8: // wait for server: TCP/IP: SubNetMask
          if (!m_DscJob.IsBusy())
          {
            // Same byte-order conversion as for the IP address.
            byte[] arTcpIpSubNetMask = BitConverter.GetBytes(m_DscJob.SettingData);
            Array.Reverse(arTcpIpSubNetMask);

            IPAddress ipTcpIpSubNetMask = new IPAddress(arTcpIpSubNetMask);
            m_txtTcpIpSubNetMask.Text = ipTcpIpSubNetMask.ToString();

            m_nStepRunGet++;
          }
          break;
        case 9: // ask server: TCP/IP: Gateway
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_GET;
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVICECLIENT_SETTING_ETH_TCPIP_ADDR_GATEWAY;
          App.Dsc.Execute(m_DscJob);
          m_nStepRunGet++;
          break;
        case 10: // wait for server: TCP/IP: Gateway
          if (!m_DscJob.IsBusy())
          {
            // Same byte-order conversion as for the IP address.
            byte[] arTcpIpGateway = BitConverter.GetBytes(m_DscJob.SettingData);
            Array.Reverse(arTcpIpGateway);

            IPAddress ipTcpIpGateway = new IPAddress(arTcpIpGateway);
            m_txtTcpIpAddrGateway.Text = ipTcpIpGateway.ToString();

            m_nStepRunGet++;
          }
          break;
        default:
          // Stays true until init is lost, a download starts or the window is hidden while no
          // write runs; AdjustItems uses it to unlock the address and TCP/IP groups.
          m_bSettingsGetDone = true;
          break;
      }
    }

    /// <summary>
    /// communication step: MSC settings set
    /// </summary>
    public void RunMscSettingsSet()
    {
      // Losing init aborts a write sequence at whatever step it reached.
      if (!App.Data.HMI.vbStatInitOk.Value)
      {
        m_nStepRunSet = 0;
      }

      // Step 0 is idle and falls into default; only m_btnMscApply_Click sets step 1.
      switch (m_nStepRunSet)
      {
        // The address and channel are refreshed here because the job object is shared with the
        // read sequence.
        case 1: // ask server: ComChannel, MSC-Address: 1..8, or 1 for local MSC-Process
          m_DscJob.Address = App.RxTx.AddrMsc;
          m_DscJob.ComChannel = App.RxTx.ComChannel;
          m_nStepRunSet++;
          break;
        case 2: // ask server: MSC-Address: 1..8, or 1 for local MSC-Process
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_SET;
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVCLIENT_SETTING_TCP_IP_DST_ADDR;
          m_DscJob.SettingData = (int)m_udAddr.Value;
          App.Dsc.Execute(m_DscJob);
          m_nStepRunSet++;
          break;
        case 3:
          // Each later step first waits until the previous job is no longer busy, because the job
          // object is reused for the next setting.
          if (m_DscJob.IsBusy())
          {
            break;
          }
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_SET;
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVICECLIENT_SETTING_ETH_TCPIP_USE_DHCP;
          if (m_rbTcpIpUseDhcpTrue.Checked)
          {
            m_DscJob.SettingData = 1;
          }
          else
          {
            m_DscJob.SettingData = 0;
          }
          App.Dsc.Execute(m_DscJob);
          m_nStepRunSet++;
          break;
        case 4:
          if (m_DscJob.IsBusy())
          {
            break;
          }
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_SET;
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVICECLIENT_SETTING_ETH_TCPIP_ADDR;
          IPAddress ipTcpIpAddr;
          // If the text does not parse, no job is sent, but the step still advances, so that
          // setting is left unchanged on the device.
          if (IPAddress.TryParse(m_txtTcpIpAddr.Text, out ipTcpIpAddr))
          {
            // The bytes are reversed back into host order, mirroring the read steps, before being
            // packed into SettingData by TclTools.ByteArrayToNative.
            byte[] arTcpIpAddr = ipTcpIpAddr.GetAddressBytes();
            Array.Reverse(arTcpIpAddr);
            TclTools.ByteArrayToNative(ref m_DscJob.SettingData, arTcpIpAddr, 0);
            App.Dsc.Execute(m_DscJob);
          }
          m_nStepRunSet++;
          break;
        case 5:
          if (m_DscJob.IsBusy())
          {
            break;
          }
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_SET;
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVICECLIENT_SETTING_ETH_TCPIP_SUBNET_MASK;
          IPAddress ipTcpIpSubNetMask;
          if (IPAddress.TryParse(m_txtTcpIpSubNetMask.Text, out ipTcpIpSubNetMask))
          {
            byte[] arTcpIpSubNetMask = ipTcpIpSubNetMask.GetAddressBytes();
            Array.Reverse(arTcpIpSubNetMask);
            TclTools.ByteArrayToNative(ref m_DscJob.SettingData, arTcpIpSubNetMask, 0);
            App.Dsc.Execute(m_DscJob);
          }
          m_nStepRunSet++;
          break;
        case 6:
          if (m_DscJob.IsBusy())
          {
            break;
          }
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_SET;
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVICECLIENT_SETTING_ETH_TCPIP_ADDR_GATEWAY;
          IPAddress ipTcpIpGateway;
          if (IPAddress.TryParse(m_txtTcpIpAddrGateway.Text, out ipTcpIpGateway))
          {
            byte[] arTcpIpGateway = ipTcpIpGateway.GetAddressBytes();
            Array.Reverse(arTcpIpGateway);
            TclTools.ByteArrayToNative(ref m_DscJob.SettingData, arTcpIpGateway, 0);
            App.Dsc.Execute(m_DscJob);
          }
          m_nStepRunSet++;
          break;
        case 7:
          if (m_DscJob.IsBusy())
          {
            break;
          }
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SERVCLIENT_CMD_SETTING_SET;
          // The final job sends SETTING_SET with SETTING_ALL; the next call lands in default and
          // returns to idle without waiting for this job, which re-enables Apply.
          m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.SERVICECLIENT_SETTING_ALL;
          App.Dsc.Execute(m_DscJob);
          m_nStepRunSet++;
          break;
        default:
          m_nStepRunSet = 0;
          break;
      }
    }

    /// <summary>
    /// validate setting of MSC-Image
    /// </summary>
    private bool MscSettingsSetValidate()
    {
      // validate
      IPAddress ipAddr;
      // Only enabled fields are checked, in order address, subnet mask, gateway. The first field
      // that IPAddress.Parse rejects shows an auto-closing message, selects and focuses its text,
      // and returns false, so no write starts.
      try
      {
        if (m_txtTcpIpAddr.Enabled)
          ipAddr = IPAddress.Parse(m_txtTcpIpAddr.Text);
      }
      catch
      {
        DialogMessageBox dlg = new DialogMessageBox(App.Str.ErrTcpIpAddr.Text);
        dlg.Text = App.Str.ErrTcpIp.Text;
        dlg.AutoCloseTime = 2000;
        dlg.ShowDialog();
        m_txtTcpIpAddr.Select(0, m_txtTcpIpAddr.Text.Length);
        m_txtTcpIpAddr.Focus();
        return false;
      }
      try
      {
        if (m_txtTcpIpSubNetMask.Enabled)
          ipAddr = IPAddress.Parse(m_txtTcpIpSubNetMask.Text);
      }
      catch
      {
        DialogMessageBox dlg = new DialogMessageBox(App.Str.ErrTcpIpSubNetMask.Text);
        dlg.Text = App.Str.ErrTcpIp.Text;
        dlg.AutoCloseTime = 2000;
        dlg.ShowDialog();
        m_txtTcpIpSubNetMask.Select(0, m_txtTcpIpSubNetMask.Text.Length);
        m_txtTcpIpSubNetMask.Focus();
        return false;
      }
      try
      {
        if (m_txtTcpIpAddrGateway.Enabled)
          ipAddr = IPAddress.Parse(m_txtTcpIpAddrGateway.Text);
      }
      catch
      {
        DialogMessageBox dlg = new DialogMessageBox(App.Str.ErrTcpIpAddrGateway.Text);
        dlg.Text = App.Str.ErrTcpIp.Text;
        dlg.AutoCloseTime = 2000;
        dlg.ShowDialog();
        m_txtTcpIpAddrGateway.Select(0, m_txtTcpIpAddrGateway.Text.Length);
        m_txtTcpIpAddrGateway.Focus();
        return false;
      }

      return true;
    }

    /// <summary>
    /// if changes were made, activate burn
    /// </summary>
    private void CheckChanges()
    {
      // Changed compares against the snapshot taken by CopyForCheckChanges on the last activation;
      // any difference resets App.theApp.Init.
      if (m_listMsc.Changed())
      {
        App.theApp.Init.Reset();
      }
    }

		#endregion	// FUNCTIONS

    #region RUN

    public void Run()
    {
      // AdjustItems runs first and therefore uses the flags left by the previous call; the read
      // runs before the write within one call.
      AdjustItems();
      RunMscSettingsGet();
      RunMscSettingsSet();
    }

    #endregion

    #region EVENT HANDLERS

    private void SetComm_Activated(object sender, System.EventArgs e)
    {
      UpdateControls();

      // A new snapshot is taken on every activation, so CheckChanges only sees edits made since
      // the window was last activated.
      m_listMsc.CopyForCheckChanges();

      // Overrides the designer maximum of 8 with MAX_MSC.
      m_udAddr.Maximum = MAX_MSC;
    }

    private void m_btnSaveAs_Click(object sender, System.EventArgs e)
    {
      try
      {
        // The .comm file holds only the per-machine Available, Name and Usb keys, not
        // DirUserBackup or UseUsb. Every exception is swallowed.
        m_dlgFileSave.Filter = App.Str.CommSettings.Text + " (*.comm)|*.comm";
        m_dlgFileSave.InitialDirectory = m_strDirUserBackup;
        m_dlgFileSave.FileName = "";
        if (DialogResult.OK != m_dlgFileSave.ShowDialog())
        {
          return;
        }
        // The chosen folder is remembered before the file is opened, so it is kept even if opening
        // fails.
        m_strDirUserBackup = System.IO.Path.GetDirectoryName(m_dlgFileSave.FileName);
        TclFileHandle file = new TclFileHandle();
        if (!App.FileIo.Open(file, m_dlgFileSave.FileName, TclFileIo.EFileOpenMode.FILEIO_FILE_MODE_OPEN_WRITE))
        {
          return;
        }
        for (int iMsc = 1; iMsc <= MAX_MSC; iMsc++)
        {
          string strAddr = GetName() + "Msc[" + iMsc + "]";
          App.FileIo.Write(file, strAddr + ".Available", m_listMsc[iMsc].Avaliable);
          App.FileIo.Write(file, strAddr + ".Name", m_listMsc[iMsc].MscName);
          App.FileIo.Write(file, strAddr + ".Usb", m_listMsc[iMsc].Usb);
        }
        App.FileIo.Close(file);
      }
      catch
      {
        return;
      }
    }

    private void m_btnOpen_Click(object sender, System.EventArgs e)
    {
      try
      {
        m_dlgFileOpen.Filter = App.Str.CommSettings.Text + " (*.comm)|*.comm";
        m_dlgFileOpen.InitialDirectory = m_strDirUserBackup;
        if (DialogResult.OK != m_dlgFileOpen.ShowDialog())
        {
          return;
        }
        m_strDirUserBackup = System.IO.Path.GetDirectoryName(m_dlgFileOpen.FileName);
        TclFileHandle file = new TclFileHandle();
        if (!App.FileIo.Open(file, m_dlgFileOpen.FileName, TclFileIo.EFileOpenMode.FILEIO_FILE_MODE_OPEN_READ))
        {
          return;
        }
        // The list is cleared before reading. Missing keys fall back like ApplySettings, except
        // that Usb defaults to true instead of a stored UseUsb. Changes made this way are detected
        // only when the window is closed.
        m_listMsc.Clear();
        for (int iMsc = 1; iMsc <= MAX_MSC; iMsc++)
        {
          string strAddr = GetName() + "Msc[" + iMsc + "]";
          string strName = "";
          App.FileIo.Read(file, strAddr + ".Name", ref strName, "M" + iMsc);
          bool bUsb = true;
          App.FileIo.Read(file, strAddr + ".Usb", ref bUsb, true);
          bool bAvailable = true;
          if (iMsc == 1)
          {
            App.FileIo.Read(file, strAddr + ".Available", ref bAvailable, true);
          }
          else
          {
            App.FileIo.Read(file, strAddr + ".Available", ref bAvailable, false);
          }
          m_listMsc.Add(iMsc, bAvailable, strName, bUsb);
        }
        m_listMsc.UpdateList();
        App.FileIo.Close(file);
      }
      catch
      {
        return;
      }
    }

    protected override void OnClosing(CancelEventArgs e)
    {
      // Hide instead of closing the form
      e.Cancel = true;
      App.theApp.BringToFront();
      Hide();
      m_btnClose.Select();
      CheckChanges();
    }

    private void m_btnClose_Click(object sender, System.EventArgs e)
    {
      // Same hide-and-check path as closing via the title bar.
      App.theApp.BringToFront();
      Hide();
      CheckChanges();
    }

    private void m_btnMscApply_Click(object sender, System.EventArgs e)
    {
      if (MscSettingsSetValidate())
      {
        // Arms the write sequence; the actual jobs are sent step by step from Run.
        m_nStepRunSet = 1;
      }
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      // Repaints the whole client area after every size change.
      Invalidate();
    }

    #endregion

    #region VISUAL C# CODE

    private System.ComponentModel.Container components = null;
    private System.Windows.Forms.Button m_btnClose;
    private System.Windows.Forms.GroupBox m_gbTcpIp;
    private System.Windows.Forms.RadioButton m_rbTcpIpUseDhcpFalse;
    private System.Windows.Forms.RadioButton m_rbTcpIpUseDhcpTrue;
    private System.Windows.Forms.Label m_lblTcpIpAddrGateway;
    private System.Windows.Forms.TextBox m_txtTcpIpAddrGateway;
    private System.Windows.Forms.Label m_lblTcpIpSubNetMask;
    private System.Windows.Forms.TextBox m_txtTcpIpSubNetMask;
    private System.Windows.Forms.Label m_lblTcpIpAddr;
    private System.Windows.Forms.TextBox m_txtTcpIpAddr;
    private System.Windows.Forms.Button m_btnMscApply;
    private System.Windows.Forms.Label m_lblMscTipp;
    private System.Windows.Forms.TabControl m_tabCommj;
    private System.Windows.Forms.TabPage m_tabComputer;
    private System.Windows.Forms.TabPage m_tabMsc;
    private System.Windows.Forms.GroupBox m_gbAddr;
    private System.Windows.Forms.NumericUpDown m_udAddr;
    private System.Windows.Forms.GroupBox m_gbMsc;
    /// <summary>
    /// Machine list control that holds the entries read and written by all persistence methods and
    /// by CheckChanges.
    /// </summary>
    private CtrlCommMscList m_listMsc;
    private System.Windows.Forms.Button m_btnOpen;
    private System.Windows.Forms.Button m_btnSaveAs;
    private System.Windows.Forms.SaveFileDialog m_dlgFileSave;
    private System.Windows.Forms.OpenFileDialog m_dlgFileOpen;
    
    #region Designer Code

    /// <summary>
    /// Designer layout; the up-down maximum of 8 set here is replaced by MAX_MSC on activation.
    /// </summary>
    private void InitializeComponent()
		{
      this.m_btnClose = new System.Windows.Forms.Button();
      this.m_gbTcpIp = new System.Windows.Forms.GroupBox();
      this.m_rbTcpIpUseDhcpFalse = new System.Windows.Forms.RadioButton();
      this.m_rbTcpIpUseDhcpTrue = new System.Windows.Forms.RadioButton();
      this.m_lblTcpIpAddrGateway = new System.Windows.Forms.Label();
      this.m_txtTcpIpAddrGateway = new System.Windows.Forms.TextBox();
      this.m_lblTcpIpSubNetMask = new System.Windows.Forms.Label();
      this.m_txtTcpIpSubNetMask = new System.Windows.Forms.TextBox();
      this.m_lblTcpIpAddr = new System.Windows.Forms.Label();
      this.m_txtTcpIpAddr = new System.Windows.Forms.TextBox();
      this.m_lblMscTipp = new System.Windows.Forms.Label();
      this.m_btnMscApply = new System.Windows.Forms.Button();
      this.m_tabCommj = new System.Windows.Forms.TabControl();
      this.m_tabComputer = new System.Windows.Forms.TabPage();
      this.m_gbMsc = new System.Windows.Forms.GroupBox();
      this.m_btnOpen = new System.Windows.Forms.Button();
      this.m_listMsc = new S1274.CtrlCommMscList();
      this.m_btnSaveAs = new System.Windows.Forms.Button();
      this.m_tabMsc = new System.Windows.Forms.TabPage();
      this.m_gbAddr = new System.Windows.Forms.GroupBox();
      this.m_udAddr = new System.Windows.Forms.NumericUpDown();
      this.m_dlgFileSave = new System.Windows.Forms.SaveFileDialog();
      this.m_dlgFileOpen = new System.Windows.Forms.OpenFileDialog();
      this.m_gbTcpIp.SuspendLayout();
      this.m_tabCommj.SuspendLayout();
      this.m_tabComputer.SuspendLayout();
      this.m_gbMsc.SuspendLayout();
      this.m_tabMsc.SuspendLayout();
      this.m_gbAddr.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_udAddr)).BeginInit();
      this.SuspendLayout();
      // 
      // m_btnClose
      // 
      this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_btnClose.ForeColor = System.Drawing.Color.Black;
      this.m_btnClose.Location = new System.Drawing.Point(572, 325);
      this.m_btnClose.Name = "m_btnClose";
      this.m_btnClose.Size = new System.Drawing.Size(98, 28);
      this.m_btnClose.TabIndex = 0;
      this.m_btnClose.Text = "Schliessen";
      this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
      // 
      // m_gbTcpIp
      // 
      this.m_gbTcpIp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_gbTcpIp.BackColor = System.Drawing.Color.Transparent;
      this.m_gbTcpIp.Controls.Add(this.m_rbTcpIpUseDhcpFalse);
      this.m_gbTcpIp.Controls.Add(this.m_rbTcpIpUseDhcpTrue);
      this.m_gbTcpIp.Controls.Add(this.m_lblTcpIpAddrGateway);
      this.m_gbTcpIp.Controls.Add(this.m_txtTcpIpAddrGateway);
      this.m_gbTcpIp.Controls.Add(this.m_lblTcpIpSubNetMask);
      this.m_gbTcpIp.Controls.Add(this.m_txtTcpIpSubNetMask);
      this.m_gbTcpIp.Controls.Add(this.m_lblTcpIpAddr);
      this.m_gbTcpIp.Controls.Add(this.m_txtTcpIpAddr);
      this.m_gbTcpIp.ForeColor = System.Drawing.Color.Black;
      this.m_gbTcpIp.Location = new System.Drawing.Point(10, 64);
      this.m_gbTcpIp.Name = "m_gbTcpIp";
      this.m_gbTcpIp.Size = new System.Drawing.Size(658, 142);
      this.m_gbTcpIp.TabIndex = 21;
      this.m_gbTcpIp.TabStop = false;
      this.m_gbTcpIp.Tag = "NoTranslate";
      this.m_gbTcpIp.Text = "Ethernet (TCP/IP)";
      // 
      // m_rbTcpIpUseDhcpFalse
      // 
      this.m_rbTcpIpUseDhcpFalse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_rbTcpIpUseDhcpFalse.Location = new System.Drawing.Point(413, 28);
      this.m_rbTcpIpUseDhcpFalse.Name = "m_rbTcpIpUseDhcpFalse";
      this.m_rbTcpIpUseDhcpFalse.Size = new System.Drawing.Size(237, 17);
      this.m_rbTcpIpUseDhcpFalse.TabIndex = 25;
      this.m_rbTcpIpUseDhcpFalse.Text = "Manuelle Einstellung:";
      this.m_rbTcpIpUseDhcpFalse.UseVisualStyleBackColor = true;
      // 
      // m_rbTcpIpUseDhcpTrue
      // 
      this.m_rbTcpIpUseDhcpTrue.Location = new System.Drawing.Point(11, 27);
      this.m_rbTcpIpUseDhcpTrue.Name = "m_rbTcpIpUseDhcpTrue";
      this.m_rbTcpIpUseDhcpTrue.Size = new System.Drawing.Size(299, 17);
      this.m_rbTcpIpUseDhcpTrue.TabIndex = 24;
      this.m_rbTcpIpUseDhcpTrue.Text = "IP-Adresse automatisch beziehen (DHCP)";
      this.m_rbTcpIpUseDhcpTrue.UseVisualStyleBackColor = true;
      // 
      // m_lblTcpIpAddrGateway
      // 
      this.m_lblTcpIpAddrGateway.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblTcpIpAddrGateway.AutoSize = true;
      this.m_lblTcpIpAddrGateway.Location = new System.Drawing.Point(413, 108);
      this.m_lblTcpIpAddrGateway.Name = "m_lblTcpIpAddrGateway";
      this.m_lblTcpIpAddrGateway.Size = new System.Drawing.Size(88, 13);
      this.m_lblTcpIpAddrGateway.TabIndex = 23;
      this.m_lblTcpIpAddrGateway.Tag = "NoTranslate";
      this.m_lblTcpIpAddrGateway.Text = "Default Gateway";
      // 
      // m_txtTcpIpAddrGateway
      // 
      this.m_txtTcpIpAddrGateway.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_txtTcpIpAddrGateway.Location = new System.Drawing.Point(516, 105);
      this.m_txtTcpIpAddrGateway.MaxLength = 15;
      this.m_txtTcpIpAddrGateway.Name = "m_txtTcpIpAddrGateway";
      this.m_txtTcpIpAddrGateway.Size = new System.Drawing.Size(133, 21);
      this.m_txtTcpIpAddrGateway.TabIndex = 22;
      this.m_txtTcpIpAddrGateway.Tag = "NoTranslate";
      // 
      // m_lblTcpIpSubNetMask
      // 
      this.m_lblTcpIpSubNetMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblTcpIpSubNetMask.AutoSize = true;
      this.m_lblTcpIpSubNetMask.Location = new System.Drawing.Point(413, 82);
      this.m_lblTcpIpSubNetMask.Name = "m_lblTcpIpSubNetMask";
      this.m_lblTcpIpSubNetMask.Size = new System.Drawing.Size(68, 13);
      this.m_lblTcpIpSubNetMask.TabIndex = 21;
      this.m_lblTcpIpSubNetMask.Tag = "NoTranslate";
      this.m_lblTcpIpSubNetMask.Text = "Subnet Mask";
      // 
      // m_txtTcpIpSubNetMask
      // 
      this.m_txtTcpIpSubNetMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_txtTcpIpSubNetMask.Location = new System.Drawing.Point(516, 79);
      this.m_txtTcpIpSubNetMask.MaxLength = 15;
      this.m_txtTcpIpSubNetMask.Name = "m_txtTcpIpSubNetMask";
      this.m_txtTcpIpSubNetMask.Size = new System.Drawing.Size(133, 21);
      this.m_txtTcpIpSubNetMask.TabIndex = 20;
      this.m_txtTcpIpSubNetMask.Tag = "NoTranslate";
      // 
      // m_lblTcpIpAddr
      // 
      this.m_lblTcpIpAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblTcpIpAddr.AutoSize = true;
      this.m_lblTcpIpAddr.Location = new System.Drawing.Point(413, 57);
      this.m_lblTcpIpAddr.Name = "m_lblTcpIpAddr";
      this.m_lblTcpIpAddr.Size = new System.Drawing.Size(60, 13);
      this.m_lblTcpIpAddr.TabIndex = 19;
      this.m_lblTcpIpAddr.Tag = "";
      this.m_lblTcpIpAddr.Text = "IP-Adresse";
      // 
      // m_txtTcpIpAddr
      // 
      this.m_txtTcpIpAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_txtTcpIpAddr.Location = new System.Drawing.Point(516, 54);
      this.m_txtTcpIpAddr.MaxLength = 15;
      this.m_txtTcpIpAddr.Name = "m_txtTcpIpAddr";
      this.m_txtTcpIpAddr.Size = new System.Drawing.Size(133, 21);
      this.m_txtTcpIpAddr.TabIndex = 18;
      this.m_txtTcpIpAddr.Tag = "NoTranslate";
      // 
      // m_lblMscTipp
      // 
      this.m_lblMscTipp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.m_lblMscTipp.BackColor = System.Drawing.Color.Transparent;
      this.m_lblMscTipp.ForeColor = System.Drawing.Color.Black;
      this.m_lblMscTipp.Location = new System.Drawing.Point(14, 238);
      this.m_lblMscTipp.Name = "m_lblMscTipp";
      this.m_lblMscTipp.Size = new System.Drawing.Size(524, 36);
      this.m_lblMscTipp.TabIndex = 27;
      this.m_lblMscTipp.Text = "Hinweis: Änderungen werden erst nach einem Neustart der Maschine wirksam.";
      // 
      // m_btnMscApply
      // 
      this.m_btnMscApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnMscApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_btnMscApply.Location = new System.Drawing.Point(567, 238);
      this.m_btnMscApply.Name = "m_btnMscApply";
      this.m_btnMscApply.Size = new System.Drawing.Size(98, 28);
      this.m_btnMscApply.TabIndex = 26;
      this.m_btnMscApply.TabStop = false;
      this.m_btnMscApply.Text = "Übernehmen";
      this.m_btnMscApply.Click += new System.EventHandler(this.m_btnMscApply_Click);
      // 
      // m_tabCommj
      // 
      this.m_tabCommj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_tabCommj.Controls.Add(this.m_tabComputer);
      this.m_tabCommj.Controls.Add(this.m_tabMsc);
      this.m_tabCommj.ItemSize = new System.Drawing.Size(120, 30);
      this.m_tabCommj.Location = new System.Drawing.Point(0, 0);
      this.m_tabCommj.Name = "m_tabCommj";
      this.m_tabCommj.SelectedIndex = 0;
      this.m_tabCommj.Size = new System.Drawing.Size(686, 315);
      this.m_tabCommj.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.m_tabCommj.TabIndex = 22;
      this.m_tabCommj.TabStop = false;
      // 
      // m_tabComputer
      // 
      this.m_tabComputer.Controls.Add(this.m_gbMsc);
      this.m_tabComputer.ForeColor = System.Drawing.Color.Black;
      this.m_tabComputer.Location = new System.Drawing.Point(4, 34);
      this.m_tabComputer.Name = "m_tabComputer";
      this.m_tabComputer.Padding = new System.Windows.Forms.Padding(3);
      this.m_tabComputer.Size = new System.Drawing.Size(678, 277);
      this.m_tabComputer.TabIndex = 0;
      this.m_tabComputer.Text = "Computer";
      this.m_tabComputer.UseVisualStyleBackColor = true;
      // 
      // m_gbMsc
      // 
      this.m_gbMsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_gbMsc.BackColor = System.Drawing.Color.Transparent;
      this.m_gbMsc.Controls.Add(this.m_btnOpen);
      this.m_gbMsc.Controls.Add(this.m_listMsc);
      this.m_gbMsc.Controls.Add(this.m_btnSaveAs);
      this.m_gbMsc.ForeColor = System.Drawing.Color.Black;
      this.m_gbMsc.Location = new System.Drawing.Point(10, 8);
      this.m_gbMsc.Name = "m_gbMsc";
      this.m_gbMsc.Size = new System.Drawing.Size(658, 260);
      this.m_gbMsc.TabIndex = 22;
      this.m_gbMsc.TabStop = false;
      this.m_gbMsc.Tag = "";
      this.m_gbMsc.Text = "Verfügbare Maschinen";
      // 
      // m_btnOpen
      // 
      this.m_btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.m_btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_btnOpen.Location = new System.Drawing.Point(130, 223);
      this.m_btnOpen.Name = "m_btnOpen";
      this.m_btnOpen.Size = new System.Drawing.Size(116, 28);
      this.m_btnOpen.TabIndex = 24;
      this.m_btnOpen.TabStop = false;
      this.m_btnOpen.Text = "Öffnen...";
      this.m_btnOpen.Click += new System.EventHandler(this.m_btnOpen_Click);
      // 
      // m_listMsc
      // 
      this.m_listMsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_listMsc.Location = new System.Drawing.Point(10, 21);
      this.m_listMsc.Name = "m_listMsc";
      this.m_listMsc.Size = new System.Drawing.Size(637, 194);
      this.m_listMsc.TabIndex = 0;
      // 
      // m_btnSaveAs
      // 
      this.m_btnSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.m_btnSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_btnSaveAs.Location = new System.Drawing.Point(8, 223);
      this.m_btnSaveAs.Name = "m_btnSaveAs";
      this.m_btnSaveAs.Size = new System.Drawing.Size(116, 28);
      this.m_btnSaveAs.TabIndex = 23;
      this.m_btnSaveAs.TabStop = false;
      this.m_btnSaveAs.Text = "Speichern unter...";
      this.m_btnSaveAs.Click += new System.EventHandler(this.m_btnSaveAs_Click);
      // 
      // m_tabMsc
      // 
      this.m_tabMsc.Controls.Add(this.m_gbAddr);
      this.m_tabMsc.Controls.Add(this.m_lblMscTipp);
      this.m_tabMsc.Controls.Add(this.m_gbTcpIp);
      this.m_tabMsc.Controls.Add(this.m_btnMscApply);
      this.m_tabMsc.Location = new System.Drawing.Point(4, 34);
      this.m_tabMsc.Name = "m_tabMsc";
      this.m_tabMsc.Padding = new System.Windows.Forms.Padding(3);
      this.m_tabMsc.Size = new System.Drawing.Size(678, 277);
      this.m_tabMsc.TabIndex = 1;
      this.m_tabMsc.Text = "Maschine";
      this.m_tabMsc.UseVisualStyleBackColor = true;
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
      this.m_gbAddr.Size = new System.Drawing.Size(658, 52);
      this.m_gbAddr.TabIndex = 28;
      this.m_gbAddr.TabStop = false;
      this.m_gbAddr.Text = "Maschinen-Nummer (Adresse)";
      // 
      // m_udAddr
      // 
      this.m_udAddr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_udAddr.ForeColor = System.Drawing.Color.Black;
      this.m_udAddr.Location = new System.Drawing.Point(9, 19);
      this.m_udAddr.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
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
      // m_dlgFileSave
      // 
      this.m_dlgFileSave.DefaultExt = "comm";
      this.m_dlgFileSave.SupportMultiDottedExtensions = true;
      // 
      // m_dlgFileOpen
      // 
      this.m_dlgFileOpen.DefaultExt = "comm";
      this.m_dlgFileOpen.SupportMultiDottedExtensions = true;
      // 
      // SetComm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(684, 362);
      this.Controls.Add(this.m_tabCommj);
      this.Controls.Add(this.m_btnClose);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Location = new System.Drawing.Point(100, 100);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(700, 400);
      this.Name = "SetComm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Kommunikation";
      this.Activated += new System.EventHandler(this.SetComm_Activated);
      this.m_gbTcpIp.ResumeLayout(false);
      this.m_gbTcpIp.PerformLayout();
      this.m_tabCommj.ResumeLayout(false);
      this.m_tabComputer.ResumeLayout(false);
      this.m_gbMsc.ResumeLayout(false);
      this.m_tabMsc.ResumeLayout(false);
      this.m_gbAddr.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_udAddr)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

		/// <summary>
		/// Releases designer components when disposing, then lets the base form clean up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    #endregion  // VISUAL C# CODE
	}
}
