using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using CYNETIX;
using S1274;
using Xunit;

namespace Tests.S1274
{
	public class FileTests : IDisposable
	{
		private readonly string m_strDir = Path.Combine(Path.GetTempPath(), "S1274Tests" + Guid.NewGuid().ToString("N"));

		public FileTests()
		{
			Directory.CreateDirectory(m_strDir);
		}

		public void Dispose()
		{
			Directory.Delete(m_strDir, true);
		}

		private static bool Poll(NcFileWatcher w)
		{
			for (int i = 0; i < 100; i++)
			{
				if (w.FilesChanged()) return true;
				Thread.Sleep(50);
			}
			return false;
		}

		[Fact]
		public void FileWatcherReportsANewFileOnlyWhileEnabled()
		{
			NcFileWatcher w = new NcFileWatcher();
			w.Path = m_strDir;
			Assert.False(w.FilesChanged());

			File.WriteAllText(Path.Combine(m_strDir, "a.nc"), "G0 X0\n");
			Assert.True(Poll(w));

			// NcAreaCalc turns the watcher off while it reads the files.
			w.Enabled = false;
			Thread.Sleep(500);
			w.FilesChanged();
			File.WriteAllText(Path.Combine(m_strDir, "b.nc"), "G0 X0\n");
			Assert.False(Poll(w));
		}

		[Fact]
		public void TclFileWritesLinesThatTclFileIoReadsBack()
		{
			string strFile = Path.Combine(m_strDir, "MachineId.txt");
			TclFile file = new TclFile();
			Assert.True(file.Open(strFile, TclFile.EFileOpenMode.write));
			file.WriteLine("Serialnumber=123");
			file.WriteLine("Itemnumber=");
			file.Close();

			TclFileIo io = new TclFileIoPc();
			TclFileHandle fh = new TclFileHandle();
			Assert.True(io.Open(fh, strFile, TclFileIo.EFileOpenMode.OpenRead));
			string str1 = "", str2 = "x", str3 = "";
			Assert.True(io.ReadLine(fh, ref str1));
			Assert.True(io.ReadLine(fh, ref str2));
			Assert.False(io.ReadLine(fh, ref str3));
			io.Close(fh);
			Assert.Equal("Serialnumber=123", str1);
			Assert.Equal("Itemnumber=", str2);

			TclFileInfo info = new TclFileInfo();
			Assert.True(TclFile.Find(info, "MachineId", "", m_strDir));
			Assert.Equal("MachineId.txt", info.Name);
		}

		private string MakeJob(string strNc)
		{
			string strFile = Path.Combine(m_strDir, "job.xnc");
			using (ZipArchive zip = new ZipArchive(File.Create(strFile), ZipArchiveMode.Create))
			{
				foreach (string[] part in new[] { new[] { "nc", strNc }, new[] { "xml", "<fmNcInfo/>" } })
					using (StreamWriter sw = new StreamWriter(zip.CreateEntry(part[0]).Open())) sw.Write(part[1]);
			}
			return strFile;
		}

		[Fact]
		public void XNcFileCacheIsWrittenBackAndTheOtherPartsStay()
		{
			string strFile = MakeJob("(4axcm2)\nG1 X1\n");
			XNcFile x = new XNcFile();
			x.Open(strFile, false, false, false, true);
			Assert.Equal(0, x.MemoryStreamGp.Length);
			byte[] an = Encoding.ASCII.GetBytes("1\n42\n");
			x.MemoryStreamGp.Write(an, 0, an.Length);
			x.SaveAndClose();

			XNcFileInfo info = x.GetFileInfo(strFile);
			Assert.Equal("(4axcm2)", info.FirstNcLine);
			Assert.Equal(11, info.LengthXml);
			x.Open(strFile, false, true, false, true);
			Assert.Equal("1\n42\n", new StreamReader(x.MemoryStreamGp).ReadToEnd());
			Assert.Equal("<fmNcInfo/>", new StreamReader(x.MemoryStreamXml).ReadToEnd());
			Assert.Equal(0, x.GetFileInfo(Path.Combine(m_strDir, "none.xnc")).LengthXml);
		}

		[Fact]
		public void AreaCountsTheToolFootprintOfFeedMovesBelowTheTopFace()
		{
			// Blank 20 mm high: the top face is at Z 10. Tool 2 mm: a 10 mm cut covers about
			// 10 * 2 + pi = 23 mm². The rapids and the moves above the top face add nothing.
			string strFile = MakeJob("G90 G0 X0 Y0 Z20\nG1 Z0\nX10\nG0 Z20\nX50\nG1 Z15\nX90\n");
			int nArea = new AreaCalc(strFile, 20f, 2f, 3).GetArea();
			Assert.InRange(nArea, 21, 26);
			Assert.Equal(int.MaxValue, new AreaCalc(MakeJob("(no moves)\n"), 20f, 2f, 3).GetArea());
		}
	}
}
