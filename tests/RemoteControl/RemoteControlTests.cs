using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using S1274;
using SolteDorRemoteControl.S1274;
using Xunit;

namespace Tests.RemoteControl
{
	/// <summary>
	/// S1274's remote control opened as App_Load opens it: the service from the test assembly's
	/// configuration (S1274's App.config). The file-drop folder, which Open reads from beside the
	/// start program (here the test host), is set to a temporary one, made as Open makes it.
	/// </summary>
	[Collection("App")]
	public class RemoteControlTests : IDisposable
	{
		readonly string m_strFolder = Path.Combine(Path.GetTempPath(), "CmRc" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

		public RemoteControlTests()
		{
			typeof(global::S1274.RemoteControl).GetField("m_strRcFolder", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(App.RemoteControl, m_strFolder);
			Directory.CreateDirectory(m_strFolder);
			App.RemoteControl.Open();
		}

		public void Dispose()
		{
			App.RemoteControl.Close();
		}

		[Fact]
		public void ServiceAnswers002sClient()
		{
			S1274Client client = new S1274Client(new BasicHttpBinding(), new EndpointAddress("http://localhost:8731/S1274"));
			client.CheckConnection();
			Assert.Equal(new[] { "a b", "c" }, client.Execute("App.Echo", new List<string> { "a b", "c" }));
			Assert.Equal(new[] { "Invalid Command|Foo.Bar" }, client.Execute("Foo.Bar", new List<string>()));
			// A warning alone is active.
			App.Data.C2H.vbStatAnyErrStpWar.Value = true;
			try
			{
				Assert.Equal(new[] { "True" }, client.Execute("Status.IsAnyErrorStopWarningActive", new List<string>()));
			}
			finally
			{
				App.Data.C2H.vbStatAnyErrStpWar.Value = false;
			}
			client.Close();
		}

		[Fact]
		public void CommandFileInTheFolderGetsItsResultFile()
		{
			File.WriteAllText(m_strFolder + "execute7.txt", "App.Echo;a b\tc\r\n");
			for (Stopwatch sw = Stopwatch.StartNew(); !File.Exists(m_strFolder + "result7.txt") && sw.ElapsedMilliseconds < 2000; Thread.Sleep(10))
				App.RemoteControl.Run();
			Assert.Equal("a b;c\n", File.ReadAllText(m_strFolder + "result7.txt"));
			Assert.False(File.Exists(m_strFolder + "execute7.txt"));
		}
	}
}
