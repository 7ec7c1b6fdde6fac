/*
 * Header row for the NC file list, made of a file-name column and a blank column separated by a
 * draggable splitter. The name-column width lives in a static field, so every header instance
 * shares one value; ApplySettings and SaveSettings persist it. A timer copies the field onto the
 * label, and a splitter drag updates the field while pausing that timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
    /// <summary>
    /// Class of NC-file list header
    /// </summary>
    public class NcFileListHeader : UserControl
    {
        /// <summary>
        /// Static, so a width set or loaded in one instance applies to all headers.
        /// </summary>
        public static int WidthName = 300;
        /// <summary>
        /// Constructor
        /// </summary>
        public NcFileListHeader()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Apply from settings
        /// </summary>
        /// <param name="file">ini-file</param>
        public void ApplySettings(TclFileHandle file)
        {
            if (file == null)
                return;
            // Lade Versionsnummer
            int iVersion = 0;
            App.FileIo.Read(file, "NcFileListHeader.Version", ref iVersion, 0);
            // Lade Versionsabhängige Daten
            if (iVersion >= 6)
            {
                App.FileIo.Read(file, "NcFileListHeader.WidthName", ref WidthName, WidthName);
                // Clamped to the splitter minimum of 200, so a stored 150 becomes 200.
                if (WidthName < m_splitter1.MinSize)
                    WidthName = m_splitter1.MinSize;
            }
        }
        /// <summary>
        /// Save form settings
        /// </summary>
        /// <param name="file">ini-file</param>
        public void SaveSettings(TclFileHandle file)
        {
            // Speichere Versionsnummer
            App.FileIo.Write(file, "NcFileListHeader.Version", 6);
            // Speichere Daten
            App.FileIo.Write(file, "NcFileListHeader.WidthName", WidthName);
        }
        private void AdjustItems()
        {
            // Anpassen Breite von Verzeichnisnamen
            if ((WidthName != 0) && (m_lblName.Width != WidthName))
                m_lblName.Width = WidthName;
        }
        private void m_timerRun_Tick(object sender, EventArgs e)
        {
            AdjustItems();
        }
        private void OnColumnSizeChanging(object sender, SplitterEventArgs e)
        {
            // The timer is stopped during a drag so AdjustItems does not push the old width back
            // onto the label while the splitter moves.
            m_timerRun.Enabled = false;
            WidthName = e.SplitX;
        }
        private void OnColumnSizeChanged(object sender, SplitterEventArgs e)
        {
            // The width is read back from the label, which the splitter has resized, so the stored
            // value matches the applied one rather than the last SplitX; the timer is then
            // restarted.
            WidthName = m_lblName.Width;
            m_splitter1.Refresh();
            m_timerRun.Enabled = true;
        }
        #region Vom Windows Forms Designer generierter Code
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Bereinigen aller verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.Label m_lblName;
        private System.Windows.Forms.Splitter m_splitter1;
        private System.Windows.Forms.Label m_lblBlank;
        private System.Windows.Forms.Timer m_timerRun;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_lblName = new System.Windows.Forms.Label();
            this.m_splitter1 = new System.Windows.Forms.Splitter();
            this.m_lblBlank = new System.Windows.Forms.Label();
            this.m_timerRun = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // m_lblName
            // 
            this.m_lblName.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_lblName.ForeColor = System.Drawing.Color.Black;
            this.m_lblName.Location = new System.Drawing.Point(0, 0);
            this.m_lblName.Name = "m_lblName";
            this.m_lblName.Size = new System.Drawing.Size(212, 25);
            this.m_lblName.TabIndex = 0;
            this.m_lblName.Text = "Datei";
            this.m_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_splitter1
            // 
            this.m_splitter1.BackColor = System.Drawing.Color.Gainsboro;
            this.m_splitter1.Location = new System.Drawing.Point(212, 0);
            this.m_splitter1.MinExtra = 200;
            this.m_splitter1.MinSize = 200;
            this.m_splitter1.Name = "m_splitter1";
            this.m_splitter1.Size = new System.Drawing.Size(3, 25);
            this.m_splitter1.TabIndex = 22;
            this.m_splitter1.TabStop = false;
            this.m_splitter1.SplitterMoving += OnColumnSizeChanging;
            this.m_splitter1.SplitterMoved += OnColumnSizeChanged;
            // 
            // m_lblBlank
            // 
            this.m_lblBlank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblBlank.ForeColor = System.Drawing.Color.Black;
            this.m_lblBlank.Location = new System.Drawing.Point(215, 0);
            this.m_lblBlank.Name = "m_lblBlank";
            this.m_lblBlank.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.m_lblBlank.Size = new System.Drawing.Size(760, 25);
            this.m_lblBlank.TabIndex = 25;
            this.m_lblBlank.Text = "Rohling";
            this.m_lblBlank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_timerRun
            // 
            this.m_timerRun.Enabled = true;
            this.m_timerRun.Tick += new System.EventHandler(this.m_timerRun_Tick);
            // 
            // NcFileListHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.m_lblBlank);
            this.Controls.Add(this.m_splitter1);
            this.Controls.Add(this.m_lblName);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NcFileListHeader";
            this.Size = new System.Drawing.Size(975, 25);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
