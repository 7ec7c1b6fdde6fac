/*
 * A Windows Forms dialog module that lists what a set of NC files needs before a start: the
 * blanks, the blank holder, the tools and the tool set. It also offers machine actions for parking
 * the tool and moving positions. ShowInfo stores the file list and fills the view through
 * UpdateInfo. Each Run call refreshes button states through AdjustItems and writes preselections
 * and action bits to App.Data.H2CX. Button clicks only arm 500 ms timers or set the Ok/Cancel
 * flags; Run turns running timers into control bits, and the caller reads the flags through Ok()
 * and Cancel().
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace S1274
{
	public class NcFileStart : System.Windows.Forms.Form, IModule
	{
		#region Module interface

		/// <summary>
		/// Toggles visibility and reassigns the owner on every call, so the same form can be shown
		/// over different owners.
		/// </summary>
		public void ShowHide( Form frmOwner )
		{
			Owner = frmOwner;

			if (!Visible)
			{
				Show();
			}
			else
			{
				Hide();
			}
		}

		public void GetWindow( out Form frmWindow, out UserControl ucWindow )
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "NcFileStart";
		}

		/// <summary>
		/// Does nothing when no settings file is given. The same local width is reused for all four
		/// reads, and each column gets whatever Read leaves in it; the current column width is
		/// passed along as the fourth argument. The color column is not restored.
		/// </summary>
		public void ApplySettings( CYNETIX.TclFileHandle file )
		{
			if (file == null) return;

			int width = 0;

			App.FileIo.Read( file, GetName() + ".WidthSlot",     ref width, m_colSlot.Width );
			m_colSlot.Width = width;
			App.FileIo.Read( file, GetName() + ".WidthName",     ref width, m_colName.Width );
			m_colName.Width = width;
			App.FileIo.Read( file, GetName() + ".WidthType",     ref width, m_colType.Width );
			m_colType.Width = width;
			App.FileIo.Read( file, GetName() + ".WidthMaterial", ref width, m_colMaterial.Width );
			m_colMaterial.Width = width;
		}

		/// <summary>
		/// Writes exactly the keys ApplySettings reads, such as "NcFileStart.WidthSlot", so both
		/// lists must change together.
		/// </summary>
		public void SaveSettings( CYNETIX.TclFileHandle file )
		{
			App.FileIo.Write( file, GetName() + ".WidthSlot",     m_colSlot.Width );
			App.FileIo.Write( file, GetName() + ".WidthName",     m_colName.Width );
			App.FileIo.Write( file, GetName() + ".WidthType",     m_colType.Width );
			App.FileIo.Write( file, GetName() + ".WidthMaterial", m_colMaterial.Width );
		}

		public void UpdateControls()
		{
		}

		public void UpdateIndicators()
		{
		}

		#endregion

		#region Private stuff

		/// <summary>
		/// Set by ShowInfo. UpdateInfo and AdjustItems treat its first entry as the source of the
		/// required blank holder id.
		/// </summary>
		private List<NcFile> m_listFiles;
		/// <summary>
		/// Counts blink half-cycles; only its lowest bit is used, to alternate the highlight color.
		/// </summary>
		private int          m_nCycleBlinkBlankHolder = 0;
		/// <summary>
		/// The code treats Time &gt; 0 as a timer still running and 0 as expired; the click
		/// handlers set these timers and Run or AdjustItems poll them.
		/// </summary>
		private CYNETIX.TclTimer m_timerParkToolMoveToPosBlankHolderChange = new CYNETIX.TclTimer();
		private CYNETIX.TclTimer m_timerMoveToPosPlacement = new CYNETIX.TclTimer();
		private CYNETIX.TclTimer m_timerParkTool = new CYNETIX.TclTimer();
		private CYNETIX.TclTimer m_timerBlinkBlankHolder = new CYNETIX.TclTimer();
		private CYNETIX.TclTimer m_timerInhibitResizeBlankHolderColumns = new CYNETIX.TclTimer();
		private bool m_bOk = false;
		private bool m_bCancel = false;
		/// <summary>
		/// Starts as the machine's current tool set in ShowInfo, is replaced by the file's tool set
		/// in UpdateInfo, and changes again when a mill radio button is clicked.
		/// </summary>
		private int  m_nToolSet = 0;

		/// <summary>
		/// Skipped for 1000 ms after the user drags a column divider, so automatic sizing does not
		/// fight the drag. Otherwise each column is kept at least 25 pixels wide, and the last
		/// column gets width -2, which makes it fill the remaining list width.
		/// </summary>
		private void ResizeBlankHolderColumns()
		{
			if (m_timerInhibitResizeBlankHolderColumns.Time > 0) return;

			if (m_colSlot.Width < 25)     m_colSlot.Width = 25;
			if (m_colName.Width < 25)     m_colName.Width = 25;
			if (m_colType.Width < 25)     m_colType.Width = 25;
			if (m_colMaterial.Width < 25) m_colMaterial.Width = 25;

			m_lvBlank.Columns[m_lvBlank.Columns.Count - 1].Width = -2;
		}

		private void AdjustItems()
		{
			// The machine is usable only when no program runs, no error stop is pending and no
			// service control is active.
			bool nc_ok       = !Tool.MachineRun && !App.Data.C2H.vbStatAnyErrStp.Value && !App.Data.C2H.vbStatActiveSrvCtrl.Value;
			bool holder_ok   = false;

			if (m_listFiles != null && m_listFiles.Count > 0)
			{
				// The holder counts as matching when ids 0 and 1 cross-match (file 0 with machine
				// 1, or file 1 with machine 0), when the ids are equal, when the file's id equals
				// the preselected holder, or when axis A is not used. Example: file id 2, machine
				// 1, preselect 2 gives true. With no files it stays false.
				holder_ok =
 					  m_listFiles[0].Info.BlankHolder.Id == 0 && App.Data.C2H.vnBlankHolder.Value == 1 ||
					  m_listFiles[0].Info.BlankHolder.Id == 1 && App.Data.C2H.vnBlankHolder.Value == 0 ||
					  m_listFiles[0].Info.BlankHolder.Id == App.Data.C2H.vnBlankHolder.Value ||
					  m_listFiles[0].Info.BlankHolder.Id == App.Data.H2CX.vnBlankHolderPreselect.Value ||
					  !App.Data.H2C.vbUseAxisA.Value;
			}

			// Holder change is offered when the machine is usable and a tool is loaded or the axes
			// are not already at the change position.
			m_btnParkToolMoveToPosBlankHolderChange.Enabled =  nc_ok && (App.Data.C2H.vnTool.Value != 0 || !App.Data.C2H.vbStatSrvCtrlOnPosBlankHolderChange.Value);
			// Disabled while the machine is busy or already at the placement position; otherwise
			// it follows the holder check.
			m_btnMoveToPosPlacement.Enabled                 = !nc_ok || App.Data.C2H.vbStatSrvCtrlOnPosPlacement.Value ? false : holder_ok;
			// Parking needs a loaded tool, meaning vnTool is not 0.
			m_btnParkTool.Enabled                           = !nc_ok || App.Data.C2H.vnTool.Value == 0 ? false : holder_ok;

			m_btnParkToolMoveToPosBlankHolderChange.Visible = App.Data.H2C.vbUseAxisA.Value;
			m_btnMoveToPosPlacement.Visible                 = App.Data.H2C.vbUseAxisA.Value;

			if (App.Data.C2H.vnTool.Value == 0)
			{
				m_btnParkToolMoveToPosBlankHolderChange.Text = App.Str.BlankHolderChange.Text;
			}
			else
			{
				m_btnParkToolMoveToPosBlankHolderChange.Text = App.Str.ParkToolBlankHolderChange.Text;
			}

			m_btnCancel.Enabled = !App.Data.C2H.vbStatActiveSrvCtrl.Value;
			// OK is allowed only when the holder matches and no service control is active; Cancel
			// depends on service control alone.
			m_btnOk.Enabled = App.Data.C2H.vbStatActiveSrvCtrl.Value ? false : holder_ok;

			// Blink blank holder button
			if (!holder_ok)
			{
				// Each time the 500 ms timer expires, the counter advances and the timer is
				// rearmed. Example: counter 4 gives LightGreen and counter 5 gives WhiteSmoke, so
				// the button flashes while the holder does not match.
				if (m_timerBlinkBlankHolder.Time == 0)
				{
					m_nCycleBlinkBlankHolder++;
					m_timerBlinkBlankHolder.Time = 500;
				}

				if (((m_nCycleBlinkBlankHolder >> 0) & 1) == 0)
				{
					m_btnParkToolMoveToPosBlankHolderChange.ColorOff = Color.LightGreen;
				}
				else
				{
					m_btnParkToolMoveToPosBlankHolderChange.ColorOff = Color.WhiteSmoke;
				}
			}
			else
			{
				m_btnParkToolMoveToPosBlankHolderChange.ColorOff = Color.WhiteSmoke;
			}

			ResizeBlankHolderColumns();
		}

		/// <summary>
		/// Takes the first file with a non-empty blank name as the source for holder and tool set.
		/// It returns without touching the view when there is no list, the list is empty or no file
		/// names a blank.
		/// </summary>
		private void UpdateInfo()
		{
			if (m_listFiles == null)
			{
				return;
			}

			if (m_listFiles.Count == 0)
			{
				return;
			}

			NcFileInfo info = null;

			foreach (NcFile f in m_listFiles)
			{
				if (f.Info.Blank.Name != "")
				{
					info = f.Info;
					break;
				}
			}

			if (info == null)
			{
				return;
			}

			// Blank
			m_lvBlank.Items.Clear();

			// Slot 0 means a single blank. The Slot column, recognised by its "ColSlot" tag, is
			// removed and only one row is shown. Any other slot re-inserts the column and adds one
			// row per file, including files whose blank name is empty.
			if (info.BlankHolder.Slot == 0)
			{
				// Ein Rohling, Kolumne Slot loeschen
				if ((string)m_lvBlank.Columns[0].Tag == "ColSlot")
				{
					m_lvBlank.Columns.RemoveAt(0);
				}

				// Ein Rohling
				ListViewItem li = new ListViewItem( new string[] {
					info.Blank.Name,
					info.Blank.Type,
					info.Blank.Material,
					info.Blank.Color,
				} );

				m_lvBlank.Items.Add(li);
			}
			else
			{
				// Mehrere Rohlinge, Kolumne Slot einfuegen
				if ((string)m_lvBlank.Columns[0].Tag != "ColSlot")
				{
					// A new header is created because the removed one is detached. m_colSlot is
					// pointed at it, so ApplySettings, SaveSettings and ResizeBlankHolderColumns
					// act on the visible column.
					m_colSlot        = new ColumnHeader();
					m_colSlot.Tag    = "ColSlot";
					m_colSlot.Text   = App.Str.Slot.Text;

					m_lvBlank.Columns.Insert( 0, m_colSlot );

					m_colSlot.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
				}

				// Alle Rohlinge
				foreach (NcFile f in m_listFiles)
				{
					ListViewItem li = new ListViewItem( new string[] {
						f.Info.BlankHolder.Slot.ToString(),
						f.Info.Blank.Name,
						f.Info.Blank.Type,
						f.Info.Blank.Material,
						f.Info.Blank.Color,
					} );

					m_lvBlank.Items.Add(li);
				}
			}

			// Blank holder
			m_lblValueBlankHolderName.Text = info.BlankHolder.Name;
			m_lblValueBlankHolderId.Text = info.BlankHolder.Id.ToString();

			// Tool
			m_lblValueT1.Text = "-";
			// Each tool label keeps the first value across the files that does not render as "-".
			// Only indices 1 to 3 of Tool are read.
			m_lblValueT2.Text = "-";
			m_lblValueT3.Text = "-";

			foreach (NcFile f in m_listFiles)
			{
				if (m_lblValueT1.Text == "-") m_lblValueT1.Text = f.Info.Tool[1].ToString();
				if (m_lblValueT2.Text == "-") m_lblValueT2.Text = f.Info.Tool[2].ToString();
				if (m_lblValueT3.Text == "-") m_lblValueT3.Text = f.Info.Tool[3].ToString();
			}

			m_lblToolSet.Text = App.Str.GetToolSetString( info.ToolSet, false );
			// This overrides the machine tool set taken in ShowInfo, so the file's tool set
			// becomes the default answer of GetToolSet.
			m_nToolSet = info.ToolSet;

			// If we have a mill job we offer the material alternative
			if (info.ToolSet == S1275.ToolSet.MillStd25 || info.ToolSet == S1275.ToolSet.MillPMMA || info.ToolSet == S1275.ToolSet.MillSintron)
			{
				m_lblToolSet.Visible = false;
				m_pnlToolSetAlternatives.Visible = true;

				m_rbMillStd25.Text = App.Str.GetToolSetString( S1275.ToolSet.MillStd25, false );
				m_rbMillPMMA.Text = App.Str.GetToolSetString( S1275.ToolSet.MillPMMA, false );
				m_rbMillSintron.Text = App.Str.GetToolSetString( S1275.ToolSet.MillSintron, false );

				m_rbMillStd25.Font = new Font( m_rbMillStd25.Font, FontStyle.Regular );
				m_rbMillPMMA.Font = new Font( m_rbMillPMMA.Font, FontStyle.Regular );
				m_rbMillSintron.Font = new Font( m_rbMillSintron.Font, FontStyle.Regular );

				if (info.ToolSet == S1275.ToolSet.MillStd25)
				{
					m_rbMillStd25.Font = new Font( m_rbMillStd25.Font, FontStyle.Bold );
					m_rbMillStd25.Checked = true;
					m_rbMillStd25.Text += " <- " + App.Str.Recommended.Text;
				}

				if (info.ToolSet == S1275.ToolSet.MillPMMA)
				{
					m_rbMillPMMA.Font = new Font( m_rbMillPMMA.Font, FontStyle.Bold );
					m_rbMillPMMA.Checked = true;
					m_rbMillPMMA.Text += " <- " + App.Str.Recommended.Text;
				}

				if (info.ToolSet == S1275.ToolSet.MillSintron)
				{
					m_rbMillSintron.Font = new Font( m_rbMillSintron.Font, FontStyle.Bold );
					m_rbMillSintron.Checked = true;
					m_rbMillSintron.Text += " <- " + App.Str.Recommended.Text;
				}
			}
			else
			{
				m_lblToolSet.Visible = true;
				m_pnlToolSetAlternatives.Visible = false;
			}
		}

		#endregion

		#region Construction and Destruction

		/// <summary>
		/// Registers the form in App.Modules as soon as it is created.
		/// </summary>
		public NcFileStart()
		{
			InitializeComponent();

			App.Modules.Add(this);
		}

		#endregion

		#region Exported

		/// <summary>
		/// listFiles must not be null; the loop dereferences it. The view is filled only if some
		/// file has both a blank name and ShowStartInfo set, but UpdateInfo then picks its source
		/// file by blank name alone. The return value tells the caller whether there is anything to
		/// show.
		/// </summary>
		public bool ShowInfo(List<NcFile> listFiles)
		{
			m_listFiles = listFiles;
			m_nToolSet = App.Data.C2H.vnToolSet.Value;

			// Do we have a blank?
			bool bHaveBlank = false;

			foreach (NcFile f in m_listFiles)
			{
				if (f.Info.Blank.Name != "")
				if (f.Info.ShowStartInfo)
				{
					bHaveBlank = true;
					break;
				}
			}

			if (bHaveBlank)
			{
				UpdateInfo();
			}

			return bHaveBlank;
		}

		public byte GetToolSet()
		{
			// Truncates to a byte for the preselect variables.
			return (byte)(m_nToolSet);
		}

		public bool Ok()
		{
			return m_bOk;
		}

		public bool Cancel()
		{
			return m_bCancel;
		}

		/// <summary>
		/// AdjustItems runs even while the form is hidden. When hidden, the preselections are reset
		/// to the actual machine holder and tool set, and all action bits are forced false. When
		/// visible, each action bit stays true while its click timer runs, giving roughly a 500 ms
		/// pulse per click.
		/// </summary>
		public void Run()
		{
			AdjustItems();

			if (!Visible)
			{
				// Vorwahl zuruecksetzen
				App.Data.H2CX.vnBlankHolderPreselect.Value = App.Data.C2H.vnBlankHolder.Value;
				App.Data.H2CX.vnToolSetPreselect.Value     = App.Data.C2H.vnToolSet.Value;
			}
			else
			{
				// Vorwahl anzeigen
				App.Data.H2CX.vnToolSetPreselect.Value = GetToolSet();
			}

			App.Data.H2CX.vbStatActivePrgInfo.Value = Visible;

			if (Visible)
			{
				App.Data.H2CX.vbCtrlParkToolMoveToPosBlankHolderChangeNoTake.Value = (m_timerParkToolMoveToPosBlankHolderChange.Time > 0);
				App.Data.H2CX.vbCtrlMoveToPosPlacement.Value = (m_timerMoveToPosPlacement.Time > 0);
				App.Data.H2CX.vbCtrlParkToolNoTake.Value = (m_timerParkTool.Time > 0);
			}
			else
			{
				App.Data.H2CX.vbCtrlParkToolMoveToPosBlankHolderChangeNoTake.Value = false;
				App.Data.H2CX.vbCtrlMoveToPosPlacement.Value = false;
				App.Data.H2CX.vbCtrlParkToolNoTake.Value = false;
			}
		}

		#endregion

		#region Event handling

		/// <summary>
		/// Clears both result flags on every activation, so the caller must read Ok() or Cancel()
		/// before the form is activated again.
		/// </summary>
		private void NcFileOpen_Activated(object sender, System.EventArgs e)
		{
			m_bOk = false;
			m_bCancel = false;
			UpdateControls();
		}

		/// <summary>
		/// The window is never closed here; a close attempt only raises the cancel flag, and hiding
		/// is left to ShowHide.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Prevent from closing. Alt+F4 will be ignored!
			e.Cancel = true;
			m_bCancel = true;
		}

		private void m_lvBlank_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
			// Suspends ResizeBlankHolderColumns for 1000 ms.
			m_timerInhibitResizeBlankHolderColumns.Time = 1000;
		}

		/// <summary>
		/// Maps the clicked radio button to its tool set; other senders leave m_nToolSet unchanged.
		/// </summary>
		private void OnChangeToolSet(object sender, EventArgs e)
		{
			if (sender == m_rbMillStd25)    m_nToolSet = S1275.ToolSet.MillStd25;
			if (sender == m_rbMillPMMA)     m_nToolSet = S1275.ToolSet.MillPMMA;
			if (sender == m_rbMillSintron)  m_nToolSet = S1275.ToolSet.MillSintron;
		}

		/// <summary>
		/// Besides pulsing the action through Run, this calls DeletePrgInf(true) and preselects the
		/// first file's holder id and the chosen tool set. m_listFiles must hold at least one file.
		/// </summary>
		private void m_btnParkToolMoveToPosBlankHolderChange_Click(object sender, System.EventArgs e)
		{
			m_timerParkToolMoveToPosBlankHolderChange.Time = 500;
			App.NcFileManager.DeletePrgInf(true);
			// Use this blank holder
			App.Data.H2CX.vnBlankHolderPreselect.Value   = (byte)(m_listFiles[0].Info.BlankHolder.Id);
			App.Data.H2CX.vnToolSetPreselect.Value = GetToolSet();
		}

		/// <summary>
		/// Only arms the timer; Run turns it into the control bit.
		/// </summary>
		private void m_btnMoveToPosPlacement_Click(object sender, System.EventArgs e)
		{
			m_timerMoveToPosPlacement.Time = 500;
		}

		private void m_btnParkTool_Clicked(object sender, System.EventArgs e)
		{
			m_timerParkTool.Time = 500;
		}

		private void m_btnOk_Click(object sender, System.EventArgs e)
		{
			m_bOk = true;
		}

		private void m_btnCancel_Click(object sender, System.EventArgs e)
		{
			m_bCancel = true;
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			// Forces a full repaint so the gradient is redrawn at the new size.
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);

			// Exceptions are swallowed. A zero-sized client area, as when minimized, makes the
			// gradient brush constructor throw.
			try
			{
				Rectangle rect = new Rectangle( 0, 0, ClientSize.Width, ClientSize.Height );

				using ( LinearGradientBrush gb = new LinearGradientBrush( rect, App.BgColor1, App.BgColor2, LinearGradientMode.Vertical ) )
				{
					e.Graphics.FillRectangle( gb, rect );
				}
			}
			catch
			{
			}
		}



		#endregion

		#region Designer code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button m_btnOk;
		private System.Windows.Forms.Button m_btnCancel;
		private System.Windows.Forms.GroupBox m_gbBlank;
		private System.Windows.Forms.Label m_lblInfo;
		private System.Windows.Forms.Label m_lblT1;
		private System.Windows.Forms.Label m_lblValueT1;
		private System.Windows.Forms.Label m_lblT2;
		private System.Windows.Forms.Label m_lblValueT2;
		private System.Windows.Forms.Label m_lblT3;
		private System.Windows.Forms.Label m_lblValueT3;
		private System.Windows.Forms.GroupBox m_gbTool;
		private System.Windows.Forms.GroupBox m_gbBlankHolder;
		private System.Windows.Forms.Label m_lblValueBlankHolderId;
		private System.Windows.Forms.Label m_lblBlankHolderId;
		private System.Windows.Forms.Label m_lblValueBlankHolderName;
		private System.Windows.Forms.Label m_lblBlankHolderName;
		private CYNETIX.TclControlBool m_btnParkTool;
		private System.Windows.Forms.ListView m_lvBlank;
		/// <summary>
		/// Replaced at run time by UpdateInfo when the Slot column is re-inserted.
		/// </summary>
		private System.Windows.Forms.ColumnHeader m_colSlot;
		private System.Windows.Forms.ColumnHeader m_colName;
		private System.Windows.Forms.ColumnHeader m_colType;
		private System.Windows.Forms.ColumnHeader m_colMaterial;
		private System.Windows.Forms.Label m_lblToolSet;
		private System.Windows.Forms.GroupBox m_gbActions;
		private CYNETIX.TclControlBool m_btnParkToolMoveToPosBlankHolderChange;
		private CYNETIX.TclControlBool m_btnMoveToPosPlacement;
		private System.Windows.Forms.ColumnHeader m_colColor;
		private System.Windows.Forms.GroupBox m_gbToolSet;
		private System.Windows.Forms.Panel m_pnlToolSetAlternatives;
		private System.Windows.Forms.RadioButton m_rbMillSintron;
		private System.Windows.Forms.RadioButton m_rbMillPMMA;
		private System.Windows.Forms.RadioButton m_rbMillStd25;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.ListViewItem ContainerListViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "1",
            "MyName",
            "MyType",
            "MyMaterial",
            "MyColor"}, -1);
			this.m_btnOk = new System.Windows.Forms.Button();
			this.m_btnCancel = new System.Windows.Forms.Button();
			this.m_gbBlank = new System.Windows.Forms.GroupBox();
			this.m_lvBlank = new System.Windows.Forms.ListView();
			this.m_colSlot = new System.Windows.Forms.ColumnHeader();
			this.m_colName = new System.Windows.Forms.ColumnHeader();
			this.m_colType = new System.Windows.Forms.ColumnHeader();
			this.m_colMaterial = new System.Windows.Forms.ColumnHeader();
			this.m_colColor = new System.Windows.Forms.ColumnHeader();
			this.m_lblInfo = new System.Windows.Forms.Label();
			this.m_lblT1 = new System.Windows.Forms.Label();
			this.m_lblValueT1 = new System.Windows.Forms.Label();
			this.m_lblT2 = new System.Windows.Forms.Label();
			this.m_lblValueT2 = new System.Windows.Forms.Label();
			this.m_lblT3 = new System.Windows.Forms.Label();
			this.m_lblValueT3 = new System.Windows.Forms.Label();
			this.m_gbTool = new System.Windows.Forms.GroupBox();
			this.m_lblToolSet = new System.Windows.Forms.Label();
			this.m_btnParkTool = new CYNETIX.TclControlBool();
			this.m_gbBlankHolder = new System.Windows.Forms.GroupBox();
			this.m_lblValueBlankHolderId = new System.Windows.Forms.Label();
			this.m_lblBlankHolderId = new System.Windows.Forms.Label();
			this.m_lblValueBlankHolderName = new System.Windows.Forms.Label();
			this.m_lblBlankHolderName = new System.Windows.Forms.Label();
			this.m_gbActions = new System.Windows.Forms.GroupBox();
			this.m_btnMoveToPosPlacement = new CYNETIX.TclControlBool();
			this.m_btnParkToolMoveToPosBlankHolderChange = new CYNETIX.TclControlBool();
			this.m_gbToolSet = new System.Windows.Forms.GroupBox();
			this.m_pnlToolSetAlternatives = new System.Windows.Forms.Panel();
			this.m_rbMillSintron = new System.Windows.Forms.RadioButton();
			this.m_rbMillPMMA = new System.Windows.Forms.RadioButton();
			this.m_rbMillStd25 = new System.Windows.Forms.RadioButton();
			this.m_gbBlank.SuspendLayout();
			this.m_gbTool.SuspendLayout();
			this.m_gbBlankHolder.SuspendLayout();
			this.m_gbActions.SuspendLayout();
			this.m_gbToolSet.SuspendLayout();
			this.m_pnlToolSetAlternatives.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_btnOk
			// 
			this.m_btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnOk.ForeColor = System.Drawing.Color.Black;
			this.m_btnOk.Location = new System.Drawing.Point(527, 604);
			this.m_btnOk.Name = "m_btnOk";
			this.m_btnOk.Size = new System.Drawing.Size(75, 39);
			this.m_btnOk.TabIndex = 0;
			this.m_btnOk.Text = "OK";
			this.m_btnOk.UseVisualStyleBackColor = true;
			this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
			// 
			// m_btnCancel
			// 
			this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnCancel.ForeColor = System.Drawing.Color.Black;
			this.m_btnCancel.Location = new System.Drawing.Point(610, 604);
			this.m_btnCancel.Name = "m_btnCancel";
			this.m_btnCancel.Size = new System.Drawing.Size(75, 39);
			this.m_btnCancel.TabIndex = 1;
			this.m_btnCancel.Text = "Abbrechen";
			this.m_btnCancel.UseVisualStyleBackColor = true;
			this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
			// 
			// m_gbBlank
			// 
			this.m_gbBlank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_gbBlank.BackColor = System.Drawing.Color.Transparent;
			this.m_gbBlank.Controls.Add(this.m_lvBlank);
			this.m_gbBlank.ForeColor = System.Drawing.Color.White;
			this.m_gbBlank.Location = new System.Drawing.Point(9, 23);
			this.m_gbBlank.Name = "m_gbBlank";
			this.m_gbBlank.Size = new System.Drawing.Size(675, 107);
			this.m_gbBlank.TabIndex = 2;
			this.m_gbBlank.TabStop = false;
			this.m_gbBlank.Text = "Rohling(e)";
			// 
			// m_lvBlank
			// 
			this.m_lvBlank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lvBlank.BackColor = System.Drawing.Color.White;
			this.m_lvBlank.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colSlot,
            this.m_colName,
            this.m_colType,
            this.m_colMaterial,
            this.m_colColor});
			this.m_lvBlank.ForeColor = System.Drawing.Color.Black;
			this.m_lvBlank.FullRowSelect = true;
			this.m_lvBlank.GridLines = true;
			this.m_lvBlank.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.m_lvBlank.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ContainerListViewItem1});
			this.m_lvBlank.LabelWrap = false;
			this.m_lvBlank.Location = new System.Drawing.Point(6, 19);
			this.m_lvBlank.MultiSelect = false;
			this.m_lvBlank.Name = "m_lvBlank";
			this.m_lvBlank.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_lvBlank.Size = new System.Drawing.Size(662, 80);
			this.m_lvBlank.TabIndex = 5;
			this.m_lvBlank.TabStop = false;
			this.m_lvBlank.TileSize = new System.Drawing.Size(1, 1);
			this.m_lvBlank.UseCompatibleStateImageBehavior = false;
			this.m_lvBlank.View = System.Windows.Forms.View.Details;
			this.m_lvBlank.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.m_lvBlank_ColumnWidthChanging);
			// 
			// m_colSlot
			// 
			this.m_colSlot.Tag = "ColSlot";
			this.m_colSlot.Text = "Slot";
			this.m_colSlot.Width = 37;
			// 
			// m_colName
			// 
			this.m_colName.Text = "Name";
			this.m_colName.Width = 136;
			// 
			// m_colType
			// 
			this.m_colType.Text = "Typ";
			this.m_colType.Width = 200;
			// 
			// m_colMaterial
			// 
			this.m_colMaterial.Text = "Material";
			this.m_colMaterial.Width = 178;
			// 
			// m_colColor
			// 
			this.m_colColor.Text = "Farbe";
			this.m_colColor.Width = 79;
			// 
			// m_lblInfo
			// 
			this.m_lblInfo.AutoSize = true;
			this.m_lblInfo.BackColor = System.Drawing.Color.Transparent;
			this.m_lblInfo.ForeColor = System.Drawing.Color.White;
			this.m_lblInfo.Location = new System.Drawing.Point(11, 7);
			this.m_lblInfo.Name = "m_lblInfo";
			this.m_lblInfo.Size = new System.Drawing.Size(144, 13);
			this.m_lblInfo.TabIndex = 9;
			this.m_lblInfo.Text = "Zur Fertigung benötigen Sie:";
			// 
			// m_lblT1
			// 
			this.m_lblT1.Location = new System.Drawing.Point(9, 22);
			this.m_lblT1.Name = "m_lblT1";
			this.m_lblT1.Size = new System.Drawing.Size(67, 18);
			this.m_lblT1.TabIndex = 0;
			this.m_lblT1.Tag = "NoTranslate";
			this.m_lblT1.Text = "T1 (=T4)";
			// 
			// m_lblValueT1
			// 
			this.m_lblValueT1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblValueT1.ForeColor = System.Drawing.Color.White;
			this.m_lblValueT1.Location = new System.Drawing.Point(90, 22);
			this.m_lblValueT1.Name = "m_lblValueT1";
			this.m_lblValueT1.Size = new System.Drawing.Size(279, 18);
			this.m_lblValueT1.TabIndex = 1;
			this.m_lblValueT1.Tag = "NoTranslate";
			this.m_lblValueT1.Text = "-";
			// 
			// m_lblT2
			// 
			this.m_lblT2.Location = new System.Drawing.Point(9, 41);
			this.m_lblT2.Name = "m_lblT2";
			this.m_lblT2.Size = new System.Drawing.Size(67, 18);
			this.m_lblT2.TabIndex = 2;
			this.m_lblT2.Tag = "NoTranslate";
			this.m_lblT2.Text = "T2 (=T5)";
			// 
			// m_lblValueT2
			// 
			this.m_lblValueT2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblValueT2.ForeColor = System.Drawing.Color.White;
			this.m_lblValueT2.Location = new System.Drawing.Point(90, 41);
			this.m_lblValueT2.Name = "m_lblValueT2";
			this.m_lblValueT2.Size = new System.Drawing.Size(279, 18);
			this.m_lblValueT2.TabIndex = 3;
			this.m_lblValueT2.Tag = "NoTranslate";
			this.m_lblValueT2.Text = "-";
			// 
			// m_lblT3
			// 
			this.m_lblT3.Location = new System.Drawing.Point(9, 60);
			this.m_lblT3.Name = "m_lblT3";
			this.m_lblT3.Size = new System.Drawing.Size(67, 18);
			this.m_lblT3.TabIndex = 4;
			this.m_lblT3.Tag = "NoTranslate";
			this.m_lblT3.Text = "T3 (=T6)";
			// 
			// m_lblValueT3
			// 
			this.m_lblValueT3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblValueT3.ForeColor = System.Drawing.Color.White;
			this.m_lblValueT3.Location = new System.Drawing.Point(90, 60);
			this.m_lblValueT3.Name = "m_lblValueT3";
			this.m_lblValueT3.Size = new System.Drawing.Size(279, 18);
			this.m_lblValueT3.TabIndex = 5;
			this.m_lblValueT3.Tag = "NoTranslate";
			this.m_lblValueT3.Text = "-";
			// 
			// m_gbTool
			// 
			this.m_gbTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_gbTool.BackColor = System.Drawing.Color.Transparent;
			this.m_gbTool.Controls.Add(this.m_lblValueT3);
			this.m_gbTool.Controls.Add(this.m_lblT3);
			this.m_gbTool.Controls.Add(this.m_lblValueT2);
			this.m_gbTool.Controls.Add(this.m_lblT2);
			this.m_gbTool.Controls.Add(this.m_lblValueT1);
			this.m_gbTool.Controls.Add(this.m_lblT1);
			this.m_gbTool.ForeColor = System.Drawing.Color.White;
			this.m_gbTool.Location = new System.Drawing.Point(9, 199);
			this.m_gbTool.Name = "m_gbTool";
			this.m_gbTool.Size = new System.Drawing.Size(379, 107);
			this.m_gbTool.TabIndex = 8;
			this.m_gbTool.TabStop = false;
			this.m_gbTool.Text = "Werkzeuge";
			// 
			// m_lblToolSet
			// 
			this.m_lblToolSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblToolSet.ForeColor = System.Drawing.Color.White;
			this.m_lblToolSet.Location = new System.Drawing.Point(9, 49);
			this.m_lblToolSet.Name = "m_lblToolSet";
			this.m_lblToolSet.Size = new System.Drawing.Size(275, 18);
			this.m_lblToolSet.TabIndex = 52;
			this.m_lblToolSet.Tag = "NoTranslate";
			this.m_lblToolSet.Text = "ToolSet = 0";
			// 
			// m_btnParkTool
			// 
			this.m_btnParkTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnParkTool.BackColor = System.Drawing.Color.Transparent;
			this.m_btnParkTool.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnParkTool.ColorOff = System.Drawing.Color.WhiteSmoke;
			this.m_btnParkTool.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnParkTool.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnParkTool.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnParkTool.Image = null;
			this.m_btnParkTool.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnParkTool.Location = new System.Drawing.Point(11, 94);
			this.m_btnParkTool.Name = "m_btnParkTool";
			this.m_btnParkTool.OffDelay = ((uint)(500u));
			this.m_btnParkTool.Size = new System.Drawing.Size(654, 32);
			this.m_btnParkTool.Style = CYNETIX.TclControlBool.EStyle.Selector;
			this.m_btnParkTool.TabIndex = 51;
			this.m_btnParkTool.Text = "Werkzeug ablegen";
			this.m_btnParkTool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnParkTool.TextColorOff = System.Drawing.Color.Black;
			this.m_btnParkTool.TextColorOn = System.Drawing.Color.Black;
			this.m_btnParkTool.TextMargin = 5;
			this.m_btnParkTool.Clicked += new System.EventHandler(m_btnParkTool_Clicked);
			// 
			// m_gbBlankHolder
			// 
			this.m_gbBlankHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_gbBlankHolder.BackColor = System.Drawing.Color.Transparent;
			this.m_gbBlankHolder.Controls.Add(this.m_lblValueBlankHolderId);
			this.m_gbBlankHolder.Controls.Add(this.m_lblBlankHolderId);
			this.m_gbBlankHolder.Controls.Add(this.m_lblValueBlankHolderName);
			this.m_gbBlankHolder.Controls.Add(this.m_lblBlankHolderName);
			this.m_gbBlankHolder.ForeColor = System.Drawing.Color.White;
			this.m_gbBlankHolder.Location = new System.Drawing.Point(9, 131);
			this.m_gbBlankHolder.Name = "m_gbBlankHolder";
			this.m_gbBlankHolder.Size = new System.Drawing.Size(675, 67);
			this.m_gbBlankHolder.TabIndex = 6;
			this.m_gbBlankHolder.TabStop = false;
			this.m_gbBlankHolder.Text = "Rohlingshalter";
			// 
			// m_lblValueBlankHolderId
			// 
			this.m_lblValueBlankHolderId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblValueBlankHolderId.ForeColor = System.Drawing.Color.White;
			this.m_lblValueBlankHolderId.Location = new System.Drawing.Point(90, 41);
			this.m_lblValueBlankHolderId.Name = "m_lblValueBlankHolderId";
			this.m_lblValueBlankHolderId.Size = new System.Drawing.Size(575, 18);
			this.m_lblValueBlankHolderId.TabIndex = 3;
			this.m_lblValueBlankHolderId.Tag = "NoTranslate";
			this.m_lblValueBlankHolderId.Text = "-";
			// 
			// m_lblBlankHolderId
			// 
			this.m_lblBlankHolderId.Location = new System.Drawing.Point(9, 41);
			this.m_lblBlankHolderId.Name = "m_lblBlankHolderId";
			this.m_lblBlankHolderId.Size = new System.Drawing.Size(67, 18);
			this.m_lblBlankHolderId.TabIndex = 2;
			this.m_lblBlankHolderId.Text = "Nummer";
			// 
			// m_lblValueBlankHolderName
			// 
			this.m_lblValueBlankHolderName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_lblValueBlankHolderName.ForeColor = System.Drawing.Color.White;
			this.m_lblValueBlankHolderName.Location = new System.Drawing.Point(90, 22);
			this.m_lblValueBlankHolderName.Name = "m_lblValueBlankHolderName";
			this.m_lblValueBlankHolderName.Size = new System.Drawing.Size(575, 18);
			this.m_lblValueBlankHolderName.TabIndex = 1;
			this.m_lblValueBlankHolderName.Tag = "NoTranslate";
			this.m_lblValueBlankHolderName.Text = "-";
			// 
			// m_lblBlankHolderName
			// 
			this.m_lblBlankHolderName.Location = new System.Drawing.Point(9, 22);
			this.m_lblBlankHolderName.Name = "m_lblBlankHolderName";
			this.m_lblBlankHolderName.Size = new System.Drawing.Size(67, 18);
			this.m_lblBlankHolderName.TabIndex = 0;
			this.m_lblBlankHolderName.Text = "Name";
			// 
			// m_gbActions
			// 
			this.m_gbActions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_gbActions.BackColor = System.Drawing.Color.Transparent;
			this.m_gbActions.Controls.Add(this.m_btnMoveToPosPlacement);
			this.m_gbActions.Controls.Add(this.m_btnParkToolMoveToPosBlankHolderChange);
			this.m_gbActions.Controls.Add(this.m_btnParkTool);
			this.m_gbActions.ForeColor = System.Drawing.Color.White;
			this.m_gbActions.Location = new System.Drawing.Point(9, 307);
			this.m_gbActions.Name = "m_gbActions";
			this.m_gbActions.Size = new System.Drawing.Size(675, 133);
			this.m_gbActions.TabIndex = 53;
			this.m_gbActions.TabStop = false;
			this.m_gbActions.Text = "Aktionen";
			// 
			// m_btnMoveToPosPlacement
			// 
			this.m_btnMoveToPosPlacement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnMoveToPosPlacement.BackColor = System.Drawing.Color.Transparent;
			this.m_btnMoveToPosPlacement.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnMoveToPosPlacement.ColorOff = System.Drawing.Color.WhiteSmoke;
			this.m_btnMoveToPosPlacement.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnMoveToPosPlacement.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnMoveToPosPlacement.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnMoveToPosPlacement.Image = null;
			this.m_btnMoveToPosPlacement.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnMoveToPosPlacement.Location = new System.Drawing.Point(11, 57);
			this.m_btnMoveToPosPlacement.Name = "m_btnMoveToPosPlacement";
			this.m_btnMoveToPosPlacement.OffDelay = ((uint)(500u));
			this.m_btnMoveToPosPlacement.Size = new System.Drawing.Size(654, 32);
			this.m_btnMoveToPosPlacement.Style = CYNETIX.TclControlBool.EStyle.Selector;
			this.m_btnMoveToPosPlacement.TabIndex = 53;
			this.m_btnMoveToPosPlacement.Text = "Rohlings-Bestückungsposition anfahren";
			this.m_btnMoveToPosPlacement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnMoveToPosPlacement.TextColorOff = System.Drawing.Color.Black;
			this.m_btnMoveToPosPlacement.TextColorOn = System.Drawing.Color.Black;
			this.m_btnMoveToPosPlacement.TextMargin = 5;
			this.m_btnMoveToPosPlacement.Click += new System.EventHandler(this.m_btnMoveToPosPlacement_Click);
			// 
			// m_btnParkToolMoveToPosBlankHolderChange
			// 
			this.m_btnParkToolMoveToPosBlankHolderChange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnParkToolMoveToPosBlankHolderChange.BackColor = System.Drawing.Color.Transparent;
			this.m_btnParkToolMoveToPosBlankHolderChange.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnParkToolMoveToPosBlankHolderChange.ColorOff = System.Drawing.Color.WhiteSmoke;
			this.m_btnParkToolMoveToPosBlankHolderChange.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnParkToolMoveToPosBlankHolderChange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnParkToolMoveToPosBlankHolderChange.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_btnParkToolMoveToPosBlankHolderChange.Image = null;
			this.m_btnParkToolMoveToPosBlankHolderChange.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnParkToolMoveToPosBlankHolderChange.Location = new System.Drawing.Point(11, 21);
			this.m_btnParkToolMoveToPosBlankHolderChange.Name = "m_btnParkToolMoveToPosBlankHolderChange";
			this.m_btnParkToolMoveToPosBlankHolderChange.OffDelay = ((uint)(500u));
			this.m_btnParkToolMoveToPosBlankHolderChange.Size = new System.Drawing.Size(654, 32);
			this.m_btnParkToolMoveToPosBlankHolderChange.Style = CYNETIX.TclControlBool.EStyle.Selector;
			this.m_btnParkToolMoveToPosBlankHolderChange.TabIndex = 52;
			this.m_btnParkToolMoveToPosBlankHolderChange.Text = "Werkzeug ablegen und Rohlingshalter wechseln";
			this.m_btnParkToolMoveToPosBlankHolderChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnParkToolMoveToPosBlankHolderChange.TextColorOff = System.Drawing.Color.Black;
			this.m_btnParkToolMoveToPosBlankHolderChange.TextColorOn = System.Drawing.Color.Black;
			this.m_btnParkToolMoveToPosBlankHolderChange.TextMargin = 5;
			this.m_btnParkToolMoveToPosBlankHolderChange.Click += new System.EventHandler(this.m_btnParkToolMoveToPosBlankHolderChange_Click);
			// 
			// m_gbToolSet
			// 
			this.m_gbToolSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_gbToolSet.BackColor = System.Drawing.Color.Transparent;
			this.m_gbToolSet.Controls.Add(this.m_pnlToolSetAlternatives);
			this.m_gbToolSet.Controls.Add(this.m_lblToolSet);
			this.m_gbToolSet.ForeColor = System.Drawing.Color.White;
			this.m_gbToolSet.Location = new System.Drawing.Point(394, 199);
			this.m_gbToolSet.Name = "m_gbToolSet";
			this.m_gbToolSet.Size = new System.Drawing.Size(290, 107);
			this.m_gbToolSet.TabIndex = 53;
			this.m_gbToolSet.TabStop = false;
			this.m_gbToolSet.Text = "Werkzeugsatz";
			// 
			// m_pnlToolSetAlternatives
			// 
			this.m_pnlToolSetAlternatives.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_pnlToolSetAlternatives.Controls.Add(this.m_rbMillSintron);
			this.m_pnlToolSetAlternatives.Controls.Add(this.m_rbMillPMMA);
			this.m_pnlToolSetAlternatives.Controls.Add(this.m_rbMillStd25);
			this.m_pnlToolSetAlternatives.Location = new System.Drawing.Point(8, 16);
			this.m_pnlToolSetAlternatives.Name = "m_pnlToolSetAlternatives";
			this.m_pnlToolSetAlternatives.Size = new System.Drawing.Size(273, 83);
			this.m_pnlToolSetAlternatives.TabIndex = 53;
			// 
			// m_rbMillSintron
			// 
			this.m_rbMillSintron.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_rbMillSintron.Location = new System.Drawing.Point(8, 57);
			this.m_rbMillSintron.Name = "m_rbMillSintron";
			this.m_rbMillSintron.Size = new System.Drawing.Size(259, 17);
			this.m_rbMillSintron.TabIndex = 2;
			this.m_rbMillSintron.TabStop = true;
			this.m_rbMillSintron.Tag = "NoTranslate";
			this.m_rbMillSintron.Text = "MillSintron";
			this.m_rbMillSintron.UseVisualStyleBackColor = true;
			this.m_rbMillSintron.Click += new System.EventHandler(this.OnChangeToolSet);
			// 
			// m_rbMillPMMA
			// 
			this.m_rbMillPMMA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_rbMillPMMA.Location = new System.Drawing.Point(8, 32);
			this.m_rbMillPMMA.Name = "m_rbMillPMMA";
			this.m_rbMillPMMA.Size = new System.Drawing.Size(259, 17);
			this.m_rbMillPMMA.TabIndex = 1;
			this.m_rbMillPMMA.TabStop = true;
			this.m_rbMillPMMA.Tag = "NoTranslate";
			this.m_rbMillPMMA.Text = "MillPMMA";
			this.m_rbMillPMMA.UseVisualStyleBackColor = true;
			this.m_rbMillPMMA.Click += new System.EventHandler(this.OnChangeToolSet);
			// 
			// m_rbMillStd25
			// 
			this.m_rbMillStd25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.m_rbMillStd25.Location = new System.Drawing.Point(8, 7);
			this.m_rbMillStd25.Name = "m_rbMillStd25";
			this.m_rbMillStd25.Size = new System.Drawing.Size(259, 17);
			this.m_rbMillStd25.TabIndex = 0;
			this.m_rbMillStd25.TabStop = true;
			this.m_rbMillStd25.Tag = "NoTranslate";
			this.m_rbMillStd25.Text = "MillStd25";
			this.m_rbMillStd25.UseVisualStyleBackColor = true;
			this.m_rbMillStd25.Click += new System.EventHandler(this.OnChangeToolSet);
			// 
			// NcFileStart
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(694, 652);
			this.Controls.Add(this.m_gbToolSet);
			this.Controls.Add(this.m_gbActions);
			this.Controls.Add(this.m_gbBlankHolder);
			this.Controls.Add(this.m_lblInfo);
			this.Controls.Add(this.m_gbTool);
			this.Controls.Add(this.m_gbBlank);
			this.Controls.Add(this.m_btnCancel);
			this.Controls.Add(this.m_btnOk);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Location = new System.Drawing.Point(100, 100);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(700, 350);
			this.Name = "NcFileStart";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Programm";
			this.Activated += new System.EventHandler(this.NcFileOpen_Activated);
			this.m_gbBlank.ResumeLayout(false);
			this.m_gbTool.ResumeLayout(false);
			this.m_gbBlankHolder.ResumeLayout(false);
			this.m_gbActions.ResumeLayout(false);
			this.m_gbToolSet.ResumeLayout(false);
			this.m_pnlToolSetAlternatives.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only on an explicit dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
