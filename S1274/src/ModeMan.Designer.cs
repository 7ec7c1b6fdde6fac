namespace S1274
{
    partial class ModeMan {
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModeMan));
            this.m_lblTitle = new System.Windows.Forms.Label();
            this.m_gbAdv = new System.Windows.Forms.GroupBox();
            this.m_panelAdvC = new System.Windows.Forms.Panel();
            this.m_lblC = new System.Windows.Forms.Label();
            this.m_btnAdv2C = new CYNETIX.TclControlBool();
            this.m_btnS1S2C = new CYNETIX.TclControlBool();
            this.m_btnAdv1C = new CYNETIX.TclControlBool();
            this.m_panelAdv2 = new System.Windows.Forms.Panel();
            this.m_cbTiltCorrection = new System.Windows.Forms.CheckBox();
            this.m_btnS1S2Normal = new CYNETIX.TclControlBool();
            this.m_btnAdvContinuous = new CYNETIX.TclControlBool();
            this.m_btnAdvPosDelta = new CYNETIX.TclControlBool();
            this.m_vAdvPosDelta = new CtrlValue();
            this.m_panelAdvA = new System.Windows.Forms.Panel();
            this.m_btnAdv2A = new CYNETIX.TclControlBool();
            this.m_btnS1S2A = new CYNETIX.TclControlBool();
            this.m_lblA = new System.Windows.Forms.Label();
            this.m_btnAdv1A = new CYNETIX.TclControlBool();
            this.m_panelAdvX = new System.Windows.Forms.Panel();
            this.m_btnAdv2X = new CYNETIX.TclControlBool();
            this.m_btnS1S2X = new CYNETIX.TclControlBool();
            this.m_btnAdv1X = new CYNETIX.TclControlBool();
            this.m_lblX = new System.Windows.Forms.Label();
            this.m_panelAdvY = new System.Windows.Forms.Panel();
            this.m_btnAdv2Y = new CYNETIX.TclControlBool();
            this.m_btnAdv1Y = new CYNETIX.TclControlBool();
            this.m_btnS1S2Y = new CYNETIX.TclControlBool();
            this.m_lblY = new System.Windows.Forms.Label();
            this.m_panelAdvB = new System.Windows.Forms.Panel();
            this.m_btnAdv2B = new CYNETIX.TclControlBool();
            this.m_btnS1S2B = new CYNETIX.TclControlBool();
            this.m_btnAdv1B = new CYNETIX.TclControlBool();
            this.m_lblB = new System.Windows.Forms.Label();
            this.m_panelAdvZ = new System.Windows.Forms.Panel();
            this.m_btnAdv1Z = new CYNETIX.TclControlBool();
            this.m_btnAdv2Z = new CYNETIX.TclControlBool();
            this.m_btnS1S2Z = new CYNETIX.TclControlBool();
            this.m_lblZ = new System.Windows.Forms.Label();
            this.m_gbSpzSpl = new System.Windows.Forms.GroupBox();
            this.m_btnSplTest = new CYNETIX.TclControlBool();
            this.m_btnToggleSpz = new CYNETIX.TclControlBool();
            this.m_btnToggleSpl = new CYNETIX.TclControlBool();
            this.m_vSplN = new CtrlValue();
            this.m_gbAbsSlfKhlSfr = new System.Windows.Forms.GroupBox();
            this.m_btnToggleSfr = new CYNETIX.TclControlBool();
            this.m_vKhlP = new CtrlValue();
            this.m_btnToggleKhl = new CYNETIX.TclControlBool();
            this.m_btnToggleSlf = new CYNETIX.TclControlBool();
            this.m_btnToggleAbs = new CYNETIX.TclControlBool();
            this.m_gbPositions = new System.Windows.Forms.GroupBox();
            this.m_btnMoveToPosWksRef = new CYNETIX.TclControlBool();
            this.m_btnSetupCalibration = new CYNETIX.TclControlBool();
            this.m_btnMoveToPosService = new CYNETIX.TclControlBool();
            this.m_btnMoveToPosPrg = new CYNETIX.TclControlBool();
            this.m_btnMoveToPosMscRef = new CYNETIX.TclControlBool();
            this.m_gbTool = new System.Windows.Forms.GroupBox();
            this.m_cbTmzDisengage = new System.Windows.Forms.CheckBox();
            this.m_btnToggleTmzUnlock = new CYNETIX.TclControlBool();
            this.m_btnToggleTmz = new CYNETIX.TclControlBool();
            this.m_btnSelTool10 = new CYNETIX.TclControlBool();
            this.m_btnSelTool9 = new CYNETIX.TclControlBool();
            this.m_btnSelTool8 = new CYNETIX.TclControlBool();
            this.m_btnSelTool7 = new CYNETIX.TclControlBool();
            this.m_btnSelTool6 = new CYNETIX.TclControlBool();
            this.m_btnSelTool5 = new CYNETIX.TclControlBool();
            this.m_btnSelTool4 = new CYNETIX.TclControlBool();
            this.m_btnSelTool3 = new CYNETIX.TclControlBool();
            this.m_lblAssignTool0 = new System.Windows.Forms.Label();
            this.m_btnAssignTool0 = new CYNETIX.TclControlBool();
            this.m_btnSelTool2 = new CYNETIX.TclControlBool();
            this.m_btnSelTool0 = new CYNETIX.TclControlBool();
            this.m_btnSelTool1 = new CYNETIX.TclControlBool();
            this.m_btnToggleHcUnlock = new CYNETIX.TclControlBool();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_gbBc = new System.Windows.Forms.GroupBox();
            this.m_btnAssignBlank0 = new CYNETIX.TclControlBool();
            this.m_btnToggleBarrier = new CYNETIX.TclControlBool();
            this.m_btnToggleHcSlf = new CYNETIX.TclControlBool();
            this.m_btnChangeBlank = new CYNETIX.TclControlBool();
            this.m_vBlank = new CtrlValue();
            this.m_btnToggleDoor = new CYNETIX.TclControlBool();
            this.m_btnToggleArmExp = new CYNETIX.TclControlBool();
            this.m_btnToggleArmMgz = new CYNETIX.TclControlBool();
            this.m_panelAdvBcX = new System.Windows.Forms.Panel();
            this.m_btnAdv2BcX = new CYNETIX.TclControlBool();
            this.m_btnS1S2BcX = new CYNETIX.TclControlBool();
            this.m_btnAdv1BcX = new CYNETIX.TclControlBool();
            this.m_lblBcX = new System.Windows.Forms.Label();
            this.m_panelAdvBcY = new System.Windows.Forms.Panel();
            this.m_btnAdv2BcY = new CYNETIX.TclControlBool();
            this.m_btnAdv1BcY = new CYNETIX.TclControlBool();
            this.m_btnS1S2BcY = new CYNETIX.TclControlBool();
            this.m_lblBcY = new System.Windows.Forms.Label();
            this.m_panelAdvBcZ = new System.Windows.Forms.Panel();
            this.m_btnAdv1BcZ = new CYNETIX.TclControlBool();
            this.m_btnAdv2BcZ = new CYNETIX.TclControlBool();
            this.m_btnS1S2BcZ = new CYNETIX.TclControlBool();
            this.m_lblBcZ = new System.Windows.Forms.Label();
            this.m_gbCln = new System.Windows.Forms.GroupBox();
            this.m_btnClnBtm = new CYNETIX.TclControlBool();
            this.m_btnClnTop = new CYNETIX.TclControlBool();
            this.m_btnClnSpl = new CYNETIX.TclControlBool();
            this.m_btnClnModeWet = new CYNETIX.TclControlBool();
            this.m_btnClnModeDry = new CYNETIX.TclControlBool();
            this.m_gbMachine = new System.Windows.Forms.GroupBox();
            this.m_btnStrOpen = new CYNETIX.TclControlBool();
            this.m_gbAdv.SuspendLayout();
            this.m_panelAdvC.SuspendLayout();
            this.m_panelAdv2.SuspendLayout();
            this.m_panelAdvA.SuspendLayout();
            this.m_panelAdvX.SuspendLayout();
            this.m_panelAdvY.SuspendLayout();
            this.m_panelAdvB.SuspendLayout();
            this.m_panelAdvZ.SuspendLayout();
            this.m_gbSpzSpl.SuspendLayout();
            this.m_gbAbsSlfKhlSfr.SuspendLayout();
            this.m_gbPositions.SuspendLayout();
            this.m_gbTool.SuspendLayout();
            this.m_gbBc.SuspendLayout();
            this.m_panelAdvBcX.SuspendLayout();
            this.m_panelAdvBcY.SuspendLayout();
            this.m_panelAdvBcZ.SuspendLayout();
            this.m_gbCln.SuspendLayout();
            this.m_gbMachine.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lblTitle
            // 
            this.m_lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_lblTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblTitle.ForeColor = System.Drawing.Color.Black;
            this.m_lblTitle.Location = new System.Drawing.Point(0, 0);
            this.m_lblTitle.Name = "m_lblTitle";
            this.m_lblTitle.Size = new System.Drawing.Size(1360, 23);
            this.m_lblTitle.TabIndex = 19;
            this.m_lblTitle.Text = "Manueller Betrieb, Einrichten";
            this.m_lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_gbAdv
            // 
            this.m_gbAdv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbAdv.BackColor = System.Drawing.Color.Transparent;
            this.m_gbAdv.Controls.Add(this.m_panelAdvC);
            this.m_gbAdv.Controls.Add(this.m_panelAdv2);
            this.m_gbAdv.Controls.Add(this.m_panelAdvA);
            this.m_gbAdv.Controls.Add(this.m_panelAdvX);
            this.m_gbAdv.Controls.Add(this.m_panelAdvY);
            this.m_gbAdv.Controls.Add(this.m_panelAdvB);
            this.m_gbAdv.Controls.Add(this.m_panelAdvZ);
            this.m_gbAdv.ForeColor = System.Drawing.Color.Black;
            this.m_gbAdv.Location = new System.Drawing.Point(13, 22);
            this.m_gbAdv.Name = "m_gbAdv";
            this.m_gbAdv.Size = new System.Drawing.Size(351, 505);
            this.m_gbAdv.TabIndex = 34;
            this.m_gbAdv.TabStop = false;
            this.m_gbAdv.Text = "Achsen frei positionieren";
            // 
            // m_panelAdvC
            // 
            this.m_panelAdvC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelAdvC.BackColor = System.Drawing.Color.Transparent;
            this.m_panelAdvC.Controls.Add(this.m_lblC);
            this.m_panelAdvC.Controls.Add(this.m_btnAdv2C);
            this.m_panelAdvC.Controls.Add(this.m_btnS1S2C);
            this.m_panelAdvC.Controls.Add(this.m_btnAdv1C);
            this.m_panelAdvC.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.m_panelAdvC.Location = new System.Drawing.Point(3, 381);
            this.m_panelAdvC.Name = "m_panelAdvC";
            this.m_panelAdvC.Size = new System.Drawing.Size(339, 52);
            this.m_panelAdvC.TabIndex = 37;
            // 
            // m_lblC
            // 
            this.m_lblC.AllowDrop = true;
            this.m_lblC.BackColor = System.Drawing.Color.DimGray;
            this.m_lblC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblC.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblC.ForeColor = System.Drawing.Color.White;
            this.m_lblC.Location = new System.Drawing.Point(3, 1);
            this.m_lblC.Name = "m_lblC";
            this.m_lblC.Size = new System.Drawing.Size(32, 50);
            this.m_lblC.TabIndex = 38;
            this.m_lblC.Tag = "NoTranslate";
            this.m_lblC.Text = "C";
            this.m_lblC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_btnAdv2C
            // 
            this.m_btnAdv2C.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnAdv2C.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv2C.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv2C.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv2C.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv2C.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv2C.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv2C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv2C.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv2C.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv2C.Image")));
            this.m_btnAdv2C.ImageMargin = 0;
            this.m_btnAdv2C.Location = new System.Drawing.Point(222, 1);
            this.m_btnAdv2C.Name = "m_btnAdv2C";
            this.m_btnAdv2C.OffDelay = ((uint)(0u));
            this.m_btnAdv2C.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv2C.TabIndex = 9;
            this.m_btnAdv2C.Text = "";
            this.m_btnAdv2C.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv2C.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv2C.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv2C.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnS1S2C
            // 
            this.m_btnS1S2C.BackColor = System.Drawing.Color.Transparent;
            this.m_btnS1S2C.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnS1S2C.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnS1S2C.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnS1S2C.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnS1S2C.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnS1S2C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnS1S2C.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnS1S2C.Image = ((System.Drawing.Image)(resources.GetObject("m_btnS1S2C.Image")));
            this.m_btnS1S2C.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnS1S2C.ImageMargin = 4;
            this.m_btnS1S2C.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnS1S2C.Location = new System.Drawing.Point(41, 1);
            this.m_btnS1S2C.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnS1S2C.Name = "m_btnS1S2C";
            this.m_btnS1S2C.OffDelay = ((uint)(0u));
            this.m_btnS1S2C.Size = new System.Drawing.Size(55, 50);
            this.m_btnS1S2C.TabIndex = 35;
            this.m_btnS1S2C.Text = "";
            this.m_btnS1S2C.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnS1S2C.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnS1S2C.TextColorOff = System.Drawing.Color.White;
            this.m_btnS1S2C.TextColorOn = System.Drawing.Color.White;
            this.m_btnS1S2C.Clicked += new System.EventHandler(this.OnS1S2Changed);
            // 
            // m_btnAdv1C
            // 
            this.m_btnAdv1C.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv1C.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv1C.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv1C.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv1C.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv1C.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv1C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv1C.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv1C.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv1C.Image")));
            this.m_btnAdv1C.ImageMargin = 0;
            this.m_btnAdv1C.Location = new System.Drawing.Point(102, 1);
            this.m_btnAdv1C.Name = "m_btnAdv1C";
            this.m_btnAdv1C.OffDelay = ((uint)(0u));
            this.m_btnAdv1C.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv1C.TabIndex = 8;
            this.m_btnAdv1C.Text = "";
            this.m_btnAdv1C.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv1C.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv1C.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv1C.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_panelAdv2
            // 
            this.m_panelAdv2.BackColor = System.Drawing.Color.Transparent;
            this.m_panelAdv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_panelAdv2.Controls.Add(this.m_cbTiltCorrection);
            this.m_panelAdv2.Controls.Add(this.m_btnS1S2Normal);
            this.m_panelAdv2.Controls.Add(this.m_btnAdvContinuous);
            this.m_panelAdv2.Controls.Add(this.m_btnAdvPosDelta);
            this.m_panelAdv2.Controls.Add(this.m_vAdvPosDelta);
            this.m_panelAdv2.Location = new System.Drawing.Point(37, 18);
            this.m_panelAdv2.Name = "m_panelAdv2";
            this.m_panelAdv2.Size = new System.Drawing.Size(302, 72);
            this.m_panelAdv2.TabIndex = 23;
            // 
            // m_cbTiltCorrection
            // 
            this.m_cbTiltCorrection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbTiltCorrection.Location = new System.Drawing.Point(201, 0);
            this.m_cbTiltCorrection.Name = "m_cbTiltCorrection";
            this.m_cbTiltCorrection.Size = new System.Drawing.Size(99, 35);
            this.m_cbTiltCorrection.TabIndex = 37;
            this.m_cbTiltCorrection.Text = "Schräglage korrigieren";
            this.m_cbTiltCorrection.UseVisualStyleBackColor = true;
            this.m_cbTiltCorrection.CheckedChanged += new System.EventHandler(this.m_cbTiltCorrection_CheckedChanged);
            // 
            // m_btnS1S2Normal
            // 
            this.m_btnS1S2Normal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnS1S2Normal.BackColor = System.Drawing.Color.Transparent;
            this.m_btnS1S2Normal.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnS1S2Normal.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnS1S2Normal.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnS1S2Normal.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnS1S2Normal.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnS1S2Normal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnS1S2Normal.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnS1S2Normal.Image = ((System.Drawing.Image)(resources.GetObject("m_btnS1S2Normal.Image")));
            this.m_btnS1S2Normal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnS1S2Normal.ImageMargin = 4;
            this.m_btnS1S2Normal.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnS1S2Normal.Location = new System.Drawing.Point(6, 5);
            this.m_btnS1S2Normal.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnS1S2Normal.Name = "m_btnS1S2Normal";
            this.m_btnS1S2Normal.OffDelay = ((uint)(0u));
            this.m_btnS1S2Normal.Size = new System.Drawing.Size(55, 59);
            this.m_btnS1S2Normal.TabIndex = 36;
            this.m_btnS1S2Normal.Text = "";
            this.m_btnS1S2Normal.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnS1S2Normal.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnS1S2Normal.TextColorOff = System.Drawing.Color.White;
            this.m_btnS1S2Normal.TextColorOn = System.Drawing.Color.White;
            this.m_btnS1S2Normal.Clicked += new System.EventHandler(this.OnS1S2Changed);
            // 
            // m_btnAdvContinuous
            // 
            this.m_btnAdvContinuous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnAdvContinuous.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdvContinuous.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdvContinuous.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdvContinuous.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdvContinuous.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdvContinuous.ColorOn = System.Drawing.Color.Orange;
            this.m_btnAdvContinuous.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdvContinuous.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdvContinuous.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdvContinuous.Image")));
            this.m_btnAdvContinuous.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnAdvContinuous.Location = new System.Drawing.Point(67, 5);
            this.m_btnAdvContinuous.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnAdvContinuous.Name = "m_btnAdvContinuous";
            this.m_btnAdvContinuous.OffDelay = ((uint)(250u));
            this.m_btnAdvContinuous.Size = new System.Drawing.Size(126, 28);
            this.m_btnAdvContinuous.TabIndex = 11;
            this.m_btnAdvContinuous.Text = "kontinuierlich";
            this.m_btnAdvContinuous.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnAdvContinuous.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdvContinuous.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdvContinuous.TextColorOff = System.Drawing.Color.White;
            this.m_btnAdvContinuous.TextColorOn = System.Drawing.Color.White;
            this.m_btnAdvContinuous.TextMargin = 3;
            this.m_btnAdvContinuous.Click += new System.EventHandler(this.m_btnAdvContinuous_Click);
            // 
            // m_btnAdvPosDelta
            // 
            this.m_btnAdvPosDelta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnAdvPosDelta.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdvPosDelta.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdvPosDelta.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdvPosDelta.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdvPosDelta.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdvPosDelta.ColorOn = System.Drawing.Color.Orange;
            this.m_btnAdvPosDelta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdvPosDelta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdvPosDelta.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdvPosDelta.Image")));
            this.m_btnAdvPosDelta.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnAdvPosDelta.Location = new System.Drawing.Point(67, 35);
            this.m_btnAdvPosDelta.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnAdvPosDelta.Name = "m_btnAdvPosDelta";
            this.m_btnAdvPosDelta.OffDelay = ((uint)(250u));
            this.m_btnAdvPosDelta.Size = new System.Drawing.Size(126, 28);
            this.m_btnAdvPosDelta.TabIndex = 10;
            this.m_btnAdvPosDelta.Text = "definierter Weg";
            this.m_btnAdvPosDelta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnAdvPosDelta.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdvPosDelta.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdvPosDelta.TextColorOff = System.Drawing.Color.White;
            this.m_btnAdvPosDelta.TextColorOn = System.Drawing.Color.White;
            this.m_btnAdvPosDelta.TextMargin = 3;
            this.m_btnAdvPosDelta.Value = true;
            this.m_btnAdvPosDelta.Click += new System.EventHandler(this.m_btnAdvPosDelta_Click);
            // 
            // m_vAdvPosDelta
            // 
            this.m_vAdvPosDelta._AlignLeft = false;
            this.m_vAdvPosDelta._Enabled = true;
            this.m_vAdvPosDelta._FormatClock = false;
            this.m_vAdvPosDelta._FormatHMS = false;
            this.m_vAdvPosDelta._Indicator = false;
            this.m_vAdvPosDelta._Int16AsDouble = false;
            this.m_vAdvPosDelta._Int32AsDouble = true;
            this.m_vAdvPosDelta._ShowLocation = false;
            this.m_vAdvPosDelta._ShowPositiveSign = false;
            this.m_vAdvPosDelta._ShowUnit = true;
            this.m_vAdvPosDelta._Text = "";
            this.m_vAdvPosDelta._TextFromValue = true;
            this.m_vAdvPosDelta._Unit = "mm, °";
            this.m_vAdvPosDelta._UnitFromValue = false;
            this.m_vAdvPosDelta._UnitInText = false;
            this.m_vAdvPosDelta._Value = "123";
            this.m_vAdvPosDelta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_vAdvPosDelta.BackColor = System.Drawing.Color.Transparent;
            this.m_vAdvPosDelta.Location = new System.Drawing.Point(196, 30);
            this.m_vAdvPosDelta.Name = "m_vAdvPosDelta";
            this.m_vAdvPosDelta.Size = new System.Drawing.Size(95, 34);
            this.m_vAdvPosDelta.TabIndex = 4;
            // 
            // m_panelAdvA
            // 
            this.m_panelAdvA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelAdvA.BackColor = System.Drawing.Color.Transparent;
            this.m_panelAdvA.Controls.Add(this.m_btnAdv2A);
            this.m_panelAdvA.Controls.Add(this.m_btnS1S2A);
            this.m_panelAdvA.Controls.Add(this.m_lblA);
            this.m_panelAdvA.Controls.Add(this.m_btnAdv1A);
            this.m_panelAdvA.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.m_panelAdvA.Location = new System.Drawing.Point(3, 324);
            this.m_panelAdvA.Name = "m_panelAdvA";
            this.m_panelAdvA.Size = new System.Drawing.Size(339, 52);
            this.m_panelAdvA.TabIndex = 36;
            // 
            // m_btnAdv2A
            // 
            this.m_btnAdv2A.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnAdv2A.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv2A.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv2A.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv2A.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv2A.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv2A.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv2A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv2A.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv2A.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv2A.Image")));
            this.m_btnAdv2A.ImageMargin = 0;
            this.m_btnAdv2A.Location = new System.Drawing.Point(222, 1);
            this.m_btnAdv2A.Name = "m_btnAdv2A";
            this.m_btnAdv2A.OffDelay = ((uint)(0u));
            this.m_btnAdv2A.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv2A.TabIndex = 9;
            this.m_btnAdv2A.Text = "";
            this.m_btnAdv2A.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv2A.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv2A.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv2A.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnS1S2A
            // 
            this.m_btnS1S2A.BackColor = System.Drawing.Color.Transparent;
            this.m_btnS1S2A.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnS1S2A.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnS1S2A.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnS1S2A.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnS1S2A.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnS1S2A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnS1S2A.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnS1S2A.Image = ((System.Drawing.Image)(resources.GetObject("m_btnS1S2A.Image")));
            this.m_btnS1S2A.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnS1S2A.ImageMargin = 4;
            this.m_btnS1S2A.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnS1S2A.Location = new System.Drawing.Point(41, 1);
            this.m_btnS1S2A.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnS1S2A.Name = "m_btnS1S2A";
            this.m_btnS1S2A.OffDelay = ((uint)(0u));
            this.m_btnS1S2A.Size = new System.Drawing.Size(55, 50);
            this.m_btnS1S2A.TabIndex = 35;
            this.m_btnS1S2A.Text = "";
            this.m_btnS1S2A.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnS1S2A.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnS1S2A.TextColorOff = System.Drawing.Color.White;
            this.m_btnS1S2A.TextColorOn = System.Drawing.Color.White;
            this.m_btnS1S2A.Clicked += new System.EventHandler(this.OnS1S2Changed);
            // 
            // m_lblA
            // 
            this.m_lblA.AllowDrop = true;
            this.m_lblA.BackColor = System.Drawing.Color.DimGray;
            this.m_lblA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblA.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblA.ForeColor = System.Drawing.Color.White;
            this.m_lblA.Location = new System.Drawing.Point(3, 1);
            this.m_lblA.Name = "m_lblA";
            this.m_lblA.Size = new System.Drawing.Size(32, 50);
            this.m_lblA.TabIndex = 37;
            this.m_lblA.Tag = "NoTranslate";
            this.m_lblA.Text = "A";
            this.m_lblA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_btnAdv1A
            // 
            this.m_btnAdv1A.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv1A.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv1A.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv1A.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv1A.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv1A.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv1A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv1A.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv1A.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv1A.Image")));
            this.m_btnAdv1A.ImageMargin = 0;
            this.m_btnAdv1A.Location = new System.Drawing.Point(102, 1);
            this.m_btnAdv1A.Name = "m_btnAdv1A";
            this.m_btnAdv1A.OffDelay = ((uint)(0u));
            this.m_btnAdv1A.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv1A.TabIndex = 8;
            this.m_btnAdv1A.Text = "";
            this.m_btnAdv1A.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv1A.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv1A.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv1A.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_panelAdvX
            // 
            this.m_panelAdvX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelAdvX.BackColor = System.Drawing.Color.Transparent;
            this.m_panelAdvX.Controls.Add(this.m_btnAdv2X);
            this.m_panelAdvX.Controls.Add(this.m_btnS1S2X);
            this.m_panelAdvX.Controls.Add(this.m_btnAdv1X);
            this.m_panelAdvX.Controls.Add(this.m_lblX);
            this.m_panelAdvX.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.m_panelAdvX.Location = new System.Drawing.Point(3, 96);
            this.m_panelAdvX.Name = "m_panelAdvX";
            this.m_panelAdvX.Size = new System.Drawing.Size(339, 52);
            this.m_panelAdvX.TabIndex = 22;
            // 
            // m_btnAdv2X
            // 
            this.m_btnAdv2X.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnAdv2X.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv2X.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv2X.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv2X.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv2X.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv2X.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv2X.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv2X.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv2X.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv2X.Image")));
            this.m_btnAdv2X.ImageMargin = 0;
            this.m_btnAdv2X.Location = new System.Drawing.Point(222, 2);
            this.m_btnAdv2X.Name = "m_btnAdv2X";
            this.m_btnAdv2X.OffDelay = ((uint)(0u));
            this.m_btnAdv2X.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv2X.TabIndex = 9;
            this.m_btnAdv2X.Text = "";
            this.m_btnAdv2X.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv2X.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv2X.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv2X.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnS1S2X
            // 
            this.m_btnS1S2X.BackColor = System.Drawing.Color.Transparent;
            this.m_btnS1S2X.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnS1S2X.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnS1S2X.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnS1S2X.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnS1S2X.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnS1S2X.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnS1S2X.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnS1S2X.Image = ((System.Drawing.Image)(resources.GetObject("m_btnS1S2X.Image")));
            this.m_btnS1S2X.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnS1S2X.ImageMargin = 4;
            this.m_btnS1S2X.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnS1S2X.Location = new System.Drawing.Point(41, 2);
            this.m_btnS1S2X.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnS1S2X.Name = "m_btnS1S2X";
            this.m_btnS1S2X.OffDelay = ((uint)(0u));
            this.m_btnS1S2X.Size = new System.Drawing.Size(55, 50);
            this.m_btnS1S2X.TabIndex = 13;
            this.m_btnS1S2X.Text = "";
            this.m_btnS1S2X.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnS1S2X.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnS1S2X.TextColorOff = System.Drawing.Color.White;
            this.m_btnS1S2X.TextColorOn = System.Drawing.Color.White;
            this.m_btnS1S2X.TextMargin = 0;
            this.m_btnS1S2X.Clicked += new System.EventHandler(this.OnS1S2Changed);
            // 
            // m_btnAdv1X
            // 
            this.m_btnAdv1X.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv1X.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv1X.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv1X.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv1X.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv1X.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv1X.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv1X.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv1X.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv1X.Image")));
            this.m_btnAdv1X.ImageMargin = 0;
            this.m_btnAdv1X.Location = new System.Drawing.Point(102, 2);
            this.m_btnAdv1X.Name = "m_btnAdv1X";
            this.m_btnAdv1X.OffDelay = ((uint)(0u));
            this.m_btnAdv1X.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv1X.TabIndex = 8;
            this.m_btnAdv1X.Text = "";
            this.m_btnAdv1X.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv1X.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv1X.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv1X.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_lblX
            // 
            this.m_lblX.BackColor = System.Drawing.Color.DimGray;
            this.m_lblX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblX.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblX.ForeColor = System.Drawing.Color.White;
            this.m_lblX.Location = new System.Drawing.Point(3, 2);
            this.m_lblX.Name = "m_lblX";
            this.m_lblX.Size = new System.Drawing.Size(32, 50);
            this.m_lblX.TabIndex = 26;
            this.m_lblX.Tag = "NoTranslate";
            this.m_lblX.Text = "X";
            this.m_lblX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_panelAdvY
            // 
            this.m_panelAdvY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelAdvY.BackColor = System.Drawing.Color.Transparent;
            this.m_panelAdvY.Controls.Add(this.m_btnAdv2Y);
            this.m_panelAdvY.Controls.Add(this.m_btnAdv1Y);
            this.m_panelAdvY.Controls.Add(this.m_btnS1S2Y);
            this.m_panelAdvY.Controls.Add(this.m_lblY);
            this.m_panelAdvY.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.m_panelAdvY.Location = new System.Drawing.Point(3, 153);
            this.m_panelAdvY.Name = "m_panelAdvY";
            this.m_panelAdvY.Size = new System.Drawing.Size(339, 52);
            this.m_panelAdvY.TabIndex = 22;
            // 
            // m_btnAdv2Y
            // 
            this.m_btnAdv2Y.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.m_btnAdv2Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnAdv2Y.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv2Y.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv2Y.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv2Y.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv2Y.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv2Y.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv2Y.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv2Y.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv2Y.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv2Y.Image")));
            this.m_btnAdv2Y.ImageMargin = 0;
            this.m_btnAdv2Y.Location = new System.Drawing.Point(222, 1);
            this.m_btnAdv2Y.Name = "m_btnAdv2Y";
            this.m_btnAdv2Y.OffDelay = ((uint)(0u));
            this.m_btnAdv2Y.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv2Y.TabIndex = 9;
            this.m_btnAdv2Y.Text = "";
            this.m_btnAdv2Y.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv2Y.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv2Y.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv2Y.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnAdv1Y
            // 
            this.m_btnAdv1Y.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv1Y.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv1Y.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv1Y.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv1Y.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv1Y.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv1Y.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv1Y.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv1Y.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv1Y.Image")));
            this.m_btnAdv1Y.ImageMargin = 0;
            this.m_btnAdv1Y.Location = new System.Drawing.Point(102, 1);
            this.m_btnAdv1Y.Name = "m_btnAdv1Y";
            this.m_btnAdv1Y.OffDelay = ((uint)(0u));
            this.m_btnAdv1Y.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv1Y.TabIndex = 8;
            this.m_btnAdv1Y.Text = "";
            this.m_btnAdv1Y.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv1Y.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv1Y.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv1Y.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnS1S2Y
            // 
            this.m_btnS1S2Y.BackColor = System.Drawing.Color.Transparent;
            this.m_btnS1S2Y.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnS1S2Y.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnS1S2Y.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnS1S2Y.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnS1S2Y.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnS1S2Y.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnS1S2Y.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnS1S2Y.Image = ((System.Drawing.Image)(resources.GetObject("m_btnS1S2Y.Image")));
            this.m_btnS1S2Y.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnS1S2Y.ImageMargin = 4;
            this.m_btnS1S2Y.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnS1S2Y.Location = new System.Drawing.Point(41, 1);
            this.m_btnS1S2Y.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnS1S2Y.Name = "m_btnS1S2Y";
            this.m_btnS1S2Y.OffDelay = ((uint)(0u));
            this.m_btnS1S2Y.Size = new System.Drawing.Size(55, 50);
            this.m_btnS1S2Y.TabIndex = 33;
            this.m_btnS1S2Y.Text = "";
            this.m_btnS1S2Y.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnS1S2Y.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnS1S2Y.TextColorOff = System.Drawing.Color.White;
            this.m_btnS1S2Y.TextColorOn = System.Drawing.Color.White;
            this.m_btnS1S2Y.Clicked += new System.EventHandler(this.OnS1S2Changed);
            // 
            // m_lblY
            // 
            this.m_lblY.BackColor = System.Drawing.Color.DimGray;
            this.m_lblY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblY.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblY.ForeColor = System.Drawing.Color.White;
            this.m_lblY.Location = new System.Drawing.Point(3, 1);
            this.m_lblY.Name = "m_lblY";
            this.m_lblY.Size = new System.Drawing.Size(32, 50);
            this.m_lblY.TabIndex = 26;
            this.m_lblY.Tag = "NoTranslate";
            this.m_lblY.Text = "Y";
            this.m_lblY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_panelAdvB
            // 
            this.m_panelAdvB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelAdvB.BackColor = System.Drawing.Color.Transparent;
            this.m_panelAdvB.Controls.Add(this.m_btnAdv2B);
            this.m_panelAdvB.Controls.Add(this.m_btnS1S2B);
            this.m_panelAdvB.Controls.Add(this.m_btnAdv1B);
            this.m_panelAdvB.Controls.Add(this.m_lblB);
            this.m_panelAdvB.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.m_panelAdvB.Location = new System.Drawing.Point(3, 267);
            this.m_panelAdvB.Name = "m_panelAdvB";
            this.m_panelAdvB.Size = new System.Drawing.Size(339, 52);
            this.m_panelAdvB.TabIndex = 30;
            // 
            // m_btnAdv2B
            // 
            this.m_btnAdv2B.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnAdv2B.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv2B.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv2B.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv2B.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv2B.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv2B.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv2B.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv2B.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv2B.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv2B.Image")));
            this.m_btnAdv2B.ImageMargin = 0;
            this.m_btnAdv2B.Location = new System.Drawing.Point(222, 1);
            this.m_btnAdv2B.Name = "m_btnAdv2B";
            this.m_btnAdv2B.OffDelay = ((uint)(0u));
            this.m_btnAdv2B.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv2B.TabIndex = 9;
            this.m_btnAdv2B.Text = "";
            this.m_btnAdv2B.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv2B.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv2B.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv2B.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnS1S2B
            // 
            this.m_btnS1S2B.BackColor = System.Drawing.Color.Transparent;
            this.m_btnS1S2B.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnS1S2B.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnS1S2B.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnS1S2B.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnS1S2B.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnS1S2B.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnS1S2B.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnS1S2B.Image = ((System.Drawing.Image)(resources.GetObject("m_btnS1S2B.Image")));
            this.m_btnS1S2B.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnS1S2B.ImageMargin = 4;
            this.m_btnS1S2B.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnS1S2B.Location = new System.Drawing.Point(41, 1);
            this.m_btnS1S2B.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnS1S2B.Name = "m_btnS1S2B";
            this.m_btnS1S2B.OffDelay = ((uint)(0u));
            this.m_btnS1S2B.Size = new System.Drawing.Size(55, 50);
            this.m_btnS1S2B.TabIndex = 35;
            this.m_btnS1S2B.Text = "";
            this.m_btnS1S2B.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnS1S2B.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnS1S2B.TextColorOff = System.Drawing.Color.White;
            this.m_btnS1S2B.TextColorOn = System.Drawing.Color.White;
            this.m_btnS1S2B.Clicked += new System.EventHandler(this.OnS1S2Changed);
            // 
            // m_btnAdv1B
            // 
            this.m_btnAdv1B.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv1B.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv1B.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv1B.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv1B.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv1B.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv1B.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv1B.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv1B.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv1B.Image")));
            this.m_btnAdv1B.ImageMargin = 0;
            this.m_btnAdv1B.Location = new System.Drawing.Point(102, 1);
            this.m_btnAdv1B.Name = "m_btnAdv1B";
            this.m_btnAdv1B.OffDelay = ((uint)(0u));
            this.m_btnAdv1B.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv1B.TabIndex = 8;
            this.m_btnAdv1B.Text = "";
            this.m_btnAdv1B.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv1B.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv1B.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv1B.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_lblB
            // 
            this.m_lblB.AllowDrop = true;
            this.m_lblB.BackColor = System.Drawing.Color.DimGray;
            this.m_lblB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblB.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblB.ForeColor = System.Drawing.Color.White;
            this.m_lblB.Location = new System.Drawing.Point(3, 1);
            this.m_lblB.Name = "m_lblB";
            this.m_lblB.Size = new System.Drawing.Size(32, 50);
            this.m_lblB.TabIndex = 32;
            this.m_lblB.Tag = "NoTranslate";
            this.m_lblB.Text = "B";
            this.m_lblB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_panelAdvZ
            // 
            this.m_panelAdvZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelAdvZ.BackColor = System.Drawing.Color.Transparent;
            this.m_panelAdvZ.Controls.Add(this.m_btnAdv1Z);
            this.m_panelAdvZ.Controls.Add(this.m_btnAdv2Z);
            this.m_panelAdvZ.Controls.Add(this.m_btnS1S2Z);
            this.m_panelAdvZ.Controls.Add(this.m_lblZ);
            this.m_panelAdvZ.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.m_panelAdvZ.Location = new System.Drawing.Point(3, 210);
            this.m_panelAdvZ.Name = "m_panelAdvZ";
            this.m_panelAdvZ.Size = new System.Drawing.Size(339, 52);
            this.m_panelAdvZ.TabIndex = 27;
            // 
            // m_btnAdv1Z
            // 
            this.m_btnAdv1Z.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv1Z.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv1Z.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv1Z.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv1Z.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv1Z.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv1Z.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv1Z.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv1Z.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv1Z.Image")));
            this.m_btnAdv1Z.ImageMargin = 0;
            this.m_btnAdv1Z.Location = new System.Drawing.Point(102, 1);
            this.m_btnAdv1Z.Name = "m_btnAdv1Z";
            this.m_btnAdv1Z.OffDelay = ((uint)(0u));
            this.m_btnAdv1Z.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv1Z.TabIndex = 9;
            this.m_btnAdv1Z.Text = "";
            this.m_btnAdv1Z.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv1Z.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv1Z.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv1Z.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnAdv2Z
            // 
            this.m_btnAdv2Z.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.m_btnAdv2Z.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnAdv2Z.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv2Z.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv2Z.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv2Z.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv2Z.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv2Z.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv2Z.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv2Z.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv2Z.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv2Z.Image")));
            this.m_btnAdv2Z.ImageMargin = 0;
            this.m_btnAdv2Z.Location = new System.Drawing.Point(222, 1);
            this.m_btnAdv2Z.Name = "m_btnAdv2Z";
            this.m_btnAdv2Z.OffDelay = ((uint)(0u));
            this.m_btnAdv2Z.Size = new System.Drawing.Size(114, 50);
            this.m_btnAdv2Z.TabIndex = 8;
            this.m_btnAdv2Z.Text = "";
            this.m_btnAdv2Z.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv2Z.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv2Z.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv2Z.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnS1S2Z
            // 
            this.m_btnS1S2Z.BackColor = System.Drawing.Color.Transparent;
            this.m_btnS1S2Z.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnS1S2Z.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnS1S2Z.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnS1S2Z.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnS1S2Z.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnS1S2Z.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnS1S2Z.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnS1S2Z.Image = ((System.Drawing.Image)(resources.GetObject("m_btnS1S2Z.Image")));
            this.m_btnS1S2Z.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnS1S2Z.ImageMargin = 4;
            this.m_btnS1S2Z.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnS1S2Z.Location = new System.Drawing.Point(40, 1);
            this.m_btnS1S2Z.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnS1S2Z.Name = "m_btnS1S2Z";
            this.m_btnS1S2Z.OffDelay = ((uint)(0u));
            this.m_btnS1S2Z.Size = new System.Drawing.Size(55, 50);
            this.m_btnS1S2Z.TabIndex = 34;
            this.m_btnS1S2Z.Text = "";
            this.m_btnS1S2Z.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnS1S2Z.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnS1S2Z.TextColorOff = System.Drawing.Color.White;
            this.m_btnS1S2Z.TextColorOn = System.Drawing.Color.White;
            this.m_btnS1S2Z.Clicked += new System.EventHandler(this.OnS1S2Changed);
            // 
            // m_lblZ
            // 
            this.m_lblZ.AllowDrop = true;
            this.m_lblZ.BackColor = System.Drawing.Color.DimGray;
            this.m_lblZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblZ.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblZ.ForeColor = System.Drawing.Color.White;
            this.m_lblZ.Location = new System.Drawing.Point(3, 1);
            this.m_lblZ.Name = "m_lblZ";
            this.m_lblZ.Size = new System.Drawing.Size(32, 50);
            this.m_lblZ.TabIndex = 29;
            this.m_lblZ.Tag = "NoTranslate";
            this.m_lblZ.Text = "Z";
            this.m_lblZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_gbSpzSpl
            // 
            this.m_gbSpzSpl.BackColor = System.Drawing.Color.Transparent;
            this.m_gbSpzSpl.Controls.Add(this.m_btnSplTest);
            this.m_gbSpzSpl.Controls.Add(this.m_btnToggleSpz);
            this.m_gbSpzSpl.Controls.Add(this.m_btnToggleSpl);
            this.m_gbSpzSpl.Controls.Add(this.m_vSplN);
            this.m_gbSpzSpl.ForeColor = System.Drawing.Color.Black;
            this.m_gbSpzSpl.Location = new System.Drawing.Point(371, 22);
            this.m_gbSpzSpl.Name = "m_gbSpzSpl";
            this.m_gbSpzSpl.Size = new System.Drawing.Size(395, 99);
            this.m_gbSpzSpl.TabIndex = 36;
            this.m_gbSpzSpl.TabStop = false;
            this.m_gbSpzSpl.Text = "Spannzange, Spindel";
            // 
            // m_btnSplTest
            // 
            this.m_btnSplTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnSplTest.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSplTest.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSplTest.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSplTest.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSplTest.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSplTest.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSplTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSplTest.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSplTest.Image = null;
            this.m_btnSplTest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnSplTest.Location = new System.Drawing.Point(260, 59);
            this.m_btnSplTest.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnSplTest.Name = "m_btnSplTest";
            this.m_btnSplTest.OffDelay = ((uint)(250u));
            this.m_btnSplTest.Size = new System.Drawing.Size(89, 26);
            this.m_btnSplTest.TabIndex = 12;
            this.m_btnSplTest.Text = "Test";
            this.m_btnSplTest.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSplTest.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSplTest.TextColorOff = System.Drawing.Color.White;
            this.m_btnSplTest.TextColorOn = System.Drawing.Color.White;
            this.m_btnSplTest.TextMargin = 0;
            // 
            // m_btnToggleSpz
            // 
            this.m_btnToggleSpz.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleSpz.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleSpz.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleSpz.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleSpz.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleSpz.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleSpz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleSpz.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleSpz.Image = ((System.Drawing.Image)(resources.GetObject("m_btnToggleSpz.Image")));
            this.m_btnToggleSpz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnToggleSpz.ImageMargin = 6;
            this.m_btnToggleSpz.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleSpz.Location = new System.Drawing.Point(11, 24);
            this.m_btnToggleSpz.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleSpz.Name = "m_btnToggleSpz";
            this.m_btnToggleSpz.OffDelay = ((uint)(0u));
            this.m_btnToggleSpz.Size = new System.Drawing.Size(60, 60);
            this.m_btnToggleSpz.TabIndex = 11;
            this.m_btnToggleSpz.Text = "";
            this.m_btnToggleSpz.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleSpz.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleSpz.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleSpz.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleSpz.Clicked += new System.EventHandler(this.m_btnToggleSpz_Clicked);
            // 
            // m_btnToggleSpl
            // 
            this.m_btnToggleSpl.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleSpl.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleSpl.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleSpl.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleSpl.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleSpl.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleSpl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleSpl.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleSpl.Image = ((System.Drawing.Image)(resources.GetObject("m_btnToggleSpl.Image")));
            this.m_btnToggleSpl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnToggleSpl.ImageMargin = 6;
            this.m_btnToggleSpl.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleSpl.Location = new System.Drawing.Point(75, 24);
            this.m_btnToggleSpl.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleSpl.Name = "m_btnToggleSpl";
            this.m_btnToggleSpl.OffDelay = ((uint)(0u));
            this.m_btnToggleSpl.Size = new System.Drawing.Size(60, 60);
            this.m_btnToggleSpl.TabIndex = 10;
            this.m_btnToggleSpl.Text = "";
            this.m_btnToggleSpl.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleSpl.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleSpl.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleSpl.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleSpl.Clicked += new System.EventHandler(this.m_btnToggleSpl_Clicked);
            // 
            // m_vSplN
            // 
            this.m_vSplN._AlignLeft = false;
            this.m_vSplN._Enabled = true;
            this.m_vSplN._FormatClock = false;
            this.m_vSplN._FormatHMS = false;
            this.m_vSplN._Indicator = false;
            this.m_vSplN._Int16AsDouble = false;
            this.m_vSplN._Int32AsDouble = false;
            this.m_vSplN._ShowLocation = false;
            this.m_vSplN._ShowPositiveSign = false;
            this.m_vSplN._ShowUnit = true;
            this.m_vSplN._Text = "Drehzahl";
            this.m_vSplN._TextFromValue = false;
            this.m_vSplN._Unit = "?";
            this.m_vSplN._UnitFromValue = true;
            this.m_vSplN._UnitInText = false;
            this.m_vSplN._Value = "123";
            this.m_vSplN.BackColor = System.Drawing.Color.Transparent;
            this.m_vSplN.Location = new System.Drawing.Point(138, 21);
            this.m_vSplN.Name = "m_vSplN";
            this.m_vSplN.Size = new System.Drawing.Size(121, 67);
            this.m_vSplN.TabIndex = 6;
            // 
            // m_gbAbsSlfKhlSfr
            // 
            this.m_gbAbsSlfKhlSfr.BackColor = System.Drawing.Color.Transparent;
            this.m_gbAbsSlfKhlSfr.Controls.Add(this.m_btnToggleSfr);
            this.m_gbAbsSlfKhlSfr.Controls.Add(this.m_vKhlP);
            this.m_gbAbsSlfKhlSfr.Controls.Add(this.m_btnToggleKhl);
            this.m_gbAbsSlfKhlSfr.Controls.Add(this.m_btnToggleSlf);
            this.m_gbAbsSlfKhlSfr.Controls.Add(this.m_btnToggleAbs);
            this.m_gbAbsSlfKhlSfr.ForeColor = System.Drawing.Color.Black;
            this.m_gbAbsSlfKhlSfr.Location = new System.Drawing.Point(372, 123);
            this.m_gbAbsSlfKhlSfr.Name = "m_gbAbsSlfKhlSfr";
            this.m_gbAbsSlfKhlSfr.Size = new System.Drawing.Size(395, 99);
            this.m_gbAbsSlfKhlSfr.TabIndex = 37;
            this.m_gbAbsSlfKhlSfr.TabStop = false;
            this.m_gbAbsSlfKhlSfr.Tag = "NoTranslate";
            // 
            // m_btnToggleSfr
            // 
            this.m_btnToggleSfr.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleSfr.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleSfr.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleSfr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleSfr.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleSfr.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleSfr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleSfr.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleSfr.Image = ((System.Drawing.Image)(resources.GetObject("m_btnToggleSfr.Image")));
            this.m_btnToggleSfr.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnToggleSfr.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleSfr.Location = new System.Drawing.Point(326, 22);
            this.m_btnToggleSfr.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleSfr.Name = "m_btnToggleSfr";
            this.m_btnToggleSfr.OffDelay = ((uint)(0u));
            this.m_btnToggleSfr.Size = new System.Drawing.Size(60, 60);
            this.m_btnToggleSfr.TabIndex = 14;
            this.m_btnToggleSfr.Text = "";
            this.m_btnToggleSfr.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleSfr.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleSfr.TextColorOff = System.Drawing.Color.Black;
            this.m_btnToggleSfr.TextColorOn = System.Drawing.Color.Black;
            this.m_btnToggleSfr.Clicked += new System.EventHandler(this.m_btnToggleSfr_Clicked);
            // 
            // m_vKhlP
            // 
            this.m_vKhlP._AlignLeft = false;
            this.m_vKhlP._Enabled = true;
            this.m_vKhlP._FormatClock = false;
            this.m_vKhlP._FormatHMS = false;
            this.m_vKhlP._Indicator = false;
            this.m_vKhlP._Int16AsDouble = false;
            this.m_vKhlP._Int32AsDouble = false;
            this.m_vKhlP._ShowLocation = false;
            this.m_vKhlP._ShowPositiveSign = false;
            this.m_vKhlP._ShowUnit = true;
            this.m_vKhlP._Text = "Förderleistung";
            this.m_vKhlP._TextFromValue = false;
            this.m_vKhlP._Unit = "?";
            this.m_vKhlP._UnitFromValue = true;
            this.m_vKhlP._UnitInText = false;
            this.m_vKhlP._Value = "123";
            this.m_vKhlP.BackColor = System.Drawing.Color.Transparent;
            this.m_vKhlP.Location = new System.Drawing.Point(198, 18);
            this.m_vKhlP.Name = "m_vKhlP";
            this.m_vKhlP.Size = new System.Drawing.Size(110, 67);
            this.m_vKhlP.TabIndex = 13;
            // 
            // m_btnToggleKhl
            // 
            this.m_btnToggleKhl.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleKhl.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleKhl.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleKhl.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleKhl.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleKhl.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleKhl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleKhl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleKhl.Image = ((System.Drawing.Image)(resources.GetObject("m_btnToggleKhl.Image")));
            this.m_btnToggleKhl.Location = new System.Drawing.Point(138, 22);
            this.m_btnToggleKhl.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleKhl.Name = "m_btnToggleKhl";
            this.m_btnToggleKhl.OffDelay = ((uint)(0u));
            this.m_btnToggleKhl.Size = new System.Drawing.Size(60, 60);
            this.m_btnToggleKhl.TabIndex = 11;
            this.m_btnToggleKhl.Text = "";
            this.m_btnToggleKhl.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleKhl.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleKhl.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleKhl.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleKhl.Clicked += new System.EventHandler(this.m_btnToggleKhl_Clicked);
            // 
            // m_btnToggleSlf
            // 
            this.m_btnToggleSlf.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleSlf.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleSlf.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleSlf.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleSlf.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleSlf.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleSlf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleSlf.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleSlf.Image = ((System.Drawing.Image)(resources.GetObject("m_btnToggleSlf.Image")));
            this.m_btnToggleSlf.Location = new System.Drawing.Point(74, 22);
            this.m_btnToggleSlf.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleSlf.Name = "m_btnToggleSlf";
            this.m_btnToggleSlf.OffDelay = ((uint)(0u));
            this.m_btnToggleSlf.Size = new System.Drawing.Size(60, 60);
            this.m_btnToggleSlf.TabIndex = 10;
            this.m_btnToggleSlf.Text = "";
            this.m_btnToggleSlf.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleSlf.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleSlf.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleSlf.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleSlf.Clicked += new System.EventHandler(this.m_btnToggleSlf_Clicked);
            // 
            // m_btnToggleAbs
            // 
            this.m_btnToggleAbs.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleAbs.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleAbs.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleAbs.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleAbs.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleAbs.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleAbs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleAbs.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleAbs.Image = ((System.Drawing.Image)(resources.GetObject("m_btnToggleAbs.Image")));
            this.m_btnToggleAbs.Location = new System.Drawing.Point(11, 22);
            this.m_btnToggleAbs.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleAbs.Name = "m_btnToggleAbs";
            this.m_btnToggleAbs.OffDelay = ((uint)(0u));
            this.m_btnToggleAbs.Size = new System.Drawing.Size(60, 60);
            this.m_btnToggleAbs.TabIndex = 10;
            this.m_btnToggleAbs.Text = "";
            this.m_btnToggleAbs.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleAbs.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleAbs.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleAbs.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleAbs.Clicked += new System.EventHandler(this.m_btnToggleAbs_Clicked);
            // 
            // m_gbPositions
            // 
            this.m_gbPositions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbPositions.BackColor = System.Drawing.Color.Transparent;
            this.m_gbPositions.Controls.Add(this.m_btnMoveToPosWksRef);
            this.m_gbPositions.Controls.Add(this.m_btnSetupCalibration);
            this.m_gbPositions.Controls.Add(this.m_btnMoveToPosService);
            this.m_gbPositions.Controls.Add(this.m_btnMoveToPosPrg);
            this.m_gbPositions.Controls.Add(this.m_btnMoveToPosMscRef);
            this.m_gbPositions.ForeColor = System.Drawing.Color.Black;
            this.m_gbPositions.Location = new System.Drawing.Point(774, 22);
            this.m_gbPositions.Name = "m_gbPositions";
            this.m_gbPositions.Size = new System.Drawing.Size(200, 505);
            this.m_gbPositions.TabIndex = 40;
            this.m_gbPositions.TabStop = false;
            this.m_gbPositions.Text = "Definierte Positionen anfahren";
            // 
            // m_btnMoveToPosWksRef
            // 
            this.m_btnMoveToPosWksRef.BackColor = System.Drawing.Color.Transparent;
            this.m_btnMoveToPosWksRef.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosWksRef.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosWksRef.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnMoveToPosWksRef.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnMoveToPosWksRef.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnMoveToPosWksRef.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnMoveToPosWksRef.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnMoveToPosWksRef.Image = ((System.Drawing.Image)(resources.GetObject("m_btnMoveToPosWksRef.Image")));
            this.m_btnMoveToPosWksRef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnMoveToPosWksRef.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnMoveToPosWksRef.Location = new System.Drawing.Point(10, 154);
            this.m_btnMoveToPosWksRef.Name = "m_btnMoveToPosWksRef";
            this.m_btnMoveToPosWksRef.OffDelay = ((uint)(500u));
            this.m_btnMoveToPosWksRef.Size = new System.Drawing.Size(180, 60);
            this.m_btnMoveToPosWksRef.TabIndex = 42;
            this.m_btnMoveToPosWksRef.Text = "Werkstück";
            this.m_btnMoveToPosWksRef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnMoveToPosWksRef.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnMoveToPosWksRef.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnMoveToPosWksRef.TextColorOff = System.Drawing.Color.White;
            this.m_btnMoveToPosWksRef.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnSetupCalibration
            // 
            this.m_btnSetupCalibration.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSetupCalibration.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSetupCalibration.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSetupCalibration.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSetupCalibration.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSetupCalibration.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSetupCalibration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSetupCalibration.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSetupCalibration.Image = null;
            this.m_btnSetupCalibration.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnSetupCalibration.Location = new System.Drawing.Point(10, 314);
            this.m_btnSetupCalibration.Name = "m_btnSetupCalibration";
            this.m_btnSetupCalibration.OffDelay = ((uint)(500u));
            this.m_btnSetupCalibration.Size = new System.Drawing.Size(180, 30);
            this.m_btnSetupCalibration.TabIndex = 41;
            this.m_btnSetupCalibration.Text = "Einstellung/Kalibrierung...";
            this.m_btnSetupCalibration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnSetupCalibration.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSetupCalibration.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSetupCalibration.TextColorOff = System.Drawing.Color.White;
            this.m_btnSetupCalibration.TextColorOn = System.Drawing.Color.White;
            this.m_btnSetupCalibration.Clicked += new System.EventHandler(this.m_btnSetupCalibration_Clicked);
            // 
            // m_btnMoveToPosService
            // 
            this.m_btnMoveToPosService.BackColor = System.Drawing.Color.Transparent;
            this.m_btnMoveToPosService.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosService.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosService.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnMoveToPosService.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnMoveToPosService.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnMoveToPosService.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnMoveToPosService.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnMoveToPosService.Image = ((System.Drawing.Image)(resources.GetObject("m_btnMoveToPosService.Image")));
            this.m_btnMoveToPosService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnMoveToPosService.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnMoveToPosService.Location = new System.Drawing.Point(10, 24);
            this.m_btnMoveToPosService.Name = "m_btnMoveToPosService";
            this.m_btnMoveToPosService.OffDelay = ((uint)(500u));
            this.m_btnMoveToPosService.Size = new System.Drawing.Size(180, 60);
            this.m_btnMoveToPosService.TabIndex = 40;
            this.m_btnMoveToPosService.Text = "Service";
            this.m_btnMoveToPosService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnMoveToPosService.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnMoveToPosService.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnMoveToPosService.TextColorOff = System.Drawing.Color.White;
            this.m_btnMoveToPosService.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnMoveToPosPrg
            // 
            this.m_btnMoveToPosPrg.BackColor = System.Drawing.Color.Transparent;
            this.m_btnMoveToPosPrg.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosPrg.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosPrg.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnMoveToPosPrg.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnMoveToPosPrg.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnMoveToPosPrg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnMoveToPosPrg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnMoveToPosPrg.Image = ((System.Drawing.Image)(resources.GetObject("m_btnMoveToPosPrg.Image")));
            this.m_btnMoveToPosPrg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnMoveToPosPrg.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnMoveToPosPrg.Location = new System.Drawing.Point(10, 219);
            this.m_btnMoveToPosPrg.Name = "m_btnMoveToPosPrg";
            this.m_btnMoveToPosPrg.OffDelay = ((uint)(500u));
            this.m_btnMoveToPosPrg.Size = new System.Drawing.Size(180, 60);
            this.m_btnMoveToPosPrg.TabIndex = 39;
            this.m_btnMoveToPosPrg.Text = "Programm";
            this.m_btnMoveToPosPrg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnMoveToPosPrg.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnMoveToPosPrg.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnMoveToPosPrg.TextColorOff = System.Drawing.Color.White;
            this.m_btnMoveToPosPrg.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnMoveToPosMscRef
            // 
            this.m_btnMoveToPosMscRef.BackColor = System.Drawing.Color.Transparent;
            this.m_btnMoveToPosMscRef.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosMscRef.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosMscRef.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnMoveToPosMscRef.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnMoveToPosMscRef.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnMoveToPosMscRef.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnMoveToPosMscRef.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnMoveToPosMscRef.Image = ((System.Drawing.Image)(resources.GetObject("m_btnMoveToPosMscRef.Image")));
            this.m_btnMoveToPosMscRef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnMoveToPosMscRef.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnMoveToPosMscRef.Location = new System.Drawing.Point(10, 89);
            this.m_btnMoveToPosMscRef.Name = "m_btnMoveToPosMscRef";
            this.m_btnMoveToPosMscRef.OffDelay = ((uint)(500u));
            this.m_btnMoveToPosMscRef.Size = new System.Drawing.Size(180, 60);
            this.m_btnMoveToPosMscRef.TabIndex = 38;
            this.m_btnMoveToPosMscRef.Text = "Referenz";
            this.m_btnMoveToPosMscRef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnMoveToPosMscRef.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnMoveToPosMscRef.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnMoveToPosMscRef.TextColorOff = System.Drawing.Color.White;
            this.m_btnMoveToPosMscRef.TextColorOn = System.Drawing.Color.White;
            // 
            // m_gbTool
            // 
            this.m_gbTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbTool.BackColor = System.Drawing.Color.Transparent;
            this.m_gbTool.Controls.Add(this.m_cbTmzDisengage);
            this.m_gbTool.Controls.Add(this.m_btnToggleTmzUnlock);
            this.m_gbTool.Controls.Add(this.m_btnToggleTmz);
            this.m_gbTool.Controls.Add(this.m_btnSelTool10);
            this.m_gbTool.Controls.Add(this.m_btnSelTool9);
            this.m_gbTool.Controls.Add(this.m_btnSelTool8);
            this.m_gbTool.Controls.Add(this.m_btnSelTool7);
            this.m_gbTool.Controls.Add(this.m_btnSelTool6);
            this.m_gbTool.Controls.Add(this.m_btnSelTool5);
            this.m_gbTool.Controls.Add(this.m_btnSelTool4);
            this.m_gbTool.Controls.Add(this.m_btnSelTool3);
            this.m_gbTool.Controls.Add(this.m_lblAssignTool0);
            this.m_gbTool.Controls.Add(this.m_btnAssignTool0);
            this.m_gbTool.Controls.Add(this.m_btnSelTool2);
            this.m_gbTool.Controls.Add(this.m_btnSelTool0);
            this.m_gbTool.Controls.Add(this.m_btnSelTool1);
            this.m_gbTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_gbTool.ForeColor = System.Drawing.Color.Black;
            this.m_gbTool.Location = new System.Drawing.Point(373, 225);
            this.m_gbTool.Name = "m_gbTool";
            this.m_gbTool.Size = new System.Drawing.Size(395, 302);
            this.m_gbTool.TabIndex = 38;
            this.m_gbTool.TabStop = false;
            this.m_gbTool.Text = "Werkzeug";
            // 
            // m_cbTmzDisengage
            // 
            this.m_cbTmzDisengage.AutoSize = true;
            this.m_cbTmzDisengage.Location = new System.Drawing.Point(11, 258);
            this.m_cbTmzDisengage.Name = "m_cbTmzDisengage";
            this.m_cbTmzDisengage.Size = new System.Drawing.Size(245, 17);
            this.m_cbTmzDisengage.TabIndex = 45;
            this.m_cbTmzDisengage.Text = "Freilauf bei geöffnetem Werkzeugmagazin";
            this.m_cbTmzDisengage.UseVisualStyleBackColor = true;
            this.m_cbTmzDisengage.CheckedChanged += new System.EventHandler(this.m_cbTmzDisengage_CheckedChanged);
            // 
            // m_btnToggleTmzUnlock
            // 
            this.m_btnToggleTmzUnlock.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleTmzUnlock.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleTmzUnlock.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleTmzUnlock.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleTmzUnlock.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleTmzUnlock.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleTmzUnlock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleTmzUnlock.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleTmzUnlock.Image = null;
            this.m_btnToggleTmzUnlock.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnToggleTmzUnlock.ImageMargin = 6;
            this.m_btnToggleTmzUnlock.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleTmzUnlock.Location = new System.Drawing.Point(200, 218);
            this.m_btnToggleTmzUnlock.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleTmzUnlock.Name = "m_btnToggleTmzUnlock";
            this.m_btnToggleTmzUnlock.OffDelay = ((uint)(0u));
            this.m_btnToggleTmzUnlock.Size = new System.Drawing.Size(186, 30);
            this.m_btnToggleTmzUnlock.TabIndex = 44;
            this.m_btnToggleTmzUnlock.Text = "Werkzeugmagazin entriegeln";
            this.m_btnToggleTmzUnlock.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleTmzUnlock.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleTmzUnlock.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleTmzUnlock.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleTmzUnlock.Click += new System.EventHandler(this.m_btnToggleTmzUnlock_Click);
            // 
            // m_btnToggleTmz
            // 
            this.m_btnToggleTmz.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleTmz.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleTmz.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleTmz.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleTmz.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleTmz.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleTmz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleTmz.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleTmz.Image = null;
            this.m_btnToggleTmz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnToggleTmz.ImageMargin = 6;
            this.m_btnToggleTmz.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleTmz.Location = new System.Drawing.Point(11, 218);
            this.m_btnToggleTmz.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleTmz.Name = "m_btnToggleTmz";
            this.m_btnToggleTmz.OffDelay = ((uint)(0u));
            this.m_btnToggleTmz.Size = new System.Drawing.Size(186, 30);
            this.m_btnToggleTmz.TabIndex = 43;
            this.m_btnToggleTmz.Text = "Werkzeugmagazin öffnen";
            this.m_btnToggleTmz.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleTmz.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleTmz.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleTmz.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleTmz.Clicked += new System.EventHandler(this.m_btnToggleTmz_Clicked);
            // 
            // m_btnSelTool10
            // 
            this.m_btnSelTool10.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool10.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool10.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool10.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool10.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool10.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool10.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool10.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool10.Image = null;
            this.m_btnSelTool10.Location = new System.Drawing.Point(200, 149);
            this.m_btnSelTool10.Name = "m_btnSelTool10";
            this.m_btnSelTool10.OffDelay = ((uint)(0u));
            this.m_btnSelTool10.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool10.TabIndex = 21;
            this.m_btnSelTool10.Text = "10";
            this.m_btnSelTool10.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool10.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool10.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool10.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool10.TextMargin = 0;
            this.m_btnSelTool10.Translateable = false;
            this.m_btnSelTool10.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_btnSelTool9
            // 
            this.m_btnSelTool9.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool9.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool9.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool9.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool9.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool9.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool9.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool9.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool9.Image = null;
            this.m_btnSelTool9.Location = new System.Drawing.Point(137, 149);
            this.m_btnSelTool9.Name = "m_btnSelTool9";
            this.m_btnSelTool9.OffDelay = ((uint)(0u));
            this.m_btnSelTool9.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool9.TabIndex = 20;
            this.m_btnSelTool9.Text = "9";
            this.m_btnSelTool9.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool9.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool9.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool9.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool9.TextMargin = 0;
            this.m_btnSelTool9.Translateable = false;
            this.m_btnSelTool9.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_btnSelTool8
            // 
            this.m_btnSelTool8.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool8.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool8.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool8.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool8.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool8.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool8.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool8.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool8.Image = null;
            this.m_btnSelTool8.Location = new System.Drawing.Point(74, 149);
            this.m_btnSelTool8.Name = "m_btnSelTool8";
            this.m_btnSelTool8.OffDelay = ((uint)(0u));
            this.m_btnSelTool8.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool8.TabIndex = 19;
            this.m_btnSelTool8.Text = "8";
            this.m_btnSelTool8.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool8.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool8.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool8.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool8.TextMargin = 0;
            this.m_btnSelTool8.Translateable = false;
            this.m_btnSelTool8.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_btnSelTool7
            // 
            this.m_btnSelTool7.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool7.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool7.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool7.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool7.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool7.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool7.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool7.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool7.Image = null;
            this.m_btnSelTool7.Location = new System.Drawing.Point(11, 149);
            this.m_btnSelTool7.Name = "m_btnSelTool7";
            this.m_btnSelTool7.OffDelay = ((uint)(0u));
            this.m_btnSelTool7.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool7.TabIndex = 18;
            this.m_btnSelTool7.Text = "7";
            this.m_btnSelTool7.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool7.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool7.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool7.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool7.TextMargin = 0;
            this.m_btnSelTool7.Translateable = false;
            this.m_btnSelTool7.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_btnSelTool6
            // 
            this.m_btnSelTool6.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool6.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool6.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool6.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool6.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool6.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool6.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool6.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool6.Image = null;
            this.m_btnSelTool6.Location = new System.Drawing.Point(326, 85);
            this.m_btnSelTool6.Name = "m_btnSelTool6";
            this.m_btnSelTool6.OffDelay = ((uint)(0u));
            this.m_btnSelTool6.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool6.TabIndex = 17;
            this.m_btnSelTool6.Text = "6";
            this.m_btnSelTool6.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool6.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool6.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool6.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool6.TextMargin = 0;
            this.m_btnSelTool6.Translateable = false;
            this.m_btnSelTool6.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_btnSelTool5
            // 
            this.m_btnSelTool5.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool5.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool5.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool5.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool5.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool5.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool5.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool5.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool5.Image = null;
            this.m_btnSelTool5.Location = new System.Drawing.Point(263, 85);
            this.m_btnSelTool5.Name = "m_btnSelTool5";
            this.m_btnSelTool5.OffDelay = ((uint)(0u));
            this.m_btnSelTool5.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool5.TabIndex = 16;
            this.m_btnSelTool5.Text = "5";
            this.m_btnSelTool5.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool5.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool5.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool5.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool5.TextMargin = 0;
            this.m_btnSelTool5.Translateable = false;
            this.m_btnSelTool5.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_btnSelTool4
            // 
            this.m_btnSelTool4.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool4.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool4.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool4.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool4.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool4.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool4.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool4.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool4.Image = null;
            this.m_btnSelTool4.Location = new System.Drawing.Point(200, 85);
            this.m_btnSelTool4.Name = "m_btnSelTool4";
            this.m_btnSelTool4.OffDelay = ((uint)(0u));
            this.m_btnSelTool4.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool4.TabIndex = 15;
            this.m_btnSelTool4.Text = "4";
            this.m_btnSelTool4.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool4.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool4.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool4.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool4.TextMargin = 0;
            this.m_btnSelTool4.Translateable = false;
            this.m_btnSelTool4.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_btnSelTool3
            // 
            this.m_btnSelTool3.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool3.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool3.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool3.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool3.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool3.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool3.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool3.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool3.Image = null;
            this.m_btnSelTool3.Location = new System.Drawing.Point(137, 85);
            this.m_btnSelTool3.Name = "m_btnSelTool3";
            this.m_btnSelTool3.OffDelay = ((uint)(0u));
            this.m_btnSelTool3.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool3.TabIndex = 14;
            this.m_btnSelTool3.Text = "3";
            this.m_btnSelTool3.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool3.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool3.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool3.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool3.TextMargin = 0;
            this.m_btnSelTool3.Translateable = false;
            this.m_btnSelTool3.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_lblAssignTool0
            // 
            this.m_lblAssignTool0.ForeColor = System.Drawing.Color.Black;
            this.m_lblAssignTool0.Location = new System.Drawing.Point(139, 22);
            this.m_lblAssignTool0.Name = "m_lblAssignTool0";
            this.m_lblAssignTool0.Size = new System.Drawing.Size(246, 64);
            this.m_lblAssignTool0.TabIndex = 13;
            this.m_lblAssignTool0.Text = "Zustand \'Kein Werkzeug aktiv\' zuweisen.";
            this.m_lblAssignTool0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_btnAssignTool0
            // 
            this.m_btnAssignTool0.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAssignTool0.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAssignTool0.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAssignTool0.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAssignTool0.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAssignTool0.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAssignTool0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAssignTool0.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAssignTool0.Image = null;
            this.m_btnAssignTool0.Location = new System.Drawing.Point(74, 22);
            this.m_btnAssignTool0.Name = "m_btnAssignTool0";
            this.m_btnAssignTool0.OffDelay = ((uint)(0u));
            this.m_btnAssignTool0.Size = new System.Drawing.Size(60, 60);
            this.m_btnAssignTool0.TabIndex = 12;
            this.m_btnAssignTool0.Text = "=0";
            this.m_btnAssignTool0.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAssignTool0.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAssignTool0.TextColorOff = System.Drawing.Color.White;
            this.m_btnAssignTool0.TextColorOn = System.Drawing.Color.White;
            this.m_btnAssignTool0.TextMargin = 0;
            this.m_btnAssignTool0.Translateable = false;
            // 
            // m_btnSelTool2
            // 
            this.m_btnSelTool2.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool2.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool2.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool2.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool2.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool2.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool2.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool2.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool2.Image = null;
            this.m_btnSelTool2.Location = new System.Drawing.Point(74, 85);
            this.m_btnSelTool2.Name = "m_btnSelTool2";
            this.m_btnSelTool2.OffDelay = ((uint)(0u));
            this.m_btnSelTool2.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool2.TabIndex = 11;
            this.m_btnSelTool2.Text = "2";
            this.m_btnSelTool2.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool2.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool2.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool2.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool2.TextMargin = 0;
            this.m_btnSelTool2.Translateable = false;
            this.m_btnSelTool2.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_btnSelTool0
            // 
            this.m_btnSelTool0.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool0.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool0.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool0.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool0.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool0.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool0.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool0.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool0.Image = null;
            this.m_btnSelTool0.Location = new System.Drawing.Point(11, 22);
            this.m_btnSelTool0.Name = "m_btnSelTool0";
            this.m_btnSelTool0.OffDelay = ((uint)(0u));
            this.m_btnSelTool0.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool0.TabIndex = 10;
            this.m_btnSelTool0.Text = "0";
            this.m_btnSelTool0.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool0.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool0.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool0.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool0.TextMargin = 0;
            this.m_btnSelTool0.Translateable = false;
            this.m_btnSelTool0.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_btnSelTool1
            // 
            this.m_btnSelTool1.AutoButtonFalseAtDisable = false;
            this.m_btnSelTool1.BackColor = System.Drawing.Color.Transparent;
            this.m_btnSelTool1.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnSelTool1.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnSelTool1.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnSelTool1.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnSelTool1.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnSelTool1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnSelTool1.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnSelTool1.Image = null;
            this.m_btnSelTool1.Location = new System.Drawing.Point(11, 85);
            this.m_btnSelTool1.Name = "m_btnSelTool1";
            this.m_btnSelTool1.OffDelay = ((uint)(0u));
            this.m_btnSelTool1.Size = new System.Drawing.Size(60, 60);
            this.m_btnSelTool1.TabIndex = 10;
            this.m_btnSelTool1.Text = "1";
            this.m_btnSelTool1.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnSelTool1.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnSelTool1.TextColorOff = System.Drawing.Color.White;
            this.m_btnSelTool1.TextColorOn = System.Drawing.Color.White;
            this.m_btnSelTool1.TextMargin = 0;
            this.m_btnSelTool1.Translateable = false;
            this.m_btnSelTool1.Clicked += new System.EventHandler(this.OnSelectTool);
            // 
            // m_btnToggleHcUnlock
            // 
            this.m_btnToggleHcUnlock.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleHcUnlock.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleHcUnlock.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleHcUnlock.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleHcUnlock.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleHcUnlock.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleHcUnlock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleHcUnlock.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleHcUnlock.Image = null;
            this.m_btnToggleHcUnlock.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnToggleHcUnlock.ImageMargin = 6;
            this.m_btnToggleHcUnlock.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleHcUnlock.Location = new System.Drawing.Point(6, 410);
            this.m_btnToggleHcUnlock.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleHcUnlock.Name = "m_btnToggleHcUnlock";
            this.m_btnToggleHcUnlock.OffDelay = ((uint)(0u));
            this.m_btnToggleHcUnlock.Size = new System.Drawing.Size(215, 30);
            this.m_btnToggleHcUnlock.TabIndex = 46;
            this.m_btnToggleHcUnlock.Text = "Halterklemmung lösen";
            this.m_btnToggleHcUnlock.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleHcUnlock.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleHcUnlock.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleHcUnlock.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleHcUnlock.Click += new System.EventHandler(this.m_btnToggleHcUnlock_Click);
            // 
            // m_toolTip
            // 
            if (System.Environment.OSVersion.Platform != System.PlatformID.Unix) // Mono takes it as its timer's interval, which refuses 0
                this.m_toolTip.AutoPopDelay = 0;
            this.m_toolTip.InitialDelay = 1000;
            this.m_toolTip.IsBalloon = true;
            this.m_toolTip.ReshowDelay = 3;
            this.m_toolTip.ShowAlways = true;
            this.m_toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // m_gbBc
            // 
            this.m_gbBc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbBc.BackColor = System.Drawing.Color.Transparent;
            this.m_gbBc.Controls.Add(this.m_btnAssignBlank0);
            this.m_gbBc.Controls.Add(this.m_btnToggleBarrier);
            this.m_gbBc.Controls.Add(this.m_btnToggleHcSlf);
            this.m_gbBc.Controls.Add(this.m_btnChangeBlank);
            this.m_gbBc.Controls.Add(this.m_vBlank);
            this.m_gbBc.Controls.Add(this.m_btnToggleDoor);
            this.m_gbBc.Controls.Add(this.m_btnToggleArmExp);
            this.m_gbBc.Controls.Add(this.m_btnToggleArmMgz);
            this.m_gbBc.Controls.Add(this.m_btnToggleHcUnlock);
            this.m_gbBc.Controls.Add(this.m_panelAdvBcX);
            this.m_gbBc.Controls.Add(this.m_panelAdvBcY);
            this.m_gbBc.Controls.Add(this.m_panelAdvBcZ);
            this.m_gbBc.ForeColor = System.Drawing.Color.Black;
            this.m_gbBc.Location = new System.Drawing.Point(982, 22);
            this.m_gbBc.Name = "m_gbBc";
            this.m_gbBc.Size = new System.Drawing.Size(233, 505);
            this.m_gbBc.TabIndex = 38;
            this.m_gbBc.TabStop = false;
            this.m_gbBc.Text = "Rohlingswechsler";
            // 
            // m_btnAssignBlank0
            // 
            this.m_btnAssignBlank0.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAssignBlank0.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAssignBlank0.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAssignBlank0.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAssignBlank0.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAssignBlank0.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAssignBlank0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAssignBlank0.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAssignBlank0.Image = null;
            this.m_btnAssignBlank0.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnAssignBlank0.ImageMargin = 6;
            this.m_btnAssignBlank0.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnAssignBlank0.Location = new System.Drawing.Point(177, 210);
            this.m_btnAssignBlank0.Name = "m_btnAssignBlank0";
            this.m_btnAssignBlank0.OffDelay = ((uint)(500u));
            this.m_btnAssignBlank0.Size = new System.Drawing.Size(44, 30);
            this.m_btnAssignBlank0.TabIndex = 55;
            this.m_btnAssignBlank0.Tag = "NoTranslate";
            this.m_btnAssignBlank0.Text = "= 0";
            this.m_btnAssignBlank0.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAssignBlank0.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAssignBlank0.TextColorOff = System.Drawing.Color.White;
            this.m_btnAssignBlank0.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnToggleBarrier
            // 
            this.m_btnToggleBarrier.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleBarrier.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleBarrier.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleBarrier.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleBarrier.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleBarrier.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleBarrier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleBarrier.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleBarrier.Image = null;
            this.m_btnToggleBarrier.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnToggleBarrier.ImageMargin = 6;
            this.m_btnToggleBarrier.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleBarrier.Location = new System.Drawing.Point(6, 303);
            this.m_btnToggleBarrier.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleBarrier.Name = "m_btnToggleBarrier";
            this.m_btnToggleBarrier.OffDelay = ((uint)(0u));
            this.m_btnToggleBarrier.Size = new System.Drawing.Size(215, 30);
            this.m_btnToggleBarrier.TabIndex = 54;
            this.m_btnToggleBarrier.Text = "Rohlingssperre öffnen";
            this.m_btnToggleBarrier.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleBarrier.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleBarrier.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleBarrier.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleBarrier.Clicked += new System.EventHandler(this.m_btnToggleBarrier_Clicked);
            // 
            // m_btnToggleHcSlf
            // 
            this.m_btnToggleHcSlf.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleHcSlf.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleHcSlf.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleHcSlf.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleHcSlf.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleHcSlf.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleHcSlf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleHcSlf.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleHcSlf.Image = null;
            this.m_btnToggleHcSlf.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnToggleHcSlf.ImageMargin = 6;
            this.m_btnToggleHcSlf.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleHcSlf.Location = new System.Drawing.Point(6, 447);
            this.m_btnToggleHcSlf.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleHcSlf.Name = "m_btnToggleHcSlf";
            this.m_btnToggleHcSlf.OffDelay = ((uint)(0u));
            this.m_btnToggleHcSlf.Size = new System.Drawing.Size(215, 30);
            this.m_btnToggleHcSlf.TabIndex = 53;
            this.m_btnToggleHcSlf.Text = "Halterklemmung Sperrluft";
            this.m_btnToggleHcSlf.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleHcSlf.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleHcSlf.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleHcSlf.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleHcSlf.Click += new System.EventHandler(this.m_btnToggleHcSlf_Click);
            // 
            // m_btnChangeBlank
            // 
            this.m_btnChangeBlank.BackColor = System.Drawing.Color.Transparent;
            this.m_btnChangeBlank.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnChangeBlank.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnChangeBlank.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnChangeBlank.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnChangeBlank.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnChangeBlank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnChangeBlank.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnChangeBlank.Image = null;
            this.m_btnChangeBlank.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnChangeBlank.ImageMargin = 6;
            this.m_btnChangeBlank.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnChangeBlank.Location = new System.Drawing.Point(55, 210);
            this.m_btnChangeBlank.Name = "m_btnChangeBlank";
            this.m_btnChangeBlank.OffDelay = ((uint)(500u));
            this.m_btnChangeBlank.Size = new System.Drawing.Size(116, 30);
            this.m_btnChangeBlank.TabIndex = 52;
            this.m_btnChangeBlank.Text = "Rohling wechseln";
            this.m_btnChangeBlank.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnChangeBlank.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnChangeBlank.TextColorOff = System.Drawing.Color.White;
            this.m_btnChangeBlank.TextColorOn = System.Drawing.Color.White;
            // 
            // m_vBlank
            // 
            this.m_vBlank._AlignLeft = false;
            this.m_vBlank._Enabled = true;
            this.m_vBlank._FormatClock = false;
            this.m_vBlank._FormatHMS = false;
            this.m_vBlank._Indicator = false;
            this.m_vBlank._Int16AsDouble = false;
            this.m_vBlank._Int32AsDouble = false;
            this.m_vBlank._ShowLocation = false;
            this.m_vBlank._ShowPositiveSign = false;
            this.m_vBlank._ShowUnit = true;
            this.m_vBlank._Text = "";
            this.m_vBlank._TextFromValue = false;
            this.m_vBlank._Unit = "?";
            this.m_vBlank._UnitFromValue = true;
            this.m_vBlank._UnitInText = false;
            this.m_vBlank._Value = "123";
            this.m_vBlank.BackColor = System.Drawing.Color.Transparent;
            this.m_vBlank.Location = new System.Drawing.Point(6, 210);
            this.m_vBlank.Name = "m_vBlank";
            this.m_vBlank.Size = new System.Drawing.Size(46, 32);
            this.m_vBlank.TabIndex = 51;
            // 
            // m_btnToggleDoor
            // 
            this.m_btnToggleDoor.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleDoor.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleDoor.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleDoor.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleDoor.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleDoor.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleDoor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleDoor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleDoor.Image = null;
            this.m_btnToggleDoor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnToggleDoor.ImageMargin = 6;
            this.m_btnToggleDoor.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleDoor.Location = new System.Drawing.Point(6, 268);
            this.m_btnToggleDoor.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleDoor.Name = "m_btnToggleDoor";
            this.m_btnToggleDoor.OffDelay = ((uint)(0u));
            this.m_btnToggleDoor.Size = new System.Drawing.Size(215, 30);
            this.m_btnToggleDoor.TabIndex = 49;
            this.m_btnToggleDoor.Text = "Tür öffnen";
            this.m_btnToggleDoor.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleDoor.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleDoor.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleDoor.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleDoor.Clicked += new System.EventHandler(this.m_btnToggleDoor_Clicked);
            // 
            // m_btnToggleArmExp
            // 
            this.m_btnToggleArmExp.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleArmExp.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleArmExp.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleArmExp.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleArmExp.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleArmExp.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleArmExp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleArmExp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleArmExp.Image = null;
            this.m_btnToggleArmExp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnToggleArmExp.ImageMargin = 6;
            this.m_btnToggleArmExp.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleArmExp.Location = new System.Drawing.Point(6, 374);
            this.m_btnToggleArmExp.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleArmExp.Name = "m_btnToggleArmExp";
            this.m_btnToggleArmExp.OffDelay = ((uint)(0u));
            this.m_btnToggleArmExp.Size = new System.Drawing.Size(215, 30);
            this.m_btnToggleArmExp.TabIndex = 48;
            this.m_btnToggleArmExp.Text = "Arm ausfahren";
            this.m_btnToggleArmExp.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleArmExp.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleArmExp.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleArmExp.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleArmExp.Clicked += new System.EventHandler(this.m_btnToggleArmExp_Clicked);
            // 
            // m_btnToggleArmMgz
            // 
            this.m_btnToggleArmMgz.BackColor = System.Drawing.Color.Transparent;
            this.m_btnToggleArmMgz.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnToggleArmMgz.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnToggleArmMgz.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnToggleArmMgz.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnToggleArmMgz.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnToggleArmMgz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnToggleArmMgz.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnToggleArmMgz.Image = null;
            this.m_btnToggleArmMgz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnToggleArmMgz.ImageMargin = 6;
            this.m_btnToggleArmMgz.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnToggleArmMgz.Location = new System.Drawing.Point(6, 338);
            this.m_btnToggleArmMgz.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnToggleArmMgz.Name = "m_btnToggleArmMgz";
            this.m_btnToggleArmMgz.OffDelay = ((uint)(0u));
            this.m_btnToggleArmMgz.Size = new System.Drawing.Size(215, 30);
            this.m_btnToggleArmMgz.TabIndex = 47;
            this.m_btnToggleArmMgz.Text = "Arm zum Magazin schwenken";
            this.m_btnToggleArmMgz.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnToggleArmMgz.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnToggleArmMgz.TextColorOff = System.Drawing.Color.White;
            this.m_btnToggleArmMgz.TextColorOn = System.Drawing.Color.White;
            this.m_btnToggleArmMgz.Clicked += new System.EventHandler(this.m_btnToggleArmMgz_Clicked);
            // 
            // m_panelAdvBcX
            // 
            this.m_panelAdvBcX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelAdvBcX.BackColor = System.Drawing.Color.Transparent;
            this.m_panelAdvBcX.Controls.Add(this.m_btnAdv2BcX);
            this.m_panelAdvBcX.Controls.Add(this.m_btnS1S2BcX);
            this.m_panelAdvBcX.Controls.Add(this.m_btnAdv1BcX);
            this.m_panelAdvBcX.Controls.Add(this.m_lblBcX);
            this.m_panelAdvBcX.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.m_panelAdvBcX.Location = new System.Drawing.Point(3, 24);
            this.m_panelAdvBcX.Name = "m_panelAdvBcX";
            this.m_panelAdvBcX.Size = new System.Drawing.Size(221, 52);
            this.m_panelAdvBcX.TabIndex = 22;
            // 
            // m_btnAdv2BcX
            // 
            this.m_btnAdv2BcX.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv2BcX.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv2BcX.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv2BcX.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv2BcX.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv2BcX.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv2BcX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv2BcX.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv2BcX.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv2BcX.Image")));
            this.m_btnAdv2BcX.ImageMargin = 0;
            this.m_btnAdv2BcX.Location = new System.Drawing.Point(163, 2);
            this.m_btnAdv2BcX.Name = "m_btnAdv2BcX";
            this.m_btnAdv2BcX.OffDelay = ((uint)(0u));
            this.m_btnAdv2BcX.Size = new System.Drawing.Size(55, 50);
            this.m_btnAdv2BcX.TabIndex = 9;
            this.m_btnAdv2BcX.Text = "";
            this.m_btnAdv2BcX.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv2BcX.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv2BcX.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv2BcX.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnS1S2BcX
            // 
            this.m_btnS1S2BcX.BackColor = System.Drawing.Color.Transparent;
            this.m_btnS1S2BcX.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnS1S2BcX.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnS1S2BcX.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnS1S2BcX.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnS1S2BcX.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnS1S2BcX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnS1S2BcX.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnS1S2BcX.Image = ((System.Drawing.Image)(resources.GetObject("m_btnS1S2BcX.Image")));
            this.m_btnS1S2BcX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnS1S2BcX.ImageMargin = 4;
            this.m_btnS1S2BcX.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnS1S2BcX.Location = new System.Drawing.Point(41, 2);
            this.m_btnS1S2BcX.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnS1S2BcX.Name = "m_btnS1S2BcX";
            this.m_btnS1S2BcX.OffDelay = ((uint)(0u));
            this.m_btnS1S2BcX.Size = new System.Drawing.Size(55, 50);
            this.m_btnS1S2BcX.TabIndex = 13;
            this.m_btnS1S2BcX.Text = "";
            this.m_btnS1S2BcX.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnS1S2BcX.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnS1S2BcX.TextColorOff = System.Drawing.Color.White;
            this.m_btnS1S2BcX.TextColorOn = System.Drawing.Color.White;
            this.m_btnS1S2BcX.TextMargin = 0;
            this.m_btnS1S2BcX.Clicked += new System.EventHandler(this.OnS1S2Changed);
            // 
            // m_btnAdv1BcX
            // 
            this.m_btnAdv1BcX.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv1BcX.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv1BcX.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv1BcX.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv1BcX.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv1BcX.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv1BcX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv1BcX.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv1BcX.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv1BcX.Image")));
            this.m_btnAdv1BcX.ImageMargin = 0;
            this.m_btnAdv1BcX.Location = new System.Drawing.Point(102, 2);
            this.m_btnAdv1BcX.Name = "m_btnAdv1BcX";
            this.m_btnAdv1BcX.OffDelay = ((uint)(0u));
            this.m_btnAdv1BcX.Size = new System.Drawing.Size(55, 50);
            this.m_btnAdv1BcX.TabIndex = 8;
            this.m_btnAdv1BcX.Text = "";
            this.m_btnAdv1BcX.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv1BcX.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv1BcX.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv1BcX.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_lblBcX
            // 
            this.m_lblBcX.BackColor = System.Drawing.Color.DimGray;
            this.m_lblBcX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblBcX.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblBcX.ForeColor = System.Drawing.Color.White;
            this.m_lblBcX.Location = new System.Drawing.Point(3, 2);
            this.m_lblBcX.Name = "m_lblBcX";
            this.m_lblBcX.Size = new System.Drawing.Size(32, 50);
            this.m_lblBcX.TabIndex = 26;
            this.m_lblBcX.Tag = "NoTranslate";
            this.m_lblBcX.Text = "X";
            this.m_lblBcX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_panelAdvBcY
            // 
            this.m_panelAdvBcY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelAdvBcY.BackColor = System.Drawing.Color.Transparent;
            this.m_panelAdvBcY.Controls.Add(this.m_btnAdv2BcY);
            this.m_panelAdvBcY.Controls.Add(this.m_btnAdv1BcY);
            this.m_panelAdvBcY.Controls.Add(this.m_btnS1S2BcY);
            this.m_panelAdvBcY.Controls.Add(this.m_lblBcY);
            this.m_panelAdvBcY.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.m_panelAdvBcY.Location = new System.Drawing.Point(3, 81);
            this.m_panelAdvBcY.Name = "m_panelAdvBcY";
            this.m_panelAdvBcY.Size = new System.Drawing.Size(221, 52);
            this.m_panelAdvBcY.TabIndex = 22;
            // 
            // m_btnAdv2BcY
            // 
            this.m_btnAdv2BcY.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.m_btnAdv2BcY.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv2BcY.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv2BcY.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv2BcY.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv2BcY.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv2BcY.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv2BcY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv2BcY.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv2BcY.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv2BcY.Image")));
            this.m_btnAdv2BcY.ImageMargin = 0;
            this.m_btnAdv2BcY.Location = new System.Drawing.Point(163, 1);
            this.m_btnAdv2BcY.Name = "m_btnAdv2BcY";
            this.m_btnAdv2BcY.OffDelay = ((uint)(0u));
            this.m_btnAdv2BcY.Size = new System.Drawing.Size(55, 50);
            this.m_btnAdv2BcY.TabIndex = 9;
            this.m_btnAdv2BcY.Text = "";
            this.m_btnAdv2BcY.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv2BcY.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv2BcY.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv2BcY.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnAdv1BcY
            // 
            this.m_btnAdv1BcY.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv1BcY.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv1BcY.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv1BcY.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv1BcY.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv1BcY.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv1BcY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv1BcY.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv1BcY.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv1BcY.Image")));
            this.m_btnAdv1BcY.ImageMargin = 0;
            this.m_btnAdv1BcY.Location = new System.Drawing.Point(102, 1);
            this.m_btnAdv1BcY.Name = "m_btnAdv1BcY";
            this.m_btnAdv1BcY.OffDelay = ((uint)(0u));
            this.m_btnAdv1BcY.Size = new System.Drawing.Size(55, 50);
            this.m_btnAdv1BcY.TabIndex = 8;
            this.m_btnAdv1BcY.Text = "";
            this.m_btnAdv1BcY.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv1BcY.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv1BcY.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv1BcY.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnS1S2BcY
            // 
            this.m_btnS1S2BcY.BackColor = System.Drawing.Color.Transparent;
            this.m_btnS1S2BcY.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnS1S2BcY.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnS1S2BcY.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnS1S2BcY.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnS1S2BcY.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnS1S2BcY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnS1S2BcY.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnS1S2BcY.Image = ((System.Drawing.Image)(resources.GetObject("m_btnS1S2BcY.Image")));
            this.m_btnS1S2BcY.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnS1S2BcY.ImageMargin = 4;
            this.m_btnS1S2BcY.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnS1S2BcY.Location = new System.Drawing.Point(41, 1);
            this.m_btnS1S2BcY.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnS1S2BcY.Name = "m_btnS1S2BcY";
            this.m_btnS1S2BcY.OffDelay = ((uint)(0u));
            this.m_btnS1S2BcY.Size = new System.Drawing.Size(55, 50);
            this.m_btnS1S2BcY.TabIndex = 33;
            this.m_btnS1S2BcY.Text = "";
            this.m_btnS1S2BcY.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnS1S2BcY.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnS1S2BcY.TextColorOff = System.Drawing.Color.White;
            this.m_btnS1S2BcY.TextColorOn = System.Drawing.Color.White;
            this.m_btnS1S2BcY.Clicked += new System.EventHandler(this.OnS1S2Changed);
            // 
            // m_lblBcY
            // 
            this.m_lblBcY.BackColor = System.Drawing.Color.DimGray;
            this.m_lblBcY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblBcY.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblBcY.ForeColor = System.Drawing.Color.White;
            this.m_lblBcY.Location = new System.Drawing.Point(3, 1);
            this.m_lblBcY.Name = "m_lblBcY";
            this.m_lblBcY.Size = new System.Drawing.Size(32, 50);
            this.m_lblBcY.TabIndex = 26;
            this.m_lblBcY.Tag = "NoTranslate";
            this.m_lblBcY.Text = "Y";
            this.m_lblBcY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_panelAdvBcZ
            // 
            this.m_panelAdvBcZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelAdvBcZ.BackColor = System.Drawing.Color.Transparent;
            this.m_panelAdvBcZ.Controls.Add(this.m_btnAdv1BcZ);
            this.m_panelAdvBcZ.Controls.Add(this.m_btnAdv2BcZ);
            this.m_panelAdvBcZ.Controls.Add(this.m_btnS1S2BcZ);
            this.m_panelAdvBcZ.Controls.Add(this.m_lblBcZ);
            this.m_panelAdvBcZ.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.m_panelAdvBcZ.Location = new System.Drawing.Point(3, 138);
            this.m_panelAdvBcZ.Name = "m_panelAdvBcZ";
            this.m_panelAdvBcZ.Size = new System.Drawing.Size(221, 52);
            this.m_panelAdvBcZ.TabIndex = 27;
            // 
            // m_btnAdv1BcZ
            // 
            this.m_btnAdv1BcZ.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv1BcZ.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv1BcZ.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv1BcZ.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv1BcZ.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv1BcZ.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv1BcZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv1BcZ.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv1BcZ.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv1BcZ.Image")));
            this.m_btnAdv1BcZ.ImageMargin = 0;
            this.m_btnAdv1BcZ.Location = new System.Drawing.Point(102, 1);
            this.m_btnAdv1BcZ.Name = "m_btnAdv1BcZ";
            this.m_btnAdv1BcZ.OffDelay = ((uint)(0u));
            this.m_btnAdv1BcZ.Size = new System.Drawing.Size(55, 50);
            this.m_btnAdv1BcZ.TabIndex = 9;
            this.m_btnAdv1BcZ.Text = "";
            this.m_btnAdv1BcZ.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv1BcZ.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv1BcZ.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv1BcZ.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnAdv2BcZ
            // 
            this.m_btnAdv2BcZ.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.m_btnAdv2BcZ.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdv2BcZ.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnAdv2BcZ.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnAdv2BcZ.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnAdv2BcZ.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnAdv2BcZ.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnAdv2BcZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnAdv2BcZ.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnAdv2BcZ.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAdv2BcZ.Image")));
            this.m_btnAdv2BcZ.ImageMargin = 0;
            this.m_btnAdv2BcZ.Location = new System.Drawing.Point(163, 1);
            this.m_btnAdv2BcZ.Name = "m_btnAdv2BcZ";
            this.m_btnAdv2BcZ.OffDelay = ((uint)(0u));
            this.m_btnAdv2BcZ.Size = new System.Drawing.Size(55, 50);
            this.m_btnAdv2BcZ.TabIndex = 8;
            this.m_btnAdv2BcZ.Text = "";
            this.m_btnAdv2BcZ.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnAdv2BcZ.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnAdv2BcZ.TextColorOff = System.Drawing.Color.Black;
            this.m_btnAdv2BcZ.TextColorOn = System.Drawing.Color.Black;
            // 
            // m_btnS1S2BcZ
            // 
            this.m_btnS1S2BcZ.BackColor = System.Drawing.Color.Transparent;
            this.m_btnS1S2BcZ.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnS1S2BcZ.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnS1S2BcZ.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnS1S2BcZ.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnS1S2BcZ.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnS1S2BcZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnS1S2BcZ.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnS1S2BcZ.Image = ((System.Drawing.Image)(resources.GetObject("m_btnS1S2BcZ.Image")));
            this.m_btnS1S2BcZ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnS1S2BcZ.ImageMargin = 4;
            this.m_btnS1S2BcZ.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnS1S2BcZ.Location = new System.Drawing.Point(40, 1);
            this.m_btnS1S2BcZ.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnS1S2BcZ.Name = "m_btnS1S2BcZ";
            this.m_btnS1S2BcZ.OffDelay = ((uint)(0u));
            this.m_btnS1S2BcZ.Size = new System.Drawing.Size(55, 50);
            this.m_btnS1S2BcZ.TabIndex = 34;
            this.m_btnS1S2BcZ.Text = "";
            this.m_btnS1S2BcZ.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnS1S2BcZ.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnS1S2BcZ.TextColorOff = System.Drawing.Color.White;
            this.m_btnS1S2BcZ.TextColorOn = System.Drawing.Color.White;
            this.m_btnS1S2BcZ.Clicked += new System.EventHandler(this.OnS1S2Changed);
            // 
            // m_lblBcZ
            // 
            this.m_lblBcZ.AllowDrop = true;
            this.m_lblBcZ.BackColor = System.Drawing.Color.DimGray;
            this.m_lblBcZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblBcZ.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblBcZ.ForeColor = System.Drawing.Color.White;
            this.m_lblBcZ.Location = new System.Drawing.Point(3, 1);
            this.m_lblBcZ.Name = "m_lblBcZ";
            this.m_lblBcZ.Size = new System.Drawing.Size(32, 50);
            this.m_lblBcZ.TabIndex = 29;
            this.m_lblBcZ.Tag = "NoTranslate";
            this.m_lblBcZ.Text = "Z";
            this.m_lblBcZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_gbCln
            // 
            this.m_gbCln.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbCln.Controls.Add(this.m_btnClnBtm);
            this.m_gbCln.Controls.Add(this.m_btnClnTop);
            this.m_gbCln.Controls.Add(this.m_btnClnSpl);
            this.m_gbCln.Controls.Add(this.m_btnClnModeWet);
            this.m_gbCln.Controls.Add(this.m_btnClnModeDry);
            this.m_gbCln.Location = new System.Drawing.Point(1224, 22);
            this.m_gbCln.Name = "m_gbCln";
            this.m_gbCln.Size = new System.Drawing.Size(130, 364);
            this.m_gbCln.TabIndex = 41;
            this.m_gbCln.TabStop = false;
            this.m_gbCln.Text = "Reinigung";
            // 
            // m_btnClnBtm
            // 
            this.m_btnClnBtm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClnBtm.BackColor = System.Drawing.Color.Transparent;
            this.m_btnClnBtm.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnClnBtm.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnClnBtm.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnClnBtm.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnClnBtm.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnClnBtm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnClnBtm.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnClnBtm.Image = null;
            this.m_btnClnBtm.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnClnBtm.ImageMargin = 6;
            this.m_btnClnBtm.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnClnBtm.Location = new System.Drawing.Point(6, 302);
            this.m_btnClnBtm.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnClnBtm.Name = "m_btnClnBtm";
            this.m_btnClnBtm.OffDelay = ((uint)(0u));
            this.m_btnClnBtm.Size = new System.Drawing.Size(118, 50);
            this.m_btnClnBtm.TabIndex = 54;
            this.m_btnClnBtm.Text = "unten";
            this.m_btnClnBtm.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnClnBtm.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnClnBtm.TextColorOff = System.Drawing.Color.White;
            this.m_btnClnBtm.TextColorOn = System.Drawing.Color.White;
            this.m_btnClnBtm.Clicked += new System.EventHandler(this.OnClnClicked);
            // 
            // m_btnClnTop
            // 
            this.m_btnClnTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClnTop.BackColor = System.Drawing.Color.Transparent;
            this.m_btnClnTop.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnClnTop.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnClnTop.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnClnTop.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnClnTop.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnClnTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnClnTop.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnClnTop.Image = null;
            this.m_btnClnTop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnClnTop.ImageMargin = 6;
            this.m_btnClnTop.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnClnTop.Location = new System.Drawing.Point(6, 247);
            this.m_btnClnTop.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnClnTop.Name = "m_btnClnTop";
            this.m_btnClnTop.OffDelay = ((uint)(0u));
            this.m_btnClnTop.Size = new System.Drawing.Size(118, 50);
            this.m_btnClnTop.TabIndex = 53;
            this.m_btnClnTop.Text = "oben";
            this.m_btnClnTop.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnClnTop.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnClnTop.TextColorOff = System.Drawing.Color.White;
            this.m_btnClnTop.TextColorOn = System.Drawing.Color.White;
            this.m_btnClnTop.Clicked += new System.EventHandler(this.OnClnClicked);
            // 
            // m_btnClnSpl
            // 
            this.m_btnClnSpl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClnSpl.BackColor = System.Drawing.Color.Transparent;
            this.m_btnClnSpl.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnClnSpl.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnClnSpl.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnClnSpl.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnClnSpl.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnClnSpl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnClnSpl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnClnSpl.Image = null;
            this.m_btnClnSpl.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnClnSpl.ImageMargin = 6;
            this.m_btnClnSpl.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnClnSpl.Location = new System.Drawing.Point(6, 192);
            this.m_btnClnSpl.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnClnSpl.Name = "m_btnClnSpl";
            this.m_btnClnSpl.OffDelay = ((uint)(0u));
            this.m_btnClnSpl.Size = new System.Drawing.Size(118, 50);
            this.m_btnClnSpl.TabIndex = 52;
            this.m_btnClnSpl.Text = "Spindel";
            this.m_btnClnSpl.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnClnSpl.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnClnSpl.TextColorOff = System.Drawing.Color.White;
            this.m_btnClnSpl.TextColorOn = System.Drawing.Color.White;
            this.m_btnClnSpl.Clicked += new System.EventHandler(this.OnClnClicked);
            // 
            // m_btnClnModeWet
            // 
            this.m_btnClnModeWet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClnModeWet.BackColor = System.Drawing.Color.Transparent;
            this.m_btnClnModeWet.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnClnModeWet.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnClnModeWet.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnClnModeWet.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnClnModeWet.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnClnModeWet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnClnModeWet.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnClnModeWet.Image = null;
            this.m_btnClnModeWet.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnClnModeWet.ImageMargin = 6;
            this.m_btnClnModeWet.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnClnModeWet.Location = new System.Drawing.Point(6, 56);
            this.m_btnClnModeWet.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnClnModeWet.Name = "m_btnClnModeWet";
            this.m_btnClnModeWet.OffDelay = ((uint)(0u));
            this.m_btnClnModeWet.Size = new System.Drawing.Size(118, 28);
            this.m_btnClnModeWet.TabIndex = 51;
            this.m_btnClnModeWet.Text = "nass";
            this.m_btnClnModeWet.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnClnModeWet.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnClnModeWet.TextColorOff = System.Drawing.Color.White;
            this.m_btnClnModeWet.TextColorOn = System.Drawing.Color.White;
            this.m_btnClnModeWet.Clicked += new System.EventHandler(this.OnClnClicked);
            // 
            // m_btnClnModeDry
            // 
            this.m_btnClnModeDry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClnModeDry.BackColor = System.Drawing.Color.Transparent;
            this.m_btnClnModeDry.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnClnModeDry.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnClnModeDry.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnClnModeDry.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnClnModeDry.ColorOn = System.Drawing.Color.Orange;
            this.m_btnClnModeDry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnClnModeDry.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnClnModeDry.Image = null;
            this.m_btnClnModeDry.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnClnModeDry.ImageMargin = 6;
            this.m_btnClnModeDry.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnClnModeDry.Location = new System.Drawing.Point(6, 24);
            this.m_btnClnModeDry.Mode = CYNETIX.TclControlBool.EMode.Switch;
            this.m_btnClnModeDry.Name = "m_btnClnModeDry";
            this.m_btnClnModeDry.OffDelay = ((uint)(0u));
            this.m_btnClnModeDry.Size = new System.Drawing.Size(118, 28);
            this.m_btnClnModeDry.TabIndex = 50;
            this.m_btnClnModeDry.Text = "trocken";
            this.m_btnClnModeDry.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnClnModeDry.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnClnModeDry.TextColorOff = System.Drawing.Color.White;
            this.m_btnClnModeDry.TextColorOn = System.Drawing.Color.White;
            this.m_btnClnModeDry.Value = true;
            this.m_btnClnModeDry.Clicked += new System.EventHandler(this.OnClnClicked);
            // 
            // m_gbMachine
            // 
            this.m_gbMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbMachine.Controls.Add(this.m_btnStrOpen);
            this.m_gbMachine.Location = new System.Drawing.Point(1224, 387);
            this.m_gbMachine.Name = "m_gbMachine";
            this.m_gbMachine.Size = new System.Drawing.Size(130, 138);
            this.m_gbMachine.TabIndex = 55;
            this.m_gbMachine.TabStop = false;
            this.m_gbMachine.Text = "Maschine";
            // 
            // m_btnStrOpen
            // 
            this.m_btnStrOpen.BackColor = System.Drawing.Color.Transparent;
            this.m_btnStrOpen.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnStrOpen.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnStrOpen.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnStrOpen.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnStrOpen.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnStrOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnStrOpen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnStrOpen.Image = null;
            this.m_btnStrOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnStrOpen.ImageMargin = 6;
            this.m_btnStrOpen.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Stretch;
            this.m_btnStrOpen.Location = new System.Drawing.Point(6, 23);
            this.m_btnStrOpen.Name = "m_btnStrOpen";
            this.m_btnStrOpen.OffDelay = ((uint)(500u));
            this.m_btnStrOpen.Size = new System.Drawing.Size(118, 30);
            this.m_btnStrOpen.TabIndex = 53;
            this.m_btnStrOpen.Text = "Schutztür öffnen";
            this.m_btnStrOpen.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnStrOpen.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnStrOpen.TextColorOff = System.Drawing.Color.White;
            this.m_btnStrOpen.TextColorOn = System.Drawing.Color.White;
            // 
            // ModeMan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.m_gbMachine);
            this.Controls.Add(this.m_gbCln);
            this.Controls.Add(this.m_gbBc);
            this.Controls.Add(this.m_gbTool);
            this.Controls.Add(this.m_gbPositions);
            this.Controls.Add(this.m_gbAbsSlfKhlSfr);
            this.Controls.Add(this.m_gbSpzSpl);
            this.Controls.Add(this.m_gbAdv);
            this.Controls.Add(this.m_lblTitle);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.MinimumSize = new System.Drawing.Size(1000, 430);
            this.Name = "ModeMan";
            this.Size = new System.Drawing.Size(1360, 534);
            this.Load += new System.EventHandler(this.ModeMan_Load);
            this.m_gbAdv.ResumeLayout(false);
            this.m_panelAdvC.ResumeLayout(false);
            this.m_panelAdv2.ResumeLayout(false);
            this.m_panelAdvA.ResumeLayout(false);
            this.m_panelAdvX.ResumeLayout(false);
            this.m_panelAdvY.ResumeLayout(false);
            this.m_panelAdvB.ResumeLayout(false);
            this.m_panelAdvZ.ResumeLayout(false);
            this.m_gbSpzSpl.ResumeLayout(false);
            this.m_gbAbsSlfKhlSfr.ResumeLayout(false);
            this.m_gbPositions.ResumeLayout(false);
            this.m_gbTool.ResumeLayout(false);
            this.m_gbTool.PerformLayout();
            this.m_gbBc.ResumeLayout(false);
            this.m_panelAdvBcX.ResumeLayout(false);
            this.m_panelAdvBcY.ResumeLayout(false);
            this.m_panelAdvBcZ.ResumeLayout(false);
            this.m_gbCln.ResumeLayout(false);
            this.m_gbMachine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
