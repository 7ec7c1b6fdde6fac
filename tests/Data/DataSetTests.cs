using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using CYNETIX;
using EST1275;
using Xunit;

namespace Tests.Data
{
	public class DataSetTests
	{
		// The controller's team-transfer node, as S1274.Data and RemoteControl build the sets.
		const byte MSC = 1;

		static void Pump(TclTeamTransfer from, TclTeamTransfer to)
		{
			TclCanObject cob = new TclCanObject();
			byte[] anFrame = new byte[10];
			while (from.GetCanTxObject(cob))
			{
				cob.ToByteArray(anFrame);
				TclCanObject cobRx = new TclCanObject();
				cobRx.FromByteArray(anFrame, true);
				to.ProcessCanRxObject(cobRx);
			}
		}

		[Fact]
		public void HostMessagesOfOneCategoryEachHaveTheirOwnId()
		{
			List<string> listKey = new List<string>();
			foreach (TclValueBase v in new HmiValueSet(HmiValueSet.ID, MSC, Addr.HMI, HmiValueSet.LEN_BOOL))
				if (v is TclValue<bool> && v.Id != 0)
					listKey.Add(v.Category + " " + v.Id);
			Assert.Equal(listKey.Count, new HashSet<string>(listKey).Count);
		}

		[Fact]
		public void SetsSentAndReceived_ArriveWithEveryValueInItsPlace()
		{
			TclTeamTransfer host = new TclTeamTransfer(), ctrl = new TclTeamTransfer();
			// host side: sent H2CX/H2CT, received C2HT/CIO; the controller has the same sets the other way
			MachineControlData h2cx = new MachineControlData(MachineControlData.ID, MSC, Addr.HMI, MachineControlData.LEN_BOOL);
			MachineControlData h2cxRx = new MachineControlData(MachineControlData.ID, MSC, Addr.HMI, MachineControlData.LEN_BOOL);
			CncTestDataBlock h2ct = new CncTestDataBlock(CncTestDataBlock.ID, MSC, Addr.HMI, CncTestDataBlock.LEN_BOOL);
			CncTestDataBlock h2ctRx = new CncTestDataBlock(CncTestDataBlock.ID, MSC, Addr.HMI, CncTestDataBlock.LEN_BOOL);
			AxisTransferObject c2ht = new AxisTransferObject(AxisTransferObject.ID, Addr.HMI, MSC, AxisTransferObject.LEN_BOOL);
			AxisTransferObject c2htRx = new AxisTransferObject(AxisTransferObject.ID, Addr.HMI, MSC, AxisTransferObject.LEN_BOOL);
			MachineIoTransfer cio = new MachineIoTransfer(MachineIoTransfer.ID, Addr.HMI, MSC, MachineIoTransfer.LEN_BOOL);
			MachineIoTransfer cioRx = new MachineIoTransfer(MachineIoTransfer.ID, Addr.HMI, MSC, MachineIoTransfer.LEN_BOOL);
			EST1275H2C h2c = new EST1275H2C(EST1275H2C.ID, MSC, Addr.HMI, EST1275H2C.LEN_BOOL);
			EST1275H2C h2cRx = new EST1275H2C(EST1275H2C.ID, MSC, Addr.HMI, EST1275H2C.LEN_BOOL);
			BasicTransferObject c2h = new BasicTransferObject(BasicTransferObject.ID, Addr.HMI, MSC, BasicTransferObject.LEN_BOOL);
			BasicTransferObject c2hRx = new BasicTransferObject(BasicTransferObject.ID, Addr.HMI, MSC, BasicTransferObject.LEN_BOOL);

			// values of the first layout and values appended after it (axes beyond A, S1274's members)
			h2cx.vnMode.Value = Mode.Prg;
			h2cx.avbCtrlAdvP[Axis.BCZ].Value = true;
			h2cx.vnSrvCtrlCmd.Value = Cmd.SolveSplErrStep2;
			h2ct.vnElfS.Value = 4321000;
			h2ct.vbDvtDo4_5.Value = true;
			h2ct.vnSmcData.Value = -5;
			c2ht.avnUks[Axis.A].Value = 777;
			c2ht.avbStatMinCurrentActive[Axis.BCX].Value = true;
			c2ht.vnSmcData.Value = 0x12345678;
			cio.avbDiRef[Axis.C].Value = true;
			cio.vbDiX22_3.Value = true;
			cio.avbDoPnmOn[Pnm.Tmz].Value = true;
			h2c.vnVMax.Value = 77;
			h2c.avnSKp[Axis.BCZ].Value = 4321;
			c2h.avnPosMsc[Axis.Y].Value = -123456;
			c2h.avnRefToU0[Axis.BCZ].Value = 98765;

			Stopwatch sw = Stopwatch.StartNew();
			while (sw.ElapsedMilliseconds < 10000 && !(h2cxRx.Valid && h2ctRx.Valid && c2htRx.Valid && cioRx.Valid && h2cRx.Valid && c2hRx.Valid))
			{
				host.Tx(h2cx);
				host.Tx(h2ct);
				host.Tx(h2c);
				ctrl.Tx(c2h);
				ctrl.Tx(c2ht);
				ctrl.Tx(cio);
				for (int i = 0; i < 50; i++)
				{
					Pump(host, ctrl);
					Pump(ctrl, host);
				}
				ctrl.Rx(h2cxRx);
				ctrl.Rx(h2ctRx);
				host.Rx(c2htRx);
				host.Rx(cioRx);
				ctrl.Rx(h2cRx);
				host.Rx(c2hRx);
				Thread.Sleep(5);
			}

			Assert.True(h2cxRx.Valid && h2ctRx.Valid && c2htRx.Valid && cioRx.Valid && h2cRx.Valid && c2hRx.Valid);
			foreach (TclTeamTransferObject[] pair in new[] { new TclTeamTransferObject[] { h2cx, h2cxRx }, new TclTeamTransferObject[] { h2ct, h2ctRx }, new TclTeamTransferObject[] { c2ht, c2htRx }, new TclTeamTransferObject[] { cio, cioRx }, new TclTeamTransferObject[] { h2c, h2cRx }, new TclTeamTransferObject[] { c2h, c2hRx } })
			{
				for (int i = 0; i < pair[0].Count; i++)
				{
					Assert.Equal(pair[0][i].Name + "=" + pair[0][i], pair[1][i].Name + "=" + pair[1][i]);
				}
			}
			Assert.Equal(Mode.Prg, h2cxRx.vnMode.Value);
			Assert.True(h2cxRx.avbCtrlAdvP[Axis.BCZ].Value);
			Assert.False(h2cxRx.avbCtrlAdvP[Axis.BCY].Value);
			Assert.Equal(-5, h2ctRx.vnSmcData.Value);
			Assert.Equal(0x12345678, c2htRx.vnSmcData.Value);
			Assert.True(c2htRx.avbStatMinCurrentActive[Axis.BCX].Value);
			Assert.True(cioRx.avbDoPnmOn[Pnm.Tmz].Value);
			Assert.Equal(4321, h2cRx.avnSKp[Axis.BCZ].Value);
			Assert.Equal(98765, c2hRx.avnRefToU0[Axis.BCZ].Value);
		}
	}
}
