/*
 * Compares the files on a machine with the files in the local Machine folder and transfers the
 * ones that differ. Run is a polled step machine: each call does one step and returns true while
 * work remains. It builds the file list, reads the machine's firmware id and file list, asks
 * whether to update, and sets up the machine. It then runs UpdateFile once for each file and
 * finally restores the machine settings. Every device command goes through the one shared
 * m_DscJob, so each step waits until that job is no longer busy before reusing it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
	public class MachineUpdate
	{
		/// <summary>
		/// Pairs an entry in the machine's file list, found by the Msc match strings, with a local
		/// file, found by the Hmi match strings. An item counts as firmware when either Hmi match
		/// contains "EST1272", and firmware is compared by id and version rather than by name and
		/// size.
		/// </summary>
		private class FileItem
		{
			public string MatchMsc1;

			public string MatchMsc2;

			public string MatchHmi1;

			public string MatchHmi2;

			public string FileNameMsc;

			public string FileNameHmi;

			public bool UpdateRequired;

			public bool Firmware;

			/// <summary>
			/// MscFwId and MscFwVer are copied from the detect command's result in Run step 3, and
			/// only for firmware items.
			/// </summary>
			public ushort MscFwId;

			public ushort MscFwVer;

			public FileItem(string strMatchMsc1, string strMatchMsc2, string strMatchHmi1, string strMatchHmi2)
			{
				MatchMsc1 = strMatchMsc1;
				MatchMsc2 = strMatchMsc2;
				MatchHmi1 = strMatchHmi1;
				MatchHmi2 = strMatchHmi2;
				FileNameMsc = "";
				FileNameHmi = "";
				UpdateRequired = false;
				if (Tools.StringContains(strMatchHmi1, "EST1272") || Tools.StringContains(strMatchHmi2, "EST1272"))
				{
					Firmware = true;
				}
			}
		}

		/// <summary>
		/// Rebuilt in Run step 1, and m_nFilePtr indexes into it during the transfer steps.
		/// </summary>
		private readonly List<FileItem> m_listFiles = new List<FileItem>();

		private Label m_lblStatus;

		/// <summary>
		/// A value of 0 means idle, and Run returns false while it stays 0.
		/// </summary>
		private int m_nRunStep = 0;

		private TclDeviceServicesClientJob m_DscJob = new TclDeviceServicesClientJob();

		private TclTimer m_timerRun = new TclTimer();

		private int m_nFilePtr = 0;

		/// <summary>
		/// Stays true from the moment the update question is shown until the user answers Yes or No
		/// in step 7.
		/// </summary>
		private bool m_bWaitAskUpdate = false;

		private int m_nRunStepUpdate = 0;

		private int m_nUpdateRetries = 0;

		private int m_nGetFileListRetries = 0;

		/// <summary>
		/// Once set, this flag is never cleared in this class, so every later UpdateRequired call
		/// returns false at once.
		/// </summary>
		private bool m_bFileMissing = false;

		private readonly string m_strDirMachine = Application.StartupPath + "\\Machine\\";

		private readonly DialogYesNo m_dlgAskUpdate = new DialogYesNo("");

		public Label LabelStatus
		{
			set
			{
				m_lblStatus = value;
			}
		}

		public bool WaitAskUpdate
		{
			get
			{
				return m_bWaitAskUpdate;
			}
		}

		/// <summary>
		/// Looks in the Machine folder for the file that matches "EST1273" and a second string
		/// chosen by the platform id. It returns null for any other id or when no file is found.
		/// </summary>
		public TclFileInfo GetFileInfoMachineApp(TclPlatform.EId eId)
		{
			TclFileInfo tclFileInfo = new TclFileInfo();
			if (eId == TclPlatform.EId.EST1273)
			{
				if (App.FileIo.Find(tclFileInfo, "EST1273", "EHT2340", m_strDirMachine))
				{
					return tclFileInfo;
				}
			}
			else if (eId == TclPlatform.EId.EST1273_10)
			{
				if (App.FileIo.Find(tclFileInfo, "EST1273", "EHA0001", m_strDirMachine))
				{
					return tclFileInfo;
				}
			}
			else if (eId == TclPlatform.EId.EST1273_11 && App.FileIo.Find(tclFileInfo, "EST1273", "EHA0037", m_strDirMachine))
			{
				return tclFileInfo;
			}
			return null;
		}

		public int GetRunStep()
		{
			return m_nRunStep;
		}

		/// <summary>
		/// Returns true if at least one item needs an update, and sets UpdateRequired and the file
		/// names on each item as it goes. If a local file is missing, it shows a message, closes
		/// the application and returns false.
		/// </summary>
		public bool UpdateRequired(TclList<TclFileInfo> listMsc)
		{
			bool result = false;
			if (m_bFileMissing)
			{
				return false;
			}
			TclFileInfo fiMsc = new TclFileInfo();
			foreach (FileItem item in m_listFiles)
			{
				fiMsc = new TclFileInfo();
				// With both Msc matches empty, or for firmware, no machine file is looked up.
				// fiMsc then stays empty, so a non-firmware item always counts as changed.
				if (!item.Firmware && (item.MatchMsc1 != "" || item.MatchMsc2 != ""))
				{
					// Every listed file is checked, so when several names match, the last match
					// wins.
					foreach (TclFileInfo fiListed in (List<TclFileInfo>)listMsc)
					{
						if (item.MatchMsc2 == "")
						{
							if (Tools.StringContains(fiListed.Name, item.MatchMsc1))
							{
								fiMsc.CopyFrom(fiListed);
								item.FileNameMsc = fiMsc.Name;
							}
						}
						else if (Tools.StringContains(fiListed.Name, item.MatchMsc1) && Tools.StringContains(fiListed.Name, item.MatchMsc2))
						{
							fiMsc.CopyFrom(fiListed);
							item.FileNameMsc = fiMsc.Name;
						}
					}
				}
				TclFileInfo fiHmi = new TclFileInfo();
				if (!App.FileIo.Find(fiHmi, item.MatchHmi1, item.MatchHmi2, m_strDirMachine))
				{
					m_bFileMissing = true;
					string strMsg = App.Str.MsgErrFileExist.Text + ": \n\n";
					strMsg += item.MatchHmi1;
					if (item.MatchHmi2 != "")
					{
						strMsg = strMsg + "(" + item.MatchHmi2 + ")";
					}
					DialogMessageBox dialogMessageBox = new DialogMessageBox(strMsg);
					dialogMessageBox.Text = App.Str.Info.Text;
					dialogMessageBox.AutoCloseTime = 0;
					dialogMessageBox.ShowDialog();
					App.theApp.Close();
					return false;
				}
				item.FileNameHmi = fiHmi.Name;
				// Example: the machine reports id 1272, version 5, and the local name parses to
				// 1272 and 7, so 7 > 5 and an update is needed; a value of 3 gives no update. A
				// non-firmware item is updated when the upper-cased names or the sizes differ.
				if (item.Firmware)
				{
					ushort ver = 0;
					ushort subVer = 0;
					if (TclTools.FileNameToId(item.FileNameHmi, ref ver, ref subVer) && (ver != item.MscFwId || ((ver == item.MscFwId) & (subVer > item.MscFwVer))))
					{
						TclLog.AddMessage("Firmware Update: Id HMI: EST" + ver.ToString("0000") + "-" + subVer.ToString("00") + "\n");
						TclLog.AddMessage("                 Id MSC: EST" + item.MscFwId.ToString("0000") + "-" + item.MscFwVer.ToString("00") + "\n");
						item.UpdateRequired = true;
						result = true;
					}
				}
				else if (fiMsc.Name.ToUpper(new CultureInfo("en-US", false)) != fiHmi.Name.ToUpper(new CultureInfo("en-US", false)) || fiMsc.Size != fiHmi.Size)
				{
					item.UpdateRequired = true;
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Moves one file, m_listFiles[m_nFilePtr], through its own step counter: delete the old
		/// machine file, send, verify, and on repeated failure delete the sent file and flag an
		/// error. Calling it with bStart restarts at step 1, and it returns true once
		/// m_nRunStepUpdate is back at 0.
		/// </summary>
		public bool UpdateFile(bool bStart)
		{
			if (bStart)
			{
				m_nRunStepUpdate = 1;
			}
			switch (m_nRunStepUpdate)
			{
			case 1:
				// If the file needs no update, the step returns to 0 in the same call, so Run's
				// loop can skip the file immediately.
				if (m_listFiles[m_nFilePtr].UpdateRequired)
				{
					m_nUpdateRetries = 0;
					m_nRunStepUpdate++;
				}
				else
				{
					m_nRunStepUpdate = 0;
				}
				break;
			case 2:
				if (!m_DscJob.IsBusy())
				{
					// The old file is deleted only for a non-firmware item that had a match in the
					// machine's list; firmware is simply sent again.
					if (m_listFiles[m_nFilePtr].FileNameMsc != "" && !m_listFiles[m_nFilePtr].Firmware)
					{
						m_DscJob.Command = TclDeviceServicesClientJob.ECommand.DeleteFile;
						m_DscJob.FileNameServer = m_listFiles[m_nFilePtr].FileNameMsc;
						App.Dsc.Execute(m_DscJob);
					}
					m_nRunStepUpdate++;
				}
				break;
			case 3:
				if (!m_DscJob.IsBusy())
				{
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SendFile;
					m_DscJob.FileNameClient = m_strDirMachine + m_listFiles[m_nFilePtr].FileNameHmi;
					m_DscJob.FileNameServer = m_listFiles[m_nFilePtr].FileNameHmi;
					TclLog.AddMessage("Update " + m_listFiles[m_nFilePtr].FileNameHmi + "\n");
					App.Dsc.Execute(m_DscJob);
					m_nRunStepUpdate++;
				}
				break;
			case 4:
				if (!m_DscJob.IsBusy())
				{
					// The error is cleared first so that step 5 sees only the verify result and
					// not an earlier error.
					m_DscJob.Error = TclDeviceServicesClientJob.EError.None;
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Verify;
					m_DscJob.FileNameClient = m_strDirMachine + m_listFiles[m_nFilePtr].FileNameHmi;
					m_DscJob.FileNameServer = m_listFiles[m_nFilePtr].FileNameHmi;
					App.Dsc.Execute(m_DscJob);
					m_nRunStepUpdate++;
				}
				break;
			case 5:
				if (!m_DscJob.IsBusy())
				{
					// Trace: the first failure makes the retry count 1 and goes back to step 3 to
					// resend, the second makes it 2 and resends again, and the third makes it 3
					// and moves to step 6. That gives three verify attempts in all.
					if (m_DscJob.Error == TclDeviceServicesClientJob.EError.None)
					{
						m_nRunStepUpdate = 0;
					}
					else if (++m_nUpdateRetries < 3)
					{
						m_nRunStepUpdate -= 2;
					}
					else
					{
						m_nRunStepUpdate++;
					}
				}
				break;
			case 6:
				// This step does not check IsBusy, because step 5 already found the job idle.
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.DeleteFile;
				m_DscJob.FileNameServer = m_listFiles[m_nFilePtr].FileNameHmi;
				App.Dsc.Execute(m_DscJob);
				m_nRunStepUpdate++;
				break;
			case 7:
				if (!m_DscJob.IsBusy())
				{
					// UpdateFile still returns true after this, and Run aborts on its next call
					// because vbErrSwUpdate is set.
					App.Data.HMI.vbErrSwUpdate.Value = true;
					m_lblStatus.Text = App.Str.ErrVerify.Text + " (" + m_listFiles[m_nFilePtr].FileNameHmi + ")";
					m_nRunStepUpdate = 0;
				}
				break;
			}
			return m_nRunStepUpdate == 0;
		}

		/// <summary>
		/// Call this with bStart once and then keep polling it. A set vbErrSwUpdate flag aborts the
		/// device job and ends the run on any call.
		/// </summary>
		public bool Run(bool bStart)
		{
			if (bStart)
			{
				// A fresh job object is created so that no error or file list is carried over from
				// an earlier run.
				m_DscJob = new TclDeviceServicesClientJob();
				m_DscJob.Error = TclDeviceServicesClientJob.EError.None;
				m_nRunStep = 1;
			}
			// A connection error also counts as an update error, so the abort below takes effect
			// in the same call.
			if ((m_DscJob.Error & TclDeviceServicesClientJob.EError.Connection) != 0)
			{
				App.Data.HMI.vbErrSwUpdate.Value = true;
				App.Data.HMI.vbErrConnection.Value = true;
			}
			if (App.Data.HMI.vbErrSwUpdate.Value)
			{
				App.Dsc.Abort();
				m_DscJob.ClearError();
				m_nRunStep = 0;
			}
			switch (m_nRunStep)
			{
			case 1:
			{
				// Both EHA branches add nine items and the other branch adds three, which gives 21
				// or 15 items once the common entries below are added. In every branch the first
				// item is the firmware item.
				m_listFiles.Clear();
				if (App.Config.EHA0001)
				{
					m_listFiles.Add(new FileItem("", "", "EST1272-54", "EHA0001"));
					m_listFiles.Add(new FileItem(".app", "", "EST1273-61", "EHA0001"));
					m_listFiles.Add(new FileItem(".fpga", "", "EST1276-61", "EHA0001"));
					m_listFiles.Add(new FileItem("ESA0028", "", "ESA0028", ""));
					m_listFiles.Add(new FileItem("ESA0047", "", "ESA0047", ""));
					m_listFiles.Add(new FileItem(".wav", "", ".wav", ""));
					m_listFiles.Add(new FileItem("HmiText", "", "HmiText", ""));
					m_listFiles.Add(new FileItem("ECD0004", "", "ECD0004", ""));
					m_listFiles.Add(new FileItem("ECD0002", "", "ECD0002", ""));
				}
				else if (App.Config.EHA0037)
				{
					m_listFiles.Add(new FileItem("", "", "EST1272-54", "EHA0037"));
					m_listFiles.Add(new FileItem(".app", "", "EST1273-61", "EHA0037"));
					m_listFiles.Add(new FileItem(".fpga", "", "EST1276-61", "EHA0037"));
					m_listFiles.Add(new FileItem("ESA0028", "", "ESA0028", ""));
					m_listFiles.Add(new FileItem("ESA0047", "", "ESA0047", ""));
					m_listFiles.Add(new FileItem(".wav", "", ".wav", ""));
					m_listFiles.Add(new FileItem("HmiText", "", "HmiText", ""));
					m_listFiles.Add(new FileItem("ECD0004", "", "ECD0004", ""));
					m_listFiles.Add(new FileItem("ECD0002", "", "ECD0002", ""));
				}
				else
				{
					m_listFiles.Add(new FileItem("", "", "EST1272-54", "EHT2340"));
					m_listFiles.Add(new FileItem(".app", "", "EST1273-61", "EHT2340"));
					m_listFiles.Add(new FileItem(".fpga", "", "EST1276-61", "EHT2340"));
				}
				m_listFiles.Add(new FileItem("ESA0045", "", "ESA0045", ""));
				m_listFiles.Add(new FileItem("EST1422", "", "EST1422", ""));
				m_listFiles.Add(new FileItem("Demo4X", "inf", "Demo4X", "inf"));
				m_listFiles.Add(new FileItem("Demo4X", "prg", "Demo4X", "prg"));
				m_listFiles.Add(new FileItem("Demo5X", "inf", "Demo5X", "inf"));
				m_listFiles.Add(new FileItem("Demo5X", "prg", "Demo5X", "prg"));
				m_listFiles.Add(new FileItem("DemoCMK_4X", "inf", "DemoCMK_4X", "inf"));
				m_listFiles.Add(new FileItem("DemoCMK_4X", "prg", "DemoCMK_4X", "prg"));
				m_listFiles.Add(new FileItem("DemoCMK_5X", "inf", "DemoCMK_5X", "inf"));
				m_listFiles.Add(new FileItem("DemoCMK_5X", "prg", "DemoCMK_5X", "prg"));
				m_listFiles.Add(new FileItem("DemoMT5", "inf", "DemoMT5", "inf"));
				m_listFiles.Add(new FileItem("DemoMT5", "prg", "DemoMT5", "prg"));
				// The target address and channel are fixed for the whole run.
				m_DscJob.Address = App.RxTx.AddrMsc;
				m_DscJob.ComChannel = App.RxTx.ComChannel;
				m_nGetFileListRetries = 0;
				m_nFilePtr = 0;
				m_nRunStep++;
				break;
			}
			case 2:
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.DetectMscs;
				App.Dsc.Execute(m_DscJob);
				m_nRunStep++;
				break;
			case 3:
				if (!m_DscJob.IsBusy())
				{
					foreach (FileItem listFile in m_listFiles)
					{
						if (listFile.Firmware)
						{
							listFile.MscFwId = m_DscJob.FwId;
							listFile.MscFwVer = m_DscJob.FwVer;
						}
					}
					m_nRunStep++;
				}
				break;
			case 4:
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.GetFileList;
				App.Dsc.Execute(m_DscJob);
				m_nRunStep++;
				break;
			case 5:
				if (!m_DscJob.IsBusy())
				{
					// An empty list stops the run with an error and shows the SD card warning.
					if (m_DscJob.FileList.Count == 0)
					{
						App.Data.HMI.vbErrSwUpdate.Value = true;
						m_lblStatus.Text = App.Data.C2H.vbWarSdCardNotPresent.Text;
						m_nRunStep = 0;
					}
					else
					{
						bool bAppFound = false;
						bool bFpgaFound = false;
						foreach (TclFileInfo item in (List<TclFileInfo>)m_DscJob.FileList)
						{
							if (Tools.StringContains(item.Name, ".app"))
							{
								bAppFound = true;
							}
							if (Tools.StringContains(item.Name, ".fpga"))
							{
								bFpgaFound = true;
							}
						}
						// If the list has fewer than 10 entries or lacks an .app or .fpga file,
						// the list is requested again up to 3 more times. After that the run
						// continues with whatever list it has.
						if ((m_DscJob.FileList.Count < 10 || !bAppFound || !bFpgaFound) && m_nGetFileListRetries < 3)
						{
							TclLog.AddMessage("Retry GetFileList\n");
							m_nGetFileListRetries++;
							m_nRunStep--;
						}
						else
						{
							m_nRunStep++;
						}
					}
				}
				break;
			case 6:
				// When a file is missing, UpdateRequired returns false and the step stays at 6, so
				// Run keeps returning true while the application closes.
				if (UpdateRequired(m_DscJob.FileList))
				{
					// The question is skipped when the local app-data path contains either test
					// user folder or the app is hidden. In that case step 7 is jumped over.
					if (Tools.StringContains(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "\\TESTUSER1\\") || Tools.StringContains(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "\\TESTUSER2\\") || App.IsHidden)
					{
						m_lblStatus.Text = App.Str.InitUpdate.Text;
						m_nRunStep += 2;
						break;
					}
					m_nRunStep++;
					m_dlgAskUpdate.Message = App.Str.MsgAskUpdate.Text;
					m_dlgAskUpdate.Text = App.Str.Info.Text;
					m_bWaitAskUpdate = true;
					m_dlgAskUpdate.ShowDialog();
					m_lblStatus.Text = App.Str.InitUpdate.Text;
				}
				else if (!m_bFileMissing)
				{
					m_nRunStep = 0;
				}
				break;
			case 7:
				{
					// With a single address configured, No closes the application. Otherwise the
					// address is cleared and ModeInit is reset.
					if (m_dlgAskUpdate.DialogResult == DialogResult.No)
					{
						if (App.Network.AddrMin == App.Network.AddrMax)
						{
							App.theApp.Close();
							break;
						}
						App.RxTx.AddrMsc = 0;
						m_nRunStep = 0;
						m_bWaitAskUpdate = false;
						App.ModeInit.Reset();
						return false;
					}
					if (m_dlgAskUpdate.DialogResult == DialogResult.Yes)
					{
						m_bWaitAskUpdate = false;
						m_nRunStep++;
					}
					break;
				}
			case 8:
				if (!m_DscJob.IsBusy())
				{
					// BurnError is set to 0 before the transfer.
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SetSetup;
					m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.BurnError;
					m_DscJob.SettingData = 0;
					App.Dsc.Execute(m_DscJob);
					m_nRunStep++;
				}
				break;
			case 9:
				if (!m_DscJob.IsBusy())
				{
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SetSetup;
					// SettingData is not set here, so it still holds the 0 from the previous step.
					m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.UpdateRun;
					App.Dsc.Execute(m_DscJob);
					m_nRunStep++;
				}
				break;
			case 10:
				if (!m_DscJob.IsBusy())
				{
					// The error is cleared so that only the result of the reset is seen by the
					// connection check.
					m_DscJob.Error = TclDeviceServicesClientJob.EError.None;
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.Reset;
					App.Dsc.Execute(m_DscJob);
					m_nRunStep++;
				}
				break;
			case 11:
				if (!m_DscJob.IsBusy())
				{
					App.ModeInit.AppRunning = false;
					// The timer is loaded with 2000 and is expected to count down elsewhere. Step
					// 12 waits until it reaches 0.
					m_timerRun.Time = 2000u;
					m_nRunStep++;
				}
				break;
			case 12:
				if (m_timerRun.Time == 0)
				{
					m_nRunStep++;
				}
				break;
			case 13:
				// Files that need no update finish inside UpdateFile(true), so the loop moves past
				// them in one call. The first file that needs work moves the run to step 14.
				while (m_nFilePtr < m_listFiles.Count)
				{
					if (!UpdateFile(true))
					{
						m_nRunStep++;
						break;
					}
					m_nFilePtr++;
				}
				// Once every file has been handled, step 14 is skipped.
				if (m_nFilePtr >= m_listFiles.Count)
				{
					m_nRunStep += 2;
				}
				break;
			case 14:
				// When the current file is done, the pointer moves on and step 13 resumes the
				// scan.
				if (UpdateFile(false))
				{
					m_nFilePtr++;
					m_nRunStep--;
				}
				break;
			case 15:
				if (!m_DscJob.IsBusy())
				{
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SetSetup;
					m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.BurnError;
					// BurnError is set back to 1 after the transfer.
					m_DscJob.SettingData = 1;
					App.Dsc.Execute(m_DscJob);
					m_nRunStep++;
				}
				break;
			case 16:
				if (!m_DscJob.IsBusy())
				{
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SetSetup;
					// This reuses the SettingData of 1 from step 15.
					m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.UpdateRun;
					App.Dsc.Execute(m_DscJob);
					m_nRunStep++;
				}
				break;
			case 17:
				if (!m_DscJob.IsBusy())
				{
					m_nRunStep = 0;
				}
				break;
			}
			// Returns true while steps remain and false once the run ends, fails or is declined.
			return m_nRunStep != 0;
		}
	}
}
