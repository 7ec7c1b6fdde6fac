using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using S1274;
using Xunit;

namespace Tests.S1274
{
	public class StartTests
	{
		[DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr pName);
		[DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr pDisplay);
		[DllImport("libX11.so.6")] static extern IntPtr XDefaultRootWindow(IntPtr pDisplay);
		[DllImport("libX11.so.6")] static extern int XQueryTree(IntPtr pDisplay, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr pChildren, out uint nChildren);
		[DllImport("libX11.so.6")] static extern int XFetchName(IntPtr pDisplay, IntPtr w, out IntPtr pName);
		[DllImport("libX11.so.6")] static extern IntPtr XInternAtom(IntPtr pDisplay, string strName, bool bOnlyIfExists);
		[DllImport("libX11.so.6")] static extern int XSendEvent(IntPtr pDisplay, IntPtr w, bool bPropagate, IntPtr nMask, ref XClientMessageEvent e);
		[DllImport("libX11.so.6")] static extern int XFlush(IntPtr pDisplay);

		[StructLayout(LayoutKind.Sequential, Size = 192)]
		struct XClientMessageEvent
		{
			public int type;
			public IntPtr serial;
			public bool send_event;
			public IntPtr display;
			public IntPtr window;
			public IntPtr message_type;
			public int format;
			public IntPtr l0, l1, l2, l3, l4;
		}

		/// <summary>
		/// The top-level window whose title holds strTitle, as a window manager finds it.
		/// </summary>
		static IntPtr FindWindow(IntPtr pDisplay, string strTitle)
		{
			IntPtr root, parent, pChildren;
			uint nChildren;
			XQueryTree(pDisplay, XDefaultRootWindow(pDisplay), out root, out parent, out pChildren, out nChildren);
			for (int i = 0; i < nChildren; i++)
			{
				IntPtr w = Marshal.ReadIntPtr(pChildren, i * IntPtr.Size), pName;
				if (XFetchName(pDisplay, w, out pName) != 0 && Marshal.PtrToStringAnsi(pName).Contains(strTitle))
					return w;
			}
			return IntPtr.Zero;
		}

		[Fact]
		public void ProgramShowsItsMainWindowAndExitsThroughItsCloseSequenceWhenClosed()
		{
			string strExeDir = AppDomain.CurrentDomain.BaseDirectory;
			string strHome = Path.Combine(Path.GetTempPath(), "S1274Tests" + Guid.NewGuid().ToString("N"));
			string strData = Path.Combine(strHome, ".config", "EST1274");
			Directory.CreateDirectory(strData);
			// Machines over USB only: the Ethernet search broadcasts, which a run does only inside its own network namespace.
			File.WriteAllText(Path.Combine(strData, "S1274.Settings"), "Network.UsbOnly=1\r\n");
			// A picture of the user's, Background.png in the Pictures folder: the start leaves it as it is.
			Directory.CreateDirectory(Path.Combine(strHome, "Pictures"));
			File.WriteAllText(Path.Combine(strHome, "Pictures", "Background.png"), "picture");

			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(strExeDir, "EST1274.exe") + "\"");
			psi.UseShellExecute = false;
			psi.WorkingDirectory = strExeDir;
			psi.EnvironmentVariables["HOME"] = strHome;
			psi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(strHome, ".config");
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			psi.EnvironmentVariables["DENTALDATA"] = strHome;
			IntPtr pDisplay = XOpenDisplay(IntPtr.Zero);
			Assert.NotEqual(IntPtr.Zero, pDisplay);
			using (Process proc = Process.Start(psi))
			{
				try
				{
					IntPtr w = IntPtr.Zero;
					for (int i = 0; i < 600 && w == IntPtr.Zero && !proc.HasExited; i++)
					{
						Thread.Sleep(100);
						w = FindWindow(pDisplay, App.SwIdVerAsString);
					}
					Assert.NotEqual(IntPtr.Zero, w);
					Thread.Sleep(5000);

					XClientMessageEvent e = new XClientMessageEvent();
					e.type = 33; // ClientMessage
					e.window = w;
					e.message_type = XInternAtom(pDisplay, "WM_PROTOCOLS", false);
					e.format = 32;
					e.l0 = XInternAtom(pDisplay, "WM_DELETE_WINDOW", false);
					XSendEvent(pDisplay, w, false, IntPtr.Zero, ref e);
					XFlush(pDisplay);

					Assert.True(proc.WaitForExit(60000));
					Assert.Equal(0, proc.ExitCode);
					Assert.False(File.Exists(Path.Combine(strData, "S1274.LastException.txt")));
					// the close sequence (steps run by the main window's timer) saved the settings
					Assert.Contains("Network.AddrMin=", File.ReadAllText(Path.Combine(strData, "S1274.Settings")));
					Assert.Equal("picture", File.ReadAllText(Path.Combine(strHome, "Pictures", "Background.png")));
				}
				finally
				{
					XCloseDisplay(pDisplay);
					if (!proc.HasExited)
						proc.Kill();
					Directory.Delete(strHome, true);
				}
			}
		}
	}
}
