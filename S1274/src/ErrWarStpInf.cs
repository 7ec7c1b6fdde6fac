/*
 * Runs once per cycle to fetch the oldest pending log item and let the application, communication,
 * network and diagnostic modules claim it. Whatever they leave unhandled is mapped onto generic
 * HMI error and warning flags and echoed to the log window. ClearErrWarStpInf arms a timer, and
 * Run mirrors it into H2CX.vbCtrlClearErrWarStpInf. On the rising edge of that flag, Clear resets
 * the modules, the pending logs and the HMI boolean flags. A clear request therefore acts on a
 * later Run, and Run must keep being called for the flag to drop and rearm.
 */
using CYNETIX;

namespace S1274
{
    public class ErrWarStpInf
    {
        public ErrWarStpInf()
        {
        }

        public void ClearErrWarStpInf()
        {
            // This only arms the timer. The actual clearing happens in Run, once the timer's
            // nonzero time shows up in the control flag.
            m_timerClearErrWarStpInf.Time = 500;
        }

        /// <summary>
        /// Each category is tested by a priority chain, so only the first matching bit sets its
        /// flag. For example, a critical value with both the General and FileNotFound bits sets
        /// only vbCErrGeneral. A value with no known bit sets the Undefined flag. Null items and
        /// items already marked Handled are ignored.
        /// </summary>
        public void CheckUnhandledLogs(TclLogItem LogItem)
        {
            if (LogItem == null) return;
            if (LogItem.Handled) return;

            if (LogItem.Category == TclLogItem.ECategory.CriticalError)
            {
                if ((LogItem.Value & TclCriticalError.General) != 0)
                {
                    App.Data.HMI.vbCErrGeneral.Value = true;
                }
                else if ((LogItem.Value & TclCriticalError.FileNotFound) != 0)
                {
                    App.Data.HMI.vbCErrFileNotFound.Value = true;
                }
                else if ((LogItem.Value & (TclCriticalError.HwInit1 | TclCriticalError.HwInit2 | TclCriticalError.HwInit3)) != 0)
                {
                    App.Data.HMI.vbCErrHwInit.Value = true;
                }
                else if ((LogItem.Value & TclCriticalError.SwException) != 0)
                {
                    App.Data.HMI.vbCErrSwException.Value = true;
                }
                else if ((LogItem.Value & TclCriticalError.ParseFailed) != 0)
                {
                    App.Data.HMI.vbCErrParseFailed.Value = true;
                }
                else
                {
                    App.Data.HMI.vbCErrUndefined.Value = true;
                }
            }

            // Category is tested by equality, so for one item at most one of the three blocks
            // applies.
            if (LogItem.Category == TclLogItem.ECategory.Error)
            {
                if ((LogItem.Value & TclError.General) != 0)
                {
                    App.Data.HMI.vbErrGeneral.Value = true;
                }
                else if ((LogItem.Value & TclError.FileNotFound) != 0)
                {
                    App.Data.HMI.vbErrFileNotFound.Value = true;
                }
                else if ((LogItem.Value & TclError.HwAccess) != 0)
                {
                    App.Data.HMI.vbErrHwAccess.Value = true;
                }
                else if ((LogItem.Value & TclError.SwAccess) != 0)
                {
                    App.Data.HMI.vbErrHwAccess.Value = true;
                }
                else if ((LogItem.Value & TclError.SwBufOverrunRx) != 0)
                {
                    App.Data.HMI.vbErrSwBufOverrunRx.Value = true;
                }
                else if ((LogItem.Value & TclError.SwBufOverrunTx) != 0)
                {
                    App.Data.HMI.vbErrSwBufOverrunTx.Value = true;
                }
                else if ((LogItem.Value & TclError.HwBufOverrunRx) != 0)
                {
                    App.Data.HMI.vbErrHwBufOverrunRx.Value = true;
                }
                else if ((LogItem.Value & TclError.HwBufOverrunTx) != 0)
                {
                    App.Data.HMI.vbErrHwBufOverrunTx.Value = true;
                }
                else if ((LogItem.Value & TclError.TimeoutRx) != 0)
                {
                    App.Data.HMI.vbErrTimeoutRx.Value = true;
                }
                else if ((LogItem.Value & TclError.TimeoutTx) != 0)
                {
                    App.Data.HMI.vbErrTimeoutTx.Value = true;
                }
                else
                {
                    App.Data.HMI.vbErrUndefined.Value = true;
                }
            }

            if (LogItem.Category == TclLogItem.ECategory.Warning)
            {
                if ((LogItem.Value & TclWarning.General) != 0)
                {
                    App.Data.HMI.vbWarGeneral.Value = true;
                }
                else if ((LogItem.Value & TclWarning.FileNotFound) != 0)
                {
                    App.Data.HMI.vbWarFileNotFound.Value = true;
                }
                else if ((LogItem.Value & TclWarning.BatteryDown) != 0)
                {
                    App.Data.HMI.vbWarBatteryDown.Value = true;
                }
                else if ((LogItem.Value & TclWarning.RxChkSum) != 0)
                {
                    App.Data.HMI.vbWarRxChkSum.Value = true;
                }
                else if ((LogItem.Value & TclWarning.RxParity) != 0)
                {
                    App.Data.HMI.vbWarRxParity.Value = true;
                }
                else if ((LogItem.Value & TclWarning.RxFraming) != 0)
                {
                    App.Data.HMI.vbWarRxFraming.Value = true;
                }
                else if ((LogItem.Value & TclWarning.RxUsb) != 0)
                {
                    App.Data.HMI.vbWarRxUsb.Value = true;
                }
                else if ((LogItem.Value & TclWarning.CanLimit) != 0)
                {
                    App.Data.HMI.vbWarCanLimit.Value = true;
                }
                else if ((LogItem.Value & TclWarning.CanBusOff) != 0)
                {
                    App.Data.HMI.vbWarCanBusOff.Value = true;
                }
                else
                {
                    App.Data.HMI.vbWarUndefined.Value = true;
                }
            }
        }

        /// <summary>
        /// Called from Run on the rising edge of the clear flag, never directly by the timer.
        /// </summary>
        private void Clear()
        {
            // Clear unaccessed ErrWarStpInf-control
            App.RxTx.ClearErrWarStpInf();
            App.theApp.DiagSu.ClearErrWarStpInf();
            App.AgLive.ClearErrWarStpInf();

            // Clear unprorcessed logs
            TclLog.ClearObjects();
            TclLog.ClearCumulative(TclLogItem.ECategory.Error);
            TclLog.ClearCumulative(TclLogItem.ECategory.Warning);

            // Clear HMI-values
            foreach (TclValueBase value in App.Data.HMI)
            {
                // Only boolean HMI values in the four listed categories are reset. Values of other
                // categories and non-boolean values keep their state.
                if (value is TclValue<bool>)
                {
                    if (value.Category == TclValueBase.ECategory.Informational
                     || value.Category == TclValueBase.ECategory.Warning
                     || value.Category == TclValueBase.ECategory.Medium
                     || value.Category == TclValueBase.ECategory.High)
                    {
                        ((TclValue<bool>)value).Value = false;
                    }
                }
            }
        }

        public void Run()
        {
            // One log item is handled per cycle. It is null when nothing is pending and is passed
            // unchecked to every handler below.
            TclLogItem LogItem = TclLog.GetOldestLog();

            // The H2CX control flag follows the clear timer. It is transmitted with the other H2CX
            // data and also drives the edge detection below.
            App.Data.H2CX.vbCtrlClearErrWarStpInf.Value = m_timerClearErrWarStpInf.GetTime() != 0;
            // Module handlers run first so they can set Handled. CheckUnhandledLogs must come
            // after them; otherwise generic flags would also be raised for items a module already
            // reported specifically.
            App.theApp.GetErrWarStpInf(LogItem);
            App.RxTx.GetErrWarStpInf(LogItem);
            App.Network.GetErrWarStpInf(LogItem);
            App.theApp.DiagSu.GetErrWarStpInf(LogItem);
            CheckUnhandledLogs(LogItem);

            // Add unhandled log-message to log-window
            if (LogItem != null)
            {
                if (!LogItem.Handled)
                {
                    TclLog.AddMessage(LogItem.ToString() + "\n");
                }
            }

            // m_bWaitClearErrWarStpInf is true while the flag is low. The first Run that sees the
            // flag high resets it and calls Clear. Later high cycles do nothing until the flag has
            // been low again.
            if (App.Data.H2CX.vbCtrlClearErrWarStpInf.Value)
            {
                if (m_bWaitClearErrWarStpInf)
                {
                    m_bWaitClearErrWarStpInf = false;
                    this.Clear();
                }
            }
            else
            {
                m_bWaitClearErrWarStpInf = true;
            }
        }

        /// <summary>
        /// Starts true, so a clear request made right after construction is acted on.
        /// </summary>
        private bool m_bWaitClearErrWarStpInf = true;

        private TclTimer m_timerClearErrWarStpInf = new TclTimer();
    }
}
