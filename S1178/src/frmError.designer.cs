namespace S1178
{
  partial class FrmError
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

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.m_tbxText = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // m_tbxText
      // 
      this.m_tbxText.BackColor = System.Drawing.SystemColors.Window;
      this.m_tbxText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.m_tbxText.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_tbxText.Location = new System.Drawing.Point(0, 0);
      this.m_tbxText.Multiline = true;
      this.m_tbxText.Name = "m_tbxText";
      this.m_tbxText.ReadOnly = true;
      this.m_tbxText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.m_tbxText.Size = new System.Drawing.Size(641, 431);
      this.m_tbxText.TabIndex = 0;
      // 
      // FrmError
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(641, 431);
      this.Controls.Add(this.m_tbxText);
      this.Name = "FrmError";
      this.Text = "Symbol Errors";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox m_tbxText;
  }
}
