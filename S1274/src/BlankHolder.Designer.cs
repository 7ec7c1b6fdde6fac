namespace S1274
{
  partial class BlankHolder
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.PictureBox m_pbBlankholder;
    private System.Windows.Forms.Label m_lblNbr;
    private System.Windows.Forms.Label m_lblName;
    private System.Windows.Forms.Label m_lblH1;

    /// <summary>Clean up any resources being used.</summary>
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
      m_pbBlankholder = new System.Windows.Forms.PictureBox();
      m_lblNbr = new System.Windows.Forms.Label();
      m_lblName = new System.Windows.Forms.Label();
      m_lblH1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)m_pbBlankholder).BeginInit();
      SuspendLayout();
      // 
      // m_pbBlankholder
      // 
      m_pbBlankholder.Anchor = System.Windows.Forms.AnchorStyles.Left;
      m_pbBlankholder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      m_pbBlankholder.Image = Properties.Resources.BLH_1;
      m_pbBlankholder.Location = new System.Drawing.Point(4, 4);
      m_pbBlankholder.Name = "m_pbBlankholder";
      m_pbBlankholder.Size = new System.Drawing.Size(111, 75);
      m_pbBlankholder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      m_pbBlankholder.TabIndex = 57;
      m_pbBlankholder.TabStop = false;
      m_pbBlankholder.Click += new System.EventHandler(OnSelectChanged);
      m_pbBlankholder.MouseEnter += new System.EventHandler(OnMouseEnter);
      m_pbBlankholder.MouseLeave += new System.EventHandler(OnMouseLeave);
      // 
      // m_lblNbr
      // 
      m_lblNbr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      m_lblNbr.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_lblNbr.Location = new System.Drawing.Point(116, 4);
      m_lblNbr.Name = "m_lblNbr";
      m_lblNbr.Size = new System.Drawing.Size(92, 74);
      m_lblNbr.TabIndex = 58;
      m_lblNbr.Tag = "NoTranslate";
      m_lblNbr.Text = "88";
      m_lblNbr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      m_lblNbr.Click += new System.EventHandler(OnSelectChanged);
      m_lblNbr.MouseEnter += new System.EventHandler(OnMouseEnter);
      m_lblNbr.MouseLeave += new System.EventHandler(OnMouseLeave);
      // 
      // m_lblName
      // 
      m_lblName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      m_lblName.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_lblName.Location = new System.Drawing.Point(199, 4);
      m_lblName.Name = "m_lblName";
      m_lblName.Size = new System.Drawing.Size(380, 74);
      m_lblName.TabIndex = 59;
      m_lblName.Tag = "NoTranslate";
      m_lblName.Text = "Standard";
      m_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      m_lblName.Click += new System.EventHandler(OnSelectChanged);
      m_lblName.MouseEnter += new System.EventHandler(OnMouseEnter);
      m_lblName.MouseLeave += new System.EventHandler(OnMouseLeave);
      // 
      // m_lblH1
      // 
      m_lblH1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      m_lblH1.BackColor = System.Drawing.Color.Black;
      m_lblH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      m_lblH1.Location = new System.Drawing.Point(0, 82);
      m_lblH1.Name = "m_lblH1";
      m_lblH1.Size = new System.Drawing.Size(585, 1);
      m_lblH1.TabIndex = 60;
      // 
      // BlankHolder
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      BackColor = System.Drawing.Color.WhiteSmoke;
      Controls.Add(m_lblH1);
      Controls.Add(m_lblName);
      Controls.Add(m_lblNbr);
      Controls.Add(m_pbBlankholder);
      Name = "BlankHolder";
      Size = new System.Drawing.Size(585, 83);
      Click += new System.EventHandler(OnSelectChanged);
      MouseEnter += new System.EventHandler(OnMouseEnter);
      MouseLeave += new System.EventHandler(OnMouseLeave);
      ((System.ComponentModel.ISupportInitialize)m_pbBlankholder).EndInit();
      ResumeLayout(false);
    }
  }
}
