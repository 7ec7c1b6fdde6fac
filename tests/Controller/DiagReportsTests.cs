using System.IO;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// The report Diagnose → Report suggests, named after the machine's serial number, is a file
	/// that can be written.
	/// </summary>
	[Collection("App")]
	public class DiagReportsTests
	{
		[Fact]
		public void ReportFileNamedAfterTheMachinesSerialNumberCanBeWritten()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Init();
				string strFile = Path.Combine(Path.GetTempPath(), (string)StandIn.Call(App.theApp.DiagReports, "GetReportFileName"));
				File.WriteAllText(strFile, "");
				File.Delete(strFile);
			}
		}
	}
}
