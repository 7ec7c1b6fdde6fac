/*
 * A user control that lists every translation entry with one column per language plus a "used"
 * column, and lets Service-level users edit, import, sort and delete entries. Each row's Tag holds
 * the MultiLanguageString it shows, so edits change the shared App.Translation objects directly.
 * BuildList recreates all rows from App.Translation.List, and Run only refreshes the text and
 * colour of rows that already exist. A MouseDown records which language column was hit, and the
 * following DoubleClick edits only that language.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace S1274
{
	/// <summary>
	/// Summary description for CtrlTranslation.
	/// </summary>
	public class CtrlTranslation : UserControl
	{
		#region Private Fields

		private System.ComponentModel.Container components;
		private System.Windows.Forms.ColumnHeader m_colL0;
		private System.Windows.Forms.ColumnHeader m_colL1;
		private System.Windows.Forms.ColumnHeader m_colL2;
		private System.Windows.Forms.ColumnHeader m_colUsed;
		private System.Windows.Forms.Button m_btnDeleteUnused;
		private System.Windows.Forms.Button m_btnImport;
		private System.Windows.Forms.Button m_btnDelete;
		private System.Windows.Forms.ListView m_lvData;
		private System.Windows.Forms.ColumnHeader m_colL3;
		private System.Windows.Forms.ColumnHeader m_colL4;
		private System.Windows.Forms.ColumnHeader m_colL5;
		private System.Windows.Forms.ColumnHeader m_colL6;
		private System.Windows.Forms.ColumnHeader m_colL7;
		private System.Windows.Forms.ColumnHeader m_colL8;
		private System.Windows.Forms.ColumnHeader m_colL9;
		private System.Windows.Forms.ColumnHeader m_colL10;
		private System.Windows.Forms.ColumnHeader m_col11;
		private System.Windows.Forms.Button m_btnUpdateHmiTextFile;
		/// <summary>
		/// One flag per language. MouseDown sets the flag for the column under the pointer, and
		/// DoubleClick reads the flags to decide which language to edit.
		/// </summary>
		private bool[] m_abL = new bool[Settings.CntLanguage];

		#endregion //Private Fields

		public CtrlTranslation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Private Methods

		/// <summary>
		/// Rows follow the order of App.Translation.List, so calling this after a sort or delete
		/// shows the new order. The current selection is lost.
		/// </summary>
		private void BuildList()
		{
			//Liste bauen
			m_lvData.Items.Clear();
			foreach (MultiLanguageString str in App.Translation.List)
			{
				ListViewItem lvi = new ListViewItem(new string[] {
					str[0],
					str[1],
					str[2],
					str[3],
					str[4],
					str[5],
					str[6],
					str[7],
					str[8],
					str[9],
					str[10],
					str[11],
					str.Used.ToString() });
				lvi.Tag = str;
				m_lvData.Items.Add(lvi);
			}
		}

		/// <summary>
		/// Rewrites only the subitems whose text changed, from the objects held in Tag. The subitem
		/// at index Settings.CntLanguage is treated as the used count.
		/// </summary>
		private void UpdateList()
		{
			foreach (ListViewItem lvi in m_lvData.Items)
			{
				MultiLanguageString str = (MultiLanguageString)lvi.Tag;
				for (int i = 0; i < Settings.CntLanguage; i++)
				{
					if (lvi.SubItems[i].Text != str[i])
					{
						lvi.SubItems[i].Text = str[i];
					}
				}
				if (lvi.SubItems[Settings.CntLanguage].Text != str.Used.ToString())
				{
					lvi.SubItems[Settings.CntLanguage].Text = str.Used.ToString();
				}
				bool blNotMissing = true;
				// Checks the languages after the first one. A row with any empty translation is
				// painted khaki.
				for (int i = 1; i < Settings.CntLanguage; i++)
					if (str[i] == "")
					{
						blNotMissing = false;
						break;
					}
				if (blNotMissing)
				{
					lvi.BackColor = SystemColors.Window;
				}
				else
				{
					lvi.BackColor = Color.Khaki;
				}
			}
		}

		/// <summary>
		/// All four buttons are shown only at Service level or above. Delete also needs a selected
		/// row.
		/// </summary>
		private void AdjustItems()
		{
			m_btnImport.Visible = App.UserLevel >= CYNETIX.TclUser.EUserlevel.Service;
			m_btnDelete.Visible = App.UserLevel >= CYNETIX.TclUser.EUserlevel.Service;
			m_btnDeleteUnused.Visible = App.UserLevel >= CYNETIX.TclUser.EUserlevel.Service;
			m_btnUpdateHmiTextFile.Visible = App.UserLevel >= CYNETIX.TclUser.EUserlevel.Service;

			//nur möglich falls deutsch eingestellt ist, da 
			//das referenz-Table ist !
			m_btnDelete.Enabled = App.Settings.Language == Settings.ELanguage.DE && m_lvData.SelectedItems.Count != 0;
			m_btnImport.Enabled = App.Settings.Language == Settings.ELanguage.DE;
		}
		#endregion //Private Methods

		#region Public Members

		/// <summary>
		/// Refreshes only and does not rebuild, so entries added to App.Translation.List elsewhere
		/// appear only after BuildList.
		/// </summary>
		public void Run()
		{
			AdjustItems();
			UpdateList();
		}
		#endregion

		private void CtrlTranslation_Load(object sender, System.EventArgs e)
		{
			// If UpdateTranslationFile or BuildList throws, the error is swallowed and the list
			// stays empty or partly filled.
			try
			{
				App.Translation.UpdateTranslationFile();
				BuildList();
			}
			catch
			{
			}
		}

		private void m_lvData_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int[] nX0 = new int[Settings.CntLanguage];
			int[] nX1 = new int[Settings.CntLanguage];

			// Column x-ranges come from cumulative widths, from the first row's left edge, which
			// moves with the horizontal scroll. Unscrolled, with the designer widths, DE spans
			// 0–419, EN 419–602 and ES 602–629. The bounds are exclusive, so a click exactly on a
			// border selects no language.
			nX0[(int)Settings.ELanguage.DE] = m_lvData.Items.Count > 0 ? m_lvData.Items[0].Bounds.Left : 0;
			nX1[(int)Settings.ELanguage.DE] = nX0[(int)Settings.ELanguage.DE] + m_lvData.Columns[0].Width;

			for (int i = 1; i < Settings.CntLanguage; i++)
			{
				nX0[i] = nX1[i - 1];
				nX1[i] = nX0[i] + m_lvData.Columns[i].Width;
			}
			// A click in the used column, or to the right of the last language column, clears
			// every flag, so a following double-click edits nothing.
			for (int i = 0; i < Settings.CntLanguage; i++)
			{
				m_abL[i] = e.X > nX0[i] && e.X < nX1[i];
			}
			m_lvData.Refresh();
		}

		/// <summary>
		/// Relies on the preceding MouseDown having set m_abL. The row's text is not redrawn here;
		/// the next Run copies the edited values in through UpdateList.
		/// </summary>
		private void m_lvData_DoubleClick(object sender, System.EventArgs e)
		{
			if (App.UserLevel < CYNETIX.TclUser.EUserlevel.Service)
				return;
			if (App.Settings.Language != Settings.ELanguage.DE)
				return;

			MultiLanguageString str = (MultiLanguageString)m_lvData.SelectedItems[0].Tag;
			Tools.StrIn.TopMost = true;
			for (int i = 0; i < Settings.CntLanguage; i++)
			{
				if (m_abL[i])
				{
					string strL = str[i];
					// The German text is passed as the reference. A result for the German column
					// itself is discarded, so German stays unchanged.
					Tools.StrIn.Get(ref strL, str[(int)Settings.ELanguage.DE], false, false);
					if (i != (int)Settings.ELanguage.DE)
					{
						str[i] = strL;
					}
				}
			}
			// Saves even when no language flag was set.
			App.Translation.Save();
		}

		private void m_lvData_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			try
			{
				// A click on a language column sorts the file by that language. A click on the
				// used column only rebuilds the list.
				if (e.Column < Settings.CntLanguage)
				{
					App.Translation.SortTranslationFile(e.Column);
				}
				BuildList();
			}
			catch
			{
			}
		}

		private void m_btnImport_Click(object sender, System.EventArgs e)
		{
			App.Translation.Import();
			App.Translation.Save();
			BuildList();
		}

		private void m_btnDeleteUnused_Click(object sender, System.EventArgs e)
		{
			DialogYesNo dlgAsk = new DialogYesNo(App.Str.MsgAskDelete.Text);
			dlgAsk.Text = "HMI";
			if (dlgAsk.ShowDialog() == DialogResult.Yes)
			{
				App.Translation.DeleteUnused();
				App.Translation.Save();
				BuildList();
			}
		}

		private void m_btnDelete_Click(object sender, System.EventArgs e)
		{
			if (m_lvData.SelectedItems.Count == 0)
				return;
			DialogYesNo dlgAsk = new DialogYesNo(App.Str.MsgAskDelete.Text);
			dlgAsk.Text = "HMI";
			if (dlgAsk.ShowDialog() == DialogResult.Yes)
			{
				//Sucht die Zeile nach der dann markiert werden soll ! 
				int i = m_lvData.SelectedItems[0].Index;

				// The row index is saved before removal so the selection can stay on the same
				// position after BuildList.
				App.Translation.List.Remove(m_lvData.SelectedItems[0].Tag);
				BuildList();
				App.Translation.Save();

				// If the last row was deleted, selection moves up one, for example from index 4 to
				// 3 when five rows become four. If the list is now empty, i becomes -1 and nothing
				// is selected.
				if (i == m_lvData.Items.Count)
					i--;

				if (i >= 0 && i < m_lvData.Items.Count)
				{
					m_lvData.EnsureVisible(i);
					m_lvData.Items[i].Selected = true;
				}
				m_lvData.Focus();

			}

		}

		private void m_btnUpdateHmiTextFile_Click(object sender, EventArgs e)
		{
			App.Translation.CreateHmiTextFile();
		}

		/// <summary>
		/// The column order set here must match the indices used in BuildList, UpdateList and
		/// MouseDown: languages first, then the used column.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_btnDeleteUnused = new System.Windows.Forms.Button();
			this.m_btnImport = new System.Windows.Forms.Button();
			this.m_btnDelete = new System.Windows.Forms.Button();
			this.m_lvData = new System.Windows.Forms.ListView();
			this.m_colL0 = new System.Windows.Forms.ColumnHeader();
			this.m_colL1 = new System.Windows.Forms.ColumnHeader();
			this.m_colL2 = new System.Windows.Forms.ColumnHeader();
			this.m_colL3 = new System.Windows.Forms.ColumnHeader();
			this.m_colL4 = new System.Windows.Forms.ColumnHeader();
			this.m_colL5 = new System.Windows.Forms.ColumnHeader();
			this.m_colL6 = new System.Windows.Forms.ColumnHeader();
			this.m_colL7 = new System.Windows.Forms.ColumnHeader();
			this.m_colL8 = new System.Windows.Forms.ColumnHeader();
			this.m_colL9 = new System.Windows.Forms.ColumnHeader();
			this.m_colL10 = new System.Windows.Forms.ColumnHeader();
			this.m_col11 = new System.Windows.Forms.ColumnHeader();
			this.m_colUsed = new System.Windows.Forms.ColumnHeader();
			this.m_btnUpdateHmiTextFile = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_btnDeleteUnused
			// 
			this.m_btnDeleteUnused.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_btnDeleteUnused.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnDeleteUnused.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnDeleteUnused.Location = new System.Drawing.Point(278, 386);
			this.m_btnDeleteUnused.Name = "m_btnDeleteUnused";
			this.m_btnDeleteUnused.Size = new System.Drawing.Size(144, 24);
			this.m_btnDeleteUnused.TabIndex = 12;
			this.m_btnDeleteUnused.Text = "Unbenutzte löschen...";
			this.m_btnDeleteUnused.Click += new System.EventHandler(this.m_btnDeleteUnused_Click);
			// 
			// m_btnImport
			// 
			this.m_btnImport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_btnImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnImport.Location = new System.Drawing.Point(0, 386);
			this.m_btnImport.Name = "m_btnImport";
			this.m_btnImport.Size = new System.Drawing.Size(120, 24);
			this.m_btnImport.TabIndex = 11;
			this.m_btnImport.Text = "Importieren...";
			this.m_btnImport.Click += new System.EventHandler(this.m_btnImport_Click);
			// 
			// m_btnDelete
			// 
			this.m_btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnDelete.Location = new System.Drawing.Point(127, 386);
			this.m_btnDelete.Name = "m_btnDelete";
			this.m_btnDelete.Size = new System.Drawing.Size(144, 24);
			this.m_btnDelete.TabIndex = 9;
			this.m_btnDelete.Text = "Löschen...";
			this.m_btnDelete.Click += new System.EventHandler(this.m_btnDelete_Click);
			// 
			// m_lvData
			// 
			this.m_lvData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
						| System.Windows.Forms.AnchorStyles.Left 
						| System.Windows.Forms.AnchorStyles.Right;
			this.m_lvData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
						this.m_colL0,
						this.m_colL1,
						this.m_colL2,
						this.m_colL3,
						this.m_colL4,
						this.m_colL5,
						this.m_colL6,
						this.m_colL7,
						this.m_colL8,
						this.m_colL9,
						this.m_colL10,
						this.m_col11,
						this.m_colUsed});
			this.m_lvData.FullRowSelect = true;
			this.m_lvData.GridLines = true;
			this.m_lvData.HideSelection = false;
			this.m_lvData.Location = new System.Drawing.Point(1, 0);
			this.m_lvData.MultiSelect = false;
			this.m_lvData.Name = "m_lvData";
			this.m_lvData.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_lvData.Size = new System.Drawing.Size(965, 380);
			this.m_lvData.TabIndex = 8;
			this.m_lvData.Tag = "NoTranslate";
			this.m_lvData.UseCompatibleStateImageBehavior = false;
			this.m_lvData.View = System.Windows.Forms.View.Details;
			this.m_lvData.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.m_lvData_ColumnClick);
			this.m_lvData.DoubleClick += new System.EventHandler(this.m_lvData_DoubleClick);
			this.m_lvData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_lvData_MouseDown);
			// 
			// m_colL0
			// 
			this.m_colL0.Text = "DE";
			this.m_colL0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_colL0.Width = 419;
			// 
			// m_colL1
			// 
			this.m_colL1.Text = "EN";
			this.m_colL1.Width = 183;
			// 
			// m_colL2
			// 
			this.m_colL2.Text = "ES";
			this.m_colL2.Width = 27;
			// 
			// m_colL3
			// 
			this.m_colL3.Text = "FR";
			this.m_colL3.Width = 28;
			// 
			// m_colL4
			// 
			this.m_colL4.Text = "IT";
			this.m_colL4.Width = 25;
			// 
			// m_colL5
			// 
			this.m_colL5.Text = "ZH-CN";
			this.m_colL5.Width = 47;
			// 
			// m_colL6
			// 
			this.m_colL6.Text = "ZH-TW";
			this.m_colL6.Width = 50;
			// 
			// m_colL7
			// 
			this.m_colL7.Text = "CZ";
			this.m_colL7.Width = 33;
			// 
			// m_colL8
			// 
			this.m_colL8.Text = "HR";
			this.m_colL8.Width = 30;
			// 
			// m_colL9
			// 
			this.m_colL9.Text = "PL";
			this.m_colL9.Width = 28;
			// 
			// m_colL10
			// 
			this.m_colL10.Text = "TR";
			this.m_colL10.Width = 25;
			// 
			// m_col11
			// 
			this.m_col11.Text = "KR";
			// 
			// m_colUsed
			// 
			this.m_colUsed.Text = "Benutzt";
			// 
			// m_btnUpdateHmiTextFile
			// 
			this.m_btnUpdateHmiTextFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_btnUpdateHmiTextFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnUpdateHmiTextFile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnUpdateHmiTextFile.Location = new System.Drawing.Point(429, 386);
			this.m_btnUpdateHmiTextFile.Name = "m_btnUpdateHmiTextFile";
			this.m_btnUpdateHmiTextFile.Size = new System.Drawing.Size(144, 24);
			this.m_btnUpdateHmiTextFile.TabIndex = 13;
			this.m_btnUpdateHmiTextFile.Tag = "NoTranslate";
			this.m_btnUpdateHmiTextFile.Text = "Update HmiText.dat";
			this.m_btnUpdateHmiTextFile.Click += new System.EventHandler(this.m_btnUpdateHmiTextFile_Click);
			// 
			// CtrlTranslation
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.m_btnUpdateHmiTextFile);
			this.Controls.Add(this.m_btnDeleteUnused);
			this.Controls.Add(this.m_btnImport);
			this.Controls.Add(this.m_btnDelete);
			this.Controls.Add(this.m_lvData);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "CtrlTranslation";
			this.Size = new System.Drawing.Size(968, 410);
			this.Load += new System.EventHandler(this.CtrlTranslation_Load);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Clean up any resources being used.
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
	}
}
