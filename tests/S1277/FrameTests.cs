using S1277;
using Xunit;

namespace Tests.S1277Frames
{
	public class FrameTests
	{
		[Fact]
		public void SwAndHwInfoReadLittleEndianWords()
		{
			byte[] an = { 0x34, 0x12, 0x02, 0x01 };
			S1277SwInfo sw = new S1277SwInfo();
			sw.FromByteArray(an);
			S1277HwInfo hw = new S1277HwInfo();
			hw.FromByteArray(an);
			Assert.Equal(0x1234, sw.Id);
			Assert.Equal(0x0102, sw.Version);
			Assert.Equal(0x1234, hw.Id);
			Assert.Equal(0x0102, hw.Version);
		}

		[Fact]
		public void C2SFitsOneCanFrameAndS2CBitsReadBack()
		{
			S1277C2S c2s = new S1277C2S();
			c2s.nControl |= S1277C2S.CtrlClearErrWar;
			c2s.nDo |= S1277C2S.DoRes;
			c2s.nMotorI = 2000;
			c2s.nMotorV = -2;
			byte[] an = new byte[8];
			c2s.ToByteArray(an);
			Assert.True(S1277C2S.nDataLen <= 8);
			Assert.Equal(new byte[] { 0x01, 0x00, 0x02, 0x00, 0xD0, 0x07, 0xFE, 0xFF }, an);

			S1277S2C s2c = new S1277S2C();
			s2c.FromByteArray(new byte[] { 0x01, 0x00, 0x0A, 0x00, 0x10, 0x00, 0, 0 });
			Assert.NotEqual(0, s2c.nStatus & S1277S2C.StatErrMc);
			Assert.NotEqual(0, s2c.nDi & S1277S2C.DiCoolantLevel2);
			Assert.NotEqual(0, s2c.nDi & S1277S2C.DiLeakExt);
			Assert.Equal(0, s2c.nDi & S1277S2C.DiCoolantLevel1);
			Assert.Equal(0x10, s2c.nAiLeakInt);
		}
	}
}
