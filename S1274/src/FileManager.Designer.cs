namespace S1274
{
    partial class FileManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileManager));
            this.m_miFileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_mnuMenu = new System.Windows.Forms.MenuStrip();
            this.m_miFile = new System.Windows.Forms.ToolStripMenuItem();
            this.m_miFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.m_miFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.m_miFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.m_miFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.m_miFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.m_dlgFileSave = new System.Windows.Forms.SaveFileDialog();
            this.m_dlgFileOpen = new System.Windows.Forms.OpenFileDialog();
            this.m_mnuMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_miFileSeparator1
            // 
            this.m_miFileSeparator1.Name = "m_miFileSeparator1";
            this.m_miFileSeparator1.Size = new System.Drawing.Size(174, 6);
            // 
            // m_mnuMenu
            // 
            this.m_mnuMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.m_mnuMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_miFile});
            this.m_mnuMenu.Location = new System.Drawing.Point(0, 0);
            this.m_mnuMenu.Name = "m_mnuMenu";
            this.m_mnuMenu.Size = new System.Drawing.Size(330, 24);
            this.m_mnuMenu.TabIndex = 2;
            // 
            // m_miFile
            // 
            this.m_miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_miFileNew,
            this.m_miFileOpen,
            this.m_miFileSave,
            this.m_miFileSaveAs,
            this.m_miFileSeparator1,
            this.m_miFileClose});
            this.m_miFile.Name = "m_miFile";
            this.m_miFile.Size = new System.Drawing.Size(44, 20);
            this.m_miFile.Text = "Datei";
            // 
            // m_miFileNew
            // 
            this.m_miFileNew.Image = ((System.Drawing.Image)(resources.GetObject("m_miFileNew.Image")));
            this.m_miFileNew.Name = "m_miFileNew";
            this.m_miFileNew.Size = new System.Drawing.Size(177, 26);
            this.m_miFileNew.Text = "Neu";
            this.m_miFileNew.Click += new System.EventHandler(this.OnClickFileNew);
            // 
            // m_miFileOpen
            // 
            this.m_miFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("m_miFileOpen.Image")));
            this.m_miFileOpen.Name = "m_miFileOpen";
            this.m_miFileOpen.ShortcutKeys = System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control;
            this.m_miFileOpen.Size = new System.Drawing.Size(177, 26);
            this.m_miFileOpen.Text = "Öffnen...";
            this.m_miFileOpen.Click += new System.EventHandler(this.OnClickFileOpen);
            // 
            // m_miFileSave
            // 
            this.m_miFileSave.Image = ((System.Drawing.Image)(resources.GetObject("m_miFileSave.Image")));
            this.m_miFileSave.Name = "m_miFileSave";
            this.m_miFileSave.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            this.m_miFileSave.Size = new System.Drawing.Size(177, 26);
            this.m_miFileSave.Text = "Speichern";
            this.m_miFileSave.Click += new System.EventHandler(this.OnClickFileSave);
            // 
            // m_miFileSaveAs
            // 
            this.m_miFileSaveAs.Name = "m_miFileSaveAs";
            this.m_miFileSaveAs.Size = new System.Drawing.Size(177, 26);
            this.m_miFileSaveAs.Text = "Speichern unter...";
            this.m_miFileSaveAs.Click += new System.EventHandler(this.OnClickFileSaveAs);
            // 
            // m_miFileClose
            // 
            this.m_miFileClose.Name = "m_miFileClose";
            this.m_miFileClose.Size = new System.Drawing.Size(177, 26);
            this.m_miFileClose.Text = "Schliessen";
            this.m_miFileClose.Click += new System.EventHandler(this.OnClickFileClose);
            // 
            // m_dlgFileSave
            // 
            this.m_dlgFileSave.DefaultExt = "twkcod";
            this.m_dlgFileSave.SupportMultiDottedExtensions = true;
            // 
            // m_dlgFileOpen
            // 
            this.m_dlgFileOpen.DefaultExt = "twkcod";
            this.m_dlgFileOpen.SupportMultiDottedExtensions = true;
            // 
            // FileManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 275);
            this.Controls.Add(this.m_mnuMenu);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FileManager";
            this.Text = "FileManager";
            this.m_mnuMenu.ResumeLayout(false);
            this.m_mnuMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip m_mnuMenu;
        private System.Windows.Forms.ToolStripMenuItem m_miFile;
        private System.Windows.Forms.ToolStripMenuItem m_miFileNew;
        private System.Windows.Forms.ToolStripMenuItem m_miFileOpen;
        private System.Windows.Forms.ToolStripMenuItem m_miFileSave;
        private System.Windows.Forms.ToolStripMenuItem m_miFileSaveAs;
        private System.Windows.Forms.SaveFileDialog m_dlgFileSave;
        private System.Windows.Forms.OpenFileDialog m_dlgFileOpen;
        private System.Windows.Forms.ToolStripMenuItem m_miFileClose;
        private System.Windows.Forms.ToolStripSeparator m_miFileSeparator1;
    }
}
