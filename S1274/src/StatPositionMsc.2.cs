/*
 * Shows machine positions as a numeric readout of five axes and as a cursor on a graph that
 * projects two of the X, Y and Z axes, chosen by a mode. UpdateGraphs binds the cursor and range
 * fields to the axes of the current mode, then sizes the graph and sets the axis ranges. The timer
 * calls UpdatePosition to move the cursor from those fields, so until the first UpdateGraphs the
 * cursor stays put. Load, the mode buttons and Run all rebind the graph, and the mode is saved and
 * restored through the settings file.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using CYNETIX;
using S1275;


namespace S1274
{
    public partial class StatPositionMsc : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Saved to the settings file as its int value, so the order of the members decides how
        /// stored numbers map back to modes.
        /// </summary>
        enum Emode
        {
            XY,
            XZ,
            ZY
        }

        Emode m_eMode;

        /// <summary>
        /// Bound by UpdateGraphs to the axis shown horizontally, and null before its first call;
        /// the Y fields below work the same way for the vertical axis.
        /// </summary>
        TclValue<int> m_vPosX;
        TclValue<int> m_vMinX;
        TclValue<int> m_vMaxX;

        TclValue<int> m_vPosY;
        TclValue<int> m_vMinY;
        TclValue<int> m_vMaxY;

        #region ctor/dtor

        public StatPositionMsc()
        {
            InitializeComponent();
        }

        #endregion

        #region file i/o

        public void ApplySettings(TclFileHandle file)
        {
            if (file == null) return;

            int uiTemp = 0;
            App.FileIo.Read(file, "PosGraph.Mode", ref uiTemp, 0);
            // The cast does not check the range: a stored value outside 0 to 2 turns on no mode
            // button, and the switch in UpdateGraphs then matches no case.
            m_eMode = (Emode)uiTemp;

            UpdateControls();
        }

        public void SaveSettings(TclFileHandle file)
        {
            App.FileIo.Write(file, "PosGraph.Mode", (int)m_eMode);
        }

        #endregion

        #region functions

        void AdjustItems()
        {
            // The A readout and its label show only when vbUseAxisA is set.
            m_lblPosMscA.Visible = App.Data.H2C.vbUseAxisA.Value;
            m_vPosMscA.Visible = App.Data.H2C.vbUseAxisA.Value;
        }

        public void UpdateControls()
        {
            // Each toggle is on only while its mode is current, so a click on another button is
            // undone here.
            m_btnModeXY.Value = m_eMode == Emode.XY;
            m_btnModeXZ.Value = m_eMode == Emode.XZ;
            m_btnModeZY.Value = m_eMode == Emode.ZY;

            m_vPosMscX.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.X]);
            m_vPosMscY.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.Y]);
            m_vPosMscZ.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.Z]);
            m_vPosMscB.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.B]);
            m_vPosMscA.AssignValue(App.Data.C2H.avnPosMsc[(int)Axis.A]);
        }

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

                // ZY puts Z on the horizontal graph axis and Y on the vertical one.
                case Emode.ZY:
                    m_vPosX = App.Data.C2H.avnPosMsc[(int)Axis.Z];
                    m_vMinX = App.Data.H2C.avnPosMscMin[(int)Axis.Z];
                    m_vMaxX = App.Data.H2C.avnPosMscMax[(int)Axis.Z];

                    m_vPosY = App.Data.C2H.avnPosMsc[(int)Axis.Y];
                    m_vMinY = App.Data.H2C.avnPosMscMin[(int)Axis.Y];
                    m_vMaxY = App.Data.H2C.avnPosMscMax[(int)Axis.Y];
                    break;
            }

            // Raw integer values are divided by 1000, so 12500 becomes 12.5; UpdatePosition uses
            // the same scale for the cursor.
            double dMinX = m_vMinX.Value / 1000.0;
            double dMaxX = m_vMaxX.Value / 1000.0;
            double dMinY = m_vMinY.Value / 1000.0;
            double dMaxY = m_vMaxY.Value / 1000.0;

            double dW = dMaxX - dMinX;
            double dH = dMaxY - dMinY;

            Size szGraph = m_Graph.Size;
            szGraph.Height = m_Graph.Size.Height;
            // Keeps the graph height and scales the width to match the ratio of the two spans. For
            // example, a height of 243 with an X span of 400 and a Y span of 300 gives a width of
            // 324.
            szGraph.Width = (int)(szGraph.Height * dW / dH);

            m_Graph.Size = szGraph;
            // Adds room for the readouts and buttons to the left of the graph.
            this.Width = szGraph.Width + 252;

            m_AxisX.Range = new Range(dMinX, dMaxX);
            m_AxisY.Range = new Range(dMinY, dMaxY);
        }

        public void UpdatePosition()
        {
            try
            {
                // Runs every 10 ms from the timer, and the empty catch also covers calls made
                // before UpdateGraphs has bound the fields.
                m_Cursor.XPosition = m_vPosX.Value / 1000.0;
                m_Cursor.YPosition = m_vPosY.Value / 1000.0;
            }
            catch
            {
            }
        }

        #endregion

        #region public

        public void Run()
        {
            // Visibility is refreshed first, then the graph is rebound, because App.Data values
            // may have changed.
            AdjustItems();
            UpdateGraphs();
        }

        #endregion

        #region events

        void StatPositionGraph_Load(object sender, System.EventArgs e)
        {
            UpdateControls();
            UpdateGraphs();
        }


        void OnChangeMode(object sender, System.EventArgs e)
        {
            if (sender == m_btnModeXY) m_eMode = Emode.XY;
            if (sender == m_btnModeXZ) m_eMode = Emode.XZ;
            if (sender == m_btnModeZY) m_eMode = Emode.ZY;

            UpdateControls();
            UpdateGraphs();
        }

        private void m_timerUpdate_Tick(object sender, EventArgs e)
        {
            UpdatePosition();
        }

        #endregion
    }
}
