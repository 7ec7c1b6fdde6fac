/*
 * A user control that stands for one line range of the NC program and polls controller data on
 * every m_timerRun tick. AdjustItems enables the go-to button only when no program or service
 * control is running, no download is active and the user level is at least Service.
 * UpdateIndicators highlights the row while the current program line lies within
 * LineStart..LineEnd and fills the tank with percent progress. GoTo runs a three-step handshake
 * through App.Data.H2CX: it writes the start line, pulses the go-to flag, then resets both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CYNETIX;

using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace S1274
{
	public class NcSection : UserControl
	{
		private uint m_nLineStart = 0;
		private uint m_nLineEnd = 0;
		private TclTimer m_timerGoTo = new TclTimer();
		/// <summary>
		/// Caches the last value written to the tank. Computed progress is always 0..100, so the
		/// initial -1 forces the first tick to overwrite the designer's 50.
		/// </summary>
		private double m_dProgress = -1;
		/// <summary>
		/// Handshake step: 0 is idle, 1 to 3 are active steps advanced by GoTo.
		/// </summary>
		private int m_nStepGoTo = 0;
		private System.Windows.Forms.Label m_lblName;
		private TclControlBool m_btnGoto;
		private System.Windows.Forms.Timer m_timerRun;
		private System.ComponentModel.IContainer components;
		private Tank m_tankProgress;
		private System.Windows.Forms.Label m_lblStart;
		private System.Windows.Forms.Label m_lblEnd;
		public uint LineStart
		{
			get
			{
				return m_nLineStart;
			}
			set
			{
				m_nLineStart = value;
				m_lblStart.Text = m_nLineStart.ToString();
			}
		}
		public uint LineEnd
		{
			get
			{
				return m_nLineEnd;
			}
			set
			{
				m_nLineEnd = value;
				m_lblEnd.Text = m_nLineEnd.ToString();
			}
		}
		/// <summary>
		/// Reads and writes the caption label text, not the control's designer name.
		/// </summary>
		public string Name
		{
			set
			{
				m_lblName.Text = value;
			}
			get
			{
				return m_lblName.Text;
			}
		}

		public NcSection()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			m_dProgress = -1;
		}
		private void AdjustItems()
		{
			m_btnGoto.Enabled = !App.Data.C2H.vbStatRunPrg.Value &&
											!App.Data.C2H.vbStatRunSrvCtrl.Value &&
											!App.theApp.PrgDownloadActive() &&
											App.Userlevel >= EUserlevel.Service;
		}
		private void UpdateIndicators()
		{
			if(App.Data.C2H.vnPrgLineNbr.Value >= m_nLineStart &&
				App.Data.C2H.vnPrgLineNbr.Value <= m_nLineEnd)
			{
				this.BackColor = Color.DodgerBlue;
				m_lblName.ForeColor = Color.White;
				m_lblStart.ForeColor = Color.White;
				m_lblEnd.ForeColor = Color.White;
			}
			else
			{
				this.BackColor = Color.Gainsboro;
				m_lblName.ForeColor = Color.Blue;
				m_lblStart.ForeColor = Color.Black;
				m_lblEnd.ForeColor = Color.Black;
			}
			double dTotal = m_nLineEnd - m_nLineStart;
			double dProgress = 0;

			// A zero-length range, or a current line before the start, leaves progress at 0 and
			// avoids dividing by zero.
			if(dTotal != 0 && App.Data.C2H.vnPrgLineNbr.Value >= m_nLineStart)
			{
				dProgress = ((double)(App.Data.C2H.vnPrgLineNbr.Value - m_nLineStart) / dTotal) * 100;
			}
			// Lines past the end cap at 100, so the tank shows full.
			if(dProgress > 100)
				dProgress = 100;
			// Writes to the tank only when the value changes, not on every tick.
			if(m_dProgress != dProgress)
			{
				m_dProgress = dProgress;
				m_tankProgress.Value = dProgress;
			}
		}
		private void GoTo(bool bStart)
		{
			if(bStart)
				m_nStepGoTo = 1;
			switch(m_nStepGoTo)
			{
				// Step 1 publishes the target line first, then waits 1000 timer units before
				// raising the flag.
				case 1:
					App.Data.H2CX.vnPrgLineNbrGoTo.Value = m_nLineStart;
					m_timerGoTo.Time = 1000;
					m_nStepGoTo++;
					break;
				// Each later step waits until m_timerGoTo.Time reads 0, so the steps advance only
				// on timer ticks.
				case 2:
					if(m_timerGoTo.Time == 0)
					{
						App.Data.H2CX.vbCtrlPrgGoTo.Value = true;
						m_timerGoTo.Time = 500;
						m_nStepGoTo++;
					}
					break;
				// Clearing both the flag and the target line returns the handshake to idle, which
				// lets the button start it again.
				case 3:
					if(m_timerGoTo.Time == 0)
					{
						App.Data.H2CX.vbCtrlPrgGoTo.Value = false;
						App.Data.H2CX.vnPrgLineNbrGoTo.Value = 0;
						m_nStepGoTo = 0;
					}
					break;
			}
		}
		/// <summary>
		/// The order matters: button state and indicators update first, then any running go-to
		/// handshake advances by at most one step.
		/// </summary>
		private void m_timerRun_Tick(object sender, System.EventArgs e)
		{
			AdjustItems();
			UpdateIndicators();
			GoTo(false);
		}
		/// <summary>
		/// Ignores clicks while a previous handshake still holds the flag or a target line.
		/// </summary>
		private void m_btnGoto_Clicked(object sender, System.EventArgs e)
		{
			if(!App.Data.H2CX.vbCtrlPrgGoTo.Value &&
				 App.Data.H2CX.vnPrgLineNbrGoTo.Value == 0)
			{
				GoTo(true);
			}
		}
		#region Component Designer generated code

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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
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
			this.m_lblName.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right);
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
			this.m_tankProgress.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.m_tankProgress.CaptionVisible = false;
			this.m_tankProgress.FillBackColor = System.Drawing.Color.Gainsboro;
			this.m_tankProgress.FillColor = System.Drawing.Color.GreenYellow;
			this.m_tankProgress.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.m_tankProgress.Location = new System.Drawing.Point(558, 4);
			this.m_tankProgress.MajorDivisions.TickVisible = false;
			this.m_tankProgress.Margin = new System.Windows.Forms.Padding(0);
			this.m_tankProgress.MinorDivisions.TickVisible = false;
			this.m_tankProgress.Name = "m_tankProgress";
			this.m_tankProgress.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Clip;
			this.m_tankProgress.Range = new NationalInstruments.UI.Range(0D, 100D);
			this.m_tankProgress.ScalePosition = NationalInstruments.UI.NumericScalePosition.Left;
			this.m_tankProgress.ScaleVisible = false;
			this.m_tankProgress.Size = new System.Drawing.Size(211, 29);
			this.m_tankProgress.TabIndex = 12;
			this.m_tankProgress.TankStyle = NationalInstruments.UI.TankStyle.Raised3D;
			this.m_tankProgress.Value = 50D;
			// 
			// m_lblStart
			// 
			this.m_lblStart.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.m_lblStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.m_lblEnd.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Right));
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
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "NcSection";
			this.Size = new System.Drawing.Size(819, 36);
			((System.ComponentModel.ISupportInitialize)(this.m_tankProgress)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
