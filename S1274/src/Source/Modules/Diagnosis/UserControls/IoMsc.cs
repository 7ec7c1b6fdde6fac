/*
 * Shows the machine's digital inputs, digital outputs and encoder counts, and lets a user with a
 * high enough user level drive the outputs from this panel. Run refreshes the checkbox state and
 * the position captions, and while panel control is off it copies the current CIO output states
 * into the H2CT request values. As a result, the moment the checkbox hands control to the panel,
 * the requests already equal the last copied outputs. UpdateControls binds every LED and button to
 * App.Data and switches the output buttons between clickable and read-only, and both event
 * handlers end by calling it.
 */
using System;
using System.Windows.Forms;
using CYNETIX;
using S1275;

namespace S1274.Source.Modules.Diagnosis.UserControls
{
    public partial class IoMsc : UserControl
    {
        #region Life Cycle

        public IoMsc()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Called from Run on each refresh, so visibility and enabling follow user level and
        /// machine state without a separate event.
        /// </summary>
        private void AdjustItems()
        {
            m_cbHmiControlsOutputs.Visible = App.Userlevel >= App.Data.H2CT.vbCtrlHmiControlsOutputs.MinUserlevel;
            // While the tool is running, the user cannot take over or give back control of the
            // outputs.
            m_cbHmiControlsOutputs.Enabled = !Tool.MachineRun;
        }

        /// <summary>
        /// Re-reads every binding, so it is safe to call repeatedly after any setting changes.
        /// </summary>
        public void UpdateControls()
        {
            // Setting Checked to a different value raises CheckedChanged, whose handler writes the
            // same value back and calls this method once more, nested.
            m_cbHmiControlsOutputs.Checked = App.Data.H2CT.vbCtrlHmiControlsOutputs.Value;

            // --- digital inputs
            m_ledDiWze.Invert = m_rbDiLevelReal.Checked;
            // With the electric level chosen these LEDs show the inverted value. Only the LEDs
            // listed here follow that choice, and the rest always show the value as read.
            m_ledDiRefX.Invert = m_rbDiLevelReal.Checked;
            m_ledDiRefY.Invert = m_rbDiLevelReal.Checked;
            m_ledDiRefZ.Invert = m_rbDiLevelReal.Checked;
            m_ledDiRefB.Invert = m_rbDiLevelReal.Checked;
            m_ledDiRefA.Invert = m_rbDiLevelReal.Checked;
            m_ledDiCt.Invert = m_rbDiLevelReal.Checked;
            m_ledDiLeak.Invert = m_rbDiLevelReal.Checked;

            // --- inputs
            m_ledDiRefX.AssignValue(App.Data.CIO.avbDiRef[(int)Axis.X]);
            m_ledDiRefY.AssignValue(App.Data.CIO.avbDiRef[(int)Axis.Y]);
            m_ledDiRefZ.AssignValue(App.Data.CIO.avbDiRef[(int)Axis.Z]);
            m_ledDiRefB.AssignValue(App.Data.CIO.avbDiRef[(int)Axis.B]);
            m_ledDiRefA.AssignValue(App.Data.CIO.avbDiRef[(int)Axis.A]);

            // Inputs come from CIO, except the two keys, which use the effective values from C2H.
            m_ledDiWze.AssignValue(App.Data.CIO.vbDiWze);
            m_ledDiCt.AssignValue(App.Data.CIO.vbDiCt);
            m_ledDiStr.AssignValue(App.Data.CIO.vbDiStr);
            m_ledDiDlOk.AssignValue(App.Data.CIO.vbDiDlOk);
            m_ledDiAbsLimit.AssignValue(App.Data.CIO.vbDiAbsLimit);

            m_ledDiS1.AssignValue(App.Data.C2H.vbDiS1eff);
            m_ledDiS2.AssignValue(App.Data.C2H.vbDiS2eff);

            m_ledDiVsd.AssignValue(App.Data.CIO.vbDiVsd);
            m_ledDiLeak.AssignValue(App.Data.CIO.vbDiLeak);

            // --- outputs
            if (App.Data.H2CT.vbCtrlHmiControlsOutputs.Value)
            {
                // With panel control on, the buttons show the H2CT request values, which Run stops
                // overwriting in this state.
                m_btnDoStr.AssignValue(App.Data.H2CT.vbDoStr);
                m_btnDoAbs.AssignValue(App.Data.H2CT.vbDoAbs);
                m_btnDonSpz.AssignValue(App.Data.H2CT.vbDonSpz);
                m_btnDoSlf.AssignValue(App.Data.H2CT.vbDoSlf);
                m_btnDoSlf.AssignValue(App.Data.H2CT.vbDoSlf);
                m_btnDoKhl.AssignValue(App.Data.H2CT.vbDoKhl);
                m_btnDoH1.AssignValue(App.Data.H2CT.vbDoH1);
                m_btnDoH2.AssignValue(App.Data.H2CT.vbDoH2);
                m_btnDoSfr.AssignValue(App.Data.H2CT.vbDoSfr);
                m_btnDoRes.AssignValue(App.Data.H2CT.vbDoRes);
                // Every TclControlBool in the output group is switched, so a new button added to
                // m_gbDo gets the mode and cursor without extra code.
                foreach (Control control in m_gbDo.Controls)
                    if (control is TclControlBool)
                    {
                        ((TclControlBool)control).Mode = TclControlBool.EMode.StartLocal;
                        control.Cursor = Cursors.Hand;
                    }
            }
            else
            {
                // With panel control off, the buttons show the actual CIO outputs and cannot be
                // clicked.
                m_btnDoStr.AssignValue(App.Data.CIO.vbDoStr);
                m_btnDoAbs.AssignValue(App.Data.CIO.vbDoAbs);
                m_btnDonSpz.AssignValue(App.Data.CIO.vbDonSpz);
                m_btnDoSlf.AssignValue(App.Data.CIO.vbDoSlf);
                m_btnDoSlf.AssignValue(App.Data.CIO.vbDoSlf);
                m_btnDoKhl.AssignValue(App.Data.CIO.vbDoKhl);
                m_btnDoH1.AssignValue(App.Data.CIO.vbDoH1);
                m_btnDoH2.AssignValue(App.Data.CIO.vbDoH2);
                m_btnDoSfr.AssignValue(App.Data.CIO.vbDoSfr);
                m_btnDoRes.AssignValue(App.Data.CIO.vbDoRes);
                foreach (Control control in m_gbDo.Controls)
                    if (control is TclControlBool)
                    {
                        ((TclControlBool)control).Mode = TclControlBool.EMode.ReadOnly;
                        control.Cursor = Cursors.Arrow;
                    }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Intended for periodic calls. Unlike UpdateControls, it only touches the checkbox, the
        /// requests and the captions.
        /// </summary>
        public void Run()
        {
            AdjustItems();
            if (!App.Data.H2CT.vbCtrlHmiControlsOutputs.Value)
            {
                App.Data.H2CT.vbDoStr.Value = App.Data.CIO.vbDoStr.Value;
                App.Data.H2CT.vbDonSpz.Value = App.Data.CIO.vbDonSpz.Value;
                App.Data.H2CT.vbDoSlf.Value = App.Data.CIO.vbDoSlf.Value;
                App.Data.H2CT.vbDoKhl.Value = App.Data.CIO.vbDoKhl.Value;
                App.Data.H2CT.vbDoAbs.Value = App.Data.CIO.vbDoAbs.Value;
                App.Data.H2CT.vbDoH1.Value = App.Data.CIO.vbDoH1.Value;
                App.Data.H2CT.vbDoH2.Value = App.Data.CIO.vbDoH2.Value;
                App.Data.H2CT.vbDoSfr.Value = App.Data.CIO.vbDoSfr.Value;
                App.Data.H2CT.vbDoRes.Value = App.Data.CIO.vbDoRes.Value;
            }

            // Caption built from the encoder value, for example "X1E X = 1234". The designer tags
            // these controls NoTranslate.
            m_ledEiPosX.Text = "X1E X = " + App.Data.C2H.avnPosEnc[(int)Axis.X].Value;
            m_ledEiPosY.Text = "X2E Y = " + App.Data.C2H.avnPosEnc[(int)Axis.Y].Value;
            m_ledEiPosZ.Text = "X3E Z = " + App.Data.C2H.avnPosEnc[(int)Axis.Z].Value;
            m_ledEiPosB.Text = "X4E B = " + App.Data.C2H.avnPosEnc[(int)Axis.B].Value;
            m_ledEiPosA.Text = "X5E A = " + App.Data.C2H.avnPosEnc[(int)Axis.A].Value;

            // The extra spaces keep "=" in the same column as the position captions, since both
            // prefixes are eight characters.
            m_ledEiTlCnt.Text = "X18   = " + App.Data.C2H.vnTlCnt.Value;
        }

        #endregion

        #region Private Event Handlers

        private void m_cbHmiControlsOutputs_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the choice before UpdateControls, which reads it back to pick the data source
            // and button mode.
            App.Data.H2CT.vbCtrlHmiControlsOutputs.Value = m_cbHmiControlsOutputs.Checked;
            UpdateControls();
        }

        /// <summary>
        /// Both radio buttons use this handler, so one switch of the level calls UpdateControls
        /// twice, once for the button losing the check and once for the one gaining it.
        /// </summary>
        private void OnDiLevelChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        #endregion
    }
}
