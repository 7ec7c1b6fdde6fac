/*
 * Provides a diagnosis window for the supply unit connected over a serial port. On activation it
 * finds COM ports through WMI and fills the port list. The button toggles a run request, and Run,
 * called cyclically while the window is visible, refreshes the controls. Run also maps the last
 * received status frame into CIO inputs and the H2CT outputs into the command frame, then advances
 * the RunRxTx state machine by one step. That state machine closes the port, waits for the run
 * request, opens the port, sends a three-frame reset sequence, and then alternates between sending
 * and receiving under a 3000 ms reply timeout. Closing the window is turned into hiding and resets
 * all connection state.
 */
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
using S1274.Source.Modules.Diagnosis.UserControls;
using System.Management;
using System.Collections.Generic;
using CYNETIX;
using S1277;
using S1275;

namespace S1274
{
	public class DiagSu : System.Windows.Forms.Form, IModule
	{
		#region private members

		/// <summary>
		/// This is set only once at least one port has been found, after which GetComPorts skips
		/// enumeration.
		/// </summary>
		bool                m_bComPortsOk;
		/// <summary>
		/// This is the 1-based COM number, persisted through the module settings with a default of
		/// 1.
		/// </summary>
		int					m_nComPort = 1;

		/// <summary>
		/// This is the user's connect request, flipped by the button and read by the state machine.
		/// </summary>
		bool				m_bRunRxTx = false;
		/// <summary>
		/// This is true from the start of a connection attempt until the first reply arrives.
		/// </summary>
		bool				m_bConnecting = false;
		bool				m_bConnected = false;
		/// <summary>
		/// This is the current state machine step, from 0 to 7.
		/// </summary>
		int					m_nRunStepRxTx = 0;

		class ComPort
		{
			public int		nNbr = 0;
			public string	strName = "";
		}
 

		private System.ComponentModel.Container components;

		CYNETIX.TclComDeviceSerialPc m_ComDevice = new CYNETIX.TclComDeviceSerialPc(); 
		CYNETIX.TclComChannelSerial  m_cc        = new CYNETIX.TclComChannelSerial(); 
 
		/// <summary>
		/// This list is the combo box data source; each item shows the device caption and carries
		/// the COM number as its value.
		/// </summary>
		List<SelectionItem>	m_listComPort = new List<SelectionItem>();
 
		/// <summary>
		/// This is the send period while connected; before the first reply, step 6 waits ten times
		/// as long, which is 500 ms.
		/// </summary>
		UInt32				m_nTxTime = 50;                                         // in ms
		CYNETIX.TclTimer      m_timerRxTx = new CYNETIX.TclTimer();
		/// <summary>
		/// This timer is reloaded to 3000 on every reply; if it reaches 0 while connected, RunRxTx
		/// drops the connection.
		/// </summary>
		CYNETIX.TclTimer      m_timerRxTxTimeout = new CYNETIX.TclTimer();
		/// <summary>
		/// Once ClearErrWarStpInf loads this timer, the motor controller status bit is not
		/// evaluated until the timer has run down.
		/// </summary>
		CYNETIX.TclTimer		m_timerInhibitCheckStatus = new CYNETIX.TclTimer();

		/// <summary>
		/// A single CAN object is reused for every send and receive.
		/// </summary>
		CYNETIX.TclCanObject	m_cob = new CYNETIX.TclCanObject();
		S1277.S1277C2S		m_C2S = new S1277.S1277C2S();
		S1277.S1277S2C		m_S2C = new S1277.S1277S2C();

		private S1274.Source.Modules.Diagnosis.UserControls.IoSu m_IoSu;
		private GroupBox m_gbComm;
		private Button m_btnRunRxTx;
		private Label m_lblStatus;
		private ComboBox m_cbComPort;

		#endregion

		public DiagSu()
		{
			InitializeComponent();
			App.Modules.Add(this);
		}

        public void ShowHide(Form frmOwner)
        {
            Owner = frmOwner;

            if (Visible == false)
            {
                Show();         // non-modal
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

		public string GetName()
		{
			return "DiagSu";
		}

		public void ApplySettings(CYNETIX.TclFileHandle file)
		{
			if (file == null)
			{
				return;
			}

			// If the key is absent, the port number falls back to 1.
			App.FileIo.Read(file, GetName() + ".ComPort", ref m_nComPort, 1);
		}
        
		public void SaveSettings(CYNETIX.TclFileHandle file)
		{ 
			App.FileIo.Write(file, GetName() + ".ComPort", m_nComPort);
		}
        
		/// <summary>
		/// Hardware-access errors logged by this module's serial device are marked as handled. Run
		/// passes null, so from there only the status check below applies.
		/// </summary>
		public void GetErrWarStpInf(CYNETIX.TclLogItem LogItem)
		{
            // R619
			if (LogItem != null && LogItem.Object == m_ComDevice &&
                LogItem.Category == CYNETIX.TclLogItem.ECategory.LibVar &&
                (LogItem.Value & CYNETIX.TclError.HwAccess) != 0)
			{
				LogItem.Handled = true;
			}

			// The motor controller error flag is raised only when the status bit is set and the
			// inhibit timer has run down.
			if (m_timerInhibitCheckStatus.Time == 0 && ( (m_S2C.nStatus & S1277S2C.StatErrMc) != 0))
            {
                App.Data.C2H.vbErrSuMotorController.Value = true;
            }
		}
        
		public void ClearErrWarStpInf()
		{
			// Clearing happens only while connected, and the inhibit timer keeps the previous
			// status from raising the error again right away.
			if (m_bConnected)
			{
                App.Data.C2H.vbErrSuMotorController.Value = false;
				m_timerInhibitCheckStatus.Time = 1000;
            }
		}

		#region private methods ------------------------------------------

		void GetComPorts()
		{
			if (m_bComPortsOk)
			{
				return;
			}

			// Button and combo states are updated before enumeration, while m_bComPortsOk is still
			// false.
			AdjustItems();

			try
			{
				ManagementObjectSearcher mos = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPEntity");
				List<ManagementObject> moList = new List<ManagementObject>();
				foreach (ManagementObject mo in mos.Get())
				{
					if (mo["Caption"] == null) continue;
					TclLog.AddMessage(mo["Caption"].ToString() + "\n");
					// Each caption is logged, and only devices whose caption contains "(COM" are
					// kept.
					if (mo["Caption"].ToString().ToUpper().Contains("(COM")) moList.Add(mo);
				}

				m_listComPort.Clear();

				// Only COM1 to COM10 are checked, in ascending order, with the first matching
				// device taken for each number. The closing parenthesis in the search text keeps
				// COM1 from matching COM10.
				for (int i = 1; i <= 10; i++)
				{
					string s = "(COM" + i.ToString() + ")";
					foreach (ManagementObject mo in moList)
					{
						if (mo["Caption"].ToString().ToUpper().Contains(s))
						{
							m_listComPort.Add(new SelectionItem(mo["Caption"].ToString(), i));
							break;
						}
					}
				}
			}
			catch
			{
			}

			try
			{
				// Clearing the data source first forces the combo box to rebind to the same list
				// instance.
				m_cbComPort.DataSource = null;
				m_cbComPort.DataSource = m_listComPort;
				m_cbComPort.DisplayMember = "Name";
				m_cbComPort.ValueMember = "Value";
				m_cbComPort.SelectedValue = m_nComPort;
			}
			catch
			{
			}

			// When no port is found, the flag stays false, so the next activation searches again.
			if (m_listComPort.Count > 0)
			{
				m_bComPortsOk = true;
                m_lblStatus.Text = App.Str.NotConnected.Text;
			}
			else
			{
                m_lblStatus.Text = App.Str.NoSerialConnection.Text;
			}
		}

		void AdjustItems()
		{
			// The button stays enabled while connected so it can disconnect, but it is disabled
			// during a connection attempt.
			m_btnRunRxTx.Enabled = (m_cbComPort.SelectedItem != null) && (!m_bConnecting) && m_bComPortsOk;

			m_IoSu.Enabled = m_bConnected;

			m_cbComPort.Enabled = (!m_bConnected) && !m_bConnecting && m_bComPortsOk;

			if (m_bConnecting || m_bConnected)
			{
                m_btnRunRxTx.Text = App.Str.Disconnect.Text;
			}
			else
			{
                m_btnRunRxTx.Text = App.Str.Connect.Text;
			}
		}

		void UpdateControls()
		{
			m_IoSu.UpdateControls();
		}

		void UpdateIo()
		{
			// The clear bit follows the H2CX flag on every cycle.
			if (App.Data.H2CX.vbCtrlClearErrWarStpInf.Value)
			{
				m_C2S.nControl |= S1277C2S.CtrlClearErrWar;
			}
			else
			{
				m_C2S.nControl &= unchecked((ushort)~S1277C2S.CtrlClearErrWar);
			}

			// Coolstream
			m_C2S.nControl &= unchecked((ushort)~S1277C2S.CtrlFastDecay);

			// Inputs
			App.Data.CIO.vbDiSuCoolantLevel1.Value = (m_S2C.nDi & S1277S2C.DiCoolantLevel1) == 0 ? false : true;
			App.Data.CIO.vbDiSuCoolantLevel2.Value = (m_S2C.nDi & S1277S2C.DiCoolantLevel2) == 0 ? false : true;
			App.Data.CIO.vbDiSuRefluxOk.Value = (m_S2C.nDi & S1277S2C.DiRefluxOk) == 0 ? false : true;
			App.Data.CIO.vbDiSuLeakExt.Value = (m_S2C.nDi & S1277S2C.DiLeakExt) == 0 ? false : true;
			App.Data.CIO.vbDiSuLeakInt.Value = (m_S2C.nDi & S1277S2C.DiLeakInt) == 0 ? false : true;
			App.Data.CIO.vbDiSuAbsLimit.Value = (m_S2C.nDi & S1277S2C.DiAbsLimit) == 0 ? false : true;
			App.Data.CIO.vbDiSuRes.Value = (m_S2C.nDi & S1277S2C.DiRes) == 0 ? false : true;

			// The external leak input is inverted because a zero bit means alarm. Step 0 presets
			// DiLeakExt in nDi, so after a disconnect this input reads false.
			App.Data.CIO.vbDiSuLeakExt.Value = !App.Data.CIO.vbDiSuLeakExt.Value;       // 0 = Alarm

			#region Coolstream menu bar indicator

			// Each of the four combinations of the two level inputs sets exactly one coolant
			// level; for example level 1 true with level 2 false gives Minimum.
			if (App.Data.CIO.vbDiSuCoolantLevel1.Value == false && App.Data.CIO.vbDiSuCoolantLevel2.Value == false)
				App.Data.C2H.vnSuCoolantLevel.Value = CoolantLevel.Error; // error

			if (App.Data.CIO.vbDiSuCoolantLevel1.Value == true && App.Data.CIO.vbDiSuCoolantLevel2.Value == false)
				App.Data.C2H.vnSuCoolantLevel.Value = CoolantLevel.Minimum; // warning

			if (App.Data.CIO.vbDiSuCoolantLevel1.Value == true && App.Data.CIO.vbDiSuCoolantLevel2.Value == true)
				App.Data.C2H.vnSuCoolantLevel.Value = CoolantLevel.Warning; // warning

			if (App.Data.CIO.vbDiSuCoolantLevel1.Value == false && App.Data.CIO.vbDiSuCoolantLevel2.Value == true)
				App.Data.C2H.vnSuCoolantLevel.Value = CoolantLevel.Ok; // ok

			#endregion

			// Outputs
			m_C2S.nDo = 0;
			// The output byte is rebuilt from zero each cycle, so any output whose flag is false
			// is switched off.
			if (App.Data.H2CT.vbDoSuAbs.Value) m_C2S.nDo |= S1277C2S.DoAbs;
			if (App.Data.H2CT.vbDoSuRes.Value) m_C2S.nDo |= S1277C2S.DoRes;

			// Set values for nMotorV (=0 stop, >0 cw, <0 ccw); nMotorI = desired speed in RPM??
			m_C2S.nMotorI = 2000;
			// The pump value is divided by 10000 with truncation toward zero, keeping its sign;
			// for example 125000 gives 12 and -125000 gives -12.
			m_C2S.nMotorV = (short)(App.Data.H2CT.vnAoSuPump.Value / 10000);
		}

		#region Communication

		void RunRxTx()
		{
			// The reply timeout is checked before the step runs; returning to step 0 makes that
			// step close the device once m_timerRxTx has reached 0.
			if (m_bConnected && m_timerRxTxTimeout.Time == 0)
			{
				m_nRunStepRxTx = 0;
				m_bRunRxTx = false;
				m_bConnected = false;
                m_lblStatus.Text = App.Str.ConnectionTimeout.Text;
			}

			switch (m_nRunStepRxTx)
			{
				case 0:
				{
					// disconect
					if (m_timerRxTx.Time == 0)
					{
						// Step 0 closes the port, clears all connection flags and resets the
						// received inputs to their idle values.
						m_ComDevice.Close();
						m_bRunRxTx = false;
						m_bConnecting = false;
						m_bConnected = false;
                        m_S2C.nDi = S1277S2C.DiLeakExt;
						m_S2C.nAiLeakInt = 0;
						m_nRunStepRxTx++;
					}
				}
				break;

				case 1:
				{
					// Step 1 waits until the button sets m_bRunRxTx, then clears errors and starts
					// a 500 delay before the port is opened.
					if (m_bRunRxTx)
					{
						App.ErrWarStpInf.ClearErrWarStpInf();
						m_bConnecting = true;
                        m_lblStatus.Text = App.Str.Connecting.Text;
						m_timerRxTx.Time = 500;
						m_nRunStepRxTx++;
					}
				}
				break;

				case 2:
				{
					// delay
					if (m_timerRxTx.Time == 0)
					{
						// A selected value outside 1 to 10 leaves ePort at its default.
						m_nComPort = (int)m_cbComPort.SelectedValue;
						CYNETIX.TclComDeviceSerialPc.EPort ePort = default(CYNETIX.TclComDeviceSerialPc.EPort);
						switch (m_nComPort)
						{
							case	1 : ePort = CYNETIX.TclComDeviceSerialPc.EPort.Com1; break;
							case	2 : ePort = CYNETIX.TclComDeviceSerialPc.EPort.Com2; break;
							case	3 : ePort = CYNETIX.TclComDeviceSerialPc.EPort.Com3; break;
							case	4 : ePort = CYNETIX.TclComDeviceSerialPc.EPort.Com4; break;
							case	5 : ePort = CYNETIX.TclComDeviceSerialPc.EPort.Com5; break;
							case	6 : ePort = CYNETIX.TclComDeviceSerialPc.EPort.Com6; break;
							case	7 : ePort = CYNETIX.TclComDeviceSerialPc.EPort.Com7; break;
							case	8 : ePort = CYNETIX.TclComDeviceSerialPc.EPort.Com8; break;
							case	9 : ePort = CYNETIX.TclComDeviceSerialPc.EPort.Com9; break;
							case   10 : ePort = CYNETIX.TclComDeviceSerialPc.EPort.Com10; break;
						}

						// If the port fails to open, the machine returns to step 0 and shows an
						// invalid connection message.
						if (m_ComDevice.Open(ePort, false))
						{
							m_cc.ComDevice = m_ComDevice;
                            m_cc.Baudrate = CYNETIX.TclComChannelSerial.EBaudrate.B38400;
                            m_cc.Parity = CYNETIX.TclComChannelSerial.EParity.None;
                            m_cc.Databits = CYNETIX.TclComChannelSerial.EDatabits.B8;
                            m_cc.Stopbits = CYNETIX.TclComChannelSerial.EStopbits.One;
                            m_timerRxTx.Time = 100;
							m_nRunStepRxTx++;
                        }
						else
						{
							m_nRunStepRxTx = 0;
                            m_lblStatus.Text = App.Str.InvalidConnection.Text;
						}
					}
				}
				break;

				case 3:
				{
					// Reset command
					if (m_timerRxTx.Time == 0)
                        {
                            // Steps 3 to 5 send the same frame three times, 100 apart, with the
                            // clear bit off, then on, then off.
                            m_cob.Id = (UInt32)S1277Id.SC;
                            m_cob.Rtr = false;
                            m_cob.DataLen = S1277.S1277C2S.nDataLen;
                            m_C2S.nControl &= unchecked((ushort)~S1277.S1277C2S.CtrlClearErrWar);
                            m_C2S.ToByteArray(m_cob.Data);
                            m_cc.Tx(m_cob);
                            m_timerRxTx.Time = 100;
							m_nRunStepRxTx++;
                        }
				}
				break;

				case 4:
				{
					// Reset command
					if (m_timerRxTx.Time == 0)
						{
                            m_C2S.nControl |= S1277.S1277C2S.CtrlClearErrWar;
                            m_C2S.ToByteArray(m_cob.Data);
                            m_cc.Tx(m_cob);
                            m_timerRxTx.Time = 100;
							m_nRunStepRxTx++;
                        }
				}
				break;

				case 5:
				{
					// Reset command
					if (m_timerRxTx.Time == 0)
                        {
                            m_C2S.nControl &= unchecked((ushort)~S1277.S1277C2S.CtrlClearErrWar);
                            m_C2S.ToByteArray(m_cob.Data);
                            m_cc.Tx(m_cob);
                            m_timerRxTx.Time = 100;
							m_nRunStepRxTx++;
                        }
                    }
				break;

                case 6:
				{
					// Send request
					if (m_timerRxTx.Time == 0)
					{
                        m_cob.Id = (UInt32)S1277Id.SC;
                        m_cob.Rtr = false;
                        m_cob.DataLen = S1277.S1277C2S.nDataLen;
						m_C2S.ToByteArray(m_cob.Data);
                        m_cc.Tx(m_cob);
						if (!m_bConnected)
						{
							// The wait for the first reply is ten times the normal period; once
							// connected, the wait is just the period.
							m_timerRxTx.Time = m_nTxTime * 10;
						}
						else
						{
							m_timerRxTx.Time = m_nTxTime;
						}
						m_nRunStepRxTx++;
					}
				}
				break;

				case 7:
				{
					// Any received frame counts as a reply and keeps the connection alive, but
					// only a frame with the SC id is decoded; the step then goes back to 6 to send
					// again.
					if (m_cc.Rx(m_cob))
					{
                        if (m_cob.Id == S1277Id.SC)
                        {
							m_S2C.FromByteArray(m_cob.Data);
                        }

						m_bConnecting = false;
						m_bConnected = true;
                        m_lblStatus.Text = App.Str.Ok.Text;
						m_timerRxTxTimeout.Time = 3000;
						m_timerRxTx.Time = m_nTxTime;
						m_nRunStepRxTx--;
					}
					else if (m_timerRxTx.Time == 0)
					{
						// If no reply arrives before the first connection, the attempt is
						// abandoned; once connected, the frame is just resent, and the 3000
						// timeout ends the connection if replies stay missing.
						if (!m_bConnected)
						{
                            m_lblStatus.Text = App.Str.NotConnected.Text;
							m_nRunStepRxTx = 0;
						}
						else
						{
							m_nRunStepRxTx--;
						}
					}

					// Toggling the button off at any time in this step returns to step 0, which
					// closes the port.
					if (!m_bRunRxTx)
					{
                        m_lblStatus.Text = App.Str.NotConnected.Text;
						m_nRunStepRxTx = 0;
					}
				}
				break;
			}
		}

		#endregion
		#endregion

		#region public methods -------------------------------------------
        /// <summary>
        /// is being called by the application object during the idle process.
        /// Runs cyclically, if this form is shown.
        /// </summary>
		public void Run()
		{
			if (!Visible)
			{
				return;
			}

			// While the HMI reports its communication as OK, the window closes itself; OnClosing
			// accepts a null argument for this call.
			if (App.Data.HMI.vbStatCommOk.Value)
			{
				OnClosing(null);
				return;
			}

			AdjustItems();
			UpdateIo();
			m_IoSu.Run();
			RunRxTx();
            GetErrWarStpInf(null);
		}

		#endregion
		#region eventhandler ---------------------------------------------

        private void DiagSu_Activated(object sender, System.EventArgs e)
		{
			// This flag is true while this window drives the outputs, and OnClosing sets it back
			// to false.
			App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value = true;
			GetComPorts();
			UpdateControls();
		}

        /// <summary>
        /// Is called when form is being closed
        /// </summary>
        /// <param name="e"></param>
		protected override void OnClosing(CancelEventArgs e)
		{
			App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value = false;
			m_ComDevice.Close();
			m_bConnecting = false;
			m_bConnected = false;
			m_bRunRxTx = false;
			m_nRunStepRxTx = 0;
            m_lblStatus.Text = App.Str.NotConnected.Text;
            if (e != null)
                e.Cancel = true;
            App.theApp.BringToFront();
            Hide();
		}

		private void m_btnRunRxTx_Click(object sender, System.EventArgs e)
		{
			// Each click only flips the request, and RunRxTx acts on it on the next cycle.
			m_bRunRxTx = !m_bRunRxTx;
		}

        #endregion

        #region Windows Form Designer

        private void InitializeComponent()
		{
            this.m_gbComm = new System.Windows.Forms.GroupBox();
            this.m_cbComPort = new System.Windows.Forms.ComboBox();
            this.m_lblStatus = new System.Windows.Forms.Label();
            this.m_btnRunRxTx = new System.Windows.Forms.Button();
            this.m_IoSu = new S1274.Source.Modules.Diagnosis.UserControls.IoSu();
            this.m_gbComm.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gbComm
            // 
            this.m_gbComm.Controls.Add(this.m_cbComPort);
            this.m_gbComm.Controls.Add(this.m_lblStatus);
            this.m_gbComm.Controls.Add(this.m_btnRunRxTx);
            this.m_gbComm.Location = new System.Drawing.Point(8, 8);
            this.m_gbComm.Name = "m_gbComm";
            this.m_gbComm.Size = new System.Drawing.Size(536, 88);
            this.m_gbComm.TabIndex = 1;
            this.m_gbComm.TabStop = false;
            this.m_gbComm.Text = "Kommunikation";
            // 
            // m_cbComPort
            // 
            this.m_cbComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbComPort.FormattingEnabled = true;
            this.m_cbComPort.Location = new System.Drawing.Point(8, 32);
            this.m_cbComPort.Name = "m_cbComPort";
            this.m_cbComPort.Size = new System.Drawing.Size(392, 21);
            this.m_cbComPort.TabIndex = 3;
            this.m_cbComPort.Tag = "NoTranslate";
            // 
            // m_lblStatus
            // 
            this.m_lblStatus.ForeColor = System.Drawing.Color.DodgerBlue;
            this.m_lblStatus.Location = new System.Drawing.Point(8, 60);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new System.Drawing.Size(516, 20);
            this.m_lblStatus.TabIndex = 1;
            this.m_lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_btnRunRxTx
            // 
            this.m_btnRunRxTx.Location = new System.Drawing.Point(408, 31);
            this.m_btnRunRxTx.Name = "m_btnRunRxTx";
            this.m_btnRunRxTx.Size = new System.Drawing.Size(115, 23);
            this.m_btnRunRxTx.TabIndex = 0;
            this.m_btnRunRxTx.Text = "Verbinden";
            this.m_btnRunRxTx.UseVisualStyleBackColor = true;
            this.m_btnRunRxTx.Click += new System.EventHandler(this.m_btnRunRxTx_Click);
            // 
            // m_IoSu
            // 
            this.m_IoSu.Location = new System.Drawing.Point(0, 96);
            this.m_IoSu.Name = "m_IoSu";
            this.m_IoSu.Size = new System.Drawing.Size(554, 480);
            this.m_IoSu.TabIndex = 0;
            // 
            // DiagSu
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(553, 575);
            this.Controls.Add(this.m_gbComm);
            this.Controls.Add(this.m_IoSu);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagSu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Coolstream an RS232";
            this.Activated += new System.EventHandler(this.DiagSu_Activated);
            this.m_gbComm.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		/// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
            {
                components.Dispose();
            }
			base.Dispose(disposing);
		}

        #endregion
    }
}
