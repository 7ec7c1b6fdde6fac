/*
 * Drives the connection and start-up of a measuring machine as a step machine, where each Run call
 * carries out at most one case of m_nStepRun. The steps run in order: tear down the previous
 * session, search the network, pick a machine address, connect at low and then high level,
 * handshake, update the machine app, start it, fetch files, initialise data transfer, push
 * configuration and set the clock. Network events fill a panel of found machines, so the user can
 * choose when more than one answers. After each step, Run turns the shared error state into HMI
 * flags. Reset and NetworkUpdate rewind to step 0, and Abort stops all further steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CYNETIX;
using MRG.Controls.UI;

namespace S1274
{
	/// <summary>
	/// Registers itself in App.Modules and subscribes to network events in its constructor, so the
	/// machine list follows the network search without polling.
	/// </summary>
	public class ModeInit : UserControl, IModule
	{
		private enum EUpdateFileStatus
		{
			Idle,
			Busy,
			Error,
			Ready,
		}

		/// <summary>
		/// Becomes true at step 17, once the data transfer objects are declared, and is cleared
		/// again at step 0.
		/// </summary>
		public bool RunDataTransfer
		{
			get { return m_bRunDataTransfer; }
		}

		/// <summary>
		/// True only for a Run call that lands in the default case, because Run clears it before
		/// the switch on every call that is not aborted.
		/// </summary>
		public bool InitDone
		{
			get { return m_bInitDone; }
		}

		public bool AppRunning
		{
			set { m_bAppRunning = value; }
			get { return m_bAppRunning; }
		}

		/// <summary>
		/// Steps 0 to 24 run in sequence, except that step 11 may jump by four. The values 100 and
		/// 255 are error exits that fall into the default case together with 25.
		/// </summary>
		private int m_nStepRun;
		private bool m_bRunDataTransfer;
		/// <summary>
		/// Shared by step 6 (more than 3 failed connects) and step 8 (more than 10 failed
		/// handshakes). It is reset at step 0 and after a successful connect.
		/// </summary>
		private int m_nConnectionRetries;
		/// <summary>
		/// While set, the sequence stays at its current step, because steps 6 and 8 no longer
		/// advance. Only step 0 clears it.
		/// </summary>
		private bool m_bConnectionError;
		/// <summary>
		/// Decides which error flag Run raises on a connection error: busy if the low-level check
		/// passed, connection error if it did not.
		/// </summary>
		private bool m_bLowLevelConnectionOk;
		private bool m_bAppRunning;
		private bool m_bAborted;
		private bool m_bInitDone;
		/// <summary>
		/// A single job object is reused for every device-services command. Address and ComChannel
		/// are set once at step 6 and carry over to the later commands.
		/// </summary>
		private TclDeviceServicesClientJob m_DscJob = new TclDeviceServicesClientJob();
		/// <summary>
		/// Steps load Time and then poll until it reads 0 before they continue.
		/// </summary>
		private TclTimer m_timerRun = new TclTimer();
		private MachineUpdate m_MachineUpdate = new MachineUpdate();
		private Machine m_Machine;
		private bool m_bUsb = true;
		private int m_nTest;

		private IContainer components;
		private Label m_lblInit;
		private Label m_lblStepRun;
		private Label m_lblStepUpdate;
		private Label m_lblStepFiles;
		private Panel m_pnlMachines;
		private MachineListHeader m_MachineListHeader;
		private TclControlBool m_btnNetworkUpdate;
		private LoadingCircle m_circleInit;
		private Label m_lblStepNetwork;

		public ModeInit()
		{
			InitializeComponent();

			App.Network.NetworkReset += OnNetworkReset;
			App.Network.NetworkMachineFound += OnNetworkMachineFound;
			App.Network.NetworkMachineLost += OnNetworkMachineLost;
			// The update logic writes its status into the same label that the steps use, so either
			// one can overwrite the other's text.
			m_MachineUpdate.LabelStatus = m_lblInit;
			App.Modules.Add(this);
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = null;
			ucWindow = this;
		}

		public string GetName()
		{
			return "ModeInit";
		}

		public void ApplySettings(TclFileHandle file)
		{
			if (file == null)
				return;

			m_MachineListHeader.ApplySettings(file);
		}

		public void SaveSettings(TclFileHandle file)
		{
			m_MachineListHeader.SaveSettings(file);
		}

		/// <summary>
		/// The spinner shows only when there is no connection, software-update or configuration
		/// error, an address is selected and no update prompt is pending. The text checks run in
		/// order, so when several flags are set the busy text wins over the configuration text,
		/// which wins over the connection text.
		/// </summary>
		private void AdjustItems()
		{
			// Spinning wheel
			m_circleInit.Visible = !m_bConnectionError && !App.Data.HMI.vbErrSwUpdate.Value && !App.Data.HMI.vbErrCfgPar.Value && App.RxTx.AddrMsc != 0 && !m_MachineUpdate.WaitAskUpdate;

			// Init text
			if (App.Data.HMI.vbErrConnection.Value && m_lblInit.Text != App.Data.HMI.vbErrConnection.Text)
				m_lblInit.Text = App.Data.HMI.vbErrConnection.Text;
			if (App.Data.HMI.vbErrCfgPar.Value && m_lblInit.Text != App.Data.HMI.vbErrCfgPar.Text)
				m_lblInit.Text = App.Data.HMI.vbErrCfgPar.Text;
			if (App.Data.HMI.vbErrConnectionBusy.Value && m_lblInit.Text != App.Data.HMI.vbErrConnectionBusy.Text)
				m_lblInit.Text = App.Data.HMI.vbErrConnectionBusy.Text;
			m_lblInit.Visible = !m_MachineUpdate.WaitAskUpdate;

			// The step debug labels are shown only at Service user level or above.
			m_lblStepRun.Visible = App.UserLevel >= TclUser.EUserlevel.Service;
			m_lblStepNetwork.Visible = App.UserLevel >= TclUser.EUserlevel.Service;
			m_lblStepUpdate.Visible = App.UserLevel >= TclUser.EUserlevel.Service;
			m_lblStepFiles.Visible = App.UserLevel >= TclUser.EUserlevel.Service;
		}

		public void UpdateControls()
		{
		}

		private void UpdateIndicators()
		{
		}

		/// <summary>
		/// Does nothing while at step 1, which waits for the diagnostics window to close. Otherwise
		/// it rewinds to step 0 and clears every boolean HMI value in the Status, Error, Warning or
		/// Information category.
		/// </summary>
		public void Reset()
		{
			if (m_nStepRun == 1)
				return;

			m_nStepRun = 0;
			foreach (TclValueBase value in App.Data.HMI)
			{
				if (value is TclValue<bool>)
				{
					if (value.Category == TclValueBase.ECategory.Status || value.Category == TclValueBase.ECategory.Error || value.Category == TclValueBase.ECategory.Warning || value.Category == TclValueBase.ECategory.Information)
						((TclValue<bool>)value).Value = false;
				}
			}
		}

		/// <summary>
		/// Called from the update button. It restarts the network search from step 0, which also
		/// tears down any existing connection.
		/// </summary>
		public void NetworkUpdate()
		{
			App.Network.Reset();
			m_nStepRun = 0;
		}

		public TclFileInfo GetFileInfoMachineApp(TclPlatform.EId eId)
		{
			return m_MachineUpdate.GetFileInfoMachineApp(eId);
		}

		/// <summary>
		/// Once set, m_bAborted makes every later Run return right after UpdateIndicators. Nothing
		/// shown here clears it.
		/// </summary>
		public void Abort()
		{
			m_bAborted = true;
			App.Network.Stop();
		}

		/// <summary>
		/// Meant to be called repeatedly. It refreshes the debug labels, carries out one step, then
		/// derives vbInfInit, vbStatInitOk and the connection error flags from the result.
		/// </summary>
		public void Run()
		{
			UpdateIndicators();

			if (m_bAborted)
				return;

			AdjustItems();

			m_lblStepRun.Text = "StepRun = " + m_nStepRun.ToString();
			m_lblStepNetwork.Text = "StepNetwork = " + App.Network.GetRunStep();
			m_lblStepUpdate.Text = "StepUpdate = " + m_MachineUpdate.GetRunStep();
			m_lblStepFiles.Text = "StepFiles = " + App.Data.RunStepFilesFromMachine;

			m_bInitDone = false;

			switch (m_nStepRun)
			{
				case 0:
					// Reset the module
					m_bRunDataTransfer = false;
					m_nConnectionRetries = 0;
					m_bConnectionError = false;

					// The teardown repeats on every call while a machine reset is active. The step
					// only moves to 1 once the network is not waiting for a reset and no machine
					// reset is active.
					if (!App.Network.IsWaitingForResetDone())
					{
						App.theApp.CloseModules(true);
						App.Data.HMI.vbStatInitOk.Value = false;
						App.RxTx.Disconnect();
						App.Data.AssignAutoLocation();
						App.DataTransfer.Reset(true);
						App.Dsc.Abort();
						App.Network.Stop();
						App.RxTx.AddrMsc = 0;
						App.AgLive.Reset();

						m_MachineListHeader.Visible = false;
						m_pnlMachines.Visible = false;
						m_btnNetworkUpdate.Visible = false;
						m_circleInit.Active = true;
						m_circleInit.InnerCircleRadius = 40;
						m_circleInit.OuterCircleRadius = 50;
						m_circleInit.SpokeThickness = 5;
						m_circleInit.NumberSpoke = 30;
						m_circleInit.Color = Oem.ColorOn;

						if (App.Network.MachineResetActive)
							m_lblInit.Text = App.Str.MachineReset.Text;
						else
							m_nStepRun++;
					}
					break;

				// Waits with an empty label while the diagnostics window is visible, and starts
				// the search only after it closes.
				case 1:
					// Start the search of client machine
					if (App.theApp.DiagSu.Visible)
						m_lblInit.Text = "";
					else
					{
						m_lblInit.Text = App.Str.InitSearchMachines.Text;
						App.Network.Start();
						m_nStepRun++;
					}
					break;

				case 2:
					// Wait search done
					if (App.Network.IsSearchDone() || App.RxTx.AddrMsc != 0)
					{
						// Example: one machine at address 5 gives AddrMin = AddrMax = 5, so
						// AddrMsc becomes 5 and the step advances. Machines at 3 and 7 give no
						// automatic choice, and the step waits until AddrMsc becomes nonzero.
						if (App.Network.GetMachineCnt() == 0)
							m_lblInit.Text = App.Str.InitNoMscAvailable.Text;
						else
						{
							if (App.Network.AddrMin == App.Network.AddrMax)
								App.RxTx.AddrMsc = (byte)App.Network.AddrMin;
							else
							{
								// Search is over, but more than one machine found
								if (App.Network.IsSearchDone())
									m_lblInit.Text = App.Str.InitSelect.Text;
							}
						}
					}
					// The list and the update button appear only when the address range spans more
					// than one value.
					if (App.Network.AddrMin != App.Network.AddrMax)
					{
						m_MachineListHeader.Visible = App.Network.GetMachineCnt() > 0;
						m_pnlMachines.Visible = App.Network.GetMachineCnt() > 0;
						m_btnNetworkUpdate.Visible = true;
					}
					if (App.RxTx.AddrMsc != 0)
						m_nStepRun++;
					break;

				case 3:
					// Waits for the network to go idle before stopping it. It then takes the
					// Machine for the chosen address, which steps 4 to 16 use.
					if (App.Network.Idle)
					{
						App.Network.Stop();

						m_Machine = App.Network.Machines[App.RxTx.AddrMsc];
						m_MachineListHeader.Visible = false;
						m_pnlMachines.Visible = false;
						m_btnNetworkUpdate.Visible = false;

						m_lblInit.Text = App.Str.InitConnect.Text;
						m_nStepRun++;
					}
					break;

				case 4:
					// Try to connect low level
					m_bUsb = m_Machine.ConnectUsb;
					m_nStepRun++;
					break;

				case 5:
					// Check connection with low level connection
					m_bLowLevelConnectionOk = App.RxTx.CheckLowLevelConnection(App.RxTx.AddrMsc, m_bUsb, m_Machine.WlanConnected ? m_Machine.WlanIpAddr.ToString() : m_Machine.IpAddr.ToString());
					if (!m_bLowLevelConnectionOk)
						m_bConnectionError = true;
					m_nStepRun++;
					break;

				case 6:
					// Check connection with high level connection
					if (!m_bConnectionError)
					{
						App.Data.MachineAddress = App.RxTx.AddrMsc;
						if (App.RxTx.Connect(m_bUsb, m_Machine.WlanConnected, m_Machine.WlanConnected ? m_Machine.WlanIpAddr.ToString() : m_Machine.IpAddr.ToString()))
						{
							m_DscJob.Address = App.RxTx.AddrMsc;
							m_DscJob.ComChannel = App.RxTx.ComChannel;
							m_nConnectionRetries = 0;
							m_timerRun.Time = 500;
							m_nStepRun++;
						}
						else
						{
							// The counter rises 1, 2, 3, 4, so the fourth failed connect sets the
							// error and step 6 then stays idle.
							if (++m_nConnectionRetries > 3)
								m_bConnectionError = true;
							else
								m_timerRun.Time = 500;
						}
					}
					break;

				case 7:
					// Start Dsc
					if (m_timerRun.Time == 0)
					{
						m_DscJob.Command = TclDeviceServicesClientJob.ECommand.HandshakeMachine;
						App.Dsc.Execute(m_DscJob);
						m_DscJob.Error = TclDeviceServicesClientJob.EError.Ok;
						m_nStepRun++;
					}
					break;

				case 8:
					// Read the machine appfile is running
					if (!m_DscJob.IsBusy())
					{
						m_bAppRunning = m_DscJob.AppRunning;

						// The Executed bit marks a failed handshake. The step goes back to 7 with
						// a 250 timer, and the eleventh failure sets the connection error.
						if ((m_DscJob.Error & TclDeviceServicesClientJob.EError.Executed) != 0)
						{
							if (++m_nConnectionRetries > 10)
								m_bConnectionError = true;
							// Repeat
							else
							{
								m_nStepRun--;
								m_timerRun.Time = 250;
							}
						}
						else
						{
							// Any server id other than the two checked is treated as Sydedor.
							if (App.Dsc.GetServerId(m_DscJob.Address) == TclPlatform.EId.Berta1007)
								App.PlatformMachine = TclPlatform.EId.Berta1007;
							else if (App.Dsc.GetServerId(m_DscJob.Address) == TclPlatform.EId.Berta1008)
								App.PlatformMachine = TclPlatform.EId.Berta1008;
							else
								App.PlatformMachine = TclPlatform.EId.Sydedor;
							// The platform must be fixed before step 10 reads the machine app info
							// for App.PlatformMachine.
							App.Config.UpdatePlatform();
							m_nStepRun++;
						}
					}
					break;

				case 9:
					// Update the app of the machine
					m_MachineUpdate.Run(true);
					m_nStepRun++;
					break;

				case 10:
					// Wait update finished
					if (!m_MachineUpdate.Run(false))
					{
						// A software-update error jumps to 255. The default case then ends init
						// with vbStatInitOk left false.
						if (App.Data.HMI.vbErrSwUpdate.Value)
							m_nStepRun = 255;
						else
						{
							TclFileInfo fi = m_MachineUpdate.GetFileInfoMachineApp(App.PlatformMachine);

							// Copies the date and the file timestamp of the machine app file into
							// the Machine, then refreshes its row.
							m_Machine.AppDateTime.CopyFrom(fi.DateTime);
							m_Machine.AppTimeStamp = TclTools.GetFileTimeStamp(fi.GetName());
							m_Machine.UpdateIndicators();
							m_lblInit.Text = App.Str.InitRun.Text;
							m_nStepRun++;
						}
					}
					break;

				case 11:
					// Start Meas.Exe
					if (m_bAppRunning)
						m_nStepRun += 4;
					else
					{
						m_DscJob.Error = TclDeviceServicesClientJob.EError.Ok;
						m_DscJob.Command = TclDeviceServicesClientJob.ECommand.StartApp;
						// The start timeout depends on the configuration flag: 12000 when it is
						// set, 20000 otherwise.
						if (App.Config.EHA0001_EHA0037)
							m_DscJob.AppStartTime = 12000;
						else
							m_DscJob.AppStartTime = 20000;
						App.Dsc.Execute(m_DscJob);
						m_nStepRun++;
					}
					break;

				case 12:
					// Read notification that meas.exe is running
					if (!m_DscJob.IsBusy())
					{
						// A failed start ends the sequence at 255 with a connection error.
						if ((m_DscJob.Error & TclDeviceServicesClientJob.EError.Executed) != 0)
						{
							// Finish connection
							m_bConnectionError = true;
							m_nStepRun = 255;
						}
						else
						{
							m_Machine.AppRunning = true;
							// Step 13 waits on this 2000 timer before it sends the ping request.
							m_timerRun.Time = 2000;
							m_nStepRun++;
						}
					}
					break;

				case 13:
					// Request ping
					if (m_timerRun.Time == 0)
					{
						m_DscJob.Address = App.RxTx.AddrMsc;
						m_DscJob.Command = TclDeviceServicesClientJob.ECommand.GetSettings;
						m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.IsPingSupported;
						m_DscJob.SettingData = 1;
						App.Dsc.Execute(m_DscJob);
						m_nStepRun++;
					}
					break;

				case 14:
					// Wait Dsc done
					if (!m_DscJob.IsBusy())
					{
						m_DscJob.Command = TclDeviceServicesClientJob.ECommand.GetSettings;
						m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.GetFilesFromMachineRequest;
						App.Dsc.Execute(m_DscJob);
						m_nStepRun++;
					}
					break;

				case 15:
					// Get files from machine
					App.Data.FilesFromMachine(true, false);
					m_nStepRun++;
					break;

				case 16:
					// Wait until files are decoded
					if (!App.Data.FilesFromMachineActive)
					{
						// A configuration parameter error ends the sequence at 100. Otherwise the
						// machine's settings are read and its status flags are set.
						if (App.Data.HMI.vbErrCfgPar.Value)
							m_nStepRun = 100;
						else
						{
							App.Data.GetMachineSettings(m_Machine);
							m_Machine.PingSupport = true;
							m_Machine.AppRunning = true;
							m_Machine.SwUpdateRequired = false;
							m_nStepRun++;
						}
					}
					break;

				case 17:
					// Request init
					if (m_timerRun.Time == 0)
					{
						// The control flag goes false before data transfer starts and true in step
						// 19, after the transfer is valid. Step 20 then waits for the machine's
						// init-done reply.
						App.Data.H2CX.vbCtrlInit.Value = false;
						App.DataTransfer.ResetTimeout();
						App.RxTx.DeclareRxTxObjects();
						m_bRunDataTransfer = true;
						m_nStepRun++;
					}
					break;

				case 18:
					// Wait init final
					if (App.DataTransfer.IsValid())
					{
						App.Data.UpdateAfterDataTransferValid();
						m_nStepRun++;
					}
					break;

				case 19:
					// Start machine serial number transfer
					App.Data.H2CX.vbCtrlInit.Value = true;
					m_nStepRun++;
					break;

				case 20:
					// Wait machine serial number transfer
					if (App.Data.C2H.vbStatInitDone.Value)
					{
						App.Config.Update();
						m_nStepRun++;
					}
					break;

				case 21:
					// Request SetCfgParToMachine
					if (App.Data.CfgParToMachineRequest)
						App.Data.CfgParToMachine(true, true, false);
					m_nStepRun++;
					break;

				case 22:
					// Wait CfgParToMachine done
					if (!App.Data.CfgParToMachineActive)
						m_nStepRun++;
					break;

				case 23:
					// Update RTC
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SetDateTimeToMachine;
					TclDateTime dt = new TclDateTime();
					TclPlatform.GetPlatform().GetRtc().GetDateTime(dt);
					m_DscJob.DateTime.CopyFrom(dt);
					App.Dsc.Execute(m_DscJob);
					m_nStepRun++;
					break;

				case 24:
					// Wait until Dsc is done
					if (!m_DscJob.IsBusy())
						m_nStepRun++;
					break;

				// Reached for steps 25, 100 and 255. All three count as init done, and the checks
				// below decide whether it succeeded.
				default:
					m_bInitDone = true;
					break;
			}

			// Set on every call and then cleared by any of the conditions below. It therefore
			// stays true only while init runs with an address selected and no error.
			App.Data.HMI.vbInfInit.Value = true; // Current process information for the user

			if (m_bInitDone)
			{
				// vbStatInitOk is only ever set true here. Step 0 is where it goes back to false.
				if
				(
					!m_bConnectionError
					&& !App.Data.HMI.vbErrSwUpdate.Value
					&& !App.Data.HMI.vbErrCfgPar.Value
					&& ((TclObject)App.DataTransfer).Error == 0
					&& !App.RxTx.IsDataTransferSlow()
				)
					App.Data.HMI.vbStatInitOk.Value = true;

				App.Data.HMI.vbInfInit.Value = false;
			}

			if (App.RxTx.AddrMsc == 0)
				App.Data.HMI.vbInfInit.Value = false;

			if (App.Data.HMI.vbErrSwUpdate.Value)
				App.Data.HMI.vbInfInit.Value = false;

			if (App.Data.HMI.vbErrCfgPar.Value)
				App.Data.HMI.vbInfInit.Value = false;

			if (((TclObject)App.DataTransfer).Error != 0)
				App.Data.HMI.vbInfInit.Value = false;

			if (m_bConnectionError)
			{
				if (m_bLowLevelConnectionOk)
					App.Data.HMI.vbErrConnectionBusy.Value = true;
				else
					App.Data.HMI.vbErrConnection.Value = true;
				App.Data.HMI.vbInfInit.Value = false;
			}
		}

		/// <summary>
		/// Reading Handle creates the window handle if needed, which BeginInvoke requires. The base
		/// size handling is then deferred to the message loop.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			IntPtr h = this.Handle;
			this.BeginInvoke(new EventHandler(HandleOnSizeChanged), new object[] { this, e });
		}

		private void HandleOnSizeChanged(Object sender, EventArgs e)
		{
			base.OnSizeChanged(e);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		private void m_btnNetworkUpdate_Clicked(object sender, EventArgs e)
		{
			NetworkUpdate();
		}

		/// <summary>
		/// Empties the panel when the network is reset. Machines found afterwards are added back
		/// through OnNetworkMachineFound.
		/// </summary>
		private void OnNetworkReset(object sender)
		{
			m_pnlMachines.Controls.Clear();
		}

		/// <summary>
		/// Layout is suspended while the row is added. With top docking, BringToFront makes the row
		/// dock last, so each new machine is listed below those already shown.
		/// </summary>
		private void OnNetworkMachineFound(object sender, Machine m)
		{
			m_pnlMachines.SuspendLayout();
			m.AssignHeader(m_MachineListHeader);
			m.UpdateIndicators();
			m.Dock = DockStyle.Top;
			m_pnlMachines.Controls.Add(m);
			m.BringToFront();
			m_pnlMachines.ResumeLayout();
		}

		private void OnNetworkMachineLost(object sender, Machine m)
		{
			// Takes the lost machine's row out of the panel.
			m_pnlMachines.Controls.Remove(m);
		}

		protected override void OnResize(EventArgs e)
		{
			// Repaints the whole control so the background gradient is redrawn for the new size.
			base.OnResize(e);
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			// A zero-sized client area makes the gradient brush constructor throw, and the empty
			// catch skips painting in that case.
			try
			{
				Rectangle rec = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
				LinearGradientBrush b = new LinearGradientBrush(rec, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical);
				e.Graphics.FillRectangle(b, rec);
				b.Dispose();
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout. The step labels, machine list, header and update button
		/// start hidden, and Run makes them visible.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ModeInit));
			m_lblInit = new Label();
			m_lblStepRun = new Label();
			m_lblStepUpdate = new Label();
			m_lblStepFiles = new Label();
			m_pnlMachines = new Panel();
			m_circleInit = new LoadingCircle();
			m_btnNetworkUpdate = new TclControlBool();
			m_MachineListHeader = new MachineListHeader();
			m_lblStepNetwork = new Label();
			SuspendLayout();
			//
			// m_lblInit
			//
			m_lblInit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_lblInit.BackColor = Color.Transparent;
			m_lblInit.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			m_lblInit.ForeColor = Color.Black;
			m_lblInit.Location = new Point(25, 60);
			m_lblInit.Name = "m_lblInit";
			m_lblInit.Size = new Size(805, 51);
			m_lblInit.TabIndex = 20;
			m_lblInit.Tag = "NoTranslate";
			m_lblInit.TextAlign = ContentAlignment.BottomCenter;
			//
			// m_lblStepRun
			//
			m_lblStepRun.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			m_lblStepRun.AutoSize = true;
			m_lblStepRun.BackColor = Color.Transparent;
			m_lblStepRun.ForeColor = Color.Black;
			m_lblStepRun.Location = new Point(755, 11);
			m_lblStepRun.Name = "m_lblStepRun";
			m_lblStepRun.Size = new Size(71, 13);
			m_lblStepRun.TabIndex = 22;
			m_lblStepRun.Tag = "NoTranslate";
			m_lblStepRun.Text = "StepRun = 1";
			m_lblStepRun.Visible = false;
			//
			// m_lblStepUpdate
			//
			m_lblStepUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			m_lblStepUpdate.AutoSize = true;
			m_lblStepUpdate.BackColor = Color.Transparent;
			m_lblStepUpdate.ForeColor = Color.Black;
			m_lblStepUpdate.Location = new Point(755, 51);
			m_lblStepUpdate.Name = "m_lblStepUpdate";
			m_lblStepUpdate.Size = new Size(88, 13);
			m_lblStepUpdate.TabIndex = 23;
			m_lblStepUpdate.Tag = "NoTranslate";
			m_lblStepUpdate.Text = "StepUpdate = 1";
			m_lblStepUpdate.Visible = false;
			//
			// m_lblStepFiles
			//
			m_lblStepFiles.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			m_lblStepFiles.AutoSize = true;
			m_lblStepFiles.BackColor = Color.Transparent;
			m_lblStepFiles.ForeColor = Color.Black;
			m_lblStepFiles.Location = new Point(755, 71);
			m_lblStepFiles.Name = "m_lblStepFiles";
			m_lblStepFiles.Size = new Size(73, 13);
			m_lblStepFiles.TabIndex = 24;
			m_lblStepFiles.Tag = "NoTranslate";
			m_lblStepFiles.Text = "StepFiles = 1";
			m_lblStepFiles.Visible = false;
			//
			// m_pnlMachines
			//
			m_pnlMachines.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			m_pnlMachines.AutoScroll = true;
			m_pnlMachines.BackColor = Color.Transparent;
			m_pnlMachines.Location = new Point(25, 152);
			m_pnlMachines.Name = "m_pnlMachines";
			m_pnlMachines.Size = new Size(804, 375);
			m_pnlMachines.TabIndex = 33;
			m_pnlMachines.Visible = false;
			//
			// m_circleInit
			//
			m_circleInit.Active = false;
			m_circleInit.Anchor = AnchorStyles.Top;
			m_circleInit.BackColor = Color.Transparent;
			m_circleInit.Color = Color.Orange;
			m_circleInit.ForeColor = SystemColors.HotTrack;
			m_circleInit.InnerCircleRadius = 5;
			m_circleInit.Location = new Point(25, 125);
			m_circleInit.Name = "m_circleInit";
			m_circleInit.NumberSpoke = 12;
			m_circleInit.OuterCircleRadius = 11;
			m_circleInit.RotationSpeed = 80;
			m_circleInit.Size = new Size(805, 122);
			m_circleInit.SpokeThickness = 2;
			m_circleInit.StylePreset = LoadingCircle.StylePresets.MacOSX;
			m_circleInit.TabIndex = 16;
			m_circleInit.Tag = "NoTranslate";
			m_circleInit.Text = "X";
			m_circleInit.Visible = false;
			//
			// m_btnNetworkUpdate
			//
			m_btnNetworkUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			m_btnNetworkUpdate.BackColor = Color.Transparent;
			m_btnNetworkUpdate.ColorDisabledOff = Color.LightGray;
			m_btnNetworkUpdate.ColorDisabledOn = Color.LightGray;
			m_btnNetworkUpdate.ColorMouseOverBorder = Color.DeepSkyBlue;
			m_btnNetworkUpdate.ColorOff = Color.RoyalBlue;
			m_btnNetworkUpdate.ColorOn = Color.DodgerBlue;
			m_btnNetworkUpdate.Cursor = Cursors.Hand;
			m_btnNetworkUpdate.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			m_btnNetworkUpdate.Image = (Image)resources.GetObject("m_btnNetworkUpdate.Image");
			m_btnNetworkUpdate.ImageAlign = ContentAlignment.MiddleRight;
			m_btnNetworkUpdate.ImageStretch = TclControlBool.EImageStretch.Stretch;
			m_btnNetworkUpdate.Location = new Point(24, 534);
			m_btnNetworkUpdate.Name = "m_btnNetworkUpdate";
			m_btnNetworkUpdate.OffDelay = 500;
			m_btnNetworkUpdate.Size = new Size(134, 28);
			m_btnNetworkUpdate.TabIndex = 43;
			m_btnNetworkUpdate.Tag = "";
			m_btnNetworkUpdate.Text = "aktualisieren";
			m_btnNetworkUpdate.TextAlign = ContentAlignment.MiddleLeft;
			m_btnNetworkUpdate.TextColorDisabledOff = Color.Gray;
			m_btnNetworkUpdate.TextColorDisabledOn = Color.Gray;
			m_btnNetworkUpdate.TextColorOff = Color.White;
			m_btnNetworkUpdate.TextColorOn = Color.White;
			m_btnNetworkUpdate.Visible = false;
			m_btnNetworkUpdate.Clicked += new EventHandler(m_btnNetworkUpdate_Clicked);
			//
			// m_MachineListHeader
			//
			m_MachineListHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_MachineListHeader.BackColor = Color.DimGray;
			m_MachineListHeader.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			m_MachineListHeader.ForeColor = SystemColors.ButtonHighlight;
			m_MachineListHeader.Location = new Point(25, 118);
			m_MachineListHeader.Name = "m_MachineListHeader";
			m_MachineListHeader.Size = new Size(804, 35);
			m_MachineListHeader.TabIndex = 34;
			m_MachineListHeader.Visible = false;
			m_MachineListHeader.WidthAddr = 35;
			m_MachineListHeader.WidthConnection = 100;
			m_MachineListHeader.WidthName = 100;
			m_MachineListHeader.WidthPrg = 150;
			m_MachineListHeader.WidthProgress = 150;
			m_MachineListHeader.WidthStatus = 250;
			m_MachineListHeader.WidthUser = 150;
			//
			// m_lblStepNetwork
			//
			m_lblStepNetwork.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			m_lblStepNetwork.AutoSize = true;
			m_lblStepNetwork.BackColor = Color.Transparent;
			m_lblStepNetwork.ForeColor = Color.Black;
			m_lblStepNetwork.Location = new Point(755, 31);
			m_lblStepNetwork.Name = "m_lblStepNetwork";
			m_lblStepNetwork.Size = new Size(94, 13);
			m_lblStepNetwork.TabIndex = 44;
			m_lblStepNetwork.Tag = "NoTranslate";
			m_lblStepNetwork.Text = "StepNetwork = 1";
			m_lblStepNetwork.Visible = false;
			//
			// ModeInit
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.WhiteSmoke;
			Controls.Add(m_lblStepNetwork);
			Controls.Add(m_circleInit);
			Controls.Add(m_btnNetworkUpdate);
			Controls.Add(m_lblStepRun);
			Controls.Add(m_lblStepUpdate);
			Controls.Add(m_lblStepFiles);
			Controls.Add(m_MachineListHeader);
			Controls.Add(m_pnlMachines);
			Controls.Add(m_lblInit);
			Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ForeColor = SystemColors.AppWorkspace;
			Name = "ModeInit";
			Size = new Size(852, 570);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
