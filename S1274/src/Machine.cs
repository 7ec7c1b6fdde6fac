/*
 * A Windows Forms user control that draws one machine as a row of resizable columns: address,
 * name, connection, program, progress, status and user. The machine's state sits in public fields
 * that other code fills; UpdateIndicators turns that state into label texts, colors and icon
 * visibility, and SetDefaults clears it. Column widths are shared through a MachineListHeader
 * given by AssignHeader. Moving any splitter copies this row's widths into the header, and every
 * machine in App.Network.Machines then reapplies them. Hovering over any child control refreshes
 * the highlight and indicators, and clicking a selectable row passes its address to
 * App.RxTx.AddrMsc.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

using CYNETIX;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;


namespace S1274
{
    /// <summary>
    /// Every child control is wired to the same click, enter and leave handlers, so the whole row
    /// acts as one hit target.
    /// </summary>
    public class Machine : System.Windows.Forms.UserControl
    {
        // *****************************************************************************
        // Construction
        // *****************************************************************************

        public Machine(int nAddr)
        {
            // The int is narrowed to byte, so only 0 to 255 fit; in an unchecked context 300 would
            // become 44.
            Addr = (byte)nAddr;

            // Required by the Windows Form - Designer
            InitializeComponent();
        }

        /// <summary>
        /// Represents the settings of this machine.
        /// </summary>
        public SettingsSystem Settings = new SettingsSystem();

        /// <summary>
        /// Represents the status informations of this machine.
        /// </summary>
        public MachineInfo Info = new MachineInfo();


        /// <summary>
        /// MachineInit
        /// </summary>
        public byte Addr;
        public bool AppRunning;
        /// <summary>
        /// ToString shows this only when its year is above 2000, so a default value stays hidden.
        /// </summary>
        public TclDateTime AppDateTime = new TclDateTime();
        public uint AppTimeStamp;
        public bool PingSupport;
        public bool StatusExtendedSupport;
        /// <summary>
        /// Zero means no software id is known, and ToString then omits the EST part.
        /// </summary>
        public ushort SwId;
        public byte SwVer;
        /// <summary>
        /// Ids0_Invalid stands for an unknown platform; status and selection accept only the turn,
        /// grind and robotic unit ids.
        /// </summary>
        public TclPlatform.EId HwId;

        /// <summary>
        /// True if machine online, communication possible.
        /// </summary>
        public bool Online;

        /// <summary>
        /// True if machine is online via USB, communication possible.
        /// </summary>
        public bool OnlineUsb;

        /// <summary>
        /// True if machine is online via LAN, communication possible.
        /// </summary>
        public bool OnlineEth;

        /// <summary>
        /// UpdateIndicators checks this before WlanConnected and shows "USB" when it is set; this
        /// flag is separate from OnlineUsb.
        /// </summary>
        public bool ConnectUsb;

        /// <summary>
        /// True, if the machine application has to be updated.
        /// </summary>
        public bool SwUpdateRequired;

        /// <summary>
        /// True, if wlan connection is setup.
        /// </summary>
        public bool WlanConnected;

        // IP settings ethernet.
        public IPAddress IpAddr = new IPAddress(0);
        public IPAddress IpAddrGateway = new IPAddress(0);
        public IPAddress IpSubNetMask = new IPAddress(0);

        // IP settings wlan.
        public IPAddress WlanIpAddr = new IPAddress(0);
        public IPAddress WlanIpAddrGateway = new IPAddress(0);
        public IPAddress WlanIpSubNetMask = new IPAddress(0);

        /// <summary>
        /// SetDefaults resets this together with User.
        /// </summary>
        public IPAddress IpUser = new IPAddress(0);
        private System.ComponentModel.IContainer components;
        private Label m_lblName;
        /// <summary>
        /// SetAlive loads 30000 into it, and IsAlive is true while its Time is nonzero.
        /// </summary>
        private TclTimer m_timerAlive = new TclTimer();
        /// <summary>
        /// An empty string means no user, which IsSelectable requires before the row can be picked.
        /// </summary>
        public string User = "";
        private Splitter m_splitterName;
        private Panel m_pnlConnection;
        private Label m_lblConnection;
        private Splitter m_splitterConnection;
        private Panel m_pnlPrg;
        private Label m_lblPrg;
        private Splitter m_splitterJob;
        private Panel m_pnlProgress;
        private Label m_lblProgress;
        private Tank m_tankProgress;
        private Splitter m_splitterProgress;
        private Panel m_pnlStatus;
        private Label m_lblStatus;
        private Splitter m_splitterStatus;
        private Panel m_pnlUser;
        private Label m_lblUser;
        private Splitter m_splitterUser;
        private Panel m_pnlProperties;
        private PictureBox m_pbStatusInfo;
        private PictureBox m_pbStatusCriticalError;
        private PictureBox m_pbStatusStop;
        private PictureBox m_pbStatusWarning;
        private PictureBox m_pbStatusError;
        private Label m_lblAddr;
        private Label m_lblH1;
        private Panel m_pnlAddr;
        private Splitter m_splitterAddr;
        private Panel m_pnlName;

        /// <summary>
        /// Stays null until AssignHeader is called; until then AdjustColumnWidths and
        /// OnColumnSizeChanged return without doing anything.
        /// </summary>
        private MachineListHeader m_Header;
        private Label m_lblProgressInfo;


        public void AssignHeader(MachineListHeader header)
        {
            m_Header = header;
        }



        // *****************************************************************************
        // Internal Methods
        // *****************************************************************************

        /// <summary>
        /// Sets machine to default values
        /// </summary>
        public void SetDefaults()
        {
            Settings.SetDefaults();
            Info.SetDefaults();

            AppRunning = false;
            AppDateTime = new TclDateTime();
            AppTimeStamp = 0;
            PingSupport = false;
            StatusExtendedSupport = false;
            SwId = 0;
            SwVer = 0;
            HwId = TclPlatform.EId.Ids0_Invalid;

            Online = false;
            OnlineUsb = false;
            OnlineEth = false;
            ConnectUsb = false;
            SwUpdateRequired = false;

            IpAddr = new IPAddress(0);
            IpAddrGateway = new IPAddress(0);
            IpSubNetMask = new IPAddress(0);
            WlanIpAddr = new IPAddress(0);
            WlanIpAddrGateway = new IPAddress(0);
            WlanIpSubNetMask = new IPAddress(0);

            IpUser = new IPAddress(0);
            User = "";
        }

        /// <summary>
        /// Sets alive flag for 30sec
        /// </summary>
        public void SetAlive()
        {
            // 30000 matches the 30 s in the summary.
            m_timerAlive.Time = 30000;
        }

        /// <summary>
        /// True = already found.
        /// </summary>
        public bool IsAlive()
        {
            return (m_timerAlive.Time != 0);
        }


        // *****************************************************************************
        // Overridden Methods
        // *****************************************************************************
        public override string ToString()
        {
            // Two-digit address, so address 5 gives "Machine[05]".
            string s = "Machine[" + Addr.ToString("00") + "]";
            if (OnlineUsb)
            {// USB
                s += " USB";
            }
            if (OnlineEth)
            {// LAN
                s += " ETH";
            }
            if (PingSupport) { s += " PingSupport"; }
            if (StatusExtendedSupport) { s += " StatusExtendedSupport"; }
            // SwId 12 and SwVer 3 give " EST0012-03".
            if (SwId != 0) { s += " EST" + SwId.ToString("0000") + "-" + SwVer.ToString("00"); }
            if (HwId != TclPlatform.EId.Ids0_Invalid) { s += " HW = " + HwId.ToString(); }
            if (AppDateTime.Year > 2000) { s += " AppDateTime: " + AppDateTime.ToString(); }
            if (Settings.NameUnicode != "") { s += " NameUnicode: " + Settings.NameUnicode; }
            // Uses the address stored in Settings, not the IpAddr field, and ends the text with a
            // newline.
            s += " IpAddr:" + Settings.IpAddr.ToString() + "\n";
            return s;
        }

        /// <summary>
        /// Prefixes the address and cuts the name to nMaxLen characters plus "..." when it is
        /// longer. Address 3, name "Lathe-Left" and nMaxLen 5 give "3: Lathe...". A name at or
        /// under the limit is kept whole.
        /// </summary>
        public string GetLimitedLengthNameUnicode(int nMaxLen)
        {
            string s = Addr.ToString() + ": ";
            if (Settings.NameUnicode.Length <= nMaxLen)
            {

                s += Settings.NameUnicode;
            }
            else
            {
                for (int n=0; n<nMaxLen; n++)
                {
                    s += Settings.NameUnicode[n];
                }
                s += "...";
            }
            return s;
        }

        public void AdjustColumnWidths()
        {
            // Applies the shared header widths to this row's column panels.
            if (m_Header == null) { return; }

            m_pnlAddr.Width = m_Header.WidthAddr;
            m_pnlName.Width = m_Header.WidthName;
            m_pnlConnection.Width = m_Header.WidthConnection;
            m_pnlPrg.Width = m_Header.WidthPrg;
            m_pnlProgress.Width = m_Header.WidthProgress;
            m_pnlStatus.Width = m_Header.WidthStatus;
            m_pnlUser.Width = m_Header.WidthUser;

        }
        // *****************************************************************************
        // Methods
        // *****************************************************************************
        public void UpdateIndicators()
        {
            m_lblAddr.Text = Addr.ToString();

            // Name
            m_lblName.Text = Settings.NameUnicode.Replace("&", "&&");

            // Connection
            if (ConnectUsb)
            {
                m_lblConnection.Text = "USB";
            }
            else if (WlanConnected)
            {
                m_lblConnection.Text = App.Str.Wlan.Text + " (" + WlanIpAddr.ToString() + ")";
            }
            else
            {
                m_lblConnection.Text = "Ethernet (" + IpAddr.ToString() + ")";
            }

            // Job
            try
            {
                // If the path call throws, the catch leaves the program column empty.
                m_lblPrg.Text = Path.GetFileNameWithoutExtension(Info.ProgramName);
            }
            catch
            {
                m_lblPrg.Text = "";
            }

            // Progress
            m_tankProgress.Value = Info.ProgramProgress;

            // At zero progress the fill takes the background color, so the bar looks empty.
            if (Info.ProgramProgress == 0)
            {
                m_tankProgress.FillColor = m_tankProgress.FillBackColor;
            }
            else
            {
                m_tankProgress.FillColor = Oem.ColorOn;
            }

            // The remaining time is the computed total minus the elapsed time. A total of 3600 s
            // with 0 h 20 m 30 s elapsed shows 00:39:30. A negative result or a finished program
            // shows 00:00:00.
            TimeSpan tRun = new TimeSpan(Info.ProgramExeTRunH, Info.ProgramExeTRunM, Info.ProgramExeTRunS);
            TimeSpan tClc = TimeSpan.FromSeconds(Info.ProgramExeTClcS);
            TimeSpan t = tClc - tRun;
            if (t < TimeSpan.FromSeconds(0) || (Info.ProgramEnd))
            {
                t = TimeSpan.FromSeconds(0);
            }
            m_lblProgress.Text = t.ToString();
            m_lblProgressInfo.Text = App.Str.Remaining.Text;

            // Check if machine application is in latest version
            SwUpdateRequired = true;

            TclFileInfo fileinfo = App.ModeInit.GetFileInfoMachineApp(HwId);
            if (fileinfo != null)
            {
                if (AppTimeStamp == TclTools.GetFileTimeStamp(fileinfo.GetName()))
                {
                    SwUpdateRequired = false;
                }
            }

            
            // Status machineapp
            if (!PingSupport)
            {// Old Software
                m_lblStatus.Text = App.Str.SwActualizationRequired.Text; ;
                if (m_bMouseOver)
                {
                    m_lblStatus.ForeColor = Color.Black;
                }
                else
                {
                    m_lblStatus.ForeColor = Color.Red;
                }
            }
            else if (HwId != TclPlatform.EId.Ids10_Turn64S &&
                     HwId != TclPlatform.EId.Ids11_Grind64S &&
                     HwId != TclPlatform.EId.Ids5_RoboticUnit64 &&
                     HwId != TclPlatform.EId.Ids0_Invalid)
            {
                m_lblStatus.Text = App.Data.C2H.vbCErrMachineType.Text;
                if (m_bMouseOver)
                {
                    m_lblStatus.ForeColor = Color.Black;
                }
                else
                {
                    m_lblStatus.ForeColor = Color.Red;
                }
            }
            else if (SwUpdateRequired)
            {
                m_lblStatus.Text = App.Str.SwActualizationRequired.Text;
                if (m_bMouseOver)
                {
                    m_lblStatus.ForeColor = Color.Black;
                }
                else
                {
                    m_lblStatus.ForeColor = Color.Red;
                }
            }
            else
            {
                m_lblStatus.ForeColor = Color.Black;
            }

            // Icons come from the reported status only when it is valid and no update is pending.
            if (Info.StatusValid && !SwUpdateRequired)
            {
                // A level holds -1 when there is no message for it; when all five are -1 the row
                // shows the info icon with "Ready".
                if (Info.CriticalError == -1 &&
                    Info.Error == -1 &&
                    Info.Stop == -1 &&
                    Info.Warning == -1 &&
                    Info.Info == -1)
                {
                    m_pbStatusCriticalError.Visible = false;
                    m_pbStatusError.Visible = false;
                    m_pbStatusStop.Visible = false;
                    m_pbStatusWarning.Visible = false;
                    m_pbStatusInfo.Visible = true;
                    m_lblStatus.Text = App.Str.Ready.Text;
                }
                else
                {
                    // The first level that is set wins, in this order: critical error, error,
                    // stop, warning, info. Its id picks both the message and the icon.
                    PictureBox pb = null;
                    int nId = 0;
                    if (Info.CriticalError != -1)
                    {
                        nId = Info.CriticalError;
                        pb = m_pbStatusCriticalError;
                    }
                    else if (Info.Error != -1)
                    {
                        nId = Info.Error;
                        pb = m_pbStatusError;
                    }
                    else if (Info.Stop != -1)
                    {
                        nId = Info.Stop;
                        pb = m_pbStatusStop;
                    }
                    else if (Info.Warning != -1)
                    {
                        nId = Info.Warning;
                        pb = m_pbStatusWarning;
                    }
                    else if (Info.Info != -1)
                    {
                        nId = Info.Info;
                        pb = m_pbStatusInfo;
                    }

                    // Any exception from the message lookup leaves the status text as it was; the
                    // five lines below show exactly the chosen icon.
                    try { m_lblStatus.Text = Tools.GetValueText(App.Data.C2H.At(nId), Info.MessageTool1, Info.MessageTool2, Info.MachineType, Info.BlankHolder); }
                    catch { }
                    m_pbStatusCriticalError.Visible = pb == m_pbStatusCriticalError;
                    m_pbStatusError.Visible = pb == m_pbStatusError;
                    m_pbStatusStop.Visible = pb == m_pbStatusStop;
                    m_pbStatusWarning.Visible = pb == m_pbStatusWarning;
                    m_pbStatusInfo.Visible = pb == m_pbStatusInfo;
                }
            }
            else
            {
                // No valid status, or an update is pending. All icons are hidden except info,
                // which shows only when an update is required. The update text set above is kept,
                // and otherwise the label is cleared.
                m_pbStatusCriticalError.Visible = false;
                m_pbStatusError.Visible = false;
                m_pbStatusStop.Visible = false;
                m_pbStatusWarning.Visible = false;
                m_pbStatusInfo.Visible = SwUpdateRequired;
                if (!SwUpdateRequired)
                {
                    m_lblStatus.Text = "";
                }
            }

            // User
            m_lblUser.Text = User;
        }





        /// <summary>
        /// Set and cleared by the mouse enter and leave handlers. It drives the background in
        /// UpdateSelection and the status text color in UpdateIndicators.
        /// </summary>
        bool m_bMouseOver = false;


        bool IsSelectable()
        {
            // A row can be picked only when no user holds it and its platform is one of the three
            // supported ids.
            return (User == "") && (
                    HwId == TclPlatform.EId.Ids10_Turn64S ||
                    HwId == TclPlatform.EId.Ids11_Grind64S ||
                    HwId == TclPlatform.EId.Ids5_RoboticUnit64);
        }

        void UpdateSelection()
        {
            // A hovered row turns Oem.ColorOn when selectable and red when not; an unhovered row
            // returns to Gainsboro.
            if (m_bMouseOver)
            {
                if (IsSelectable())
                {
                    BackColor = Oem.ColorOn;
                }
                else
                {
                    BackColor = Color.Red;
                }
            }
            else
            {
                BackColor = Color.Gainsboro;
            }
        }

        /// <summary>
        /// Offline machines keep their current background; online ones get their hover highlight
        /// reapplied.
        /// </summary>
        public void Run()
        {
            if (!Online)
            {
                return;
            }

            UpdateSelection();
        }

        /// <summary>
        /// Used to avoid usage of one machine cross page boundaries.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Reading Handle makes sure the window handle exists, which BeginInvoke needs. The
            // base size handling then runs later from the message queue instead of inside this
            // call.
            IntPtr handle = this.Handle;
            this.BeginInvoke(new EventHandler(HandleOnSizeChanged), new object[] { this, e });
        }

        /// <summary>
        /// Take the effect on the UI thread. Needed by BeginInvoke
        /// </summary>
        private void HandleOnSizeChanged(object sender, EventArgs e)
        {
            // Runs the base size handling that OnSizeChanged put off.
            base.OnSizeChanged(e);
        }

        private void OnColumnSizeChanged(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            if(m_Header == null) { return; }
            // This row's current panel widths become the shared header widths, and then every
            // machine row, this one included, reapplies them.
            m_Header.WidthAddr = m_pnlAddr.Width;
            m_Header.WidthName = m_pnlName.Width;
            m_Header.WidthConnection = m_pnlConnection.Width;
            m_Header.WidthPrg = m_pnlPrg.Width;
            m_Header.WidthProgress = m_pnlProgress.Width;
            m_Header.WidthStatus = m_pnlStatus.Width;
            m_Header.WidthUser = m_pnlUser.Width;

            foreach(Machine m in App.Network.Machines)
            {
                m.AdjustColumnWidths();
            }

        }

        private void OnMouseEnter(object sender, EventArgs e)
        {
            // The flag is set before both refreshes because UpdateSelection and UpdateIndicators
            // read it; the row then takes focus.
            m_bMouseOver = true;
            UpdateSelection();
            UpdateIndicators();
            this.Focus();
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            m_bMouseOver = false;
            UpdateSelection();
            UpdateIndicators();
        }


        private void OnClick(object sender, EventArgs e)
        {
            if (IsSelectable())
            {
                // Only a selectable row passes its address on; clicks on other rows do nothing.
                App.RxTx.AddrMsc = Addr;
            }
        }



        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called with disposing set to
            // true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Left-docked panels and splitters are added to Controls from right to left. This makes
        /// m_pnlAddr the leftmost column and lets m_pnlProperties fill the rest, with m_lblH1 as a
        /// one-pixel line along the bottom. Splitter moves feed OnColumnSizeChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Machine));
            this.m_lblAddr = new System.Windows.Forms.Label();
            this.m_lblH1 = new System.Windows.Forms.Label();
            this.m_pnlAddr = new System.Windows.Forms.Panel();
            this.m_splitterAddr = new System.Windows.Forms.Splitter();
            this.m_pnlName = new System.Windows.Forms.Panel();
            this.m_lblName = new System.Windows.Forms.Label();
            this.m_splitterName = new System.Windows.Forms.Splitter();
            this.m_pnlConnection = new System.Windows.Forms.Panel();
            this.m_lblConnection = new System.Windows.Forms.Label();
            this.m_splitterConnection = new System.Windows.Forms.Splitter();
            this.m_pnlPrg = new System.Windows.Forms.Panel();
            this.m_lblPrg = new System.Windows.Forms.Label();
            this.m_splitterJob = new System.Windows.Forms.Splitter();
            this.m_pnlProgress = new System.Windows.Forms.Panel();
            this.m_lblProgressInfo = new System.Windows.Forms.Label();
            this.m_tankProgress = new NationalInstruments.UI.WindowsForms.Tank();
            this.m_lblProgress = new System.Windows.Forms.Label();
            this.m_splitterProgress = new System.Windows.Forms.Splitter();
            this.m_pnlStatus = new System.Windows.Forms.Panel();
            this.m_pbStatusStop = new System.Windows.Forms.PictureBox();
            this.m_pbStatusWarning = new System.Windows.Forms.PictureBox();
            this.m_pbStatusError = new System.Windows.Forms.PictureBox();
            this.m_pbStatusCriticalError = new System.Windows.Forms.PictureBox();
            this.m_pbStatusInfo = new System.Windows.Forms.PictureBox();
            this.m_lblStatus = new System.Windows.Forms.Label();
            this.m_splitterStatus = new System.Windows.Forms.Splitter();
            this.m_pnlUser = new System.Windows.Forms.Panel();
            this.m_lblUser = new System.Windows.Forms.Label();
            this.m_splitterUser = new System.Windows.Forms.Splitter();
            this.m_pnlProperties = new System.Windows.Forms.Panel();
            this.m_pnlAddr.SuspendLayout();
            this.m_pnlName.SuspendLayout();
            this.m_pnlConnection.SuspendLayout();
            this.m_pnlPrg.SuspendLayout();
            this.m_pnlProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tankProgress)).BeginInit();
            this.m_pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbStatusStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbStatusWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbStatusError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbStatusCriticalError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbStatusInfo)).BeginInit();
            this.m_pnlUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lblAddr
            // 
            this.m_lblAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblAddr.AutoEllipsis = true;
            this.m_lblAddr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblAddr.ForeColor = System.Drawing.Color.Black;
            this.m_lblAddr.Location = new System.Drawing.Point(6, 2);
            this.m_lblAddr.Name = "m_lblAddr";
            this.m_lblAddr.Size = new System.Drawing.Size(23, 32);
            this.m_lblAddr.TabIndex = 0;
            this.m_lblAddr.Tag = "NoTranslate";
            this.m_lblAddr.Text = "0";
            this.m_lblAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblAddr.Click += new System.EventHandler(this.OnClick);
            this.m_lblAddr.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_lblAddr.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_lblH1
            // 
            this.m_lblH1.BackColor = System.Drawing.Color.Black;
            this.m_lblH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_lblH1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_lblH1.Location = new System.Drawing.Point(0, 36);
            this.m_lblH1.Name = "m_lblH1";
            this.m_lblH1.Size = new System.Drawing.Size(1198, 1);
            this.m_lblH1.TabIndex = 1;
            // 
            // m_pnlAddr
            // 
            this.m_pnlAddr.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlAddr.Controls.Add(this.m_lblAddr);
            this.m_pnlAddr.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlAddr.Location = new System.Drawing.Point(0, 0);
            this.m_pnlAddr.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlAddr.Name = "m_pnlAddr";
            this.m_pnlAddr.Size = new System.Drawing.Size(35, 36);
            this.m_pnlAddr.TabIndex = 2;
            this.m_pnlAddr.Click += new System.EventHandler(this.OnClick);
            this.m_pnlAddr.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pnlAddr.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_splitterAddr
            // 
            this.m_splitterAddr.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterAddr.Location = new System.Drawing.Point(35, 0);
            this.m_splitterAddr.MinExtra = 60;
            this.m_splitterAddr.Name = "m_splitterAddr";
            this.m_splitterAddr.Size = new System.Drawing.Size(1, 36);
            this.m_splitterAddr.TabIndex = 3;
            this.m_splitterAddr.TabStop = false;
            this.m_splitterAddr.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            this.m_splitterAddr.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_splitterAddr.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pnlName
            // 
            this.m_pnlName.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlName.Controls.Add(this.m_lblName);
            this.m_pnlName.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlName.Location = new System.Drawing.Point(36, 0);
            this.m_pnlName.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlName.Name = "m_pnlName";
            this.m_pnlName.Size = new System.Drawing.Size(100, 36);
            this.m_pnlName.TabIndex = 4;
            this.m_pnlName.Click += new System.EventHandler(this.OnClick);
            this.m_pnlName.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pnlName.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_lblName
            // 
            this.m_lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblName.AutoEllipsis = true;
            this.m_lblName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblName.ForeColor = System.Drawing.Color.Black;
            this.m_lblName.Location = new System.Drawing.Point(6, 2);
            this.m_lblName.Name = "m_lblName";
            this.m_lblName.Size = new System.Drawing.Size(88, 32);
            this.m_lblName.TabIndex = 0;
            this.m_lblName.Tag = "NoTranslate";
            this.m_lblName.Text = "Name";
            this.m_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblName.Click += new System.EventHandler(this.OnClick);
            this.m_lblName.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_lblName.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_splitterName
            // 
            this.m_splitterName.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterName.Location = new System.Drawing.Point(136, 0);
            this.m_splitterName.MinExtra = 60;
            this.m_splitterName.MinSize = 100;
            this.m_splitterName.Name = "m_splitterName";
            this.m_splitterName.Size = new System.Drawing.Size(1, 36);
            this.m_splitterName.TabIndex = 5;
            this.m_splitterName.TabStop = false;
            this.m_splitterName.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            this.m_splitterName.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_splitterName.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pnlConnection
            // 
            this.m_pnlConnection.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlConnection.Controls.Add(this.m_lblConnection);
            this.m_pnlConnection.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlConnection.Location = new System.Drawing.Point(137, 0);
            this.m_pnlConnection.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlConnection.Name = "m_pnlConnection";
            this.m_pnlConnection.Size = new System.Drawing.Size(100, 36);
            this.m_pnlConnection.TabIndex = 6;
            this.m_pnlConnection.Click += new System.EventHandler(this.OnClick);
            this.m_pnlConnection.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pnlConnection.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_lblConnection
            // 
            this.m_lblConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblConnection.AutoEllipsis = true;
            this.m_lblConnection.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblConnection.ForeColor = System.Drawing.Color.Black;
            this.m_lblConnection.Location = new System.Drawing.Point(6, 2);
            this.m_lblConnection.Name = "m_lblConnection";
            this.m_lblConnection.Size = new System.Drawing.Size(88, 32);
            this.m_lblConnection.TabIndex = 0;
            this.m_lblConnection.Tag = "NoTranslate";
            this.m_lblConnection.Text = "Ethernet && USB";
            this.m_lblConnection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblConnection.Click += new System.EventHandler(this.OnClick);
            this.m_lblConnection.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_lblConnection.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_splitterConnection
            // 
            this.m_splitterConnection.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterConnection.Location = new System.Drawing.Point(237, 0);
            this.m_splitterConnection.MinExtra = 60;
            this.m_splitterConnection.MinSize = 100;
            this.m_splitterConnection.Name = "m_splitterConnection";
            this.m_splitterConnection.Size = new System.Drawing.Size(1, 36);
            this.m_splitterConnection.TabIndex = 7;
            this.m_splitterConnection.TabStop = false;
            this.m_splitterConnection.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            this.m_splitterConnection.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_splitterConnection.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pnlPrg
            // 
            this.m_pnlPrg.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlPrg.Controls.Add(this.m_lblPrg);
            this.m_pnlPrg.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlPrg.Location = new System.Drawing.Point(238, 0);
            this.m_pnlPrg.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlPrg.Name = "m_pnlPrg";
            this.m_pnlPrg.Size = new System.Drawing.Size(150, 36);
            this.m_pnlPrg.TabIndex = 8;
            this.m_pnlPrg.Click += new System.EventHandler(this.OnClick);
            this.m_pnlPrg.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pnlPrg.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_lblPrg
            // 
            this.m_lblPrg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblPrg.AutoEllipsis = true;
            this.m_lblPrg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPrg.ForeColor = System.Drawing.Color.Black;
            this.m_lblPrg.Location = new System.Drawing.Point(6, 2);
            this.m_lblPrg.Name = "m_lblPrg";
            this.m_lblPrg.Size = new System.Drawing.Size(138, 32);
            this.m_lblPrg.TabIndex = 0;
            this.m_lblPrg.Tag = "NoTranslate";
            this.m_lblPrg.Text = "Programm";
            this.m_lblPrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblPrg.Click += new System.EventHandler(this.OnClick);
            this.m_lblPrg.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_lblPrg.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_splitterJob
            // 
            this.m_splitterJob.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterJob.Location = new System.Drawing.Point(388, 0);
            this.m_splitterJob.MinExtra = 60;
            this.m_splitterJob.MinSize = 100;
            this.m_splitterJob.Name = "m_splitterJob";
            this.m_splitterJob.Size = new System.Drawing.Size(1, 36);
            this.m_splitterJob.TabIndex = 9;
            this.m_splitterJob.TabStop = false;
            this.m_splitterJob.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            this.m_splitterJob.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_splitterJob.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pnlProgress
            // 
            this.m_pnlProgress.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlProgress.Controls.Add(this.m_lblProgressInfo);
            this.m_pnlProgress.Controls.Add(this.m_tankProgress);
            this.m_pnlProgress.Controls.Add(this.m_lblProgress);
            this.m_pnlProgress.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlProgress.Location = new System.Drawing.Point(389, 0);
            this.m_pnlProgress.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlProgress.Name = "m_pnlProgress";
            this.m_pnlProgress.Size = new System.Drawing.Size(150, 36);
            this.m_pnlProgress.TabIndex = 10;
            this.m_pnlProgress.Click += new System.EventHandler(this.OnClick);
            this.m_pnlProgress.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pnlProgress.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_lblProgressInfo
            // 
            this.m_lblProgressInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblProgressInfo.AutoEllipsis = true;
            this.m_lblProgressInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblProgressInfo.ForeColor = System.Drawing.Color.Black;
            this.m_lblProgressInfo.Location = new System.Drawing.Point(74, 1);
            this.m_lblProgressInfo.Name = "m_lblProgressInfo";
            this.m_lblProgressInfo.Size = new System.Drawing.Size(74, 17);
            this.m_lblProgressInfo.TabIndex = 37;
            this.m_lblProgressInfo.Tag = "NoTranslate";
            this.m_lblProgressInfo.Text = "verbleibend";
            this.m_lblProgressInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblProgressInfo.Click += new System.EventHandler(this.OnClick);
            this.m_lblProgressInfo.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_lblProgressInfo.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_tankProgress
            // 
            this.m_tankProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tankProgress.CaptionVisible = false;
            this.m_tankProgress.FillBackColor = System.Drawing.Color.Gainsboro;
            this.m_tankProgress.FillColor = System.Drawing.Color.Orange;
            this.m_tankProgress.ForeColor = System.Drawing.Color.White;
            this.m_tankProgress.Location = new System.Drawing.Point(6, 6);
            this.m_tankProgress.MajorDivisions.TickVisible = false;
            this.m_tankProgress.Margin = new System.Windows.Forms.Padding(0);
            this.m_tankProgress.MinorDivisions.TickVisible = false;
            this.m_tankProgress.Name = "m_tankProgress";
            this.m_tankProgress.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Clip;
            this.m_tankProgress.Range = new NationalInstruments.UI.Range(0, 100);
            this.m_tankProgress.ScaleBaseLineColor = System.Drawing.Color.DimGray;
            this.m_tankProgress.ScalePosition = NationalInstruments.UI.NumericScalePosition.Inside;
            this.m_tankProgress.ScaleVisible = false;
            this.m_tankProgress.Size = new System.Drawing.Size(69, 26);
            this.m_tankProgress.TabIndex = 36;
            this.m_tankProgress.TankStyle = NationalInstruments.UI.TankStyle.Raised3D;
            this.m_tankProgress.Click += new System.EventHandler(this.OnClick);
            this.m_tankProgress.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_tankProgress.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_lblProgress
            // 
            this.m_lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblProgress.AutoEllipsis = true;
            this.m_lblProgress.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblProgress.ForeColor = System.Drawing.Color.Black;
            this.m_lblProgress.Location = new System.Drawing.Point(74, 17);
            this.m_lblProgress.Name = "m_lblProgress";
            this.m_lblProgress.Size = new System.Drawing.Size(74, 17);
            this.m_lblProgress.TabIndex = 0;
            this.m_lblProgress.Tag = "NoTranslate";
            this.m_lblProgress.Text = "00:00:00";
            this.m_lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblProgress.Click += new System.EventHandler(this.OnClick);
            this.m_lblProgress.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_lblProgress.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_splitterProgress
            // 
            this.m_splitterProgress.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterProgress.Location = new System.Drawing.Point(539, 0);
            this.m_splitterProgress.MinExtra = 60;
            this.m_splitterProgress.MinSize = 100;
            this.m_splitterProgress.Name = "m_splitterProgress";
            this.m_splitterProgress.Size = new System.Drawing.Size(1, 36);
            this.m_splitterProgress.TabIndex = 11;
            this.m_splitterProgress.TabStop = false;
            this.m_splitterProgress.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            this.m_splitterProgress.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_splitterProgress.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pnlStatus
            // 
            this.m_pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlStatus.Controls.Add(this.m_pbStatusStop);
            this.m_pnlStatus.Controls.Add(this.m_pbStatusWarning);
            this.m_pnlStatus.Controls.Add(this.m_pbStatusError);
            this.m_pnlStatus.Controls.Add(this.m_pbStatusCriticalError);
            this.m_pnlStatus.Controls.Add(this.m_pbStatusInfo);
            this.m_pnlStatus.Controls.Add(this.m_lblStatus);
            this.m_pnlStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlStatus.Location = new System.Drawing.Point(540, 0);
            this.m_pnlStatus.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlStatus.Name = "m_pnlStatus";
            this.m_pnlStatus.Size = new System.Drawing.Size(250, 36);
            this.m_pnlStatus.TabIndex = 12;
            this.m_pnlStatus.Click += new System.EventHandler(this.OnClick);
            this.m_pnlStatus.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pnlStatus.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pbStatusStop
            // 
            this.m_pbStatusStop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_pbStatusStop.Image = ((System.Drawing.Image)(resources.GetObject("m_pbStatusStop.Image")));
            this.m_pbStatusStop.Location = new System.Drawing.Point(6, 6);
            this.m_pbStatusStop.Name = "m_pbStatusStop";
            this.m_pbStatusStop.Size = new System.Drawing.Size(30, 25);
            this.m_pbStatusStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.m_pbStatusStop.TabIndex = 5;
            this.m_pbStatusStop.TabStop = false;
            this.m_pbStatusStop.Click += new System.EventHandler(this.OnClick);
            this.m_pbStatusStop.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pbStatusStop.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pbStatusWarning
            // 
            this.m_pbStatusWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_pbStatusWarning.Image = ((System.Drawing.Image)(resources.GetObject("m_pbStatusWarning.Image")));
            this.m_pbStatusWarning.Location = new System.Drawing.Point(6, 6);
            this.m_pbStatusWarning.Name = "m_pbStatusWarning";
            this.m_pbStatusWarning.Size = new System.Drawing.Size(30, 25);
            this.m_pbStatusWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.m_pbStatusWarning.TabIndex = 4;
            this.m_pbStatusWarning.TabStop = false;
            this.m_pbStatusWarning.Click += new System.EventHandler(this.OnClick);
            this.m_pbStatusWarning.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pbStatusWarning.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pbStatusError
            // 
            this.m_pbStatusError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_pbStatusError.Image = ((System.Drawing.Image)(resources.GetObject("m_pbStatusError.Image")));
            this.m_pbStatusError.Location = new System.Drawing.Point(6, 6);
            this.m_pbStatusError.Name = "m_pbStatusError";
            this.m_pbStatusError.Size = new System.Drawing.Size(30, 25);
            this.m_pbStatusError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.m_pbStatusError.TabIndex = 3;
            this.m_pbStatusError.TabStop = false;
            this.m_pbStatusError.Click += new System.EventHandler(this.OnClick);
            this.m_pbStatusError.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pbStatusError.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pbStatusCriticalError
            // 
            this.m_pbStatusCriticalError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_pbStatusCriticalError.Image = ((System.Drawing.Image)(resources.GetObject("m_pbStatusCriticalError.Image")));
            this.m_pbStatusCriticalError.Location = new System.Drawing.Point(6, 6);
            this.m_pbStatusCriticalError.Name = "m_pbStatusCriticalError";
            this.m_pbStatusCriticalError.Size = new System.Drawing.Size(30, 25);
            this.m_pbStatusCriticalError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.m_pbStatusCriticalError.TabIndex = 2;
            this.m_pbStatusCriticalError.TabStop = false;
            this.m_pbStatusCriticalError.Click += new System.EventHandler(this.OnClick);
            this.m_pbStatusCriticalError.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pbStatusCriticalError.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pbStatusInfo
            // 
            this.m_pbStatusInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_pbStatusInfo.Image = ((System.Drawing.Image)(resources.GetObject("m_pbStatusInfo.Image")));
            this.m_pbStatusInfo.Location = new System.Drawing.Point(6, 6);
            this.m_pbStatusInfo.Name = "m_pbStatusInfo";
            this.m_pbStatusInfo.Size = new System.Drawing.Size(30, 25);
            this.m_pbStatusInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.m_pbStatusInfo.TabIndex = 1;
            this.m_pbStatusInfo.TabStop = false;
            this.m_pbStatusInfo.Click += new System.EventHandler(this.OnClick);
            this.m_pbStatusInfo.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pbStatusInfo.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_lblStatus
            // 
            this.m_lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblStatus.AutoEllipsis = true;
            this.m_lblStatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblStatus.ForeColor = System.Drawing.Color.Black;
            this.m_lblStatus.Location = new System.Drawing.Point(39, 2);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new System.Drawing.Size(205, 32);
            this.m_lblStatus.TabIndex = 0;
            this.m_lblStatus.Tag = "NoTranslate";
            this.m_lblStatus.Text = "Status";
            this.m_lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblStatus.Click += new System.EventHandler(this.OnClick);
            this.m_lblStatus.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_lblStatus.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_splitterStatus
            // 
            this.m_splitterStatus.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterStatus.Location = new System.Drawing.Point(790, 0);
            this.m_splitterStatus.MinExtra = 60;
            this.m_splitterStatus.MinSize = 100;
            this.m_splitterStatus.Name = "m_splitterStatus";
            this.m_splitterStatus.Size = new System.Drawing.Size(1, 36);
            this.m_splitterStatus.TabIndex = 13;
            this.m_splitterStatus.TabStop = false;
            this.m_splitterStatus.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            this.m_splitterStatus.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_splitterStatus.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pnlUser
            // 
            this.m_pnlUser.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlUser.Controls.Add(this.m_lblUser);
            this.m_pnlUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlUser.Location = new System.Drawing.Point(791, 0);
            this.m_pnlUser.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlUser.Name = "m_pnlUser";
            this.m_pnlUser.Size = new System.Drawing.Size(150, 36);
            this.m_pnlUser.TabIndex = 14;
            this.m_pnlUser.Click += new System.EventHandler(this.OnClick);
            this.m_pnlUser.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pnlUser.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_lblUser
            // 
            this.m_lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblUser.AutoEllipsis = true;
            this.m_lblUser.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblUser.ForeColor = System.Drawing.Color.Black;
            this.m_lblUser.Location = new System.Drawing.Point(6, 2);
            this.m_lblUser.Name = "m_lblUser";
            this.m_lblUser.Size = new System.Drawing.Size(138, 32);
            this.m_lblUser.TabIndex = 0;
            this.m_lblUser.Tag = "NoTranslate";
            this.m_lblUser.Text = "User";
            this.m_lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblUser.Click += new System.EventHandler(this.OnClick);
            this.m_lblUser.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_lblUser.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_splitterUser
            // 
            this.m_splitterUser.BackColor = System.Drawing.Color.DarkGray;
            this.m_splitterUser.Location = new System.Drawing.Point(941, 0);
            this.m_splitterUser.MinExtra = 60;
            this.m_splitterUser.MinSize = 100;
            this.m_splitterUser.Name = "m_splitterUser";
            this.m_splitterUser.Size = new System.Drawing.Size(1, 36);
            this.m_splitterUser.TabIndex = 15;
            this.m_splitterUser.TabStop = false;
            this.m_splitterUser.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
            this.m_splitterUser.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_splitterUser.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // m_pnlProperties
            // 
            this.m_pnlProperties.BackColor = System.Drawing.Color.Transparent;
            this.m_pnlProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pnlProperties.Location = new System.Drawing.Point(942, 0);
            this.m_pnlProperties.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlProperties.Name = "m_pnlProperties";
            this.m_pnlProperties.Size = new System.Drawing.Size(256, 36);
            this.m_pnlProperties.TabIndex = 16;
            this.m_pnlProperties.Click += new System.EventHandler(this.OnClick);
            this.m_pnlProperties.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.m_pnlProperties.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            // 
            // Machine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.m_pnlProperties);
            this.Controls.Add(this.m_splitterUser);
            this.Controls.Add(this.m_pnlUser);
            this.Controls.Add(this.m_splitterStatus);
            this.Controls.Add(this.m_pnlStatus);
            this.Controls.Add(this.m_splitterProgress);
            this.Controls.Add(this.m_pnlProgress);
            this.Controls.Add(this.m_splitterJob);
            this.Controls.Add(this.m_pnlPrg);
            this.Controls.Add(this.m_splitterConnection);
            this.Controls.Add(this.m_pnlConnection);
            this.Controls.Add(this.m_splitterName);
            this.Controls.Add(this.m_pnlName);
            this.Controls.Add(this.m_splitterAddr);
            this.Controls.Add(this.m_pnlAddr);
            this.Controls.Add(this.m_lblH1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Machine";
            this.Size = new System.Drawing.Size(1198, 37);
            this.m_pnlAddr.ResumeLayout(false);
            this.m_pnlName.ResumeLayout(false);
            this.m_pnlConnection.ResumeLayout(false);
            this.m_pnlPrg.ResumeLayout(false);
            this.m_pnlProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tankProgress)).EndInit();
            this.m_pnlStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbStatusStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbStatusWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbStatusError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbStatusCriticalError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbStatusInfo)).EndInit();
            this.m_pnlUser.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
