/*
 * Defines the numeric codes of a device service protocol as public static byte fields, and owns
 * one receive CAN object, one transmit CAN object and one transmit queue. The constructor creates
 * all three and sizes the queue from m_nBufSizeTx. Dispose(true) releases only the queue, and
 * subclasses extend cleanup by overriding the protected virtual Dispose(bool). The codes are plain
 * static fields rather than const, so any code can reassign them and every instance sees the
 * change.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX
{
	public class TclDeviceServices : TclObject, IDisposable
	{
		/// <summary>
		/// 0x7F is 127, the largest value that fits in seven bits.
		/// </summary>
		public static byte					MaxAddr = 0x7F;
		
		/// <summary>
		/// 1152 and 1280 are 0x480 and 0x500, both below 2048 and so within the 11-bit range of a
		/// standard CAN identifier.
		/// </summary>
		public static ushort				IdS2C = 1152;
		public static ushort				IdC2S = 1280;
		/// <summary>
		/// DataStart and DataEnd are the single bits 7 and 6 of a byte, so the two never overlap.
		/// </summary>
		public static byte					DataStart = 0x80;
		public static byte					DataEnd = 0x40;
		/// <summary>
		/// Command codes run from 0 to 59 with gaps: 27, 28 and 35 to 47 have no name here, so a
		/// new command must not reuse a listed value.
		/// </summary>
		public static byte					CmdCheckConnection = 0;
		public static byte					CmdReset = 1;
		public static byte					CmdApplicationStop = 2;
		public static byte					CmdApplicationStart = 3;
		public static byte					CmdEnterBootloader = 4;
		public static byte					CmdGetSetting = 5;
		public static byte					CmdSetSetting = 6;
		public static byte					CmdGetDateTime = 7;
		public static byte					CmdSetDateTime = 8;
		public static byte					CmdGetHourMeter = 9;
		public static byte					CmdSetHourMeter = 10;
		public static byte					CmdGetTemperature = 11;
		public static byte					CmdGetFwIdS1274_06 = 12;
		public static byte					CmdGetFwIdS1274_07 = 13;
		public static byte					CmdGetFwId = 14;
		public static byte					CmdClrMessage = 15;
		public static byte					CmdGetMessage = 16;
		public static byte					CmdSetMessage = 17;
		public static byte					CmdSetBroadcastAddress = 18;
		public static byte					CmdGetMemory = 19;
		public static byte					CmdSetMemory = 20;
		public static byte					CmdGetMonitorItemCount = 21;
		public static byte					CmdGetMonitorItem = 22;
		public static byte					CmdSetMonitorItemWatch = 23;
		public static byte					CmdGetMonitorItemWatch = 24;
		public static byte					CmdSetMonitorItemValue = 25;
		public static byte					CmdGetMonitorTrace = 26;
		public static byte					CmdGetFileWriteInfo = 29;
		public static byte					CmdSetFileWriteFastSize = 30;
		public static byte					CmdSetTxTime = 31;
		public static byte					CmdGetFileInfoStart = 32;
		public static byte					CmdGetFileInfoNext = 33;
		public static byte					CmdGetFileInfoStop = 34;
		public static byte					CmdFileName = 48;
		public static byte					CmdFileOpenRead = 49;
		public static byte					CmdFileOpenWrite = 50;
		public static byte					CmdFileClose = 51;
		public static byte					CmdFileRead = 52;
		public static byte					CmdFileWrite = 53;
		public static byte					CmdFileDelete = 54;
		public static byte					CmdFileGetFileInfo = 55;
		public static byte					CmdFileSetDateTime = 56;
		public static byte					CmdFileSetAttributes = 57;
		public static byte					CmdFileGetCheckSum = 58;
		public static byte					CmdFileWriteToMedia = 59;

		/// <summary>
		/// These are indices into a file information record and are protected, so only subclasses
		/// read them.
		/// </summary>
		protected static byte				FileInfoReady = 0;
		protected static byte				FileInfoName = 1;
		protected static byte				FileInfoSize = 2;
		protected static byte				FileInfoDate = 3;
		protected static byte				FileInfoTime = 4;
		protected static byte				FileInfoAttributes = 5;

		/// <summary>
		/// SettingSave (0) has the same value as CmdCheckConnection and FileInfoReady, so a byte
		/// alone does not say which table it belongs to.
		/// </summary>
		public static byte					SettingSave = 0;
		public static byte					SettingAddress = 1;
		public static byte					SettingAutoStart = 2;
		public static byte					SettingBitrateCan1 = 3;
		public static byte					SettingBitrateCan2 = 4;
		public static byte					SettingDisplayContrast = 5;
		public static byte					SettingName = 6;
		public static byte					SettingTcpIpUseDhcp = 7;
		public static byte					SettingTcpIpAddr = 8;
		public static byte					SettingTcpIpAddrGateway = 9;
		public static byte					SettingTcpIpSubNetMask = 10;
		public static byte					SettingNameUnicode = 11;

		protected static byte				MonitorItemName = 0;
		protected static byte				MonitorItemId = 1;
		protected static byte				MonitorItemAddrTypeBase = 2;

		#region Private Variables

		protected readonly TclCanObject		m_cobRx;
		protected readonly TclCanObject		m_cobTx;
		protected readonly CanObjectQueue2	m_qTx;
		/// <summary>
		/// 200 * 500 = 100000. It is read only in the constructor, so changing this static affects
		/// only objects constructed afterwards.
		/// </summary>
		protected static int				m_nBufSizeTx = 200 * 500;

		#endregion

		public TclDeviceServices()
		{
			m_cobRx = new TclCanObject();
			m_cobTx = new TclCanObject();
			m_qTx = new CanObjectQueue2(m_nBufSizeTx);
		}

		public void ReservedHook()
		{
		}

		#region IDisposable Members

		/// <summary>
		/// Releases the transmit queue only when called with true; with false it returns at once
		/// and leaves the CAN objects and the queue untouched.
		/// </summary>
		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool e)
		{
			if (!e)
			{
				return;
			}

			m_qTx.Dispose();
		}

		public void Dispose() 
		{
			// Goes through the virtual overload so that a subclass override of Dispose(bool) also
			// runs.
			Dispose(true);

			// Object has been disposed of successfully,
			// tell the garbage man that it no linger needs to finalize.
			
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
