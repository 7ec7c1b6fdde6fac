/*
 * A Windows Forms dialog that edits machine parameters on working copies of the application data
 * and pushes them to the machine. The constructor registers the form as a module, and the host
 * drives it. ApplySettings and SaveSettings persist the folder paths and the selected tab, and Run
 * is called repeatedly to refresh the buttons, tabs and maintenance flags. Param_Activated
 * refreshes the working copies. Apply writes them back, works out what kind of change occurred,
 * calls FilesToMachine and starts a 2000 timer. While that timer is nonzero, Run keeps the apply
 * and reset flags raised. Closing the window only hides it, so the same instance is reused.
 */
namespace S1274 {
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using CYNETIX;
using S1275;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

//############################################################################################################################
public class SetMscParam : System.Windows.Forms.Form, IModule {
	/// <summary>
	/// Set in the constructor and whenever Run finds the form hidden, then cleared by
	/// Param_Activated. The H2C working copy is therefore reloaded only on the first activation
	/// after showing, so switching focus away and back keeps unapplied edits.
	/// </summary>
	private bool m_bUpdateH2Ccopy;
	/// <summary>
	/// Set by Apply and consumed by Run once the apply timer reads zero, so the C2H maintenance
	/// value is copied back exactly once per Apply.
	/// </summary>
	private bool m_bAssignMtncNext;

  /// <summary>
  /// These defaults repeat the fallback values passed to FileIo.Read in ApplySettings; change both
  /// places together.
  /// </summary>
  private string m_strNcDirStd = "D:\\_SolteDor";
  private string m_strNcDirTst20 = "D:\\_SolteDor\\Test";
  private string m_strNcDirTst25 = "D:\\_SolteDor\\Test 2,5";
  private string m_strNcDirSc = "D:\\_SolteDor\\SetupCalibration";
  /// <summary>
  /// Stays empty until ApplySettings runs, which falls back to the user's Personal folder; the Save
  /// As and Open dialogs overwrite it with the folder last used.
  /// </summary>
  private string m_strDirUserBackup = "";
  /// <summary>
  /// Apply sets this timer to 2000, and Run treats any nonzero Time as the apply window.
  /// </summary>
  private TclTimer m_timerMtncNextApply = new TclTimer();

	//------------------------------------------------------
	public SetMscParam() {
		// InitializeComponent sets every AxisIndex to 0, so the real axis indices must be assigned
		// after it.
		InitializeComponent();
    App.Modules.Add(this);
    m_AxisX.AxisIndex = S1275.Axis.X;
    m_AxisY.AxisIndex = S1275.Axis.Y;
    m_AxisZ.AxisIndex = S1275.Axis.Z;
    m_AxisB.AxisIndex = S1275.Axis.B;
    m_AxisA.AxisIndex = S1275.Axis.A;
    m_bUpdateH2Ccopy = true;
	}//SetMscParam

	//------------------------------------------------------
	public string NcDirStd {
		get {return m_strNcDirStd;}
		set {m_strNcDirStd = value;}
	}//NcDirStd

	//------------------------------------------------------
	public string NcDirTst20 {
		get {return m_strNcDirTst20;}
		set {m_strNcDirTst20 = value;}
	}//NcDirTst20

	//------------------------------------------------------
  public string NcDirTst25 {
    get {return m_strNcDirTst25;}
		set {m_strNcDirTst25 = value;}
	}//NcDirTst25

	//------------------------------------------------------
	public string NcDirSc {
		get {return m_strNcDirSc;}
		set {m_strNcDirSc = value;}
	}//NcDirSc

	//------------------------------------------------------
  public void ShowHide(Form frmOwner) {
    Owner = frmOwner;
    if (!Visible) {Show();}
    else {Hide();}
  }//ShowHide

  //------------------------------------------------------
  public void GetWindow(out Form frmWindow, out UserControl ucWindow) {
    frmWindow = this;
    ucWindow = null;
  }//GetWindow

  //------------------------------------------------------
  public string GetName() {
    return "SetMscParam";
  }//GetName

  //------------------------------------------------------
  public void ApplySettings(TclFileHandle file) {
    // Casting to object forces a reference comparison, which bypasses any == operator
    // TclFileHandle may define.
    if ((object)file == null) {return;}
		App.FileIo.Read(file, GetName() + ".NcDirStd", ref m_strNcDirStd, "D:\\_SolteDor");
		App.FileIo.Read(file, GetName() + ".NcDirTst_20", ref m_strNcDirTst20, "D:\\_SolteDor\\Test");
		App.FileIo.Read(file, GetName() + ".NcDirTst_25", ref m_strNcDirTst25, "D:\\_SolteDor\\Test 2,5");
		App.FileIo.Read(file, GetName() + ".NcDirSc", ref m_strNcDirSc, "D:\\_SolteDor\\SetupCalibration");
		App.FileIo.Read(file, GetName() + ".DirUserBackup", ref m_strDirUserBackup, Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
		int n = 0;
		App.FileIo.Read(file, GetName() + ".SelectedTab", ref n, 0);
		m_tcView.SelectedIndex = n;
  }//ApplySettings

  //------------------------------------------------------
  public void SaveSettings(TclFileHandle file) {
		App.FileIo.Write(file, GetName() + ".NcDirStd", m_strNcDirStd);
		App.FileIo.Write(file, GetName() + ".NcDirTst_20", m_strNcDirTst20);
		App.FileIo.Write(file, GetName() + ".NcDirTst_25", m_strNcDirTst25);
		App.FileIo.Write(file, GetName() + ".NcDirSc", m_strNcDirSc);
		App.FileIo.Write(file, GetName() + ".DirUserBackup", m_strDirUserBackup);
		// AdjustItems removes and reinserts tab pages, so the saved index counts only the tabs
		// visible at save time.
		App.FileIo.Write(file, GetName() + ".SelectedTab", m_tcView.SelectedIndex);
  }//SaveSettings

	//------------------------------------------------------
	private void AdjustItems() {
		// Only entries in the SupplyUnit and Sfr categories are compared, and the loop stops at
		// the first difference. Any such unapplied difference disables Save As below.
		bool bH2Cchanged = false;
		for (int i = 0; i < App.Data.H2C.Count; i++) {
			if ((App.Data.H2C[i].Category == TclValueBase.ECategory.SupplyUnit) ||
					(App.Data.H2C[i].Category == TclValueBase.ECategory.Sfr)) {
				if (!App.Data.ValueEqual((App.Data.H2Ccopy)[i], App.Data.H2C[i])) {
					bH2Cchanged = true;
					break;
				}
			}
		}
		// Apply is blocked while a file transfer, a machine run or a program download is active.
		m_btnApply.Enabled = ((!App.Data.FilesToMachineActive) && (!Tool.MachineRun) && (!App.theApp.PrgDownloadActive()));
    m_btnSaveAs.Visible = (App.Userlevel >= Userlevel.Factory) && (!App.Data.FilesToMachineActive);
    m_btnSaveAs.Enabled = !bH2Cchanged;//Do not save user data when user machine data has been changed!
    m_btnOpen.Visible = (App.Userlevel >= Userlevel.Factory) && (!App.Data.FilesToMachineActive);
		m_lblStatus.Visible = App.Data.FilesToMachineActive;
		// Tab visibility follows the working copy, not H2C, so toggling an option shows or hides
		// its tab before Apply. A reinserted tab keeps a fixed place: A after B, Sfr after Tool,
		// SupplyUnit before General.
		if (!App.Data.H2Ccopy.vbUseAxisA.Value) {
			m_tcView.TabPages.Remove(m_tabAxisA);
		} else {
			if (m_tcView.TabPages.IndexOf(m_tabAxisA) < 0) {m_tcView.TabPages.Insert(m_tcView.TabPages.IndexOf(m_tabAxisB) + 1, m_tabAxisA);}
		}
    if (!App.Data.H2Ccopy.vbUseSfr.Value) {
      m_tcView.TabPages.Remove(m_tabSfr);
    } else {
      if (m_tcView.TabPages.IndexOf(m_tabSfr) < 0) {m_tcView.TabPages.Insert(m_tcView.TabPages.IndexOf(m_tabTool) + 1, m_tabSfr);}
    }
    if (!App.Data.H2Ccopy.vbUseSupplyUnit.Value) {
      m_tcView.TabPages.Remove(m_tabSupplyUnit);
    } else {
      if (m_tcView.TabPages.IndexOf(m_tabSupplyUnit) < 0) {m_tcView.TabPages.Insert(m_tcView.TabPages.IndexOf(m_tabGeneral), m_tabSupplyUnit);}
    }
	}//AdjustItems

	//------------------------------------------------------
	public void UpdateControls() {
		m_Pos.UpdatePosListTranslations();
	}//UpdateControls

	//------------------------------------------------------
	public void UpdateIndicators() {
		if (App.Data.FilesToMachineActive) {
			m_lblStatus.Text = App.Str.ApplyMscParam.Text;
		} else {
			m_lblStatus.Text = "";
		}
	}//UpdateIndicators

	//------------------------------------------------------
	public void Run() {
		// Re-arms the H2C copy refresh while the form is hidden.
		if (!Visible) {m_bUpdateH2Ccopy = true;}
		// When communication is lost, the dialog closes and returns early, so the maintenance
		// flags below are not updated on that call.
		if ((!App.Data.HMI.vbStatCommOk.Value) && (Visible)) {
			App.theApp.BringToFront();
			Hide();
			return;
		}
		AdjustItems();
		UpdateIndicators();
		App.Data.H2CX.vbMtncNextApply.Value = (m_timerMtncNextApply.Time != 0);
		// For example, Apply sets Time to 2000 and vbMtncNextApply stays true meanwhile. The first
		// Run that sees 0 with m_bAssignMtncNext set copies C2H.vnMtncNext into H2CX and clears
		// the flag.
		if ((m_timerMtncNextApply.Time == 0) && m_bAssignMtncNext) {
			App.Data.H2CX.vnMtncNext.Value = App.Data.C2H.vnMtncNext.Value;
			m_bAssignMtncNext = false;
		}
		// A reset request reaches the machine only inside the apply window and only while its
		// checkbox on the General tab is ticked.
		App.Data.H2CX.vbCtrlResetMtncSpl.Value = ((m_timerMtncNextApply.Time != 0) && m_General.ResetMtncSpl);
		App.Data.H2CX.vbCtrlResetMtncAbs.Value = ((m_timerMtncNextApply.Time != 0) && m_General.ResetMtncAbs);
	}//Run

	//------------------------------------------------------
	private void Param_Activated(object sender, System.EventArgs e) {
		UpdateControls();
		// Each activation seeds the edited maintenance value from the machine's current value.
		App.Data.H2CX.vnMtncNext.Value = App.Data.C2H.vnMtncNext.Value;
		if (m_bUpdateH2Ccopy) {App.Data.DataToCopy(Data.ECopy.H2C); m_bUpdateH2Ccopy = false;}
		// Unlike the H2C copy, the HMI copy is reloaded on every activation.
		App.Data.DataToCopy(Data.ECopy.HMI);			//copy new settings into temporary data
		// Clearing both checkboxes keeps an earlier reset choice from riding along with a later
		// Apply.
		m_General.ResetMtncSpl = false;
		m_General.ResetMtncAbs = false;
	}//Param_Activated

	//------------------------------------------------------
	protected override void OnClosing(CancelEventArgs e) {
		// Cancelling the close keeps the form instance alive for ShowHide and Run; it is hidden
		// instead.
		e.Cancel = true;
		App.theApp.BringToFront();
		Hide();
	}//OnClosing

	//------------------------------------------------------
	private void m_btnSaveAs_Click(object sender, System.EventArgs e) {
		// Any exception from the dialog or the save is caught here and nothing is reported.
		try {
			m_dlgFileSave.Filter = App.Str.MscParam.Text + " (*.dat)|*.dat";
			m_dlgFileSave.InitialDirectory = m_strDirUserBackup;
			m_dlgFileSave.FileName = "";
			if (m_dlgFileSave.ShowDialog() != DialogResult.OK) {return;}
			// Remembers the chosen folder for the next dialog; SaveSettings persists it.
			m_strDirUserBackup = Path.GetDirectoryName(m_dlgFileSave.FileName);
			App.Data.CfgParUserBackupSave(m_dlgFileSave.FileName);
		} catch {}
	}//m_btnSaveAs_Click

	//------------------------------------------------------
	private void m_btnOpen_Click(object sender, System.EventArgs e) {
		try {
			m_dlgFileOpen.Filter = App.Str.MscParam.Text + " (*.dat)|*.dat";
			m_dlgFileOpen.InitialDirectory = m_strDirUserBackup;
			if (m_dlgFileOpen.ShowDialog() != DialogResult.OK) {return;}
			m_strDirUserBackup = Path.GetDirectoryName(m_dlgFileOpen.FileName);
			App.Data.CfgParUserBackupOpen(m_dlgFileOpen.FileName);
		} catch {}
	}//m_btnOpen_Click

	//------------------------------------------------------
	private void m_btnApply_Click(object sender, System.EventArgs e) {
		// Changes must be detected before DataFromCopy, because afterwards H2C and its copy hold
		// the same values. A kinematic change means the A-axis switch or any reference, gear,
		// encoder or direction field differs for an axis from Axis.MIN to Axis.MAX inclusive.
		bool bH2Cchanged = false;
		bool bKinDataChanged = false;
		if (App.Data.H2Ccopy.vbUseAxisA.Value != App.Data.H2C.vbUseAxisA.Value) {
			bKinDataChanged = true;
		}
		for (int n = Axis.MIN; n <= Axis.MAX; n++) {
			if ((App.Data.H2Ccopy.avbDoRef[n].Value != App.Data.H2C.avbDoRef[n].Value) ||
					(App.Data.H2Ccopy.avbRefDirNeg[n].Value != App.Data.H2C.avbRefDirNeg[n].Value) ||
					(App.Data.H2Ccopy.avnGearNum[n].Value != App.Data.H2C.avnGearNum[n].Value) ||
					(App.Data.H2Ccopy.avnGearDen[n].Value != App.Data.H2C.avnGearDen[n].Value) ||
					(App.Data.H2Ccopy.avnEncoderRes[n].Value != App.Data.H2C.avnEncoderRes[n].Value) ||
					(App.Data.H2Ccopy.avbInvDirEnc[n].Value != App.Data.H2C.avbInvDirEnc[n].Value) ||
					(App.Data.H2Ccopy.avbInvDirSm[n].Value != App.Data.H2C.avbInvDirSm[n].Value)) {
				bKinDataChanged = true;
				break;
			}
		}
		// HMI data is written back first; the H2C write-back returns whether anything changed, and
		// that result goes to FilesToMachine.
		App.Data.DataFromCopy(Data.ECopy.HMI);
		bH2Cchanged = App.Data.DataFromCopy(Data.ECopy.H2C);
		App.Data.FilesToMachine(true, bH2Cchanged, bKinDataChanged);
		// Opens the apply window that Run watches; m_bAssignMtncNext schedules the one-time copy
		// for when it ends.
		m_timerMtncNextApply.Time = 2000;		//time to repeat Apply command
		m_bAssignMtncNext = true;
	}//m_btnApply_Click

	//------------------------------------------------------
	private void m_btnClose_Click(object sender, System.EventArgs e) {
		// Same behaviour as closing the window: the main application comes to the front and this
		// form is hidden, not disposed.
		App.theApp.BringToFront();
		Hide();
	}//m_btnClose_Click

	//------------------------------------------------------
	private void InitializeComponent() {
      m_btnApply = new System.Windows.Forms.Button();
      m_tcView = new System.Windows.Forms.TabControl();
      m_tabMotion = new System.Windows.Forms.TabPage();
      m_Motion = new S1274.CtrlParamMotion();
      m_tabPos = new System.Windows.Forms.TabPage();
      m_Pos = new S1274.CtrlParamPos();
      m_tabAxisX = new System.Windows.Forms.TabPage();
      m_AxisX = new S1274.CtrlParamAxis();
      m_tabAxisY = new System.Windows.Forms.TabPage();
      m_AxisY = new S1274.CtrlParamAxis();
      m_tabAxisZ = new System.Windows.Forms.TabPage();
      m_AxisZ = new S1274.CtrlParamAxis();
      m_tabAxisB = new System.Windows.Forms.TabPage();
      m_AxisB = new S1274.CtrlParamAxis();
      m_tabAxisA = new System.Windows.Forms.TabPage();
      m_AxisA = new S1274.CtrlParamAxis();
      m_tabSpl = new System.Windows.Forms.TabPage();
      m_Spl = new S1274.CtrlParamSpl();
      m_tabTool = new System.Windows.Forms.TabPage();
      m_Tool = new S1274.CtrlParamTool();
      m_tabSfr = new System.Windows.Forms.TabPage();
      m_Sfr = new S1274.CtrlParamSfr();
      m_tabSupplyUnit = new System.Windows.Forms.TabPage();
      m_SupplyUnit = new S1274.CtrlParamSupplyUnit();
      m_tabGeneral = new System.Windows.Forms.TabPage();
      m_General = new S1274.CtrlParamGeneral();
      m_lblStatus = new System.Windows.Forms.Label();
      m_btnClose = new System.Windows.Forms.Button();
      m_btnSaveAs = new System.Windows.Forms.Button();
      m_dlgFileSave = new System.Windows.Forms.SaveFileDialog();
      m_btnOpen = new System.Windows.Forms.Button();
      m_dlgFileOpen = new System.Windows.Forms.OpenFileDialog();
      m_tcView.SuspendLayout();
      m_tabMotion.SuspendLayout();
      m_tabPos.SuspendLayout();
      m_tabAxisX.SuspendLayout();
      m_tabAxisY.SuspendLayout();
      m_tabAxisZ.SuspendLayout();
      m_tabAxisB.SuspendLayout();
      m_tabAxisA.SuspendLayout();
      m_tabSpl.SuspendLayout();
      m_tabTool.SuspendLayout();
      m_tabSfr.SuspendLayout();
      m_tabSupplyUnit.SuspendLayout();
      m_tabGeneral.SuspendLayout();
      this.SuspendLayout();
      //
      //m_btnApply
      //
      m_btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      m_btnApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
      m_btnApply.Location = new System.Drawing.Point(726, 517);
      m_btnApply.Name = "m_btnApply";
      m_btnApply.Size = new System.Drawing.Size(98, 28);
      m_btnApply.TabIndex = 13;
      m_btnApply.TabStop = false;
      m_btnApply.Text = "Übernehmen";
      m_btnApply.Click += new System.EventHandler(this.m_btnApply_Click);
      //
      //m_tcView
      //
      m_tcView.Controls.Add(m_tabMotion);
      m_tcView.Controls.Add(m_tabPos);
      m_tcView.Controls.Add(m_tabAxisX);
      m_tcView.Controls.Add(m_tabAxisY);
      m_tcView.Controls.Add(m_tabAxisZ);
      m_tcView.Controls.Add(m_tabAxisB);
      m_tcView.Controls.Add(m_tabAxisA);
      m_tcView.Controls.Add(m_tabSpl);
      m_tcView.Controls.Add(m_tabTool);
      m_tcView.Controls.Add(m_tabSfr);
      m_tcView.Controls.Add(m_tabSupplyUnit);
      m_tcView.Controls.Add(m_tabGeneral);
      m_tcView.Dock = System.Windows.Forms.DockStyle.Top;
      m_tcView.ItemSize = new System.Drawing.Size(90, 30);
      m_tcView.Location = new System.Drawing.Point(0, 0);
      m_tcView.Name = "m_tcView";
      m_tcView.Padding = new System.Drawing.Point(10, 3);
      m_tcView.RightToLeft = System.Windows.Forms.RightToLeft.No;
      m_tcView.SelectedIndex = 0;
      m_tcView.Size = new System.Drawing.Size(910, 507);
      m_tcView.TabIndex = 14;
      m_tcView.TabStop = false;
      //
      //m_tabMotion
      //
      m_tabMotion.Controls.Add(m_Motion);
      m_tabMotion.Location = new System.Drawing.Point(4, 34);
      m_tabMotion.Name = "m_tabMotion";
      m_tabMotion.Size = new System.Drawing.Size(902, 469);
      m_tabMotion.TabIndex = 5;
      m_tabMotion.Text = "Bewegung";
      m_tabMotion.UseVisualStyleBackColor = true;
      //
      //m_Motion
      //
      m_Motion.Dock = System.Windows.Forms.DockStyle.Fill;
      m_Motion.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_Motion.Location = new System.Drawing.Point(0, 0);
      m_Motion.Name = "m_Motion";
      m_Motion.Size = new System.Drawing.Size(902, 469);
      m_Motion.TabIndex = 0;
      //
      //m_tabPos
      //
      m_tabPos.Controls.Add(m_Pos);
      m_tabPos.Location = new System.Drawing.Point(4, 34);
      m_tabPos.Name = "m_tabPos";
      m_tabPos.Size = new System.Drawing.Size(919, 469);
      m_tabPos.TabIndex = 7;
      m_tabPos.Text = "Positionen";
      m_tabPos.UseVisualStyleBackColor = true;
      //
      //m_Pos
      //
      m_Pos.Dock = System.Windows.Forms.DockStyle.Fill;
      m_Pos.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_Pos.Location = new System.Drawing.Point(0, 0);
      m_Pos.Name = "m_Pos";
      m_Pos.Size = new System.Drawing.Size(919, 469);
      m_Pos.TabIndex = 0;
      //
      //m_tabAxisX
      //
      m_tabAxisX.Controls.Add(m_AxisX);
      m_tabAxisX.Location = new System.Drawing.Point(4, 34);
      m_tabAxisX.Name = "m_tabAxisX";
      m_tabAxisX.Size = new System.Drawing.Size(919, 469);
      m_tabAxisX.TabIndex = 0;
      m_tabAxisX.Text = "X-Achse";
      m_tabAxisX.UseVisualStyleBackColor = true;
      //
      //m_AxisX
      //
      m_AxisX.AxisIndex = 0;
      m_AxisX.Dock = System.Windows.Forms.DockStyle.Fill;
      m_AxisX.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_AxisX.Location = new System.Drawing.Point(0, 0);
      m_AxisX.Name = "m_AxisX";
      m_AxisX.Size = new System.Drawing.Size(919, 469);
      m_AxisX.TabIndex = 0;
      //
      //m_tabAxisY
      //
      m_tabAxisY.Controls.Add(m_AxisY);
      m_tabAxisY.Location = new System.Drawing.Point(4, 34);
      m_tabAxisY.Name = "m_tabAxisY";
      m_tabAxisY.Size = new System.Drawing.Size(919, 469);
      m_tabAxisY.TabIndex = 1;
      m_tabAxisY.Text = "Y-Achse";
      m_tabAxisY.UseVisualStyleBackColor = true;
      //
      //m_AxisY
      //
      m_AxisY.AxisIndex = 0;
      m_AxisY.Dock = System.Windows.Forms.DockStyle.Fill;
      m_AxisY.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_AxisY.Location = new System.Drawing.Point(0, 0);
      m_AxisY.Name = "m_AxisY";
      m_AxisY.Size = new System.Drawing.Size(919, 469);
      m_AxisY.TabIndex = 4;
      //
      //m_tabAxisZ
      //
      m_tabAxisZ.Controls.Add(m_AxisZ);
      m_tabAxisZ.Location = new System.Drawing.Point(4, 34);
      m_tabAxisZ.Name = "m_tabAxisZ";
      m_tabAxisZ.Size = new System.Drawing.Size(919, 469);
      m_tabAxisZ.TabIndex = 2;
      m_tabAxisZ.Text = "Z-Achse";
      m_tabAxisZ.UseVisualStyleBackColor = true;
      //
      //m_AxisZ
      //
      m_AxisZ.AxisIndex = 0;
      m_AxisZ.Dock = System.Windows.Forms.DockStyle.Fill;
      m_AxisZ.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_AxisZ.Location = new System.Drawing.Point(0, 0);
      m_AxisZ.Name = "m_AxisZ";
      m_AxisZ.Size = new System.Drawing.Size(919, 469);
      m_AxisZ.TabIndex = 6;
      //
      //m_tabAxisB
      //
      m_tabAxisB.Controls.Add(m_AxisB);
      m_tabAxisB.Location = new System.Drawing.Point(4, 34);
      m_tabAxisB.Name = "m_tabAxisB";
      m_tabAxisB.Size = new System.Drawing.Size(919, 469);
      m_tabAxisB.TabIndex = 3;
      m_tabAxisB.Text = "B-Achse";
      m_tabAxisB.UseVisualStyleBackColor = true;
      //
      //m_AxisB
      //
      m_AxisB.AxisIndex = 0;
      m_AxisB.Dock = System.Windows.Forms.DockStyle.Fill;
      m_AxisB.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_AxisB.Location = new System.Drawing.Point(0, 0);
      m_AxisB.Name = "m_AxisB";
      m_AxisB.Size = new System.Drawing.Size(919, 469);
      m_AxisB.TabIndex = 8;
      //
      //m_tabAxisA
      //
      m_tabAxisA.Controls.Add(m_AxisA);
      m_tabAxisA.Location = new System.Drawing.Point(4, 34);
      m_tabAxisA.Name = "m_tabAxisA";
      m_tabAxisA.Size = new System.Drawing.Size(919, 469);
      m_tabAxisA.TabIndex = 10;
      m_tabAxisA.Text = "A-Achse";
      m_tabAxisA.UseVisualStyleBackColor = true;
      //
      //m_AxisA
      //
      m_AxisA.AxisIndex = 0;
      m_AxisA.Dock = System.Windows.Forms.DockStyle.Fill;
      m_AxisA.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_AxisA.Location = new System.Drawing.Point(0, 0);
      m_AxisA.Name = "m_AxisA";
      m_AxisA.Size = new System.Drawing.Size(919, 469);
      m_AxisA.TabIndex = 9;
      //
      //m_tabSpl
      //
      m_tabSpl.Controls.Add(m_Spl);
      m_tabSpl.Location = new System.Drawing.Point(4, 34);
      m_tabSpl.Name = "m_tabSpl";
      m_tabSpl.Size = new System.Drawing.Size(919, 469);
      m_tabSpl.TabIndex = 4;
      m_tabSpl.Text = "Spindel";
      m_tabSpl.UseVisualStyleBackColor = true;
      //
      //m_Spl
      //
      m_Spl.Dock = System.Windows.Forms.DockStyle.Fill;
      m_Spl.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_Spl.Location = new System.Drawing.Point(0, 0);
      m_Spl.Name = "m_Spl";
      m_Spl.Size = new System.Drawing.Size(919, 469);
      m_Spl.TabIndex = 0;
      //
      //m_tabTool
      //
      m_tabTool.Controls.Add(m_Tool);
      m_tabTool.Location = new System.Drawing.Point(4, 34);
      m_tabTool.Name = "m_tabTool";
      m_tabTool.Size = new System.Drawing.Size(919, 469);
      m_tabTool.TabIndex = 8;
      m_tabTool.Text = "Werkzeuge";
      m_tabTool.UseVisualStyleBackColor = true;
      //
      //m_Tool
      //
      m_Tool.Dock = System.Windows.Forms.DockStyle.Fill;
      m_Tool.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_Tool.Location = new System.Drawing.Point(0, 0);
      m_Tool.Name = "m_Tool";
      m_Tool.Size = new System.Drawing.Size(919, 469);
      m_Tool.TabIndex = 0;
      //
      //m_tabSfr
      //
      m_tabSfr.Controls.Add(m_Sfr);
      m_tabSfr.Location = new System.Drawing.Point(4, 34);
      m_tabSfr.Name = "m_tabSfr";
      m_tabSfr.Size = new System.Drawing.Size(919, 469);
      m_tabSfr.TabIndex = 12;
      m_tabSfr.Text = "Sichtfenster-Reinigung";
      m_tabSfr.UseVisualStyleBackColor = true;
      //
      //m_Sfr
      //
      m_Sfr.Dock = System.Windows.Forms.DockStyle.Fill;
      m_Sfr.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_Sfr.Location = new System.Drawing.Point(0, 0);
      m_Sfr.Name = "m_Sfr";
      m_Sfr.Size = new System.Drawing.Size(919, 469);
      m_Sfr.TabIndex = 0;
      //
      //m_tabSupplyUnit
      //
      m_tabSupplyUnit.Controls.Add(m_SupplyUnit);
      m_tabSupplyUnit.Location = new System.Drawing.Point(4, 34);
      m_tabSupplyUnit.Name = "m_tabSupplyUnit";
      m_tabSupplyUnit.Size = new System.Drawing.Size(919, 469);
      m_tabSupplyUnit.TabIndex = 11;
      m_tabSupplyUnit.Text = "Coolstream";
      m_tabSupplyUnit.UseVisualStyleBackColor = true;
      //
      //m_SupplyUnit
      //
      m_SupplyUnit.Dock = System.Windows.Forms.DockStyle.Fill;
      m_SupplyUnit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_SupplyUnit.Location = new System.Drawing.Point(0, 0);
      m_SupplyUnit.Name = "m_SupplyUnit";
      m_SupplyUnit.Size = new System.Drawing.Size(919, 469);
      m_SupplyUnit.TabIndex = 0;
      //
      //m_tabGeneral
      //
      m_tabGeneral.Controls.Add(m_General);
      m_tabGeneral.Location = new System.Drawing.Point(4, 34);
      m_tabGeneral.Name = "m_tabGeneral";
      m_tabGeneral.Size = new System.Drawing.Size(919, 469);
      m_tabGeneral.TabIndex = 9;
      m_tabGeneral.Text = "Allgemein";
      m_tabGeneral.UseVisualStyleBackColor = true;
      //
      //m_General
      //
      m_General.Dock = System.Windows.Forms.DockStyle.Fill;
      m_General.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      m_General.Location = new System.Drawing.Point(0, 0);
      m_General.Name = "m_General";
      m_General.ResetMtncAbs = false;
      m_General.ResetMtncSpl = false;
      m_General.Size = new System.Drawing.Size(919, 469);
      m_General.TabIndex = 0;
      //
      //m_lblStatus
      //
      m_lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      m_lblStatus.AutoSize = true;
      m_lblStatus.Location = new System.Drawing.Point(5, 526);
      m_lblStatus.Name = "m_lblStatus";
      m_lblStatus.Size = new System.Drawing.Size(38, 13);
      m_lblStatus.TabIndex = 15;
      m_lblStatus.Text = "Status";
      //
      //m_btnClose
      //
      m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      m_btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
      m_btnClose.Location = new System.Drawing.Point(828, 517);
      m_btnClose.Name = "m_btnClose";
      m_btnClose.Size = new System.Drawing.Size(98, 28);
      m_btnClose.TabIndex = 17;
      m_btnClose.TabStop = false;
      m_btnClose.Text = "Schliessen";
      m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
      //
      //m_btnSaveAs
      //
      m_btnSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      m_btnSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.System;
      m_btnSaveAs.Location = new System.Drawing.Point(4, 517);
      m_btnSaveAs.Name = "m_btnSaveAs";
      m_btnSaveAs.Size = new System.Drawing.Size(116, 28);
      m_btnSaveAs.TabIndex = 18;
      m_btnSaveAs.TabStop = false;
      m_btnSaveAs.Text = "Speichern unter...";
      m_btnSaveAs.Click += new System.EventHandler(this.m_btnSaveAs_Click);
      //
      //m_dlgFileSave
      //
      m_dlgFileSave.DefaultExt = "dat";
      m_dlgFileSave.SupportMultiDottedExtensions = true;
      //
      //m_btnOpen
      //
      m_btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      m_btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
      m_btnOpen.Location = new System.Drawing.Point(126, 517);
      m_btnOpen.Name = "m_btnOpen";
      m_btnOpen.Size = new System.Drawing.Size(116, 28);
      m_btnOpen.TabIndex = 19;
      m_btnOpen.TabStop = false;
      m_btnOpen.Text = "Öffnen...";
      m_btnOpen.Click += new System.EventHandler(this.m_btnOpen_Click);
      //
      //m_dlgFileOpen
      //
      m_dlgFileOpen.DefaultExt = "dat";
      m_dlgFileOpen.SupportMultiDottedExtensions = true;
      //
      //SetMscParam
      //
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(930, 550);
      this.Controls.Add(m_btnOpen);
      this.Controls.Add(m_btnSaveAs);
      this.Controls.Add(m_btnClose);
      this.Controls.Add(m_lblStatus);
      this.Controls.Add(m_tcView);
      this.Controls.Add(m_btnApply);
      this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Location = new System.Drawing.Point(100, 100);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SetMscParam";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Maschinenparameter";
      this.Activated += new System.EventHandler(this.Param_Activated);
      m_tcView.ResumeLayout(false);
      m_tabMotion.ResumeLayout(false);
      m_tabPos.ResumeLayout(false);
      m_tabAxisX.ResumeLayout(false);
      m_tabAxisY.ResumeLayout(false);
      m_tabAxisZ.ResumeLayout(false);
      m_tabAxisB.ResumeLayout(false);
      m_tabAxisA.ResumeLayout(false);
      m_tabSpl.ResumeLayout(false);
      m_tabTool.ResumeLayout(false);
      m_tabSfr.ResumeLayout(false);
      m_tabSupplyUnit.ResumeLayout(false);
      m_tabGeneral.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  //------------------------------------------------------
  protected override void Dispose(bool disposing) {
    // components is never assigned and stays null, so only the base class disposes the child
    // controls.
    if (disposing) {
			if (components != null) {components.Dispose();}
	  }
    base.Dispose(disposing);
  }//end Dispose

	//------------------------------------------------------
  private System.Windows.Forms.Button m_btnApply;
	private System.Windows.Forms.TabControl m_tcView;
	private System.Windows.Forms.TabPage m_tabAxisX;
	private System.Windows.Forms.TabPage m_tabAxisY;
	private System.Windows.Forms.TabPage m_tabAxisZ;
	private System.Windows.Forms.TabPage m_tabAxisB;
	private System.Windows.Forms.TabPage m_tabSpl;
  private System.ComponentModel.Container components = null;
	private CtrlParamAxis m_AxisX;
	private CtrlParamAxis m_AxisY;
	private CtrlParamAxis m_AxisZ;
	private CtrlParamAxis m_AxisB;
	private CtrlParamSpl m_Spl;
	private System.Windows.Forms.Label m_lblStatus;
	private System.Windows.Forms.TabPage m_tabMotion;
  private S1274.CtrlParamMotion m_Motion;
	private System.Windows.Forms.TabPage m_tabPos;
	private CtrlParamPos m_Pos;
	private System.Windows.Forms.Button m_btnClose;
	private System.Windows.Forms.TabPage m_tabTool;
	private CtrlParamTool m_Tool;
	private System.Windows.Forms.TabPage m_tabGeneral;
	private CtrlParamGeneral m_General;
	private System.Windows.Forms.TabPage m_tabAxisA;
	private CtrlParamAxis m_AxisA;
	private System.Windows.Forms.Button m_btnSaveAs;
	private System.Windows.Forms.SaveFileDialog m_dlgFileSave;
	private System.Windows.Forms.Button m_btnOpen;
	private System.Windows.Forms.OpenFileDialog m_dlgFileOpen;
  private System.Windows.Forms.TabPage m_tabSupplyUnit;
  private CtrlParamSupplyUnit m_SupplyUnit;
  private System.Windows.Forms.TabPage m_tabSfr;
  private CtrlParamSfr m_Sfr;

	//------------------------------------------------------
}//end SetMscParam
}//end namespace
