/*
 * Owns the USB and Ethernet devices and channels, makes one of them the active channel in Connect,
 * and moves CAN frames through it in Run. Run first derives vbStatCommOk from the active channel
 * and the HMI error flags. It then loops, receiving and transmitting at most one frame each way
 * per pass, until neither side has work or the frame budget is spent. Devices, channels and timers
 * are static and shared by all instances. Connect must succeed before Run transfers anything.
 * GetErrWarStpInf turns device and transfer errors into HMI flags and marks them handled.
 */
using CYNETIX;
using System.Net.NetworkInformation;

namespace S1274
{
	public class RxTx
	{
		private byte m_nAddrMsc;

		/// <summary>
		/// Connect and Disconnect read the address through App.RxTx, so it must be set on that
		/// instance.
		/// </summary>
		public byte AddrMsc
		{
			get { return m_nAddrMsc; }
			set { m_nAddrMsc = value; }
		}

		public TclComChannel ComChannel
		{
			get { return m_cc; }
		}

		public TclComDeviceUsbPc ComDeviceUsb
		{
			get { return m_cdUsb; }
		}

		public TclComChannelUsb ComChannelUsb
		{
			get { return m_ccUsb; }
		}

		public TclComDeviceEthPc ComDeviceEth
		{
			get { return m_cdEth; }
		}

		public TclComChannelEth ComChannelEth
		{
			get { return m_ccEth; }
		}

		public RxTx()
		{
			// Configures the shared transfer objects with a heartbeat time of 1500 and a TxTime of
			// 0. Run later switches DataTransfer.TxTime between 0 and 2.
			App.DataTransfer.HeartbeatTime = 1500;
			App.DataTransfer.TxTime = 0;
			App.Dsc.TxTime = 0;
			App.Dsc.FileWriteFastUsed = true;
		}

		/// <summary>
		/// With USB, device availability for the address is checked. Otherwise a 32-byte ping with
		/// DontFragment and a 1000 ms timeout goes to strIpAddr, or to the name derived from nAddr
		/// when strIpAddr is empty. Any exception, including one from a null strIpAddr, yields
		/// false.
		/// </summary>
		public bool CheckLowLevelConnection(byte nAddr, bool bUsb, string strIpAddr)
		{
			if (bUsb)
			{
				return (m_cdUsb.IsAvailable(nAddr));
			}
			else
			{
				Ping p = new Ping();
				byte[] buffer = new byte[32];

				try
				{
					PingOptions po = new PingOptions();
					po.DontFragment = true;
					PingReply pr = p.Send(
						(strIpAddr.Length > 0) ? strIpAddr : TclTcpIp.GetName(nAddr),
						1000,
						buffer,
						po
					);

					if (pr.Status == IPStatus.Success)
						return true;
					else
						return false;
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>
		/// The other transport is closed first, so only one device is open at a time. m_cc is
		/// switched before Open, so it names the chosen channel even when false is returned.
		/// </summary>
		public bool Connect(bool bUsb, bool bWlan, string strIpAddr)
		{
			if (bUsb)
			{
				m_cdEth.Close();
				m_cc = m_ccUsb;
				if (!m_cdUsb.Open(App.RxTx.AddrMsc, false))
				{
					return (false);
				}

				m_cdUsb.ClearError();
				m_ccUsb.ComDevice = m_cdUsb;
				m_ccUsb.Address = App.RxTx.AddrMsc;
			}
			else
			{
				m_cdUsb.Close();
				m_cc = m_ccEth;

				if (!m_cdEth.Open(App.RxTx.AddrMsc, false, strIpAddr))
				{
					return (false);
				}

				// Over WLAN a transmit delay of 5 is set; wired Ethernet uses none.
				if (bWlan)
				{
					m_cdEth.TxDelay = 5;
				}
				else
				{
					m_cdEth.TxDelay = 0;
				}

				m_cdEth.ClearError();
				m_ccEth.ClearError();
				m_ccEth.ComDevice = m_cdEth;
				m_ccEth.Address = App.RxTx.AddrMsc;
			}
			return (true);
		}
		#region Disconnect
		/// <summary>
		/// When transmit has not timed out and an address is set, StopMachine is queued and Run is
		/// pumped for up to 2000 timer time while the job is busy. The command only leaves through
		/// Run's transmit loop. The devices are then closed and m_cc is cleared in every case.
		/// </summary>
		public void Disconnect()
		{
			if (App.Data.HMI.vbErrTimeoutTx.Value == false && App.RxTx.m_nAddrMsc > 0)
			{
				TclDeviceServicesClientJob Job = new TclDeviceServicesClientJob();
				Job.Address = App.RxTx.m_nAddrMsc;
				Job.ComChannel = m_cc;

				Job.Command = TclDeviceServicesClientJob.ECommand.StopMachine;
				App.Dsc.Execute(Job);

				TclTimer Timer = new TclTimer();
				Timer.Time = 2000;
				while (Job.IsBusy() && Timer.Time > 0)
				{
					this.Run();
				}
			}
			m_cdUsb.Close();
			m_cdEth.Close();
			m_cc = null;
		}
		#endregion
		public void Test()
		{
			m_ccEth.SimulateFramingErrorTx();
		}

		/// <summary>
		/// Device errors test each bit separately, so one value can set several flags.
		/// Data-transfer errors must equal one exact code, so a combined value matches none and is
		/// left for the generic mapping.
		/// </summary>
		public void GetErrWarStpInf(TclLogItem LogItem)
		{
			if (LogItem != null)
			{
				if (LogItem.Object == m_cdUsb || LogItem.Object == m_cdEth)
				{
					if (LogItem.Category == TclLogItem.ECategory.Error)
					{
						if ((LogItem.Value & TclError.HwAccess) != 0)
						{
							App.Data.HMI.vbErrAccessComDevice.Value = true;
							LogItem.Handled = true;
						}
						if ((LogItem.Value & TclError.SwBufOverrunRx) != 0)
						{
							App.Data.HMI.vbErrSwBufOverrunRx.Value = true;
							LogItem.Handled = true;
						}
						if ((LogItem.Value & TclError.SwBufOverrunTx) != 0)
						{
							App.Data.HMI.vbErrSwBufOverrunTx.Value = true;
							LogItem.Handled = true;
						}
						if ((LogItem.Value & TclError.TimeoutTx) != 0)
						{	// Irrelevant
							LogItem.Handled = true;
						}
					}
				}
				else if (LogItem.Object == App.DataTransfer)
				{
					if (LogItem.Category == TclLogItem.ECategory.Error)
					{
						if (LogItem.Value == TclError.TimeoutRx)
						{
							App.Data.HMI.vbErrTransferTimeoutRx.Value = true;
							LogItem.Handled = true;
						}
						if (LogItem.Value == TclError.TimeoutTx)
						{
							App.Data.HMI.vbErrTransferTimeoutTx.Value = true;
							LogItem.Handled = true;
						}
						if (LogItem.Value == TclError.SwBufOverrunRx)
						{
							App.Data.HMI.vbErrTransferOverrunRx.Value = true;
							LogItem.Handled = true;
						}
						if (LogItem.Value == TclError.SwBufOverrunTx)
						{
							App.Data.HMI.vbErrTransferOverrunTx.Value = true;
							LogItem.Handled = true;
						}
					}
				}
            }

            // This runs on every call, including null items, so the transfer Rx-timeout flag drops
            // as soon as DataTransfer no longer reports that bit.
            if ((App.DataTransfer.Error & TclError.TimeoutRx) == 0)
			{
				App.Data.HMI.vbErrTransferTimeoutRx.Value = false;
			}
		}

		/// <summary>
		/// Init is reset when communication is not OK or a software-update error is set.
		/// </summary>
		public void ClearErrWarStpInf()
		{
			if (!App.Data.HMI.vbStatCommOk.Value || App.Data.HMI.vbErrSwUpdate.Value)
			{
				App.theApp.Init.Reset();
			}
		}

		public void DeclareRxTxObjects()
		{
			App.DataTransfer.Rx(App.Data.C2H);
			App.DataTransfer.Rx(App.Data.C2HT);
			App.DataTransfer.Rx(App.Data.CIO);

			App.DataTransfer.Tx(App.Data.H2C);
			App.DataTransfer.Tx(App.Data.H2CX);
			App.DataTransfer.Tx(App.Data.H2CT);
		}

		public bool IsDataTransferSlow()
		{
			// True while the slow-Tx timer, armed to 5000 in Run, still has time left.
			return (m_timerSlowTx.Time != 0);
		}

		private static TclComDeviceUsbPc m_cdUsb = new TclComDeviceUsbPc();
		private static TclComDeviceEthPc m_cdEth = new TclComDeviceEthPc();
		private static TclComChannelUsb m_ccUsb = new TclComChannelUsb();
		private static TclComChannelEth m_ccEth = new TclComChannelEth();
		/// <summary>
		/// The active channel. It is null before Connect and after Disconnect, and Run transfers
		/// nothing while it is null.
		/// </summary>
		private static TclComChannel m_cc = null;
		/// <summary>
		/// One CAN object is reused for every received and transmitted frame. Each frame must be
		/// processed before the next Rx or GetCanTxObject overwrites it.
		/// </summary>
		private static TclCanObject m_cob = new TclCanObject();
		private static TclTimer m_timerTx = new TclTimer();
		private static TclTimer m_timerSlowTx = new TclTimer(); // Reduced Tx-rate of service and data objects
		private TclTimer m_timerTest = new TclTimer();
		#region Run
		public void Run()
		{
			// Communication counts as OK only with an active channel and none of the listed
			// overrun, timeout or connection errors set.
			if (m_cc == null
			 || App.Data.HMI.vbErrSwBufOverrunRx.Value
			 || App.Data.HMI.vbErrSwBufOverrunTx.Value
			 || App.Data.HMI.vbErrTransferOverrunRx.Value
			 || App.Data.HMI.vbErrTransferOverrunTx.Value
			 || App.Data.HMI.vbErrTransferTimeoutRx.Value
			 || App.Data.HMI.vbErrTransferTimeoutTx.Value
			 || App.Data.HMI.vbErrConnection.Value
			 || App.Data.HMI.vbErrConnectionBusy.Value
			 )
			{
				App.Data.HMI.vbStatCommOk.Value = false;
			}
			else
			{
				App.Data.HMI.vbStatCommOk.Value = true;
			}

			if (m_cc == null)
			{
				return;
			}
			// The frame budget per call is 100 until the machine reports init done, then 10000.
			// For example, once vbStatInitDone is true, one Run can make up to 10000 passes.
			int nNumberOfFramesPerCycle = 100;
			if (App.Data.C2H.vbStatInitDone.Value == true)
			{
				nNumberOfFramesPerCycle = 10000;
			}

			for (int nFrames = 0; nFrames < nNumberOfFramesPerCycle; nFrames++)
			{
				bool bRxBusy = false;
				bool bTxBusy = false;

				// A received frame goes to device services first. Data transfer gets it only if
				// device services does not take it and data transfer is running. When DataTransfer
				// returns true, the C2H, C2HT and CIO sets are refreshed.
				if (m_cc.Rx(m_cob))
				{
					if (!App.Dsc.ProcessCanRxObject(m_cob))
					{
						if (App.theApp.Init.RunDataTransfer)
						{
							if (App.DataTransfer.ProcessCanRxObject(m_cob))
							{
								App.DataTransfer.Rx(App.Data.C2H);
								App.DataTransfer.Rx(App.Data.C2HT);
								App.DataTransfer.Rx(App.Data.CIO);
							}
						}
					}
					bRxBusy = true;
				}

				// Data transfer (pseudo channel) is only executed if:
				//  - Channel is available
				//  - C2H.vbStatInitDone is set in the machine. This message is transmitted separately, but before the other data, on a fast rate.
				if (App.theApp.Init.RunDataTransfer)
				{
					// Transfer transmit is inhibited whenever device services, the NC file manager
					// or the data model requests it.
					App.DataTransfer.InhibitTx = App.Dsc.GetInhibitTxRequested() || App.NcFileManager.InhibitDataTransfer || App.Data.InhibitDataTransfer;

					// New H2C, H2CX and H2CT data is queued only after the previous data has been
					// sent and the Tx timer has expired. The timer is 250 while a program runs and
					// 50 otherwise.
					if (m_timerTx.Time == 0 && App.DataTransfer.TxBufferEmpty())
					{
						App.DataTransfer.Tx(App.Data.H2C);
						App.DataTransfer.Tx(App.Data.H2CX);
						App.DataTransfer.Tx(App.Data.H2CT);
						if (App.Data.C2H.vbStatRunPrg.Value)
						{
							m_timerTx.Time = 250;
						}
						else
						{
							m_timerTx.Time = 50;
						}
					}

					// Aanroep in EHT2340 tijdens opstarten en UNC-verzenden is erg traag. Dan communicatie verlagen.
					if (!App.theApp.Init.InitDone && m_cc == m_ccUsb && App.Config.EHT2340)
					{
						m_timerSlowTx.Time = 5000;
					}

					// While the slow-Tx timer has time left, TxTime is 2 instead of 0. Re-arming
					// it on each pass during USB EHT2340 startup keeps the slow rate until 5000
					// after the last arming.
					if (m_timerSlowTx.Time == 0)
					{
						App.DataTransfer.TxTime = 0;
					}
					else
					{
						App.DataTransfer.TxTime = 2;
					}

					// Max. 1 object is transmitted
					if (App.DataTransfer.GetCanTxObject(m_cob))
					{
						m_cc.Tx(m_cob);
						bTxBusy = true;
					}
				}

				// Max. 1 object is transmitted
				if (App.Dsc.GetCanTxObject(m_cob))
				{
					m_cc.Tx(m_cob);
					bTxBusy = true;
				}

				// No transmit/receive processing bandwidth left
				if (!bRxBusy && !bTxBusy)
				{
					break;
				}
			}
		}
		#endregion
	}
}
