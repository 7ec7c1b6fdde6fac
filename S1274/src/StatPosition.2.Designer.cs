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
            this.m_lblPosWksA = new System.Windows.Forms.Label();
            this.m_vPosWksA = new CtrlValue();
            this.m_lblPosWksB = new System.Windows.Forms.Label();
            this.m_lblPosWksZ = new System.Windows.Forms.Label();
            this.m_lblPosWksY = new System.Windows.Forms.Label();
            this.m_lblPosWksX = new System.Windows.Forms.Label();
            this.m_vPosWksY = new CtrlValue();
            this.m_vPosWksB = new CtrlValue();
            this.m_vPosWksZ = new CtrlValue();
            this.m_vPosWksX = new CtrlValue();
            this.m_pbAxis = new System.Windows.Forms.PictureBox();
            this.m_PosMsc = new StatPositionMsc();
            this.m_gbWks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbAxis)).BeginInit();
            this.SuspendLayout();
            // 
            // m_gbWks
            // 
            this.m_gbWks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbWks.Controls.Add(this.m_lblPosWksA);
            this.m_gbWks.Controls.Add(this.m_vPosWksA);
            this.m_gbWks.Controls.Add(this.m_lblPosWksB);
            this.m_gbWks.Controls.Add(this.m_lblPosWksZ);
            this.m_gbWks.Controls.Add(this.m_lblPosWksY);
            this.m_gbWks.Controls.Add(this.m_lblPosWksX);
            this.m_gbWks.Controls.Add(this.m_vPosWksY);
            this.m_gbWks.Controls.Add(this.m_vPosWksB);
            this.m_gbWks.Controls.Add(this.m_vPosWksZ);
            this.m_gbWks.Controls.Add(this.m_vPosWksX);
            this.m_gbWks.Location = new System.Drawing.Point(151, 3);
            this.m_gbWks.Name = "m_gbWks";
            this.m_gbWks.Size = new System.Drawing.Size(138, 200);
            this.m_gbWks.TabIndex = 11;
            this.m_gbWks.TabStop = false;
            this.m_gbWks.Text = "Werkstück";
            // 
            // m_lblPosWksA
            // 
            this.m_lblPosWksA.Location = new System.Drawing.Point(9, 157);
            this.m_lblPosWksA.Name = "m_lblPosWksA";
            this.m_lblPosWksA.Size = new System.Drawing.Size(20, 33);
            this.m_lblPosWksA.TabIndex = 12;
            this.m_lblPosWksA.Tag = "NoTranslate";
            this.m_lblPosWksA.Text = "A";
            this.m_lblPosWksA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblPosWksA.Visible = false;
            // 
            // m_vPosWksA
            // 
            this.m_vPosWksA._AlignLeft = false;
            this.m_vPosWksA._Enabled = true;
            this.m_vPosWksA._FormatClock = false;
            this.m_vPosWksA._Indicator = true;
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
            this.m_vPosWksA.Location = new System.Drawing.Point(27, 157);
            this.m_vPosWksA.Name = "m_vPosWksA";
            this.m_vPosWksA.Size = new System.Drawing.Size(105, 33);
            this.m_vPosWksA.TabIndex = 11;
            this.m_vPosWksA.Visible = false;
            // 
            // m_lblPosWksB
            // 
            this.m_lblPosWksB.Location = new System.Drawing.Point(9, 123);
            this.m_lblPosWksB.Name = "m_lblPosWksB";
            this.m_lblPosWksB.Size = new System.Drawing.Size(20, 33);
            this.m_lblPosWksB.TabIndex = 10;
            this.m_lblPosWksB.Tag = "NoTranslate";
            this.m_lblPosWksB.Text = "B";
            this.m_lblPosWksB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.m_vPosWksY._Indicator = true;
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
            // m_vPosWksB
            // 
            this.m_vPosWksB._AlignLeft = false;
            this.m_vPosWksB._Enabled = true;
            this.m_vPosWksB._FormatClock = false;
            this.m_vPosWksB._Indicator = true;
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
            this.m_vPosWksB.Location = new System.Drawing.Point(27, 123);
            this.m_vPosWksB.Name = "m_vPosWksB";
            this.m_vPosWksB.Size = new System.Drawing.Size(105, 33);
            this.m_vPosWksB.TabIndex = 5;
            // 
            // m_vPosWksZ
            // 
            this.m_vPosWksZ._AlignLeft = false;
            this.m_vPosWksZ._Enabled = true;
            this.m_vPosWksZ._FormatClock = false;
            this.m_vPosWksZ._Indicator = true;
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
            this.m_vPosWksX._Indicator = true;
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
            // m_PosMsc
            // 
            this.m_PosMsc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_PosMsc.Location = new System.Drawing.Point(293, 2);
            this.m_PosMsc.Name = "m_PosMsc";
            this.m_PosMsc.Size = new System.Drawing.Size(418, 206);
            this.m_PosMsc.TabIndex = 33;
            // 
            // StatPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.m_PosMsc);
            this.Controls.Add(this.m_pbAxis);
            this.Controls.Add(this.m_gbWks);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "StatPosition";
            this.Size = new System.Drawing.Size(1023, 209);
            this.Load += new System.EventHandler(this.StatPosition_Load);
            this.m_gbWks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbAxis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox m_gbWks;
        private System.Windows.Forms.Label m_lblPosWksB;
        private System.Windows.Forms.Label m_lblPosWksZ;
        private System.Windows.Forms.Label m_lblPosWksY;
        private System.Windows.Forms.Label m_lblPosWksX;
        private CtrlValue m_vPosWksY;
        private CtrlValue m_vPosWksB;
        private CtrlValue m_vPosWksZ;
        private CtrlValue m_vPosWksX;
        private System.Windows.Forms.PictureBox m_pbAxis;
        private StatPositionMsc m_PosMsc;
        private System.Windows.Forms.Label m_lblPosWksA;
        private CtrlValue m_vPosWksA;
    }
}
