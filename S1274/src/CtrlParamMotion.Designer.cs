namespace S1274
{
  partial class CtrlParamMotion
  {
    /// <summary> 
    /// Benötigte Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
      this.m_gbMotionPath = new System.Windows.Forms.GroupBox();
      this.m_vMinSegmentLength = new S1274.CtrlValue();
      this.m_vOverrideVMin = new S1274.CtrlValue();
      this.m_vPathKp = new S1274.CtrlValue();
      this.m_vPathDevMax = new S1274.CtrlValue();
      this.m_vTRamp = new S1274.CtrlValue();
      this.m_vVMax = new S1274.CtrlValue();
      this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
      this.m_gbControlLoop = new System.Windows.Forms.GroupBox();
      this.m_vPosDevMax = new S1274.CtrlValue();
      this.m_vKp = new S1274.CtrlValue();
      this.m_gbTest = new System.Windows.Forms.GroupBox();
      this.m_cbPrgAutoRepeat = new System.Windows.Forms.CheckBox();
      this.m_cbPrgForceNMax = new System.Windows.Forms.CheckBox();
      this.m_cbPrgForceVMax = new System.Windows.Forms.CheckBox();
      this.m_gbRotative = new System.Windows.Forms.GroupBox();
      this.m_vRotativeN = new S1274.CtrlValue();
      this.m_vRotativeI = new S1274.CtrlValue();
      this.m_gbMotionPath.SuspendLayout();
      this.m_gbControlLoop.SuspendLayout();
      this.m_gbTest.SuspendLayout();
      this.m_gbRotative.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_gbMotionPath
      // 
      this.m_gbMotionPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.m_gbMotionPath.Controls.Add(this.m_vMinSegmentLength);
      this.m_gbMotionPath.Controls.Add(this.m_vOverrideVMin);
      this.m_gbMotionPath.Controls.Add(this.m_vPathKp);
      this.m_gbMotionPath.Controls.Add(this.m_vPathDevMax);
      this.m_gbMotionPath.Controls.Add(this.m_vTRamp);
      this.m_gbMotionPath.Controls.Add(this.m_vVMax);
      this.m_gbMotionPath.Location = new System.Drawing.Point(7, 5);
      this.m_gbMotionPath.Name = "m_gbMotionPath";
      this.m_gbMotionPath.Size = new System.Drawing.Size(192, 413);
      this.m_gbMotionPath.TabIndex = 3;
      this.m_gbMotionPath.TabStop = false;
      this.m_gbMotionPath.Text = "Bahnbewegung";
      // 
      // m_vMinSegmentLength
      // 
      this.m_vMinSegmentLength._AlignLeft = false;
      this.m_vMinSegmentLength._Enabled = true;
      this.m_vMinSegmentLength._FormatClock = false;
      this.m_vMinSegmentLength._FormatHMS = false;
      this.m_vMinSegmentLength._Indicator = false;
      this.m_vMinSegmentLength._Int16AsDouble = false;
      this.m_vMinSegmentLength._Int32AsDouble = false;
      this.m_vMinSegmentLength._ShowLocation = false;
      this.m_vMinSegmentLength._ShowPositiveSign = false;
      this.m_vMinSegmentLength._ShowUnit = true;
      this.m_vMinSegmentLength._Text = "Minimale Segmentlänge";
      this.m_vMinSegmentLength._TextFromValue = true;
      this.m_vMinSegmentLength._Unit = "mm";
      this.m_vMinSegmentLength._UnitFromValue = true;
      this.m_vMinSegmentLength._UnitInText = false;
      this.m_vMinSegmentLength._Value = "123";
      this.m_vMinSegmentLength.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vMinSegmentLength.Location = new System.Drawing.Point(7, 200);
      this.m_vMinSegmentLength.Name = "m_vMinSegmentLength";
      this.m_vMinSegmentLength.Size = new System.Drawing.Size(178, 60);
      this.m_vMinSegmentLength.TabIndex = 13;
      // 
      // m_vOverrideVMin
      // 
      this.m_vOverrideVMin._AlignLeft = false;
      this.m_vOverrideVMin._Enabled = true;
      this.m_vOverrideVMin._FormatClock = false;
      this.m_vOverrideVMin._FormatHMS = false;
      this.m_vOverrideVMin._Indicator = false;
      this.m_vOverrideVMin._Int16AsDouble = false;
      this.m_vOverrideVMin._Int32AsDouble = false;
      this.m_vOverrideVMin._ShowLocation = false;
      this.m_vOverrideVMin._ShowPositiveSign = false;
      this.m_vOverrideVMin._ShowUnit = true;
      this.m_vOverrideVMin._Text = "v Override Minimum";
      this.m_vOverrideVMin._TextFromValue = true;
      this.m_vOverrideVMin._Unit = "%";
      this.m_vOverrideVMin._UnitFromValue = true;
      this.m_vOverrideVMin._UnitInText = false;
      this.m_vOverrideVMin._Value = "1";
      this.m_vOverrideVMin.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vOverrideVMin.Location = new System.Drawing.Point(7, 325);
      this.m_vOverrideVMin.Name = "m_vOverrideVMin";
      this.m_vOverrideVMin.Size = new System.Drawing.Size(178, 60);
      this.m_vOverrideVMin.TabIndex = 12;
      // 
      // m_vPathKp
      // 
      this.m_vPathKp._AlignLeft = false;
      this.m_vPathKp._Enabled = true;
      this.m_vPathKp._FormatClock = false;
      this.m_vPathKp._FormatHMS = false;
      this.m_vPathKp._Indicator = false;
      this.m_vPathKp._Int16AsDouble = false;
      this.m_vPathKp._Int32AsDouble = false;
      this.m_vPathKp._ShowLocation = false;
      this.m_vPathKp._ShowPositiveSign = false;
      this.m_vPathKp._ShowUnit = true;
      this.m_vPathKp._Text = "Proportionalverstärkung";
      this.m_vPathKp._TextFromValue = true;
      this.m_vPathKp._Unit = "?";
      this.m_vPathKp._UnitFromValue = true;
      this.m_vPathKp._UnitInText = false;
      this.m_vPathKp._Value = "123";
      this.m_vPathKp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vPathKp.Location = new System.Drawing.Point(7, 139);
      this.m_vPathKp.Name = "m_vPathKp";
      this.m_vPathKp.Size = new System.Drawing.Size(178, 60);
      this.m_vPathKp.TabIndex = 11;
      // 
      // m_vPathDevMax
      // 
      this.m_vPathDevMax._AlignLeft = false;
      this.m_vPathDevMax._Enabled = true;
      this.m_vPathDevMax._FormatClock = false;
      this.m_vPathDevMax._FormatHMS = false;
      this.m_vPathDevMax._Indicator = false;
      this.m_vPathDevMax._Int16AsDouble = false;
      this.m_vPathDevMax._Int32AsDouble = false;
      this.m_vPathDevMax._ShowLocation = false;
      this.m_vPathDevMax._ShowPositiveSign = false;
      this.m_vPathDevMax._ShowUnit = true;
      this.m_vPathDevMax._Text = "Maximale Bahnabweichung";
      this.m_vPathDevMax._TextFromValue = true;
      this.m_vPathDevMax._Unit = "mm";
      this.m_vPathDevMax._UnitFromValue = true;
      this.m_vPathDevMax._UnitInText = false;
      this.m_vPathDevMax._Value = "123";
      this.m_vPathDevMax.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vPathDevMax.Location = new System.Drawing.Point(7, 262);
      this.m_vPathDevMax.Name = "m_vPathDevMax";
      this.m_vPathDevMax.Size = new System.Drawing.Size(178, 60);
      this.m_vPathDevMax.TabIndex = 9;
      // 
      // m_vTRamp
      // 
      this.m_vTRamp._AlignLeft = false;
      this.m_vTRamp._Enabled = true;
      this.m_vTRamp._FormatClock = false;
      this.m_vTRamp._FormatHMS = false;
      this.m_vTRamp._Indicator = false;
      this.m_vTRamp._Int16AsDouble = false;
      this.m_vTRamp._Int32AsDouble = false;
      this.m_vTRamp._ShowLocation = false;
      this.m_vTRamp._ShowPositiveSign = false;
      this.m_vTRamp._ShowUnit = true;
      this.m_vTRamp._Text = "Rampenzeit";
      this.m_vTRamp._TextFromValue = true;
      this.m_vTRamp._Unit = "?";
      this.m_vTRamp._UnitFromValue = true;
      this.m_vTRamp._UnitInText = false;
      this.m_vTRamp._Value = "123";
      this.m_vTRamp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vTRamp.Location = new System.Drawing.Point(7, 78);
      this.m_vTRamp.Name = "m_vTRamp";
      this.m_vTRamp.Size = new System.Drawing.Size(178, 60);
      this.m_vTRamp.TabIndex = 6;
      // 
      // m_vVMax
      // 
      this.m_vVMax._AlignLeft = false;
      this.m_vVMax._Enabled = true;
      this.m_vVMax._FormatClock = false;
      this.m_vVMax._FormatHMS = false;
      this.m_vVMax._Indicator = false;
      this.m_vVMax._Int16AsDouble = false;
      this.m_vVMax._Int32AsDouble = false;
      this.m_vVMax._ShowLocation = false;
      this.m_vVMax._ShowPositiveSign = false;
      this.m_vVMax._ShowUnit = true;
      this.m_vVMax._Text = "Maximale Geschwindigkeit";
      this.m_vVMax._TextFromValue = true;
      this.m_vVMax._Unit = "?";
      this.m_vVMax._UnitFromValue = true;
      this.m_vVMax._UnitInText = false;
      this.m_vVMax._Value = "123";
      this.m_vVMax.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vVMax.Location = new System.Drawing.Point(7, 16);
      this.m_vVMax.Name = "m_vVMax";
      this.m_vVMax.Size = new System.Drawing.Size(178, 60);
      this.m_vVMax.TabIndex = 3;
      // 
      // m_timerUpdate
      // 
      this.m_timerUpdate.Enabled = true;
      this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
      // 
      // m_gbControlLoop
      // 
      this.m_gbControlLoop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.m_gbControlLoop.Controls.Add(this.m_vPosDevMax);
      this.m_gbControlLoop.Controls.Add(this.m_vKp);
      this.m_gbControlLoop.Location = new System.Drawing.Point(206, 5);
      this.m_gbControlLoop.Name = "m_gbControlLoop";
      this.m_gbControlLoop.Size = new System.Drawing.Size(157, 413);
      this.m_gbControlLoop.TabIndex = 7;
      this.m_gbControlLoop.TabStop = false;
      this.m_gbControlLoop.Text = "Lageregelung";
      // 
      // m_vPosDevMax
      // 
      this.m_vPosDevMax._AlignLeft = false;
      this.m_vPosDevMax._Enabled = true;
      this.m_vPosDevMax._FormatClock = false;
      this.m_vPosDevMax._FormatHMS = false;
      this.m_vPosDevMax._Indicator = false;
      this.m_vPosDevMax._Int16AsDouble = false;
      this.m_vPosDevMax._Int32AsDouble = false;
      this.m_vPosDevMax._ShowLocation = false;
      this.m_vPosDevMax._ShowPositiveSign = false;
      this.m_vPosDevMax._ShowUnit = true;
      this.m_vPosDevMax._Text = "Maximale Positionsabweichung";
      this.m_vPosDevMax._TextFromValue = true;
      this.m_vPosDevMax._Unit = "mm";
      this.m_vPosDevMax._UnitFromValue = true;
      this.m_vPosDevMax._UnitInText = false;
      this.m_vPosDevMax._Value = "123";
      this.m_vPosDevMax.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vPosDevMax.Location = new System.Drawing.Point(5, 78);
      this.m_vPosDevMax.Name = "m_vPosDevMax";
      this.m_vPosDevMax.Size = new System.Drawing.Size(147, 60);
      this.m_vPosDevMax.TabIndex = 8;
      // 
      // m_vKp
      // 
      this.m_vKp._AlignLeft = false;
      this.m_vKp._Enabled = true;
      this.m_vKp._FormatClock = false;
      this.m_vKp._FormatHMS = false;
      this.m_vKp._Indicator = false;
      this.m_vKp._Int16AsDouble = false;
      this.m_vKp._Int32AsDouble = false;
      this.m_vKp._ShowLocation = false;
      this.m_vKp._ShowPositiveSign = false;
      this.m_vKp._ShowUnit = true;
      this.m_vKp._Text = "Proportionalverstärkung";
      this.m_vKp._TextFromValue = true;
      this.m_vKp._Unit = "?";
      this.m_vKp._UnitFromValue = true;
      this.m_vKp._UnitInText = false;
      this.m_vKp._Value = "123";
      this.m_vKp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vKp.Location = new System.Drawing.Point(5, 25);
      this.m_vKp.Name = "m_vKp";
      this.m_vKp.Size = new System.Drawing.Size(148, 51);
      this.m_vKp.TabIndex = 4;
      // 
      // m_gbTest
      // 
      this.m_gbTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.m_gbTest.Controls.Add(this.m_cbPrgAutoRepeat);
      this.m_gbTest.Controls.Add(this.m_cbPrgForceNMax);
      this.m_gbTest.Controls.Add(this.m_cbPrgForceVMax);
      this.m_gbTest.Location = new System.Drawing.Point(370, 176);
      this.m_gbTest.Name = "m_gbTest";
      this.m_gbTest.Size = new System.Drawing.Size(428, 242);
      this.m_gbTest.TabIndex = 9;
      this.m_gbTest.TabStop = false;
      this.m_gbTest.Text = "Test";
      // 
      // m_cbPrgAutoRepeat
      // 
      this.m_cbPrgAutoRepeat.Location = new System.Drawing.Point(12, 88);
      this.m_cbPrgAutoRepeat.Name = "m_cbAutoRepeat";
      this.m_cbPrgAutoRepeat.Size = new System.Drawing.Size(410, 22);
      this.m_cbPrgAutoRepeat.TabIndex = 2;
      this.m_cbPrgAutoRepeat.Text = "Programme automatisch wiederholen";
      this.m_cbPrgAutoRepeat.UseVisualStyleBackColor = true;
      this.m_cbPrgAutoRepeat.CheckedChanged += new System.EventHandler(this.m_cbPrgAutoRepeat_CheckedChanged);
      // 
      // m_cbPrgForceNMax
      // 
      this.m_cbPrgForceNMax.Location = new System.Drawing.Point(12, 59);
      this.m_cbPrgForceNMax.Name = "m_cbForceNMax";
      this.m_cbPrgForceNMax.Size = new System.Drawing.Size(410, 22);
      this.m_cbPrgForceNMax.TabIndex = 1;
      this.m_cbPrgForceNMax.Text = "Programme mit maximaler Spindeldrehzahl ausführen";
      this.m_cbPrgForceNMax.UseVisualStyleBackColor = true;
      this.m_cbPrgForceNMax.CheckedChanged += new System.EventHandler(this.m_cbPrgForceNMax_CheckedChanged);
      // 
      // m_cbPrgForceVMax
      // 
      this.m_cbPrgForceVMax.Location = new System.Drawing.Point(12, 30);
      this.m_cbPrgForceVMax.Name = "m_cbForceVMax";
      this.m_cbPrgForceVMax.Size = new System.Drawing.Size(410, 22);
      this.m_cbPrgForceVMax.TabIndex = 0;
      this.m_cbPrgForceVMax.Text = "Programme mit maximaler Geschwindigkeit ausführen";
      this.m_cbPrgForceVMax.UseVisualStyleBackColor = true;
      this.m_cbPrgForceVMax.CheckedChanged += new System.EventHandler(this.m_cbPrgForceVMax_CheckedChanged);
      // 
      // m_gbRotative
      // 
      this.m_gbRotative.Controls.Add(this.m_vRotativeN);
      this.m_gbRotative.Controls.Add(this.m_vRotativeI);
      this.m_gbRotative.Location = new System.Drawing.Point(370, 5);
      this.m_gbRotative.Name = "m_gbRotative";
      this.m_gbRotative.Size = new System.Drawing.Size(428, 168);
      this.m_gbRotative.TabIndex = 10;
      this.m_gbRotative.TabStop = false;
      this.m_gbRotative.Text = "Rotative Bearbeitung";
      // 
      // m_vRotativeN
      // 
      this.m_vRotativeN._AlignLeft = false;
      this.m_vRotativeN._Enabled = true;
      this.m_vRotativeN._FormatClock = false;
      this.m_vRotativeN._FormatHMS = false;
      this.m_vRotativeN._Indicator = false;
      this.m_vRotativeN._Int16AsDouble = false;
      this.m_vRotativeN._Int32AsDouble = false;
      this.m_vRotativeN._ShowLocation = false;
      this.m_vRotativeN._ShowPositiveSign = false;
      this.m_vRotativeN._ShowUnit = true;
      this.m_vRotativeN._Text = "Maximaldrehzahl";
      this.m_vRotativeN._TextFromValue = false;
      this.m_vRotativeN._Unit = "?";
      this.m_vRotativeN._UnitFromValue = true;
      this.m_vRotativeN._UnitInText = false;
      this.m_vRotativeN._Value = "123";
      this.m_vRotativeN.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vRotativeN.Location = new System.Drawing.Point(6, 87);
      this.m_vRotativeN.Name = "m_vRotativeN";
      this.m_vRotativeN.Size = new System.Drawing.Size(148, 51);
      this.m_vRotativeN.TabIndex = 10;
      // 
      // m_vRotativeI
      // 
      this.m_vRotativeI._AlignLeft = false;
      this.m_vRotativeI._Enabled = true;
      this.m_vRotativeI._FormatClock = false;
      this.m_vRotativeI._FormatHMS = false;
      this.m_vRotativeI._Indicator = false;
      this.m_vRotativeI._Int16AsDouble = false;
      this.m_vRotativeI._Int32AsDouble = false;
      this.m_vRotativeI._ShowLocation = false;
      this.m_vRotativeI._ShowPositiveSign = false;
      this.m_vRotativeI._ShowUnit = true;
      this.m_vRotativeI._Text = "Strom";
      this.m_vRotativeI._TextFromValue = false;
      this.m_vRotativeI._Unit = "?";
      this.m_vRotativeI._UnitFromValue = true;
      this.m_vRotativeI._UnitInText = false;
      this.m_vRotativeI._Value = "123";
      this.m_vRotativeI.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vRotativeI.Location = new System.Drawing.Point(6, 25);
      this.m_vRotativeI.Name = "m_vRotativeI";
      this.m_vRotativeI.Size = new System.Drawing.Size(148, 51);
      this.m_vRotativeI.TabIndex = 9;
      // 
      // CtrlParamMotion
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_gbRotative);
      this.Controls.Add(this.m_gbTest);
      this.Controls.Add(this.m_gbControlLoop);
      this.Controls.Add(this.m_gbMotionPath);
      this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "CtrlParamMotion";
      this.Size = new System.Drawing.Size(811, 428);
      this.Load += new System.EventHandler(this.CtrlParamBahn_Load);
      this.m_gbMotionPath.ResumeLayout(false);
      this.m_gbControlLoop.ResumeLayout(false);
      this.m_gbTest.ResumeLayout(false);
      this.m_gbRotative.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox m_gbMotionPath;
    private CtrlValue m_vVMax;
    private CtrlValue m_vKp;
    private System.Windows.Forms.Timer m_timerUpdate;
    private CtrlValue m_vTRamp;
    private System.Windows.Forms.GroupBox m_gbControlLoop;
    private CtrlValue m_vPosDevMax;
    private CtrlValue m_vPathDevMax;
    private CtrlValue m_vPathKp;
    private CtrlValue m_vOverrideVMin;
    private System.Windows.Forms.GroupBox m_gbTest;
    private System.Windows.Forms.CheckBox m_cbPrgForceNMax;
    private System.Windows.Forms.CheckBox m_cbPrgForceVMax;
    private CtrlValue m_vMinSegmentLength;
    private System.Windows.Forms.CheckBox m_cbPrgAutoRepeat;
    private System.Windows.Forms.GroupBox m_gbRotative;
    private CtrlValue m_vRotativeI;
    private CtrlValue m_vRotativeN;
  }
}
