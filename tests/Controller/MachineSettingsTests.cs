using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using S1274;
using Xunit;

namespace Tests.Controller
{
	/// <summary>
	/// Einstellungen → Kommunikation, tab Maschine: the connected machine's name and addresses.
	/// </summary>
	[Collection("App")]
	public class MachineSettingsTests
	{
		static T Field<T>(object obj, string strName)
		{
			return (T)obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
		}

		[Fact]
		public void MachineTabShowsNameAndAddressFromThePingAndWritesANewName()
		{
			using (StandIn msc = new StandIn())
			{
				if (!msc.Available)
					return;
				msc.Init();
				TextBox txtName = Field<TextBox>(App.Network, "m_txtName");
				App.Network.Show();
				try
				{
					StandIn.RunUntil(() => txtName.Text != "", 5000);
					Assert.Equal("M1", txtName.Text);
					Assert.Equal("127.0.0.1", Field<TextBox>(Field<Control>(App.Network, "m_MachineEthWlanSettings"), "m_txtIpAddr").Text);

					txtName.Text = "Fraese7";
					App.Network.RunSettings(true);
					string strFile = Path.Combine(msc.Dir, "Settings.System");
					StandIn.RunUntil(() => File.ReadAllText(strFile).Contains("NameUnicode6=55\r\n"), 20000);
					string strSettings = File.ReadAllText(strFile);
					for (int n = 0; n < 8; n++)
						Assert.Contains("NameUnicode" + n + "=" + (n < 7 ? "Fraese7"[n] : 0) + "\r\n", strSettings);
				}
				finally
				{
					App.Network.Hide();
				}
			}
		}

		[Fact]
		public void AnInvalidIpAddressIsRefusedAndKeepsTheOldOne()
		{
			using (MachineEthWlanSettings ctl = new MachineEthWlanSettings())
			{
				SettingsSystem settings = new SettingsSystem();
				settings.IpAddr = IPAddress.Parse("10.127.4.2");
				ctl.SetSettings(settings);
				Field<TextBox>(ctl, "m_txtIpAddr").Text = "10.127.4.300";
				Assert.False(ctl.GetSettings(settings));
				Assert.Equal("10.127.4.2", settings.IpAddr.ToString());
			}
		}
	}
}
