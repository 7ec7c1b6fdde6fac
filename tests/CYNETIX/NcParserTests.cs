using System.Diagnostics;
using System.IO;
using CYNETIX;
using Xunit;

namespace Tests.Cynetix
{
	/// <summary>
	/// The NC kernel as S1274's NcFileManager drives it: source files in, Prg (30-byte job records)
	/// and the info file with the execution time out.
	/// </summary>
	[Collection("Platform")]
	public class NcParserTests
	{
		static TclNcFileParseResult Parse(TclNcKernel kernel, TempDir dir, string strNc, out int nErrors)
		{
			File.WriteAllText(dir.File("Job.nc"), strNc.Replace("\n", "\r\n"));
			kernel.Reset();
			kernel.GetFileNamesSrc().Add(dir.File("Job.nc"));
			kernel.FileNamePrg = dir.AppDataDir + "Prg.prg";
			kernel.FileNameInf = dir.AppDataDir + "Parser.inf";
			TclNcFileParseResult error = null;
			TclNcFileParseResult r = kernel.ParserStart(5);
			Assert.Equal(0, kernel.GetParserErrorCnt());
			Stopwatch sw = Stopwatch.StartNew();
			while ((r = kernel.ParserRun()) != null && sw.ElapsedMilliseconds < 20000)
			{
				if (r.GetError() != TclNcFileParseResult.EError.None && error == null)
				{
					error = new TclNcFileParseResult();
					error.Error = r.Error;
					error.LineNbr = r.LineNbr;
					error.Message = r.Message;
					error.NcJob.strCode = r.NcJob.strCode;
				}
			}
			Assert.Null(r);
			nErrors = kernel.GetParserErrorCnt();
			return error;
		}

		[Fact]
		public void ParserWritesMovesFeedsAndToolsAndTheExecutionTime()
		{
			using (TempDir dir = new TempDir())
			{
				new TclPlatformPc().Init(dir.AppDataDir);
				TclNcKernel kernel = new TclNcKernel();
				int nErrors;
				TclNcFileParseResult error = Parse(kernel, dir,
					"%\n(Roughing)\nN10 G90 G54 T2 \nS20000 M03\nG00 X10 Y-5.5 Z20\nG01 Z-1.25 F600 ; plunge\nX40\nG91 Y10.5\n(Finishing)\nM30\n", out nErrors);
				Assert.Null(error);
				Assert.Equal(0, nErrors);

				Assert.True(kernel.FilePrgOpen());
				TclNcJob job = new TclNcJob();
				TclNcJob[] aJob = new TclNcJob[10];
				for (int i = 0; i < 10; i++)
				{
					Assert.True(kernel.FilePrgGetJob(job));
					aJob[i] = new TclNcJob();
					aJob[i].CopyFrom(job);
				}
				Assert.False(kernel.FilePrgGetJob(job));
				kernel.FilePrgClose();
				Assert.Equal(TclNcJob.CMD_TOOL_CHG, aJob[2].nCommand);
				Assert.Equal(2u, aJob[2].nTool);
				Assert.Equal(TclNcJob.CMD_SPL_N | TclNcJob.CMD_SPL_ON, aJob[3].nCommand);
				Assert.Equal(20000, aJob[3].nSplN);
				Assert.Equal(TclNcJob.CMD_MOVE, aJob[4].nCommand);
				Assert.True(aJob[4].bVMax && aJob[4].Pos.bAbs && aJob[4].Pos.bWks);
				Assert.Equal(new[] { 10000, -5500, 20000, TclNcJob.INVALID_POS, TclNcJob.INVALID_POS }, aJob[4].Pos.anPos);
				Assert.False(aJob[5].bVMax);
				Assert.Equal(600, aJob[5].nVFeed);
				Assert.Equal(-1250, aJob[5].Pos.anPos[2]);
				// X40 after Z-1.25: a right angle.
				Assert.Equal(new[] { 40000, TclNcJob.INVALID_POS }, new[] { aJob[6].Pos.anPos[0], aJob[6].Pos.anPos[1] });
				Assert.Equal(90, aJob[6].nPhiPrev);
				Assert.False(aJob[7].Pos.bAbs);
				Assert.Equal(10500, aJob[7].Pos.anPos[1]);
				Assert.Equal(TclNcJob.CMD_PRG_END, aJob[9].nCommand & TclNcJob.CMD_PRG_END);

				TclNcFileSrc src = kernel.GetFilesSrc().At(0);
				Assert.Equal(2, src.GetSections().GetCount());
				Assert.Equal("Finishing", src.GetSections().At(1).GetName());
				Assert.Equal(9u, src.GetSections().At(1).GetLineStart());
				Assert.Equal(8u, src.GetSections().At(0).GetLineEnd());

				// 84.8 mm of path from 0: a rapid move (50 mm/s), then 61.75 mm at 600 mm/min
				// (6.2 s), a tool change and the change back to tool 1 (20 s each).
				using (TclFileHandle fh = new TclFileHandle())
				{
					TclFileIo io = TclPlatform.GetPlatform().GetFileIo();
					Assert.True(io.Open(fh, kernel.FileNameInf, TclFileIo.EFileOpenMode.OpenRead));
					uint nExeT = 0, nExeS = 0;
					io.Read(fh, "ExeT", ref nExeT, 0u);
					io.Read(fh, "ExeS", ref nExeS, 0u);
					io.Close(fh);
					Assert.InRange(nExeT, 46u, 49u);
					Assert.Equal(84u, nExeS);
				}
			}
		}

		[Fact]
		public void ParserReportsSyntaxErrorsWithTheirLineAndAbortsTheJob()
		{
			using (TempDir dir = new TempDir())
			{
				new TclPlatformPc().Init(dir.AppDataDir);
				TclNcKernel kernel = new TclNcKernel();
				int nErrors;
				TclNcFileParseResult error = Parse(kernel, dir, "G90\nG01 X1,5 F100\nM30\n", out nErrors);
				Assert.Equal(TclNcFileParseResult.EError.NcSyntaxDecimalSign, error.Error);
				Assert.Equal(2u, error.LineNbr);
				Assert.Equal("G01 X1,5 F100", error.NcJob.strCode);
				Assert.Equal(1, nErrors);
				Assert.False(File.Exists(dir.File("Prg.prg")));

				error = Parse(kernel, dir, "G17\nX1 Y2 X3\nT3 X4\nG01 X9999\nM30\n", out nErrors);
				Assert.Equal(TclNcFileParseResult.EError.NcUnsupportedG, error.Error);
				Assert.Equal(4, nErrors);
			}
		}
	}
}
