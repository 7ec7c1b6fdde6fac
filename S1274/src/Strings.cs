/*
 * Holds the program's German user-interface texts as public MutableString fields. The constructor
 * creates each entry with a default text and adds it to one list that callers reach through List.
 * Most entries are plain labels, prompts and messages that other code reads by field name. The
 * methods at the end turn numeric codes for axes, tool sets and blank holders into display text by
 * comparing the code with constants or fixed cases and returning the matching entry's Text. For
 * blank holders, App.Config.MachineTypeCS chooses between fixed English names written into the
 * code and the entries held here.
 */
using System.Collections.Generic;
using EST1275;

namespace S1274 {
	/// <summary>
	/// Each public field names one text entry, so code can read a specific text directly, while
	/// List gives all entries the constructor created as one sequence. Because the same entry is
	/// reached both ways, the field declarations and the constructor's Add statements have to be
	/// kept in step when an entry is added or removed.
	/// </summary>
	public class Strings {
		/// <summary>
		/// The MsgAsk fields hold yes/no style questions, such as whether to overwrite or delete a
		/// file, save changes, re-measure a tool, open the collet or update the machine software;
		/// their default texts end in a question mark.
		/// </summary>
		public MutableString MsgAskFileOverwrite;
		public MutableString MsgAskFileDelete;
		public MutableString MsgAskFileSaveNew;
		public MutableString MsgAskFileSaveChanges;
		public MutableString MsgAskDeleteMsgHst;
		public MutableString MsgAskDelete;
		public MutableString MsgAskDeleteFile;
		public MutableString MsgAskToolGetLen;
		public MutableString MsgAskToolNew;
		public MutableString MsgAskSpzOpen;
		public MutableString MsgAskReconnect;
		public MutableString MsgAskUpdate;
		public MutableString MsgAskPrgStartKhlWar;
		public MutableString MsgAskBlankHolder;
		/// <summary>
		/// Both MsgHmi texts concern the running program itself: one reports that it is already
		/// active, the other that its version is too old.
		/// </summary>
		public MutableString MsgHmiAlreadyRunning;
		public MutableString MsgHmiSwDowngradeNotAllowed;
		/// <summary>
		/// Error texts for file access: a file that cannot be opened, cannot be created, or a
		/// required file that was not found.
		/// </summary>
		public MutableString MsgErrFileOpen;
		public MutableString MsgErrFileCreate;
		public MutableString MsgErrFileExist;
		/// <summary>
		/// Both texts are notices rather than questions: a value may only change while stopped, and
		/// the reference sensor position changed so machine parameters are adjusted.
		/// </summary>
		public MutableString MsgValueChangeAtStopOnly;
		public MutableString MsgRefDevSensor;
		/// <summary>
		/// The ToolTip texts describe buttons; the play and pause tips mention that the space bar
		/// does the same, and the control-position tip mentions a long press on a machine key.
		/// </summary>
		public MutableString ToolTipAssignTool0;
		public MutableString ToolTipControlPos;
		public MutableString ToolTipFiles;
		public MutableString ToolTipPlay;
		public MutableString ToolTipPause;
		public MutableString ToolTipReset;
		public MutableString ToolTipService;
		/// <summary>
		/// The Pos texts name machine positions such as the workpiece zero point, tool 1, tool
		/// length measurement, service, control and the blank magazine.
		/// </summary>
		public MutableString PosWksRef;
		public MutableString PosTool1;
		public MutableString PosWze1;
		public MutableString PosTl;
		public MutableString PosService;
		public MutableString PosControl;
		public MutableString PosBcBlank;
		public MutableString PosBcHc;
		/// <summary>
		/// The Nc texts report faults found while checking NC program lines: wrong decimal
		/// separator or number format, missing or negative value, repeated arguments, unsupported
		/// T, G or M codes, moves beyond the end positions and lines that mix a position with G04,
		/// G08, T or S.
		/// </summary>
		public MutableString NcSyntaxDecimalSign;
		public MutableString NcSyntaxNumberFormat;
		public MutableString NcSyntaxValueMissing;
		public MutableString NcSyntaxValueNegative;
		/// <summary>
		/// The default text of NcSyntaxMultiArgs stops after the German word for "of", so the
		/// repeated item has to be appended by whoever shows it.
		/// </summary>
		public MutableString NcSyntaxMultiArgs;
		public MutableString NcUnsupportedT;
		public MutableString NcUnsupportedG;
		public MutableString NcUnsupportedM;
		public MutableString NcWksNotAbs;
		public MutableString NcMoveOffLimits;
		public MutableString NcMoveOffLimitsPosTrf;
		public MutableString NcKhlNotSupported;
		public MutableString NcPosWithControl;
		/// <summary>
		/// Errors in TCP/IP settings: the general setting, the IP address, the default gateway and
		/// the subnet mask.
		/// </summary>
		public MutableString ErrTcpIp;
		public MutableString ErrTcpIpAddr;
		public MutableString ErrTcpIpAddrGateway;
		public MutableString ErrTcpIpSubNetMask;
		/// <summary>
		/// Severity and category labels for messages, from critical error down to information.
		/// </summary>
		public MutableString CriticalError;
		public MutableString Error;
		public MutableString Stop;
		public MutableString Warning;
		public MutableString Info;
		/// <summary>
		/// Password outcomes: wrong password, expired password and too many failed attempts.
		/// </summary>
		public MutableString PasswordInvalid;
		public MutableString PasswordExpired;
		public MutableString MaxPasswordRetriesExceeded;
		/// <summary>
		/// Short labels for machine state, message table columns and dialog buttons.
		/// </summary>
		public MutableString Run;
		public MutableString Ready;
		public MutableString Type;
		public MutableString Location;
		public MutableString Message;
		public MutableString CommandToMachine;
		public MutableString Start;
		public MutableString Cancel;
		public MutableString Abort;
		public MutableString Close;
		public MutableString Delete;
		public MutableString Next;
		/// <summary>
		/// LocationApp and LocationMsc label where a message came from, the application or the
		/// machine.
		/// </summary>
		public MutableString LocationApp;
		public MutableString LocationMsc;
		public MutableString ApplyMscParam;
		public MutableString NoPrgLoaded;
		/// <summary>
		/// Connection status texts, from searching and connecting to timeout, invalid and missing
		/// connections, plus the serial-port and network-interface choices.
		/// </summary>
		public MutableString Wlan;
		public MutableString Connecting;
		public MutableString Connected;
		public MutableString NotConnected;
		public MutableString ConnectionTimeout;
		public MutableString NoConnection;
		public MutableString InvalidConnection;
		public MutableString NoSerialConnection;
		public MutableString AllNetworkInterfaces;
		public MutableString RestartIfRequired;
		/// <summary>
		/// General one-word answers and labels; Unknown and ToolLenUnknown share the same default
		/// text but are separate entries.
		/// </summary>
		public MutableString Yes;
		public MutableString No;
		public MutableString Ok;
		public MutableString PleaseWait;
		public MutableString Remaining;
		public MutableString Unknown;
		public MutableString Now;
		public MutableString Front;
		public MutableString Top;
		public MutableString Left;
		public MutableString Enabled;
		public MutableString Disabled;
		/// <summary>
		/// Machine part and tool names, tool length states, file generation and transfer actions
		/// and the folder-browse captions.
		/// </summary>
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
		/// <summary>
		/// The Init texts are shown while machines are searched, selected, connected, initialised
		/// and updated.
		/// </summary>
		public MutableString SearchSSID;
		public MutableString InitSearchMachines;
		public MutableString InitNoMscAvailable;
		public MutableString InitSelect;
		public MutableString InitConnect;
		public MutableString InitRun;
		public MutableString InitUpdate;
		/// <summary>
		/// Program-delay texts end in a colon because a remaining time is shown after them.
		/// </summary>
		public MutableString ErrVerify;
		public MutableString PrgDelayTime;
		public MutableString PrgDelayTimeSplWarmup;
		public MutableString SetupCalibration;
		public MutableString MscParam;
		public MutableString CommSettings;
		public MutableString Relative;
		public MutableString Workpiece;
		/// <summary>
		/// Transfer texts describe the stages of sending program files: analysing, computing
		/// machining time, downloading and aborting.
		/// </summary>
		public MutableString TransferAnalyze;
		public MutableString TransferCalcExeTime;
		public MutableString TransferDownload;
		public MutableString TransferAbort;
		/// <summary>
		/// SolveSplErr0 to SolveSplErr5 are the steps of one recovery sequence for a spindle-drive
		/// error, in numeric order: ask whether to abort, loosen the blank screws, open the collet,
		/// remove blank and tool, pick up tool T1, and report that the error is cleared.
		/// </summary>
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
		public MutableString MachineReset;
		public MutableString IpAddress;
		/// <summary>
		/// Order and blank data labels: customer, patient, indication, blank, sub-blanks, position
		/// and holder.
		/// </summary>
		public MutableString Customer;
		public MutableString Patient;
		public MutableString Indication;
		public MutableString Blank;
		public MutableString SubBlanks;
		public MutableString Position;
		public MutableString BlankHolder;
		/// <summary>
		/// Process labels for dry and wet machining, with short and long forms kept as separate
		/// entries.
		/// </summary>
		public MutableString Process;
		public MutableString Dry;
		public MutableString Wet;
		public MutableString ProcessMethod;
		public MutableString ProcessMethodDry;
		public MutableString ProcessMethodWet;
		public MutableString AbrasionFactor;
		/// <summary>
		/// Names of supply functions: spindle drive, supply unit, extraction, spindle air, coolant
		/// and window cleaning.
		/// </summary>
		public MutableString SplDrv;
		public MutableString SupplyUnit;
		public MutableString Abs;
		public MutableString Slf;
		public MutableString Khl;
		public MutableString Sfr;
		public MutableString InfoInvalid;
		/// <summary>
		/// File, folder and file-list column labels.
		/// </summary>
		public MutableString File;
		public MutableString Path;
		public MutableString Folder;
		public MutableString FolderNotFound;
		public MutableString ReadingFiles;
		public MutableString Date;
		public MutableString Time;
		public MutableString Name;
		public MutableString Material;
		public MutableString Color;
		/// <summary>
		/// BlankArea is the heading; BlankAreaTotal, BlankAreaRemaining and BlankAreaRequired are
		/// the total, available and required amounts shown beneath it.
		/// </summary>
		public MutableString BlankArea;
		public MutableString BlankAreaTotal;
		public MutableString BlankAreaRemaining;
		public MutableString BlankAreaRequired;
		/// <summary>
		/// Labels for blank identification, parts and constructions, the STL file and the machine.
		/// </summary>
		public MutableString ProductCode;
		public MutableString Number;
		public MutableString Slot;
		public MutableString Part;
		public MutableString Parts;
		public MutableString Construction;
		public MutableString Constructions;
		public MutableString StlFile;
		public MutableString Machine;
		/// <summary>
		/// Maintenance labels: when the next service is due, or that none is needed.
		/// </summary>
		public MutableString MtncNext;
		public MutableString MtncFree;
		/// <summary>
		/// ToolSet is the prefix label GetToolSetString puts before a tool-set name; the
		/// ToolSetMill and ToolSetGrind entries are the names it picks from, and ToolSetUndefined
		/// is its fallback.
		/// </summary>
		public MutableString ToolSet;
		public MutableString ToolSetUndefined;
		public MutableString ToolSetMillStd20;
		public MutableString ToolSetMillStd25;
		public MutableString ToolSetMillPMMA;
		public MutableString ToolSetMillSintron;
		public MutableString ToolSetMillPoly;
		public MutableString ToolSetMillTiForms;
		public MutableString ToolSetMillDWax;
		public MutableString ToolSetMillDSet;
		public MutableString ToolSetMillRotoPink;
		public MutableString ToolSetMillModel;
		public MutableString ToolSetMillPartials;
		public MutableString ToolSetGrind;
		public MutableString ToolSetGrindOrange;
		public MutableString ToolSetMillGrindComposite;
		public MutableString ToolSetGrindBLG;
		public MutableString ToolSetMillDiStandard;
		public MutableString ToolSetMillDiSintron;
		public MutableString ToolSetMillDiPMMA;
		public MutableString ToolSetMillGrindHybrid;
		/// <summary>
		/// Default blank-holder names chosen by GetBlankHolderName when App.Config.MachineTypeCS is
		/// false; BlankHolder6a and BlankHolder7a belong to the holder numbers 61 and 71.
		/// </summary>
		public MutableString BlankHolder1;
		public MutableString BlankHolder2;
		public MutableString BlankHolder3;
		public MutableString BlankHolder4;
		public MutableString BlankHolder5;
		public MutableString BlankHolder6;
		public MutableString BlankHolder6a;
		public MutableString BlankHolder7;
		public MutableString BlankHolder7a;
		public MutableString BlankHolder8;
		/// <summary>
		/// Labels for expiry and for recommended or optimal choices.
		/// </summary>
		public MutableString ValidThru;
		public MutableString Recommended;
		public MutableString Optimal;
		/// <summary>
		/// Each ParkTool text is the same action as the entry after it, but with parking the tool
		/// first.
		/// </summary>
		public MutableString ParkToolTurnWorkpiece;
		public MutableString TurnWorkpiece;
		public MutableString ParkToolBlankHolderChange;
		public MutableString BlankHolderChange;
		public MutableString ParkToolCleanWorkspace;
		public MutableString CleanWorkspace;
		/// <summary>
		/// Software update notice and coolant-level states; CoolantLevelError defaults to a single
		/// question mark, shown when the level is not known.
		/// </summary>
		public MutableString SwActualizationRequired;
		public MutableString CoolantLevelError;
		public MutableString CoolantLevelMinimum;
		public MutableString CoolantLevelWarning;
		public MutableString CoolantLevelOk;
		/// <summary>
		/// Service actions: moving to the tool-change positions and opening or closing the tool
		/// magazine.
		/// </summary>
		public MutableString MoveToPosToolChange;
		public MutableString TmzOn;
		public MutableString TmzOff;
		/// <summary>
		/// Axis names returned by GetAxisString for the six axis constants.
		/// </summary>
		public MutableString AxisX;
		public MutableString AxisY;
		public MutableString AxisZ;
		public MutableString AxisA;
		public MutableString AxisB;
		public MutableString AxisC;

		/// <summary>
		/// This prefixed group holds texts about machine and blank registration with a server, its
		/// connection state and the blank area check; it is declared last but added to the list
		/// first.
		/// </summary>
		public MutableString AGLIVE_API_Fehler;
		public MutableString AGLIVE_angemeldet;
		public MutableString AGLIVE_keine_Verbindung;
		public MutableString AGLIVE_Maschine_nicht_registriert;
		public MutableString AGLIVE_Maschine_wird_registriert;
		public MutableString AGLIVE_Maschine_ist_registriert;
		/// <summary>
		/// The default text contains the token #N for a number of remaining jobs; nothing in this
		/// class replaces it, so a caller must substitute the count before display.
		/// </summary>
		public MutableString AGLIVE_Es_sind_noch_N_Arbeiten_ohne_Registrierung_moeglich;
		public MutableString AGLIVE_Es_sind_keine_Arbeiten_mehr_ohne_Registrierung_moeglich;
		public MutableString AGLIVE_Ihre_Maschine_kann_nicht_registriert_werden;
		public MutableString AGLIVE_Ihre_Maschine_wurde_nicht_gefunden;
		public MutableString AGLIVE_Ihre_Maschine_wurde_mit_einem_anderen_Benutzerkonto_registriert;
		public MutableString AGLIVE_Maschinenstatus_konnte_nicht_ermittelt_werden;
		public MutableString AGLIVE_Maschinenstatus_konnte_nicht_aktualisiert_werden;
		public MutableString AGLIVE_Verfuegbare_Flaeche_nicht_ausreichend;
		public MutableString AGLIVE_Flaeche_kann_nicht_berechnet_werden;
		public MutableString AGLIVE_Keine_Server_Verbindung;
		public MutableString AGLIVE_Rohling_ohne_Produkt_Code;
		public MutableString AGLIVE_unbekannter_Rohling;
		public MutableString AGLIVE_Rohling_von_einem_anderen_Benutzer_registriert;
		public MutableString AGLIVE_Rohling_kann_nicht_registriert_werden;
		public MutableString AGLIVE_Rohlingsinformationen_konnten_nicht_ermittelt_werden;

		/// <summary>
		/// Filled only by the constructor, in the order of its Add statements, not in the order of
		/// the field declarations.
		/// </summary>
		private List<MutableString> m_List = new List<MutableString>();
		/// <summary>
		/// Returns the list instance itself rather than a copy, so anything a caller adds to or
		/// removes from it is seen by every later reader of List.
		/// </summary>
		public List<MutableString> List { get { return m_List; } }
		/// <summary>
		/// Each statement creates one entry, stores it in its field and adds the same entry to
		/// m_List in one expression, so a field and its list slot are set together. Default texts
		/// are not unique: several entries start with equal text, so text alone does not identify
		/// an entry in the list.
		/// </summary>
		public Strings() {
			// The prefixed group is added before all other entries, so it occupies the first
			// positions of List.
			m_List.Add(AGLIVE_API_Fehler = new MutableString("API-Fehler"));
			m_List.Add(AGLIVE_angemeldet = new MutableString("angemeldet"));
			m_List.Add(AGLIVE_keine_Verbindung = new MutableString("keine Verbindung"));
			m_List.Add(AGLIVE_Maschine_nicht_registriert = new MutableString("Ihre Maschine ist noch nicht registriert. Maschine jetzt registrieren?"));
			m_List.Add(AGLIVE_Maschine_wird_registriert = new MutableString("Maschine wird registriert..."));
			m_List.Add(AGLIVE_Maschine_ist_registriert = new MutableString("Ihre Maschine wurde erfolgreich registriert."));
			m_List.Add(AGLIVE_Es_sind_noch_N_Arbeiten_ohne_Registrierung_moeglich = new MutableString("Es sind noch #N Arbeiten ohne Registrierung möglich."));
			m_List.Add(AGLIVE_Es_sind_keine_Arbeiten_mehr_ohne_Registrierung_moeglich = new MutableString("Es sind keine Arbeiten mehr ohne Registrierung möglich."));
			m_List.Add(AGLIVE_Ihre_Maschine_kann_nicht_registriert_werden = new MutableString("Ihre Maschine kann nicht registriert werden."));
			m_List.Add(AGLIVE_Ihre_Maschine_wurde_nicht_gefunden = new MutableString("Ihre Maschine wurde nicht gefunden."));
			m_List.Add(AGLIVE_Ihre_Maschine_wurde_mit_einem_anderen_Benutzerkonto_registriert = new MutableString("Ihre Maschine wurde mit einem anderen Benutzerkonto registriert."));
			m_List.Add(AGLIVE_Maschinenstatus_konnte_nicht_ermittelt_werden = new MutableString("Maschinenstatus konnte nicht ermittelt werden."));
			m_List.Add(AGLIVE_Maschinenstatus_konnte_nicht_aktualisiert_werden = new MutableString("Maschinenstatus konnte nicht aktualisiert werden."));
			m_List.Add(AGLIVE_Verfuegbare_Flaeche_nicht_ausreichend = new MutableString("Verfügbare Fläche nicht ausreichend"));
			m_List.Add(AGLIVE_Flaeche_kann_nicht_berechnet_werden = new MutableString("Fläche kann nicht berechnet werden"));
			m_List.Add(AGLIVE_Keine_Server_Verbindung = new MutableString("Keine Server-Verbindung"));
			m_List.Add(AGLIVE_Rohling_ohne_Produkt_Code = new MutableString("Rohling ohne Produkt-Code"));
			m_List.Add(AGLIVE_unbekannter_Rohling = new MutableString("unbekannter Rohling"));
			// The two blank-registration failures are added in the reverse of their declaration
			// order, so list positions do not follow the declarations here.
			m_List.Add(AGLIVE_Rohling_kann_nicht_registriert_werden = new MutableString("Rohling kann nicht registriert werden"));
			m_List.Add(AGLIVE_Rohling_von_einem_anderen_Benutzer_registriert = new MutableString("Rohling von einem anderen Benutzer registriert"));
			m_List.Add(AGLIVE_Rohlingsinformationen_konnten_nicht_ermittelt_werden = new MutableString("Rohlingsinformationen konnten nicht ermittelt werden"));

			// MsgAskFileDelete and MsgAskDeleteFile get the same default text but remain two
			// separate entries.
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
			// Reports that another instance of the program is already running.
			m_List.Add(MsgHmiAlreadyRunning = new MutableString("SolteDor ist bereits aktiv"));
			// The default text ends in a colon and a space so the required version can be appended
			// directly after it.
			m_List.Add(MsgHmiSwDowngradeNotAllowed = new MutableString("Ihre Software-Version ist veraltet, bitte verwenden Sie diese Version (oder eine neuere): "));
			m_List.Add(MsgErrFileOpen = new MutableString("Datei kann nicht geöffnet werden"));
			m_List.Add(MsgErrFileCreate = new MutableString("Datei kann nicht erzeugt werden"));
			m_List.Add(MsgErrFileExist = new MutableString("Erforderliche Datei nicht gefunden"));
			m_List.Add(MsgValueChangeAtStopOnly = new MutableString("Nur im Stillstand zulässig"));
			m_List.Add(MsgRefDevSensor = new MutableString("Die Position des Referenzsensors hat sich geändert. Maschinenparameter werden automatisch angepasst."));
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
			m_List.Add(PosBcBlank = new MutableString("Rohlingsmagazin Rohling"));
			m_List.Add(PosBcHc = new MutableString("Halterklemmung"));
			m_List.Add(NcSyntaxDecimalSign = new MutableString("unzulässiges Dezimaltrennzeichen"));
			m_List.Add(NcSyntaxNumberFormat = new MutableString("falsches Zahlenformat"));
			m_List.Add(NcSyntaxValueMissing = new MutableString("kein Wert angegeben"));
			m_List.Add(NcSyntaxValueNegative = new MutableString("Wert darf nicht negativ sein"));
			m_List.Add(NcSyntaxMultiArgs = new MutableString("Mehrfach-Angabe von"));
			m_List.Add(NcUnsupportedT = new MutableString("Unzulässige Werkzeugnummer"));
			m_List.Add(NcUnsupportedG = new MutableString("Nicht unterstützte G-Funktion"));
			m_List.Add(NcUnsupportedM = new MutableString("Nicht unterstützte M-Funktion"));
			m_List.Add(NcMoveOffLimits = new MutableString("Ungültiger Fahrbefehl (Endlage würde überschritten werden)"));
			m_List.Add(NcMoveOffLimitsPosTrf = new MutableString("Endlagenüberschreitung aufgrund Schräglagen-Kompensation"));
			m_List.Add(NcKhlNotSupported = new MutableString("Maschine unterstützt keine Nassbearbeitung (M08 nicht zulässig)"));
			m_List.Add(NcPosWithControl = new MutableString("Position und G04, G08, T oder S in derselben Zeile nicht zulässig"));
			m_List.Add(ErrTcpIp = new MutableString("Fehlerhafte TCP/IP-Einstellung"));
			m_List.Add(ErrTcpIpAddr = new MutableString("IP-Adresse ungültig"));
			m_List.Add(ErrTcpIpAddrGateway = new MutableString("Default Gateway ungültig"));
			m_List.Add(ErrTcpIpSubNetMask = new MutableString("Subnet Mask ungültig"));
			m_List.Add(CriticalError = new MutableString("Kritischer Fehler"));
			m_List.Add(Error = new MutableString("Fehler"));
			m_List.Add(Stop = new MutableString("Stop"));
			m_List.Add(Warning = new MutableString("Warnung"));
			m_List.Add(Info = new MutableString("Information"));
			m_List.Add(PasswordInvalid = new MutableString("Falsches Passwort - neu eingeben"));
			m_List.Add(PasswordExpired = new MutableString("Passwort abgelaufen - bitte neues beantragen"));
			m_List.Add(MaxPasswordRetriesExceeded = new MutableString("Sie haben das Passwort zu oft falsch eingegeben"));
			m_List.Add(Run = new MutableString("Betrieb"));
			m_List.Add(Ready = new MutableString("Bereit"));
			m_List.Add(Type = new MutableString("Typ"));
			m_List.Add(Location = new MutableString("Ort"));
			m_List.Add(Message = new MutableString("Meldung"));
			m_List.Add(CommandToMachine = new MutableString("Kommando zur Maschine"));
			// Cancel and Abort get the same default text; Start is added after both, although it
			// is declared before them.
			m_List.Add(Cancel = new MutableString("Abbrechen"));
			m_List.Add(Abort = new MutableString("Abbrechen"));
			m_List.Add(Start = new MutableString("Start"));
			m_List.Add(Close = new MutableString("Schliessen"));
			m_List.Add(Delete = new MutableString("Löschen"));
			m_List.Add(Next = new MutableString("Weiter >>"));
			m_List.Add(LocationApp = new MutableString("Anwendung"));
			m_List.Add(LocationMsc = new MutableString("Maschine"));
			m_List.Add(ApplyMscParam = new MutableString("Parameter werden übernommen..."));
			m_List.Add(NoPrgLoaded = new MutableString("Kein Programm geladen"));
			m_List.Add(Wlan = new MutableString("WLAN"));
			m_List.Add(Connecting = new MutableString("Verbindung wird hergestellt..."));
			m_List.Add(Connected = new MutableString("verbunden"));
			m_List.Add(NotConnected = new MutableString("Nicht verbunden"));
			// NoConnection is added before ConnectionTimeout, the reverse of the declaration
			// order, and has the same default text as the prefixed no-connection entry.
			m_List.Add(NoConnection = new MutableString("keine Verbindung"));
			m_List.Add(ConnectionTimeout = new MutableString("Verbindung unterbrochen"));
			m_List.Add(InvalidConnection = new MutableString("Ungültige Verbindung"));
			m_List.Add(NoSerialConnection = new MutableString("Keine serielle Verbindung (RS232) verfügbar"));
			m_List.Add(AllNetworkInterfaces = new MutableString("Alle (Standard)"));
			m_List.Add(RestartIfRequired = new MutableString("Maschine automatisch neu starten, falls erforderlich"));
			m_List.Add(Yes = new MutableString("Ja"));
			m_List.Add(No = new MutableString("Nein"));
			m_List.Add(Ok = new MutableString("OK"));
			m_List.Add(PleaseWait = new MutableString("bitte warten..."));
			m_List.Add(Remaining = new MutableString("verbleibend"));
			m_List.Add(Unknown = new MutableString("unbekannt"));
			m_List.Add(Now = new MutableString("jetzt"));
			m_List.Add(Front = new MutableString("vorne"));
			m_List.Add(Top = new MutableString("oben"));
			m_List.Add(Left = new MutableString("links"));
			m_List.Add(Enabled = new MutableString("aktiviert"));
			m_List.Add(Disabled = new MutableString("deaktiviert"));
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
			m_List.Add(SearchSSID = new MutableString("suche SSID..."));
			m_List.Add(InitSearchMachines = new MutableString("Maschinen werden gesucht..."));
			m_List.Add(InitNoMscAvailable = new MutableString("Keine Maschine verfügbar"));
			m_List.Add(InitSelect = new MutableString("Welche Maschine wollen Sie verwenden?"));
			m_List.Add(InitConnect = new MutableString("Verbindung mit der Maschine wird hergestellt..."));
			m_List.Add(InitRun = new MutableString("Initialisierung..."));
			m_List.Add(InitUpdate = new MutableString("Maschinensoftware wird aktualisiert..."));
			m_List.Add(ErrVerify = new MutableString("Fehler Verifizierung"));
			m_List.Add(PrgDelayTime = new MutableString("Programm in Warteschleife, verbleibende Zeit:"));
			m_List.Add(PrgDelayTimeSplWarmup = new MutableString("Spindel-Warmlauf aktiv, verbleibende Zeit:"));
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
			m_List.Add(SolveSplErr0 = new MutableString("Spindelantrieb nicht bereit. Kontrollieren Sie, ob das Werkzeug im Rohling festsitzt. Wollen Sie das laufende Programm abbrechen und das Werkzeug aus der Spannzange entfernen?"));
			m_List.Add(SolveSplErr1 = new MutableString("Lösen Sie bitte die Befestigungsschrauben des Rohlings."));
			m_List.Add(SolveSplErr2 = new MutableString("Spannzange wird geöffnet..."));
			m_List.Add(SolveSplErr3 = new MutableString("Bitte Rohling entfernen und Werkzeug aus der Spannzange entnehmen. Im weiteren Schritt wird Werkzeug T1 aufgenommen."));
			m_List.Add(SolveSplErr4 = new MutableString("Werkzeug T1 wird aufgenommen..."));
			m_List.Add(SolveSplErr5 = new MutableString("Spindel-Antriebsfehler wurde behoben."));
			m_List.Add(MoveToPosPlacement = new MutableString("Bestückungsposition wird angefahren..."));
			m_List.Add(Connect = new MutableString("Verbinden"));
			m_List.Add(Disconnect = new MutableString("Trennen"));
			m_List.Add(MachineReset = new MutableString("Maschine wird neu gestartet..."));
			m_List.Add(IpAddress = new MutableString("IP-Adresse"));
			m_List.Add(Customer = new MutableString("Kunde"));
			m_List.Add(Patient = new MutableString("Patient"));
			m_List.Add(Indication = new MutableString("Indikation"));
			m_List.Add(Blank = new MutableString("Rohling"));
			m_List.Add(SubBlanks = new MutableString("Teil-Rohlinge"));
			m_List.Add(Position = new MutableString("Position"));
			m_List.Add(BlankHolder = new MutableString("Rohlingshalter"));
			m_List.Add(Process = new MutableString("Prozess"));
			m_List.Add(Dry = new MutableString("trocken"));
			m_List.Add(Wet = new MutableString("nass"));
			m_List.Add(ProcessMethod = new MutableString("Methode"));
			m_List.Add(ProcessMethodDry = new MutableString("Trockenbearbeitung"));
			m_List.Add(ProcessMethodWet = new MutableString("Nassbearbeitung"));
			m_List.Add(AbrasionFactor = new MutableString("Verschleissfaktor"));
			m_List.Add(SplDrv = new MutableString("Spindelantrieb"));
			m_List.Add(SupplyUnit = new MutableString("Versorgungseinheit"));
			m_List.Add(Abs = new MutableString("Absaugung"));
			m_List.Add(Slf = new MutableString("Spindel-Luft"));
			m_List.Add(Khl = new MutableString("Kühlmittel"));
			m_List.Add(Sfr = new MutableString("Sichtfenster-Reinigung"));
			m_List.Add(InfoInvalid = new MutableString("Fehlerhafte Informationsdatei"));
			m_List.Add(File = new MutableString("Datei"));
			m_List.Add(Path = new MutableString("Pfad"));
			m_List.Add(Folder = new MutableString("Ordner"));
			m_List.Add(FolderNotFound = new MutableString("Ordner nicht gefunden"));
			m_List.Add(ReadingFiles = new MutableString("Dateien werden gelesen..."));
			m_List.Add(Date = new MutableString("Datum"));
			m_List.Add(Time = new MutableString("Uhrzeit"));
			m_List.Add(Name = new MutableString("Name"));
			m_List.Add(Material = new MutableString("Material"));
			m_List.Add(Color = new MutableString("Farbe"));
			m_List.Add(BlankArea = new MutableString("Fläche"));
			m_List.Add(BlankAreaTotal = new MutableString("gesamt"));
			m_List.Add(BlankAreaRemaining = new MutableString("verfügbar"));
			m_List.Add(BlankAreaRequired = new MutableString("erforderlich"));
			m_List.Add(ProductCode = new MutableString("Produkt-Code"));
			m_List.Add(Number = new MutableString("Nummer"));
			m_List.Add(Slot = new MutableString("Slot"));
			m_List.Add(Part = new MutableString("Teil"));
			m_List.Add(Parts = new MutableString("Teile"));
			m_List.Add(Construction = new MutableString("Konstruktion"));
			m_List.Add(Constructions = new MutableString("Konstruktionen"));
			m_List.Add(StlFile = new MutableString("STL-Datei"));
			m_List.Add(Machine = new MutableString("Maschine"));
			m_List.Add(MtncNext = new MutableString("Nächste Wartung"));
			m_List.Add(MtncFree = new MutableString("wartungsfrei"));
			m_List.Add(ToolSet = new MutableString("Werkzeugsatz"));
			m_List.Add(ToolSetUndefined = new MutableString("undefiniert"));
			// ToolSetMillStd20 differs from ToolSetMillStd25 by stating the size of tool T1
			// instead of the word Standard.
			m_List.Add(ToolSetMillStd20 = new MutableString("Fräser (T1=2.0)"));
			m_List.Add(ToolSetMillStd25 = new MutableString("Fräser (Standard)"));
			m_List.Add(ToolSetMillPMMA = new MutableString("Fräser (PMMA)"));
			m_List.Add(ToolSetMillSintron = new MutableString("Fräser (Sintron)"));
			m_List.Add(ToolSetMillPoly = new MutableString("Fräser (POLY)"));
			m_List.Add(ToolSetMillTiForms = new MutableString("Fräser (Ti-Forms)"));
			m_List.Add(ToolSetMillDWax = new MutableString("Fräser (D-Wax)"));
			m_List.Add(ToolSetMillDSet = new MutableString("Fräser (D-Set)"));
			m_List.Add(ToolSetMillRotoPink = new MutableString("Fräser (Roto Pink)"));
			m_List.Add(ToolSetMillModel = new MutableString("Fräser (Modelle)"));
			m_List.Add(ToolSetMillPartials = new MutableString("Fräser (Modellguss)"));
			m_List.Add(ToolSetGrind = new MutableString("Schleifer"));
			m_List.Add(ToolSetGrindOrange = new MutableString("Schleifer (ORANGE)"));
			m_List.Add(ToolSetMillGrindComposite = new MutableString("Fräser/Schleifer (Composite)"));
			m_List.Add(ToolSetGrindBLG = new MutableString("Schleifer (BLG)"));
			m_List.Add(ToolSetMillDiStandard = new MutableString("Fräser (Standard DI)"));
			m_List.Add(ToolSetMillDiSintron = new MutableString("Fräser (Sintron DI)"));
			m_List.Add(ToolSetMillDiPMMA = new MutableString("Fräser (PMMA DI)"));
			m_List.Add(ToolSetMillGrindHybrid = new MutableString("Fräser/Schleifer (Hybrid)"));
			// Numbering follows the holder codes that GetBlankHolderName uses; BlankHolder6a and
			// BlankHolder7a sit directly after 6 and 7 in the list.
			m_List.Add(BlankHolder1 = new MutableString("Standard"));
			m_List.Add(BlankHolder2 = new MutableString("Glaskeramik"));
			m_List.Add(BlankHolder3 = new MutableString("98mm"));
			m_List.Add(BlankHolder4 = new MutableString("Ti-Forms"));
			m_List.Add(BlankHolder5 = new MutableString("M2 (5X) D-Set"));
			m_List.Add(BlankHolder6 = new MutableString("M2 (5X) XL"));
			m_List.Add(BlankHolder6a = new MutableString("BDLoad"));
			m_List.Add(BlankHolder7 = new MutableString("Glaskeramik 3x4"));
			m_List.Add(BlankHolder7a = new MutableString("Blöcke 3x3"));
			m_List.Add(BlankHolder8 = new MutableString("98mm C-Clamp"));
			m_List.Add(ValidThru = new MutableString("gültig bis"));
			m_List.Add(Recommended = new MutableString("empfohlen"));
			m_List.Add(Optimal = new MutableString("optimal"));
			m_List.Add(ParkToolTurnWorkpiece = new MutableString("Werkzeug ablegen und Werkstück wenden"));
			m_List.Add(TurnWorkpiece = new MutableString("Werkstück wenden"));
			m_List.Add(ParkToolBlankHolderChange = new MutableString("Werkzeug ablegen und Rohlingshalter wechseln"));
			m_List.Add(BlankHolderChange = new MutableString("Rohlingshalter wechseln"));
			m_List.Add(ParkToolCleanWorkspace = new MutableString("Werkzeug ablegen und Arbeitsraum reinigen"));
			m_List.Add(CleanWorkspace = new MutableString("Arbeitsraum reinigen"));
			m_List.Add(SwActualizationRequired = new MutableString("Software-Aktualisierung erforderlich"));
			// The coolant states are added from unknown through empty and low to OK.
			m_List.Add(CoolantLevelError = new MutableString("?"));
			m_List.Add(CoolantLevelMinimum = new MutableString("leer"));
			m_List.Add(CoolantLevelWarning = new MutableString("niedrig"));
			m_List.Add(CoolantLevelOk = new MutableString("OK"));
			m_List.Add(MoveToPosToolChange = new MutableString("Werkzeug-Wechselpositionen anfahren"));
			m_List.Add(TmzOn = new MutableString("Werkzeugmagazin öffnen"));
			m_List.Add(TmzOff = new MutableString("Werkzeugmagazin schliessen"));
			// Added last, so the axis names close the list.
			m_List.Add(AxisX = new MutableString("X-Achse"));
			m_List.Add(AxisY = new MutableString("Y-Achse"));
			m_List.Add(AxisZ = new MutableString("Z-Achse"));
			m_List.Add(AxisA = new MutableString("A-Achse"));
			m_List.Add(AxisB = new MutableString("B-Achse"));
			m_List.Add(AxisC = new MutableString("C-Achse"));
		}

		/// <summary>
		/// Maps an axis code to its display name by comparing it, in turn, with the Axis constants
		/// X, Y, Z, A, B and C and returning the Text of the matching entry. The first matching
		/// comparison wins, so if two constants had the same value the earlier axis would be
		/// returned.
		/// </summary>
		public string GetAxisString(int nAxis) {
			if (nAxis == Axis.X) return AxisX.Text;
			if (nAxis == Axis.Y) return AxisY.Text;
			if (nAxis == Axis.Z) return AxisZ.Text;
			if (nAxis == Axis.A) return AxisA.Text;
			if (nAxis == Axis.B) return AxisB.Text;
			if (nAxis == Axis.C) return AxisC.Text;

			// The fallback is a fixed English literal, not an entry of the list, so it stays the
			// same whatever texts the entries hold.
			return "Axis ?";
		}
		/// <summary>
		/// Builds the display name of a tool-set code, optionally preceded by the ToolSet label.
		/// The code is compared with each EST1275.ToolSet constant in turn and the first match
		/// appends its entry's Text; because the final else appends ToolSetUndefined, the result
		/// always holds a name. With the default texts, MillStd25 and bUseToolSetPrefix true give
		/// "Werkzeugsatz: Fräser (Standard)", and an unknown code with the prefix off gives
		/// "undefiniert".
		/// </summary>
		public string GetToolSetString(int nToolSet, bool bUseToolSetPrefix) {
			string sRetVal = "";
			// The prefix is the label, a colon and a space, so it is added before the name is
			// appended.
			if (bUseToolSetPrefix) sRetVal += ToolSet.Text + ": ";
			// Inside this class the simple name ToolSet means the MutableString field, which hides
			// the type of the same name, so the constants have to be reached through the
			// namespace-qualified name.
			if (nToolSet == EST1275.ToolSet.MillStd20) sRetVal += ToolSetMillStd20.Text;
			else if (nToolSet == EST1275.ToolSet.MillStd25) sRetVal += ToolSetMillStd25.Text;
			else if (nToolSet == EST1275.ToolSet.MillPMMA) sRetVal += ToolSetMillPMMA.Text;
			else if (nToolSet == EST1275.ToolSet.MillSintron) sRetVal += ToolSetMillSintron.Text;
			else if (nToolSet == EST1275.ToolSet.MillPoly) sRetVal += ToolSetMillPoly.Text;
			else if (nToolSet == EST1275.ToolSet.MillTiForms) sRetVal += ToolSetMillTiForms.Text;
			else if (nToolSet == EST1275.ToolSet.MillDWax) sRetVal += ToolSetMillDWax.Text;
			else if (nToolSet == EST1275.ToolSet.MillDSet) sRetVal += ToolSetMillDSet.Text;
			else if (nToolSet == EST1275.ToolSet.MillRotoPink) sRetVal += ToolSetMillRotoPink.Text;
			else if (nToolSet == EST1275.ToolSet.MillModel) sRetVal += ToolSetMillModel.Text;
			else if (nToolSet == EST1275.ToolSet.MillPartials) sRetVal += ToolSetMillPartials.Text;
			else if (nToolSet == EST1275.ToolSet.Grind) sRetVal += ToolSetGrind.Text;
			else if (nToolSet == EST1275.ToolSet.GrindOrange) sRetVal += ToolSetGrindOrange.Text;
			else if (nToolSet == EST1275.ToolSet.MillGrindComposite) sRetVal += ToolSetMillGrindComposite.Text;
			else if (nToolSet == EST1275.ToolSet.GrindBLG) sRetVal += ToolSetGrindBLG.Text;
			else if (nToolSet == EST1275.ToolSet.MillDiStandard) sRetVal += ToolSetMillDiStandard.Text;
			else if (nToolSet == EST1275.ToolSet.MillDiSintron) sRetVal += ToolSetMillDiSintron.Text;
			else if (nToolSet == EST1275.ToolSet.MillDiPMMA) sRetVal += ToolSetMillDiPMMA.Text;
			else if (nToolSet == EST1275.ToolSet.MillGrindHybrid) sRetVal += ToolSetMillGrindHybrid.Text;
			else sRetVal += ToolSetUndefined.Text;
			// Returns the label plus name, or the name alone when the prefix flag is false.
			return sRetVal;
		}
		/// <summary>
		/// Returns the bare holder name for a holder code, used by GetBlankHolderNameString. Any
		/// code without a matching case leaves the result as an empty string, never null.
		/// </summary>
		private string GetBlankHolderName(int nBlankHolder) {
			string sRetVal = "";
			// On machines where MachineTypeCS is true, the names are fixed English literals in the
			// code rather than entries of the list, so changing the entries does not affect them.
			if (App.Config.MachineTypeCS) {
				// Only codes 1 to 6 have names on this machine type; 7, 8, 61 and 71 give an empty
				// string here.
				switch (nBlankHolder) {
				case 1:
					sRetVal = "Basic holder grinding";
					break;
				case 2:
					sRetVal = "Basic holder milling";
					break;
				case 3:
					sRetVal = "Rotation holder milling";
					break;
				case 4:
					sRetVal = "3x1 holder grinding";
					break;
				case 5:
					sRetVal = "3x1 holder milling";
					break;
				case 6:
					sRetVal = "Ivoclar holder grinding";
					break;
				}
			} else {
				// On other machine types the name is the Text of the matching BlankHolder entry,
				// for codes 1 to 8 plus 61 and 71.
				switch (nBlankHolder) {
				case 1:
					sRetVal = BlankHolder1.Text;
					break;
				case 2:
					sRetVal = BlankHolder2.Text;
					break;
				case 3:
					sRetVal = BlankHolder3.Text;
					break;
				case 4:
					sRetVal = BlankHolder4.Text;
					break;
				case 5:
					sRetVal = BlankHolder5.Text;
					break;
				case 6:
					sRetVal = BlankHolder6.Text;
					break;
				// Code 61 is the variant of holder 6 and code 71 that of holder 7;
				// GetBlankHolderIdString shows them as 6a and 7a.
				case 61:
					sRetVal = BlankHolder6a.Text;
					break;
				case 7:
					sRetVal = BlankHolder7.Text;
					break;
				case 71:
					sRetVal = BlankHolder7a.Text;
					break;
				case 8:
					sRetVal = BlankHolder8.Text;
					break;
				}
			}
			// Empty when no case matched.
			return sRetVal;
		}
		/// <summary>
		/// Turns a holder code into the identifier shown to the user. The two variant codes get a
		/// letter suffix, for example 61 gives "6a", and any other value is written as its decimal
		/// number, so 7 gives "7" and 0 gives "0".
		/// </summary>
		public string GetBlankHolderIdString(int nBlankHolder) {
			switch (nBlankHolder) {
			case 61: return "6a";
			case 71: return "7a";
			default: return nBlankHolder.ToString();
			}
		}
		/// <summary>
		/// Builds the full holder text in the form "prefix: id (name)", or only the name when
		/// bSimpleText is true. Example with default texts on a machine type other than CS: code 61
		/// with the prefix on gives "Rohlingshalter: 6a (BDLoad)". A code with no name for the
		/// current machine type still yields the id followed by a pair of parentheses that enclose
		/// nothing.
		/// </summary>
		public string GetBlankHolderNameString(int nBlankHolder, bool bUseBlankHolderPrefix, bool bSimpleText) {
			string sRetVal = "";
			// Code 0 is treated as holder 1 before either branch runs, so both the simple text and
			// the full text of holder 0 show holder 1.
			if (nBlankHolder == 0) nBlankHolder = 1; // default
			// The simple form returns right away and ignores bUseBlankHolderPrefix.
			if (bSimpleText) return GetBlankHolderName(nBlankHolder);
			// The prefix is assigned, not appended, because sRetVal is still empty at this point.
			if (bUseBlankHolderPrefix) sRetVal = BlankHolder.Text + ": ";
			// The id comes from GetBlankHolderIdString, so variant codes show as 6a or 7a and not
			// as 61 or 71.
			sRetVal += GetBlankHolderIdString(nBlankHolder);
			sRetVal += " (";
			// The name depends on App.Config.MachineTypeCS, so the same code can show different
			// names on different machine types.
			sRetVal += GetBlankHolderName(nBlankHolder);
			sRetVal += ")";
			return sRetVal;
		}
	}
}
