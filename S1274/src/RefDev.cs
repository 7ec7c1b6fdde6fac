/*
 * Watches reference sensor deviation signals for each axis, adds each reported automatic offset to
 * that axis's reference position, and then pops up a notice window. Run scans every axis on each
 * call. On a rising signal it records the offset, updates both position copies and arms a timer.
 * Once that timer has run out while the main window is not minimized, it pushes the configuration
 * to the machine and shows the form. Closing the form or pressing OK hides it and calls Exit,
 * which clears the error/warning state, optionally sends a report with the recorded offsets and
 * resets them.
 */
namespace S1274
{
    #region Using directives

    using System;
    using System.Windows.Forms;
    using CYNETIX;
    using EST1275;
    using System.ComponentModel;
    using System.Drawing;

    #endregion

    public class RefDev : Form, IModule
    {
        //
        // RefDev members
        //
		#region RefDev members

        TclTimer m_timerRefSensorErr = new TclTimer();
        CheckBox m_cbSendMail;
        /// <summary>
        /// Set when a deviation is seen and cleared once the form has been shown, so one batch of
        /// deviations triggers one popup.
        /// </summary>
        bool m_bShowRefSensorErr;
        /// <summary>
        /// Indexed directly by axis number, hence sized Axis.MAX + 1; holds the offset recorded for
        /// each axis since the last Exit, zero otherwise.
        /// </summary>
        int[] m_anRefDev = new int[Axis.MAX + 1];

        #endregion

        #region Windows generated

        private System.ComponentModel.Container components;
        private PictureBox m_pbInfo;
        private Button m_btnOk;
        private Label m_lblMsg;

        #endregion

        //*******************************************************************
        // Function: RefDev()
        //*******************************************************************
        public RefDev()
        {
            // Windows Forms-Designer erfordert diesen Aufruf.
            InitializeComponent();
            // Zur App als Object hinzufügen
            App.Modules.Add(this);
            // Clears the designer placeholder text so the label stays empty until a deviation
            // arrives.
            m_lblMsg.Text = "";
        }


        //*******************************************************************
        // Function: ShowHide()
        //*******************************************************************
        public void ShowHide(Form frmOwner)
        {
            // Toggles visibility: a hidden form is shown and a visible one is hidden.
            Owner = frmOwner;
            if (!Visible) Show();
            else Hide();
        }

        //*******************************************************************
        // Function: GetName()
        //*******************************************************************
        public string GetName()
        {
            return ("RefSensorErr");
        }

        //*******************************************************************
        // Function: GetWindow()
        //*******************************************************************
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = this;
            ucWindow = null;
        }

        //*******************************************************************
        // Function: ApplySettings()
        //*******************************************************************
        public void ApplySettings(TclFileHandle file)
        {
        }

        //*******************************************************************
        // Function: SaveSettings()
        //*******************************************************************
        public void SaveSettings(TclFileHandle file)
        {
        }

        //*******************************************************************
        // Function: Exit()
        //*******************************************************************
        public void Exit()
        {
            App.ErrWarStpInf.ClearErrWarStpInf();
            
            // Sends the recorded offsets only if the checkbox is ticked; RefDev_Load unticks it
            // when vbDomainAG is set.
            if(m_cbSendMail.Checked)
                App.theApp.DiagReports.ReportTx(true, DiagReports.EReportType.RefDev, m_anRefDev);

            m_lblMsg.Text = "";
            // Resets every axis entry so the next report holds only new deviations.
            for (int i = Axis.MIN; i <= Axis.MAX; ++i)
            {
                m_anRefDev[i] = 0;
            }
        }

        //*******************************************************************
        // Function: Run()
        //*******************************************************************
        public void Run()
        {
            for (int i = Axis.MIN; i <= Axis.MAX; ++i)
            {
                // Only the rising edge counts, so a signal that stays set does not add its offset
                // again on later calls.
                if (App.Data.C2H.avbErrRefDevSensor[i].Rising())
                {
                    m_anRefDev[i] = App.Data.C2H.avnRefAutoOffset[i].Value;
                    // The label is overwritten, not appended to, so if axes 1 and 3 rise in the
                    // same call it names only axis 3, while m_anRefDev holds both offsets.
                    m_lblMsg.Text = App.Str.GetAxisString(i) + ": " + App.Str.MsgRefDevSensor.Text + "\n";
                    // Every new deviation restarts the delay before the popup.
                    m_timerRefSensorErr.Time = 1000;
                    m_bShowRefSensorErr = true;
                    // Adds the offset to the reference position, so 100 with an offset of 5
                    // becomes 105; the H2Ccopy value is then set to the same result so both copies
                    // agree.
                    App.Data.H2C.avnPosMscRef[i].Value += App.Data.C2H.avnRefAutoOffset[i].Value;
                    App.Data.H2Ccopy.avnPosMscRef[i].Value = App.Data.H2C.avnPosMscRef[i].Value;
                }
            }
            // While the main window is minimized the flag stays set, so the popup appears on the
            // first call after the window is restored.
            if (m_bShowRefSensorErr && m_timerRefSensorErr.Time == 0 && App.theApp.WindowState != FormWindowState.Minimized)
            {
                m_bShowRefSensorErr = false;

                // Pushes the changed parameters to the machine before the notice is shown.
                App.Data.CfgParToMachine(true, false, false);

                if (!Visible)
                {
                    ShowHide(App.theApp);
                }
            }
        }

        private void RefDev_Load(object sender, EventArgs e)
        {
            if (App.Data.H2CX.vbDomainAG.Value == true) // Für den Werkstofflieferanten ist der Bericht nicht gedacht
            {
                m_cbSendMail.Checked = false;
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the close so the form instance stays alive and registered in App.Modules;
            // the form is hidden and Exit runs, the same as for the OK button.
            e.Cancel = true;
            App.theApp.BringToFront();
            Hide();
            Exit();
        }

        private void m_btnOk_Click(object sender, EventArgs e)
        {
            App.theApp.BringToFront();
            Hide();
            Exit();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Repaints the whole form after a size change.
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }


        //
        // Windows generated
        //
		#region Windows generated

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefDev));
            this.m_pbInfo = new System.Windows.Forms.PictureBox();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_lblMsg = new System.Windows.Forms.Label();
            this.m_cbSendMail = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pbInfo
            // 
            this.m_pbInfo.BackColor = System.Drawing.Color.Transparent;
            this.m_pbInfo.Image = ((System.Drawing.Image)(resources.GetObject("m_pbInfo.Image")));
            this.m_pbInfo.Location = new System.Drawing.Point(6, 12);
            this.m_pbInfo.Name = "m_pbInfo";
            this.m_pbInfo.Size = new System.Drawing.Size(78, 83);
            this.m_pbInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbInfo.TabIndex = 10;
            this.m_pbInfo.TabStop = false;
            // 
            // m_btnOk
            // 
            this.m_btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnOk.Location = new System.Drawing.Point(410, 152);
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Size = new System.Drawing.Size(75, 35);
            this.m_btnOk.TabIndex = 0;
            this.m_btnOk.Text = "OK";
            this.m_btnOk.UseVisualStyleBackColor = true;
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_lblMsg
            // 
            this.m_lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.m_lblMsg.ForeColor = System.Drawing.Color.Black;
            this.m_lblMsg.Location = new System.Drawing.Point(92, 10);
            this.m_lblMsg.Name = "m_lblMsg";
            this.m_lblMsg.Size = new System.Drawing.Size(387, 59);
            this.m_lblMsg.TabIndex = 2;
            this.m_lblMsg.Tag = "NoTranslate";
            this.m_lblMsg.Text = "Text";
            // 
            // m_cbSendMail
            // 
            this.m_cbSendMail.BackColor = System.Drawing.Color.Transparent;
            this.m_cbSendMail.Checked = true;
            this.m_cbSendMail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbSendMail.ForeColor = System.Drawing.Color.Black;
            this.m_cbSendMail.Location = new System.Drawing.Point(92, 102);
            this.m_cbSendMail.Name = "m_cbSendMail";
            this.m_cbSendMail.Size = new System.Drawing.Size(390, 44);
            this.m_cbSendMail.TabIndex = 11;
            this.m_cbSendMail.Text = "Bericht und geänderte Maschinenparameter an Helpdesk senden";
            this.m_cbSendMail.UseVisualStyleBackColor = false;
            // 
            // RefDev
            // 
            this.AcceptButton = this.m_btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.BackColor = System.Drawing.Color.SandyBrown;
            this.ClientSize = new System.Drawing.Size(494, 196);
            this.Controls.Add(this.m_cbSendMail);
            this.Controls.Add(this.m_lblMsg);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_pbInfo);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 214);
            this.Name = "RefDev";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Referenz-Abweichung";
            this.Load += new System.EventHandler(this.RefDev_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Benutzte Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

    } // End of class RefDev
} // End of namespace S1274
