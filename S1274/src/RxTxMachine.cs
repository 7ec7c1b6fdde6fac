/*
 * Provides a text console to a device through App.Dsc, reusing the single job object m_DscJob for
 * both sending and polling. Run is meant to be called repeatedly. Each call may start a receive
 * job, then refreshes the controls. JobReady takes finished jobs, appends received bytes to the
 * text box and sets m_timerRun to 0, so further polls follow at once. Typed lines are sent with a
 * newline, and each new line is kept at the top of the combo box history.
 */
using CYNETIX;
using System;
using System.Windows.Forms;

namespace S1274
{
	public partial class RxTxMachine : UserControl
	{

		//*****************************************
		#region RxTxMachine
		//*****************************************
		private bool m_bUnhighlightMsgToDevice = false;

		public RxTxMachine()
		{
			InitializeComponent();
		}

		private void AdjustItems()
		{
			m_btnClear.Enabled = (m_txtMsgFromDevice.Text.Length > 0);
		}

		private void UpdateControls()
		{
			AdjustItems();

			// SelectedIndexChanged only sets this flag. The selection is cleared on the next Run,
			// with the caret moved to the end of the text.
			if (m_bUnhighlightMsgToDevice)
			{
				try
				{
					m_cbMessageToDevice.SelectionStart = m_cbMessageToDevice.Text.Length;
					m_cbMessageToDevice.SelectionLength = 0;
				}
				catch
				{
				}
				m_bUnhighlightMsgToDevice = false;
			}
		}

		public				void							JobReady(TclDeviceServicesClientJob Job)	
		{
		    if(Job.Command == TclDeviceServicesClientJob.ECommand.Rx)
			{
				// Each byte becomes one char. A three-byte message "OK\n" appends three
				// characters.
				if (Job.MessageLen > 0)
				{
					for (UInt32 i = 0; i < Job.MessageLen; i++)
					{
						m_txtMsgFromDevice.Text += ((char)(Job.Message[i])).ToString();
					}

					try
					{
						m_txtMsgFromDevice.SelectionStart = m_txtMsgFromDevice.TextLength - 1; // unterste Meldung anzeigen
						m_txtMsgFromDevice.ScrollToCaret();
					}
					catch
					{
					}

					// Resetting the timer after received data or a finished send lets the next
					// UpdateMessages poll again without waiting.
					m_timerRun.Time = 0;
				}
			}
			else if (Job.Command == TclDeviceServicesClientJob.ECommand.Tx)
			{
				m_timerRun.Time = 0;
			}
		}

		private void UpdateMessages()
		{
			// A poll starts only if the client is idle, reading is switched on, the control is
			// visible and the timer is 0. Afterwards the timer is set to 500.
			if(App.Dsc.IsIdle() && m_btnRun.Value && this.Visible)
			{
				if (m_timerRun.Time == 0)
				{
					m_DscJob.Address = App.RxTx.AddrMsc;
					m_DscJob.ComChannel = App.RxTx.ComChannel;
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Rx;
					App.Dsc.Execute(m_DscJob);
					m_timerRun.Time = 500;
				}
			}
		}

		private void TxMessage(string strMsg)
		{
			// Each char is cut to one byte. "?" is sent as '?' and '\n', so MessageLen is 2.
			strMsg = strMsg + "\n";
			for (int c = 0; c < strMsg.Length; c++)
			{
				m_DscJob.Message[c] = (byte)strMsg[c];
			}
			m_DscJob.MessageLen = strMsg.Length;
			m_DscJob.Address = App.RxTx.AddrMsc;
			m_DscJob.ComChannel = App.RxTx.ComChannel;
			m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Tx;
			App.Dsc.Execute(m_DscJob);
		}

		public				void							Run()
		{
			UpdateMessages();

			UpdateControls();
		}
		#endregion

		private TclTimer m_timerRun = new TclTimer();
		private TclDeviceServicesClientJob m_DscJob = new TclDeviceServicesClientJob();

		private void ControlMessages_Load(object sender, EventArgs e)
		{
		}

		private void m_btnClear_Click(object sender, EventArgs e)
		{
			m_txtMsgFromDevice.Clear();
		}

		private void m_cbMessageToDevice_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Enter is consumed and sends the current text. The text is inserted at index 0
				// only when no item equals it.
				e.Handled = true;

				string text = m_cbMessageToDevice.Text;
				TxMessage(text);

				bool bNewText = false;
				foreach (string s in m_cbMessageToDevice.Items)
				{
					if (text == s)
					{
						bNewText = true;
					}
				}
				if (!bNewText)
				{
					m_cbMessageToDevice.Items.Insert(0, text);
				}
			}
			else if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
			{
				// Lowercase letters are turned into uppercase: 'a' (97) minus 32 gives 'A' (65).
				e.KeyChar = (char)(e.KeyChar - 32);
			}
		}

		private void m_cbMessageToDevice_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_bUnhighlightMsgToDevice = true;
		}

		private void m_btnListCommands_Click(object sender, EventArgs e)
		{
			TxMessage("?");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
