using System;
using System.IO;
using System.Reflection;
using System.Threading;
using CYNETIX;
using Xunit;

namespace Tests.Cynetix
{
	/// <summary>
	/// The platform is one per process (TclPlatform.SetPlatform): tests that make one run one at a time.
	/// </summary>
	[CollectionDefinition("Platform", DisableParallelization = true)]
	public class PlatformCollection
	{
	}

	/// <summary>
	/// A temporary folder, given as S1274 gives its data folder: with a trailing backslash. The
	/// platform and the NC kernel that the test makes in it stand for the process's while it
	/// lasts; then S1274's, if it made them before, are its own again.
	/// </summary>
	public sealed class TempDir : IDisposable
	{
		static readonly FieldInfo s_fiKernel = typeof(TclNcKernel).GetField("m_pKernel", BindingFlags.NonPublic | BindingFlags.Static);
		readonly TclPlatform m_platform = TclPlatform.GetPlatform();
		readonly object m_kernel = s_fiKernel.GetValue(null);
		public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cynetix-" + Guid.NewGuid().ToString("N"));

		public TempDir()
		{
			Directory.CreateDirectory(Path);
		}

		public string AppDataDir
		{
			get { return Path + "\\"; }
		}

		public string File(string strName)
		{
			return System.IO.Path.Combine(Path, strName);
		}

		public void Dispose()
		{
			TclPlatform.SetPlatform(m_platform);
			s_fiKernel.SetValue(null, m_kernel);
			try { Directory.Delete(Path, true); } catch (IOException) { }
		}
	}

	public class TimerTests
	{
		[Fact]
		public void TimerCountsDownInMillisecondsAndStopsAtZero()
		{
			TclTimer timer = new TclTimer();
			timer.Time = 150;
			Assert.True(timer.Time > 100);
			Thread.Sleep(60);
			uint nLeft = timer.Time;
			Assert.InRange(nLeft, 1u, 100u);
			Thread.Sleep(150);
			Assert.True(timer == 0);
			Assert.Equal(0u, timer.Time);
		}
	}

	[Collection("Platform")]
	public class PlatformPcTests
	{
		[Fact]
		public void InitCreatesTheSettingsFileAndReadsItsValuesBack()
		{
			string strNameFormat = TclTcpIp.NameFormat;
			using (TempDir dir = new TempDir())
			{
				TclPlatformPc platform = new TclPlatformPc();
				platform.Init(dir.AppDataDir);
				Assert.True(File.Exists(dir.File("Settings.System")));
				Assert.Equal(1, platform.GetAddress().Value);

				platform.GetAddress().Value = 7;
				platform.GetNameUnicode(2).Value = 'x';
				Assert.True(platform.WriteSettingsToFile());
				string strFile = dir.File("Settings.System");
				File.WriteAllText(strFile, File.ReadAllText(strFile).Replace("TcpIpNameFormat=MSC{0:00}", "TcpIpNameFormat=127.0.0.1"));

				TclPlatformPc platform2 = new TclPlatformPc();
				platform2.Init(dir.AppDataDir);
				Assert.Equal(7, platform2.GetAddress().Value);
				Assert.Equal('x', platform2.GetNameUnicode(2).Value);
				Assert.Equal(500000u, platform2.GetBitrateCan1().Value);
				// The machine names follow the setting, so a stand-in on this computer is reached.
				Assert.Equal("127.0.0.1", TclTcpIp.GetName(3));
			}
			TclTcpIp.NameFormat = strNameFormat;
		}

		[Fact]
		public void NvRamKeepsItsDataAndRejectsASectorWithABadCrc()
		{
			using (TempDir dir = new TempDir())
			{
				TclPlatformPc platform = new TclPlatformPc();
				platform.Init(dir.AppDataDir);
				Assert.Equal(128, new FileInfo(dir.File("NvRamA.dat")).Length);
				Assert.True(platform.GetNvRam().Write<uint>(10, 123456u, true));

				// Sector B is read last and wins when valid; a changed byte without a new CRC must not.
				byte[] anB = File.ReadAllBytes(dir.File("NvRamB.dat"));
				anB[10] = 0x55;
				File.WriteAllBytes(dir.File("NvRamB.dat"), anB);

				TclPlatformPc platform2 = new TclPlatformPc();
				platform2.Init(dir.AppDataDir);
				uint nValue = 0;
				platform2.GetNvRam().Read<uint>(10, ref nValue);
				Assert.Equal(123456u, nValue);

				// Both sectors bad: the memory starts over empty.
				File.WriteAllBytes(dir.File("NvRamA.dat"), anB);
				TclPlatformPc platform3 = new TclPlatformPc();
				platform3.Init(dir.AppDataDir);
				platform3.GetNvRam().Read<uint>(10, ref nValue);
				Assert.Equal(0u, nValue);
			}
		}
	}
}
