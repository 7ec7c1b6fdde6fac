/*
 * Shows one NC program file as a row in a file list, both for choosing programs and, in execute
 * mode, for showing their progress. AssignData loads the file's metadata through NcFileInfo, picks
 * a display name, finds or embeds a preview image and sets the free-usage flag. Every property
 * setter then calls UpdateSelection, which checks the file against the first selected file (handed
 * in through FilesSelected) and sets selectability, colours and fonts. Run is meant to be called
 * repeatedly: each call moves the AgLive blank check forward by at most one step and updates the
 * progress bar. All rows share the static busy flag and the header column width, and they report
 * selection, hover and deletion through events.
 */
using CYNETIX;
using System.IO;

using System.Timers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Globalization;

namespace S1274
{
    public partial class NcFile : UserControl
    {
        /// <summary>
        /// The rows currently selected in the list, as handed in through FilesSelected. The
        /// blank-area sum, the encryption count and the slot uniqueness check all walk this list.
        /// </summary>
        List<NcFile> m_listFilesSelected = new List<NcFile>();

        #region Events

        /// <summary>
        /// Raised after each selection toggle from a click, TrySelect or Deselect, with this row as
        /// sender.
        /// </summary>
        public delegate void dgt_SelectChanged(object sender);
        public event dgt_SelectChanged SelectChanged;

        /// <summary>
        /// Raised only when the hover state really changes: true on entering, false on leaving.
        /// </summary>
        public delegate void dgt_PreSelectChanged(object sender, bool bPreSelected);
        public event dgt_PreSelectChanged PreSelectChanged;

        /// <summary>
        /// Raised by Delete unless it was called with bAfterPrgDone set.
        /// </summary>
        public delegate void dgt_Deleted(object sender);
        public event dgt_Deleted Deleted;

        #endregion

        #region Properties
        /// <summary>
        /// Setting the path refreshes the row. UpdateSelection shows the name without its extension
        /// in the name label.
        /// </summary>
        public string FileName
        {
            get { return m_strFileName; }
            set { m_strFileName = value; UpdateSelection(); }
        }

        public string DisplayName
        {
            get { return m_strDisplayName; }
            set { m_strDisplayName = value; UpdateSelection(); }
        }

        /// <summary>
        /// Filled by AssignData from the job's first info text. Setting it only triggers a refresh,
        /// because the row shows no info text itself.
        /// </summary>
        public string Info1
        {
            get { return m_strInfo1; }
            set { m_strInfo1 = value; UpdateSelection(); }
        }

        public string Info2
        {
            get { return m_strInfo2; }
            set { m_strInfo2 = value; UpdateSelection(); }
        }

        /// <summary>
        /// Keeps m_Info.IsEncrypted in step with the flag, because UpdateSelection's encryption
        /// rule reads the NcFileInfo copy for this row but reads IsEncrypted for the other selected
        /// rows.
        /// </summary>
        public bool IsEncrypted
        {
            get { return m_bEnctrypted; }
            set { m_bEnctrypted = value; m_Info.IsEncrypted = value; UpdateSelection(); }
        }

        /// <summary>
        /// The result of the last overall check in UpdateSelection. It starts true until the first
        /// recomputation.
        /// </summary>
        public bool IsSelectable
        {
            get { return m_bSelectable; }
        }

        /// <summary>
        /// Set by CheckImageAvailable. GetImage returns false at once while it is false.
        /// </summary>
        public bool ImageAvailable
        {
            get { return m_bImageAvailable; }
        }

        /// <summary>
        /// The file's last write time, captured in AssignData. Before that it holds the
        /// construction time.
        /// </summary>
        public DateTime DateTime
        {
            get { return m_dtDateTime; }
        }

        public List<NcSection> Sections
        {
            get { return m_listSection; }
        }

        public NcFileInfo Info
        {
            get { return m_Info; }
        }

        /// <summary>
        /// Write-only. The first entry's Info becomes the reference for every matching rule, e.g.
        /// with A and B selected, row C is compared against A. An empty list clears the reference
        /// so those rules pass. The value must not be null, because Count is read directly.
        /// </summary>
        public List<NcFile> FilesSelected
        {
            set
            {
                m_listFilesSelected = value;
                if (m_listFilesSelected.Count > 0)
                {
                    m_InfoToMatch = m_listFilesSelected[0].Info;
                }
                else
                {
                    m_InfoToMatch = null;
                }
                UpdateSelection();
            }
        }

        /// <summary>
        /// Sets the label directly without a full refresh. UpdateProgress uses this value as the 0
        /// % line.
        /// </summary>
        public uint LineStart
        {
            set { m_nLineStart = value; m_lblStart.Text = m_nLineStart.ToString(); }
            get { return m_nLineStart; }
        }

        /// <summary>
        /// The line number treated as 100 % by UpdateProgress.
        /// </summary>
        public uint LineEnd
        {
            set { m_nLineEnd = value; m_lblEnd.Text = m_nLineEnd.ToString(); }
            get { return m_nLineEnd; }
        }

        /// <summary>
        /// Setting true does not guarantee selection: UpdateSelection forces it back to false if
        /// the row is not selectable.
        /// </summary>
        public bool Selected
        {
            set { m_bSelected = value; UpdateSelection(); }
            get { return m_bSelected; }
        }

        /// <summary>
        /// The order number is shown in the large label, which AdjustItems makes visible only in
        /// execute mode or while the row is selected.
        /// </summary>
        public int Order
        {
            set { m_nOrder = value; m_lblOrder.Text = m_nOrder.ToString(); UpdateSelection(); }
            get { return m_nOrder; }
        }

        /// <summary>
        /// Switches between selection layout (blank name, splitter, delete button) and execute
        /// layout (progress bar with start and end lines). In execute mode the row is never
        /// selectable.
        /// </summary>
        public bool ModeExecute
        {
            set { m_bModeExecute = value; UpdateSelection(); }
            get { return m_bModeExecute; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public NcFile()
        {
            InitializeComponent();
        }
        #endregion

        #region Public
        /// <summary>
        /// Does nothing when the metadata marks the file as not deletable. Otherwise it removes
        /// every file in the same directory whose base name matches ignoring case, e.g. for PART.nc
        /// also part.xml and Part.png, through the platform's file IO. Any exception ends the loop
        /// silently and skips the Deleted event, so a partial deletion is not reported.
        /// </summary>
        public void Delete(bool bAfterPrgDone)
        {
            try
            {
                if (!m_Info.Deletable)
                {
                    return;
                }

                // m_strPath is set by AssignData. Before that it is empty, GetFiles throws, and
                // the catch below absorbs it.
                string[] strFileSameNames = Directory.GetFiles(m_strPath);
                foreach (string s in strFileSameNames)
                {
                    if(Path.GetFileNameWithoutExtension(s).ToUpper(new CultureInfo("en-US", false)) ==
                        Path.GetFileNameWithoutExtension(m_strFileName).ToUpper(new CultureInfo("en-US", false)))
                    {                   
                        ((TclPlatform)App.Platform).GetFileIo().Delete(s);
                    }
                }

                // A deletion after the program has run is not announced, so only user-started
                // deletions reach the list.
                if (!bAfterPrgDone)
                {
                    Deleted(this);
                }
            }
            catch { }
        }
        #endregion

        #region Private
        /// <summary>
        /// For encrypted files it opens the container and counts an image only if its embedded
        /// image stream is non-empty. For plain files the candidate file only has to exist. The
        /// flag is reset first, so a failed check clears an earlier positive result. On success the
        /// path is remembered for GetImage.
        /// </summary>
        private bool CheckImageAvailable(string strFileName)
        {
            m_bImageAvailable = false;
            if (IsEncrypted)
            {
                try
                {
                    App.XNcFile.Open(strFileName, false, false, true, false);
                    if (App.XNcFile.MemoryStreamImg.Length > 0)
                    {
                        m_bImageAvailable = true;
                        m_strFileNameImg = strFileName;
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                if (File.Exists(strFileName))
                {
                    m_bImageAvailable = true;
                    m_strFileNameImg = strFileName;
                }
            }

            return m_bImageAvailable;
        }

        /// <summary>
        /// Decodes the image found by CheckImageAvailable into img. Encrypted files are decoded
        /// from the container's image stream. Plain files are read fully into memory first, so the
        /// file handle is closed while the Image still reads from its MemoryStream.
        /// </summary>
        public bool GetImage(ref Image img)
        {
            if (!m_bImageAvailable)
            {
                return false;
            }

            if (IsEncrypted)
            {
                try
                {
                    // Opens the container again, because the stream from the earlier check may
                    // belong to another file opened since.
                    App.XNcFile.Open(m_strFileNameImg, false, false, true, false);
                    if (App.XNcFile.MemoryStreamImg.Length > 0)
                    {
                        img = Image.FromStream(App.XNcFile.MemoryStreamImg, true, true);
                    }
                }
                catch (Exception)
                {
                    // A decode failure is logged with the file name and reported as false, leaving
                    // img unchanged.
                    TclLog.AddMessage("Illegal XNC Image-Data: " + m_strFileNameImg + "\n");
                    return false;
                }
            }
            else
            {
                int nLength;
                FileStream fileStream = null;
                try
                {
                    fileStream = new FileStream(m_strFileNameImg, FileMode.Open, FileAccess.Read);
                    // The length comes from FileInfo and is cast to int, which sets the size of
                    // the buffer read next.
                    nLength = (int)new FileInfo(m_strFileNameImg).Length;
                }
                catch { return false; }

                bool bExist = true;
                byte[] bBytes = new byte[nLength];
                try
                {
                    // A failed read marks the result false, but decoding is still tried on the
                    // buffer.
                    fileStream.Read(bBytes, 0, nLength);
                }
                catch
                { bExist = false; }
                finally
                {
                    // The file is closed here whatever the read did, before the Image is created.
                    fileStream.Close();
                    fileStream.Dispose();
                }

                // The image reads from its stream as long as it lives, so the stream stays open.
                MemoryStream memStream = new MemoryStream(bBytes);
                try
                {
                    img = Image.FromStream(memStream, true, true);
                }
                catch
                {
                    // An undecodable file is logged and reported as false.
                    TclLog.AddMessage("Illegal Image-File: " + m_strFileNameImg + "\n");
                    bExist = false;
                }

                return bExist;
            }

            return true;
        }

        /// <summary>
        /// Loads a file's data in a fixed order: path and encryption flag from the extension,
        /// timestamp, metadata source, display name, info texts, image search, free-usage check,
        /// and then a single refresh at the end. The later steps depend on IsEncrypted and m_Info
        /// already being set.
        /// </summary>
        public void AssignData(string strPath, string strName)
        {
            m_strPath = strPath;
            m_strFileName = strPath + Path.DirectorySeparatorChar + strName;
            // The extension is compared in lower case, so PART.XNC is also treated as encrypted.
            // The flag is only ever set here, never cleared.
            if (Path.GetExtension(m_strFileName).ToLower(new CultureInfo("en-US", false)) == ".xnc")
            {
                IsEncrypted = true;
            }

            m_dtDateTime = File.GetLastWriteTime(m_strFileName);

            if (IsEncrypted)
            {
                // For encrypted files the metadata is read from the container path itself, not
                // from a separate XML file.
                m_strFileNameXml = m_strFileName;

                // Delete XML - Prüfung im Editor oder Preview soll immer die aktuellen Berechtigungen berücksichtigen.
                File.Delete(strPath + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(m_strFileName) + ".xml");
            }
            else
            {
                // Plain files use a separate XML file with the same base name. If it is missing,
                // the empty string is passed to ReadXml.
                m_strFileNameXml = strPath + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(m_strFileName) + ".xml";
                if (!File.Exists(m_strFileNameXml))
                {
                    m_strFileNameXml = "";
                }
            }

            m_Info.ReadXml(m_strFileNameXml);

            m_strDisplayName = "";
            // Display name fallback chain: the job name; otherwise, on CS machines, the patient of
            // the first part; otherwise the base file name. The catch covers an empty parts list.
            if (m_Info.Job.Name.Length == 0)
            {
                // For CS machines show the patient of the first part
                if (App.Data.H2C.vnMachineType.Value == EST1275.MachineType.CS)
                {
                    try
                    {
                        // An empty parts list throws here and is ignored, which leaves the name
                        // empty for the next fallback.
                        m_strDisplayName = m_Info.Parts[0].Patient;
                    }
                    catch { }
                }

                // Use the filename
                if (m_strDisplayName.Length == 0)
                {
                    try
                    {
                        m_strDisplayName = Path.GetFileNameWithoutExtension(m_strFileName);
                    }
                    catch
                    {
                        m_strDisplayName = "Invalid filename";
                    }
                }
            }
            else
            {
                m_strDisplayName = m_Info.Job.Name;
            }

            // The info texts are set through the fields so that no extra refreshes run before the
            // final one.
            m_strInfo1 = m_Info.Job.Info1;
            m_strInfo2 = m_Info.Job.Info2;

            // Looks for a loose image: a file with the same base name that is neither the NC file
            // nor its XML. For encrypted files the first such file is imported into the container,
            // saved and deleted, e.g. PART.png is moved into PART.xnc. For plain files the first
            // candidate becomes the image.
            string[] strFileSameNames = Directory.GetFiles(strPath);
            foreach (string s in strFileSameNames)
            {
                if (Path.GetFileNameWithoutExtension(s).ToUpper(new CultureInfo("en-US", false)) ==
                    Path.GetFileNameWithoutExtension(m_strFileName).ToUpper(new CultureInfo("en-US", false)) &&
                    s.ToUpper(new CultureInfo("en-US", false)) != m_strFileName.ToUpper(new CultureInfo("en-US", false)) &&
                    s.ToUpper(new CultureInfo("en-US", false)) != m_strFileNameXml.ToUpper(new CultureInfo("en-US", false)))
                {
                    if (IsEncrypted)
                    {
                        // The container is opened with default arguments for writing, then saved
                        // and closed before the loose file is removed.
                        App.XNcFile.Open(m_strFileName);
                        App.XNcFile.ImportImg(s);
                        App.XNcFile.SaveAndClose();
                        File.Delete(s);
                        break;
                    }
                    else
                    {
                        if (CheckImageAvailable(s))
                        {
                            break;
                        }
                    }
                }
            }

            // Take the first image - encrypted version is prior
            if(IsEncrypted)
            {
                // For encrypted files only the container's embedded image counts, and this result
                // replaces whatever the loop found.
                CheckImageAvailable(m_strFileName);
            }

            // An encrypted file counts as free to use when its first NC line contains any of eight
            // fixed markers. Lookup errors leave the flag as the metadata set it.
            if (!m_Info.FreeUsage && IsEncrypted)
            {
                try
                {
                    string strCode = App.XNcFile.GetFileInfo(m_strFileName).FirstNcLine;
                    if (Tools.StringContains(strCode, "4axcm1") ||
                        Tools.StringContains(strCode, "4axcm2") ||
                        Tools.StringContains(strCode, "5axcm2") ||
                        Tools.StringContains(strCode, "5axcmatik") ||
                        Tools.StringContains(strCode, "4axcmk") ||
                        Tools.StringContains(strCode, "5axcmk") ||
                        Tools.StringContains(strCode, "4axmako") ||
                        Tools.StringContains(strCode, "4axcs"))
                    {
                        m_Info.FreeUsage = true;
                    }
                }
                catch { }
            }

            UpdateSelection();
        }


        /// <summary>
        /// Sets visibility from the mode: execute mode shows the progress items, selection mode
        /// shows the blank name and splitter. The delete button appears only in selection mode, for
        /// deletable files, while no program download is running, and only if the file's directory
        /// string equals the standard NC directory. Exceptions from app state are swallowed so the
        /// column sync below still runs.
        /// </summary>
        private void AdjustItems()
        {
            try
            {
                m_lblOrder.Visible = m_bModeExecute || m_bSelected;
                m_tankProgress.Visible = m_bModeExecute;
                m_lblStart.Visible = m_bModeExecute;
                m_lblEnd.Visible = m_bModeExecute;
                m_lblBlankName.Visible = !m_bModeExecute;
                m_splitter1.Visible = !m_bModeExecute;
                m_btnDelete.Visible = !m_bModeExecute && m_Info.Deletable && !App.theApp.PrgDownloadActive() && Path.GetDirectoryName(m_strFileName) == App.Settings.NcDirStd;
                m_btnDelete.Text = App.Str.Delete.Text + "...";
            }
            catch { }

            // Adjust column with and line seperator
            if (NcFileListHeader.WidthName != 0)
            {
                // The width is stored in a static on the header, so dragging one row's splitter
                // resizes every row on its next AdjustItems. Zero means unset and keeps the
                // designer width.
                if (m_pnlName.Width != NcFileListHeader.WidthName)
                {
                    m_pnlName.Width = NcFileListHeader.WidthName;
                }
            }
        }

        /// <summary>
        /// Static, so one running AgLive request blocks the next step in every row. Each row keeps
        /// its own result in m_bAgLiveResult.
        /// </summary>
        private static bool m_bAgLiveBusy = false;
        private bool m_bAgLiveResult = false;
        /// <summary>
        /// Returns at once for blanks already activated. Otherwise it sets the busy flag before the
        /// first await, runs the blocking API call on the thread pool, then stores the result as
        /// the activation state and clears the busy flag.
        /// </summary>
        private async Task ActivateBlank()
        {
            if (m_Info.Blank.Activated) return;

            m_bAgLiveBusy = true;
            await Task.Run(() =>
            {
                m_bAgLiveResult = App.AgLive.Api.ActivateBlank(m_Info.Blank.ProductCode);
            });

            m_Info.Blank.Activated = m_bAgLiveResult;
            m_bAgLiveBusy = false;
        }

        /// <summary>
        /// Fills the blank's AgLive data by reference for its product code. The state machine reads
        /// the success flag once the busy flag is cleared.
        /// </summary>
        private async Task GetBlankInfo()
        {
            m_bAgLiveBusy = true;
            await Task.Run(() =>
            {
                m_bAgLiveResult = App.AgLive.Api.GetBlankInfo(ref m_Info.Blank.AgLiveData, m_Info.Blank.ProductCode);
            });

            m_bAgLiveBusy = false;
        }

        /// <summary>
        /// The blank check step: 0 idle, 1 wait for portal connection, 2 check product code, 3
        /// start activation, 4 wait for activation, 5 start info query, 6 wait for info. Setting
        /// the blank's AgLiveUpdate flag restarts it at 1.
        /// </summary>
        private int m_nCheckStep = 0;

        /// <summary>
        /// Each call recomputes the area check, then moves the state machine forward by at most one
        /// step. A full server check therefore takes several calls through Run. Execute mode skips
        /// the whole check.
        /// </summary>
        public void CheckProductCodeAndBlankArea()
        {
            // Preview - Mode   
            if (m_bModeExecute)
            {
                return;
            }

            // The update request is consumed here, so a running sequence restarts from step 1 only
            // once per request.
            if (m_Info.Blank.AgLiveUpdate)
            {
                m_nCheckStep = 1;
                m_Info.Blank.AgLiveUpdate = false;
            }

            // AgLive ausgeschaltet?
            // Encryption hat Vorrang vor CheckAvailableFluegel
            if (!IsEncrypted ||
                !App.AgLive.BdtEnabled ||
                m_Info.FreeUsage)
            {
                // Files outside BDT control are treated as passing both blank checks. The step
                // counter is left as it is, so a sequence resumes if the conditions change later.
                m_Info.Blank.ErrorProductCode = "";
                m_Info.Blank.ErrorBlankArea = "";
                BlankProductCodeOk = true;
                BlankAreaOk = true;
                return;
            }

            //***************************************************
            // CheckAvailableFluegel
            // Prüfen der noch verfügbaren Fläche des Rohling
            //***************************************************
            
            // Gesamtanzahl Höcker für CheckAvailableFluegel aller selektierten NCs
            m_Info.Blank.AreaRequiredAllFiles = 0;

            // The total is the sum of the required areas of all selected rows, e.g. A = 30 and B =
            // 20 gives 50.
            if (m_listFilesSelected != null)
            {
                foreach (NcFile fileNcSel in m_listFilesSelected)
                {
                    m_Info.Blank.AreaRequiredAllFiles += fileNcSel.Info.Blank.AreaRequired;
                }
            }
            
            // Höcker vom NC mit aktueller Selektion hinzugefügt (nur im zukünftigen Selektionsfall)
            // Darf bei mehr als einem selektierten File nicht doppelt zu dem Wert addieren werden.
            if (!Selected)
            {
                // A row not yet selected adds its own need, so the check asks whether selecting it
                // would fit: C needing 25 makes 75. A selected row is already in the sum and is
                // not added twice.
                m_Info.Blank.AreaRequiredAllFiles += m_Info.Blank.AreaRequired;
            }

            // Tatsächlich verfügbare Anzahl Höcker des Blanks
            bool bAreaOk;

            // 20% Puffer für "übrig gebliebene Fluegel" die sowohl zum verfügbar und
            // , je nach Implementation, zum Bedarf des angewählten NCs hinzu gehören.
            int nSpareArea = m_Info.Blank.AgLiveData.Area * 20 / 100;

            // A total of exactly int.MaxValue is reported as an area that cannot be computed.
            if (m_Info.Blank.AreaRequiredAllFiles == int.MaxValue)
            {
                m_Info.Blank.ErrorBlankArea = App.Str.AGLIVE_Flaeche_kann_nicht_berechnet_werden.Text;
                bAreaOk = false;
            }
            // && Prüfung auf "" - verhindert Fehlermeldung wenn noch kein Rohling geladen wurde.
            else if (m_Info.Blank.AreaRequiredAllFiles >= (m_Info.Blank.AgLiveData.RemainingArea + nSpareArea) &&
                m_Info.Blank.ProductCode != "")
            {
                // With Area 250 the integer spare is 50. With RemainingArea 20 the limit is 70,
                // and 75 >= 70 fails. The area data comes from the last GetBlankInfo.
                m_Info.Blank.ErrorBlankArea = App.Str.AGLIVE_Verfuegbare_Flaeche_nicht_ausreichend.Text;
                bAreaOk = false;
            }
            else
            {
                m_Info.Blank.ErrorBlankArea = "";
                bAreaOk = true;
            }

            // Signal/IconsBar aktualisieren falls neues Ergebnis vorliegt
            if (bAreaOk != BlankAreaOk)
            {
                BlankAreaOk = bAreaOk;
                UpdateSelection();
            }

            //
            // Blank Ident & Area State-Machine
            //
            switch (m_nCheckStep)
            {
                default:
                    break;

                // Check connection to portal
                case 1:
                    // Without a portal connection the step stays at 1 and is tried again on the
                    // next call, with the error text set.
                    if ( App.AgLive.ConnectedToPortal )
                    {
                        m_nCheckStep++;
                    }
                    else
                    {
                        m_Info.Blank.ErrorProductCode = App.Str.AGLIVE_Keine_Server_Verbindung.Text;
                        BlankProductCodeOk = false;
                    }
                    break;

                // Check empty product code
                case 2:
                    // A missing product code ends the sequence at 0. Only a new AgLiveUpdate
                    // request starts another attempt.
                    if (m_Info.Blank.ProductCode.Length > 0)
                    {
                        m_nCheckStep++;
                    }
                    else
                    {
                        m_Info.Blank.ErrorProductCode = App.Str.AGLIVE_Rohling_ohne_Produkt_Code.Text;
                        BlankProductCodeOk = false;
                        UpdateSelection();
                        m_nCheckStep = 0;
                    }
                    break;

                case 3:
                    // Query products code on server
                    if (!m_bAgLiveBusy)
                    {
                        // Not awaited, so the request runs in the background while the busy flag
                        // stays set. Step 4 polls that flag on later calls.
                        ActivateBlank();
                        m_nCheckStep++;
                    }
                    break;

                case 4:
                    // Wait for results
                    if (!m_bAgLiveBusy)
                    {
                        if (m_bAgLiveResult)
                        {
                            m_nCheckStep++;
                        }
                        else
                        {
                            // Two known failures get their own messages. Any other result shows
                            // the generic text with the result name in brackets.
                            switch(App.AgLive.Api.LastResult)
                            {
                                case APICommunication.Client.Result.ErrorBlankUnknow:
                                    m_Info.Blank.ErrorProductCode = App.Str.AGLIVE_unbekannter_Rohling.Text;
                                    break;

                                case APICommunication.Client.Result.ErrorBlankLockedByOtherUser:
                                    m_Info.Blank.ErrorProductCode = App.Str.AGLIVE_Rohling_von_einem_anderen_Benutzer_registriert.Text;
                                    break;

                                default:
                                    m_Info.Blank.ErrorProductCode = App.Str.AGLIVE_Rohling_kann_nicht_registriert_werden.Text +
                                                                    " (" + App.AgLive.Api.LastResult.ToString() + ")";
                                    break;
                            }
                                                        
                            BlankProductCodeOk = false;
                            UpdateSelection();
                            // A failed activation returns to idle, so no info query follows.
                            m_nCheckStep = 0;
                        }
                    }
                    break;

                case 5:
                    // Query available area of blank
                    if (!m_bAgLiveBusy)
                    {
                        // Started in the background like the activation. Step 6 polls for its
                        // result.
                        GetBlankInfo();
                        m_nCheckStep++;
                    }
                    break;

                case 6:
                    // Wait for results
                    if (!m_bAgLiveBusy)
                    {
                        if (m_bAgLiveResult)
                        {
                            // Success clears the product code error. The next call's area check
                            // then uses the newly loaded area data.
                            m_Info.Blank.ErrorProductCode = "";
                            BlankProductCodeOk = true;
                        }
                        else
                        {
                            m_Info.Blank.ErrorProductCode = App.Str.AGLIVE_Rohlingsinformationen_konnten_nicht_ermittelt_werden.Text +
                                                            " (" + App.AgLive.Api.LastResult.ToString() + ")";
                            BlankProductCodeOk = false;
                        }
                        UpdateSelection();
                        m_nCheckStep = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// Recomputes every compatibility rule against the reference info, then the overall
        /// selectable flag, and from it the colours, fonts and label states. Every property setter
        /// and event handler calls it, and AdjustItems runs first so visibility is current.
        /// </summary>
        private void UpdateSelection()
        {
            AdjustItems();

            try
            {
                m_lblName.Text = Path.GetFileNameWithoutExtension(m_strFileName);
            }
            catch
            {
                m_lblName.Text = "Invalid filename";
            }
            m_lblBlankName.Text = m_Info.Blank.Name;

            //
            // Verschlüsselung - es muss wenigstens eine verschlüsselte Datei vorhanden sein
            //
            EncryptionOk = true;
            // While AgLive is enabled, a row passes if no other selected row is unencrypted, or if
            // the row itself is encrypted. E.g. with plain X selected, plain Y fails and encrypted
            // Z passes.
            if (App.AgLive.IsEnabled)
            {
                int nEncounter = 0;
                if (m_Info != null)
                {
                    if (m_listFilesSelected != null)
                    {
                        foreach (NcFile file in m_listFilesSelected)
                        {
                            if (file != this &&
                                file.Selected &&
                                !file.IsEncrypted)
                            {
                                nEncounter++;
                            }
                        }
                        
                        EncryptionOk = (nEncounter == 0) || m_Info.IsEncrypted;
                    }
                }
            }

            //
            // Adresse muss übereinstimmen oder darf nicht angegeben sein.
            MachineAddressOk = true;
            if (m_Info != null)
            {
                // Passes if the file's address matches the controller address, or if the file
                // gives 0, which accepts any machine.
                MachineAddressOk = (m_Info.Machine.Address == App.RxTx.AddrMsc) || (m_Info.Machine.Address == 0);
            }

            //
            // Machinentype muss übereinstimmen oder darf nicht angegeben sein.
            MachineTypeOk = true;
            if (m_Info != null)
            {
                // Type 0 in the file accepts any machine type.
                MachineTypeOk = (App.Data.H2C.vnMachineType.Value == m_Info.Machine.Type) || (m_Info.Machine.Type == 0);
            }

            //
            // Bearbeitungsart muss übereinstimmen
            //
            ProcessMethodOk = true;
            if (m_InfoToMatch != null)
            {
                // Passes on equal methods, on method 0 in this file, or when the reference is
                // Undefined. CMATIK machines skip the rule.
                ProcessMethodOk =
                    (m_Info.Process.Method == m_InfoToMatch.Process.Method) || (m_Info.Process.Method == 0) ||
                    (m_InfoToMatch.Process.Method == NcFileInfoProcess.EMethod.Undefined);
                if (App.Config.MachineTypeCMATIK)
                {
                    ProcessMethodOk = true;
                }
            }

            //
            // Blankname muss übereinstimmen
            // NcFile or the AGLiveData could change its size
            // The displayed value is taken directly from the NcFile (.xml) and doesnt need an update
            BlankNameOk = true;
            if (m_InfoToMatch != null)
            {
                // Name and product code each pass if equal or if empty on either side. A
                // slot-based holder on either file, or a CMATIK machine, turns the rule off.
                BlankNameOk =
                    ((m_Info.Blank.Name == m_InfoToMatch.Blank.Name) || (m_Info.Blank.Name == "") || (m_InfoToMatch.Blank.Name == "")) &&
                    ((m_Info.Blank.ProductCode == m_InfoToMatch.Blank.ProductCode) || (m_Info.Blank.ProductCode == "") || (m_InfoToMatch.Blank.ProductCode == ""));
                if (m_Info.BlankHolder.Slot != 0 || m_InfoToMatch.BlankHolder.Slot != 0)
                {
                    BlankNameOk = true;
                }
                if (App.Config.MachineTypeCMATIK)
                {
                    BlankNameOk = true;
                }
            }

            //
            // Blankyp muss übereinstimmen
            //
            BlankTypeOk = true;
            if (m_InfoToMatch != null)
            {
                // Same wildcard and override pattern as the blank name rule, applied to the blank
                // type.
                BlankTypeOk = (m_Info.Blank.Type == m_InfoToMatch.Blank.Type) || (m_Info.Blank.Type == "") || (m_InfoToMatch.Blank.Type == "");
                if(m_Info.BlankHolder.Slot != 0 || m_InfoToMatch.BlankHolder.Slot != 0)
                {
                    BlankTypeOk = true;
                }
                if (App.Config.MachineTypeCMATIK)
                {
                    BlankTypeOk = true;
                }
            }

            //
            // Blankholder Id muss übereinstimmen
            //
            BlankHolderIdOk = true;
            if (m_InfoToMatch != null)
            {
                // Only this file's id 0 acts as a wildcard. A reference id of 0 still requires
                // this file to have id 0.
                BlankHolderIdOk = (m_Info.BlankHolder.Id == m_InfoToMatch.BlankHolder.Id) || (m_Info.BlankHolder.Id == 0);
                if (App.Config.MachineTypeCMATIK)
                {
                    BlankHolderIdOk = true;
                }
            }

            //
            // Blankholder Slot muss eindeutig sein
            //
            BlankHolderSlotOk = true;
            // When any selected row uses a slot, this row needs a non-zero slot not used by
            // another selected row. When none uses a slot, this row must have slot 0. E.g. with A
            // in slot 2: B in slot 2 fails, B in slot 0 fails, B in slot 3 passes.
            if (m_InfoToMatch != null)
            {
                bool bSlotInUse = false;
                foreach (NcFile ncFile in m_listFilesSelected)
                {
                    if (ncFile.Info.BlankHolder.Slot != 0)
                    {
                        bSlotInUse = true;
                        break;
                    }
                }

                if (bSlotInUse)
                {
                    foreach (NcFile ncFile in m_listFilesSelected)
                    {
                        if (ncFile != this)
                        {
                            if ((m_Info.BlankHolder.Slot == ncFile.Info.BlankHolder.Slot) || (m_Info.BlankHolder.Slot == 0))
                            {
                                BlankHolderSlotOk = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (m_Info.BlankHolder.Slot != 0)
                    {
                        BlankHolderSlotOk = false;
                    }
                }

                if (App.Config.MachineTypeCMATIK)
                {
                    BlankHolderSlotOk = true;
                }
            }

            //
            // Werkzeug muss übereinstimmen
            //
            for (int nTool = 1; nTool <= 6; nTool++)
            {
                ToolOk[nTool] = true;
                if (m_InfoToMatch != null)
                {
                    ToolOk[nTool] =
                        (m_Info.Tool[nTool].ToString() == m_InfoToMatch.Tool[nTool].ToString()) ||
                        (m_Info.Tool[nTool].ToString() == "") ||
                        (m_Info.Tool[nTool].ToString() == "") ||
                        (m_InfoToMatch.Tool[nTool].ToString() == "");
                    if (App.Config.MachineTypeCMATIK)
                    {
                        ToolOk[nTool] = true;
                    }
                }
            }

            //
            // Gesamtcheck
            // m_bSelectable
            //
            m_bSelectable =
                (!m_bModeExecute) &&

                m_Info.Valid &&
                EncryptionOk &&
                MachineAddressOk &&
                MachineTypeOk &&
                ProcessMethodOk &&
                BlankNameOk &&
                BlankTypeOk &&
                BlankHolderIdOk &&
                BlankHolderSlotOk &&
                (BlankProductCodeOk || App.AgLive.BdtVoluntary) &&
                (BlankAreaOk || App.AgLive.BdtVoluntary) &&
                ToolOk[1] &&
                ToolOk[2] &&
                ToolOk[3] &&
                ToolOk[4] &&
                ToolOk[5] &&
                ToolOk[6];

            //
            // Files dessen Checks bzgl. Rohlings fehlgeschlagen ist, sind nicht zum verwenden.
            //
            if (!m_bSelectable)
            {
                // An incompatible row is dropped from selection silently here. No SelectChanged
                // event is raised.
                m_bSelected = false;
            }

            //
            // Preview - Mode
            //
            if (m_bModeExecute)
            {
                m_bPreSelected = false;
            }

            //
            // GUI-Zustände
            //
            if (m_bSelected)
            {
                // Selected rows use the OEM colour with white text. Hovered rows use a lighter OEM
                // colour, or red when they cannot be selected.
                BackColor = Oem.ColorOn;
                m_lblOrder.ForeColor = Color.White;
                m_lblName.ForeColor = Color.White;
                m_lblBlankName.ForeColor = Color.White;
            }
            else if (m_bPreSelected)
            {
                if (m_bSelectable)
                {
                    BackColor = ControlPaint.Light(Oem.ColorOn);
                }
                else
                {
                    BackColor = Color.Red;
                }

                m_lblName.ForeColor = Color.Black;
                m_lblBlankName.ForeColor = Color.MediumBlue;
                m_lblOrder.ForeColor = Color.Black;
            }
            else
            {
                // Idle rows are grey in execute mode and whitesmoke in selection mode.
                if (m_bModeExecute)
                {
                    BackColor = Color.Gainsboro;
                }
                else
                {
                    BackColor = Color.WhiteSmoke;
                }
                m_lblName.ForeColor = Color.Black;
                m_lblBlankName.ForeColor = Color.MediumBlue;
                m_lblOrder.ForeColor = Color.Black;
            }

            //
            // Selection-Mode
            //
            if (!m_bModeExecute)
            {
                // Fonts are built from the start label's font. Unselectable rows get italic text
                // and disabled labels.
                m_lblName.Enabled = m_bSelectable;
                m_lblBlankName.Enabled = m_bSelectable;
                if (!m_bSelectable)
                {
                    m_lblName.Font = new Font(m_lblStart.Font, FontStyle.Bold | FontStyle.Italic);
                    m_lblBlankName.Font = new Font(m_lblStart.Font, FontStyle.Italic);
                }
                else
                {
                    m_lblName.Font = new Font(m_lblStart.Font, FontStyle.Bold);
                    m_lblBlankName.Font = this.m_lblStart.Font;
                }
            }
        }

        /// <summary>
        /// Starts at -1, which no computed value equals, so the first UpdateProgress always writes
        /// the bar.
        /// </summary>
        double m_dProgress = -1.0;

        /// <summary>
        /// Shows the controller's current line as a percentage of the file's line range. E.g. start
        /// 100, end 300, current 150 gives (50 / 200) × 100 = 25. Lines before the start give 0,
        /// lines past the end are capped at 100, and a zero-length range stays at 0.
        /// </summary>
        private void UpdateProgress()
        {
            //
            // Selection-Mode
            //
            if (!m_bModeExecute)
            {
                return;
            }

            uint nLineTotal = m_nLineEnd - m_nLineStart;
            double dProgress = 0.0;
            if (nLineTotal != 0)
            {
                if (App.Data.C2H.vnPrgLineNbr.Value >= m_nLineStart)
                {
                    dProgress = ((double)(App.Data.C2H.vnPrgLineNbr.Value - m_nLineStart) / (double)nLineTotal) * 100.0;
                }
            }
            if (dProgress > 100) dProgress = 100;

            // The tank is written only when the value changes.
            if (dProgress != m_dProgress)
            {
                m_dProgress = dProgress;

                m_tankProgress.Value = dProgress;

                if (dProgress == 0)
                {
                    // At 0 % the fill takes the background colour, so an untouched file shows an
                    // empty bar.
                    m_tankProgress.FillColor = m_tankProgress.FillBackColor;
                }
                else
                {
                    m_tankProgress.FillColor = Oem.ColorOn;
                }
            }
        }
        #endregion

        #region Fields
        private bool m_bImageAvailable = false;
        private uint m_nLineStart = 0;
        private uint m_nLineEnd = 0;
        private NcFileInfo m_InfoToMatch = null;
        private bool m_bSelected = false;
        private bool m_bPreSelected = false;
        private int m_nOrder = 0;
        private bool m_bModeExecute = false;

        /// <summary>
        /// Results of the compatibility rules, readable by the list. Most are recomputed on every
        /// UpdateSelection. BlankProductCodeOk and BlankAreaOk are changed only by
        /// CheckProductCodeAndBlankArea and start true.
        /// </summary>
        public bool EncryptionOk = false;
        public bool MachineAddressOk = false;
        public bool MachineTypeOk = false;
        public bool ProcessMethodOk = false;
        public bool BlankNameOk = false;
        public bool BlankProductCodeOk = true;
        public bool BlankTypeOk = false;
        public bool BlankHolderIdOk = false;
        public bool BlankHolderSlotOk = false;
        public bool BlankAreaOk = true;
        public bool[] ToolOk = new bool[EST1275.Tool.TMax + 1];

        private string m_strPath = "";
        private string m_strDisplayName = "";
        private string m_strFileName = "";
        private string m_strInfo1 = "";
        private string m_strInfo2 = "";
        private bool m_bEnctrypted = false;
        private string m_strFileNameXml = "";
        private string m_strFileNameImg = "";
        private DateTime m_dtDateTime = DateTime.Now;

        private List<NcSection> m_listSection = new List<NcSection>();
        private NcFileInfo m_Info = new NcFileInfo();
        private bool m_bSelectable = true;
        #endregion

        private void NcFile_Load(object sender, EventArgs e)
        {
            // Farbeinstellung bereits vor Control entsteht.
            Oem.ThemeControl(m_btnDelete);
        }

        /// <summary>
        /// Writes the live splitter position to the shared column width while dragging, so other
        /// rows follow on their next AdjustItems.
        /// </summary>
        private void OnColumnSizeChanging(object sender, SplitterEventArgs e)
        {
            NcFileListHeader.WidthName = e.SplitX;
        }

        /// <summary>
        /// After the drag, the panel's final width becomes the shared value.
        /// </summary>
        private void OnColumnSizeChanged(object sender, SplitterEventArgs e)
        {
            NcFileListHeader.WidthName = m_pnlName.Width;
            m_splitter1.Refresh();
        }

        /// <summary>
        /// Shared by the click events of the row, its panels and its labels. The selection toggles,
        /// but an unselectable row is forced back to false. SelectChanged is raised even when
        /// nothing changed.
        /// </summary>
        private void OnSelectChanged(object sender, EventArgs e)
        {
            m_bSelected = !m_bSelected;
            if (!m_bSelectable)
            {
                m_bSelected = false;
            }
            UpdateSelection();
            SelectChanged(this);
        }

        /// <summary>
        /// Many child controls share this handler. Entering one while the row is already hovered
        /// only moves focus and raises no event.
        /// </summary>
        private void OnMouseEnter(object sender, EventArgs e)
        {
            if (m_bPreSelected)
            {
                this.Focus();
                return;
            }

            m_bPreSelected = true;
            UpdateSelection();
            this.Focus();
            PreSelectChanged(this, true);
        }

        /// <summary>
        /// Leaving any child clears the hover. The next child's MouseEnter sets it again.
        /// </summary>
        private void OnMouseLeave(object sender, EventArgs e)
        {
            if (!m_bPreSelected)
            {
                return;
            }

            m_bPreSelected = false;
            UpdateSelection();
            PreSelectChanged(this, false);
        }

        /// <summary>
        /// Deletes only after the user confirms, and resets the button's value in either case.
        /// </summary>
        private void m_btnDelete_Clicked(object sender, EventArgs e)
        {
            DialogYesNo dlg = new DialogYesNo(App.Str.MsgAskDeleteFile.Text);
            dlg.Text = App.Str.Prg.Text;
            if (dlg.ShowDialog() == DialogResult.Yes)
            {
                Delete(false);
            }
            m_btnDelete.Value = false;
        }

        /// <summary>
        /// For a selectable row that is already selected, it first deselects and raises the event,
        /// then selects and raises it again, so listeners see two changes. Unselectable rows stay
        /// unchanged and return false.
        /// </summary>
        public bool TrySelect()
        {
            if (m_bSelectable)
            {
                if (m_bSelected)
                {
                    m_bSelected = false;
                    UpdateSelection();
                    SelectChanged(this);
                }

                m_bSelected = true;
                UpdateSelection();
                SelectChanged(this);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Only selectable rows need this, since UpdateSelection already deselects rows that cannot
        /// be selected.
        /// </summary>
        public void Deselect()
        {
            if (m_bSelectable)
            {
                if (m_bSelected)
                {
                    m_bSelected = false;
                    UpdateSelection();
                    SelectChanged(this);
                }
            }
        }

        /// <summary>
        /// One tick of periodic work: a step of the blank check, the progress update, then the
        /// layout, so visibility follows the current download state and the shared column width.
        /// </summary>
        public void Run()
        {
            CheckProductCodeAndBlankArea();
            UpdateProgress();

            AdjustItems();
        }
    }
}
