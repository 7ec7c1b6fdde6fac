namespace S1274
{
    partial class StatPositionMsc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatPositionMsc));
            this.m_Graph = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.m_Cursor = new NationalInstruments.UI.XYCursor();
            this.m_Plot = new NationalInstruments.UI.WaveformPlot();
            this.m_AxisX = new NationalInstruments.UI.XAxis();
            this.m_AxisY = new NationalInstruments.UI.YAxis();
            this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.m_gbMsc = new System.Windows.Forms.GroupBox();
            this.m_lblPosMscA = new System.Windows.Forms.Label();
            this.m_vPosMscA = new S1274.CtrlValue();
            this.m_lblPosMscB = new System.Windows.Forms.Label();
            this.m_lblPosMscZ = new System.Windows.Forms.Label();
            this.m_lblPosMscY = new System.Windows.Forms.Label();
            this.m_lblPosMscX = new System.Windows.Forms.Label();
            this.m_vPosMscY = new S1274.CtrlValue();
            this.m_vPosMscB = new S1274.CtrlValue();
            this.m_vPosMscZ = new S1274.CtrlValue();
            this.m_vPosMscX = new S1274.CtrlValue();
            this.m_btnModeZY = new CYNETIX.TclControlBool();
            this.m_btnModeXZ = new CYNETIX.TclControlBool();
            this.m_btnModeXY = new CYNETIX.TclControlBool();
            ((System.ComponentModel.ISupportInitialize)(this.m_Graph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Cursor)).BeginInit();
            this.m_gbMsc.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_Graph
            // 
            this.m_Graph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_Graph.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Graph.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.m_Cursor});
            this.m_Graph.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Graph.Location = new System.Drawing.Point(234, 21);
            this.m_Graph.Name = "m_Graph";
            this.m_Graph.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.m_Plot});
            this.m_Graph.Size = new System.Drawing.Size(312, 243);
            this.m_Graph.TabIndex = 1;
            this.m_Graph.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.m_AxisX});
            this.m_Graph.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.m_AxisY});
            // 
            // m_Cursor
            // 
            this.m_Cursor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.m_Cursor.LabelFont = new System.Drawing.Font("Lucida Console", 8.25F);
            this.m_Cursor.LabelForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.m_Cursor.LabelVisible = true;
            this.m_Cursor.LabelXFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F2");
            this.m_Cursor.LabelYFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F2");
            this.m_Cursor.Plot = this.m_Plot;
            this.m_Cursor.PointSize = new System.Drawing.Size(8, 8);
            this.m_Cursor.SnapMode = NationalInstruments.UI.CursorSnapMode.Floating;
            this.m_Cursor.XPosition = 6D;
            this.m_Cursor.YPosition = 6D;
            // 
            // m_Plot
            // 
            this.m_Plot.DefaultTiming = NationalInstruments.WaveformTiming.CreateWithRegularInterval(System.TimeSpan.Parse("00:00:00.1000000"), new System.DateTime(2000, 1, 1, 0, 0, 0, 0));
            this.m_Plot.DefaultWaveformPrecisionTiming = NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new NationalInstruments.PrecisionTimeSpan(0L, 1844674407370955161UL), new NationalInstruments.PrecisionDateTime(63082281600L, 0UL));
            this.m_Plot.XAxis = this.m_AxisX;
            this.m_Plot.YAxis = this.m_AxisY;
            // 
            // m_AxisX
            // 
            this.m_AxisX.Inverted = true;
            this.m_AxisX.Range = new NationalInstruments.UI.Range(-100D, 0D);
            // 
            // m_AxisY
            // 
            this.m_AxisY.Range = new NationalInstruments.UI.Range(-100D, 0D);
            // 
            // m_timerUpdate
            // 
            this.m_timerUpdate.Enabled = true;
            this.m_timerUpdate.Interval = 10;
            this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
            // 
            // m_gbMsc
            // 
            this.m_gbMsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbMsc.Controls.Add(this.m_lblPosMscA);
            this.m_gbMsc.Controls.Add(this.m_vPosMscA);
            this.m_gbMsc.Controls.Add(this.m_lblPosMscB);
            this.m_gbMsc.Controls.Add(this.m_lblPosMscZ);
            this.m_gbMsc.Controls.Add(this.m_lblPosMscY);
            this.m_gbMsc.Controls.Add(this.m_lblPosMscX);
            this.m_gbMsc.Controls.Add(this.m_vPosMscY);
            this.m_gbMsc.Controls.Add(this.m_vPosMscB);
            this.m_gbMsc.Controls.Add(this.m_vPosMscZ);
            this.m_gbMsc.Controls.Add(this.m_vPosMscX);
            this.m_gbMsc.Controls.Add(this.m_btnModeZY);
            this.m_gbMsc.Controls.Add(this.m_btnModeXZ);
            this.m_gbMsc.Controls.Add(this.m_btnModeXY);
            this.m_gbMsc.Controls.Add(this.m_Graph);
            this.m_gbMsc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_gbMsc.Location = new System.Drawing.Point(4, 1);
            this.m_gbMsc.Name = "m_gbMsc";
            this.m_gbMsc.Size = new System.Drawing.Size(553, 272);
            this.m_gbMsc.TabIndex = 2;
            this.m_gbMsc.TabStop = false;
            this.m_gbMsc.Text = "Maschine";
            // 
            // m_lblPosMscA
            // 
            this.m_lblPosMscA.Location = new System.Drawing.Point(10, 158);
            this.m_lblPosMscA.Name = "m_lblPosMscA";
            this.m_lblPosMscA.Size = new System.Drawing.Size(20, 33);
            this.m_lblPosMscA.TabIndex = 24;
            this.m_lblPosMscA.Tag = "NoTranslate";
            this.m_lblPosMscA.Text = "A";
            this.m_lblPosMscA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblPosMscA.Visible = false;
            // 
            // m_vPosMscA
            // 
            this.m_vPosMscA._AlignLeft = false;
            this.m_vPosMscA._Enabled = true;
            this.m_vPosMscA._FormatClock = false;
            this.m_vPosMscA._Indicator = true;
            this.m_vPosMscA._Int16AsDouble = false;
            this.m_vPosMscA._Int32AsDouble = true;
            this.m_vPosMscA._ShowLocation = false;
            this.m_vPosMscA._ShowPositiveSign = true;
            this.m_vPosMscA._ShowUnit = true;
            this.m_vPosMscA._Text = "";
            this.m_vPosMscA._TextFromValue = false;
            this.m_vPosMscA._Unit = "°";
            this.m_vPosMscA._UnitFromValue = false;
            this.m_vPosMscA._UnitInText = false;
            this.m_vPosMscA._Value = "123";
            this.m_vPosMscA.BackColor = System.Drawing.Color.Transparent;
            this.m_vPosMscA.Location = new System.Drawing.Point(28, 158);
            this.m_vPosMscA.Name = "m_vPosMscA";
            this.m_vPosMscA.Size = new System.Drawing.Size(105, 33);
            this.m_vPosMscA.TabIndex = 23;
            this.m_vPosMscA.Visible = false;
            // 
            // m_lblPosMscB
            // 
            this.m_lblPosMscB.Location = new System.Drawing.Point(10, 123);
            this.m_lblPosMscB.Name = "m_lblPosMscB";
            this.m_lblPosMscB.Size = new System.Drawing.Size(20, 33);
            this.m_lblPosMscB.TabIndex = 22;
            this.m_lblPosMscB.Tag = "NoTranslate";
            this.m_lblPosMscB.Text = "B";
            this.m_lblPosMscB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblPosMscZ
            // 
            this.m_lblPosMscZ.Location = new System.Drawing.Point(10, 88);
            this.m_lblPosMscZ.Name = "m_lblPosMscZ";
            this.m_lblPosMscZ.Size = new System.Drawing.Size(20, 33);
            this.m_lblPosMscZ.TabIndex = 21;
            this.m_lblPosMscZ.Tag = "NoTranslate";
            this.m_lblPosMscZ.Text = "Z";
            this.m_lblPosMscZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblPosMscY
            // 
            this.m_lblPosMscY.Location = new System.Drawing.Point(10, 52);
            this.m_lblPosMscY.Name = "m_lblPosMscY";
            this.m_lblPosMscY.Size = new System.Drawing.Size(20, 33);
            this.m_lblPosMscY.TabIndex = 20;
            this.m_lblPosMscY.Tag = "NoTranslate";
            this.m_lblPosMscY.Text = "Y";
            this.m_lblPosMscY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblPosMscX
            // 
            this.m_lblPosMscX.Location = new System.Drawing.Point(10, 17);
            this.m_lblPosMscX.Name = "m_lblPosMscX";
            this.m_lblPosMscX.Size = new System.Drawing.Size(20, 33);
            this.m_lblPosMscX.TabIndex = 19;
            this.m_lblPosMscX.Tag = "NoTranslate";
            this.m_lblPosMscX.Text = "X";
            this.m_lblPosMscX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_vPosMscY
            // 
            this.m_vPosMscY._AlignLeft = false;
            this.m_vPosMscY._Enabled = true;
            this.m_vPosMscY._FormatClock = false;
            this.m_vPosMscY._Indicator = true;
            this.m_vPosMscY._Int16AsDouble = false;
            this.m_vPosMscY._Int32AsDouble = true;
            this.m_vPosMscY._ShowLocation = false;
            this.m_vPosMscY._ShowPositiveSign = true;
            this.m_vPosMscY._ShowUnit = true;
            this.m_vPosMscY._Text = "";
            this.m_vPosMscY._TextFromValue = false;
            this.m_vPosMscY._Unit = "mm";
            this.m_vPosMscY._UnitFromValue = false;
            this.m_vPosMscY._UnitInText = false;
            this.m_vPosMscY._Value = "123";
            this.m_vPosMscY.BackColor = System.Drawing.Color.Transparent;
            this.m_vPosMscY.Location = new System.Drawing.Point(28, 52);
            this.m_vPosMscY.Name = "m_vPosMscY";
            this.m_vPosMscY.Size = new System.Drawing.Size(105, 33);
            this.m_vPosMscY.TabIndex = 18;
            // 
            // m_vPosMscB
            // 
            this.m_vPosMscB._AlignLeft = false;
            this.m_vPosMscB._Enabled = true;
            this.m_vPosMscB._FormatClock = false;
            this.m_vPosMscB._Indicator = true;
            this.m_vPosMscB._Int16AsDouble = false;
            this.m_vPosMscB._Int32AsDouble = true;
            this.m_vPosMscB._ShowLocation = false;
            this.m_vPosMscB._ShowPositiveSign = true;
            this.m_vPosMscB._ShowUnit = true;
            this.m_vPosMscB._Text = "";
            this.m_vPosMscB._TextFromValue = false;
            this.m_vPosMscB._Unit = "°";
            this.m_vPosMscB._UnitFromValue = false;
            this.m_vPosMscB._UnitInText = false;
            this.m_vPosMscB._Value = "123";
            this.m_vPosMscB.BackColor = System.Drawing.Color.Transparent;
            this.m_vPosMscB.Location = new System.Drawing.Point(28, 123);
            this.m_vPosMscB.Name = "m_vPosMscB";
            this.m_vPosMscB.Size = new System.Drawing.Size(105, 33);
            this.m_vPosMscB.TabIndex = 17;
            // 
            // m_vPosMscZ
            // 
            this.m_vPosMscZ._AlignLeft = false;
            this.m_vPosMscZ._Enabled = true;
            this.m_vPosMscZ._FormatClock = false;
            this.m_vPosMscZ._Indicator = true;
            this.m_vPosMscZ._Int16AsDouble = false;
            this.m_vPosMscZ._Int32AsDouble = true;
            this.m_vPosMscZ._ShowLocation = false;
            this.m_vPosMscZ._ShowPositiveSign = true;
            this.m_vPosMscZ._ShowUnit = true;
            this.m_vPosMscZ._Text = "";
            this.m_vPosMscZ._TextFromValue = false;
            this.m_vPosMscZ._Unit = "mm";
            this.m_vPosMscZ._UnitFromValue = false;
            this.m_vPosMscZ._UnitInText = false;
            this.m_vPosMscZ._Value = "123";
            this.m_vPosMscZ.BackColor = System.Drawing.Color.Transparent;
            this.m_vPosMscZ.Location = new System.Drawing.Point(28, 88);
            this.m_vPosMscZ.Name = "m_vPosMscZ";
            this.m_vPosMscZ.Size = new System.Drawing.Size(105, 33);
            this.m_vPosMscZ.TabIndex = 16;
            // 
            // m_vPosMscX
            // 
            this.m_vPosMscX._AlignLeft = false;
            this.m_vPosMscX._Enabled = true;
            this.m_vPosMscX._FormatClock = false;
            this.m_vPosMscX._Indicator = true;
            this.m_vPosMscX._Int16AsDouble = false;
            this.m_vPosMscX._Int32AsDouble = true;
            this.m_vPosMscX._ShowLocation = false;
            this.m_vPosMscX._ShowPositiveSign = true;
            this.m_vPosMscX._ShowUnit = true;
            this.m_vPosMscX._Text = "";
            this.m_vPosMscX._TextFromValue = false;
            this.m_vPosMscX._Unit = "mm";
            this.m_vPosMscX._UnitFromValue = false;
            this.m_vPosMscX._UnitInText = false;
            this.m_vPosMscX._Value = "123";
            this.m_vPosMscX.BackColor = System.Drawing.Color.Transparent;
            this.m_vPosMscX.Location = new System.Drawing.Point(28, 17);
            this.m_vPosMscX.Name = "m_vPosMscX";
            this.m_vPosMscX.Size = new System.Drawing.Size(105, 33);
            this.m_vPosMscX.TabIndex = 15;
            // 
            // m_btnModeZY
            // 
            this.m_btnModeZY.BackColor = System.Drawing.Color.White;
            this.m_btnModeZY.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnModeZY.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnModeZY.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnModeZY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnModeZY.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_btnModeZY.Image = ((System.Drawing.Image)(resources.GetObject("m_btnModeZY.Image")));
            this.m_btnModeZY.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnModeZY.Location = new System.Drawing.Point(142, 121);
            this.m_btnModeZY.Mode = CYNETIX.TclControlBool.EMode.Toggle;
            this.m_btnModeZY.Name = "m_btnModeZY";
            this.m_btnModeZY.OffDelay = ((uint)(250u));
            this.m_btnModeZY.Size = new System.Drawing.Size(82, 44);
            this.m_btnModeZY.Style = CYNETIX.TclControlBool.EStyle.PushButton3D;
            this.m_btnModeZY.TabIndex = 14;
            this.m_btnModeZY.Text = "links";
            this.m_btnModeZY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnModeZY.TextColorOff = System.Drawing.Color.Black;
            this.m_btnModeZY.TextColorOn = System.Drawing.Color.Black;
            this.m_btnModeZY.TextMargin = 5;
            this.m_btnModeZY.Click += new System.EventHandler(this.OnChangeMode);
            // 
            // m_btnModeXZ
            // 
            this.m_btnModeXZ.BackColor = System.Drawing.Color.White;
            this.m_btnModeXZ.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnModeXZ.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnModeXZ.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnModeXZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnModeXZ.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_btnModeXZ.Image = ((System.Drawing.Image)(resources.GetObject("m_btnModeXZ.Image")));
            this.m_btnModeXZ.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnModeXZ.Location = new System.Drawing.Point(142, 71);
            this.m_btnModeXZ.Mode = CYNETIX.TclControlBool.EMode.Toggle;
            this.m_btnModeXZ.Name = "m_btnModeXZ";
            this.m_btnModeXZ.OffDelay = ((uint)(250u));
            this.m_btnModeXZ.Size = new System.Drawing.Size(82, 44);
            this.m_btnModeXZ.Style = CYNETIX.TclControlBool.EStyle.PushButton3D;
            this.m_btnModeXZ.TabIndex = 13;
            this.m_btnModeXZ.Text = "oben";
            this.m_btnModeXZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnModeXZ.TextColorOff = System.Drawing.Color.Black;
            this.m_btnModeXZ.TextColorOn = System.Drawing.Color.Black;
            this.m_btnModeXZ.TextMargin = 5;
            this.m_btnModeXZ.Click += new System.EventHandler(this.OnChangeMode);
            // 
            // m_btnModeXY
            // 
            this.m_btnModeXY.BackColor = System.Drawing.Color.White;
            this.m_btnModeXY.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnModeXY.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnModeXY.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnModeXY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnModeXY.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_btnModeXY.Image = ((System.Drawing.Image)(resources.GetObject("m_btnModeXY.Image")));
            this.m_btnModeXY.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnModeXY.Location = new System.Drawing.Point(142, 21);
            this.m_btnModeXY.Mode = CYNETIX.TclControlBool.EMode.Toggle;
            this.m_btnModeXY.Name = "m_btnModeXY";
            this.m_btnModeXY.OffDelay = ((uint)(250u));
            this.m_btnModeXY.Size = new System.Drawing.Size(82, 44);
            this.m_btnModeXY.Style = CYNETIX.TclControlBool.EStyle.PushButton3D;
            this.m_btnModeXY.TabIndex = 12;
            this.m_btnModeXY.Text = "vorne";
            this.m_btnModeXY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnModeXY.TextColorOff = System.Drawing.Color.Black;
            this.m_btnModeXY.TextColorOn = System.Drawing.Color.Black;
            this.m_btnModeXY.TextMargin = 5;
            this.m_btnModeXY.Click += new System.EventHandler(this.OnChangeMode);
            // 
            // StatPositionMsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gbMsc);
            this.DoubleBuffered = true;
            this.Name = "StatPositionMsc";
            this.Size = new System.Drawing.Size(561, 278);
            this.Load += new System.EventHandler(this.StatPositionGraph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_Graph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Cursor)).EndInit();
            this.m_gbMsc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private NationalInstruments.UI.WindowsForms.WaveformGraph m_Graph;
        private NationalInstruments.UI.XYCursor m_Cursor;
        private NationalInstruments.UI.WaveformPlot m_Plot;
        private NationalInstruments.UI.XAxis m_AxisX;
        private NationalInstruments.UI.YAxis m_AxisY;
        private System.Windows.Forms.Timer m_timerUpdate;
        private System.Windows.Forms.GroupBox m_gbMsc;

        private CYNETIX.TclControlBool m_btnModeXY;

        private CYNETIX.TclControlBool m_btnModeZY;

        private CYNETIX.TclControlBool m_btnModeXZ;
        private System.Windows.Forms.Label m_lblPosMscB;
        private System.Windows.Forms.Label m_lblPosMscZ;
        private System.Windows.Forms.Label m_lblPosMscY;
        private System.Windows.Forms.Label m_lblPosMscX;
        private S1274.CtrlValue m_vPosMscY;
        private S1274.CtrlValue m_vPosMscB;
        private S1274.CtrlValue m_vPosMscZ;
        private S1274.CtrlValue m_vPosMscX;
        private System.Windows.Forms.Label m_lblPosMscA;
        private S1274.CtrlValue m_vPosMscA;
    }
}
