/*
 * Edits a machine's Ethernet and WLAN IP settings, copying them from a SettingsSystem object into
 * the fields with SetSettings and back with GetSettings. Run is meant to be called cyclically: it
 * locks or unlocks the WLAN group, shows the WLAN status the machine reports, and moves the WLAN
 * check sequence forward by one step. A check starts from the check button or when a network is
 * picked in the shared scan dialog, whose NetSelected event is subscribed on Load. The sequence
 * keeps its state in m_nRunStepWlanCheck and m_timerRunWlanCheck between calls, so it only
 * progresses while Run keeps being called.
 */
using System;
using System.Windows.Forms;
using System.Net;
using CYNETIX;

namespace S1274
{
	public partial class MachineEthWlanSettings : UserControl
	{
		/// <summary>
		/// Step of the WLAN check sequence: 0 means idle and 1 to 4 are the steps in RunWlanCheck,
		/// which is the only place that changes it.
		/// </summary>
		int m_nRunStepWlanCheck = 0;
		/// <summary>
		/// Loaded with 500 in step 3 of the check sequence, and step 4 waits until it has reached
		/// 0.
		/// </summary>
		TclTimer m_timerRunWlanCheck = new TclTimer();


		public MachineEthWlanSettings()
		{
			InitializeComponent();

			// Control im Designer?
			if (DesignMode)
				return;

			// Liste der verfüganren Verschlüsselungen
			m_cbWlanNetEncryption.Items.Clear();
			// The order of these items fixes the index mapping used by UpdateNetEncryption and
			// GetSettings: 0 open, 1 WEP, 2 WPA, 3 WPA2.
			m_cbWlanNetEncryption.Items.Add(TclWlanNet.EEncryption.open.ToString());
			m_cbWlanNetEncryption.Items.Add(TclWlanNet.EEncryption.WEP.ToString());
			m_cbWlanNetEncryption.Items.Add(TclWlanNet.EEncryption.WPA.ToString());
			m_cbWlanNetEncryption.Items.Add(TclWlanNet.EEncryption.WPA2.ToString());
		}

		// Steuerelement den aktuellen Verbindungsmodi entsprechend anpassen
		private void AdjustItems()
		{
			// WLAN-Verbindung aktiv?
			m_gbWlan.Enabled = App.Config.WlanAvailable &&
				(!App.Network.Machines[(int)App.RxTx.AddrMsc].WlanConnected ||
				App.Network.Machines[(int)App.RxTx.AddrMsc].ConnectUsb);

			// The check button is usable only while WLAN use is ticked, and it also depends on the
			// group above being enabled.
			m_btnWlanCheck.Enabled = m_cbWlanUse.Checked;
		}

		// Verschlüsselung im Combo-Feld aktualisieren
		private void UpdateNetEncryption(TclWlanNet.EEncryption encryption)
		{
			// An encryption value outside these four cases leaves the current selection unchanged.
			switch (encryption)
			{
				case TclWlanNet.EEncryption.open: m_cbWlanNetEncryption.SelectedIndex = 0; break;
				case TclWlanNet.EEncryption.WEP: m_cbWlanNetEncryption.SelectedIndex = 1; break;
				case TclWlanNet.EEncryption.WPA: m_cbWlanNetEncryption.SelectedIndex = 2; break;
				case TclWlanNet.EEncryption.WPA2: m_cbWlanNetEncryption.SelectedIndex = 3; break;
			}
		}

		// WLAN-Scan zurücksetzen
		public void Reset()
		{
			// Forwards the reset to the shared scan object that raises NetSelected.
			App.MachineWlanNetScan.Reset();
		}

		// Alle Einstellungen holen
		public bool GetSettings(SettingsSystem Settings)
		{
			// IP-Adresse - Ethernet
			Settings.IpUseDhcp = m_rbIpUseDhcpTrue.Checked;
			// Each field is parsed in order, and the first that fails (for example empty text)
			// shows an error box, selects its text, focuses it and returns false. Settings may
			// already hold the fields parsed before it. The address fields are parsed even when
			// DHCP is chosen, so they must still hold valid addresses.
			try
			{
				Settings.IpAddr = IPAddress.Parse(m_txtIpAddr.Text);
			}
			catch
			{
				DialogMessageBox dlgInfoError = new DialogMessageBox(App.Str.ErrTcpIpAddr.Text);
				dlgInfoError.Text = App.Str.ErrTcpIp.Text;
				dlgInfoError.AutoCloseTime = 2000;
				dlgInfoError.ShowDialog();

				m_txtIpAddr.Select(0, m_txtIpAddr.Text.Length);
				m_txtIpAddr.Focus();
				return false;
			}

			// Subnetzmaske - Ethernet
			try
			{
				Settings.IpSubNetMask = IPAddress.Parse(m_txtIpSubNetMask.Text);
			}
			catch
			{
				DialogMessageBox dlgInfoError = new DialogMessageBox(App.Str.ErrTcpIpSubNetMask.Text);
				dlgInfoError.Text = App.Str.ErrTcpIp.Text;
				dlgInfoError.AutoCloseTime = 2000;
				dlgInfoError.ShowDialog();

				m_txtIpSubNetMask.Select(0, m_txtIpSubNetMask.Text.Length);
				m_txtIpSubNetMask.Focus();
				return false;
			}

			// Gatweway - Ethernet
			try
			{
				Settings.IpAddrGateway = IPAddress.Parse(m_txtIpAddrGateway.Text);
			}
			catch
			{
				DialogMessageBox dlgInfoError = new DialogMessageBox(App.Str.ErrTcpIpAddrGateway.Text);
				dlgInfoError.Text = App.Str.ErrTcpIp.Text;
				dlgInfoError.AutoCloseTime = 2000;
				dlgInfoError.ShowDialog();

				m_txtIpAddrGateway.Select(0, m_txtIpAddrGateway.Text.Length);
				m_txtIpAddrGateway.Focus();
				return false;
			}


			// IP-Adresse - WLAN
			Settings.WlanUse = m_cbWlanUse.Checked && App.Config.WlanAvailable;
			Settings.WlanIpUseDhcp = m_rbWlanIpUseDhcpTrue.Checked;
			// WlanUse above is false whenever the config disallows WLAN, even if the box is
			// ticked. The WLAN address fields are still validated in that case.
			try
			{
				Settings.WlanIpAddr = IPAddress.Parse(m_txtWlanIpAddr.Text);
			}
			catch
			{
				DialogMessageBox dlgInfoError = new DialogMessageBox(App.Str.ErrTcpIpAddr.Text);
				dlgInfoError.Text = App.Str.ErrTcpIp.Text;
				dlgInfoError.AutoCloseTime = 2000;
				dlgInfoError.ShowDialog();

				m_txtWlanIpAddr.Select(0, m_txtWlanIpAddr.Text.Length);
				m_txtWlanIpAddr.Focus();
				return false;
			}

			// Subnetzmaske - WLAN
			try
			{
				Settings.WlanIpSubNetMask = IPAddress.Parse(m_txtWlanIpSubNetMask.Text);
			}
			catch
			{
				DialogMessageBox dlgInfoError = new DialogMessageBox(App.Str.ErrTcpIpSubNetMask.Text);
				dlgInfoError.Text = App.Str.ErrTcpIp.Text;
				dlgInfoError.AutoCloseTime = 2000;
				dlgInfoError.ShowDialog();

				m_txtWlanIpSubNetMask.Select(0, m_txtWlanIpSubNetMask.Text.Length);
				m_txtWlanIpSubNetMask.Focus();
				return false;
			}

			// Gatweway - WLAN
			try
			{
				Settings.WlanIpAddrGateway = IPAddress.Parse(m_txtWlanIpAddrGateway.Text);
			}
			catch
			{
				DialogMessageBox dlgInfoError = new DialogMessageBox(App.Str.ErrTcpIpAddrGateway.Text);
				dlgInfoError.Text = App.Str.ErrTcpIp.Text;
				dlgInfoError.AutoCloseTime = 2000;
				dlgInfoError.ShowDialog();

				m_txtWlanIpAddrGateway.Select(0, m_txtWlanIpAddrGateway.Text.Length);
				m_txtWlanIpAddrGateway.Focus();
				return false;
			}

			// WLAN-Einstelllungen
			Settings.WlanNetName = m_txtWlanNetName.Text;
			Settings.WlanNetPassword = m_txtWlanNetPassword.Text;
			// If nothing is selected (index -1), WlanNetEncryption keeps whatever value Settings
			// already had.
			switch (m_cbWlanNetEncryption.SelectedIndex)
			{
				case 0: Settings.WlanNetEncryption = TclWlanNet.EEncryption.open; break;
				case 1: Settings.WlanNetEncryption = TclWlanNet.EEncryption.WEP; break;
				case 2: Settings.WlanNetEncryption = TclWlanNet.EEncryption.WPA; break;
				case 3: Settings.WlanNetEncryption = TclWlanNet.EEncryption.WPA2; break;
			}

			// alles OK
			return true;
		}

		// Einstellungen zusätzlich anzeigen
		public void SetSettings(SettingsSystem Settings)
		{
			// IP-Einstellungen - Ethernet
			m_rbIpUseDhcpTrue.Checked = Settings.IpUseDhcp;
			// Both radio buttons are set explicitly, so the pair always ends up with exactly one
			// of them checked.
			m_rbIpUseDhcpFalse.Checked = !Settings.IpUseDhcp;
			// IPAddress.ToString gives the text form that GetSettings later reads back with
			// IPAddress.Parse.
			m_txtIpAddr.Text = Settings.IpAddr.ToString();
			m_txtIpSubNetMask.Text = Settings.IpSubNetMask.ToString();
			m_txtIpAddrGateway.Text = Settings.IpAddrGateway.ToString();

			// IP-Einstellungen - WLAN
			m_cbWlanUse.Checked = Settings.WlanUse;
			m_rbWlanIpUseDhcpTrue.Checked = Settings.WlanIpUseDhcp;
			m_rbWlanIpUseDhcpFalse.Checked = !Settings.WlanIpUseDhcp;
			m_txtWlanIpAddr.Text = Settings.WlanIpAddr.ToString();
			m_txtWlanIpSubNetMask.Text = Settings.WlanIpSubNetMask.ToString();
			m_txtWlanIpAddrGateway.Text = Settings.WlanIpAddrGateway.ToString();

			// SSID, Passwort, Verschlüsselung
			m_txtWlanNetName.Text = Settings.WlanNetName;
			m_txtWlanNetPassword.Text = Settings.WlanNetPassword;
			UpdateNetEncryption(Settings.WlanNetEncryption);

			// WLAN im Config-File gesperrt?
			if (!App.Config.WlanAvailable)
				// Anzeige
				m_cbWlanUse.Checked = false;
		}

		// Prüfung WLAN starten (sobald Netzwerkeinstellungen gespeichert sind)
		public void RunWlanCheck(bool bStart)
		{
			// A start request is ignored while a sequence is already running. A start from idle
			// sets step 1 and runs it within the same call.
			if (bStart && m_nRunStepWlanCheck == 0)
				// Ablauf starten
				m_nRunStepWlanCheck = 1;

			switch (m_nRunStepWlanCheck)
			{
				// Einstellungen neuladen
				case 1:
					// Starts saving the settings. Step 2 then waits until SettingsSaveActive is
					// false, so the reset only happens after the save has finished.
					App.Network.RunSettings(true);
					m_nRunStepWlanCheck++;
					break;

				// Auf Beenden warten
				case 2:
					if (!App.Network.SettingsSaveActive)
						m_nRunStepWlanCheck++;
					break;

				// Reset WLAN
				case 3:
					// The reset flag stays true while the timer runs and is cleared in step 4,
					// which returns the sequence to idle.
					App.Data.H2CX.vbCtrlWlanReset.Value = true;
					m_timerRunWlanCheck.Time = 500;
					m_nRunStepWlanCheck++;
					break;

				// Auf Beenden warten
				case 4:
					// Until the timer reaches 0, each cyclic call falls through and leaves the
					// step at 4.
					if (m_timerRunWlanCheck == 0)
					{
						App.Data.H2CX.vbCtrlWlanReset.Value = false;
						m_nRunStepWlanCheck = 0;
					}

					break;
			}
		}

		// zyklisch
		public void Run()
		{
			// Steuerlemente nach Konfiguration sperren
			AdjustItems();


			// WLAN-Status in der Maschine
			TclWlanNet.EStatus eStatusWlan = (TclWlanNet.EStatus)App.Data.C2H.vnWlanNetStatus.Value;

			// An unticked WLAN box overrides the status the machine reports. Connected is shown
			// light green and Error red, and every other status keeps a transparent background.
			if (!m_cbWlanUse.Checked)
			{
				m_lblWlanNetStatus.BackColor = System.Drawing.Color.Transparent;
				m_lblWlanNetStatus.Text = App.Str.Disabled.Text;
			}
			else if ((eStatusWlan == TclWlanNet.EStatus.StartWlan) ||
					(eStatusWlan == TclWlanNet.EStatus.Scan))
			{
				m_lblWlanNetStatus.Text = App.Str.NotConnected.Text;
				m_lblWlanNetStatus.BackColor = System.Drawing.Color.Transparent;
			}
			else if ((eStatusWlan == TclWlanNet.EStatus.CheckNetConfig) ||
					(eStatusWlan == TclWlanNet.EStatus.StartConnection))
			{
				m_lblWlanNetStatus.Text = App.Str.InitRun.Text;
				m_lblWlanNetStatus.BackColor = System.Drawing.Color.Transparent;
			}
			else if (eStatusWlan == TclWlanNet.EStatus.Connecting)
			{
				m_lblWlanNetStatus.Text = App.Str.SearchSSID.Text;
				m_lblWlanNetStatus.BackColor = System.Drawing.Color.Transparent;
			}
			else if (eStatusWlan == TclWlanNet.EStatus.Connected)
			{
				m_lblWlanNetStatus.Text = App.Str.Connected.Text;
				m_lblWlanNetStatus.BackColor = System.Drawing.Color.LightGreen;
			}
			else if (eStatusWlan == TclWlanNet.EStatus.Error)
			{
				m_lblWlanNetStatus.Text = App.Str.Error.Text;
				m_lblWlanNetStatus.BackColor = System.Drawing.Color.Red;
			}
			else
			{
				// Any status not mapped above is shown by its enum name.
				m_lblWlanNetStatus.BackColor = System.Drawing.Color.Transparent;
				m_lblWlanNetStatus.Text = eStatusWlan.ToString();
			}


			// WLAN-Prüfung?
			RunWlanCheck(false);
		}

		/// <summary>
		/// Subscribes to the shared scan object, so a network picked in its dialog fills this
		/// control.
		/// </summary>
		private void MachineEthWlanSettings_Load(object sender, EventArgs e)
		{
			// WLAN-Scan Auswahl
			App.MachineWlanNetScan.NetSelected += MachineWlanNetScan_NetSelected;
		}

		/// <summary>
		/// Copies only the name and encryption of the chosen network; the password field is left as
		/// it was. The check is then started at once, which RunWlanCheck ignores if a sequence is
		/// already running.
		/// </summary>
		private void MachineWlanNetScan_NetSelected(TclWlanNet net)
		{
			// Eigenschaften des Netzes setzen
			m_txtWlanNetName.Text = net.Name;
			UpdateNetEncryption(net.Encryption);

			// WLAN-Prüfung aktivieren
			RunWlanCheck(true);
		}

		/// <summary>
		/// Opens the shared scan dialog; its selection comes back through
		/// MachineWlanNetScan_NetSelected.
		/// </summary>
		private void m_btnWlanNetScan_Click(object sender, EventArgs e)
		{
			// WLAN-Scan Auswahl
			App.MachineWlanNetScan.ShowDialog();
		}

		/// <summary>
		/// Only step 1 runs in this call; the later steps advance through Run.
		/// </summary>
		private void m_btnWlanCheck_Click(object sender, EventArgs e)
		{
			RunWlanCheck(true);
		}
	}
}
