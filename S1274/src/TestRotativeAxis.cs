/*
 * A WinForms panel for testing one rotary axis, driven by a caller that invokes Run on every
 * cycle. Run keeps the "used" flag in the shared App.Data tables and the checkbox in step, enables
 * the controls, shows the minimum current and adds a backlash row each time the reported position
 * changes. AxisIndex chooses the axis slot in those tables and the settings key prefix.
 * AssignParentData must supply the save dialog and inspector box before the save button writes the
 * header, parameters and backlash rows as semicolon-separated lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace S1274
{
    /// <summary>
    /// Test panel for one rotary axis, refreshed by calling Run each cycle.
    /// </summary>
    public class TestRotativeAxis : UserControl
    {
        /// <summary>
        /// Sets the caption and the settings key prefix. Set it before ApplySettings or
        /// SaveSettings so the serial number goes under this axis's key. A value matching none of
        /// the axes leaves both unchanged.
        /// </summary>
        public int AxisIndex { get { return m_nAxis; } set {
            // The index is stored even when it matches no known axis, and every App.Data array
            // access uses it as is.
            m_nAxis = value;
            if (m_nAxis == EST1275.Axis.X)
            {
                m_lblAxis.Text = "Achse 1 (X)";
                m_strName = "Test.Rotative.Axis1(X)";
            }
            if (m_nAxis == EST1275.Axis.Y)
            {
                m_lblAxis.Text = "Achse 2 (Y)";
                m_strName = "Test.Rotative.Axis2(Y)";
            }
            if (m_nAxis == EST1275.Axis.Z)
            {
                m_lblAxis.Text = "Achse 3 (Z)";
                m_strName = "Test.Rotative.Axis3(Z)";
            }
            if (m_nAxis == EST1275.Axis.B)
            {
                m_lblAxis.Text = "Achse 4 (B)";
                m_strName = "Test.Rotative.Axis4(B)";
            }
            if (m_nAxis == EST1275.Axis.A)
            {
                m_lblAxis.Text = "Achse 5 (A)";
                m_strName = "Test.Rotative.Axis5(A)";
            }
        }
        }

        /// <summary>
        /// Last backlash position listed; 0 means none yet.
        /// </summary>
        private ushort m_nUksPos;

        /// <summary>
        /// The settings key prefix stays empty until AxisIndex is set to a known axis.
        /// </summary>
        private string m_strName = "";        
        /// <summary>
        /// The default matches the designer caption "Achse 1 (X)", but the key prefix is only set
        /// through the AxisIndex setter.
        /// </summary>
        private int m_nAxis = EST1275.Axis.X;

        /// <summary>
        /// These come from the parent through AssignParentData and are used only by the save
        /// handler.
        /// </summary>
        private SaveFileDialog m_dlgFileSave;
        private TextBox m_txtInspector;

        public TestRotativeAxis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both must be assigned before the save button is used. A null dialog makes saving do
        /// nothing.
        /// </summary>
        public void AssignParentData(SaveFileDialog dlgFileSave, TextBox txtInspector)
        {
            m_dlgFileSave = dlgFileSave;
            m_txtInspector = txtInspector;
        }

        public void ApplySettings(CYNETIX.TclFileHandle file)
        {
            // With no file, the serial number box keeps its current text.
            if ((object)file == null) { return; }

            // set initial data
            string strData = "";

            // associated data
            // -> .SerialNbr   (?)
            App.FileIo.Read(file, m_strName + ".SerialNbr", ref strData, "?");
            // Whatever Read leaves in strData is shown, which is "?" when that default is used.
            m_txtSerialNbr.Text = strData;
        }

        /// <summary>
        /// The key is built from the current prefix, so the axis must already be set for the value
        /// to land under this axis.
        /// </summary>
        public void SaveSettings(CYNETIX.TclFileHandle file)
        {
            // associated data
            // -> .SerialNbr
            App.FileIo.Write(file, m_strName + ".SerialNbr", m_txtSerialNbr.Text);
        }

        /// <summary>
        /// The forced values are applied before the checkbox is refreshed, so the box always shows
        /// the flag after both checks.
        /// </summary>
        public void UpdateControls()
        {
            // consider axis A not in use
            if (m_nAxis == EST1275.Axis.A && !App.Data.H2C.vbUseAxisA.Value)
            {
                // Runs on every cycle, so an unused axis A cannot stay marked as used even if the
                // operator checks it.
                App.Data.H2CT.avbTestAxisUsed[m_nAxis].Value = false;
            }

            // consider unmounted axis
            if (!App.Data.H2C.avbSmcTMCM1030TM[m_nAxis].Value)
            {
                // An unmounted axis is forced to unused on every cycle.
                App.Data.H2CT.avbTestAxisUsed[m_nAxis].Value = false;
            }

            // update controls
            m_cbUsed.Checked = App.Data.H2CT.avbTestAxisUsed[m_nAxis].Value;
        }

        /// <summary>
        /// The "used" flag is read after UpdateControls has forced it, so Save cannot be enabled
        /// for an unmounted axis.
        /// </summary>
        public void AdjustItems()
        {
            // enable/disable corresponding items
            m_cbUsed.Enabled = !App.Data.C2H.vbStatRunTest.Value;
            // Saving needs an idle test, a used axis, a nonzero minimum current and at least one
            // backlash row.
            m_btnSave.Enabled = 
                !App.Data.C2H.vbStatRunTest.Value && 
                App.Data.H2CT.avbTestAxisUsed[m_nAxis].Value && 
                App.Data.C2HT.avnCurrentTest[m_nAxis].Value != 0 && 
                m_lvUks.Items.Count != 0;
        }

        /// <summary>
        /// Rows accumulate for each new position. Reported positions 0, 3, 3, 5 give an empty list,
        /// then "2°", and then "4°", which is added below it.
        /// </summary>
        public void RunUks()
        {
            // check for new position
            if (App.Data.C2HT.avnUksPos[m_nAxis].Value == 0)
            {
                // Position 0 clears the list and the remembered position, so the next nonzero
                // position starts a fresh list.
                m_nUksPos = 0;
                m_lvUks.Items.Clear();
                return;
            }

            // A row is added only when the position differs from the last one seen and the
            // measurement is active. Repeated cycles at the same position add nothing.
            if (App.Data.C2HT.avnUksPos[m_nAxis].Value != m_nUksPos && App.Data.C2HT.vbStatUksActive.Value)
            {
                // save new position for next cycle
                m_nUksPos = App.Data.C2HT.avnUksPos[m_nAxis].Value;

                // create new result item
                double dVal = App.Data.C2HT.avnUks[m_nAxis].Value;
                dVal /= 1000.0;
                dVal = Math.Round(dVal, 2);
                // The position is shown one lower than the reported value (1 becomes "0°"). The
                // backlash is divided by 1000 and rounded to two places, so 1234 shows as "1.23°".
                ListViewItem li = new ListViewItem(new string[] { (m_nUksPos - 1).ToString() + "°", dVal.ToString() + "°" });
                // New rows go at the end, so the list keeps arrival order, and the save handler
                // writes the rows in that order.
                m_lvUks.Items.Add(li);
            }
        }

        /// <summary>
        /// UpdateControls has to run before AdjustItems, because the save button state depends on
        /// the flag it may force to false.
        /// </summary>
        public void Run()
        {
            // update controls
            UpdateControls();

            // adjust items
            AdjustItems();

            // results
            m_lblCurrentMin.Text = App.Data.C2HT.avnCurrentTest[m_nAxis] + "%";
            // The minimum current label is filled first. The save handler copies this label's text
            // into the file rather than reading App.Data again.
            RunUks();
        }

        /// <summary>
        /// The flag written here is still overwritten on the next cycle if the axis is unmounted,
        /// or if it is axis A and that axis is switched off.
        /// </summary>
        private void m_cbUsed_Click(object sender, EventArgs e)
        {
            // Click fires only on user input, not when UpdateControls sets Checked, so only the
            // operator's choice is written back.
            App.Data.H2CT.avbTestAxisUsed[m_nAxis].Value = m_cbUsed.Checked;
        }

        private void m_btnSave_Click(object sender, EventArgs e)
        {
            // This return is what happens when AssignParentData has not been called.
            if (m_dlgFileSave == null) { return; }

            // - serial nbr. used as file name
            try
            {
                // The serial number is offered as the file name. If that fails, the name is left
                // empty.
                m_dlgFileSave.FileName = m_txtSerialNbr.Text;
            }
            catch
            {
                m_dlgFileSave.FileName = "";
            }

            // Cancelling the dialog returns before anything is written or the start folder is
            // changed.
            if (m_dlgFileSave.ShowDialog() != DialogResult.OK) { return; }

            // save last directory
            try
            {
                // The chosen folder becomes the start folder for the next save. A failure keeps
                // the previous one.
                m_dlgFileSave.InitialDirectory = Path.GetDirectoryName(m_dlgFileSave.FileName);
            }
            catch { }

            // create file
            CYNETIX.TclFileHandle file = new CYNETIX.TclFileHandle();
            // If the file cannot be opened, nothing is written.
            if (!App.FileIo.Open(file, m_dlgFileSave.FileName, CYNETIX.TclFileIo.EFileOpenMode.Write))
            {
                // The file name is put into the message so the operator can see which file is
                // blocked.
                MessageBox.Show("Datei " + m_dlgFileSave.FileName + " kann nicht geschrieben werden (in einem anderen Programm geöffnet?)");
                return;
            }

            // write inspector
            App.FileIo.WriteLine(file, "Prüfer;" + m_txtInspector.Text);

            // write date
            App.FileIo.WriteLine(file, "Datum;" + DateTime.Now.ToShortDateString());

            // write serial nbr.
            App.FileIo.WriteLine(file, "Serinnummer;" + m_txtSerialNbr.Text);

            // write params for ELF
            App.FileIo.WriteLine(file, "Einlauf: Strom;" + App.Data.H2CT.vnElfI + "%");
            App.FileIo.WriteLine(file, "Einlauf: Dauer;" + App.Data.H2CT.vnElfT + "min");
            // The travel value is divided by 1000 before the degree sign is added, matching the
            // scaling of backlash values in RunUks.
            App.FileIo.WriteLine(file, "Einlauf: Weg;" + App.Data.H2CT.vnElfS.Value / 1000 + "°");

            // write results
            App.FileIo.WriteLine(file, "Minimalstrom;" + m_lblCurrentMin.Text);

            // write params for UKS
            App.FileIo.WriteLine(file, "Umkehrspiel: Strom;" + App.Data.H2CT.vnUksI + "%");

            // The referenced-measurement setting is written as "ja" or "nein" instead of a boolean
            // value.
            if (App.Data.H2CT.vbUksDoRef.Value)
            {
                App.FileIo.WriteLine(file, "Umkehrspiel: referenzierte Messung;ja");
            }
            else
            {
                App.FileIo.WriteLine(file, "Umkehrspiel: referenzierte Messung;nein");
            }

            foreach (ListViewItem li in m_lvUks.Items)
            {
                // The displayed strings are copied unchanged, so the file uses the same one-lower
                // position and the two-place rounding from RunUks. Each row becomes one line with
                // a position pair and an amount pair.
                App.FileIo.WriteLine(file, "Umkehrspiel: Position;" + li.SubItems[0].Text + ";Umkehrspiel: Betrag;" + li.SubItems[1].Text);
            }

            // write empty line
            App.FileIo.WriteLine(file, "");

            // write spacer
            App.FileIo.WriteLine(file, "-----------------------------------------------------");

            // write empty line
            App.FileIo.WriteLine(file, "");

            // close file
            App.FileIo.Close(file);
        }

        #region Maintenance

        /// <summary>
        /// Only the designer container is released here, and the base class then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two stacked panels: the axis header with the checkbox and serial number, then the
        /// results panel with the current label, the backlash list and the save button. Several
        /// controls carry the tag "NoTranslate".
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
            this.m_colUksPos = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.m_colUks = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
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
            this.m_lblSerialNbr.Size = new System.Drawing.Size(79, 19);
            this.m_lblSerialNbr.TabIndex = 2;
            this.m_lblSerialNbr.Text = "Seriennummer";
            this.m_lblSerialNbr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_txtSerialNbr
            // 
            this.m_txtSerialNbr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtSerialNbr.BackColor = System.Drawing.Color.White;
            this.m_txtSerialNbr.ForeColor = System.Drawing.Color.Black;
            this.m_txtSerialNbr.Location = new System.Drawing.Point(88, 60);
            this.m_txtSerialNbr.Name = "m_txtSerialNbr";
            this.m_txtSerialNbr.Size = new System.Drawing.Size(82, 22);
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
            this.m_lblAxis.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_lblCurrentMin.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblCurrentMin.Location = new System.Drawing.Point(93, 27);
            this.m_lblCurrentMin.Name = "m_lblCurrentMin";
            this.m_lblCurrentMin.Size = new System.Drawing.Size(23, 13);
            this.m_lblCurrentMin.TabIndex = 8;
            this.m_lblCurrentMin.Tag = "NoTranslate";
            this.m_lblCurrentMin.Text = "0%";
            // 
            // m_lblCurrentMinText
            // 
            this.m_lblCurrentMinText.Location = new System.Drawing.Point(9, 27);
            this.m_lblCurrentMinText.Name = "m_lblCurrentMinText";
            this.m_lblCurrentMinText.Size = new System.Drawing.Size(80, 13);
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
            this.m_lblResults.BackColor = System.Drawing.Color.Transparent;
            this.m_lblResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_lblResults.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.m_pnlAxis);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TestRotativeAxis";
            this.Size = new System.Drawing.Size(176, 443);
            this.m_pnlAxis.ResumeLayout(false);
            this.m_pnlAxis.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls that InitializeComponent assigns. The code above reads and
        /// updates them on every cycle.
        /// </summary>
        private IContainer components;
        private CheckBox m_cbUsed;
        private TextBox m_txtSerialNbr;
        private Label m_lblSerialNbr;
        private Label m_lblAxis;
        private Panel m_pnlAxis;
        private Panel panel1;
        private Button m_btnSave;
        private Label m_lblResults;
        private ListView m_lvUks;
        private ColumnHeader m_colUksPos;
        private ColumnHeader m_colUks;
        private Label m_lblCurrentMinText;
        private Label m_lblCurrentMin;
        #endregion
    }
}
