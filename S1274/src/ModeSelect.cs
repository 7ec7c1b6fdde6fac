/*
 * Puts the mode buttons, an execute control and a logo on a strip and registers itself in
 * App.Modules as a module. Each call to Run recomputes which mode buttons are enabled, refreshes
 * their lit state from H2CX.vnMode and forwards to m_ctrlExecute. When C2H data is valid, Run also
 * forces reference mode while no reference is set, and moves a Service user into program mode. A
 * button click writes its mode into H2CX.vnMode.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using CYNETIX;
using EST1275;

namespace S1274
{
	public partial class ModeSelect : UserControl, IModule
    {
        /// <summary>
        /// Set by Run for Service users not yet in program mode; forcing reference mode clears it,
        /// so reference wins.
        /// </summary>
        bool m_bSwitchToModePrg;

		public ModeSelect()
		{
			InitializeComponent();
            App.Modules.Add(this);
		}

        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = null;
            // The control itself is the module's window; there is no separate form.
            ucWindow = this;
        }

        public String GetName()
        {
            return "ModeSelect";
        }

        public void ApplySettings(TclFileHandle file)
        {
        }

        public void SaveSettings(TclFileHandle file)
        {
        }
        
		private void AdjustItems()
		{
            // Only users at ServiceSupervisor level or above see the mode buttons.
            m_pnlMode.Visible = App.UserLevel >= TclUser.EUserlevel.ServiceSupervisor;

            // Every mode button needs this: machine idle, no program download, no active tool
            // change, HMI init done, and the related error and service-control states inactive.
            bool bEnable = !Tools.MachineRun &&
                            !App.theApp.PrgDownloadActive() &&
                            !App.SolveSplErr.Visible &&
                           !App.Data.C2H.vbStatActiveToolChange.Value && 
                            App.Data.HMI.vbStatInitOk.Value &&
                           !App.Data.H2CX.vbStatActiveSrvCtrl.Value;

            m_btnModeRef.Enabled = bEnable && !App.SetupCalibration.Visible && !App.NcFileManager.Visible;
			m_btnModeTest.Enabled = bEnable && !App.SetupCalibration.Visible && !App.NcFileManager.Visible;
            // Unlike reference and test, manual mode needs the reference set and is not blocked by
            // the calibration setup.
            m_btnModeMan.Enabled = bEnable && !App.Data.C2H.vbStatActiveSrvCtrl.Value && App.Data.C2H.vbStatMscRefSet.Value && !App.NcFileManager.Visible;
            m_btnModePrg.Enabled = bEnable && !App.SetupCalibration.Visible && !App.Data.C2H.vbWarPosPrg.Value && App.Data.C2H.vbStatMscRefSet.Value;
		}

        private void UpdateIndicators()
        {
            // A button lights only after HMI init; a matching mode value alone is not enough.
            m_btnModeRef.Value = App.Data.H2CX.vnMode.Value == Mode.Ref &&
                                 App.Data.HMI.vbStatInitOk.Value;

            m_btnModeTest.Value = App.Data.H2CX.vnMode.Value == Mode.Test &&
                                  App.Data.HMI.vbStatInitOk.Value;

            m_btnModeMan.Value = App.Data.H2CX.vnMode.Value == Mode.Man &&
                                 App.Data.HMI.vbStatInitOk.Value;

            m_btnModePrg.Value = App.Data.H2CX.vnMode.Value == Mode.Prg &&
                                 App.Data.HMI.vbStatInitOk.Value;
        }

		public void ToggleRun()
		{
			m_ctrlExecute.ToggleRun();
		}

		public void Run()
		{
			AdjustItems();
            UpdateIndicators();

			m_ctrlExecute.Run();

            if (App.Data.C2H.Valid)
            {
                if (App.UserLevel == TclUser.EUserlevel.Service &&
                    App.Data.H2CX.vnMode.Value != Mode.Prg)
                    m_bSwitchToModePrg = true;

                // Example: a Service user in manual mode with no reference set first gets the
                // flag, then Ref is forced and the flag cleared, so the mode ends as Ref.
                if (!App.Data.C2H.vbStatMscRefSet.Value && App.Data.H2CX.vnMode.Value != Mode.Test)
                {
                    App.Data.H2CX.vnMode.Value = Mode.Ref;

                    UpdateIndicators();

                    m_bSwitchToModePrg = false;
                }

                if (m_bSwitchToModePrg)
                {
                    // Cleared first so the switch happens once per request; the calibration setup
                    // is closed along with it.
                    m_bSwitchToModePrg = false;

                    App.Data.H2CX.vnMode.Value = Mode.Prg;
                    App.SetupCalibration.Hide();
                    UpdateIndicators();
                }
            }
		}

		private void Ctrl_Load(object sender, EventArgs e)
		{
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// The gradient width depends on the client width, so a resize must repaint.
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			
			try
			{
				// The gradient stops 100 px left of the logo: width 1196 and logo 219 give 877 px.
				// On a narrower control the brush constructor throws, and the catch leaves only
				// the base background.
				RectangleF rect = new RectangleF(0, 0, ClientRectangle.Width - m_pbLogo.Width - 100, ClientRectangle.Height);

				using (LinearGradientBrush brush = new LinearGradientBrush(rect, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Horizontal))
				{
					e.Graphics.FillRectangle(brush, rect);
				}
			}
			catch
			{}
			
		}

        private void OnClickMode(object sender, EventArgs e)
        {
            if (sender == m_btnModeRef)
                App.Data.H2CX.vnMode.Value = Mode.Ref;
			if (sender == m_btnModeTest)
				App.Data.H2CX.vnMode.Value = Mode.Test;
            else if (sender == m_btnModeMan)
                App.Data.H2CX.vnMode.Value = Mode.Man;
            else if (sender == m_btnModePrg)
                App.Data.H2CX.vnMode.Value = Mode.Prg;

            // Only the clicked button's mode is written; the lit states follow from the new value.
            UpdateIndicators();
        }

        private void m_pbLogo_DoubleClick(object sender, EventArgs e)
        {
            App.theApp.DlgAdminMode();
        }
	}
}
