/*
 * Shows the boolean status flags that are set in the App.Data.HMI, H2C, H2CX and C2H groups in a
 * list view and registers itself in App.Modules when constructed. Each UpdateMessages call first
 * runs a pending auto-clear once its timer reads zero, then calls UpdateMessageList. That method
 * counts the set and changing flags. If none are set and AddrMsc is above zero, it shows one ready
 * line. Otherwise it rebuilds the list only when a flag is changing or RefreshMessages has set
 * m_bRefresh. The clear button and the auto-clear both end in App.ErrWarStpInf.ClearErrWarStpInf.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;

using CYNETIX;

using EST1275;


namespace S1274
{
    public partial class StatMessages : UserControl, IModule
    {
        /// <summary>
        /// Set by RefreshMessages to force a redraw on the next UpdateMessageList, even when no
        /// flag is changing; it is cleared only at the end of a full list rebuild, not on the
        /// ready-line path.
        /// </summary>
        bool m_bRefresh = false;

        /// <summary>
        /// Image indices 0 to 4 in this list match the nImage values chosen in GetStringAndImage.
        /// </summary>
        public ImageList ImageListErrWarStpInf
        {
            get
            {
                return m_ilStatus;
            }
        }

        /// <summary>
        /// Filled on each rebuild with the set flags, in data-group order: HMI, H2C, H2CX, then
        /// C2H.
        /// </summary>
        ArrayList m_alMsgUnsorted = new ArrayList();
        /// <summary>
        /// The same flags reordered for display: all Stop first, then CriticalError, Error, Warning
        /// and Info, keeping group order within each category.
        /// </summary>
        ArrayList m_alMsgSorted = new ArrayList();

        /// <summary>
        /// True whenever the ready line still has to be drawn. Drawing it sets this to false, so
        /// the list is not cleared and refilled on every call while nothing is set. Any call that
        /// does not take the ready path sets it back to true.
        /// </summary>
        bool m_bShowReady = true;

        /// <summary>
        /// Starts true, so the first UpdateMessages after m_timerAutoClear reads zero clears the
        /// flags once. Hiding an increased-current warning sets it true again.
        /// </summary>
        bool m_bAutoClear = true;

        /// <summary>
        /// Each timer's Time is set to 5000 in UpdateMessageList and is later tested for 0.
        /// </summary>
        TclTimer m_timerAutoClear = new TclTimer();
        TclTimer m_timerAddMessage = new TclTimer();

        // ---------------------------------------------------------------------------
        public StatMessages()
        {
            InitializeComponent();

            // Adding itself here lets the module collection reach this control through IModule.
            App.Modules.Add(this);
        }

        // ---------------------------------------------------------------------------
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = null;
            // The module is the control itself, so no separate form is returned.
            ucWindow = this;
        }

        // ---------------------------------------------------------------------------
        public string GetName()
        {
            return "StatMessages";
        }

        #region --- Allgemeine Methoden -----------------------------------------------
        // ---------------------------------------------------------------------------
        public void ApplySettings(TclFileHandle file)
        {
        }

        // ---------------------------------------------------------------------------
        public void SaveSettings(TclFileHandle file)
        {
        }

        // ---------------------------------------------------------------------------
        public void RefreshMessages()
        {
            // Only marks the list; the redraw happens during the next UpdateMessageList call.
            m_bRefresh = true;
        }

        // ---------------------------------------------------------------------------
        bool GetStringAndImage(TclValueBase.ECategory eCategory, ref string strCat, ref string strId, ref int nImage)
        {
            // Maps a category to its localized text, a one-letter id prefix and an image index;
            // for example, Warning gives "W" and image 3. Any other category returns false, leaves
            // the refs unchanged and makes the caller skip the message.
            switch (eCategory)
            {
                case TclValueBase.ECategory.CriticalError:
                {
                    strCat = App.Str.CriticalError.Text;
                    strId = "C";
                    nImage = 0;
                }
                break;

                case TclValueBase.ECategory.Error:
                {
                    strCat = App.Str.Error.Text;
                    strId = "E";
                    nImage = 1;
                }
                break;

                case TclValueBase.ECategory.Stop:
                {
                    strCat = App.Str.Stop.Text;
                    strId = "S";
                    nImage = 2;
                }
                break;

                case TclValueBase.ECategory.Warning:
                {
                    strCat = App.Str.Warning.Text;
                    strId = "W";
                    nImage = 3;
                }
                break;

                case TclValueBase.ECategory.Info:
                {
                    strCat = App.Str.Info.Text;
                    strId = "I";
                    nImage = 4;
                }
                break;

                default:
                    return false;
            }
            return true;
        }

        // ---------------------------------------------------------------------------
        void AddUnsortedMessage(TclValueBase val)
        {
            // only boolean values to consider
            if (!(val is TclValue<bool>))
                return;

            TclValue<bool> flag = (TclValue<bool>)val;

            // A name already in the list blocks the new flag only when that flag is marked
            // CommonMessage. Flags without that mark may appear twice under the same name.
            foreach (TclValue<bool> msg in m_alMsgUnsorted)
            {
                // return if a CommonMessage is used twice
                if (msg.Name == flag.Name && flag.CommonMessage)
                    return;
            }
            
            // Only flags that are currently set become messages; cleared flags are dropped here.
            if (flag.Value == true)
                m_alMsgUnsorted.Add(flag);
        }
        #endregion

        #region --- Messages-List -----------------------------------------------------
        // ---------------------------------------------------------------------------
        public ListView GetMessageList()
        {
            return m_lvStatus;
        }

        // ---------------------------------------------------------------------------
        void UpdateMessageList()
        {
            // 2017-04-25  2021-09-09 AllErrWarStpInf
            int iVarErr = 0;
            // The first pass over all four groups counts changing flags (iVarErr) and set flags
            // (iSumAllErrWarStpInf) in the five message categories. Values in these categories are
            // read as TclValue<bool>. Example: two set warnings, one of them just changed, give 2
            // and 1, so the list is rebuilt.
            int iSumAllErrWarStpInf = 0;
            foreach (TclValueBase val in App.Data.HMI)
            {
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if (val.Changing())
                        iVarErr++;
                    if (((TclValue<bool>)val).Value)
                        iSumAllErrWarStpInf++;
                }
            }
            foreach (TclValueBase val in App.Data.H2C)
            {
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if (val.Changing())
                        iVarErr++;
                    if (((TclValue<bool>)val).Value)
                        iSumAllErrWarStpInf++;
                }
            }
            foreach (TclValueBase val in App.Data.H2CX)
            {
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if (val.Changing())
                        iVarErr++;
                    if (((TclValue<bool>)val).Value)
                        iSumAllErrWarStpInf++;
                }
            }
            foreach (TclValueBase val in App.Data.C2H)
            {
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if (val.Changing())
                        iVarErr++;
                    if (((TclValue<bool>)val).Value)
                        iSumAllErrWarStpInf++;
                }
            }

            // 2021-09-09 AllErrWarStpInf
            if (iSumAllErrWarStpInf == 0 && App.RxTx.AddrMsc > 0)
                // no messages but connected
            {
                // The ready line is drawn once per stretch with no flags set, or again whenever a
                // refresh is pending.
                if (m_bShowReady || m_bRefresh)
                {
                    m_bShowReady = false;

                    m_lvStatus.Items.Clear();

                    string strCat = "";
                    string strId = "";
                    int nImage = 0;

                    // Info always maps, so the return value can be ignored here.
                    GetStringAndImage(TclValueBase.ECategory.Info, ref strCat, ref strId, ref nImage);

                    // 2021-1007 1021_08_A01_C00_000_006 Msg-Anzeige reload bei Uportage
                    ListViewItem it = new ListViewItem(
                            new string[] {strCat,
                            "I " + App.Data.HMI.vbInfReady.Id.ToString("D4"),
                            App.Str.LocationMsc.Text,
                            App.Data.HMI.vbInfReady.Text },
                            nImage);
                    m_lvStatus.Items.Add(it);
                }
                // The ready path ends here and skips the rebuild below.
                return;
            }
            // Reached when any flag is set, or when no flag is set but AddrMsc is not above zero;
            // in that case a rebuild finds no flags and leaves the list empty.
            m_bShowReady = true;

            // With nothing changing and no refresh pending, the list keeps what was last drawn.
            if (iVarErr ==  0 && !m_bRefresh)
                // no errors unchanged
                return;

            // Collects the set flags from all four groups again, in the same order as the counting
            // pass.
            m_alMsgUnsorted.Clear();
            foreach (TclValueBase val in App.Data.HMI)
            {
                AddUnsortedMessage(val);
            }
            foreach (TclValueBase val in App.Data.H2C)
            {
                AddUnsortedMessage(val);
            }
            foreach (TclValueBase val in App.Data.H2CX)
            {
                AddUnsortedMessage(val);
            }
            foreach (TclValueBase val in App.Data.C2H)
            {
                AddUnsortedMessage(val);
            }

            // One pass per category produces the display order without any compare function.
            m_alMsgSorted.Clear();
            foreach (TclValue<bool> msg in m_alMsgUnsorted)
            {
                if (msg.Category == TclValueBase.ECategory.Stop)
                {
                    m_alMsgSorted.Add(msg);
                }
            }
            foreach (TclValue<bool> msg in m_alMsgUnsorted)
            {
                if (msg.Category == TclValueBase.ECategory.CriticalError)
                {
                    m_alMsgSorted.Add(msg);
                }
            }
            foreach (TclValue<bool> msg in m_alMsgUnsorted)
            {
                if (msg.Category == TclValueBase.ECategory.Error)
                {
                    m_alMsgSorted.Add(msg);
                }
            }
            foreach (TclValue<bool> msg in m_alMsgUnsorted)
            {
                if (msg.Category == TclValueBase.ECategory.Warning)
                {
                    m_alMsgSorted.Add(msg);
                }
            }
            foreach (TclValue<bool> msg in m_alMsgUnsorted)
            {
                if (msg.Category == TclValueBase.ECategory.Info)
                {
                    m_alMsgSorted.Add(msg);
                }
            }

            // The list is cleared and refilled completely, so item order always follows
            // m_alMsgSorted.
            m_lvStatus.Items.Clear();
            foreach (TclValue<bool> msg in m_alMsgSorted)
            {
                string strCat = "";
                string strId = "";
                int nImage = 0;

                // Messages whose category has no mapping are skipped entirely.
                if (GetStringAndImage(msg.Category, ref strCat, ref strId, ref nImage))
                {
                    // The id gets four digits: an Error with Id 12 becomes "E 0012".
                    strId += " " + msg.Id.ToString("D4");
                    string strLoc = msg.Location;
                    // A non-empty detail is appended in parentheses, giving "Location (Detail)".
                    if (msg.LocationDetail != "")
                    {
                        strLoc += " (";
                        strLoc += msg.LocationDetail;
                        strLoc += ")";
                    }

                    ListViewItem it = new ListViewItem(
                        new string[] { strCat, strId, strLoc, Tools.GetValueText(msg) },
                        nImage);

                    bool ShowMsg = true;                    
                    // Increased-current warnings for axes X, Y, Z, B and A are matched by name.
                    if(msg.Name == App.Data.C2H.avbWarMoveIncreasedCurrent[(int)Axis.X].Name ||
                        msg.Name == App.Data.C2H.avbWarMoveIncreasedCurrent[(int)Axis.Y].Name ||
                        msg.Name == App.Data.C2H.avbWarMoveIncreasedCurrent[(int)Axis.Z].Name ||
                        msg.Name == App.Data.C2H.avbWarMoveIncreasedCurrent[(int)Axis.B].Name ||
                        msg.Name == App.Data.C2H.avbWarMoveIncreasedCurrent[(int)Axis.A].Name)
                    {
                        // For user levels up to 2 the warning is hidden and the auto-clear is
                        // re-armed for 5000, so UpdateMessages clears the flags once that timer
                        // reads zero.
                        if ((int)App.UserLevel <= 2)
                        {
                            ShowMsg= false;
                            m_bAutoClear = true;
                            m_timerAutoClear.Time = 5000;
                        }
                    }

                    if (ShowMsg)
                    {
                        m_lvStatus.Items.Add(it);
                    }

                    // While vbStatInitOk is false, the add-message timer is held at 5000, which
                    // stops the logging below.
                    if (!App.Data.HMI.vbStatInitOk.Value)
                        m_timerAddMessage.Time = 5000;

                    // Only changing flags are passed to DiagEvents, and only when the timer reads
                    // zero. The ShowMsg result is not checked, so hidden warnings are logged too.
                    if (msg.Changing() && (m_timerAddMessage.Time == 0 ))
                        App.theApp.DiagEvents.Messages.AddMessage(msg);
                }
            }

            // The refresh request is consumed only after a full rebuild.
            m_bRefresh = false;
        }

        // ---------------------------------------------------------------------------
        public void UpdateMessages()
        {
            // The auto-clear runs once per arming, because m_bAutoClear is reset right after.
            if (m_bAutoClear && m_timerAutoClear.Time == 0)
            {
                App.ErrWarStpInf.ClearErrWarStpInf();
                m_bAutoClear = false;
            }

            UpdateMessageList();
        }
        #endregion

        // ---------------------------------------------------------------------------
        public void Run()
        {
            // A width of -2 makes the last column (Meldung) take up the remaining width of the
            // list view.
            m_lvStatus.Columns[m_lvStatus.Columns.Count - 1].Width = -2;
        }

        // ---------------------------------------------------------------------------
        private void StatMessages_Load(object sender, EventArgs e)
        {
        }

        // ---------------------------------------------------------------------------
        private void m_btnClearErrWarStpInf_Clicked(object sender, EventArgs e)
        {
            // When vbErrCfgPar is set, the Init reset runs before the flags are cleared.
            if (App.Data.HMI.vbErrCfgPar.Value)
            {
                // Alle CCP auf Init resetten
                App.theApp.Init.Reset();
            }
            App.ErrWarStpInf.ClearErrWarStpInf();
        }
    }
}
