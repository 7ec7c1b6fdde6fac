/*
 * Lets the user view and edit a drive's maximum speed and its invert-direction setting. On load,
 * m_vNMax is bound to vnSplNMax in App.Data.H2Ccopy. A timer started in InitializeComponent keeps
 * the check box in step with the shared boolean vbSplInvDir while the control is visible.
 */
using System;
using System.Windows.Forms;

using CYNETIX;
using S1275;
using S1277;

namespace S1274
{
  public class CtrlParamSpl : UserControl
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private short m_nAxis = Axis.X;
    private GroupBox m_gbDrive;
    private CtrlValue m_vNMax;
    private Timer m_timerUpdate;
    private CheckBox m_cbInvDir;

    public CtrlParamSpl(  )
    {
      // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
      InitializeComponent();
    }

    private void CtrlParamSpl_Load(object sender, EventArgs e)
    {
      m_vNMax.AssignValue(App.Data.H2Ccopy.vnSplNMax);
    }

    private void m_timerUpdate_Tick(object sender, EventArgs e)
    {
      if (!Visible)
        return;

      // The box is editable only at or above the value's own minimum user level.
      m_cbInvDir.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbSplInvDir.MinUserlevel;
      // Assigning Checked raises CheckedChanged when the state differs. That handler writes the
      // same value back, so the stored value is unchanged.
      m_cbInvDir.Checked = App.Data.H2Ccopy.vbSplInvDir.Value;
    }

    private void m_cbInvDir_CheckedChanged(object sender, EventArgs e)
    {
      // User toggles go straight into the shared value. The next tick re-reads it, so the box
      // always ends up showing what the value holds.
      App.Data.H2Ccopy.vbSplInvDir.Value = m_cbInvDir.Checked;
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
      this.m_gbDrive = new System.Windows.Forms.GroupBox();
      this.m_cbInvDir = new System.Windows.Forms.CheckBox();
      this.m_vNMax = new S1274.CtrlValue();
      this.m_timerUpdate = new System.Windows.Forms.Timer( this.components );
      this.m_gbDrive.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_gbDrive
      // 
      this.m_gbDrive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.m_gbDrive.Controls.Add( this.m_cbInvDir );
      this.m_gbDrive.Controls.Add( this.m_vNMax );
      this.m_gbDrive.Location = new System.Drawing.Point( 7, 5 );
      this.m_gbDrive.Name = "m_gbDrive";
      this.m_gbDrive.Size = new System.Drawing.Size( 201, 303 );
      this.m_gbDrive.TabIndex = 2;
      this.m_gbDrive.TabStop = false;
      this.m_gbDrive.Text = "Antrieb";
      // 
      // m_cbInvDir
      // 
      this.m_cbInvDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.m_cbInvDir.Location = new System.Drawing.Point( 11, 250 );
      this.m_cbInvDir.Name = "m_cbInvDir";
      this.m_cbInvDir.Size = new System.Drawing.Size( 181, 40 );
      this.m_cbInvDir.TabIndex = 5;
      this.m_cbInvDir.Text = "Drehrichtung invertieren";
      this.m_cbInvDir.UseVisualStyleBackColor = true;
      this.m_cbInvDir.CheckedChanged += new System.EventHandler( this.m_cbInvDir_CheckedChanged );
      // 
      // m_vNMax
      // 
      this.m_vNMax._AlignLeft = false;
      this.m_vNMax._Enabled = true;
      this.m_vNMax._FormatClock = false;
      this.m_vNMax._Indicator = false;
      this.m_vNMax._Int32AsDouble = false;
      this.m_vNMax._ShowLocation = false;
      this.m_vNMax._ShowPositiveSign = false;
      this.m_vNMax._ShowUnit = true;
      this.m_vNMax._Text = "Maximale Drehzahl";
      this.m_vNMax._TextFromValue = true;
      this.m_vNMax._Unit = "?";
      this.m_vNMax._UnitFromValue = true;
      this.m_vNMax._UnitInText = false;
      this.m_vNMax._Value = "123";
      this.m_vNMax.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_vNMax.Location = new System.Drawing.Point( 6, 15 );
      this.m_vNMax.Name = "m_vNMax";
      this.m_vNMax.Size = new System.Drawing.Size( 120, 61 );
      this.m_vNMax.TabIndex = 2;
      // 
      // m_timerUpdate
      // 
      this.m_timerUpdate.Enabled = true;
      this.m_timerUpdate.Tick += new System.EventHandler( this.m_timerUpdate_Tick );
      // 
      // CtrlParamSpl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.m_gbDrive );
      this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.Name = "CtrlParamSpl";
      this.Size = new System.Drawing.Size( 464, 318 );
      this.Load += new System.EventHandler( this.CtrlParamSpl_Load );
      this.m_gbDrive.ResumeLayout( false );
      this.ResumeLayout( false );
    }

    #endregion
  }
}
