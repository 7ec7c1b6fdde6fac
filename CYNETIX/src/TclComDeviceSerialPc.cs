using System;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace CYNETIX
{
	/// <summary>
	/// RS232 port of the PC (supply unit, test bench) over System.IO.Ports.SerialPort. Reading
	/// never waits: only bytes already received are returned. Elsewhere than on Windows the port
	/// goes through Mono's serial helpers that SerialPort uses, without its setting of DTR and RTS,
	/// which Linux refuses on a line without modem lines (a pseudo terminal); m_Port then only
	/// holds the settings.
	/// </summary>
	public class TclComDeviceSerialPc : TclComDevice
	{
		public enum EPort
		{
			Com1 = 1,
			Com2,
			Com3,
			Com4,
			Com5,
			Com6,
			Com7,
			Com8,
			Com9,
			Com10,
			COM1 = Com1
		}

		private readonly SerialPort m_Port = new SerialPort();
		private int m_fd = -1;

		[DllImport("MonoPosixHelper")]
		static extern int open_serial(string strDevice);
		[DllImport("MonoPosixHelper")]
		static extern int close_serial(int fd);
		[DllImport("MonoPosixHelper")]
		static extern bool set_attributes(int fd, int nBaudrate, Parity parity, int nDatabits, StopBits stopbits, Handshake handshake);
		[DllImport("MonoPosixHelper")]
		static extern int get_bytes_in_buffer(int fd, int nInput);
		[DllImport("MonoPosixHelper")]
		static extern int read_serial(int fd, byte[] anData, int nOffset, int nCount);
		[DllImport("MonoPosixHelper")]
		static extern int write_serial(int fd, byte[] anData, int nOffset, int nCount, int nTimeout);

		static bool IsUnix
		{
			get { return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX; }
		}

		/// <summary>
		/// Applies m_Port's settings to the open descriptor; false on failure.
		/// </summary>
		private bool SetAttributes()
		{
			return m_fd < 0 || set_attributes(m_fd, m_Port.BaudRate, m_Port.Parity, m_Port.DataBits, m_Port.StopBits, Handshake.None);
		}

		/// <summary>
		/// ComN is "COMN" on Windows and the N-th serial device /dev/ttyS(N-1) elsewhere.
		/// </summary>
		public static string GetPortName(EPort ePort)
		{
			if (IsUnix)
			{
				return "/dev/ttyS" + ((int)ePort - 1);
			}
			return "COM" + (int)ePort;
		}

		/// <summary>
		/// Opens the port exclusively. A failure sets error HwAccess unless bMuteFail is set.
		/// </summary>
		public bool Open(EPort ePort, bool bMuteFail)
		{
			Close();
			try
			{
				m_Port.PortName = GetPortName(ePort);
				if (IsUnix)
				{
					m_fd = open_serial(m_Port.PortName);
					if (m_fd < 0 || !SetAttributes())
					{
						throw new System.IO.IOException(m_Port.PortName);
					}
				}
				else
				{
					m_Port.Open();
				}
				m_bConnected = true;
			}
			catch (Exception)
			{
				m_bConnected = false;
				if (!bMuteFail)
				{
					SetError(TclError.HwAccess);
				}
			}
			return m_bConnected;
		}

		public override void Close()
		{
			base.Close();
			if (m_Port.IsOpen)
			{
				m_Port.Close();
			}
			if (m_fd >= 0)
			{
				close_serial(m_fd);
				m_fd = -1;
			}
			m_bConnected = false;
		}

		/// <summary>
		/// Parity 0 none, 1 odd, 2 even; stop bits 1 or 2. The port has no 9-bit or half-duplex
		/// mode, so those fail; the delay time between bytes is not applied.
		/// </summary>
		public override bool SetPropertiesSerial(int nBaudrate, int nParity, int nDatabits, int nStopbits, int nDelayTime, bool bHalfDulex, bool b9Bits)
		{
			if (bHalfDulex || b9Bits)
			{
				return false;
			}
			try
			{
				m_Port.BaudRate = nBaudrate;
				m_Port.Parity = nParity == 1 ? Parity.Odd : nParity == 2 ? Parity.Even : Parity.None;
				m_Port.DataBits = nDatabits;
				m_Port.StopBits = nStopbits == 2 ? StopBits.Two : StopBits.One;
				if (!SetAttributes())
				{
					throw new System.IO.IOException(m_Port.PortName);
				}
				return true;
			}
			catch (Exception)
			{
				SetError(TclError.HwAccess);
				return false;
			}
		}

		public override int RxSerial(byte[] anData, int nDataLenMax)
		{
			if (!m_bConnected)
			{
				return 0;
			}
			try
			{
				if (m_fd >= 0)
				{
					int nAvailable = Math.Min(get_bytes_in_buffer(m_fd, 1), nDataLenMax);
					int nRead = nAvailable > 0 ? read_serial(m_fd, anData, 0, nAvailable) : nAvailable;
					if (nRead < 0)
					{
						throw new System.IO.IOException(m_Port.PortName);
					}
					return nRead;
				}
				int nLen = Math.Min(m_Port.BytesToRead, nDataLenMax);
				return nLen > 0 ? m_Port.Read(anData, 0, nLen) : 0;
			}
			catch (Exception)
			{
				SetError(TclError.HwAccess);
				return 0;
			}
		}

		public override bool RxSerial(ref byte rData)
		{
			byte[] anData = new byte[1];
			if (RxSerial(anData, 1) == 1)
			{
				rData = anData[0];
				return true;
			}
			return false;
		}

		public override bool TxSerial(byte[] anData, int nDataLen)
		{
			if (!m_bConnected)
			{
				return false;
			}
			try
			{
				if (m_fd < 0)
				{
					m_Port.Write(anData, 0, nDataLen);
				}
				else if (write_serial(m_fd, anData, 0, nDataLen, -1) != 0)
				{
					throw new System.IO.IOException(m_Port.PortName);
				}
				return true;
			}
			catch (Exception)
			{
				SetError(TclError.HwAccess);
				return false;
			}
		}
	}
}
