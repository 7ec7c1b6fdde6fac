namespace S1274
{
    partial class NcFileList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_pnlList = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // m_pnlList
            // 
            this.m_pnlList.AutoScroll  = true;
            this.m_pnlList.BackColor   = System.Drawing.Color.Silver;
            this.m_pnlList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_pnlList.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.m_pnlList.Font        = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_pnlList.ForeColor   = System.Drawing.Color.Black;
            this.m_pnlList.Location    = new System.Drawing.Point(0, 0);
            this.m_pnlList.Name        = "m_pnlList";
            this.m_pnlList.Size        = new System.Drawing.Size(460, 388);
            this.m_pnlList.TabIndex    = 33;
            // 
            // NcFileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor           = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_pnlList);
            this.DoubleBuffered      = true;
            this.Name                = "NcFileList";
            this.Size                = new System.Drawing.Size(460, 388);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel m_pnlList;
    }
}
