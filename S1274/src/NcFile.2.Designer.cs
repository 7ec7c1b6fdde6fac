namespace S1274
{
	partial class NcFile
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent ()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (NcFile));
			this.m_pnlContent = new System.Windows.Forms.Panel ();
			this.m_tankProgress = new NationalInstruments.UI.WindowsForms.Tank ();
			this.m_lblEnd = new System.Windows.Forms.Label ();
			this.m_lblStart = new System.Windows.Forms.Label ();
			this.m_pnlBlank = new System.Windows.Forms.Panel ();
			this.m_lblBlankName = new System.Windows.Forms.Label ();
			this.m_btnDelete = new System.Windows.Forms.Button ();
			this.m_splitter1 = new System.Windows.Forms.Splitter ();
			this.m_pnlName = new System.Windows.Forms.Panel ();
			this.m_lblOrder = new System.Windows.Forms.Label ();
			this.m_lblName = new System.Windows.Forms.Label ();
			this.m_lblH1 = new System.Windows.Forms.Label ();
			this.m_pnlContent.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.m_tankProgress)).BeginInit ();
			this.m_pnlBlank.SuspendLayout ();
			this.m_pnlName.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// m_pnlContent
			// 
			this.m_pnlContent.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlContent.Controls.Add (this.m_tankProgress);
			this.m_pnlContent.Controls.Add (this.m_lblEnd);
			this.m_pnlContent.Controls.Add (this.m_lblStart);
			this.m_pnlContent.Controls.Add (this.m_pnlBlank);
			this.m_pnlContent.Controls.Add (this.m_splitter1);
			this.m_pnlContent.Controls.Add (this.m_pnlName);
			this.m_pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_pnlContent.Location = new System.Drawing.Point (0, 0);
			this.m_pnlContent.Name = "m_pnlContent";
			this.m_pnlContent.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_pnlContent.Size = new System.Drawing.Size (1029, 47);
			this.m_pnlContent.TabIndex = 22;
			this.m_pnlContent.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_pnlContent.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_tankProgress
			// 
			this.m_tankProgress.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.m_tankProgress.CaptionVisible = false;
			this.m_tankProgress.FillBackColor = System.Drawing.Color.Gainsboro;
			this.m_tankProgress.FillColor = System.Drawing.Color.DodgerBlue;
			this.m_tankProgress.ForeColor = System.Drawing.Color.White;
			this.m_tankProgress.Location = new System.Drawing.Point (350, 8);
			this.m_tankProgress.MajorDivisions.TickVisible = false;
			this.m_tankProgress.Margin = new System.Windows.Forms.Padding (0);
			this.m_tankProgress.MinorDivisions.TickVisible = false;
			this.m_tankProgress.Name = "m_tankProgress";
			this.m_tankProgress.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
			this.m_tankProgress.Range = new NationalInstruments.UI.Range (0, 100);
			this.m_tankProgress.ScaleBaseLineColor = System.Drawing.Color.DimGray;
			this.m_tankProgress.ScalePosition = NationalInstruments.UI.NumericScalePosition.Bottom;
			this.m_tankProgress.ScaleVisible = false;
			this.m_tankProgress.Size = new System.Drawing.Size (618, 31);
			this.m_tankProgress.TabIndex = 35;
			this.m_tankProgress.TankStyle = NationalInstruments.UI.TankStyle.Raised3D;
			this.m_tankProgress.Value = 50;
			this.m_tankProgress.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_tankProgress.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_lblEnd
			// 
			this.m_lblEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.m_lblEnd.BackColor = System.Drawing.Color.Transparent;
			this.m_lblEnd.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblEnd.ForeColor = System.Drawing.Color.Black;
			this.m_lblEnd.Location = new System.Drawing.Point (968, 10);
			this.m_lblEnd.Name = "m_lblEnd";
			this.m_lblEnd.Size = new System.Drawing.Size (56, 23);
			this.m_lblEnd.TabIndex = 34;
			this.m_lblEnd.Tag = "NoTranslate";
			this.m_lblEnd.Text = "9999999";
			this.m_lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblEnd.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_lblEnd.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_lblStart
			// 
			this.m_lblStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lblStart.BackColor = System.Drawing.Color.Transparent;
			this.m_lblStart.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblStart.ForeColor = System.Drawing.Color.Black;
			this.m_lblStart.Location = new System.Drawing.Point (298, 10);
			this.m_lblStart.Name = "m_lblStart";
			this.m_lblStart.Size = new System.Drawing.Size (53, 23);
			this.m_lblStart.TabIndex = 29;
			this.m_lblStart.Tag = "NoTranslate";
			this.m_lblStart.Text = "123456";
			this.m_lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_lblStart.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_lblStart.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_pnlBlank
			// 
			this.m_pnlBlank.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlBlank.Controls.Add (this.m_lblBlankName);
			this.m_pnlBlank.Controls.Add (this.m_btnDelete);
			this.m_pnlBlank.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_pnlBlank.Location = new System.Drawing.Point (216, 0);
			this.m_pnlBlank.Name = "m_pnlBlank";
			this.m_pnlBlank.Size = new System.Drawing.Size (813, 47);
			this.m_pnlBlank.TabIndex = 25;
			this.m_pnlBlank.Click += new System.EventHandler (this.OnSelectChanged);
			this.m_pnlBlank.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_pnlBlank.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_lblBlankName
			// 
			this.m_lblBlankName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.m_lblBlankName.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblBlankName.ForeColor = System.Drawing.Color.MediumBlue;
			this.m_lblBlankName.Location = new System.Drawing.Point (4, 5);
			this.m_lblBlankName.Name = "m_lblBlankName";
			this.m_lblBlankName.Size = new System.Drawing.Size (715, 36);
			this.m_lblBlankName.TabIndex = 15;
			this.m_lblBlankName.Tag = "NoTranslate";
			this.m_lblBlankName.Text = "BlankName";
			this.m_lblBlankName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblBlankName.Click += new System.EventHandler (this.OnSelectChanged);
			this.m_lblBlankName.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_lblBlankName.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_btnDelete
			// 
			this.m_btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.m_btnDelete.Image = ((System.Drawing.Image)(resources.GetObject ("m_btnDelete.Image")));
			this.m_btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnDelete.Location = new System.Drawing.Point (721, 8);
			this.m_btnDelete.Name = "m_btnDelete";
			this.m_btnDelete.Size = new System.Drawing.Size (89, 29);
			this.m_btnDelete.TabIndex = 33;
			this.m_btnDelete.Tag = "NoTranslate";
			this.m_btnDelete.Text = "Löschen...";
			this.m_btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnDelete.UseVisualStyleBackColor = true;
			this.m_btnDelete.Click += new System.EventHandler (this.m_btnDelete_Click);
			this.m_btnDelete.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_btnDelete.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_splitter1
			// 
			this.m_splitter1.BackColor = System.Drawing.Color.Gainsboro;
			this.m_splitter1.Location = new System.Drawing.Point (213, 0);
			this.m_splitter1.MinExtra = 200;
			this.m_splitter1.MinSize = 200;
			this.m_splitter1.Name = "m_splitter1";
			this.m_splitter1.Size = new System.Drawing.Size (3, 47);
			this.m_splitter1.TabIndex = 21;
			this.m_splitter1.TabStop = false;
			this.m_splitter1.SplitterMoving += new System.Windows.Forms.SplitterEventHandler (this.OnColumnSizeChanging);
			this.m_splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler (this.OnColumnSizeChanged);
			this.m_splitter1.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_splitter1.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_pnlName
			// 
			this.m_pnlName.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlName.Controls.Add (this.m_lblOrder);
			this.m_pnlName.Controls.Add (this.m_lblName);
			this.m_pnlName.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_pnlName.Location = new System.Drawing.Point (0, 0);
			this.m_pnlName.Name = "m_pnlName";
			this.m_pnlName.Size = new System.Drawing.Size (213, 47);
			this.m_pnlName.TabIndex = 20;
			this.m_pnlName.Click += new System.EventHandler (this.OnSelectChanged);
			this.m_pnlName.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_pnlName.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_lblOrder
			// 
			this.m_lblOrder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_lblOrder.Font = new System.Drawing.Font ("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblOrder.ForeColor = System.Drawing.Color.White;
			this.m_lblOrder.Location = new System.Drawing.Point (4, 3);
			this.m_lblOrder.Name = "m_lblOrder";
			this.m_lblOrder.Size = new System.Drawing.Size (40, 41);
			this.m_lblOrder.TabIndex = 20;
			this.m_lblOrder.Tag = "NoTranslate";
			this.m_lblOrder.Text = "10";
			this.m_lblOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblOrder.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_lblOrder.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_lblName
			// 
			this.m_lblName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.m_lblName.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblName.ForeColor = System.Drawing.Color.Black;
			this.m_lblName.Location = new System.Drawing.Point (44, 3);
			this.m_lblName.Name = "m_lblName";
			this.m_lblName.Size = new System.Drawing.Size (166, 40);
			this.m_lblName.TabIndex = 0;
			this.m_lblName.Tag = "NoTranslate";
			this.m_lblName.Text = "Name";
			this.m_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblName.Click += new System.EventHandler (this.OnSelectChanged);
			this.m_lblName.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_lblName.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// m_lblH1
			// 
			this.m_lblH1.BackColor = System.Drawing.Color.Black;
			this.m_lblH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lblH1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_lblH1.ForeColor = System.Drawing.Color.Black;
			this.m_lblH1.Location = new System.Drawing.Point (0, 46);
			this.m_lblH1.Name = "m_lblH1";
			this.m_lblH1.Size = new System.Drawing.Size (1029, 1);
			this.m_lblH1.TabIndex = 23;
			this.m_lblH1.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.m_lblH1.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			// 
			// NcFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LemonChiffon;
			this.Controls.Add (this.m_lblH1);
			this.Controls.Add (this.m_pnlContent);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "NcFile";
			this.Size = new System.Drawing.Size (1029, 47);
			this.Load += new System.EventHandler (this.NcFile_Load);
			this.Click += new System.EventHandler (this.OnSelectChanged);
			this.MouseEnter += new System.EventHandler (this.OnMouseEnter);
			this.MouseLeave += new System.EventHandler (this.OnMouseLeave);
			this.m_pnlContent.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize)(this.m_tankProgress)).EndInit ();
			this.m_pnlBlank.ResumeLayout (false);
			this.m_pnlName.ResumeLayout (false);
			this.ResumeLayout (false);
		}

		#endregion

		private System.Windows.Forms.Panel m_pnlContent;
		private System.Windows.Forms.Panel m_pnlName;
		private System.Windows.Forms.Label m_lblName;
		private System.Windows.Forms.Splitter m_splitter1;
		private System.Windows.Forms.Panel m_pnlBlank;
		private System.Windows.Forms.Label m_lblBlankName;
		private System.Windows.Forms.Label m_lblStart;
		private System.Windows.Forms.Label m_lblOrder;
		private System.Windows.Forms.Button m_btnDelete;
		private System.Windows.Forms.Label m_lblEnd;
		private NationalInstruments.UI.WindowsForms.Tank m_tankProgress;
		private System.Windows.Forms.Label m_lblH1;
	}
}
