/*
 * A user control that shows three value fields for the cleaning nozzle cycle: cycle count, on time
 * and off time per cycle. The designer code lays the fields out in one group box, and on Load each
 * field is bound to its App.Data.H2Ccopy value.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
using System.ComponentModel;
using CYNETIX;

namespace S1274
{
	/// <summary>
	/// Settings for the cleaning nozzle cycles.
	/// </summary>
	public class CtrlParamSfr : System.Windows.Forms.UserControl
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox m_gbDrive;
        private CtrlValue m_vSfrCycles;
        private Timer m_timerUpdate;
        private CtrlValue m_vSfrTimeOff;
        private CtrlValue m_vSfrTimeOn;

		public CtrlParamSfr()
		{
            // InitializeComponent must run first, because the Load handler uses the fields it
            // creates.
            InitializeComponent();
		}

        /// <summary>
        /// Binds each field to its App.Data.H2Ccopy value: cycle count, on time and off time per
        /// cycle. Load fires once, before the control is first shown.
        /// </summary>
        private void CtrlParamSfr_Load(object sender, System.EventArgs e)
		{
            this.m_vSfrCycles.AssignValue(App.Data.H2Ccopy.vnSfrCycles);
            this.m_vSfrTimeOn.AssignValue(App.Data.H2Ccopy.vnSfrTimeOn);
            this.m_vSfrTimeOff.AssignValue(App.Data.H2Ccopy.vnSfrTimeOff);

        }

        private void m_timerUpdate_Tick(object sender, System.EventArgs e)
        {
        }


		/// <summary>
		/// components owns m_timerUpdate, so disposing it also stops that timer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from the finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths, so the base control's own cleanup always happens.
			base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_gbDrive = new System.Windows.Forms.GroupBox();
            this.m_vSfrTimeOn = new CtrlValue();
            this.m_vSfrTimeOff = new CtrlValue();
            this.m_vSfrCycles = new CtrlValue();
            this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.m_gbDrive.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gbDrive
            // 
            this.m_gbDrive.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.m_gbDrive.Controls.Add(this.m_vSfrTimeOn);
            this.m_gbDrive.Controls.Add(this.m_vSfrTimeOff);
            this.m_gbDrive.Controls.Add(this.m_vSfrCycles);
            this.m_gbDrive.Location = new System.Drawing.Point(7, 5);
            this.m_gbDrive.Name = "m_gbDrive";
            this.m_gbDrive.Size = new System.Drawing.Size(177, 303);
            this.m_gbDrive.TabIndex = 2;
            this.m_gbDrive.TabStop = false;
            this.m_gbDrive.Text = "Einstellungen";
            // 
            // m_vSfrTimeOn
            // 
            this.m_vSfrTimeOn._AlignLeft = false;
            this.m_vSfrTimeOn._Enabled = true;
            this.m_vSfrTimeOn._FormatClock = false;
            this.m_vSfrTimeOn._Indicator = false;
            this.m_vSfrTimeOn._Int16AsDouble = false;
            this.m_vSfrTimeOn._Int32AsDouble = false;
            this.m_vSfrTimeOn._ShowLocation = false;
            this.m_vSfrTimeOn._ShowPositiveSign = false;
            this.m_vSfrTimeOn._ShowUnit = true;
            this.m_vSfrTimeOn._Text = "Reinigungsdüsen: Zeit aktiv pro Zyklus";
            this.m_vSfrTimeOn._TextFromValue = true;
            this.m_vSfrTimeOn._Unit = "?";
            this.m_vSfrTimeOn._UnitFromValue = true;
            this.m_vSfrTimeOn._UnitInText = false;
            this.m_vSfrTimeOn._Value = "123";
            this.m_vSfrTimeOn.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vSfrTimeOn.Location = new System.Drawing.Point(6, 80);
            this.m_vSfrTimeOn.Name = "m_vSfrTimeOn";
            this.m_vSfrTimeOn.Size = new System.Drawing.Size(166, 63);
            this.m_vSfrTimeOn.TabIndex = 4;
            // 
            // m_vSfrTimeOff
            // 
            this.m_vSfrTimeOff._AlignLeft = false;
            this.m_vSfrTimeOff._Enabled = true;
            this.m_vSfrTimeOff._FormatClock = false;
            this.m_vSfrTimeOff._Indicator = false;
            this.m_vSfrTimeOff._Int16AsDouble = false;
            this.m_vSfrTimeOff._Int32AsDouble = false;
            this.m_vSfrTimeOff._ShowLocation = false;
            this.m_vSfrTimeOff._ShowPositiveSign = false;
            this.m_vSfrTimeOff._ShowUnit = true;
            this.m_vSfrTimeOff._Text = "Reinigungsdüsen: Zeit inaktiv pro Zyklus";
            this.m_vSfrTimeOff._TextFromValue = false;
            this.m_vSfrTimeOff._Unit = "?";
            this.m_vSfrTimeOff._UnitFromValue = true;
            this.m_vSfrTimeOff._UnitInText = false;
            this.m_vSfrTimeOff._Value = "123";
            this.m_vSfrTimeOff.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vSfrTimeOff.Location = new System.Drawing.Point(6, 145);
            this.m_vSfrTimeOff.Name = "m_vSfrTimeOff";
            this.m_vSfrTimeOff.Size = new System.Drawing.Size(166, 63);
            this.m_vSfrTimeOff.TabIndex = 3;
            // 
            // m_vSfrCycles
            // 
            this.m_vSfrCycles._AlignLeft = false;
            this.m_vSfrCycles._Enabled = true;
            this.m_vSfrCycles._FormatClock = false;
            this.m_vSfrCycles._Indicator = false;
            this.m_vSfrCycles._Int16AsDouble = false;
            this.m_vSfrCycles._Int32AsDouble = false;
            this.m_vSfrCycles._ShowLocation = false;
            this.m_vSfrCycles._ShowPositiveSign = false;
            this.m_vSfrCycles._ShowUnit = true;
            this.m_vSfrCycles._Text = "Anzahl Reinigungszyklen";
            this.m_vSfrCycles._TextFromValue = true;
            this.m_vSfrCycles._Unit = "?";
            this.m_vSfrCycles._UnitFromValue = true;
            this.m_vSfrCycles._UnitInText = false;
            this.m_vSfrCycles._Value = "123";
            this.m_vSfrCycles.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vSfrCycles.Location = new System.Drawing.Point(6, 15);
            this.m_vSfrCycles.Name = "m_vSfrCycles";
            this.m_vSfrCycles.Size = new System.Drawing.Size(166, 63);
            this.m_vSfrCycles.TabIndex = 2;
            // 
            // m_timerUpdate
            // 
            this.m_timerUpdate.Enabled = true;
            this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
            // 
            // CtrlParamSfr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gbDrive);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CtrlParamSfr";
            this.Size = new System.Drawing.Size(962, 318);
            this.Load += new System.EventHandler(this.CtrlParamSfr_Load);
            this.m_gbDrive.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
