using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CYNETIX;
using EST1275;

namespace S1274
{
	/// <summary>
	/// Service control: sends service commands to the controller through H2CX.vnSrvCtrlCmd and
	/// shows where the machine stands. App shows it while H2CX.vbStatActiveSrvCtrl is set; closing
	/// it clears that flag, which ends the service on the controller.
	/// </summary>
	public class SrvCtrl : Form, IModule
	{
		/// <summary>
		/// A command is held in vnSrvCtrlCmd for this time and then set back to Cmd.Idle; the
		/// controller acts on the change from Idle (value chosen here, used by the controller
		/// stand-in too). Callers wait at least as long before they read the controller's answer.
		/// </summary>
		public const uint CMD_TIME = 500;

		private TclTimer m_timerCmd = new TclTimer();

		public SrvCtrl()
		{
			InitializeComponent();
			App.Modules.Add(this);
		}

		public void ShowHide(Form frmOwner)
		{
			Owner = frmOwner;
			if (!Visible) Show();
			else Hide();
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "SrvCtrl";
		}

		public void ApplySettings(TclFileHandle file)
		{
		}

		public void SaveSettings(TclFileHandle file)
		{
		}

		public void DoCmd(int nCmd)
		{
			DoCmd(nCmd, 0);
		}

		/// <summary>
		/// nPar goes with the command, e.g. the tool for MovePosToolChange (-1: the tool in use).
		/// </summary>
		public void DoCmd(int nCmd, int nPar)
		{
			App.Data.H2CX.vnSrvCtrlCmdPar.Value = nPar;
			App.Data.H2CX.vnSrvCtrlCmd.Value = (byte)nCmd;
			m_timerCmd.Time = CMD_TIME;
		}

		/// <summary>
		/// True while a command is being sent or the controller runs one.
		/// </summary>
		public bool IsBusy()
		{
			return App.Data.H2CX.vnSrvCtrlCmd.Value != Cmd.Idle || App.Data.C2H.vbStatRunSrvCtrl.Value;
		}

		private void AdjustItems()
		{
			bool bEnable = !IsBusy() && !Tools.MachineRun && !App.Data.C2H.vbStatAnyErrStp.Value;

			m_btnMoveToPosToolChange.Enabled = bEnable;
			m_btnTurnWorkpiece.Enabled = bEnable;
			m_btnCleanWorkspace.Enabled = bEnable;
			m_btnClose.Enabled = !IsBusy();

			m_btnMoveToPosToolChange.Text = App.Str.MoveToPosToolChange.Text;
			if (App.Data.C2H.vnTool.Value == 0)
			{
				m_btnTurnWorkpiece.Text = App.Str.TurnWorkpiece.Text;
				m_btnCleanWorkspace.Text = App.Str.CleanWorkspace.Text;
			}
			else
			{
				m_btnTurnWorkpiece.Text = App.Str.ParkToolTurnWorkpiece.Text;
				m_btnCleanWorkspace.Text = App.Str.ParkToolCleanWorkspace.Text;
			}
			m_btnClose.Text = App.Str.Close.Text;
		}

		/// <summary>
		/// The first state in this order that is set is shown.
		/// </summary>
		private void UpdateIndicators()
		{
			TclValue<bool>[] aState = new TclValue<bool>[]
			{
				App.Data.C2H.vbStatSrvCtrlMovePosPrg,
				App.Data.C2H.vbStatSrvCtrlMovePos,
				App.Data.C2H.vbStatSrvCtrlOnPosService,
				App.Data.C2H.vbStatSrvCtrlOnPosPlacement,
				App.Data.C2H.vbStatSrvCtrlOnPosBlankHolderChange,
				App.Data.C2H.vbStatSrvCtrlOnPosIdle,
				App.Data.C2H.vbStatRunSrvCtrl
			};
			string strText = App.Data.H2CX.vbStatActiveSrvCtrl.Text;
			foreach (TclValue<bool> v in aState)
			{
				if (v.Value)
				{
					strText = v.Text;
					break;
				}
			}
			if (m_lblState.Text != strText)
				m_lblState.Text = strText;
		}

		public void Run()
		{
			if (m_timerCmd.Time == 0 && App.Data.H2CX.vnSrvCtrlCmd.Value != Cmd.Idle)
				App.Data.H2CX.vnSrvCtrlCmd.Value = (byte)Cmd.Idle;

			if (!Visible)
				return;
			AdjustItems();
			UpdateIndicators();
		}

		private void Leave()
		{
			if (IsBusy())
				return;
			// App hides the dialog on its next cycle once the flag is clear.
			App.Data.H2CX.vbStatActiveSrvCtrl.Value = false;
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			e.Cancel = true;
			Leave();
		}

		private void m_btnClose_Clicked(object sender, EventArgs e)
		{
			Leave();
		}

		private void m_btnMoveToPosToolChange_Clicked(object sender, EventArgs e)
		{
			DoCmd(Cmd.MovePosToolChange, -1);
		}

		private void m_btnTurnWorkpiece_Clicked(object sender, EventArgs e)
		{
			DoCmd(Cmd.ParkToolTurnWorkpiece);
		}

		private void m_btnCleanWorkspace_Clicked(object sender, EventArgs e)
		{
			DoCmd(Cmd.ParkToolMovePosCleanWorkspace);
		}

		private void SrvCtrl_Activated(object sender, EventArgs e)
		{
			m_toolTip.SetToolTip(m_btnTurnWorkpiece, App.Str.ToolTipControlPos.Text);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			// LinearGradientBrush throws for an empty client area; the plain background stays.
			try
			{
				Rectangle rect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
				using (LinearGradientBrush brush = new LinearGradientBrush(rect, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(brush, rect);
				}
			}
			catch
			{
			}
		}

		#region Windows Form Designer generated code

		private IContainer components = null;
		private Label m_lblState;
		private TclControlBool m_btnMoveToPosToolChange;
		private TclControlBool m_btnTurnWorkpiece;
		private TclControlBool m_btnCleanWorkspace;
		private TclControlBool m_btnClose;
		private ToolTip m_toolTip;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_lblState = new System.Windows.Forms.Label();
			this.m_btnMoveToPosToolChange = new CYNETIX.TclControlBool();
			this.m_btnTurnWorkpiece = new CYNETIX.TclControlBool();
			this.m_btnCleanWorkspace = new CYNETIX.TclControlBool();
			this.m_btnClose = new CYNETIX.TclControlBool();
			this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// m_lblState
			// 
			this.m_lblState.BackColor = System.Drawing.Color.Transparent;
			this.m_lblState.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblState.Location = new System.Drawing.Point(12, 12);
			this.m_lblState.Name = "m_lblState";
			this.m_lblState.Size = new System.Drawing.Size(400, 40);
			this.m_lblState.Tag = "NoTranslate";
			this.m_lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_btnMoveToPosToolChange
			// 
			this.m_btnMoveToPosToolChange.Location = new System.Drawing.Point(12, 60);
			this.m_btnMoveToPosToolChange.Name = "m_btnMoveToPosToolChange";
			this.m_btnMoveToPosToolChange.Size = new System.Drawing.Size(400, 40);
			this.m_btnMoveToPosToolChange.Tag = "NoTranslate";
			this.m_btnMoveToPosToolChange.Clicked += new System.EventHandler(this.m_btnMoveToPosToolChange_Clicked);
			// 
			// m_btnTurnWorkpiece
			// 
			this.m_btnTurnWorkpiece.Location = new System.Drawing.Point(12, 106);
			this.m_btnTurnWorkpiece.Name = "m_btnTurnWorkpiece";
			this.m_btnTurnWorkpiece.Size = new System.Drawing.Size(400, 40);
			this.m_btnTurnWorkpiece.Tag = "NoTranslate";
			this.m_btnTurnWorkpiece.Clicked += new System.EventHandler(this.m_btnTurnWorkpiece_Clicked);
			// 
			// m_btnCleanWorkspace
			// 
			this.m_btnCleanWorkspace.Location = new System.Drawing.Point(12, 152);
			this.m_btnCleanWorkspace.Name = "m_btnCleanWorkspace";
			this.m_btnCleanWorkspace.Size = new System.Drawing.Size(400, 40);
			this.m_btnCleanWorkspace.Tag = "NoTranslate";
			this.m_btnCleanWorkspace.Clicked += new System.EventHandler(this.m_btnCleanWorkspace_Clicked);
			// 
			// m_btnClose
			// 
			this.m_btnClose.Location = new System.Drawing.Point(292, 212);
			this.m_btnClose.Name = "m_btnClose";
			this.m_btnClose.Size = new System.Drawing.Size(120, 40);
			this.m_btnClose.Tag = "NoTranslate";
			this.m_btnClose.Clicked += new System.EventHandler(this.m_btnClose_Clicked);
			// 
			// SrvCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(424, 264);
			this.Controls.Add(this.m_lblState);
			this.Controls.Add(this.m_btnMoveToPosToolChange);
			this.Controls.Add(this.m_btnTurnWorkpiece);
			this.Controls.Add(this.m_btnCleanWorkspace);
			this.Controls.Add(this.m_btnClose);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SrvCtrl";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Service";
			this.Activated += new System.EventHandler(this.SrvCtrl_Activated);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
