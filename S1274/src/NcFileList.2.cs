/*
 * Shows a scrollable list of NC program controls, built either from a directory scan or from an
 * info file that lists files with line ranges and sections. Each NcFile control is hooked to this
 * list's handlers. These keep the pre-selected file and an ordered, numbered selection, and rescan
 * when a file is deleted. ShowList places the controls in the panel. Run is called repeatedly to
 * let each file update and to rescan when the configuration or the watched files change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using CYNETIX;

namespace S1274
{
    public partial class NcFileList : UserControl
    {
        /// <summary>
        /// Raised after a directory rescan and after each selection change, with this control as
        /// the sender.
        /// </summary>
        public delegate void       dgt_SelectedFilesChanged(object sender);

        private string             m_strSource             = "";
        /// <summary>
        /// Display order of the files; ShowList follows it.
        /// </summary>
        List<NcFile>               m_listFiles             = new List<NcFile>();
        /// <summary>
        /// Staging list filled by the directory scan before it is moved or sorted into m_listFiles.
        /// </summary>
        List<NcFile>               m_listFilesUnsorted     = new List<NcFile>();
        /// <summary>
        /// Files in the order they were selected. Each file's Order is its 1-based position here.
        /// </summary>
        List<NcFile>               m_listFilesSelected     = new List<NcFile>();
        NcFile                     m_FilePreSelected       = null;
        /// <summary>
        /// Copied into each NcFile only when that file is created. While true, it also blocks the
        /// automatic rescans in Run.
        /// </summary>
        bool                       m_bModeExecute          = false;
        private NcFileWatcher      m_FileWatcher           = new NcFileWatcher();

        public List<NcFile>        Files
        {
            get
            {
                return m_listFiles;
            }
        }

        public NcFile              FilePreSelected
        {
            get
            {
                return m_FilePreSelected;
            }
        }

        /// <summary>
        /// Returns the live list, which changes as files are selected and is cleared by each
        /// directory scan.
        /// </summary>
        public List<NcFile>        FilesSelected
        {
            get
            {
                return m_listFilesSelected;
            }
        }

        public bool                ModeExecute
        {
            get
            {
                return m_bModeExecute;
            }
            set
            {
                m_bModeExecute = value;
            }
        }

        public event dgt_SelectedFilesChanged SelectedFilesChanged;

        public                     NcFileList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// bMscInfoFile chooses whether strSource is read as an info file naming the programs or
        /// scanned as a directory.
        /// </summary>
        public void                AssignSource(string strSource, bool bMscInfoFile)
        {
            m_strSource = strSource;
            if (bMscInfoFile)
            {
                UpdateListFromMscInfoFile();
            }
            else
            {
                UpdateListFromDir();
            }
        }

        public void                ShowList(bool bSelectedOnly)
        {
            List<NcFile> listToShow = null;

            if (bSelectedOnly)
            {
                listToShow = m_listFilesSelected;
            }
            else
            {
                listToShow = m_listFiles;
            }

            // The panel is hidden while its controls are replaced, so it is redrawn once at the
            // end.
            m_pnlList.Visible = false;
            m_pnlList.Controls.Clear();
            if (listToShow == null)
            {
                m_pnlList.Visible = true;
                return;
            }
            try
            {
                if (listToShow.Count > 0)
                {
                    // Top-docked controls stack with the last one added at the top. Adding in
                    // reverse therefore leaves the first list entry at the top, and the second
                    // Reverse restores the list's own order.
                    listToShow.Reverse();
                    foreach (NcFile xFile in listToShow)
                    {
                        xFile.Dock = DockStyle.Top;
                        m_pnlList.Controls.Add(xFile);
                    }
                    listToShow.Reverse();
                }
            }
            catch
            {
            }
            m_pnlList.Visible = true;
        }
        public void                Clear()
        {
            m_pnlList.Controls.Clear();
        }
        public void                UpdateListFromDir()
        {
            // With no source there is nothing to scan, and the current list stays as it is.
            if (m_strSource     == "")
            {
                return;
            }
            m_FileWatcher.Path = m_strSource;

            // Old controls are detached from the handlers before disposal, so they cannot change
            // the selection of the new list.
            foreach (NcFile xOld in m_listFiles)
            {
                xOld.PreSelectChanged -= new NcFile.dgt_PreSelectChanged(OnFilePreSelectedChanged);
                xOld.SelectChanged    -= new NcFile.dgt_SelectChanged   (OnFileSelectedChanged);
                xOld.Deleted          -= new NcFile.dgt_Deleted         (OnFileDeleted);
                xOld.Dispose();
            }
            m_listFiles.Clear();
            m_listFilesUnsorted.Clear();
            // A rescan drops the whole selection; files come back as new controls.
            m_listFilesSelected.Clear();

            TclFileInfo sNcFileInfo = new TclFileInfo();
            App.FileIo.GetFileInfoStart(m_strSource);
            while (App.FileIo.GetFileInfoNext(sNcFileInfo))
            {
                // Entries with the directory attribute bit set are skipped. Extensions are
                // compared in lower case, so .NC also counts.
                if (((int)sNcFileInfo.Attributes & (int)TclFileIo.EFileAttribute.Directory) == 0)
                {
                    string strExtension = Path.GetExtension(sNcFileInfo.Name).ToLower();
                    if (strExtension        == ".nc"  ||
                        strExtension        == ".cnc" ||
                        strExtension        == ".cam")
                    {
                        NcFile xFile        = new NcFile();
                        xFile.ModeExecute   = m_bModeExecute;
                        xFile.PreSelectChanged += new NcFile.dgt_PreSelectChanged(OnFilePreSelectedChanged);
                        xFile.SelectChanged    += new NcFile.dgt_SelectChanged   (OnFileSelectedChanged);
                        xFile.Deleted          += new NcFile.dgt_Deleted         (OnFileDeleted);
                        xFile.AssignData(m_strSource, sNcFileInfo.Name);
                        m_listFilesUnsorted.Add(xFile);
                    }
                }
            }
            App.FileIo.GetFileInfoStop();

            // For this source, a selection sort by file date takes the oldest remaining file on
            // each pass, and the final Reverse puts the newest first. For example, 10:00, 09:00
            // and 11:00 are taken as 09, 10, 11 and shown as 11, 10, 09. Other sources keep the
            // scan order.
            if (m_strSource == "D:\\_SolteDor")
            {
                // Sort by date
                while (m_listFilesUnsorted.Count > 0)
                {
                    DateTime dtMin  = DateTime.Now;
                    NcFile   fileMin= null;
                    foreach(NcFile file in m_listFilesUnsorted)
                    {
                        // The strict less-than keeps the first one found among files with equal
                        // dates.
                        if (fileMin == null || file.DateTime < dtMin)
                        {
                            dtMin   = file.DateTime;
                            fileMin = file;
                        }
                    }
                    m_listFiles.Add(fileMin);
                    m_listFilesUnsorted.Remove(fileMin);
                }
                m_listFiles.Reverse();
            }
            else
            {
                foreach(NcFile file in m_listFilesUnsorted)
                {
                    m_listFiles.Add(file);
                }
            }

            ShowList(false);
            SelectedFilesChanged(this);
        }

        void OnFilePreSelectedChanged (object sender, bool bPreSelected)
        {
            if (bPreSelected)
            {
                // Clearing sets null no matter which file reports it.
                m_FilePreSelected = (NcFile)sender;
            }
            else
            {
                m_FilePreSelected = null;
            }
        }

        void OnFileSelectedChanged    (object sender)
        {
            try
            {
                NcFile xFile = (NcFile)sender;
                if (xFile.Selected)
                {
                    m_listFilesSelected.Add(xFile);
                }
                else
                {
                    m_listFilesSelected.Remove(xFile);
                }
                // Renumbers from 1 in selection order. Selecting A, B and C and then deselecting B
                // leaves A as 1 and C as 2.
                int nOrder = 1;
                foreach (NcFile xF in m_listFilesSelected)
                {
                    xF.Order = nOrder++;
                }
                foreach (NcFile xF in m_listFiles)
                {
                    // Every file gets the same list reference, so each one sees the current
                    // selection.
                    xF.FilesSelected = m_listFilesSelected;
                }
                m_pnlList.Focus();
                SelectedFilesChanged(this);
            }
            catch
            {
            }
        }

        void OnFileDeleted            (object sender)
        {
            // A deletion triggers a full rescan, which also clears the selection.
            UpdateListFromDir();
        }

        #region RESERVE_FOR_NC_FILE_HEAD

        private void UpdateListFromMscInfoFile()
        {
            // Clear all lists
            m_listFiles.Clear();
            // Only the display and selection lists are reset here.
            m_listFilesSelected.Clear();

            TclFileHandle hFile = new TclFileHandle();
            if (!App.FileIo.Open(hFile, m_strSource, TclFileIo.EFileOpenMode.Read))
            {
                m_pnlList.Controls.Clear();
                return;
            }

            uint nT = 0;
            App.FileIo.Read(hFile, "ExeT", ref nT, 0u);
            // ExeT and ExeS are passed to App.ModePrg and default to 0 when absent.
            App.ModePrg.ExeT = nT;

            uint nS = 0;
            App.FileIo.Read(hFile, "ExeS", ref nS, 0u);
            App.ModePrg.ExeS = nS;

            uint nFileCnt = 0;
            // Without a file count nothing is listed, and the panel keeps its previous controls.
            if (!App.FileIo.Read(hFile, "FileCnt", ref nFileCnt, 0u))
            {
                App.FileIo.Close(hFile);
                return;
            }
            for (int nFileId = 0; nFileId < nFileCnt; nFileId++)
            {
                // Keys follow the pattern File[0].Name, and for sections File[0].Section[1].Name.
                string strFileKey   = "File[" + nFileId + "]";

                string strFileName  = "";
                App.FileIo.Read(hFile, strFileKey + ".Name"     , ref strFileName  , "-");

                uint nFileLineStart = 0;
                App.FileIo.Read(hFile, strFileKey + ".LineStart", ref nFileLineStart, 0u);

                uint nFileLineEnd   = 0;
                App.FileIo.Read(hFile, strFileKey + ".LineEnd"  , ref nFileLineEnd  , 0u);

				NcFile xFile        = new NcFile();
                xFile.ModeExecute   = m_bModeExecute;
                xFile.FileName      = strFileName;
                xFile.LineStart     = nFileLineStart;
                xFile.LineEnd       = nFileLineEnd;
                xFile.Order         = nFileId + 1;
                xFile.PreSelectChanged += new NcFile.dgt_PreSelectChanged(OnFilePreSelectedChanged);
                xFile.SelectChanged    += new NcFile.dgt_SelectChanged   (OnFileSelectedChanged);
                xFile.Deleted          += new NcFile.dgt_Deleted         (OnFileDeleted);
                // Data is assigned only for files that exist. A missing file still gets a control
                // with its name and line range.
                if (File.Exists(strFileName))
                {
                    xFile.AssignData(Path.GetDirectoryName(strFileName), Path.GetFileName(strFileName));
                }

                m_listFiles.Add(xFile);

                xFile.Sections.Clear();
                uint nSectionCnt = 0;
                if (App.FileIo.Read(hFile, strFileKey + ".SectionCnt", ref nSectionCnt, 0u))
                {
                    for (int nSectionId = 0; nSectionId < nSectionCnt; nSectionId++)
                    {
                        NcSection xSection  = new NcSection();
                        string    strSectionKey = ".Section[" + nSectionId + "]";

                        string strSectionName = "";
                        App.FileIo.Read(hFile, strFileKey + strSectionKey + ".Name"     , ref strSectionName , "-");
                        xSection.Name       = strSectionName;

                        // The file's line variables are reused for the section values. This is
                        // harmless because the file control already received copies of those uint
                        // values.
                        App.FileIo.Read(hFile, strFileKey + strSectionKey + ".LineStart", ref nFileLineStart, 0u);
                        xSection.LineStart  = nFileLineStart;

                        App.FileIo.Read(hFile, strFileKey + strSectionKey + ".LineEnd"  , ref nFileLineEnd  , 0u);
                        xSection.LineEnd    = nFileLineEnd;

                        xFile.Sections.Add(xSection);
                    }
                }
            }

            // Unlike a directory scan, this does not raise SelectedFilesChanged.
            ShowList(false);

            App.FileIo.Close(hFile);

            return;
        }

        #endregion RESERVE_FOR_NC_FILE_HEAD

        /// <summary>
        /// Polled repeatedly. Rescans happen only while the control is visible, outside execute
        /// mode, and when no program download is active.
        /// </summary>
        public void                Run()
        {
            // Rescans when Rising() reports true for the configuration change flag.
            if (App.Data.H2CX.vbCtrlCfgParInitAfterChange.Rising() && Visible && !m_bModeExecute && !App.theApp.PrgDownloadActive())
            {
                UpdateListFromDir();
            }

            // Each file control gets its own periodic update.
            foreach (NcFile xFile in m_listFiles)
            {
                xFile.Run();
            }

            // Auto update of file changes
            if (Visible && !m_bModeExecute && !App.theApp.PrgDownloadActive() && m_FileWatcher.FilesChanged())
            {
                // UpdateListFromDir sets the watcher path, so this refresh follows the last
                // scanned directory.
                UpdateListFromDir();
            }
        }
    }
}
