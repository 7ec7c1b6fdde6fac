// C#-Datei: EL1274_DRARARO/Menus/CSV/Changes.cs

// declarations and conditionals --------------------------------------------------------------

using CYNETIX;
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

// class S1274.Changes ------------------------------------------------------------------------

namespace S1274
{
	// class implementation -----------------------------------------------------------------

	// class S1274.Changes
	// user control for log file
	public class Changes : UserControl
	{
		// controls *******************************************************

		private System.ComponentModel.IContainer components;
		private ListView m_lvChg;
		private ColumnHeader m_colPar;
		private ColumnHeader m_colName;
		private ColumnHeader m_colDate;
		private ColumnHeader m_colTime;
		private ColumnHeader m_colValueOld;
		private ColumnHeader m_colValueNew;
		private ColumnHeader m_colValueDiff;
		private ColumnHeader m_colUnit;
		private ColumnHeader m_colReason;
		private ColumnHeader m_colLocation;
		private Button m_btnClear;

		// properties *****************************************************

		public List<string> ChangeList => m_listChg;

		// fields *********************************************************

		private List<string> m_listChg = new List<string>();

		private bool m_bMachineConnected = false;

#region Menu_Datalog

		private TclTimer m_timerClearEventLog	= new TclTimer();

#endregion Menu_Datalog

		// constructor ************************************************************************
		// - because of wysiwyg inheritance, the prototype UserControl constructor is needed

		public Changes()
        {
			InitializeComponent();
		}

		// methods ****************************************************************************

		// public - operation ----------------------------------------------------------

		// class user API for 'ProtocolMonitor' 
		public void ShowList()
		{
			// Loading happens only while a machine connection is known, so Run must set
			// m_bMachineConnected before it calls this method.
			if (!m_bMachineConnected)
				return;

			// Both the string list and the view are cleared before reading, so a failed read
			// leaves the display empty rather than stale.
			m_listChg.Clear();
			m_lvChg.Items.Clear();

			string[] content = null;
			try
			{
				// The whole file is read at once, and any read failure returns silently; right
				// after the clear button deletes the file, the read fails and the list stays
				// empty.
				content = File.ReadAllLines(((TclPlatform)App.Platform).GetAppDataDir() + "EventLog.csv", Encoding.UTF8);
			}
			catch
			{
				return;
			}

			foreach (string s in content)
			{
				// only recognized user commands are considered

				string[] info = s.Split(';');

				// Only type "1" lines with at least eight fields and a numeric id in the second
				// are used; other lines are skipped.
				if (info[0] == "1" && info.Length >= 8)
				{
					int cmd;
					// A second field that is not an integer, such as "x", skips the line.
					if (!int.TryParse(info[1], out cmd))
						continue;
					TclValueBase val = null;
					// This is a linear search over App.Data.H2C for the first value whose Id
					// matches; ids with no matching value are skipped below.
					foreach (TclValueBase v in App.Data.H2C)
					{
						if (v.Id == cmd)
						{
							val = v;
							break;
						}
					}

					if (val == null)
						continue;

					string location = App.Translation.FindTranslation(val.Location);
					// A location "A" with the detail "B" becomes "A (B)", each part translated; an
					// empty detail adds nothing.
					if (val.LocationDetail != "")
					{
						location += " (";
						location += App.Translation.FindTranslation(val.LocationDetail);
						location += ")";
					}

					// Ten fields are joined with ';' in the order Name, location, translated text,
					// fields 2 to 4, unit, fields 5 and 6, and the reason, so that the Split below
					// yields one cell per column. The cells fill the columns in their AddRange
					// order, with Name under "Parameter" and the translated text under "Name".
					string string_entry;
					string_entry = "";
					string_entry = string_entry + val.Name + ";";
					string_entry = string_entry + location + ";";
					string_entry = string_entry + App.Translation.FindTranslation(val.Text) + ";";
					string_entry = string_entry + info[2] + ";";
					string_entry = string_entry + info[3] + ";";
					string_entry = string_entry + info[4] + ";";
					string_entry = string_entry + val.Unit + ";";
					string_entry = string_entry + info[5] + ";";
					string_entry = string_entry + info[6] + ";";
					// Only the reason "Calibration" is replaced by its translation; any other
					// reason, such as a user name, is copied as it stands.
					if (Tools.StringEquals(info[7], "Calibration"))
					{
						string_entry = string_entry + App.Translation.FindTranslation("Calibration");
					}
					else
					{
						string_entry = string_entry + info[7];
					}

					m_listChg.Add(string_entry);
				}
			}

			// fill list
			ListViewItem it = null;

			// The for-each leaves it on the last item added, so the view scrolls to the newest
			// line.
			foreach (string entryString in m_listChg)
			{
				it = new ListViewItem(entryString.Split(';'));
				m_lvChg.Items.Add(it);
			}

			// show last entry
			if (it != null)
				it.EnsureVisible();	
		}

		// public - ticker callback ----------------------------------------------------

		// class entry gate
		public void Run()
		{
			// The button is enabled only at level ServiceSupervisor or above and only while loaded
			// entries exist.
			m_btnClear.Enabled = App.UserLevel >= TclUser.EUserlevel.ServiceSupervisor && m_listChg.Count > 0;

			// The flag stays true for as long as the timer's Time is nonzero, which the clear
			// handler starts by setting it to 1000.
			App.Data.H2CX.vbCtrlClearEventLog.Value = m_timerClearEventLog.Time != 0;

			// check for a new machine connection
			if (App.Data.HMI.vbStatInitOk.Value && App.Data.HMI.vbStatCommOk.Value)
			{
				// The list is loaded once per connection, on the tick where both status bits first
				// become true.
				if (!m_bMachineConnected)
				{
					m_bMachineConnected = true;

					ShowList();
				}
			}
			else
			{
				// On disconnect only the view is emptied, while m_listChg keeps its entries until
				// the next load.
				if (m_bMachineConnected)
					m_lvChg.Items.Clear();

				m_bMachineConnected = false;
			}
		}

		// private - event gate --------------------------------------------------------

		// event handler for 'clear log'

		private void m_btnClear_Click(object sender, EventArgs e)
		{
			DialogYesNo dlg = new DialogYesNo(App.Str.MsgAskDelete.Text);
			dlg.Text = " ";
			// The log is deleted only after a Yes; any error from the delete is ignored.
			if (dlg.ShowDialog() == DialogResult.Yes)
			{
				try
				{
					File.Delete(((TclPlatform)App.Platform).GetAppDataDir() + "EventLog.csv");
				}
				catch
				{
				}

				m_timerClearEventLog.Time = 1000;

				// The reload runs after the timer is set, so the control flag is raised on the
				// next Run even though the reload finds no file.
				ShowList();
			}
		}
#region Overhead

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent() 
		{
			this.m_lvChg = new System.Windows.Forms.ListView();
			this.m_colPar = new System.Windows.Forms.ColumnHeader();
			this.m_colLocation = new System.Windows.Forms.ColumnHeader();
			this.m_colName = new System.Windows.Forms.ColumnHeader();
			this.m_colValueOld = new System.Windows.Forms.ColumnHeader();
			this.m_colValueNew = new System.Windows.Forms.ColumnHeader();
			this.m_colValueDiff = new System.Windows.Forms.ColumnHeader();
			this.m_colUnit = new System.Windows.Forms.ColumnHeader();
			this.m_colDate = new System.Windows.Forms.ColumnHeader();
			this.m_colTime = new System.Windows.Forms.ColumnHeader();
			this.m_colReason = new System.Windows.Forms.ColumnHeader();
			this.m_btnClear = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_lvChg
			// 
			this.m_lvChg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lvChg.BackColor = System.Drawing.SystemColors.Window;
			this.m_lvChg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colPar,
            this.m_colLocation,
            this.m_colName,
            this.m_colValueOld,
            this.m_colValueNew,
            this.m_colValueDiff,
            this.m_colUnit,
            this.m_colDate,
            this.m_colTime,
            this.m_colReason});
			this.m_lvChg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_lvChg.FullRowSelect = true;
			this.m_lvChg.GridLines = true;
			this.m_lvChg.Location = new System.Drawing.Point(3, 3);
			this.m_lvChg.MultiSelect = false;
			this.m_lvChg.Name = "m_lvChg";
			this.m_lvChg.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_lvChg.Size = new System.Drawing.Size(1039, 369);
			this.m_lvChg.TabIndex = 22;
			this.m_lvChg.UseCompatibleStateImageBehavior = false;
			this.m_lvChg.View = System.Windows.Forms.View.Details;
			// 
			// m_colPar
			// 
			this.m_colPar.Text = "Parameter";
			this.m_colPar.Width = 120;
			// 
			// m_colLocation
			// 
			this.m_colLocation.Text = "Ort";
			this.m_colLocation.Width = 100;
			// 
			// m_colName
			// 
			this.m_colName.Text = "Name";
			this.m_colName.Width = 210;
			// 
			// m_colValueOld
			// 
			this.m_colValueOld.Text = "alt";
			this.m_colValueOld.Width = 70;
			// 
			// m_colValueNew
			// 
			this.m_colValueNew.Text = "neu";
			this.m_colValueNew.Width = 70;
			// 
			// m_colValueDiff
			// 
			this.m_colValueDiff.Text = "Differenz";
			this.m_colValueDiff.Width = 70;
			// 
			// m_colUnit
			// 
			this.m_colUnit.Text = "Einheit";
			this.m_colUnit.Width = 50;
			// 
			// m_colDate
			// 
			this.m_colDate.Text = "Datum";
			this.m_colDate.Width = 70;
			// 
			// m_colTime
			// 
			this.m_colTime.Text = "Zeit";
			// 
			// m_colReason
			// 
			this.m_colReason.Text = "Benutzer, Ursache";
			this.m_colReason.Width = 200;
			// 
			// m_btnClear
			// 
			this.m_btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnClear.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnClear.Location = new System.Drawing.Point(915, 380);
			this.m_btnClear.Name = "m_btnClear";
			this.m_btnClear.Size = new System.Drawing.Size(128, 30);
			this.m_btnClear.TabIndex = 31;
			this.m_btnClear.Text = "Löschen...";
			this.m_btnClear.Click += new System.EventHandler(this.m_btnClear_Click);
			// 
			// Changes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_btnClear);
			this.Controls.Add(this.m_lvChg);
			this.Name = "Changes";
			this.Size = new System.Drawing.Size(1046, 418);
			this.ResumeLayout(false);

		}

		#endregion
#endregion Overhead

	}	// class
}		// namespace
