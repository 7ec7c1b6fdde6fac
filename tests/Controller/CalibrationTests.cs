using System;
using EST1275;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// A calibration of the machine opens S1274's Calibration dialog, whose answers lead through the
	/// machine's states until the offsets are applied and S1274 holds them.
	/// </summary>
	[Collection("App")]
	public class CalibrationTests
	{
		/// <summary>
		/// Next in state nState, clicked again, as a user would, while the machine stays there: a
		/// click that follows the last one closely (while files move) can reach the machine without
		/// the release between them.
		/// </summary>
		static void Next(int nState)
		{
			for (int i = 0; i < 3; i++)
			{
				Assert.True(StandIn.RunUntil(() => App.Data.C2H.vnCalState.Value == nState && !App.Data.H2CX.vbCtrlWizardNext.Value), "state " + nState);
				StandIn.Call(App.Calibration, "OnClickNext", null, EventArgs.Empty);
				if (StandIn.RunUntil(() => App.Data.C2H.vnCalState.Value != nState, 10000))
					return;
			}
			Assert.Fail("Next in state " + nState);
		}

		[Fact]
		public void Calibration_GoesThroughTheMachinesStatesToTheAppliedOffsets()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Init();
				int nWksRefX = App.Data.H2C.avnPosWksRef[Axis.X].Value, nWksRefY = App.Data.H2C.avnPosWksRef[Axis.Y].Value;
				StandIn.Console("CAL X 30 Y -20", "started");
				Assert.True(StandIn.RunUntil(() => App.Calibration.Visible));
				foreach (int nState in new[] { CalState.Info, CalState.RequestTool1, CalState.RequestBlank, CalState.RequestToolCal, CalState.WaitForStart, CalState.RemoveBlank, CalState.Done })
					Next(nState);
				Assert.Equal(new short[] { 30, -20, 0 }, new[] { App.Data.C2H.avnCalOffset[Axis.X].Value, App.Data.C2H.avnCalOffset[Axis.Y].Value, App.Data.C2H.avnCalOffset[Axis.Z].Value });
				// Applied: S1274 reads the machine's configuration with the new workpiece reference.
				Assert.True(StandIn.RunUntil(() => App.Data.H2C.avnPosWksRef[Axis.X].Value == nWksRefX + 30));
				Assert.Equal(nWksRefY - 20, App.Data.H2C.avnPosWksRef[Axis.Y].Value);
				Next(CalState.Applied);
				Assert.True(StandIn.RunUntil(() => !App.Calibration.Visible));
				Assert.Equal(CalState.Idle, App.Data.C2H.vnCalState.Value);
			}
		}
	}
}
