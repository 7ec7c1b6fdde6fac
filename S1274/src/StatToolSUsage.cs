/*
 * Shows the counter of one tool as a percentage of that tool's limit on a tank gauge, refreshed by
 * a 1000 ms timer. The reset button asks for confirmation and then starts RunSetS. On later ticks
 * RunSetS writes the tool number and the value 0 to the controller data, raises the set flag and
 * drops it again after about a second. Shift or Control on the click makes the reset address all
 * tools.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace S1274
{
	public class StatToolSUsage : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Current step of RunSetS: 0 is idle, 1 writes the values, 2 waits to drop the flag.
		/// </summary>
		int		m_nRunStepSetS = 0;
		/// <summary>
		/// Value latched in step 0 and written in step 1.
		/// </summary>
		ushort		m_nS = 0;
		/// <summary>
		/// Set by the click handler before RunSetS is started and read in step 1.
		/// </summary>
		bool		m_bSetAllTools = false;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		NationalInstruments.UI.WindowsForms.Tank m_tankUsage;
		CYNETIX.TclControlBool m_btnReset;
		Label m_lblName;
		/// <summary>
		/// Used directly as the index into the limit array and into avnToolS. The _ToolId setter
		/// keeps it between T1 and TMax.
		/// </summary>
		byte m_nTool = EST1275.Tool.T1;
		public string _Name
		{
			get { return m_lblName.Text; }
			set
			{
				if( m_lblName.Text != value )
				{
					m_lblName.Text = value;
				}
			}
		}
		public byte _ToolId
		{
			get { return m_nTool; }
			set
			{
				// Out-of-range ids fall back to T1 instead of being rejected.
				if( (value >= EST1275.Tool.T1) && (value <= EST1275.Tool.TMax) )
				{
					m_nTool = value;
				}
				else
				{
					m_nTool = EST1275.Tool.T1;
				}
			}
		}

		/// <summary>
		/// Step 2 polls this timer until its Time has counted down to 0.
		/// </summary>
		CYNETIX.TclTimer m_timerSetS = new CYNETIX.TclTimer();
		System.Windows.Forms.Timer m_timerRun;

		public StatToolSUsage()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// Three-step handshake driven by the 1000 ms tick. Step 0 waits for a start, step 1 writes
		/// the tool, value and set flag, and step 2 clears the flag once m_timerSetS has run down.
		/// A start given while a cycle is running is ignored.
		/// </summary>
		private void RunSetS( bool bStart, ushort nS )
		{
			switch( m_nRunStepSetS )
			{
				// A start request is latched only here, so the cycle begins on a later tick.
				case 0:
					if( bStart )
					{
						m_nS = nS;
						m_nRunStepSetS++;
					}
					break;

				case 1:
					if( m_bSetAllTools )
					{
						// 255 addresses all tools at once instead of a single tool number.
						App.Data.H2CX.vnToolS.Value = 255;
					}
					else
					{
						App.Data.H2CX.vnToolS.Value = m_nTool;
					}
					App.Data.H2CX.vnToolSValue.Value = m_nS;
					App.Data.H2CX.vbCtrlToolSSet.Value = true;

					// Keeps the set flag high for 1000 before step 2 drops it again.
					m_timerSetS.Time = 1000;

					m_nRunStepSetS++;
					break;

				case 2:
					// Since the tick comes every 1000 ms and the timer is set to 1000, the flag
					// usually drops one or two ticks after it was raised.
					if( m_timerSetS.Time == 0 )
					{
						App.Data.H2CX.vbCtrlToolSSet.Value = false;
						m_nRunStepSetS = 0;
					}
					break;
			}
		}

		private void m_timerRun_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// Sized TMax+1 so that tool numbers index it directly. Slot 0 keeps the default.
				double[]	avMaxW = new double[EST1275.Tool.TMax+1];
				double		dUsage;

				for( int i = 0; i <= EST1275.Tool.TMax; i++ )
				{
					avMaxW[i] = 1200;
				}

				// With 10 tools, tools 6 to 8 reuse the limits of tools 1 to 3, and the remaining
				// slots keep the 1200 default.
				if( Tools.GetToolCnt() == 10 )			// Multispindle
				{
					avMaxW[1] = App.Data.H2C.avnToolSMaxV23[1].Value;
					avMaxW[2] = App.Data.H2C.avnToolSMaxV23[2].Value;
					avMaxW[3] = App.Data.H2C.avnToolSMaxV23[3].Value;
					avMaxW[4] = 1200;
					avMaxW[5] = 1200;

					avMaxW[6] = App.Data.H2C.avnToolSMaxV23[1].Value;
					avMaxW[7] = App.Data.H2C.avnToolSMaxV23[2].Value;
					avMaxW[8] = App.Data.H2C.avnToolSMaxV23[3].Value;
					avMaxW[9] = 1200;
					avMaxW[10] = 1200;
				}
				else if( Tools.GetToolCnt() == 8 )		// Multispindle
				{
					avMaxW[1] = App.Data.H2C.avnToolSMaxV23[1].Value;
					avMaxW[2] = App.Data.H2C.avnToolSMaxV23[2].Value;
					avMaxW[3] = App.Data.H2C.avnToolSMaxV23[3].Value;
					avMaxW[4] = 1200;

					avMaxW[5] = App.Data.H2C.avnToolSMaxV23[1].Value;
					avMaxW[6] = App.Data.H2C.avnToolSMaxV23[2].Value;
					avMaxW[7] = App.Data.H2C.avnToolSMaxV23[3].Value;
					avMaxW[8] = 1200;
				}
				else		// Monospindle
				{
					avMaxW[1] = App.Data.H2C.avnToolSMaxV23[1].Value;
					avMaxW[2] = App.Data.H2C.avnToolSMaxV23[2].Value;
					avMaxW[3] = App.Data.H2C.avnToolSMaxV23[3].Value;
					avMaxW[4] = App.Data.H2C.avnToolSMaxV23[4].Value;
					avMaxW[5] = App.Data.H2C.avnToolSMaxV23[5].Value;
					avMaxW[6] = App.Data.H2C.avnToolSMaxV23[6].Value;
				}

				// Wear in percent of the tool's limit, e.g. 600 of 1200 gives 50. Values above 120
				// are clamped by the gauge.
				dUsage = 100;
				dUsage *= App.Data.C2H.avnToolS[m_nTool].Value;
				// This is double division, so a limit of 0 gives infinity or NaN instead of an
				// exception.
				dUsage /= avMaxW[m_nTool];

				// An unused tool gets a fill in the background colour, so the gauge looks empty.
				if( dUsage == 0 )
				{
					m_tankUsage.FillColor = m_tankUsage.FillBackColor;
				}
				else
				{
					m_tankUsage.FillColor = Oem.ColorOn;
				}

				m_tankUsage.Value = dUsage;

				// Reset is allowed only while no program download is active and initialisation is
				// reported OK.
				m_btnReset.Enabled = (App.theApp.PrgDownloadActive() == false) && (App.Data.HMI.vbStatInitOk.Value == true);

				// An exception earlier in this tick also skips this call, so the handshake only
				// advances on ticks that get through.
				RunSetS( false, 0 );
			}
			catch
			{
			}
		}

		/// <summary>
		/// The reset only starts after the dialog is confirmed, and the controller writes happen on
		/// the following ticks of the 1000 ms timer.
		/// </summary>
		private void m_btnReset_Clicked(object sender, EventArgs e)
		{
			// Only Shift alone or Control alone selects all tools. Shift and Control together
			// compare unequal to both and reset one tool.
			if( Control.ModifierKeys == Keys.Shift || Control.ModifierKeys == Keys.Control )
			{
				m_bSetAllTools = true;
			}
			else
			{
				m_bSetAllTools = false;
			}

			DialogYesNo msgBox = new DialogYesNo( App.Str.MsgAskToolNew.Text );
			msgBox.Text = App.Str.Tool.Text;
			if( msgBox.ShowDialog() == DialogResult.Yes )
			{
				// Value 0 clears the counter. m_bSetAllTools must already be set, because step 1
				// reads it.
				RunSetS( true, 0 );
			}
			// Releases the button whatever the dialog answer was.
			m_btnReset.Value = false;
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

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
			this.m_tankUsage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.m_tankUsage.CaptionPosition = NationalInstruments.UI.CaptionPosition.Left;
			this.m_tankUsage.CaptionVisible = false;
			this.m_tankUsage.FillBackColor = System.Drawing.Color.Gainsboro;
			this.m_tankUsage.FillColor = System.Drawing.Color.Orange;
			this.m_tankUsage.ForeColor = System.Drawing.Color.Transparent;
			this.m_tankUsage.Location = new System.Drawing.Point(14, -1);
			this.m_tankUsage.MajorDivisions.TickVisible = false;
			this.m_tankUsage.Margin = new System.Windows.Forms.Padding(0);
			this.m_tankUsage.MinorDivisions.TickVisible = false;
			this.m_tankUsage.Name = "m_tankUsage";
			this.m_tankUsage.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
			this.m_tankUsage.Range = new NationalInstruments.UI.Range(0, 120);
			scaleRangeFill1.Range = new NationalInstruments.UI.Range(0, 80);
			scaleRangeFill1.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(1, 165, 67));
			scaleRangeFill1.Width = 2F;
			scaleRangeFill2.Range = new NationalInstruments.UI.Range(80, 100);
			scaleRangeFill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(255, 160, 66));
			scaleRangeFill2.Width = 2F;
			scaleRangeFill3.Range = new NationalInstruments.UI.Range(100, 120);
			scaleRangeFill3.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(System.Drawing.Color.FromArgb(255, 94, 94));
			scaleRangeFill3.Width = 2F;
			this.m_tankUsage.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill1,
            scaleRangeFill2,
            scaleRangeFill3});
			this.m_tankUsage.ScaleBaseLineColor = System.Drawing.Color.DimGray;
			this.m_tankUsage.ScalePosition = NationalInstruments.UI.NumericScalePosition.Bottom;
			this.m_tankUsage.Size = new System.Drawing.Size(212, 45);
			this.m_tankUsage.TabIndex = 12;
			this.m_tankUsage.TabStop = false;
			this.m_tankUsage.TankStyle = NationalInstruments.UI.TankStyle.Raised3D;
			this.m_tankUsage.Value = 5;
			// 
			// m_btnReset
			// 
			this.m_btnReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.m_btnReset.BackColor = System.Drawing.Color.Transparent;
			this.m_btnReset.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnReset.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnReset.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnReset.ColorOff = System.Drawing.Color.WhiteSmoke;
			this.m_btnReset.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnReset.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnReset.Image = null;
			this.m_btnReset.ImageMargin = 0;
			this.m_btnReset.Location = new System.Drawing.Point(212, 4);
			this.m_btnReset.Name = "m_btnReset";
			this.m_btnReset.OffDelay = 500;
			this.m_btnReset.Size = new System.Drawing.Size(36, 27);
			this.m_btnReset.Style = CYNETIX.TclControlBool.EStyle.Button;
			this.m_btnReset.TabIndex = 13;
			this.m_btnReset.Text = "= 0";
			this.m_btnReset.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnReset.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnReset.TextColorOff = System.Drawing.Color.Black;
			this.m_btnReset.TextColorOn = System.Drawing.Color.Black;
			this.m_btnReset.TextMargin = 0;
			this.m_btnReset.Translateable = false;
			this.m_btnReset.Clicked += new System.EventHandler(this.m_btnReset_Clicked);
			// 
			// m_lblName
			// 
			this.m_lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_lblName.Location = new System.Drawing.Point(4, 0);
			this.m_lblName.Name = "m_lblName";
			this.m_lblName.Size = new System.Drawing.Size(25, 27);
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
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "StatToolSUsage";
			this.Size = new System.Drawing.Size(250, 34);
			((System.ComponentModel.ISupportInitialize)(this.m_tankUsage)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
