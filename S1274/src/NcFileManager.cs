using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CYNETIX;
using EST1275;

namespace S1274
{
	/// <summary>
	/// NC file manager: the operator chooses job files in an NC folder and transfers them to the
	/// machine. A transfer shows the start info (NcFileStart), analyses the files with the NC
	/// kernel (job file and execution time), writes Prg.inf and downloads the files through the
	/// device services. It also reads Prg.inf back for the program list of ModePrg and deletes it.
	/// </summary>
	public class NcFileManager : Form, IModule
	{
		public enum EStatus
		{
			Idle,
			Info,
			JobAnalyze,
			JobCalcExeTime,
			Download,
			Finalize,
			Abort,
			MovePosPlacement,
			WaitUserAction
		}

		/// <summary>
		/// File names on the machine (chosen here; the controller stand-in uses the same). Prg.inf
		/// is written last, so a machine that holds it holds a whole job.
		/// </summary>
		public const string FILE_PRG = "Prg.prg";
		public const string FILE_PRG_INF = "Prg.inf";
		public const string FILE_INCLUDE_INF = "Include.inf";
		private const string FILE_PARSER_INF = "Prg.parser.inf";
		private const string FILE_MSC_INF = "Prg.msc.inf";
		private const int MAX_PARSE_ERRORS = 10;
		/// <summary>
		/// The parser reads one line per call; each Run parses for at most this time (ms).
		/// </summary>
		private const int PARSE_SLICE = 20;

		private EStatus m_eStatus = EStatus.Idle;
		private int m_nProgress;
		private int m_nRunStep;
		private int m_nRunStepRemote;
		private int m_nRunStepGetMscFiles;
		private int m_nRunStepDeletePrgInf;
		private bool m_bAbort;
		private bool m_bAutoStart;
		private bool m_bStartInfoOk;
		private bool m_bDownloadFromRemoteControl;
		private string m_strRemoteFileName = "";
		private List<NcFile> m_listJob = new List<NcFile>();
		private NcFileList m_FileListMsc;
		private NcFile m_FileInfoShown;
		private TclNcFileParseResult m_ParseResult;
		private bool m_bParseMessage;
		private TclDeviceServicesClientJob m_DscJob = new TclDeviceServicesClientJob();
		private TclDeviceServicesClientJob m_DscJobMsc = new TclDeviceServicesClientJob();
		private TclDeviceServicesClientJob m_DscJobDelete = new TclDeviceServicesClientJob();
		private TclTimer m_timerRun = new TclTimer();
		private TclTimer m_timerDelete = new TclTimer();
		private int m_nDir;

		public NcFileManager()
		{
			InitializeComponent();
			m_FileList.SelectedFilesChanged += new NcFileList.dgt_SelectedFilesChanged(OnSelectedFilesChanged);
			App.Modules.Add(this);
		}

		#region Properties
		/// <summary>
		/// The program list of ModePrg; GetMscFiles fills it from the machine's Prg.inf.
		/// </summary>
		public NcFileList FileListMsc
		{
			get { return m_FileListMsc; }
			set { m_FileListMsc = value; }
		}

		public bool DownloadFromRemoteControl
		{
			get { return m_bDownloadFromRemoteControl; }
		}

		/// <summary>
		/// The machine's program is being replaced (analysis, transfer, finalize).
		/// </summary>
		public bool DownloadActive
		{
			get
			{
				return m_eStatus == EStatus.JobAnalyze || m_eStatus == EStatus.JobCalcExeTime ||
					   m_eStatus == EStatus.Download || m_eStatus == EStatus.Finalize;
			}
		}

		/// <summary>
		/// Set when a transfer ends whose start info the operator confirmed; CtrlExecute then
		/// starts the program once and clears it.
		/// </summary>
		public bool AutoStart
		{
			get { return m_bAutoStart; }
			set { m_bAutoStart = value; }
		}

		/// <summary>
		/// The cyclic data sets stay back while the job file goes to the machine.
		/// </summary>
		public bool InhibitDataTransfer
		{
			get { return m_eStatus == EStatus.Download && m_nRunStep == 10 && m_DscJob.IsBusy(); }
		}
		#endregion

		#region IModule
		public void ShowHide(Form frmOwner)
		{
			Owner = frmOwner;
			if (!Visible)
			{
				AssignSource();
				Show();
			}
			else
			{
				Hide();
			}
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "NcFileManager";
		}

		public void ApplySettings(TclFileHandle file)
		{
			if (file == null)
				return;
			App.FileIo.Read(file, GetName() + ".Dir", ref m_nDir, 0);
			m_Header.ApplySettings(file);
		}

		public void SaveSettings(TclFileHandle file)
		{
			App.FileIo.Write(file, GetName() + ".Dir", m_cbDir.SelectedIndex < 0 ? m_nDir : m_cbDir.SelectedIndex);
			m_Header.SaveSettings(file);
		}
		#endregion

		#region Public methods
		public EStatus GetStatus()
		{
			return m_eStatus;
		}

		/// <summary>
		/// Progress of the current step in percent.
		/// </summary>
		public int GetProgress()
		{
			return m_nProgress;
		}

		public bool ParserActive()
		{
			return m_eStatus == EStatus.JobAnalyze || m_eStatus == EStatus.JobCalcExeTime;
		}

		/// <summary>
		/// A job load runs, from the start info to the end of the transfer.
		/// </summary>
		public bool PrgDownloadActive()
		{
			return m_eStatus != EStatus.Idle || m_nRunStepRemote != 0;
		}

		public void Abort()
		{
			if (PrgDownloadActive())
				m_bAbort = true;
		}

		/// <summary>
		/// Would the file be selectable in the list? bAlone: judged by itself, as a remote download
		/// replaces the selection; else against the files selected now.
		/// </summary>
		public bool IsFileSelectable(string strFileName, bool bAlone)
		{
			string strExt = Path.GetExtension(strFileName).ToLower(new CultureInfo("en-US", false));
			if (strExt != ".nc" && strExt != ".cnc" && strExt != ".cam" && strExt != ".xnc")
				return false;
			if (!File.Exists(strFileName))
				return false;
			NcFile file = new NcFile();
			file.AssignData(Path.GetDirectoryName(strFileName), Path.GetFileName(strFileName));
			file.FilesSelected = bAlone ? new List<NcFile>() : new List<NcFile>(m_FileList.FilesSelected);
			return file.IsSelectable;
		}

		/// <summary>
		/// Loads a job for the remote control: the file and its companions (same name) are copied
		/// to the temporary NC folder, selected there and transferred like a job the operator
		/// started. Call with bStart once; Run goes on.
		/// </summary>
		public void RunDownloadFromRemoteControl(bool bStart, string strFileName)
		{
			if (bStart)
			{
				m_strRemoteFileName = strFileName;
				m_bDownloadFromRemoteControl = true;
				m_nRunStepRemote = 1;
				return;
			}
			if (m_bAbort && m_nRunStep == 0)
			{
				m_bAbort = false;
				EndRemote();
				return;
			}
			switch (m_nRunStepRemote)
			{
			case 1:
				try
				{
					CopyToTmp(m_strRemoteFileName);
				}
				catch (Exception ex)
				{
					TclLog.AddMessage("NcFileManager: " + ex.Message + "\n");
					EndRemote();
					break;
				}
				Owner = App.theApp;
				if (!Visible)
					Show();
				m_FileList.AssignSource(App.Settings.NcDirTmp, GetFileMatch(), false);
				m_nRunStepRemote++;
				break;

			case 2:
				if (App.NcAreaCalc.IsActive())
					break;
				if (m_FileList.TrySelect(App.Settings.NcDirTmp + @"\" + Path.GetFileName(m_strRemoteFileName)))
				{
					StartDownload(m_FileList.FilesSelected);
					m_nRunStepRemote = 0;
				}
				else
				{
					EndRemote();
				}
				break;
			}
		}

		/// <summary>
		/// Reads Prg.inf from the machine into FileListMsc. Call with bStart once; Run goes on.
		/// A machine without Prg.inf gives an empty list.
		/// </summary>
		public void GetMscFiles(bool bStart)
		{
			if (bStart)
				m_nRunStepGetMscFiles = 1;
			string strFileName = AppDataDir() + FILE_MSC_INF;
			switch (m_nRunStepGetMscFiles)
			{
			case 1:
				App.FileIo.Delete(strFileName);
				m_DscJobMsc.Address = App.RxTx.AddrMsc;
				m_DscJobMsc.ComChannel = App.RxTx.ComChannel;
				m_DscJobMsc.Command = TclDeviceServicesClientJob.ECommand.FileUpload;
				m_DscJobMsc.FileNameClient = strFileName;
				m_DscJobMsc.FileNameServer = FILE_PRG_INF;
				App.Dsc.Execute(m_DscJobMsc);
				m_nRunStepGetMscFiles++;
				break;

			case 2:
				if (m_DscJobMsc.IsBusy())
					break;
				if (m_DscJobMsc.Error != TclDeviceServicesClientJob.EError.None)
					App.FileIo.Delete(strFileName);
				if (m_FileListMsc != null)
					m_FileListMsc.AssignSource(strFileName, "", true);
				m_nRunStepGetMscFiles = 0;
				break;
			}
		}

		public bool IsGetMscFilesReady()
		{
			return m_nRunStepGetMscFiles == 0;
		}

		/// <summary>
		/// Removes the program from the machine: vbCtrlPrgDelete is pulsed and Prg.inf deleted,
		/// then the program list is read again. Call with bStart once; Run goes on.
		/// </summary>
		public void DeletePrgInf(bool bStart)
		{
			if (bStart)
				m_nRunStepDeletePrgInf = 1;
			switch (m_nRunStepDeletePrgInf)
			{
			case 1:
				App.Data.H2CX.vbCtrlPrgDelete.Value = true;
				m_timerDelete.Time = 500;
				m_DscJobDelete.Address = App.RxTx.AddrMsc;
				m_DscJobDelete.ComChannel = App.RxTx.ComChannel;
				m_DscJobDelete.Command = TclDeviceServicesClientJob.ECommand.FileDelete;
				m_DscJobDelete.FileNameServer = FILE_PRG_INF;
				App.Dsc.Execute(m_DscJobDelete);
				m_nRunStepDeletePrgInf++;
				break;

			case 2:
				if (m_DscJobDelete.IsBusy() || m_timerDelete.Time != 0)
					break;
				App.Data.H2CX.vbCtrlPrgDelete.Value = false;
				GetMscFiles(true);
				m_nRunStepDeletePrgInf = 0;
				break;
			}
		}

		public bool IsDeletePrgInfActive()
		{
			return m_nRunStepDeletePrgInf != 0;
		}

		/// <summary>
		/// Shows the info of the file under the mouse, else of the first selected file. bForce
		/// rebuilds it for the same file (e.g. after a language change).
		/// </summary>
		public void ShowFileInfo(bool bForce)
		{
			NcFile file = m_FileList.FilePreSelected;
			if (file == null && m_FileList.FilesSelected.Count > 0)
				file = m_FileList.FilesSelected[0];
			if (file == m_FileInfoShown && !bForce)
				return;
			m_FileInfoShown = file;

			m_lvInfo.Items.Clear();
			m_pbImage.Image = null;
			if (file == null)
				return;

			NcFileInfo info = file.Info;
			AddInfo(App.Str.File.Text, Path.GetFileName(file.FileName));
			AddInfo(App.Str.Date.Text, file.DateTime.ToShortDateString() + ", " + file.DateTime.ToShortTimeString());
			if (!info.Valid)
				AddInfo(App.Str.InfoInvalid.Text, info.XmlError);
			AddInfo(App.Str.Machine.Text, info.Machine.Name);
			if (info.Parts.Count > 0)
			{
				AddInfo(App.Str.Customer.Text, info.Parts[0].Customer);
				AddInfo(App.Str.Patient.Text, info.Parts[0].Patient);
				AddInfo(App.Str.Indication.Text, info.Parts[0].Indication);
			}
			AddInfo(App.Str.Blank.Text, info.Blank.Name);
			AddInfo(App.Str.Material.Text, info.Blank.Material);
			AddInfo(App.Str.Color.Text, info.Blank.Color);
			AddInfo(App.Str.ProductCode.Text, info.Blank.ProductCode);
			foreach (NcFileInfoSubBlank sub in info.SubBlanks)
				AddInfo(App.Str.SubBlanks.Text, sub.Name + " " + sub.Material + " " + sub.Color);
			AddInfo(App.Str.BlankHolder.Text, App.Str.GetBlankHolderIdString(info.BlankHolder.Id) + " " + info.BlankHolder.Name);
			if (info.BlankHolder.Slot != 0)
				AddInfo(App.Str.Slot.Text, info.BlankHolder.Slot.ToString());
			if (info.Process.Method == NcFileInfoProcess.EMethod.Dry)
				AddInfo(App.Str.ProcessMethod.Text, App.Str.ProcessMethodDry.Text);
			else if (info.Process.Method == NcFileInfoProcess.EMethod.Wet)
				AddInfo(App.Str.ProcessMethod.Text, App.Str.ProcessMethodWet.Text);
			AddInfo(App.Str.ToolSet.Text, App.Str.GetToolSetString(info.ToolSet, false));
			for (int i = EST1275.Tool.TMin; i <= EST1275.Tool.TMax; i++)
			{
				if (info.Tool[i].Used)
					AddInfo(App.Str.Tool.Text + " " + Tools.GetToolLocation(i), info.Tool[i].Name);
			}

			Image img = null;
			if (file.ImageAvailable && file.GetImage(ref img))
				m_pbImage.Image = img;
		}
		#endregion

		#region Job transfer
		private static string AppDataDir()
		{
			return ((TclPlatform)App.Platform).GetAppDataDir();
		}

		/// <summary>
		/// First-line tag of the job files for this machine type (the list also takes '4axcms'
		/// for '4axcmk'); "" lists every file.
		/// </summary>
		public static string GetFileMatch()
		{
			if (App.Config.MachineTypeCM1) return "4axcm1";
			if (App.Config.MachineTypeCM2_4AX) return "4axcm2";
			if (App.Config.MachineTypeCM2_5AX) return "5axcm2";
			if (App.Config.MachineTypeCMATIK) return "5axcmatik";
			if (App.Config.MachineTypeCMK_4AX) return "4axcmk";
			if (App.Config.MachineTypeCMK_5AX) return "5axcmk";
			if (App.Config.MachineTypeCS) return "4axcs";
			return "";
		}

		private void AssignSource()
		{
			string[] astrDir = new string[] { App.Settings.NcDirStd, App.Settings.NcDirTest, App.Settings.NcDirCal };
			bool bChanged = m_cbDir.Items.Count != astrDir.Length;
			for (int i = 0; !bChanged && i < astrDir.Length; i++)
				bChanged = (string)m_cbDir.Items[i] != astrDir[i];
			if (bChanged)
			{
				int n = m_cbDir.SelectedIndex < 0 ? m_nDir : m_cbDir.SelectedIndex;
				m_cbDir.Items.Clear();
				m_cbDir.Items.AddRange(astrDir);
				m_cbDir.SelectedIndex = (n >= 0 && n < astrDir.Length) ? n : 0;
			}
			if (m_cbDir.SelectedIndex >= 0)
				m_FileList.AssignSource((string)m_cbDir.SelectedItem, GetFileMatch(), false);
		}

		/// <summary>
		/// The temporary folder holds only the remote job: its NC file and the files of the same
		/// base name (xml, images).
		/// </summary>
		private static void CopyToTmp(string strFileName)
		{
			string strTmp = App.Settings.NcDirTmp;
			if (!Directory.Exists(strTmp))
				Directory.CreateDirectory(strTmp);
			foreach (string s in Directory.GetFiles(strTmp))
				File.Delete(s);
			string strName = Path.GetFileNameWithoutExtension(strFileName);
			foreach (string s in Directory.GetFiles(Path.GetDirectoryName(strFileName)))
			{
				if (Tools.StringEquals(Path.GetFileNameWithoutExtension(s), strName))
					File.Copy(s, strTmp + @"\" + Path.GetFileName(s), true);
			}
		}

		private void EndRemote()
		{
			m_bDownloadFromRemoteControl = false;
			m_nRunStepRemote = 0;
		}

		private void SetStatus(EStatus eStatus)
		{
			m_eStatus = eStatus;
			m_nProgress = 0;
		}

		private void StartDownload(List<NcFile> listFiles)
		{
			// The AG.LIVE job lock holds here as it does for the Files button.
			if (listFiles.Count == 0 || m_eStatus != EStatus.Idle || !App.AgLive.IsOk)
			{
				EndRemote();
				return;
			}
			m_listJob = new List<NcFile>(listFiles);
			m_bAbort = false;
			m_bStartInfoOk = false;
			m_bAutoStart = false;
			m_NcMessage.Clear();
			SetStatus(EStatus.Info);
			m_nRunStep = 1;
		}

		/// <summary>
		/// Kernel limits and feed from the machine configuration; axes in the order X, Y, Z, B, A.
		/// </summary>
		private void ConfigureKernel()
		{
			TclNcKernel k = App.NcKernel;
			for (int i = TclNcKernel.AX_MIN; i <= TclNcKernel.AX_MAX; i++)
			{
				k.PosMscMin[i] = App.Data.H2C.avnPosMscMin[i].Value;
				k.PosMscMax[i] = App.Data.H2C.avnPosMscMax[i].Value;
				k.PosMscRef[i] = App.Data.H2C.avnPosMscRef[i].Value;
				k.PosWksRef[i] = App.Data.H2C.avnPosWksRef[i].Value;
			}
			k.FeedVMax = App.Data.H2C.vnVMax.Value;
			k.FeedTRamp = App.Data.H2C.vnTRamp.Value;
			k.FeedPathDevMax = App.Data.H2C.vnPathDevMax.Value;
			k.FeedPathKp = App.Data.H2C.vnPathKp.Value;
			k.ToolLenTol = App.Data.H2C.vnTlTol.Value;
			k.ToolMax = (uint)Tools.GetToolCnt();
			k.KhlSupported = App.Config.WetProcessingAvailable;
			k.ParseSections = true;
		}

		/// <summary>
		/// Prg.inf: times from the parser, line ranges and sections of the job file, and the names
		/// the program list shows.
		/// </summary>
		private bool WritePrgInf()
		{
			TclFileHandle fileParser = new TclFileHandle();
			uint nExeT = 0;
			uint nExeS = 0;
			if (App.FileIo.Open(fileParser, AppDataDir() + FILE_PARSER_INF, TclFileIo.EFileOpenMode.OpenRead))
			{
				App.FileIo.Read(fileParser, "ExeT", ref nExeT, 0u);
				App.FileIo.Read(fileParser, "ExeS", ref nExeS, 0u);
				App.FileIo.Close(fileParser);
			}

			TclFileHandle file = new TclFileHandle();
			if (!App.FileIo.Open(file, AppDataDir() + FILE_PRG_INF, TclFileIo.EFileOpenMode.CreateText))
				return false;
			App.FileIo.WriteUnicode(file, "ExeT", nExeT);
			App.FileIo.WriteUnicode(file, "ExeS", nExeS);
			TclList<TclNcFileSrc> listSrc = App.NcKernel.GetFilesSrc();
			App.FileIo.WriteUnicode(file, "FileCnt", (uint)listSrc.GetCount());
			for (int f = 0; f < listSrc.GetCount(); f++)
			{
				TclNcFileSrc src = listSrc.At(f);
				string strKey = "File[" + f.ToString() + "]";
				NcFile ncFile = f < m_listJob.Count ? m_listJob[f] : null;
				App.FileIo.WriteUnicode(file, strKey + ".FileName", src.GetFileName());
				App.FileIo.WriteUnicode(file, strKey + ".DisplayName", ncFile != null ? ncFile.DisplayName : Path.GetFileNameWithoutExtension(src.GetFileName()));
				App.FileIo.WriteUnicode(file, strKey + ".Info1", ncFile != null ? ncFile.Info1 : "");
				App.FileIo.WriteUnicode(file, strKey + ".Info2", ncFile != null ? ncFile.Info2 : "");
				App.FileIo.WriteUnicode(file, strKey + ".LineStart", src.GetLineStart());
				App.FileIo.WriteUnicode(file, strKey + ".LineEnd", src.GetLineEnd());
				TclList<TclNcSection> listSections = src.GetSections();
				App.FileIo.WriteUnicode(file, strKey + ".SectionCnt", (uint)listSections.GetCount());
				for (int s = 0; s < listSections.GetCount(); s++)
				{
					TclNcSection section = listSections.At(s);
					string strKeySection = strKey + ".Section[" + s.ToString() + "]";
					App.FileIo.WriteUnicode(file, strKeySection + ".Name", section.GetName());
					App.FileIo.WriteUnicode(file, strKeySection + ".LineStart", section.GetLineStart());
					App.FileIo.WriteUnicode(file, strKeySection + ".LineEnd", section.GetLineEnd());
				}
			}
			App.FileIo.Close(file);
			return true;
		}

		private void Download(string strFileName, TclDeviceServicesClientJob.ECommand eCommand)
		{
			m_DscJob.Address = App.RxTx.AddrMsc;
			m_DscJob.ComChannel = App.RxTx.ComChannel;
			m_DscJob.Command = eCommand;
			m_DscJob.FileNameClient = AppDataDir() + strFileName;
			m_DscJob.FileNameServer = strFileName;
			App.Dsc.Execute(m_DscJob);
		}

		private bool DownloadFailed()
		{
			return m_DscJob.Error != TclDeviceServicesClientJob.EError.None;
		}

		private void Fail()
		{
			m_bAbort = true;
		}

		/// <summary>
		/// The transfer, one step per call.
		/// </summary>
		private void RunDownload()
		{
			if (m_nRunStep == 0)
				return;

			if (m_bAbort && m_eStatus != EStatus.Abort)
			{
				if (m_nRunStep == 7)
					App.NcKernel.ParserAbort();
				if (App.NcFileStart.Visible)
					App.NcFileStart.Hide();
				App.Data.H2CX.vbStatPrgDownload.Value = false;
				App.Data.H2CX.vbCtrlPrgReset.Value = false;
				SetStatus(EStatus.Abort);
				m_timerRun.Time = 1000;
				m_nRunStep = 100;
			}

			switch (m_nRunStep)
			{
			case 1:		// Start info; a remote job first moves to the placement position
				if (App.NcFileStart.ShowInfo(m_listJob))
				{
					if (m_bDownloadFromRemoteControl && !App.Config.MachineTypeCM1 && !App.Data.C2H.vbStatSrvCtrlOnPosPlacement.Value)
					{
						SetStatus(EStatus.MovePosPlacement);
						App.SrvCtrl.DoCmd(Cmd.MovePosPlacement);
						m_timerRun.Time = 1000;
						m_nRunStep = 2;
					}
					else
					{
						m_nRunStep = 3;
					}
				}
				else
				{
					m_nRunStep = 5;
				}
				break;

			case 2:
				if (m_timerRun.Time == 0 && !App.Data.C2H.vbStatRunSrvCtrl.Value)
					m_nRunStep = 3;
				break;

			case 3:
				SetStatus(EStatus.WaitUserAction);
				if (!App.NcFileStart.Visible)
					App.NcFileStart.ShowHide(this);
				m_nRunStep = 4;
				break;

			case 4:
				if (App.NcFileStart.Ok())
				{
					m_bStartInfoOk = true;
					App.Data.H2CX.vnToolSet.Value = App.NcFileStart.GetToolSet();
					App.Data.H2CX.vnBlankHolder.Value = (byte)App.NcFileStart.GetBlankHolder();
					App.NcFileStart.Hide();
					m_nRunStep = 5;
				}
				else if (App.NcFileStart.Cancel() || !App.NcFileStart.Visible)
				{
					Fail();
				}
				break;

			case 5:		// The old program goes first
				SetStatus(EStatus.JobAnalyze);
				DeletePrgInf(true);
				m_nRunStep = 6;
				break;

			case 6:
				if (IsDeletePrgInfActive())
					break;
				App.NcKernel.Reset();
				foreach (NcFile file in m_listJob)
					App.NcKernel.GetFileNamesSrc().Add(file.FileName);
				App.NcKernel.FileNamePrg = AppDataDir() + FILE_PRG;
				App.NcKernel.FileNameInf = AppDataDir() + FILE_PARSER_INF;
				ConfigureKernel();
				m_bParseMessage = false;
				m_ParseResult = App.NcKernel.ParserStart(MAX_PARSE_ERRORS);
				if (App.NcKernel.GetParserErrorCnt() > 0)
				{
					m_NcMessage.Add(m_ParseResult);
					Fail();
					break;
				}
				m_nRunStep = 7;
				break;

			case 7:
				RunParser();
				break;

			case 8:
				SetStatus(EStatus.Download);
				if (!WritePrgInf())
				{
					Fail();
					break;
				}
				// The flag goes out with the data sets before they are held back.
				App.Data.H2CX.vbStatPrgDownload.Value = true;
				m_timerRun.Time = 500;
				m_nRunStep = 9;
				break;

			case 9:
				if (m_timerRun.Time != 0)
					break;
				Download(FILE_PRG, TclDeviceServicesClientJob.ECommand.FileDownload);
				m_nRunStep = 10;
				break;

			case 10:
				m_nProgress = m_DscJob.Progress;
				if (m_DscJob.IsBusy())
					break;
				if (DownloadFailed())
				{
					Fail();
					break;
				}
				Download(FILE_PRG, TclDeviceServicesClientJob.ECommand.FileVerify);
				m_nRunStep = 11;
				break;

			case 11:
				if (m_DscJob.IsBusy())
					break;
				if (DownloadFailed())
				{
					App.Data.HMI.vbErrPrgVerify.Value = true;
					Fail();
					break;
				}
				Download(FILE_INCLUDE_INF, TclDeviceServicesClientJob.ECommand.FileDownload);
				m_nRunStep = 12;
				break;

			case 12:
				if (m_DscJob.IsBusy())
					break;
				if (DownloadFailed())
				{
					Fail();
					break;
				}
				Download(FILE_PRG_INF, TclDeviceServicesClientJob.ECommand.FileDownload);
				m_nRunStep = 13;
				break;

			case 13:
				if (m_DscJob.IsBusy())
					break;
				if (DownloadFailed())
				{
					Fail();
					break;
				}
				// The machine loads the new program on the reset pulse.
				SetStatus(EStatus.Finalize);
				App.Data.H2CX.vbStatPrgDownload.Value = false;
				App.Data.H2CX.vbCtrlPrgReset.Value = true;
				m_timerRun.Time = 750;
				m_nRunStep = 14;
				break;

			case 14:
				if (m_timerRun.Time != 0)
					break;
				App.Data.H2CX.vbCtrlPrgReset.Value = false;
				GetMscFiles(true);
				m_nRunStep = 15;
				break;

			case 15:
				if (!IsGetMscFilesReady())
					break;
				m_bAutoStart = m_bStartInfoOk;
				End();
				if (Visible)
					Hide();
				break;

			case 100:	// Abort shown for a moment, a running transfer ends, then the program list is read again
				if (m_timerRun.Time != 0 || m_DscJob.IsBusy())
					break;
				GetMscFiles(true);
				End();
				break;
			}
		}

		private void RunParser()
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (sw.ElapsedMilliseconds < PARSE_SLICE)
			{
				TclNcFileParseResult r = App.NcKernel.ParserRun();
				if (r == null)
				{
					// A null result ends the run: with errors it was aborted, else it is done.
					if (App.NcKernel.GetParserErrorCnt() > 0)
					{
						if (!m_bParseMessage)
							m_NcMessage.Add(m_ParseResult);
						Fail();
					}
					else
					{
						m_nRunStep = 8;
					}
					return;
				}
				if (r.GetError() != TclNcFileParseResult.EError.None)
				{
					m_NcMessage.Add(r);
					m_bParseMessage = true;
				}
				m_eStatus = App.NcKernel.ParserCalcExeTimeActive() ? EStatus.JobCalcExeTime : EStatus.JobAnalyze;
				m_nProgress = Math.Max(0, Math.Min(100, (int)r.GetProgress()));
			}
		}

		private void End()
		{
			SetStatus(EStatus.Idle);
			m_nRunStep = 0;
			m_bAbort = false;
			EndRemote();
		}
		#endregion

		#region Run and controls
		private void AdjustItems()
		{
			bool bIdle = !PrgDownloadActive();
			m_btnStart.Enabled = bIdle && m_FileList.FilesSelected.Count > 0 && App.AgLive.IsOk && App.theApp.NcFileLoadEnabled();
			m_btnAbort.Enabled = !bIdle && m_eStatus != EStatus.Abort && m_eStatus != EStatus.Finalize;
			m_btnClose.Enabled = bIdle;
			m_cbDir.Enabled = bIdle;
			m_FileList.Enabled = bIdle;

			m_btnStart.Text = App.Str.FilesTransfer.Text;
			m_btnAbort.Text = App.Str.Abort.Text;
			m_btnClose.Text = App.Str.Close.Text;
			m_lblDir.Text = App.Str.BrowseProgram.Text;

			string strStatus = "";
			switch (m_eStatus)
			{
			case EStatus.MovePosPlacement: strStatus = App.Str.MoveToPosPlacement.Text; break;
			case EStatus.JobAnalyze: strStatus = App.Str.TransferAnalyze.Text; break;
			case EStatus.JobCalcExeTime: strStatus = App.Str.TransferCalcExeTime.Text; break;
			case EStatus.Download: strStatus = App.Str.TransferDownload.Text; break;
			case EStatus.Finalize: strStatus = App.Str.PleaseWait.Text; break;
			case EStatus.Abort: strStatus = App.Str.TransferAbort.Text; break;
			}
			if (m_lblStatus.Text != strStatus)
				m_lblStatus.Text = strStatus;
			m_pbProgress.Visible = DownloadActive;
			m_pbProgress.Value = m_nProgress;
		}

		public void Run()
		{
			GetMscFiles(false);
			DeletePrgInf(false);
			if (m_nRunStepRemote != 0)
				RunDownloadFromRemoteControl(false, "");
			RunDownload();

			App.Data.H2CX.vbStatActivePrgSelect.Value = Visible;
			m_FileList.Run();
			if (m_FileListMsc != null)
				m_FileListMsc.Run();
			if (Visible)
			{
				AdjustItems();
				ShowFileInfo(false);
			}
		}

		private void OnSelectedFilesChanged(object sender)
		{
			ShowFileInfo(false);
		}

		private void m_cbDir_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cbDir.SelectedIndex < 0)
				return;
			m_nDir = m_cbDir.SelectedIndex;
			if (Visible)
				m_FileList.AssignSource((string)m_cbDir.SelectedItem, GetFileMatch(), false);
		}

		private void m_btnStart_Clicked(object sender, EventArgs e)
		{
			StartDownload(m_FileList.FilesSelected);
		}

		private void m_btnAbort_Clicked(object sender, EventArgs e)
		{
			Abort();
		}

		private void m_btnClose_Clicked(object sender, EventArgs e)
		{
			if (!PrgDownloadActive())
				Hide();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Only hidden, never closed; a running transfer keeps it open.
			e.Cancel = true;
			if (!PrgDownloadActive())
			{
				App.theApp.BringToFront();
				Hide();
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			// LinearGradientBrush throws for an empty client area; the plain background stays.
			try
			{
				Rectangle rect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
				using (LinearGradientBrush brush = new LinearGradientBrush(rect, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(brush, rect);
				}
			}
			catch
			{
			}
		}

		private void AddInfo(string strName, string strValue)
		{
			if (string.IsNullOrEmpty(strValue))
				return;
			m_lvInfo.Items.Add(new ListViewItem(new string[] { strName, strValue }));
		}
		#endregion

		#region Windows Form Designer generated code
		private IContainer components = null;
		private Panel m_pnlDir;
		private Label m_lblDir;
		private ComboBox m_cbDir;
		private NcFileListHeader m_Header;
		private NcFileList m_FileList;
		private Panel m_pnlInfo;
		private ListView m_lvInfo;
		private ColumnHeader m_colInfoName;
		private ColumnHeader m_colInfoValue;
		private PictureBox m_pbImage;
		private NcMessage m_NcMessage;
		private Panel m_pnlBottom;
		private Label m_lblStatus;
		private ProgressBar m_pbProgress;
		private TclControlBool m_btnStart;
		private TclControlBool m_btnAbort;
		private TclControlBool m_btnClose;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.m_pnlDir = new System.Windows.Forms.Panel();
			this.m_lblDir = new System.Windows.Forms.Label();
			this.m_cbDir = new System.Windows.Forms.ComboBox();
			this.m_Header = new S1274.NcFileListHeader();
			this.m_FileList = new S1274.NcFileList();
			this.m_pnlInfo = new System.Windows.Forms.Panel();
			this.m_lvInfo = new System.Windows.Forms.ListView();
			this.m_colInfoName = new System.Windows.Forms.ColumnHeader();
			this.m_colInfoValue = new System.Windows.Forms.ColumnHeader();
			this.m_pbImage = new System.Windows.Forms.PictureBox();
			this.m_NcMessage = new S1274.NcMessage();
			this.m_pnlBottom = new System.Windows.Forms.Panel();
			this.m_lblStatus = new System.Windows.Forms.Label();
			this.m_pbProgress = new System.Windows.Forms.ProgressBar();
			this.m_btnStart = new CYNETIX.TclControlBool();
			this.m_btnAbort = new CYNETIX.TclControlBool();
			this.m_btnClose = new CYNETIX.TclControlBool();
			this.m_pnlDir.SuspendLayout();
			this.m_pnlInfo.SuspendLayout();
			this.m_pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_pnlDir
			// 
			this.m_pnlDir.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlDir.Controls.Add(this.m_cbDir);
			this.m_pnlDir.Controls.Add(this.m_lblDir);
			this.m_pnlDir.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_pnlDir.Name = "m_pnlDir";
			this.m_pnlDir.Size = new System.Drawing.Size(1000, 34);
			this.m_lblDir.Location = new System.Drawing.Point(8, 8);
			this.m_lblDir.Name = "m_lblDir";
			this.m_lblDir.Size = new System.Drawing.Size(140, 20);
			this.m_lblDir.Tag = "NoTranslate";
			this.m_cbDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.m_cbDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cbDir.Location = new System.Drawing.Point(150, 6);
			this.m_cbDir.Name = "m_cbDir";
			this.m_cbDir.Size = new System.Drawing.Size(840, 21);
			this.m_cbDir.Tag = "NoTranslate";
			this.m_cbDir.SelectedIndexChanged += new System.EventHandler(this.m_cbDir_SelectedIndexChanged);
			// 
			// m_Header
			// 
			this.m_Header.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_Header.Name = "m_Header";
			this.m_Header.Size = new System.Drawing.Size(680, 25);
			// 
			// m_FileList
			// 
			this.m_FileList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_FileList.ModeExecute = false;
			this.m_FileList.Name = "m_FileList";
			this.m_FileList.Size = new System.Drawing.Size(680, 400);
			// 
			// m_pnlInfo
			// 
			this.m_pnlInfo.Controls.Add(this.m_lvInfo);
			this.m_pnlInfo.Controls.Add(this.m_pbImage);
			this.m_pnlInfo.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_pnlInfo.Name = "m_pnlInfo";
			this.m_pnlInfo.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.m_pnlInfo.Size = new System.Drawing.Size(320, 400);
			this.m_lvInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.m_colInfoName,
			this.m_colInfoValue});
			this.m_lvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_lvInfo.FullRowSelect = true;
			this.m_lvInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.m_lvInfo.Name = "m_lvInfo";
			this.m_lvInfo.View = System.Windows.Forms.View.Details;
			this.m_colInfoName.Width = 110;
			this.m_colInfoValue.Width = 190;
			this.m_pbImage.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_pbImage.Name = "m_pbImage";
			this.m_pbImage.Size = new System.Drawing.Size(314, 180);
			this.m_pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// m_NcMessage
			// 
			this.m_NcMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_NcMessage.Name = "m_NcMessage";
			this.m_NcMessage.Size = new System.Drawing.Size(1000, 160);
			this.m_NcMessage.Visible = false;
			// 
			// m_pnlBottom
			// 
			this.m_pnlBottom.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlBottom.Controls.Add(this.m_lblStatus);
			this.m_pnlBottom.Controls.Add(this.m_pbProgress);
			this.m_pnlBottom.Controls.Add(this.m_btnStart);
			this.m_pnlBottom.Controls.Add(this.m_btnAbort);
			this.m_pnlBottom.Controls.Add(this.m_btnClose);
			this.m_pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_pnlBottom.Name = "m_pnlBottom";
			this.m_pnlBottom.Size = new System.Drawing.Size(1000, 56);
			this.m_lblStatus.Location = new System.Drawing.Point(8, 6);
			this.m_lblStatus.Name = "m_lblStatus";
			this.m_lblStatus.Size = new System.Drawing.Size(400, 20);
			this.m_lblStatus.Tag = "NoTranslate";
			this.m_pbProgress.Location = new System.Drawing.Point(8, 28);
			this.m_pbProgress.Name = "m_pbProgress";
			this.m_pbProgress.Size = new System.Drawing.Size(400, 18);
			this.m_pbProgress.Visible = false;
			this.m_btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnStart.Location = new System.Drawing.Point(560, 8);
			this.m_btnStart.Name = "m_btnStart";
			this.m_btnStart.Size = new System.Drawing.Size(180, 40);
			this.m_btnStart.Tag = "NoTranslate";
			this.m_btnStart.Clicked += new System.EventHandler(this.m_btnStart_Clicked);
			this.m_btnAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnAbort.Location = new System.Drawing.Point(748, 8);
			this.m_btnAbort.Name = "m_btnAbort";
			this.m_btnAbort.Size = new System.Drawing.Size(120, 40);
			this.m_btnAbort.Tag = "NoTranslate";
			this.m_btnAbort.Clicked += new System.EventHandler(this.m_btnAbort_Clicked);
			this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnClose.Location = new System.Drawing.Point(876, 8);
			this.m_btnClose.Name = "m_btnClose";
			this.m_btnClose.Size = new System.Drawing.Size(116, 40);
			this.m_btnClose.Tag = "NoTranslate";
			this.m_btnClose.Clicked += new System.EventHandler(this.m_btnClose_Clicked);
			// 
			// NcFileManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 690);
			this.Controls.Add(this.m_FileList);
			this.Controls.Add(this.m_Header);
			this.Controls.Add(this.m_pnlInfo);
			this.Controls.Add(this.m_pnlDir);
			this.Controls.Add(this.m_NcMessage);
			this.Controls.Add(this.m_pnlBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinimizeBox = false;
			this.Name = "NcFileManager";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Programme";
			this.m_pnlDir.ResumeLayout(false);
			this.m_pnlInfo.ResumeLayout(false);
			this.m_pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
