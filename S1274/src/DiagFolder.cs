/*
 * Lists the files and subfolders of one chosen folder in a details list view and keeps that list
 * current. The form registers itself in App.Modules when built, and the host drives it through the
 * module methods: ShowHide toggles it, GetWindow hands it out, and ApplySettings and SaveSettings
 * load and store the folder under the key "DiagFolder.Dir". The folder path in m_strDir is the
 * shared state: UpdateControls pushes it to the label and the file watcher and then refills the
 * list. Run does nothing while hidden and rebuilds the list only when the watcher reports a
 * change.
 */
#region Using directives

using System;
using System.IO;
using System.Management;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ServiceModel;


using CYNETIX;

using EST1275;


#endregion


namespace S1274
{
	// ================================================================
	// 
	//    Diag Folder
	// 
	// ================================================================

	public class DiagFolder : System.Windows.Forms.Form, IModule
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ListView m_lvFiles;
		private System.Windows.Forms.ColumnHeader	m_colDevName;
		private System.Windows.Forms.ColumnHeader	m_colDevSize;
		private System.Windows.Forms.ColumnHeader	m_colDevDateTime;
		private System.Windows.Forms.Button m_btnFolderChange;
		private System.Windows.Forms.FolderBrowserDialog m_dlgFolderBrowse;
		private System.Windows.Forms.Label m_lblDir;

		/// <summary>
		/// Set by ApplySettings or by the folder dialog, and written back by SaveSettings.
		/// </summary>
		private string				m_strDir		= "";
		/// <summary>
		/// Its Path is kept equal to m_strDir by UpdateControls, and Run polls it for changes.
		/// </summary>
		private NcFileWatcher		m_FileWatcher	= new NcFileWatcher();


		// ----------------------------------------------------------------
		// --		Constructor
		// ----------------------------------------------------------------

		public DiagFolder()
		{
			InitializeComponent();

			// insert into lists
			App.Modules.Add(this);
		}

		// ----------------------------------------------------------------

		public void ShowHide( Form frmOwner ) 
		{
			this.Owner			= frmOwner;
			// A hidden form is shown and a visible one is hidden, and Owner is reassigned on every
			// call.
			if ( !this.Visible )
			{
				base.Show();
			}
			else
			{
				Hide();
			}
		}
		
		// ----------------------------------------------------------------

		public void GetWindow( out Form frmWindow, out UserControl ucWindow ) 
		{
			frmWindow	= this;
			// The module is itself a Form, so no UserControl is returned.
			ucWindow	= null;
		}

		// ----------------------------------------------------------------

		public string GetName() { return "DiagFolder"; }

		// ----------------------------------------------------------------

		public void ApplySettings( TclFileHandle file )
		{
			// With no settings file the standard directory is used and nothing is read.
			if ( file == null )
			{
				m_strDir		= App.Settings.NcDirStd;
				return;
			}

			App.FileIo.Read( file, GetName() + ".Dir",		ref m_strDir,								App.Settings.NcDirStd );
		}

		// ----------------------------------------------------------------

		public void SaveSettings( TclFileHandle file )
		{
			if ( file == null )
			{
				return;
			}

			App.FileIo.Write( file, GetName() + ".Dir",		m_strDir);
		}



		// ================================================================
		//		Update
		// ================================================================

		void AdjustItems()
		{
		}

		// ----------------------------------------------------------------

		void UpdateFolderContent()
		{
			// Clearing first makes every call a full rebuild rather than a merge.
			m_lvFiles.Items.Clear();

			TclFileInfo fi = new TclFileInfo();
			// Start, Next and Stop are called in this order, with Stop after the loop has read the
			// last entry.
			App.FileIo.GetFileInfoStart( m_strDir  );
			while( App.FileIo.GetFileInfoNext( fi ) )
			{
				// discard parent directory
				bool bDir = false;
                // The "." and ".." directory entries are skipped, and every other directory is
                // marked for special display.
                if ((fi.Attributes & TclFileInfo.EAttributes.Directory) != 0)
				{
					if ( fi.Name=="." || fi.Name=="..")
					{
						continue;
					}
					bDir = true;
				}

				// set name
				string sFileName = fi.Name;
				string sFileSize = fi.Size.ToString();
				if ( bDir )
				{
					// A folder named Logs shows as "[Logs]", and its size column holds the
					// localized folder text instead of a byte count.
					sFileName  = "[";
					sFileName += fi.Name;
					sFileName += "]";
					sFileSize  = App.Str.Folder.Text;
				}

				string[] sFileInfo = new string[] { sFileName, 
													sFileSize,
													fi.DateTime.ToString( false ) 
												  };
				// The list view sorts ascending by this first column's text, so folders and files
				// are ordered by their displayed names.
				ListViewItem cItem = new ListViewItem( sFileInfo ); 

				m_lvFiles.Items.Add( cItem );
			}
			App.FileIo.GetFileInfoStop();
		}

		// ----------------------------------------------------------------

		void UpdateControls()
		{
			m_lblDir.Text		= m_strDir;

			// The watcher follows the new path before the list is refilled, so later changes in
			// that folder are detected by Run.
			m_FileWatcher.Path = m_strDir;
			UpdateFolderContent();
		}

		// ----------------------------------------------------------------

		public void Run()
		{
			// A hidden form does no polling and no list refresh.
			if ( !Visible )
			{
				return;
			}

			// adjust items
			AdjustItems();

			if ( m_FileWatcher.FilesChanged() )
			{
				UpdateFolderContent();
            }
		}



		// ================================================================
		//		Event Handler
		// ================================================================

		private void DiagFolder_Activated(object sender, System.EventArgs e)
		{
			// Each activation rereads the folder, which also picks up a path loaded by
			// ApplySettings.
			UpdateControls();
		}

		// ----------------------------------------------------------------

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);

			// If drawing the gradient throws, the background painted by the base call remains.
			try
			{
				Rectangle rect = new Rectangle( 0, 0, ClientSize.Width, ClientSize.Height );
				using ( LinearGradientBrush brush = new LinearGradientBrush(rect, 
					Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical ) )
				{
					e.Graphics.FillRectangle( brush, rect );
				}
			}
			catch 
			{
			}
		}

		// ----------------------------------------------------------------

		private void m_btnFolderChange_Click(object sender, System.EventArgs e)
		{
			m_dlgFolderBrowse.SelectedPath	= m_strDir;
			m_dlgFolderBrowse.Description	= App.Str.Folder.Text;
			m_dlgFolderBrowse.ShowDialog();

			// The dialog starts at the current path, so a cancelled dialog leaves m_strDir
			// unchanged, but the list is still refreshed.
			m_strDir = m_dlgFolderBrowse.SelectedPath;
			UpdateControls();
		}

		// ----------------------------------------------------------------

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if ( e!=null)
			{
				// The close is cancelled and the form is only hidden, so this instance stays
				// registered and ShowHide can show it again.
				e.Cancel = true;
			}

			App.theApp.BringToFront();
			Hide();
		}


		// ================================================================
		#region Windows Form Designer generated code
		// ================================================================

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
			this.m_lvFiles.Location = new System.Drawing.Point(6, 56);
			this.m_lvFiles.MultiSelect = false;
			this.m_lvFiles.Name = "m_lvFiles";
			this.m_lvFiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_lvFiles.Size = new System.Drawing.Size(502, 276);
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
			this.m_btnFolderChange.Location = new System.Drawing.Point(430, 15);
			this.m_btnFolderChange.Name = "m_btnFolderChange";
			this.m_btnFolderChange.Size = new System.Drawing.Size(80, 28);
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
			this.m_lblDir.Location = new System.Drawing.Point(8, 17);
			this.m_lblDir.Name = "m_lblDir";
			this.m_lblDir.Size = new System.Drawing.Size(414, 26);
			this.m_lblDir.TabIndex = 15;
			this.m_lblDir.Tag = "NoTranslate";
			this.m_lblDir.Text = "Path";
			this.m_lblDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DiagFolder
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(519, 339);
			this.Controls.Add(this.m_lblDir);
			this.Controls.Add(this.m_btnFolderChange);
			this.Controls.Add(this.m_lvFiles);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.Location = new System.Drawing.Point(100, 100);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(535, 378);
			this.Name = "DiagFolder";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Ordner";
			this.Activated += new System.EventHandler(this.DiagFolder_Activated);
			this.ResumeLayout(false);

        }

        #endregion


        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
