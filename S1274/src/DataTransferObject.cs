/*
 * Shows a list of process values in a grid, filtered by the categories ticked in a checklist on
 * the right, and lets users edit a value by double-clicking its row. Data must be assigned before
 * anything is shown. BuildList then creates one row per matching value. Run calls UpdateList,
 * which only rewrites the value column of rows that already exist. ApplySettings and SaveSettings
 * store the ticks per category under keys prefixed with GetName. The constructor registers each
 * instance in App.Modules.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using CYNETIX;

namespace S1274
{
	[DefaultProperty("ReadOnly")]
	public class DataTransferObject : System.Windows.Forms.UserControl, IModule
	{
		/// <summary>
		/// Settings are read for 20 slots, while only 18 categories are listed.
		/// </summary>
		const int MAX_CATEGORIES = 20;

		#region Properties
		/// <summary>
		/// Stays null until Data is assigned, and every list method and event handler returns early
		/// while it is null.
		/// </summary>
		List<TclValueBase> m_listData = null;
		[Category("Data")]
		[Description("Data to be displayed")]
		public List<TclValueBase> Data
		{
			// Assigning Data does not rebuild the view, so BuildList has to be called afterwards.
			set	{ m_listData = value; }
			get	{ return m_listData; }
		}

		/// <summary>
		/// Read in BuildList to colour rows and on each double-click, so a change only recolours
		/// rows after the next BuildList.
		/// </summary>
		bool m_bReadOnly = false;
		[Category("Behavior")]
		[Description("Data is read only (can not be modified)")]
		[DefaultValue(false)]
		public bool ReadOnly
		{
			get { return m_bReadOnly; }
			set { m_bReadOnly = value; }
		}
		#endregion

		/// <summary>
		/// Filled only by ApplySettings and used there to set the initial ticks. Later clicks
		/// change the checklist, not this array.
		/// </summary>
		private bool[] m_abShowCategory = new bool[MAX_CATEGORIES];
		/// <summary>
		/// Key prefix for the settings. The default gives keys such as
		/// "DataTransferObject.ShowCategory[03]".
		/// </summary>
		private string m_strName = "DataTransferObject";

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ListView m_lvData;
		private System.Windows.Forms.ColumnHeader m_colCategory;
		private System.Windows.Forms.ColumnHeader m_colName;
		private System.Windows.Forms.ColumnHeader m_colLocation;
		private System.Windows.Forms.ColumnHeader m_colText;
		private System.Windows.Forms.ColumnHeader m_colValue;
		private System.Windows.Forms.ColumnHeader m_colUnit;
		private System.Windows.Forms.Button m_btnSelectAll;
		private System.Windows.Forms.Button m_btnSelectNone;
		private System.Windows.Forms.CheckedListBox m_clbCategory;

		public DataTransferObject()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Add to modules
			App.Modules.Add( this );

			TclTools.SetControlDoubleBuffered( m_lvData );
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_lvData = new System.Windows.Forms.ListView();
			this.m_colCategory = new System.Windows.Forms.ColumnHeader();
			this.m_colName = new System.Windows.Forms.ColumnHeader();
			this.m_colLocation = new System.Windows.Forms.ColumnHeader();
			this.m_colText = new System.Windows.Forms.ColumnHeader();
			this.m_colValue = new System.Windows.Forms.ColumnHeader();
			this.m_colUnit = new System.Windows.Forms.ColumnHeader();
			this.m_btnSelectAll = new System.Windows.Forms.Button();
			this.m_btnSelectNone = new System.Windows.Forms.Button();
			this.m_clbCategory = new System.Windows.Forms.CheckedListBox();
			this.SuspendLayout();
			// 
			// m_lvData
			// 
			this.m_lvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lvData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colCategory,
            this.m_colName,
            this.m_colLocation,
            this.m_colText,
            this.m_colValue,
            this.m_colUnit});
			this.m_lvData.FullRowSelect = true;
			this.m_lvData.GridLines = true;
			this.m_lvData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.m_lvData.HideSelection = false;
			this.m_lvData.Location = new System.Drawing.Point(0, 0);
			this.m_lvData.MultiSelect = false;
			this.m_lvData.Name = "m_lvData";
			this.m_lvData.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_lvData.Size = new System.Drawing.Size(776, 446);
			this.m_lvData.TabIndex = 2;
			this.m_lvData.TabStop = false;
			this.m_lvData.UseCompatibleStateImageBehavior = false;
			this.m_lvData.View = System.Windows.Forms.View.Details;
			this.m_lvData.DoubleClick += new System.EventHandler(this.m_lvData_DoubleClick);
			this.m_lvData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_lvData_MouseDown);
			// 
			// m_colCategory
			// 
			this.m_colCategory.Text = "Kategorie";
			this.m_colCategory.Width = 80;
			// 
			// m_colName
			// 
			this.m_colName.Text = "Name";
			this.m_colName.Width = 150;
			// 
			// m_colLocation
			// 
			this.m_colLocation.Text = "Ort";
			this.m_colLocation.Width = 213;
			// 
			// m_colText
			// 
			this.m_colText.Text = "Text";
			this.m_colText.Width = 200;
			// 
			// m_colValue
			// 
			this.m_colValue.Text = "Wert";
			this.m_colValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_colValue.Width = 80;
			// 
			// m_colUnit
			// 
			this.m_colUnit.Text = "Einheit";
			this.m_colUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			// 
			// m_btnSelectAll
			// 
			this.m_btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnSelectAll.Location = new System.Drawing.Point(784, 418);
			this.m_btnSelectAll.Name = "m_btnSelectAll";
			this.m_btnSelectAll.Size = new System.Drawing.Size(56, 28);
			this.m_btnSelectAll.TabIndex = 0;
			this.m_btnSelectAll.TabStop = false;
			this.m_btnSelectAll.Text = "Alle";
			this.m_btnSelectAll.Click += new System.EventHandler(this.m_btnSelectAll_Click);
			// 
			// m_btnSelectNone
			// 
            this.m_btnSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
          )));
			this.m_btnSelectNone.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnSelectNone.Location = new System.Drawing.Point(848, 418);
			this.m_btnSelectNone.Name = "m_btnSelectNone";
			this.m_btnSelectNone.Size = new System.Drawing.Size(56, 28);
			this.m_btnSelectNone.TabIndex = 1;
			this.m_btnSelectNone.TabStop = false;
			this.m_btnSelectNone.Text = "Keine";
			this.m_btnSelectNone.Click += new System.EventHandler(this.m_btnSelectNone_Click);
			// 
			// m_clbCategory
			// 
            this.m_clbCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_clbCategory.CheckOnClick = true;
			this.m_clbCategory.FormattingEnabled = true;
			this.m_clbCategory.IntegralHeight = false;
			this.m_clbCategory.Items.AddRange(new object[] {
            "Process",
            "Control",
            "Status",
            "Critical Error",
            "Error",
            "Stop",
            "Warning",
            "Info",
            "Param",
            "Config",
            "Test",
            "Digital Input",
            "DigitalOutput",
            "Analog Input",
            "Analog Output",
            "Encoder Input",
            "Encoder Output",
            "Counter Input"});
			this.m_clbCategory.Location = new System.Drawing.Point(784, 0);
			this.m_clbCategory.Name = "m_clbCategory";
			this.m_clbCategory.Size = new System.Drawing.Size(120, 412);
			this.m_clbCategory.TabIndex = 4;
			this.m_clbCategory.Tag = "NoTranslate";
			this.m_clbCategory.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CategoryChanged);
			// 
			// DataTransferObject
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.m_clbCategory);
			this.Controls.Add(this.m_btnSelectNone);
			this.Controls.Add(this.m_btnSelectAll);
			this.Controls.Add(this.m_lvData);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "DataTransferObject";
			this.Size = new System.Drawing.Size(912, 457);
			this.Load += new System.EventHandler(this.DataTransferObject_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region Cleanup

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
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
		#endregion

		#region IModule
		/// <summary>
		/// The module is a user control, so the form output is null.
		/// </summary>
		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = null;
			ucWindow = this;
		}
		public string GetName()
		{
			return m_strName;
		}
		/// <summary>
		/// Changes the key prefix used by ApplySettings and SaveSettings. It must be set before
		/// they run to hit the same keys.
		/// </summary>
		public void SetName( string strName )
		{
			m_strName = strName;
		}
		public void ApplySettings(TclFileHandle file)
		{
			if (file == null) return;

			for (int i = 0; i < MAX_CATEGORIES; i++)
			{
				bool bShowCategory = false;
				// The format d2 pads the index to two digits, so slot 3 reads key
				// "<name>.ShowCategory[03]".
				App.FileIo.Read( file, GetName() + ".ShowCategory[" + i.ToString("d2") + "]", ref bShowCategory, false);
				m_abShowCategory[i] = bShowCategory;
			}
			// The item index doubles as the category number compared in BuildList, so this order
			// must match data.Category. A null file leaves the designer's list untouched.
			m_clbCategory.Items.Clear();
			m_clbCategory.Items.Add("Process", m_abShowCategory[0]);
			m_clbCategory.Items.Add("Control", m_abShowCategory[1]);
			m_clbCategory.Items.Add("Status", m_abShowCategory[2]);
			m_clbCategory.Items.Add("Critical Error", m_abShowCategory[3]);
			m_clbCategory.Items.Add("Error", m_abShowCategory[4]);
			m_clbCategory.Items.Add("Stop", m_abShowCategory[5]);
			m_clbCategory.Items.Add("Warning", m_abShowCategory[6]);
			m_clbCategory.Items.Add("Info", m_abShowCategory[7]);
			m_clbCategory.Items.Add("Param", m_abShowCategory[8]);
			m_clbCategory.Items.Add("Config", m_abShowCategory[9]);
			m_clbCategory.Items.Add("Test", m_abShowCategory[10]);
			m_clbCategory.Items.Add("Digital Input", m_abShowCategory[11]);
			m_clbCategory.Items.Add("DigitalOutput", m_abShowCategory[12]);
			m_clbCategory.Items.Add("Analog Input", m_abShowCategory[13]);
			m_clbCategory.Items.Add("Analog Output", m_abShowCategory[14]);
			m_clbCategory.Items.Add("Encoder Input", m_abShowCategory[15]);
			m_clbCategory.Items.Add("Encoder Output", m_abShowCategory[16]);
			m_clbCategory.Items.Add("Counter Input", m_abShowCategory[17]);
		}
		/// <summary>
		/// Uses the same key format as ApplySettings, so a saved tick is read back into the same
		/// slot.
		/// </summary>
		public void SaveSettings(TclFileHandle file)
		{
			// Only the listed items are saved, so slots 18 and 19 are never written.
			for (int i = 0; i < m_clbCategory.Items.Count; i++)
			{
				App.FileIo.Write(file, GetName() + ".ShowCategory[" + i.ToString("d2") + "]", m_clbCategory.GetItemChecked(i) );
			}
		}
		#endregion

		#region Building / Updating of ListView
		/// <summary>
		/// Rows are grouped by category in ascending order, because each checked category scans the
		/// whole list once.
		/// </summary>
		public void BuildList()
		{
			// With no data the view keeps its old rows and is not cleared.
			if (m_listData == null) return;

			// Rows are rebuilt from scratch, so the selection and scroll position are lost on
			// every category change.
			m_lvData.Items.Clear();
			for (int i = 0; i < MAX_CATEGORIES; i++)
			{
				// The checklist holds 18 items while the loop runs to 20, so the loop stops at the
				// last listed item.
				if (i >= m_clbCategory.Items.Count) break;

				if (m_clbCategory.GetItemChecked(i) == true)
				{
					foreach (TclValueBase data in m_listData)
					{
						// The category enum is compared by its integer value against the checklist
						// index.
						if ((int)data.Category != i) continue;

						// On this machine type, entries matching these name tags or this location
						// text are left out of the list.
						if (App.Config.MachineTypeCMATIK
							&& (	Tools.StringContains(data.Name, "[C]")
								 || Tools.StringContains(data.Name, "[BCX]")
								 || Tools.StringContains(data.Name, "[BCX]")
								 || Tools.StringContains(data.Name, "[BCY]")
								 || Tools.StringContains(data.Name, "[BCZ]")
                                 || Tools.StringContains(data.Name, "[RES]")
                                 || Tools.StringContains(data.Name, "[Arm")
                                 || Tools.StringContains(data.Name, "[Door")
                                 || Tools.StringContains(data.Name, "[Tmz")
								 || Tools.StringContains(data.Name, "[Barrier")
                                 || Tools.StringContains(data.Location, "Rohlingswechsler")
                                 || Tools.StringContains(data.LocationDetail, "Rohlingswechsler")
                                 || Tools.StringContains(data.Text, "Rohlingswechsler"))
							)
						{
							continue;
						}

						string strText = "";
						// The text column stays blank when it would only repeat the name.
						if (data.Text != data.Name)
						{
							strText = data.Text;
						}

						string strLocation = data.Location;
						// Location "A" with detail "B" shows as "A (B)".
						if (data.LocationDetail != "")
						{
							strLocation += " (";
							strLocation += data.LocationDetail;
							strLocation += ")";
						}
            // The column order must match the headers. Index 4 holds the value text that
            // UpdateList compares and rewrites.
            string[] subItems = new string[] { data.Category.ToString(), data.Name, 
                              strLocation, strText, (data).ToString(), data.Unit };
            
						ListViewItem li = new ListViewItem( subItems );
						// UpdateList and the double-click handler read the value object back from
						// Tag.
						li.Tag = data;
						// Grey marks rows that the double-click handler will refuse to edit.
						if( (int)App.UserLevel >= (int)data.MinUserlevel && m_bReadOnly == false )
						{
							li.ForeColor = SystemColors.WindowText;
						}
						else
						{
							li.ForeColor = Color.Gray;
						}
						m_lvData.Items.Add(li);
					}
				}
			}
		}
		/// <summary>
		/// Updates the texts of existing rows only. Values added to Data after the last BuildList
		/// do not appear until BuildList runs again.
		/// </summary>
		public void UpdateList()
		{
			if (m_listData == null) return;
			if (m_lvData.Items.Count == 0) return;
			foreach (ListViewItem li in m_lvData.Items)
			{
				// Every row gets its Tag in BuildList, so the cast relies on rows being created
				// only there.
				TclValueBase data = (TclValueBase)li.Tag;
				// Column 4 is the value column. Only changed texts are written, which avoids
				// repainting every row on each run.
				if ((data).ToString() != li.SubItems[4].Text)
				{
					li.SubItems[4].Text = (data).ToString();
				}
			}
		}
		#endregion

		#region Run
		/// <summary>
		/// While the control is hidden the value column is not refreshed. It catches up on the
		/// first Run after it becomes visible.
		/// </summary>
		public void Run()
		{
			if (Visible)
			{
				UpdateList();
			}
		}
		#endregion

		#region Events
		private void DataTransferObject_Load(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Editing is refused for read-only mode, for no selection and for a user level below the
		/// value's minimum. These are the same conditions that make BuildList grey a row.
		/// </summary>
		private void m_lvData_DoubleClick(object sender, System.EventArgs e)
		{
			if (m_listData == null) return;
			if (m_bReadOnly) return;

			// MultiSelect is off, so at most one row is selected.
			if (m_lvData.SelectedItems.Count == 0) return;
			TclValueBase tv = (TclValueBase)m_lvData.SelectedItems[0].Tag;

			if ((int)App.UserLevel < (int)tv.MinUserlevel) return;

			// Called before the input prompt opens.
			tv.UpdateOld();
			// The input prompt uses the text, or the name when the text is empty.
			if (tv.Text.Length > 0)
			{
				Tools.InputValue(ref tv, tv.Text);
			}
			else
			{
				Tools.InputValue(ref tv, tv.Name);
			}
			// Writes the edited value into its row without rebuilding the list.
			UpdateList();
		}
		private void m_lvData_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (m_listData == null) return;
			// Forces an immediate repaint of the grid on every mouse press.
			m_lvData.Refresh();
		}
		/// <summary>
		/// Nothing is built until Data has been assigned.
		/// </summary>
		private void CategoryChanged(object sender, System.EventArgs e)
		{
			if (m_listData == null) return;
			// BeginInvoke needs a window handle, so ticks changed before the handle exists do not
			// trigger a rebuild.
			if (!IsHandleCreated) return;
			// ItemCheck is raised before the new check state is stored, so build afterwards.
			BeginInvoke(new MethodInvoker(BuildList));
		}
		private void m_btnSelectAll_Click(object sender, System.EventArgs e)
		{
			// SetItemChecked raises ItemCheck; it is not handled here, so the list is rebuilt
			// once below instead of once per item.
			this.m_clbCategory.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.CategoryChanged);
			for (int i = 0; i < m_clbCategory.Items.Count; i++)
			{
				m_clbCategory.SetItemChecked(i, true);
			}
			this.m_clbCategory.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CategoryChanged);
			// The single rebuild after the loop shows every listed category.
			BuildList();
		}
		private void m_btnSelectNone_Click(object sender, System.EventArgs e)
		{
			this.m_clbCategory.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.CategoryChanged);
			for (int i = 0; i < m_clbCategory.Items.Count; i++)
			{
				m_clbCategory.SetItemChecked(i, false);
			}
			this.m_clbCategory.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CategoryChanged);
			// With no category ticked, BuildList clears the grid and adds no rows.
			BuildList();
		}
		#endregion
	}
}
