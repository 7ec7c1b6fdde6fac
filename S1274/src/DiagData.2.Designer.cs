using System.Windows.Forms;
using System.Drawing;

namespace S1274 {
	public partial class DiagData {

		private System.ComponentModel.Container components;
    private System.Windows.Forms.TabControl m_tabView;
    private System.Windows.Forms.TabPage m_tabHMI;
    private System.Windows.Forms.TabPage m_tabH2C;
    private System.Windows.Forms.Label m_lblHMI;
    private System.Windows.Forms.TabPage m_tabC2H;
		private System.Windows.Forms.TabPage m_tabCIO;
		private TeamTransferObject m_dataHMI;
		private System.Windows.Forms.Label m_lblH2C;
		private System.Windows.Forms.Label m_lblC2H;
		private System.Windows.Forms.Label m_lblCIO;
		private TeamTransferObject m_dataH2C;
		private TeamTransferObject m_dataC2H;
    private TeamTransferObject m_dataCIO;
    private TabPage m_tabH2CX;
    private TeamTransferObject m_dataH2CX;
    private Label m_lblH2CX;
    private TabPage m_tabC2HT;
    private TeamTransferObject m_dataC2HT;
    private Label m_lblC2HT;
    private TabPage m_tabH2CT;
    private TeamTransferObject m_dataH2CT;
    private Label m_lblH2CT;

		private void InitializeComponent() {
      this.m_tabView = new System.Windows.Forms.TabControl();
      this.m_tabHMI = new System.Windows.Forms.TabPage();
      this.m_dataHMI = new S1274.TeamTransferObject();
      this.m_lblHMI = new System.Windows.Forms.Label();
      this.m_tabH2C = new System.Windows.Forms.TabPage();
      this.m_dataH2C = new S1274.TeamTransferObject();
      this.m_lblH2C = new System.Windows.Forms.Label();
      this.m_tabH2CX = new System.Windows.Forms.TabPage();
      this.m_dataH2CX = new S1274.TeamTransferObject();
      this.m_lblH2CX = new System.Windows.Forms.Label();
      this.m_tabH2CT = new System.Windows.Forms.TabPage();
      this.m_dataH2CT = new S1274.TeamTransferObject();
      this.m_lblH2CT = new System.Windows.Forms.Label();
      this.m_tabC2H = new System.Windows.Forms.TabPage();
      this.m_dataC2H = new S1274.TeamTransferObject();
      this.m_lblC2H = new System.Windows.Forms.Label();
      this.m_tabC2HT = new System.Windows.Forms.TabPage();
      this.m_dataC2HT = new S1274.TeamTransferObject();
      this.m_lblC2HT = new System.Windows.Forms.Label();
      this.m_tabCIO = new System.Windows.Forms.TabPage();
      this.m_dataCIO = new S1274.TeamTransferObject();
      this.m_lblCIO = new System.Windows.Forms.Label();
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
      this.m_tabView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_tabView.ItemSize = new System.Drawing.Size(80, 30);
      this.m_tabView.Location = new System.Drawing.Point(0, 0);
      this.m_tabView.Name = "m_tabView";
      this.m_tabView.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_tabView.SelectedIndex = 0;
      this.m_tabView.Size = new System.Drawing.Size(963, 444);
      this.m_tabView.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.m_tabView.TabIndex = 0;
      this.m_tabView.TabStop = false;
      // 
      // m_tabHMI
      // 
      this.m_tabHMI.Controls.Add(this.m_dataHMI);
      this.m_tabHMI.Controls.Add(this.m_lblHMI);
      this.m_tabHMI.Location = new System.Drawing.Point(4, 34);
      this.m_tabHMI.Name = "m_tabHMI";
      this.m_tabHMI.Padding = new System.Windows.Forms.Padding(3);
      this.m_tabHMI.Size = new System.Drawing.Size(955, 406);
      this.m_tabHMI.TabIndex = 0;
      this.m_tabHMI.Tag = "NoTranslate";
      this.m_tabHMI.Text = "HMI";
      this.m_tabHMI.UseVisualStyleBackColor = true;
      // 
      // m_dataHMI
      // 
      this.m_dataHMI.BackColor = System.Drawing.Color.Transparent;
      this.m_dataHMI.Data = null;
      this.m_dataHMI.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_dataHMI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_dataHMI.Location = new System.Drawing.Point(3, 26);
      this.m_dataHMI.Name = "m_dataHMI";
      this.m_dataHMI.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.m_dataHMI.ReadOnly = true;
      this.m_dataHMI.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_dataHMI.Size = new System.Drawing.Size(949, 377);
      this.m_dataHMI.TabIndex = 1;
      // 
      // m_lblHMI
      // 
      this.m_lblHMI.BackColor = System.Drawing.Color.Gray;
      this.m_lblHMI.Dock = System.Windows.Forms.DockStyle.Top;
      this.m_lblHMI.ForeColor = System.Drawing.Color.White;
      this.m_lblHMI.Location = new System.Drawing.Point(3, 3);
      this.m_lblHMI.Name = "m_lblHMI";
      this.m_lblHMI.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_lblHMI.Size = new System.Drawing.Size(949, 23);
      this.m_lblHMI.TabIndex = 0;
      this.m_lblHMI.Text = "Daten PC (HMI)";
      this.m_lblHMI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_tabH2C
      // 
      this.m_tabH2C.Controls.Add(this.m_dataH2C);
      this.m_tabH2C.Controls.Add(this.m_lblH2C);
      this.m_tabH2C.Location = new System.Drawing.Point(4, 34);
      this.m_tabH2C.Name = "m_tabH2C";
      this.m_tabH2C.Padding = new System.Windows.Forms.Padding(3);
      this.m_tabH2C.Size = new System.Drawing.Size(955, 406);
      this.m_tabH2C.TabIndex = 1;
      this.m_tabH2C.Tag = "NoTranslate";
      this.m_tabH2C.Text = "H2C";
      this.m_tabH2C.UseVisualStyleBackColor = true;
      // 
      // m_dataH2C
      // 
      this.m_dataH2C.BackColor = System.Drawing.Color.Transparent;
      this.m_dataH2C.Data = null;
      this.m_dataH2C.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_dataH2C.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_dataH2C.Location = new System.Drawing.Point(3, 26);
      this.m_dataH2C.Name = "m_dataH2C";
      this.m_dataH2C.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.m_dataH2C.ReadOnly = true;
      this.m_dataH2C.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_dataH2C.Size = new System.Drawing.Size(949, 377);
      this.m_dataH2C.TabIndex = 2;
      // 
      // m_lblH2C
      // 
      this.m_lblH2C.BackColor = System.Drawing.Color.Gray;
      this.m_lblH2C.Dock = System.Windows.Forms.DockStyle.Top;
      this.m_lblH2C.ForeColor = System.Drawing.Color.White;
      this.m_lblH2C.Location = new System.Drawing.Point(3, 3);
      this.m_lblH2C.Name = "m_lblH2C";
      this.m_lblH2C.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_lblH2C.Size = new System.Drawing.Size(949, 23);
      this.m_lblH2C.TabIndex = 1;
      this.m_lblH2C.Text = "Daten PC -> Maschine";
      this.m_lblH2C.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_tabH2CX
      // 
      this.m_tabH2CX.Controls.Add(this.m_dataH2CX);
      this.m_tabH2CX.Controls.Add(this.m_lblH2CX);
      this.m_tabH2CX.Location = new System.Drawing.Point(4, 34);
      this.m_tabH2CX.Name = "m_tabH2CX";
      this.m_tabH2CX.Padding = new System.Windows.Forms.Padding(3);
      this.m_tabH2CX.Size = new System.Drawing.Size(955, 406);
      this.m_tabH2CX.TabIndex = 4;
      this.m_tabH2CX.Tag = "NoTranslate";
      this.m_tabH2CX.Text = "H2CX";
      this.m_tabH2CX.UseVisualStyleBackColor = true;
      // 
      // m_dataH2CX
      // 
      this.m_dataH2CX.BackColor = System.Drawing.Color.Transparent;
      this.m_dataH2CX.Data = null;
      this.m_dataH2CX.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_dataH2CX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_dataH2CX.Location = new System.Drawing.Point(3, 26);
      this.m_dataH2CX.Name = "m_dataH2CX";
      this.m_dataH2CX.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.m_dataH2CX.ReadOnly = true;
      this.m_dataH2CX.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_dataH2CX.Size = new System.Drawing.Size(949, 377);
      this.m_dataH2CX.TabIndex = 3;
      // 
      // m_lblH2CX
      // 
      this.m_lblH2CX.BackColor = System.Drawing.Color.Gray;
      this.m_lblH2CX.Dock = System.Windows.Forms.DockStyle.Top;
      this.m_lblH2CX.ForeColor = System.Drawing.Color.White;
      this.m_lblH2CX.Location = new System.Drawing.Point(3, 3);
      this.m_lblH2CX.Name = "m_lblH2CX";
      this.m_lblH2CX.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_lblH2CX.Size = new System.Drawing.Size(949, 23);
      this.m_lblH2CX.TabIndex = 2;
      this.m_lblH2CX.Text = "Daten PC -> Maschine";
      this.m_lblH2CX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_tabH2CT
      // 
      this.m_tabH2CT.Controls.Add(this.m_dataH2CT);
      this.m_tabH2CT.Controls.Add(this.m_lblH2CT);
      this.m_tabH2CT.Location = new System.Drawing.Point(4, 34);
      this.m_tabH2CT.Name = "m_tabH2CT";
      this.m_tabH2CT.Padding = new System.Windows.Forms.Padding(3);
      this.m_tabH2CT.Size = new System.Drawing.Size(955, 406);
      this.m_tabH2CT.TabIndex = 6;
      this.m_tabH2CT.Tag = "NoTranslate";
      this.m_tabH2CT.Text = "H2CT";
      this.m_tabH2CT.UseVisualStyleBackColor = true;
      // 
      // m_dataH2CT
      // 
      this.m_dataH2CT.BackColor = System.Drawing.Color.Transparent;
      this.m_dataH2CT.Data = null;
      this.m_dataH2CT.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_dataH2CT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_dataH2CT.Location = new System.Drawing.Point(3, 26);
      this.m_dataH2CT.Name = "m_dataH2CT";
      this.m_dataH2CT.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.m_dataH2CT.ReadOnly = true;
      this.m_dataH2CT.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_dataH2CT.Size = new System.Drawing.Size(949, 377);
      this.m_dataH2CT.TabIndex = 5;
      // 
      // m_lblH2CT
      // 
      this.m_lblH2CT.BackColor = System.Drawing.Color.Gray;
      this.m_lblH2CT.Dock = System.Windows.Forms.DockStyle.Top;
      this.m_lblH2CT.ForeColor = System.Drawing.Color.White;
      this.m_lblH2CT.Location = new System.Drawing.Point(3, 3);
      this.m_lblH2CT.Name = "m_lblH2CT";
      this.m_lblH2CT.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_lblH2CT.Size = new System.Drawing.Size(949, 23);
      this.m_lblH2CT.TabIndex = 4;
      this.m_lblH2CT.Text = "Daten PC -> Maschine";
      this.m_lblH2CT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_tabC2H
      // 
      this.m_tabC2H.Controls.Add(this.m_dataC2H);
      this.m_tabC2H.Controls.Add(this.m_lblC2H);
      this.m_tabC2H.Location = new System.Drawing.Point(4, 34);
      this.m_tabC2H.Name = "m_tabC2H";
      this.m_tabC2H.Padding = new System.Windows.Forms.Padding(3);
      this.m_tabC2H.Size = new System.Drawing.Size(955, 406);
      this.m_tabC2H.TabIndex = 2;
      this.m_tabC2H.Tag = "NoTranslate";
      this.m_tabC2H.Text = "C2H";
      this.m_tabC2H.UseVisualStyleBackColor = true;
      // 
      // m_dataC2H
      // 
      this.m_dataC2H.BackColor = System.Drawing.Color.Transparent;
      this.m_dataC2H.Data = null;
      this.m_dataC2H.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_dataC2H.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_dataC2H.Location = new System.Drawing.Point(3, 26);
      this.m_dataC2H.Name = "m_dataC2H";
      this.m_dataC2H.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.m_dataC2H.ReadOnly = true;
      this.m_dataC2H.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_dataC2H.Size = new System.Drawing.Size(949, 377);
      this.m_dataC2H.TabIndex = 3;
      // 
      // m_lblC2H
      // 
      this.m_lblC2H.BackColor = System.Drawing.Color.Gray;
      this.m_lblC2H.Dock = System.Windows.Forms.DockStyle.Top;
      this.m_lblC2H.ForeColor = System.Drawing.Color.White;
      this.m_lblC2H.Location = new System.Drawing.Point(3, 3);
      this.m_lblC2H.Name = "m_lblC2H";
      this.m_lblC2H.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_lblC2H.Size = new System.Drawing.Size(949, 23);
      this.m_lblC2H.TabIndex = 2;
      this.m_lblC2H.Text = "Daten Maschine -> PC";
      this.m_lblC2H.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_tabC2HT
      // 
      this.m_tabC2HT.Controls.Add(this.m_dataC2HT);
      this.m_tabC2HT.Controls.Add(this.m_lblC2HT);
      this.m_tabC2HT.Location = new System.Drawing.Point(4, 34);
      this.m_tabC2HT.Name = "m_tabC2HT";
      this.m_tabC2HT.Padding = new System.Windows.Forms.Padding(3);
      this.m_tabC2HT.Size = new System.Drawing.Size(955, 406);
      this.m_tabC2HT.TabIndex = 5;
      this.m_tabC2HT.Tag = "NoTranslate";
      this.m_tabC2HT.Text = "C2HT";
      this.m_tabC2HT.UseVisualStyleBackColor = true;
      // 
      // m_dataC2HT
      // 
      this.m_dataC2HT.BackColor = System.Drawing.Color.Transparent;
      this.m_dataC2HT.Data = null;
      this.m_dataC2HT.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_dataC2HT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_dataC2HT.Location = new System.Drawing.Point(3, 26);
      this.m_dataC2HT.Name = "m_dataC2HT";
      this.m_dataC2HT.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.m_dataC2HT.ReadOnly = true;
      this.m_dataC2HT.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_dataC2HT.Size = new System.Drawing.Size(949, 377);
      this.m_dataC2HT.TabIndex = 5;
      // 
      // m_lblC2HT
      // 
      this.m_lblC2HT.BackColor = System.Drawing.Color.Gray;
      this.m_lblC2HT.Dock = System.Windows.Forms.DockStyle.Top;
      this.m_lblC2HT.ForeColor = System.Drawing.Color.White;
      this.m_lblC2HT.Location = new System.Drawing.Point(3, 3);
      this.m_lblC2HT.Name = "m_lblC2HT";
      this.m_lblC2HT.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_lblC2HT.Size = new System.Drawing.Size(949, 23);
      this.m_lblC2HT.TabIndex = 4;
      this.m_lblC2HT.Text = "Daten Maschine -> PC";
      this.m_lblC2HT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_tabCIO
      // 
      this.m_tabCIO.Controls.Add(this.m_dataCIO);
      this.m_tabCIO.Controls.Add(this.m_lblCIO);
      this.m_tabCIO.Location = new System.Drawing.Point(4, 34);
      this.m_tabCIO.Name = "m_tabCIO";
      this.m_tabCIO.Padding = new System.Windows.Forms.Padding(3);
      this.m_tabCIO.Size = new System.Drawing.Size(955, 406);
      this.m_tabCIO.TabIndex = 3;
      this.m_tabCIO.Tag = "NoTranslate";
      this.m_tabCIO.Text = "CIO";
      this.m_tabCIO.UseVisualStyleBackColor = true;
      // 
      // m_dataCIO
      // 
      this.m_dataCIO.BackColor = System.Drawing.Color.Transparent;
      this.m_dataCIO.Data = null;
      this.m_dataCIO.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_dataCIO.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_dataCIO.Location = new System.Drawing.Point(3, 26);
      this.m_dataCIO.Name = "m_dataCIO";
      this.m_dataCIO.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.m_dataCIO.ReadOnly = true;
      this.m_dataCIO.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_dataCIO.Size = new System.Drawing.Size(949, 377);
      this.m_dataCIO.TabIndex = 4;
      // 
      // m_lblCIO
      // 
      this.m_lblCIO.BackColor = System.Drawing.Color.Gray;
      this.m_lblCIO.Dock = System.Windows.Forms.DockStyle.Top;
      this.m_lblCIO.ForeColor = System.Drawing.Color.White;
      this.m_lblCIO.Location = new System.Drawing.Point(3, 3);
      this.m_lblCIO.Name = "m_lblCIO";
      this.m_lblCIO.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_lblCIO.Size = new System.Drawing.Size(949, 23);
      this.m_lblCIO.TabIndex = 3;
      this.m_lblCIO.Text = "I/O Maschine";
      this.m_lblCIO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // DiagData
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(963, 444);
      this.Controls.Add(this.m_tabView);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Location = new System.Drawing.Point(100, 100);
      this.MinimumSize = new System.Drawing.Size(350, 260);
      this.Name = "DiagData";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Daten";
      this.Activated += new System.EventHandler(this.DiagData_Activated);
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

		/// <summary>
		/// cleanup after close the application
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
