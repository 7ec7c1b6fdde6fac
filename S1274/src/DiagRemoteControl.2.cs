/*
 * Shows a log window of executed commands. ProcessExecute appends each command as one or more list
 * rows and trims the list once it holds over 100 rows, and the Clear button empties it. As an
 * IModule the form adds itself to App.Modules when constructed and is shown or hidden through
 * ShowHide. It stores the three column widths through ApplySettings and SaveSettings, under keys
 * built from GetName. Closing only hides the form, so the same instance keeps its rows between
 * showings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using CYNETIX;

namespace S1274
{
	public class DiagRemoteControl : System.Windows.Forms.Form, IModule
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView m_lvExecute;
		private System.Windows.Forms.ColumnHeader m_colCmd;
		private System.Windows.Forms.ColumnHeader m_colArg;
		private System.Windows.Forms.ColumnHeader m_colRes;
		private System.Windows.Forms.Button m_btnClear;

		public DiagRemoteControl()
		{
			InitializeComponent();

			App.Modules.Add(this);
		}

		// IModule

		public void ShowHide(Form frmOwner)
		{
			Owner = frmOwner;
			if (!Visible)
			{
				Show();
			}
			else
			{
				Hide();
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

			// One variable is reused for all three reads; the last argument of each Read equals
			// the designer width of that column.
			int nWidth = 0;

			App.FileIo.Read(file, GetName() + ".WCmd", ref nWidth, 200);
			m_colCmd.Width = nWidth;
			App.FileIo.Read(file, GetName() + ".WArg", ref nWidth, 300);
			m_colArg.Width = nWidth;
			App.FileIo.Read(file, GetName() + ".WRes", ref nWidth, 300);
			m_colRes.Width = nWidth;

		}
		public void SaveSettings(TclFileHandle file)
		{
			// These key names must match those read in ApplySettings for the widths to round-trip.
			App.FileIo.Write(file, GetName() + ".WCmd", m_colCmd.Width);
			App.FileIo.Write(file, GetName() + ".WArg", m_colArg.Width);
			App.FileIo.Write(file, GetName() + ".WRes", m_colRes.Width);
		}

		public void ProcessExecute(string strCommand, List<string> listArgument, List<string> listResult)
		{
			// einfügen
			while (m_lvExecute.Items.Count > 100)
			{
				// Once the list holds more than 100 rows, the oldest command with all its rows is
				// removed before new ones are added.
				m_lvExecute.Items.RemoveAt(0);
				// Continuation rows have an empty first column, so this loop removes the rest of
				// the dropped command; a command logged with an empty name is also removed along
				// with them.
				while (m_lvExecute.Items.Count > 0 && m_lvExecute.Items[0].Text.Length == 0)
				{
					m_lvExecute.Items.RemoveAt(0);
				}
			}

			// The row count is the length of the longer list, and at least 1. For example, three
			// arguments and one result give three rows: (cmd, a1, r1), (empty, a2, empty) and
			// (empty, a3, empty).
			int nCount = 1;
			if (listArgument.Count > nCount)
			{
				nCount = listArgument.Count;
			}
			if (listResult.Count > nCount)
			{
				nCount = listResult.Count;
			}
			for (int i = 0; i < nCount; i++)
			{
				String strEvent = "";
				if (i == 0)
				{
					strEvent = strCommand;
				}
				String strArgz = "";
				if (listArgument.Count > i)
				{
					strArgz = listArgument[i];
				}
				String strResult = "";
				if (listResult.Count > i)
				{
					strResult = listResult[i];
				}
				ListViewItem item = new ListViewItem(new string[] { strEvent, strArgz, strResult });
				this.m_lvExecute.Items.Add(item);
				item.EnsureVisible();
			}
		}
		public void ProcessResult(List<string> listResult)
		{
		}
		public void Run()
		{
		}
		
		// Overrides

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling the close and hiding instead keeps the form and its log alive for the
			// next ShowHide.
			e.Cancel = true;
			App.theApp.BringToFront();
			Hide();
		}

		private void m_btnClear_Click(object sender, System.EventArgs e)
		{
			m_lvExecute.Items.Clear();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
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

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_lvExecute = new System.Windows.Forms.ListView();
			this.m_colCmd = new System.Windows.Forms.ColumnHeader();
			this.m_colArg = new System.Windows.Forms.ColumnHeader();
			this.m_colRes = new System.Windows.Forms.ColumnHeader();
			this.m_btnClear = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_lvExecute
			// 
			this.m_lvExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lvExecute.BackColor = System.Drawing.Color.White;
			this.m_lvExecute.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colCmd,
            this.m_colArg,
            this.m_colRes});
			this.m_lvExecute.ForeColor = System.Drawing.Color.Black;
			this.m_lvExecute.FullRowSelect = true;
			this.m_lvExecute.GridLines = true;
			this.m_lvExecute.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.m_lvExecute.LabelWrap = false;
			this.m_lvExecute.Location = new System.Drawing.Point(0, 0);
			this.m_lvExecute.MultiSelect = false;
			this.m_lvExecute.Name = "m_lvExecute";
			this.m_lvExecute.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_lvExecute.Size = new System.Drawing.Size(839, 371);
			this.m_lvExecute.TabIndex = 5;
			this.m_lvExecute.TabStop = false;
			this.m_lvExecute.Tag = "NoTranslate";
			this.m_lvExecute.UseCompatibleStateImageBehavior = false;
			this.m_lvExecute.View = System.Windows.Forms.View.Details;
			// 
			// m_colCmd
			// 
			this.m_colCmd.Text = "Command";
			this.m_colCmd.Width = 200;
			// 
			// m_colArg
			// 
			this.m_colArg.Text = "Argument(s)";
			this.m_colArg.Width = 300;
			// 
			// m_colRes
			// 
			this.m_colRes.Text = "Result(s)";
			this.m_colRes.Width = 300;
			// 
			// m_btnClear
			// 
			this.m_btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.m_btnClear.Location = new System.Drawing.Point(7, 383);
			this.m_btnClear.Name = "m_btnClear";
			this.m_btnClear.Size = new System.Drawing.Size(102, 31);
			this.m_btnClear.TabIndex = 6;
			this.m_btnClear.Text = "Löschen";
			this.m_btnClear.UseVisualStyleBackColor = true;
			this.m_btnClear.Click += new System.EventHandler(this.m_btnClear_Click);
			// 
			// DiagRemoteControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(838, 424);
			this.Controls.Add(this.m_btnClear);
			this.Controls.Add(this.m_lvExecute);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinimumSize = new System.Drawing.Size(400, 200);
			this.Name = "DiagRemoteControl";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "CAD/CAM-Kommunikation";
			this.ResumeLayout(false);

		}
		#endregion

	}

}
