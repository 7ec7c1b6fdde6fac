// Stand-in for the interrupt controller of the controller board: a PC program has no board
// interrupts to mask, so enabling and disabling one does nothing.
using System;

namespace CYNETIX
{
	public static class TclInterrupt
	{
		public static void Enable(int nInterrupt, bool bEnable)
		{
		}
	}
}
