/*
 * Exposes machine queries and configuration lookups as a single-instance WCF service, tracking
 * which communicating machine is currently selected. Open reserves the host's first base address
 * with the OS URL ACL tool, then opens the host; a failure starts a warning timer that Run mirrors
 * into an HMI flag. Every Execute call first refreshes the machine selection, then answers one
 * command as a list of strings. That list is also passed to the remote-control diagnostics.
 * Configuration values come from the newest matching file in the selected machine's data folder,
 * re-read at most once per timer period unless a machine change forces it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CYNETIX;
using System.ServiceModel;
using System.ServiceModel.Description;
using S1275;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;

namespace S1274
{
  /// <summary>
  /// Single instance mode is what allows Open to hand this already-constructed object to
  /// ServiceHost, so every client shares the selected machine and cached configuration below.
  /// </summary>
  [ServiceBehavior(InstanceContextMode=InstanceContextMode.Single)]
  public class RemoteControl : IS1274
  {
    private ServiceHost m_ServiceHost;
    /// <summary>
    /// Address of the selected machine; 0 means none is selected, and UpdateMachine and SetMachine
    /// keep it pointing at an available machine.
    /// </summary>
    private int m_nMachine;
    /// <summary>
    /// Value container filled by ReadCfgPar and searched by name in GetCfgPar; it keeps the last
    /// file read until the next successful read.
    /// </summary>
    private S1275H2C m_CfgPar;
    /// <summary>
    /// Throttles ReadCfgPar: while Time is non-zero, cached values are reused; it is reset to 0 to
    /// force or retry a read.
    /// </summary>
    private TclTimer m_timerReadCfgPar = new TclTimer();
    /// <summary>
    /// Set to 10000 when opening the service fails; Run reports a warning while its Time is
    /// non-zero.
    /// </summary>
    private TclTimer m_timerWarRemoteControl = new TclTimer();

    // Constructor
    public RemoteControl()
    {
      m_CfgPar = new S1275.S1275H2C(
        S1275.S1275H2C.ID,
        1,
        S1275.Addr.HMI,
        S1275.S1275H2C.LEN_BOOL);
    }

    /// <summary>
    /// Grants the URL reservation so the host can listen without elevation; it needs admin rights
    /// itself and otherwise only prints a hint and returns, leaving Open to try anyway.
    /// </summary>
    private void ReserveUrl(Uri uriHost)
    {
      WindowsPrincipal winPrincipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
      if (winPrincipal.IsInRole(WindowsBuiltInRole.Administrator) == false)
      {
        Console.WriteLine("Run SolteDor as administrator to execute -SetUrl");
        return;
      }
      try
      {
        String strUrlScheme = 
          uriHost.ToString().Replace("localhost", "+") + "/";
        // The account name is translated from the SID rather than written as text so the command
        // also matches localized Windows account names.
        String strUserAll = 
          new SecurityIdentifier("S-1-1-0").Translate(typeof(NTAccount)).ToString();
        ProcessStartInfo startInfo = new ProcessStartInfo();
        // Major version 6 and later ship netsh http; earlier systems use httpcfg with an SDDL
        // string instead of a user name.
        if (Environment.OSVersion.Version.Major >= 6)
        {
          startInfo.FileName = "netsh";
          startInfo.Arguments = "http add urlacl url=" + strUrlScheme + " user=" + strUserAll;
        }
        else
        {
          startInfo.FileName = "httpcfg";
          startInfo.Arguments = 
              "set urlacl /u " + strUrlScheme + " /a \"D:(A;;GX;;;WD)\"";
        }
        Console.Write(startInfo.FileName + " " + startInfo.Arguments + "\n");
        startInfo.Verb = "runas";
        startInfo.CreateNoWindow = true;
        startInfo.WindowStyle = ProcessWindowStyle.Hidden;
        startInfo.UseShellExecute = false;
        startInfo.RedirectStandardOutput = true;
        // The console tools write in the OEM code page, so decoding with it keeps non-ASCII output
        // readable.
        startInfo.StandardOutputEncoding = 
          System.Text.Encoding.GetEncoding(
            System.Globalization.CultureInfo.CurrentCulture.TextInfo.OEMCodePage);
        Process proc = new Process();
        proc.StartInfo = startInfo;
        try
        {
          proc.Start();
          // Waits up to two seconds, then prints whatever the tool wrote; a start failure is
          // logged and printed instead of propagating.
          proc.WaitForExit(2000);
          String strOut = proc.StandardOutput.ReadToEnd();
          Console.Write(strOut);
        }
        catch (Exception e2)
        {
          TclLog.AddMessage("Command '" + startInfo.FileName + "' not found or not executable.\n");
          Console.Write("Command '" + startInfo.FileName + "' not found or not executable.\n");
        }
      }
      catch (Exception e)
      {
      }
    }

    /// <summary>
    /// Can be called again to reopen: any previous host is closed before a new one is built for
    /// this same instance.
    /// </summary>
    public void Open()
    {
      try
      {
        if (m_ServiceHost != null)
          m_ServiceHost.Close();

        m_ServiceHost = new ServiceHost(this);
        // Reservation must happen before Open, since the host registers its URL during Open; an
        // empty base address list throws here and lands in the warning path.
        ReserveUrl(m_ServiceHost.BaseAddresses[0]);
        m_ServiceHost.Open();
      }
      catch (Exception e)
      {
        m_timerWarRemoteControl.Time = 10000;
        TclLog.AddMessage(e.ToString() + "\n");
        Console.Write(e.ToString() + "\n");
      }
    }
    /// <summary>
    /// Sets the host to null so a later Open starts fresh.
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
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// True only while initialization and HMI communication are OK and the selected machine is the
    /// one the transmitter currently addresses.
    /// </summary>
    private bool IsMachineConneted()
    {
      // SolteDor is initialized and communication to
      // HMI is ok and selected Machine is connected
      return 
        App.Data.HMI.vbStatInitOk.Value && 
        App.Data.HMI.vbStatCommOk.Value &&
        m_nMachine == App.RxTx.AddrMsc;
    }

    public void CheckConnection()
    {
    }

    /// <summary>
    /// Clears the selection when no machine is available and picks the first available one when
    /// none is selected; a selected machine that dropped out while others remain keeps its number.
    /// </summary>
    private void UpdateMachine()
    {
      // Check if any machine is avaliable
      bool bAvaliable = false;
      foreach (CtrlCommMsc MachineComm in App.theApp.Comm.Machines)
      {
        if (MachineComm.Avaliable)
        {
          bAvaliable = true;
          break;
        }
      }

      if (!bAvaliable)
      {
        m_nMachine = 0;
      }
      else
      {
        // If no machine is selected, select first avaliable
        if (m_nMachine == 0)
        {
          foreach (CtrlCommMsc MachineComm in App.theApp.Comm.Machines)
          {
            if (MachineComm.Avaliable)
            {
              m_nMachine = MachineComm.Addr;
              break;
            }
          }
        }
      }
    }

    private bool ReadCfgPar(bool bForce)
    {
      // Returns true with the cached values while the throttle timer runs, unless forced.
      if (m_timerReadCfgPar.Time != 0 && !bForce)
        return true;
      
      m_timerReadCfgPar.Time = 1000;

      DateTime LastWrite = DateTime.MinValue;
      string strFile = "";
      string[] sDirs = Directory.GetDirectories(((TclPlatform)App.Platform).GetAppDataDir());
      // The trailing space in the match means machine 3 matches a folder named like machine#3 (..)
      // but not machine#31; across all matching folders the newest cfgpar file by UTC write time
      // wins.
      foreach (string sDir in sDirs)
      {
        // NOTE: Account for additional (xx) from local machine
        if (sDir.ToLower().Contains( "machine#" + m_nMachine.ToString() + " "))
        {
          string[] sFiles = Directory.GetFiles(sDir);
          foreach (string sFile in sFiles)
          {
            if (sFile.ToLower().Contains("cfgpar") &&
                File.GetLastWriteTimeUtc(sFile) > LastWrite)
            {
              LastWrite = File.GetLastWriteTimeUtc(sFile);
              strFile = sFile;
            }
          }
        }
      }

      TclFileHandle fileHandle = new TclFileHandle();
      if (!App.FileIo.Open(fileHandle, strFile, TclFileIo.EFileOpenMode.FILE_IN))
      {
        // Clearing the timer makes the next call retry at once instead of reporting stale data for
        // a full period.
        m_timerReadCfgPar.Time = 0;
        return false;
      }
      App.FileIo.Read(fileHandle, m_CfgPar, "");
      App.FileIo.Close(fileHandle);
      return true;
    }

    /// <summary>
    /// Each command fills Response; bad input is answered with a message entry rather than an
    /// exception.
    /// </summary>
    public List<string> Execute(string Command, List<string> Arguments)
    {
      List<string> Response = new List<string>();
      // Runs before every command so GetMachine and GetCfgPar see a current selection even if no
      // client called SetMachine.
      UpdateMachine();

      switch (Command)
      {
        case "Echo":
          {
            foreach (string sArg in Arguments)
            {
              Response.Add(sArg);
            }
          }
          break;
        case "GetSoftwareId":
          {
            Response.Add(App.SwId.ToString());
            Response.Add(App.SwVer.ToString());
            Response.Add(App.SwVerSub.ToString());
          }
          break;
        case "IsMachineConnected":
          {
            Response.Add(IsMachineConneted().ToString());
          }
          break;
        case "GetAvailableMachines":
          {
            // Two entries per available machine: address, then name.
            foreach (CtrlCommMsc MachineComm in App.theApp.Comm.Machines)
            {
              if (MachineComm.Avaliable)
              {
                Response.Add(MachineComm.Addr.ToString());
                Response.Add(MachineComm.MscName);
              }
            }
          }
          break;
        case "SetMachine":
          {
            try
            {
              if (Arguments.Count > 0)
              {
                // Parse Machine number
                int nRem = int.Parse(Arguments[0]);
                // The requested address is accepted only if that machine is currently available;
                // parse errors fall to the catch with the raw argument.
                bool bAvaliable = false;
                foreach (CtrlCommMsc MachineComm in App.theApp.Comm.Machines)
                {
                  if (MachineComm.Avaliable && MachineComm.Addr == nRem)
                  {
                    bAvaliable = true;
                    break;
                  }
                }
                if (bAvaliable)
                {
                  // Re-selecting the current machine still answers OK but skips the re-read; the
                  // forced read's result is not reported.
                  if (m_nMachine != nRem)
                  {
                    m_nMachine = nRem;
                    // Force reading of CfgPar;
                    m_timerReadCfgPar.Time = 0;
                    ReadCfgPar(true);
                  }
                  Response.Add("OK");
                }
                else
                {
                  Response.Add("Machine not available");
                }
              }
              else
              {
                Response.Add("Missing Argument");
              }
            }
            catch (Exception)
            {
              Response.Add("Invalid Argument: " + Arguments[0]);
            }
          }
          break;
        case "GetMachine":
          {
            Response.Add(m_nMachine.ToString());
          }
          break;
        case "GetCfgPar":
          {
            if (Arguments.Count == 0)
            {
              Response.Add("Missing Argument(s)");
              break;
            }            
            // With no readable file every requested name is answered by the single not-available
            // message.
            if (!ReadCfgPar(false))
            {
              Response.Add("CfgPar not available");
              break;
            }            
            // Exactly one entry per requested name, in request order: the value text from the
            // first item with that name, or an invalid-argument message.
            foreach (string sArg in Arguments)
            {
              bool bFound = false;
              foreach (TclValueBase v in m_CfgPar)
              {
                if (v.Name == sArg)
                {
                  Response.Add(v.ToString());
                  bFound = true;
                  break;
                }
              }
              if (!bFound)
              {
                Response.Add("Invalid Argument: " + sArg);
              }
            }
          }
          break;
        default:
          {
            Response.Add("Invalid Command: " + Command);
          }
          break;
      }
      // Every command, including invalid ones, is passed on to diagnostics together with its
      // response.
      App.theApp.DiagRemoteControl.ProcessExecute(Command, Arguments, Response);
      
      return Response;
    }

    public void Run()
    {
      // Called cyclically; the HMI warning stays set for the 10000 period after a failed Open.
      App.Data.HMI.vbWarRemoteControl.Value = m_timerWarRemoteControl.Time != 0;
    }
  }
}
