using System;
using System.IO;
using System.Reflection;
using CYNETIX;
using S1274;
using Xunit;

namespace Tests.S1274
{
	[Collection("App")]
	public class ReportTests
	{
		static FieldInfo Field(string strName)
		{
			return typeof(DiagReports).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance);
		}

		[Fact]
		public void ReportListsTheMachineFilesByNameAndWritesAllSections()
		{
			DiagReports report = new DiagReports();
			string strFile = Path.Combine(Path.GetTempPath(), "S1274Tests" + Guid.NewGuid().ToString("N") + ".csv");
			MethodInfo run = typeof(DiagReports).GetMethod("RunReport", BindingFlags.NonPublic | BindingFlags.Instance);
			// A report is made of the machine S1274 is connected to.
			FieldInfo cc = typeof(RxTx).GetField("m_cc", BindingFlags.NonPublic | BindingFlags.Static);
			cc.SetValue(null, App.RxTx.ComChannelUsb);
			try
			{
				Field("m_strReportFile").SetValue(report, strFile);
				run.Invoke(report, new object[] { true });
				// The file list as the machine's directory reply leaves it (steps 2-5 fetch it).
				TclDeviceServicesClientJob job = (TclDeviceServicesClientJob)Field("m_DscJob").GetValue(report);
				foreach (string strName in new[] { "Settings.System", "CfgPar.dat", "EventLog.dat" })
					job.FileList.Add(new TclFileInfo() { Name = strName });
				Field("m_nReportRunStep").SetValue(report, 6);
				run.Invoke(report, new object[] { false });
				run.Invoke(report, new object[] { false });

				string strText = File.ReadAllText(strFile);
				Assert.Matches("(?s);CfgPar\\.dat;.*;EventLog\\.dat;.*;Settings\\.System;.*Configuration & Parameter.*Message History.*Parameter/Configuration Changes", strText);
			}
			finally
			{
				cc.SetValue(null, null);
				File.Delete(strFile);
			}
		}

		[Fact]
		public void AMessageNamingTool10OnACsMachineIsNotTakenForTool1()
		{
			TclValue<bool> v = new TclValue<bool>();
			v.Text = "Werkzeug T10 fehlt, T1 gebrochen";
			Assert.Equal("Werkzeug T? fehlt, 1A gebrochen", Tools.GetValueText(v, 0, 0, EST1275.MachineType.CS, 0));
		}
	}
}
