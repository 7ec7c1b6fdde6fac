namespace S1178
{
  partial class CtrlSymbolEditor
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
      this.m_lviewSymbols = new System.Windows.Forms.ListView();
      this.m_cheadSymbol = new System.Windows.Forms.ColumnHeader();
      this.m_btnUp = new System.Windows.Forms.Button();
      this.m_btnDown = new System.Windows.Forms.Button();
      this.m_tbxSymbolEntry = new System.Windows.Forms.TextBox();
      this.m_btnApply = new System.Windows.Forms.Button();
      this.m_btnAdd = new System.Windows.Forms.Button();
      this.m_btnDelete = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // m_lviewSymbols
      // 
      this.m_lviewSymbols.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lviewSymbols.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_cheadSymbol});
      this.m_lviewSymbols.FullRowSelect = true;
      this.m_lviewSymbols.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.m_lviewSymbols.HideSelection = false;
      this.m_lviewSymbols.Location = new System.Drawing.Point(7, 3);
      this.m_lviewSymbols.MultiSelect = false;
      this.m_lviewSymbols.Name = "m_lviewSymbols";
      this.m_lviewSymbols.Size = new System.Drawing.Size(569, 214);
      this.m_lviewSymbols.TabIndex = 0;
      this.m_lviewSymbols.UseCompatibleStateImageBehavior = false;
      this.m_lviewSymbols.View = System.Windows.Forms.View.List;
      // 
      // m_cheadSymbol
      // 
      this.m_cheadSymbol.Text = "Symbol";
      this.m_cheadSymbol.Width = 0;
      // 
      // m_btnUp
      // 
      this.m_btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnUp.Enabled = false;
      this.m_btnUp.Location = new System.Drawing.Point(582, 3);
      this.m_btnUp.Name = "m_btnUp";
      this.m_btnUp.Size = new System.Drawing.Size(75, 23);
      this.m_btnUp.TabIndex = 1;
      this.m_btnUp.Text = "Up";
      this.m_btnUp.UseVisualStyleBackColor = true;
      this.m_btnUp.Click += new System.EventHandler(this.m_btnUp_Click);
      // 
      // m_btnDown
      // 
      this.m_btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnDown.Enabled = false;
      this.m_btnDown.Location = new System.Drawing.Point(582, 32);
      this.m_btnDown.Name = "m_btnDown";
      this.m_btnDown.Size = new System.Drawing.Size(75, 23);
      this.m_btnDown.TabIndex = 2;
      this.m_btnDown.Text = "Down";
      this.m_btnDown.UseVisualStyleBackColor = true;
      this.m_btnDown.Click += new System.EventHandler(this.m_btnDown_Click);
      // 
      // m_tbxSymbolEntry
      // 
      this.m_tbxSymbolEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.m_tbxSymbolEntry.Location = new System.Drawing.Point(7, 225);
      this.m_tbxSymbolEntry.Name = "m_tbxSymbolEntry";
      this.m_tbxSymbolEntry.Size = new System.Drawing.Size(488, 21);
      this.m_tbxSymbolEntry.TabIndex = 4;
      this.m_tbxSymbolEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_tbxSymbolEntry_KeyDown);
      // 
      // m_btnApply
      // 
      this.m_btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnApply.Enabled = false;
      this.m_btnApply.Location = new System.Drawing.Point(582, 223);
      this.m_btnApply.Name = "m_btnApply";
      this.m_btnApply.Size = new System.Drawing.Size(75, 23);
      this.m_btnApply.TabIndex = 6;
      this.m_btnApply.Text = "Change";
      this.m_btnApply.UseVisualStyleBackColor = true;
      this.m_btnApply.Click += new System.EventHandler(this.m_btnApply_Click);
      // 
      // m_btnAdd
      // 
      this.m_btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnAdd.Location = new System.Drawing.Point(501, 223);
      this.m_btnAdd.Name = "m_btnAdd";
      this.m_btnAdd.Size = new System.Drawing.Size(75, 23);
      this.m_btnAdd.TabIndex = 5;
      this.m_btnAdd.Text = "Add";
      this.m_btnAdd.UseVisualStyleBackColor = true;
      this.m_btnAdd.Click += new System.EventHandler(this.m_btnAdd_Click);
      // 
      // m_btnDelete
      // 
      this.m_btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnDelete.Enabled = false;
      this.m_btnDelete.Location = new System.Drawing.Point(582, 61);
      this.m_btnDelete.Name = "m_btnDelete";
      this.m_btnDelete.Size = new System.Drawing.Size(75, 23);
      this.m_btnDelete.TabIndex = 3;
      this.m_btnDelete.Text = "Delete...";
      this.m_btnDelete.UseVisualStyleBackColor = true;
      this.m_btnDelete.Click += new System.EventHandler(this.m_btnDelete_Click);
      // 
      // CtrlSymbolEditor
      // 
      this.Controls.Add(this.m_btnDelete);
      this.Controls.Add(this.m_btnAdd);
      this.Controls.Add(this.m_btnApply);
      this.Controls.Add(this.m_tbxSymbolEntry);
      this.Controls.Add(this.m_btnDown);
      this.Controls.Add(this.m_btnUp);
      this.Controls.Add(this.m_lviewSymbols);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "CtrlSymbolEditor";
      this.Size = new System.Drawing.Size(660, 249);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ListView m_lviewSymbols;
    private System.Windows.Forms.Button m_btnUp;
    private System.Windows.Forms.Button m_btnDown;
    private System.Windows.Forms.ColumnHeader m_cheadSymbol;
    private System.Windows.Forms.TextBox m_tbxSymbolEntry;
    private System.Windows.Forms.Button m_btnApply;
    private System.Windows.Forms.Button m_btnAdd;
    private System.Windows.Forms.Button m_btnDelete;
  }
}
