namespace S1178
{
  partial class FrmAbout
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
      this.m_lblEMail = new System.Windows.Forms.LinkLabel();
      this.m_lblInternet = new System.Windows.Forms.LinkLabel();
      this.m_lblTeamWork5 = new System.Windows.Forms.Label();
      this.m_lblTeamWork4 = new System.Windows.Forms.Label();
      this.m_lblTeamWork3 = new System.Windows.Forms.Label();
      this.m_lblTeamWork2 = new System.Windows.Forms.Label();
      this.m_lblTeamWork1 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // m_lblEMail
      // 
      this.m_lblEMail.AutoSize = true;
      this.m_lblEMail.Location = new System.Drawing.Point(21, 160);
      this.m_lblEMail.Name = "m_lblEMail";
      this.m_lblEMail.Size = new System.Drawing.Size(138, 13);
      this.m_lblEMail.TabIndex = 15;
      this.m_lblEMail.TabStop = true;
      this.m_lblEMail.Text = "info@vendor.example";
      // 
      // m_lblInternet
      // 
      this.m_lblInternet.AutoSize = true;
      this.m_lblInternet.Location = new System.Drawing.Point(21, 139);
      this.m_lblInternet.Name = "m_lblInternet";
      this.m_lblInternet.Size = new System.Drawing.Size(134, 13);
      this.m_lblInternet.TabIndex = 14;
      this.m_lblInternet.TabStop = true;
      this.m_lblInternet.Text = "www.vendor.example";
      // 
      // m_lblTeamWork5
      // 
      this.m_lblTeamWork5.AutoSize = true;
      this.m_lblTeamWork5.Location = new System.Drawing.Point(21, 114);
      this.m_lblTeamWork5.Name = "m_lblTeamWork5";
      this.m_lblTeamWork5.Size = new System.Drawing.Size(102, 13);
      this.m_lblTeamWork5.TabIndex = 13;
      this.m_lblTeamWork5.Text = "A-0000 Sampletown, Austria";
      // 
      // m_lblTeamWork4
      // 
      this.m_lblTeamWork4.AutoSize = true;
      this.m_lblTeamWork4.Location = new System.Drawing.Point(21, 93);
      this.m_lblTeamWork4.Name = "m_lblTeamWork4";
      this.m_lblTeamWork4.Size = new System.Drawing.Size(82, 13);
      this.m_lblTeamWork4.TabIndex = 12;
      this.m_lblTeamWork4.Text = "Samplestrasse 1";
      // 
      // m_lblTeamWork3
      // 
      this.m_lblTeamWork3.AutoSize = true;
      this.m_lblTeamWork3.Location = new System.Drawing.Point(21, 73);
      this.m_lblTeamWork3.Name = "m_lblTeamWork3";
      this.m_lblTeamWork3.Size = new System.Drawing.Size(240, 13);
      this.m_lblTeamWork3.TabIndex = 11;
      this.m_lblTeamWork3.Text = "(c) 2007-2013 Sample Vendor Ges.m.b.H.";
      // 
      // m_lblTeamWork2
      // 
      this.m_lblTeamWork2.AutoSize = true;
      this.m_lblTeamWork2.Location = new System.Drawing.Point(21, 38);
      this.m_lblTeamWork2.Name = "m_lblTeamWork2";
      this.m_lblTeamWork2.Size = new System.Drawing.Size(156, 13);
      this.m_lblTeamWork2.TabIndex = 10;
      this.m_lblTeamWork2.Text = "Software-Id: S1178-33 (English)";
      // 
      // m_lblTeamWork1
      // 
      this.m_lblTeamWork1.AutoSize = true;
      this.m_lblTeamWork1.Location = new System.Drawing.Point(21, 20);
      this.m_lblTeamWork1.Name = "m_lblTeamWork1";
      this.m_lblTeamWork1.Size = new System.Drawing.Size(111, 13);
      this.m_lblTeamWork1.TabIndex = 9;
      this.m_lblTeamWork1.Text = "Code Generation Tool";
      // 
      // FrmAbout
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(283, 195);
      this.Controls.Add(this.m_lblEMail);
      this.Controls.Add(this.m_lblInternet);
      this.Controls.Add(this.m_lblTeamWork5);
      this.Controls.Add(this.m_lblTeamWork4);
      this.Controls.Add(this.m_lblTeamWork3);
      this.Controls.Add(this.m_lblTeamWork2);
      this.Controls.Add(this.m_lblTeamWork1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmAbout";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "About S1178-28";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.LinkLabel m_lblEMail;
    private System.Windows.Forms.LinkLabel m_lblInternet;
    private System.Windows.Forms.Label m_lblTeamWork5;
    private System.Windows.Forms.Label m_lblTeamWork4;
    private System.Windows.Forms.Label m_lblTeamWork3;
    private System.Windows.Forms.Label m_lblTeamWork2;
    private System.Windows.Forms.Label m_lblTeamWork1;
  }
}
