using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CYNETIX;
using EST1275;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// Mode Test → Steuerungstest with the machine type of the board's fixture, EHA0007, chosen in the
	/// machine parameters: the run takes its set duration and each row passes (the operator sees the
	/// spindle turn and flips the DIL switches at the machine's console), the label goes to the print
	/// folder; a run stopped with the button leaves its rows aborted and saving disabled.
	/// </summary>
	[Collection("App")]
	public class TestDeviceLogicTests
	{
		static void Type(object obj, string strBox, string str)
		{
			((TextBox)StandIn.Get(obj, strBox)).Text = str;
		}

		[Fact]
		public void FixtureEHA0007_RowsPassInTheDurationAndTheLabelIsWritten_AStopAbortsThem()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Reference();
				// Einstellungen → Steuerungstest is for users from level 3 on: a login with the test user AdminMode holds.
				Type(App.AdminMode, "m_txtName", "test@vendor.example");
				Type(App.AdminMode, "m_txtPassword", "test3");
				Assert.True(App.AdminMode.UpdateCredentials());
				FieldInfo fi = typeof(App).GetField("m_eUserLevel", BindingFlags.NonPublic | BindingFlags.Static);
				fi.SetValue(null, App.AdminMode.UserLevel);
				byte nType = App.Data.H2C.vnMachineType.Value;
				string strDir = Path.Combine(msc.Dir, "Print");
				Directory.CreateDirectory(strDir);
				try
				{
					App.Data.H2CX.vnMode.Value = Mode.Test;
					App.Data.H2Ccopy.vnMachineType.Value = MachineType.EHA0007;
					StandIn.Call(App.theApp.MscParam, "m_btnApply_Click", null, EventArgs.Empty);
					Assert.True(StandIn.RunUntil(() => App.Data.C2HT.vbStatDvtTestEquipementConnected.Value && !App.Data.CfgParToMachineActive));

					foreach (string str in new[] { "Steuerung", "Leiterkarte", "SpindelController", "Wlan", "Achse1", "Achse2", "Achse3", "Achse4", "Achse5" })
						Type(App.TestDevice, "m_txtSNr" + str, "SN-" + str);
					StandIn.Call(App.TestDevice, "m_btnSnrApply_Click", null, EventArgs.Empty);
					((CheckBox)StandIn.Get(App.TestDevice, "m_cbPrintEnabled")).Checked = true;
					Type(App.TestDevice, "m_txtPrintDir", strDir);
					StandIn.Call(App.TestDevice, "m_btnOk_Click", null, EventArgs.Empty);
					TestDevice dvt = App.ModeTest.TestDevice;
					foreach (string str in new[] { "Inspector", "Fklz", "ItemNbr", "ItemName" })
						Type(dvt, "m_txt" + str, str);
					App.Data.HMI.vnDvtDuration.Value = 15;
					List<TestDeviceItem> list = (List<TestDeviceItem>)StandIn.Get(dvt, "m_listTest");
					TestDeviceItem spl = list.Find(item => item.Type == TestDeviceItem.EType.Spindle);
					TclControlBool btnRun = (TclControlBool)StandIn.Get(dvt, "m_btnDvtToggleRun");
					Control btnSave = (Control)StandIn.Get(dvt, "m_btnSave");

					Assert.True(StandIn.RunUntil(() => btnRun.Enabled));
					btnRun.Value = true;
					Assert.True(StandIn.RunUntil(() => spl.Result == TestDeviceItem.EResult.Active && App.Data.C2H.vnSplN.Value > 0));
					StandIn.Call(spl, "m_btnSplPass_Click", null, EventArgs.Empty);
					for (int n = 1; n <= 3; n++)
					{
						TclValue<bool> v = (TclValue<bool>)App.Data.C2HT.GetType().GetField("vbDvtS20_" + n).GetValue(App.Data.C2HT);
						StandIn.Console("DIL " + n, "on");
						Assert.True(StandIn.RunUntil(() => v.Value));
						StandIn.Console("DIL " + n, "off");
						Assert.True(StandIn.RunUntil(() => !v.Value));
					}
					Assert.True(StandIn.RunUntil(() => !App.Data.H2CT.vbDvtRun.Value, 30000));
					Assert.InRange(((TclTimer)StandIn.Get(dvt, "m_timerDuration")).Time, 15000u, 16000u);
					Assert.Empty(list.FindAll(item => item.Result != TestDeviceItem.EResult.Pass).ConvertAll(item => item.ReportLocation + " " + item.ReportResult));
					Assert.True(StandIn.RunUntil(() => btnSave.Enabled, 1000));
					dvt.PrintLabel();
					// Named after the controller's serial number (its MAC address where the settings say so).
					string strSNr = ((TextBox)StandIn.Get(dvt, "m_txtSNrSteuerung")).Text;
					string strLabel = File.ReadAllText(Path.Combine(strDir, strSNr + ".label.csv"));
					Assert.StartsWith(App.TestDevice.PrintCnt + ";Fklz;ItemNbr;ItemName;" + strSNr + ";Inspector;", strLabel.TrimStart('\uFEFF'));

					btnRun.Value = true;
					Assert.True(StandIn.RunUntil(() => spl.Result == TestDeviceItem.EResult.Active));
					btnRun.Value = false;
					Assert.True(StandIn.RunUntil(() => !App.Data.H2CT.vbDvtRun.Value));
					Assert.Equal(TestDeviceItem.EResult.Aborted, spl.Result);
					Assert.DoesNotContain(list, item => item.Result != TestDeviceItem.EResult.Aborted && item.Result != TestDeviceItem.EResult.Pass);
					Assert.False(StandIn.RunUntil(() => btnSave.Enabled, 1000));
				}
				finally
				{
					// The machine's type for the tests after this one, as the configuration had it.
					App.Data.H2C.vnMachineType.Value = App.Data.H2Ccopy.vnMachineType.Value = nType;
					App.Config.Update();
					StandIn.Set(App.AdminMode, "m_eUserLevel", TclUser.EUserlevel.Operator);
					fi.SetValue(null, TclUser.EUserlevel.Operator);
				}
			}
		}

		[Fact]
		public void ASerialPortFailingOnlyForAMoment_StaysFailed()
		{
			TestDeviceItem item = new TestDeviceItem("X7", TestDeviceItem.EType.SerialX7, "Kommunikation", null, null, true);
			TclTimer timer = (TclTimer)StandIn.Get(item, "m_timerRun");
			try
			{
				item.Run(TestDeviceItem.ERun.Start);
				item.Run(TestDeviceItem.ERun.Run);
				timer.Time = 0;
				item.Run(TestDeviceItem.ERun.Run);
				App.Data.C2HT.vbStatDvtFailedSerialX7.Value = true;
				item.Run(TestDeviceItem.ERun.Run);
				App.Data.C2HT.vbStatDvtFailedSerialX7.Value = false;
				timer.Time = 0;
				item.Run(TestDeviceItem.ERun.Run);
				Assert.Equal(TestDeviceItem.EResult.Fail, item.Result);
			}
			finally
			{
				App.Data.C2HT.vbStatDvtFailedSerialX7.Value = false;
				item.Run(TestDeviceItem.ERun.Abort);
				item.Dispose();
			}
		}

		[Fact]
		public void ACtRowWhoseInputFollowsItsOutput_Passes()
		{
			// The row's output wired back to its input.
			TclValue<bool> vbLoop = new TclValue<bool>();
			TestDeviceItem item = new TestDeviceItem("CT", TestDeviceItem.EType.CT, "", vbLoop, vbLoop, true);
			TclTimer timer = (TclTimer)StandIn.Get(item, "m_timerRun");
			try
			{
				item.Run(TestDeviceItem.ERun.Start);
				for (int n = 0; n < 5; n++)
				{
					timer.Time = 0;
					item.Run(TestDeviceItem.ERun.Run);
				}
				Assert.Equal(TestDeviceItem.EResult.Pass, item.Result);
			}
			finally
			{
				item.Run(TestDeviceItem.ERun.Abort);
				item.Dispose();
			}
		}

		[Fact]
		public void WithoutABoardThatHasAMacAddress_TheControllerSerialNumberTypedIsHandedOn()
		{
			CheckBox cbMac = (CheckBox)StandIn.Get(App.TestDevice, "m_cbSerialNbrIsMacAddr");
			bool bMac = cbMac.Checked, bBoard = App.Config.EHA0001_EHA0037;
			try
			{
				App.Config.EHA0001_EHA0037 = false;
				cbMac.Checked = true;
				Type(App.TestDevice, "m_txtSNrSteuerung", "SN-4711");
				StandIn.Call(App.TestDevice, "m_btnSnrApply_Click", null, EventArgs.Empty);
				Assert.Equal("SN-4711", ((TextBox)StandIn.Get(App.ModeTest.TestDevice, "m_txtSNrSteuerung")).Text);
			}
			finally
			{
				cbMac.Checked = bMac;
				App.Config.EHA0001_EHA0037 = bBoard;
			}
		}
	}
}
