using EST1275;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// Mode Test → Minimalstrom ermitteln: an axis' start pulse (its button's value) starts the test on
	/// the machine, the current falls to the motor's minimum and the test ends there; a second pulse
	/// stops a running test.
	/// </summary>
	[Collection("App")]
	public class TestMinCurrentTests
	{
		static void Pulse(int nAxis)
		{
			foreach (bool b in new[] { true, false })
			{
				App.Data.H2CT.avbMinCurrentToggleRun[nAxis].Value = b;
				StandIn.RunUntil(() => false, 300);
			}
		}

		[Fact]
		public void MinCurrent_FallsToTheMotorsMinimumOrStopsWhen001StopsIt()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Reference();
				Pulse(Axis.X);
				Assert.True(StandIn.RunUntil(() => App.Data.C2HT.avbStatMinCurrentActive[Axis.X].Value && App.Data.C2H.vbStatRunTest.Value));
				Assert.True(StandIn.RunUntil(() => !App.Data.C2HT.avbStatMinCurrentActive[Axis.X].Value));
				Assert.Equal(135, App.Data.C2HT.avnCurrentTest[Axis.X].Value);
				Assert.False(App.Data.C2H.vbStatRunTest.Value);

				Pulse(Axis.Y);
				Assert.True(StandIn.RunUntil(() => App.Data.C2HT.avbStatMinCurrentActive[Axis.Y].Value));
				Pulse(Axis.Y);
				Assert.True(StandIn.RunUntil(() => !App.Data.C2HT.avbStatMinCurrentActive[Axis.Y].Value));
				Assert.InRange(App.Data.C2HT.avnCurrentTest[Axis.Y].Value, 141, 249);
			}
		}
	}
}
