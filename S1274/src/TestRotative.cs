/*
 * Builds the test page for the rotative axes: five TestRotativeAxis panels, a run-in group, a
 * minimum-current group and a reversal-play group. Settings are loaded into the panels and the
 * page's own keys through ApplySettings and written back through SaveSettings. Each cycle, Run
 * rebuilds the enable and visibility state from App.Data and drives the three test groups. Each
 * test group reads C2HT status values and answers with H2CT request values. Buttons only arm
 * timers or pass a flag, and the periodic Run turns these into held request pulses.
 */
using System;
using System.Windows.Forms;
using CYNETIX;
using EST1275;

namespace S1274
{
	public class TestRotative : UserControl
	{
		/// <summary>
		/// Holds the minimum-current request pulse. RunMinCurrent sets it to 500 and waits until
		/// Time reads 0 before dropping the toggles.
		/// </summary>
		private TclTimer m_timerRunMinCurrent = new TclTimer();
		/// <summary>
		/// Step of the minimum-current handshake, from 0 to 3. It returns to 0 after a completed
		/// run or a cancel.
		/// </summary>
		private int m_nRunMinCurrentStep;

		/// <summary>
		/// Armed with 500 by the lock button's click. RunUks keeps the lock request true while it
		/// is nonzero.
		/// </summary>
		private TclTimer m_timerUksToggleLock = new TclTimer();

		private System.ComponentModel.IContainer components;

		private TextBox m_txtInspector;

		private Label m_lblInspector;

		private TestRotativeAxis m_RotativeX;

		private TestRotativeAxis m_RotativeY;

		private TestRotativeAxis m_RotativeZ;

		private TestRotativeAxis m_RotativeB;

		private TestRotativeAxis m_RotativeA;

		private GroupBox m_gbInspection;

		private GroupBox m_gbElf;

		private GroupBox m_gbUks;

		private CtrlValue m_vElfI;

		private CtrlValue m_vElfT;

		private CtrlValue m_vElfS;

		private CtrlValue m_vUksS;

		private CtrlValue m_vUksI;

		private CYNETIX.TclControlBool m_btnElfToggleRun;

		private GroupBox m_gbMinCurrent;

		private CYNETIX.TclControlBool m_btnMinCurrentToggleRun;

		private CYNETIX.TclControlBool m_btnUksToggleRun;

		private CYNETIX.TclControlBool m_btnUksToggleLock;

		private Label m_lblWarning;

		private CheckBox m_cbUksDoRef;

		/// <summary>
		/// Folder for result files. It is read from settings and refreshed on save from the
		/// dialog's last file name.
		/// </summary>
		private string m_strDirResult = "";

		private SaveFileDialog m_dlgFileSave;

		/// <summary>
		/// InitializeComponent has to run first, because it creates the axis panels that the
		/// following lines configure.
		/// </summary>
		public TestRotative()
		{
			InitializeComponent();
			// The designer sets every index to 0, so the real axes are assigned after
			// InitializeComponent.
			m_RotativeX.AxisIndex = Axis.X;
			m_RotativeY.AxisIndex = Axis.Y;
			m_RotativeZ.AxisIndex = Axis.Z;
			m_RotativeB.AxisIndex = Axis.B;
			m_RotativeA.AxisIndex = Axis.A;
			// All five panels get the same save dialog and inspector box, so they share one result
			// folder and one inspector name.
			m_RotativeX.AssignParentData(m_dlgFileSave, m_txtInspector);
			m_RotativeY.AssignParentData(m_dlgFileSave, m_txtInspector);
			m_RotativeZ.AssignParentData(m_dlgFileSave, m_txtInspector);
			m_RotativeB.AssignParentData(m_dlgFileSave, m_txtInspector);
			m_RotativeA.AssignParentData(m_dlgFileSave, m_txtInspector);
		}

		/// <summary>
		/// The axis panels load first, then the page's own keys. The dialog is limited to .csv and
		/// opens in the stored folder.
		/// </summary>
		public void ApplySettings(TclFileHandle file)
		{
			m_RotativeX.ApplySettings(file);
			m_RotativeY.ApplySettings(file);
			m_RotativeZ.ApplySettings(file);
			m_RotativeB.ApplySettings(file);
			m_RotativeA.ApplySettings(file);
			// The axis panels get the handle even when it is null. Only this page's own keys need
			// a file.
			if (file == null)
			{
				return;
			}
			string strInspector = "";
			// The last argument is the fallback value used when the key is absent.
			App.FileIo.Read(file, "Test.Rotative.Inspector", ref strInspector, "?");
			m_txtInspector.Text = strInspector;
			// This reads straight into the field, which the dialog's InitialDirectory then takes.
			App.FileIo.Read(file, "Test.Rotative.DirResult", ref m_strDirResult, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
			m_dlgFileSave.Filter = "Test-Resultate (*.csv)|*.csv";
			m_dlgFileSave.InitialDirectory = m_strDirResult;
			m_dlgFileSave.FileName = "";
		}

		/// <summary>
		/// Writes the same keys that ApplySettings reads.
		/// </summary>
		public void SaveSettings(TclFileHandle file)
		{
			m_RotativeX.SaveSettings(file);
			m_RotativeY.SaveSettings(file);
			m_RotativeZ.SaveSettings(file);
			m_RotativeB.SaveSettings(file);
			m_RotativeA.SaveSettings(file);
			App.FileIo.Write(file, "Test.Rotative.Inspector", m_txtInspector.Text);
			try
			{
				// If the dialog's file name cannot be parsed, this throws and the previously
				// stored folder is saved instead.
				string directoryName = System.IO.Path.GetDirectoryName(m_dlgFileSave.FileName);
				m_strDirResult = directoryName;
			}
			catch
			{
			}
			App.FileIo.Write(file, "Test.Rotative.DirResult", m_strDirResult);
		}

		/// <summary>
		/// Binds the value fields to their H2CT values and is called when the control loads. The
		/// travel limits are set before binding so the field receives them.
		/// </summary>
		public void UpdateControls()
		{
			m_vElfI.AssignValue(App.Data.H2CT.vnElfI);
			App.Data.H2CT.vnElfS.Min = 1000;
			// The run-in travel ranges from 1000 up to the magnitude of the X axis minimum, the limit
			// that bounds its travel (the linear travel runs from the negative minimum up to 0).
			App.Data.H2CT.vnElfS.Max = Math.Abs(App.Data.H2C.avnPosMscMin[Axis.X].Value);
			m_vElfS.AssignValue(App.Data.H2CT.vnElfS);
			m_vElfT.AssignValue(App.Data.H2CT.vnElfT);
			m_vUksI.AssignValue(App.Data.H2CT.vnUksI);
			m_vUksS.AssignValue(App.Data.H2CT.vnUksS);
			// Later changes return through m_cbUksDoRef_Click.
			m_cbUksDoRef.Checked = App.Data.H2CT.vbUksDoRef.Value;
		}

		/// <summary>
		/// Called at the start of every Run, so enable and visibility always follow the latest
		/// status values.
		/// </summary>
		private void AdjustItems()
		{
			m_RotativeX.Visible = App.Data.H2C.avbSmcTMCM1030TM[Axis.X].Value;
			m_RotativeY.Visible = App.Data.H2C.avbSmcTMCM1030TM[Axis.Y].Value;
			m_RotativeZ.Visible = App.Data.H2C.avbSmcTMCM1030TM[Axis.Z].Value;
			m_RotativeB.Visible = App.Data.H2C.avbSmcTMCM1030TM[Axis.B].Value;
			// Axis A stays visible and is enabled only when the axis is also configured as used.
			// The other axes are hidden instead.
			m_RotativeA.Enabled = App.Data.H2C.avbSmcTMCM1030TM[Axis.A].Value && App.Data.H2C.vbUseAxisA.Value;
			// Run-in, reversal play and minimum current exclude one another. Each group is
			// disabled while another test is active or no axis is marked used.
			m_gbElf.Enabled = !App.Data.C2HT.vbStatUksActive.Value && !AnyMinCurrentActive() && !App.Data.CIO.vbDoRes1.Value && AnyAxisUsed();
			((Control)m_btnElfToggleRun).Enabled = !App.Data.C2H.vbStatAnyErr.Value && !App.Data.C2H.vbStpSchutz.Value;
			// While running, the field shows the live value as an indicator in h:m:s. Otherwise it
			// shows the editable setpoint.
			if (App.Data.C2HT.vbStatElfActive.Value)
			{
				// The binding is redone every cycle, so the field switches as soon as the run
				// state changes.
				m_vElfT.AssignValue(App.Data.C2HT.vnElfT);
				m_vElfT._Indicator = true;
				m_vElfT._FormatHMS = true;
			}
			else
			{
				m_vElfT.AssignValue(App.Data.H2CT.vnElfT);
				m_vElfT._Indicator = false;
				m_vElfT._FormatHMS = false;
			}
			m_gbMinCurrent.Enabled = !App.Data.C2HT.vbStatElfActive.Value && !App.Data.C2HT.vbStatUksActive.Value && !App.Data.CIO.vbDoRes1.Value && AnyAxisUsed();
			((Control)m_btnMinCurrentToggleRun).Enabled = !App.Data.C2H.vbStatAnyErr.Value && !App.Data.C2H.vbStpSchutz.Value;
			// Unlike the other two groups, this one ignores vbDoRes1, so the lock button stays
			// reachable while that output is on.
			m_gbUks.Enabled = !App.Data.C2HT.vbStatElfActive.Value && !AnyMinCurrentActive() && AnyAxisUsed();
			// While reversal play runs, the inputs are frozen and only start and cancel remain
			// usable.
			m_vUksI.Enabled = !App.Data.C2HT.vbStatUksActive.Value;
			m_vUksS.Enabled = !App.Data.C2HT.vbStatUksActive.Value;
			m_cbUksDoRef.Enabled = !App.Data.C2HT.vbStatUksActive.Value;
			((Control)m_btnUksToggleRun).Enabled = !App.Data.C2H.vbStatAnyErr.Value && !App.Data.C2H.vbStpSchutz.Value;
			((Control)m_btnUksToggleLock).Enabled = !App.Data.C2H.vbStatAnyErr.Value && !App.Data.C2HT.vbStatElfActive.Value && !App.Data.C2HT.vbStatUksActive.Value && !AnyMinCurrentActive();
		}

		/// <summary>
		/// Scans Axis.MIN through Axis.MAX inclusive and returns true at the first axis marked
		/// used. It returns false when none are marked.
		/// </summary>
		private bool AnyAxisUsed()
		{
			int axis = Axis.MIN;
			while (axis <= Axis.MAX)
			{
				if (App.Data.H2CT.avbTestAxisUsed[axis].Value)
				{
					return true;
				}
				axis++;
			}
			return false;
		}

		/// <summary>
		/// Returns true if any axis reports an active minimum-current test.
		/// </summary>
		private bool AnyMinCurrentActive()
		{
			int axis = Axis.MIN;
			while (axis <= Axis.MAX)
			{
				if (App.Data.C2HT.avbStatMinCurrentActive[axis].Value)
				{
					return true;
				}
				axis++;
			}
			return false;
		}

		/// <summary>
		/// The same button starts and cancels. Its caption follows the active status on each call.
		/// </summary>
		public void RunElf()
		{
			// While hidden, the button is unbound so it cannot drive the toggle value.
			if (Visible)
			{
				m_btnElfToggleRun.AssignValue(App.Data.H2CT.vbElfToggleRun);
			}
			else
			{
				m_btnElfToggleRun.AssignValue((TclValue<bool>)null);
			}
			if (App.Data.C2HT.vbStatElfActive.Value)
			{
				((Control)m_btnElfToggleRun).Text = App.Str.Cancel.Text;
			}
			else
			{
				((Control)m_btnElfToggleRun).Text = App.Str.Start.Text;
			}
		}

		public void RunUks()
		{
			if (Visible)
			{
				m_btnUksToggleRun.AssignValue(App.Data.H2CT.vbUksToggleRun);
			}
			else
			{
				m_btnUksToggleRun.AssignValue((TclValue<bool>)null);
			}
			if (App.Data.C2HT.vbStatUksActive.Value)
			{
				((Control)m_btnUksToggleRun).Text = App.Str.Cancel.Text;
			}
			else
			{
				((Control)m_btnUksToggleRun).Text = App.Str.Start.Text;
			}
			// The lock request stays high only while the timer started by a click is still
			// counting down.
			App.Data.H2CT.vbUksToggleLock.Value = m_timerUksToggleLock.Time != 0;
			// The button shows the output state rather than its own toggle, so it reflects what
			// the machine actually did.
			m_btnUksToggleLock.Value = App.Data.CIO.vbDoRes1.Value;
		}

		/// <summary>
		/// Called with true only from the button's Clicked handler. A press at step 1 or step 3 is
		/// ignored.
		/// </summary>
		public void RunMinCurrent(bool bStartStop)
		{
			if (AnyMinCurrentActive())
			{
				((Control)m_btnMinCurrentToggleRun).Text = App.Str.Cancel.Text;
			}
			else
			{
				((Control)m_btnMinCurrentToggleRun).Text = App.Str.Start.Text;
			}
			// The start/cancel handshake runs as steps. Step 0 waits for a press while no axis is
			// active, step 1 ends the pulse, step 2 waits for the run to end or for a cancel
			// press, and step 3 ends that pulse. Run() calls this every cycle with false, so the
			// timer steps advance without a press.
			switch (m_nRunMinCurrentStep)
			{
			case 0:
				// A press is ignored if an axis is already active, so a leftover run is never
				// toggled by a start.
				if (bStartStop && !AnyMinCurrentActive())
				{
					for (int axis = Axis.MIN; axis <= Axis.MAX; axis++)
					{
						// The start pulse raises the toggle only for axes marked as used. Unused
						// axes get false, so they never start.
						App.Data.H2CT.avbMinCurrentToggleRun[axis].Value = App.Data.H2CT.avbTestAxisUsed[axis].Value;
					}
					// The toggle is held for the timer's duration so the other side can see it
					// before step 1 clears it.
					m_timerRunMinCurrent.Time = 500u;
					m_nRunMinCurrentStep++;
				}
				break;
			case 1:
				if (m_timerRunMinCurrent.Time == 0)
				{
					for (int axis = Axis.MIN; axis <= Axis.MAX; axis++)
					{
						App.Data.H2CT.avbMinCurrentToggleRun[axis].Value = false;
					}
					m_nRunMinCurrentStep++;
				}
				break;
			case 2:
				// If the start pulse started nothing, for example because no axis was marked used,
				// this drops back to step 0 on the first check.
				if (!AnyMinCurrentActive())
				{
					m_nRunMinCurrentStep = 0;
				}
				else if (bStartStop)
				{
					for (int axis = Axis.MIN; axis <= Axis.MAX; axis++)
					{
						if (App.Data.C2HT.avbStatMinCurrentActive[axis].Value)
						{
							// The cancel pulse is sent only to axes that still report active.
							// Toggling an idle axis here would start it.
							App.Data.H2CT.avbMinCurrentToggleRun[axis].Value = App.Data.H2CT.avbTestAxisUsed[axis].Value;
						}
					}
					m_timerRunMinCurrent.Time = 500u;
					m_nRunMinCurrentStep++;
				}
				break;
			case 3:
				if (m_timerRunMinCurrent.Time == 0)
				{
					for (int axis = Axis.MIN; axis <= Axis.MAX; axis++)
					{
						App.Data.H2CT.avbMinCurrentToggleRun[axis].Value = false;
					}
					m_nRunMinCurrentStep = 0;
				}
				break;
			}
		}

		/// <summary>
		/// AdjustItems runs before the group handlers, so button state and captions come from the
		/// same cycle's status.
		/// </summary>
		public void Run()
		{
			AdjustItems();
			RunElf();
			RunUks();
			// Passes false, so this call moves only the timer- and status-driven steps.
			RunMinCurrent(bStartStop: false);
			m_RotativeX.Run();
			m_RotativeY.Run();
			m_RotativeZ.Run();
			m_RotativeB.Run();
			m_RotativeA.Run();
			// This reports the page as active only while it is shown and the machine is in test
			// mode.
			App.Data.H2CX.vbStatActiveTestRotative.Value = Visible && App.Data.H2CX.vnMode.Value == Mode.Test;
		}

		/// <summary>
		/// Loads the value bindings and limits once, when the control is first shown.
		/// </summary>
		private void TestRotative_Load(object sender, EventArgs e)
		{
			UpdateControls();
		}

		private void m_btnTestMinCurrentRun_Clicked(object sender, EventArgs e)
		{
			RunMinCurrent(bStartStop: true);
		}

		private void m_btnUksToggleLock_Click(object sender, EventArgs e)
		{
			// Each click restarts the full hold time.
			m_timerUksToggleLock.Time = 500u;
		}

		private void m_cbUksDoRef_Click(object sender, EventArgs e)
		{
			// WinForms has already toggled Checked when Click is raised, so the new state is
			// copied.
			App.Data.H2CT.vbUksDoRef.Value = m_cbUksDoRef.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Every panel gets AxisIndex 0 here. The minimum-current button is wired
		/// through its Clicked event, while the lock button and checkbox use Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_txtInspector = new System.Windows.Forms.TextBox();
			this.m_lblInspector = new System.Windows.Forms.Label();
			this.m_gbInspection = new System.Windows.Forms.GroupBox();
			this.m_gbElf = new System.Windows.Forms.GroupBox();
			this.m_btnElfToggleRun = new CYNETIX.TclControlBool();
			this.m_gbUks = new System.Windows.Forms.GroupBox();
			this.m_cbUksDoRef = new System.Windows.Forms.CheckBox();
			this.m_btnUksToggleLock = new CYNETIX.TclControlBool();
			this.m_btnUksToggleRun = new CYNETIX.TclControlBool();
			this.m_gbMinCurrent = new System.Windows.Forms.GroupBox();
			this.m_btnMinCurrentToggleRun = new CYNETIX.TclControlBool();
			this.m_lblWarning = new System.Windows.Forms.Label();
			this.m_dlgFileSave = new System.Windows.Forms.SaveFileDialog();
			this.m_vUksS = new S1274.CtrlValue();
			this.m_vUksI = new S1274.CtrlValue();
			this.m_vElfT = new S1274.CtrlValue();
			this.m_vElfS = new S1274.CtrlValue();
			this.m_vElfI = new S1274.CtrlValue();
			this.m_RotativeX = new S1274.TestRotativeAxis();
			this.m_RotativeY = new S1274.TestRotativeAxis();
			this.m_RotativeZ = new S1274.TestRotativeAxis();
			this.m_RotativeB = new S1274.TestRotativeAxis();
			this.m_RotativeA = new S1274.TestRotativeAxis();
			this.m_gbInspection.SuspendLayout();
			this.m_gbElf.SuspendLayout();
			this.m_gbUks.SuspendLayout();
			this.m_gbMinCurrent.SuspendLayout();
			this.SuspendLayout();
			this.m_txtInspector.Location = new System.Drawing.Point(44, 13);
			this.m_txtInspector.Name = "m_txtInspector";
			this.m_txtInspector.Size = new System.Drawing.Size(217, 21);
			this.m_txtInspector.TabIndex = 1;
			this.m_txtInspector.TabStop = false;
			this.m_txtInspector.Tag = "NoTranslate";
			this.m_lblInspector.AutoSize = true;
			this.m_lblInspector.Location = new System.Drawing.Point(7, 18);
			this.m_lblInspector.Name = "m_lblInspector";
			this.m_lblInspector.Size = new System.Drawing.Size(34, 13);
			this.m_lblInspector.TabIndex = 2;
			this.m_lblInspector.Tag = "NoTranslate";
			this.m_lblInspector.Text = "Name";
			this.m_gbInspection.Controls.Add(this.m_txtInspector);
			this.m_gbInspection.Controls.Add(this.m_lblInspector);
			this.m_gbInspection.Location = new System.Drawing.Point(16, 36);
			this.m_gbInspection.Name = "m_gbInspection";
			this.m_gbInspection.Size = new System.Drawing.Size(818, 40);
			this.m_gbInspection.TabIndex = 12;
			this.m_gbInspection.TabStop = false;
			this.m_gbInspection.Tag = "NoTranslate";
			this.m_gbInspection.Text = "Prüfer";
			this.m_gbElf.Controls.Add(this.m_btnElfToggleRun);
			this.m_gbElf.Controls.Add(this.m_vElfT);
			this.m_gbElf.Controls.Add(this.m_vElfS);
			this.m_gbElf.Controls.Add(this.m_vElfI);
			this.m_gbElf.Location = new System.Drawing.Point(14, 175);
			this.m_gbElf.Name = "m_gbElf";
			this.m_gbElf.Size = new System.Drawing.Size(343, 68);
			this.m_gbElf.TabIndex = 13;
			this.m_gbElf.TabStop = false;
			this.m_gbElf.Tag = "NoTranslate";
			this.m_gbElf.Text = "Einlauf";
			this.m_btnElfToggleRun.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.m_btnElfToggleRun.BackColor = System.Drawing.Color.Transparent;
			this.m_btnElfToggleRun.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnElfToggleRun.ColorOff = System.Drawing.Color.WhiteSmoke;
			this.m_btnElfToggleRun.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnElfToggleRun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnElfToggleRun.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_btnElfToggleRun.Image = null;
			this.m_btnElfToggleRun.Location = new System.Drawing.Point(262, 35);
			this.m_btnElfToggleRun.Name = "m_btnElfToggleRun";
			this.m_btnElfToggleRun.OffDelay = 500u;
			this.m_btnElfToggleRun.Size = new System.Drawing.Size(76, 25);
			this.m_btnElfToggleRun.Style = CYNETIX.TclControlBool.EStyle.Button;
			this.m_btnElfToggleRun.TabIndex = 15;
			this.m_btnElfToggleRun.Tag = "NoTranslate";
			this.m_btnElfToggleRun.Text = "Start";
			this.m_btnElfToggleRun.TextColorOff = System.Drawing.Color.Black;
			this.m_btnElfToggleRun.TextColorOn = System.Drawing.Color.Black;
			this.m_gbUks.Controls.Add(this.m_cbUksDoRef);
			this.m_gbUks.Controls.Add(this.m_btnUksToggleLock);
			this.m_gbUks.Controls.Add(this.m_btnUksToggleRun);
			this.m_gbUks.Controls.Add(this.m_vUksS);
			this.m_gbUks.Controls.Add(this.m_vUksI);
			this.m_gbUks.Location = new System.Drawing.Point(465, 175);
			this.m_gbUks.Name = "m_gbUks";
			this.m_gbUks.Size = new System.Drawing.Size(371, 68);
			this.m_gbUks.TabIndex = 14;
			this.m_gbUks.TabStop = false;
			this.m_gbUks.Tag = "NoTranslate";
			this.m_gbUks.Text = "Umkehrspiel";
			this.m_cbUksDoRef.Location = new System.Drawing.Point(184, 13);
			this.m_cbUksDoRef.Name = "m_cbUksDoRef";
			this.m_cbUksDoRef.Size = new System.Drawing.Size(179, 17);
			this.m_cbUksDoRef.TabIndex = 18;
			this.m_cbUksDoRef.Tag = "NoTranslate";
			this.m_cbUksDoRef.Text = "Beim Start referenzieren";
			this.m_cbUksDoRef.UseVisualStyleBackColor = true;
			this.m_cbUksDoRef.Click += new System.EventHandler(m_cbUksDoRef_Click);
			this.m_btnUksToggleLock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.m_btnUksToggleLock.BackColor = System.Drawing.Color.Transparent;
			this.m_btnUksToggleLock.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnUksToggleLock.ColorOff = System.Drawing.Color.WhiteSmoke;
			this.m_btnUksToggleLock.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnUksToggleLock.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnUksToggleLock.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_btnUksToggleLock.Image = null;
			this.m_btnUksToggleLock.Location = new System.Drawing.Point(184, 35);
			this.m_btnUksToggleLock.Mode = CYNETIX.TclControlBool.EMode.Toggle;
			this.m_btnUksToggleLock.Name = "m_btnUksToggleLock";
			this.m_btnUksToggleLock.OffDelay = 500u;
			this.m_btnUksToggleLock.Size = new System.Drawing.Size(76, 25);
			this.m_btnUksToggleLock.Style = CYNETIX.TclControlBool.EStyle.Button;
			this.m_btnUksToggleLock.TabIndex = 17;
			this.m_btnUksToggleLock.Tag = "NoTranslate";
			this.m_btnUksToggleLock.Text = "Klemmung";
			this.m_btnUksToggleLock.TextColorOff = System.Drawing.Color.Black;
			this.m_btnUksToggleLock.TextColorOn = System.Drawing.Color.Black;
			this.m_btnUksToggleLock.Click += new System.EventHandler(m_btnUksToggleLock_Click);
			this.m_btnUksToggleRun.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.m_btnUksToggleRun.BackColor = System.Drawing.Color.Transparent;
			this.m_btnUksToggleRun.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnUksToggleRun.ColorOff = System.Drawing.Color.WhiteSmoke;
			this.m_btnUksToggleRun.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnUksToggleRun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnUksToggleRun.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_btnUksToggleRun.Image = null;
			this.m_btnUksToggleRun.Location = new System.Drawing.Point(288, 35);
			this.m_btnUksToggleRun.Name = "m_btnUksToggleRun";
			this.m_btnUksToggleRun.OffDelay = 500u;
			this.m_btnUksToggleRun.Size = new System.Drawing.Size(76, 25);
			this.m_btnUksToggleRun.Style = CYNETIX.TclControlBool.EStyle.Button;
			this.m_btnUksToggleRun.TabIndex = 16;
			this.m_btnUksToggleRun.Text = "Start";
			this.m_btnUksToggleRun.TextColorOff = System.Drawing.Color.Black;
			this.m_btnUksToggleRun.TextColorOn = System.Drawing.Color.Black;
			this.m_gbMinCurrent.Controls.Add(this.m_btnMinCurrentToggleRun);
			this.m_gbMinCurrent.Location = new System.Drawing.Point(362, 175);
			this.m_gbMinCurrent.Name = "m_gbMinCurrent";
			this.m_gbMinCurrent.Size = new System.Drawing.Size(98, 68);
			this.m_gbMinCurrent.TabIndex = 16;
			this.m_gbMinCurrent.TabStop = false;
			this.m_gbMinCurrent.Tag = "NoTranslate";
			this.m_gbMinCurrent.Text = "Minimalstrom";
			this.m_btnMinCurrentToggleRun.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.m_btnMinCurrentToggleRun.BackColor = System.Drawing.Color.Transparent;
			this.m_btnMinCurrentToggleRun.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnMinCurrentToggleRun.ColorOff = System.Drawing.Color.WhiteSmoke;
			this.m_btnMinCurrentToggleRun.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnMinCurrentToggleRun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnMinCurrentToggleRun.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_btnMinCurrentToggleRun.Image = null;
			this.m_btnMinCurrentToggleRun.Location = new System.Drawing.Point(11, 35);
			this.m_btnMinCurrentToggleRun.Name = "m_btnMinCurrentToggleRun";
			this.m_btnMinCurrentToggleRun.OffDelay = 500u;
			this.m_btnMinCurrentToggleRun.Size = new System.Drawing.Size(76, 25);
			this.m_btnMinCurrentToggleRun.Style = CYNETIX.TclControlBool.EStyle.Button;
			this.m_btnMinCurrentToggleRun.TabIndex = 15;
			this.m_btnMinCurrentToggleRun.Text = "Start";
			this.m_btnMinCurrentToggleRun.TextColorOff = System.Drawing.Color.Black;
			this.m_btnMinCurrentToggleRun.TextColorOn = System.Drawing.Color.Black;
			this.m_btnMinCurrentToggleRun.Clicked += new System.EventHandler(m_btnTestMinCurrentRun_Clicked);
			this.m_lblWarning.BackColor = System.Drawing.Color.Firebrick;
			this.m_lblWarning.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.m_lblWarning.ForeColor = System.Drawing.Color.White;
			this.m_lblWarning.Location = new System.Drawing.Point(14, 6);
			this.m_lblWarning.Name = "m_lblWarning";
			this.m_lblWarning.Size = new System.Drawing.Size(822, 24);
			this.m_lblWarning.TabIndex = 17;
			this.m_lblWarning.Tag = "NoTranslate";
			this.m_lblWarning.Text = "  Hinweis: Diese Tests dürfen nur mit einer speziellen Testvorrichtung durchgeführt werden!";
			this.m_lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_dlgFileSave.DefaultExt = "csv";
			this.m_dlgFileSave.SupportMultiDottedExtensions = true;
			this.m_vUksS._AlignLeft = false;
			this.m_vUksS._Enabled = true;
			this.m_vUksS._FormatClock = false;
			this.m_vUksS._FormatHMS = false;
			this.m_vUksS._Indicator = false;
			this.m_vUksS._Int16AsDouble = false;
			this.m_vUksS._Int32AsDouble = true;
			this.m_vUksS._ShowLocation = false;
			this.m_vUksS._ShowPositiveSign = false;
			this.m_vUksS._ShowUnit = true;
			this.m_vUksS._Text = "Schrittweite";
			this.m_vUksS._TextFromValue = false;
			this.m_vUksS._Unit = "°";
			this.m_vUksS._UnitFromValue = false;
			this.m_vUksS._UnitInText = false;
			this.m_vUksS._Value = "123";
			this.m_vUksS.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.m_vUksS.Location = new System.Drawing.Point(89, 18);
			this.m_vUksS.Name = "m_vUksS";
			this.m_vUksS.Size = new System.Drawing.Size(87, 47);
			this.m_vUksS.TabIndex = 13;
			this.m_vUksS.TabStop = false;
			this.m_vUksS.Tag = "NoTranslate";
			this.m_vUksI._AlignLeft = false;
			this.m_vUksI._Enabled = true;
			this.m_vUksI._FormatClock = false;
			this.m_vUksI._FormatHMS = false;
			this.m_vUksI._Indicator = false;
			this.m_vUksI._Int16AsDouble = false;
			this.m_vUksI._Int32AsDouble = false;
			this.m_vUksI._ShowLocation = false;
			this.m_vUksI._ShowPositiveSign = false;
			this.m_vUksI._ShowUnit = true;
			this.m_vUksI._Text = "Strom";
			this.m_vUksI._TextFromValue = false;
			this.m_vUksI._Unit = "?";
			this.m_vUksI._UnitFromValue = true;
			this.m_vUksI._UnitInText = false;
			this.m_vUksI._Value = "123";
			this.m_vUksI.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.m_vUksI.Location = new System.Drawing.Point(5, 18);
			this.m_vUksI.Name = "m_vUksI";
			this.m_vUksI.Size = new System.Drawing.Size(87, 47);
			this.m_vUksI.TabIndex = 12;
			this.m_vUksI.TabStop = false;
			this.m_vUksI.Tag = "NoTranslate";
			this.m_vElfT._AlignLeft = false;
			this.m_vElfT._Enabled = true;
			this.m_vElfT._FormatClock = false;
			this.m_vElfT._FormatHMS = false;
			this.m_vElfT._Indicator = false;
			this.m_vElfT._Int16AsDouble = false;
			this.m_vElfT._Int32AsDouble = false;
			this.m_vElfT._ShowLocation = false;
			this.m_vElfT._ShowPositiveSign = false;
			this.m_vElfT._ShowUnit = true;
			this.m_vElfT._Text = "Dauer";
			this.m_vElfT._TextFromValue = false;
			this.m_vElfT._Unit = "?";
			this.m_vElfT._UnitFromValue = true;
			this.m_vElfT._UnitInText = false;
			this.m_vElfT._Value = "123";
			this.m_vElfT.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.m_vElfT.Location = new System.Drawing.Point(174, 17);
			this.m_vElfT.Name = "m_vElfT";
			this.m_vElfT.Size = new System.Drawing.Size(87, 47);
			this.m_vElfT.TabIndex = 13;
			this.m_vElfT.TabStop = false;
			this.m_vElfT.Tag = "NoTranslate";
			this.m_vElfS._AlignLeft = false;
			this.m_vElfS._Enabled = true;
			this.m_vElfS._FormatClock = false;
			this.m_vElfS._FormatHMS = false;
			this.m_vElfS._Indicator = false;
			this.m_vElfS._Int16AsDouble = false;
			this.m_vElfS._Int32AsDouble = true;
			this.m_vElfS._ShowLocation = false;
			this.m_vElfS._ShowPositiveSign = false;
			this.m_vElfS._ShowUnit = true;
			this.m_vElfS._Text = "Weg (+/-)";
			this.m_vElfS._TextFromValue = false;
			this.m_vElfS._Unit = "°";
			this.m_vElfS._UnitFromValue = false;
			this.m_vElfS._UnitInText = false;
			this.m_vElfS._Value = "123";
			this.m_vElfS.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.m_vElfS.Location = new System.Drawing.Point(90, 17);
			this.m_vElfS.Name = "m_vElfS";
			this.m_vElfS.Size = new System.Drawing.Size(87, 47);
			this.m_vElfS.TabIndex = 12;
			this.m_vElfS.TabStop = false;
			this.m_vElfS.Tag = "NoTranslate";
			this.m_vElfI._AlignLeft = false;
			this.m_vElfI._Enabled = true;
			this.m_vElfI._FormatClock = false;
			this.m_vElfI._FormatHMS = false;
			this.m_vElfI._Indicator = false;
			this.m_vElfI._Int16AsDouble = false;
			this.m_vElfI._Int32AsDouble = false;
			this.m_vElfI._ShowLocation = false;
			this.m_vElfI._ShowPositiveSign = false;
			this.m_vElfI._ShowUnit = true;
			this.m_vElfI._Text = "Strom";
			this.m_vElfI._TextFromValue = false;
			this.m_vElfI._Unit = "?";
			this.m_vElfI._UnitFromValue = true;
			this.m_vElfI._UnitInText = false;
			this.m_vElfI._Value = "123";
			this.m_vElfI.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.m_vElfI.Location = new System.Drawing.Point(6, 17);
			this.m_vElfI.Name = "m_vElfI";
			this.m_vElfI.Size = new System.Drawing.Size(87, 47);
			this.m_vElfI.TabIndex = 11;
			this.m_vElfI.TabStop = false;
			this.m_vElfI.Tag = "NoTranslate";
			this.m_RotativeX.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_RotativeX.AxisIndex = 0;
			this.m_RotativeX.BackColor = System.Drawing.Color.Transparent;
			this.m_RotativeX.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_RotativeX.Location = new System.Drawing.Point(14, 81);
			this.m_RotativeX.Name = "m_RotativeX";
			this.m_RotativeX.Size = new System.Drawing.Size(161, 458);
			this.m_RotativeX.TabIndex = 7;
			this.m_RotativeY.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_RotativeY.AxisIndex = 0;
			this.m_RotativeY.BackColor = System.Drawing.Color.Transparent;
			this.m_RotativeY.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_RotativeY.Location = new System.Drawing.Point(179, 81);
			this.m_RotativeY.Name = "m_RotativeY";
			this.m_RotativeY.Size = new System.Drawing.Size(161, 458);
			this.m_RotativeY.TabIndex = 8;
			this.m_RotativeZ.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_RotativeZ.AxisIndex = 0;
			this.m_RotativeZ.BackColor = System.Drawing.Color.Transparent;
			this.m_RotativeZ.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_RotativeZ.Location = new System.Drawing.Point(344, 81);
			this.m_RotativeZ.Name = "m_RotativeZ";
			this.m_RotativeZ.Size = new System.Drawing.Size(161, 458);
			this.m_RotativeZ.TabIndex = 9;
			this.m_RotativeB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_RotativeB.AxisIndex = 0;
			this.m_RotativeB.BackColor = System.Drawing.Color.Transparent;
			this.m_RotativeB.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_RotativeB.Location = new System.Drawing.Point(509, 81);
			this.m_RotativeB.Name = "m_RotativeB";
			this.m_RotativeB.Size = new System.Drawing.Size(161, 458);
			this.m_RotativeB.TabIndex = 10;
			this.m_RotativeA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_RotativeA.AxisIndex = 0;
			this.m_RotativeA.BackColor = System.Drawing.Color.Transparent;
			this.m_RotativeA.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_RotativeA.Location = new System.Drawing.Point(674, 81);
			this.m_RotativeA.Name = "m_RotativeA";
			this.m_RotativeA.Size = new System.Drawing.Size(161, 458);
			this.m_RotativeA.TabIndex = 11;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.Controls.Add(this.m_lblWarning);
			this.Controls.Add(this.m_gbMinCurrent);
			this.Controls.Add(this.m_gbUks);
			this.Controls.Add(this.m_gbElf);
			this.Controls.Add(this.m_gbInspection);
			this.Controls.Add(this.m_RotativeX);
			this.Controls.Add(this.m_RotativeY);
			this.Controls.Add(this.m_RotativeZ);
			this.Controls.Add(this.m_RotativeB);
			this.Controls.Add(this.m_RotativeA);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "TestRotative";
			this.Size = new System.Drawing.Size(847, 547);
			this.Tag = "NoTranslate";
			this.Load += new System.EventHandler(TestRotative_Load);
			this.m_gbInspection.ResumeLayout(false);
			this.m_gbInspection.PerformLayout();
			this.m_gbElf.ResumeLayout(false);
			this.m_gbUks.ResumeLayout(false);
			this.m_gbMinCurrent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
