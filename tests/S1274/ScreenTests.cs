using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CYNETIX;
using EST1275;
using S1274;
using Xunit;

namespace Tests.S1274
{
	[Collection("App")]
	public class ScreenTests
	{
		[Fact]
		public void FileManagerSelectsOnlyANcJobMadeForThisMachineType()
		{
			string strDir = Path.Combine(Path.GetTempPath(), "S1274Tests" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(strDir);
			try
			{
				App.Data.H2C.vnMachineType.Value = MachineType.CM2_5AX;
				foreach (string strName in new[] { "same.nc", "other.nc", "job.txt" })
					File.WriteAllText(Path.Combine(strDir, strName), "G0 X0 Y0 Z20\n");
				File.WriteAllText(Path.Combine(strDir, "same.xml"), "<fmNcInfo><machine><type>" + MachineType.CM2_5AX + "</type></machine></fmNcInfo>");
				File.WriteAllText(Path.Combine(strDir, "other.xml"), "<fmNcInfo><machine><type>" + MachineType.CMK_5AX + "</type></machine></fmNcInfo>");

				Assert.True(App.NcFileManager.IsFileSelectable(Path.Combine(strDir, "same.nc"), true));
				Assert.False(App.NcFileManager.IsFileSelectable(Path.Combine(strDir, "other.nc"), true));
				Assert.False(App.NcFileManager.IsFileSelectable(Path.Combine(strDir, "job.txt"), true));
				Assert.False(App.NcFileManager.IsFileSelectable(Path.Combine(strDir, "missing.nc"), true));
			}
			finally
			{
				Directory.Delete(strDir, true);
			}
		}

		[Fact]
		public void SavePromptAnsweredYesThenSaveDialogCancelledKeepsTheUnsavedFile()
		{
			FieldInfo fi = typeof(App).GetField("m_eUserLevel", BindingFlags.NonPublic | BindingFlags.Static);
			fi.SetValue(null, TclUser.EUserlevel.Supervisor);
			using (Form owner = new Form())
			using (FileManager fm = new FileManager(owner, new MutableString("Einstellung/Kalibrierung"), null, "*.sc|*.sc", true))
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
			{
				try
				{
					// Datei -> Neu, then a command: the settings differ from the file, which has no name yet.
					fm.OnFileNew += delegate { };
					fm.OnFileSave += delegate (TclFileHandle file) { App.FileIo.Write(file, "Cmd[0].Name", "X"); };
					fm.OnClickFileNew(null, EventArgs.Empty);

					// "Ja" in the save prompt, then "Abbrechen" in the save dialog.
					timer.Interval = 200;
					timer.Tick += delegate
					{
						foreach (Form f in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
						{
							if (f is DialogYesNoCancel)
								((Button)f.Controls.Find("m_btnYes", true)[0]).PerformClick();
							else if (f.Modal)
								f.Close();
						}
					};
					timer.Start();
					Assert.False(fm.CheckFileChanged());
				}
				finally
				{
					fi.SetValue(null, TclUser.EUserlevel.Operator);
				}
			}
		}

		[Fact]
		public void ChangesListSkipsATruncatedLineOfTheEventLog()
		{
			string strFile = App.Platform.GetAppDataDir() + "EventLog.csv";
			File.WriteAllText(strFile, "1\r\n1;" + App.Data.H2C[0].Id + ";1;2;1;2026-01-01;12:00:00;Calibration\r\n", Encoding.UTF8);
			Changes changes = App.theApp.DiagEvents.Changes;
			bool bInitOk = App.Data.HMI.vbStatInitOk.Value, bCommOk = App.Data.HMI.vbStatCommOk.Value;
			try
			{
				App.Data.HMI.vbStatInitOk.Value = false;
				changes.Run();
				// The machine connects: the list loads once.
				App.Data.HMI.vbStatInitOk.Value = true;
				App.Data.HMI.vbStatCommOk.Value = true;
				changes.Run();
				Assert.Single(changes.ChangeList);
			}
			finally
			{
				App.Data.HMI.vbStatInitOk.Value = bInitOk;
				App.Data.HMI.vbStatCommOk.Value = bCommOk;
				File.Delete(strFile);
			}
		}

		static void Mouse(Control ctl, string strEvent)
		{
			typeof(Control).GetMethod(strEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
		}

		[Fact]
		public void ManualModeJogsAnAxisWhileItsButtonIsHeld()
		{
			using (ModeMan mode = new ModeMan())
			{
				Control btnXPlus = mode.Controls.Find("m_btnAdv2X", true)[0];
				Mouse(btnXPlus, "OnMouseDown");
				Assert.True(App.Data.H2CX.avbCtrlAdvP[Axis.X].Value);
				Assert.False(App.Data.H2CX.avbCtrlAdvN[Axis.X].Value);
				Assert.False(App.Data.H2CX.avbCtrlAdvP[Axis.Y].Value);
				Mouse(btnXPlus, "OnMouseUp");
				// the button hands the release on with its next value update (100 ms timer)
				for (int i = 0; i < 30 && App.Data.H2CX.avbCtrlAdvP[Axis.X].Value; i++)
				{
					Application.DoEvents();
					Thread.Sleep(20);
				}
				Assert.False(App.Data.H2CX.avbCtrlAdvP[Axis.X].Value);
			}
		}

		[Fact]
		public void SpindleButtonShowsItsTipWhenThePointerRestsOnIt()
		{
			using (Form form = new Form())
			using (ModeMan mode = new ModeMan())
			{
				form.Controls.Add(mode);
				form.Show();
				bool bShown = false;
				((ToolTip)typeof(ModeMan).GetField("m_toolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mode)).Popup += delegate { bShown = true; };
				typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mode.Controls.Find("m_btnToggleSpl", true)[0], new object[] { EventArgs.Empty });
				// the tip shows after its initial delay (1 s)
				for (Stopwatch sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < 1500; Thread.Sleep(20))
					Application.DoEvents();
				Assert.True(bShown);
			}
		}

		[Fact]
		public void HiddenMainWindowComesBackWhereItStoodWithoutBeingRebuilt()
		{
			IntPtr h = App.theApp.Handle;
			Rectangle rc = App.theApp.Bounds;
			try
			{
				App.theApp.AppHide(false, false);
				App.theApp.AppShow();
				Assert.Equal(rc, App.theApp.Bounds);
				Assert.Equal(h, App.theApp.Handle);
			}
			finally
			{
				// without a handle, as the other tests know it (remote-control calls are not marshalled to it)
				typeof(Control).GetMethod("DestroyHandle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(App.theApp, null);
			}
		}

		[Fact]
		public void ServiceCommandIsHeldForTheControllerThenReturnsToIdle()
		{
			App.SrvCtrl.DoCmd(Cmd.MovePosToolChange, 3);
			App.SrvCtrl.Run();
			Assert.Equal(Cmd.MovePosToolChange, App.Data.H2CX.vnSrvCtrlCmd.Value);
			Assert.Equal(3, App.Data.H2CX.vnSrvCtrlCmdPar.Value);
			Assert.True(App.SrvCtrl.IsBusy());

			Thread.Sleep((int)SrvCtrl.CMD_TIME + 100);
			App.SrvCtrl.Run();
			Assert.Equal(Cmd.Idle, App.Data.H2CX.vnSrvCtrlCmd.Value);
			Assert.False(App.SrvCtrl.IsBusy());
		}
	}
}
