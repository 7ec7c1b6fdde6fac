/*
 * Draws the column header of a machine list and keeps each column's width in an int field that
 * both the header panels and the machine rows follow. Widths arrive from a settings file through
 * ApplySettings, from the Width properties, or from a splitter drag that OnColumnSizeChanged reads
 * back from the panels. AdjustColumnWidths copies the fields onto the panels. Only ApplySettings
 * and OnColumnSizeChanged tell each machine to re-lay out its columns. SaveSettings writes the
 * fields under the same keys ApplySettings reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace S1274
{
	/// <summary>
	/// Each column is a left-docked panel followed by a 1-pixel splitter. A fill panel takes the
	/// remaining width, and a 1-pixel black label runs along the bottom.
	/// </summary>
	public class MachineListHeader : UserControl
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel m_pnlProperties;

		private System.Windows.Forms.Label m_lblProgress;

		private System.Windows.Forms.Splitter m_splitterUser;

		private System.Windows.Forms.Panel m_pnlUser;

		private System.Windows.Forms.Label m_lblUser;

		private System.Windows.Forms.Splitter m_splitterStatus;

		private System.Windows.Forms.Panel m_pnlStatus;

		private System.Windows.Forms.Label m_lblStatus;

		private System.Windows.Forms.Splitter m_splitterProgress;

		private System.Windows.Forms.Label m_lblAddr;

		private System.Windows.Forms.Panel m_pnlProgress;

		private System.Windows.Forms.Splitter m_splitterPrg;

		private System.Windows.Forms.Panel m_pnlPrg;

		private System.Windows.Forms.Label m_lblPrg;

		private System.Windows.Forms.Splitter m_splitterConnection;

		private System.Windows.Forms.Label m_lblName;

		private System.Windows.Forms.Panel m_pnlConnection;

		private System.Windows.Forms.Label m_lblConnection;

		private System.Windows.Forms.Splitter m_splitterName;

		private System.Windows.Forms.Panel m_pnlName;

		private System.Windows.Forms.Splitter m_splitterAddr;

		private System.Windows.Forms.Panel m_pnlAddr;

		private System.Windows.Forms.Label m_lblH1;

		/// <summary>
		/// These initial values match the defaults ApplySettings resets to, so change both
		/// together.
		/// </summary>
		private int m_nWidthAddr = 35;

		private int m_nWidthName = 100;

		private int m_nWidthConnection = 100;

		private int m_nWidthPrg = 150;

		private int m_nWidthProgress = 150;

		private int m_nWidthStatus = 250;

		private int m_nWidthUser = 150;


		/// <summary>
		/// A new value is applied to the panel as given; only ApplySettings raises values to the
		/// splitter minimum.
		/// </summary>
		public int WidthAddr
		{
			get
			{
				return m_nWidthAddr;
			}
			set
			{
				m_nWidthAddr = value;
				AdjustColumnWidths();
			}
		}

		public int WidthName
		{
			get
			{
				return m_nWidthName;
			}
			set
			{
				m_nWidthName = value;
				AdjustColumnWidths();
			}
		}

		public int WidthConnection
		{
			get
			{
				return m_nWidthConnection;
			}
			set
			{
				m_nWidthConnection = value;
				AdjustColumnWidths();
			}
		}

		public int WidthPrg
		{
			get
			{
				return m_nWidthPrg;
			}
			set
			{
				m_nWidthPrg = value;
				AdjustColumnWidths();
			}
		}

		public int WidthProgress
		{
			get
			{
				return m_nWidthProgress;
			}
			set
			{
				m_nWidthProgress = value;
				AdjustColumnWidths();
			}
		}

		public int WidthStatus
		{
			get
			{
				return m_nWidthStatus;
			}
			set
			{
				m_nWidthStatus = value;
				AdjustColumnWidths();
			}
		}

		public int WidthUser
		{
			get
			{
				return m_nWidthUser;
			}
			set
			{
				m_nWidthUser = value;
				AdjustColumnWidths();
			}
		}


		public MachineListHeader()
		{
			// ApplySettings reads splitter MinSize and AdjustColumnWidths sets panel widths, so
			// both need the controls created here.
			InitializeComponent();
		}

		/// <summary>
		/// Restores column widths from the file, or the defaults when the file is null, then pushes
		/// them to the header and to every machine row.
		/// </summary>
		public void ApplySettings(CYNETIX.TclFileHandle file)
		{
			// Defaults are reset first so a missing key falls back to them rather than to the
			// previous width.
			m_nWidthAddr = 35;
			m_nWidthName = 100;
			m_nWidthConnection = 100;
			m_nWidthPrg = 150;
			m_nWidthProgress = 150;
			m_nWidthStatus = 250;
			m_nWidthUser = 150;
			if (file != null)
			{
				App.FileIo.Read(file, "MachineListHeader.WidthAddr", ref m_nWidthAddr, m_nWidthAddr);
				// A stored width below the splitter's MinSize is raised to it; for example, a
				// stored name width of 80 becomes 100.
				if (m_nWidthAddr < m_splitterAddr.MinSize)
				{
					m_nWidthAddr = m_splitterAddr.MinSize;
				}
				App.FileIo.Read(file, "MachineListHeader.WidthName", ref m_nWidthName, m_nWidthName);
				if (m_nWidthName < m_splitterName.MinSize)
				{
					m_nWidthName = m_splitterName.MinSize;
				}
				App.FileIo.Read(file, "MachineListHeader.WidthConnection", ref m_nWidthConnection, m_nWidthConnection);
				if (m_nWidthConnection < m_splitterConnection.MinSize)
				{
					m_nWidthConnection = m_splitterConnection.MinSize;
				}
				App.FileIo.Read(file, "MachineListHeader.WidthPrg", ref m_nWidthPrg, m_nWidthPrg);
				if (m_nWidthPrg < m_splitterPrg.MinSize)
				{
					m_nWidthPrg = m_splitterPrg.MinSize;
				}
				App.FileIo.Read(file, "MachineListHeader.WidthProgress", ref m_nWidthProgress, m_nWidthProgress);
				if (m_nWidthProgress < m_splitterProgress.MinSize)
				{
					m_nWidthProgress = m_splitterProgress.MinSize;
				}
				App.FileIo.Read(file, "MachineListHeader.WidthStatus", ref m_nWidthStatus, m_nWidthStatus);
				if (m_nWidthStatus < m_splitterStatus.MinSize)
				{
					m_nWidthStatus = m_splitterStatus.MinSize;
				}
				App.FileIo.Read(file, "MachineListHeader.WidthUser", ref m_nWidthUser, m_nWidthUser);
				if (m_nWidthUser < m_splitterUser.MinSize)
				{
					m_nWidthUser = m_splitterUser.MinSize;
				}
			}
			// This runs whether or not a file was given, so a null file still resets the header
			// panels to the defaults.
			AdjustColumnWidths();
			// Each row is bound to this header before it resizes, so its columns follow these
			// widths.
			foreach (Machine machine in App.Network.Machines)
			{
				machine.AssignHeader(this);
				// AssignHeader comes before AdjustColumnWidths, so each row has this header before
				// it lays out its columns.
				machine.AdjustColumnWidths();
			}
		}

		/// <summary>
		/// The keys must match those read in ApplySettings, or saved widths are not found on the
		/// next load.
		/// </summary>
		public void SaveSettings(CYNETIX.TclFileHandle file)
		{
			// After a drag, these fields hold the panel widths that OnColumnSizeChanged copied, so
			// the saved values match what is on screen.
			App.FileIo.Write(file, "MachineListHeader.WidthAddr", m_nWidthAddr);
			App.FileIo.Write(file, "MachineListHeader.WidthName", m_nWidthName);
			App.FileIo.Write(file, "MachineListHeader.WidthConnection", m_nWidthConnection);
			App.FileIo.Write(file, "MachineListHeader.WidthPrg", m_nWidthPrg);
			App.FileIo.Write(file, "MachineListHeader.WidthProgress", m_nWidthProgress);
			App.FileIo.Write(file, "MachineListHeader.WidthStatus", m_nWidthStatus);
			App.FileIo.Write(file, "MachineListHeader.WidthUser", m_nWidthUser);
		}

		/// <summary>
		/// The panels are docked left in order, so each width also moves every column to its right.
		/// Machine rows are not updated here.
		/// </summary>
		private void AdjustColumnWidths()
		{
			m_pnlAddr.Width = m_nWidthAddr;
			m_pnlName.Width = m_nWidthName;
			m_pnlConnection.Width = m_nWidthConnection;
			m_pnlPrg.Width = m_nWidthPrg;
			m_pnlProgress.Width = m_nWidthProgress;
			m_pnlStatus.Width = m_nWidthStatus;
			m_pnlUser.Width = m_nWidthUser;
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			// Reading Handle forces the window handle to exist, because BeginInvoke throws when
			// the control has no handle yet.
			IntPtr handle = Handle;
			// The base size-change handling is posted to run after the current message, not inline
			// during the resize.
			BeginInvoke(new EventHandler(HandleOnSizeChanged), this, e);
		}

		private void HandleOnSizeChanged(object sender, EventArgs e)
		{
			// This runs from the posted call on the control's thread and raises SizeChanged
			// through the base implementation, after OnSizeChanged has already returned.
			base.OnSizeChanged(e);
		}

		/// <summary>
		/// All the splitters share this handler, so every width is re-read from its panel, not only
		/// the one that moved.
		/// </summary>
		private void OnColumnSizeChanged(object sender, SplitterEventArgs e)
		{
			// By the time SplitterMoved is raised, the splitter has already resized the panel to
			// its left, so these reads pick up the dragged width.
			m_nWidthAddr = m_pnlAddr.Width;
			m_nWidthName = m_pnlName.Width;
			m_nWidthConnection = m_pnlConnection.Width;
			m_nWidthPrg = m_pnlPrg.Width;
			m_nWidthProgress = m_pnlProgress.Width;
			m_nWidthStatus = m_pnlStatus.Width;
			m_nWidthUser = m_pnlUser.Width;
			// Unlike ApplySettings, this loop does not call AssignHeader; it only re-lays out each
			// machine.
			foreach (Machine machine in App.Network.Machines)
			{
				machine.AdjustColumnWidths();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base call disposes the panels, splitters and labels added to Controls.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Controls are added in reverse of their on-screen order, because docking is laid out from
		/// the last-added control first. The bottom line therefore spans the full width, and the
		/// address panel sits at x 0. The 35-pixel address panel plus its 1-pixel splitter puts the
		/// name panel at 36. Its width of 100 puts the next splitter at 136 and the connection
		/// panel at 137. Every splitter except the address one sets MinSize 100 and MinExtra 60.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_pnlProperties = new System.Windows.Forms.Panel();
			this.m_lblProgress = new System.Windows.Forms.Label();
			this.m_splitterUser = new System.Windows.Forms.Splitter();
			this.m_pnlUser = new System.Windows.Forms.Panel();
			this.m_lblUser = new System.Windows.Forms.Label();
			this.m_splitterStatus = new System.Windows.Forms.Splitter();
			this.m_pnlStatus = new System.Windows.Forms.Panel();
			this.m_lblStatus = new System.Windows.Forms.Label();
			this.m_splitterProgress = new System.Windows.Forms.Splitter();
			this.m_lblAddr = new System.Windows.Forms.Label();
			this.m_pnlProgress = new System.Windows.Forms.Panel();
			this.m_splitterPrg = new System.Windows.Forms.Splitter();
			this.m_pnlPrg = new System.Windows.Forms.Panel();
			this.m_lblPrg = new System.Windows.Forms.Label();
			this.m_splitterConnection = new System.Windows.Forms.Splitter();
			this.m_lblName = new System.Windows.Forms.Label();
			this.m_pnlConnection = new System.Windows.Forms.Panel();
			this.m_lblConnection = new System.Windows.Forms.Label();
			this.m_splitterName = new System.Windows.Forms.Splitter();
			this.m_pnlName = new System.Windows.Forms.Panel();
			this.m_splitterAddr = new System.Windows.Forms.Splitter();
			this.m_pnlAddr = new System.Windows.Forms.Panel();
			this.m_lblH1 = new System.Windows.Forms.Label();
			this.m_pnlUser.SuspendLayout();
			this.m_pnlStatus.SuspendLayout();
			this.m_pnlProgress.SuspendLayout();
			this.m_pnlPrg.SuspendLayout();
			this.m_pnlConnection.SuspendLayout();
			this.m_pnlName.SuspendLayout();
			this.m_pnlAddr.SuspendLayout();
			base.SuspendLayout();
			this.m_pnlProperties.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlProperties.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_pnlProperties.Location = new System.Drawing.Point(942, 0);
			this.m_pnlProperties.Margin = new System.Windows.Forms.Padding(0);
			this.m_pnlProperties.Name = "m_pnlProperties";
			this.m_pnlProperties.Size = new System.Drawing.Size(329, 31);
			this.m_pnlProperties.TabIndex = 32;
			this.m_lblProgress.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.m_lblProgress.AutoEllipsis = true;
			this.m_lblProgress.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_lblProgress.ForeColor = System.Drawing.Color.White;
			this.m_lblProgress.Location = new System.Drawing.Point(3, 2);
			this.m_lblProgress.Name = "m_lblProgress";
			this.m_lblProgress.Size = new System.Drawing.Size(145, 27);
			this.m_lblProgress.TabIndex = 0;
			this.m_lblProgress.Tag = "";
			this.m_lblProgress.Text = "Fortschritt";
			this.m_lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_splitterUser.BackColor = System.Drawing.Color.DarkGray;
			this.m_splitterUser.Location = new System.Drawing.Point(941, 0);
			this.m_splitterUser.MinExtra = 60;
			this.m_splitterUser.MinSize = 100;
			this.m_splitterUser.Name = "m_splitterUser";
			this.m_splitterUser.Size = new System.Drawing.Size(1, 31);
			this.m_splitterUser.TabIndex = 31;
			this.m_splitterUser.TabStop = false;
			this.m_splitterUser.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(OnColumnSizeChanged);
			this.m_pnlUser.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlUser.Controls.Add(this.m_lblUser);
			this.m_pnlUser.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_pnlUser.Location = new System.Drawing.Point(791, 0);
			this.m_pnlUser.Margin = new System.Windows.Forms.Padding(0);
			this.m_pnlUser.Name = "m_pnlUser";
			this.m_pnlUser.Size = new System.Drawing.Size(150, 31);
			this.m_pnlUser.TabIndex = 30;
			this.m_lblUser.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.m_lblUser.AutoEllipsis = true;
			this.m_lblUser.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_lblUser.ForeColor = System.Drawing.Color.White;
			this.m_lblUser.Location = new System.Drawing.Point(6, 2);
			this.m_lblUser.Name = "m_lblUser";
			this.m_lblUser.Size = new System.Drawing.Size(138, 27);
			this.m_lblUser.TabIndex = 0;
			this.m_lblUser.Tag = "";
			this.m_lblUser.Text = "Benutzer";
			this.m_lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_splitterStatus.BackColor = System.Drawing.Color.DarkGray;
			this.m_splitterStatus.Location = new System.Drawing.Point(790, 0);
			this.m_splitterStatus.MinExtra = 60;
			this.m_splitterStatus.MinSize = 100;
			this.m_splitterStatus.Name = "m_splitterStatus";
			this.m_splitterStatus.Size = new System.Drawing.Size(1, 31);
			this.m_splitterStatus.TabIndex = 29;
			this.m_splitterStatus.TabStop = false;
			this.m_splitterStatus.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(OnColumnSizeChanged);
			this.m_pnlStatus.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlStatus.Controls.Add(this.m_lblStatus);
			this.m_pnlStatus.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_pnlStatus.Location = new System.Drawing.Point(540, 0);
			this.m_pnlStatus.Margin = new System.Windows.Forms.Padding(0);
			this.m_pnlStatus.Name = "m_pnlStatus";
			this.m_pnlStatus.Size = new System.Drawing.Size(250, 31);
			this.m_pnlStatus.TabIndex = 28;
			this.m_lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.m_lblStatus.AutoEllipsis = true;
			this.m_lblStatus.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_lblStatus.ForeColor = System.Drawing.Color.White;
			this.m_lblStatus.Location = new System.Drawing.Point(6, 2);
			this.m_lblStatus.Name = "m_lblStatus";
			this.m_lblStatus.Size = new System.Drawing.Size(238, 27);
			this.m_lblStatus.TabIndex = 0;
			this.m_lblStatus.Tag = "";
			this.m_lblStatus.Text = "Status";
			this.m_lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_splitterProgress.BackColor = System.Drawing.Color.DarkGray;
			this.m_splitterProgress.Location = new System.Drawing.Point(539, 0);
			this.m_splitterProgress.MinExtra = 60;
			this.m_splitterProgress.MinSize = 100;
			this.m_splitterProgress.Name = "m_splitterProgress";
			this.m_splitterProgress.Size = new System.Drawing.Size(1, 31);
			this.m_splitterProgress.TabIndex = 27;
			this.m_splitterProgress.TabStop = false;
			this.m_splitterProgress.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(OnColumnSizeChanged);
			this.m_lblAddr.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.m_lblAddr.AutoEllipsis = true;
			this.m_lblAddr.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_lblAddr.ForeColor = System.Drawing.Color.White;
			this.m_lblAddr.Location = new System.Drawing.Point(6, 2);
			this.m_lblAddr.Name = "m_lblAddr";
			this.m_lblAddr.Size = new System.Drawing.Size(23, 27);
			this.m_lblAddr.TabIndex = 0;
			this.m_lblAddr.Tag = "NoTranslate";
			this.m_lblAddr.Text = "#";
			this.m_lblAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_pnlProgress.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlProgress.Controls.Add(this.m_lblProgress);
			this.m_pnlProgress.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_pnlProgress.Location = new System.Drawing.Point(389, 0);
			this.m_pnlProgress.Margin = new System.Windows.Forms.Padding(0);
			this.m_pnlProgress.Name = "m_pnlProgress";
			this.m_pnlProgress.Size = new System.Drawing.Size(150, 31);
			this.m_pnlProgress.TabIndex = 26;
			this.m_splitterPrg.BackColor = System.Drawing.Color.DarkGray;
			this.m_splitterPrg.Location = new System.Drawing.Point(388, 0);
			this.m_splitterPrg.MinExtra = 60;
			this.m_splitterPrg.MinSize = 100;
			this.m_splitterPrg.Name = "m_splitterPrg";
			this.m_splitterPrg.Size = new System.Drawing.Size(1, 31);
			this.m_splitterPrg.TabIndex = 25;
			this.m_splitterPrg.TabStop = false;
			this.m_splitterPrg.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(OnColumnSizeChanged);
			this.m_pnlPrg.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlPrg.Controls.Add(this.m_lblPrg);
			this.m_pnlPrg.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_pnlPrg.Location = new System.Drawing.Point(238, 0);
			this.m_pnlPrg.Margin = new System.Windows.Forms.Padding(0);
			this.m_pnlPrg.Name = "m_pnlPrg";
			this.m_pnlPrg.Size = new System.Drawing.Size(150, 31);
			this.m_pnlPrg.TabIndex = 24;
			this.m_lblPrg.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.m_lblPrg.AutoEllipsis = true;
			this.m_lblPrg.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_lblPrg.ForeColor = System.Drawing.Color.White;
			this.m_lblPrg.Location = new System.Drawing.Point(6, 2);
			this.m_lblPrg.Name = "m_lblPrg";
			this.m_lblPrg.Size = new System.Drawing.Size(138, 27);
			this.m_lblPrg.TabIndex = 0;
			this.m_lblPrg.Tag = "";
			this.m_lblPrg.Text = "Programm";
			this.m_lblPrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_splitterConnection.BackColor = System.Drawing.Color.DarkGray;
			this.m_splitterConnection.Location = new System.Drawing.Point(237, 0);
			this.m_splitterConnection.MinExtra = 60;
			this.m_splitterConnection.MinSize = 100;
			this.m_splitterConnection.Name = "m_splitterConnection";
			this.m_splitterConnection.Size = new System.Drawing.Size(1, 31);
			this.m_splitterConnection.TabIndex = 23;
			this.m_splitterConnection.TabStop = false;
			this.m_splitterConnection.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(OnColumnSizeChanged);
			this.m_lblName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.m_lblName.AutoEllipsis = true;
			this.m_lblName.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_lblName.ForeColor = System.Drawing.Color.White;
			this.m_lblName.Location = new System.Drawing.Point(6, 2);
			this.m_lblName.Name = "m_lblName";
			this.m_lblName.Size = new System.Drawing.Size(88, 27);
			this.m_lblName.TabIndex = 0;
			this.m_lblName.Tag = "";
			this.m_lblName.Text = "Name";
			this.m_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_pnlConnection.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlConnection.Controls.Add(this.m_lblConnection);
			this.m_pnlConnection.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_pnlConnection.Location = new System.Drawing.Point(137, 0);
			this.m_pnlConnection.Margin = new System.Windows.Forms.Padding(0);
			this.m_pnlConnection.Name = "m_pnlConnection";
			this.m_pnlConnection.Size = new System.Drawing.Size(100, 31);
			this.m_pnlConnection.TabIndex = 22;
			this.m_lblConnection.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.m_lblConnection.AutoEllipsis = true;
			this.m_lblConnection.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.m_lblConnection.ForeColor = System.Drawing.Color.White;
			this.m_lblConnection.Location = new System.Drawing.Point(6, 2);
			this.m_lblConnection.Name = "m_lblConnection";
			this.m_lblConnection.Size = new System.Drawing.Size(88, 27);
			this.m_lblConnection.TabIndex = 0;
			this.m_lblConnection.Tag = "";
			this.m_lblConnection.Text = "Verbindung";
			this.m_lblConnection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_splitterName.BackColor = System.Drawing.Color.DarkGray;
			this.m_splitterName.Location = new System.Drawing.Point(136, 0);
			this.m_splitterName.MinExtra = 60;
			this.m_splitterName.MinSize = 100;
			this.m_splitterName.Name = "m_splitterName";
			this.m_splitterName.Size = new System.Drawing.Size(1, 31);
			this.m_splitterName.TabIndex = 21;
			this.m_splitterName.TabStop = false;
			this.m_splitterName.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(OnColumnSizeChanged);
			this.m_pnlName.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlName.Controls.Add(this.m_lblName);
			this.m_pnlName.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_pnlName.Location = new System.Drawing.Point(36, 0);
			this.m_pnlName.Margin = new System.Windows.Forms.Padding(0);
			this.m_pnlName.Name = "m_pnlName";
			this.m_pnlName.Size = new System.Drawing.Size(100, 31);
			this.m_pnlName.TabIndex = 20;
			this.m_splitterAddr.BackColor = System.Drawing.Color.DarkGray;
			this.m_splitterAddr.Location = new System.Drawing.Point(35, 0);
			this.m_splitterAddr.MinExtra = 60;
			this.m_splitterAddr.Name = "m_splitterAddr";
			this.m_splitterAddr.Size = new System.Drawing.Size(1, 31);
			this.m_splitterAddr.TabIndex = 19;
			this.m_splitterAddr.TabStop = false;
			this.m_splitterAddr.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(OnColumnSizeChanged);
			this.m_pnlAddr.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlAddr.Controls.Add(this.m_lblAddr);
			this.m_pnlAddr.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_pnlAddr.Location = new System.Drawing.Point(0, 0);
			this.m_pnlAddr.Margin = new System.Windows.Forms.Padding(0);
			this.m_pnlAddr.Name = "m_pnlAddr";
			this.m_pnlAddr.Size = new System.Drawing.Size(35, 31);
			this.m_pnlAddr.TabIndex = 18;
			this.m_lblH1.BackColor = System.Drawing.Color.Black;
			this.m_lblH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lblH1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_lblH1.Location = new System.Drawing.Point(0, 31);
			this.m_lblH1.Name = "m_lblH1";
			this.m_lblH1.Size = new System.Drawing.Size(1271, 1);
			this.m_lblH1.TabIndex = 17;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.m_pnlProperties);
			base.Controls.Add(this.m_splitterUser);
			base.Controls.Add(this.m_pnlUser);
			base.Controls.Add(this.m_splitterStatus);
			base.Controls.Add(this.m_pnlStatus);
			base.Controls.Add(this.m_splitterProgress);
			base.Controls.Add(this.m_pnlProgress);
			base.Controls.Add(this.m_splitterPrg);
			base.Controls.Add(this.m_pnlPrg);
			base.Controls.Add(this.m_splitterConnection);
			base.Controls.Add(this.m_pnlConnection);
			base.Controls.Add(this.m_splitterName);
			base.Controls.Add(this.m_pnlName);
			base.Controls.Add(this.m_splitterAddr);
			base.Controls.Add(this.m_pnlAddr);
			base.Controls.Add(this.m_lblH1);
			this.BackColor = System.Drawing.Color.DimGray;
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			base.Name = "MachineListHeader";
			base.Size = new System.Drawing.Size(1271, 32);
			this.m_pnlUser.ResumeLayout(false);
			this.m_pnlStatus.ResumeLayout(false);
			this.m_pnlProgress.ResumeLayout(false);
			this.m_pnlPrg.ResumeLayout(false);
			this.m_pnlConnection.ResumeLayout(false);
			this.m_pnlName.ResumeLayout(false);
			this.m_pnlAddr.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
