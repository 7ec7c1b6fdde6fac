/*
 * A Windows Forms control that shows, and saves to file, the test results of one rotative axis,
 * chosen through AxisIndex. The host first sets AxisIndex, then passes in a shared save dialog and
 * inspector text box through AssignParentData, and loads or stores the serial number with
 * ApplySettings and SaveSettings. The host then calls Run repeatedly. Each call brings the "used"
 * checkbox in line with the shared App.Data flags, sets which controls are enabled, shows the
 * minimum current and adds a Uks row whenever the controller reports a new position. The save
 * button writes a semicolon-separated report of these values to a file the user chooses.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using CYNETIX;
using S1275;
using NationalInstruments.UI;

namespace S1274
{
    public class TestRotativeAxis : System.Windows.Forms.UserControl
    {
        #region Properties

        /// <summary>
        /// The setter sets the header label and also m_strName, which is the key prefix used by
        /// ApplySettings and SaveSettings, so set it before calling either one. A value that
        /// matches none of the five axes leaves the label and the name as they were.
        /// </summary>
        public int AxisIndex 
        { 
            get 
            { 
                return m_nAxis; 
            } 
            
            set 
            {
                m_nAxis = value;

                if (m_nAxis     == Axis.X) { m_lblAxis.Text = "Achse 1 (X)"; m_strName = "Test.Rotative.Axis1(X)"; }
                if (m_nAxis     == Axis.Y) { m_lblAxis.Text = "Achse 2 (Y)"; m_strName = "Test.Rotative.Axis2(Y)"; }
                if (m_nAxis     == Axis.Z) { m_lblAxis.Text = "Achse 3 (Z)"; m_strName = "Test.Rotative.Axis3(Z)"; }
                if (m_nAxis     == Axis.B) { m_lblAxis.Text = "Achse 4 (B)"; m_strName = "Test.Rotative.Axis4(B)"; }
                if (m_nAxis     == Axis.A) { m_lblAxis.Text = "Achse 5 (A)"; m_strName = "Test.Rotative.Axis5(A)"; }
            } 
        }

        #endregion

        #region Fields

        /// <summary>
        /// The last Uks position that RunUks recorded. RunUks compares the controller's position
        /// with it to detect a new reading, and 0 means no series is in progress.
        /// </summary>
        ushort          m_nUksPos                   = 0;
        


        /// <summary>
        /// Both are set only by AssignParentData. While the dialog is null, the save button does
        /// nothing.
        /// </summary>
        SaveFileDialog  m_dlgFileSave               = null;
        TextBox         m_txtInspector              = null;
        #endregion

        #region Members

        private IContainer components = null;
        private CheckBox m_cbUsed;
        private TextBox m_txtSerialNbr;
        private System.Windows.Forms.Label m_lblSerialNbr;
        private System.Windows.Forms.Label m_lblAxis;
        private System.Windows.Forms.Panel m_pnlAxis;
        private Panel panel1;
        private Button m_btnSave;
        /// <summary>
        /// Stays empty until AxisIndex is set, even though m_nAxis and the label already default to
        /// axis X.
        /// </summary>
        private string m_strName = "";
        private System.Windows.Forms.Label m_lblResults;
        private ListView m_lvUks;
        private ColumnHeader m_colUksPos;
        private ColumnHeader m_colUks;
        private int m_nAxis = Axis.X;
        private System.Windows.Forms.Label m_lblCurrentMinText;
        private System.Windows.Forms.Label m_lblCurrentMin;
            
        #endregion

        #region Construction

        public TestRotativeAxis()
        {
            InitializeComponent();
        }
            
        #endregion
        #region Methods

        public void AssignParentData(
            SaveFileDialog dlgFileSave,
            TextBox txtInspector)
        {
            m_dlgFileSave = dlgFileSave;
            m_txtInspector = txtInspector;
        }

        public void ApplySettings(
            TclFileHandle file)
        {
            if (file == null)
                return;
                
            //========================================
            string strTemp = "";
            // Passes "?" as the fallback value for the "<name>.SerialNbr" key.
            App.FileIo.Read(file, m_strName + ".SerialNbr", ref strTemp, "?");

            //========================================
            m_txtSerialNbr.Text = strTemp;
        }

        public void SaveSettings(
            TclFileHandle file)
        {
            App.FileIo.Write(file, m_strName + ".SerialNbr", m_txtSerialNbr.Text);
        }

        /// <summary>
        /// Clears the shared used flag for axis A when axis A is switched off in the configuration.
        /// It also clears the flag for any axis whose driver flag is false. The checkbox is then
        /// copied from the flag, so a box the user ticks can be unticked again on the next Run.
        /// </summary>
        public void UpdateControls()
        {
            ///hier ON-Flag ausschalten wenn fehlende Achse in Linearführung hängt
            if(m_nAxis == Axis.A && !App.Data.H2C.vbUseAxisA.Value)
                App.Data.H2CT.avbTestAxisUsed[m_nAxis].Value = false;

            ///hier ON-Flag ausschalten wenn fehlende Achse im Motortreiber hängt
            if (!App.Data.H2C.avbSmcTMCM1030TM[m_nAxis].Value)
                App.Data.H2CT.avbTestAxisUsed[m_nAxis].Value = false;

            m_cbUsed.Checked        =  App.Data.H2CT.avbTestAxisUsed[m_nAxis].Value;            
        }

        /// <summary>
        /// Both controls are greyed out while a test runs. Save also requires that the axis is
        /// used, that a nonzero current-test value has arrived and that at least one Uks row
        /// exists.
        /// </summary>
        public void AdjustItems()
        {
            //==========================
            // ausgegraut wenn ein Funktionstest läuft
            m_cbUsed.Enabled        =  !App.Data.C2H.vbStatRunTest.Value;

            //==========================
            // Button freigeben wenn ein Test zurückgesetzt wurde       
            m_btnSave.Enabled       =  !App.Data.C2H.vbStatRunTest.Value && 
                                       App.Data.H2CT.avbTestAxisUsed[m_nAxis].Value && 
                                       App.Data.C2HT.avnCurrentTest[m_nAxis].Value != 0 && 
                                       m_lvUks.Items.Count != 0;
        }

        public void RunUks()
        {
            // A reported position of 0 clears the list and the remembered position, so the next
            // series starts empty.
            if (App.Data.C2HT.avnUksPos[m_nAxis].Value == 0)
            {
                m_nUksPos = 0;
                m_lvUks.Items.Clear();
                return;
            }

            // Adds a row only when the position has changed and Uks is active. If Run is called
            // many times while the position stays the same, only one row is added.
            if (App.Data.C2HT.avnUksPos[m_nAxis].Value != m_nUksPos && 
                App.Data.C2HT.vbStatUksActive.Value)
            {
                m_nUksPos = App.Data.C2HT.avnUksPos[m_nAxis].Value;

                double dUks = App.Data.C2HT.avnUks[m_nAxis].Value;
                // Scales the raw value by 1/1000 and rounds it to two decimals, for example 1234
                // becomes 1.234 and then 1.23.
                dUks /= 1000;
                dUks = Math.Round(dUks, 2);

                // The position is shown one below the reported value, so a reported 1 appears as
                // "0°".
                var item = new ListViewItem(new string[] { (m_nUksPos - 1).ToString() + "°", dUks.ToString() + "°"}); 

                m_lvUks.Items.Add(item);
            }
        }

        public void Run()
        {
            //==========================
            UpdateControls();
            // This runs after UpdateControls so that the enabled states are based on the used flag
            // after it has been corrected.
            AdjustItems();

            //==========================
            m_lblCurrentMin.Text   = App.Data.C2HT.avnCurrentTest[m_nAxis].ToString() + App.Data.C2HT.avnCurrentTest[m_nAxis].Unit;
            //==========================
            RunUks();
        }
        #endregion

        #region Callbacks

        private void m_cbUsed_Click(object sender, EventArgs e)
        {
            // Writes the user's choice back to the shared flag. UpdateControls may reset it on the
            // next Run.
            App.Data.H2CT.avbTestAxisUsed[m_nAxis].Value = m_cbUsed.Checked; 
        }

        private void m_btnSave_Click(object sender, EventArgs e)
        {
            if(m_dlgFileSave == null)
                return;

            // Pre-fills the dialog's file name with the serial number.
            try
            {
                //=================
                m_dlgFileSave.FileName = m_txtSerialNbr.Text;
            }
            catch
            {
                m_dlgFileSave.FileName = "";
            }

            if (m_dlgFileSave.ShowDialog() != DialogResult.OK)
                return;
             
            //==========================
            try
            {
                // Makes the dialog open in the chosen file's folder next time. A failure here is
                // ignored and saving continues.
                m_dlgFileSave.InitialDirectory = Path.GetDirectoryName(m_dlgFileSave.FileName);
            }
            catch
            {
            }

            //====================================================
            TclFileHandle hFile = new TclFileHandle(); 
            // If the file cannot be opened, a message is shown and nothing is written.
            if (!App.FileIo.Open(hFile, m_dlgFileSave.FileName, TclFileIo.EFileOpenMode.OPEN_ALWAYS))
            {
                MessageBox.Show("Datei " + m_dlgFileSave.FileName + " kann nicht geschrieben werden (in einem anderen Programm geöfnet?)");
                return; 
            }

            //========================================  
            App.FileIo.WriteLine(hFile, "Prüfer;" + m_txtInspector.Text);
            App.FileIo.WriteLine(hFile, "Datum;"  + DateTime.Now.ToShortDateString());
            App.FileIo.WriteLine(hFile, "Serie-Nummer;"   + m_txtSerialNbr.Text);

            //========================================  
            App.FileIo.WriteLine(hFile, "Einlauf: Strom;" + App.Data.H2CT.vnElfI + "%");
            App.FileIo.WriteLine(hFile, "Einlauf: Dauer;" + App.Data.H2CT.vnElfT + "min");
            // The run-in travel is divided by 1000 before writing, the same scaling the Uks values
            // get.
            App.FileIo.WriteLine(hFile, "Einlauf: Weg;" + App.Data.H2CT.vnElfS.Value / 1000 + "°");

            //========================================
            App.FileIo.WriteLine(hFile, "Minimalstrom;" + m_lblCurrentMin.Text);

            //========================================
            App.FileIo.WriteLine(hFile, "Umkehrspiel: Strom;" + App.Data.H2CT.vnUksI + "%");

            if (App.Data.H2CT.vbUksDoRef.Value)
                App.FileIo.WriteLine(hFile, "Umkehrspiel: referenzierte Messung;ja");
            else App.FileIo.WriteLine(hFile, "Umkehrspiel: referenzierte Messung;nein");

            foreach (ListViewItem item in m_lvUks.Items)
            {
                // Each list row becomes one line pairing its position with its value, both keeping
                // their "°" suffix.
                App.FileIo.WriteLine(hFile, "Umkehrspiel: Position;" + item.SubItems[0].Text + ";Umkehrspiel: Betrag;" + item.SubItems[1].Text);
            }

            //========================================  
            App.FileIo.WriteLine(hFile, "");
            // These lines mark the end of one report, to keep it apart from anything else written
            // after it in the same file.
            App.FileIo.WriteLine(hFile, "-----------------------------------------------------");
            App.FileIo.WriteLine(hFile, "");

            //========================================  
            App.FileIo.Close(hFile);
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose and not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Auto generated code

        #region Auto generated code

        /// <summary>
        /// Builds the layout: a header panel with the axis label, used checkbox and serial number,
        /// and below it a results panel with the minimum current, the two-column Uks list filled by
        /// RunUks, and the save button.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_lblSerialNbr = new System.Windows.Forms.Label();
            this.m_txtSerialNbr = new System.Windows.Forms.TextBox();
            this.m_cbUsed = new System.Windows.Forms.CheckBox();
            this.m_lblAxis = new System.Windows.Forms.Label();
            this.m_pnlAxis = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_lblCurrentMin = new System.Windows.Forms.Label();
            this.m_lblCurrentMinText = new System.Windows.Forms.Label();
            this.m_lvUks = new System.Windows.Forms.ListView();
            this.m_colUksPos = new System.Windows.Forms.ColumnHeader();
            this.m_colUks = new System.Windows.Forms.ColumnHeader();
            this.m_lblResults = new System.Windows.Forms.Label();
            this.m_btnSave = new System.Windows.Forms.Button();
            this.m_pnlAxis.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lblSerialNbr
            // 
            this.m_lblSerialNbr.ForeColor = System.Drawing.Color.Black;
            this.m_lblSerialNbr.Location = new System.Drawing.Point(8, 62);
            this.m_lblSerialNbr.Name = "m_lblSerialNbr";
            this.m_lblSerialNbr.Size = new System.Drawing.Size(75, 13);
            this.m_lblSerialNbr.TabIndex = 2;
            this.m_lblSerialNbr.Text = "Serie-Nummer";
            // 
            // m_txtSerialNbr
            // 
            this.m_txtSerialNbr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtSerialNbr.BackColor = System.Drawing.Color.White;
            this.m_txtSerialNbr.ForeColor = System.Drawing.Color.Black;
            this.m_txtSerialNbr.Location = new System.Drawing.Point(84, 60);
            this.m_txtSerialNbr.Name = "m_txtSerialNbr";
            this.m_txtSerialNbr.Size = new System.Drawing.Size(86, 21);
            this.m_txtSerialNbr.TabIndex = 1;
            this.m_txtSerialNbr.Tag = "NoTranslate";
            // 
            // m_cbUsed
            // 
            this.m_cbUsed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbUsed.ForeColor = System.Drawing.Color.Black;
            this.m_cbUsed.Location = new System.Drawing.Point(9, 38);
            this.m_cbUsed.Name = "m_cbUsed";
            this.m_cbUsed.Size = new System.Drawing.Size(159, 17);
            this.m_cbUsed.TabIndex = 0;
            this.m_cbUsed.TabStop = false;
            this.m_cbUsed.Tag = "NoTranslate";
            this.m_cbUsed.Text = "angeschlossen";
            this.m_cbUsed.UseVisualStyleBackColor = true;
            this.m_cbUsed.Click += new System.EventHandler(this.m_cbUsed_Click);
            // 
            // m_lblAxis
            // 
            this.m_lblAxis.BackColor = System.Drawing.Color.DimGray;
            this.m_lblAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_lblAxis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblAxis.ForeColor = System.Drawing.Color.White;
            this.m_lblAxis.Location = new System.Drawing.Point(0, 0);
            this.m_lblAxis.Name = "m_lblAxis";
            this.m_lblAxis.Size = new System.Drawing.Size(174, 30);
            this.m_lblAxis.TabIndex = 3;
            this.m_lblAxis.Tag = "NoTranslate";
            this.m_lblAxis.Text = "Achse 1 (X)";
            this.m_lblAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_pnlAxis
            // 
            this.m_pnlAxis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pnlAxis.Controls.Add(this.m_cbUsed);
            this.m_pnlAxis.Controls.Add(this.m_lblAxis);
            this.m_pnlAxis.Controls.Add(this.m_lblSerialNbr);
            this.m_pnlAxis.Controls.Add(this.m_txtSerialNbr);
            this.m_pnlAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_pnlAxis.ForeColor = System.Drawing.Color.Black;
            this.m_pnlAxis.Location = new System.Drawing.Point(0, 0);
            this.m_pnlAxis.Name = "m_pnlAxis";
            this.m_pnlAxis.Size = new System.Drawing.Size(176, 91);
            this.m_pnlAxis.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.m_lblCurrentMin);
            this.panel1.Controls.Add(this.m_lblCurrentMinText);
            this.panel1.Controls.Add(this.m_lvUks);
            this.panel1.Controls.Add(this.m_lblResults);
            this.panel1.Controls.Add(this.m_btnSave);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 171);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(176, 262);
            this.panel1.TabIndex = 5;
            // 
            // m_lblCurrentMin
            // 
            this.m_lblCurrentMin.AutoSize = true;
            this.m_lblCurrentMin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblCurrentMin.Location = new System.Drawing.Point(81, 27);
            this.m_lblCurrentMin.Name = "m_lblCurrentMin";
            this.m_lblCurrentMin.Size = new System.Drawing.Size(27, 13);
            this.m_lblCurrentMin.TabIndex = 8;
            this.m_lblCurrentMin.Tag = "NoTranslate";
            this.m_lblCurrentMin.Text = "0%";
            // 
            // m_lblCurrentMinText
            // 
            this.m_lblCurrentMinText.AutoSize = true;
            this.m_lblCurrentMinText.Location = new System.Drawing.Point(9, 27);
            this.m_lblCurrentMinText.Name = "m_lblCurrentMinText";
            this.m_lblCurrentMinText.Size = new System.Drawing.Size(72, 13);
            this.m_lblCurrentMinText.TabIndex = 7;
            this.m_lblCurrentMinText.Tag = "NoTranslate";
            this.m_lblCurrentMinText.Text = "Minimalstrom:";
            // 
            // m_lvUks
            // 
            this.m_lvUks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvUks.BackColor = System.Drawing.Color.White;
            this.m_lvUks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colUksPos,
            this.m_colUks});
            this.m_lvUks.ForeColor = System.Drawing.Color.Black;
            this.m_lvUks.FullRowSelect = true;
            this.m_lvUks.GridLines = true;
            this.m_lvUks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvUks.LabelWrap = false;
            this.m_lvUks.Location = new System.Drawing.Point(6, 45);
            this.m_lvUks.MultiSelect = false;
            this.m_lvUks.Name = "m_lvUks";
            this.m_lvUks.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_lvUks.Size = new System.Drawing.Size(163, 176);
            this.m_lvUks.TabIndex = 6;
            this.m_lvUks.TabStop = false;
            this.m_lvUks.Tag = "NoTranslate";
            this.m_lvUks.TileSize = new System.Drawing.Size(1, 1);
            this.m_lvUks.UseCompatibleStateImageBehavior = false;
            this.m_lvUks.View = System.Windows.Forms.View.Details;
            // 
            // m_colUksPos
            // 
            this.m_colUksPos.Tag = "ColSlot";
            this.m_colUksPos.Text = "Position";
            this.m_colUksPos.Width = 50;
            // 
            // m_colUks
            // 
            this.m_colUks.Text = "Umkehrspiel";
            this.m_colUks.Width = 73;
            // 
            // m_lblResults
            // 
            this.m_lblResults.BackColor = System.Drawing.Color.Silver;
            this.m_lblResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_lblResults.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblResults.ForeColor = System.Drawing.Color.Black;
            this.m_lblResults.Location = new System.Drawing.Point(0, 0);
            this.m_lblResults.Name = "m_lblResults";
            this.m_lblResults.Size = new System.Drawing.Size(174, 21);
            this.m_lblResults.TabIndex = 4;
            this.m_lblResults.Tag = "NoTranslate";
            this.m_lblResults.Text = "Resultate";
            this.m_lblResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_btnSave
            // 
            this.m_btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnSave.Location = new System.Drawing.Point(13, 227);
            this.m_btnSave.Name = "m_btnSave";
            this.m_btnSave.Size = new System.Drawing.Size(152, 23);
            this.m_btnSave.TabIndex = 0;
            this.m_btnSave.TabStop = false;
            this.m_btnSave.Tag = "NoTranslate";
            this.m_btnSave.Text = "speichern...";
            this.m_btnSave.UseVisualStyleBackColor = true;
            this.m_btnSave.Click += new System.EventHandler(this.m_btnSave_Click);
            // 
            // TestRotativeAxis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.m_pnlAxis);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TestRotativeAxis";
            this.Size = new System.Drawing.Size(176, 443);
            this.m_pnlAxis.ResumeLayout(false);
            this.m_pnlAxis.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
