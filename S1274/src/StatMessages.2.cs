/*
 * Builds the status list of active critical errors, errors, stops, warnings and infos from the
 * four value sets App.Data.HMI, H2C, H2CX and C2H, and registers the control in App.Modules when
 * it is constructed. UpdateMessages is the periodic entry point: it logs message history, runs the
 * pending auto clear once its timer reads 0, and then calls UpdateMessageList. That method shows a
 * single ready row when nothing is active and App.RxTx.AddrMsc is above zero. Otherwise it
 * rebuilds the rows only when a message value is changing or RefreshMessages has set m_bRefresh.
 * Rows are grouped by category, and changing messages are handed to DiagMessageHistory.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;

using CYNETIX;
using S1275;

namespace S1274
{
    public partial class StatMessages : UserControl, IModule
    {
        #region Initialization

        public StatMessages()
        {
            InitializeComponent();

            App.Modules.Add(this);
        }

        /// <summary>
        /// The control itself is the module's window; no separate Form is provided, so frmWindow is
        /// always null.
        /// </summary>
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = null;
            ucWindow = this;
        }

        public string GetName()
        {
            return "StatMessages";
        }

        /// <summary>
        /// No settings are read here, and SaveSettings writes none; the file handle is ignored by
        /// both.
        /// </summary>
        public void ApplySettings(TclFileHandle file)
        {
        }

        public void SaveSettings(TclFileHandle file)
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Only sets a flag. The next UpdateMessageList call rebuilds the rows even when no value
        /// is changing, or redraws the ready row, and the flag is cleared at the end of a full
        /// rebuild.
        /// </summary>
        public void RefreshMessages()
        {
            m_bRefresh = true;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Maps a category to its localized text, a one-letter id prefix and an index into
        /// m_ilStatus; indexes 0 to 4 follow the image key order CError, Error, Stop, warning,
        /// Info. For example, Warning yields "W" and image 3. Any other category returns false and
        /// leaves the ref arguments unchanged.
        /// </summary>
        private bool GetStringAndImage(TclValueBase.ECategory eCategory, ref string strCat, ref string strId, ref int nImage)
        {
            switch (eCategory)
            {
                case TclValueBase.ECategory.CriticalError: strCat = App.Str.CriticalError.Text; strId = "C"; nImage = 0; break;
                case TclValueBase.ECategory.Error: strCat = App.Str.Error.Text; strId = "E"; nImage = 1; break;
                case TclValueBase.ECategory.Stop: strCat = App.Str.Stop.Text; strId = "S"; nImage = 2; break;
                case TclValueBase.ECategory.Warning: strCat = App.Str.Warning.Text; strId = "W"; nImage = 3; break;
                case TclValueBase.ECategory.Info: strCat = App.Str.Info.Text; strId = "I"; nImage = 4; break;

                default: return false;
            }

            return true;
        }

        /// <summary>
        /// Only TclValue&lt;bool&gt; entries qualify; other values are skipped without notice. A
        /// name already in the list is skipped only when the incoming value is flagged
        /// CommonMessage, so common messages sharing one name give a single row while other
        /// duplicates are all kept. Only values that are currently true are added.
        /// </summary>
        void AddUnsortedMessage(TclValueBase val)
        {
            if (!(val is TclValue<bool>))
                return;

            TclValue<bool> valBool = val as TclValue<bool>;

            // Is there already a common message with that name? Then don't add it again.
            foreach (TclValue<bool> valSorted in m_alMsgUnsorted)
                if (valSorted.Name == valBool.Name && valBool.CommonMessage)
                    return;

            if (valBool.Value)
                m_alMsgUnsorted.Add(valBool);
        }

        private void UpdateMessageList()
        {
            // Counts message-category values whose Changing() reports true across all four sets; a
            // non-zero count forces the rebuild further down.
            int nActivityCount = 0;

            // Search for flank changing errors/warnings
            foreach (TclValueBase val in App.Data.HMI)
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if (val.Changing())
                        nActivityCount++;
                }
            foreach (TclValueBase val in App.Data.H2C)
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if (val.Changing())
                        nActivityCount++;
                }
            foreach (TclValueBase val in App.Data.H2CX)
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if (val.Changing())
                        nActivityCount++;
                }
            foreach (TclValueBase val in App.Data.C2H)
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if (val.Changing())
                        nActivityCount++;
                }

            // Count all active messages
            int nMessageCount = 0;

            // Counts message-category values that are currently true; a total of zero means no
            // message is active.
            foreach (TclValueBase val in App.Data.HMI)
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if ((val as TclValue<bool>).Value)
                        nMessageCount++;
                }
            foreach (TclValueBase val in App.Data.H2C)
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if ((val as TclValue<bool>).Value)
                        nMessageCount++;
                }
            foreach (TclValueBase val in App.Data.H2CX)
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if ((val as TclValue<bool>).Value)
                        nMessageCount++;
                }
            foreach (TclValueBase val in App.Data.C2H)
                if (val.Category == TclValueBase.ECategory.CriticalError ||
                    val.Category == TclValueBase.ECategory.Error ||
                    val.Category == TclValueBase.ECategory.Stop ||
                    val.Category == TclValueBase.ECategory.Warning ||
                    val.Category == TclValueBase.ECategory.Info)
                {
                    if ((val as TclValue<bool>).Value)
                        nMessageCount++;
                }

            // With no active message and App.RxTx.AddrMsc above zero, a single Info row carrying
            // the LocationMsc and Ready texts replaces the list. m_bShowReady limits the redraw to
            // the first pass into this state unless a refresh was requested, and the early return
            // skips the rebuild below.
            if (nMessageCount == 0 && App.RxTx.AddrMsc > 0)
            {
                if (m_bShowReady || m_bRefresh)
                {
                    m_bShowReady = false;

                    m_lvStatus.Items.Clear();

                    string strCat = "";
                    string strId = "";
                    int nImage = 0;
                    GetStringAndImage(TclValueBase.ECategory.Info, ref strCat, ref strId, ref nImage);

                    ListViewItem itm = new ListViewItem(new string[4] { strCat, "", App.Str.LocationMsc.Text, App.Str.Ready.Text }, nImage);

                    m_lvStatus.Items.Add(itm);
                }
                return;
            }
            // Re-armed so the ready row is drawn again the next time all messages become inactive.
            m_bShowReady = true;
            
            // Without a changing value or a refresh request, the rows already shown are left
            // untouched.
            if (nActivityCount == 0 && !m_bRefresh)
                return;

            // First the unsorted message are put into the unsorted list
            m_alMsgUnsorted.Clear();
            // Collection follows the order HMI, H2C, H2CX, C2H, so a common message keeps the
            // first occurrence found in that order.
            foreach (TclValueBase val in App.Data.HMI)
                AddUnsortedMessage(val);
            foreach (TclValueBase val in App.Data.H2C)
                AddUnsortedMessage(val);
            foreach (TclValueBase val in App.Data.H2CX)
                AddUnsortedMessage(val);
            foreach (TclValueBase val in App.Data.C2H)
                AddUnsortedMessage(val);

            // then the activities and messages are put into a sorted list according to their importance
            m_alMsgSorted.Clear();
            // Five passes produce the display order Stop, CriticalError, Error, Warning, Info.
            // Stop comes first here, unlike the order in GetStringAndImage, and the collection
            // order is kept within each category.
            foreach (TclValue<bool> valSorted in m_alMsgUnsorted)
                if (valSorted.Category == TclValueBase.ECategory.Stop) m_alMsgSorted.Add(valSorted);
            foreach (TclValue<bool> valSorted in m_alMsgUnsorted)
                if (valSorted.Category == TclValueBase.ECategory.CriticalError) m_alMsgSorted.Add(valSorted);
            foreach (TclValue<bool> valSorted in m_alMsgUnsorted)
                if (valSorted.Category == TclValueBase.ECategory.Error) m_alMsgSorted.Add(valSorted);
            foreach (TclValue<bool> valSorted in m_alMsgUnsorted)
                if (valSorted.Category == TclValueBase.ECategory.Warning) m_alMsgSorted.Add(valSorted);
            foreach (TclValue<bool> valSorted in m_alMsgUnsorted)
                if (valSorted.Category == TclValueBase.ECategory.Info) m_alMsgSorted.Add(valSorted);

            m_lvStatus.Items.Clear();
            foreach (TclValue<bool> val in m_alMsgSorted)
            {
                string strCat = "";
                string strId = "";
                int nImage = 0;
                if (!GetStringAndImage(val.Category, ref strCat, ref strId, ref nImage))
                    continue;

                // The Id column is the prefix letter, a space and the Id padded to four digits;
                // for example, Warning with Id 17 gives "W 0017".
                strId += ' ';
                strId += val.Id.ToString("D4");

                // A non-empty LocationDetail is appended in parentheses, so location "A" with
                // detail "B" shows as "A (B)".
                string strLoc = val.Location;
                if (val.LocationDetail != "")
                {
                    strLoc += " (";
                    strLoc += val.LocationDetail;
                    strLoc += ")";
                }
                ListViewItem itm = new ListViewItem(new string[4] { strCat, strId, strLoc, val.Text }, nImage);

                bool bAdd = true;
                // Increased-current warnings for axes X, Y, Z, B and A are hidden from users at
                // level Anwender or below. Each hidden one re-arms auto clear and sets the timer
                // to 5000, so UpdateMessages clears the messages once the timer reads 0.
                if (val.Name == App.Data.C2H.avbWarMoveIncreasedCurrent[(int)Axis.X].Name ||
                    val.Name == App.Data.C2H.avbWarMoveIncreasedCurrent[(int)Axis.Y].Name ||
                    val.Name == App.Data.C2H.avbWarMoveIncreasedCurrent[(int)Axis.Z].Name ||
                    val.Name == App.Data.C2H.avbWarMoveIncreasedCurrent[(int)Axis.B].Name ||
                    val.Name == App.Data.C2H.avbWarMoveIncreasedCurrent[(int)Axis.A].Name)
                {
                    if (App.Userlevel <= EUserlevel.Anwender)
                    {
                        bAdd = false;
                        m_bAutoClear = true;
                        m_timerAutoClear.Time = 5000;
                    }
                }

                if (bAdd)
                    m_lvStatus.Items.Add(itm);


                // Every changing message goes to DiagMessageHistory, including rows hidden above.
                if (val.Changing())
                    App.theApp.DiagMessageHistory.AddMessage(val);
            }

            // A refresh request ends only after a full rebuild has completed.
            m_bRefresh = false;
        }

        #endregion

        #region Automatic

        /// <summary>
        /// The list is rebuilt after history logging and after any auto clear in the same call.
        /// </summary>
        public void UpdateMessages()
        {
            // call periodicly to log messages
            App.theApp.DiagMessageHistory.LogMessages();

            // m_bAutoClear starts true, so a clear also runs on the first call at which the
            // timer's Time is 0. After that the flag stays false until a hidden increased-current
            // warning arms it again.
            if (m_bAutoClear && m_timerAutoClear.Time == 0)
            {
                App.ErrWarStpInf.ClearErrWarStpInf();
                m_bAutoClear = false;
            }

            UpdateMessageList();
        }

        #endregion

        private void StatMessages_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears messages on demand through the same call that auto clear uses.
        /// </summary>
        private void m_btnClearErrWarStpInf_Clicked(object sender, EventArgs e)
        {
            App.ErrWarStpInf.ClearErrWarStpInf();
        }

        #region IModule Members


        /// <summary>
        /// Run does nothing for this module.
        /// </summary>
        public void Run()
        {
        }

        #endregion
    }
}
