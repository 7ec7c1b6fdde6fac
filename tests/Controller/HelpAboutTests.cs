using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// Information: the machine reports its board (EHA0001-01) and the MAC address of the interface it
	/// answers on (lo has none: a locally administered one from its address).
	/// </summary>
	[Collection("App")]
	public class HelpAboutTests
	{
		[Fact]
		public void Machine_ReportsItsBoardAndMacAddress()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Init();
				Assert.Equal("EHA0001-01", Tools.HardwareId);
				Assert.Equal("02-00-7F-00-00-01", Tools.MachineMacAddr);
			}
		}
	}
}
