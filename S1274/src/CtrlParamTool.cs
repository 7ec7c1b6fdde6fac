/*
 * Displays six tool wear limits. When the control loads, each CtrlValue made by
 * InitializeComponent is bound through AssignValue to one entry of
 * App.Data.H2Ccopy.avnToolSMaxV23.
 */
using System;
using System.Windows.Forms;

namespace S1274
{
    /// <summary>
    /// Application control to display the tool wear limits
    /// </summary>
    public partial class CtrlParamTool : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CtrlParamTool()
        {
            // Must run first: it creates the value fields and hooks the Load handler that binds
            // them.
            InitializeComponent();
        }

        /// <summary>
        /// Event handler Load
        /// </summary>
        private void CtrlParamTool_Load(object sender, EventArgs e)
        {
            // The EST1275.Tool value cast to int selects the array entry, so field Tn shows entry
            // Tn.
            m_vToolSMaxT1.AssignValue(App.Data.H2Ccopy.avnToolSMaxV23[(int)EST1275.Tool.T1]);
            m_vToolSMaxT2.AssignValue(App.Data.H2Ccopy.avnToolSMaxV23[(int)EST1275.Tool.T2]);
            m_vToolSMaxT3.AssignValue(App.Data.H2Ccopy.avnToolSMaxV23[(int)EST1275.Tool.T3]);
            m_vToolSMaxT4.AssignValue(App.Data.H2Ccopy.avnToolSMaxV23[(int)EST1275.Tool.T4]);
            m_vToolSMaxT5.AssignValue(App.Data.H2Ccopy.avnToolSMaxV23[(int)EST1275.Tool.T5]);
            m_vToolSMaxT6.AssignValue(App.Data.H2Ccopy.avnToolSMaxV23[(int)EST1275.Tool.T6]);
        }

        /// <summary>
        /// Event handler Timer
        /// </summary>
        private void m_timerUpdate_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in InitializeComponent, so ticks also arrive while the control
            // is hidden.
            if (Visible)
            {
            }
        }

        // ============================================================
        // IMPLEMENTATIONS
        // ============================================================
        #region IMPLEMENTATIONS

        #endregion IMPLEMENTATIONS
    }
}
