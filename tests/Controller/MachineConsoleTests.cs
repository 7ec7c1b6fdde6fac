using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// The machine console (Diagnose → Maschine) gets its answers from the machine.
	/// </summary>
	[Collection("App")]
	public class MachineConsoleTests
	{
		[Fact]
		public void Console_ListsTheCommandsAndAnswersAnUnknownLineWithAnError()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Init();
				string str = StandIn.Console("?", "HOURS");
				foreach (string strCmd in new[] { "SPLOVL", "REFDEV", "CAL" })
					Assert.Contains(strCmd, str);
				Assert.StartsWith("error:", StandIn.Console("FOO", "FOO"));
			}
		}
	}
}
