/*
 * Shows the workpiece position of each axis. Run sets axis A's visibility and the axis picture
 * from the A-axis flag, runs the embedded machine-position panel, and then works out each
 * workpiece value as machine position minus workpiece reference. UpdateControls only copies the
 * stored values into the display controls, so the screen shows fresh numbers only when it is
 * called after Run. Loading and saving settings is passed on to the embedded panel.
 */
using System.Windows.Forms;
using CYNETIX;
using S1275;

namespace S1274
{
    public partial class StatPosition : UserControl, IModule
    {
        /// <summary>
        /// Workpiece positions for each axis, starting at 0. UpdateIndicators writes them and
        /// UpdateControls reads them.
        /// </summary>
        private readonly TclValue<int> m_vnPosWksX = new TclValue<int>(TclValueBase.ECategory.Local, "m_vnPosWksX", 0);
        private readonly TclValue<int> m_vnPosWksY = new TclValue<int>(TclValueBase.ECategory.Local, "m_vnPosWksY", 0);
        private readonly TclValue<int> m_vnPosWksZ = new TclValue<int>(TclValueBase.ECategory.Local, "m_vnPosWksZ", 0);
        private readonly TclValue<int> m_vnPosWksB = new TclValue<int>(TclValueBase.ECategory.Local, "m_vnPosWksB", 0);
        private readonly TclValue<int> m_vnPosWksA = new TclValue<int>(TclValueBase.ECategory.Local, "m_vnPosWksA", 0);

        public StatPosition()
        {
            InitializeComponent();
            // Each new instance adds itself to the module list.
            App.Modules.Add(this);
        }

        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            // There is no separate form, because this control is the window.
            frmWindow = null;
            ucWindow = this;
        }

        public string GetName() { return "StatPosition"; }

        public void ApplySettings(TclFileHandle file)
        {
            // A null file skips loading; SaveSettings passes its file on without this check.
            if (file == null) return;
            m_PosMsc.ApplySettings(file);
        }
        public void SaveSettings(TclFileHandle file) { m_PosMsc.SaveSettings(file); }

        private void AdjustItems()
        {
            m_lblPosWksA.Visible = App.Data.H2C.vbUseAxisA.Value;
            m_vPosWksA.Visible = App.Data.H2C.vbUseAxisA.Value;
            // The picture with axis A is shown only when axis A is in use.
            m_pbAxis.Image = App.Data.H2C.vbUseAxisA.Value ? Properties.Resources.XYZBA : Properties.Resources.XYZB;
        }

        public void UpdateControls()
        {
            m_vPosWksX.AssignValue(m_vnPosWksX);
            m_vPosWksY.AssignValue(m_vnPosWksY);
            m_vPosWksZ.AssignValue(m_vnPosWksZ);
            m_vPosWksB.AssignValue(m_vnPosWksB);
            m_vPosWksA.AssignValue(m_vnPosWksA);
        }
        private void UpdateIndicators()
        {
            m_vnPosWksX.Value = App.Data.C2H.avnPosMsc[(int)Axis.X].Value - App.Data.H2C.avnPosWksRef[(int)Axis.X].Value;
            m_vnPosWksY.Value = App.Data.C2H.avnPosMsc[(int)Axis.Y].Value - App.Data.H2C.avnPosWksRef[(int)Axis.Y].Value;
            m_vnPosWksB.Value = App.Data.C2H.avnPosMsc[(int)Axis.B].Value - App.Data.H2C.avnPosWksRef[(int)Axis.B].Value;
            m_vnPosWksA.Value = App.Data.C2H.avnPosMsc[(int)Axis.A].Value - App.Data.H2C.avnPosWksRef[(int)Axis.A].Value;
            // Z also subtracts the tool length. For example, machine 500, reference 100 and tool
            // 150 give 250.
            m_vnPosWksZ.Value = App.Data.C2H.avnPosMsc[(int)Axis.Z].Value - App.Data.H2C.avnPosWksRef[(int)Axis.Z].Value - App.Data.C2H.vnToolLen.Value;
        }

        public void Run()
        {
            AdjustItems();
            m_PosMsc.Run();
            UpdateIndicators();
        }

        private void StatPosition_Load(object sender, System.EventArgs e) { UpdateControls(); }
    }
}
