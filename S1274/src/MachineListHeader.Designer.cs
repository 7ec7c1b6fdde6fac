namespace S1274
{
    partial class MachineListHeader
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

        private void InitializeComponent()
        {
            this.m_pnlProperties = new System.Windows.Forms.Panel();
            this.m_lblProgress = new System.Windows.Forms.Label();
            this.m_splitterUser = new System.Windows.Forms.Splitter();
            this.m_pnlUser = new System.Windows.Forms.Panel();
            this.m_lblUser = new System.Windows.Forms.Label();
            this.m_splitterStatus = new System.Windows.Forms.Splitter();
            this.m_pnlStatus = new System.Windows.Forms.Panel();
            this.m_lblStatus = new System.Windows.Forms.Label();
            this.m_splitterProgress = new System.Windows.Forms.Splitter();
            this.m_lblAddr = new System.Windows.Forms.Label();
            this.m_pnlProgress = new System.Windows.Forms.Panel();
            this.m_splitterPrg = new System.Windows.Forms.Splitter();
            this.m_pnlPrg = new System.Windows.Forms.Panel();
            this.m_lblPrg = new System.Windows.Forms.Label();
            this.m_splitterConnection = new System.Windows.Forms.Splitter();
            this.m_lblName = new System.Windows.Forms.Label();
            this.m_pnlConnection = new System.Windows.Forms.Panel();
            this.m_lblConnection = new System.Windows.Forms.Label();
            this.m_splitterName = new System.Windows.Forms.Splitter();
            this.m_pnlName = new System.Windows.Forms.Panel();
            this.m_splitterAddr = new System.Windows.Forms.Splitter();
            this.m_pnlAddr = new System.Windows.Forms.Panel();
            this.m_lblH1 = new System.Windows.Forms.Label();
            this.m_pnlUser.SuspendLayout();
            this.m_pnlStatus.SuspendLayout();
            this.m_pnlProgress.SuspendLayout();
            this.m_pnlPrg.SuspendLayout();
            this.m_pnlConnection.SuspendLayout();
            this.m_pnlName.SuspendLayout();
            this.m_pnlAddr.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_pnlProperties
            // 
            this.m_pnlProperties.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pnlProperties.Location = new System.Drawing.Point(942, 0);
            this.m_pnlProperties.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlProperties.Name = "m_pnlProperties";
            this.m_pnlProperties.Size = new System.Drawing.Size(329, 31);
            this.m_pnlProperties.TabIndex = 32;
            // 
            // m_lblProgress
            // 
            this.m_lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblProgress.AutoEllipsis = true;
            this.m_lblProgress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblProgress.ForeColor = System.Drawing.Color.Black;
            this.m_lblProgress.Location = new System.Drawing.Point(3, 2);
            this.m_lblProgress.Name = "m_lblProgress";
            this.m_lblProgress.Size = new System.Drawing.Size(145, 27);
            this.m_lblProgress.TabIndex = 0;
            this.m_lblProgress.Tag = "";
            this.m_lblProgress.Text = "Fortschritt";
            this.m_lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_splitterUser
            // 
            this.m_splitterUser.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterUser.Location = new System.Drawing.Point(941, 0);
            this.m_splitterUser.MinExtra = 60;
            this.m_splitterUser.MinSize = 100;
            this.m_splitterUser.Name = "m_splitterUser";
            this.m_splitterUser.Size = new System.Drawing.Size(1, 31);
            this.m_splitterUser.TabIndex = 31;
            this.m_splitterUser.TabStop = false;
            this.m_splitterUser.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            // 
            // m_pnlUser
            // 
            this.m_pnlUser.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlUser.Controls.Add(this.m_lblUser);
            this.m_pnlUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlUser.Location = new System.Drawing.Point(791, 0);
            this.m_pnlUser.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlUser.Name = "m_pnlUser";
            this.m_pnlUser.Size = new System.Drawing.Size(150, 31);
            this.m_pnlUser.TabIndex = 30;
            // 
            // m_lblUser
            // 
            this.m_lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblUser.AutoEllipsis = true;
            this.m_lblUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblUser.ForeColor = System.Drawing.Color.Black;
            this.m_lblUser.Location = new System.Drawing.Point(6, 2);
            this.m_lblUser.Name = "m_lblUser";
            this.m_lblUser.Size = new System.Drawing.Size(138, 27);
            this.m_lblUser.TabIndex = 0;
            this.m_lblUser.Tag = "";
            this.m_lblUser.Text = "Benutzer";
            this.m_lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_splitterStatus
            // 
            this.m_splitterStatus.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterStatus.Location = new System.Drawing.Point(790, 0);
            this.m_splitterStatus.MinExtra = 60;
            this.m_splitterStatus.MinSize = 100;
            this.m_splitterStatus.Name = "m_splitterStatus";
            this.m_splitterStatus.Size = new System.Drawing.Size(1, 31);
            this.m_splitterStatus.TabIndex = 29;
            this.m_splitterStatus.TabStop = false;
            this.m_splitterStatus.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            // 
            // m_pnlStatus
            // 
            this.m_pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlStatus.Controls.Add(this.m_lblStatus);
            this.m_pnlStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlStatus.Location = new System.Drawing.Point(590, 0);
            this.m_pnlStatus.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlStatus.Name = "m_pnlStatus";
            this.m_pnlStatus.Size = new System.Drawing.Size(200, 31);
            this.m_pnlStatus.TabIndex = 28;
            // 
            // m_lblStatus
            // 
            this.m_lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblStatus.AutoEllipsis = true;
            this.m_lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblStatus.ForeColor = System.Drawing.Color.Black;
            this.m_lblStatus.Location = new System.Drawing.Point(6, 2);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new System.Drawing.Size(188, 27);
            this.m_lblStatus.TabIndex = 0;
            this.m_lblStatus.Tag = "";
            this.m_lblStatus.Text = "Status";
            this.m_lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_splitterProgress
            // 
            this.m_splitterProgress.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterProgress.Location = new System.Drawing.Point(589, 0);
            this.m_splitterProgress.MinExtra = 60;
            this.m_splitterProgress.MinSize = 100;
            this.m_splitterProgress.Name = "m_splitterProgress";
            this.m_splitterProgress.Size = new System.Drawing.Size(1, 31);
            this.m_splitterProgress.TabIndex = 27;
            this.m_splitterProgress.TabStop = false;
            this.m_splitterProgress.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            // 
            // m_lblAddr
            // 
            this.m_lblAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblAddr.AutoEllipsis = true;
            this.m_lblAddr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblAddr.ForeColor = System.Drawing.Color.Black;
            this.m_lblAddr.Location = new System.Drawing.Point(6, 2);
            this.m_lblAddr.Name = "m_lblAddr";
            this.m_lblAddr.Size = new System.Drawing.Size(23, 27);
            this.m_lblAddr.TabIndex = 0;
            this.m_lblAddr.Tag = "NoTranslate";
            this.m_lblAddr.Text = "#";
            this.m_lblAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_pnlProgress
            // 
            this.m_pnlProgress.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlProgress.Controls.Add(this.m_lblProgress);
            this.m_pnlProgress.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlProgress.Location = new System.Drawing.Point(439, 0);
            this.m_pnlProgress.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlProgress.Name = "m_pnlProgress";
            this.m_pnlProgress.Size = new System.Drawing.Size(150, 31);
            this.m_pnlProgress.TabIndex = 26;
            // 
            // m_splitterPrg
            // 
            this.m_splitterPrg.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterPrg.Location = new System.Drawing.Point(438, 0);
            this.m_splitterPrg.MinExtra = 60;
            this.m_splitterPrg.MinSize = 100;
            this.m_splitterPrg.Name = "m_splitterPrg";
            this.m_splitterPrg.Size = new System.Drawing.Size(1, 31);
            this.m_splitterPrg.TabIndex = 25;
            this.m_splitterPrg.TabStop = false;
            this.m_splitterPrg.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            // 
            // m_pnlPrg
            // 
            this.m_pnlPrg.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlPrg.Controls.Add(this.m_lblPrg);
            this.m_pnlPrg.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlPrg.Location = new System.Drawing.Point(238, 0);
            this.m_pnlPrg.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlPrg.Name = "m_pnlPrg";
            this.m_pnlPrg.Size = new System.Drawing.Size(200, 31);
            this.m_pnlPrg.TabIndex = 24;
            // 
            // m_lblPrg
            // 
            this.m_lblPrg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblPrg.AutoEllipsis = true;
            this.m_lblPrg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPrg.ForeColor = System.Drawing.Color.Black;
            this.m_lblPrg.Location = new System.Drawing.Point(6, 2);
            this.m_lblPrg.Name = "m_lblPrg";
            this.m_lblPrg.Size = new System.Drawing.Size(188, 27);
            this.m_lblPrg.TabIndex = 0;
            this.m_lblPrg.Tag = "";
            this.m_lblPrg.Text = "Programm";
            this.m_lblPrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_splitterConnection
            // 
            this.m_splitterConnection.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterConnection.Location = new System.Drawing.Point(237, 0);
            this.m_splitterConnection.MinExtra = 60;
            this.m_splitterConnection.MinSize = 100;
            this.m_splitterConnection.Name = "m_splitterConnection";
            this.m_splitterConnection.Size = new System.Drawing.Size(1, 31);
            this.m_splitterConnection.TabIndex = 23;
            this.m_splitterConnection.TabStop = false;
            this.m_splitterConnection.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            // 
            // m_lblName
            // 
            this.m_lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblName.AutoEllipsis = true;
            this.m_lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblName.ForeColor = System.Drawing.Color.Black;
            this.m_lblName.Location = new System.Drawing.Point(6, 2);
            this.m_lblName.Name = "m_lblName";
            this.m_lblName.Size = new System.Drawing.Size(88, 27);
            this.m_lblName.TabIndex = 0;
            this.m_lblName.Tag = "NoTranslate";
            this.m_lblName.Text = "Name";
            this.m_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_pnlConnection
            // 
            this.m_pnlConnection.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlConnection.Controls.Add(this.m_lblConnection);
            this.m_pnlConnection.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlConnection.Location = new System.Drawing.Point(137, 0);
            this.m_pnlConnection.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlConnection.Name = "m_pnlConnection";
            this.m_pnlConnection.Size = new System.Drawing.Size(100, 31);
            this.m_pnlConnection.TabIndex = 22;
            // 
            // m_lblConnection
            // 
            this.m_lblConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblConnection.AutoEllipsis = true;
            this.m_lblConnection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblConnection.ForeColor = System.Drawing.Color.Black;
            this.m_lblConnection.Location = new System.Drawing.Point(6, 2);
            this.m_lblConnection.Name = "m_lblConnection";
            this.m_lblConnection.Size = new System.Drawing.Size(88, 27);
            this.m_lblConnection.TabIndex = 0;
            this.m_lblConnection.Tag = "";
            this.m_lblConnection.Text = "Verbindung";
            this.m_lblConnection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_splitterName
            // 
            this.m_splitterName.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterName.Location = new System.Drawing.Point(136, 0);
            this.m_splitterName.MinExtra = 60;
            this.m_splitterName.MinSize = 100;
            this.m_splitterName.Name = "m_splitterName";
            this.m_splitterName.Size = new System.Drawing.Size(1, 31);
            this.m_splitterName.TabIndex = 21;
            this.m_splitterName.TabStop = false;
            this.m_splitterName.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            // 
            // m_pnlName
            // 
            this.m_pnlName.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlName.Controls.Add(this.m_lblName);
            this.m_pnlName.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlName.Location = new System.Drawing.Point(36, 0);
            this.m_pnlName.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlName.Name = "m_pnlName";
            this.m_pnlName.Size = new System.Drawing.Size(100, 31);
            this.m_pnlName.TabIndex = 20;
            // 
            // m_splitterAddr
            // 
            this.m_splitterAddr.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterAddr.Location = new System.Drawing.Point(35, 0);
            this.m_splitterAddr.MinExtra = 60;
            this.m_splitterAddr.Name = "m_splitterAddr";
            this.m_splitterAddr.Size = new System.Drawing.Size(1, 31);
            this.m_splitterAddr.TabIndex = 19;
            this.m_splitterAddr.TabStop = false;
            this.m_splitterAddr.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            // 
            // m_pnlAddr
            // 
            this.m_pnlAddr.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlAddr.Controls.Add(this.m_lblAddr);
            this.m_pnlAddr.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlAddr.Location = new System.Drawing.Point(0, 0);
            this.m_pnlAddr.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlAddr.Name = "m_pnlAddr";
            this.m_pnlAddr.Size = new System.Drawing.Size(35, 31);
            this.m_pnlAddr.TabIndex = 18;
            // 
            // m_lblH1
            // 
            this.m_lblH1.BackColor = System.Drawing.Color.Black;
            this.m_lblH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblH1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_lblH1.Location = new System.Drawing.Point(0, 31);
            this.m_lblH1.Name = "m_lblH1";
            this.m_lblH1.Size = new System.Drawing.Size(1271, 1);
            this.m_lblH1.TabIndex = 17;
            // 
            // MachineListHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.m_pnlProperties);
            this.Controls.Add(this.m_splitterUser);
            this.Controls.Add(this.m_pnlUser);
            this.Controls.Add(this.m_splitterStatus);
            this.Controls.Add(this.m_pnlStatus);
            this.Controls.Add(this.m_splitterProgress);
            this.Controls.Add(this.m_pnlProgress);
            this.Controls.Add(this.m_splitterPrg);
            this.Controls.Add(this.m_pnlPrg);
            this.Controls.Add(this.m_splitterConnection);
            this.Controls.Add(this.m_pnlConnection);
            this.Controls.Add(this.m_splitterName);
            this.Controls.Add(this.m_pnlName);
            this.Controls.Add(this.m_splitterAddr);
            this.Controls.Add(this.m_pnlAddr);
            this.Controls.Add(this.m_lblH1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MachineListHeader";
            this.Size = new System.Drawing.Size(1271, 32);
            this.Load += new System.EventHandler(this.MachineListHeader_Load);
            this.m_pnlUser.ResumeLayout(false);
            this.m_pnlStatus.ResumeLayout(false);
            this.m_pnlProgress.ResumeLayout(false);
            this.m_pnlPrg.ResumeLayout(false);
            this.m_pnlConnection.ResumeLayout(false);
            this.m_pnlName.ResumeLayout(false);
            this.m_pnlAddr.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel m_pnlProperties;
        private System.Windows.Forms.Label m_lblProgress;
        private System.Windows.Forms.Splitter m_splitterUser;
        private System.Windows.Forms.Panel m_pnlUser;
        private System.Windows.Forms.Label m_lblUser;
        private System.Windows.Forms.Splitter m_splitterStatus;
        private System.Windows.Forms.Panel m_pnlStatus;
        private System.Windows.Forms.Label m_lblStatus;
        private System.Windows.Forms.Splitter m_splitterProgress;
        private System.Windows.Forms.Label m_lblAddr;
        private System.Windows.Forms.Panel m_pnlProgress;
        private System.Windows.Forms.Splitter m_splitterPrg;
        private System.Windows.Forms.Panel m_pnlPrg;
        private System.Windows.Forms.Label m_lblPrg;
        private System.Windows.Forms.Splitter m_splitterConnection;
        private System.Windows.Forms.Label m_lblName;
        private System.Windows.Forms.Panel m_pnlConnection;
        private System.Windows.Forms.Label m_lblConnection;
        private System.Windows.Forms.Splitter m_splitterName;
        private System.Windows.Forms.Panel m_pnlName;
        private System.Windows.Forms.Splitter m_splitterAddr;
        private System.Windows.Forms.Panel m_pnlAddr;
        private System.Windows.Forms.Label m_lblH1;
    }
}
