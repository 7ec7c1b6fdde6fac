/*
 * Owns the USB and Ethernet devices and channels as static fields. m_cc points at whichever
 * channel Connect opened, or is null when disconnected. Run is the polled pump: it derives
 * vbStatCommOk from HMI error flags, then receives CAN objects into Dsc and TeamTransfer and
 * transmits queued ones, stopping when a pass moves nothing or after 10000 passes. GetErrWarStpInf
 * claims log items raised by these devices or by TeamTransfer. ClearErrWarStpInf restarts
 * initialization when communication is not ok.
 */
using System;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
   public class RxTx
   {
      /// <summary>
      /// Static, so every RxTx instance shares the same devices, channels and active channel.
      /// </summary>
      private static TclComDeviceUsbPc     m_cdUsb = new TclComDeviceUsbPc();
      private static TclComDeviceEthPc     m_cdEth = new TclComDeviceEthPc();
      private static TclComChannelUsb      m_ccUsb = new TclComChannelUsb();
      private static TclComChannelEth      m_ccEth = new TclComChannelEth();
      /// <summary>
      /// Null means no open connection. Run then reports communication as not ok and skips all
      /// traffic.
      /// </summary>
      private static TclComChannel         m_cc    = null;
      /// <summary>
      /// One object buffer is reused for every receive and transmit. A received object is fully
      /// processed before a transmit fetch in the same pass overwrites it.
      /// </summary>
      private static TclCanObject          m_cob   = new TclCanObject();
      /// <summary>
      /// Paces the cyclic TeamTransfer transmit in Run. Zero means a new cycle may be queued.
      /// </summary>
      private static TclTimer              m_timerTx = new TclTimer();
      private static TclTimer              m_timerSlowTx = new TclTimer();

      #region MSC Address
      private byte      m_nAddrMsc;
      public byte AddrMsc
      {
         get { return m_nAddrMsc; }
         set { m_nAddrMsc = value; }
      }
      #endregion
      #region ComChannel (read only attribute)
      public TclComChannel ComChannel 
      {
         get { return m_cc; }
      }
      #endregion
      #region ComDeviceUsb (read only attribute)
      public TclComDeviceUsbPc ComDeviceUsb 
      {
         get { return m_cdUsb; }
      }
      #endregion
      #region ComChannelUsb (read only attribute)
      public TclComChannelUsb ComChannelUsb 
      {
         get { return m_ccUsb; }
      }
      #endregion

      private TclTimer m_timerTest = new TclTimer();

      public RxTx()
      {
         App.TeamTransfer.HeartbeatTime = 1500;
         App.TeamTransfer.TxTime        = 0;
         App.Dsc.TxTime                 = 0;
         App.Dsc.FileWriteFastUsed      = true;
      }

      /// <summary>
      /// For USB, asks the device whether the address is available. For Ethernet, sends one 32-byte
      /// ping with DontFragment and a 1000 ms timeout to TclTcpIp.GetName(nAddr). Any exception
      /// counts as unreachable.
      /// </summary>
      public bool CheckLowLevelConnection(byte nAddr, bool bUsb)
      {  
         if (bUsb)
         {
            return m_cdUsb.IsAvailable(nAddr);
         }           
         else
         {
            System.Net.NetworkInformation.Ping ping1 = new System.Net.NetworkInformation.Ping();                    // Creates a Ping instance.
            byte[] buffer = new byte[32];               // Creates a buffer of sendbytes bytes which will be send with each Request.
            try
            {
               System.Net.NetworkInformation.PingOptions pingOptions = new System.Net.NetworkInformation.PingOptions();
               pingOptions.DontFragment = true;
               System.Net.NetworkInformation.PingReply pingReply = ping1.Send(TclTcpIp.GetName(nAddr), 1000, buffer, pingOptions);
               return ( pingReply.Status == System.Net.NetworkInformation.IPStatus.Success );
            }
            catch
            {
               return (false);
            }
         }
      }

      /// <summary>
      /// Closes the other transport and clears m_cc before opening. If Open fails, the method
      /// returns false with m_cc still null. The address comes from App.RxTx.AddrMsc.
      /// </summary>
      public bool Connect(bool bUsb)
      {
         if (bUsb)
         {
            m_cdEth.Close();
            m_cc = null;

            if (!m_cdUsb.Open(App.RxTx.AddrMsc, false)) return(false);
            m_cdUsb.ClearError();
            m_ccUsb.ClearError();

            // The channel is bound to its device and address before it is published in m_cc, where
            // Run picks it up.
            m_ccUsb.ComDevice = m_cdUsb;
            m_ccUsb.Address   = App.RxTx.AddrMsc;
            m_cc = m_ccUsb;
        }            
         else
         {
            m_cdUsb.Close();
            m_cc = null;

            if (!m_cdEth.Open(App.RxTx.AddrMsc, false)) return(false);
            m_cdEth.ClearError();
            m_ccEth.ClearError();

            m_ccEth.ComDevice = m_cdEth;
            m_ccEth.Address   = App.RxTx.AddrMsc;
            m_cc = m_ccEth;
         }
         
         return(true);
      }     

      public void Disconnect()
      {
         m_cdUsb.Close();
         m_cdEth.Close();
         m_cc = null;
      }
      
      public void Test()
      {
         m_ccEth.SimulateFramingErrorTx();
      }
      
      /// <summary>
      /// Device items test bits. HwAccess and the two SwBufOverrun bits each set a flag and mark
      /// the item handled. TimeoutTx is only marked handled. TeamTransfer items compare the whole
      /// value with ==, so a value combining TimeoutRx and TimeoutTx matches none of these branches
      /// and stays unhandled.
      /// </summary>
      public void GetErrWarStpInf(TclLogItem LogItem)
      {
         if (LogItem != null)
         {
            // Com device flags...
            if (LogItem.Object == m_cdUsb || LogItem.Object == m_cdEth)
            {
               if (LogItem.Category == TclLogItem.ECategory.error)
               {
                  if ((LogItem.Value & TclError.HwAccess) != 0)
                  {
                     App.Data.HMI.vbErrAccessComDevice.Value = true;
                     LogItem.Handled = true;
                  }
         
                  if ((LogItem.Value & TclError.SwBufOverrunRx) > 0)
                  {
                     App.Data.HMI.vbErrSwBufOverrunRx.Value = true;
                     LogItem.Handled = true;
                  }

                  if ((LogItem.Value & TclError.SwBufOverrunTx) > 0)
                  {
                     App.Data.HMI.vbErrSwBufOverrunTx.Value = true;
                     LogItem.Handled = true;
                  }

                  // These errors can be ignored in the HSA.
                  if ((LogItem.Value & TclError.TimeoutTx) != 0)
                  {
                     LogItem.Handled = true;
                  }
               }
            }

            // Com channel flags...
            if (LogItem.Object == App.TeamTransfer && LogItem.Category == TclLogItem.ECategory.error)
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

         // Runs even when there is no log item. The transfer Rx timeout flag clears itself once
         // TeamTransfer.Error lacks that bit; the other flags stay set until Clear.
         if ((App.TeamTransfer.Error & TclError.TimeoutRx) == 0)
         {
            App.Data.HMI.vbErrTransferTimeoutRx.Value = false;
         }
      }

      /// <summary>
      /// Called from ErrWarStpInf.Clear, after the HMI flags are reset by that method's later
      /// steps.
      /// </summary>
      public void ClearErrWarStpInf()
      {
         // Since we reseted the RxTx object we should also try to
         // reconnect as long as user has not pushed disconnect...
         if (!App.Data.HMI.vbStatCommOk.Value || App.Data.HMI.vbErrSwUpdate.Value)
            App.theApp.Init.Reset();
      }

      /// <summary>
      /// Registers the receive objects C2H, C2HT and CIO and the transmit objects H2C, H2CX and
      /// H2CT with TeamTransfer.
      /// </summary>
      public void DeclareRxTxObjects()
      {
         // Rx...
         App.TeamTransfer.Rx(App.Data.C2H);
         App.TeamTransfer.Rx(App.Data.C2HT);
         App.TeamTransfer.Rx(App.Data.CIO);

         // Tx...
         App.TeamTransfer.Tx(App.Data.H2C);
         App.TeamTransfer.Tx(App.Data.H2CX);
         App.TeamTransfer.Tx(App.Data.H2CT);
      }

      /// <summary>
      /// vbStatCommOk is recomputed every call before the traffic loop, so it follows the HMI error
      /// flags set in the previous cycle.
      /// </summary>
      public void Run()
      {
         // Update communication status...
         if (m_cc == null ||
             App.Data.HMI.vbErrSwBufOverrunRx.Value ||
             App.Data.HMI.vbErrSwBufOverrunTx.Value ||
             App.Data.HMI.vbErrTransferOverrunRx.Value ||
             App.Data.HMI.vbErrTransferOverrunTx.Value ||
             App.Data.HMI.vbErrTransferTimeoutRx.Value ||
             App.Data.HMI.vbErrTransferTimeoutTx.Value ||
             App.Data.HMI.vbErrConnection.Value ||
             App.Data.HMI.vbErrConnectionBusy.Value)
         {
            App.Data.HMI.vbStatCommOk.Value = false;
         }
         else
         {
            App.Data.HMI.vbStatCommOk.Value = true;
         }

         if (m_cc == null)
            return;

         // Try to receive/transmit maximum 10000 times per call...
         for (int i = 0; i < 10000; i++)
         {
            // A pass that neither receives nor transmits ends the call early.
            bool bReceived = false;
            bool bTransmitted = false;

            // Receive...
            if (m_cc.Rx(m_cob))
            {
               // Dsc sees every received object. TeamTransfer sees it only while
               // Init.RunTeamTransfer is set.
               App.Dsc.ProcessCanRxObject(m_cob);

               if (App.theApp.Init.RunTeamTransfer)
               {
                  // When TeamTransfer reports the object as processed, Rx is applied again to the
                  // three receive objects.
                  if (App.TeamTransfer.ProcessCanRxObject(m_cob))
                  {
                     App.TeamTransfer.Rx(App.Data.C2H);
                     App.TeamTransfer.Rx(App.Data.C2HT);
                     App.TeamTransfer.Rx(App.Data.CIO);
                  }
               }

               bReceived = true;
            }

            // Transmit...
            if (App.theApp.Init.RunTeamTransfer)
            {
               // If it is required to be Inhibited or if Team Transfer Data Transfer is occurring at this point in time.
               App.TeamTransfer.InhibitTx = App.Dsc.GetInhibitTxRequested() || App.Data.FilesToMachineActive || App.NcFileManager.InhibitTeamTransfer;

               // A new H2C, H2CX, H2CT cycle is queued only when the timer has run out and the Tx
               // buffer is empty. The timer is then set to 250 while C2H reports a running
               // program, otherwise to 50.
               if (m_timerTx.Time == 0 && App.TeamTransfer.TxBufferEmpty())
               {
                  App.TeamTransfer.Tx(App.Data.H2C);
                  App.TeamTransfer.Tx(App.Data.H2CX);
                  App.TeamTransfer.Tx(App.Data.H2CT);

                  if (App.Data.C2H.vbStatRunPrg.Value)
                  {
                     m_timerTx.Time = 250;                 
                  }
                  else
                  {
                     m_timerTx.Time = 50;
                  }
               }

               if (App.TeamTransfer.GetCanTxObject(m_cob))
               {
                  m_cc.Tx(m_cob);
                  bTransmitted = true;
               }
            }

            // Dsc transmit is served on every pass, independent of RunTeamTransfer.
            if (App.Dsc.GetCanTxObject(m_cob))
            {
               m_cc.Tx(m_cob);
               bTransmitted = true;
            }

            // If no messages were received or transmitted we can
            // safely return...
            if (bReceived == false && bTransmitted == false)
               return;
         }
      }
   }
}
