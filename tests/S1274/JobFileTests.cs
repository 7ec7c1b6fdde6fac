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
		public void StartInfoCountsTheSubBlanksOfEveryJob()
		{
			string strDir = Path.Combine(Path.GetTempPath(), "S1274Tests" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(strDir);
			try
			{
				List<NcFile> listFiles = new List<NcFile>();
				foreach (string[] job in new[] { new[] { "A", "A1", "A2" }, new[] { "B", "B1" } })
				{
					string strBlanks = "";
					for (int i = 1; i < job.Length; i++)
						strBlanks += "<PreformBlank><PreformBlankDisplayName>" + job[i] + "</PreformBlankDisplayName></PreformBlank>";
					File.WriteAllText(Path.Combine(strDir, job[0] + ".nc"), "G0 X0\r\n");
					File.WriteAllText(Path.Combine(strDir, job[0] + ".xml"), "<fmNcInfo><blank><name>Disc</name></blank><PreformBlanks>" + strBlanks + "</PreformBlanks></fmNcInfo>");
					NcFile nc = new NcFile();
					nc.AssignData(strDir, job[0] + ".nc");
					listFiles.Add(nc);
				}
				Assert.True(App.NcFileStart.ShowInfo(listFiles));

				TclFileHandle file = new TclFileHandle();
				Assert.True(App.FileIo.Open(file, ((TclPlatform)App.Platform).GetAppDataDir() + "Include.inf", TclFileIo.EFileOpenMode.OpenRead));
				int nCnt = -1;
				string strName = "";
				Assert.True(App.FileIo.ReadUnicode(file, "BlankCnt", ref nCnt));
				Assert.True(App.FileIo.ReadUnicode(file, "Blank[2].Name", ref strName));
				App.FileIo.Close(file);
				Assert.Equal(3, nCnt);
				Assert.Equal("B1", strName);
				foreach (NcFile nc in listFiles)
					nc.Dispose();
			}
			finally
			{
				Directory.Delete(strDir, true);
			}
		}

		[Fact]
		public void NcJobForAnotherBlankTypeCannotJoinTheSelection()
		{
			string strDir = Path.Combine(Path.GetTempPath(), "S1274Tests" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(strDir);
			try
			{
				foreach (string strName in new[] { "Disc", "Block" })
				{
					File.WriteAllText(Path.Combine(strDir, strName + ".nc"), "G0 X0\r\n");
					File.WriteAllText(Path.Combine(strDir, strName + ".xml"), "<fmNcInfo><blank><type>" + strName + "</type></blank></fmNcInfo>");
				}
				using (NcFile ncDisc = new NcFile())
				using (NcFile ncBlock = new NcFile())
				{
					ncDisc.AssignData(strDir, "Disc.nc");
					ncBlock.AssignData(strDir, "Block.nc");
					Assert.True(ncBlock.IsSelectable);
					ncBlock.FilesSelected = new List<NcFile> { ncDisc };
					Assert.False(ncBlock.IsSelectable);
				}
			}
			finally
			{
				Directory.Delete(strDir, true);
			}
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
