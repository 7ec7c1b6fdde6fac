namespace S1274
{
    partial class NcSection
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcSection));
            this.m_lblName = new System.Windows.Forms.Label();
            this.m_btnGoto = new CYNETIX.TclControlBool();
            this.m_timerRun = new System.Windows.Forms.Timer(this.components);
            this.m_tankProgress = new NationalInstruments.UI.WindowsForms.Tank();
            this.m_lblStart = new System.Windows.Forms.Label();
            this.m_lblEnd = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_tankProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lblName
            // 
            this.m_lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblName.ForeColor = System.Drawing.Color.Blue;
            this.m_lblName.Location = new System.Drawing.Point(41, 4);
            this.m_lblName.Name = "m_lblName";
            this.m_lblName.Size = new System.Drawing.Size(468, 28);
            this.m_lblName.TabIndex = 0;
            this.m_lblName.Text = "Name";
            this.m_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_btnGoto
            // 
            this.m_btnGoto.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnGoto.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnGoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnGoto.Image = ((System.Drawing.Image)(resources.GetObject("m_btnGoto.Image")));
            this.m_btnGoto.Location = new System.Drawing.Point(5, 3);
            this.m_btnGoto.Name = "m_btnGoto";
            this.m_btnGoto.OffDelay = ((uint)(0u));
            this.m_btnGoto.Size = new System.Drawing.Size(30, 30);
            this.m_btnGoto.TabIndex = 2;
            this.m_btnGoto.Text = "";
            this.m_btnGoto.TextColorOff = System.Drawing.Color.Black;
            this.m_btnGoto.TextColorOn = System.Drawing.Color.Black;
            this.m_btnGoto.Clicked += new System.EventHandler(this.m_btnGoto_Clicked);
            // 
            // m_timerRun
            // 
            this.m_timerRun.Enabled = true;
            this.m_timerRun.Tick += new System.EventHandler(this.m_timerRun_Tick);
            // 
            // m_tankProgress
            // 
            this.m_tankProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tankProgress.CaptionVisible = false;
            this.m_tankProgress.FillBackColor = System.Drawing.Color.Gainsboro;
            this.m_tankProgress.FillColor = System.Drawing.Color.GreenYellow;
            this.m_tankProgress.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.m_tankProgress.Location = new System.Drawing.Point(558, 4);
            this.m_tankProgress.MajorDivisions.TickVisible = false;
            this.m_tankProgress.Margin = new System.Windows.Forms.Padding(0);
            this.m_tankProgress.MinorDivisions.TickVisible = false;
            this.m_tankProgress.Name = "m_tankProgress";
            this.m_tankProgress.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.m_tankProgress.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.m_tankProgress.ScalePosition = NationalInstruments.UI.NumericScalePosition.Bottom;
            this.m_tankProgress.ScaleVisible = false;
            this.m_tankProgress.Size = new System.Drawing.Size(211, 29);
            this.m_tankProgress.TabIndex = 12;
            this.m_tankProgress.TankStyle = NationalInstruments.UI.TankStyle.Raised3D;
            this.m_tankProgress.Value = 50D;
            // 
            // m_lblStart
            // 
            this.m_lblStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblStart.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblStart.ForeColor = System.Drawing.Color.Black;
            this.m_lblStart.Location = new System.Drawing.Point(506, 3);
            this.m_lblStart.Name = "m_lblStart";
            this.m_lblStart.Size = new System.Drawing.Size(54, 28);
            this.m_lblStart.TabIndex = 13;
            this.m_lblStart.Text = "123456";
            this.m_lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_lblEnd
            // 
            this.m_lblEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblEnd.ForeColor = System.Drawing.Color.Black;
            this.m_lblEnd.Location = new System.Drawing.Point(768, 3);
            this.m_lblEnd.Name = "m_lblEnd";
            this.m_lblEnd.Size = new System.Drawing.Size(49, 28);
            this.m_lblEnd.TabIndex = 14;
            this.m_lblEnd.Text = "456789";
            this.m_lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NcSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.m_lblEnd);
            this.Controls.Add(this.m_lblStart);
            this.Controls.Add(this.m_tankProgress);
            this.Controls.Add(this.m_btnGoto);
            this.Controls.Add(this.m_lblName);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NcSection";
            this.Size = new System.Drawing.Size(819, 36);
            ((System.ComponentModel.ISupportInitialize)(this.m_tankProgress)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label m_lblName;
        private CYNETIX.TclControlBool m_btnGoto;
        private System.Windows.Forms.Timer m_timerRun;
        private NationalInstruments.UI.WindowsForms.Tank m_tankProgress;
        private System.Windows.Forms.Label m_lblStart;
        private System.Windows.Forms.Label m_lblEnd;
    }
}
