namespace S1274
{
	partial class ModePrg
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		private void InitializeComponent()
		{
			this.m_lblTitle = new System.Windows.Forms.Label();
			this.m_tankProgressPrg = new NationalInstruments.UI.WindowsForms.Tank();
			this.m_lblExeTeff_ = new System.Windows.Forms.Label();
			this.m_lblExeTeff = new System.Windows.Forms.Label();
			this.m_lblNoPrgLoaded = new System.Windows.Forms.Label();
			this.m_gbExeT = new System.Windows.Forms.GroupBox();
			this.m_lblExeTrdy = new System.Windows.Forms.Label();
			this.m_lblExeTrdy_ = new System.Windows.Forms.Label();
			this.m_lblExeTrem = new System.Windows.Forms.Label();
			this.m_lblExeTrem_ = new System.Windows.Forms.Label();
			this.m_gbProgress = new System.Windows.Forms.GroupBox();
			this.m_lblLine = new System.Windows.Forms.Label();
			this.m_lblLine_ = new System.Windows.Forms.Label();
			this.m_FileList = new NcFileList();
			((System.ComponentModel.ISupportInitialize)(this.m_tankProgressPrg)).BeginInit();
			this.m_gbExeT.SuspendLayout();
			this.m_gbProgress.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_lblTitle
			// 
			this.m_lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_lblTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblTitle.ForeColor = System.Drawing.Color.Black;
			this.m_lblTitle.Location = new System.Drawing.Point(0, 0);
			this.m_lblTitle.Name = "m_lblTitle";
			this.m_lblTitle.Size = new System.Drawing.Size(1100, 23);
			this.m_lblTitle.TabIndex = 20;
			this.m_lblTitle.Text = "Programm";
			this.m_lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tankProgressPrg
			// 
			this.m_tankProgressPrg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.m_tankProgressPrg.CaptionVisible = false;
			this.m_tankProgressPrg.FillBackColor = System.Drawing.Color.Gainsboro;
			this.m_tankProgressPrg.FillColor = System.Drawing.Color.Orange;
			this.m_tankProgressPrg.ForeColor = System.Drawing.Color.White;
			this.m_tankProgressPrg.Location = new System.Drawing.Point(5, 36);
			this.m_tankProgressPrg.MajorDivisions.TickVisible = false;
			this.m_tankProgressPrg.Margin = new System.Windows.Forms.Padding(0);
			this.m_tankProgressPrg.MinorDivisions.TickVisible = false;
			this.m_tankProgressPrg.Name = "m_tankProgressPrg";
			this.m_tankProgressPrg.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
			this.m_tankProgressPrg.Range = new NationalInstruments.UI.Range(0D, 100D);
			this.m_tankProgressPrg.ScaleBaseLineColor = System.Drawing.Color.DimGray;
			this.m_tankProgressPrg.ScalePosition = NationalInstruments.UI.NumericScalePosition.Bottom;
			this.m_tankProgressPrg.ScaleVisible = false;
			this.m_tankProgressPrg.Size = new System.Drawing.Size(472, 43);
			this.m_tankProgressPrg.TabIndex = 26;
			this.m_tankProgressPrg.TankStyle = NationalInstruments.UI.TankStyle.Raised3D;
			this.m_tankProgressPrg.Value = 50D;
			// 
			// m_lblExeTeff_
			// 
			this.m_lblExeTeff_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblExeTeff_.BackColor = System.Drawing.Color.Transparent;
			this.m_lblExeTeff_.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblExeTeff_.ForeColor = System.Drawing.Color.Black;
			this.m_lblExeTeff_.Location = new System.Drawing.Point(8, 21);
			this.m_lblExeTeff_.Name = "m_lblExeTeff_";
			this.m_lblExeTeff_.Size = new System.Drawing.Size(108, 17);
			this.m_lblExeTeff_.TabIndex = 25;
			this.m_lblExeTeff_.Text = "effektiv";
			this.m_lblExeTeff_.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// m_lblExeTeff
			// 
			this.m_lblExeTeff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblExeTeff.BackColor = System.Drawing.Color.Black;
			this.m_lblExeTeff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lblExeTeff.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblExeTeff.ForeColor = System.Drawing.Color.Orange;
			this.m_lblExeTeff.Location = new System.Drawing.Point(9, 41);
			this.m_lblExeTeff.Name = "m_lblExeTeff";
			this.m_lblExeTeff.Size = new System.Drawing.Size(107, 31);
			this.m_lblExeTeff.TabIndex = 24;
			this.m_lblExeTeff.Tag = "NoTranslate";
			this.m_lblExeTeff.Text = "00:00:00";
			this.m_lblExeTeff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_lblNoPrgLoaded
			// 
			this.m_lblNoPrgLoaded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblNoPrgLoaded.BackColor = System.Drawing.Color.Silver;
			this.m_lblNoPrgLoaded.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblNoPrgLoaded.ForeColor = System.Drawing.Color.White;
			this.m_lblNoPrgLoaded.Location = new System.Drawing.Point(22, 230);
			this.m_lblNoPrgLoaded.Name = "m_lblNoPrgLoaded";
			this.m_lblNoPrgLoaded.Size = new System.Drawing.Size(1061, 40);
			this.m_lblNoPrgLoaded.TabIndex = 28;
			this.m_lblNoPrgLoaded.Text = "Kein Programm geladen";
			this.m_lblNoPrgLoaded.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_lblNoPrgLoaded.Visible = false;
			// 
			// m_gbExeT
			// 
			this.m_gbExeT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_gbExeT.BackColor = System.Drawing.Color.Transparent;
			this.m_gbExeT.Controls.Add(this.m_lblExeTrdy);
			this.m_gbExeT.Controls.Add(this.m_lblExeTrdy_);
			this.m_gbExeT.Controls.Add(this.m_lblExeTrem);
			this.m_gbExeT.Controls.Add(this.m_lblExeTrem_);
			this.m_gbExeT.Controls.Add(this.m_lblExeTeff);
			this.m_gbExeT.Controls.Add(this.m_lblExeTeff_);
			this.m_gbExeT.ForeColor = System.Drawing.Color.Black;
			this.m_gbExeT.Location = new System.Drawing.Point(679, 460);
			this.m_gbExeT.Name = "m_gbExeT";
			this.m_gbExeT.Size = new System.Drawing.Size(409, 83);
			this.m_gbExeT.TabIndex = 29;
			this.m_gbExeT.TabStop = false;
			this.m_gbExeT.Text = "Bearbeitungszeit";
			// 
			// m_lblExeTrdy
			// 
			this.m_lblExeTrdy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblExeTrdy.BackColor = System.Drawing.Color.Black;
			this.m_lblExeTrdy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lblExeTrdy.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblExeTrdy.ForeColor = System.Drawing.Color.Orange;
			this.m_lblExeTrdy.Location = new System.Drawing.Point(234, 41);
			this.m_lblExeTrdy.Name = "m_lblExeTrdy";
			this.m_lblExeTrdy.Size = new System.Drawing.Size(164, 31);
			this.m_lblExeTrdy.TabIndex = 30;
			this.m_lblExeTrdy.Tag = "NoTranslate";
			this.m_lblExeTrdy.Text = "01.01.2001, 00:00:00";
			this.m_lblExeTrdy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_lblExeTrdy_
			// 
			this.m_lblExeTrdy_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblExeTrdy_.BackColor = System.Drawing.Color.Transparent;
			this.m_lblExeTrdy_.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblExeTrdy_.ForeColor = System.Drawing.Color.Black;
			this.m_lblExeTrdy_.Location = new System.Drawing.Point(233, 21);
			this.m_lblExeTrdy_.Name = "m_lblExeTrdy_";
			this.m_lblExeTrdy_.Size = new System.Drawing.Size(164, 17);
			this.m_lblExeTrdy_.TabIndex = 31;
			this.m_lblExeTrdy_.Text = "fertig";
			this.m_lblExeTrdy_.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// m_lblExeTrem
			// 
			this.m_lblExeTrem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblExeTrem.BackColor = System.Drawing.Color.Black;
			this.m_lblExeTrem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lblExeTrem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblExeTrem.ForeColor = System.Drawing.Color.Orange;
			this.m_lblExeTrem.Location = new System.Drawing.Point(122, 41);
			this.m_lblExeTrem.Name = "m_lblExeTrem";
			this.m_lblExeTrem.Size = new System.Drawing.Size(107, 31);
			this.m_lblExeTrem.TabIndex = 28;
			this.m_lblExeTrem.Tag = "NoTranslate";
			this.m_lblExeTrem.Text = "00:00:00";
			this.m_lblExeTrem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_lblExeTrem_
			// 
			this.m_lblExeTrem_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblExeTrem_.BackColor = System.Drawing.Color.Transparent;
			this.m_lblExeTrem_.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblExeTrem_.ForeColor = System.Drawing.Color.Black;
			this.m_lblExeTrem_.Location = new System.Drawing.Point(121, 21);
			this.m_lblExeTrem_.Name = "m_lblExeTrem_";
			this.m_lblExeTrem_.Size = new System.Drawing.Size(108, 17);
			this.m_lblExeTrem_.TabIndex = 29;
			this.m_lblExeTrem_.Text = "verbleibend";
			this.m_lblExeTrem_.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// m_gbProgress
			// 
			this.m_gbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.m_gbProgress.BackColor = System.Drawing.Color.Transparent;
			this.m_gbProgress.Controls.Add(this.m_lblLine);
			this.m_gbProgress.Controls.Add(this.m_lblLine_);
			this.m_gbProgress.Controls.Add(this.m_tankProgressPrg);
			this.m_gbProgress.ForeColor = System.Drawing.Color.Black;
			this.m_gbProgress.Location = new System.Drawing.Point(12, 460);
			this.m_gbProgress.MinimumSize = new System.Drawing.Size(200, 83);
			this.m_gbProgress.Name = "m_gbProgress";
			this.m_gbProgress.Size = new System.Drawing.Size(660, 83);
			this.m_gbProgress.TabIndex = 32;
			this.m_gbProgress.TabStop = false;
			this.m_gbProgress.Text = "Fortschritt";
			// 
			// m_lblLine
			// 
			this.m_lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblLine.BackColor = System.Drawing.Color.Black;
			this.m_lblLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lblLine.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblLine.ForeColor = System.Drawing.Color.Orange;
			this.m_lblLine.Location = new System.Drawing.Point(480, 41);
			this.m_lblLine.Name = "m_lblLine";
			this.m_lblLine.Size = new System.Drawing.Size(173, 31);
			this.m_lblLine.TabIndex = 27;
			this.m_lblLine.Tag = "NoTranslate";
			this.m_lblLine.Text = "0";
			this.m_lblLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_lblLine_
			// 
			this.m_lblLine_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblLine_.BackColor = System.Drawing.Color.Transparent;
			this.m_lblLine_.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblLine_.ForeColor = System.Drawing.Color.Black;
			this.m_lblLine_.Location = new System.Drawing.Point(480, 21);
			this.m_lblLine_.Name = "m_lblLine_";
			this.m_lblLine_.Size = new System.Drawing.Size(168, 17);
			this.m_lblLine_.TabIndex = 28;
			this.m_lblLine_.Text = "Programmzeile";
			this.m_lblLine_.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// m_FileList
			// 
			this.m_FileList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.m_FileList.BackColor = System.Drawing.Color.Transparent;
			this.m_FileList.Location = new System.Drawing.Point(12, 33);
			this.m_FileList.ModeExecute = true;
			this.m_FileList.Name = "m_FileList";
			this.m_FileList.Size = new System.Drawing.Size(1076, 422);
			this.m_FileList.TabIndex = 27;
			// 
			// ModePrg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.m_gbProgress);
			this.Controls.Add(this.m_gbExeT);
			this.Controls.Add(this.m_lblNoPrgLoaded);
			this.Controls.Add(this.m_FileList);
			this.Controls.Add(this.m_lblTitle);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ModePrg";
			this.Size = new System.Drawing.Size(1100, 550);
			this.Load += new System.EventHandler(this.ModePrg_Load);
			((System.ComponentModel.ISupportInitialize)(this.m_tankProgressPrg)).EndInit();
			this.m_gbExeT.ResumeLayout(false);
			this.m_gbProgress.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label m_lblTitle;
		private NationalInstruments.UI.WindowsForms.Tank m_tankProgressPrg;
		private System.Windows.Forms.Label m_lblExeTeff_;
		private System.Windows.Forms.Label m_lblExeTeff;
		private NcFileList m_FileList;
		private System.Windows.Forms.Label m_lblNoPrgLoaded;
		private System.Windows.Forms.GroupBox m_gbExeT;
		private System.Windows.Forms.Label m_lblExeTrem;
		private System.Windows.Forms.Label m_lblExeTrem_;
		private System.Windows.Forms.Label m_lblExeTrdy;
		private System.Windows.Forms.Label m_lblExeTrdy_;
		private System.Windows.Forms.GroupBox m_gbProgress;
		private System.Windows.Forms.Label m_lblLine;
		private System.Windows.Forms.Label m_lblLine_;
	}
}
