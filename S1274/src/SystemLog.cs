/*
 * Each call to Run drains bytes from TclLog.GetMessage into a multiline text box, turning byte 10
 * into CR LF and keeping only the newest 5000 characters, then scrolls to the end if the control
 * is visible. Pressing Enter in the box searches its text for command keywords that toggle AgLive,
 * raise an error flag or send a test report, then clears the box.
 */
using CYNETIX;
using System.Drawing;
using System.Windows.Forms;

namespace S1274
{
	public class SystemLog : UserControl
	{
		private bool m_bUpdated;

		private System.ComponentModel.IContainer components;
		private Button m_btnClear;
		private TextBox m_txtLog;

		public SystemLog()
		{
			InitializeComponent();
		}

		public void Run()
		{
			byte uc = 0;

			while (TclLog.GetMessage(ref uc))
			{
				m_bUpdated = true;

				if (uc == 10)
				{
					m_txtLog.Text += "\r";
					m_txtLog.Text += "\n";
				}
				else
				{
					m_txtLog.Text += ((char)uc).ToString();
				}

				// Trims from the front, so 5012 characters lose the first 12 and the newest text
				// stays.
				if (m_txtLog.Text.Length > 5000)
				{
					m_txtLog.Text = m_txtLog.Text.Remove(0, m_txtLog.Text.Length - 5000);
				}
			}

			// The flag stays set while hidden, so the scroll waits until a later Run finds the
			// control visible.
			if (Visible && m_bUpdated)
			{
				try { 
					m_txtLog.SelectionStart = m_txtLog.TextLength - 1;
					m_txtLog.ScrollToCaret();
				}
				catch
				{
				}

				m_bUpdated = false;
			}
		}

		private void m_txtLog_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// The whole box text is searched, so a keyword inside logged text also matches; a
				// match clears the box, which makes the later checks fail.
				if (Tools.StringContains(m_txtLog.Text, "AGLIVE=1"))
				{
					App.AgLive.IsEnabled = true;

					m_txtLog.Clear();

					e.Handled = true;
				}

				if (Tools.StringContains(m_txtLog.Text, "AGLIVE=0"))
				{
					App.AgLive.IsEnabled = false;

					m_txtLog.Clear();

					e.Handled = true;
				}

				if (Tools.StringContains(m_txtLog.Text, "ERRTEST"))
				{
					App.Data.HMI.vbErrFileNotFound.Value = true;

					m_txtLog.Clear();

					e.Handled = true;
				}

				if (Tools.StringContains(m_txtLog.Text, "MAILTEST"))
				{
					// reports for test
					App.theApp.DiagReports.ReportTx(true, DiagReports.EReportType.Test, null);

					m_txtLog.Clear();

					e.Handled = true;
				}
			}
		}

		private void m_btnClear_Click(object sender, System.EventArgs e)
		{
			m_txtLog.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.m_btnClear = new Button();
			this.m_txtLog = new TextBox();
			this.SuspendLayout();
			// 
			// m_btnClear
			// 
			this.m_btnClear.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.m_btnClear.FlatStyle = FlatStyle.System;
			this.m_btnClear.Location = new Point(844, 398);
			this.m_btnClear.Name = "m_btnClear";
			this.m_btnClear.Size = new Size(128, 30);
			this.m_btnClear.TabIndex = 24;
			this.m_btnClear.Text = "Löschen";
			this.m_btnClear.Click += new System.EventHandler(this.m_btnClear_Click);
			// 
			// m_txtLog
			// 
			this.m_txtLog.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.m_txtLog.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_txtLog.Location = new Point(4, 4);
			this.m_txtLog.MaxLength = 10000;
			this.m_txtLog.Multiline = true;
			this.m_txtLog.Name = "m_txtLog";
			this.m_txtLog.ScrollBars = ScrollBars.Both;
			this.m_txtLog.Size = new Size(968, 389);
			this.m_txtLog.TabIndex = 23;
			this.m_txtLog.Tag = "NoTranslate";
			this.m_txtLog.KeyPress += new KeyPressEventHandler(this.m_txtLog_KeyPress);
			// 
			// SystemLog
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.m_btnClear);
			this.Controls.Add(this.m_txtLog);
			this.Name = "SystemLog";
			this.Size = new Size(975, 433);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
