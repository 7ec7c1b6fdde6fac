namespace S1274
{
    partial class CtrlParamTool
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
            this.components = new System.ComponentModel.Container();
            this.m_vToolSMaxT6 = new CtrlValue();
            this.m_vToolSMaxT5 = new CtrlValue();
            this.m_vToolSMaxT4 = new CtrlValue();
            this.m_vToolSMaxT3 = new CtrlValue();
            this.m_vToolSMaxT2 = new CtrlValue();
            this.m_vToolSMaxT1 = new CtrlValue();
            this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // m_vToolSMaxT6
            // 
            this.m_vToolSMaxT6._AlignLeft = false;
            this.m_vToolSMaxT6._Enabled = true;
            this.m_vToolSMaxT6._FormatClock = false;
            this.m_vToolSMaxT6._Indicator = false;
            this.m_vToolSMaxT6._Int32AsDouble = false;
            this.m_vToolSMaxT6._ShowLocation = false;
            this.m_vToolSMaxT6._ShowPositiveSign = false;
            this.m_vToolSMaxT6._ShowUnit = true;
            this.m_vToolSMaxT6._Text = "Verschleissgrenze T6";
            this.m_vToolSMaxT6._TextFromValue = true;
            this.m_vToolSMaxT6._Unit = "?";
            this.m_vToolSMaxT6._UnitFromValue = true;
            this.m_vToolSMaxT6._UnitInText = false;
            this.m_vToolSMaxT6._Value = "123";
            this.m_vToolSMaxT6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vToolSMaxT6.Location = new System.Drawing.Point(16, 269);
            this.m_vToolSMaxT6.Name = "m_vToolSMaxT6";
            this.m_vToolSMaxT6.Size = new System.Drawing.Size(146, 49);
            this.m_vToolSMaxT6.TabIndex = 7;
            // 
            // m_vToolSMaxT5
            // 
            this.m_vToolSMaxT5._AlignLeft = false;
            this.m_vToolSMaxT5._Enabled = true;
            this.m_vToolSMaxT5._FormatClock = false;
            this.m_vToolSMaxT5._Indicator = false;
            this.m_vToolSMaxT5._Int32AsDouble = false;
            this.m_vToolSMaxT5._ShowLocation = false;
            this.m_vToolSMaxT5._ShowPositiveSign = false;
            this.m_vToolSMaxT5._ShowUnit = true;
            this.m_vToolSMaxT5._Text = "Verschleissgrenze T5";
            this.m_vToolSMaxT5._TextFromValue = true;
            this.m_vToolSMaxT5._Unit = "?";
            this.m_vToolSMaxT5._UnitFromValue = true;
            this.m_vToolSMaxT5._UnitInText = false;
            this.m_vToolSMaxT5._Value = "123";
            this.m_vToolSMaxT5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vToolSMaxT5.Location = new System.Drawing.Point(16, 220);
            this.m_vToolSMaxT5.Name = "m_vToolSMaxT5";
            this.m_vToolSMaxT5.Size = new System.Drawing.Size(146, 49);
            this.m_vToolSMaxT5.TabIndex = 6;
            // 
            // m_vToolSMaxT4
            // 
            this.m_vToolSMaxT4._AlignLeft = false;
            this.m_vToolSMaxT4._Enabled = true;
            this.m_vToolSMaxT4._FormatClock = false;
            this.m_vToolSMaxT4._Indicator = false;
            this.m_vToolSMaxT4._Int32AsDouble = false;
            this.m_vToolSMaxT4._ShowLocation = false;
            this.m_vToolSMaxT4._ShowPositiveSign = false;
            this.m_vToolSMaxT4._ShowUnit = true;
            this.m_vToolSMaxT4._Text = "Verschleissgrenze T4";
            this.m_vToolSMaxT4._TextFromValue = true;
            this.m_vToolSMaxT4._Unit = "?";
            this.m_vToolSMaxT4._UnitFromValue = true;
            this.m_vToolSMaxT4._UnitInText = false;
            this.m_vToolSMaxT4._Value = "123";
            this.m_vToolSMaxT4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vToolSMaxT4.Location = new System.Drawing.Point(16, 171);
            this.m_vToolSMaxT4.Name = "m_vToolSMaxT4";
            this.m_vToolSMaxT4.Size = new System.Drawing.Size(146, 49);
            this.m_vToolSMaxT4.TabIndex = 5;
            // 
            // m_vToolSMaxT3
            // 
            this.m_vToolSMaxT3._AlignLeft = false;
            this.m_vToolSMaxT3._Enabled = true;
            this.m_vToolSMaxT3._FormatClock = false;
            this.m_vToolSMaxT3._Indicator = false;
            this.m_vToolSMaxT3._Int32AsDouble = false;
            this.m_vToolSMaxT3._ShowLocation = false;
            this.m_vToolSMaxT3._ShowPositiveSign = false;
            this.m_vToolSMaxT3._ShowUnit = true;
            this.m_vToolSMaxT3._Text = "Verschleissgrenze T3";
            this.m_vToolSMaxT3._TextFromValue = true;
            this.m_vToolSMaxT3._Unit = "?";
            this.m_vToolSMaxT3._UnitFromValue = true;
            this.m_vToolSMaxT3._UnitInText = false;
            this.m_vToolSMaxT3._Value = "123";
            this.m_vToolSMaxT3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vToolSMaxT3.Location = new System.Drawing.Point(16, 122);
            this.m_vToolSMaxT3.Name = "m_vToolSMaxT3";
            this.m_vToolSMaxT3.Size = new System.Drawing.Size(146, 49);
            this.m_vToolSMaxT3.TabIndex = 4;
            // 
            // m_vToolSMaxT2
            // 
            this.m_vToolSMaxT2._AlignLeft = false;
            this.m_vToolSMaxT2._Enabled = true;
            this.m_vToolSMaxT2._FormatClock = false;
            this.m_vToolSMaxT2._Indicator = false;
            this.m_vToolSMaxT2._Int32AsDouble = false;
            this.m_vToolSMaxT2._ShowLocation = false;
            this.m_vToolSMaxT2._ShowPositiveSign = false;
            this.m_vToolSMaxT2._ShowUnit = true;
            this.m_vToolSMaxT2._Text = "Verschleissgrenze T2";
            this.m_vToolSMaxT2._TextFromValue = true;
            this.m_vToolSMaxT2._Unit = "?";
            this.m_vToolSMaxT2._UnitFromValue = true;
            this.m_vToolSMaxT2._UnitInText = false;
            this.m_vToolSMaxT2._Value = "123";
            this.m_vToolSMaxT2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vToolSMaxT2.Location = new System.Drawing.Point(16, 73);
            this.m_vToolSMaxT2.Name = "m_vToolSMaxT2";
            this.m_vToolSMaxT2.Size = new System.Drawing.Size(146, 49);
            this.m_vToolSMaxT2.TabIndex = 3;
            // 
            // m_vToolSMaxT1
            // 
            this.m_vToolSMaxT1._AlignLeft = false;
            this.m_vToolSMaxT1._Enabled = true;
            this.m_vToolSMaxT1._FormatClock = false;
            this.m_vToolSMaxT1._Indicator = false;
            this.m_vToolSMaxT1._Int32AsDouble = false;
            this.m_vToolSMaxT1._ShowLocation = false;
            this.m_vToolSMaxT1._ShowPositiveSign = false;
            this.m_vToolSMaxT1._ShowUnit = true;
            this.m_vToolSMaxT1._Text = "Verschleissgrenze T1";
            this.m_vToolSMaxT1._TextFromValue = true;
            this.m_vToolSMaxT1._Unit = "?";
            this.m_vToolSMaxT1._UnitFromValue = true;
            this.m_vToolSMaxT1._UnitInText = false;
            this.m_vToolSMaxT1._Value = "123";
            this.m_vToolSMaxT1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vToolSMaxT1.Location = new System.Drawing.Point(16, 24);
            this.m_vToolSMaxT1.Name = "m_vToolSMaxT1";
            this.m_vToolSMaxT1.Size = new System.Drawing.Size(146, 49);
            this.m_vToolSMaxT1.TabIndex = 2;
            // 
            // m_timerUpdate
            // 
            this.m_timerUpdate.Enabled = true;
            this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
            // 
            // CtrlParamTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_vToolSMaxT6);
            this.Controls.Add(this.m_vToolSMaxT5);
            this.Controls.Add(this.m_vToolSMaxT1);
            this.Controls.Add(this.m_vToolSMaxT4);
            this.Controls.Add(this.m_vToolSMaxT2);
            this.Controls.Add(this.m_vToolSMaxT3);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CtrlParamTool";
            this.Size = new System.Drawing.Size(464, 362);
            this.Load += new System.EventHandler(this.CtrlParamTool_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private CtrlValue m_vToolSMaxT1;
        private System.Windows.Forms.Timer m_timerUpdate;
        private CtrlValue m_vToolSMaxT6;
        private CtrlValue m_vToolSMaxT5;
        private CtrlValue m_vToolSMaxT4;
        private CtrlValue m_vToolSMaxT3;
        private CtrlValue m_vToolSMaxT2;
    }
}
