using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CYNETIX;
using S1274;
using Xunit;

namespace Tests.S1274
{
	/// <summary>
	/// The report mail (MAILTEST, SolveSplErr, RefDev): DiagReports.ReportTx writes the report and sends it
	/// with the configuration backup to the server the settings name, here the mail stand-in (stubs/Mail)
	/// on loopback, its certificate in the trust store of the fixture's config folder.
	/// </summary>
	[Collection("App")]
	public class ReportMailTests
	{
		[Fact]
		public void ReportTx_MailsReportAndCfgPar()
		{
			string strDir = Path.Combine(Path.GetTempPath(), "S1274Mail" + Guid.NewGuid().ToString("N"));
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int nPort = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			Process mail = Process.Start(new ProcessStartInfo("mono", "Mail.exe --port " + nPort + " --dir " + strDir)
				{ UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
			try
			{
				string strCrt = Path.Combine(strDir, "MailServer.crt");
				for (int i = 0; i < 100 && !File.Exists(strCrt); i++)
					Thread.Sleep(100);
				using (Process p = Process.Start(new ProcessStartInfo("cert-sync", "--user " + strCrt) { UseShellExecute = false, RedirectStandardOutput = true }))
				{
					p.StandardOutput.ReadToEnd();
					p.WaitForExit();
				}
				string strSettings = App.Platform.GetAppDataDir() + "Settings.System";
				File.WriteAllText(strSettings, "SmtpHost=127.0.0.1\r\nSmtpPort=" + nPort + "\r\n");
				Assert.True(App.Platform.ReadSettingsFromFile());
				File.WriteAllText(App.Data.GetBackupDir() + "CfgPar.dat", "CfgPar");
				App.Data.H2C.vsSerialNbr.Value = "SN47/11";

				// An Ethernet channel without a machine: the report's requests (configuration, file list)
				// end unanswered. No request of an earlier test is pending.
				App.Dsc.Abort();
				App.RxTx.Connect(false, false, "127.0.0.1");
				App.theApp.DiagReports.ReportTx(true, DiagReports.EReportType.Test, null);
				string[] astrMails = new string[0];
				for (int i = 0; i < 6000 && astrMails.Length == 0; i++)
				{
					App.RxTx.Run();
					App.theApp.DiagReports.Run();
					Thread.Sleep(10);
					astrMails = Directory.GetFiles(strDir, "*.eml");
				}
				Assert.Single(astrMails);
				string strMail = File.ReadAllText(astrMails[0]);
				Assert.Contains("Subject: Message from DentalApps Machine Serial Number SN47/11", strMail);
				Assert.Matches("filename=\"?Machine Report SN47_11 \\(.*\\)\\.csv", strMail);
				Assert.Matches("filename=\"?CfgPar\\.dat", strMail);

				// Without the server the send fails and says so in the log.
				mail.Kill();
				mail.WaitForExit();
				byte nChar = 0;
				while (TclLog.GetMessage(ref nChar)) { }
				App.theApp.DiagReports.ReportTx(true, DiagReports.EReportType.Test, null);
				string strLog = "";
				for (int i = 0; i < 6000 && !strLog.Contains("Sending mail to helpdesk@dentalmill.example failed"); i++)
				{
					App.RxTx.Run();
					App.theApp.DiagReports.Run();
					Thread.Sleep(10);
					while (TclLog.GetMessage(ref nChar))
						strLog += (char)nChar;
				}
				Assert.Contains("Sending mail to helpdesk@dentalmill.example failed", strLog);
			}
			finally
			{
				App.RxTx.Disconnect();
				App.Dsc.Abort();
				if (!mail.HasExited)
					mail.Kill();
				Directory.Delete(strDir, true);
			}
		}
	}
}
