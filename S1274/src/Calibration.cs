/*
 * Implements a calibration wizard window that registers itself as an application module and
 * mirrors a controller-side calibration state machine. Each call of Run shows the tab for the
 * controller's current calibration state and turns button clicks into timed wizard flags for the
 * controller. While the controller waits for start, Run also sends an axis selection mask. Run
 * then advances a step counter: it issues the calibration command, waits for the state to reach
 * Applied, copies data and fetches files, and writes the event log once that state is left. Start
 * arms the step counter, and ShowHide calls Init and Start before showing the form.
 */
using System;
using System.Windows.Forms;

namespace S1274 {
	public partial class Calibration : Form, IModule {

		public Calibration() {
			InitializeComponent();

			App.Modules.Add(this);
		}

		public void ShowHide(Form frmOwner) {
			Owner = frmOwner;
			if (Visible) {
				Hide();
			}
			else {
				// Init runs only when the form is being shown, so results, images and the tab are
				// reloaded on every opening; Start follows the run to Applied.
				Init();
				Start();
				Show();
			}
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow) {
			// The module is a whole form, so no user control is returned.
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName() {
			return "Calibration";
		}

		public void ApplySettings(CYNETIX.TclFileHandle file) {
		}

		public void SaveSettings(CYNETIX.TclFileHandle file) {
		}

		private void AdjustItems() {
		}

		public void UpdateControls() {
			AdjustItems();
		}

		private void UpdateIndicators() {
		}

		public void Start() {
			// A nonzero step means a run is still in progress, so reopening the form does not send
			// the calibration command a second time.
			if (m_nRunStep != 0) {
				return;
			}

			m_nRunStep = 1;
		}

		private void Init() {
			// Shifting the tab control up and to the left, and enlarging it, moves its tab strip
			// out of view, so tabs change only through SelectedTab in Run.
			m_tcCal.Location = new System.Drawing.Point(-6, -25);
			m_tcCal.Size = new System.Drawing.Size(Width + 30, Height + 10);

			// Unless the controller reports 255 itself, the next Run sees a changed state and
			// selects a tab.
			m_nCalState = 255;

			// Offsets and Uks are copied per axis from the controller data; delta Y and tilt A are
			// shown only on CMK_5AX machines.
			m_vOffsetX.AssignValue(App.Data.C2H.avnCalOffset[EST1275.Axis.X]);
			m_vOffsetY.AssignValue(App.Data.C2H.avnCalOffset[EST1275.Axis.Y]);
			m_vOffsetZ.AssignValue(App.Data.C2H.avnCalOffset[EST1275.Axis.Z]);
			m_vOffsetA.AssignValue(App.Data.C2H.avnCalOffset[EST1275.Axis.A]);
			m_vOffsetB.AssignValue(App.Data.C2H.avnCalOffset[EST1275.Axis.B]);
			m_vUksX.AssignValue(App.Data.C2H.avnCalUks[EST1275.Axis.X]);
			m_vUksY.AssignValue(App.Data.C2H.avnCalUks[EST1275.Axis.Y]);
			m_vUksZ.AssignValue(App.Data.C2H.avnCalUks[EST1275.Axis.Z]);
			m_vUksA.AssignValue(App.Data.C2H.avnCalUks[EST1275.Axis.A]);
			m_vUksB.AssignValue(App.Data.C2H.avnCalUks[EST1275.Axis.B]);
			m_vDeltaY.AssignValue(App.Data.C2H.vnCalDeltaY);
			m_vDeltaY.Visible = App.Config.MachineTypeCMK_5AX;
			m_lblDeltaY.Visible = App.Config.MachineTypeCMK_5AX;
			m_vTiltA.AssignValue(App.Data.C2H.vnCalTiltA);
			m_vTiltA.Visible = App.Config.MachineTypeCMK_5AX;
			m_lblTiltA.Visible = App.Config.MachineTypeCMK_5AX;

			// Images, nominal Z source and the "#1" placeholder in the tool-calibration text
			// depend on the machine type. CMATIK reuses the CMK5X images but reads Nom11. If no
			// type matches, the previous images and text stay.
			if (App.Config.MachineTypeCS) {
				m_pbInfoBlank.Image = S1274.Properties.Resources.CalBlankCS;
				m_pbRequestBlank.Image = S1274.Properties.Resources.CalRequestBlankCS;
				m_pbRequestToolCal.Image = S1274.Properties.Resources.CalRequestToolCS;
				m_vCalObjectZ.AssignValue(App.Data.H2CX.vnCalObjectZ_Nom12);
				m_lblRequestToolCal.Text = App.Data.HM.avsText_CalState[EST1275.CalState.RequestToolCal].Text.Replace("#1", "1A");
			}
			else if (App.Config.MachineTypeCMK_5AX) {
				m_pbInfoBlank.Image = S1274.Properties.Resources.CalBlankCMK5X;
				m_pbRequestBlank.Image = S1274.Properties.Resources.CalRequestBlankCMK5X;
				m_pbRequestToolCal.Image = S1274.Properties.Resources.CalRequestToolCMK5X;
				m_vCalObjectZ.AssignValue(App.Data.H2CX.vnCalObjectZ_Nom10);
				m_lblRequestToolCal.Text = App.Data.HM.avsText_CalState[EST1275.CalState.RequestToolCal].Text.Replace("#1", "1");
			}
			else if (App.Config.MachineTypeCMATIK) {
				m_pbInfoBlank.Image = S1274.Properties.Resources.CalBlankCMK5X;
				m_pbRequestBlank.Image = S1274.Properties.Resources.CalRequestBlankCMK5X;
				m_pbRequestToolCal.Image = S1274.Properties.Resources.CalRequestToolCMK5X;
				m_vCalObjectZ.AssignValue(App.Data.H2CX.vnCalObjectZ_Nom11);
				m_lblRequestToolCal.Text = App.Data.HM.avsText_CalState[EST1275.CalState.RequestToolCal].Text.Replace("#1", "1");
			}

		}

		public void Run() {
			// Statusanzeigen
			UpdateIndicators();

			// Tabcontrol sperren wenn Fehler vorliegt
			m_tcCal.Enabled = !App.Data.C2H.vbStatAnyErrStp.Value;

			// Steuerung
			App.Data.H2CX.vbCtrlWizardPrev.Value = m_timerPrev.Time != 0;
			// Each flag stays true while its timer is nonzero, so a click or a close request
			// reaches the controller as a pulse lasting one timer period.
			App.Data.H2CX.vbCtrlWizardNext.Value = m_timerNext.Time != 0;
			App.Data.H2CX.vbCtrlWizardCancel.Value = m_timerCancel.Time != 0;
			App.Data.H2CX.vbCtrlWizardRepeat.Value = m_timerRepeat.Time != 0;

			// The tab and label are set only when the state changes. States not listed here are
			// still stored but leave the current tab in place.
			if (App.Data.C2H.vnCalState.Value != m_nCalState) {
				m_nCalState = App.Data.C2H.vnCalState.Value;
				if (m_nCalState == EST1275.CalState.Info) {
					m_tcCal.SelectedTab = m_tabInfo;
				}
				else if (m_nCalState == EST1275.CalState.RequestBlank) {
					m_tcCal.SelectedTab = m_tabRequestBlank;
				}
				else if (m_nCalState == EST1275.CalState.RequestToolCal) {
					m_tcCal.SelectedTab = m_tabRequestToolCal;
				}
				else if (m_nCalState == EST1275.CalState.WaitForStart) {
					m_tcCal.SelectedTab = m_tabWaitForStart;
				}
				else if (m_nCalState == EST1275.CalState.Done) {
					m_tcCal.SelectedTab = m_tabDone;
				}
				else if (m_nCalState == EST1275.CalState.Applied) {
					m_tcCal.SelectedTab = m_tabApplied;
				}
				else if (m_nCalState == EST1275.CalState.Busy || 
						 m_nCalState == EST1275.CalState.Run ||
						 m_nCalState == EST1275.CalState.RequestTool1 ||
						 m_nCalState == EST1275.CalState.RemoveBlank) {
					m_tcCal.SelectedTab = m_tabGeneral;
					m_lblGeneral.Text = App.Data.HM.avsText_CalState[m_nCalState].Text;
				}
			}

			// Button visibility is recomputed on every call from the stored state.
			m_btnGeneralNext.Visible = m_nCalState != EST1275.CalState.Busy && m_nCalState != EST1275.CalState.Run;
			m_btnGeneralCancel.Visible = m_nCalState != EST1275.CalState.Busy && 
										 m_nCalState != EST1275.CalState.RequestToolCal &&
										 m_nCalState != EST1275.CalState.RequestTool1  &&
										 m_nCalState != EST1275.CalState.RemoveBlank;


			if (App.Data.C2H.vnCalState.Value == EST1275.CalState.WaitForStart) {

				m_gbSelAxis.Visible = App.UserLevel >= CYNETIX.TclUser.EUserlevel.Supervisor;

				// The mask starts with all five axis bits set. Only supervisors see the
				// checkboxes, and each unchecked box clears its bit. For example, with only Y
				// unchecked, every bit except Y's is sent. The byte cast keeps bits 0 to 7 only.
				ulong ulSelAxis = 0;
				ulSelAxis |= (ulong)(1 << EST1275.Axis.X);
				ulSelAxis |= (ulong)(1 << EST1275.Axis.Y);
				ulSelAxis |= (ulong)(1 << EST1275.Axis.Z);
				ulSelAxis |= (ulong)(1 << EST1275.Axis.A);
				ulSelAxis |= (ulong)(1 << EST1275.Axis.B);

				if (m_gbSelAxis.Visible) {
					if (!m_cbCalSelX.Checked) {
						ulSelAxis &= ~(ulong)(1 << EST1275.Axis.X);
					}
					if (!m_cbCalSelY.Checked) {
						ulSelAxis &= ~(ulong)(1 << EST1275.Axis.Y);
					}
					if (!m_cbCalSelZ.Checked) {
						ulSelAxis &= ~(ulong)(1 << EST1275.Axis.Z);
					}
					if (!m_cbCalSelA.Checked) {
						ulSelAxis &= ~(ulong)(1 << EST1275.Axis.A);
					}
					if (!m_cbCalSelB.Checked) {
						ulSelAxis &= ~(ulong)(1 << EST1275.Axis.B);
					}
				}

				App.Data.H2CX.vnCtrlCalSelAxis.Value = (byte)ulSelAxis;

			}

			// Anzeigen
			if (Visible && m_nCalState == EST1275.CalState.WaitForStart) {
				// Below supervisor level, nominal Z values 10 and 12 are forced to 9900 and 12000
				// on every call while waiting for start, and the field is hidden. Nom11 is not
				// touched here.
				if (App.UserLevel < CYNETIX.TclUser.EUserlevel.Supervisor) {
					App.Data.H2CX.vnCalObjectZ_Nom10.Value = (short)9900;
					App.Data.H2CX.vnCalObjectZ_Nom12.Value = (short)12000;
					m_vCalObjectZ.Visible = false;
				}
				else {
					m_vCalObjectZ.Visible = true;
				}
			}

			// Kalibrierabschluss
			m_gbResults.Visible = App.UserLevel >= CYNETIX.TclUser.EUserlevel.Supervisor;
			m_btnAppliedRepeat.Visible = App.UserLevel >= CYNETIX.TclUser.EUserlevel.Supervisor;

			// Kalibrierablauf durchführen
			switch (m_nRunStep) {
			default:
				break;

			// After the command, the 1000 timer delays the state check so that the state is not
			// read before the controller has reacted.
			case 1:
				App.SrvCtrl.DoCmd(EST1275.Cmd.Calibration);
				m_timerRun.Time = 1000;
				m_nRunStep++;
				break;

			case 2:
				if (m_timerRun.Time != 0u) {
					break;
				}

				// Idle ends the sequence. Applied copies host data to the controller, requests
				// files from the machine and moves to step 3.
				if (App.Data.C2H.vnCalState.Value == EST1275.CalState.Idle) {
					m_nRunStep = 0;
				}

				if (App.Data.C2H.vnCalState.Value == EST1275.CalState.Applied) {
					App.Data.DataToCopy(Data.ECopy.H2C);
					App.Data.FilesFromMachine(true, true);
					m_nRunStep++;
				}

				break;

			case 3:
				// Once the file transfer is finished and the state has left Applied, the event log
				// is written and the step returns to 2. The sequence then keeps watching for Idle
				// or another Applied.
				if (!App.Data.FilesFromMachineActive && App.Data.C2H.vnCalState.Value != EST1275.CalState.Applied) {
					App.Data.UpdateEventLog(true);
					App.Data.EventLogToMachine(true);
					m_nRunStep--;
				}
				break;
			}
		}

		private void OnActivated(object sender, EventArgs e) {
			UpdateControls();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
			// Closing is always cancelled, so the form stays open and a cancel pulse is sent to
			// the controller instead.
			e.Cancel = true;
			m_timerCancel.Time = 1000;
		}

		private void OnClickNext(object sender, EventArgs e) {
			m_timerNext.Time = 500;
		}

		private void OnClickCancel(object sender, EventArgs e) {
			m_timerCancel.Time = 500;
		}

		private void OnClickRepeat(object sender, EventArgs e) {
			m_timerRepeat.Time = 500;
		}
	}
}
