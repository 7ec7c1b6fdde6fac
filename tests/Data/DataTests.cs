using System;
using System.IO;
using EST1275;
using S1274;
using HostData = S1274.Data;
using Xunit;

namespace Tests.Data
{
	[Collection("App")]
	public class DataTests
	{
		[Fact]
		public void CfgParUserBackupOpenRestoresTheSavedH2CValues()
		{
			HostData data = App.Data;
			string strFile = Path.Combine(Path.GetTempPath(), "S1274Tests" + Guid.NewGuid().ToString("N") + ".dat");
			try
			{
				data.H2C.vnVMax.Value = 77;
				data.H2C.avnSKp[Axis.BCZ].Value = 4321;
				data.CfgParUserBackupSave(strFile);
				data.H2C.vnVMax.Value = 11;
				data.H2C.avnSKp[Axis.BCZ].Value = 12;

				data.CfgParUserBackupOpen(strFile);

				Assert.Equal(77, data.H2C.vnVMax.Value);
				Assert.Equal(4321, data.H2C.avnSKp[Axis.BCZ].Value);
				// applied like the parameter dialog's Apply: sent to the machine
				Assert.True(data.CfgParToMachineActive);
			}
			finally
			{
				File.Delete(strFile);
			}
		}

		[Fact]
		public void CopiesTakeH2CAndHmiValuesBothWaysAndReportAReInitChange()
		{
			HostData data = new HostData();
			data.H2C.avnSKp[Axis.X].Value = 222;
			data.HMI.vnOverrideVMin.Value = 3;
			data.DataToCopy(HostData.ECopy.H2C);
			data.DataToCopy(HostData.ECopy.HMI);
			Assert.Equal(222, data.H2Ccopy.avnSKp[Axis.X].Value);
			Assert.Equal(3, data.HMIcopy.vnOverrideVMin.Value);

			data.H2Ccopy.avnSKp[Axis.X].Value = 333;
			data.HMIcopy.vnOverrideVMin.Value = 4;
			Assert.False(data.DataFromCopy(HostData.ECopy.H2C));
			Assert.False(data.DataFromCopy(HostData.ECopy.HMI));
			Assert.Equal(333, data.H2C.avnSKp[Axis.X].Value);
			Assert.Equal(4, data.HMI.vnOverrideVMin.Value);

			// vnVMax makes the controller initialise again
			data.H2Ccopy.vnVMax.Value = (byte)(data.H2C.vnVMax.Value + 1);
			Assert.True(data.DataFromCopy(HostData.ECopy.H2C));
		}
	}
}
