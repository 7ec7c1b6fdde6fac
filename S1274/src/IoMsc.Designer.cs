using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace S1274
{
    partial class IoMsc
    {
        private System.ComponentModel.IContainer components = null;

        // Felder
        private System.Windows.Forms.GroupBox m_gbDi;
        private CYNETIX.TclControlBool m_ledDiRefA;
        private CYNETIX.TclControlBool m_ledDiTl;
        private CYNETIX.TclControlBool m_ledDiWze;
        private CYNETIX.TclControlBool m_ledDiLeak1;
        private CYNETIX.TclControlBool m_ledDiNbs;
        private CYNETIX.TclControlBool m_ledDiAbsLimit;
        private CYNETIX.TclControlBool m_ledDiDlOk;
        private CYNETIX.TclControlBool m_ledDiS2;
        private CYNETIX.TclControlBool m_ledDiS1;
        private CYNETIX.TclControlBool m_ledDiStr;
        private CYNETIX.TclControlBool m_ledDiRefB;
        private CYNETIX.TclControlBool m_ledDiRefZ;
        private CYNETIX.TclControlBool m_ledDiRefY;
        private CYNETIX.TclControlBool m_ledDiRefX;
        private System.Windows.Forms.GroupBox m_gbEi;
        private CYNETIX.TclControlBool m_ledEiPosA;
        private CYNETIX.TclControlBool m_ledEiTlCnt;
        private CYNETIX.TclControlBool m_ledEiPosB;
        private CYNETIX.TclControlBool m_ledEiPosZ;
        private CYNETIX.TclControlBool m_ledEiPosY;
        private CYNETIX.TclControlBool m_ledEiPosX;
        private System.Windows.Forms.GroupBox m_gbDo;
        private CYNETIX.TclControlBool m_btnDoRes;
        private CYNETIX.TclControlBool m_btnDoSfr;
        private CYNETIX.TclControlBool m_btnDoH2;
        private CYNETIX.TclControlBool m_btnDoH1;
        private CYNETIX.TclControlBool m_btnDoKhl;
        private CYNETIX.TclControlBool m_btnDoSlf;
        private CYNETIX.TclControlBool m_btnDoAbs;
        private CYNETIX.TclControlBool m_btnDoSpz;
        private CheckBox m_cbHmiControlsOutputs;
        private CYNETIX.TclControlBool m_btnDoStr;
        private System.Windows.Forms.RadioButton m_rbDiLevelReal;
        private System.Windows.Forms.RadioButton m_rbDiLevelLogic;
        private CYNETIX.TclControlBool m_ledDiLeak2;
        private CYNETIX.TclControlBool m_ledDiKhlOk;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary> Required designer method. </summary>        
        private void InitializeComponent()
        {
            this.m_gbDi = new System.Windows.Forms.GroupBox();
            this.m_ledDiLeak2 = new CYNETIX.TclControlBool();
            this.m_rbDiLevelReal = new System.Windows.Forms.RadioButton();
            this.m_rbDiLevelLogic = new System.Windows.Forms.RadioButton();
            this.m_ledDiRefA = new CYNETIX.TclControlBool();
            this.m_ledDiTl = new CYNETIX.TclControlBool();
            this.m_ledDiWze = new CYNETIX.TclControlBool();
            this.m_ledDiLeak1 = new CYNETIX.TclControlBool();
            this.m_ledDiNbs = new CYNETIX.TclControlBool();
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
            this.m_btnDoSpz = new CYNETIX.TclControlBool();
            this.m_cbHmiControlsOutputs = new System.Windows.Forms.CheckBox();
            this.m_btnDoStr = new CYNETIX.TclControlBool();
            this.m_ledDiKhlOk = new CYNETIX.TclControlBool();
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
            this.m_gbDi.Controls.Add(this.m_ledDiKhlOk);
            this.m_gbDi.Controls.Add(this.m_ledDiLeak2);
            this.m_gbDi.Controls.Add(this.m_rbDiLevelReal);
            this.m_gbDi.Controls.Add(this.m_rbDiLevelLogic);
            this.m_gbDi.Controls.Add(this.m_ledDiRefA);
            this.m_gbDi.Controls.Add(this.m_ledDiTl);
            this.m_gbDi.Controls.Add(this.m_ledDiWze);
            this.m_gbDi.Controls.Add(this.m_ledDiLeak1);
            this.m_gbDi.Controls.Add(this.m_ledDiNbs);
            this.m_gbDi.Controls.Add(this.m_ledDiAbsLimit);
            this.m_gbDi.Controls.Add(this.m_ledDiDlOk);
            this.m_gbDi.Controls.Add(this.m_ledDiS2);
            this.m_gbDi.Controls.Add(this.m_ledDiS1);
            this.m_gbDi.Controls.Add(this.m_ledDiStr);
            this.m_gbDi.Controls.Add(this.m_ledDiRefB);
            this.m_gbDi.Controls.Add(this.m_ledDiRefZ);
            this.m_gbDi.Controls.Add(this.m_ledDiRefY);
            this.m_gbDi.Controls.Add(this.m_ledDiRefX);
            this.m_gbDi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_gbDi.ForeColor = System.Drawing.Color.Black;
            this.m_gbDi.Location = new System.Drawing.Point(9, 3);
            this.m_gbDi.Name = "m_gbDi";
            this.m_gbDi.Size = new System.Drawing.Size(248, 698);
            this.m_gbDi.TabIndex = 14;
            this.m_gbDi.TabStop = false;
            this.m_gbDi.Text = "Digitale Eingänge";
            // 
            // m_ledDiLeak2
            // 
            this.m_ledDiLeak2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiLeak2.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiLeak2.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiLeak2.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiLeak2.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiLeak2.ColorOff = System.Drawing.Color.White;
            this.m_ledDiLeak2.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiLeak2.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiLeak2.Image = null;
            this.m_ledDiLeak2.Location = new System.Drawing.Point(9, 661);
            this.m_ledDiLeak2.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiLeak2.Name = "m_ledDiLeak2";
            this.m_ledDiLeak2.OffDelay = 0U;
            this.m_ledDiLeak2.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiLeak2.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiLeak2.TabIndex = 26;
            this.m_ledDiLeak2.Text = "X20.3 Leckwasser (2)";
            this.m_ledDiLeak2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiLeak2.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiLeak2.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiLeak2.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiLeak2.TextColorOn = System.Drawing.Color.White;
            // 
            // m_rbDiLevelReal
            // 
            this.m_rbDiLevelReal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_rbDiLevelReal.Location = new System.Drawing.Point(8, 44);
            this.m_rbDiLevelReal.Name = "m_rbDiLevelReal";
            this.m_rbDiLevelReal.Size = new System.Drawing.Size(232, 17);
            this.m_rbDiLevelReal.TabIndex = 25;
            this.m_rbDiLevelReal.Text = "Signalpegel: elektrisch";
            this.m_rbDiLevelReal.UseVisualStyleBackColor = true;
            this.m_rbDiLevelReal.CheckedChanged += new System.EventHandler( this.OnDiLevelChanged );
            // 
            // m_rbDiLevelLogic
            // 
            this.m_rbDiLevelLogic.Checked = true;
            this.m_rbDiLevelLogic.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_rbDiLevelLogic.Location = new System.Drawing.Point(8, 24);
            this.m_rbDiLevelLogic.Name = "m_rbDiLevelLogic";
            this.m_rbDiLevelLogic.Size = new System.Drawing.Size(232, 17);
            this.m_rbDiLevelLogic.TabIndex = 24;
            this.m_rbDiLevelLogic.TabStop = true;
            this.m_rbDiLevelLogic.Text = "Signalpegel: logisch";
            this.m_rbDiLevelLogic.UseVisualStyleBackColor = true;
            this.m_rbDiLevelLogic.CheckedChanged += new System.EventHandler( this.OnDiLevelChanged );
            // 
            // m_ledDiRefA
            // 
            this.m_ledDiRefA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiRefA.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiRefA.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiRefA.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiRefA.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiRefA.ColorOff = System.Drawing.Color.White;
            this.m_ledDiRefA.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiRefA.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiRefA.Image = null;
            this.m_ledDiRefA.Location = new System.Drawing.Point(9, 208);
            this.m_ledDiRefA.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiRefA.Name = "m_ledDiRefA";
            this.m_ledDiRefA.OffDelay = 0U;
            this.m_ledDiRefA.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiRefA.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiRefA.TabIndex = 23;
            this.m_ledDiRefA.Text = "X5R.2 Referenz A";
            this.m_ledDiRefA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiRefA.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiRefA.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiRefA.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiRefA.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiTl
            // 
            this.m_ledDiTl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiTl.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiTl.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiTl.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiTl.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiTl.ColorOff = System.Drawing.Color.White;
            this.m_ledDiTl.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiTl.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiTl.Image = null;
            this.m_ledDiTl.Location = new System.Drawing.Point(8, 296);
            this.m_ledDiTl.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiTl.Name = "m_ledDiTl";
            this.m_ledDiTl.OffDelay = 0U;
            this.m_ledDiTl.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiTl.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiTl.TabIndex = 22;
            this.m_ledDiTl.Text = "X16.4 Werkzeuglänge";
            this.m_ledDiTl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiTl.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiTl.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiTl.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiTl.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiWze
            // 
            this.m_ledDiWze.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiWze.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiWze.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiWze.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiWze.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiWze.ColorOff = System.Drawing.Color.White;
            this.m_ledDiWze.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiWze.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiWze.Image = null;
            this.m_ledDiWze.Location = new System.Drawing.Point(8, 264);
            this.m_ledDiWze.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiWze.Name = "m_ledDiWze";
            this.m_ledDiWze.OffDelay = 0U;
            this.m_ledDiWze.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiWze.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiWze.TabIndex = 21;
            this.m_ledDiWze.Text = "X16.2 Werkzeugerkennung";
            this.m_ledDiWze.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiWze.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiWze.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiWze.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiWze.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiLeak1
            // 
            this.m_ledDiLeak1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiLeak1.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiLeak1.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiLeak1.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiLeak1.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiLeak1.ColorOff = System.Drawing.Color.White;
            this.m_ledDiLeak1.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiLeak1.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiLeak1.Image = null;
            this.m_ledDiLeak1.Location = new System.Drawing.Point(9, 632);
            this.m_ledDiLeak1.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiLeak1.Name = "m_ledDiLeak1";
            this.m_ledDiLeak1.OffDelay = 0U;
            this.m_ledDiLeak1.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiLeak1.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiLeak1.TabIndex = 20;
            this.m_ledDiLeak1.Text = "X14.5 Leckwasser (1)";
            this.m_ledDiLeak1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiLeak1.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiLeak1.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiLeak1.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiLeak1.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiNbs
            // 
            this.m_ledDiNbs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiNbs.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiNbs.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiNbs.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiNbs.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiNbs.ColorOff = System.Drawing.Color.White;
            this.m_ledDiNbs.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiNbs.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiNbs.Image = null;
            this.m_ledDiNbs.Location = new System.Drawing.Point(9, 600);
            this.m_ledDiNbs.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiNbs.Name = "m_ledDiNbs";
            this.m_ledDiNbs.OffDelay = 0U;
            this.m_ledDiNbs.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiNbs.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiNbs.TabIndex = 19;
            this.m_ledDiNbs.Text = "X14.2 Nassbearbeitungsschale";
            this.m_ledDiNbs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiNbs.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiNbs.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiNbs.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiNbs.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiAbsLimit
            // 
            this.m_ledDiAbsLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiAbsLimit.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiAbsLimit.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiAbsLimit.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiAbsLimit.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiAbsLimit.ColorOff = System.Drawing.Color.White;
            this.m_ledDiAbsLimit.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiAbsLimit.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiAbsLimit.Image = null;
            this.m_ledDiAbsLimit.Location = new System.Drawing.Point(8, 376);
            this.m_ledDiAbsLimit.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiAbsLimit.Name = "m_ledDiAbsLimit";
            this.m_ledDiAbsLimit.OffDelay = 0U;
            this.m_ledDiAbsLimit.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiAbsLimit.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiAbsLimit.TabIndex = 18;
            this.m_ledDiAbsLimit.Text = "X24.6 Absaugung überlastet";
            this.m_ledDiAbsLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiAbsLimit.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiAbsLimit.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiAbsLimit.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiAbsLimit.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiDlOk
            // 
            this.m_ledDiDlOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiDlOk.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiDlOk.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiDlOk.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiDlOk.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiDlOk.ColorOff = System.Drawing.Color.White;
            this.m_ledDiDlOk.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiDlOk.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiDlOk.Image = null;
            this.m_ledDiDlOk.Location = new System.Drawing.Point(8, 408);
            this.m_ledDiDlOk.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiDlOk.Name = "m_ledDiDlOk";
            this.m_ledDiDlOk.OffDelay = 0U;
            this.m_ledDiDlOk.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiDlOk.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiDlOk.TabIndex = 17;
            this.m_ledDiDlOk.Text = "X11.2 Druckluft ok";
            this.m_ledDiDlOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiDlOk.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiDlOk.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiDlOk.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiDlOk.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiS2
            // 
            this.m_ledDiS2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiS2.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiS2.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiS2.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiS2.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiS2.ColorOff = System.Drawing.Color.White;
            this.m_ledDiS2.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiS2.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiS2.Image = null;
            this.m_ledDiS2.Location = new System.Drawing.Point(9, 553);
            this.m_ledDiS2.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiS2.Name = "m_ledDiS2";
            this.m_ledDiS2.OffDelay = 0U;
            this.m_ledDiS2.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiS2.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiS2.TabIndex = 16;
            this.m_ledDiS2.Text = "X13.8 Taste 2";
            this.m_ledDiS2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiS2.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiS2.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiS2.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiS2.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiS1
            // 
            this.m_ledDiS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiS1.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiS1.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiS1.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiS1.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiS1.ColorOff = System.Drawing.Color.White;
            this.m_ledDiS1.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiS1.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiS1.Image = null;
            this.m_ledDiS1.Location = new System.Drawing.Point(9, 520);
            this.m_ledDiS1.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiS1.Name = "m_ledDiS1";
            this.m_ledDiS1.OffDelay = 0U;
            this.m_ledDiS1.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiS1.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiS1.TabIndex = 15;
            this.m_ledDiS1.Text = "X13.6 Taste 1";
            this.m_ledDiS1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiS1.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiS1.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiS1.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiS1.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiStr
            // 
            this.m_ledDiStr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiStr.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiStr.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiStr.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiStr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiStr.ColorOff = System.Drawing.Color.White;
            this.m_ledDiStr.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiStr.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiStr.Image = null;
            this.m_ledDiStr.Location = new System.Drawing.Point(9, 344);
            this.m_ledDiStr.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiStr.Name = "m_ledDiStr";
            this.m_ledDiStr.OffDelay = 0U;
            this.m_ledDiStr.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiStr.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiStr.TabIndex = 14;
            this.m_ledDiStr.Text = "X10.2 Schutz geschlossen";
            this.m_ledDiStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiStr.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiStr.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiStr.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiStr.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiRefB
            // 
            this.m_ledDiRefB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiRefB.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiRefB.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiRefB.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiRefB.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiRefB.ColorOff = System.Drawing.Color.White;
            this.m_ledDiRefB.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiRefB.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiRefB.Image = null;
            this.m_ledDiRefB.Location = new System.Drawing.Point(9, 176);
            this.m_ledDiRefB.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiRefB.Name = "m_ledDiRefB";
            this.m_ledDiRefB.OffDelay = 0U;
            this.m_ledDiRefB.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiRefB.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiRefB.TabIndex = 13;
            this.m_ledDiRefB.Text = "X4R.2 Referenz B";
            this.m_ledDiRefB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiRefB.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiRefB.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiRefB.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiRefB.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiRefZ
            // 
            this.m_ledDiRefZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiRefZ.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiRefZ.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiRefZ.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiRefZ.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiRefZ.ColorOff = System.Drawing.Color.White;
            this.m_ledDiRefZ.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiRefZ.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiRefZ.Image = null;
            this.m_ledDiRefZ.Location = new System.Drawing.Point(9, 144);
            this.m_ledDiRefZ.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiRefZ.Name = "m_ledDiRefZ";
            this.m_ledDiRefZ.OffDelay = 0U;
            this.m_ledDiRefZ.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiRefZ.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiRefZ.TabIndex = 12;
            this.m_ledDiRefZ.Text = "X3R.2 Referenz Z";
            this.m_ledDiRefZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiRefZ.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiRefZ.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiRefZ.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiRefZ.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiRefY
            // 
            this.m_ledDiRefY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiRefY.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiRefY.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiRefY.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiRefY.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiRefY.ColorOff = System.Drawing.Color.White;
            this.m_ledDiRefY.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiRefY.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiRefY.Image = null;
            this.m_ledDiRefY.Location = new System.Drawing.Point(9, 112);
            this.m_ledDiRefY.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiRefY.Name = "m_ledDiRefY";
            this.m_ledDiRefY.OffDelay = 0U;
            this.m_ledDiRefY.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiRefY.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiRefY.TabIndex = 11;
            this.m_ledDiRefY.Text = "X2R.2 Referenz Y";
            this.m_ledDiRefY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiRefY.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiRefY.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiRefY.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiRefY.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiRefX
            // 
            this.m_ledDiRefX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiRefX.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiRefX.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiRefX.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiRefX.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiRefX.ColorOff = System.Drawing.Color.White;
            this.m_ledDiRefX.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiRefX.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiRefX.Image = null;
            this.m_ledDiRefX.Location = new System.Drawing.Point(9, 80);
            this.m_ledDiRefX.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiRefX.Name = "m_ledDiRefX";
            this.m_ledDiRefX.OffDelay = 0U;
            this.m_ledDiRefX.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiRefX.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiRefX.TabIndex = 10;
            this.m_ledDiRefX.Text = "X1R.2 Referenz X";
            this.m_ledDiRefX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiRefX.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiRefX.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiRefX.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiRefX.TextColorOn = System.Drawing.Color.White;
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
            this.m_gbEi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_gbEi.ForeColor = System.Drawing.Color.Black;
            this.m_gbEi.Location = new System.Drawing.Point(521, 3);
            this.m_gbEi.Name = "m_gbEi";
            this.m_gbEi.Size = new System.Drawing.Size(248, 698);
            this.m_gbEi.TabIndex = 16;
            this.m_gbEi.TabStop = false;
            this.m_gbEi.Text = "Positionen (Drehgeber)";
            // 
            // m_ledEiPosA
            // 
            this.m_ledEiPosA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiPosA.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiPosA.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledEiPosA.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledEiPosA.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiPosA.ColorOff = System.Drawing.Color.White;
            this.m_ledEiPosA.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiPosA.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiPosA.Image = null;
            this.m_ledEiPosA.Location = new System.Drawing.Point(8, 208);
            this.m_ledEiPosA.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledEiPosA.Name = "m_ledEiPosA";
            this.m_ledEiPosA.OffDelay = 0U;
            this.m_ledEiPosA.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiPosA.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledEiPosA.TabIndex = 16;
            this.m_ledEiPosA.Tag = "NoTranslate";
            this.m_ledEiPosA.Text = "";
            this.m_ledEiPosA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiPosA.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledEiPosA.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledEiPosA.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiPosA.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledEiTlCnt
            // 
            this.m_ledEiTlCnt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiTlCnt.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiTlCnt.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledEiTlCnt.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledEiTlCnt.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiTlCnt.ColorOff = System.Drawing.Color.White;
            this.m_ledEiTlCnt.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiTlCnt.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiTlCnt.Image = null;
            this.m_ledEiTlCnt.Location = new System.Drawing.Point(8, 264);
            this.m_ledEiTlCnt.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledEiTlCnt.Name = "m_ledEiTlCnt";
            this.m_ledEiTlCnt.OffDelay = 0U;
            this.m_ledEiTlCnt.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiTlCnt.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledEiTlCnt.TabIndex = 15;
            this.m_ledEiTlCnt.Tag = "NoTranslate";
            this.m_ledEiTlCnt.Text = "";
            this.m_ledEiTlCnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiTlCnt.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledEiTlCnt.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledEiTlCnt.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiTlCnt.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledEiPosB
            // 
            this.m_ledEiPosB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiPosB.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiPosB.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledEiPosB.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledEiPosB.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiPosB.ColorOff = System.Drawing.Color.White;
            this.m_ledEiPosB.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiPosB.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiPosB.Image = null;
            this.m_ledEiPosB.Location = new System.Drawing.Point(8, 176);
            this.m_ledEiPosB.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledEiPosB.Name = "m_ledEiPosB";
            this.m_ledEiPosB.OffDelay = 0U;
            this.m_ledEiPosB.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiPosB.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledEiPosB.TabIndex = 14;
            this.m_ledEiPosB.Tag = "NoTranslate";
            this.m_ledEiPosB.Text = "";
            this.m_ledEiPosB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiPosB.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledEiPosB.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledEiPosB.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiPosB.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledEiPosZ
            // 
            this.m_ledEiPosZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiPosZ.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiPosZ.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledEiPosZ.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledEiPosZ.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiPosZ.ColorOff = System.Drawing.Color.White;
            this.m_ledEiPosZ.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiPosZ.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiPosZ.Image = null;
            this.m_ledEiPosZ.Location = new System.Drawing.Point(8, 144);
            this.m_ledEiPosZ.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledEiPosZ.Name = "m_ledEiPosZ";
            this.m_ledEiPosZ.OffDelay = 0U;
            this.m_ledEiPosZ.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiPosZ.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledEiPosZ.TabIndex = 13;
            this.m_ledEiPosZ.Tag = "NoTranslate";
            this.m_ledEiPosZ.Text = "";
            this.m_ledEiPosZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiPosZ.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledEiPosZ.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledEiPosZ.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiPosZ.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledEiPosY
            // 
            this.m_ledEiPosY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiPosY.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiPosY.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledEiPosY.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledEiPosY.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiPosY.ColorOff = System.Drawing.Color.White;
            this.m_ledEiPosY.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiPosY.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiPosY.Image = null;
            this.m_ledEiPosY.Location = new System.Drawing.Point(8, 112);
            this.m_ledEiPosY.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledEiPosY.Name = "m_ledEiPosY";
            this.m_ledEiPosY.OffDelay = 0U;
            this.m_ledEiPosY.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiPosY.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledEiPosY.TabIndex = 12;
            this.m_ledEiPosY.Tag = "NoTranslate";
            this.m_ledEiPosY.Text = "";
            this.m_ledEiPosY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiPosY.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledEiPosY.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledEiPosY.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiPosY.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledEiPosX
            // 
            this.m_ledEiPosX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledEiPosX.BackColor = System.Drawing.Color.Transparent;
            this.m_ledEiPosX.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledEiPosX.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledEiPosX.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledEiPosX.ColorOff = System.Drawing.Color.White;
            this.m_ledEiPosX.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledEiPosX.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledEiPosX.Image = null;
            this.m_ledEiPosX.Location = new System.Drawing.Point(8, 80);
            this.m_ledEiPosX.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledEiPosX.Name = "m_ledEiPosX";
            this.m_ledEiPosX.OffDelay = 0U;
            this.m_ledEiPosX.Size = new System.Drawing.Size(230, 24);
            this.m_ledEiPosX.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledEiPosX.TabIndex = 11;
            this.m_ledEiPosX.Tag = "NoTranslate";
            this.m_ledEiPosX.Text = "";
            this.m_ledEiPosX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledEiPosX.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledEiPosX.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledEiPosX.TextColorOff = System.Drawing.Color.Black;
            this.m_ledEiPosX.TextColorOn = System.Drawing.Color.White;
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
            this.m_gbDo.Controls.Add(this.m_btnDoSpz);
            this.m_gbDo.Controls.Add(this.m_cbHmiControlsOutputs);
            this.m_gbDo.Controls.Add(this.m_btnDoStr);
            this.m_gbDo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_gbDo.ForeColor = System.Drawing.Color.Black;
            this.m_gbDo.Location = new System.Drawing.Point(265, 3);
            this.m_gbDo.Name = "m_gbDo";
            this.m_gbDo.Size = new System.Drawing.Size(248, 698);
            this.m_gbDo.TabIndex = 15;
            this.m_gbDo.TabStop = false;
            this.m_gbDo.Text = "Digitale Ausgänge";
            // 
            // m_btnDoRes
            // 
            this.m_btnDoRes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoRes.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoRes.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnDoRes.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnDoRes.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoRes.ColorOff = System.Drawing.Color.White;
            this.m_btnDoRes.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoRes.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoRes.Image = null;
            this.m_btnDoRes.Location = new System.Drawing.Point(8, 632);
            this.m_btnDoRes.Mode = CYNETIX.TclControlBool.EMode.SwitchWithUndo;
            this.m_btnDoRes.Name = "m_btnDoRes";
            this.m_btnDoRes.OffDelay = 0U;
            this.m_btnDoRes.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoRes.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_btnDoRes.TabIndex = 30;
            this.m_btnDoRes.Text = "X15.3 Reserve";
            this.m_btnDoRes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoRes.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnDoRes.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnDoRes.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoRes.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnDoSfr
            // 
            this.m_btnDoSfr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoSfr.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoSfr.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnDoSfr.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnDoSfr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoSfr.ColorOff = System.Drawing.Color.White;
            this.m_btnDoSfr.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoSfr.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoSfr.Image = null;
            this.m_btnDoSfr.Location = new System.Drawing.Point(8, 600);
            this.m_btnDoSfr.Mode = CYNETIX.TclControlBool.EMode.SwitchWithUndo;
            this.m_btnDoSfr.Name = "m_btnDoSfr";
            this.m_btnDoSfr.OffDelay = 0U;
            this.m_btnDoSfr.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoSfr.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_btnDoSfr.TabIndex = 29;
            this.m_btnDoSfr.Text = "X15.1 Sichtfenster reinigen";
            this.m_btnDoSfr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoSfr.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnDoSfr.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnDoSfr.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoSfr.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnDoH2
            // 
            this.m_btnDoH2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoH2.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoH2.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnDoH2.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnDoH2.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoH2.ColorOff = System.Drawing.Color.White;
            this.m_btnDoH2.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoH2.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoH2.Image = null;
            this.m_btnDoH2.Location = new System.Drawing.Point(8, 552);
            this.m_btnDoH2.Mode = CYNETIX.TclControlBool.EMode.SwitchWithUndo;
            this.m_btnDoH2.Name = "m_btnDoH2";
            this.m_btnDoH2.OffDelay = 0U;
            this.m_btnDoH2.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoH2.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_btnDoH2.TabIndex = 28;
            this.m_btnDoH2.Text = "X13.3 Lampe 2";
            this.m_btnDoH2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoH2.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnDoH2.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnDoH2.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoH2.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnDoH1
            // 
            this.m_btnDoH1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoH1.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoH1.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnDoH1.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnDoH1.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoH1.ColorOff = System.Drawing.Color.White;
            this.m_btnDoH1.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoH1.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoH1.Image = null;
            this.m_btnDoH1.Location = new System.Drawing.Point(8, 520);
            this.m_btnDoH1.Mode = CYNETIX.TclControlBool.EMode.SwitchWithUndo;
            this.m_btnDoH1.Name = "m_btnDoH1";
            this.m_btnDoH1.OffDelay = 0U;
            this.m_btnDoH1.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoH1.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_btnDoH1.TabIndex = 27;
            this.m_btnDoH1.Text = "X13.1 Lampe 1";
            this.m_btnDoH1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoH1.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnDoH1.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnDoH1.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoH1.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnDoKhl
            // 
            this.m_btnDoKhl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoKhl.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoKhl.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnDoKhl.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnDoKhl.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoKhl.ColorOff = System.Drawing.Color.White;
            this.m_btnDoKhl.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoKhl.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoKhl.Image = null;
            this.m_btnDoKhl.Location = new System.Drawing.Point(8, 472);
            this.m_btnDoKhl.Mode = CYNETIX.TclControlBool.EMode.SwitchWithUndo;
            this.m_btnDoKhl.Name = "m_btnDoKhl";
            this.m_btnDoKhl.OffDelay = 0U;
            this.m_btnDoKhl.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoKhl.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_btnDoKhl.TabIndex = 26;
            this.m_btnDoKhl.Text = "X11.8 Kühlung ein";
            this.m_btnDoKhl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoKhl.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnDoKhl.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnDoKhl.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoKhl.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnDoSlf
            // 
            this.m_btnDoSlf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoSlf.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoSlf.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnDoSlf.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnDoSlf.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoSlf.ColorOff = System.Drawing.Color.White;
            this.m_btnDoSlf.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoSlf.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoSlf.Image = null;
            this.m_btnDoSlf.Location = new System.Drawing.Point(8, 440);
            this.m_btnDoSlf.Mode = CYNETIX.TclControlBool.EMode.SwitchWithUndo;
            this.m_btnDoSlf.Name = "m_btnDoSlf";
            this.m_btnDoSlf.OffDelay = 0U;
            this.m_btnDoSlf.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoSlf.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_btnDoSlf.TabIndex = 25;
            this.m_btnDoSlf.Text = "X11.6 Sperrluft ein";
            this.m_btnDoSlf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoSlf.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnDoSlf.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnDoSlf.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoSlf.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnDoAbs
            // 
            this.m_btnDoAbs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoAbs.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoAbs.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnDoAbs.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnDoAbs.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoAbs.ColorOff = System.Drawing.Color.White;
            this.m_btnDoAbs.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoAbs.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoAbs.Image = null;
            this.m_btnDoAbs.Location = new System.Drawing.Point(8, 376);
            this.m_btnDoAbs.Mode = CYNETIX.TclControlBool.EMode.SwitchWithUndo;
            this.m_btnDoAbs.Name = "m_btnDoAbs";
            this.m_btnDoAbs.OffDelay = 0U;
            this.m_btnDoAbs.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoAbs.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_btnDoAbs.TabIndex = 24;
            this.m_btnDoAbs.Text = "X24.3 Absaugung ein";
            this.m_btnDoAbs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoAbs.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnDoAbs.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnDoAbs.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoAbs.TextColorOn = System.Drawing.Color.White;
            // 
            // m_btnDoSpz
            // 
            this.m_btnDoSpz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDoSpz.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoSpz.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnDoSpz.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnDoSpz.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoSpz.ColorOff = System.Drawing.Color.White;
            this.m_btnDoSpz.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoSpz.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoSpz.Image = null;
            this.m_btnDoSpz.Location = new System.Drawing.Point(8, 408);
            this.m_btnDoSpz.Mode = CYNETIX.TclControlBool.EMode.SwitchWithUndo;
            this.m_btnDoSpz.Name = "m_btnDoSpz";
            this.m_btnDoSpz.OffDelay = 0U;
            this.m_btnDoSpz.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoSpz.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_btnDoSpz.TabIndex = 23;
            this.m_btnDoSpz.Text = "X11.4 Spannzange öffnen";
            this.m_btnDoSpz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoSpz.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnDoSpz.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnDoSpz.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoSpz.TextColorOn = System.Drawing.Color.White;
            // 
            // m_cbHmiControlsOutputs
            // 
            this.m_cbHmiControlsOutputs.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_btnDoStr.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnDoStr.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnDoStr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDoStr.ColorOff = System.Drawing.Color.White;
            this.m_btnDoStr.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDoStr.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnDoStr.Image = null;
            this.m_btnDoStr.Location = new System.Drawing.Point(8, 344);
            this.m_btnDoStr.Mode = CYNETIX.TclControlBool.EMode.SwitchWithUndo;
            this.m_btnDoStr.Name = "m_btnDoStr";
            this.m_btnDoStr.OffDelay = 0U;
            this.m_btnDoStr.Size = new System.Drawing.Size(232, 24);
            this.m_btnDoStr.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_btnDoStr.TabIndex = 21;
            this.m_btnDoStr.Text = "X10.4 Schutz verriegeln";
            this.m_btnDoStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDoStr.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnDoStr.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnDoStr.TextColorOff = System.Drawing.Color.Black;
            this.m_btnDoStr.TextColorOn = System.Drawing.Color.White;
            // 
            // m_ledDiKhlOk
            // 
            this.m_ledDiKhlOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ledDiKhlOk.BackColor = System.Drawing.Color.Transparent;
            this.m_ledDiKhlOk.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_ledDiKhlOk.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_ledDiKhlOk.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_ledDiKhlOk.ColorOff = System.Drawing.Color.White;
            this.m_ledDiKhlOk.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_ledDiKhlOk.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ledDiKhlOk.Image = null;
            this.m_ledDiKhlOk.Location = new System.Drawing.Point(8, 440);
            this.m_ledDiKhlOk.Mode = CYNETIX.TclControlBool.EMode.Property;
            this.m_ledDiKhlOk.Name = "m_ledDiKhlOk";
            this.m_ledDiKhlOk.OffDelay = 0U;
            this.m_ledDiKhlOk.Size = new System.Drawing.Size(230, 24);
            this.m_ledDiKhlOk.Style = CYNETIX.TclControlBool.EStyle.Clear;
            this.m_ledDiKhlOk.TabIndex = 27;
            this.m_ledDiKhlOk.Text = "X21.6 Kühlmitteldruck ok";
            this.m_ledDiKhlOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_ledDiKhlOk.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_ledDiKhlOk.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_ledDiKhlOk.TextColorOff = System.Drawing.Color.Black;
            this.m_ledDiKhlOk.TextColorOn = System.Drawing.Color.White;
            // 
            // IoMsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gbDi);
            this.Controls.Add(this.m_gbEi);
            this.Controls.Add(this.m_gbDo);
            this.Name = "IoMsc";
            this.Size = new System.Drawing.Size(777, 709);
            this.m_gbDi.ResumeLayout(false);
            this.m_gbEi.ResumeLayout(false);
            this.m_gbDo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
