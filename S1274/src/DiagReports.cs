/*
 * Builds a semicolon-separated diagnostic report of the machine. The report is either saved where
 * the user chooses and then opened, or written to the application data folder and mailed with the
 * configuration backup. Both paths share the step machine RunReport, which does one step per call.
 * ReportSave or ReportTx starts it, and repeated calls to Run carry it and ReportTx's own two
 * steps to the end. The steps share m_File, m_DscJob and the report path and message fields, which
 * hold one report at a time; a new start overwrites them. Mailing runs on a separate thread once
 * the file is closed.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using System.Threading;
using CYNETIX;

namespace S1274
{
  //==============================================================================
  public class DiagReports
  {
    // Member Types
    public enum EReportType
    {
      /// <summary>
      /// Test mails go to the test recipients with a blind copy; ErrSpl and RefDev go to the
      /// helpdesk recipient and set the reason text written into the report.
      /// </summary>
      Test,
      ErrSpl,
      RefDev,
    }

    // Member Variables
    private EReportType m_eReportType = EReportType.ErrSpl;
    /// <summary>
    /// Full path of the report, set by ReportSave or ReportTx and read by RunReport and by TxMail
    /// on the mail thread.
    /// </summary>
    private string m_strReportFile = "";
    /// <summary>
    /// Each newline in this text becomes an extra cell on the report's Reason line and a line break
    /// in the mail body.
    /// </summary>
    private string m_strReportMessage = "";
    /// <summary>
    /// 0 means idle; ReportTx waits for this to return to 0 before it mails the file.
    /// </summary>
    private int m_nReportRunStep = 0;    // Step of RunReport()
    private int m_nReportTxStep = 0;    // Step of ReportTx()
    /// <summary>
    /// Sized MAX + 1 so it can be indexed directly by axis number from MIN to MAX.
    /// </summary>
    private int[] m_anRefDev = new int[EST1275.Axis.MAX + 1];
    private TclFileHandle m_File = new TclFileHandle();
    /// <summary>
    /// One job object serves both commands; the file list from GetFileList stays in it and is read
    /// when the file is written.
    /// </summary>
    private TclDeviceServicesClientJob m_DscJob = new TclDeviceServicesClientJob();
    private string m_strFwId = "";
    private DialogYesNo m_dlgYesNo = null;
    private Thread m_threadMail = null;
    /// <summary>
    /// Kept as fields so the finally block of TxMail can dispose whichever attachments were
    /// created.
    /// </summary>
    private Attachment m_Attachment1 = null;
    private Attachment m_Attachment2 = null;
    /// <summary>
    /// When true, the finished file is opened; it is cleared again in the last step.
    /// </summary>
    private bool m_bShowReport = false;
    /// <summary>
    /// Holds the UI language from step 1 until step 7 restores it.
    /// </summary>
    private Settings.ELanguage m_eLanguageSave = Settings.ELanguage.EN;
    // The mail server, settings of the file Settings.System (read with the platform's settings)
    private TclValue<string> m_vsSmtpHost = new TclValue<string>(TclValueBase.ECategory.Config, "SmtpHost", "email-smtp.eu-west-1.amazonaws.com");
    /// <summary>
    /// Both mail server settings fall back to these defaults when the settings hold no other value.
    /// </summary>
    private TclValue<int> m_vnSmtpPort = new TclValue<int>(TclValueBase.ECategory.Config, "SmtpPort", 25);

    // Methods
    //--------------------------------------------------------------------------
    public DiagReports()
    {
      // Registers the mail server values with the platform so they are taken from the settings.
      App.Platform.AddSetting(m_vsSmtpHost);
      App.Platform.AddSetting(m_vnSmtpPort);
    }

    //--------------------------------------------------------------------------
    string GetReportFileName()
    {
      // Month, day, hour and minute are padded to two digits, so hour 9 and minute 5 give
      // "09h05m". The serial number is used as it stands; ReportTx cleans the name before using it
      // as a path.
      return "Machine Report " + App.Data.H2C.vsSerialNbr +
                              " (" + DateTime.Now.Year.ToString() +
                              "-" + DateTime.Now.Month.ToString("00") +
                              "-" + DateTime.Now.Day.ToString("00") +
                              " " + DateTime.Now.Hour.ToString("00") +
                              "h" + DateTime.Now.Minute.ToString("00") +
                              "m).csv";
    }

    //--------------------------------------------------------------------------
    void RunReport(bool bStart)
    {
      // A start always jumps to step 1, even if a report is still in progress.
      if (bStart)
      {
        m_nReportRunStep = 1;
      }
      switch (m_nReportRunStep)
      {
        case 1:
          // If the file cannot be created, the machine goes straight back to idle and the language
          // is left unchanged.
          if (App.FileIo.Open(m_File, m_strReportFile, TclFileIo.EFileOpenMode.CreateOrTruncate))
          {
            m_eLanguageSave = App.Settings.Language;
            // English is set for as long as the file is being written, so language-dependent text
            // in the report is written in EN.
            App.Settings.Language = Settings.ELanguage.EN;
            m_DscJob.Address = App.RxTx.AddrMsc;
            m_DscJob.ComChannel = App.RxTx.ComChannel;
            m_nReportRunStep++;
          }
          else
          {
            m_nReportRunStep = 0;
          }
          break;
        case 2:
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.GetCfgPar;
          // Execute starts the job; step 3 polls IsBusy on later calls until it has finished.
          App.Dsc.Execute(m_DscJob);
          m_nReportRunStep++;
          break;
        case 3:
          if (m_DscJob.IsBusy() == false)
          {
            // Both 0 and 0xFFFF give the fixed id; otherwise FwId 1275 with FwVer 3 gives
            // "EST1275-03".
            if (m_DscJob.FwId == 0 || m_DscJob.FwId == 0xFFFF)
            {
              // No fw id available
              m_strFwId = "EST1272-00";
            }
            else
            {
              m_strFwId = "EST" + m_DscJob.FwId.ToString("0000")
                      + "-" + m_DscJob.FwVer.ToString("00");
            }
            m_nReportRunStep++;
          }
          break;
        case 4:
          // Address and channel are taken again from App.RxTx before the second command on the
          // same job.
          m_DscJob.Address = App.RxTx.AddrMsc;
          m_DscJob.ComChannel = App.RxTx.ComChannel;
          m_DscJob.Command = TclDeviceServicesClientJob.ECommand.GetFileList;
          App.Dsc.Execute(m_DscJob);
          m_nReportRunStep++;
          break;
        case 5:
          // The result of GetFileList is not checked; step 6 lists whatever FileList holds.
          if (m_DscJob.IsBusy() == false)
          {
            m_nReportRunStep++;
          }
          break;
        case 6:
          {
            // The hour value is replaced by the MtncFree text when H2C.vbUseAbsNoMtnc is set.
            string strHourMtncAbs = App.Data.C2H.vnMtncNextAbs.ToString();
            if (App.Data.H2C.vbUseAbsNoMtnc.Value == true)
            {
              strHourMtncAbs = App.Str.MtncFree.Text;
            }

            // Create file contents

            string strConnection = "USB";
            // USB is assumed for every channel type except TcpEthernet.
            if (App.RxTx.ComChannel.Type == TclComChannel.EType.TcpEthernet)
            {
              if (App.Network.Machines[App.RxTx.AddrMsc].WlanConnected)
              {
                strConnection = "Ethernet (machine connected via wireless network: " + App.Network.Machines[App.RxTx.AddrMsc].Settings.WlanNetName + ")";
              }
              else
              {
                strConnection = "Ethernet";
              }
            }

            // The whole body is written in this one step. Each section title stands alone on a
            // line, and its entries start with ";" so their labels and values fall in the second
            // and third columns.
            App.FileIo.WriteLine(m_File, "Report");
            App.FileIo.WriteLine(m_File, ";Version;4");
            App.FileIo.WriteLine(m_File, ";Date;" + DateTime.Now.ToShortDateString());
            App.FileIo.WriteLine(m_File, ";Time;" + DateTime.Now.ToShortTimeString());
            // For example, "reference sensor deviation\nX: 5" is written as ";Reason;reference
            // sensor deviation;X: 5".
            App.FileIo.WriteLine(m_File, ";Reason;" + m_strReportMessage.Replace("\n", ";"));
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Software");
            App.FileIo.WriteLine(m_File, ";Name;" + Oem.AppTitle);
            App.FileIo.WriteLine(m_File, ";Version;" + App.SwIdVerAsString);
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Machine");
            App.FileIo.WriteLine(m_File, ";Type;" + Oem.GetNameMachineType(App.Data.H2C.vnMachineType.Value));
            App.FileIo.WriteLine(m_File, ";Serial Number;" + App.Data.H2C.vsSerialNbr);
            App.FileIo.WriteLine(m_File, ";Name;" + App.Network.Machines[App.RxTx.AddrMsc].Name);
            App.FileIo.WriteLine(m_File, ";OEM;" + Oem.OemCompany.ToString());
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Controller");
            App.FileIo.WriteLine(m_File, ";Firmware;" + m_strFwId);
            App.FileIo.WriteLine(m_File, ";Hardware;" + Tools.HardwareId);
            App.FileIo.WriteLine(m_File, ";Spindle Controller;" + Tools.SplControllerInfo);
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Connectivity");
            App.FileIo.WriteLine(m_File, ";Machine Number;" + App.RxTx.AddrMsc);
            App.FileIo.WriteLine(m_File, ";Connection;" + strConnection);
            App.FileIo.WriteLine(m_File, ";MAC Address;" + Tools.MachineMacAddr);
            App.FileIo.WriteLine(m_File, ";DHCP;" + App.Network.Machines[App.RxTx.AddrMsc].Settings.IpUseDhcp);
            App.FileIo.WriteLine(m_File, ";IP Address;" + App.Network.Machines[App.RxTx.AddrMsc].IpAddr);
            App.FileIo.WriteLine(m_File, ";Gateway;" + App.Network.Machines[App.RxTx.AddrMsc].IpAddrGateway);
            App.FileIo.WriteLine(m_File, ";Subnet Mask;" + App.Network.Machines[App.RxTx.AddrMsc].IpSubNetMask);
            App.FileIo.WriteLine(m_File, ";WLAN Use;" + App.Network.Machines[App.RxTx.AddrMsc].Settings.WlanUse);
            App.FileIo.WriteLine(m_File, ";WLAN MAC Address;" + Tools.MachineWlanMacAddr);
            App.FileIo.WriteLine(m_File, ";WLAN DHCP;" + App.Network.Machines[App.RxTx.AddrMsc].Settings.WlanIpUseDhcp);
            App.FileIo.WriteLine(m_File, ";WLAN IP Address;" + App.Network.Machines[App.RxTx.AddrMsc].WlanIpAddr);
            App.FileIo.WriteLine(m_File, ";WLAN Gateway;" + App.Network.Machines[App.RxTx.AddrMsc].WlanIpAddrGateway);
            App.FileIo.WriteLine(m_File, ";WLAN Subnet Mask;" + App.Network.Machines[App.RxTx.AddrMsc].WlanIpSubNetMask);
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Homing");
            // Value and unit are joined without a space.
            App.FileIo.WriteLine(m_File, ";Axis X: Difference to last homing;" + App.Data.C2H.avnRefDev[EST1275.Axis.X] + App.Data.C2H.avnRefDev[EST1275.Axis.X].Unit);
            App.FileIo.WriteLine(m_File, ";Axis Y: Difference to last homing;" + App.Data.C2H.avnRefDev[EST1275.Axis.Y] + App.Data.C2H.avnRefDev[EST1275.Axis.Y].Unit);
            App.FileIo.WriteLine(m_File, ";Axis Z: Difference to last homing;" + App.Data.C2H.avnRefDev[EST1275.Axis.Z] + App.Data.C2H.avnRefDev[EST1275.Axis.Z].Unit);
            App.FileIo.WriteLine(m_File, ";Axis A: Difference to last homing;" + App.Data.C2H.avnRefDev[EST1275.Axis.A] + App.Data.C2H.avnRefDev[EST1275.Axis.A].Unit);
            App.FileIo.WriteLine(m_File, ";Axis B: Difference to last homing;" + App.Data.C2H.avnRefDev[EST1275.Axis.B] + App.Data.C2H.avnRefDev[EST1275.Axis.B].Unit);
            // The three linear axes are given in mm, and A and B below in degrees.
            App.FileIo.WriteLine(m_File, ";Axis X: Distance Sensor to Encoder Index;" + App.ModeRef.RefToU0Linear[EST1275.Axis.X] + "mm");
            App.FileIo.WriteLine(m_File, ";Axis Y: Distance Sensor to Encoder Index;" + App.ModeRef.RefToU0Linear[EST1275.Axis.Y] + "mm");
            App.FileIo.WriteLine(m_File, ";Axis Z: Distance Sensor to Encoder Index;" + App.ModeRef.RefToU0Linear[EST1275.Axis.Z] + "mm");
            App.FileIo.WriteLine(m_File, ";Axis A: Distance Sensor to Encoder Index;" + App.ModeRef.RefToU0Rotative[EST1275.Axis.A] + "°");
            App.FileIo.WriteLine(m_File, ";Axis B: Distance Sensor to Encoder Index;" + App.ModeRef.RefToU0Rotative[EST1275.Axis.B] + "°");
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Maintenance");
            App.FileIo.WriteLine(m_File, ";Hourmeter;" + App.Data.C2H.vnHourMeter);
            App.FileIo.WriteLine(m_File, ";Next machine maintenance;" + App.Data.C2H.vnMtncNext);
            App.FileIo.WriteLine(m_File, ";Hours until next spindle cleaning;" + App.Data.C2H.vnMtncNextSpl);
            App.FileIo.WriteLine(m_File, ";Hours until next exhaustion maintenance;" + strHourMtncAbs);
            // The two coolant lines appear only when wet processing is available.
            if (App.Config.WetProcessingAvailable)
            {
              App.FileIo.WriteLine(m_File, ";Next coolant check;" + App.theApp.StatusLeft.StringMtncNextKhl);
              App.FileIo.WriteLine(m_File, ";Next coolant circulation cleaning;" + App.theApp.StatusLeft.StringMtncNextKhlClean);
            }
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Job");
            App.FileIo.WriteLine(m_File, ";Blankholder;" + App.Str.GetBlankHolderNameString(App.Data.C2H.vnBlankHolder.Value, false, false));
            App.FileIo.WriteLine(m_File, ";Toolset;" + App.Str.GetToolSetString(App.Data.C2H.vnToolSet.Value, false));
            App.FileIo.WriteLine(m_File, ";Tool;" + Tools.GetToolLocation((int)App.Data.C2H.vnTool.Value));
            // Tools run from T1 up to and including GetToolCnt().
            for (int n = EST1275.Tool.T1; n <= Tools.GetToolCnt(); n++)
            {
              // Percent equals 100 × avnToolS / avnToolSMaxV23, truncated toward zero: 50 over 120
              // gives 41.66, written as 41%.
              double dLmoProc = 100;
              dLmoProc *= App.Data.C2H.avnToolS[n].Value;
              dLmoProc /= App.Data.H2C.avnToolSMaxV23[n].Value;
              int nLmoProc = (int)dLmoProc;
              App.FileIo.WriteLine(m_File, ";Abrasion Tool " + Tools.GetToolLocation(n) + ";" + nLmoProc + "%;" + App.Data.C2H.avnToolS[n] + "m");
            }
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Machine Files;Name;Size (Bytes);Date/Time");
            // Sorts the job's list in place, in the order TclFileInfo defines.
            m_DscJob.FileList.Sort();
            foreach (TclFileInfo fi in m_DscJob.FileList)
            {
              App.FileIo.WriteLine(m_File, ";" + fi.Name + ";" + fi.Size + ";" + fi.DateTime);
            }
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Configuration & Parameter;Name;Value;Unit;Description");
            foreach (TclValueBase var in App.Data.H2C)
            {
              // Only machine configuration and parameter values are listed; every other category
              // in H2C is skipped.
              if (var.Category == TclValueBase.ECategory.ConfigMachine || var.Category == TclValueBase.ECategory.Parameter)
              {
                App.FileIo.WriteLine(m_File, ";" + var.Name + ";" + var + ";" + var.Unit + ";" + var.Text);
              }
            }
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Message History;Type;Id;Location;Message;Date;Time");
            foreach (ValueMessage vm in App.theApp.DiagEvents.Messages.MessageList)
            {
              // Each category adds its type text and a letter that prefixes the four-digit id. For
              // example, MessageQuitOk with id 42 gives ";Error;E0042". A message of any other
              // category gets no type text, only the padded id.
              string strLine = ";";
              if (vm.Category == TclValueBase.ECategory.MessageManual)
              {
                strLine += "Critical Error;C";
              }
              if (vm.Category == TclValueBase.ECategory.MessageQuitOk)
              {
                strLine += "Error;E";
              }
              if (vm.Category == TclValueBase.ECategory.MessageEscape)
              {
                strLine += "Stop;S";
              }
              if (vm.Category == TclValueBase.ECategory.MessageAutoInfo)
              {
                strLine += "Warning;W";
              }
              if (vm.Category == TclValueBase.ECategory.MessageAutoTempo)
              {
                strLine += "Info;I";
              }
              strLine += vm.Id.ToString("0000");
              strLine += ";" + vm.Location;
              // The detail is appended directly to the location, in parentheses.
              if (vm.LocationDetail != "")
              {
                strLine += "(" + vm.LocationDetail + ")";
              }
              strLine += ";" + Tools.GetValueText(vm, vm.MessageTool1, vm.MessageTool2, App.Data.H2C.vnMachineType.Value, vm.BlankHolder);
              strLine += ";" + vm.TimeStampDateString;
              strLine += ";" + vm.TimeStampTimeString;
              App.FileIo.WriteLine(m_File, strLine);
            }
            App.FileIo.WriteLine(m_File, "");
            App.FileIo.WriteLine(m_File, "Parameter/Configuration Changes;Parameter;Location;Name;Old;New;Difference;Unit;Date;Time;User/Reason");
            // Change lines are written as stored, behind an empty first cell.
            foreach (string strChangeDataLine in App.theApp.DiagEvents.Changes.ChangeList)
            {
              App.FileIo.WriteLine(m_File, ";" + strChangeDataLine);
            }
            m_nReportRunStep++;
          }
          break;
        case 7:
          // The file is closed before it is opened for viewing or mailed, and the saved UI
          // language is restored.
          App.FileIo.Close(m_File);
          App.Settings.Language = m_eLanguageSave;
          if (m_bShowReport)
          {
            m_bShowReport = false;
            try
            {
              // Process.Start opens the file with the program the system associates with it; any
              // failure is ignored.
              System.Diagnostics.Process.Start(m_strReportFile);
            }
            catch
            {
              // No error handling
            }
          }
          // Back to idle, which lets ReportTx step 2 start the mail.
          m_nReportRunStep = 0;
          break;
        default:
          break;
      }
    }

    //--------------------------------------------------------------------------
    private void TxMail()
    {
      // Runs on m_threadMail. Every failure, such as a missing report or backup file or an
      // unreachable server, is only logged. The finally block disposes the attachments so the
      // files they opened are released.
      try
      {
        SmtpClient client = new SmtpClient();
        client.Host = m_vsSmtpHost.Value;
        client.Port = m_vnSmtpPort.Value;
        client.Credentials = new NetworkCredential("<SMTP_USER>", "<SMTP_PASSWORD>");
        // SSL is required, and Timeout is in milliseconds, so a send is abandoned after 10 s.
        client.EnableSsl = true;
        client.Timeout = 10000;

        MailMessage mail = new MailMessage();
        if (m_eReportType == EReportType.Test)
        {
          mail.To.Add("test.user@dentalmill.example");
          mail.Bcc.Add("test.user@mail.example");
        }
        else
        {
          mail.To.Add("helpdesk@dentalmill.example");
        }
        // The sender's display name and the subject both carry the machine serial number.
        mail.From = new MailAddress("machine@dentalmill.example", "Machine SNr. " + App.Data.H2C.vsSerialNbr);
        mail.Subject = "Message from DentalApps Machine Serial Number " + App.Data.H2C.vsSerialNbr;
        mail.IsBodyHtml = true;
        mail.BodyEncoding = System.Text.Encoding.UTF8;
        mail.Body = "<div style='font-family: Calibri; font-size: 12pt;'>";
        // The reason text and a fixed footer are joined, and every newline becomes an HTML line
        // break.
        mail.Body += (m_strReportMessage + "\n\n---- This is an automatically generated email, please do not reply. ----\n").Replace("\n", "</br>");
        mail.Body += "</div>";
        m_Attachment1 = new Attachment(m_strReportFile);
        mail.Attachments.Add(m_Attachment1);
        // Besides the report, the CfgPar.dat file from the backup directory is attached.
        m_Attachment2 = new Attachment(App.Data.GetBackupDir() + "CfgPar.dat");
        mail.Attachments.Add(m_Attachment2);
        // Send blocks this thread until the server answers, fails or times out.
        client.Send(mail);
      }
      catch (Exception ex)
      {
        // The full exception, stack included, goes to the log.
        TclLog.AddMessage("Sending mail to helpdesk@dentalmill.example failed:\n" + ex.ToString());
      }
      finally
      {
        if (m_Attachment1 != null)
        {
          m_Attachment1.Dispose();
        }
        if (m_Attachment2 != null)
        {
          m_Attachment2.Dispose();
        }
      }
    }

    //--------------------------------------------------------------------------
    public void ReportSave()
    {
      // The dialog opens on the desktop with the generated name; if the user cancels, nothing
      // happens.
      SaveFileDialog sfd = new SaveFileDialog();
      sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
      sfd.DefaultExt = "csv";
      sfd.FileName = GetReportFileName();
      if (sfd.ShowDialog() == DialogResult.OK)
      {
        m_strReportFile = sfd.FileName;
        m_strReportMessage = "requested by user";
        m_bShowReport = true;
        // Step 1, which opens the file, runs at once; the remaining steps run through Run.
        RunReport(true);
      }
    }

    //--------------------------------------------------------------------------
    public void ReportTx(bool bStart, EReportType eReportType, int[] anRefDev)
    {
      // As RunReport, a start restarts at step 1 even while a report is in progress. The
      // deviations are copied, since the caller clears its array after the call.
      if (bStart)
      {
        m_eReportType = eReportType;
        // Cleared first, so axes that a shorter or null array does not cover read as 0; Math.Min
        // keeps the copy within both arrays.
        Array.Clear(m_anRefDev, 0, m_anRefDev.Length);
        if (anRefDev != null)
        {
          Array.Copy(anRefDev, m_anRefDev, Math.Min(anRefDev.Length, m_anRefDev.Length));
        }
        m_nReportTxStep = 1;
      }
      // One step runs per call and Run() advances the rest.
      switch (m_nReportTxStep)
      {
        case 1:
          // Waits for the mail of an earlier start, which may still hold its file.
          if (m_threadMail == null || !m_threadMail.IsAlive)
          {
            // The serial number may hold characters a file name can't (the default "123/ABC").
            m_strReportFile = App.Platform.GetAppDataDir() + Data.ValidName(GetReportFileName());
            // The reason stays "test" for EReportType.Test.
            m_strReportMessage = "test";
            if (m_eReportType == EReportType.ErrSpl)
            {
              m_strReportMessage = "spindle error";
            }
            if (m_eReportType == EReportType.RefDev)
            {
              m_strReportMessage = "reference sensor deviation";
              // Only axes with a nonzero deviation are listed, one per line: deviations of 0 on X
              // and 7 on Z add just "\n" + the Z axis text + ": 7".
              for (int n = EST1275.Axis.MIN; n <= EST1275.Axis.MAX; n++)
              {
                if (m_anRefDev[n] != 0)
                {
                  m_strReportMessage += "\n" + App.Str.GetAxisString(n) + ": " + m_anRefDev[n];
                }
              }
            }
            // A mailed report is not opened.
            m_bShowReport = false;
            // Opens the file now; step 2 waits on later calls until the report is written and
            // closed.
            RunReport(true);
            m_nReportTxStep++;
          }
          break;
        case 2:
          // RunReport is back at step 0 also when the file could not be made; TxMail then logs
          // the failed send.
          if (m_nReportRunStep == 0)
          {
            // Sent on its own thread, so the UI does not wait for the server (up to the 10 s
            // timeout).
            m_threadMail = new Thread(new ThreadStart(TxMail));
            m_threadMail.Start();
            // Once the thread has started, ReportTx is idle; the mail thread is checked again only
            // at the next start.
            m_nReportTxStep = 0;
          }
          break;
        default:
          break;
      }
    }

    //--------------------------------------------------------------------------
    public void Run()
    {
      // RunReport goes first, so when its last step returns it to 0, ReportTx can start the mail
      // in the same call.
      RunReport(false);
      ReportTx(false, m_eReportType, null);
    }

    //==========================================================================
  }
}
