using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using CYNETIX;
using Xunit;

namespace Tests.Cynetix
{
	public class TeamTransferTests
	{
		sealed class DataSet : TclTeamTransferObject
		{
			public readonly TclValue<bool> vbRun = new TclValue<bool>(TclValueBase.ECategory.Control, "vbRun", false);
			public readonly TclValue<bool> vbStop = new TclValue<bool>(TclValueBase.ECategory.Control, "vbStop", false);
			public readonly TclValue<int> vnCount = new TclValue<int>(TclValueBase.ECategory.Process, "vnCount", 0);
			public readonly TclValue<float> vfSpeed = new TclValue<float>(TclValueBase.ECategory.Process, "vfSpeed", 0f);

			public DataSet(byte nId, byte nRxAddr, byte nTxAddr) : base(nId, nRxAddr, nTxAddr, 1)
			{
				AddValue(vbRun);
				AddValue(vbStop);
				AddValue(vnCount);
				AddValue(vfSpeed);
			}
		}

		static void Pump(TclTeamTransfer from, TclTeamTransfer to)
		{
			TclCanObject cob = new TclCanObject();
			byte[] anFrame = new byte[10];
			while (from.GetCanTxObject(cob))
			{
				// Over the wire as on the Ethernet link: 2-byte header and data.
				cob.ToByteArray(anFrame);
				TclCanObject cobRx = new TclCanObject();
				cobRx.FromByteArray(anFrame, true);
				to.ProcessCanRxObject(cobRx);
			}
		}

		static bool RunUntil(TclTeamTransfer host, TclTeamTransfer ctrl, DataSet h2c, DataSet h2cRx, DataSet c2h, DataSet c2hRx, Func<bool> done)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (sw.ElapsedMilliseconds < 10000)
			{
				host.Tx(h2c);
				ctrl.Tx(c2h);
				Pump(host, ctrl);
				Pump(ctrl, host);
				bool bRx = ctrl.Rx(h2cRx);
				host.Rx(c2hRx);
				if (bRx && done())
				{
					return true;
				}
				Thread.Sleep(5);
			}
			return false;
		}

		[Fact]
		public void ValuesArriveWhole_ThenOnlyTheirChanges()
		{
			TclTeamTransfer host = new TclTeamTransfer();
			TclTeamTransfer ctrl = new TclTeamTransfer();
			DataSet h2c = new DataSet(1, 2, 1), h2cRx = new DataSet(1, 2, 1);
			DataSet c2h = new DataSet(2, 1, 2), c2hRx = new DataSet(2, 1, 2);
			h2c.vbStop.Value = true;
			h2c.vnCount.Value = -123456;
			h2c.vfSpeed.Value = 3.25f;
			// Bools are bits of the first byte, the other values follow it.
			Assert.Equal(1 + 4 + 4, h2c.GetData().GetLen());
			Assert.Equal(2, h2c.GetData().GetByteArray()[0]);

			Assert.True(RunUntil(host, ctrl, h2c, h2cRx, c2h, c2hRx, () => true));
			Assert.True(h2cRx.GetValid());
			Assert.False(h2cRx.vbRun.Value);
			Assert.True(h2cRx.vbStop.Value);
			Assert.Equal(-123456, h2cRx.vnCount.Value);
			Assert.Equal(3.25f, h2cRx.vfSpeed.Value);

			h2c.vbRun.Value = true;
			h2c.vfSpeed.Value = -0.5f;
			Assert.True(RunUntil(host, ctrl, h2c, h2cRx, c2h, c2hRx, () => h2cRx.vfSpeed.Value == -0.5f));
			Assert.True(h2cRx.vbRun.Value);
			Assert.Equal(-123456, h2cRx.vnCount.Value);
			Assert.True(host.IsOnline(2));
			Assert.True(ctrl.IsOnline(1));
		}

		[Fact]
		public void AHostThatStalledPastTheTimeout_IsTakenAgain()
		{
			TclTeamTransfer host = new TclTeamTransfer { HeartbeatTime = 100 };
			TclTeamTransfer ctrl = new TclTeamTransfer { HeartbeatTime = 100 };
			DataSet h2c = new DataSet(1, 2, 1), h2cRx = new DataSet(1, 2, 1);
			DataSet c2h = new DataSet(2, 1, 2), c2hRx = new DataSet(2, 1, 2);
			Assert.True(RunUntil(host, ctrl, h2c, h2cRx, c2h, c2hRx, () => true));

			// The host does nothing for longer than the controller waits; the controller's frames wait
			// on the link until the host reads again.
			List<TclCanObject> listLink = new List<TclCanObject>();
			for (Stopwatch sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < 800; Thread.Sleep(5))
			{
				ctrl.Tx(c2h);
				ctrl.Rx(h2cRx);
				for (TclCanObject cob = new TclCanObject(); ctrl.GetCanTxObject(cob); cob = new TclCanObject())
					listLink.Add(cob);
			}
			Assert.False(h2cRx.GetValid());
			listLink.ForEach(cob => host.ProcessCanRxObject(cob));

			h2c.vnCount.Value = 7;
			Assert.True(RunUntil(host, ctrl, h2c, h2cRx, c2h, c2hRx, () => h2cRx.vnCount.Value == 7));
			Assert.True(c2hRx.GetValid());
		}
	}
}
