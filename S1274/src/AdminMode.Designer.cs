namespace S1274
{
    partial class AdminMode
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.Label m_lblPassword;
        private System.Windows.Forms.TextBox m_txtPassword;
        private System.Windows.Forms.Label m_lblPasswordWrong;
        private System.Windows.Forms.PictureBox m_pbKey;

        /*##########################################################################*/
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminMode));
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_lblPassword = new System.Windows.Forms.Label();
            this.m_txtPassword = new System.Windows.Forms.TextBox();
            this.m_lblPasswordWrong = new System.Windows.Forms.Label();
            this.m_pbKey = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbKey)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnOk
            // 
            this.m_btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOk.Location = new System.Drawing.Point(240, 89);
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Size = new System.Drawing.Size(75, 30);
            this.m_btnOk.TabIndex = 1;
            this.m_btnOk.Text = "OK";
            this.m_btnOk.UseVisualStyleBackColor = true;
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Location = new System.Drawing.Point(325, 89);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(75, 30);
            this.m_btnCancel.TabIndex = 2;
            this.m_btnCancel.Text = "Abbrechen";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            // 
            // m_lblPassword
            // 
            this.m_lblPassword.AutoSize = true;
            this.m_lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.m_lblPassword.ForeColor = System.Drawing.Color.White;
            this.m_lblPassword.Location = new System.Drawing.Point(110, 16);
            this.m_lblPassword.Name = "m_lblPassword";
            this.m_lblPassword.Size = new System.Drawing.Size(51, 13);
            this.m_lblPassword.TabIndex = 3;
            this.m_lblPassword.Text = "Passwort";
            // 
            // m_txtPassword
            // 
            this.m_txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtPassword.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtPassword.Location = new System.Drawing.Point(110, 34);
            this.m_txtPassword.Name = "m_txtPassword";
            this.m_txtPassword.PasswordChar = '●';
            this.m_txtPassword.Size = new System.Drawing.Size(289, 27);
            this.m_txtPassword.TabIndex = 1;
            this.m_txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtPassword_KeyPress);
            // 
            // m_lblPasswordWrong
            // 
            this.m_lblPasswordWrong.AutoSize = true;
            this.m_lblPasswordWrong.BackColor = System.Drawing.Color.Transparent;
            this.m_lblPasswordWrong.ForeColor = System.Drawing.Color.Red;
            this.m_lblPasswordWrong.Location = new System.Drawing.Point(110, 67);
            this.m_lblPasswordWrong.Name = "m_lblPasswordWrong";
            this.m_lblPasswordWrong.Size = new System.Drawing.Size(170, 13);
            this.m_lblPasswordWrong.TabIndex = 4;
            this.m_lblPasswordWrong.Text = "Falsches Passwort - neu eingeben";
            this.m_lblPasswordWrong.Visible = false;
            // 
            // m_pbKey
            // 
            this.m_pbKey.BackColor = System.Drawing.Color.Transparent;
            this.m_pbKey.Image = ((System.Drawing.Image)(resources.GetObject("m_pbKey.Image")));
            this.m_pbKey.Location = new System.Drawing.Point(5, 13);
            this.m_pbKey.Name = "m_pbKey";
            this.m_pbKey.Size = new System.Drawing.Size(100, 97);
            this.m_pbKey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.m_pbKey.TabIndex = 5;
            this.m_pbKey.TabStop = false;
            // 
            // AdminMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(412, 130);
            this.Controls.Add(this.m_pbKey);
            this.Controls.Add(this.m_lblPasswordWrong);
            this.Controls.Add(this.m_txtPassword);
            this.Controls.Add(this.m_lblPassword);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdminMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administration";
            ((System.ComponentModel.ISupportInitialize)(this.m_pbKey)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
