/*
 * Drives a status side panel that adds itself to App.Modules and is refreshed by repeated calls to
 * Run. Each Run writes a day count to H2CX. When the control is visible, Run first reloads the
 * sliders from the data if flagged. AdjustItems then sets visibility and interaction from user
 * level, mode, configuration and remote-override state, and UpdateIndicators refreshes the tool
 * set and blank holder. Run then copies the four override slides and the limit checkbox into H2CX
 * and redraws the feed meter, spindle meter and maintenance labels from C2H. The click handlers
 * write into the data and then call UpdateControls, so the next write-back does not undo them.
 * Maintenance checks set a flag that AdjustItems reads to switch to the maintenance panel, and two
 * TclTimer fields pace the feed easing and a delayed repaint after scrolling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;
using EST1275;
using NationalInstruments.UI;

namespace S1274
{
    /// <summary>
    /// Status side panel. Run is meant to be called repeatedly: it refreshes gauges and maintenance
    /// labels and writes the override sliders back into H2CX.
    /// </summary>
    public class StatLeft : UserControl, IModule
    {
        /// <summary>
        /// The date is DateTime's default until vbStatInitOk has been seen once.
        /// </summary>
        public DateTime MtncNextKhl { get { return m_dtMtncNextKhl; } }
        /// <summary>
        /// Returns the label text, which is empty while vbStatInitOk is false.
        /// </summary>
        public string StringMtncNextKhl { get { return m_lblMtncNextKhl.Text; } }
        /// <summary>
        /// Follows the same rule as MtncNextKhl but is computed with 183 days instead of 7, so it
        /// keeps DateTime's default until vbStatInitOk has been seen once.
        /// </summary>
        public DateTime MtncNextKhlClean { get { return m_dtMtncNextKhlClean; } }
        /// <summary>
        /// Returns the cleaning label text, which Run sets to an empty string while vbStatInitOk is
        /// false.
        /// </summary>
        public string StringMtncNextKhlClean { get { return m_lblMtncNextKhlClean.Text; } }

        /// <summary>
        /// Set by Run whenever any maintenance item is due and read by AdjustItems. AdjustItems
        /// runs before the maintenance checks inside Run, so the panel switch happens on the call
        /// after the one that found the item due.
        /// </summary>
        bool m_bForceShowMtnc;
        /// <summary>
        /// Starts true so that the first visible Run loads the sliders from the data.
        /// </summary>
        bool m_bUpdateControls = true;
        /// <summary>
        /// Cleared by AdjustItems after the forced switch, so the user can leave the maintenance
        /// panel and it is not forced open again.
        /// </summary>
        bool m_bFirstForceShowMtnc = true;
        /// <summary>
        /// Set by m_pnl_Scroll. AdjustItems repaints once m_timerRedraw reads 0 and then clears the
        /// flag.
        /// </summary>
        bool m_bRedraw = false;

        /// <summary>
        /// Eased end value of the feed fill on m_meterV. It is kept across Run calls and starts at
        /// 0, so the first update moves two thirds of the way to the target.
        /// </summary>
        double m_dVFeed = 0;

        /// <summary>
        /// Loaded with 100 on every scroll event. AdjustItems waits for it to read 0 before
        /// repainting, so a burst of scroll events leads to a single repaint after it ends.
        /// </summary>
        TclTimer m_timerRedraw = new TclTimer();
        /// <summary>
        /// Gates the feed-fill easing in Run. It is reloaded with 10 each time the fill is
        /// recalculated.
        /// </summary>
        TclTimer m_timerVFeed = new TclTimer();
        /// <summary>
        /// Starts at 0 to match the designer range of m_slideV.
        /// </summary>
        byte m_nOverrideVMin = 0;
        /// <summary>
        /// Filled by Run from vnMtncLastKhl plus 7 days, counted from the same base day as
        /// vnDaysSince01Jan2011.
        /// </summary>
        DateTime m_dtMtncNextKhl;
        /// <summary>
        /// Filled by Run from vnMtncLastKhlClean plus 183 days, on the same day base.
        /// </summary>
        DateTime m_dtMtncNextKhlClean;

        public StatLeft()
        {
            // The designer setup must run first, because every line below resizes, reparents or
            // re-anchors controls it creates.
            InitializeComponent();
            // The designer lays the panels out side by side on a wider surface. This narrows the
            // control to 240, its minimum width, and moves the panels into m_gbUser.
            this.Size = new Size(240, this.Size.Height);
            // Each box gets width 226 so that it fits inside the 240-wide control with a small
            // margin on each side.
            m_gbFeed.Size = new Size(226, m_gbFeed.Size.Height);
            m_gbSpl.Size = new Size(226, m_gbSpl.Size.Height);
            m_gbUser.Size = new Size(226, m_gbUser.Size.Height);
            // Adding a control to another Controls collection removes it from its previous parent.
            // The three panels therefore leave the control surface and become children of
            // m_gbUser.
            m_gbUser.Controls.Add(m_pnlBlankHolder);
            // The three panels are stacked at the tool usage panel's position inside m_gbUser.
            // AdjustItems shows only the one whose select button is on.
            m_pnlBlankHolder.Location = new Point(m_pnlTu.Location.X, m_pnlTu.Location.Y);
            m_gbUser.Controls.Add(m_pnlMtnc);
            m_pnlMtnc.Location = new Point(m_pnlTu.Location.X, m_pnlTu.Location.Y);
            m_gbUser.Controls.Add(m_pnlOverride);
            m_pnlOverride.Location = new Point(m_pnlTu.Location.X, m_pnlTu.Location.Y);
            // The feed and spindle boxes stretch only horizontally. The user box and the three
            // panels moved into it stretch in both directions, so the lower area follows the
            // control's height.
            m_gbFeed.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_gbSpl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_gbUser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_pnlBlankHolder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_pnlOverride.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_pnlMtnc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The control adds itself to App.Modules as soon as it is constructed.
            App.Modules.Add(this);
        }

        // IModule
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            // No separate form is used; the host is given this control itself to place.
            frmWindow = null;
            ucWindow = this;
        }

        // IModule
        public string GetName()
        {
            // Identifies the module; the name is fixed and does not depend on the data.
            return "Ctrl";
        }

        // IModule
        public void ApplySettings(TclFileHandle file)
        {
        }

        // IModule
        public void SaveSettings(TclFileHandle file)
        {
        }

        /// <summary>
        /// Applies user level, mode, configuration and remote-override state to visibility and
        /// interaction, then shows the selected panel.
        /// </summary>
        void AdjustItems()
        {
            // The override select button is shown only from Supervisor level upward. The block
            // further down deselects it for lower levels.
            m_btnSelOverride.Visible = App.UserLevel >= TclUser.EUserlevel.Supervisor;
            // check override v min
            if (App.Data.HMI.vnOverrideVMin.Value != m_nOverrideVMin)
            {
                // The cached minimum makes sure the range and label are rebuilt only when the HMI
                // value changes. For example, a vnOverrideVMin of 5 gives a slide range of 5 to
                // 150 and a low-end label of "5%".
                m_nOverrideVMin = App.Data.HMI.vnOverrideVMin.Value;
                m_slideV.Range = new Range(m_nOverrideVMin, 150);
                // CustomDivisions[0] is the division placed first in the designer, at the low end
                // of the scale. Reordering the designer divisions would move this label.
                m_slideV.CustomDivisions[0].Value = m_nOverrideVMin;
                m_slideV.CustomDivisions[0].Text = m_nOverrideVMin.ToString() + "%";
            }
            // The N, A and S panels are hidden in Ref mode and below ServiceSupervisor level. The
            // V panel and its presets are never hidden here.
            m_pnlN.Visible = (App.Data.H2CX.vnMode.Value != Mode.Ref) && (App.UserLevel >= TclUser.EUserlevel.ServiceSupervisor);
            m_pnlA.Visible = (App.Data.H2CX.vnMode.Value != Mode.Ref) && (App.UserLevel >= TclUser.EUserlevel.ServiceSupervisor);
            m_pnlS.Visible = (App.Data.H2CX.vnMode.Value != Mode.Ref) && (App.UserLevel >= TclUser.EUserlevel.ServiceSupervisor);
            if (App.UserLevel < TclUser.EUserlevel.Supervisor)
            {
                // A user who drops below Operator_1 loses the hidden override button. If its panel
                // was open, the tool usage panel is selected instead.
                if (m_btnSelOverride.Value)
                {
                    m_btnSelOverride.Value = false;
                    // The Tu button is passed as sender, so OnSelect turns it on and clears the
                    // other three buttons. The event arguments are never read.
                    OnSelect(m_btnSelTu, null);
                }
            }
            // The spindle power panel is shown only for the TE and AG spindle controllers.
            m_pnlSplP.Visible = (App.Data.C2H.vnSplController.Value == SpindleController.TE) || (App.Data.C2H.vnSplController.Value == SpindleController.AG);
            // The coolant percentage label follows the same WetProcessingAvailable flag as the two
            // coolant maintenance boxes.
            m_lblKhlP.Visible = App.Config.WetProcessingAvailable;
            // While the remote override is connected, V and N cannot be dragged. UpdateIndicators
            // copies them from C2H on every call.
            if (App.Data.C2H.vbInfRemoteOverrideConnected.Value)
            {
                m_slideV.InteractionMode = LinearNumericPointerInteractionModes.None;
                m_slideN.InteractionMode = LinearNumericPointerInteractionModes.None;
            }
            else
            {
                m_slideV.InteractionMode = LinearNumericPointerInteractionModes.DragPointer | LinearNumericPointerInteractionModes.SnapPointer;
                m_slideN.InteractionMode = LinearNumericPointerInteractionModes.DragPointer | LinearNumericPointerInteractionModes.SnapPointer;
            }
            // Disabled labels raise no Click event. This is what blocks the presets under remote
            // override, because OnClickOverrideV has no remote check of its own.
            m_lblV1.Enabled = !App.Data.C2H.vbInfRemoteOverrideConnected.Value;
            m_lblV3.Enabled = !App.Data.C2H.vbInfRemoteOverrideConnected.Value;
            m_lblV10.Enabled = !App.Data.C2H.vbInfRemoteOverrideConnected.Value;
            m_lblV50.Enabled = !App.Data.C2H.vbInfRemoteOverrideConnected.Value;
            m_lblV100.Enabled = !App.Data.C2H.vbInfRemoteOverrideConnected.Value;
            // Presets are highlighted only on an exact match with the slider value.
            if (m_slideV.Value == 1.0)
            {
                // The compare uses the slider value as it stands before UpdateIndicators. Under
                // remote override the highlight therefore reflects the previous call's C2H value.
                // For example, a slider at 10 lights only the 10 label.
                m_lblV1.BackColor = Oem.ColorOn;
            }
            else
            {
                m_lblV1.BackColor = Color.Transparent;
            }
            if (m_slideV.Value == 3.0)
            {
                m_lblV3.BackColor = Oem.ColorOn;
            }
            else
            {
                m_lblV3.BackColor = Color.Transparent;
            }
            if (m_slideV.Value == 10.0)
            {
                m_lblV10.BackColor = Oem.ColorOn;
            }
            else
            {
                m_lblV10.BackColor = Color.Transparent;
            }
            if (m_slideV.Value == 50.0)
            {
                m_lblV50.BackColor = Oem.ColorOn;
            }
            else
            {
                m_lblV50.BackColor = Color.Transparent;
            }
            if (m_slideV.Value == 100.0)
            {
                m_lblV100.BackColor = Oem.ColorOn;
            }
            else
            {
                m_lblV100.BackColor = Color.Transparent;
            }
            // check maintenance
            if (m_bFirstForceShowMtnc && m_bForceShowMtnc)
            {
                // The flag is cleared before switching, so this branch runs only once even though
                // m_bForceShowMtnc stays true.
                m_bFirstForceShowMtnc = false;
                OnSelect(m_btnSelMtnc, null);
            }
            if (App.Data.H2C.vbUseAbsNoMtnc.Value)
            {
                // With vbUseAbsNoMtnc set, the title shows the maintenance-free text and the
                // next-due label is hidden. Run still fills that label.
                m_lblMtncAbs.Text = App.Str.MtncFree.Text;
                m_lblMtncNextAbs.Visible = false;
            }
            else
            {
                m_lblMtncAbs.Text = App.Str.MtncNext.Text;
                m_lblMtncNextAbs.Visible = true;
            }
            // Both coolant boxes start hidden in the designer and appear only with wet processing.
            m_gbMtncKhl.Visible = App.Config.WetProcessingAvailable;
            m_gbMtncKhlClean.Visible = App.Config.WetProcessingAvailable;
            // panel 
            m_pnlTu.Visible = m_btnSelTu.Value;
            m_pnlBlankHolder.Visible = m_btnSelBlankHolder.Value;
            m_pnlMtnc.Visible = m_btnSelMtnc.Value;
            m_pnlOverride.Visible = m_btnSelOverride.Value;
            // Tools 1 to 6 are always shown; 7 to 10 appear only when the tool count reaches them.
            m_tuT7.Visible = Tools.GetToolCnt() >= 7;
            m_tuT8.Visible = Tools.GetToolCnt() >= 8;
            m_tuT9.Visible = Tools.GetToolCnt() >= 9;
            m_tuT10.Visible = Tools.GetToolCnt() >= 10;
            // Names are reloaded from GetToolLocation on every call, which replaces the designer
            // names T1 to T10. This also happens for tools that are currently hidden.
            m_tuT1._Name = Tools.GetToolLocation(1);
            m_tuT2._Name = Tools.GetToolLocation(2);
            m_tuT3._Name = Tools.GetToolLocation(3);
            m_tuT4._Name = Tools.GetToolLocation(4);
            m_tuT5._Name = Tools.GetToolLocation(5);
            m_tuT6._Name = Tools.GetToolLocation(6);
            m_tuT7._Name = Tools.GetToolLocation(7);
            m_tuT8._Name = Tools.GetToolLocation(8);
            m_tuT9._Name = Tools.GetToolLocation(9);
            m_tuT10._Name = Tools.GetToolLocation(10);
            // VS2005 Scrollbar repaint workarround. To prevent white boxes
            if (m_bRedraw && (m_timerRedraw.Time == 0))
            {
                // The flag is cleared first, so each scroll burst leads to one Invalidate. A new
                // scroll event reloads the timer and delays the repaint again.
                m_bRedraw = false;
                Invalidate();
            }
        }

        /// <summary>
        /// Loads every slider and the limit checkbox from the data. Run writes the sliders back, so
        /// this must run after any outside change.
        /// </summary>
        public void UpdateControls()
        {
            // The checkbox is loaded from C2H, while Run writes it to H2CX.
            m_cbOverrideVLimit.Checked = App.Data.C2H.vbOverrideVLimit.Value;
            // Under remote override, V and N are read from C2H. A and S always come from H2CX
            // because the controller side has no source for them here.
            if (App.Data.C2H.vbInfRemoteOverrideConnected.Value)
            {
                m_slideV.Value = App.Data.C2H.vnOverrideV.Value;
            }
            else
            {
                m_slideV.Value = App.Data.H2CX.vnOverrideV.Value;
            }
            if (App.Data.C2H.vbInfRemoteOverrideConnected.Value)
            {
                m_slideN.Value = App.Data.C2H.vnOverrideN.Value;
            }
            else
            {
                m_slideN.Value = App.Data.H2CX.vnOverrideN.Value;
            }
            // The A and S slides use Coerce with designer ranges of 10 to 150 and 50 to 150. An
            // H2CX value outside the range is clamped on the slide, and the next Run writes the
            // clamped value back.
            m_slideA.Value = App.Data.H2CX.vnOverrideA.Value;
            m_slideS.Value = App.Data.H2CX.vnOverrideS.Value;
        }

        /// <summary>
        /// Sets the tool set and blank holder labels and picture, and while the remote override is
        /// connected pulls V and N into the slides.
        /// </summary>
        void UpdateIndicators()
        {
            // tool set
            m_lblToolSet.Text = App.Str.GetToolSetString(App.Data.C2H.vnToolSet.Value, true);
            
            // blankholder
            m_lblBlankHolder.Text = App.Str.GetBlankHolderNameString(App.Data.C2H.vnBlankHolder.Value, false, false);
            // MachineTypeCS is checked first. When it is set, BlankHolderChangeable has no effect
            // on which picture set is used.
            if (App.Config.MachineTypeCS)
            {
                m_lblBlankHolder.Visible = true;
                m_pbBlankholder.Visible = true;
                // Values 0 and 1 show the same picture. An unknown value hides only the picture;
                // the name label stays visible.
                if (App.Data.C2H.vnBlankHolder.Value == 0)
                {
                    // The CS picture set covers values 0 to 6 only.
                    m_pbBlankholder.Image = Properties.Resources.BLH_CS_1;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 1)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_CS_1;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 2)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_CS_2;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 3)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_CS_3;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 4)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_CS_4;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 5)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_CS_5;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 6)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_CS_6;
                }
                else
                {
                    m_pbBlankholder.Visible = false;
                }
            }
            else if (App.Config.BlankHolderChangeable)
            {
                m_lblBlankHolder.Visible = true;
                m_pbBlankholder.Visible = true;
                // The standard set also maps 7 and 8 and the values 61 and 71, which use the
                // BLH_6a and BLH_7a pictures. Any other value hides the picture.
                if (App.Data.C2H.vnBlankHolder.Value == 0)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_1;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 1)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_1;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 2)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_2;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 3)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_3;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 4)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_4;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 5)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_5;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 6)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_6;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 61)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_6a;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 7)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_7;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 71)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_7a;
                }
                else if (App.Data.C2H.vnBlankHolder.Value == 8)
                {
                    m_pbBlankholder.Image = Properties.Resources.BLH_8;
                }
                else
                {
                    m_pbBlankholder.Visible = false;
                }
            }
            else
            {
                // With neither option set, both the label and the picture are hidden, but the
                // label text was still updated above.
                m_lblBlankHolder.Visible = false;
                m_pbBlankholder.Visible = false;
            }
            
            // slides -> update Override values also from PMC
            if (App.Data.C2H.vbInfRemoteOverrideConnected.Value)
            {
                // This runs before Run writes the sliders back, so H2CX mirrors the C2H override
                // while the remote override is connected.
                m_slideV.Value = App.Data.C2H.vnOverrideV.Value;
                m_slideN.Value = App.Data.C2H.vnOverrideN.Value;
            }
        }

        /// <summary>
        /// Called repeatedly by the owning code. Each visible call runs in a fixed order: reload if
        /// flagged, AdjustItems, UpdateIndicators, override write-back, meters, then maintenance
        /// labels. Reordering these steps changes which value wins between the sliders and the
        /// data.
        /// </summary>
        public void Run()
        {
            // days since 01-01-2011
            TimeSpan dt = DateTime.Now - new DateTime(2011, 1, 1);
            // The day count is written on every call, even when the control is hidden, because it
            // comes before the visibility check. The Khl dates below count from the same base day.
            App.Data.H2CX.vnDaysSince01Jan2011.Value = (ushort)dt.Days;

            // While the control is hidden, nothing but the day count is updated. The flag makes
            // the next visible call reload the sliders.
            if (!Visible)
            {
                m_bUpdateControls = true;
                return;
            }
            // Sliders must be reloaded from the data before the write-back below. Otherwise a
            // stale slider position would overwrite values changed while the control was hidden.
            if (m_bUpdateControls)
            {
                UpdateControls();
                m_bUpdateControls = false;
            }
            // AdjustItems must come before UpdateIndicators. It applies the V slide range and
            // interaction mode before any C2H value is pushed into the slides.
            AdjustItems();
            UpdateIndicators();
            // From here on the slider and checkbox positions are the source of the H2CX override
            // values on every call. Anything that changes those values elsewhere must call
            // UpdateControls, or the next Run writes the old slider value back.
            App.Data.H2CX.vbOverrideVLimit.Value = m_cbOverrideVLimit.Checked;
            // v
            App.Data.H2CX.vnOverrideV.Value = (byte)m_slideV.Value;
            // The cast to byte drops any fraction, so a slide at 99.7 is stored as 99. The label
            // shows the stored byte, not the raw slide value.
            m_lblValueV.Text = App.Data.H2CX.vnOverrideV.ToString() + "%";
            // n
            App.Data.H2CX.vnOverrideN.Value = (byte)m_slideN.Value;
            m_lblValueN.Text = App.Data.H2CX.vnOverrideN.ToString() + "%";
            // a
            App.Data.H2CX.vnOverrideA.Value = (byte)m_slideA.Value;
            m_lblValueA.Text = App.Data.H2CX.vnOverrideA.ToString() + "%";
            // s
            App.Data.H2CX.vnOverrideS.Value = (byte)m_slideS.Value;
            m_lblValueS.Text = App.Data.H2CX.vnOverrideS.ToString() + "%";
            // feed
            double dVMax;
            // dVMax is vnVMax times 60. For example, vnVMax 500 gives a meter scale up to 30000.
            dVMax = App.Data.H2C.vnVMax.Value * 60.0;
            // Without an override above 100%, dRangeMax equals dVMax. The red band from dVMax to
            // dRangeMax then has zero width.
            double dRangeMax = dVMax;
            // The scale grows past dVMax only when the controller reports an override above 100%
            // and the limit is off. For example, dVMax 30000 at 120% gives 36000, with the red
            // band covering 30000 to 36000. These values come from C2H, not from the slider just
            // written to H2CX.
            if (App.Data.C2H.vnOverrideV.Value > 100)
            {
                if (!App.Data.C2H.vbOverrideVLimit.Value)
                {
                    dRangeMax *= (double)App.Data.C2H.vnOverrideV.Value;
                    dRangeMax /= 100.0;
                }
            }
            // If either range assignment throws, the exception is discarded and the meter keeps
            // its previous range and fills.
            try // to prevent gui error, if range is bigger than variable
            {
                m_meterV.Range = new Range(0, dRangeMax);
                // RangeFills[1] is the second fill added in the designer, the red band. Its lower
                // edge follows dVMax on every call.
                m_meterV.RangeFills[1].Range = new Range(dVMax, dRangeMax);
            }
            catch
            {

            }
            // The range is set before the value. With OutOfRangeMode Coerce, a value set against
            // the old range would be clamped to it.
            m_meterV.Value = App.Data.C2H.vnV.Value;
            // The fill is recalculated only when m_timerVFeed reads 0. Reloading it with 10 holds
            // off the next update until it is back at 0, so the easing steps at the timer's pace
            // rather than on every Run call.
            if (m_timerVFeed.Time == 0)
            {
                m_timerVFeed.Time = 10;
                // The target is read from C2H only when the timer allows an update. Between
                // updates the fill keeps its last eased value.
                double dVFeed = App.Data.C2H.vnVFeed.Value;
                if (App.Data.H2CX.vnMode.Value != Mode.Prg)
                {
                    dVFeed = 0;
                }
                // Capping the target at dVMax keeps the feed fill out of the band above dVMax,
                // which RangeFills[1] draws in red.
                if (dVFeed > dVMax)
                {
                    dVFeed = dVMax;
                }
                // The fill target always lies between 1 and dVMax. Outside Prg mode it is 1, so
                // the fill eases down toward 1 instead of reaching 0.
                if (dVFeed < 1)
                {
                    dVFeed = 1;
                }
                double dSlide = 1.5;
                // Easing with dSlide 1.5: new = (old * 0.5 + target) / 1.5, so each update closes
                // two thirds of the remaining gap. From 0 toward 3000 this gives 2000, then
                // 2666.7, then 2888.9.
                m_dVFeed = (m_dVFeed * (dSlide - 1) + dVFeed) / dSlide; // with easing
                // RangeFills[0] is the first designer fill. Its end follows the eased value, and
                // its style is replaced with Oem.ColorOn on each update, so the designer's orange
                // is only seen before the first update.
                m_meterV.RangeFills[0].Range = new Range(0, m_dVFeed);
                m_meterV.RangeFills[0].Style = ScaleRangeFillStyle.CreateSolidStyle(Oem.ColorOn);
            }
            // spindle
            m_meterSplN.Range = new Range(0, App.Data.H2C.vnSplNMax.Value);
            m_meterSplN.Value = App.Data.C2H.vnSplN.Value;
            // spl performance
            m_lblSplPAct.Text = "= " + App.Data.C2H.vnSplPAct.Value.ToString() + "W";
            m_lblSplPMax.Text = "= " + App.Data.C2H.vnSplPMax.Value.ToString() + "W";
            m_lblSplPAvg.Text = "= " + App.Data.C2H.vnSplPAvg.Value.ToString() + "W";
            // Unlike the power labels, this one formats the value object itself rather than its
            // Value, as the maintenance labels below do.
            m_lblKhlP.Text = "C = " + App.Data.C2H.vnKhlP.ToString() + "%";
            // maintenance
            m_lblHourMeter.Text = App.Data.C2H.vnHourMeter.ToString() + App.Data.C2H.vnHourMeter.Unit;
            m_lblMtncNext.Text = App.Data.C2H.vnMtncNext.ToString() + App.Data.C2H.vnMtncNext.Unit;
            // The hour meter is flagged only when it is above zero, so a meter and a limit both at
            // 0 raise no warning.
            if ((App.Data.C2H.vnHourMeter.Value >= App.Data.C2H.vnMtncNext.Value) &&
                (App.Data.C2H.vnHourMeter.Value > 0))
            {
                // The red and white colors mark an hour meter that has reached the next
                // maintenance limit.
                m_lblHourMeter.BackColor = Color.Red;
                m_lblHourMeter.ForeColor = Color.White;
                // m_bForceShowMtnc is never cleared. Together with m_bFirstForceShowMtnc, this
                // switches to the maintenance panel only once per control lifetime.
                m_bForceShowMtnc = true;
            }
            else
            {
                // The colors are reset on every call, so the label recovers as soon as the hour
                // meter drops below the limit.
                m_lblHourMeter.BackColor = Color.Transparent;
                m_lblHourMeter.ForeColor = Color.Black;
            }
            // Mtnc.DoNow marks spindle maintenance as due now. The label then shows the Now text
            // instead of a number, and the panel switch is requested.
            if (App.Data.C2H.vnMtncNextSpl.Value != Mtnc.DoNow)
            {
                m_lblMtncNextSpl.Text = App.Data.C2H.vnMtncNextSpl.ToString() + App.Data.C2H.vnMtncNextSpl.Unit;
                m_lblMtncNextSpl.BackColor = Color.Transparent;
                m_lblMtncNextSpl.ForeColor = Color.Black;
            }
            else
            {
                m_lblMtncNextSpl.Text = App.Str.Now.Text;
                m_lblMtncNextSpl.BackColor = Color.Red;
                m_lblMtncNextSpl.ForeColor = Color.White;
                m_bForceShowMtnc = true;
            }
            // With vbUseAbsNoMtnc set, DoNow is never shown as due. AdjustItems hides this label
            // in that case anyway.
            if ((App.Data.C2H.vnMtncNextAbs.Value != Mtnc.DoNow) ||
                (App.Data.H2C.vbUseAbsNoMtnc.Value))
            {
                m_lblMtncNextAbs.Text = App.Data.C2H.vnMtncNextAbs.ToString() + App.Data.C2H.vnMtncNextAbs.Unit;
                m_lblMtncNextAbs.BackColor = Color.Transparent;
                m_lblMtncNextAbs.ForeColor = Color.Black;
            }
            else
            {
                // This due-now branch is taken only while vbUseAbsNoMtnc is off.
                m_lblMtncNextAbs.Text = App.Str.Now.Text;
                m_lblMtncNextAbs.BackColor = Color.Red;
                m_lblMtncNextAbs.ForeColor = Color.White;
                m_bForceShowMtnc = true;
            }
            // Until vbStatInitOk is set, the date labels stay empty and the DateTime fields keep
            // their previous value, which is DateTime's default before the first success.
            if (App.Data.HMI.vbStatInitOk.Value)
            {
                // The next coolant check is seven days after vnMtncLastKhl, counted in days from
                // the same base. For example, a last check on day 4000 gives 4007, which is
                // written back and also turned into a date.
                TimeSpan ts = new TimeSpan((int)App.Data.C2H.vnMtncLastKhl.Value, 0, 0, 0);
                ts = ts.Add(new TimeSpan(7, 0, 0, 0));
                App.Data.H2CX.vnMtncNextKhl.Value = (ushort)ts.Days;
                // The date is built from the same day count that was written to vnMtncNextKhl, so
                // the shown date and the data value agree.
                m_dtMtncNextKhl = new DateTime(2011, 1, 1);
                m_dtMtncNextKhl = m_dtMtncNextKhl.AddDays(ts.Days);
                // Whether the check is due comes from C2H's vbInfMtncKhl flag, not from comparing
                // the computed date with today. The date is shown only while the flag is off.
                if (App.Data.C2H.vbInfMtncKhl.Value)
                {
                    m_lblMtncNextKhl.Text = App.Str.Now.Text;
                    m_lblMtncNextKhl.BackColor = Color.Red;
                    m_lblMtncNextKhl.ForeColor = Color.White;
                    m_bForceShowMtnc = true;
                }
                else
                {
                    m_lblMtncNextKhl.Text = m_dtMtncNextKhl.ToShortDateString();
                    m_lblMtncNextKhl.BackColor = Color.Transparent;
                    m_lblMtncNextKhl.ForeColor = Color.Black;
                }
                // On CS machines the coolant level rows are hidden, although the text below is
                // still updated.
                m_lblCoolantLevelInfo.Visible = !App.Config.MachineTypeCS;
                m_lblCoolantLevel.Visible = !App.Config.MachineTypeCS;
                // A coolant level matching none of these four values leaves the label as it was.
                if (App.Data.C2H.vnSuCoolantLevel.Value == CoolantLevel.Error)
                {
                    m_lblCoolantLevel.Text = App.Str.CoolantLevelError.Text;
                    m_lblCoolantLevel.BackColor = Color.Red;
                    m_lblCoolantLevel.ForeColor = Color.White;
                }
                else if (App.Data.C2H.vnSuCoolantLevel.Value == CoolantLevel.Minimum)
                {
                    m_lblCoolantLevel.Text = App.Str.CoolantLevelMinimum.Text;
                    m_lblCoolantLevel.BackColor = Color.Red;
                    m_lblCoolantLevel.ForeColor = Color.White;
                }
                else if (App.Data.C2H.vnSuCoolantLevel.Value == CoolantLevel.Warning)
                {
                    m_lblCoolantLevel.Text = App.Str.CoolantLevelWarning.Text;
                    m_lblCoolantLevel.BackColor = Color.Orange;
                    m_lblCoolantLevel.ForeColor = Color.Black;
                }
                else if (App.Data.C2H.vnSuCoolantLevel.Value == CoolantLevel.Ok)
                {
                    m_lblCoolantLevel.Text = App.Str.CoolantLevelOk.Text;
                    m_lblCoolantLevel.BackColor = Color.Transparent;
                    m_lblCoolantLevel.ForeColor = Color.Black;
                }
            }
            else
            {
                // The label is cleared on every call while vbStatInitOk is false. MtncNextKhl
                // keeps whatever date was computed last.
                m_lblMtncNextKhl.Text = "";
                m_lblMtncNextKhl.BackColor = Color.Transparent;
                m_lblMtncNextKhl.ForeColor = Color.Black;
            }
            // This check is separate from the one above but reads the same flag, so both coolant
            // dates appear or clear together.
            if (App.Data.HMI.vbStatInitOk.Value)
            {
                TimeSpan ts = new TimeSpan((int)App.Data.C2H.vnMtncLastKhlClean.Value, 0, 0, 0);
                // The same scheme with 183 days, so a last cleaning on day 4000 gives day 4183.
                ts = ts.Add(new TimeSpan(183, 0, 0, 0)); // half year
                App.Data.H2CX.vnMtncNextKhlClean.Value = (ushort)ts.Days;
                m_dtMtncNextKhlClean = new DateTime(2011, 1, 1);
                m_dtMtncNextKhlClean = m_dtMtncNextKhlClean.AddDays(ts.Days);
                // As with the coolant check, the due state comes from a C2H flag rather than from
                // the computed date.
                if (App.Data.C2H.vbInfMtncKhlClean.Value)
                {
                    m_lblMtncNextKhlClean.Text = App.Str.Now.Text;
                    m_lblMtncNextKhlClean.BackColor = Color.Red;
                    m_lblMtncNextKhlClean.ForeColor = Color.White;
                    m_bForceShowMtnc = true;
                }
                else
                {
                    m_lblMtncNextKhlClean.Text = m_dtMtncNextKhlClean.ToShortDateString();
                    m_lblMtncNextKhlClean.BackColor = Color.Transparent;
                    m_lblMtncNextKhlClean.ForeColor = Color.Black;
                }
            }
            else
            {
                // The cleaning label is cleared, while MtncNextKhlClean keeps its last computed
                // date.
                m_lblMtncNextKhlClean.Text = "";
                m_lblMtncNextKhlClean.BackColor = Color.Transparent;
                m_lblMtncNextKhlClean.ForeColor = Color.Black;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // The base call raises the Resize event before the control is repainted.
            base.OnResize(e);
            // The whole control is repainted on every resize.
            Invalidate();
        }

        /// <summary>
        /// Shared by the scroll events of m_pnlTu, m_pnlOverride and m_pnlMtnc. m_pnlBlankHolder
        /// has no scroll handler.
        /// </summary>
        void m_pnl_Scroll(object sender, ScrollEventArgs e)
        {
            m_bRedraw = true;
            m_timerRedraw.Time = 100;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The background is painted only by the base class; no painting is added here.
            base.OnPaintBackground(e);
        }

        #region Event Handling

        /// <summary>
        /// Wired to the Click events of the four select buttons. AdjustItems also calls it
        /// directly.
        /// </summary>
        void OnSelect(object sender, EventArgs e)
        {
            // Only the sender ends up selected, so these act as one-of-four tabs. A null sender
            // clears all four.
            m_btnSelTu.Value = sender == m_btnSelTu;
            m_btnSelBlankHolder.Value = sender == m_btnSelBlankHolder;
            m_btnSelMtnc.Value = sender == m_btnSelMtnc;
            m_btnSelOverride.Value = sender == m_btnSelOverride;
        }

        /// <summary>
        /// Wired to the V title label, the V value label and a double click on m_slideV.
        /// </summary>
        void OnChangeOverrideV(object sender, EventArgs e)
        {
            // While the remote override is connected, V comes from C2H and the slide is not
            // draggable, so manual input is ignored.
            if (App.Data.C2H.vbInfRemoteOverrideConnected.Value)
            {
                return;
            }
            TclValueBase poVBase = App.Data.H2CX.vnOverrideV;
            // The current text is passed as the starting input for the entry.
            Tools.InputValue(ref poVBase, poVBase.Text);
            // Reloading the slider right away keeps the next Run from writing the old slider
            // position back over the entered value.
            UpdateControls();
        }

        /// <summary>
        /// Wired to the five preset labels. This handler does not check for the remote override; it
        /// relies on AdjustItems disabling the labels.
        /// </summary>
        void OnClickOverrideV(object sender, EventArgs e)
        {
            if (sender == m_lblV1)
            {
                App.Data.H2CX.vnOverrideV.Value = 1;
            }
            if (sender == m_lblV3)
            {
                App.Data.H2CX.vnOverrideV.Value = 3;
            }
            if (sender == m_lblV10)
            {
                App.Data.H2CX.vnOverrideV.Value = 10;
            }
            if (sender == m_lblV50)
            {
                App.Data.H2CX.vnOverrideV.Value = 50;
            }
            if (sender == m_lblV100)
            {
                App.Data.H2CX.vnOverrideV.Value = 100;
            }
            // The slider is reloaded for the same reason: Run copies the slider into vnOverrideV.
            // A click on any other sender still reloads, without changing the value.
            UpdateControls();
        }

        /// <summary>
        /// Wired to the N title and value labels only. m_slideN has no DoubleClick handler, unlike
        /// the other three slides.
        /// </summary>
        void OnChangeOverrideN(object sender, EventArgs e)
        {
            if (App.Data.C2H.vbInfRemoteOverrideConnected.Value)
            {
                return;
            }
            TclValueBase poVBase = App.Data.H2CX.vnOverrideN;
            // As with V, the slide is reloaded right after input so that Run does not write the
            // old N position back.
            Tools.InputValue(ref poVBase, poVBase.Text);
            UpdateControls();
        }

        /// <summary>
        /// A and S have no remote-override check, so input is always accepted.
        /// </summary>
        void OnChangeOverrideA(object sender, EventArgs e)
        {
            // Wired to the A labels and to a double click on m_slideA.
            TclValueBase poVBase = App.Data.H2CX.vnOverrideA;
            Tools.InputValue(ref poVBase, poVBase.Text);
            UpdateControls();
        }

        void OnChangeOverrideS(object sender, EventArgs e)
        {
            // Wired to the S labels and to a double click on m_slideS.
            TclValueBase poVBase = App.Data.H2CX.vnOverrideS;
            Tools.InputValue(ref poVBase, poVBase.Text);
            UpdateControls();
        }

        #endregion

        #region Designer Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only during a managed dispose and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.m_pnlSplP = new System.Windows.Forms.Panel();
            this.m_lblSplPAvg = new System.Windows.Forms.Label();
            this.m_lblSplPMax = new System.Windows.Forms.Label();
            this.m_lblSplPAct = new System.Windows.Forms.Label();
            this.m_lblSplPAvgInfo = new System.Windows.Forms.Label();
            this.m_lblSplPMaxInfo = new System.Windows.Forms.Label();
            this.m_lblSplPActInfo = new System.Windows.Forms.Label();
            this.m_lblKhlP = new System.Windows.Forms.Label();
            this.m_gbUser = new System.Windows.Forms.GroupBox();
            this.m_pnlSelect = new System.Windows.Forms.Panel();
            this.m_btnSelOverride = new CYNETIX.TclControlBool();
            this.m_btnSelTu = new CYNETIX.TclControlBool();
            this.m_btnSelMtnc = new CYNETIX.TclControlBool();
            this.m_btnSelBlankHolder = new CYNETIX.TclControlBool();
            this.m_pnlTu = new System.Windows.Forms.Panel();
            this.m_tuT7 = new S1274.StatToolSUsage();
            this.m_tuT8 = new S1274.StatToolSUsage();
            this.m_lblToolSet = new System.Windows.Forms.Label();
            this.m_tuT6 = new S1274.StatToolSUsage();
            this.m_tuT10 = new S1274.StatToolSUsage();
            this.m_tuT1 = new S1274.StatToolSUsage();
            this.m_tuT5 = new S1274.StatToolSUsage();
            this.m_tuT9 = new S1274.StatToolSUsage();
            this.m_tuT2 = new S1274.StatToolSUsage();
            this.m_tuT4 = new S1274.StatToolSUsage();
            this.m_tuT3 = new S1274.StatToolSUsage();
            this.m_pbBlankholder = new System.Windows.Forms.PictureBox();
            this.m_lblBlankHolder = new System.Windows.Forms.Label();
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
            this.m_lblCoolantLevel = new System.Windows.Forms.Label();
            this.m_lblCoolantLevelInfo = new System.Windows.Forms.Label();
            this.m_lblMtncKhl = new System.Windows.Forms.Label();
            this.m_lblMtncNextKhl = new System.Windows.Forms.Label();
            this.m_gbMtncAbs = new System.Windows.Forms.GroupBox();
            this.m_lblMtncNextAbs = new System.Windows.Forms.Label();
            this.m_lblMtncAbs = new System.Windows.Forms.Label();
            this.m_gbMtncSpl = new System.Windows.Forms.GroupBox();
            this.m_lblMtncSpl = new System.Windows.Forms.Label();
            this.m_lblMtncNextSpl = new System.Windows.Forms.Label();
            this.m_gbMtncMsc = new System.Windows.Forms.GroupBox();
            this.m_pnlBlankHolder = new System.Windows.Forms.Panel();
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
            this.m_pnlSplP.SuspendLayout();
            this.m_gbUser.SuspendLayout();
            this.m_pnlSelect.SuspendLayout();
            this.m_pnlTu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbBlankholder)).BeginInit();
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
            this.m_pnlBlankHolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lblValueA
            // 
            this.m_lblValueA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblValueA.BackColor = System.Drawing.Color.Transparent;
            this.m_lblValueA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_lblValueA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_lblOverrideA.Location = new System.Drawing.Point(50, 7);
            this.m_lblOverrideA.Name = "m_lblOverrideA";
            this.m_lblOverrideA.Size = new System.Drawing.Size(91, 13);
            this.m_lblOverrideA.TabIndex = 1;
            this.m_lblOverrideA.Text = "Beschleunigung";
            this.m_lblOverrideA.Click += new System.EventHandler(this.OnChangeOverrideA);
            // 
            // m_slideA
            // 
            this.m_slideA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_slideA.CaptionBackColor = System.Drawing.Color.White;
            this.m_slideA.CaptionForeColor = System.Drawing.Color.Black;
            this.m_slideA.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.m_slideA.Cursor = System.Windows.Forms.Cursors.Arrow;
            scaleCustomDivision1.Text = "10%";
            scaleCustomDivision1.TickColor = System.Drawing.Color.White;
            scaleCustomDivision1.Value = 10D;
            scaleCustomDivision2.Text = "150%";
            scaleCustomDivision2.TickColor = System.Drawing.Color.White;
            scaleCustomDivision2.Value = 150D;
            this.m_slideA.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision1,
            scaleCustomDivision2});
            this.m_slideA.FillBackColor = System.Drawing.Color.Transparent;
            this.m_slideA.FillColor = System.Drawing.Color.Gainsboro;
            this.m_slideA.ForeColor = System.Drawing.Color.Black;
            this.m_slideA.HoverInterval = System.TimeSpan.Parse("1.00:00:00.8000000");
            this.m_slideA.Location = new System.Drawing.Point(-12, 23);
            this.m_slideA.MajorDivisions.Interval = 1D;
            this.m_slideA.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F0");
            this.m_slideA.MajorDivisions.LabelVisible = false;
            this.m_slideA.MajorDivisions.TickVisible = false;
            this.m_slideA.MinorDivisions.TickVisible = false;
            this.m_slideA.Name = "m_slideA";
            this.m_slideA.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Coerce;
            this.m_slideA.PointerColor = System.Drawing.Color.SlateGray;
            this.m_slideA.Range = new NationalInstruments.UI.Range(10D, 150D);
            this.m_slideA.ScalePosition = NationalInstruments.UI.NumericScalePosition.Center;
            this.m_slideA.Size = new System.Drawing.Size(235, 50);
            this.m_slideA.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.m_slideA.TabIndex = 0;
            this.m_slideA.TabStop = false;
            this.m_slideA.Tag = "NoTranslate";
            this.m_slideA.ToolTipsEnabled = false;
            this.m_slideA.Value = 100D;
            this.m_slideA.DoubleClick += new System.EventHandler(this.OnChangeOverrideA);
            // 
            // m_lblValueS
            // 
            this.m_lblValueS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblValueS.BackColor = System.Drawing.Color.Transparent;
            this.m_lblValueS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_lblValueS.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_lblOverrideS.Location = new System.Drawing.Point(50, 7);
            this.m_lblOverrideS.Name = "m_lblOverrideS";
            this.m_lblOverrideS.Size = new System.Drawing.Size(98, 13);
            this.m_lblOverrideS.TabIndex = 1;
            this.m_lblOverrideS.Text = "Bahnabweichung";
            this.m_lblOverrideS.Click += new System.EventHandler(this.OnChangeOverrideS);
            // 
            // m_slideS
            // 
            this.m_slideS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_slideS.CaptionBackColor = System.Drawing.Color.White;
            this.m_slideS.CaptionForeColor = System.Drawing.Color.Black;
            this.m_slideS.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.m_slideS.Cursor = System.Windows.Forms.Cursors.Arrow;
            scaleCustomDivision3.Text = "50 %";
            scaleCustomDivision3.TickColor = System.Drawing.Color.White;
            scaleCustomDivision3.Value = 50D;
            scaleCustomDivision4.Text = "150%";
            scaleCustomDivision4.TickColor = System.Drawing.Color.White;
            scaleCustomDivision4.Value = 150D;
            this.m_slideS.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision3,
            scaleCustomDivision4});
            this.m_slideS.FillBackColor = System.Drawing.Color.Transparent;
            this.m_slideS.FillColor = System.Drawing.Color.Gainsboro;
            this.m_slideS.ForeColor = System.Drawing.Color.Black;
            this.m_slideS.HoverInterval = System.TimeSpan.Parse("1.00:00:00.8000000");
            this.m_slideS.Location = new System.Drawing.Point(-12, 23);
            this.m_slideS.MajorDivisions.Interval = 1D;
            this.m_slideS.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F0");
            this.m_slideS.MajorDivisions.LabelVisible = false;
            this.m_slideS.MajorDivisions.TickVisible = false;
            this.m_slideS.MinorDivisions.TickVisible = false;
            this.m_slideS.Name = "m_slideS";
            this.m_slideS.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Coerce;
            this.m_slideS.PointerColor = System.Drawing.Color.SlateGray;
            this.m_slideS.Range = new NationalInstruments.UI.Range(50D, 150D);
            this.m_slideS.ScalePosition = NationalInstruments.UI.NumericScalePosition.Center;
            this.m_slideS.Size = new System.Drawing.Size(235, 50);
            this.m_slideS.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.m_slideS.TabIndex = 0;
            this.m_slideS.TabStop = false;
            this.m_slideS.Tag = "NoTranslate";
            this.m_slideS.ToolTipsEnabled = false;
            this.m_slideS.Value = 100D;
            this.m_slideS.DoubleClick += new System.EventHandler(this.OnChangeOverrideS);
            // 
            // m_lblOverrideV
            // 
            this.m_lblOverrideV.AutoSize = true;
            this.m_lblOverrideV.BackColor = System.Drawing.Color.Transparent;
            this.m_lblOverrideV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_lblOverrideV.ForeColor = System.Drawing.Color.Black;
            this.m_lblOverrideV.Location = new System.Drawing.Point(50, 7);
            this.m_lblOverrideV.Name = "m_lblOverrideV";
            this.m_lblOverrideV.Size = new System.Drawing.Size(93, 13);
            this.m_lblOverrideV.TabIndex = 2;
            this.m_lblOverrideV.Text = "Geschwindigkeit";
            this.m_lblOverrideV.Click += new System.EventHandler(this.OnChangeOverrideV);
            // 
            // m_slideV
            // 
            this.m_slideV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_slideV.CaptionBackColor = System.Drawing.Color.White;
            this.m_slideV.CaptionForeColor = System.Drawing.Color.White;
            this.m_slideV.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.m_slideV.Cursor = System.Windows.Forms.Cursors.Arrow;
            scaleCustomDivision5.Text = "0%";
            scaleCustomDivision5.TickColor = System.Drawing.Color.White;
            scaleCustomDivision6.TickColor = System.Drawing.Color.White;
            scaleCustomDivision6.Value = 100D;
            scaleCustomDivision7.Text = "150%";
            scaleCustomDivision7.TickColor = System.Drawing.Color.White;
            scaleCustomDivision7.Value = 150D;
            this.m_slideV.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision5,
            scaleCustomDivision6,
            scaleCustomDivision7});
            this.m_slideV.FillBackColor = System.Drawing.Color.Transparent;
            this.m_slideV.FillColor = System.Drawing.Color.Gainsboro;
            this.m_slideV.ForeColor = System.Drawing.Color.Black;
            this.m_slideV.HoverInterval = System.TimeSpan.Parse("1.00:00:00.8000000");
            this.m_slideV.Location = new System.Drawing.Point(-12, 23);
            this.m_slideV.MajorDivisions.Interval = 1D;
            this.m_slideV.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F0");
            this.m_slideV.MajorDivisions.LabelVisible = false;
            this.m_slideV.MajorDivisions.TickVisible = false;
            this.m_slideV.MinorDivisions.TickVisible = false;
            this.m_slideV.Name = "m_slideV";
            this.m_slideV.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Coerce;
            this.m_slideV.PointerColor = System.Drawing.Color.SlateGray;
            this.m_slideV.Range = new NationalInstruments.UI.Range(0D, 150D);
            this.m_slideV.ScalePosition = NationalInstruments.UI.NumericScalePosition.Center;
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
            this.m_lblTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblTitle.ForeColor = System.Drawing.Color.Black;
            this.m_lblTitle.Location = new System.Drawing.Point(0, 0);
            this.m_lblTitle.Name = "m_lblTitle";
            this.m_lblTitle.Size = new System.Drawing.Size(758, 23);
            this.m_lblTitle.TabIndex = 40;
            this.m_lblTitle.Text = "Status";
            this.m_lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblValueV
            // 
            this.m_lblValueV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblValueV.BackColor = System.Drawing.Color.Transparent;
            this.m_lblValueV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_lblValueV.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_pnlS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.m_pnlA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.m_pnlV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.m_lblV100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_lblV100.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_cbOverrideVLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.m_lblV50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_lblV50.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_lblV10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_lblV10.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_lblV3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_lblV3.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_lblV1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_lblV1.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_meterV.ForeColor = System.Drawing.Color.Black;
            this.m_meterV.Location = new System.Drawing.Point(51, 10);
            this.m_meterV.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "G6");
            this.m_meterV.MeterStyle = NationalInstruments.UI.MeterStyle.FlatWithThickNeedle;
            this.m_meterV.Name = "m_meterV";
            this.m_meterV.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Coerce;
            this.m_meterV.PointerColor = System.Drawing.Color.Black;
            this.m_meterV.Range = new NationalInstruments.UI.Range(0D, 50000D);
            scaleRangeFill1.Range = new NationalInstruments.UI.Range(0D, 40000D);
            scaleRangeFill1.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(148)))), ((int)(((byte)(0))))));
            scaleRangeFill2.Range = new NationalInstruments.UI.Range(40000D, 50000D);
            scaleRangeFill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.Red);
            this.m_meterV.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill1,
            scaleRangeFill2});
            this.m_meterV.ScaleArc = new NationalInstruments.UI.Arc(180F, -180F);
            this.m_meterV.ScaleBaseLineColor = System.Drawing.Color.Gray;
            this.m_meterV.Size = new System.Drawing.Size(175, 78);
            this.m_meterV.SpindleColor = System.Drawing.Color.DimGray;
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
            this.m_lblFile.Size = new System.Drawing.Size(90, 13);
            this.m_lblFile.TabIndex = 55;
            this.m_lblFile.Text = "Programm-Datei";
            // 
            // m_meterSplN
            // 
            this.m_meterSplN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_meterSplN.CaptionBackColor = System.Drawing.Color.Transparent;
            this.m_meterSplN.CaptionForeColor = System.Drawing.Color.Black;
            this.m_meterSplN.DialColor = System.Drawing.Color.Transparent;
            this.m_meterSplN.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_meterSplN.ForeColor = System.Drawing.Color.Black;
            this.m_meterSplN.Location = new System.Drawing.Point(51, 7);
            this.m_meterSplN.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "G6");
            this.m_meterSplN.MeterStyle = NationalInstruments.UI.MeterStyle.FlatWithThickNeedle;
            this.m_meterSplN.Name = "m_meterSplN";
            this.m_meterSplN.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Coerce;
            this.m_meterSplN.PointerColor = System.Drawing.Color.Black;
            this.m_meterSplN.Range = new NationalInstruments.UI.Range(0D, 60000D);
            this.m_meterSplN.ScaleArc = new NationalInstruments.UI.Arc(180F, -180F);
            this.m_meterSplN.ScaleBaseLineColor = System.Drawing.Color.Gray;
            this.m_meterSplN.Size = new System.Drawing.Size(175, 78);
            this.m_meterSplN.SpindleColor = System.Drawing.Color.DimGray;
            this.m_meterSplN.TabIndex = 1;
            this.m_meterSplN.TabStop = false;
            this.m_meterSplN.Tag = "NoTranslate";
            // 
            // m_gbFeed
            // 
            this.m_gbFeed.BackColor = System.Drawing.Color.Transparent;
            this.m_gbFeed.Controls.Add(this.m_meterV);
            this.m_gbFeed.ForeColor = System.Drawing.Color.Black;
            this.m_gbFeed.Location = new System.Drawing.Point(6, 23);
            this.m_gbFeed.Name = "m_gbFeed";
            this.m_gbFeed.Size = new System.Drawing.Size(227, 90);
            this.m_gbFeed.TabIndex = 0;
            this.m_gbFeed.TabStop = false;
            this.m_gbFeed.Text = "Vorschub [mm/min]";
            // 
            // m_gbSpl
            // 
            this.m_gbSpl.BackColor = System.Drawing.Color.Transparent;
            this.m_gbSpl.Controls.Add(this.m_pnlSplP);
            this.m_gbSpl.Controls.Add(this.m_lblKhlP);
            this.m_gbSpl.Controls.Add(this.m_meterSplN);
            this.m_gbSpl.ForeColor = System.Drawing.Color.Black;
            this.m_gbSpl.Location = new System.Drawing.Point(7, 118);
            this.m_gbSpl.Name = "m_gbSpl";
            this.m_gbSpl.Size = new System.Drawing.Size(226, 90);
            this.m_gbSpl.TabIndex = 1;
            this.m_gbSpl.TabStop = false;
            this.m_gbSpl.Text = "Spindeldrehzahl [1/min]";
            // 
            // m_pnlSplP
            // 
            this.m_pnlSplP.Controls.Add(this.m_lblSplPAvg);
            this.m_pnlSplP.Controls.Add(this.m_lblSplPMax);
            this.m_pnlSplP.Controls.Add(this.m_lblSplPAct);
            this.m_pnlSplP.Controls.Add(this.m_lblSplPAvgInfo);
            this.m_pnlSplP.Controls.Add(this.m_lblSplPMaxInfo);
            this.m_pnlSplP.Controls.Add(this.m_lblSplPActInfo);
            this.m_pnlSplP.Location = new System.Drawing.Point(6, 35);
            this.m_pnlSplP.Name = "m_pnlSplP";
            this.m_pnlSplP.Size = new System.Drawing.Size(82, 50);
            this.m_pnlSplP.TabIndex = 59;
            // 
            // m_lblSplPAvg
            // 
            this.m_lblSplPAvg.AutoSize = true;
            this.m_lblSplPAvg.Location = new System.Drawing.Point(32, 32);
            this.m_lblSplPAvg.Name = "m_lblSplPAvg";
            this.m_lblSplPAvg.Size = new System.Drawing.Size(47, 13);
            this.m_lblSplPAvg.TabIndex = 7;
            this.m_lblSplPAvg.Tag = "NoTranslate";
            this.m_lblSplPAvg.Text = "= 123W";
            this.m_lblSplPAvg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblSplPMax
            // 
            this.m_lblSplPMax.AutoSize = true;
            this.m_lblSplPMax.Location = new System.Drawing.Point(32, 18);
            this.m_lblSplPMax.Name = "m_lblSplPMax";
            this.m_lblSplPMax.Size = new System.Drawing.Size(47, 13);
            this.m_lblSplPMax.TabIndex = 6;
            this.m_lblSplPMax.Tag = "NoTranslate";
            this.m_lblSplPMax.Text = "= 456W";
            this.m_lblSplPMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblSplPAct
            // 
            this.m_lblSplPAct.AutoSize = true;
            this.m_lblSplPAct.Location = new System.Drawing.Point(32, 4);
            this.m_lblSplPAct.Name = "m_lblSplPAct";
            this.m_lblSplPAct.Size = new System.Drawing.Size(35, 13);
            this.m_lblSplPAct.TabIndex = 5;
            this.m_lblSplPAct.Tag = "NoTranslate";
            this.m_lblSplPAct.Text = "= 0W";
            this.m_lblSplPAct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblSplPAvgInfo
            // 
            this.m_lblSplPAvgInfo.AutoSize = true;
            this.m_lblSplPAvgInfo.Location = new System.Drawing.Point(3, 32);
            this.m_lblSplPAvgInfo.Name = "m_lblSplPAvgInfo";
            this.m_lblSplPAvgInfo.Size = new System.Drawing.Size(31, 13);
            this.m_lblSplPAvgInfo.TabIndex = 4;
            this.m_lblSplPAvgInfo.Tag = "NoTranslate";
            this.m_lblSplPAvgInfo.Text = "Pavg";
            this.m_lblSplPAvgInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblSplPMaxInfo
            // 
            this.m_lblSplPMaxInfo.AutoSize = true;
            this.m_lblSplPMaxInfo.Location = new System.Drawing.Point(3, 18);
            this.m_lblSplPMaxInfo.Name = "m_lblSplPMaxInfo";
            this.m_lblSplPMaxInfo.Size = new System.Drawing.Size(33, 13);
            this.m_lblSplPMaxInfo.TabIndex = 3;
            this.m_lblSplPMaxInfo.Tag = "NoTranslate";
            this.m_lblSplPMaxInfo.Text = "Pmax";
            this.m_lblSplPMaxInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblSplPActInfo
            // 
            this.m_lblSplPActInfo.AutoSize = true;
            this.m_lblSplPActInfo.Location = new System.Drawing.Point(3, 4);
            this.m_lblSplPActInfo.Name = "m_lblSplPActInfo";
            this.m_lblSplPActInfo.Size = new System.Drawing.Size(28, 13);
            this.m_lblSplPActInfo.TabIndex = 2;
            this.m_lblSplPActInfo.Tag = "NoTranslate";
            this.m_lblSplPActInfo.Text = "Pact";
            this.m_lblSplPActInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblKhlP
            // 
            this.m_lblKhlP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_lblKhlP.AutoSize = true;
            this.m_lblKhlP.Location = new System.Drawing.Point(8, 20);
            this.m_lblKhlP.Name = "m_lblKhlP";
            this.m_lblKhlP.Size = new System.Drawing.Size(37, 13);
            this.m_lblKhlP.TabIndex = 3;
            this.m_lblKhlP.Tag = "NoTranslate";
            this.m_lblKhlP.Text = "C=0%";
            // 
            // m_gbUser
            // 
            this.m_gbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbUser.BackColor = System.Drawing.Color.Transparent;
            this.m_gbUser.Controls.Add(this.m_pnlSelect);
            this.m_gbUser.Controls.Add(this.m_pnlTu);
            this.m_gbUser.ForeColor = System.Drawing.Color.White;
            this.m_gbUser.Location = new System.Drawing.Point(7, 211);
            this.m_gbUser.Name = "m_gbUser";
            this.m_gbUser.Size = new System.Drawing.Size(226, 439);
            this.m_gbUser.TabIndex = 3;
            this.m_gbUser.TabStop = false;
            this.m_gbUser.Tag = "NoTranslate";
            // 
            // m_pnlSelect
            // 
            this.m_pnlSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnlSelect.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlSelect.Controls.Add(this.m_btnSelOverride);
            this.m_pnlSelect.Controls.Add(this.m_btnSelTu);
            this.m_pnlSelect.Controls.Add(this.m_btnSelMtnc);
            this.m_pnlSelect.Controls.Add(this.m_btnSelBlankHolder);
            this.m_pnlSelect.ForeColor = System.Drawing.Color.Black;
            this.m_pnlSelect.Location = new System.Drawing.Point(3, 9);
            this.m_pnlSelect.Name = "m_pnlSelect";
            this.m_pnlSelect.Size = new System.Drawing.Size(220, 90);
            this.m_pnlSelect.TabIndex = 57;
            // 
            // m_btnSelOverride
            // 
            this.m_btnSelOverride.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnSelOverride.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelOverride.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelOverride.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelOverride.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelOverride.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelOverride.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelOverride.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelOverride.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelOverride.Image = null;
            this.m_btnSelOverride.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnSelOverride.Location = new System.Drawing.Point(3, 66);
            this.m_btnSelOverride.Mode = CYNETIX.TclControlBool.EMode.Toggle;
            this.m_btnSelOverride.Name = "m_btnSelOverride";
            this.m_btnSelOverride.OffDelay = ((uint)(250u));
            this.m_btnSelOverride.Size = new System.Drawing.Size(214, 20);
            this.m_btnSelOverride.TabIndex = 62;
            this.m_btnSelOverride.Text = "Übersteuerung (Override)";
            this.m_btnSelOverride.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.m_btnSelOverride.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelOverride.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelOverride.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelOverride.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelOverride.TextMargin = 2;
            this.m_btnSelOverride.Click += new System.EventHandler(this.OnSelect);
            // 
            // m_btnSelTu
            // 
            this.m_btnSelTu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnSelTu.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTu.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTu.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTu.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTu.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTu.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.m_btnSelTu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTu.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTu.Image = null;
            this.m_btnSelTu.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnSelTu.Location = new System.Drawing.Point(3, 3);
            this.m_btnSelTu.Mode = CYNETIX.TclControlBool.EMode.Toggle;
            this.m_btnSelTu.Name = "m_btnSelTu";
            this.m_btnSelTu.OffDelay = ((uint)(250u));
            this.m_btnSelTu.Size = new System.Drawing.Size(214, 20);
            this.m_btnSelTu.TabIndex = 59;
            this.m_btnSelTu.Text = "Werkzeugverschleiss";
            this.m_btnSelTu.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.m_btnSelTu.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTu.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTu.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTu.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTu.TextMargin = 2;
            this.m_btnSelTu.Value = true;
            this.m_btnSelTu.Click += new System.EventHandler(this.OnSelect);
            // 
            // m_btnSelMtnc
            // 
            this.m_btnSelMtnc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnSelMtnc.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelMtnc.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelMtnc.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelMtnc.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelMtnc.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelMtnc.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelMtnc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelMtnc.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelMtnc.Image = null;
            this.m_btnSelMtnc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnSelMtnc.Location = new System.Drawing.Point(3, 45);
            this.m_btnSelMtnc.Mode = CYNETIX.TclControlBool.EMode.Toggle;
            this.m_btnSelMtnc.Name = "m_btnSelMtnc";
            this.m_btnSelMtnc.OffDelay = ((uint)(250u));
            this.m_btnSelMtnc.Size = new System.Drawing.Size(214, 20);
            this.m_btnSelMtnc.TabIndex = 61;
            this.m_btnSelMtnc.Text = "Wartung";
            this.m_btnSelMtnc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.m_btnSelMtnc.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelMtnc.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelMtnc.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelMtnc.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelMtnc.TextMargin = 2;
            this.m_btnSelMtnc.Click += new System.EventHandler(this.OnSelect);
            // 
            // m_btnSelBlankHolder
            // 
            this.m_btnSelBlankHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnSelBlankHolder.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelBlankHolder.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelBlankHolder.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelBlankHolder.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelBlankHolder.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelBlankHolder.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelBlankHolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelBlankHolder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelBlankHolder.Image = null;
            this.m_btnSelBlankHolder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnSelBlankHolder.Location = new System.Drawing.Point(3, 24);
            this.m_btnSelBlankHolder.Mode = CYNETIX.TclControlBool.EMode.Toggle;
            this.m_btnSelBlankHolder.Name = "m_btnSelBlankHolder";
            this.m_btnSelBlankHolder.OffDelay = ((uint)(250u));
            this.m_btnSelBlankHolder.Size = new System.Drawing.Size(214, 20);
            this.m_btnSelBlankHolder.TabIndex = 60;
            this.m_btnSelBlankHolder.Text = "Rohlingshalter";
            this.m_btnSelBlankHolder.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.m_btnSelBlankHolder.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelBlankHolder.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelBlankHolder.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelBlankHolder.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelBlankHolder.TextMargin = 2;
            this.m_btnSelBlankHolder.Click += new System.EventHandler(this.OnSelect);
            // 
            // m_pnlTu
            // 
            this.m_pnlTu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnlTu.AutoScroll = true;
            this.m_pnlTu.Controls.Add(this.m_tuT7);
            this.m_pnlTu.Controls.Add(this.m_tuT8);
            this.m_pnlTu.Controls.Add(this.m_lblToolSet);
            this.m_pnlTu.Controls.Add(this.m_tuT6);
            this.m_pnlTu.Controls.Add(this.m_tuT10);
            this.m_pnlTu.Controls.Add(this.m_tuT1);
            this.m_pnlTu.Controls.Add(this.m_tuT5);
            this.m_pnlTu.Controls.Add(this.m_tuT9);
            this.m_pnlTu.Controls.Add(this.m_tuT2);
            this.m_pnlTu.Controls.Add(this.m_tuT4);
            this.m_pnlTu.Controls.Add(this.m_tuT3);
            this.m_pnlTu.ForeColor = System.Drawing.Color.Black;
            this.m_pnlTu.Location = new System.Drawing.Point(2, 101);
            this.m_pnlTu.Name = "m_pnlTu";
            this.m_pnlTu.Size = new System.Drawing.Size(222, 338);
            this.m_pnlTu.TabIndex = 56;
            this.m_pnlTu.Scroll += new System.Windows.Forms.ScrollEventHandler(this.m_pnl_Scroll);
            // 
            // m_tuT7
            // 
            this.m_tuT7._Name = "T7";
            this.m_tuT7._ToolId = 7;
            this.m_tuT7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tuT7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tuT7.ForeColor = System.Drawing.Color.Black;
            this.m_tuT7.Location = new System.Drawing.Point(1, 210);
            this.m_tuT7.Name = "m_tuT7";
            this.m_tuT7.Size = new System.Drawing.Size(219, 31);
            this.m_tuT7.TabIndex = 7;
            // 
            // m_tuT8
            // 
            this.m_tuT8._Name = "T8";
            this.m_tuT8._ToolId = 8;
            this.m_tuT8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tuT8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tuT8.ForeColor = System.Drawing.Color.Black;
            this.m_tuT8.Location = new System.Drawing.Point(1, 241);
            this.m_tuT8.Name = "m_tuT8";
            this.m_tuT8.Size = new System.Drawing.Size(219, 31);
            this.m_tuT8.TabIndex = 8;
            // 
            // m_lblToolSet
            // 
            this.m_lblToolSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblToolSet.ForeColor = System.Drawing.Color.DarkBlue;
            this.m_lblToolSet.Location = new System.Drawing.Point(4, 4);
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
            this.m_tuT6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tuT6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tuT6.ForeColor = System.Drawing.Color.Black;
            this.m_tuT6.Location = new System.Drawing.Point(1, 179);
            this.m_tuT6.Name = "m_tuT6";
            this.m_tuT6.Size = new System.Drawing.Size(219, 31);
            this.m_tuT6.TabIndex = 5;
            // 
            // m_tuT10
            // 
            this.m_tuT10._Name = "T10";
            this.m_tuT10._ToolId = 10;
            this.m_tuT10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tuT10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tuT10.ForeColor = System.Drawing.Color.Black;
            this.m_tuT10.Location = new System.Drawing.Point(1, 303);
            this.m_tuT10.Name = "m_tuT10";
            this.m_tuT10.Size = new System.Drawing.Size(219, 31);
            this.m_tuT10.TabIndex = 10;
            // 
            // m_tuT1
            // 
            this.m_tuT1._Name = "T1";
            this.m_tuT1._ToolId = 1;
            this.m_tuT1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tuT1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tuT1.ForeColor = System.Drawing.Color.Black;
            this.m_tuT1.Location = new System.Drawing.Point(1, 24);
            this.m_tuT1.Name = "m_tuT1";
            this.m_tuT1.Size = new System.Drawing.Size(219, 31);
            this.m_tuT1.TabIndex = 0;
            // 
            // m_tuT5
            // 
            this.m_tuT5._Name = "T5";
            this.m_tuT5._ToolId = 5;
            this.m_tuT5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tuT5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tuT5.ForeColor = System.Drawing.Color.Black;
            this.m_tuT5.Location = new System.Drawing.Point(1, 148);
            this.m_tuT5.Name = "m_tuT5";
            this.m_tuT5.Size = new System.Drawing.Size(219, 31);
            this.m_tuT5.TabIndex = 4;
            // 
            // m_tuT9
            // 
            this.m_tuT9._Name = "T9";
            this.m_tuT9._ToolId = 9;
            this.m_tuT9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tuT9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tuT9.ForeColor = System.Drawing.Color.Black;
            this.m_tuT9.Location = new System.Drawing.Point(1, 272);
            this.m_tuT9.Name = "m_tuT9";
            this.m_tuT9.Size = new System.Drawing.Size(219, 31);
            this.m_tuT9.TabIndex = 9;
            // 
            // m_tuT2
            // 
            this.m_tuT2._Name = "T2";
            this.m_tuT2._ToolId = 2;
            this.m_tuT2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tuT2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tuT2.ForeColor = System.Drawing.Color.Black;
            this.m_tuT2.Location = new System.Drawing.Point(1, 55);
            this.m_tuT2.Name = "m_tuT2";
            this.m_tuT2.Size = new System.Drawing.Size(219, 31);
            this.m_tuT2.TabIndex = 1;
            // 
            // m_tuT4
            // 
            this.m_tuT4._Name = "T4";
            this.m_tuT4._ToolId = 4;
            this.m_tuT4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tuT4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tuT4.ForeColor = System.Drawing.Color.Black;
            this.m_tuT4.Location = new System.Drawing.Point(1, 117);
            this.m_tuT4.Name = "m_tuT4";
            this.m_tuT4.Size = new System.Drawing.Size(219, 31);
            this.m_tuT4.TabIndex = 3;
            // 
            // m_tuT3
            // 
            this.m_tuT3._Name = "T3";
            this.m_tuT3._ToolId = 3;
            this.m_tuT3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tuT3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tuT3.ForeColor = System.Drawing.Color.Black;
            this.m_tuT3.Location = new System.Drawing.Point(1, 86);
            this.m_tuT3.Name = "m_tuT3";
            this.m_tuT3.Size = new System.Drawing.Size(219, 31);
            this.m_tuT3.TabIndex = 2;
            // 
            // m_pbBlankholder
            // 
            this.m_pbBlankholder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbBlankholder.Image = global::S1274.Properties.Resources.BLH_1;
            this.m_pbBlankholder.Location = new System.Drawing.Point(6, 22);
            this.m_pbBlankholder.Name = "m_pbBlankholder";
            this.m_pbBlankholder.Size = new System.Drawing.Size(210, 140);
            this.m_pbBlankholder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbBlankholder.TabIndex = 56;
            this.m_pbBlankholder.TabStop = false;
            // 
            // m_lblBlankHolder
            // 
            this.m_lblBlankHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblBlankHolder.ForeColor = System.Drawing.Color.DarkBlue;
            this.m_lblBlankHolder.Location = new System.Drawing.Point(4, 4);
            this.m_lblBlankHolder.Name = "m_lblBlankHolder";
            this.m_lblBlankHolder.Size = new System.Drawing.Size(213, 15);
            this.m_lblBlankHolder.TabIndex = 7;
            this.m_lblBlankHolder.Tag = "NoTranslate";
            this.m_lblBlankHolder.Text = "Blankholder = 0";
            this.m_lblBlankHolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.m_pnlN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.m_lblOverrideN.Location = new System.Drawing.Point(50, 7);
            this.m_lblOverrideN.Name = "m_lblOverrideN";
            this.m_lblOverrideN.Size = new System.Drawing.Size(91, 13);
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
            this.m_lblValueN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblValueN.BackColor = System.Drawing.Color.Transparent;
            this.m_lblValueN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_lblValueN.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_slideN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_slideN.CaptionBackColor = System.Drawing.Color.White;
            this.m_slideN.CaptionForeColor = System.Drawing.Color.Black;
            this.m_slideN.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.m_slideN.Cursor = System.Windows.Forms.Cursors.Arrow;
            scaleCustomDivision8.Text = "50%";
            scaleCustomDivision8.TickColor = System.Drawing.Color.White;
            scaleCustomDivision8.Value = 50D;
            scaleCustomDivision9.Text = "150%";
            scaleCustomDivision9.TickColor = System.Drawing.Color.White;
            scaleCustomDivision9.Value = 150D;
            this.m_slideN.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision8,
            scaleCustomDivision9});
            this.m_slideN.FillBackColor = System.Drawing.Color.Transparent;
            this.m_slideN.FillColor = System.Drawing.Color.Gainsboro;
            this.m_slideN.ForeColor = System.Drawing.Color.Black;
            this.m_slideN.HoverInterval = System.TimeSpan.Parse("1.00:00:00.8000000");
            this.m_slideN.Location = new System.Drawing.Point(-12, 23);
            this.m_slideN.MajorDivisions.Interval = 1D;
            this.m_slideN.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "F0");
            this.m_slideN.MajorDivisions.LabelVisible = false;
            this.m_slideN.MajorDivisions.TickVisible = false;
            this.m_slideN.MinorDivisions.TickVisible = false;
            this.m_slideN.Name = "m_slideN";
            this.m_slideN.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Coerce;
            this.m_slideN.PointerColor = System.Drawing.Color.SlateGray;
            this.m_slideN.Range = new NationalInstruments.UI.Range(50D, 150D);
            this.m_slideN.ScalePosition = NationalInstruments.UI.NumericScalePosition.Center;
            this.m_slideN.Size = new System.Drawing.Size(235, 50);
            this.m_slideN.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.m_slideN.TabIndex = 0;
            this.m_slideN.TabStop = false;
            this.m_slideN.Tag = "NoTranslate";
            this.m_slideN.ToolTipsEnabled = false;
            this.m_slideN.Value = 100D;
            // 
            // m_pnlMtnc
            // 
            this.m_pnlMtnc.AutoScroll = true;
            this.m_pnlMtnc.Controls.Add(this.m_gbMtncKhlClean);
            this.m_pnlMtnc.Controls.Add(this.m_gbMtncKhl);
            this.m_pnlMtnc.Controls.Add(this.m_gbMtncAbs);
            this.m_pnlMtnc.Controls.Add(this.m_gbMtncSpl);
            this.m_pnlMtnc.Controls.Add(this.m_gbMtncMsc);
            this.m_pnlMtnc.Location = new System.Drawing.Point(249, 20);
            this.m_pnlMtnc.Name = "m_pnlMtnc";
            this.m_pnlMtnc.Size = new System.Drawing.Size(222, 339);
            this.m_pnlMtnc.TabIndex = 10;
            this.m_pnlMtnc.Scroll += new System.Windows.Forms.ScrollEventHandler(this.m_pnl_Scroll);
            // 
            // m_gbMtncKhlClean
            // 
            this.m_gbMtncKhlClean.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbMtncKhlClean.BackColor = System.Drawing.Color.Transparent;
            this.m_gbMtncKhlClean.Controls.Add(this.m_lblMtncKhlClean);
            this.m_gbMtncKhlClean.Controls.Add(this.m_lblMtncNextKhlClean);
            this.m_gbMtncKhlClean.ForeColor = System.Drawing.Color.Black;
            this.m_gbMtncKhlClean.Location = new System.Drawing.Point(6, 279);
            this.m_gbMtncKhlClean.Name = "m_gbMtncKhlClean";
            this.m_gbMtncKhlClean.Size = new System.Drawing.Size(212, 51);
            this.m_gbMtncKhlClean.TabIndex = 14;
            this.m_gbMtncKhlClean.TabStop = false;
            this.m_gbMtncKhlClean.Text = "Kühlmittelkreislauf";
            this.m_gbMtncKhlClean.Visible = false;
            // 
            // m_lblMtncKhlClean
            // 
            this.m_lblMtncKhlClean.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.m_gbMtncKhl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbMtncKhl.BackColor = System.Drawing.Color.Transparent;
            this.m_gbMtncKhl.Controls.Add(this.m_lblCoolantLevel);
            this.m_gbMtncKhl.Controls.Add(this.m_lblCoolantLevelInfo);
            this.m_gbMtncKhl.Controls.Add(this.m_lblMtncKhl);
            this.m_gbMtncKhl.Controls.Add(this.m_lblMtncNextKhl);
            this.m_gbMtncKhl.ForeColor = System.Drawing.Color.Black;
            this.m_gbMtncKhl.Location = new System.Drawing.Point(5, 195);
            this.m_gbMtncKhl.Name = "m_gbMtncKhl";
            this.m_gbMtncKhl.Size = new System.Drawing.Size(212, 83);
            this.m_gbMtncKhl.TabIndex = 13;
            this.m_gbMtncKhl.TabStop = false;
            this.m_gbMtncKhl.Text = "Kühlmittel";
            this.m_gbMtncKhl.Visible = false;
            // 
            // m_lblCoolantLevel
            // 
            this.m_lblCoolantLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblCoolantLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblCoolantLevel.ForeColor = System.Drawing.Color.Black;
            this.m_lblCoolantLevel.Location = new System.Drawing.Point(109, 52);
            this.m_lblCoolantLevel.Name = "m_lblCoolantLevel";
            this.m_lblCoolantLevel.Size = new System.Drawing.Size(96, 23);
            this.m_lblCoolantLevel.TabIndex = 15;
            this.m_lblCoolantLevel.Tag = "NoTranslate";
            this.m_lblCoolantLevel.Text = "-";
            this.m_lblCoolantLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_lblCoolantLevelInfo
            // 
            this.m_lblCoolantLevelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblCoolantLevelInfo.ForeColor = System.Drawing.Color.Black;
            this.m_lblCoolantLevelInfo.Location = new System.Drawing.Point(8, 47);
            this.m_lblCoolantLevelInfo.Name = "m_lblCoolantLevelInfo";
            this.m_lblCoolantLevelInfo.Size = new System.Drawing.Size(97, 32);
            this.m_lblCoolantLevelInfo.TabIndex = 14;
            this.m_lblCoolantLevelInfo.Text = "Füllstand";
            this.m_lblCoolantLevelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblMtncKhl
            // 
            this.m_lblMtncKhl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.m_gbMtncAbs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbMtncAbs.BackColor = System.Drawing.Color.Transparent;
            this.m_gbMtncAbs.Controls.Add(this.m_lblMtncNextAbs);
            this.m_gbMtncAbs.Controls.Add(this.m_lblMtncAbs);
            this.m_gbMtncAbs.ForeColor = System.Drawing.Color.Black;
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
            this.m_lblMtncAbs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblMtncAbs.ForeColor = System.Drawing.Color.Black;
            this.m_lblMtncAbs.Location = new System.Drawing.Point(7, 15);
            this.m_lblMtncAbs.Name = "m_lblMtncAbs";
            this.m_lblMtncAbs.Size = new System.Drawing.Size(98, 32);
            this.m_lblMtncAbs.TabIndex = 13;
            this.m_lblMtncAbs.Text = "Nächste Wartung";
            this.m_lblMtncAbs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_gbMtncSpl
            // 
            this.m_gbMtncSpl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbMtncSpl.BackColor = System.Drawing.Color.Transparent;
            this.m_gbMtncSpl.Controls.Add(this.m_lblMtncSpl);
            this.m_gbMtncSpl.Controls.Add(this.m_lblMtncNextSpl);
            this.m_gbMtncSpl.ForeColor = System.Drawing.Color.Black;
            this.m_gbMtncSpl.Location = new System.Drawing.Point(5, 91);
            this.m_gbMtncSpl.Name = "m_gbMtncSpl";
            this.m_gbMtncSpl.Size = new System.Drawing.Size(212, 51);
            this.m_gbMtncSpl.TabIndex = 11;
            this.m_gbMtncSpl.TabStop = false;
            this.m_gbMtncSpl.Text = "Spindel (Spannzange)";
            // 
            // m_lblMtncSpl
            // 
            this.m_lblMtncSpl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.m_gbMtncMsc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            // m_pnlBlankHolder
            // 
            this.m_pnlBlankHolder.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlBlankHolder.Controls.Add(this.m_pbBlankholder);
            this.m_pnlBlankHolder.Controls.Add(this.m_lblBlankHolder);
            this.m_pnlBlankHolder.ForeColor = System.Drawing.Color.Black;
            this.m_pnlBlankHolder.Location = new System.Drawing.Point(249, 443);
            this.m_pnlBlankHolder.Name = "m_pnlBlankHolder";
            this.m_pnlBlankHolder.Size = new System.Drawing.Size(222, 168);
            this.m_pnlBlankHolder.TabIndex = 58;
            // 
            // StatLeft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.m_pnlBlankHolder);
            this.Controls.Add(this.m_pnlOverride);
            this.Controls.Add(this.m_pnlMtnc);
            this.Controls.Add(this.m_gbSpl);
            this.Controls.Add(this.m_gbFeed);
            this.Controls.Add(this.m_lblFile);
            this.Controls.Add(this.m_lblTitle);
            this.Controls.Add(this.m_gbUser);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.MinimumSize = new System.Drawing.Size(240, 0);
            this.Name = "StatLeft";
            this.Size = new System.Drawing.Size(758, 659);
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
            this.m_gbSpl.PerformLayout();
            this.m_pnlSplP.ResumeLayout(false);
            this.m_pnlSplP.PerformLayout();
            this.m_gbUser.ResumeLayout(false);
            this.m_pnlSelect.ResumeLayout(false);
            this.m_pnlTu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbBlankholder)).EndInit();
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
            this.m_pnlBlankHolder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The lower end of its range and its first custom division follow vnOverrideVMin through
        /// AdjustItems. The upper end stays at 150.
        /// </summary>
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
        /// <summary>
        /// Holds two range fills in designer order: index 0 is the eased feed fill and index 1 is
        /// the red band above dVMax. Run addresses both by index.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Meter m_meterV;
        private System.Windows.Forms.Label m_lblFile;
        /// <summary>
        /// Its range is reset every Run from H2C's spindle maximum, replacing the designer range.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Meter m_meterSplN;
        private System.Windows.Forms.GroupBox m_gbFeed;
        private System.Windows.Forms.GroupBox m_gbSpl;
        private System.Windows.Forms.GroupBox m_gbUser;
        /// <summary>
        /// Each tool usage control gets its name from Tools.GetToolLocation on every AdjustItems
        /// call.
        /// </summary>
        private S1274.StatToolSUsage m_tuT1;
        private S1274.StatToolSUsage m_tuT6;
        private S1274.StatToolSUsage m_tuT5;
        private S1274.StatToolSUsage m_tuT4;
        private S1274.StatToolSUsage m_tuT3;
        private S1274.StatToolSUsage m_tuT2;
        /// <summary>
        /// Holds the tool set label and the ten tool controls, and marks the position that the
        /// other three lower panels are moved to.
        /// </summary>
        private System.Windows.Forms.Panel m_pnlTu;
        /// <summary>
        /// Holds the V, N, A and S panels. It is shown only while m_btnSelOverride is on.
        /// </summary>
        private System.Windows.Forms.Panel m_pnlOverride;
        private System.Windows.Forms.Label m_lblMtncNext;
        private System.Windows.Forms.Label m_lblHourMeter;
        private System.Windows.Forms.Label m_lblMtncNextInfo;
        private System.Windows.Forms.Label m_lblHourMeterInfo;
        private System.Windows.Forms.Panel m_pnlMtnc;
        private System.Windows.Forms.Panel m_pnlSelect;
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
        /// <summary>
        /// Loaded from C2H's limit flag in UpdateControls and written to H2CX's limit flag in every
        /// visible Run.
        /// </summary>
        private System.Windows.Forms.CheckBox m_cbOverrideVLimit;
        /// <summary>
        /// The five preset labels set V to 1, 3, 10, 50 or 100 percent and are highlighted when the
        /// slide equals that value exactly.
        /// </summary>
        private System.Windows.Forms.Label m_lblV1;
        private System.Windows.Forms.Label m_lblV3;
        private System.Windows.Forms.Label m_lblV10;
        private System.Windows.Forms.Label m_lblV100;
        private System.Windows.Forms.Label m_lblV50;
        private System.Windows.Forms.Label m_lblSplPActInfo;
        /// <summary>
        /// Its picture is chosen from the blank holder value in UpdateIndicators; the designer's
        /// BLH_1 shows only until the first update.
        /// </summary>
        private System.Windows.Forms.PictureBox m_pbBlankholder;
        private System.Windows.Forms.Panel m_pnlBlankHolder;
        private S1274.StatToolSUsage m_tuT7;
        private S1274.StatToolSUsage m_tuT8;
        private S1274.StatToolSUsage m_tuT10;
        private S1274.StatToolSUsage m_tuT9;
        /// <summary>
        /// Starts on in the designer, so the tool usage panel is the one shown first.
        /// </summary>
        private TclControlBool m_btnSelTu;
        private TclControlBool m_btnSelBlankHolder;
        private TclControlBool m_btnSelMtnc;
        /// <summary>
        /// Hidden below Supervisor level, and switched off with a fallback to the tool usage panel
        /// when it was on.
        /// </summary>
        private TclControlBool m_btnSelOverride;
        private System.Windows.Forms.Label m_lblCoolantLevel;
        private System.Windows.Forms.Label m_lblCoolantLevelInfo;
        /// <summary>
        /// Shows the coolant percentage and is visible only with wet processing.
        /// </summary>
        private System.Windows.Forms.Label m_lblKhlP;
        /// <summary>
        /// Shown only for the TE and AG spindle controllers. Its three value labels are refreshed
        /// on every visible Run.
        /// </summary>
        private System.Windows.Forms.Panel m_pnlSplP;
        private System.Windows.Forms.Label m_lblSplPAvgInfo;
        private System.Windows.Forms.Label m_lblSplPMaxInfo;
        private System.Windows.Forms.Label m_lblSplPAvg;
        private System.Windows.Forms.Label m_lblSplPMax;
        private System.Windows.Forms.Label m_lblSplPAct;

        #endregion

    }
}
