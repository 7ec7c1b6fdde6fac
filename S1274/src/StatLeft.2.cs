/*
 * Status side panel that shows feed and spindle meters, tool usage, maintenance due states and the
 * operator override slides, and writes the override values back to the H2CX data. Run is the
 * cyclic entry: it always stores the day count, and while visible it reloads the controls once
 * after being hidden, adjusts visibility through AdjustItems and UpdateIndicators, then copies the
 * slide positions into H2CX. While a remote override is connected, the V and N slides follow the
 * C2H values and cannot be dragged. Any due maintenance item sets m_bForceShowMtnc, which
 * AdjustItems uses to switch once to the maintenance page.
 */
using CYNETIX;
using S1274.Properties;
using S1277;
using S1275;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace S1274 {
  public partial class StatLeft : UserControl, IModule {
    /// <summary>
    /// Set while hidden, so the next visible Run first loads slide positions from the data through
    /// UpdateControls; without it, stale slide values would be copied over the data.
    /// </summary>
    bool m_bUpdateControls = true;

    /// <summary>
    /// Set by Run when any maintenance item is due; AdjustItems reads it on the following call,
    /// because Run calls AdjustItems before the checks.
    /// </summary>
    bool m_bForceShowMtnc;

    /// <summary>
    /// Limits the forced switch to the maintenance page to a single time, so the operator can leave
    /// that page afterwards.
    /// </summary>
    bool m_bFirstForceShowMtnc = true;

    /// <summary>
    /// Scroll handlers set this flag and load 100 into m_timerRedraw; AdjustItems invalidates the
    /// control once the timer's Time is back to 0.
    /// </summary>
    bool m_bRedraw;
    TclTimer m_timerRedraw = new TclTimer();

    /// <summary>
    /// Smoothed feed value shown as range fill 0 of m_meterV; it is updated only when m_timerVFeed
    /// reads 0, which then restarts the timer at 10.
    /// </summary>
    double m_dVFeed;
    TclTimer m_timerVFeed = new TclTimer();

    /// <summary>
    /// Last minimum applied to m_slideV. It starts at 0, so a nonzero vnOverrideVMin rebuilds the
    /// range on the first AdjustItems call, and a value of 0 keeps the designer range.
    /// </summary>
    byte m_nOverrideVMin;

    /// <summary>
    /// Widths are set after InitializeComponent, overriding the designer sizes. The maintenance and
    /// override panels are moved into m_gbUser at m_pnlTu's position, so the three pages chosen by
    /// the radio buttons occupy the same place.
    /// </summary>
    public StatLeft() {
      InitializeComponent();

      this.Size = new Size(240, this.Size.Height);
      m_gbFeed.Size = new Size(226, m_gbFeed.Size.Height);
      m_gbSpl.Size = new Size(226, m_gbSpl.Size.Height);
      m_gbUser.Size = new Size(226, m_gbUser.Size.Height);

      m_gbUser.Controls.Add(m_pnlMtnc);
      m_pnlMtnc.Location = new Point(m_pnlTu.Location.X, m_pnlTu.Location.Y);
      m_gbUser.Controls.Add(m_pnlOverride);
      m_pnlOverride.Location = new Point(m_pnlTu.Location.X, m_pnlTu.Location.Y);

      m_gbFeed.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
      m_gbSpl.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
      m_gbUser.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
      m_pnlOverride.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
      m_pnlMtnc.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

      // Registers this control with the application's module list.
      App.Modules.Add(this);
    }

    /// <summary>
    /// Provides only a user control and no separate form.
    /// </summary>
    public void GetWindow(out Form frmWindow, out UserControl ucWindow) {
      frmWindow = null;
      ucWindow = this;
    }

    public string GetName() {
      return "Ctrl";
    }

    public void ApplySettings(CYNETIX.TclFileHandle file) {
    }

    public void SaveSettings(CYNETIX.TclFileHandle file) {
    }

    /// <summary>
    /// Called from Run on every visible cycle, so all visibility, enable and highlight states
    /// follow the current data and user level.
    /// </summary>
    void AdjustItems() {
      m_rbOverride.Visible = (App.Userlevel >= EUserlevel.OPSupervisor);
      // The range is rebuilt only when the minimum changes, and custom division 0 is moved to that
      // minimum; for example, a minimum of 5 gives a range of 5 to 150 and a tick labelled "5%".
      if (App.Data.HMI.vnOverrideVMin.Value != m_nOverrideVMin) {
        m_nOverrideVMin = App.Data.HMI.vnOverrideVMin.Value;
        m_slideV.Range = new Range(m_nOverrideVMin, 150);
        m_slideV.CustomDivisions[0].Value = m_nOverrideVMin;
        m_slideV.CustomDivisions[0].Text = m_nOverrideVMin.ToString() + "%";
      }
      // The N, A and S override panels are hidden in Ref mode, and the V panel stays visible.
      m_pnlN.Visible = (App.Data.H2CX.vnMode.Value != Mode.Ref);
      m_pnlA.Visible = (App.Data.H2CX.vnMode.Value != Mode.Ref);
      m_pnlS.Visible = (App.Data.H2CX.vnMode.Value != Mode.Ref);
      // Below supervisor level the override page must not stay selected, so selection falls back
      // to tool usage before the button is hidden.
      if (App.Userlevel < EUserlevel.OPSupervisor) {
        if (m_rbOverride.Checked) {
          m_rbOverride.Checked = false;
          m_rbTu.Checked = true;
        }
        m_rbOverride.Visible = false;
      }

      if (App.Data.C2H.vbInfRemoteOverrideConnected.Value) {
        // Slides als Indikatoren
        m_slideV.InteractionMode = LinearNumericPointerInteractionModes.None;
        m_slideN.InteractionMode = LinearNumericPointerInteractionModes.None;
      }
      else {
        // Slides normal
        m_slideV.InteractionMode = LinearNumericPointerInteractionModes.DragPointer | LinearNumericPointerInteractionModes.SnapPointer;
        m_slideN.InteractionMode = LinearNumericPointerInteractionModes.DragPointer | LinearNumericPointerInteractionModes.SnapPointer;
      }
      // Preset labels are disabled while the remote override is connected; disabled labels raise
      // no Click, so OnClickOverrideV cannot change V then.
      m_lblV1.Enabled = !App.Data.C2H.vbInfRemoteOverrideConnected.Value;
      m_lblV3.Enabled = !App.Data.C2H.vbInfRemoteOverrideConnected.Value;
      m_lblV10.Enabled = !App.Data.C2H.vbInfRemoteOverrideConnected.Value;
      m_lblV50.Enabled = !App.Data.C2H.vbInfRemoteOverrideConnected.Value;
      m_lblV100.Enabled = !App.Data.C2H.vbInfRemoteOverrideConnected.Value;
      // Highlights the preset whose value equals the slide exactly; any other slide value leaves
      // all presets transparent.
      if (m_slideV.Value == 1) m_lblV1.BackColor = Color.DodgerBlue; else m_lblV1.BackColor = Color.Transparent;
      if (m_slideV.Value == 3) m_lblV3.BackColor = Color.DodgerBlue; else m_lblV3.BackColor = Color.Transparent;
      if (m_slideV.Value == 10) m_lblV10.BackColor = Color.DodgerBlue; else m_lblV10.BackColor = Color.Transparent;
      if (m_slideV.Value == 50) m_lblV50.BackColor = Color.DodgerBlue; else m_lblV50.BackColor = Color.Transparent;
      if (m_slideV.Value == 100) m_lblV100.BackColor = Color.DodgerBlue; else m_lblV100.BackColor = Color.Transparent;

      if (m_bFirstForceShowMtnc && m_bForceShowMtnc) {
        m_bFirstForceShowMtnc = false;
        // A possible check of maintance should only be done after reboot
        m_rbTu.Checked = false;
        m_rbMtnc.Checked = true;
        m_rbOverride.Checked = false;
      }

      if (App.Data.H2C.vbUseAbsNoMtnc.Value) {
        m_lblMtncAbs.Text = App.Str.MtncFree.Text;
        m_lblMtncNextAbs.Visible = false;
      }
      else {
        m_lblMtncAbs.Text = App.Str.MtncNext.Text;
        m_lblMtncNextAbs.Visible = true;
      }

      m_gbMtncKhl.Visible = App.Data.H2C.vbUseSupplyUnit.Value;
      m_gbMtncKhlClean.Visible = App.Data.H2C.vbUseSupplyUnit.Value;

      // The three pages share one position, so only the page of the checked radio button is shown.
      m_pnlTu.Visible = m_rbTu.Checked;
      m_pnlMtnc.Visible = m_rbMtnc.Checked;
      m_pnlOverride.Visible = m_rbOverride.Checked;

      if (m_bRedraw) {
        if (m_timerRedraw.Time == 0) {
          m_bRedraw = false;
          Invalidate();
        }
      }
    }

    /// <summary>
    /// Loads the slide positions from the data. With a remote override connected, V and N come from
    /// C2H, and A and S always come from H2CX. The handlers call it after input, so the next Run
    /// copies the new value rather than the old slide position.
    /// </summary>
    public void UpdateControls() {
      m_cbOverrideVLimit.Checked = App.Data.C2H.vbOverrideVLimit.Value;
      if (App.Data.C2H.vbInfRemoteOverrideConnected.Value) {
        // HMI Slides folgen Override-Werten von "C2H"
        m_slideV.Value = App.Data.C2H.vnOverrideV.Value;
      }
      else {
        m_slideV.Value = App.Data.H2CX.vnOverrideV.Value;
      }
      if (App.Data.C2H.vbInfRemoteOverrideConnected.Value) {
        // HMI Slides folgen Override-Werten von "C2H"
        m_slideN.Value = App.Data.C2H.vnOverrideN.Value;
      }
      else {
        m_slideN.Value = App.Data.H2CX.vnOverrideN.Value;
      }
      m_slideA.Value = App.Data.H2CX.vnOverrideA.Value;
      m_slideS.Value = App.Data.H2CX.vnOverrideS.Value;
    }

    /// <summary>
    /// When the remote override is connected, this re-syncs V and N from C2H on every cycle, so Run
    /// then mirrors the C2H values into H2CX.
    /// </summary>
    void UpdateIndicators() {
      // ToolSet / Blankholder
      m_lblToolSet     .Text = App.Str.GetToolSetString(App.Data.C2H.vnToolSet.Value, true);
      m_lblBlankHolder .Text = App.Str.GetBlankHolderString(App.Data.C2H.vnBlankHolder.Value, true);
      m_lblBlankHolder.Visible = App.Data.H2C.vbUseAxisA.Value;
      if (App.Data.C2H.vbInfRemoteOverrideConnected.Value) {
        m_slideV.Value = App.Data.C2H.vnOverrideV.Value;
        m_slideN.Value = App.Data.C2H.vnOverrideN.Value;
      }
    }

    public void Run() {
      // Tage seit 01-Jan-2011
      TimeSpan dDiff = DateTime.Now - new DateTime(2011, 1, 1);
      // Written even while hidden; the day count is truncated to UInt16.
      App.Data.H2CX.vnDaysSince01Jan2011.Value = (UInt16)(dDiff.Days);

      // Hidden: nothing is shown or read back, and the next visible call reloads the controls
      // first.
      if (!Visible) {
        m_bUpdateControls = true;
        return;
      }
      if (m_bUpdateControls) {
        UpdateControls();
        m_bUpdateControls = false;
      }
      AdjustItems();
      UpdateIndicators();

      // Check controls ...
      App.Data.H2CX.vbOverrideVLimit.Value = m_cbOverrideVLimit.Checked;
      App.Data.H2CX.vnOverrideV.Value = (byte)m_slideV.Value;
      m_lblValueV.Text = App.Data.H2CX.vnOverrideV.ToString() + "%";

      App.Data.H2CX.vnOverrideN.Value = (byte)m_slideN.Value;
      m_lblValueN.Text = App.Data.H2CX.vnOverrideN.ToString() + "%";

      App.Data.H2CX.vnOverrideA.Value = (byte)m_slideA.Value;
      m_lblValueA.Text = App.Data.H2CX.vnOverrideA.ToString() + "%";

      App.Data.H2CX.vnOverrideS.Value = (byte)m_slideS.Value;
      m_lblValueS.Text = App.Data.H2CX.vnOverrideS.ToString() + "%";

      // Check meters ...
      double dMax = App.Data.H2C.vnVMax.Value * 60.0;
      double dRangeMax = dMax;
      if (App.Data.C2H.vnOverrideV.Value > 100 && !App.Data.C2H.vbOverrideVLimit.Value) {
        dRangeMax *= App.Data.C2H.vnOverrideV.Value;
        dRangeMax /= 100.0;
      }

      // Any exception from setting the ranges is ignored, and the previous ranges stay in effect.
      try {
        m_meterV.Range = new Range(0, dRangeMax);
        m_meterV.RangeFills[1].Range = new Range(dMax, dRangeMax);
      }
      catch { }
      m_meterV.Value = App.Data.C2H.vnV.Value;

      // Filter for m_VFeed (dirty)
      if (m_timerVFeed.Time == 0) {
        // Outside Prg mode the input is 0, and it is then clamped to the range 1 to dMax, so the
        // meter never gets an empty fill. With a time constant of 1.5, the new value is one third
        // of the old value plus two thirds of the input; for example, an old value of 0 with an
        // input of 900 gives 600, and the next step gives 800.
        m_timerVFeed.Time = 10;
        double dVFeed = App.Data.C2H.vnVFeed.Value;
        if (App.Data.H2CX.vnMode.Value != Mode.Prg)
          dVFeed = 0;
        if (dVFeed > dMax)
          dVFeed = dMax;
        if (dVFeed < 1)
          dVFeed = 1;
        double dVFeedTC = 1.5;
        m_dVFeed = (m_dVFeed * (dVFeedTC - 1.0) + dVFeed) / dVFeedTC;
        m_meterV.RangeFills[0].Range = new Range(0, m_dVFeed);
      }

      m_meterSplN.Value = App.Data.C2H.vnSplN.Value;

      m_lblHourMeter.Text = App.Data.C2H.vnHourMeter.ToString() + App.Data.C2H.vnHourMeter.Unit;
      m_lblMtncNext.Text = App.Data.C2H.vnMtncNext.ToString() + App.Data.C2H.vnMtncNext.Unit;
      // The hour meter counts as due only when it is above 0, so an unset meter (0 against 0) does
      // not force the maintenance page.
      if (App.Data.C2H.vnHourMeter.Value >= App.Data.C2H.vnMtncNext.Value && App.Data.C2H.vnHourMeter.Value > 0) {
        m_lblHourMeter.BackColor = Color.Red;
        m_lblHourMeter.ForeColor = Color.White;
        m_bForceShowMtnc = true;
      } else {
        m_lblHourMeter.BackColor = Color.Transparent;
        m_lblHourMeter.ForeColor = Color.Black;
      }
      // Mtnc.DoNow marks an item as due; it is then shown as "Now" in red and forces the
      // maintenance page.
      if (App.Data.C2H.vnMtncNextSpl.Value != Mtnc.DoNow) {
        m_lblMtncNextSpl.Text = App.Data.C2H.vnMtncNextSpl.ToString() + App.Data.C2H.vnMtncNextSpl.Unit;
        m_lblMtncNextSpl.BackColor = Color.Transparent;
        m_lblMtncNextSpl.ForeColor = Color.Black;
      } else {
        m_lblMtncNextSpl.Text = App.Str.Now.Text;
        m_lblMtncNextSpl.BackColor = Color.Red;
        m_lblMtncNextSpl.ForeColor = Color.White;
        m_bForceShowMtnc = true;
      }
      if (App.Data.C2H.vnMtncNextAbs.Value != Mtnc.DoNow) {
        m_lblMtncNextAbs.Text = App.Data.C2H.vnMtncNextAbs.ToString() + App.Data.C2H.vnMtncNextAbs.Unit;
        m_lblMtncNextAbs.BackColor = Color.Transparent;
        m_lblMtncNextAbs.ForeColor = Color.Black;
      } else {
        m_lblMtncNextAbs.Text = App.Str.Now.Text;
        m_lblMtncNextAbs.BackColor = Color.Red;
        m_lblMtncNextAbs.ForeColor = Color.White;
        m_bForceShowMtnc = true;
      }

      // Kühlmittelkontrolle & R&I-Reinigung
      if (App.Data.HMI.vbStatInitOk.Value) {
        // Kühlmittelkontrolle
        TimeSpan dKhl0 = new TimeSpan((int)App.Data.C2H.vnMtncLastKhl.Value, 0, 0, 0);   // 0-Time
        TimeSpan dKhl1 = dKhl0.Add(new TimeSpan(7, 0, 0, 0));   // plus 7 tage
        App.Data.H2CX.vnMtncNextKhl.Value = (UInt16)dKhl1.Days;
        if (App.Data.C2H.vbInfMtncKhl.Value) {
          m_lblMtncNextKhl.Text = App.Str.Now.Text;
          m_lblMtncNextKhl.BackColor = Color.Red;
          m_lblMtncNextKhl.ForeColor = Color.White;
          m_bForceShowMtnc = true;
        } else {
          DateTime dateKhl = new DateTime(2011, 1, 1);
          dateKhl = dateKhl.AddDays(dKhl1.Days);
          m_lblMtncNextKhl.Text = dateKhl.ToShortDateString();
          m_lblMtncNextKhl.BackColor = Color.Transparent;
          m_lblMtncNextKhl.ForeColor = Color.Black;
        }
      } else {
        // Until vbStatInitOk is set, no due day is computed and the label stays blank.
        m_lblMtncNextKhl.Text = "";
        m_lblMtncNextKhl.BackColor = Color.Transparent;
        m_lblMtncNextKhl.ForeColor = Color.Black;
      }
      if(App.Data.HMI.vbStatInitOk.Value) {
        // R&I-Reinigung
        TimeSpan dKhl0 = new TimeSpan((int)App.Data.C2H.vnMtncLastKhlClean.Value, 0, 0, 0);   // 0-Time
        // Same scheme as the coolant check, using a 183-day interval for the cleaning.
        TimeSpan dKhl1 = dKhl0.Add(new TimeSpan(183, 0, 0, 0));   // plus 183 days
        App.Data.H2CX.vnMtncNextKhlClean.Value = (UInt16)dKhl1.Days;
        if (App.Data.C2H.vbInfMtncKhlClean.Value) {
          m_lblMtncNextKhlClean.Text = App.Str.Now.Text;
          m_lblMtncNextKhlClean.BackColor = Color.Red;
          m_lblMtncNextKhlClean.ForeColor = Color.White;
          m_bForceShowMtnc = true;
        } else {
          DateTime dateKhlClean = new DateTime(2011, 1, 1);
          dateKhlClean = dateKhlClean.AddDays(dKhl1.Days);
          m_lblMtncNextKhlClean.Text = dateKhlClean.ToShortDateString();
          m_lblMtncNextKhlClean.BackColor = Color.Transparent;
          m_lblMtncNextKhlClean.ForeColor = Color.Black;
        }
      } else {
        m_lblMtncNextKhlClean.Text = "";
        m_lblMtncNextKhlClean.BackColor = Color.Transparent;
        m_lblMtncNextKhlClean.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Repaints so the gradient background is drawn again at the new size.
    /// </summary>
    protected override void OnResize(EventArgs e) {
      base.OnResize(e);
      Invalidate();
    }
    /// <summary>
    /// Shared by the three scrolling pages; the repaint is deferred through m_timerRedraw and done
    /// in AdjustItems.
    /// </summary>
    void m_pnl_Scroll(object sender, ScrollEventArgs e) {
      m_bRedraw = true;
      m_timerRedraw.Time = 100;
    }
    /// <summary>
    /// Any exception from drawing is ignored, such as LinearGradientBrush rejecting a client area
    /// with zero width or height.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e) {
      base.OnPaintBackground(e);
      try {
        Rectangle rt = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
        using (LinearGradientBrush lgb = new LinearGradientBrush(rt, App.BgColor1, App.BgColor2, LinearGradientMode.Vertical))
          e.Graphics.FillRectangle(lgb, rt);
      }
      catch {
      }
    }
    /// <summary>
    /// Ignored while the remote override is connected. The data value and its text go to
    /// Tool.InputValue, and UpdateControls then moves the slides so Run keeps the entered value.
    /// </summary>
    void OnChangeOverrideV(object sender, EventArgs e) {
      if (App.Data.C2H.vbInfRemoteOverrideConnected.Value)
        return;
      TclValueBase value = App.Data.H2CX.vnOverrideV;
      Tool.InputValue(ref value, value.Text);
      UpdateControls();
    }
    /// <summary>
    /// Sets one of the fixed preset values for the clicked label, and UpdateControls then moves the
    /// slide to match.
    /// </summary>
    void OnClickOverrideV(object sender, EventArgs e) {
      if (sender == m_lblV1) App.Data.H2CX.vnOverrideV.Value = 1;
      if (sender == m_lblV3) App.Data.H2CX.vnOverrideV.Value = 3;
      if (sender == m_lblV10) App.Data.H2CX.vnOverrideV.Value = 10;
      if (sender == m_lblV50) App.Data.H2CX.vnOverrideV.Value = 50;
      if (sender == m_lblV100) App.Data.H2CX.vnOverrideV.Value = 100;
      UpdateControls();
    }
    void OnChangeOverrideN(object sender, EventArgs e) {
      if (App.Data.C2H.vbInfRemoteOverrideConnected.Value)
        return;
      TclValueBase value = App.Data.H2CX.vnOverrideN;
      Tool.InputValue(ref value, value.Text);
      UpdateControls();
    }
    /// <summary>
    /// A and S have no remote check, because only V and N follow C2H.
    /// </summary>
    void OnChangeOverrideA(object sender, EventArgs e) {
      TclValueBase value = App.Data.H2CX.vnOverrideA;
      Tool.InputValue(ref value, value.Text);
      UpdateControls();
    }
    void OnChangeOverrideS(object sender, EventArgs e) {
      TclValueBase value = App.Data.H2CX.vnOverrideS;
      Tool.InputValue(ref value, value.Text);
      UpdateControls();
    }
  }
}
