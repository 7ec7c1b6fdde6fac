/*
 * Shows a message dialog with an OK button and an optional auto-close countdown drawn as a
 * progress bar. The constructor and Message store the text. Each activation copies it into the
 * label, sets the OK caption from App.Str and restarts the TclTimer at AutoCloseTime. The designer
 * timer calls UpdateControls on every tick, which tracks the remaining time on the bar and closes
 * the form when it reaches zero. An AutoCloseTime of 0 hides the bar and turns auto close off.
 */
using CYNETIX;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace S1274
{
    /// <summary>
    /// サスペンション: メッセージボックス
    /// </summary>
    public class DialogMessageBox : Form
    {
        // local variables
        private string m_strMessage = "Message";
        /// <summary>
        /// Countdown start value in the units of TclTimer.Time; 0 means no auto close.
        /// </summary>
        private int m_nAutoCloseTime;
        private TclTimer m_timerAutoClose = new TclTimer();

        //====================
        // components
        //====================
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label m_lblMessage;
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.Timer m_timerUpdate;
        private System.Windows.Forms.ProgressBar m_pbProgress;

        //========================================================
        // init
        //========================================================
        public DialogMessageBox(string strMessage)
        {
            InitializeComponent();
            // Only stored here; the label gets the text when the form activates.
            m_strMessage = strMessage;
        }

        //========================================================
        // public variables
        //========================================================
        public string Message
        {
            set
            {
                m_lblMessage.Text = value;
                m_strMessage = value;
            }
            get
            {
                return m_lblMessage.Text;
            }
        }

        /// <summary>
        /// 自動終了までの時間(０のとき無効)
        /// </summary>
        public int AutoCloseTime
        {
            get
            {
                return m_nAutoCloseTime;
            }
            // Read at activation, so set it before the form is shown.
            set { m_nAutoCloseTime = value; }
        }

        /// <summary>
        /// OKボタンの可視化
        /// </summary>
        public bool OkButtonVisible
        {
            get { return m_btnOK.Visible; }
            set { m_btnOK.Visible = value; }
        }

        //========================================================
        // periodic updates
        //========================================================
        public void UpdateControls()
        {
            if (m_nAutoCloseTime != 0)
            {
                // update progress bar
                m_pbProgress.Minimum = 0;
                // The bar shows the remaining time, e.g. AutoCloseTime 5000 with 2000 left fills
                // 40 percent.
                m_pbProgress.Maximum = m_nAutoCloseTime;
                m_pbProgress.Value = (int)m_timerAutoClose.Time;
            }

            // auto timeout
            if (m_timerAutoClose.Time == 0 && m_nAutoCloseTime != 0)
            {
                // Closes only when a countdown is configured; with 0 the timer also reads 0, but
                // the second check stops the close.
                Close();
                return;
            }
        }

        //========================================================
        // form events
        //========================================================
        private void DialogMessageBox_Activated(object sender, EventArgs e)
        {
            // update message
            m_btnOK.Text = App.Str.Ok.Text;
            // Runs on every activation, so when the dialog regains focus the countdown restarts
            // from the full time.
            m_lblMessage.Text = m_strMessage;

            // auto close
            m_timerAutoClose.Time = (uint)m_nAutoCloseTime;
            if (m_nAutoCloseTime == 0)
            {
                m_pbProgress.Visible = false;
            }
            else
            {
                m_pbProgress.Visible = true;
            }
        }

        //========================================================
        // timer events
        //========================================================
        private void m_timerUpdate_Tick(object sender, System.EventArgs e)
        {
            UpdateControls();
        }

        //========================================================
        // form: background color
        //========================================================
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The gradient is stretched to the client size, so a resize must repaint the whole
            // form.
            Invalidate();
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            // A zero-size client area makes the brush constructor throw; the catch then leaves the
            // default background.
            try
            {
                // set background
                System.Drawing.Rectangle rect;
                rect = new System.Drawing.Rectangle(0,
                0, ClientSize.Width, ClientSize.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush
                    = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Oem.BgColor1, Oem.BgColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
            catch { }
        }

        //========================================================
        // components
        //========================================================
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_lblMessage = new System.Windows.Forms.Label();
            this.m_btnOK = new System.Windows.Forms.Button();
            this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.m_pbProgress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // m_lblMessage
            // 
            this.m_lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.m_lblMessage.ForeColor = System.Drawing.Color.White;
            this.m_lblMessage.Location = new System.Drawing.Point(12, 8);
            this.m_lblMessage.Name = "m_lblMessage";
            this.m_lblMessage.Size = new System.Drawing.Size(316, 45);
            this.m_lblMessage.TabIndex = 0;
            this.m_lblMessage.Text = "Message";
            // 
            // m_btnOK
            // 
            this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnOK.Location = new System.Drawing.Point(112, 80);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Size = new System.Drawing.Size(116, 28);
            this.m_btnOK.TabIndex = 1;
            this.m_btnOK.Text = "OK";
            // 
            // m_timerUpdate
            // 
            this.m_timerUpdate.Enabled = true;
            this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
            // 
            // m_pbProgress
            // 
            this.m_pbProgress.Location = new System.Drawing.Point(12, 58);
            this.m_pbProgress.Name = "m_pbProgress";
            this.m_pbProgress.Size = new System.Drawing.Size(312, 16);
            this.m_pbProgress.TabIndex = 2;
            this.m_pbProgress.Value = 50;
            // 
            // DialogMessageBox
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(334, 122);
            this.ControlBox = false;
            this.Controls.Add(this.m_pbProgress);
            this.Controls.Add(this.m_btnOK);
            this.Controls.Add(this.m_lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.DialogMessageBox_Activated);
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Disposing the container also disposes the update timer.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
