/*
 * Shows and edits spindle settings held in App.Data. On load, two value displays are bound to the
 * spindle's NMax and TWarmup values. A timer then keeps the direction checkbox and the
 * spindle-type radio buttons in step with those shared values, and the event handlers write user
 * choices back to them.
 */
using System;
using System.Windows.Forms;
using EST1275;
using CYNETIX;

namespace S1274
{
	public partial class CtrlParamSpl : UserControl
	{
		private short m_nAxis = Axis.X;

		public CtrlParamSpl()
		{
			InitializeComponent();
		}

		private void CtrlParamSpl_Load(object sender, EventArgs e)
		{
			m_vNMax.AssignValue(App.Data.H2Ccopy.vnSplNMax);
			m_vTWarmup.AssignValue(App.Data.H2Ccopy.vnSplTWarmup);
		}

		private void m_timerUpdate_Tick(object sender, EventArgs e)
		{
			// Refreshing is skipped while the control is hidden.
			if (!Visible)
			{
				return;
			}

			// The type buttons are shown only for the TE or AG controllers. The D2100 button is
			// shown only for AG.
			bool button = App.Data.C2H.vnSplController.Value == SpindleController.TE ||
						  App.Data.C2H.vnSplController.Value == SpindleController.AG;

			// Drehrichtung:

			m_cbInvDir.Enabled = App.UserLevel >= App.Data.H2Ccopy.vbSplInvDir.MinUserlevel;
			// Setting Checked here raises CheckedChanged when the value differs, which writes the
			// same value back.
			m_cbInvDir.Checked = App.Data.H2Ccopy.vbSplInvDir.Value;

			// Gerätetyp:

			m_rbSycoTec4033.Visible = button;
			m_rbSycoTec4033.Enabled = App.UserLevel >= App.Data.H2Ccopy.vnSplType.MinUserlevel;
			m_rbSycoTec4033.Checked = App.Data.H2Ccopy.vnSplType.Value == SpindleType.SYCOTEC_4033;

			m_rbSplTypeJaegerZ33_D060.Visible = button;
			m_rbSplTypeJaegerZ33_D060.Enabled = App.UserLevel >= App.Data.H2Ccopy.vnSplType.MinUserlevel;
			m_rbSplTypeJaegerZ33_D060.Checked = App.Data.H2Ccopy.vnSplType.Value ==
												SpindleType.JAEGER_Z33_D060;

			m_rbSplTypeJaegerZ33_D2100.Visible = button &&
												 App.Data.C2H.vnSplController.Value ==
												 SpindleController.AG;
			m_rbSplTypeJaegerZ33_D2100.Enabled = App.UserLevel >= App.Data.H2Ccopy.vnSplType.MinUserlevel;
			m_rbSplTypeJaegerZ33_D2100.Checked = App.Data.H2Ccopy.vnSplType.Value ==
												 SpindleType.JAEGER_Z33_D2100;
		}

		private void m_rbSycoTec4033_Click(object sender, EventArgs e)
		{
			// The type buttons use Click rather than CheckedChanged, so the timer setting Checked
			// in code does not write back.
			App.Data.H2Ccopy.vnSplType.Value = SpindleType.SYCOTEC_4033;
		}

		private void m_rbSplTypeJaegerZ33_D060_Click(object sender, EventArgs e)
		{
			App.Data.H2Ccopy.vnSplType.Value = SpindleType.JAEGER_Z33_D060;
		}

		private void m_rbSplTypeJaegerZ33_D2100_Click(object sender, EventArgs e)
		{
			App.Data.H2Ccopy.vnSplType.Value = SpindleType.JAEGER_Z33_D2100;
		}

		private void m_cbInvDir_CheckedChanged(object sender, EventArgs e)
		{
			App.Data.H2Ccopy.vbSplInvDir.Value = m_cbInvDir.Checked;
		}
	}
}
