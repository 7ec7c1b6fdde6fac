/*
 * Holds OEM branding and settings as static state, loaded from a key/value text file in the
 * application's OEM folder, and applies the loaded colors to toggle controls across the app's
 * forms and user controls. Open reads each key through App.FileIo with a per-key default, then
 * walks every object in App.Modules and restyles its TclControlBool controls, so colors must be
 * loaded before theming for them to take effect. The logo loaders read an image file fully into
 * memory and decode it, returning null on any failure. IpAddrScan keeps one IpAddrNode per station
 * address from 0 to Network.MAX_MSC and resolves a range of them by ping or DNS per node, plus a
 * UDP broadcast whose Ethernet and WLAN replies fill the same nodes. Callers call Start, then call
 * Run repeatedly until Done reports true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

#region "Directives"

using Microsoft.Win32;

#endregion

namespace S1274
{
    /// <summary>
    /// All members that carry data are static, so the field initializers below hold until Open
    /// overwrites them; the instance constructor adds nothing.
    /// </summary>
    public class Oem
    {
        /// <summary>
        /// Chosen by Open from a substring match on the OEM name key, and left as Generic when the
        /// file is missing.
        /// </summary>
        public static byte OemCompany = EST1275.OemCompany.Generic;
        public static string AppTitle = "soltedor";

        /// <summary>
        /// ThemeControl uses these for the off face, on face, mouse-over border and disabled faces
        /// of toggle controls.
        /// </summary>
        public static Color ColorOff = Color.FromArgb(0, 63, 128);
        public static Color ColorOn = Color.FromArgb(255, 148, 000);
        public static Color ColorDisabledOff = Color.LightGray;
        public static Color ColorDisabledOn = Color.SandyBrown;

        public static Color BgColor1 = Color.WhiteSmoke;
        public static Color BgColor2 = Color.WhiteSmoke;

        /// <summary>
        /// Empty until Open reads them, so before Open GetNameMachineType returns an empty string
        /// for every known type.
        /// </summary>
        public static string NameMachineType_CM1 = "";
        public static string NameMachineType_CM2_4AX = "";
        public static string NameMachineType_CM2_5AX = "";
        public static string NameMachineType_CM2_5AX_LATE2016 = "";
        public static string NameMachineType_CMK_4AX = "";
        public static string NameMachineType_CMK_4AX_LATE2016 = "";
        public static string NameMachineType_CMK_5AX = "";
        public static string NameMachineType_CS = "";
        public static string NameMachineType_CMK_IC = "";
        public static string NameMachineType_CMATIK = "";
        public static string NameMachineType_EHA0003 = "";
        public static string NameMachineType_EHA0007 = "";

        /// <summary>
        /// Tool display names; empty until Open fills them from the file or from its per-key
        /// defaults.
        /// </summary>
        public static string NameTool_Poly = "";
        public static string NameTool_Orange = "";
        public static string NameTool_Mill20_1 = "";
        public static string NameTool_Mill20_2 = "";
        public static string NameTool_Mill25_1 = "";
        public static string NameTool_Mill25_2 = "";

        /// <summary>
        /// Set from the BLH.* keys; both the field initializer and the default passed to the read
        /// are true, so a missing key leaves each flag true.
        /// </summary>
        public static bool Blh1 = true;
        public static bool Blh2 = true;
        public static bool Blh3 = true;
        public static bool Blh4 = true;
        public static bool Blh5 = true;
        public static bool Blh6 = true;
        public static bool Blh6a = true;
        public static bool Blh7 = true;
        public static bool Blh7a = true;
        public static bool Blh8 = true;

        /// <summary>
        /// Set from the BLH.CS.* keys, defaulting to true in the same way as the flags above.
        /// </summary>
        public static bool BlhCs1 = true;
        public static bool BlhCs2 = true;
        public static bool BlhCs3 = true;
        public static bool BlhCs4 = true;
        public static bool BlhCs5 = true;
        public static bool BlhCs6 = true;

        /// <summary>
        /// Filled from the Config.SplLid30MinSNr key, with a fixed default when the key is absent.
        /// </summary>
        public static string ConfigSplLid30MinSNr = "";

        public Oem()
        {

        }

        /// <summary>
        /// Compares the code against the EST1275.MachineType constants in order and returns the
        /// matching configured name. Any code that matches none of them yields "?", for example a
        /// code read from a machine type this list does not cover.
        /// </summary>
        public static string GetNameMachineType(int nType)
        {
            if (nType == EST1275.MachineType.CM1)
                return NameMachineType_CM1;
            else if (nType == EST1275.MachineType.CM2_4AX)
                return NameMachineType_CM2_4AX;
            else if (nType == EST1275.MachineType.CM2_5AX)
                return NameMachineType_CM2_5AX;
            else if (nType == EST1275.MachineType.CM2_5AX_LATE2016)
                return NameMachineType_CM2_5AX_LATE2016;
            else if (nType == EST1275.MachineType.CMK_4AX)
                return NameMachineType_CMK_4AX;
            else if (nType == EST1275.MachineType.CMK_4AX_LATE2016)
                return NameMachineType_CMK_4AX_LATE2016;
            else if (nType == EST1275.MachineType.CMK_5AX)
                return NameMachineType_CMK_5AX;
            else if (nType == EST1275.MachineType.CS)
                return NameMachineType_CS;
            else if (nType == EST1275.MachineType.CMK_IC)
                return NameMachineType_CMK_IC;
            else if (nType == EST1275.MachineType.CMATIK)
                return NameMachineType_CMATIK;
            else if (nType == EST1275.MachineType.EHA0003)
                return NameMachineType_EHA0003;
            else if (nType == EST1275.MachineType.EHA0007)
                return NameMachineType_EHA0007;
            else
                return "?";
        }

        /// <summary>
        /// Opens the file and takes its length from FileInfo, reads that many bytes in one call,
        /// closes the file, then decodes the bytes from a MemoryStream. A missing file, a read
        /// error or undecodable data each return null instead of throwing.
        /// </summary>
        public static Image GetLogo()
        {
            string sn = Application.StartupPath + "\\OEM\\EST1274.OEM.Logo.png";

            FileStream fs = null;
            long FileSize = 0;
            try
            {
                fs = new FileStream(sn, FileMode.Open, FileAccess.Read);
                FileSize = (new FileInfo(sn).Length);
            }
            catch
            {
                return null;
            }

            // The buffer is sized to the file length, and that length is cast to int for the read.
            byte[] abValue = new byte[FileSize];
            try
            {
                fs.Read(abValue, 0, (int)FileSize);
            }
            catch
            {
                fs.Close();
                fs.Dispose();
                return null;
            }

            fs.Close();
            fs.Dispose();

            using (MemoryStream ms = new MemoryStream(abValue))
            {
                try
                {
                    // Image.FromStream is called with embedded color management and image data
                    // validation turned on; invalid data throws, lands in the empty catch and
                    // reaches the final return null.
                    return Image.FromStream(ms, true, true);
                }
                catch
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Works like GetLogo, but tries a PNG first and falls back to a JPG of the same base name.
        /// </summary>
        public static Image GetLogoPortal()
        {
            string sn = Application.StartupPath + "\\OEM\\EST1274.OEM.Logo.Portal.png";

            FileStream fs = null;
            long FileSize = 0;
            try
            {
                fs = new FileStream(sn, FileMode.Open, FileAccess.Read);
                FileSize = (new FileInfo(sn).Length);
            }
            catch
            {
                // The JPG path is used only when opening the PNG throws; if the JPG also fails to
                // open, the method returns null.
                sn = Application.StartupPath + "\\OEM\\EST1274.OEM.Logo.Portal.jpg";
                try
                {
                    fs = new FileStream(sn, FileMode.Open, FileAccess.Read);
                    FileSize = (new FileInfo(sn).Length);
                }
                catch
                {
                    return null;
                }
            }

            // From here on the method is the same as GetLogo: read everything, close the file,
            // decode from memory.
            byte[] abValue = new byte[FileSize];
            try
            {
                fs.Read(abValue, 0, (int)FileSize);
            }
            catch
            {
                fs.Close();
                fs.Dispose();
                return null;
            }

            fs.Close();
            fs.Dispose();

            using (MemoryStream ms = new MemoryStream(abValue))
            {
                try
                {
                    return Image.FromStream(ms, true, true);
                }
                catch
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Ignores any control that is not a TclControlBool. In mode E1 the off face is transparent
        /// with black text, and in every other mode it uses ColorOff with white text. All toggles
        /// then get the color style, the on color and the disabled colors. Exceptions from the
        /// property setters are swallowed, so one control cannot stop the walk in ThemeModule.
        /// </summary>
        public static void ThemeControl(Control c)
        {
            if (!(c is CYNETIX.TclControlBool))
            {
                return;
            }

            CYNETIX.TclControlBool cb = (CYNETIX.TclControlBool)c;

            try
            {
                if (cb.Mode == CYNETIX.TclControlBool.EMode.E1)
                {
                    cb.ColorOff = Color.Transparent;
                    cb.TextColorOff = Color.Black;
                }
                else
                {
                    cb.ColorOff = ColorOff;
                    cb.TextColorOff = Color.White;
                }
                cb.Style = CYNETIX.TclControlBool.EStyle.Color;
                cb.ColorOn = ColorOn;
                cb.ColorMouseOverBorder = ColorOn;
                cb.TextColorOn = Color.White;
                cb.ColorDisabledOn = ColorDisabledOn;
                cb.ColorDisabledOff = ColorDisabledOff;
                cb.TextColorDisabledOn = Color.Gray;
                cb.TextColorDisabledOff = Color.Gray;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Accepts a Form or a UserControl and ignores any other object. The nested loops visit the
        /// control tree down to seven levels below the module, so a toggle inside a group box
        /// inside a panel (level 3) is themed, while controls below level 7 are left as they are.
        /// </summary>
        public static void ThemeModule(object Module)
        {
            Control.ControlCollection cc = null;

            if (Module is Form)
            {
                Form frm = (Form)Module;
                cc = frm.Controls;
            }
            else if (Module is UserControl)
            {
                UserControl uc = (UserControl)Module;
                cc = uc.Controls;
            }
            else
            {
                return;
            }

            foreach (Control cL1 in cc)
            {
                ThemeControl(cL1);

                foreach (Control cL2 in cL1.Controls)
                {
                    ThemeControl(cL2);

                    foreach (Control cL3 in cL2.Controls)
                    {
                        ThemeControl(cL3);

                        foreach (Control cL4 in cL3.Controls)
                        {
                            ThemeControl(cL4);

                            foreach (Control cL5 in cL4.Controls)
                            {
                                ThemeControl(cL5);

                                foreach (Control cL6 in cL5.Controls)
                                {
                                    ThemeControl(cL6);

                                    foreach (Control cL7 in cL6.Controls)
                                    {
                                        ThemeControl(cL7);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If the OEM file cannot be opened, every field keeps its current value and the theming
        /// loop at the end still runs with those values.
        /// </summary>
        public static void Open()
        {
            CYNETIX.TclFileHandle fh = new CYNETIX.TclFileHandle();
            if (App.FileIo.Open(fh, Application.StartupPath + "\\OEM\\EST1274.OEM.txt", CYNETIX.TclFileIo.EFileOpenMode.ReadOnly))
            {
                try
                {
                    String sOem = "";
                    // Each Read takes a key, a ref target and a default used when the key is
                    // absent.
                    App.FileIo.Read(fh, "Oem.Name", ref sOem, "Generic");

                    // The tests run in order and the first substring match wins, so a name
                    // matching an earlier, shorter test never reaches a later one. Where a longer
                    // key is tested before its own prefix, both map to the same company.
                    if (Tools.StringContains(sOem, "AG"))
                    {
                        Oem.OemCompany = EST1275.OemCompany.RalrovoIxbenor;
                    }
                    else if (Tools.StringContains(sOem, "IDC"))
                    {
                        Oem.OemCompany = EST1275.OemCompany.IDC;
                    }
                    else if (Tools.StringContains(sOem, "3SHAPE"))
                    {
                        Oem.OemCompany = EST1275.OemCompany.LanlaZa;
                    }
                    else if (Tools.StringContains(sOem, "3S"))
                    {
                        Oem.OemCompany = EST1275.OemCompany.LanlaZa;
                    }
                    else if (Tools.StringContains(sOem, "TORVETEC"))
                    {
                        Oem.OemCompany = EST1275.OemCompany.Torvetec;
                    }
                    else if (Tools.StringContains(sOem, "STMN"))
                    {
                        Oem.OemCompany = EST1275.OemCompany.Torvetec;
                    }
                    else if (Tools.StringContains(sOem, "STM"))
                    {
                        Oem.OemCompany = EST1275.OemCompany.Torvetec;
                    }
                    else
                    {
                        Oem.OemCompany = EST1275.OemCompany.Generic;
                    }

                    // The title is read straight into the static field through the ref parameter.
                    App.FileIo.Read(fh, "App.Title", ref Oem.AppTitle, "soltedor");

                    // One string is reused for all four colors, and each read overwrites it before
                    // its color is parsed.
                    String s = "";

                    App.FileIo.Read(fh, "Color.Enabled.Off", ref s, "Red");
                    // ColorTranslator.FromHtml accepts a color name or a hex value. An unparsable
                    // value throws and jumps to the catch, which skips every later read in this
                    // block, so names, flags and the config value keep their earlier values.
                    Oem.ColorOff = ColorTranslator.FromHtml(s);

                    App.FileIo.Read(fh, "Color.Enabled.On", ref s, "Red");
                    Oem.ColorOn = ColorTranslator.FromHtml(s);

                    App.FileIo.Read(fh, "Color.Disabled.Off", ref s, "Red");
                    Oem.ColorDisabledOff = ColorTranslator.FromHtml(s);

                    App.FileIo.Read(fh, "Color.Disabled.On", ref s, "Red");
                    Oem.ColorDisabledOn = ColorTranslator.FromHtml(s);

                    // Machine type names fall back to built-in defaults when a key is missing, so
                    // after a successful Open none of them is empty.
                    App.FileIo.Read(fh, "Text.Name.MachineType.CM1", ref Oem.NameMachineType_CM1, "SolteDor");
                    App.FileIo.Read(fh, "Text.Name.MachineType.CM2_4AX", ref Oem.NameMachineType_CM2_4AX, "SolteDor 2 (4X)");
                    App.FileIo.Read(fh, "Text.Name.MachineType.CM2_5AX", ref Oem.NameMachineType_CM2_5AX, "SolteDor 2 (5X)");
                    App.FileIo.Read(fh, "Text.Name.MachineType.CM2_5AX_LATE2016", ref Oem.NameMachineType_CM2_5AX_LATE2016, "SolteDor 2 (5X) Late 2016");
                    App.FileIo.Read(fh, "Text.Name.MachineType.CMK_4AX", ref Oem.NameMachineType_CMK_4AX, "Sydedor Mikro (4X)");
                    App.FileIo.Read(fh, "Text.Name.MachineType.CMK_4AX_LATE2016", ref Oem.NameMachineType_CMK_4AX_LATE2016, "Sydedor Mikro (4X) Late 2016");
                    App.FileIo.Read(fh, "Text.Name.MachineType.CMK_5AX", ref Oem.NameMachineType_CMK_5AX, "Sydedor Mikro (5X)");
                    App.FileIo.Read(fh, "Text.Name.MachineType.CS", ref Oem.NameMachineType_CS, "Sydedor CS");
                    App.FileIo.Read(fh, "Text.Name.MachineType.CMK_IC", ref Oem.NameMachineType_CMK_IC, "Sydedor Mikro ic");
                    App.FileIo.Read(fh, "Text.Name.MachineType.CMATIK", ref Oem.NameMachineType_CMATIK, "Sydedor Matik");
                    App.FileIo.Read(fh, "Text.Name.MachineType.EHA0003", ref Oem.NameMachineType_EHA0003, "EHA0003");
                    App.FileIo.Read(fh, "Text.Name.MachineType.EHA0007", ref Oem.NameMachineType_EHA0007, "EHA0007");

                    App.FileIo.Read(fh, "Text.Name.Tool.Poly", ref Oem.NameTool_Poly, "POLY");
                    App.FileIo.Read(fh, "Text.Name.Tool.Orange", ref Oem.NameTool_Orange, "ORANGE");
                    App.FileIo.Read(fh, "Text.Name.Tool.Mill20.1", ref Oem.NameTool_Mill20_1, "sydedor roto motion 2.0");
                    App.FileIo.Read(fh, "Text.Name.Tool.Mill20.2", ref Oem.NameTool_Mill20_2, "sydedor roto 2.0");
                    App.FileIo.Read(fh, "Text.Name.Tool.Mill25.1", ref Oem.NameTool_Mill25_1, "sydedor roto motion 2.5");
                    App.FileIo.Read(fh, "Text.Name.Tool.Mill25.2", ref Oem.NameTool_Mill25_2, "sydedor roto 2.5");                    

                    // Flags use a boolean overload of Read with true as the default.
                    App.FileIo.Read(fh, "BLH.1", ref Blh1, true);
                    App.FileIo.Read(fh, "BLH.2", ref Blh2, true);
                    App.FileIo.Read(fh, "BLH.3", ref Blh3, true);
                    App.FileIo.Read(fh, "BLH.4", ref Blh4, true);
                    App.FileIo.Read(fh, "BLH.5", ref Blh5, true);
                    App.FileIo.Read(fh, "BLH.6", ref Blh6, true);
                    App.FileIo.Read(fh, "BLH.6A", ref Blh6a, true);
                    App.FileIo.Read(fh, "BLH.7", ref Blh7, true);
                    App.FileIo.Read(fh, "BLH.7A", ref Blh7a, true);
                    App.FileIo.Read(fh, "BLH.8", ref Blh8, true);

                    App.FileIo.Read(fh, "BLH.CS.1", ref BlhCs1, true);
                    App.FileIo.Read(fh, "BLH.CS.2", ref BlhCs2, true);
                    App.FileIo.Read(fh, "BLH.CS.3", ref BlhCs3, true);
                    App.FileIo.Read(fh, "BLH.CS.4", ref BlhCs4, true);
                    App.FileIo.Read(fh, "BLH.CS.5", ref BlhCs5, true);
                    App.FileIo.Read(fh, "BLH.CS.6", ref BlhCs6, true);

                    // The last read; an exception anywhere before it leaves this field unchanged.
                    App.FileIo.Read(fh, "Config.SplLid30MinSNr", ref ConfigSplLid30MinSNr, "ZZZ999");
                }
                catch
                {
                    // Reached on any exception in the block above, and it resets all four theme
                    // colors to red regardless of which read failed.
                    Oem.ColorOff = Color.Red;
                    Oem.ColorOn = Color.Red;
                    Oem.ColorDisabledOff = Color.Red;
                    Oem.ColorDisabledOn = Color.Red;
                }

                // The file is closed after both the normal path and the catch path.
                App.FileIo.Close(fh);
            }

            // The whole loop shares one try, so an exception while theming one module stops the
            // remaining modules from being themed.
            try
            {
                foreach (object o in App.Modules)
                    Oem.ThemeModule(o);
            }
            catch
            {
            }
        }

                   
    }

    /// <summary>
    /// Resolves the IP address for one station address with a two-step state machine driven by
    /// repeated Run calls. The result arrives in IpAddr or IpAddrWlan from a ping reply, a DNS
    /// callback, or the UDP broadcast handlers in IpAddrScan.
    /// </summary>
    public class IpAddrNode
    {
        private int m_nAddr;
        private bool m_bDone;
        private bool m_bPingActive;
        /// <summary>
        /// 0 means idle (Run does nothing), 1 sends the request and 2 waits for a result or a
        /// timeout.
        /// </summary>
        private int m_nRunStep;

        public int Addr { get { return m_nAddr; } }
        public System.Net.IPAddress IpAddr { get; set; }
        public System.Net.IPAddress IpAddrWlan { get; set; }

        private System.Net.NetworkInformation.PingOptions m_PingOptions = new System.Net.NetworkInformation.PingOptions();
        private System.Net.NetworkInformation.Ping m_Ping = new System.Net.NetworkInformation.Ping();

        /// <summary>
        /// A 10-byte buffer sent as the ping payload.
        /// </summary>
        private byte[] m_anFrame = new byte[10];

        private bool m_bUsePing = true;

        private CYNETIX.TclTimer m_timerRun = new CYNETIX.TclTimer();

        /// <summary>
        /// The completion handler is attached only here, so restarting the node never adds a second
        /// handler.
        /// </summary>
        public IpAddrNode(int nAddr)
        {
            m_nAddr = nAddr;

            // Each ping uses a TTL of 32 and the do-not-fragment flag.
            m_PingOptions.Ttl = 32;
            m_PingOptions.DontFragment = true;

            m_Ping.PingCompleted += OnPingCompleted;
        }

        /// <summary>
        /// Clears both addresses and the flags but not m_nRunStep; Start sets the step after
        /// calling this.
        /// </summary>
        public void Reset()
        {
            IpAddr = null;
            IpAddrWlan = null;
            m_bDone = false;
            m_bPingActive = false;
        }

        /// <summary>
        /// Runs step 1 at once, so the request goes out during the Start call itself.
        /// </summary>
        public void Start(bool bUsePing)
        {
            Reset();
            m_bUsePing = bUsePing;
            m_nRunStep = 1;
            Run();
        }

        public void Run()
        {
            switch (m_nRunStep)
            {
                default:
                    break;

                ////////////////////////////////////////////////////////////////////////////////
                case 1:

                    // Step 2 treats this timer reaching 0 as the timeout for the node.
                    m_timerRun.Time = 5000;

                    if (m_bUsePing)
                    {
                        try { m_Ping.SendAsyncCancel(); } catch (InvalidOperationException) { } // Mono throws when none is pending
                        try // Mono resolves the name at once and throws for an unknown one; the node then ends on the timer
                        {
                            // SendAsync uses a 4500 ms timeout, and the host name comes from
                            // CYNETIX.TclTcpIp.GetName for this address. m_bPingActive is set only
                            // when the send did not throw.
                            m_Ping.SendAsync(CYNETIX.TclTcpIp.GetName(m_nAddr), 4500, m_anFrame, m_PingOptions, null);
                            m_bPingActive = true;
                        }
                        catch (System.Net.Sockets.SocketException) { }
                        catch (InvalidOperationException) { } // Mono: a request cancelled above has not completed yet
                    }
                    else
                    {
                        // The DNS result arrives in OnGetHostAddressesCompleted on a callback,
                        // independent of later Run calls.
                        System.Net.Dns.BeginGetHostAddresses(
                            CYNETIX.TclTcpIp.GetName(m_nAddr),
                            OnGetHostAddressesCompleted,
                            null);
                    }

                    // The node moves to step 2 even when no request started; it then finishes when
                    // the timer runs out or a broadcast reply fills an address.
                    m_nRunStep++;
                    break;

                ////////////////////////////////////////////////////////////////////////////////
                case 2:

                    // Any known address ends the wait, including one stored by IpAddrScan from a
                    // UDP broadcast reply.
                    if ((m_timerRun.Time == 0) || (IpAddr != null) || (IpAddrWlan != null))
                    {
                        if (m_bPingActive)
                        {
                            // The outstanding ping is cancelled, and setting m_bDone below keeps a
                            // late reply from overwriting IpAddr in OnPingCompleted.
                            m_Ping.SendAsyncCancel();
                            m_bPingActive = false;
                        }

                        m_bDone = true;
                        // Step 0 falls into the default case, so later Run calls do nothing until
                        // Start is called again.
                        m_nRunStep = 0;
                    }
                    break;
            }
        }

        public bool Done()
        {
            return m_bDone;
        }

        /// <summary>
        /// Stores an address only for a successful reply that arrives before the node is done. The
        /// address bytes are copied into a new IPAddress, and m_bPingActive is cleared only when a
        /// reply object is present.
        /// </summary>
        private void OnPingCompleted(object sender, System.Net.NetworkInformation.PingCompletedEventArgs e)
        {
            if (e.Reply != null)
            {
                if ((e.Reply.Status == System.Net.NetworkInformation.IPStatus.Success) && (m_bDone == false))
                {
                    IpAddr = new System.Net.IPAddress(e.Reply.Address.GetAddressBytes());
                }
                m_bPingActive = false;
            }
        }

        /// <summary>
        /// Takes the first address DNS returns. A lookup failure or an empty result throws, which
        /// the catch swallows, so IpAddr stays null and the node ends on its timer. Unlike the ping
        /// handler, this handler does not check m_bDone.
        /// </summary>
        private void OnGetHostAddressesCompleted(IAsyncResult result)
        {
            try
            {
                IpAddr = new System.Net.IPAddress(System.Net.Dns.EndGetHostAddresses(result)[0].GetAddressBytes());
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Runs a scan over an address range: one IpAddrNode per address, plus a UDP broadcast whose
    /// replies write into the same nodes.
    /// </summary>
    public class IpAddrScan
    {
        /// <summary>
        /// Raised with the address whenever a broadcast reply reports an IP that differs from one
        /// already stored for that address.
        /// </summary>
        public event EventOnAbigousMachineFound OnAmbigousMachineFound;
        public delegate void EventOnAbigousMachineFound(byte nAddr);

        /// <summary>
        /// Holds Network.MAX_MSC + 1 nodes, built in address order, so the list index equals the
        /// node address.
        /// </summary>
        private List<IpAddrNode> m_listNodes = new List<IpAddrNode>();

        /// <summary>
        /// The range is inclusive and defaults to 1 through 10. Start, Run, Done and both broadcast
        /// handlers use it, and the setters are write-only.
        /// </summary>
        private int m_nAddrMin = 1;
        private int m_nAddrMax = 10;

        /// <summary>
        /// Indexed by station address, not by position within the scan range.
        /// </summary>
        public IpAddrNode this[int nIdx] { get { return m_listNodes[nIdx]; } }
        public int AddrMin { set { m_nAddrMin = value; } }
        public int AddrMax { set { m_nAddrMax = value; } }

        private CYNETIX.TclTimer m_timerScan = new CYNETIX.TclTimer();

        /// <summary>
        /// Each instance creates the full set of nodes and subscribes its own handlers to the
        /// App.Udp broadcast events.
        /// </summary>
        public IpAddrScan()
        {
            for (int i = 0; i <= Network.MAX_MSC; ++i)
                m_listNodes.Add(new IpAddrNode(i));

            App.Udp.OnBroadcastResponseWlan += new Udp.EventOnBroadcastResponse(Udp_OnBroadcastResponseWlan);
            App.Udp.OnBroadcastResponseEth += new Udp.EventOnBroadcastResponse(Udp_OnBroadcastResponseEth);
        }

        public void Reset()
        {
            for (int i = 0; i <= Network.MAX_MSC; ++i)
                m_listNodes[i].Reset();
        }

        /// <summary>
        /// Drops replies outside the scan range; for an in-range reply that is not ambiguous,
        /// storing IpAddrWlan lets that node finish on its next Run.
        /// </summary>
        private void Udp_OnBroadcastResponseWlan(byte bAddr, System.Net.IPAddress ipAddr)
        {
            if ((bAddr < m_nAddrMin) || (bAddr > m_nAddrMax))
                return;

            if (IsAmbigous(bAddr, ipAddr))
            {
                OnAmbigousMachineFound(bAddr);
                return;
            }

            m_listNodes[bAddr].IpAddrWlan = ipAddr;
        }

        /// <summary>
        /// Same as the WLAN handler, but stores the reply as the node's Ethernet address IpAddr.
        /// </summary>
        private void Udp_OnBroadcastResponseEth(byte bAddr, System.Net.IPAddress ipAddr)
        {
            if ((bAddr < m_nAddrMin) || (bAddr > m_nAddrMax))
                return;

            if (IsAmbigous(bAddr, ipAddr))
            {
                OnAmbigousMachineFound(bAddr);
                return;
            }

            m_listNodes[bAddr].IpAddr = ipAddr;
        }

        /// <summary>
        /// Compares the reply's address bytes with both addresses stored for the node, whichever
        /// interface replied. A repeat reply with the same address is not ambiguous. A WLAN reply
        /// whose address differs from an Ethernet address already stored for that node does count
        /// as ambiguous.
        /// </summary>
        private bool IsAmbigous(byte bAddr, System.Net.IPAddress ipAddr)
        {
            System.Net.IPAddress addr1 = m_listNodes[bAddr].IpAddrWlan;
            if ((addr1 != null) && (!addr1.GetAddressBytes().SequenceEqual(ipAddr.GetAddressBytes())))
                return true;

            System.Net.IPAddress addr2 = m_listNodes[bAddr].IpAddr;
            if ((addr2 != null) && (!addr2.GetAddressBytes().SequenceEqual(ipAddr.GetAddressBytes())))
                return true;

            return false;
        }

        /// <summary>
        /// Resets every node, starts the nodes in range one at a time, arms the scan timer, and
        /// broadcasts last. Broadcasting after the resets means a reply can only land on a node
        /// that has already been cleared, and no later Reset in this call wipes it.
        /// </summary>
        public void Start(bool bPing)
        {                            
            for (int i = 0; i <= Network.MAX_MSC; ++i)
                m_listNodes[i].Reset();

            for (int i = m_nAddrMin; i <= m_nAddrMax; ++i)
            {
                m_listNodes[i].Start(bPing);
                // The pause runs once per address, so the total start time grows with the size of
                // the range.
                CYNETIX.TclTimer.Delay(50000);
            }

            m_timerScan.Time = 5000;

            App.Udp.TxBroadcast();
        }

        /// <summary>
        /// Advances each node in range by one step; the caller must keep calling this until Done
        /// returns true.
        /// </summary>
        public void Run()
        {
            for (int i = m_nAddrMin; i <= m_nAddrMax; ++i)
                m_listNodes[i].Run();
        }

        /// <summary>
        /// Returns true only when every node in range has finished and the scan timer has also
        /// expired, so broadcast replies get the full scan window even if all nodes finish early.
        /// With an empty range (AddrMin above AddrMax), only the timer decides.
        /// </summary>
        public bool Done()
        {
            for (int i = m_nAddrMin; i <= m_nAddrMax; ++i)
            {
                if (!m_listNodes[i].Done())
                    return false;
            }
            return m_timerScan.Time == 0;
        }
    }
}
