using System;
using System.Windows.Forms;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// A spindle overload while a program runs opens SolveSplErr, whose steps run to their end.
	/// </summary>
	[Collection("App")]
	public class SolveSplErrTests
	{
		[Fact]
		public void SpindleOverloadInAProgram_SolveSplErrRunsItsServiceStepsToTheEnd()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Reference();
				StandIn.Load("G90 G54 T1", "S20000 M03", "G01 X-40 F600", "X40", "M30");
				App.theApp.ToggleRun();
				Assert.True(StandIn.RunUntil(() => App.Data.C2H.vnPrgLineNbr.Value == 4));
				StandIn.Console("SPLOVL", "overload");
				Assert.True(StandIn.RunUntil(() => App.SolveSplErr.Visible));
				((CheckBox)StandIn.Get(App.SolveSplErr, "m_cbSendMail")).Checked = false;
				// Yes; ready (errors cleared, program reset); after service step 1; after step 2: OK.
				foreach (int nStep in new[] { 1, 4, 10, 16 })
				{
					Assert.True(StandIn.RunUntil(() => (int)StandIn.Get(App.SolveSplErr, "m_nRunStep") == nStep), "step " + nStep);
					StandIn.Call(App.SolveSplErr, "m_btnNext_Click", null, EventArgs.Empty);
				}
				Assert.True(StandIn.RunUntil(() => !App.SolveSplErr.Visible));
				Assert.False(App.Data.C2H.vbErrSplOverload.Value || App.Data.C2H.vbStatActiveSrvCtrl.Value);
				Assert.Equal(0u, App.Data.C2H.vnPrgLineNbr.Value);
			}
		}

		[Fact]
		public void CancelWhileTheProgramResetIsHeld_ReleasesIt()
		{
			SolveSplErr dlg = App.SolveSplErr;
			dlg.ShowHide(App.theApp);
			try
			{
				dlg.Run();
				StandIn.Call(dlg, "m_btnNext_Click", null, EventArgs.Empty);
				dlg.Run();
				// Errors cleared, the program reset set for its 500 ms pulse.
				dlg.Run();
				Assert.True(App.Data.H2CX.vbCtrlPrgReset.Value);
				StandIn.Call(dlg, "m_btnCancel_Click", null, EventArgs.Empty);
				dlg.Run();
				Assert.False(App.Data.H2CX.vbCtrlPrgReset.Value);
			}
			finally
			{
				dlg.Hide();
				App.Data.H2CX.vbCtrlPrgReset.Value = false;
			}
		}
	}
}
