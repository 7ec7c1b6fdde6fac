/*
 * Shows nine per-axis minimum-current panels plus two radio buttons that pick the
 * current-determination method. On load, each panel is given its axis index, which also sets the
 * panel's caption. Each Run call first decides from platform and config which panels and method
 * buttons are visible, then lets every panel refresh itself. The method choice lives in the shared
 * flag App.Data.H2CT.vbMinCurrentMethod2: clicks write it, and AdjustItems reads it back on every
 * Run.
 */
using System;
using System.Windows.Forms;

namespace S1274
{
  public partial class TestMinCurrent : UserControl
  {
    public TestMinCurrent ()
    {
      InitializeComponent ();
    }

    /// <summary>
    /// On CMT only the X, Y, Z, A and B visibilities are set, and on CMA only A, C and the three BC
    /// panels; the panels not named in a branch keep whatever visibility they had.
    /// </summary>
    private void AdjustItems ()
    {
      if (App.PlatformMachine == CYNETIX.TclPlatform.EId.CMT)
      {
        // X, Y, Z, A und B-Achse anzeigen, sofern in TM enhalten
        m_MinCurrentX.Visible = App.Data.H2C.avbSmcTMCM1030TM [EST1275.Axis.X].Value;
        m_MinCurrentY.Visible = App.Data.H2C.avbSmcTMCM1030TM [EST1275.Axis.Y].Value;
        m_MinCurrentZ.Visible = App.Data.H2C.avbSmcTMCM1030TM [EST1275.Axis.Z].Value;
        // A needs both its TM entry and the axis-A use flag.
        m_MinCurrentA.Visible = App.Data.H2C.avbSmcTMCM1030TM [EST1275.Axis.A].Value && App.Data.H2C.vbUseAxisA.Value;
        m_MinCurrentB.Visible = App.Data.H2C.avbSmcTMCM1030TM [EST1275.Axis.B].Value;
      }
      else // CMA
      {
        // A, C sowie BC-Achsen anzeigen, sofern aktiv
        m_MinCurrentA.Visible = App.Data.H2C.vbUseAxisA.Value;
        m_MinCurrentC.Visible = App.Config.MachineTypeCMATIK;
        m_MinCurrentBCX.Visible = App.Config.BcAvailable;
        m_MinCurrentBCY.Visible = App.Config.BcAvailable;
        m_MinCurrentBCZ.Visible = App.Config.BcAvailable;
      }

      // Methode zur Strombestimmung
      m_rbMinCurrentMethod1.Checked = !App.Data.H2CT.vbMinCurrentMethod2.Value;
      // Both buttons are set from the same flag, so exactly one ends up checked.
      m_rbMinCurrentMethod2.Checked = App.Data.H2CT.vbMinCurrentMethod2.Value;
      m_rbMinCurrentMethod1.Visible = App.Config.EHT2340;
      m_rbMinCurrentMethod2.Visible = App.Config.EHT2340;
    }

    /// <summary>
    /// Each AxisIndex assignment also rewrites that panel's group caption from the axis's data
    /// entry.
    /// </summary>
    public void UpdateControls ()
    {
      // Achsenindex setzen
      m_MinCurrentX.AxisIndex = EST1275.Axis.X;
      m_MinCurrentY.AxisIndex = EST1275.Axis.Y;
      m_MinCurrentZ.AxisIndex = EST1275.Axis.Z;
      m_MinCurrentA.AxisIndex = EST1275.Axis.A;
      m_MinCurrentB.AxisIndex = EST1275.Axis.B;
      m_MinCurrentC.AxisIndex = EST1275.Axis.C;
      m_MinCurrentBCX.AxisIndex = EST1275.Axis.BCX;
      m_MinCurrentBCY.AxisIndex = EST1275.Axis.BCY;
      m_MinCurrentBCZ.AxisIndex = EST1275.Axis.BCZ;
    }

    /// <summary>
    /// AdjustItems has to run before the panels' Run, because each panel checks its own Visible to
    /// decide whether to bind its toggle button.
    /// </summary>
    public void Run ()
    {
      // zur Laufzeit Details anzeigen/ausblenden
      AdjustItems ();

      // alle Achsen arbeiten lassen
      m_MinCurrentX.Run ();
      m_MinCurrentY.Run ();
      m_MinCurrentZ.Run ();
      m_MinCurrentA.Run ();
      m_MinCurrentB.Run ();
      m_MinCurrentC.Run ();
      m_MinCurrentBCX.Run ();
      m_MinCurrentBCY.Run ();
      m_MinCurrentBCZ.Run ();
    }

    private void TestMinCurrent_Load (object sender, EventArgs e)
    {
      // Achsenbezeichnung anzeigen
      UpdateControls ();
    }

    /// <summary>
    /// The click writes only the shared flag; the button states are re-synced from it on the next
    /// Run.
    /// </summary>
    private void m_rbMinCurrentMethod1_Click (object sender, EventArgs e)
    {
      App.Data.H2CT.vbMinCurrentMethod2.Value = false;
    }

    private void m_rbMinCurrentMethod2_Click (object sender, EventArgs e)
    {
      App.Data.H2CT.vbMinCurrentMethod2.Value = true;
    }
  }
}
