namespace S1274
{
	using CYNETIX;
	using S1275;

	partial class CtrlExecute
	{
		private System.ComponentModel.IContainer components;
		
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlExecute));
			this.m_btnPlay = new TclControlBool();
			this.m_btnPause = new TclControlBool();
			this.m_btnReset = new TclControlBool();
			this.m_btnService = new TclControlBool();
			this.m_btnHelp = new TclControlBool();
			this.m_lblText = new System.Windows.Forms.Label();
			this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.m_btnFiles = new CYNETIX.TclControlBool();
			this.SuspendLayout();
			// 
			// m_btnPlay
			// 
			this.m_btnPlay.BackColor = System.Drawing.Color.Transparent;
			this.m_btnPlay.ButtonVisible = false;
			this.m_btnPlay.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnPlay.ColorOff = System.Drawing.Color.Transparent;
			this.m_btnPlay.ColorOn = System.Drawing.Color.Transparent;
			this.m_btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnPlay.Enabled = false;
			this.m_btnPlay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnPlay.Image = ((System.Drawing.Image)(resources.GetObject("m_btnPlay.Image")));
			this.m_btnPlay.ImageMargin = 0;
			this.m_btnPlay.ImageStretch = TclControlBool.EImageStretch.Original;
			this.m_btnPlay.Location = new System.Drawing.Point(97, 5);
			this.m_btnPlay.Name = "m_btnPlay";
			this.m_btnPlay.OffDelay = ((uint)(0u));
			this.m_btnPlay.Size = new System.Drawing.Size(76, 52);
			this.m_btnPlay.Style = TclControlBool.EStyle.ColorChange;
			this.m_btnPlay.TabIndex = 47;
			this.m_btnPlay.Text = "";
			this.m_btnPlay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnPlay.TextColorOff = System.Drawing.Color.Black;
			this.m_btnPlay.TextColorOn = System.Drawing.Color.Black;
			this.m_btnPlay.TextMargin = 5;
			this.m_btnPlay.Clicked += new System.EventHandler(this.m_btnPlay_Clicked);
			// 
			// m_btnPause
			// 
			this.m_btnPause.BackColor = System.Drawing.Color.Transparent;
			this.m_btnPause.ButtonVisible = false;
			this.m_btnPause.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnPause.ColorOff = System.Drawing.Color.Transparent;
			this.m_btnPause.ColorOn = System.Drawing.Color.Transparent;
			this.m_btnPause.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnPause.Enabled = false;
			this.m_btnPause.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnPause.Image = ((System.Drawing.Image)(resources.GetObject("m_btnPause.Image")));
			this.m_btnPause.ImageMargin = 0;
			this.m_btnPause.ImageStretch = TclControlBool.EImageStretch.Original;
			this.m_btnPause.Location = new System.Drawing.Point(174, 5);
			this.m_btnPause.Name = "m_btnPause";
			this.m_btnPause.OffDelay = ((uint)(0u));
			this.m_btnPause.Size = new System.Drawing.Size(76, 52);
			this.m_btnPause.Style = TclControlBool.EStyle.ColorChange;
			this.m_btnPause.TabIndex = 48;
			this.m_btnPause.Text = "";
			this.m_btnPause.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnPause.TextColorOff = System.Drawing.Color.Black;
			this.m_btnPause.TextColorOn = System.Drawing.Color.Black;
			this.m_btnPause.TextMargin = 5;
			this.m_btnPause.Clicked += new System.EventHandler(this.m_btnPause_Clicked);
			// 
			// m_btnReset
			// 
			this.m_btnReset.BackColor = System.Drawing.Color.Transparent;
			this.m_btnReset.ButtonVisible = false;
			this.m_btnReset.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnReset.ColorOff = System.Drawing.Color.Transparent;
			this.m_btnReset.ColorOn = System.Drawing.Color.Transparent;
			this.m_btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnReset.Enabled = false;
			this.m_btnReset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnReset.Image = ((System.Drawing.Image)(resources.GetObject("m_btnReset.Image")));
			this.m_btnReset.ImageMargin = 0;
			this.m_btnReset.ImageStretch = TclControlBool.EImageStretch.Original;
			this.m_btnReset.Location = new System.Drawing.Point(251, 5);
			this.m_btnReset.Name = "m_btnReset";
			this.m_btnReset.OffDelay = ((uint)(0u));
			this.m_btnReset.Size = new System.Drawing.Size(76, 52);
			this.m_btnReset.Style = TclControlBool.EStyle.ColorChange;
			this.m_btnReset.TabIndex = 49;
			this.m_btnReset.Text = "";
			this.m_btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnReset.TextColorOff = System.Drawing.Color.Black;
			this.m_btnReset.TextColorOn = System.Drawing.Color.Black;
			this.m_btnReset.TextMargin = 5;
			this.m_btnReset.Clicked += new System.EventHandler(this.m_btnReset_Clicked);
			// 
			// m_btnService
			// 
			this.m_btnService.BackColor = System.Drawing.Color.Transparent;
			this.m_btnService.ButtonVisible = false;
			this.m_btnService.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnService.ColorOff = System.Drawing.Color.Transparent;
			this.m_btnService.ColorOn = System.Drawing.Color.Transparent;
			this.m_btnService.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnService.Enabled = false;
			this.m_btnService.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnService.Image = ((System.Drawing.Image)(resources.GetObject("m_btnService.Image")));
			this.m_btnService.ImageMargin = 0;
			this.m_btnService.ImageStretch = TclControlBool.EImageStretch.Original;
			this.m_btnService.Location = new System.Drawing.Point(344, 5);
			this.m_btnService.Name = "m_btnService";
			this.m_btnService.OffDelay = ((uint)(0u));
			this.m_btnService.Size = new System.Drawing.Size(76, 52);
			this.m_btnService.Style = TclControlBool.EStyle.ColorChange;
			this.m_btnService.TabIndex = 50;
			this.m_btnService.Text = "";
			this.m_btnService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnService.TextColorOff = System.Drawing.Color.Black;
			this.m_btnService.TextColorOn = System.Drawing.Color.Black;
			this.m_btnService.TextMargin = 5;
			this.m_btnService.Clicked += new System.EventHandler(this.m_btnService_Clicked);
			// 
			// m_btnHelp
			// 
			this.m_btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.m_btnHelp.ButtonVisible = false;
			this.m_btnHelp.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnHelp.ColorOff = System.Drawing.Color.Transparent;
			this.m_btnHelp.ColorOn = System.Drawing.Color.Transparent;
			this.m_btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnHelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("m_btnHelp.Image")));
			this.m_btnHelp.ImageMargin = 0;
			this.m_btnHelp.ImageStretch = TclControlBool.EImageStretch.Original;
			this.m_btnHelp.Location = new System.Drawing.Point(421, 5);
			this.m_btnHelp.Name = "m_btnHelp";
			this.m_btnHelp.OffDelay = ((uint)(0u));
			this.m_btnHelp.Size = new System.Drawing.Size(76, 52);
			this.m_btnHelp.Style = TclControlBool.EStyle.ColorChange;
			this.m_btnHelp.TabIndex = 51;
			this.m_btnHelp.Text = "";
			this.m_btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnHelp.TextColorOff = System.Drawing.Color.Black;
			this.m_btnHelp.TextColorOn = System.Drawing.Color.Black;
			this.m_btnHelp.TextMargin = 5;
			this.m_btnHelp.Clicked += new System.EventHandler(this.m_btnHelp_Clicked);
			// 
			// m_lblText
			// 
			this.m_lblText.AutoSize = true;
			this.m_lblText.ForeColor = System.Drawing.Color.White;
			this.m_lblText.Location = new System.Drawing.Point(7, 58);
			this.m_lblText.Name = "m_lblText";
			this.m_lblText.Size = new System.Drawing.Size(0, 13);
			this.m_lblText.TabIndex = 52;
			// 
			// m_toolTip
			// 
			this.m_toolTip.AutoPopDelay = 0;
			this.m_toolTip.InitialDelay = 1000;
			this.m_toolTip.ReshowDelay = 0;
			// 
			// m_btnFiles
			// 
			this.m_btnFiles.BackColor = System.Drawing.Color.Transparent;
			this.m_btnFiles.ButtonVisible = false;
			this.m_btnFiles.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnFiles.ColorOff = System.Drawing.Color.Transparent;
			this.m_btnFiles.ColorOn = System.Drawing.Color.Transparent;
			this.m_btnFiles.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnFiles.Enabled = false;
			this.m_btnFiles.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnFiles.Image = ((System.Drawing.Image)(resources.GetObject("m_btnFiles.Image")));
			this.m_btnFiles.ImageMargin = 0;
			this.m_btnFiles.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Original;
			this.m_btnFiles.Location = new System.Drawing.Point(7, 5);
			this.m_btnFiles.Name = "m_btnFiles";
			this.m_btnFiles.OffDelay = ((uint)(0u));
			this.m_btnFiles.Size = new System.Drawing.Size(76, 52);
			this.m_btnFiles.Style = CYNETIX.TclControlBool.EStyle.ColorChange;
			this.m_btnFiles.TabIndex = 53;
			this.m_btnFiles.Text = "";
			this.m_btnFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnFiles.TextColorOff = System.Drawing.Color.Black;
			this.m_btnFiles.TextColorOn = System.Drawing.Color.Black;
			this.m_btnFiles.TextMargin = 5;
			this.m_btnFiles.Clicked += new System.EventHandler(this.m_btnFiles_Clicked);
			// 
			// CtrlExecute
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.m_btnFiles);
			this.Controls.Add(this.m_lblText);
			this.Controls.Add(this.m_btnHelp);
			this.Controls.Add(this.m_btnService);
			this.Controls.Add(this.m_btnReset);
			this.Controls.Add(this.m_btnPause);
			this.Controls.Add(this.m_btnPlay);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "CtrlExecute";
			this.Size = new System.Drawing.Size(519, 82);
			this.Load += new System.EventHandler(this.CtrlExecute_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private TclControlBool m_btnPlay;
		private TclControlBool m_btnPause;
		private TclControlBool m_btnReset;
		private TclControlBool m_btnService;
		private TclControlBool m_btnHelp;
		private System.Windows.Forms.Label m_lblText;
		private System.Windows.Forms.ToolTip m_toolTip;
		private TclControlBool m_btnFiles;
	}
}
