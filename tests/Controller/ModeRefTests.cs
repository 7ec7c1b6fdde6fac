using System;
using System.Windows.Forms;
using EST1275;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// The reference run gives each axis' distance sensor - zero pulse; a sensor found off opens
	/// RefDev, which takes its offset into the reference position.
	/// </summary>
	[Collection("App")]
	public class ModeRefTests
	{
		[Fact]
		public void ReferenceRun_MeasuresEachSensorAndRefDevTakesTheOffsetOfOneThatMoved()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Init();
				int nMscRef = App.Data.H2C.avnPosMscRef[Axis.Y].Value;
				StandIn.Console("REFDEV Y 150", "moved");
				App.theApp.ToggleRun();
				Assert.True(StandIn.RunUntil(() => App.RefErr.Visible));
				for (int i = Axis.X; i <= Axis.A; i++)
				{
					Assert.NotEqual(0, App.Data.C2H.avnRefToU0[i].Value);
					Assert.Equal(i == Axis.Y, App.Data.C2H.avbErrRef[i].Value);
					Assert.Equal(i == Axis.Y ? 150 : 0, App.Data.C2H.avnRefDev[i].Value);
				}
				Assert.Equal(nMscRef + 150, App.Data.H2C.avnPosMscRef[Axis.Y].Value);
				Assert.False(App.Data.C2H.vbStatMscRefSet.Value);

				// OK acknowledges; the next run finds the sensor where it now is.
				int nRefToU0 = App.Data.C2H.avnRefToU0[Axis.Y].Value;
				((CheckBox)StandIn.Get(App.RefErr, "m_cbSendMail")).Checked = false;
				StandIn.Call(App.RefErr, "m_btnOk_Click", null, EventArgs.Empty);
				Assert.True(StandIn.RunUntil(() => !App.Data.C2H.vbStatAnyErr.Value));
				App.theApp.ToggleRun();
				Assert.True(StandIn.RunUntil(() => App.Data.C2H.vbStatMscRefSet.Value));
				Assert.False(App.Data.C2H.avbErrRef[Axis.Y].Value);
				Assert.Equal(nRefToU0, App.Data.C2H.avnRefToU0[Axis.Y].Value);
				Assert.Equal(0, App.Data.C2H.avnRefDev[Axis.Y].Value);
			}
		}
	}
}
