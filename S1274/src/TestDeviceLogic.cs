/*
 * Drives a device test screen. It builds a platform-specific list of TestDeviceItem entries and
 * runs them as a timed sequence with a vibration motor. Saving a semicolon-separated report and a
 * label file is allowed only when results and required fields are complete. On each call, Run
 * rebuilds the list after a platform change, resyncs controls after initialisation, refreshes
 * buttons through AdjustItems, advances the step machine in m_nRunStep, and then passes ERun.Run
 * to every entry. The steps write start, vibration and stop signals to App.Data.H2CT and read
 * connection and error status from App.Data.C2HT and App.Data.C2H.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
    // -------------------------------------------------------------------------------------------------------------------------------
    public partial class TestDevice : UserControl
    {
        // -------------------------------------------------------------------------------------------------------------------------------
        // Attribute
        private int m_nRunStep = 0;
        /// <summary>
        /// Cleared when the timed phase starts (step 2) and set only when step 3 finds m_timerRun
        /// at 0. A user cancel or a communication error therefore leaves it false, unless the timer
        /// also reads 0 at that moment. AdjustItems keeps saving disabled while it is false, and
        /// neither ResetSNr nor item resets clear it.
        /// </summary>
        private bool m_bTestTimeOk = false;
        /// <summary>
        /// Platform the current test list was built for. Run compares it with App.PlatformMachine
        /// on every call and calls BuildTestList when they differ, so the list follows a platform
        /// change.
        /// </summary>
        private TclPlatform.EId m_ePlatformMachine;
        /// <summary>
        /// Counts test labels only to give each test-mode label file its own name (Test-1, Test-2,
        /// ...). This code only ever increases it.
        /// </summary>
        private int m_nPrintLabelTestCnt = 0;
        /// <summary>
        /// Set while App.Data.HMI.vbStatInitOk is false. The first Run call that sees
        /// initialisation complete calls UpdateControls once and clears it, so the duration and
        /// vibration controls are reloaded after every initialisation.
        /// </summary>
        private bool m_bWaitConnected = false;

        // -------------------------------------------------------------------------------------------------------------------------------
        // Eigenschaft
        public string SNrSteuerung { set { m_txtSNrSteuerung.Text = value; } }
        /// <summary>
        /// Write-only setters that let other code fill the serial number boxes. AdjustItems,
        /// PrintLabel and SaveReport read the values back from the text boxes themselves.
        /// </summary>
        public string SNrLeiterkarte { set { m_txtSNrLeiterkarte.Text = value; } }
        public string SNrSpindelController { set { m_txtSNrSpindelController.Text = value; } }
        /// <summary>
        /// SNrNetzteil and SNrWlan both write m_txtSNrNetzteilWlan. AdjustItems labels that box,
        /// and SaveReport names its line, according to App.Config.EHA0001_EHA0037.
        /// </summary>
        public string SNrNetzteil { set { m_txtSNrNetzteilWlan.Text = value; } }
        public string SNrWlan { set { m_txtSNrNetzteilWlan.Text = value; } }
        public string SNrAchse1 { set { m_txtSNrAchse1.Text = value; } }
        public string SNrAchse2 { set { m_txtSNrAchse2.Text = value; } }
        public string SNrAchse3 { set { m_txtSNrAchse3.Text = value; } }
        public string SNrAchse4 { set { m_txtSNrAchse4.Text = value; } }
        public string SNrAchse5 { set { m_txtSNrAchse5.Text = value; } }

        /// <summary>
        /// Test entries in display and report order. BuildTestList refills it, Run steps every
        /// entry on each call, and AdjustItems derives the run and save button states from it.
        /// </summary>
        private List<TestDeviceItem> m_listTest = new List<TestDeviceItem>();
        /// <summary>
        /// Step timer of the run sequence. Each step sets Time, and the next step waits until Time
        /// reads 0: 3000 for the not-connected notice, 1000 before the entries start, then the test
        /// duration times 1000.
        /// </summary>
        private TclTimer m_timerRun = new TclTimer();
        /// <summary>
        /// Measures the actual test time. TestDevice_Load disables it, step 2 resets and enables
        /// it, and step 3 disables it. Its Time is read as milliseconds: the progress bar maximum
        /// is duration * 1000, and the report divides by 1000 to get seconds.
        /// </summary>
        private TclTimer m_timerDuration = new TclTimer(1000, true);
        /// <summary>
        /// Folder for report files. ApplySettings loads it, it becomes the save dialog's starting
        /// folder, and SaveSettings replaces it with the folder of the last chosen report file.
        /// </summary>
        private string m_strDirResult = "";

        // -------------------------------------------------------------------------------------------------------------------------------
        public TestDevice()
        {
            // Only builds the designer controls. The test list is filled by BuildTestList, which
            // Run calls when the platform differs from m_ePlatformMachine.
            InitializeComponent();
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        public void ApplySettings(TclFileHandle file)
        {
            // Settings laden
            string strTmp = "";
            // strTmp is reused for every key, with "?" passed as the default. Note that "?" is
            // non-empty, so it satisfies the empty-field checks in AdjustItems.
            App.FileIo.Read(file, "Test.Job.Inspector", ref strTmp, "?");
            m_txtInspector.Text = strTmp;
            App.FileIo.Read(file, "Test.Job.Fklz", ref strTmp, "?");
            m_txtFklz.Text = strTmp;
            App.FileIo.Read(file, "Test.Job.ItemNbr", ref strTmp, "?");
            m_txtItemNbr.Text = strTmp;
            App.FileIo.Read(file, "Test.Job.ItemName", ref strTmp, "?");
            m_txtItemName.Text = strTmp;
            // The default result folder is the user's Personal (Documents) folder, and it is read
            // directly into m_strDirResult.
            App.FileIo.Read(file, "Test.Device.DirResult", ref m_strDirResult, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            // Reports are offered as .csv because SaveReport writes semicolon-separated lines.
            // FileName starts empty, so SaveReport proposes the controller serial number as the
            // name.
            m_dlgFileSave.Filter = "Test-Resultate (*.csv)|*.csv";
            m_dlgFileSave.InitialDirectory = m_strDirResult;
            m_dlgFileSave.FileName = "";
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        public void SaveSettings(TclFileHandle file)
        {
            // Settings speichern
            App.FileIo.Write(file, "Test.Job.Inspector", m_txtInspector.Text);
            App.FileIo.Write(file, "Test.Job.Fklz", m_txtFklz.Text);
            App.FileIo.Write(file, "Test.Job.ItemNbr", m_txtItemNbr.Text);
            App.FileIo.Write(file, "Test.Job.ItemName", m_txtItemName.Text);

            // The result folder is taken from the file last chosen in the save dialog. If
            // GetDirectoryName throws, the catch keeps the folder loaded by ApplySettings.
            try
            {
                string strDir = System.IO.Path.GetDirectoryName(m_dlgFileSave.FileName);
                m_strDirResult = strDir;
            }
            catch { }
            App.FileIo.Write(file, "Test.Device.DirResult", m_strDirResult);
        }

        //-----------------------------------------------------------------------------------------------------------
        public void BuildTestList()
        {
            // Test-Liste aufbauen
            m_listTest.Clear();

            // There are two fixed layouts: one for platform EHA0003 and one selected by
            // App.Config.EHA0001_EHA0037. If neither applies, the list stays empty, no entry can
            // have Execute set, and AdjustItems keeps the run button disabled.
            if (m_ePlatformMachine == TclPlatform.EId.EHA0003)
            {
                // The warning label names the test fixture that the current list needs, and it is
                // replaced only when one of the two layouts is built.
                m_lblWarning.Text = "Hinweis: Diese Tests können nur mit der Prüfvorrichtung EHA0003 durchgeführt werden";

                // Each entry gets a location, a test type, a description, up to two signal
                // references and a flag. The entries at the top of each layout (spindle, switches,
                // communication and similar) pass no signals, only location and type.
                m_listTest.Add(new TestDeviceItem("X18", TestDeviceItem.EType.ToolLen, "Werkzeuglänge", null, null, false));
                m_listTest.Add(new TestDeviceItem("X19", TestDeviceItem.EType.Spindle, "Spindel", null, null, false));
                m_listTest.Add(new TestDeviceItem("S20", TestDeviceItem.EType.Switches, "DIL-Schalter", null, null, false));
                m_listTest.Add(new TestDeviceItem("X21", TestDeviceItem.EType.Ethernet, "Kommunikation", null, null, true));
                m_listTest.Add(new TestDeviceItem("X22", TestDeviceItem.EType.RS232, "Kommunikation", null, null, true));

                // Axis entries join two connector names with '|' in their location and carry no
                // signals.
                m_listTest.Add(new TestDeviceItem("X1M|X1E", TestDeviceItem.EType.Axis, "Achse 1 (X)", null, null, false));
                m_listTest.Add(new TestDeviceItem("X2M|X2E", TestDeviceItem.EType.Axis, "Achse 2 (Y)", null, null, false));
                m_listTest.Add(new TestDeviceItem("X3M|X3E", TestDeviceItem.EType.Axis, "Achse 3 (Z)", null, null, false));
                m_listTest.Add(new TestDeviceItem("X4M|X4E", TestDeviceItem.EType.Axis, "Achse 4 (B)", null, null, false));
                m_listTest.Add(new TestDeviceItem("X5M|X5E", TestDeviceItem.EType.Axis, "Achse 5 (A)", null, null, false));

                // Reference inputs come in pairs: a Supply entry with one App.Data.C2HT signal and
                // null as the second, then a DI entry. The DI entry's first signal is the axis
                // element of App.Data.CIO.avbDiRef, indexed by EST1275.Axis, and its second is an
                // App.Data.H2CT output.
                m_listTest.Add(new TestDeviceItem("X1R.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi1_1, null, true));
                m_listTest.Add(new TestDeviceItem("X1R.2", TestDeviceItem.EType.DI, "Achse 1 (X): Referenzsensor", App.Data.CIO.avbDiRef[(int)EST1275.Axis.X], App.Data.H2CT.vbDvtDo1_1, true));
                m_listTest.Add(new TestDeviceItem("X2R.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi1_3, null, true));
                m_listTest.Add(new TestDeviceItem("X2R.2", TestDeviceItem.EType.DI, "Achse 2 (Y): Referenzsensor", App.Data.CIO.avbDiRef[(int)EST1275.Axis.Y], App.Data.H2CT.vbDvtDo1_3, true));
                m_listTest.Add(new TestDeviceItem("X3R.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi1_5, null, true));
                m_listTest.Add(new TestDeviceItem("X3R.2", TestDeviceItem.EType.DI, "Achse 3 (Z): Referenzsensor", App.Data.CIO.avbDiRef[(int)EST1275.Axis.Z], App.Data.H2CT.vbDvtDo1_5, true));
                m_listTest.Add(new TestDeviceItem("X4R.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi1_7, null, true));
                m_listTest.Add(new TestDeviceItem("X4R.2", TestDeviceItem.EType.DI, "Achse 4 (B): Referenzsensor", App.Data.CIO.avbDiRef[(int)EST1275.Axis.B], App.Data.H2CT.vbDvtDo1_7, true));
                m_listTest.Add(new TestDeviceItem("X5R.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi1_2, null, true));
                m_listTest.Add(new TestDeviceItem("X5R.2", TestDeviceItem.EType.DI, "Achse 5 (A): Referenzsensor", App.Data.CIO.avbDiRef[(int)EST1275.Axis.A], App.Data.H2CT.vbDvtDo1_2, true));

                // From here on, DI entries pair an App.Data.CIO input with an App.Data.H2CT
                // output, and DO entries pair an App.Data.C2HT input with an App.Data.H2CT output.
                // The order of the Add calls is the order shown on screen and written to the
                // report.
                m_listTest.Add(new TestDeviceItem("X10.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi1_4, null, false));
                m_listTest.Add(new TestDeviceItem("X10.2", TestDeviceItem.EType.DI, "Schutztür geschlossen", App.Data.CIO.vbDiStr, App.Data.H2CT.vbDvtDo1_4, false));
                m_listTest.Add(new TestDeviceItem("X10.4", TestDeviceItem.EType.DO, "Schutztür verriegeln", App.Data.C2HT.vbDvtDi1_6, App.Data.H2CT.vbDvtDoStr, false));
                m_listTest.Add(new TestDeviceItem("X11.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi1_8, null, true));
                m_listTest.Add(new TestDeviceItem("X11.2", TestDeviceItem.EType.DI, "Druckluft ok", App.Data.CIO.vbDiDlOk, App.Data.H2CT.vbDvtDo1_6, true));
                m_listTest.Add(new TestDeviceItem("X11.4", TestDeviceItem.EType.DO, "Spannzange", App.Data.C2HT.vbDvtDi2_1, App.Data.H2CT.vbDvtDoSpz, true));
                m_listTest.Add(new TestDeviceItem("X11.6", TestDeviceItem.EType.DO, "Sperrluft", App.Data.C2HT.vbDvtDi2_3, App.Data.H2CT.vbDvtDoSlf, true));
                m_listTest.Add(new TestDeviceItem("X11.8", TestDeviceItem.EType.DO, "Kühlung", App.Data.C2HT.vbDvtDi2_5, App.Data.H2CT.vbDvtDoKhl, true));
                m_listTest.Add(new TestDeviceItem("X13.1", TestDeviceItem.EType.DO, "Lampe 1", App.Data.C2HT.vbDvtDi2_6, App.Data.H2CT.vbDvtDoH1, false));
                m_listTest.Add(new TestDeviceItem("X13.3", TestDeviceItem.EType.DO, "Lampe 2", App.Data.C2HT.vbDvtDi2_8, App.Data.H2CT.vbDvtDoH2, false));
                m_listTest.Add(new TestDeviceItem("X13.5", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_1, null, false));
                m_listTest.Add(new TestDeviceItem("X13.6", TestDeviceItem.EType.DI, "Taste 1", App.Data.CIO.vbDiS1, App.Data.H2CT.vbDvtDo1_8, false));
                m_listTest.Add(new TestDeviceItem("X13.7", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_3, null, false));
                m_listTest.Add(new TestDeviceItem("X13.8", TestDeviceItem.EType.DI, "Taste 2", App.Data.CIO.vbDiS2, App.Data.H2CT.vbDvtDo2_1, false));
                m_listTest.Add(new TestDeviceItem("X12.1", TestDeviceItem.EType.DO, "Beleuchtung R", App.Data.C2HT.vbDvtDi2_7, App.Data.H2CT.vbDvtDoH3R, true));
                m_listTest.Add(new TestDeviceItem("X12.2", TestDeviceItem.EType.DO, "Beleuchtung G", App.Data.C2HT.vbDvtDi2_2, App.Data.H2CT.vbDvtDoH3G, true));
                m_listTest.Add(new TestDeviceItem("X12.3", TestDeviceItem.EType.DO, "Beleuchtung B", App.Data.C2HT.vbDvtDi2_4, App.Data.H2CT.vbDvtDoH3B, true));
                m_listTest.Add(new TestDeviceItem("X14.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_5, null, false));
                m_listTest.Add(new TestDeviceItem("X14.2", TestDeviceItem.EType.DI, "Nassbearbeitungsschale", App.Data.CIO.vbDiNbs, App.Data.H2CT.vbDvtDo2_3, false));
                m_listTest.Add(new TestDeviceItem("X14.4", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_5, null, false));
                m_listTest.Add(new TestDeviceItem("X14.5", TestDeviceItem.EType.DI, "Leckwassersensor", App.Data.CIO.vbDiLeak1, App.Data.H2CT.vbDvtDo2_5, false));
                m_listTest.Add(new TestDeviceItem("X15.1", TestDeviceItem.EType.DO, "Sichtfensterreinigung", App.Data.C2HT.vbDvtDi3_2, App.Data.H2CT.vbDvtDoSfr, true));
                m_listTest.Add(new TestDeviceItem("X15.3", TestDeviceItem.EType.DO, "Reserve", App.Data.C2HT.vbDvtDi3_4, App.Data.H2CT.vbDvtDoRes1, true));
                m_listTest.Add(new TestDeviceItem("X16.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_5, null, false));
                m_listTest.Add(new TestDeviceItem("X16.2", TestDeviceItem.EType.DI, "Werkzeugerkennung", App.Data.CIO.vbDiWze, App.Data.H2CT.vbDvtDo2_7, false));
                m_listTest.Add(new TestDeviceItem("X16.4", TestDeviceItem.EType.DI, "Kalibrierwerkzeug", App.Data.CIO.vbDiCt, App.Data.H2CT.vbDvtDo2_2, false));
                m_listTest.Add(new TestDeviceItem("X24.5", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi4_2, null, true));
                m_listTest.Add(new TestDeviceItem("X24.3", TestDeviceItem.EType.DO, "Absaugung ein", App.Data.C2HT.vbDvtDi4_7, App.Data.H2CT.vbDvtDoAbs, true));
                m_listTest.Add(new TestDeviceItem("X24.6", TestDeviceItem.EType.DI, "Absaugung Überlast", App.Data.CIO.vbDiAbsLimit, App.Data.H2CT.vbDvtDo2_6, true));
                m_listTest.Add(new TestDeviceItem("X35.1", TestDeviceItem.EType.Supply, "Lüfter", App.Data.C2HT.vbDvtDi4_3, null, false));
            }
            else if (App.Config.EHA0001_EHA0037)
            {
                m_lblWarning.Text = "Hinweis: Diese Tests können nur mit der Prüfvorrichtung EHA0007 durchgeführt werden";

                // This layout has no tool length entry and adds one entry per serial port. X10
                // appears twice, as SerialX10A and as SerialX10B, giving two report lines with the
                // same location.
                m_listTest.Add(new TestDeviceItem("X25", TestDeviceItem.EType.Spindle, "Spindel", null, null, false));
                m_listTest.Add(new TestDeviceItem("S40", TestDeviceItem.EType.Switches, "DIL-Schalter", null, null, false));
                m_listTest.Add(new TestDeviceItem("X7", TestDeviceItem.EType.SerialX7, "Kommunikation", null, null, true));
                m_listTest.Add(new TestDeviceItem("X8", TestDeviceItem.EType.SerialX8, "Kommunikation", null, null, true));
                m_listTest.Add(new TestDeviceItem("X9", TestDeviceItem.EType.SerialX9, "Kommunikation", null, null, true));
                m_listTest.Add(new TestDeviceItem("X10", TestDeviceItem.EType.SerialX10A, "Kommunikation", null, null, true));
                m_listTest.Add(new TestDeviceItem("X10", TestDeviceItem.EType.SerialX10B, "Kommunikation", null, null, true));
                m_listTest.Add(new TestDeviceItem("X40", TestDeviceItem.EType.SerialX40, "Kommunikation", null, null, true));
                m_listTest.Add(new TestDeviceItem("X42", TestDeviceItem.EType.SerialX42, "Kommunikation", null, null, true));
                m_listTest.Add(new TestDeviceItem("X44", TestDeviceItem.EType.Ethernet, "Kommunikation", null, null, true));

                m_listTest.Add(new TestDeviceItem("X1M|X1E", TestDeviceItem.EType.Axis, "Achse 1 (X)", null, null, false));
                m_listTest.Add(new TestDeviceItem("X2M|X2E", TestDeviceItem.EType.Axis, "Achse 2 (Y)", null, null, false));
                m_listTest.Add(new TestDeviceItem("X3M|X3E", TestDeviceItem.EType.Axis, "Achse 3 (Z)", null, null, false));
                // Here axis 4 is labelled A and axis 5 B, the reverse of the EHA0003 layout. The
                // avbDiRef indices below follow these labels: Axis.A for axis 4, Axis.B for axis
                // 5.
                m_listTest.Add(new TestDeviceItem("X4M|X4E", TestDeviceItem.EType.Axis, "Achse 4 (A)", null, null, false));
                m_listTest.Add(new TestDeviceItem("X5M|X5E", TestDeviceItem.EType.Axis, "Achse 5 (B)", null, null, false));

                m_listTest.Add(new TestDeviceItem("X1R.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi2_3, null, true));
                m_listTest.Add(new TestDeviceItem("X1R.2", TestDeviceItem.EType.DI, "Achse 1 (X): Referenzsensor", App.Data.CIO.avbDiRef[(int)EST1275.Axis.X], App.Data.H2CT.vbDvtDo1_7, true));
                m_listTest.Add(new TestDeviceItem("X2R.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi2_4, null, true));
                m_listTest.Add(new TestDeviceItem("X2R.2", TestDeviceItem.EType.DI, "Achse 2 (Y): Referenzsensor", App.Data.CIO.avbDiRef[(int)EST1275.Axis.Y], App.Data.H2CT.vbDvtDo1_8, true));
                m_listTest.Add(new TestDeviceItem("X3R.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi2_5, null, true));
                m_listTest.Add(new TestDeviceItem("X3R.2", TestDeviceItem.EType.DI, "Achse 3 (Z): Referenzsensor", App.Data.CIO.avbDiRef[(int)EST1275.Axis.Z], App.Data.H2CT.vbDvtDo2_1, true));
                m_listTest.Add(new TestDeviceItem("X4R.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi2_6, null, true));
                m_listTest.Add(new TestDeviceItem("X4R.2", TestDeviceItem.EType.DI, "Achse 4 (A): Referenzsensor", App.Data.CIO.avbDiRef[(int)EST1275.Axis.A], App.Data.H2CT.vbDvtDo2_2, true));
                m_listTest.Add(new TestDeviceItem("X5R.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi2_7, null, true));
                m_listTest.Add(new TestDeviceItem("X5R.2", TestDeviceItem.EType.DI, "Achse 5 (B): Referenzsensor", App.Data.CIO.avbDiRef[(int)EST1275.Axis.B], App.Data.H2CT.vbDvtDo2_3, true));

                m_listTest.Add(new TestDeviceItem("X7.3", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi1_1, null, false));
                m_listTest.Add(new TestDeviceItem("X11.1", TestDeviceItem.EType.DO, "Beleuchtung R", App.Data.C2HT.vbDvtDi1_4, App.Data.H2CT.vbDvtDoH3R, false));
                m_listTest.Add(new TestDeviceItem("X11.4", TestDeviceItem.EType.DO, "Beleuchtung G", App.Data.C2HT.vbDvtDi1_5, App.Data.H2CT.vbDvtDoH3G, false));
                m_listTest.Add(new TestDeviceItem("X11.7", TestDeviceItem.EType.DO, "Beleuchtung B", App.Data.C2HT.vbDvtDi1_6, App.Data.H2CT.vbDvtDoH3B, false));
                m_listTest.Add(new TestDeviceItem("X12.1", TestDeviceItem.EType.DO, "Lampe 1", App.Data.C2HT.vbDvtDi1_7, App.Data.H2CT.vbDvtDoH1, true));
                m_listTest.Add(new TestDeviceItem("X12.3", TestDeviceItem.EType.DO, "Lampe 2", App.Data.C2HT.vbDvtDi1_8, App.Data.H2CT.vbDvtDoH2, true));
                m_listTest.Add(new TestDeviceItem("X12.4", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi2_1, null, true));
                m_listTest.Add(new TestDeviceItem("X12.5", TestDeviceItem.EType.DI, "Taste 1", App.Data.CIO.vbDiS1, App.Data.H2CT.vbDvtDo1_5, true));
                m_listTest.Add(new TestDeviceItem("X12.7", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi2_2, null, true));
                m_listTest.Add(new TestDeviceItem("X12.8", TestDeviceItem.EType.DI, "Taste 2", App.Data.CIO.vbDiS2, App.Data.H2CT.vbDvtDo1_6, true));

                // Both leak sensor entries use App.Data.H2CT.vbDvtDo4_4 as their second signal. In
                // this configuration, step 3 of Run switches vbDvtDo4_4 off along with vbDvtDo4_1
                // to vbDvtDo4_5.
                m_listTest.Add(new TestDeviceItem("X20.1", TestDeviceItem.EType.DI, "Leckwassersensor 1", App.Data.CIO.vbDiLeak1, App.Data.H2CT.vbDvtDo4_4, false));
                m_listTest.Add(new TestDeviceItem("X20.3", TestDeviceItem.EType.DI, "Leckwassersensor 2", App.Data.CIO.vbDiLeak2, App.Data.H2CT.vbDvtDo4_4, false));

                m_listTest.Add(new TestDeviceItem("X21.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi2_8, null, true));
                m_listTest.Add(new TestDeviceItem("X21.2", TestDeviceItem.EType.DI, "X21 DI0", App.Data.CIO.vbDiStr, App.Data.H2CT.vbDvtDo2_4, true));
                m_listTest.Add(new TestDeviceItem("X21.3", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_1, null, true));
                m_listTest.Add(new TestDeviceItem("X21.4", TestDeviceItem.EType.DI, "X21 DI1", App.Data.CIO.vbDiDlOk, App.Data.H2CT.vbDvtDo2_5, true));
                m_listTest.Add(new TestDeviceItem("X21.5", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_2, null, true));
                m_listTest.Add(new TestDeviceItem("X21.6", TestDeviceItem.EType.DI, "X21 DI2", App.Data.CIO.vbDiKhlOk, App.Data.H2CT.vbDvtDo2_6, true));
                m_listTest.Add(new TestDeviceItem("X21.7", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_3, null, true));
                m_listTest.Add(new TestDeviceItem("X21.8", TestDeviceItem.EType.DI, "X21 DI3", App.Data.CIO.vbDiNbs, App.Data.H2CT.vbDvtDo2_7, true));
                m_listTest.Add(new TestDeviceItem("X21.9", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_4, null, true));
                m_listTest.Add(new TestDeviceItem("X21.10", TestDeviceItem.EType.DI, "X21 DI4", App.Data.CIO.vbDiX21_4, App.Data.H2CT.vbDvtDo2_8, true));
                m_listTest.Add(new TestDeviceItem("X21.11", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_5, null, true));
                m_listTest.Add(new TestDeviceItem("X21.12", TestDeviceItem.EType.DI, "X21 DI5", App.Data.CIO.vbDiCoolantLevel1, App.Data.H2CT.vbDvtDo3_1, true));
                m_listTest.Add(new TestDeviceItem("X21.13", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_6, null, true));
                m_listTest.Add(new TestDeviceItem("X21.14", TestDeviceItem.EType.DI, "X21 DI6", App.Data.CIO.vbDiCoolantLevel2, App.Data.H2CT.vbDvtDo3_2, true));

                m_listTest.Add(new TestDeviceItem("X22.1", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_7, null, false));
                m_listTest.Add(new TestDeviceItem("X22.2", TestDeviceItem.EType.DI, "X22 DI0", App.Data.CIO.vbDiWze, App.Data.H2CT.vbDvtDo3_3, false));
                m_listTest.Add(new TestDeviceItem("X22.4", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi3_8, null, false));
                m_listTest.Add(new TestDeviceItem("X22.5", TestDeviceItem.EType.DI, "X22 DI1", App.Data.CIO.vbDiX22_1, App.Data.H2CT.vbDvtDo3_4, false));
                m_listTest.Add(new TestDeviceItem("X22.7", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi4_1, null, false));
                m_listTest.Add(new TestDeviceItem("X22.8", TestDeviceItem.EType.DI, "X22 DI2", App.Data.CIO.vbDiX22_2, App.Data.H2CT.vbDvtDo3_5, false));
                m_listTest.Add(new TestDeviceItem("X22.10", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi4_2, null, false));
                m_listTest.Add(new TestDeviceItem("X22.11", TestDeviceItem.EType.DI, "X22 DI3", App.Data.CIO.vbDiX22_3, App.Data.H2CT.vbDvtDo3_6, false));

                m_listTest.Add(new TestDeviceItem("X23.1", TestDeviceItem.EType.DO, "X23 DO0", App.Data.C2HT.vbDvtDi4_3, App.Data.H2CT.vbDvtDoSpz, true));
                m_listTest.Add(new TestDeviceItem("X23.3", TestDeviceItem.EType.DO, "X23 DO1", App.Data.C2HT.vbDvtDi4_4, App.Data.H2CT.vbDvtDoSlf, true));
                m_listTest.Add(new TestDeviceItem("X23.5", TestDeviceItem.EType.DO, "X23 DO2", App.Data.C2HT.vbDvtDi4_5, App.Data.H2CT.vbDvtDoSfr, true));
                m_listTest.Add(new TestDeviceItem("X23.7", TestDeviceItem.EType.DO, "X23 DO3", App.Data.C2HT.vbDvtDi4_6, App.Data.H2CT.vbDvtDoRes1, true));
                m_listTest.Add(new TestDeviceItem("X23.9", TestDeviceItem.EType.DO, "X23 DO4", App.Data.C2HT.vbDvtDi4_7, App.Data.H2CT.vbDvtDoRes2, true));

                // The pump motor entry carries no signals, like the typed tests at the top of the
                // list.
                m_listTest.Add(new TestDeviceItem("X24.1/2", TestDeviceItem.EType.DcMotor, "DC-Motor (Pumpe)", null, null, false));
                m_listTest.Add(new TestDeviceItem("X24.4", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi4_8, null, false));
                m_listTest.Add(new TestDeviceItem("X24.5", TestDeviceItem.EType.DO, "X24 DO0", App.Data.C2HT.vbDvtDi5_1, App.Data.H2CT.vbDvtDoPwrDlk, false));
                m_listTest.Add(new TestDeviceItem("X24.7", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi5_2, null, false));
                m_listTest.Add(new TestDeviceItem("X24.8", TestDeviceItem.EType.DO, "X24 DO1", App.Data.C2HT.vbDvtDi5_3, App.Data.H2CT.vbDvtDoPwrRes, false));

                // The calibration tool entry uses App.Data.H2CT.vbDvtDo4_5, which step 3 of Run
                // also switches off in this configuration.
                m_listTest.Add(new TestDeviceItem("X25.4", TestDeviceItem.EType.DI, "Kalibrierwerkzeug", App.Data.CIO.vbDiCt, App.Data.H2CT.vbDvtDo4_5, true));

                m_listTest.Add(new TestDeviceItem("X35.1", TestDeviceItem.EType.DO, "Lüfter", App.Data.C2HT.vbDvtDi5_4, App.Data.H2CT.vbDvtDoFan, false));

                m_listTest.Add(new TestDeviceItem("X41.5", TestDeviceItem.EType.Supply, "", App.Data.C2HT.vbDvtDi5_6, null, true));
                m_listTest.Add(new TestDeviceItem("X41.3", TestDeviceItem.EType.DO, "Absaugung ein", App.Data.C2HT.vbDvtDi5_5, App.Data.H2CT.vbDvtDoAbs, true));
                m_listTest.Add(new TestDeviceItem("X41.6", TestDeviceItem.EType.DI, "Absaugung Überlast", App.Data.CIO.vbDiAbsLimit, App.Data.H2CT.vbDvtDo3_7, true));
            }

            // Every entry is reset before display, so no result from a previous list or run is
            // shown after a rebuild.
            foreach (TestDeviceItem item in m_listTest) item.Reset();
            m_pnlList.Visible = false;    // Panel deaktivieren, wenn hinzugefügt wird!
            // Da jedes Control oberhalb des vorhergehenden hinzugefügt wird,
            // dann Testliste invertieren, nach dem Hinzufügen wieder zurück drehen!
            m_listTest.Reverse();
            // All previous item controls are removed before the reversed list is added, so a
            // rebuild never mixes old and new entries in the panel.
            m_pnlList.Controls.Clear();
            foreach (TestDeviceItem item in m_listTest)
            {
                // Example with entries A, B, C: reversed, they are added as C, B, A. A is added
                // last and docks topmost, so the panel reads A, B, C from the top.
                item.Dock = DockStyle.Top;
                m_pnlList.Controls.Add(item);   // Oberhalb Dock-TOP hinzufügen
            }
            // The second Reverse restores list order, which Run, AdjustItems and SaveReport use
            // for processing and for the order of report lines.
            m_listTest.Reverse();
            m_pnlList.Visible = true;
        }

        //-----------------------------------------------------------------------------------------------------------
        public void UpdateControls()
        {
            // Controls mit der Hardware synchronisieren
            m_vDvtDuration.AssignValue(App.Data.HMI.vnDvtDuration);
            // Only the two HMI values are loaded into their controls. TestDevice_Load calls this
            // once, and Run calls it again after initialisation completes.
            m_vDvtVibration.AssignValue(App.Data.HMI.vnDvtVibration);
        }

        //-----------------------------------------------------------------------------------------------------------
        private void AdjustItems()
        {
            // Button-Status bestimmen
            bool bAnythingEnabled = false;
            // The run button needs at least one selected entry; the loop stops at the first entry
            // with Execute set.
            foreach (TestDeviceItem item in m_listTest)
            {
                if (item.Execute)
                {
                    bAnythingEnabled = true;
                    break;
                }
            }
            if (App.Config.EHA0001_EHA0037)
            {
                // The run button is enabled only when something is selected,
                // App.Config.MachineTypeEHA0007 is set, and either no error stop is active or
                // vbDvtRun is already set. A running test can therefore still be cancelled while
                // an error stop is reported.
                m_btnDvtToggleRun.Enabled = bAnythingEnabled && (!App.Data.C2H.vbStatAnyErrStp.Value || App.Data.H2CT.vbDvtRun.Value) && App.Config.MachineTypeEHA0007;
            }
            else
            {
                // Same rule for the other configuration, checked against
                // App.Config.MachineTypeEHA0003 instead.
                m_btnDvtToggleRun.Enabled = bAnythingEnabled && (!App.Data.C2H.vbStatAnyErrStp.Value || App.Data.H2CT.vbDvtRun.Value) && App.Config.MachineTypeEHA0003;
            }

            // While App.Data.H2CT.vbDvtRun is set, serial reset, entry selection and settings are
            // locked, so the list and its settings cannot change during a run.
            m_btnSNrReset.Enabled = !App.Data.H2CT.vbDvtRun.Value;
            m_gbSelection.Enabled = !App.Data.H2CT.vbDvtRun.Value;
            m_gbSettings.Enabled = !App.Data.H2CT.vbDvtRun.Value;

            // The toggle button's text follows its own pressed state. Step 1 or step 3 of Run
            // clears that state when a run is undone or ends.
            if (m_btnDvtToggleRun.Value) m_btnDvtToggleRun.Text = "Test(s) abbrechen";
            else m_btnDvtToggleRun.Text = "Test(s) ausführen";

            // Button "Speichern" freigeben - Prüfung ob Testablauf komplett, Auswahl aller fehlerfrei, alle SN eingegeben?
            if (App.TestDevice.PrintEnabled) m_btnSave.Text = "Etikett drucken und Report speichern...";
            else m_btnSave.Text = "Report speichern...";

            // This block runs on every AdjustItems call, so box states and MAC address contents
            // are reapplied continuously rather than once.
            if (App.Config.EHA0001_EHA0037)
            {
                // In this configuration the computer module box is locked and refilled with
                // Tools.MachineMacAddr on each call, so anything else in it is overwritten.
                m_txtSNrRechnerModul.ReadOnly = true;
                m_txtSNrRechnerModul.TabStop = false;
                m_txtSNrRechnerModul.Enabled = false;
                m_txtSNrRechnerModul.Text = Tools.MachineMacAddr;
                // With App.TestDevice.SerialNbrIsMacAddr set, the controller serial number also
                // comes from the MAC address and its box is locked. Otherwise the box stays
                // editable.
                if (App.TestDevice.SerialNbrIsMacAddr)
                {
                    m_txtSNrSteuerung.ReadOnly = true;
                    m_txtSNrSteuerung.TabStop = false;
                    m_txtSNrSteuerung.Enabled = false;
                    m_txtSNrSteuerung.Text = Tools.MachineMacAddr;
                }
                else
                {
                    m_txtSNrSteuerung.ReadOnly = false;
                    m_txtSNrSteuerung.TabStop = true;
                    m_txtSNrSteuerung.Enabled = true;
                }

                // The shared box m_txtSNrNetzteilWlan is labelled for a WLAN module here and for a
                // power supply in the other branch.
                m_lblSNrNetzteilWlan.Text = "WLAN-Modul";
            }
            else
            {
                // Outside that configuration both boxes are editable and keep whatever was typed.
                m_txtSNrRechnerModul.ReadOnly = false;
                m_txtSNrRechnerModul.TabStop = true;
                m_txtSNrRechnerModul.Enabled = true;
                m_txtSNrSteuerung.ReadOnly = false;
                m_txtSNrSteuerung.TabStop = true;
                m_txtSNrSteuerung.Enabled = true;

                m_lblSNrNetzteilWlan.Text = "Netzteil";
            }

            // Save needs every entry to be both selected and passed. One deselected entry, even a
            // passed one, or any result other than Pass disables saving.
            bool bAllOk = true;
            foreach (TestDeviceItem item in m_listTest)
            {
                if ((!item.Execute) || (item.Result != TestDeviceItem.EResult.Pass))
                {
                    bAllOk = false;
                    break;
                }
            }
            // The full test time must have run out in the last run (see m_bTestTimeOk); a
            // cancelled run never enables saving.
            if (!m_bTestTimeOk) bAllOk = false;

            // The inspector name is always required. FKLZ, item number and item name are required
            // only when label printing is enabled, and PrintLabel writes them to the label.
            if (m_txtInspector.Text.Length == 0) bAllOk = false;
            if ((m_txtFklz.Text.Length == 0) && App.TestDevice.PrintEnabled) bAllOk = false;
            if ((m_txtItemNbr.Text.Length == 0) && App.TestDevice.PrintEnabled) bAllOk = false;
            if ((m_txtItemName.Text.Length == 0) && App.TestDevice.PrintEnabled) bAllOk = false;

            // Every visible text box in the serial number group must be filled, so the required
            // serial numbers follow which boxes are shown. Hidden boxes are skipped, and the loop
            // stops at the first empty one.
            foreach (Control cntrl in m_gbSNr.Controls)
            {
                if (cntrl is TextBox)
                {
                    if ((cntrl.Visible) && (((TextBox)cntrl).Text.Length == 0)) { bAllOk = false; break; }
                }
            }
            // The controller serial number is checked regardless of its visibility. PrintLabel
            // uses it as the label file name and SaveReport proposes it as the report name.
            if (m_txtSNrSteuerung.Text.Length == 0) bAllOk = false;
            
            m_btnSave.Enabled = bAllOk;
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        private void ResetSNr()
        {
            // Eingabefelder SNr löschen
            foreach (Control cntrl in m_gbSNr.Controls)
            {
                // All text boxes in the serial group are cleared, including locked ones.
                // AdjustItems refills the MAC address fields on its next call.
                if (cntrl is TextBox) ((TextBox)cntrl).Text = "";
            }
            // Focus goes to the box the user must type into: the circuit board box when the
            // controller number comes from the MAC address, otherwise the controller box.
            if (App.TestDevice.SerialNbrIsMacAddr) m_txtSNrLeiterkarte.Focus();
            else m_txtSNrSteuerung.Focus();

            App.TestDevice.ResetSNr();

            // Entry results and the measured duration are cleared as well; m_bTestTimeOk is left
            // unchanged.
            foreach (TestDeviceItem item in m_listTest) item.Reset();

            m_timerDuration.Time = 0;
        }

        //-----------------------------------------------------------------------------------------------------------
        public void PrintLabel()
        {
            // Normal label: it uses the job fields and the controller serial number and writes
            // into App.TestDevice.PrintDir.
            PrintLabel(false, "", 0);
        }

        //-----------------------------------------------------------------------------------------------------------
        public void PrintLabel(bool bTest, string strTestPrintDir, int nTestPrintCnt)
        {
            // Etikett-Datei erzeugen
            string labelData = "";
            // The label is one line: count;FKLZ;item number;item name;serial
            // number;inspector;date;time; with a semicolon after the time as well.
            string labelFile = "";

            // Prüfung, ob Druck generell aktiviert und generell erlaubt ist.
            if (!App.TestDevice.PrintEnabled) return;

            // Test mode writes fixed placeholders (#FKLZ, #ItemNbr, ...) into the given folder,
            // with nTestPrintCnt as the count. It does not need a controller serial number.
            if (bTest)
            {
                if (!System.IO.Directory.Exists(strTestPrintDir))
                {
                    string strMsg_01 = "Ordner für Etikettendruck";
                    MessageBox.Show(strMsg_01 + " (" + strTestPrintDir + ") nicht gefunden");
                    return;
                }
                // The counter is raised before the name is built, so the first test label is
                // Test-1.label.csv and the third is Test-3.label.csv. A folder that does not exist
                // returns before counting.
                m_nPrintLabelTestCnt++;
                labelFile = strTestPrintDir + "\\Test-" + m_nPrintLabelTestCnt.ToString() + ".label.csv";
                labelData += nTestPrintCnt.ToString() + ";";
                labelData += "#FKLZ;";
                labelData += "#ItemNbr;";
                labelData += "#ItemName;";
                labelData += "#SerialNbr;";
                labelData += "#InspectorName;";
                // Date and time use the current culture's short formats, so the text depends on
                // the machine's regional settings.
                labelData += System.DateTime.Now.ToShortDateString() + ";";
                labelData += System.DateTime.Now.ToShortTimeString() + ";";
            }
            else
            {
                // A normal label needs the controller serial number because it becomes the file
                // name. For example, serial 12345 gives 12345.label.csv in
                // App.TestDevice.PrintDir.
                if (m_txtSNrSteuerung.Text.Length == 0)
                {
                    string strMsg_02 = "Serienummer der Steuerung nicht angegeben";
                    MessageBox.Show(strMsg_02 + " - Etikett kann nicht gedruckt werden");
                    return;
                }
                if (!System.IO.Directory.Exists(App.TestDevice.PrintDir))
                {
                    string strMsg_01 = "Ordner für Etikettendruck";
                    MessageBox.Show(strMsg_01 + " (" + App.TestDevice.PrintDir + ") nicht gefunden");
                    return;
                }

                labelFile = App.TestDevice.PrintDir + "\\" + m_txtSNrSteuerung.Text + ".label.csv";
                // App.TestDevice.PrintCnt is written as the first field.
                labelData += App.TestDevice.PrintCnt.ToString() + ";";
                labelData += m_txtFklz.Text + ";";
                labelData += m_txtItemNbr.Text + ";";
                labelData += m_txtItemName.Text + ";";
                labelData += m_txtSNrSteuerung.Text + ";";
                labelData += m_txtInspector.Text + ";";
                labelData += System.DateTime.Now.ToShortDateString() + ";";
                labelData += System.DateTime.Now.ToShortTimeString() + ";";
            }
            try
            {
                // Write errors, such as a locked file or a serial number with characters not
                // allowed in a path, only produce a message. The method returns nothing, so
                // m_btnSave_Click still goes on to SaveReport.
                System.IO.File.WriteAllText(labelFile, labelData, System.Text.Encoding.UTF8);
            }
            catch
            {
                string strMsg_00 = "Etikettendruck";
                MessageBox.Show(strMsg_00 + " " + labelFile + " nicht möglich");
            }
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        private void SaveReport()
        {
            // An empty controller serial number is replaced by "Report" in the text box itself.
            // That value then also appears as the controller serial number in the report.
            if (m_txtSNrSteuerung.Text.Length == 0)
            {
                m_txtSNrSteuerung.Text = "Report";
            }
            // If assigning the proposed name throws, "Report" is proposed instead.
            try
            {
                m_dlgFileSave.FileName = m_txtSNrSteuerung.Text;
            }
            catch
            {
                m_dlgFileSave.FileName = "Report";
            }
            // Cancelling the dialog ends here: nothing is written, no question about serial
            // numbers is asked, and no entry is reset.
            if (m_dlgFileSave.ShowDialog() != DialogResult.OK) return;
            try
            {
                // The chosen folder becomes the next starting folder, and SaveSettings later
                // stores it from FileName.
                m_dlgFileSave.InitialDirectory = System.IO.Path.GetDirectoryName(m_dlgFileSave.FileName);
            }
            catch { }

            TclFileHandle file = new TclFileHandle();
            // If opening with WriteCreate fails, the save ends with a message and nothing is
            // reset.
            if (!App.FileIo.Open(file, m_dlgFileSave.FileName, TclFileIo.EFileOpenMode.WriteCreate))
            {
                MessageBox.Show("Datei " + m_dlgFileSave.FileName + " kann nicht geschrieben werden (in einem anderen Programm geöffnet?)");
                return;
            }

            // The report starts with key;value header lines in a fixed order, followed by one line
            // per test entry.
            App.FileIo.WriteLine(file, "Report Version;2");
            App.FileIo.WriteLine(file, "Software;" + App.SwIdVerAsString);
            App.FileIo.WriteLine(file, "Prüfer;" + m_txtInspector.Text);
            App.FileIo.WriteLine(file, "Seriennummer Steuerung;" + m_txtSNrSteuerung.Text);
            App.FileIo.WriteLine(file, "Seriennummer Leiterkarte;" + m_txtSNrLeiterkarte.Text);
            App.FileIo.WriteLine(file, "Seriennummer Rechner-Modul;" + m_txtSNrRechnerModul.Text);
            App.FileIo.WriteLine(file, "Seriennummer Spindel-Controller;" + m_txtSNrSpindelController.Text);
            App.FileIo.WriteLine(file, "Seriennummer Controller Achse 1;" + m_txtSNrAchse1.Text);
            App.FileIo.WriteLine(file, "Seriennummer Controller Achse 2;" + m_txtSNrAchse2.Text);
            App.FileIo.WriteLine(file, "Seriennummer Controller Achse 3;" + m_txtSNrAchse3.Text);
            App.FileIo.WriteLine(file, "Seriennummer Controller Achse 4;" + m_txtSNrAchse4.Text);
            App.FileIo.WriteLine(file, "Seriennummer Controller Achse 5;" + m_txtSNrAchse5.Text);
            // The shared box is reported under the same name as its label in AdjustItems.
            if (App.Config.EHA0001_EHA0037)
            {
                App.FileIo.WriteLine(file, "Seriennummer WLAN-Modul;" + m_txtSNrNetzteilWlan.Text);
            }
            else
            {
                App.FileIo.WriteLine(file, "Seriennummer Netzteil;" + m_txtSNrNetzteilWlan.Text);
            }
            App.FileIo.WriteLine(file, "Datum;" + System.DateTime.Now.ToShortDateString());
            App.FileIo.WriteLine(file, "Uhrzeit;" + System.DateTime.Now.ToShortTimeString());
            // The target duration comes from the HMI value in seconds. The actual duration comes
            // from m_timerDuration: for example, Time 30500 gives 30500 / 1000 = 30 and is written
            // as 30s.
            App.FileIo.WriteLine(file, "Testdauer (soll);" + App.Data.HMI.vnDvtDuration.Value.ToString() + "s");
            App.FileIo.WriteLine(file, "Testdauer (ist);" + ((uint)(m_timerDuration.Time / 1000)).ToString() + "s");
            // Vibration is written as the HMI percentage value.
            App.FileIo.WriteLine(file, "Vibration;" + App.Data.HMI.vnDvtVibration.Value.ToString() + "%");
            App.FileIo.WriteLine(file, "FKLZ;" + m_txtFklz.Text);
            App.FileIo.WriteLine(file, "Artikelnummer;" + m_txtItemNbr.Text);
            App.FileIo.WriteLine(file, "Benennung;" + m_txtItemName.Text);

            // One line per entry, in list order: location;type;description;result.
            foreach (TestDeviceItem item in m_listTest)
            {
                App.FileIo.WriteLine(file, item.ReportLocation + ";" + item.ReportType + ";" + item.ReportDescription + ";" + item.ReportResult);
            }
            App.FileIo.Close(file);
            // After the file is closed, the user decides whether to clear the serial numbers. Yes
            // calls ResetSNr, which also resets the entries and the measured duration.
            DialogYesNo dlg = new DialogYesNo("Eingabefelder für die Seriennummern löschen?");
            dlg.Text = "Seriennummern";
            if (dlg.ShowDialog() == DialogResult.Yes) ResetSNr();

            // Entries are reset in both cases, so each saved report needs a new test run before
            // results appear again.
            foreach (TestDeviceItem item in m_listTest) item.Reset();
        }

        //-----------------------------------------------------------------------------------------------------------
        public void Run()
        {
            // Logik aktualisieren
            if (App.PlatformMachine != m_ePlatformMachine)
            {
                // The platform is cached before rebuilding so later calls skip the rebuild. The
                // rebuild resets all entries and discards their results.
                m_ePlatformMachine = App.PlatformMachine;
                BuildTestList();
            }

            if (!App.Data.HMI.vbStatInitOk.Value)
            {
                m_bWaitConnected = true;
            }
            else if (m_bWaitConnected)
            {
                UpdateControls();
                m_bWaitConnected = false;
            }

            // Button states are refreshed on every call, before the steps read
            // m_btnDvtToggleRun.Value.
            AdjustItems();

            switch (m_nRunStep)
            {
                // m_nRunStep cycles 0 → 1 → 2 → 3 → 0. Step 0 waits for the toggle button, 1
                // checks the fixture and starts the vibration motor, 2 starts the entries and the
                // timed phase, and 3 waits for the end and switches everything off.
                case 0:
                    // Warten auf Aktivierung
                    if (m_btnDvtToggleRun.Value)
                    {
                        // vbDvtRun is set at once. This locks selection and settings in
                        // AdjustItems and keeps the run button usable during an error stop.
                        App.Data.H2CT.vbDvtRun.Value = true;
                        m_timerDuration.Time = 0;
                        // Testeinträge zu Beginn resetten und anschließend starten
                        foreach (TestDeviceItem item in m_listTest) item.Reset();
                        // When the fixture is connected, the wait is 0 and step 1 proceeds on the
                        // next call.
                        if (!App.Data.C2HT.vbStatDvtTestEquipementConnected.Value)
                        {
                            // Wenn Prüfvorrichtung nicht verbunden ist, dann 3 Sekunden diese Anzeige zeigen
                            m_timerRun.Time = 3000;
                        }
                        else
                        {
                            m_timerRun.Time = 0;
                        }
                        m_nRunStep++;
                    }
                    break;

                case 1:
                    // After the wait the connection is checked again. If the fixture is still not
                    // connected, the run is undone before any output has been switched on.
                    if (m_timerRun.Time == 0)
                    {
                        if (!App.Data.C2HT.vbStatDvtTestEquipementConnected.Value)
                        {
                            App.Data.H2CT.vbDvtRun.Value = false;
                            m_btnDvtToggleRun.Value = false;
                            m_nRunStep = 0;     // Abbrechen
                        }
                        else
                        {
                            // Schwingmotor aktivieren
                            foreach (TestDeviceItem item in m_listTest)
                            {
                                // The motor output is switched on if at least one selected entry
                                // has the enum's default type, type DO or type Supply; the loop
                                // stops at the first match. The output depends on the
                                // configuration: vbDvtDo2_4 for EHT2340, vbDvtDo4_3 for
                                // EHA0001_EHA0037.
                                if ((item.Execute) && ((item.Type == default(TestDeviceItem.EType)) || (item.Type == TestDeviceItem.EType.DO) || (item.Type == TestDeviceItem.EType.Supply)))
                                {
                                    if (App.Config.EHT2340)
                                    {
                                        App.Data.H2CT.vbDvtDo2_4.Value = true;
                                    }
                                    else if (App.Config.EHA0001_EHA0037)
                                    {
                                        App.Data.H2CT.vbDvtDo4_3.Value = true;
                                    }
                                    break;
                                }
                            }
                            if (App.Config.EHT2340)
                            {
                                // Vibrations-Motor ist mit S15 und S31P verbunden = an X1R.Out3 und X1R.Out4 (2x PWM)
                                // Wurde zuvor nur Out3 mit PWM geschaltet, gab es kein Problem bzgl. Wackelkontakt, das Signal ist auf HW-Ebene
                                // aber auch an das 2. Ausgangs SFET geschickt worden, und dort gab es einen Wakelkontakt von S32P.
                                int nVibration = 1000000;
                                // The vibration percentage is scaled to a value out of 1000000.
                                // For example, 40 gives 1000000 * 40 / 100 = 400000. Multiplying
                                // before dividing keeps integer precision, and at 100 the
                                // intermediate value 100000000 still fits in an int.
                                nVibration *= App.Data.HMI.vnDvtVibration.Value;
                                nVibration /= 100;

                                App.Data.H2CT.vnDvtAo1_1.Value = nVibration;
                                // vbDvtDo2_8 is set after the analog value is written, and step 3
                                // clears it together with vbDvtDo2_4.
                                App.Data.H2CT.vbDvtDo2_8.Value = true;
                            }
                            else if (App.Config.EHA0001_EHA0037)
                            {
                                // In this configuration the percentage selects two outputs. 0
                                // switches both off, 1 to 49 switches both on, and any other value
                                // switches vbDvtDo4_1 on and vbDvtDo4_2 off. For example, 30 turns
                                // both on, and 75 turns on only vbDvtDo4_1.
                                int nVibrationChannel = App.Data.HMI.vnDvtVibration.Value;
                                if (nVibrationChannel == 0)
                                {
                                    App.Data.H2CT.vbDvtDo4_1.Value = false;
                                    App.Data.H2CT.vbDvtDo4_2.Value = false;
                                }
                                else if ((nVibrationChannel > 0) && (nVibrationChannel < 50))
                                {
                                    App.Data.H2CT.vbDvtDo4_1.Value = true;
                                    App.Data.H2CT.vbDvtDo4_2.Value = true;
                                }
                                else
                                {
                                    App.Data.H2CT.vbDvtDo4_1.Value = true;
                                    App.Data.H2CT.vbDvtDo4_2.Value = false;
                                }
                            }
                            // Step 2 starts the entries once m_timerRun has run down from 1000 to
                            // 0.
                            m_timerRun.Time = 1000;
                            m_nRunStep++;
                        }
                    }
                    break;

                case 2:
                    // Ist-Dauer der Testdauer angleichen (damit HMI den Test angeigen kann)
                    if (m_timerRun.Time == 0)
                    {
                        // Tests vorlagedlich starten
                        foreach (TestDeviceItem item in m_listTest) item.Run(TestDeviceItem.ERun.Start);

                        // For example, a duration of 30 gives m_timerRun.Time = 30000 and a
                        // progress bar maximum of 30000, on the same millisecond scale as
                        // m_timerDuration.
                        m_timerRun.Time = (App.Data.HMI.vnDvtDuration.Value * 1000);
                        // m_bTestTimeOk is cleared now and set again only if this phase runs out
                        // on time.
                        m_bTestTimeOk = false;
                        m_timerDuration.Time = 0;
                        m_timerDuration.Enabled = true;

                        m_pbDvtDuration.Maximum = ((int)App.Data.HMI.vnDvtDuration.Value * 1000);

                        m_nRunStep++;
                    }
                    break;

                // The phase ends on the first of three conditions: the user releases the toggle
                // button, m_timerRun reaches 0, or App.Data.C2H.vbErrCommTestEquipement is set.
                case 3:
                    // Abbruch eingeleitet?
                    if ((!m_btnDvtToggleRun.Value) || (m_timerRun.Time == 0) || App.Data.C2H.vbErrCommTestEquipement.Value)
                    {
                        // Every entry receives ERun.Abort, whichever condition ended the phase.
                        foreach (TestDeviceItem item in m_listTest) item.Run(TestDeviceItem.ERun.Abort);

                        // Only expiry of the timer counts as a complete test. A user cancel or a
                        // communication error leaves m_bTestTimeOk false, and saving stays
                        // disabled.
                        if (m_timerRun.Time == 0) m_bTestTimeOk = true;

                        // On a communication error the entries are also reset, so no result from
                        // this run remains.
                        if (App.Data.C2H.vbErrCommTestEquipement.Value) foreach (TestDeviceItem item in m_listTest) item.Reset();

                        // All motor and fixture outputs set for the current configuration are
                        // switched off before vbDvtRun is cleared.
                        if (App.Config.EHT2340)
                        {
                            App.Data.H2CT.vbDvtDo2_4.Value = false;
                            App.Data.H2CT.vbDvtDo2_8.Value = false;
                        }
                        else if (App.Config.EHA0001_EHA0037)
                        {
                            App.Data.H2CT.vbDvtDo4_1.Value = false;
                            App.Data.H2CT.vbDvtDo4_2.Value = false;
                            App.Data.H2CT.vbDvtDo4_3.Value = false;
                            App.Data.H2CT.vbDvtDo4_4.Value = false;
                            App.Data.H2CT.vbDvtDo4_5.Value = false;
                        }

                        // Ausführung deaktivieren
                        App.Data.H2CT.vbDvtRun.Value = false;
                        // Releasing the toggle button and clearing vbDvtRun return AdjustItems to
                        // the idle state: selection unlocked and the button text back to "Test(s)
                        // ausführen".
                        m_btnDvtToggleRun.Value = false;
                        m_timerDuration.Enabled = false;
                        // Abbrechen
                        m_nRunStep = 0;
                    }
                    break;

            }

            try
            {
                // ProgressBar.Value throws when set outside Minimum..Maximum. The catch then shows
                // 0, for example when the elapsed time exceeds the maximum set in step 2.
                m_pbDvtDuration.Value = (int)m_timerDuration.Time;
            }
            catch
            {
                m_pbDvtDuration.Value = 0;
            }

            // Einzeltest ausführen
            foreach (TestDeviceItem item in m_listTest) item.Run(TestDeviceItem.ERun.Run);
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        private void TestDevice_Load(object sender, EventArgs e)
        {
            // At load, the duration and vibration controls are filled from the HMI values.
            UpdateControls();

            // Testdauer-Zeitbasis 1 sek - interne Zeit-Atualisierung nur, wenn Test aktiv ist!
            m_timerDuration.Time = 0;
            m_timerDuration.Enabled = false;
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        private void m_btnSelectAll_Click(object sender, EventArgs e)
        {
            // Selects every entry. Saving needs every entry selected anyway, and this also allows
            // a run.
            foreach (TestDeviceItem item in m_listTest) item.Execute = true;
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        private void m_btnSelectNone_Click(object sender, EventArgs e)
        {
            // Deselects every entry. With nothing selected, AdjustItems disables the run button
            // and the save button.
            foreach (TestDeviceItem item in m_listTest) item.Execute = false;
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        private void m_btnSelectFailAborted_Click(object sender, EventArgs e)
        {
            // Only entries whose result is Fail or Aborted are selected for a repeat run. Passed
            // and untested entries are deselected, which keeps saving disabled until all entries
            // are selected and passed again.
            foreach (TestDeviceItem item in m_listTest) item.Execute = ((item.Result == TestDeviceItem.EResult.Fail) || (item.Result == TestDeviceItem.EResult.Aborted));
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        private void OnTextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) is marked handled so the text box does not process it. Focus
            // then moves to the next tab stop, including nested controls and wrapping around at
            // the end.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        private void m_btnSNrReset_Click(object sender, EventArgs e)
        {
            // Clears serial numbers, entry results and the measured duration; see ResetSNr.
            ResetSNr();
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        private void m_btnSave_Click(object sender, EventArgs e)
        {
            // The label is written before the report, using the controller serial number as
            // entered; SaveReport may then replace an empty one with "Report". A failed label does
            // not stop the report.
            PrintLabel();
            SaveReport();
        }
    }
}
