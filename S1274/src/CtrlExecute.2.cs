/*
 * Drives a strip of execute buttons and a status label from the shared machine data in App.Data.
 * Run recomputes every button's Enabled state and the label, then handles a pending auto-start and
 * refreshes tooltips after a language change. Play and Pause both go to ToggleRun, which may ask
 * for confirmation and then arms m_timerToggleRun. Run publishes that request as
 * H2CX.vbCtrlToggleRun while the timer's Time is nonzero. Because ToggleRun tests
 * m_btnPlay.Enabled, its outcome depends on the button states Run last computed.
 */
namespace S1274
{
	using System;
	using System.Windows.Forms;
	using CYNETIX;
	using S1275;
	
	public partial class CtrlExecute : UserControl
	{
		#region Interface
		public CtrlExecute()
		{
			InitializeComponent();
		}
	
		public void ToggleRun()
		{
			if (m_btnPlay.Enabled && !App.Data.C2H.vbStatRunPrg.Value)
			{
				if ( App.Data.H2CX.vnMode.Value == Mode.Prg
					&& App.Data.C2H.vnPrgLineCnt.Value != 0
					&& App.Data.C2H.vnPrgLineNbr.Value == 0
					&& App.Data.C2H.vbWarSuCoolantLevel.Value && !App.Data.C2H.vbStatActiveSrvCtrl.Value)
				{
					DialogYesNo dlg = new DialogYesNo(App.Str.MsgAskPrgStartKhlWar.Text);
					dlg.Text = App.Str.Khl.Text;
					if (dlg.ShowDialog() != DialogResult.Yes) return;
				}
			}
			m_timerToggleRun.Time = 500;
		}
		
		public void Run()
		{
			// The button updates run first so that the AutoStart check below, and ToggleRun, see
			// the current Play state.
			ButtonOpen();
			ButtonPlay();
			ButtonPause();
			ButtonReset();
			ButtonService();
			ButtonHelp();
			UpdateText();
			
			if (m_btnPlay.Enabled && App.NcFileManager.AutoStart)
			{
				// AutoStart is cleared before toggling, so an auto-start is tried once even if the
				// confirmation dialog is declined.
				App.NcFileManager.AutoStart = false;
				ToggleRun();
			}
			
			// Mirrors the pending toggle request into the outgoing data for as long as the timer's
			// Time is nonzero.
			App.Data.H2CX.vbCtrlToggleRun.Value = m_timerToggleRun.Time != 0;
			
			// The tooltips were last translated for the language in m_eLanguage. Load sets the
			// first texts, so only a change of language triggers this refresh.
			if (App.Settings.Language != m_eLanguage)
			{
				m_eLanguage = App.Settings.Language;
				m_toolTip.SetToolTip(m_btnFiles, App.Translation.FindTranslation(App.Str.ToolTipFiles.Text));
				m_toolTip.SetToolTip(m_btnPlay, App.Translation.FindTranslation(App.Str.ToolTipPlay.Text));
				m_toolTip.SetToolTip(m_btnPause, App.Translation.FindTranslation(App.Str.ToolTipPause.Text));
				m_toolTip.SetToolTip(m_btnReset, App.Translation.FindTranslation(App.Str.ToolTipReset.Text));
				m_toolTip.SetToolTip(m_btnService, App.Translation.FindTranslation(App.Str.ToolTipService.Text));
			}
		}
		#endregion
	
		#region Events
		private void CtrlExecute_Load(object sender, System.EventArgs e)
		{
			m_toolTip.SetToolTip(m_btnFiles, App.Translation.FindTranslation(App.Str.ToolTipFiles.Text));
			m_toolTip.SetToolTip(m_btnPlay, App.Translation.FindTranslation(App.Str.ToolTipPlay.Text));
			m_toolTip.SetToolTip(m_btnPause, App.Translation.FindTranslation(App.Str.ToolTipPause.Text));
			m_toolTip.SetToolTip(m_btnReset, App.Translation.FindTranslation(App.Str.ToolTipReset.Text));
			m_toolTip.SetToolTip(m_btnService, App.Translation.FindTranslation(App.Str.ToolTipService.Text));
		}
	
		private void m_btnFiles_Clicked(object sender, System.EventArgs e)
		{
			App.theApp.ShowNcFileManager();
		}

		private void m_btnPlay_Clicked(object sender, System.EventArgs e)
		{
			ToggleRun();
		}
		
		private void m_btnPause_Clicked(object sender, System.EventArgs e)
		{
			ToggleRun();
		}
		
		private void m_btnReset_Clicked(object sender, System.EventArgs e)
		{
			App.theApp.ShowNcFileEnd();
		}
		
		private void m_btnService_Clicked(object sender, System.EventArgs e)
		{
			// Written to the H2CX side only in Prg mode; the C2H vbStatActiveSrvCtrl flag that the
			// button logic reads is a separate value.
			if (App.Data.H2CX.vnMode.Value == Mode.Prg)
			{
				App.Data.H2CX.vbStatActiveSrvCtrl.Value = true;
			}
		}
		
		private void m_btnHelp_Clicked(object sender, System.EventArgs e)
		{
			App.theApp.ShowHelpAbout();
		}
		#endregion
	
		#region Private
		/// <summary>
		/// Shows the first true condition in a fixed priority order, from NC stop down to program
		/// end, using that flag's own Text; when none holds, the label is emptied and hidden. The
		/// delay case formats milliseconds as mm:ss, so 95000 gives "01:35".
		/// </summary>
		private void UpdateText()
		{
			if (App.Data.C2H.vbInfPrgStopNc.Value)
			{
				m_lblText.Text = App.Data.C2H.vbInfPrgStopNc.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbInfPrgStopUser.Value)
			{
				m_lblText.Text = App.Data.C2H.vbInfPrgStopUser.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbInfMscRef.Value)
			{
				m_lblText.Text = App.Data.C2H.vbInfMscRef.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbStatRunToolChange.Value)
			{
				m_lblText.Text = App.Data.C2H.vbStatRunToolChange.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbWarToolChangeStopped.Value)
			{
				m_lblText.Text = App.Data.C2H.vbWarToolChangeStopped.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vnPrgDelayTime.Value > 0)
			{
				TimeSpan time = TimeSpan.FromMilliseconds(App.Data.C2H.vnPrgDelayTime.Value);
				m_lblText.Text = App.Str.PrgDelayTime.Text + " " + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbStatRunPrg.Value)
			{
				m_lblText.Text = App.Data.C2H.vbStatRunPrg.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbStatActiveSrvCtrl.Value)
			{
				m_lblText.Text = App.Data.C2H.vbStatActiveSrvCtrl.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbStpPrgEnd.Value)
			{
				m_lblText.Text = App.Data.C2H.vbStpPrgEnd.Text;
				m_lblText.Visible = true;
			}
			else
			{
				m_lblText.Text = "";
				m_lblText.Visible = false;
			}
		}

		private void ButtonOpen()
		{
			// Files stays disabled while the machine runs or init or communication is not OK.
			// Otherwise it is enabled only in Prg mode, with no active program, open dialog,
			// download or service control.
			if (Tool.MachineRun || !App.Data.HMI.vbStatInitOk.Value || !App.Data.HMI.vbStatCommOk.Value)
			{
				m_btnFiles.Enabled = false;
			}
			else
			{
				m_btnFiles.Enabled = !App.Data.C2H.vbStatActivePrg.Value
					&& !App.SolveSplErr.Visible
					&& !App.NcFileEnd.Visible
					&& !(App.theApp.PrgDownloadActive())
					&& !App.Data.C2H.vbStatActiveSrvCtrl.Value
					&& App.Data.H2CX.vnMode.Value == Mode.Prg;
			}
		}
		
		private void ButtonPlay()
		{
			// These prerequisites disable Play whatever the mode.
			if (Tool.MachineRun || !App.Data.HMI.vbStatInitOk.Value || !App.Data.HMI.vbStatCommOk.Value || !App.NcFileManager.IsGetMscFilesReady() || App.Data.H2CX.vnMode.Value == Mode.Ref)
			{
				m_btnPlay.Enabled = false;
			}
			else if (App.Data.H2CX.vnMode.Value == Mode.Ref || App.Data.H2CX.vnMode.Value == Mode.Test || App.Data.H2CX.vnMode.Value == Mode.Man)
			{
				m_btnPlay.Enabled = false;
			}
			else if (App.Data.H2CX.vnMode.Value == Mode.Prg)
			{
				// In Prg mode, active service control lifts the vbInfVsdOpen/Closed, line-count,
				// dialog and download conditions, but not the reference, error, output-control or
				// NcFileEnd ones. A mode not tested in these branches leaves Enabled unchanged.
				m_btnPlay.Enabled =
					App.Data.C2H.vbStatMscRefSet.Value &&
					!App.Data.C2H.vbStpPrgEnd.Value &&
					!App.Data.C2H.vbStatAnyErrStp.Value &&
					!App.Data.C2H.vbInfSfr.Value &&
					!App.Data.H2CT.vbCtrlHmiControlsOutputs.Value &&
					!App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value &&
					(!App.Data.C2H.vbInfVsdOpen.Value || App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
					(!App.Data.C2H.vbInfVsdClosed.Value || App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
					(App.Data.C2H.vnPrgLineCnt.Value > 0 || App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
					(!App.SolveSplErr.Visible || App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
					(!App.NcFileManager.Visible || App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
					(!App.theApp.PrgDownloadActive() || App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
					!App.NcFileEnd.Visible;
			}
		}

		private void ButtonPause()
		{
			// Pause needs the machine running; in Ref and Test modes it follows the matching run
			// flag, and in every other mode it is enabled.
			if (!Tool.MachineRun || !App.Data.HMI.vbStatInitOk.Value || !App.Data.HMI.vbStatCommOk.Value)
			{
				m_btnPause.Enabled = false;
			}
			else if (App.Data.H2CX.vnMode.Value == Mode.Ref)
			{
				m_btnPause.Enabled = App.Data.C2H.vbStatRunRef.Value;
			}
			else if (App.Data.H2CX.vnMode.Value == Mode.Test)
			{
				m_btnPause.Enabled = App.Data.C2H.vbStatRunTest.Value;
			}
			else
			{
				m_btnPause.Enabled = true;
			}
		}
		
		private void ButtonReset()
		{
			// Reset needs a loaded program (line count nonzero) that is not running, no service
			// control, no stopped tool change, no download, and a mode other than Ref or Test.
			m_btnReset.Enabled =
				!App.Data.C2H.vbStatRunPrg.Value &&
				!App.Data.C2H.vbStatActiveSrvCtrl.Value &&
				App.Data.C2H.vnPrgLineCnt.Value != 0 &&
				App.Data.HMI.vbStatInitOk.Value &&
				App.Data.HMI.vbStatCommOk.Value &&
				!App.Data.C2H.vbWarToolChangeStopped.Value &&
				App.Data.H2CX.vnMode.Value != Mode.Ref  &&
				App.Data.H2CX.vnMode.Value != Mode.Test &&
				!(App.theApp.PrgDownloadActive());
		}
		
		private void ButtonService()
		{
			// Service needs an idle machine with no errors, no program running or download in
			// progress, and Prg mode.
			m_btnService.Enabled =
				!App.Data.C2H.vbStatRunPrg.Value &&
				!App.Data.C2H.vbStatActiveSrvCtrl.Value &&
				App.Data.HMI.vbStatInitOk.Value &&
				App.Data.HMI.vbStatCommOk.Value &&
				!App.Data.C2H.vbStatAnyErr.Value &&
				!App.Data.C2H.vbWarToolChangeStopped.Value &&
				!Tool.MachineRun &&
				App.Data.H2CX.vnMode.Value == Mode.Prg &&
				!App.SolveSplErr.Visible &&
				!App.theApp.PrgDownloadActive();
		}
		
		private void ButtonHelp()
		{
			m_btnHelp.Enabled = !(App.theApp.PrgDownloadActive());
		}
		#endregion
	
		#region Variables
		/// <summary>
		/// Starts at the enum's default value; Run compares it with the current setting to detect a
		/// language change.
		/// </summary>
		private Settings.ELanguage m_eLanguage;
		/// <summary>
		/// ToggleRun sets its Time to 500 and Run reads it; a nonzero Time means a toggle request
		/// is pending.
		/// </summary>
		private TclTimer m_timerToggleRun = new TclTimer();
		#endregion
	}
}
