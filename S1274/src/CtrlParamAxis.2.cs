/*
 * Shows and edits the drive, gear, travel-limit, referencing and tilt parameters of one axis. The
 * axis is chosen by AxisIndex. On Load, each value field is bound once to its entry in
 * App.Data.H2Ccopy for that axis. After that, a timer keeps the radio buttons, check boxes, enable
 * states and units in step with the same data while the control is visible. Click and
 * CheckedChanged handlers write user changes straight back into that data. AxisIndex therefore has
 * to be set before Load runs.
 */
using System;
using System.Drawing;
using CYNETIX;
using S1275;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace S1274
{
	/// <summary>
	/// ParamAxis:	Parameters visualisation of axis/motor.
	/// </summary>
	public class CtrlParamAxis : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Index into every per-axis array used below; it defaults to S1275.Axis.X. If it changes
		/// after Load, the value fields stay bound to the old axis while the timer and handlers
		/// switch to the new one.
		/// </summary>
		public	short	AxisIndex
		{
			get { return	m_nAxis;	}
			set { m_nAxis = value;	}
		}
		private	short	m_nAxis = S1275.Axis.X;
		#region Controlgenerated Members
		private System.ComponentModel.IContainer components;
		private CtrlValue m_vGearNum;
		private System.Windows.Forms.GroupBox m_gbGear;
		private CtrlValue m_vGearDen;
		private System.Windows.Forms.GroupBox m_gbDrive;
		private System.Windows.Forms.CheckBox m_cbInvDirSm;
		private CtrlValue m_vEncoderRes;
		private System.Windows.Forms.Timer m_timerUpdate;
		private System.Windows.Forms.GroupBox m_gbAxis;
		private CtrlValue m_vPosMax;
		private CtrlValue m_vPosMin;
		private CtrlValue m_vPosMscRef;
		private System.Windows.Forms.GroupBox m_gbRef;
		private System.Windows.Forms.CheckBox m_cbEncLoop;
		private System.Windows.Forms.CheckBox m_cbInvDirEnc;
		private System.Windows.Forms.CheckBox m_cbEncWatch;
		private CtrlValue m_vCurrentRun;
		private System.Windows.Forms.RadioButton m_rbTrinamic;
		private System.Windows.Forms.RadioButton m_rbSolretix;
		private CtrlValue m_vNMax;
		private System.Windows.Forms.CheckBox m_cbDoRef;
		private CtrlValue m_vCurrentStop;
		private System.Windows.Forms.CheckBox m_cbRefDirNeg;
		private System.Windows.Forms.GroupBox m_gbTiltCorrection;
		private System.Windows.Forms.PictureBox m_pbTiltCorrection;
		private CtrlValue m_vTiltAdX;
		private System.Windows.Forms.Label label1;
		private CtrlValue m_vTiltAdY;
		#endregion
		public	CtrlParamAxis()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
		}
		
		#region Interface Control
		/// <summary>
		/// Binds each CtrlValue to its data entry for the current axis. The two tilt values are
		/// single entries rather than per-axis arrays, so they bind the same way for any axis.
		/// </summary>
		private void CtrlParamAxis_Load(object sender, System.EventArgs e)
		{			
			m_vEncoderRes.AssignValue(App.Data.H2Ccopy.avnEncoderRes[m_nAxis]);
			m_vNMax.AssignValue(App.Data.H2Ccopy.avnNMaxV23[m_nAxis]);
			m_vCurrentRun.AssignValue(App.Data.H2Ccopy.avnCurrentRun[m_nAxis]);
			m_vCurrentStop.AssignValue(App.Data.H2Ccopy.avnCurrentStop[m_nAxis]);
			m_vGearNum.AssignValue(App.Data.H2Ccopy.avnGearNum[m_nAxis]);
			m_vGearDen.AssignValue(App.Data.H2Ccopy.avnGearDen[m_nAxis]);
			m_vPosMin.AssignValue(App.Data.H2Ccopy.avnPosMscMin[m_nAxis]);
			m_vPosMax.AssignValue(App.Data.H2Ccopy.avnPosMscMax[m_nAxis]);
			m_vPosMscRef.AssignValue(App.Data.H2Ccopy.avnPosMscRef[m_nAxis]);
			m_vTiltAdX.AssignValue(App.Data.H2Ccopy.vnTiltAdX);
			m_vTiltAdY.AssignValue(App.Data.H2Ccopy.vnTiltAdY);
		}
		
		/// <summary>
		/// Polls the shared data on every tick and pushes it into the UI. It returns early while
		/// hidden, so controls that are not on screen do no work.
		/// </summary>
		private void m_timerUpdate_Tick(object sender, System.EventArgs e)
		{
			if	(!this.Visible)			return;
			// Sets the allowed range of the reference position to the current minimum and maximum
			// positions. For example, a minimum of -10 and a maximum of 200 make the reference
			// range -10 to 200, and it follows later edits of either limit.
			App.Data.H2Ccopy.avnPosMscRef[m_nAxis].Min = App.Data.H2Ccopy.avnPosMscMin[m_nAxis].Value;
			App.Data.H2Ccopy.avnPosMscRef[m_nAxis].Max = App.Data.H2Ccopy.avnPosMscMax[m_nAxis].Value;
			// Both radio buttons come from one flag, so exactly one of them is checked.
			m_rbSolretix.Checked =	!App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value;
			m_rbTrinamic.Checked =	App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value;
			m_rbSolretix.Enabled =	App.Userlevel >= App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].MinUserlevel;
			m_rbTrinamic.Enabled =	App.Userlevel >= App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].MinUserlevel;
			// The two current fields appear only when that flag is set. They are editable only
			// while vbCurrentSelective is set.
			m_vCurrentRun.Visible =	App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value;
			m_vCurrentRun.Enabled =	App.Data.H2Ccopy.vbCurrentSelective.Value;
			m_vCurrentStop.Visible =	App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value;
			m_vCurrentStop.Enabled =	App.Data.H2Ccopy.vbCurrentSelective.Value;
			// Each check box is enabled only at or above its parameter's MinUserlevel. Setting
			// Checked here can raise CheckedChanged, which writes the same value back unchanged.
			m_cbInvDirSm.Enabled =	App.Userlevel >= App.Data.H2Ccopy.avbInvDirSm[m_nAxis].MinUserlevel;
			m_cbInvDirSm.Checked =	App.Data.H2Ccopy.avbInvDirSm[m_nAxis].Value;
			m_cbInvDirEnc.Enabled =	App.Userlevel >= App.Data.H2Ccopy.avbInvDirEnc[m_nAxis].MinUserlevel;
			m_cbInvDirEnc.Checked =	App.Data.H2Ccopy.avbInvDirEnc[m_nAxis].Value;
			m_cbEncLoop.Enabled =	App.Userlevel >= App.Data.H2Ccopy.avbEncLoop[m_nAxis].MinUserlevel;
			m_cbEncLoop.Checked =	App.Data.H2Ccopy.avbEncLoop[m_nAxis].Value;
			m_cbEncWatch.Enabled =	App.Userlevel >= App.Data.H2Ccopy.avbEncWatch[m_nAxis].MinUserlevel;
			m_cbEncWatch.Checked =	App.Data.H2Ccopy.avbEncWatch[m_nAxis].Value;
			m_cbDoRef.Enabled =	App.Userlevel >= App.Data.H2Ccopy.avbDoRef[m_nAxis].MinUserlevel;
			m_cbDoRef.Checked =	App.Data.H2Ccopy.avbDoRef[m_nAxis].Value;
			m_cbRefDirNeg.Enabled =	App.Userlevel >= App.Data.H2Ccopy.avbRefDirNeg[m_nAxis].MinUserlevel;
			m_cbRefDirNeg.Checked =	App.Data.H2Ccopy.avbRefDirNeg[m_nAxis].Value;
			// The tilt-correction group is shown only for axis A.
			m_gbTiltCorrection.Visible =	m_nAxis == S1275.Axis.A;
			// Set proper units
			if	(m_nAxis == S1275.Axis.A || m_nAxis == S1275.Axis.B)	// rotary axes
			{
				m_vPosMin._Unit = "°";
				m_vPosMax._Unit = "°";
				m_vPosMscRef._Unit = "°";
			}
			else
			{
				m_vPosMin._Unit = "mm";
				m_vPosMax._Unit = "mm";
				m_vPosMscRef._Unit = "mm";
			}
		}
		
		/// <summary>
		/// Uses Click rather than CheckedChanged because Click is not raised when the timer sets
		/// Checked. The next tick then redraws both buttons from the flag.
		/// </summary>
		private void m_rbSolretix_Click(object sender, System.EventArgs e)
		{
			App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value =	false;
		}
		
		private void m_rbTrinamic_Click(object sender, System.EventArgs e)
		{
			App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value =	true;
		}
		
		/// <summary>
		/// Copies the box state into the shared data. This also fires when the timer sets Checked.
		/// </summary>
		private void m_cbInvDirSm_CheckedChanged(object sender, System.EventArgs e)
		{
			App.Data.H2Ccopy.avbInvDirSm[m_nAxis].Value =	m_cbInvDirSm.Checked;
		}
		
		private void m_cbInvDirEnc_CheckedChanged(object sender, System.EventArgs e)
		{
			App.Data.H2Ccopy.avbInvDirEnc[m_nAxis].Value =	m_cbInvDirEnc.Checked;
		}
		
		private void m_cbEncLoop_CheckedChanged(object sender, System.EventArgs e)
		{
			App.Data.H2Ccopy.avbEncLoop[m_nAxis].Value =	m_cbEncLoop.Checked;
		}
		
		private void m_cbEncWatch_CheckedChanged(object sender, System.EventArgs e)
		{
			App.Data.H2Ccopy.avbEncWatch[m_nAxis].Value =	m_cbEncWatch.Checked;
		}
		
		private void m_cbDoRef_CheckedChanged(object sender, System.EventArgs e)
		{
			App.Data.H2Ccopy.avbDoRef[m_nAxis].Value =	m_cbDoRef.Checked;
		}
		
		private void m_cbRefDirNeg_CheckedChanged(object sender, System.EventArgs e)
		{
			App.Data.H2Ccopy.avbRefDirNeg[m_nAxis].Value =	m_cbRefDirNeg.Checked;
		}
		#endregion
		#region Windows Form Designer

		/// <summary>
		/// components owns the update timer, so disposing them also stops the polling.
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

		/// <summary>
		/// The timer is enabled here with its default interval, so polling starts as soon as the
		/// control is created.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlParamAxis));
			this.m_gbGear = new System.Windows.Forms.GroupBox();
			this.m_vGearDen = new CtrlValue();
			this.m_vGearNum = new CtrlValue();
			this.m_gbDrive = new System.Windows.Forms.GroupBox();
			this.m_vCurrentStop = new CtrlValue();
			this.m_vNMax = new CtrlValue();
			this.m_rbTrinamic = new System.Windows.Forms.RadioButton();
			this.m_rbSolretix = new System.Windows.Forms.RadioButton();
			this.m_vCurrentRun = new CtrlValue();
			this.m_cbEncWatch = new System.Windows.Forms.CheckBox();
			this.m_cbInvDirEnc = new System.Windows.Forms.CheckBox();
			this.m_cbEncLoop = new System.Windows.Forms.CheckBox();
			this.m_cbInvDirSm = new System.Windows.Forms.CheckBox();
			this.m_vEncoderRes = new CtrlValue();
			this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
			this.m_gbAxis = new System.Windows.Forms.GroupBox();
			this.m_vPosMin = new CtrlValue();
			this.m_vPosMax = new CtrlValue();
			this.m_gbRef = new System.Windows.Forms.GroupBox();
			this.m_cbRefDirNeg = new System.Windows.Forms.CheckBox();
			this.m_cbDoRef = new System.Windows.Forms.CheckBox();
			this.m_vPosMscRef = new CtrlValue();
			this.m_gbTiltCorrection = new System.Windows.Forms.GroupBox();
			this.m_vTiltAdY = new CtrlValue();
			this.label1 = new System.Windows.Forms.Label();
			this.m_vTiltAdX = new CtrlValue();
			this.m_pbTiltCorrection = new System.Windows.Forms.PictureBox();
			this.m_gbGear.SuspendLayout();
			this.m_gbDrive.SuspendLayout();
			this.m_gbAxis.SuspendLayout();
			this.m_gbRef.SuspendLayout();
			this.m_gbTiltCorrection.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_pbTiltCorrection)).BeginInit();
			this.SuspendLayout();
			// 
			// m_gbGear
			// 
			this.m_gbGear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.m_gbGear.Controls.Add(this.m_vGearDen);
			this.m_gbGear.Controls.Add(this.m_vGearNum);
			this.m_gbGear.Location = new System.Drawing.Point(272, 5);
			this.m_gbGear.Name = "m_gbGear";
			this.m_gbGear.Size = new System.Drawing.Size(137, 358);
			this.m_gbGear.TabIndex = 1;
			this.m_gbGear.TabStop = false;
			this.m_gbGear.Text = "Übersetzung";
			// 
			// m_vGearDen
			// 
			this.m_vGearDen._AlignLeft = false;
			this.m_vGearDen._Enabled = true;
			this.m_vGearDen._FormatClock = false;
			this.m_vGearDen._Indicator = false;
			this.m_vGearDen._Int16AsDouble = false;
			this.m_vGearDen._Int32AsDouble = false;
			this.m_vGearDen._ShowLocation = false;
			this.m_vGearDen._ShowPositiveSign = false;
			this.m_vGearDen._ShowUnit = true;
			this.m_vGearDen._Text = "Weg";
			this.m_vGearDen._TextFromValue = false;
			this.m_vGearDen._Unit = "?";
			this.m_vGearDen._UnitFromValue = true;
			this.m_vGearDen._UnitInText = false;
			this.m_vGearDen._Value = "123";
			this.m_vGearDen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vGearDen.Location = new System.Drawing.Point(7, 79);
			this.m_vGearDen.Name = "m_vGearDen";
			this.m_vGearDen.Size = new System.Drawing.Size(122, 50);
			this.m_vGearDen.TabIndex = 1;
			// 
			// m_vGearNum
			// 
			this.m_vGearNum._AlignLeft = false;
			this.m_vGearNum._Enabled = true;
			this.m_vGearNum._FormatClock = false;
			this.m_vGearNum._Indicator = false;
			this.m_vGearNum._Int16AsDouble = false;
			this.m_vGearNum._Int32AsDouble = false;
			this.m_vGearNum._ShowLocation = false;
			this.m_vGearNum._ShowPositiveSign = false;
			this.m_vGearNum._ShowUnit = true;
			this.m_vGearNum._Text = "Motor-Umdrehungen";
			this.m_vGearNum._TextFromValue = false;
			this.m_vGearNum._Unit = "?";
			this.m_vGearNum._UnitFromValue = true;
			this.m_vGearNum._UnitInText = false;
			this.m_vGearNum._Value = "123";
			this.m_vGearNum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vGearNum.Location = new System.Drawing.Point(7, 15);
			this.m_vGearNum.Name = "m_vGearNum";
			this.m_vGearNum.Size = new System.Drawing.Size(122, 61);
			this.m_vGearNum.TabIndex = 0;
			// 
			// m_gbDrive
			// 
			this.m_gbDrive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.m_gbDrive.Controls.Add(this.m_vCurrentStop);
			this.m_gbDrive.Controls.Add(this.m_vNMax);
			this.m_gbDrive.Controls.Add(this.m_rbTrinamic);
			this.m_gbDrive.Controls.Add(this.m_rbSolretix);
			this.m_gbDrive.Controls.Add(this.m_vCurrentRun);
			this.m_gbDrive.Controls.Add(this.m_cbEncWatch);
			this.m_gbDrive.Controls.Add(this.m_cbInvDirEnc);
			this.m_gbDrive.Controls.Add(this.m_cbEncLoop);
			this.m_gbDrive.Controls.Add(this.m_cbInvDirSm);
			this.m_gbDrive.Controls.Add(this.m_vEncoderRes);
			this.m_gbDrive.Location = new System.Drawing.Point(7, 5);
			this.m_gbDrive.Name = "m_gbDrive";
			this.m_gbDrive.Size = new System.Drawing.Size(257, 358);
			this.m_gbDrive.TabIndex = 2;
			this.m_gbDrive.TabStop = false;
			this.m_gbDrive.Text = "Antrieb";
			// 
			// m_vCurrentStop
			// 
			this.m_vCurrentStop._AlignLeft = false;
			this.m_vCurrentStop._Enabled = true;
			this.m_vCurrentStop._FormatClock = false;
			this.m_vCurrentStop._Indicator = false;
			this.m_vCurrentStop._Int16AsDouble = false;
			this.m_vCurrentStop._Int32AsDouble = false;
			this.m_vCurrentStop._ShowLocation = false;
			this.m_vCurrentStop._ShowPositiveSign = false;
			this.m_vCurrentStop._ShowUnit = true;
			this.m_vCurrentStop._Text = "Strom (v=0)";
			this.m_vCurrentStop._TextFromValue = true;
			this.m_vCurrentStop._Unit = "?";
			this.m_vCurrentStop._UnitFromValue = true;
			this.m_vCurrentStop._UnitInText = false;
			this.m_vCurrentStop._Value = "123";
			this.m_vCurrentStop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vCurrentStop.Location = new System.Drawing.Point(160, 126);
			this.m_vCurrentStop.Name = "m_vCurrentStop";
			this.m_vCurrentStop.Size = new System.Drawing.Size(90, 50);
			this.m_vCurrentStop.TabIndex = 16;
			// 
			// m_vNMax
			// 
			this.m_vNMax._AlignLeft = false;
			this.m_vNMax._Enabled = true;
			this.m_vNMax._FormatClock = false;
			this.m_vNMax._Indicator = false;
			this.m_vNMax._Int16AsDouble = false;
			this.m_vNMax._Int32AsDouble = false;
			this.m_vNMax._ShowLocation = false;
			this.m_vNMax._ShowPositiveSign = false;
			this.m_vNMax._ShowUnit = true;
			this.m_vNMax._Text = "Nenndrehzahl";
			this.m_vNMax._TextFromValue = true;
			this.m_vNMax._Unit = "?";
			this.m_vNMax._UnitFromValue = true;
			this.m_vNMax._UnitInText = false;
			this.m_vNMax._Value = "123";
			this.m_vNMax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vNMax.Location = new System.Drawing.Point(128, 15);
			this.m_vNMax.Name = "m_vNMax";
			this.m_vNMax.Size = new System.Drawing.Size(122, 61);
			this.m_vNMax.TabIndex = 15;
			// 
			// m_rbTrinamic
			// 
			this.m_rbTrinamic.AutoSize = true;
			this.m_rbTrinamic.Location = new System.Drawing.Point(11, 105);
			this.m_rbTrinamic.Name = "m_rbTrinamic";
			this.m_rbTrinamic.Size = new System.Drawing.Size(146, 17);
			this.m_rbTrinamic.TabIndex = 14;
			this.m_rbTrinamic.Tag = "NoTranslate";
			this.m_rbTrinamic.Text = "Trinamic TMCM-1030-TM";
			this.m_rbTrinamic.UseVisualStyleBackColor = true;
			this.m_rbTrinamic.Click += new System.EventHandler(this.m_rbTrinamic_Click);
			// 
			// m_rbSolretix
			// 
			this.m_rbSolretix.AutoSize = true;
			this.m_rbSolretix.Location = new System.Drawing.Point(11, 79);
			this.m_rbSolretix.Name = "m_rbSolretix";
			this.m_rbSolretix.Size = new System.Drawing.Size(94, 17);
			this.m_rbSolretix.TabIndex = 13;
			this.m_rbSolretix.Tag = "NoTranslate";
			this.m_rbSolretix.Text = "Solretix SM-V210";
			this.m_rbSolretix.UseVisualStyleBackColor = true;
			this.m_rbSolretix.Click += new System.EventHandler(this.m_rbSolretix_Click);
			// 
			// m_vCurrentRun
			// 
			this.m_vCurrentRun._AlignLeft = false;
			this.m_vCurrentRun._Enabled = true;
			this.m_vCurrentRun._FormatClock = false;
			this.m_vCurrentRun._Indicator = false;
			this.m_vCurrentRun._Int16AsDouble = false;
			this.m_vCurrentRun._Int32AsDouble = false;
			this.m_vCurrentRun._ShowLocation = false;
			this.m_vCurrentRun._ShowPositiveSign = false;
			this.m_vCurrentRun._ShowUnit = true;
			this.m_vCurrentRun._Text = "Strom";
			this.m_vCurrentRun._TextFromValue = true;
			this.m_vCurrentRun._Unit = "?";
			this.m_vCurrentRun._UnitFromValue = true;
			this.m_vCurrentRun._UnitInText = false;
			this.m_vCurrentRun._Value = "123";
			this.m_vCurrentRun.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vCurrentRun.Location = new System.Drawing.Point(160, 79);
			this.m_vCurrentRun.Name = "m_vCurrentRun";
			this.m_vCurrentRun.Size = new System.Drawing.Size(90, 50);
			this.m_vCurrentRun.TabIndex = 9;
			// 
			// m_cbEncWatch
			// 
			this.m_cbEncWatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_cbEncWatch.AutoSize = true;
			this.m_cbEncWatch.Location = new System.Drawing.Point(11, 327);
			this.m_cbEncWatch.Name = "m_cbEncWatch";
			this.m_cbEncWatch.Size = new System.Drawing.Size(146, 17);
			this.m_cbEncWatch.TabIndex = 8;
			this.m_cbEncWatch.Text = "Drehgeber-Überwachung";
			this.m_cbEncWatch.UseVisualStyleBackColor = true;
			this.m_cbEncWatch.CheckedChanged += new System.EventHandler(this.m_cbEncWatch_CheckedChanged);
			// 
			// m_cbInvDirEnc
			// 
			this.m_cbInvDirEnc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_cbInvDirEnc.AutoSize = true;
			this.m_cbInvDirEnc.Location = new System.Drawing.Point(11, 281);
			this.m_cbInvDirEnc.Name = "m_cbInvDirEnc";
			this.m_cbInvDirEnc.Size = new System.Drawing.Size(190, 17);
			this.m_cbInvDirEnc.TabIndex = 6;
			this.m_cbInvDirEnc.Text = "Drehgeber-Zählrichtung invertieren";
			this.m_cbInvDirEnc.UseVisualStyleBackColor = true;
			this.m_cbInvDirEnc.CheckedChanged += new System.EventHandler(this.m_cbInvDirEnc_CheckedChanged);
			// 
			// m_cbEncLoop
			// 
			this.m_cbEncLoop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_cbEncLoop.AutoSize = true;
			this.m_cbEncLoop.Location = new System.Drawing.Point(11, 304);
			this.m_cbEncLoop.Name = "m_cbEncLoop";
			this.m_cbEncLoop.Size = new System.Drawing.Size(144, 17);
			this.m_cbEncLoop.TabIndex = 5;
			this.m_cbEncLoop.Text = "Drehgeber-Lageregelung";
			this.m_cbEncLoop.UseVisualStyleBackColor = true;
			this.m_cbEncLoop.CheckedChanged += new System.EventHandler(this.m_cbEncLoop_CheckedChanged);
			// 
			// m_cbInvDirSm
			// 
			this.m_cbInvDirSm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_cbInvDirSm.AutoSize = true;
			this.m_cbInvDirSm.Location = new System.Drawing.Point(11, 258);
			this.m_cbInvDirSm.Name = "m_cbInvDirSm";
			this.m_cbInvDirSm.Size = new System.Drawing.Size(198, 17);
			this.m_cbInvDirSm.TabIndex = 4;
			this.m_cbInvDirSm.Text = "Schrittmotor-Drehrichtung invertieren";
			this.m_cbInvDirSm.UseVisualStyleBackColor = true;
			this.m_cbInvDirSm.CheckedChanged += new System.EventHandler(this.m_cbInvDirSm_CheckedChanged);
			// 
			// m_vEncoderRes
			// 
			this.m_vEncoderRes._AlignLeft = false;
			this.m_vEncoderRes._Enabled = true;
			this.m_vEncoderRes._FormatClock = false;
			this.m_vEncoderRes._Indicator = false;
			this.m_vEncoderRes._Int16AsDouble = false;
			this.m_vEncoderRes._Int32AsDouble = false;
			this.m_vEncoderRes._ShowLocation = false;
			this.m_vEncoderRes._ShowPositiveSign = false;
			this.m_vEncoderRes._ShowUnit = true;
			this.m_vEncoderRes._Text = "Drehgeber-Auflösung";
			this.m_vEncoderRes._TextFromValue = true;
			this.m_vEncoderRes._Unit = "?";
			this.m_vEncoderRes._UnitFromValue = true;
			this.m_vEncoderRes._UnitInText = false;
			this.m_vEncoderRes._Value = "123";
			this.m_vEncoderRes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vEncoderRes.Location = new System.Drawing.Point(6, 15);
			this.m_vEncoderRes.Name = "m_vEncoderRes";
			this.m_vEncoderRes.Size = new System.Drawing.Size(122, 61);
			this.m_vEncoderRes.TabIndex = 3;
			// 
			// m_timerUpdate
			// 
			this.m_timerUpdate.Enabled = true;
			this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
			// 
			// m_gbAxis
			// 
			this.m_gbAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.m_gbAxis.Controls.Add(this.m_vPosMin);
			this.m_gbAxis.Controls.Add(this.m_vPosMax);
			this.m_gbAxis.Location = new System.Drawing.Point(418, 5);
			this.m_gbAxis.Name = "m_gbAxis";
			this.m_gbAxis.Size = new System.Drawing.Size(162, 358);
			this.m_gbAxis.TabIndex = 2;
			this.m_gbAxis.TabStop = false;
			this.m_gbAxis.Text = "Achse";
			// 
			// m_vPosMin
			// 
			this.m_vPosMin._AlignLeft = false;
			this.m_vPosMin._Enabled = true;
			this.m_vPosMin._FormatClock = false;
			this.m_vPosMin._Indicator = false;
			this.m_vPosMin._Int16AsDouble = false;
			this.m_vPosMin._Int32AsDouble = true;
			this.m_vPosMin._ShowLocation = false;
			this.m_vPosMin._ShowPositiveSign = false;
			this.m_vPosMin._ShowUnit = true;
			this.m_vPosMin._Text = "Minimale Position";
			this.m_vPosMin._TextFromValue = true;
			this.m_vPosMin._Unit = "mm";
			this.m_vPosMin._UnitFromValue = false;
			this.m_vPosMin._UnitInText = false;
			this.m_vPosMin._Value = "123";
			this.m_vPosMin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vPosMin.Location = new System.Drawing.Point(7, 15);
			this.m_vPosMin.Name = "m_vPosMin";
			this.m_vPosMin.Size = new System.Drawing.Size(147, 61);
			this.m_vPosMin.TabIndex = 1;
			// 
			// m_vPosMax
			// 
			this.m_vPosMax._AlignLeft = false;
			this.m_vPosMax._Enabled = true;
			this.m_vPosMax._FormatClock = false;
			this.m_vPosMax._Indicator = false;
			this.m_vPosMax._Int16AsDouble = false;
			this.m_vPosMax._Int32AsDouble = true;
			this.m_vPosMax._ShowLocation = false;
			this.m_vPosMax._ShowPositiveSign = false;
			this.m_vPosMax._ShowUnit = true;
			this.m_vPosMax._Text = "Maximale Position";
			this.m_vPosMax._TextFromValue = true;
			this.m_vPosMax._Unit = "mm";
			this.m_vPosMax._UnitFromValue = false;
			this.m_vPosMax._UnitInText = false;
			this.m_vPosMax._Value = "123";
			this.m_vPosMax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vPosMax.Location = new System.Drawing.Point(7, 79);
			this.m_vPosMax.Name = "m_vPosMax";
			this.m_vPosMax.Size = new System.Drawing.Size(147, 50);
			this.m_vPosMax.TabIndex = 0;
			// 
			// m_gbRef
			// 
			this.m_gbRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.m_gbRef.Controls.Add(this.m_cbRefDirNeg);
			this.m_gbRef.Controls.Add(this.m_cbDoRef);
			this.m_gbRef.Controls.Add(this.m_vPosMscRef);
			this.m_gbRef.Location = new System.Drawing.Point(588, 5);
			this.m_gbRef.Name = "m_gbRef";
			this.m_gbRef.Size = new System.Drawing.Size(162, 358);
			this.m_gbRef.TabIndex = 3;
			this.m_gbRef.TabStop = false;
			this.m_gbRef.Text = "Referenzierung";
			// 
			// m_cbRefDirNeg
			// 
			this.m_cbRefDirNeg.Location = new System.Drawing.Point(12, 126);
			this.m_cbRefDirNeg.Name = "m_cbRefDirNeg";
			this.m_cbRefDirNeg.Size = new System.Drawing.Size(143, 48);
			this.m_cbRefDirNeg.TabIndex = 6;
			this.m_cbRefDirNeg.Text = "Referenzfahrt in negativer Richtung";
			this.m_cbRefDirNeg.UseVisualStyleBackColor = true;
			this.m_cbRefDirNeg.CheckedChanged += new System.EventHandler(this.m_cbRefDirNeg_CheckedChanged);
			// 
			// m_cbDoRef
			// 
			this.m_cbDoRef.Location = new System.Drawing.Point(12, 83);
			this.m_cbDoRef.Name = "m_cbDoRef";
			this.m_cbDoRef.Size = new System.Drawing.Size(143, 48);
			this.m_cbDoRef.TabIndex = 5;
			this.m_cbDoRef.Text = "Referenzfahrt ausführen";
			this.m_cbDoRef.UseVisualStyleBackColor = true;
			this.m_cbDoRef.CheckedChanged += new System.EventHandler(this.m_cbDoRef_CheckedChanged);
			// 
			// m_vPosMscRef
			// 
			this.m_vPosMscRef._AlignLeft = false;
			this.m_vPosMscRef._Enabled = true;
			this.m_vPosMscRef._FormatClock = false;
			this.m_vPosMscRef._Indicator = false;
			this.m_vPosMscRef._Int16AsDouble = false;
			this.m_vPosMscRef._Int32AsDouble = true;
			this.m_vPosMscRef._ShowLocation = false;
			this.m_vPosMscRef._ShowPositiveSign = false;
			this.m_vPosMscRef._ShowUnit = true;
			this.m_vPosMscRef._Text = "Position am Referenzsensor";
			this.m_vPosMscRef._TextFromValue = true;
			this.m_vPosMscRef._Unit = "mm";
			this.m_vPosMscRef._UnitFromValue = false;
			this.m_vPosMscRef._UnitInText = false;
			this.m_vPosMscRef._Value = "123";
			this.m_vPosMscRef.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vPosMscRef.Location = new System.Drawing.Point(5, 15);
			this.m_vPosMscRef.Name = "m_vPosMscRef";
			this.m_vPosMscRef.Size = new System.Drawing.Size(147, 61);
			this.m_vPosMscRef.TabIndex = 2;
			// 
			// m_gbTiltCorrection
			// 
			this.m_gbTiltCorrection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.m_gbTiltCorrection.Controls.Add(this.m_vTiltAdY);
			this.m_gbTiltCorrection.Controls.Add(this.label1);
			this.m_gbTiltCorrection.Controls.Add(this.m_vTiltAdX);
			this.m_gbTiltCorrection.Controls.Add(this.m_pbTiltCorrection);
			this.m_gbTiltCorrection.Location = new System.Drawing.Point(759, 5);
			this.m_gbTiltCorrection.Name = "m_gbTiltCorrection";
			this.m_gbTiltCorrection.Size = new System.Drawing.Size(152, 358);
			this.m_gbTiltCorrection.TabIndex = 3;
			this.m_gbTiltCorrection.TabStop = false;
			this.m_gbTiltCorrection.Text = "Schräglage";
			// 
			// m_vTiltAdY
			// 
			this.m_vTiltAdY._AlignLeft = false;
			this.m_vTiltAdY._Enabled = true;
			this.m_vTiltAdY._FormatClock = false;
			this.m_vTiltAdY._Indicator = false;
			this.m_vTiltAdY._Int16AsDouble = true;
			this.m_vTiltAdY._Int32AsDouble = false;
			this.m_vTiltAdY._ShowLocation = false;
			this.m_vTiltAdY._ShowPositiveSign = true;
			this.m_vTiltAdY._ShowUnit = true;
			this.m_vTiltAdY._Text = "∆Y";
			this.m_vTiltAdY._TextFromValue = false;
			this.m_vTiltAdY._Unit = "mm";
			this.m_vTiltAdY._UnitFromValue = false;
			this.m_vTiltAdY._UnitInText = false;
			this.m_vTiltAdY._Value = "123";
			this.m_vTiltAdY.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vTiltAdY.Location = new System.Drawing.Point(10, 185);
			this.m_vTiltAdY.Name = "m_vTiltAdY";
			this.m_vTiltAdY.Size = new System.Drawing.Size(121, 49);
			this.m_vTiltAdY.TabIndex = 5;
			this.m_vTiltAdY.Tag = "NoTranslate";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.Location = new System.Drawing.Point(14, 244);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(130, 101);
			this.label1.TabIndex = 4;
			this.label1.Tag = "";
			this.label1.Text = "Hinweis: Schräglage bei B=0° und inaktiver Schräglagenkorrektur messen.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// m_vTiltAdX
			// 
			this.m_vTiltAdX._AlignLeft = false;
			this.m_vTiltAdX._Enabled = true;
			this.m_vTiltAdX._FormatClock = false;
			this.m_vTiltAdX._Indicator = false;
			this.m_vTiltAdX._Int16AsDouble = false;
			this.m_vTiltAdX._Int32AsDouble = true;
			this.m_vTiltAdX._ShowLocation = false;
			this.m_vTiltAdX._ShowPositiveSign = false;
			this.m_vTiltAdX._ShowUnit = true;
			this.m_vTiltAdX._Text = "∆X";
			this.m_vTiltAdX._TextFromValue = false;
			this.m_vTiltAdX._Unit = "mm";
			this.m_vTiltAdX._UnitFromValue = false;
			this.m_vTiltAdX._UnitInText = false;
			this.m_vTiltAdX._Value = "123";
			this.m_vTiltAdX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_vTiltAdX.Location = new System.Drawing.Point(10, 138);
			this.m_vTiltAdX.Name = "m_vTiltAdX";
			this.m_vTiltAdX.Size = new System.Drawing.Size(121, 49);
			this.m_vTiltAdX.TabIndex = 2;
			this.m_vTiltAdX.Tag = "NoTranslate";
			// 
			// m_pbTiltCorrection
			// 
			this.m_pbTiltCorrection.Image = ((System.Drawing.Image)(resources.GetObject("m_pbTiltCorrection.Image")));
			this.m_pbTiltCorrection.Location = new System.Drawing.Point(10, 22);
			this.m_pbTiltCorrection.Name = "m_pbTiltCorrection";
			this.m_pbTiltCorrection.Size = new System.Drawing.Size(136, 115);
			this.m_pbTiltCorrection.TabIndex = 0;
			this.m_pbTiltCorrection.TabStop = false;
			// 
			// CtrlParamAxis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_gbTiltCorrection);
			this.Controls.Add(this.m_gbRef);
			this.Controls.Add(this.m_gbAxis);
			this.Controls.Add(this.m_gbDrive);
			this.Controls.Add(this.m_gbGear);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "CtrlParamAxis";
			this.Size = new System.Drawing.Size(918, 373);
			this.Load += new System.EventHandler(this.CtrlParamAxis_Load);
			this.m_gbGear.ResumeLayout(false);
			this.m_gbDrive.ResumeLayout(false);
			this.m_gbDrive.PerformLayout();
			this.m_gbAxis.ResumeLayout(false);
			this.m_gbRef.ResumeLayout(false);
			this.m_gbTiltCorrection.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_pbTiltCorrection)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
