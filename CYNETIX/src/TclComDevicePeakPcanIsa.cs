/*
 * Holds the state of a CAN interface card and a packed layout for one message with eight data
 * bytes. Open with no arguments passes the constructor's defaults, port 0x300 and interrupt 10
 * (0xa), to its two-argument overload, and Dispose(true) and ReleaseDevice both end in Close.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
namespace CYNETIX
{
	public partial class TclComDevicePeakPcanIsa : TclComDevice, IDisposable
	{
		/// <summary>
		/// Sequential with Pack = 1 keeps the fields in declared order with no padding, so one
		/// message takes 4 + 1 + 1 + 8 = 14 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		private class TPCANMsg
		{
			public uint ID;                 
			public byte MSGTYPE;  
			public byte LEN;
			public byte Data0;
			public byte Data1;
			public byte Data2;
			public byte Data3;
			public byte Data4;
			public byte Data5;
			public byte Data6;
			public byte Data7;
		}
		private bool m_bDllOpened;
		private bool m_bDllOk;
		private IntPtr m_hDll;
		private uint m_nErrorOld;
		private uint m_nAddr;
		private UInt16 m_nInterrupt;
		public TclComDevicePeakPcanIsa()
		{
			m_bDllOpened = false;
			m_bDllOk = false;
			m_hDll = IntPtr.Zero;
			m_bConnected = false;
			m_nErrorOld = 0;
			m_nAddr = 0x300;
			m_nInterrupt = 10;
		}
		private void ReleaseDevice()
		{
			Close();
		}
		public Boolean Open()
		{
			return Open(0x300, 0xa);
		}
		protected virtual void Dispose(Boolean e)
		{
			if (e)
			{
				Close();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
