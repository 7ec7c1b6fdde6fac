namespace S1274
{
    partial class StatMessages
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatMessages));
            this.m_lvStatus = new System.Windows.Forms.ListView();
            this.m_colType = new System.Windows.Forms.ColumnHeader();
            this.m_colId = new System.Windows.Forms.ColumnHeader();
            this.m_colLocation = new System.Windows.Forms.ColumnHeader();
            this.m_colMessage = new System.Windows.Forms.ColumnHeader();
            this.m_ilStatus = new System.Windows.Forms.ImageList(this.components);
            this.m_btnClearErrWarStpInf = new CYNETIX.TclControlBool();
            this.SuspendLayout();
            // 
            // m_lvStatus
            // 
            this.m_lvStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvStatus.BackColor = System.Drawing.Color.White;
            this.m_lvStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colType,
            this.m_colId,
            this.m_colLocation,
            this.m_colMessage});
            this.m_lvStatus.ForeColor = System.Drawing.Color.Black;
            this.m_lvStatus.FullRowSelect = true;
            this.m_lvStatus.GridLines = true;
            this.m_lvStatus.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvStatus.LabelWrap = false;
            this.m_lvStatus.Location = new System.Drawing.Point(8, 4);
            this.m_lvStatus.MultiSelect = false;
            this.m_lvStatus.Name = "m_lvStatus";
            this.m_lvStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_lvStatus.Size = new System.Drawing.Size(962, 177);
            this.m_lvStatus.SmallImageList = this.m_ilStatus;
            this.m_lvStatus.TabIndex = 4;
            this.m_lvStatus.TabStop = false;
            this.m_lvStatus.UseCompatibleStateImageBehavior = false;
            this.m_lvStatus.View = System.Windows.Forms.View.Details;
            // 
            // m_colType
            // 
            this.m_colType.Text = "Typ";
            this.m_colType.Width = 133;
            // 
            // m_colId
            // 
            this.m_colId.Text = "Id";
            this.m_colId.Width = 50;
            // 
            // m_colLocation
            // 
            this.m_colLocation.Text = "Ort";
            this.m_colLocation.Width = 233;
            // 
            // m_colMessage
            // 
            this.m_colMessage.Text = "Meldung";
            this.m_colMessage.Width = 700;
            // 
            // m_ilStatus
            // 
            this.m_ilStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_ilStatus.ImageStream")));
            this.m_ilStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.m_ilStatus.Images.SetKeyName(0, "CError.ico");
            this.m_ilStatus.Images.SetKeyName(1, "Error.ico");
            this.m_ilStatus.Images.SetKeyName(2, "Stop.ico");
            this.m_ilStatus.Images.SetKeyName(3, "warning.ico");
            this.m_ilStatus.Images.SetKeyName(4, "Info.ico");
            // 
            // m_btnClearErrWarStpInf
            // 
            this.m_btnClearErrWarStpInf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClearErrWarStpInf.BackColor = System.Drawing.Color.Transparent;
            this.m_btnClearErrWarStpInf.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnClearErrWarStpInf.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnClearErrWarStpInf.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnClearErrWarStpInf.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnClearErrWarStpInf.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnClearErrWarStpInf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnClearErrWarStpInf.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnClearErrWarStpInf.Image = ((System.Drawing.Image)(resources.GetObject("m_btnClearErrWarStpInf.Image")));
            this.m_btnClearErrWarStpInf.Location = new System.Drawing.Point(974, 4);
            this.m_btnClearErrWarStpInf.Name = "m_btnClearErrWarStpInf";
            this.m_btnClearErrWarStpInf.OffDelay = ((uint)(0u));
            this.m_btnClearErrWarStpInf.Size = new System.Drawing.Size(84, 177);
            this.m_btnClearErrWarStpInf.SquareRoundedRadius = 8;
            this.m_btnClearErrWarStpInf.TabIndex = 11;
            this.m_btnClearErrWarStpInf.Text = "";
            this.m_btnClearErrWarStpInf.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnClearErrWarStpInf.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnClearErrWarStpInf.TextColorOff = System.Drawing.Color.Black;
            this.m_btnClearErrWarStpInf.TextColorOn = System.Drawing.Color.Black;
            this.m_btnClearErrWarStpInf.Clicked += new System.EventHandler(this.m_btnClearErrWarStpInf_Clicked);
            // 
            // StatMessages
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.m_btnClearErrWarStpInf);
            this.Controls.Add(this.m_lvStatus);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "StatMessages";
            this.Size = new System.Drawing.Size(1061, 187);
            this.Load += new System.EventHandler(this.StatMessages_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView m_lvStatus;
        private System.Windows.Forms.ColumnHeader m_colType;
        private System.Windows.Forms.ColumnHeader m_colLocation;
        private System.Windows.Forms.ColumnHeader m_colMessage;
        private System.Windows.Forms.ColumnHeader m_colId;
        private System.Windows.Forms.ImageList m_ilStatus;
        private CYNETIX.TclControlBool m_btnClearErrWarStpInf;
    }
}
