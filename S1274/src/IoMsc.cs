/*
 * A user control that shows a machine's digital inputs, its digital outputs and its encoder
 * positions, and lets the operator switch outputs when permitted. UpdateControls rebuilds labels,
 * visibility, display inversion and value bindings from App.Config and App.Data. The output
 * checkbox and both signal-level radio buttons call UpdateControls again when they change. Each
 * call to Run refreshes the checkbox state and writes the encoder counts into the position labels.
 * While vbCtrlHmiControlsOutputs is false, Run also copies the CIO output states into the H2CT
 * outputs.
 */
using System.Windows.Forms;

namespace S1274
{
    public partial class IoMsc : UserControl
    {
        public IoMsc()
        {
            // Only the designer layout is built here; labels keep their designer texts and
            // bindings until UpdateControls is called.
            InitializeComponent();
        }

        /// <summary>
        /// The checkbox is shown only when App.UserLevel is at least the level required by
        /// vbCtrlHmiControlsOutputs. It is disabled while Tools.MachineRun is true, so the control
        /// mode cannot be toggled during a run.
        /// </summary>
        private void AdjustItems()
        {
            m_cbHmiControlsOutputs.Visible = App.UserLevel >= App.Data.H2CT.vbCtrlHmiControlsOutputs.MinUserlevel;
            m_cbHmiControlsOutputs.Enabled = !Tools.MachineRun;
        }

        /// <summary>
        /// Each Replace works on the label's current text, so a second call leaves the labels as
        /// they are. For example, RefB's X4R.2 becomes X5R.2 once and then matches nothing; RefA's
        /// X5R.2 becomes X4R.2, or X22.2 when MachineTypeCS is set.
        /// </summary>
        public void UpdateControls()
        {

            // Texte setzen
            if (App.Config.EHT2340)
            {
                // Under EHT2340 the second leak input and the coolant pressure LED are hidden;
                // nothing in this method makes them visible again.
                m_ledDiLeak2.Visible = false;
                m_ledDiKhlOk.Visible = false;
            }

            if (App.Config.EHA0001_EHA0037)
            {
                m_btnDoStr.Visible = false;
                m_btnDoKhl.Visible = false;
                m_btnDoRes.Visible = false;
                m_ledEiTlCnt.Visible = false;
                m_ledDiRefB.Text = m_ledDiRefB.Text.Replace("X4R.2", "X5R.2");
                m_ledDiRefA.Text = App.Config.MachineTypeCS ? m_ledDiRefA.Text.Replace("X5R.2", "X22.2") : m_ledDiRefA.Text.Replace("X5R.2", "X4R.2");
                m_ledDiWze.Text = m_ledDiWze.Text.Replace("X16.2", "X22.2");
                m_ledDiTl.Text = m_ledDiTl.Text.Replace("X16.4", "X21.10");
                m_ledDiStr.Text = m_ledDiStr.Text.Replace("X10.2", "X21.2");
                m_ledDiAbsLimit.Text = m_ledDiAbsLimit.Text.Replace("X24.6", "X41.6");
                m_ledDiDlOk.Text = m_ledDiDlOk.Text.Replace("X11.2", "X21.4");
                m_ledDiS1.Text = m_ledDiS1.Text.Replace("X13.6", "X12.5");
                m_ledDiS2.Text = m_ledDiS2.Text.Replace("X13.8", "X12.8");
                m_ledDiNbs.Text = m_ledDiNbs.Text.Replace("X14.2", "X21.8");
                m_ledDiLeak1.Text = m_ledDiLeak1.Text.Replace("X14.5", "X20.1");
                m_btnDoAbs.Text = m_btnDoAbs.Text.Replace("X24.3", "X41.3");
                m_btnDoSpz.Text = m_btnDoSpz.Text.Replace("X11.4", "X23.1");
                m_btnDoSlf.Text = m_btnDoSlf.Text.Replace("X11.6", "X23.3");
                m_btnDoH1.Text = m_btnDoH1.Text.Replace("X13.1", "X12.1");
                m_btnDoH2.Text = m_btnDoH2.Text.Replace("X13.3", "X12.3");
                m_btnDoSfr.Text = m_btnDoSfr.Text.Replace("X15.1", "X23.5");
            }

            // Checkbox ja/nein
            m_cbHmiControlsOutputs.Checked = App.Data.H2CT.vbCtrlHmiControlsOutputs.Value;

            // Signalpegel umschalten?
            m_ledDiWze.Invert = m_rbDiLevelReal.Checked; 
            // Together with the tool detection LED above, the tool length LED and the five
            // reference LEDs show inverted values when the electrical level is chosen. The logic
            // level, which is checked by default, shows the values unchanged.
            m_ledDiTl.Invert = m_rbDiLevelReal.Checked; 
            m_ledDiRefX.Invert = m_rbDiLevelReal.Checked; 
            m_ledDiRefY.Invert = m_rbDiLevelReal.Checked; 
            m_ledDiRefZ.Invert = m_rbDiLevelReal.Checked; 
            m_ledDiRefB.Invert = m_rbDiLevelReal.Checked; 
            m_ledDiRefA.Invert = m_rbDiLevelReal.Checked;

            // Under EHT2340, leak input 1 joins the inverted set.
            if(App.Config.EHT2340)
            {
                m_ledDiTl.Invert = m_rbDiLevelReal.Checked;
                m_ledDiLeak1.Invert = m_rbDiLevelReal.Checked;
            }

            // Eingänge anzeigen
            m_ledDiRefX.AssignValue(App.Data.CIO.avbDiRef[(int)EST1275.Axis.X]);
            // Each input LED is bound to its CIO value through AssignValue, so it shows that value
            // instead of holding a copy.
            m_ledDiRefY.AssignValue(App.Data.CIO.avbDiRef[(int)EST1275.Axis.Y]);
            m_ledDiRefZ.AssignValue(App.Data.CIO.avbDiRef[(int)EST1275.Axis.Z]);
            m_ledDiRefB.AssignValue(App.Data.CIO.avbDiRef[(int)EST1275.Axis.B]);
            m_ledDiRefA.AssignValue(App.Data.CIO.avbDiRef[(int)EST1275.Axis.A]);
            m_ledDiWze.AssignValue(App.Data.CIO.vbDiWze);
            m_ledDiTl.AssignValue(App.Data.CIO.vbDiTl);
            m_ledDiStr.AssignValue(App.Data.CIO.vbDiStr);
            m_ledDiDlOk.AssignValue(App.Data.CIO.vbDiDlOk);
            m_ledDiKhlOk.AssignValue(App.Data.CIO.vbDiKhlOk);
            m_ledDiAbsLimit.AssignValue(App.Data.CIO.vbDiAbsLimit);
            m_ledDiS1.AssignValue(App.Data.CIO.vbDiS1eff);
            m_ledDiS2.AssignValue(App.Data.CIO.vbDiS2eff);
            m_ledDiNbs.AssignValue(App.Data.CIO.vbDiNbs);
            m_ledDiLeak1.AssignValue(App.Data.CIO.vbDiLeak1);
            m_ledDiLeak2.AssignValue(App.Data.CIO.vbDiLeak2);

            // Ausgänge anzeigen
            if (App.Data.H2CT.vbCtrlHmiControlsOutputs.Value)
            {
                // Ausgänge schaltbar?
                m_btnDoStr.AssignValue(App.Data.H2CT.vbDoStr);
                // When the HMI controls the outputs, the buttons are bound to the H2CT values and
                // set to SwitchWithUndo mode with a hand cursor.
                m_btnDoAbs.AssignValue(App.Data.H2CT.vbDoAbs);
                m_btnDoSpz.AssignValue(App.Data.H2CT.vbDoSpz);
                m_btnDoSlf.AssignValue(App.Data.H2CT.vbDoSlf);
                m_btnDoKhl.AssignValue(App.Data.H2CT.vbDoKhl);
                m_btnDoH1.AssignValue(App.Data.H2CT.vbDoH1);
                m_btnDoH2.AssignValue(App.Data.H2CT.vbDoH2);
                m_btnDoSfr.AssignValue(App.Data.H2CT.vbDoSfr);
                m_btnDoRes.AssignValue(App.Data.H2CT.vbDoRes1);
                // Only TclControlBool children change mode, so the checkbox in the same group box
                // is left alone.
                foreach (Control c in m_gbDo.Controls)
                    if (c is CYNETIX.TclControlBool)
                    {
                        ((CYNETIX.TclControlBool)c).Mode = CYNETIX.TclControlBool.EMode.SwitchWithUndo;
                        c.Cursor = Cursors.Hand;
                    }
            }
            else
            {
                // Ausgänge gesperrt?
                m_btnDoStr.AssignValue(App.Data.CIO.vbDoStr);
                // Without HMI control, the buttons are bound to the CIO outputs and put in
                // Property mode with an arrow cursor, the same mode the input LEDs use.
                m_btnDoAbs.AssignValue(App.Data.CIO.vbDoAbs);
                m_btnDoSpz.AssignValue(App.Data.CIO.vbDoSpz);
                m_btnDoSlf.AssignValue(App.Data.CIO.vbDoSlf);
                m_btnDoKhl.AssignValue(App.Data.CIO.vbDoKhl);
                m_btnDoH1.AssignValue(App.Data.CIO.vbDoH1);
                m_btnDoH2.AssignValue(App.Data.CIO.vbDoH2);
                m_btnDoSfr.AssignValue(App.Data.CIO.vbDoSfr);
                m_btnDoRes.AssignValue(App.Data.CIO.vbDoRes1);
                foreach (Control c in m_gbDo.Controls)
                    if (c is CYNETIX.TclControlBool)
                    {
                        ((CYNETIX.TclControlBool)c).Mode = CYNETIX.TclControlBool.EMode.Property;
                        c.Cursor = Cursors.Arrow;
                    }
            }            
        }

        public void Run()
        {
            // Runs first, so the checkbox permission reflects the current user level and run state
            // on every call.
            AdjustItems();

            // Nur HMI-Ausgänge setzen, wenn HMI die Ausgänge steuern darf.
            // In diesem Fall müssen aber auch die Ausgänge der SPS ausgeschaltet werden. 
            // Ist das Recht den Ausgänge zu steuern entzogen wird, muss an der HMI der Status
            // der Ausgänge, welche die SPS schaltet, angezeigt werden. Sonst sind diese immer
            // scheinbar aus.
            if (App.Data.H2CT.vbCtrlHmiControlsOutputs.Value == false)
            {
                // Because the H2CT outputs track CIO here, granting control later starts the
                // switchable buttons from the last copied output states.
                App.Data.H2CT.vbDoStr.Value = App.Data.CIO.vbDoStr.Value;
                App.Data.H2CT.vbDoSpz.Value = App.Data.CIO.vbDoSpz.Value;
                App.Data.H2CT.vbDoSlf.Value = App.Data.CIO.vbDoSlf.Value;
                App.Data.H2CT.vbDoKhl.Value = App.Data.CIO.vbDoKhl.Value;
                App.Data.H2CT.vbDoAbs.Value = App.Data.CIO.vbDoAbs.Value;
                App.Data.H2CT.vbDoH1.Value = App.Data.CIO.vbDoH1.Value;
                App.Data.H2CT.vbDoH2.Value = App.Data.CIO.vbDoH2.Value;
                App.Data.H2CT.vbDoSfr.Value = App.Data.CIO.vbDoSfr.Value;
                App.Data.H2CT.vbDoRes1.Value = App.Data.CIO.vbDoRes1.Value;
            }

            // Eingänge anzeigen
            m_ledEiPosX.Text = "X1E X = " + App.Data.C2H.avnPosEnc[(int)EST1275.Axis.X].Value.ToString();
            // Labels are rebuilt on each call from the raw counts; for example, a Y count of -250
            // gives "X2E Y = -250". The Tag "NoTranslate" is set on these labels in the designer.
            m_ledEiPosY.Text = "X2E Y = " + App.Data.C2H.avnPosEnc[(int)EST1275.Axis.Y].Value.ToString();
            m_ledEiPosZ.Text = "X3E Z = " + App.Data.C2H.avnPosEnc[(int)EST1275.Axis.Z].Value.ToString();
            m_ledEiTlCnt.Text = "X18   = " + App.Data.C2H.vnTlCnt.Value.ToString();

            // The B and A encoder terminal names swap under EHA0001_EHA0037, matching the swapped
            // reference terminals in UpdateControls.
            if (App.Config.EHA0001_EHA0037)
            {
                m_ledEiPosB.Text = "X5E B = " + App.Data.C2H.avnPosEnc[(int)EST1275.Axis.B].Value.ToString();
                m_ledEiPosA.Text = "X4E A = " + App.Data.C2H.avnPosEnc[(int)EST1275.Axis.A].Value.ToString();
            }
            else
            {
                m_ledEiPosB.Text = "X4E B = " + App.Data.C2H.avnPosEnc[(int)EST1275.Axis.B].Value.ToString();
                m_ledEiPosA.Text = "X5E A = " + App.Data.C2H.avnPosEnc[(int)EST1275.Axis.A].Value.ToString();
            }
        }

        private void m_cbHmiControlsOutputs_CheckedChanged(object sender, System.EventArgs e)
        {
            // UpdateControls then sets Checked to the value just written. Because that value
            // equals the current state, CheckedChanged is not raised again and the handler does
            // not recurse.
            App.Data.H2CT.vbCtrlHmiControlsOutputs.Value = m_cbHmiControlsOutputs.Checked;
            this.UpdateControls();
        }

        private void OnDiLevelChanged(object sender, System.EventArgs e)
        {
            // Both radio buttons share this handler. One switch raises CheckedChanged on the
            // button being checked and on the one being cleared, so UpdateControls runs twice.
            this.UpdateControls();
        }
    }
}
