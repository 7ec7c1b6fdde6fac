/*
 * Static helpers report whether the machine is busy, using run-state flags and the spindle value
 * in App.Data.C2H. They also open a shared input dialog for a value, chosen by its type.
 * InputValue checks MachineRun first, so a value marked change-at-stop-only cannot be edited while
 * any run flag is set or vnSplN is nonzero.
 */
using System.Windows.Forms;

namespace S1274
{
    public class Tool
    {
        

        /// <summary>
        /// True when any run-mode flag is set or vnSplN is nonzero; for example, all flags false
        /// with vnSplN at 1200 still gives true.
        /// </summary>
        public static bool MachineRun
        {
            get
            {
                return 
                    App.Data.C2H.vbStatRunRef.Value ||
                    App.Data.C2H.vbStatRunTest.Value ||
                    App.Data.C2H.vbStatRunMan.Value ||
                    App.Data.C2H.vbStatRunPrg.Value ||
                    App.Data.C2H.vbStatRunSrvCtrl.Value ||
                    App.Data.C2H.vbStatRunToolChange.Value ||
                    (App.Data.C2H.vnSplN.Value != 0)
                ;
            }
        }
        /// <summary>
        /// Same flags as MachineRun but without the vnSplN term, so a nonzero vnSplN alone gives
        /// false here.
        /// </summary>
        public static bool MachineRunNoSplCheck
        {
            get
            {
                return
                    App.Data.C2H.vbStatRunRef.Value ||
                    App.Data.C2H.vbStatRunTest.Value ||
                    App.Data.C2H.vbStatRunMan.Value ||
                    App.Data.C2H.vbStatRunPrg.Value ||
                    App.Data.C2H.vbStatRunSrvCtrl.Value ||
                    App.Data.C2H.vbStatRunToolChange.Value
                ;
            }
        }

        public Tool()
        {
           
        }


        /// <summary>
        /// One shared instance of each dialog is reused by every InputValue call, so their settings
        /// carry over between calls.
        /// </summary>
        public static CYNETIX.TclDialogInputNumeric NumIn = new CYNETIX.TclDialogInputNumeric();
        public static CYNETIX.TclDialogInputString  StrIn = new CYNETIX.TclDialogInputString("ä","ö","ü");
        public static void InputValue(ref CYNETIX.TclValueBase val, string strTitle)
        {
            // A blocked edit only shows the message, which closes itself after an AutoCloseTime of
            // 2000, and then returns without opening any editor.
            if ((val.ChangeAtStopOnly) && (MachineRun == true))
            {
                DialogMessageBox dlg = new DialogMessageBox(App.Str.MsgValueChangeAtStopOnly.Text);
                dlg.Text = strTitle;
                dlg.AutoCloseTime = 2000;
                dlg.ShowDialog();
                return;
            }

            StrIn.TopMost = true;
            NumIn.TopMost = true;

            // Only string-typed values use the string dialog; every other value type goes to the
            // numeric dialog.
            if (val is CYNETIX.TclValue<string>)
                StrIn.Get(val, strTitle);
            else
                NumIn.Get(val, strTitle);
        }
    }

}
