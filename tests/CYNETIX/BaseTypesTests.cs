using System;
using System.Text;
using CYNETIX;
using Xunit;

namespace Tests.Cynetix
{
	public class LogTests
	{
		[Fact]
		public void ErrorAndWarningBitsReachTheLogAndAreClearedThroughIt()
		{
			TclLog.Clear();
			while (TclLog.GetOldestLog() != null) { }

			// A year before 1980 is clamped and raises warning 0x4000 on the date object.
			TclDateTime dt = new TclDateTime();
			dt.Year = 1970;
			TclObject obj = new TclObject();
			obj.SetError(TclError.TimeoutRx);
			obj.SetError(TclError.HwAccess);
			obj.SetCriticalError(TclCriticalError.ParseFailed);

			Assert.Equal(1980, dt.Year);
			Assert.Equal(0x4000u, dt.Warning);
			Assert.Equal(TclError.TimeoutRx | TclError.HwAccess, obj.Error);
			Assert.Equal(0x4000u, TclLog.GetCumulative(TclLogItem.ECategory.Warning));
			Assert.Equal(TclError.TimeoutRx | TclError.HwAccess, TclLog.GetCumulative(TclLogItem.ECategory.Error));

			TclLogItem item = TclLog.GetOldestLog();
			Assert.Same(dt, item.Object);
			Assert.Equal(TclLogItem.ECategory.Warning, item.Category);
			item = TclLog.GetOldestLog();
			Assert.Same(obj, item.Object);
			Assert.Equal(TclError.TimeoutRx, item.Value);

			// Errors and warnings go, the critical error stays unless asked for.
			TclLog.ClearObjects();
			Assert.Equal(0u, dt.Warning);
			Assert.Equal(0u, obj.Error);
			Assert.Equal(TclCriticalError.ParseFailed, obj.CriticalError);

			obj.SetCriticalError(TclCriticalError.ParseFailed);
			TclLog.ClearObjects(true);
			Assert.Equal(0u, obj.CriticalError);
		}

		[Fact]
		public void MessagesComeOutByteByByte()
		{
			byte c = 0;
			while (TclLog.GetMessage(ref c)) { }
			TclLog.AddMessage("Ok\n");
			StringBuilder sb = new StringBuilder();
			while (TclLog.GetMessage(ref c))
			{
				sb.Append((char)c);
			}
			Assert.Equal("Ok\n", sb.ToString());
		}
	}

	public class ListQueueTests
	{
		[Fact]
		public void QueueKeepsOrderAndRefusesWhenFull()
		{
			TclQueue<string> q = new TclQueue<string>(2);
			Assert.True(q.Enqueue("a"));
			Assert.True(q.Enqueue("b"));
			Assert.False(q.Enqueue("c"));
			Assert.Equal("a", q.Dequeue());
			Assert.True(q.Enqueue("c"));
			Assert.Equal("b", q.Dequeue());
			Assert.Equal("c", q.Dequeue());
			Assert.Throws<InvalidOperationException>(() => q.Dequeue());
		}

		[Fact]
		public void ListAtReadsByIndexAndRefusesOutside()
		{
			TclList<TclFileInfo> list = new TclList<TclFileInfo>();
			TclFileInfo fi = new TclFileInfo();
			list.Add(new TclFileInfo());
			list.Add(fi);
			Assert.Equal(2, list.GetCount());
			Assert.Same(fi, list.At(1));
			Assert.Throws<ArgumentOutOfRangeException>(() => list.At(2));
		}
	}

	public class ToolsTests
	{
		[Fact]
		public void Crc16OverDataAndAppendedCrcIsZero()
		{
			byte[] an = new byte[11];
			Encoding.ASCII.GetBytes("123456789").CopyTo(an, 0);
			ushort nCrc = TclTools.GetCrc16(an, 0, 9);
			Assert.Equal(0x4B37, nCrc);
			an[9] = (byte)nCrc;
			an[10] = (byte)(nCrc >> 8);
			Assert.Equal(0, TclTools.GetCrc16(an, 0, 11));
			an[3] ^= 1;
			Assert.NotEqual(0, TclTools.GetCrc16(an, 0, 11));
			// An erased (all zero) block must not pass as valid.
			Assert.NotEqual(0, TclTools.GetCrc16(new byte[128], 0, 128));
		}

		[Fact]
		public void AsciiHexRoundTripKeepsEveryCharacter()
		{
			string str = "Zürich ☺ 7";
			string strHex = TclTools.UnicodeToAsciiHex(str);
			Assert.Matches("^[0-9A-F]+$", strHex);
			Assert.Equal(str, TclTools.AsciiHexToUnicode(strHex));
			Assert.Equal("", TclTools.AsciiHexToUnicode(""));
		}

		[Fact]
		public void CompressedBlockUnpacksToTheSameBytes()
		{
			byte[] src = new byte[1000];
			Random rnd = new Random(1);
			rnd.NextBytes(src);
			for (int i = 100; i < 400; i++) src[i] = 0;
			src[500] = src[501] = 7;
			byte[] packed = new byte[1100];
			byte[] dst = new byte[1000];
			int nLen = TclTools.Compress(packed, src, src.Length);
			Assert.True(nLen < src.Length);
			Assert.Equal(src.Length, TclTools.Decompress(dst, packed, nLen));
			Assert.Equal(src, dst);
		}

		[Fact]
		public void FileNameGivesIdAndSubVersion()
		{
			ushort nId = 0, nSub = 0;
			Assert.True(TclTools.FileNameToId("EST1273-61_EHA0001.app", ref nId, ref nSub));
			Assert.Equal(1273, nId);
			Assert.Equal(61, nSub);
			Assert.False(TclTools.FileNameToId("DemoMT5.prg", ref nId, ref nSub));
		}
	}
}
