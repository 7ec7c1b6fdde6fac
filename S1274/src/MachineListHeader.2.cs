/*
 * Lays out a row of resizable column headings and keeps seven column widths in fields that are
 * loaded from and saved to a settings file. The fields carry the widths both ways:
 * AdjustColumnWidths pushes them onto the left-docked panels, and OnColumnSizeChanged reads them
 * back after the user drags a splitter. ApplySettings hands this header to every machine in
 * App.Network.Machines. After that, each splitter move asks every machine to lay out its own
 * columns again.
 */
using System;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
    public partial class MachineListHeader : UserControl
    {
        /// <summary>
        /// Column widths in pixels. The initial values match the designer sizes of the panels, and
        /// ApplySettings repeats the same numbers as read defaults.
        /// </summary>
        private int m_nWidthAddr = 35;
        private int m_nWidthName = 100;
        private int m_nWidthConnection = 100;
        private int m_nWidthPrg = 200;
        private int m_nWidthProgress = 150;
        private int m_nWidthStatus = 200;
        private int m_nWidthUser = 150;
        /// <summary>
        /// Each width setter stores the value and resizes the panels at once. Unlike ApplySettings,
        /// it does not clamp to the splitter's MinSize and does not notify machines.
        /// </summary>
        public int WidthAddr
        {
            get { return m_nWidthAddr; }
            set
            {
                m_nWidthAddr = value;
                AdjustColumnWidths();
            }
        }
        public int WidthName
        {
            get { return m_nWidthName; }
            set
            {
                m_nWidthName = value;
                AdjustColumnWidths();
            }
        }
        public int WidthConnection
        {
            get { return m_nWidthConnection; }
            set
            {
                m_nWidthConnection = value;
                AdjustColumnWidths();
            }
        }
        public int WidthPrg
        {
            get { return m_nWidthPrg; }
            set
            {
                m_nWidthPrg = value;
                AdjustColumnWidths();
            }
        }
        public int WidthProgress
        {
            get { return m_nWidthProgress; }
            set
            {
                m_nWidthProgress = value;
                AdjustColumnWidths();
            }
        }
        public int WidthStatus
        {
            get { return m_nWidthStatus; }
            set
            {
                m_nWidthStatus = value;
                AdjustColumnWidths();
            }
        }
        public int WidthUser
        {
            get { return m_nWidthUser; }
            set
            {
                m_nWidthUser = value;
                AdjustColumnWidths();
            }
        }

        public MachineListHeader()
        {
            InitializeComponent();
        }

        public void ApplySettings(TclFileHandle file)
        {
            // With no file, the method returns without changes, so the current widths stay.
            if (file == null)
            {
                return;
            }

            // Each field is reset first and then passed as the default for its read. So a key
            // missing from the file yields the built-in width, not the width the user last
            // dragged.
            m_nWidthAddr = 35;
            m_nWidthName = 100;
            m_nWidthConnection = 100;
            m_nWidthPrg = 200;
            m_nWidthProgress = 150;
            m_nWidthStatus = 200;
            m_nWidthUser = 150;
            App.FileIo.Read(file, "MachineListHeader.WidthAddr", ref m_nWidthAddr, m_nWidthAddr);
            // A stored width below the splitter's MinSize is raised to it. For example, a saved
            // WidthName of 60 becomes 100, the MinSize the designer sets on m_splitterName. Larger
            // values pass unchanged.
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
            // Panels are resized once, after all seven values are read and clamped.
            AdjustColumnWidths();

            foreach (Machine machine in App.Network.Machines)
            {
                // Each machine gets this header before it adjusts, so its columns can follow these
                // widths.
                machine.AssignHeader(this);
                machine.AdjustColumnWidths();
            }
        }

        /// <summary>
        /// Writes the same seven keys that ApplySettings reads. Renaming a key here without
        /// changing it there would drop that width on the next load.
        /// </summary>
        public void SaveSettings(TclFileHandle file)
        {
            App.FileIo.Write(file, "MachineListHeader.WidthAddr", m_nWidthAddr);
            App.FileIo.Write(file, "MachineListHeader.WidthName", m_nWidthName);
            App.FileIo.Write(file, "MachineListHeader.WidthConnection", m_nWidthConnection);
            App.FileIo.Write(file, "MachineListHeader.WidthPrg", m_nWidthPrg);
            App.FileIo.Write(file, "MachineListHeader.WidthProgress", m_nWidthProgress);
            App.FileIo.Write(file, "MachineListHeader.WidthStatus", m_nWidthStatus);
            App.FileIo.Write(file, "MachineListHeader.WidthUser", m_nWidthUser);
        }

        /// <summary>
        /// The panels are docked left in order, so changing a panel's width shifts its splitter and
        /// every column to its right.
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

        private void MachineListHeader_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// All seven splitters' SplitterMoved events share this handler. Re-reading all seven
        /// widths avoids tracking which splitter fired.
        /// </summary>
        private void OnColumnSizeChanged(object sender, SplitterEventArgs e)
        {
            m_nWidthAddr = m_pnlAddr.Width;
            m_nWidthName = m_pnlName.Width;
            m_nWidthConnection = m_pnlConnection.Width;
            m_nWidthPrg = m_pnlPrg.Width;
            m_nWidthProgress = m_pnlProgress.Width;
            m_nWidthStatus = m_pnlStatus.Width;
            m_nWidthUser = m_pnlUser.Width;

            // Unlike ApplySettings, this does not assign the header to machines again. It only
            // tells them to lay out their columns, relying on the header given to them earlier.
            foreach (Machine machine in App.Network.Machines)
            {
                machine.AdjustColumnWidths();
            }
        }
    }
}
