/*
 * Shows the min-current test for one axis. A toggle button starts or cancels the test, a tank and
 * a large label show the measured value, and the group box caption names the axis. The owner sets
 * AxisIndex and then calls Run repeatedly. Each Run reads the current axis state from App.Data and
 * updates the controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using NationalInstruments.UI;

namespace S1274
{
	public class TestMinCurrentAxis : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GroupBox m_gbAxis;
		private CYNETIX.TclControlBool m_btnMinCurrentToggleRun;

		private int m_nAxis = S1275.Axis.X;

		/// <summary>
		/// The setter writes the group box caption, so it can only be used after
		/// InitializeComponent has created m_gbAxis.
		/// </summary>
		public int AxisIndex
		{
			get { return m_nAxis; }
			set
			{
				m_nAxis = value;
				m_gbAxis.Text = App.Data.H2CT.avbMinCurrentToggleRun[m_nAxis].Location;
			}
		}
		private NationalInstruments.UI.WindowsForms.Tank m_tankCurrent;
        private System.Windows.Forms.Label m_lblMinCurrent;

		public TestMinCurrentAxis()
		{
			InitializeComponent();
		}

		public void Run()
		{
			if (Visible)
			{
				m_btnMinCurrentToggleRun.AssignValue(App.Data.H2CT.avbMinCurrentToggleRun[m_nAxis]);
			}
			else
			{
				m_btnMinCurrentToggleRun.AssignValue(null);
			}

			if (App.Data.C2HT.avbStatMinCurrentActive[m_nAxis].Value)
			{
				m_btnMinCurrentToggleRun.Text = App.Str.Cancel.Text;
			}
			else
			{
				m_btnMinCurrentToggleRun.Text = App.Str.Start.Text;
			}

			m_btnMinCurrentToggleRun.Enabled =
				!App.Data.C2H.vbStatRunRef.Value && !App.Data.C2H.vbStatAnyErr.Value && !App.Data.C2H.vbStpSchutz.Value;

			// The tank range is 0 to 100 with ForceInRange, so a reading of 130 shows a full tank
			// while the label still prints 130.
			m_tankCurrent.Value = App.Data.C2HT.avnCurrentTest[m_nAxis].Value;
            m_lblMinCurrent.Text = App.Data.C2HT.avnCurrentTest[m_nAxis].ToString() + App.Data.C2HT.avnCurrentTest[m_nAxis].Unit;
            // A zero reading paints the fill in the background colour, so the tank looks empty.
            if (m_tankCurrent.Value == 0)
            {
                m_tankCurrent.FillColor = m_tankCurrent.FillBackColor;
            }
            else
            {
                m_tankCurrent.FillColor = Color.DodgerBlue;
            }

            // A min or max error overrides the fill with red and turns the label red. Without an
            // error, a zero reading leaves the label colour as the previous call set it, so red
            // stays until a nonzero value arrives.
            if (App.Data.C2H.avbErrTestCurrentMin[m_nAxis].Value || App.Data.C2H.avbErrTestCurrentMax[m_nAxis].Value)
            {
                m_tankCurrent.FillColor = Color.Red;
                m_lblMinCurrent.ForeColor = Color.Red;
            }
            else
            {
                if (m_tankCurrent.Value != 0)
                {
                    m_tankCurrent.FillColor = Color.DodgerBlue;
                    m_lblMinCurrent.ForeColor = Color.Black;
                }
            }
		}


		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_gbAxis = new System.Windows.Forms.GroupBox();
            this.m_lblMinCurrent = new System.Windows.Forms.Label();
            this.m_tankCurrent = new NationalInstruments.UI.WindowsForms.Tank();
            this.m_btnMinCurrentToggleRun = new CYNETIX.TclControlBool();
            this.m_gbAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tankCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // m_gbAxis
            // 
            this.m_gbAxis.BackColor = System.Drawing.Color.Transparent;
            this.m_gbAxis.Controls.Add(this.m_lblMinCurrent);
            this.m_gbAxis.Controls.Add(this.m_tankCurrent);
            this.m_gbAxis.Controls.Add(this.m_btnMinCurrentToggleRun);
            this.m_gbAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_gbAxis.Location = new System.Drawing.Point(0, 0);
            this.m_gbAxis.Name = "m_gbAxis";
            this.m_gbAxis.Size = new System.Drawing.Size(153, 306);
            this.m_gbAxis.TabIndex = 0;
            this.m_gbAxis.TabStop = false;
            // 
            // m_lblMinCurrent
            // 
            this.m_lblMinCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblMinCurrent.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblMinCurrent.ForeColor = System.Drawing.Color.Black;
            this.m_lblMinCurrent.Location = new System.Drawing.Point(5, 137);
            this.m_lblMinCurrent.Name = "m_lblMinCurrent";
            this.m_lblMinCurrent.Size = new System.Drawing.Size(146, 51);
            this.m_lblMinCurrent.TabIndex = 16;
            this.m_lblMinCurrent.Tag = "NoTranslate";
            this.m_lblMinCurrent.Text = "0%";
            this.m_lblMinCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_tankCurrent
            // 
            this.m_tankCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tankCurrent.CaptionPosition = NationalInstruments.UI.CaptionPosition.Right;
            this.m_tankCurrent.CaptionVisible = false;
            this.m_tankCurrent.FillBackColor = System.Drawing.Color.Gainsboro;
            this.m_tankCurrent.FillColor = System.Drawing.Color.DodgerBlue;
            this.m_tankCurrent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tankCurrent.ForeColor = System.Drawing.Color.Black;
            this.m_tankCurrent.Location = new System.Drawing.Point(-8, 77);
            this.m_tankCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.m_tankCurrent.MinorDivisions.TickVisible = false;
            this.m_tankCurrent.Name = "m_tankCurrent";
            this.m_tankCurrent.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.ForceInRange;
            this.m_tankCurrent.Range = new NationalInstruments.UI.Range(0, 100);
            this.m_tankCurrent.ScalePosition = NationalInstruments.UI.NumericScalePosition.Inside;
            this.m_tankCurrent.Size = new System.Drawing.Size(169, 64);
            this.m_tankCurrent.TabIndex = 15;
            this.m_tankCurrent.TabStop = false;
            this.m_tankCurrent.TankStyle = NationalInstruments.UI.TankStyle.Raised3D;
            this.m_tankCurrent.Value = 5;
            // 
            // m_btnMinCurrentToggleRun
            // 
            this.m_btnMinCurrentToggleRun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnMinCurrentToggleRun.BackColor = System.Drawing.Color.Transparent;
            this.m_btnMinCurrentToggleRun.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnMinCurrentToggleRun.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnMinCurrentToggleRun.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnMinCurrentToggleRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnMinCurrentToggleRun.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnMinCurrentToggleRun.Image = null;
            this.m_btnMinCurrentToggleRun.Location = new System.Drawing.Point(7, 30);
            this.m_btnMinCurrentToggleRun.Name = "m_btnTestMinCurrentRun";
            this.m_btnMinCurrentToggleRun.OffDelay = ((uint)(500u));
            this.m_btnMinCurrentToggleRun.Size = new System.Drawing.Size(136, 34);
            this.m_btnMinCurrentToggleRun.Style = CYNETIX.TclControlBool.EStyle.Toggle;
            this.m_btnMinCurrentToggleRun.TabIndex = 14;
            this.m_btnMinCurrentToggleRun.Text = "Start";
            this.m_btnMinCurrentToggleRun.TextColorOff = System.Drawing.Color.Black;
            this.m_btnMinCurrentToggleRun.TextColorOn = System.Drawing.Color.Black;
            this.m_btnMinCurrentToggleRun.TextMargin = 5;
            // 
            // TestMinCurrentAxis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_gbAxis);
            this.Name = "TestMinCurrentAxis";
            this.Size = new System.Drawing.Size(153, 306);
            this.m_gbAxis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tankCurrent)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
