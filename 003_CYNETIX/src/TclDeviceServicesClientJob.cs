using System;
namespace CYNETIX
{
	public class TclDeviceServicesClientJob : TclObject, IDisposable
	{
		/// <summary>
		/// Numbering starts at 1, so Error's default value 0 matches none of these names.
		/// </summary>
		public enum EError
		{
			TimeoutRx = 1,
			VerifyFailed
		}
		/// <summary>
		/// Values run implicitly from 0 in this order, so Undefined is the default; inserting or
		/// moving a member renumbers every one after it.
		/// </summary>
		public enum ECommand
		{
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
			SetTxTime
		}
		/// <summary>
		/// Implicit values from 0 in this order; inserting or moving a member shifts every later
		/// number.
		/// </summary>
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
			SettingNameUnicode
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
		/// These sizes are set once here but stay writable static fields shared by all jobs.
		/// </summary>
		static TclDeviceServicesClientJob()
		{
			SIZE_MESSAGE = 1024;
			SIZE_MONITOR_ITEM_VALUE = 8;
			SIZE_MEMORY = 8;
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
