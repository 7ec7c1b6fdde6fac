using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using CYNETIX;
using S1274;
using Xunit;

namespace Tests.S1274
{
	[Collection("App")]
	public class JobFileTests
	{
		[Fact]
		public void StartDialogOkAppendsTheToolSetToIncludeInf()
		{
			// ShowInfo writes Include.inf for the jobs, the dialog's OK appends the tool set.
			App.NcFileStart.ShowInfo(new List<NcFile>());
			App.NcFileStart.WriteToolSetData();

			TclFileHandle file = new TclFileHandle();
			Assert.True(App.FileIo.Open(file, ((TclPlatform)App.Platform).GetAppDataDir() + "Include.inf", TclFileIo.EFileOpenMode.OpenRead));
			string strName = "x";
			int nCnt = -1;
			Assert.True(App.FileIo.ReadUnicode(file, "BlankHolderName", ref strName));
			Assert.True(App.FileIo.ReadUnicode(file, "BlankCnt", ref nCnt));
			Assert.True(App.FileIo.ReadUnicode(file, "ToolSetName", ref strName));
			App.FileIo.Close(file);
		}

		[Fact]
		public void NcJobTakesTheImageBesideIt()
		{
			string strDir = Path.Combine(Path.GetTempPath(), "S1274Tests" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(strDir);
			try
			{
				File.WriteAllText(Path.Combine(strDir, "KroneA.nc"), "G0 X0\r\n");
				using (Bitmap bmp = new Bitmap(4, 4))
					bmp.Save(Path.Combine(strDir, "KroneA.png"), ImageFormat.Png);

				using (NcFile nc = new NcFile())
				{
					nc.AssignData(strDir, "KroneA.nc");
					Image img = null;
					Assert.Equal(Path.Combine(strDir, "KroneA.nc"), nc.FileName);
					Assert.True(nc.GetImage(ref img));
					Assert.Equal(4, img.Width);
				}
			}
			finally
			{
				Directory.Delete(strDir, true);
			}
		}
	}
}
