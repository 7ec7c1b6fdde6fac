/*
 * A Windows Forms user control that registers itself as a module and is driven by repeated calls
 * to Run. Each Run shows a wait cursor while program files are still being fetched, toggles the
 * "no program loaded" banner, and refreshes a progress tank and the elapsed, remaining and
 * finish-time labels from controller data. The m_bGetMscFiles flag is set while initialization is
 * not OK and triggers a single file fetch once it is. The m_bShowNcFileEnd flag holds a
 * program-end event until the files are ready, the mode is Prg and the main window is not
 * minimized, then shows the end info once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CYNETIX;
using S1275;

namespace S1274
{
	public class ModePrg : UserControl, IModule
	{
		#region Private Members

		/// <summary>
		/// When Time reads 0, UpdateIndicators forces a full redraw and reloads the timer with
		/// 1000.
		/// </summary>
		private CYNETIX.TclTimer m_timerUpdateIndicatorsForce = new CYNETIX.TclTimer();
		/// <summary>
		/// Last percentage drawn; redraws are skipped while it is unchanged and no redraw is
		/// forced.
		/// </summary>
		private double m_dProgressPrg = 0.0;
		private bool m_bGetMscFiles;
		/// <summary>
		/// Planned execution time in seconds, set through ExeT; the remaining time is derived from
		/// it.
		/// </summary>
		private uint m_nExeT = 0;
		private uint m_nExeS = 0;
		/// <summary>
		/// Cursor that was active before the wait cursor; null means no wait cursor is shown.
		/// </summary>
		private Cursor m_cursorSave;
		/// <summary>
		/// Set when vbStpPrgEnd.Rising() is true and cleared once the end info has been shown.
		/// </summary>
		private bool m_bShowNcFileEnd = false;

		#endregion

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Label m_lblTitle;
		private NationalInstruments.UI.WindowsForms.Tank m_tankProgressPrg;
		private Label m_lblExeTeff_;
		private Label m_lblExeTeff;
		private NcFileList m_FileList;
		private Label m_lblNoPrgLoaded;
		private GroupBox m_gbExeT;
		private Label m_lblExeTrem;
		private Label m_lblExeTrem_;
		private Label m_lblExeTrdy;
		private Label m_lblExeTrdy_;
		private GroupBox m_gbProgress;
		private Label m_lblLine;
		private Label m_lblLine_;

		#region Properties

		public uint ExeT { set { m_nExeT = value; } }
		public uint ExeS { set { m_nExeS = value; } }

		#endregion

		#region Constructor

		public ModePrg()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

			// Registration
			App.Modules.Add(this);
		}

		#endregion

		#region Interface IModule

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = null;
			ucWindow = this;
		}

		public string GetName()
		{
			return "ModePrg";
		}

		// Einstellungen holen
		public void ApplySettings(TclFileHandle file)
		{
		}

		// Einstellungen speichern
		public void SaveSettings(TclFileHandle file)
		{
		}

		#endregion

		// Controls anpassen
		private void AdjustItems()
		{
			// A program line count of 0 is taken to mean that no program is loaded.
			m_lblNoPrgLoaded.Visible = App.Data.C2H.vnPrgLineCnt.Value == 0;
		}

		// Controls updaten
		public void UpdateControls()
		{
		}

		// Indikatoren aktualisieren
		private void UpdateIndicators(bool bForce)
		{
			// Neu zeichnen aller x sec, auch wenn nichts geändert wurde
			if (m_timerUpdateIndicatorsForce.Time == 0)
			{
				// Re-arming here forces one redraw each time the timer runs out, even when no
				// value has changed.
				m_timerUpdateIndicatorsForce.Time = 1000;
				bForce = true;
			}

			// Gesamtprogrammzeilenzahl
			uint nPrgLineCnt = App.Data.C2H.vnPrgLineCnt.Value;

			// Prozent
			double dProgress = 0.0;
			if (nPrgLineCnt != 0)
			{
				dProgress = (double)App.Data.C2H.vnPrgLineNbr.Value / (double)nPrgLineCnt * 100.0;
			}
			// Clamped because the line number can exceed the count, while the tank range is 0 to
			// 100.
			if (dProgress > 100.0) dProgress = 100.0;
			// neue Indikatorenwerte holen
			if (((dProgress != m_dProgressPrg)) || bForce)
			{
				// Werte puffern
				m_dProgressPrg = dProgress;

				// At 0 percent the fill takes the background colour, so the tank looks empty.
				if (dProgress == 0.0) m_tankProgressPrg.FillColor = m_tankProgressPrg.FillBackColor;
				else m_tankProgressPrg.FillColor = Color.DodgerBlue;
				m_tankProgressPrg.Value = dProgress;
				m_tankProgressPrg.Refresh();

				// Werte anzeigen
				if (nPrgLineCnt == 0) m_lblLine.Text = "-";
				else m_lblLine.Text = App.Data.C2H.vnPrgLineNbr + "/" + nPrgLineCnt;


			}

			// Anzeige
			if (nPrgLineCnt == 0)
			{
				m_lblExeTeff.Text = "-";
				m_lblExeTrem.Text = "-";
				m_lblExeTrdy.Text = "-";
				// With no program, the time calculations below are skipped.
				return;
			}

			// wirksame Zeit
			TimeSpan tsStime = new TimeSpan((int)App.Data.C2H.vnExeTimeRunH.Value, (int)App.Data.C2H.vnExeTimeRunM.Value, (int)App.Data.C2H.vnExeTimeRunS.Value);
			m_lblExeTeff.Text = tsStime.ToString();

			// verbleibende Zeit
			TimeSpan tsVtime = TimeSpan.FromSeconds((double)m_nExeT);
			TimeSpan tsRtime = tsVtime - tsStime;
			// Example: ExeT 3600 and 00:20:00 elapsed give 00:40:00; a negative result or a set
			// end flag shows 00:00:00.
			if (tsRtime < TimeSpan.FromSeconds(0) || App.Data.C2H.vbStpPrgEnd.Value) tsRtime = TimeSpan.FromSeconds(0);
			m_lblExeTrem.Text = tsRtime.ToString();

			// mögliche Endzeit
			DateTime dtRendTime = DateTime.Now;
			if(App.Data.C2H.vbStpPrgEnd.Value)
			{
				// Once the program has ended, the end date and time come from the controller, with
				// seconds fixed at 0; otherwise the finish time is now plus the remaining time.
				dtRendTime = new DateTime((int)App.Data.C2H.vnExeTimeEndYear.Value, (int)App.Data.C2H.vnExeTimeEndMonth.Value, (int)App.Data.C2H.vnExeTimeEndDay.Value,
					(int)App.Data.C2H.vnExeTimeEndH.Value, (int)App.Data.C2H.vnExeTimeEndM.Value, 0);
			}
			else dtRendTime = dtRendTime + tsRtime;
			m_lblExeTrdy.Text = dtRendTime.ToShortDateString() + ", " + dtRendTime.ToShortTimeString();

		}

		// zyklische Aufrufe
		public void Run()
		{
			// machen wir nur sichtbares
			if(Visible)
			{
				// Wir warten auf die Programmdateien
				if (!App.NcFileManager.IsGetMscFilesReady() && App.Data.HMI.vbStatCommOk.Value)
				{
					// Wir zeigen einen Wartecursor
					if (m_cursorSave == null)
					{
						// The cursor is saved only once, so repeated calls cannot overwrite it
						// with the wait cursor.
						m_cursorSave = Cursor;
						Cursor = Cursors.WaitCursor;
					}
				}
				else
				{
					// Cursor wieder entfernen
					if (m_cursorSave != null)
					{
						Cursor = m_cursorSave;
						m_cursorSave = null;
					}
				}
			}

			// Controls anpassen
			AdjustItems();

			// Indikatoren aktualisieren
			UpdateIndicators(false);

			// Die Liste müssen wir nur füllen, wenn keine Verbindung besteht
			if (!App.Data.HMI.vbStatInitOk.Value)
			{
				// Listen zuordnen
				App.NcFileManager.FileListMsc = m_FileList;

				// Die NC-Files holen wir erst, wenn die Initialisierung OK ist
				m_bGetMscFiles = true;
			}
			else
			{
				// Die NC-Files holen wir erst wenn wir OK sind
				if (m_bGetMscFiles && App.NcFileManager != null)
				{
					// The flag is cleared before fetching, so the files are requested once per
					// drop and return of initialization.
					m_bGetMscFiles = false;
					App.NcFileManager.GetMscFiles(true);
				}
			}


			// Wenn wir fertig sind, wird der Task ev. neu geladen, sichern wir ab, wenn wir im Modul sind
			if(App.Data.C2H.vbStpPrgEnd.Rising())
			{
				m_bShowNcFileEnd = true;
			}

			// Abfrage, fast fertig
			if ((App.NcFileManager.IsGetMscFilesReady()) && m_bShowNcFileEnd && App.Data.H2CX.vnMode.Value == Mode.Prg && (App.theApp.WindowState != FormWindowState.Minimized))
			{
				// nur einmal
				m_bShowNcFileEnd = false;

				// wir zeigen die Info an
				App.theApp.ShowNcFileEnd();
			}
		}

		private void ModePrg_Load(object sender, EventArgs e)
		{
			UpdateControls();
			UpdateIndicators(true);
		}

protected override void OnResize(System.EventArgs e)
{
	// zuerst Parent
	base.OnResize(e);
// Forces a repaint so the gradient is stretched over the new client size.
this.Invalidate();
}

protected override void OnPaintBackground(PaintEventArgs e)
{
	// zuerst Basis
	base.OnPaintBackground(e);
	
	
	
   	// Any exception while painting is swallowed, leaving only the base background.
   	try
	{
    	// Den Rechteckbereich, der gezeichnet werden soll nehmen.
    	Rectangle r = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
      
    	// Den LinearGradientBrush erzeugen.
    	// Der Farbverlauf geht senkrecht von oben nach unten.
    	LinearGradientBrush b = new LinearGradientBrush(r, App.BgColor1, App.BgColor2, LinearGradientMode.Vertical);

    	// Den Hintergrund ausfuellen
    	using (b)
    	{
    	  e.Graphics.FillRectangle(b, r);
    	}
} catch {}

}

#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
{
    // Only managed components are released here; the controls themselves are disposed by the base
    // class.
    if (disposing && (components != null))
    {
        components.Dispose();
    }
	
    base.Dispose(disposing);
}

/// <summary>
/// Builds the layout; the tank range of 0 to 100 matches the clamped percentage from
/// UpdateIndicators.
/// </summary>
private void InitializeComponent()
{
    this.m_lblTitle = new System.Windows.Forms.Label();
    this.m_tankProgressPrg = new NationalInstruments.UI.WindowsForms.Tank();
    this.m_lblExeTeff_ = new System.Windows.Forms.Label();
    this.m_lblExeTeff = new System.Windows.Forms.Label();
    this.m_lblNoPrgLoaded = new System.Windows.Forms.Label();
    this.m_gbExeT = new System.Windows.Forms.GroupBox();
    this.m_lblExeTrdy = new System.Windows.Forms.Label();
    this.m_lblExeTrdy_ = new System.Windows.Forms.Label();
    this.m_lblExeTrem = new System.Windows.Forms.Label();
    this.m_lblExeTrem_ = new System.Windows.Forms.Label();
    this.m_gbProgress = new System.Windows.Forms.GroupBox();
    this.m_lblLine = new System.Windows.Forms.Label();
    this.m_lblLine_ = new System.Windows.Forms.Label();
    this.m_FileList = new NcFileList();
    ((System.ComponentModel.ISupportInitialize)(this.m_tankProgressPrg)).BeginInit();
    this.m_gbExeT.SuspendLayout();
    this.m_gbProgress.SuspendLayout();
    this.SuspendLayout();
    // 
    // m_lblTitle
    // 
    this.m_lblTitle.BackColor = System.Drawing.Color.Transparent;
    this.m_lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
    this.m_lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.m_lblTitle.ForeColor = System.Drawing.Color.White;
    this.m_lblTitle.Location = new System.Drawing.Point(0, 0);
    this.m_lblTitle.Name = "m_lblTitle";
    this.m_lblTitle.Size = new System.Drawing.Size(1100, 23);
    this.m_lblTitle.TabIndex = 20;
    this.m_lblTitle.Text = "Programm";
    this.m_lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // m_tankProgressPrg
    // 
    this.m_tankProgressPrg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.m_tankProgressPrg.CaptionVisible = false;
    this.m_tankProgressPrg.FillBackColor = System.Drawing.Color.Gainsboro;
    this.m_tankProgressPrg.FillColor = System.Drawing.Color.DodgerBlue;
    this.m_tankProgressPrg.ForeColor = System.Drawing.Color.White;
    this.m_tankProgressPrg.Location = new System.Drawing.Point(5, 36);
    this.m_tankProgressPrg.MajorDivisions.TickVisible = false;
    this.m_tankProgressPrg.Margin = new System.Windows.Forms.Padding(0);
    this.m_tankProgressPrg.MinorDivisions.TickVisible = false;
    this.m_tankProgressPrg.Name = "m_tankProgressPrg";
    this.m_tankProgressPrg.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.DisplayActualValue;
    this.m_tankProgressPrg.Range = new NationalInstruments.UI.Range(0, 100);
    this.m_tankProgressPrg.ScaleBaseLineColor = System.Drawing.Color.DimGray;
    this.m_tankProgressPrg.ScalePosition = NationalInstruments.UI.NumericScalePosition.CenterCenter;
    this.m_tankProgressPrg.ScaleVisible = false;
    this.m_tankProgressPrg.Size = new System.Drawing.Size(472, 43);
    this.m_tankProgressPrg.TabIndex = 26;
    this.m_tankProgressPrg.TankStyle = NationalInstruments.UI.TankStyle.Raised3D;
    this.m_tankProgressPrg.Value = 50D;
    // 
    // m_lblExeTeff_
    // 
    this.m_lblExeTeff_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.m_lblExeTeff_.BackColor = System.Drawing.Color.Transparent;
    this.m_lblExeTeff_.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.m_lblExeTeff_.ForeColor = System.Drawing.Color.Black;
    this.m_lblExeTeff_.Location = new System.Drawing.Point(8, 21);
    this.m_lblExeTeff_.Name = "m_lblExeTeff_";
    this.m_lblExeTeff_.Size = new System.Drawing.Size(108, 17);
    this.m_lblExeTeff_.TabIndex = 25;
    this.m_lblExeTeff_.Text = "effektiv";
    this.m_lblExeTeff_.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
    // 
    // m_lblExeTeff
    // 
    this.m_lblExeTeff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.m_lblExeTeff.BackColor = System.Drawing.Color.Transparent;
    this.m_lblExeTeff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.m_lblExeTeff.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.m_lblExeTeff.ForeColor = System.Drawing.Color.MediumBlue;
    this.m_lblExeTeff.Location = new System.Drawing.Point(9, 41);
    this.m_lblExeTeff.Name = "m_lblExeTeff";
    this.m_lblExeTeff.Size = new System.Drawing.Size(107, 31);
    this.m_lblExeTeff.TabIndex = 24;
    this.m_lblExeTeff.Tag = "NoTranslate";
    this.m_lblExeTeff.Text = "00:00:00";
    this.m_lblExeTeff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // m_lblNoPrgLoaded
    // 
    this.m_lblNoPrgLoaded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
    this.m_lblNoPrgLoaded.BackColor = System.Drawing.Color.Silver;
    this.m_lblNoPrgLoaded.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.m_lblNoPrgLoaded.ForeColor = System.Drawing.Color.White;
    this.m_lblNoPrgLoaded.Location = new System.Drawing.Point(22, 230);
    this.m_lblNoPrgLoaded.Name = "m_lblNoPrgLoaded";
    this.m_lblNoPrgLoaded.Size = new System.Drawing.Size(1061, 40);
    this.m_lblNoPrgLoaded.TabIndex = 28;
    this.m_lblNoPrgLoaded.Text = "Kein Programm geladen";
    this.m_lblNoPrgLoaded.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    this.m_lblNoPrgLoaded.Visible = false;
    // 
    // m_gbExeT
    // 
    this.m_gbExeT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.m_gbExeT.BackColor = System.Drawing.Color.Transparent;
    this.m_gbExeT.Controls.Add(this.m_lblExeTrdy);
    this.m_gbExeT.Controls.Add(this.m_lblExeTrdy_);
    this.m_gbExeT.Controls.Add(this.m_lblExeTrem);
    this.m_gbExeT.Controls.Add(this.m_lblExeTrem_);
    this.m_gbExeT.Controls.Add(this.m_lblExeTeff);
    this.m_gbExeT.Controls.Add(this.m_lblExeTeff_);
    this.m_gbExeT.ForeColor = System.Drawing.Color.Black;
    this.m_gbExeT.Location = new System.Drawing.Point(679, 460);
    this.m_gbExeT.Name = "m_gbExeT";
    this.m_gbExeT.Size = new System.Drawing.Size(409, 83);
    this.m_gbExeT.TabIndex = 29;
    this.m_gbExeT.TabStop = false;
    this.m_gbExeT.Text = "Bearbeitungszeit";
    // 
    // m_lblExeTrdy
    // 
    this.m_lblExeTrdy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.m_lblExeTrdy.BackColor = System.Drawing.Color.Transparent;
    this.m_lblExeTrdy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.m_lblExeTrdy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.m_lblExeTrdy.ForeColor = System.Drawing.Color.MediumBlue;
    this.m_lblExeTrdy.Location = new System.Drawing.Point(234, 41);
    this.m_lblExeTrdy.Name = "m_lblExeTrdy";
    this.m_lblExeTrdy.Size = new System.Drawing.Size(164, 31);
    this.m_lblExeTrdy.TabIndex = 30;
    this.m_lblExeTrdy.Tag = "NoTranslate";
    this.m_lblExeTrdy.Text = "01.01.2001, 00:00:00";
    this.m_lblExeTrdy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // m_lblExeTrdy_
    // 
    this.m_lblExeTrdy_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.m_lblExeTrdy_.BackColor = System.Drawing.Color.Transparent;
    this.m_lblExeTrdy_.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.m_lblExeTrdy_.ForeColor = System.Drawing.Color.Black;
    this.m_lblExeTrdy_.Location = new System.Drawing.Point(233, 21);
    this.m_lblExeTrdy_.Name = "m_lblExeTrdy_";
    this.m_lblExeTrdy_.Size = new System.Drawing.Size(164, 17);
    this.m_lblExeTrdy_.TabIndex = 31;
    this.m_lblExeTrdy_.Text = "fertig";
    this.m_lblExeTrdy_.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
    // 
    // m_lblExeTrem
    // 
    this.m_lblExeTrem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.m_lblExeTrem.BackColor = System.Drawing.Color.Transparent;
    this.m_lblExeTrem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.m_lblExeTrem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.m_lblExeTrem.ForeColor = System.Drawing.Color.MediumBlue;
    this.m_lblExeTrem.Location = new System.Drawing.Point(122, 41);
    this.m_lblExeTrem.Name = "m_lblExeTrem";
    this.m_lblExeTrem.Size = new System.Drawing.Size(107, 31);
    this.m_lblExeTrem.TabIndex = 28;
    this.m_lblExeTrem.Tag = "NoTranslate";
    this.m_lblExeTrem.Text = "00:00:00";
    this.m_lblExeTrem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // m_lblExeTrem_
    // 
    this.m_lblExeTrem_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.m_lblExeTrem_.BackColor = System.Drawing.Color.Transparent;
    this.m_lblExeTrem_.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.m_lblExeTrem_.ForeColor = System.Drawing.Color.Black;
    this.m_lblExeTrem_.Location = new System.Drawing.Point(121, 21);
    this.m_lblExeTrem_.Name = "m_lblExeTrem_";
    this.m_lblExeTrem_.Size = new System.Drawing.Size(108, 17);
    this.m_lblExeTrem_.TabIndex = 29;
    this.m_lblExeTrem_.Text = "verbleibend";
    this.m_lblExeTrem_.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
    // 
    // m_gbProgress
    // 
    this.m_gbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.m_gbProgress.BackColor = System.Drawing.Color.Transparent;
    this.m_gbProgress.Controls.Add(this.m_lblLine);
    this.m_gbProgress.Controls.Add(this.m_lblLine_);
    this.m_gbProgress.Controls.Add(this.m_tankProgressPrg);
    this.m_gbProgress.ForeColor = System.Drawing.Color.Black;
    this.m_gbProgress.Location = new System.Drawing.Point(12, 460);
    this.m_gbProgress.MinimumSize = new System.Drawing.Size(200, 83);
    this.m_gbProgress.Name = "m_gbProgress";
    this.m_gbProgress.Size = new System.Drawing.Size(660, 83);
    this.m_gbProgress.TabIndex = 32;
    this.m_gbProgress.TabStop = false;
    this.m_gbProgress.Text = "Fortschritt";
    // 
    // m_lblLine
    // 
    this.m_lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.m_lblLine.BackColor = System.Drawing.Color.Transparent;
    this.m_lblLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.m_lblLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.m_lblLine.ForeColor = System.Drawing.Color.MediumBlue;
    this.m_lblLine.Location = new System.Drawing.Point(480, 41);
    this.m_lblLine.Name = "m_lblLine";
    this.m_lblLine.Size = new System.Drawing.Size(173, 31);
    this.m_lblLine.TabIndex = 27;
    this.m_lblLine.Tag = "NoTranslate";
    this.m_lblLine.Text = "0";
    this.m_lblLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // m_lblLine_
    // 
    this.m_lblLine_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.m_lblLine_.BackColor = System.Drawing.Color.Transparent;
    this.m_lblLine_.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.m_lblLine_.ForeColor = System.Drawing.Color.Black;
    this.m_lblLine_.Location = new System.Drawing.Point(480, 21);
    this.m_lblLine_.Name = "m_lblLine_";
    this.m_lblLine_.Size = new System.Drawing.Size(168, 17);
    this.m_lblLine_.TabIndex = 28;
    this.m_lblLine_.Text = "Programmzeile";
    this.m_lblLine_.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
    // 
    // m_FileList
    // 
    this.m_FileList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.m_FileList.BackColor = System.Drawing.Color.Transparent;
    this.m_FileList.Location = new System.Drawing.Point(12, 33);
    this.m_FileList.ModeExecute = true;
    this.m_FileList.Name = "m_FileList";
    this.m_FileList.Size = new System.Drawing.Size(1076, 422);
    this.m_FileList.TabIndex = 27;
    // 
    // ModePrg
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.SystemColors.Control;
    this.Controls.Add(this.m_gbProgress);
    this.Controls.Add(this.m_gbExeT);
    this.Controls.Add(this.m_lblNoPrgLoaded);
    this.Controls.Add(this.m_FileList);
    this.Controls.Add(this.m_lblTitle);
    this.DoubleBuffered = true;
    this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Name = "ModePrg";
    this.Size = new System.Drawing.Size(1100, 550);
    this.Load += new System.EventHandler(this.ModePrg_Load);
    ((System.ComponentModel.ISupportInitialize)(this.m_tankProgressPrg)).EndInit();
    this.m_gbExeT.ResumeLayout(false);
    this.m_gbProgress.ResumeLayout(false);
    this.ResumeLayout(false);

}

#endregion
}
}
