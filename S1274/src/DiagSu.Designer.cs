namespace S1274
{
	partial class DiagSu
	{
		private System.ComponentModel.Container components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.m_gbComm = new System.Windows.Forms.GroupBox();
			this.m_cbComPort = new System.Windows.Forms.ComboBox();
			this.m_lblStatus = new System.Windows.Forms.Label();
			this.m_btnRunRxTx = new System.Windows.Forms.Button();
			this.m_IoSu = new IoSu();
			this.m_gbComm.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_gbComm
			// 
			this.m_gbComm.Controls.Add(this.m_cbComPort);
			this.m_gbComm.Controls.Add(this.m_lblStatus);
			this.m_gbComm.Controls.Add(this.m_btnRunRxTx);
			this.m_gbComm.Location = new System.Drawing.Point(8, 9);
			this.m_gbComm.Name = "m_gbComm";
			this.m_gbComm.Size = new System.Drawing.Size(536, 94);
			this.m_gbComm.TabIndex = 1;
			this.m_gbComm.TabStop = false;
			this.m_gbComm.Text = "Kommunikation";
			// 
			// m_cbComPort
			// 
			this.m_cbComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cbComPort.FormattingEnabled = true;
			this.m_cbComPort.Location = new System.Drawing.Point(8, 34);
			this.m_cbComPort.Name = "m_cbComPort";
			this.m_cbComPort.Size = new System.Drawing.Size(392, 21);
			this.m_cbComPort.TabIndex = 3;
			this.m_cbComPort.Tag = "NoTranslate";
			// 
			// m_lblStatus
			// 
			this.m_lblStatus.ForeColor = System.Drawing.Color.DodgerBlue;
			this.m_lblStatus.Location = new System.Drawing.Point(8, 64);
			this.m_lblStatus.Name = "m_lblStatus";
			this.m_lblStatus.Size = new System.Drawing.Size(516, 22);
			this.m_lblStatus.TabIndex = 1;
			this.m_lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_btnRunRxTx
			// 
			this.m_btnRunRxTx.Location = new System.Drawing.Point(408, 32);
			this.m_btnRunRxTx.Name = "m_btnRunRxTx";
			this.m_btnRunRxTx.Size = new System.Drawing.Size(115, 25);
			this.m_btnRunRxTx.TabIndex = 0;
			this.m_btnRunRxTx.Text = "Verbinden";
			this.m_btnRunRxTx.UseVisualStyleBackColor = true;
			this.m_btnRunRxTx.Click += new System.EventHandler(this.m_btnRunRxTx_Click);
			// 
			// m_IoSu
			// 
			this.m_IoSu.Location = new System.Drawing.Point(0, 103);
			this.m_IoSu.Name = "m_IoSu";
			this.m_IoSu.Size = new System.Drawing.Size(554, 514);
			this.m_IoSu.TabIndex = 0;
			// 
			// DiagSu
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(553, 575);
			this.Controls.Add(this.m_gbComm);
			this.Controls.Add(this.m_IoSu);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Location = new System.Drawing.Point(100, 100);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DiagSu";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Versorgungseinheit an RS232";
			this.Activated += new System.EventHandler(this.DiagSu_Activated);
			this.m_gbComm.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private IoSu m_IoSu;
		private System.Windows.Forms.GroupBox m_gbComm;
		private System.Windows.Forms.Button m_btnRunRxTx;
		private System.Windows.Forms.Label m_lblStatus;
		private System.Windows.Forms.ComboBox m_cbComPort;
	}
}
