/*
 * Drives the startup sequence that connects this HMI to one machine and brings that machine's
 * software up to date. Run() is called repeatedly, and each call executes one case of m_nStepRun.
 * In order, the steps check the required local files, search the network, pick a machine
 * (automatically or by the user), connect, run the update sequence, start the application, load
 * files and settings, and enable TeamTransfer. Steps 9 and 10 call UpdateMachine(), which has its
 * own counter m_nStepUpdate, so the two state machines advance together. Both share the single job
 * object m_DscJob. Progress and errors are reported through boolean values in App.Data.HMI, which
 * AdjustItems() turns into label and progress-bar visibility. Network events add Machine controls
 * to the panel and remove them again.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using CYNETIX;

namespace S1274
{
/// <summary>
/// Embedded module: the constructor registers it in App.Modules, and GetWindow hands out the
/// control itself rather than a form.
/// </summary>
public class ModeInit:UserControl, IModule
{
// === Designer ========================================================
	private System.Windows.Forms.Label m_lblInit;
	private System.Windows.Forms.ProgressBar m_pbInit;
	private System.Windows.Forms.Label m_lblStepRun;
	private System.Windows.Forms.Label m_lblStepUpdate;
	private System.Windows.Forms.Label m_lblStepFiles;

	/// <summary>
	/// One job object is reused for every command sent through App.Dsc. After each Execute, the
	/// steps poll its IsBusy, Error, Progress, FileList and firmware fields, so those values always
	/// belong to the most recent command.
	/// </summary>
	private TclDeviceServicesClientJob m_DscJob = new TclDeviceServicesClientJob();
	/// <summary>
	/// Set in Run step 15 once TeamTransfer may run, and cleared again in step 0.
	/// </summary>
	public bool RunTeamTransfer { get { return m_bRunTeamTransfer; } }
	/// <summary>
	/// Countdown timers: a step sets Time and a later step waits until Time reads 0.
	/// </summary>
	private TclTimer m_timerRun = new TclTimer();
	private TclTimer m_timerUpdate = new TclTimer();
	/// <summary>
	/// Filled while scanning the startup folder in update step 3, and read again in step 60 to copy
	/// the application date into m_Machine.
	/// </summary>
	private TclFileInfo m_fiHmiApp = new TclFileInfo();
	/// <summary>
	/// The three required file names are matched case-insensitively as substrings, both in
	/// CheckRequiredFiles and when searching the startup folder.
	/// </summary>
	private string m_strApp = "S1273-33.app";
	/// <summary>
	/// Full path of the .app file found in the startup folder; it stays empty when none exists, and
	/// then step 3 never requests an application update.
	/// </summary>
	private string m_strHmiApp = "";
	/// <summary>
	/// Names of the .app files found on the machine's storage; step 21 deletes them one per pass
	/// and removes each entry as it goes.
	/// </summary>
	private List<string> m_lstMscApp = new List<string>();
	private string m_strFpga = "S1276-33.fpga";
	private string m_strHmiFpga = "";
	private List<string> m_lstMscFpga = new List<string>();
	private string m_strFw = "S1272-18.firmware";
	private string m_strHmiFw = "";
	// -------------------------
	// Run()
	// -------------------------
	private int m_nStepRun = 0;
	/// <summary>
	/// Backing field of RunTeamTransfer.
	/// </summary>
	private bool m_bRunTeamTransfer = false;
	/// <summary>
	/// Shared by Run step 6, which gives up after more than 3 failures, and step 8, which gives up
	/// after more than 10. It is reset to 0 in step 0 and after each successful Connect, so the
	/// step 8 limit counts from that connect.
	/// </summary>
	private int m_nConnectionRetries = 0;
	/// <summary>
	/// Once set, step 6 no longer connects, and the end of Run raises vbErrConnection or
	/// vbErrConnectionBusy on every call.
	/// </summary>
	private bool m_bConnectionError = false;
	/// <summary>
	/// Result of the low-level check in step 5; it decides whether a later connection error is
	/// reported as busy or as no connection.
	/// </summary>
	private bool m_bLowLevelConnectionOk = false;
	/// <summary>
	/// Read from AppStatus in step 8 and cleared when the update stops the application. Step 11
	/// skips AppStart when it is still true.
	/// </summary>
	private bool m_bAppRunning = false;
	/// <summary>
	/// Set only by Abort(). Run returns at once while it is true, and no code here clears it.
	/// </summary>
	private bool m_bAborted = false;
	/// <summary>
	/// Set when CheckRequiredFiles finds a file missing; from then on Run does nothing.
	/// </summary>
	private bool m_bCheckRequiredFilesFailed = false;
	// -------------------------
	// UpdateMachine()
	// -------------------------
	private int m_nStepUpdate = 0;
	/// <summary>
	/// Update flag and retry counter per file kind: the flag is set by its detect step (3, 4 or 7),
	/// and the counter counts failed verifications of that kind.
	/// </summary>
	private bool m_bUpdateApp = false;
	private int m_nUpdateAppRetries = 0;
	private bool m_bUpdateFpga = false;
	private int m_nUpdateFpgaRetries = 0;
	private bool m_bUpdateFw = false;
	private int m_nUpdateFwRetries = 0;
	/// <summary>
	/// True while the update question is pending; AdjustItems hides the status label and the
	/// progress bar meanwhile.
	/// </summary>
	private bool m_bWaitAskUpdate = false;
	/// <summary>
	/// Reused dialog; update step 9 reads its DialogResult after the modal ShowDialog in step 8
	/// returns.
	/// </summary>
	private DialogYesNo m_dlgAskUpdate = new DialogYesNo("");
	private Panel m_pnlMachines;		// This stack panel contains the machines
	private MachineListHeader m_MachineListHeader;
	private System.Windows.Forms.Button m_btnNetworkRefresh;

	/// <summary>
	/// Copied from the selected machine in step 4, then passed to the low-level check and to
	/// Connect.
	/// </summary>
	private bool m_bUsb = true;
	/// <summary>
	/// Looked up in Run step 3. Run steps 12 to 14 and update step 60 dereference it, so they
	/// depend on step 3 having run.
	/// </summary>
	private Machine m_Machine;




// === IModule ========================================================
public ModeInit()
{
	// Controls must exist before anything else touches them.
	InitializeComponent();

	App.Modules.Add( this );
}

public void GetWindow( out System.Windows.Forms.Form frmWindow, out UserControl ucWindow )
{
	frmWindow = null;
	ucWindow = this;
}

public string GetName()
{
	return "ModeInit";
}

/// <summary>
/// A null file leaves the header's current settings unchanged; SaveSettings has no such check.
/// </summary>
public void ApplySettings( TclFileHandle file )
{
	if (file == null)
		return;

	m_MachineListHeader.ApplySettings( file );
}

public void SaveSettings( TclFileHandle file )
{
	m_MachineListHeader.SaveSettings( file );
}
// === Private ========================================================
// -------------------------
// AdjustItems()
// -------------------------
void AdjustItems()
{
	// The progress bar is shown only when there is no connection error and no update error, a
	// machine address is chosen, and no update question is open.
	m_pbInit.Visible = !m_bConnectionError && !App.Data.HMI.vbErrSwUpdate.Value && App.RxTx.AddrMsc != 0 && !m_bWaitAskUpdate;

	// The busy check comes second, so when both errors are set the busy text is the one shown.
	// Each text is assigned only when it differs from the current one.
	if (App.Data.HMI.vbErrConnection.Value)
	{
		if (m_lblInit.Text != App.Data.HMI.vbErrConnection.Text)
			m_lblInit.Text = App.Data.HMI.vbErrConnection.Text;
	}

	if (App.Data.HMI.vbErrConnectionBusy.Value)
	{
		if (m_lblInit.Text != App.Data.HMI.vbErrConnectionBusy.Text)
			m_lblInit.Text = App.Data.HMI.vbErrConnectionBusy.Text;
	}

	m_lblInit.Visible = !m_bWaitAskUpdate;

	// The step-counter labels are shown only for Super users and above.
	m_lblStepRun.Visible = App.Userlevel >= EUserlevel.Super;
	m_lblStepUpdate.Visible = App.Userlevel >= EUserlevel.Super;
	m_lblStepFiles.Visible = App.Userlevel >= EUserlevel.Super;
}
// -------------------------
// UpdateControls()
// -------------------------
public void UpdateControls()
{
}
// -------------------------
// UpdateIndicators()
// -------------------------
void UpdateIndicators()
{

}
// -------------------------
// Reset()
// -------------------------
public void Reset()
{
	// Returning to step 0 makes the next Run start over; m_nStepUpdate is not touched here.
	m_nStepRun = 0;

	// Clears every boolean HMI value in the four Init categories, so earlier status, error,
	// warning and info flags do not carry over.
	foreach( TclValueBase value in App.Data.HMI )
	{
		if (value is TclValue<bool>)
		{
			if ( value.Category==TclValueBase.ECategory.InitStatus ||
				 value.Category==TclValueBase.ECategory.InitError ||
				 value.Category==TclValueBase.ECategory.InitWarning ||
				 value.Category==TclValueBase.ECategory.InitInfo )
				((TclValue<bool>)value).Value = false;
		}
	}
}

/// <summary>
/// Returns the info of the file matching m_strApp in the startup folder, or null when Find fails.
/// </summary>
public TclFileInfo GetFileInfoMachineApp()
{
	TclFileInfo fi = new TclFileInfo();

	if (App.FileIo.Find( fi, m_strApp, "", Application.StartupPath ))
		return fi;
	return null;
}

// -------------------------
// CheckRequiredFiles()
// -------------------------
void CheckRequiredFiles()
{
	bool bApp = false;
	bool bFpga = false;
	bool bFw = false;
	TclFileInfo fi = new TclFileInfo();

	// Walks the startup folder once and records which of the three names occurs inside any file
	// name; for example, a file named "x_S1273-33.app.bak" also satisfies the application check.
	App.FileIo.GetFileInfoStart( Application.StartupPath );
	while (App.FileIo.GetFileInfoNext( fi ))
	{
		if (fi.Name.ToLower().Contains( m_strApp.ToLower() ))
			bApp = true;

		if (fi.Name.ToLower().Contains( m_strFpga.ToLower() ))
			bFpga = true;

		if (fi.Name.ToLower().Contains( m_strFw.ToLower() ))
			bFw = true;
	}

	// All three files present: nothing else happens.
	if (bApp && bFpga && bFw)
		return;

	// Some required files are missing. Close App.
	m_bCheckRequiredFilesFailed = true;
	m_lblInit.Visible = false;
	m_pbInit.Visible = false;
	m_pnlMachines.Visible = false;
	string strMsg = App.Str.MsgErrFileExist.Text + ": \n\n";
	// Only the first missing file, in the order application, FPGA, firmware, is named; if the FPGA
	// and firmware files are both missing, the message lists only the FPGA file.
	if (!bApp) strMsg += m_strApp;
	else if (!bFpga) strMsg += m_strFpga;
	else if (!bFw) strMsg += m_strFw;

	DialogMessageBox dlg = new DialogMessageBox(strMsg);
	dlg.Text = App.Str.Info.Text;
	dlg.AutoCloseTime = 0;
	// ShowDialog blocks until the user closes the message, and then the whole application is
	// closed.
	dlg.ShowDialog();
	App.theApp.Close();
}

/// <summary>
/// Executes one update step per call and returns true only on the call that runs step 60. Passing
/// bStart = true restarts at step 1. While the counter sits at 0, every call falls into the default
/// case and returns false.
/// </summary>
bool UpdateMachine(bool bStart)
{
	bool bDone = false;
	
	if (bStart)
		m_nStepUpdate = 1;



	// Checked before the switch, so a connection error during any step sets both errors, aborts
	// the job and jumps to 60. Because 60 then runs in the same call, this call already returns
	// true. ClearError keeps the next call from reacting to the same error again.
	if ((m_DscJob.Error & TclDeviceServicesClientJob.EError.Connection) != 0)
	{
		// In case of a connection failure actually nobody knows which version then is the valid one.
		// We better show the user that the machine can not be updated or started.
		App.Data.HMI.vbErrSwUpdate.Value = true;
		App.Data.HMI.vbErrConnection.Value = true;

		App.Dsc.Abort();
		m_DscJob.ClearError();
		m_nStepUpdate = 60;
	}

	switch (m_nStepUpdate)
	{
		// Enable write access to microscope mass storage, disconnect from microscope
		case 1:
			m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SwUpdateEnableFileSystem;
			App.Dsc.Execute( m_DscJob );
			m_nStepUpdate++;
			break;
		// Find all files in microscope mass storage
		case 2:
			if (!m_DscJob.IsBusy())
			{
				// An empty file list is treated as no SD card present: the error is set and the
				// update finishes at once.
				if (m_DscJob.FileList.Count == 0)
				{
					App.Data.HMI.vbErrSwUpdate.Value = true;
					m_lblInit.Text = App.Data.C2H.vbWarSdCardNotPresent.Text;
					m_nStepUpdate = 60;
				}
				else
				{
					m_nStepUpdate++;
				}
			}
			break;
		// Determine whether we have to update the application
		case 3:
		{
			// Resets the application decision so that a repeated update run starts from clean
			// values.
			m_lstMscApp.Clear();
			m_strHmiApp = "";
			m_bUpdateApp = false;
			m_nUpdateAppRetries = 0;

			// Get application in mass storage
			TclFileInfo fiMsc = new TclFileInfo();
			// Every .app file on the machine is queued for deletion; fiMsc ends up holding the
			// last match in list order, or its freshly constructed values when there is no match.
			foreach (TclFileInfo fi in m_DscJob.FileList)
			{
				if (fi.Name.ToLower().Contains( ".app" ))
				{
					m_lstMscApp.Add( fi.Name );
					fiMsc.CopyFrom( fi );
				}
			}

			// Get application on HMI
			App.FileIo.GetFileInfoStart( Application.StartupPath );
			// Takes the first file in the startup folder whose name contains ".app", not
			// necessarily m_strApp.
			while (App.FileIo.GetFileInfoNext( m_fiHmiApp ))
			{
				if (m_fiHmiApp.Name.ToLower().Contains( ".app" ))
				{
					m_strHmiApp = Application.StartupPath + "\\" + m_fiHmiApp.Name;
					break;
				}
			}

			// Compare timestamps and check for update
			if (m_strHmiApp != "")
			{
				// Asks for an update when the name (ignoring case), the size, or the year, month,
				// day or minute differs. Hour and seconds are not compared, so timestamps of 10:15
				// and 11:15 on the same day count as equal.
				if (fiMsc.Name.ToLower() != m_fiHmiApp.Name.ToLower()
				 || fiMsc.Size != m_fiHmiApp.Size
				 || fiMsc.DateTime.Year != m_fiHmiApp.DateTime.Year
				 || fiMsc.DateTime.Month != m_fiHmiApp.DateTime.Month
				 || fiMsc.DateTime.Day != m_fiHmiApp.DateTime.Day
				 || fiMsc.DateTime.Minute != m_fiHmiApp.DateTime.Minute)
				{
					m_bUpdateApp = true;
				}
			}

			m_nStepUpdate++;
			break;
		}
		case 4:
		{
			m_lstMscFpga.Clear();
			m_strHmiFpga = "";
			m_bUpdateFpga = false;
			m_nUpdateFpgaRetries = 0;

			// Get FPGA in mass storage
			TclFileInfo fiMsc = new TclFileInfo();
			// FPGA detection: the machine side matches any ".fpga" name, the HMI side matches
			// m_strFpga, and here the names are compared case-sensitively, unlike in step 3.
			foreach (TclFileInfo fi in m_DscJob.FileList)
			{
				if (fi.Name.ToLower().Contains( ".fpga" ))
				{
					m_lstMscFpga.Add( fi.Name );
					fiMsc.CopyFrom( fi );
				}
			}

			// Get FPGA on HMI
			TclFileInfo fiHmi = new TclFileInfo();
			App.FileIo.GetFileInfoStart( Application.StartupPath );
			while (App.FileIo.GetFileInfoNext( fiHmi ))
			{
				if (fiHmi.Name.ToLower().Contains( m_strFpga.ToLower() ))
				{
					m_strHmiFpga = Application.StartupPath + "\\" + fiHmi.Name;
					break;
				}
			}

			// Compare timestamps and check for update
			if (m_strHmiFpga != "")
			{
				if (fiMsc.Name != fiHmi.Name
				 || fiMsc.Size != fiHmi.Size
				 || fiMsc.DateTime.Year != fiHmi.DateTime.Year
				 || fiMsc.DateTime.Month != fiHmi.DateTime.Month
				 || fiMsc.DateTime.Day != fiHmi.DateTime.Day
				 || fiMsc.DateTime.Minute != fiHmi.DateTime.Minute)
				{
					m_bUpdateFpga = true;
				}
			}
			m_nStepUpdate++;
			break;
		}
		// Disconnect from microscope mass storage
		case 5:
			m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SwUpdateDisableFileSystem;
			App.Dsc.Execute( m_DscJob );
			m_nStepUpdate++;
			break;
		// Do not wait, mass storage needs sufficient time to remount
		case 6:
			// Advances once the disable command has finished.
			if (!m_DscJob.IsBusy())
			{
				m_nStepUpdate++;
			}
			break;
		// Determine whether we have to update the microscope firmware
		case 7:
		{
			// The firmware is decided by version rather than timestamp: FileNameToId reads id and
			// version from the HMI file name and compares them with the FwId and FwVer the job
			// holds. A different id always updates. With equal ids, HMI version 5 against machine
			// version 4 updates, while 4 against 5 does not. If the name cannot be parsed, no
			// update happens.
			m_strHmiFw = "";
			m_bUpdateFw = false;
			m_nUpdateFwRetries = 0;

			// Get firmware on HMI
			TclFileInfo fiHmi = new TclFileInfo();
			App.FileIo.GetFileInfoStart( Application.StartupPath );
			while (App.FileIo.GetFileInfoNext( fiHmi ))
			{
				if (fiHmi.Name.ToLower().Contains( m_strFw.ToLower() ))
				{
					m_strHmiFw = Application.StartupPath + "\\" + fiHmi.Name;
					break;
				}
			}

			// Compare version and check for update
			if (m_strHmiFw != "")
			{
				// Strip /Service/Backup folder string
				UInt16 FwId = 0;
				UInt16 FwVer = 0;

				if (TclTools.FileNameToId( Path.GetFileName( m_strHmiFw ), ref FwId, ref FwVer ))
				{
					if (FwId != m_DscJob.FwId || (FwId == m_DscJob.FwId && FwVer > m_DscJob.FwVer) )
					{
						TclLog.AddMessage( "Firmware Update: Id Hmi: S" + FwId.ToString("0000") + "-" + FwVer.ToString("00") + "\n" );
						TclLog.AddMessage( "                 Id Msc: S" + m_DscJob.FwId.ToString("0000") + "-" + m_DscJob.FwVer.ToString("00") + "\n" );
						m_bUpdateFw = true;
					}
				}
			}
			m_nStepUpdate++;
			break;
		}
		// Ask user only when required
		// Block user input during StepDone, wait until machine rebooted.
		case 8:
			// The step is advanced before the modal dialog, so the next call reads the user's
			// answer in step 9. With nothing to update, the sequence goes straight to 60.
			if (m_bUpdateApp || m_bUpdateFpga || m_bUpdateFw)
			{
				m_nStepUpdate++;
				m_dlgAskUpdate.Message = App.Str.MsgAskUpdate.Text;
				m_dlgAskUpdate.Text = App.Str.Info.Text;
				m_bWaitAskUpdate = true;
				m_dlgAskUpdate.ShowDialog();
				m_lblInit.Text = App.Str.InitUpdate.Text;
			}
			else
				m_nStepUpdate = 60; 
			break;
		// Waits in this step until the answer is Yes or No.
		case 9:
			AdjustItems();
			// User selected "no": ask again only if multiple machines detected. If a single machine
			// is detected, ask for update later when really required.
			if (m_dlgAskUpdate.DialogResult == DialogResult.No)
			{
				// With a single machine, No closes the application. With several, both counters
				// return to 0: this call returns false, and the next Run call executes Run step 0
				// so the user can pick another machine.
				if (App.Network.AddrMin == App.Network.AddrMax)
					App.theApp.Close();
				else
				{
					m_nStepUpdate = 0;
					m_nStepRun = 0;
					m_bWaitAskUpdate = false;
				}
			}
			else if (m_dlgAskUpdate.DialogResult == DialogResult.Yes)
			{
				m_bWaitAskUpdate = false;
					m_nStepUpdate++;
			}
			break;
		// OneShot Command, turnoff boot animation
		case 10:
			if (!m_DscJob.IsBusy())
			{
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SettingSend;
				m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.BootShowAnimation;
				m_DscJob.SettingData = 0;
				App.Dsc.Execute( m_DscJob );
				m_nStepUpdate++;
			}
			break;
		// OneShot Command
		case 11:
			if (!m_DscJob.IsBusy())
			{
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SettingSend;
				m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.StoreAll;
				App.Dsc.Execute( m_DscJob );
				m_nStepUpdate++;
			}
			break;
		// Stop application
		case 12:
			if (!m_DscJob.IsBusy())
			{
				// Clears leftover error bits so the checks that follow react only to this and
				// later commands.
				m_DscJob.Error = 0;
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.AppStop;
				App.Dsc.Execute( m_DscJob );
				m_nStepUpdate++;
			}
			break;
		// Wait for app to stop
		case 13:
			if (!m_DscJob.IsBusy())
			{
				m_bAppRunning = false;
				// Steps 13 and 14 wait 500 ms after the application stops, then jump to the
				// application block at 20.
				m_timerUpdate.Time = 500;
				m_nStepUpdate++;
			}
			break;
		case 14:
			if (m_timerUpdate.Time == 0)
				m_nStepUpdate = 20;
			break;
		// Update App
		case 20:
			// Each block (20 for the application, 30 for the FPGA, 40 for the firmware) is skipped
			// to the next one when its update flag is false.
			if (!m_bUpdateApp)
				m_nStepUpdate = 30;
			else
				m_nStepUpdate++;
			break;
		// Delete app files on machine
		case 21:
			if (!m_DscJob.IsBusy())
			{
				// Deletes one machine file per idle pass: with two .app files on the machine, two
				// passes issue the deletions and a third advances to the copy.
				if (m_lstMscApp.Count != 0)
				{
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.DeleteFile;
					m_DscJob.FileNameServer = m_lstMscApp[0];
					App.Dsc.Execute( m_DscJob );
					m_lstMscApp.Remove( m_DscJob.FileNameServer );
				}
				else
				{
					m_nStepUpdate++;
				}
			}
			break;
		case 22:
			// Copies the HMI file to the machine under its bare file name; this step does not wait
			// on IsBusy.
			m_DscJob.Command = TclDeviceServicesClientJob.ECommand.TransferCopyFile;
			m_DscJob.FileNameClient = m_strHmiApp;
			m_DscJob.FileNameServer = Path.GetFileName( m_strHmiApp );
			App.Dsc.Execute( m_DscJob );
			m_nStepUpdate++;
			break;
		// On error, repeat StepCopy and StepVerify
		case 23:
			if (!m_DscJob.IsBusy())
			{
				m_DscJob.Error = 0;
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.TransferVerifyFile;
				m_DscJob.FileNameClient = m_strHmiApp;
				m_DscJob.FileNameServer = Path.GetFileName( m_strHmiApp );
				App.Dsc.Execute( m_DscJob );
				m_nStepUpdate++;
			}
			break;
		case 24:
			if (!m_DscJob.IsBusy())
			{
				// If we have a transmission error, start over with StepCopy
				if (m_DscJob.Error != 0)
				{
					// A failed verify goes back two steps to copy again. With failures counted 1
					// and 2 the copy is repeated, and the third failure moves on to delete, so
					// there are at most three copy attempts.
					if (++m_nUpdateAppRetries < 3)
						m_nStepUpdate = m_nStepUpdate - 2;
					else
						m_nStepUpdate++;
				}
				else
				{
					m_nStepUpdate = 30;
				}
			}
			break;
		// Verification failed: delete the invalid file on the machine
		case 25:
			// Steps 25 and 26 remove the copied file from the machine, set the update error with a
			// verify message, and end at 60.
			m_DscJob.Command = TclDeviceServicesClientJob.ECommand.DeleteFile;
			m_DscJob.FileNameServer = Path.GetFileName( m_strHmiApp );
			App.Dsc.Execute( m_DscJob );
			m_nStepUpdate++;
			break;
		case 26:
			if (!m_DscJob.IsBusy())
			{
				App.Data.HMI.vbErrSwUpdate.Value = true;
				m_lblInit.Text = App.Str.InitErrVerifyApp.Text;
				m_nStepUpdate = 60;
			}
			break;


		// Update FPGA
		case 30:
			if (!m_bUpdateFpga)
				m_nStepUpdate = 40;
			else
			{
				// Sets a 2-second timer; step 31 does not wait for it.
				m_timerUpdate.Time = 2000;
				m_nStepUpdate++;
			}
			break;
		// Delete fpga files on machine
		case 31:
			if (!m_DscJob.IsBusy())
			{
				if (m_lstMscFpga.Count != 0)
				{
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.DeleteFile;
					m_DscJob.FileNameServer = m_lstMscFpga[0];
					App.Dsc.Execute( m_DscJob );
					m_lstMscFpga.Remove( m_DscJob.FileNameServer );
				}
				else
				{
					m_nStepUpdate++;
				}
			}
			break;
		case 32:
			m_DscJob.Command = TclDeviceServicesClientJob.ECommand.TransferCopyFile;
			m_DscJob.FileNameClient = m_strHmiFpga;
			m_DscJob.FileNameServer = Path.GetFileName( m_strHmiFpga );
			App.Dsc.Execute( m_DscJob );
			m_nStepUpdate++;
			break;
		// On error, repeat StepCopy and StepVerify
		case 33:
			if (!m_DscJob.IsBusy())
			{
				m_DscJob.Error = 0;
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.TransferVerifyFile;
				m_DscJob.FileNameClient = m_strHmiFpga;
				m_DscJob.FileNameServer = Path.GetFileName( m_strHmiFpga );
				App.Dsc.Execute( m_DscJob );
				m_nStepUpdate++;
			}
			break;
		case 34:
			if (!m_DscJob.IsBusy())
			{
				// If we have a transmission error, start over with StepCopy
				if (m_DscJob.Error != 0)
				{
					if (++m_nUpdateFpgaRetries < 3)
						m_nStepUpdate = m_nStepUpdate - 2;
					else
						m_nStepUpdate++;
				}
				else
				{
					m_nStepUpdate = 40;
				}
			}
			break;
		// Verification failed: delete the invalid file on the machine
		case 35:
			m_DscJob.Command = TclDeviceServicesClientJob.ECommand.DeleteFile;
			m_DscJob.FileNameServer = Path.GetFileName( m_strHmiFpga );
			App.Dsc.Execute( m_DscJob );
			m_nStepUpdate++;
			break;
		case 36:
			if (!m_DscJob.IsBusy())
			{
				App.Data.HMI.vbErrSwUpdate.Value = true;
				m_lblInit.Text = App.Str.InitErrVerifyFpga.Text;
				m_nStepUpdate = 60;
			}
			break;


		// Update Firmware
		case 40:
			if (!m_bUpdateFw)
				m_nStepUpdate = 50;
			else
			{
				// Step 41 copies the firmware only after this 2-second timer has run out. The
				// firmware block deletes no older files first.
				m_timerUpdate.Time = 2000;
				m_nStepUpdate++;
			}
			break;
		// Optische Bank: After fpga update, machine needs time to react before providing the file system
		case 41:
			if (m_timerUpdate.Time == 0)
			{
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.TransferCopyFile;
				m_DscJob.FileNameClient = m_strHmiFw;
				m_DscJob.FileNameServer = Path.GetFileName( m_strHmiFw );
				App.Dsc.Execute( m_DscJob );
				m_nStepUpdate++;
			}
			break;
		// On error, repeat StepCopy and StepVerify
		case 42:
			if (!m_DscJob.IsBusy())
			{
				m_DscJob.Error = 0;
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.TransferVerifyFile;
				m_DscJob.FileNameClient = m_strHmiFw;
				m_DscJob.FileNameServer = Path.GetFileName( m_strHmiFw );
				App.Dsc.Execute( m_DscJob );
				m_nStepUpdate++;
			}
			break;
		case 43:
			if (!m_DscJob.IsBusy())
			{
				// If we have a transmission error, start over with StepCopy
				if (m_DscJob.Error != 0)
				{
					// Same retry rule as the application block: at most three copy attempts before
					// the firmware file is deleted.
					if (++m_nUpdateFwRetries < 3)
						m_nStepUpdate = m_nStepUpdate - 2;
					else
						m_nStepUpdate++;
				}
				else
				{
					m_nStepUpdate = 50;
				}
			}
			break;
		// Verification failed: delete the invalid file on the machine
		case 44:
			m_DscJob.Command = TclDeviceServicesClientJob.ECommand.DeleteFile;
			m_DscJob.FileNameServer = Path.GetFileName( m_strHmiFw );
			App.Dsc.Execute( m_DscJob );
			m_nStepUpdate++;
			break;
		case 45:
			if (!m_DscJob.IsBusy())
			{
				App.Data.HMI.vbErrSwUpdate.Value = true;
				m_lblInit.Text = App.Str.InitErrVerifyFw.Text;
				m_nStepUpdate = 60;
			}
			break;
		// =================================
		// StepDone: reboot microscope
		// =================================
		case 50:
			if (!m_DscJob.IsBusy())
			{
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SettingSend;
				m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.BootShowAnimation;
				m_DscJob.SettingData = 1;
				App.Dsc.Execute( m_DscJob );
				m_nStepUpdate++;
			}
			break;
		case 51:
			if (!m_DscJob.IsBusy())
			{
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.SettingSend;
				m_DscJob.SettingId = TclDeviceServicesClientJob.ESettingId.StoreAll;
				App.Dsc.Execute( m_DscJob );
				m_nStepUpdate++;
			}
			break;
		case 52:
			if (!m_DscJob.IsBusy())
			{
				// Wait a little afer updating the fpga so the fpga has enough time to reboot
				// before it gets the shutdown command
				m_timerUpdate.Time = 1000;
				m_nStepUpdate = 60;
			}
			break;

		// =================================
		// Update done
		// =================================
		case 60:
			// Reached on success and on every error path. It resets the counter to 0 and stamps
			// the machine's application date from the HMI file.
			bDone = true;
			m_nStepUpdate = 0;
			m_Machine.AppDateTime.CopyFrom( m_fiHmiApp.DateTime );
			m_Machine.UpdateIndicators();
			break;

		default:
			break;
	}


	// While updating, the bar shows the job's progress when it is above 0 and a marquee otherwise.
	// On successful completion the label switches to InitRun; on an error the failing step's text
	// stays.
	if (!bDone)
	{
		if (m_DscJob.Progress > 0)
		{
			m_pbInit.Style = ProgressBarStyle.Continuous;
			m_pbInit.Value = m_DscJob.Progress;
		}
		else
			m_pbInit.Style = ProgressBarStyle.Marquee;
	}
	else if (!App.Data.HMI.vbErrSwUpdate.Value)
	{
		m_pbInit.Style = ProgressBarStyle.Marquee;
		m_lblInit.Text = App.Str.InitRun.Text;
	}

	return bDone;
}

// -------------------------
// Abort()
// -------------------------
public void Abort()
{
	// Also stops the network search; from here on Run returns immediately.
	m_bAborted = true;
	App.Network.Stop();
}

// -------------------------
// Run()
// -------------------------
public void Run()
{
	// Exits early after a failed file check or an abort. Otherwise it runs exactly one case of
	// m_nStepRun, and any value past 18 (including the 255 used for errors) lands in default and
	// finishes the sequence.
	UpdateIndicators();

	if (m_bCheckRequiredFilesFailed)
		return;

	if (m_bAborted)
		return;

	AdjustItems();


	m_lblStepRun.Text = "StepRun = " + m_nStepRun.ToString();
	m_lblStepUpdate.Text = "StepUpdate = " + m_nStepUpdate.ToString();
	m_lblStepFiles.Text = "StepFiles = " + App.Data.RunStepFilesFromMachine;

	bool bDone = false;

	switch (m_nStepRun)
	{
		case 0:
			m_bRunTeamTransfer = false;
			m_nConnectionRetries = 0;
			m_bConnectionError = false;
			m_pbInit.Style = ProgressBarStyle.Marquee;

			// CheckRequiredFiles may show a blocking message and close the application before the
			// remaining calls of this step run.
			App.theApp.CloseModules( true );
			App.Data.HMI.vbStatInitOk.Value = false;

			CheckRequiredFiles();

			App.RxTx.Disconnect();

			// Propagate MachineHead manual/automatic flags
			App.Data.AssignAutoLocation();

			// Stop TeamTransfer (just in case)
			App.TeamTransfer.Reset( true );

			// End active connection
			App.Dsc.Abort();

			// Reset() and start searching for connections
			if (App.Network.GetMachineCnt() == 0)
				App.Network.Reset();

			App.Network.Stop();

			App.RxTx.AddrMsc = 0;
			m_MachineListHeader.Visible = false;
			m_pnlMachines.Visible = false;
			m_btnNetworkRefresh.Visible = false;
			m_nStepRun++;
			break;
		// While DiagSu is visible the label is blanked and the search does not start.
		case 1:
			if (App.theApp.DiagSu.Visible)
			{
				m_lblInit.Text = "";
			}
			else
			{
				m_lblInit.Text = App.Str.InitSearchMachines.Text;
				App.Network.Start();
				m_nStepRun++;
			}
			break;
		case 2:
			// Runs once the search is done or an address is already chosen. With no machines it
			// only shows a message and stays in this step; with exactly one it selects that
			// machine; with several it asks the user to choose.
			if (App.Network.IsSearchDone() || App.RxTx.AddrMsc!=0)
			{
				if (App.Network.GetMachineCnt() == 0)
				{
					m_lblInit.Text = App.Str.InitNoMscAvailable.Text;
				}
				else if (App.Network.AddrMin == App.Network.AddrMax)
				{
					App.RxTx.AddrMsc = (Byte)App.Network.AddrMin;
				}
				else if (App.Network.IsSearchDone())
				{
					m_lblInit.Text = App.Str.InitSelect.Text;
				}
			}

			// The machine list and the refresh button are shown only when the search yields more
			// than one address.
			if (App.Network.AddrMin != App.Network.AddrMax)
			{
				m_MachineListHeader.Visible = App.Network.GetMachineCnt()>0;
				m_pnlMachines.Visible = App.Network.GetMachineCnt()>0;
				m_btnNetworkRefresh.Visible = true;
			}

			// Advances as soon as AddrMsc is nonzero, whichever code set it.
			if (App.RxTx.AddrMsc != 0)
				m_nStepRun++;
			break;
		case 3:
			App.Network.Stop();
			// Machines is indexed by the selected address.
			m_Machine = App.Network.Machines[App.RxTx.AddrMsc];
			m_MachineListHeader.Visible = false;

			m_pnlMachines.Visible = false;
			m_btnNetworkRefresh.Visible = false;
			m_lblInit.Text = App.Str.InitConnect.Text;
			m_nStepRun++;
			break;
		case 4:
			m_bUsb = m_Machine.ConnectUsb;
			m_nStepRun++;
			break;
		case 5:
			m_bLowLevelConnectionOk = App.RxTx.CheckLowLevelConnection( App.RxTx.AddrMsc, m_bUsb );
			if (!m_bLowLevelConnectionOk)
				m_bConnectionError = true;
			m_nStepRun++;
			break;
		case 6:
			if (!m_bConnectionError)
			{
				App.Data.MachineAddress = App.RxTx.AddrMsc;

				// A failed Connect is counted, and the fourth failure sets the connection error;
				// earlier failures retry on the next call.
				if (App.RxTx.Connect( m_bUsb ))
				{
					m_DscJob.Address = App.RxTx.AddrMsc;
					m_DscJob.ComChannel = App.RxTx.ComChannel;
					m_nConnectionRetries = 0;

					m_timerRun.Time = 500;

					m_nStepRun++;
				}
				else
				{
					if (++m_nConnectionRetries > 3)
						m_bConnectionError = true;
					else
						m_timerRun.Time = 500;		// wait a little and try again
				}
			}
			break;
		// Wait a little time for the microscope to boot
		// This hopefully saves the dsc from retry loop
		case 7:
			// After the timer runs out, requests the application status, then clears the error
			// bits on the job.
			if (m_timerRun.Time == 0)
			{
				// continuous application status
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.AppStatus;
				App.Dsc.Execute( m_DscJob );
				m_DscJob.Error = 0;
				m_nStepRun++;
			}
			break;
		case 8:
			if (!m_DscJob.IsBusy())
			{
				m_bAppRunning = m_DscJob.AppRunning;

				if ((m_DscJob.Error & TclDeviceServicesClientJob.EError.Connection) != 0)
				{
					// Each connection error goes back to step 7 with a 250 ms wait; the eleventh
					// sets the connection error.
					if (++m_nConnectionRetries > 10)
						m_bConnectionError = true;
					else
					{
						m_nStepRun--;
						m_timerRun.Time = 250;
					}
				}
				else
					m_nStepRun++;
			}
			break;
		case 9:
			// The start call already executes update step 1; step 10 keeps calling until
			// UpdateMachine returns true.
			UpdateMachine( true );
			m_nStepRun++;
			break;
		case 10:
			if (UpdateMachine( false ))
			{
				// Error SwUpdate
				if (App.Data.HMI.vbErrSwUpdate.Value)
					m_nStepRun = 255;			// Jump over following goto StepRun
				else
					m_nStepRun++;
			}
			break;
		case 11:
			// Application started: jump over step 12
			if (m_bAppRunning)
				m_nStepRun += 2;
			else
			{
				m_DscJob.Error = 0;
				m_DscJob.Command = TclDeviceServicesClientJob.ECommand.AppStart;
				// StepFpgaBoot: >2s, StepUEyeRuntime: 7s, Application: ~1s
				m_DscJob.AppStartTime = 7000;
				App.Dsc.Execute( m_DscJob );
				m_nStepRun++;
			}
			break;
		case 12:
			if (!m_DscJob.IsBusy())
			{
				if ((m_DscJob.Error & TclDeviceServicesClientJob.EError.Connection) != 0)
				{
					m_bConnectionError = true;
					m_nStepRun = 255;		// Jump over following goto StepRun
				}
				else
				{
					m_Machine.AppRunning = true;
					m_nStepRun++;
				}
			}
			break;
		case 13:
			// Starts loading files from the machine; step 14 waits until FilesFromMachineActive
			// clears.
			App.Data.FilesFromMachine( true );
			m_nStepRun++;
			break;
		case 14:
			// Order doesn't matter, as long as its in case 14
			// Wait for FilesFromMachine()
			if (!App.Data.FilesFromMachineActive)
			{
				// Machine settings are fetched and network settings run only for machines without
				// PingSupport, which is then set so that later runs skip this.
				if (!m_Machine.PingSupport)
				{
					App.Data.GetMachineSettings( m_Machine );
					App.Network.RunSettings( true );
				}

				m_Machine.PingSupport = true;
				m_Machine.AppRunning = true;
				m_Machine.SwUpdateRequired = false;

				m_nStepRun++;
			}
			break;
		case 15:
			// Marks TeamTransfer as allowed, after resetting its timeout detection and declaring
			// the RxTx objects again.
			App.Data.H2CX.vbCtrlInit.Value = false;
			// Send TeamTransfer
			App.TeamTransfer.ResetTimeout();		// Reset connection problem detection
			App.RxTx.DeclareRxTxObjects();			// Just in case, this also removes objects in DataAutoDetect
			m_bRunTeamTransfer = true;
			m_nStepRun++;
			break;
		// Steps 16 to 18 wait for a valid TeamTransfer, set vbCtrlInit, and wait for the machine
		// to report init done.
		case 16:
			if (App.TeamTransfer.IsValid())
			{
				App.Data.UpdateAfterTeamTransferValid();
				m_nStepRun++;
			}
			break;
		case 17:
			App.Data.H2CX.vbCtrlInit.Value = true;
			m_nStepRun++;
			break;
		case 18:
			if (App.Data.C2H.vbStatInitDone.Value)
			{
				m_nStepRun++;
			}
			break;
		default:
			bDone = true;
			break;
	}

	// Raised on every call and then cleared by the checks below, so their order after this line
	// matters.
	App.Data.HMI.vbInfInit.Value = true;

	if (bDone)
	{
		// If we got no connection or the software update is not ok or TeamTransfer is not ok
		if (!m_bConnectionError
		 && !App.Data.HMI.vbErrSwUpdate.Value
		 && App.TeamTransfer.Error == 0)
			App.Data.HMI.vbStatInitOk.Value = true;

		App.Data.HMI.vbInfInit.Value = false;
	}

	if (App.RxTx.AddrMsc == 0)
		App.Data.HMI.vbInfInit.Value = false;

	if (App.Data.HMI.vbErrSwUpdate.Value)
		App.Data.HMI.vbInfInit.Value = false;

	if (App.TeamTransfer.Error != 0)
		App.Data.HMI.vbInfInit.Value = false;

	if (m_bConnectionError)
	{
		// A successful low-level check means the machine answered but could not be used, so it is
		// reported as busy.
		if (m_bLowLevelConnectionOk)
			App.Data.HMI.vbErrConnectionBusy.Value = true;
		else
			App.Data.HMI.vbErrConnection.Value = true;
		App.Data.HMI.vbInfInit.Value = false;
	}
}

/// <summary>
/// Network events fill and empty the machine panel.
/// </summary>
void ModeInit_Load(object sender, EventArgs e)
{
	UpdateControls();


	// Network
	App.Network.NetworkReset += OnNetworkReset;
	App.Network.NetworkMachineFound += OnNetworkMachineFound;
	App.Network.NetworkMachineLost += OnNetworkMachineLost;
}

void m_btnNetworkRefresh_Click(object sender, EventArgs e)
{
	// Stop current operation
	App.Network.Reset();
	App.Network.Start();
	// Restarts the sequence and runs five steps at once. With DiagSu hidden, steps 0 and 1 run,
	// and the remaining calls stay in step 2 unless exactly one machine is found by then.
	m_nStepRun = 0;
	for (int i = 0; i < 5; i++)
		Run();
}	// End of m_btnNetworkRefresh_Click()

#region Network

void OnNetworkReset( object sender )
{
	// Removes all Machine controls when the network list is reset.
	m_pnlMachines.Controls.Clear();

}	// End of OnNetworkReset()

void OnNetworkMachineFound( object sender, Machine m)
{
	// Each machine is docked to the top and brought to the front of the z-order, so it is placed
	// below the machines already listed; layout is suspended for the duration of the change.
	m_pnlMachines.SuspendLayout();

	m.UpdateIndicators();
	m.Dock = DockStyle.Top;
	m_pnlMachines.Controls.Add( m );
	m.BringToFront();
	
	m_pnlMachines.ResumeLayout();

}	// End of OnNetworkMachineFound()

void OnNetworkMachineLost( object sender, Machine m )
{
	m_pnlMachines.Controls.Remove( m );

}	// End of OnNetworkMachineLost()

#endregion
protected override void OnResize( EventArgs e )
{
	base.OnResize( e );
	// Forces a full repaint so the gradient is redrawn at the new size.
	this.Invalidate();
}

protected override void OnPaintBackground( PaintEventArgs e )
{
	base.OnPaintBackground( e );

	try // may result in zero scale error
	{
		Rectangle r = new Rectangle( 0, 0, ClientSize.Width, ClientSize.Height );
		// If the brush cannot be created, the catch leaves only the base background painted.
		using (LinearGradientBrush brush = new LinearGradientBrush( r, App.BgColor1, App.BgColor2, LinearGradientMode.Vertical ))
		{
			e.Graphics.FillRectangle( brush, r );
		}
	}
	catch{}
}

#region Designer
/// Required designer variable.
private System.ComponentModel.IContainer components = null;

/// Clean up any resources being used.
protected override void Dispose( bool disposing )
{
	// Releases designer components only when disposing explicitly.
	if( disposing && (components != null) )
	{
		components.Dispose();
	}
	base.Dispose( disposing );
}


#region Component Designer generated code
/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
// Tag "NoTranslate" entries do not hold text, but object names.
void InitializeComponent()
{
	this.m_lblInit = new System.Windows.Forms.Label();
	this.m_pbInit = new System.Windows.Forms.ProgressBar();
	this.m_lblStepRun = new System.Windows.Forms.Label();
	this.m_lblStepUpdate = new System.Windows.Forms.Label();
	this.m_lblStepFiles = new System.Windows.Forms.Label();
	this.m_pnlMachines = new System.Windows.Forms.Panel();
	this.m_btnNetworkRefresh = new System.Windows.Forms.Button();
	this.m_MachineListHeader = new MachineListHeader();
	this.SuspendLayout();

	this.m_lblInit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
	this.m_lblInit.BackColor = System.Drawing.Color.Transparent;
	this.m_lblInit.Font = new System.Drawing.Font( "Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)) );
	this.m_lblInit.ForeColor = System.Drawing.Color.White;
	this.m_lblInit.Location = new System.Drawing.Point( 23, 60 );
	this.m_lblInit.Name = "m_lblInit";
	this.m_lblInit.Size = new System.Drawing.Size( 806, 51 );
	this.m_lblInit.TabIndex = 20;
	this.m_lblInit.Tag = "NoTranslate";
	this.m_lblInit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

	this.m_pbInit.Anchor = System.Windows.Forms.AnchorStyles.Top;
	this.m_pbInit.BackColor = System.Drawing.Color.Silver;
	this.m_pbInit.Location = new System.Drawing.Point( 189, 117 );
	this.m_pbInit.MarqueeAnimationSpeed = 25;
	this.m_pbInit.Name = "m_pbInit";
	this.m_pbInit.Size = new System.Drawing.Size( 472, 17 );
	this.m_pbInit.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
	this.m_pbInit.TabIndex = 21;
	this.m_pbInit.Visible = false;

	this.m_lblStepRun.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
	this.m_lblStepRun.AutoSize = true;
	this.m_lblStepRun.BackColor = System.Drawing.Color.Transparent;
	this.m_lblStepRun.ForeColor = System.Drawing.Color.White;
	this.m_lblStepRun.Location = new System.Drawing.Point( 755, 11 );
	this.m_lblStepRun.Name = "m_lblStepRun";
	this.m_lblStepRun.Size = new System.Drawing.Size( 68, 13 );
	this.m_lblStepRun.TabIndex = 22;
	this.m_lblStepRun.Tag = "NoTranslate";
	this.m_lblStepRun.Text = "StepRun = 1";
	this.m_lblStepRun.Visible = false;

	this.m_lblStepUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
	this.m_lblStepUpdate.AutoSize = true;
	this.m_lblStepUpdate.BackColor = System.Drawing.Color.Transparent;
	this.m_lblStepUpdate.ForeColor = System.Drawing.Color.White;
	this.m_lblStepUpdate.Location = new System.Drawing.Point( 755, 32 );
	this.m_lblStepUpdate.Name = "m_lblStepUpdate";
	this.m_lblStepUpdate.Size = new System.Drawing.Size( 84, 13 );
	this.m_lblStepUpdate.TabIndex = 23;
	this.m_lblStepUpdate.Tag = "NoTranslate";
	this.m_lblStepUpdate.Text = "StepUpdate = 1";
	this.m_lblStepUpdate.Visible = false;

	this.m_lblStepFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
	this.m_lblStepFiles.AutoSize = true;
	this.m_lblStepFiles.BackColor = System.Drawing.Color.Transparent;
	this.m_lblStepFiles.ForeColor = System.Drawing.Color.White;
	this.m_lblStepFiles.Location = new System.Drawing.Point( 755, 53 );
	this.m_lblStepFiles.Name = "m_lblStepFiles";
	this.m_lblStepFiles.Size = new System.Drawing.Size( 70, 13 );
	this.m_lblStepFiles.TabIndex = 24;
	this.m_lblStepFiles.Tag = "NoTranslate";
	this.m_lblStepFiles.Text = "StepFiles = 1";
	this.m_lblStepFiles.Visible = false;

	//
	// StackPanel m_pnlMachines
	this.m_pnlMachines.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
	this.m_pnlMachines.AutoScroll = true;
	this.m_pnlMachines.BackColor = System.Drawing.Color.Transparent;
	this.m_pnlMachines.Location = new System.Drawing.Point( 25, 152 );
	this.m_pnlMachines.Name = "m_pnlMachines";
	this.m_pnlMachines.Size = new System.Drawing.Size( 804, 375 );
	this.m_pnlMachines.TabIndex = 33;
	this.m_pnlMachines.Visible = false;
	//
	// Button m_btnNetworkRefresh
	// 
	this.m_btnNetworkRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
	this.m_btnNetworkRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
	this.m_btnNetworkRefresh.ForeColor = System.Drawing.Color.Black;
	this.m_btnNetworkRefresh.Location = new System.Drawing.Point( 24, 533 );
	this.m_btnNetworkRefresh.Name = "m_btnNetworkRefresh";
	this.m_btnNetworkRefresh.Size = new System.Drawing.Size( 123, 30 );
	this.m_btnNetworkRefresh.TabIndex = 35;
	this.m_btnNetworkRefresh.Text = "aktualisieren";
	this.m_btnNetworkRefresh.Visible = false;
	this.m_btnNetworkRefresh.Click += new System.EventHandler( this.m_btnNetworkRefresh_Click );

	//
	// MachineListHeader m_MachineListHeader
	// 
	this.m_MachineListHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
	this.m_MachineListHeader.BackColor = System.Drawing.Color.Gainsboro;
	this.m_MachineListHeader.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)) );			
	this.m_MachineListHeader.Location = new System.Drawing.Point( 25, 118 );
	this.m_MachineListHeader.Name = "m_MachineListHeader";
	this.m_MachineListHeader.Size = new System.Drawing.Size( 804, 35 );
	this.m_MachineListHeader.TabIndex = 34;
	this.m_MachineListHeader.Visible = false;
	this.m_MachineListHeader.WidthAddr = 35;
	this.m_MachineListHeader.WidthConnection = 100;
	this.m_MachineListHeader.WidthName = 100;
	this.m_MachineListHeader.WidthPrg = 100;
	this.m_MachineListHeader.WidthProgress = 100;
	this.m_MachineListHeader.WidthStatus = 100;
	this.m_MachineListHeader.WidthUser = 100;

	//
	// ModeInit
	// 
	this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.BackColor = System.Drawing.Color.Silver;
	this.Controls.Add( this.m_btnNetworkRefresh );
	this.Controls.Add( this.m_lblStepRun );
	this.Controls.Add( this.m_lblStepUpdate );
	this.Controls.Add( this.m_lblStepFiles );
	this.Controls.Add( this.m_pbInit );
	this.Controls.Add( this.m_MachineListHeader );
	this.Controls.Add( this.m_pnlMachines );
	this.Controls.Add( this.m_lblInit );
	this.DoubleBuffered = true;
	this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)) );
	this.ForeColor = System.Drawing.SystemColors.AppWorkspace;
	this.Name = "ModeInit";
	this.Size = new System.Drawing.Size( 852, 570 );
	this.Load += new System.EventHandler( this.ModeInit_Load );	
	this.ResumeLayout( false );
	this.PerformLayout();
}
#endregion         // Do not modify
#endregion
}	// End of ModeInit
}	// End of namespace
