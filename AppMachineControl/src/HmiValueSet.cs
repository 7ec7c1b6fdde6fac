/*
 * Declares the HMI value set: a TclTeamTransferObject whose constructor creates the
 * machine-interface values, registers them and sets their properties. Most entries are bool
 * message flags. Each flag gets a Category (ErrCommand, Warning, ErrProcess, StatusInfo or
 * ErrorStatus), an Id and a German display text. A few int, byte and uint settings come with
 * limits and defaults. The first block is built by hand: new, base.AddValue, then the properties.
 * The later entries come from DataSet.Add<T>, which takes the owner, name, category, user level
 * and text in one call. If construction throws part way, the finally block disposes the base
 * object so it is not left half built. Dispose then just passes the disposing flag on to the base
 * class.
 */
namespace EST1275 {
  using System;
  using System.Runtime.InteropServices;
  using System.Reflection;
  using CYNETIX;

  /// <summary>
  /// Sets "Item" as the type's default member, which reflection-based callers such as
  /// Type.GetDefaultMembers report. No member named Item is declared in this class, so it would
  /// have to come from the base class.
  /// </summary>
  [DefaultMemberAttribute("Item")]
  public class HmiValueSet : TclTeamTransferObject {

    /// <summary>
    /// Both fields are public, static and not readonly, so any code can reassign them at run time.
    /// The constructor does not read them; it takes its id and bool length as parameters and passes
    /// those to the base constructor.
    /// </summary>
    public static byte ID = 7;
    public static int LEN_BOOL = 6;

    /// <summary>
    /// Each of these bool fields is one message flag. Its category, Id and text are assigned in the
    /// constructor, not here, so the field name alone does not tell you which category a flag
    /// belongs to.
    /// </summary>
    public TclValue<bool> vbCErrGeneral;
    public TclValue<bool> vbCErrFileNotFound;
    public TclValue<bool> vbCErrHwInit;
    public TclValue<bool> vbCErrSwException;
    public TclValue<bool> vbCErrParseFailed;
    public TclValue<bool> vbCErrUndefined;
    public TclValue<bool> vbWarGeneral;
    public TclValue<bool> vbWarFileNotFound;
    public TclValue<bool> vbWarBatteryDown;
    public TclValue<bool> vbWarRxChkSum;
    public TclValue<bool> vbWarRxParity;
    public TclValue<bool> vbWarRxFraming;
    public TclValue<bool> vbWarRxUsb;
    public TclValue<bool> vbWarCanLimit;
    public TclValue<bool> vbWarCanBusOff;
    public TclValue<bool> vbWarUndefined;
    public TclValue<bool> vbWarCfgPar;
    public TclValue<bool> vbWarRemoteControl;
    public TclValue<bool> vbErrGeneral;
    public TclValue<bool> vbErrFileNotFound;
    public TclValue<bool> vbErrHwAccess;
    public TclValue<bool> vbErrSwAccess;
    public TclValue<bool> vbErrSwBufOverrunRx;
    public TclValue<bool> vbErrSwBufOverrunTx;
    public TclValue<bool> vbErrHwBufOverrunRx;
    public TclValue<bool> vbErrHwBufOverrunTx;
    public TclValue<bool> vbErrTimeoutRx;
    public TclValue<bool> vbErrTimeoutTx;
    public TclValue<bool> vbErrUndefined;
    public TclValue<bool> vbErrCanOverrun;
    public TclValue<bool> vbErrTransferTimeoutRx;
    public TclValue<bool> vbErrConnection;
    public TclValue<bool> vbErrConnectionBusy;
    public TclValue<bool> vbErrTransferOverrunTx;
    public TclValue<bool> vbErrTransferOverrunRx;
    public TclValue<bool> vbErrTimeoutInit;
    public TclValue<bool> vbErrTransferTimeoutTx;
    public TclValue<bool> vbErrPrgVerify;
    public TclValue<bool> vbErrSwUpdate;
    public TclValue<bool> vbErrAccessComDevice;
    /// <summary>
    /// Three int values that the constructor marks Translate, Serialize and RecordToHistory false,
    /// and that have no Category set.
    /// </summary>
    public TclValue<int> vnTestVar1;
    public TclValue<int> vnTestVar2;
    public TclValue<int> vnTestVar3;
    public TclValue<bool> vbInfInit;
    public TclValue<bool> vbStatInitOk;
    public TclValue<bool> vbStatCommOk;
    /// <summary>
    /// A byte setting whose range is capped at Max 10 in the constructor, with Value and Default
    /// both 1 and Unit "%".
    /// </summary>
    public TclValue<byte> vnOverrideVMin;
    /// <summary>
    /// These four flags and the two test-device settings below are created through
    /// DataSet.Add&lt;T&gt; rather than new plus AddValue. Each field receives the object the
    /// helper returns.
    /// </summary>
    public TclValue<bool> vbErrCfgPar;
    public TclValue<bool> vbWarAgLiveNotOk;
    public TclValue<bool> vbWarItemNbrNotDefined;
    public TclValue<bool> vbInfReady;
    /// <summary>
    /// Test duration in seconds as a uint, so it cannot go negative. The constructor caps it at Max
    /// 3600, which is one hour, with a default of 60.
    /// </summary>
    public TclValue<uint> vnDvtDuration;
    public TclValue<int> vnDvtVibration;

    /// <summary>
    /// All four arguments go straight to the base constructor before any value exists. The body
    /// then builds every value in a fixed order inside try/finally, so that a failure at any step
    /// still disposes the base.
    /// </summary>
    public HmiValueSet(byte nId, byte nRxAddr, byte nTxAddr, int nLenBool) : 
            base(nId, nRxAddr, nTxAddr, nLenBool) {
      // Stays false until the very last statement of the try block, so the finally block can tell
      // a completed construction from one that threw part way.
      bool initialized = false;
      try {
        // Every value in this first block follows the same pattern: create it, register it with
        // base.AddValue, then set Name, Category and flags on the field. The "General" entry of
        // each category (here, in Warning and in ErrProcess) gets no Id assignment, so it keeps
        // whatever Id TclValue starts with.
        this.vbCErrGeneral = new TclValue<bool>();
        base.AddValue(this.vbCErrGeneral);
        vbCErrGeneral.Name = "vbCErrGeneral";
        vbCErrGeneral.Category = TclValueBase.ECategory.ErrCommand;
        vbCErrGeneral.Serialize = false;
        vbCErrGeneral.Text = "Allgemein";
        this.vbCErrFileNotFound = new TclValue<bool>();
        base.AddValue(this.vbCErrFileNotFound);
        vbCErrFileNotFound.Name = "vbCErrFileNotFound";
        vbCErrFileNotFound.Category = TclValueBase.ECategory.ErrCommand;
        vbCErrFileNotFound.Serialize = false;
        // ErrCommand Ids are not contiguous: 1, 2, 5, 6, then 100 for the undefined case. Ids 3
        // and 4 are not used in this category in this class.
        vbCErrFileNotFound.Id = 1;
        vbCErrFileNotFound.Text = "Datei nicht gefunden";
        this.vbCErrHwInit = new TclValue<bool>();
        base.AddValue(this.vbCErrHwInit);
        vbCErrHwInit.Name = "vbCErrHwInit";
        vbCErrHwInit.Category = TclValueBase.ECategory.ErrCommand;
        vbCErrHwInit.Serialize = false;
        vbCErrHwInit.Id = 2;
        vbCErrHwInit.Text = "Hardware kann nicht initialisiert werden";
        this.vbCErrSwException = new TclValue<bool>();
        base.AddValue(this.vbCErrSwException);
        vbCErrSwException.Name = "vbCErrSwException";
        vbCErrSwException.Category = TclValueBase.ECategory.ErrCommand;
        vbCErrSwException.Serialize = false;
        vbCErrSwException.Id = 5;
        vbCErrSwException.Text = "Software Exception";
        this.vbCErrParseFailed = new TclValue<bool>();
        base.AddValue(this.vbCErrParseFailed);
        vbCErrParseFailed.Name = "vbCErrParseFailed";
        vbCErrParseFailed.Category = TclValueBase.ECategory.ErrCommand;
        vbCErrParseFailed.Serialize = false;
        vbCErrParseFailed.Id = 6;
        vbCErrParseFailed.Text = "Parsing fehlgeschlagen";
        this.vbCErrUndefined = new TclValue<bool>();
        base.AddValue(this.vbCErrUndefined);
        vbCErrUndefined.Name = "vbCErrUndefined";
        vbCErrUndefined.Category = TclValueBase.ECategory.ErrCommand;
        vbCErrUndefined.Serialize = false;
        vbCErrUndefined.Id = 100;
        vbCErrUndefined.Text = "Nicht definiert";
        // Warning numbering starts over at 1. The same Id number therefore appears in several
        // categories (Id 1 is used by ErrCommand, Warning and ErrProcess), so a flag is only
        // identified by Category and Id together.
        this.vbWarGeneral = new TclValue<bool>();
        base.AddValue(this.vbWarGeneral);
        vbWarGeneral.Name = "vbWarGeneral";
        vbWarGeneral.Category = TclValueBase.ECategory.Warning;
        vbWarGeneral.Serialize = false;
        vbWarGeneral.Text = "Allgemein";
        this.vbWarFileNotFound = new TclValue<bool>();
        base.AddValue(this.vbWarFileNotFound);
        vbWarFileNotFound.Name = "vbWarFileNotFound";
        vbWarFileNotFound.Category = TclValueBase.ECategory.Warning;
        vbWarFileNotFound.Serialize = false;
        vbWarFileNotFound.Id = 1;
        vbWarFileNotFound.Text = "Datei nicht gefunden";
        this.vbWarBatteryDown = new TclValue<bool>();
        base.AddValue(this.vbWarBatteryDown);
        vbWarBatteryDown.Name = "vbWarBatteryDown";
        vbWarBatteryDown.Category = TclValueBase.ECategory.Warning;
        vbWarBatteryDown.Serialize = false;
        vbWarBatteryDown.Id = 2;
        vbWarBatteryDown.Text = "Batterie leer";
        this.vbWarRxChkSum = new TclValue<bool>();
        base.AddValue(this.vbWarRxChkSum);
        vbWarRxChkSum.Name = "vbWarRxChkSum";
        vbWarRxChkSum.Category = TclValueBase.ECategory.Warning;
        vbWarRxChkSum.Serialize = false;
        vbWarRxChkSum.Id = 3;
        vbWarRxChkSum.Text = "Fehlerhafte Prüfsumme";
        this.vbWarRxParity = new TclValue<bool>();
        base.AddValue(this.vbWarRxParity);
        vbWarRxParity.Name = "vbWarRxParity";
        vbWarRxParity.Category = TclValueBase.ECategory.Warning;
        vbWarRxParity.Serialize = false;
        vbWarRxParity.Id = 4;
        vbWarRxParity.Text = "Fehlerhafte Parität";
        this.vbWarRxFraming = new TclValue<bool>();
        base.AddValue(this.vbWarRxFraming);
        vbWarRxFraming.Name = "vbWarRxFraming";
        vbWarRxFraming.Category = TclValueBase.ECategory.Warning;
        vbWarRxFraming.Serialize = false;
        vbWarRxFraming.Id = 5;
        vbWarRxFraming.Text = "Fehlerhafter Empfangsframe";
        this.vbWarRxUsb = new TclValue<bool>();
        base.AddValue(this.vbWarRxUsb);
        vbWarRxUsb.Name = "vbWarRxUsb";
        vbWarRxUsb.Category = TclValueBase.ECategory.Warning;
        vbWarRxUsb.Serialize = false;
        vbWarRxUsb.Id = 6;
        vbWarRxUsb.Text = "Fehlerhafter USB-Empfang";
        this.vbWarCanLimit = new TclValue<bool>();
        base.AddValue(this.vbWarCanLimit);
        vbWarCanLimit.Name = "vbWarCanLimit";
        vbWarCanLimit.Category = TclValueBase.ECategory.Warning;
        vbWarCanLimit.Serialize = false;
        vbWarCanLimit.Id = 7;
        vbWarCanLimit.Text = "CAN Übertragungsfehler (Limit überschritten)";
        this.vbWarCanBusOff = new TclValue<bool>();
        base.AddValue(this.vbWarCanBusOff);
        vbWarCanBusOff.Name = "vbWarCanBusOff";
        vbWarCanBusOff.Category = TclValueBase.ECategory.Warning;
        vbWarCanBusOff.Serialize = false;
        vbWarCanBusOff.Id = 8;
        vbWarCanBusOff.Text = "CAN Bus-Off";
        this.vbWarUndefined = new TclValue<bool>();
        base.AddValue(this.vbWarUndefined);
        vbWarUndefined.Name = "vbWarUndefined";
        vbWarUndefined.Category = TclValueBase.ECategory.Warning;
        vbWarUndefined.Serialize = false;
        vbWarUndefined.Id = 100;
        vbWarUndefined.Text = "Nicht definiert";
        this.vbWarCfgPar = new TclValue<bool>();
        base.AddValue(this.vbWarCfgPar);
        vbWarCfgPar.Name = "vbWarCfgPar";
        vbWarCfgPar.Category = TclValueBase.ECategory.Warning;
        vbWarCfgPar.Serialize = false;
        // Warning Ids jump from the 1..8 and 100 range to 1000 and 1001 for the configuration and
        // remote-communication warnings. Later, vbWarAgLiveNotOk and vbWarItemNbrNotDefined
        // continue with 1002 and 1003.
        vbWarCfgPar.Id = 1000;
        vbWarCfgPar.Text = "Konfiguration/Parameter konnten nicht gelesen werden";
        this.vbWarRemoteControl = new TclValue<bool>();
        base.AddValue(this.vbWarRemoteControl);
        vbWarRemoteControl.Name = "vbWarRemoteControl";
        vbWarRemoteControl.Category = TclValueBase.ECategory.Warning;
        vbWarRemoteControl.Serialize = false;
        vbWarRemoteControl.Id = 1001;
        vbWarRemoteControl.Text = "CAD/CAM-Kommunikation konnte nicht gestartet werden";
        // ErrProcess numbering also starts over. General has no Id, then 1..9, 100, 102, the
        // 120..126 connection and transfer group, 2000/2001, 5000, and vbErrCfgPar at 1000.
        this.vbErrGeneral = new TclValue<bool>();
        base.AddValue(this.vbErrGeneral);
        vbErrGeneral.Name = "vbErrGeneral";
        vbErrGeneral.Category = TclValueBase.ECategory.ErrProcess;
        vbErrGeneral.Serialize = false;
        vbErrGeneral.Text = "Allgemein";
        this.vbErrFileNotFound = new TclValue<bool>();
        base.AddValue(this.vbErrFileNotFound);
        vbErrFileNotFound.Name = "vbErrFileNotFound";
        vbErrFileNotFound.Category = TclValueBase.ECategory.ErrProcess;
        vbErrFileNotFound.Serialize = false;
        vbErrFileNotFound.Id = 1;
        vbErrFileNotFound.Text = "Datei nicht gefunden";
        this.vbErrHwAccess = new TclValue<bool>();
        base.AddValue(this.vbErrHwAccess);
        vbErrHwAccess.Name = "vbErrHwAccess";
        vbErrHwAccess.Category = TclValueBase.ECategory.ErrProcess;
        vbErrHwAccess.Serialize = false;
        vbErrHwAccess.Id = 2;
        vbErrHwAccess.Text = "Hardware-Zugriff fehlgeschlagen";
        this.vbErrSwAccess = new TclValue<bool>();
        base.AddValue(this.vbErrSwAccess);
        vbErrSwAccess.Name = "vbErrSwAccess";
        vbErrSwAccess.Category = TclValueBase.ECategory.ErrProcess;
        vbErrSwAccess.Serialize = false;
        vbErrSwAccess.Id = 3;
        vbErrSwAccess.Text = "Software-Zugriff fehlgeschlagen";
        this.vbErrSwBufOverrunRx = new TclValue<bool>();
        base.AddValue(this.vbErrSwBufOverrunRx);
        vbErrSwBufOverrunRx.Name = "vbErrSwBufOverrunRx";
        vbErrSwBufOverrunRx.Category = TclValueBase.ECategory.ErrProcess;
        vbErrSwBufOverrunRx.Serialize = false;
        vbErrSwBufOverrunRx.Id = 4;
        vbErrSwBufOverrunRx.Text = "Überlauf Empfangspuffer (Software)";
        this.vbErrSwBufOverrunTx = new TclValue<bool>();
        base.AddValue(this.vbErrSwBufOverrunTx);
        vbErrSwBufOverrunTx.Name = "vbErrSwBufOverrunTx";
        vbErrSwBufOverrunTx.Category = TclValueBase.ECategory.ErrProcess;
        vbErrSwBufOverrunTx.Serialize = false;
        vbErrSwBufOverrunTx.Id = 5;
        vbErrSwBufOverrunTx.Text = "Überlauf Sendepuffer (Software)";
        this.vbErrHwBufOverrunRx = new TclValue<bool>();
        base.AddValue(this.vbErrHwBufOverrunRx);
        vbErrHwBufOverrunRx.Name = "vbErrHwBufOverrunRx";
        vbErrHwBufOverrunRx.Category = TclValueBase.ECategory.ErrProcess;
        vbErrHwBufOverrunRx.Serialize = false;
        vbErrHwBufOverrunRx.Id = 6;
        vbErrHwBufOverrunRx.Text = "Überlauf Empfangspuffer (Hardware)";
        this.vbErrHwBufOverrunTx = new TclValue<bool>();
        base.AddValue(this.vbErrHwBufOverrunTx);
        vbErrHwBufOverrunTx.Name = "vbErrHwBufOverrunTx";
        vbErrHwBufOverrunTx.Category = TclValueBase.ECategory.ErrProcess;
        vbErrHwBufOverrunTx.Serialize = false;
        vbErrHwBufOverrunTx.Id = 7;
        vbErrHwBufOverrunTx.Text = "Überlauf Sendepuffer (Hardware)";
        this.vbErrTimeoutRx = new TclValue<bool>();
        base.AddValue(this.vbErrTimeoutRx);
        vbErrTimeoutRx.Name = "vbErrTimeoutRx";
        vbErrTimeoutRx.Category = TclValueBase.ECategory.ErrProcess;
        vbErrTimeoutRx.Serialize = false;
        vbErrTimeoutRx.Id = 8;
        vbErrTimeoutRx.Text = "Timeout Empfang";
        this.vbErrTimeoutTx = new TclValue<bool>();
        base.AddValue(this.vbErrTimeoutTx);
        vbErrTimeoutTx.Name = "vbErrTimeoutTx";
        vbErrTimeoutTx.Category = TclValueBase.ECategory.ErrProcess;
        vbErrTimeoutTx.Serialize = false;
        vbErrTimeoutTx.Id = 9;
        vbErrTimeoutTx.Text = "Timeout Senden";
        this.vbErrUndefined = new TclValue<bool>();
        base.AddValue(this.vbErrUndefined);
        vbErrUndefined.Name = "vbErrUndefined";
        vbErrUndefined.Category = TclValueBase.ECategory.ErrProcess;
        vbErrUndefined.Serialize = false;
        vbErrUndefined.Id = 100;
        vbErrUndefined.Text = "Nicht definiert";
        this.vbErrCanOverrun = new TclValue<bool>();
        base.AddValue(this.vbErrCanOverrun);
        vbErrCanOverrun.Name = "vbErrCanOverrun";
        vbErrCanOverrun.Category = TclValueBase.ECategory.ErrProcess;
        vbErrCanOverrun.Serialize = false;
        vbErrCanOverrun.Id = 102;
        vbErrCanOverrun.Text = "CAN Empfangsüberlauf";
        this.vbErrTransferTimeoutRx = new TclValue<bool>();
        base.AddValue(this.vbErrTransferTimeoutRx);
        vbErrTransferTimeoutRx.Name = "vbErrTransferTimeoutRx";
        vbErrTransferTimeoutRx.Category = TclValueBase.ECategory.ErrProcess;
        vbErrTransferTimeoutRx.Serialize = false;
        // Of the ErrProcess flags, only the connection-loss group turns RecordToHistory off: Ids
        // 120, 121, 125 and 126. The transfer overrun and init timeout flags (122, 123, 124) keep
        // the default.
        vbErrTransferTimeoutRx.RecordToHistory = false;
        vbErrTransferTimeoutRx.Id = 120;
        vbErrTransferTimeoutRx.Text = "Verbindung mit der Maschine unterbrochen";
        this.vbErrConnection = new TclValue<bool>();
        base.AddValue(this.vbErrConnection);
        vbErrConnection.Name = "vbErrConnection";
        vbErrConnection.Category = TclValueBase.ECategory.ErrProcess;
        vbErrConnection.Serialize = false;
        vbErrConnection.RecordToHistory = false;
        vbErrConnection.Id = 121;
        vbErrConnection.Text = "Keine Verbindung mit der Maschine";
        this.vbErrConnectionBusy = new TclValue<bool>();
        base.AddValue(this.vbErrConnectionBusy);
        vbErrConnectionBusy.Name = "vbErrConnectionBusy";
        vbErrConnectionBusy.Category = TclValueBase.ECategory.ErrProcess;
        vbErrConnectionBusy.Serialize = false;
        vbErrConnectionBusy.RecordToHistory = false;
        // Ids are not assigned in declaration order. This flag takes 125, while the next three
        // declared take 122, 123 and 124, and the transfer send timeout takes 126. Look up a flag
        // by its Id, not by where it is declared.
        vbErrConnectionBusy.Id = 125;
        vbErrConnectionBusy.Text = "Keine Verbindung mit der Maschine möglich (Maschine wird b" +
            "ereits verwendet)";
        this.vbErrTransferOverrunTx = new TclValue<bool>();
        base.AddValue(this.vbErrTransferOverrunTx);
        vbErrTransferOverrunTx.Name = "vbErrTransferOverrunTx";
        vbErrTransferOverrunTx.Category = TclValueBase.ECategory.ErrProcess;
        vbErrTransferOverrunTx.Serialize = false;
        vbErrTransferOverrunTx.Id = 122;
        vbErrTransferOverrunTx.Text = "Überlauf Sendepuffer (Datentransfer)";
        this.vbErrTransferOverrunRx = new TclValue<bool>();
        base.AddValue(this.vbErrTransferOverrunRx);
        vbErrTransferOverrunRx.Name = "vbErrTransferOverrunRx";
        vbErrTransferOverrunRx.Category = TclValueBase.ECategory.ErrProcess;
        vbErrTransferOverrunRx.Serialize = false;
        vbErrTransferOverrunRx.Id = 123;
        vbErrTransferOverrunRx.Text = "Überlauf Empfangspuffer (Datentransfer)";
        this.vbErrTimeoutInit = new TclValue<bool>();
        base.AddValue(this.vbErrTimeoutInit);
        vbErrTimeoutInit.Name = "vbErrTimeoutInit";
        vbErrTimeoutInit.Category = TclValueBase.ECategory.ErrProcess;
        vbErrTimeoutInit.Serialize = false;
        vbErrTimeoutInit.Id = 124;
        vbErrTimeoutInit.Text = "Maximale Initialisierungszeit überschritten";
        this.vbErrTransferTimeoutTx = new TclValue<bool>();
        base.AddValue(this.vbErrTransferTimeoutTx);
        vbErrTransferTimeoutTx.Name = "vbErrTransferTimeoutTx";
        vbErrTransferTimeoutTx.Category = TclValueBase.ECategory.ErrProcess;
        vbErrTransferTimeoutTx.Serialize = false;
        vbErrTransferTimeoutTx.RecordToHistory = false;
        vbErrTransferTimeoutTx.Id = 126;
        vbErrTransferTimeoutTx.Text = "Timeout Senden";
        this.vbErrPrgVerify = new TclValue<bool>();
        base.AddValue(this.vbErrPrgVerify);
        vbErrPrgVerify.Name = "vbErrPrgVerify";
        vbErrPrgVerify.Category = TclValueBase.ECategory.ErrProcess;
        vbErrPrgVerify.Serialize = false;
        vbErrPrgVerify.Id = 2000;
        vbErrPrgVerify.Text = "Fehler Verifizierung (Programm)";
        this.vbErrSwUpdate = new TclValue<bool>();
        base.AddValue(this.vbErrSwUpdate);
        vbErrSwUpdate.Name = "vbErrSwUpdate";
        vbErrSwUpdate.Category = TclValueBase.ECategory.ErrProcess;
        vbErrSwUpdate.Serialize = false;
        vbErrSwUpdate.Id = 2001;
        vbErrSwUpdate.Text = "Fehler Software-Aktualisierung";
        this.vbErrAccessComDevice = new TclValue<bool>();
        base.AddValue(this.vbErrAccessComDevice);
        vbErrAccessComDevice.Name = "vbErrAccessComDevice";
        vbErrAccessComDevice.Category = TclValueBase.ECategory.ErrProcess;
        vbErrAccessComDevice.Serialize = false;
        vbErrAccessComDevice.Id = 5000;
        vbErrAccessComDevice.Text = "Kommunikations-Schnittstelle nicht verfügbar";
        // The three test variables get no Category or Id. They share the same text, so only Name
        // tells them apart.
        this.vnTestVar1 = new TclValue<int>();
        base.AddValue(this.vnTestVar1);
        vnTestVar1.Name = "vnTestVar1";
        vnTestVar1.Translate = false;
        vnTestVar1.Serialize = false;
        vnTestVar1.RecordToHistory = false;
        vnTestVar1.Text = "Test-Variable";
        this.vnTestVar2 = new TclValue<int>();
        base.AddValue(this.vnTestVar2);
        vnTestVar2.Name = "vnTestVar2";
        vnTestVar2.Translate = false;
        vnTestVar2.Serialize = false;
        vnTestVar2.RecordToHistory = false;
        vnTestVar2.Text = "Test-Variable";
        this.vnTestVar3 = new TclValue<int>();
        base.AddValue(this.vnTestVar3);
        vnTestVar3.Name = "vnTestVar3";
        vnTestVar3.Translate = false;
        vnTestVar3.Serialize = false;
        vnTestVar3.RecordToHistory = false;
        vnTestVar3.Text = "Test-Variable";
        // The only StatusInfo entry built by hand, with Id 1000. vbInfReady is added later as 1001
        // in the same category.
        this.vbInfInit = new TclValue<bool>();
        base.AddValue(this.vbInfInit);
        vbInfInit.Name = "vbInfInit";
        vbInfInit.Category = TclValueBase.ECategory.StatusInfo;
        vbInfInit.Serialize = false;
        vbInfInit.RecordToHistory = false;
        vbInfInit.Id = 1000;
        vbInfInit.Text = "Initialisierung...";
        // Both ErrorStatus entries are given no Id and turn Translate, Serialize and
        // RecordToHistory off. They differ only in Name and Text.
        this.vbStatInitOk = new TclValue<bool>();
        base.AddValue(this.vbStatInitOk);
        vbStatInitOk.Name = "vbStatInitOk";
        vbStatInitOk.Category = TclValueBase.ECategory.ErrorStatus;
        vbStatInitOk.Translate = false;
        vbStatInitOk.Serialize = false;
        vbStatInitOk.RecordToHistory = false;
        vbStatInitOk.Text = "Initialisierung abgeschlossen";
        this.vbStatCommOk = new TclValue<bool>();
        base.AddValue(this.vbStatCommOk);
        vbStatCommOk.Name = "vbStatCommOk";
        vbStatCommOk.Category = TclValueBase.ECategory.ErrorStatus;
        vbStatCommOk.Translate = false;
        vbStatCommOk.Serialize = false;
        vbStatCommOk.RecordToHistory = false;
        vbStatCommOk.Text = "Kummunikation ok";
        // Unlike the flags, this setting does not set Serialize to false, and it is the only
        // hand-built entry given a Value, Max, Unit and Default.
        this.vnOverrideVMin = new TclValue<byte>();
        base.AddValue(this.vnOverrideVMin);
        vnOverrideVMin.Name = "vnOverrideVMin";
        // Value is written directly, before Max and Default are set. It is kept equal to Default
        // (1), so resetting to default does not change it.
        vnOverrideVMin.Value = 1;
        vnOverrideVMin.Category = TclValueBase.ECategory.MachineSpecific;
        vnOverrideVMin.Max = 10;
        vnOverrideVMin.RecordToHistory = false;
        vnOverrideVMin.Unit = "%";
        vnOverrideVMin.Text = "v Override Minimum";
        vnOverrideVMin.Default = 1;
        // The values below follow the first layout; the messages take Ids after those of their
        // category.
        vbErrCfgPar = DataSet.Add<bool>(this, "vbErrCfgPar", TclValueBase.ECategory.ErrProcess, TclUser.EUserlevel.Operator, "Konfiguration/Parameter nicht verfügbar");
        // Id 1000 in ErrProcess reuses the number already taken by vbWarCfgPar in Warning and
        // vbInfInit in StatusInfo. This does not clash as long as Category is part of the key.
        vbErrCfgPar.Id = 1000;
        vbWarAgLiveNotOk = DataSet.Add<bool>(this, "vbWarAgLiveNotOk", TclValueBase.ECategory.Warning, TclUser.EUserlevel.Operator, "AG.LIVE nicht bereit");
        vbWarAgLiveNotOk.Id = 1002;
        vbWarItemNbrNotDefined = DataSet.Add<bool>(this, "vbWarItemNbrNotDefined", TclValueBase.ECategory.Warning, TclUser.EUserlevel.Operator, "Artikelnummer nicht definiert");
        vbWarItemNbrNotDefined.Id = 1003;
        vbInfReady = DataSet.Add<bool>(this, "vbInfReady", TclValueBase.ECategory.StatusInfo, TclUser.EUserlevel.Operator, "Bereit");
        // Pairs with vbInfInit (1000) in StatusInfo, so the two status messages are 1000 and 1001.
        vbInfReady.Id = 1001;
        foreach (TclValueBase v in new TclValueBase[] { vbErrCfgPar, vbWarAgLiveNotOk, vbWarItemNbrNotDefined, vbInfReady })
        {
          // Applied after the four Add calls, so Serialize ends up false for these four flags
          // whatever DataSet.Add set it to. The two test-device settings created next are not in
          // this array.
          v.Serialize = false;
        }
        // The test-device settings are kept by the host (Serialize stays true).
        vnDvtDuration = DataSet.Add<uint>(this, "vnDvtDuration", TclValueBase.ECategory.MachineSpecific, TclUser.EUserlevel.Service, "Prüfgerät: Testdauer");
        // Service user level, unlike the Operator-level flags above. The unit is seconds, and the
        // range goes up to Max 3600.
        vnDvtDuration.Unit = "s";
        vnDvtDuration.Max = 3600;
        vnDvtDuration.Default = 60;
        // Must come after the Default assignment: Value is then taken from Default, so it starts
        // at 60. Calling it earlier would copy whatever default was in place before.
        vnDvtDuration.SetValueToDefault();
        // Same set-up order as the duration: Unit, Max 100, Default 50, then SetValueToDefault, so
        // Value starts at 50.
        vnDvtVibration = DataSet.Add<int>(this, "vnDvtVibration", TclValueBase.ECategory.MachineSpecific, TclUser.EUserlevel.Service, "Prüfgerät: Vibration");
        vnDvtVibration.Unit = "%";
        vnDvtVibration.Max = 100;
        vnDvtVibration.Default = 50;
        vnDvtVibration.SetValueToDefault();
        // Reached only if every creation and assignment above succeeded. Any exception skips it
        // and leaves the flag false for the finally block.
        initialized = true;
      }
      finally {
        // On failure, the base resources are released with disposing true before the exception
        // continues out of the constructor. This calls base.Dispose directly, not the override
        // below.
        if  (!  initialized) {
          base.Dispose(true);
        }
      }
    }
    /// <summary>
    /// The parameter is marshalled as a one-byte value (UnmanagedType.U1). Both branches pass the
    /// same disposing value to base.Dispose, so the override's effect matches the base call.
    /// </summary>
    protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        // The try block is empty, so the finally simply calls base.Dispose(true) on the
        // managed-dispose path.
        try {
        }
        finally {
          base.Dispose(true);
        }
      }
      else {
        // Finalizer-style path: only the base cleanup runs, with disposing false.
        base.Dispose(false);
      }
    }
  }
}
