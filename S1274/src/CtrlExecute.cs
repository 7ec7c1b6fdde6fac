/*
 * Implements the execute panel of a machine HMI: Files, Play, Pause, Reset, Service and Help
 * buttons, plus one status label. Each call to Run rereads the shared App.Data flags, sets every
 * button's Enabled, picks the label text and handles a pending auto start. It then writes the
 * toggle-run request to App.Data.H2CX.vbCtrlToggleRun. Play and Pause both go through ToggleRun,
 * which may ask a coolant question and then arms a timer. Run turns that timer into the request
 * flag. The other buttons open dialogs through App.theApp or set the service flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;
using EST1275;

namespace S1274
{
	public class CtrlExecute : UserControl
	{
		public CtrlExecute()
		{
			InitializeComponent();
		}

		//--------------------------------------------------------------------------------------------

		private void UpdateText()
		{
			// The branches are a priority list: the first flag that is set wins and hides all
			// later ones. Reordering them changes which message the operator sees when several
			// flags are set at once.
			if (App.Data.C2H.vbInfMscRef.Value)
			{
				// Each message branch shows the flag's own Text, so the wording comes from the
				// data item and not from this control.
				m_lblText.Text = App.Data.C2H.vbInfMscRef.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbStatRunToolChange.Value)
			{
				m_lblText.Text = App.Data.C2H.vbStatRunToolChange.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbStatRunBlankChange.Value)
			{
				m_lblText.Text = App.Data.C2H.vbStatRunBlankChange.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbWarToolChangeStopped.Value)
			{
				m_lblText.Text = App.Data.C2H.vbWarToolChangeStopped.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbWarBlankChangeStopped.Value)
			{
				m_lblText.Text = App.Data.C2H.vbWarBlankChangeStopped.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vnPrgDelayTime.Value > 0)
			{
				// vnPrgDelayTime is in milliseconds. Only the Minutes and Seconds parts are
				// printed, so 125000 ms shows as "02:05".
				TimeSpan timeRemain = TimeSpan.FromMilliseconds(App.Data.C2H.vnPrgDelayTime.Value);

				if(App.Data.C2H.vbInfSplWarmup.Value)
				{
					// Hours are dropped by TimeSpan.Minutes. So 3725000 ms, which is 1 h 2 min 5
					// s, also shows as "02:05". Only the prefix text differs between the warmup
					// and normal cases.
					m_lblText.Text = App.Str.PrgDelayTimeSplWarmup.Text + " " + timeRemain.Minutes.ToString("00") + ":" + timeRemain.Seconds.ToString("00");
				}
				else
				{
					m_lblText.Text = App.Str.PrgDelayTime.Text + " " + timeRemain.Minutes.ToString("00") + ":" + timeRemain.Seconds.ToString("00");
				}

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
			else if (App.Data.C2H.vbInfPrgStopNc.Value)
			{
				m_lblText.Text = App.Data.C2H.vbInfPrgStopNc.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbInfPrgStopNcM71.Value)
			{
				m_lblText.Text = App.Data.C2H.vbInfPrgStopNcM71.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbInfPrgStopNcM72.Value)
			{
				m_lblText.Text = App.Data.C2H.vbInfPrgStopNcM72.Text;
				m_lblText.Visible = true;
			}
			else if (App.Data.C2H.vbInfPrgStopUser.Value)
			{
				m_lblText.Text = App.Data.C2H.vbInfPrgStopUser.Text;
				m_lblText.Visible = true;
			}
			else
			{
				// When no flag is set, the label is emptied and hidden.
				m_lblText.Text = "";
				m_lblText.Visible = false;
			}
		}

		//--------------------------------------------------------------------------------------------

		public bool NcFileLoadEnabled()
		{
			// This reflects the state from the last Run, not a fresh evaluation.
			return m_btnFiles.Enabled;
		}

		/// <summary>
		/// Files opens the NC file manager. Besides the preconditions, it needs Prg mode, no active
		/// program or service run, no spline-error window, no running download and App.AgLive.IsOk.
		/// </summary>
		private void ButtonOpen()
		{
			// The file manager stays closed while the machine runs or before init and
			// communication are OK.
			if (Tools.MachineRun || !App.Data.HMI.vbStatInitOk.Value || !App.Data.HMI.vbStatCommOk.Value)
			{
				m_btnFiles.Enabled = false;
				return;
			}

			// Every term must hold. Switching vnMode away from Prg, for example, disables Files on
			// the next Run even while the machine is idle.
			m_btnFiles.Enabled = !App.Data.C2H.vbStatActivePrg.Value &&
								!App.SolveSplErr.Visible &&
								!App.theApp.PrgDownloadActive() &&
								!App.Data.C2H.vbStatActiveSrvCtrl.Value &&
								 App.Data.H2CX.vnMode.Value == Mode.Prg &&
							     App.AgLive.IsOk;
		}

		/// <summary>
		/// Only Test, Man, Ref and Prg are handled below. In any other mode none of the branches
		/// runs, so Enabled keeps the value from the previous Run.
		/// </summary>
		private void ButtonPlay()
		{
			// The NC file manager must also report its file list ready, in addition to the shared
			// init and communication checks.
			if (Tools.MachineRun || !App.Data.HMI.vbStatInitOk.Value || !App.Data.HMI.vbStatCommOk.Value || !App.NcFileManager.IsGetMscFilesReady())
			{
				m_btnPlay.Enabled = false;
			}
			else if (App.Data.H2CX.vnMode.Value == Mode.Test || App.Data.H2CX.vnMode.Value == Mode.Man)
			{
				m_btnPlay.Enabled = false;
			}
			else if (App.Data.H2CX.vnMode.Value == Mode.Ref)
			{
				// In Ref mode, whether Play is allowed is decided entirely by App.ModeRef.
				m_btnPlay.Enabled = App.ModeRef.IsRefEnabled();
			}
			else if (App.Data.H2CX.vnMode.Value == Mode.Prg)
			{
				// In Prg mode an active service run lifts the wet/dry, line-count, file manager,
				// spline-error and download restrictions. The NcFileEnd dialog blocks in every
				// case.
				m_btnPlay.Enabled = !App.Data.C2H.vbStpPrgEnd.Value &&
									!App.Data.C2H.vbStatAnyErrStp.Value &&
									!App.Data.C2H.vbInfSfr.Value &&
									!App.Data.C2H.vbInfDisplayAttention.Value &&

									!App.Data.C2H.vbStatWaitServiceConfirmation.Value &&
									!App.Data.H2CT.vbCtrlHmiControlsOutputs.Value &&
									!App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value &&
									 (!App.Data.C2H.vbInfProcessWet.Value || App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
									 (!App.Data.C2H.vbInfProcessDry.Value || App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
									 (App.Data.C2H.vnPrgLineCnt.Value > 0 || App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
								    !(App.SolveSplErr.Visible && !App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
									!(App.NcFileManager.Visible && !App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
									!(App.theApp.PrgDownloadActive() && !App.Data.C2H.vbStatActiveSrvCtrl.Value) &&
									!App.NcFileEnd.Visible;
			}

			// A disabled button must not stay latched on, so its Value is cleared along with
			// Enabled.
			if (!m_btnPlay.Enabled)
				m_btnPlay.Value = false;
		}

		private void ButtonPause()
		{
			// Pause needs a running machine that is not already stopped. In Ref and Test modes it
			// also needs that mode's run flag; in every other mode it is enabled.
			if (!Tools.MachineRun || !App.Data.HMI.vbStatInitOk.Value || !App.Data.HMI.vbStatCommOk.Value || App.Data.C2H.vbStatPrgStopped.Value)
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

			// This uses the same rule as Play: a disabled Pause is also switched off.
			if (!m_btnPause.Enabled)
				m_btnPause.Value = false;
		}

		private void ButtonReset()
		{
			// b is false only when the tool change stopped without any error. In that case Reset
			// stays disabled.
			bool b = !App.Data.C2H.vbWarToolChangeStopped.Value || (App.Data.C2H.vbWarToolChangeStopped.Value && App.Data.C2H.vbStatAnyErr.Value);
			// Reset is blocked while a program or service run is active, with no program lines, in
			// Ref or Test mode and during a download. Its click opens the NcFileEnd dialog, and
			// ButtonPlay keeps Play disabled while that dialog is visible.
			m_btnReset.Enabled = !App.Data.C2H.vbStatRunPrg.Value &&
								 !App.Data.C2H.vbStatActiveSrvCtrl.Value &&
								 App.Data.C2H.vnPrgLineCnt.Value > 0 &&
								 App.Data.HMI.vbStatInitOk.Value && App.Data.HMI.vbStatCommOk.Value &&
							     App.Data.H2CX.vnMode.Value != Mode.Ref &&
							     App.Data.H2CX.vnMode.Value != Mode.Test &&
							     !App.theApp.PrgDownloadActive() &&
								 b;
		}

		/// <summary>
		/// Service requires an idle Prg-mode machine with no error, no stopped tool or blank
		/// change, no spline-error window, no demo mode and no download. It reads the C2H service
		/// flag, while its click writes the H2CX one.
		/// </summary>
		private void ButtonService()
		{
			m_btnService.Enabled = !App.Data.C2H.vbStatRunPrg.Value &&
								   !App.Data.C2H.vbStatActiveSrvCtrl.Value && 
							        App.Data.HMI.vbStatInitOk.Value && App.Data.HMI.vbStatCommOk.Value &&
								   !App.Data.C2H.vbStatAnyErr.Value &&
								   !App.Data.C2H.vbWarToolChangeStopped.Value && !App.Data.C2H.vbWarBlankChangeStopped.Value &&
								   !Tools.MachineRun && App.Data.H2CX.vnMode.Value == Mode.Prg &&
								   !App.SolveSplErr.Visible &&
								   !App.Data.C2H.vbInfDemoMode.Value &&
								   !App.theApp.PrgDownloadActive();
		}

		/// <summary>
		/// Help depends only on download activity, so it stays usable while running or without
		/// communication.
		/// </summary>
		private void ButtonHelp()
		{
			m_btnHelp.Enabled = !App.theApp.PrgDownloadActive();
		}

		//--------------------------------------------------------------------------------------------

		private TclTimer m_timerToggleRun = new TclTimer();

		/// <summary>
		/// This is reached from the Play and Pause clicks and from Run's auto-start path. Its only
		/// lasting effect is arming m_timerToggleRun.
		/// </summary>
		public void ToggleRun()
		{
			// The coolant-level question is asked only before a fresh start: Prg mode, a program
			// loaded, line number 0, not running and no service run. If the answer is not Yes, the
			// method returns before the timer is armed, so no toggle request is sent.
			if (m_btnPlay.Enabled && !App.Data.C2H.vbStatRunPrg.Value && App.Data.H2CX.vnMode.Value == Mode.Prg && App.Data.C2H.vnPrgLineCnt.Value > 0 && App.Data.C2H.vnPrgLineNbr.Value == 0 && App.Data.C2H.vbWarSuCoolantLevel.Value && !App.Data.C2H.vbStatActiveSrvCtrl.Value)
			{
				// This clears the latched Play state before the modal dialog opens.
				m_btnPlay.Value = false;
				DialogYesNo d = new DialogYesNo(App.Str.MsgAskPrgStartKhlWar.Text);
				d.Text = App.Str.Khl.Text;
				// Any result other than Yes aborts the start, including closing the dialog.
				if (d.ShowDialog() != DialogResult.Yes)
				{
					return;
				}
			}

			// Run reports vbCtrlToggleRun as true while this timer's Time is nonzero. Play and
			// Pause therefore send the same request.
			m_timerToggleRun.Time = 500;
		}

		//--------------------------------------------------------------------------------------------

		private Settings.ELanguage m_eLanguage;

		/// <summary>
		/// The button methods must run before the auto-start check and UpdateText has no order
		/// dependency, but all of them read App.Data at this moment. Their results are stale until
		/// the next Run.
		/// </summary>
		public void Run()
		{
			ButtonOpen();
			ButtonPlay();
			ButtonPause();
			ButtonReset();
			ButtonService();
			ButtonHelp();
			UpdateText();
			// AutoStart is cleared before ToggleRun, so it fires once even if the operator
			// declines the dialog. This uses the Play state computed just above, which is why the
			// buttons are updated first.
			if (m_btnPlay.Enabled && App.NcFileManager.AutoStart)
			{
				App.NcFileManager.AutoStart = false;
				ToggleRun();
			}

			// This is written on every Run, so the request falls back to false on the first Run
			// after the timer's Time reads 0.
			App.Data.H2CX.vbCtrlToggleRun.Value = m_timerToggleRun.Time != 0;

			// Tooltips are rebuilt only when the language changes. CtrlExecute_Load sets them the
			// first time.
			if (App.Settings.Language != m_eLanguage)
			{
				// m_eLanguage starts at the enum's default value. If the configured language
				// equals that default, this block does not run on the first call, and the tooltips
				// set by CtrlExecute_Load remain.
				m_eLanguage = App.Settings.Language;
				m_toolTip.SetToolTip(m_btnFiles,	App.Translation.FindTranslation(App.Str.ToolTipFiles.Text));
				m_toolTip.SetToolTip(m_btnPlay,		App.Translation.FindTranslation(App.Str.ToolTipPlay.Text));
				m_toolTip.SetToolTip(m_btnPause,	App.Translation.FindTranslation(App.Str.ToolTipPause.Text));
				m_toolTip.SetToolTip(m_btnReset,	App.Translation.FindTranslation(App.Str.ToolTipReset.Text));
				m_toolTip.SetToolTip(m_btnService,	App.Translation.FindTranslation(App.Str.ToolTipService.Text));
			}
		}

		//--------------------------------------------------------------------------------------------

		private void CtrlExecute_Load(object sender, EventArgs e)
		{
			// Only five buttons get tooltips; Help has none.
			m_toolTip.SetToolTip(m_btnFiles,	App.Translation.FindTranslation(App.Str.ToolTipFiles.Text));
			m_toolTip.SetToolTip(m_btnPlay,		App.Translation.FindTranslation(App.Str.ToolTipPlay.Text));
			m_toolTip.SetToolTip(m_btnPause,	App.Translation.FindTranslation(App.Str.ToolTipPause.Text));
			m_toolTip.SetToolTip(m_btnReset,	App.Translation.FindTranslation(App.Str.ToolTipReset.Text));
			m_toolTip.SetToolTip(m_btnService,	App.Translation.FindTranslation(App.Str.ToolTipService.Text));
		}

		private void m_btnFiles_Clicked(object sender, EventArgs e)
		{
			// The file manager's AutoStart flag, when set, is picked up by Run and starts the
			// program once Play becomes enabled.
			App.theApp.ShowNcFileManager();
		}

		private void m_btnPlay_Clicked(object sender, EventArgs e)
		{
			ToggleRun();
		}

		private void m_btnPause_Clicked(object sender, EventArgs e)
		{
			ToggleRun();
		}

		private void m_btnReset_Clicked(object sender, EventArgs e)
		{
			// The NcFileEnd dialog opened here blocks Play until it is closed.
			App.theApp.ShowNcFileEnd();
		}

		private void m_btnService_Clicked(object sender, EventArgs e)
		{
			// The mode is checked again at click time, since Enabled was computed on the last Run.
			if (App.Data.H2CX.vnMode.Value == Mode.Prg)
			{
				// This sets the H2CX service request. The C2H vbStatActiveSrvCtrl flag that the
				// buttons read then lifts Play's restrictions and disables Files, Reset and
				// Service.
				App.Data.H2CX.vbStatActiveSrvCtrl.Value = true;
			}
		}

		private void m_btnHelp_Clicked(object sender, EventArgs e)
		{
			// Help is the only button whose Enabled does not depend on machine state.
			App.theApp.ShowHelpAbout();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// This container owns m_toolTip, so Dispose releases the tooltip with it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TclControlBool m_btnPlay;
		private TclControlBool m_btnPause;
		private TclControlBool m_btnReset;
		private TclControlBool m_btnService;
		private TclControlBool m_btnHelp;
		private Label m_lblText;
		private ToolTip m_toolTip;
		private TclControlBool m_btnFiles;

		/// <summary>
		/// Child controls are disposed by the base UserControl. Only the components container is
		/// handled here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every button is created disabled. None becomes usable until the first Run computes its
		/// state, so clicks before that call have no effect.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlExecute));
			this.m_btnPlay = new TclControlBool();
			this.m_btnPause = new TclControlBool();
			this.m_btnReset = new TclControlBool();
			this.m_btnService = new TclControlBool();
			this.m_btnHelp = new TclControlBool();
			this.m_lblText = new Label();
			this.m_toolTip = new ToolTip(this.components);
			this.m_btnFiles = new TclControlBool();
			this.SuspendLayout();
			// 
			// m_btnPlay
			// 
			this.m_btnPlay.BackColor = Color.Transparent;
			this.m_btnPlay.ColorDisabledOff = Color.LightGray;
			this.m_btnPlay.ColorDisabledOn = Color.LightGray;
			this.m_btnPlay.ColorMouseOverBorder = Color.Orange;
			this.m_btnPlay.ColorOff = Color.RoyalBlue;
			this.m_btnPlay.ColorOn = Color.Orange;
			this.m_btnPlay.Cursor = Cursors.Hand;
			this.m_btnPlay.Enabled = false;
			this.m_btnPlay.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_btnPlay.Image = ((Image)(resources.GetObject("m_btnPlay.Image")));
			this.m_btnPlay.ImageMargin = 0;
			this.m_btnPlay.ImageStretch = TclControlBool.EImageStretch.Stretch;
			this.m_btnPlay.Location = new Point(97, 6);
			this.m_btnPlay.Name = "m_btnPlay";
			this.m_btnPlay.OffDelay = ((uint)(0u));
			this.m_btnPlay.Size = new Size(72, 49);
			this.m_btnPlay.TabIndex = 47;
			this.m_btnPlay.Text = "";
			this.m_btnPlay.TextAlign = ContentAlignment.MiddleLeft;
			this.m_btnPlay.TextColorDisabledOff = Color.Gray;
			this.m_btnPlay.TextColorDisabledOn = Color.Gray;
			this.m_btnPlay.TextColorOff = Color.Black;
			this.m_btnPlay.TextColorOn = Color.Black;
			this.m_btnPlay.Clicked += new EventHandler(this.m_btnPlay_Clicked);
			// 
			// m_btnPause
			// 
			this.m_btnPause.BackColor = Color.Transparent;
			this.m_btnPause.ColorDisabledOff = Color.LightGray;
			this.m_btnPause.ColorDisabledOn = Color.LightGray;
			this.m_btnPause.ColorMouseOverBorder = Color.Orange;
			this.m_btnPause.ColorOff = Color.RoyalBlue;
			this.m_btnPause.ColorOn = Color.Orange;
			this.m_btnPause.Cursor = Cursors.Hand;
			this.m_btnPause.Enabled = false;
			this.m_btnPause.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_btnPause.Image = ((Image)(resources.GetObject("m_btnPause.Image")));
			this.m_btnPause.ImageMargin = 0;
			this.m_btnPause.ImageStretch = TclControlBool.EImageStretch.Stretch;
			this.m_btnPause.Location = new Point(174, 6);
			this.m_btnPause.Name = "m_btnPause";
			this.m_btnPause.OffDelay = ((uint)(0u));
			this.m_btnPause.Size = new Size(72, 49);
			this.m_btnPause.TabIndex = 48;
			this.m_btnPause.Text = "";
			this.m_btnPause.TextAlign = ContentAlignment.MiddleLeft;
			this.m_btnPause.TextColorDisabledOff = Color.Gray;
			this.m_btnPause.TextColorDisabledOn = Color.Gray;
			this.m_btnPause.TextColorOff = Color.Black;
			this.m_btnPause.TextColorOn = Color.Black;
			this.m_btnPause.Clicked += new EventHandler(this.m_btnPause_Clicked);
			// 
			// m_btnReset
			// 
			this.m_btnReset.BackColor = Color.Transparent;
			this.m_btnReset.ColorDisabledOff = Color.LightGray;
			this.m_btnReset.ColorDisabledOn = Color.LightGray;
			this.m_btnReset.ColorMouseOverBorder = Color.Orange;
			this.m_btnReset.ColorOff = Color.RoyalBlue;
			this.m_btnReset.ColorOn = Color.Orange;
			this.m_btnReset.Cursor = Cursors.Hand;
			this.m_btnReset.Enabled = false;
			this.m_btnReset.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_btnReset.Image = ((Image)(resources.GetObject("m_btnReset.Image")));
			this.m_btnReset.ImageMargin = 0;
			this.m_btnReset.ImageStretch = TclControlBool.EImageStretch.Stretch;
			this.m_btnReset.Location = new Point(251, 6);
			this.m_btnReset.Name = "m_btnReset";
			this.m_btnReset.OffDelay = ((uint)(0u));
			this.m_btnReset.Size = new Size(72, 49);
			this.m_btnReset.TabIndex = 49;
			this.m_btnReset.Text = "";
			this.m_btnReset.TextAlign = ContentAlignment.MiddleLeft;
			this.m_btnReset.TextColorDisabledOff = Color.Gray;
			this.m_btnReset.TextColorDisabledOn = Color.Gray;
			this.m_btnReset.TextColorOff = Color.Black;
			this.m_btnReset.TextColorOn = Color.Black;
			this.m_btnReset.Clicked += new EventHandler(this.m_btnReset_Clicked);
			// 
			// m_btnService
			// 
			this.m_btnService.BackColor = Color.Transparent;
			this.m_btnService.ColorDisabledOff = Color.LightGray;
			this.m_btnService.ColorDisabledOn = Color.LightGray;
			this.m_btnService.ColorMouseOverBorder = Color.Orange;
			this.m_btnService.ColorOff = Color.RoyalBlue;
			this.m_btnService.ColorOn = Color.Orange;
			this.m_btnService.Cursor = Cursors.Hand;
			this.m_btnService.Enabled = false;
			this.m_btnService.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_btnService.Image = ((Image)(resources.GetObject("m_btnService.Image")));
			this.m_btnService.ImageMargin = 0;
			this.m_btnService.ImageStretch = TclControlBool.EImageStretch.Stretch;
			this.m_btnService.Location = new Point(344, 6);
			this.m_btnService.Name = "m_btnService";
			this.m_btnService.OffDelay = ((uint)(0u));
			this.m_btnService.Size = new Size(72, 49);
			this.m_btnService.TabIndex = 50;
			this.m_btnService.Text = "";
			this.m_btnService.TextAlign = ContentAlignment.MiddleLeft;
			this.m_btnService.TextColorDisabledOff = Color.Gray;
			this.m_btnService.TextColorDisabledOn = Color.Gray;
			this.m_btnService.TextColorOff = Color.Black;
			this.m_btnService.TextColorOn = Color.Black;
			this.m_btnService.Clicked += new EventHandler(this.m_btnService_Clicked);
			// 
			// m_btnHelp
			// 
			this.m_btnHelp.BackColor = Color.Transparent;
			this.m_btnHelp.ColorDisabledOff = Color.LightGray;
			this.m_btnHelp.ColorDisabledOn = Color.LightGray;
			this.m_btnHelp.ColorMouseOverBorder = Color.Orange;
			this.m_btnHelp.ColorOff = Color.RoyalBlue;
			this.m_btnHelp.ColorOn = Color.Orange;
			this.m_btnHelp.Cursor = Cursors.Hand;
			this.m_btnHelp.Enabled = false;
			this.m_btnHelp.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_btnHelp.Image = ((Image)(resources.GetObject("m_btnHelp.Image")));
			this.m_btnHelp.ImageMargin = 0;
			this.m_btnHelp.ImageStretch = TclControlBool.EImageStretch.Stretch;
			this.m_btnHelp.Location = new Point(421, 6);
			this.m_btnHelp.Name = "m_btnHelp";
			this.m_btnHelp.OffDelay = ((uint)(0u));
			this.m_btnHelp.Size = new Size(72, 49);
			this.m_btnHelp.TabIndex = 51;
			this.m_btnHelp.Text = "";
			this.m_btnHelp.TextAlign = ContentAlignment.MiddleLeft;
			this.m_btnHelp.TextColorDisabledOff = Color.Gray;
			this.m_btnHelp.TextColorDisabledOn = Color.Gray;
			this.m_btnHelp.TextColorOff = Color.Black;
			this.m_btnHelp.TextColorOn = Color.Black;
			this.m_btnHelp.Clicked += new EventHandler(this.m_btnHelp_Clicked);
			// 
			// m_lblText
			// 
			this.m_lblText.AutoSize = true;
			this.m_lblText.ForeColor = Color.Black;
			this.m_lblText.Location = new Point(7, 58);
			this.m_lblText.Name = "m_lblText";
			this.m_lblText.Size = new Size(0, 13);
			this.m_lblText.TabIndex = 52;
			// 
			// m_toolTip
			// 
			if (Environment.OSVersion.Platform != PlatformID.Unix) // Mono takes it as its timer's interval, which refuses 0
				this.m_toolTip.AutoPopDelay = 0;
			this.m_toolTip.InitialDelay = 1000;
			this.m_toolTip.ReshowDelay = 0;
			// 
			// m_btnFiles
			// 
			this.m_btnFiles.BackColor = Color.Transparent;
			this.m_btnFiles.ColorDisabledOff = Color.LightGray;
			this.m_btnFiles.ColorDisabledOn = Color.LightGray;
			this.m_btnFiles.ColorMouseOverBorder = Color.Orange;
			this.m_btnFiles.ColorOff = Color.RoyalBlue;
			this.m_btnFiles.ColorOn = Color.Orange;
			this.m_btnFiles.Cursor = Cursors.Hand;
			this.m_btnFiles.Enabled = false;
			this.m_btnFiles.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_btnFiles.Image = ((Image)(resources.GetObject("m_btnFiles.Image")));
			this.m_btnFiles.ImageMargin = 0;
			this.m_btnFiles.ImageStretch = TclControlBool.EImageStretch.Stretch;
			this.m_btnFiles.Location = new Point(7, 6);
			this.m_btnFiles.Name = "m_btnFiles";
			this.m_btnFiles.OffDelay = ((uint)(0u));
			this.m_btnFiles.Size = new Size(72, 49);
			this.m_btnFiles.TabIndex = 53;
			this.m_btnFiles.Text = "";
			this.m_btnFiles.TextAlign = ContentAlignment.MiddleLeft;
			this.m_btnFiles.TextColorDisabledOff = Color.Gray;
			this.m_btnFiles.TextColorDisabledOn = Color.Gray;
			this.m_btnFiles.TextColorOff = Color.White;
			this.m_btnFiles.TextColorOn = Color.White;
			this.m_btnFiles.Clicked += new EventHandler(this.m_btnFiles_Clicked);
			// 
			// CtrlExecute
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.m_btnFiles);
			this.Controls.Add(this.m_lblText);
			this.Controls.Add(this.m_btnHelp);
			this.Controls.Add(this.m_btnService);
			this.Controls.Add(this.m_btnReset);
			this.Controls.Add(this.m_btnPause);
			this.Controls.Add(this.m_btnPlay);
			this.DoubleBuffered = true;
			this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "CtrlExecute";
			this.Size = new Size(519, 82);
			this.Load += new EventHandler(this.CtrlExecute_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
    }
}
