/*
 * Gives BasicTransferObject its teardown and static setup: Dispose forwards the disposing flag to
 * the base, and the static constructor sets LEN_BOOL to 50 and ID to 4.
 */
using CYNETIX;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EST1275
{
	public partial class BasicTransferObject : TclTeamTransferObject
	{
		private void ClearState()
		{
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		static BasicTransferObject()
		{
			BasicTransferObject.LEN_BOOL = 50;
			BasicTransferObject.ID = 4;
		}
	}
}
