using CYNETIX;
using EST1275;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Management;
using System.Net;
using System.Windows.Forms;

namespace S1274
{
  /// <summary>
  /// Static helpers for the operator program. Most members read live controller values from
  /// App.Data on every access.
  /// </summary>
  public class Tools
  {
    public static TclDialogInputNumeric NumIn = new TclDialogInputNumeric();
    public static TclDialogInputString  StrIn = new TclDialogInputString("ä", "ö", "ü");

    /// <summary> true if any process is running on the machine </summary>
    public static bool MachineRun =>
      App.Data.C2H.vbStatRunRef.Value || 
      App.Data.C2H.vbStatRunTest.Value || 
      App.Data.C2H.vbStatRunMan.Value || 
      App.Data.C2H.vbStatRunPrg.Value || 
      App.Data.C2H.vbStatRunSrvCtrl.Value || 
      App.Data.C2H.vbStatRunToolChange.Value || 
      App.Data.C2H.vbStatRunBlankChange.Value || 
      App.Data.C2H.vbStatRunSmcSetup.Value   ||
      App.Data.C2H.vnSplN.Value != 0;
    /// <summary> true if any process is running on the machine without vnSplN Check </summary>
    public static bool MachineRunNoSplCheck =>
    App.Data.C2H.vbStatRunRef.Value    ||
    App.Data.C2H.vbStatRunTest.Value   ||
    App.Data.C2H.vbStatRunMan.Value    ||
    App.Data.C2H.vbStatRunPrg.Value    ||
    App.Data.C2H.vbStatRunSrvCtrl.Value ||
    App.Data.C2H.vbStatRunToolChange.Value ||
    App.Data.C2H.vbStatRunBlankChange.Value ||
    App.Data.C2H.vbStatRunSmcSetup.Value;
    /// <summary> Get Formated Machine Mac Address </summary>
    public static string MachineMacAddr
    {
      get
      {
        string nMacAddr;
        // Takes the low 48 bits, most significant byte first; each byte cast drops everything
        // above 8 bits. Example: 0x001A2B3C4D5E gives "00-1A-2B-3C-4D-5E".
        nMacAddr =         ((byte)(App.Data.C2H.vnMacAddress.GetValue() >> 40)).ToString("X2") + "-";
        nMacAddr = nMacAddr + ((byte)(App.Data.C2H.vnMacAddress.GetValue() >> 32)).ToString("X2") + "-";
        nMacAddr = nMacAddr + ((byte)(App.Data.C2H.vnMacAddress.GetValue() >> 24)).ToString("X2") + "-";
        nMacAddr = nMacAddr + ((byte)(App.Data.C2H.vnMacAddress.GetValue() >> 16)).ToString("X2") + "-";
        nMacAddr = nMacAddr + ((byte)(App.Data.C2H.vnMacAddress.GetValue() >>  8)).ToString("X2") + "-";
        nMacAddr = nMacAddr + ((byte)(App.Data.C2H.vnMacAddress.GetValue() >>  0)).ToString("X2");
        return nMacAddr;
      }
    }
    /// <summary> Get Formated Machine Wlan Mac Address </summary>
    public static string MachineWlanMacAddr
    {
      get
      {
        string nWlanMacAddr;
        // Same byte layout as the wired address.
        nWlanMacAddr =         ((byte)(App.Data.C2H.vnWlanMacAddress.GetValue() >> 40)).ToString("X2") + "-";
        nWlanMacAddr = nWlanMacAddr + ((byte)(App.Data.C2H.vnWlanMacAddress.GetValue() >> 32)).ToString("X2") + "-";
        nWlanMacAddr = nWlanMacAddr + ((byte)(App.Data.C2H.vnWlanMacAddress.GetValue() >> 24)).ToString("X2") + "-";
        nWlanMacAddr = nWlanMacAddr + ((byte)(App.Data.C2H.vnWlanMacAddress.GetValue() >> 16)).ToString("X2") + "-";
        nWlanMacAddr = nWlanMacAddr + ((byte)(App.Data.C2H.vnWlanMacAddress.GetValue() >>  8)).ToString("X2") + "-";
        nWlanMacAddr = nWlanMacAddr + ((byte)(App.Data.C2H.vnWlanMacAddress.GetValue() >>  0)).ToString("X2");
        return nWlanMacAddr;
      }
    }
    /// <summary> Hardware id </summary>
    public static string HardwareId =>
      App.Config.EHA0001_EHA0037 ? 
      "EHA" + App.Data.C2H.vnHwId.Value.ToString("0000") + "-" + App.Data.C2H.vnHwVer.Value.ToString("00") :
      "EHT" + App.Data.C2H.vnHwId.Value.ToString("0000") + "-" + App.Data.C2H.vnHwVer.Value.ToString("00");
    /// <summary> Controller information </summary>
    public static string SplControllerInfo
    {
      get
      {
        if (App.Data.C2H.vnSplController.Value == SpindleController.BMR) return "BMR";

        if (App.Data.C2H.vnSplController.Value == SpindleController.WEPOTEC)
        {
          // The controller reports the software id in hundredths, e.g. 123 gives "V1.23". The
          // invariant culture keeps the point as the decimal separator.
          float t = (float)App.Data.C2H.vnSplSwId.Value / 100;
          return $"WEPOTEC | Software: V" + t.ToString("0.00", CultureInfo.InvariantCulture);
        }

        if (App.Data.C2H.vnSplController.Value == SpindleController.TE)
          return "TE | Software: EST" + App.Data.C2H.vnSplSwId.Value.ToString("0000") + "-" + App.Data.C2H.vnSplSwVer.Value.ToString("00") +
           " | Hardware: A" + App.Data.C2H.vnSplHwId.Value.ToString("0000") + "-" + App.Data.C2H.vnSplHwVer.Value.ToString("00");

        if (App.Data.C2H.vnSplController.Value == SpindleController.AG)
          return "AG | Software: ESA" + App.Data.C2H.vnSplSwId.Value.ToString("0000") + "-" + App.Data.C2H.vnSplSwVer.Value.ToString("00") +
           " | Hardware: EHA" + App.Data.C2H.vnSplHwId.Value.ToString("0000") + "-" + App.Data.C2H.vnSplHwVer.Value.ToString("00");
        // Any controller not listed yields "?".
        return "?";
      }
    }
    /// <summary>
    /// Checks if the spindle LID30 is standard. This is done by
    /// comparing the 8 character serial number with the configured
    /// minimum serial number.
    /// </summary>
    public static bool SplLid30IsStandard
    {
      get
      {
        // Any serial that is not exactly 8 characters long is treated as non-standard.
        if (App.Data.H2C.vsSerialNbr.Value.Length != 8) return false;
        List<string> vs = new List<string>();
        vs.Add(Oem.ConfigSplLid30MinSNr);
        vs.Add(App.Data.H2C.vsSerialNbr.Value);
        // The default string sort decides the order, so the spindle counts as standard when its
        // serial sorts at or after the minimum, and an equal serial also returns true. Example:
        // with minimum "A0000100", serial "A0000200" sorts second, so the result is true.
        vs.Sort();
        return (vs[0] == Oem.ConfigSplLid30MinSNr);
      }
    }
    /// <summary>
    /// Returns the plain tool location, e.g. "T1",
    /// or the slot name, e.g. "1A", on CS machines.
    /// </summary>
    public static string GetToolLocation(int nTool)
    {
      return GetToolLocation(nTool, (int)App.Data.H2C.vnMachineType.Value, (int)App.Data.C2H.vnBlankHolder.Value);
    }
    /// <summary>
    /// Returns the plain tool location, e.g. "T1",
    /// or the slot name, e.g. "1A", on CS machines.
    /// </summary>
    public static string GetToolLocation(int nTool, int nMachineType, int nBlankHolder)
    {
      // On CS machines, tools 1 to 4 map to row A and 5 to 8 to row B, and other numbers above 0
      // give "T?". Elsewhere the number is used as is, e.g. 3 gives "T3".
      if (nMachineType == MachineType.CS)
      {
        if (nTool == 0) return "T0";
        if (nTool == 1) return "1A";
        if (nTool == 2) return "2A";
        if (nTool == 3) return "3A";
        if (nTool == 4) return "4A";
        if (nTool == 5) return "1B";
        if (nTool == 6) return "2B";
        if (nTool == 7) return "3B";
        if (nTool == 8) return "4B";
        return ("T?");
      }
   
      return ("T" + nTool.ToString());
    }
    /// <summary>
    /// Gets a text of a tcl value from scripts (errors etc...).
    /// Below a list of placeholders that can be contained in
    /// the message string and are replaced with appropriate
    /// description of the values:
    /// 
    /// T1       tool
    /// T2       tool
    /// T3       tool
    /// T4       tool
    /// T5       tool
    /// T6       tool
    /// T7       tool
    /// T8       tool
    /// T9       tool
    /// T10      tool
    /// T11      tool
    /// T12      tool
    /// 
    /// #1       tool1
    /// #2       tool2
    /// </summary>
    /// <param name="v"> the source value </param>
    /// <returns> the corresponding plain string </returns>
    public static string GetValueText(TclValueBase v)
    {
      // Message tools, machine type and blank holder are read from the controller data at the time
      // of the call.
      return GetValueText(v, (int)App.Data.C2H.vnMessageTool1.Value, (int)App.Data.C2H.vnMessageTool2.Value, (int)App.Data.H2C.vnMachineType.Value, (int)App.Data.C2H.vnBlankHolder.Value);
    }

    /// <summary>
    /// Gets a text of a tcl value from scripts (errors etc...).
    /// Below a list of placeholders that can be contained in
    /// the message string and are replaced with appropriate
    /// description of the values:
    /// 
    /// T1       tool
    /// T2       tool
    /// T3       tool
    /// T4       tool
    /// T5       tool
    /// T6       tool
    /// T7       tool
    /// T8       tool
    /// T9       tool
    /// T10      tool
    /// T11      tool
    /// T12      tool
    /// 
    /// #1       tool1
    /// #2       tool2
    /// </summary>
    /// <param name="v"> the source value </param>
    /// <returns> the corresponding plain string </returns>
    public static string GetValueText(TclValueBase v, int nMessageTool1, int nMessageTool2, int nMachineType, int nBlankHolder)
    {
      string strText = v.GetText();

      // make some replacements for tool values; T10 to T12 first, since " T1" is the start of them
      if (strText.Contains(" T10")) strText = strText.Replace(" T10", " " + GetToolLocation(10, nMachineType, nBlankHolder));
      if (strText.Contains(" T11")) strText = strText.Replace(" T11", " " + GetToolLocation(11, nMachineType, nBlankHolder));
      if (strText.Contains(" T12")) strText = strText.Replace(" T12", " " + GetToolLocation(12, nMachineType, nBlankHolder));
      if (strText.Contains(" T1")) strText = strText.Replace(" T1", " " + GetToolLocation(1, nMachineType, nBlankHolder));
      if (strText.Contains(" T2")) strText = strText.Replace(" T2", " " + GetToolLocation(2, nMachineType, nBlankHolder));
      if (strText.Contains(" T3")) strText = strText.Replace(" T3", " " + GetToolLocation(3, nMachineType, nBlankHolder));
      if (strText.Contains(" T4")) strText = strText.Replace(" T4", " " + GetToolLocation(4, nMachineType, nBlankHolder));
      if (strText.Contains(" T5")) strText = strText.Replace(" T5", " " + GetToolLocation(5, nMachineType, nBlankHolder));
      if (strText.Contains(" T6")) strText = strText.Replace(" T6", " " + GetToolLocation(6, nMachineType, nBlankHolder));
      if (strText.Contains(" T7")) strText = strText.Replace(" T7", " " + GetToolLocation(7, nMachineType, nBlankHolder));
      if (strText.Contains(" T8")) strText = strText.Replace(" T8", " " + GetToolLocation(8, nMachineType, nBlankHolder));
      if (strText.Contains(" T9")) strText = strText.Replace(" T9", " " + GetToolLocation(9, nMachineType, nBlankHolder));

      // "#1" and "#2" need no leading space. They become the location of the tool numbers the
      // controller reported for this message, e.g. tool 5 on a CS machine gives "1B".
      if (strText.Contains("#1")) strText = strText.Replace("#1", GetToolLocation(nMessageTool1, nMachineType, nBlankHolder));
      if (strText.Contains("#2")) strText = strText.Replace("#2", GetToolLocation(nMessageTool2, nMachineType, nBlankHolder));

      return strText;
    }

    public static int GetToolCnt()
    {
      // Blank holders 7 and 71 are checked first, so they give 10 slots even on CS or CMK_5AX
      // machines. Any configuration not listed falls back to 6.
      if (App.Data.C2H.vnBlankHolder.Value == 7 || App.Data.C2H.vnBlankHolder.Value == 71)
        return 10;
      else if (App.Config.MachineTypeCS || App.Config.MachineTypeCMK_5AX)
        return 8;
      else if (App.Config.MachineTypeCMATIK)
        return 10;

      return 6;

    }
    /// <summary>
    /// Overwrites an existing destination. Any failure is swallowed, so the caller cannot tell
    /// whether the copy happened.
    /// </summary>
    public static void FileCopy(string strFileNameSrc, string strFileNameDst)
    {
      try
      {
        File.Copy(strFileNameSrc, strFileNameDst, true);
      }
      catch { }
    }

    /// <summary>
    /// Failures are swallowed, so the caller gets no sign of whether the file is gone.
    /// </summary>
    public static void FileDelete(string strFileName)
    {
      try
      {
        File.Delete(strFileName);
      }
      catch { }
    }

    public static void DirCopy(string strSrc, string strDst, bool bCopySubDirs)
    {
      // An empty destination throws on the index, and the catch ends the copy with nothing done.
      // Any failure skips the remaining entries of this level, while a failing subdirectory only
      // ends its own recursive call.
      try
      {
        // Entries of the source directory.
        string[] F;

        // If the destination directory doesn't exist, create it.
        if (strDst[strDst.Length - 1] != Path.DirectorySeparatorChar) strDst += Path.DirectorySeparatorChar;
        // strDst now ends in a separator, so entry names below are joined by plain concatenation.
        if (!Directory.Exists(strDst)) Directory.CreateDirectory(strDst);

        // Get the file contents of the directory to copy.
        F = Directory.GetFileSystemEntries(strSrc);

        foreach (string F2 in F)
        {
          // Entry is a subdirectory.
          if (Directory.Exists(F2))
          {
            // Copy the Sub Directory
            if (bCopySubDirs) DirCopy(F2, strDst + Path.GetFileName(F2), true);
          }

          // Or copy the file
          else File.Copy(F2, strDst + Path.GetFileName(F2), true);
        }
      }
      catch { }
    }

    /// <summary>
    /// Generic call for input of numerical or string value.
    /// </summary>
    public static void InputValue(ref TclValueBase val, string strTitle)
    {
      // MachineRun also counts a turning spindle, so such values stay locked until the spindle
      // speed reads 0.
      if (val.ChangeAtStopOnly && MachineRun)
      {
        DialogMessageBox dlg = new DialogMessageBox(App.Str.MsgValueChangeAtStopOnly.Text);
        dlg.Text = strTitle;
        dlg.AutoCloseTime = 2000;
        dlg.ShowDialog();
        return;
      }

      // The dialogs are shared static instances, and TopMost is set again before each use.
      StrIn.TopMost = true;
      NumIn.TopMost = true;
      // Only TclValue<string> opens the text dialog; every other value type goes to the numeric
      // one.
      if (val is TclValue<string>)
        StrIn.Get(val, strTitle);
      else NumIn.Get(val, strTitle);
    }

    public static int IpAddrToInt32(IPAddress IpAddr)
    {
      byte[] Bytes = IpAddr.GetAddressBytes();
      Array.Reverse(Bytes);
      int nIpAddr = TclTools.ByteArrayToNative<int>(Bytes, 0);
      return nIpAddr;
    }

    /// <summary>
    /// This method checks if for strings are equal. This tries different cultures
    /// and different character cases before.
    /// </summary>
    public static bool StringEquals(string strToCheck, string strContent)
    {
      // try exact comparison first
      if (strToCheck.Equals(strContent))
        return true;

      // try en-US casted to lower case
      if (strToCheck.ToLower(new CultureInfo("en-US", false)).Equals(strContent.ToLower(new CultureInfo("en-US", false))))
        return true;

      // try en-US casted to upper case
      if (strToCheck.ToUpper(new CultureInfo("en-US", false)).Equals(strContent.ToUpper(new CultureInfo("en-US", false))))
        return true;

      return false;
    }

    /// <summary>
    /// This method checks if for strings contains a certain string. This tries different cultures
    /// and different character cases before.
    /// </summary>
    public static bool StringContains(string strToCheck, string strContent)
    {
      // exact contains
      if (strToCheck.Contains(strContent))
      return true;

      // try en-US casted to lower case
      if (strToCheck.ToLower(new CultureInfo("en-US", false)).Contains(strContent.ToLower(new CultureInfo("en-US", false))))
        return true;

      // try en-US casted to upper case
      if (strToCheck.ToUpper(new CultureInfo("en-US", false)).Contains(strContent.ToUpper(new CultureInfo("en-US", false))))
        return true;

      return false;
    }

    /// <returns> A string in Format yyyy-MM-dd or string Unknown if dt is before 2016 </returns>
    public static string DateTimeToDateString(DateTime dt)
    {
      // Years before 2016 are treated as unset, e.g. DateTime.MinValue gives the Unknown text. The
      // invariant format keeps the dashes independent of the UI culture.
      if (dt.Year < 2016) return App.Str.Unknown.Text;
      return dt.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo);
    }
    /// <returns> A string in Format hh:mm:ss or string Unknown if dt is before 2016 </returns>
    public static string DateTimeToTimeString(DateTime dt)
    {
      if (dt.Year < 2016) return App.Str.Unknown.Text;
      // Hours come out in 24-hour form, e.g. 14:05:09.
      string strTimeString = dt.TimeOfDay.Hours.ToString("00");
      strTimeString += ":";
      strTimeString += dt.TimeOfDay.Minutes.ToString("00");
      strTimeString += ":";
      strTimeString += dt.TimeOfDay.Seconds.ToString("00");
      return strTimeString;
    }
  }
}
