namespace S1274
{
partial class MachineEthWlanSettings
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineEthWlanSettings));
			this.m_gbEth = new System.Windows.Forms.GroupBox();
			this.m_lblMscTipp = new System.Windows.Forms.Label();
			this.m_pbEth = new System.Windows.Forms.PictureBox();
			this.m_rbIpUseDhcpFalse = new System.Windows.Forms.RadioButton();
			this.m_rbIpUseDhcpTrue = new System.Windows.Forms.RadioButton();
			this.m_lblIpAddrGateway = new System.Windows.Forms.Label();
			this.m_txtIpAddrGateway = new System.Windows.Forms.TextBox();
			this.m_lblIpSubNetMask = new System.Windows.Forms.Label();
			this.m_txtIpSubNetMask = new System.Windows.Forms.TextBox();
			this.m_lblIpAddr = new System.Windows.Forms.Label();
			this.m_txtIpAddr = new System.Windows.Forms.TextBox();
			this.m_gbWlan = new System.Windows.Forms.GroupBox();
			this.m_pbWlan = new System.Windows.Forms.PictureBox();
			this.m_cbWlanUse = new System.Windows.Forms.CheckBox();
			this.m_lblWlanNetStatus = new System.Windows.Forms.Label();
			this.m_lblWlanNetStatusInfo = new System.Windows.Forms.Label();
			this.m_btnWlanCheck = new System.Windows.Forms.Button();
			this.m_btnWlanNetScan = new System.Windows.Forms.Button();
			this.m_txtWlanNetPassword = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.m_cbWlanNetEncryption = new System.Windows.Forms.ComboBox();
			this.m_lblWlanNetPassword = new System.Windows.Forms.Label();
			this.m_lblWlanNetName = new System.Windows.Forms.Label();
			this.m_txtWlanNetName = new System.Windows.Forms.TextBox();
			this.m_rbWlanIpUseDhcpFalse = new System.Windows.Forms.RadioButton();
			this.m_rbWlanIpUseDhcpTrue = new System.Windows.Forms.RadioButton();
			this.m_lblWlanIpAddrGateway = new System.Windows.Forms.Label();
			this.m_txtWlanIpAddrGateway = new System.Windows.Forms.TextBox();
			this.m_lblWlanIpSubNetMask = new System.Windows.Forms.Label();
			this.m_txtWlanIpSubNetMask = new System.Windows.Forms.TextBox();
			this.m_lblWlanIpAddr = new System.Windows.Forms.Label();
			this.m_txtWlanIpAddr = new System.Windows.Forms.TextBox();
			this.m_gbEth.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_pbEth)).BeginInit();
			this.m_gbWlan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_pbWlan)).BeginInit();
			this.SuspendLayout();
			// 
			// m_gbEth
			// 
			this.m_gbEth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.m_gbEth.BackColor = System.Drawing.Color.Transparent;
			this.m_gbEth.Controls.Add(this.m_lblMscTipp);
			this.m_gbEth.Controls.Add(this.m_pbEth);
			this.m_gbEth.Controls.Add(this.m_rbIpUseDhcpFalse);
			this.m_gbEth.Controls.Add(this.m_rbIpUseDhcpTrue);
			this.m_gbEth.Controls.Add(this.m_lblIpAddrGateway);
			this.m_gbEth.Controls.Add(this.m_txtIpAddrGateway);
			this.m_gbEth.Controls.Add(this.m_lblIpSubNetMask);
			this.m_gbEth.Controls.Add(this.m_txtIpSubNetMask);
			this.m_gbEth.Controls.Add(this.m_lblIpAddr);
			this.m_gbEth.Controls.Add(this.m_txtIpAddr);
			this.m_gbEth.ForeColor = System.Drawing.Color.Black;
			this.m_gbEth.Location = new System.Drawing.Point(9, 3);
			this.m_gbEth.Name = "m_gbEth";
			this.m_gbEth.Size = new System.Drawing.Size(258, 258);
			this.m_gbEth.TabIndex = 0;
			this.m_gbEth.TabStop = false;
			this.m_gbEth.Tag = "NoTranslate";
			this.m_gbEth.Text = "Ethernet (TCP/IP)";
			// 
			// m_lblMscTipp
			// 
			this.m_lblMscTipp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblMscTipp.BackColor = System.Drawing.Color.Transparent;
			this.m_lblMscTipp.ForeColor = System.Drawing.Color.Black;
			this.m_lblMscTipp.Location = new System.Drawing.Point(11, 202);
			this.m_lblMscTipp.Name = "m_lblMscTipp";
			this.m_lblMscTipp.Size = new System.Drawing.Size(236, 46);
			this.m_lblMscTipp.TabIndex = 28;
			this.m_lblMscTipp.Text = "Hinweis: Änderungen werden erst nach einem Neustart der Maschine wirksam.";
			this.m_lblMscTipp.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// m_pbEth
			// 
			this.m_pbEth.Image = ((System.Drawing.Image)(resources.GetObject("m_pbEth.Image")));
			this.m_pbEth.Location = new System.Drawing.Point(210, 11);
			this.m_pbEth.Name = "m_pbEth";
			this.m_pbEth.Size = new System.Drawing.Size(37, 32);
			this.m_pbEth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.m_pbEth.TabIndex = 8;
			this.m_pbEth.TabStop = false;
			// 
			// m_rbIpUseDhcpFalse
			// 
			this.m_rbIpUseDhcpFalse.Location = new System.Drawing.Point(11, 78);
			this.m_rbIpUseDhcpFalse.Name = "m_rbIpUseDhcpFalse";
			this.m_rbIpUseDhcpFalse.Size = new System.Drawing.Size(247, 18);
			this.m_rbIpUseDhcpFalse.TabIndex = 1;
			this.m_rbIpUseDhcpFalse.Text = "Manuelle Einstellung:";
			this.m_rbIpUseDhcpFalse.UseVisualStyleBackColor = true;
			// 
			// m_rbIpUseDhcpTrue
			// 
			this.m_rbIpUseDhcpTrue.Checked = true;
			this.m_rbIpUseDhcpTrue.Location = new System.Drawing.Point(11, 45);
			this.m_rbIpUseDhcpTrue.Name = "m_rbIpUseDhcpTrue";
			this.m_rbIpUseDhcpTrue.Size = new System.Drawing.Size(247, 33);
			this.m_rbIpUseDhcpTrue.TabIndex = 0;
			this.m_rbIpUseDhcpTrue.TabStop = true;
			this.m_rbIpUseDhcpTrue.Text = "IP-Adresse automatisch beziehen (DHCP)";
			this.m_rbIpUseDhcpTrue.UseVisualStyleBackColor = true;
			// 
			// m_lblIpAddrGateway
			// 
			this.m_lblIpAddrGateway.AutoSize = true;
			this.m_lblIpAddrGateway.Location = new System.Drawing.Point(11, 164);
			this.m_lblIpAddrGateway.Name = "m_lblIpAddrGateway";
			this.m_lblIpAddrGateway.Size = new System.Drawing.Size(92, 13);
			this.m_lblIpAddrGateway.TabIndex = 7;
			this.m_lblIpAddrGateway.Tag = "NoTranslate";
			this.m_lblIpAddrGateway.Text = "Default Gateway";
			// 
			// m_txtIpAddrGateway
			// 
			this.m_txtIpAddrGateway.Location = new System.Drawing.Point(114, 160);
			this.m_txtIpAddrGateway.MaxLength = 15;
			this.m_txtIpAddrGateway.Name = "m_txtIpAddrGateway";
			this.m_txtIpAddrGateway.Size = new System.Drawing.Size(133, 22);
			this.m_txtIpAddrGateway.TabIndex = 4;
			this.m_txtIpAddrGateway.Tag = "NoTranslate";
			// 
			// m_lblIpSubNetMask
			// 
			this.m_lblIpSubNetMask.AutoSize = true;
			this.m_lblIpSubNetMask.Location = new System.Drawing.Point(11, 136);
			this.m_lblIpSubNetMask.Name = "m_lblIpSubNetMask";
			this.m_lblIpSubNetMask.Size = new System.Drawing.Size(74, 13);
			this.m_lblIpSubNetMask.TabIndex = 6;
			this.m_lblIpSubNetMask.Tag = "NoTranslate";
			this.m_lblIpSubNetMask.Text = "Subnet Mask";
			// 
			// m_txtIpSubNetMask
			// 
			this.m_txtIpSubNetMask.Location = new System.Drawing.Point(114, 133);
			this.m_txtIpSubNetMask.MaxLength = 15;
			this.m_txtIpSubNetMask.Name = "m_txtIpSubNetMask";
			this.m_txtIpSubNetMask.Size = new System.Drawing.Size(133, 22);
			this.m_txtIpSubNetMask.TabIndex = 3;
			this.m_txtIpSubNetMask.Tag = "NoTranslate";
			// 
			// m_lblIpAddr
			// 
			this.m_lblIpAddr.AutoSize = true;
			this.m_lblIpAddr.Location = new System.Drawing.Point(11, 109);
			this.m_lblIpAddr.Name = "m_lblIpAddr";
			this.m_lblIpAddr.Size = new System.Drawing.Size(60, 13);
			this.m_lblIpAddr.TabIndex = 5;
			this.m_lblIpAddr.Tag = "";
			this.m_lblIpAddr.Text = "IP-Adresse";
			// 
			// m_txtIpAddr
			// 
			this.m_txtIpAddr.Location = new System.Drawing.Point(114, 106);
			this.m_txtIpAddr.MaxLength = 15;
			this.m_txtIpAddr.Name = "m_txtIpAddr";
			this.m_txtIpAddr.Size = new System.Drawing.Size(133, 22);
			this.m_txtIpAddr.TabIndex = 2;
			this.m_txtIpAddr.Tag = "NoTranslate";
			// 
			// m_gbWlan
			// 
			this.m_gbWlan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_gbWlan.BackColor = System.Drawing.Color.Transparent;
			this.m_gbWlan.Controls.Add(this.m_pbWlan);
			this.m_gbWlan.Controls.Add(this.m_cbWlanUse);
			this.m_gbWlan.Controls.Add(this.m_lblWlanNetStatus);
			this.m_gbWlan.Controls.Add(this.m_lblWlanNetStatusInfo);
			this.m_gbWlan.Controls.Add(this.m_btnWlanCheck);
			this.m_gbWlan.Controls.Add(this.m_btnWlanNetScan);
			this.m_gbWlan.Controls.Add(this.m_txtWlanNetPassword);
			this.m_gbWlan.Controls.Add(this.label1);
			this.m_gbWlan.Controls.Add(this.m_cbWlanNetEncryption);
			this.m_gbWlan.Controls.Add(this.m_lblWlanNetPassword);
			this.m_gbWlan.Controls.Add(this.m_lblWlanNetName);
			this.m_gbWlan.Controls.Add(this.m_txtWlanNetName);
			this.m_gbWlan.Controls.Add(this.m_rbWlanIpUseDhcpFalse);
			this.m_gbWlan.Controls.Add(this.m_rbWlanIpUseDhcpTrue);
			this.m_gbWlan.Controls.Add(this.m_lblWlanIpAddrGateway);
			this.m_gbWlan.Controls.Add(this.m_txtWlanIpAddrGateway);
			this.m_gbWlan.Controls.Add(this.m_lblWlanIpSubNetMask);
			this.m_gbWlan.Controls.Add(this.m_txtWlanIpSubNetMask);
			this.m_gbWlan.Controls.Add(this.m_lblWlanIpAddr);
			this.m_gbWlan.Controls.Add(this.m_txtWlanIpAddr);
			this.m_gbWlan.ForeColor = System.Drawing.Color.Black;
			this.m_gbWlan.Location = new System.Drawing.Point(273, 3);
			this.m_gbWlan.Name = "m_gbWlan";
			this.m_gbWlan.Size = new System.Drawing.Size(532, 258);
			this.m_gbWlan.TabIndex = 1;
			this.m_gbWlan.TabStop = false;
			this.m_gbWlan.Text = "Drahtlosnetzwerk";
			// 
			// m_pbWlan
			// 
			this.m_pbWlan.Image = ((System.Drawing.Image)(resources.GetObject("m_pbWlan.Image")));
			this.m_pbWlan.Location = new System.Drawing.Point(489, 14);
			this.m_pbWlan.Name = "m_pbWlan";
			this.m_pbWlan.Size = new System.Drawing.Size(37, 32);
			this.m_pbWlan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.m_pbWlan.TabIndex = 20;
			this.m_pbWlan.TabStop = false;
			// 
			// m_cbWlanUse
			// 
			this.m_cbWlanUse.AutoSize = true;
			this.m_cbWlanUse.Location = new System.Drawing.Point(11, 26);
			this.m_cbWlanUse.Name = "m_cbWlanUse";
			this.m_cbWlanUse.Size = new System.Drawing.Size(117, 17);
			this.m_cbWlanUse.TabIndex = 19;
			this.m_cbWlanUse.Text = "WLAN verwenden";
			this.m_cbWlanUse.UseVisualStyleBackColor = true;
			// 
			// m_lblWlanNetStatus
			// 
			this.m_lblWlanNetStatus.BackColor = System.Drawing.Color.Transparent;
			this.m_lblWlanNetStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lblWlanNetStatus.Location = new System.Drawing.Point(364, 160);
			this.m_lblWlanNetStatus.Name = "m_lblWlanNetStatus";
			this.m_lblWlanNetStatus.Size = new System.Drawing.Size(124, 22);
			this.m_lblWlanNetStatus.TabIndex = 18;
			this.m_lblWlanNetStatus.Tag = "NoTranslate";
			this.m_lblWlanNetStatus.Text = "verbunden";
			this.m_lblWlanNetStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_lblWlanNetStatusInfo
			// 
			this.m_lblWlanNetStatusInfo.Location = new System.Drawing.Point(253, 158);
			this.m_lblWlanNetStatusInfo.Name = "m_lblWlanNetStatusInfo";
			this.m_lblWlanNetStatusInfo.Size = new System.Drawing.Size(109, 22);
			this.m_lblWlanNetStatusInfo.TabIndex = 17;
			this.m_lblWlanNetStatusInfo.Tag = "";
			this.m_lblWlanNetStatusInfo.Text = "Status";
			this.m_lblWlanNetStatusInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_btnWlanCheck
			// 
			this.m_btnWlanCheck.Location = new System.Drawing.Point(363, 132);
			this.m_btnWlanCheck.Name = "m_btnWlanCheck";
			this.m_btnWlanCheck.Size = new System.Drawing.Size(126, 24);
			this.m_btnWlanCheck.TabIndex = 16;
			this.m_btnWlanCheck.Tag = "";
			this.m_btnWlanCheck.Text = "prüfen";
			this.m_btnWlanCheck.UseVisualStyleBackColor = true;
			this.m_btnWlanCheck.Click += new System.EventHandler(this.m_btnWlanCheck_Click);
			// 
			// m_btnWlanNetScan
			// 
			this.m_btnWlanNetScan.Location = new System.Drawing.Point(491, 52);
			this.m_btnWlanNetScan.Name = "m_btnWlanNetScan";
			this.m_btnWlanNetScan.Size = new System.Drawing.Size(35, 24);
			this.m_btnWlanNetScan.TabIndex = 14;
			this.m_btnWlanNetScan.Tag = "NoTranslate";
			this.m_btnWlanNetScan.Text = "...";
			this.m_btnWlanNetScan.UseVisualStyleBackColor = true;
			this.m_btnWlanNetScan.Click += new System.EventHandler(this.m_btnWlanNetScan_Click);
			// 
			// m_txtWlanNetPassword
			// 
			this.m_txtWlanNetPassword.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.m_txtWlanNetPassword.Location = new System.Drawing.Point(364, 80);
			this.m_txtWlanNetPassword.Name = "m_txtWlanNetPassword";
			this.m_txtWlanNetPassword.PasswordChar = '●';
			this.m_txtWlanNetPassword.Size = new System.Drawing.Size(124, 22);
			this.m_txtWlanNetPassword.TabIndex = 6;
			this.m_txtWlanNetPassword.Tag = "NoTranslate";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(253, 105);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(109, 22);
			this.label1.TabIndex = 13;
			this.label1.Tag = "";
			this.label1.Text = "Verschlüsselung";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_cbWlanNetEncryption
			// 
			this.m_cbWlanNetEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cbWlanNetEncryption.FormattingEnabled = true;
			this.m_cbWlanNetEncryption.Items.AddRange(new object[] {
            "SolteDor",
            "SolteDor 2 (4X)",
            "SolteDor 2 (5X)",
            "Sydedor Mikro",
            "EHA0007"});
			this.m_cbWlanNetEncryption.Location = new System.Drawing.Point(364, 107);
			this.m_cbWlanNetEncryption.Name = "m_cbWlanNetEncryption";
			this.m_cbWlanNetEncryption.Size = new System.Drawing.Size(124, 21);
			this.m_cbWlanNetEncryption.TabIndex = 7;
			this.m_cbWlanNetEncryption.Tag = "NoTranslate";
			// 
			// m_lblWlanNetPassword
			// 
			this.m_lblWlanNetPassword.Location = new System.Drawing.Point(253, 79);
			this.m_lblWlanNetPassword.Name = "m_lblWlanNetPassword";
			this.m_lblWlanNetPassword.Size = new System.Drawing.Size(109, 22);
			this.m_lblWlanNetPassword.TabIndex = 12;
			this.m_lblWlanNetPassword.Tag = "";
			this.m_lblWlanNetPassword.Text = "Passwort";
			this.m_lblWlanNetPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_lblWlanNetName
			// 
			this.m_lblWlanNetName.Location = new System.Drawing.Point(253, 52);
			this.m_lblWlanNetName.Name = "m_lblWlanNetName";
			this.m_lblWlanNetName.Size = new System.Drawing.Size(109, 22);
			this.m_lblWlanNetName.TabIndex = 11;
			this.m_lblWlanNetName.Tag = "";
			this.m_lblWlanNetName.Text = "Netzwerk (SSID)";
			this.m_lblWlanNetName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_txtWlanNetName
			// 
			this.m_txtWlanNetName.Location = new System.Drawing.Point(364, 53);
			this.m_txtWlanNetName.MaxLength = 32;
			this.m_txtWlanNetName.Name = "m_txtWlanNetName";
			this.m_txtWlanNetName.Size = new System.Drawing.Size(124, 22);
			this.m_txtWlanNetName.TabIndex = 5;
			this.m_txtWlanNetName.Tag = "NoTranslate";
			// 
			// m_rbWlanIpUseDhcpFalse
			// 
			this.m_rbWlanIpUseDhcpFalse.Location = new System.Drawing.Point(11, 78);
			this.m_rbWlanIpUseDhcpFalse.Name = "m_rbWlanIpUseDhcpFalse";
			this.m_rbWlanIpUseDhcpFalse.Size = new System.Drawing.Size(247, 18);
			this.m_rbWlanIpUseDhcpFalse.TabIndex = 1;
			this.m_rbWlanIpUseDhcpFalse.Text = "Manuelle Einstellung:";
			this.m_rbWlanIpUseDhcpFalse.UseVisualStyleBackColor = true;
			// 
			// m_rbWlanIpUseDhcpTrue
			// 
			this.m_rbWlanIpUseDhcpTrue.Checked = true;
			this.m_rbWlanIpUseDhcpTrue.Location = new System.Drawing.Point(11, 45);
			this.m_rbWlanIpUseDhcpTrue.Name = "m_rbWlanIpUseDhcpTrue";
			this.m_rbWlanIpUseDhcpTrue.Size = new System.Drawing.Size(247, 33);
			this.m_rbWlanIpUseDhcpTrue.TabIndex = 0;
			this.m_rbWlanIpUseDhcpTrue.TabStop = true;
			this.m_rbWlanIpUseDhcpTrue.Text = "IP-Adresse automatisch beziehen (DHCP)";
			this.m_rbWlanIpUseDhcpTrue.UseVisualStyleBackColor = true;
			// 
			// m_lblWlanIpAddrGateway
			// 
			this.m_lblWlanIpAddrGateway.AutoSize = true;
			this.m_lblWlanIpAddrGateway.Location = new System.Drawing.Point(11, 164);
			this.m_lblWlanIpAddrGateway.Name = "m_lblWlanIpAddrGateway";
			this.m_lblWlanIpAddrGateway.Size = new System.Drawing.Size(92, 13);
			this.m_lblWlanIpAddrGateway.TabIndex = 10;
			this.m_lblWlanIpAddrGateway.Tag = "NoTranslate";
			this.m_lblWlanIpAddrGateway.Text = "Default Gateway";
			this.m_lblWlanIpAddrGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_txtWlanIpAddrGateway
			// 
			this.m_txtWlanIpAddrGateway.Location = new System.Drawing.Point(114, 160);
			this.m_txtWlanIpAddrGateway.MaxLength = 15;
			this.m_txtWlanIpAddrGateway.Name = "m_txtWlanIpAddrGateway";
			this.m_txtWlanIpAddrGateway.Size = new System.Drawing.Size(133, 22);
			this.m_txtWlanIpAddrGateway.TabIndex = 4;
			this.m_txtWlanIpAddrGateway.Tag = "NoTranslate";
			// 
			// m_lblWlanIpSubNetMask
			// 
			this.m_lblWlanIpSubNetMask.AutoSize = true;
			this.m_lblWlanIpSubNetMask.Location = new System.Drawing.Point(11, 136);
			this.m_lblWlanIpSubNetMask.Name = "m_lblWlanIpSubNetMask";
			this.m_lblWlanIpSubNetMask.Size = new System.Drawing.Size(74, 13);
			this.m_lblWlanIpSubNetMask.TabIndex = 9;
			this.m_lblWlanIpSubNetMask.Tag = "NoTranslate";
			this.m_lblWlanIpSubNetMask.Text = "Subnet Mask";
			this.m_lblWlanIpSubNetMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_txtWlanIpSubNetMask
			// 
			this.m_txtWlanIpSubNetMask.Location = new System.Drawing.Point(114, 133);
			this.m_txtWlanIpSubNetMask.MaxLength = 15;
			this.m_txtWlanIpSubNetMask.Name = "m_txtWlanIpSubNetMask";
			this.m_txtWlanIpSubNetMask.Size = new System.Drawing.Size(133, 22);
			this.m_txtWlanIpSubNetMask.TabIndex = 3;
			this.m_txtWlanIpSubNetMask.Tag = "NoTranslate";
			// 
			// m_lblWlanIpAddr
			// 
			this.m_lblWlanIpAddr.AutoSize = true;
			this.m_lblWlanIpAddr.Location = new System.Drawing.Point(11, 109);
			this.m_lblWlanIpAddr.Name = "m_lblWlanIpAddr";
			this.m_lblWlanIpAddr.Size = new System.Drawing.Size(60, 13);
			this.m_lblWlanIpAddr.TabIndex = 8;
			this.m_lblWlanIpAddr.Tag = "";
			this.m_lblWlanIpAddr.Text = "IP-Adresse";
			this.m_lblWlanIpAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_txtWlanIpAddr
			// 
			this.m_txtWlanIpAddr.Location = new System.Drawing.Point(114, 106);
			this.m_txtWlanIpAddr.MaxLength = 15;
			this.m_txtWlanIpAddr.Name = "m_txtWlanIpAddr";
			this.m_txtWlanIpAddr.Size = new System.Drawing.Size(133, 22);
			this.m_txtWlanIpAddr.TabIndex = 2;
			this.m_txtWlanIpAddr.Tag = "NoTranslate";
			// 
			// MachineEthWlanSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_gbWlan);
			this.Controls.Add(this.m_gbEth);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "MachineEthWlanSettings";
			this.Size = new System.Drawing.Size(813, 267);
			this.Load += new System.EventHandler(this.MachineEthWlanSettings_Load);
			this.m_gbEth.ResumeLayout(false);
			this.m_gbEth.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_pbEth)).EndInit();
			this.m_gbWlan.ResumeLayout(false);
			this.m_gbWlan.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_pbWlan)).EndInit();
			this.ResumeLayout(false);

	}

	#endregion

	private System.Windows.Forms.GroupBox m_gbEth;
	private System.Windows.Forms.Label m_lblIpAddrGateway;
	private System.Windows.Forms.Label m_lblIpSubNetMask;
	private System.Windows.Forms.Label m_lblIpAddr;
	private System.Windows.Forms.RadioButton m_rbIpUseDhcpFalse;
	private System.Windows.Forms.RadioButton m_rbIpUseDhcpTrue;
	private System.Windows.Forms.TextBox m_txtIpAddrGateway;
	private System.Windows.Forms.TextBox m_txtIpSubNetMask;
	private System.Windows.Forms.TextBox m_txtIpAddr;
	private System.Windows.Forms.GroupBox m_gbWlan;
	private System.Windows.Forms.RadioButton m_rbWlanIpUseDhcpFalse;
	private System.Windows.Forms.RadioButton m_rbWlanIpUseDhcpTrue;
	private System.Windows.Forms.Label m_lblWlanIpAddrGateway;
	private System.Windows.Forms.TextBox m_txtWlanIpAddrGateway;
	private System.Windows.Forms.Label m_lblWlanIpSubNetMask;
	private System.Windows.Forms.TextBox m_txtWlanIpSubNetMask;
	private System.Windows.Forms.Label m_lblWlanIpAddr;
	private System.Windows.Forms.TextBox m_txtWlanIpAddr;
	private System.Windows.Forms.Label m_lblWlanNetName;
	private System.Windows.Forms.TextBox m_txtWlanNetName;
	private System.Windows.Forms.Label m_lblWlanNetPassword;
	private System.Windows.Forms.ComboBox m_cbWlanNetEncryption;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox m_txtWlanNetPassword;
	private System.Windows.Forms.Button m_btnWlanNetScan;
	private System.Windows.Forms.Button m_btnWlanCheck;
	private System.Windows.Forms.Label m_lblWlanNetStatus;
	private System.Windows.Forms.Label m_lblWlanNetStatusInfo;
	private System.Windows.Forms.CheckBox m_cbWlanUse;
	private System.Windows.Forms.PictureBox m_pbEth;
	private System.Windows.Forms.PictureBox m_pbWlan;
	private System.Windows.Forms.Label m_lblMscTipp;
}
}
