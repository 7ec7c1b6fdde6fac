/*
 * Wraps a File menu (new, open, save, save as, close) for an owner form and turns each action into
 * an event that subscribers handle with an open file handle. The constructor inserts the menu at
 * the front of the owner's menu strip, and FileName tracks the current path and keeps the owner's
 * title in step. Opening, creating and closing first call CheckFileChanged, which saves the
 * current state to a temporary file through OnFileSave and compares it byte by byte with the file
 * on disk, asking whether to save when they differ. m_bFileActive marks that a file is loaded or
 * newly created and enables that check.
 */
using System;
using System.Windows.Forms;

namespace S1274
{
	public partial class FileManager : Form
	{
		public delegate void EventOnFileClose();
		public delegate void EventOnFileNew();
		public delegate void EventOnFileOpen(CYNETIX.TclFileHandle File);
		public delegate void EventOnFileSave(CYNETIX.TclFileHandle File);

		private Form m_Owner;
		private MutableString m_strTitle;
		private bool m_bFileActive;
		private string m_strFileName = "";
        private string m_strDir = "";

		public string FileName
		{
			set {
				m_strFileName = value;

                // The temporary comparison file is kept out of the title, and no title is set
                // while there is no owner.
                if ((value != (((CYNETIX.TclPlatform)App.Platform).GetAppDataDir() + "S1274.tmp")) && (m_Owner != null))
                {
                    UpdateTitle();
                }
			}
			get {
				return m_strFileName;
			}
		}

        public string DefaultDir
        {
            set
            {
                m_strDir = value;
            }
            get
            {
                return m_strDir;
            }
        }

        public FileManager(Form Owner, MutableString strTitle, MenuStrip Menu, string strFileFilter, bool bCloseAvailable)
		{
            InitializeComponent();

			m_Owner = Owner;
			m_dlgFileOpen.Filter = strFileFilter;
			m_dlgFileSave.Filter = strFileFilter;
			m_strTitle = strTitle;

			// Add "File" Menu to App Menu

			if (Menu != null)
			{
				// Index 0 places File before any items the owner's menu already has.
				Menu.Items.Insert(0, m_miFile);
			}

			if (bCloseAvailable == false)
			{
				m_miFileClose.Visible = false;
				m_miFileSeparator1.Visible = false;
			}
		}

		public void ApplySettings(CYNETIX.TclFileHandle file, string strName)
		{
			if (file == null)
			{
				return;
			}

			string strLastFile = "";
			// A missing key yields an empty name; the file itself is not opened here, only
			// remembered and shown in the title.
			App.FileIo.Read<string>(file, strName + ".LastFile", ref strLastFile, "");

            FileName = strLastFile;
		}

		public void SaveSettings(CYNETIX.TclFileHandle file, string strName)
		{
			App.FileIo.Write<string>(file, strName + ".LastFile", FileName);
		}

		private void UpdateTitle()
		{
            if (m_strFileName.Length != 0)
            {
                m_Owner.Text = m_strTitle.Text + " - " + m_strFileName;
            }
            else
            {
                m_Owner.Text = m_strTitle.Text;
            }
		}

		public bool IsFileActive()
		{
			return m_bFileActive;
		}

		public void AdjustItems()
		{

			// Every file command except Open is shown only at Supervisor level or higher, while
			// Open stays available to all levels.
			m_miFileNew.Visible = (int)App.UserLevel >= (int)CYNETIX.TclUser.EUserlevel.Supervisor;
			m_miFileSave.Visible = (int)App.UserLevel >= (int)CYNETIX.TclUser.EUserlevel.Supervisor;
			m_miFileSaveAs.Visible = (int)App.UserLevel >= (int)CYNETIX.TclUser.EUserlevel.Supervisor;
			m_miFileClose.Visible = (int)App.UserLevel >= (int)CYNETIX.TclUser.EUserlevel.Supervisor;
			m_miFileSeparator1.Visible = (int)App.UserLevel >= (int)CYNETIX.TclUser.EUserlevel.Supervisor;
			UpdateTitle();

		}

		public void FileOpen(string strFileName)
		{
			// A false result means the user cancelled or a save did not complete, so nothing is
			// opened.
			if (!CheckFileChanged()) return;

			// Show open dialog

			if (strFileName.Length == 0)
			{
                if (m_strDir != "")
                    m_dlgFileOpen.InitialDirectory = m_strDir;
				if (m_dlgFileOpen.ShowDialog() != DialogResult.OK) return;
				FileName = m_dlgFileOpen.FileName;
			}
			else
			{
				FileName = strFileName;
			}

			// Open file

			var file = new CYNETIX.TclFileHandle();
			// On a failed open the name is cleared, m_bFileActive keeps its previous value, and no
			// handler runs.
			if (!App.FileIo.Open(file, FileName, CYNETIX.TclFileIo.EFileOpenMode.ReadOnly))
			{
				FileName = "";
				return;
			}

			// Load settings
			OnFileOpen(file);

			// Close file

			App.FileIo.Close(file);
			m_bFileActive = true;
		}

		public void FileSave(string strFileName)
		{
			// An empty name means Save As: the dialog picks the path, and cancelling it returns
			// with FileName unchanged.
			if (strFileName.Length == 0)
			{
                if (m_strDir != "")
                    m_dlgFileSave.InitialDirectory = m_strDir;
                if (m_dlgFileSave.ShowDialog() != DialogResult.OK) return;
				FileName = m_dlgFileSave.FileName;
			}
			else
			{
				FileName = strFileName;
			}

			// Open file

			var file = new CYNETIX.TclFileHandle();
			if (!App.FileIo.Open(file, FileName, CYNETIX.TclFileIo.EFileOpenMode.WriteOnly))
			{
				FileName = "";
				return;
			}

			// Save settings
			OnFileSave(file);

			// Close file

			App.FileIo.Close(file);
		}

		public bool FileClose()
		{
			// Check if file was changed

			if (CheckFileChanged() == false)
			{
				return false;
			}

			// Inform all modules about close

			OnFileClose();

			FileName = "";
			m_bFileActive = false;

			return true;
		}

		public bool CheckFileChanged()
		{
			// Save not allowed and check not necessary
			// when user is userlevel trainee

			if ((m_bFileActive == false) || (App.UserLevel < CYNETIX.TclUser.EUserlevel.Supervisor)) return true;

			// Save current settings in temp file

			var fileTemp = new CYNETIX.TclFileHandle();
			// The current state is written through OnFileSave into S1274.tmp in the application
			// data directory, then reopened for reading next to the saved file.
			App.FileIo.Open(fileTemp, (((CYNETIX.TclPlatform)App.Platform).GetAppDataDir() + "S1274.tmp"), CYNETIX.TclFileIo.EFileOpenMode.WriteOnly);
			OnFileSave(fileTemp);
			App.FileIo.Close(fileTemp);

			App.FileIo.Open(fileTemp, (((CYNETIX.TclPlatform)App.Platform).GetAppDataDir() + "S1274.tmp"), CYNETIX.TclFileIo.EFileOpenMode.ReadOnly);

			// Load settings from file

			var fileFile = new CYNETIX.TclFileHandle();
			App.FileIo.Open(fileFile, FileName, CYNETIX.TclFileIo.EFileOpenMode.ReadOnly);

			bool bEqual = false;

			// bEqual becomes true when the snapshot and the file differ: a 120-byte snapshot
			// against a 118-byte file differs by size alone, while with equal sizes the loop
			// compares byte pairs and stops at the first mismatch or when either read fails.
			if (App.FileIo.GetSize(fileTemp) != App.FileIo.GetSize(fileFile))
			{
				bEqual = true;
			}
			else
			{
                byte byTemp = 0;
                byte byFile = 0;

				do
				{
					if (!App.FileIo.Read(fileTemp, ref byTemp) || !App.FileIo.Read(fileFile, ref byFile))
					{
						break;
					}
					else if (byTemp != byFile)
					{
						bEqual = true;
						break;
					}
				}
				while (byTemp == byFile);
			}

			App.FileIo.Close(fileTemp);
			App.FileIo.Close(fileFile);
			// Both handles are closed before the temporary file is deleted.
			App.FileIo.Delete(((CYNETIX.TclPlatform)App.Platform).GetAppDataDir() + "S1274.tmp");

			if (bEqual)
			{
				DialogResult dlgRes = DialogResult.Cancel;
				// An empty FileName, as for a new document never saved, gets the question about
				// saving a new file instead of saving changes.
				if (FileName.Length == 0)
				{
					DialogYesNoCancel dlg = new DialogYesNoCancel(App.Str.MsgAskFileSaveNew.Text);
					dlg.Text = App.Str.SetupCalibration.Text;
					dlgRes = dlg.ShowDialog();
				}
				else
				{
					DialogYesNoCancel dlg = new DialogYesNoCancel(App.Str.MsgAskFileSaveChanges.Text);
					dlg.Text = App.Str.SetupCalibration.Text;
					dlgRes = dlg.ShowDialog();
				}
				// Yes saves, and an empty name makes FileSave ask for a path; a save that is
				// cancelled or fails leaves the name empty and stops the caller. No goes on
				// without saving. Any other result stops the caller.
				if (dlgRes == DialogResult.Yes)
				{
					FileSave(FileName);
					return FileName.Length != 0;
				}
				else if (dlgRes == DialogResult.No) {
					return true;
				}
				else {
					return false;
				}

			}
			else
			{
				return true;
			}
		}

		public event EventOnFileNew OnFileNew;
		public event EventOnFileOpen OnFileOpen;
		public event EventOnFileSave OnFileSave;
		public event EventOnFileClose OnFileClose;

		public void OnClickFileNew(object sender, EventArgs e)
		{
			if (CheckFileChanged())
			{
				// The name is cleared before the handler runs, so the owner's title drops the old
				// file name.
				FileName = "";
				m_bFileActive = true;
				OnFileNew();
			}
		}

		public void OnClickFileOpen(object sender, EventArgs e)
		{
			FileOpen("");
		}

		public void OnClickFileSave(object sender, EventArgs e)
		{
			FileSave(FileName);
		}

		public void OnClickFileSaveAs(object sender, EventArgs e)
		{
			FileSave("");
		}

		public void OnClickFileClose(object sender, EventArgs e)
		{
			FileClose();
		}
	}
}
