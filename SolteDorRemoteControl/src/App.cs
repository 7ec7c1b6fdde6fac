using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolteDorRemoteControl.S1274;

namespace SolteDorRemoteControl
{
    public partial class App : Form
    {
        private S1274Client m_S1274;
        private bool m_bConnected;

        public App()
        {
            try
            {
                m_S1274 = new S1274Client();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            this.InitializeComponent();
        }

        // Checks connection with SW1274
        private void CheckConnection()
        {
            // Null only when the constructor failed to create the client; the tool then stays
            // disconnected.
            if (m_S1274 == null) return;

            bool bAnswered = false;
            try
            {
                m_S1274.CheckConnection();
                bAnswered = true;
            }
            catch
            {
                try
                {
                    // A faulted channel cannot be reused, so it is aborted and replaced with a
                    // fresh client rather than reopened.
                    m_S1274.Abort();

                    m_S1274 = new S1274Client();
                    m_S1274.Open();
                }
                catch
                {
                }
            }

            // Connected only when the service answered on this tick; a reopened channel counts from
            // the next tick that gets an answer.
            m_bConnected = bAnswered && m_S1274.State == System.ServiceModel.CommunicationState.Opened;
            if (m_bConnected)
            {
                m_lblStatus.Text = "Connected";
            }
            else
            {
                m_lblStatus.Text = "Not Connected";
            }
        }

        // Called on Click event of execute button
        private void m_btnExecute_Click(object sender, EventArgs e)
        {
            if (m_S1274 == null) return;

            List<string> liArguments = new List<string>();
            string[] lines = m_txtArguments.Lines;
            foreach (string strLine in lines)
            {
                // Empty lines are dropped, so blank lines between arguments are never sent.
                if (strLine.Length > 0)
                {
                    liArguments.Add(strLine);
                }
            }

            List<string> liResults = m_S1274.Execute(m_cbCommand.Text, liArguments);
            foreach (string strLine in liResults)
            {
                // Results accumulate across runs until the result Clear button empties them.
                m_txtResult.Text += strLine + "\r\n";
            }
        }

        // Clears arguments
        private void m_btnClearArguments_Click(object sender, EventArgs e)
        {
            m_txtArguments.Clear();
        }

        // Clears results
        private void m_btnClearResult_Click(object sender, EventArgs e)
        {
            m_txtResult.Clear();
        }

        // Called when time is ticked
        private void m_timerRun_Tick(object sender, EventArgs e)
        {
            this.CheckConnection();

            m_gbExectue.Enabled = m_bConnected;
            m_gbResult.Enabled = m_bConnected;
            // The command box is editable, so any typed text counts as a command.
            m_btnExecute.Enabled = (m_cbCommand.Text.Length > 0);
        }
    }
}
