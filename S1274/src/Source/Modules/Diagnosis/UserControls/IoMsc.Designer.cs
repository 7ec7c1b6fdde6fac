using CYNETIX;

namespace S1274.Source.Modules.Diagnosis.UserControls
{
    partial class IoMsc
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_gbDi = new System.Windows.Forms.GroupBox();
            this.m_rbDiLevelReal = new System.Windows.Forms.RadioButton();
            this.m_rbDiLevelLogic = new System.Windows.Forms.RadioButton();
            this.m_ledDiRefA = new CYNETIX.TclControlBool();
            this.m_ledDiCt = new CYNETIX.TclControlBool();
            this.m_ledDiWze = new CYNETIX.TclControlBool();
            this.m_ledDiLeak = new CYNETIX.TclControlBool();
            this.m_ledDiVsd = new CYNETIX.TclControlBool();
            this.m_ledDiAbsLimit = new CYNETIX.TclControlBool();
            this.m_ledDiDlOk = new CYNETIX.TclControlBool();
            this.m_ledDiS2 = new CYNETIX.TclControlBool();
            this.m_ledDiS1 = new CYNETIX.TclControlBool();
            this.m_ledDiStr = new CYNETIX.TclControlBool();
            this.m_ledDiRefB = new CYNETIX.TclControlBool();
            this.m_ledDiRefZ = new CYNETIX.TclControlBool();
            this.m_ledDiRefY = new CYNETIX.TclControlBool();
            this.m_ledDiRefX = new CYNETIX.TclControlBool();
            this.m_gbEi = new System.Windows.Forms.GroupBox();
            this.m_ledEiPosA = new CYNETIX.TclControlBool();
            this.m_ledEiTlCnt = new CYNETIX.TclControlBool();
            this.m_ledEiPosB = new CYNETIX.TclControlBool();
            this.m_ledEiPosZ = new CYNETIX.TclControlBool();
            this.m_ledEiPosY = new CYNETIX.TclControlBool();
            this.m_ledEiPosX = new CYNETIX.TclControlBool();
            this.m_gbDo = new System.Windows.Forms.GroupBox();
            this.m_btnDoRes = new CYNETIX.TclControlBool();
            this.m_btnDoSfr = new CYNETIX.TclControlBool();
            this.m_btnDoH2 = new CYNETIX.TclControlBool();
            this.m_btnDoH1 = new CYNETIX.TclControlBool();
            this.m_btnDoKhl = new CYNETIX.TclControlBool();
            this.m_btnDoSlf = new CYNETIX.TclControlBool();
            this.m_btnDoAbs = new CYNETIX.TclControlBool();
            this.m_btnDonSpz = new CYNETIX.TclControlBool();
            this.m_cbHmiControlsOutputs = new System.Windows.Forms.CheckBox();
            this.m_btnDoStr = new CYNETIX.TclControlBool();
            this.m_gbDi.SuspendLayout();
            this.m_gbEi.SuspendLayout();
            this.m_gbDo.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gbDi
            // 
            this.m_gbDi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbDi.BackColor = System.Drawing.Color.Transparent;
            this.m_gbDi.Controls.Add(this.m_rbDiLevelReal);
            this.m_gbDi.Controls.Add(this.m_rbDiLevelLogic);
            this.m_gbDi.Controls.Add(this.m_ledDiRefA);
            this.m_gbDi.Controls.Add(this.m_ledDiCt);
            this.m_gbDi.Controls.Add(this.m_ledDiWze);
            this.m_gbDi.Controls.Add(this.m_ledDiLeak);
            this.m_gbDi.Controls.Add(this.m_ledDiVsd);
            this.m_gbDi.Controls.Add(this.m_ledDiAbsLimit);
            this.m_gbDi.Controls.Add(this.m_ledDiDlOk);
            this.m_gbDi.Controls.Add(this.m_ledDiS2);
            this.m_gbDi.Controls.Add(this.m_ledDiS1);
            this.m_gbDi.Controls.Add(this.m_ledDiStr);
            this.m_gbDi.Controls.Add(this.m_ledDiRefB);
            this.m_gbDi.Controls.Add(this.m_ledDiRefZ);
            this.m_gbDi.Controls.Add(this.m_ledDiRefY);
            this.m_gbDi.Controls.Add(this.m_ledDiRefX);
            this.m_gbDi.ForeColor = System.Drawing.Color.Black;
            this.m_gbDi.Location = new System.Drawing.Point(9, 3);
            this.m_gbDi.Name = "m_gbDi";
            this.m_gbDi.Size = new System.Drawing.Size(248, 669);
            this.m_gbDi.TabIndex = 14;
            this.m_gbDi.TabStop = false;
            this.m_gbDi.Text = "Digitale Eingänge";
            // 
            // m_rbDiLevelReal
            // 
            this.m_rbDiLevelReal.Location = new System.Drawing.Point(8, 44);
            this.m_rbDiLevelReal.Name = "m_rbDiLevelReal";
            this.m_rbDiLevelReal.Size = new System.Drawing.Size(232, 17);
            this.m_rbDiLevelReal.TabIndex = 25;
            this.m_rbDiLevelReal.Text = "Signalpegel: elektrisch";
            this.m_rbDiLevelReal.UseVisualStyleBackColor = true;
            this.m_rbDiLevelReal.CheckedChanged += new System.EventHandler(this.OnDiLevelChanged);
            // 
            // m_rbDiLevelLogic
            // 
            this.m_rbDiLevelLogic.Checked = true;
            this.m_rbDiLevelLogic.Location = new System.Drawing.Point(8, 24);
            this.m_rbDiLevelLogic.Name = "m_rbDiLevelLogic";
            this.m_rbDiLevelLogic.Size = new System.Drawing.Size(232, 17);
            this.m_rbDiLevelLogic.TabIndex = 24;
            this.m_rbDiLevelLogic.TabStop = true;
            this.m_rbDiLevelLogic.Text = "Signalpegel: logisch";
            this.m_rbDiLevelLogic.UseVisualStyleBackColor = true;
            this.m_rbDiLevelLogic.CheckedChanged += new System.EventHandler(this.OnDiLevelChanged);
            // 
            // m_ledDiRefA
            // 
            this.m_ledDiRefA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiRefA.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiRefA.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiRefA.ColorOff = System.Drawing.Color.White;
            this.m_ledDiRefA.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiRefA.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiRefA.Image = null;
            this.m_ledDiRefA.Location = new System.Drawing.Point(9, 208);
            this.m_ledDiRefA.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiRefA.Name = "m_ledDiRefA";
            this.m_ledDiRefA.OffDelay = ((uint)(0u));
            this.m_ledDiRefA.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiRefA.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiRefA.TabIndex = 23;
            this.m_ledDiRefA.Text = "X5R.2 Referenz A";
            this.m_ledDiRefA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiRefA.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiRefA.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiRefA.TextMargin = 5;
            // 
            // m_ledDiCt
            // 
            this.m_ledDiCt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiCt.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiCt.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiCt.ColorOff = System.Drawing.Color.White;
            this.m_ledDiCt.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiCt.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiCt.Image = null;
            this.m_ledDiCt.Location = new System.Drawing.Point(8, 296);
            this.m_ledDiCt.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiCt.Name = "m_ledDiCt";
            this.m_ledDiCt.OffDelay = ((uint)(0u));
            this.m_ledDiCt.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiCt.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiCt.TabIndex = 22;
            this.m_ledDiCt.Text = "X16.4 Kalibrierwerkzeug";
            this.m_ledDiCt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiCt.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiCt.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiCt.TextMargin = 5;
            // 
            // m_ledDiWze
            // 
            this.m_ledDiWze.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiWze.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiWze.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiWze.ColorOff = System.Drawing.Color.White;
            this.m_ledDiWze.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiWze.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiWze.Image = null;
            this.m_ledDiWze.Location = new System.Drawing.Point(8, 264);
            this.m_ledDiWze.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiWze.Name = "m_ledDiWze";
            this.m_ledDiWze.OffDelay = ((uint)(0u));
            this.m_ledDiWze.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiWze.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiWze.TabIndex = 21;
            this.m_ledDiWze.Text = "X16.2 Werkzeugerkennung";
            this.m_ledDiWze.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiWze.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiWze.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiWze.TextMargin = 5;
            // 
            // m_ledDiLeak
            // 
            this.m_ledDiLeak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiLeak.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiLeak.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiLeak.ColorOff = System.Drawing.Color.White;
            this.m_ledDiLeak.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiLeak.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiLeak.Image = null;
            this.m_ledDiLeak.Location = new System.Drawing.Point(9, 632);
            this.m_ledDiLeak.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiLeak.Name = "m_ledDiLeak";
            this.m_ledDiLeak.OffDelay = ((uint)(0u));
            this.m_ledDiLeak.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiLeak.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiLeak.TabIndex = 20;
            this.m_ledDiLeak.Text = "X14.5 Leckwasser";
            this.m_ledDiLeak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiLeak.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiLeak.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiLeak.TextMargin = 5;
            // 
            // m_ledDiVsd
            // 
            this.m_ledDiVsd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiVsd.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiVsd.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiVsd.ColorOff = System.Drawing.Color.White;
            this.m_ledDiVsd.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiVsd.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiVsd.Image = null;
            this.m_ledDiVsd.Location = new System.Drawing.Point(9, 600);
            this.m_ledDiVsd.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiVsd.Name = "m_ledDiVsd";
            this.m_ledDiVsd.OffDelay = ((uint)(0u));
            this.m_ledDiVsd.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiVsd.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiVsd.TabIndex = 19;
            this.m_ledDiVsd.Text = "X14.2 Verschlussdeckel";
            this.m_ledDiVsd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiVsd.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiVsd.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiVsd.TextMargin = 5;
            // 
            // m_ledDiAbsLimit
            // 
            this.m_ledDiAbsLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiAbsLimit.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiAbsLimit.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiAbsLimit.ColorOff = System.Drawing.Color.White;
            this.m_ledDiAbsLimit.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiAbsLimit.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiAbsLimit.Image = null;
            this.m_ledDiAbsLimit.Location = new System.Drawing.Point(8, 376);
            this.m_ledDiAbsLimit.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiAbsLimit.Name = "m_ledDiAbsLimit";
            this.m_ledDiAbsLimit.OffDelay = ((uint)(0u));
            this.m_ledDiAbsLimit.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiAbsLimit.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiAbsLimit.TabIndex = 18;
            this.m_ledDiAbsLimit.Text = "X24.6 Absaugung überlastet";
            this.m_ledDiAbsLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiAbsLimit.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiAbsLimit.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiAbsLimit.TextMargin = 5;
            // 
            // m_ledDiDlOk
            // 
            this.m_ledDiDlOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiDlOk.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiDlOk.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiDlOk.ColorOff = System.Drawing.Color.White;
            this.m_ledDiDlOk.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiDlOk.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiDlOk.Image = null;
            this.m_ledDiDlOk.Location = new System.Drawing.Point(8, 408);
            this.m_ledDiDlOk.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiDlOk.Name = "m_ledDiDlOk";
            this.m_ledDiDlOk.OffDelay = ((uint)(0u));
            this.m_ledDiDlOk.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiDlOk.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiDlOk.TabIndex = 17;
            this.m_ledDiDlOk.Text = "X11.2 Druckluft ok";
            this.m_ledDiDlOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiDlOk.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiDlOk.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiDlOk.TextMargin = 5;
            // 
            // m_ledDiS2
            // 
            this.m_ledDiS2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiS2.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiS2.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiS2.ColorOff = System.Drawing.Color.White;
            this.m_ledDiS2.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiS2.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiS2.Image = null;
            this.m_ledDiS2.Location = new System.Drawing.Point(9, 553);
            this.m_ledDiS2.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiS2.Name = "m_ledDiS2";
            this.m_ledDiS2.OffDelay = ((uint)(0u));
            this.m_ledDiS2.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiS2.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiS2.TabIndex = 16;
            this.m_ledDiS2.Text = "X13.8 Taste 2";
            this.m_ledDiS2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiS2.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiS2.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiS2.TextMargin = 5;
            // 
            // m_ledDiS1
            // 
            this.m_ledDiS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiS1.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiS1.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiS1.ColorOff = System.Drawing.Color.White;
            this.m_ledDiS1.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiS1.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiS1.Image = null;
            this.m_ledDiS1.Location = new System.Drawing.Point(9, 520);
            this.m_ledDiS1.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiS1.Name = "m_ledDiS1";
            this.m_ledDiS1.OffDelay = ((uint)(0u));
            this.m_ledDiS1.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiS1.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiS1.TabIndex = 15;
            this.m_ledDiS1.Text = "X13.6 Taste 1";
            this.m_ledDiS1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiS1.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiS1.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiS1.TextMargin = 5;
            // 
            // m_ledDiStr
            // 
            this.m_ledDiStr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiStr.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiStr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiStr.ColorOff = System.Drawing.Color.White;
            this.m_ledDiStr.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiStr.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiStr.Image = null;
            this.m_ledDiStr.Location = new System.Drawing.Point(9, 344);
            this.m_ledDiStr.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiStr.Name = "m_ledDiStr";
            this.m_ledDiStr.OffDelay = ((uint)(0u));
            this.m_ledDiStr.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiStr.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiStr.TabIndex = 14;
            this.m_ledDiStr.Text = "X10.2 Schutz geschlossen";
            this.m_ledDiStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiStr.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiStr.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiStr.TextMargin = 5;
            // 
            // m_ledDiRefB
            // 
            this.m_ledDiRefB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiRefB.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiRefB.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiRefB.ColorOff = System.Drawing.Color.White;
            this.m_ledDiRefB.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiRefB.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiRefB.Image = null;
            this.m_ledDiRefB.Location = new System.Drawing.Point(9, 176);
            this.m_ledDiRefB.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiRefB.Name = "m_ledDiRefB";
            this.m_ledDiRefB.OffDelay = ((uint)(0u));
            this.m_ledDiRefB.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiRefB.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiRefB.TabIndex = 13;
            this.m_ledDiRefB.Text = "X4R.2 Referenz B";
            this.m_ledDiRefB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiRefB.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiRefB.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiRefB.TextMargin = 5;
            // 
            // m_ledDiRefZ
            // 
            this.m_ledDiRefZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiRefZ.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiRefZ.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiRefZ.ColorOff = System.Drawing.Color.White;
            this.m_ledDiRefZ.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiRefZ.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiRefZ.Image = null;
            this.m_ledDiRefZ.Location = new System.Drawing.Point(9, 144);
            this.m_ledDiRefZ.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiRefZ.Name = "m_ledDiRefZ";
            this.m_ledDiRefZ.OffDelay = ((uint)(0u));
            this.m_ledDiRefZ.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiRefZ.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiRefZ.TabIndex = 12;
            this.m_ledDiRefZ.Text = "X3R.2 Referenz Z";
            this.m_ledDiRefZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiRefZ.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiRefZ.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiRefZ.TextMargin = 5;
            // 
            // m_ledDiRefY
            // 
            this.m_ledDiRefY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiRefY.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiRefY.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiRefY.ColorOff = System.Drawing.Color.White;
            this.m_ledDiRefY.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiRefY.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiRefY.Image = null;
            this.m_ledDiRefY.Location = new System.Drawing.Point(9, 112);
            this.m_ledDiRefY.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiRefY.Name = "m_ledDiRefY";
            this.m_ledDiRefY.OffDelay = ((uint)(0u));
            this.m_ledDiRefY.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiRefY.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiRefY.TabIndex = 11;
            this.m_ledDiRefY.Text = "X2R.2 Referenz Y";
            this.m_ledDiRefY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiRefY.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiRefY.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiRefY.TextMargin = 5;
            // 
            // m_ledDiRefX
            // 
            this.m_ledDiRefX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiRefX.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiRefX.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiRefX.ColorOff = System.Drawing.Color.White;
            this.m_ledDiRefX.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiRefX.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiRefX.Image = null;
            this.m_ledDiRefX.Location = new System.Drawing.Point(9, 80);
            this.m_ledDiRefX.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledDiRefX.Name = "m_ledDiRefX";
            this.m_ledDiRefX.OffDelay = ((uint)(0u));
            this.m_ledDiRefX.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiRefX.Style = TclControlBool.EStyle.Caption;
            this.m_ledDiRefX.TabIndex = 10;
            this.m_ledDiRefX.Text = "X1R.2 Referenz X";
            this.m_ledDiRefX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiRefX.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiRefX.TextColorOn = System.Drawing.Color.White;
            this.m_ledDiRefX.TextMargin = 5;
            // 
            // m_gbEi
            // 
            this.m_gbEi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbEi.BackColor = System.Drawing.Color.Transparent;
            this.m_gbEi.Controls.Add(this.m_ledEiPosA);
            this.m_gbEi.Controls.Add(this.m_ledEiTlCnt);
            this.m_gbEi.Controls.Add(this.m_ledEiPosB);
            this.m_gbEi.Controls.Add(this.m_ledEiPosZ);
            this.m_gbEi.Controls.Add(this.m_ledEiPosY);
            this.m_gbEi.Controls.Add(this.m_ledEiPosX);
            this.m_gbEi.ForeColor = System.Drawing.Color.Black;
            this.m_gbEi.Location = new System.Drawing.Point(521, 3);
            this.m_gbEi.Name = "m_gbEi";
            this.m_gbEi.Size = new System.Drawing.Size(248, 669);
            this.m_gbEi.TabIndex = 16;
            this.m_gbEi.TabStop = false;
            this.m_gbEi.Text = "Positionen (Drehgeber)";
            // 
            // m_ledEiPosA
            // 
            this.m_ledEiPosA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiPosA.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiPosA.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiPosA.ColorOff = System.Drawing.Color.White;
            this.m_ledEiPosA.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiPosA.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiPosA.Image = null;
            this.m_ledEiPosA.Location = new System.Drawing.Point(8, 208);
            this.m_ledEiPosA.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledEiPosA.Name = "m_ledEiPosA";
            this.m_ledEiPosA.OffDelay = ((uint)(0u));
            this.m_ledEiPosA.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiPosA.Style = TclControlBool.EStyle.Caption;
            this.m_ledEiPosA.TabIndex = 16;
            this.m_ledEiPosA.Tag = "NoTranslate";
            this.m_ledEiPosA.Text = "";
            this.m_ledEiPosA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiPosA.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiPosA.TextColorOn = System.Drawing.Color.White;
            this.m_ledEiPosA.TextMargin = 5;
            // 
            // m_ledEiTlCnt
            // 
            this.m_ledEiTlCnt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiTlCnt.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiTlCnt.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiTlCnt.ColorOff = System.Drawing.Color.White;
            this.m_ledEiTlCnt.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiTlCnt.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiTlCnt.Image = null;
            this.m_ledEiTlCnt.Location = new System.Drawing.Point(8, 264);
            this.m_ledEiTlCnt.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledEiTlCnt.Name = "m_ledEiTlCnt";
            this.m_ledEiTlCnt.OffDelay = ((uint)(0u));
            this.m_ledEiTlCnt.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiTlCnt.Style = TclControlBool.EStyle.Caption;
            this.m_ledEiTlCnt.TabIndex = 15;
            this.m_ledEiTlCnt.Tag = "NoTranslate";
            this.m_ledEiTlCnt.Text = "";
            this.m_ledEiTlCnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiTlCnt.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiTlCnt.TextColorOn = System.Drawing.Color.White;
            this.m_ledEiTlCnt.TextMargin = 5;
            // 
            // m_ledEiPosB
            // 
            this.m_ledEiPosB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiPosB.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiPosB.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiPosB.ColorOff = System.Drawing.Color.White;
            this.m_ledEiPosB.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiPosB.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiPosB.Image = null;
            this.m_ledEiPosB.Location = new System.Drawing.Point(8, 176);
            this.m_ledEiPosB.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledEiPosB.Name = "m_ledEiPosB";
            this.m_ledEiPosB.OffDelay = ((uint)(0u));
            this.m_ledEiPosB.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiPosB.Style = TclControlBool.EStyle.Caption;
            this.m_ledEiPosB.TabIndex = 14;
            this.m_ledEiPosB.Tag = "NoTranslate";
            this.m_ledEiPosB.Text = "";
            this.m_ledEiPosB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiPosB.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiPosB.TextColorOn = System.Drawing.Color.White;
            this.m_ledEiPosB.TextMargin = 5;
            // 
            // m_ledEiPosZ
            // 
            this.m_ledEiPosZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiPosZ.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiPosZ.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiPosZ.ColorOff = System.Drawing.Color.White;
            this.m_ledEiPosZ.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiPosZ.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiPosZ.Image = null;
            this.m_ledEiPosZ.Location = new System.Drawing.Point(8, 144);
            this.m_ledEiPosZ.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledEiPosZ.Name = "m_ledEiPosZ";
            this.m_ledEiPosZ.OffDelay = ((uint)(0u));
            this.m_ledEiPosZ.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiPosZ.Style = TclControlBool.EStyle.Caption;
            this.m_ledEiPosZ.TabIndex = 13;
            this.m_ledEiPosZ.Tag = "NoTranslate";
            this.m_ledEiPosZ.Text = "";
            this.m_ledEiPosZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiPosZ.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiPosZ.TextColorOn = System.Drawing.Color.White;
            this.m_ledEiPosZ.TextMargin = 5;
            // 
            // m_ledEiPosY
            // 
            this.m_ledEiPosY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiPosY.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiPosY.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiPosY.ColorOff = System.Drawing.Color.White;
            this.m_ledEiPosY.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiPosY.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiPosY.Image = null;
            this.m_ledEiPosY.Location = new System.Drawing.Point(8, 112);
            this.m_ledEiPosY.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledEiPosY.Name = "m_ledEiPosY";
            this.m_ledEiPosY.OffDelay = ((uint)(0u));
            this.m_ledEiPosY.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiPosY.Style = TclControlBool.EStyle.Caption;
            this.m_ledEiPosY.TabIndex = 12;
            this.m_ledEiPosY.Tag = "NoTranslate";
            this.m_ledEiPosY.Text = "";
            this.m_ledEiPosY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiPosY.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiPosY.TextColorOn = System.Drawing.Color.White;
            this.m_ledEiPosY.TextMargin = 5;
            // 
            // m_ledEiPosX
            // 
            this.m_ledEiPosX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiPosX.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiPosX.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiPosX.ColorOff = System.Drawing.Color.White;
            this.m_ledEiPosX.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiPosX.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiPosX.Image = null;
            this.m_ledEiPosX.Location = new System.Drawing.Point(8, 80);
            this.m_ledEiPosX.Mode = TclControlBool.EMode.ReadOnly;
            this.m_ledEiPosX.Name = "m_ledEiPosX";
            this.m_ledEiPosX.OffDelay = ((uint)(0u));
            this.m_ledEiPosX.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiPosX.Style = TclControlBool.EStyle.Caption;
            this.m_ledEiPosX.TabIndex = 11;
            this.m_ledEiPosX.Tag = "NoTranslate";
            this.m_ledEiPosX.Text = "";
            this.m_ledEiPosX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiPosX.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiPosX.TextColorOn = System.Drawing.Color.White;
            this.m_ledEiPosX.TextMargin = 5;
            // 
            // m_gbDo
            // 
            this.m_gbDo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbDo.BackColor = System.Drawing.Color.Transparent;
            this.m_gbDo.Controls.Add(this.m_btnDoRes);
            this.m_gbDo.Controls.Add(this.m_btnDoSfr);
            this.m_gbDo.Controls.Add(this.m_btnDoH2);
            this.m_gbDo.Controls.Add(this.m_btnDoH1);
            this.m_gbDo.Controls.Add(this.m_btnDoKhl);
            this.m_gbDo.Controls.Add(this.m_btnDoSlf);
            this.m_gbDo.Controls.Add(this.m_btnDoAbs);
            this.m_gbDo.Controls.Add(this.m_btnDonSpz);
            this.m_gbDo.Controls.Add(this.m_cbHmiControlsOutputs);
            this.m_gbDo.Controls.Add(this.m_btnDoStr);
            this.m_gbDo.ForeColor = System.Drawing.Color.Black;
            this.m_gbDo.Location = new System.Drawing.Point(265, 3);
            this.m_gbDo.Name = "m_gbDo";
            this.m_gbDo.Size = new System.Drawing.Size(248, 669);
            this.m_gbDo.TabIndex = 15;
            this.m_gbDo.TabStop = false;
            this.m_gbDo.Text = "Digitale Ausgänge";
            // 
            // m_btnDoRes
            // 
            this.m_btnDoRes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoRes.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoRes.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoRes.ColorOff = System.Drawing.Color.White;
            this.m_btnDoRes.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoRes.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoRes.Image = null;
            this.m_btnDoRes.Location = new System.Drawing.Point(8, 632);
            this.m_btnDoRes.Mode = TclControlBool.EMode.StartLocal;
            this.m_btnDoRes.Name = "m_btnDoRes";
            this.m_btnDoRes.OffDelay = ((uint)(0u));
            this.m_btnDoRes.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoRes.Style = TclControlBool.EStyle.Caption;
            this.m_btnDoRes.TabIndex = 30;
            this.m_btnDoRes.Text = "X15.3 Reserve";
            this.m_btnDoRes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoRes.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoRes.TextColorOn = System.Drawing.Color.White;
            this.m_btnDoRes.TextMargin = 5;
            // 
            // m_btnDoSfr
            // 
            this.m_btnDoSfr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoSfr.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoSfr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoSfr.ColorOff = System.Drawing.Color.White;
            this.m_btnDoSfr.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoSfr.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoSfr.Image = null;
            this.m_btnDoSfr.Location = new System.Drawing.Point(8, 600);
            this.m_btnDoSfr.Mode = TclControlBool.EMode.StartLocal;
            this.m_btnDoSfr.Name = "m_btnDoSfr";
            this.m_btnDoSfr.OffDelay = ((uint)(0u));
            this.m_btnDoSfr.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoSfr.Style = TclControlBool.EStyle.Caption;
            this.m_btnDoSfr.TabIndex = 29;
            this.m_btnDoSfr.Text = "X15.1 Sichtfenster reinigen";
            this.m_btnDoSfr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoSfr.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoSfr.TextColorOn = System.Drawing.Color.White;
            this.m_btnDoSfr.TextMargin = 5;
            // 
            // m_btnDoH2
            // 
            this.m_btnDoH2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoH2.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoH2.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoH2.ColorOff = System.Drawing.Color.White;
            this.m_btnDoH2.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoH2.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoH2.Image = null;
            this.m_btnDoH2.Location = new System.Drawing.Point(8, 552);
            this.m_btnDoH2.Mode = TclControlBool.EMode.StartLocal;
            this.m_btnDoH2.Name = "m_btnDoH2";
            this.m_btnDoH2.OffDelay = ((uint)(0u));
            this.m_btnDoH2.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoH2.Style = TclControlBool.EStyle.Caption;
            this.m_btnDoH2.TabIndex = 28;
            this.m_btnDoH2.Text = "X13.3 Lampe 2";
            this.m_btnDoH2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoH2.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoH2.TextColorOn = System.Drawing.Color.White;
            this.m_btnDoH2.TextMargin = 5;
            // 
            // m_btnDoH1
            // 
            this.m_btnDoH1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoH1.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoH1.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoH1.ColorOff = System.Drawing.Color.White;
            this.m_btnDoH1.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoH1.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoH1.Image = null;
            this.m_btnDoH1.Location = new System.Drawing.Point(8, 520);
            this.m_btnDoH1.Mode = TclControlBool.EMode.StartLocal;
            this.m_btnDoH1.Name = "m_btnDoH1";
            this.m_btnDoH1.OffDelay = ((uint)(0u));
            this.m_btnDoH1.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoH1.Style = TclControlBool.EStyle.Caption;
            this.m_btnDoH1.TabIndex = 27;
            this.m_btnDoH1.Text = "X13.1 Lampe 1";
            this.m_btnDoH1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoH1.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoH1.TextColorOn = System.Drawing.Color.White;
            this.m_btnDoH1.TextMargin = 5;
            // 
            // m_btnDoKhl
            // 
            this.m_btnDoKhl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoKhl.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoKhl.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoKhl.ColorOff = System.Drawing.Color.White;
            this.m_btnDoKhl.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoKhl.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoKhl.Image = null;
            this.m_btnDoKhl.Location = new System.Drawing.Point(8, 472);
            this.m_btnDoKhl.Mode = TclControlBool.EMode.StartLocal;
            this.m_btnDoKhl.Name = "m_btnDoKhl";
            this.m_btnDoKhl.OffDelay = ((uint)(0u));
            this.m_btnDoKhl.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoKhl.Style = TclControlBool.EStyle.Caption;
            this.m_btnDoKhl.TabIndex = 26;
            this.m_btnDoKhl.Text = "X11.8 Kühlung ein";
            this.m_btnDoKhl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoKhl.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoKhl.TextColorOn = System.Drawing.Color.White;
            this.m_btnDoKhl.TextMargin = 5;
            // 
            // m_btnDoSlf
            // 
            this.m_btnDoSlf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoSlf.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoSlf.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoSlf.ColorOff = System.Drawing.Color.White;
            this.m_btnDoSlf.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoSlf.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoSlf.Image = null;
            this.m_btnDoSlf.Location = new System.Drawing.Point(8, 440);
            this.m_btnDoSlf.Mode = TclControlBool.EMode.StartLocal;
            this.m_btnDoSlf.Name = "m_btnDoSlf";
            this.m_btnDoSlf.OffDelay = ((uint)(0u));
            this.m_btnDoSlf.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoSlf.Style = TclControlBool.EStyle.Caption;
            this.m_btnDoSlf.TabIndex = 25;
            this.m_btnDoSlf.Text = "X11.6 Sperrluft ein";
            this.m_btnDoSlf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoSlf.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoSlf.TextColorOn = System.Drawing.Color.White;
            this.m_btnDoSlf.TextMargin = 5;
            // 
            // m_btnDoAbs
            // 
            this.m_btnDoAbs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoAbs.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoAbs.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoAbs.ColorOff = System.Drawing.Color.White;
            this.m_btnDoAbs.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoAbs.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoAbs.Image = null;
            this.m_btnDoAbs.Location = new System.Drawing.Point(8, 376);
            this.m_btnDoAbs.Mode = TclControlBool.EMode.StartLocal;
            this.m_btnDoAbs.Name = "m_btnDoAbs";
            this.m_btnDoAbs.OffDelay = ((uint)(0u));
            this.m_btnDoAbs.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoAbs.Style = TclControlBool.EStyle.Caption;
            this.m_btnDoAbs.TabIndex = 24;
            this.m_btnDoAbs.Text = "X24.3 Absaugung ein";
            this.m_btnDoAbs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoAbs.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoAbs.TextColorOn = System.Drawing.Color.White;
            this.m_btnDoAbs.TextMargin = 5;
            // 
            // m_btnDonSpz
            // 
            this.m_btnDonSpz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDonSpz.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDonSpz.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDonSpz.ColorOff = System.Drawing.Color.White;
            this.m_btnDonSpz.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDonSpz.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDonSpz.Image = null;
            this.m_btnDonSpz.Location = new System.Drawing.Point(8, 408);
            this.m_btnDonSpz.Mode = TclControlBool.EMode.StartLocal;
            this.m_btnDonSpz.Name = "m_btnDonSpz";
            this.m_btnDonSpz.OffDelay = ((uint)(0u));
            this.m_btnDonSpz.Size = new System.Drawing.Size(232, 24);
            this.m_btnDonSpz.Style = TclControlBool.EStyle.Caption;
            this.m_btnDonSpz.TabIndex = 23;
            this.m_btnDonSpz.Text = "X11.4 Spannzange öffnen";
            this.m_btnDonSpz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDonSpz.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDonSpz.TextColorOn = System.Drawing.Color.White;
            this.m_btnDonSpz.TextMargin = 5;
            // 
            // m_cbHmiControlsOutputs
            // 
            this.m_cbHmiControlsOutputs.ForeColor = System.Drawing.Color.Black;
            this.m_cbHmiControlsOutputs.Location = new System.Drawing.Point(8, 24);
            this.m_cbHmiControlsOutputs.Name = "m_cbHmiControlsOutputs";
            this.m_cbHmiControlsOutputs.Size = new System.Drawing.Size(232, 17);
            this.m_cbHmiControlsOutputs.TabIndex = 22;
            this.m_cbHmiControlsOutputs.TabStop = false;
            this.m_cbHmiControlsOutputs.Text = "Ausgänge steuern";
            this.m_cbHmiControlsOutputs.UseVisualStyleBackColor = true;
            this.m_cbHmiControlsOutputs.CheckedChanged += new System.EventHandler(this.m_cbHmiControlsOutputs_CheckedChanged);
            // 
            // m_btnDoStr
            // 
            this.m_btnDoStr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoStr.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoStr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoStr.ColorOff = System.Drawing.Color.White;
            this.m_btnDoStr.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoStr.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoStr.Image = null;
            this.m_btnDoStr.Location = new System.Drawing.Point(8, 344);
            this.m_btnDoStr.Mode = TclControlBool.EMode.StartLocal;
            this.m_btnDoStr.Name = "m_btnDoStr";
            this.m_btnDoStr.OffDelay = ((uint)(0u));
            this.m_btnDoStr.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoStr.Style = TclControlBool.EStyle.Caption;
            this.m_btnDoStr.TabIndex = 21;
            this.m_btnDoStr.Text = "X10.4 Schutz verriegeln";
            this.m_btnDoStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoStr.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoStr.TextColorOn = System.Drawing.Color.White;
            this.m_btnDoStr.TextMargin = 5;
            // 
            // IoMsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gbDi);
            this.Controls.Add(this.m_gbEi);
            this.Controls.Add(this.m_gbDo);
            this.Name = "IoMsc";
            this.Size = new System.Drawing.Size(777, 680);
            this.m_gbDi.ResumeLayout(false);
            this.m_gbEi.ResumeLayout(false);
            this.m_gbDo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox m_gbDi;
        private System.Windows.Forms.RadioButton m_rbDiLevelReal;
        private System.Windows.Forms.RadioButton m_rbDiLevelLogic;
        private TclControlBool m_ledDiRefA;
        private TclControlBool m_ledDiCt;
        private TclControlBool m_ledDiWze;
        private TclControlBool m_ledDiLeak;
        private TclControlBool m_ledDiVsd;
        private TclControlBool m_ledDiAbsLimit;
        private TclControlBool m_ledDiDlOk;
        private TclControlBool m_ledDiS2;
        private TclControlBool m_ledDiS1;
        private TclControlBool m_ledDiStr;
        private TclControlBool m_ledDiRefB;
        private TclControlBool m_ledDiRefZ;
        private TclControlBool m_ledDiRefY;
        private TclControlBool m_ledDiRefX;
        private System.Windows.Forms.GroupBox m_gbEi;
        private TclControlBool m_ledEiPosA;
        private TclControlBool m_ledEiTlCnt;
        private TclControlBool m_ledEiPosB;
        private TclControlBool m_ledEiPosZ;
        private TclControlBool m_ledEiPosY;
        private TclControlBool m_ledEiPosX;
        private System.Windows.Forms.GroupBox m_gbDo;
        private TclControlBool m_btnDoRes;
        private TclControlBool m_btnDoSfr;
        private TclControlBool m_btnDoH2;
        private TclControlBool m_btnDoH1;
        private TclControlBool m_btnDoKhl;
        private TclControlBool m_btnDoSlf;
        private TclControlBool m_btnDoAbs;
        private TclControlBool m_btnDonSpz;
        private System.Windows.Forms.CheckBox m_cbHmiControlsOutputs;
        private TclControlBool m_btnDoStr;
    }
}
