/*
 * Displays motion-path, position-control and rotary-machining parameters from shared application
 * data, and lets developer-level users toggle program test flags. On load each value display is
 * assigned its data entry once. A designer-enabled timer then mirrors the shared flags into the
 * checkboxes, and the checkbox handlers write user changes back to those same flags.
 */
using System;
using System.Windows.Forms;

namespace S1274
{
  public partial class CtrlParamMotion : UserControl
  {
    //****************************************************************
    // Construction
    //****************************************************************

    #region Construction

    public CtrlParamMotion()
    {
      InitializeComponent();
    }

    #endregion

    //****************************************************************
    // Methods
    //****************************************************************

    #region Methods

    #region CtrlParamBahn_Load(...)

    private void CtrlParamBahn_Load(object sender, EventArgs e)
    {
      m_vPathKp.AssignValue(App.Data.H2Ccopy.vnPathKp);
      m_vVMax.AssignValue(App.Data.H2Ccopy.vnVMax);
      m_vTRamp.AssignValue(App.Data.H2Ccopy.vnTRamp);
      m_vPathDevMax.AssignValue(App.Data.H2Ccopy.vnPathDevMax);
      m_vMinSegmentLength.AssignValue(App.Data.H2Ccopy.vnMinSegmentLength);
      // Unlike the other values, the minimum override comes from HMIcopy rather than H2Ccopy.
      m_vOverrideVMin.AssignValue(App.Data.HMIcopy.vnOverrideVMin);
      m_vKp.AssignValue(App.Data.H2Ccopy.vnKp);
      m_vPosDevMax.AssignValue(App.Data.H2Ccopy.vnPosDevMaxV26);
      m_vRotativeI.AssignValue(App.Data.H2Ccopy.vnRotativeI);
      m_vRotativeN.AssignValue(App.Data.H2Ccopy.vnRotativeN);
    }

    #endregion

    #region m_timerUpdate_Tick(...)

    /// <summary>
    /// Runs at the WinForms timer's default interval, since the designer sets no Interval.
    /// </summary>
    private void m_timerUpdate_Tick(object sender, EventArgs e)
    {
      // Only update if visibile:
      if (!Visible)
        return;

      // Visibility (level):
      m_gbTest.Visible = App.UserLevel >= CYNETIX.TclUser.EUserlevel.Developer;
      m_vRotativeI.Enabled = App.Config.EHT2340;

      // Programm override flags:
      m_cbPrgForceVMax.Checked = App.Data.H2Ccopy.vbPrgForceVMax.Value;
      // Assigning Checked raises CheckedChanged only when the state differs, so these updates also
      // trigger the handlers, which write back the value just read.
      m_cbPrgForceNMax.Checked = App.Data.H2Ccopy.vbPrgForceNMax.Value;
      m_cbPrgAutoRepeat.Checked = App.Data.H2Ccopy.vbPrgAutoRepeat.Value;
    }

    #endregion

    #region m_cbPrgForceVMax_CheckedChanged, m_cbPrgForceNMax_CheckedChanged, m_cbPrgAutoRepeat_CheckedChanged

    private void m_cbPrgForceVMax_CheckedChanged(object sender, EventArgs e)
    {
      // A user's click flows back into the shared flag, and the next tick reads it again.
      App.Data.H2Ccopy.vbPrgForceVMax.Value = m_cbPrgForceVMax.Checked;
    }

    private void m_cbPrgForceNMax_CheckedChanged(object sender, EventArgs e)
    {
      App.Data.H2Ccopy.vbPrgForceNMax.Value = m_cbPrgForceNMax.Checked;
    }

    private void m_cbPrgAutoRepeat_CheckedChanged(object sender, EventArgs e)
    {
      App.Data.H2Ccopy.vbPrgAutoRepeat.Value = m_cbPrgAutoRepeat.Checked;
    }

    #endregion

    #endregion
  }
}
