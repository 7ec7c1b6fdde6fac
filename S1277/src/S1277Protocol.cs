using System;

namespace S1277
{
	/// <summary>
	/// CAN identifiers of the supply unit (SU).
	/// </summary>
	public class S1277Id
	{
		/// <summary>
		/// Status frame: the host sends S1277C2S under this id and the unit answers S1277S2C under it.
		/// </summary>
		public const uint SC = 0x100;
	}

	/// <summary>
	/// Frame from the controller (host) to the supply unit: four little-endian 16-bit words.
	/// </summary>
	public class S1277C2S
	{
		public static readonly ushort CtrlClearErrWar = 0x0001;
		public static readonly ushort CtrlFastDecay = 0x0002;

		public static readonly ushort DoAbs = 0x0001;
		public static readonly ushort DoRes = 0x0002;

		public ushort nControl;

		public ushort nDo;

		public ushort nMotorI;

		public short nMotorV;

		public S1277C2S()
		{
			nControl = 0;
			nDo = 0;
			nMotorI = 0;
			nMotorV = 0;
		}

		/// <summary>
		/// Writes bytes 0..7; the array must hold at least nDataLen bytes.
		/// </summary>
		public void ToByteArray(byte[] anArray)
		{
			anArray[0] = (byte)nControl;
			anArray[1] = (byte)(nControl >> 8);
			anArray[2] = (byte)nDo;
			anArray[3] = (byte)(nDo >> 8);
			anArray[4] = (byte)nMotorI;
			anArray[5] = (byte)(nMotorI >> 8);
			anArray[6] = (byte)nMotorV;
			anArray[7] = (byte)(nMotorV >> 8);
		}

		public static int nDataLen = 8;
	}

	/// <summary>
	/// Frame from the supply unit to the controller (host): three little-endian 16-bit words.
	/// </summary>
	public class S1277S2C
	{
		public static readonly ushort StatErrMc = 0x0001;

		public static readonly ushort DiCoolantLevel1 = 0x0001;
		public static readonly ushort DiCoolantLevel2 = 0x0002;
		public static readonly ushort DiRefluxOk = 0x0004;
		public static readonly ushort DiLeakExt = 0x0008;
		public static readonly ushort DiLeakInt = 0x0010;
		public static readonly ushort DiAbsLimit = 0x0020;
		public static readonly ushort DiRes = 0x0040;

		public ushort nStatus;

		public ushort nDi;

		public ushort nAiLeakInt;

		public S1277S2C()
		{
			nStatus = 0;
			nDi = 0;
			nAiLeakInt = 0;
		}

		/// <summary>
		/// Reads bytes 0..5; the array must hold at least nDataLen bytes.
		/// </summary>
		public void FromByteArray(byte[] anArray)
		{
			nStatus = (ushort)((anArray[1] << 8) | anArray[0]);
			nDi = (ushort)((anArray[3] << 8) | anArray[2]);
			nAiLeakInt = (ushort)((anArray[5] << 8) | anArray[4]);
		}

		public static int nDataLen = 6;
	}
}
