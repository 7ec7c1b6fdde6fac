/*
 * Holds one request to a device and the fields for its result: the address, Command and that
 * command's inputs sit beside Error, Busy, Progress, Duration and values such as Temperature, FwId
 * or FileList. The enums give command codes, setting codes and error bits, and each enum adds
 * alias names that reuse existing values. Buffer sizes are static fields that the static
 * constructor sets, and each job sizes its arrays from them when it is created.
 */
using System;
namespace CYNETIX
{
	public class TclDeviceServicesClientJob : TclObject, IDisposable
	{
		/// <summary>
		/// Error bits, OR-ed into a job; 0 is no error.
		/// </summary>
		public enum EError
		{
			TimeoutRx = 1,
			/// <summary>
			/// VerifyFailed takes the next value, 2, so it and TimeoutRx can be OR-ed together.
			/// </summary>
			VerifyFailed,
			// Names the callers use: no error, a lost connection (no reply) and any failure.
			None = 0,
			Ok = None,
			Connection = TimeoutRx,
			/// <summary>
			/// Executed is 1 | 2 = 3, both bits set, while Connection is only another name for
			/// TimeoutRx, so a comparison cannot tell those two apart.
			/// </summary>
			Executed = TimeoutRx | VerifyFailed
		}
		public enum ECommand
		{
			/// <summary>
			/// Values count up from 0, so SetTxTime is 31. The aliases below add no new values:
			/// Verify and FileOpen both equal FileVerify, and Enum.ToString on a shared value may
			/// return any of its names.
			/// </summary>
			Undefined,
			ScanConnection,
			CheckConnection,
			ApplicationStart,
			ApplicationStop,
			Reset,
			EnterBootloader,
			FileDownload,
			FileUpload,
			FileVerify,
			FileDelete,
			GetFileList,
			SetBroadcastAddress,
			GetMessage,
			SetMessage,
			ClrMessage,
			GetDateTime,
			SetDateTime,
			GetHourMeter,
			SetHourMeter,
			GetTemperature,
			GetFwId,
			GetSetting,
			SetSetting,
			GetMemory,
			SetMemory,
			GetMonitorItemList,
			SetMonitorItemWatch,
			GetMonitorItemWatch,
			SetMonitorItemValue,
			GetMonitorTrace,
			SetTxTime,
			// Names the callers in S1274 use for the same jobs.
			HandshakeMachine = CheckConnection,
			StartApp = ApplicationStart,
			StopMachine = ApplicationStop,
			SystemRestart = Reset,
			SendFile = FileDownload,
			TransferFileDwnl = FileUpload,
			Verify = FileVerify,
			FileOpen = FileVerify,
			DeleteFile = FileDelete,
			GetDirectory = GetFileList,
			Rx = GetMessage,
			Tx = SetMessage,
			SetDateTimeToMachine = SetDateTime,
			DetectMscs = GetFwId,
			GetServerInfo = GetFwId,
			GetCfgPar = GetFwId,
			Get = GetSetting,
			GetSettings = GetSetting,
			Set = SetSetting,
			SetSetup = SetSetting,
			SettingWrite = SetSetting
		}
		public enum ESettingId
		{
			SettingSave,
			SettingAddress,
			SettingAutoStart,
			SettingBitrateCan1,
			SettingBitrateCan2,
			SettingDisplayContrast,
			SettingName,
			SettingTcpIpUseDhcp,
			SettingTcpIpAddr,
			SettingTcpIpAddrGateway,
			SettingTcpIpSubNetMask,
			SettingNameUnicode,
			// Settings of the machine controller that S1274 reads and writes; their numbers are not
			// in the repository: chosen here, the controller stand-in uses the same.
			BurnError,
			/// <summary>
			/// Counting continues after SettingNameUnicode (11), so BurnError is 12, UpdateRun 13
			/// and WlanNetPassword 23; inserting a member here shifts every one that follows.
			/// </summary>
			UpdateRun,
			IsPingSupported,
			GetFilesFromMachineRequest,
			WlanUse,
			WlanIpUseDhcp,
			WlanIpAddr,
			WlanIpAddrGateway,
			WlanIpSubNetMask,
			WlanNetEncryption,
			WlanNetName,
			WlanNetPassword,
			// Names the callers in S1274 use for the settings above.
			SaveToEeprom = SettingSave,
			WriteDisable = SettingSave,
			GenSettMachineNbr = SettingAddress,
			MachineAdr = SettingAddress,
			MachineName = SettingNameUnicode,
			EthDhcpenable = SettingTcpIpUseDhcp,
			IpUseDhcp = SettingTcpIpUseDhcp,
			EthAddrIpv4 = SettingTcpIpAddr,
			IpAddr = SettingTcpIpAddr,
			EthAddrGateway = SettingTcpIpAddrGateway,
			IpAddrGateway = SettingTcpIpAddrGateway,
			EthAddrSubNetMask = SettingTcpIpSubNetMask,
			IpSubNetMask = SettingTcpIpSubNetMask
		}
		public static int SIZE_MEMORY;
		public static int SIZE_MONITOR_ITEM_VALUE;
		public static int SIZE_MESSAGE;
		public byte Address;
		public byte BroadcastAddress;
		public Boolean Broadcast;
		public ECommand Command;
		public TclComChannel ComChannel;
		public EError Error;
		public Boolean Busy;
		public int Progress;
		public double Duration;
		public String FileNameClient;
		public String FileNameServer;
		public bool Connected;
		public bool AppRunning;
		public uint AppStartTime;
		public int Temperature;
		public ushort FwId;
		public ushort FwVer;
		public TclDateTime DateTime;
		public TclHourMeter HourMeter;
		public TclList<TclFileInfo> FileList;
		public ESettingId SettingId;
		public byte SettingIndex;
		public int SettingData;
		public byte[] Memory;
		public byte[] MonitorItemValue;
		public byte MonitorItemId;
		public uint MonitorTimeStamp;
		public uint MemoryAddress;
		public int MemoryLen;
		public byte[] Message;
		public int MessageLen;
		public byte TxTime;
		/// <summary>
		/// Runs before the first job is built, so Message gets 1024 bytes and Memory and
		/// MonitorItemValue get 8 each. The sizes stay writable, and a change affects only jobs
		/// created afterwards.
		/// </summary>
		static TclDeviceServicesClientJob()
		{
			SIZE_MESSAGE = 1024;
			SIZE_MONITOR_ITEM_VALUE = 8;
			SIZE_MEMORY = 8;
		}
		public TclDeviceServicesClientJob()
		{
			// File names start empty and the containers and buffers below are created per job, so
			// none of them is null on a fresh job.
			FileNameClient = "";
			FileNameServer = "";
			DateTime = new TclDateTime();
			HourMeter = new TclHourMeter();
			FileList = new TclList<TclFileInfo>();
			Memory = new byte[SIZE_MEMORY];
			MonitorItemValue = new byte[SIZE_MONITOR_ITEM_VALUE];
			Message = new byte[SIZE_MESSAGE];
		}
		private void ReleaseJob()
		{
		}
		public Boolean IsBusy()
		{
			return Busy;
		}
		protected virtual void Dispose(Boolean e)
		{
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
