namespace S1274
{
	partial class DiagMessageHistory
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ColumnHeader m_colType;
		private System.Windows.Forms.ColumnHeader m_colLocation;
		private System.Windows.Forms.ColumnHeader m_colMessage;
		private System.Windows.Forms.ColumnHeader m_colDate;
		private System.Windows.Forms.ColumnHeader m_colTime;
		private System.Windows.Forms.ListView m_lvMsg;
		private System.Windows.Forms.CheckBox m_cbInfo;
		private System.Windows.Forms.CheckBox m_cbStop;
		private System.Windows.Forms.CheckBox m_cbError;
		private System.Windows.Forms.PictureBox m_pbError;
		private System.Windows.Forms.PictureBox m_pbStop;
		private System.Windows.Forms.PictureBox m_pbWarning;
		private System.Windows.Forms.CheckBox m_cbWarning;
		private System.Windows.Forms.PictureBox m_pbInfo;
		private System.Windows.Forms.Button m_btnHstClear;
		private System.Windows.Forms.TabControl m_tabView;
		private System.Windows.Forms.TabPage m_tpStandard;
		private System.Windows.Forms.TabPage m_tpSystem;
		private System.Windows.Forms.TextBox m_txtLog;
		private System.Windows.Forms.Timer m_timerDummy;
		private System.Windows.Forms.ColumnHeader m_colAddr;
		private System.Windows.Forms.ColumnHeader m_colId;
		private System.Windows.Forms.Button m_btnLogClear;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagMessageHistory));
			this.m_lvMsg = new System.Windows.Forms.ListView();
			this.m_colType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.m_colId = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.m_colAddr = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.m_colLocation = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.m_colMessage = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.m_colDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.m_colTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.m_cbInfo = new System.Windows.Forms.CheckBox();
			this.m_cbStop = new System.Windows.Forms.CheckBox();
			this.m_cbError = new System.Windows.Forms.CheckBox();
			this.m_pbError = new System.Windows.Forms.PictureBox();
			this.m_pbStop = new System.Windows.Forms.PictureBox();
			this.m_pbWarning = new System.Windows.Forms.PictureBox();
			this.m_cbWarning = new System.Windows.Forms.CheckBox();
			this.m_pbInfo = new System.Windows.Forms.PictureBox();
			this.m_btnHstClear = new System.Windows.Forms.Button();
			this.m_tabView = new System.Windows.Forms.TabControl();
			this.m_tpStandard = new System.Windows.Forms.TabPage();
			this.m_tpSystem = new System.Windows.Forms.TabPage();
			this.m_btnLogClear = new System.Windows.Forms.Button();
			this.m_txtLog = new System.Windows.Forms.TextBox();
			this.m_timerDummy = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.m_pbError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbStop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).BeginInit();
			this.m_tabView.SuspendLayout();
			this.m_tpStandard.SuspendLayout();
			this.m_tpSystem.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_lvMsg
			// 
			this.m_lvMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lvMsg.BackColor = System.Drawing.SystemColors.Window;
			this.m_lvMsg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colType,
            this.m_colId,
            this.m_colAddr,
            this.m_colLocation,
            this.m_colMessage,
            this.m_colDate,
            this.m_colTime});
			this.m_lvMsg.FullRowSelect = true;
			this.m_lvMsg.GridLines = true;
			this.m_lvMsg.Location = new System.Drawing.Point(8, 12);
			this.m_lvMsg.MultiSelect = false;
			this.m_lvMsg.Name = "m_lvMsg";
			this.m_lvMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_lvMsg.Size = new System.Drawing.Size(866, 358);
			this.m_lvMsg.TabIndex = 5;
			this.m_lvMsg.UseCompatibleStateImageBehavior = false;
			this.m_lvMsg.View = System.Windows.Forms.View.Details;
			// 
			// m_colType
			// 
			this.m_colType.Text = "Typ";
			this.m_colType.Width = 100;
			// 
			// m_colId
			// 
			this.m_colId.Text = "Id";
			this.m_colId.Width = 53;
			// 
			// m_colAddr
			// 
			this.m_colAddr.Text = "Maschine";
			this.m_colAddr.Width = 66;
			// 
			// m_colLocation
			// 
			this.m_colLocation.Text = "Ort";
			this.m_colLocation.Width = 209;
			// 
			// m_colMessage
			// 
			this.m_colMessage.Text = "Meldung";
			this.m_colMessage.Width = 241;
			// 
			// m_colDate
			// 
			this.m_colDate.Text = "Datum";
			this.m_colDate.Width = 100;
			// 
			// m_colTime
			// 
			this.m_colTime.Text = "Zeit";
			// 
			// m_cbInfo
			// 
			this.m_cbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_cbInfo.BackColor = System.Drawing.Color.Transparent;
			this.m_cbInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_cbInfo.Location = new System.Drawing.Point(492, 381);
			this.m_cbInfo.Name = "m_cbInfo";
			this.m_cbInfo.Size = new System.Drawing.Size(108, 32);
			this.m_cbInfo.TabIndex = 14;
			this.m_cbInfo.Text = "Info";
			this.m_cbInfo.UseVisualStyleBackColor = false;
			this.m_cbInfo.CheckedChanged += new System.EventHandler(this.CategoryChanged);
			// 
			// m_cbStop
			// 
			this.m_cbStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_cbStop.BackColor = System.Drawing.Color.Transparent;
			this.m_cbStop.Checked = true;
			this.m_cbStop.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_cbStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_cbStop.Location = new System.Drawing.Point(188, 381);
			this.m_cbStop.Name = "m_cbStop";
			this.m_cbStop.Size = new System.Drawing.Size(108, 32);
			this.m_cbStop.TabIndex = 12;
			this.m_cbStop.Text = "Stop";
			this.m_cbStop.UseVisualStyleBackColor = false;
			this.m_cbStop.CheckedChanged += new System.EventHandler(this.CategoryChanged);
			// 
			// m_cbError
			// 
			this.m_cbError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_cbError.BackColor = System.Drawing.Color.Transparent;
			this.m_cbError.Checked = true;
			this.m_cbError.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_cbError.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_cbError.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_cbError.Location = new System.Drawing.Point(36, 381);
			this.m_cbError.Name = "m_cbError";
			this.m_cbError.Size = new System.Drawing.Size(108, 32);
			this.m_cbError.TabIndex = 11;
			this.m_cbError.Text = "Fehler";
			this.m_cbError.UseVisualStyleBackColor = false;
			this.m_cbError.CheckedChanged += new System.EventHandler(this.CategoryChanged);
			// 
			// m_pbError
			// 
			this.m_pbError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_pbError.Image = ((System.Drawing.Image)(resources.GetObject("m_pbError.Image")));
			this.m_pbError.Location = new System.Drawing.Point(12, 389);
			this.m_pbError.Name = "m_pbError";
			this.m_pbError.Size = new System.Drawing.Size(20, 20);
			this.m_pbError.TabIndex = 15;
			this.m_pbError.TabStop = false;
			// 
			// m_pbStop
			// 
			this.m_pbStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_pbStop.Image = ((System.Drawing.Image)(resources.GetObject("m_pbStop.Image")));
			this.m_pbStop.Location = new System.Drawing.Point(164, 389);
			this.m_pbStop.Name = "m_pbStop";
			this.m_pbStop.Size = new System.Drawing.Size(20, 20);
			this.m_pbStop.TabIndex = 16;
			this.m_pbStop.TabStop = false;
			// 
			// m_pbWarning
			// 
			this.m_pbWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_pbWarning.Image = ((System.Drawing.Image)(resources.GetObject("m_pbWarning.Image")));
			this.m_pbWarning.Location = new System.Drawing.Point(316, 389);
			this.m_pbWarning.Name = "m_pbWarning";
			this.m_pbWarning.Size = new System.Drawing.Size(20, 20);
			this.m_pbWarning.TabIndex = 18;
			this.m_pbWarning.TabStop = false;
			// 
			// m_cbWarning
			// 
			this.m_cbWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_cbWarning.BackColor = System.Drawing.Color.Transparent;
			this.m_cbWarning.Checked = true;
			this.m_cbWarning.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_cbWarning.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_cbWarning.Location = new System.Drawing.Point(340, 381);
			this.m_cbWarning.Name = "m_cbWarning";
			this.m_cbWarning.Size = new System.Drawing.Size(108, 32);
			this.m_cbWarning.TabIndex = 17;
			this.m_cbWarning.Text = "Warnung";
			this.m_cbWarning.UseVisualStyleBackColor = false;
			this.m_cbWarning.CheckedChanged += new System.EventHandler(this.CategoryChanged);
			// 
			// m_pbInfo
			// 
			this.m_pbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_pbInfo.Image = ((System.Drawing.Image)(resources.GetObject("m_pbInfo.Image")));
			this.m_pbInfo.Location = new System.Drawing.Point(468, 389);
			this.m_pbInfo.Name = "m_pbInfo";
			this.m_pbInfo.Size = new System.Drawing.Size(20, 20);
			this.m_pbInfo.TabIndex = 19;
			this.m_pbInfo.TabStop = false;
			// 
			// m_btnHstClear
			// 
			this.m_btnHstClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnHstClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnHstClear.Location = new System.Drawing.Point(746, 381);
			this.m_btnHstClear.Name = "m_btnHstClear";
			this.m_btnHstClear.Size = new System.Drawing.Size(128, 28);
			this.m_btnHstClear.TabIndex = 20;
			this.m_btnHstClear.Text = "Liste löschen...";
			this.m_btnHstClear.Click += new System.EventHandler(this.m_btnHstClear_Click);
			// 
			// m_tabView
			// 
			this.m_tabView.Controls.Add(this.m_tpStandard);
			this.m_tabView.Controls.Add(this.m_tpSystem);
			this.m_tabView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_tabView.ItemSize = new System.Drawing.Size(100, 24);
			this.m_tabView.Location = new System.Drawing.Point(0, 0);
			this.m_tabView.Name = "m_tabView";
			this.m_tabView.SelectedIndex = 0;
			this.m_tabView.Size = new System.Drawing.Size(890, 455);
			this.m_tabView.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.m_tabView.TabIndex = 21;
			// 
			// m_tpStandard
			// 
			this.m_tpStandard.BackColor = System.Drawing.Color.Transparent;
			this.m_tpStandard.Controls.Add(this.m_lvMsg);
			this.m_tpStandard.Controls.Add(this.m_btnHstClear);
			this.m_tpStandard.Controls.Add(this.m_cbError);
			this.m_tpStandard.Controls.Add(this.m_pbInfo);
			this.m_tpStandard.Controls.Add(this.m_cbStop);
			this.m_tpStandard.Controls.Add(this.m_pbWarning);
			this.m_tpStandard.Controls.Add(this.m_cbInfo);
			this.m_tpStandard.Controls.Add(this.m_cbWarning);
			this.m_tpStandard.Controls.Add(this.m_pbError);
			this.m_tpStandard.Controls.Add(this.m_pbStop);
			this.m_tpStandard.Location = new System.Drawing.Point(4, 28);
			this.m_tpStandard.Name = "m_tpStandard";
			this.m_tpStandard.Padding = new System.Windows.Forms.Padding(3);
			this.m_tpStandard.Size = new System.Drawing.Size(882, 423);
			this.m_tpStandard.TabIndex = 0;
			this.m_tpStandard.Text = "Standard";
			this.m_tpStandard.UseVisualStyleBackColor = true;
			// 
			// m_tpSystem
			// 
			this.m_tpSystem.BackColor = System.Drawing.Color.Transparent;
			this.m_tpSystem.Controls.Add(this.m_btnLogClear);
			this.m_tpSystem.Controls.Add(this.m_txtLog);
			this.m_tpSystem.Location = new System.Drawing.Point(4, 28);
			this.m_tpSystem.Name = "m_tpSystem";
			this.m_tpSystem.Padding = new System.Windows.Forms.Padding(3);
			this.m_tpSystem.Size = new System.Drawing.Size(882, 423);
			this.m_tpSystem.TabIndex = 1;
			this.m_tpSystem.Text = "System";
			this.m_tpSystem.UseVisualStyleBackColor = true;
			// 
			// m_btnLogClear
			// 
			this.m_btnLogClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnLogClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnLogClear.Location = new System.Drawing.Point(746, 381);
			this.m_btnLogClear.Name = "m_btnLogClear";
			this.m_btnLogClear.Size = new System.Drawing.Size(128, 28);
			this.m_btnLogClear.TabIndex = 22;
			this.m_btnLogClear.Text = "Löschen";
			this.m_btnLogClear.Click += new System.EventHandler(this.m_btnLogClear_Click);
			// 
			// m_txtLog
			// 
			this.m_txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_txtLog.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_txtLog.Location = new System.Drawing.Point(8, 12);
			this.m_txtLog.MaxLength = 10000;
			this.m_txtLog.Multiline = true;
			this.m_txtLog.Name = "m_txtLog";
			this.m_txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.m_txtLog.Size = new System.Drawing.Size(866, 358);
			this.m_txtLog.TabIndex = 0;
			this.m_txtLog.Tag = "NoTranslate";
			// 
			// DiagMessageHistory
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(890, 455);
			this.Controls.Add(this.m_tabView);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(100, 100);
			this.MinimumSize = new System.Drawing.Size(765, 300);
			this.Name = "DiagMessageHistory";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Meldungs-Historie";
			this.Activated += new System.EventHandler(this.MessageHistory_Activated);
			((System.ComponentModel.ISupportInitialize)(this.m_pbError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbStop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).EndInit();
			this.m_tabView.ResumeLayout(false);
			this.m_tpStandard.ResumeLayout(false);
			this.m_tpSystem.ResumeLayout(false);
			this.m_tpSystem.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
