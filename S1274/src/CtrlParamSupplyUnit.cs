/*
 * Shows and edits settings from App.Data.H2Ccopy: three value displays, a reflux check box and a
 * choice between the external and internal leak sensor. On Load the three value displays are
 * handed their data entries once. After that a timer keeps copying the check box and radio button
 * states from the data, enables them only for a high enough App.UserLevel, and shows the sensor
 * group only while vbUseIntegratedKhl is false. User changes flow back through the CheckedChanged
 * handlers, which write the data entries directly, so data and controls agree again by the next
 * tick.
 */
using System;
using System.Windows.Forms;

namespace S1274 {

  public class CtrlParamSupplyUnit : UserControl {

    /// <summary>
    /// Holds m_timerUpdate, so disposing it in Dispose also disposes the timer.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private GroupBox m_gbDrive;
    private CtrlValue m_vSuKhlPPrg;
    private Timer m_timerUpdate;
    private CheckBox m_cbSuCheckRefluxOk;
    private RadioButton m_rbSuUseLeakInt;
    private RadioButton m_rbSuUseLeakExt;
    private GroupBox m_gbSensors;
    private CtrlValue m_vSuKhlI;
    private CtrlValue m_vSuKhlPSrvCtrl;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public CtrlParamSupplyUnit () {
      InitializeComponent ();
    }

    /// <summary>
    /// Runs when the control is first loaded; after these three calls this class does not touch the
    /// value displays again.
    /// </summary>
    private void CtrlParamSupplyUnit_Load (object sender, EventArgs e) {
      m_vSuKhlPPrg.AssignValue(App.Data.H2Ccopy.vnSuKhlPPrgV36);
      m_vSuKhlPSrvCtrl.AssignValue(App.Data.H2Ccopy.vnSuKhlPSrvCtrlV36);
      m_vSuKhlI.AssignValue(App.Data.H2Ccopy.vnSuKhlI);
    }

    private void m_timerUpdate_Tick(object sender, EventArgs e) {
      // Visible is false when this control or any parent is hidden, so no work is done while it is
      // not displayed.
      if (!Visible) {
        return;
      }
      // Example: App.UserLevel 2 against a MinUserlevel of 3 greys the checkbox out, yet the next
      // line still shows the stored value.
      m_cbSuCheckRefluxOk.Enabled = App.UserLevel >= App.Data.H2Ccopy.vbSuCheckRefluxOk.MinUserlevel;
      // This is how changes made to the data elsewhere reach the checkbox, at the latest one tick
      // later.
      m_cbSuCheckRefluxOk.Checked = App.Data.H2Ccopy.vbSuCheckRefluxOk.Value;
      m_rbSuUseLeakExt.Enabled = App.UserLevel >= App.Data.H2Ccopy.vbSuUseLeakExt.MinUserlevel;
      m_rbSuUseLeakExt.Checked = App.Data.H2Ccopy.vbSuUseLeakExt.Value;
      // Both radio buttons use the MinUserlevel of vbSuUseLeakExt, since together they edit that
      // one setting.
      m_rbSuUseLeakInt.Enabled = App.UserLevel >= App.Data.H2Ccopy.vbSuUseLeakExt.MinUserlevel;
      // The internal button shows the inverse of the same flag, so exactly one of the two is
      // checked after each tick.
      m_rbSuUseLeakInt.Checked = !App.Data.H2Ccopy.vbSuUseLeakExt.Value;
      // Example: vbUseIntegratedKhl true hides the group; once it is false again the group
      // reappears on the next tick.
      m_gbSensors.Visible = !App.Data.H2Ccopy.vbUseIntegratedKhl.Value;
    }

    private void m_cbSuCheckRefluxOk_CheckedChanged(object sender, EventArgs e) {
      // Also raised when the timer sets Checked from the data; that write stores the value just
      // read, so it changes nothing.
      App.Data.H2Ccopy.vbSuCheckRefluxOk.Value = m_cbSuCheckRefluxOk.Checked;
    }

    private void m_rbSuUseLeakExtInt_CheckedChanged(object sender, EventArgs e) {
      // Shared by both radio buttons, so one switch can raise it twice; each call stores the state
      // of m_rbSuUseLeakExt, and the call from the last button to change sees the final state.
      App.Data.H2Ccopy.vbSuUseLeakExt.Value = m_rbSuUseLeakExt.Checked;
    }

    ///<summary>
    /// Benutzte Ressourcen bereinigen.
    ///</summary>
    protected override void Dispose( bool disposing ) {
      // components holds m_timerUpdate, so the timer is disposed together with the control.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent () {
      this.components = new System.ComponentModel.Container();
      this.m_gbDrive = new System.Windows.Forms.GroupBox();
      this.m_rbSuUseLeakInt = new System.Windows.Forms.RadioButton();
      this.m_rbSuUseLeakExt = new System.Windows.Forms.RadioButton();
      this.m_cbSuCheckRefluxOk = new System.Windows.Forms.CheckBox();
      // Enabled with no Interval set, so it ticks at the Timer default of 100 ms; the Visible
      // check in its handler keeps it idle while not displayed.
      this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
      this.m_gbSensors = new System.Windows.Forms.GroupBox();
      this.m_vSuKhlI = new S1274.CtrlValue();
      this.m_vSuKhlPPrg = new S1274.CtrlValue();
      this.m_vSuKhlPSrvCtrl = new S1274.CtrlValue();
      this.m_gbDrive.SuspendLayout();
      this.m_gbSensors.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_gbDrive
      // 
      this.m_gbDrive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
      // This group holds the three value displays; unlike m_gbSensors its visibility is never
      // changed by this class.
      this.m_gbDrive.Controls.Add(this.m_vSuKhlPSrvCtrl);
      this.m_gbDrive.Controls.Add(this.m_vSuKhlI);
      this.m_gbDrive.Controls.Add(this.m_vSuKhlPPrg);
      this.m_gbDrive.Location = new System.Drawing.Point(7, 5);
      this.m_gbDrive.Name = "m_gbDrive";
      this.m_gbDrive.Size = new System.Drawing.Size(177, 303);
      this.m_gbDrive.TabIndex = 2;
      this.m_gbDrive.TabStop = false;
      this.m_gbDrive.Text = "Kühlmittelpumpe";
      // 
      // m_rbSuUseLeakInt
      // 
      this.m_rbSuUseLeakInt.Location = new System.Drawing.Point(11, 118);
      this.m_rbSuUseLeakInt.Name = "m_rbSuUseLeakInt";
      this.m_rbSuUseLeakInt.Size = new System.Drawing.Size(361, 38);
      this.m_rbSuUseLeakInt.TabIndex = 5;
      this.m_rbSuUseLeakInt.TabStop = true;
      this.m_rbSuUseLeakInt.Text = "Integrierten Leckwasser-Sensor (X7.5) verwenden";
      this.m_rbSuUseLeakInt.UseVisualStyleBackColor = true;
      // Both radio buttons share one handler; sitting in the same group box makes them mutually
      // exclusive.
      this.m_rbSuUseLeakInt.CheckedChanged += new System.EventHandler(this.m_rbSuUseLeakExtInt_CheckedChanged);
      // 
      // m_rbSuUseLeakExt
      // 
      this.m_rbSuUseLeakExt.Location = new System.Drawing.Point(11, 80);
      this.m_rbSuUseLeakExt.Name = "m_rbSuUseLeakExt";
      this.m_rbSuUseLeakExt.Size = new System.Drawing.Size(361, 38);
      this.m_rbSuUseLeakExt.TabIndex = 4;
      this.m_rbSuUseLeakExt.TabStop = true;
      this.m_rbSuUseLeakExt.Text = "Externen Leckwasser-Sensor (X7.2) verwenden";
      this.m_rbSuUseLeakExt.UseVisualStyleBackColor = true;
      this.m_rbSuUseLeakExt.CheckedChanged += new System.EventHandler(this.m_rbSuUseLeakExtInt_CheckedChanged);
      // 
      // m_cbSuCheckRefluxOk
      // 
      this.m_cbSuCheckRefluxOk.Location = new System.Drawing.Point(11, 42);
      this.m_cbSuCheckRefluxOk.Name = "m_cbSuCheckRefluxOk";
      this.m_cbSuCheckRefluxOk.Size = new System.Drawing.Size(361, 38);
      this.m_cbSuCheckRefluxOk.TabIndex = 3;
      this.m_cbSuCheckRefluxOk.Text = "Kühlmittelrückfluss-Anschluss überwachen";
      this.m_cbSuCheckRefluxOk.UseVisualStyleBackColor = true;
      this.m_cbSuCheckRefluxOk.CheckedChanged += new System.EventHandler(this.m_cbSuCheckRefluxOk_CheckedChanged);
      // 
      // m_timerUpdate
      // 
      this.m_timerUpdate.Enabled = true;
      this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
      // 
      // m_gbSensors
      // 
      this.m_gbSensors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
      // The checkbox and both radio buttons live in this group, so hiding it in the tick handler
      // hides all three at once.
      this.m_gbSensors.Controls.Add(this.m_rbSuUseLeakInt);
      this.m_gbSensors.Controls.Add(this.m_cbSuCheckRefluxOk);
      this.m_gbSensors.Controls.Add(this.m_rbSuUseLeakExt);
      this.m_gbSensors.Location = new System.Drawing.Point(192, 5);
      this.m_gbSensors.Name = "m_gbSensors";
      this.m_gbSensors.Size = new System.Drawing.Size(376, 303);
      this.m_gbSensors.TabIndex = 3;
      this.m_gbSensors.TabStop = false;
      this.m_gbSensors.Text = "Sensoren";
      // 
      // m_vSuKhlI
      // 
      this.m_vSuKhlI._AlignLeft = false;
      this.m_vSuKhlI._Enabled = true;
      this.m_vSuKhlI._FormatClock = false;
      this.m_vSuKhlI._Indicator = false;
      this.m_vSuKhlI._Int16AsDouble = false;
      this.m_vSuKhlI._Int32AsDouble = false;
      this.m_vSuKhlI._ShowLocation = false;
      this.m_vSuKhlI._ShowPositiveSign = false;
      this.m_vSuKhlI._ShowUnit = true;
      this.m_vSuKhlI._Text = "Strombegrenzung";
      this.m_vSuKhlI._TextFromValue = false;
      this.m_vSuKhlI._Unit = "?";
      this.m_vSuKhlI._UnitFromValue = true;
      this.m_vSuKhlI._UnitInText = false;
      this.m_vSuKhlI._Value = "123";
      this.m_vSuKhlI.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vSuKhlI.Location = new System.Drawing.Point(6, 145);
      this.m_vSuKhlI.Name = "m_vSuKhlI";
      this.m_vSuKhlI.Size = new System.Drawing.Size(166, 63);
      this.m_vSuKhlI.TabIndex = 3;
      // 
      // m_vSuKhlPPrg
      // 
      this.m_vSuKhlPPrg._AlignLeft = false;
      this.m_vSuKhlPPrg._Enabled = true;
      this.m_vSuKhlPPrg._FormatClock = false;
      this.m_vSuKhlPPrg._Indicator = false;
      this.m_vSuKhlPPrg._Int16AsDouble = false;
      this.m_vSuKhlPPrg._Int32AsDouble = false;
      this.m_vSuKhlPPrg._ShowLocation = false;
      this.m_vSuKhlPPrg._ShowPositiveSign = false;
      this.m_vSuKhlPPrg._ShowUnit = true;
      this.m_vSuKhlPPrg._Text = "Förderleistung im Programm-Modus";
      this.m_vSuKhlPPrg._TextFromValue = false;
      this.m_vSuKhlPPrg._Unit = "?";
      this.m_vSuKhlPPrg._UnitFromValue = true;
      this.m_vSuKhlPPrg._UnitInText = false;
      this.m_vSuKhlPPrg._Value = "123";
      this.m_vSuKhlPPrg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vSuKhlPPrg.Location = new System.Drawing.Point(6, 15);
      this.m_vSuKhlPPrg.Name = "m_vSuKhlPPrg";
      this.m_vSuKhlPPrg.Size = new System.Drawing.Size(166, 63);
      this.m_vSuKhlPPrg.TabIndex = 2;
      // 
      // m_vSuKhlPSrvCtrl
      // 
      this.m_vSuKhlPSrvCtrl._AlignLeft = false;
      this.m_vSuKhlPSrvCtrl._Enabled = true;
      this.m_vSuKhlPSrvCtrl._FormatClock = false;
      this.m_vSuKhlPSrvCtrl._Indicator = false;
      this.m_vSuKhlPSrvCtrl._Int16AsDouble = false;
      this.m_vSuKhlPSrvCtrl._Int32AsDouble = false;
      this.m_vSuKhlPSrvCtrl._ShowLocation = false;
      this.m_vSuKhlPSrvCtrl._ShowPositiveSign = false;
      this.m_vSuKhlPSrvCtrl._ShowUnit = true;
      this.m_vSuKhlPSrvCtrl._Text = "Förderleistung im Service-Modus";
      this.m_vSuKhlPSrvCtrl._TextFromValue = false;
      this.m_vSuKhlPSrvCtrl._Unit = "?";
      this.m_vSuKhlPSrvCtrl._UnitFromValue = true;
      this.m_vSuKhlPSrvCtrl._UnitInText = false;
      this.m_vSuKhlPSrvCtrl._Value = "123";
      this.m_vSuKhlPSrvCtrl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_vSuKhlPSrvCtrl.Location = new System.Drawing.Point(6, 80);
      this.m_vSuKhlPSrvCtrl.Name = "m_vSuKhlPSrvCtrl";
      this.m_vSuKhlPSrvCtrl.Size = new System.Drawing.Size(166, 63);
      this.m_vSuKhlPSrvCtrl.TabIndex = 4;
      // 
      // CtrlParamSupplyUnit
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_gbSensors);
      this.Controls.Add(this.m_gbDrive);
      this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "CtrlParamSupplyUnit";
      this.Size = new System.Drawing.Size(962, 318);
      // Load is wired last, so the AssignValue calls find every child control above already
      // created.
      this.Load += new System.EventHandler(this.CtrlParamSupplyUnit_Load);
      this.m_gbDrive.ResumeLayout(false);
      this.m_gbSensors.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
