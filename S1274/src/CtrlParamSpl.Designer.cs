using System.Windows.Forms;

namespace S1274
{
    public partial class CtrlParamSpl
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

        private GroupBox m_gbDrive;
        private CtrlValue m_vNMax;
        private Timer m_timerUpdate;
        private CheckBox m_cbInvDir;
        private RadioButton m_rbSycoTec4033;
        private RadioButton m_rbSplTypeJaegerZ33_D060;
        private RadioButton m_rbSplTypeJaegerZ33_D2100;
        private GroupBox m_gbWarmup;
        private CtrlValue m_vTWarmup;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_gbDrive = new System.Windows.Forms.GroupBox();
            this.m_rbSplTypeJaegerZ33_D2100 = new System.Windows.Forms.RadioButton();
            this.m_rbSycoTec4033 = new System.Windows.Forms.RadioButton();
            this.m_rbSplTypeJaegerZ33_D060 = new System.Windows.Forms.RadioButton();
            this.m_cbInvDir = new System.Windows.Forms.CheckBox();
            this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.m_gbWarmup = new System.Windows.Forms.GroupBox();
            this.m_vTWarmup = new S1274.CtrlValue();
            this.m_vNMax = new S1274.CtrlValue();
            this.m_gbDrive.SuspendLayout();
            this.m_gbWarmup.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gbDrive
            // 
            this.m_gbDrive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbDrive.Controls.Add(this.m_rbSplTypeJaegerZ33_D2100);
            this.m_gbDrive.Controls.Add(this.m_rbSycoTec4033);
            this.m_gbDrive.Controls.Add(this.m_rbSplTypeJaegerZ33_D060);
            this.m_gbDrive.Controls.Add(this.m_cbInvDir);
            this.m_gbDrive.Controls.Add(this.m_vNMax);
            this.m_gbDrive.Location = new System.Drawing.Point(7, 5);
            this.m_gbDrive.Name = "m_gbDrive";
            this.m_gbDrive.Size = new System.Drawing.Size(201, 309);
            this.m_gbDrive.TabIndex = 2;
            this.m_gbDrive.TabStop = false;
            this.m_gbDrive.Text = "Antrieb";
            // 
            // m_rbSplTypeJaegerZ33_D2100
            // 
            this.m_rbSplTypeJaegerZ33_D2100.AutoSize = true;
            this.m_rbSplTypeJaegerZ33_D2100.Location = new System.Drawing.Point(11, 159);
            this.m_rbSplTypeJaegerZ33_D2100.Name = "m_rbSplTypeJaegerZ33_D2100";
            this.m_rbSplTypeJaegerZ33_D2100.Size = new System.Drawing.Size(109, 17);
            this.m_rbSplTypeJaegerZ33_D2100.TabIndex = 8;
            this.m_rbSplTypeJaegerZ33_D2100.Tag = "NoTranslate";
            this.m_rbSplTypeJaegerZ33_D2100.Text = "Jäger Z33-D2100";
            this.m_rbSplTypeJaegerZ33_D2100.UseVisualStyleBackColor = true;
            this.m_rbSplTypeJaegerZ33_D2100.Click += new System.EventHandler(this.m_rbSplTypeJaegerZ33_D2100_Click);
            // 
            // m_rbSycoTec4033
            // 
            this.m_rbSycoTec4033.AutoSize = true;
            this.m_rbSycoTec4033.Location = new System.Drawing.Point(11, 97);
            this.m_rbSycoTec4033.Name = "m_rbSycoTec4033";
            this.m_rbSycoTec4033.Size = new System.Drawing.Size(90, 17);
            this.m_rbSycoTec4033.TabIndex = 7;
            this.m_rbSycoTec4033.Tag = "NoTranslate";
            this.m_rbSycoTec4033.Text = "SycoTec 4033";
            this.m_rbSycoTec4033.UseVisualStyleBackColor = true;
            this.m_rbSycoTec4033.Click += new System.EventHandler(this.m_rbSycoTec4033_Click);
            // 
            // m_rbSplTypeJaegerZ33_D060
            // 
            this.m_rbSplTypeJaegerZ33_D060.AutoSize = true;
            this.m_rbSplTypeJaegerZ33_D060.Checked = true;
            this.m_rbSplTypeJaegerZ33_D060.Location = new System.Drawing.Point(11, 128);
            this.m_rbSplTypeJaegerZ33_D060.Name = "m_rbSplTypeJaegerZ33_D060";
            this.m_rbSplTypeJaegerZ33_D060.Size = new System.Drawing.Size(103, 17);
            this.m_rbSplTypeJaegerZ33_D060.TabIndex = 6;
            this.m_rbSplTypeJaegerZ33_D060.TabStop = true;
            this.m_rbSplTypeJaegerZ33_D060.Tag = "NoTranslate";
            this.m_rbSplTypeJaegerZ33_D060.Text = "Jäger Z33-D060";
            this.m_rbSplTypeJaegerZ33_D060.UseVisualStyleBackColor = true;
            this.m_rbSplTypeJaegerZ33_D060.Click += new System.EventHandler(this.m_rbSplTypeJaegerZ33_D060_Click);
            // 
            // m_cbInvDir
            // 
            this.m_cbInvDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_cbInvDir.Location = new System.Drawing.Point(11, 256);
            this.m_cbInvDir.Name = "m_cbInvDir";
            this.m_cbInvDir.Size = new System.Drawing.Size(181, 40);
            this.m_cbInvDir.TabIndex = 5;
            this.m_cbInvDir.Text = "Drehrichtung invertieren";
            this.m_cbInvDir.UseVisualStyleBackColor = true;
            this.m_cbInvDir.CheckedChanged += new System.EventHandler(this.m_cbInvDir_CheckedChanged);
            // 
            // m_timerUpdate
            // 
            this.m_timerUpdate.Enabled = true;
            this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
            // 
            // m_gbWarmup
            // 
            this.m_gbWarmup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbWarmup.Controls.Add(this.m_vTWarmup);
            this.m_gbWarmup.Location = new System.Drawing.Point(216, 5);
            this.m_gbWarmup.Name = "m_gbWarmup";
            this.m_gbWarmup.Size = new System.Drawing.Size(132, 309);
            this.m_gbWarmup.TabIndex = 3;
            this.m_gbWarmup.TabStop = false;
            this.m_gbWarmup.Text = "Warmlauf";
            // 
            // m_vTWarmup
            // 
            this.m_vTWarmup._AlignLeft = false;
            this.m_vTWarmup._Enabled = true;
            this.m_vTWarmup._FormatClock = false;
            this.m_vTWarmup._FormatHMS = false;
            this.m_vTWarmup._Indicator = false;
            this.m_vTWarmup._Int16AsDouble = false;
            this.m_vTWarmup._Int32AsDouble = false;
            this.m_vTWarmup._ShowLocation = false;
            this.m_vTWarmup._ShowPositiveSign = false;
            this.m_vTWarmup._ShowUnit = true;
            this.m_vTWarmup._Text = "Warmlaufzeit";
            this.m_vTWarmup._TextFromValue = true;
            this.m_vTWarmup._Unit = "?";
            this.m_vTWarmup._UnitFromValue = true;
            this.m_vTWarmup._UnitInText = false;
            this.m_vTWarmup._Value = "123";
            this.m_vTWarmup.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vTWarmup.Location = new System.Drawing.Point(6, 15);
            this.m_vTWarmup.Name = "m_vTWarmup";
            this.m_vTWarmup.Size = new System.Drawing.Size(120, 61);
            this.m_vTWarmup.TabIndex = 3;
            // 
            // m_vNMax
            // 
            this.m_vNMax._AlignLeft = false;
            this.m_vNMax._Enabled = true;
            this.m_vNMax._FormatClock = false;
            this.m_vNMax._FormatHMS = false;
            this.m_vNMax._Indicator = false;
            this.m_vNMax._Int16AsDouble = false;
            this.m_vNMax._Int32AsDouble = false;
            this.m_vNMax._ShowLocation = false;
            this.m_vNMax._ShowPositiveSign = false;
            this.m_vNMax._ShowUnit = true;
            this.m_vNMax._Text = "Maximale Drehzahl";
            this.m_vNMax._TextFromValue = true;
            this.m_vNMax._Unit = "?";
            this.m_vNMax._UnitFromValue = true;
            this.m_vNMax._UnitInText = false;
            this.m_vNMax._Value = "123";
            this.m_vNMax.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vNMax.Location = new System.Drawing.Point(6, 15);
            this.m_vNMax.Name = "m_vNMax";
            this.m_vNMax.Size = new System.Drawing.Size(120, 61);
            this.m_vNMax.TabIndex = 2;
            // 
            // CtrlParamSpl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gbWarmup);
            this.Controls.Add(this.m_gbDrive);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CtrlParamSpl";
            this.Size = new System.Drawing.Size(497, 324);
            this.Load += new System.EventHandler(this.CtrlParamSpl_Load);
            this.m_gbDrive.ResumeLayout(false);
            this.m_gbDrive.PerformLayout();
            this.m_gbWarmup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
