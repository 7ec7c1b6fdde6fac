using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CYNETIX;
using EST1275;
using S1274;
using Xunit;

namespace Tests.S1274
{
	[Collection("App")]
	public class OemFileTests
	{
		/// <summary>
		/// S1274's file layer, with the exe's folder (here the test host's) read as the tests' output
		/// folder, where S1274's run files are copied.
		/// </summary>
		class FileIoBesideTests : TclFileIoPc
		{
			public override bool Open(TclFileHandle pHandle, string strFileName, EFileOpenMode eFileOpenMode)
			{
				return base.Open(pHandle, strFileName.Replace(Application.StartupPath, AppDomain.CurrentDomain.BaseDirectory), eFileOpenMode);
			}
		}

		[Fact]
		public void ShippedOemFileNamesEveryMachineTypeAndKeepsTheDesignersColours()
		{
			FieldInfo fi = typeof(TclPlatformPc).GetField("m_FileIo", BindingFlags.NonPublic | BindingFlags.Instance);
			object fileIo = fi.GetValue(App.Platform);
			fi.SetValue(App.Platform, new FileIoBesideTests());
			try
			{
				// as App_Load opens it
				Oem.Open();
			}
			finally
			{
				fi.SetValue(App.Platform, fileIo);
			}
			for (int nType = MachineType.CM1; nType <= MachineType.EHA0007; nType++)
				Assert.NotEqual("", Oem.GetNameMachineType(nType));
			Assert.Equal("SolteDor 2 (5X)", Oem.GetNameMachineType(MachineType.CM2_5AX));
			Assert.Equal(Color.RoyalBlue.ToArgb(), Oem.ColorOff.ToArgb());
			Assert.Equal(Color.DodgerBlue.ToArgb(), Oem.ColorOn.ToArgb());
			Assert.Equal(Color.LightGray.ToArgb(), Oem.ColorDisabledOn.ToArgb());
		}
	}
}
