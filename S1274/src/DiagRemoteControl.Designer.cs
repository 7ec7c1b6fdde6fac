namespace S1274
{
	partial class DiagRemoteControl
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

		private void InitializeComponent()
		{
			this.m_lvExecute = new System.Windows.Forms.ListView();
			this.m_colCmd = new System.Windows.Forms.ColumnHeader();
			this.m_colArg = new System.Windows.Forms.ColumnHeader();
			this.m_colRes = new System.Windows.Forms.ColumnHeader();
			this.m_btnClear = new System.Windows.Forms.Button();
			this.m_cbRun = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// m_lvExecute
			// 
			this.m_lvExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.m_lvExecute.BackColor = System.Drawing.Color.White;
			this.m_lvExecute.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.m_colCmd,
			this.m_colArg,
			this.m_colRes});
			this.m_lvExecute.ForeColor = System.Drawing.Color.Black;
			this.m_lvExecute.FullRowSelect = true;
			this.m_lvExecute.GridLines = true;
			this.m_lvExecute.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.m_lvExecute.HideSelection = false;
			this.m_lvExecute.LabelWrap = false;
			this.m_lvExecute.Location = new System.Drawing.Point(0, 0);
			this.m_lvExecute.MultiSelect = false;
			this.m_lvExecute.Name = "m_lvExecute";
			this.m_lvExecute.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_lvExecute.Size = new System.Drawing.Size(858, 388);
			this.m_lvExecute.TabIndex = 5;
			this.m_lvExecute.TabStop = false;
			this.m_lvExecute.Tag = "NoTranslate";
			this.m_lvExecute.UseCompatibleStateImageBehavior = false;
			this.m_lvExecute.View = System.Windows.Forms.View.Details;
			// 
			// m_colCmd
			// 
			this.m_colCmd.Text = "Command";
			this.m_colCmd.Width = 200;
			// 
			// m_colArg
			// 
			this.m_colArg.Text = "Argument(s)";
			this.m_colArg.Width = 300;
			// 
			// m_colRes
			// 
			this.m_colRes.Text = "Result(s)";
			this.m_colRes.Width = 300;
			// 
			// m_btnClear
			// 
			this.m_btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_btnClear.Location = new System.Drawing.Point(7, 400);
			this.m_btnClear.Name = "m_btnClear";
			this.m_btnClear.Size = new System.Drawing.Size(102, 31);
			this.m_btnClear.TabIndex = 6;
			this.m_btnClear.Text = "Löschen";
			this.m_btnClear.UseVisualStyleBackColor = true;
			this.m_btnClear.Click += new System.EventHandler(this.m_btnClear_Click);
			// 
			// m_cbRun
			// 
			this.m_cbRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_cbRun.AutoSize = true;
			this.m_cbRun.BackColor = System.Drawing.Color.Transparent;
			this.m_cbRun.Checked = true;
			this.m_cbRun.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_cbRun.Location = new System.Drawing.Point(688, 414);
			this.m_cbRun.Name = "m_cbRun";
			this.m_cbRun.Size = new System.Drawing.Size(157, 17);
			this.m_cbRun.TabIndex = 7;
			this.m_cbRun.Text = "Kommunikation anzeigen";
			this.m_cbRun.UseVisualStyleBackColor = false;
			// 
			// DiagRemoteControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(857, 441);
			this.Controls.Add(this.m_cbRun);
			this.Controls.Add(this.m_btnClear);
			this.Controls.Add(this.m_lvExecute);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinimumSize = new System.Drawing.Size(400, 200);
			this.Name = "DiagRemoteControl";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "CAD/CAM-Kommunikation";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ListView m_lvExecute;
		private System.Windows.Forms.ColumnHeader m_colCmd;
		private System.Windows.Forms.ColumnHeader m_colArg;
		private System.Windows.Forms.ColumnHeader m_colRes;
		private System.Windows.Forms.Button m_btnClear;
		private System.Windows.Forms.CheckBox m_cbRun;
	}
}
