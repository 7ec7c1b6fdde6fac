/*
 * Shows a modal yes/no question with a fixed question image. The constructor stores the message,
 * and Load sets the localized button captions from App.Str and copies the message into the label.
 * Each button's click handler sets DialogResult to Yes or No and closes the form. The background
 * is painted as a vertical gradient between the two Oem colours and repainted whenever the form is
 * resized.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace S1274
{
	/// <summary>
	/// サスペンション: Yes/No確認Box
	/// </summary>
    public class DialogYesNo : Form
	{
        //====================
        // components
        //====================

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button m_btnYes;
		private System.Windows.Forms.Button m_btnNo;
		private System.Windows.Forms.Label m_lblMessage;
		private System.Windows.Forms.PictureBox m_pbQuestion;

        //====================
        // local variables
        //====================
        private string m_strMessage = "Message";

        //========================================================
        // 初期化
        //========================================================
        public DialogYesNo(string strMessage)
		{
            // Must run first: the two-argument constructor chains here and then changes the
            // buttons that this call creates.
            InitializeComponent();

            // ラベル初期化
            m_strMessage = strMessage;
		}

        /// <summary>
        /// With bDefaultNo the focus starts on No, so Enter does not confirm by accident.
        /// </summary>
        public DialogYesNo(string strMessage, bool bDefaultNo) : this(strMessage)
        {
            // Only the tab order is swapped; both buttons keep their positions, and No stays the
            // CancelButton either way.
            if (bDefaultNo)
            {
                m_btnNo.TabIndex = 0;
                m_btnYes.TabIndex = 1;
            }
        }

        //========================================================
        // events
        //========================================================
        #region events

        //
        // このフォームが呼ばれた時の処理
        //
        private void DialogYesNo_Load(object sender, EventArgs e)
		{
			// system
			DialogResult = DialogResult.None;

            // show
            m_btnYes.Text = App.Str.Yes.Text;
            // Captions are set on Load rather than in the designer, so the designer texts are only
            // placeholders.
            m_btnNo.Text = App.Str.No.Text;
			// Taken from the stored message on Load, which runs once before the form is first
			// shown.
			m_lblMessage.Text = m_strMessage;
		}

		//
		// Yesボタンが押された時の処理
		//
		private void m_btnYes_Click(object sender, EventArgs e)
		{
			// Both buttons carry DialogResult.OK from the designer. That result is applied before
			// Click is raised, so this assignment is what the caller receives.
			DialogResult = DialogResult.Yes;
			Close();
		}

        //
        // Noボタンが押された時の処理
        //
        private void m_btnNo_Click(object sender, EventArgs e)
        {
            // Escape also ends here, since this button is the form's CancelButton.
            DialogResult = DialogResult.No;
            Close();
        }

        #endregion

        //========================================================
        // public variables
        //========================================================
        #region variables

        /// <summary>
        /// 表示メッセージ
        /// </summary>
		public string Message
		{
			get
			{
				// Reads the label, so before Load it returns the designer text "Message" and not
				// the constructor argument, unless the setter has already run.
				return m_lblMessage.Text;
			}
			set
			{
				// Also kept in m_strMessage, so a message set before the form is shown survives
				// Load.
				m_lblMessage.Text = value;
				m_strMessage = value;
			}
		}

        #endregion

        //========================================================
        // put background color
        //========================================================
        #region background color
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The gradient is stretched over the current client size, so the whole area must be
            // repainted after a resize.
            Invalidate();
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            // A zero-size client area makes the brush constructor throw. The catch then keeps the
            // plain base background.
            try
            {
                // set background
                System.Drawing.Rectangle rect;
                // Covers the full client area from the origin, so BgColor1 is at the top edge and
                // BgColor2 at the bottom edge.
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
        #endregion

        //========================================================
        // components
        //========================================================
        #region components

        //
        // 廃棄するのはcomponentsを交えて
        //
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Both buttons get DialogResult.OK here; the click handlers replace it with Yes or No. The
        /// question image comes from the form's resource file.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogYesNo));
            this.m_btnYes = new System.Windows.Forms.Button();
            this.m_btnNo = new System.Windows.Forms.Button();
            this.m_lblMessage = new System.Windows.Forms.Label();
            this.m_pbQuestion = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbQuestion)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnYes
            // 
            this.m_btnYes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.m_btnYes.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnYes.Location = new System.Drawing.Point(96, 56);
            this.m_btnYes.Name = "m_btnYes";
            this.m_btnYes.Size = new System.Drawing.Size(116, 33);
            this.m_btnYes.TabIndex = 0;
            this.m_btnYes.Text = "J";
            this.m_btnYes.Click += new System.EventHandler(this.m_btnYes_Click);
            // 
            // m_btnNo
            // 
            this.m_btnNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.m_btnNo.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnNo.Location = new System.Drawing.Point(218, 56);
            this.m_btnNo.Name = "m_btnNo";
            this.m_btnNo.Size = new System.Drawing.Size(116, 33);
            this.m_btnNo.TabIndex = 1;
            this.m_btnNo.Text = "N";
            this.m_btnNo.Click += new System.EventHandler(this.m_btnNo_Click);
            // 
            // m_lblMessage
            // 
            this.m_lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.m_lblMessage.ForeColor = System.Drawing.Color.White;
            this.m_lblMessage.Location = new System.Drawing.Point(98, 13);
            this.m_lblMessage.Name = "m_lblMessage";
            this.m_lblMessage.Size = new System.Drawing.Size(348, 36);
            this.m_lblMessage.TabIndex = 2;
            this.m_lblMessage.Text = "Message";
            // 
            // m_pbQuestion
            // 
            this.m_pbQuestion.BackColor = System.Drawing.Color.Transparent;
            this.m_pbQuestion.Image = ((System.Drawing.Image)(resources.GetObject("m_pbQuestion.Image")));
            this.m_pbQuestion.Location = new System.Drawing.Point(7, 11);
            this.m_pbQuestion.Name = "m_pbQuestion";
            this.m_pbQuestion.Size = new System.Drawing.Size(85, 78);
            this.m_pbQuestion.TabIndex = 3;
            this.m_pbQuestion.TabStop = false;
            // 
            // DialogYesNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnNo;
            this.ClientSize = new System.Drawing.Size(451, 102);
            this.ControlBox = false;
            this.Controls.Add(this.m_pbQuestion);
            this.Controls.Add(this.m_lblMessage);
            this.Controls.Add(this.m_btnNo);
            this.Controls.Add(this.m_btnYes);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogYesNo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.DialogYesNo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbQuestion)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
