/*
 * Shows the loaded NC program's file list, a progress tank, the current line out of the line
 * count, and the elapsed, remaining and finish times, all read from controller values under
 * App.Data.C2H. The constructor registers the control in App.Modules. Each Run call does four
 * things in order: it toggles a wait cursor, refreshes the no-program banner and the indicators,
 * hands the file list to the NC file manager and requests its files once init succeeds, and opens
 * the NC file end view once after the program end flag rises. UpdateIndicators fills the labels
 * and the time values exposed by the public properties.
 */
namespace S1274
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using CYNETIX;
	using EST1275;

	/// <summary>
	/// Program.
	/// </summary>
	public partial class ModePrg : UserControl, IModule
	{
		/// <summary>
		/// Last percentage written to the tank, so the tank and line label are rewritten only when
		/// it changes or a refresh is forced.
		/// </summary>
		private double m_dProgressPrg;
		private TimeSpan m_tsExe;
		private TimeSpan m_tsClc;
		private TimeSpan m_tsRem;
		/// <summary>
		/// Set on every Run while init is not OK, so exactly one GetMscFiles request follows once
		/// init succeeds.
		/// </summary>
		private bool m_bGetMscFiles;
		/// <summary>
		/// Estimated run time in seconds, set through ExeT; remaining time is this minus the
		/// elapsed time.
		/// </summary>
		private uint m_nExeT;
		private uint m_nExeS;
		private DateTime m_dtRdy = DateTime.Now;
		/// <summary>
		/// Cursor saved before the wait cursor was set; non-null means the wait cursor is showing,
		/// which stops a later Run from saving the wait cursor itself.
		/// </summary>
		private Cursor m_cursorSave;
		/// <summary>
		/// Latched on the rising edge of the program end flag and cleared when the line number
		/// returns to 0 or the end view has been shown.
		/// </summary>
		private bool m_bShowNcFileEnd;

		/// <summary>
		/// File list.
		/// </summary>
		public NcFileList FileList
		{
			get { return m_FileList; }
		}

		/// <summary>
		/// Estimated program execution time in seconds.
		/// </summary>
		public uint ExeT
		{
			set	{ m_nExeT = value; }
		}

		/// <summary>
		/// Estimated program execution spindle usage in seconds.
		/// </summary>
		public uint ExeS
		{
			set	{ m_nExeS = value; }
		}

		/// <summary>
		/// Effective program execution time.
		/// </summary>
		public TimeSpan TimeSpanExecuted
		{
			get { return m_tsExe; }
		}

		/// <summary>
		/// Effective program execution time.
		/// </summary>
		public string TimeSpanExecutedString
		{
			get { return m_lblExeTeff.Text; }
		}

		/// <summary>
		/// Remaining program time.
		/// </summary>
		public TimeSpan TimeSpanRemaining
		{
			get { return m_tsRem; }
		}

		/// <summary>
		/// Remaining program time.
		/// </summary>
		public string TimeSpanRemainingString
		{
			get { return m_lblExeTrem.Text; }
		}

		/// <summary>
		/// Date and time, when program is ready.
		/// </summary>
		public DateTime DateTimeReady
		{
			get { return m_dtRdy; }
		}

		/// <summary>
		/// Date and time, when program is ready.
		/// </summary>
		public string DateTimeReadyString
		{
			get { return m_lblExeTrdy.Text; }
		}

		/// <summary>
		/// When its Time reaches 0 it is reloaded with 1000 and the next UpdateIndicators call
		/// forces a full refresh.
		/// </summary>
		private TclTimer m_timerUpdateIndicatorsForce = new TclTimer();

		/// <summary>
		/// Constructor.
		/// </summary>
		public ModePrg()
		{
			InitializeComponent();
			App.Modules.Add(this);
		}

		/// <summary>
		/// OnResize.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}

		/// <summary>
		/// OnPaintBackground.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			try
			{
				Rectangle rc = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
				using (LinearGradientBrush brush = new LinearGradientBrush(rc, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(brush, rc);
				}
			}
			catch { }
		}

		/// <summary>
		/// GetWindow.
		/// </summary>
		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = null;
			ucWindow = this;
		}

		/// <summary>
		/// GetName.
		/// </summary>
		public string GetName()
		{
			return nameof(ModePrg);
		}

		/// <summary>
		/// ApplySettings.
		/// </summary>
		public void ApplySettings(TclFileHandle file)
		{
		}

		/// <summary>
		/// SaveSettings.
		/// </summary>
		public void SaveSettings(TclFileHandle file)
		{
		}

		private void AdjustItems()
		{
			// Colors
			m_lblLine.ForeColor = Oem.ColorOn;
			m_lblExeTeff.ForeColor = Oem.ColorOn;
			m_lblExeTrem.ForeColor = Oem.ColorOn;
			m_lblExeTrdy.ForeColor = Oem.ColorOn;

			// Banner shows when there are no files or the controller reports a line count of 0.
			m_lblNoPrgLoaded.Visible = (m_FileList.Files.Count == 0) || (App.Data.C2H.vnPrgLineCnt.Value == 0);
		}
		
		/// <summary>
		/// Update controls.
		/// </summary>
		public void UpdateControls()
		{
		}

		private void UpdateIndicators(bool bForce)
		{
			// Periodic forced refresh, so the tank and line label are rewritten even while the
			// percentage stays the same.
			if (m_timerUpdateIndicatorsForce.Time == 0)
			{
				m_timerUpdateIndicatorsForce.Time = 1000;
				bForce = true;
			}

			uint nCnt = App.Data.C2H.vnPrgLineCnt.Value;
			double dProgressPrg = 0;
			if (nCnt > 0)
			{
				dProgressPrg = (double)App.Data.C2H.vnPrgLineNbr.Value / (double)nCnt * 100;
			}
			if (dProgressPrg > 100) dProgressPrg = 100;
			if ((dProgressPrg != m_dProgressPrg) || bForce)
			{
				m_dProgressPrg = dProgressPrg;
				// At 0 % the fill takes the background colour, so the tank looks empty.
				if (dProgressPrg == 0)
				{
					m_tankProgressPrg.FillColor = m_tankProgressPrg.FillBackColor;
				}
				else
				{
					m_tankProgressPrg.FillColor = Oem.ColorOn;
				}
				m_tankProgressPrg.Value = dProgressPrg;
				m_tankProgressPrg.Refresh();

				if (nCnt == 0)
				{
					m_lblLine.Text = "-";
				}
				else
				{
					m_lblLine.Text = App.Data.C2H.vnPrgLineNbr + "/" + nCnt;
				}
			}

			// With no line count or an active download all three time labels show "-", and the
			// time fields keep their last values.
			if ((nCnt == 0) || App.NcFileManager.DownloadActive)
			{
				m_lblExeTeff.Text = "-";
				m_lblExeTrem.Text = "-";
				m_lblExeTrdy.Text = "-";
			}
			else
			{
				m_tsExe = new TimeSpan((int)App.Data.C2H.vnExeTimeRunH.Value, (int)App.Data.C2H.vnExeTimeRunM.Value, (int)App.Data.C2H.vnExeTimeRunS.Value);
				m_lblExeTeff.Text = m_tsExe.ToString();

				m_tsClc = TimeSpan.FromSeconds(m_nExeT);
				// Example: estimate 3600 s and elapsed 00:40:00 give 00:20:00; a negative result,
				// or the end flag being set, gives zero.
				m_tsRem = m_tsClc - m_tsExe;
				if ((m_tsRem < TimeSpan.FromSeconds(0)) || App.Data.C2H.vbStpPrgEnd.Value)
				{ 
					m_tsRem = TimeSpan.FromSeconds(0);
				}
				m_lblExeTrem.Text = m_tsRem.ToString();

				m_dtRdy = DateTime.Now;
				// After program end the finish time comes from the controller's end date fields
				// with seconds set to 0; otherwise it is now plus the remaining time.
				if (App.Data.C2H.vbStpPrgEnd.Value == true)
				{ 
					m_dtRdy = new DateTime((int)App.Data.C2H.vnExeTimeEndYear.Value, (int)App.Data.C2H.vnExeTimeEndMonth.Value, (int)App.Data.C2H.vnExeTimeEndDay.Value, (int)App.Data.C2H.vnExeTimeEndH.Value, (int)App.Data.C2H.vnExeTimeEndM.Value, 0);
				}
				else
				{
					m_dtRdy = m_dtRdy + m_tsRem;
				}
				m_lblExeTrdy.Text = m_dtRdy.ToShortDateString() + ", " + m_dtRdy.ToShortTimeString();
			}
		}

		/// <summary>
		/// Run.
		/// </summary>
		public void Run()
		{
			// Cursor
			if (Visible)
			{
				// Wait cursor while the file list is not ready but communication is OK.
				if ((!App.NcFileManager.IsGetMscFilesReady()) && App.Data.HMI.vbStatCommOk.Value)
				{
					if (m_cursorSave == null)
					{
						m_cursorSave = Cursor;
						Cursor = Cursors.WaitCursor;
					}
				}
				else
				{
					if (m_cursorSave != null)
					{
						Cursor = m_cursorSave;
						m_cursorSave = null;
					}
				}
			}

			AdjustItems();
			UpdateIndicators(false);

			// Get MSC files
			if (!App.Data.HMI.vbStatInitOk.Value)
			{
				// Until init is OK the file manager is pointed at this list, and the flag requests
				// the files once init succeeds.
				App.NcFileManager.FileListMsc = m_FileList;
				m_bGetMscFiles = true;
			}
			else if (m_bGetMscFiles && (App.NcFileManager != null))
			{
				m_bGetMscFiles = false;
				App.NcFileManager.GetMscFiles(true);
			}

			// Process NC file end
			if (App.Data.C2H.vbStpPrgEnd.Rising()) m_bShowNcFileEnd = true;
			if (App.Data.C2H.vnPrgLineNbr.Value == 0) m_bShowNcFileEnd = false;
			// If any condition fails, the flag stays set and the end view opens on a later Run.
			if (App.NcFileManager.IsGetMscFilesReady() &&
				m_bShowNcFileEnd &&
				App.Data.H2CX.vnMode.Value == Mode.Prg &&
				App.theApp.WindowState != FormWindowState.Minimized &&
				!App.IsHidden)
			{
				m_bShowNcFileEnd = false;
				App.theApp.ShowNcFileEnd();
			}
		}

		private void ModePrg_Load(object sender, EventArgs e)
		{
			UpdateControls();
			// Forced, so the first paint already shows current values.
			UpdateIndicators(true);
		}
	}
}
