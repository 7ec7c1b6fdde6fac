namespace S1274
{
    partial class AgLive
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgLive));
            this.m_btnClose = new System.Windows.Forms.Button();
            this.m_pbLogo = new System.Windows.Forms.PictureBox();
            this.m_btnYes = new System.Windows.Forms.Button();
            this.m_btnNo = new System.Windows.Forms.Button();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnReset = new System.Windows.Forms.Button();
            this.m_txtErr = new System.Windows.Forms.TextBox();
            this.m_lblMsg = new System.Windows.Forms.Label();
            this.m_lblInfo = new System.Windows.Forms.Label();
            this.m_lblLocked = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnClose
            // 
            this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.m_btnClose.ForeColor = System.Drawing.Color.Black;
            this.m_btnClose.Location = new System.Drawing.Point(816, 188);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size(116, 30);
            this.m_btnClose.TabIndex = 0;
            this.m_btnClose.Text = "Schliessen";
            this.m_btnClose.UseVisualStyleBackColor = false;
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_pbLogo
            // 
            this.m_pbLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("m_pbLogo.Image")));
            this.m_pbLogo.Location = new System.Drawing.Point(4, 12);
            this.m_pbLogo.Name = "m_pbLogo";
            this.m_pbLogo.Size = new System.Drawing.Size(192, 204);
            this.m_pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbLogo.TabIndex = 3;
            this.m_pbLogo.TabStop = false;
            // 
            // m_btnYes
            // 
            this.m_btnYes.BackColor = System.Drawing.SystemColors.Control;
            this.m_btnYes.ForeColor = System.Drawing.Color.Black;
            this.m_btnYes.Location = new System.Drawing.Point(345, 69);
            this.m_btnYes.Name = "m_btnYes";
            this.m_btnYes.Size = new System.Drawing.Size(116, 30);
            this.m_btnYes.TabIndex = 1;
            this.m_btnYes.Text = "Ja";
            this.m_btnYes.UseVisualStyleBackColor = false;
            this.m_btnYes.Click += new System.EventHandler(this.m_btnYes_Click);
            // 
            // m_btnNo
            // 
            this.m_btnNo.BackColor = System.Drawing.SystemColors.Control;
            this.m_btnNo.ForeColor = System.Drawing.Color.Black;
            this.m_btnNo.Location = new System.Drawing.Point(467, 69);
            this.m_btnNo.Name = "m_btnNo";
            this.m_btnNo.Size = new System.Drawing.Size(116, 30);
            this.m_btnNo.TabIndex = 2;
            this.m_btnNo.Text = "Nein";
            this.m_btnNo.UseVisualStyleBackColor = false;
            this.m_btnNo.Click += new System.EventHandler(this.m_btnNo_Click);
            // 
            // m_btnOk
            // 
            this.m_btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.m_btnOk.ForeColor = System.Drawing.Color.Black;
            this.m_btnOk.Location = new System.Drawing.Point(223, 69);
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Size = new System.Drawing.Size(116, 30);
            this.m_btnOk.TabIndex = 3;
            this.m_btnOk.Text = "OK";
            this.m_btnOk.UseVisualStyleBackColor = false;
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_btnReset
            // 
            this.m_btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnReset.BackColor = System.Drawing.SystemColors.Control;
            this.m_btnReset.ForeColor = System.Drawing.Color.Black;
            this.m_btnReset.Location = new System.Drawing.Point(816, 131);
            this.m_btnReset.Name = "m_btnReset";
            this.m_btnReset.Size = new System.Drawing.Size(116, 51);
            this.m_btnReset.TabIndex = 4;
            this.m_btnReset.Tag = "";
            this.m_btnReset.Text = "Regisitrierung rücksetzen";
            this.m_btnReset.UseVisualStyleBackColor = false;
            this.m_btnReset.Click += new System.EventHandler(this.m_btnReset_Click);
            // 
            // m_txtErr
            // 
            this.m_txtErr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtErr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_txtErr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_txtErr.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtErr.ForeColor = System.Drawing.Color.Red;
            this.m_txtErr.Location = new System.Drawing.Point(223, 105);
            this.m_txtErr.Multiline = true;
            this.m_txtErr.Name = "m_txtErr";
            this.m_txtErr.ReadOnly = true;
            this.m_txtErr.Size = new System.Drawing.Size(587, 67);
            this.m_txtErr.TabIndex = 6;
            this.m_txtErr.TabStop = false;
            this.m_txtErr.Tag = "NoTranslate";
            this.m_txtErr.Text = "ErrorMsg";
            // 
            // m_lblMsg
            // 
            this.m_lblMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblMsg.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblMsg.ForeColor = System.Drawing.Color.Black;
            this.m_lblMsg.Location = new System.Drawing.Point(221, 24);
            this.m_lblMsg.Name = "m_lblMsg";
            this.m_lblMsg.Size = new System.Drawing.Size(707, 41);
            this.m_lblMsg.TabIndex = 5;
            this.m_lblMsg.Tag = "NoTranslate";
            this.m_lblMsg.Text = "Ihre Maschine ist noch nicht registriert. Maschine jetzt registrieren?";
            this.m_lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // m_lblInfo
            // 
            this.m_lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblInfo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblInfo.ForeColor = System.Drawing.Color.Black;
            this.m_lblInfo.Location = new System.Drawing.Point(221, 173);
            this.m_lblInfo.Name = "m_lblInfo";
            this.m_lblInfo.Size = new System.Drawing.Size(589, 43);
            this.m_lblInfo.TabIndex = 7;
            this.m_lblInfo.Tag = "NoTranslate";
            this.m_lblInfo.Text = "Es sind noch #N Arbeiten ohne Registrierung möglich.";
            this.m_lblInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // m_lblLocked
            // 
            this.m_lblLocked.AutoSize = true;
            this.m_lblLocked.ForeColor = System.Drawing.Color.Gray;
            this.m_lblLocked.Location = new System.Drawing.Point(4, 202);
            this.m_lblLocked.Name = "m_lblLocked";
            this.m_lblLocked.Size = new System.Drawing.Size(12, 13);
            this.m_lblLocked.TabIndex = 8;
            this.m_lblLocked.Tag = "NoTranslate";
            this.m_lblLocked.Text = "L";
            // 
            // AgLive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(940, 230);
            this.Controls.Add(this.m_lblLocked);
            this.Controls.Add(this.m_lblInfo);
            this.Controls.Add(this.m_lblMsg);
            this.Controls.Add(this.m_txtErr);
            this.Controls.Add(this.m_btnReset);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_btnNo);
            this.Controls.Add(this.m_btnYes);
            this.Controls.Add(this.m_pbLogo);
            this.Controls.Add(this.m_btnClose);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgLive";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "NoTranslate";
            this.Text = "AG.LIVE";
            this.Load += new System.EventHandler(this.AgLive_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button m_btnClose;
        private System.Windows.Forms.PictureBox m_pbLogo;
        private System.Windows.Forms.Button m_btnYes;
        private System.Windows.Forms.Button m_btnNo;
        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.Button m_btnReset;
        private System.Windows.Forms.TextBox m_txtErr;
        private System.Windows.Forms.Label m_lblMsg;
        private System.Windows.Forms.Label m_lblInfo;
        private System.Windows.Forms.Label m_lblLocked;
    }
}
