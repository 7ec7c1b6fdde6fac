// Stand-in for direct access to the controller board's memory (addresses of its variables):
// on a PC it is a sparse byte memory, so what is written at an address is read back from it and
// memory never written reads as zero.
using System;
using System.Collections.Generic;

namespace CYNETIX
{
	public static class TclSystem
	{
		private static readonly Dictionary<uint, byte> m_Memory = new Dictionary<uint, byte>();

		public static void RdMemory(uint nAddr, byte[] anData, int nLen)
		{
			lock (m_Memory)
			{
				for (int i = 0; i < nLen; i++)
				{
					byte n;
					anData[i] = m_Memory.TryGetValue(nAddr + (uint)i, out n) ? n : (byte)0;
				}
			}
		}

		public static void WrMemory(uint nAddr, byte[] anData, int nLen)
		{
			lock (m_Memory)
			{
				for (int i = 0; i < nLen; i++)
				{
					m_Memory[nAddr + (uint)i] = anData[i];
				}
			}
		}
	}
}
