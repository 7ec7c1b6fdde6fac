using System.Windows.Forms;
using CYNETIX;
using EST1275;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// Mode Test → Rotative Achsen on an axis with a Trinamic controller: the run-in counts its time
	/// down until S1274 stops it, the reversal-error test reports a play per position, which S1274's axis
	/// panel lists.
	/// </summary>
	[Collection("App")]
	public class TestRotativeTests
	{
		static void Pulse(TclValue<bool> v)
		{
			foreach (bool b in new[] { true, false })
			{
				v.Value = b;
				StandIn.RunUntil(() => false, 300);
			}
		}

		[Fact]
		public void RunInAndReversalError_RunOnTheAxisAndTheirResultsShow()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Reference();
				// Without a Trinamic axis no test can start.
				TestRotative test = (TestRotative)StandIn.Get(App.ModeTest, "m_TestRotative");
				test.Run();
				Assert.False(((GroupBox)StandIn.Get(test, "m_gbMinCurrent")).Enabled);
				App.Data.H2C.avbSmcTMCM1030TM[Axis.B].Value = App.Data.H2CT.avbTestAxisUsed[Axis.B].Value = true;
				App.Data.H2CT.vnElfT.Value = 1;
				Pulse(App.Data.H2CT.vbElfToggleRun);
				Assert.True(StandIn.RunUntil(() => App.Data.C2HT.vbStatElfActive.Value && App.Data.C2H.vbStatRunTest.Value));
				Assert.InRange(App.Data.C2HT.vnElfT.Value, 50, 60);
				Pulse(App.Data.H2CT.vbElfToggleRun);
				Assert.True(StandIn.RunUntil(() => !App.Data.C2H.vbStatRunTest.Value));

				App.Data.H2CT.vnUksS.Value = 30000;
				Pulse(App.Data.H2CT.vbUksToggleRun);
				Assert.True(StandIn.RunUntil(() => App.Data.C2HT.vbStatUksActive.Value));
				Assert.True(StandIn.RunUntil(() => !App.Data.C2H.vbStatRunTest.Value));
				ListView lv = (ListView)StandIn.Get(StandIn.Get(StandIn.Get(App.ModeTest, "m_TestRotative"), "m_RotativeB"), "m_lvUks");
				Assert.Equal(12, lv.Items.Count);
				Assert.Equal("330°", lv.Items[11].Text);
			}
		}
	}
}
