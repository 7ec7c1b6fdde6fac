/*
 * Shows a one-line status message in a label with an optional icon in front, and remembers whether
 * the last state shown was an error or a warning. Message, Ok, Warning and Error each overwrite
 * the label text and color, make the label visible, show at most one of the three icons and set
 * both flags, so each call fully replaces the state left by the one before. Clear hides everything
 * and resets the flags. The three icons sit at the same spot, which is why every setter hides the
 * other two.
 */
namespace S1274
{
    #region Using directives

    using System.Windows.Forms;
    using CYNETIX;

    #endregion

    public class CtrlStatus : UserControl
    {
        // Windows generated
        //
        #region Windows generated

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Anchored on all four sides so it stretches with the control; it starts 27 pixels in, to
        /// the right of the 18-pixel icon slot.
        /// </summary>
        private System.Windows.Forms.Label m_lblStatus;
        /// <summary>
        /// The three picture boxes are stacked at the same point (3, 3), and each setter leaves at
        /// most one of them visible.
        /// </summary>
        private System.Windows.Forms.PictureBox m_pbError;
        private System.Windows.Forms.PictureBox m_pbOk;
        private System.Windows.Forms.PictureBox m_pbWarning;

        #endregion

        /// <summary>
        /// Set only by Error and Warning and cleared by every other setter, so after any setter
        /// call at most one of the two flags is true.
        /// </summary>
        bool m_bErr = false;
        bool m_bWar = false;

        public bool ErrActive
        {
            get { return (m_bErr); }
        }

        public bool WarActive
        {
            get { return (m_bWar); }
        }

        /// <summary>
        /// True from a Warning or Error call until the next Message, Ok or Clear; Warning followed
        /// by Error still gives true, with only m_bErr set.
        /// </summary>
        public bool ErrWarActive
        {
            get { return (m_bErr || m_bWar); }
        }

        //*******************************************************************
        // Function: CtrlStatus()
        //*******************************************************************
        public CtrlStatus()
        {
            // Windows Forms-Designer erfordert diesen Aufruf.
            InitializeComponent();
        }


        //*******************************************************************
        // Function: GetText()
        //*******************************************************************
        public string GetText()
        {
            // Returns whatever the last setter wrote, including the empty string after Clear.
            return (m_lblStatus.Text);
        }

        //*******************************************************************
        // Function: Clear()
        //*******************************************************************
        public void Clear()
        {
            // Hides the label as well as emptying it, so nothing is left showing on the control.
            m_lblStatus.Text = "";
            m_lblStatus.Visible = false;
            m_pbError.Visible = false;
            m_pbOk.Visible = false;
            m_pbWarning.Visible = false;
            m_bErr = false;
            m_bWar = false;
        }

        //*******************************************************************
        // Function: Message()
        //*******************************************************************
        public void Message(string strMessage)
        {
            // Plain message: black text, no icon, and both flags reset.
            m_lblStatus.ForeColor = System.Drawing.Color.Black;
            m_lblStatus.Text = strMessage;
            m_lblStatus.Visible = true;
            m_pbError.Visible = false;
            m_pbOk.Visible = false;
            m_pbWarning.Visible = false;
            m_bErr = false;
            m_bWar = false;
        }

        //*******************************************************************
        // Function: Ok()
        //*******************************************************************
        public void Ok(string strOk)
        {
            // Success state: dark green text with the Ok icon.
            m_lblStatus.ForeColor = System.Drawing.Color.DarkGreen;
            m_lblStatus.Text = strOk;
            m_lblStatus.Visible = true;
            m_pbError.Visible = false;
            m_pbOk.Visible = true;
            m_pbWarning.Visible = false;
            m_bErr = false;
            m_bWar = false;
        }

        //*******************************************************************
        // Function: Warning()
        //*******************************************************************
        public void Warning(string strWarning)
        {
            // Warning and Error share dark red text and differ only in the icon and in which flag
            // is set.
            m_lblStatus.ForeColor = System.Drawing.Color.DarkRed;
            m_lblStatus.Text = strWarning;
            m_lblStatus.Visible = true;
            m_pbError.Visible = false;
            m_pbOk.Visible = false;
            m_pbWarning.Visible = true;
            m_bErr = false;
            m_bWar = true;
        }

        //*******************************************************************
        // Function: Error()
        //*******************************************************************
        public void Error(string strError)
        {
            m_lblStatus.ForeColor = System.Drawing.Color.DarkRed;
            m_lblStatus.Text = strError;
            m_lblStatus.Visible = true;
            m_pbError.Visible = true;
            m_pbOk.Visible = false;
            m_pbWarning.Visible = false;
            m_bErr = true;
            m_bWar = false;
        }


        //*******************************************************************
        // Function: Dispose()
        //*******************************************************************
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when called through Dispose() rather than from a
            // finalizer, and only if the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        //*******************************************************************
        // Function: InitializeComponent()
        //*******************************************************************
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlStatus));
            this.m_lblStatus = new System.Windows.Forms.Label();
            this.m_pbError = new System.Windows.Forms.PictureBox();
            this.m_pbOk = new System.Windows.Forms.PictureBox();
            this.m_pbWarning = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lblStatus
            // 
            this.m_lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.m_lblStatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblStatus.ForeColor = System.Drawing.Color.Black;
            this.m_lblStatus.Location = new System.Drawing.Point(27, 3);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new System.Drawing.Size(393, 16);
            this.m_lblStatus.TabIndex = 4;
            this.m_lblStatus.Tag = "NoTranslate";
            this.m_lblStatus.Text = "Status";
            this.m_lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_pbError
            // 
            this.m_pbError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_pbError.Image = ((System.Drawing.Image)(resources.GetObject("m_pbError.Image")));
            this.m_pbError.Location = new System.Drawing.Point(3, 3);
            this.m_pbError.Name = "m_pbError";
            this.m_pbError.Size = new System.Drawing.Size(18, 18);
            this.m_pbError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbError.TabIndex = 10;
            this.m_pbError.TabStop = false;
            this.m_pbError.Visible = false;
            // 
            // m_pbOk
            // 
            this.m_pbOk.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_pbOk.Image = ((System.Drawing.Image)(resources.GetObject("m_pbOk.Image")));
            this.m_pbOk.Location = new System.Drawing.Point(3, 3);
            this.m_pbOk.Name = "m_pbOk";
            this.m_pbOk.Size = new System.Drawing.Size(18, 18);
            this.m_pbOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbOk.TabIndex = 11;
            this.m_pbOk.TabStop = false;
            // 
            // m_pbWarning
            // 
            this.m_pbWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_pbWarning.Image = ((System.Drawing.Image)(resources.GetObject("m_pbWarning.Image")));
            this.m_pbWarning.Location = new System.Drawing.Point(3, 3);
            this.m_pbWarning.Name = "m_pbWarning";
            this.m_pbWarning.Size = new System.Drawing.Size(18, 18);
            this.m_pbWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbWarning.TabIndex = 12;
            this.m_pbWarning.TabStop = false;
            // 
            // CtrlStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_pbWarning);
            this.Controls.Add(this.m_pbOk);
            this.Controls.Add(this.m_pbError);
            this.Controls.Add(this.m_lblStatus);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CtrlStatus";
            this.Size = new System.Drawing.Size(423, 24);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbWarning)).EndInit();
            this.ResumeLayout(false);

        }	
	

    } // End of class CtrlStatus
} // End of namespace S1274
