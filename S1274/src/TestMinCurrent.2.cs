/*
 * Groups five per-axis min-current panels (X, Y, Z, B, A) and drives them. Run first sets which
 * panels are visible from per-axis flags in App.Data.H2C, then runs each panel in turn. When the
 * control loads, the panels' axis indices are reassigned from S1275.Axis.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using NationalInstruments.UI;

namespace S1274
{
	public class TestMinCurrent : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private S1274.TestMinCurrentAxis m_MinCurrentA;
		private S1274.TestMinCurrentAxis m_MinCurrentX;
		private S1274.TestMinCurrentAxis m_MinCurrentB;
		private S1274.TestMinCurrentAxis m_MinCurrentY;
		private S1274.TestMinCurrentAxis m_MinCurrentZ;

		public TestMinCurrent()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A is shown only when its flag and vbUseAxisA are both set; the other axes depend on
		/// their own flag alone.
		/// </summary>
		private void AdjustItems()
		{
			// X
			m_MinCurrentX.Visible = App.Data.H2C.avbSmcTMCM1030TM[S1275.Axis.X].Value;

			// Y
			m_MinCurrentY.Visible = App.Data.H2C.avbSmcTMCM1030TM[S1275.Axis.Y].Value;

			// Z
			m_MinCurrentZ.Visible = App.Data.H2C.avbSmcTMCM1030TM[S1275.Axis.Z].Value;

			// B
			m_MinCurrentB.Visible = App.Data.H2C.avbSmcTMCM1030TM[S1275.Axis.B].Value;

			// A
			m_MinCurrentA.Visible = App.Data.H2C.avbSmcTMCM1030TM[S1275.Axis.A].Value && App.Data.H2C.vbUseAxisA.Value;
		}

		public void UpdateControls()
		{
			m_MinCurrentX.AxisIndex = S1275.Axis.X;
			m_MinCurrentY.AxisIndex = S1275.Axis.Y;
			m_MinCurrentZ.AxisIndex = S1275.Axis.Z;
			m_MinCurrentB.AxisIndex = S1275.Axis.B;
			m_MinCurrentA.AxisIndex = S1275.Axis.A;
		}

		public void Run()
		{
			// Visibility must be set before the panels run, because each panel binds its button
			// only while it is visible.
			AdjustItems();

			m_MinCurrentX.Run();
			m_MinCurrentY.Run();
			m_MinCurrentZ.Run();
			m_MinCurrentB.Run();
			m_MinCurrentA.Run();
		}

        private void TestMinCurrent_Load(object sender, EventArgs e)
        {
			// Reassigns the indices from S1275.Axis in place of the designer's literal values, and
			// each assignment refreshes that panel's group caption.
			UpdateControls();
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
            this.m_MinCurrentA = new S1274.TestMinCurrentAxis();
            this.m_MinCurrentX = new S1274.TestMinCurrentAxis();
            this.m_MinCurrentB = new S1274.TestMinCurrentAxis();
            this.m_MinCurrentY = new S1274.TestMinCurrentAxis();
            this.m_MinCurrentZ = new S1274.TestMinCurrentAxis();
            this.SuspendLayout();
            // 
            // m_MinCurrentA
            // 
            this.m_MinCurrentA.AxisIndex = 4;
            this.m_MinCurrentA.BackColor = System.Drawing.Color.Transparent;
            this.m_MinCurrentA.Location = new System.Drawing.Point(552, 4);
            this.m_MinCurrentA.Name = "m_MinCurrentA";
            this.m_MinCurrentA.Size = new System.Drawing.Size(133, 222);
            this.m_MinCurrentA.TabIndex = 9;
            // 
            // m_MinCurrentX
            // 
            this.m_MinCurrentX.AxisIndex = 0;
            this.m_MinCurrentX.BackColor = System.Drawing.Color.Transparent;
            this.m_MinCurrentX.Location = new System.Drawing.Point(4, 4);
            this.m_MinCurrentX.Name = "m_MinCurrentX";
            this.m_MinCurrentX.Size = new System.Drawing.Size(133, 222);
            this.m_MinCurrentX.TabIndex = 5;
            // 
            // m_MinCurrentB
            // 
            this.m_MinCurrentB.AxisIndex = 3;
            this.m_MinCurrentB.BackColor = System.Drawing.Color.Transparent;
            this.m_MinCurrentB.Location = new System.Drawing.Point(415, 4);
            this.m_MinCurrentB.Name = "m_MinCurrentB";
            this.m_MinCurrentB.Size = new System.Drawing.Size(133, 222);
            this.m_MinCurrentB.TabIndex = 8;
            // 
            // m_MinCurrentY
            // 
            this.m_MinCurrentY.AxisIndex = 1;
            this.m_MinCurrentY.BackColor = System.Drawing.Color.Transparent;
            this.m_MinCurrentY.Location = new System.Drawing.Point(141, 4);
            this.m_MinCurrentY.Name = "m_MinCurrentY";
            this.m_MinCurrentY.Size = new System.Drawing.Size(133, 222);
            this.m_MinCurrentY.TabIndex = 6;
            // 
            // m_MinCurrentZ
            // 
            this.m_MinCurrentZ.AxisIndex = 2;
            this.m_MinCurrentZ.BackColor = System.Drawing.Color.Transparent;
            this.m_MinCurrentZ.Location = new System.Drawing.Point(278, 4);
            this.m_MinCurrentZ.Name = "m_MinCurrentZ";
            this.m_MinCurrentZ.Size = new System.Drawing.Size(133, 222);
            this.m_MinCurrentZ.TabIndex = 7;
            // 
            // TestMinCurrent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_MinCurrentA);
            this.Controls.Add(this.m_MinCurrentX);
            this.Controls.Add(this.m_MinCurrentB);
            this.Controls.Add(this.m_MinCurrentY);
            this.Controls.Add(this.m_MinCurrentZ);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TestMinCurrent";
            this.Size = new System.Drawing.Size(755, 256);
            this.Load += new System.EventHandler(this.TestMinCurrent_Load);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
