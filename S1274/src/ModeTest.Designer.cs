using System;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
	partial class ModeTest
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TabPage m_tabAxesRound;
		private TabPage m_tabMinCurrent;
		private TabControl m_tcTest;
		private TestMinCurrent m_TestMinCurrent;
		private TestRotative m_TestRotative;
		private TabPage m_tabTestDevice;
		private TestDevice m_TestDevice;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_tabAxesRound = new System.Windows.Forms.TabPage();
            this.m_tabMinCurrent = new System.Windows.Forms.TabPage();
            this.m_tcTest = new System.Windows.Forms.TabControl();
            this.m_TestMinCurrent = new S1274.TestMinCurrent();
            this.m_TestRotative = new S1274.TestRotative();
            this.m_tabTestDevice = new System.Windows.Forms.TabPage();
            this.m_TestDevice = new S1274.TestDevice();
            this.m_tabAxesRound.SuspendLayout();
            this.m_tabMinCurrent.SuspendLayout();
            this.m_tcTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_tabAxesRound
            // 
            this.m_tabAxesRound.Controls.Add(this.m_TestRotative);
            this.m_tabAxesRound.Location = new System.Drawing.Point(4, 34);
            this.m_tabAxesRound.Name = "m_tabAxesRound";
            this.m_tabAxesRound.Size = new System.Drawing.Size(981, 473);
            this.m_tabAxesRound.TabIndex = 7;
            this.m_tabAxesRound.Text = "Rotative Achsen";
            this.m_tabAxesRound.UseVisualStyleBackColor = true;
            // 
            // m_tabMinCurrent
            // 
            this.m_tabMinCurrent.Controls.Add(this.m_TestMinCurrent);
            this.m_tabMinCurrent.Location = new System.Drawing.Point(4, 34);
            this.m_tabMinCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.m_tabMinCurrent.Name = "m_tabMinCurrent";
            this.m_tabMinCurrent.Size = new System.Drawing.Size(981, 473);
            this.m_tabMinCurrent.TabIndex = 5;
            this.m_tabMinCurrent.Text = "Minimalstrom ermitteln";
            this.m_tabMinCurrent.UseVisualStyleBackColor = true;
            // 
            // m_tcTest
            // 
            this.m_tcTest.Controls.Add(this.m_tabMinCurrent);
            this.m_tcTest.Controls.Add(this.m_tabAxesRound);
            this.m_tcTest.Controls.Add(this.m_tabTestDevice);
            this.m_tcTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tcTest.ItemSize = new System.Drawing.Size(200, 30);
            this.m_tcTest.Location = new System.Drawing.Point(0, 5);
            this.m_tcTest.Margin = new System.Windows.Forms.Padding(0);
            this.m_tcTest.Name = "m_tcTest";
            this.m_tcTest.Padding = new System.Drawing.Point(0, 0);
            this.m_tcTest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_tcTest.SelectedIndex = 0;
            this.m_tcTest.Size = new System.Drawing.Size(989, 511);
            this.m_tcTest.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.m_tcTest.TabIndex = 23;
            this.m_tcTest.TabStop = false;
            this.m_tcTest.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.m_tcTest_Selecting);
            // 
            // m_TestMinCurrent
            // 
            this.m_TestMinCurrent.BackColor = System.Drawing.Color.Transparent;
            this.m_TestMinCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TestMinCurrent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TestMinCurrent.Location = new System.Drawing.Point(0, 0);
            this.m_TestMinCurrent.Name = "m_TestMinCurrent";
            this.m_TestMinCurrent.Size = new System.Drawing.Size(981, 473);
            this.m_TestMinCurrent.TabIndex = 0;
            // 
            // m_TestRotative
            // 
            this.m_TestRotative.BackColor = System.Drawing.Color.Transparent;
            this.m_TestRotative.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TestRotative.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TestRotative.Location = new System.Drawing.Point(0, 0);
            this.m_TestRotative.Name = "m_TestRotative";
            this.m_TestRotative.Size = new System.Drawing.Size(981, 473);
            this.m_TestRotative.TabIndex = 0;
            this.m_TestRotative.Tag = "NoTranslate";
            // 
            // m_tabTestDevice
            // 
            this.m_tabTestDevice.Controls.Add(this.m_TestDevice);
            this.m_tabTestDevice.Location = new System.Drawing.Point(4, 34);
            this.m_tabTestDevice.Name = "m_tabTestDevice";
            this.m_tabTestDevice.Size = new System.Drawing.Size(981, 473);
            this.m_tabTestDevice.TabIndex = 8;
            this.m_tabTestDevice.Text = "Steuerungstest";
            this.m_tabTestDevice.UseVisualStyleBackColor = true;
            // 
            // m_TestDevice
            // 
            this.m_TestDevice.AutoScroll = true;
            this.m_TestDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TestDevice.Location = new System.Drawing.Point(0, 0);
            this.m_TestDevice.Name = "m_TestDevice";
            this.m_TestDevice.Size = new System.Drawing.Size(981, 473);
            this.m_TestDevice.TabIndex = 0;
            // 
            // ModeTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.Controls.Add(this.m_tcTest);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "ModeTest";
            this.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.Size = new System.Drawing.Size(989, 516);
            this.Load += new System.EventHandler(this.ModeTest_Load);
            this.m_tabAxesRound.ResumeLayout(false);
            this.m_tabMinCurrent.ResumeLayout(false);
            this.m_tcTest.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion 	
	}
}
