using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Microsoft.Win32;
using CYNETIX;

using EST1275;
using S1274.Properties;


namespace S1274
{
	public class App: Form,
		IModule
	{
		#region Java stuff
		public static int SwId = 1274;
		public static int SwVer = 61;
		public static int SwVerSub = 11;
		/// <summary>
		/// For example "EST1274-61.11": version parts are padded to two digits.
		/// </summary>
		public static string SwIdVerAsString = "EST" + SwId.ToString() + "-" + SwVer.ToString("00") + "." + SwVerSub.ToString("00");


		public static Data Data = new Data();
		public static Config Config = new Config();
		public static TclNcKernel NcKernel = new TclNcKernel();
		public static TclNcPosTransform NcPosTransform = new TclNcPosTransform();
		public static Strings Str = new Strings();
		public static TclPlatformPc Platform = new TclPlatformPc();
		public static TclTeamTransfer DataTransfer = new TclTeamTransfer();
		public static TclDeviceServicesClient Dsc = new TclDeviceServicesClient();

		public static RemoteControl RemoteControl = new RemoteControl();
		public static Translation Translation = new Translation();
		public static Settings Settings = new Settings();

		public static ErrWarStpInf ErrWarStpInf = new ErrWarStpInf();

		[DllImport("kernel32.dll")]
		static extern bool AttachConsole(int nProcessId);

		[DllImport("user32.dll")]
		static extern bool ShowWindow(System.IntPtr hWnd, int nCmdShow);

		[DllImport("user32.dll")]
		static extern bool SetForegroundWindow(System.IntPtr hWnd);
		#endregion

		#region Declarations

		public static App theApp;

		private static List<IModule> m_listModule = new List<IModule>();
		public static List<IModule> Modules
		{
			get { return m_listModule; }
		}
		private System.Windows.Forms.Timer m_timerRun;
		private TclTimer m_timerDscBusy = new TclTimer();
		private TclTimer m_timerRunClose = new TclTimer();
		private TclTimer m_timerOpacity = new TclTimer();
		private uint m_nCycle;
		private bool m_bNotifyIconShowOnClick;
		private static Udp m_Udp = new Udp();
		private static SetComm m_Comm = new SetComm();
		private static Network m_Network = new Network();
		private static ModeInit m_ModeInit = new ModeInit();
		public ModeInit Init
		{
			get { return m_ModeInit; }
		}
		private static ModeRef m_ModeRef = new ModeRef();
		private static ModeTest m_ModeTest = new ModeTest();
		private static ModeMan m_ModeMan = new ModeMan();
		private static ModePrg m_ModePrg = new ModePrg();

		public static Udp Udp
		{
			get { return m_Udp; }
		}
		public SetComm Comm
		{
			get { return m_Comm; }
		}
		
		public static Network Network
		{
			get { return m_Network; }
		}
		private static MachineWlanNetScan m_MachineWlanNetScan = new MachineWlanNetScan();
		public static MachineWlanNetScan MachineWlanNetScan
		{
			get { return m_MachineWlanNetScan; }
		}

		private static DiagEvents m_DiagEvents = new DiagEvents();
		public DiagEvents DiagEvents
		{
			get { return m_DiagEvents; }
		}

		private static DiagData m_DiagData = null;
		private static DiagMachine m_DiagMachine = new DiagMachine();
		private static DiagIo m_DiagIo = new DiagIo();
		private static DiagFolder m_DiagFolder = new DiagFolder();
		private static DiagSmc m_DiagSmc = new DiagSmc();

		private static DiagSu m_DiagSu = new DiagSu();
		public DiagSu DiagSu
		{
			get { return m_DiagSu; }
		}

		private static DiagRemoteControl m_DiagRemoteControl = new DiagRemoteControl();
		public DiagRemoteControl DiagRemoteControl
		{
			get { return m_DiagRemoteControl; }
		}

		private static DiagReports m_DiagReports = new DiagReports();
		public DiagReports DiagReports
		{
			get { return m_DiagReports; }
		}

		private static AdminMode m_AdminMode = new AdminMode();
		public static AdminMode AdminMode
		{
			get { return m_AdminMode; }
		}
		private static SetMscParam m_MscParam = new SetMscParam();
		public SetMscParam MscParam
		{
			get { return m_MscParam; }
		}
		private static SetLanguage m_Language = new SetLanguage();
		private static SetTranslation m_Translation = new SetTranslation();

		private static Calibration m_Calibration = new Calibration();
		public static Calibration Calibration
		{
			get { return m_Calibration; }
		}

		private static SrvCtrl m_SrvCtrl = new SrvCtrl();
		public static SrvCtrl SrvCtrl
		{
			get { return m_SrvCtrl; }
		}
		private static SolveSplErr m_SolveSplErr = new SolveSplErr();
		private static RefDev m_RefErr = new RefDev();

		private static SetTestDevice m_TestDevice = new SetTestDevice();
		public static SetTestDevice TestDevice
		{
			get { return m_TestDevice; }
		}

		public static TclFileIo FileIo
		{
			get { return App.Platform.GetFileIo(); }
		}

		private static TclUser.EUserlevel m_eUserLevel = TclUser.EUserlevel.Operator;
		public static TclUser.EUserlevel UserLevel
		{
			get { return m_eUserLevel; }
		}

		public static ModeInit ModeInit
		{
			get { return m_ModeInit; }
		}
		public static ModePrg ModePrg
		{
			get { return m_ModePrg; }
		}
		public static ModeTest ModeTest
		{
			get { return m_ModeTest; }
		}
		public static ModeRef ModeRef
		{
			get { return m_ModeRef; }
		}

		private static HelpAbout m_HelpAbout = new HelpAbout();

		private FormWindowState m_WindowStateBeforeHide = FormWindowState.Maximized;

		public static HelpAbout HelpAbout
		{
			get { return m_HelpAbout; }
		}

		private static NcFileManager m_NcFileManager = new NcFileManager();
		private static NcFileStart m_NcFileStart = new NcFileStart();
		private static NcFileEnd m_NcFileEnd = new NcFileEnd();
		private static NcAreaCalc m_NcAreaCalc = new NcAreaCalc();

		public static NcFileManager NcFileManager
		{
			get { return m_NcFileManager; }
		}
		public static NcFileStart NcFileStart
		{
			get { return m_NcFileStart; }
		}
		public static NcFileEnd NcFileEnd
		{
			get { return m_NcFileEnd; }
		}
		public static NcAreaCalc NcAreaCalc
		{
			get { return m_NcAreaCalc; }
		}

		public static RxTx RxTx = new RxTx();

		private static AgLive m_AgLive = new AgLive();
		public static AgLive AgLive
		{
			get { return m_AgLive; }
		}

		private static SetupCalibration m_SetupCalibration = new SetupCalibration();
		public static SolveSplErr SolveSplErr
		{
			get { return m_SolveSplErr; }
		}
		public static RefDev RefErr
		{
			get { return m_RefErr; }
		}

		public static SetupCalibration SetupCalibration
		{
			get { return m_SetupCalibration; }
		}

		private static bool m_bExceptionActive = false;
		#endregion

		#region Construction
		public static TclPlatform.EId PlatformMachine = TclPlatform.EId.S1202;
		public static bool KeepAllCfgPar = false;
		public static XNcFile XNcFile = new XNcFile();

		static bool m_bStartupNotifyIcon = false;
		static bool m_bStartupNotifyIconShowOnClick = false;
		public static bool StartupHide = false;
		public static bool IsHidden = false;

		public App()
		{
			TclPlatform.SetPlatform(Platform);
						
			string strSrcPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Ralrovo Ixbenor\\S1274";
			string strOemSrcPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Ralrovo Ixbenor\\SolteDor\\S1274";
			string strOldSrcPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\EST1274";
			string strDestPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\EST1274";
			// Migration runs only when the target folder is missing, and it copies the first
			// source found in this order: legacy common data, OEM common data, then local data.
			// With none of them present, an empty folder is created.
			if (!Directory.Exists(strDestPath))
			{
				if (Directory.Exists(strOldSrcPath))
					Tools.DirCopy(strOldSrcPath, strDestPath, true);
				else if (Directory.Exists(strOemSrcPath))
					Tools.DirCopy(strOemSrcPath, strDestPath, true);
				else if (Directory.Exists(strSrcPath))
					Tools.DirCopy(strSrcPath, strDestPath, true);
				else
					Directory.CreateDirectory(strDestPath);
			}
			// Callers append file names directly to GetAppDataDir(), for example
			// "S1274.LastException.txt", so the trailing separator is required.
			strDestPath = strDestPath + @"\";
			Platform.Init(strDestPath);
			string strBackgroundPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\Background.png";
			try { if (!File.Exists(strBackgroundPath)) File.WriteAllText(strBackgroundPath, ""); }
			catch { }
			InitializeComponent();
			m_btnAgLive.Visible = false;
			
			m_splitterLeft.Visible = false;
			StatusLeft.Visible = false;

			m_listModule.Add(this);
			// m_DiagData stays null until this runs; CloseModules dereferences it.
			m_DiagData = new DiagData();
			Dsc.JobReady += OnDscJobReady;
			Dsc.ResponseWaitFactor = 3;
			m_AgLive.Owner = this;
		}

		public void AppHide(bool bNotifyIcon, bool bNotifyIconShowOnClick)
		{
			m_NotifyIcon.Visible = bNotifyIcon;
			m_bNotifyIconShowOnClick = bNotifyIconShowOnClick;
			if (IsHidden)
				return;
			// The restore state is saved only on the first hide, so repeated calls cannot
			// overwrite it with Minimized. The notify-icon settings are applied on every call.
			m_WindowStateBeforeHide = WindowState;
			// Under X11 (Mono) the minimised window is unmapped, which hides it. There a new border
			// keeps the layout of the old client size, ShowInTaskbar recreates the window (which
			// hangs in Load while the form is first shown), and each Opacity step of the fade-in
			// clears the window manager's minimised state, so the fade ends here.
			if (Environment.OSVersion.Platform != PlatformID.Unix)
				FormBorderStyle = FormBorderStyle.None;
			else
				Opacity = 1.0;
			WindowState = FormWindowState.Minimized;
			if (Environment.OSVersion.Platform != PlatformID.Unix)
				ShowInTaskbar = false;

			IsHidden = true;
		}

		public void AppShow()
		{
			if (!IsHidden)
				return;
			if (Environment.OSVersion.Platform != PlatformID.Unix)
				FormBorderStyle = FormBorderStyle.Sizable;
			WindowState = m_WindowStateBeforeHide;
			if (Environment.OSVersion.Platform != PlatformID.Unix)
				ShowInTaskbar = true;

			IsHidden = false;
			m_NotifyIcon.Visible = false;
		}

		private void CopyDataFromOldFolder()
		{
			try
			{
				string strSrcPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Northwind Controls\S1274\S1274.Settings";
				string strDestPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Ralrovo Ixbenor\S1274\S1274.Settings";
				// File.Copy does not overwrite, so an existing target throws, and the catch then
				// also skips the second copy.
				File.Copy(strSrcPath, strDestPath);

				strSrcPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Northwind Controls\S1274\S1274.MsgHst";
				strDestPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Ralrovo Ixbenor\S1274\S1274.MsgHst";
				File.Copy(strSrcPath, strDestPath);
			}
			catch
			{
			}
		}
		#endregion
		#region Methods

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}
		public string GetName()
		{
			return "App";
		}
		
		public void ApplySettings(TclFileHandle file)
		{
		}
		public void SaveSettings(TclFileHandle file)
		{
		}

		public void GetErrWarStpInf(TclLogItem LogItem)
		{
		}

		public ImageList GetImageListErrWarStpInf()
		{
			return StatusBottom.ImageListErrWarStpInf;
		}

		public ListView GetMessageList()
		{
			return StatusBottom.GetMessageList();
		}

		public void DoSpecialTranslations()
		{
			StatusBottom.RefreshErrWarStpInf();
			m_MscParam.UpdateControls();
			NcFileManager.ShowFileInfo(true);
			SelectExecute.UpdateCredentials(true);
			DiagEvents.Messages.ShowList();
			DiagEvents.Changes.ShowList();
			foreach(Machine machine in Network.Machines)
				machine.UpdateIndicators();
		}
		public void AdjustItmes()
		{
			// In beta-test mode all diagnostics items are hidden regardless of user level.
			m_miDiagMachine.Visible = UserLevel >= TclUser.EUserlevel.Supervisor && !AdminMode.BetaTest;
			m_miDiagIo.Visible = UserLevel >= TclUser.EUserlevel.Service && !AdminMode.BetaTest;
			m_miDiagRemoteControl.Visible = UserLevel >= TclUser.EUserlevel.ServiceSupervisor && !AdminMode.BetaTest;
			m_miDiagSu.Visible = UserLevel >= TclUser.EUserlevel.ServiceSupervisor && !AdminMode.BetaTest;
			m_miDiagSmc.Visible = UserLevel >= TclUser.EUserlevel.Developer && !AdminMode.BetaTest;
			m_miDiagFolder.Visible = UserLevel >= TclUser.EUserlevel.Developer && !AdminMode.BetaTest;
			m_miDiagMessageCodes.Visible = UserLevel >= TclUser.EUserlevel.Service && !AdminMode.BetaTest;
			m_miDiagData.Visible = UserLevel >= TclUser.EUserlevel.ServiceSupervisor && !AdminMode.BetaTest;
			m_miDiagReport.Visible = UserLevel >= TclUser.EUserlevel.Service && !AdminMode.BetaTest;

			m_btnAgLive.Visible = AgLive.IsReady && AgLive.IsOemMachine == false;
			m_miAgLiveReg.Visible = AgLive.IsReady;

			m_miSetMscParam.Visible = !AdminMode.BetaTest;
			m_miSetMscParam.Enabled =
				Data.HMI.vbStatInitOk.Value
				&& Data.HMI.vbStatCommOk.Value
				&& !Data.C2H.vbCErrCfgPar.Value
				&& !Data.C2H.vbCErrMachineType.Value;
			m_miDiagReport.Enabled = Data.HMI.vbStatInitOk.Value && Data.HMI.vbStatCommOk.Value;
			m_miDiagMachine.Enabled = Data.HMI.vbStatInitOk.Value && Data.HMI.vbStatCommOk.Value;
			m_miDiagIo.Enabled = Data.HMI.vbStatInitOk.Value && Data.HMI.vbStatCommOk.Value;
			m_miDiagSmc.Enabled = Data.HMI.vbStatInitOk.Value && Data.HMI.vbStatCommOk.Value;
			// The supply-unit diagnostics are enabled only while controller communication is down
			// and the I/O dialog is closed.
			m_miDiagSu.Enabled = !Data.HMI.vbStatCommOk.Value && !m_DiagIo.Visible;
			m_miSetTranslation.Visible = UserLevel >= TclUser.EUserlevel.Developer && Settings.Language == S1274.Settings.ELanguage.DE;
			m_miSetTest.Visible = UserLevel >= TclUser.EUserlevel.ServiceSupervisor;
		}

		
		public void Run()
		{
			AdjustItmes();
		}
		public static void AppException(object sender, ThreadExceptionEventArgs e)
		{
			string str = e.Exception.ToString();
			// The flag is set first: it lets OnClosing pass without the staged shutdown and makes
			// the run tick stop all processing.
			m_bExceptionActive = true;
			TclFileHandle fh = new TclFileHandle();
			if (FileIo.Open(fh, ((TclPlatformPc)App.Platform).GetAppDataDir() + "S1274.LastException.txt", TclFileIo.EFileOpenMode.Create))
			{
				// Each char is cast to a byte, which keeps only its low 8 bits, so non-ASCII text
				// in the trace is written lossily.
				for (int i=0; i < str.Length; i++)
					FileIo.Write(fh, (byte)str[i]);
				FileIo.Close(fh);
			}
			App.RemoteControl.Close();
			MessageBox.Show(str, "Unhandled Excpetion", MessageBoxButtons.OK, MessageBoxIcon.Error);
			App.theApp.Close();
		}
		/// <summary>
		/// Throws DivideByZeroException at runtime to exercise the unhandled-exception path.
		/// </summary>
		public static void TestException()
		{
			TclLog.AddMessage("Exception: Divide by Zero\n");
			int a = 1;
			int b = 0;
			int c = a / b;
		}

		private void SelectMode()
		{
			if (!Data.HMI.vbStatInitOk.Value)
			{
				// Controls[0] assumes the panel is never empty; App_Load adds ModeInit before it
				// enables the run timer.
				if (m_panelMode.Controls[0] != m_ModeInit)
				{
					m_panelMode.Controls.Clear();
					m_panelMode.Controls.Add(m_ModeInit);
					// While init is not ok the requested mode is forced to Prg, so the program
					// mode shows once init completes.
					Data.H2CX.vnMode.Value = EST1275.Mode.Prg;
				}
			}
			else
			{
				if (Data.H2CX.vnMode.Value == EST1275.Mode.Ref)
				{
					if (m_panelMode.Controls[0] != m_ModeRef)
					{
						m_panelMode.Controls.Clear();
						m_panelMode.Controls.Add(m_ModeRef);
					}
				}
				else if (Data.H2CX.vnMode.Value == EST1275.Mode.Test)
				{
					if (m_panelMode.Controls[0] != m_ModeTest)
					{
						m_panelMode.Controls.Clear();
						m_panelMode.Controls.Add(m_ModeTest);
					}
				}
				else if (Data.H2CX.vnMode.Value == EST1275.Mode.Man)
				{
					if (m_panelMode.Controls[0] != m_ModeMan)
					{
						m_panelMode.Controls.Clear();
						m_panelMode.Controls.Add(m_ModeMan);
					}
				}
				else if (Data.H2CX.vnMode.Value == EST1275.Mode.Prg)
				{
					if (m_panelMode.Controls[0] != m_ModePrg)
					{
						m_panelMode.Controls.Clear();
						m_panelMode.Controls.Add(m_ModePrg);
					}
				}
				// A service-control request from the controller is latched into the H2CX flag
				// unless the file manager or the splice error dialog is open or no prompt is
				// wanted. The flag is never cleared here.
				if (Data.C2H.vbStatActiveSrvCtrl.Value && !NcFileManager.Visible && !SolveSplErr.Visible && !Data.C2H.vbStatActiveSrvCtrlNoPrompt.Value)
					Data.H2CX.vbStatActiveSrvCtrl.Value = true;

				if (Data.H2CX.vbStatActiveSrvCtrl.Value)
				{
					if (!m_SrvCtrl.Visible)
						m_SrvCtrl.ShowHide(this);
				}
				else
				{
					if (m_SrvCtrl.Visible)
						m_SrvCtrl.ShowHide(this);
				}
				// The calibration dialog follows the controller flag directly in both directions.
				if (Data.C2H.vbStatActiveCal.Value)
				{
					if (!m_Calibration.Visible)
						m_Calibration.ShowHide(this);
				}
				else
				{
					if (m_Calibration.Visible)
						m_Calibration.ShowHide(this);
				}
			}
			m_panelMode.Controls[0].Dock = DockStyle.Fill;
		}
		[STAThread]
		static int Main(string[] astrArgs)
		{
			Process thisProc = Process.GetCurrentProcess();
			// Single instance: a second process with the same name brings the first window up
			// maximized (ShowWindow 3) and exits with 0.
			try // Mono throws for the name of a process that has ended meanwhile
			{
			foreach(Process p in Process.GetProcesses())
			{
				if (p.Id != thisProc.Id
				&& p.ProcessName == thisProc.ProcessName)
				{
					ShowWindow(p.MainWindowHandle, 3);
					SetForegroundWindow(p.MainWindowHandle);
					return 0;
				}
			}
			}
			catch (InvalidOperationException) { }
			// Any registry error is swallowed, so a failing permission check never blocks startup.
			try
			{
				RegistryKey key = Settings.GetRegKey("Permissions");
				if (key != null)
				{
					int nSwId = (int)key.GetValue("SwId", 0);
					int nMinSwVer = (int)key.GetValue("MinSwVer", 0);
					// A missing or too low version floor is raised to 28 and also mirrored under
					// the current user. Otherwise this build must match the stored SwId and be at
					// least MinSwVer: with SwVer 61, a MinSwVer of 62 blocks start with exit code
					// 1.
					if (nSwId == 0 || nMinSwVer < 28)
					{
						key.SetValue("SwId", 1274);
						key.SetValue("MinSwVer", 28);
						try
						{
							string strSubCurrentUser = @"Software\Northwind Controls - S1274\Permissions";
							RegistryKey keyCurrentUser = Registry.CurrentUser.OpenSubKey(strSubCurrentUser, true);
							if (keyCurrentUser == null)
								keyCurrentUser = Registry.CurrentUser.CreateSubKey(strSubCurrentUser);
							keyCurrentUser.SetValue("SwId", 1274);
							keyCurrentUser.SetValue("MinSwVer", 28);
						}
						catch
						{
						}
					}
					else if (App.SwId != nSwId || App.SwVer < nMinSwVer)
					{
						Translation.Open();
						Translation.TranslateStringList();
						MessageBox.Show(Str.MsgHmiSwDowngradeNotAllowed.Text + "EST" + nSwId.ToString() + "-" + nMinSwVer.ToString("00"), "Machine", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return 1;
					}
				}
			}
			catch
			{
			}

			// Only the first argument selects the mode. The second is accepted only as a
			// notify-icon option, and it is checked even after -KeppAllCfgPar. An unknown argument
			// shows a message and exits with 0.
			if (astrArgs.Length > 0)
			{
				if (Tools.StringEquals(astrArgs[0], "-KeppAllCfgPar"))
				{
					KeepAllCfgPar = true;
				}
				else if (Tools.StringEquals(astrArgs[0], "-SetUrl"))
				{
					// -1 attaches to the parent process console, so Console.Write reaches the
					// calling shell. A second argument of -StdOut skips this.
					if (astrArgs.Length < 2 || !Tools.StringEquals(astrArgs[1], "-StdOut"))
					{
						try { AttachConsole(-1); }
						catch { }
					}
					App.RemoteControl.Open();
					App.RemoteControl.Close();
					Console.Write(App.RemoteControl.ReserveUrlResultString);
					try { System.Windows.Forms.SendKeys.SendWait("{ENTER}"); }
					catch { }

					// Returns before the second-argument check, so -StdOut is never rejected as
					// invalid.
					return App.RemoteControl.ReserveUrlResultCode;
				}
				else if (Tools.StringEquals(astrArgs[0], "-Hide"))
				{
					StartupHide = true;
				}
				else
				{
					MessageBox.Show("Invalid Program Parameter: " + astrArgs[0]);
					return 0;
				}
			}
			if (astrArgs.Length > 1)
			{
				if (Tools.StringEquals(astrArgs[1], "-NotifyIcon"))
				{
					m_bStartupNotifyIcon = true;
				}
				else if (Tools.StringEquals(astrArgs[1], "-NotifyIconShowOnClick"))
				{
					m_bStartupNotifyIcon = true;
					m_bStartupNotifyIconShowOnClick = true;
				}
				else
				{
					MessageBox.Show("Invalid Program Parameter: " + astrArgs[1]);
					return 0;
				}
			}
			Application.ThreadException += new ThreadExceptionEventHandler(AppException);
			Application.EnableVisualStyles();
			TclControlBool.EnableMouseOverEffects(true);
			TclControlBool.Enable3DEffects(false);
			TclControlBool.EnableAutoDisableColors(false);
			try
			{
				theApp = new App();
				Application.Run(theApp);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
			if (theApp != null)
				theApp.SignalAppRunning(false);
			return 0;
		}
		private Mutex m_MutexAppRunning;
		public void SignalAppRunning(bool bRun)
		{
			if (bRun)
			{
				// The named mutex is taken only once the form is visible and is held until Main
				// releases it after Application.Run returns. Both calls run on the main STA
				// thread, which ReleaseMutex requires.
				if (Visible && m_MutexAppRunning == null)
				{
					bool firstInstance;
					m_MutexAppRunning = new Mutex(true, "HMI Application running", out firstInstance);
				}
			}
			else
			{
				if (m_MutexAppRunning != null)
					m_MutexAppRunning.ReleaseMutex();
			}
		}
		
		public bool PrgDownloadActive()
		{
			return m_NcFileManager.PrgDownloadActive();
		}
		public void ShowNcFileManager()
		{
			m_NcFileManager.ShowHide(this);
		}
		public void ShowNcFileEnd()
		{
			m_NcFileEnd.ShowHide(this);
		}
		public void ShowHelpAbout()
		{
			m_HelpAbout.ShowHide(this);
		}
		public void ShowSetupCalibration()
		{
			m_SetupCalibration.ShowHide(this);
		}

		public void DlgAdminMode()
		{
			// Toggles the login: an elevated level, except for one fixed account name, drops back
			// to Operator. Otherwise the login dialog opens unless the retry limit is exceeded.
			if (App.UserLevel > TclUser.EUserlevel.Operator && !Tools.StringEquals(m_AdminMode.UserName, "test@lanronor"))
			{
				m_AdminMode.UserLevel = TclUser.EUserlevel.Operator;
				m_eUserLevel = TclUser.EUserlevel.Operator;
			}
			else
			{
				if (m_AdminMode.MaxPasswordRetriesExceeded)
				{
					MessageBox.Show(Str.MaxPasswordRetriesExceeded.Text);
					return;
				}
				else
				{
					m_AdminMode.ShowDialog();
					m_eUserLevel = m_AdminMode.UserLevel;
				}
			}
		}

		public void ToggleRun()
		{
			SelectExecute.ToggleRun();
		}

		public bool NcFileLoadEnabled()
		{
			return SelectExecute.NcFileLoadEnabled();
		}

		public void AppClose()
		{
			RunClose(true);
		}

		/// <summary>
		/// With the flag true, the remote-control and supply-unit diagnostics stay open.
		/// </summary>
		public void CloseModules(bool bKeepDiagSuAndRemoteControl)
		{
			m_MscParam.Hide();
			m_Comm.Hide();
			m_Network.Hide();
			m_Translation.Hide();
			m_Language.Hide();
			m_TestDevice.Hide();
			m_HelpAbout.Hide();
			m_NcFileManager.Hide();
			m_NcFileStart.Hide();
			m_NcFileEnd.Hide();
			m_AgLive.Hide();
			m_SetupCalibration.Hide();
			m_Calibration.Hide();
			m_SrvCtrl.Hide();
			m_SolveSplErr.Hide();
			m_RefErr.Hide();
			m_DiagData.Hide();
			m_DiagIo.Hide();
			m_DiagMachine.Hide();
			m_DiagEvents.Hide();
			m_DiagFolder.Hide();
			m_DiagSmc.Hide();
			if (!bKeepDiagSuAndRemoteControl)
			{
				m_DiagRemoteControl.Hide();
				m_DiagSu.Hide();
			}
		}

		private bool m_bLoaded;
		private void App_Load(object sender, EventArgs e)
		{
			// Mono raises Load again when the handle is recreated.
			if (m_bLoaded)
				return;
			m_bLoaded = true;
			try
			{
				Oem.Open();
				try { Icon = new Icon(System.Windows.Forms.Application.StartupPath + "\\OEM\\EST1274.OEM.Icon.ico"); }
				catch { }

				Text = Oem.AppTitle + " - " + SwIdVerAsString;
				try { m_NotifyIcon.Icon = new Icon(System.Windows.Forms.Application.StartupPath + "\\OEM\\EST1274.OEM.Icon.ico"); }
				catch { }
				m_NotifyIcon.Text = Oem.AppTitle;

				Data.Open();
				Translation.Open();
				RemoteControl.Open();

				// ModeInit must be in the panel before the run timer is enabled, because
				// SelectMode reads Controls[0].
				m_panelMode.Controls.Clear();
				m_panelMode.Controls.Add(m_ModeInit);
				m_panelMode.Controls[0].Dock = DockStyle.Fill;

				Settings.Open();
				// Read after Settings.Open so the stored admin state is applied.
				m_eUserLevel = m_AdminMode.UserLevel;

				m_timerRun.Enabled = true;
				m_timerOpacity.Time = 1000;
				if (StartupHide)
					AppHide(m_bStartupNotifyIcon, m_bStartupNotifyIconShowOnClick);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Exception on Application Loading:" + "\n\n" + ex.ToString());
				// Set before Close() so that OnClosing does not cancel the close into the staged
				// shutdown.
				m_bExceptionActive = true;
				App.RemoteControl.Close();
				Close();
			}

			string fileName = ((TclPlatformPc)App.Platform).GetAppDataDir() + "NvRamA.dat.Machine";
			StreamWriter sw = new StreamWriter(fileName);
			sw.WriteLine(fileName);
			sw.Close();
			File.Delete(fileName);
		}
		
		protected override void OnClosing(CancelEventArgs e)
		{
			// The first close request (step 0, no exception) is always cancelled and only starts
			// the staged shutdown; the real Close() from step 5 passes because the step is then
			// non-zero. When AppUserCloseEnabled is false, the close request is dropped entirely.
			if (m_nRunStepClose == 0 && !m_bExceptionActive)
			{
				e.Cancel = true;
				if (RemoteControl.AppUserCloseEnabled)
				{
					RunClose(true);
					base.OnClosing(e);
				}
			}
			else
				base.OnClosing(e);
		}
		private int m_nRunStepClose = 0;
		/// <summary>
		/// Staged shutdown, advanced by RunClose(false) on every 10th run tick. Each call moves at
		/// most one step, so closing takes at least five slow cycles, more while m_timerRunClose is
		/// counting. With step 0 it only keeps ControlBox in sync with AppUserCloseEnabled.
		/// </summary>
		private void RunClose(bool bStart)
		{
			if (RemoteControl.AppUserCloseEnabled)
			{
				if (!ControlBox)
					ControlBox = true;
			}
			else
			{
				if (ControlBox)
					ControlBox = false;
			}
			if (bStart)
				m_nRunStepClose = 1;

			switch (m_nRunStepClose)
			{
			case 1:
				App.RemoteControl.Close();
				AgLive.Exit();
				m_nRunStepClose++;
				break;

			case 2:
				Dsc.Abort();
				m_ModeInit.Abort();
				// Pending CAN transmits get a grace time before the modules are hidden; without
				// any, step 3 proceeds on its next call.
				if (Dsc.GetCanTxCount() > 0)
					m_timerRunClose.Time = 1000;
				m_nRunStepClose++;
				break;

			case 3:
				if (m_timerRunClose.Time == 0)
				{
					// All dialogs are hidden before the settings are saved in step 4, with a short
					// wait between the two.
					CloseModules(false);
					m_timerRunClose.Time = 10;
					m_nRunStepClose++;
				}
				break;

			case 4:
				if (m_timerRunClose.Time == 0)
				{
					try
					{
						// Save failures are swallowed so the shutdown still reaches step 5.
						Settings.Save();
						Data.Save();
					}
					catch
					{
					}
					m_nRunStepClose++;
				}
				break;

			case 5:
				Udp.Stop();
				// The module list is cleared here, and the tick calls RunClose after its foreach
				// over the list, so the list is never modified during enumeration.
				m_listModule.Clear();
				RxTx.Disconnect();
				Close();
				break;
			}
		}

		/// <summary>
		/// KeyPreview is set, so Space toggles run even while a child control has focus.
		/// </summary>
		private void App_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
				ToggleRun();
		}
		private void OnClickToolStripMenuItem(object sender, EventArgs e)
		{
			if (sender == m_miSetMscParam)
				m_MscParam.ShowHide(this);
			else if (sender == m_miSetComm)
				m_Network.ShowHide(this);
			else if (sender == m_miSetLanguage)
				m_Language.ShowHide(this);
			else if (sender == m_miSetTest)
				m_TestDevice.ShowHide(this);
			else if (sender == m_miSetTranslation)
				m_Translation.ShowHide(this);
			else if (sender == m_miDiagEvents)
				m_DiagEvents.ShowHide(this);
			else if (sender == m_miDiagReport)
				m_DiagReports.ReportSave();
			else if (sender == m_miDiagData)
				m_DiagData.ShowHide(this);
			else if (sender == m_miDiagMachine)
				m_DiagMachine.ShowHide(this);
			else if (sender == m_miDiagRemoteControl)
				m_DiagRemoteControl.ShowHide(this);
			else if (sender == m_miDiagIo)
				m_DiagIo.ShowHide(this);
			else if (sender == m_miDiagSu)
				m_DiagSu.ShowHide(this);
			else if (sender == m_miDiagSmc)
				m_DiagSmc.ShowHide(this);
			else if (sender == m_miDiagMessageCodes)
				Data.ShowMessageCodes();
			else if (sender == m_miDiagFolder)
				m_DiagFolder.ShowHide(this);
			else if (sender == m_miAgLiveReg)
				m_AgLive.ShowHide(this);
			else if (sender == m_miHelpAbout)
				m_HelpAbout.ShowHide(this);
		}

		private void OnDscJobReady(TclDeviceServicesClientJob Job)
		{
			m_DiagMachine.RxTxMachine.JobReady(Job);
		}

		private void m_NotifyIcon_MouseClick(object sender, MouseEventArgs e)
		{
			if (m_bNotifyIconShowOnClick)
				AppShow();
		}

		private void m_timerRun_Tick(object sender, EventArgs e)
		{
			// After an unhandled exception, nothing runs any more; the form is only kept fully
			// opaque.
			if (m_bExceptionActive)
			{
				Opacity = 1.0;
				return;
			}
			// The designer starts the form at Opacity 0. After m_timerOpacity expires, each tick
			// adds 0.025, so the fade-in takes 40 ticks (about 400 ms at the nominal 10 ms
			// interval). No machine processing runs until it is complete.
			if (Opacity < 1.0)
			{
				if (m_timerOpacity.Time == 0)
					Opacity += 0.025;
				return;
			}
			Data.Run();
			RxTx.Run();
			App.RemoteControl.Run();
			// Network and area calculation run five passes per tick; everything in the block below
			// runs only every 10th tick.
			for (int i = 0; i < 5; i++)
				m_Network.Run();

			m_DiagSu.Run();
			if (m_NcFileManager.ParserActive())
				m_NcFileManager.Run();
			for (int i = 0; i < 5; i++)
				m_NcAreaCalc.Run(false, false);
			m_DiagReports.Run();

			if (++m_nCycle >= 10)
			{
				m_nCycle = 0;
				SignalAppRunning(true); 
				SelectMode();
				m_splitterLeft.Visible = Data.HMI.vbStatInitOk.Value;
				StatusLeft.Visible = Data.HMI.vbStatInitOk.Value;

				ErrWarStpInf.Run();
				Translation.Run();
				m_Network.RunMachineEthWlanSettings();
				foreach(IModule module in m_listModule)
					module.Run();
				StatusBottom.UpdateMessages();
				RunClose(false);

				// This runs after every consumer of the slow cycle has read Data.
				Data.UpdateOld();
			}
		}
		#endregion

		#region Declarations
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ToolStrip m_tsApp;
		private ToolStripDropDownButton m_btnSet;
		private ToolStripDropDownButton m_btnDiag;
		private ToolStripMenuItem m_miSetMscParam;
		private SelectExecute SelectExecute;
		private Stat StatusBottom;
		private Splitter m_splitterTop;
		private Splitter m_splitterBottom;
		public StatLeft StatusLeft;
		private Splitter m_splitterLeft;
		private ToolStripDropDownButton m_btnHelp;
		private ToolStripMenuItem m_miHelpAbout;
		private Panel m_panelMode;
		private ToolStripMenuItem m_miDiagMachine;
		private ToolStripMenuItem m_miSetLanguage;
		private ToolStripMenuItem m_miSetTranslation;
		private ToolStripMenuItem m_miDiagIo;
		private ToolStripMenuItem m_miSetComm;
		private ToolStripMenuItem m_miDiagData;
		private ToolStripMenuItem m_miDiagEvents;
		private ToolStripMenuItem m_miDiagReport;
		private ToolStripMenuItem m_miDiagSu;
		private ToolStripMenuItem m_miDiagRemoteControl;
		private ToolStripMenuItem m_miDiagFolder;
		private ToolStripMenuItem m_miSetTest;
		private ToolStripDropDownButton m_btnAgLive;
		private ToolStripMenuItem m_miAgLiveReg;
		private ToolStripMenuItem m_miDiagMessageCodes;
		private ToolStripMenuItem m_miDiagSmc;
		private NotifyIcon m_NotifyIcon;
		#endregion

		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(App));
			this.m_timerRun = new System.Windows.Forms.Timer(this.components);
			this.m_tsApp = new System.Windows.Forms.ToolStrip();
			this.m_btnSet = new System.Windows.Forms.ToolStripDropDownButton();
			this.m_miSetMscParam = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miSetComm = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miSetLanguage = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miSetTranslation = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miSetTest = new System.Windows.Forms.ToolStripMenuItem();
			this.m_btnDiag = new System.Windows.Forms.ToolStripDropDownButton();
			this.m_miDiagEvents = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miDiagReport = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miDiagData = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miDiagMachine = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miDiagRemoteControl = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miDiagIo = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miDiagSu = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miDiagSmc = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miDiagMessageCodes = new System.Windows.Forms.ToolStripMenuItem();
			this.m_miDiagFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.m_btnAgLive = new System.Windows.Forms.ToolStripDropDownButton();
			this.m_miAgLiveReg = new System.Windows.Forms.ToolStripMenuItem();
			this.m_btnHelp = new System.Windows.Forms.ToolStripDropDownButton();
			this.m_miHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.m_splitterTop = new System.Windows.Forms.Splitter();
			this.m_splitterBottom = new System.Windows.Forms.Splitter();
			this.m_splitterLeft = new System.Windows.Forms.Splitter();
			this.m_panelMode = new System.Windows.Forms.Panel();
			this.m_NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.StatusLeft = new S1274.StatLeft();
			this.StatusBottom = new S1274.Stat();
			this.SelectExecute = new S1274.SelectExecute();
			this.m_tsApp.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_timerRun
			// 
			this.m_timerRun.Interval = 10;
			this.m_timerRun.Tick += new System.EventHandler(this.m_timerRun_Tick);
			// 
			// m_tsApp
			// 
			this.m_tsApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_btnSet,
            this.m_btnDiag,
            this.m_btnAgLive,
            this.m_btnHelp});
			this.m_tsApp.Location = new System.Drawing.Point(0, 0);
			this.m_tsApp.Name = "m_tsApp";
			this.m_tsApp.Size = new System.Drawing.Size(1008, 25);
			this.m_tsApp.TabIndex = 8;
			this.m_tsApp.Tag = "";
			// 
			// m_btnSet
			// 
			this.m_btnSet.AutoToolTip = false;
			this.m_btnSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.m_btnSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_miSetMscParam,
            this.m_miSetComm,
            this.m_miSetLanguage,
            this.m_miSetTranslation,
            this.m_miSetTest});
			this.m_btnSet.Image = ((System.Drawing.Image)(resources.GetObject("m_btnSet.Image")));
			this.m_btnSet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_btnSet.Name = "m_btnSet";
			this.m_btnSet.Size = new System.Drawing.Size(91, 22);
			this.m_btnSet.Text = "Einstellungen";
			// 
			// m_miSetMscParam
			// 
			this.m_miSetMscParam.Name = "m_miSetMscParam";
			this.m_miSetMscParam.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.m_miSetMscParam.Size = new System.Drawing.Size(236, 22);
			this.m_miSetMscParam.Text = "Maschinenparameter...";
			this.m_miSetMscParam.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miSetComm
			// 
			this.m_miSetComm.Name = "m_miSetComm";
			this.m_miSetComm.Size = new System.Drawing.Size(236, 22);
			this.m_miSetComm.Text = "Kommunikation...";
			this.m_miSetComm.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miSetLanguage
			// 
			this.m_miSetLanguage.Name = "m_miSetLanguage";
			this.m_miSetLanguage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this.m_miSetLanguage.Size = new System.Drawing.Size(236, 22);
			this.m_miSetLanguage.Text = "Sprache...";
			this.m_miSetLanguage.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miSetTranslation
			// 
			this.m_miSetTranslation.Name = "m_miSetTranslation";
			this.m_miSetTranslation.Size = new System.Drawing.Size(236, 22);
			this.m_miSetTranslation.Text = "Sprachübersetzung...";
			this.m_miSetTranslation.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miSetTest
			// 
			this.m_miSetTest.Name = "m_miSetTest";
			this.m_miSetTest.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.m_miSetTest.Size = new System.Drawing.Size(236, 22);
			this.m_miSetTest.Text = "Steuerungstest...";
			this.m_miSetTest.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_btnDiag
			// 
			this.m_btnDiag.AutoToolTip = false;
			this.m_btnDiag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.m_btnDiag.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_miDiagEvents,
            this.m_miDiagReport,
            this.m_miDiagData,
            this.m_miDiagMachine,
            this.m_miDiagRemoteControl,
            this.m_miDiagIo,
            this.m_miDiagSu,
            this.m_miDiagSmc,
            this.m_miDiagMessageCodes,
            this.m_miDiagFolder});
			this.m_btnDiag.Image = ((System.Drawing.Image)(resources.GetObject("m_btnDiag.Image")));
			this.m_btnDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_btnDiag.Name = "m_btnDiag";
			this.m_btnDiag.Size = new System.Drawing.Size(69, 22);
			this.m_btnDiag.Text = "Diagnose";
			// 
			// m_miDiagEvents
			// 
			this.m_miDiagEvents.Name = "m_miDiagEvents";
			this.m_miDiagEvents.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
			this.m_miDiagEvents.Size = new System.Drawing.Size(271, 22);
			this.m_miDiagEvents.Text = "Ereignisse...";
			this.m_miDiagEvents.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miDiagReport
			// 
			this.m_miDiagReport.Name = "m_miDiagReport";
			this.m_miDiagReport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.m_miDiagReport.Size = new System.Drawing.Size(271, 22);
			this.m_miDiagReport.Text = "Report...";
			this.m_miDiagReport.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miDiagData
			// 
			this.m_miDiagData.Name = "m_miDiagData";
			this.m_miDiagData.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
			this.m_miDiagData.Size = new System.Drawing.Size(271, 22);
			this.m_miDiagData.Text = "Daten...";
			this.m_miDiagData.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miDiagMachine
			// 
			this.m_miDiagMachine.Name = "m_miDiagMachine";
			this.m_miDiagMachine.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.m_miDiagMachine.Size = new System.Drawing.Size(271, 22);
			this.m_miDiagMachine.Text = "Maschine...";
			this.m_miDiagMachine.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miDiagRemoteControl
			// 
			this.m_miDiagRemoteControl.Name = "m_miDiagRemoteControl";
			this.m_miDiagRemoteControl.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
			this.m_miDiagRemoteControl.Size = new System.Drawing.Size(271, 22);
			this.m_miDiagRemoteControl.Text = "CAD/CAM-Kommunikation...";
			this.m_miDiagRemoteControl.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miDiagIo
			// 
			this.m_miDiagIo.Name = "m_miDiagIo";
			this.m_miDiagIo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.m_miDiagIo.Size = new System.Drawing.Size(271, 22);
			this.m_miDiagIo.Text = "I/O...";
			this.m_miDiagIo.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miDiagSu
			// 
			this.m_miDiagSu.Name = "m_miDiagSu";
			this.m_miDiagSu.Size = new System.Drawing.Size(271, 22);
			this.m_miDiagSu.Text = "Versorgungseinheit an RS232...";
			this.m_miDiagSu.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miDiagSmc
			// 
			this.m_miDiagSmc.Name = "m_miDiagSmc";
			this.m_miDiagSmc.Size = new System.Drawing.Size(271, 22);
			this.m_miDiagSmc.Text = "Schrittmotor-Controller...";
			this.m_miDiagSmc.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miDiagMessageCodes
			// 
			this.m_miDiagMessageCodes.Name = "m_miDiagMessageCodes";
			this.m_miDiagMessageCodes.Size = new System.Drawing.Size(271, 22);
			this.m_miDiagMessageCodes.Text = "Meldungscodes...";
			this.m_miDiagMessageCodes.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_miDiagFolder
			// 
			this.m_miDiagFolder.Name = "m_miDiagFolder";
			this.m_miDiagFolder.Size = new System.Drawing.Size(271, 22);
			this.m_miDiagFolder.Text = "Ordner...";
			this.m_miDiagFolder.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_btnAgLive
			// 
			this.m_btnAgLive.AutoToolTip = false;
			this.m_btnAgLive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.m_btnAgLive.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_miAgLiveReg});
			this.m_btnAgLive.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAgLive.Image")));
			this.m_btnAgLive.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_btnAgLive.Name = "m_btnAgLive";
			this.m_btnAgLive.Size = new System.Drawing.Size(61, 22);
			this.m_btnAgLive.Tag = "NoTranslate";
			this.m_btnAgLive.Text = "AG.LIVE";
			// 
			// m_miAgLiveReg
			// 
			this.m_miAgLiveReg.Name = "m_miAgLiveReg";
			this.m_miAgLiveReg.Size = new System.Drawing.Size(180, 22);
			this.m_miAgLiveReg.Text = "Registrierung...";
			this.m_miAgLiveReg.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_btnHelp
			// 
			this.m_btnHelp.AutoToolTip = false;
			this.m_btnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.m_btnHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_miHelpAbout});
			this.m_btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("m_btnHelp.Image")));
			this.m_btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_btnHelp.Name = "m_btnHelp";
			this.m_btnHelp.Size = new System.Drawing.Size(25, 22);
			this.m_btnHelp.Tag = "NoTranslate";
			this.m_btnHelp.Text = "?";
			// 
			// m_miHelpAbout
			// 
			this.m_miHelpAbout.Name = "m_miHelpAbout";
			this.m_miHelpAbout.Size = new System.Drawing.Size(146, 22);
			this.m_miHelpAbout.Text = "Information...";
			this.m_miHelpAbout.Click += new System.EventHandler(this.OnClickToolStripMenuItem);
			// 
			// m_splitterTop
			// 
			this.m_splitterTop.BackColor = System.Drawing.Color.DarkGray;
			this.m_splitterTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_splitterTop.Location = new System.Drawing.Point(0, 100);
			this.m_splitterTop.MaximumSize = new System.Drawing.Size(0, 30);
			this.m_splitterTop.Name = "m_splitterTop";
			this.m_splitterTop.Size = new System.Drawing.Size(1008, 3);
			this.m_splitterTop.TabIndex = 15;
			this.m_splitterTop.TabStop = false;
			// 
			// m_splitterBottom
			// 
			this.m_splitterBottom.BackColor = System.Drawing.Color.DarkGray;
			this.m_splitterBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_splitterBottom.Location = new System.Drawing.Point(0, 487);
			this.m_splitterBottom.MinExtra = 300;
			this.m_splitterBottom.Name = "m_splitterBottom";
			this.m_splitterBottom.Size = new System.Drawing.Size(1008, 3);
			this.m_splitterBottom.TabIndex = 16;
			this.m_splitterBottom.TabStop = false;
			// 
			// m_splitterLeft
			// 
			this.m_splitterLeft.BackColor = System.Drawing.Color.DarkGray;
			this.m_splitterLeft.Location = new System.Drawing.Point(248, 103);
			this.m_splitterLeft.Name = "m_splitterLeft";
			this.m_splitterLeft.Size = new System.Drawing.Size(3, 384);
			this.m_splitterLeft.TabIndex = 18;
			this.m_splitterLeft.TabStop = false;
			// 
			// m_panelMode
			// 
			this.m_panelMode.BackColor = System.Drawing.Color.White;
			this.m_panelMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_panelMode.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_panelMode.Location = new System.Drawing.Point(251, 103);
			this.m_panelMode.MinimumSize = new System.Drawing.Size(200, 200);
			this.m_panelMode.Name = "m_panelMode";
			this.m_panelMode.Size = new System.Drawing.Size(757, 384);
			this.m_panelMode.TabIndex = 19;
			// 
			// m_NotifyIcon
			// 
			this.m_NotifyIcon.BalloonTipText = "__TIP_TEXT__";
			this.m_NotifyIcon.BalloonTipTitle = "__TIP_TITLE__";
			this.m_NotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("m_NotifyIcon.Icon")));
			this.m_NotifyIcon.Text = "__TEXT__";
			this.m_NotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_NotifyIcon_MouseClick);
			// 
			// StatusLeft
			// 
			this.StatusLeft.BackColor = System.Drawing.Color.Silver;
			this.StatusLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.StatusLeft.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatusLeft.Location = new System.Drawing.Point(0, 103);
			this.StatusLeft.MaximumSize = new System.Drawing.Size(300, 10000);
			this.StatusLeft.MinimumSize = new System.Drawing.Size(248, 0);
			this.StatusLeft.Name = "StatusLeft";
			this.StatusLeft.Size = new System.Drawing.Size(248, 384);
			this.StatusLeft.TabIndex = 17;
			// 
			// StatusBottom
			// 
			this.StatusBottom.BackColor = System.Drawing.Color.WhiteSmoke;
			this.StatusBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBottom.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatusBottom.Location = new System.Drawing.Point(0, 490);
			this.StatusBottom.MinimumSize = new System.Drawing.Size(0, 160);
			this.StatusBottom.Name = "StatusBottom";
			this.StatusBottom.Size = new System.Drawing.Size(1008, 271);
			this.StatusBottom.TabIndex = 14;
			// 
			// SelectExecute
			// 
			this.SelectExecute.BackColor = System.Drawing.Color.Gainsboro;
			this.SelectExecute.Dock = System.Windows.Forms.DockStyle.Top;
			this.SelectExecute.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SelectExecute.Location = new System.Drawing.Point(0, 25);
			this.SelectExecute.MaximumSize = new System.Drawing.Size(8000, 75);
			this.SelectExecute.MinimumSize = new System.Drawing.Size(0, 75);
			this.SelectExecute.Name = "SelectExecute";
			this.SelectExecute.Size = new System.Drawing.Size(1008, 75);
			this.SelectExecute.TabIndex = 13;
			// 
			// App
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1008, 761);
			this.Controls.Add(this.m_panelMode);
			this.Controls.Add(this.m_splitterLeft);
			this.Controls.Add(this.StatusLeft);
			this.Controls.Add(this.m_splitterBottom);
			this.Controls.Add(this.m_splitterTop);
			this.Controls.Add(this.StatusBottom);
			this.Controls.Add(this.SelectExecute);
			this.Controls.Add(this.m_tsApp);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(1000, 750);
			this.Name = "App";
			this.Opacity = 0D;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Tag = "NoTranslate";
			this.Text = "EST1274";
			this.Load += new System.EventHandler(this.App_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.App_KeyDown);
			this.m_tsApp.ResumeLayout(false);
			this.m_tsApp.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
