/*
 * Shows a live position page with workpiece values for the X, Y, Z, A and B axes and the blank
 * changer's machine X, Y and Z, and adds itself to App.Modules when built. Each Run first fits
 * axis visibility, the axis image and the blank changer box to the machine config, runs the
 * embedded machine-position panel, then recomputes the workpiece values. UpdateControls, called on
 * Load, hands those value objects and the blank changer positions to the display controls.
 * Settings are passed through to the embedded panel.
 */
using System;
using System.Windows.Forms;

using CYNETIX;

namespace S1274
{
	public partial class StatPosition : UserControl, IModule
	{
		/// <summary>
		/// Recomputed by UpdateIndicators on every Run; each starts at 0 until the first Run.
		/// </summary>
		private TclValue<int> m_vnPosWksX = new TclValue<int>(default(TclValueBase.ECategory), "m_vnPosWksX", 0);
		private TclValue<int> m_vnPosWksY = new TclValue<int>(default(TclValueBase.ECategory), "m_vnPosWksY", 0);
		private TclValue<int> m_vnPosWksZ = new TclValue<int>(default(TclValueBase.ECategory), "m_vnPosWksZ", 0);
		private TclValue<int> m_vnPosWksB = new TclValue<int>(default(TclValueBase.ECategory), "m_vnPosWksB", 0);
		private TclValue<int> m_vnPosWksA = new TclValue<int>(default(TclValueBase.ECategory), "m_vnPosWksA", 0);
		
		public StatPosition()
		{
		    InitializeComponent();
			
			// Every instance joins the module list as soon as it is constructed.
			App.Modules.Add(this);
		}
		
		#region IModul
		
		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = null;
			ucWindow = this;
		}
		
		public string GetName()
		{
		    return "StatPosition";
		}
		
		public void ApplySettings(TclFileHandle file)
		{
				// A null file leaves the panel's settings as they are, while SaveSettings passes
				// its file on without this check.
				if (file == null)
                {
                    return;
                }

            m_PosMsc.ApplySettings(file);
		}
		
		public void SaveSettings(TclFileHandle file)
		{
            m_PosMsc.SaveSettings(file);
		}
		
		#endregion	// IModul

        #region private
		
        private void AdjustItems()
        {
			// vbUseAxisA
			m_lblPosWksA.Visible = App.Data.H2C.vbUseAxisA.Value;
			m_vPosWksA.Visible = m_lblPosWksA.Visible;

			// B is hidden on CS and CMK_4AX machines, which also get the XYZA image below.
			m_lblPosWksB.Visible = !App.Config.MachineTypeCS && !App.Config.MachineTypeCMK_4AX;
			m_vPosWksB.Visible = m_lblPosWksB.Visible;

			// Machine types are checked before vbUseAxisA, so that flag picks the image only for
			// other types; a CMK_5AX machine shows XYZBA_2 whether or not A is in use.
			if (App.Config.MachineTypeCMK_4AX || App.Config.MachineTypeCS)
			{
				m_pbAxis.Image = S1274.Properties.Resources.XYZA;
			}
			else if (App.Config.MachineTypeCMK_5AX)
			{
				m_pbAxis.Image = S1274.Properties.Resources.XYZBA_2;
			}
			else if (App.Config.MachineTypeCMATIK)
			{
			    m_pbAxis.Image = S1274.Properties.Resources.XYZBA_4;
			}
			else if (App.Data.H2C.vbUseAxisA.Value)
			{
				m_pbAxis.Image = S1274.Properties.Resources.XYZBA;
			}
			else
			{
				m_pbAxis.Image = S1274.Properties.Resources.XYZB;
			}

		    m_gbBc.Visible = App.Config.BcAvailable;
        }
		
		#endregion	// private
		
		#region MDI Call-Backs

        public void UpdateControls()
        {
			// The value objects themselves are passed, not their current numbers.
			m_vPosWksX.AssignValue(m_vnPosWksX);
			m_vPosWksY.AssignValue(m_vnPosWksY);
			m_vPosWksZ.AssignValue(m_vnPosWksZ);
			m_vPosWksA.AssignValue(m_vnPosWksA);
			m_vPosWksB.AssignValue(m_vnPosWksB);

			m_vPosMscBcX.AssignValue(App.Data.C2H.avnPosMsc[(int)EST1275.Axis.BCX]);
			m_vPosMscBcY.AssignValue(App.Data.C2H.avnPosMsc[(int)EST1275.Axis.BCY]);
			m_vPosMscBcZ.AssignValue(App.Data.C2H.avnPosMsc[(int)EST1275.Axis.BCZ]);
        }
		
        private void UpdateIndicators()
        {
			// Werkstück-Koordinaten
			m_vnPosWksX.Value = App.Data.C2H.avnPosMsc[(int)EST1275.Axis.X].Value
			                  - App.Data.H2C.avnPosWksRef[(int)EST1275.Axis.X].Value
			                  - App.Data.C2H.avnUks[(int)EST1275.Axis.X].Value;
			m_vnPosWksY.Value = App.Data.C2H.avnPosMsc[(int)EST1275.Axis.Y].Value
			                  - App.Data.H2C.avnPosWksRef[(int)EST1275.Axis.Y].Value
			                  - App.Data.C2H.avnUks[(int)EST1275.Axis.Y].Value;
			m_vnPosWksZ.Value = App.Data.C2H.avnPosMsc[(int)EST1275.Axis.Z].Value
			                  - App.Data.H2C.avnPosWksRef[(int)EST1275.Axis.Z].Value
			                  - App.Data.C2H.avnUks[(int)EST1275.Axis.Z].Value;
			m_vnPosWksA.Value = App.Data.C2H.avnPosMsc[(int)EST1275.Axis.A].Value
			                  - App.Data.H2C.avnPosWksRef[(int)EST1275.Axis.A].Value
			                  - App.Data.C2H.avnUks[(int)EST1275.Axis.A].Value;
			m_vnPosWksB.Value = App.Data.C2H.avnPosMsc[(int)EST1275.Axis.B].Value
			                  - App.Data.H2C.avnPosWksRef[(int)EST1275.Axis.B].Value
			                  - App.Data.C2H.avnUks[(int)EST1275.Axis.B].Value;

			// Z-Wert auf Spindellaufebene mit Werkzeuglänge
			m_vnPosWksZ.Value -= App.Data.C2H.vnToolLen.Value;
		}

        public void Run()
        {
			// Layout is fitted first, then the embedded panel runs, and workpiece values are
			// computed last.
			AdjustItems();

			m_PosMsc.Run();
			UpdateIndicators();
		}
		
		#endregion	// MDI Call-Backs
		
		#region Events
		
		private void StatPosition_Load(object sender, EventArgs e)
		{
		    UpdateControls();
		}
		
		#endregion	// Events
    }
}
