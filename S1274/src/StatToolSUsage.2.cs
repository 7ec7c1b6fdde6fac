/*
 * Shows one tool's usage as a percentage in a tank gauge and lets the operator zero that tool's
 * value. A one-second UI timer reads the tool's current and maximum values from App.Data, fills
 * the tank and enables the reset button only when no program download is active and the station
 * reports init OK. Each tick also advances the RunSetS step machine. A confirmed reset starts that
 * machine, which then writes the tool id and a zero value to App.Data and pulses a set flag over
 * the next ticks.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using CYNETIX;
using S1275;

namespace S1274
{
	/// <summary>
	/// Zusammenfassung für ToolSUsage.
	/// </summary>
	public class StatToolSUsage : System.Windows.Forms.UserControl
	{
		#region Variables

		#region Components

		private System.ComponentModel.IContainer components;

		#endregion

		/// <summary>
		/// Step of RunSetS: 0 idle, 1 write the request, 2 wait for m_timerSetS to reach 0 before
		/// clearing the flag.
		/// </summary>
		private int m_nRunStepSetS;
		private ushort m_nS;
		private TclTimer m_timerSetS = new TclTimer();

		private NationalInstruments.UI.WindowsForms.Tank m_tankUsage;
		private CYNETIX.TclControlBool m_btnReset;
		private System.Windows.Forms.Label m_lblName;
		private System.Windows.Forms.Timer m_timerRun;

		private byte m_nTool = Tool.T1;

		#endregion

		public StatToolSUsage()
		{
			// Benötigt für die Windows Form-Designerunterstützung
			InitializeComponent();
		}

		#region Properties
		public string _Name
		{
			get { return m_lblName.Text; }
			set { m_lblName.Text = value; }
		}

		public byte _ToolId
		{
			set
			{
				// Ids outside Tool.T1..Tool.T6 fall back to T1, so m_nTool stays within that
				// range.
				if ((value >= Tool.T1) && (value <= Tool.T6))
					m_nTool = value;
				else
					m_nTool = Tool.T1;
			}
			get
			{
				return m_nTool;
			}
		}
		#endregion

		#region Methods

		#region Private

		/// <summary>
		/// Called with bStart true only from the reset handler and with false on every tick, so a
		/// started request moves one step per tick. A start request while a step other than 0 is
		/// running is ignored.
		/// </summary>
		private void RunSetS(bool bStart, ushort nS)
		{
			switch (m_nRunStepSetS)
			{
				case 0:
					if (bStart == true)
					{
						m_nS = nS;
						m_nRunStepSetS++;
					}
					break;
				case 1:
					App.Data.H2CX.vnToolS.Value = m_nTool;
					App.Data.H2CX.vnToolSValue.Value = m_nS;
					// The flag stays true until m_timerSetS reaches 0 in step 2, then step 2
					// clears it and returns to idle.
					App.Data.H2CX.vbCtrlToolSSet.Value = true;
					m_timerSetS.Time = 1000;
					m_nRunStepSetS++;
					break;
				case 2:
					if (m_timerSetS.Time == 0)
					{
						App.Data.H2CX.vbCtrlToolSSet.Value = false;
						m_nRunStepSetS = 0;
					}
					break;
			}
		}

		#endregion
		#region Eventhandler

		private void m_timerRun_Tick(object sender, EventArgs e)
		{
			try
			{
				// Percentage of the maximum: current 45 with maximum 60 gives 100 * 45 / 60 = 75,
				// inside the 0..80 fill. The tank clips values outside 0..120.
				double dValue = 100.0;

				dValue *= App.Data.C2H.avnToolS[m_nTool].Value;
				dValue /= App.Data.H2C.avnToolSMaxV23[m_nTool].Value;

				// A zero reading is drawn in the background colour, so an empty tool shows no blue
				// fill.
				if (dValue == 0)
					m_tankUsage.FillColor = m_tankUsage.FillBackColor;
				else m_tankUsage.FillColor = Color.DodgerBlue;
				m_tankUsage.Value = dValue;

				m_btnReset.Enabled = !App.theApp.PrgDownloadActive() &&
					App.Data.HMI.vbStatInitOk.Value;

				RunSetS(false, 0);
			}
			catch { }

		}

		private void m_btnReset_Clicked(object sender, EventArgs e)
		{
			DialogYesNo frmDlgYesNo = new DialogYesNo(App.Str.MsgAskToolNew.Text);

			frmDlgYesNo.Text = App.Str.Tool.Text;

			if (frmDlgYesNo.ShowDialog() == DialogResult.Yes)
				RunSetS(true, 0);

			// Sets the button value back to false whether the answer was yes or no.
			m_btnReset.Value = false;
		}
		#endregion

		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// Bereinigen der verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			NationalInstruments.UI.ScaleRangeFill scaleRangeFill1 = new NationalInstruments.UI.ScaleRangeFill();
			NationalInstruments.UI.ScaleRangeFill scaleRangeFill2 = new NationalInstruments.UI.ScaleRangeFill();
			NationalInstruments.UI.ScaleRangeFill scaleRangeFill3 = new NationalInstruments.UI.ScaleRangeFill();
			this.m_tankUsage = new NationalInstruments.UI.WindowsForms.Tank();
			this.m_btnReset = new CYNETIX.TclControlBool();
			this.m_lblName = new System.Windows.Forms.Label();
			this.m_timerRun = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.m_tankUsage)).BeginInit();
			this.SuspendLayout();
			// 
			// m_tankUsage
			// 
			this.m_tankUsage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_tankUsage.CaptionPosition = NationalInstruments.UI.CaptionPosition.Inside;
			this.m_tankUsage.CaptionVisible = false;
			this.m_tankUsage.FillBackColor = System.Drawing.Color.Gainsboro;
			this.m_tankUsage.FillColor = System.Drawing.Color.DodgerBlue;
			this.m_tankUsage.ForeColor = System.Drawing.Color.Transparent;
			this.m_tankUsage.Location = new System.Drawing.Point(10, -1);
			this.m_tankUsage.MajorDivisions.TickVisible = false;
			this.m_tankUsage.Margin = new System.Windows.Forms.Padding(0);
			this.m_tankUsage.MinorDivisions.TickVisible = false;
			this.m_tankUsage.Name = "m_tankUsage";
			this.m_tankUsage.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.ClipToRange;
			this.m_tankUsage.Range = new NationalInstruments.UI.Range(0D, 120D);
			scaleRangeFill1.Range = new NationalInstruments.UI.Range(0D, 80D);
			scaleRangeFill1.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))))
                );
			scaleRangeFill1.Width = 5F;
			scaleRangeFill2.Range = new NationalInstruments.UI.Range(80D, 100D);
			scaleRangeFill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(160)))), ((int)(((byte)(66))))));
			scaleRangeFill3.Range = new NationalInstruments.UI.Range(100D, 120D);
			scaleRangeFill3.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(94)))), ((int)(((byte)(94))))));
			this.m_tankUsage.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill1,
            scaleRangeFill2,
            scaleRangeFill3});
			this.m_tankUsage.ScaleBaseLineColor = System.Drawing.Color.DimGray;
			this.m_tankUsage.ScalePosition = NationalInstruments.UI.NumericScalePosition.Right;
			this.m_tankUsage.Size = new System.Drawing.Size(216, 47);
			this.m_tankUsage.TabIndex = 12;
			this.m_tankUsage.TabStop = false;
			this.m_tankUsage.TankStyle = NationalInstruments.UI.TankStyle.Raised3D;
			this.m_tankUsage.Value = 5D;
			// 
			// m_btnReset
			// 
			this.m_btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnReset.BackColor = System.Drawing.Color.Transparent;
			this.m_btnReset.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnReset.ColorOff = System.Drawing.Color.WhiteSmoke;
			this.m_btnReset.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnReset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnReset.Image = null;
			this.m_btnReset.Location = new System.Drawing.Point(212, 4);
			this.m_btnReset.Name = "m_btnReset";
			this.m_btnReset.OffDelay = ((System.UInt32)(500u));
			this.m_btnReset.Size = new System.Drawing.Size(36, 29);
			this.m_btnReset.Style = CYNETIX.TclControlBool.EStyle.Button;
			this.m_btnReset.TabIndex = 13;
			this.m_btnReset.Text = "= 0";
			this.m_btnReset.TextColorOff = System.Drawing.Color.Black;
			this.m_btnReset.TextColorOn = System.Drawing.Color.Black;
			this.m_btnReset.Translateable = false;
			this.m_btnReset.Clicked += new System.EventHandler(this.m_btnReset_Clicked);
			// 
			// m_lblName
			// 
			this.m_lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lblName.Location = new System.Drawing.Point(4, 1);
			this.m_lblName.Name = "m_lblName";
			this.m_lblName.Size = new System.Drawing.Size(19, 27);
			this.m_lblName.TabIndex = 14;
			this.m_lblName.Tag = "NoTranslate";
			this.m_lblName.Text = "T1";
			this.m_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_timerRun
			// 
			this.m_timerRun.Enabled = true;
			this.m_timerRun.Interval = 1000;
			this.m_timerRun.Tick += new System.EventHandler(this.m_timerRun_Tick);
			// 
			// StatToolSUsage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_lblName);
			this.Controls.Add(this.m_btnReset);
			this.Controls.Add(this.m_tankUsage);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "StatToolSUsage";
			this.Size = new System.Drawing.Size(250, 36);
			((System.ComponentModel.ISupportInitialize)(this.m_tankUsage)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}


	#endregion
}
