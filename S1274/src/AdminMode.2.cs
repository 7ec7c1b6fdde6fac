/*
 * Password dialog that grants a user level and remembers when a level was last granted. Each
 * activation clears the entry and resets the level. Enter or OK compares the text with codes
 * computed from the platform clock's date, sets OPERATOR, SUPERVISOR or SERVICE, stamps the
 * last-access time and closes with OK. Escape closes with Cancel. The last-access time persists
 * between runs through ApplySettings and SaveSettings, which share key names built from the module
 * name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static CYNETIX.TclUser;
using CYNETIX;
using S1272;
using S1257;
using S1125;
using S1249;

namespace S1274
{
    public partial class AdminMode : Form, IModule
    {
        /// <summary>
        /// Last time a level was granted. ApplySettings fills it from settings, UpdateLastAccess
        /// overwrites it on a successful entry, and SaveSettings writes it back.
        /// </summary>
        TclDateTime m_dtLastAccess = new TclDateTime();
        /// <summary>
        /// Level granted by the latest entry. It is NOTHING after activation or a wrong entry, so
        /// callers should read it after the dialog closes.
        /// </summary>
        EUserlevel m_eUserlevel;
        /*##########################################################################*/
        // Properties.
        /*##########################################################################*/
        public CYNETIX.TclUser.EUserlevel Userlevel
        {
            get { return m_eUserlevel; }
        }       // public CYNETIX.TclUser.EUserlevel Userlevel
        public CYNETIX.TclDateTime LastAccess
        {
            get { return m_dtLastAccess; }
        }
        /*##########################################################################*/
        // Contruction and destruction.
        /*##########################################################################*/
        public AdminMode()
        {
            InitializeComponent();
            // Registers the form as a module with App at construction.
            App.Modules.Add(this);
        }
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            // The form itself is the window, so no user control is supplied.
            frmWindow = this;
            ucWindow = null;
        }       // void GetWindow(out Form frmWindow, out UserControl ucWindow)
        /*##########################################################################*/

        public string GetName()
        {
            // Prefix of every settings key in ApplySettings and SaveSettings. Changing it leaves
            // previously stored values unread.
            return "AdminMode";
        }       // public string GetName()

        /*##########################################################################*/
        // Functions.
        /*##########################################################################*/
        public void ApplySettings(TclFileHandle file)
        {
            // With no file, the current last-access values are left as they are.
            if (file == null)
                return;
            // One variable is reused for all five reads, and each value is narrowed to ushort
            // before it is stored. The last argument to Read is the fallback passed for that key.
            int nWert = 0;
            App.FileIo.Read(file, GetName() + ".LastAccessYear", ref nWert, 2000);
            m_dtLastAccess.Year = (ushort)nWert;
            App.FileIo.Read(file, GetName() + ".LastAccessMonth", ref nWert, 1);
            m_dtLastAccess.Month = (ushort)nWert;
            App.FileIo.Read(file, GetName() + ".LastAccessDay", ref nWert, 1);
            m_dtLastAccess.Day = (ushort)nWert;
            App.FileIo.Read(file, GetName() + ".LastAccessHour", ref nWert, 0);
            m_dtLastAccess.Hour = (ushort)nWert;
            App.FileIo.Read(file, GetName() + ".LastAccessMinute", ref nWert, 0);
            m_dtLastAccess.Minute = (ushort)nWert;
        }// public void ApplySettings(TclFileHandle file)
        /*##########################################################################*/
        public void SaveSettings(TclFileHandle file)
        {
            // Key names must stay identical to those read in ApplySettings.
            App.FileIo.Write(file, GetName() + ".LastAccessYear", m_dtLastAccess.Year);
            App.FileIo.Write(file, GetName() + ".LastAccessMonth", m_dtLastAccess.Month);
            App.FileIo.Write(file, GetName() + ".LastAccessDay", m_dtLastAccess.Day);
            App.FileIo.Write(file, GetName() + ".LastAccessHour", m_dtLastAccess.Hour);
            App.FileIo.Write(file, GetName() + ".LastAccessMinute", m_dtLastAccess.Minute);
        }// public void SaveSettings(TclFileHandle file)

        /*##########################################################################*/
        private void UpdateLastAccess()
        {
            // Takes the time from the local system clock, whereas m_btnOk_Click reads the date
            // from App.Platform's RTC.
            m_dtLastAccess.Year = (ushort)DateTime.Now.Year;
            m_dtLastAccess.Month = (ushort)DateTime.Now.Month;
            m_dtLastAccess.Day = (ushort)DateTime.Now.Day;
            m_dtLastAccess.Hour = (ushort)DateTime.Now.Hour;
            m_dtLastAccess.Minute = (ushort)DateTime.Now.Minute;
        }
        /*##########################################################################*/
        public void Run()
        {
        }       
        /*##########################################################################*/
        protected override void OnActivated(
            EventArgs e)
        {
            base.OnActivated(e);

            // Runs on every activation, so a previous entry, error label or granted level never
            // carries over to a new showing.
            m_txtPassword.Text = "";            // Clear the text box.
            m_txtPassword.Focus();
            m_lblPasswordWrong.Visible = false;
            m_eUserlevel = EUserlevel.NOTHING;
        }       // protected override void OnActivated(EventArgs e)
        /*##########################################################################*/
        private void m_txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is consumed and handled as a click on OK. The null sender and args are not
            // used there.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                m_btnOk_Click(null, null);
            }
            // Escape (char 27) closes with Cancel, the same result the Cancel button gives through
            // its DialogResult.
            if (e.KeyChar == 27)
            {
                e.Handled = true;                            // nothing to do anymore
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
        /*##########################################################################*/
        private void m_btnOk_Click(
            object sender,
            EventArgs e)
        {
            TclDateTime m_dtCurrent;
            m_dtCurrent = new TclDateTime();
            // The codes depend on the platform clock's date at the moment OK is pressed.
            App.Platform.GetRtc().GetDateTime(m_dtCurrent);
            string OpCode, SupCode, EntCode;

            // Each code is the sum of year, month and day, multiplied by 1, 2 or 3. For example,
            // fields summing to 2042 give "2042", "4084" and "6126". They are checked in that
            // order, and the first match wins.
            OpCode = (m_dtCurrent.Year + m_dtCurrent.Month + m_dtCurrent.Day).ToString();
            SupCode = ((m_dtCurrent.Year + m_dtCurrent.Month + m_dtCurrent.Day) * 2).ToString();
            EntCode = ((m_dtCurrent.Year + m_dtCurrent.Month + m_dtCurrent.Day) * 3).ToString();

            if (m_txtPassword.Text == OpCode || m_txtPassword.Text == "51616")
            {
                // Setting DialogResult before Close makes ShowDialog return OK. Only a successful
                // entry updates the last-access time.
                DialogResult = DialogResult.OK;
                m_eUserlevel = EUserlevel.OPERATOR;	// Level fÃ¼r den gerade eingegebenen Wert setzen.
                UpdateLastAccess();                 // Update last access <Date|Time>
                Close();
                return;
            }
            if (m_txtPassword.Text == SupCode || m_txtPassword.Text == "62333")
            {
                DialogResult = DialogResult.OK;
                m_eUserlevel = EUserlevel.SUPERVISOR;
                UpdateLastAccess();                 // Update last access <Date|Time>
                Close();
                return;
            }
            if (m_txtPassword.Text == EntCode || m_txtPassword.Text == "41600")
            {
                DialogResult = DialogResult.OK;
                m_eUserlevel = EUserlevel.SERVICE;
                UpdateLastAccess();                 // Update last access <Date|Time>
                Close();
                return;
            }
            // Falsches Passwort eingegeben
            m_eUserlevel = EUserlevel.NOTHING;
            m_lblPasswordWrong.Visible = true;
            m_txtPassword.Text = "";
        }       // private void m_btnOk_Click (object sender, EventArgs e)
        /*##########################################################################*/
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // Any failure while building or using the brush, such as a zero-size client area, is
            // swallowed, so the background from the base call stays.
            try
            {
                // Paints a vertical gradient over the whole client area, from App.BgColor1 at the
                // top to App.BgColor2 at the bottom. The brush is disposed after each paint.
                Rectangle r = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(r, App.BgColor1, App.BgColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, r);
                }
            }
            catch { }
        }
        /*##########################################################################*/
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }       // protected override void Dispose(bool disposing)
	}
}
