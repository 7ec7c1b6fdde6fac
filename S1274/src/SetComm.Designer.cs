namespace S1274
{
    partial class SetComm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_btnClose = new System.Windows.Forms.Button();
            this.m_gbTcpIp = new System.Windows.Forms.GroupBox();
            this.m_rbTcpIpUseDhcpFalse = new System.Windows.Forms.RadioButton();
            this.m_rbTcpIpUseDhcpTrue = new System.Windows.Forms.RadioButton();
            this.m_lblTcpIpAddrGateway = new System.Windows.Forms.Label();
            this.m_txtTcpIpAddrGateway = new System.Windows.Forms.TextBox();
            this.m_lblTcpIpSubNetMask = new System.Windows.Forms.Label();
            this.m_txtTcpIpSubNetMask = new System.Windows.Forms.TextBox();
            this.m_lblTcpIpAddr = new System.Windows.Forms.Label();
            this.m_txtTcpIpAddr = new System.Windows.Forms.TextBox();
            this.m_lblMscTipp = new System.Windows.Forms.Label();
            this.m_btnMscApply = new System.Windows.Forms.Button();
            this.m_tabCommj = new System.Windows.Forms.TabControl();
            this.m_tabComputer = new System.Windows.Forms.TabPage();
            this.m_gbMsc = new System.Windows.Forms.GroupBox();
            this.m_btnOpen = new System.Windows.Forms.Button();
            this.m_listMsc = new S1274.CtrlCommMscList();
            this.m_btnSaveAs = new System.Windows.Forms.Button();
            this.m_tabMsc = new System.Windows.Forms.TabPage();
            this.m_gbAddr = new System.Windows.Forms.GroupBox();
            this.m_udAddr = new System.Windows.Forms.NumericUpDown();
            this.m_dlgFileSave = new System.Windows.Forms.SaveFileDialog();
            this.m_dlgFileOpen = new System.Windows.Forms.OpenFileDialog();
            this.m_gbTcpIp.SuspendLayout();
            this.m_tabCommj.SuspendLayout();
            this.m_tabComputer.SuspendLayout();
            this.m_gbMsc.SuspendLayout();
            this.m_tabMsc.SuspendLayout();
            this.m_gbAddr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udAddr)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnClose
            // 
            this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnClose.ForeColor = System.Drawing.Color.Black;
            this.m_btnClose.Location = new System.Drawing.Point(572, 350);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size(98, 30);
            this.m_btnClose.TabIndex = 0;
            this.m_btnClose.Text = "Schliessen";
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_gbTcpIp
            // 
            this.m_gbTcpIp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbTcpIp.BackColor = System.Drawing.Color.Transparent;
            this.m_gbTcpIp.Controls.Add(this.m_rbTcpIpUseDhcpFalse);
            this.m_gbTcpIp.Controls.Add(this.m_rbTcpIpUseDhcpTrue);
            this.m_gbTcpIp.Controls.Add(this.m_lblTcpIpAddrGateway);
            this.m_gbTcpIp.Controls.Add(this.m_txtTcpIpAddrGateway);
            this.m_gbTcpIp.Controls.Add(this.m_lblTcpIpSubNetMask);
            this.m_gbTcpIp.Controls.Add(this.m_txtTcpIpSubNetMask);
            this.m_gbTcpIp.Controls.Add(this.m_lblTcpIpAddr);
            this.m_gbTcpIp.Controls.Add(this.m_txtTcpIpAddr);
            this.m_gbTcpIp.ForeColor = System.Drawing.Color.Black;
            this.m_gbTcpIp.Location = new System.Drawing.Point(10, 69);
            this.m_gbTcpIp.Name = "m_gbTcpIp";
            this.m_gbTcpIp.Size = new System.Drawing.Size(658, 152);
            this.m_gbTcpIp.TabIndex = 21;
            this.m_gbTcpIp.TabStop = false;
            this.m_gbTcpIp.Tag = "NoTranslate";
            this.m_gbTcpIp.Text = "Ethernet (TCP/IP)";
            // 
            // m_rbTcpIpUseDhcpFalse
            // 
            this.m_rbTcpIpUseDhcpFalse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_rbTcpIpUseDhcpFalse.Location = new System.Drawing.Point(413, 30);
            this.m_rbTcpIpUseDhcpFalse.Name = "m_rbTcpIpUseDhcpFalse";
            this.m_rbTcpIpUseDhcpFalse.Size = new System.Drawing.Size(237, 18);
            this.m_rbTcpIpUseDhcpFalse.TabIndex = 25;
            this.m_rbTcpIpUseDhcpFalse.Text = "Manuelle Einstellung:";
            this.m_rbTcpIpUseDhcpFalse.UseVisualStyleBackColor = true;
            // 
            // m_rbTcpIpUseDhcpTrue
            // 
            this.m_rbTcpIpUseDhcpTrue.Location = new System.Drawing.Point(11, 29);
            this.m_rbTcpIpUseDhcpTrue.Name = "m_rbTcpIpUseDhcpTrue";
            this.m_rbTcpIpUseDhcpTrue.Size = new System.Drawing.Size(299, 18);
            this.m_rbTcpIpUseDhcpTrue.TabIndex = 24;
            this.m_rbTcpIpUseDhcpTrue.Text = "IP-Adresse automatisch beziehen (DHCP)";
            this.m_rbTcpIpUseDhcpTrue.UseVisualStyleBackColor = true;
            // 
            // m_lblTcpIpAddrGateway
            // 
            this.m_lblTcpIpAddrGateway.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblTcpIpAddrGateway.AutoSize = true;
            this.m_lblTcpIpAddrGateway.Location = new System.Drawing.Point(413, 116);
            this.m_lblTcpIpAddrGateway.Name = "m_lblTcpIpAddrGateway";
            this.m_lblTcpIpAddrGateway.Size = new System.Drawing.Size(92, 13);
            this.m_lblTcpIpAddrGateway.TabIndex = 23;
            this.m_lblTcpIpAddrGateway.Tag = "NoTranslate";
            this.m_lblTcpIpAddrGateway.Text = "Default Gateway";
            // 
            // m_txtTcpIpAddrGateway
            // 
            this.m_txtTcpIpAddrGateway.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtTcpIpAddrGateway.Location = new System.Drawing.Point(516, 112);
            this.m_txtTcpIpAddrGateway.MaxLength = 15;
            this.m_txtTcpIpAddrGateway.Name = "m_txtTcpIpAddrGateway";
            this.m_txtTcpIpAddrGateway.Size = new System.Drawing.Size(133, 22);
            this.m_txtTcpIpAddrGateway.TabIndex = 22;
            this.m_txtTcpIpAddrGateway.Tag = "NoTranslate";
            // 
            // m_lblTcpIpSubNetMask
            // 
            this.m_lblTcpIpSubNetMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblTcpIpSubNetMask.AutoSize = true;
            this.m_lblTcpIpSubNetMask.Location = new System.Drawing.Point(413, 88);
            this.m_lblTcpIpSubNetMask.Name = "m_lblTcpIpSubNetMask";
            this.m_lblTcpIpSubNetMask.Size = new System.Drawing.Size(74, 13);
            this.m_lblTcpIpSubNetMask.TabIndex = 21;
            this.m_lblTcpIpSubNetMask.Tag = "NoTranslate";
            this.m_lblTcpIpSubNetMask.Text = "Subnet Mask";
            // 
            // m_txtTcpIpSubNetMask
            // 
            this.m_txtTcpIpSubNetMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtTcpIpSubNetMask.Location = new System.Drawing.Point(516, 85);
            this.m_txtTcpIpSubNetMask.MaxLength = 15;
            this.m_txtTcpIpSubNetMask.Name = "m_txtTcpIpSubNetMask";
            this.m_txtTcpIpSubNetMask.Size = new System.Drawing.Size(133, 22);
            this.m_txtTcpIpSubNetMask.TabIndex = 20;
            this.m_txtTcpIpSubNetMask.Tag = "NoTranslate";
            // 
            // m_lblTcpIpAddr
            // 
            this.m_lblTcpIpAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblTcpIpAddr.AutoSize = true;
            this.m_lblTcpIpAddr.Location = new System.Drawing.Point(413, 61);
            this.m_lblTcpIpAddr.Name = "m_lblTcpIpAddr";
            this.m_lblTcpIpAddr.Size = new System.Drawing.Size(60, 13);
            this.m_lblTcpIpAddr.TabIndex = 19;
            this.m_lblTcpIpAddr.Tag = "";
            this.m_lblTcpIpAddr.Text = "IP-Adresse";
            // 
            // m_txtTcpIpAddr
            // 
            this.m_txtTcpIpAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtTcpIpAddr.Location = new System.Drawing.Point(516, 58);
            this.m_txtTcpIpAddr.MaxLength = 15;
            this.m_txtTcpIpAddr.Name = "m_txtTcpIpAddr";
            this.m_txtTcpIpAddr.Size = new System.Drawing.Size(133, 22);
            this.m_txtTcpIpAddr.TabIndex = 18;
            this.m_txtTcpIpAddr.Tag = "NoTranslate";
            // 
            // m_lblMscTipp
            // 
            this.m_lblMscTipp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_lblMscTipp.BackColor = System.Drawing.Color.Transparent;
            this.m_lblMscTipp.ForeColor = System.Drawing.Color.Black;
            this.m_lblMscTipp.Location = new System.Drawing.Point(14, 255);
            this.m_lblMscTipp.Name = "m_lblMscTipp";
            this.m_lblMscTipp.Size = new System.Drawing.Size(524, 39);
            this.m_lblMscTipp.TabIndex = 27;
            this.m_lblMscTipp.Text = "Hinweis: Änderungen werden erst nach einem Neustart der Maschine wirksam.";
            // 
            // m_btnMscApply
            // 
            this.m_btnMscApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnMscApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnMscApply.Location = new System.Drawing.Point(567, 255);
            this.m_btnMscApply.Name = "m_btnMscApply";
            this.m_btnMscApply.Size = new System.Drawing.Size(98, 30);
            this.m_btnMscApply.TabIndex = 26;
            this.m_btnMscApply.TabStop = false;
            this.m_btnMscApply.Text = "Übernehmen";
            this.m_btnMscApply.Click += new System.EventHandler(this.m_btnMscApply_Click);
            // 
            // m_tabCommj
            // 
            this.m_tabCommj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tabCommj.Controls.Add(this.m_tabComputer);
            this.m_tabCommj.Controls.Add(this.m_tabMsc);
            this.m_tabCommj.ItemSize = new System.Drawing.Size(120, 30);
            this.m_tabCommj.Location = new System.Drawing.Point(0, 0);
            this.m_tabCommj.Name = "m_tabCommj";
            this.m_tabCommj.SelectedIndex = 0;
            this.m_tabCommj.Size = new System.Drawing.Size(686, 339);
            this.m_tabCommj.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.m_tabCommj.TabIndex = 22;
            this.m_tabCommj.TabStop = false;
            // 
            // m_tabComputer
            // 
            this.m_tabComputer.Controls.Add(this.m_gbMsc);
            this.m_tabComputer.ForeColor = System.Drawing.Color.Black;
            this.m_tabComputer.Location = new System.Drawing.Point(4, 34);
            this.m_tabComputer.Name = "m_tabComputer";
            this.m_tabComputer.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabComputer.Size = new System.Drawing.Size(678, 301);
            this.m_tabComputer.TabIndex = 0;
            this.m_tabComputer.Text = "Computer";
            this.m_tabComputer.UseVisualStyleBackColor = true;
            // 
            // m_gbMsc
            // 
            this.m_gbMsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbMsc.BackColor = System.Drawing.Color.Transparent;
            this.m_gbMsc.Controls.Add(this.m_btnOpen);
            this.m_gbMsc.Controls.Add(this.m_listMsc);
            this.m_gbMsc.Controls.Add(this.m_btnSaveAs);
            this.m_gbMsc.ForeColor = System.Drawing.Color.Black;
            this.m_gbMsc.Location = new System.Drawing.Point(10, 9);
            this.m_gbMsc.Name = "m_gbMsc";
            this.m_gbMsc.Size = new System.Drawing.Size(658, 280);
            this.m_gbMsc.TabIndex = 22;
            this.m_gbMsc.TabStop = false;
            this.m_gbMsc.Tag = "";
            this.m_gbMsc.Text = "Verfügbare Maschinen";
            // 
            // m_btnOpen
            // 
            this.m_btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnOpen.Location = new System.Drawing.Point(130, 241);
            this.m_btnOpen.Name = "m_btnOpen";
            this.m_btnOpen.Size = new System.Drawing.Size(116, 30);
            this.m_btnOpen.TabIndex = 24;
            this.m_btnOpen.TabStop = false;
            this.m_btnOpen.Text = "Öffnen...";
            this.m_btnOpen.Click += new System.EventHandler(this.m_btnOpen_Click);
            // 
            // m_listMsc
            // 
            this.m_listMsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_listMsc.Location = new System.Drawing.Point(10, 22);
            this.m_listMsc.Name = "m_listMsc";
            this.m_listMsc.Size = new System.Drawing.Size(637, 210);
            this.m_listMsc.TabIndex = 0;
            // 
            // m_btnSaveAs
            // 
            this.m_btnSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnSaveAs.Location = new System.Drawing.Point(8, 241);
            this.m_btnSaveAs.Name = "m_btnSaveAs";
            this.m_btnSaveAs.Size = new System.Drawing.Size(116, 30);
            this.m_btnSaveAs.TabIndex = 23;
            this.m_btnSaveAs.TabStop = false;
            this.m_btnSaveAs.Text = "Speichern unter...";
            this.m_btnSaveAs.Click += new System.EventHandler(this.m_btnSaveAs_Click);
            // 
            // m_tabMsc
            // 
            this.m_tabMsc.Controls.Add(this.m_gbAddr);
            this.m_tabMsc.Controls.Add(this.m_lblMscTipp);
            this.m_tabMsc.Controls.Add(this.m_gbTcpIp);
            this.m_tabMsc.Controls.Add(this.m_btnMscApply);
            this.m_tabMsc.Location = new System.Drawing.Point(4, 34);
            this.m_tabMsc.Name = "m_tabMsc";
            this.m_tabMsc.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabMsc.Size = new System.Drawing.Size(678, 299);
            this.m_tabMsc.TabIndex = 1;
            this.m_tabMsc.Text = "Maschine";
            this.m_tabMsc.UseVisualStyleBackColor = true;
            // 
            // m_gbAddr
            // 
            this.m_gbAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbAddr.BackColor = System.Drawing.Color.Transparent;
            this.m_gbAddr.Controls.Add(this.m_udAddr);
            this.m_gbAddr.ForeColor = System.Drawing.Color.Black;
            this.m_gbAddr.Location = new System.Drawing.Point(10, 9);
            this.m_gbAddr.Name = "m_gbAddr";
            this.m_gbAddr.Size = new System.Drawing.Size(658, 55);
            this.m_gbAddr.TabIndex = 28;
            this.m_gbAddr.TabStop = false;
            this.m_gbAddr.Text = "Maschinen-Nummer (Adresse)";
            // 
            // m_udAddr
            // 
            this.m_udAddr.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_udAddr.ForeColor = System.Drawing.Color.Black;
            this.m_udAddr.Location = new System.Drawing.Point(9, 20);
            this.m_udAddr.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.m_udAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_udAddr.Name = "m_udAddr";
            this.m_udAddr.Size = new System.Drawing.Size(62, 25);
            this.m_udAddr.TabIndex = 0;
            this.m_udAddr.Tag = "NoTranslate";
            this.m_udAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_udAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // m_dlgFileSave
            // 
            this.m_dlgFileSave.DefaultExt = "comm";
            this.m_dlgFileSave.SupportMultiDottedExtensions = true;
            // 
            // m_dlgFileOpen
            // 
            this.m_dlgFileOpen.DefaultExt = "comm";
            this.m_dlgFileOpen.SupportMultiDottedExtensions = true;
            // 
            // SetComm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(684, 390);
            this.Controls.Add(this.m_tabCommj);
            this.Controls.Add(this.m_btnClose);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 429);
            this.Name = "SetComm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kommunikation";
            this.Activated += new System.EventHandler(this.SetComm_Activated);
            this.m_gbTcpIp.ResumeLayout(false);
            this.m_gbTcpIp.PerformLayout();
            this.m_tabCommj.ResumeLayout(false);
            this.m_tabComputer.ResumeLayout(false);
            this.m_gbMsc.ResumeLayout(false);
            this.m_tabMsc.ResumeLayout(false);
            this.m_gbAddr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_udAddr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button m_btnClose;
        private System.Windows.Forms.GroupBox m_gbTcpIp;
        private System.Windows.Forms.RadioButton m_rbTcpIpUseDhcpFalse;
        private System.Windows.Forms.RadioButton m_rbTcpIpUseDhcpTrue;
        private System.Windows.Forms.Label m_lblTcpIpAddrGateway;
        private System.Windows.Forms.TextBox m_txtTcpIpAddrGateway;
        private System.Windows.Forms.Label m_lblTcpIpSubNetMask;
        private System.Windows.Forms.TextBox m_txtTcpIpSubNetMask;
        private System.Windows.Forms.Label m_lblTcpIpAddr;
        private System.Windows.Forms.TextBox m_txtTcpIpAddr;
        private System.Windows.Forms.Button m_btnMscApply;
        private System.Windows.Forms.Label m_lblMscTipp;
        private System.Windows.Forms.TabControl m_tabCommj;
        private System.Windows.Forms.TabPage m_tabComputer;
        private System.Windows.Forms.TabPage m_tabMsc;
        private System.Windows.Forms.GroupBox m_gbAddr;
        private System.Windows.Forms.NumericUpDown m_udAddr;
        private System.Windows.Forms.GroupBox m_gbMsc;
        private CtrlCommMscList m_listMsc;
        private System.Windows.Forms.Button m_btnOpen;
        private System.Windows.Forms.Button m_btnSaveAs;
        private System.Windows.Forms.SaveFileDialog m_dlgFileSave;
        private System.Windows.Forms.OpenFileDialog m_dlgFileOpen;
    }
}
