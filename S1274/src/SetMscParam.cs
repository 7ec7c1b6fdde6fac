/*
 * Provides a modal-style window for viewing and editing machine parameters, with one tab page per
 * axis or function area. Edits go into the copy sets in App.Data (H2Ccopy, HMIcopy), which
 * Param_Activated loads. Apply writes the copies back with DataFromCopy, refreshes App.Config and
 * starts a parameter and event log transfer to the machine. Run is the periodic entry point: it
 * keeps tabs and buttons in step with the edited machine type, user level and transfer state, and
 * drives a timer-bounded exchange of maintenance values with the controller. The form registers
 * itself in App.Modules once and hides instead of closing, so the same instance serves every later
 * ShowHide call.
 */
namespace S1274
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using CYNETIX;

    /// <summary>
    /// The public members GetWindow, GetName, ApplySettings, SaveSettings, Run, ShowHide,
    /// UpdateControls and UpdateIndicators are the outward interface. The remaining methods handle
    /// events raised by this form's own controls.
    /// </summary>
    public class SetMscParam : Form, IModule
    {
        /// <summary>
        /// Run sets this while the window is hidden, and Param_Activated clears it after one
        /// refresh. H2Ccopy is therefore reloaded from live values only on the first activation
        /// after showing. Refocusing the window does not overwrite edits that have not been
        /// applied.
        /// </summary>
        private bool m_bUpdateH2Ccopy;
        /// <summary>
        /// Apply sets this flag. Run clears it the first time it sees the timer at zero, and at
        /// that point copies vnMtncNext from C2H into H2CX exactly once.
        /// </summary>
        private bool m_bAssignMtncNext;
        private Container components;
        /// <summary>
        /// Each CtrlParamAxis control is bound to one axis only through the AxisIndex set in the
        /// constructor. Until then, all of them point at index 0.
        /// </summary>
        private CtrlParamAxis m_AxisY;
        private CtrlParamAxis m_AxisZ;
        private CtrlParamAxis m_AxisB;
        private Button m_btnApply;
        private TabControl m_tcView;
        private TabPage m_tabAxisX;
        private TabPage m_tabAxisY;
        private TabPage m_tabAxisZ;
        private TabPage m_tabAxisB;
        private TabPage m_tabSpl;
        private CtrlParamAxis m_AxisX;
        private CtrlParamSpl m_Spl;
        private Label m_lblStatus;
        private TabPage m_tabMotion;
        private CtrlParamMotion m_Motion;
        private TabPage m_tabPos;
        private CtrlParamPos m_Pos;
        private Button m_btnClose;
        private TabPage m_tabTool;
        private CtrlParamTool m_Tool;
        private TabPage m_tabGeneral;
        private CtrlParamGeneral m_General;
        private TabPage m_tabAxisA;
        private CtrlParamAxis m_AxisA;
        private Button m_btnSaveAs;
        private SaveFileDialog m_dlgFileSave;
        private Button m_btnOpen;
        private OpenFileDialog m_dlgFileOpen;
        private TabPage m_tabSupplyUnit;
        private CtrlParamSupplyUnit m_SupplyUnit;
        private TabPage m_tabSfr;
        private CtrlParamSfr m_Sfr;
        private Button m_btnStandard;
        private Button m_btnSetup;
        private TabPage m_tabAxisC;
        private CtrlParamAxis m_AxisC;
        private TabPage m_tabAxisBcX;
        private TabPage m_tabAxisBcY;
        private TabPage m_tabAxisBcZ;
        private CtrlParamAxis m_AxisBcX;
        private CtrlParamAxis m_AxisBcY;
        private CtrlParamAxis m_AxisBcZ;
        /// <summary>
        /// Starts empty, then ApplySettings may fill it with a stored folder or the Personal
        /// folder. Every confirmed Open or Save As dialog overwrites it with the chosen file's
        /// directory, and SaveSettings persists it.
        /// </summary>
        private string m_strDirUserBackup = "";
        /// <summary>
        /// This is indexed by axis number, with a size of MAX + 1 so that index MAX is valid.
        /// </summary>
        private bool[] m_abApplyEncoderAlignment = new bool[EST1275.Axis.MAX + 1];
        /// <summary>
        /// Apply loads this with 2000. Run reads any nonzero Time as the period right after Apply,
        /// in which the maintenance apply flag and the ResetMtnc checkboxes are passed on to H2CX.
        /// </summary>
        private TclTimer m_timerMtncNextApply = new TclTimer();

        public SetMscParam()
        {
            // The controls must exist before anything else touches them, so this runs first.
            this.InitializeComponent();
            // The registration happens once per instance. Because OnClosing cancels every close,
            // the registered form is never disposed through the close button.
            App.Modules.Add(this);
            // InitializeComponent sets AxisIndex to 0 on every axis control, so the real indices
            // must be assigned after it.
            this.m_AxisX.AxisIndex = EST1275.Axis.X;
            this.m_AxisY.AxisIndex = EST1275.Axis.Y;
            this.m_AxisZ.AxisIndex = EST1275.Axis.Z;
            this.m_AxisA.AxisIndex = EST1275.Axis.A;
            this.m_AxisB.AxisIndex = EST1275.Axis.B;
            this.m_AxisC.AxisIndex = EST1275.Axis.C;
            this.m_AxisBcX.AxisIndex = EST1275.Axis.BCX;
            this.m_AxisBcY.AxisIndex = EST1275.Axis.BCY;
            this.m_AxisBcZ.AxisIndex = EST1275.Axis.BCZ;
            // Set here so the very first activation loads H2Ccopy from the live values.
            this.m_bUpdateH2Ccopy = true;
        }

        /// <summary>
        /// This is called on every Run. Remove does nothing for a page that is absent, and Insert
        /// is guarded by IndexOf, so repeated calls leave the tabs stable. Visibility follows the
        /// edited H2Ccopy values, so the tabs change as soon as the machine type is edited, before
        /// Apply.
        /// </summary>
        private void AdjustItems()
        {
            // Becomes true when at least one HMI or HMIX entry in H2Ccopy differs from H2C. Only
            // that case disables Save As below.
            bool bHmiChanged = false;
            // This compares H2Ccopy and H2C entry by entry by index, which relies on both having
            // the same order and count.
            for (int i = 0; i < App.Data.H2C.Count; i++)
            {
                // Entries of any other category are skipped, so unapplied edits to them do not
                // block Save As.
                if ((App.Data.H2C[i].Category == TclValueBase.ECategory.HMI) || (App.Data.H2C[i].Category == TclValueBase.ECategory.HMIX))
                {
                    // The loop stops at the first differing entry, because one difference is
                    // enough.
                    if (!App.Data.ValueEqual(App.Data.H2Ccopy[i], App.Data.H2C[i]))
                    {
                        bHmiChanged = true;
                        break;
                    }
                }
            }
            // Apply is blocked during a parameter or event log transfer, a machine run, a program
            // download, or any firmware update.
            this.m_btnApply.Enabled = (!App.Data.CfgParToMachineActive && !App.Data.EventLogToMachineActive) && ((!Tools.MachineRun && !App.theApp.PrgDownloadActive()) && ((!App.Data.C2H.vbStpSplFwUpdateActive.Value && !App.Data.C2H.vbStpSmcFwUpdateActive.Value) && !App.Data.C2H.vbStpHmiFwUpdateActive.Value));
            // Open and Save As both need Supervisor level or higher, and both are hidden while a
            // parameter transfer is running.
            this.m_btnSaveAs.Visible = (App.UserLevel >= TclUser.EUserlevel.Supervisor) && !App.Data.CfgParToMachineActive;
            // Save As is disabled while any HMI or HMIX value in the copy differs from the live
            // value.
            this.m_btnSaveAs.Enabled = !bHmiChanged;
            this.m_btnOpen.Visible = (App.UserLevel >= TclUser.EUserlevel.Supervisor) && !App.Data.CfgParToMachineActive;
            // This test uses the configured machine type from App.Config, not the edited H2Ccopy
            // value that the tab logic below uses.
            this.m_btnStandard.Visible = ((App.UserLevel >= TclUser.EUserlevel.Service) && !App.Data.CfgParToMachineActive) && !App.Config.MachineTypeCMATIK;
            // Production values are offered only at ServiceSupervisor level or higher, and only
            // when the UI language is German.
            this.m_btnSetup.Visible = ((App.UserLevel >= TclUser.EUserlevel.ServiceSupervisor) && !App.Data.CfgParToMachineActive) && (App.Settings.Language == Settings.ELanguage.DE);
            // The label is shown only during a parameter transfer. UpdateIndicators supplies its
            // text.
            this.m_lblStatus.Visible = App.Data.CfgParToMachineActive;
            // Example: with Motion, Pos, X, Y and Z at indices 0 to 4 and A missing, a machine
            // type other than CM1 or CM2_4AX inserts A at index 5, directly after Z.
            if ((App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CM1) || (App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CM2_4AX))
            {
                this.m_tcView.TabPages.Remove(this.m_tabAxisA);
            }
            else if (this.m_tcView.TabPages.IndexOf(this.m_tabAxisA) < 0)
            {
                this.m_tcView.TabPages.Insert(this.m_tcView.TabPages.IndexOf(this.m_tabAxisZ) + 1, this.m_tabAxisA);
            }
            // B is hidden for these four machine types and shown for all others.
            if (((App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CMK_4AX) || 
                (App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CMK_4AX_LATE2016)) || 
                ((App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CMK_IC) || 
                (App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CS)))
            {
                this.m_tcView.TabPages.Remove(this.m_tabAxisB);
            }
            else if (this.m_tcView.TabPages.IndexOf(this.m_tabAxisB) < 0)
            {
                // The A tab must be placed before this block runs, because B is inserted after A
                // when A is shown and after Z otherwise.
                if (this.m_tcView.TabPages.IndexOf(this.m_tabAxisA) < 0)
                {
                    this.m_tcView.TabPages.Insert(this.m_tcView.TabPages.IndexOf(this.m_tabAxisZ) + 1, this.m_tabAxisB);
                }
                else
                {
                    this.m_tcView.TabPages.Insert(this.m_tcView.TabPages.IndexOf(this.m_tabAxisA) + 1, this.m_tabAxisB);
                }
            }
            // C is shown only for CMATIK. CMATIK is not among the types that remove B, so B is
            // present and IndexOf(B) is valid when C is inserted.
            if (App.Data.H2Ccopy.vnMachineType.Value != EST1275.MachineType.CMATIK)
            {
                this.m_tcView.TabPages.Remove(this.m_tabAxisC);
            }
            else if (this.m_tcView.TabPages.IndexOf(this.m_tabAxisC) < 0)
            {
                // C is positioned after B, and the BC tabs below are positioned after C, so the
                // blocks must keep this order.
                this.m_tcView.TabPages.Insert(this.m_tcView.TabPages.IndexOf(this.m_tabAxisB) + 1, this.m_tabAxisC);
            }
            if (App.Data.H2Ccopy.vnMachineType.Value != EST1275.MachineType.CMATIK)
            {
                this.m_tcView.TabPages.Remove(this.m_tabAxisBcX);
                this.m_tcView.TabPages.Remove(this.m_tabAxisBcY);
                this.m_tcView.TabPages.Remove(this.m_tabAxisBcZ);
            }
            else if (this.m_tcView.TabPages.IndexOf(this.m_tabAxisBcX) < 0)
            {
                // The positions are recomputed from C for each insert, so BC-X, BC-Y and BC-Z
                // follow C in that order. Only BC-X is tested, because the three are always added
                // and removed together here.
                this.m_tcView.TabPages.Insert(this.m_tcView.TabPages.IndexOf(this.m_tabAxisC) + 1, this.m_tabAxisBcX);
                this.m_tcView.TabPages.Insert(this.m_tcView.TabPages.IndexOf(this.m_tabAxisC) + 2, this.m_tabAxisBcY);
                this.m_tcView.TabPages.Insert(this.m_tcView.TabPages.IndexOf(this.m_tabAxisC) + 3, this.m_tabAxisBcZ);
            }
            // The window-cleaning tab follows the vbUseSfr switch in the copy and is placed
            // directly after the Tool tab.
            if (!App.Data.H2Ccopy.vbUseSfr.Value)
            {
                this.m_tcView.TabPages.Remove(this.m_tabSfr);
            }
            else if (this.m_tcView.TabPages.IndexOf(this.m_tabSfr) < 0)
            {
                this.m_tcView.TabPages.Insert(this.m_tcView.TabPages.IndexOf(this.m_tabTool) + 1, this.m_tabSfr);
            }
            // Either a supply unit or an integrated Khl in the copy is enough to show this tab.
            if (App.Data.H2Ccopy.vbUseSupplyUnit.Value || App.Data.H2Ccopy.vbUseIntegratedKhl.Value)
            {
                if (this.m_tcView.TabPages.IndexOf(this.m_tabSupplyUnit) < 0)
                {
                    // Inserting at General's own index places this tab directly before General.
                    this.m_tcView.TabPages.Insert(this.m_tcView.TabPages.IndexOf(this.m_tabGeneral), this.m_tabSupplyUnit);
                }
            }
            else
            {
                this.m_tcView.TabPages.Remove(this.m_tabSupplyUnit);
            }
        }

        /// <summary>
        /// With a null file, the fields keep their initial values. The backup folder defaults to
        /// the user's Personal folder. The tab is restored by position, so it can land on another
        /// page when a different set of tabs is visible.
        /// </summary>
        public void ApplySettings(TclFileHandle file)
        {
            if (file != null)
            {
                App.FileIo.Read<string>(file, this.GetName() + ".DirUserBackup", ref this.m_strDirUserBackup, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                int nSelectedTab = 0;
                App.FileIo.Read<int>(file, this.GetName() + ".SelectedTab", ref nSelectedTab, 0);
                // An index restored from an earlier session applies to the tab list as it is at
                // this moment, before AdjustItems has trimmed it.
                this.m_tcView.SelectedIndex = nSelectedTab;
            }
        }

        /// <summary>
        /// The keys must match those read in ApplySettings. Both are prefixed with GetName.
        /// </summary>
        public void SaveSettings(TclFileHandle file)
        {
            App.FileIo.Write<string>(file, this.GetName() + ".DirUserBackup", this.m_strDirUserBackup);
            App.FileIo.Write<int>(file, this.GetName() + ".SelectedTab", this.m_tcView.SelectedIndex);
        }

        /// <summary>
        /// The module is a Form, so the UserControl output is always null.
        /// </summary>
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = this;
            ucWindow = null;
        }

        /// <summary>
        /// This is used as the key prefix for stored settings, so renaming it leaves earlier values
        /// unread.
        /// </summary>
        public string GetName() => 
            "SetMscParam";

        /// <summary>
        /// Builds every tab page in its full, untrimmed order: Motion, Pos, X, Y, Z, A, B, C, BC-X,
        /// BC-Y, BC-Z, Spl, Tool, Sfr, SupplyUnit, General. AdjustItems later removes and reinserts
        /// pages relative to this order. It also wires the button handlers and the Activated event
        /// to Param_Activated, and gives every axis control AxisIndex 0, which the constructor then
        /// overrides.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_btnApply = new Button();
            this.m_tcView = new TabControl();
            this.m_tabMotion = new TabPage();
            this.m_Motion = new CtrlParamMotion();
            this.m_tabPos = new TabPage();
            this.m_Pos = new CtrlParamPos();
            this.m_tabAxisX = new TabPage();
            this.m_AxisX = new CtrlParamAxis();
            this.m_tabAxisY = new TabPage();
            this.m_AxisY = new CtrlParamAxis();
            this.m_tabAxisZ = new TabPage();
            this.m_AxisZ = new CtrlParamAxis();
            this.m_tabAxisA = new TabPage();
            this.m_AxisA = new CtrlParamAxis();
            this.m_tabAxisB = new TabPage();
            this.m_AxisB = new CtrlParamAxis();
            this.m_tabAxisC = new TabPage();
            this.m_AxisC = new CtrlParamAxis();
            this.m_tabAxisBcX = new TabPage();
            this.m_AxisBcX = new CtrlParamAxis();
            this.m_tabAxisBcY = new TabPage();
            this.m_AxisBcY = new CtrlParamAxis();
            this.m_tabAxisBcZ = new TabPage();
            this.m_AxisBcZ = new CtrlParamAxis();
            this.m_tabSpl = new TabPage();
            this.m_Spl = new CtrlParamSpl();
            this.m_tabTool = new TabPage();
            this.m_Tool = new CtrlParamTool();
            this.m_tabSfr = new TabPage();
            this.m_Sfr = new CtrlParamSfr();
            this.m_tabSupplyUnit = new TabPage();
            this.m_SupplyUnit = new CtrlParamSupplyUnit();
            this.m_tabGeneral = new TabPage();
            this.m_General = new CtrlParamGeneral();
            this.m_lblStatus = new Label();
            this.m_btnClose = new Button();
            this.m_btnSaveAs = new Button();
            this.m_dlgFileSave = new SaveFileDialog();
            this.m_btnOpen = new Button();
            this.m_dlgFileOpen = new OpenFileDialog();
            this.m_btnStandard = new Button();
            this.m_btnSetup = new Button();
            this.m_tcView.SuspendLayout();
            this.m_tabMotion.SuspendLayout();
            this.m_tabPos.SuspendLayout();
            this.m_tabAxisX.SuspendLayout();
            this.m_tabAxisY.SuspendLayout();
            this.m_tabAxisZ.SuspendLayout();
            this.m_tabAxisA.SuspendLayout();
            this.m_tabAxisB.SuspendLayout();
            this.m_tabAxisC.SuspendLayout();
            this.m_tabAxisBcX.SuspendLayout();
            this.m_tabAxisBcY.SuspendLayout();
            this.m_tabAxisBcZ.SuspendLayout();
            this.m_tabSpl.SuspendLayout();
            this.m_tabTool.SuspendLayout();
            this.m_tabSfr.SuspendLayout();
            this.m_tabSupplyUnit.SuspendLayout();
            this.m_tabGeneral.SuspendLayout();
            base.SuspendLayout();
            this.m_btnApply.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.m_btnApply.FlatStyle = FlatStyle.System;
            this.m_btnApply.Location = new Point(0x308, 550);
            this.m_btnApply.Name = "m_btnApply";
            this.m_btnApply.Size = new Size(0x63, 30);
            this.m_btnApply.TabIndex = 13;
            this.m_btnApply.TabStop = false;
            this.m_btnApply.Text = "Übernehmen";
            this.m_btnApply.Click += new EventHandler(this.m_btnApply_Click);
            this.m_tcView.Controls.Add(this.m_tabMotion);
            this.m_tcView.Controls.Add(this.m_tabPos);
            this.m_tcView.Controls.Add(this.m_tabAxisX);
            this.m_tcView.Controls.Add(this.m_tabAxisY);
            this.m_tcView.Controls.Add(this.m_tabAxisZ);
            this.m_tcView.Controls.Add(this.m_tabAxisA);
            this.m_tcView.Controls.Add(this.m_tabAxisB);
            this.m_tcView.Controls.Add(this.m_tabAxisC);
            this.m_tcView.Controls.Add(this.m_tabAxisBcX);
            this.m_tcView.Controls.Add(this.m_tabAxisBcY);
            this.m_tcView.Controls.Add(this.m_tabAxisBcZ);
            this.m_tcView.Controls.Add(this.m_tabSpl);
            this.m_tcView.Controls.Add(this.m_tabTool);
            this.m_tcView.Controls.Add(this.m_tabSfr);
            this.m_tcView.Controls.Add(this.m_tabSupplyUnit);
            this.m_tcView.Controls.Add(this.m_tabGeneral);
            this.m_tcView.Dock = DockStyle.Top;
            this.m_tcView.ItemSize = new Size(90, 30);
            this.m_tcView.Location = new Point(0, 0);
            this.m_tcView.Name = "m_tcView";
            this.m_tcView.Padding = new Point(4, 3);
            this.m_tcView.RightToLeft = RightToLeft.No;
            this.m_tcView.SelectedIndex = 0;
            this.m_tcView.Size = new Size(980, 0x21f);
            this.m_tcView.TabIndex = 14;
            this.m_tcView.TabStop = false;
            this.m_tabMotion.Controls.Add(this.m_Motion);
            this.m_tabMotion.Location = new Point(4, 0x22);
            this.m_tabMotion.Name = "m_tabMotion";
            this.m_tabMotion.Size = new Size(0x3c4, 0x1f9);
            this.m_tabMotion.TabIndex = 5;
            this.m_tabMotion.Text = "Bewegung";
            this.m_tabMotion.UseVisualStyleBackColor = true;
            this.m_Motion.Dock = DockStyle.Fill;
            this.m_Motion.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_Motion.Location = new Point(0, 0);
            this.m_Motion.Name = "m_Motion";
            this.m_Motion.Size = new Size(0x3c4, 0x1f9);
            this.m_Motion.TabIndex = 0;
            this.m_tabPos.Controls.Add(this.m_Pos);
            this.m_tabPos.Location = new Point(4, 0x22);
            this.m_tabPos.Name = "m_tabPos";
            this.m_tabPos.Size = new Size(0x3c4, 0x1f9);
            this.m_tabPos.TabIndex = 7;
            this.m_tabPos.Text = "Positionen";
            this.m_tabPos.UseVisualStyleBackColor = true;
            this.m_Pos.Dock = DockStyle.Fill;
            this.m_Pos.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_Pos.Location = new Point(0, 0);
            this.m_Pos.Name = "m_Pos";
            this.m_Pos.Size = new Size(0x3c4, 0x1f9);
            this.m_Pos.TabIndex = 0;
            this.m_tabAxisX.Controls.Add(this.m_AxisX);
            this.m_tabAxisX.Location = new Point(4, 0x22);
            this.m_tabAxisX.Name = "m_tabAxisX";
            this.m_tabAxisX.Size = new Size(0x3c4, 0x1f9);
            this.m_tabAxisX.TabIndex = 0;
            this.m_tabAxisX.Tag = "NoTranslate";
            this.m_tabAxisX.Text = "X";
            this.m_tabAxisX.UseVisualStyleBackColor = true;
            this.m_AxisX.AxisIndex = 0;
            this.m_AxisX.Dock = DockStyle.Fill;
            this.m_AxisX.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_AxisX.Location = new Point(0, 0);
            this.m_AxisX.Name = "m_AxisX";
            this.m_AxisX.Size = new Size(0x3c4, 0x1f9);
            this.m_AxisX.TabIndex = 0;
            this.m_tabAxisY.Controls.Add(this.m_AxisY);
            this.m_tabAxisY.Location = new Point(4, 0x22);
            this.m_tabAxisY.Name = "m_tabAxisY";
            this.m_tabAxisY.Size = new Size(0x3c4, 0x1f9);
            this.m_tabAxisY.TabIndex = 1;
            this.m_tabAxisY.Tag = "NoTranslate";
            this.m_tabAxisY.Text = "Y";
            this.m_tabAxisY.UseVisualStyleBackColor = true;
            this.m_AxisY.AxisIndex = 0;
            this.m_AxisY.Dock = DockStyle.Fill;
            this.m_AxisY.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_AxisY.Location = new Point(0, 0);
            this.m_AxisY.Name = "m_AxisY";
            this.m_AxisY.Size = new Size(0x3c4, 0x1f9);
            this.m_AxisY.TabIndex = 4;
            this.m_tabAxisZ.Controls.Add(this.m_AxisZ);
            this.m_tabAxisZ.Location = new Point(4, 0x22);
            this.m_tabAxisZ.Name = "m_tabAxisZ";
            this.m_tabAxisZ.Size = new Size(0x3c4, 0x1f9);
            this.m_tabAxisZ.TabIndex = 2;
            this.m_tabAxisZ.Tag = "NoTranslate";
            this.m_tabAxisZ.Text = "Z";
            this.m_tabAxisZ.UseVisualStyleBackColor = true;
            this.m_AxisZ.AxisIndex = 0;
            this.m_AxisZ.Dock = DockStyle.Fill;
            this.m_AxisZ.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_AxisZ.Location = new Point(0, 0);
            this.m_AxisZ.Name = "m_AxisZ";
            this.m_AxisZ.Size = new Size(0x3c4, 0x1f9);
            this.m_AxisZ.TabIndex = 6;
            this.m_tabAxisA.Controls.Add(this.m_AxisA);
            this.m_tabAxisA.Location = new Point(4, 0x22);
            this.m_tabAxisA.Name = "m_tabAxisA";
            this.m_tabAxisA.Size = new Size(0x3c4, 0x1f9);
            this.m_tabAxisA.TabIndex = 10;
            this.m_tabAxisA.Tag = "NoTranslate";
            this.m_tabAxisA.Text = "A";
            this.m_tabAxisA.UseVisualStyleBackColor = true;
            this.m_AxisA.AxisIndex = 0;
            this.m_AxisA.Dock = DockStyle.Fill;
            this.m_AxisA.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_AxisA.Location = new Point(0, 0);
            this.m_AxisA.Name = "m_AxisA";
            this.m_AxisA.Size = new Size(0x3c4, 0x1f9);
            this.m_AxisA.TabIndex = 9;
            this.m_tabAxisB.Controls.Add(this.m_AxisB);
            this.m_tabAxisB.Location = new Point(4, 0x22);
            this.m_tabAxisB.Name = "m_tabAxisB";
            this.m_tabAxisB.Size = new Size(0x3c4, 0x1f9);
            this.m_tabAxisB.TabIndex = 3;
            this.m_tabAxisB.Tag = "NoTranslate";
            this.m_tabAxisB.Text = "B";
            this.m_tabAxisB.UseVisualStyleBackColor = true;
            this.m_AxisB.AxisIndex = 0;
            this.m_AxisB.Dock = DockStyle.Fill;
            this.m_AxisB.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_AxisB.Location = new Point(0, 0);
            this.m_AxisB.Name = "m_AxisB";
            this.m_AxisB.Size = new Size(0x3c4, 0x1f9);
            this.m_AxisB.TabIndex = 8;
            this.m_tabAxisC.Controls.Add(this.m_AxisC);
            this.m_tabAxisC.Location = new Point(4, 0x22);
            this.m_tabAxisC.Name = "m_tabAxisC";
            this.m_tabAxisC.Size = new Size(0x3c4, 0x1f9);
            this.m_tabAxisC.TabIndex = 13;
            this.m_tabAxisC.Tag = "NoTranslate";
            this.m_tabAxisC.Text = "C";
            this.m_tabAxisC.UseVisualStyleBackColor = true;
            this.m_AxisC.AxisIndex = 0;
            this.m_AxisC.Dock = DockStyle.Fill;
            this.m_AxisC.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_AxisC.Location = new Point(0, 0);
            this.m_AxisC.Name = "m_AxisC";
            this.m_AxisC.Size = new Size(0x3c4, 0x1f9);
            this.m_AxisC.TabIndex = 9;
            this.m_tabAxisBcX.Controls.Add(this.m_AxisBcX);
            this.m_tabAxisBcX.Location = new Point(4, 0x22);
            this.m_tabAxisBcX.Name = "m_tabAxisBcX";
            this.m_tabAxisBcX.Size = new Size(0x3c4, 0x1f9);
            this.m_tabAxisBcX.TabIndex = 14;
            this.m_tabAxisBcX.Tag = "NoTranslate";
            this.m_tabAxisBcX.Text = "BC-X";
            this.m_tabAxisBcX.UseVisualStyleBackColor = true;
            this.m_AxisBcX.AxisIndex = 0;
            this.m_AxisBcX.Dock = DockStyle.Fill;
            this.m_AxisBcX.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_AxisBcX.Location = new Point(0, 0);
            this.m_AxisBcX.Name = "m_AxisBcX";
            this.m_AxisBcX.Size = new Size(0x3c4, 0x1f9);
            this.m_AxisBcX.TabIndex = 1;
            this.m_tabAxisBcY.Controls.Add(this.m_AxisBcY);
            this.m_tabAxisBcY.Location = new Point(4, 0x22);
            this.m_tabAxisBcY.Name = "m_tabAxisBcY";
            this.m_tabAxisBcY.Size = new Size(0x3c4, 0x1f9);
            this.m_tabAxisBcY.TabIndex = 15;
            this.m_tabAxisBcY.Tag = "NoTranslate";
            this.m_tabAxisBcY.Text = "BC-Y";
            this.m_tabAxisBcY.UseVisualStyleBackColor = true;
            this.m_AxisBcY.AxisIndex = 0;
            this.m_AxisBcY.Dock = DockStyle.Fill;
            this.m_AxisBcY.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_AxisBcY.Location = new Point(0, 0);
            this.m_AxisBcY.Name = "m_AxisBcY";
            this.m_AxisBcY.Size = new Size(0x3c4, 0x1f9);
            this.m_AxisBcY.TabIndex = 2;
            this.m_tabAxisBcZ.Controls.Add(this.m_AxisBcZ);
            this.m_tabAxisBcZ.Location = new Point(4, 0x22);
            this.m_tabAxisBcZ.Name = "m_tabAxisBcZ";
            this.m_tabAxisBcZ.Size = new Size(0x3c4, 0x1f9);
            this.m_tabAxisBcZ.TabIndex = 0x10;
            this.m_tabAxisBcZ.Tag = "NoTranslate";
            this.m_tabAxisBcZ.Text = "BC-Z";
            this.m_tabAxisBcZ.UseVisualStyleBackColor = true;
            this.m_AxisBcZ.AxisIndex = 0;
            this.m_AxisBcZ.Dock = DockStyle.Fill;
            this.m_AxisBcZ.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_AxisBcZ.Location = new Point(0, 0);
            this.m_AxisBcZ.Name = "m_AxisBcZ";
            this.m_AxisBcZ.Size = new Size(0x3c4, 0x1f9);
            this.m_AxisBcZ.TabIndex = 2;
            this.m_tabSpl.Controls.Add(this.m_Spl);
            this.m_tabSpl.Location = new Point(4, 0x22);
            this.m_tabSpl.Name = "m_tabSpl";
            this.m_tabSpl.Size = new Size(0x3c4, 0x1f9);
            this.m_tabSpl.TabIndex = 4;
            this.m_tabSpl.Text = "Spindel";
            this.m_tabSpl.UseVisualStyleBackColor = true;
            this.m_Spl.Dock = DockStyle.Fill;
            this.m_Spl.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_Spl.Location = new Point(0, 0);
            this.m_Spl.Name = "m_Spl";
            this.m_Spl.Size = new Size(0x3c4, 0x1f9);
            this.m_Spl.TabIndex = 0;
            this.m_tabTool.Controls.Add(this.m_Tool);
            this.m_tabTool.Location = new Point(4, 0x22);
            this.m_tabTool.Name = "m_tabTool";
            this.m_tabTool.Size = new Size(0x3c4, 0x1f9);
            this.m_tabTool.TabIndex = 8;
            this.m_tabTool.Text = "Werkzeuge";
            this.m_tabTool.UseVisualStyleBackColor = true;
            this.m_Tool.Dock = DockStyle.Fill;
            this.m_Tool.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_Tool.Location = new Point(0, 0);
            this.m_Tool.Name = "m_Tool";
            this.m_Tool.Size = new Size(0x3c4, 0x1f9);
            this.m_Tool.TabIndex = 0;
            this.m_tabSfr.Controls.Add(this.m_Sfr);
            this.m_tabSfr.Location = new Point(4, 0x22);
            this.m_tabSfr.Name = "m_tabSfr";
            this.m_tabSfr.Size = new Size(0x3c4, 0x1f9);
            this.m_tabSfr.TabIndex = 12;
            this.m_tabSfr.Text = "Sichtfenster-Reinigung";
            this.m_tabSfr.UseVisualStyleBackColor = true;
            this.m_Sfr.Dock = DockStyle.Fill;
            this.m_Sfr.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_Sfr.Location = new Point(0, 0);
            this.m_Sfr.Name = "m_Sfr";
            this.m_Sfr.Size = new Size(0x3c4, 0x1f9);
            this.m_Sfr.TabIndex = 0;
            this.m_tabSupplyUnit.Controls.Add(this.m_SupplyUnit);
            this.m_tabSupplyUnit.Location = new Point(4, 0x22);
            this.m_tabSupplyUnit.Name = "m_tabSupplyUnit";
            this.m_tabSupplyUnit.Size = new Size(0x3c4, 0x1f9);
            this.m_tabSupplyUnit.TabIndex = 11;
            this.m_tabSupplyUnit.Text = "Nassbearbeitung";
            this.m_tabSupplyUnit.UseVisualStyleBackColor = true;
            this.m_SupplyUnit.Dock = DockStyle.Fill;
            this.m_SupplyUnit.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_SupplyUnit.Location = new Point(0, 0);
            this.m_SupplyUnit.Name = "m_SupplyUnit";
            this.m_SupplyUnit.Size = new Size(0x3c4, 0x1f9);
            this.m_SupplyUnit.TabIndex = 0;
            this.m_tabGeneral.Controls.Add(this.m_General);
            this.m_tabGeneral.Location = new Point(4, 0x22);
            this.m_tabGeneral.Name = "m_tabGeneral";
            this.m_tabGeneral.Size = new Size(0x3c4, 0x1f9);
            this.m_tabGeneral.TabIndex = 9;
            this.m_tabGeneral.Text = "Allgemein";
            this.m_tabGeneral.UseVisualStyleBackColor = true;
            this.m_General.Dock = DockStyle.Fill;
            this.m_General.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_General.Location = new Point(0, 0);
            this.m_General.Name = "m_General";
            this.m_General.ResetMtncAbs = false;
            this.m_General.ResetMtncSpl = false;
            this.m_General.Size = new Size(0x3c4, 0x1f9);
            this.m_General.TabIndex = 0;
            this.m_lblStatus.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.m_lblStatus.AutoSize = true;
            this.m_lblStatus.Location = new Point(5, 0x22f);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new Size(0x27, 13);
            this.m_lblStatus.TabIndex = 15;
            this.m_lblStatus.Text = "Status";
            this.m_btnClose.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.m_btnClose.FlatStyle = FlatStyle.System;
            this.m_btnClose.Location = new Point(0x36e, 550);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new Size(0x62, 30);
            this.m_btnClose.TabIndex = 0x11;
            this.m_btnClose.TabStop = false;
            this.m_btnClose.Text = "Schliessen";
            this.m_btnClose.Click += new EventHandler(this.m_btnClose_Click);
            this.m_btnSaveAs.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.m_btnSaveAs.FlatStyle = FlatStyle.System;
            this.m_btnSaveAs.Location = new Point(4, 550);
            this.m_btnSaveAs.Name = "m_btnSaveAs";
            this.m_btnSaveAs.Size = new Size(0x89, 30);
            this.m_btnSaveAs.TabIndex = 0x12;
            this.m_btnSaveAs.TabStop = false;
            this.m_btnSaveAs.Text = "Speichern unter...";
            this.m_btnSaveAs.Click += new EventHandler(this.m_btnSaveAs_Click);
            this.m_dlgFileSave.DefaultExt = "dat";
            this.m_dlgFileSave.SupportMultiDottedExtensions = true;
            this.m_btnOpen.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.m_btnOpen.FlatStyle = FlatStyle.System;
            this.m_btnOpen.Location = new Point(0x90, 550);
            this.m_btnOpen.Name = "m_btnOpen";
            this.m_btnOpen.Size = new Size(0x89, 30);
            this.m_btnOpen.TabIndex = 0x13;
            this.m_btnOpen.TabStop = false;
            this.m_btnOpen.Text = "Öffnen...";
            this.m_btnOpen.Click += new EventHandler(this.m_btnOpen_Click);
            this.m_dlgFileOpen.DefaultExt = "dat";
            this.m_dlgFileOpen.SupportMultiDottedExtensions = true;
            this.m_btnStandard.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.m_btnStandard.FlatStyle = FlatStyle.System;
            this.m_btnStandard.Location = new Point(0x11c, 550);
            this.m_btnStandard.Name = "m_btnStandard";
            this.m_btnStandard.Size = new Size(0x89, 30);
            this.m_btnStandard.TabIndex = 20;
            this.m_btnStandard.TabStop = false;
            this.m_btnStandard.Text = "Standardwerte";
            this.m_btnStandard.Click += new EventHandler(this.m_btnStandard_Click);
            this.m_btnSetup.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.m_btnSetup.FlatStyle = FlatStyle.System;
            this.m_btnSetup.Location = new Point(0x1a8, 550);
            this.m_btnSetup.Name = "m_btnSetup";
            this.m_btnSetup.Size = new Size(0x89, 30);
            this.m_btnSetup.TabIndex = 0x15;
            this.m_btnSetup.TabStop = false;
            this.m_btnSetup.Tag = "NoTranslate";
            this.m_btnSetup.Text = "Produktionswerte...";
            this.m_btnSetup.Click += new EventHandler(this.m_btnSetup_Click);
            base.AutoScaleBaseSize = new Size(5, 15);
            this.BackColor = SystemColors.Control;
            base.ClientSize = new Size(980, 0x248);
            base.Controls.Add(this.m_btnSetup);
            base.Controls.Add(this.m_btnStandard);
            base.Controls.Add(this.m_btnOpen);
            base.Controls.Add(this.m_btnSaveAs);
            base.Controls.Add(this.m_btnClose);
            base.Controls.Add(this.m_lblStatus);
            base.Controls.Add(this.m_tcView);
            base.Controls.Add(this.m_btnApply);
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Location = new Point(100, 100);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SetMscParam";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Maschinenparameter";
            base.Activated += new EventHandler(this.Param_Activated);
            this.m_tcView.ResumeLayout(false);
            this.m_tabMotion.ResumeLayout(false);
            this.m_tabPos.ResumeLayout(false);
            this.m_tabAxisX.ResumeLayout(false);
            this.m_tabAxisY.ResumeLayout(false);
            this.m_tabAxisZ.ResumeLayout(false);
            this.m_tabAxisA.ResumeLayout(false);
            this.m_tabAxisB.ResumeLayout(false);
            this.m_tabAxisC.ResumeLayout(false);
            this.m_tabAxisBcX.ResumeLayout(false);
            this.m_tabAxisBcY.ResumeLayout(false);
            this.m_tabAxisBcZ.ResumeLayout(false);
            this.m_tabSpl.ResumeLayout(false);
            this.m_tabTool.ResumeLayout(false);
            this.m_tabSfr.ResumeLayout(false);
            this.m_tabSupplyUnit.ResumeLayout(false);
            this.m_tabGeneral.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The order matters. The comparisons against H2C run before DataFromCopy, because after
        /// the copy the two sides match and no change would be seen. The forced SplLid30 flag is
        /// set after the copy, so a cleared value in the copy cannot survive. App.Config.Update
        /// runs before CfgParToMachine, so the transfer sees the updated configuration.
        /// </summary>
        private void m_btnApply_Click(object sender, EventArgs e)
        {
            // Receives the result of DataFromCopy for H2C and is passed as the second argument to
            // CfgParToMachine.
            bool bReInit = false;
            bool bResetRef = false;
            if (App.Data.H2Ccopy.vnMachineType.Value != App.Data.H2C.vnMachineType.Value)
            {
                // bResetRef becomes true when the machine type changes or any axis changes its
                // reference, reference direction, gear ratio or encoder resolution. It is passed
                // as the third argument to CfgParToMachine.
                bResetRef = true;
            }
            // The range is inclusive of MAX. That is why m_abApplyEncoderAlignment is sized MAX +
            // 1.
            for (int i = EST1275.Axis.MIN; i <= EST1275.Axis.MAX; i++)
            {
                if (((App.Data.H2Ccopy.avbDoRef[i].Value != App.Data.H2C.avbDoRef[i].Value) ||
                    (App.Data.H2Ccopy.avbRefDirNeg[i].Value != App.Data.H2C.avbRefDirNeg[i].Value)) ||
                    ((App.Data.H2Ccopy.avnGearNum[i].Value != App.Data.H2C.avnGearNum[i].Value) ||
                    (App.Data.H2Ccopy.avnGearDen[i].Value != App.Data.H2C.avnGearDen[i].Value)) ||
                    (App.Data.H2Ccopy.avnEncoderRes[i].Value != App.Data.H2C.avnEncoderRes[i].Value))
            
                {
                    bResetRef = true;
                    break;
                }
            }
            // This takes the alignment values reported by the controller, only for axes flagged in
            // Run, and clears each flag so it is applied once.
            for (int j = EST1275.Axis.MIN; j <= EST1275.Axis.MAX; j++)
            {
                if (this.m_abApplyEncoderAlignment[j])
                {
                    // The controller's reported value replaces whatever alignment value the user
                    // left in the copy for this axis.
                    App.Data.H2Ccopy.avnEncoderAlignment[j].SetValue(App.Data.C2H.avnEncoderAlignment[j].GetValue());
                    this.m_abApplyEncoderAlignment[j] = false;
                }
            }
            // Surrounding whitespace is removed before the copy is applied, so an input of only
            // spaces becomes empty.
            App.Data.H2Ccopy.vsSerialNbr.SetValue(App.Data.H2Ccopy.vsSerialNbr.GetValue().Trim());
            App.Data.H2Ccopy.vsItemNbr.SetValue(App.Data.H2Ccopy.vsItemNbr.GetValue().Trim());
            // Runs before the copies are applied.
            App.Data.UpdateEventLog(false);
            // The HMI copy is applied before the H2C copy. Only the H2C result is kept.
            App.Data.DataFromCopy(Data.ECopy.HMI);
            bReInit = App.Data.DataFromCopy(Data.ECopy.H2C);
            if (Tools.SplLid30IsStandard)
            {
                App.Data.H2Ccopy.vbUseSplLid30.Value = true;
                App.Data.H2C.vbUseSplLid30.Value = true;
            }
            App.Config.Update();
            // Arguments are, in order: true, bReInit and bResetRef. The event log transfer starts
            // right after the parameter transfer is requested.
            App.Data.CfgParToMachine(true, bReInit, bResetRef);
            App.Data.EventLogToMachine(true);
            // 0x7d0 is 2000. Until the timer runs out, Run sets vbMtncNextApply and passes on the
            // ResetMtnc checkboxes. After it runs out, Run copies vnMtncNext back once.
            this.m_timerMtncNextApply.Time = 0x7d0;
            // Arms the one-time copy of vnMtncNext that Run performs once the timer has reached
            // zero.
            this.m_bAssignMtncNext = true;
        }

        /// <summary>
        /// The window hides rather than closes, for the same reason as OnClosing.
        /// </summary>
        private void m_btnClose_Click(object sender, EventArgs e)
        {
            // The main application window is brought to the front before this window hides, so
            // focus returns to it.
            App.theApp.BringToFront();
            base.Hide();
        }

        private void m_btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter is rebuilt on each click from App.Str, so it uses the current text
                // for the file type. Only *.dat files are listed.
                this.m_dlgFileOpen.Filter = App.Str.MscParam.Text + " (*.dat)|*.dat";
                this.m_dlgFileOpen.InitialDirectory = this.m_strDirUserBackup;
                if (this.m_dlgFileOpen.ShowDialog() == DialogResult.OK)
                {
                    // The directory is remembered before the check, so the next dialog opens there
                    // even when the load is refused.
                    this.m_strDirUserBackup = Path.GetDirectoryName(this.m_dlgFileOpen.FileName);

                    // The comparison ignores case. A path that contains the text anywhere is
                    // refused, including parent folders.
                    if (this.m_strDirUserBackup.ToUpper(new CultureInfo("en-US", false)).Contains("EST1279"))
                    {
                        MessageBox.Show("Konfigurations- und Maschinenparamter aus diesem Ordner sind nicht mehr zulässig. Bitte stattdessen 'Produktionswerte...' verwenden");
                        return;
                    }

                    // Receives the full path chosen in the dialog. It is reached only when the
                    // folder check above passes.
                    App.Data.CfgParUserBackupOpen(this.m_dlgFileOpen.FileName);
                }
            }
            catch
            {
            }
        }

        private void m_btnSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same filter and start folder as Open, so saved backups appear where
                // Open looks first.
                this.m_dlgFileSave.Filter = App.Str.MscParam.Text + " (*.dat)|*.dat";
                this.m_dlgFileSave.InitialDirectory = this.m_strDirUserBackup;
                // The name is cleared so the dialog does not offer the previously saved file name.
                this.m_dlgFileSave.FileName = "";
                if (this.m_dlgFileSave.ShowDialog() == DialogResult.OK)
                {
                    this.m_strDirUserBackup = Path.GetDirectoryName(this.m_dlgFileSave.FileName);
                    // A false return and an exception both lead to the same file creation error
                    // message.
                    if (!App.Data.CfgParUserBackupSave(this.m_dlgFileSave.FileName))
                        MessageBox.Show(App.Str.MsgErrFileCreate.Text);
                }
            }
            catch
            {
                MessageBox.Show(App.Str.MsgErrFileCreate.Text);
            }
        }

        private void m_btnSetup_Click(object sender, EventArgs e)
        {
            TclFileInfo aFile = new TclFileInfo();
            // The Setup folder is resolved relative to the application's start folder, not to the
            // user backup folder.
            string path = Application.StartupPath + @"\Setup";

            // Only the first matching configuration flag selects a subfolder. With none set, the
            // search uses the Setup folder itself.
            if (App.Config.EHA0001)
            {
                path += @"\EHA0001"; 
            }
            else if (App.Config.EHA0037)
            {
                path += @"\EHA0037";
            }
            else if (App.Config.EHT2340)
            { 
                path += @"\EHT2340"; 
            }

            // The file is found by machine type, padded to three digits. For example, type 7
            // searches for "MT007". The type is taken from the edited copy, not the applied value.
            string strFind = "MT" + App.Data.H2Ccopy.vnMachineType.Value.ToString("000");
            // On success, aFile carries the name of the matching file. That name is joined to the
            // same folder when the file is loaded below.
            if (!App.FileIo.Find(aFile, strFind, "", path))
            {
                MessageBox.Show("Produktionswerte für Maschinentyp " + Oem.GetNameMachineType(App.Data.H2Ccopy.vnMachineType.Value) + " nicht gefunden\n");
            }
            else
            {
                // The warning and the caption both name the machine type from the edited copy,
                // which is the same type used for the search.
                DialogYesNo no = new DialogYesNo("Achtung: Alle Parameter inklusive Referenzpunkte, Verfahrwege, Motor-Drehgeber-Anpassungswerte usw. werden auf Standardwerte des Maschinentyps " + Oem.GetNameMachineType(App.Data.H2Ccopy.vnMachineType.Value) + " gesetzt. Wirklich übernehmen?", true);
                no.Text = "Produktionswerte " + Oem.GetNameMachineType(App.Data.H2Ccopy.vnMachineType.Value);
                // Any result other than No loads the file.
                if (no.ShowDialog() != DialogResult.No)
                {
                    App.Data.CfgParUserBackupOpen(path + @"\" + aFile.Name);
                }
            }
        }

        /// <summary>
        /// This writes only into the copies, so nothing reaches the machine until Apply. Any
        /// parameter not listed here keeps its current value.
        /// </summary>
        private void m_btnStandard_Click(object sender, EventArgs e)
        {
            // Two different default sets are chosen by the App.Config flag. Inside the first set,
            // the VMax and TRamp choice uses the configured CS type, while the later axis speed
            // choices use the edited machine type in H2Ccopy.
            if (App.Config.EHA0001_EHA0037)
            {
                if (App.Config.MachineTypeCS)
                {
                    App.Data.H2Ccopy.vnVMax.Value = 140;
                    App.Data.H2Ccopy.vnTRamp.Value = 75;
                }
                else
                {
                    App.Data.H2Ccopy.vnVMax.Value = 100;
                    App.Data.H2Ccopy.vnTRamp.Value = 150;
                }
                App.Data.H2Ccopy.vnKp.Value = 100;
                App.Data.H2Ccopy.vnPosDevMaxV26.Value = 18;
                App.Data.H2Ccopy.vnRotativeI.Value = 20;
                App.Data.H2Ccopy.vnRotativeN.Value = 0x6d6;
                App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.X].Value = 0x7d0;
                App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.Y].Value = 0x7d0;
                App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.Z].Value = 0x7d0;
                // The B axis speed limit is 600 for both CM2_5AX variants, 800 for CMK_5AX and
                // 1200 (0x4b0) for every other type.
                if ((App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CM2_5AX) || 
                    (App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CM2_5AX_LATE2016))
                {
                    App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.B].Value = 600;
                }
                else if (App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CMK_5AX)
                {
                    App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.B].Value = 800;
                }
                else
                {
                    App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.B].Value = 0x4b0;
                }
                // The A axis speed limit is 1500 (0x5dc) for CMK_5AX and 2000 for the rest.
                if (App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CMK_5AX)
                {
                    App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.A].Value = 0x5dc;
                }
                else
                {
                    App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.A].Value = 0x7d0;
                }
                // The default arrays are refreshed before they are read in the loop below.
                App.Data.UpdateDefaultParameter();
                // Every axis from MIN to MAX, including C and the BC axes, gets its controller
                // gains from the freshly updated default arrays.
                for (int i = EST1275.Axis.MIN; i <= EST1275.Axis.MAX; i++)
                {
                    App.Data.H2Ccopy.avnSKp[i].Value = App.Data.avnDefaultSKp[i];
                    App.Data.H2Ccopy.avnSKi[i].Value = App.Data.avnDefaultSKi[i];
                    App.Data.H2Ccopy.avnVKp[i].Value = App.Data.avnDefaultVKp[i];
                    App.Data.H2Ccopy.avnVKi[i].Value = App.Data.avnDefaultVKi[i];
                    App.Data.H2Ccopy.avnIKp[i].Value = App.Data.avnDefaultIKp[i];
                    App.Data.H2Ccopy.avnIKi[i].Value = App.Data.avnDefaultIKi[i];
                    // Closed loop is turned off only when the edited type is EHA0003 or EHA0007.
                    // All other types get closed loop on every axis.
                    if (App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.EHA0003 || App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.EHA0007)
                    {
                        App.Data.H2Ccopy.avbSmcClosedLoop[i].Value = false;
                    }
                    else
                    {
                        App.Data.H2Ccopy.avbSmcClosedLoop[i].Value = true;
                    }
                    App.Data.H2Ccopy.avbSmcCheckComm[i].Value = true;
                }
                // Only X, Y, Z, A and B are set here. The C and BC axes keep their current peak
                // current.
                App.Data.H2Ccopy.avnIPeak[EST1275.Axis.X].Value = (ushort)4000;
                App.Data.H2Ccopy.avnIPeak[EST1275.Axis.Y].Value = (ushort)4000;
                App.Data.H2Ccopy.avnIPeak[EST1275.Axis.Z].Value = (ushort)4000;
                App.Data.H2Ccopy.avnIPeak[EST1275.Axis.A].Value = (ushort)4000;
                App.Data.H2Ccopy.avnIPeak[EST1275.Axis.B].Value = (ushort)4000;
            }
            else
            {
                // This set writes run and stop currents only for X, Y, Z, B and A, and leaves the
                // controller gains and peak currents untouched.
                App.Data.H2Ccopy.vnVMax.Value = 60;
                App.Data.H2Ccopy.vnTRamp.Value = 150;
                App.Data.H2Ccopy.vnKp.Value = 0x19;
                App.Data.H2Ccopy.vnPosDevMaxV26.Value = 18;
                App.Data.H2Ccopy.vnRotativeI.Value = 20;
                App.Data.H2Ccopy.vnRotativeN.Value = 0x3e8;
                App.Data.H2Ccopy.avnCurrentRun[EST1275.Axis.X].Value = 40;
                App.Data.H2Ccopy.avnCurrentStop[EST1275.Axis.X].Value = 20;
                App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.X].Value = 0x4b0;
                App.Data.H2Ccopy.avnCurrentRun[EST1275.Axis.Y].Value = 40;
                App.Data.H2Ccopy.avnCurrentStop[EST1275.Axis.Y].Value = 20;
                App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.Y].Value = 0x4b0;
                App.Data.H2Ccopy.avnCurrentRun[EST1275.Axis.Z].Value = 40;
                App.Data.H2Ccopy.avnCurrentStop[EST1275.Axis.Z].Value = 20;
                App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.Z].Value = 0x4b0;
                App.Data.H2Ccopy.avnCurrentRun[EST1275.Axis.B].Value = 0x2d;
                App.Data.H2Ccopy.avnCurrentStop[EST1275.Axis.B].Value = 20;
                // Unlike the first default set, only CM2_5AX gets 600 here. CM2_5AX_LATE2016 falls
                // through to 1200.
                if (App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CM2_5AX)
                {
                    App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.B].Value = 600;
                }
                else
                {
                    App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.B].Value = 0x4b0;
                }
                App.Data.H2Ccopy.avnCurrentRun[EST1275.Axis.A].Value = 0x2d;
                App.Data.H2Ccopy.avnCurrentStop[EST1275.Axis.A].Value = 20;
                App.Data.H2Ccopy.avnNMaxV23[EST1275.Axis.A].Value = 0x3e8;
            }
            // The spindle limit is chosen by the configured machine type flags in App.Config, not
            // by the edited type in the copy.
            if (((App.Config.MachineTypeCM2_5AX_LATE2016 || App.Config.MachineTypeCMK_4AX_LATE2016) || (App.Config.MachineTypeCMK_CS || App.Config.MachineTypeCMK_IC)) || App.Config.MachineTypeCMATIK)
            {
                // 0x15f90 is 90000, and 0xea60 is 60000.
                App.Data.H2Ccopy.vnSplNMax.Value = 0x15f90;
            }
            else
            {
                App.Data.H2Ccopy.vnSplNMax.Value = 0xea60;
            }
            App.Data.H2Ccopy.vnPathKp.Value = 10;
            App.Data.H2Ccopy.vnPathDevMax.Value = 100;
            App.Data.H2Ccopy.vnMinSegmentLength.Value = 2;
            // This one value goes to HMIcopy, not H2Ccopy, so Apply sends it through the HMI copy.
            App.Data.HMIcopy.vnOverrideVMin.Value = 1;
            App.Data.H2Ccopy.vbCurrentSelective.Value = true;
            App.Data.H2Ccopy.vnCurrentAllAxes.Value = 40;
            App.Data.H2Ccopy.avnToolSMaxV23[EST1275.Tool.T1].Value = 400;
            App.Data.H2Ccopy.avnToolSMaxV23[EST1275.Tool.T2].Value = 0x3e8;
            App.Data.H2Ccopy.avnToolSMaxV23[EST1275.Tool.T3].Value = 0x4b0;
            App.Data.H2Ccopy.avnToolSMaxV23[EST1275.Tool.T4].Value = 400;
            App.Data.H2Ccopy.avnToolSMaxV23[EST1275.Tool.T5].Value = 0x3e8;
            App.Data.H2Ccopy.avnToolSMaxV23[EST1275.Tool.T6].Value = 0x4b0;
            App.Data.H2Ccopy.vnSfrCycles.Value = 3;
            App.Data.H2Ccopy.vnSfrTimeOn.Value = (ushort)1000;
            App.Data.H2Ccopy.vnSfrTimeOff.Value = 500;
            // The Khl pressure defaults depend on the integrated Khl switch as it currently stands
            // in the copy: 100 with an integrated Khl, 40 without.
            if (App.Data.H2Ccopy.vbUseIntegratedKhl.Value)
            {
                App.Data.H2Ccopy.vnSuKhlPPrgV36.Value = 100;
                App.Data.H2Ccopy.vnSuKhlPSrvCtrlV36.Value = 100;
            }
            else
            {
                App.Data.H2Ccopy.vnSuKhlPPrgV36.Value = 40;
                App.Data.H2Ccopy.vnSuKhlPSrvCtrlV36.Value = 40;
            }
            App.Data.H2Ccopy.vnSuKhlI.Value = (ushort)0x7d0;
            // Every one of these switches is cleared, so after Apply none of the listed functions
            // stays disabled.
            App.Data.H2Ccopy.vbUseDiAbsLimitAsS1.Value = false;
            App.Data.H2Ccopy.vbDisableSchutz.Value = false;
            App.Data.H2Ccopy.vbDisableDl.Value = false;
            App.Data.H2Ccopy.vbDisableSpl.Value = false;
            App.Data.H2Ccopy.vbDisableTl.Value = false;
            App.Data.H2Ccopy.vbDisablePrgToolChange.Value = false;
            App.Data.H2Ccopy.vbDisableWze.Value = false;
            App.Data.H2Ccopy.vbDisablePrgEndT1.Value = false;
            App.Data.H2Ccopy.vbDisableToolAbrasion.Value = false;
            App.Data.H2Ccopy.vbDisableInput.Value = false;
            App.Data.H2Ccopy.vbDisableSuErr.Value = false;
            App.Data.H2Ccopy.vbDisablePnmErr.Value = false;
            // KhlCheck is enabled only when the edited machine type is CS.
            App.Data.H2Ccopy.vbKhlCheck.Value = App.Data.H2Ccopy.vnMachineType.Value == EST1275.MachineType.CS;
            App.Data.H2Ccopy.vbPrgAutoRepeat.Value = false;
            App.Data.H2Ccopy.vbPrgForceNMax.Value = false;
            App.Data.H2Ccopy.vbPrgForceVMax.Value = false;
            App.Data.H2Ccopy.vnTlTol.Value = 0x7d0;
            App.Data.H2Ccopy.vnTlDevMax.Value = 50;
            App.Data.H2Ccopy.vnTlLenCorrOffset.Value = 0x3e8;
            // Encoder watching is switched on for every axis, including axes whose tabs are
            // hidden.
            for (int i = EST1275.Axis.MIN; i <= EST1275.Axis.MAX; i++)
            {
                App.Data.H2Ccopy.avbEncWatch[i].Value = true;
            }
        }

        /// <summary>
        /// vnMtncNext is resynced on every activation, and the ResetMtnc checkboxes are cleared so
        /// that an earlier selection is not sent again.
        /// </summary>
        private void Param_Activated(object sender, EventArgs e)
        {
            // The position list translations are refreshed before any copy is loaded.
            this.UpdateControls();
            App.Data.H2CX.vnMtncNext.Value = App.Data.C2H.vnMtncNext.Value;
            if (this.m_bUpdateH2Ccopy)
            {
                App.Data.DataToCopy(Data.ECopy.H2C);
                this.m_bUpdateH2Ccopy = false;
            }
            // Unlike H2Ccopy, the HMI copy is reloaded on every activation, so unapplied HMI edits
            // are replaced with the live values whenever the window is activated again.
            App.Data.DataToCopy(Data.ECopy.HMI);
            this.m_General.ResetMtncSpl = false;
            this.m_General.ResetMtncAbs = false;
        }

        /// <summary>
        /// Closing is cancelled and the window is hidden instead, so this instance, registered in
        /// App.Modules, stays usable.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            App.theApp.BringToFront();
            this.Hide();
        }

        /// <summary>
        /// While the window is hidden, this only re-arms the copy refresh for the next activation.
        /// When communication is lost, a visible window hides itself and nothing else is updated.
        /// </summary>
        public void Run()
        {
            // No return follows this block, so a hidden window still runs the tab, indicator,
            // warning, maintenance and axis test updates below.
            if (!base.Visible)
            {
                this.m_bUpdateH2Ccopy = true;
            }
            // The hide happens before any other update. A window hidden this way also re-arms the
            // H2Ccopy refresh on the next call, through the first check.
            if (!App.Data.HMI.vbStatCommOk.Value && base.Visible)
            {
                App.theApp.BringToFront();
                base.Hide();
                return;
            }
            // Tab visibility and buttons are recomputed before the status label text is set.
            this.AdjustItems();
            this.UpdateIndicators();
            // The missing item number warning needs an empty applied value, completed
            // initialization and working communication. It is never raised for EHA0003 or EHA0007,
            // and only for Service level or higher.
            App.Data.HMI.vbWarItemNbrNotDefined.Value = ((App.Data.H2C.vsItemNbr.Value.Length == 0) && App.Data.HMI.vbStatInitOk.Value && App.Data.HMI.vbStatCommOk.Value) && (!App.Config.MachineTypeEHA0003 && !App.Config.MachineTypeEHA0007) && (App.UserLevel >= TclUser.EUserlevel.ServiceSupervisor);
            // Stays true for as long as the timer that Apply started has not reached zero, and is
            // false at any other time.
            App.Data.H2CX.vbMtncNextApply.Value = this.m_timerMtncNextApply.Time != 0;
            // This condition can only hold after an Apply, and the flag makes the copy happen only
            // once per Apply.
            if ((this.m_timerMtncNextApply.Time == 0) && this.m_bAssignMtncNext)
            {
                App.Data.H2CX.vnMtncNext.Value = App.Data.C2H.vnMtncNext.Value;
                this.m_bAssignMtncNext = false;
            }
            // Outside the timer period, both reset requests are forced to false, even when the
            // checkboxes are ticked.
            App.Data.H2CX.vbCtrlResetMtncSpl.Value = (this.m_timerMtncNextApply.Time != 0) && this.m_General.ResetMtncSpl;
            App.Data.H2CX.vbCtrlResetMtncAbs.Value = (this.m_timerMtncNextApply.Time != 0) && this.m_General.ResetMtncAbs;
            // Each flag stays set once the controller reports avbStpSmcSetup for that axis. The
            // next Apply consumes it, even if the status has cleared by then.
            for (int i = EST1275.Axis.MIN; i <= EST1275.Axis.MAX; i++)
            {
                // Flags are only ever set here and only ever cleared by Apply, so a status seen
                // once is remembered across calls.
                if (App.Data.C2H.avbStpSmcSetup[i].Value)
                {
                    this.m_abApplyEncoderAlignment[i] = true;
                }
            }
            // Each axis control runs its test step with false, including controls whose tabs are
            // currently removed.
            this.m_AxisX.RunTest(false);
            this.m_AxisY.RunTest(false);
            this.m_AxisZ.RunTest(false);
            this.m_AxisA.RunTest(false);
            this.m_AxisB.RunTest(false);
            this.m_AxisC.RunTest(false);
            this.m_AxisBcX.RunTest(false);
            this.m_AxisBcY.RunTest(false);
            this.m_AxisBcZ.RunTest(false);
        }

        /// <summary>
        /// This toggles visibility and sets the owner on every call.
        /// </summary>
        public void ShowHide(Form frmOwner)
        {
            // The owner is reassigned on every call, whether the window is being shown or hidden.
            base.Owner = frmOwner;
            if (!base.Visible)
            {
                base.Show();
            }
            else
            {
                base.Hide();
            }
        }

        public void UpdateControls()
        {
            // Only the position list needs refreshing here. The other tab controls are not
            // touched.
            this.m_Pos.UpdatePosListTranslations();
        }

        public void UpdateIndicators()
        {
            // The text comes from App.Str while a transfer is active and is emptied otherwise.
            // AdjustItems hides the label at the same times.
            if (App.Data.CfgParToMachineActive)
            {
                this.m_lblStatus.Text = App.Str.ApplyMscParam.Text;
            }
            else
            {
                this.m_lblStatus.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true and it has been assigned. The
            // base form is disposed in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
