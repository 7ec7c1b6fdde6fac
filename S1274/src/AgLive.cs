/*
 * Runs the module that registers the machine with the portal and keeps its lock and activation
 * state in step with the machine controller. Run is called again and again; each call does one
 * step of a numbered step machine, or returns early while it waits for the controller, a timer, a
 * background task or a button. Slow API calls run as tasks; they set result and done flags that
 * later Run calls poll. A second, smaller step machine in RunReset clears the stored credentials
 * and restarts the main sequence through Reset. Buttons only set answer flags and hide the dialog,
 * and the current step acts on those flags.
 */
using APICommunication.Client;
using APICommunication;
using CYNETIX;
using EST1275;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace S1274
{
    public partial class AgLive : Form, IModule
    {
        /// <summary>
        /// Registers the form as a module and hooks up the API callbacks before any Run call, so
        /// debug output and credential reads and writes go through this form from the start.
        /// </summary>
        public AgLive()
        {
            InitializeComponent();
            App.Modules.Add(this);

            m_Api.OnDebugMsg += OnApiDebugMsg;
            m_Api.OnReadMachineCredentials += OnApiReadMachineCredentials;
            m_Api.OnWriteMachineCredentials += OnApiWriteMachineCredentials;
        }

        /// <summary>
        /// Number of jobs the machine may run before it is activated; MachineLocked and UpdateInfo
        /// both count against it.
        /// </summary>
        public const int MAX_JOBS_NOTACTIVATED = 30;

        /// <summary>
        /// Step numbers held in m_nRunStep. Idle and GetMachineIdAndStatus are both 0, so a Reset
        /// that sets Idle makes the next Run start again at reading the machine status. Each step
        /// that ends in Failed or Confirm waits for OK and then calls Reset.
        /// </summary>
        private enum RunStep
        {
            Idle = 0,
            GetMachineIdAndStatus = 0,
            CreateClient = 1,
            WaitClientCreated = 2,
            WaitForConnection = 3,
            RegisterMachine = 4,
            OemMachine = 5,
            ActivateMachine = 10,
            ActivateMachineAskYesNo = 11,
            ActivateMachineStart = 12,
            ActivateMachineOffline = 13,
            ActivateMachineDone = 20,
            ActivateMachineDoneResult = 21,
            ActivateMachineFailed = 22,
            MachineInfo = 30,
            MachineInfoFailed = 31,
            IsMachineLocked = 40,
            IsMachineLockedFailed = 41,
            Done = 50,
            Error = 90,
            ErrorConfirm = 91,
            Ready = 100
        }

        public AgLiveApi Api
        {
            get { return m_Api; }
        }

        public bool ConnectedToPortal
        {
            get { return m_bConnectedToPortal; }
        }

        /// <summary>
        /// Before activation the lock comes from the job count: with 30 or more jobs counted, for
        /// example 30, the machine is locked. After activation it comes from the status the
        /// controller reports.
        /// </summary>
        internal bool MachineLocked
        {
            get
            {
                if (!IsEnabled) return false;
                if (App.Data.C2H.vbAgLiveMachineActivated.Value == false)
                    return (App.Data.C2H.vnAgLiveJobCntNotActivated.Value >= MAX_JOBS_NOTACTIVATED);
                return (App.Data.C2H.vnAgLiveStatus.Value == AgLiveStatus.Locked);
            }
        }

        internal bool MachineActivated
        {
            get
            {
                // A disabled module reports the machine as activated, so IsOk and the warning
                // never stop work while the module is off.
                if (!IsEnabled) return true;
                if (App.Data.C2H.vbAgLiveMachineActivated.Value == true)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// True when the Windows user name contains any of five fixed substrings, as
        /// Tools.StringContains matches them.
        /// </summary>
        internal bool IsSpecialUser
        {
            get { return Tools.StringContains(Environment.UserName, "usr01") || 
                         Tools.StringContains(Environment.UserName, "usr02")  ||
                         Tools.StringContains(Environment.UserName, "usr03")  ||
                         Tools.StringContains(Environment.UserName, "usr04")  ||
                         Tools.StringContains(Environment.UserName, "usr05"); }
        }

        /// <summary>
        /// The module is off for the two machine types checked below, when App.Config.EHT2340 is
        /// set, when the disable file was found, or when the app starts hidden. Otherwise it is on
        /// for a normal user when m_bUseAgLive is set, and on for anyone who turned it on by hand.
        /// </summary>
        internal bool IsEnabled
        {
            get
            {
                // The machine type and config checks only run once the controller has been read,
                // because the type is not known before that.
                if (m_bConnectedToMachine)
                {
                    if (App.Data.H2C.vnMachineType.Value == MachineType.EHA0003 || 
                        App.Data.H2C.vnMachineType.Value == MachineType.EHA0007) return false;
                    if (App.Config.EHT2340) return false;
                }

                if (m_bFileAgLiveDisabledExists == true) return false;
                if (App.StartupHide) return false;
                return (!IsSpecialUser && m_bUseAgLive) || m_bUserEnabled;
            }

            // The value is stored only for a special user or when m_bUseAgLive is false. Otherwise
            // the stored flag is forced to true.
            set
            {
                if (IsSpecialUser || !m_bUseAgLive)
                    m_bUserEnabled = value;
                else
                    m_bUserEnabled = true;
            }
        }

        internal bool IsReady
        {
            get { return IsEnabled && m_bConnectedToMachine; }
        }

        /// <summary>
        /// False only when the module is on, the machine is locked and not yet activated. For
        /// example, 30 jobs run without activation gives false. An activated machine with status
        /// Locked still gives true.
        /// </summary>
        internal bool IsOk
        {
            get
            {
                if (!IsEnabled) return true;
                if (!MachineLocked) return true;
                if (!MachineActivated) return false;
                return true;
            }
        }

        /// <summary>
        /// Null until the OemMachine step has asked the portal; Reset sets it back to null.
        /// </summary>
        internal bool? IsOemMachine
        {
            get { return m_bOemMachine; }
        }

        /// <summary>
        /// A locked machine always allows blank data transfer; otherwise the portal answer read in
        /// the IsMachineLocked step decides.
        /// </summary>
        internal bool BdtEnabled
        {
            get
            {
                if (!IsEnabled) return false;
                if (MachineLocked) return true;
                return m_bBlankDataTransferAllowed;
            }
        }

        /// <summary>
        /// Unlike BdtEnabled, a Locked status turns voluntary transfer off, even when the portal
        /// allowed it.
        /// </summary>
        internal bool BdtVoluntary
        {
            get
            {
                if (!IsEnabled) return false;
                if (App.Data.C2H.vnAgLiveStatus.Value == AgLiveStatus.Locked) return false;
                return m_bBlankDataTransferAllowed;
            }
        }

        #region private Attributes
        private AgLiveApi m_Api = new AgLiveApi();
        private APICommunication.MachineInfo m_MachineInfo = new APICommunication.MachineInfo();

        private bool m_bUseAgLive;
        private bool m_bUserEnabled;
        private bool m_bFileAgLiveDisabledExists;

        /// <summary>
        /// Set by ShowRequest and cleared once Run or ClearErrWarStpInf has shown the form.
        /// </summary>
        private bool m_bShowRequest;
        private int m_nRunStep;
        /// <summary>
        /// Last step written to the log, so each step change is logged once.
        /// </summary>
        private int m_nRunStepOld;
        /// <summary>
        /// Step of the RunReset sequence; 0 means no reset is running.
        /// </summary>
        private int m_nRunStepReset;
        private TclTimer m_timerRun = new TclTimer();
        private TclTimer m_timerRunReset = new TclTimer();

        /// <summary>
        /// Button answers. ShowRequest clears them before each question, so a click from an earlier
        /// dialog is not taken as the answer.
        /// </summary>
        private bool m_bYes;
        private bool m_bNo;
        private bool m_bOk;

        /// <summary>
        /// Result and done flags of the background CreateClient task, polled by the
        /// WaitClientCreated step.
        /// </summary>
        private bool m_bCreateClientOk;
        private bool m_bCreateClientDone;
        private bool m_bWriteMachineIdDone;
        private bool m_bConnectedToMachine;
        private bool m_bConnectedToPortal;
        private bool m_bError;
        private bool? m_bOemMachine;

        /// <summary>
        /// Result and done flags of the background activation, polled by the
        /// ActivateMachineDoneResult step.
        /// </summary>
        private bool m_bActivateMachineOk;
        private bool m_bActivateMachineDone;

        private bool m_bBlankDataTransferAllowed;
        /// <summary>
        /// Set when the item number or the credentials change. The Done step sends the parameters
        /// to the controller and clears it.
        /// </summary>
        private bool m_bSaveCfgPar;

        /// <summary>
        /// Identifiers taken in the CreateClient step; GetMachineId shows them in error text.
        /// </summary>
        private string m_strSerialNbr = "";
        private string m_strItemNbr = "";
        private string m_strMacAddress = "";
        #endregion

        #region public Methods, IModule
        /// <summary>
        /// Switches the form between shown and hidden, with the caller as its owner.
        /// </summary>
        public void ShowHide(Form frmOwner)
        {
            Owner = frmOwner;
            if (!Visible)
                Show();
            else
                Hide();
        }

        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = this;
            ucWindow = null;
        }

        public string GetName()
        {
            return "AgLive";
        }

        /// <summary>
        /// Reads the user's enable choice, false when the key is missing. A file named LastError in
        /// the startup folder turns the module off through IsEnabled until the next ApplySettings.
        /// </summary>
        public void ApplySettings(TclFileHandle file)
        {
            if (file == null) return;
            App.FileIo.Read(file, GetName() + ".UserEnabled", ref m_bUserEnabled, false);

            TclFileInfo info = new TclFileInfo();
            m_bFileAgLiveDisabledExists = false;
            if (TclFile.Find(info, "LastError", "", Application.StartupPath))
            {
                m_bFileAgLiveDisabledExists = true;
                OnApiDebugMsg("DISABLED\n");
            }
        }

        public void SaveSettings(TclFileHandle file)
        {
            if (file == null) return;
            App.FileIo.Write(file, GetName() + ".UserEnabled", m_bUserEnabled);
        }

        /// <summary>
        /// Clears the dialog texts, hides the answer buttons and clears the state flags. Setting
        /// the step to Idle makes the next Run read the machine status again and rebuild the
        /// client. The API session and the stored credentials are left as they are.
        /// </summary>
        public void Reset()
        {
            OnApiDebugMsg("RESET\n");

            m_lblMsg.Text = "";
            m_txtErr.Text = "";
            m_lblInfo.Text = "";
            m_btnOk.Visible = false;
            m_btnYes.Visible = false;
            m_btnNo.Visible = false;
            m_lblLocked.Visible = false;

            m_bBlankDataTransferAllowed = false;
            m_bSaveCfgPar = false;
            m_bConnectedToMachine = false;
            m_bConnectedToPortal = false;
            m_bError = false;
            m_bOemMachine = null;

            m_bYes = false;
            m_bNo = false;
            m_bOk = false;

            m_nRunStep = (int)RunStep.Idle;
        }

        public void Exit()
        {
            
        }

        /// <summary>
        /// Sets which answer buttons are visible and clears the old answers. The form is shown by
        /// the next Run once the main window is not minimized.
        /// </summary>
        private void ShowRequest(bool bOk, bool bYes, bool bNo)
        {
            m_btnOk.Visible = bOk;
            m_btnYes.Visible = bYes;
            m_btnNo.Visible = bNo;
      
            m_bOk = false;
            m_bYes = false;
            m_bNo = false;
            m_bShowRequest = true;
        }

        /// <summary>
        /// Shows the dialog again while the not-ok warning is active. Clearing m_bShowRequest stops
        /// Run from calling Show a second time.
        /// </summary>
        public void ClearErrWarStpInf()
        {
            if (App.Data.HMI.vbWarAgLiveNotOk.Value && App.theApp.WindowState != FormWindowState.Minimized)
            {
                Show();
                m_bShowRequest = false;
            }
        }

        /// <summary>
        /// Runs the API activation as a task. The result is stored before the done flag, so once
        /// ActivateMachineDoneResult sees done, the result is already there.
        /// </summary>
        private async void ActivateMachine()
        {
            Task<bool> myTask = new Task<bool>(new Func<bool>(m_Api.ActivateMachine));
            myTask.Start();
            m_bActivateMachineOk = await myTask;
            m_bActivateMachineDone = true;
        }

        /// <summary>
        /// Text block added to error messages, so the user can see which serial, item and MAC
        /// address the portal was asked about.
        /// </summary>
        private string GetMachineId()
        {
            return "\r\nSerial number: " + m_strSerialNbr + "\r\n" +
                   "Item number  : " + m_strItemNbr + "\r\n" +
                   "MAC-Address  : " + m_strMacAddress;
        }

        /// <summary>
        /// Turns the API's last result into text for the error box. Known results get a fixed
        /// message, mostly with the machine id added. Exceptions show method and exception, and any
        /// other result shows method and result name. It always sets m_bError, which keeps the
        /// reset button visible.
        /// </summary>
        private void ErrorMsg()
        {
            if (m_Api.LastResult == Result.NoConnection)
                m_txtErr.Text = App.Str.AGLIVE_Keine_Server_Verbindung.Text;
            else if (m_Api.LastResult == Result.NoMachine)
                m_txtErr.Text = App.Str.AGLIVE_Ihre_Maschine_wurde_nicht_gefunden.Text + GetMachineId();
            else if (m_Api.LastResult == Result.WrongAccount)
                m_txtErr.Text = App.Str.AGLIVE_Ihre_Maschine_wurde_mit_einem_anderen_Benutzerkonto_registriert.Text + GetMachineId();
            else if (m_Api.LastResult == Result.MachineAlreadyExists)
                m_txtErr.Text = "Duplicate MAC" + GetMachineId();
            else if (m_Api.LastResult == Result.MachineStatus)
                m_txtErr.Text = "Wrong status" + GetMachineId();
            else if (m_Api.LastResult == Result.Exception)
                m_txtErr.Text = m_Api.LastMethod + ": " + m_Api.LastException;
            else
                m_txtErr.Text = m_Api.LastMethod + ": " + m_Api.LastResult.ToString();
            m_bError = true;
        }

        /// <summary>
        /// The reset button shows for an activated machine or after an error, and it can be clicked
        /// only while no reset sequence is running.
        /// </summary>
        private void AdjustItems()
        {
            m_btnReset.Visible = App.Data.C2H.vbAgLiveMachineActivated.Value || m_bError;
            m_btnReset.Enabled = (m_nRunStepReset == 0);
        }

        private void UpdateInfo()
        {
            if (App.Data.H2CX.vbAgLiveMachineActivated.Value)
            {
                m_lblInfo.Text = "";
            }
            else
            {
                // For example, 27 jobs run without activation gives 3 left, and the number
                // replaces #N in the text. At 30 or more jobs the text says no jobs are left.
                int nJobsLeft = MAX_JOBS_NOTACTIVATED - App.Data.C2H.vnAgLiveJobCntNotActivated.Value;

                if (nJobsLeft > 0)
                    m_lblInfo.Text = App.Str.AGLIVE_Es_sind_noch_N_Arbeiten_ohne_Registrierung_moeglich.Text.Replace("#N", nJobsLeft.ToString());
                else
                    m_lblInfo.Text = App.Str.AGLIVE_Es_sind_keine_Arbeiten_mehr_ohne_Registrierung_moeglich.Text;
            }
        }

        private bool DoCreateClient()
        {
            return m_Api.CreateClient(m_strSerialNbr, m_strItemNbr, m_strMacAddress);
        }

        /// <summary>
        /// Same pattern as ActivateMachine: the client is built on a task, and the done flag is set
        /// last so the WaitClientCreated step reads a final result.
        /// </summary>
        private async void CreateClient()
        {
            Task<bool> myTask = new Task<bool>(new Func<bool>(DoCreateClient));
            myTask.Start();
            m_bCreateClientOk = await myTask;
            m_bCreateClientDone = true;
        }

        /// <summary>
        /// Called with true by the reset button and without an argument by every Run. A start sets
        /// step 1 and runs it in the same call. The return is true while the sequence runs, and Run
        /// does nothing else in that time.
        /// </summary>
        public bool RunReset(bool bStart = false)
        {
            if (bStart)
            {
                m_nRunStepReset = 1;
            }
            switch (m_nRunStepReset)
            {
                case 1:
                    // Marks the machine as not activated for the controller first, before the
                    // credentials are cleared.
                    App.Data.H2CX.vbAgLiveMachineActivated.Value = false;
                    m_nRunStepReset++;
                    break;

                case 2:
                    // Keys are cleared and the parameters sent only if at least one key is set,
                    // which avoids a write to the controller when there is nothing to clear.
                    if (App.Data.H2C.vsAgLiveKey1.Value.Length > 0 || App.Data.H2C.vsAgLiveKey2.Value.Length > 0)
                    {
                        App.Data.H2C.vsAgLiveKey1.Value = "";
                        App.Data.H2C.vsAgLiveKey2.Value = "";
                        App.Data.CfgParToMachine(true, false, false);
                    }
                    m_nRunStepReset++;
                    break;

                case 3:
                    // Loads the reset timer with 3000; step 4 waits until it has run down to 0.
                    m_timerRunReset.Time = 3000;
                    m_nRunStepReset++;
                    break;

                case 4:
                    if (m_timerRunReset.Time == 0)
                    {
                        // After the wait, logs out of the API and calls Reset, so the main
                        // sequence starts again at step 0 with empty keys.
                        m_Api.LogOut();
                        Reset();
                        m_nRunStepReset = 0;
                    }
                    break;
            }
            return m_nRunStepReset != 0;
        }

        /// <summary>
        /// Writes serial, item and MAC address to MachineId.txt in a folder per serial under the
        /// common documents folder. It runs once per connection to the controller.
        /// </summary>
        private void WriteMachineId()
        {
            if (!App.Data.HMI.vbStatInitOk.Value || !App.Data.HMI.vbStatCommOk.Value)
            {
                // Losing the controller clears the done flag, so the file is written again after
                // the next connection.
                m_bWriteMachineIdDone = false;
                return; // no communication with machine
            }
            if (m_bWriteMachineIdDone) return;              // already done

            // An empty serial would give a folder without a machine name, so the write waits until
            // the controller has sent a serial.
            if (App.Data.H2C.vsSerialNbr.GetValue().Length == 0) return; // serial not yet defined

            string strPath = "";
            try
            {
                // Each folder level is created in turn; CreateDirectory does nothing for a folder
                // that already exists.
                strPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                strPath += @"\Ralrovo Ixbenor";                              // company folder
                Directory.CreateDirectory(strPath);
                strPath += @"\ESA0076";                                    // project name
                Directory.CreateDirectory(strPath);
                strPath += @"\Machines";
                Directory.CreateDirectory(strPath);
                strPath = strPath + @"\" + App.Data.H2C.vsSerialNbr.GetValue();
                Directory.CreateDirectory(strPath);
                strPath += @"\FromMachine";
                Directory.CreateDirectory(strPath);
                strPath += @"\AgLive";
                Directory.CreateDirectory(strPath);
            }
            catch (Exception ex)
            {
                TclLog.AddMessage("Can't create AG.Live folder " + strPath + "\n");
                TclLog.AddMessage("Exception: " + ex.Message);
                TclLog.AddMessage("\n");
                // The done flag stays false, so the next Run tries again.
                return;
            }

            TclFile fileMachineId = new TclFile();
            fileMachineId.Open(strPath + @"\MachineId.txt", TclFile.EFileOpenMode.write);
            fileMachineId.WriteLine("Serialnumber=" + App.Data.H2C.vsSerialNbr.GetValue());
            fileMachineId.WriteLine("Itemnumber=" + App.Data.H2C.vsItemNbr.GetValue());
            fileMachineId.WriteLine("MAC-Address=" + Tools.MachineMacAddr);
            fileMachineId.Close();
            m_bWriteMachineIdDone = true;
        }

        /// <summary>
        /// Called again and again. The order is fixed: the id file, the button state, then the
        /// reset sequence, which blocks the rest while it runs. A disabled module stops after that.
        /// Then come the info text, a pending Show, the warning flag, and finally one step of the
        /// main sequence.
        /// </summary>
        public void Run()
        {
            m_Api.DebugEnabled = (App.UserLevel >= TclUser.EUserlevel.Service);

            WriteMachineId();

            AdjustItems();
            if (RunReset()) return;
            if (!IsEnabled) return;
            UpdateInfo();
            if (m_bShowRequest && App.theApp.WindowState != FormWindowState.Minimized)
            {
                Show();
                m_bShowRequest = false;
            }
            // The warning is raised only after the controller has been read, because before that
            // the activation and lock values are not valid.
            if (m_bConnectedToMachine)
                App.Data.HMI.vbWarAgLiveNotOk.Value = !IsOk;
            else
                App.Data.HMI.vbWarAgLiveNotOk.Value = false;

            #region Debug
            if (m_nRunStep != m_nRunStepOld)
            {
                if (App.UserLevel >= TclUser.EUserlevel.Developer)
                    TclLog.AddMessage("AgLive RunStep = " + m_nRunStep + "\n");
                m_nRunStepOld = m_nRunStep;
            }
            #endregion

            switch (m_nRunStep)
            {
                case (int)RunStep.GetMachineIdAndStatus:
                    // Waits until the controller is up, then copies status, activation and
                    // voluntary transfer from C2H into H2CX and marks the H2CX values valid.
                    if (!App.Data.HMI.vbStatInitOk.Value || !App.Data.HMI.vbStatCommOk.Value) 
                        return;
                    App.Data.H2CX.vnAgLiveStatus.Value = App.Data.C2H.vnAgLiveStatus.Value;
                    App.Data.H2CX.vbAgLiveMachineActivated.Value = App.Data.C2H.vbAgLiveMachineActivated.Value;
                    App.Data.H2CX.vbAgLiveBdtVoluntary.Value = App.Data.C2H.vbAgLiveBdtVoluntary.Value;
                    App.Data.H2CX.vbAgLiveValid.Value = true;
                    m_bConnectedToMachine = true;
                    m_nRunStep++;
                    break;

                case (int)RunStep.CreateClient:
                    // Takes the identifiers now, so the client and later error messages use the
                    // same values.
                    m_strSerialNbr = App.Data.H2C.vsSerialNbr.GetValue();
                    m_strItemNbr = App.Data.H2C.vsItemNbr.GetValue();
                    m_strMacAddress = Tools.MachineMacAddr;
                    // The flags are cleared before the task starts, so a result left from an
                    // earlier pass is not read.
                    m_bCreateClientOk = false;
                    m_bCreateClientDone = false;
                    CreateClient();
                    m_nRunStep++;
                    break;

                case (int)RunStep.WaitClientCreated:
                    if (!m_bCreateClientDone) 
                        return;
                    if (m_bCreateClientOk)
                        m_nRunStep++;
                    else
                        m_nRunStep = (int)RunStep.Error;
                    break;

                case (int)RunStep.WaitForConnection:
                    // While the timer runs the step just waits, so the portal is asked again only
                    // every 10000 timer units.
                    if (m_timerRun.Time != 0) 
                        return;
                    // An online client goes on. A machine not yet activated also goes on, in
                    // offline mode. An activated machine waits for the connection.
                    if (m_Api.IsClientOnline())
                        m_nRunStep++;
                    else if (!App.Data.H2CX.vbAgLiveMachineActivated.Value)
                    {
                        // no connection but will start in offline mode
                        m_nRunStep++;
                    }
                    else
                    {
                        OnApiDebugMsg("Waiting for connection...\n");
                        m_timerRun.Time = 10000;
                    }
                    break;

                case (int)RunStep.RegisterMachine:
                    // A failed registration counts as an error only for an activated machine;
                    // otherwise the sequence goes on.
                    if (!m_Api.RegisterMachine() && App.Data.H2CX.vbAgLiveMachineActivated.Value)
                        m_nRunStep = (int)RunStep.Error;
                    else
                        m_nRunStep++;
                    break;

                case (int)RunStep.OemMachine:
                    // An OEM machine is treated as activated and unlocked and skips activation,
                    // business model and transfer checks, so ConnectedToPortal stays false for it.
                    if (m_Api.IsOemMachine())
                    {
                        App.Data.H2CX.vbAgLiveMachineActivated.Value = true;
                        App.Data.H2CX.vnAgLiveStatus.Value = AgLiveStatus.Unlocked;
                        m_bOemMachine = true;
                        m_nRunStep = (int)RunStep.Ready;
                    }
                    else
                    {
                        m_bOemMachine = false;
                        m_nRunStep = (int)RunStep.ActivateMachine;
                    }
                    break;

                case (int)RunStep.ActivateMachine:
                    // Because of the && order, the local flag is checked only after the API says
                    // activated. Both must agree to skip the question. An OK or Activation result
                    // on a machine that is not activated asks the user Yes or No. Any other result
                    // goes to Error.
                    if (m_Api.IsMachineActivated() && App.Data.H2CX.vbAgLiveMachineActivated.Value == true)
                    {
                        if (m_Api.LastResult == Result.OK)
                            m_nRunStep = (int)RunStep.ActivateMachineDone;
                        else
                            m_nRunStep = (int)RunStep.Error;
                    }
                    else if (m_Api.LastResult == Result.OK ||
                             m_Api.LastResult == Result.Activation)
                    {
                        m_lblMsg.Text = App.Str.AGLIVE_Maschine_nicht_registriert.Text;
                        m_txtErr.Text = "";
                        ShowRequest(false, true, true);
                        m_nRunStep++;
                    }
                    else
                        m_nRunStep = (int)RunStep.Error;
                    break;

                case (int)RunStep.ActivateMachineAskYesNo:
                    // Only Yes moves on. After No, m_bNo is set but the step is not changed.
                    if (!(m_bYes || m_bNo)) return;
                    if (!m_bYes) return;
                    m_lblMsg.Text = "";
                    m_nRunStep++;
                    break;

                case (int)RunStep.ActivateMachineStart:
                    // Registers at the portal when online. If the machine now turns out to be OEM,
                    // Reset starts again so the OemMachine step deals with it. Offline, the user
                    // is told there is no connection and must press OK.
                    if (m_Api.IsClientOnline())
                    {
                        m_Api.RegisterMachine();
                        if (m_Api.IsOemMachine())
                        {
                            Reset();
                            return;
                        }
                        else
                            m_nRunStep = (int)RunStep.ActivateMachineDone;
                    }
                    else
                    {
                        m_lblMsg.Text = App.Str.AGLIVE_Keine_Server_Verbindung.Text;
                        ShowRequest(true, false, false);
                        m_nRunStep++;
                    }
                    break;

                case (int)RunStep.ActivateMachineOffline:
                    if (!m_bOk) return;
                    Reset();
                    break;

                case (int)RunStep.ActivateMachineDone:
                    // An already activated machine sets both flags itself, so the next step goes
                    // on at once. An Activation result starts the activation task and shows a
                    // message without buttons while it runs.
                    if (m_Api.IsMachineActivated())
                    {
                        m_bActivateMachineDone = true;
                        m_bActivateMachineOk = true;
                        m_nRunStep++;
                    }
                    else if (m_Api.LastResult == Result.Activation)
                    {
                        m_bActivateMachineDone = false;
                        m_bActivateMachineOk = false;
                        m_lblMsg.Text = App.Str.AGLIVE_Maschine_wird_registriert.Text;
                        ShowRequest(false, false, false);
                        ActivateMachine();
                        m_nRunStep++;
                    }
                    else
                        m_nRunStep = (int)RunStep.Error;
                    break;

                case (int)RunStep.ActivateMachineDoneResult:
                    // Waits for the activation task. A SpecialControlsPC result restarts quietly
                    // through Reset; any other failure shows an error and waits for OK.
                    if (!m_bActivateMachineDone) return;

                    Hide();

                    if (m_bActivateMachineOk)
                    {
                        App.Data.H2CX.vbAgLiveMachineActivated.Value = true;
                        m_nRunStep = (int)RunStep.MachineInfo;
                    }
                    else if (m_Api.LastResult == Result.SpecialControlsPC)
                    {
                        Reset();
                        return;
                    }
                    else
                    {
                        m_lblMsg.Text = App.Str.AGLIVE_Ihre_Maschine_kann_nicht_registriert_werden.Text;
                        ErrorMsg();
                        App.Data.H2CX.vbAgLiveMachineActivated.Value = false;
                        ShowRequest(true, false, false);
                        m_nRunStep++;
                    }
                    break;

                case (int)RunStep.ActivateMachineFailed:
                    if (!m_bOk) return;
                    Reset();
                    break;

                case (int)RunStep.MachineInfo:
                    // Reads the machine record. A different item number on the portal replaces the
                    // local one, and m_bSaveCfgPar saves it in the Done step. Pay_Per_Use sets
                    // status Locked, and any other model sets Unlocked. The desired model is then
                    // written back to the portal.
                    m_Api.GetMachineInfo(ref m_MachineInfo);
                    if (m_Api.LastResult == Result.OK)
                    {
                        m_Api.ShowMachineInfo(m_MachineInfo);
                        if (!Tools.StringEquals(App.Data.H2C.vsItemNbr.GetValue(), m_MachineInfo.ItemNumber))
                        {
                            OnApiDebugMsg("ItemNbr set to " + m_MachineInfo.ItemNumber + "\n");
                            App.Data.H2C.vsItemNbr.SetValue(m_MachineInfo.ItemNumber);
                            m_bSaveCfgPar = true;
                        }
                        if (m_MachineInfo.DesiredBusinessModel == (int)BusinessModel.Pay_Per_Use)
                            App.Data.H2CX.vnAgLiveStatus.Value = AgLiveStatus.Locked;
                        else
                            App.Data.H2CX.vnAgLiveStatus.Value = AgLiveStatus.Unlocked;

                        if (m_Api.SetMachineBusinessModel(m_MachineInfo.DesiredBusinessModel))
                            m_nRunStep = (int)RunStep.IsMachineLocked;
                        else
                        {
                            m_lblMsg.Text = App.Str.AGLIVE_Maschinenstatus_konnte_nicht_aktualisiert_werden.Text;
                            ErrorMsg();
                            ShowRequest(true, false, false);
                            m_nRunStep++;
                        }
                    }
                    else
                    {
                        m_lblMsg.Text = App.Str.AGLIVE_Maschinenstatus_konnte_nicht_ermittelt_werden.Text;
                        ErrorMsg();
                        ShowRequest(true, false, false);
                        m_nRunStep++;
                    }
                    break;

                case (int)RunStep.MachineInfoFailed:
                    if (!m_bOk) return;
                    Reset();
                    break;

                case (int)RunStep.IsMachineLocked:
                    // The transfer flag is stored before the result is checked, so on a failed
                    // call it holds whatever the API returned.
                    m_bBlankDataTransferAllowed = m_Api.IsBlankDataTransferAllowed();
                    if (m_Api.LastResult == Result.OK)
                    { 
                        m_nRunStep = (int)RunStep.Done;
                    }
                    else
                    {
                        ErrorMsg();
                        ShowRequest(true, false, false);
                        m_nRunStep++;
                    }
                    break;

                case (int)RunStep.IsMachineLockedFailed:
                    if (!m_bOk) return;
                    Reset();
                    break;

                case (int)RunStep.Done:
                    // Sends parameters changed by the MachineInfo step or the credentials callback
                    // to the controller once, then reports success and marks the portal as
                    // connected.
                    if (m_bSaveCfgPar)
                    {
                        App.Data.CfgParToMachine(true, false, false);
                        m_bSaveCfgPar = false;
                    }
                    m_lblMsg.Text = App.Str.AGLIVE_Maschine_ist_registriert.Text;
                    // The small L under the logo shows whether the machine is locked.
                    m_lblLocked.Visible = (App.Data.H2CX.vnAgLiveStatus.Value == AgLiveStatus.Locked);
                    OnApiDebugMsg("IsEnabled       : " + IsEnabled + "\n");
                    OnApiDebugMsg("IsOk            : " + IsOk + "\n");
                    OnApiDebugMsg("MachineActivated: " + MachineActivated + "\n");
                    OnApiDebugMsg("MachineLocked   : " + MachineLocked + "\n");
                    m_bConnectedToPortal = true;
                    m_nRunStep = (int)RunStep.Ready;
                    break;

                case (int)RunStep.Error:
                    m_lblMsg.Text = App.Str.AGLIVE_API_Fehler.Text;
                    ErrorMsg();
                    ShowRequest(true, false, false);
                    m_nRunStep++;
                    break;

                case (int)RunStep.ErrorConfirm:
                    // Stays in this step until OK is pressed, then starts again through Reset.
                    if (m_bOk) Reset();
                    break;
            }
        }
        #endregion

        #region private Methods
        private void AgLive_Load(object sender, EventArgs e)
        {
            m_pbLogo.Image = Oem.GetLogoPortal();
        }

        private void OnApiDebugMsg(string strMsg)
        {
            if (m_Api.DebugEnabled)
                TclLog.AddMessage("[AG.LIVE] " + strMsg);
        }

        /// <summary>
        /// Gives the API the keys stored in the controller parameters.
        /// </summary>
        private void OnApiReadMachineCredentials(ref string strKey1, ref string strKey2)
        {
            strKey1 = App.Data.H2C.vsAgLiveKey1.Value;
            strKey2 = App.Data.H2C.vsAgLiveKey2.Value;
        }

        /// <summary>
        /// Stores the keys the API got from the portal. They reach the controller only in the Done
        /// step, through m_bSaveCfgPar.
        /// </summary>
        private void OnApiWriteMachineCredentials(string strKey1, string strKey2)
        {
            App.Data.H2C.vsAgLiveKey1.Value = strKey1;
            App.Data.H2C.vsAgLiveKey2.Value = strKey2;
            m_bSaveCfgPar = true;
        }

        /// <summary>
        /// Closing only hides the form, so it stays alive and Run can show it again later.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            App.theApp.BringToFront();
            Hide();
        }

        private void m_btnOk_Click(object sender, EventArgs e)
        {
            // Besides the answer flag, OK clears m_bError, so the reset button hides again unless
            // the machine is activated.
            m_bOk = true;
            m_bError = false;
            Hide();
        }

        private void m_btnYes_Click(object sender, EventArgs e)
        {
            m_bYes = true;
            Hide();
        }

        private void m_btnNo_Click(object sender, EventArgs e)
        {
            m_bNo = true;
            Hide();
        }

        private void m_btnReset_Click(object sender, EventArgs e)
        {
            // Only starts the reset sequence; the following Run calls carry out its steps.
            RunReset(true);
        }

        private void m_btnClose_Click(object sender, EventArgs e)
        {
            Hide();
        }
        #endregion
    }
}
