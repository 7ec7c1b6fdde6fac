/*
 * Logs each command with its arguments and results as rows in a three-column list, and registers
 * the form with App.Modules when it is built. ProcessExecute adds one row per argument or result
 * index, putting the command text only in the first row, and trims the list by whole commands once
 * it holds more than 100 rows. ApplySettings and SaveSettings store the three column widths under
 * keys prefixed with GetName(). Closing hides the window instead of closing it.
 */
using CYNETIX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace S1274
{
	public partial class DiagRemoteControl : Form, IModule
	{
		public DiagRemoteControl()
		{
			InitializeComponent();

			App.Modules.Add(this);
		}

		public void ShowHide(Form frmOwner)
		{
			Owner = frmOwner;

			if (!Visible) // Versteckt bisher?
			{
				Show(); // Fenster anzeigen.
			}
			else // Nicht versteckt.
			{
				Hide(); // Fenster verstecken.
			}
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "DiagRemoteControl";
		}

		public void ApplySettings(TclFileHandle file)
		{
			if (file == null)
			{
				return;
			}

			int nWidth = 0;

			// nWidth is reused for all three reads; the last arguments 200 and 300 match the
			// designer's column widths.
			App.FileIo.Read(file, GetName() + ".WCmd", ref nWidth, 200);
			m_colCmd.Width = nWidth;

			App.FileIo.Read(file, GetName() + ".WArg", ref nWidth, 300);
			m_colArg.Width = nWidth;

			App.FileIo.Read(file, GetName() + ".WRes", ref nWidth, 300);
			m_colRes.Width = nWidth;
		}

		public void SaveSettings(TclFileHandle file)
		{
			App.FileIo.Write(file, GetName() + ".WCmd", m_colCmd.Width);
			App.FileIo.Write(file, GetName() + ".WArg", m_colArg.Width);
			App.FileIo.Write(file, GetName() + ".WRes", m_colRes.Width);
		}

		public void ProcessExecute(string strCommand, List<string> listArgument, List<string> listResult)
		{
			// Darf nichts geloggt werden?
			if (!m_cbRun.Checked)
			{
				return;
			}

			// ListView voll?
			while (m_lvExecute.Items.Count > 100)
			{
				// The oldest command is dropped with all its rows, before the new rows are added.
				m_lvExecute.Items.RemoveAt(0);
				// Rows with an empty command column belong to the command just removed, so they go
				// too. Example: 101 rows where the oldest command took 3 rows leaves 98.
				while (m_lvExecute.Items.Count > 0 && m_lvExecute.Items[0].Text.Length == 0)
				{
					m_lvExecute.Items.RemoveAt(0);
				}
			}

			// Maximale Anzahl Argumente und Resultate.
			int nCount = 1;

			// nCount starts at 1 so a command without arguments or results still gets one row; 2
			// arguments and 3 results give 3 rows.
			if (listArgument.Count > nCount)
			{
				nCount = listArgument.Count;
			}

			if (listResult.Count > nCount)
			{
				nCount = listResult.Count;
			}

			// Kommunikation loggen.
			for (int n = 0; n < nCount; n++)
			{
				// Kommando/Argument/Resultat.
				string strCmd = "";

				if (n == 0) // Erste ListViewItem?
				{
					strCmd = strCommand;
				}

				string strArg = "";

				if (listArgument.Count > n)
				{
					strArg = listArgument[n];
				}

				string strRes = "";

				if (listResult.Count > n)
				{
					strRes = listResult[n];
				}

				// Neues ListViewItem.
				ListViewItem LvItem = new ListViewItem(new string[] { strCmd, strArg, strRes });
				m_lvExecute.Items.Add(LvItem);

				// Neues ListViewItem sichtbar machen.
				LvItem.EnsureVisible();
			}
		}

		public void ProcessResult(List<string> listResult)
		{

		}

		public void Run()
		{
			// Nichts zu tun.
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Fenster verstecken, nicht schliessen.
			e.Cancel = true;
			App.theApp.BringToFront();
			Hide();
		}

		private void m_btnClear_Click(object sender, EventArgs e)
		{
			m_lvExecute.Items.Clear();
		}
	}
}
