// Part of the machine-controller stand-in (see Program.cs): the controller's platform, its cyclic data
// sets and what the machine does with the host's commands, as far as S1274's initialisation, mode
// screens and dialogs need it, and its console (the commands the README lists). Nothing here unlocks AG.LIVE: the machine is never activated and reports the locked
// status.
using System;
using System.Collections.Generic;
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
	/// The machine application: device services (CYNETIX's server), the cyclic sets (team transfer,
	/// node ADDR_MSC, the sets built as S1274.Data builds them) and the machine's reactions.
	/// </summary>
	sealed partial class Machine
	{
		/// <summary>Team-transfer node of the controller, as in S1274.Data.</summary>
		public const byte ADDR_MSC = 1;
		/// <summary>Axis speed of jogging and referencing, in µm per ms.</summary>
		const int SPEED = 10;
		const string PRG = "Prg.prg", PRG_INF = "Prg.inf", INCLUDE_INF = "Include.inf", CFGPAR = "CfgPar.dat";
		/// <summary>Duration of a tool change and of a service step, in ms.</summary>
		const int TOOL_CHANGE = 1000, SRV_CTRL = 2000;
		/// <summary>
		/// Mounting of the reference sensors: distance from each sensor to the next zero pulse of its
		/// motor (µm, m° for B and A). A reference run that finds it more than REF_TOL off reports
		/// the deviation.
		/// </summary>
		static readonly int[] REF_TO_U0 = { 1850, 2420, 960, 12300, 27500, 8400, 1500, 1500, 1500 };
		const int REF_TOL = 50;
		/// <summary>Axis letters of the console, in the order of EST1275.Axis.</summary>
		const string AXES = "XYZBAC";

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
		readonly TclTimer m_timerCal = new TclTimer();
		readonly System.Diagnostics.Stopwatch m_swCycle = System.Diagnostics.Stopwatch.StartNew();
		byte m_nSrvCtrlCmd;
		byte m_nMode;

		// The program: the jobs of Prg.prg, the one in hand and the index of the next.
		readonly List<TclNcJob> m_listJob = new List<TclNcJob>();
		readonly int[] m_anJobTarget = new int[Axis.MAX + 1];
		TclNcJob m_Job;
		int m_nJob;
		int m_nDelay;
		int m_nSpeed;
		int m_nSplN;
		long m_nExeMs;
		/// <summary>Path milled per tool, in µm, below the next whole metre of C2H.avnToolS.</summary>
		readonly long[] m_anToolS = new long[Tool.TMax + 1];

		// The reference sensors as the last run found them, and how far each has moved since.
		readonly int[] m_anRefToU0 = (int[])REF_TO_U0.Clone();
		readonly int[] m_anRefShift = new int[Axis.MAX + 1];
		/// <summary>Where the calibration object lies off its nominal place, per axis (µm, m°).</summary>
		readonly short[] m_anCalDev = new short[Axis.MAX + 1];
		readonly StringBuilder m_sbConsole = new StringBuilder();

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
			PrgLoad();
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
		/// One received frame: device services, except the machine settings CYNETIX's server does not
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
			RunConsole();
			// The hour meter counts while the spindle turns.
			TclHourMeter hm = m_Platform.GetHourMeter();
			hm.Run(C2H.vnSplN.Value != 0);
			C2H.vnHourMeter.Value = hm.GetHours();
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
			// The host acknowledges errors and warnings.
			if (H2CX.vbCtrlClearErrWarStpInf.Rising())
			{
				foreach (TclValueBase v in C2H)
				{
					if (v is TclValue<bool> && (v.Category == TclValueBase.ECategory.CriticalError || v.Category == TclValueBase.ECategory.Error || v.Category == TclValueBase.ECategory.Warning))
						((TclValue<bool>)v).Value = false;
				}
			}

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

			// Prg: the start key runs the loaded program, or pauses it while it runs.
			if (m_nMode == Mode.Prg && H2CX.vbCtrlToggleRun.Rising())
			{
				if (C2H.vbStatRunPrg.Value)
					PrgHalt(C2H.vbInfPrgStopUser);
				else if (m_listJob.Count > 0 && !C2H.vbStpPrgEnd.Value && !C2H.vbStatAnyErr.Value)
				{
					Log("program runs from line " + (m_nJob + 1));
					C2H.vbStatRunPrg.Value = C2H.vbInfRunPrg.Value = C2H.vbStatActivePrg.Value = true;
					C2H.vbStatPrgStopped.Value = C2H.vbInfPrgStopUser.Value = C2H.vbInfPrgStopNc.Value = false;
					// A job halted on its way goes on to its target.
					if (m_Job != null)
						Array.Copy(m_anJobTarget, m_anTarget, m_anTarget.Length);
				}
			}
			if (H2CX.vbCtrlPrgGoTo.Rising() && !C2H.vbStatRunPrg.Value && H2CX.vnPrgLineNbrGoTo.Value > 0 && H2CX.vnPrgLineNbrGoTo.Value <= m_listJob.Count)
			{
				m_Job = null;
				m_nDelay = 0;
				m_nJob = (int)H2CX.vnPrgLineNbrGoTo.Value - 1;
				C2H.vnPrgLineNbr.Value = H2CX.vnPrgLineNbrGoTo.Value;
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
				Limit(i);
			}

			bool bMoving = false;
			if (C2H.vbStatRunPrg.Value)
				PrgRun(nMs);
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
			{
				int nStep = C2H.vbStatRunPrg.Value ? 0 : Math.Min(Math.Abs(m_anTarget[i] - m_anPos[i]), SPEED * nMs);
				m_anPos[i] += Math.Sign(m_anTarget[i] - m_anPos[i]) * nStep;
				bMoving |= m_anPos[i] != m_anTarget[i];
				C2H.avnPosMsc[i].Value = m_anPos[i];
				CIO.avbDiRef[i].Value = m_anPos[i] == 0;
			}
			C2H.vbStatRunMan.Value = m_nMode == Mode.Man && bMoving;
			if (C2H.vbStatRunRef.Value && !bMoving)
				RefEnd();

			// Service control: a command from Idle starts it; it ends when the host lets go, or
			// with its run when the host never took it (SolveSplErr, the file manager).
			if (H2CX.vnSrvCtrlCmd.Value != Cmd.Idle && m_nSrvCtrlCmd == Cmd.Idle)
			{
				Log("service control " + H2CX.vnSrvCtrlCmd.Value);
				if (H2CX.vnSrvCtrlCmd.Value == Cmd.Calibration)
					CalStart();
				else
				{
					C2H.vbStatActiveSrvCtrl.Value = true;
					C2H.vbStatRunSrvCtrl.Value = true;
					m_timerSrvCtrl.Time = SRV_CTRL;
				}
			}
			m_nSrvCtrlCmd = H2CX.vnSrvCtrlCmd.Value;
			if (m_timerSrvCtrl.Time == 0 && C2H.vbStatRunSrvCtrl.Value)
			{
				C2H.vbStatRunSrvCtrl.Value = false;
				C2H.vbStatActiveSrvCtrl.Value = H2CX.vbStatActiveSrvCtrl.Value;
			}
			if (H2CX.vbStatActiveSrvCtrl.Falling())
			{
				C2H.vbStatActiveSrvCtrl.Value = false;
				C2H.vbStatRunSrvCtrl.Value = false;
			}
			RunCal();
			RunTest(nMs);

			// The program on the machine: Prg.inf is written last and marks it complete; the reset
			// pulse loads it and puts it back to its start.
			if (H2CX.vbCtrlPrgDelete.Rising())
			{
				File.Delete(PRG_INF);
				m_listJob.Clear();
				PrgReset();
			}
			if (H2CX.vbCtrlPrgReset.Rising())
				PrgLoad();
			C2H.vnPrgLineCnt.Value = (uint)m_listJob.Count;
			TimeSpan ts = TimeSpan.FromMilliseconds(m_nExeMs);
			C2H.vnExeTimeRunH.Value = (byte)ts.TotalHours;
			C2H.vnExeTimeRunM.Value = (byte)ts.Minutes;
			C2H.vnExeTimeRunS.Value = (byte)ts.Seconds;

			// Switches of the manual mode, and the tool change.
			Toggle(H2CX.vbCtrlToggleSpl, C2H.vbStatSplOn);
			Toggle(H2CX.vbCtrlToggleSpz, CIO.vbDoSpz);
			Toggle(H2CX.vbCtrlToggleSfr, CIO.vbDoSfr);
			Toggle(H2CX.vbCtrlToggleAbs, CIO.vbDoAbs);
			Toggle(H2CX.vbCtrlToggleSlf, CIO.vbDoSlf);
			Toggle(H2CX.vbCtrlToggleKhl, CIO.vbDoKhl);
			if (H2CX.vbCtrlChangeTool.Rising())
				C2H.vnTool.Value = H2CX.vnTool.Value;
			// The spindle turns at the program's speed while it runs (the manual one outside Prg),
			// times the override.
			C2H.vnSplN.Value = C2H.vbStatSplOn.Value && (m_nMode != Mode.Prg || C2H.vbStatRunPrg.Value) ? (uint)((m_nMode == Mode.Prg ? m_nSplN : (int)H2CX.vnSplN.Value) * H2CX.vnOverrideN.Value / 100) : 0;
			// The host sets a tool's usage (255: every tool).
			if (H2CX.vbCtrlToolSSet.Rising())
			{
				for (int i = Tool.TMin; i <= Tool.TMax; i++)
				{
					if (H2CX.vnToolS.Value == i || H2CX.vnToolS.Value == 255)
					{
						C2H.avnToolS[i].Value = H2CX.vnToolSValue.Value;
						m_anToolS[i] = 0;
					}
				}
			}

			bool bErr = false, bStp = false, bWar = false;
			foreach (TclValueBase v in C2H)
			{
				if (!(v is TclValue<bool>) || !((TclValue<bool>)v).Value)
					continue;
				bErr |= v.Category == TclValueBase.ECategory.CriticalError || v.Category == TclValueBase.ECategory.Error;
				bStp |= v.Category == TclValueBase.ECategory.Stop;
				bWar |= v.Category == TclValueBase.ECategory.Warning;
			}
			C2H.vbStatAnyErr.Value = bErr;
			C2H.vbStatAnyErrStp.Value = bErr || bStp;
			C2H.vbStatAnyErrStpWar.Value = bErr || bStp || bWar;

			foreach (TclValueBase v in H2CX)
				v.UpdateOld();
		}

		void Stop()
		{
			C2H.vbStatRunRef.Value = false;
			if (C2H.vbStatRunPrg.Value)
				PrgHalt(C2H.vbInfPrgStopUser);
			Array.Copy(m_anPos, m_anTarget, m_anPos.Length);
		}

		void Limit(int i)
		{
			if (H2C.avnPosMscMax[i].Value > H2C.avnPosMscMin[i].Value)
				m_anTarget[i] = Math.Min(Math.Max(m_anTarget[i], H2C.avnPosMscMin[i].Value), H2C.avnPosMscMax[i].Value);
		}

		/// <summary>
		/// End of a reference run: each axis has passed its sensor and stopped at the zero pulse,
		/// and reports the difference to the last run's distance. A sensor found more than
		/// REF_TOL off is a deviation: the run fails for that axis and reports the offset.
		/// </summary>
		void RefEnd()
		{
			bool bOk = true;
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
			{
				int n = REF_TO_U0[i] + m_anRefShift[i], nDev = n - m_anRefToU0[i];
				m_anRefToU0[i] = C2H.avnRefToU0[i].Value = n;
				C2H.avnRefDev[i].Value = nDev;
				if (Math.Abs(nDev) > REF_TOL)
				{
					Log("reference sensor " + AXES[Math.Min(i, AXES.Length - 1)] + " off by " + nDev);
					C2H.avnRefAutoOffset[i].Value = nDev;
					C2H.avbErrRefDevSensor[i].Value = C2H.avbErrRef[i].Value = true;
					bOk = false;
				}
			}
			Log(bOk ? "reference set" : "reference failed");
			C2H.vbStatRunRef.Value = false;
			C2H.vbStatMscRefSet.Value = bOk;
		}

		/// <summary>
		/// The program on the card, from its first line; the job's tool set (Include.inf) is the
		/// machine's.
		/// </summary>
		void PrgLoad()
		{
			m_listJob.Clear();
			if (File.Exists(PRG_INF) && File.Exists(PRG))
			{
				TclFileIo io = TclPlatform.GetPlatform().GetFileIo();
				TclFileHandle file = new TclFileHandle();
				if (io.Open(file, INCLUDE_INF, TclFileIo.EFileOpenMode.OpenRead))
				{
					byte nToolSet = 0;
					io.ReadUnicode(file, "ToolSetId", ref nToolSet);
					io.Close(file);
					C2H.vnToolSet.Value = nToolSet;
				}
				byte[] an = File.ReadAllBytes(PRG), anJob = new byte[TclNcJob.SIZE];
				for (int n = 0; n + anJob.Length <= an.Length; n += anJob.Length)
				{
					Array.Copy(an, n, anJob, 0, anJob.Length);
					TclNcJob job = new TclNcJob();
					job.FromByteArray(anJob);
					m_listJob.Add(job);
				}
			}
			PrgReset();
			Log("program loaded, " + m_listJob.Count + " lines");
		}

		/// <summary>
		/// The program from its first line, nothing run yet.
		/// </summary>
		void PrgReset()
		{
			m_Job = null;
			m_nJob = 0;
			m_nDelay = 0;
			m_nExeMs = 0;
			C2H.vnPrgLineNbr.Value = 0;
			C2H.vnPrgDelayTime.Value = 0;
			C2H.vbStatRunPrg.Value = C2H.vbInfRunPrg.Value = C2H.vbStatActivePrg.Value = C2H.vbStatPrgStopped.Value = false;
			C2H.vbStpPrgEnd.Value = C2H.vbInfPrgStopUser.Value = C2H.vbInfPrgStopNc.Value = C2H.vbStatRunToolChange.Value = C2H.vbStatSplOn.Value = false;
		}

		/// <summary>
		/// The program stops where it is (the start key goes on); vInf, if any, tells why.
		/// </summary>
		void PrgHalt(TclValue<bool> vInf)
		{
			Log("program halted at line " + C2H.vnPrgLineNbr.Value);
			C2H.vbStatRunPrg.Value = C2H.vbInfRunPrg.Value = false;
			C2H.vbStatPrgStopped.Value = true;
			if (vInf != null)
				vInf.Value = true;
			C2H.vnV.Value = 0;
			Array.Copy(m_anPos, m_anTarget, m_anPos.Length);
		}

		/// <summary>
		/// One cycle of the running program: the job in hand goes on (a move, a dwell, a tool
		/// change), or the next job of Prg.prg begins.
		/// </summary>
		void PrgRun(int nMs)
		{
			m_nExeMs += nMs;
			if (m_Job == null)
			{
				if (m_nJob >= m_listJob.Count)
				{
					PrgEnd();
					return;
				}
				m_Job = m_listJob[m_nJob++];
				C2H.vnPrgLineNbr.Value = (uint)m_nJob;
				PrgBegin(m_Job);
			}
			bool bDone;
			if (m_nDelay > 0)
			{
				m_nDelay -= nMs;
				bDone = m_nDelay <= 0;
				C2H.vnPrgDelayTime.Value = (uint)Math.Max(m_nDelay, 0);
			}
			else
				bDone = PrgMove(nMs);
			if (!bDone)
				return;
			C2H.vnPrgDelayTime.Value = 0;
			C2H.vbStatRunToolChange.Value = false;
			if ((m_Job.nCommand & TclNcJob.CMD_PRG_END) != 0)
				PrgEnd();
			else if ((m_Job.nCommand & TclNcJob.CMD_STOP) != 0)
				PrgHalt(C2H.vbInfPrgStopNc);
			m_Job = null;
		}

		void PrgBegin(TclNcJob job)
		{
			uint n = job.nCommand;
			if ((n & TclNcJob.CMD_MOVE) != 0)
			{
				for (int i = TclNcJob.AX_MIN; i <= TclNcJob.AX_MAX; i++)
				{
					int nPos = job.Pos.anPos[i];
					if (nPos == TclNcJob.INVALID_POS)
						continue;
					m_anTarget[i] = job.Pos.bAbs ? nPos + (job.Pos.bWks ? H2C.avnPosWksRef[i].Value : 0) : m_anTarget[i] + nPos;
					Limit(i);
				}
				// Rapid at vnVMax (mm/s = µm/ms), the feed (mm/min) up to it; both times the override.
				int nFeed = job.bVMax ? H2C.vnVMax.Value * 60 : Math.Min((int)job.nVFeed, H2C.vnVMax.Value * 60);
				C2H.vnVFeed.Value = (ushort)nFeed;
				m_nSpeed = Math.Max(nFeed * H2CX.vnOverrideV.Value / 6000, 1);
			}
			Array.Copy(m_anTarget, m_anJobTarget, m_anTarget.Length);
			if ((n & TclNcJob.CMD_TOOL_CHG) != 0)
			{
				C2H.vnTool.Value = (byte)job.nTool;
				C2H.vbStatRunToolChange.Value = true;
				m_nDelay = TOOL_CHANGE;
			}
			if ((n & TclNcJob.CMD_DELAY) != 0)
				m_nDelay = (int)job.nDelayTime;
			if ((n & TclNcJob.CMD_SPL_N) != 0)
				m_nSplN = job.nSplN;
			Switch(n, TclNcJob.CMD_SPL_ON, TclNcJob.CMD_SPL_OFF, C2H.vbStatSplOn);
			Switch(n, TclNcJob.CMD_SPZ_ON, TclNcJob.CMD_SPZ_OFF, CIO.vbDoSpz);
			Switch(n, TclNcJob.CMD_ABS_ON, TclNcJob.CMD_ABS_OFF, CIO.vbDoAbs);
			Switch(n, TclNcJob.CMD_KHL_ON, TclNcJob.CMD_KHL_OFF, CIO.vbDoKhl);
			Switch(n, TclNcJob.CMD_SLF_ON, TclNcJob.CMD_SLF_OFF, CIO.vbDoSlf);
		}

		static void Switch(uint nCommand, uint nOn, uint nOff, TclValue<bool> v)
		{
			if ((nCommand & nOn) != 0)
				v.Value = true;
			if ((nCommand & nOff) != 0)
				v.Value = false;
		}

		/// <summary>
		/// The axes go on along a straight line to the job's target; the milled path counts for
		/// the tool. True when there.
		/// </summary>
		bool PrgMove(int nMs)
		{
			double dLen = 0, dStep = (double)m_nSpeed * nMs;
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
				dLen += Math.Pow(m_anTarget[i] - m_anPos[i], 2);
			dLen = Math.Sqrt(dLen);
			int nTool = C2H.vnTool.Value;
			if (C2H.vnSplN.Value != 0 && !m_Job.bVMax && nTool >= Tool.TMin && nTool <= Tool.TMax)
			{
				m_anToolS[nTool] += (long)Math.Min(dLen, dStep);
				C2H.avnToolS[nTool].Value += (ushort)(m_anToolS[nTool] / 1000000);
				m_anToolS[nTool] %= 1000000;
			}
			C2H.vnV.Value = (ushort)(dLen > 0 ? m_nSpeed * 60 : 0);
			if (dLen <= dStep)
			{
				Array.Copy(m_anTarget, m_anPos, m_anPos.Length);
				return true;
			}
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
				m_anPos[i] += (int)Math.Round((m_anTarget[i] - m_anPos[i]) * dStep / dLen);
			return false;
		}

		void PrgEnd()
		{
			Log("program end");
			C2H.vbStatRunPrg.Value = C2H.vbInfRunPrg.Value = C2H.vbStatSplOn.Value = false;
			C2H.vbStpPrgEnd.Value = true;
			C2H.vnV.Value = 0;
			TclDateTime dt = new TclDateTime();
			m_Platform.GetRtc().GetDateTime(dt);
			C2H.vnExeTimeEndYear.Value = (ushort)dt.GetYear();
			C2H.vnExeTimeEndMonth.Value = (byte)dt.GetMonth();
			C2H.vnExeTimeEndDay.Value = (byte)dt.GetDay();
			C2H.vnExeTimeEndH.Value = (byte)dt.GetHour();
			C2H.vnExeTimeEndM.Value = (byte)dt.GetMinute();
		}

		/// <summary>
		/// The calibration wizard: the host's Next leads through the states, Cancel ends it,
		/// Repeat measures again. The run measures where the calibration object lies (the
		/// selected axes), Applied takes the offsets into the workpiece reference.
		/// </summary>
		void CalStart()
		{
			if (C2H.vbStatActiveCal.Value)
				return;
			Log("calibration");
			C2H.vbStatActiveCal.Value = true;
			C2H.vnCalState.Value = CalState.Info;
		}

		void RunCal()
		{
			int nState = C2H.vnCalState.Value;
			if (!C2H.vbStatActiveCal.Value)
				return;
			if (H2CX.vbCtrlWizardCancel.Rising() || (H2CX.vbCtrlWizardNext.Rising() && nState == CalState.Applied))
			{
				Log("calibration ends");
				C2H.vbStatActiveCal.Value = false;
				nState = CalState.Idle;
			}
			else if (H2CX.vbCtrlWizardRepeat.Rising() && (nState == CalState.Done || nState == CalState.Applied))
				nState = CalState.WaitForStart;
			else if (nState == CalState.Run || nState == CalState.Busy)
			{
				if (m_timerCal.Time == 0)
				{
					m_timerCal.Time = 1000;
					nState++;
				}
				for (int i = Axis.MIN; i <= Axis.MAX && nState == CalState.RemoveBlank; i++)
					C2H.avnCalOffset[i].Value = (H2CX.vnCtrlCalSelAxis.Value & 1 << i) != 0 ? m_anCalDev[i] : (short)0;
			}
			else if (H2CX.vbCtrlWizardNext.Rising())
			{
				m_timerCal.Time = 2000;
				if (nState == CalState.Done)
					CalApply();
				nState++;
			}
			if (C2H.vnCalState.Value != nState)
				Log("calibration state " + nState);
			C2H.vnCalState.Value = (byte)nState;
		}

		/// <summary>
		/// The offsets go into the workpiece reference, of the running configuration and of its
		/// file (which the host reads back; it holds what the cyclic sets do not carry).
		/// </summary>
		void CalApply()
		{
			EST1275H2C cfg = new EST1275H2C(EST1275H2C.ID, ADDR_MSC, Addr.HMI, EST1275H2C.LEN_BOOL);
			TclFileIo io = TclPlatform.GetPlatform().GetFileIo();
			TclFileHandle file = new TclFileHandle();
			bool bFile = io.Open(file, CFGPAR, TclFileIo.EFileOpenMode.OpenRead);
			if (bFile)
			{
				io.Read(file, cfg, "");
				io.Close(file);
			}
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
			{
				H2C.avnPosWksRef[i].Value += C2H.avnCalOffset[i].Value;
				cfg.avnPosWksRef[i].Value += C2H.avnCalOffset[i].Value;
				m_anCalDev[i] -= C2H.avnCalOffset[i].Value;
			}
			if (bFile)
				SaveCfgPar(cfg);
		}

		/// <summary>
		/// The machine's configuration file, which the host reads at every connection.
		/// </summary>
		public static void SaveCfgPar(TclTeamTransferObject cfg)
		{
			TclFileIo io = TclPlatform.GetPlatform().GetFileIo();
			TclFileHandle file = new TclFileHandle();
			if (io.Open(file, CFGPAR, TclFileIo.EFileOpenMode.OpenWrite))
			{
				io.Write(file, cfg, "");
				io.Close(file);
			}
		}

		/// <summary>
		/// The machine console (Diagnose → Maschine): lines arrive in the device services' message
		/// buffer, each gets its answer there.
		/// </summary>
		void RunConsole()
		{
			byte n = 0;
			while (Server.RxMessage(ref n))
			{
				if (n != '\n')
				{
					m_sbConsole.Append((char)n);
					continue;
				}
				string str = m_sbConsole.ToString().Trim().ToUpperInvariant();
				m_sbConsole.Clear();
				if (str.Length == 0)
					continue;
				Log("console: " + str);
				foreach (char c in Command(str.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) + "\r\n")
					Server.TxMessage((byte)c);
			}
		}

		string Command(string[] astr)
		{
			int nAxis = astr.Length > 1 && astr[1].Length == 1 ? AXES.IndexOf(astr[1][0]) : -1;
			short nValue = 0;
			switch (astr[0])
			{
				case "?":
					return "? - this list\r\n" +
						   "SPLOVL - spindle overload\r\n" +
						   "REFDEV AXIS UM - the axis' reference sensor moves by UM (µm, m° for B, A); the next reference run finds it\r\n" +
						   "CAL [AXIS UM]... - calibration; the calibration object lies UM off on each AXIS given\r\n" +
						   "HOURS - hour meter (counts while the spindle turns)\r\n" +
						   "DIL N - flips switch N (1-3) of the board's DIL switch S40";
				case "SPLOVL":
					C2H.vbErrSplOverload.Value = true;
					C2H.vbStatSplOn.Value = false;
					if (C2H.vbStatRunPrg.Value)
						PrgHalt(null);
					return "spindle overload";
				case "REFDEV":
					if (astr.Length != 3 || nAxis < 0 || !short.TryParse(astr[2], out nValue))
						return "error: REFDEV AXIS UM (AXIS one of " + AXES + ")";
					m_anRefShift[nAxis] += nValue;
					return "reference sensor " + astr[1] + " moved by " + nValue;
				case "CAL":
					if (C2H.vbStatActiveCal.Value)
						return "error: calibration runs";
					for (int i = 1; i < astr.Length; i += 2)
					{
						nAxis = astr[i].Length == 1 ? AXES.IndexOf(astr[i][0]) : -1;
						if (nAxis < 0 || i + 1 >= astr.Length || !short.TryParse(astr[i + 1], out m_anCalDev[nAxis]))
							return "error: CAL [AXIS UM]... (AXIS one of " + AXES + ")";
					}
					CalStart();
					return "calibration started";
				case "HOURS":
					return "hour meter " + m_Platform.GetHourMeter();
				case "DIL":
					return Dil(astr);
				default:
					return "error: unknown command " + astr[0] + " (? lists the commands)";
			}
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
				case 0x10: // GetMachineInfo: type, wet processing, blank holder, first message per category, program
				{
					an = new byte[42];
					if (!AppRunning)
						return an;
					an[0] = H2C.vnMachineType.Value;
					an[1] = (byte)(H2C.vbUseSupplyUnit.Value || H2C.vbUseIntegratedKhl.Value ? 1 : 0);
					an[2] = C2H.vnBlankHolder.Value;
					// Per category the C2H index of its first active message, -1 for none.
					TclValueBase.ECategory[] aeCategory = { TclValueBase.ECategory.CriticalError, TclValueBase.ECategory.Error, TclValueBase.ECategory.Stop, TclValueBase.ECategory.Warning, TclValueBase.ECategory.Info };
					for (int n = 0; n < aeCategory.Length; n++)
						BitConverter.GetBytes((short)-1).CopyTo(an, 10 + 2 * n);
					for (int i = C2H.Count - 1; i >= 0; i--)
					{
						int n = Array.IndexOf(aeCategory, C2H[i].Category);
						if (n >= 0 && C2H[i] is TclValue<bool> && ((TclValue<bool>)C2H[i]).Value)
							BitConverter.GetBytes((short)i).CopyTo(an, 10 + 2 * n);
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
