/*
 * Runs a remote-control command interpreter for the host application. Commands arrive through two
 * routes, and both reach Execute: a single-instance WCF service, and a polled folder in which a
 * client drops "execute*" files and reads back matching "result*" files. Execute maps legacy
 * command names onto grouped ones and then offers the command to each group handler in turn (App,
 * Status, Resource, Machine, Job, Maintenance, CfgPar). Each handler writes its answers into one
 * shared result list. The selected machine number and its cached configuration parameters persist
 * between calls. Open must run before polling, and Run must be called repeatedly because it drives
 * the file polling and the deferred job-reset pulse and application close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceModel;
using System.IO;
using System.Globalization;
using System.Timers;
using System.Diagnostics;
using System.Security.Principal;
using System.Runtime.InteropServices;
using EST1275;

namespace S1274
{
    /// <summary>
    /// Single instance mode is required because Open passes this object to the ServiceHost
    /// constructor. It also means every service call shares this object's fields.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class RemoteControl : IS1274
    {
        /// <summary>
        /// Starts true, is changed only by the App.UserCloseDisable and App.UserCloseEnable
        /// commands, and reports the last one received.
        /// </summary>
        public bool AppUserCloseEnabled { get { return m_bAppUserCloseEnabled; } }

        /// <summary>
        /// Created by Open, closed and replaced if Open runs again, and closed and set to null by
        /// Close.
        /// </summary>
        ServiceHost m_ServiceHost;

        /// <summary>
        /// Open sets this to 10000 when the service host cannot be opened, and Run raises
        /// vbWarRemoteControl for as long as the timer reads nonzero.
        /// </summary>
        private CYNETIX.TclTimer m_timerWarRemoteControl = new CYNETIX.TclTimer();
        /// <summary>
        /// Throttles folder polling in Run: a poll happens only when this reads zero, and each poll
        /// re-arms it with 50.
        /// </summary>
        CYNETIX.TclTimer m_timerRun = new CYNETIX.TclTimer();
        /// <summary>
        /// Holds the command-file folder with a trailing separator. An empty value means the folder
        /// route is disabled, either because Open has not run or because preparing the folder
        /// failed.
        /// </summary>
        string m_strRcFolder = "";

        /// <summary>
        /// Holds the selected machine address, where 0 means none is selected. It is set by
        /// Resource.SelectMachine, or adopted from the live connection by UpdateMachine.
        /// </summary>
        int m_nMachine;
        /// <summary>
        /// Holds the configuration parameter set loaded from the newest CfgPar file of the selected
        /// machine. m_bCfgParValid tells whether the last load succeeded.
        /// </summary>
        EST1275H2C m_CfgPar;
        bool m_bCfgParValid;

        /// <summary>
        /// Holds the per-call state filled by Execute and read by the Execute* handlers; the
        /// current command text is rewritten when a legacy alias is used.
        /// </summary>
        string m_strCommand = "";
        List<string> m_listArguments;
        /// <summary>
        /// The list Execute returns is this field itself, so a caller must use it before the next
        /// Execute, which clears it.
        /// </summary>
        List<string> m_listResult = new List<string>();

        /// <summary>
        /// Set by Job.Reset. Run holds vbCtrlPrgReset true while m_timerJobReset is nonzero, and
        /// clears this flag once the timer reaches zero.
        /// </summary>
        bool m_bDoJobReset = false;
        CYNETIX.TclTimer m_timerJobReset = new CYNETIX.TclTimer();
        bool m_bAppUserCloseEnabled = true;
        /// <summary>
        /// Set by App.Close together with a 500 timer value. Run calls AppClose once the timer
        /// reaches zero, so the close happens outside the service call that asked for it.
        /// </summary>
        bool m_bDoAppClose = false;
        CYNETIX.TclTimer m_timerAppClose = new CYNETIX.TclTimer();

        /// <summary>
        /// Set to 3000 by a successful Job.Load. While it reads nonzero, Job.IsReadyToLoad answers
        /// False and Job.Get answers No Result.
        /// </summary>
        CYNETIX.TclTimer m_timerJobLoadStarted = new CYNETIX.TclTimer();

        /// <summary>
        /// These hold the captured output and exit code of the URL reservation tool. The code stays
        /// -1 if ReserveUrl returns early or the tool never finishes.
        /// </summary>
        public string ReserveUrlResultString { get; private set; } = "";
        public int ReserveUrlResultCode { get; private set; } = -1;

        public RemoteControl()
        {
            // Only builds the empty parameter container; values are filled in by ReadCfgPar.
            m_CfgPar = new EST1275H2C(EST1275H2C.ID, 1, Addr.HMI, EST1275H2C.LEN_BOOL);
        }

        // https://stackoverflow.com/questions/5425326/how-to-programmatically-give-administrative-permissions-for-httplistener-class/16273597#16273597
        private void ReserveUrl(Uri uriHost)
        {
            // Reserving a URL in the http.sys ACL needs administrator rights, so a non-admin
            // process only prints a hint and returns, and Open still tries to open the host.
            WindowsPrincipal pricipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            bool bIsAdmin = pricipal.IsInRole(WindowsBuiltInRole.Administrator);

            if (!bIsAdmin)
            {
                Console.WriteLine("Run SolteDor as administrator to execute -SetUrl");
                return;
            }

            try
            {
                var args = uriHost.ToString().Replace("localhost", "+") + "/";

                ProcessStartInfo processInfo = new ProcessStartInfo();

                // [Windows Server 2008, Windows Server 2008 R2, Windows Vista, Windows 7]
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    processInfo.FileName = "netsh";
                    processInfo.Arguments = ("http add urlacl url=" + args + " sddl=D:(A;;GX;;;S-1-1-0)");    // S-1-1-0 means everyone
                }
                // [Windows Server 2003, Windows XP]
                else
                {
                    processInfo.FileName = "httpcfg";
                    processInfo.Arguments = ("set urlacl /u " + args + " /a \"D:(A;;GX;;;WD)\"");             // WD means everyone
                }

                processInfo.Verb = "runas";
                processInfo.CreateNoWindow = true;
                processInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Shell execution must be off so that standard output can be redirected and read
                // below.
                processInfo.UseShellExecute = false;
                processInfo.RedirectStandardOutput = true;
                // Console tools write in the OEM code page, so output is decoded with it to keep
                // non-ASCII messages readable.
                processInfo.StandardOutputEncoding = System.Text.Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage);
                Process process = new Process();
                process.StartInfo = processInfo;
                try
                {
                    process.Start();
                    // Waits at most 1000 for the tool. If it has not exited by then, reading
                    // ExitCode throws and control goes to the inner catch.
                    process.WaitForExit(1000);
                    ReserveUrlResultString = process.StandardOutput.ReadToEnd();
                    ReserveUrlResultCode = process.ExitCode;
                    int nError = Marshal.GetLastWin32Error();
                    Console.WriteLine("SetUrl Error = " + nError.ToString());
                }
                catch
                {
                    // Reached when the tool cannot be started or its result cannot be read; the
                    // failure is logged and ReserveUrl returns without throwing.
                    CYNETIX.TclLog.AddMessage("Command '" + processInfo.FileName + "' not found or not executable.\n");
                    Console.Write("Command '" + processInfo.FileName + "' not found or not executable.\n");
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Prepares the file route once, then (re)creates and opens the WCF host. Failures in
        /// either part are contained, so the other part still runs.
        /// </summary>
        public void Open()
        {
            try
            {
                // The folder is resolved only on the first successful Open; later calls keep the
                // folder and its contents.
                if (m_strRcFolder == "")
                {
                    CYNETIX.TclFileHandle file = new CYNETIX.TclFileHandle();
                    if (App.FileIo.Open(file, Application.StartupPath + @"\RemoteControl\Config\EST1274.RemoteControl.config", CYNETIX.TclFileIo.EFileOpenMode.Read))
                    {
                        // Falls back to the given default folder when the key is missing, then
                        // appends the separator that later paths rely on, as in folder + "result"
                        // + ext.
                        App.FileIo.Read(file, "RC.FileIoFolder", ref m_strRcFolder, @"C:\CmRc");
                        m_strRcFolder += Path.DirectorySeparatorChar;
                        App.FileIo.Close(file);
                    }
                    else
                    {
                        m_strRcFolder = @"C:\CmRc\";
                    }

                    // invalid folder name(s) will be ignored
                    try
                    {
                        // Deleting the folder with everything in it discards command and result
                        // files left from an earlier run, and the folder is then recreated empty.
                        Directory.Delete(m_strRcFolder, true);
                    }
                    catch
                    {
                    }
                    if (!Directory.Exists(m_strRcFolder))
                    {
                        Directory.CreateDirectory(m_strRcFolder);
                    }
                }
            }
            catch
            {
                // Any failure while reading the config or creating the folder disables the file
                // route. Run then skips polling because the folder is empty.
                m_strRcFolder = "";
            }

            // Create the ServiceHost.
            try
            {
                // Calling Open again closes the previous host before a new one is built on the
                // same object.
                if (m_ServiceHost != null)
                {
                    m_ServiceHost.Close();
                }
                m_ServiceHost = new ServiceHost(this);
                // BaseAddresses[0] throws when no base address is configured, which skips Open and
                // lands in the catch that raises the warning.
                ReserveUrl(m_ServiceHost.BaseAddresses[0]);
                // Open the ServiceHost to start listening for messages. Since
                // no endpoints are explicitly configured, the runtime will create
                // one endpoint per base address for each service contract implemented
                // by the service.
                m_ServiceHost.Open();
            }
            catch (Exception eErr)
            {
                // Arms the warning that Run mirrors into vbWarRemoteControl; the error is logged
                // and printed, and the application keeps running without the service.
                m_timerWarRemoteControl.Time = 10000;
                CYNETIX.TclLog.AddMessage(eErr.ToString() + "\n");
                Console.Write(eErr.ToString() + "\n");
            }
        }

        /// <summary>
        /// Closes the host and removes the command folder. All exceptions are swallowed, so Close
        /// can be called even if Open failed.
        /// </summary>
        public void Close()
        {
            try
            {
                if (m_ServiceHost != null)
                {
                    m_ServiceHost.Close();
                    m_ServiceHost = null;
                }
                Directory.Delete(m_strRcFolder, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// True only when communication is initialised and healthy and the active connection
        /// address is the selected machine. Address 0 is excluded, so having no selection never
        /// counts as connected.
        /// </summary>
        private bool IsMachineConnected()
        {
            return (App.Data.HMI.vbStatInitOk.Value && App.Data.HMI.vbStatCommOk.Value) && (m_nMachine == App.RxTx.AddrMsc) && (m_nMachine > 0);
        }

        /// <summary>
        /// Unlike IsMachineConnected, this ignores which address is connected. Machine.Connect uses
        /// it to refuse switching away from another machine's live connection.
        /// </summary>
        private bool IsAnyMachineConnected()
        {
            return App.Data.HMI.vbStatInitOk.Value && App.Data.HMI.vbStatCommOk.Value;
        }
         
        public void CheckConnection()
        {
        }

        /// <summary>
        /// When nothing is selected but a connection already exists, the connected address becomes
        /// the selection, so commands work without an explicit SelectMachine. A selection that has
        /// already been made is never overwritten here.
        /// </summary>
        private void UpdateMachine()
        {
           if (m_nMachine == 0 && App.RxTx.AddrMsc != 0)
           {
               m_nMachine = App.RxTx.AddrMsc;
           }
        }

        /// <summary>
        /// Clears validity first, so any early return leaves the cache marked invalid. Exceptions,
        /// such as a missing app data directory, propagate to the caller; inside Execute they
        /// become an Error result.
        /// </summary>
        public bool ReadCfgPar()
        {
            m_bCfgParValid = false;
            if (m_nMachine == 0)
                return false;


            DateTime LastWrite = DateTime.MinValue;
            string CfgParFile = "";
            foreach (string DirName in Directory.GetDirectories(App.Platform.GetAppDataDir()))
            {
                // The trailing space in the pattern keeps machine 1 from matching a folder of
                // machine 12, because "Machine#1 " is not contained in "Machine#12 ".
                if (Tools.StringContains(DirName, "Machine#" + m_nMachine.ToString() + " "))
                {
                    foreach (string FileName in Directory.GetFiles(DirName))
                    {
                        if (Tools.StringContains(FileName, "CfgPar"))
                        {
                            // Among all matching CfgPar files in all matching folders, the one
                            // with the newest UTC write time wins. If files are written at T1 and
                            // T2 with T2 later, the T2 file is loaded.
                            if (File.GetLastWriteTimeUtc(FileName) > LastWrite)
                            {
                                LastWrite = File.GetLastWriteTimeUtc(FileName);
                                CfgParFile = FileName;
                            }
                        }
                    }
                }
            }

            CYNETIX.TclFileHandle file = new CYNETIX.TclFileHandle();
            if (App.FileIo.Open(file, CfgParFile, CYNETIX.TclFileIo.EFileOpenMode.Read) == false)
                return false;

            App.FileIo.Read(file, m_CfgPar, "");
            App.FileIo.Close(file);
            // Validity is set only after a successful open and read; ExecuteCfgPar relies on this
            // flag to avoid rereading the file on every call.
            m_bCfgParValid = true;
            return true;
        }

        /// <summary>
        /// Scans the loaded parameters by name and reports True if either the supply-unit flag or
        /// the integrated-coolant flag renders as "True".
        /// </summary>
        private bool IsWetProcessingAvailable()
        {
            foreach (CYNETIX.TclValueBase val in m_CfgPar)
            {
                if (val.Name == "vbUseSupplyUnit" || val.Name == "vbUseIntegratedKhl")
                {
                    if (Tools.StringEquals(val.ToString(), "True"))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Each Execute* handler returns false when the command is not in its group, so Execute
        /// tries the next group. It returns true once it has written an answer, including error
        /// answers such as "Invalid Argument".
        /// </summary>
        private bool ExecuteApp()
        {
            if (!Tools.StringContains(m_strCommand, "App."))
                return false;
            // Strips the group name and all spaces, leaving the dotted sub-command. For example,
            // "App.Set Language" becomes ".SetLanguage".
            string Cmd = m_strCommand.Remove(0, "App".Length).Replace(" ", "");

            if (Tools.StringEquals(Cmd, ".Echo"))
            {
                // Echo answers with the arguments unchanged and in order; with no arguments the
                // answer is an empty list.
                foreach (string Argument in m_listArguments)
                {
                    m_listResult.Add(Argument);
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetSoftwareIdOldFormat"))
            {
                // The legacy format returns id, version and sub-version as three separate entries,
                // while the new format below packs a text form and the three values into one entry
                // separated by "|".
                m_listResult.Add(App.SwId.ToString());
                m_listResult.Add(App.SwVer.ToString());
                m_listResult.Add(App.SwVerSub.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetSoftwareId"))
            {
                m_listResult.Add(App.SwIdVerAsString + "|" + App.SwId.ToString() + "|" + App.SwVer.ToString() + "|" + App.SwVerSub.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".Hide"))
            {
                // Spaces in the first argument are removed before matching.
                // "NotifyIconShowOnClick" maps to AppHide(true, true), "NotifyIcon" maps to
                // AppHide(true, false), and no argument maps to AppHide(false, false). Any other
                // argument leaves the window unchanged and reports Invalid Argument.
                if (m_listArguments.Count > 0)
                {
                    if (Tools.StringEquals(m_listArguments[0].Replace(" ", ""), "NotifyIconShowOnClick"))
                    {
                        App.theApp.AppHide(true, true);
                        m_listResult.Add("OK");
                    }
                    else if (Tools.StringEquals(m_listArguments[0].Replace(" ", ""), "NotifyIcon"))
                    {
                        App.theApp.AppHide(true, false);
                        m_listResult.Add("OK");
                    }
                    else
                    {
                        m_listResult.Add("Invalid Argument|" + m_listArguments[0]);
                    }
                }
                else
                {
                    App.theApp.AppHide(false, false);
                    m_listResult.Add("OK");
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".Show"))
            {
                App.theApp.AppShow();
                m_listResult.Add("OK");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".IsHidden"))
            {
                m_listResult.Add(App.IsHidden.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".UserCloseDisable"))
            {
                m_bAppUserCloseEnabled = false;
                m_listResult.Add("OK");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".UserCloseEnable"))
            {
                m_bAppUserCloseEnabled = true;
                m_listResult.Add("OK");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".Close"))
            {
                // Closing the host drops the reply of the call in progress (under Mono it ends the
                // process), so the staged close starts from Run once the reply is out.
                m_bDoAppClose = true;
                m_timerAppClose.Time = 500;
                m_listResult.Add("OK");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetLanguages"))
            {
                // This list of codes must stay in step with the switch in App.SetLanguage; both
                // cover the same twelve codes.
                m_listResult.Add("DE|German");
                m_listResult.Add("EN|English");
                m_listResult.Add("ES|Spanish");
                m_listResult.Add("FR|French");
                m_listResult.Add("IT|Italian");
                m_listResult.Add("CN|Chinese");
                m_listResult.Add("TW|Taiwanese");
                m_listResult.Add("CZ|Czech");
                m_listResult.Add("HR|Croatian");
                m_listResult.Add("PL|Polish");
                m_listResult.Add("TR|Turkish");
                m_listResult.Add("KR|Korean");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".SetLanguage"))
            {
                if (m_listArguments.Count == 0)
                {
                    m_listResult.Add("Missing Argument");
                    return true;
                }

                bool bResult = true;
                // Only the first argument is used. It is lowercased with a fixed culture so that
                // codes compare the same whatever the user's culture is, for example "TR" always
                // becomes "tr".
                switch (m_listArguments[0].ToLower(new CultureInfo("en-US", false)))
                {
                    case "de": App.Settings.Language = Settings.ELanguage.DE; break;
                    case "en": App.Settings.Language = Settings.ELanguage.EN; break;
                    case "es": App.Settings.Language = Settings.ELanguage.ES; break;
                    case "fr": App.Settings.Language = Settings.ELanguage.FR; break;
                    case "it": App.Settings.Language = Settings.ELanguage.IT; break;
                    case "cn": App.Settings.Language = Settings.ELanguage.CN; break;
                    case "tw": App.Settings.Language = Settings.ELanguage.TW; break;
                    case "cz": App.Settings.Language = Settings.ELanguage.CZ; break;
                    case "hr": App.Settings.Language = Settings.ELanguage.HR; break;
                    case "pl": App.Settings.Language = Settings.ELanguage.PL; break;
                    case "tr": App.Settings.Language = Settings.ELanguage.TR; break;
                    case "kr": App.Settings.Language = Settings.ELanguage.KR; break;
                    default:
                        m_listResult.Add("Invalid Argument|" + m_listArguments[0]);
                        // An unknown code leaves the language unchanged, and the answer holds only
                        // the Invalid Argument entry, without an OK.
                        bResult = false;
                        break;
                }
                if (bResult)
                {
                    m_listResult.Add("OK");
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Answers message-list and error-state queries; none of these commands needs a selected or
        /// connected machine.
        /// </summary>
        private bool ExecuteStatus()
        {
            if (!Tools.StringContains(m_strCommand, "Status."))
                return false;
            string Cmd = m_strCommand.Remove(0, "Status".Length).Replace(" ", "");

            if (Tools.StringEquals(Cmd, ".GetMessages"))
            {
                ListView MessagesList = App.theApp.GetMessageList();
                if (MessagesList.Items.Count == 0)
                {
                    m_listResult.Add("No Result");
                }
                else
                {
                    string strResult = "";
                    try
                    {
                        foreach (ListViewItem Item in MessagesList.Items)
                        {
                            // The second column is split at its first space into two fields. A row
                            // whose columns are "E1", "A B", "x", "y" becomes "E1|A|B|x|y".
                            string[] SingleString = Item.SubItems[1].Text.Split(' ');
                            strResult = Item.SubItems[0].Text;
                            strResult += "|" + SingleString[0];
                            strResult += "|" + SingleString[1];
                            strResult += "|" + Item.SubItems[2].Text;
                            strResult += "|" + Item.SubItems[3].Text;
                            m_listResult.Add(strResult);
                        }
                    }
                    catch
                    {
                        // A row without a space in column two, or with fewer than four columns,
                        // throws. The rows already added stay in the answer, followed by this
                        // marker.
                        m_listResult.Add("Error parsing Messages");
                    }
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".Refresh"))
            {
                App.ErrWarStpInf.ClearErrWarStpInf();
                m_listResult.Add("OK");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".IsAnyErrorActive"))
            {
                m_listResult.Add(App.Data.C2H.vbStatAnyErr.Value.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".IsAnyErrorStopActive"))
            {
                m_listResult.Add(App.Data.C2H.vbStatAnyErrStp.Value.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".IsAnyErrorStopWarningActive"))
            {
                m_listResult.Add(App.Data.C2H.vbStatAnyErrStpWar.Value.ToString());
                return true;
            }
            return false;
        }

        /// <summary>
        /// Answers machine discovery and selection queries. Selection only changes m_nMachine and
        /// the CfgPar cache and never opens a connection.
        /// </summary>
        private bool ExecuteResource()
        {
            if (!Tools.StringContains(m_strCommand, "Resource."))
                return false;
            string Cmd = m_strCommand.Remove(0, "Resource".Length).Replace(" ", "");

            if (Tools.StringEquals(Cmd, ".GetMachinesKnownOldFormat"))
            {
                // Addresses 1 through MAX_MSC inclusive are checked. The legacy format gives two
                // entries per known machine (address, then name) and returns an empty list when
                // none is known.
                for (int n = 1; n <= Network.MAX_MSC; n++)
                {
                    string strMachineName = "";
                    if (App.Data.GetMachineName(n, ref strMachineName))
                    {
                        m_listResult.Add(n.ToString());
                        m_listResult.Add(strMachineName);
                    }
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetMachinesKnown"))
            {
                for (int n = 1; n <= Network.MAX_MSC; n++)
                {
                    string strMachineName = "";
                    if (App.Data.GetMachineName(n, ref strMachineName))
                    {
                        m_listResult.Add(n.ToString() + "|" + strMachineName);
                    }
                }
                // The count works as an emptiness test because Execute cleared the list and the
                // earlier groups add nothing when they decline a command.
                if (m_listResult.Count == 0)
                {
                    m_listResult.Add("No Result");
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetMachinesOnline"))
            {
                // Answers Busy while the network search is still running. When it is done but no
                // machine is online, the answer is an empty list rather than No Result.
                if (App.Network.IsSearchDone())
                {
                    foreach (Machine Mach in App.Network.Machines)
                    {
                        if (Mach.Online)
                        {
                            m_listResult.Add(Mach.Addr.ToString() + "|" + Mach.Settings.NameUnicode);
                        }
                    }
                }
                else
                {
                    m_listResult.Add("Busy");
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".UpdateMachinesOnline"))
            {
                // Refreshing the network is refused while the selected machine is connected, and
                // allowed otherwise.
                if (IsMachineConnected())
                {
                    m_listResult.Add("Not allowed");
                }
                else
                {
                    App.theApp.Init.NetworkUpdate();
                    m_listResult.Add("OK");
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".SelectMachine"))
            {
                if (m_listArguments.Count == 0)
                {
                    m_listResult.Add("Missing Argument");
                    return true;
                }
                try
                {
                    // A non-numeric argument makes Parse throw, and an address outside the
                    // Machines collection makes the index below throw; both end in the catch with
                    // Invalid Argument.
                    Int32 nMachine = Int32.Parse(m_listArguments[0]);

                    // Check if this machine is known.
                    bool bMachineIsKnown = false;
                    for (int n = 1; n <= Network.MAX_MSC; n++)
                    {
                        string strMachineName = "";
                        if (App.Data.GetMachineName(n, ref strMachineName) && n == nMachine)
                        {
                            bMachineIsKnown = true;
                            break;
                        }
                    }
                    bool vbOnline = App.Network.Machines[nMachine].Online;
                    // A machine counts as acceptable if it has a stored name or is currently
                    // online. CfgPar is reread only when the selection changes and the machine has
                    // a stored name.
                    if (bMachineIsKnown || vbOnline)
                    {
                        if (nMachine != m_nMachine)
                        {
                            m_nMachine = nMachine;
                            if (bMachineIsKnown)
                            {
                                ReadCfgPar();
                            }
                        }
                        m_listResult.Add("OK");
                    }
                    else
                    { 
                        m_listResult.Add("Machine not known");
                    }
                }
                catch
                {
                    m_listResult.Add("Invalid Argument|" + m_listArguments[0]);
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetSelectedMachine"))
            {
                if (m_nMachine == 0)
                {
                    m_listResult.Add("Machine not selected");
                }
                else
                {
                    m_listResult.Add(m_nMachine.ToString());
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Requires a selection even for Connect. Connect, Disconnect and IsConnected work without
        /// a live connection, while the commands after the connection check below need one.
        /// </summary>
        private bool ExecuteMachine()
        {
            if (!Tools.StringContains(m_strCommand, "Machine."))
                return false;
            string Cmd = m_strCommand.Remove(0, "Machine".Length).Replace(" ", "");

            if (m_nMachine == 0)
            {
                m_listResult.Add("Machine not selected");
                return true;
            }
            if (Tools.StringEquals(Cmd, ".Connect"))
            {
                if (IsMachineConnected())
                {
                    m_listResult.Add("OK");
                }
                else if (IsAnyMachineConnected())
                {
                    m_listResult.Add("Not allowed");
                }
                else if (App.Network.Machines[m_nMachine].Online)
                {
                    // Connect only sets the target address. IsConnected turns True only once the
                    // init and communication status flags are also set.
                    App.RxTx.AddrMsc = (byte)m_nMachine;
                    m_listResult.Add("OK");
                }
                else
                {
                    m_listResult.Add("Machine not online");
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".Disconnect"))
            {
                if (IsMachineConnected())
                {
                    // The reset runs before the address is cleared to 0, so IsMachineConnected is
                    // false from this point on.
                    App.theApp.Init.Reset();
                    App.RxTx.AddrMsc = 0;
                    m_listResult.Add("OK");
                }
                else
                {
                    m_listResult.Add("Machine not connected");
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".IsConnected"))
            {
                m_listResult.Add(IsMachineConnected().ToString());
                return true;
            }

            // From here on an unknown Machine.* command answers "Machine not connected" when there
            // is no connection, and only falls through to Invalid Command when the machine is
            // connected.
            if (!IsMachineConnected())
            {
                m_listResult.Add("Machine not connected");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".ToggleRun"))
            {
                App.theApp.ToggleRun();
                m_listResult.Add("OK");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".IsRunning"))
            {
                m_listResult.Add(Tools.MachineRun.ToString());
                return true;
            }

            return false;
        }

        /// <summary>
        /// Every Job command needs the selected machine to be connected. Load starts an
        /// asynchronous download, which the status, progress and Get commands then observe.
        /// </summary>
        private bool ExecuteJob()
        {
            if (!Tools.StringContains(m_strCommand, "Job."))
                return false;
            string Cmd = m_strCommand.Remove(0, "Job".Length).Replace(" ", "");


            if (!IsMachineConnected())
            {
                m_listResult.Add("Machine not connected");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".IsReadyToLoad"))
            {
                m_listResult.Add((App.theApp.NcFileLoadEnabled() && m_timerJobLoadStarted.Time == 0).ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".Load"))
            {
                if (m_listArguments.Count == 0)
                {
                    m_listResult.Add("Missing Argument");
                    return true;
                }
                if (App.theApp.NcFileLoadEnabled())
                {
                    string strFileName = m_listArguments[0];

                    // The path is used as given, so a relative name is resolved against the
                    // process's current directory.
                    if (!System.IO.File.Exists(strFileName))
                    {
                        m_listResult.Add("File not found");
                        return true;
                    }

                    if (App.NcFileManager.IsFileSelectable(strFileName, true))
                    {
                        App.NcFileManager.RunDownloadFromRemoteControl(true, strFileName);
                        // Starting the hold timer right after the download starts keeps
                        // IsReadyToLoad and Get from reporting the pre-load state during the first
                        // moments of the transfer.
                        m_timerJobLoadStarted.Time = 3000;
                        m_listResult.Add("OK");
                    }
                    else
                    {
                        m_listResult.Add("Not allowed");
                    }
                }
                else
                {
                    m_listResult.Add("Not allowed");
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".LoadAbort"))
            {
                App.NcFileManager.Abort();
                m_listResult.Add("OK");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".LoadGetStatusAndProgress"))
            {
                string strResult = "";
                // A status without a case here leaves the name empty, giving an answer like "|42"
                // that holds only the progress.
                switch (App.NcFileManager.GetStatus())
                {
                    case NcFileManager.EStatus.Idle: strResult = "Idle"; break;
                    case NcFileManager.EStatus.Abort: strResult = "Abort"; break;
                    case NcFileManager.EStatus.WaitUserAction: strResult = "WaitForUserAction"; break;
                    case NcFileManager.EStatus.MovePosPlacement: strResult = "MoveToBlankPlacementPosition"; break;
                    case NcFileManager.EStatus.Info: strResult = "JobInfo"; break;
                    case NcFileManager.EStatus.JobAnalyze: strResult = "JobAnalyze"; break;
                    case NcFileManager.EStatus.JobCalcExeTime: strResult = "JobCalcExecutionTime"; break;
                    case NcFileManager.EStatus.Download: strResult = "JobTransferToMachine"; break;
                    case NcFileManager.EStatus.Finalize: strResult = "Finalize"; break;
                }
                strResult += "|";
                strResult += App.NcFileManager.GetProgress().ToString();
                m_listResult.Add(strResult);
                return true;
            }

            if (Tools.StringEquals(Cmd, ".Get"))
            {
                // File names are listed without directories, and only when files exist, no
                // download is running and the post-load hold has expired.
                if (App.ModePrg.FileList.Files.Count > 0 && !App.NcFileManager.PrgDownloadActive() && m_timerJobLoadStarted.Time == 0)
                {
                    foreach (NcFile nf in App.ModePrg.FileList.Files)
                    {
                        m_listResult.Add(Path.GetFileName(nf.FileName));
                    }
                }
                else
                {
                    m_listResult.Add("No Result");
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".Reset"))
            {
                if (Tools.MachineRun)
                {
                    m_listResult.Add("Not allowed");
                }
                else
                {
                    // The reset is not written here. Run pulses vbCtrlPrgReset for the 750 hold on
                    // its later calls, and the command is refused while the machine is running.
                    m_bDoJobReset = true;
                    m_timerJobReset.Time = 750;
                    m_listResult.Add("OK");
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".Delete"))
            {
                if (Tools.MachineRun)
                {
                    m_listResult.Add("Not allowed");
                }
                else
                {
                    App.NcFileManager.DeletePrgInf(true);
                    m_listResult.Add("OK");
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetProgress"))
            {
                uint nLineCnt = App.Data.C2H.vnPrgLineCnt.Value;
                double dPercent = 0;
                if (nLineCnt != 0)
                {
                    dPercent = (double)App.Data.C2H.vnPrgLineNbr.Value / (double)nLineCnt * 100;
                }
                if (dPercent > 100)
                {
                    dPercent = 100;
                }
                int nProgress = (int)dPercent;
                m_listResult.Add(nProgress.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetTimeSpanExecuted"))
            {
                if (App.ModePrg.TimeSpanExecutedString == "-")
                {
                    m_listResult.Add("No Result");
                }
                else
                {
                    try
                    {
                        // The argument is optional: with no arguments the index throws and the
                        // catch returns the text form. Any first argument containing "seconds"
                        // returns total seconds, formatted in the current culture.
                        if (Tools.StringContains(m_listArguments[0], "seconds"))
                        {
                            m_listResult.Add(App.ModePrg.TimeSpanExecuted.TotalSeconds.ToString());
                        }
                        else
                        {
                            m_listResult.Add(App.ModePrg.TimeSpanExecutedString);
                        }
                    }
                    catch
                    {
                        m_listResult.Add(App.ModePrg.TimeSpanExecutedString);
                    }
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetTimeSpanRemaining"))
            {
                if (App.ModePrg.TimeSpanRemainingString == "-")
                {
                    m_listResult.Add("No Result");
                }
                else
                {
                    try
                    {
                        if (Tools.StringContains(m_listArguments[0], "seconds"))
                        {
                            m_listResult.Add(App.ModePrg.TimeSpanRemaining.TotalSeconds.ToString());
                        }
                        else
                        {
                            m_listResult.Add(App.ModePrg.TimeSpanRemainingString);
                        }
                    }
                    catch
                    {
                        m_listResult.Add(App.ModePrg.TimeSpanRemainingString);
                    }
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetDateTimeReady"))
            {
                if (App.ModePrg.DateTimeReadyString == "-")
                {
                    m_listResult.Add("No Result");
                }
                else
                {
                    // Each ", " is turned into the "|" field separator, so "X, Y" is answered as
                    // "X|Y".
                    m_listResult.Add(App.ModePrg.DateTimeReadyString.Replace(", ", "|"));
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Answers maintenance-counter and due-date queries, all of which need the selected machine
        /// to be connected.
        /// </summary>
        private bool ExecuteMaintenance()
        {
            if (!Tools.StringContains(m_strCommand, "Maintenance."))
                return false;
            string Cmd = m_strCommand.Remove(0, "Maintenance".Length).Replace(" ", "");

            if (!IsMachineConnected())
            {
                m_listResult.Add("Machine not connected");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".Hourmeter"))
            {
                m_listResult.Add(App.Data.C2H.vnHourMeter.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".NextMachineMaintenance"))
            {
                m_listResult.Add(App.Data.C2H.vnMtncNext.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".NextSpindleCleaning"))
            {
                m_listResult.Add(App.Data.C2H.vnMtncNextSpl.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".NextExhaustionMaintenance"))
            {
                // When the H2C flag is set, a fixed value is returned in place of the exhaustion
                // maintenance counter.
                if (App.Data.H2C.vbUseAbsNoMtnc.Value)
                {
                    m_listResult.Add("999999999");
                }
                else
                {
                    m_listResult.Add(App.Data.C2H.vnMtncNextAbs.ToString());
                }
                return true;
            }

            if (Tools.StringEquals(Cmd, ".NextCoolantCheck"))
            {
                // The culture-formatted short date comes first, followed by year, month and day as
                // numbers. A client can therefore read the date without knowing the host's
                // culture.
                m_listResult.Add(App.theApp.StatusLeft.MtncNextKhl.ToShortDateString() + "|" +
                                 App.theApp.StatusLeft.MtncNextKhl.Year.ToString() + "|" +
                                 App.theApp.StatusLeft.MtncNextKhl.Month.ToString() + "|" +
                                 App.theApp.StatusLeft.MtncNextKhl.Day.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".NextCoolantCleaning"))
            {
                m_listResult.Add(App.theApp.StatusLeft.MtncNextKhlClean.ToShortDateString() + "|" +
                                 App.theApp.StatusLeft.MtncNextKhlClean.Year.ToString() + "|" +
                                 App.theApp.StatusLeft.MtncNextKhlClean.Month.ToString() + "|" +
                                 App.theApp.StatusLeft.MtncNextKhlClean.Day.ToString());
                return true;
            }

            return false;
        }

        /// <summary>
        /// Answers from the cached configuration parameters, which need only a selected machine,
        /// not a connection. The cache is reloaded here when it is not marked valid.
        /// </summary>
        private bool ExecuteCfgPar()
        {
            if (!Tools.StringContains(m_strCommand, "CfgPar."))
                return false;
            string Cmd = m_strCommand.Remove(0, "CfgPar".Length).Replace(" ", "");

            if (m_nMachine == 0)
            {
                m_listResult.Add("Machine not selected");
                return true;
            }
            // A machine taken over from the connection (UpdateMachine) has its CfgPar read here.
            if (!m_bCfgParValid && !ReadCfgPar())
            {
                m_listResult.Add("No Result");
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetMachineType"))
            {
                m_listResult.Add(m_CfgPar.vnMachineType.ToString() + "|" + Oem.GetNameMachineType(m_CfgPar.vnMachineType.Value));
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetSerialNumber"))
            {
                m_listResult.Add(m_CfgPar.vsSerialNbr.Value.ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetWetProcessingAvailable"))
            {
                m_listResult.Add(IsWetProcessingAvailable().ToString());
                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetAxisCount"))
            {
                byte nMachineType = MachineType.Undefined;
                // Looks up the machine type by name in the container. If it is missing, the type
                // stays Undefined and the answer is "Invalid Machine Type".
                foreach (CYNETIX.TclValueBase val in m_CfgPar)
                {
                    if (val.Name == "vnMachineType")
                    {
                        nMachineType = ((CYNETIX.TclValue<byte>)val).Value;
                        break;
                    }
                }
                if (nMachineType == MachineType.CM1)
                {
                    m_listResult.Add("4");
                }
                else if (nMachineType == MachineType.CM2_4AX)
                {
                    m_listResult.Add("4");
                }
                else if (nMachineType == MachineType.CM2_5AX)
                {
                    m_listResult.Add("5");
                }
                else if (nMachineType == MachineType.CM2_5AX_LATE2016)
                {
                    m_listResult.Add("5");
                }
                else if (nMachineType == MachineType.CMK_4AX)
                {
                    m_listResult.Add("4");
                }
                else if (nMachineType == MachineType.CMK_4AX_LATE2016)
                {
                    m_listResult.Add("4");
                }
                else if (nMachineType == MachineType.CMK_5AX)
                {
                    m_listResult.Add("5");
                }
                else if (nMachineType == MachineType.CS)
                {
                    m_listResult.Add("4");
                }
                else if (nMachineType == MachineType.CMK_IC)
                {
                    m_listResult.Add("4");
                }
                else if (nMachineType == MachineType.CMATIK)
                {
                    m_listResult.Add("5");
                }
                else if (nMachineType == MachineType.EHA0003)
                {
                    m_listResult.Add("5");
                }
                else if (nMachineType == MachineType.EHA0007)
                {
                    m_listResult.Add("5");
                }
                else
                {
                    m_listResult.Add("Invalid Machine Type");
                }

                return true;
            }

            if (Tools.StringEquals(Cmd, ".GetValue"))
            {
                if (m_listArguments.Count == 0)
                {
                    m_listResult.Add("Missing Argument");
                    return true;
                }

                // Each argument gets one answer entry, in argument order: the value of the first
                // parameter whose name matches, or Invalid Argument for that name.
                foreach (string strArg in m_listArguments)
                {
                    bool bArgFound = false;
                    foreach (CYNETIX.TclValueBase val in m_CfgPar)
                    {
                        if (Tools.StringEquals(val.Name, strArg))
                        {
                            m_listResult.Add(val.ToString());
                            bArgFound = true;
                            break;
                        }
                    }
                    if (!bArgFound)
                    {
                        m_listResult.Add("Invalid Argument|" + strArg);
                    }
                }

                return true;
            }
            return false;
        }

        public List<string> Execute(string Command, List<string> Arguments)
        {
            // Service calls arrive on a worker thread: run the command on the UI thread.
            if (App.theApp != null && App.theApp.InvokeRequired)
                return (List<string>)App.theApp.Invoke(new Func<string, List<string>, List<string>>(Execute), Command, Arguments);
            // Steps run in a fixed order: reset the per-call state, adopt a connected machine as
            // the selection, rewrite legacy names, then dispatch. The original Command is kept for
            // the Invalid Command text and for diagnostics.
            try
            {
                m_strCommand = Command;
                m_listArguments = Arguments;
                m_listResult.Clear();
                UpdateMachine();
                bool bCommandSet = false;

                // Handle old format of some execute commands
                if (Tools.StringEquals(Command, "Echo"))
                {
                    m_strCommand = "App.Echo";
                }
                if (Tools.StringEquals(Command, "GetSoftwareId"))
                {
                    m_strCommand = "App.GetSoftwareIdOldFormat";
                }
                if (Tools.StringEquals(Command, "GetAvailableMachines"))
                {
                    m_strCommand = "Resource.GetMachinesKnownOldFormat";
                }
                if (Tools.StringEquals(Command, "SetMachine"))
                {
                    m_strCommand = "Resource.SelectMachine";
                }
                if (Tools.StringEquals(Command, "GetMachine"))
                {
                    m_strCommand = "Resource.GetSelectedMachine";
                }
                if (Tools.StringEquals(Command, "IsMachineConnected"))
                {
                    m_strCommand = "Machine.IsConnected";
                }
                // The legacy GetCfgPar call picks its target by the first argument name: the
                // wet-processing names and the axis-count names get special handlers, and any
                // other name goes to GetValue with the argument list unchanged.
                if (Tools.StringEquals(Command, "GetCfgPar"))
                {
                    if (m_listArguments.Count == 0)
                    {
                        m_listResult.Add("Missing Argument");
                        // Marks the command as already answered, so the group dispatch below is
                        // skipped.
                        bCommandSet = true;
                    }
                    else
                    {
                        string strArg = m_listArguments[0];
                        if (strArg == "vbUseSupplyUnit" ||
                            strArg == "vbWetProcessingAvailable")
                        {
                            m_strCommand = "CfgPar.GetWetProcessingAvailable";
                        }
                        else if (strArg == "vnAxisCount" ||
                                 strArg == "vbAxisCount")
                        {
                            m_strCommand = "CfgPar.GetAxisCount";
                        }
                        else
                        {
                            m_strCommand = "CfgPar.GetValue";
                        }
                    }
                }

                // Here are all the new commands.
                if (!bCommandSet && !ExecuteApp() &&
                                    !ExecuteStatus() &&
                                    !ExecuteResource() &&
                                    !ExecuteMachine() &&
                                    !ExecuteJob() &&
                                    !ExecuteMaintenance() &&
                                    !ExecuteCfgPar())
                {
                    m_listResult.Add("Invalid Command|" + Command);
                }
                // Diagnostics receive the original command name, the arguments and the final
                // answers. On the exception path below this call is skipped.
                App.theApp.DiagRemoteControl.ProcessExecute(Command, m_listArguments, m_listResult);
            }
            catch (Exception Ex)
            {
                // Entries added before the exception stay, followed by "Error" and the exception
                // text.
                m_listResult.Add("Error");
                m_listResult.Add(Ex.ToString());
            }

            return m_listResult;
        }

        /// <summary>
        /// Must be called repeatedly, for example from a cyclic timer. The warning flag and the
        /// deferred reset and close are updated on every call, while folder polling runs only every
        /// 50.
        /// </summary>
        public void Run()
        {
            App.Data.HMI.vbWarRemoteControl.Value = m_timerWarRemoteControl.Time != 0;


            if (m_bDoJobReset)
            {
                App.Data.H2CX.vbCtrlPrgReset.Value = m_timerJobReset.Time != 0;
            }
            // This check comes after the write above, so the call on which the timer first reads
            // zero still writes false and ends the pulse before the flag is cleared.
            if (m_timerJobReset.Time == 0)
            {
                m_bDoJobReset = false;
            }
            if (m_bDoAppClose && m_timerAppClose.Time == 0)
            {
                m_bDoAppClose = false;
                App.theApp.AppClose();
            }

            if (m_timerRun.GetTime() > 0)
                return;
            m_timerRun.SetTime(50);

            if (m_strRcFolder == "")
                return;

            string strFileCommand = "";
            try
            {
                // Only the first "execute*" file is handled per poll. A missing folder or an empty
                // match list throws, and Run returns until the next poll.
                strFileCommand = Directory.GetFiles(m_strRcFolder, "execute*")[0];
            }
            catch
            {
                return; // nothing to do
            }

            // 'execute*.ext'
            string Ext = Path.GetFileName(strFileCommand).Remove(0, 7);


            try
            {
                StreamReader file = new StreamReader(strFileCommand);
                // Only the first line is read. Fields are split at ';' or tab; the first field,
                // trimmed, is the command, and the rest are arguments kept with their spaces.
                string[] strArray = file.ReadLine().Split(';', '\t');
                file.Close();
                // The command file is deleted before the command runs, so the next poll cannot
                // pick up the same request again.
                File.Delete(strFileCommand);

                // Get arguments from input text
                string strCommand = "";
                List<string> listArguments = new List<string>();
                for (int n = 0; n < strArray.Length; n++)
                {
                    if (n == 0)
                    {
                        strCommand = strArray[n].Trim();
                    }
                    else
                    {
                        listArguments.Add(strArray[n]);
                    }
                }

                // Write the result to the same extension file
                List<string> listResult = Execute(strCommand, listArguments);
                StreamWriter fileResult = new StreamWriter(m_strRcFolder + "result" + Ext);
                // All answers are joined with ';' on a single line ending in a newline, so a
                // client reads one line per request.
                for (int n = 0; n < listResult.Count; n++)
                {
                    if (n > 0)
                    {
                        fileResult.Write(";");
                    }
                    fileResult.Write(listResult[n]);
                }
                fileResult.Write("\n");
                fileResult.Close();

            }
            catch
            {
                // no error handler - this code is available for diagnostic only
            }
        }
    }
}
