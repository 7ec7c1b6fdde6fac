/*
 * Builds a scrolling list of NcFile child controls, either by scanning a folder or by reading a
 * keyed info file, and keeps track of which files are preselected and selected. AssignSource
 * stores the source and chooses the loader. The folder loader filters entries by extension, size
 * and first line, orders them, shows them, raises SelectedFilesChanged and starts App.NcAreaCalc.
 * Each NcFile reports preselect, select and delete events back to handlers here, which keep the
 * selected list and its numbering current. Run is meant to be called repeatedly: it rescans on
 * change, clears the selection while hidden and forwards Run to every file.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace S1274
{
    public class NcFileList: UserControl
    {

        /// <summary>
        /// Signature of SelectedFilesChanged; the sender is always this list control.
        /// </summary>
        public delegate void dgt_SelectedFilesChanged(object sender);

        /// <summary>
        /// Raised after a folder rescan and after each selection change; the info-file loader does
        /// not raise it.
        /// </summary>
        public         event           dgt_SelectedFilesChanged SelectedFilesChanged;


#region "private Attribute"

        /// <summary>
        /// Folder path, or info-file path when loaded through UpdateListFromMscInfoFile; an empty
        /// value makes UpdateListFromDir return at once.
        /// </summary>
        private         string          m_strSource                         = "";
        private         string          m_strFileMatch                      = "";
        /// <summary>
        /// Files in display order, top to bottom; m_listFilesUnsorted is a scratch buffer that the
        /// folder scan fills before ordering them into this list.
        /// </summary>
        private         List<NcFile>    m_listFiles                         = new List<NcFile>();
        private         List<NcFile>    m_listFilesUnsorted                 = new List<NcFile>();
        /// <summary>
        /// Selected files in the order they were selected; the same list instance is handed to
        /// every NcFile through FilesSelected.
        /// </summary>
        private         List<NcFile>    m_listFilesSelected                 = new List<NcFile>();
        /// <summary>
        /// Most recent file that reported preselection as true; a false report from any file resets
        /// it to null.
        /// </summary>
        private         NcFile          m_FilePreSelected                  = null;
        /// <summary>
        /// Copied into each NcFile only when it is created, so a change affects existing files only
        /// after the next reload.
        /// </summary>
        private         bool            m_bModeExecute                     = false;
        /// <summary>
        /// Its path is set on every folder scan, and Run polls it for changes.
        /// </summary>
        private         NcFileWatcher   m_FileWatcher                      = new NcFileWatcher();

        private         IContainer      components                         = null;
        private         Panel           m_pnlList;
        private         Label           m_lblMessage;

#endregion


#region "public Attribute"

        /// <summary>
        /// Returns the internal list itself rather than a copy, so callers see later rescans, and
        /// their edits change this control's list.
        /// </summary>
        public          List<NcFile>    Files
        {
            get
            {
                return m_listFiles;
            }
        }


        public          NcFile          FilePreSelected
        {
            get
            {
                return m_FilePreSelected;
            }
        }


        /// <summary>
        /// Returns the live selection list, in selection order.
        /// </summary>
        public List<NcFile> FilesSelected
        {
            get
            {
                return m_listFilesSelected;
            }
        }


        public bool  ModeExecute
        {
            set
            {
                m_bModeExecute = value;
            }
            get
            {
                return m_bModeExecute;
            }
        }


        public  NcFileWatcher FileWatcher
        {
            get
            {
                return m_FileWatcher;
            }
        }

#endregion


#region "public Function"

        public NcFileList()
        {
        	InitializeComponent();
        }


        // Source: folder or file
        // strFileMatch: is checked in first line of file content
        public void AssignSource(string strSource, string strFileMatch, bool bMscInfoFile)
        {
            // The NcDirTmp folder always reloads, while for any other source an unchanged source
            // and match skip the reload; an info file always reloads.
            if (Tools.StringEquals(strSource, App.Settings.NcDirTmp))
            {
            }
            else
            {
                if (strSource == m_strSource  &&  strFileMatch == m_strFileMatch  &&  !bMscInfoFile) return;
            }
            m_strSource    = strSource;
            m_strFileMatch = strFileMatch;
            if (bMscInfoFile) UpdateListFromMscInfoFile();
            else              UpdateListFromDir();
        }


        /// <summary>
        /// Rebuilds the panel from either list without touching the NcFile objects themselves.
        /// </summary>
        public void ShowList(bool bSelectedOnly)
        {
            List<NcFile> listFiles = null;
            if (bSelectedOnly) listFiles = m_listFilesSelected;
            else               listFiles = m_listFiles;
            m_pnlList.Controls.Clear();
            if (listFiles == null) return;
            // The panel is hidden while filling and shown again afterwards, with any exception
            // during filling swallowed.
            m_pnlList.Visible = false;
            Application.UseWaitCursor = true;
            try
            {
                if (listFiles.Count > 0)
                {
                    // With Dock Top the control added last ends up on top, so the list is reversed
                    // in place to put its first entry at the top. It is then reversed back so the
                    // shared list keeps its order.
                    listFiles.Reverse();
                    foreach (NcFile file in listFiles)
                    {
                        file.Dock = DockStyle.Top;
                        m_pnlList.Controls.Add(file);
                    }
                    listFiles.Reverse();
                }
            }
            catch
            {
            }
            m_pnlList.Visible = true;
            Application.UseWaitCursor = false;
        }


        /// <summary>
        /// Removes only the controls from the panel; the lists and their NcFile objects are left as
        /// they are.
        /// </summary>
        public void Clear()
        {
            m_pnlList.Controls.Clear();
        }


        /// <summary>
        /// Full rescan: it disposes the old NcFile controls, clears all three lists, builds a new
        /// NcFile per accepted path, orders them, displays them and notifies.
        /// </summary>
        public void UpdateListFromDir()
        {
            if (m_strSource == "") return;
            m_FileWatcher.Path  = m_strSource;
            m_pnlList.Controls.Clear();
            m_lblMessage.Visible = false;
            foreach (NcFile oldFile in m_listFiles) oldFile.Dispose();
            m_listFiles.Clear();
            m_listFilesUnsorted.Clear();
            m_listFilesSelected.Clear();
            string[] strFilePaths;
            try
            {
                // If the folder cannot be read, the message label shows the path and the method
                // returns with empty lists, without raising the event or running NcAreaCalc.
                strFilePaths = Directory.GetFiles(m_strSource);
            }
            catch
            {
                m_lblMessage.Text = App.Str.FolderNotFound.Text + ": " + m_strSource;
                m_lblMessage.Visible = true;
                return;
            }
            foreach (string strFilePath in strFilePaths)
            {
                // The extension is lowercased with a fixed culture, so ".NC" or ".Xnc" still
                // match.
                string strNc = Path.GetExtension(strFilePath).ToLower(new CultureInfo("en-US", false));
                if (strNc != ".nc" && strNc != ".cnc" && strNc != ".cam" && strNc != ".xnc") continue;
                bool bEncrypted = (strNc == ".xnc");
                if (!bEncrypted)
                {
                    // Without a user level, plain files over 100000 bytes are skipped; .xnc files
                    // are never size checked.
                    if (App.UserLevel == CYNETIX.TclUser.EUserlevel.None)
                    {
                        FileInfo fi = new FileInfo(strFilePath);
                        if (fi.Length > 100000) continue;
                    }
                }
                // A file is kept only if its first line contains the match text, or the alternate,
                // ignoring case.
                if (m_strFileMatch != "")                           // file content validity
                {
                    string strFileMatch = m_strFileMatch;
                    string strFileMatchAlt = m_strFileMatch;
                    // Any match text containing "4axcmk" also accepts a first line containing just
                    // "4axcms". For a match "PP_4AXCMK", a line with "4axcms" passes.
                    if (m_strFileMatch.ToLower(new CultureInfo("en-US", false)).Contains("4axcmk"))
                    {
                        strFileMatchAlt = "4axcms";                 // compatibility: '4axcmk' newer than '4axcms'
                    }
                    try
                    {
                        string strFirstLine = "";
                        if (bEncrypted)
                        {
                            strFirstLine = App.XNcFile.GetFileInfo(strFilePath).FirstNcLine;
                        }
                        else
                        {
                            // ReadLine returns null for an empty file, the ToLower call then
                            // throws, and the catch skips that file.
                            StreamReader sr = new StreamReader(strFilePath, Encoding.Default);
                            strFirstLine = sr.ReadLine();
                            sr.Close();
                        }
                        if (!strFirstLine.ToLower(new CultureInfo("en-US", false)).Contains(strFileMatch.ToLower(new CultureInfo("en-US", false))))
                        {
                            if (!strFirstLine.ToLower(new CultureInfo("en-US", false)).Contains(strFileMatchAlt.ToLower(new CultureInfo("en-US", false))))
                            {
                                continue;
                            }
                        }
                    }
                    catch
                    {
                        // Any read or decode error drops the file silently instead of failing the
                        // scan.
                        continue;
                    }
                }
                NcFile file = new NcFile();
                file.ModeExecute = m_bModeExecute;
                file.IsEncrypted = bEncrypted;
                file.PreSelectChanged += new NcFile.dgt_PreSelectChanged(this.OnFilePreSelectedChanged);
                file.SelectChanged    += new NcFile.dgt_SelectChanged(this.OnFileSelectedChanged);
                file.Deleted          += new NcFile.dgt_Deleted(this.OnFileDeleted);
                file.AssignData(m_strSource, Path.GetFileName(strFilePath));
                m_listFilesUnsorted.Add(file);
                App.RxTx.Run();
            }
            // Selection sort, newest first, used only for the NcDirStd folder. Each pass removes
            // the newest remaining file, and on ties the earlier file wins. Dates 3, 1, 2 come out
            // as 3, 2, 1.
            if (m_strSource == App.Settings.NcDirStd)                       // NewestFirst
            {
                while (m_listFilesUnsorted.Count > 0)
                {
                    DateTime NewestDate = new DateTime(1, 1, 1, 0, 0, 0);
                    NcFile NewestFile = null;
                    foreach (NcFile file in m_listFilesUnsorted)
                    {
                        if (file.DateTime > NewestDate)
                        {
                            NewestDate = file.DateTime;
                            NewestFile = file;
                        }
                    }
                    m_listFiles.Add(NewestFile);
                    m_listFilesUnsorted.Remove(NewestFile);
                }
            }
            else
            {
                // Other folders keep the order returned by Directory.GetFiles. The scratch list
                // keeps its entries until the next scan clears it.
                foreach (NcFile file in m_listFilesUnsorted)                // Alphabetically
                { 
                    m_listFiles.Add(file);
                }
            }
            ShowList(false);   
            SelectedFilesChanged(this);
            // NcAreaCalc gets the message label and this list before Run is called, so it can
            // report into the label and read the files.
            App.NcAreaCalc.Message  = m_lblMessage;
            App.NcAreaCalc.FileList = this;
            
			// The two calls differ only in the second argument, which is false while a
			// remote-control download is flagged.
			if(App.NcFileManager.DownloadFromRemoteControl)
			{
				App.NcAreaCalc.Run(true, false);
			}
			else
			{
				App.NcAreaCalc.Run(true, true);
			}

        }

        // file with file names; entries: File[0], File[1], ...
        private void UpdateListFromMscInfoFile()                    
        {
            m_listFiles.Clear();
            m_listFilesSelected.Clear();
            CYNETIX.TclFileHandle FileHandle = new CYNETIX.TclFileHandle();
            if (!(App.FileIo.Open(FileHandle, m_strSource, CYNETIX.TclFileIo.EFileOpenMode.FILE_READ)))
            {
                m_pnlList.Controls.Clear();
                return;
            }
            // ExeT and ExeS go into App.ModePrg with 0 as the default before the file count is
            // checked.
            uint uiValue = 0;
            App.FileIo.ReadUnicode<uint>(FileHandle, "ExeT", ref uiValue, 0u);
            App.ModePrg.ExeT = uiValue;
            uiValue = 0;
            App.FileIo.ReadUnicode<uint>(FileHandle, "ExeS", ref uiValue, 0u);
            App.ModePrg.ExeS = uiValue;
            uint uiFileCount = 0;
            // Without FileCnt the method returns before ShowList, so the panel keeps whatever
            // controls it already had.
            if (!App.FileIo.ReadUnicode<uint>(FileHandle, "FileCnt", ref uiFileCount, 0u))
            {
                App.FileIo.Close(FileHandle);
                return;
            }
            for (int f = 0; f < uiFileCount; f++)
            {
                string strKeyword = "File[" + f.ToString() + "]";
                string strValue;
                strValue = "";
                // Missing string values fall back to "-".
                App.FileIo.ReadUnicode<string>(FileHandle, strKeyword + ".FileName",    ref strValue, "-");
                string strFileName = strValue;
                strValue = "";
                App.FileIo.ReadUnicode<string>(FileHandle, strKeyword + ".DisplayName", ref strValue, "-");
                string strDisplayName = strValue;
                strValue = "";
                App.FileIo.ReadUnicode<string>(FileHandle, strKeyword + ".Info1",       ref strValue, "-");
                string strInfo1 = strValue;
                strValue = "";
                App.FileIo.ReadUnicode<string>(FileHandle, strKeyword + ".Info2",       ref strValue, "-");
                string strInfo2 = strValue;
                uint uiLineStart = 0;                
                App.FileIo.ReadUnicode<uint>(FileHandle, strKeyword + ".LineStart",   ref uiLineStart, 0u);
                uint uiLineEnd   = 0;
                App.FileIo.ReadUnicode<uint>(FileHandle, strKeyword + ".LineEnd",     ref uiLineEnd, 0u);
                NcFile file = new NcFile();
                file.ModeExecute = m_bModeExecute;
                file.FileName    = strFileName;
                file.DisplayName = strDisplayName;
                file.Info1       = strInfo1;
                file.Info2       = strInfo2;
                file.LineStart   = uiLineStart;
                file.LineEnd     = uiLineEnd;                
                // Order is the 1-based position in the info file, so File[0] gets Order 1.
                file.Order = f + 1;
                file.PreSelectChanged += new NcFile.dgt_PreSelectChanged(this.OnFilePreSelectedChanged);
                file.SelectChanged += new NcFile.dgt_SelectChanged(this.OnFileSelectedChanged);
                file.Deleted       += new NcFile.dgt_Deleted(this.OnFileDeleted);
                // AssignData runs only for paths that exist; other entries are still listed with
                // just the values from the info file.
                if (File.Exists(strFileName)) file.AssignData(Path.GetDirectoryName(strFileName), Path.GetFileName(strFileName));
                m_listFiles.Add(file);
                file.Sections.Clear();
                uint uiSectionCount = 0;
                if (App.FileIo.ReadUnicode<uint>(FileHandle, strKeyword + ".SectionCnt", ref uiSectionCount, 0u))
                {
                    for (int s = 0; s < uiSectionCount; s++)
                    {
                        NcSection section = new NcSection();
                        string strSectionKeyword = ".Section[" + s.ToString() + "]";
                        string strSectionName;
                        strValue = "";
                        App.FileIo.ReadUnicode<string>(FileHandle, strKeyword + strSectionKeyword + ".Name", ref strValue, "-");
                        strSectionName = strValue;
                        section.Name = strSectionName;
                        // The section reads reuse the file's line variables. The file's own
                        // LineStart and LineEnd were already assigned above, so they are
                        // unaffected.
                        App.FileIo.ReadUnicode<uint>(FileHandle, strKeyword + strSectionKeyword + ".LineStart", ref uiLineStart, 0u);
                        section.LineStart = uiLineStart;
                        App.FileIo.ReadUnicode<uint>(FileHandle, strKeyword + strSectionKeyword + ".LineEnd", ref uiLineEnd, 0u);
                        section.LineEnd   = uiLineEnd;
                        file.Sections.Add(section);
                    }
                }
            }
            // The list is shown while the handle is still open, and the handle is closed last.
            ShowList(false);
            App.FileIo.Close(FileHandle);
        }


        /// <summary>
        /// Uses the first file whose name matches exactly, case-sensitively, and returns that
        /// file's TrySelect result; if none matches, it returns false.
        /// </summary>
        public bool TrySelect(string strFileName)
        {
            foreach (NcFile file in m_listFiles)
            {
                if (file.FileName == strFileName) return file.TrySelect();
            }
            return false;
        }


        /// <summary>
        /// Only the first matching file is deselected.
        /// </summary>
        public void Deselect(string strFileName)
        {
            foreach (NcFile file in m_listFiles)
            {
                if (file.FileName == strFileName)
                {
                    file.Deselect();
                    break;
                }
            }
        }


        public void Run()
        {
            // Rescans only while visible, outside execute mode and with no program download
            // active.
            if (this.Visible && m_bModeExecute == false && App.theApp.PrgDownloadActive() == false)
            {
                if (App.Data.H2CX.vbCtrlCfgParInitAfterChange.Rising() || m_FileWatcher.FilesChanged())
                {
                    UpdateListFromDir();
                }
            }

            // While hidden and the application is not minimized, any selection is dropped and
            // every file gets the emptied shared list.
            if (this.Visible == false && App.theApp.WindowState != FormWindowState.Minimized)
            {
                if (m_bModeExecute == false && App.theApp.PrgDownloadActive() == false)
                {
                    if (m_listFilesSelected.Count > 0)
                    {
                        m_listFilesSelected.Clear();
                        foreach (NcFile file in m_listFiles)
                        {
                            file.Selected      = false;
                            file.FilesSelected = m_listFilesSelected;
                        }
                    }
                }
            }
            // Every file is run on every call, whether or not a rescan happened.
            foreach (NcFile file in m_listFiles)
            {
                file.Run();
            }
        }

        #endregion


        #region "private Function"

        private void OnFilePreSelectedChanged(object sender, bool bPreSelected)
        {
            if (bPreSelected) m_FilePreSelected = (NcFile)sender;
            else              m_FilePreSelected = null;
        }


        /// <summary>
        /// Adds or removes the sender, then renumbers the selection from 1. Selecting A, B, C gives
        /// 1, 2, 3; deselecting B leaves A = 1 and C = 2. Exceptions are swallowed, including from
        /// the event call.
        /// </summary>
        private void OnFileSelectedChanged(object sender)
        {
            try 
            {
                NcFile file = (NcFile)sender;
                if (file.Selected)
                {
                    m_listFilesSelected.Add(file);
                }
                else
                {
                    m_listFilesSelected.Remove(file);
                }
                int iOrder = 1;
                foreach (NcFile selectedFile in m_listFilesSelected)
                {
                    selectedFile.Order = iOrder++;
                }
                foreach (NcFile f in m_listFiles)
                {
                    f.FilesSelected = m_listFilesSelected;
                }
                m_pnlList.Focus();                                              // enable cursor keys
                SelectedFilesChanged(this);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A deletion triggers a full folder rescan, which also clears the selection.
        /// </summary>
        private void OnFileDeleted(object sender)
        {
            UpdateListFromDir();
        }

        #endregion


        #region "Designer"

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The message label is added before the fill-docked panel, so it sits in front of the
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_pnlList    = new Panel();
            this.m_lblMessage = new Label();
            this.SuspendLayout();
            // 
            // m_pnlList
            // 
            this.m_pnlList.AutoScroll  = true;
            this.m_pnlList.BackColor   = Color.Silver;
            this.m_pnlList.BorderStyle = BorderStyle.Fixed3D;
            this.m_pnlList.Dock        = DockStyle.Fill;
            this.m_pnlList.Font        = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_pnlList.ForeColor   = Color.Black;
            this.m_pnlList.Location    = new Point(0, 0);
            this.m_pnlList.Name        = "m_pnlList";
            this.m_pnlList.Size        = new Size(460, 388);
            this.m_pnlList.TabIndex    = 33;
            // 
            // m_lblMessage
            // 
            this.m_lblMessage.Anchor      = AnchorStyles.Left | AnchorStyles.Right;
            this.m_lblMessage.BackColor   = Color.White;
            this.m_lblMessage.BorderStyle = BorderStyle.FixedSingle;
            this.m_lblMessage.ForeColor   = Color.Black;
            this.m_lblMessage.Location    = new Point(26, 174);
            this.m_lblMessage.Name        = "m_lblMessage";
            this.m_lblMessage.Size        = new Size(404, 30);
            this.m_lblMessage.TabIndex    = 34;
            this.m_lblMessage.Tag         = "NoTranslate";
            this.m_lblMessage.Text        = "...";
            this.m_lblMessage.TextAlign   = ContentAlignment.MiddleCenter;
            this.m_lblMessage.Visible     = false;
            // 
            // NcFileList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode       = AutoScaleMode.Font;
            this.BackColor           = Color.WhiteSmoke;
            this.Controls.Add(this.m_lblMessage);
            this.Controls.Add(this.m_pnlList);
            this.DoubleBuffered      = true;
            this.Name                = "NcFileList";
            this.Size                = new Size(460, 388);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
