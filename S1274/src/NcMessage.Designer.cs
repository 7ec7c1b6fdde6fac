namespace S1274
{
    partial class NcMessage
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
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_lvMsg = new System.Windows.Forms.ListView();
            this.m_colErr = new System.Windows.Forms.ColumnHeader();
            this.m_colMsg = new System.Windows.Forms.ColumnHeader();
            this.m_colFile = new System.Windows.Forms.ColumnHeader();
            this.m_colLine = new System.Windows.Forms.ColumnHeader();
            this.m_colCommand = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // m_btnOk
            // 
            this.m_btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOk.Location = new System.Drawing.Point(830, 171);
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Size = new System.Drawing.Size(75, 34);
            this.m_btnOk.TabIndex = 16;
            this.m_btnOk.Text = "OK";
            this.m_btnOk.UseVisualStyleBackColor = true;
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_lvMsg
            // 
            this.m_lvMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvMsg.BackColor = System.Drawing.SystemColors.Window;
            this.m_lvMsg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colErr,
            this.m_colMsg,
            this.m_colFile,
            this.m_colLine,
            this.m_colCommand});
            this.m_lvMsg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.m_lvMsg.FullRowSelect = true;
            this.m_lvMsg.GridLines = true;
            this.m_lvMsg.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvMsg.Location = new System.Drawing.Point(5, 5);
            this.m_lvMsg.MultiSelect = false;
            this.m_lvMsg.Name = "m_lvMsg";
            this.m_lvMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_lvMsg.Size = new System.Drawing.Size(900, 160);
            this.m_lvMsg.TabIndex = 17;
            this.m_lvMsg.UseCompatibleStateImageBehavior = false;
            this.m_lvMsg.View = System.Windows.Forms.View.Details;
            // 
            // m_colErr
            // 
            this.m_colErr.Text = "Fehler";
            this.m_colErr.Width = 342;
            // 
            // m_colMsg
            // 
            this.m_colMsg.Text = "Meldung";
            this.m_colMsg.Width = 82;
            // 
            // m_colFile
            // 
            this.m_colFile.Text = "Datei";
            this.m_colFile.Width = 147;
            // 
            // m_colLine
            // 
            this.m_colLine.Text = "Zeile";
            this.m_colLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_colLine.Width = 58;
            // 
            // m_colCommand
            // 
            this.m_colCommand.Text = "Kommando";
            this.m_colCommand.Width = 235;
            // 
            // NcMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.m_lvMsg);
            this.Controls.Add(this.m_btnOk);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NcMessage";
            this.Size = new System.Drawing.Size(912, 211);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.ListView m_lvMsg;
        private System.Windows.Forms.ColumnHeader m_colErr;
        private System.Windows.Forms.ColumnHeader m_colLine;
        private System.Windows.Forms.ColumnHeader m_colCommand;
        private System.Windows.Forms.ColumnHeader m_colFile;
        private System.Windows.Forms.ColumnHeader m_colMsg;
    }
}
