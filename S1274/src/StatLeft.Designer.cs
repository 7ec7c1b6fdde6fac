namespace S1274 {
  partial class StatLeft {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision1 = new NationalInstruments.UI.ScaleCustomDivision();
      NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision2 = new NationalInstruments.UI.ScaleCustomDivision();
      NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision3 = new NationalInstruments.UI.ScaleCustomDivision();
      NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision4 = new NationalInstruments.UI.ScaleCustomDivision();
      NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision5 = new NationalInstruments.UI.ScaleCustomDivision();
      NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision6 = new NationalInstruments.UI.ScaleCustomDivision();
      NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision7 = new NationalInstruments.UI.ScaleCustomDivision();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatLeft));
      NationalInstruments.UI.ScaleRangeFill scaleRangeFill1 = new NationalInstruments.UI.ScaleRangeFill();
      NationalInstruments.UI.ScaleRangeFill scaleRangeFill2 = new NationalInstruments.UI.ScaleRangeFill();
      NationalInstruments.UI.ScaleRangeFill scaleRangeFill3 = new NationalInstruments.UI.ScaleRangeFill();
      NationalInstruments.UI.ScaleRangeFill scaleRangeFill4 = new NationalInstruments.UI.ScaleRangeFill();
      NationalInstruments.UI.ScaleRangeFill scaleRangeFill5 = new NationalInstruments.UI.ScaleRangeFill();
      NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision8 = new NationalInstruments.UI.ScaleCustomDivision();
      NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision9 = new NationalInstruments.UI.ScaleCustomDivision();
      this.m_lblValueA = new System.Windows.Forms.Label();
      this.m_lblOverrideA = new System.Windows.Forms.Label();
      this.m_slideA = new NationalInstruments.UI.WindowsForms.Slide();
      this.m_lblValueS = new System.Windows.Forms.Label();
      this.m_lblOverrideS = new System.Windows.Forms.Label();
      this.m_slideS = new NationalInstruments.UI.WindowsForms.Slide();
      this.m_lblOverrideV = new System.Windows.Forms.Label();
      this.m_slideV = new NationalInstruments.UI.WindowsForms.Slide();
      this.m_lblTitle = new System.Windows.Forms.Label();
      this.m_lblValueV = new System.Windows.Forms.Label();
      this.m_pnlS = new System.Windows.Forms.Panel();
      this.m_pbSL = new System.Windows.Forms.PictureBox();
      this.m_pbSH = new System.Windows.Forms.PictureBox();
      this.m_pnlA = new System.Windows.Forms.Panel();
      this.m_pbAL = new System.Windows.Forms.PictureBox();
      this.m_pbAH = new System.Windows.Forms.PictureBox();
      this.m_pnlV = new System.Windows.Forms.Panel();
      this.m_lblV100 = new System.Windows.Forms.Label();
      this.m_cbOverrideVLimit = new System.Windows.Forms.CheckBox();
      this.m_lblV50 = new System.Windows.Forms.Label();
      this.m_lblV10 = new System.Windows.Forms.Label();
      this.m_lblV3 = new System.Windows.Forms.Label();
      this.m_pbVL = new System.Windows.Forms.PictureBox();
      this.m_lblV1 = new System.Windows.Forms.Label();
      this.m_pbVH = new System.Windows.Forms.PictureBox();
      this.m_meterV = new NationalInstruments.UI.WindowsForms.Meter();
      this.m_lblFile = new System.Windows.Forms.Label();
      this.m_meterSplN = new NationalInstruments.UI.WindowsForms.Meter();
      this.m_gbFeed = new System.Windows.Forms.GroupBox();
      this.m_gbSpl = new System.Windows.Forms.GroupBox();
      this.m_gbUser = new System.Windows.Forms.GroupBox();
      this.m_pnlSelect = new System.Windows.Forms.Panel();
      this.m_rbOverride = new System.Windows.Forms.RadioButton();
      this.m_rbMtnc = new System.Windows.Forms.RadioButton();
      this.m_rbTu = new System.Windows.Forms.RadioButton();
      this.m_pnlTu = new System.Windows.Forms.Panel();
      this.m_lblBlankHolder = new System.Windows.Forms.Label();
      this.m_lblToolSet = new System.Windows.Forms.Label();
      this.m_tuT6 = new S1274.StatToolSUsage();
      this.m_tuT1 = new S1274.StatToolSUsage();
      this.m_tuT5 = new S1274.StatToolSUsage();
      this.m_tuT2 = new S1274.StatToolSUsage();
      this.m_tuT4 = new S1274.StatToolSUsage();
      this.m_tuT3 = new S1274.StatToolSUsage();
      this.m_lblMtncNextInfo = new System.Windows.Forms.Label();
      this.m_lblHourMeterInfo = new System.Windows.Forms.Label();
      this.m_lblMtncNext = new System.Windows.Forms.Label();
      this.m_lblHourMeter = new System.Windows.Forms.Label();
      this.m_pnlOverride = new System.Windows.Forms.Panel();
      this.m_pnlN = new System.Windows.Forms.Panel();
      this.m_lblOverrideN = new System.Windows.Forms.Label();
      this.m_pbNL = new System.Windows.Forms.PictureBox();
      this.m_lblValueN = new System.Windows.Forms.Label();
      this.m_pbNH = new System.Windows.Forms.PictureBox();
      this.m_slideN = new NationalInstruments.UI.WindowsForms.Slide();
      this.m_pnlMtnc = new System.Windows.Forms.Panel();
      this.m_gbMtncKhlClean = new System.Windows.Forms.GroupBox();
      this.m_lblMtncKhlClean = new System.Windows.Forms.Label();
      this.m_lblMtncNextKhlClean = new System.Windows.Forms.Label();
      this.m_gbMtncKhl = new System.Windows.Forms.GroupBox();
      this.m_lblMtncKhl = new System.Windows.Forms.Label();
      this.m_lblMtncNextKhl = new System.Windows.Forms.Label();
      this.m_gbMtncAbs = new System.Windows.Forms.GroupBox();
      this.m_lblMtncNextAbs = new System.Windows.Forms.Label();
      this.m_lblMtncAbs = new System.Windows.Forms.Label();
      this.m_gbMtncSpl = new System.Windows.Forms.GroupBox();
      this.m_lblMtncSpl = new System.Windows.Forms.Label();
      this.m_lblMtncNextSpl = new System.Windows.Forms.Label();
      this.m_gbMtncMsc = new System.Windows.Forms.GroupBox();
      ((System.ComponentModel.ISupportInitialize)(this.m_slideA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_slideS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_slideV)).BeginInit();
      this.m_pnlS.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbSL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbSH)).BeginInit();
      this.m_pnlA.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbAL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbAH)).BeginInit();
      this.m_pnlV.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbVL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbVH)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_meterV)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_meterSplN)).BeginInit();
      this.m_gbFeed.SuspendLayout();
      this.m_gbSpl.SuspendLayout();
      this.m_gbUser.SuspendLayout();
      this.m_pnlSelect.SuspendLayout();
      this.m_pnlTu.SuspendLayout();
      this.m_pnlOverride.SuspendLayout();
      this.m_pnlN.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbNL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbNH)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_slideN)).BeginInit();
      this.m_pnlMtnc.SuspendLayout();
      this.m_gbMtncKhlClean.SuspendLayout();
      this.m_gbMtncKhl.SuspendLayout();
      this.m_gbMtncAbs.SuspendLayout();
      this.m_gbMtncSpl.SuspendLayout();
      this.m_gbMtncMsc.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_lblValueA
      // 
      this.m_lblValueA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblValueA.BackColor = System.Drawing.Color.Transparent;
      this.m_lblValueA.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_lblValueA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblValueA.ForeColor = System.Drawing.Color.Black;
      this.m_lblValueA.Location = new System.Drawing.Point(51, 54);
      this.m_lblValueA.Name = "m_lblValueA";
      this.m_lblValueA.Size = new System.Drawing.Size(112, 13);
      this.m_lblValueA.TabIndex = 2;
      this.m_lblValueA.Tag = "NoTranslate";
      this.m_lblValueA.Text = "xx%";
      this.m_lblValueA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.m_lblValueA.Click += new System.EventHandler(this.OnChangeOverrideA);
      // 
      // m_lblOverrideA
      // 
      this.m_lblOverrideA.AutoSize = true;
      this.m_lblOverrideA.BackColor = System.Drawing.Color.Transparent;
      this.m_lblOverrideA.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_lblOverrideA.ForeColor = System.Drawing.Color.Black;
      this.m_lblOverrideA.Location = new System.Drawing.Point(50, 9);
      this.m_lblOverrideA.Name = "m_lblOverrideA";
      this.m_lblOverrideA.Size = new System.Drawing.Size(81, 13);
      this.m_lblOverrideA.TabIndex = 1;
      this.m_lblOverrideA.Text = "Beschleunigung";
      this.m_lblOverrideA.Click += new System.EventHandler(this.OnChangeOverrideA);
      // 
      // m_slideA
      // 
      this.m_slideA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_slideA.CaptionBackColor = System.Drawing.Color.White;
      this.m_slideA.CaptionForeColor = System.Drawing.Color.Black;
      this.m_slideA.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
      this.m_slideA.Cursor = System.Windows.Forms.Cursors.Arrow;
      scaleCustomDivision1.Text = "10%";
      scaleCustomDivision1.TickColor = System.Drawing.Color.White;
      scaleCustomDivision1.Value = 10;
      scaleCustomDivision2.Text = "150%";
      scaleCustomDivision2.TickColor = System.Drawing.Color.White;
      scaleCustomDivision2.Value = 150;
      this.m_slideA.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision1,
            scaleCustomDivision2});
      this.m_slideA.FillBackColor = System.Drawing.Color.Transparent;
      this.m_slideA.FillColor = System.Drawing.Color.Gainsboro;
      this.m_slideA.ForeColor = System.Drawing.Color.Black;
      this.m_slideA.HoverInterval = System.TimeSpan.Parse("1.00:00:00.8000000");
      this.m_slideA.Location = new System.Drawing.Point(-12, 23);
      this.m_slideA.MajorDivisions.Interval = 1;
      this.m_slideA.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F0");
      this.m_slideA.MajorDivisions.LabelVisible = false;
      this.m_slideA.MajorDivisions.TickVisible = false;
      this.m_slideA.MinorDivisions.TickVisible = false;
      this.m_slideA.Name = "m_slideA";
      this.m_slideA.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
      this.m_slideA.PointerColor = System.Drawing.Color.SlateGray;
      this.m_slideA.Range = new NationalInstruments.UI.Range(10, 150);
      this.m_slideA.ScalePosition = NationalInstruments.UI.NumericScalePosition.Bottom;
      this.m_slideA.Size = new System.Drawing.Size(235, 50);
      this.m_slideA.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
      this.m_slideA.TabIndex = 0;
      this.m_slideA.TabStop = false;
      this.m_slideA.Tag = "NoTranslate";
      this.m_slideA.ToolTipsEnabled = false;
      this.m_slideA.Value = 100;
      this.m_slideA.DoubleClick += new System.EventHandler(this.OnChangeOverrideA);
      // 
      // m_lblValueS
      // 
      this.m_lblValueS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblValueS.BackColor = System.Drawing.Color.Transparent;
      this.m_lblValueS.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_lblValueS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblValueS.ForeColor = System.Drawing.Color.Black;
      this.m_lblValueS.Location = new System.Drawing.Point(51, 54);
      this.m_lblValueS.Name = "m_lblValueS";
      this.m_lblValueS.Size = new System.Drawing.Size(112, 13);
      this.m_lblValueS.TabIndex = 2;
      this.m_lblValueS.Tag = "NoTranslate";
      this.m_lblValueS.Text = "xx%";
      this.m_lblValueS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.m_lblValueS.Click += new System.EventHandler(this.OnChangeOverrideS);
      // 
      // m_lblOverrideS
      // 
      this.m_lblOverrideS.AutoSize = true;
      this.m_lblOverrideS.BackColor = System.Drawing.Color.Transparent;
      this.m_lblOverrideS.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_lblOverrideS.ForeColor = System.Drawing.Color.Black;
      this.m_lblOverrideS.Location = new System.Drawing.Point(50, 9);
      this.m_lblOverrideS.Name = "m_lblOverrideS";
      this.m_lblOverrideS.Size = new System.Drawing.Size(88, 13);
      this.m_lblOverrideS.TabIndex = 1;
      this.m_lblOverrideS.Text = "Bahnabweichung";
      this.m_lblOverrideS.Click += new System.EventHandler(this.OnChangeOverrideS);
      // 
      // m_slideS
      // 
      this.m_slideS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_slideS.CaptionBackColor = System.Drawing.Color.White;
      this.m_slideS.CaptionForeColor = System.Drawing.Color.Black;
      this.m_slideS.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
      this.m_slideS.Cursor = System.Windows.Forms.Cursors.Arrow;
      scaleCustomDivision3.Text = "50 %";
      scaleCustomDivision3.TickColor = System.Drawing.Color.White;
      scaleCustomDivision3.Value = 50;
      scaleCustomDivision4.Text = "150%";
      scaleCustomDivision4.TickColor = System.Drawing.Color.White;
      scaleCustomDivision4.Value = 150;
      this.m_slideS.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision3,
            scaleCustomDivision4});
      this.m_slideS.FillBackColor = System.Drawing.Color.Transparent;
      this.m_slideS.FillColor = System.Drawing.Color.Gainsboro;
      this.m_slideS.ForeColor = System.Drawing.Color.Black;
      this.m_slideS.HoverInterval = System.TimeSpan.Parse("1.00:00:00.8000000");
      this.m_slideS.Location = new System.Drawing.Point(-12, 23);
      this.m_slideS.MajorDivisions.Interval = 1;
      this.m_slideS.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F0");
      this.m_slideS.MajorDivisions.LabelVisible = false;
      this.m_slideS.MajorDivisions.TickVisible = false;
      this.m_slideS.MinorDivisions.TickVisible = false;
      this.m_slideS.Name = "m_slideS";
      this.m_slideS.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
      this.m_slideS.PointerColor = System.Drawing.Color.SlateGray;
      this.m_slideS.Range = new NationalInstruments.UI.Range(50, 150);
      this.m_slideS.ScalePosition = NationalInstruments.UI.NumericScalePosition.Bottom;
      this.m_slideS.Size = new System.Drawing.Size(235, 50);
      this.m_slideS.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
      this.m_slideS.TabIndex = 0;
      this.m_slideS.TabStop = false;
      this.m_slideS.Tag = "NoTranslate";
      this.m_slideS.ToolTipsEnabled = false;
      this.m_slideS.Value = 100;
      this.m_slideS.DoubleClick += new System.EventHandler(this.OnChangeOverrideS);
      // 
      // m_lblOverrideV
      // 
      this.m_lblOverrideV.AutoSize = true;
      this.m_lblOverrideV.BackColor = System.Drawing.Color.Transparent;
      this.m_lblOverrideV.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_lblOverrideV.ForeColor = System.Drawing.Color.Black;
      this.m_lblOverrideV.Location = new System.Drawing.Point(50, 9);
      this.m_lblOverrideV.Name = "m_lblOverrideV";
      this.m_lblOverrideV.Size = new System.Drawing.Size(83, 13);
      this.m_lblOverrideV.TabIndex = 2;
      this.m_lblOverrideV.Text = "Geschwindigkeit";
      this.m_lblOverrideV.Click += new System.EventHandler(this.OnChangeOverrideV);
      // 
      // m_slideV
      // 
      this.m_slideV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_slideV.CaptionBackColor = System.Drawing.Color.White;
      this.m_slideV.CaptionForeColor = System.Drawing.Color.White;
      this.m_slideV.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
      this.m_slideV.Cursor = System.Windows.Forms.Cursors.Arrow;
      scaleCustomDivision5.Text = "0%";
      scaleCustomDivision5.TickColor = System.Drawing.Color.White;
      scaleCustomDivision6.TickColor = System.Drawing.Color.White;
      scaleCustomDivision6.Value = 100;
      scaleCustomDivision7.Text = "150%";
      scaleCustomDivision7.TickColor = System.Drawing.Color.White;
      scaleCustomDivision7.Value = 150;
      this.m_slideV.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision5,
            scaleCustomDivision6,
            scaleCustomDivision7});
      this.m_slideV.FillBackColor = System.Drawing.Color.Transparent;
      this.m_slideV.FillColor = System.Drawing.Color.Gainsboro;
      this.m_slideV.ForeColor = System.Drawing.Color.Black;
      this.m_slideV.HoverInterval = System.TimeSpan.Parse("1.00:00:00.8000000");
      this.m_slideV.Location = new System.Drawing.Point(-12, 23);
      this.m_slideV.MajorDivisions.Interval = 1;
      this.m_slideV.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F0");
      this.m_slideV.MajorDivisions.LabelVisible = false;
      this.m_slideV.MajorDivisions.TickVisible = false;
      this.m_slideV.MinorDivisions.TickVisible = false;
      this.m_slideV.Name = "m_slideV";
      this.m_slideV.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
      this.m_slideV.PointerColor = System.Drawing.Color.SlateGray;
      this.m_slideV.Range = new NationalInstruments.UI.Range(0, 150);
      this.m_slideV.ScalePosition = NationalInstruments.UI.NumericScalePosition.Bottom;
      this.m_slideV.Size = new System.Drawing.Size(235, 50);
      this.m_slideV.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
      this.m_slideV.TabIndex = 1;
      this.m_slideV.TabStop = false;
      this.m_slideV.Tag = "NoTranslate";
      this.m_slideV.ToolTipsEnabled = false;
      this.m_slideV.DoubleClick += new System.EventHandler(this.OnChangeOverrideV);
      // 
      // m_lblTitle
      // 
      this.m_lblTitle.BackColor = System.Drawing.Color.Transparent;
      this.m_lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.m_lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblTitle.ForeColor = System.Drawing.Color.White;
      this.m_lblTitle.Location = new System.Drawing.Point(0, 0);
      this.m_lblTitle.Name = "m_lblTitle";
      this.m_lblTitle.Size = new System.Drawing.Size(758, 23);
      this.m_lblTitle.TabIndex = 40;
      this.m_lblTitle.Text = "Status";
      this.m_lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // m_lblValueV
      // 
      this.m_lblValueV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblValueV.BackColor = System.Drawing.Color.Transparent;
      this.m_lblValueV.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_lblValueV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblValueV.ForeColor = System.Drawing.Color.Black;
      this.m_lblValueV.Location = new System.Drawing.Point(51, 54);
      this.m_lblValueV.Name = "m_lblValueV";
      this.m_lblValueV.Size = new System.Drawing.Size(112, 13);
      this.m_lblValueV.TabIndex = 0;
      this.m_lblValueV.Tag = "NoTranslate";
      this.m_lblValueV.Text = "xx%";
      this.m_lblValueV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.m_lblValueV.Click += new System.EventHandler(this.OnChangeOverrideV);
      // 
      // m_pnlS
      // 
      this.m_pnlS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pnlS.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlS.Controls.Add(this.m_lblOverrideS);
      this.m_pnlS.Controls.Add(this.m_lblValueS);
      this.m_pnlS.Controls.Add(this.m_pbSL);
      this.m_pnlS.Controls.Add(this.m_pbSH);
      this.m_pnlS.Controls.Add(this.m_slideS);
      this.m_pnlS.Location = new System.Drawing.Point(5, 260);
      this.m_pnlS.Name = "m_pnlS";
      this.m_pnlS.Size = new System.Drawing.Size(214, 73);
      this.m_pnlS.TabIndex = 2;
      // 
      // m_pbSL
      // 
      this.m_pbSL.BackColor = System.Drawing.Color.Transparent;
      this.m_pbSL.Image = ((System.Drawing.Image)(resources.GetObject("m_pbSL.Image")));
      this.m_pbSL.Location = new System.Drawing.Point(9, 7);
      this.m_pbSL.Name = "m_pbSL";
      this.m_pbSL.Size = new System.Drawing.Size(32, 16);
      this.m_pbSL.TabIndex = 45;
      this.m_pbSL.TabStop = false;
      // 
      // m_pbSH
      // 
      this.m_pbSH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pbSH.BackColor = System.Drawing.Color.Transparent;
      this.m_pbSH.Image = ((System.Drawing.Image)(resources.GetObject("m_pbSH.Image")));
      this.m_pbSH.Location = new System.Drawing.Point(170, 7);
      this.m_pbSH.Name = "m_pbSH";
      this.m_pbSH.Size = new System.Drawing.Size(32, 16);
      this.m_pbSH.TabIndex = 44;
      this.m_pbSH.TabStop = false;
      // 
      // m_pnlA
      // 
      this.m_pnlA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pnlA.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlA.Controls.Add(this.m_lblOverrideA);
      this.m_pnlA.Controls.Add(this.m_pbAL);
      this.m_pnlA.Controls.Add(this.m_lblValueA);
      this.m_pnlA.Controls.Add(this.m_pbAH);
      this.m_pnlA.Controls.Add(this.m_slideA);
      this.m_pnlA.Location = new System.Drawing.Point(5, 187);
      this.m_pnlA.Name = "m_pnlA";
      this.m_pnlA.Size = new System.Drawing.Size(214, 73);
      this.m_pnlA.TabIndex = 1;
      // 
      // m_pbAL
      // 
      this.m_pbAL.BackColor = System.Drawing.Color.Transparent;
      this.m_pbAL.Image = ((System.Drawing.Image)(resources.GetObject("m_pbAL.Image")));
      this.m_pbAL.Location = new System.Drawing.Point(9, 7);
      this.m_pbAL.Name = "m_pbAL";
      this.m_pbAL.Size = new System.Drawing.Size(32, 16);
      this.m_pbAL.TabIndex = 47;
      this.m_pbAL.TabStop = false;
      // 
      // m_pbAH
      // 
      this.m_pbAH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pbAH.BackColor = System.Drawing.Color.Transparent;
      this.m_pbAH.Image = ((System.Drawing.Image)(resources.GetObject("m_pbAH.Image")));
      this.m_pbAH.Location = new System.Drawing.Point(170, 7);
      this.m_pbAH.Name = "m_pbAH";
      this.m_pbAH.Size = new System.Drawing.Size(32, 16);
      this.m_pbAH.TabIndex = 43;
      this.m_pbAH.TabStop = false;
      // 
      // m_pnlV
      // 
      this.m_pnlV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pnlV.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlV.Controls.Add(this.m_lblV100);
      this.m_pnlV.Controls.Add(this.m_cbOverrideVLimit);
      this.m_pnlV.Controls.Add(this.m_lblV50);
      this.m_pnlV.Controls.Add(this.m_lblOverrideV);
      this.m_pnlV.Controls.Add(this.m_lblV10);
      this.m_pnlV.Controls.Add(this.m_lblValueV);
      this.m_pnlV.Controls.Add(this.m_lblV3);
      this.m_pnlV.Controls.Add(this.m_pbVL);
      this.m_pnlV.Controls.Add(this.m_lblV1);
      this.m_pnlV.Controls.Add(this.m_pbVH);
      this.m_pnlV.Controls.Add(this.m_slideV);
      this.m_pnlV.Location = new System.Drawing.Point(5, 2);
      this.m_pnlV.Name = "m_pnlV";
      this.m_pnlV.Size = new System.Drawing.Size(214, 113);
      this.m_pnlV.TabIndex = 0;
      // 
      // m_lblV100
      // 
      this.m_lblV100.BackColor = System.Drawing.Color.Transparent;
      this.m_lblV100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblV100.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblV100.ForeColor = System.Drawing.Color.Black;
      this.m_lblV100.Location = new System.Drawing.Point(134, 70);
      this.m_lblV100.Name = "m_lblV100";
      this.m_lblV100.Size = new System.Drawing.Size(29, 20);
      this.m_lblV100.TabIndex = 60;
      this.m_lblV100.Tag = "NoTranslate";
      this.m_lblV100.Text = "100";
      this.m_lblV100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.m_lblV100.Click += new System.EventHandler(this.OnClickOverrideV);
      // 
      // m_cbOverrideVLimit
      // 
      this.m_cbOverrideVLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cbOverrideVLimit.ForeColor = System.Drawing.Color.Black;
      this.m_cbOverrideVLimit.Location = new System.Drawing.Point(7, 92);
      this.m_cbOverrideVLimit.Name = "m_cbOverrideVLimit";
      this.m_cbOverrideVLimit.Size = new System.Drawing.Size(201, 17);
      this.m_cbOverrideVLimit.TabIndex = 47;
      this.m_cbOverrideVLimit.Text = "Vmax nie überschreiten";
      this.m_cbOverrideVLimit.UseVisualStyleBackColor = true;
      // 
      // m_lblV50
      // 
      this.m_lblV50.BackColor = System.Drawing.Color.Transparent;
      this.m_lblV50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblV50.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblV50.ForeColor = System.Drawing.Color.Black;
      this.m_lblV50.Location = new System.Drawing.Point(102, 70);
      this.m_lblV50.Name = "m_lblV50";
      this.m_lblV50.Size = new System.Drawing.Size(29, 20);
      this.m_lblV50.TabIndex = 59;
      this.m_lblV50.Tag = "NoTranslate";
      this.m_lblV50.Text = "50";
      this.m_lblV50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.m_lblV50.Click += new System.EventHandler(this.OnClickOverrideV);
      // 
      // m_lblV10
      // 
      this.m_lblV10.BackColor = System.Drawing.Color.Transparent;
      this.m_lblV10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblV10.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblV10.ForeColor = System.Drawing.Color.Black;
      this.m_lblV10.Location = new System.Drawing.Point(70, 70);
      this.m_lblV10.Name = "m_lblV10";
      this.m_lblV10.Size = new System.Drawing.Size(29, 20);
      this.m_lblV10.TabIndex = 58;
      this.m_lblV10.Tag = "NoTranslate";
      this.m_lblV10.Text = "10";
      this.m_lblV10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.m_lblV10.Click += new System.EventHandler(this.OnClickOverrideV);
      // 
      // m_lblV3
      // 
      this.m_lblV3.BackColor = System.Drawing.Color.Transparent;
      this.m_lblV3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblV3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblV3.ForeColor = System.Drawing.Color.Black;
      this.m_lblV3.Location = new System.Drawing.Point(38, 70);
      this.m_lblV3.Name = "m_lblV3";
      this.m_lblV3.Size = new System.Drawing.Size(29, 20);
      this.m_lblV3.TabIndex = 57;
      this.m_lblV3.Tag = "NoTranslate";
      this.m_lblV3.Text = "3";
      this.m_lblV3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.m_lblV3.Click += new System.EventHandler(this.OnClickOverrideV);
      // 
      // m_pbVL
      // 
      this.m_pbVL.BackColor = System.Drawing.Color.Transparent;
      this.m_pbVL.Image = ((System.Drawing.Image)(resources.GetObject("m_pbVL.Image")));
      this.m_pbVL.Location = new System.Drawing.Point(9, 7);
      this.m_pbVL.Name = "m_pbVL";
      this.m_pbVL.Size = new System.Drawing.Size(32, 16);
      this.m_pbVL.TabIndex = 46;
      this.m_pbVL.TabStop = false;
      // 
      // m_lblV1
      // 
      this.m_lblV1.BackColor = System.Drawing.Color.Transparent;
      this.m_lblV1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblV1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblV1.ForeColor = System.Drawing.Color.Black;
      this.m_lblV1.Location = new System.Drawing.Point(6, 70);
      this.m_lblV1.Name = "m_lblV1";
      this.m_lblV1.Size = new System.Drawing.Size(29, 20);
      this.m_lblV1.TabIndex = 56;
      this.m_lblV1.Tag = "NoTranslate";
      this.m_lblV1.Text = "1";
      this.m_lblV1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.m_lblV1.Click += new System.EventHandler(this.OnClickOverrideV);
      // 
      // m_pbVH
      // 
      this.m_pbVH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pbVH.BackColor = System.Drawing.Color.Transparent;
      this.m_pbVH.Image = ((System.Drawing.Image)(resources.GetObject("m_pbVH.Image")));
      this.m_pbVH.Location = new System.Drawing.Point(170, 7);
      this.m_pbVH.Name = "m_pbVH";
      this.m_pbVH.Size = new System.Drawing.Size(32, 16);
      this.m_pbVH.TabIndex = 42;
      this.m_pbVH.TabStop = false;
      // 
      // m_meterV
      // 
      this.m_meterV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_meterV.CaptionBackColor = System.Drawing.Color.Transparent;
      this.m_meterV.CaptionForeColor = System.Drawing.Color.Black;
      this.m_meterV.DialColor = System.Drawing.Color.Transparent;
      this.m_meterV.ForeColor = System.Drawing.Color.White;
      this.m_meterV.Location = new System.Drawing.Point(51, 7);
      this.m_meterV.MeterStyle = NationalInstruments.UI.MeterStyle.FlatWithThickNeedle;
      this.m_meterV.Name = "m_meterV";
      this.m_meterV.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
      this.m_meterV.PointerColor = System.Drawing.Color.Gainsboro;
      this.m_meterV.Range = new NationalInstruments.UI.Range(0, 5000);
      scaleRangeFill1.Range = new NationalInstruments.UI.Range(0, 1250);
      scaleRangeFill1.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(186)))), ((int)(((byte)(255))))));
      scaleRangeFill2.Range = new NationalInstruments.UI.Range(4000, 5000);
      scaleRangeFill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(160)))), ((int)(((byte)(66))))));
      this.m_meterV.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill1,
            scaleRangeFill2});
      this.m_meterV.ScaleArc = new NationalInstruments.UI.Arc(180F, -180F);
      this.m_meterV.Size = new System.Drawing.Size(175, 78);
      this.m_meterV.SpindleColor = System.Drawing.Color.LightSteelBlue;
      this.m_meterV.TabIndex = 1;
      this.m_meterV.TabStop = false;
      this.m_meterV.Tag = "NoTranslate";
      // 
      // m_lblFile
      // 
      this.m_lblFile.AutoSize = true;
      this.m_lblFile.BackColor = System.Drawing.Color.Transparent;
      this.m_lblFile.ForeColor = System.Drawing.Color.White;
      this.m_lblFile.Location = new System.Drawing.Point(-304, 232);
      this.m_lblFile.Name = "m_lblFile";
      this.m_lblFile.Size = new System.Drawing.Size(84, 13);
      this.m_lblFile.TabIndex = 55;
      this.m_lblFile.Text = "Programm-Datei";
      // 
      // m_meterSplN
      // 
      this.m_meterSplN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_meterSplN.CaptionBackColor = System.Drawing.Color.Transparent;
      this.m_meterSplN.CaptionForeColor = System.Drawing.Color.Black;
      this.m_meterSplN.DialColor = System.Drawing.Color.Transparent;
      this.m_meterSplN.ForeColor = System.Drawing.Color.White;
      this.m_meterSplN.Location = new System.Drawing.Point(51, 10);
      this.m_meterSplN.MeterStyle = NationalInstruments.UI.MeterStyle.FlatWithThickNeedle;
      this.m_meterSplN.Name = "m_meterSplN";
      this.m_meterSplN.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
      this.m_meterSplN.PointerColor = System.Drawing.Color.Gainsboro;
      this.m_meterSplN.Range = new NationalInstruments.UI.Range(0, 60000);
      scaleRangeFill3.Range = new NationalInstruments.UI.Range(10000, 20000);
      scaleRangeFill3.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(160)))), ((int)(((byte)(66))))));
      scaleRangeFill4.Range = new NationalInstruments.UI.Range(20000, 50000);
      scaleRangeFill4.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))));
      scaleRangeFill5.Range = new NationalInstruments.UI.Range(50000, 60000);
      scaleRangeFill5.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(160)))), ((int)(((byte)(66))))));
      this.m_meterSplN.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill3,
            scaleRangeFill4,
            scaleRangeFill5});
      this.m_meterSplN.ScaleArc = new NationalInstruments.UI.Arc(180F, -180F);
      this.m_meterSplN.Size = new System.Drawing.Size(175, 78);
      this.m_meterSplN.SpindleColor = System.Drawing.Color.LightSteelBlue;
      this.m_meterSplN.TabIndex = 1;
      this.m_meterSplN.TabStop = false;
      this.m_meterSplN.Tag = "NoTranslate";
      // 
      // m_gbFeed
      // 
      this.m_gbFeed.BackColor = System.Drawing.Color.Transparent;
      this.m_gbFeed.Controls.Add(this.m_meterV);
      this.m_gbFeed.ForeColor = System.Drawing.Color.White;
      this.m_gbFeed.Location = new System.Drawing.Point(6, 23);
      this.m_gbFeed.Name = "m_gbFeed";
      this.m_gbFeed.Size = new System.Drawing.Size(226, 90);
      this.m_gbFeed.TabIndex = 0;
      this.m_gbFeed.TabStop = false;
      this.m_gbFeed.Text = "Vorschub [mm/min]";
      // 
      // m_gbSpl
      // 
      this.m_gbSpl.BackColor = System.Drawing.Color.Transparent;
      this.m_gbSpl.Controls.Add(this.m_meterSplN);
      this.m_gbSpl.ForeColor = System.Drawing.Color.White;
      this.m_gbSpl.Location = new System.Drawing.Point(7, 117);
      this.m_gbSpl.Name = "m_gbSpl";
      this.m_gbSpl.Size = new System.Drawing.Size(226, 90);
      this.m_gbSpl.TabIndex = 1;
      this.m_gbSpl.TabStop = false;
      this.m_gbSpl.Text = "Spindeldrehzahl [1/min]";
      // 
      // m_gbUser
      // 
      this.m_gbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
      this.m_gbUser.BackColor = System.Drawing.Color.Transparent;
      this.m_gbUser.Controls.Add(this.m_pnlSelect);
      this.m_gbUser.Controls.Add(this.m_pnlTu);
      this.m_gbUser.ForeColor = System.Drawing.Color.White;
      this.m_gbUser.Location = new System.Drawing.Point(7, 211);
      this.m_gbUser.Name = "m_gbUser";
      this.m_gbUser.Size = new System.Drawing.Size(226, 383);
      this.m_gbUser.TabIndex = 3;
      this.m_gbUser.TabStop = false;
      this.m_gbUser.Tag = "NoTranslate";
      // 
      // m_pnlSelect
      // 
      this.m_pnlSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pnlSelect.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlSelect.Controls.Add(this.m_rbOverride);
      this.m_pnlSelect.Controls.Add(this.m_rbMtnc);
      this.m_pnlSelect.Controls.Add(this.m_rbTu);
      this.m_pnlSelect.Location = new System.Drawing.Point(3, 9);
      this.m_pnlSelect.Name = "m_pnlSelect";
      this.m_pnlSelect.Size = new System.Drawing.Size(217, 67);
      this.m_pnlSelect.TabIndex = 57;
      // 
      // m_rbOverride
      // 
      this.m_rbOverride.AutoSize = true;
      this.m_rbOverride.Location = new System.Drawing.Point(10, 45);
      this.m_rbOverride.Name = "m_rbOverride";
      this.m_rbOverride.Size = new System.Drawing.Size(150, 17);
      this.m_rbOverride.TabIndex = 2;
      this.m_rbOverride.Text = "Übersteuerung (Override)";
      this.m_rbOverride.UseVisualStyleBackColor = true;
      this.m_rbOverride.Visible = false;
      // 
      // m_rbMtnc
      // 
      this.m_rbMtnc.AutoSize = true;
      this.m_rbMtnc.ForeColor = System.Drawing.Color.White;
      this.m_rbMtnc.Location = new System.Drawing.Point(10, 24);
      this.m_rbMtnc.Name = "m_rbMtnc";
      this.m_rbMtnc.Size = new System.Drawing.Size(67, 17);
      this.m_rbMtnc.TabIndex = 1;
      this.m_rbMtnc.Text = "Wartung";
      this.m_rbMtnc.UseVisualStyleBackColor = true;
      // 
      // m_rbTu
      // 
      this.m_rbTu.AutoSize = true;
      this.m_rbTu.Checked = true;
      this.m_rbTu.Location = new System.Drawing.Point(10, 3);
      this.m_rbTu.Name = "m_rbTu";
      this.m_rbTu.Size = new System.Drawing.Size(125, 17);
      this.m_rbTu.TabIndex = 0;
      this.m_rbTu.TabStop = true;
      this.m_rbTu.Text = "Werkzeugverschleiss";
      this.m_rbTu.UseVisualStyleBackColor = true;
      // 
      // m_pnlTu
      // 
      this.m_pnlTu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pnlTu.AutoScroll = true;
      this.m_pnlTu.Controls.Add(this.m_lblBlankHolder);
      this.m_pnlTu.Controls.Add(this.m_lblToolSet);
      this.m_pnlTu.Controls.Add(this.m_tuT6);
      this.m_pnlTu.Controls.Add(this.m_tuT1);
      this.m_pnlTu.Controls.Add(this.m_tuT5);
      this.m_pnlTu.Controls.Add(this.m_tuT2);
      this.m_pnlTu.Controls.Add(this.m_tuT4);
      this.m_pnlTu.Controls.Add(this.m_tuT3);
      this.m_pnlTu.Location = new System.Drawing.Point(2, 78);
      this.m_pnlTu.Name = "m_pnlTu";
      this.m_pnlTu.Size = new System.Drawing.Size(222, 301);
      this.m_pnlTu.TabIndex = 56;
      this.m_pnlTu.Scroll += new System.Windows.Forms.ScrollEventHandler(this.m_pnl_Scroll);
      // 
      // m_lblBlankHolder
      // 
      this.m_lblBlankHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblBlankHolder.ForeColor = System.Drawing.Color.DarkBlue;
      this.m_lblBlankHolder.Location = new System.Drawing.Point(6, 273);
      this.m_lblBlankHolder.Name = "m_lblBlankHolder";
      this.m_lblBlankHolder.Size = new System.Drawing.Size(208, 15);
      this.m_lblBlankHolder.TabIndex = 7;
      this.m_lblBlankHolder.Tag = "NoTranslate";
      this.m_lblBlankHolder.Text = "Blankholder = 0";
      this.m_lblBlankHolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblToolSet
      // 
      this.m_lblToolSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblToolSet.ForeColor = System.Drawing.Color.DarkBlue;
      this.m_lblToolSet.Location = new System.Drawing.Point(6, 256);
      this.m_lblToolSet.Name = "m_lblToolSet";
      this.m_lblToolSet.Size = new System.Drawing.Size(208, 15);
      this.m_lblToolSet.TabIndex = 6;
      this.m_lblToolSet.Tag = "NoTranslate";
      this.m_lblToolSet.Text = "ToolSet = 0";
      this.m_lblToolSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_tuT6
      // 
      this.m_tuT6._Name = "T6";
      this.m_tuT6._ToolId = 6;
      this.m_tuT6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_tuT6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_tuT6.ForeColor = System.Drawing.Color.Black;
      this.m_tuT6.Location = new System.Drawing.Point(1, 212);
      this.m_tuT6.Name = "m_tuT6";
      this.m_tuT6.Size = new System.Drawing.Size(219, 36);
      this.m_tuT6.TabIndex = 5;
      // 
      // m_tuT1
      // 
      this.m_tuT1._Name = "T1";
      this.m_tuT1._ToolId = 1;
      this.m_tuT1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_tuT1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_tuT1.ForeColor = System.Drawing.Color.Black;
      this.m_tuT1.Location = new System.Drawing.Point(1, 2);
      this.m_tuT1.Name = "m_tuT1";
      this.m_tuT1.Size = new System.Drawing.Size(219, 36);
      this.m_tuT1.TabIndex = 0;
      // 
      // m_tuT5
      // 
      this.m_tuT5._Name = "T5";
      this.m_tuT5._ToolId = 5;
      this.m_tuT5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_tuT5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_tuT5.ForeColor = System.Drawing.Color.Black;
      this.m_tuT5.Location = new System.Drawing.Point(1, 170);
      this.m_tuT5.Name = "m_tuT5";
      this.m_tuT5.Size = new System.Drawing.Size(219, 36);
      this.m_tuT5.TabIndex = 4;
      // 
      // m_tuT2
      // 
      this.m_tuT2._Name = "T2";
      this.m_tuT2._ToolId = 2;
      this.m_tuT2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_tuT2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_tuT2.ForeColor = System.Drawing.Color.Black;
      this.m_tuT2.Location = new System.Drawing.Point(1, 44);
      this.m_tuT2.Name = "m_tuT2";
      this.m_tuT2.Size = new System.Drawing.Size(219, 36);
      this.m_tuT2.TabIndex = 1;
      // 
      // m_tuT4
      // 
      this.m_tuT4._Name = "T4";
      this.m_tuT4._ToolId = 4;
      this.m_tuT4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_tuT4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_tuT4.ForeColor = System.Drawing.Color.Black;
      this.m_tuT4.Location = new System.Drawing.Point(1, 128);
      this.m_tuT4.Name = "m_tuT4";
      this.m_tuT4.Size = new System.Drawing.Size(219, 36);
      this.m_tuT4.TabIndex = 3;
      // 
      // m_tuT3
      // 
      this.m_tuT3._Name = "T3";
      this.m_tuT3._ToolId = 3;
      this.m_tuT3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_tuT3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_tuT3.ForeColor = System.Drawing.Color.Black;
      this.m_tuT3.Location = new System.Drawing.Point(1, 86);
      this.m_tuT3.Name = "m_tuT3";
      this.m_tuT3.Size = new System.Drawing.Size(219, 36);
      this.m_tuT3.TabIndex = 2;
      // 
      // m_lblMtncNextInfo
      // 
      this.m_lblMtncNextInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblMtncNextInfo.ForeColor = System.Drawing.Color.Black;
      this.m_lblMtncNextInfo.Location = new System.Drawing.Point(106, 16);
      this.m_lblMtncNextInfo.Name = "m_lblMtncNextInfo";
      this.m_lblMtncNextInfo.Size = new System.Drawing.Size(96, 31);
      this.m_lblMtncNextInfo.TabIndex = 9;
      this.m_lblMtncNextInfo.Text = "Nächste Wartung";
      this.m_lblMtncNextInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // m_lblHourMeterInfo
      // 
      this.m_lblHourMeterInfo.ForeColor = System.Drawing.Color.Black;
      this.m_lblHourMeterInfo.Location = new System.Drawing.Point(5, 16);
      this.m_lblHourMeterInfo.Name = "m_lblHourMeterInfo";
      this.m_lblHourMeterInfo.Size = new System.Drawing.Size(96, 31);
      this.m_lblHourMeterInfo.TabIndex = 8;
      this.m_lblHourMeterInfo.Text = "Betriebsstunden";
      this.m_lblHourMeterInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // m_lblMtncNext
      // 
      this.m_lblMtncNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblMtncNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblMtncNext.ForeColor = System.Drawing.Color.Black;
      this.m_lblMtncNext.Location = new System.Drawing.Point(109, 51);
      this.m_lblMtncNext.Name = "m_lblMtncNext";
      this.m_lblMtncNext.Size = new System.Drawing.Size(96, 23);
      this.m_lblMtncNext.TabIndex = 7;
      this.m_lblMtncNext.Tag = "NoTranslate";
      this.m_lblMtncNext.Text = "123";
      this.m_lblMtncNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // m_lblHourMeter
      // 
      this.m_lblHourMeter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblHourMeter.ForeColor = System.Drawing.Color.Black;
      this.m_lblHourMeter.Location = new System.Drawing.Point(7, 51);
      this.m_lblHourMeter.Name = "m_lblHourMeter";
      this.m_lblHourMeter.Size = new System.Drawing.Size(96, 23);
      this.m_lblHourMeter.TabIndex = 6;
      this.m_lblHourMeter.Tag = "NoTranslate";
      this.m_lblHourMeter.Text = "123";
      this.m_lblHourMeter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // m_pnlOverride
      // 
      this.m_pnlOverride.AutoScroll = true;
      this.m_pnlOverride.Controls.Add(this.m_pnlN);
      this.m_pnlOverride.Controls.Add(this.m_pnlV);
      this.m_pnlOverride.Controls.Add(this.m_pnlA);
      this.m_pnlOverride.Controls.Add(this.m_pnlS);
      this.m_pnlOverride.Location = new System.Drawing.Point(507, 32);
      this.m_pnlOverride.Name = "m_pnlOverride";
      this.m_pnlOverride.Size = new System.Drawing.Size(222, 384);
      this.m_pnlOverride.TabIndex = 9;
      this.m_pnlOverride.Scroll += new System.Windows.Forms.ScrollEventHandler(this.m_pnl_Scroll);
      // 
      // m_pnlN
      // 
      this.m_pnlN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pnlN.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlN.Controls.Add(this.m_lblOverrideN);
      this.m_pnlN.Controls.Add(this.m_pbNL);
      this.m_pnlN.Controls.Add(this.m_lblValueN);
      this.m_pnlN.Controls.Add(this.m_pbNH);
      this.m_pnlN.Controls.Add(this.m_slideN);
      this.m_pnlN.Location = new System.Drawing.Point(5, 114);
      this.m_pnlN.Name = "m_pnlN";
      this.m_pnlN.Size = new System.Drawing.Size(214, 73);
      this.m_pnlN.TabIndex = 48;
      // 
      // m_lblOverrideN
      // 
      this.m_lblOverrideN.AutoSize = true;
      this.m_lblOverrideN.BackColor = System.Drawing.Color.Transparent;
      this.m_lblOverrideN.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_lblOverrideN.ForeColor = System.Drawing.Color.Black;
      this.m_lblOverrideN.Location = new System.Drawing.Point(50, 9);
      this.m_lblOverrideN.Name = "m_lblOverrideN";
      this.m_lblOverrideN.Size = new System.Drawing.Size(82, 13);
      this.m_lblOverrideN.TabIndex = 1;
      this.m_lblOverrideN.Text = "Spindeldrehzahl";
      this.m_lblOverrideN.Click += new System.EventHandler(this.OnChangeOverrideN);
      // 
      // m_pbNL
      // 
      this.m_pbNL.BackColor = System.Drawing.Color.Transparent;
      this.m_pbNL.Image = ((System.Drawing.Image)(resources.GetObject("m_pbNL.Image")));
      this.m_pbNL.Location = new System.Drawing.Point(9, 7);
      this.m_pbNL.Name = "m_pbNL";
      this.m_pbNL.Size = new System.Drawing.Size(32, 16);
      this.m_pbNL.TabIndex = 47;
      this.m_pbNL.TabStop = false;
      // 
      // m_lblValueN
      // 
      this.m_lblValueN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblValueN.BackColor = System.Drawing.Color.Transparent;
      this.m_lblValueN.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_lblValueN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblValueN.ForeColor = System.Drawing.Color.Black;
      this.m_lblValueN.Location = new System.Drawing.Point(51, 54);
      this.m_lblValueN.Name = "m_lblValueN";
      this.m_lblValueN.Size = new System.Drawing.Size(112, 13);
      this.m_lblValueN.TabIndex = 2;
      this.m_lblValueN.Tag = "NoTranslate";
      this.m_lblValueN.Text = "xx%";
      this.m_lblValueN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.m_lblValueN.Click += new System.EventHandler(this.OnChangeOverrideN);
      // 
      // m_pbNH
      // 
      this.m_pbNH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pbNH.BackColor = System.Drawing.Color.Transparent;
      this.m_pbNH.Image = ((System.Drawing.Image)(resources.GetObject("m_pbNH.Image")));
      this.m_pbNH.Location = new System.Drawing.Point(170, 7);
      this.m_pbNH.Name = "m_pbNH";
      this.m_pbNH.Size = new System.Drawing.Size(32, 16);
      this.m_pbNH.TabIndex = 43;
      this.m_pbNH.TabStop = false;
      // 
      // m_slideN
      // 
      this.m_slideN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_slideN.CaptionBackColor = System.Drawing.Color.White;
      this.m_slideN.CaptionForeColor = System.Drawing.Color.Black;
      this.m_slideN.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
      this.m_slideN.Cursor = System.Windows.Forms.Cursors.Arrow;
      scaleCustomDivision8.Text = "50%";
      scaleCustomDivision8.TickColor = System.Drawing.Color.White;
      scaleCustomDivision8.Value = 50;
      scaleCustomDivision9.Text = "150%";
      scaleCustomDivision9.TickColor = System.Drawing.Color.White;
      scaleCustomDivision9.Value = 150;
      this.m_slideN.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision8,
            scaleCustomDivision9});
      this.m_slideN.FillBackColor = System.Drawing.Color.Transparent;
      this.m_slideN.FillColor = System.Drawing.Color.Gainsboro;
      this.m_slideN.ForeColor = System.Drawing.Color.Black;
      this.m_slideN.HoverInterval = System.TimeSpan.Parse("1.00:00:00.8000000");
      this.m_slideN.Location = new System.Drawing.Point(-12, 23);
      this.m_slideN.MajorDivisions.Interval = 1;
      this.m_slideN.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F0");
      this.m_slideN.MajorDivisions.LabelVisible = false;
      this.m_slideN.MajorDivisions.TickVisible = false;
      this.m_slideN.MinorDivisions.TickVisible = false;
      this.m_slideN.Name = "m_slideN";
      this.m_slideN.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
      this.m_slideN.PointerColor = System.Drawing.Color.SlateGray;
      this.m_slideN.Range = new NationalInstruments.UI.Range(50, 150);
      this.m_slideN.ScalePosition = NationalInstruments.UI.NumericScalePosition.Bottom;
      this.m_slideN.Size = new System.Drawing.Size(235, 50);
      this.m_slideN.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
      this.m_slideN.TabIndex = 0;
      this.m_slideN.TabStop = false;
      this.m_slideN.Tag = "NoTranslate";
      this.m_slideN.ToolTipsEnabled = false;
      this.m_slideN.Value = 100;
      // 
      // m_pnlMtnc
      // 
      this.m_pnlMtnc.AutoScroll = true;
      this.m_pnlMtnc.Controls.Add(this.m_gbMtncKhlClean);
      this.m_pnlMtnc.Controls.Add(this.m_gbMtncKhl);
      this.m_pnlMtnc.Controls.Add(this.m_gbMtncAbs);
      this.m_pnlMtnc.Controls.Add(this.m_gbMtncSpl);
      this.m_pnlMtnc.Controls.Add(this.m_gbMtncMsc);
      this.m_pnlMtnc.Location = new System.Drawing.Point(249, 113);
      this.m_pnlMtnc.Name = "m_pnlMtnc";
      this.m_pnlMtnc.Size = new System.Drawing.Size(222, 301);
      this.m_pnlMtnc.TabIndex = 10;
      this.m_pnlMtnc.Scroll += new System.Windows.Forms.ScrollEventHandler(this.m_pnl_Scroll);
      // 
      // m_gbMtncKhlClean
      // 
      this.m_gbMtncKhlClean.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_gbMtncKhlClean.Controls.Add(this.m_lblMtncKhlClean);
      this.m_gbMtncKhlClean.Controls.Add(this.m_lblMtncNextKhlClean);
      this.m_gbMtncKhlClean.Location = new System.Drawing.Point(6, 248);
      this.m_gbMtncKhlClean.Name = "m_gbMtncKhlClean";
      this.m_gbMtncKhlClean.Size = new System.Drawing.Size(212, 51);
      this.m_gbMtncKhlClean.TabIndex = 14;
      this.m_gbMtncKhlClean.TabStop = false;
      this.m_gbMtncKhlClean.Text = "Kühlmittelkreislauf";
      this.m_gbMtncKhlClean.Visible = false;
      // 
      // m_lblMtncKhlClean
      // 
      this.m_lblMtncKhlClean.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblMtncKhlClean.ForeColor = System.Drawing.Color.Black;
      this.m_lblMtncKhlClean.Location = new System.Drawing.Point(7, 14);
      this.m_lblMtncKhlClean.Name = "m_lblMtncKhlClean";
      this.m_lblMtncKhlClean.Size = new System.Drawing.Size(97, 32);
      this.m_lblMtncKhlClean.TabIndex = 13;
      this.m_lblMtncKhlClean.Text = "Nächste Reinigung";
      this.m_lblMtncKhlClean.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblMtncNextKhlClean
      // 
      this.m_lblMtncNextKhlClean.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblMtncNextKhlClean.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblMtncNextKhlClean.ForeColor = System.Drawing.Color.Black;
      this.m_lblMtncNextKhlClean.Location = new System.Drawing.Point(109, 19);
      this.m_lblMtncNextKhlClean.Name = "m_lblMtncNextKhlClean";
      this.m_lblMtncNextKhlClean.Size = new System.Drawing.Size(96, 23);
      this.m_lblMtncNextKhlClean.TabIndex = 12;
      this.m_lblMtncNextKhlClean.Tag = "NoTranslate";
      this.m_lblMtncNextKhlClean.Text = "123";
      this.m_lblMtncNextKhlClean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // m_gbMtncKhl
      // 
      this.m_gbMtncKhl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_gbMtncKhl.Controls.Add(this.m_lblMtncKhl);
      this.m_gbMtncKhl.Controls.Add(this.m_lblMtncNextKhl);
      this.m_gbMtncKhl.Location = new System.Drawing.Point(5, 195);
      this.m_gbMtncKhl.Name = "m_gbMtncKhl";
      this.m_gbMtncKhl.Size = new System.Drawing.Size(212, 51);
      this.m_gbMtncKhl.TabIndex = 13;
      this.m_gbMtncKhl.TabStop = false;
      this.m_gbMtncKhl.Text = "Kühlmittel";
      this.m_gbMtncKhl.Visible = false;
      // 
      // m_lblMtncKhl
      // 
      this.m_lblMtncKhl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblMtncKhl.ForeColor = System.Drawing.Color.Black;
      this.m_lblMtncKhl.Location = new System.Drawing.Point(7, 14);
      this.m_lblMtncKhl.Name = "m_lblMtncKhl";
      this.m_lblMtncKhl.Size = new System.Drawing.Size(97, 32);
      this.m_lblMtncKhl.TabIndex = 13;
      this.m_lblMtncKhl.Text = "Nächste Kontrolle";
      this.m_lblMtncKhl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblMtncNextKhl
      // 
      this.m_lblMtncNextKhl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblMtncNextKhl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblMtncNextKhl.ForeColor = System.Drawing.Color.Black;
      this.m_lblMtncNextKhl.Location = new System.Drawing.Point(109, 19);
      this.m_lblMtncNextKhl.Name = "m_lblMtncNextKhl";
      this.m_lblMtncNextKhl.Size = new System.Drawing.Size(96, 23);
      this.m_lblMtncNextKhl.TabIndex = 12;
      this.m_lblMtncNextKhl.Tag = "NoTranslate";
      this.m_lblMtncNextKhl.Text = "123";
      this.m_lblMtncNextKhl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // m_gbMtncAbs
      // 
      this.m_gbMtncAbs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_gbMtncAbs.Controls.Add(this.m_lblMtncNextAbs);
      this.m_gbMtncAbs.Controls.Add(this.m_lblMtncAbs);
      this.m_gbMtncAbs.Location = new System.Drawing.Point(5, 143);
      this.m_gbMtncAbs.Name = "m_gbMtncAbs";
      this.m_gbMtncAbs.Size = new System.Drawing.Size(212, 51);
      this.m_gbMtncAbs.TabIndex = 12;
      this.m_gbMtncAbs.TabStop = false;
      this.m_gbMtncAbs.Text = "Absaugung";
      // 
      // m_lblMtncNextAbs
      // 
      this.m_lblMtncNextAbs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblMtncNextAbs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblMtncNextAbs.ForeColor = System.Drawing.Color.Black;
      this.m_lblMtncNextAbs.Location = new System.Drawing.Point(109, 18);
      this.m_lblMtncNextAbs.Name = "m_lblMtncNextAbs";
      this.m_lblMtncNextAbs.Size = new System.Drawing.Size(96, 23);
      this.m_lblMtncNextAbs.TabIndex = 12;
      this.m_lblMtncNextAbs.Tag = "NoTranslate";
      this.m_lblMtncNextAbs.Text = "123";
      this.m_lblMtncNextAbs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // m_lblMtncAbs
      // 
      this.m_lblMtncAbs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblMtncAbs.ForeColor = System.Drawing.Color.Black;
      this.m_lblMtncAbs.Location = new System.Drawing.Point(7, 14);
      this.m_lblMtncAbs.Name = "m_lblMtncAbs";
      this.m_lblMtncAbs.Size = new System.Drawing.Size(200, 32);
      this.m_lblMtncAbs.TabIndex = 13;
      this.m_lblMtncAbs.Text = "Nächste Wartung";
      this.m_lblMtncAbs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_gbMtncSpl
      // 
      this.m_gbMtncSpl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_gbMtncSpl.Controls.Add(this.m_lblMtncSpl);
      this.m_gbMtncSpl.Controls.Add(this.m_lblMtncNextSpl);
      this.m_gbMtncSpl.Location = new System.Drawing.Point(5, 91);
      this.m_gbMtncSpl.Name = "m_gbMtncSpl";
      this.m_gbMtncSpl.Size = new System.Drawing.Size(212, 51);
      this.m_gbMtncSpl.TabIndex = 11;
      this.m_gbMtncSpl.TabStop = false;
      this.m_gbMtncSpl.Text = "Spindel (Spannzange)";
      // 
      // m_lblMtncSpl
      // 
      this.m_lblMtncSpl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblMtncSpl.ForeColor = System.Drawing.Color.Black;
      this.m_lblMtncSpl.Location = new System.Drawing.Point(6, 17);
      this.m_lblMtncSpl.Name = "m_lblMtncSpl";
      this.m_lblMtncSpl.Size = new System.Drawing.Size(97, 29);
      this.m_lblMtncSpl.TabIndex = 11;
      this.m_lblMtncSpl.Text = "Nächste Reinigung";
      this.m_lblMtncSpl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblMtncNextSpl
      // 
      this.m_lblMtncNextSpl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblMtncNextSpl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.m_lblMtncNextSpl.ForeColor = System.Drawing.Color.Black;
      this.m_lblMtncNextSpl.Location = new System.Drawing.Point(109, 19);
      this.m_lblMtncNextSpl.Name = "m_lblMtncNextSpl";
      this.m_lblMtncNextSpl.Size = new System.Drawing.Size(96, 23);
      this.m_lblMtncNextSpl.TabIndex = 10;
      this.m_lblMtncNextSpl.Tag = "NoTranslate";
      this.m_lblMtncNextSpl.Text = "123";
      this.m_lblMtncNextSpl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // m_gbMtncMsc
      // 
      this.m_gbMtncMsc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.m_gbMtncMsc.BackColor = System.Drawing.Color.Transparent;
      this.m_gbMtncMsc.Controls.Add(this.m_lblHourMeterInfo);
      this.m_gbMtncMsc.Controls.Add(this.m_lblHourMeter);
      this.m_gbMtncMsc.Controls.Add(this.m_lblMtncNextInfo);
      this.m_gbMtncMsc.Controls.Add(this.m_lblMtncNext);
      this.m_gbMtncMsc.ForeColor = System.Drawing.Color.Black;
      this.m_gbMtncMsc.Location = new System.Drawing.Point(6, 4);
      this.m_gbMtncMsc.Name = "m_gbMtncMsc";
      this.m_gbMtncMsc.Size = new System.Drawing.Size(212, 85);
      this.m_gbMtncMsc.TabIndex = 10;
      this.m_gbMtncMsc.TabStop = false;
      this.m_gbMtncMsc.Text = "Maschine";
      // 
      // StatLeft
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.SkyBlue;
      this.Controls.Add(this.m_pnlOverride);
      this.Controls.Add(this.m_pnlMtnc);
      this.Controls.Add(this.m_gbSpl);
      this.Controls.Add(this.m_gbFeed);
      this.Controls.Add(this.m_lblFile);
      this.Controls.Add(this.m_lblTitle);
      this.Controls.Add(this.m_gbUser);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MaximumSize = new System.Drawing.Size(1000, 1000);
      this.MinimumSize = new System.Drawing.Size(240, 0);
      this.Name = "StatLeft";
      this.Size = new System.Drawing.Size(758, 603);
      ((System.ComponentModel.ISupportInitialize)(this.m_slideA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_slideS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_slideV)).EndInit();
      this.m_pnlS.ResumeLayout(false);
      this.m_pnlS.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbSL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbSH)).EndInit();
      this.m_pnlA.ResumeLayout(false);
      this.m_pnlA.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbAL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbAH)).EndInit();
      this.m_pnlV.ResumeLayout(false);
      this.m_pnlV.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbVL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbVH)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_meterV)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_meterSplN)).EndInit();
      this.m_gbFeed.ResumeLayout(false);
      this.m_gbSpl.ResumeLayout(false);
      this.m_gbUser.ResumeLayout(false);
      this.m_pnlSelect.ResumeLayout(false);
      this.m_pnlSelect.PerformLayout();
      this.m_pnlTu.ResumeLayout(false);
      this.m_pnlOverride.ResumeLayout(false);
      this.m_pnlN.ResumeLayout(false);
      this.m_pnlN.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbNL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbNH)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_slideN)).EndInit();
      this.m_pnlMtnc.ResumeLayout(false);
      this.m_gbMtncKhlClean.ResumeLayout(false);
      this.m_gbMtncKhl.ResumeLayout(false);
      this.m_gbMtncAbs.ResumeLayout(false);
      this.m_gbMtncSpl.ResumeLayout(false);
      this.m_gbMtncMsc.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private NationalInstruments.UI.WindowsForms.Slide m_slideV;
    private System.Windows.Forms.Label m_lblOverrideV;
    private System.Windows.Forms.Label m_lblOverrideS;
    private NationalInstruments.UI.WindowsForms.Slide m_slideS;
    private System.Windows.Forms.Label m_lblValueS;
    private System.Windows.Forms.Label m_lblValueA;
    private System.Windows.Forms.Label m_lblOverrideA;
    private NationalInstruments.UI.WindowsForms.Slide m_slideA;
    private System.Windows.Forms.Label m_lblTitle;
    private System.Windows.Forms.Label m_lblValueV;
    private System.Windows.Forms.PictureBox m_pbVH;
    private System.Windows.Forms.PictureBox m_pbAH;
    private System.Windows.Forms.PictureBox m_pbSH;
    private System.Windows.Forms.PictureBox m_pbSL;
    private System.Windows.Forms.PictureBox m_pbVL;
    private System.Windows.Forms.PictureBox m_pbAL;
    private System.Windows.Forms.Panel m_pnlS;
    private System.Windows.Forms.Panel m_pnlA;
    private System.Windows.Forms.Panel m_pnlV;
    private NationalInstruments.UI.WindowsForms.Meter m_meterV;
    private System.Windows.Forms.Label m_lblFile;
    private NationalInstruments.UI.WindowsForms.Meter m_meterSplN;
    private System.Windows.Forms.GroupBox m_gbFeed;
    private System.Windows.Forms.GroupBox m_gbSpl;
    private System.Windows.Forms.GroupBox m_gbUser;
    private StatToolSUsage m_tuT1;
    private StatToolSUsage m_tuT6;
    private StatToolSUsage m_tuT5;
    private StatToolSUsage m_tuT4;
    private StatToolSUsage m_tuT3;
    private StatToolSUsage m_tuT2;
    private System.Windows.Forms.Panel m_pnlTu;
    private System.Windows.Forms.Panel m_pnlOverride;
    private System.Windows.Forms.Label m_lblMtncNext;
    private System.Windows.Forms.Label m_lblHourMeter;
    private System.Windows.Forms.Label m_lblMtncNextInfo;
    private System.Windows.Forms.Label m_lblHourMeterInfo;
    private System.Windows.Forms.Panel m_pnlMtnc;
    private System.Windows.Forms.Panel m_pnlSelect;
    private System.Windows.Forms.RadioButton m_rbOverride;
    private System.Windows.Forms.RadioButton m_rbMtnc;
    private System.Windows.Forms.RadioButton m_rbTu;
    private System.Windows.Forms.GroupBox m_gbMtncMsc;
    private System.Windows.Forms.GroupBox m_gbMtncSpl;
    private System.Windows.Forms.GroupBox m_gbMtncAbs;
    private System.Windows.Forms.Label m_lblMtncSpl;
    private System.Windows.Forms.Label m_lblMtncNextSpl;
    private System.Windows.Forms.Label m_lblMtncAbs;
    private System.Windows.Forms.Label m_lblMtncNextAbs;
    private System.Windows.Forms.GroupBox m_gbMtncKhl;
    private System.Windows.Forms.Label m_lblMtncKhl;
    private System.Windows.Forms.Label m_lblMtncNextKhl;
    private System.Windows.Forms.GroupBox m_gbMtncKhlClean;
    private System.Windows.Forms.Label m_lblMtncKhlClean;
    private System.Windows.Forms.Label m_lblMtncNextKhlClean;
    private System.Windows.Forms.Label m_lblToolSet;
    private System.Windows.Forms.Panel m_pnlN;
    private System.Windows.Forms.Label m_lblOverrideN;
    private System.Windows.Forms.PictureBox m_pbNL;
    private System.Windows.Forms.Label m_lblValueN;
    private System.Windows.Forms.PictureBox m_pbNH;
    private NationalInstruments.UI.WindowsForms.Slide m_slideN;
    private System.Windows.Forms.Label m_lblBlankHolder;
    private System.Windows.Forms.CheckBox m_cbOverrideVLimit;
    private System.Windows.Forms.Label m_lblV1;
    private System.Windows.Forms.Label m_lblV3;
    private System.Windows.Forms.Label m_lblV10;
    private System.Windows.Forms.Label m_lblV100;
    private System.Windows.Forms.Label m_lblV50;
  }
}
