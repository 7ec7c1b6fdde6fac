/*
 * Shows the machine's axis positions as numeric readouts and marks the current position with a
 * cursor on a graph whose axes span the configured minimum and maximum of one chosen plane. The
 * plane (mode) is loaded from and saved to a settings file and switched by three toggle buttons.
 * UpdateGraphs binds the mode's axis values into the shared m_vPos/m_vMin/m_vMax fields, and
 * UpdatePosition, driven by the timer, reads only those fields, so UpdateGraphs must run before
 * the cursor can move.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EST1275;
using CYNETIX;
using NationalInstruments.UI;

namespace S1274
{
    public partial class StatPositionMsc : UserControl
    {
        /// <summary>
        /// The integer values are what SaveSettings writes and ApplySettings reads, so renumbering
        /// them changes the meaning of stored settings.
        /// </summary>
        enum Emode
        {
            XY = 0,
            XZ = 1,
            ZY = 2
        }

        private Emode m_eMode = Emode.XY;
        /// <summary>
        /// Value objects for the graph's horizontal axis, rebound by UpdateGraphs on each call;
        /// they are null until it first runs.
        /// </summary>
        private TclValue<int> m_vPosX;
        private TclValue<int> m_vMinX;
        private TclValue<int> m_vMaxX;
        /// <summary>
        /// Same as the horizontal fields, but for the graph's vertical axis.
        /// </summary>
        private TclValue<int> m_vPosY;
        private TclValue<int> m_vMinY;
        private TclValue<int> m_vMaxY;

        public StatPositionMsc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null file leaves the current mode and skips the control refresh; XY is passed to the
        /// read as the default.
        /// </summary>
        public void ApplySettings(TclFileHandle file)
        {
            if (file == null)
                return;
            int i = 0;
            App.FileIo.Read(file, "PosGraph.Mode", ref i, (int)Emode.XY);

            // The cast is unchecked: a stored value outside 0 to 2 turns on no button and matches
            // no case in UpdateGraphs, which then keeps its earlier bindings.
            m_eMode = (Emode)i;

            UpdateControls();
        }

        public void SaveSettings(TclFileHandle file)
        {
            App.FileIo.Write(file, "PosGraph.Mode", (int)m_eMode);

        }

        /// <summary>
        /// AdjustItems
        /// </summary>
        private void AdjustItems()
        {
            // Axis A shows only when its use flag is set, B is hidden on the CS and CMK_4AX types,
            // and C shows only on CMATIK; each readout follows its label.
            m_lblPosMscA.Visible = App.Data.H2C.vbUseAxisA.Value;
            m_vPosMscA.Visible = m_lblPosMscA.Visible;
            m_lblPosMscB.Visible = !App.Config.MachineTypeCS && !App.Config.MachineTypeCMK_4AX;
            m_vPosMscB.Visible = m_lblPosMscB.Visible;
            m_lblPosMscC.Visible = App.Config.MachineTypeCMATIK;
            m_vPosMscC.Visible = m_lblPosMscC.Visible;
            //........................................
            if (App.Config.MachineTypeCMK_CS || App.Config.MachineTypeCMATIK)
            {
                // On these types the XY and XZ captions are swapped compared with the other types,
                // and the ZY button gets a different image.
                m_btnModeXY.Text = App.Str.Top.Text;
                m_btnModeXZ.Text = App.Str.Front.Text;
                m_btnModeZY.Image = Properties.Resources.GraphZY2.ToBitmap();
            }
            else
            {
                m_btnModeXY.Text = App.Str.Front.Text;
                m_btnModeXZ.Text = App.Str.Top.Text;
                m_btnModeZY.Image = Properties.Resources.GraphZY1.ToBitmap();
            }
        }

        /// <summary>
        /// UpdateControls
        /// </summary>
        public void UpdateControls()
        {
            // Exactly one button is on, the one matching the mode, even after clicking a button
            // that was already on.
            m_btnModeXY.Value = m_eMode == Emode.XY;
            m_btnModeXZ.Value = m_eMode == Emode.XZ;
            m_btnModeZY.Value = m_eMode == Emode.ZY;

            // Readouts refresh only when UpdateControls is called, not on the timer.
            m_vPosMscX.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.X]);
            m_vPosMscY.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.Y]);
            m_vPosMscZ.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.Z]);
            m_vPosMscA.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.A]);
            m_vPosMscB.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.B]);
            m_vPosMscC.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.C]);
        }

        /// <summary>
        /// UpdateGraphs
        /// </summary>
        public void UpdateGraphs()
        {
            switch (m_eMode)
            {
                case Emode.XY:
                    m_vPosX = App.Data.C2H.avnPosMsc[(int)Axis.X];
                    m_vMinX = App.Data.H2C.avnPosMscMin[(int)Axis.X];
                    m_vMaxX = App.Data.H2C.avnPosMscMax[(int)Axis.X];
                    m_vPosY = App.Data.C2H.avnPosMsc[(int)Axis.Y];
                    m_vMinY = App.Data.H2C.avnPosMscMin[(int)Axis.Y];
                    m_vMaxY = App.Data.H2C.avnPosMscMax[(int)Axis.Y];
                    break;
                case Emode.XZ:
                    m_vPosX = App.Data.C2H.avnPosMsc[(int)Axis.X];
                    m_vMinX = App.Data.H2C.avnPosMscMin[(int)Axis.X];
                    m_vMaxX = App.Data.H2C.avnPosMscMax[(int)Axis.X];
                    m_vPosY = App.Data.C2H.avnPosMsc[(int)Axis.Z];
                    m_vMinY = App.Data.H2C.avnPosMscMin[(int)Axis.Z];
                    m_vMaxY = App.Data.H2C.avnPosMscMax[(int)Axis.Z];
                    break;
                case Emode.ZY:
                    // On CMATIK the ZY plane puts Y horizontal and Z vertical; other types put Z
                    // horizontal and Y vertical.
                    if (App.Config.MachineTypeCMATIK)
                    {
                        m_vPosX = App.Data.C2H.avnPosMsc[(int)Axis.Y];
                        m_vMinX = App.Data.H2C.avnPosMscMin[(int)Axis.Y];
                        m_vMaxX = App.Data.H2C.avnPosMscMax[(int)Axis.Y];
                        m_vPosY = App.Data.C2H.avnPosMsc[(int)Axis.Z];
                        m_vMinY = App.Data.H2C.avnPosMscMin[(int)Axis.Z];
                        m_vMaxY = App.Data.H2C.avnPosMscMax[(int)Axis.Z];
                    }
                    else
                    {
                        m_vPosX = App.Data.C2H.avnPosMsc[(int)Axis.Z];
                        m_vMinX = App.Data.H2C.avnPosMscMin[(int)Axis.Z];
                        m_vMaxX = App.Data.H2C.avnPosMscMax[(int)Axis.Z];
                        m_vPosY = App.Data.C2H.avnPosMsc[(int)Axis.Y];
                        m_vMinY = App.Data.H2C.avnPosMscMin[(int)Axis.Y];
                        m_vMaxY = App.Data.H2C.avnPosMscMax[(int)Axis.Y];
                    }
                    break;
            }
            //
            double dMinX = m_vMinX.Value / 1000.0;
            // Integer values are divided by 1000 for the graph, e.g. 250000 becomes 250.0.
            double dMaxX = m_vMaxX.Value / 1000.0;
            double dMinY = m_vMinY.Value / 1000.0;
            double dMaxY = m_vMaxY.Value / 1000.0;
            //
            double dLengthX = dMaxX - dMinX;
            double dLengthY = dMaxY - dMinY;
            //
            Size size = m_Graph.Size;
            //
            size.Height = m_Graph.Size.Height;
            // Height stays fixed and width follows the span ratio, e.g. X span 400, Y span 200,
            // height 243 gives width 486.
            size.Width = (int)(size.Height * dLengthX / dLengthY);
            //
            m_Graph.Size = size;
            // The fixed 252 pixels leave room for the readouts and mode buttons to the left of the
            // graph.
            this.Width = size.Width + 252;
            //
            m_AxisX.Range = new Range(dMinX, dMaxX);
            m_AxisY.Range = new Range(dMinY, dMaxY);
            // The X axis is inverted on every type except CMATIK.
            m_AxisX.Inverted = !App.Config.MachineTypeCMATIK;
        }

        /// <summary>
        /// UpdatePosition
        /// </summary>
        public void UpdatePosition()
        {
            // Any exception, such as null fields before the first UpdateGraphs, is swallowed and
            // the cursor keeps its last position.
            try
            {
                m_Cursor.XPosition = m_vPosX.Value / 1000.0;
                m_Cursor.YPosition = m_vPosY.Value / 1000.0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Run
        /// </summary>
        public void Run()
        {
            // Refreshes visibility and captions for the machine type, then rebinds the graph for
            // the current mode.
            AdjustItems();
            UpdateGraphs();
        }

        /// <summary>
        /// StatPositionGraph_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StatPositionGraph_Load(object sender, EventArgs e)
        {
            UpdateControls();
            UpdateGraphs();
        }

        /// <summary>
        /// OnChangeMode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChangeMode(object sender, EventArgs e)
        {
            // A sender that is none of the three buttons leaves the mode unchanged, but the
            // controls and graph are still refreshed.
            if (sender == m_btnModeXY)
            {
                m_eMode = Emode.XY;
            }
            if (sender == m_btnModeXZ)
            {
                m_eMode = Emode.XZ;
            }
            if (sender == m_btnModeZY)
            {
                m_eMode = Emode.ZY;
            }

            UpdateControls();
            UpdateGraphs();
        }

        /// <summary>
        /// m_timerUpdate_Tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_timerUpdate_Tick(object sender, EventArgs e)
        {
            // Fires every 10 ms as set in the designer; only the cursor is moved here.
            UpdatePosition();
        }
    }
}
