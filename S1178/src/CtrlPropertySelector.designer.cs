namespace S1178
{
  partial class CtrlPropertySelector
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
      this.m_btnNone = new System.Windows.Forms.Button();
      this.m_btnAll = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // m_btnNone
      // 
      this.m_btnNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnNone.Location = new System.Drawing.Point(394, 89);
      this.m_btnNone.Name = "m_btnNone";
      this.m_btnNone.Size = new System.Drawing.Size(75, 23);
      this.m_btnNone.TabIndex = 1;
      this.m_btnNone.Text = "Select None";
      this.m_btnNone.UseVisualStyleBackColor = true;
      this.m_btnNone.Click += new System.EventHandler(this.m_btnNone_Click);
      // 
      // m_btnAll
      // 
      this.m_btnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnAll.Location = new System.Drawing.Point(394, 60);
      this.m_btnAll.Name = "m_btnAll";
      this.m_btnAll.Size = new System.Drawing.Size(75, 23);
      this.m_btnAll.TabIndex = 0;
      this.m_btnAll.Text = "Select All";
      this.m_btnAll.UseVisualStyleBackColor = true;
      this.m_btnAll.Click += new System.EventHandler(this.m_btnAll_Click);
      // 
      // CtrlPropertySelector
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_btnAll);
      this.Controls.Add(this.m_btnNone);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "CtrlPropertySelector";
      this.Size = new System.Drawing.Size(472, 115);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button m_btnNone;
    private System.Windows.Forms.Button m_btnAll;
  }
}
