/*
 * A Windows Forms window that edits, stores and runs an ordered list of ScCmd controls. The list
 * m_listCmd is the model: each menu or key action changes it, UpdateList rebuilds the panel from
 * it, and CmdSelect marks one entry selected and hands it to the properties control. FileManager
 * callbacks clear or refill the list, and the file holds a "CmdCnt" count followed by each command
 * under its index. AdjustItems ties menu visibility and enablement to supervisor level, an active
 * file and the current selection. Closing is always cancelled; after a successful FileClose the
 * window hides and keeps the file name, so ShowHide can reopen it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace S1274
{
	public class SetupCalibration : Form, IModule
	{
		/// <summary>
		/// Owns file name, default directory and file menu entries; its four events are the only
		/// paths that load, save or reset the command list.
		/// </summary>
		private FileManager m_FileManager;

		public SetupCalibration()
		{
			InitializeComponent();
			App.Modules.Add(this);

			// Dateiverwaltung aufsetzen
			m_FileManager = new FileManager(this, App.Str.SetupCalibration, m_mnuMain, App.Str.SetupCalibration.Text + " (*.sc)|*.sc", true);
			// The handlers are attached in the constructor, before any FileOpen, including the one
			// ShowHide issues.
			m_FileManager.OnFileNew += new FileManager.EventOnFileNew(OnFileNew);
			m_FileManager.OnFileOpen += new FileManager.EventOnFileOpen(OnFileOpen);
			m_FileManager.OnFileSave += new FileManager.EventOnFileSave(OnFileSave);
			m_FileManager.OnFileClose += new FileManager.EventOnFileClose(OnFileClose);
		}

		#region Anzeige-Verwaltung
		/*
		================================================================================
		Anzeige-Verwaltung                                         
		================================================================================
		*/
		public void ShowHide(Form frmOwner)
		{
			Owner = frmOwner;

			if (!Visible) {
				// Because OnClosing clears the list but keeps the name, showing the window again
				// reads the file anew.
				if (m_FileManager.FileName != "")  {
					m_FileManager.FileOpen(m_FileManager.FileName);
				}
				Show();
			} else {
				Hide();
			}
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName() { return "SetupCalibration"; }

		// Datei lesen
		public void ApplySettings(CYNETIX.TclFileHandle file)
		{
			// A null handle is ignored here; SaveSettings passes its handle on unchecked.
			if (null == file) return;

			m_FileManager.ApplySettings(file, GetName());
		}

		// Datei schreiben
		public void SaveSettings(CYNETIX.TclFileHandle file)
		{
			m_FileManager.SaveSettings(file, GetName());
		}

		// Anzeigen nachführen
		private void AdjustItems()
		{
			bool bSuperVisor = (App.UserLevel >= CYNETIX.TclUser.EUserlevel.Supervisor);

			// The properties panel needs a supervisor, an open file and a command bound to it.
			m_ScCmdProperties.Visible  = (bSuperVisor && m_FileManager.IsFileActive() && m_ScCmdProperties.ScCmd != null);
			m_miCmd.Visible            = (bSuperVisor &&  m_FileManager.IsFileActive() );
			m_miCmdDelete.Enabled      = (bSuperVisor && GetCmdSelected() != null);
			m_miCmdCut.Enabled         = (bSuperVisor && GetCmdSelected() != null);
			m_miCmdCopy.Enabled        = (bSuperVisor && GetCmdSelected() != null);
			m_miCmdPaste.Enabled       = (bSuperVisor && m_cmdPaste       != null);
			// Move up is disabled at the first entry; the selection check also rules out the
			// -99999 index returned when nothing is selected.
			m_miCmdUp.Enabled          = (bSuperVisor && GetCmdSelected() != null && GetCmdSelectedIndex() != 0);
			// With three entries the last index is 2, so Down is disabled when entry 2 is
			// selected.
			m_miCmdDown.Enabled        = (bSuperVisor && GetCmdSelected() != null && GetCmdSelectedIndex() != m_listCmd.Count-1);
		}

		// Steuerelemente nachführen
		public void UpdateControls()
		{

		}
		
		// Anzeigen nachführen
		private void UpdateIndicators()
		{

		}

		// Anzeige der Schleife nachführen
		private void UpdateList()
		{
			// With Dock Top, the control added last docks first and lands topmost, so the list is
			// added in reverse: for [A,B,C], C, B, A are added and A shows on top.
			m_pnlCmd.Controls.Clear();
			m_listCmd.Reverse();
			foreach (ScCmd cmd in m_listCmd) {
				cmd.Dock = DockStyle.Top;
				m_pnlCmd.Controls.Add(cmd);	
			}
			// Order is restored because list indices are also file indices and selection indices.
			m_listCmd.Reverse();
		}

		#endregion

		#region Schleife verwalten                                  
		/// <summary>
		/// Display order, file order and keyboard navigation order are all this list's order.
		/// </summary>
		private readonly List<ScCmd> m_listCmd = new List<ScCmd>();
		
		/// <summary>
		/// Passing null deselects every entry and empties the properties control.
		/// </summary>
		private void CmdSelect(ScCmd cmd) 
		{
			foreach (ScCmd c in m_listCmd) {
				if (c == cmd) {
					c.Selected = true;
				} else {
					c.Selected = false;
				}
			}
			m_ScCmdProperties.ScCmd = cmd;
		}

		private void CmdSelect(int nIndex) 
		{
			foreach (ScCmd c in m_listCmd) {
				c.Selected = false;
			}
			// All entries are already deselected, so an out-of-range index throws with nothing
			// selected; callers catch this to fall back.
			m_listCmd[nIndex].Selected = true;
			m_ScCmdProperties.ScCmd = m_listCmd[nIndex];
		}

		private ScCmd GetCmdSelected()
		{
			foreach (ScCmd c in m_listCmd) {
				if (c.Selected) {
					return c;
				}
			}
			return null;
		}

		private int GetCmdSelectedIndex()
		{
			for (int i=0; i<m_listCmd.Count; i++) {
				if (m_listCmd[i].Selected) { 
					return i;
				}
			}
			// Sentinel for "no selection": Insert at -99998 throws and CmdSelect(-99999) throws,
			// which callers use to append or leave the selection empty.
			return -99999;
		}
		
		#endregion

		#region Programm starten und beenden                        

		public void Run()
		{
			UpdateIndicators();
			AdjustItems();
			foreach (ScCmd c in m_listCmd) {
				c.Run(false);
			}
		}

		private void SetupCalibration_Load(object sender, EventArgs e)
		{
			UpdateControls();
			CmdSelect(null);			
		}

		private void SetupCalibration_Activated(object sender, EventArgs e)
		{
			m_FileManager.DefaultDir = App.Settings.NcDirSc;
			m_FileManager.AdjustItems();

			foreach (ScCmd s in m_listCmd) {
				s.AdjustItems();
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Cancelling first keeps the form alive; if FileClose returns false the window simply
			// stays open.
			e.Cancel = true;
			string strFileName = m_FileManager.FileName;
			if (m_FileManager.FileClose())
			{
				// The name read before closing is put back so the next ShowHide reopens the same
				// file.
				m_FileManager.FileName = strFileName;
				App.theApp.BringToFront();
				Hide();
			}
		}

		protected override void OnResize(EventArgs e) 
		{
			base.OnResize(e);
			// The gradient spans the whole client area, so all of it must repaint when the size
			// changes.
			Invalidate();
		}
		
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);

			// Exceptions are swallowed; for example, a zero-height client area makes
			// LinearGradientBrush throw, and the base background then stays.
			try {

				// Hintergrund zeichnen
				Rectangle rect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
				using (LinearGradientBrush brush = new LinearGradientBrush(rect, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical)) { 
					e.Graphics.FillRectangle(brush, rect);
				}

			} catch {
			}
		}

		#endregion

		#region Callback der Dateiverwaltung 
		/*
		================================================================================
		Callback der Dateiverwaltung                                  
		================================================================================
		*/		

		private void OnFileNew()
		{
			m_listCmd.Clear();
			UpdateList();
		}

		private void OnFileOpen(CYNETIX.TclFileHandle File)
		{
			uint		CmdCnt = 0u;

			// A missing count reads as 0, giving an empty list.
			App.FileIo.Read(File, "CmdCnt", ref CmdCnt, 0u);

			m_listCmd.Clear();
			for (int i=0; i<CmdCnt; i++) {
				ScCmd cmd = new ScCmd(this);
				cmd.FileRead(File, i);
				m_listCmd.Add(cmd);
			}
			UpdateList();
		}

		private void OnFileSave(CYNETIX.TclFileHandle File)
		{
			// The count is written first and each command under its index 0..Count-1, which is
			// what OnFileOpen reads back.
			App.FileIo.Write(File, "CmdCnt", (uint)m_listCmd.Count);

			for (int i=0; i<m_listCmd.Count; i++) {
				m_listCmd[i].FileWrite(File, i);
			}
		}
		
		private void OnFileClose()
		{
			m_listCmd.Clear();
			UpdateList();			
		}
		
		#endregion

		#region Callbacks Schleife
		/*
		================================================================================
		Callbacks Schleife                                         
		================================================================================
		*/		
		public void OnCmdSelected(ScCmd cmd)
		{
			CmdSelect(cmd);
		}

		#endregion
				
		#region Callbacks Verschiedenes 
		/*
		================================================================================
		Callbacks Verschiedenes                                          
		================================================================================
		*/		
		private void m_pnlCmd_Click(object sender, EventArgs e)
		{
			CmdSelect(null);
		}

		private void SetupCalibration_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				// Return either toggles the program run or runs only the selected command; with
				// nothing selected the null dereference is caught and nothing happens.
				if (Tools.MachineRunNoSplCheck) {
					// Programm starten bzw. beenden
					App.theApp.ToggleRun();
				} else {
					// Kommando starten
					try { 
						GetCmdSelected().Run(true);
					} catch {}
				}
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Space) {
				// Programm starten bzw. beenden
				App.theApp.ToggleRun();
				e.Handled = true;
			}
		}

		private void SetupCalibration_KeyUp(object sender, KeyEventArgs e)
		{
			// Cursor auf die Kommandoliste
			if (e.KeyCode == Keys.Up) { 
				// Nested fallbacks: with three entries and entry 0 selected, CmdSelect(-1) throws
				// and entry 0 is reselected; with none selected both calls throw and nothing stays
				// selected.
				int nIndex = GetCmdSelectedIndex();
				try {
					try {
						CmdSelect(nIndex - 1);
					} catch {
						CmdSelect(nIndex);
					}
				} catch {
				}
				e.Handled = true;

			} else if (e.KeyCode == Keys.Down) { 
				int nIndex = GetCmdSelectedIndex();
				try {
					try {
						// At the last entry CmdSelect(Count) throws and the same entry is
						// reselected.
						CmdSelect(nIndex + 1);
					} catch {
						CmdSelect(nIndex);
					}
				} catch {
				}
				e.Handled = true;
				
			} else if (e.KeyCode == Keys.PageUp) { 
				int nIndex = GetCmdSelectedIndex();
				try {
					try {
						// On an empty list both calls throw and are ignored.
						CmdSelect(0);
					} catch {
						CmdSelect(nIndex);
					}
				} catch {
				}
				e.Handled = true;
				
			} else if (e.KeyCode == Keys.PageDown) { 
				int nIndex = GetCmdSelectedIndex();
				try {
					try {
						CmdSelect(m_listCmd.Count-1);
					} catch {
						CmdSelect(nIndex);
					}
				} catch {
				}
				e.Handled = true;

			}
		}
		#endregion
		
		#region Callbacks Menü 
		/*
		================================================================================
		Callbacks Menü                                          
		================================================================================
		*/		
		private void m_miCmdNew_Click(object sender, EventArgs e)
		{
			ScCmd cmd = new ScCmd(this);
			try {
				// Inserts after the selection; with none selected the sentinel index throws and
				// the command is appended.
				m_listCmd.Insert(GetCmdSelectedIndex() + 1, cmd);
			} catch {
				m_listCmd.Add(cmd);
			}
			// The panel is rebuilt before selecting so the new control is shown when it becomes
			// selected.
			UpdateList();
			CmdSelect(cmd);
		}


		private void m_miCmdDelete_Click(object sender, EventArgs e)
		{
			int nIndex = GetCmdSelectedIndex();
			m_listCmd.Remove(GetCmdSelected());
			UpdateList();
			// The same index now names the following entry; for [A,B,C] deleting C, CmdSelect(2)
			// throws, CmdSelect(1) selects B, and an emptied list ends with no selection.
			try {
				CmdSelect(nIndex);
			} catch {
				try {
					CmdSelect(m_listCmd.Count-1);
				} catch {
					CmdSelect(null);
				}
			}
		}

		/// <summary>
		/// Detached copy used by Paste; it is never put into the list itself and stays set, so
		/// Paste can repeat.
		/// </summary>
		ScCmd m_cmdPaste = null;

		private void m_miCmdCut_Click(object sender, EventArgs e)
		{
			// The copy is taken before removal, since GetCmdSelected returns null once the entry
			// is gone.
			m_cmdPaste = new ScCmd(this);
			m_cmdPaste.CopyFrom(GetCmdSelected());
			
			m_listCmd.Remove(GetCmdSelected());
			CmdSelect(null);
			UpdateList();
			AdjustItems();
		}

		private void m_miCmdCopy_Click(object sender, EventArgs e)
		{
			m_cmdPaste = new ScCmd(this);
			m_cmdPaste.CopyFrom(GetCmdSelected());
		}

		private void m_miCmdPaste_Click(object sender, EventArgs e)
		{
			ScCmd cmd = new ScCmd(this);
			// Each paste inserts a fresh copy, so two pasted entries never share one instance.
			cmd.CopyFrom(m_cmdPaste);
			try { 
				m_listCmd.Insert(GetCmdSelectedIndex() + 1, cmd );
			} catch {
				m_listCmd.Add(cmd);
			}
			UpdateList();
			CmdSelect(cmd);
		}

		private void m_miCmdUp_Click(object sender, EventArgs e)
		{
			int nIndex = GetCmdSelectedIndex();
			ScCmd cmd = null;
			// Moving swaps in a copy: for [A,B,C] with B at 1, B is removed to give [A,C] and its
			// copy is inserted at 0, giving [B',A,C].
			cmd = new ScCmd(this);
			cmd.CopyFrom(GetCmdSelected());

			m_listCmd.Remove(GetCmdSelected());
			m_listCmd.Insert(nIndex-1, cmd);

			CmdSelect(cmd);
			UpdateList();
			AdjustItems();
		}

		private void m_miCmdDown_Click(object sender, EventArgs e)
		{
			int nIndex = GetCmdSelectedIndex();
			ScCmd cmd = null;
			cmd = new ScCmd(this);
			cmd.CopyFrom(GetCmdSelected());

			m_listCmd.Remove(GetCmdSelected());
			// The index is applied to the shortened list: [A,B,C] with B at 1 becomes [A,C], and
			// inserting at 2 gives [A,C,B'].
			m_listCmd.Insert(nIndex + 1, cmd);

			CmdSelect(cmd);
			UpdateList();
			AdjustItems();
		}
		#endregion

		#region Vom Designer generiertes Programmteil 
		/*
		================================================================================
		Vom Designer generiertes Programmteil                                          
		================================================================================
		*/		

		// Required designer variable.
		private System.ComponentModel.IContainer components;

		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupCalibration));
			this.m_mnuMain = new System.Windows.Forms.MenuStrip();
			this.m_miCmd = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miCmdNew = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miCmdDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miCmdCut = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miCmdCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miCmdPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.sep1ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.m_miCmdUp = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miCmdDown = new System.Windows.Forms.ToolStripMenuItem();
			this.m_splitter = new System.Windows.Forms.Splitter();
			this.m_pnlCmd = new System.Windows.Forms.Panel();
			this.m_ScCmdProperties = new S1274.ScCmdProperties();
			this.m_mnuMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_mnuMain
			// 
			this.m_mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_miCmd});
			this.m_mnuMain.Location = new System.Drawing.Point(0, 0);
			this.m_mnuMain.Name = "m_mnuMain";
			this.m_mnuMain.Size = new System.Drawing.Size(907, 24);
			this.m_mnuMain.TabIndex = 45;
			// 
			// m_miCmd
			// 
			this.m_miCmd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_miCmdNew, this.m_miCmdDelete, this.m_miCmdCut, this.m_miCmdCopy, this.m_miCmdPaste, this.sep1ToolStripMenuItem, this.m_miCmdUp, this.m_miCmdDown});
			this.m_miCmd.Name = "m_miCmd";
			this.m_miCmd.Size = new System.Drawing.Size(82, 20);
			this.m_miCmd.Text = "Kommando";
			// 
			// m_miCmdNew
			// 
			this.m_miCmdNew.Image = ((System.Drawing.Image)(resources.GetObject("m_miCmdNew.Image")));
			this.m_miCmdNew.Name = "m_miCmdNew";
			this.m_miCmdNew.ShortcutKeys = System.Windows.Forms.Keys.Insert;
			this.m_miCmdNew.Size = new System.Drawing.Size(189, 22);
			this.m_miCmdNew.Text = "Neu";
			this.m_miCmdNew.Click += new System.EventHandler(this.m_miCmdNew_Click);
			// 
			// m_miCmdDelete
			// 
			this.m_miCmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("m_miCmdDelete.Image")));
			this.m_miCmdDelete.Name = "m_miCmdDelete";
			this.m_miCmdDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.m_miCmdDelete.Size = new System.Drawing.Size(189, 22);
			this.m_miCmdDelete.Text = "Löschen";
			this.m_miCmdDelete.Click += new System.EventHandler(this.m_miCmdDelete_Click);
			// 
			// m_miCmdCut
			// 
			this.m_miCmdCut.Image = ((System.Drawing.Image)(resources.GetObject("m_miCmdCut.Image")));
			this.m_miCmdCut.Name = "m_miCmdCut";
			this.m_miCmdCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.m_miCmdCut.Size = new System.Drawing.Size(189, 22);
			this.m_miCmdCut.Text = "Ausschneiden";
			this.m_miCmdCut.Click += new System.EventHandler(this.m_miCmdCut_Click);
			// 
			// m_miCmdCopy
			// 
			this.m_miCmdCopy.Image = ((System.Drawing.Image)(resources.GetObject("m_miCmdCopy.Image")));
			this.m_miCmdCopy.Name = "m_miCmdCopy";
			this.m_miCmdCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.m_miCmdCopy.Size = new System.Drawing.Size(189, 22);
			this.m_miCmdCopy.Text = "Kopieren";
			this.m_miCmdCopy.Click += new System.EventHandler(this.m_miCmdCopy_Click);
			// 
			// m_miCmdPaste
			// 
			this.m_miCmdPaste.Image = ((System.Drawing.Image)(resources.GetObject("m_miCmdPaste.Image")));
			this.m_miCmdPaste.Name = "m_miCmdPaste";
			this.m_miCmdPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.m_miCmdPaste.Size = new System.Drawing.Size(189, 22);
			this.m_miCmdPaste.Text = "Einfügen";
			this.m_miCmdPaste.Click += new System.EventHandler(this.m_miCmdPaste_Click);
			// 
			// sep1ToolStripMenuItem
			// 
			this.sep1ToolStripMenuItem.Name = "sep1ToolStripMenuItem";
			this.sep1ToolStripMenuItem.Size = new System.Drawing.Size(186, 6);
			// 
			// m_miCmdUp
			// 
			this.m_miCmdUp.Image = ((System.Drawing.Image)(resources.GetObject("m_miCmdUp.Image")));
			this.m_miCmdUp.Name = "m_miCmdUp";
			this.m_miCmdUp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
			this.m_miCmdUp.Size = new System.Drawing.Size(189, 22);
			this.m_miCmdUp.Text = "Nach oben";
			this.m_miCmdUp.Click += new System.EventHandler(this.m_miCmdUp_Click);
			// 
			// m_miCmdDown
			// 
			this.m_miCmdDown.Image = ((System.Drawing.Image)(resources.GetObject("m_miCmdDown.Image")));
			this.m_miCmdDown.Name = "m_miCmdDown";
			this.m_miCmdDown.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
			this.m_miCmdDown.Size = new System.Drawing.Size(189, 22);
			this.m_miCmdDown.Text = "Nach unten";
			this.m_miCmdDown.Click += new System.EventHandler(this.m_miCmdDown_Click);
			// 
			// m_splitter
			// 
			this.m_splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_splitter.Location = new System.Drawing.Point(0, 379);
			this.m_splitter.Name = "m_splitter";
			this.m_splitter.Size = new System.Drawing.Size(907, 3);
			this.m_splitter.TabIndex = 47;
			this.m_splitter.TabStop = false;
			// 
			// m_pnlCmd
			// 
			this.m_pnlCmd.AutoScroll = true;
			this.m_pnlCmd.BackColor = System.Drawing.Color.Silver;
			this.m_pnlCmd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_pnlCmd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_pnlCmd.Location = new System.Drawing.Point(0, 24);
			this.m_pnlCmd.Name = "m_pnlCmd";
			this.m_pnlCmd.Size = new System.Drawing.Size(907, 355);
			this.m_pnlCmd.TabIndex = 48;
			this.m_pnlCmd.Click += new System.EventHandler(this.m_pnlCmd_Click);
			// 
			// m_ScCmdProperties
			// 
			this.m_ScCmdProperties.BackColor = System.Drawing.Color.Transparent;
			this.m_ScCmdProperties.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_ScCmdProperties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_ScCmdProperties.Location = new System.Drawing.Point(0, 382);
			this.m_ScCmdProperties.MaximumSize = new System.Drawing.Size(2000, 50);
			this.m_ScCmdProperties.MinimumSize = new System.Drawing.Size(0, 50);
			this.m_ScCmdProperties.Name = "m_ScCmdProperties";
			this.m_ScCmdProperties.ScCmd = null;
			this.m_ScCmdProperties.Size = new System.Drawing.Size(907, 50);
			this.m_ScCmdProperties.TabIndex = 46;
			// 
			// SetupCalibration
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.ClientSize = new System.Drawing.Size(907, 432);
			this.Controls.Add(this.m_pnlCmd);
			this.Controls.Add(this.m_splitter);
			this.Controls.Add(this.m_ScCmdProperties);
			this.Controls.Add(this.m_mnuMain);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(100, 100);
			this.MainMenuStrip = this.m_mnuMain;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(400, 214);
			this.Name = "SetupCalibration";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Tag = "NoTranslate";
			this.Text = "Einstellung/Kalibrierung";
			this.Activated += new System.EventHandler(this.SetupCalibration_Activated);
			this.Load += new System.EventHandler(this.SetupCalibration_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetupCalibration_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetupCalibration_KeyUp);
			this.m_mnuMain.ResumeLayout(false);
			this.m_mnuMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// Clean up any resources being used.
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

		private MenuStrip m_mnuMain;
		private ToolStripMenuItem m_miCmd;
		private ToolStripMenuItem m_miCmdNew;
		private ToolStripMenuItem m_miCmdDelete;
		private ToolStripMenuItem m_miCmdUp;
		private ToolStripMenuItem m_miCmdDown;
		private ToolStripSeparator sep1ToolStripMenuItem;
		private ToolStripMenuItem m_miCmdCopy;
		private ToolStripMenuItem m_miCmdPaste;
		private ToolStripMenuItem m_miCmdCut;
		private ScCmdProperties m_ScCmdProperties;
		private Splitter m_splitter;
		private Panel m_pnlCmd;
		#endregion
	}
}
