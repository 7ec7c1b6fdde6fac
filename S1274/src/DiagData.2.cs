using System;
using System.Windows.Forms;

using CYNETIX;
using S1274;
using S1275;

namespace S1274 {
	//==========================================================================================
	// DiagData Window Form 
	// Features:
	//	- data transfer between HMI and MACHINE and MMI display
	//==========================================================================================
	public partial class DiagData : Form, IModule {

		#region public part

		/// <summary>
		/// constructor which instantiates all controls 
		/// </summary>
		public DiagData() {
      InitializeComponent();
      App.Modules.Add(this);

			// The names can only be set after InitializeComponent has created the controls.
			m_dataHMI.SetName("Data.HMI");
			m_dataH2C.SetName("Data.H2C");
			m_dataH2CX.SetName("Data.H2CX");
			m_dataH2CT.SetName("Data.H2CT");
			m_dataC2H.SetName("Data.C2H");
			m_dataC2HT.SetName("Data.C2HT");
			m_dataCIO.SetName("Data.CIO");
		}
		/// <summary>
		/// show or hide form visualization
		/// </summary>
		/// <param name="frmOwner"></param>
		public void ShowHide(Form frmOwner) {
			// Owner is set on every call, even when hiding.
			Owner = frmOwner;
			if (!Visible)
				Show();		// open window
			else
				Hide();		// close window
		}
		/// <summary>
		/// get the reference to the form and/or user control of this module
		/// </summary>
		/// <param name="frmWindow"></param>
		/// <param name="ucWindow"></param>
		public void GetWindow(out Form frmWindow, out UserControl ucWindow) {
			frmWindow = this;
			ucWindow = null;
		}
		/// <summary>
		/// get the name of this module
		/// </summary>
		/// <returns></returns>
		public string GetName() {
			return "DiagData";
		}
		/// <summary>
		/// read settings from file during application start
		/// </summary>
		/// <param name="file"></param>
		public void ApplySettings(TclFileHandle file) {
			if (file == null) return;
			int idx = 0;
			// A missing key leaves index 0, the first tab. The index follows the order tabs are
			// added to m_tabView, so reordering them changes which tab a saved value restores.
			App.FileIo.Read(file, GetName() + ".SelectedTab", ref idx, 0);

			// apply settings
			m_tabView.SelectedIndex = idx;
		}
		/// <summary>
		/// save settings to file
		/// </summary>
		/// <param name="file"></param>
		public void SaveSettings(TclFileHandle file) {
			// save settings
			App.FileIo.Write(file, GetName() + ".SelectedTab", m_tabView.SelectedIndex);
		}

		#endregion public part

		#region private part

		/// <summary>
		/// adjust dynamic settings of controls
		/// </summary>
		private void AdjustItems() {
		}
		/// <summary>
		/// update GUIs MMI controls with data from machine
		/// </summary>
		public void UpdateControls() {
			AdjustItems();
			// Data is assigned before BuildList so each list is built from the current object.
			// Lists refresh only on activation; Run does not rebuild them.
			m_dataHMI.Data = App.Data.HMI;
			m_dataH2C.Data = App.Data.H2C;
			m_dataH2CX.Data = App.Data.H2CX;
			m_dataH2CT.Data = App.Data.H2CT;
			m_dataC2H.Data = App.Data.C2H;
			m_dataC2HT.Data = App.Data.C2HT;
			m_dataCIO.Data = App.Data.CIO;

			m_dataHMI.BuildList();
			m_dataH2C.BuildList();
			m_dataH2CX.BuildList();
			m_dataH2CT.BuildList();
			m_dataC2H.BuildList();
			m_dataC2HT.BuildList();
			m_dataCIO.BuildList();
		}
		/// <summary>
		/// update indicators on tab label
		/// </summary>
		private void UpdateIndicators() {
		}
		/// <summary>
		/// overload for updating GUIs MMI controls with data from machine
		/// </summary>
		public void Run() {
			UpdateIndicators();
		}
		/// <summary>
		/// on Windows OnActivate event
		/// - update GUI controls of Window
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DiagData_Activated(object sender, EventArgs e) {
			UpdateControls();
		}
		/// <summary>
		/// on Windows OnClosing event
		/// - prevent termination
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
			// Closing is always cancelled, so this form is never disposed by the user and the
			// instance registered in App.Modules keeps its controls and selected tab.
			e.Cancel = true;

			// App.theApp is brought to front before hiding, so it is in front once this window
			// disappears.
			App.theApp.BringToFront();
			Hide();
		}

		#endregion private part
	}
}
