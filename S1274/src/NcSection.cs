/*
 * Shows one line range of the NC program as a row that is highlighted and fills a progress bar
 * while the controller's current line is in that range. The user can also jump the program to the
 * start of the range. A periodic timer drives all of this: on each tick it decides whether the
 * jump button is enabled, refreshes the highlight and progress, and moves the jump sequence on by
 * one step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CYNETIX; // Tcl...

namespace S1274
{
    public partial class NcSection : UserControl
    {
		
		#region  variables 
		
		uint			m_nLineStart;
		uint			m_nLineEnd;
		/// <summary>
		/// Holds the last value written to the progress bar. It starts at -1, so the first update
		/// always writes it.
		/// </summary>
		double			m_dProgress;
		TclTimer		m_timerGoTo = new TclTimer();
		int				m_nStepGoTo;
		
		#endregion  

		#region  properties 
		
		public uint LineStart
		{
			get { return m_nLineStart; }
			set 
				{ 	m_nLineStart = value;
					m_lblStart.Text = m_nLineStart.ToString();
				}
		}
		
		public uint LineEnd
		{
			get { return m_nLineEnd; }
			set 
				{ 	m_nLineEnd = value;
					m_lblEnd.Text = m_nLineEnd.ToString();
				}
		}
		
		public string Name
		{
			get { return m_lblName.Text; }
			set { m_lblName.Text = value; }
		}
		
		#endregion  

		#region  methods 

		public NcSection()
        {
            InitializeComponent();
            m_dProgress = -1;
        }

        void AdjustItems()
        {
			m_btnGoto.Enabled = !App.Data.C2H.vbStatRunPrg.Value 
							 && !App.Data.C2H.vbStatRunSrvCtrl.Value
							 && !App.theApp.PrgDownloadActive()
							 && App.UserLevel >= TclUser.EUserlevel.Operator;
		}
		
		void UpdateIndicators()
		{
			if(    App.Data.C2H.vnPrgLineNbr.Value >= m_nLineStart 
				&& App.Data.C2H.vnPrgLineNbr.Value <= m_nLineEnd )
			{
				BackColor		= Color.DodgerBlue;
				m_lblName.ForeColor = Color.White;
				m_lblStart.ForeColor = Color.White;
				m_lblEnd.ForeColor = Color.White;
			}
			else
			{
				BackColor		= Color.Gainsboro;
				m_lblName.ForeColor = Color.Blue;
				m_lblStart.ForeColor = Color.Black;
				m_lblEnd.ForeColor = Color.Black;
			}
				
			uint nLineTotal = m_nLineEnd - m_nLineStart;
			double dProgress = 0;
			if( nLineTotal > 0 )
			{
				if( App.Data.C2H.vnPrgLineNbr.Value >= m_nLineStart )
				{
					dProgress = ((double)(App.Data.C2H.vnPrgLineNbr.Value - m_nLineStart) / nLineTotal) * 100.0;
				}	
			}
			
			if( dProgress > 100.0 )
			{
				dProgress = 100.0;
			}

			if( dProgress != m_dProgress )
			{
				m_tankProgress.Value = 
					m_dProgress = dProgress;
			}
		}
        
        /// <summary>
        /// Runs one step per timer tick. Step 1 writes the target line and waits 1000, and step 2
        /// sets the go-to flag once the timer reads 0 and waits 500. Step 3 clears the flag and the
        /// target and returns to idle step 0, which the default case ignores.
        /// </summary>
        void GoTo(bool bStart)
		{
			if( bStart )
			{
				m_nStepGoTo = 1;
			}
			
			switch(m_nStepGoTo)
			{
				// invalid step
				default:
					break;
				
				case 1:
					App.Data.H2CX.vnPrgLineNbrGoTo.Value = m_nLineStart;
					m_timerGoTo.Time = 1000;
					m_nStepGoTo++;
					break;
					
				case 2: 
					if( m_timerGoTo.Time == 0 )
					{
						App.Data.H2CX.vbCtrlPrgGoTo.Value = true;
						m_timerGoTo.Time = 500;
						m_nStepGoTo++;
					}
					break;
				
				case 3: 
					if( m_timerGoTo.Time == 0 )
					{
						App.Data.H2CX.vbCtrlPrgGoTo.Value = false;
						App.Data.H2CX.vnPrgLineNbrGoTo.Value = 0;
						m_nStepGoTo = 0;
					}
					break;
			}
		}
		
		#endregion  

        private void m_timerRun_Tick(object sender, EventArgs e)
        {
            // adjust items
            AdjustItems();
            // update Indicators
            UpdateIndicators();
            // execute activity
			GoTo(false);
        }

        private void m_btnGoto_Clicked(object sender, EventArgs e)
        {
			// While a flag or a nonzero target is still set in the shared data, clicks do nothing,
			// so a new sequence cannot start on top of a running one.
			if( App.Data.H2CX.vbCtrlPrgGoTo.Value || App.Data.H2CX.vnPrgLineNbrGoTo.Value != 0 )
			{
				return;
			}
			
			GoTo(true);
        }
		
    }
}
