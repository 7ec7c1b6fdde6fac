using System.Reflection;
using System.Windows.Forms;
using EST1275;
using S1274;
using Xunit;

namespace Tests.S1274
{
	[Collection("App")]
	public class RotativeRunInTests
	{
		[Fact]
		public void RunInTravelFieldOpensWithinTheXAxisTravelAndTakesAnEntry()
		{
			// The configuration's defaults: X travels from -115 mm up to 0.
			App.Data.H2C.avnPosMscMin[Axis.X].Value = -115000;
			App.Data.H2C.avnPosMscMax[Axis.X].Value = 0;
			using (TestRotative test = new TestRotative())
			using (Timer timer = new Timer { Interval = 50 })
			{
				test.UpdateControls();
				// Types 60 on the keypad once it shows, and confirms.
				timer.Tick += (s, e) => { if (Tools.NumIn.Visible) { timer.Stop(); foreach (string str in new[] { "6", "0", "EN" }) Tools.NumIn.DoKey(str); } };
				timer.Start();
				Control txt = test.Controls.Find("m_vElfS", true)[0].Controls.Find("m_txtValue", true)[0];
				typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txt, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
				Assert.Equal(115000, App.Data.H2CT.vnElfS.Max);
				Assert.Equal(60000, App.Data.H2CT.vnElfS.Value);
			}
		}

		[Fact]
		public void RunInTravelEntryBeyondTheTravelIsNotTakenByEnter()
		{
			App.Data.H2C.avnPosMscMin[Axis.X].Value = -115000;
			App.Data.H2C.avnPosMscMax[Axis.X].Value = 0;
			using (TestRotative test = new TestRotative())
			using (Timer timer = new Timer { Interval = 50 })
			{
				test.UpdateControls();
				// 200 lies beyond the 115 of travel: Enter leaves the keypad open, then 60 is taken.
				bool bOpenAfterEnter = false;
				timer.Tick += (s, e) =>
				{
					if (!Tools.NumIn.Visible) return;
					timer.Stop();
					foreach (string str in new[] { "2", "0", "0", "EN" }) Tools.NumIn.DoKey(str);
					bOpenAfterEnter = Tools.NumIn.DialogResult == DialogResult.None;
					foreach (string str in new[] { "DL", "6", "0", "EN" }) Tools.NumIn.DoKey(str);
				};
				timer.Start();
				Control txt = test.Controls.Find("m_vElfS", true)[0].Controls.Find("m_txtValue", true)[0];
				typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txt, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
				Assert.True(bOpenAfterEnter);
				Assert.Equal(60000, App.Data.H2CT.vnElfS.Value);
			}
		}
	}
}
