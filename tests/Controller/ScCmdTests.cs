using System.Reflection;
using CYNETIX;
using EST1275;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// Mode Man → Einstellung/Kalibrierung: a setup command (ScData values, then the execute pulse, as
	/// ScCmd sends them) moves the axes it names to a workpiece position, or by a distance.
	/// </summary>
	[Collection("App")]
	public class ScCmdTests
	{
		static void Execute(uint nControl, int nX)
		{
			App.Data.H2CX.vnScDataControl.Value = nControl;
			App.Data.H2CX.vnScDataX.Value = nX;
			App.Data.H2CX.vnScDataV.Value = 25;
			foreach (bool b in new[] { true, false })
			{
				StandIn.RunUntil(() => false, 300);
				App.Data.H2CX.vbCtrlScDataExecute.Value = b;
			}
		}

		[Fact]
		public void SetupCommand_MovesTheAxesAbsoluteOrRelative()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Reference();
				// Mode Man is for users from level 1 on (at level 0 S1274 turns back to Prg): a login with the
				// test user AdminMode holds (test1: Supervisor), its level taken by App as after the dialog.
				((System.Windows.Forms.TextBox)StandIn.Get(App.AdminMode, "m_txtName")).Text = "test@vendor.example";
				((System.Windows.Forms.TextBox)StandIn.Get(App.AdminMode, "m_txtPassword")).Text = "test1";
				Assert.True(App.AdminMode.UpdateCredentials());
				FieldInfo fi = typeof(App).GetField("m_eUserLevel", BindingFlags.NonPublic | BindingFlags.Static);
				fi.SetValue(null, App.AdminMode.UserLevel);
				try
				{
					App.Data.H2CX.vnMode.Value = Mode.Man;
					int nY = App.Data.C2H.avnPosMsc[Axis.Y].Value, nX = App.Data.H2C.avnPosWksRef[Axis.X].Value - 10000;
					Execute(ScData.X | ScData.ORIGIN_WKS, -10000);
					Assert.True(StandIn.RunUntil(() => App.Data.C2H.avnPosMsc[Axis.X].Value == nX && !App.Data.C2H.vbStatRunMan.Value));
					Execute(ScData.X | ScData.MOVE_RELATIVE, 4000);
					Assert.True(StandIn.RunUntil(() => App.Data.C2H.avnPosMsc[Axis.X].Value == nX + 4000));
					Assert.Equal(nY, App.Data.C2H.avnPosMsc[Axis.Y].Value);
				}
				finally
				{
					StandIn.Set(App.AdminMode, "m_eUserLevel", TclUser.EUserlevel.Operator);
					fi.SetValue(null, TclUser.EUserlevel.Operator);
				}
			}
		}
	}
}
