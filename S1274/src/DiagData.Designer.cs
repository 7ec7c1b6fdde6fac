using System;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;
using S1274;

namespace S1274
{
	partial class DiagData : Form, IModule
	{
		private System.ComponentModel.Container components = null;
		private global::System.Windows.Forms.TabControl m_tabView;
		private global::System.Windows.Forms.TabPage m_tabHMI;
		private global::System.Windows.Forms.TabPage m_tabH2C;
		private global::System.Windows.Forms.Label m_lblHMI;
		private global::System.Windows.Forms.TabPage m_tabC2H;
		private global::System.Windows.Forms.TabPage m_tabCIO;
		private DataTransferObject m_dataHMI;
		private global::System.Windows.Forms.Label m_lblH2C;
		private global::System.Windows.Forms.Label m_lblC2H;
		private global::System.Windows.Forms.Label m_lblCIO;
		private DataTransferObject m_dataH2C;
		private DataTransferObject m_dataC2H;
		private DataTransferObject m_dataCIO;
		private global::System.Windows.Forms.TabPage m_tabH2CX;
		private DataTransferObject m_dataH2CX;
		private global::System.Windows.Forms.Label m_lblH2CX;
		private global::System.Windows.Forms.TabPage m_tabC2HT;
		private DataTransferObject m_dataC2HT;
		private global::System.Windows.Forms.Label m_lblC2HT;
		private global::System.Windows.Forms.TabPage m_tabH2CT;
		private DataTransferObject m_dataH2CT;
		private global::System.Windows.Forms.Label m_lblH2CT;
		
		public DiagData()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			App.Modules.Add(this);

			m_dataHMI.SetName("Data.HMI");
			m_dataH2C.SetName("Data.H2C");
			m_dataH2CX.SetName("Data.H2CX");
			m_dataH2CT.SetName("Data.H2CT");
			m_dataC2H.SetName("Data.C2H");
			m_dataC2HT.SetName("Data.C2HT");
			m_dataCIO.SetName("Data.CIO");
		}

		public void ShowHide(Form frmOwner)
		{
			this.Owner = frmOwner;
			if(!this.Visible){this.Show();}
			else this.Hide();
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "DiagData";
		}

		public void ApplySettings(TclFileHandle file)
		{
			if(file == null)
				return;

			int selTab = 0;
			App.FileIo.Read(file, this.GetName() + ".SelectedTab", ref selTab, 0);
			m_tabView.SelectedIndex = selTab;
		}

		public void SaveSettings(TclFileHandle file)
		{
			App.FileIo.Write(file, this.GetName() + ".SelectedTab", m_tabView.SelectedIndex);
		}

		private void AdjustItems()
		{
		}

		public void UpdateControls()
		{
			AdjustItems();

			m_dataHMI.Data = App.Data.HMI;
			m_dataH2C.Data = App.Data.H2C;
			m_dataH2CX.Data = App.Data.H2CX;
			m_dataH2CT.Data = App.Data.H2CT;
			m_dataC2H.Data = App.Data.C2H;
			m_dataC2HT.Data = App.Data.C2HT;
			m_dataCIO.Data = App.Data.CIO;
			m_dataHMI.BuildList();
			m_dataH2C.BuildList();
			m_dataH2CX.BuildList();
			m_dataH2CT.BuildList();
			m_dataC2H.BuildList();
			m_dataC2HT.BuildList();
			m_dataCIO.BuildList();
		}

		private void UpdateIndicators()
		{
		}

		public void Run()
		{
			UpdateIndicators();
		}

		private void DiagData_Activated(object sender, System.EventArgs e)
		{
			UpdateControls();
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_tabView = new global::System.Windows.Forms.TabControl();
			this.m_tabHMI = new global::System.Windows.Forms.TabPage();
			this.m_dataHMI = new global::S1274.DataTransferObject();
			this.m_lblHMI = new global::System.Windows.Forms.Label();
			this.m_tabH2C = new global::System.Windows.Forms.TabPage();
			this.m_dataH2C = new global::S1274.DataTransferObject();
			this.m_lblH2C = new global::System.Windows.Forms.Label();
			this.m_tabH2CX = new global::System.Windows.Forms.TabPage();
			this.m_dataH2CX = new global::S1274.DataTransferObject();
			this.m_lblH2CX = new global::System.Windows.Forms.Label();
			this.m_tabH2CT = new global::System.Windows.Forms.TabPage();
			this.m_dataH2CT = new global::S1274.DataTransferObject();
			this.m_lblH2CT = new global::System.Windows.Forms.Label();
			this.m_tabC2H = new global::System.Windows.Forms.TabPage();
			this.m_dataC2H = new global::S1274.DataTransferObject();
			this.m_lblC2H = new global::System.Windows.Forms.Label();
			this.m_tabC2HT = new global::System.Windows.Forms.TabPage();
			this.m_dataC2HT = new global::S1274.DataTransferObject();
			this.m_lblC2HT = new global::System.Windows.Forms.Label();
			this.m_tabCIO = new global::System.Windows.Forms.TabPage();
			this.m_dataCIO = new global::S1274.DataTransferObject();
			this.m_lblCIO = new global::System.Windows.Forms.Label();
			this.m_tabView.SuspendLayout();
			this.m_tabHMI.SuspendLayout();
			this.m_tabH2C.SuspendLayout();
			this.m_tabH2CX.SuspendLayout();
			this.m_tabH2CT.SuspendLayout();
			this.m_tabC2H.SuspendLayout();
			this.m_tabC2HT.SuspendLayout();
			this.m_tabCIO.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_tabView
			// 
			this.m_tabView.Controls.Add(this.m_tabHMI);
			this.m_tabView.Controls.Add(this.m_tabH2C);
			this.m_tabView.Controls.Add(this.m_tabH2CX);
			this.m_tabView.Controls.Add(this.m_tabH2CT);
			this.m_tabView.Controls.Add(this.m_tabC2H);
			this.m_tabView.Controls.Add(this.m_tabC2HT);
			this.m_tabView.Controls.Add(this.m_tabCIO);
			this.m_tabView.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_tabView.ItemSize = new global::System.Drawing.Size(80, 30);
			this.m_tabView.Location = new global::System.Drawing.Point(0, 0);
			this.m_tabView.Name = "m_tabView";
			this.m_tabView.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_tabView.SelectedIndex = 0;
			this.m_tabView.Size = new global::System.Drawing.Size(963, 444);
			this.m_tabView.SizeMode = global::System.Windows.Forms.TabSizeMode.Fixed;
			this.m_tabView.TabIndex = 0;
			this.m_tabView.TabStop = false;
			// 
			// m_tabHMI
			// 
			this.m_tabHMI.Controls.Add(this.m_dataHMI);
			this.m_tabHMI.Controls.Add(this.m_lblHMI);
			this.m_tabHMI.Location = new global::System.Drawing.Point(4, 34);
			this.m_tabHMI.Name = "m_tabHMI";
			this.m_tabHMI.Padding = new global::System.Windows.Forms.Padding(3);
			this.m_tabHMI.Size = new global::System.Drawing.Size(955, 406);
			this.m_tabHMI.TabIndex = 0;
			this.m_tabHMI.Tag = "NoTranslate";
			this.m_tabHMI.Text = "HMI";
			this.m_tabHMI.UseVisualStyleBackColor = true;
			// 
			// m_dataHMI
			// 
			this.m_dataHMI.BackColor = global::System.Drawing.Color.Transparent;
			this.m_dataHMI.Data = null;
			this.m_dataHMI.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_dataHMI.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_dataHMI.Location = new global::System.Drawing.Point(3, 28);
			this.m_dataHMI.Name = "m_dataHMI";
			this.m_dataHMI.Padding = new global::System.Windows.Forms.Padding(0, 10, 0, 0);
			this.m_dataHMI.ReadOnly = true;
			this.m_dataHMI.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_dataHMI.Size = new global::System.Drawing.Size(949, 375);
			this.m_dataHMI.TabIndex = 1;
			// 
			// m_lblHMI
			// 
			this.m_lblHMI.BackColor = global::System.Drawing.Color.Gray;
			this.m_lblHMI.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.m_lblHMI.ForeColor = global::System.Drawing.Color.White;
			this.m_lblHMI.Location = new global::System.Drawing.Point(3, 3);
			this.m_lblHMI.Name = "m_lblHMI";
			this.m_lblHMI.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_lblHMI.Size = new global::System.Drawing.Size(949, 25);
			this.m_lblHMI.TabIndex = 0;
			this.m_lblHMI.Text = "Daten PC (HMI)";
			this.m_lblHMI.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tabH2C
			// 
			this.m_tabH2C.Controls.Add(this.m_dataH2C);
			this.m_tabH2C.Controls.Add(this.m_lblH2C);
			this.m_tabH2C.Location = new global::System.Drawing.Point(4, 34);
			this.m_tabH2C.Name = "m_tabH2C";
			this.m_tabH2C.Padding = new global::System.Windows.Forms.Padding(3);
			this.m_tabH2C.Size = new global::System.Drawing.Size(955, 438);
			this.m_tabH2C.TabIndex = 1;
			this.m_tabH2C.Tag = "NoTranslate";
			this.m_tabH2C.Text = "H2C";
			this.m_tabH2C.UseVisualStyleBackColor = true;
			// 
			// m_dataH2C
			// 
			this.m_dataH2C.BackColor = global::System.Drawing.Color.Transparent;
			this.m_dataH2C.Data = null;
			this.m_dataH2C.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_dataH2C.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_dataH2C.Location = new global::System.Drawing.Point(3, 28);
			this.m_dataH2C.Name = "m_dataH2C";
			this.m_dataH2C.Padding = new global::System.Windows.Forms.Padding(0, 10, 0, 0);
			this.m_dataH2C.ReadOnly = true;
			this.m_dataH2C.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_dataH2C.Size = new global::System.Drawing.Size(949, 407);
			this.m_dataH2C.TabIndex = 2;
			// 
			// m_lblH2C
			// 
			this.m_lblH2C.BackColor = global::System.Drawing.Color.Gray;
			this.m_lblH2C.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.m_lblH2C.ForeColor = global::System.Drawing.Color.White;
			this.m_lblH2C.Location = new global::System.Drawing.Point(3, 3);
			this.m_lblH2C.Name = "m_lblH2C";
			this.m_lblH2C.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_lblH2C.Size = new global::System.Drawing.Size(949, 25);
			this.m_lblH2C.TabIndex = 1;
			this.m_lblH2C.Text = "Daten PC -> Maschine";
			this.m_lblH2C.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tabH2CX
			// 
			this.m_tabH2CX.Controls.Add(this.m_dataH2CX);
			this.m_tabH2CX.Controls.Add(this.m_lblH2CX);
			this.m_tabH2CX.Location = new global::System.Drawing.Point(4, 34);
			this.m_tabH2CX.Name = "m_tabH2CX";
			this.m_tabH2CX.Padding = new global::System.Windows.Forms.Padding(3);
			this.m_tabH2CX.Size = new global::System.Drawing.Size(955, 438);
			this.m_tabH2CX.TabIndex = 4;
			this.m_tabH2CX.Tag = "NoTranslate";
			this.m_tabH2CX.Text = "H2CX";
			this.m_tabH2CX.UseVisualStyleBackColor = true;
			// 
			// m_dataH2CX
			// 
			this.m_dataH2CX.BackColor = global::System.Drawing.Color.Transparent;
			this.m_dataH2CX.Data = null;
			this.m_dataH2CX.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_dataH2CX.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_dataH2CX.Location = new global::System.Drawing.Point(3, 28);
			this.m_dataH2CX.Name = "m_dataH2CX";
			this.m_dataH2CX.Padding = new global::System.Windows.Forms.Padding(0, 10, 0, 0);
			this.m_dataH2CX.ReadOnly = true;
			this.m_dataH2CX.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_dataH2CX.Size = new global::System.Drawing.Size(949, 407);
			this.m_dataH2CX.TabIndex = 3;
			// 
			// m_lblH2CX
			// 
			this.m_lblH2CX.BackColor = global::System.Drawing.Color.Gray;
			this.m_lblH2CX.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.m_lblH2CX.ForeColor = global::System.Drawing.Color.White;
			this.m_lblH2CX.Location = new global::System.Drawing.Point(3, 3);
			this.m_lblH2CX.Name = "m_lblH2CX";
			this.m_lblH2CX.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_lblH2CX.Size = new global::System.Drawing.Size(949, 25);
			this.m_lblH2CX.TabIndex = 2;
			this.m_lblH2CX.Text = "Daten PC -> Maschine";
			this.m_lblH2CX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tabH2CT
			// 
			this.m_tabH2CT.Controls.Add(this.m_dataH2CT);
			this.m_tabH2CT.Controls.Add(this.m_lblH2CT);
			this.m_tabH2CT.Location = new global::System.Drawing.Point(4, 34);
			this.m_tabH2CT.Name = "m_tabH2CT";
			this.m_tabH2CT.Padding = new global::System.Windows.Forms.Padding(3);
			this.m_tabH2CT.Size = new global::System.Drawing.Size(955, 438);
			this.m_tabH2CT.TabIndex = 6;
			this.m_tabH2CT.Tag = "NoTranslate";
			this.m_tabH2CT.Text = "H2CT";
			this.m_tabH2CT.UseVisualStyleBackColor = true;
			// 
			// m_dataH2CT
			// 
			this.m_dataH2CT.BackColor = global::System.Drawing.Color.Transparent;
			this.m_dataH2CT.Data = null;
			this.m_dataH2CT.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_dataH2CT.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_dataH2CT.Location = new global::System.Drawing.Point(3, 28);
			this.m_dataH2CT.Name = "m_dataH2CT";
			this.m_dataH2CT.Padding = new global::System.Windows.Forms.Padding(0, 10, 0, 0);
			this.m_dataH2CT.ReadOnly = true;
			this.m_dataH2CT.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_dataH2CT.Size = new global::System.Drawing.Size(949, 407);
			this.m_dataH2CT.TabIndex = 5;
			// 
			// m_lblH2CT
			// 
			this.m_lblH2CT.BackColor = global::System.Drawing.Color.Gray;
			this.m_lblH2CT.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.m_lblH2CT.ForeColor = global::System.Drawing.Color.White;
			this.m_lblH2CT.Location = new global::System.Drawing.Point(3, 3);
			this.m_lblH2CT.Name = "m_lblH2CT";
			this.m_lblH2CT.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_lblH2CT.Size = new global::System.Drawing.Size(949, 25);
			this.m_lblH2CT.TabIndex = 4;
			this.m_lblH2CT.Text = "Daten PC -> Maschine";
			this.m_lblH2CT.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tabC2H
			// 
			this.m_tabC2H.Controls.Add(this.m_dataC2H);
			this.m_tabC2H.Controls.Add(this.m_lblC2H);
			this.m_tabC2H.Location = new global::System.Drawing.Point(4, 34);
			this.m_tabC2H.Name = "m_tabC2H";
			this.m_tabC2H.Padding = new global::System.Windows.Forms.Padding(3);
			this.m_tabC2H.Size = new global::System.Drawing.Size(955, 438);
			this.m_tabC2H.TabIndex = 2;
			this.m_tabC2H.Tag = "NoTranslate";
			this.m_tabC2H.Text = "C2H";
			this.m_tabC2H.UseVisualStyleBackColor = true;
			// 
			// m_dataC2H
			// 
			this.m_dataC2H.BackColor = global::System.Drawing.Color.Transparent;
			this.m_dataC2H.Data = null;
			this.m_dataC2H.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_dataC2H.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_dataC2H.Location = new global::System.Drawing.Point(3, 28);
			this.m_dataC2H.Name = "m_dataC2H";
			this.m_dataC2H.Padding = new global::System.Windows.Forms.Padding(0, 10, 0, 0);
			this.m_dataC2H.ReadOnly = true;
			this.m_dataC2H.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_dataC2H.Size = new global::System.Drawing.Size(949, 407);
			this.m_dataC2H.TabIndex = 3;
			// 
			// m_lblC2H
			// 
			this.m_lblC2H.BackColor = global::System.Drawing.Color.Gray;
			this.m_lblC2H.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.m_lblC2H.ForeColor = global::System.Drawing.Color.White;
			this.m_lblC2H.Location = new global::System.Drawing.Point(3, 3);
			this.m_lblC2H.Name = "m_lblC2H";
			this.m_lblC2H.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_lblC2H.Size = new global::System.Drawing.Size(949, 25);
			this.m_lblC2H.TabIndex = 2;
			this.m_lblC2H.Text = "Daten Maschine -> PC";
			this.m_lblC2H.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tabC2HT
			// 
			this.m_tabC2HT.Controls.Add(this.m_dataC2HT);
			this.m_tabC2HT.Controls.Add(this.m_lblC2HT);
			this.m_tabC2HT.Location = new global::System.Drawing.Point(4, 34);
			this.m_tabC2HT.Name = "m_tabC2HT";
			this.m_tabC2HT.Padding = new global::System.Windows.Forms.Padding(3);
			this.m_tabC2HT.Size = new global::System.Drawing.Size(955, 438);
			this.m_tabC2HT.TabIndex = 5;
			this.m_tabC2HT.Tag = "NoTranslate";
			this.m_tabC2HT.Text = "C2HT";
			this.m_tabC2HT.UseVisualStyleBackColor = true;
			// 
			// m_dataC2HT
			// 
			this.m_dataC2HT.BackColor = global::System.Drawing.Color.Transparent;
			this.m_dataC2HT.Data = null;
			this.m_dataC2HT.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_dataC2HT.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_dataC2HT.Location = new global::System.Drawing.Point(3, 28);
			this.m_dataC2HT.Name = "m_dataC2HT";
			this.m_dataC2HT.Padding = new global::System.Windows.Forms.Padding(0, 10, 0, 0);
			this.m_dataC2HT.ReadOnly = true;
			this.m_dataC2HT.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_dataC2HT.Size = new global::System.Drawing.Size(949, 407);
			this.m_dataC2HT.TabIndex = 5;
			// 
			// m_lblC2HT
			// 
			this.m_lblC2HT.BackColor = global::System.Drawing.Color.Gray;
			this.m_lblC2HT.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.m_lblC2HT.ForeColor = global::System.Drawing.Color.White;
			this.m_lblC2HT.Location = new global::System.Drawing.Point(3, 3);
			this.m_lblC2HT.Name = "m_lblC2HT";
			this.m_lblC2HT.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_lblC2HT.Size = new global::System.Drawing.Size(949, 25);
			this.m_lblC2HT.TabIndex = 4;
			this.m_lblC2HT.Text = "Daten Maschine -> PC";
			this.m_lblC2HT.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tabCIO
			// 
			this.m_tabCIO.Controls.Add(this.m_dataCIO);
			this.m_tabCIO.Controls.Add(this.m_lblCIO);
			this.m_tabCIO.Location = new global::System.Drawing.Point(4, 34);
			this.m_tabCIO.Name = "m_tabCIO";
			this.m_tabCIO.Padding = new global::System.Windows.Forms.Padding(3);
			this.m_tabCIO.Size = new global::System.Drawing.Size(955, 438);
			this.m_tabCIO.TabIndex = 3;
			this.m_tabCIO.Tag = "NoTranslate";
			this.m_tabCIO.Text = "CIO";
			this.m_tabCIO.UseVisualStyleBackColor = true;
			// 
			// m_dataCIO
			// 
			this.m_dataCIO.BackColor = global::System.Drawing.Color.Transparent;
			this.m_dataCIO.Data = null;
			this.m_dataCIO.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_dataCIO.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_dataCIO.Location = new global::System.Drawing.Point(3, 28);
			this.m_dataCIO.Name = "m_dataCIO";
			this.m_dataCIO.Padding = new global::System.Windows.Forms.Padding(0, 10, 0, 0);
			this.m_dataCIO.ReadOnly = true;
			this.m_dataCIO.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_dataCIO.Size = new global::System.Drawing.Size(949, 407);
			this.m_dataCIO.TabIndex = 4;
			// 
			// m_lblCIO
			// 
			this.m_lblCIO.BackColor = global::System.Drawing.Color.Gray;
			this.m_lblCIO.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.m_lblCIO.ForeColor = global::System.Drawing.Color.White;
			this.m_lblCIO.Location = new global::System.Drawing.Point(3, 3);
			this.m_lblCIO.Name = "m_lblCIO";
			this.m_lblCIO.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.m_lblCIO.Size = new global::System.Drawing.Size(949, 25);
			this.m_lblCIO.TabIndex = 3;
			this.m_lblCIO.Text = "I/O Maschine";
			this.m_lblCIO.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DiagData
			// 
			this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 15);
			this.BackColor = global::System.Drawing.SystemColors.Control;
			this.ClientSize = new global::System.Drawing.Size(963, 444);
			this.Controls.Add(this.m_tabView);
			this.DoubleBuffered = true;
			this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Location = new global::System.Drawing.Point(100, 100);
			this.MinimumSize = new global::System.Drawing.Size(350, 279);
			this.Name = "DiagData";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Daten";
			this.Activated += new global::System.EventHandler(this.DiagData_Activated);
			this.m_tabView.ResumeLayout(false);
			this.m_tabHMI.ResumeLayout(false);
			this.m_tabH2C.ResumeLayout(false);
			this.m_tabH2CX.ResumeLayout(false);
			this.m_tabH2CT.ResumeLayout(false);
			this.m_tabC2H.ResumeLayout(false);
			this.m_tabC2HT.ResumeLayout(false);
			this.m_tabCIO.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
			App.theApp.BringToFront();
			this.Hide();
		}

	}
}
