using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace CYNETIX
{
	public static class TclTools
	{
		/// <summary>
		/// Reflected CRC-16 (polynomial 0xA001, start 0xFFFF). The CRC is stored low byte first
		/// behind the data, so the CRC over data and CRC together is zero.
		/// </summary>
		public static ushort GetCrc16(byte[] anData, int nOffset, int nLen)
		{
			ushort nCrc = 0xFFFF;
			for (int i = nOffset; i < nOffset + nLen; i++)
			{
				nCrc ^= anData[i];
				for (int nBit = 0; nBit < 8; nBit++)
				{
					nCrc = (nCrc & 1) != 0 ? (ushort)((nCrc >> 1) ^ 0xA001) : (ushort)(nCrc >> 1);
				}
			}
			return nCrc;
		}

		/// <summary>
		/// Native little-endian layout: bool takes one byte, other types their C size.
		/// </summary>
		public static void NativeToByteArray<T>(T tValue, ref byte[] anData)
		{
			object o = tValue;
			if (o is bool) anData = new byte[] { (byte)((bool)o ? 1 : 0) };
			else if (o is byte) anData = new byte[] { (byte)o };
			else if (o is sbyte) anData = new byte[] { (byte)(sbyte)o };
			else if (o is short) anData = BitConverter.GetBytes((short)o);
			else if (o is ushort) anData = BitConverter.GetBytes((ushort)o);
			else if (o is int) anData = BitConverter.GetBytes((int)o);
			else if (o is uint) anData = BitConverter.GetBytes((uint)o);
			else if (o is long) anData = BitConverter.GetBytes((long)o);
			else if (o is ulong) anData = BitConverter.GetBytes((ulong)o);
			else if (o is float) anData = BitConverter.GetBytes((float)o);
			else if (o is double) anData = BitConverter.GetBytes((double)o);
			else if (o is char) anData = BitConverter.GetBytes((char)o);
			else
			{
				anData = new byte[Marshal.SizeOf(typeof(T))];
				GCHandle h = GCHandle.Alloc(anData, GCHandleType.Pinned);
				try { Marshal.StructureToPtr(o, h.AddrOfPinnedObject(), false); }
				finally { h.Free(); }
			}
		}

		public static void ByteArrayToNative<T>(ref T rtValue, byte[] anData, int nOffset)
		{
			Type t = typeof(T);
			object o;
			if (t == typeof(bool)) o = anData[nOffset] != 0;
			else if (t == typeof(byte)) o = anData[nOffset];
			else if (t == typeof(sbyte)) o = (sbyte)anData[nOffset];
			else if (t == typeof(short)) o = BitConverter.ToInt16(anData, nOffset);
			else if (t == typeof(ushort)) o = BitConverter.ToUInt16(anData, nOffset);
			else if (t == typeof(int)) o = BitConverter.ToInt32(anData, nOffset);
			else if (t == typeof(uint)) o = BitConverter.ToUInt32(anData, nOffset);
			else if (t == typeof(long)) o = BitConverter.ToInt64(anData, nOffset);
			else if (t == typeof(ulong)) o = BitConverter.ToUInt64(anData, nOffset);
			else if (t == typeof(float)) o = BitConverter.ToSingle(anData, nOffset);
			else if (t == typeof(double)) o = BitConverter.ToDouble(anData, nOffset);
			else if (t == typeof(char)) o = BitConverter.ToChar(anData, nOffset);
			else
			{
				GCHandle h = GCHandle.Alloc(anData, GCHandleType.Pinned);
				try { o = Marshal.PtrToStructure(h.AddrOfPinnedObject() + nOffset, t); }
				finally { h.Free(); }
			}
			rtValue = (T)o;
		}

		public static T ByteArrayToNative<T>(byte[] anData, int nOffset)
		{
			T tValue = default(T);
			ByteArrayToNative(ref tValue, anData, nOffset);
			return tValue;
		}

		/// <summary>
		/// Run-length packing of a file block (PackBits): a header 0..127 is followed by that
		/// many plus one literal bytes, a header 129..255 by one byte repeated 257 - header times.
		/// The controller unpacks the same format. Returns the packed length.
		/// </summary>
		public static int Compress(byte[] anDst, byte[] anSrc, int nLen)
		{
			int nIn = 0;
			int nOut = 0;
			while (nIn < nLen)
			{
				int nRun = 1;
				while (nIn + nRun < nLen && nRun < 128 && anSrc[nIn + nRun] == anSrc[nIn])
				{
					nRun++;
				}
				if (nRun >= 2)
				{
					anDst[nOut++] = (byte)(257 - nRun);
					anDst[nOut++] = anSrc[nIn];
					nIn += nRun;
					continue;
				}
				int nStart = nIn;
				while (nIn < nLen && nIn - nStart < 128
					&& !(nIn + 1 < nLen && anSrc[nIn + 1] == anSrc[nIn]))
				{
					nIn++;
				}
				if (nIn == nStart)
				{
					nIn++;
				}
				anDst[nOut++] = (byte)(nIn - nStart - 1);
				Array.Copy(anSrc, nStart, anDst, nOut, nIn - nStart);
				nOut += nIn - nStart;
			}
			return nOut;
		}

		/// <summary>
		/// Unpacks what Compress packed. Returns the unpacked length.
		/// </summary>
		public static int Decompress(byte[] anDst, byte[] anSrc, int nLen)
		{
			int nIn = 0;
			int nOut = 0;
			while (nIn < nLen)
			{
				int nHeader = anSrc[nIn++];
				if (nHeader < 128)
				{
					Array.Copy(anSrc, nIn, anDst, nOut, nHeader + 1);
					nIn += nHeader + 1;
					nOut += nHeader + 1;
				}
				else if (nHeader > 128)
				{
					for (int i = 0; i < 257 - nHeader; i++)
					{
						anDst[nOut++] = anSrc[nIn];
					}
					nIn++;
				}
			}
			return nOut;
		}

		/// <summary>
		/// Last write time of the file in seconds since 1970 (UTC), 0 when it is missing. The
		/// controller reports its application's stamp in the same form.
		/// </summary>
		public static uint GetFileTimeStamp(string strFileName)
		{
			if (!File.Exists(strFileName))
			{
				return 0;
			}
			DateTime dt = File.GetLastWriteTimeUtc(strFileName);
			return (uint)(dt - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
		}

		/// <summary>
		/// Reads the id and sub-version from a name such as "EST1273-61_EHA0001.app" (1273, 61).
		/// </summary>
		public static bool FileNameToId(string strFileName, ref ushort rnId, ref ushort rnSubId)
		{
			string strName = Path.GetFileName(strFileName);
			int nPos = strName.IndexOf("EST", StringComparison.OrdinalIgnoreCase);
			if (nPos < 0 || strName.Length < nPos + 10 || strName[nPos + 7] != '-')
			{
				return false;
			}
			ushort nId, nSubId;
			if (!ushort.TryParse(strName.Substring(nPos + 3, 4), out nId)
				|| !ushort.TryParse(strName.Substring(nPos + 8, 2), out nSubId))
			{
				return false;
			}
			rnId = nId;
			rnSubId = nSubId;
			return true;
		}

		/// <summary>
		/// Each UTF-16 character as four hex digits, so any text fits an ASCII settings file.
		/// </summary>
		public static string UnicodeToAsciiHex(string strText)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in strText)
			{
				sb.Append(((int)c).ToString("X4"));
			}
			return sb.ToString();
		}

		public static string AsciiHexToUnicode(string strAsciiHex)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i + 4 <= strAsciiHex.Length; i += 4)
			{
				sb.Append((char)Convert.ToUInt16(strAsciiHex.Substring(i, 4), 16));
			}
			return sb.ToString();
		}

		public static void SetControlDoubleBuffered(Control control)
		{
			typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
				.SetValue(control, true, null);
		}
	}
}
