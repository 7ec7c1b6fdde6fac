namespace S1274
{
 using CYNETIX;

 partial class CtrlParamAxis
 {
  /// <summary> 
  /// Erforderliche Designervariable.
  /// </summary>

  private System.ComponentModel.IContainer components = null;
  private CtrlValue m_vGearNum;
  private System.Windows.Forms.GroupBox m_gbGear;
  private CtrlValue m_vGearDen;
  private System.Windows.Forms.GroupBox m_gbDrive;
  private System.Windows.Forms.CheckBox m_cbInvDirSm;
  private CtrlValue m_vEncoderRes;
  private System.Windows.Forms.Timer m_timerUpdate;
  private System.Windows.Forms.GroupBox m_gbAxis;
  private CtrlValue m_vPosMax;
  private CtrlValue m_vPosMin;
  private CtrlValue m_vPosMscRef;
  private System.Windows.Forms.GroupBox m_gbRef;
  private System.Windows.Forms.CheckBox m_cbEncLoop;
  private System.Windows.Forms.CheckBox m_cbInvDirEnc;
  private System.Windows.Forms.CheckBox m_cbEncWatch;
  private CtrlValue m_vCurrentRun;
  private System.Windows.Forms.RadioButton m_rbTrinamic;
  private System.Windows.Forms.RadioButton m_rbBaur;
  private CtrlValue m_vNMax;
  private System.Windows.Forms.CheckBox m_cbDoRef;
  private CtrlValue m_vCurrentStop;
  private System.Windows.Forms.CheckBox m_cbRefDirNeg;
  private System.Windows.Forms.GroupBox m_gbTiltCorrection;
  private System.Windows.Forms.PictureBox m_pbTiltCorrection;
  private CtrlValue m_vTiltAdX;
  private System.Windows.Forms.Label label1;
  private CtrlValue m_vTiltAdY;
  private System.Windows.Forms.Panel m_pnlEHT2340;
  private System.Windows.Forms.Panel m_pnlEHA0001;
  private TclControlBool m_btnSmcSetup;
  private System.Windows.Forms.Label m_lblSmcSetup;
  private CtrlValue m_vCurrentPeak;
  private CtrlValue m_vIKi;
  private CtrlValue m_vVKi;
  private CtrlValue m_vSKi;
  private CtrlValue m_vIKp;
  private CtrlValue m_vVKp;
  private CtrlValue m_vSKp;
  private System.Windows.Forms.Label m_lblEncoderAlignment;
  private System.Windows.Forms.CheckBox m_cbSmcClosedLoop;
  private System.Windows.Forms.CheckBox m_cbSmcCheckComm;
  private System.Windows.Forms.Button m_btnTest;
  private CtrlValue m_vUks;

  /// <summary>
  /// Verwendete Ressourcen bereinigen.
  /// </summary>
  /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
  protected override void Dispose(bool disposing)
  {
   if (disposing && (components != null))
   {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

  #region Vom Komponenten-Designer generierter Code

  /// <summary> 
  /// Erforderliche Methode für die Designerunterstützung. 
  /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
  /// </summary>
  private void InitializeComponent()
  {
   this.components = new System.ComponentModel.Container();
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlParamAxis));
   this.m_gbGear = new System.Windows.Forms.GroupBox();
   this.m_gbDrive = new System.Windows.Forms.GroupBox();
   this.m_btnTest = new System.Windows.Forms.Button();
   this.m_pnlEHA0001 = new System.Windows.Forms.Panel();
   this.m_cbSmcCheckComm = new System.Windows.Forms.CheckBox();
   this.m_cbSmcClosedLoop = new System.Windows.Forms.CheckBox();
   this.m_lblEncoderAlignment = new System.Windows.Forms.Label();
   this.m_lblSmcSetup = new System.Windows.Forms.Label();
   this.m_pnlEHT2340 = new System.Windows.Forms.Panel();
   this.m_rbBaur = new System.Windows.Forms.RadioButton();
   this.m_rbTrinamic = new System.Windows.Forms.RadioButton();
   this.m_cbEncWatch = new System.Windows.Forms.CheckBox();
   this.m_cbInvDirEnc = new System.Windows.Forms.CheckBox();
   this.m_cbEncLoop = new System.Windows.Forms.CheckBox();
   this.m_cbInvDirSm = new System.Windows.Forms.CheckBox();
   this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
   this.m_gbAxis = new System.Windows.Forms.GroupBox();
   this.m_gbRef = new System.Windows.Forms.GroupBox();
   this.m_cbRefDirNeg = new System.Windows.Forms.CheckBox();
   this.m_cbDoRef = new System.Windows.Forms.CheckBox();
   this.m_gbTiltCorrection = new System.Windows.Forms.GroupBox();
   this.label1 = new System.Windows.Forms.Label();
   this.m_pbTiltCorrection = new System.Windows.Forms.PictureBox();
   this.m_btnSmcSetup = new TclControlBool();
   this.m_vTiltAdY = new CtrlValue();
   this.m_vTiltAdX = new CtrlValue();
   this.m_vPosMscRef = new CtrlValue();
   this.m_vUks = new CtrlValue();
   this.m_vPosMin = new CtrlValue();
   this.m_vPosMax = new CtrlValue();
   this.m_vIKi = new CtrlValue();
   this.m_vVKi = new CtrlValue();
   this.m_vSKi = new CtrlValue();
   this.m_vIKp = new CtrlValue();
   this.m_vVKp = new CtrlValue();
   this.m_vSKp = new CtrlValue();
   this.m_vCurrentPeak = new CtrlValue();
   this.m_vCurrentStop = new CtrlValue();
   this.m_vCurrentRun = new CtrlValue();
   this.m_vNMax = new CtrlValue();
   this.m_vEncoderRes = new CtrlValue();
   this.m_vGearDen = new CtrlValue();
   this.m_vGearNum = new CtrlValue();
   this.m_gbGear.SuspendLayout();
   this.m_gbDrive.SuspendLayout();
   this.m_pnlEHA0001.SuspendLayout();
   this.m_pnlEHT2340.SuspendLayout();
   this.m_gbAxis.SuspendLayout();
   this.m_gbRef.SuspendLayout();
   this.m_gbTiltCorrection.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.m_pbTiltCorrection)).BeginInit();
   this.SuspendLayout();
   // 
   // m_gbGear
   // 
   this.m_gbGear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
     | System.Windows.Forms.AnchorStyles.Left)));
   this.m_gbGear.Controls.Add(this.m_vGearDen);
   this.m_gbGear.Controls.Add(this.m_vGearNum);
   this.m_gbGear.Location = new System.Drawing.Point(272, 5);
   this.m_gbGear.Name = "m_gbGear";
   this.m_gbGear.Size = new System.Drawing.Size(154, 514);
   this.m_gbGear.TabIndex = 1;
   this.m_gbGear.TabStop = false;
   this.m_gbGear.Text = "Übersetzung";
   // 
   // m_gbDrive
   // 
   this.m_gbDrive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
     | System.Windows.Forms.AnchorStyles.Left)));
   this.m_gbDrive.Controls.Add(this.m_btnTest);
   this.m_gbDrive.Controls.Add(this.m_pnlEHA0001);
   this.m_gbDrive.Controls.Add(this.m_pnlEHT2340);
   this.m_gbDrive.Controls.Add(this.m_vNMax);
   this.m_gbDrive.Controls.Add(this.m_cbEncWatch);
   this.m_gbDrive.Controls.Add(this.m_cbInvDirEnc);
   this.m_gbDrive.Controls.Add(this.m_cbEncLoop);
   this.m_gbDrive.Controls.Add(this.m_cbInvDirSm);
   this.m_gbDrive.Controls.Add(this.m_vEncoderRes);
   this.m_gbDrive.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_gbDrive.Location = new System.Drawing.Point(7, 5);
   this.m_gbDrive.Name = "m_gbDrive";
   this.m_gbDrive.Size = new System.Drawing.Size(257, 514);
   this.m_gbDrive.TabIndex = 2;
   this.m_gbDrive.TabStop = false;
   this.m_gbDrive.Text = "Antrieb";
   // 
   // m_btnTest
   // 
   this.m_btnTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
   this.m_btnTest.Location = new System.Drawing.Point(206, 481);
   this.m_btnTest.Name = "m_btnTest";
   this.m_btnTest.Size = new System.Drawing.Size(45, 24);
   this.m_btnTest.TabIndex = 19;
   this.m_btnTest.Text = "Test";
   this.m_btnTest.UseVisualStyleBackColor = true;
   this.m_btnTest.Click += new System.EventHandler(this.m_btnTest_Click);
   // 
   // m_pnlEHA0001
   // 
   this.m_pnlEHA0001.Controls.Add(this.m_cbSmcCheckComm);
   this.m_pnlEHA0001.Controls.Add(this.m_cbSmcClosedLoop);
   this.m_pnlEHA0001.Controls.Add(this.m_lblEncoderAlignment);
   this.m_pnlEHA0001.Controls.Add(this.m_vIKi);
   this.m_pnlEHA0001.Controls.Add(this.m_vVKi);
   this.m_pnlEHA0001.Controls.Add(this.m_vSKi);
   this.m_pnlEHA0001.Controls.Add(this.m_vIKp);
   this.m_pnlEHA0001.Controls.Add(this.m_vVKp);
   this.m_pnlEHA0001.Controls.Add(this.m_vSKp);
   this.m_pnlEHA0001.Controls.Add(this.m_vCurrentPeak);
   this.m_pnlEHA0001.Controls.Add(this.m_lblSmcSetup);
   this.m_pnlEHA0001.Controls.Add(this.m_btnSmcSetup);
   this.m_pnlEHA0001.Location = new System.Drawing.Point(2, 78);
   this.m_pnlEHA0001.Name = "m_pnlEHA0001";
   this.m_pnlEHA0001.Size = new System.Drawing.Size(251, 284);
   this.m_pnlEHA0001.TabIndex = 18;
   this.m_pnlEHA0001.Visible = false;
   // 
   // m_cbSmcCheckComm
   // 
   this.m_cbSmcCheckComm.Checked = true;
   this.m_cbSmcCheckComm.CheckState = System.Windows.Forms.CheckState.Checked;
   this.m_cbSmcCheckComm.Location = new System.Drawing.Point(9, 167);
   this.m_cbSmcCheckComm.Name = "m_cbSmcCheckComm";
   this.m_cbSmcCheckComm.Size = new System.Drawing.Size(230, 23);
   this.m_cbSmcCheckComm.TabIndex = 26;
   this.m_cbSmcCheckComm.Text = "Kommunikation überwachen";
   this.m_cbSmcCheckComm.UseVisualStyleBackColor = true;
   this.m_cbSmcCheckComm.CheckedChanged += new System.EventHandler(this.m_cbSmcCheckComm_CheckedChanged);
   // 
   // m_cbSmcClosedLoop
   // 
   this.m_cbSmcClosedLoop.Checked = true;
   this.m_cbSmcClosedLoop.CheckState = System.Windows.Forms.CheckState.Checked;
   this.m_cbSmcClosedLoop.Location = new System.Drawing.Point(9, 145);
   this.m_cbSmcClosedLoop.Name = "m_cbSmcClosedLoop";
   this.m_cbSmcClosedLoop.Size = new System.Drawing.Size(230, 23);
   this.m_cbSmcClosedLoop.TabIndex = 25;
   this.m_cbSmcClosedLoop.Text = "Strom regeln (closed loop)";
   this.m_cbSmcClosedLoop.UseVisualStyleBackColor = true;
   this.m_cbSmcClosedLoop.CheckedChanged += new System.EventHandler(this.m_cbSmcClosedLoop_CheckedChanged);
   // 
   // m_lblEncoderAlignment
   // 
   this.m_lblEncoderAlignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.m_lblEncoderAlignment.Location = new System.Drawing.Point(8, 260);
   this.m_lblEncoderAlignment.Name = "m_lblEncoderAlignment";
   this.m_lblEncoderAlignment.Size = new System.Drawing.Size(233, 20);
   this.m_lblEncoderAlignment.TabIndex = 24;
   this.m_lblEncoderAlignment.Tag = "NoTranslate";
   this.m_lblEncoderAlignment.Text = "Alignment = 12345";
   this.m_lblEncoderAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // m_lblSmcSetup
   // 
   this.m_lblSmcSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.m_lblSmcSetup.Location = new System.Drawing.Point(8, 226);
   this.m_lblSmcSetup.Name = "m_lblSmcSetup";
   this.m_lblSmcSetup.Size = new System.Drawing.Size(233, 34);
   this.m_lblSmcSetup.TabIndex = 14;
   this.m_lblSmcSetup.Text = "Hinweis: Achse muss im Bereich +/- 3 Motorumdrehungen frei beweglich sein.";
   // 
   // m_pnlEHT2340
   // 
   this.m_pnlEHT2340.Controls.Add(this.m_rbBaur);
   this.m_pnlEHT2340.Controls.Add(this.m_vCurrentStop);
   this.m_pnlEHT2340.Controls.Add(this.m_vCurrentRun);
   this.m_pnlEHT2340.Controls.Add(this.m_rbTrinamic);
   this.m_pnlEHT2340.Location = new System.Drawing.Point(2, 79);
   this.m_pnlEHT2340.Name = "m_pnlEHT2340";
   this.m_pnlEHT2340.Size = new System.Drawing.Size(251, 108);
   this.m_pnlEHT2340.TabIndex = 17;
   // 
   // m_rbBaur
   // 
   this.m_rbBaur.AutoSize = true;
   this.m_rbBaur.Location = new System.Drawing.Point(8, 9);
   this.m_rbBaur.Name = "m_rbBaur";
   this.m_rbBaur.Size = new System.Drawing.Size(97, 17);
   this.m_rbBaur.TabIndex = 13;
   this.m_rbBaur.Tag = "NoTranslate";
   this.m_rbBaur.Text = "Baur SM-V210";
   this.m_rbBaur.UseVisualStyleBackColor = true;
   this.m_rbBaur.Click += new System.EventHandler(this.m_rbBaur_Click);
   // 
   // m_rbTrinamic
   // 
   this.m_rbTrinamic.AutoSize = true;
   this.m_rbTrinamic.Location = new System.Drawing.Point(8, 35);
   this.m_rbTrinamic.Name = "m_rbTrinamic";
   this.m_rbTrinamic.Size = new System.Drawing.Size(149, 17);
   this.m_rbTrinamic.TabIndex = 14;
   this.m_rbTrinamic.Tag = "NoTranslate";
   this.m_rbTrinamic.Text = "Trinamic TMCM-1030-TM";
   this.m_rbTrinamic.UseVisualStyleBackColor = true;
   this.m_rbTrinamic.Click += new System.EventHandler(this.m_rbTrinamic_Click);
   // 
   // m_cbEncWatch
   // 
   this.m_cbEncWatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.m_cbEncWatch.AutoSize = true;
   this.m_cbEncWatch.Location = new System.Drawing.Point(11, 483);
   this.m_cbEncWatch.Name = "m_cbEncWatch";
   this.m_cbEncWatch.Size = new System.Drawing.Size(158, 17);
   this.m_cbEncWatch.TabIndex = 8;
   this.m_cbEncWatch.Text = "Drehgeber-Überwachung";
   this.m_cbEncWatch.UseVisualStyleBackColor = true;
   this.m_cbEncWatch.CheckedChanged += new System.EventHandler(this.m_cbEncWatch_CheckedChanged);
   // 
   // m_cbInvDirEnc
   // 
   this.m_cbInvDirEnc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.m_cbInvDirEnc.AutoSize = true;
   this.m_cbInvDirEnc.Location = new System.Drawing.Point(11, 437);
   this.m_cbInvDirEnc.Name = "m_cbInvDirEnc";
   this.m_cbInvDirEnc.Size = new System.Drawing.Size(209, 17);
   this.m_cbInvDirEnc.TabIndex = 6;
   this.m_cbInvDirEnc.Text = "Drehgeber-Zählrichtung invertieren";
   this.m_cbInvDirEnc.UseVisualStyleBackColor = true;
   this.m_cbInvDirEnc.CheckedChanged += new System.EventHandler(this.m_cbInvDirEnc_CheckedChanged);
   // 
   // m_cbEncLoop
   // 
   this.m_cbEncLoop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.m_cbEncLoop.AutoSize = true;
   this.m_cbEncLoop.Location = new System.Drawing.Point(11, 460);
   this.m_cbEncLoop.Name = "m_cbEncLoop";
   this.m_cbEncLoop.Size = new System.Drawing.Size(156, 17);
   this.m_cbEncLoop.TabIndex = 5;
   this.m_cbEncLoop.Text = "Drehgeber-Lageregelung";
   this.m_cbEncLoop.UseVisualStyleBackColor = true;
   this.m_cbEncLoop.CheckedChanged += new System.EventHandler(this.m_cbEncLoop_CheckedChanged);
   // 
   // m_cbInvDirSm
   // 
   this.m_cbInvDirSm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.m_cbInvDirSm.AutoSize = true;
   this.m_cbInvDirSm.Location = new System.Drawing.Point(11, 414);
   this.m_cbInvDirSm.Name = "m_cbInvDirSm";
   this.m_cbInvDirSm.Size = new System.Drawing.Size(221, 17);
   this.m_cbInvDirSm.TabIndex = 4;
   this.m_cbInvDirSm.Text = "Schrittmotor-Drehrichtung invertieren";
   this.m_cbInvDirSm.UseVisualStyleBackColor = true;
   this.m_cbInvDirSm.CheckedChanged += new System.EventHandler(this.m_cbInvDirSm_CheckedChanged);
   // 
   // m_timerUpdate
   // 
   this.m_timerUpdate.Enabled = true;
   this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
   // 
   // m_gbAxis
   // 
   this.m_gbAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
     | System.Windows.Forms.AnchorStyles.Left)));
   this.m_gbAxis.Controls.Add(this.m_vUks);
   this.m_gbAxis.Controls.Add(this.m_vPosMin);
   this.m_gbAxis.Controls.Add(this.m_vPosMax);
   this.m_gbAxis.Location = new System.Drawing.Point(434, 5);
   this.m_gbAxis.Name = "m_gbAxis";
   this.m_gbAxis.Size = new System.Drawing.Size(162, 514);
   this.m_gbAxis.TabIndex = 2;
   this.m_gbAxis.TabStop = false;
   this.m_gbAxis.Text = "Achse";
   // 
   // m_gbRef
   // 
   this.m_gbRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
     | System.Windows.Forms.AnchorStyles.Left)));
   this.m_gbRef.Controls.Add(this.m_cbRefDirNeg);
   this.m_gbRef.Controls.Add(this.m_cbDoRef);
   this.m_gbRef.Controls.Add(this.m_vPosMscRef);
   this.m_gbRef.Location = new System.Drawing.Point(604, 5);
   this.m_gbRef.Name = "m_gbRef";
   this.m_gbRef.Size = new System.Drawing.Size(162, 514);
   this.m_gbRef.TabIndex = 3;
   this.m_gbRef.TabStop = false;
   this.m_gbRef.Text = "Referenzierung";
   // 
   // m_cbRefDirNeg
   // 
   this.m_cbRefDirNeg.Location = new System.Drawing.Point(12, 126);
   this.m_cbRefDirNeg.Name = "m_cbRefDirNeg";
   this.m_cbRefDirNeg.Size = new System.Drawing.Size(143, 48);
   this.m_cbRefDirNeg.TabIndex = 6;
   this.m_cbRefDirNeg.Text = "Referenzfahrt in negativer Richtung";
   this.m_cbRefDirNeg.UseVisualStyleBackColor = true;
   this.m_cbRefDirNeg.CheckedChanged += new System.EventHandler(this.m_cbRefDirNeg_CheckedChanged);
   // 
   // m_cbDoRef
   // 
   this.m_cbDoRef.Location = new System.Drawing.Point(12, 83);
   this.m_cbDoRef.Name = "m_cbDoRef";
   this.m_cbDoRef.Size = new System.Drawing.Size(143, 48);
   this.m_cbDoRef.TabIndex = 5;
   this.m_cbDoRef.Text = "Referenzfahrt ausführen";
   this.m_cbDoRef.UseVisualStyleBackColor = true;
   this.m_cbDoRef.CheckedChanged += new System.EventHandler(this.m_cbDoRef_CheckedChanged);
   // 
   // m_gbTiltCorrection
   // 
   this.m_gbTiltCorrection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
     | System.Windows.Forms.AnchorStyles.Left)));
   this.m_gbTiltCorrection.Controls.Add(this.m_vTiltAdY);
   this.m_gbTiltCorrection.Controls.Add(this.label1);
   this.m_gbTiltCorrection.Controls.Add(this.m_vTiltAdX);
   this.m_gbTiltCorrection.Controls.Add(this.m_pbTiltCorrection);
   this.m_gbTiltCorrection.Location = new System.Drawing.Point(775, 5);
   this.m_gbTiltCorrection.Name = "m_gbTiltCorrection";
   this.m_gbTiltCorrection.Size = new System.Drawing.Size(152, 514);
   this.m_gbTiltCorrection.TabIndex = 3;
   this.m_gbTiltCorrection.TabStop = false;
   this.m_gbTiltCorrection.Text = "Schräglage";
   // 
   // label1
   // 
   this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.label1.Location = new System.Drawing.Point(14, 400);
   this.label1.Name = "label1";
   this.label1.Size = new System.Drawing.Size(130, 101);
   this.label1.TabIndex = 4;
   this.label1.Tag = "";
   this.label1.Text = "Hinweis: Schräglage bei B=0° und inaktiver Schräglagenkorrektur messen.";
   this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
   // 
   // m_pbTiltCorrection
   // 
   this.m_pbTiltCorrection.Image = ((System.Drawing.Image)(resources.GetObject("m_pbTiltCorrection.Image")));
   this.m_pbTiltCorrection.Location = new System.Drawing.Point(10, 22);
   this.m_pbTiltCorrection.Name = "m_pbTiltCorrection";
   this.m_pbTiltCorrection.Size = new System.Drawing.Size(136, 115);
   this.m_pbTiltCorrection.TabIndex = 0;
   this.m_pbTiltCorrection.TabStop = false;
   // 
   // m_btnSmcSetup
   // 
   this.m_btnSmcSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.m_btnSmcSetup.BackColor = System.Drawing.Color.Transparent;
   this.m_btnSmcSetup.ColorDisabledOff = System.Drawing.Color.LightGray;
   this.m_btnSmcSetup.ColorDisabledOn = System.Drawing.Color.LightGray;
   this.m_btnSmcSetup.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
   this.m_btnSmcSetup.ColorOff = System.Drawing.Color.RoyalBlue;
   this.m_btnSmcSetup.ColorOn = System.Drawing.Color.DodgerBlue;
   this.m_btnSmcSetup.Cursor = System.Windows.Forms.Cursors.Hand;
   this.m_btnSmcSetup.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_btnSmcSetup.Image = null;
   this.m_btnSmcSetup.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.m_btnSmcSetup.Location = new System.Drawing.Point(9, 196);
   this.m_btnSmcSetup.Name = "m_btnSmcSetup";
   this.m_btnSmcSetup.OffDelay = ((uint)(500u));
   this.m_btnSmcSetup.Size = new System.Drawing.Size(235, 26);
   this.m_btnSmcSetup.Style = TclControlBool.EStyle.TwoColor;
   this.m_btnSmcSetup.TabIndex = 13;
   this.m_btnSmcSetup.Text = "Motor/Drehgeber-Anpassung";
   this.m_btnSmcSetup.TextColorDisabledOff = System.Drawing.Color.Gray;
   this.m_btnSmcSetup.TextColorDisabledOn = System.Drawing.Color.Gray;
   this.m_btnSmcSetup.TextColorOff = System.Drawing.Color.White;
   this.m_btnSmcSetup.TextColorOn = System.Drawing.Color.White;
   // 
   // m_vTiltAdY
   // 
   this.m_vTiltAdY._AlignLeft = false;
   this.m_vTiltAdY._Enabled = true;
   this.m_vTiltAdY._FormatClock = false;
   this.m_vTiltAdY._FormatHMS = false;
   this.m_vTiltAdY._Indicator = false;
   this.m_vTiltAdY._Int16AsDouble = true;
   this.m_vTiltAdY._Int32AsDouble = false;
   this.m_vTiltAdY._ShowLocation = false;
   this.m_vTiltAdY._ShowPositiveSign = true;
   this.m_vTiltAdY._ShowUnit = true;
   this.m_vTiltAdY._Text = "∆Y";
   this.m_vTiltAdY._TextFromValue = false;
   this.m_vTiltAdY._Unit = "mm";
   this.m_vTiltAdY._UnitFromValue = false;
   this.m_vTiltAdY._UnitInText = false;
   this.m_vTiltAdY._Value = "123";
   this.m_vTiltAdY.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vTiltAdY.Location = new System.Drawing.Point(10, 185);
   this.m_vTiltAdY.Name = "m_vTiltAdY";
   this.m_vTiltAdY.Size = new System.Drawing.Size(121, 49);
   this.m_vTiltAdY.TabIndex = 5;
   this.m_vTiltAdY.Tag = "NoTranslate";
   // 
   // m_vTiltAdX
   // 
   this.m_vTiltAdX._AlignLeft = false;
   this.m_vTiltAdX._Enabled = true;
   this.m_vTiltAdX._FormatClock = false;
   this.m_vTiltAdX._FormatHMS = false;
   this.m_vTiltAdX._Indicator = false;
   this.m_vTiltAdX._Int16AsDouble = false;
   this.m_vTiltAdX._Int32AsDouble = true;
   this.m_vTiltAdX._ShowLocation = false;
   this.m_vTiltAdX._ShowPositiveSign = false;
   this.m_vTiltAdX._ShowUnit = true;
   this.m_vTiltAdX._Text = "∆X";
   this.m_vTiltAdX._TextFromValue = false;
   this.m_vTiltAdX._Unit = "mm";
   this.m_vTiltAdX._UnitFromValue = false;
   this.m_vTiltAdX._UnitInText = false;
   this.m_vTiltAdX._Value = "123";
   this.m_vTiltAdX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vTiltAdX.Location = new System.Drawing.Point(10, 138);
   this.m_vTiltAdX.Name = "m_vTiltAdX";
   this.m_vTiltAdX.Size = new System.Drawing.Size(121, 49);
   this.m_vTiltAdX.TabIndex = 2;
   this.m_vTiltAdX.Tag = "NoTranslate";
   // 
   // m_vPosMscRef
   // 
   this.m_vPosMscRef._AlignLeft = false;
   this.m_vPosMscRef._Enabled = true;
   this.m_vPosMscRef._FormatClock = false;
   this.m_vPosMscRef._FormatHMS = false;
   this.m_vPosMscRef._Indicator = false;
   this.m_vPosMscRef._Int16AsDouble = false;
   this.m_vPosMscRef._Int32AsDouble = true;
   this.m_vPosMscRef._ShowLocation = false;
   this.m_vPosMscRef._ShowPositiveSign = false;
   this.m_vPosMscRef._ShowUnit = true;
   this.m_vPosMscRef._Text = "Position am Referenzsensor";
   this.m_vPosMscRef._TextFromValue = true;
   this.m_vPosMscRef._Unit = "mm";
   this.m_vPosMscRef._UnitFromValue = false;
   this.m_vPosMscRef._UnitInText = false;
   this.m_vPosMscRef._Value = "123";
   this.m_vPosMscRef.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vPosMscRef.Location = new System.Drawing.Point(5, 15);
   this.m_vPosMscRef.Name = "m_vPosMscRef";
   this.m_vPosMscRef.Size = new System.Drawing.Size(147, 61);
   this.m_vPosMscRef.TabIndex = 2;
   // 
   // m_vUks
   // 
   this.m_vUks._AlignLeft = false;
   this.m_vUks._Enabled = true;
   this.m_vUks._FormatClock = false;
   this.m_vUks._FormatHMS = false;
   this.m_vUks._Indicator = false;
   this.m_vUks._Int16AsDouble = true;
   this.m_vUks._Int32AsDouble = false;
   this.m_vUks._ShowLocation = false;
   this.m_vUks._ShowPositiveSign = false;
   this.m_vUks._ShowUnit = true;
   this.m_vUks._Text = "Umkehrspiel";
   this.m_vUks._TextFromValue = true;
   this.m_vUks._Unit = "mm";
   this.m_vUks._UnitFromValue = false;
   this.m_vUks._UnitInText = false;
   this.m_vUks._Value = "123";
   this.m_vUks.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vUks.Location = new System.Drawing.Point(7, 132);
   this.m_vUks.Name = "m_vUks";
   this.m_vUks.Size = new System.Drawing.Size(147, 50);
   this.m_vUks.TabIndex = 2;
   // 
   // m_vPosMin
   // 
   this.m_vPosMin._AlignLeft = false;
   this.m_vPosMin._Enabled = true;
   this.m_vPosMin._FormatClock = false;
   this.m_vPosMin._FormatHMS = false;
   this.m_vPosMin._Indicator = false;
   this.m_vPosMin._Int16AsDouble = false;
   this.m_vPosMin._Int32AsDouble = true;
   this.m_vPosMin._ShowLocation = false;
   this.m_vPosMin._ShowPositiveSign = false;
   this.m_vPosMin._ShowUnit = true;
   this.m_vPosMin._Text = "Minimale Position";
   this.m_vPosMin._TextFromValue = true;
   this.m_vPosMin._Unit = "mm";
   this.m_vPosMin._UnitFromValue = false;
   this.m_vPosMin._UnitInText = false;
   this.m_vPosMin._Value = "123";
   this.m_vPosMin.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vPosMin.Location = new System.Drawing.Point(7, 15);
   this.m_vPosMin.Name = "m_vPosMin";
   this.m_vPosMin.Size = new System.Drawing.Size(147, 61);
   this.m_vPosMin.TabIndex = 1;
   // 
   // m_vPosMax
   // 
   this.m_vPosMax._AlignLeft = false;
   this.m_vPosMax._Enabled = true;
   this.m_vPosMax._FormatClock = false;
   this.m_vPosMax._FormatHMS = false;
   this.m_vPosMax._Indicator = false;
   this.m_vPosMax._Int16AsDouble = false;
   this.m_vPosMax._Int32AsDouble = true;
   this.m_vPosMax._ShowLocation = false;
   this.m_vPosMax._ShowPositiveSign = false;
   this.m_vPosMax._ShowUnit = true;
   this.m_vPosMax._Text = "Maximale Position";
   this.m_vPosMax._TextFromValue = true;
   this.m_vPosMax._Unit = "mm";
   this.m_vPosMax._UnitFromValue = false;
   this.m_vPosMax._UnitInText = false;
   this.m_vPosMax._Value = "123";
   this.m_vPosMax.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vPosMax.Location = new System.Drawing.Point(7, 79);
   this.m_vPosMax.Name = "m_vPosMax";
   this.m_vPosMax.Size = new System.Drawing.Size(147, 50);
   this.m_vPosMax.TabIndex = 0;
   // 
   // m_vIKi
   // 
   this.m_vIKi._AlignLeft = false;
   this.m_vIKi._Enabled = true;
   this.m_vIKi._FormatClock = false;
   this.m_vIKi._FormatHMS = false;
   this.m_vIKi._Indicator = false;
   this.m_vIKi._Int16AsDouble = false;
   this.m_vIKi._Int32AsDouble = false;
   this.m_vIKi._ShowLocation = false;
   this.m_vIKi._ShowPositiveSign = false;
   this.m_vIKi._ShowUnit = true;
   this.m_vIKi._Text = "Ki (I)";
   this.m_vIKi._TextFromValue = false;
   this.m_vIKi._Unit = "?";
   this.m_vIKi._UnitFromValue = true;
   this.m_vIKi._UnitInText = false;
   this.m_vIKi._Value = "123";
   this.m_vIKi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vIKi.Location = new System.Drawing.Point(170, 50);
   this.m_vIKi.Name = "m_vIKi";
   this.m_vIKi.Size = new System.Drawing.Size(74, 47);
   this.m_vIKi.TabIndex = 23;
   this.m_vIKi.Tag = "NoTranslate";
   // 
   // m_vVKi
   // 
   this.m_vVKi._AlignLeft = false;
   this.m_vVKi._Enabled = true;
   this.m_vVKi._FormatClock = false;
   this.m_vVKi._FormatHMS = false;
   this.m_vVKi._Indicator = false;
   this.m_vVKi._Int16AsDouble = false;
   this.m_vVKi._Int32AsDouble = false;
   this.m_vVKi._ShowLocation = false;
   this.m_vVKi._ShowPositiveSign = false;
   this.m_vVKi._ShowUnit = true;
   this.m_vVKi._Text = "Ki (v)";
   this.m_vVKi._TextFromValue = false;
   this.m_vVKi._Unit = "?";
   this.m_vVKi._UnitFromValue = true;
   this.m_vVKi._UnitInText = false;
   this.m_vVKi._Value = "123";
   this.m_vVKi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vVKi.Location = new System.Drawing.Point(87, 50);
   this.m_vVKi.Name = "m_vVKi";
   this.m_vVKi.Size = new System.Drawing.Size(74, 47);
   this.m_vVKi.TabIndex = 22;
   this.m_vVKi.Tag = "NoTranslate";
   // 
   // m_vSKi
   // 
   this.m_vSKi._AlignLeft = false;
   this.m_vSKi._Enabled = true;
   this.m_vSKi._FormatClock = false;
   this.m_vSKi._FormatHMS = false;
   this.m_vSKi._Indicator = false;
   this.m_vSKi._Int16AsDouble = false;
   this.m_vSKi._Int32AsDouble = false;
   this.m_vSKi._ShowLocation = false;
   this.m_vSKi._ShowPositiveSign = false;
   this.m_vSKi._ShowUnit = true;
   this.m_vSKi._Text = "Ki (s)";
   this.m_vSKi._TextFromValue = false;
   this.m_vSKi._Unit = "?";
   this.m_vSKi._UnitFromValue = true;
   this.m_vSKi._UnitInText = false;
   this.m_vSKi._Value = "123";
   this.m_vSKi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vSKi.Location = new System.Drawing.Point(6, 50);
   this.m_vSKi.Name = "m_vSKi";
   this.m_vSKi.Size = new System.Drawing.Size(74, 47);
   this.m_vSKi.TabIndex = 21;
   this.m_vSKi.Tag = "NoTranslate";
   // 
   // m_vIKp
   // 
   this.m_vIKp._AlignLeft = false;
   this.m_vIKp._Enabled = true;
   this.m_vIKp._FormatClock = false;
   this.m_vIKp._FormatHMS = false;
   this.m_vIKp._Indicator = false;
   this.m_vIKp._Int16AsDouble = false;
   this.m_vIKp._Int32AsDouble = false;
   this.m_vIKp._ShowLocation = false;
   this.m_vIKp._ShowPositiveSign = false;
   this.m_vIKp._ShowUnit = true;
   this.m_vIKp._Text = "Kp (I)";
   this.m_vIKp._TextFromValue = false;
   this.m_vIKp._Unit = "?";
   this.m_vIKp._UnitFromValue = true;
   this.m_vIKp._UnitInText = false;
   this.m_vIKp._Value = "123";
   this.m_vIKp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vIKp.Location = new System.Drawing.Point(170, 5);
   this.m_vIKp.Name = "m_vIKp";
   this.m_vIKp.Size = new System.Drawing.Size(74, 47);
   this.m_vIKp.TabIndex = 20;
   this.m_vIKp.Tag = "NoTranslate";
   // 
   // m_vVKp
   // 
   this.m_vVKp._AlignLeft = false;
   this.m_vVKp._Enabled = true;
   this.m_vVKp._FormatClock = false;
   this.m_vVKp._FormatHMS = false;
   this.m_vVKp._Indicator = false;
   this.m_vVKp._Int16AsDouble = false;
   this.m_vVKp._Int32AsDouble = false;
   this.m_vVKp._ShowLocation = false;
   this.m_vVKp._ShowPositiveSign = false;
   this.m_vVKp._ShowUnit = true;
   this.m_vVKp._Text = "Kp (v)";
   this.m_vVKp._TextFromValue = false;
   this.m_vVKp._Unit = "?";
   this.m_vVKp._UnitFromValue = true;
   this.m_vVKp._UnitInText = false;
   this.m_vVKp._Value = "123";
   this.m_vVKp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vVKp.Location = new System.Drawing.Point(87, 5);
   this.m_vVKp.Name = "m_vVKp";
   this.m_vVKp.Size = new System.Drawing.Size(74, 47);
   this.m_vVKp.TabIndex = 19;
   this.m_vVKp.Tag = "NoTranslate";
   // 
   // m_vSKp
   // 
   this.m_vSKp._AlignLeft = false;
   this.m_vSKp._Enabled = true;
   this.m_vSKp._FormatClock = false;
   this.m_vSKp._FormatHMS = false;
   this.m_vSKp._Indicator = false;
   this.m_vSKp._Int16AsDouble = false;
   this.m_vSKp._Int32AsDouble = false;
   this.m_vSKp._ShowLocation = false;
   this.m_vSKp._ShowPositiveSign = false;
   this.m_vSKp._ShowUnit = true;
   this.m_vSKp._Text = "Kp (s)";
   this.m_vSKp._TextFromValue = false;
   this.m_vSKp._Unit = "?";
   this.m_vSKp._UnitFromValue = true;
   this.m_vSKp._UnitInText = false;
   this.m_vSKp._Value = "123";
   this.m_vSKp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vSKp.Location = new System.Drawing.Point(6, 5);
   this.m_vSKp.Name = "m_vSKp";
   this.m_vSKp.Size = new System.Drawing.Size(74, 47);
   this.m_vSKp.TabIndex = 18;
   this.m_vSKp.Tag = "NoTranslate";
   // 
   // m_vCurrentPeak
   // 
   this.m_vCurrentPeak._AlignLeft = false;
   this.m_vCurrentPeak._Enabled = true;
   this.m_vCurrentPeak._FormatClock = false;
   this.m_vCurrentPeak._FormatHMS = false;
   this.m_vCurrentPeak._Indicator = false;
   this.m_vCurrentPeak._Int16AsDouble = false;
   this.m_vCurrentPeak._Int32AsDouble = false;
   this.m_vCurrentPeak._ShowLocation = false;
   this.m_vCurrentPeak._ShowPositiveSign = false;
   this.m_vCurrentPeak._ShowUnit = true;
   this.m_vCurrentPeak._Text = "Maximalstrom";
   this.m_vCurrentPeak._TextFromValue = true;
   this.m_vCurrentPeak._Unit = "?";
   this.m_vCurrentPeak._UnitFromValue = true;
   this.m_vCurrentPeak._UnitInText = false;
   this.m_vCurrentPeak._Value = "123";
   this.m_vCurrentPeak.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vCurrentPeak.Location = new System.Drawing.Point(129, 99);
   this.m_vCurrentPeak.Name = "m_vCurrentPeak";
   this.m_vCurrentPeak.Size = new System.Drawing.Size(116, 47);
   this.m_vCurrentPeak.TabIndex = 17;
   // 
   // m_vCurrentStop
   // 
   this.m_vCurrentStop._AlignLeft = false;
   this.m_vCurrentStop._Enabled = true;
   this.m_vCurrentStop._FormatClock = false;
   this.m_vCurrentStop._FormatHMS = false;
   this.m_vCurrentStop._Indicator = false;
   this.m_vCurrentStop._Int16AsDouble = false;
   this.m_vCurrentStop._Int32AsDouble = false;
   this.m_vCurrentStop._ShowLocation = false;
   this.m_vCurrentStop._ShowPositiveSign = false;
   this.m_vCurrentStop._ShowUnit = true;
   this.m_vCurrentStop._Text = "Strom (v=0)";
   this.m_vCurrentStop._TextFromValue = true;
   this.m_vCurrentStop._Unit = "?";
   this.m_vCurrentStop._UnitFromValue = true;
   this.m_vCurrentStop._UnitInText = false;
   this.m_vCurrentStop._Value = "123";
   this.m_vCurrentStop.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vCurrentStop.Location = new System.Drawing.Point(157, 56);
   this.m_vCurrentStop.Name = "m_vCurrentStop";
   this.m_vCurrentStop.Size = new System.Drawing.Size(90, 50);
   this.m_vCurrentStop.TabIndex = 16;
   // 
   // m_vCurrentRun
   // 
   this.m_vCurrentRun._AlignLeft = false;
   this.m_vCurrentRun._Enabled = true;
   this.m_vCurrentRun._FormatClock = false;
   this.m_vCurrentRun._FormatHMS = false;
   this.m_vCurrentRun._Indicator = false;
   this.m_vCurrentRun._Int16AsDouble = false;
   this.m_vCurrentRun._Int32AsDouble = false;
   this.m_vCurrentRun._ShowLocation = false;
   this.m_vCurrentRun._ShowPositiveSign = false;
   this.m_vCurrentRun._ShowUnit = true;
   this.m_vCurrentRun._Text = "Strom";
   this.m_vCurrentRun._TextFromValue = true;
   this.m_vCurrentRun._Unit = "?";
   this.m_vCurrentRun._UnitFromValue = true;
   this.m_vCurrentRun._UnitInText = false;
   this.m_vCurrentRun._Value = "123";
   this.m_vCurrentRun.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vCurrentRun.Location = new System.Drawing.Point(157, 9);
   this.m_vCurrentRun.Name = "m_vCurrentRun";
   this.m_vCurrentRun.Size = new System.Drawing.Size(90, 50);
   this.m_vCurrentRun.TabIndex = 9;
   // 
   // m_vNMax
   // 
   this.m_vNMax._AlignLeft = false;
   this.m_vNMax._Enabled = true;
   this.m_vNMax._FormatClock = false;
   this.m_vNMax._FormatHMS = false;
   this.m_vNMax._Indicator = false;
   this.m_vNMax._Int16AsDouble = false;
   this.m_vNMax._Int32AsDouble = false;
   this.m_vNMax._ShowLocation = false;
   this.m_vNMax._ShowPositiveSign = false;
   this.m_vNMax._ShowUnit = true;
   this.m_vNMax._Text = "Maximaldrehzahl";
   this.m_vNMax._TextFromValue = true;
   this.m_vNMax._Unit = "?";
   this.m_vNMax._UnitFromValue = true;
   this.m_vNMax._UnitInText = false;
   this.m_vNMax._Value = "123";
   this.m_vNMax.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vNMax.Location = new System.Drawing.Point(128, 15);
   this.m_vNMax.Name = "m_vNMax";
   this.m_vNMax.Size = new System.Drawing.Size(122, 61);
   this.m_vNMax.TabIndex = 15;
   // 
   // m_vEncoderRes
   // 
   this.m_vEncoderRes._AlignLeft = false;
   this.m_vEncoderRes._Enabled = true;
   this.m_vEncoderRes._FormatClock = false;
   this.m_vEncoderRes._FormatHMS = false;
   this.m_vEncoderRes._Indicator = false;
   this.m_vEncoderRes._Int16AsDouble = false;
   this.m_vEncoderRes._Int32AsDouble = false;
   this.m_vEncoderRes._ShowLocation = false;
   this.m_vEncoderRes._ShowPositiveSign = false;
   this.m_vEncoderRes._ShowUnit = true;
   this.m_vEncoderRes._Text = "Drehgeber-Auflösung";
   this.m_vEncoderRes._TextFromValue = true;
   this.m_vEncoderRes._Unit = "?";
   this.m_vEncoderRes._UnitFromValue = true;
   this.m_vEncoderRes._UnitInText = false;
   this.m_vEncoderRes._Value = "123";
   this.m_vEncoderRes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vEncoderRes.Location = new System.Drawing.Point(6, 15);
   this.m_vEncoderRes.Name = "m_vEncoderRes";
   this.m_vEncoderRes.Size = new System.Drawing.Size(122, 61);
   this.m_vEncoderRes.TabIndex = 3;
   // 
   // m_vGearDen
   // 
   this.m_vGearDen._AlignLeft = false;
   this.m_vGearDen._Enabled = true;
   this.m_vGearDen._FormatClock = false;
   this.m_vGearDen._FormatHMS = false;
   this.m_vGearDen._Indicator = false;
   this.m_vGearDen._Int16AsDouble = false;
   this.m_vGearDen._Int32AsDouble = false;
   this.m_vGearDen._ShowLocation = false;
   this.m_vGearDen._ShowPositiveSign = false;
   this.m_vGearDen._ShowUnit = true;
   this.m_vGearDen._Text = "Weg";
   this.m_vGearDen._TextFromValue = false;
   this.m_vGearDen._Unit = "?";
   this.m_vGearDen._UnitFromValue = true;
   this.m_vGearDen._UnitInText = false;
   this.m_vGearDen._Value = "123";
   this.m_vGearDen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vGearDen.Location = new System.Drawing.Point(7, 79);
   this.m_vGearDen.Name = "m_vGearDen";
   this.m_vGearDen.Size = new System.Drawing.Size(142, 50);
   this.m_vGearDen.TabIndex = 1;
   // 
   // m_vGearNum
   // 
   this.m_vGearNum._AlignLeft = false;
   this.m_vGearNum._Enabled = true;
   this.m_vGearNum._FormatClock = false;
   this.m_vGearNum._FormatHMS = false;
   this.m_vGearNum._Indicator = false;
   this.m_vGearNum._Int16AsDouble = false;
   this.m_vGearNum._Int32AsDouble = false;
   this.m_vGearNum._ShowLocation = false;
   this.m_vGearNum._ShowPositiveSign = false;
   this.m_vGearNum._ShowUnit = true;
   this.m_vGearNum._Text = "Motor-Umdrehungen";
   this.m_vGearNum._TextFromValue = false;
   this.m_vGearNum._Unit = "?";
   this.m_vGearNum._UnitFromValue = true;
   this.m_vGearNum._UnitInText = false;
   this.m_vGearNum._Value = "123";
   this.m_vGearNum.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.m_vGearNum.Location = new System.Drawing.Point(7, 15);
   this.m_vGearNum.Name = "m_vGearNum";
   this.m_vGearNum.Size = new System.Drawing.Size(142, 61);
   this.m_vGearNum.TabIndex = 0;
   // 
   // CtrlParamAxis
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.Controls.Add(this.m_gbTiltCorrection);
   this.Controls.Add(this.m_gbRef);
   this.Controls.Add(this.m_gbAxis);
   this.Controls.Add(this.m_gbDrive);
   this.Controls.Add(this.m_gbGear);
   this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Name = "CtrlParamAxis";
   this.Size = new System.Drawing.Size(933, 529);
   this.Load += new System.EventHandler(this.CtrlParamAxis_Load);
   this.m_gbGear.ResumeLayout(false);
   this.m_gbDrive.ResumeLayout(false);
   this.m_gbDrive.PerformLayout();
   this.m_pnlEHA0001.ResumeLayout(false);
   this.m_pnlEHT2340.ResumeLayout(false);
   this.m_pnlEHT2340.PerformLayout();
   this.m_gbAxis.ResumeLayout(false);
   this.m_gbRef.ResumeLayout(false);
   this.m_gbTiltCorrection.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.m_pbTiltCorrection)).EndInit();
   this.ResumeLayout(false);
  }

  #endregion
 }
}
