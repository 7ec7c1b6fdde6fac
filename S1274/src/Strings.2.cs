/*
 * Holds the program's user-visible texts, German by default, as named MutableString fields and
 * also collects all of them in one list. The constructor creates each text once, stores it in its
 * field and appends the same value to the list in one statement. So the list follows the
 * constructor's order, not the order in which the fields are declared. Code that needs one text
 * reads its field, while code that must handle all texts alike walks List. The two helper methods
 * turn numeric tool-set and blank-holder codes into display strings built from these fields, with
 * an optional label prefix.
 */
using System.Collections.Generic;
using S1275;

namespace S1274
{
  /// <summary>
  /// Each new instance builds its own set of MutableString objects in its constructor, so two
  /// Strings instances do not share texts.
  /// </summary>
  public class Strings
  {
    /// <summary>
    /// Returns m_List itself, not a copy. Callers cannot swap the list object, but anything they
    /// add, remove or reorder through it changes this instance's list.
    /// </summary>
    public List<MutableString> List { get { return m_List; } }
    /// <summary>
    /// Created by the field initializer, so it already exists when the constructor body starts
    /// adding to it. It receives one entry per Add call in the constructor and nothing else in this
    /// class writes to it.
    /// </summary>
    private List<MutableString> m_List = new List<MutableString>();

    // Meldungstexte
    public MutableString MsgAskFileOverwrite;
    /// <summary>
    /// Prompt, error, NC-check and TCP/IP texts. The order of these declarations fixes no position
    /// in List; only the constructor's Add order does.
    /// </summary>
    public MutableString MsgAskFileDelete;
    public MutableString MsgAskFileSaveNew;
    public MutableString MsgAskFileSaveChanges;
    public MutableString MsgAskDeleteMsgHst;
    public MutableString MsgAskDelete;
    /// <summary>
    /// Gets the same default text as MsgAskFileDelete but is a separate object and a separate list
    /// entry, so a change made through one does not show up in the other.
    /// </summary>
    public MutableString MsgAskDeleteFile;
    public MutableString MsgAskToolGetLen;
    public MutableString MsgAskToolNew;
    public MutableString MsgAskSpzOpen;
    public MutableString MsgAskReconnect;
    public MutableString MsgAskUpdate;
    public MutableString MsgAskPrgStartKhlWar;
    public MutableString MsgAskBlankHolder;
    public MutableString MsgHmiAlreadyRunning;
    public MutableString MsgHmiSwDowngradeNotAllowed;
    public MutableString MsgErrFileOpen;
    public MutableString MsgErrFileCreate;
    public MutableString MsgErrFileExist;
    public MutableString MsgValueChangeAtStopOnly;
    public MutableString ToolTipAssignTool0;
    public MutableString ToolTipControlPos;
    public MutableString ToolTipFiles;
    public MutableString ToolTipPlay;
    public MutableString ToolTipPause;
    public MutableString ToolTipReset;
    public MutableString ToolTipService;
    public MutableString PosWksRef;
    public MutableString PosTool1;
    public MutableString PosWze1;
    public MutableString PosTl;
    public MutableString PosService;
    public MutableString PosControl;
    public MutableString NcSyntaxDecimalSign;
    public MutableString NcSyntaxNumberFormat;
    public MutableString NcSyntaxValueMissing;
    public MutableString NcSyntaxValueNegative;
    public MutableString NcSyntaxMultiArgs;
    public MutableString NcUnsupportedT;
    public MutableString NcUnsupportedG;
    public MutableString NcUnsupportedM;
    public MutableString NcWksNotAbs;
    public MutableString NcMoveOffLimits;
    public MutableString NcMoveOffLimitsPosTrf;
    public MutableString NcKhlNotSupported;
    public MutableString ErrTcpIp;
    public MutableString ErrTcpIpAddr;
    public MutableString ErrTcpIpAddrGateway;
    public MutableString ErrTcpIpSubNetMask;

    // Statusbar/Log
    public MutableString CriticalError;
    public MutableString Error;
    public MutableString Stop;
    public MutableString Warning;
    public MutableString Info;
    public MutableString Run;
    public MutableString Ready;
    public MutableString Type;
    public MutableString Location;
    public MutableString Message;
    public MutableString CommandToMachine;

    // Dialogbuttons
    public MutableString Start;
    public MutableString Cancel;
    public MutableString Close;
    public MutableString Delete;
    public MutableString Next;

    public MutableString LocationApp;
    public MutableString LocationMsc;
    public MutableString ApplyMscParam;
    public MutableString NoPrgLoaded;
    /// <summary>
    /// Declared before NotConnected, but added after it, so the two swap places in List relative to
    /// this declaration order.
    /// </summary>
    public MutableString Connecting;
    public MutableString NotConnected;
    public MutableString ConnectionTimeout;
    public MutableString InvalidConnection;
    public MutableString NoSerialConnection;
    public MutableString Yes;
    public MutableString No;
    public MutableString Ok;
    public MutableString Now;
    public MutableString Spz;
    public MutableString Prg;
    public MutableString Tool;
    public MutableString Tools;
    public MutableString ToolNew;
    public MutableString ToolLen;
    public MutableString ToolLenUnknown;
    public MutableString ToolLenDisabled;
    public MutableString FilesGenerate;
    public MutableString FilesTransfer;
    public MutableString BrowseProgram;
    public MutableString BrowseGenerate;
    public MutableString InitSearchMachines;
    public MutableString InitNoMscAvailable;
    public MutableString InitSelect;
    public MutableString InitConnect;
    public MutableString InitRun;
    public MutableString InitUpdate;
    public MutableString InitErrVerifyApp;
    public MutableString InitErrVerifyFpga;
    public MutableString InitErrVerifyFw;
    public MutableString PrgDelayTime;
    public MutableString SetupCalibration;
    public MutableString MscParam;
    public MutableString CommSettings;
    public MutableString Relative;
    public MutableString Workpiece;
    public MutableString TransferAnalyze;
    public MutableString TransferCalcExeTime;
    public MutableString TransferDownload;
    public MutableString TransferAbort;
    public MutableString CloseStrQuitErr;
    public MutableString SolveSplErr0;
    public MutableString SolveSplErr1;
    public MutableString SolveSplErr2;
    public MutableString SolveSplErr3;
    public MutableString SolveSplErr4;
    public MutableString SolveSplErr5;

    public MutableString MoveToPosPlacement;
    public MutableString Connect;
    public MutableString Disconnect;
    public MutableString Customer;
    public MutableString Patient;
    public MutableString Indication;
    public MutableString Blank;
    public MutableString BlankHolder;
    public MutableString Process;
    public MutableString Dry;
    public MutableString Wet;
    public MutableString ProcessMethod;
    public MutableString ProcessMethodDry;
    public MutableString ProcessMethodWet;
    public MutableString AbrasionFactor;
    public MutableString Abs;
    /// <summary>
    /// These short names stand as they are; only their constructor texts show what they label.
    /// </summary>
    public MutableString Slf;
    public MutableString Khl;
    public MutableString Sfr;

    public MutableString InfoInvalid;
    public MutableString File;
    public MutableString Path;
    public MutableString Folder;
    public MutableString Date;
    public MutableString Time;
    public MutableString Name;
    public MutableString Material;
    public MutableString Color;
    public MutableString Number;
    public MutableString Slot;
    public MutableString Part;
    public MutableString Parts;
    public MutableString Construction;
    public MutableString Constructions;
    public MutableString StlFile;
    public MutableString Machine;
    public MutableString MtncNext;
    public MutableString MtncFree;
    /// <summary>
    /// This field shares its name with the S1275.ToolSet type. Inside this class the plain name
    /// ToolSet means this field, which is why GetToolSetString writes the type out in full.
    /// </summary>
    public MutableString ToolSet;
    public MutableString ToolSetUndefined;
    public MutableString ToolSetMillStd20;
    public MutableString ToolSetMillStd25;
    public MutableString ToolSetMillPMMA;
    public MutableString ToolSetMillSintron;
    public MutableString ToolSetGrind;
    /// <summary>
    /// Texts used by GetBlankHolderString. BlankHolderMill is its fallback for every code except 2.
    /// </summary>
    public MutableString BlankHolderMill;
    public MutableString BlankHolderGrind;
    public MutableString Recommended;

    public MutableString ParkToolTurnWorkpiece;
    public MutableString TurnWorkpiece;
    public MutableString ParkToolBlankHolderChange;
    public MutableString BlankHolderChange;
    public MutableString ParkToolCleanWorkspace;
    public MutableString CleanWorkspace;
    public MutableString SwActualizationRequired;


    /// <summary>
    /// Each line assigns a new MutableString to a field and passes the value of that assignment to
    /// Add, so field and list entry are set in one step. A new text needs both a field and one such
    /// line here. A field left without a line stays null, and reading its Text, as both helper
    /// methods do for their fields, would throw a NullReferenceException.
    /// </summary>
    public Strings() {

      // Meldungstexte
      m_List.Add(MsgAskFileOverwrite = new MutableString("Datei existiert bereits - überschreiben?"));
      m_List.Add(MsgAskFileDelete = new MutableString("Datei wirklich löschen?"));
      m_List.Add(MsgAskFileSaveNew = new MutableString("Neue Datei speichern?"));
      m_List.Add(MsgAskFileSaveChanges = new MutableString("Änderungen speichern?"));
      m_List.Add(MsgAskDeleteMsgHst = new MutableString("Meldungs-Historie wirklich löschen?"));
      m_List.Add(MsgAskDelete = new MutableString("Wirklich löschen?"));
      m_List.Add(MsgAskDeleteFile = new MutableString("Datei wirklich löschen?"));
      m_List.Add(MsgAskToolGetLen = new MutableString("Werkzeug neu vermessen?"));
      m_List.Add(MsgAskToolNew = new MutableString("Neues Werkzeug eingelegt, Verschleiss rücksetzen?"));
      m_List.Add(MsgAskSpzOpen = new MutableString("Spannzange wirklich öffnen? (Werkzeug kann danach nicht mehr korrekt abgelegt werden)"));
      m_List.Add(MsgAskReconnect = new MutableString("Andere Maschine verwenden?"));
      m_List.Add(MsgAskUpdate = new MutableString("Maschinensoftware muss aktualisiert werden. Eine laufende Bearbeitung wird dabei abgebrochen. Jetzt aktualisieren?"));
      m_List.Add(MsgAskPrgStartKhlWar = new MutableString("Niedriger Kühlmittelfüllstand - wollen Sie das Programm dennoch starten?"));
      m_List.Add(MsgAskBlankHolder = new MutableString("Welchen Rohlingshalter wollen Sie verwenden?"));
      m_List.Add(MsgHmiAlreadyRunning = new MutableString("SolteDor ist bereits aktiv"));
      // The text ends with a colon and a space, so it reads as a lead-in for a version string
      // placed right after it.
      m_List.Add(MsgHmiSwDowngradeNotAllowed = new MutableString("Ihre Software-Version ist veraltet, bitte verwenden Sie diese Version (oder eine neuere): "));
      m_List.Add(MsgErrFileOpen = new MutableString("Datei kann nicht geöffnet werden"));
      m_List.Add(MsgErrFileCreate = new MutableString("Datei kann nicht erzeugt werden"));
      m_List.Add(MsgErrFileExist = new MutableString("Erforderliche Datei nicht gefunden"));
      m_List.Add(MsgValueChangeAtStopOnly = new MutableString("Nur im Stillstand zulässig"));
      m_List.Add(ToolTipAssignTool0 = new MutableString("Verwenden Sie diese Funktion, falls Sie ein Werkzeug manuell entfernt haben und sich alle Werkzeuge in der Halterung befinden."));
      m_List.Add(ToolTipControlPos = new MutableString("Werkstück zur Kontrolle wenden. Diese Funktion wird auch bei längerem Drücken (> 3 Sekunden) der linken Taste an der Maschine ausgeführt."));
      m_List.Add(ToolTipFiles = new MutableString("Programm-Datei(en)"));
      m_List.Add(ToolTipPlay = new MutableString("Start (auch mit der Leertaste möglich)"));
      m_List.Add(ToolTipPause = new MutableString("Pause/Stop (auch mit der Leertaste möglich)"));
      m_List.Add(ToolTipReset = new MutableString("Programm rücksetzen"));
      m_List.Add(ToolTipService = new MutableString("Service- und Kontrollfunktionen"));
      m_List.Add(PosWksRef = new MutableString("Werkstück-Nullpunkt"));
      m_List.Add(PosTool1 = new MutableString("Werkzeug 1"));
      m_List.Add(PosWze1 = new MutableString("Werkzeug 1 - Werkzeugkontrolle"));
      m_List.Add(PosTl = new MutableString("Messung Werkzeuglänge"));
      m_List.Add(PosService = new MutableString("Service"));
      m_List.Add(PosControl = new MutableString("Kontrolle"));
      m_List.Add(NcSyntaxDecimalSign = new MutableString("unzulässiges Dezimaltrennzeichen"));
      m_List.Add(NcSyntaxNumberFormat = new MutableString("falsches Zahlenformat"));
      m_List.Add(NcSyntaxValueMissing = new MutableString("kein Wert angegeben"));
      m_List.Add(NcSyntaxValueNegative = new MutableString("Wert darf nicht negativ sein"));
      // The text is the start of a phrase ("multiple specification of") and is only complete with
      // the repeated item named after it.
      m_List.Add(NcSyntaxMultiArgs = new MutableString("Mehrfach-Angabe von"));
      m_List.Add(NcUnsupportedT = new MutableString("Unzulässige Werkzeugnummer"));
      m_List.Add(NcUnsupportedG = new MutableString("Nicht unterstützte G-Funktion"));
      m_List.Add(NcUnsupportedM = new MutableString("Nicht unterstützte M-Funktion"));
      m_List.Add(NcWksNotAbs = new MutableString("Werkstück-Koordinaten nicht absolut angegeben"));
      m_List.Add(NcMoveOffLimits = new MutableString("Ungültiger Fahrbefehl (Endlage würde überschritten werden)"));
      m_List.Add(NcMoveOffLimitsPosTrf = new MutableString("Endlagenüberschreitung aufgrund Schräglagen-Kompensation"));
      m_List.Add(NcKhlNotSupported = new MutableString("Maschine unterstützt keine Nassbearbeitung (M08 nicht zulässig)"));
      m_List.Add(ErrTcpIp = new MutableString("Fehlerhafte TCP/IP-Einstellung"));
      m_List.Add(ErrTcpIpAddr = new MutableString("IP-Adresse ungültig"));
      m_List.Add(ErrTcpIpAddrGateway = new MutableString("Default Gateway ungültig"));
      m_List.Add(ErrTcpIpSubNetMask = new MutableString("Subnet Mask ungültig"));

      // Statusbar/Log
      m_List.Add(CriticalError = new MutableString("Kritischer Fehler"));
      m_List.Add(Error = new MutableString("Fehler"));
      m_List.Add(Stop = new MutableString("Stop"));
      m_List.Add(Warning = new MutableString("Warnung"));
      m_List.Add(Info = new MutableString("Information"));
      m_List.Add(Run = new MutableString("Betrieb"));
      m_List.Add(Ready = new MutableString("Bereit"));
      m_List.Add(Type = new MutableString("Typ"));
      m_List.Add(Location = new MutableString("Ort"));
      m_List.Add(Message = new MutableString("Meldung"));
      m_List.Add(CommandToMachine = new MutableString("Kommando zur Maschine"));

      // Dialogbuttons
      m_List.Add(Cancel = new MutableString("Abbrechen"));
      m_List.Add(Start = new MutableString("Start"));
      m_List.Add(Close = new MutableString("Schliessen"));
      m_List.Add(Delete = new MutableString("Löschen"));
      m_List.Add(Next = new MutableString("Weiter >>"));


      m_List.Add(LocationApp = new MutableString("Anwendung"));
      m_List.Add(LocationMsc = new MutableString("Maschine"));
      m_List.Add(ApplyMscParam = new MutableString("Parameter werden übernommen..."));
      m_List.Add(NoPrgLoaded = new MutableString("Kein Programm geladen"));
      // NotConnected is added before Connecting, unlike the declaration order.
      m_List.Add(NotConnected = new MutableString("Nicht verbunden"));
      m_List.Add(Connecting = new MutableString("Verbindung wird hergestellt..."));
      m_List.Add(ConnectionTimeout = new MutableString("Verbindung unterbrochen"));
      m_List.Add(InvalidConnection = new MutableString("Ungültige Verbindung"));
      m_List.Add(NoSerialConnection = new MutableString("Keine serielle Verbindung (RS232) verfügbar"));
      m_List.Add(Yes = new MutableString("Ja"));
      m_List.Add(No = new MutableString("Nein"));
      m_List.Add(Ok = new MutableString("OK"));
      m_List.Add(Now = new MutableString("jetzt"));
      m_List.Add(Spz = new MutableString("Spannzange"));
      m_List.Add(Prg = new MutableString("Programm"));
      m_List.Add(Tool = new MutableString("Werkzeug"));
      m_List.Add(Tools = new MutableString("Werkzeuge"));
      m_List.Add(ToolNew = new MutableString("Neues Werkzeug"));
      m_List.Add(ToolLen = new MutableString("Werkzeuglänge"));
      m_List.Add(ToolLenUnknown = new MutableString("unbekannt"));
      m_List.Add(ToolLenDisabled = new MutableString("Werkzeuglängenmessung deaktiviert"));
      m_List.Add(FilesGenerate = new MutableString("Dateien generieren"));
      m_List.Add(FilesTransfer = new MutableString("Datei(en) übertragen"));
      m_List.Add(BrowseProgram = new MutableString("Programm-Ordner"));
      m_List.Add(BrowseGenerate = new MutableString("Zielordner der zu generierenden Dateien"));
      m_List.Add(InitSearchMachines = new MutableString("Maschinen werden gesucht..."));
      m_List.Add(InitNoMscAvailable = new MutableString("Keine Maschine verfügbar"));
      m_List.Add(InitSelect = new MutableString("Welche Maschine wollen Sie verwenden?"));
      m_List.Add(InitConnect = new MutableString("Verbindung mit der Maschine wird hergestellt..."));
      m_List.Add(InitRun = new MutableString("Initialisierung..."));
      m_List.Add(InitUpdate = new MutableString("Maschinensoftware wird aktualisiert..."));
      m_List.Add(InitErrVerifyApp = new MutableString("Fehler Verifizierung (Applikation)"));
      m_List.Add(InitErrVerifyFpga = new MutableString("Fehler Verifizierung (FPGA)"));
      m_List.Add(InitErrVerifyFw = new MutableString("Fehler Verifizierung (Firmware)"));
      // The text ends with a colon, so it reads as a label for the remaining time value shown
      // after it.
      m_List.Add(PrgDelayTime = new MutableString("Programm in Warteschleife, verbleibende Zeit:"));
      m_List.Add(SetupCalibration = new MutableString("Einstellung/Kalibrierung"));
      m_List.Add(MscParam = new MutableString("Maschinenparameter"));
      m_List.Add(CommSettings = new MutableString("Kommunikationseinstellungen"));
      m_List.Add(Relative = new MutableString("relativ"));
      m_List.Add(Workpiece = new MutableString("Werkstück"));

      m_List.Add(TransferAnalyze = new MutableString("Datei(en) werden analysiert..."));
      m_List.Add(TransferCalcExeTime = new MutableString("Bearbeitungszeit wird berechnet..."));
      m_List.Add(TransferDownload = new MutableString("Datei(en) werden übertragen..."));
      m_List.Add(TransferAbort = new MutableString("Übertragung wird abgebrochen..."));
      m_List.Add(CloseStrQuitErr = new MutableString("Bitte Schutztüre schliessen und eventuelle Fehlermeldungen quittieren."));
      // The numbered suffixes follow a step sequence in the texts: asking whether to abort,
      // loosening the blank's screws, opening the collet, removing blank and tool, picking up T1,
      // and reporting the spindle error as solved.
      m_List.Add(SolveSplErr0 = new MutableString("Spindelantrieb nicht bereit. Kontrollieren Sie, ob das Werkzeug im Rohling festsitzt. Wollen Sie das laufende Programm abbrechen und das Werkzeug aus der Spannzange entfernen?"));
      m_List.Add(SolveSplErr1 = new MutableString("Lösen Sie bitte die Befestigungsschrauben des Rohlings."));
      m_List.Add(SolveSplErr2 = new MutableString("Spannzange wird geöffnet..."));
      m_List.Add(SolveSplErr3 = new MutableString("Bitte Rohling entfernen und Werkzeug aus der Spannzange entnehmen. Im weiteren Schritt wird Werkzeug T1 aufgenommen."));
      m_List.Add(SolveSplErr4 = new MutableString("Werkzeug T1 wird aufgenommen..."));
      m_List.Add(SolveSplErr5 = new MutableString("Spindel-Antriebsfehler wurde behoben."));

      m_List.Add(MoveToPosPlacement = new MutableString("Bestückungsposition wird angefahren..."));
      m_List.Add(Connect = new MutableString("Verbinden"));
      m_List.Add(Disconnect = new MutableString("Trennen"));
      m_List.Add(Customer = new MutableString("Kunde"));
      m_List.Add(Patient = new MutableString("Patient"));
      m_List.Add(Indication = new MutableString("Indikation"));
      m_List.Add(Blank = new MutableString("Rohling"));
      m_List.Add(BlankHolder = new MutableString("Rohlingshalter"));
      m_List.Add(Process = new MutableString("Prozess"));
      m_List.Add(Dry = new MutableString("trocken"));
      m_List.Add(Wet = new MutableString("nass"));
      m_List.Add(ProcessMethod = new MutableString("Methode"));
      m_List.Add(ProcessMethodDry = new MutableString("Trockenbearbeitung"));
      m_List.Add(ProcessMethodWet = new MutableString("Nassbearbeitung"));
      m_List.Add(AbrasionFactor = new MutableString("Verschleissfaktor"));
      m_List.Add(Abs = new MutableString("Absaugung"));
      m_List.Add(Slf = new MutableString("Spindel-Luft"));
      m_List.Add(Khl = new MutableString("Kühlmittel"));
      m_List.Add(Sfr = new MutableString("Sichtfenster-Reinigung"));

      m_List.Add(InfoInvalid = new MutableString("Fehlerhafte Informationsdatei"));
      m_List.Add(File = new MutableString("Datei"));
      m_List.Add(Path = new MutableString("Pfad"));
      m_List.Add(Folder = new MutableString("Ordner"));
      m_List.Add(Date = new MutableString("Datum"));
      m_List.Add(Time = new MutableString("Uhrzeit"));
      m_List.Add(Name = new MutableString("Name"));
      m_List.Add(Material = new MutableString("Material"));
      m_List.Add(Color = new MutableString("Farbe"));
      m_List.Add(Number = new MutableString("Nummer"));
      m_List.Add(Slot = new MutableString("Slot"));
      m_List.Add(Part = new MutableString("Teil"));
      m_List.Add(Parts = new MutableString("Teile"));
      m_List.Add(Construction = new MutableString("Konstruktion"));
      m_List.Add(Constructions = new MutableString("Konstruktionen"));
      m_List.Add(StlFile = new MutableString("STL-Datei"));
      // Same default text as LocationMsc, but a separate object and list entry.
      m_List.Add(Machine = new MutableString("Maschine"));
      m_List.Add(MtncNext = new MutableString("Nächste Wartung"));
      m_List.Add(MtncFree = new MutableString("wartungsfrei"));
      m_List.Add(ToolSet = new MutableString("Werkzeugsatz"));
      m_List.Add(ToolSetUndefined = new MutableString("undefiniert"));
      // This text and the four that follow are the ones GetToolSetString chooses from;
      // ToolSetUndefined is its fallback.
      m_List.Add(ToolSetMillStd20 = new MutableString("Fräser (T1=2.0)"));
      m_List.Add(ToolSetMillStd25 = new MutableString("Fräser (Standard)"));
      m_List.Add(ToolSetMillPMMA = new MutableString("Fräser (PMMA)"));
      m_List.Add(ToolSetMillSintron = new MutableString("Fräser (Sintron)"));
      m_List.Add(ToolSetGrind = new MutableString("Schleifer"));
      // The two blank-holder texts GetBlankHolderString chooses from.
      m_List.Add(BlankHolderMill = new MutableString("Standard (Fräser)"));
      m_List.Add(BlankHolderGrind = new MutableString("Glaskeramik (Schleifer)"));
      m_List.Add(Recommended = new MutableString("empfohlen"));

      // Each ParkTool text pairs with the plain text on the next line, which names the same task
      // without parking the tool first.
      m_List.Add(ParkToolTurnWorkpiece = new MutableString("Werkzeug ablegen und Werkstück wenden"));
      m_List.Add(TurnWorkpiece = new MutableString("Werkstück wenden"));
      m_List.Add(ParkToolBlankHolderChange = new MutableString("Werkzeug ablegen und Rohlingshalter wechseln"));
      m_List.Add(BlankHolderChange = new MutableString("Rohlingshalter wechseln"));
      m_List.Add(ParkToolCleanWorkspace = new MutableString("Werkzeug ablegen und Arbeitsraum reinigen"));
      m_List.Add(CleanWorkspace = new MutableString("Arbeitsraum reinigen"));
      m_List.Add(SwActualizationRequired = new MutableString("Software-Aktualisierung erforderlich"));
    }


    /// <summary>
    /// Maps a tool-set code to its display name by comparing it against the constants of
    /// S1275.ToolSet in a fixed order and taking the first match. Any code matching none of them,
    /// for example a negative number, gives the ToolSetUndefined text. So the result always has a
    /// name part and is never empty, provided the fields were set by the constructor.
    /// </summary>
    public string GetToolSetString(int nToolSet, bool bUseToolSetPrefix) {
      // Starts empty so that the optional prefix and the name can be appended one after the other.
      string sToolSet = "";

      if (bUseToolSetPrefix) {
        // If Text returns the constructor's text, a prefix call for the PMMA code gives
        // "Werkzeugsatz: Fräser (PMMA)", and without the flag only "Fräser (PMMA)".
        sToolSet += ToolSet.Text + ": ";
      }

      // The type name must be written out with its namespace, because plain ToolSet here means
      // this class's MutableString field.
      if (nToolSet == S1275.ToolSet.MillStd20) {
        sToolSet += ToolSetMillStd20.Text;
      }
      else if (nToolSet == S1275.ToolSet.MillStd25) {
        sToolSet += ToolSetMillStd25.Text;
      }
      else if (nToolSet == S1275.ToolSet.MillPMMA) {
        sToolSet += ToolSetMillPMMA.Text;
      }
      else if (nToolSet == S1275.ToolSet.Grind) {
        sToolSet += ToolSetGrind.Text;
      }
      else if (nToolSet == S1275.ToolSet.MillSintron) {
        sToolSet += ToolSetMillSintron.Text;
      }
      else {
        // Reached for every code that matched none of the constants above, including values from
        // the S1275.ToolSet type that have no branch here.
        sToolSet += ToolSetUndefined.Text;
      }

      // Returns either the label, colon, space and name, or the name alone.
      return sToolSet;
    }


    /// <summary>
    /// Maps a blank-holder code to its display name. Only code 2 selects the grinding holder; every
    /// other value, including 0, 1 and negative numbers, falls back to the milling holder. So the
    /// result is never empty, provided the fields were set by the constructor.
    /// </summary>
    public string GetBlankHolderString(int nBlankHolder, bool bUseToolSetPrefix) {
      string sBlankHolder = "";

      // When the flag is true, the label added here is BlankHolder's text, not ToolSet's.
      if (bUseToolSetPrefix) {
        sBlankHolder += BlankHolder.Text + ": ";
      }

      switch (nBlankHolder) {
        // With the prefix, code 2 gives "Rohlingshalter: Glaskeramik (Schleifer)" if Text returns
        // the constructor texts.
        case 2:
          sBlankHolder += BlankHolderGrind.Text;
          break;
        // Catches all codes but 2. For example, code 5 without the prefix gives "Standard
        // (Fräser)".
        default:
          sBlankHolder += BlankHolderMill.Text;
          break;
      }

      // Returns either the label, colon, space and holder name, or the holder name alone.
      return sBlankHolder;
    }

  }
}
