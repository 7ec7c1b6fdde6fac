/*
 * Base of a hardware platform that keeps one current platform in a static field, set through
 * SetPlatform and read through GetPlatform. It persists a list of configuration values in
 * Settings.System under m_strAppDataDir. Init reads that file through GetFileIo, writes the
 * defaults when the file is not found, then copies TcpIpNameFormat into TclTcpIp.NameFormat. Most
 * hardware hooks are virtual with fixed defaults (empty body, 0, false, true, -1 or null).
 * Subclasses must therefore supply GetFileIo and set m_strAppDataDir and m_eId before Init does
 * useful work.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX
{
	public class TclPlatform : TclObject, IDisposable
	{
		public enum EId : int
		{
			Undefined = 0,
			Generic,
			PC,						// 2
			A2248,
			A2260,					// 4
			A2340,
			A2384,
			A2421,					// 7
			A2427,
			K5703 = 101,
			K5848 = 102,
			// Ids of the machine controllers and hardware that S1274 names; the controller sends
			// them and their numbers are not in the repository: chosen here, and the controller
			// stand-in uses the same. ModeInit maps the server id to Berta1007, Berta1008 or
			// Sydedor, Config and MachineUpdate test the board names: they are one id each.
			Sydedor = 20,
			/// <summary>
			/// An alias shares its number, so Sydedor, EHT2340 and EST1273 are equal, and a switch
			/// cannot list two of them as separate cases.
			/// </summary>
			EHT2340 = Sydedor,
			EST1273 = Sydedor,
			Berta1007 = 21,
			EHA0001 = Berta1007,
			EST1273_10 = Berta1007,
			Berta1008 = 22,
			EHA0037 = Berta1008,
			EST1273_11 = Berta1008,
			EHA0003 = 23,
			CMT = 24,
			Millenium = 25,
			S1202 = 26,
			// Hardware ids of the ping reply (Network.cs), numbered as their names say.
			Ids0_Invalid = 0,
			Ids5_RoboticUnit64 = 5,
			Ids10_Turn64S = 10,
			Ids11_Grind64S = 11,
		}
		
		/// <summary>
		/// K5848 (102) is the largest value in EId.
		/// </summary>
		public static EId	IdMax = EId.K5848;

		/// <summary>
		/// Sets both the array size in the constructor and the loop bound in Cleanup; changing this
		/// static after a platform is built makes the two disagree.
		/// </summary>
		public static int	NameUnicodeLen = 64;
		
		/// <summary>
		/// Joined to the settings file name with no separator added, so a non-empty value must end
		/// with its path separator; the base leaves it empty.
		/// </summary>
		protected string	m_strAppDataDir;

		private readonly TclValue<byte>		m_vnAddress;
		private readonly TclValue<string>	m_vsName;
		private readonly TclValue<bool>		m_vbAutoStart;
		private readonly TclValue<uint>		m_vnBitrateCan1;
		private readonly TclValue<uint>		m_vnBitrateCan2;
		private readonly TclValue<byte>		m_vnDisplayContrast;
		private readonly TclValue<bool>		m_vbTcpIpUseDhcp;
		private readonly TclValue<uint>		m_vnTcpIpAddr;
		private readonly TclValue<uint>		m_vnTcpIpAddrGateway;
		private readonly TclValue<uint>		m_vnTcpIpSubNetMask;
		private TclValue<ushort>[]			m_avnNameUnicode;
		private readonly TclList<TclValueBase>	m_listSettings;
		private string						m_strFileNameSettings;
		private readonly TclValue<string>	m_vsTcpIpNameFormat;

		/// <summary>
		/// The settings of the file Settings.System, with their defaults. TcpIpNameFormat is the
		/// host name format of the machines (TclTcpIp.NameFormat): "127.0.0.1" points every
		/// machine at this computer.
		/// </summary>
		public TclPlatform()
		{
			const TclValueBase.ECategory eCfg = TclValueBase.ECategory.Config;
			m_strAppDataDir = "";
			// Each setting pairs its stored name with a default that holds until the file is read;
			// for example, both CAN bitrates start at 500000.
			m_vnAddress = new TclValue<byte>(eCfg, "Address", 1);
			m_vsName = new TclValue<string>(eCfg, "Name", "");
			m_vbAutoStart = new TclValue<bool>(eCfg, "AutoStart", false);
			m_vnBitrateCan1 = new TclValue<uint>(eCfg, "BitrateCan1", 500000);
			m_vnBitrateCan2 = new TclValue<uint>(eCfg, "BitrateCan2", 500000);
			m_vnDisplayContrast = new TclValue<byte>(eCfg, "DisplayContrast", 50);
			m_vbTcpIpUseDhcp = new TclValue<bool>(eCfg, "TcpIpUseDhcp", true);
			m_vnTcpIpAddr = new TclValue<uint>(eCfg, "TcpIpAddr", 0);
			m_vnTcpIpAddrGateway = new TclValue<uint>(eCfg, "TcpIpAddrGateway", 0);
			m_vnTcpIpSubNetMask = new TclValue<uint>(eCfg, "TcpIpSubNetMask", 0);
			// The default is whatever TclTcpIp.NameFormat holds at construction, so without a file
			// Init writes that same format back.
			m_vsTcpIpNameFormat = new TclValue<string>(eCfg, "TcpIpNameFormat", TclTcpIp.NameFormat);
			// This list is what the file reader and writer receive, so only values added here or
			// through AddSetting are stored.
			m_listSettings = new TclList<TclValueBase>();
			m_listSettings.Add(m_vnAddress);
			m_listSettings.Add(m_vsName);
			m_listSettings.Add(m_vbAutoStart);
			m_listSettings.Add(m_vnBitrateCan1);
			m_listSettings.Add(m_vnBitrateCan2);
			m_listSettings.Add(m_vnDisplayContrast);
			m_listSettings.Add(m_vbTcpIpUseDhcp);
			m_listSettings.Add(m_vnTcpIpAddr);
			m_listSettings.Add(m_vnTcpIpAddrGateway);
			m_listSettings.Add(m_vnTcpIpSubNetMask);
			m_listSettings.Add(m_vsTcpIpNameFormat);
			m_avnNameUnicode = new TclValue<ushort>[NameUnicodeLen];
			for (int nIdx = 0; nIdx < NameUnicodeLen; ++nIdx)
			{
				// The Unicode name is kept as 64 separate ushort settings, NameUnicode0 to
				// NameUnicode63; for example, index 5 is stored as NameUnicode5.
				m_avnNameUnicode[nIdx] = new TclValue<ushort>(eCfg, "NameUnicode" + nIdx, 0);
				m_listSettings.Add(m_avnNameUnicode[nIdx]);
			}
		}

		~TclPlatform()
		{
			// The finalizer passes false, so Cleanup does not run from it.
			Dispose(false);
		}

		private void Cleanup()
		{
			for (int nIdx = 0; nIdx < NameUnicodeLen; ++nIdx)
			{
				// Only values whose type implements IDisposable are disposed, and the other
				// settings in m_listSettings are not touched here.
				IDisposable pReferenceCleanup = m_avnNameUnicode[nIdx] as IDisposable;
				if (pReferenceCleanup != null)
				{
					pReferenceCleanup.Dispose();
				}
			}
		}

		/// <summary>
		/// Reads the platform settings; subclasses set up their parts first.
		/// </summary>
		public virtual void Init()
		{
			// A missing file is created with the defaults.
			if (!ReadSettingsFromFile())
			{
				// Uses the path that the failed lookup just stored: m_strAppDataDir followed by
				// Settings.System.
				WriteSettingsToFile();
			}
			// Runs whether the file was read or just written, so either the read value or the
			// default becomes the global name format.
			TclTcpIp.NameFormat = m_vsTcpIpNameFormat.Value;
		}

		public virtual void Init(
			[MarshalAs(UnmanagedType.U1)] bool bEnableWatchdog)
		{
			// The base ignores bEnableWatchdog; because Init() is virtual, a subclass override of
			// it runs here.
			Init();
		}

		public static TclPlatform GetPlatform()
		{
			// Returns null until SetPlatform is called.
			return m_pPlatform;
		}

		public static void SetPlatform(
			TclPlatform			pPlatform)
		{
			m_pPlatform = pPlatform;
		}

		public EId GetId()
		{
			// Stays Undefined unless a subclass assigns m_eId.
			return m_eId;
		}

		public virtual uint GetHardwareVersion()
		{
			return 0;
		}

		public string GetAppDataDir()
		{
			return m_strAppDataDir;
		}

		public static uint GetStartupInitTime(
			EId			eId)
		{
			// Returns 0 for every id in the base.
			return 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsDateTimeNonvolatile(
			EId			eId)
		{
			// Returns false only for these six ids; all others, including Undefined, PC and the
			// aliased machine ids, return true. For example, A2260 gives true and A2340 gives
			// false.
			switch (eId)
			{
				case EId.A2340:
				case EId.A2384:
				case EId.A2421:
				case EId.A2427:
				case EId.K5703:
				case EId.K5848:
				{
					return false;
				}

				default:
				{
					return true;
				}
			}
		}

		public TclValue<byte> GetAddress()
		{
			return m_vnAddress;
		}

		public TclValue<string> GetName()
		{
			return m_vsName;
		}

		public TclValue<ushort> GetNameUnicode(
			int					nIdx)
		{
			// Valid indices are 0 to NameUnicodeLen - 1; any other index throws
			// IndexOutOfRangeException.
			return m_avnNameUnicode[nIdx];
		}

		public TclValue<bool> GetAutoStart()
		{
			return m_vbAutoStart;
		}

		public TclValue<uint> GetBitrateCan1()
		{
			return m_vnBitrateCan1;
		}

		public TclValue<uint> GetBitrateCan2()
		{
			return m_vnBitrateCan2;
		}

		public TclValue<byte> GetDisplayContrast()
		{
			return m_vnDisplayContrast;
		}

		public TclValue<bool> GetTcpIpUseDhcp()
		{
			return m_vbTcpIpUseDhcp;
		}

		public TclValue<uint> GetTcpIpAddr()
		{
			return m_vnTcpIpAddr;
		}

		public TclValue<uint> GetTcpIpAddrGateway()
		{
			return m_vnTcpIpAddrGateway;
		}

		public TclValue<uint> GetTcpIpSubNetMask()
		{
			return m_vnTcpIpSubNetMask;
		}

		/// <summary>
		/// Returns true whenever Find succeeds, even if the file then fails to open (a FileNotFound
		/// warning is set instead), and false only when Find fails. Both paths store
		/// m_strFileNameSettings for WriteSettingsToFile. GetFileIo must be overridden, because the
		/// base returns null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ReadSettingsFromFile(
			string				strFileNameFind)
		{
			TclFileInfo pFileInfo = new TclFileInfo();

			// The settings file lies in the application data directory.
			if (GetFileIo().Find(pFileInfo, strFileNameFind, "", m_strAppDataDir))
			{
				// The stored path uses the name Find put into pFileInfo, not strFileNameFind.
				m_strFileNameSettings = m_strAppDataDir + pFileInfo.GetName();

				using (TclFileHandle pFileHandle = new TclFileHandle())
				{
					if (GetFileIo().Open(pFileHandle, m_strFileNameSettings, TclFileIo.EFileOpenMode.OpenRead))
					{
						GetFileIo().Read(pFileHandle, m_listSettings, "");
						GetFileIo().Close(pFileHandle);
					}
					else
					{
						SetWarning(TclWarning.FileNotFound);
					}
				}

				return true;
			}
			else
			{
				// Reads the id of the static current platform, not of this instance, so
				// SetPlatform must have been called before a failed lookup; a PC platform sets no
				// warning.
				if (m_pPlatform.m_eId != EId.PC)
				{
					SetWarning(TclWarning.FileNotFound);
				}

				// WriteSettingsToFile creates it there.
				m_strFileNameSettings = m_strAppDataDir + strFileNameFind;

				return false;
			}
		}

		/// <summary>
		/// Adds a setting of the program to the file Settings.System; added before Init, Init reads
		/// it (e.g. the mail server of S1274's reports).
		/// </summary>
		public void AddSetting(
			TclValueBase		pValue)
		{
			// A value added after Init keeps its default until the next ReadSettingsFromFile,
			// although WriteSettingsToFile already stores it.
			m_listSettings.Add(pValue);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ReadSettingsFromFile()
		{
			// Looks for Settings.System in m_strAppDataDir.
			return ReadSettingsFromFile("Settings.System");
		}
		
		/// <summary>
		/// Writes to the name that the last ReadSettingsFromFile found or looked for; before that
		/// the name is still null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool WriteSettingsToFile()
		{
			using (TclFileHandle pFileHandle = new TclFileHandle())
			{
				if (GetFileIo().Open(pFileHandle, m_strFileNameSettings, TclFileIo.EFileOpenMode.OpenWrite))
				{
					GetFileIo().Write(pFileHandle, m_listSettings, "");
					GetFileIo().Close(pFileHandle);

					return true;
				}
	
				// An open failure returns false without setting a warning, and the using block
				// still disposes the handle.
				return false;
			}
		}
		
		public virtual void SetLedG([MarshalAs(UnmanagedType.U1)] bool bOn)
		{
		}

		public virtual void SetLedR([MarshalAs(UnmanagedType.U1)] bool bOn)
		{
		}

		public virtual void SetLedY1([MarshalAs(UnmanagedType.U1)] bool bOn)
		{
		}

		public virtual void SetLedY2([MarshalAs(UnmanagedType.U1)] bool bOn)
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetTestKey()
		{
			return false;
		}

		/// <summary>
		/// Kept separate from m_bWaitTestKeyReleased so that pressed and released edges can be
		/// polled independently.
		/// </summary>
		bool m_bWaitTestKeyPressed;

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetTestKeyPressed()
		{
			// Press detection relies on polling: a call that sees the key up arms the flag, and a
			// later call that sees it down returns true once and disarms it. For example: up gives
			// false, down gives true, still down gives false. The flag starts false, so a key
			// already held at the first call gives false until it is released and pressed again.
			if (!GetTestKey())
			{
				m_bWaitTestKeyPressed = true;
			}

			if (GetTestKey() && m_bWaitTestKeyPressed)
			{
				m_bWaitTestKeyPressed = false;
				return true;
			}

			return false;
		}

		bool m_bWaitTestKeyReleased;

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetTestKeyReleased()
		{
			// Mirrors the press logic: seeing the key down arms the flag, and a later call seeing
			// it up returns true once. For example: down gives false, up gives true, up again
			// gives false.
			if (GetTestKey())
			{
				m_bWaitTestKeyReleased = true;
			}

			if (!GetTestKey() && m_bWaitTestKeyReleased)
			{
				m_bWaitTestKeyReleased = false;
				return true;
			}

			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetTestSwitch()
		{
			return false;
		}

		public virtual byte GetModeSwitch(
			[MarshalAs(UnmanagedType.U1)] bool bFiltered)
		{
			return 0;
		}
		
		public virtual byte GetModeSwitch()
		{
			// The overload without an argument asks for the filtered reading.
			return GetModeSwitch(true);
		}
		
		public virtual void SetH1(int nRate)
		{
		}

		public virtual void SetH2(int nRate)
		{
		}

		public virtual void SetH3R(int nRate)
		{
		}

		public virtual void SetH3G(int nRate)
		{
		}

		public virtual void SetH3B(int nRate)
		{
		}

		public virtual TclRtc GetRtc()
		{
			return null;
		}
		
		public virtual TclFileIo GetFileIo()
		{
			return null;
		}

		public virtual TclNvRam GetNvRam()
		{
			return null;
		}

		public virtual TclNvRam GetNvRam2()
		{
			return null;
		}

		public virtual TclDisplay GetDisplay()
		{
			return null;
		}

		public virtual TclHourMeter GetHourMeter()
		{
			return null;
		}

		public virtual TclTcpIp GetTcpIp()
		{
			return null;
		}

		public virtual TclFirmware GetFirmware()
		{
			return null;
		}

		public virtual void ToggleWatchdog()
		{
		}

		public virtual void EnableWatchdog(
			[MarshalAs(UnmanagedType.U1)] bool			bEnable)
		{
		}
		
		public virtual void EnterBootloader()
		{
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsWatchdogEnabled()
		{
			// The base never sets m_bWatchdogEnabled, so this stays false unless a subclass sets
			// it.
			return m_bWatchdogEnabled;
		}

		public virtual void SpiInit()
		{
		}

		public virtual void SpiSetFrqMax(
			uint				nFrq)
		{
		}
		
		public virtual uint SpiSetFrq(
			uint				nFrq)
		{
			// The base reports the requested frequency unchanged; MciSetFrq does the same.
			return nFrq;
		}
		
		public virtual void SpiRead(
			byte[]				pData,
			int					nDataLen)
		{
		}
		
		public virtual void SpiWrite(
			byte[]				pData,
			int					nDataLen)
		{
		}
		
		public virtual byte SpiWriteRead(
			byte				nData)
		{
			return 0;
		}
		
		public virtual void MciInit()
		{
		}

		public virtual void MciSetFrqMax(
			uint				nFrq)
		{
		}
		
		public virtual uint MciSetFrq(
			uint				nFrq)
		{
			return nFrq;
		}
		
		public virtual void SdCardCheck()
		{
		}
		
		public virtual void SdCardChipSelect(
			[MarshalAs(UnmanagedType.U1)] bool			bSelect)
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SdCardIsPresent()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SdCardIsWriteProtected()
		{
			// While the base reports no card present, it also reports the card as write-protected.
			return true;
		}
		
		public virtual void RtcChipSelect(
			[MarshalAs(UnmanagedType.U1)] bool			bSelect)
		{
		}
		
		public virtual void SerialGetLine(
			[MarshalAs(UnmanagedType.U1)] bool			bGetLine)
		{
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SerialIsHalfDuplex()
		{
			return false;
		}

		public virtual int GetUsbGoodLink()
		{
			// -1 is the base's answer when no override exists.
			return -1;
		}

		public virtual uint GetAddressFpga(
			int					nIndex)
		{
			return 0;
		}
		
		public virtual uint GetAddressCan(
			int					nIndex)
		{
			return 0;
		}
		
		public virtual uint GetAddressUsb(
			int					nIndex)
		{
			return 0;
		}
		
		public virtual uint GetAddressModule(
			int					nIndex)
		{
			return 0;
		}
		
		public virtual uint GetTestVar(
			int					nNbr)
		{
			return 0;
		}

		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			// Cleanup runs only on an explicit Dispose, not from the finalizer.
			if (bDisposing)
			{
				Cleanup();
			}
		}

		protected bool						m_bWatchdogEnabled;
		protected EId					m_eId = EId.Undefined;

		/// <summary>
		/// Static, so every TclPlatform instance sees the same current platform, and
		/// ReadSettingsFromFile reads its id.
		/// </summary>
		private static TclPlatform			m_pPlatform;

		#region IDisposable Members

		public void Dispose() 
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
