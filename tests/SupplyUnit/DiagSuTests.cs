using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using S1274;
using Xunit;

namespace Tests.SupplyUnit
{
	/// <summary>
	/// S1274's supply-unit window (DiagSu) finds, connects and works the supply-unit stand-in
	/// (stubs/SupplyUnit) on a socat pty pair, whose host end this test's thread sees at /dev/ttyS0
	/// (COM1) in a mount namespace of its own; without socat or root it returns at once.
	/// </summary>
	[Collection("App")]
	public class DiagSuTests
	{
		const int CLONE_NEWNS = 0x20000, MS_BIND = 0x1000, MS_REC = 0x4000, MS_PRIVATE = 0x40000;

		[DllImport("libc", SetLastError = true)]
		static extern int unshare(int flags);
		[DllImport("libc", SetLastError = true)]
		static extern int setns(int fd, int nstype);
		[DllImport("libc", SetLastError = true)]
		static extern int mount(string source, string target, string fstype, ulong flags, IntPtr data);
		[DllImport("libc", SetLastError = true)]
		static extern int open(string path, int flags);
		[DllImport("libc")]
		static extern int close(int fd);

		static object GetField(object obj, string strName)
		{
			return obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
		}

		static bool RunUntil(DiagSu diag, Func<bool> done)
		{
			for (Stopwatch sw = Stopwatch.StartNew(); !done() && sw.ElapsedMilliseconds < 10000; Thread.Sleep(5))
			{
				diag.Run();
				App.ErrWarStpInf.Run();
				Application.DoEvents();
			}
			return done();
		}

		[Fact]
		public void DiagSu_ConnectsShowsInputsSwitchesOutputsAndClearsTheMotorControllerError()
		{
			string strDir = Path.Combine(Path.GetTempPath(), "S1274Su" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(strDir, "dev"));
			File.WriteAllText(Path.Combine(strDir, "dev", "ttyS0"), "");
			Process socat = null, unit = null;
			int fdHost = open("/proc/thread-self/ns/mnt", 0);
			bool bOwnNs = false;
			DiagSu diag = App.theApp.DiagSu;
			try
			{
				try
				{
					socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + strDir + "/unit pty,raw,echo=0,link=" + strDir + "/host") { UseShellExecute = false });
				}
				catch (Win32Exception)
				{
					return;
				}
				for (int i = 0; i < 100 && !(File.Exists(strDir + "/unit") && File.Exists(strDir + "/host")); i++)
					Thread.Sleep(20);
				unit = Process.Start(new ProcessStartInfo("mono", "SupplyUnit.exe " + strDir + "/unit") { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
				// It has opened its end of the line.
				unit.StandardOutput.ReadLine();
				// /dev of this thread holds only ttyS0, the host end; the real /dev stays as it is.
				if (unshare(CLONE_NEWNS) != 0)
					return;
				bOwnNs = true;
				Assert.Equal(0, mount("none", "/", null, MS_REC | MS_PRIVATE, IntPtr.Zero));
				Assert.Equal(0, mount(strDir + "/host", strDir + "/dev/ttyS0", null, MS_BIND, IntPtr.Zero));
				Assert.Equal(0, mount(strDir + "/dev", "/dev", null, MS_BIND | MS_REC, IntPtr.Zero));

				App.Data.HMI.vbStatCommOk.Value = false;
				diag.Show();
				typeof(DiagSu).GetMethod("DiagSu_Activated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(diag, new object[] { diag, EventArgs.Empty });
				ComboBox cbPort = (ComboBox)GetField(diag, "m_cbComPort");
				Assert.Single(cbPort.Items);
				cbPort.SelectedValue = 1;
				diag.Run();
				((Button)GetField(diag, "m_btnRunRxTx")).PerformClick();
				Assert.True(RunUntil(diag, () => (bool)GetField(diag, "m_bConnected")), ((Label)GetField(diag, "m_lblStatus")).Text);
				Assert.Equal(0, setns(fdHost, CLONE_NEWNS));
				bOwnNs = false;

				// The unit's inputs: coolant level Ok, no leak (the external leak input inverted).
				Assert.True(RunUntil(diag, () => App.Data.CIO.vbDiSuCoolantLevel2.Value));
				Assert.False(App.Data.CIO.vbDiSuCoolantLevel1.Value);
				Assert.False(App.Data.CIO.vbDiSuLeakExt.Value);
				Assert.Equal(EST1275.CoolantLevel.Ok, App.Data.C2H.vnSuCoolantLevel.Value);
				// An output acts on the unit: the suction reaches its limit.
				App.Data.H2CT.vbDoSuAbs.Value = true;
				Assert.True(RunUntil(diag, () => App.Data.CIO.vbDiSuAbsLimit.Value));
				// 25 V across the pump draw more than the 2 A S1274 allows: the motor controller trips.
				App.Data.H2CT.vnAoSuPump.Value = 250000;
				Assert.True(RunUntil(diag, () => App.Data.C2H.vbErrSuMotorController.Value && !App.Data.CIO.vbDiSuRefluxOk.Value));
				// At 12 V a clear brings the pump back.
				App.Data.H2CT.vnAoSuPump.Value = 120000;
				App.ErrWarStpInf.ClearErrWarStpInf();
				Assert.True(RunUntil(diag, () => App.Data.CIO.vbDiSuRefluxOk.Value && !App.Data.C2H.vbErrSuMotorController.Value));
			}
			finally
			{
				if (bOwnNs)
					setns(fdHost, CLONE_NEWNS);
				close(fdHost);
				if (diag.Visible)
					diag.Close();
				App.Data.H2CT.vbDoSuAbs.Value = false;
				App.Data.H2CT.vnAoSuPump.Value = 0;
				foreach (Process p in new[] { unit, socat })
				{
					if (p != null && !p.HasExited)
						p.Kill();
				}
				Directory.Delete(strDir, true);
			}
		}
	}
}
