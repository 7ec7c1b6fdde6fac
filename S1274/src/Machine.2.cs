/*
 * Shows one machine as a row in a list, with columns for address, name, connection, program,
 * progress and remaining time, status and user. Other code sets the public fields, and
 * UpdateIndicators copies them into the labels, the progress tank and the status icons. Run only
 * refreshes the hover colour, and only while Online is set. Column widths are shared through an
 * assigned MachineListHeader: moving any splitter writes this row's widths into the header, then
 * every machine in App.Network.Machines reads them back. A click selects this machine's address in
 * App.RxTx.AddrMsc when no user is set.
 */
using CYNETIX;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Net;


namespace S1274 {

	public class Machine : System.Windows.Forms.UserControl {
		public byte Addr = 0;
		public bool AppRunning = false;
		public TclDateTime AppDateTime = new TclDateTime();
		public bool PingSupport = false;
		public ushort SwId = 0;
		public byte SwVer = 0;
		public bool Online = false;
		public bool OnlineUsb = false;
		public bool OnlineEth = false;
		public bool ConnectUsb = false;
		public bool SwUpdateRequired = false;
		public IPAddress IpAddr = new IPAddress(0);
		public IPAddress IpAddrGateway = new IPAddress(0);
		public IPAddress IpSubNetMask = new IPAddress(0);
		public IPAddress IpUser = new IPAddress(0);
		public string User = "";
		public SettingsSystem Settings = new SettingsSystem();
		public MachineInfo Info = new MachineInfo();
        public bool SwInfoValid = false;

		/// <summary>
		/// Stays null until AssignHeader is called; AdjustColumnWidths and OnColumnSizeChanged do
		/// nothing while it is null.
		/// </summary>
		MachineListHeader m_Header;

		/// <summary>
		/// IsAlive reports true while this timer's Time is non-zero, and SetAlive reloads it to
		/// 10000.
		/// </summary>
		TclTimer m_timerAlive = new TclTimer();

		bool m_bMouseOver = false;

        private System.Windows.Forms.Label m_lblAddr;
        private System.Windows.Forms.Label m_lblH1;
        private System.Windows.Forms.Panel m_pnlAddr;
        private System.Windows.Forms.Splitter m_splitterAddr;
        private System.Windows.Forms.Panel m_pnlName;
        private System.Windows.Forms.Label m_lblName;
        private System.Windows.Forms.Splitter m_splitterName;
        private System.Windows.Forms.Panel m_pnlConnection;
        private System.Windows.Forms.Label m_lblConnection;
        private System.Windows.Forms.Splitter m_splitterConnection;
        private System.Windows.Forms.Panel m_pnlPrg;
        private System.Windows.Forms.Label m_lblPrg;
        private System.Windows.Forms.Splitter m_splitterJob;
        private System.Windows.Forms.Panel m_pnlProgress;
        private System.Windows.Forms.Label m_lblProgress;
        private NationalInstruments.UI.WindowsForms.Tank m_tankProgress;
        private System.Windows.Forms.Splitter m_splitterProgress;
        private System.Windows.Forms.Panel m_pnlStatus;
        private System.Windows.Forms.Label m_lblStatus;
        private System.Windows.Forms.Splitter m_splitterStatus;
        private System.Windows.Forms.Panel m_pnlUser;
        private System.Windows.Forms.Label m_lblUser;
        private System.Windows.Forms.Splitter m_splitterUser;
        private System.Windows.Forms.Panel m_pnlProperties;
        private System.Windows.Forms.PictureBox m_pbStatusInfo;
        private PictureBox m_pbStatusCriticalError;
        private PictureBox m_pbStatusStop;
        private PictureBox m_pbStatusWarning;
        private PictureBox m_pbStatusError;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private Label m_lblProgressInfo;

		/// <summary>
		/// The cast to byte keeps only the low eight bits, so an nAddr of 257 becomes address 1.
		/// </summary>
		public Machine(int nAddr) {
			Addr = (byte)nAddr;
			InitializeComponent();
		}

		public void AssignHeader(MachineListHeader header) {
			m_Header = header;
		}

		/// <summary>
		/// Resets every status field to its initial value; Addr, the header and the shown labels
		/// stay as they are until the next UpdateIndicators.
		/// </summary>
		public void SetDefaults() {
			Settings.SetDefaults();
			Info.SetDefaults();
			AppRunning = false;
			AppDateTime = new TclDateTime();
			PingSupport = false;
			SwId = 0;
			SwVer = 0;
			Online = false;
			OnlineUsb = false;
			OnlineEth = false;
			ConnectUsb = false;
			SwUpdateRequired = false;
			IpAddr = new IPAddress(0);
			IpAddrGateway = new IPAddress(0);
			IpSubNetMask = new IPAddress(0);
			IpUser = new IPAddress(0);
			User = "";
			SwInfoValid = false;
		}

		public void SetAlive() {
			m_timerAlive.Time = 10000;
		}

		public bool IsAlive() {
			return m_timerAlive.Time != 0;
		}
		
		/// <summary>
		/// Example: Addr 5, OnlineUsb set, SwId 12, SwVer 3 gives "Machine[05] USB S0012-03
		/// IpAddr:..." followed by a newline. The address printed comes from Settings.IpAddr, not
		/// from the IpAddr field.
		/// </summary>
		public override string ToString() {
			string str = "Machine[" + Addr.ToString("00") + "]";

			if(OnlineUsb) str += " USB";
			if(OnlineEth) str += " ETH";

			if(PingSupport) str += " PingSupport";
			
			if(SwId != 0) str += " S" + SwId.ToString("0000") + "-" + SwVer.ToString("00");
			// AppDateTime is printed only when its year is after 2000.
			if(AppDateTime.Year > 2000) str += " AppDateTime: " + AppDateTime.ToString();
			if(Settings.NameUnicode != "") str += " NameUnicode: " + Settings.NameUnicode;
            str += " IpAddr:" + Settings.IpAddr.ToString() + "\n";

			return str;
		}

		/// <summary>
		/// Prefixes the address and cuts the name to nMaxLen characters plus "...", so Addr 3, name
		/// "Press" and nMaxLen 3 give "3: Pre...". A name no longer than nMaxLen is kept whole.
		/// </summary>
		public string GetLimitedLengthNameUnicode(int nMaxLen) {
			string sRet = Addr.ToString() + ": ";

			if(Settings.NameUnicode.Length <= nMaxLen) {
				sRet += Settings.NameUnicode;
			}
			else {
				for(int i = 0; i < nMaxLen; i++) {
					sRet += Settings.NameUnicode[i];
				}
				sRet += "...";
			}

			return sRet;
		}

		/// <summary>
		/// Copies the shared header widths into this row's seven column panels.
		/// </summary>
		public void AdjustColumnWidths() {
			if(m_Header == null) return;
			m_pnlAddr.Width = m_Header.WidthAddr;
			m_pnlName.Width = m_Header.WidthName;
			m_pnlConnection.Width = m_Header.WidthConnection;
			m_pnlPrg.Width = m_Header.WidthPrg;
			m_pnlProgress.Width = m_Header.WidthProgress;
			m_pnlStatus.Width = m_Header.WidthStatus;
			m_pnlUser.Width = m_Header.WidthUser;
		}

		public void UpdateIndicators() {
			m_lblAddr.Text = Addr.ToString();

			m_lblName.Text = Settings.NameUnicode;

			if(ConnectUsb) m_lblConnection.Text = "USB";
			else m_lblConnection.Text = "Ethernet";

			// If parsing the program path throws, the program label is left empty.
			try {
				m_lblPrg.Text = System.IO.Path.GetFileNameWithoutExtension(Info.ProgramName);
			}
			catch {
				m_lblPrg.Text = "";
			}

			// The tank's range is 0 to 100 with pinned out-of-range mode, so values outside that
			// range show at the nearest limit.
			m_tankProgress.Value = Info.ProgramProgress;

			// Remaining time is the calculated seconds minus the elapsed h:m:s. For example, 3600
			// s calculated and 0:45:30 run shows 00:14:30. A negative result, or ProgramEnd, shows
			// 00:00:00.
			TimeSpan tsRun = new TimeSpan(Info.ProgramExeTRunH, Info.ProgramExeTRunM, Info.ProgramExeTRunS);
			TimeSpan tsClc = TimeSpan.FromSeconds(Info.ProgramExeTClcS);

			TimeSpan tsRemaining = tsClc - tsRun;
			if(tsRemaining < TimeSpan.FromSeconds(0) || Info.ProgramEnd) {
				tsRemaining = TimeSpan.FromSeconds(0);
			}

			m_lblProgress.Text = tsRemaining.ToString();

			//update check
			SwUpdateRequired = true;
			// When no file info is returned, the update flag stays set.
			TclFileInfo fi = App.ModeInit.GetFileInfoMachineApp();		
			if(fi != null) {
				// The installed app counts as current when its year, month, day and minute match
				// the file's date; these four fields are the only ones compared.
				if(AppDateTime.Year == fi.DateTime.Year &&
					AppDateTime.Month == fi.DateTime.Month &&
					AppDateTime.Day == fi.DateTime.Day &&
					AppDateTime.Minute == fi.DateTime.Minute) {
					SwUpdateRequired = false;
				}
			}

			// Without valid software info, no update is ever flagged, whatever the date comparison
			// gave.
			if(SwInfoValid == false) {
				SwUpdateRequired = false;
			}

			if(SwUpdateRequired) {
				m_lblStatus.Text = App.Str.SwActualizationRequired.Text;
				m_lblStatus.ForeColor = Color.Red;
			}
			else {
				m_lblStatus.ForeColor = Color.Black;
			}

			// Each status field holds -1 for "none". The first one that is set wins, in the order
			// critical error, error, stop, warning, info.
			if(Info.StatusValid && SwUpdateRequired == false) {
				// When all five fields are -1, the info icon and the Ready text are shown.
				if(Info.CriticalError == -1 && Info.Error == -1 && Info.Stop == -1 && Info.Warning == -1 && Info.Info == -1) {
					m_pbStatusCriticalError.Visible = false;
					m_pbStatusError.Visible = false;
					m_pbStatusStop.Visible = false;
					m_pbStatusWarning.Visible = false;
					m_pbStatusInfo.Visible = true;
					m_lblStatus.Text = App.Str.Ready.Text;
				}
				else {
					PictureBox iBox = null;
					int nEntry = 0;

					if(Info.CriticalError != -1) {
						nEntry = Info.CriticalError;
						iBox = m_pbStatusCriticalError;
					}
					else if(Info.Error != -1) {
						nEntry = Info.Error;
						iBox = m_pbStatusError;
					}
					else if(Info.Stop != -1) {
						nEntry = Info.Stop;
						iBox = m_pbStatusStop;
					}
					else if(Info.Warning != -1) {
						nEntry = Info.Warning;
						iBox = m_pbStatusWarning;
					}
					else if(Info.Info != -1) {
						nEntry = Info.Info;
						iBox = m_pbStatusInfo;
					}
					// The chosen value indexes App.Data.C2H for the text. If the lookup fails, the
					// previous status text is left in place.
					try {
						m_lblStatus.Text = App.Data.C2H.At(nEntry).Text;
					}
					catch {}


					// Only the selected picture box becomes visible, so the icons, which all sit
					// at the same position, never overlap.
					m_pbStatusCriticalError.Visible = iBox == m_pbStatusCriticalError;
					m_pbStatusError.Visible = iBox == m_pbStatusError;
					m_pbStatusStop.Visible = iBox == m_pbStatusStop;
					m_pbStatusWarning.Visible = iBox == m_pbStatusWarning;
					m_pbStatusInfo.Visible = iBox == m_pbStatusInfo;
				}
			}
			else {
				// Reached when the status is invalid or an update is required. The info icon then
				// marks a required update, and the text is cleared only when no update is
				// required.
				m_pbStatusCriticalError.Visible = false;
				m_pbStatusError.Visible = false;
				m_pbStatusStop.Visible = false;
				m_pbStatusWarning.Visible = false;
				m_pbStatusInfo.Visible = SwUpdateRequired;

				if(SwUpdateRequired == false) m_lblStatus.Text = "";
			}

			m_lblUser.Text = User;
		}

		/// <summary>
		/// A hovered row turns PowderBlue when no user is set and Gold when one is set; otherwise
		/// the row is WhiteSmoke.
		/// </summary>
		void UpdateSelection() {
			if(m_bMouseOver) {
				if(User == "") BackColor = Color.PowderBlue;
				else BackColor = Color.Gold;
			}
			else {
				BackColor = Color.WhiteSmoke;
			}
		}

		/// <summary>
		/// While the machine is offline, its row keeps whatever background colour it last had.
		/// </summary>
		public void Run() {
            if (Online == false)
            {
                return;
            }

			UpdateSelection();
		}

		/// <summary>
		/// Bound to SplitterMoved on all seven splitters. It stores this row's widths in the
		/// header, then pushes them to every machine, this one included, so all rows stay aligned.
		/// </summary>
		void OnColumnSizeChanged(object sender, System.Windows.Forms.SplitterEventArgs e) {
			if(m_Header == null) return;
			m_Header.WidthAddr = m_pnlAddr.Width;
			m_Header.WidthName = m_pnlName.Width;
			m_Header.WidthConnection = m_pnlConnection.Width;
			m_Header.WidthPrg = m_pnlPrg.Width;
			m_Header.WidthProgress = m_pnlProgress.Width;
			m_Header.WidthStatus = m_pnlStatus.Width;
			m_Header.WidthUser = m_pnlUser.Width;

			foreach(Machine machine in App.Network.Machines) {
				machine.AdjustColumnWidths();
			}
		}

		/// <summary>
		/// Every child control routes its MouseEnter here. Hovering also gives this row the
		/// keyboard focus.
		/// </summary>
		void OnMouseEnter(object sender, System.EventArgs e) {
			m_bMouseOver = true;
			UpdateSelection();

			Focus();
		}

		void OnMouseLeave(object sender, System.EventArgs e) {
			m_bMouseOver = false;
			UpdateSelection();
		}

		/// <summary>
		/// Every child control routes its Click here.
		/// </summary>
		void OnClick(object sender, System.EventArgs e) {
			//if the user already selected a machine, the machine shouldn't be changed or the operator will be a mess
			if(User == "") {
				App.RxTx.AddrMsc = Addr;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The designer components are disposed only on an explicit Dispose, not during
			// finalization.
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region Component Designer generated code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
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
            this.m_lblAddr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_lblConnection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_pnlPrg.Size = new System.Drawing.Size(200, 36);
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
            this.m_lblPrg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPrg.ForeColor = System.Drawing.Color.Black;
            this.m_lblPrg.Location = new System.Drawing.Point(6, 2);
            this.m_lblPrg.Name = "m_lblPrg";
            this.m_lblPrg.Size = new System.Drawing.Size(188, 32);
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
            this.m_splitterJob.Location = new System.Drawing.Point(438, 0);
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
            this.m_pnlProgress.Location = new System.Drawing.Point(439, 0);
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
            this.m_lblProgressInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblProgressInfo.ForeColor = System.Drawing.Color.Black;
            this.m_lblProgressInfo.Location = new System.Drawing.Point(74, 1);
            this.m_lblProgressInfo.Name = "m_lblProgressInfo";
            this.m_lblProgressInfo.Size = new System.Drawing.Size(74, 17);
            this.m_lblProgressInfo.TabIndex = 37;
            this.m_lblProgressInfo.Tag = "";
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
            this.m_tankProgress.FillColor = System.Drawing.Color.DodgerBlue;
            this.m_tankProgress.ForeColor = System.Drawing.Color.White;
            this.m_tankProgress.Location = new System.Drawing.Point(6, 6);
            this.m_tankProgress.MajorDivisions.TickVisible = false;
            this.m_tankProgress.Margin = new System.Windows.Forms.Padding(0);
            this.m_tankProgress.MinorDivisions.TickVisible = false;
            this.m_tankProgress.Name = "m_tankProgress";
            this.m_tankProgress.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Pinned;
            this.m_tankProgress.Range = new NationalInstruments.UI.Range(0, 100);
            this.m_tankProgress.ScaleBaseLineColor = System.Drawing.Color.DimGray;
            this.m_tankProgress.ScalePosition = NationalInstruments.UI.NumericScalePosition.RightOrBottom;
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
            this.m_lblProgress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_splitterProgress.Location = new System.Drawing.Point(589, 0);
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
            this.m_pnlStatus.Location = new System.Drawing.Point(590, 0);
            this.m_pnlStatus.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlStatus.Name = "m_pnlStatus";
            this.m_pnlStatus.Size = new System.Drawing.Size(200, 36);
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
            this.m_lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblStatus.ForeColor = System.Drawing.Color.Black;
            this.m_lblStatus.Location = new System.Drawing.Point(39, 2);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new System.Drawing.Size(155, 32);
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
            this.m_lblUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.BackColor = System.Drawing.Color.WhiteSmoke;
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
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
