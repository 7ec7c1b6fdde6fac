namespace S1274
{
  partial class ScCmd
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScCmd));
      this.m_pnlBottom = new System.Windows.Forms.Panel();
      this.m_pnlExecute = new System.Windows.Forms.Panel();
      this.m_btnExecute = new System.Windows.Forms.Button();
      this.m_pnlV1 = new System.Windows.Forms.Panel();
      this.m_pnlName = new System.Windows.Forms.Panel();
      this.m_txtName = new System.Windows.Forms.TextBox();
      this.m_pnlV2 = new System.Windows.Forms.Panel();
      this.m_pnlV3 = new System.Windows.Forms.Panel();
      this.m_pnlV4 = new System.Windows.Forms.Panel();
      this.m_pnlV5 = new System.Windows.Forms.Panel();
      this.m_pnlV6 = new System.Windows.Forms.Panel();
      this.m_pnlV61 = new System.Windows.Forms.Panel();
      this.m_pnlZSave = new System.Windows.Forms.Panel();
      this.m_pbZSave = new System.Windows.Forms.PictureBox();
      this.m_cbZSave = new System.Windows.Forms.CheckBox();
      this.m_pnlV7 = new System.Windows.Forms.Panel();
      this.m_pnlRel = new System.Windows.Forms.Panel();
      this.m_cbRel = new System.Windows.Forms.CheckBox();
      this.m_pnlV8 = new System.Windows.Forms.Panel();
      this.m_pnlWks = new System.Windows.Forms.Panel();
      this.m_cbWks = new System.Windows.Forms.CheckBox();
      this.m_pnlV9 = new System.Windows.Forms.Panel();
      this.m_pnlV = new System.Windows.Forms.Panel();
      this.m_lblV = new System.Windows.Forms.Label();
      this.m_valV = new S1274.CtrlValue();
      this.m_posA = new S1274.ScCmdPos();
      this.m_posB = new S1274.ScCmdPos();
      this.m_posZ = new S1274.ScCmdPos();
      this.m_posY = new S1274.ScCmdPos();
      this.m_posX = new S1274.ScCmdPos();
      this.m_pnlExecute.SuspendLayout();
      this.m_pnlName.SuspendLayout();
      this.m_pnlZSave.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbZSave)).BeginInit();
      this.m_pnlRel.SuspendLayout();
      this.m_pnlWks.SuspendLayout();
      this.m_pnlV.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_pnlBottom
      // 
      this.m_pnlBottom.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.m_pnlBottom.Location = new System.Drawing.Point(0, 34);
      this.m_pnlBottom.Name = "m_pnlBottom";
      this.m_pnlBottom.Size = new System.Drawing.Size(1269, 1);
      this.m_pnlBottom.TabIndex = 0;
      // 
      // m_pnlExecute
      // 
      this.m_pnlExecute.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlExecute.Controls.Add(this.m_btnExecute);
      this.m_pnlExecute.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlExecute.Location = new System.Drawing.Point(0, 0);
      this.m_pnlExecute.Name = "m_pnlExecute";
      this.m_pnlExecute.Size = new System.Drawing.Size(46, 34);
      this.m_pnlExecute.TabIndex = 0;
      this.m_pnlExecute.Click += new System.EventHandler(this.OnSelect);
      // 
      // m_btnExecute
      // 
      this.m_btnExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnExecute.Image = ((System.Drawing.Image)(resources.GetObject("m_btnExecute.Image")));
      this.m_btnExecute.Location = new System.Drawing.Point(4, 3);
      this.m_btnExecute.Name = "m_btnExecute";
      this.m_btnExecute.Size = new System.Drawing.Size(38, 27);
      this.m_btnExecute.TabIndex = 0;
      this.m_btnExecute.TabStop = false;
      this.m_btnExecute.UseVisualStyleBackColor = true;
      this.m_btnExecute.Click += new System.EventHandler(this.m_btnExecute_Click);
      // 
      // m_pnlV1
      // 
      this.m_pnlV1.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlV1.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV1.Location = new System.Drawing.Point(46, 0);
      this.m_pnlV1.Name = "m_pnlV1";
      this.m_pnlV1.Size = new System.Drawing.Size(1, 34);
      this.m_pnlV1.TabIndex = 2;
      // 
      // m_pnlName
      // 
      this.m_pnlName.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlName.Controls.Add(this.m_txtName);
      this.m_pnlName.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlName.Location = new System.Drawing.Point(47, 0);
      this.m_pnlName.Name = "m_pnlName";
      this.m_pnlName.Size = new System.Drawing.Size(125, 34);
      this.m_pnlName.TabIndex = 1;
      this.m_pnlName.Click += new System.EventHandler(this.OnSelect);
      // 
      // m_txtName
      // 
      this.m_txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.m_txtName.Location = new System.Drawing.Point(6, 7);
      this.m_txtName.Name = "m_txtName";
      this.m_txtName.Size = new System.Drawing.Size(114, 21);
      this.m_txtName.TabIndex = 0;
      this.m_txtName.TabStop = false;
      this.m_txtName.Tag = "NoTranslate";
      this.m_txtName.Click += new System.EventHandler(this.OnSelect);
      // 
      // m_pnlV2
      // 
      this.m_pnlV2.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlV2.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV2.Location = new System.Drawing.Point(172, 0);
      this.m_pnlV2.Name = "m_pnlV2";
      this.m_pnlV2.Size = new System.Drawing.Size(1, 34);
      this.m_pnlV2.TabIndex = 4;
      // 
      // m_pnlV3
      // 
      this.m_pnlV3.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlV3.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV3.Location = new System.Drawing.Point(323, 0);
      this.m_pnlV3.Name = "m_pnlV3";
      this.m_pnlV3.Size = new System.Drawing.Size(1, 34);
      this.m_pnlV3.TabIndex = 6;
      // 
      // m_pnlV4
      // 
      this.m_pnlV4.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlV4.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV4.Location = new System.Drawing.Point(474, 0);
      this.m_pnlV4.Name = "m_pnlV4";
      this.m_pnlV4.Size = new System.Drawing.Size(1, 34);
      this.m_pnlV4.TabIndex = 8;
      // 
      // m_pnlV5
      // 
      this.m_pnlV5.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlV5.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV5.Location = new System.Drawing.Point(625, 0);
      this.m_pnlV5.Name = "m_pnlV5";
      this.m_pnlV5.Size = new System.Drawing.Size(1, 34);
      this.m_pnlV5.TabIndex = 10;
      // 
      // m_pnlV6
      // 
      this.m_pnlV6.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlV6.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV6.Location = new System.Drawing.Point(776, 0);
      this.m_pnlV6.Name = "m_pnlV6";
      this.m_pnlV6.Size = new System.Drawing.Size(1, 34);
      this.m_pnlV6.TabIndex = 11;
      // 
      // m_pnlV61
      // 
      this.m_pnlV61.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlV61.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV61.Location = new System.Drawing.Point(927, 0);
      this.m_pnlV61.Name = "m_pnlV61";
      this.m_pnlV61.Size = new System.Drawing.Size(1, 34);
      this.m_pnlV61.TabIndex = 11;
      // 
      // m_pnlZSave
      // 
      this.m_pnlZSave.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlZSave.Controls.Add(this.m_pbZSave);
      this.m_pnlZSave.Controls.Add(this.m_cbZSave);
      this.m_pnlZSave.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlZSave.Location = new System.Drawing.Point(928, 0);
      this.m_pnlZSave.Name = "m_pnlZSave";
      this.m_pnlZSave.Size = new System.Drawing.Size(49, 34);
      this.m_pnlZSave.TabIndex = 6;
      // 
      // m_pbZSave
      // 
      this.m_pbZSave.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.m_pbZSave.Image = ((System.Drawing.Image)(resources.GetObject("m_pbZSave.Image")));
      this.m_pbZSave.Location = new System.Drawing.Point(24, 8);
      this.m_pbZSave.Name = "m_pbZSave";
      this.m_pbZSave.Size = new System.Drawing.Size(22, 18);
      this.m_pbZSave.TabIndex = 1;
      this.m_pbZSave.TabStop = false;
      // 
      // m_cbZSave
      // 
      this.m_cbZSave.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.m_cbZSave.Location = new System.Drawing.Point(6, 5);
      this.m_cbZSave.Name = "m_cbZSave";
      this.m_cbZSave.Size = new System.Drawing.Size(18, 27);
      this.m_cbZSave.TabIndex = 0;
      this.m_cbZSave.TabStop = false;
      this.m_cbZSave.Tag = "NoTranslate";
      this.m_cbZSave.UseVisualStyleBackColor = true;
      this.m_cbZSave.Click += new System.EventHandler(this.m_cbZSave_Click);
      // 
      // m_pnlV7
      // 
      this.m_pnlV7.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlV7.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV7.Location = new System.Drawing.Point(977, 0);
      this.m_pnlV7.Name = "m_pnlV7";
      this.m_pnlV7.Size = new System.Drawing.Size(1, 34);
      this.m_pnlV7.TabIndex = 12;
      // 
      // m_pnlRel
      // 
      this.m_pnlRel.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlRel.Controls.Add(this.m_cbRel);
      this.m_pnlRel.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlRel.Location = new System.Drawing.Point(978, 0);
      this.m_pnlRel.Name = "m_pnlRel";
      this.m_pnlRel.Size = new System.Drawing.Size(79, 34);
      this.m_pnlRel.TabIndex = 7;
      // 
      // m_cbRel
      // 
      this.m_cbRel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cbRel.Location = new System.Drawing.Point(8, 6);
      this.m_cbRel.Name = "m_cbRel";
      this.m_cbRel.Size = new System.Drawing.Size(67, 26);
      this.m_cbRel.TabIndex = 0;
      this.m_cbRel.TabStop = false;
      this.m_cbRel.Text = "relativ";
      this.m_cbRel.UseVisualStyleBackColor = true;
      this.m_cbRel.Click += new System.EventHandler(this.m_cbRel_Click);
      // 
      // m_pnlV8
      // 
      this.m_pnlV8.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlV8.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV8.Location = new System.Drawing.Point(1057, 0);
      this.m_pnlV8.Name = "m_pnlV8";
      this.m_pnlV8.Size = new System.Drawing.Size(1, 34);
      this.m_pnlV8.TabIndex = 13;
      // 
      // m_pnlWks
      // 
      this.m_pnlWks.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlWks.Controls.Add(this.m_cbWks);
      this.m_pnlWks.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlWks.Location = new System.Drawing.Point(1058, 0);
      this.m_pnlWks.Name = "m_pnlWks";
      this.m_pnlWks.Size = new System.Drawing.Size(92, 34);
      this.m_pnlWks.TabIndex = 8;
      // 
      // m_cbWks
      // 
      this.m_cbWks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cbWks.Location = new System.Drawing.Point(8, 6);
      this.m_cbWks.Name = "m_cbWks";
      this.m_cbWks.Size = new System.Drawing.Size(80, 26);
      this.m_cbWks.TabIndex = 0;
      this.m_cbWks.TabStop = false;
      this.m_cbWks.Text = "Werkstück";
      this.m_cbWks.UseVisualStyleBackColor = true;
      this.m_cbWks.Click += new System.EventHandler(this.m_cbWks_Click);
      // 
      // m_pnlV9
      // 
      this.m_pnlV9.BackColor = System.Drawing.Color.DarkGray;
      this.m_pnlV9.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV9.Location = new System.Drawing.Point(1150, 0);
      this.m_pnlV9.Name = "m_pnlV9";
      this.m_pnlV9.Size = new System.Drawing.Size(1, 34);
      this.m_pnlV9.TabIndex = 18;
      // 
      // m_pnlV
      // 
      this.m_pnlV.BackColor = System.Drawing.Color.Transparent;
      this.m_pnlV.Controls.Add(this.m_lblV);
      this.m_pnlV.Controls.Add(this.m_valV);
      this.m_pnlV.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_pnlV.Location = new System.Drawing.Point(1151, 0);
      this.m_pnlV.Name = "m_pnlV";
      this.m_pnlV.Size = new System.Drawing.Size(102, 34);
      this.m_pnlV.TabIndex = 9;
      // 
      // m_lblV
      // 
      this.m_lblV.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.m_lblV.Location = new System.Drawing.Point(4, 2);
      this.m_lblV.Name = "m_lblV";
      this.m_lblV.Size = new System.Drawing.Size(16, 26);
      this.m_lblV.TabIndex = 0;
      this.m_lblV.Tag = "NoTranslate";
      this.m_lblV.Text = "v";
      this.m_lblV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_lblV.Click += new System.EventHandler(this.OnSelect);
      // 
      // m_valV
      // 
      this.m_valV._AlignLeft = false;
      this.m_valV._Enabled = true;
      this.m_valV._FormatClock = false;
      this.m_valV._Indicator = false;
      this.m_valV._Int32AsDouble = false;
      this.m_valV._ShowLocation = false;
      this.m_valV._ShowPositiveSign = false;
      this.m_valV._ShowUnit = true;
      this.m_valV._Text = "";
      this.m_valV._TextFromValue = true;
      this.m_valV._Unit = "mm/s";
      this.m_valV._UnitFromValue = true;
      this.m_valV._UnitInText = false;
      this.m_valV._Value = "1";
      this.m_valV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.m_valV.BackColor = System.Drawing.Color.Transparent;
      this.m_valV.Location = new System.Drawing.Point(19, 1);
      this.m_valV.Name = "m_valV";
      this.m_valV.Size = new System.Drawing.Size(77, 33);
      this.m_valV.TabIndex = 1;
      this.m_valV.TabStop = false;
      this.m_valV.Tag = "NoTranslate";
      this.m_valV.Click += new System.EventHandler(this.OnSelect);
      // 
      // m_posA
      // 
      this.m_posA.BackColor = System.Drawing.Color.Transparent;
      this.m_posA.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_posA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_posA.Location = new System.Drawing.Point(777, 0);
      this.m_posA.Name = "m_posA";
      this.m_posA.Size = new System.Drawing.Size(150, 34);
      this.m_posA.TabIndex = 5;
      this.m_posA.TabStop = false;
      this.m_posA.Tag = "NoTranslate";
      this.m_posA.Click += new System.EventHandler(this.OnSelect);
      // 
      // m_posB
      // 
      this.m_posB.BackColor = System.Drawing.Color.Transparent;
      this.m_posB.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_posB.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_posB.Location = new System.Drawing.Point(626, 0);
      this.m_posB.Name = "m_posB";
      this.m_posB.Size = new System.Drawing.Size(150, 34);
      this.m_posB.TabIndex = 5;
      this.m_posB.TabStop = false;
      this.m_posB.Tag = "NoTranslate";
      this.m_posB.Click += new System.EventHandler(this.OnSelect);
      // 
      // m_posZ
      // 
      this.m_posZ.BackColor = System.Drawing.Color.Transparent;
      this.m_posZ.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_posZ.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_posZ.Location = new System.Drawing.Point(475, 0);
      this.m_posZ.Name = "m_posZ";
      this.m_posZ.Size = new System.Drawing.Size(150, 34);
      this.m_posZ.TabIndex = 4;
      this.m_posZ.TabStop = false;
      this.m_posZ.Tag = "NoTranslate";
      this.m_posZ.Click += new System.EventHandler(this.OnSelect);
      // 
      // m_posY
      // 
      this.m_posY.BackColor = System.Drawing.Color.Transparent;
      this.m_posY.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_posY.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_posY.Location = new System.Drawing.Point(324, 0);
      this.m_posY.Name = "m_posY";
      this.m_posY.Size = new System.Drawing.Size(150, 34);
      this.m_posY.TabIndex = 3;
      this.m_posY.TabStop = false;
      this.m_posY.Tag = "NoTranslate";
      this.m_posY.Click += new System.EventHandler(this.OnSelect);
      // 
      // m_posX
      // 
      this.m_posX.BackColor = System.Drawing.Color.Transparent;
      this.m_posX.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_posX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_posX.Location = new System.Drawing.Point(173, 0);
      this.m_posX.Name = "m_posX";
      this.m_posX.Size = new System.Drawing.Size(150, 34);
      this.m_posX.TabIndex = 2;
      this.m_posX.TabStop = false;
      this.m_posX.Tag = "NoTranslate";
      this.m_posX.Click += new System.EventHandler(this.OnSelect);
      // 
      // ScCmd
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Controls.Add(this.m_pnlV);
      this.Controls.Add(this.m_pnlV9);
      this.Controls.Add(this.m_pnlWks);
      this.Controls.Add(this.m_pnlV8);
      this.Controls.Add(this.m_pnlRel);
      this.Controls.Add(this.m_pnlV7);
      this.Controls.Add(this.m_pnlZSave);
      this.Controls.Add(this.m_pnlV61);
      this.Controls.Add(this.m_posA);
      this.Controls.Add(this.m_pnlV6);
      this.Controls.Add(this.m_posB);
      this.Controls.Add(this.m_pnlV5);
      this.Controls.Add(this.m_posZ);
      this.Controls.Add(this.m_pnlV4);
      this.Controls.Add(this.m_posY);
      this.Controls.Add(this.m_pnlV3);
      this.Controls.Add(this.m_posX);
      this.Controls.Add(this.m_pnlV2);
      this.Controls.Add(this.m_pnlName);
      this.Controls.Add(this.m_pnlV1);
      this.Controls.Add(this.m_pnlExecute);
      this.Controls.Add(this.m_pnlBottom);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "ScCmd";
      this.Size = new System.Drawing.Size(1269, 35);
      this.Click += new System.EventHandler(this.OnSelect);
      this.m_pnlExecute.ResumeLayout(false);
      this.m_pnlName.ResumeLayout(false);
      this.m_pnlName.PerformLayout();
      this.m_pnlZSave.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_pbZSave)).EndInit();
      this.m_pnlRel.ResumeLayout(false);
      this.m_pnlWks.ResumeLayout(false);
      this.m_pnlV.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel m_pnlBottom;
    private System.Windows.Forms.Panel m_pnlExecute;
    private System.Windows.Forms.Button m_btnExecute;
    private System.Windows.Forms.Panel m_pnlV1;
    private System.Windows.Forms.Panel m_pnlName;
    private System.Windows.Forms.Panel m_pnlV2;
    private System.Windows.Forms.TextBox m_txtName;
    private ScCmdPos m_posX;
    private System.Windows.Forms.Panel m_pnlV3;
    private System.Windows.Forms.Panel m_pnlV4;
    private ScCmdPos m_posY;
    private System.Windows.Forms.Panel m_pnlV5;
    private ScCmdPos m_posZ;
    private System.Windows.Forms.Panel m_pnlV6;
    private ScCmdPos m_posB;
    private System.Windows.Forms.Panel m_pnlV61;
    private ScCmdPos m_posA;
    private System.Windows.Forms.Panel m_pnlZSave;
    private System.Windows.Forms.CheckBox m_cbZSave;
    private System.Windows.Forms.Panel m_pnlV7;
    private System.Windows.Forms.PictureBox m_pbZSave;
    private System.Windows.Forms.Panel m_pnlRel;
    private System.Windows.Forms.CheckBox m_cbRel;
    private System.Windows.Forms.Panel m_pnlV8;
    private System.Windows.Forms.Panel m_pnlWks;
    private System.Windows.Forms.CheckBox m_cbWks;
    private System.Windows.Forms.Panel m_pnlV9;
    private System.Windows.Forms.Panel m_pnlV;
    private CtrlValue m_valV;
    private System.Windows.Forms.Label m_lblV;
  }
}
