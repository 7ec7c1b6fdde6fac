/*
 * Test-mode panel that registers itself as a module and shows itself as its window. It passes
 * settings load and save to the rotative-axes and device tests. Each Run always drives the device
 * test, but the tab adjustment, minimum-current test and rotative test wait until the HMI reports
 * init ok.
 */
using System;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
	/// <summary>
	/// Summary description for Tests.
	/// </summary>
	public partial class ModeTest : UserControl, IModule
	{
		public ModeTest()
		{
			InitializeComponent();
			App.Modules.Add(this);
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = null;
			ucWindow = this;
		}

		public string GetName()
		{
			return "ModeTest";
		}

		public void ApplySettings(TclFileHandle file)
		{
			m_TestRotative.ApplySettings(file);
			m_TestDevice.ApplySettings(file);
		}

		public void SaveSettings(TclFileHandle file)
		{
			m_TestRotative.SaveSettings(file);
			m_TestDevice.SaveSettings(file);
		}
		
		/// <summary>
		/// Users below Developer lose the rotative-axes tab; otherwise it is re-inserted only if
		/// missing, right after the minimum-current tab (index 0 gives 1), so repeated calls never
		/// duplicate it.
		/// </summary>
		private void AdjustItems()
		{
			// Achsen 'Rund' TAB und Page
			if (App.UserLevel < TclUser.EUserlevel.Developer)
				m_tcTest.TabPages.Remove(m_tabAxesRound);
			else if (m_tcTest.TabPages.IndexOf(m_tabAxesRound) < 0)
				m_tcTest.TabPages.Insert(m_tcTest.TabPages.IndexOf(m_tabMinCurrent) + 1, m_tabAxesRound);
		}

		public TestDevice TestDevice
		{
			get { return m_TestDevice; }
		}

		public void UpdateControls()
		{				
		}

		public void Run()
		{
			// TestDevice also follows the connection while init is not ok.
			m_TestDevice.Run();
			if(false == App.Data.HMI.vbStatInitOk.Value ) return; 
			AdjustItems();
			m_TestMinCurrent.Run();
			m_TestRotative.Run();
		}

		private void ModeTest_Load(object sender, EventArgs e)
		{
			UpdateControls();
			BackColor = Oem.BgColor1;
		}

		private void m_tcTest_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// Switching tabs is refused while the controller reports a running test.
			if (App.Data.C2H.vbStatRunTest.Value)
				e.Cancel = true;
		}
	}
}
