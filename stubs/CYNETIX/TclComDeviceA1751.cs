// Stand-in for the A1751 serial module (hardware that can't be had): no module is attached, so
// no team frame is received and none can be sent.
using System;

namespace CYNETIX
{
	public class TclComDeviceA1751 : TclComDevice
	{
		public bool RxSerial(TclTeamFrame pTeamFrame)
		{
			return false;
		}

		public bool TxSerial(TclTeamFrame pTeamFrame)
		{
			SetError(TclError.HwAccess);
			return false;
		}
	}
}
