using System;
using System.Collections.Generic;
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
	/// The machine-controller stand-in (stubs/Controller) as S1274's machine. Discovery broadcasts, so
	/// the test's thread works in a network namespace of its own, with the stand-in in it; S1274 is
	/// set up as at a first start. Without root or `ip`, Available is false and the test returns.
	/// </summary>
	sealed class StandIn : IDisposable
	{
		// One namespace per test process, so that test runs side by side do not meet.
		static readonly string NS = "s1274test" + Process.GetCurrentProcess().Id;
		const int CLONE_NEWNET = 0x40000000;
		const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		[DllImport("libc", SetLastError = true)]
		static extern int setns(int fd, int nstype);
		[DllImport("libc", SetLastError = true)]
		static extern int open(string path, int flags);
		[DllImport("libc")]
		static extern int close(int fd);

		public readonly bool Available;
		readonly string m_strDir = Path.Combine(Path.GetTempPath(), NS);
		/// <summary>The stand-in's folder (its Settings.System; the machine's files in SD).</summary>
		public readonly string Dir;
		readonly int m_fdHost = -1;
		readonly Process m_Ctrl;

		public StandIn()
		{
			if (!Ip("netns add " + NS))
				return;
			Available = true;
			string strBin = AppDomain.CurrentDomain.BaseDirectory;
			Dir = Path.Combine(m_strDir, "Controller");
			m_fdHost = open("/proc/thread-self/ns/net", 0);
			try
			{
				// The stand-in answers on lo; a link with a default route takes the broadcasts.
				foreach (string str in new[] { "link set lo up", "link add veth0 type veth peer name veth1", "addr add 10.127.4.1/24 brd + dev veth0",
											   "link set veth1 up", "link set veth0 up", "route add default dev veth0" })
					Assert.True(Ip("-n " + NS + " " + str), str);
				Assert.True(Ip("netns exec " + NS + " sysctl -qw net.ipv4.icmp_echo_ignore_all=1"));
				m_Ctrl = Process.Start(new ProcessStartInfo("ip", "netns exec " + NS + " mono Controller.exe --ip 127.0.0.1 --dir " + Dir)
				{ UseShellExecute = false, WorkingDirectory = strBin });
				SetNetNs(open("/var/run/netns/" + NS, 0));
			}
			catch
			{
				Dispose();
				throw;
			}

			// The broadcasts leave from this namespace, whichever thread made App's socket.
			((UdpClient)Get(App.Udp, "m_udpTx")).Close();
			Set(App.Udp, "m_udpTx", new UdpClient());
			// The machine's files are compared with those beside S1274, here beside the tests.
			Set(Get(App.ModeInit, "m_MachineUpdate"), "m_strDirMachine", Path.Combine(strBin, "Machine") + "\\");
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
			// App_Load's part for App's timer: the mode panel holds ModeInit, the window is faded in.
			Control panel = (Control)Get(App.theApp, "m_panelMode");
			if (panel.Controls.Count == 0)
				panel.Controls.Add(App.ModeInit);
			App.theApp.Opacity = 1;
		}

		static bool Ip(string strArgs)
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

		public static object Get(object obj, string strName)
		{
			return obj.GetType().GetField(strName, ANY).GetValue(obj);
		}

		public static void Set(object obj, string strName, object value)
		{
			obj.GetType().GetField(strName, ANY).SetValue(obj, value);
		}

		public static object Call(object obj, string strName, params object[] args)
		{
			return obj.GetType().GetMethod(strName, ANY).Invoke(obj, args);
		}

		/// <summary>
		/// App's timer ticks (every 10 ms, as its timer) until bDone holds or nMs have passed.
		/// </summary>
		public static bool RunUntil(Func<bool> bDone, int nMs = 60000)
		{
			for (Stopwatch sw = Stopwatch.StartNew(); !bDone(); Thread.Sleep(10))
			{
				if (sw.ElapsedMilliseconds > nMs)
					return false;
				Call(App.theApp, "m_timerRun_Tick", null, EventArgs.Empty);
				Application.DoEvents();
			}
			return true;
		}

		/// <summary>
		/// S1274 finds, connects and initialises the machine.
		/// </summary>
		public void Init()
		{
			Assert.True(RunUntil(() => App.Data.HMI.vbStatInitOk.Value, 90000), "init step " + Get(App.ModeInit, "m_nStepRun"));
		}

		/// <summary>
		/// After the init S1274 asks for the reference run: the start key runs it, then S1274 turns to
		/// mode Prg.
		/// </summary>
		public void Reference()
		{
			Init();
			App.theApp.ToggleRun();
			Assert.True(RunUntil(() => App.Data.C2H.vbStatMscRefSet.Value && App.Data.H2CX.vnMode.Value == EST1275.Mode.Prg), "mode " + App.Data.H2CX.vnMode.Value);
		}

		/// <summary>
		/// The job of these NC lines goes to the machine as the file manager transfers it.
		/// </summary>
		public static void Load(params string[] astrLine)
		{
			Load(null, astrLine);
		}

		/// <summary>
		/// As Load, the job with its start info (Job.xml, if not null), which the start dialog
		/// shows and OK takes.
		/// </summary>
		public static void Load(string strXml, string[] astrLine)
		{
			string strDir = Path.Combine(Path.GetTempPath(), "S1274Job" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(strDir);
			File.WriteAllText(Path.Combine(strDir, "Job.nc"), string.Join("\r\n", astrLine) + "\r\n");
			if (strXml != null)
				File.WriteAllText(Path.Combine(strDir, "Job.xml"), strXml);
			NcFile job = new NcFile();
			job.AssignData(strDir, "Job.nc");
			Call(App.NcFileManager, "StartDownload", new List<NcFile> { job });
			List<string> listStatus = new List<string>();
			Assert.True(RunUntil(() =>
			{
				if (App.NcFileStart.Visible && !App.NcFileStart.Ok())
					Call(App.NcFileStart, "m_btnOk_Click", null, EventArgs.Empty);
				string strStatus = Get(App.NcFileManager, "m_eStatus") + " " + Get(App.NcFileManager, "m_nRunStep");
				if (listStatus.Count == 0 || listStatus[listStatus.Count - 1] != strStatus)
					listStatus.Add(strStatus);
				return !App.NcFileManager.PrgDownloadActive() && App.Data.C2H.vnPrgLineCnt.Value == astrLine.Length;
			}), "transfer " + string.Join(", ", listStatus) + "; lines " + App.Data.C2H.vnPrgLineCnt.Value
				+ "; device services " + ((TclDeviceServicesClientJob)Get(App.NcFileManager, "m_DscJob")).Error);
			Directory.Delete(strDir, true);
		}

		/// <summary>
		/// A line typed into the machine console (Diagnose → Maschine); its answer, once it holds
		/// strExpect.
		/// </summary>
		public static string Console(string strLine, string strExpect)
		{
			DiagMachine diag = (DiagMachine)Get(App.theApp, "m_DiagMachine");
			if (!diag.Visible)
				diag.ShowHide(App.theApp);
			TextBox txt = (TextBox)Get(diag.RxTxMachine, "m_txtMsgFromDevice");
			int n = txt.Text.Length;
			Call(diag.RxTxMachine, "TxMessage", strLine);
			Assert.True(RunUntil(() => txt.Text.Substring(n).Contains(strExpect)), txt.Text.Substring(n));
			return txt.Text.Substring(n);
		}

		public void Dispose()
		{
			if (!Available)
				return;
			App.theApp.CloseModules(true);
			App.RxTx.Disconnect();
			App.Network.Stop();
			App.Udp.Stop();
			App.ModeInit.Reset();
			if (m_Ctrl != null)
			{
				m_Ctrl.Kill();
				m_Ctrl.WaitForExit();
			}
			SetNetNs(m_fdHost);
			Ip("netns del " + NS);
			try { Directory.Delete(m_strDir, true); } catch (IOException) { }
		}
	}
}
