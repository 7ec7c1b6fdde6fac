using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CYNETIX;
using EST1275;

namespace S1274
{
	/// <summary>
	/// Manual mode and setup: jog the axes, switch spindle, collet and media, move to defined
	/// positions, change tools and blanks. Every control acts through an H2CX value.
	/// </summary>
	public partial class ModeMan : UserControl, IModule
	{
		/// <summary>
		/// vnS1S2 tells the controller what the machine keys S1/S2 do: S1S2_NORMAL their own
		/// function, else axis + 1 jogs that axis (values chosen here, used by the controller
		/// stand-in too).
		/// </summary>
		public const byte S1S2_NORMAL = 0;

		/// <summary>
		/// Toggle commands are pulses of this length.
		/// </summary>
		public const uint PULSE_TIME = 500;

		private Dictionary<TclValue<bool>, TclTimer> m_dictPulse = new Dictionary<TclValue<bool>, TclTimer>();
		private TclControlBool[] m_abtnSelTool;
		private TclControlBool[] m_abtnS1S2;
		private byte[] m_anS1S2;

		public ModeMan()
		{
			InitializeComponent();

			m_abtnSelTool = new TclControlBool[] { m_btnSelTool0, m_btnSelTool1, m_btnSelTool2, m_btnSelTool3, m_btnSelTool4, m_btnSelTool5,
												   m_btnSelTool6, m_btnSelTool7, m_btnSelTool8, m_btnSelTool9, m_btnSelTool10 };
			m_abtnS1S2 = new TclControlBool[] { m_btnS1S2Normal, m_btnS1S2X, m_btnS1S2Y, m_btnS1S2Z, m_btnS1S2B, m_btnS1S2A, m_btnS1S2C,
												m_btnS1S2BcX, m_btnS1S2BcY, m_btnS1S2BcZ };
			int[] anAxis = new int[] { Axis.X, Axis.Y, Axis.Z, Axis.B, Axis.A, Axis.C, Axis.BCX, Axis.BCY, Axis.BCZ };
			m_anS1S2 = new byte[m_abtnS1S2.Length];
			m_anS1S2[0] = S1S2_NORMAL;
			for (int i = 0; i < anAxis.Length; i++)
				m_anS1S2[i + 1] = (byte)(anAxis[i] + 1);

			// Adv1 (left) moves in negative, Adv2 (right) in positive direction.
			TclControlBool[] abtnAdv1 = new TclControlBool[] { m_btnAdv1X, m_btnAdv1Y, m_btnAdv1Z, m_btnAdv1B, m_btnAdv1A, m_btnAdv1C, m_btnAdv1BcX, m_btnAdv1BcY, m_btnAdv1BcZ };
			TclControlBool[] abtnAdv2 = new TclControlBool[] { m_btnAdv2X, m_btnAdv2Y, m_btnAdv2Z, m_btnAdv2B, m_btnAdv2A, m_btnAdv2C, m_btnAdv2BcX, m_btnAdv2BcY, m_btnAdv2BcZ };
			for (int i = 0; i < anAxis.Length; i++)
			{
				abtnAdv1[i].AssignValue(App.Data.H2CX.avbCtrlAdvN[anAxis[i]]);
				abtnAdv2[i].AssignValue(App.Data.H2CX.avbCtrlAdvP[anAxis[i]]);
				// The designer's arrow images are not in the repository.
				if (abtnAdv1[i].Image == null)
					abtnAdv1[i].Text = "-";
				if (abtnAdv2[i].Image == null)
					abtnAdv2[i].Text = "+";
			}

			m_btnMoveToPosPrg.AssignValue(App.Data.H2CX.vbCtrlMoveToPosPrg);
			m_btnMoveToPosMscRef.AssignValue(App.Data.H2CX.vbCtrlMoveToPosMscRef);
			m_btnMoveToPosWksRef.AssignValue(App.Data.H2CX.vbCtrlMoveToPosWksRef);
			m_btnMoveToPosService.AssignValue(App.Data.H2CX.vbCtrlMoveToPosService);
			m_btnAssignTool0.AssignValue(App.Data.H2CX.vbCtrlAssignTool0);
			m_btnSplTest.AssignValue(App.Data.H2CT.vbCtrlSplTest);
			m_btnChangeBlank.AssignValue(App.Data.H2CX.vbCtrlChangeBlank);
			m_btnAssignBlank0.AssignValue(App.Data.H2CX.vbCtrlAssignBlank0);
			m_btnStrOpen.AssignValue(App.Data.H2CX.vbCtrlStrOpen);

			m_vAdvPosDelta.AssignValue(App.Data.H2CX.vnAdvPosDelta);
			m_vSplN.AssignValue(App.Data.H2CX.vnSplN);
			m_vKhlP.AssignValue(App.Data.H2CX.vnSuKhlPMan);
			m_vBlank.AssignValue(App.Data.H2CX.vnBlank);

			App.Modules.Add(this);
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = null;
			ucWindow = this;
		}

		public string GetName()
		{
			return "ModeMan";
		}

		public void ApplySettings(TclFileHandle file)
		{
		}

		public void SaveSettings(TclFileHandle file)
		{
		}

		/// <summary>
		/// Sets the command now; Run clears it after PULSE_TIME.
		/// </summary>
		private void Pulse(TclValue<bool> v)
		{
			TclTimer timer;
			if (!m_dictPulse.TryGetValue(v, out timer))
			{
				timer = new TclTimer();
				m_dictPulse.Add(v, timer);
			}
			timer.Time = PULSE_TIME;
			v.Value = true;
		}

		private void RunPulses()
		{
			foreach (KeyValuePair<TclValue<bool>, TclTimer> kv in m_dictPulse)
			{
				if (kv.Value.Time == 0 && kv.Key.Value)
					kv.Key.Value = false;
			}
		}

		private void AdjustItems()
		{
			m_gbBc.Visible = App.Config.BcAvailable;
			m_gbCln.Visible = App.Config.ClnAvailable;
			m_cbTiltCorrection.Visible = App.Config.TiltCorrectionAvailable;
			m_btnToggleKhl.Visible = App.Config.WetProcessingAvailable;
			m_vKhlP.Visible = App.Config.WetProcessingAvailable;
			m_btnToggleTmz.Visible = App.Config.MachineTypeCMATIK;
			m_btnToggleTmzUnlock.Visible = App.Config.MachineTypeCMATIK;
			m_cbTmzDisengage.Visible = App.Config.MachineTypeCMATIK;
			for (int i = 1; i < m_abtnSelTool.Length; i++)
				m_abtnSelTool[i].Visible = i <= Tools.GetToolCnt();
			m_btnSetupCalibration.Enabled = !Tools.MachineRun;
		}

		/// <summary>
		/// Switches show the machine's state, not the click.
		/// </summary>
		private void UpdateIndicators()
		{
			m_btnToggleSpl.Value = App.Data.C2H.vbStatSplOn.Value;
			m_btnToggleSpz.Value = App.Data.CIO.vbDoSpz.Value;
			m_btnToggleSfr.Value = App.Data.CIO.vbDoSfr.Value;
			m_btnToggleAbs.Value = App.Data.CIO.vbDoAbs.Value;
			m_btnToggleSlf.Value = App.Data.CIO.vbDoSlf.Value;
			m_btnToggleKhl.Value = App.Data.CIO.vbDoKhl.Value;
			m_btnToggleTmz.Value = App.Data.CIO.avbDoPnmOn[(int)Pnm.Tmz].Value;
			m_btnToggleTmzUnlock.Value = App.Data.CIO.avbDoPnmOn[(int)Pnm.TmzUnlock].Value;
			m_btnToggleHcUnlock.Value = App.Data.CIO.avbDoPnmOn[(int)Pnm.HcUnlock].Value;
			m_btnToggleHcSlf.Value = App.Data.CIO.avbDoPnmOn[(int)Pnm.HcSlf].Value;
			m_btnToggleDoor.Value = App.Data.CIO.avbDoPnmOn[(int)Pnm.Door].Value;
			m_btnToggleBarrier.Value = App.Data.CIO.avbDoPnmOn[(int)Pnm.Barrier].Value;
			m_btnToggleArmMgz.Value = App.Data.CIO.avbDoPnmOn[(int)Pnm.ArmMgz].Value;
			m_btnToggleArmExp.Value = App.Data.CIO.avbDoPnmOn[(int)Pnm.ArmExp].Value;

			for (int i = 0; i < m_abtnSelTool.Length; i++)
				m_abtnSelTool[i].Value = App.Data.C2H.vnTool.Value == i;
			for (int i = 0; i < m_abtnS1S2.Length; i++)
				m_abtnS1S2[i].Value = App.Data.H2CX.vnS1S2.Value == m_anS1S2[i];

			m_btnAdvPosDelta.Value = App.Data.H2CX.vbCtrlAdvPosDelta.Value;
			m_btnAdvContinuous.Value = !App.Data.H2CX.vbCtrlAdvPosDelta.Value;
			m_vAdvPosDelta.Enabled = App.Data.H2CX.vbCtrlAdvPosDelta.Value;

			if (m_cbTiltCorrection.Checked != App.Data.H2CX.vbCtrlTiltCorrection.Value)
				m_cbTiltCorrection.Checked = App.Data.H2CX.vbCtrlTiltCorrection.Value;
			if (m_cbTmzDisengage.Checked != App.Data.H2CX.vbCtrlTmzDisengage.Value)
				m_cbTmzDisengage.Checked = App.Data.H2CX.vbCtrlTmzDisengage.Value;
		}

		public void Run()
		{
			RunPulses();
			if (!Visible || !App.Data.HMI.vbStatInitOk.Value)
				return;
			AdjustItems();
			UpdateIndicators();
		}

		private void ModeMan_Load(object sender, EventArgs e)
		{
			m_toolTip.SetToolTip(m_btnAssignTool0, App.Str.ToolTipAssignTool0.Text);
			TclControlBool[] abtn = new TclControlBool[] { m_btnToggleSpl, m_btnToggleSpz, m_btnToggleSfr, m_btnToggleAbs, m_btnToggleSlf, m_btnToggleKhl };
			MutableString[] astr = new MutableString[] { App.Str.SplDrv, App.Str.Spz, App.Str.Sfr, App.Str.Abs, App.Str.Slf, App.Str.Khl };
			for (int i = 0; i < abtn.Length; i++)
			{
				m_toolTip.SetToolTip(abtn[i], astr[i].Text);
				if (abtn[i].Image == null)
					abtn[i].Text = astr[i].Text;
			}
			foreach (TclControlBool btn in m_abtnS1S2)
			{
				if (btn.Image == null)
					btn.Text = "S1/S2";
			}
		}

		private void OnSelectTool(object sender, EventArgs e)
		{
			int nTool = Array.IndexOf(m_abtnSelTool, sender);
			if (nTool < 0)
				return;
			App.Data.H2CX.vnTool.Value = (byte)nTool;
			Pulse(App.Data.H2CX.vbCtrlChangeTool);
		}

		private void OnS1S2Changed(object sender, EventArgs e)
		{
			int n = Array.IndexOf(m_abtnS1S2, sender);
			if (n < 0)
				return;
			// Clicking the active axis again gives the keys back their own function.
			if (App.Data.H2CX.vnS1S2.Value == m_anS1S2[n])
				App.Data.H2CX.vnS1S2.Value = S1S2_NORMAL;
			else
				App.Data.H2CX.vnS1S2.Value = m_anS1S2[n];
		}

		/// <summary>
		/// Wet and dry exclude each other; the places to clean are chosen freely.
		/// </summary>
		private void OnClnClicked(object sender, EventArgs e)
		{
			if (sender == m_btnClnModeWet && m_btnClnModeWet.Value)
				m_btnClnModeDry.Value = false;
			if (sender == m_btnClnModeDry && m_btnClnModeDry.Value)
				m_btnClnModeWet.Value = false;
			App.Data.H2CX.vbCtrlClnBtm.Value = m_btnClnBtm.Value;
			App.Data.H2CX.vbCtrlClnTop.Value = m_btnClnTop.Value;
			App.Data.H2CX.vbCtrlClnSpl.Value = m_btnClnSpl.Value;
			App.Data.H2CX.vbCtrlClnModeWet.Value = m_btnClnModeWet.Value;
			App.Data.H2CX.vbCtrlClnModeDry.Value = m_btnClnModeDry.Value;
		}

		private void m_btnToggleSpl_Clicked(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleSpl);
		}

		/// <summary>
		/// Opening the collet with a tool in it asks first: the tool can't be parked correctly
		/// afterwards.
		/// </summary>
		private void m_btnToggleSpz_Clicked(object sender, EventArgs e)
		{
			if (!App.Data.CIO.vbDoSpz.Value && App.Data.C2H.vnTool.Value != 0)
			{
				DialogYesNo dlg = new DialogYesNo(App.Str.MsgAskSpzOpen.Text);
				dlg.Text = App.Str.Spz.Text;
				if (dlg.ShowDialog() != DialogResult.Yes)
					return;
			}
			Pulse(App.Data.H2CX.vbCtrlToggleSpz);
		}

		private void m_btnToggleSfr_Clicked(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleSfr);
		}

		private void m_btnToggleAbs_Clicked(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleAbs);
		}

		private void m_btnToggleSlf_Clicked(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleSlf);
		}

		private void m_btnToggleKhl_Clicked(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleKhl);
		}

		private void m_btnToggleDoor_Clicked(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleDoor);
		}

		private void m_btnToggleBarrier_Clicked(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleBarrier);
		}

		private void m_btnToggleArmMgz_Clicked(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleArmMgz);
		}

		private void m_btnToggleArmExp_Clicked(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleArmExp);
		}

		private void m_btnToggleTmz_Clicked(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleTmz);
		}

		private void m_btnToggleTmzUnlock_Click(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleTmzUnlock);
		}

		private void m_btnToggleHcUnlock_Click(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleHcUnlock);
		}

		private void m_btnToggleHcSlf_Click(object sender, EventArgs e)
		{
			Pulse(App.Data.H2CX.vbCtrlToggleHcSlf);
		}

		private void m_cbTmzDisengage_CheckedChanged(object sender, EventArgs e)
		{
			App.Data.H2CX.vbCtrlTmzDisengage.Value = m_cbTmzDisengage.Checked;
		}

		private void m_cbTiltCorrection_CheckedChanged(object sender, EventArgs e)
		{
			App.Data.H2CX.vbCtrlTiltCorrection.Value = m_cbTiltCorrection.Checked;
		}

		private void m_btnSetupCalibration_Clicked(object sender, EventArgs e)
		{
			App.theApp.ShowSetupCalibration();
		}

		private void m_btnAdvPosDelta_Click(object sender, EventArgs e)
		{
			App.Data.H2CX.vbCtrlAdvPosDelta.Value = true;
		}

		private void m_btnAdvContinuous_Click(object sender, EventArgs e)
		{
			App.Data.H2CX.vbCtrlAdvPosDelta.Value = false;
		}
	}

	partial class ModeMan
	{
		private System.ComponentModel.IContainer components = null;
		private Label m_lblTitle;
		private GroupBox m_gbAdv;
		private Panel m_panelAdvC;
		private Label m_lblC;
		private TclControlBool m_btnAdv2C;
		private TclControlBool m_btnS1S2C;
		private TclControlBool m_btnAdv1C;
		private Panel m_panelAdv2;
		private CheckBox m_cbTiltCorrection;
		private TclControlBool m_btnS1S2Normal;
		private TclControlBool m_btnAdvContinuous;
		private TclControlBool m_btnAdvPosDelta;
		private CtrlValue m_vAdvPosDelta;
		private Panel m_panelAdvA;
		private TclControlBool m_btnAdv2A;
		private TclControlBool m_btnS1S2A;
		private Label m_lblA;
		private TclControlBool m_btnAdv1A;
		private Panel m_panelAdvX;
		private TclControlBool m_btnAdv2X;
		private TclControlBool m_btnS1S2X;
		private TclControlBool m_btnAdv1X;
		private Label m_lblX;
		private Panel m_panelAdvY;
		private TclControlBool m_btnAdv2Y;
		private TclControlBool m_btnAdv1Y;
		private TclControlBool m_btnS1S2Y;
		private Label m_lblY;
		private Panel m_panelAdvB;
		private TclControlBool m_btnAdv2B;
		private TclControlBool m_btnS1S2B;
		private TclControlBool m_btnAdv1B;
		private Label m_lblB;
		private Panel m_panelAdvZ;
		private TclControlBool m_btnAdv1Z;
		private TclControlBool m_btnAdv2Z;
		private TclControlBool m_btnS1S2Z;
		private Label m_lblZ;
		private GroupBox m_gbSpzSpl;
		private TclControlBool m_btnSplTest;
		private TclControlBool m_btnToggleSpz;
		private TclControlBool m_btnToggleSpl;
		private CtrlValue m_vSplN;
		private GroupBox m_gbAbsSlfKhlSfr;
		private TclControlBool m_btnToggleSfr;
		private CtrlValue m_vKhlP;
		private TclControlBool m_btnToggleKhl;
		private TclControlBool m_btnToggleSlf;
		private TclControlBool m_btnToggleAbs;
		private GroupBox m_gbPositions;
		private TclControlBool m_btnMoveToPosWksRef;
		private TclControlBool m_btnSetupCalibration;
		private TclControlBool m_btnMoveToPosService;
		private TclControlBool m_btnMoveToPosPrg;
		private TclControlBool m_btnMoveToPosMscRef;
		private GroupBox m_gbTool;
		private CheckBox m_cbTmzDisengage;
		private TclControlBool m_btnToggleTmzUnlock;
		private TclControlBool m_btnToggleTmz;
		private TclControlBool m_btnSelTool10;
		private TclControlBool m_btnSelTool9;
		private TclControlBool m_btnSelTool8;
		private TclControlBool m_btnSelTool7;
		private TclControlBool m_btnSelTool6;
		private TclControlBool m_btnSelTool5;
		private TclControlBool m_btnSelTool4;
		private TclControlBool m_btnSelTool3;
		private Label m_lblAssignTool0;
		private TclControlBool m_btnAssignTool0;
		private TclControlBool m_btnSelTool2;
		private TclControlBool m_btnSelTool0;
		private TclControlBool m_btnSelTool1;
		private TclControlBool m_btnToggleHcUnlock;
		private ToolTip m_toolTip;
		private GroupBox m_gbBc;
		private TclControlBool m_btnAssignBlank0;
		private TclControlBool m_btnToggleBarrier;
		private TclControlBool m_btnToggleHcSlf;
		private TclControlBool m_btnChangeBlank;
		private CtrlValue m_vBlank;
		private TclControlBool m_btnToggleDoor;
		private TclControlBool m_btnToggleArmExp;
		private TclControlBool m_btnToggleArmMgz;
		private Panel m_panelAdvBcX;
		private TclControlBool m_btnAdv2BcX;
		private TclControlBool m_btnS1S2BcX;
		private TclControlBool m_btnAdv1BcX;
		private Label m_lblBcX;
		private Panel m_panelAdvBcY;
		private TclControlBool m_btnAdv2BcY;
		private TclControlBool m_btnAdv1BcY;
		private TclControlBool m_btnS1S2BcY;
		private Label m_lblBcY;
		private Panel m_panelAdvBcZ;
		private TclControlBool m_btnAdv1BcZ;
		private TclControlBool m_btnAdv2BcZ;
		private TclControlBool m_btnS1S2BcZ;
		private Label m_lblBcZ;
		private GroupBox m_gbCln;
		private TclControlBool m_btnClnBtm;
		private TclControlBool m_btnClnTop;
		private TclControlBool m_btnClnSpl;
		private TclControlBool m_btnClnModeWet;
		private TclControlBool m_btnClnModeDry;
		private GroupBox m_gbMachine;
		private TclControlBool m_btnStrOpen;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
