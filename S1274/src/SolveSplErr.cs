/*
 * Runs a wizard window that leads the operator through clearing a spindle overload and running two
 * service commands. Run is polled repeatedly. It arms a one-second delay on a rising overload
 * edge, then shows the window once that delay has run out. While the window is visible, the step
 * counter m_nRunStep drives a state machine that changes the texts and buttons. It waits on the
 * Next-click flag, on timers and on controller status bits. Cancel, closing and the final OK all
 * hide the form and go through Abort, which restores the controls and resets the step to 0.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using CYNETIX;
using EST1275;

namespace S1274
{
    /// <summary>
	/// Guides the user through solving a spindle error.
	/// </summary>
    public class SolveSplErr : Form, IModule
    {
        private System.Windows.Forms.PictureBox m_pbInfo;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.Button m_btnNext;
        private System.Windows.Forms.Label m_lblMsg;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Current wizard step; 0 means the next visible poll starts again at the first question.
        /// </summary>
        private int m_nRunStep = 0;
        /// <summary>
        /// Shared delay timer for steps 2–3, 7–8 and 13–14; each sets it to 500 and the next step
        /// polls until it reads 0.
        /// </summary>
        private TclTimer m_timerRun = new TclTimer();
        /// <summary>
        /// Latched by the Next button and cleared by the step that consumes it, so one click
        /// advances exactly one waiting step.
        /// </summary>
        private bool m_bNextClicked = false;
        private int m_nTool = -1;
        private System.Windows.Forms.CheckBox m_cbSendMail;
        /// <summary>
        /// Set on a qualifying overload edge and cleared when the show condition is evaluated, so
        /// one edge leads to at most one popup attempt.
        /// </summary>
        private bool m_bShowSolveSplErr = false;
        private TclTimer m_timerSolveSplErr = new TclTimer();

        public SolveSplErr()
        {
            InitializeComponent();
            App.Modules.Add(this);
        }

        public void ShowHide(Form frmOwner)
        {
            this.Owner = frmOwner;
            if (!this.Visible) this.Show();
            else this.Hide();
        }

        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = this;
            ucWindow = null;
        }

        public string GetName() { return "SolveSplErr"; }
        public void ApplySettings(TclFileHandle file) { }
        public void SaveSettings(TclFileHandle file) { }

        /// <summary>
        /// Restores the controls hidden or disabled during service steps and resets the send-report
        /// box to checked for the next run.
        /// </summary>
        private void Abort()
        {
            this.ControlBox = true;
            this.m_btnCancel.Visible = true;
            this.m_btnNext.Visible = true;
            this.m_btnNext.Enabled = true;
            // Only in step 3 is the program reset still held true while its timer runs, so
            // aborting there must drop it or the signal would stay set.
            if (this.m_nRunStep == 3) App.Data.H2CX.vbCtrlPrgReset.Value = false;
            this.m_cbSendMail.Visible = false;
            this.m_cbSendMail.Checked = true;
            this.m_bNextClicked = false;
            this.m_nRunStep = 0;
        }

        public void Run()
        {            
            // Rising() reacts to the edge only, so a persisting overload does not re-arm the delay
            // on every poll.
            if (App.Data.C2H.vbErrSplOverload.Rising() &&
                App.Data.H2CX.vnMode.Value == Mode.Prg &&
                App.Data.C2H.vbStatActivePrg.Value)
            {
                m_timerSolveSplErr.Time = 1000;
                m_bShowSolveSplErr = true;
            }

            // Show message window
            if (m_bShowSolveSplErr &&
                App.NcFileManager.IsGetMscFilesReady() &&
                m_timerSolveSplErr.Time == 0 &&
                App.theApp.WindowState != FormWindowState.Minimized)
            {
                m_bShowSolveSplErr = false;                
                // The flag is already cleared, so if the msc-ref bit is set or the window is
                // already open, this popup is dropped rather than retried.
                if (!App.Data.C2H.vbStpMscRef.Value && !this.Visible) this.ShowHide(App.theApp);
            }

            // Ablauf
            if (!this.Visible) m_nRunStep = 0;
            else switch (m_nRunStep)
            {
                case 0: // Start
                    m_lblMsg.Text = App.Str.SolveSplErr0.Text;
                    m_btnCancel.Text = App.Str.No.Text;
                    m_btnNext.Text = App.Str.Yes.Text;
                    m_btnNext.Focus();
                    m_nRunStep++;
                    break;
                case 1:
                    if (m_bNextClicked)
                    {
                        m_bNextClicked = false;
                        m_lblMsg.Text = App.Str.SolveSplErr1.Text;
                        m_btnCancel.Text = App.Str.Cancel.Text;
                        m_btnNext.Text = App.Str.Next.Text;
                        m_nRunStep++;
                    }
                    break;
                // Step 2 pulses vbCtrlPrgReset true for 500 timer units; step 3 sets it false once
                // the timer reads 0.
                case 2: // Fehler/Warnung löschen; Prg-Steuerung wieder aufmachen; verzögern
                    App.ErrWarStpInf.ClearErrWarStpInf();
                    App.Data.H2CX.vbCtrlPrgReset.Value = true;
                    m_timerRun.Time = 500;                                                     
                    m_nRunStep++;
                    break;
                case 3:
                    if (m_timerRun.Time == 0)
                    {
                        App.Data.H2CX.vbCtrlPrgReset.Value = false;
                        m_nRunStep++;
                    }
                    break;
                case 4: // Bereit?
                    if (m_bNextClicked)
                    {
                        m_bNextClicked = false;
                        m_nRunStep++;
                    }
                    break;
                case 5: // Error??
                    // If an error or stop is still active, step 6 asks the user to clear it first.
                    // Otherwise `+= 2` jumps from 5 to 7, skipping that prompt.
                    if (App.Data.C2H.vbStatAnyErrStp.Value)
                    {
                        m_lblMsg.Text = App.Str.CloseStrQuitErr.Text;
                        m_nRunStep++;
                    }
                    else m_nRunStep += 2;
                    break;
                case 6:
                    // Re-evaluated on every poll, so Next becomes clickable as soon as the error
                    // bits clear.
                    m_btnNext.Enabled = !App.Data.C2H.vbStatAnyErrStp.Value;
                    if (m_bNextClicked)
                    {
                        m_bNextClicked = false;
                        m_nRunStep++;
                    }
                    break;
                case 7: // Starte Serviceschritt 1 und verzögern
                    m_lblMsg.Text = App.Str.SolveSplErr2.Text;
                    // Both buttons and the window's control box are removed so the user cannot
                    // leave while the service command runs.
                    m_btnCancel.Visible = false;
                    m_btnNext.Visible = false;
                    m_nTool = App.Data.C2H.vnTool.Value;
                    App.SrvCtrl.DoCmd(EST1275.Cmd.SolveSplErrStep1);
                    this.ControlBox = false;
                    // Step 9 only starts checking the service-activity bit after this delay, so it
                    // does not read the bit as idle before the command has started.
                    m_timerRun.Time = 500;
                    m_nRunStep++;
                    break;
                case 8:
                    if (m_timerRun.Time == 0) m_nRunStep++;
                    break;
                case 9: // Warten auf Ende des Serviceschritts
                    if (!App.Data.C2H.vbStatActiveSrvCtrl.Value)
                    {
                        m_lblMsg.Text = App.Str.SolveSplErr3.Text;
                        m_btnNext.Visible = true;
                        m_nRunStep++;
                    }
                    break;
                case 10:
                    if (m_bNextClicked)
                    {
                        m_bNextClicked = false;
                        m_nRunStep++;
                    }
                    break;
                case 11: // Error??
                    // Same error check as step 5, after service step 1: 11 goes to 12 on error,
                    // otherwise to 13.
                    if (App.Data.C2H.vbStatAnyErrStp.Value)
                    {
                        m_lblMsg.Text = App.Str.CloseStrQuitErr.Text;
                        m_nRunStep++;
                    }
                    else m_nRunStep += 2;
                    break;
                case 12:
                    m_btnNext.Enabled = !App.Data.C2H.vbStatAnyErrStp.Value;
                    if (m_bNextClicked)
                    {
                        m_bNextClicked = false;
                        m_nRunStep++;
                    }
                    break;
                case 13: // Starte Serviceschritt 2 und verzögern
                    m_lblMsg.Text = App.Str.SolveSplErr4.Text;
                    m_btnCancel.Visible = false;
                    m_btnNext.Visible = false;
                    // ControlBox stays false from step 7 until Abort re-enables it.
                    App.SrvCtrl.DoCmd(Cmd.SolveSplErrStep2);
                    m_timerRun.Time = 500;
                    m_nRunStep++;
                    break;
                case 14:
                    if (m_timerRun.Time == 0) m_nRunStep++;
                    break;
                case 15:
                    if (!App.Data.C2H.vbStatActiveSrvCtrl.Value)
                    {
                        m_lblMsg.Text = App.Str.SolveSplErr5.Text;
                        m_cbSendMail.Visible = true;
                        // Only the OK button remains, so the sequence can end only through step 16
                        // or by closing the form.
                        m_btnCancel.Visible = false;
                        m_btnNext.Visible = true;
                        m_btnNext.Text = App.Str.Ok.Text;
                        m_nRunStep++;
                    }
                    break;
                case 16:
                    if (m_bNextClicked)
                    {
                        m_bNextClicked = false;
                        // The report is sent only if the box, checked by default, is left checked.
                        if (m_cbSendMail.Checked) App.theApp.DiagReports.ReportTx(true, DiagReports.EReportType.ErrSpl, null);
                        this.Abort();
                        this.Hide(); 
                    }
                    break;
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing is cancelled and the form is only hidden, so the same instance is reused for
            // later popups.
            e.Cancel = true;
            App.theApp.BringToFront();
            this.Hide();
            this.Abort();
        }

        private void m_btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            this.Abort();
        }

        private void m_btnNext_Click(object sender, System.EventArgs e)
        {
            // Only latches the click; the step advances on the next Run poll.
            m_bNextClicked = true;
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Forces a full repaint after a size change.
            this.Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);            
        }        

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolveSplErr));
            this.m_pbInfo = new System.Windows.Forms.PictureBox();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_btnNext = new System.Windows.Forms.Button();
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
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Location = new System.Drawing.Point(327, 152);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(75, 35);
            this.m_btnCancel.TabIndex = 1;
            this.m_btnCancel.Text = "Abbrechen";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_btnNext
            // 
            this.m_btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnNext.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnNext.Location = new System.Drawing.Point(410, 152);
            this.m_btnNext.Name = "m_btnNext";
            this.m_btnNext.Size = new System.Drawing.Size(75, 35);
            this.m_btnNext.TabIndex = 0;
            this.m_btnNext.Text = "Weiter >>";
            this.m_btnNext.UseVisualStyleBackColor = true;
            this.m_btnNext.Click += new System.EventHandler(this.m_btnNext_Click);
            // 
            // m_lblMsg
            // 
            this.m_lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.m_lblMsg.ForeColor = System.Drawing.Color.Black;
            this.m_lblMsg.Location = new System.Drawing.Point(92, 10);
            this.m_lblMsg.Name = "m_lblMsg";
            this.m_lblMsg.Size = new System.Drawing.Size(387, 59);
            this.m_lblMsg.TabIndex = 2;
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
            this.m_cbSendMail.Size = new System.Drawing.Size(390, 36);
            this.m_cbSendMail.TabIndex = 11;
            this.m_cbSendMail.Text = "Fehlerbericht an Helpdesk senden";
            this.m_cbSendMail.UseVisualStyleBackColor = false;
            this.m_cbSendMail.Visible = false;
            // 
            // SolveSplErr
            // 
            this.AcceptButton = this.m_btnNext;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.BackColor = System.Drawing.Color.SandyBrown;
            this.ClientSize = new System.Drawing.Size(494, 196);
            this.Controls.Add(this.m_cbSendMail);
            this.Controls.Add(this.m_lblMsg);
            this.Controls.Add(this.m_btnNext);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_pbInfo);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 214);
            this.Name = "SolveSplErr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spindelfehler";
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose( bool disposing )
        {
            // Disposes designer components only on explicit disposal, not during finalization.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
