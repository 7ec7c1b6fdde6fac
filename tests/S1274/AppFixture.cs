using System;
using System.IO;
using S1274;
using Xunit;

namespace Tests.S1274
{
	/// <summary>
	/// The main form, constructed as App.Main does it, once for every test that reaches App's
	/// statics. Its data folder (ApplicationData/EST1274) lies in a temporary folder.
	/// </summary>
	public class AppFixture
	{
		public AppFixture()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "S1274Tests" + Guid.NewGuid().ToString("N")));
			App.theApp = new App();
		}
	}

	[CollectionDefinition("App")]
	public class AppCollection : ICollectionFixture<AppFixture>
	{
	}
}
