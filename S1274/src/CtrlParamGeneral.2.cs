/*
 * Shows and edits general machine parameters. Most values live in App.Data.H2Ccopy, and the NC
 * program folders live in App.theApp.MscParam. A designer-enabled timer refreshes the view while
 * the control is visible: it sets each checkbox's Enabled from the current user level and its
 * Checked from the data, and selects the machine type in the combo. User edits go the other way
 * through CheckedChanged, SelectedIndexChanged and button Click handlers, which write straight
 * into the same data items. Load fills the three value displays and the four folder labels once.
 * The only state shared between handlers is a flag that stops the timer from overwriting the combo
 * while the user is choosing a machine type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;
using S1275;

namespace S1274
{
    //=================================================================================================
    /// <summary>
    /// This control shows/edits the general machine parameters.
    /// </summary>
    public class CtrlParamGeneral : UserControl
    {
        /// <summary>
        /// True from the combo's Enter event to its Leave event. While it is set, the timer tick
        /// leaves SelectedIndex alone, so a choice the user is making is not reset to the stored
        /// machine type.
        /// </summary>
        private Boolean m_bMachineTypeSelectionActive = false;
        /// <summary>
        /// Owns the update timer because the timer is created with this container, so Dispose stops
        /// and releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox m_gbSetup;
        /// <summary>
        /// Enabled in the designer with no interval set, so it ticks at the WinForms default. Tick
        /// runs on the UI thread, so the handlers can touch controls and App.Data directly.
        /// </summary>
        private System.Windows.Forms.Timer m_timerUpdate;
        private System.Windows.Forms.CheckBox m_cbDisableSchutz;
        private System.Windows.Forms.CheckBox m_cbDisableTl;
        private System.Windows.Forms.GroupBox m_gbId;
        private CtrlValue m_vSerialNbr;
        private System.Windows.Forms.CheckBox m_cbDisableDl;
        private System.Windows.Forms.CheckBox m_cbDisableSpl;
        private System.Windows.Forms.GroupBox m_gbNcDir;
        private System.Windows.Forms.Label m_lblTitleNcDirStd;
        private System.Windows.Forms.Button m_btnNcDirStdChange;
        /// <summary>
        /// One dialog shared by all four folder buttons. Each click sets its own start path and
        /// description before showing it.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog m_dlgFolderBrowse;
        private System.Windows.Forms.CheckBox m_cbDisablePrgToolChange;
        private System.Windows.Forms.Button m_btnNcDirTst20Change;
        private System.Windows.Forms.Label m_lblTitleNcDirTst20;
        private System.Windows.Forms.GroupBox m_gbMtnc;
        /// <summary>
        /// Bound in Load to App.Data.H2CX.vnMtncNext, not to the H2Ccopy set that the checkboxes
        /// use.
        /// </summary>
        private CtrlValue m_vMtncNext;
        private CtrlValue m_vHourMeter;
        private System.Windows.Forms.Button m_btnNcDirScChange;
        private System.Windows.Forms.Label m_lblTitleNcDirSc;
        private System.Windows.Forms.Button m_btnNcDirTst25Change;
        private System.Windows.Forms.Label m_lblTitleNcDirTst25;
        private System.Windows.Forms.GroupBox m_gbConfig;
        private System.Windows.Forms.CheckBox m_cbDisableWze;
        private System.Windows.Forms.CheckBox m_cbResetMtncAbs;
        private System.Windows.Forms.CheckBox m_cbResetMtncSpl;
        private System.Windows.Forms.CheckBox m_cbDisablePrdEndT1;
        private System.Windows.Forms.CheckBox m_cbUseSupplyUnit;
        private System.Windows.Forms.CheckBox m_cbDisableS1S2;
        private System.Windows.Forms.CheckBox m_cbDisableSuErr;
        private System.Windows.Forms.CheckBox m_cbUseSfr;
        private System.Windows.Forms.CheckBox m_cbUseAbsNoMtnc;
        private System.Windows.Forms.CheckBox m_cbUseDiAbsLimitAsS1;
        private System.Windows.Forms.ComboBox m_cbMachineType;
        private System.Windows.Forms.Label m_lblMachineType;
        private System.Windows.Forms.Label m_lblNcDirStd;
        private System.Windows.Forms.Label m_lblNcDirSc;
        private System.Windows.Forms.Label m_lblNcDirTst25;
        private System.Windows.Forms.Label m_lblNcDirTst20;

        /// <summary>
        /// This checkbox has no CheckedChanged handler in this class. Its state reaches other code
        /// only through this property, and the timer updates only its Enabled state, never its
        /// Checked state.
        /// </summary>
        public bool ResetMtncSpl
        {
            get
            {
                return m_cbResetMtncSpl.Checked;
            }
            set
            {
                m_cbResetMtncSpl.Checked = value;
            }
        }

        /// <summary>
        /// Same pattern as ResetMtncSpl. The timer also disables this box while vbUseAbsNoMtnc is
        /// set, but that does not clear a check that is already there.
        /// </summary>
        public bool ResetMtncAbs
        {
            get
            {
                return m_cbResetMtncAbs.Checked;
            }
            set
            {
                m_cbResetMtncAbs.Checked = value;
            }
        }

        //-------------------------------------------------------------------------------------------------
        public CtrlParamGeneral()
        {
            // Builds the designer layout. The timer starts ticking right away, but each tick
            // returns early until the control is visible.
            InitializeComponent();
        }

        //-------------------------------------------------------------------------------------------------
        private void CtrlParamGeneral_Load(object sender, System.EventArgs e)
        {
            // Binds each CtrlValue display to a data item once. The timer tick does not touch
            // these three displays.
            m_vSerialNbr.AssignValue(App.Data.H2Ccopy.vsSerialNbr);
            m_vHourMeter.AssignValue(App.Data.C2H.vnHourMeter);
            m_vMtncNext.AssignValue(App.Data.H2CX.vnMtncNext);
            // Any exception while reading MscParam is swallowed. Labels not yet assigned then keep
            // their designer text "Path".
            try
            {
                m_lblNcDirStd.Text = App.theApp.MscParam.NcDirStd;
                m_lblNcDirTst20.Text = App.theApp.MscParam.NcDirTst20;
                m_lblNcDirTst25.Text = App.theApp.MscParam.NcDirTst25;
                m_lblNcDirSc.Text = App.theApp.MscParam.NcDirSc;
            }
            catch
            {

            }
        }

        //-------------------------------------------------------------------------------------------------
        private void m_timerUpdate_Tick(object sender, System.EventArgs e)
        {
            // Hidden instances skip all work, so many parameter pages can share one timer rate
            // cheaply.
            if (!this.Visible) return;

            // A control is enabled when App.Userlevel is at least the data item's MinUserlevel, so
            // a level equal to the minimum qualifies. The label and the combo follow the same
            // threshold so they look consistent.
            m_lblMachineType.Enabled = App.Userlevel >= App.Data.H2Ccopy.vnMachineType.MinUserlevel;
            m_cbMachineType.Enabled  = App.Userlevel >= App.Data.H2Ccopy.vnMachineType.MinUserlevel;
            m_cbUseSupplyUnit.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbUseSupplyUnit.MinUserlevel;
            m_cbUseAbsNoMtnc.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbUseAbsNoMtnc.MinUserlevel;
            m_cbUseSfr.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbUseSfr.MinUserlevel;
            m_cbUseDiAbsLimitAsS1.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbUseDiAbsLimitAsS1.MinUserlevel;
            m_cbDisableSchutz.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbDisableSchutz.MinUserlevel;
            m_cbDisableDl.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbDisableDl.MinUserlevel;
            m_cbDisableSpl.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbDisableSpl.MinUserlevel;
            m_cbDisableTl.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbDisableTl.MinUserlevel;
            m_cbDisablePrgToolChange.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbDisablePrgToolChange.MinUserlevel;
            m_cbDisableWze.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbDisableWze.MinUserlevel;
            m_cbDisablePrdEndT1.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbDisablePrgEndT1.MinUserlevel;
            m_cbDisableS1S2.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbDisableS1S2.MinUserlevel;
            m_cbDisableSuErr.Enabled = App.Userlevel >= App.Data.H2Ccopy.vbDisableSuErr.MinUserlevel;
            // The two reset boxes take their thresholds from H2CX items, while every other box
            // uses H2Ccopy.
            m_cbResetMtncSpl.Enabled = App.Userlevel >= App.Data.H2CX.vbCtrlResetMtncSpl.MinUserlevel;
            // Needs both the user level and vbUseAbsNoMtnc being false. For example, a level high
            // enough with vbUseAbsNoMtnc true still gives a disabled box.
            m_cbResetMtncAbs.Enabled = App.Userlevel >= App.Data.H2CX.vbCtrlResetMtncAbs.MinUserlevel && !App.Data.H2Ccopy.vbUseAbsNoMtnc.Value;
            // Supervisor level or higher is needed for the whole folder group. The four Change
            // buttons are disabled along with their group box.
            m_gbNcDir.Enabled = App.Userlevel >= Userlevel.Supervisor;

            // Checked is reapplied on every tick. When the data changed elsewhere, setting Checked
            // raises CheckedChanged, and the handler writes the same value back into the data
            // item.
            m_cbUseSupplyUnit.Checked = App.Data.H2Ccopy.vbUseSupplyUnit.Value;
            m_cbUseAbsNoMtnc.Checked = App.Data.H2Ccopy.vbUseAbsNoMtnc.Value;
            m_cbUseSfr.Checked = App.Data.H2Ccopy.vbUseSfr.Value;
            m_cbUseDiAbsLimitAsS1.Checked = App.Data.H2Ccopy.vbUseDiAbsLimitAsS1.Value;
            m_cbDisableSchutz.Checked = App.Data.H2Ccopy.vbDisableSchutz.Value;
            m_cbDisableDl.Checked = App.Data.H2Ccopy.vbDisableDl.Value;
            m_cbDisableSpl.Checked = App.Data.H2Ccopy.vbDisableSpl.Value;
            m_cbDisableTl.Checked = App.Data.H2Ccopy.vbDisableTl.Value;
            m_cbDisablePrgToolChange.Checked = App.Data.H2Ccopy.vbDisablePrgToolChange.Value;
            m_cbDisableWze.Checked = App.Data.H2Ccopy.vbDisableWze.Value;
            m_cbDisablePrdEndT1.Checked = App.Data.H2Ccopy.vbDisablePrgEndT1.Value;
            m_cbDisableS1S2.Checked = App.Data.H2Ccopy.vbDisableS1S2.Value;
            m_cbDisableSuErr.Checked = App.Data.H2Ccopy.vbDisableSuErr.Value;

            // Skipped while the combo has focus. Otherwise each tick would snap the selection back
            // before SelectedIndexChanged had stored the user's pick.
            if (!m_bMachineTypeSelectionActive)
            {
                // Machine type maps to combo position: CM1 is 0, CM2_4AX is 1 and CM2_5AX is 2.
                // This order must match the designer's Items list and the reverse mapping in
                // SelectedIndexChanged. Any other value leaves the current selection unchanged.
                if (App.Data.H2Ccopy.vnMachineType.Value == MachineType.CM1)
                {
                    m_cbMachineType.SelectedIndex = 0;
                }

                // Setting SelectedIndex to a different value raises SelectedIndexChanged. So a
                // change coming from the data side also rewrites the two derived axis and
                // tool-holder flags.
                if (App.Data.H2Ccopy.vnMachineType.Value == MachineType.CM2_4AX)
                {
                    m_cbMachineType.SelectedIndex = 1;
                }

                if (App.Data.H2Ccopy.vnMachineType.Value == MachineType.CM2_5AX)
                {
                    m_cbMachineType.SelectedIndex = 2;
                }
            }
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbMachineType_Enter(object sender, EventArgs e)
        {
            // Set on focus entry, so the timer stops syncing the combo from this point on.
            m_bMachineTypeSelectionActive = true;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbMachineType_Leave(object sender, EventArgs e)
        {
            // Cleared on focus exit. The next tick reapplies the stored machine type, which now
            // matches the user's choice.
            m_bMachineTypeSelectionActive = false;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbMachineType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each index writes the machine type and two dependent flags together. Index 0 gives
            // CM1 with A axis off and CM1 tool holder off. Index 1 gives CM2_4AX with A axis off
            // and the holder on. Index 2 gives CM2_5AX with A axis on and the holder off. Index -1
            // (nothing selected) writes nothing.
            if (m_cbMachineType.SelectedIndex == 0)
            {
                App.Data.H2Ccopy.vnMachineType.Value = MachineType.CM1;
                App.Data.H2Ccopy.vbUseAxisA.Value = false;
                App.Data.H2Ccopy.vbUseCM1ToolHolderCM2.Value = false;
            }

            if (m_cbMachineType.SelectedIndex == 1)
            {
                App.Data.H2Ccopy.vnMachineType.Value = MachineType.CM2_4AX;
                App.Data.H2Ccopy.vbUseAxisA.Value = false;
                App.Data.H2Ccopy.vbUseCM1ToolHolderCM2.Value = true;
            }

            if (m_cbMachineType.SelectedIndex == 2)
            {
                App.Data.H2Ccopy.vnMachineType.Value = MachineType.CM2_5AX;
                App.Data.H2Ccopy.vbUseAxisA.Value = true;
                App.Data.H2Ccopy.vbUseCM1ToolHolderCM2.Value = false;
            }
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbUseSupplyUnit_CheckedChanged(object sender, EventArgs e)
        {
            // Each CheckedChanged handler copies one checkbox straight into its H2Ccopy item, with
            // no validation or confirmation. The timer then reads the same item back on its next
            // tick.
            App.Data.H2Ccopy.vbUseSupplyUnit.Value = m_cbUseSupplyUnit.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbUseAbsNoMtnc_CheckedChanged(object sender, EventArgs e)
        {
            // Changing this also affects the next tick's Enabled state for m_cbResetMtncAbs.
            App.Data.H2Ccopy.vbUseAbsNoMtnc.Value = m_cbUseAbsNoMtnc.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbUseSfr_CheckedChanged(object sender, EventArgs e)
        {
            App.Data.H2Ccopy.vbUseSfr.Value = m_cbUseSfr.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbUseDiAbsLimitAsS1_CheckedChanged(object sender, EventArgs e)
        {
            App.Data.H2Ccopy.vbUseDiAbsLimitAsS1.Value = m_cbUseDiAbsLimitAsS1.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbDisableSchutz_CheckedChanged(object sender, EventArgs e)
        {
            App.Data.H2Ccopy.vbDisableSchutz.Value = m_cbDisableSchutz.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbDisableDl_CheckedChanged(object sender, EventArgs e)
        {
            App.Data.H2Ccopy.vbDisableDl.Value = m_cbDisableDl.Checked;
        }
        
        //-------------------------------------------------------------------------------------------------
        private void m_cbDisableSpl_CheckedChanged(object sender, System.EventArgs e)
        {
            App.Data.H2Ccopy.vbDisableSpl.Value = m_cbDisableSpl.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbDisableTl_CheckedChanged(object sender, EventArgs e)
        {
            App.Data.H2Ccopy.vbDisableTl.Value = m_cbDisableTl.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbDisablePrgToolChange_CheckedChanged(object sender, EventArgs e)
        {
            App.Data.H2Ccopy.vbDisablePrgToolChange.Value = m_cbDisablePrgToolChange.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbDisableWze_CheckedChanged(object sender, EventArgs e)
        {
            App.Data.H2Ccopy.vbDisableWze.Value = m_cbDisableWze.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbDisablePrdEndT1_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is named PrdEnd but writes vbDisablePrgEndT1, the same item the timer
            // reads for it.
            App.Data.H2Ccopy.vbDisablePrgEndT1.Value = m_cbDisablePrdEndT1.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbDisableS1S2_CheckedChanged(object sender, EventArgs e)
        {
            App.Data.H2Ccopy.vbDisableS1S2.Value = m_cbDisableS1S2.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_cbDisableSuErr_CheckedChanged(object sender, System.EventArgs e)
        {
            App.Data.H2Ccopy.vbDisableSuErr.Value = m_cbDisableSuErr.Checked;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_btnNcDirStdChange_Click(object sender, EventArgs e)
        {
            // Starts the dialog at the currently stored Std folder.
            m_dlgFolderBrowse.SelectedPath = App.theApp.MscParam.NcDirStd;
            // Reset on every click because the dialog is shared. This text replaces the designer's
            // placeholder description.
            m_dlgFolderBrowse.Description = App.Str.BrowseProgram.Text;
            // The dialog result is not checked. The next two lines copy SelectedPath into the
            // label and the parameter whether the user confirms or cancels.
            m_dlgFolderBrowse.ShowDialog();
            m_lblNcDirStd.Text = m_dlgFolderBrowse.SelectedPath;
            // Stores the path in MscParam after updating the label, so the label and the parameter
            // always hold the same string after a click.
            App.theApp.MscParam.NcDirStd = m_dlgFolderBrowse.SelectedPath;
        }

        //-------------------------------------------------------------------------------------------------
        private void m_btnNcDirTst20Change_Click(object sender, EventArgs e)
        {
            // Same flow as the Std button, but for the Tst20 folder.
            m_dlgFolderBrowse.SelectedPath = App.theApp.MscParam.NcDirTst20;
            m_dlgFolderBrowse.Description = App.Str.BrowseProgram.Text;
            m_dlgFolderBrowse.ShowDialog();
            m_lblNcDirTst20.Text = m_dlgFolderBrowse.SelectedPath;
            App.theApp.MscParam.NcDirTst20 = m_dlgFolderBrowse.SelectedPath;
        }
        
        //-------------------------------------------------------------------------------------------------
        private void m_btnNcDirTst25Change_Click(object sender, EventArgs e)
        {
            // Same flow as the Std button, but for the Tst25 folder.
            m_dlgFolderBrowse.SelectedPath = App.theApp.MscParam.NcDirTst25;
            m_dlgFolderBrowse.Description = App.Str.BrowseProgram.Text;
            m_dlgFolderBrowse.ShowDialog();
            m_lblNcDirTst25.Text = m_dlgFolderBrowse.SelectedPath;
            App.theApp.MscParam.NcDirTst25 = m_dlgFolderBrowse.SelectedPath;
        }
        
        //-------------------------------------------------------------------------------------------------
        private void m_btnNcDirScChange_Click(object sender, EventArgs e)
        {
            // Same flow as the Std button, but for the Sc folder.
            m_dlgFolderBrowse.SelectedPath = App.theApp.MscParam.NcDirSc;
            m_dlgFolderBrowse.Description = App.Str.BrowseProgram.Text;
            m_dlgFolderBrowse.ShowDialog();
            m_lblNcDirSc.Text = m_dlgFolderBrowse.SelectedPath;
            App.theApp.MscParam.NcDirSc = m_dlgFolderBrowse.SelectedPath;
        }
        
        #region Vom Windows Form-Designer generierter Code
        //-------------------------------------------------------------------------------------------------
        /// <summary> 
        /// Verwendete Ressourcen nach Verwendung bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components holds the update timer, so disposing it stops the ticks before the child
            // controls go away. With disposing false, only the base class runs.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base UserControl disposes the child controls, including the group boxes and
            // everything inside them.
            base.Dispose( disposing );
        }
        #region Vom Designer generierter Code

        //-------------------------------------------------------------------------------------------------
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_gbSetup = new System.Windows.Forms.GroupBox();
            this.m_cbUseDiAbsLimitAsS1 = new System.Windows.Forms.CheckBox();
            this.m_cbDisableSuErr = new System.Windows.Forms.CheckBox();
            this.m_cbDisableS1S2 = new System.Windows.Forms.CheckBox();
            this.m_cbDisablePrdEndT1 = new System.Windows.Forms.CheckBox();
            this.m_cbDisableWze = new System.Windows.Forms.CheckBox();
            this.m_cbDisablePrgToolChange = new System.Windows.Forms.CheckBox();
            this.m_cbDisableSpl = new System.Windows.Forms.CheckBox();
            this.m_cbDisableDl = new System.Windows.Forms.CheckBox();
            this.m_cbDisableTl = new System.Windows.Forms.CheckBox();
            this.m_cbDisableSchutz = new System.Windows.Forms.CheckBox();
            this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.m_gbId = new System.Windows.Forms.GroupBox();
            this.m_vSerialNbr = new S1274.CtrlValue();
            this.m_gbNcDir = new System.Windows.Forms.GroupBox();
            this.m_lblNcDirSc = new System.Windows.Forms.Label();
            this.m_lblNcDirTst25 = new System.Windows.Forms.Label();
            this.m_lblNcDirTst20 = new System.Windows.Forms.Label();
            this.m_lblNcDirStd = new System.Windows.Forms.Label();
            this.m_btnNcDirTst25Change = new System.Windows.Forms.Button();
            this.m_lblTitleNcDirTst25 = new System.Windows.Forms.Label();
            this.m_btnNcDirScChange = new System.Windows.Forms.Button();
            this.m_lblTitleNcDirSc = new System.Windows.Forms.Label();
            this.m_btnNcDirTst20Change = new System.Windows.Forms.Button();
            this.m_lblTitleNcDirTst20 = new System.Windows.Forms.Label();
            this.m_btnNcDirStdChange = new System.Windows.Forms.Button();
            this.m_lblTitleNcDirStd = new System.Windows.Forms.Label();
            this.m_dlgFolderBrowse = new System.Windows.Forms.FolderBrowserDialog();
            this.m_gbMtnc = new System.Windows.Forms.GroupBox();
            this.m_cbResetMtncSpl = new System.Windows.Forms.CheckBox();
            this.m_cbResetMtncAbs = new System.Windows.Forms.CheckBox();
            this.m_vHourMeter = new S1274.CtrlValue();
            this.m_vMtncNext = new S1274.CtrlValue();
            this.m_gbConfig = new System.Windows.Forms.GroupBox();
            this.m_lblMachineType = new System.Windows.Forms.Label();
            this.m_cbMachineType = new System.Windows.Forms.ComboBox();
            this.m_cbUseAbsNoMtnc = new System.Windows.Forms.CheckBox();
            this.m_cbUseSfr = new System.Windows.Forms.CheckBox();
            this.m_cbUseSupplyUnit = new System.Windows.Forms.CheckBox();
            this.m_gbSetup.SuspendLayout();
            this.m_gbId.SuspendLayout();
            this.m_gbNcDir.SuspendLayout();
            this.m_gbMtnc.SuspendLayout();
            this.m_gbConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gbSetup
            // 
            this.m_gbSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbSetup.Controls.Add(this.m_cbUseDiAbsLimitAsS1);
            this.m_gbSetup.Controls.Add(this.m_cbDisableSuErr);
            this.m_gbSetup.Controls.Add(this.m_cbDisableS1S2);
            this.m_gbSetup.Controls.Add(this.m_cbDisablePrdEndT1);
            this.m_gbSetup.Controls.Add(this.m_cbDisableWze);
            this.m_gbSetup.Controls.Add(this.m_cbDisablePrgToolChange);
            this.m_gbSetup.Controls.Add(this.m_cbDisableSpl);
            this.m_gbSetup.Controls.Add(this.m_cbDisableDl);
            this.m_gbSetup.Controls.Add(this.m_cbDisableTl);
            this.m_gbSetup.Controls.Add(this.m_cbDisableSchutz);
            this.m_gbSetup.Location = new System.Drawing.Point(7, 164);
            this.m_gbSetup.Name = "m_gbSetup";
            this.m_gbSetup.Size = new System.Drawing.Size(417, 291);
            this.m_gbSetup.TabIndex = 2;
            this.m_gbSetup.TabStop = false;
            this.m_gbSetup.Text = "Inbetriebnahme/Tests";
            // 
            // m_cbUseDiAbsLimitAsS1
            // 
            this.m_cbUseDiAbsLimitAsS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbUseDiAbsLimitAsS1.Location = new System.Drawing.Point(14, 228);
            this.m_cbUseDiAbsLimitAsS1.Name = "m_cbUseDiAbsLimitAsS1";
            this.m_cbUseDiAbsLimitAsS1.Size = new System.Drawing.Size(395, 26);
            this.m_cbUseDiAbsLimitAsS1.TabIndex = 54;
            this.m_cbUseDiAbsLimitAsS1.TabStop = false;
            this.m_cbUseDiAbsLimitAsS1.Text = "X24.6 (Absaugung überlastet) als Taste S1 verwenden";
            this.m_cbUseDiAbsLimitAsS1.UseVisualStyleBackColor = true;
            this.m_cbUseDiAbsLimitAsS1.CheckedChanged += new System.EventHandler(this.m_cbUseDiAbsLimitAsS1_CheckedChanged);
            // 
            // m_cbDisableSuErr
            // 
            this.m_cbDisableSuErr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbDisableSuErr.Location = new System.Drawing.Point(14, 254);
            this.m_cbDisableSuErr.Name = "m_cbDisableSuErr";
            this.m_cbDisableSuErr.Size = new System.Drawing.Size(395, 26);
            this.m_cbDisableSuErr.TabIndex = 53;
            this.m_cbDisableSuErr.TabStop = false;
            this.m_cbDisableSuErr.Text = "Fehler der Coolstream ignorieren";
            this.m_cbDisableSuErr.UseVisualStyleBackColor = true;
            this.m_cbDisableSuErr.CheckedChanged += new System.EventHandler(this.m_cbDisableSuErr_CheckedChanged);
            // 
            // m_cbDisableS1S2
            // 
            this.m_cbDisableS1S2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbDisableS1S2.Location = new System.Drawing.Point(14, 202);
            this.m_cbDisableS1S2.Name = "m_cbDisableS1S2";
            this.m_cbDisableS1S2.Size = new System.Drawing.Size(395, 26);
            this.m_cbDisableS1S2.TabIndex = 52;
            this.m_cbDisableS1S2.TabStop = false;
            this.m_cbDisableS1S2.Text = "Tasten/Lampen S1 und S2 deaktivieren";
            this.m_cbDisableS1S2.UseVisualStyleBackColor = true;
            this.m_cbDisableS1S2.CheckedChanged += new System.EventHandler(this.m_cbDisableS1S2_CheckedChanged);
            // 
            // m_cbDisablePrdEndT1
            // 
            this.m_cbDisablePrdEndT1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbDisablePrdEndT1.Location = new System.Drawing.Point(14, 176);
            this.m_cbDisablePrdEndT1.Name = "m_cbDisablePrdEndT1";
            this.m_cbDisablePrdEndT1.Size = new System.Drawing.Size(395, 26);
            this.m_cbDisablePrdEndT1.TabIndex = 51;
            this.m_cbDisablePrdEndT1.TabStop = false;
            this.m_cbDisablePrdEndT1.Text = "Beim Programmende T1 aufnehmen deaktivieren";
            this.m_cbDisablePrdEndT1.UseVisualStyleBackColor = true;
            this.m_cbDisablePrdEndT1.CheckedChanged += new System.EventHandler(this.m_cbDisablePrdEndT1_CheckedChanged);
            // 
            // m_cbDisableWze
            // 
            this.m_cbDisableWze.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbDisableWze.Location = new System.Drawing.Point(14, 150);
            this.m_cbDisableWze.Name = "m_cbDisableWze";
            this.m_cbDisableWze.Size = new System.Drawing.Size(395, 26);
            this.m_cbDisableWze.TabIndex = 50;
            this.m_cbDisableWze.TabStop = false;
            this.m_cbDisableWze.Text = "Werkzeugerkennung deaktivieren";
            this.m_cbDisableWze.UseVisualStyleBackColor = true;
            this.m_cbDisableWze.CheckedChanged += new System.EventHandler(this.m_cbDisableWze_CheckedChanged);
            // 
            // m_cbDisablePrgToolChange
            // 
            this.m_cbDisablePrgToolChange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbDisablePrgToolChange.Location = new System.Drawing.Point(14, 124);
            this.m_cbDisablePrgToolChange.Name = "m_cbDisablePrgToolChange";
            this.m_cbDisablePrgToolChange.Size = new System.Drawing.Size(395, 26);
            this.m_cbDisablePrgToolChange.TabIndex = 49;
            this.m_cbDisablePrgToolChange.TabStop = false;
            this.m_cbDisablePrgToolChange.Text = "Kein Programm-Werkzeugwechsel ausführen";
            this.m_cbDisablePrgToolChange.UseVisualStyleBackColor = true;
            this.m_cbDisablePrgToolChange.CheckedChanged += new System.EventHandler(this.m_cbDisablePrgToolChange_CheckedChanged);
            // 
            // m_cbDisableSpl
            // 
            this.m_cbDisableSpl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbDisableSpl.Location = new System.Drawing.Point(14, 72);
            this.m_cbDisableSpl.Name = "m_cbDisableSpl";
            this.m_cbDisableSpl.Size = new System.Drawing.Size(395, 26);
            this.m_cbDisableSpl.TabIndex = 48;
            this.m_cbDisableSpl.TabStop = false;
            this.m_cbDisableSpl.Text = "Betrieb ohne Spindel";
            this.m_cbDisableSpl.UseVisualStyleBackColor = true;
            this.m_cbDisableSpl.CheckedChanged += new System.EventHandler(this.m_cbDisableSpl_CheckedChanged);
            // 
            // m_cbDisableDl
            // 
            this.m_cbDisableDl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbDisableDl.Location = new System.Drawing.Point(14, 46);
            this.m_cbDisableDl.Name = "m_cbDisableDl";
            this.m_cbDisableDl.Size = new System.Drawing.Size(395, 26);
            this.m_cbDisableDl.TabIndex = 47;
            this.m_cbDisableDl.TabStop = false;
            this.m_cbDisableDl.Text = "Druckluftüberwachung deaktivieren";
            this.m_cbDisableDl.UseVisualStyleBackColor = true;
            this.m_cbDisableDl.CheckedChanged += new System.EventHandler(this.m_cbDisableDl_CheckedChanged);
            // 
            // m_cbDisableTl
            // 
            this.m_cbDisableTl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbDisableTl.Location = new System.Drawing.Point(14, 98);
            this.m_cbDisableTl.Name = "m_cbDisableTl";
            this.m_cbDisableTl.Size = new System.Drawing.Size(395, 26);
            this.m_cbDisableTl.TabIndex = 46;
            this.m_cbDisableTl.TabStop = false;
            this.m_cbDisableTl.Text = "Werkzeuglängenmessung deaktivieren";
            this.m_cbDisableTl.UseVisualStyleBackColor = true;
            this.m_cbDisableTl.CheckedChanged += new System.EventHandler(this.m_cbDisableTl_CheckedChanged);
            // 
            // m_cbDisableSchutz
            // 
            this.m_cbDisableSchutz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbDisableSchutz.Location = new System.Drawing.Point(14, 20);
            this.m_cbDisableSchutz.Name = "m_cbDisableSchutz";
            this.m_cbDisableSchutz.Size = new System.Drawing.Size(395, 26);
            this.m_cbDisableSchutz.TabIndex = 9;
            this.m_cbDisableSchutz.TabStop = false;
            this.m_cbDisableSchutz.Text = "Betrieb mit offener Schutzvorrichtung zulassen";
            this.m_cbDisableSchutz.UseVisualStyleBackColor = true;
            this.m_cbDisableSchutz.CheckedChanged += new System.EventHandler(this.m_cbDisableSchutz_CheckedChanged);
            // 
            // m_timerUpdate
            // 
            this.m_timerUpdate.Enabled = true;
            this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
            // 
            // m_gbId
            // 
            this.m_gbId.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.m_gbId.Controls.Add(this.m_vSerialNbr);
            this.m_gbId.Location = new System.Drawing.Point(432, 5);
            this.m_gbId.Name = "m_gbId";
            this.m_gbId.Size = new System.Drawing.Size(408, 71);
            this.m_gbId.TabIndex = 3;
            this.m_gbId.TabStop = false;
            this.m_gbId.Text = "Identifikation";
            // 
            // m_vSerialNbr
            // 
            this.m_vSerialNbr._AlignLeft = true;
            this.m_vSerialNbr._Enabled = true;
            this.m_vSerialNbr._FormatClock = false;
            this.m_vSerialNbr._FormatHMS = false;
            this.m_vSerialNbr._Indicator = false;
            this.m_vSerialNbr._Int16AsDouble = false;
            this.m_vSerialNbr._Int32AsDouble = false;
            this.m_vSerialNbr._ShowLocation = false;
            this.m_vSerialNbr._ShowPositiveSign = false;
            this.m_vSerialNbr._ShowUnit = true;
            this.m_vSerialNbr._Text = "Serie-Nummer";
            this.m_vSerialNbr._TextFromValue = true;
            this.m_vSerialNbr._Unit = "?";
            this.m_vSerialNbr._UnitFromValue = true;
            this.m_vSerialNbr._UnitInText = false;
            this.m_vSerialNbr._Value = "123";
            this.m_vSerialNbr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_vSerialNbr.ForeColor = System.Drawing.Color.Black;
            this.m_vSerialNbr.Location = new System.Drawing.Point(8, 20);
            this.m_vSerialNbr.Name = "m_vSerialNbr";
            this.m_vSerialNbr.Size = new System.Drawing.Size(392, 48);
            this.m_vSerialNbr.TabIndex = 1;
            // 
            // m_gbNcDir
            // 
            this.m_gbNcDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbNcDir.Controls.Add(this.m_lblNcDirSc);
            this.m_gbNcDir.Controls.Add(this.m_lblNcDirTst25);
            this.m_gbNcDir.Controls.Add(this.m_lblNcDirTst20);
            this.m_gbNcDir.Controls.Add(this.m_lblNcDirStd);
            this.m_gbNcDir.Controls.Add(this.m_btnNcDirTst25Change);
            this.m_gbNcDir.Controls.Add(this.m_lblTitleNcDirTst25);
            this.m_gbNcDir.Controls.Add(this.m_btnNcDirScChange);
            this.m_gbNcDir.Controls.Add(this.m_lblTitleNcDirSc);
            this.m_gbNcDir.Controls.Add(this.m_btnNcDirTst20Change);
            this.m_gbNcDir.Controls.Add(this.m_lblTitleNcDirTst20);
            this.m_gbNcDir.Controls.Add(this.m_btnNcDirStdChange);
            this.m_gbNcDir.Controls.Add(this.m_lblTitleNcDirStd);
            this.m_gbNcDir.Location = new System.Drawing.Point(432, 204);
            this.m_gbNcDir.Name = "m_gbNcDir";
            this.m_gbNcDir.Size = new System.Drawing.Size(408, 251);
            this.m_gbNcDir.TabIndex = 4;
            this.m_gbNcDir.TabStop = false;
            this.m_gbNcDir.Text = "Programm-Verzeichnisse";
            // 
            // m_lblNcDirSc
            // 
            this.m_lblNcDirSc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblNcDirSc.AutoEllipsis = true;
            this.m_lblNcDirSc.BackColor = System.Drawing.Color.White;
            this.m_lblNcDirSc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblNcDirSc.ForeColor = System.Drawing.Color.DimGray;
            this.m_lblNcDirSc.Location = new System.Drawing.Point(14, 182);
            this.m_lblNcDirSc.Name = "m_lblNcDirSc";
            this.m_lblNcDirSc.Size = new System.Drawing.Size(298, 24);
            this.m_lblNcDirSc.TabIndex = 19;
            this.m_lblNcDirSc.Tag = "NoTranslate";
            this.m_lblNcDirSc.Text = "Path";
            this.m_lblNcDirSc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblNcDirTst25
            // 
            this.m_lblNcDirTst25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblNcDirTst25.AutoEllipsis = true;
            this.m_lblNcDirTst25.BackColor = System.Drawing.Color.White;
            this.m_lblNcDirTst25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblNcDirTst25.ForeColor = System.Drawing.Color.DimGray;
            this.m_lblNcDirTst25.Location = new System.Drawing.Point(14, 134);
            this.m_lblNcDirTst25.Name = "m_lblNcDirTst25";
            this.m_lblNcDirTst25.Size = new System.Drawing.Size(298, 24);
            this.m_lblNcDirTst25.TabIndex = 18;
            this.m_lblNcDirTst25.Tag = "NoTranslate";
            this.m_lblNcDirTst25.Text = "Path";
            this.m_lblNcDirTst25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblNcDirTst20
            // 
            this.m_lblNcDirTst20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblNcDirTst20.AutoEllipsis = true;
            this.m_lblNcDirTst20.BackColor = System.Drawing.Color.White;
            this.m_lblNcDirTst20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblNcDirTst20.ForeColor = System.Drawing.Color.DimGray;
            this.m_lblNcDirTst20.Location = new System.Drawing.Point(14, 86);
            this.m_lblNcDirTst20.Name = "m_lblNcDirTst20";
            this.m_lblNcDirTst20.Size = new System.Drawing.Size(298, 24);
            this.m_lblNcDirTst20.TabIndex = 17;
            this.m_lblNcDirTst20.Tag = "NoTranslate";
            this.m_lblNcDirTst20.Text = "Path";
            this.m_lblNcDirTst20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblNcDirStd
            // 
            this.m_lblNcDirStd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblNcDirStd.AutoEllipsis = true;
            this.m_lblNcDirStd.BackColor = System.Drawing.Color.White;
            this.m_lblNcDirStd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblNcDirStd.ForeColor = System.Drawing.Color.DimGray;
            this.m_lblNcDirStd.Location = new System.Drawing.Point(14, 38);
            this.m_lblNcDirStd.Name = "m_lblNcDirStd";
            this.m_lblNcDirStd.Size = new System.Drawing.Size(298, 24);
            this.m_lblNcDirStd.TabIndex = 16;
            this.m_lblNcDirStd.Tag = "NoTranslate";
            this.m_lblNcDirStd.Text = "Path";
            this.m_lblNcDirStd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_btnNcDirTst25Change
            // 
            this.m_btnNcDirTst25Change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnNcDirTst25Change.Location = new System.Drawing.Point(322, 132);
            this.m_btnNcDirTst25Change.Name = "m_btnNcDirTst25Change";
            this.m_btnNcDirTst25Change.Size = new System.Drawing.Size(75, 27);
            this.m_btnNcDirTst25Change.TabIndex = 11;
            this.m_btnNcDirTst25Change.Text = "Ändern...";
            this.m_btnNcDirTst25Change.UseVisualStyleBackColor = true;
            this.m_btnNcDirTst25Change.Click += new System.EventHandler(this.m_btnNcDirTst25Change_Click);
            // 
            // m_lblTitleNcDirTst25
            // 
            this.m_lblTitleNcDirTst25.AutoSize = true;
            this.m_lblTitleNcDirTst25.ForeColor = System.Drawing.Color.Black;
            this.m_lblTitleNcDirTst25.Location = new System.Drawing.Point(12, 118);
            this.m_lblTitleNcDirTst25.Name = "m_lblTitleNcDirTst25";
            this.m_lblTitleNcDirTst25.Size = new System.Drawing.Size(79, 13);
            this.m_lblTitleNcDirTst25.TabIndex = 10;
            this.m_lblTitleNcDirTst25.Text = "Test (Ø2.5mm)";
            // 
            // m_btnNcDirScChange
            // 
            this.m_btnNcDirScChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnNcDirScChange.Location = new System.Drawing.Point(322, 180);
            this.m_btnNcDirScChange.Name = "m_btnNcDirScChange";
            this.m_btnNcDirScChange.Size = new System.Drawing.Size(75, 27);
            this.m_btnNcDirScChange.TabIndex = 8;
            this.m_btnNcDirScChange.Text = "Ändern...";
            this.m_btnNcDirScChange.UseVisualStyleBackColor = true;
            this.m_btnNcDirScChange.Click += new System.EventHandler(this.m_btnNcDirScChange_Click);
            // 
            // m_lblTitleNcDirSc
            // 
            this.m_lblTitleNcDirSc.AutoSize = true;
            this.m_lblTitleNcDirSc.ForeColor = System.Drawing.Color.Black;
            this.m_lblTitleNcDirSc.Location = new System.Drawing.Point(12, 166);
            this.m_lblTitleNcDirSc.Name = "m_lblTitleNcDirSc";
            this.m_lblTitleNcDirSc.Size = new System.Drawing.Size(118, 13);
            this.m_lblTitleNcDirSc.TabIndex = 7;
            this.m_lblTitleNcDirSc.Text = "Einstellung/Kalibrierung";
            // 
            // m_btnNcDirTst20Change
            // 
            this.m_btnNcDirTst20Change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnNcDirTst20Change.Location = new System.Drawing.Point(322, 84);
            this.m_btnNcDirTst20Change.Name = "m_btnNcDirTst20Change";
            this.m_btnNcDirTst20Change.Size = new System.Drawing.Size(75, 27);
            this.m_btnNcDirTst20Change.TabIndex = 5;
            this.m_btnNcDirTst20Change.Text = "Ändern...";
            this.m_btnNcDirTst20Change.UseVisualStyleBackColor = true;
            this.m_btnNcDirTst20Change.Click += new System.EventHandler(this.m_btnNcDirTst20Change_Click);
            // 
            // m_lblTitleNcDirTst20
            // 
            this.m_lblTitleNcDirTst20.AutoSize = true;
            this.m_lblTitleNcDirTst20.ForeColor = System.Drawing.Color.Black;
            this.m_lblTitleNcDirTst20.Location = new System.Drawing.Point(12, 70);
            this.m_lblTitleNcDirTst20.Name = "m_lblTitleNcDirTst20";
            this.m_lblTitleNcDirTst20.Size = new System.Drawing.Size(79, 13);
            this.m_lblTitleNcDirTst20.TabIndex = 4;
            this.m_lblTitleNcDirTst20.Text = "Test (Ø2.0mm)";
            // 
            // m_btnNcDirStdChange
            // 
            this.m_btnNcDirStdChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnNcDirStdChange.Location = new System.Drawing.Point(322, 36);
            this.m_btnNcDirStdChange.Name = "m_btnNcDirStdChange";
            this.m_btnNcDirStdChange.Size = new System.Drawing.Size(75, 27);
            this.m_btnNcDirStdChange.TabIndex = 2;
            this.m_btnNcDirStdChange.Text = "Ändern...";
            this.m_btnNcDirStdChange.UseVisualStyleBackColor = true;
            this.m_btnNcDirStdChange.Click += new System.EventHandler(this.m_btnNcDirStdChange_Click);
            // 
            // m_lblTitleNcDirStd
            // 
            this.m_lblTitleNcDirStd.AutoSize = true;
            this.m_lblTitleNcDirStd.ForeColor = System.Drawing.Color.Black;
            this.m_lblTitleNcDirStd.Location = new System.Drawing.Point(12, 22);
            this.m_lblTitleNcDirStd.Name = "m_lblTitleNcDirStd";
            this.m_lblTitleNcDirStd.Size = new System.Drawing.Size(51, 13);
            this.m_lblTitleNcDirStd.TabIndex = 1;
            this.m_lblTitleNcDirStd.Text = "Standard";
            // 
            // m_dlgFolderBrowse
            // 
            this.m_dlgFolderBrowse.Description = "NC-Files";
            this.m_dlgFolderBrowse.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.m_dlgFolderBrowse.ShowNewFolderButton = false;
            // 
            // m_gbMtnc
            // 
            this.m_gbMtnc.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.m_gbMtnc.Controls.Add(this.m_cbResetMtncSpl);
            this.m_gbMtnc.Controls.Add(this.m_cbResetMtncAbs);
            this.m_gbMtnc.Controls.Add(this.m_vHourMeter);
            this.m_gbMtnc.Controls.Add(this.m_vMtncNext);
            this.m_gbMtnc.Location = new System.Drawing.Point(432, 78);
            this.m_gbMtnc.Name = "m_gbMtnc";
            this.m_gbMtnc.Size = new System.Drawing.Size(408, 120);
            this.m_gbMtnc.TabIndex = 4;
            this.m_gbMtnc.TabStop = false;
            this.m_gbMtnc.Text = "Wartung";
            // 
            // m_cbResetMtncSpl
            // 
            this.m_cbResetMtncSpl.Location = new System.Drawing.Point(14, 68);
            this.m_cbResetMtncSpl.Name = "m_cbResetMtncSpl";
            this.m_cbResetMtncSpl.Size = new System.Drawing.Size(378, 17);
            this.m_cbResetMtncSpl.TabIndex = 4;
            this.m_cbResetMtncSpl.Text = "Spannzange gereinigt";
            this.m_cbResetMtncSpl.UseVisualStyleBackColor = true;
            // 
            // m_cbResetMtncAbs
            // 
            this.m_cbResetMtncAbs.Location = new System.Drawing.Point(14, 92);
            this.m_cbResetMtncAbs.Name = "m_cbResetMtncAbs";
            this.m_cbResetMtncAbs.Size = new System.Drawing.Size(384, 17);
            this.m_cbResetMtncAbs.TabIndex = 3;
            this.m_cbResetMtncAbs.Text = "Wartung Absaugung erledigt";
            this.m_cbResetMtncAbs.UseVisualStyleBackColor = true;
            // 
            // m_vHourMeter
            // 
            this.m_vHourMeter._AlignLeft = false;
            this.m_vHourMeter._Enabled = true;
            this.m_vHourMeter._FormatClock = false;
            this.m_vHourMeter._FormatHMS = false;
            this.m_vHourMeter._Indicator = true;
            this.m_vHourMeter._Int16AsDouble = false;
            this.m_vHourMeter._Int32AsDouble = false;
            this.m_vHourMeter._ShowLocation = false;
            this.m_vHourMeter._ShowPositiveSign = false;
            this.m_vHourMeter._ShowUnit = true;
            this.m_vHourMeter._Text = "Betriebsstunden";
            this.m_vHourMeter._TextFromValue = true;
            this.m_vHourMeter._Unit = "?";
            this.m_vHourMeter._UnitFromValue = true;
            this.m_vHourMeter._UnitInText = false;
            this.m_vHourMeter._Value = "123";
            this.m_vHourMeter.ForeColor = System.Drawing.Color.Black;
            this.m_vHourMeter.Location = new System.Drawing.Point(8, 16);
            this.m_vHourMeter.Name = "m_vHourMeter";
            this.m_vHourMeter.Size = new System.Drawing.Size(156, 48);
            this.m_vHourMeter.TabIndex = 2;
            // 
            // m_vMtncNext
            // 
            this.m_vMtncNext._AlignLeft = false;
            this.m_vMtncNext._Enabled = true;
            this.m_vMtncNext._FormatClock = false;
            this.m_vMtncNext._FormatHMS = false;
            this.m_vMtncNext._Indicator = false;
            this.m_vMtncNext._Int16AsDouble = false;
            this.m_vMtncNext._Int32AsDouble = false;
            this.m_vMtncNext._ShowLocation = false;
            this.m_vMtncNext._ShowPositiveSign = false;
            this.m_vMtncNext._ShowUnit = true;
            this.m_vMtncNext._Text = "Nächste Wartung";
            this.m_vMtncNext._TextFromValue = true;
            this.m_vMtncNext._Unit = "h";
            this.m_vMtncNext._UnitFromValue = true;
            this.m_vMtncNext._UnitInText = false;
            this.m_vMtncNext._Value = "123";
            this.m_vMtncNext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vMtncNext.ForeColor = System.Drawing.Color.Black;
            this.m_vMtncNext.Location = new System.Drawing.Point(164, 16);
            this.m_vMtncNext.Name = "m_vMtncNext";
            this.m_vMtncNext.Size = new System.Drawing.Size(232, 48);
            this.m_vMtncNext.TabIndex = 1;
            // 
            // m_gbConfig
            // 
            this.m_gbConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbConfig.Controls.Add(this.m_lblMachineType);
            this.m_gbConfig.Controls.Add(this.m_cbMachineType);
            this.m_gbConfig.Controls.Add(this.m_cbUseAbsNoMtnc);
            this.m_gbConfig.Controls.Add(this.m_cbUseSfr);
            this.m_gbConfig.Controls.Add(this.m_cbUseSupplyUnit);
            this.m_gbConfig.Location = new System.Drawing.Point(7, 5);
            this.m_gbConfig.Name = "m_gbConfig";
            this.m_gbConfig.Size = new System.Drawing.Size(417, 153);
            this.m_gbConfig.TabIndex = 5;
            this.m_gbConfig.TabStop = false;
            this.m_gbConfig.Text = "Konfiguration";
            // 
            // m_lblMachineType
            // 
            this.m_lblMachineType.AutoSize = true;
            this.m_lblMachineType.Location = new System.Drawing.Point(14, 26);
            this.m_lblMachineType.Name = "m_lblMachineType";
            this.m_lblMachineType.Size = new System.Drawing.Size(73, 13);
            this.m_lblMachineType.TabIndex = 58;
            this.m_lblMachineType.Text = "Maschinentyp";
            // 
            // m_cbMachineType
            // 
            this.m_cbMachineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbMachineType.FormattingEnabled = true;
            this.m_cbMachineType.Items.AddRange(new object[] {
            "SolteDor",
            "SolteDor 2 (4ax)",
            "SolteDor 2 (5ax)"});
            this.m_cbMachineType.Location = new System.Drawing.Point(14, 44);
            this.m_cbMachineType.Name = "m_cbMachineType";
            this.m_cbMachineType.Size = new System.Drawing.Size(188, 21);
            this.m_cbMachineType.TabIndex = 57;
            this.m_cbMachineType.Tag = "NoTranslate";
            this.m_cbMachineType.SelectedIndexChanged += new System.EventHandler(this.m_cbMachineType_SelectedIndexChanged);
            this.m_cbMachineType.Enter += new System.EventHandler(this.m_cbMachineType_Enter);
            this.m_cbMachineType.Leave += new System.EventHandler(this.m_cbMachineType_Leave);
            // 
            // m_cbUseAbsNoMtnc
            // 
            this.m_cbUseAbsNoMtnc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbUseAbsNoMtnc.Location = new System.Drawing.Point(14, 100);
            this.m_cbUseAbsNoMtnc.Name = "m_cbUseAbsNoMtnc";
            this.m_cbUseAbsNoMtnc.Size = new System.Drawing.Size(395, 24);
            this.m_cbUseAbsNoMtnc.TabIndex = 55;
            this.m_cbUseAbsNoMtnc.TabStop = false;
            this.m_cbUseAbsNoMtnc.Text = "wartungsfreie Absaugung (Sydedor Airstream mit long life engine) ";
            this.m_cbUseAbsNoMtnc.UseVisualStyleBackColor = true;
            this.m_cbUseAbsNoMtnc.CheckedChanged += new System.EventHandler(this.m_cbUseAbsNoMtnc_CheckedChanged);
            // 
            // m_cbUseSfr
            // 
            this.m_cbUseSfr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbUseSfr.Location = new System.Drawing.Point(14, 126);
            this.m_cbUseSfr.Name = "m_cbUseSfr";
            this.m_cbUseSfr.Size = new System.Drawing.Size(395, 24);
            this.m_cbUseSfr.TabIndex = 54;
            this.m_cbUseSfr.TabStop = false;
            this.m_cbUseSfr.Text = "Sichtfenster-Reinigung verfügbar";
            this.m_cbUseSfr.UseVisualStyleBackColor = true;
            this.m_cbUseSfr.CheckedChanged += new System.EventHandler(this.m_cbUseSfr_CheckedChanged);
            // 
            // m_cbUseSupplyUnit
            // 
            this.m_cbUseSupplyUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbUseSupplyUnit.Location = new System.Drawing.Point(14, 74);
            this.m_cbUseSupplyUnit.Name = "m_cbUseSupplyUnit";
            this.m_cbUseSupplyUnit.Size = new System.Drawing.Size(395, 24);
            this.m_cbUseSupplyUnit.TabIndex = 53;
            this.m_cbUseSupplyUnit.TabStop = false;
            this.m_cbUseSupplyUnit.Text = "Sydedor Coolstream angeschlossen";
            this.m_cbUseSupplyUnit.UseVisualStyleBackColor = true;
            this.m_cbUseSupplyUnit.CheckedChanged += new System.EventHandler(this.m_cbUseSupplyUnit_CheckedChanged);
            // 
            // CtrlParamGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gbConfig);
            this.Controls.Add(this.m_gbMtnc);
            this.Controls.Add(this.m_gbNcDir);
            this.Controls.Add(this.m_gbId);
            this.Controls.Add(this.m_gbSetup);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CtrlParamGeneral";
            this.Size = new System.Drawing.Size(849, 459);
            this.Load += new System.EventHandler(this.CtrlParamGeneral_Load);
            this.m_gbSetup.ResumeLayout(false);
            this.m_gbId.ResumeLayout(false);
            this.m_gbNcDir.ResumeLayout(false);
            this.m_gbNcDir.PerformLayout();
            this.m_gbMtnc.ResumeLayout(false);
            this.m_gbConfig.ResumeLayout(false);
            this.m_gbConfig.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
