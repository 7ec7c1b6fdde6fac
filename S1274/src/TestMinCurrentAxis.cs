/*
 * Shows one axis of the minimum-current test: a toggle button bound to that axis's run flag, and a
 * tank and label showing its test current, coloured by error state. AxisIndex selects the entry
 * that every per-axis array read in App.Data uses. The parent sets AxisIndex before calling Run
 * and then calls Run repeatedly to refresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace S1274
{
  public partial class TestMinCurrentAxis : UserControl
  {
    public int AxisIndex
    {
      get { return m_nAxis; }
      // Setting the index also sets the group box caption from that axis's Location text.
      set
      {
        m_nAxis = value;
        m_gbAxis.Text = App.Data.H2CT.avbMinCurrentToggleRun [m_nAxis].Location;
      }
    }
    /// <summary>
    /// Until AxisIndex is assigned, the panel reads axis X data.
    /// </summary>
    private int m_nAxis = EST1275.Axis.X;

    public TestMinCurrentAxis ()
    {
      InitializeComponent ();
    }

    public void Run ()
    {
      // Hidden panels unbind their button by assigning null.
      if (Visible)
        // Bool-Wert zum Button mit abgleichen
        m_btnMinCurrentToggleRun.AssignValue (App.Data.H2CT.avbMinCurrentToggleRun [m_nAxis]);
      else
        // ggf. Zuordnung auflösen
        m_btnMinCurrentToggleRun.AssignValue ((CYNETIX.TclValue<bool>) null);

      // Buttontext anpassen
      if (App.Data.C2HT.avbStatMinCurrentActive [m_nAxis].Value)
        m_btnMinCurrentToggleRun.Text = App.Str.Cancel.Text;
      else
        m_btnMinCurrentToggleRun.Text = App.Str.Start.Text;
      // The button is enabled only while no reference run is active, no error is present and
      // vbStpSchutz is false.
      m_btnMinCurrentToggleRun.Enabled = !App.Data.C2H.vbStatRunRef.Value && !App.Data.C2H.vbStatAnyErr.Value && !App.Data.C2H.vbStpSchutz.Value;

      // Anzeigebereich für 2340 und TM5 bzw CMA-5 Achse B auf Peakstrom begrenzen
      if (App.Config.EHT2340)
      {
        // With EHT2340 the value is shown as a percent on 0–100. Otherwise it is shown in mA on
        // 0–1500, or on 0–IPeak for axis B on CMK_5AX and axis A on CMATIK. For example, 750 on X
        // reads "750mA" at half scale.
        m_tankCurrent.Range = new NationalInstruments.UI.Range (0, 100);
        m_lblMinCurrent.Text = App.Data.C2HT.avnCurrentTest [m_nAxis] + "%";
      }
      else
      {
        if (m_nAxis == EST1275.Axis.B && App.Config.MachineTypeCMK_5AX)
          m_tankCurrent.Range = new NationalInstruments.UI.Range (0, App.Data.H2C.avnIPeak [m_nAxis].Value);
        else if (m_nAxis == EST1275.Axis.A && App.Config.MachineTypeCMATIK)
          m_tankCurrent.Range = new NationalInstruments.UI.Range (0, App.Data.H2C.avnIPeak [m_nAxis].Value);
        else
          m_tankCurrent.Range = new NationalInstruments.UI.Range (0, 1500);
        m_lblMinCurrent.Text = App.Data.C2HT.avnCurrentTest [m_nAxis] + "mA";
      }

      // Tank setzen
      m_tankCurrent.Value = App.Data.C2HT.avnCurrentTest [m_nAxis].Value;

      // Farbe in Abhängigkeit vom Wert setzen
      if (m_tankCurrent.Value == 0)
        m_tankCurrent.FillColor = m_tankCurrent.FillBackColor;
      else
        m_tankCurrent.FillColor = Oem.ColorOn;

      // Error auswerten
      if (App.Data.C2H.avbErrTestCurrentMin [m_nAxis].Value || App.Data.C2H.avbErrTestCurrentMax [m_nAxis].Value)
      {
        m_tankCurrent.FillColor = Color.Red;
        m_lblMinCurrent.ForeColor = Color.Red;
      }
      else if (m_tankCurrent.Value != 0)
      {
        m_tankCurrent.FillColor = Oem.ColorOn; ;
        m_lblMinCurrent.ForeColor = Color.Black;
      }
    }
  }
}
