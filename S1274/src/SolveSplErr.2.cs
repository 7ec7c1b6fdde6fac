/*
 * Guides the operator through clearing a spindle overload error with a small wizard window driven
 * by a step counter. Run is polled cyclically: a rising overload error during an active program
 * arms a one-second delay, after which the window is shown. While it is visible, Run advances one
 * step per call. Steps set texts, pulse control flags for 500, wait for the spindle service
 * control to finish and wait for Next clicks. Cancel, closing and the final step all go through
 * Abort, which clears the control flags and returns to step 0; the last step can also send a mail
 * with the tool recorded earlier.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using CYNETIX;
using S1275;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;


namespace S1274
{
  public class SolveSplErr : Form, IModule
  {
    /// <summary>
    /// Times the 500 pulses of the control flags; the steps poll it for 0.
    /// </summary>
    TclTimer m_timerRun = new TclTimer();
    int m_nRunStep;
    /// <summary>
    /// Set by the Next button and cleared by whichever wait step consumes it, so one click advances
    /// one wait; a click made during a non-waiting step stays latched for the next wait.
    /// </summary>
    bool m_bNextClicked;

    /// <summary>
    /// Tool number captured when step 1 of the repair starts; -1 until then, and handed to the
    /// mail.
    /// </summary>
    int m_nTool = -1;
    /// <summary>
    /// Latches a pending show request until the delay timer expires and the remaining conditions
    /// hold.
    /// </summary>
    bool m_bShowSolveSplErr;
    TclTimer m_timerSolveSplErr = new TclTimer();

    public SolveSplErr()
    {
      InitializeComponent();
      // Registers the form with the module list, which presumably drives Run.
      App.Modules.Add(this);
    }

    /// <summary>
    /// Toggles visibility and makes the given form the owner.
    /// </summary>
    public void ShowHide(Form frmOwner)
    {
      Owner = frmOwner;

      if (!Visible)
        Show();
      else
        Hide();
    }
    public void GetWindow(out Form frmWindow, out UserControl ucWindow)
    {
      frmWindow = this;
      ucWindow = null;
    }
    public string GetName()
    {
      return "SolveSplErr";
    }

    public void ApplySettings(TclFileHandle file)
    {
    }
    public void SaveSettings(TclFileHandle file)
    {
    }

    private void AdjustItems()
    {
    }

    public void UpdateControls()
    {
    }
    public void UpdateIndicators()
    {
    }

    /// <summary>
    /// Restores the window to its initial state: both control flags are cleared even if a pulse was
    /// interrupted, the close box and buttons return, the mail option is hidden but pre-checked and
    /// the wizard restarts at step 0.
    /// </summary>
    void Abort()
    {
      ControlBox = true;
      App.Data.H2CX.vbCtrlSolveSplErrStep1.Value = false;
      App.Data.H2CX.vbCtrlSolveSplErrStep2.Value = false;
      m_btnCancel.Visible = true;
      m_btnNext.Visible = true;
      m_cbSendMail.Visible = false;
      m_cbSendMail.Checked = true;
      m_bNextClicked = false;
      m_nRunStep = 0;
    }

    /// <summary>
    /// Polled cyclically; the trigger needs the overload error's rising edge, program mode and an
    /// active program together.
    /// </summary>
    public void Run()
    {
      if (App.Data.C2H.vbErrSplOverload.Rising() &&
        App.Data.H2CX.vnMode.Value == Mode.Prg &&
        App.Data.C2H.vbStatActivePrg.Value)
      {
        // Show in one second, so that Err-/WarMonWinding windows can open
        m_timerSolveSplErr.Time = 1000;
        m_bShowSolveSplErr = true;
      }

      // The show request is dropped if the reference stop flag is set or the window is already
      // open, since the latch is cleared before that check.
      if (m_bShowSolveSplErr &&
          App.NcFileManager.IsGetMscFilesReady() &&
          m_timerSolveSplErr.Time == 0 &&
          App.theApp.WindowState != FormWindowState.Minimized)
      {
        m_bShowSolveSplErr = false;

        if (!App.Data.C2H.vbStpMscRef.Value &&   // Save time from KORA-Calc, it is done after test-run
            !Visible)
          ShowHide(App.theApp);
      }

      // A hidden window always restarts at step 0, so showing it again begins with the title
      // question.
      if (!Visible)
      {
        m_nRunStep = 0;
        return;
      }

      AdjustItems();

      switch (m_nRunStep)
      {
        // Title
        case 0:
          {
            m_lblMsg.Text = App.Str.SolveSplErr0.Text;
            m_btnCancel.Text = App.Str.No.Text;
            m_btnNext.Text = App.Str.Yes.Text;
            m_btnNext.Focus();

            m_nRunStep++;
          }
          break;
        // Wait for next button
        case 1:
          {
            if (m_bNextClicked)
            {
              m_bNextClicked = false;

              m_lblMsg.Text = App.Str.SolveSplErr1.Text;
              m_btnCancel.Text = App.Str.Cancel.Text;
              m_btnNext.Text = App.Str.Next.Text;

              m_nRunStep++;
            }
          }
          break;
        // Ctrl Prg Reset
        case 2:
          {
            // Step 2 clears logged errors and warnings, then holds the program reset flag for 500
            // before step 3 releases it.
            App.ErrWarStpInf.ClearErrWarStpInf();
            App.Data.H2CX.vbCtrlPrgReset.Value = true;
            m_timerRun.Time = 500;
            m_nRunStep++;
          }
          break;
        case 3:
          {
            if (m_timerRun.Time == 0)
            {
              App.Data.H2CX.vbCtrlPrgReset.Value = false;
              m_nRunStep++;
            }
          }
          break;
        // Wait for Yes
        case 4:
          {
            // Step 4 waits for a click on the button that step 1 relabelled Next.
            if (m_bNextClicked)
            {
              m_bNextClicked = false;

              m_nRunStep++;
            }
          }
          break;
        // Check for Err
        case 5:
          {
            // With no error pending, step 6 is skipped; otherwise the operator must clear it
            // first.
            if (App.Data.C2H.vbStatAnyErrStp.Value)
            {
              m_lblMsg.Text = App.Str.CloseStrQuitErr.Text;
              
              m_nRunStep++;
            }
            else
            {
              m_nRunStep = 7;
            }
          }
          break;
        // Wait for next make sure Err is gone
        case 6:
          {
            // Next stays disabled while any error is pending and is re-enabled every cycle once it
            // clears.
            m_btnNext.Enabled = !App.Data.C2H.vbStatAnyErrStp.Value;            
            if (m_bNextClicked)
            {
              m_bNextClicked = false;

              m_nRunStep++;
            }
          }
          break;
        // Ctrl SolveSplErr Step1
        case 7:
          {
            m_lblMsg.Text = App.Str.SolveSplErr2.Text;
            m_btnCancel.Visible = false;
            m_btnNext.Visible = false;
            // Step 7 records the tool, pulses step 1 of the repair and removes the buttons and the
            // close box so the sequence cannot be left while the machine acts.
            m_nTool = App.Data.C2H.vnTool.Value;
            App.Data.H2CX.vbCtrlSolveSplErrStep1.Value = true;
            ControlBox = false;
            m_timerRun.Time = 500;

            m_nRunStep++;
          }
          break;
        case 8:
          {
            if (m_timerRun.Time == 0)
            {
              App.Data.H2CX.vbCtrlSolveSplErrStep1.Value = false;
              m_nRunStep++;
            }
          }
          break;
        // Wait for Spindle
        case 9:
          {
            // Waits until the machine ends service control before letting the operator continue.
            if (!App.Data.C2H.vbStatActiveSrvCtrl.Value)
            {
              m_lblMsg.Text = App.Str.SolveSplErr3.Text;
              m_btnNext.Visible = true;
              m_nRunStep++;
            }
          }
          break;
        // Wait for next
        case 10:
          {
            if (m_bNextClicked)
            {
              m_bNextClicked = false;

              m_nRunStep++;
            }
          }
          break;
        // Check for Err
        case 11:
          {
            if (App.Data.C2H.vbStatAnyErrStp.Value)
            {
              m_lblMsg.Text = App.Str.CloseStrQuitErr.Text;

              m_nRunStep++;
            }
            else
            {
              // Steps 11 to 12 repeat the error check of steps 5 to 6 before the second repair
              // step.
              m_nRunStep = 13;
            }
          }
          break;
        // Wait for next make sure Err is gone
        case 12:
          {
            m_btnNext.Enabled = !App.Data.C2H.vbStatAnyErrStp.Value;
            if (m_bNextClicked)
            {
              m_bNextClicked = false;

              m_nRunStep++;
            }
          }
          break;
        // Ctrl SolveSplErr Step2
        case 13:
          {
            m_lblMsg.Text = App.Str.SolveSplErr4.Text;
            m_btnCancel.Visible = false;
            m_btnNext.Visible = false;
            // Step 2 of the repair is pulsed like step 1, again with no way to cancel.
            App.Data.H2CX.vbCtrlSolveSplErrStep2.Value = true;
            m_timerRun.Time = 500;

            m_nRunStep++;
          }
          break;
        case 14:
          {
            if (m_timerRun.Time == 0)
            {
              App.Data.H2CX.vbCtrlSolveSplErrStep2.Value = false;
              m_nRunStep++;
            }
          }
          break;
        // Wait for Spindle
        case 15:
          {
            if (!App.Data.C2H.vbStatActiveSrvCtrl.Value)
            {
              m_lblMsg.Text = App.Str.SolveSplErr5.Text;
              // The final screen offers the mail option and a single OK button.
              m_cbSendMail.Visible = true;
              m_btnCancel.Visible = false;
              m_btnNext.Visible = true;
              m_btnNext.Text = App.Str.Ok.Text;
              m_nRunStep++;
            }
          }
          break;
        // Wait for next + hide
        case 16:
          {
            if (m_bNextClicked)
            {
              m_bNextClicked = false;

              if (m_cbSendMail.Checked)
              {
                // The recorded tool number goes with the mail.
                App.theApp.DiagMail.Tx("", m_nTool);
              }

              Abort();
              Hide();
            }
          }
          break;
      }
    }
    private void NcFileOpen_Activated(object sender, EventArgs e)
    {
      UpdateControls();
    }
    /// <summary>
    /// Closing only hides and resets the window so the same instance can be shown again.
    /// </summary>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = true;
      App.theApp.BringToFront();
      Hide();
      Abort();
    }

    /// <summary>
    /// Cancel leaves the sequence at any step where it is visible.
    /// </summary>
    private void m_btnCancel_Click(object sender, EventArgs e)
    {
      Hide();
      Abort();
    }
    private void m_btnNext_Click(object sender, EventArgs e)
    {
      m_bNextClicked = true;
    }

    /// <summary>
    /// Invalidating repaints the whole gradient, not just the newly exposed strip.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      Invalidate();
    }

    /// <summary>
    /// Paints a vertical red-to-white gradient over the client area; drawing errors are ignored so
    /// painting never throws.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      base.OnPaintBackground(e);
      try
      {
        Rectangle rcComplete = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
        using (System.Drawing.Drawing2D.LinearGradientBrush gradientbrush = new System.Drawing.Drawing2D.LinearGradientBrush(rcComplete, Color.Red, Color.White, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
        {
          e.Graphics.FillRectangle(gradientbrush, rcComplete);
        }
      }
      catch
      {
      }
    }
    private System.ComponentModel.IContainer components;

    private PictureBox m_pbInfo;
    private Button m_btnCancel;
    private Button m_btnNext;
    private Label m_lblMsg;
    private CheckBox m_cbSendMail;




    /// <summary>
    /// Designer layout; button and label texts set here are replaced by Run's step texts, and Enter
    /// triggers Next.
    /// </summary>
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
      this.m_pbInfo.Location = new System.Drawing.Point(6, 11);
      this.m_pbInfo.Name = "m_pbInfo";
      this.m_pbInfo.Size = new System.Drawing.Size(143, 139);
      this.m_pbInfo.TabIndex = 10;
      this.m_pbInfo.TabStop = false;
      // 
      // m_btnCancel
      // 
      this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.m_btnCancel.Location = new System.Drawing.Point(327, 131);
      this.m_btnCancel.Name = "m_btnCancel";
      this.m_btnCancel.Size = new System.Drawing.Size(75, 32);
      this.m_btnCancel.TabIndex = 1;
      this.m_btnCancel.Text = "Abbrechen";
      this.m_btnCancel.UseVisualStyleBackColor = true;
      this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
      // 
      // m_btnNext
      // 
      this.m_btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnNext.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.m_btnNext.Location = new System.Drawing.Point(410, 131);
      this.m_btnNext.Name = "m_btnNext";
      this.m_btnNext.Size = new System.Drawing.Size(75, 32);
      this.m_btnNext.TabIndex = 0;
      this.m_btnNext.Text = "Weiter >>";
      this.m_btnNext.UseVisualStyleBackColor = true;
      this.m_btnNext.Click += new System.EventHandler(this.m_btnNext_Click);
      // 
      // m_lblMsg
      // 
      this.m_lblMsg.BackColor = System.Drawing.Color.Transparent;
      this.m_lblMsg.ForeColor = System.Drawing.Color.White;
      this.m_lblMsg.Location = new System.Drawing.Point(156, 9);
      this.m_lblMsg.Name = "m_lblMsg";
      this.m_lblMsg.Size = new System.Drawing.Size(323, 55);
      this.m_lblMsg.TabIndex = 2;
      this.m_lblMsg.Text = "Text";
      // 
      // m_cbSendMail
      // 
      this.m_cbSendMail.BackColor = System.Drawing.Color.Transparent;
      this.m_cbSendMail.Checked = true;
      this.m_cbSendMail.CheckState = System.Windows.Forms.CheckState.Checked;
      this.m_cbSendMail.ForeColor = System.Drawing.Color.DarkBlue;
      this.m_cbSendMail.Location = new System.Drawing.Point(156, 95);
      this.m_cbSendMail.Name = "m_cbSendMail";
      this.m_cbSendMail.Size = new System.Drawing.Size(327, 34);
      this.m_cbSendMail.TabIndex = 11;
      this.m_cbSendMail.Text = "Fehlerbericht an TelviRen senden";
      this.m_cbSendMail.UseVisualStyleBackColor = false;
      this.m_cbSendMail.Visible = false;
      // 
      // SolveSplErr
      // 
      this.AcceptButton = this.m_btnNext;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.BackColor = System.Drawing.Color.MediumTurquoise;
      this.ClientSize = new System.Drawing.Size(494, 172);
      this.Controls.Add(this.m_cbSendMail);
      this.Controls.Add(this.m_lblMsg);
      this.Controls.Add(this.m_btnNext);
      this.Controls.Add(this.m_btnCancel);
      this.Controls.Add(this.m_pbInfo);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Location = new System.Drawing.Point(100, 100);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(500, 200);
      this.Name = "SolveSplErr";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Spindelfehler";
      this.Activated += new System.EventHandler(this.NcFileOpen_Activated);
      ((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).EndInit();
      this.ResumeLayout(false);

    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
