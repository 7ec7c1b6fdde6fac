using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using EST1275;
using S1277;
using CYNETIX;

namespace S1274
{
	public partial class DiagSu : Form, IModule
	{
		// Hilfsklasse ComPort.
		class ComPort
		{
			public int nNbr = 0;
			public string strName = "";
		}

		// ComPort.
		bool m_bComPortsOk = false;
		int m_nComPort = 0;

		// Fortschaltmechanismus RxTx.
		bool m_bRunRxTx = false;
		bool m_bConnecting = false;
		bool m_bConnected = false;
		int m_nRunStepRxTx = 0;

		// Timer.
		CYNETIX.TclTimer m_timerRxTx = new CYNETIX.TclTimer();			// Zeit zwischen zwei Sendungen.
		/// <summary>
		/// Armed by assigning milliseconds and read as expired when Time is 0; 1000 gives one
		/// second.
		/// </summary>
		CYNETIX.TclTimer m_timerRxTxTimeout = new CYNETIX.TclTimer();	// Zeit, die gewartet wird, bevor die Verbindung als getrennt angesehen wird.
		CYNETIX.TclTimer m_timerInhibitCheckStatus = new CYNETIX.TclTimer();	// Zeit, die gewartet wird, (Sperrzeit bei Setzen von ErrSuMotorController) bis Zurücksetzen (m_S2C.nStatus) ignoriert wird.

		// Declared fields (S1277).
		CYNETIX.TclComDeviceSerialPc m_ComDevice = new CYNETIX.TclComDeviceSerialPc();  // RS232-ComDevice.
		CYNETIX.TclComChannelSerial m_cc = new CYNETIX.TclComChannelSerial();           // RS232-ComChannel.
		CYNETIX.TclCanObject m_cob = new CYNETIX.TclCanObject();                        // Datenobjekt.

		S1277.S1277C2S m_C2S = new S1277.S1277C2S();
		S1277.S1277S2C m_S2C = new S1277.S1277S2C();
		List<SelectionItem> m_listComPort = new List<SelectionItem>();

		// Allg.
		uint m_nTxTime = 50; // Zeit zwischen zwei aufeinander folgenden Sendevorgaengen.

		public DiagSu()
		{
			InitializeComponent();

			App.Modules.Add(this);
		}

		public void ShowHide(Form frmOwner)
		{
			Owner = frmOwner;

			if (!Visible) // Versteckt bisher?
			{
				Show(); // Fenster anzeigen.
			}
			else // Nicht versteckt.
			{
				Hide(); // Fenster verstecken.
			}
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "DiagSu";
		}

		public void ApplySettings(TclFileHandle file)
		{
			if (file == null)
			{
				return;
			}

			// Port 1 is the fallback when no setting is stored.
			App.FileIo.Read(file, GetName() + ".ComPort", ref m_nComPort, 1);
		}

		public void SaveSettings(TclFileHandle file)
		{
			App.FileIo.Write(file, GetName() + ".ComPort", m_nComPort);
		}

		public void GetErrWarStpInf(TclLogItem LogItem)
		{
			// Fehlerlog auswerten.
			if (LogItem != null)
			{
				// Hardware access errors from this window's own serial device are marked handled,
				// so a lost connection is not reported as a machine error.
				if (LogItem.Object == m_ComDevice)
				{
					// Disconnected ignorieren
					if (LogItem.Category == TclLogItem.ECategory.Error && (LogItem.Value & TclError.HwAccess) != 0)
					{
						LogItem.Handled = true;
					}
				}
			}

			// MotorController eingezogen?
			if (m_timerInhibitCheckStatus.Time == 0) // Keine Sperrzeit?
			{
				// Skipped while the inhibit timer runs, so a StatErrMc bit left over from before a
				// clear does not raise the error again at once.
				if ((m_S2C.nStatus & S1277.S1277S2C.StatErrMc) != 0) // MotorController hat Stoerung.
				{
					// Stoerung SU-MotorController.
					App.Data.C2H.vbErrSuMotorController.Value = true;
				}
			}
		}

		public void ClearErrWarStpInf()
		{
			if (m_bConnected) // Kommunikation mit SU.
			{
				// Stoerung SU MotorController zuruecksetzen.
				App.Data.C2H.vbErrSuMotorController.Value = false;

				m_timerInhibitCheckStatus.Time = 1000; // 1 Sekunde Sperrzeit bis Zurücksetzen (m_S2C.nStatus) ignoriert wird.
			}
		}

		// ComPorts.
		private void GetComPorts()
		{
			// Enumeration repeats on every activation until at least one port has been found;
			// after that the list is kept.
			if (m_bComPortsOk)
			{
				return;
			}

			// Buttons einstellen.
			AdjustItems();

			// Aktuelle ComPorts holen.
			try
			{
				ManagementObjectSearcher InfoDevice = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity");
				List<ManagementObject> listInfoDevice = new List<ManagementObject>();

				foreach (ManagementObject InfoDeviceObj in InfoDevice.Get())
				{
					try
					{
						// Uppercasing with a fixed en-US culture keeps the match independent of
						// the user's locale. Devices without a Caption throw here and are skipped.
						if (InfoDeviceObj["Caption"].ToString().ToUpper(new CultureInfo("en-US", false)).Contains("(COM") == true)
						{
							listInfoDevice.Add(InfoDeviceObj);
						}
					}
					catch
					{

					}
				}

				m_listComPort.Clear();

				// Only COM1 to COM10 are offered, matching the ports step 2 can open, and the list
				// comes out sorted by number with the first device per number.
				for (int i = 1; i <= 10; i++)
				{
					foreach (ManagementObject InfoDeviceObj in listInfoDevice)
					{
						// The closing bracket keeps "(COM1)" from matching "(COM10)".
						string strCom = "(COM" + i.ToString() + ")";

						if (InfoDeviceObj["Caption"].ToString().ToUpper(new CultureInfo("en-US", false)).Contains(strCom) == true)
						{
							// ComPort holen
							{
								m_listComPort.Add(new SelectionItem(InfoDeviceObj["Caption"].ToString(), i));
								break;
							}
						}
					}
				}
			}
			catch
			{
				// Without WMI (Mono): the serial devices that exist under the names of COM1 to COM10.
				for (int i = 1; i <= 10; i++)
				{
					string strPort = TclComDeviceSerialPc.GetPortName((TclComDeviceSerialPc.EPort)i);
					if (System.IO.File.Exists(strPort)) m_listComPort.Add(new SelectionItem(strPort + " (COM" + i + ")", i));
				}
			}

			// ComPorts in ComboBoxen einlesen.
			// DataSource.
			try
			{
				// Clearing DataSource first makes the combo box rebind, since the same list
				// instance is assigned again.
				m_cbComPort.DataSource = null;
				m_cbComPort.DataSource = m_listComPort;
				m_cbComPort.DisplayMember = "Name";
				m_cbComPort.ValueMember = "Value";
				m_cbComPort.SelectedValue = m_nComPort;
			}
			catch
			{

			}

			// Verfuegbare ComPorts gefunden?
			if (m_listComPort.Count > 0)
			{
				m_bComPortsOk = true;

				// Statuszeile.
				m_lblStatus.Text = App.Str.NotConnected.Text;
			}
			else // Ansonsten.
			{
				// Statuszeile.
				m_lblStatus.Text = App.Str.NoSerialConnection.Text;
			}
		}

		/// <summary>
		/// Called every Run cycle; the port cannot be changed while connecting or connected.
		/// </summary>
		private void AdjustItems()
		{
			m_btnRunRxTx.Enabled = m_cbComPort.SelectedItem != null && !m_bConnecting && m_bComPortsOk;
			m_IoSu.Enabled = m_bConnected;
			m_cbComPort.Enabled = !m_bConnected && !m_bConnecting && m_bComPortsOk; // Keine Konfiguration zur Laufzeit.

			if (m_bConnecting || m_bConnected) // Aktive Kommunikaton (noch) nicht abgebrochen?
			{
				m_btnRunRxTx.Text = App.Str.Disconnect.Text;
			}
			else // Kommunikation beendet.
			{
				m_btnRunRxTx.Text = App.Str.Connect.Text;
			}
		}

		private void UpdateControls()
		{
			m_IoSu.UpdateControls();
		}

		private void UpdateIo()
		{
			// Ansteuerung.
			if (App.Data.H2CX.vbCtrlClearErrWarStpInf.Value)
			{
				// During the clear pulse in steps 3 to 5, RunRxTx overrides this bit after
				// UpdateIo, because Run calls UpdateIo first.
				m_C2S.nControl |= S1277.S1277C2S.CtrlClearErrWar;
			}
			else
			{
				m_C2S.nControl &= (ushort)~S1277.S1277C2S.CtrlClearErrWar;
			}

			m_C2S.nControl &= (ushort)~S1277.S1277C2S.CtrlFastDecay;

			// Digitale Eingaenge.
			App.Data.CIO.vbDiSuCoolantLevel1.Value = (m_S2C.nDi & S1277.S1277S2C.DiCoolantLevel1) != 0;
			App.Data.CIO.vbDiSuCoolantLevel2.Value = (m_S2C.nDi & S1277.S1277S2C.DiCoolantLevel2) != 0;
			App.Data.CIO.vbDiSuRefluxOk.Value = (m_S2C.nDi & S1277.S1277S2C.DiRefluxOk) != 0;
			// The raw bit is inverted further down because the input is TTL level.
			App.Data.CIO.vbDiSuLeakExt.Value = (m_S2C.nDi & S1277.S1277S2C.DiLeakExt) != 0;
			App.Data.CIO.vbDiSuLeakInt.Value = (m_S2C.nDi & S1277.S1277S2C.DiLeakInt) != 0;
			App.Data.CIO.vbDiSuAbsLimit.Value = (m_S2C.nDi & S1277.S1277S2C.DiAbsLimit) != 0;
			App.Data.CIO.vbDiSuRes.Value = (m_S2C.nDi & S1277.S1277S2C.DiRes) != 0;

			// Eingabevertausch dieses Eingangs im SU-Interface, da TTL Inhalt.
			App.Data.CIO.vbDiSuLeakExt.Value = !App.Data.CIO.vbDiSuLeakExt.Value;

			// Cooling liquid level sensors.
			if (!App.Data.CIO.vbDiSuCoolantLevel1.Value && !App.Data.CIO.vbDiSuCoolantLevel2.Value) // Beide Sensoren aus?
			{
				// Each sensor combination maps to one level: both off Error, only 1 on Minimum,
				// both on Warning, only 2 on Ok.
				App.Data.C2H.vnSuCoolantLevel.Value = CoolantLevel.Error;
			}

			if (App.Data.CIO.vbDiSuCoolantLevel1.Value && !App.Data.CIO.vbDiSuCoolantLevel2.Value) // Sensor 1 an, Sensor 2 aus?
			{
				App.Data.C2H.vnSuCoolantLevel.Value = CoolantLevel.Minimum;
			}

			if (App.Data.CIO.vbDiSuCoolantLevel1.Value && App.Data.CIO.vbDiSuCoolantLevel2.Value) // Beide Sensoren an?
			{
				App.Data.C2H.vnSuCoolantLevel.Value = CoolantLevel.Warning;
			}

			if (!App.Data.CIO.vbDiSuCoolantLevel1.Value && App.Data.CIO.vbDiSuCoolantLevel2.Value) // Sensor 1 aus, Sensor 2 an?
			{
				App.Data.C2H.vnSuCoolantLevel.Value = CoolantLevel.Ok;
			}

			// Digitale Ausgaenge.
			m_C2S.nDo = 0;

			// nDo was cleared just above, so an output stays on only while its request flag is set
			// in the current cycle.
			if (App.Data.H2CT.vbDoSuAbs.Value)
			{
				m_C2S.nDo |= S1277.S1277C2S.DoAbs;
			}

			if (App.Data.H2CT.vbDoSuRes.Value)
			{
				m_C2S.nDo |= S1277.S1277C2S.DoRes;
			}

			// Motor.
			m_C2S.nMotorI = 2000;								// Strombegrenzung.
			// Integer division truncates, for example 123456 becomes 12.
			m_C2S.nMotorV = (short)(App.Data.H2CT.vnAoSuPump.Value / 10000);
		}

		/// <summary>
		/// State machine, one step per call from Run: 0 closes the port, 1 waits for Connect, 2
		/// opens the port, 3 to 5 send a clear pulse, 6 sends the status frame, 7 waits for the
		/// reply and returns to 6 after each answer.
		/// </summary>
		private void RunRxTx()
		{
			// Den Schrittmacher auf den ersten Schritt pruefen.
			if (m_bConnected) // Kommunikation noch aufgebaut?
			{
				// Three seconds without an answer (rearmed in step 7) send the machine back to
				// step 0, which closes the port.
				if (m_timerRxTxTimeout.Time == 0) // Keine Reaktion innerhalb erlaubter Zeit?
				{
					m_nRunStepRxTx = 0;
					m_bRunRxTx = false;
					m_bConnected = false;

					// Statuszeile.
					m_lblStatus.Text = App.Str.ConnectionTimeout.Text;
				}
			}

			switch (m_nRunStepRxTx)
			{
				case 0: // RxTx trennen.
					{
						if (m_timerRxTx.Time == 0)
						{
							// Abbauen der RS232-Kommunikation.
							m_ComDevice.Close();

							m_bRunRxTx = false;
							m_bConnecting = false;
							m_bConnected = false;

							// Idle inputs while disconnected; DiLeakExt set reads as no external
							// leak after the inversion in UpdateIo.
							m_S2C.nDi = S1277.S1277S2C.DiLeakExt;
							m_S2C.nAiLeakInt = 0;

							// Fortsetzung in Schritt 1.
							m_nRunStepRxTx++;
						}
						else
						{
							// Mindestens 100 ms auf Abschluss der unvollstaendigen Datenuebertragung
							// warten, sonst bleibt ein Byte auf dem MainBoard haengen.
						}
						break;
					}

				// Nothing happens until the button sets m_bRunRxTx; then 500 ms pass before step 2
				// opens the port.
				case 1: // RxTx verbinden.
					{
						if (m_bRunRxTx) // Wurde START gedrueckt.
						{
							// Stoerung SU zuruecksetzen.
							App.ErrWarStpInf.ClearErrWarStpInf();

							// Connecting anzeigen.
							m_bConnecting = true;

							// Statuszeile.
							m_lblStatus.Text = App.Str.Connecting.Text;

							// Time erhhen, damit Pufferung erfolgen kann.
							m_timerRxTx.Time = 500;

							// Fortsetzung in Schritt 2.
							m_nRunStepRxTx++;
						}
						break;
					}

				case 2: // ComPort oeffnen.
					{
						if (m_timerRxTx.Time == 0)
						{
							m_nComPort = (int)m_cbComPort.SelectedValue;
							TclComDeviceSerialPc.EPort Port = 0;

							// Port selektieren.
							switch (m_nComPort)
							{
								case 1: { Port = TclComDeviceSerialPc.EPort.Com1; break; }
								case 2: { Port = TclComDeviceSerialPc.EPort.Com2; break; }
								case 3: { Port = TclComDeviceSerialPc.EPort.Com3; break; }
								case 4: { Port = TclComDeviceSerialPc.EPort.Com4; break; }
								case 5: { Port = TclComDeviceSerialPc.EPort.Com5; break; }
								case 6: { Port = TclComDeviceSerialPc.EPort.Com6; break; }
								case 7: { Port = TclComDeviceSerialPc.EPort.Com7; break; }
								case 8: { Port = TclComDeviceSerialPc.EPort.Com8; break; }
								case 9: { Port = TclComDeviceSerialPc.EPort.Com9; break; }
								case 10: { Port = TclComDeviceSerialPc.EPort.Com10; break; }
								default: { break; }
							}

							// Modaler COM-Zugriff (nur ein Anwender ist berechtigt ueber die Schnittstelle zu kommunizieren).
							if (m_ComDevice.Open(Port, false))
							{
								// Specified ComDevice -> ComChannel.
								m_cc.ComDevice = m_ComDevice;

								// ComPort-Konfiguration.
								m_cc.Baudrate = TclComChannelSerial.EBaudrate.Baud38400;
								m_cc.Parity = TclComChannelSerial.EParity.None;
								m_cc.Databits = TclComChannelSerial.EDatabits.D8;
								m_cc.Stopbits = TclComChannelSerial.EStopbits.One;

								m_timerRxTx.Time = 100; // Mindestens 100 ms auf RxTx warten.

								// Fortsetzung in Schritt 3 wenn ComChannel erfolgreich aufgebaut.
								m_nRunStepRxTx++;
							}
							else // Ansonsten.
							{
								// Step 0 clears m_bRunRxTx, so after a failed open Connect must be
								// pressed again.
								m_nRunStepRxTx = 0;

								// Statuszeile.
								m_lblStatus.Text = App.Str.InvalidConnection.Text;
							}
						}
						else
						{
							// Mindestens 100 ms auf Abschluss der unvollstaendigen Datenuebertragung
							// warten, sonst bleibt ein Byte auf dem MainBoard haengen.
						}
						break;
					}

				// Steps 3 to 5 send the same frame with CtrlClearErrWar off, on, off, 100 ms
				// apart, so the unit sees one rising and one falling edge of the clear bit.
				case 3: // 2x Status.
					{
						if (m_timerRxTx.Time == 0)
						{
							// TxCOB-Datenobjekt aufbereiten.
							m_cob.Id = (UInt32)S1277.S1277Id.SC;
							m_cob.Rtr = false;
							m_cob.DataLen = S1277.S1277C2S.nDataLen;

							// C2S.nControl ohne Clear vorbereiten.
							m_C2S.nControl &= (ushort)~S1277.S1277C2S.CtrlClearErrWar;
							m_C2S.ToByteArray(m_cob.Data);

							// Channel senden.
							m_cc.Tx(m_cob);

							m_timerRxTx.Time = 100;

							// Fortsetzung in Schritt 4.
							m_nRunStepRxTx++;
						}
						else
						{
							// Mindestens 100 ms auf Abschluss der unvollstaendigen Datenuebertragung
							// warten, sonst bleibt ein Byte auf dem MainBoard haengen.
						}
						break;
					}

				case 4: // 2x Status.
					{
						if (m_timerRxTx.Time == 0)
						{
							// C2S.nControl mit Clear vorbereiten.
							m_C2S.nControl |= S1277.S1277C2S.CtrlClearErrWar;
							m_C2S.ToByteArray(m_cob.Data);
							m_cc.Tx(m_cob);

							m_timerRxTx.Time = 100;

							// Fortsetzung in Schritt 5.
							m_nRunStepRxTx++;
						}
						else
						{
							// Mindestens 100 ms auf Abschluss der unvollstaendigen Datenuebertragung
							// warten, sonst bleibt ein Byte auf dem MainBoard haengen.
						}
						break;
					}

				case 5: // 2x Status.
					{
						if (m_timerRxTx.Time == 0)
						{
							// C2S.nControl ohne Clear vorbereiten.
							m_C2S.nControl &= (ushort)~S1277.S1277C2S.CtrlClearErrWar;
							m_C2S.ToByteArray(m_cob.Data);

							// Channel senden.
							m_cc.Tx(m_cob);

							m_timerRxTx.Time = 100;

							// Fortsetzung in Schritt 6.
							m_nRunStepRxTx++;
						}
						else
						{
							// Mindestens 100 ms auf Abschluss der unvollstaendigen Datenuebertragung
							// warten, sonst bleibt ein Byte auf dem MainBoard haengen.
						}
						break;
					}

				case 6: // Status.
					{
						if (m_timerRxTx.Time == 0)
						{
							// CFg.
							m_cob.Id = (UInt32)S1277.S1277Id.SC;
							m_cob.Rtr = false;
							m_cob.DataLen = S1277.S1277C2S.nDataLen;
							m_C2S.ToByteArray(m_cob.Data);

							// Channel senden.
							m_cc.Tx(m_cob);

							// Wenn nicht verbunden, lieber 1 x am Anfang das Timeout abwarten (Reset der SU), bevor die RxTx-Diagnose startet, dann passt auch das Timing.
							if (!m_bConnected)
							{
								// The first frame waits 10 x 50 = 500 ms; once connected the
								// interval is 50 ms.
								m_timerRxTx.Time = m_nTxTime * 10;
							}
							else
							{
								m_timerRxTx.Time = m_nTxTime;
							}

							// Fortsetzung in Schritt 7.
							m_nRunStepRxTx++;
						}
						else
						{
							// Wenn die Zeit abgelaufen ist, wird auf RxTx geprueft.
						}
						break;
					}

				case 7: // Status.
					{
						if (m_cc.Rx(m_cob)) // Daten vorhanden und gelesen.
						{
							// A reply with another Id is not decoded but still marks the link
							// connected.
							if (m_cob.Id == S1277.S1277Id.SC) // Wenn Zustand MCS.
							{
								m_S2C.FromByteArray(m_cob.Data);
							}

							// Connecting ausschalten.
							m_bConnecting = false;
							m_bConnected = true;

							// Statuszeile.
							m_lblStatus.Text = App.Str.Ok.Text;

							// Gesetzte Timer ruecksetzen.
							m_timerRxTxTimeout.Time = 3000;
							m_timerRxTx.Time = m_nTxTime;
							// Back to step 6, so the next frame goes out 50 ms after each answer.
							m_nRunStepRxTx--;
						}
						else
						{
							if (m_timerRxTx.Time == 0)
							{
								if (!m_bConnected) // Nicht verbunden?
								{
									// Statuszeile.
									m_lblStatus.Text = App.Str.NotConnected.Text;

									// Before the first answer, one missed reply ends the attempt.
									m_nRunStepRxTx = 0;
								}
								else // Bereits verbunden, aber keine gueltige Antwort.
								{
									// Frame neu senden.
									m_nRunStepRxTx--;
								}
							}
						}

						// Zwangsende.
						if (!m_bRunRxTx) // Kommunikation soll beendet werden.
						{
							// The stop request is checked only here; steps 2 to 6 run through
							// before the port is closed.
							m_lblStatus.Text = App.Str.NotConnected.Text;
							m_nRunStepRxTx = 0;
						}

						break;
					}
			}
		}

		/// <summary>
		/// Runs only while visible; the final GetErrWarStpInf(null) evaluates only the motor
		/// controller status, with no log item.
		/// </summary>
		public void Run()
		{
			if (!Visible)
			{
				return;
			}

			// OnClosing gets null because there is no close event to cancel; it still closes the
			// port and resets the state machine.
			if (App.Data.HMI.vbStatCommOk.Value) // Kommunikation mit PC aktiv?
			{
				// Fenster verstecken.
				OnClosing(null);
				return;
			}

			// Buttons einstellen.
			AdjustItems();

			// IO-Werte aktualisieren.
			UpdateIo();

			// IoSu.
			m_IoSu.Run();

			// RS232-Diagnose ausfuehren.
			RunRxTx();

			// Fehler im Log.
			GetErrWarStpInf(null);
		}

		/// <summary>
		/// Output control is handed to this window on every activation and taken back in OnClosing.
		/// </summary>
		private void DiagSu_Activated(object sender, EventArgs e)
		{
			// Entriegeln der RS232-Ausgaben im Ermittlungsmechanismus.
			App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value = true;

			// Aktuelle ComPorts holen (DropDownList).
			GetComPorts();

			// Aktualisiert die Elemente in der Oberflaeche.
			UpdateControls();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Verriegeln der RS232-Ausgaben im Ermittlungsmechanismus.
			App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value = false;

			// Abbauen der RS232-Kommunikation.
			m_ComDevice.Close();

			// Fortschaltmechanismus zuruecksetzen.
			m_bConnecting = false;
			m_bConnected = false;
			m_bRunRxTx = false;
			m_nRunStepRxTx = 0;

			// Statuszeile.
			m_lblStatus.Text = App.Str.NotConnected.Text;

			// Fenster verstecken, nicht schliessen.
			if (e != null)
			{
				// e is null when called from Run.
				e.Cancel = true;
			}

			App.theApp.BringToFront();
			Hide();
		}

		/// <summary>
		/// While connected, this sets the stop request that step 7 picks up.
		/// </summary>
		private void m_btnRunRxTx_Click(object sender, EventArgs e)
		{
			// Fortschaltmechanismus RxTx toggeln.
			m_bRunRxTx = !m_bRunRxTx;
		}
	}
}
