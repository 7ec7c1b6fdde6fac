// Stand-in for the USB link device of the machine controller (its driver and hardware can't be
// had here): no USB device is ever present, so Open fails and IsAvailable answers false; the
// program then uses the Ethernet link.
using System;

namespace CYNETIX
{
	public class TclComDeviceUsbPc : TclComDevice
	{
		public bool Open(int nAddr, bool bSetError)
		{
			Close();
			m_bConnected = false;
			if (bSetError)
			{
				SetError(TclError.HwAccess);
			}
			return false;
		}

		public bool IsAvailable(int nAddr)
		{
			return false;
		}
	}
}
