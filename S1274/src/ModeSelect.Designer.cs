namespace S1274
{
	partial class ModeSelect
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModeSelect));
            this.m_btnModeRef = new CYNETIX.TclControlBool();
            this.m_btnModePrg = new CYNETIX.TclControlBool();
            this.m_btnModeMan = new CYNETIX.TclControlBool();
            this.m_pbLogo = new System.Windows.Forms.PictureBox();
            this.m_btnModeTest = new CYNETIX.TclControlBool();
            this.m_pnlMode = new System.Windows.Forms.Panel();
            this.m_ctrlExecute = new S1274.CtrlExecute();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLogo)).BeginInit();
            this.m_pnlMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btnModeRef
            // 
            this.m_btnModeRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnModeRef.BackColor = System.Drawing.Color.Transparent;
            this.m_btnModeRef.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnModeRef.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnModeRef.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnModeRef.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnModeRef.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnModeRef.Image = null;
            this.m_btnModeRef.ImageMargin = 0;
            this.m_btnModeRef.Location = new System.Drawing.Point(0, 0);
            this.m_btnModeRef.Margin = new System.Windows.Forms.Padding(0);
            this.m_btnModeRef.Mode = CYNETIX.TclControlBool.EMode.Latch;
            this.m_btnModeRef.Name = "m_btnModeRef";
            this.m_btnModeRef.OffDelay = ((uint)(0u));
            this.m_btnModeRef.Size = new System.Drawing.Size(93, 49);
            this.m_btnModeRef.Style = CYNETIX.TclControlBool.EStyle.Position;
            this.m_btnModeRef.TabIndex = 0;
            this.m_btnModeRef.Text = "Referenzierung";
            this.m_btnModeRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnModeRef.TextColorOff = System.Drawing.Color.Black;
            this.m_btnModeRef.TextColorOn = System.Drawing.Color.White;
            this.m_btnModeRef.TextMargin = 5;
            this.m_btnModeRef.Click += new System.EventHandler(this.OnClickMode);
            // 
            // m_btnModePrg
            // 
            this.m_btnModePrg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnModePrg.BackColor = System.Drawing.Color.Transparent;
            this.m_btnModePrg.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnModePrg.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnModePrg.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnModePrg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnModePrg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnModePrg.Image = null;
            this.m_btnModePrg.ImageMargin = 0;
            this.m_btnModePrg.Location = new System.Drawing.Point(297, 0);
            this.m_btnModePrg.Mode = CYNETIX.TclControlBool.EMode.Latch;
            this.m_btnModePrg.Name = "m_btnModePrg";
            this.m_btnModePrg.OffDelay = ((uint)(0u));
            this.m_btnModePrg.Size = new System.Drawing.Size(93, 49);
            this.m_btnModePrg.Style = CYNETIX.TclControlBool.EStyle.Position;
            this.m_btnModePrg.TabIndex = 3;
            this.m_btnModePrg.Text = "Programm";
            this.m_btnModePrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnModePrg.TextColorOff = System.Drawing.Color.Black;
            this.m_btnModePrg.TextColorOn = System.Drawing.Color.White;
            this.m_btnModePrg.TextMargin = 5;
            this.m_btnModePrg.Click += new System.EventHandler(this.OnClickMode);
            // 
            // m_btnModeMan
            // 
            this.m_btnModeMan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnModeMan.BackColor = System.Drawing.Color.Transparent;
            this.m_btnModeMan.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnModeMan.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnModeMan.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnModeMan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnModeMan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnModeMan.Image = null;
            this.m_btnModeMan.ImageMargin = 0;
            this.m_btnModeMan.Location = new System.Drawing.Point(198, 0);
            this.m_btnModeMan.Mode = CYNETIX.TclControlBool.EMode.Latch;
            this.m_btnModeMan.Name = "m_btnModeMan";
            this.m_btnModeMan.OffDelay = ((uint)(0u));
            this.m_btnModeMan.Size = new System.Drawing.Size(93, 49);
            this.m_btnModeMan.Style = CYNETIX.TclControlBool.EStyle.Position;
            this.m_btnModeMan.TabIndex = 2;
            this.m_btnModeMan.Text = "Manuell";
            this.m_btnModeMan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnModeMan.TextColorOff = System.Drawing.Color.Black;
            this.m_btnModeMan.TextColorOn = System.Drawing.Color.White;
            this.m_btnModeMan.TextMargin = 5;
            this.m_btnModeMan.Click += new System.EventHandler(this.OnClickMode);
            // 
            // m_pbLogo
            // 
            this.m_pbLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.m_pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("m_pbLogo.Image")));
            this.m_pbLogo.Location = new System.Drawing.Point(973, 4);
            this.m_pbLogo.Name = "m_pbLogo";
            this.m_pbLogo.Size = new System.Drawing.Size(219, 64);
            this.m_pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.m_pbLogo.TabIndex = 43;
            this.m_pbLogo.TabStop = false;
            this.m_pbLogo.DoubleClick += new System.EventHandler(this.m_pbLogo_DoubleClick);
            // 
            // m_btnModeTest
            // 
            this.m_btnModeTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnModeTest.BackColor = System.Drawing.Color.Transparent;
            this.m_btnModeTest.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnModeTest.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnModeTest.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnModeTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnModeTest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnModeTest.Image = null;
            this.m_btnModeTest.ImageMargin = 0;
            this.m_btnModeTest.Location = new System.Drawing.Point(99, 0);
            this.m_btnModeTest.Mode = CYNETIX.TclControlBool.EMode.Latch;
            this.m_btnModeTest.Name = "m_btnModeTest";
            this.m_btnModeTest.OffDelay = ((uint)(0u));
            this.m_btnModeTest.Size = new System.Drawing.Size(93, 49);
            this.m_btnModeTest.Style = CYNETIX.TclControlBool.EStyle.Position;
            this.m_btnModeTest.TabIndex = 1;
            this.m_btnModeTest.Text = "Test";
            this.m_btnModeTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnModeTest.TextColorOff = System.Drawing.Color.Black;
            this.m_btnModeTest.TextColorOn = System.Drawing.Color.White;
            this.m_btnModeTest.TextMargin = 5;
            this.m_btnModeTest.Click += new System.EventHandler(this.OnClickMode);
            // 
            // m_pnlMode
            // 
            this.m_pnlMode.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlMode.Controls.Add(this.m_btnModePrg);
            this.m_pnlMode.Controls.Add(this.m_btnModeMan);
            this.m_pnlMode.Controls.Add(this.m_btnModeTest);
            this.m_pnlMode.Controls.Add(this.m_btnModeRef);
            this.m_pnlMode.Location = new System.Drawing.Point(510, 4);
            this.m_pnlMode.Name = "m_pnlMode";
            this.m_pnlMode.Size = new System.Drawing.Size(392, 49);
            this.m_pnlMode.TabIndex = 46;
            this.m_pnlMode.Visible = false;
            // 
            // m_ctrlExecute
            // 
            this.m_ctrlExecute.BackColor = System.Drawing.Color.Transparent;
            this.m_ctrlExecute.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ctrlExecute.Location = new System.Drawing.Point(8, -2);
            this.m_ctrlExecute.Name = "m_ctrlExecute";
            this.m_ctrlExecute.Size = new System.Drawing.Size(500, 72);
            this.m_ctrlExecute.TabIndex = 44;
            // 
            // ModeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.m_pnlMode);
            this.Controls.Add(this.m_ctrlExecute);
            this.Controls.Add(this.m_pbLogo);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(2000, 75);
            this.MinimumSize = new System.Drawing.Size(220, 0);
            this.Name = "ModeSelect";
            this.Size = new System.Drawing.Size(1196, 75);
            this.Load += new System.EventHandler(this.Ctrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLogo)).EndInit();
            this.m_pnlMode.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private CYNETIX.TclControlBool m_btnModeMan;
        private CYNETIX.TclControlBool m_btnModeRef;
		private CYNETIX.TclControlBool m_btnModePrg;
		private System.Windows.Forms.PictureBox m_pbLogo;
		private CtrlExecute m_ctrlExecute;
        private CYNETIX.TclControlBool m_btnModeTest;
        private System.Windows.Forms.Panel m_pnlMode;
        
	}
}
