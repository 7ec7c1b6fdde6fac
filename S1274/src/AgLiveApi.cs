/*
 * Wraps a remote machine-licensing client so that a host program can create it, check that it is
 * online, register and activate a machine, and read or change machine and blank data. Nearly every
 * public method follows one pattern: record its own name, call the client (or fake an OK result
 * when Simulation is set), store the outcome in m_eResult and log it through the OnDebugMsg event.
 * Activation credentials are cached in two fields and are loaded or saved either through host
 * events or, once Demo has run, through a per-serial file. CreateClient must succeed before any
 * method that touches m_Client, and Demo shows the intended call order.
 */
using APICommunication.Client;
using System;
using System.Windows.Forms;
using System.IO;

namespace S1274
{
    /// <summary>
    /// Most public methods catch every exception, log it through ShowException and return false, so
    /// callers read LastResult, LastMethod and LastException for details rather than catching
    /// errors; ShowMachineInfo, ShowBlankInfo and Demo have no catch of their own.
    /// </summary>
    public class AgLiveApi
    {
        #region Events
        public delegate void DebugMsg(string strMsg);
        /// <summary>
        /// Both arguments are passed by ref, so a handler supplies the stored client id and secret
        /// by overwriting them; when no handler is attached they keep whatever the caller passed
        /// in, which is "" from every caller here.
        /// </summary>
        public delegate void ReadMachineCredentials(ref string strKey1, ref string strKey2);
        /// <summary>
        /// Raised only outside demo mode, whenever SetMachineCredentials sees values that differ
        /// from the cached pair; the host is expected to persist them for the next read.
        /// </summary>
        public delegate void WriteMachineCredentials(string strKey1, string strKey2);

        public event DebugMsg OnDebugMsg;
        public event ReadMachineCredentials OnReadMachineCredentials;
        public event WriteMachineCredentials OnWriteMachineCredentials;
        #endregion

        #region Properties
        /// <summary>
        /// Stays null until CreateClient builds it, and most methods dereference it inside their
        /// try blocks, so calling them first ends up in ShowException.
        /// </summary>
        public Client m_Client;
        /// <summary>
        /// Shared outcome of the last call, exposed as LastResult; Demo relies on it to tell "not
        /// activated" apart from other failures of IsMachineActivated.
        /// </summary>
        private Result m_eResult;
        /// <summary>
        /// When true, the client calls for register, activate, service status, business model,
        /// machine info and blank operations are skipped and Result.OK is assumed; the methods
        /// still read m_Client.Machine in several places.
        /// </summary>
        public Boolean Simulation { get;  set; }
        /// <summary>
        /// Set only by Demo; it switches credential storage from the host events to a file under
        /// m_strAppDir.
        /// </summary>
        private Boolean m_bDemo;
        /// <summary>
        /// When false, Msg returns at once, so no OnDebugMsg event is raised at all.
        /// </summary>
        public Boolean DebugEnabled { get; set; } = true;
        public Result LastResult { get { return m_eResult; } }
        public String LastMethod { get { return m_strMethod; } }
        public String LastException { get { return m_strException; } }

        private string m_strMethod = "";
        private string m_strException = "";
        /// <summary>
        /// Cache of the last credentials seen; the initial "undefined" makes the first real read
        /// count as a change, so it gets logged and stored.
        /// </summary>
        private string m_strClientId = "undefined";
        private string m_strSecret = "undefined";
        /// <summary>
        /// Ends with a backslash once Demo sets it, so the serial number and extension can be
        /// appended directly; while empty the credentials file path is relative to the working
        /// directory.
        /// </summary>
        private string m_strAppDir = "";
        #endregion

        #region Constructor
        public AgLiveApi()
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Converts "\n" to the platform newline and appends one more, so Msg("OK\n") produces a
        /// line followed by a blank line and Msg() produces one empty line.
        /// </summary>
        private void Msg(String strMsg = "")
        {
            if (!DebugEnabled) return;
            OnDebugMsg?.Invoke(strMsg.Replace("\n", System.Environment.NewLine) + System.Environment.NewLine);
        }

        /// <summary>
        /// Loads credentials for one machine into the ref arguments, then updates the cache and
        /// logs only when the pair differs from what is cached; an unchanged pair returns silently.
        /// </summary>
        private void GetMachineCredentials(String strSerialNbr, ref String strClientId, ref String strSecret)
        {
            if (m_bDemo)
            {
                try
                {
                    // The file holds the client id on its first line and the secret on its second,
                    // which is the layout SetMachineCredentials writes.
                    string[] strLines = File.ReadAllLines(m_strAppDir + strSerialNbr + ".credentials");
                    strClientId = strLines[0];
                    strSecret = strLines[1];
                }
                catch
                {
                    // A missing file, an unreadable file or one with fewer than two lines yields
                    // an empty id and an empty secret.
                    strClientId = "";
                    strSecret = "";
                }
            }
            else
            {
                OnReadMachineCredentials?.Invoke(ref strClientId, ref strSecret);
            }
            // Because the cache is updated here, a later SetMachineCredentials with the same pair
            // sees no change and neither writes the file nor raises the write event.
            if (strClientId.Equals(m_strClientId) && strSecret.Equals(m_strSecret)) return;
            else
            {
                m_strClientId = strClientId;
                m_strSecret = strSecret;
                try
                {
                    // Only the first 10 characters of the id are logged; Substring throws for an
                    // id shorter than 10, for example an empty one, and the catch below then logs
                    // the id as it stands.
                    Msg("     -> GetMachineCredentials " + strSerialNbr + ": ClientId = " + m_strClientId.Substring(0, 10) + "...");
                    Msg("     -> GetMachineCredentials " + strSerialNbr + ": Secret   = ***");
                }
                catch
                {
                    Msg("     -> GetMachineCredentials " + strSerialNbr + ": ClientId = " + m_strClientId);
                    Msg("     -> GetMachineCredentials " + strSerialNbr + ": Secret   = ***");
                }
            }
        }
        /// <summary>
        /// Stores a new credential pair in the cache and persists it, but only when it differs from
        /// the cached pair, which also covers values first read through GetMachineCredentials.
        /// </summary>
        private void SetMachineCredentials(String strSerialNbr, String strClientId, String strSecret)
        {
            // Example: IsMachineActivated reads id A and secret B, so the cache becomes A/B; if
            // IsActivated hands back A/B the method returns here, and if it hands back A/C the new
            // pair is saved.
            if (strClientId.Equals(m_strClientId) && strSecret.Equals(m_strSecret)) return;
            m_strClientId = strClientId;
            m_strSecret = strSecret;
            try
            {
                Msg("     -> SetMachineCredentials " + strSerialNbr + ": ClientId = " + m_strClientId.Substring(0, 10) + "...");
                Msg("     -> SetMachineCredentials " + strSerialNbr + ": Secret   = ***");
            }
            catch
            {
                Msg("     -> SetMachineCredentials " + strSerialNbr + ": ClientId = " + m_strClientId);
                Msg("     -> SetMachineCredentials " + strSerialNbr + ": Secret   = ***");
            }

            // In demo mode the file is overwritten with two lines, id then secret; LogOut passes
            // empty strings, so the file then holds one empty line.
            if (m_bDemo)
            {
                File.WriteAllText(m_strAppDir + strSerialNbr + ".credentials", strClientId + Environment.NewLine + strSecret);
            }
            else
            {
                OnWriteMachineCredentials?.Invoke(strClientId, strSecret);
            }
        }
        
        /// <summary>
        /// Records the calling method's name for LastMethod and writes it as a header line before
        /// that method's own log lines.
        /// </summary>
        private void ShowMethod(String strMethod)
        {
            m_strMethod = strMethod;
            Msg("#### " + m_strMethod + " ####");
        }
        /// <summary>
        /// Marks the last call as failed and keeps the message with "\r\n" line breaks for
        /// LastException, so callers can show it after the method returns false.
        /// </summary>
        private void ShowException(Exception ex)
        {
            m_eResult = Result.NOK;
            m_strException = ex.Message.Replace("\n", "\r\n");
            Msg("EXCEPTION: " + m_strException + "\n");
        }
        #endregion

        #region Public Methods

        #region MCom: Client
        /// <summary>
        /// Initialisierung der API
        /// </summary>
        public Boolean CreateClient(String strSerialNbr, String strItemNbr, String strMacAddress)
        {
            // GetCurrentMethod().Name yields the plain method name, here "CreateClient", which
            // becomes LastMethod.
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // Passed unchanged to the Client constructor as its HTTP timeout argument.
                int nHttpTimeout = 60;
                // A non-empty item number takes precedence, and the MAC address is used only when
                // the item number is empty.
                if (strItemNbr.Length > 0)
                {
                    Msg("SerialNumber = " + strSerialNbr + " | ItemNbr = " + strItemNbr);
                    m_Client = new Client(strSerialNbr, APICommunication.DllApi.IDType.ITEMNUMBER, strItemNbr, nHttpTimeout);
                }
                else if (strMacAddress.Length > 0)
                {
                    Msg("SerialNumber = " + strSerialNbr + " | MAC-Address = " + strMacAddress);
                    m_Client = new Client(strSerialNbr, APICommunication.DllApi.IDType.MAC, strMacAddress, nHttpTimeout);
                }
                // Reached even when both the item number and the MAC address are empty, in which
                // case no client is built and m_Client keeps its previous value; m_eResult is not
                // set on this path.
                Msg("OK\n");
                return true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }
        /// <summary>
        /// Log-out
        /// </summary>
        public void LogOut()
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // API Log-out
                m_Client.LogOut();
                // After the client logs out, the stored credentials are replaced with empty
                // strings, so the next GetMachineCredentials reads no usable pair.
                SetMachineCredentials(m_Client.Machine.InternalId, "", "");
                m_eResult = Result.OK;
                Msg("OK\n");
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region MCom: Client: Online Test
        /// <summary>
        /// Online-Verbindung zu AG.LIVE prüfen
        /// </summary>
        public bool IsClientOnline()
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // The client's result has three outcomes here: OK means online, TEST_NOK means
                // offline, and any other code is logged as an error; the last two both return
                // false.
                m_eResult = m_Client.CheckOnline();
                if (m_eResult == Result.OK)
                {
                    Msg("TRUE\n");
                    return true;
                }
                else if (m_eResult == Result.TEST_NOK)
                {
                    Msg("FALSE\n");
                    return false;
                }
                else
                {
                    Msg("ERROR: " + m_eResult.ToString() + "\n");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }
        #endregion

        #region MCom: Client: ClientInfo
        /// <summary>
        /// AG.LIVE Kundeninformationen anzeigen
        /// </summary>
        public void ShowClientInfo()
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // The claim is read from the client's machine object; any exception, such as no
                // client having been created, is logged as "ERROR" without touching m_eResult.
                Msg("E-Mail  : " + m_Client.Machine.Claim.EMAIL);
                Msg("Lab Name: " + m_Client.Machine.Claim.LAB_NAME);
            }
            catch
            {
                Msg("ERROR");
            }
            Msg();
        }
        #endregion

        #region MCom: Client: Database Entry
        /// <summary>
        /// Gerät in AG.LIVE anmelden
        /// </summary>
        public Boolean RegisterMachine()
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // In simulation no registration request is made and the result is taken as OK.
                if (Simulation)
                    m_eResult = Result.OK;
                else m_eResult = m_Client.RegisterMachine();

                if (m_eResult == Result.OK)
                {
                    Msg("OK\n");
                    return true;
                }
                else
                {
                    Msg("ERROR: " + m_eResult.ToString() + "\n");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

        /// <summary>
        /// Prüft, ob für Gerät ein Passwort exisitiert
        /// </summary>
        public Boolean IsMachineActivated()
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (Simulation)
                    m_eResult = Result.OK;
                else
                {
                    String strClientId = "";
                    String strSecret = "";
                    // The stored credentials are loaded first and handed to IsActivated by ref, so
                    // the client can replace them; the possibly changed pair is then stored again.
                    GetMachineCredentials(m_Client.Machine.InternalId, ref strClientId, ref strSecret);
                    m_eResult = m_Client.IsActivated(ref strClientId, ref strSecret);
                    SetMachineCredentials(m_Client.Machine.InternalId, strClientId, strSecret);
                }

                // Returns false for both a not-activated machine and a real error; callers check
                // LastResult for MACHINE_NOT_ACTIVATED to tell them apart, as Demo does.
                if (m_eResult == Result.OK)
                {
                    Msg("TRUE\n");
                    return true;
                }
                else if (m_eResult == Result.MACHINE_NOT_ACTIVATED)
                {
                    Msg("FALSE\n");
                    return false;
                }
                else
                {
                    Msg("ERROR: " + m_eResult.ToString() + "\n");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

        /// <summary>
        ///  Gerät aktivieren
        /// </summary>
        public Boolean ActivateMachine()
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            // Declared outside the try so the OK branch below can still reach the values that
            // ActivateMachine handed back.
            String strClientId = "";
            String strSecret = "";
            try
            {
                if (Simulation)
                    m_eResult = Result.OK;
                else
                {
                    GetMachineCredentials(m_Client.Machine.InternalId, ref strClientId, ref strSecret);
                    m_eResult = m_Client.ActivateMachine(ref strClientId, ref strSecret);
                }

                if (m_eResult == Result.OK)
                {
                    // The credentials are saved only after a successful activation, and never in
                    // simulation, where no credentials were read.
                    if (!Simulation)
                        SetMachineCredentials(m_Client.Machine.InternalId, strClientId, strSecret);
                    Msg("OK\n");
                    return true;
                }
                else
                {
                    Msg("ERROR: " + m_eResult.ToString() + "\n");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

        /// <summary>
        /// Prüft, ob Gerät als 'OEM' registriert wurde
        /// </summary>
        public Boolean IsOemMachine()
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            // Set to OK up front because no client call is made, so LastResult does not keep the
            // outcome of an earlier method.
            m_eResult = Result.OK;
            try
            {
                if (Simulation)
                {
                    Msg("FALSE\n");
                    return false;
                }
                else
                {
                    // Reads the OEM flag already held by the client's machine object rather than
                    // making a new request.
                    if (m_Client.Machine.IsOEM)
                    {
                        Msg("TRUE\n");
                        return true;
                    }
                    else
                    {
                        Msg("FALSE\n");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

        /// <summary>
        /// Prüft ob für das Gerät die Option 'Blanks' freigeschaltet ist
        /// </summary>
        public Boolean IsBlankDataTransferAllowed()
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (Simulation)
                    m_eResult = Result.OK;
                else m_eResult = m_Client.GetServiceStatus();
                if (m_eResult == Result.OK)
                {
                    // The Blanks flag is read only after a successful status call; a failed call
                    // is reported as an error and returns false.
                    if (m_Client.Machine.Service.Blanks)
                    {
                        Msg("TRUE\n");
                        return true;
                    }
                    else
                    {
                        Msg("FALSE\n");
                        return false;
                    }
                }
                else
                {
                    Msg("ERROR: " + m_eResult.ToString() + "\n");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }
        #endregion

        #region MCom: Client: Machine Content
        /// <summary>
        /// Sends the given business model number to the client unchanged and reports whether the
        /// client answered OK.
        /// </summary>
        public Boolean SetMachineBusinessModel(int nBusinessModel)
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (Simulation)
                    m_eResult = Result.OK;
                else
                    m_eResult = m_Client.MachineSetBusinessModel(nBusinessModel);
                if (m_eResult == Result.OK)
                {
                    Msg("OK\n");
                    return true;
                }
                else
                {
                    Msg("ERROR: " + m_eResult.ToString() + "\n");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

        /// <summary>
        /// Lesen der Geräteinformation
        /// </summary>
        public Boolean GetMachineInfo(ref APICommunication.MachineInfo mi)
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // Simulation fills mi with fixed values and reports OK without contacting the
                // client; the caller's structure is written through the ref parameter.
                if (Simulation)
                {
                    mi.MAC = "00-1E-C0-92-8E-B2";
                    mi.OEM = false;
                    mi.CustomerNumber = "20703";
                    mi.SerialNumber = "MaGu20";
                    mi.ItemNumber = "179300";
                    mi.Internal = false;
                    mi.DesiredBusinessModel = 1;
                    mi.BusinessModel = 0;
                    mi.Status = (int)APICommunication.MachineStatus.ACTIVE;
                    m_eResult = Result.OK;
                }
                else m_eResult = m_Client.GetMachineInfo(ref mi);
                if (m_eResult == Result.OK)
                {
                    Msg("OK\n");
                    return true;
                }
                else
                {
                    Msg("ERROR: " + m_eResult.ToString() + "\n");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

        /// <summary>
        /// Anzeige der Geräteinformation
        /// </summary>
        public void ShowMachineInfo(APICommunication.MachineInfo mi)
        {
            // Only writes the fields of mi to the log; it makes no call and does not change
            // m_eResult.
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            Msg("MAC                 : " + mi.MAC);
            Msg("OEM                 : " + mi.OEM.ToString());
            Msg("CustomerNumber      : " + mi.CustomerNumber);
            Msg("SerialNumber        : " + mi.SerialNumber);
            Msg("ItemNumber          : " + mi.ItemNumber);
            Msg("Internal            : " + mi.Internal.ToString());
            Msg("DesiredBusinessModel: " + mi.DesiredBusinessModel.ToString());
            Msg("BusinessModel       : " + mi.BusinessModel.ToString());
            Msg("Status              : " + mi.Status.ToString());
            Msg();
        }
        #endregion

        #region MCom: Client: Block Information

        /// <summary>
        /// Aktiviert den Block
        /// </summary>
        public Boolean ActivateBlank(String strBlankId)
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (Simulation)
                    m_eResult = Result.OK;
                else
                {
                    // The blank id is passed through unchanged, and it is added to both the
                    // success and the error log line so that entries for different blanks can be
                    // told apart.
                    m_eResult = m_Client.ActivateBlank(strBlankId);
                }
                if (m_eResult == Result.OK)
                {
                    Msg("OK (" + strBlankId + ")\n");
                    return true;
                }
                else
                {
                    Msg("ERROR: " + m_eResult.ToString() + " (" + strBlankId + ")\n");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

        /// <summary>
        /// Decrement Remaining Area des Blocks
        /// </summary>
        public Boolean DecrementBlankArea(String strBlankId, int nArea)
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (Simulation)
                    m_eResult = Result.OK;
                else
                    m_eResult = m_Client.BlankAreaDecrement(strBlankId, nArea);
                if (m_eResult == Result.OK)
                {
                    Msg("OK (" + strBlankId + ": " + nArea.ToString() + ")\n");
                    return true;
                }
                else
                {
                    Msg("ERROR: " + m_eResult.ToString() + " (" + strBlankId + ")\n");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

        /// <summary>
        /// Lesen der Block-Information
        /// </summary>
        public Boolean GetBlankInfo(ref APICommunication.BlankInfo bi, String strBlankId)
        {
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (Simulation)
                {
                    // Simulation echoes the requested id as the product code and uses fixed
                    // figures, with a remaining area of 3000 out of an area of 5000.
                    bi.ProductCode = strBlankId;
                    bi.Area = 5000;
                    bi.RemainingArea = 3000;
                    bi.Lot = 123;
                    bi.Factor = 10.0;
                    m_eResult = Result.OK;
                }
                else m_eResult = m_Client.GetBlankInfo(ref bi, strBlankId);
                if (m_eResult == Result.OK)
                {
                    Msg("OK (" + strBlankId + ")\n");
                    return true;
                }
                else
                {
                    Msg("ERROR: " + m_eResult.ToString() + " (" + strBlankId + ")\n");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

        /// <summary>
        /// Anzeigen der Block-Information
        /// </summary>
        public void ShowBlankInfo(APICommunication.BlankInfo bi)
        {
            // Logs the fields of bi only; like ShowMachineInfo it leaves m_eResult unchanged.
            ShowMethod(System.Reflection.MethodBase.GetCurrentMethod().Name);
            Msg("ProductCode  : " + bi.ProductCode);
            Msg("Area         : " + bi.Area.ToString());
            Msg("RemainingArea: " + bi.RemainingArea.ToString());
            Msg("Lot          : " + bi.Lot.ToString());
            Msg("Factor       : " + bi.Factor.ToString());
            Msg();
        }
        #endregion
        #endregion

        #region Demo
        /// <summary>
        /// Ablaufbeispiel
        /// </summary>
        public void Demo() 
        {
            Msg("##########################");
            Msg("AG.LIVE DEMO");
            Msg("##########################\n");

            // From here on, credentials are read from and written to the file in m_strAppDir
            // instead of going through the host events.
            m_bDemo = true;

            // set AppDir
            m_strAppDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The credentials folder is a fixed subfolder of the user's application data folder,
            // and it is created when missing so that the later file write can succeed.
            m_strAppDir += @"\ESA0025\";
            if(!Directory.Exists(m_strAppDir)) Directory.CreateDirectory(m_strAppDir);

            String strSerNbr = "";
            String strItemNbr = "";
            String strMac = "";
            // Demo data
            strSerNbr = "AAB83951";
            strItemNbr = "179300";
            strMac = "00-1E-C0-D7-C6-02";

            // Init. der API
            if (!CreateClient(strSerNbr, strItemNbr, strMac))
                return;
            
            // API Log-out
            if (MessageBox.Show("Log out?", "AG.LIVE", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                LogOut();

            // Internet-Verbindung prüfen
            if (!IsClientOnline()) 
                return;
            
            // Gerät ist angemeldet?
            if (!RegisterMachine()) 
                return;
            
            // OEM-Lizenz?
            if (IsOemMachine()) 
                return;
            
            // Passwort ist vorhanden?
            if (!IsMachineActivated())
            {
                // Only a machine that is simply not activated moves on to activation; any other
                // failure ends the demo.
                if (LastResult != Result.MACHINE_NOT_ACTIVATED)
                    return;

                // Gerät aktivieren
                if (!ActivateMachine())
                    return;
            }

            // A fresh MachineInfo is passed by ref and shown only when the read succeeded.
            APICommunication.MachineInfo mi = new APICommunication.MachineInfo();
            if (GetMachineInfo(ref mi))
            {
                ShowMachineInfo(mi);
            }
            
            // AG.LIVE-Kundeninformation lesen
            ShowClientInfo();

            String strProdCode = "<PRODUCT-CODE>";

            // darf der Freischaltcode verwendet werden?
            IsBlankDataTransferAllowed();
            // Block aktivieren
            ActivateBlank(strProdCode);
            // decrement Block in der API
            DecrementBlankArea(strProdCode, 1);

            // As with machine info, the blank details are shown only when GetBlankInfo reports
            // success.
            APICommunication.BlankInfo bi = new APICommunication.BlankInfo();
            if (GetBlankInfo(ref bi, strProdCode))
            {
                ShowBlankInfo(bi);
            }
        }
        #endregion
    }
}
