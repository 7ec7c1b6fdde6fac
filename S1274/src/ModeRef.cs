using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CYNETIX;
using EST1275;

namespace S1274
{
	/// <summary>
	/// Reference mode: the reference run is started with Play (CtrlExecute, vbCtrlToggleRun) and
	/// shown here per axis: sensor, error and the distance from the sensor to the encoder index
	/// that the controller measured.
	/// </summary>
	public partial class ModeRef : UserControl, IModule
	{
		private static readonly int[] m_anAxis = new int[] { Axis.X, Axis.Y, Axis.Z, Axis.B, Axis.A };

		private double[] m_adRefToU0Linear = new double[Axis.MAX + 1];
		private double[] m_adRefToU0Rotative = new double[Axis.MAX + 1];

		/// <summary>
		/// Distance reference sensor to encoder index in mm (X, Y, Z), from the last reference run.
		/// </summary>
		public double[] RefToU0Linear
		{
			get { return m_adRefToU0Linear; }
		}

		/// <summary>
		/// Distance reference sensor to encoder index in ° (B, A), from the last reference run.
		/// </summary>
		public double[] RefToU0Rotative
		{
			get { return m_adRefToU0Rotative; }
		}

		public ModeRef()
		{
			InitializeComponent();
			App.Modules.Add(this);
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = null;
			ucWindow = this;
		}

		public string GetName()
		{
			return "ModeRef";
		}

		public void ApplySettings(TclFileHandle file)
		{
		}

		public void SaveSettings(TclFileHandle file)
		{
		}

		/// <summary>
		/// Play may start the reference run: the machine is idle and no error is pending. The stop
		/// "machine not referenced" is what the run clears, so stops do not block it.
		/// </summary>
		public bool IsRefEnabled()
		{
			return App.Data.HMI.vbStatInitOk.Value &&
				   App.Data.HMI.vbStatCommOk.Value &&
				   !Tools.MachineRun &&
				   !App.Data.C2H.vbStatAnyErr.Value;
		}

		/// <summary>
		/// The controller gives µm for linear and m° for rotative axes.
		/// </summary>
		private void UpdateRefToU0()
		{
			foreach (int i in m_anAxis)
			{
				double d = App.Data.C2H.avnRefToU0[i].Value / 1000.0;
				if (i == Axis.A || i == Axis.B)
					m_adRefToU0Rotative[i] = d;
				else
					m_adRefToU0Linear[i] = d;
			}
		}

		private void UpdateIndicators()
		{
			if (App.Data.C2H.vbStatRunRef.Value)
				m_lblState.Text = App.Data.C2H.vbStatRunRef.Text;
			else if (App.Data.C2H.vbStatMscRefSet.Value)
				m_lblState.Text = App.Data.C2H.vbStatMscRefSet.Text;
			else
				m_lblState.Text = App.Data.C2H.vbInfMscRef.Text;

			if (m_lvAxis.Items.Count != m_anAxis.Length)
			{
				m_lvAxis.Items.Clear();
				foreach (int i in m_anAxis)
					m_lvAxis.Items.Add(new ListViewItem(new string[] { "", "", "", "" }));
			}
			for (int n = 0; n < m_anAxis.Length; n++)
			{
				int i = m_anAxis[n];
				ListViewItem item = m_lvAxis.Items[n];
				bool bRotative = (i == Axis.A || i == Axis.B);
				SetText(item, 0, App.Str.GetAxisString(i));
				SetText(item, 1, App.Data.CIO.avbDiRef[i].Value ? "1" : "0");
				SetText(item, 2, App.Data.C2H.avbErrRef[i].Value ? App.Data.C2H.avbErrRef[i].Text : "");
				SetText(item, 3, (bRotative ? m_adRefToU0Rotative[i] : m_adRefToU0Linear[i]).ToString("0.000") + (bRotative ? " °" : " mm"));
			}
		}

		private static void SetText(ListViewItem item, int nColumn, string strText)
		{
			if (item.SubItems[nColumn].Text != strText)
				item.SubItems[nColumn].Text = strText;
		}

		public void Run()
		{
			if (!App.Data.HMI.vbStatInitOk.Value)
				return;
			UpdateRefToU0();
			if (Visible)
				UpdateIndicators();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			// LinearGradientBrush throws for an empty client area; the plain background stays.
			try
			{
				Rectangle rc = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
				using (LinearGradientBrush brush = new LinearGradientBrush(rc, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(brush, rc);
				}
			}
			catch { }
		}
	}

	partial class ModeRef
	{
		private System.ComponentModel.IContainer components = null;
		private Label m_lblTitle;
		private Label m_lblState;
		private ListView m_lvAxis;
		private ColumnHeader m_colAxis;
		private ColumnHeader m_colSensor;
		private ColumnHeader m_colErr;
		private ColumnHeader m_colRefToU0;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.m_lblTitle = new System.Windows.Forms.Label();
			this.m_lblState = new System.Windows.Forms.Label();
			this.m_lvAxis = new System.Windows.Forms.ListView();
			this.m_colAxis = new System.Windows.Forms.ColumnHeader();
			this.m_colSensor = new System.Windows.Forms.ColumnHeader();
			this.m_colErr = new System.Windows.Forms.ColumnHeader();
			this.m_colRefToU0 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// m_lblTitle
			// 
			this.m_lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_lblTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblTitle.Name = "m_lblTitle";
			this.m_lblTitle.Size = new System.Drawing.Size(1100, 23);
			this.m_lblTitle.Text = "Referenzierung";
			this.m_lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_lblState
			// 
			this.m_lblState.BackColor = System.Drawing.Color.Transparent;
			this.m_lblState.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lblState.Location = new System.Drawing.Point(12, 33);
			this.m_lblState.Name = "m_lblState";
			this.m_lblState.Size = new System.Drawing.Size(700, 30);
			this.m_lblState.Tag = "NoTranslate";
			this.m_lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_lvAxis
			// 
			this.m_lvAxis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.m_colAxis,
			this.m_colSensor,
			this.m_colErr,
			this.m_colRefToU0});
			this.m_lvAxis.FullRowSelect = true;
			this.m_lvAxis.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.m_lvAxis.Location = new System.Drawing.Point(12, 70);
			this.m_lvAxis.MultiSelect = false;
			this.m_lvAxis.Name = "m_lvAxis";
			this.m_lvAxis.Size = new System.Drawing.Size(700, 160);
			this.m_lvAxis.View = System.Windows.Forms.View.Details;
			this.m_colAxis.Text = "Achse";
			this.m_colAxis.Width = 120;
			this.m_colSensor.Text = "Referenzsensor";
			this.m_colSensor.Width = 110;
			this.m_colErr.Text = "Fehler";
			this.m_colErr.Width = 200;
			this.m_colRefToU0.Text = "Abstand Sensor - Nullimpuls";
			this.m_colRefToU0.Width = 160;
			// 
			// ModeRef
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.m_lvAxis);
			this.Controls.Add(this.m_lblState);
			this.Controls.Add(this.m_lblTitle);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ModeRef";
			this.Size = new System.Drawing.Size(1100, 460);
			this.ResumeLayout(false);
		}
	}
}
