using EST1275;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// Diagnose → Schrittmotor-Controller: a value written to an axis' register (index, subindex) is
	/// read back from it, with the sequence DiagSmc sends (parameters, command, Idle).
	/// </summary>
	[Collection("App")]
	public class DiagSmcTests
	{
		static void Command(byte nCmd, int nData)
		{
			App.Data.H2CT.vnSmcAxis.Value = Axis.Y;
			App.Data.H2CT.vnSmcIdx.Value = 0x140;
			App.Data.H2CT.vnSmcSubIdx.Value = 2;
			App.Data.H2CT.vnSmcSize.Value = 2;
			App.Data.H2CT.vnSmcData.Value = nData;
			foreach (byte n in new[] { nCmd, SmcCmd.Idle })
			{
				StandIn.RunUntil(() => false, 300);
				App.Data.H2CT.vnSmcCmd.Value = n;
			}
		}

		[Fact]
		public void Register_WrittenIsReadBack()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Init();
				Command(SmcCmd.Wr, -1234);
				Command(SmcCmd.Rd, 0);
				Assert.True(StandIn.RunUntil(() => App.Data.C2HT.vnSmcData.Value == -1234));
			}
		}
	}
}
