using System.Linq;
using System.Windows.Forms;
using EST1275;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// A job transferred by S1274's file manager runs on the machine from S1274's start key: line by
	/// line, moving, milling with the tool, halting at M00 and ending in NcFileEnd.
	/// </summary>
	[Collection("App")]
	public class ModePrgTests
	{
		[Fact]
		public void Program_RunsItsLinesHaltsAtM00AndEndsInNcFileEnd()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Reference();
				// Rapid and feed up to 0.1 m/s (vnVMax, mm/s, at its maximum): the 1.08 m milled take 11 s.
				App.Data.H2C.vnVMax.Value = 100;
				StandIn.Load(new[] { "(Test)", "G90 G54 T1", "S20000 M03", "G01 X-40 F6000", "G91" }
					.Concat(Enumerable.Repeat(new[] { "X90", "X-90" }, 6).SelectMany(a => a)).Concat(new[] { "G90", "M00", "X10", "M30" }).ToArray());

				App.theApp.ToggleRun();
				Assert.True(StandIn.RunUntil(() => App.Data.C2H.vnPrgLineNbr.Value >= 6));
				Assert.True(App.Data.C2H.vbStatRunPrg.Value);
				Assert.Equal(20000u, App.Data.C2H.vnSplN.Value);
				Assert.Equal(6000, App.Data.C2H.vnVFeed.Value);

				Assert.True(StandIn.RunUntil(() => App.Data.C2H.vbInfPrgStopNc.Value));
				Assert.Equal(19u, App.Data.C2H.vnPrgLineNbr.Value);
				Assert.Equal(App.Data.H2C.avnPosWksRef[Axis.X].Value - 40000, App.Data.C2H.avnPosMsc[Axis.X].Value);
				Assert.Equal(1, App.Data.C2H.vnTool.Value);
				Assert.Equal(1, App.Data.C2H.avnToolS[1].Value);
				Assert.True(App.Data.C2H.vbStatActivePrg.Value && !App.Data.C2H.vbStatRunPrg.Value);

				App.theApp.ToggleRun();
				Assert.True(StandIn.RunUntil(() => App.NcFileEnd.Visible));
				Assert.True(App.Data.C2H.vbStpPrgEnd.Value);
				Assert.Equal(21u, App.Data.C2H.vnPrgLineNbr.Value);
				Assert.Equal(App.Data.H2C.avnPosWksRef[Axis.X].Value + 10000, App.Data.C2H.avnPosMsc[Axis.X].Value);
			}
		}

		[Fact]
		public void JobWithStartInfo_TheMachineTakesItsToolSetWhichTheStatusPanelShows()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Reference();
				// A job that names its tool: the start dialog shows the tool set, OK takes it.
				StandIn.Load("<fmNcInfo><tools><tool><id>1</id><diameter>2.5</diameter></tool></tools></fmNcInfo>", new[] { "G90 G54 T1", "M30" });
				byte nToolSet = App.NcFileStart.GetToolSet();
				Assert.NotEqual(0, nToolSet);
				Assert.Equal(nToolSet, App.Data.C2H.vnToolSet.Value);
				StandIn.Call(App.theApp.StatusLeft, "UpdateIndicators");
				Assert.Equal(App.Str.GetToolSetString(nToolSet, true), ((Label)StandIn.Get(App.theApp.StatusLeft, "m_lblToolSet")).Text);
			}
		}
	}
}
