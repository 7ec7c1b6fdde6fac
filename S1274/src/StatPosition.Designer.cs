namespace S1274
{
	partial class StatPosition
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.m_gbWks = new System.Windows.Forms.GroupBox();
			this.m_lblPosWksB = new System.Windows.Forms.Label();
			this.m_vPosWksB = new S1274.CtrlValue();
			this.m_lblPosWksA = new System.Windows.Forms.Label();
			this.m_lblPosWksZ = new System.Windows.Forms.Label();
			this.m_lblPosWksY = new System.Windows.Forms.Label();
			this.m_lblPosWksX = new System.Windows.Forms.Label();
			this.m_vPosWksY = new S1274.CtrlValue();
			this.m_vPosWksA = new S1274.CtrlValue();
			this.m_vPosWksZ = new S1274.CtrlValue();
			this.m_vPosWksX = new S1274.CtrlValue();
			this.m_pbAxis = new System.Windows.Forms.PictureBox();
			this.m_pbBcAxis = new System.Windows.Forms.PictureBox();
			this.m_gbBc = new System.Windows.Forms.GroupBox();
			this.m_lblPosMscBcZ = new System.Windows.Forms.Label();
			this.m_lblPosMscBcY = new System.Windows.Forms.Label();
			this.m_lblPosMscBcX = new System.Windows.Forms.Label();
			this.m_vPosMscBcY = new S1274.CtrlValue();
			this.m_vPosMscBcZ = new S1274.CtrlValue();
			this.m_vPosMscBcX = new S1274.CtrlValue();
			this.m_PosMsc = new S1274.StatPositionMsc();
			this.m_gbWks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_pbAxis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbBcAxis)).BeginInit();
			this.m_gbBc.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_gbWks
			// 
			this.m_gbWks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.m_gbWks.Controls.Add(this.m_lblPosWksB);
			this.m_gbWks.Controls.Add(this.m_vPosWksB);
			this.m_gbWks.Controls.Add(this.m_lblPosWksA);
			this.m_gbWks.Controls.Add(this.m_lblPosWksZ);
			this.m_gbWks.Controls.Add(this.m_lblPosWksY);
			this.m_gbWks.Controls.Add(this.m_lblPosWksX);
			this.m_gbWks.Controls.Add(this.m_vPosWksY);
			this.m_gbWks.Controls.Add(this.m_vPosWksA);
			this.m_gbWks.Controls.Add(this.m_vPosWksZ);
			this.m_gbWks.Controls.Add(this.m_vPosWksX);
			this.m_gbWks.Location = new System.Drawing.Point(151, 3);
			this.m_gbWks.Name = "m_gbWks";
			this.m_gbWks.Size = new System.Drawing.Size(138, 298);
			this.m_gbWks.TabIndex = 11;
			this.m_gbWks.TabStop = false;
			this.m_gbWks.Text = "Werkstück";
			// 
			// m_lblPosWksB
			// 
			this.m_lblPosWksB.Location = new System.Drawing.Point(9, 157);
			this.m_lblPosWksB.Name = "m_lblPosWksB";
			this.m_lblPosWksB.Size = new System.Drawing.Size(20, 33);
			this.m_lblPosWksB.TabIndex = 12;
			this.m_lblPosWksB.Tag = "NoTranslate";
			this.m_lblPosWksB.Text = "B";
			this.m_lblPosWksB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblPosWksB.Visible = false;
			// 
			// m_vPosWksB
			// 
			this.m_vPosWksB._AlignLeft = false;
			this.m_vPosWksB._Enabled = true;
			this.m_vPosWksB._FormatClock = false;
			this.m_vPosWksB._FormatHMS = false;
			this.m_vPosWksB._Indicator = true;
			this.m_vPosWksB._Int16AsDouble = false;
			this.m_vPosWksB._Int32AsDouble = true;
			this.m_vPosWksB._ShowLocation = false;
			this.m_vPosWksB._ShowPositiveSign = true;
			this.m_vPosWksB._ShowUnit = true;
			this.m_vPosWksB._Text = "";
			this.m_vPosWksB._TextFromValue = false;
			this.m_vPosWksB._Unit = "°";
			this.m_vPosWksB._UnitFromValue = false;
			this.m_vPosWksB._UnitInText = false;
			this.m_vPosWksB._Value = "123";
			this.m_vPosWksB.BackColor = System.Drawing.Color.Transparent;
			this.m_vPosWksB.Location = new System.Drawing.Point(27, 157);
			this.m_vPosWksB.Name = "m_vPosWksB";
			this.m_vPosWksB.Size = new System.Drawing.Size(105, 33);
			this.m_vPosWksB.TabIndex = 11;
			this.m_vPosWksB.Visible = false;
			// 
			// m_lblPosWksA
			// 
			this.m_lblPosWksA.Location = new System.Drawing.Point(9, 123);
			this.m_lblPosWksA.Name = "m_lblPosWksA";
			this.m_lblPosWksA.Size = new System.Drawing.Size(20, 33);
			this.m_lblPosWksA.TabIndex = 10;
			this.m_lblPosWksA.Tag = "NoTranslate";
			this.m_lblPosWksA.Text = "A";
			this.m_lblPosWksA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_lblPosWksZ
			// 
			this.m_lblPosWksZ.Location = new System.Drawing.Point(9, 88);
			this.m_lblPosWksZ.Name = "m_lblPosWksZ";
			this.m_lblPosWksZ.Size = new System.Drawing.Size(20, 33);
			this.m_lblPosWksZ.TabIndex = 9;
			this.m_lblPosWksZ.Tag = "NoTranslate";
			this.m_lblPosWksZ.Text = "Z";
			this.m_lblPosWksZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_lblPosWksY
			// 
			this.m_lblPosWksY.Location = new System.Drawing.Point(9, 52);
			this.m_lblPosWksY.Name = "m_lblPosWksY";
			this.m_lblPosWksY.Size = new System.Drawing.Size(20, 33);
			this.m_lblPosWksY.TabIndex = 8;
			this.m_lblPosWksY.Tag = "NoTranslate";
			this.m_lblPosWksY.Text = "Y";
			this.m_lblPosWksY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_lblPosWksX
			// 
			this.m_lblPosWksX.Location = new System.Drawing.Point(9, 17);
			this.m_lblPosWksX.Name = "m_lblPosWksX";
			this.m_lblPosWksX.Size = new System.Drawing.Size(20, 33);
			this.m_lblPosWksX.TabIndex = 7;
			this.m_lblPosWksX.Tag = "NoTranslate";
			this.m_lblPosWksX.Text = "X";
			this.m_lblPosWksX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_vPosWksY
			// 
			this.m_vPosWksY._AlignLeft = false;
			this.m_vPosWksY._Enabled = true;
			this.m_vPosWksY._FormatClock = false;
			this.m_vPosWksY._FormatHMS = false;
			this.m_vPosWksY._Indicator = true;
			this.m_vPosWksY._Int16AsDouble = false;
			this.m_vPosWksY._Int32AsDouble = true;
			this.m_vPosWksY._ShowLocation = false;
			this.m_vPosWksY._ShowPositiveSign = true;
			this.m_vPosWksY._ShowUnit = true;
			this.m_vPosWksY._Text = "";
			this.m_vPosWksY._TextFromValue = false;
			this.m_vPosWksY._Unit = "mm";
			this.m_vPosWksY._UnitFromValue = false;
			this.m_vPosWksY._UnitInText = false;
			this.m_vPosWksY._Value = "123";
			this.m_vPosWksY.BackColor = System.Drawing.Color.Transparent;
			this.m_vPosWksY.Location = new System.Drawing.Point(27, 52);
			this.m_vPosWksY.Name = "m_vPosWksY";
			this.m_vPosWksY.Size = new System.Drawing.Size(105, 33);
			this.m_vPosWksY.TabIndex = 6;
			// 
			// m_vPosWksA
			// 
			this.m_vPosWksA._AlignLeft = false;
			this.m_vPosWksA._Enabled = true;
			this.m_vPosWksA._FormatClock = false;
			this.m_vPosWksA._FormatHMS = false;
			this.m_vPosWksA._Indicator = true;
			this.m_vPosWksA._Int16AsDouble = false;
			this.m_vPosWksA._Int32AsDouble = true;
			this.m_vPosWksA._ShowLocation = false;
			this.m_vPosWksA._ShowPositiveSign = true;
			this.m_vPosWksA._ShowUnit = true;
			this.m_vPosWksA._Text = "";
			this.m_vPosWksA._TextFromValue = false;
			this.m_vPosWksA._Unit = "°";
			this.m_vPosWksA._UnitFromValue = false;
			this.m_vPosWksA._UnitInText = false;
			this.m_vPosWksA._Value = "123";
			this.m_vPosWksA.BackColor = System.Drawing.Color.Transparent;
			this.m_vPosWksA.Location = new System.Drawing.Point(27, 123);
			this.m_vPosWksA.Name = "m_vPosWksA";
			this.m_vPosWksA.Size = new System.Drawing.Size(105, 33);
			this.m_vPosWksA.TabIndex = 5;
			// 
			// m_vPosWksZ
			// 
			this.m_vPosWksZ._AlignLeft = false;
			this.m_vPosWksZ._Enabled = true;
			this.m_vPosWksZ._FormatClock = false;
			this.m_vPosWksZ._FormatHMS = false;
			this.m_vPosWksZ._Indicator = true;
			this.m_vPosWksZ._Int16AsDouble = false;
			this.m_vPosWksZ._Int32AsDouble = true;
			this.m_vPosWksZ._ShowLocation = false;
			this.m_vPosWksZ._ShowPositiveSign = true;
			this.m_vPosWksZ._ShowUnit = true;
			this.m_vPosWksZ._Text = "";
			this.m_vPosWksZ._TextFromValue = false;
			this.m_vPosWksZ._Unit = "mm";
			this.m_vPosWksZ._UnitFromValue = false;
			this.m_vPosWksZ._UnitInText = false;
			this.m_vPosWksZ._Value = "123";
			this.m_vPosWksZ.BackColor = System.Drawing.Color.Transparent;
			this.m_vPosWksZ.Location = new System.Drawing.Point(27, 88);
			this.m_vPosWksZ.Name = "m_vPosWksZ";
			this.m_vPosWksZ.Size = new System.Drawing.Size(105, 33);
			this.m_vPosWksZ.TabIndex = 4;
			// 
			// m_vPosWksX
			// 
			this.m_vPosWksX._AlignLeft = false;
			this.m_vPosWksX._Enabled = true;
			this.m_vPosWksX._FormatClock = false;
			this.m_vPosWksX._FormatHMS = false;
			this.m_vPosWksX._Indicator = true;
			this.m_vPosWksX._Int16AsDouble = false;
			this.m_vPosWksX._Int32AsDouble = true;
			this.m_vPosWksX._ShowLocation = false;
			this.m_vPosWksX._ShowPositiveSign = true;
			this.m_vPosWksX._ShowUnit = true;
			this.m_vPosWksX._Text = "";
			this.m_vPosWksX._TextFromValue = false;
			this.m_vPosWksX._Unit = "mm";
			this.m_vPosWksX._UnitFromValue = false;
			this.m_vPosWksX._UnitInText = false;
			this.m_vPosWksX._Value = "123";
			this.m_vPosWksX.BackColor = System.Drawing.Color.Transparent;
			this.m_vPosWksX.Location = new System.Drawing.Point(27, 17);
			this.m_vPosWksX.Name = "m_vPosWksX";
			this.m_vPosWksX.Size = new System.Drawing.Size(105, 33);
			this.m_vPosWksX.TabIndex = 3;
			// 
			// m_pbAxis
			// 
			this.m_pbAxis.BackColor = System.Drawing.Color.Transparent;
			this.m_pbAxis.Image = global::S1274.Properties.Resources.XYZB;
			this.m_pbAxis.Location = new System.Drawing.Point(7, 27);
			this.m_pbAxis.Name = "m_pbAxis";
			this.m_pbAxis.Size = new System.Drawing.Size(140, 156);
			this.m_pbAxis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.m_pbAxis.TabIndex = 31;
			this.m_pbAxis.TabStop = false;
			// 
			// m_pbBcAxis
			// 
			this.m_pbBcAxis.BackColor = System.Drawing.Color.Transparent;
			this.m_pbBcAxis.Image = global::S1274.Properties.Resources.XYZ_BC;
			this.m_pbBcAxis.Location = new System.Drawing.Point(6, 24);
			this.m_pbBcAxis.Name = "m_pbBcAxis";
			this.m_pbBcAxis.Size = new System.Drawing.Size(89, 97);
			this.m_pbBcAxis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.m_pbBcAxis.TabIndex = 34;
			this.m_pbBcAxis.TabStop = false;
			// 
			// m_gbBc
			// 
			this.m_gbBc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.m_gbBc.Controls.Add(this.m_lblPosMscBcZ);
			this.m_gbBc.Controls.Add(this.m_lblPosMscBcY);
			this.m_gbBc.Controls.Add(this.m_lblPosMscBcX);
			this.m_gbBc.Controls.Add(this.m_vPosMscBcY);
			this.m_gbBc.Controls.Add(this.m_vPosMscBcZ);
			this.m_gbBc.Controls.Add(this.m_vPosMscBcX);
			this.m_gbBc.Controls.Add(this.m_pbBcAxis);
			this.m_gbBc.Location = new System.Drawing.Point(744, 2);
			this.m_gbBc.Name = "m_gbBc";
			this.m_gbBc.Size = new System.Drawing.Size(240, 298);
			this.m_gbBc.TabIndex = 35;
			this.m_gbBc.TabStop = false;
			this.m_gbBc.Text = "Rohlingswechsler";
			// 
			// m_lblPosMscBcZ
			// 
			this.m_lblPosMscBcZ.Location = new System.Drawing.Point(111, 88);
			this.m_lblPosMscBcZ.Name = "m_lblPosMscBcZ";
			this.m_lblPosMscBcZ.Size = new System.Drawing.Size(20, 33);
			this.m_lblPosMscBcZ.TabIndex = 40;
			this.m_lblPosMscBcZ.Tag = "NoTranslate";
			this.m_lblPosMscBcZ.Text = "Z";
			this.m_lblPosMscBcZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_lblPosMscBcY
			// 
			this.m_lblPosMscBcY.Location = new System.Drawing.Point(111, 52);
			this.m_lblPosMscBcY.Name = "m_lblPosMscBcY";
			this.m_lblPosMscBcY.Size = new System.Drawing.Size(20, 33);
			this.m_lblPosMscBcY.TabIndex = 39;
			this.m_lblPosMscBcY.Tag = "NoTranslate";
			this.m_lblPosMscBcY.Text = "Y";
			this.m_lblPosMscBcY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_lblPosMscBcX
			// 
			this.m_lblPosMscBcX.Location = new System.Drawing.Point(111, 17);
			this.m_lblPosMscBcX.Name = "m_lblPosMscBcX";
			this.m_lblPosMscBcX.Size = new System.Drawing.Size(20, 33);
			this.m_lblPosMscBcX.TabIndex = 38;
			this.m_lblPosMscBcX.Tag = "NoTranslate";
			this.m_lblPosMscBcX.Text = "X";
			this.m_lblPosMscBcX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_vPosMscBcY
			// 
			this.m_vPosMscBcY._AlignLeft = false;
			this.m_vPosMscBcY._Enabled = true;
			this.m_vPosMscBcY._FormatClock = false;
			this.m_vPosMscBcY._FormatHMS = false;
			this.m_vPosMscBcY._Indicator = true;
			this.m_vPosMscBcY._Int16AsDouble = false;
			this.m_vPosMscBcY._Int32AsDouble = true;
			this.m_vPosMscBcY._ShowLocation = false;
			this.m_vPosMscBcY._ShowPositiveSign = true;
			this.m_vPosMscBcY._ShowUnit = true;
			this.m_vPosMscBcY._Text = "";
			this.m_vPosMscBcY._TextFromValue = false;
			this.m_vPosMscBcY._Unit = "mm";
			this.m_vPosMscBcY._UnitFromValue = false;
			this.m_vPosMscBcY._UnitInText = false;
			this.m_vPosMscBcY._Value = "123";
			this.m_vPosMscBcY.BackColor = System.Drawing.Color.Transparent;
			this.m_vPosMscBcY.Location = new System.Drawing.Point(129, 52);
			this.m_vPosMscBcY.Name = "m_vPosMscBcY";
			this.m_vPosMscBcY.Size = new System.Drawing.Size(105, 33);
			this.m_vPosMscBcY.TabIndex = 37;
			// 
			// m_vPosMscBcZ
			// 
			this.m_vPosMscBcZ._AlignLeft = false;
			this.m_vPosMscBcZ._Enabled = true;
			this.m_vPosMscBcZ._FormatClock = false;
			this.m_vPosMscBcZ._FormatHMS = false;
			this.m_vPosMscBcZ._Indicator = true;
			this.m_vPosMscBcZ._Int16AsDouble = false;
			this.m_vPosMscBcZ._Int32AsDouble = true;
			this.m_vPosMscBcZ._ShowLocation = false;
			this.m_vPosMscBcZ._ShowPositiveSign = true;
			this.m_vPosMscBcZ._ShowUnit = true;
			this.m_vPosMscBcZ._Text = "";
			this.m_vPosMscBcZ._TextFromValue = false;
			this.m_vPosMscBcZ._Unit = "mm";
			this.m_vPosMscBcZ._UnitFromValue = false;
			this.m_vPosMscBcZ._UnitInText = false;
			this.m_vPosMscBcZ._Value = "123";
			this.m_vPosMscBcZ.BackColor = System.Drawing.Color.Transparent;
			this.m_vPosMscBcZ.Location = new System.Drawing.Point(129, 88);
			this.m_vPosMscBcZ.Name = "m_vPosMscBcZ";
			this.m_vPosMscBcZ.Size = new System.Drawing.Size(105, 33);
			this.m_vPosMscBcZ.TabIndex = 36;
			// 
			// m_vPosMscBcX
			// 
			this.m_vPosMscBcX._AlignLeft = false;
			this.m_vPosMscBcX._Enabled = true;
			this.m_vPosMscBcX._FormatClock = false;
			this.m_vPosMscBcX._FormatHMS = false;
			this.m_vPosMscBcX._Indicator = true;
			this.m_vPosMscBcX._Int16AsDouble = false;
			this.m_vPosMscBcX._Int32AsDouble = true;
			this.m_vPosMscBcX._ShowLocation = false;
			this.m_vPosMscBcX._ShowPositiveSign = true;
			this.m_vPosMscBcX._ShowUnit = true;
			this.m_vPosMscBcX._Text = "";
			this.m_vPosMscBcX._TextFromValue = false;
			this.m_vPosMscBcX._Unit = "mm";
			this.m_vPosMscBcX._UnitFromValue = false;
			this.m_vPosMscBcX._UnitInText = false;
			this.m_vPosMscBcX._Value = "123";
			this.m_vPosMscBcX.BackColor = System.Drawing.Color.Transparent;
			this.m_vPosMscBcX.Location = new System.Drawing.Point(129, 17);
			this.m_vPosMscBcX.Name = "m_vPosMscBcX";
			this.m_vPosMscBcX.Size = new System.Drawing.Size(105, 33);
			this.m_vPosMscBcX.TabIndex = 35;
			// 
			// m_PosMsc
			// 
			this.m_PosMsc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.m_PosMsc.Location = new System.Drawing.Point(293, 2);
			this.m_PosMsc.Name = "m_PosMsc";
			this.m_PosMsc.Size = new System.Drawing.Size(413, 304);
			this.m_PosMsc.TabIndex = 33;
			// 
			// StatPosition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.m_gbBc);
			this.Controls.Add(this.m_PosMsc);
			this.Controls.Add(this.m_pbAxis);
			this.Controls.Add(this.m_gbWks);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "StatPosition";
			this.Size = new System.Drawing.Size(992, 307);
			this.Load += new System.EventHandler(this.StatPosition_Load);
			this.m_gbWks.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_pbAxis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbBcAxis)).EndInit();
			this.m_gbBc.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox m_gbWks;
		private System.Windows.Forms.Label m_lblPosWksA;
		private System.Windows.Forms.Label m_lblPosWksZ;
		private System.Windows.Forms.Label m_lblPosWksY;
		private System.Windows.Forms.Label m_lblPosWksX;
		private S1274.CtrlValue m_vPosWksY;
		private S1274.CtrlValue m_vPosWksA;
		private S1274.CtrlValue m_vPosWksZ;
		private S1274.CtrlValue m_vPosWksX;
		private System.Windows.Forms.PictureBox m_pbAxis;
		private S1274.StatPositionMsc m_PosMsc;
		private System.Windows.Forms.Label m_lblPosWksB;
		private S1274.CtrlValue m_vPosWksB;
		private System.Windows.Forms.PictureBox m_pbBcAxis;
		private System.Windows.Forms.GroupBox m_gbBc;
		private System.Windows.Forms.Label m_lblPosMscBcZ;
		private System.Windows.Forms.Label m_lblPosMscBcY;
		private System.Windows.Forms.Label m_lblPosMscBcX;
		private S1274.CtrlValue m_vPosMscBcY;
		private S1274.CtrlValue m_vPosMscBcZ;
		private S1274.CtrlValue m_vPosMscBcX;
	}
}
