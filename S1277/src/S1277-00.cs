/*
 * Two matching holders decode a software and a hardware identifier and version from four bytes,
 * each read as a little-endian 16-bit value, and copy them from another instance of the same kind;
 * nDataLen states that byte count.
 */
using System;

namespace S1277
{
	public class S1277SwInfo
	{
		public ushort Id;

		public ushort Version;

		public S1277SwInfo()
		{
			Id = 0;
			Version = 0;
		}

		public void FromByteArray(byte[] anArray)
		{
			ushort nLow = anArray[0];
			Id = nLow;
			// The first byte is the low half, so bytes 0x34, 0x12 give Id 0x1234; arrays shorter
			// than four bytes throw.
			Id = (ushort)((anArray[1] << 8) | nLow);
			nLow = anArray[2];
			Version = nLow;
			Version = (ushort)((anArray[3] << 8) | nLow);
		}

		public void CopyFrom(S1277SwInfo pOther)
		{
			Version = pOther.Version;
			Id = pOther.Id;
		}

		public static int nDataLen = 4;
	}

	public class S1277HwInfo
	{
		public ushort Id;

		public ushort Version;

		public S1277HwInfo()
		{
			Id = 0;
			Version = 0;
		}

		public void FromByteArray(byte[] anArray)
		{
			ushort nLow = anArray[0];
			Id = nLow;
			// Same layout as S1277SwInfo.
			Id = (ushort)((anArray[1] << 8) | nLow);
			nLow = anArray[2];
			Version = nLow;
			Version = (ushort)((anArray[3] << 8) | nLow);
		}

		public void CopyFrom(S1277HwInfo pOther)
		{
			Version = pOther.Version;
			Id = pOther.Id;
		}

		public static int nDataLen = 4;
	}
}
