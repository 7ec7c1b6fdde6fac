/*
 * Collects error, warning, stop and info state once per cycle. Run takes the oldest log item from
 * TclLog and hands it to theApp, RxTx and DiagSu, which can set specific HMI flags and mark it
 * Handled. CheckUnhandledLogs then maps anything still unhandled to generic HMI flags by category
 * and bit, and the item is written back to the log as text. A clear request starts in
 * ClearErrWarStpInf, which arms a timer. While that timer reads non-zero, Run publishes the H2CX
 * control flag and calls Clear once per request.
 */
using CYNETIX;

namespace S1274
{
   public class ErrWarStpInf
   {
      /// <summary>
      /// Edge latch for the clear request. True means the next cycle that sees the control flag
      /// true runs Clear. It returns to true only after the flag has gone false again.
      /// </summary>
      private bool m_bWaitClearErrWarStpInf = true;
      /// <summary>
      /// Loaded by ClearErrWarStpInf. Run treats a non-zero GetTime() as an active clear request
      /// and mirrors it into vbCtrlClearErrWarStpInf.
      /// </summary>
      private TclTimer m_timerClearErrWarStpInf = new TclTimer();

      public ErrWarStpInf() { }

      /// <summary>
      /// Only arms the timer. The flags themselves are cleared in a later Run call. Example: Time
      /// set to 500, next Run sees GetTime() != 0, the latch is true, so Clear runs and the latch
      /// drops to false.
      /// </summary>
      public void ClearErrWarStpInf()
      {
         m_timerClearErrWarStpInf.Time = 500;
      }

      /// <summary>
      /// Fallback for items no module claimed. Within a category only the first matching bit in the
      /// if-chain sets a flag: a warning whose value has both RxParity and RxFraming bits sets only
      /// vbWarRxParity. The item is not marked Handled here, so Run still logs it as text.
      /// </summary>
      public void CheckUnhandledLogs(TclLogItem LogItem)
      {
         // If the LogItem is null then it is exit the method.
         if (LogItem == null) 
            return;
         
         // If the LogItem is already handled then it is exit the method.
         if (LogItem.Handled) 
            return;

         // Check critical eror flag
         if (LogItem.Category == TclLogItem.ECategory.critical_error)
         {
            // Bits are tested in the order written. A critical error value carrying none of these
            // bits lands in vbCErrUndefined.
            if ((LogItem.Value & TclCriticalError.General) != 0)
               App.Data.HMI.vbCErrGeneral.Value = true;
            else if ((LogItem.Value & TclCriticalError.FileNotFound) != 0)
               App.Data.HMI.vbCErrFileNotFound.Value = true;
            else if ((LogItem.Value & (TclCriticalError.HwInit1 | TclCriticalError.HwInit2 | TclCriticalError.HwInit3)) != 0)
               App.Data.HMI.vbCErrHwInit.Value = true;
            else if ((LogItem.Value & TclCriticalError.SwException) != 0)
               App.Data.HMI.vbCErrSwException.Value = true;
            else if ((LogItem.Value & TclCriticalError.ParseFailed) != 0)
               App.Data.HMI.vbCErrParseFailed.Value = true;
            else
               App.Data.HMI.vbCErrUndefined.Value = true;
         }

         // Check error flag
         if (LogItem.Category == TclLogItem.ECategory.error)
         {
            // Same first-match order for errors. The timeout bits are tested last, so a value that
            // also carries a buffer overrun bit reports only the overrun flag.
            if ((LogItem.Value & TclError.General) != 0)
               App.Data.HMI.vbErrGeneral.Value = true;
            else if ((LogItem.Value & TclError.FileNotFound) != 0)
               App.Data.HMI.vbErrFileNotFound.Value = true;
            else if ((LogItem.Value & TclError.HwAccess) != 0)
               App.Data.HMI.vbErrHwAccess.Value = true;
            else if ((LogItem.Value & TclError.SwAccess) != 0)
               App.Data.HMI.vbErrHwAccess.Value = true;
            else if ((LogItem.Value & TclError.SwBufOverrunRx) != 0)
               App.Data.HMI.vbErrSwBufOverrunRx.Value = true;
            else if ((LogItem.Value & TclError.SwBufOverrunTx) != 0)
               App.Data.HMI.vbErrSwBufOverrunTx.Value = true;
            else if ((LogItem.Value & TclError.HwBufOverrunRx) != 0)
               App.Data.HMI.vbErrHwBufOverrunRx.Value = true;
            else if ((LogItem.Value & TclError.HwBufOverrunTx) != 0)
               App.Data.HMI.vbErrHwBufOverrunTx.Value = true;
            else if ((LogItem.Value & TclError.TimeoutRx) != 0)
               App.Data.HMI.vbErrTimeoutRx.Value = true;
            else if ((LogItem.Value & TclError.TimeoutTx) != 0)
               App.Data.HMI.vbErrTimeoutTx.Value = true;
            else
               App.Data.HMI.vbErrUndefined.Value = true;
         }

         // Check warning flag.
         if (LogItem.Category == TclLogItem.ECategory.warning)
         {
            // Same first-match pattern for warnings, ending in vbWarUndefined when no listed bit
            // is set.
            if ((LogItem.Value & TclWarning.General) != 0)
               App.Data.HMI.vbWarGeneral.Value = true;
            else if ((LogItem.Value & TclWarning.FileNotFound) != 0)
               App.Data.HMI.vbWarFileNotFound.Value = true;
            else if ((LogItem.Value & TclWarning.BatteryDown) != 0)
               App.Data.HMI.vbWarBatteryDown.Value = true;
            else if ((LogItem.Value & TclWarning.RxChkSum) != 0)
               App.Data.HMI.vbWarRxChkSum.Value = true;
            else if ((LogItem.Value & TclWarning.RxParity) != 0)
               App.Data.HMI.vbWarRxParity.Value = true;
            else if ((LogItem.Value & TclWarning.RxFraming) != 0)
               App.Data.HMI.vbWarRxFraming.Value = true;
            else if ((LogItem.Value & TclWarning.RxUsb) != 0)
               App.Data.HMI.vbWarRxUsb.Value = true;
            else if ((LogItem.Value & TclWarning.CanLimit) != 0)
               App.Data.HMI.vbWarCanLimit.Value = true;
            else if ((LogItem.Value & TclWarning.CanBusOff) != 0)
               App.Data.HMI.vbWarCanBusOff.Value = true;
            else
               App.Data.HMI.vbWarUndefined.Value = true;
         }
      }

      /// <summary>
      /// Resets the RxTx and DiagSu modules first, then the log's objects and its cumulative error
      /// and warning state. It then walks every HMI value and sets to false each bool value whose
      /// category is error_info, info, error_stop or stop. Values of other categories keep their
      /// state.
      /// </summary>
      private void Clear()
      {
         App.RxTx.ClearErrWarStpInf();
         App.theApp.DiagSu.ClearErrWarStpInf();

         TclLog.ClearObjects();
         TclLog.ClearCumulative(TclLogItem.ECategory.error);
         TclLog.ClearCumulative(TclLogItem.ECategory.warning);

         // Clear will automatically find all error/info flags
         foreach(TclValueBase vb in App.Data.HMI)
         {
            // The type test guards the cast below, so non-bool values of a matching category are
            // skipped.
            if (vb is TclValue<bool>)
            {
               if (vb.Category == TclValueBase.ECategory.error_info ||
                   vb.Category == TclValueBase.ECategory.info       ||
                   vb.Category == TclValueBase.ECategory.error_stop ||
                   vb.Category == TclValueBase.ECategory.stop)
               {
                  (vb as TclValue<bool>).Value = false;
               }
            }
         }
      }
      
      /// <summary>
      /// Order matters: the modules must see the item before CheckUnhandledLogs. Their Handled
      /// marks are what suppress the generic flags and the text log entry.
      /// </summary>
      public void Run()
      {
         // 1. Check for the oldest log message.
         TclLogItem LogItem = TclLog.GetOldestLog();

         // 2. Generate a common ctrl flag for the devices.
         App.Data.H2CX.vbCtrlClearErrWarStpInf.Value = (m_timerClearErrWarStpInf.GetTime() != 0);

         // 3. Update all error/warning/stop information that has
         // been set by software modules.
         App.theApp.GetErrWarStpInf(LogItem);
         App.RxTx.GetErrWarStpInf(LogItem);
         App.theApp.DiagSu.GetErrWarStpInf(LogItem);

         // 4. If any warning or error flags are set check it in the
         // log message.
         CheckUnhandledLogs(LogItem);

        // 5. Add an unhandled log item to the log.
         if (LogItem != null && LogItem.Handled == false)
            TclLog.AddMessage(LogItem.ToString() + "\n");

         // 6. Clear all error/warning information?
         if (App.Data.H2CX.vbCtrlClearErrWarStpInf.Value)
         {
            // Runs Clear only on the first cycle of a request. Later cycles with the flag still
            // true do nothing until the timer reaches zero.
            if (m_bWaitClearErrWarStpInf)
            {
               // Clear all error/warning/info common flags...
               m_bWaitClearErrWarStpInf = false;
               Clear();
            }
         }
         else
         {
            // Re-arms the latch once the request has ended, so the next ClearErrWarStpInf call
            // clears again.
            m_bWaitClearErrWarStpInf = true;
         }
      }
   }
}
