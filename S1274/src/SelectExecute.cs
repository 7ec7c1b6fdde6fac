/*
 * Builds the top strip of the operator screen, with a row of machine-mode buttons (reference,
 * test, manual, program), a credentials label, a logo and an embedded CtrlExecute. The application
 * is expected to call Run repeatedly. Each pass recomputes which buttons are enabled, lights the
 * button matching H2CX.vnMode, refreshes the credentials label, runs CtrlExecute, then may force
 * the mode to Ref or Prg. Button clicks and Run both write the shared H2CX.vnMode value, and each
 * write is followed by UpdateIndicators so the display matches at once.
 */
namespace S1274
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CYNETIX;
    using EST1275;

    public class SelectExecute : UserControl, IModule
    {
        /// <summary>
        /// Set only in Run for a level-0 user outside program mode. The same pass always clears it,
        /// either through the reference override or by performing the switch, so it never carries
        /// over to the next call.
        /// </summary>
        private bool m_bSwitchToModePrg;

        private IContainer components;

        private TclControlBool m_btnModeMan;

        private TclControlBool m_btnModeRef;

        private TclControlBool m_btnModePrg;

        private PictureBox m_pbLogo;

        private CtrlExecute m_ctrlExecute;

        /// <summary>
        /// Starts at -1 so the first UpdateCredentials call refreshes the label for any real user
        /// level.
        /// </summary>
        private TclUser.EUserlevel m_eUserlevel = (TclUser.EUserlevel)(-1);

        private TclControlBool m_btnModeTest;

        private Panel m_pnlMode;

        private Label m_lblCredentials;

        private PictureBox m_pbUserLevel;

        public SelectExecute()
        {
            this.InitializeComponent();
            // Each instance adds itself to App.Modules as soon as it is built, so the application
            // can reach it through the IModule members.
            App.Modules.Add((IModule)this);
        }

        /// <summary>
        /// The module is hosted as an embedded control, so it returns no form and hands back itself
        /// as the user control.
        /// </summary>
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = null;
            ucWindow = this;
        }

        public string GetName()
        {
            return "SelectExecute";
        }

        /// <summary>
        /// The module keeps no settings, so ApplySettings and SaveSettings accept the file and do
        /// nothing.
        /// </summary>
        public void ApplySettings(TclFileHandle file)
        {
        }

        public void SaveSettings(TclFileHandle file)
        {
        }

        private void AdjustItems()
        {
            // The mode panel is hidden at level 0. For example, a level-0 user sees no buttons,
            // and Run instead drives the mode to Prg.
            this.m_pnlMode.Visible = (int)App.UserLevel >= 1;
            // This condition is shared by every mode button. Each button then adds its own checks.
            bool enabled = !Tools.MachineRun && !App.theApp.PrgDownloadActive() && !App.SolveSplErr.Visible && !App.Data.C2H.vbStatActiveToolChange.Value && !App.Data.C2H.vbStatActiveBlankChange.Value && App.Data.HMI.vbStatInitOk.Value && !App.Data.H2CX.vbStatActiveSrvCtrl.Value;
            this.m_btnModeRef.Enabled = (enabled && !App.SetupCalibration.Visible && !App.NcFileManager.Visible && !App.AdminMode.BetaTest);
            this.m_btnModeTest.Enabled = (enabled && !App.SetupCalibration.Visible && !App.NcFileManager.Visible && App.Data.C2H.vbStatMscRefSet.Value && !App.Data.C2H.vbStatActivePrg.Value && !App.AdminMode.BetaTest);
            // Manual mode ignores SetupCalibration and BetaTest. It also requires the C2H
            // service-control flag to be clear, in addition to the H2CX one in the shared
            // condition.
            this.m_btnModeMan.Enabled = (enabled && !App.Data.C2H.vbStatActiveSrvCtrl.Value && App.Data.C2H.vbStatMscRefSet.Value && !App.NcFileManager.Visible);
            // Program mode stays enabled while the NC file manager is open or in beta test. It is
            // blocked by the C2H program-position warning.
            this.m_btnModePrg.Enabled = (enabled && !App.SetupCalibration.Visible && !App.Data.C2H.vbWarPosPrg.Value && App.Data.C2H.vbStatMscRefSet.Value);
        }

        private void UpdateIndicators()
        {
            // All four indicators read off until the HMI reports init OK, whatever vnMode holds.
            this.m_btnModeRef.Value = (App.Data.H2CX.vnMode.Value == Mode.Ref && App.Data.HMI.vbStatInitOk.Value);
            this.m_btnModeTest.Value = (App.Data.H2CX.vnMode.Value == Mode.Test && App.Data.HMI.vbStatInitOk.Value);
            this.m_btnModeMan.Value = (App.Data.H2CX.vnMode.Value == Mode.Man && App.Data.HMI.vbStatInitOk.Value);
            this.m_btnModePrg.Value = (App.Data.H2CX.vnMode.Value == Mode.Prg && App.Data.HMI.vbStatInitOk.Value);
        }

        /// <summary>
        /// The label is rebuilt only when the user level changes, or when bForce is set.
        /// </summary>
        public void UpdateCredentials(bool bForce)
        {
            if (App.UserLevel != m_eUserlevel || bForce)
            {
                m_eUserlevel = App.UserLevel;
                // At level 0 the label is only hidden and its text is not rebuilt, so older text
                // stays in it, unseen.
                m_lblCredentials.Visible = (int)App.UserLevel != 0;
                if (App.UserLevel != 0)
                {
                    // The month is padded to two digits. For example, level 3 with month 7 and
                    // year 2021 ends in ": 07/2021".
                    m_lblCredentials.Text = $"Userlevel {(int)App.UserLevel} | {App.Str.ValidThru.Text}: {App.AdminMode.ExpMonth:00}/{App.AdminMode.ExpYear}";
                }
            }
        }

        /// <summary>
        /// Both this method and NcFileLoadEnabled pass straight through to the embedded
        /// CtrlExecute.
        /// </summary>
        public void ToggleRun()
        {
            m_ctrlExecute.ToggleRun();
        }

        public bool NcFileLoadEnabled()
        {
            return m_ctrlExecute.NcFileLoadEnabled();
        }

        public void Run()
        {
            // Refresh the screen first; the mode changes below then call UpdateIndicators again so
            // the buttons show the new mode in the same pass.
            AdjustItems();
            UpdateIndicators();
            UpdateCredentials(false);
            // The embedded control runs after this control's own refresh and before any mode
            // forcing below.
            m_ctrlExecute.Run();
            // Mode forcing is skipped while the C2H data is not valid.
            if (App.Data.C2H.Valid)
            {
                // Level-0 users have no mode panel, so they are always sent back to program mode.
                if (App.UserLevel == 0 && App.Data.H2CX.vnMode.Value != Mode.Prg)
                {
                    m_bSwitchToModePrg = true;
                }
                // A missing machine reference overrides the pending switch to program mode, so a
                // level-0 user stays in Ref until referencing is done. Test mode is left alone.
                if (!App.Data.C2H.vbStatMscRefSet.Value && App.Data.H2CX.vnMode.Value != Mode.Test)
                {
                    App.Data.H2CX.vnMode.Value = Mode.Ref;
                    UpdateIndicators();
                    m_bSwitchToModePrg = false;
                }
                if (m_bSwitchToModePrg)
                {
                    m_bSwitchToModePrg = false;
                    App.Data.H2CX.vnMode.Value = Mode.Prg;
                    // The setup calibration view is closed on the forced switch, because while it
                    // is visible the program button stays disabled.
                    App.SetupCalibration.Hide();
                    UpdateIndicators();
                }
            }
        }

        private void Ctrl_Load(object sender, EventArgs e)
        {
            System.Drawing.Image logo = Oem.GetLogo();
            // If there is no OEM logo, the designer image stays.
            if (logo != null)
            {
                m_pbLogo.Image = logo;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Repaint the whole control so the anchored children redraw cleanly.
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        /// <summary>
        /// Maps the clicked button to its mode and writes it to H2CX.vnMode. For example, clicking
        /// Test stores Mode.Test and lights that button. A sender that matches no button leaves the
        /// mode unchanged but still refreshes the indicators.
        /// </summary>
        private void OnClickMode(object sender, EventArgs e)
        {
            if (sender == m_btnModeRef)
            {
                App.Data.H2CX.vnMode.Value = Mode.Ref;
            }
            if (sender == m_btnModeTest)
            {
                App.Data.H2CX.vnMode.Value = Mode.Test;
            }
            else if (sender == m_btnModeMan)
            {
                App.Data.H2CX.vnMode.Value = Mode.Man;
            }
            else if (sender == m_btnModePrg)
            {
                App.Data.H2CX.vnMode.Value = Mode.Prg;
            }
            UpdateIndicators();
        }

        /// <summary>
        /// Double-clicking the logo opens the admin mode dialog.
        /// </summary>
        private void m_pbLogo_DoubleClick(object sender, EventArgs e)
        {
            App.theApp.DlgAdminMode();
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
        /// Designer layout. The four 93-pixel buttons sit in the mode panel at x = 1, 100, 199 and
        /// 298. The panel and the credentials label start hidden until AdjustItems and
        /// UpdateCredentials show them. MaximumSize caps the height at 75 pixels so the control
        /// stays a strip.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectExecute));
            m_btnModeRef = new CYNETIX.TclControlBool();
            m_btnModePrg = new CYNETIX.TclControlBool();
            m_btnModeMan = new CYNETIX.TclControlBool();
            m_btnModeTest = new CYNETIX.TclControlBool();
            m_pnlMode = new System.Windows.Forms.Panel();
            m_lblCredentials = new System.Windows.Forms.Label();
            m_pbUserLevel = new System.Windows.Forms.PictureBox();
            m_pbLogo = new System.Windows.Forms.PictureBox();
            m_ctrlExecute = new S1274.CtrlExecute();
            m_pnlMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_pbUserLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_pbLogo).BeginInit();
            SuspendLayout();
            // 
            // m_btnModeRef
            // 
            m_btnModeRef.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left;
            m_btnModeRef.BackColor = System.Drawing.Color.Transparent;
            m_btnModeRef.ColorDisabledOff = System.Drawing.Color.LightGray;
            m_btnModeRef.ColorDisabledOn = System.Drawing.Color.LightGray;
            m_btnModeRef.ColorMouseOverBorder = System.Drawing.Color.Orange;
            m_btnModeRef.ColorOff = System.Drawing.Color.RoyalBlue;
            m_btnModeRef.ColorOn = System.Drawing.Color.DodgerBlue;
            m_btnModeRef.Cursor = System.Windows.Forms.Cursors.Hand;
            m_btnModeRef.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_btnModeRef.Image = null;
            m_btnModeRef.ImageMargin = 0;
            m_btnModeRef.Location = new System.Drawing.Point(1, 0);
            m_btnModeRef.Margin = new System.Windows.Forms.Padding(0);
            m_btnModeRef.Mode = CYNETIX.TclControlBool.EMode.Continuous;
            m_btnModeRef.Name = "m_btnModeRef";
            m_btnModeRef.OffDelay = ((uint)(0u));
            m_btnModeRef.Size = new System.Drawing.Size(93, 49);
            m_btnModeRef.TabIndex = 0;
            m_btnModeRef.Text = "Referenzierung";
            m_btnModeRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_btnModeRef.TextColorDisabledOff = System.Drawing.Color.Gray;
            m_btnModeRef.TextColorDisabledOn = System.Drawing.Color.Gray;
            m_btnModeRef.TextColorOff = System.Drawing.Color.Black;
            m_btnModeRef.TextColorOn = System.Drawing.Color.White;
            m_btnModeRef.Click += new System.EventHandler(OnClickMode);
            // 
            // m_btnModePrg
            // 
            m_btnModePrg.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left;
            m_btnModePrg.BackColor = System.Drawing.Color.Transparent;
            m_btnModePrg.ColorDisabledOff = System.Drawing.Color.LightGray;
            m_btnModePrg.ColorDisabledOn = System.Drawing.Color.LightGray;
            m_btnModePrg.ColorMouseOverBorder = System.Drawing.Color.Orange;
            m_btnModePrg.ColorOff = System.Drawing.Color.RoyalBlue;
            m_btnModePrg.ColorOn = System.Drawing.Color.DodgerBlue;
            m_btnModePrg.Cursor = System.Windows.Forms.Cursors.Hand;
            m_btnModePrg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_btnModePrg.Image = null;
            m_btnModePrg.ImageMargin = 0;
            m_btnModePrg.Location = new System.Drawing.Point(298, 0);
            m_btnModePrg.Mode = CYNETIX.TclControlBool.EMode.Continuous;
            m_btnModePrg.Name = "m_btnModePrg";
            m_btnModePrg.OffDelay = ((uint)(0u));
            m_btnModePrg.Size = new System.Drawing.Size(93, 49);
            m_btnModePrg.TabIndex = 3;
            m_btnModePrg.Text = "Programm";
            m_btnModePrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_btnModePrg.TextColorDisabledOff = System.Drawing.Color.Gray;
            m_btnModePrg.TextColorDisabledOn = System.Drawing.Color.Gray;
            m_btnModePrg.TextColorOff = System.Drawing.Color.Black;
            m_btnModePrg.TextColorOn = System.Drawing.Color.White;
            m_btnModePrg.Click += new System.EventHandler(OnClickMode);
            // 
            // m_btnModeMan
            // 
            m_btnModeMan.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left;
            m_btnModeMan.BackColor = System.Drawing.Color.Transparent;
            m_btnModeMan.ColorDisabledOff = System.Drawing.Color.LightGray;
            m_btnModeMan.ColorDisabledOn = System.Drawing.Color.LightGray;
            m_btnModeMan.ColorMouseOverBorder = System.Drawing.Color.Orange;
            m_btnModeMan.ColorOff = System.Drawing.Color.RoyalBlue;
            m_btnModeMan.ColorOn = System.Drawing.Color.DodgerBlue;
            m_btnModeMan.Cursor = System.Windows.Forms.Cursors.Hand;
            m_btnModeMan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_btnModeMan.Image = null;
            m_btnModeMan.ImageMargin = 0;
            m_btnModeMan.Location = new System.Drawing.Point(199, 0);
            m_btnModeMan.Mode = CYNETIX.TclControlBool.EMode.Continuous;
            m_btnModeMan.Name = "m_btnModeMan";
            m_btnModeMan.OffDelay = ((uint)(0u));
            m_btnModeMan.Size = new System.Drawing.Size(93, 49);
            m_btnModeMan.TabIndex = 2;
            m_btnModeMan.Text = "Manuell";
            m_btnModeMan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_btnModeMan.TextColorDisabledOff = System.Drawing.Color.Gray;
            m_btnModeMan.TextColorDisabledOn = System.Drawing.Color.Gray;
            m_btnModeMan.TextColorOff = System.Drawing.Color.Black;
            m_btnModeMan.TextColorOn = System.Drawing.Color.White;
            m_btnModeMan.Click += new System.EventHandler(OnClickMode);
            // 
            // m_btnModeTest
            // 
            m_btnModeTest.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left;
            m_btnModeTest.BackColor = System.Drawing.Color.Transparent;
            m_btnModeTest.ColorDisabledOff = System.Drawing.Color.LightGray;
            m_btnModeTest.ColorDisabledOn = System.Drawing.Color.LightGray;
            m_btnModeTest.ColorMouseOverBorder = System.Drawing.Color.Orange;
            m_btnModeTest.ColorOff = System.Drawing.Color.RoyalBlue;
            m_btnModeTest.ColorOn = System.Drawing.Color.DodgerBlue;
            m_btnModeTest.Cursor = System.Windows.Forms.Cursors.Hand;
            m_btnModeTest.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_btnModeTest.Image = null;
            m_btnModeTest.ImageMargin = 0;
            m_btnModeTest.Location = new System.Drawing.Point(100, 0);
            m_btnModeTest.Mode = CYNETIX.TclControlBool.EMode.Continuous;
            m_btnModeTest.Name = "m_btnModeTest";
            m_btnModeTest.OffDelay = ((uint)(0u));
            m_btnModeTest.Size = new System.Drawing.Size(93, 49);
            m_btnModeTest.TabIndex = 1;
            m_btnModeTest.Text = "Test";
            m_btnModeTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_btnModeTest.TextColorDisabledOff = System.Drawing.Color.Gray;
            m_btnModeTest.TextColorDisabledOn = System.Drawing.Color.Gray;
            m_btnModeTest.TextColorOff = System.Drawing.Color.Black;
            m_btnModeTest.TextColorOn = System.Drawing.Color.White;
            m_btnModeTest.Click += new System.EventHandler(OnClickMode);
            // 
            // m_pnlMode
            // 
            m_pnlMode.BackColor = System.Drawing.Color.Transparent;
            m_pnlMode.Controls.Add(m_btnModePrg);
            m_pnlMode.Controls.Add(m_btnModeMan);
            m_pnlMode.Controls.Add(m_btnModeTest);
            m_pnlMode.Controls.Add(m_btnModeRef);
            m_pnlMode.Location = new System.Drawing.Point(529, 4);
            m_pnlMode.Name = "m_pnlMode";
            m_pnlMode.Size = new System.Drawing.Size(392, 49);
            m_pnlMode.TabIndex = 46;
            m_pnlMode.Visible = false;
            // 
            // m_lblCredentials
            // 
            m_lblCredentials.AutoSize = true;
            m_lblCredentials.Location = new System.Drawing.Point(527, 56);
            m_lblCredentials.Name = "m_lblCredentials";
            m_lblCredentials.Size = new System.Drawing.Size(166, 13);
            m_lblCredentials.TabIndex = 47;
            m_lblCredentials.Tag = "NoTranslate";
            m_lblCredentials.Text = "Userlevel 3 | valid thru: 07/2021";
            m_lblCredentials.Visible = false;
            // 
            // m_pbUserLevel
            // 
            m_pbUserLevel.BackColor = System.Drawing.Color.Transparent;
            m_pbUserLevel.Image = global::S1274.Properties.Resources.UserLevel1;
            m_pbUserLevel.InitialImage = global::S1274.Properties.Resources.UserLevel1;
            m_pbUserLevel.Location = new System.Drawing.Point(446, 54);
            m_pbUserLevel.Name = "m_pbUserLevel";
            m_pbUserLevel.Size = new System.Drawing.Size(52, 19);
            m_pbUserLevel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            m_pbUserLevel.TabIndex = 48;
            m_pbUserLevel.TabStop = false;
            m_pbUserLevel.Visible = false;
            // 
            // m_pbLogo
            // 
            m_pbLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            m_pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("m_pbLogo.Image")));
            m_pbLogo.Location = new System.Drawing.Point(929, 4);
            m_pbLogo.Name = "m_pbLogo";
            m_pbLogo.Size = new System.Drawing.Size(260, 64);
            m_pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            m_pbLogo.TabIndex = 43;
            m_pbLogo.TabStop = false;
            m_pbLogo.DoubleClick += new System.EventHandler(m_pbLogo_DoubleClick);
            // 
            // m_ctrlExecute
            // 
            m_ctrlExecute.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            m_ctrlExecute.BackColor = System.Drawing.Color.Transparent;
            m_ctrlExecute.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_ctrlExecute.Location = new System.Drawing.Point(8, -2);
            m_ctrlExecute.Name = "m_ctrlExecute";
            m_ctrlExecute.Size = new System.Drawing.Size(919, 72);
            m_ctrlExecute.TabIndex = 44;
            // 
            // SelectExecute
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Gainsboro;
            Controls.Add(m_pbUserLevel);
            Controls.Add(m_lblCredentials);
            Controls.Add(m_pnlMode);
            Controls.Add(m_ctrlExecute);
            Controls.Add(m_pbLogo);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MaximumSize = new System.Drawing.Size(8000, 75);
            MinimumSize = new System.Drawing.Size(220, 0);
            Name = "SelectExecute";
            Size = new System.Drawing.Size(1196, 75);
            Load += new System.EventHandler(Ctrl_Load);
            m_pnlMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_pbUserLevel).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_pbLogo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
