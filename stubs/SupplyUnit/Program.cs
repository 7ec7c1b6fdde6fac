// Stand-in for the supply unit (Versorgungseinheit: coolant pump, suction, leak and level sensors) that
// S1274 drives on RS232 from Diagnose -> Versorgungseinheit an RS232 (DiagSu). The device is not
// rebuilt: this plain program answers S1277 frames on a serial line, each framed as CYNETIX's
// TclComChannelSerial frames a CAN object. Every S1277C2S under id S1277Id.SC gets an S1277S2C back:
// - inputs: coolant level Ok (sensor 2 only); return flow ok while the pump runs; suction limit while
//   the suction output is on; no leak (the external leak input is TTL: set while dry; the internal
//   leak sensor reads 0);
// - the pump: nMotorV (volts) across a 10 ohm motor; a current above the limit nMotorI (mA) trips the
//   motor controller (status StatErrMc) until a rising edge of CtrlClearErrWar clears it.
// Changes of the outputs, the pump and the status are written to stdout.
// Usage: SupplyUnit.exe DEVICE   (the unit's end of the line, e.g. one end of a socat pty pair)
using System;
using System.IO;
using CYNETIX;
using S1277;

namespace SupplyUnit
{
	/// <summary>
	/// The unit's end of the line, a device path; reading waits for the next byte (its line settings
	/// are those the pty pair was made with).
	/// </summary>
	class Line : TclComDevice
	{
		readonly FileStream m_Rx;
		readonly FileStream m_Tx;

		public Line(string strDevice)
		{
			m_Rx = new FileStream(strDevice, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			m_Tx = new FileStream(strDevice, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
			m_bConnected = true;
		}

		public override bool RxSerial(ref byte rData)
		{
			int nData = m_Rx.ReadByte();
			if (nData < 0)
				throw new EndOfStreamException();
			rData = (byte)nData;
			return true;
		}

		public override bool TxSerial(byte[] anData, int nDataLen)
		{
			m_Tx.Write(anData, 0, nDataLen);
			m_Tx.Flush();
			return true;
		}
	}

	static class Program
	{
		const int MOTOR_OHM = 10;

		static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: SupplyUnit.exe DEVICE");
				return 2;
			}
			TclComChannelSerial cc = new TclComChannelSerial();
			cc.ComDevice = new Line(args[0]);
			TclCanObject cob = new TclCanObject();
			S1277S2C s2c = new S1277S2C();
			bool bClear = false;
			string strState = "";
			Console.WriteLine("supply unit on " + args[0]);
			while (true)
			{
				if (!cc.Rx(cob) || cob.Id != S1277Id.SC || cob.DataLen < S1277C2S.nDataLen)
					continue;
				byte[] an = cob.Data;
				ushort nControl = (ushort)(an[0] | an[1] << 8);
				ushort nDo = (ushort)(an[2] | an[3] << 8);
				int nMotorI = (ushort)(an[4] | an[5] << 8);
				int nMotorV = (short)(an[6] | an[7] << 8);
				int nCurrent = Math.Abs(nMotorV) * 1000 / MOTOR_OHM;

				bool bClearNow = (nControl & S1277C2S.CtrlClearErrWar) != 0;
				if (bClearNow && !bClear)
					s2c.nStatus &= (ushort)~S1277S2C.StatErrMc;
				bClear = bClearNow;
				if (nCurrent > nMotorI)
					s2c.nStatus |= S1277S2C.StatErrMc;
				bool bPump = nMotorV != 0 && (s2c.nStatus & S1277S2C.StatErrMc) == 0;

				s2c.nDi = (ushort)(S1277S2C.DiCoolantLevel2 | S1277S2C.DiLeakExt);
				if (bPump)
					s2c.nDi |= S1277S2C.DiRefluxOk;
				if ((nDo & S1277C2S.DoAbs) != 0)
					s2c.nDi |= S1277S2C.DiAbsLimit;

				string strNow = "suction " + ((nDo & S1277C2S.DoAbs) != 0 ? "on" : "off") + ", reserve " + ((nDo & S1277C2S.DoRes) != 0 ? "on" : "off")
					+ ", pump " + nMotorV + " V " + (bPump ? nCurrent : 0) + " mA (limit " + nMotorI + " mA), motor controller " + ((s2c.nStatus & S1277S2C.StatErrMc) != 0 ? "tripped" : "ok");
				if (strNow != strState)
					Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + (strState = strNow));

				cob.DataLen = S1277S2C.nDataLen;
				an[0] = (byte)s2c.nStatus;
				an[1] = (byte)(s2c.nStatus >> 8);
				an[2] = (byte)s2c.nDi;
				an[3] = (byte)(s2c.nDi >> 8);
				an[4] = (byte)s2c.nAiLeakInt;
				an[5] = (byte)(s2c.nAiLeakInt >> 8);
				cc.Tx(cob);
			}
		}
	}
}
