/*
 * Shows the files and subfolders of one directory in a list view inside a tool window that
 * registers itself as an application module. The directory lives in m_strDir, which is read from
 * and written to a settings file under the key "DiagFolder.Dir", shown in the label, handed to the
 * file watcher and used for the listing. Activating the window or picking a new folder calls
 * UpdateControls, which rebuilds the list, and Run rebuilds it again while visible whenever the
 * watcher reports a change.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace S1274
{
	public class DiagFolder : Form, IModule
	{

		private System.ComponentModel.Container components;
		private System.Windows.Forms.ListView m_lvFiles;
		private System.Windows.Forms.ColumnHeader m_colDevName;
		private System.Windows.Forms.Button m_btnFolderChange;
		private System.Windows.Forms.FolderBrowserDialog m_dlgFolderBrowse;
		private System.Windows.Forms.Label m_lblDir;

		private string m_strDir = "";
		private NcFileWatcher m_FileWatcher = new NcFileWatcher();
		private System.Windows.Forms.ColumnHeader m_colDevSize;
		private System.Windows.Forms.ColumnHeader m_colDevDateTime;

		public DiagFolder()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Registration happens in the constructor, so each instance created is added to
			// App.Modules.
			App.Modules.Add(this);
		}

		public void ShowHide(Form frmOwner)
		{
			Owner = frmOwner;

			if (Visible)
			{
				this.Hide();
			}
			else
			{
				Show();
			}
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "DiagFolder";
		}

		public void ApplySettings(CYNETIX.TclFileHandle file)
		{
			// Without a settings file the directory falls back to the standard NC directory; the
			// read below uses the same value as its default when the key is missing.
			if (file == null)
			{
                m_strDir = App.theApp.MscParam.NcDirStd;
				return;
			}

		    App.FileIo.Read(file, GetName() + ".Dir",ref m_strDir, App.theApp.MscParam.NcDirStd);
		}

		public void SaveSettings(CYNETIX.TclFileHandle file)
		{
			if (file == null)
			{
				return;
			}

			App.FileIo.Write(file, GetName() + ".Dir", m_strDir);
		}

		private void AdjustItems()
		{
		}

		private void UpdateFolderContent()
		{
			m_lvFiles.Items.Clear();

			// Get all files in folder
			CYNETIX.TclFileInfo info = new CYNETIX.TclFileInfo();

			// The listing is bracketed by Start and Stop, and Next refills the one reused info
			// object until it returns false.
			App.FileIo.GetFileInfoStart(m_strDir);
			while (App.FileIo.GetFileInfoNext(info))
			{
				// ignore "." and ".."

				bool bDir = false;
				if ((info.Attributes & CYNETIX.TclFileInfo.EFileAttribute.Directory) != 0)
				{
					if (info.Name == "." || info.Name == "..")
					{
						continue;
					}
					bDir = true;
				}

				string strName = info.Name;
				string strSize = info.Size.ToString();

				// Folders are marked with brackets and get the folder label in the size column, so
				// a folder named Data appears as "[Data]".
				if (bDir)
				{
					strName = "[";
					strName += info.Name;
					strName += "]";
					strSize = App.Str.Folder.Text;
				}

				string[] strItems = {
									strName,
									strSize,
									info.DateTime.ToString(false)
								};

				ListViewItem item = new ListViewItem(strItems);

				m_lvFiles.Items.Add(item);
			}
			App.FileIo.GetFileInfoStop();
		}

		private void UpdateControls()
		{
			m_lblDir.Text = m_strDir;
			m_FileWatcher.Path = m_strDir;
			UpdateFolderContent();
		}

		public void Run()
		{
			if (!Visible)
			{
				return;
			}

			AdjustItems();
			if (m_FileWatcher.FilesChanged())
			{
				UpdateFolderContent();
			}
		}

		private void DiagFolder_Activated(object sender, System.EventArgs e)
		{
			UpdateControls();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);

			try
			{
				Rectangle rRect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
				using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rRect,
                    					App.BgColor1, App.BgColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(brush, rRect);
				}
			}
			catch
			{
			}
		}

		private void m_btnFolderChange_Click(object sender, System.EventArgs e)
		{
			m_dlgFolderBrowse.SelectedPath = m_strDir;
			m_dlgFolderBrowse.Description = App.Str.Folder.Text;
			m_dlgFolderBrowse.ShowDialog();

			// If the dialog is cancelled, SelectedPath keeps the value set above, so the directory
			// stays as it was; the label, watcher and list are refreshed either way.
			m_strDir = m_dlgFolderBrowse.SelectedPath;
			UpdateControls();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			if (e != null)
			{
				// Cancelling the close keeps the form alive; it is hidden instead, so ShowHide can
				// show the same instance again.
				e.Cancel = true;
			}

			App.theApp.BringToFront();
			this.Hide();
		}

		private void InitializeComponent()
		{
			this.m_lvFiles = new System.Windows.Forms.ListView();
			this.m_colDevName = new System.Windows.Forms.ColumnHeader();
			this.m_colDevSize = new System.Windows.Forms.ColumnHeader();
			this.m_colDevDateTime = new System.Windows.Forms.ColumnHeader();
			this.m_btnFolderChange = new System.Windows.Forms.Button();
			this.m_dlgFolderBrowse = new System.Windows.Forms.FolderBrowserDialog();
			this.m_lblDir = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_lvFiles
			// 
			this.m_lvFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lvFiles.BackColor = System.Drawing.Color.White;
			this.m_lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colDevName,
            this.m_colDevSize,
            this.m_colDevDateTime});
			this.m_lvFiles.FullRowSelect = true;
			this.m_lvFiles.GridLines = true;
			this.m_lvFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.m_lvFiles.Location = new System.Drawing.Point(6, 52);
			this.m_lvFiles.MultiSelect = false;
			this.m_lvFiles.Name = "m_lvFiles";
			this.m_lvFiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_lvFiles.Size = new System.Drawing.Size(502, 256);
			this.m_lvFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.m_lvFiles.TabIndex = 5;
			this.m_lvFiles.TabStop = false;
			this.m_lvFiles.UseCompatibleStateImageBehavior = false;
			this.m_lvFiles.View = System.Windows.Forms.View.Details;
			// 
			// m_colDevName
			// 
			this.m_colDevName.Text = "Name";
			this.m_colDevName.Width = 214;
			// 
			// m_colDevSize
			// 
			this.m_colDevSize.Text = "Größe (Bytes)";
			this.m_colDevSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_colDevSize.Width = 115;
			// 
			// m_colDevDateTime
			// 
			this.m_colDevDateTime.Text = "Datum/Uhrzeit";
			this.m_colDevDateTime.Width = 141;
			// 
			// m_btnFolderChange
			// 
			this.m_btnFolderChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnFolderChange.Location = new System.Drawing.Point(430, 14);
			this.m_btnFolderChange.Name = "m_btnFolderChange";
			this.m_btnFolderChange.Size = new System.Drawing.Size(80, 26);
			this.m_btnFolderChange.TabIndex = 14;
			this.m_btnFolderChange.Text = "Ändern...";
			this.m_btnFolderChange.UseVisualStyleBackColor = true;
			this.m_btnFolderChange.Click += new System.EventHandler(this.m_btnFolderChange_Click);
			// 
			// m_dlgFolderBrowse
			// 
			this.m_dlgFolderBrowse.Description = "Files";
			this.m_dlgFolderBrowse.RootFolder = System.Environment.SpecialFolder.MyComputer;
			this.m_dlgFolderBrowse.ShowNewFolderButton = false;
			// 
			// m_lblDir
			// 
			this.m_lblDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblDir.BackColor = System.Drawing.Color.White;
			this.m_lblDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lblDir.Location = new System.Drawing.Point(8, 16);
			this.m_lblDir.Name = "m_lblDir";
			this.m_lblDir.Size = new System.Drawing.Size(414, 24);
			this.m_lblDir.TabIndex = 15;
			this.m_lblDir.Tag = "NoTranslate";
			this.m_lblDir.Text = "Path";
			this.m_lblDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DiagFolder
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(519, 315);
			this.Controls.Add(this.m_lblDir);
			this.Controls.Add(this.m_btnFolderChange);
			this.Controls.Add(this.m_lvFiles);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.Location = new System.Drawing.Point(100, 100);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(535, 353);
			this.Name = "DiagFolder";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Ordner";
			this.Activated += new System.EventHandler(this.DiagFolder_Activated);
			this.ResumeLayout(false);

		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
