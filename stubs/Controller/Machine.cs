// Part of the machine-controller stand-in (see Program.cs): the controller's platform, its cyclic data
// sets and what the machine does with the host's commands, as far as S1274's initialisation and mode
// screens need it. Nothing here unlocks AG.LIVE: the machine is never activated and reports the locked
// status.
using System;
using System.IO;
using System.Net;
using System.Text;
using CYNETIX;
using EST1275;

namespace Controller
{
	/// <summary>
	/// The controller board: its platform id, a clock the host may set and the firmware it runs.
	/// </summary>
	sealed class Platform : TclPlatformPc
	{
		readonly Rtc m_Rtc = new Rtc();
		readonly Firmware m_Firmware;

		public Platform(TclPlatform.EId eId, Firmware firmware)
		{
			m_eId = eId;
			m_Firmware = firmware;
		}

		public override TclRtc GetRtc()
		{
			return m_Rtc;
		}

		public override TclFirmware GetFirmware()
		{
			return m_Firmware;
		}
	}

	/// <summary>
	/// The controller's clock runs on from the time the host sets (the PC clock is not touched).
	/// </summary>
	sealed class Rtc : TclRtc
	{
		TimeSpan m_tsOffset;

		public override bool GetDateTime(TclDateTime dt)
		{
			dt.Assign(DateTime.Now + m_tsOffset);
			return true;
		}

		public override bool SetDateTime(TclDateTime dt)
		{
			try
			{
				m_tsOffset = new DateTime(dt.GetYear(), dt.GetMonth(), dt.GetDay(), dt.GetHour(), dt.GetMinute(), dt.GetSecond()) - DateTime.Now;
				return true;
			}
			catch (ArgumentException)
			{
				return false;
			}
		}
	}

	/// <summary>
	/// Id and version of the firmware, from the name of the firmware file on the machine
	/// ("EST1272-54_EHA0001.bin": 1272, 54).
	/// </summary>
	sealed class Firmware : TclFirmware
	{
		readonly ushort m_nId, m_nVer;

		public Firmware(string strFile)
		{
			if (strFile != null)
				TclTools.FileNameToId(strFile, ref m_nId, ref m_nVer);
		}

		public override ushort GetId()
		{
			return m_nId;
		}

		public override ushort GetVer()
		{
			return m_nVer;
		}
	}

	/// <summary>
	/// The machine application: device services (003's server), the cyclic sets (team transfer,
	/// node ADDR_MSC, the sets built as S1274.Data builds them) and the machine's reactions.
	/// </summary>
	sealed class Machine
	{
		/// <summary>Team-transfer node of the controller, as in S1274.Data.</summary>
		public const byte ADDR_MSC = 1;
		/// <summary>Axis speed of jogging and referencing, in µm per ms.</summary>
		const int SPEED = 10;
		const string PRG = "Prg.prg", PRG_INF = "Prg.inf";

		public readonly BasicTransferObject C2H = new BasicTransferObject(BasicTransferObject.ID, Addr.HMI, ADDR_MSC, BasicTransferObject.LEN_BOOL);
		public readonly AxisTransferObject C2HT = new AxisTransferObject(AxisTransferObject.ID, Addr.HMI, ADDR_MSC, AxisTransferObject.LEN_BOOL);
		public readonly MachineIoTransfer CIO = new MachineIoTransfer(MachineIoTransfer.ID, Addr.HMI, ADDR_MSC, MachineIoTransfer.LEN_BOOL);
		public readonly EST1275H2C H2C = new EST1275H2C(EST1275H2C.ID, ADDR_MSC, Addr.HMI, EST1275H2C.LEN_BOOL);
		public readonly MachineControlData H2CX = new MachineControlData(MachineControlData.ID, ADDR_MSC, Addr.HMI, MachineControlData.LEN_BOOL);
		public readonly CncTestDataBlock H2CT = new CncTestDataBlock(CncTestDataBlock.ID, ADDR_MSC, Addr.HMI, CncTestDataBlock.LEN_BOOL);

		public readonly TclTeamTransfer Transfer = new TclTeamTransfer();
		public readonly TclDeviceServicesServer Server = new TclDeviceServicesServer();

		readonly TclPlatform m_Platform;
		readonly string m_strAppFile;
		readonly int[] m_anSetting = new int[256];
		readonly int[] m_anPos = new int[Axis.MAX + 1];
		readonly int[] m_anTarget = new int[Axis.MAX + 1];
		readonly TclTimer m_timerTx = new TclTimer();
		readonly TclTimer m_timerInit = new TclTimer();
		readonly TclTimer m_timerSrvCtrl = new TclTimer();
		readonly System.Diagnostics.Stopwatch m_swCycle = System.Diagnostics.Stopwatch.StartNew();
		byte m_nSrvCtrlCmd;
		byte m_nMode;

		/// <summary>Address of the host connected over TCP; Any when none is.</summary>
		public IPAddress User = IPAddress.Any;

		public Machine(TclPlatform platform, string strAppFile)
		{
			m_Platform = platform;
			m_strAppFile = strAppFile;
			Server.Address = platform.GetAddress().Value;
			m_anSetting[(int)TclDeviceServicesClientJob.ESettingId.IsPingSupported] = 1;
			C2H.vnAgLiveStatus.Value = AgLiveStatus.Locked;
			// The axes stand somewhere until the reference run.
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
				m_anPos[i] = m_anTarget[i] = -5000 * (i + 1);
			if (platform.GetAutoStart().Value)
				AppStart();
		}

		public bool AppRunning
		{
			get { return Server.AppRunning; }
		}

		void AppStart()
		{
			Log("application started");
			Server.AppRunning = true;
			C2H.vbStatInitDone.Value = false;
			Transfer.Reset(true);
		}

		void AppStop()
		{
			Log("application stopped");
			Server.AppRunning = false;
			Transfer.Reset(true);
		}

		public static void Log(string str)
		{
			Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + str);
		}

		/// <summary>
		/// A new host connection: the team transfer starts again, so the host gets the sets whole.
		/// </summary>
		public void Connected(IPAddress ipAddr)
		{
			User = ipAddr;
			Transfer.Reset(false);
		}

		/// <summary>
		/// One received frame: device services, except the machine settings 003's server does not
		/// hold (ids from BurnError on), and the cyclic sets while the application runs.
		/// </summary>
		public void Process(TclCanObject cob, Action<TclCanObject> tx)
		{
			if ((cob.Id & 0x780) == 0x500)
			{
				if (!ProcessSetting(cob, tx))
					Server.ProcessCanRxObject(cob);
			}
			else if (AppRunning && Transfer.ProcessCanRxObject(cob))
			{
				// A set that is complete is taken at once, so the next one finds room.
				Transfer.Rx(H2C);
				Transfer.Rx(H2CX);
				Transfer.Rx(H2CT);
			}
		}

		bool ProcessSetting(TclCanObject cob, Action<TclCanObject> tx)
		{
			int nCmd = cob.Data[0] & 63;
			if ((cob.Id & 0x7F) != Server.Address || cob.DataLen < 3 || (nCmd != 5 && nCmd != 6) || cob.Data[1] < (byte)TclDeviceServicesClientJob.ESettingId.BurnError)
				return false;
			byte nId = cob.Data[1];
			if (nCmd == 6)
			{
				m_anSetting[nId] = cob.DataLen >= 6 ? BitConverter.ToInt32(cob.Data, 2) : 0;
				return true;
			}
			TclCanObject cobTx = new TclCanObject();
			cobTx.Id = Server.Address | 0x480u;
			cobTx.DataLen = 7;
			cobTx.Data[0] = 5;
			cobTx.Data[1] = nId;
			BitConverter.GetBytes(m_anSetting[nId]).CopyTo(cobTx.Data, 2);
			cobTx.Data[6] = cob.Data[2];
			tx(cobTx);
			return true;
		}

		public bool GetCanTxObject(TclCanObject cob)
		{
			return Server.GetCanTxObject(cob) || (AppRunning && Transfer.GetCanTxObject(cob));
		}

		/// <summary>
		/// Requests of the device services (start, stop, reset of the application), then one cycle of
		/// the machine and of the cyclic sets.
		/// </summary>
		public void Run()
		{
			int nMs = (int)m_swCycle.ElapsedMilliseconds;
			m_swCycle.Restart();
			switch (Server.GetRequest())
			{
				case TclDeviceServicesServer.ERequest.ApplicationStart:
					AppStart();
					break;
				case TclDeviceServicesServer.ERequest.ApplicationStop:
					AppStop();
					break;
				case TclDeviceServicesServer.ERequest.Reset:
					AppStop();
					if (m_Platform.GetAutoStart().Value)
						AppStart();
					break;
			}
			Server.Run();
			if (!AppRunning)
				return;
			Transfer.Rx(H2C);
			Transfer.Rx(H2CX);
			Transfer.Rx(H2CT);
			if (H2CX.Valid)
				Simulate(nMs);
			if (m_timerTx.Time == 0 && Transfer.TxBufferEmpty())
			{
				Transfer.Tx(C2H);
				Transfer.Tx(C2HT);
				Transfer.Tx(CIO);
				m_timerTx.Time = 50;
			}
		}

		void Simulate(int nMs)
		{
			// Initialisation: asked for with vbCtrlInit, done shortly after.
			if (!H2CX.vbCtrlInit.Value)
				C2H.vbStatInitDone.Value = false;
			else if (H2CX.vbCtrlInit.Rising())
				m_timerInit.Time = 300;
			else if (m_timerInit.Time == 0 && !C2H.vbStatInitDone.Value)
			{
				C2H.vbStatInitDone.Value = true;
				Log("init done, machine type " + H2C.vnMachineType.Value);
			}
			if (H2CX.vbCtrlResetRef.Rising())
				C2H.vbStatMscRefSet.Value = false;

			if (H2CX.vnMode.Value != m_nMode)
			{
				m_nMode = H2CX.vnMode.Value;
				Log("mode " + m_nMode);
				Stop();
			}

			// Ref: the start key runs the reference (or stops it), every axis to its zero point.
			if (m_nMode == Mode.Ref && H2CX.vbCtrlToggleRun.Rising())
			{
				if (C2H.vbStatRunRef.Value)
					Stop();
				else
				{
					Log("reference run");
					C2H.vbStatRunRef.Value = true;
					C2H.vbStatMscRefSet.Value = false;
					Array.Clear(m_anTarget, 0, m_anTarget.Length);
				}
			}

			// Man: the axis keys jog while held, or move by vnAdvPosDelta per press.
			for (int i = Axis.MIN; i <= Axis.MAX && m_nMode == Mode.Man; i++)
			{
				bool bP = H2CX.avbCtrlAdvP[i].Value, bN = H2CX.avbCtrlAdvN[i].Value;
				if (H2CX.vbCtrlAdvPosDelta.Value)
				{
					if (H2CX.avbCtrlAdvP[i].Rising())
						m_anTarget[i] += H2CX.vnAdvPosDelta.Value;
					if (H2CX.avbCtrlAdvN[i].Rising())
						m_anTarget[i] -= H2CX.vnAdvPosDelta.Value;
				}
				else if (bP != bN)
					m_anTarget[i] = m_anPos[i] + (bP ? SPEED : -SPEED) * Math.Max(nMs, 1);
				else
					m_anTarget[i] = m_anPos[i];
				if (H2C.avnPosMscMax[i].Value > H2C.avnPosMscMin[i].Value)
					m_anTarget[i] = Math.Min(Math.Max(m_anTarget[i], H2C.avnPosMscMin[i].Value), H2C.avnPosMscMax[i].Value);
			}

			bool bMoving = false;
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
			{
				int nStep = Math.Min(Math.Abs(m_anTarget[i] - m_anPos[i]), SPEED * nMs);
				m_anPos[i] += Math.Sign(m_anTarget[i] - m_anPos[i]) * nStep;
				bMoving |= m_anPos[i] != m_anTarget[i];
				C2H.avnPosMsc[i].Value = m_anPos[i];
				CIO.avbDiRef[i].Value = m_anPos[i] == 0;
			}
			C2H.vbStatRunMan.Value = m_nMode == Mode.Man && bMoving;
			if (C2H.vbStatRunRef.Value && !bMoving)
			{
				Log("reference set");
				C2H.vbStatRunRef.Value = false;
				C2H.vbStatMscRefSet.Value = true;
			}

			// Service control: a command from Idle starts it; it ends when the host lets go.
			if (H2CX.vnSrvCtrlCmd.Value != Cmd.Idle && m_nSrvCtrlCmd == Cmd.Idle)
			{
				Log("service control " + H2CX.vnSrvCtrlCmd.Value);
				C2H.vbStatActiveSrvCtrl.Value = true;
				C2H.vbStatRunSrvCtrl.Value = true;
				m_timerSrvCtrl.Time = 2000;
			}
			m_nSrvCtrlCmd = H2CX.vnSrvCtrlCmd.Value;
			if (m_timerSrvCtrl.Time == 0)
				C2H.vbStatRunSrvCtrl.Value = false;
			if (H2CX.vbStatActiveSrvCtrl.Falling())
			{
				C2H.vbStatActiveSrvCtrl.Value = false;
				C2H.vbStatRunSrvCtrl.Value = false;
			}

			// The program on the machine: Prg.inf is written last and marks it complete.
			if (H2CX.vbCtrlPrgDelete.Rising())
			{
				File.Delete(PRG_INF);
				C2H.vnPrgLineCnt.Value = 0;
				C2H.vnPrgLineNbr.Value = 0;
			}
			if (H2CX.vbCtrlPrgReset.Rising())
			{
				C2H.vnPrgLineNbr.Value = 0;
				C2H.vnPrgLineCnt.Value = File.Exists(PRG_INF) && File.Exists(PRG) ? (uint)File.ReadAllLines(PRG).Length : 0;
				Log("program loaded, " + C2H.vnPrgLineCnt.Value + " lines");
			}

			// Switches of the manual mode, and the tool change.
			Toggle(H2CX.vbCtrlToggleSpl, C2H.vbStatSplOn);
			Toggle(H2CX.vbCtrlToggleSpz, CIO.vbDoSpz);
			Toggle(H2CX.vbCtrlToggleSfr, CIO.vbDoSfr);
			Toggle(H2CX.vbCtrlToggleAbs, CIO.vbDoAbs);
			Toggle(H2CX.vbCtrlToggleSlf, CIO.vbDoSlf);
			Toggle(H2CX.vbCtrlToggleKhl, CIO.vbDoKhl);
			if (H2CX.vbCtrlChangeTool.Rising())
				C2H.vnTool.Value = H2CX.vnTool.Value;

			foreach (TclValueBase v in H2CX)
				v.UpdateOld();
		}

		void Stop()
		{
			C2H.vbStatRunRef.Value = false;
			Array.Copy(m_anPos, m_anTarget, m_anPos.Length);
		}

		static void Toggle(TclValue<bool> vCtrl, TclValue<bool> vOut)
		{
			if (vCtrl.Rising())
				vOut.Value = !vOut.Value;
		}

		/// <summary>
		/// The answer of the ping protocol to command nCmd (S1274 Network: u16 command, u16 length,
		/// payload; these are the payloads), or null for a command the machine does not know: the
		/// request then comes back as it was.
		/// </summary>
		public byte[] PingReply(ushort nCmd, IPAddress ipAddr)
		{
			byte[] an;
			switch (nCmd)
			{
				case 0x00: // GetSwId: id, version, application running, its date and time stamp
				{
					an = new byte[15];
					ushort nId = 0, nVer = 0;
					TclTools.FileNameToId(m_strAppFile, ref nId, ref nVer);
					BitConverter.GetBytes(nId).CopyTo(an, 0);
					an[2] = (byte)nVer;
					an[3] = (byte)(AppRunning ? 1 : 0);
					if (File.Exists(m_strAppFile))
					{
						DateTime dt = File.GetLastWriteTime(m_strAppFile);
						BitConverter.GetBytes((ushort)dt.Year).CopyTo(an, 4);
						an[6] = (byte)dt.Month;
						an[7] = (byte)dt.Day;
						an[8] = (byte)dt.Hour;
						an[9] = (byte)dt.Minute;
						an[10] = (byte)dt.Second;
					}
					BitConverter.GetBytes(TclTools.GetFileTimeStamp(m_strAppFile)).CopyTo(an, 11);
					return an;
				}
				case 0x01: // GetSettingsSystem: DHCP, address, gateway, mask, name
				{
					string strName = GetName();
					an = new byte[16 + 2 * strName.Length];
					an[1] = (byte)(m_Platform.GetTcpIpUseDhcp().Value ? 1 : 0);
					CommStatus(ipAddr).CopyTo(an, 2);
					BitConverter.GetBytes((ushort)(2 * strName.Length)).CopyTo(an, 14);
					Encoding.Unicode.GetBytes(strName).CopyTo(an, 16);
					return an;
				}
				case 0x02: // GetCommStatus: address, gateway, mask, host connected
				case 0x06: // GetCommStatusExtended: the same and the WLAN's (none)
					an = new byte[nCmd == 0x02 ? 16 : 28];
					Array.Copy(CommStatus(ipAddr), an, 12);
					User.GetAddressBytes().CopyTo(an, 12);
					return an;
				case 0x03: // GetHwId
					return BitConverter.GetBytes((ushort)m_Platform.GetId());
				case 0x10: // GetMachineInfo: type, wet processing, blank holder, message counts, program
				{
					an = new byte[42];
					if (!AppRunning)
						return an;
					an[0] = H2C.vnMachineType.Value;
					an[1] = (byte)(H2C.vbUseSupplyUnit.Value || H2C.vbUseIntegratedKhl.Value ? 1 : 0);
					an[2] = C2H.vnBlankHolder.Value;
					TclValueBase.ECategory[] aeCategory = { TclValueBase.ECategory.CriticalError, TclValueBase.ECategory.Error, TclValueBase.ECategory.Stop, TclValueBase.ECategory.Warning, TclValueBase.ECategory.Info };
					foreach (TclValueBase v in C2H)
					{
						int n = Array.IndexOf(aeCategory, v.Category);
						if (n >= 0 && v is TclValue<bool> && ((TclValue<bool>)v).Value)
							BitConverter.GetBytes((short)(BitConverter.ToInt16(an, 10 + 2 * n) + 1)).CopyTo(an, 10 + 2 * n);
					}
					an[23] = (byte)(C2H.vbStatRunPrg.Value ? 1 : 0);
					return an;
				}
				default:
					return null;
			}
		}

		/// <summary>
		/// Address, gateway (none) and mask of the interface the machine answers on.
		/// </summary>
		static byte[] CommStatus(IPAddress ipAddr)
		{
			byte[] an = new byte[12];
			ipAddr.GetAddressBytes().CopyTo(an, 0);
			new byte[] { 255, 255, 255, 0 }.CopyTo(an, 8);
			try
			{
				foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
				{
					foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in nic.GetIPProperties().UnicastAddresses)
					{
						if (ip.Address.Equals(ipAddr) && ip.IPv4Mask != null)
							ip.IPv4Mask.GetAddressBytes().CopyTo(an, 8);
					}
				}
			}
			catch (Exception)
			{
			}
			return an;
		}

		string GetName()
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < TclPlatform.NameUnicodeLen && m_Platform.GetNameUnicode(i).Value != 0; i++)
				sb.Append((char)m_Platform.GetNameUnicode(i).Value);
			return sb.ToString();
		}
	}
}
