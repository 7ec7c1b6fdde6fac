using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// Diagnose → I/O with "Ausgänge steuern": the output S1274 switches reaches the machine, and the tool
	/// sensor at the collet follows the collet; released, the outputs are the machine's again.
	/// </summary>
	[Collection("App")]
	public class DiagIoTests
	{
		[Fact]
		public void HostControlledOutput_SwitchesTheColletAndItsSensorFollows()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Init();
				App.Data.H2CT.vbCtrlHmiControlsOutputs.Value = true;
				App.Data.H2CT.vbDoSpz.Value = true;
				Assert.True(StandIn.RunUntil(() => App.Data.CIO.vbDoSpz.Value && App.Data.CIO.vbDiWze.Value));
				App.Data.H2CT.vbDoSpz.Value = false;
				Assert.True(StandIn.RunUntil(() => !App.Data.CIO.vbDoSpz.Value && !App.Data.CIO.vbDiWze.Value));
				App.Data.H2CT.vbCtrlHmiControlsOutputs.Value = false;
				App.Data.H2CT.vbDoSpz.Value = true;
				Assert.False(StandIn.RunUntil(() => App.Data.CIO.vbDoSpz.Value, 1000));
			}
		}
	}
}
