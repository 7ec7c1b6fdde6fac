/*
 * Provides a modeless dialog for test-device settings: whether the serial number equals the MAC
 * address, the label printer options (enabled, folder, count), and the serial numbers that are
 * handed to App.ModeTest.TestDevice. The printer values and the MAC choice live twice, as
 * committed m_ fields and as control state. UpdateControls copies the fields into the controls
 * each time ShowHide shows the form, OK copies the controls back, and ApplySettings and
 * SaveSettings move the fields to and from the settings file through App.FileIo. Serial numbers
 * are never stored in fields or files; the apply button passes them straight from the text boxes
 * to TestDevice. Run and UpdateIndicators only refresh enable states through AdjustItems.
 */
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

#endregion  // Using

namespace S1274
{
    /// <summary>
    /// Dialog module, registered in App.Modules on construction. It is never closed, only hidden.
    /// Its settings are stored under keys that start with GetName().
    /// </summary>
    public class SetTestDevice : Form, IModule
    {
        #region Main Window

        /// <summary>
        /// Schaltfläche: OK
        /// </summary>
        private System.Windows.Forms.Button m_btnOk;

        /// <summary>
        /// Der Container für die einzelnen Komponenten des Dialogs
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Check-Box in der Gruppe EHA0001: Seriennummer = MAC-Adresse 
        /// </summary>
        private CheckBox m_cbSerialNbrIsMacAddr;

        /// <summary>
        /// Textbox mit dem Pfad für das Drucken der Seriennummerm
        /// </summary>
        private TextBox m_txtPrintDir;

        /// <summary>
        /// Label:                Seriennummern drucken
        /// </summary>
        private Label m_lblPrintDir;

        /// <summary>
        /// Schaltfläche:         Verzeichnis Seriennummern drucken suchen
        /// </summary>
        private Button m_btnBrowseDirPrint;

        /// <summary>
        /// Ordnerauswahldialog für das Druckverzeichnis
        /// </summary>
        private FolderBrowserDialog m_dlgFolderBrowse;

        /// <summary>
        /// Schaltfläche: Abbrechen
        /// </summary>
        private Button m_btnCancel;

        /// <summary>
        /// Gruppe: Etikettendrucker
        /// </summary>
        private GroupBox m_gbPrint;

        /// <summary>
        /// Gruppe: Steuerungskonfiguration
        /// </summary>
        private GroupBox m_gbEHA0001;

        /// <summary>
        /// Label für die Anzahl Etiketten
        /// </summary>
        private Label m_lblPrintCnt;

        /// <summary>
        /// Up/Down für die Anzahl Etiketten
        /// </summary>
        private NumericUpDown m_udPrintCnt;

        /// <summary>
        /// Schaltfläche: Testdruck
        /// </summary>
        private Button m_btnPrintTest;

        /// <summary>
        /// CheckBox: Drucker verwenden 
        /// </summary>
        private CheckBox m_cbPrintEnabled;
        /// <summary>
        /// Holds the serial labels, text boxes and the apply and reset buttons; ResetSNr clears
        /// every TextBox found directly in its Controls collection.
        /// </summary>
        private GroupBox m_gbSNr;
        /// <summary>
        /// TabStop is false, so pressing Enter in a serial box never lands here.
        /// </summary>
        private Button m_btnSNrReset;
        private Label m_lblSNrWlan;
        /// <summary>
        /// TabIndex 17 is the highest of the serial text boxes, so Enter here moves focus to the
        /// apply button at TabIndex 19.
        /// </summary>
        private TextBox m_txtSNrWlan;
        private Label m_lblSNr9;
        private TextBox m_txtSNrAchse5;
        private Label m_lblSNr8;
        private TextBox m_txtSNrAchse4;
        private Label m_lblSNr7;
        private TextBox m_txtSNrAchse3;
        private Label m_lblSNr6;
        private TextBox m_txtSNrAchse2;
        private Label m_lblSNr5;
        private TextBox m_txtSNrAchse1;
        private Label m_lblSNr2;
        /// <summary>
        /// Gets the initial focus in MAC-address mode, because the Steuerung box is then disabled.
        /// </summary>
        private TextBox m_txtSNrLeiterkarte;
        private Label m_lblSNr4;
        private TextBox m_txtSNrSpindelController;
        private Label m_lblSNrSteuerung;
        /// <summary>
        /// TabIndex 1, so it is the first serial box in Enter order and gets the initial focus when
        /// the MAC-address mode is off.
        /// </summary>
        private TextBox m_txtSNrSteuerung;
        /// <summary>
        /// Besides the serial text boxes, this is the only control in the group whose TabStop stays
        /// true.
        /// </summary>
        private Button m_btnSnrApply;

        #endregion  // Main Window

        #region Konstruktoren

        /// <summary>
        /// Initialisierung der Klasse
        /// </summary>
        public SetTestDevice()
        {
            // Initialisiert die Komponenten
            InitializeComponent();

            // Modul registrieren
            App.Modules.Add(this);
        }

        #endregion  // Konstruktoren

        #region Properties

        /// <summary>
        /// Seriennummer = MAC-Adresse (nur wenn in der Konfiguration EHA0001_EHA0037 gesetzt ist)
        /// </summary>
        public bool SerialNbrIsMacAddr
        {
            // True only when the configuration flag and the stored choice are both set.
            get { return (App.Config.EHA0001_EHA0037 && m_bSerialNbrIsMacAddr); }
        }

        /// <summary>
        /// Drucker verwenden
        /// </summary>
        public bool PrintEnabled
        {
            // Returns the committed value, which changes only in OK or ApplySettings, not when the
            // check box is clicked.
            get { return m_bPrintEnabled; }
        }

        /// <summary>
        /// Verzeichnis für den Etikettendruck
        /// </summary>
        public string PrintDir
        {
            // Committed folder from OK or the settings file; it does not follow the text box while
            // the operator edits it.
            get { return m_strPrintDir; }
        }

        /// <summary>
        /// Anzahl Etiketten
        /// </summary>
        public int PrintCnt
        {
            // Committed count; it is set from the NumericUpDown in OK, so it lies between 1 and 10
            // unless the settings file held another value.
            get { return m_nPrintCnt; }
        }

        #endregion  // Properties

        #region Member

        // EHA0001: Seriennummer = MAC-Adresse 
        private bool m_bSerialNbrIsMacAddr = true;

        // Aktuelle Drucker
        private bool m_bPrintEnabled = true;
        /// <summary>
        /// Stays empty until ApplySettings reads a file or OK takes over the text box.
        /// </summary>
        private string m_strPrintDir = "";
        /// <summary>
        /// 2 lies inside the 1 to 10 range of m_udPrintCnt, so UpdateControls can assign it without
        /// an exception; it replaces the designer value of 1 on the first show.
        /// </summary>
        private int m_nPrintCnt = 2;

        #endregion  // Member

        #region Methoden

        /// <summary>
        /// Anzeige der Dialogbox
        /// </summary>
        public void ShowHide(Form frmOwner)
        {
            // Set on every call, before Show, so the dialog stays above its owner.
            Owner = frmOwner;

            // Each call toggles visibility, so the same menu action opens and closes the dialog.
            if (!Visible)
            {
                // Show is modeless and returns immediately, so the owner window stays usable while
                // the dialog is open.
                Show();
                // Runs after Show because Focus only succeeds on a visible control. On a hidden
                // form the initial input focus would not be set.
                UpdateControls();
            }
            else
            {
                // Hiding keeps the form and all text box contents, so typed serial numbers are
                // still there on the next show.
                Hide();
            }
        }

        /// <summary>
        /// Zugriff auf die Fenster bzw. die zugeordneten UserControl
        /// </summary>
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            // The form itself is the module window; there is no separate UserControl.
            frmWindow = this;
            ucWindow  = null;
        }

        /// <summary>
        /// Name des Moduls
        /// </summary>
        public string GetName()
        {
            // Used as the key prefix in the settings file. Changing it stops earlier stored values
            // from being found.
            return "SetTestDevice";
        }

        /// <summary>
        /// Die gespeicherten Einstellungen aus der Datei lesen und in die
        /// Module übernehmen.
        /// </summary>
        public void ApplySettings(CYNETIX.TclFileHandle file)
        {
            // With no file, the field initializers stay in place (enabled, empty folder, 2 labels)
            // and the controls are not refreshed.
            if (file == null)
            {
                // Without a file, the early return also skips UpdateControls, so the controls keep
                // their designer values until ShowHide shows the form.
                return;
            }

            // The key is the module name plus a suffix, for example
            // "SetTestDevice.SerialNbrIsMacAddr". The last argument here is false, while the field
            // initializer is true.
            App.FileIo.Read(file, GetName() + ".SerialNbrIsMacAddr", ref m_bSerialNbrIsMacAddr, false);
            App.FileIo.Read(file, GetName() + ".PrintEnabled",       ref m_bPrintEnabled,       false);
            // The Desktop folder is passed as the last argument for the print folder, in place of
            // the empty initializer.
            App.FileIo.Read(file, GetName() + ".PrintDir",           ref m_strPrintDir,         Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // The value read is not clamped before UpdateControls assigns it to the NumericUpDown.
            App.FileIo.Read(file, GetName() + ".PrintCnt",           ref m_nPrintCnt,           2);

            // Pushes the values just read into the controls, so a later show or a save starts from
            // the file contents.
            UpdateControls();
        }

        /// <summary>
        /// Aufruf beim Speichern der Einstellungen
        /// </summary>
        public void SaveSettings(CYNETIX.TclFileHandle file)
        {
            // Writes the committed fields, not the current control contents, so edits that were
            // cancelled are not saved.
            App.FileIo.Write(file, GetName() + ".SerialNbrIsMacAddr", m_bSerialNbrIsMacAddr);
            // Same key suffixes as in ApplySettings, so a saved file reads back into the same
            // fields.
            App.FileIo.Write(file, GetName() + ".PrintEnabled",       m_bPrintEnabled);
            App.FileIo.Write(file, GetName() + ".PrintDir",           m_strPrintDir);
            App.FileIo.Write(file, GetName() + ".PrintCnt",           m_nPrintCnt);
        }

        /// <summary>
        /// Aktualisiert den Freigabezustand der Controls
        /// </summary>
        private void AdjustItems()
        {
            // Follows the check box, not the committed m_bPrintEnabled. AdjustItems is not wired
            // to CheckedChanged, so the enable states only update when Run or UpdateIndicators is
            // called.
            m_btnPrintTest.Enabled  = m_cbPrintEnabled.Checked;

            // When the serial number is the MAC address, the Steuerung field is disabled, because
            // apply does not pass it on.
            m_lblSNrSteuerung.Enabled = !SerialNbrIsMacAddr;
            // Label and text box are disabled together, so the row looks inactive as a whole.
            m_txtSNrSteuerung.Enabled = !SerialNbrIsMacAddr;
        }

        /// <summary>
        /// Rückgespeicherten Daten aktualisieren im Window
        /// </summary>
        public void UpdateControls()
        {
            // If the value differs, this raises CheckedChanged, whose handler writes the same
            // value back into the field, so the field is left unchanged.
            m_cbSerialNbrIsMacAddr.Checked = m_bSerialNbrIsMacAddr;

            // Printer controls are reset to the committed values on every show, which discards
            // edits that were left by Cancel or the close box.
            m_cbPrintEnabled.Checked = m_bPrintEnabled;
            m_txtPrintDir.Text       = m_strPrintDir;
            // Value must lie between Minimum 1 and Maximum 10. NumericUpDown throws
            // ArgumentOutOfRangeException otherwise, for example when the settings file holds a
            // PrintCnt of 0 or 11.
            m_udPrintCnt.Value       = m_nPrintCnt;

            // Eingabefocus
            if (SerialNbrIsMacAddr)
            {
                // MAC-address mode: the first enabled serial box is Leiterkarte.
                m_txtSNrLeiterkarte.Focus();
            }
            else
            {
                // Otherwise Steuerung is the first serial box in tab order.
                m_txtSNrSteuerung.Focus();
            }
        }

        /// <summary>
        /// 
        /// Indikatoren neu aktualisieren
        /// 
        /// </summary>
        public void UpdateIndicators()
        {
            // UpdateIndicators only refreshes enable states; it does not change stored values.
            AdjustItems();
        }

        /// <summary>
        /// 
        /// Setzt alle Seriennummern zurück
        /// 
        /// </summary>
        public void ResetSNr()
        {
            // Alle Seriennummern löschen 
            foreach (Control ctrl in m_gbSNr.Controls)
            {
                // Only text boxes directly inside the group are cleared. Values already handed to
                // TestDevice stay until apply is pressed again.
                if (ctrl is TextBox)
                {
                    ((TextBox)ctrl).Text = "";
                }
            }

            // Eingabefocus
            if (SerialNbrIsMacAddr)
            {
                // Same focus rule as in UpdateControls, so scanning restarts at the first enabled
                // serial box after clearing.
                m_txtSNrLeiterkarte.Focus();
            }
            else
            {
                // The Steuerung box is enabled in this mode and is first in tab order.
                m_txtSNrSteuerung.Focus();
            }
        }

        /// <summary>
        /// Aufruf einmal pro Sekunde
        /// </summary>
        public void Run()
        {
            // Repeated calls keep the test-print button and the Steuerung row in step with the
            // check boxes, with up to one call interval of delay.
            AdjustItems();
        }

        #endregion 

        #region Event

        /// <summary>
        ///   Schließen des Fensters verhindern. 
        ///   Über das X-Kreuz des Fensters wird das Fenster nur ausgeblendet.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the registered instance alive, so ShowHide can show it again.
            e.Cancel = true;
            // The close box behaves like Cancel: controls are not copied back into the fields.
            Hide();
        }

        /// <summary>
        /// Zeichnet den Hintergrund mit angegebenem Farbverlauf. Farbverlauf ist rein vertikal.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base call fills the background with BackColor first, which is left visible if
            // the gradient fails.
            base.OnPaintBackground(e);

            // LinearGradientBrush throws for a zero-sized rectangle, for example when the client
            // area is 0×0. The exception is swallowed, and the base call has already filled the
            // background with BackColor.
            try
            {
                // Covers the whole client area, so the gradient runs from the top edge to the
                // bottom edge of the form.
                Rectangle rc = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
                // Vertical mode puts Oem.BgColor1 at the top and Oem.BgColor2 at the bottom; the
                // using block disposes the brush after each paint.
                using (LinearGradientBrush brush = new LinearGradientBrush(rc, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical))
                {
                    // Child controls paint themselves over this fill afterwards.
                    e.Graphics.FillRectangle(brush, rc);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Bereich invalidieren und neu zeichnen
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // The base call runs first so the Resize event and layout see the new size before the
            // repaint is requested.
            base.OnResize(e);
            // The gradient spans the whole ClientSize, so the full area must be repainted.
            // Otherwise only newly exposed parts would be redrawn with a stretched gradient.
            Invalidate();
        }
            
        /// <summary>
        /// Wird durch den die enthaltenen Texboxen bei die Taste "Return" gedrückt wird, aufgerufen
        /// </summary>
        private void OnTextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. Marking it handled keeps the TextBox from processing it. Most
            // controls here have TabStop false, so Enter walks only the serial text boxes and then
            // the apply button (TabIndex 19), wrapping around. A disabled Steuerung box is
            // skipped.
            if (e.KeyChar == 13)
            {
                // Without this, a single-line TextBox would beep on Enter.
                e.Handled = true;
                // Arguments: forward, tab stops only, nested into group boxes, and wrap at the
                // end.
                SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// Event:   Check-Box in der Gruppe EHA0001: Seriennummer = MAC-Adresse 
        /// </summary>
        private void m_cbSerialNbrIsMacAddr_CheckedChanged(object sender, EventArgs e)
        {
            // The MAC-address choice takes effect as soon as the box changes, so Cancel does not
            // undo it. The printer options are only taken over in OK.
            m_bSerialNbrIsMacAddr = m_cbSerialNbrIsMacAddr.Checked;
        }
        
        /// <summary>
        /// Event: Verzeichnis für den Etikettendruck auswählen
        /// </summary>
        private void m_btnBrowsePrintDir_Click(object sender, System.EventArgs e)
        {
            // Verzeichnis für den Etikettendruck:
            m_dlgFolderBrowse.SelectedPath = m_txtPrintDir.Text;
            // The dialog result is not checked. If the operator cancels, SelectedPath still holds
            // the preset, so the text is written back unchanged.
            m_dlgFolderBrowse.ShowDialog();
            // The chosen path lands in the text box only; it becomes PrintDir once OK is pressed.
            m_txtPrintDir.Text = m_dlgFolderBrowse.SelectedPath;
        }

        /// <summary>
        ///     Event: Testdruck
        /// </summary>
        private void m_btnPrintTest_Click(object sender, EventArgs e)
        {
            // Uses the on-screen folder and count, so a test print works before OK is pressed.
            App.ModeTest.TestDevice.PrintLabel(true, m_txtPrintDir.Text, (int)m_udPrintCnt.Value);
        }

        /// <summary>
        ///     Event: Seriennummern für den Steuerungstest übernehmen
        /// </summary>
        private void m_btnSnrApply_Click(object sender, EventArgs e)
        {
            // Seriennummern übernehmen
            if (!SerialNbrIsMacAddr)
            {
                // Skipped in MAC-address mode, so TestDevice keeps whatever SNrSteuerung it held
                // before.
                App.ModeTest.TestDevice.SNrSteuerung = m_txtSNrSteuerung.Text;
            }
            // These eight values are passed on every apply, so an empty box overwrites the value
            // TestDevice held with an empty string.
            App.ModeTest.TestDevice.SNrLeiterkarte       = m_txtSNrLeiterkarte.Text;
            App.ModeTest.TestDevice.SNrSpindelController = m_txtSNrSpindelController.Text;
            App.ModeTest.TestDevice.SNrWlan              = m_txtSNrWlan.Text;
            App.ModeTest.TestDevice.SNrAchse1            = m_txtSNrAchse1.Text;
            App.ModeTest.TestDevice.SNrAchse2            = m_txtSNrAchse2.Text;
            App.ModeTest.TestDevice.SNrAchse3            = m_txtSNrAchse3.Text;
            App.ModeTest.TestDevice.SNrAchse4            = m_txtSNrAchse4.Text;
            // Order of the assignments follows the layout; nothing here depends on it.
            App.ModeTest.TestDevice.SNrAchse5            = m_txtSNrAchse5.Text;

            // Moves focus to OK after the serial numbers are passed on.
            m_btnOk.Focus();
        }

        /// <summary>
        /// 
        /// Event: alle Seriennummern löschen
        /// 
        /// </summary>
        private void m_btnSNrReset_Click(object sender, EventArgs e)
        {
            // Clears the boxes only; nothing is sent to TestDevice until apply is pressed again.
            ResetSNr();
        }

        /// <summary>
        ///   Event: Abbrechen (Formular ausblenden)
        /// </summary>
        private void m_btnCancel_Click(object sender, System.EventArgs e)
        {
            // Fields stay unchanged; the next ShowHide restores the printer controls from them
            // through UpdateControls.
            Hide();
        }
        
        /// <summary>
        /// Event: OK (Übernimmt die Änderungen und schließt das Formular)
        /// </summary>
        private void m_btnOk_Click(object sender, System.EventArgs e)
        {
            // Neue Einstellungen übernehmen
            m_bSerialNbrIsMacAddr  = m_cbSerialNbrIsMacAddr.Checked;

            // Takes over the check box that AdjustItems already followed for the test-print
            // button.
            m_bPrintEnabled = m_cbPrintEnabled.Checked;
            // The text is taken as typed; it is not checked to be an existing folder.
            m_strPrintDir   = m_txtPrintDir.Text;
            // The cast is lossless because the control only holds whole numbers from 1 to 10.
            m_nPrintCnt     = (int)m_udPrintCnt.Value;

            // Hidden rather than closed, so the same instance can be shown again through ShowHide.
            Hide();
        }
        #endregion Events

        /// <summary>
        ///   Der Aufruf dieser Methode erfolgt im Konstruktor.
        ///
        ///   Bestimmt die Einstellungen des Anwenderformulars und nimmt die erzeugten
        ///   Komponenten auf:
        /// </summary>
        private void InitializeComponent()
		{
            m_btnOk = new System.Windows.Forms.Button();
            m_cbSerialNbrIsMacAddr = new System.Windows.Forms.CheckBox();
            m_txtPrintDir = new System.Windows.Forms.TextBox();
            m_lblPrintDir = new System.Windows.Forms.Label();
            m_btnBrowseDirPrint = new System.Windows.Forms.Button();
            m_dlgFolderBrowse = new System.Windows.Forms.FolderBrowserDialog();
            m_btnCancel = new System.Windows.Forms.Button();
            m_gbPrint = new System.Windows.Forms.GroupBox();
            m_btnPrintTest = new System.Windows.Forms.Button();
            m_udPrintCnt = new System.Windows.Forms.NumericUpDown();
            m_lblPrintCnt = new System.Windows.Forms.Label();
            m_gbEHA0001 = new System.Windows.Forms.GroupBox();
            m_cbPrintEnabled = new System.Windows.Forms.CheckBox();
            m_gbSNr = new System.Windows.Forms.GroupBox();
            m_btnSnrApply = new System.Windows.Forms.Button();
            m_btnSNrReset = new System.Windows.Forms.Button();
            m_lblSNrWlan = new System.Windows.Forms.Label();
            m_txtSNrWlan = new System.Windows.Forms.TextBox();
            m_lblSNr9 = new System.Windows.Forms.Label();
            m_txtSNrAchse5 = new System.Windows.Forms.TextBox();
            m_lblSNr8 = new System.Windows.Forms.Label();
            m_txtSNrAchse4 = new System.Windows.Forms.TextBox();
            m_lblSNr7 = new System.Windows.Forms.Label();
            m_txtSNrAchse3 = new System.Windows.Forms.TextBox();
            m_lblSNr6 = new System.Windows.Forms.Label();
            m_txtSNrAchse2 = new System.Windows.Forms.TextBox();
            m_lblSNr5 = new System.Windows.Forms.Label();
            m_txtSNrAchse1 = new System.Windows.Forms.TextBox();
            m_lblSNr2 = new System.Windows.Forms.Label();
            m_txtSNrLeiterkarte = new System.Windows.Forms.TextBox();
            m_lblSNr4 = new System.Windows.Forms.Label();
            m_txtSNrSpindelController = new System.Windows.Forms.TextBox();
            m_lblSNrSteuerung = new System.Windows.Forms.Label();
            m_txtSNrSteuerung = new System.Windows.Forms.TextBox();
            m_gbPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udPrintCnt)).BeginInit();
            this.m_gbEHA0001.SuspendLayout();
            this.m_gbSNr.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btnOk
            // 
            this.m_btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnOk.Location = new System.Drawing.Point(484, 460);
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Size = new System.Drawing.Size(122, 30);
            this.m_btnOk.TabIndex = 0;
            this.m_btnOk.Text = "OK";
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_cbSerialNbrIsMacAddr
            // 
            this.m_cbSerialNbrIsMacAddr.AutoSize = true;
            this.m_cbSerialNbrIsMacAddr.Checked = true;
            this.m_cbSerialNbrIsMacAddr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbSerialNbrIsMacAddr.Location = new System.Drawing.Point(14, 23);
            this.m_cbSerialNbrIsMacAddr.Name = "m_cbSerialNbrIsMacAddr";
            this.m_cbSerialNbrIsMacAddr.Size = new System.Drawing.Size(182, 17);
            this.m_cbSerialNbrIsMacAddr.TabIndex = 0;
            this.m_cbSerialNbrIsMacAddr.TabStop = false;
            this.m_cbSerialNbrIsMacAddr.Tag = "NoTranslate";
            this.m_cbSerialNbrIsMacAddr.Text = "Seriennummer = MAC-Adresse";
            this.m_cbSerialNbrIsMacAddr.UseVisualStyleBackColor = true;
            this.m_cbSerialNbrIsMacAddr.CheckedChanged += new System.EventHandler(this.m_cbSerialNbrIsMacAddr_CheckedChanged);
            // 
            // m_txtPrintDir
            // 
            this.m_txtPrintDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtPrintDir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtPrintDir.Location = new System.Drawing.Point(113, 50);
            this.m_txtPrintDir.Name = "m_txtPrintDir";
            this.m_txtPrintDir.Size = new System.Drawing.Size(387, 22);
            this.m_txtPrintDir.TabIndex = 2;
            this.m_txtPrintDir.TabStop = false;
            this.m_txtPrintDir.Tag = "NoTranslate";
            // 
            // m_lblPrintDir
            // 
            this.m_lblPrintDir.Location = new System.Drawing.Point(11, 48);
            this.m_lblPrintDir.Name = "m_lblPrintDir";
            this.m_lblPrintDir.Size = new System.Drawing.Size(80, 22);
            this.m_lblPrintDir.TabIndex = 1;
            this.m_lblPrintDir.Tag = "NoTranslate";
            this.m_lblPrintDir.Text = "Ordner";
            this.m_lblPrintDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_btnBrowseDirPrint
            // 
            this.m_btnBrowseDirPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnBrowseDirPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnBrowseDirPrint.Location = new System.Drawing.Point(506, 49);
            this.m_btnBrowseDirPrint.Name = "m_btnBrowseDirPrint";
            this.m_btnBrowseDirPrint.Size = new System.Drawing.Size(80, 24);
            this.m_btnBrowseDirPrint.TabIndex = 5;
            this.m_btnBrowseDirPrint.TabStop = false;
            this.m_btnBrowseDirPrint.Tag = "NoTranslate";
            this.m_btnBrowseDirPrint.Text = "ändern...";
            this.m_btnBrowseDirPrint.Click += new System.EventHandler(this.m_btnBrowsePrintDir_Click);
            // 
            // m_dlgFolderBrowse
            // 
            this.m_dlgFolderBrowse.Description = "Etikettendrucker";
            this.m_dlgFolderBrowse.ShowNewFolderButton = false;
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnCancel.Location = new System.Drawing.Point(356, 460);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(122, 30);
            this.m_btnCancel.TabIndex = 1;
            this.m_btnCancel.Text = "Abbrechen";
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_gbPrint
            // 
            this.m_gbPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbPrint.Controls.Add(this.m_cbPrintEnabled);
            this.m_gbPrint.Controls.Add(this.m_btnPrintTest);
            this.m_gbPrint.Controls.Add(this.m_udPrintCnt);
            this.m_gbPrint.Controls.Add(this.m_lblPrintCnt);
            this.m_gbPrint.Controls.Add(this.m_txtPrintDir);
            this.m_gbPrint.Controls.Add(this.m_lblPrintDir);
            this.m_gbPrint.Controls.Add(this.m_btnBrowseDirPrint);
            this.m_gbPrint.Location = new System.Drawing.Point(12, 61);
            this.m_gbPrint.Name = "m_gbPrint";
            this.m_gbPrint.Size = new System.Drawing.Size(594, 121);
            this.m_gbPrint.TabIndex = 1;
            this.m_gbPrint.TabStop = false;
            this.m_gbPrint.Tag = "NoTranslate";
            this.m_gbPrint.Text = "Etikettendrucker";
            // 
            // m_btnPrintTest
            // 
            this.m_btnPrintTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnPrintTest.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnPrintTest.Location = new System.Drawing.Point(506, 85);
            this.m_btnPrintTest.Name = "m_btnPrintTest";
            this.m_btnPrintTest.Size = new System.Drawing.Size(80, 24);
            this.m_btnPrintTest.TabIndex = 6;
            this.m_btnPrintTest.TabStop = false;
            this.m_btnPrintTest.Tag = "NoTranslate";
            this.m_btnPrintTest.Text = "Testdruck";
            this.m_btnPrintTest.Click += new System.EventHandler(this.m_btnPrintTest_Click);
            // 
            // m_udPrintCnt
            // 
            this.m_udPrintCnt.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_udPrintCnt.Location = new System.Drawing.Point(113, 85);
            this.m_udPrintCnt.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_udPrintCnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_udPrintCnt.Name = "m_udPrintCnt";
            this.m_udPrintCnt.Size = new System.Drawing.Size(60, 22);
            this.m_udPrintCnt.TabIndex = 4;
            this.m_udPrintCnt.TabStop = false;
            this.m_udPrintCnt.Tag = "NoTranslate";
            this.m_udPrintCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_udPrintCnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // m_lblPrintCnt
            // 
            this.m_lblPrintCnt.Location = new System.Drawing.Point(11, 84);
            this.m_lblPrintCnt.Name = "m_lblPrintCnt";
            this.m_lblPrintCnt.Size = new System.Drawing.Size(95, 22);
            this.m_lblPrintCnt.TabIndex = 3;
            this.m_lblPrintCnt.Tag = "NoTranslate";
            this.m_lblPrintCnt.Text = "Anzahl Etiketten";
            this.m_lblPrintCnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_gbEHA0001
            // 
            this.m_gbEHA0001.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbEHA0001.Controls.Add(this.m_cbSerialNbrIsMacAddr);
            this.m_gbEHA0001.Location = new System.Drawing.Point(12, 5);
            this.m_gbEHA0001.Name = "m_gbEHA0001";
            this.m_gbEHA0001.Size = new System.Drawing.Size(594, 53);
            this.m_gbEHA0001.TabIndex = 0;
            this.m_gbEHA0001.TabStop = false;
            this.m_gbEHA0001.Tag = "NoTranslate";
            this.m_gbEHA0001.Text = "Steuerung EHA0001";
            // 
            // m_cbPrintEnabled
            // 
            this.m_cbPrintEnabled.AutoSize = true;
            this.m_cbPrintEnabled.Checked = true;
            this.m_cbPrintEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbPrintEnabled.Location = new System.Drawing.Point(14, 21);
            this.m_cbPrintEnabled.Name = "m_cbPrintEnabled";
            this.m_cbPrintEnabled.Size = new System.Drawing.Size(126, 17);
            this.m_cbPrintEnabled.TabIndex = 0;
            this.m_cbPrintEnabled.TabStop = false;
            this.m_cbPrintEnabled.Tag = "NoTranslate";
            this.m_cbPrintEnabled.Text = "Drucker verwenden";
            this.m_cbPrintEnabled.UseVisualStyleBackColor = true;
            // 
            // m_gbSNr
            // 
            this.m_gbSNr.Controls.Add(this.m_btnSnrApply);
            this.m_gbSNr.Controls.Add(this.m_btnSNrReset);
            this.m_gbSNr.Controls.Add(this.m_lblSNrWlan);
            this.m_gbSNr.Controls.Add(this.m_txtSNrWlan);
            this.m_gbSNr.Controls.Add(this.m_lblSNr9);
            this.m_gbSNr.Controls.Add(this.m_txtSNrAchse5);
            this.m_gbSNr.Controls.Add(this.m_lblSNr8);
            this.m_gbSNr.Controls.Add(this.m_txtSNrAchse4);
            this.m_gbSNr.Controls.Add(this.m_lblSNr7);
            this.m_gbSNr.Controls.Add(this.m_txtSNrAchse3);
            this.m_gbSNr.Controls.Add(this.m_lblSNr6);
            this.m_gbSNr.Controls.Add(this.m_txtSNrAchse2);
            this.m_gbSNr.Controls.Add(this.m_lblSNr5);
            this.m_gbSNr.Controls.Add(this.m_txtSNrAchse1);
            this.m_gbSNr.Controls.Add(this.m_lblSNr2);
            this.m_gbSNr.Controls.Add(this.m_txtSNrLeiterkarte);
            this.m_gbSNr.Controls.Add(this.m_lblSNr4);
            this.m_gbSNr.Controls.Add(this.m_txtSNrSpindelController);
            this.m_gbSNr.Controls.Add(this.m_lblSNrSteuerung);
            this.m_gbSNr.Controls.Add(this.m_txtSNrSteuerung);
            this.m_gbSNr.Location = new System.Drawing.Point(12, 188);
            this.m_gbSNr.Name = "m_gbSNr";
            this.m_gbSNr.Size = new System.Drawing.Size(594, 265);
            this.m_gbSNr.TabIndex = 2;
            this.m_gbSNr.TabStop = false;
            this.m_gbSNr.Tag = "NoTranslate";
            this.m_gbSNr.Text = "Seriennummern";
            // 
            // m_btnSnrApply
            // 
            this.m_btnSnrApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnSnrApply.ForeColor = System.Drawing.Color.Black;
            this.m_btnSnrApply.Location = new System.Drawing.Point(294, 101);
            this.m_btnSnrApply.Name = "m_btnSnrApply";
            this.m_btnSnrApply.Size = new System.Drawing.Size(292, 52);
            this.m_btnSnrApply.TabIndex = 19;
            this.m_btnSnrApply.Tag = "NoTranslate";
            this.m_btnSnrApply.Text = "Seriennummern für den Steuerungstest übernehmen";
            this.m_btnSnrApply.UseVisualStyleBackColor = true;
            this.m_btnSnrApply.Click += new System.EventHandler(this.m_btnSnrApply_Click);
            // 
            // m_btnSNrReset
            // 
            this.m_btnSNrReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnSNrReset.ForeColor = System.Drawing.Color.Black;
            this.m_btnSNrReset.Location = new System.Drawing.Point(112, 229);
            this.m_btnSNrReset.Name = "m_btnSNrReset";
            this.m_btnSNrReset.Size = new System.Drawing.Size(176, 27);
            this.m_btnSNrReset.TabIndex = 18;
            this.m_btnSNrReset.TabStop = false;
            this.m_btnSNrReset.Tag = "NoTranslate";
            this.m_btnSNrReset.Text = "alle löschen";
            this.m_btnSNrReset.UseVisualStyleBackColor = true;
            this.m_btnSNrReset.Click += new System.EventHandler(this.m_btnSNrReset_Click);
            // 
            // m_lblSNrWlan
            // 
            this.m_lblSNrWlan.ForeColor = System.Drawing.Color.Black;
            this.m_lblSNrWlan.Location = new System.Drawing.Point(6, 204);
            this.m_lblSNrWlan.Name = "m_lblSNrWlan";
            this.m_lblSNrWlan.Size = new System.Drawing.Size(104, 19);
            this.m_lblSNrWlan.TabIndex = 16;
            this.m_lblSNrWlan.Tag = "NoTranslate";
            this.m_lblSNrWlan.Text = "WLAN-Modul";
            this.m_lblSNrWlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_txtSNrWlan
            // 
            this.m_txtSNrWlan.BackColor = System.Drawing.Color.White;
            this.m_txtSNrWlan.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtSNrWlan.ForeColor = System.Drawing.Color.Black;
            this.m_txtSNrWlan.Location = new System.Drawing.Point(112, 204);
            this.m_txtSNrWlan.Name = "m_txtSNrWlan";
            this.m_txtSNrWlan.Size = new System.Drawing.Size(176, 18);
            this.m_txtSNrWlan.TabIndex = 17;
            this.m_txtSNrWlan.Tag = "NoTranslate";
            this.m_txtSNrWlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
            // 
            // m_lblSNr9
            // 
            this.m_lblSNr9.ForeColor = System.Drawing.Color.Black;
            this.m_lblSNr9.Location = new System.Drawing.Point(6, 181);
            this.m_lblSNr9.Name = "m_lblSNr9";
            this.m_lblSNr9.Size = new System.Drawing.Size(104, 19);
            this.m_lblSNr9.TabIndex = 14;
            this.m_lblSNr9.Tag = "NoTranslate";
            this.m_lblSNr9.Text = "Controller Achse 5";
            this.m_lblSNr9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_txtSNrAchse5
            // 
            this.m_txtSNrAchse5.BackColor = System.Drawing.Color.White;
            this.m_txtSNrAchse5.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtSNrAchse5.ForeColor = System.Drawing.Color.Black;
            this.m_txtSNrAchse5.Location = new System.Drawing.Point(112, 181);
            this.m_txtSNrAchse5.Name = "m_txtSNrAchse5";
            this.m_txtSNrAchse5.Size = new System.Drawing.Size(176, 18);
            this.m_txtSNrAchse5.TabIndex = 15;
            this.m_txtSNrAchse5.Tag = "NoTranslate";
            this.m_txtSNrAchse5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
            // 
            // m_lblSNr8
            // 
            this.m_lblSNr8.ForeColor = System.Drawing.Color.Black;
            this.m_lblSNr8.Location = new System.Drawing.Point(6, 158);
            this.m_lblSNr8.Name = "m_lblSNr8";
            this.m_lblSNr8.Size = new System.Drawing.Size(104, 19);
            this.m_lblSNr8.TabIndex = 12;
            this.m_lblSNr8.Tag = "NoTranslate";
            this.m_lblSNr8.Text = "Controller Achse 4";
            this.m_lblSNr8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_txtSNrAchse4
            // 
            this.m_txtSNrAchse4.BackColor = System.Drawing.Color.White;
            this.m_txtSNrAchse4.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtSNrAchse4.ForeColor = System.Drawing.Color.Black;
            this.m_txtSNrAchse4.Location = new System.Drawing.Point(112, 158);
            this.m_txtSNrAchse4.Name = "m_txtSNrAchse4";
            this.m_txtSNrAchse4.Size = new System.Drawing.Size(176, 18);
            this.m_txtSNrAchse4.TabIndex = 13;
            this.m_txtSNrAchse4.Tag = "NoTranslate";
            this.m_txtSNrAchse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
            // 
            // m_lblSNr7
            // 
            this.m_lblSNr7.ForeColor = System.Drawing.Color.Black;
            this.m_lblSNr7.Location = new System.Drawing.Point(6, 135);
            this.m_lblSNr7.Name = "m_lblSNr7";
            this.m_lblSNr7.Size = new System.Drawing.Size(104, 19);
            this.m_lblSNr7.TabIndex = 10;
            this.m_lblSNr7.Tag = "NoTranslate";
            this.m_lblSNr7.Text = "Controller Achse 3";
            this.m_lblSNr7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_txtSNrAchse3
            // 
            this.m_txtSNrAchse3.BackColor = System.Drawing.Color.White;
            this.m_txtSNrAchse3.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtSNrAchse3.ForeColor = System.Drawing.Color.Black;
            this.m_txtSNrAchse3.Location = new System.Drawing.Point(112, 135);
            this.m_txtSNrAchse3.Name = "m_txtSNrAchse3";
            this.m_txtSNrAchse3.Size = new System.Drawing.Size(176, 18);
            this.m_txtSNrAchse3.TabIndex = 11;
            this.m_txtSNrAchse3.Tag = "NoTranslate";
            this.m_txtSNrAchse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
            // 
            // m_lblSNr6
            // 
            this.m_lblSNr6.ForeColor = System.Drawing.Color.Black;
            this.m_lblSNr6.Location = new System.Drawing.Point(6, 113);
            this.m_lblSNr6.Name = "m_lblSNr6";
            this.m_lblSNr6.Size = new System.Drawing.Size(104, 19);
            this.m_lblSNr6.TabIndex = 8;
            this.m_lblSNr6.Tag = "NoTranslate";
            this.m_lblSNr6.Text = "Controller Achse 2";
            this.m_lblSNr6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_txtSNrAchse2
            // 
            this.m_txtSNrAchse2.BackColor = System.Drawing.Color.White;
            this.m_txtSNrAchse2.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtSNrAchse2.ForeColor = System.Drawing.Color.Black;
            this.m_txtSNrAchse2.Location = new System.Drawing.Point(112, 112);
            this.m_txtSNrAchse2.Name = "m_txtSNrAchse2";
            this.m_txtSNrAchse2.Size = new System.Drawing.Size(176, 18);
            this.m_txtSNrAchse2.TabIndex = 9;
            this.m_txtSNrAchse2.Tag = "NoTranslate";
            this.m_txtSNrAchse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
            // 
            // m_lblSNr5
            // 
            this.m_lblSNr5.ForeColor = System.Drawing.Color.Black;
            this.m_lblSNr5.Location = new System.Drawing.Point(6, 90);
            this.m_lblSNr5.Name = "m_lblSNr5";
            this.m_lblSNr5.Size = new System.Drawing.Size(104, 19);
            this.m_lblSNr5.TabIndex = 6;
            this.m_lblSNr5.Tag = "NoTranslate";
            this.m_lblSNr5.Text = "Controller Achse 1";
            this.m_lblSNr5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_txtSNrAchse1
            // 
            this.m_txtSNrAchse1.BackColor = System.Drawing.Color.White;
            this.m_txtSNrAchse1.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtSNrAchse1.ForeColor = System.Drawing.Color.Black;
            this.m_txtSNrAchse1.Location = new System.Drawing.Point(112, 89);
            this.m_txtSNrAchse1.Name = "m_txtSNrAchse1";
            this.m_txtSNrAchse1.Size = new System.Drawing.Size(176, 18);
            this.m_txtSNrAchse1.TabIndex = 7;
            this.m_txtSNrAchse1.Tag = "NoTranslate";
            this.m_txtSNrAchse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
            // 
            // m_lblSNr2
            // 
            this.m_lblSNr2.ForeColor = System.Drawing.Color.Black;
            this.m_lblSNr2.Location = new System.Drawing.Point(6, 43);
            this.m_lblSNr2.Name = "m_lblSNr2";
            this.m_lblSNr2.Size = new System.Drawing.Size(104, 19);
            this.m_lblSNr2.TabIndex = 2;
            this.m_lblSNr2.Tag = "NoTranslate";
            this.m_lblSNr2.Text = "Leiterkarte";
            this.m_lblSNr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_txtSNrLeiterkarte
            // 
            this.m_txtSNrLeiterkarte.BackColor = System.Drawing.Color.White;
            this.m_txtSNrLeiterkarte.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtSNrLeiterkarte.ForeColor = System.Drawing.Color.Black;
            this.m_txtSNrLeiterkarte.Location = new System.Drawing.Point(112, 42);
            this.m_txtSNrLeiterkarte.Name = "m_txtSNrLeiterkarte";
            this.m_txtSNrLeiterkarte.Size = new System.Drawing.Size(176, 18);
            this.m_txtSNrLeiterkarte.TabIndex = 3;
            this.m_txtSNrLeiterkarte.Tag = "NoTranslate";
            this.m_txtSNrLeiterkarte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
            // 
            // m_lblSNr4
            // 
            this.m_lblSNr4.ForeColor = System.Drawing.Color.Black;
            this.m_lblSNr4.Location = new System.Drawing.Point(6, 66);
            this.m_lblSNr4.Name = "m_lblSNr4";
            this.m_lblSNr4.Size = new System.Drawing.Size(104, 19);
            this.m_lblSNr4.TabIndex = 4;
            this.m_lblSNr4.Tag = "NoTranslate";
            this.m_lblSNr4.Text = "Spindel-Controller";
            this.m_lblSNr4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_txtSNrSpindelController
            // 
            this.m_txtSNrSpindelController.BackColor = System.Drawing.Color.White;
            this.m_txtSNrSpindelController.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtSNrSpindelController.ForeColor = System.Drawing.Color.Black;
            this.m_txtSNrSpindelController.Location = new System.Drawing.Point(112, 66);
            this.m_txtSNrSpindelController.Name = "m_txtSNrSpindelController";
            this.m_txtSNrSpindelController.Size = new System.Drawing.Size(176, 18);
            this.m_txtSNrSpindelController.TabIndex = 5;
            this.m_txtSNrSpindelController.Tag = "NoTranslate";
            this.m_txtSNrSpindelController.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
            // 
            // m_lblSNrSteuerung
            // 
            this.m_lblSNrSteuerung.ForeColor = System.Drawing.Color.Black;
            this.m_lblSNrSteuerung.Location = new System.Drawing.Point(6, 21);
            this.m_lblSNrSteuerung.Name = "m_lblSNrSteuerung";
            this.m_lblSNrSteuerung.Size = new System.Drawing.Size(104, 19);
            this.m_lblSNrSteuerung.TabIndex = 0;
            this.m_lblSNrSteuerung.Tag = "NoTranslate";
            this.m_lblSNrSteuerung.Text = "Steuerung";
            this.m_lblSNrSteuerung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_txtSNrSteuerung
            // 
            this.m_txtSNrSteuerung.BackColor = System.Drawing.Color.White;
            this.m_txtSNrSteuerung.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtSNrSteuerung.ForeColor = System.Drawing.Color.Black;
            this.m_txtSNrSteuerung.Location = new System.Drawing.Point(112, 19);
            this.m_txtSNrSteuerung.Name = "m_txtSNrSteuerung";
            this.m_txtSNrSteuerung.Size = new System.Drawing.Size(176, 18);
            this.m_txtSNrSteuerung.TabIndex = 1;
            this.m_txtSNrSteuerung.Tag = "NoTranslate";
            this.m_txtSNrSteuerung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
            // 
            // SetTestDevice
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(620, 502);
            this.Controls.Add(this.m_gbSNr);
            this.Controls.Add(this.m_gbEHA0001);
            this.Controls.Add(this.m_gbPrint);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetTestDevice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "NoTranslate";
            this.Text = "Testvorrichtung EHA0003/EHA0007";
            this.m_gbPrint.ResumeLayout(false);
            this.m_gbPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udPrintCnt)).EndInit();
            this.m_gbEHA0001.ResumeLayout(false);
            this.m_gbEHA0001.PerformLayout();
            this.m_gbSNr.ResumeLayout(false);
            this.m_gbSNr.PerformLayout();
            this.ResumeLayout(false);

		}

        /// <summary>
        /// Aufzuräumende Ressourcen bereinigen
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // True when called through Dispose(), false when called from the finalizer; only then
            // are managed components released.
            if (disposing)
            {
                // components is not assigned in InitializeComponent, so this check keeps the call
                // from running on null.
                if (components != null)
                {
                    // Releases the components held by the container.
                    components.Dispose();
                }
            }
            // The base Form disposes its child controls and the window handle.
            base.Dispose(disposing);
        }
    } // Ende public class SetTestDevice
}
