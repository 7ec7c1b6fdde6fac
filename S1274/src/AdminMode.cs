/*
 * Shows a login dialog that maps a user name and password to a TclUser.EUserlevel and an expiry
 * month and year, and keeps the last login across sessions through ApplySettings and SaveSettings.
 * The OK button and the Enter key both lead to UpdateCredentials. It first tries a few fixed
 * accounts, then checks numeric passwords by searching every level and expiry combination through
 * PasswordGenerate. Run refreshes which inputs are enabled from the failure counter. OnActivated
 * and failed attempts put the level back to Operator.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using CYNETIX;

namespace S1274
{
  // ----------------------------------------------------------------------
  public class AdminMode : Form, IModule
  {
    /// <summary>
    /// Lower bound of the expiry years PasswordValidate searches; it is fixed in the constructor.
    /// </summary>
    private int m_nYearMin;
    /// <summary>
    /// Upper bound of the searched expiry years, set to the current year plus ten in the
    /// constructor.
    /// </summary>
    private int m_nYearMax;
    /// <summary>
    /// Failed attempts. Only the success paths of UpdateCredentials set it back to zero, and
    /// SaveSettings does not store it.
    /// </summary>
    private int m_nPwdInvalidCnt = 0;
    /// <summary>
    /// Result of the last login attempt. It is Operator after any failure, cancel or activation,
    /// except when the test account is prefilled.
    /// </summary>
    private TclUser.EUserlevel m_eUserLevel = TclUser.EUserlevel.Operator;
    private int m_nExpMonth = 0;
    private int m_nExpYear = 0;
    private TclDateTime m_dtLastAccess = new TclDateTime();

    /// <summary>
    /// True from the third invalid attempt on. Run then disables the password box and the OK
    /// button.
    /// </summary>
    public bool MaxPasswordRetriesExceeded { get { return m_nPwdInvalidCnt >= 3; } }
    public string UserName { get { return m_txtName.Text; } }
    public TclUser.EUserlevel UserLevel { get { return m_eUserLevel; } set { m_eUserLevel = value; } }
    /// <summary>
    /// True only if the name contains a fixed string and the current level is Supervisor.
    /// </summary>
    public bool BetaTest { get { return Tools.StringContains(m_txtName.Text, "beta@product.example") && UserLevel == TclUser.EUserlevel.Supervisor; } }
    public int ExpMonth { get { return m_nExpMonth; } }
    public int ExpYear { get { return m_nExpYear; } }
    public TclDateTime LastAccess { get { return m_dtLastAccess; } }

    public AdminMode()
    {
      InitializeComponent();
      m_nYearMin = 2018;
      // Searched range example: a max ten years past now and a fixed min give PasswordValidate
      // (max − min + 1) × 48 candidates.
      m_nYearMax = DateTime.Now.Year + 10;
      App.Modules.Add(this); // needed for data storage
    }

    // ------------------------------------------------------------------
    public void GetWindow(out Form frmWindow, out UserControl ucWindow)
    {
      // The dialog is itself the window; it has no embedded user control.
      frmWindow = this;
      ucWindow = null;
    }
    public string GetName() { return "AdminMode"; }

    // ------------------------------------------------------------------
    public void ApplySettings(TclFileHandle file)
    {
      if (file == null)
        return;
      int nValue = 0;
      string strAsciiHex = "";
      // The last argument of each Read is passed as the default. nValue is reused, so each field's
      // value comes from its own Read.
      App.FileIo.Read(file, this.GetName() + ".LastAccessYear",   ref nValue, 2000); m_dtLastAccess.Year = (UInt16)nValue;
      App.FileIo.Read(file, this.GetName() + ".LastAccessMonth",  ref nValue,    1); m_dtLastAccess.Month = (UInt16)nValue;
      App.FileIo.Read(file, this.GetName() + ".LastAccessDay",    ref nValue,    1); m_dtLastAccess.Day = (UInt16)nValue;
      App.FileIo.Read(file, this.GetName() + ".LastAccessHour",   ref nValue,    0); m_dtLastAccess.Hour = (UInt16)nValue;
      App.FileIo.Read(file, this.GetName() + ".LastAccessMinute", ref nValue,    0); m_dtLastAccess.Minute = (UInt16)nValue;
      // The name is stored ASCII-hex encoded, so UnicodeToAsciiHex in SaveSettings must stay its
      // counterpart.
      App.FileIo.Read(file, this.GetName() + ".LastUserName", ref strAsciiHex, ""); m_txtName.Text = TclTools.AsciiHexToUnicode(strAsciiHex);
      App.FileIo.Read(file, this.GetName() + ".LastUserLevel", ref nValue, 0);
      m_eUserLevel = (TclUser.EUserlevel)nValue;
      App.FileIo.Read(file, this.GetName() + ".LastExpMonth", ref m_nExpMonth, 1);
      App.FileIo.Read(file, this.GetName() + ".LastExpYear",  ref m_nExpYear, 2018);
      // A stored level is kept only for the four fixed account names. Any other name loads as
      // Operator, so a persisted higher level cannot carry over to another name.
      if (!Tools.StringEquals(m_txtName.Text, "service.one@customer.example")
       && !Tools.StringEquals(m_txtName.Text, "service.two@customer.example")
       && !Tools.StringEquals(m_txtName.Text, "service.three@customer.example")
       && !Tools.StringEquals(m_txtName.Text, "test@vendor.example"))
      {
        // overwrite user level in case user changed the user name
        m_eUserLevel = TclUser.EUserlevel.Operator;
      }
    }

    // ------------------------------------------------------------------
    public void SaveSettings(TclFileHandle file)
    {
      // Keys and value types here must match ApplySettings exactly, or the next load falls back to
      // the defaults.
      App.FileIo.Write(file, this.GetName() + ".LastAccessYear",   (UInt16)m_dtLastAccess.Year);
      App.FileIo.Write(file, this.GetName() + ".LastAccessMonth",  (UInt16)m_dtLastAccess.Month);
      App.FileIo.Write(file, this.GetName() + ".LastAccessDay",    (UInt16)m_dtLastAccess.Day);
      App.FileIo.Write(file, this.GetName() + ".LastAccessHour",   (UInt16)m_dtLastAccess.Hour);
      App.FileIo.Write(file, this.GetName() + ".LastAccessMinute", (UInt16)m_dtLastAccess.Minute);

      App.FileIo.Write(file, this.GetName() + ".LastUserName", TclTools.UnicodeToAsciiHex(m_txtName.Text));
      App.FileIo.Write(file, this.GetName() + ".LastUserLevel", (int)m_eUserLevel);
      App.FileIo.Write(file, this.GetName() + ".LastExpMonth", m_nExpMonth);
      App.FileIo.Write(file, this.GetName() + ".LastExpYear", m_nExpYear);
    }

    private void UpdateLastAccess()
    {
      // Each part reads DateTime.Now on its own, so a call that spans a minute or midnight
      // boundary can mix two moments.
      m_dtLastAccess.Year   = (UInt16)DateTime.Now.Year;
      m_dtLastAccess.Month  = (UInt16)DateTime.Now.Month;
      m_dtLastAccess.Day    = (UInt16)DateTime.Now.Day;
      m_dtLastAccess.Hour   = (UInt16)DateTime.Now.Hour;
      m_dtLastAccess.Minute = (UInt16)DateTime.Now.Minute;
    }

    // ------------------------------------------------------------------
    private bool PasswordValidate(string strName, uint nPassword, ref int nUserLevel, ref int nExpMonth, ref int nExpYear)
    {
      try
      {
        // The loops run year, then month, then level 1 to 4, and return the first match. If
        // several combinations give the same number, the earliest year, earliest month and lowest
        // level win. The ref outputs change only on a match.
        for (int nYear = m_nYearMin; nYear <= m_nYearMax; nYear++)
        {
          for (int nMonth = 1; nMonth <= 12; nMonth++)
          {
            for (int nLevel = 1; nLevel <= 4; nLevel++)
            {
              if (PasswordGenerate(strName, nLevel, nMonth, nYear) == nPassword)
              {
                nUserLevel = nLevel;
                nExpMonth = nMonth;
                nExpYear = nYear;
                return true;
              }
            }
          }
        }
        return false;
      }
      catch(Exception ex)
      {
        // Any exception ends as a message box and a failed validation rather than escaping to the
        // UI handler.
        string strInfo = "PASSWORD VALIDATION FAILED\n" + "YearMin = " + m_nYearMin.ToString() + " YearMax = " + m_nYearMax.ToString() + "\n" + ex.ToString();
        MessageBox.Show(strInfo);
        return false;
      }
    }

    // ------------------------------------------------------------------
    private UInt32 PasswordGenerate(string strName, int nUserLevel, int nExpMonth, int nExpYear)
    {
      // Upper-casing with a fixed en-US culture makes the name case-insensitive and independent of
      // the machine's culture.
      strName = strName.ToUpper(new CultureInfo("en-US", false));
      UInt32 hash = 5381;
      // (hash << 5) + hash is hash * 33, wrapping modulo 2^32. Level, month and year are mixed in
      // before the name's characters, so the same name gives a different code for each
      // combination.
      hash = ((hash << 5) + hash) + (UInt32)nUserLevel;
      hash = ((hash << 5) + hash) + (UInt32)nExpMonth;
      hash = ((hash << 5) + hash) + (UInt32)nExpYear;
      for (int i = 0; i < strName.Length; i++)
      {
        UInt32 c = strName[i];
        hash = ((hash << 5) + hash) + c;
      }
      // This folds the hash into a five-digit number from 10000 to 99999. For example, 123456789
      // becomes 56789, and 4321 becomes 14321.
      hash %= 100000;
      if( hash < 10000 )
      {
        hash += 10000;
      }
      return hash;
    }

    // ------------------------------------------------------------------
    public bool UpdateCredentials()
    {
      // Receives the 1-to-4 level from PasswordValidate. It stays 0 when the search fails.
      int nUserLevel = 0;
      // The level starts as Operator, so every path that fails leaves no elevated level behind.
      m_eUserLevel = TclUser.EUserlevel.Operator;

      // The fixed accounts first require the password to contain the account's marker. It sets
      // Supervisor, and an exact marker-plus-digit password then picks the level. A password that
      // contains the marker without matching exactly stays Supervisor.
      if (Tools.StringEquals(m_txtName.Text, "service.one@customer.example") && Tools.StringContains(m_txtPassword.Text, "<SECRET_A>"))
      {
        m_nPwdInvalidCnt = 0;
        m_eUserLevel = TclUser.EUserlevel.Supervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_A>1"))
          m_eUserLevel = TclUser.EUserlevel.Supervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_A>2"))
          m_eUserLevel = TclUser.EUserlevel.Service;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_A>3"))
          m_eUserLevel = TclUser.EUserlevel.ServiceSupervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_A>4"))
          m_eUserLevel = TclUser.EUserlevel.Developer;
        // Fixed accounts get a set expiry and skip the date check used for generated passwords.
        m_nExpMonth = 12;
        m_nExpYear = 2032;
        UpdateLastAccess();
        return true;
      }

      if (Tools.StringEquals(m_txtName.Text, "service.two@customer.example") && Tools.StringContains(m_txtPassword.Text, "<SECRET_B>"))
      {
        m_nPwdInvalidCnt = 0;
        m_eUserLevel = TclUser.EUserlevel.Supervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_B>1"))
          m_eUserLevel = TclUser.EUserlevel.Supervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_B>2"))
          m_eUserLevel = TclUser.EUserlevel.Service;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_B>3"))
          m_eUserLevel = TclUser.EUserlevel.ServiceSupervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_B>4"))
          m_eUserLevel = TclUser.EUserlevel.Developer;
        m_nExpMonth = 12;
        m_nExpYear = 2032;
        UpdateLastAccess();
        return true;
      }

      if (Tools.StringEquals(m_txtName.Text, "service.three@customer.example") && Tools.StringContains(m_txtPassword.Text, "<SECRET_C>"))
      {
        m_nPwdInvalidCnt = 0;
        m_eUserLevel = TclUser.EUserlevel.Supervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_C>1"))
          m_eUserLevel = TclUser.EUserlevel.Supervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_C>2"))
          m_eUserLevel = TclUser.EUserlevel.Service;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_C>3"))
          m_eUserLevel = TclUser.EUserlevel.ServiceSupervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "<SECRET_C>4"))
          m_eUserLevel = TclUser.EUserlevel.Developer;
        m_nExpMonth = 12;
        m_nExpYear = 2032;
        UpdateLastAccess();
        return true;
      }

      // test user
      if (Tools.StringEquals(m_txtName.Text, "test@vendor.example")
       && (Tools.StringEquals(m_txtPassword.Text, "test1")
        || Tools.StringEquals(m_txtPassword.Text, "test2")
        || Tools.StringEquals(m_txtPassword.Text, "test3")
        || Tools.StringEquals(m_txtPassword.Text, "test4")))
      {
        m_nPwdInvalidCnt = 0;
        m_eUserLevel = TclUser.EUserlevel.ServiceSupervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "test1"))
          m_eUserLevel = TclUser.EUserlevel.Supervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "test2"))
          m_eUserLevel = TclUser.EUserlevel.Service;
        if (Tools.StringEquals(m_txtPassword.Text, "test3"))
          m_eUserLevel = TclUser.EUserlevel.ServiceSupervisor;
        if (Tools.StringEquals(m_txtPassword.Text, "test4"))
          m_eUserLevel = TclUser.EUserlevel.Developer;
        m_nExpMonth = 12;
        m_nExpYear = 2032;
        UpdateLastAccess();
        return true;
      }

      // all other users
      UInt32 nPassword = 0;
      // If parsing fails, nPassword stays 0. PasswordGenerate never returns less than 10000, so
      // non-numeric input always ends as invalid.
      UInt32.TryParse(m_txtPassword.Text, out nPassword);
      // On a match, the expiry fields are written directly by ref, even when the date check below
      // then rejects the login.
      if (PasswordValidate(m_txtName.Text, nPassword, ref nUserLevel, ref m_nExpMonth, ref m_nExpYear))
      {
        m_nPwdInvalidCnt = 0;
        // A password is valid through the end of its expiry month. For example, with expiry month
        // 6 it passes in month 6 of that year and fails in month 7.
        if(  m_nExpYear > DateTime.Now.Year 
          || (m_nExpYear == DateTime.Now.Year && m_nExpMonth >= DateTime.Now.Month))
        {
          switch (nUserLevel)
          {
            case 1: m_eUserLevel = TclUser.EUserlevel.Supervisor; break;
            case 2: m_eUserLevel = TclUser.EUserlevel.Service; break;
            case 3: m_eUserLevel = TclUser.EUserlevel.ServiceSupervisor; break;
            case 4: m_eUserLevel = TclUser.EUserlevel.Developer; break;
            default: m_eUserLevel = TclUser.EUserlevel.Operator; break;
          }
          UpdateLastAccess();
          return true;
        }

        // password expired
        m_lblError.Text = App.Str.PasswordExpired.Text;
        return false;
      }

      // not valid
      m_nPwdInvalidCnt++;
      if (MaxPasswordRetriesExceeded)
      {
        m_lblError.Text = App.Str.MaxPasswordRetriesExceeded.Text;
      }
      else
      {
        m_lblError.Text = App.Str.PasswordInvalid.Text;
      }
      return false;
    }

    // ------------------------------------------------------------------
    public void Run()
    {
      // Run is polled to refresh the inputs. OK also needs text in both fields.
      m_txtPassword.Enabled = !MaxPasswordRetriesExceeded;
      m_btnOk.Enabled = m_txtName.Text.Length > 0 && m_txtPassword.Text.Length > 0 && !MaxPasswordRetriesExceeded;
    }

    // ------------------------------------------------------------------
    protected override void OnActivated(EventArgs e)
    {
      base.OnActivated(e);
      m_lblError.Text = "";
      // For the test account, the password is prefilled and the method returns before the level
      // reset at its end, so the earlier level is kept.
      if (Tools.StringEquals(m_txtName.Text, "test@vendor.example"))
      {
        m_txtPassword.Text = "test3";
        m_btnOk.Focus();
        return;
      }
      // The password is cleared on every activation. Focus goes to the first empty-looking field.
      m_txtPassword.Text = "";
      if (m_txtName.Text == "")
        m_txtName.Focus();
      else
        m_txtPassword.Focus();
      m_eUserLevel = TclUser.EUserlevel.Operator;
    }

    // ------------------------------------------------------------------
    private void m_txtName_KeyPress(object sender, KeyPressEventArgs e)
    {
      int nChar = e.KeyChar;
      // Enter moves on only when a name has been typed; otherwise the key goes through unhandled.
      if( nChar == 13 && m_txtName.Text.Length > 0 ) // ENTER
      {
        e.Handled = true;
        m_txtPassword.Focus();
      }
      if (nChar == 27) // ESCAPE
      {
        e.Handled = true;
        DialogResult = DialogResult.Cancel;
        Close();
      }
    }

    // ------------------------------------------------------------------
    private void m_txtPassword_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Any key clears the last error, so a message stays only until the user types again.
      m_lblError.Text = "";
      int nChar = e.KeyChar;
      if (nChar == 13 && m_txtPassword.Text.Length > 0) // ENTER
      {
        e.Handled = true;
        // The handler ignores its arguments, so null sender and args are fine. The box is disabled
        // once retries are exceeded, so Enter cannot get past the limit.
        m_btnOk_Click(null, null);
      }
      if (nChar == 27) // ESCAPE
      {
        e.Handled = true;
        m_eUserLevel = TclUser.EUserlevel.Operator;
        DialogResult = DialogResult.Cancel;
        Close();
      }
    }

    // ------------------------------------------------------------------
    private void m_btnOk_Click(object sender, EventArgs e)
    {
      // On success the dialog closes and the caller reads UserLevel and the expiry properties.
      if (UpdateCredentials())
      {
        Close();
        return;
      }
      // On failure the level is reset and the password cleared so the user can try again at once.
      m_eUserLevel = TclUser.EUserlevel.Operator;
      m_txtPassword.Text = "";
      m_txtPassword.Focus();
    }

    // ------------------------------------------------------------------
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      // Paints a vertical gradient between the two Oem colours over the whole client area.
      base.OnPaintBackground(e);
      try
      {
        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
        using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Oem.BgColor1, Oem.BgColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
        {
          e.Graphics.FillRectangle(brush, rect);
        }
      }
      catch { }
    }

    // ------------------------------------------------------------------
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button m_btnOk;
    /// <summary>
    /// Cancel has no click handler; its DialogResult property closes the dialog with Cancel.
    /// </summary>
    private System.Windows.Forms.Button m_btnCancel;
    private System.Windows.Forms.Label m_lblPassword;
    private System.Windows.Forms.TextBox m_txtPassword;
    private System.Windows.Forms.Label m_lblError;
    private System.Windows.Forms.PictureBox m_pbKey;
    private System.Windows.Forms.TextBox m_txtName;
    private System.Windows.Forms.Label m_lblName;
    private System.Windows.Forms.Label m_lblInfo;

    protected override void Dispose(bool disposing)
    {
      // Disposes designer components only on explicit disposal, not from the finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    // ------------------------------------------------------------------
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminMode));
      this.m_btnOk = new System.Windows.Forms.Button();
      this.m_btnCancel = new System.Windows.Forms.Button();
      this.m_lblPassword = new System.Windows.Forms.Label();
      this.m_txtPassword = new System.Windows.Forms.TextBox();
      this.m_lblError = new System.Windows.Forms.Label();
      this.m_pbKey = new System.Windows.Forms.PictureBox();
      this.m_txtName = new System.Windows.Forms.TextBox();
      this.m_lblName = new System.Windows.Forms.Label();
      this.m_lblInfo = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbKey)).BeginInit();
      this.SuspendLayout();

      // m_btnOk
      this.m_btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.m_btnOk.Location = new System.Drawing.Point(324, 143);
      this.m_btnOk.Name = "m_btnOk";
      this.m_btnOk.Size = new System .Drawing.Size(75, 30);
      this.m_btnOk.TabIndex = 2;
      this.m_btnOk.Text = "OK";
      this.m_btnOk.UseVisualStyleBackColor = true;
      this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);

      // m_btnCancel
      this.m_btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.m_btnCancel.Location = new System.Drawing.Point(409, 143);
      this.m_btnCancel.Name = "m_btnCancel";
      this.m_btnCancel.Size = new System .Drawing.Size(75, 30);
      this.m_btnCancel.TabIndex = 3;
      this.m_btnCancel.Text = "Abbrechen";
      this.m_btnCancel.UseVisualStyleBackColor = true;

      // m_lblPassword
      this.m_lblPassword.AutoSize = true;
      this.m_lblPassword.BackColor = System.Drawing.Color.Transparent;
      this.m_lblPassword.ForeColor = System.Drawing.Color.Black;
      this.m_lblPassword.Location = new System.Drawing.Point(107, 67);
      this.m_lblPassword.Name = "m_lblPassword";
      this.m_lblPassword.Size = new System.Drawing.Size(53, 13);
      this.m_lblPassword.TabIndex = 5;
      this.m_lblPassword.Text = "Passwort";

      // m_txtPassword
      this.m_txtPassword.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
      this.m_txtPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_txtPassword.Location = new System.Drawing.Point(110, 83);
      this.m_txtPassword.Name = "m_txtPassword";
      this.m_txtPassword.PasswordChar = '●';
      this.m_txtPassword.Size = new System.Drawing.Size(373, 25);
      this.m_txtPassword.TabIndex = 1;
      this.m_txtPassword.Tag = "NoTranslate";
      this.m_txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtPassword_KeyPress);

      // m_lblError
      this.m_lblError.AutoSize = true;
      this.m_lblError.BackColor = System.Drawing.Color.Transparent;
      this.m_lblError.ForeColor = System.Drawing.Color.DarkRed;
      this.m_lblError.Location = new System.Drawing.Point(107, 116);
      this.m_lblError.Name = "m_lblError";
      this.m_lblError.Size = new System.Drawing.Size(32, 13);
      this.m_lblError.TabIndex = 6;
      this.m_lblError.Text = "Error";

      // m_pbKey
      this.m_pbKey.BackColor = System.Drawing.Color.Transparent;
      this.m_pbKey.Image = ((System.Drawing.Image)(resources.GetObject("m_pbKey.Image")));
      this.m_pbKey.InitialImage = ((System.Drawing.Image)(resources.GetObject("m_pbKey.InitialImage")));
      this.m_pbKey.Location = new System.Drawing.Point(16, 10);
      this.m_pbKey.Name = "m_pbKey";
      this.m_pbKey.Size = new System.Drawing.Size(78, 78);
      this.m_pbKey.SizeMode = PictureBoxSizeMode.Zoom;
      this.m_pbKey.TabIndex = 5;
      this.m_pbKey.TabStop = false;

      // m_txtName
      this.m_txtName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
      this.m_txtName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_txtName.Location = new System.Drawing.Point(110, 24);
      this.m_txtName.Name = "m_txtName";
      this.m_txtName.Size = new System.Drawing.Size(373, 25);
      this.m_txtName.TabIndex = 0;
      this.m_txtName.Tag = "NoTranslate";
      this.m_txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtName_KeyPress);

      // m_lblName
      this.m_lblName.AutoSize = true;
      this.m_lblName.BackColor = System.Drawing.Color.Transparent;
      this.m_lblName.ForeColor = System.Drawing.Color.Black;
      this.m_lblName.Location = new System.Drawing.Point(107, 8);
      this.m_lblName.Name = "m_lblName";
      this.m_lblName.Size = new System.Drawing.Size(77, 13);
      this.m_lblName.TabIndex = 4;
      this.m_lblName.Text = "Name (E-Mail)";
    
      // m_lblInfo
      this.m_lblInfo.BackColor = System.Drawing.Color.Transparent;
      this.m_lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblInfo.Location = new System.Drawing.Point(5, 149);
      this.m_lblInfo.Name = "m_lblInfo";
      this.m_lblInfo.Size = new System.Drawing.Size(302, 32);
      this.m_lblInfo.TabIndex = 7;
      this.m_lblInfo.Text = "Noch kein Benutzerkonto? Bitte Helpdesk kontaktieren.";
      
      // AdminMode
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.BackgroundImageLayout = ImageLayout.None;
      this.ClientSize = new System.Drawing.Size(496, 184);
      this.Controls.Add(this.m_lblInfo);
      this.Controls.Add(this.m_txtName);
      this.Controls.Add(this.m_lblName);
      this.Controls.Add(this.m_pbKey);
      this.Controls.Add(this.m_lblError);
      this.Controls.Add(this.m_txtPassword);
      this.Controls.Add(this.m_lblPassword);
      this.Controls.Add(this.m_btnCancel);
      this.Controls.Add(this.m_btnOk);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Black;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AdminMode";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Administration";
      ((System.ComponentModel.ISupportInitialize)(this.m_pbKey)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
