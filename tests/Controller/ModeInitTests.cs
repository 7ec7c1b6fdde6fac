using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CYNETIX;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// 001 finds the machine-controller stand-in (stubs/Controller), connects and initialises it, through
	/// its own classes as App's timer runs them. Discovery broadcasts, so this test's thread works in a
	/// network namespace of its own, with the stand-in in it; without root or `ip` it returns at once.
	/// </summary>
	[Collection("App")]
	public class ModeInitTests
	{
		// One namespace per test process, so that test runs side by side do not meet.
		static readonly string NS = "s1274test" + Process.GetCurrentProcess().Id;
		const int CLONE_NEWNET = 0x40000000;

		[DllImport("libc", SetLastError = true)]
		static extern int setns(int fd, int nstype);
		[DllImport("libc", SetLastError = true)]
		static extern int open(string path, int flags);
		[DllImport("libc")]
		static extern int close(int fd);

		static bool Run(string strArgs)
		{
			try
			{
				using (Process p = Process.Start(new ProcessStartInfo("ip", strArgs) { UseShellExecute = false, RedirectStandardError = true }))
				{
					p.StandardError.ReadToEnd();
					p.WaitForExit();
					return p.ExitCode == 0;
				}
			}
			catch (System.ComponentModel.Win32Exception)
			{
				return false;
			}
		}

		static void SetNetNs(int fd)
		{
			Assert.Equal(0, setns(fd, CLONE_NEWNET));
			close(fd);
		}

		static void SetField(object obj, string strName, object value)
		{
			obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(obj, value);
		}

		static object GetField(object obj, string strName)
		{
			return obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
		}

		/// <summary>
		/// Runs body beside the stand-in, in the namespace, after 001 is set up as at a first start;
		/// body gets the stand-in's folder. Without root or `ip` it returns at once.
		/// </summary>
		internal static void WithController(Action<string> body)
		{
			if (!Run("netns add " + NS))
				return;
			string strDir = Path.Combine(Path.GetTempPath(), NS);
			string strBin = AppDomain.CurrentDomain.BaseDirectory;
			Process ctrl = null;
			int fdHost = open("/proc/thread-self/ns/net", 0);
			try
			{
				// The stand-in answers on lo; a link with a default route takes the broadcasts.
				foreach (string str in new[] { "link set lo up", "link add veth0 type veth peer name veth1", "addr add 10.127.4.1/24 brd + dev veth0",
											   "link set veth1 up", "link set veth0 up", "route add default dev veth0" })
					Assert.True(Run("-n " + NS + " " + str), str);
				Assert.True(Run("netns exec " + NS + " sysctl -qw net.ipv4.icmp_echo_ignore_all=1"));
				ctrl = Process.Start(new ProcessStartInfo("ip", "netns exec " + NS + " mono Controller.exe --ip 127.0.0.1 --dir " + Path.Combine(strDir, "Controller"))
				{ UseShellExecute = false, WorkingDirectory = strBin });
				SetNetNs(open("/var/run/netns/" + NS, 0));

				// The broadcasts leave from this namespace, whichever thread made App's socket.
				((UdpClient)GetField(App.Udp, "m_udpTx")).Close();
				SetField(App.Udp, "m_udpTx", new UdpClient());
				// The machine's files are compared with those beside 001, here beside the tests.
				SetField(GetField(App.ModeInit, "m_MachineUpdate"), "m_strDirMachine", Path.Combine(strBin, "Machine") + "\\");
				TclTcpIp.NameFormat = "127.0.0.1";
				// A first start (no settings file): machine 1 only, taken when found.
				App.theApp.Comm.ApplySettings(null);
				App.Network.ApplySettings(null);
				// As at a start: no transfer of an earlier test pending, no configuration yet.
				App.Data.FilesFromMachine(false, false);
				App.Data.CfgParToMachine(false, false, false);
				App.Data.EventLogToMachine(false);
				App.Data.CfgParToMachineRequest = false;
				App.Data.H2C.vnMachineType.Value = EST1275.MachineType.Undefined;
				body(Path.Combine(strDir, "Controller"));
			}
			finally
			{
				App.RxTx.Disconnect();
				App.Network.Stop();
				App.Udp.Stop();
				App.ModeInit.Reset();
				if (ctrl != null)
				{
					ctrl.Kill();
					ctrl.WaitForExit();
				}
				SetNetNs(fdHost);
				Run("netns del " + NS);
				try { Directory.Delete(strDir, true); } catch (IOException) { }
			}
		}

		/// <summary>
		/// Runs 001's parts as App's timer does, until done holds or nTimeout ms have passed.
		/// </summary>
		internal static void RunUntil(Func<bool> done, int nTimeout)
		{
			for (Stopwatch sw = Stopwatch.StartNew(); !done() && sw.ElapsedMilliseconds < nTimeout; )
			{
				App.Data.Run();
				App.RxTx.Run();
				App.Network.Run();
				App.ModeInit.Run();
				Application.DoEvents();
				Thread.Sleep(2);
			}
		}

		[Fact]
		public void ModeInit_FindsConnectsAndInitialisesTheMachine()
		{
			WithController(strDirController =>
			{
				RunUntil(() => App.Data.HMI.vbStatInitOk.Value, 90000);

				Assert.True(App.Data.HMI.vbStatInitOk.Value, "init step " + GetField(App.ModeInit, "m_nStepRun"));
				Assert.Equal(1, App.Network.GetMachineCnt());
				Assert.Equal(1, App.RxTx.AddrMsc);
				Assert.Equal(TclPlatform.EId.Berta1007, App.PlatformMachine);
				// The machine's configuration came over, and the machine finished its init.
				Assert.Equal(EST1275.MachineType.CM2_5AX, App.Data.H2C.vnMachineType.Value);
				Assert.True(App.Data.C2H.vbStatInitDone.Value);
				Assert.False(App.Data.C2H.vbAgLiveMachineActivated.Value);
			});
		}
	}
}
