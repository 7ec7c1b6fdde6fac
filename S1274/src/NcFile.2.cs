/*
 * Each instance is one row in a list of NC program files: AssignData binds it to a file on disk,
 * its companion xml info file and an optional image with the same base name, and every state
 * setter ends in UpdateSelection. UpdateSelection compares this file's info against the first file
 * of the shared FilesSelected list, decides whether the row may be selected, and sets colours,
 * fonts and visibility. Clicks, mouse enter/leave and the delete button raise SelectChanged,
 * PreSelectChanged and Deleted for the owning list. In execute mode Run moves the progress tank
 * between LineStart and LineEnd using the controller's current program line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using CYNETIX;
using S1275;

namespace S1274
{
	/// <summary>
	/// NC-File.
	/// </summary>
	public partial class NcFile : UserControl
	{
		public delegate void dgt_Deleted (object sender);
		public delegate void dgt_PreSelectChanged (object sender, bool bPreSelected);
		public delegate void dgt_SelectChanged (object sender);

		/// <summary>
		/// Selection was toggled.
		/// </summary>
		public event dgt_SelectChanged SelectChanged;

		/// <summary>
		/// Pre-selection (mouse over) changed.
		/// </summary>
		public event dgt_PreSelectChanged PreSelectChanged;

		/// <summary>
		/// File was deleted.
		/// </summary>
		public event dgt_Deleted Deleted;

		/// <summary>
		/// Directory of the file; AssignData builds m_strFileName as this path plus "\\" plus the
		/// name, and m_strFileNameXml stays empty when no xml file exists.
		/// </summary>
		private string m_strPath = "";
		private string m_strFileName = "";
		private string m_strFileNameXml = "";
		/// <summary>
		/// Holds the construction time until AssignData replaces it with the file's last write
		/// time.
		/// </summary>
		private DateTime m_dtDateTime = DateTime.Now;

		List<NcSection> m_listSection = new List<NcSection> ();

		NcFileInfo m_Info = new NcFileInfo ();

		/// <summary>
		/// The list is supplied by the owner; its first entry's info is the reference for every
		/// compatibility check, and a null reference disables all checks.
		/// </summary>
		List<NcFile> m_listFilesSelected;
		NcFileInfo	m_InfoToMatch;

		/// <summary>
		/// Results of the last UpdateSelection; each stays true when there is no reference info to
		/// compare against.
		/// </summary>
		public		bool	MachineAddressOk;
		public		bool	MachineTypeOk;
		public		bool	ProcessMethodOk;
		public		bool	BlankNameOk;
		public		bool	BlankTypeOk;
		public		bool	BlankHolderIdOk;
		public		bool	BlankHolderSlotOk;
		/// <summary>
		/// Sized TMax + 1 so tools are indexed from 1; UpdateSelection sets only indices 1 to 3.
		/// </summary>
		public		bool[]	ToolOk = new bool [Tool.TMax + 1];

		Image		m_Image;
		uint		m_nLineStart = 0;
		uint		m_nLineEnd = 0;
		bool		m_bSelected = false;
		bool		m_bSelectable = true;
		bool		m_bPreSelected = false;
		/// <summary>
		/// Starts at -1 because computed progress is never negative, so the first UpdateProgress in
		/// execute mode always writes the tank.
		/// </summary>
		double		m_dProgress	= -1;
		int			m_nOrder = 0;
		bool		m_bModeExecute = false;

		public NcFile ()
		{
			InitializeComponent ();
		}

		/// <summary>
		/// Delete file
		/// </summary>
		public void Delete (bool bAfterPrgDone)
		{
			try {
				// is it allowed to delete
				if (!m_Info.Deletable)
					return;

				// The image is released first, so Image returns null afterwards.
				if (m_Image != null) {
					m_Image.Dispose ();
					m_Image = null;
				}

				// delete nc-file / xml-file / image file
				string[] strFileNames = Directory.GetFiles (m_strPath);
				// Every file in the directory whose base name matches, ignoring case, is deleted:
				// for part1.nc, the files PART1.NC, part1.xml and Part1.bmp all go.
				foreach (string strFileName in strFileNames) {
					if (Path.GetFileNameWithoutExtension (strFileName).ToUpper () != Path.GetFileNameWithoutExtension (m_strFileName).ToUpper ())
						continue;

					((TclPlatform)App.Platform).GetFileIo ().Delete (strFileName);
				}

				// With bAfterPrgDone true the Deleted event is not raised.
				if (!bAfterPrgDone)
					Deleted.Invoke (this);

			} catch {
			}
		}

		/// <summary>
		/// Reads the whole file into memory and decodes it from a MemoryStream, so the file itself
		/// is closed before decoding; returns true only when an image was decoded.
		/// </summary>
		bool CreateImage (string strFileNameImg)
		{
			Stream		m_strm = null;
			long		nLen = 0;
			try {
				m_strm = new FileStream (strFileNameImg, FileMode.Open, FileAccess.Read);
				nLen = new FileInfo (strFileNameImg).Length;
			}
			catch {
				return false;
			}

			// The buffer size comes from FileInfo and the content is read with a single Read call.
			byte[] data = new byte[nLen];

			try {
				m_strm.Read (data, 0, (int)nLen);
			}
			catch {
				// After a failed read the buffer stays zeroed, so decoding fails below and the
				// file is logged as illegal.
				m_Image = null;
			}
			finally {
				m_strm.Close ();
				m_strm.Dispose ();
			}

			MemoryStream		m_image = null;
			try {
				m_image = new MemoryStream (data);
				m_Image = Image.FromStream ((Stream)m_image, true, true);
			}
			catch {
				TclLog.AddMessage ("Illegal Image-File: " + strFileNameImg + "\n");
				m_Image = null;
			}
			finally {
				// The memory stream is disposed only when decoding failed; after success it stays
				// with the image, which GDI+ needs for the image's lifetime.
				if (m_image != null && m_Image == null)
					m_image.Dispose ();
			}

			return m_Image != null;
		}
		/// <summary>
		/// File name
		/// </summary>
		public string FileName
		{
			get { return m_strFileName; }
			// Only the displayed name changes; path, xml name and info are not re-read.
			set {
				m_strFileName = value;
				UpdateSelection ();
			}
		}
		/// <summary>
		/// XML File name
		/// </summary>
		public string FileNameXml
		{
			get { return m_strFileNameXml; }
		}

		/// <summary>
		/// Image for this file.
		/// </summary>
		public Image Image
		{
			get { return m_Image; }
		}

		/// <summary>
		/// Date/Time
		/// </summary>
		public DateTime DateTime
		{
			get { return m_dtDateTime; }
		}

		/// <summary>
		/// Protocol sections.
		/// </summary>
		public List<NcSection> Sections
		{
			get { return m_listSection; }
		}

		/// <summary>
		/// File info
		/// </summary>
		public NcFileInfo Info
		{
			get { return m_Info; }
		}

		/// <summary>
		/// Set
		/// </summary>
		public List<NcFile> FilesSelected
		{
			set {
				m_listFilesSelected = value;
				// An empty list clears the reference so every check passes; the value must not be
				// null.
				if (m_listFilesSelected.Count > 0)
					 m_InfoToMatch = m_listFilesSelected [0].Info;
				else
					m_InfoToMatch = null;

				UpdateSelection ();
			}
		}
		/// <summary>
		/// Assign data files (nc-file, xml-data-file and image file)
		/// </summary>
		public void AssignData (string strPath, string strName)
		{
			// Order matters: the full name must exist before the write time, xml name and image
			// search derive from it, and info must be read before UpdateSelection uses it.
			m_strPath = strPath;
			m_strFileName = strPath + "\\" + strName;
			m_dtDateTime = File.GetLastWriteTime (m_strFileName);

			// is there an xml-file?
			m_strFileNameXml = strPath + "\\" + Path.GetFileNameWithoutExtension (m_strFileName) + ".xml";
			if (!File.Exists (m_strFileNameXml))
				m_strFileNameXml = "";

			m_Info.Read (m_strFileNameXml);

			// is there an image file
			string[] strFileNames = Directory.GetFiles (strPath);
			// The first sibling with the same base name that is neither the NC file nor the xml
			// file and decodes as an image wins; siblings that fail to decode are skipped.
			foreach (string strFileName in strFileNames) {
				if (Path.GetFileNameWithoutExtension (strFileName).ToUpper () != Path.GetFileNameWithoutExtension (m_strFileName).ToUpper ())
					continue;

				if (strFileName.ToUpper () == m_strFileName.ToUpper ())
					continue;

				if (strFileName.ToUpper () == m_strFileNameXml.ToUpper ())
					continue;

				if (CreateImage (strFileName))
					break;
			}

			UpdateSelection ();
		}
		/// <summary>
		/// 1. Order sign
		/// </summary>
		public uint LineStart
		{
			get { return m_nLineStart; }
			set {
				// Setting this only updates the label; progress is recomputed on the next Run.
				m_nLineStart = value;
				m_lblStart.Text = m_nLineStart.ToString ();
			}
		}
		/// <summary>
		/// Last order sign
		/// </summary>
		public uint LineEnd
		{
			get { return m_nLineEnd; }
			set {
				m_nLineEnd = value;
				m_lblEnd.Text = m_nLineEnd.ToString ();
			}
		}

		/// <summary>
		/// Is it selected?
		/// </summary>
		public bool Selected
		{
			get { return m_bSelected; }
			set {
				m_bSelected = value;
				UpdateSelection ();
			}
		}

		/// <summary>
		/// Sets visibility by mode; the delete button appears only outside execute mode, for
		/// deletable files, while no program download is active and when the file lies directly in
		/// the standard NC directory. Exceptions are swallowed so the column width is still
		/// applied.
		/// </summary>
		void AdjustItems ()
		{
			try {
				m_lblOrder.Visible = m_bModeExecute || m_bSelected;
				m_tankProgress.Visible = m_bModeExecute;
				m_lblStart.Visible = m_bModeExecute;
				m_lblEnd.Visible = m_bModeExecute;
				m_lblBlankName.Visible = !m_bModeExecute;
				m_splitter1.Visible = !m_bModeExecute;
				m_btnDelete.Visible = !m_bModeExecute && m_Info.Deletable && !App.theApp.PrgDownloadActive () && Path.GetDirectoryName (m_strFileName) == App.theApp.MscParam.NcDirStd;
				m_btnDelete.Text = App.Str.Delete.Text + "...";
			} catch {
			}

			// adjust 1. column
			if (NcFileListHeader.WidthName != 0 && m_pnlName.Width != NcFileListHeader.WidthName)
				m_pnlName.Width = NcFileListHeader.WidthName;
		}

		/// <summary>
		/// Recomputes every compatibility flag, derives m_bSelectable from them, then applies
		/// colours and fonts; it runs after every state change.
		/// </summary>
		private void UpdateSelection ()
		{
			AdjustItems ();

			m_lblName.Text = Path.GetFileNameWithoutExtension (m_strFileName);
			m_lblBlankName.Text = m_Info.Blank.Name;

			// check machine address
			MachineAddressOk = true;
			// Address 0 in the info is accepted for any controller address.
			if (m_Info != null)
				MachineAddressOk = m_Info.Machine.Address == App.RxTx.AddrMsc || m_Info.Machine.Address == 0;

			MachineTypeOk = true;
			if (m_Info != null)  {
				// Type 1 is rejected when axis A is in use and type 2 when it is not; other types
				// always pass.
				if (App.Data.H2C.vbUseAxisA.Value && m_Info.Machine.Type == 1)
					MachineTypeOk = false;

				if (!App.Data.H2C.vbUseAxisA.Value && m_Info.Machine.Type == 2)
					MachineTypeOk = false;
			}

			// check Process method
			ProcessMethodOk = true;
			// Passes when methods are equal, this file's method is 0, or the reference method is
			// Undefined.
			if (m_InfoToMatch != null)
				ProcessMethodOk = m_Info.Process.Method == m_InfoToMatch.Process.Method || (int)m_Info.Process.Method == 0 || m_InfoToMatch.Process.Method == NcFileInfoProcess.EMethod.Undefined;

			// check blank name
			BlankNameOk = true;
			if (m_InfoToMatch != null)  {
				// Equal or either name empty passes; a fixed holder slot on either side makes the
				// name irrelevant.
				BlankNameOk = m_Info.Blank.Name == m_InfoToMatch.Blank.Name || m_Info.Blank.Name == "" || m_InfoToMatch.Blank.Name == "";

				if (m_Info.BlankHolder.Slot != 0 || m_InfoToMatch.BlankHolder.Slot != 0)
					BlankNameOk = true;
			}

			// check blank type
			BlankTypeOk = true;
			if (m_InfoToMatch != null)  {
				BlankTypeOk = m_Info.Blank.Type == m_InfoToMatch.Blank.Type || m_Info.Blank.Type == "" || m_InfoToMatch.Blank.Type == "";

				if (m_Info.BlankHolder.Slot != 0 || m_InfoToMatch.BlankHolder.Slot != 0)
					BlankTypeOk = true;
			}

			// check BlankHolderId
			BlankHolderIdOk = true;
			if (m_InfoToMatch != null)  {
				// The holder id must match exactly; there is no wildcard value.
				BlankHolderIdOk = m_Info.BlankHolder.Id == m_InfoToMatch.BlankHolder.Id;
			}

			// check BlankHolderSlot
			BlankHolderSlotOk = true;
			if (m_InfoToMatch != null)  {
				// If any selected file has a fixed slot, this file fails when its slot is 0 or
				// equals another selected file's slot: with a selected file on slot 2, this file
				// passes on slot 3 but fails on slot 2 or 0. If no slot is fixed, this file fails
				// when it has one.
				Boolean bAnyHolderSlotFixed = false;
				foreach (NcFile ncFile in m_listFilesSelected) {
					if (ncFile.Info.BlankHolder.Slot != 0) {
						bAnyHolderSlotFixed = true;
						break;
					}
				}

				if (bAnyHolderSlotFixed)  {
					foreach (NcFile ncFile in m_listFilesSelected) {
						if (ncFile == this)
							continue;

						if (m_Info.BlankHolder.Slot == ncFile.Info.BlankHolder.Slot || m_Info.BlankHolder.Slot == 0) {
							BlankHolderSlotOk = false;
							break;
						}
					}
				}
				else {
					if (m_Info.BlankHolder.Slot != 0)
						BlankHolderSlotOk = false;
				}
			}


			// check Tool
			ToolOk [1] = true;
			if (m_InfoToMatch != null)  {
				// Tools are compared as strings; equal or either side empty passes.
				ToolOk [1] =
					m_Info.Tool [1].ToString () == m_InfoToMatch.Tool [1].ToString () || 
					m_Info.Tool [1].ToString () == "" || 
					m_Info.Tool [1].ToString () == "" || 
					m_InfoToMatch.Tool [1].ToString () == "";
			}

			ToolOk [2] = true;
			if (m_InfoToMatch != null)  {
				ToolOk [2] =
					m_Info.Tool [2].ToString () == m_InfoToMatch.Tool [2].ToString () || 
					m_Info.Tool [2].ToString () == "" || 
					m_Info.Tool [2].ToString () == "" || 
					m_InfoToMatch.Tool [2].ToString () == "";
			}

			ToolOk [3] = true;
			if (m_InfoToMatch != null)  {
				ToolOk[3] =
					m_Info.Tool [3].ToString () == m_InfoToMatch.Tool [3].ToString () || 
					m_Info.Tool [3].ToString () == "" || 
					m_Info.Tool [3].ToString () == "" || 
					m_InfoToMatch.Tool [3].ToString () == "";
			}


			// some color/text attribues
			m_bSelectable =
				!m_bModeExecute && 
				m_Info.Valid &&
				MachineAddressOk &&
				MachineTypeOk &&
				ProcessMethodOk &&
				BlankTypeOk &&
				BlankNameOk && 
				BlankHolderIdOk &&
				BlankHolderSlotOk &&
				ToolOk[1] && ToolOk[2] && ToolOk[3];

			// An incompatible file cannot stay selected, so setting Selected to true on it has no
			// effect.
			if (!m_bSelectable)
				m_bSelected = false;

			if (m_bModeExecute)
				m_bPreSelected = false;

			if (m_bSelected) {
				BackColor = Color.DodgerBlue;
				m_lblOrder.ForeColor = Color.White;
				m_lblName.ForeColor = Color.White;
				m_lblBlankName.ForeColor = Color.White;
			}
			else if (m_bPreSelected) {
				// Hovering shows Tomato instead of PowderBlue to mark a row that cannot be
				// selected.
				if (m_bSelectable)
					BackColor = Color.PowderBlue;
				else
					BackColor = Color.Tomato;

				m_lblName.ForeColor = Color.Black;
				m_lblBlankName.ForeColor = Color.MediumBlue;
				m_lblOrder.ForeColor = Color.Black;
			}
			else {
				BackColor = Color.WhiteSmoke;
				m_lblName.ForeColor = Color.Black;
				m_lblBlankName.ForeColor = Color.MediumBlue;
				m_lblOrder.ForeColor = Color.Black;
			}

			// Fonts are derived from m_lblStart's font; italics mark unselectable rows.
			if (!m_bModeExecute)  {
				m_lblName.Enabled = m_bSelectable;
				m_lblBlankName.Enabled = m_bSelectable;

				if (!m_bSelectable) {
					m_lblName.Font = new Font (m_lblStart.Font, FontStyle.Bold | FontStyle.Italic);
					m_lblBlankName.Font = new Font (m_lblStart.Font, FontStyle.Italic);
				}
				else {
					m_lblName.Font = new Font (m_lblStart.Font, FontStyle.Bold);
					m_lblBlankName.Font = m_lblStart.Font;
				}
			}
		}
		/// <summary>
		/// Update process information.
		/// </summary>
		void UpdateProgress ()
		{
			if (!m_bModeExecute)
				return;

			uint nLen = m_nLineEnd - m_nLineStart;
			double dNewProgress = 0;
			if (nLen != 0 && App.Data.C2H.vnPrgLineNbr.Value >= m_nLineStart)
				dNewProgress = (double)(App.Data.C2H.vnPrgLineNbr.Value - m_nLineStart) / (double)nLen * 100.0;

			if (dNewProgress > 100)
				dNewProgress = 100;

			// The tank is written only on change; at 0 the fill colour equals the background so
			// the bar looks empty.
			if (dNewProgress != m_dProgress)  {
				m_dProgress = dNewProgress;
				m_tankProgress.Value = dNewProgress;

				if (dNewProgress == 0)
					m_tankProgress.FillColor = m_tankProgress.FillBackColor;
				else
					m_tankProgress.FillColor = Color.DodgerBlue;
			}
		}
		/// <summary>
		/// Run.
		/// </summary>
		public void Run ()
		{
			// Progress first, then visibility, so mode changes are reflected on each call.
			UpdateProgress ();
			AdjustItems ();
		}
		/// <summary>
		/// Order
		/// </summary>
		public int Order
		{
			get { return m_nOrder; }
			set {
				m_nOrder = value;
				m_lblOrder.Text = m_nOrder.ToString ();
				UpdateSelection ();
			}
		}
		/// <summary>
		/// Class is in execute mode?
		/// </summary>
		public bool ModeExecute
		{
			get { return m_bModeExecute; }
			set { 
				m_bModeExecute = value; 
				UpdateSelection ();
			}
		}

		private void NcFile_Load (object sender, EventArgs e)
		{
			
		}

		void OnColumnSizeChanging (object sender, SplitterEventArgs e)
		{
			// The width is stored in a static shared by all rows; each row applies it in its next
			// AdjustItems.
			NcFileListHeader.WidthName = e.SplitX;
		}

		private void OnColumnSizeChanged (object sender, SplitterEventArgs e)
		{
			// After the move the panel's actual width becomes the shared value.
			NcFileListHeader.WidthName = m_pnlName.Width;
			m_splitter1.Refresh ();
		}

		private void OnSelectChanged (object sender, EventArgs e)
		{	
			// The toggle is undone for unselectable rows, yet SelectChanged is still raised.
			m_bSelected = !m_bSelected;
			if (!m_bSelectable)
				m_bSelected = false;

			UpdateSelection ();

			SelectChanged.Invoke (this);
		}

		private void OnMouseEnter (object sender, EventArgs e)
		{
			// Enter arrives from the row and every child control; when already pre-selected only
			// focus is taken, so PreSelectChanged(true) is raised only on the transition.
			if (m_bPreSelected) {
				Focus ();
				return;
			}

			m_bPreSelected = true;
			UpdateSelection ();
			Focus ();

			PreSelectChanged.Invoke (this, true);
		}

		private void OnMouseLeave (object sender, EventArgs e)
		{
			// Leaving only counts when pre-selected, so PreSelectChanged(false) is raised once per
			// transition.
			if (!m_bPreSelected)
				return;

			m_bPreSelected = false;
			UpdateSelection ();

			PreSelectChanged.Invoke (this, false);
		}

		private void m_btnDelete_Click (object sender, EventArgs e)
		{
			// Only a Yes answer deletes, and Delete(false) then raises Deleted.
			DialogYesNo		dlg = new DialogYesNo (App.Str.MsgAskDeleteFile.Text);
			dlg.Text = App.Str.Prg.Text;
			if (dlg.ShowDialog () == DialogResult.Yes)
				Delete (false);
		}
	}
}
