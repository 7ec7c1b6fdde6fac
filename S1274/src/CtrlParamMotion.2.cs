/*
 * Lets the user view and edit motion path, position control and drive current parameters. On load,
 * each CtrlValue field is bound through AssignValue to a value in App.Data: most come from
 * H2Ccopy, and the override minimum comes from HMIcopy. A timer is started in InitializeComponent.
 * While the control is visible, it refreshes the drive group's visibility and both current-mode
 * radio buttons from the user level and the shared boolean vbCurrentSelective. The radio buttons'
 * Click handlers only write that boolean, so the shown selection follows the stored value on the
 * next tick.
 */
using System;
using System.Windows.Forms;

using CYNETIX;
using S1275;
using S1277;

namespace S1274
{
  public class CtrlParamMotion : UserControl
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private GroupBox m_gbMotionPath;
    private CtrlValue m_vVMax;
    private CtrlValue m_vKp;
    private Timer m_timerUpdate;
    private CtrlValue m_vTRamp;
    private GroupBox m_gbControlLoop;
    private GroupBox m_gbDrives;
    private RadioButton m_rbCurrentSelective;
    private CtrlValue m_vCurrentAllAxes;
    private RadioButton m_rbCurrentAllAxes;
    private CtrlValue m_vPosDevMax;
    private CtrlValue m_vPathDevMax;
    private CtrlValue m_vPathKp;
    private CtrlValue m_vOverrideVMin;

    public CtrlParamMotion()
    {
      // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
      InitializeComponent();
    }

    /// <summary>
    /// Runs once through the Load event wired in InitializeComponent.
    /// </summary>
    private void CtrlParamBahn_Load(object sender, EventArgs e)
    {
      m_vPathKp.AssignValue(App.Data.H2Ccopy.vnPathKp);
      m_vVMax.AssignValue(App.Data.H2Ccopy.vnVMax);
      m_vTRamp.AssignValue(App.Data.H2Ccopy.vnTRamp);
      m_vPathDevMax.AssignValue(App.Data.H2Ccopy.vnPathDevMax);
      m_vOverrideVMin.AssignValue(App.Data.HMIcopy.vnOverrideVMin);
      m_vKp.AssignValue( App.Data.H2Ccopy.vnKp );
      m_vPosDevMax.AssignValue(App.Data.H2Ccopy.vnPosDevMaxV26);
      m_vCurrentAllAxes.AssignValue(App.Data.H2Ccopy.vnCurrentAllAxes);
    }

    private void m_timerUpdate_Tick(object sender, EventArgs e)
    {
      // Hidden instances skip the refresh, and the first tick after the control becomes visible
      // brings it up to date.
      if (!Visible)
        return;

      // The drive test settings are shown only at Developer user level or higher.
      m_gbDrives.Visible = App.Userlevel >= EUserlevel.Developer;
      m_rbCurrentAllAxes.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbCurrentSelective.MinUserlevel;
      m_rbCurrentSelective.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbCurrentSelective.MinUserlevel;
      // Both buttons are set from the one boolean, so exactly one ends up checked: false checks
      // all-axes and true checks selective.
      m_rbCurrentAllAxes.Checked = !App.Data.H2Ccopy.vbCurrentSelective.Value;
      m_rbCurrentSelective.Checked = App.Data.H2Ccopy.vbCurrentSelective.Value;
    }

    private void m_rbCurrentAllAxes_Click(object sender, EventArgs e)
    {
      App.Data.H2Ccopy.vbCurrentSelective.Value = false;
    }

    private void m_rbCurrentSelective_Click(object sender, EventArgs e)
    {
      App.Data.H2Ccopy.vbCurrentSelective.Value = true;
    }

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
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
      this.m_vOverrideVMin = new S1274.CtrlValue();
      this.m_vPathKp = new S1274.CtrlValue();
      this.m_vPathDevMax = new S1274.CtrlValue();
      this.m_vTRamp = new S1274.CtrlValue();
      this.m_vVMax = new S1274.CtrlValue();
      this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
      this.m_gbControlLoop = new System.Windows.Forms.GroupBox();
      this.m_vPosDevMax = new S1274.CtrlValue();
      this.m_vKp = new S1274.CtrlValue();
      this.m_gbDrives = new System.Windows.Forms.GroupBox();
      this.m_rbCurrentAllAxes = new System.Windows.Forms.RadioButton();
      this.m_rbCurrentSelective = new System.Windows.Forms.RadioButton();
      this.m_vCurrentAllAxes = new S1274.CtrlValue();
      this.m_gbMotionPath.SuspendLayout();
      this.m_gbControlLoop.SuspendLayout();
      this.m_gbDrives.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_gbMotionPath
      // 
      this.m_gbMotionPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.m_gbMotionPath.Controls.Add(this.m_vOverrideVMin);
      this.m_gbMotionPath.Controls.Add(this.m_vPathKp);
      this.m_gbMotionPath.Controls.Add(this.m_vPathDevMax);
      this.m_gbMotionPath.Controls.Add(this.m_vTRamp);
      this.m_gbMotionPath.Controls.Add(this.m_vVMax);
      this.m_gbMotionPath.Location = new System.Drawing.Point(7, 5);
      this.m_gbMotionPath.Name = "m_gbMotionPath";
      this.m_gbMotionPath.Size = new System.Drawing.Size(192, 315);
      this.m_gbMotionPath.TabIndex = 3;
      this.m_gbMotionPath.TabStop = false;
      this.m_gbMotionPath.Text = "Bahnbewegung";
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
      this.m_vOverrideVMin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vOverrideVMin.Location = new System.Drawing.Point(7, 244);
      this.m_vOverrideVMin.Name = "m_vOverrideVMin";
      this.m_vOverrideVMin.Size = new System.Drawing.Size(147, 61);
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
      this.m_vPathKp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vPathKp.Location = new System.Drawing.Point(5, 130);
      this.m_vPathKp.Name = "m_vPathKp";
      this.m_vPathKp.Size = new System.Drawing.Size(148, 61);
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
      this.m_vPathDevMax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vPathDevMax.Location = new System.Drawing.Point(5, 187);
      this.m_vPathDevMax.Name = "m_vPathDevMax";
      this.m_vPathDevMax.Size = new System.Drawing.Size(147, 61);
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
      this.m_vTRamp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vTRamp.Location = new System.Drawing.Point(5, 73);
      this.m_vTRamp.Name = "m_vTRamp";
      this.m_vTRamp.Size = new System.Drawing.Size(148, 61);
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
      this.m_vVMax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vVMax.Location = new System.Drawing.Point(5, 25);
      this.m_vVMax.Name = "m_vVMax";
      this.m_vVMax.Size = new System.Drawing.Size(148, 51);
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
      this.m_gbControlLoop.Location = new System.Drawing.Point(205, 5);
      this.m_gbControlLoop.Name = "m_gbControlLoop";
      this.m_gbControlLoop.Size = new System.Drawing.Size(157, 315);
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
      this.m_vPosDevMax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vPosDevMax.Location = new System.Drawing.Point(5, 73);
      this.m_vPosDevMax.Name = "m_vPosDevMax";
      this.m_vPosDevMax.Size = new System.Drawing.Size(147, 61);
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
      this.m_vKp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vKp.Location = new System.Drawing.Point(5, 25);
      this.m_vKp.Name = "m_vKp";
      this.m_vKp.Size = new System.Drawing.Size(148, 51);
      this.m_vKp.TabIndex = 4;
      // 
      // m_gbDrives
      // 
      this.m_gbDrives.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.m_gbDrives.Controls.Add(this.m_rbCurrentAllAxes);
      this.m_gbDrives.Controls.Add(this.m_rbCurrentSelective);
      this.m_gbDrives.Controls.Add(this.m_vCurrentAllAxes);
      this.m_gbDrives.Location = new System.Drawing.Point(369, 5);
      this.m_gbDrives.Name = "m_gbDrives";
      this.m_gbDrives.Size = new System.Drawing.Size(379, 315);
      this.m_gbDrives.TabIndex = 8;
      this.m_gbDrives.TabStop = false;
      this.m_gbDrives.Tag = "NoTranslate";
      this.m_gbDrives.Text = "Antriebe (Test-Einstellungen)";
      // 
      // m_rbCurrentAllAxes
      // 
      this.m_rbCurrentAllAxes.Location = new System.Drawing.Point(12, 36);
      this.m_rbCurrentAllAxes.Name = "m_rbCurrentAllAxes";
      this.m_rbCurrentAllAxes.Size = new System.Drawing.Size(272, 43);
      this.m_rbCurrentAllAxes.TabIndex = 12;
      this.m_rbCurrentAllAxes.Tag = "NoTranslate";
      this.m_rbCurrentAllAxes.Text = "Alle Achsen mit diesem Strom betreiben:";
      this.m_rbCurrentAllAxes.UseVisualStyleBackColor = true;
      this.m_rbCurrentAllAxes.Click += new System.EventHandler(this.m_rbCurrentAllAxes_Click);
      // 
      // m_rbCurrentSelective
      // 
      this.m_rbCurrentSelective.Location = new System.Drawing.Point(12, 67);
      this.m_rbCurrentSelective.Name = "m_rbCurrentSelective";
      this.m_rbCurrentSelective.Size = new System.Drawing.Size(353, 43);
      this.m_rbCurrentSelective.TabIndex = 11;
      this.m_rbCurrentSelective.Tag = "NoTranslate";
      this.m_rbCurrentSelective.Text = "Selektive Stromeinstellung für alle Achsen";
      this.m_rbCurrentSelective.UseVisualStyleBackColor = true;
      this.m_rbCurrentSelective.Click += new System.EventHandler(this.m_rbCurrentSelective_Click);
      // 
      // m_vCurrentAllAxes
      // 
      this.m_vCurrentAllAxes._AlignLeft = false;
      this.m_vCurrentAllAxes._Enabled = true;
      this.m_vCurrentAllAxes._FormatClock = false;
      this.m_vCurrentAllAxes._FormatHMS = false;
      this.m_vCurrentAllAxes._Indicator = false;
      this.m_vCurrentAllAxes._Int16AsDouble = false;
      this.m_vCurrentAllAxes._Int32AsDouble = false;
      this.m_vCurrentAllAxes._ShowLocation = false;
      this.m_vCurrentAllAxes._ShowPositiveSign = false;
      this.m_vCurrentAllAxes._ShowUnit = true;
      this.m_vCurrentAllAxes._Text = "Strom";
      this.m_vCurrentAllAxes._TextFromValue = true;
      this.m_vCurrentAllAxes._Unit = "?";
      this.m_vCurrentAllAxes._UnitFromValue = true;
      this.m_vCurrentAllAxes._UnitInText = false;
      this.m_vCurrentAllAxes._Value = "123";
      this.m_vCurrentAllAxes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vCurrentAllAxes.Location = new System.Drawing.Point(287, 16);
      this.m_vCurrentAllAxes.Name = "m_vCurrentAllAxes";
      this.m_vCurrentAllAxes.Size = new System.Drawing.Size(84, 59);
      this.m_vCurrentAllAxes.TabIndex = 10;
      this.m_vCurrentAllAxes.Tag = "NoTranslate";
      // 
      // CtrlParamMotion
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_gbDrives);
      this.Controls.Add(this.m_gbControlLoop);
      this.Controls.Add(this.m_gbMotionPath);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "CtrlParamMotion";
      this.Size = new System.Drawing.Size(811, 330);
      this.Load += new System.EventHandler(this.CtrlParamBahn_Load);
      this.m_gbMotionPath.ResumeLayout(false);
      this.m_gbControlLoop.ResumeLayout(false);
      this.m_gbDrives.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

  }
}
