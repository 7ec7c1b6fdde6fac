using System;
using System.Globalization;
using System.IO;
using System.Text;
using CYNETIX;
using EST1275;

namespace S1274
{
	/// <summary>
	/// The data sets exchanged with the machine controller and the host's copies of them, with
	/// the transfers of the configuration/parameter file (CfgPar.dat) and the event log
	/// (EventLog.csv) to and from the machine and the per-machine backup folders
	/// ("Machine#address name" in the application data folder).
	/// The constructor runs in App's type initialiser: it builds the sets and touches no other
	/// static of App.
	/// </summary>
	public class Data
	{
		public enum ECopy
		{
			H2C,
			HMI
		}

		/// <summary>
		/// Team-transfer node of the controller (RemoteControl builds its H2C the same way).
		/// </summary>
		private const byte ADDR_MSC = 1;
		private const string CFGPAR = "CfgPar.dat";
		private const string EVENTLOG = "EventLog.csv";
		private const string DOWNLOAD = "Download.tmp";
		private const string BACKUP = "Machine#";

		// received from the controller
		public BasicTransferObject C2H = new BasicTransferObject(BasicTransferObject.ID, Addr.HMI, ADDR_MSC, BasicTransferObject.LEN_BOOL);
		public AxisTransferObject C2HT = new AxisTransferObject(AxisTransferObject.ID, Addr.HMI, ADDR_MSC, AxisTransferObject.LEN_BOOL);
		public MachineIoTransfer CIO = new MachineIoTransfer(MachineIoTransfer.ID, Addr.HMI, ADDR_MSC, MachineIoTransfer.LEN_BOOL);
		// sent to the controller
		public EST1275H2C H2C = new EST1275H2C(EST1275H2C.ID, ADDR_MSC, Addr.HMI, EST1275H2C.LEN_BOOL);
		public MachineControlData H2CX = new MachineControlData(MachineControlData.ID, ADDR_MSC, Addr.HMI, MachineControlData.LEN_BOOL);
		public CncTestDataBlock H2CT = new CncTestDataBlock(CncTestDataBlock.ID, ADDR_MSC, Addr.HMI, CncTestDataBlock.LEN_BOOL);
		// the host's own values and texts
		public HmiValueSet HMI = new HmiValueSet(HmiValueSet.ID, ADDR_MSC, Addr.HMI, HmiValueSet.LEN_BOOL);
		public EST1275HM HM = new EST1275HM();
		// the values being edited (parameter dialog), taken over by DataFromCopy
		public EST1275H2C H2Ccopy = new EST1275H2C(EST1275H2C.ID, ADDR_MSC, Addr.HMI, EST1275H2C.LEN_BOOL);
		public HmiValueSet HMIcopy = new HmiValueSet(HmiValueSet.ID, ADDR_MSC, Addr.HMI, HmiValueSet.LEN_BOOL);

		// controller tuning per axis, filled by UpdateDefaultParameter
		public ushort[] avnDefaultSKp = new ushort[Axis.MAX + 1];
		public ushort[] avnDefaultSKi = new ushort[Axis.MAX + 1];
		public ushort[] avnDefaultVKp = new ushort[Axis.MAX + 1];
		public ushort[] avnDefaultVKi = new ushort[Axis.MAX + 1];
		public ushort[] avnDefaultIKp = new ushort[Axis.MAX + 1];
		public ushort[] avnDefaultIKi = new ushort[Axis.MAX + 1];

		/// <summary>
		/// Network address of the connected machine: its backup folder and the target of the
		/// transfers.
		/// </summary>
		public byte MachineAddress;

		/// <summary>
		/// Set when the machine had no readable CfgPar.dat and the backup was taken instead:
		/// ModeInit then sends it to the machine.
		/// </summary>
		public bool CfgParToMachineRequest;

		private int m_nStepFiles;
		private int m_nStepCfgPar;
		private int m_nStepEventLog;
		private bool m_bKeepCopy;
		private bool m_bReInit;
		private bool m_bResetRef;
		private TclDeviceServicesClientJob m_JobFiles;
		private TclDeviceServicesClientJob m_JobCfgPar;
		private TclDeviceServicesClientJob m_JobEventLog;
		private TclTimer m_timerCfgPar;

		public int RunStepFilesFromMachine
		{
			get { return m_nStepFiles; }
		}

		public bool FilesFromMachineActive
		{
			get { return m_nStepFiles != 0; }
		}

		public bool CfgParToMachineActive
		{
			get { return m_nStepCfgPar != 0; }
		}

		public bool EventLogToMachineActive
		{
			get { return m_nStepEventLog != 0; }
		}

		/// <summary>
		/// No team transfer while the configuration comes from the machine: H2C still holds the
		/// values the machine has just replaced.
		/// </summary>
		public bool InhibitDataTransfer
		{
			get { return m_nStepFiles != 0; }
		}

		#region host values (S1274.Data)
		/// <summary>
		/// Reads the values the host keeps (Serialize) of H2CX, H2CT and HMI.
		/// </summary>
		public void Open()
		{
			TclFileHandle file = new TclFileHandle();
			if (!App.FileIo.Open(file, App.Platform.GetAppDataDir() + "S1274.Data", TclFileIo.EFileOpenMode.OpenRead))
				return;
			App.FileIo.Read(file, Serialized(H2CX), "H2CX.");
			App.FileIo.Read(file, Serialized(H2CT), "H2CT.");
			App.FileIo.Read(file, Serialized(HMI), "HMI.");
			App.FileIo.Close(file);
		}

		public void Save()
		{
			TclFileHandle file = new TclFileHandle();
			if (!App.FileIo.Open(file, App.Platform.GetAppDataDir() + "S1274.Data", TclFileIo.EFileOpenMode.OpenWrite))
				return;
			App.FileIo.Write(file, Serialized(H2CX), "H2CX.");
			App.FileIo.Write(file, Serialized(H2CT), "H2CT.");
			App.FileIo.Write(file, Serialized(HMI), "HMI.");
			App.FileIo.Close(file);
		}

		private static TclList<TclValueBase> Serialized(TclTeamTransferObject set)
		{
			TclList<TclValueBase> list = new TclList<TclValueBase>();
			foreach (TclValueBase v in set)
			{
				if (v.Serialize)
					list.Add(v);
			}
			return list;
		}
		#endregion

		#region cycle
		/// <summary>
		/// Takes the current values as the old ones, for Changing/Rising/Falling of the next cycle.
		/// </summary>
		public void UpdateOld()
		{
			foreach (TclTeamTransferObject set in new TclTeamTransferObject[] { C2H, C2HT, CIO, H2C, H2CX, H2CT, HMI })
			{
				foreach (TclValueBase v in set)
					v.UpdateOld();
			}
		}

		/// <summary>
		/// One step of each pending transfer, one transfer at a time: files from the machine
		/// first, then the configuration to the machine, then the event log.
		/// </summary>
		public void Run()
		{
			if (m_nStepFiles != 0)
				RunFilesFromMachine();
			else if (m_nStepCfgPar != 0)
				RunCfgParToMachine();
			else if (m_nStepEventLog != 0)
				RunEventLogToMachine();
		}

		/// <summary>
		/// After the first complete exchange: H2CX carries tool, tool set, blank holder and
		/// maintenance as commands, so they start from the machine's state and the first
		/// transmission changes nothing.
		/// </summary>
		public void UpdateAfterDataTransferValid()
		{
			H2CX.vnTool.Value = C2H.vnTool.Value;
			H2CX.vnToolSet.Value = C2H.vnToolSet.Value;
			H2CX.vnBlankHolder.Value = C2H.vnBlankHolder.Value;
			H2CX.vnMtncNext.Value = C2H.vnMtncNext.Value;
		}
		#endregion

		#region copies
		public void DataToCopy(ECopy eCopy)
		{
			if (eCopy == ECopy.H2C)
				CopyValues(H2Ccopy, H2C);
			else
				CopyValues(HMIcopy, HMI);
		}

		/// <summary>
		/// Takes the edited values over. True when a value that makes the controller initialise
		/// again (ReInitAtChange) has changed.
		/// </summary>
		public bool DataFromCopy(ECopy eCopy)
		{
			if (eCopy == ECopy.H2C)
				return CopyValues(H2C, H2Ccopy);
			else
				return CopyValues(HMI, HMIcopy);
		}

		private bool CopyValues(TclTeamTransferObject dst, TclTeamTransferObject src)
		{
			bool bReInit = false;
			for (int i = 0; i < dst.Count; i++)
			{
				if (dst[i].ReInitAtChange && !ValueEqual(dst[i], src[i]))
					bReInit = true;
				dst[i].CopyValueFrom(src[i]);
			}
			return bReInit;
		}

		public bool ValueEqual(TclValueBase a, TclValueBase b)
		{
			return a.ToString() == b.ToString();
		}

		/// <summary>
		/// The registered defaults of the controller tuning values.
		/// </summary>
		public void UpdateDefaultParameter()
		{
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
			{
				avnDefaultSKp[i] = H2Ccopy.avnSKp[i].Default;
				avnDefaultSKi[i] = H2Ccopy.avnSKi[i].Default;
				avnDefaultVKp[i] = H2Ccopy.avnVKp[i].Default;
				avnDefaultVKi[i] = H2Ccopy.avnVKi[i].Default;
				avnDefaultIKp[i] = H2Ccopy.avnIKp[i].Default;
				avnDefaultIKi[i] = H2Ccopy.avnIKi[i].Default;
			}
		}
		#endregion

		#region configuration/parameter files
		/// <summary>
		/// Writes the applied configuration/parameters (H2C) to a file of the user's; false when
		/// the file could not be written.
		/// </summary>
		public bool CfgParUserBackupSave(string strPath)
		{
			return WriteCfgPar(H2C, strPath);
		}

		/// <summary>
		/// Reads a configuration/parameter file and applies it as the parameter dialog's Apply
		/// does: logged, taken over and sent to the machine, which initialises again and needs a
		/// new reference.
		/// </summary>
		public void CfgParUserBackupOpen(string strPath)
		{
			if (!ReadCfgPar(H2Ccopy, strPath))
				return;
			UpdateEventLog(false);
			DataFromCopy(ECopy.H2C);
			CfgParToMachine(true, true, true);
			EventLogToMachine(true);
		}

		private bool ReadCfgPar(TclTeamTransferObject set, string strPath)
		{
			TclFileHandle file = new TclFileHandle();
			if (!App.FileIo.Open(file, strPath, TclFileIo.EFileOpenMode.OpenRead))
				return false;
			App.FileIo.Read(file, set, "");
			App.FileIo.Close(file);
			return true;
		}

		private bool WriteCfgPar(TclTeamTransferObject set, string strPath)
		{
			TclFileHandle file = new TclFileHandle();
			if (!App.FileIo.Open(file, strPath, TclFileIo.EFileOpenMode.OpenWrite))
				return false;
			bool bOk = App.FileIo.Write(file, set, "");
			App.FileIo.Close(file);
			return bOk;
		}

		/// <summary>
		/// -KeppAllCfgPar: every configuration sent or received also stays as a dated copy.
		/// </summary>
		private void KeepCfgPar(string strDir)
		{
			if (App.KeepAllCfgPar)
				File.Copy(strDir + CFGPAR, strDir + "CfgPar " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".dat", true);
		}
		#endregion

		#region transfers
		/// <summary>
		/// Fetches CfgPar.dat into H2C (and the backup) and the machine's event log. Without a
		/// readable file on the machine the backup is taken (HMI.vbWarCfgPar, and
		/// CfgParToMachineRequest so that it goes back); without either HMI.vbErrCfgPar is set.
		/// bKeepCopy leaves H2Ccopy as it is, for a caller that compares it with the new values.
		/// </summary>
		public void FilesFromMachine(bool bStart, bool bKeepCopy)
		{
			m_nStepFiles = bStart ? 1 : 0;
			m_bKeepCopy = bKeepCopy;
		}

		/// <summary>
		/// Writes H2C to the backup and sends it to the machine; then asks the controller to
		/// initialise again (bReInit) and to drop its reference (bResetRef).
		/// </summary>
		public void CfgParToMachine(bool bStart, bool bReInit, bool bResetRef)
		{
			m_bReInit = (CfgParToMachineActive && m_bReInit) || bReInit;
			m_bResetRef = (CfgParToMachineActive && m_bResetRef) || bResetRef;
			m_nStepCfgPar = bStart ? 1 : 0;
		}

		public void EventLogToMachine(bool bStart)
		{
			m_nStepEventLog = bStart ? 1 : 0;
		}

		private void RunFilesFromMachine()
		{
			string strDir = GetBackupDir();
			switch (m_nStepFiles)
			{
				case 1:
					HMI.vbErrCfgPar.Value = false;
					HMI.vbWarCfgPar.Value = false;
					m_JobFiles = Transfer(TclDeviceServicesClientJob.ECommand.TransferFileDwnl, strDir + DOWNLOAD, CFGPAR);
					m_nStepFiles++;
					break;

				case 2:
					if (m_JobFiles.IsBusy())
						break;
					if (m_JobFiles.Error == TclDeviceServicesClientJob.EError.None && ReadCfgPar(H2C, strDir + DOWNLOAD))
					{
						File.Copy(strDir + DOWNLOAD, strDir + CFGPAR, true);
						KeepCfgPar(strDir);
					}
					else if (ReadCfgPar(H2C, strDir + CFGPAR))
					{
						HMI.vbWarCfgPar.Value = true;
						CfgParToMachineRequest = true;
					}
					else
					{
						HMI.vbErrCfgPar.Value = true;
					}
					File.Delete(strDir + DOWNLOAD);
					// The machine's log replaces the one of the machine before.
					File.Delete(App.Platform.GetAppDataDir() + EVENTLOG);
					m_JobFiles = Transfer(TclDeviceServicesClientJob.ECommand.TransferFileDwnl, App.Platform.GetAppDataDir() + EVENTLOG, EVENTLOG);
					m_nStepFiles++;
					break;

				case 3:
					if (m_JobFiles.IsBusy())
						break;
					if (!m_bKeepCopy)
						DataToCopy(ECopy.H2C);
					m_nStepFiles = 0;
					break;
			}
		}

		private void RunCfgParToMachine()
		{
			switch (m_nStepCfgPar)
			{
				case 1:
					string strDir = GetBackupDir();
					if (!WriteCfgPar(H2C, strDir + CFGPAR))
					{
						HMI.vbErrCfgPar.Value = true;
						m_nStepCfgPar = 0;
						break;
					}
					KeepCfgPar(strDir);
					m_JobCfgPar = Transfer(TclDeviceServicesClientJob.ECommand.SendFile, strDir + CFGPAR, CFGPAR);
					m_nStepCfgPar++;
					break;

				case 2:
					if (m_JobCfgPar.IsBusy())
						break;
					if (m_JobCfgPar.Error != TclDeviceServicesClientJob.EError.None)
					{
						HMI.vbErrCfgPar.Value = true;
						m_nStepCfgPar = 0;
						break;
					}
					CfgParToMachineRequest = false;
					H2CX.vbCtrlCfgParInitAfterChange.Value = m_bReInit;
					H2CX.vbCtrlResetRef.Value = m_bResetRef;
					if (m_timerCfgPar == null)
						m_timerCfgPar = new TclTimer();
					m_timerCfgPar.Time = 1000;
					m_nStepCfgPar++;
					break;

				case 3:
					if (m_timerCfgPar.Time != 0)
						break;
					H2CX.vbCtrlCfgParInitAfterChange.Value = false;
					H2CX.vbCtrlResetRef.Value = false;
					m_nStepCfgPar = 0;
					break;
			}
		}

		private void RunEventLogToMachine()
		{
			switch (m_nStepEventLog)
			{
				case 1:
					string strFile = App.Platform.GetAppDataDir() + EVENTLOG;
					if (!File.Exists(strFile))
					{
						m_nStepEventLog = 0;
						break;
					}
					m_JobEventLog = Transfer(TclDeviceServicesClientJob.ECommand.SendFile, strFile, EVENTLOG);
					m_nStepEventLog++;
					break;

				case 2:
					if (!m_JobEventLog.IsBusy())
						m_nStepEventLog = 0;
					break;
			}
		}

		private TclDeviceServicesClientJob Transfer(TclDeviceServicesClientJob.ECommand eCommand, string strFileClient, string strFileServer)
		{
			TclDeviceServicesClientJob job = new TclDeviceServicesClientJob();
			job.Address = MachineAddress;
			job.ComChannel = App.RxTx.ComChannel;
			job.Command = eCommand;
			job.FileNameClient = strFileClient;
			job.FileNameServer = strFileServer;
			job.Error = TclDeviceServicesClientJob.EError.None;
			App.Dsc.Execute(job);
			return job;
		}

		/// <summary>
		/// Appends the differences between H2C and H2Ccopy to the event log ("1;Id;old;new;
		/// difference;date;time;cause", the lines Changes shows). After a calibration the machine
		/// has changed H2C and the copy holds the old values; else the copy holds the user's new
		/// values, not yet taken over.
		/// </summary>
		public void UpdateEventLog(bool bCalibration)
		{
			StringBuilder sb = new StringBuilder();
			string strCause = bCalibration ? "Calibration" : App.AdminMode.UserName;
			DateTime dt = DateTime.Now;
			for (int i = 0; i < H2C.Count; i++)
			{
				if (ValueEqual(H2C[i], H2Ccopy[i]))
					continue;
				string strOld = (bCalibration ? H2Ccopy[i] : H2C[i]).ToString();
				string strNew = (bCalibration ? H2C[i] : H2Ccopy[i]).ToString();
				string strDiff = "";
				double dOld, dNew;
				if (double.TryParse(strOld, NumberStyles.Float, CultureInfo.InvariantCulture, out dOld) &&
					double.TryParse(strNew, NumberStyles.Float, CultureInfo.InvariantCulture, out dNew))
					strDiff = (dNew - dOld).ToString(CultureInfo.InvariantCulture);
				sb.Append("1;" + H2C[i].Id + ";" + strOld + ";" + strNew + ";" + strDiff + ";" + dt.ToString("dd.MM.yyyy") + ";" + dt.ToString("HH:mm:ss") + ";" + strCause + "\r\n");
			}
			if (sb.Length > 0)
				File.AppendAllText(App.Platform.GetAppDataDir() + EVENTLOG, sb.ToString(), Encoding.UTF8);
		}
		#endregion

		#region machines and backups
		/// <summary>
		/// The settings ModeInit keeps for a machine, from its configuration.
		/// </summary>
		public void GetMachineSettings(Machine machine)
		{
			machine.Info.MachineType = H2C.vnMachineType.Value;
			machine.Info.ProcessWetPossible = H2C.vbUseSupplyUnit.Value || H2C.vbUseIntegratedKhl.Value;
		}

		/// <summary>
		/// A value's Location where it is not given (AutoLocation): the application for the
		/// host's own values, the machine for the others.
		/// </summary>
		public void AssignAutoLocation()
		{
			foreach (TclTeamTransferObject set in new TclTeamTransferObject[] { C2H, C2HT, CIO, H2C, H2Ccopy, H2CX, H2CT, HMI, HMIcopy })
			{
				string strLocation = (set == HMI || set == HMIcopy) ? App.Str.LocationApp.Text : App.Str.LocationMsc.Text;
				foreach (TclValueBase v in set)
				{
					if (v.AutoLocation)
						v.Location = strLocation;
				}
			}
		}

		/// <summary>
		/// Lists the codes of all messages (machine and application) in MessageCodes.csv and
		/// opens it.
		/// </summary>
		public void ShowMessageCodes()
		{
			StringBuilder sb = new StringBuilder();
			foreach (TclTeamTransferObject set in new TclTeamTransferObject[] { C2H, HMI })
			{
				foreach (TclValueBase v in set)
				{
					int nCategory = Array.IndexOf(new TclValueBase.ECategory[] { TclValueBase.ECategory.CriticalError, TclValueBase.ECategory.Error, TclValueBase.ECategory.Stop, TclValueBase.ECategory.Warning, TclValueBase.ECategory.Info }, v.Category);
					if (nCategory >= 0 && v is TclValue<bool>)
						sb.Append("CESWI"[nCategory] + " " + v.Id.ToString("D4") + ";" + v.Location + ";" + App.Translation.FindTranslation(v.Text) + "\r\n");
				}
			}
			string strFile = App.Platform.GetAppDataDir() + "MessageCodes.csv";
			File.WriteAllText(strFile, sb.ToString(), Encoding.UTF8);
			try
			{
				System.Diagnostics.Process.Start(strFile);
			}
			catch
			{
			}
		}

		/// <summary>
		/// The backup folder of the connected machine, ending in a separator; made when missing.
		/// </summary>
		public string GetBackupDir()
		{
			string strDir = FindBackup(MachineAddress);
			if (strDir == null)
			{
				string strName = MachineAddress < App.Network.Machines.Count ? App.Network.Machines[MachineAddress].Settings.NameUnicode : "";
				strDir = Path.Combine(App.Platform.GetAppDataDir(), BACKUP + MachineAddress + " " + ValidName(strName));
				Directory.CreateDirectory(strDir);
			}
			return strDir + Path.DirectorySeparatorChar;
		}

		/// <summary>
		/// True when a backup of machine nAddr exists; strName is the machine's name in it.
		/// </summary>
		public bool GetMachineName(int nAddr, ref string strName)
		{
			string strDir = FindBackup(nAddr);
			if (strDir == null)
				return false;
			strName = Path.GetFileName(strDir).Substring((BACKUP + nAddr + " ").Length);
			return true;
		}

		public void SetMachineName(int nAddr, string strName)
		{
			string strDir = FindBackup(nAddr);
			string strNew = Path.Combine(App.Platform.GetAppDataDir(), BACKUP + nAddr + " " + ValidName(strName));
			if (strDir == null)
				Directory.CreateDirectory(strNew);
			else if (strDir != strNew)
				Directory.Move(strDir, strNew);
		}

		/// <summary>
		/// The backup of machine nAddrOld becomes the one of nAddrNew, under the same name.
		/// </summary>
		public void RenameBackup(int nAddrOld, int nAddrNew)
		{
			string strDir = FindBackup(nAddrOld);
			if (strDir != null)
				Directory.Move(strDir, Path.Combine(App.Platform.GetAppDataDir(), BACKUP + nAddrNew + " " + Path.GetFileName(strDir).Substring((BACKUP + nAddrOld + " ").Length)));
		}

		/// <summary>
		/// Deletes the backup of machine nAddr, to make room for one moved there.
		/// </summary>
		public void DeleteUnusedBackups(int nAddr)
		{
			string strDir;
			while ((strDir = FindBackup(nAddr)) != null)
				Directory.Delete(strDir, true);
		}

		public void DeleteAllBackups()
		{
			foreach (string strDir in Directory.GetDirectories(App.Platform.GetAppDataDir(), BACKUP + "*"))
				Directory.Delete(strDir, true);
		}

		private string FindBackup(int nAddr)
		{
			string[] astrDir = Directory.GetDirectories(App.Platform.GetAppDataDir(), BACKUP + nAddr + " *");
			return astrDir.Length > 0 ? astrDir[0].TrimEnd(Path.DirectorySeparatorChar) : null;
		}

		public static string ValidName(string strName)
		{
			foreach (char c in Path.GetInvalidFileNameChars())
				strName = strName.Replace(c, '_');
			return strName.Replace('\\', '_');
		}
		#endregion
	}
}
