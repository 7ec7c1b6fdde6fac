// Part of the machine-controller stand-in (see Program.cs): what the machine does with the host's test
// set (H2CT) and the setup commands: the minimum-current, run-in and reversal-error tests of mode Test,
// the outputs the host controls in Diagnose → I/O, the stepper controllers' registers and the setup
// commands of mode Man; the board in its test fixture EHA0007 (mode Test → Steuerungstest); and the
// board id and MAC address the controller reports.
using System;
using System.Collections.Generic;
using System.Net;
using CYNETIX;
using EST1275;

namespace Controller
{
	sealed partial class Machine
	{
		/// <summary>
		/// The least current (mA) at which each motor still follows; the minimum-current test starts
		/// at 250 mA and lowers the current by 5 mA per MIN_CURRENT_STEP ms until it gets there.
		/// </summary>
		static readonly byte[] MIN_CURRENT = { 135, 140, 165, 110, 120, 120, 120, 120, 120 };
		const int MIN_CURRENT_STEP = 200;
		/// <summary>Duration of one step of the reversal-error test, in ms.</summary>
		const int UKS_STEP = 500;

		readonly TclTimer m_timerTest = new TclTimer();
		readonly TclTimer m_timerUks = new TclTimer();
		int m_nElfMs;
		int m_nUksPos;
		int m_nUksCnt;
		readonly Dictionary<long, int> m_dictSmc = new Dictionary<long, int>();
		readonly int[] m_anScTarget = new int[Axis.MAX + 1];
		bool m_bScRun;
		/// <summary>The board's DIL switch S40 (switches 1-3), flipped at the console.</summary>
		readonly bool[] m_abDil = new bool[3];

		/// <summary>
		/// Board id (EHA number) and MAC address of the interface the controller answers on (a locally
		/// administered one from its IPv4 address where the interface has none, as lo).
		/// </summary>
		public void SetBoard(IPAddress ipAddr, ushort nHwId)
		{
			C2H.vnHwId.Value = nHwId;
			C2H.vnHwVer.Value = 1;
			byte[] an = ipAddr.GetAddressBytes();
			ulong nMac = 0x020000000000UL | (ulong)an[0] << 24 | (ulong)an[1] << 16 | (ulong)an[2] << 8 | an[3];
			try
			{
				foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
				{
					byte[] anMac = nic.GetPhysicalAddress().GetAddressBytes();
					foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in nic.GetIPProperties().UnicastAddresses)
					{
						if (ip.Address.Equals(ipAddr) && anMac.Length == 6 && Array.Exists(anMac, n => n != 0))
						{
							nMac = 0;
							foreach (byte n in anMac)
								nMac = nMac << 8 | n;
						}
					}
				}
			}
			catch (Exception)
			{
			}
			C2H.vnMacAddress.Value = nMac;
		}

		/// <summary>
		/// One cycle of the tests, the host's outputs, the stepper controllers and the setup commands.
		/// </summary>
		void RunTest(int nMs)
		{
			RunMinCurrent();
			RunElf(nMs);
			RunUks();
			C2H.vbStatRunTest.Value = C2HT.vbStatElfActive.Value || C2HT.vbStatUksActive.Value || Array.Exists(C2HT.avbStatMinCurrentActive, v => v.Value);
			RunOutputs();
			RunFixture();
			RunSmc();
			RunSc(nMs);
			foreach (TclValueBase v in H2CT)
				v.UpdateOld();
		}

		/// <summary>
		/// Minimum current: a toggle starts or stops an axis; a running axis begins at full current
		/// and lowers it step by step until its motor just follows, where the test ends.
		/// </summary>
		void RunMinCurrent()
		{
			bool bStep = m_timerTest.Time == 0;
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
			{
				TclValue<bool> vActive = C2HT.avbStatMinCurrentActive[i];
				TclValue<byte> vCurrent = C2HT.avnCurrentTest[i];
				if (H2CT.avbMinCurrentToggleRun[i].Rising())
				{
					vActive.Value = !vActive.Value;
					if (vActive.Value)
						vCurrent.Value = 250;
					Log("minimum current " + AXES[Math.Min(i, AXES.Length - 1)] + (vActive.Value ? " starts" : " stopped at " + vCurrent.Value + " mA"));
				}
				else if (vActive.Value && bStep)
				{
					if (vCurrent.Value > MIN_CURRENT[i])
						vCurrent.Value = (byte)Math.Max(vCurrent.Value - 5, MIN_CURRENT[i]);
					else
					{
						vActive.Value = false;
						Log("minimum current " + AXES[Math.Min(i, AXES.Length - 1)] + " " + vCurrent.Value + " mA");
					}
				}
			}
			if (bStep)
				m_timerTest.Time = MIN_CURRENT_STEP;
		}

		/// <summary>
		/// Run-in: the axes used turn back and forth over vnElfS for vnElfT minutes; C2HT.vnElfT
		/// counts the seconds left. A toggle starts or stops it.
		/// </summary>
		void RunElf(int nMs)
		{
			if (H2CT.vbElfToggleRun.Rising())
			{
				C2HT.vbStatElfActive.Value = !C2HT.vbStatElfActive.Value;
				m_nElfMs = H2CT.vnElfT.Value * 60000;
				Log(C2HT.vbStatElfActive.Value ? "run-in for " + H2CT.vnElfT.Value + " min" : "run-in stopped");
				if (!C2HT.vbStatElfActive.Value)
					Array.Copy(m_anPos, m_anTarget, m_anPos.Length);
			}
			if (!C2HT.vbStatElfActive.Value)
				return;
			m_nElfMs -= nMs;
			C2HT.vnElfT.Value = (ushort)Math.Max((m_nElfMs + 999) / 1000, 0);
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
			{
				if (H2CT.avbTestAxisUsed[i].Value && m_anPos[i] == m_anTarget[i])
					m_anTarget[i] += m_anTarget[i] % 2 == 0 ? H2CT.vnElfS.Value | 1 : -(H2CT.vnElfS.Value | 1);
			}
			if (m_nElfMs <= 0)
			{
				Log("run-in done");
				C2HT.vbStatElfActive.Value = false;
				Array.Copy(m_anPos, m_anTarget, m_anPos.Length);
			}
		}

		/// <summary>
		/// Reversal error: the axes used step through a turn by vnUksS; at each position (reported
		/// as degree + 1) the play found on reversing goes to avnUks (m°). A toggle starts or stops it.
		/// </summary>
		void RunUks()
		{
			if (H2CT.vbUksToggleRun.Rising())
			{
				C2HT.vbStatUksActive.Value = !C2HT.vbStatUksActive.Value;
				Log(C2HT.vbStatUksActive.Value ? "reversal error test" : "reversal error test stopped");
				m_nUksPos = 0;
				m_nUksCnt = 0;
				m_timerUks.Time = UKS_STEP;
				for (int i = Axis.MIN; i <= Axis.MAX; i++)
					C2HT.avnUksPos[i].Value = 0;
			}
			// The clamp (the reserve output) holds the axes while the test does not run.
			if (H2CT.vbUksToggleLock.Rising() && !C2HT.vbStatUksActive.Value)
				CIO.vbDoRes1.Value = !CIO.vbDoRes1.Value;
			if (!C2HT.vbStatUksActive.Value || m_timerUks.Time != 0)
				return;
			m_timerUks.Time = UKS_STEP;
			// The test ends a step after the last position, so the host takes that one while it runs.
			if (m_nUksPos >= 360000)
			{
				Log("reversal error test done, " + m_nUksCnt + " positions");
				C2HT.vbStatUksActive.Value = false;
				return;
			}
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
			{
				if (!H2CT.avbTestAxisUsed[i].Value)
					continue;
				C2HT.avnUksPos[i].Value = (ushort)(m_nUksPos / 1000 + 1);
				// The play varies with the gear's tooth in mesh.
				C2HT.avnUks[i].Value = (ushort)(40 + 5 * i + (int)(15 * Math.Sin(m_nUksPos * Math.PI / 45000)));
			}
			m_nUksCnt++;
			m_nUksPos += Math.Max(H2CT.vnUksS.Value, 1000);
		}

		/// <summary>
		/// While the host controls the outputs, they take its values. Inputs that follow an output: the
		/// tool sensor at the collet's piston sees the collet open, the coolant pressure builds while
		/// the coolant runs, and the door reads closed while it is locked.
		/// </summary>
		void RunOutputs()
		{
			if (H2CT.vbCtrlHmiControlsOutputs.Value)
			{
				CIO.vbDoStr.Value = H2CT.vbDoStr.Value;
				CIO.vbDoSpz.Value = H2CT.vbDoSpz.Value;
				CIO.vbDoSlf.Value = H2CT.vbDoSlf.Value;
				CIO.vbDoKhl.Value = H2CT.vbDoKhl.Value;
				CIO.vbDoAbs.Value = H2CT.vbDoAbs.Value;
				CIO.vbDoH1.Value = H2CT.vbDoH1.Value;
				CIO.vbDoH2.Value = H2CT.vbDoH2.Value;
				CIO.vbDoSfr.Value = H2CT.vbDoSfr.Value;
				CIO.vbDoRes1.Value = H2CT.vbDoRes1.Value;
			}
			if (H2CT.vbCtrlHmiControlsOutputs.Changing())
				Log(H2CT.vbCtrlHmiControlsOutputs.Value ? "outputs controlled by the host" : "outputs controlled by the machine");
			CIO.vbDiWze.Value = CIO.vbDoSpz.Value;
			CIO.vbDiKhlOk.Value = CIO.vbDoKhl.Value;
			CIO.vbDiStr.Value = CIO.vbDoStr.Value;
		}

		/// <summary>
		/// Fixture EHA0007, into which the board is wired while the configuration names it: the fixture's
		/// outputs drive the board's inputs (the reference and tool sensor inputs read the line
		/// inverted), the board's outputs the fixture's inputs (the compressor and reserve supplies are
		/// on unless their output cuts them), and the fixture reads the +24 V of the board's sensor and
		/// key connectors. The board's serial ports are looped back and its pump output is loaded by the
		/// fixture, its axis motors and encoders are the fixture's; the spindle runs while it is tested.
		/// </summary>
		void RunFixture()
		{
			bool bOn = H2C.vnMachineType.Value == MachineType.EHA0007;
			if (bOn != C2HT.vbStatDvtTestEquipementConnected.Value)
			{
				Log(bOn ? "fixture EHA0007 connected" : "fixture EHA0007 removed");
				foreach (TclValueBase v in C2HT)
				{
					if (v.Name.StartsWith("vbDvtDi"))
						((TclValue<bool>)v).Value = false;
				}
			}
			C2HT.vbStatDvtTestEquipementConnected.Value = bOn;
			C2HT.vbDvtS20_1.Value = m_abDil[0];
			C2HT.vbDvtS20_2.Value = m_abDil[1];
			C2HT.vbDvtS20_3.Value = m_abDil[2];
			if (H2CT.vbDvtTestSpl.Changing())
				C2H.vbStatSplOn.Value = H2CT.vbDvtTestSpl.Value;
			if (H2CT.vbDvtTestSerial.Rising())
				Log("serial ports tested" + (bOn ? "" : ", no fixture"));
			if (H2CT.vbDvtTestDcMotor.Rising())
				Log("pump output tested" + (bOn ? "" : ", no fixture"));
			foreach (TclValue<bool> v in new[] { C2HT.vbStatDvtFailedSerialX7, C2HT.vbStatDvtFailedSerialX8, C2HT.vbStatDvtFailedSerialX9, C2HT.vbStatDvtFailedSerialX10A,
												 C2HT.vbStatDvtFailedSerialX10B, C2HT.vbStatDvtFailedSerialX40, C2HT.vbStatDvtFailedSerialX42 })
				v.Value = H2CT.vbDvtTestSerial.Value && !bOn;
			C2HT.vbStatDvtFailedDcMotor.Value = H2CT.vbDvtTestDcMotor.Value && !bOn;
			// A motor that turns without its encoder: the encoder difference grows.
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
			{
				if (H2CT.avbDvtTestAxis[i].Rising())
				{
					Log("axis " + AXES[Math.Min(i, AXES.Length - 1)] + " turns the fixture's motor");
					C2H.avbErrPosDiff[i].Value |= !bOn;
				}
			}
			if (!bOn)
				return;
			CIO.vbDiS1.Value = H2CT.vbDvtDo1_5.Value;
			CIO.vbDiS2.Value = H2CT.vbDvtDo1_6.Value;
			CIO.avbDiRef[Axis.X].Value = !H2CT.vbDvtDo1_7.Value;
			CIO.avbDiRef[Axis.Y].Value = !H2CT.vbDvtDo1_8.Value;
			CIO.avbDiRef[Axis.Z].Value = !H2CT.vbDvtDo2_1.Value;
			CIO.avbDiRef[Axis.A].Value = !H2CT.vbDvtDo2_2.Value;
			CIO.avbDiRef[Axis.B].Value = !H2CT.vbDvtDo2_3.Value;
			CIO.vbDiStr.Value = H2CT.vbDvtDo2_4.Value;
			CIO.vbDiDlOk.Value = H2CT.vbDvtDo2_5.Value;
			CIO.vbDiKhlOk.Value = H2CT.vbDvtDo2_6.Value;
			CIO.vbDiNbs.Value = H2CT.vbDvtDo2_7.Value;
			CIO.vbDiX21_4.Value = H2CT.vbDvtDo2_8.Value;
			CIO.vbDiCoolantLevel1.Value = H2CT.vbDvtDo3_1.Value;
			CIO.vbDiCoolantLevel2.Value = H2CT.vbDvtDo3_2.Value;
			CIO.vbDiWze.Value = !H2CT.vbDvtDo3_3.Value;
			CIO.vbDiX22_1.Value = H2CT.vbDvtDo3_4.Value;
			CIO.vbDiX22_2.Value = H2CT.vbDvtDo3_5.Value;
			CIO.vbDiX22_3.Value = H2CT.vbDvtDo3_6.Value;
			CIO.vbDiAbsLimit.Value = H2CT.vbDvtDo3_7.Value;
			CIO.vbDiLeak1.Value = CIO.vbDiLeak2.Value = H2CT.vbDvtDo4_4.Value;
			CIO.vbDiCt.Value = H2CT.vbDvtDo4_5.Value;

			C2HT.vbDvtDi1_4.Value = H2CT.vbDvtDoH3R.Value;
			C2HT.vbDvtDi1_5.Value = H2CT.vbDvtDoH3G.Value;
			C2HT.vbDvtDi1_6.Value = H2CT.vbDvtDoH3B.Value;
			C2HT.vbDvtDi1_7.Value = H2CT.vbDvtDoH1.Value;
			C2HT.vbDvtDi1_8.Value = H2CT.vbDvtDoH2.Value;
			C2HT.vbDvtDi4_3.Value = H2CT.vbDvtDoSpz.Value;
			C2HT.vbDvtDi4_4.Value = H2CT.vbDvtDoSlf.Value;
			C2HT.vbDvtDi4_5.Value = H2CT.vbDvtDoSfr.Value;
			C2HT.vbDvtDi4_6.Value = H2CT.vbDvtDoRes1.Value;
			C2HT.vbDvtDi4_7.Value = H2CT.vbDvtDoRes2.Value;
			C2HT.vbDvtDi5_1.Value = !H2CT.vbDvtDoPwrDlk.Value;
			C2HT.vbDvtDi5_3.Value = !H2CT.vbDvtDoPwrRes.Value;
			C2HT.vbDvtDi5_4.Value = H2CT.vbDvtDoFan.Value;
			C2HT.vbDvtDi5_5.Value = H2CT.vbDvtDoAbs.Value;
			// +24 V at X7.3, X1R-X5R.1, X12.4/.7, X21.1-.13, X22.1-.10, X24.4/.7 and X41.5.
			foreach (TclValue<bool> v in new[] { C2HT.vbDvtDi1_1, C2HT.vbDvtDi2_1, C2HT.vbDvtDi2_2, C2HT.vbDvtDi2_3, C2HT.vbDvtDi2_4, C2HT.vbDvtDi2_5, C2HT.vbDvtDi2_6,
												 C2HT.vbDvtDi2_7, C2HT.vbDvtDi2_8, C2HT.vbDvtDi3_1, C2HT.vbDvtDi3_2, C2HT.vbDvtDi3_3, C2HT.vbDvtDi3_4, C2HT.vbDvtDi3_5,
												 C2HT.vbDvtDi3_6, C2HT.vbDvtDi3_7, C2HT.vbDvtDi3_8, C2HT.vbDvtDi4_1, C2HT.vbDvtDi4_2, C2HT.vbDvtDi4_8, C2HT.vbDvtDi5_2, C2HT.vbDvtDi5_6 })
				v.Value = true;
		}

		/// <summary>
		/// Console: DIL N flips switch N (1-3) of the board's DIL switch S40.
		/// </summary>
		string Dil(string[] astr)
		{
			int n;
			if (astr.Length != 2 || !int.TryParse(astr[1], out n) || n < 1 || n > m_abDil.Length)
				return "error: DIL N (N 1 to " + m_abDil.Length + ")";
			m_abDil[n - 1] = !m_abDil[n - 1];
			return "DIL switch " + n + (m_abDil[n - 1] ? " on" : " off");
		}

		/// <summary>
		/// The stepper controllers' registers, per axis, index and subindex: a command from Idle writes
		/// vnSmcData (of vnSmcSize bytes) or reads it back into C2HT.vnSmcData; the others switch the
		/// motor (register 0: enabled, register 1: closed loop).
		/// </summary>
		void RunSmc()
		{
			if (H2CT.vnSmcCmd.Value == SmcCmd.Idle || !H2CT.vnSmcCmd.Changing())
				return;
			long nKey = (long)H2CT.vnSmcAxis.Value << 24 | (long)H2CT.vnSmcIdx.Value << 8 | H2CT.vnSmcSubIdx.Value;
			int nData;
			switch (H2CT.vnSmcCmd.Value)
			{
				case SmcCmd.Wr:
					nData = H2CT.vnSmcSize.Value == 1 ? (byte)H2CT.vnSmcData.Value : H2CT.vnSmcSize.Value == 2 ? (short)H2CT.vnSmcData.Value : H2CT.vnSmcData.Value;
					m_dictSmc[nKey] = nData;
					Log("stepper " + H2CT.vnSmcAxis.Value + " write " + H2CT.vnSmcIdx.Value + "." + H2CT.vnSmcSubIdx.Value + " = " + nData);
					break;
				case SmcCmd.Rd:
					m_dictSmc.TryGetValue(nKey, out nData);
					C2HT.vnSmcData.Value = nData;
					Log("stepper " + H2CT.vnSmcAxis.Value + " read " + H2CT.vnSmcIdx.Value + "." + H2CT.vnSmcSubIdx.Value + " = " + nData);
					break;
				default:
					int nCmd = H2CT.vnSmcCmd.Value;
					m_dictSmc[(long)H2CT.vnSmcAxis.Value << 24 | (nCmd <= SmcCmd.Disable ? 0 : 1)] = nCmd == SmcCmd.Enable || nCmd == SmcCmd.ClosedLoop ? 1 : 0;
					break;
			}
		}

		/// <summary>
		/// A setup command (mode Man): the pulse vbCtrlScDataExecute moves the axes whose bits
		/// vnScDataControl holds to the given positions (machine or, with ORIGIN_WKS, workpiece
		/// coordinates) or by them (MOVE_RELATIVE), at vnScDataV; with Z_SAVE Z goes up first and to
		/// its target last.
		/// </summary>
		void RunSc(int nMs)
		{
			int[] anData = { H2CX.vnScDataX.Value, H2CX.vnScDataY.Value, H2CX.vnScDataZ.Value, H2CX.vnScDataB.Value, H2CX.vnScDataA.Value };
			uint[] anBit = { ScData.X, ScData.Y, ScData.Z, ScData.B, ScData.A };
			uint nControl = H2CX.vnScDataControl.Value;
			if (m_nMode == Mode.Man && H2CX.vbCtrlScDataExecute.Rising() && !m_bScRun)
			{
				Array.Copy(m_anPos, m_anScTarget, m_anPos.Length);
				for (int i = 0; i < anData.Length; i++)
				{
					if ((nControl & anBit[i]) == 0)
						continue;
					m_anScTarget[i] = (nControl & ScData.MOVE_RELATIVE) != 0 ? m_anPos[i] + anData[i] : anData[i] + ((nControl & ScData.ORIGIN_WKS) != 0 ? H2C.avnPosWksRef[i].Value : 0);
					if (H2C.avnPosMscMax[i].Value > H2C.avnPosMscMin[i].Value)
						m_anScTarget[i] = Math.Min(Math.Max(m_anScTarget[i], H2C.avnPosMscMin[i].Value), H2C.avnPosMscMax[i].Value);
				}
				m_bScRun = true;
				Log("setup command " + nControl.ToString("X") + " to " + string.Join(" ", m_anScTarget));
			}
			if (!m_bScRun)
				return;
			if (m_nMode != Mode.Man)
			{
				m_bScRun = false;
				return;
			}
			// Z first up to its top and to its target last, with Z_SAVE.
			bool bZSave = (nControl & ScData.Z_SAVE) != 0 && H2C.avnPosMscMax[Axis.Z].Value > H2C.avnPosMscMin[Axis.Z].Value;
			bool bOthers = false;
			for (int i = 0; i < anData.Length; i++)
				bOthers |= i != Axis.Z && m_anPos[i] != m_anScTarget[i];
			int nStep = Math.Max((int)H2CX.vnScDataV.Value, 1) * Math.Max(nMs, 1);
			for (int i = 0; i < anData.Length; i++)
			{
				int nTarget = m_anScTarget[i];
				if (bZSave && bOthers)
				{
					if (i == Axis.Z)
						nTarget = H2C.avnPosMscMax[Axis.Z].Value;
					else if (m_anPos[Axis.Z] != H2C.avnPosMscMax[Axis.Z].Value)
						continue;
				}
				m_anPos[i] += Math.Sign(nTarget - m_anPos[i]) * Math.Min(Math.Abs(nTarget - m_anPos[i]), nStep);
				m_anTarget[i] = m_anPos[i];
				C2H.avnPosMsc[i].Value = m_anPos[i];
			}
			m_bScRun = false;
			for (int i = 0; i < anData.Length; i++)
				m_bScRun |= m_anPos[i] != m_anScTarget[i];
			C2H.vbStatRunMan.Value = m_bScRun;
		}
	}
}
