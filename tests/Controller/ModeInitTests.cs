using CYNETIX;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// S1274 finds the machine-controller stand-in, connects and initialises it, through its own
	/// classes as App's timer runs them.
	/// </summary>
	[Collection("App")]
	public class ModeInitTests
	{
		[Fact]
		public void ModeInit_FindsConnectsAndInitialisesTheMachine()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Init();
				Assert.Equal(1, App.Network.GetMachineCnt());
				Assert.Equal(1, App.RxTx.AddrMsc);
				Assert.Equal(TclPlatform.EId.Berta1007, App.PlatformMachine);
				// The machine's configuration came over, and the machine finished its init.
				Assert.Equal(EST1275.MachineType.CM2_5AX, App.Data.H2C.vnMachineType.Value);
				Assert.True(App.Data.C2H.vbStatInitDone.Value);
				Assert.False(App.Data.C2H.vbAgLiveMachineActivated.Value);
			}
		}
	}
}
