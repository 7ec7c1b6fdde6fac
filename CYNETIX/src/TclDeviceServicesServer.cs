/*
 * Serves a device-side service protocol carried in CAN frames. ProcessCanRxObject accepts a frame
 * whose id matches the service pattern and whose low 7 id bits hold this node's address or the
 * temporary broadcast address. RunAtRx then dispatches on the command in the low 6 bits of data
 * byte 0, and the top two bits flag the first and last frame of a multi-frame exchange. Replies
 * are built in the shared m_cobTx and queued on m_qTx, and GetCanTxObject hands out at most one
 * per m_nTxTime. GetCanTxObject also drives the background work: checksum steps, transfer
 * timeouts, broadcast expiry and fast-write completion. State that spans frames (file name, memory
 * address, date fields, file buffers) lives in fields.
 */
namespace CYNETIX
{

	public partial class TclDeviceServicesServer : TclDeviceServices
	{
		/// <summary>
		/// Fixes the buffer sizes before any instance is built: a file block of 100000 bytes, a
		/// file buffer 1000 bytes larger (101000) and a scratch area of 3000 bytes.
		/// </summary>
		static TclDeviceServicesServer()
		{
			SIZE_FILE_BLOCK = 100000;
			SIZE_FILE_BUFFER = (SIZE_FILE_BLOCK + 1000);
			SIZE_TMP = 3000;
		}

		/// <summary>
		/// Requests raised by received commands and held until the application collects them with
		/// GetRequest.
		/// </summary>
		public enum ERequest
		{
			None = 0,
			Reset = 1,
			ApplicationStop = 3,
			ApplicationStart = 2
		}

		private static int SIZE_FILE_BLOCK;

		private static int SIZE_FILE_BUFFER;

		private static int SIZE_TMP;

		/// <summary>
		/// Step of the checksum run: 0 idle, 1 reading the file in pieces, 2 result ready to send.
		/// </summary>
		private int m_nRunStepCheckSum;

		/// <summary>
		/// Running sum of the piece CRCs; uint arithmetic wraps past 2^32 without error.
		/// </summary>
		private uint m_nCheckSum;

		/// <summary>
		/// Loaded with 1500 by most accepted commands; IsServiceBusy reports true while it runs.
		/// </summary>
		private readonly TclTimer m_timerServiceBusy;

		/// <summary>
		/// Restarted to 5000 by every accepted command; when it runs out, RunAtTx sets the
		/// broadcast address back to 0.
		/// </summary>
		private readonly TclTimer m_timerResetBroadcastAddress;

		/// <summary>
		/// Paces GetCanTxObject: while it runs, no frame is handed out.
		/// </summary>
		private readonly TclTimer m_timerGetCanTxObject;

		/// <summary>
		/// Pause between sent frames, loaded into m_timerGetCanTxObject; set by TxTime, SetTxTime
		/// or the one-byte command handled by RunSetTxTime.
		/// </summary>
		private uint m_nTxTime;

		/// <summary>
		/// Own node address, 0 to 127, compared with the low 7 bits of received ids and ORed into
		/// reply ids.
		/// </summary>
		private byte m_nAddr;

		/// <summary>
		/// Second address the node answers to until m_timerResetBroadcastAddress runs out; while it
		/// is 0 it matches frames whose low 7 id bits are 0.
		/// </summary>
		private byte m_nAddrBroadcast;

		/// <summary>
		/// Last request received; GetRequest returns it once and clears it, so a newer command
		/// overwrites one not yet collected.
		/// </summary>
		private TclDeviceServicesServer.ERequest m_eRequest;

		/// <summary>
		/// Scratch date and time shared by the date commands; the set variants fill it over two
		/// frames, so its content carries from the start frame to the end frame.
		/// </summary>
		private readonly TclDateTime m_dtTmp;

		/// <summary>
		/// Byte count for the memory commands; RunSetMemory uses it as the write index across
		/// frames.
		/// </summary>
		private int m_nMemoryLen;

		/// <summary>
		/// Target address of the memory commands, assembled low byte first from data bytes 1 to 4.
		/// </summary>
		private uint m_nMemoryAddr;

		private readonly TclMonitor m_Monitor;

		private byte m_nMonitorId;

		/// <summary>
		/// Reported in byte 6 of the connection check reply; only changed from outside through
		/// AppRunning or SetAppRunning.
		/// </summary>
		private bool m_bAppRunning;

		/// <summary>
		/// Name built up by RunFileName; every later open, delete, date, attribute, info and
		/// checksum command uses the last name received.
		/// </summary>
		private string m_strFileName;

		/// <summary>
		/// Handle of the file moved by the read and write transfer commands.
		/// </summary>
		private readonly TclFileHandle m_File;

		/// <summary>
		/// Separate handle for the checksum run, so it does not disturb a transfer on m_File.
		/// </summary>
		private readonly TclFileHandle m_FileTest;

		/// <summary>
		/// Fetched from the platform at the start of every RunAtRx, so it is null until the first
		/// frame is handled; RunAtTx only reaches it after a received frame has set a transfer
		/// flag.
		/// </summary>
		private TclFileIo m_pFileIo;

		private readonly TclTimer m_timerFileIoActive;

		private uint m_nFileIoTimeout;

		/// <summary>
		/// Set while a read transfer is open; each read request restarts m_timerFileIoActive, and
		/// RunAtTx closes the file when it runs out.
		/// </summary>
		private bool m_bFileReadActive;

		/// <summary>
		/// Set while a write transfer is open; each write frame restarts m_timerFileIoActive, and
		/// RunAtTx abandons the file when it runs out.
		/// </summary>
		private bool m_bFileWriteActive;

		/// <summary>
		/// Set by RunSetFileWriteFastSize and cleared by RunFileWriteFast once the device reports
		/// the raw payload complete.
		/// </summary>
		private bool m_bFileWriteFastActive;

		/// <summary>
		/// Fill level of m_anFileBlockCompressed; RunFileWrite caps it at SIZE_FILE_BLOCK, and it
		/// is reset after each block is unpacked.
		/// </summary>
		private int m_nFileBlockLenCompressed;

		/// <summary>
		/// Unpacked bytes waiting in m_anFileBuffer to be written to the file; 0 after each write
		/// to media.
		/// </summary>
		private int m_nFileBufferCnt;

		/// <summary>
		/// Static, so shared by all instances: true only while RunFileWriteToMedia is inside the
		/// file write call.
		/// </summary>
		public static bool m_bWriteToMediaActive;

		private TclComDevice m_pComDevice;

		/// <summary>
		/// Unpacked data: the read target of RunFileRead and the output of TclTools.Decompress in
		/// FileBufferAdd.
		/// </summary>
		private byte[] m_anFileBlock;

		private byte[] m_anFileBlockCompressed;

		/// <summary>
		/// Collects unpacked blocks so the file is written in larger pieces.
		/// </summary>
		private byte[] m_anFileBuffer;

		/// <summary>
		/// Scratch for memory reads and writes, checksum pieces and trace samples.
		/// </summary>
		private byte[] m_anTmp;

		/// <summary>
		/// Bytes the host sends with the set-message command, waiting for the application to take
		/// them through RxMessage.
		/// </summary>
		protected readonly ByteQueue m_qMsgRx;

		/// <summary>
		/// Bytes the application queues through TxMessage; RunGetMessage sends them to the host on
		/// request.
		/// </summary>
		protected readonly ByteRingQueue m_qMsgTx;

		public TclDeviceServicesServer()
		{
			m_timerServiceBusy = new TclTimer();
			m_timerResetBroadcastAddress = new TclTimer();
			m_timerGetCanTxObject = new TclTimer();
			m_timerFileIoActive = new TclTimer();
			// An open transfer that stays silent this long (ms) is closed by RunAtTx.
			m_nFileIoTimeout = 10000u;
			m_dtTmp = new TclDateTime();
			m_Monitor = new TclMonitor();
			m_File = new TclFileHandle();
			m_FileTest = new TclFileHandle();
			m_anFileBlock = new byte[SIZE_FILE_BLOCK];
			// SIZE_FILE_BLOCK + SIZE_FILE_BLOCK / 8 + 16 = 112516 bytes, room past a full block
			// for packed data that comes out longer than its input.
			m_anFileBlockCompressed = new byte[SIZE_FILE_BLOCK + SIZE_FILE_BLOCK / 8 + 16];
			m_anFileBuffer = new byte[SIZE_FILE_BUFFER];
			m_anTmp = new byte[SIZE_TMP];
			m_qMsgRx = new ByteQueue(TclDeviceServicesClientJob.SIZE_MESSAGE);
			m_qMsgTx = new ByteRingQueue(TclDeviceServicesClientJob.SIZE_MESSAGE);
		}

		public byte Address
		{
			get
			{
				return m_nAddr;
			}
			set
			{
				// Addresses above 127 are refused because only the low 7 bits of a frame id are
				// compared with the address; SetAddress applies the same limit.
				if (value > (byte)127)
				{
					TclException.ThrowArgumentOutOfRange("TclDeviceServices::SetAddress");
				}
				m_nAddr = value;
			}
		}

		public uint TxTime
		{
			get
			{
				return m_nTxTime;
			}
			set
			{
				m_nTxTime = value;
			}
		}

		public uint FileIoTimeout
		{
			get
			{
				return m_nFileIoTimeout;
			}
			set
			{
				m_nFileIoTimeout = value;
			}
		}

		/// <summary>
		/// The U1 marshalling attributes pass the flag as a single byte across interop boundaries.
		/// </summary>
		public bool AppRunning
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				return m_bAppRunning;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				m_bAppRunning = value;
			}
		}

		public TclMonitor Monitor
		{
			get
			{
				return m_Monitor;
			}
		}

		public TclComDevice ComDevice
		{
			get
			{
				return m_pComDevice;
			}
			set
			{
				m_pComDevice = value;
			}
		}

		/// <summary>
		/// Method forms of the properties above, with the same range check for the address.
		/// </summary>
		public byte GetAddress()
		{
			return m_nAddr;
		}

		public void SetAddress(byte nAddr)
		{
			if (nAddr > (byte)127)
			{
				TclException.ThrowArgumentOutOfRange("TclDeviceServices::SetAddress");
			}
			m_nAddr = nAddr;
		}

		public uint GetTxTime()
		{
			return m_nTxTime;
		}

		public void SetTxTime(uint nTxTime)
		{
			m_nTxTime = nTxTime;
		}

		public uint GetFileIoTimeout()
		{
			return m_nFileIoTimeout;
		}

		public void SetFileIoTimeout(uint nFileIoTimeout)
		{
			m_nFileIoTimeout = nFileIoTimeout;
		}

		public TclMonitor GetMonitor()
		{
			return m_Monitor;
		}

		public void SetComDevice(TclComDevice pComDevice)
		{
			m_pComDevice = pComDevice;
		}

		public TclComDevice GetComDevice()
		{
			return m_pComDevice;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool ProcessCanRxObject(TclCanObject pCanObject)
		{
			// Only frames whose id bits selected by the mask 1920 equal 1280 are service requests;
			// other frames return false and are left to the caller. Address filtering happens
			// later, in RunAtRx.
			if ((pCanObject.GetId() & (uint)1920) == (uint)1280)
			{
				m_cobRx.CopyFrom(pCanObject);
				RunAtRx();
				// Setting the length to 0 after dispatch marks the stored frame as consumed.
				m_cobRx.SetDataLen(0);
				return true;
			}
			return false;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool GetCanTxObject(TclCanObject pCanObject)
		{
			// Every poll first advances a pending checksum run and the timeout and fast-write
			// checks in RunAtTx, even when no frame is ready to go.
			RunFileGetCheckSum(false);
			RunAtTx();
			// Pacing: once the timer is loaded with m_nTxTime, nothing more is handed out until it
			// runs down. It is loaded before the queue is checked, so an empty poll also delays
			// the next one.
			if (m_timerGetCanTxObject.GetTime() != 0)
			{
				return false;
			}
			m_timerGetCanTxObject.SetTime(m_nTxTime);
			// During a file read the pause is dropped, so the many frames of a block leave back to
			// back.
			if (m_bFileReadActive)
			{
				m_timerGetCanTxObject.SetTime(0u);
			}
			CanObjectQueue2 tclQueue = m_qTx;
			if (tclQueue.GetCount() == 0)
			{
				return false;
			}
			pCanObject.CopyFrom(tclQueue.Dequeue());
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		private bool CheckRxCmd(byte nCmd)
		{
			// A command counts only when the frame is addressed to this node or to the broadcast
			// address and the low 6 bits of byte 0 equal nCmd. A match restarts the timers, so the
			// order of CheckRxCmd calls in RunAtRx decides which handler sees a frame; calls that
			// don't match change nothing.
			if ((m_cobRx.GetId() & (uint)127) == (uint)m_nAddr || (m_cobRx.GetId() & (uint)127) == (uint)m_nAddrBroadcast)
			{
				if (m_cobRx.GetDataLen() >= 1 && (byte)(m_cobRx.GetData()[0] & 63) == nCmd)
				{
					m_timerResetBroadcastAddress.SetTime(5000u);
					// Commands 15, 16, 17, 24 and 26 leave the busy timer alone; 16 and 26 are the
					// numbers the message and trace replies carry (144 = 16 | 128, 154 = 26 |
					// 128).
					switch (nCmd)
					{
					default:
						m_timerServiceBusy.SetTime(1500u);
						break;
					case 16:
					case 17:
					case 15:
					case 24:
					case 26:
						break;
					}
					return true;
				}
			}
			return false;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsServiceBusy()
		{
			// True for a while after any accepted command not exempted in CheckRxCmd, and after
			// file write (53) and write-to-media (59) frames.
			return m_timerServiceBusy.GetTime() != 0;
		}

		public TclDeviceServicesServer.ERequest GetRequest()
		{
			TclDeviceServicesServer.ERequest result = m_eRequest;
			m_eRequest = TclDeviceServicesServer.ERequest.None;
			return result;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool RxMessage(ref byte rData)
		{
			// Hands the host's message bytes to the application one at a time; returns false when
			// none are waiting, leaving rData unchanged.
			ByteQueue tclQueue = m_qMsgRx;
			if (tclQueue.GetCount() == 0)
			{
				return false;
			}
			rData = tclQueue.Dequeue();
			return true;
		}

		/// <summary>
		/// Free space in the application's send queue, so the application can check before calling
		/// TxMessage.
		/// </summary>
		public int GetMessageBufferCountFree()
		{
			return m_qMsgTx.GetCountFree();
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool TxMessage(byte nData)
		{
			return m_qMsgTx.Enqueue(nData);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool GetAppRunning()
		{
			return m_bAppRunning;
		}

		public void SetAppRunning([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAppRunning)
		{
			m_bAppRunning = bAppRunning;
		}

		private void RunGetMessage()
		{
			// At most 210 bytes (30 frames of 7) go out per request, and the rest waits for the
			// next request. Example: with 500 queued, 30 frames go now and 290 stay; 10 bytes give
			// frames of 7 and 3, the second flagged as last.
			uint nLenLeft = (uint)m_qMsgTx.GetCount();
			if (nLenLeft > 210u)
			{
				nLenLeft = 210u;
			}
			else if (nLenLeft >= 100000u)
			{
				nLenLeft = 50000u;
			}
			// The reply id is the own address ORed into 1152; every reply in this class uses this
			// form.
			m_cobTx.SetId(m_nAddr | (uint)1152);
			// 144 is 16 | 128: the first frame carries the start flag, and the &= 127 after each
			// enqueue clears it for the following frames.
			m_cobTx.GetData()[0] = 144;
			do
			{
				byte nLen;
				if (nLenLeft >= 7u)
				{
					nLen = 7;
				}
				else
				{
					nLen = (byte)nLenLeft;
				}
				m_cobTx.SetDataLen((byte)(nLen + 1));
				byte i = 0;
				if (0 < nLen)
				{
					do
					{
						m_cobTx.GetData()[i + 1] = m_qMsgTx.Dequeue();
						i += 1;
					}
					while (i < nLen);
				}
				nLenLeft -= nLen;
				// With nothing queued, the loop still runs once and sends a frame without data
				// flagged as last, so the host always gets an answer.
				if (nLenLeft == 0u)
				{
					m_cobTx.GetData()[0] |= DataEnd;
				}
				m_qTx.Enqueue(m_cobTx);
				m_cobTx.GetData()[0] &= 127;
			}
			while (nLenLeft != 0u);
		}

		private void RunSetMessage()
		{
			// Every byte after the command byte goes to the application's receive queue; frame
			// flags are ignored, so frames are appended in arrival order.
			int nIndex = 1;
			if (1 < m_cobRx.GetDataLen())
			{
				do
				{
					m_qMsgRx.Enqueue(m_cobRx.GetData()[nIndex]);
					nIndex += 1;
				}
				while (nIndex < m_cobRx.GetDataLen());
			}
		}

		private void RunFileName()
		{
			// A frame with the start flag begins a new name; the others append to it, one
			// character per data byte (values 0 to 255).
			if ((m_cobRx.GetData()[0] & DataStart) != 0)
			{
				m_strFileName = "";
			}
			int j = 1;
			if (1 < m_cobRx.GetDataLen())
			{
				do
				{
					byte[] data = m_cobRx.GetData();
					m_strFileName += (char)data[j];
					j++;
				}
				while (j < m_cobRx.GetDataLen());
			}
		}

		private void RunFileWriteToMedia()
		{
			// The static flag is true exactly while the write call runs, and the buffer counts as
			// empty afterwards.
			TclDeviceServicesServer.m_bWriteToMediaActive = true;
			m_pFileIo.Write(m_File, m_anFileBuffer, (uint)m_nFileBufferCnt);
			TclDeviceServicesServer.m_bWriteToMediaActive = false;
			m_nFileBufferCnt = 0;
		}

		private void RunFileSetDateTime()
		{
			// Two frames make one date: the start frame fills year, month and day, and the end
			// frame hour, minute and second. Only the end frame applies the value, to the file
			// named by m_strFileName.
			if ((m_cobRx.GetData()[0] & DataStart) != 0)
			{
				// The year is read low byte first from bytes 1 and 2; bytes 0x34, 0x12 give
				// 0x1234.
				m_dtTmp.SetYear((ushort)(m_cobRx.GetData()[2] << (byte)8 | m_cobRx.GetData()[1]));
				m_dtTmp.SetMonth((ushort)(m_cobRx.GetData()[4] << (byte)16 | m_cobRx.GetData()[3]));
				m_dtTmp.SetDay((ushort)(m_cobRx.GetData()[6] << (byte)24 | m_cobRx.GetData()[5]));
			}
			if ((m_cobRx.GetData()[0] & DataEnd) != 0)
			{
				m_dtTmp.SetHour((ushort)(m_cobRx.GetData()[2] << (byte)8 | m_cobRx.GetData()[1]));
				m_dtTmp.SetMinute((ushort)(m_cobRx.GetData()[4] << (byte)16 | m_cobRx.GetData()[3]));
				m_dtTmp.SetSecond((ushort)(m_cobRx.GetData()[6] << (byte)24 | m_cobRx.GetData()[5]));
				m_pFileIo.SetDateTime(m_strFileName, m_dtTmp);
			}
		}

		private void RunGetDateTime()
		{
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(7);
			// Reads the clock once into m_dtTmp, so both frames come from the same reading.
			TclPlatform.GetPlatform().GetRtc().GetDateTime(m_dtTmp);
			// 135 is 7 | 128 (start frame with year, month, day) and 71 is 7 | 64 (end frame with
			// hour, minute, second); each field goes out as 16 bits, low byte first.
			m_cobTx.GetData()[0] = 135;
			m_cobTx.GetData()[1] = (byte)m_dtTmp.GetYear();
			m_cobTx.GetData()[2] = (byte)((uint)m_dtTmp.GetYear() >> 8);
			m_cobTx.GetData()[3] = (byte)m_dtTmp.GetMonth();
			m_cobTx.GetData()[4] = (byte)((uint)m_dtTmp.GetMonth() >> 8);
			m_cobTx.GetData()[5] = (byte)m_dtTmp.GetDay();
			m_cobTx.GetData()[6] = (byte)((uint)m_dtTmp.GetDay() >> 8);
			m_qTx.Enqueue(m_cobTx);
			m_cobTx.GetData()[0] = 71;
			m_cobTx.GetData()[1] = (byte)m_dtTmp.GetHour();
			m_cobTx.GetData()[2] = (byte)((uint)m_dtTmp.GetHour() >> 8);
			m_cobTx.GetData()[3] = (byte)m_dtTmp.GetMinute();
			m_cobTx.GetData()[4] = (byte)((uint)m_dtTmp.GetMinute() >> 8);
			m_cobTx.GetData()[5] = (byte)m_dtTmp.GetSecond();
			m_cobTx.GetData()[6] = (byte)((uint)m_dtTmp.GetSecond() >> 8);
			m_qTx.Enqueue(m_cobTx);
		}

		private void RunSetDateTime()
		{
			// Same two-frame layout as RunFileSetDateTime, but the end frame sets the platform
			// clock instead of a file date.
			if ((m_cobRx.GetData()[0] & DataStart) != 0)
			{
				m_dtTmp.SetYear((ushort)(m_cobRx.GetData()[2] << (byte)8 | m_cobRx.GetData()[1]));
				m_dtTmp.SetMonth((ushort)(m_cobRx.GetData()[4] << (byte)16 | m_cobRx.GetData()[3]));
				m_dtTmp.SetDay((ushort)(m_cobRx.GetData()[6] << (byte)24 | m_cobRx.GetData()[5]));
			}
			if ((m_cobRx.GetData()[0] & DataEnd) != 0)
			{
				m_dtTmp.SetHour((ushort)(m_cobRx.GetData()[2] << (byte)8 | m_cobRx.GetData()[1]));
				m_dtTmp.SetMinute((ushort)(m_cobRx.GetData()[4] << (byte)16 | m_cobRx.GetData()[3]));
				m_dtTmp.SetSecond((ushort)(m_cobRx.GetData()[6] << (byte)24 | m_cobRx.GetData()[5]));
				TclPlatform.GetPlatform().GetRtc().SetDateTime(m_dtTmp);
			}
		}

		private void RunGetHourMeter()
		{
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(7);
			// Hours go out as 32 bits, low byte first, then minutes and seconds one byte each; 300
			// hours give 0x2C, 0x01, 0, 0.
			m_cobTx.GetData()[0] = CmdGetHourMeter;
			TclHourMeter tclHourMeter = TclPlatform.GetPlatform().GetHourMeter();
			uint hours = tclHourMeter.GetHours();
			m_cobTx.GetData()[1] = (byte)hours;
			m_cobTx.GetData()[2] = (byte)((uint)hours >> 8);
			m_cobTx.GetData()[3] = (byte)((uint)hours >> 16);
			m_cobTx.GetData()[4] = (byte)((uint)hours >> 24);
			m_cobTx.GetData()[5] = tclHourMeter.GetMinutes();
			m_cobTx.GetData()[6] = tclHourMeter.GetSeconds();
			m_qTx.Enqueue(m_cobTx);
		}

		private void RunSetHourMeter()
		{
			// Mirror of RunGetHourMeter: bytes 1 to 4 are rebuilt as hours (0x2C, 0x01, 0, 0 give
			// 300), minutes and seconds come from bytes 5 and 6, and Save stores the result.
			uint hours = (((uint)m_cobRx.GetData()[4] << 8 | m_cobRx.GetData()[3]) << (byte)8 | m_cobRx.GetData()[2]) << (byte)8 | m_cobRx.GetData()[1];
			TclHourMeter tclHourMeter = TclPlatform.GetPlatform().GetHourMeter();
			tclHourMeter.SetHours(hours);
			tclHourMeter.SetMinutes(m_cobRx.GetData()[5]);
			tclHourMeter.SetSeconds(m_cobRx.GetData()[6]);
			tclHourMeter.Save();
		}

		private void RunGetTemperature()
		{
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(3);
			m_cobTx.GetData()[0] = CmdGetTemperature;
			// Signed 16-bit value, low byte first: -5 is 0xFFFB and goes out as 0xFB, 0xFF.
			short temperature = TclPlatform.GetPlatform().GetRtc().GetTemperature();
			m_cobTx.GetData()[1] = (byte)temperature;
			m_cobTx.GetData()[2] = (byte)(temperature >> 8);
			m_qTx.Enqueue(m_cobTx);
		}

		private void RunGetFwId(int nS1274)
		{
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(5);
			// The selector picks the reply command and, for 6 and 7, sends the fixed values 1272
			// with version 2 or 3 in place of the firmware's own; 1272 goes out as 0xF8, 0x04.
			if (nS1274 == 6)
			{
				m_cobTx.GetData()[0] = CmdGetFwIdS1274_06;
			}
			else if (nS1274 == 7)
			{
				m_cobTx.GetData()[0] = CmdGetFwIdS1274_07;
			}
			else
			{
				m_cobTx.GetData()[0] = CmdGetFwId;
			}
			ushort nFwId = TclPlatform.GetPlatform().GetFirmware().GetId();
			ushort nFwVer = TclPlatform.GetPlatform().GetFirmware().GetVer();
			if (nS1274 == 6)
			{
				nFwId = 1272;
				nFwVer = 2;
			}
			else if (nS1274 == 7)
			{
				nFwId = 1272;
				nFwVer = 3;
			}
			m_cobTx.GetData()[1] = (byte)nFwId;
			m_cobTx.GetData()[2] = (byte)((uint)nFwId >> 8);
			m_cobTx.GetData()[3] = (byte)nFwVer;
			m_cobTx.GetData()[4] = (byte)((uint)nFwVer >> 8);
			m_qTx.Enqueue(m_cobTx);
		}

		private void RunGetFileWriteInfo()
		{
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(8);
			// Two frames of 8 bytes: 157 is 29 | 128 and 93 is 29 | 64. Byte 1 of the first is 1
			// only when a device is set and supports direct reception, which
			// RunSetFileWriteFastSize relies on.
			m_cobTx.GetData()[0] = 157;
			TclComDevice pComDevice = m_pComDevice;
			if (pComDevice != null)
			{
				if (pComDevice.IsDirectRxSupported())
				{
					m_cobTx.GetData()[1] = 1;
				}
				else
				{
					m_cobTx.GetData()[1] = 0;
				}
			}
			else
			{
				m_cobTx.GetData()[1] = 0;
			}
			m_cobTx.GetData()[2] = 160;
			m_cobTx.GetData()[3] = 134;
			m_cobTx.GetData()[4] = 1;
			m_cobTx.GetData()[5] = 0;
			m_cobTx.GetData()[6] = 0;
			m_cobTx.GetData()[7] = 0;
			m_qTx.Enqueue(m_cobTx);
			m_cobTx.GetData()[0] = 93;
			m_cobTx.GetData()[1] = 0;
			m_cobTx.GetData()[2] = 136;
			m_cobTx.GetData()[3] = 138;
			m_cobTx.GetData()[4] = 1;
			m_cobTx.GetData()[5] = 0;
			m_cobTx.GetData()[6] = 0;
			m_cobTx.GetData()[7] = 0;
			m_qTx.Enqueue(m_cobTx);
		}

		private void RunSetFileWriteFastSize()
		{
			TclComDevice pComDevice = m_pComDevice;
			if (pComDevice != null)
			{
				// The announced payload length is read low byte first from bytes 1 to 4, and
				// direct reception is aimed at m_anFileBlockCompressed with a limit of 100000
				// bytes; RunFileWriteFast picks up the result later.
				pComDevice.SetDirectRx(m_anFileBlockCompressed, 100000u, (((uint)m_cobRx.GetData()[4] << 8 | m_cobRx.GetData()[3]) << (byte)8 | m_cobRx.GetData()[2]) << (byte)8 | m_cobRx.GetData()[1]);
			}
			// The flag and the acknowledge are set in any case; RunFileWriteFast acts on the flag
			// only when a device is present.
			m_bFileWriteFastActive = true;
			m_nFileBlockLenCompressed = 0;
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(1);
			m_cobTx.GetData()[0] = CmdSetFileWriteFastSize;
			m_qTx.Enqueue(m_cobTx);
		}

		private void RunSetSetting()
		{
			TclCanObject tclCanObject = m_cobRx;
			// Byte 1 selects the setting, bytes 2 to 5 carry the value low byte first and byte 6 a
			// character index; id 6 takes the else branch. Example: id 3 with bytes 0x20, 0xA1,
			// 0x07, 0 sets bitrate 500000. Id 0 writes the settings to file.
			if (tclCanObject.GetData()[1] != 6)
			{
				byte nCharIndex = tclCanObject.GetData()[6];
				int value = ((tclCanObject.GetData()[5] << 8 | tclCanObject.GetData()[4]) << (byte)8 | tclCanObject.GetData()[3]) << (byte)8 | tclCanObject.GetData()[2];
				switch (tclCanObject.GetData()[1])
				{
				case 0:
					TclPlatform.GetPlatform().WriteSettingsToFile();
					break;
				case 1:
					TclPlatform.GetPlatform().GetAddress().Value = (byte)value;
					break;
				case 2:
					if (value != 0)
					{
						TclPlatform.GetPlatform().GetAutoStart().Value = true;
					}
					else
					{
						TclPlatform.GetPlatform().GetAutoStart().Value = false;
					}
					break;
				case 3:
					TclPlatform.GetPlatform().GetBitrateCan1().Value = (uint)value;
					break;
				case 4:
					TclPlatform.GetPlatform().GetBitrateCan2().Value = (uint)value;
					break;
				case 5:
					TclPlatform.GetPlatform().GetDisplayContrast().Value = (byte)value;
					break;
				case 6:
					break;
				case 7:
				{
					byte nUseDhcp;
					if (value == 0)
					{
						nUseDhcp = 0;
					}
					else
					{
						nUseDhcp = 1;
					}
					TclPlatform.GetPlatform().GetTcpIpUseDhcp().Value = (nUseDhcp != 0);
					break;
				}
				case 8:
					TclPlatform.GetPlatform().GetTcpIpAddr().Value = (uint)value;
					break;
				case 9:
					TclPlatform.GetPlatform().GetTcpIpAddrGateway().Value = (uint)value;
					break;
				case 10:
					TclPlatform.GetPlatform().GetTcpIpSubNetMask().Value = (uint)value;
					break;
				case 11:
					// Character indexes of 64 and above are ignored.
					if (nCharIndex < 64)
					{
						TclPlatform.GetPlatform().GetNameUnicode(nCharIndex).Value = (ushort)value;
					}
					break;
				}
			}
			else
			{
				// Id 6 takes the name from bytes 2 to 5 as four one-byte characters and replaces
				// the whole name.
				string text = "";
				byte[] data = tclCanObject.GetData();
				text += (char)data[2];
				byte[] data2 = m_cobRx.GetData();
				text += (char)data2[3];
				byte[] data3 = m_cobRx.GetData();
				text += (char)data3[4];
				byte[] data4 = m_cobRx.GetData();
				text += (char)data4[5];
				TclPlatform.GetPlatform().GetName().Value = text;
			}
		}

		private void RunGetMemory()
		{
			m_nMemoryAddr = 0u;
			// The address is assembled low byte first from bytes 1 to 4, and the length comes from
			// byte 5.
			uint nAddr8 = m_cobRx.GetData()[1];
			m_nMemoryAddr = nAddr8;
			uint nAddr16 = (uint)m_cobRx.GetData()[2] << 8 | nAddr8;
			m_nMemoryAddr = nAddr16;
			uint nAddr24 = (uint)m_cobRx.GetData()[3] << 16 | nAddr16;
			m_nMemoryAddr = nAddr24;
			m_nMemoryAddr = (uint)m_cobRx.GetData()[4] << 24 | nAddr24;
			int nLen = m_cobRx.GetData()[5];
			m_nMemoryLen = nLen;
			// Caps the read at the 3000-byte scratch buffer and records an error.
			if (nLen >= 3000)
			{
				m_nMemoryLen = 3000;
				SetError(TclError.SwBufOverrunRx);
				TclLog.AddMessage("SwBufOverrunRx at TclDeviceServicesServer::RunGetMemory\n");
			}
			TclSystem.RdMemory(m_nMemoryAddr, m_anTmp, m_nMemoryLen);
			m_cobTx.SetId(m_nAddr | (uint)1152);
			// Up to four bytes fit into one frame with 83 (19 | 64); length 2 gives a frame of 3
			// bytes, and length 0 a frame with only the command byte.
			if (m_nMemoryLen <= 4)
			{
				m_cobTx.GetData()[0] = 83;
				m_cobTx.SetDataLen((byte)(m_nMemoryLen + 1));
				int i = 0;
				if (0 < m_nMemoryLen)
				{
					do
					{
						int nNext = i + 1;
						m_cobTx.GetData()[nNext] = m_anTmp[i];
						i = nNext;
					}
					while (i < m_nMemoryLen);
				}
				m_qTx.Enqueue(m_cobTx);
			}
			else
			{
				// Longer reads answer with two frames: scratch bytes 0 to 3 after the start
				// command, then bytes 4 to 7 in a frame with 83.
				m_cobTx.GetData()[0] = CmdGetMemory;
				m_cobTx.SetDataLen(5);
				int i = 0;
				do
				{
					int nNext = i + 1;
					m_cobTx.GetData()[nNext] = m_anTmp[i];
					i = nNext;
				}
				while (i < 4);
				m_qTx.Enqueue(m_cobTx);
				m_cobTx.GetData()[0] = 83;
				m_cobTx.SetDataLen(5);
				int nIndex = 1;
				uint nLeft = 4u;
				do
				{
					// nIndex + 3 maps frame positions 1 to 4 onto scratch bytes 4 to 7.
					m_cobTx.GetData()[nIndex] = m_anTmp[nIndex + 3];
					nIndex += 1;
					nLeft -= 1u;
				}
				while (nLeft > 0u);
				m_qTx.Enqueue(m_cobTx);
			}
		}

		private void RunSetMemory()
		{
			// The start frame only sets the address (bytes 1 to 4, low byte first) and clears the
			// count; its data is not stored.
			if ((m_cobRx.GetData()[0] & DataStart) != 0)
			{
				m_nMemoryLen = m_cobRx.GetData()[1];
				m_nMemoryAddr = 0u;
				uint nAddr8 = m_cobRx.GetData()[1];
				m_nMemoryAddr = nAddr8;
				uint nAddr16 = (uint)m_cobRx.GetData()[2] << 8 | nAddr8;
				m_nMemoryAddr = nAddr16;
				uint nAddr24 = (uint)m_cobRx.GetData()[3] << 16 | nAddr16;
				m_nMemoryAddr = nAddr24;
				m_nMemoryAddr = (uint)m_cobRx.GetData()[4] << 24 | nAddr24;
				m_nMemoryLen = 0;
				return;
			}
			// Later frames append their bytes to the scratch; at most 8 are collected, and a ninth
			// raises the index error.
			int nIndex = 1;
			if (1 < m_cobRx.GetDataLen())
			{
				do
				{
					m_anTmp[m_nMemoryLen] = m_cobRx.GetData()[nIndex];
					int nLen = m_nMemoryLen;
					if (nLen >= 8)
					{
						TclException.ThrowIndexOutOfRange("TclDeviceServicesClient::RunSetMemory");
						break;
					}
					m_nMemoryLen = nLen + 1;
					nIndex += 1;
				}
				while (nIndex < m_cobRx.GetDataLen());
			}
			// The write runs when a frame without the start flag carries the end flag, using all
			// bytes gathered since the start frame.
			if ((m_cobRx.GetData()[0] & DataEnd) != 0)
			{
				TclSystem.WrMemory(m_nMemoryAddr, m_anTmp, m_nMemoryLen);
			}
		}

		private void RunGetMonitorItemCount()
		{
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(3);
			m_cobTx.GetData()[0] = CmdGetMonitorItemCount;
			// The count goes out as 16 bits, low byte first; the cast keeps only the low 16 bits.
			ushort nCount = (ushort)m_Monitor.GetCount();
			m_cobTx.GetData()[1] = (byte)nCount;
			m_cobTx.GetData()[2] = (byte)((uint)nCount >> 8);
			m_qTx.Enqueue(m_cobTx);
		}

		private void RunGetMonitorItem()
		{
		}

		private void RunSetMonitorItemWatch()
		{
			// A start frame first clears every watch, so the list that follows replaces the old
			// one; later frames add to it.
			if ((m_cobRx.GetData()[0] & DataStart) != 0)
			{
				int i = 0;
				if (0 < m_Monitor.GetCount())
				{
					do
					{
						m_Monitor[i].SetWatch(false);
						i++;
					}
					while (i < m_Monitor.GetCount());
				}
			}
			int nIndex = 1;
			if (1 < m_cobRx.GetDataLen())
			{
				do
				{
					// Each data byte is an item index; an index past the monitor's count raises an
					// error and ends the loop.
					int nItem = m_cobRx.GetData()[nIndex];
					if (nItem >= m_Monitor.GetCount())
					{
						TclException.ThrowIndexOutOfRange("TclDeviceServicesServer::SetMonitorItemWatch");
						break;
					}
					m_Monitor[nItem].SetWatch(true);
					nIndex += 1;
				}
				while (nIndex < m_cobRx.GetDataLen());
			}
		}

		private void RunGetMonitorItemWatch()
		{
		}

		private void RunSetMonitorItemValue()
		{
		}

		private void RunGetMonitorTrace()
		{
			// Gathers up to 10 samples from each of traces 0, 1 and 2, five bytes per sample: the
			// item number, then the float from TclTools.NativeToByteArray. That is at most 150
			// bytes, and samples past 10 stay in the trace for the next request.
			int nTmpLen = 0;
			ushort nItem = 0;
			do
			{
				int count = m_Monitor.GetTrace(nItem).GetCount();
				if (count != 0)
				{
					int nSample = 0;
					while (nSample < count)
					{
						m_anTmp[nTmpLen] = (byte)nItem;
						nTmpLen += 1;
						float value = m_Monitor.GetTrace(nItem).Dequeue();
						byte[] anValue = null;
						TclTools.NativeToByteArray<float>(value, ref anValue);
						int i = 0;
						do
						{
							m_anTmp[i + nTmpLen] = anValue[i];
							i += 1;
						}
						while (i < 4);
						nTmpLen += 4;
						nSample += 1;
						if (nSample >= 10)
						{
							break;
						}
					}
				}
				nItem = (ushort)(nItem + 1);
			}
			while (nItem < 3);
			// Sent like RunGetMessage with 154 (26 | 128), 7 bytes a frame and the last frame
			// flagged; 150 bytes make 21 full frames and one of 3. With no samples, a single empty
			// frame flagged as last goes out.
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.GetData()[0] = 154;
			int nPos = 0;
			do
			{
				byte nLen;
				if (nTmpLen >= 7)
				{
					nLen = 7;
				}
				else
				{
					nLen = (byte)nTmpLen;
				}
				m_cobTx.SetDataLen((byte)(nLen + 1));
				byte i = 0;
				if (0 < nLen)
				{
					do
					{
						m_cobTx.GetData()[i + 1] = m_anTmp[nPos];
						nPos += 1;
						i += 1;
					}
					while (i < nLen);
				}
				nTmpLen -= nLen;
				if (nTmpLen == 0)
				{
					m_cobTx.GetData()[0] |= DataEnd;
				}
				m_qTx.Enqueue(m_cobTx);
				m_cobTx.GetData()[0] &= 127;
			}
			while (nTmpLen != 0);
		}

		private void RunSetTxTime()
		{
			// Takes one byte, so this command sets the pause from 0 to 255; 0 lets every poll hand
			// out a frame.
			m_nTxTime = m_cobRx.GetData()[1];
		}

		private void RunAtRx()
		{
			// Fetching the file I/O object on every frame means file commands use whatever the
			// platform returns at that moment.
			m_pFileIo = TclPlatform.GetPlatform().GetFileIo();
			byte nAddr = m_nAddr;
			// Commands 53, 24, 26 and 59 are tested inline before the CheckRxCmd chain: 53 and 59
			// restart both timers, while 24 and 26 restart only the broadcast timer, as in
			// CheckRxCmd's exemptions. Apart from that, 24 does nothing.
			if ((m_cobRx.GetId() & (uint)127) == (uint)nAddr || (m_cobRx.GetId() & (uint)127) == (uint)m_nAddrBroadcast)
			{
				if (m_cobRx.GetDataLen() >= 1 && (byte)(m_cobRx.GetData()[0] & 63) == 53)
				{
					m_timerResetBroadcastAddress.SetTime(5000u);
					m_timerServiceBusy.SetTime(1500u);
					RunFileWrite();
				}
				else if ((m_cobRx.GetId() & (uint)127) == (uint)nAddr || (m_cobRx.GetId() & (uint)127) == (uint)m_nAddrBroadcast)
				{
					if (m_cobRx.GetDataLen() >= 1 && (byte)(m_cobRx.GetData()[0] & 63) == 24)
					{
						m_timerResetBroadcastAddress.SetTime(5000u);
					}
					else if ((m_cobRx.GetId() & (uint)127) == (uint)nAddr || (m_cobRx.GetId() & (uint)127) == (uint)m_nAddrBroadcast)
					{
						if (m_cobRx.GetDataLen() >= 1 && (byte)(m_cobRx.GetData()[0] & 63) == 26)
						{
							m_timerResetBroadcastAddress.SetTime(5000u);
							RunGetMonitorTrace();
						}
						else if ((m_cobRx.GetId() & (uint)127) == (uint)nAddr || (m_cobRx.GetId() & (uint)127) == (uint)m_nAddrBroadcast)
						{
							if (m_cobRx.GetDataLen() >= 1 && (byte)(m_cobRx.GetData()[0] & 63) == 59)
							{
								m_timerResetBroadcastAddress.SetTime(5000u);
								m_timerServiceBusy.SetTime(1500u);
								RunFileWriteToMedia();
							}
							else if (CheckRxCmd(CmdFileRead))
							{
								RunFileRead();
							}
							else if (CheckRxCmd(CmdCheckConnection))
							{
								RunCheckConnection();
							}
							else if (CheckRxCmd(CmdGetMessage))
							{
								RunGetMessage();
							}
							else if (CheckRxCmd(CmdSetMessage))
							{
								RunSetMessage();
							}
							else if (CheckRxCmd(CmdClrMessage))
							{
								m_qMsgTx.Clear();
							}
							else
							{
								// These two commands are accepted and restart the timers, with no
								// further handling.
								if (CheckRxCmd(CmdGetMonitorItem) || CheckRxCmd(CmdSetMonitorItemValue))
								{
									return;
								}
								if (CheckRxCmd(CmdGetMonitorItemCount))
								{
									RunGetMonitorItemCount();
								}
								else if (CheckRxCmd(CmdSetMonitorItemWatch))
								{
									RunSetMonitorItemWatch();
								}
								else if (CheckRxCmd(CmdSetTxTime))
								{
									RunSetTxTime();
								}
								else if (CheckRxCmd(CmdReset))
								{
									// Reset and start/stop are only recorded; the application acts
									// on them after polling GetRequest.
									m_eRequest = TclDeviceServicesServer.ERequest.Reset;
								}
								else if (CheckRxCmd(CmdApplicationStop))
								{
									m_eRequest = TclDeviceServicesServer.ERequest.ApplicationStop;
								}
								else if (CheckRxCmd(CmdApplicationStart))
								{
									m_eRequest = TclDeviceServicesServer.ERequest.ApplicationStart;
								}
								else if (CheckRxCmd(CmdEnterBootloader))
								{
									TclPlatform.GetPlatform().EnterBootloader();
								}
								else if (CheckRxCmd(CmdSetBroadcastAddress))
								{
									// From now on, frames to this address are accepted too, until
									// 5000 pass without an accepted command.
									m_nAddrBroadcast = m_cobRx.GetData()[1];
								}
								else if (CheckRxCmd(CmdGetFileInfoStart))
								{
									// Starts the directory scan that RunGetFileInfoNext steps
									// through.
									m_pFileIo.GetFileInfoStart();
								}
								else if (CheckRxCmd(CmdGetFileInfoNext))
								{
									RunGetFileInfoNext();
								}
								else if (CheckRxCmd(CmdGetFileInfoStop))
								{
									m_pFileIo.GetFileInfoStop();
								}
								else if (CheckRxCmd(CmdFileName))
								{
									RunFileName();
								}
								else if (CheckRxCmd(CmdFileOpenRead))
								{
									// Open uses the name gathered by RunFileName, so the name
									// frames have to come first.
									m_pFileIo.Open(m_File, m_strFileName, TclFileIo.EFileOpenMode.OpenRead);
								}
								else if (CheckRxCmd(CmdFileOpenWrite))
								{
									// Clearing the buffer count drops any unwritten bytes of an
									// earlier write before the new file opens.
									m_nFileBufferCnt = 0;
									m_pFileIo.Open(m_File, m_strFileName, TclFileIo.EFileOpenMode.OpenWrite);
								}
								else if (CheckRxCmd(CmdFileGetFileInfo))
								{
									RunFileGetFileInfo();
								}
								else if (CheckRxCmd(CmdFileClose))
								{
									// Close does not write m_anFileBuffer; the write-to-media
									// command (59) has to come first for the buffered bytes to
									// reach the file.
									m_pFileIo.Close(m_File);
									m_bFileWriteActive = false;
									m_bFileReadActive = false;
								}
								else if (CheckRxCmd(CmdFileDelete))
								{
									m_pFileIo.Delete(m_strFileName);
								}
								else if (CheckRxCmd(CmdFileSetDateTime))
								{
									RunFileSetDateTime();
								}
								else if (CheckRxCmd(CmdFileSetAttributes))
								{
									m_pFileIo.SetAttributes(m_strFileName, (TclFileIo.EAttributes)m_cobRx.GetData()[1]);
								}
								else if (CheckRxCmd(CmdFileGetCheckSum))
								{
									// Only opens the file here; later GetCanTxObject polls compute
									// the sum and send it when done.
									RunFileGetCheckSum(true);
								}
								else if (CheckRxCmd(CmdGetDateTime))
								{
									RunGetDateTime();
								}
								else if (CheckRxCmd(CmdSetDateTime))
								{
									RunSetDateTime();
								}
								else if (CheckRxCmd(CmdGetHourMeter))
								{
									RunGetHourMeter();
								}
								else if (CheckRxCmd(CmdSetHourMeter))
								{
									RunSetHourMeter();
								}
								else if (CheckRxCmd(CmdGetTemperature))
								{
									RunGetTemperature();
								}
								else if (CheckRxCmd(CmdGetFwIdS1274_06))
								{
									RunGetFwId(6);
								}
								else if (CheckRxCmd(CmdGetFwIdS1274_07))
								{
									RunGetFwId(7);
								}
								else if (CheckRxCmd(CmdGetFwId))
								{
									RunGetFwId(0);
								}
								else if (CheckRxCmd(CmdGetFileWriteInfo))
								{
									RunGetFileWriteInfo();
								}
								else if (CheckRxCmd(CmdSetFileWriteFastSize))
								{
									RunSetFileWriteFastSize();
								}
								else if (CheckRxCmd(CmdGetSetting))
								{
									RunGetSetting();
								}
								else if (CheckRxCmd(CmdSetSetting))
								{
									RunSetSetting();
								}
								else if (CheckRxCmd(CmdGetMemory))
								{
									RunGetMemory();
								}
								else if (CheckRxCmd(CmdSetMemory))
								{
									RunSetMemory();
								}
							}
						}
					}
				}
			}
		}

		private void RunAtTx()
		{
			if (m_bFileWriteActive)
			{
				// Write timeout: the partial file is closed and deleted, buffered bytes are
				// dropped and direct reception is switched off.
				if (m_timerFileIoActive.GetTime() == 0u)
				{
					m_pFileIo.Close(m_File);
					m_pFileIo.Delete(m_strFileName);
					m_bFileWriteActive = false;
					TclLog.AddMessage("File Write Timeout occured - File deleted.\n");
					m_nFileBufferCnt = 0;
					TclComDevice pComDevice = m_pComDevice;
					if (pComDevice != null)
					{
						pComDevice.SetDirectRx(null, 0u, 0u);
					}
				}
			}
			else if (m_bFileReadActive && m_timerFileIoActive.GetTime() == 0u)
			{
				m_pFileIo.Close(m_File);
				m_bFileReadActive = false;
				TclLog.AddMessage("File Read Timeout occured - File closed.\n");
			}
			// The broadcast address lapses 5000 after the last accepted command.
			if (m_timerResetBroadcastAddress.GetTime() == 0u)
			{
				m_nAddrBroadcast = 0;
			}
			// Runs on every poll, so a completed fast transfer is handled even when no frame
			// arrives.
			RunFileWriteFast();
		}

		/// <summary>
		/// Answers the connection check (command 0): platform id in byte 1, the first four
		/// characters of the platform name in bytes 2 to 5 and the application state in byte 6.
		/// </summary>
		private void RunCheckConnection()
		{
			TclPlatform pPlatform = TclPlatform.GetPlatform();
			// A missing name setting gives four zero bytes, and shorter names are padded with 0.
			string strName = pPlatform.GetName() != null ? pPlatform.GetName().Value : "";
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(7);
			m_cobTx.GetData()[0] = CmdCheckConnection;
			// The platform id is cut to its low byte.
			m_cobTx.GetData()[1] = (byte)pPlatform.GetId();
			for (int i = 0; i < 4; i++)
			{
				m_cobTx.GetData()[i + 2] = (strName != null && i < strName.Length) ? (byte)strName[i] : (byte)0;
			}
			m_cobTx.GetData()[6] = (byte)(m_bAppRunning ? 1 : 0);
			m_qTx.Enqueue(m_cobTx);
		}

		/// <summary>
		/// Sends the next block of the open file (command 52, block size in bytes 1 to 4), packed
		/// with TclTools.Compress, in frames of 7 bytes: 180 is 52 | 128 (first frame) and 64 marks
		/// the last. At the end of the file one frame without data flagged 64 is sent.
		/// </summary>
		private void RunFileRead()
		{
			// The requested size, read low byte first from bytes 1 to 4, is cut to SIZE_FILE_BLOCK
			// so it fits m_anFileBlock.
			uint nBlockSize = (((uint)m_cobRx.GetData()[4] << 8 | m_cobRx.GetData()[3]) << 8 | m_cobRx.GetData()[2]) << 8 | m_cobRx.GetData()[1];
			if (nBlockSize > (uint)SIZE_FILE_BLOCK)
			{
				nBlockSize = (uint)SIZE_FILE_BLOCK;
			}
			m_bFileReadActive = true;
			// Each request restarts the read timeout.
			m_timerFileIoActive.SetTime(m_nFileIoTimeout);
			uint nRead = m_pFileIo.Read(m_File, m_anFileBlock, nBlockSize);
			m_cobTx.SetId(m_nAddr | (uint)1152);
			if (nRead == 0)
			{
				m_cobTx.SetDataLen(1);
				m_cobTx.GetData()[0] = 116;
				m_qTx.Enqueue(m_cobTx);
				return;
			}
			int nLen = TclTools.Compress(m_anFileBlockCompressed, m_anFileBlock, (int)nRead);
			int nIndex = 0;
			m_cobTx.GetData()[0] = 180;
			do
			{
				// Example: 20 packed bytes go out as 7, 7 and 6; the first frame has 180, the
				// middle one 52 and the last is flagged.
				int nChunkLen = System.Math.Min(7, nLen - nIndex);
				m_cobTx.SetDataLen(nChunkLen + 1);
				for (int i = 0; i < nChunkLen; i++)
				{
					m_cobTx.GetData()[i + 1] = m_anFileBlockCompressed[nIndex++];
				}
				if (nIndex >= nLen)
				{
					m_cobTx.GetData()[0] |= DataEnd;
				}
				// A frame the queue refuses is recorded as SwBufOverrunTx.
				if (!m_qTx.Enqueue(m_cobTx))
				{
					SetError(TclError.SwBufOverrunTx);
				}
				m_cobTx.GetData()[0] &= 127;
			}
			while (nIndex < nLen);
		}

		/// <summary>
		/// Collects a packed block of command 53 (flag 128 starts it, flag 64 ends it). The
		/// unpacked bytes go into the file buffer, which command 59 writes out, and the block is
		/// acknowledged with 53.
		/// </summary>
		private void RunFileWrite()
		{
			if ((m_cobRx.GetData()[0] & DataStart) != 0)
			{
				m_nFileBlockLenCompressed = 0;
			}
			// Every frame, start or not, marks a write as active and restarts the timeout.
			m_bFileWriteActive = true;
			m_timerFileIoActive.SetTime(m_nFileIoTimeout);
			for (int i = 1; i < m_cobRx.GetDataLen(); i++)
			{
				// Bytes beyond SIZE_FILE_BLOCK in one block are dropped.
				if (m_nFileBlockLenCompressed < SIZE_FILE_BLOCK)
				{
					m_anFileBlockCompressed[m_nFileBlockLenCompressed++] = m_cobRx.GetData()[i];
				}
			}
			if ((m_cobRx.GetData()[0] & DataEnd) != 0)
			{
				FileBufferAdd();
			}
		}

		/// <summary>
		/// Fast write: once the raw payload announced by command 30 has arrived through the
		/// device, it is handled like a block of command 53.
		/// </summary>
		private void RunFileWriteFast()
		{
			TclComDevice pComDevice = m_pComDevice;
			if (m_bFileWriteFastActive && pComDevice != null && pComDevice.IsDirectRxCompleted())
			{
				m_bFileWriteFastActive = false;
				m_bFileWriteActive = true;
				m_timerFileIoActive.SetTime(m_nFileIoTimeout);
				// The length comes from the device's received count rather than from frames.
				m_nFileBlockLenCompressed = (int)pComDevice.GetDirectRxCntReceived();
				FileBufferAdd();
			}
		}

		private void FileBufferAdd()
		{
			// Unpacks into m_anFileBlock, then flushes first if the block would not fit: with
			// 95000 bytes held and 8000 new, 103000 > 101000, so the 95000 go to the file and the
			// block lands at offset 0.
			int nLen = TclTools.Decompress(m_anFileBlock, m_anFileBlockCompressed, m_nFileBlockLenCompressed);
			if (m_nFileBufferCnt + nLen > SIZE_FILE_BUFFER)
			{
				RunFileWriteToMedia();
			}
			System.Array.Copy(m_anFileBlock, 0, m_anFileBuffer, m_nFileBufferCnt, nLen);
			m_nFileBufferCnt += nLen;
			// The packed buffer is emptied for the next block, and the block is acknowledged with
			// CmdFileWrite.
			m_nFileBlockLenCompressed = 0;
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(1);
			m_cobTx.GetData()[0] = CmdFileWrite;
			m_qTx.Enqueue(m_cobTx);
		}

		/// <summary>
		/// Command 58: the sum of TclTools.GetCrc16 over each 1000-byte piece of the named file, in
		/// bytes 1 to 4. bStart opens the file; later calls go on with up to 100 pieces each, so a
		/// large file does not hold up the link. A file that cannot be opened sums to 0.
		/// </summary>
		private void RunFileGetCheckSum(bool bStart)
		{
			if (bStart)
			{
				m_nCheckSum = 0u;
				// If the open fails, the run goes straight to step 2, so the reply with sum 0 is
				// sent on the next poll.
				m_nRunStepCheckSum = m_pFileIo.Open(m_FileTest, m_strFileName, TclFileIo.EFileOpenMode.OpenRead) ? 1 : 2;
				return;
			}
			if (m_nRunStepCheckSum == 1)
			{
				// Up to 100 pieces of 1000 bytes, 100000 bytes per poll. Example: a 2500-byte file
				// reads 1000, 1000, 500, then 0, which closes it and moves to step 2 in the same
				// call.
				for (int nPiece = 0; nPiece < 100; nPiece++)
				{
					int nRead = (int)m_pFileIo.Read(m_FileTest, m_anTmp, 1000u);
					if (nRead == 0)
					{
						m_pFileIo.Close(m_FileTest);
						m_nRunStepCheckSum = 2;
						break;
					}
					m_nCheckSum += TclTools.GetCrc16(m_anTmp, 0, nRead);
				}
			}
			// Step 2 sends the sum low byte first and returns to idle.
			if (m_nRunStepCheckSum == 2)
			{
				m_cobTx.SetId(m_nAddr | (uint)1152);
				m_cobTx.SetDataLen(5);
				m_cobTx.GetData()[0] = CmdFileGetCheckSum;
				m_cobTx.GetData()[1] = (byte)m_nCheckSum;
				m_cobTx.GetData()[2] = (byte)(m_nCheckSum >> 8);
				m_cobTx.GetData()[3] = (byte)(m_nCheckSum >> 16);
				m_cobTx.GetData()[4] = (byte)(m_nCheckSum >> 24);
				m_qTx.Enqueue(m_cobTx);
				m_nRunStepCheckSum = 0;
			}
		}

		/// <summary>
		/// Command 55: size, date, time and attributes of the named file.
		/// </summary>
		private void RunFileGetFileInfo()
		{
			TclFileInfo pFileInfo = new TclFileInfo();
			TclFileIo.EAttributes eAttributes = 0;
			pFileInfo.SetSize(m_pFileIo.GetSize(m_strFileName));
			m_pFileIo.GetDateTime(m_strFileName, pFileInfo.GetDateTime());
			m_pFileIo.GetAttributes(m_strFileName, ref eAttributes);
			pFileInfo.SetAttributes((TclFileInfo.EAttributes)eAttributes);
			// With bName false no name frames go out, so the size frame carries the start flag.
			TxFileInfo(55, pFileInfo, false);
		}

		/// <summary>
		/// Command 33: the next entry of the directory scan with its name, or one frame of kind
		/// FileInfoReady flagged 64 when the scan is through.
		/// </summary>
		private void RunGetFileInfoNext()
		{
			TclFileInfo pFileInfo = new TclFileInfo();
			if (m_pFileIo.GetFileInfoNext(pFileInfo))
			{
				TxFileInfo(33, pFileInfo, true);
				return;
			}
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(2);
			// 225 is 33 | 128 | 64: one frame that is both first and last.
			m_cobTx.GetData()[0] = 225;
			m_cobTx.GetData()[1] = FileInfoReady;
			m_qTx.Enqueue(m_cobTx);
		}

		/// <summary>
		/// Frames of one file info, the kind in byte 1: the name in pieces of 6 characters, the
		/// size in bytes 2 to 5, date and time as three 16-bit fields from byte 2 (low byte first),
		/// the attributes in byte 2. The last frame is flagged 64.
		/// </summary>
		private void TxFileInfo(byte nCmd, TclFileInfo pFileInfo, bool bName)
		{
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.GetData()[0] = (byte)(nCmd | 128);
			string strName = pFileInfo.GetName() ?? "";
			// Example: a 14-character name goes out in frames of 6, 6 and 2 characters; after the
			// first queued frame the start flag is dropped.
			for (int nIndex = 0; bName && nIndex < strName.Length; )
			{
				int nLen = System.Math.Min(6, strName.Length - nIndex);
				m_cobTx.SetDataLen(nLen + 2);
				m_cobTx.GetData()[1] = FileInfoName;
				for (int i = 0; i < nLen; i++)
				{
					m_cobTx.GetData()[i + 2] = (byte)strName[nIndex++];
				}
				m_qTx.Enqueue(m_cobTx);
				m_cobTx.GetData()[0] = nCmd;
			}
			uint nSize = pFileInfo.GetSize();
			// The size frame is the first one when no name was sent.
			m_cobTx.SetDataLen(6);
			m_cobTx.GetData()[1] = FileInfoSize;
			m_cobTx.GetData()[2] = (byte)nSize;
			m_cobTx.GetData()[3] = (byte)(nSize >> 8);
			m_cobTx.GetData()[4] = (byte)(nSize >> 16);
			m_cobTx.GetData()[5] = (byte)(nSize >> 24);
			m_qTx.Enqueue(m_cobTx);
			m_cobTx.GetData()[0] = nCmd;
			TclDateTime dt = pFileInfo.GetDateTime();
			ushort[] anField = { dt.GetYear(), dt.GetMonth(), dt.GetDay(), dt.GetHour(), dt.GetMinute(), dt.GetSecond() };
			// Two frames of three fields each: year, month, day, then hour, minute, second.
			for (int nFrame = 0; nFrame < 2; nFrame++)
			{
				m_cobTx.SetDataLen(8);
				m_cobTx.GetData()[1] = nFrame == 0 ? FileInfoDate : FileInfoTime;
				for (int i = 0; i < 3; i++)
				{
					m_cobTx.GetData()[2 + 2 * i] = (byte)anField[3 * nFrame + i];
					m_cobTx.GetData()[3 + 2 * i] = (byte)(anField[3 * nFrame + i] >> 8);
				}
				m_qTx.Enqueue(m_cobTx);
			}
			m_cobTx.SetDataLen(3);
			// The attribute frame closes the series with nCmd | 64.
			m_cobTx.GetData()[0] = (byte)(nCmd | 64);
			m_cobTx.GetData()[1] = FileInfoAttributes;
			m_cobTx.GetData()[2] = (byte)pFileInfo.GetAttributes();
			m_qTx.Enqueue(m_cobTx);
		}

		/// <summary>
		/// Answers command 5 (setting id in byte 1, index in byte 2) with the value in bytes 2 to
		/// 5, low byte first, in the layout RunSetSetting reads. Settings this platform does not
		/// hold answer 0.
		/// </summary>
		private void RunGetSetting()
		{
			TclPlatform pPlatform = TclPlatform.GetPlatform();
			byte nId = m_cobRx.GetData()[1];
			byte nIndex = m_cobRx.GetData()[2];
			int nValue = 0;
			switch (nId)
			{
			case 1:
				nValue = pPlatform.GetAddress().Value;
				break;
			case 2:
				nValue = pPlatform.GetAutoStart().Value ? 1 : 0;
				break;
			case 3:
				nValue = (int)pPlatform.GetBitrateCan1().Value;
				break;
			case 4:
				nValue = (int)pPlatform.GetBitrateCan2().Value;
				break;
			case 5:
				nValue = pPlatform.GetDisplayContrast().Value;
				break;
			case 6:
			{
				// Packs the first four name characters, the first in the low byte: "AB" gives
				// 0x4241.
				string strName = pPlatform.GetName().Value ?? "";
				for (int i = 0; i < 4 && i < strName.Length; i++)
				{
					nValue |= (byte)strName[i] << (8 * i);
				}
				break;
			}
			case 7:
				nValue = pPlatform.GetTcpIpUseDhcp().Value ? 1 : 0;
				break;
			case 8:
				nValue = (int)pPlatform.GetTcpIpAddr().Value;
				break;
			case 9:
				nValue = (int)pPlatform.GetTcpIpAddrGateway().Value;
				break;
			case 10:
				nValue = (int)pPlatform.GetTcpIpSubNetMask().Value;
				break;
			case 11:
				// Indexes of 64 and above answer 0.
				if (nIndex < 64)
				{
					nValue = pPlatform.GetNameUnicode(nIndex).Value;
				}
				break;
			}
			m_cobTx.SetId(m_nAddr | (uint)1152);
			m_cobTx.SetDataLen(7);
			m_cobTx.GetData()[0] = CmdGetSetting;
			m_cobTx.GetData()[1] = nId;
			m_cobTx.GetData()[2] = (byte)nValue;
			m_cobTx.GetData()[3] = (byte)(nValue >> 8);
			m_cobTx.GetData()[4] = (byte)(nValue >> 16);
			m_cobTx.GetData()[5] = (byte)(nValue >> 24);
			// The index is echoed in byte 6, where RunSetSetting reads it.
			m_cobTx.GetData()[6] = nIndex;
			m_qTx.Enqueue(m_cobTx);
		}

		public void Run()
		{
			// Covers only the timeout, broadcast and fast-write checks; the checksum steps and
			// frame sending happen in GetCanTxObject.
			RunAtTx();
		}

		public void Idle()
		{
		}

		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
		{
			// The base is disposed first, and the nested finally blocks still dispose m_FileTest,
			// m_File and m_Monitor, in that order, if an earlier step throws.
			if (bDisposing)
			{
				try
				{
					base.Dispose(true);
				}
				finally
				{
					try
					{
						((System.IDisposable)m_FileTest).Dispose();
					}
					finally
					{
						try
						{
							((System.IDisposable)m_File).Dispose();
						}
						finally
						{
							((System.IDisposable)m_Monitor).Dispose();
						}
					}
				}
			}
			else
			{
				// On the finalizer path only the base runs, and the members are left alone.
				base.Dispose(false);
			}
		}
	}
}
