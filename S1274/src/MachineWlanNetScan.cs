/*
 * Shows a dialog in which the user picks a wireless network from a list that the remote side fills
 * through shared data. The module control calls Run cyclically: while the scan timer is non-zero,
 * Run holds the scan-request flag high. On each rising edge of the remote "updated" flag, Run
 * reads one network from the shared values, either appending it or clearing the list. Confirming
 * with OK raises NetSelected with the chosen entry's TclWlanNet, then resets the timer and closes
 * the form.
 */
using CYNETIX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace S1274
{
    public class MachineWlanNetScan : Form, IModule
    {
        /// <summary>
        /// A non-zero Time means a scan is requested; Run mirrors this into the outgoing flag and
        /// the Scan button's enabled state.
        /// </summary>
        private TclTimer m_timerScan = new TclTimer();
        
        /// <summary>
        /// Set by any update from the remote side, including an empty one, so activations after it
        /// no longer start a scan automatically.
        /// </summary>
        bool m_bNetsKnown = false;

        public MachineWlanNetScan()
        {
            InitializeComponent();

            //Modul bei App anmelden
            App.Modules.Add(this);
        }
        
        /// <summary>
        /// The module is its own form, so no UserControl is handed out.
        /// </summary>
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = this;
            ucWindow = null;
        }

        //gibt den Namen des Modul zurück
        public string GetName() { return "MachineWlanNetScan"; }
        /// <summary>
        /// No settings are persisted for this module.
        /// </summary>
        public void ApplySettings(TclFileHandle file) { }
        public void SaveSettings(TclFileHandle file) { }

        //wird von der Modulkontrollen aufgerufen wenn entweder zum Fenster gewechselt wird oder dieses Modul inaktiv wird
        public void Reset()
        {
            // Zeroing the timer makes the next Run drop the scan request and re-enable the Scan
            // button.
            m_timerScan.Time = 0;
        }

        //wird zyklisch in der Modulkontrolle aufgerufen
        public void Run()
        {
            m_btnOk.Enabled = m_lvNets.SelectedItems.Count > 0;
            m_btnScan.Enabled = m_timerScan.Time == 0;
            // The request stays set for as long as the timer is non-zero, so the remote side sees
            // a level rather than a pulse.
            App.Data.H2CX.vbCtrlWlanNetScan.Value = m_timerScan.Time != 0;

            //Wenn die Gegenseite ein Signal abgesetzt hat, dass eine neue Liste von verfügbaren Netzwerken existiert, diese abholen
            if (App.Data.C2H.vbWlanNetUpdated.Rising())
            {
                // Id 0 carries no network; together with the check before adding the item, it only
                // empties the list.
                if (App.Data.C2H.vnWlanNetId.Value == 0)
                {
                    //Rückgabewert 0 bedeutet dass die Liste leer ist, dh clear()
                    m_lvNets.Items.Clear();
                }
                
                m_bNetsKnown = true;

                string strName = "";
                ushort usNet = 0;

                // Each element carries up to four characters in 16-bit slices, lowest first, so a
                // name holds at most 32 characters. The first zero slice ends it: a 5-character
                // name uses all of element 0 and the low slice of element 1, then stops at element
                // 1's second slice.
                for (int i=0; i < 8; i++)
                {
                    usNet = (ushort)App.Data.C2H.avnWlanNetName[i].Value;
                    if (usNet == 0) break;
                    strName += ((char)usNet).ToString();
                    usNet = (ushort)(App.Data.C2H.avnWlanNetName[i].Value >> 16);
                    if (usNet == 0) break;
                    strName += ((char)usNet).ToString();
                    usNet = (ushort)(App.Data.C2H.avnWlanNetName[i].Value >> 32);
                    if (usNet == 0) break;
                    strName += ((char)usNet).ToString();
                    usNet = (ushort)(App.Data.C2H.avnWlanNetName[i].Value >> 48);
                    if (usNet == 0) break;
                    strName += ((char)usNet).ToString();
                }

                TclWlanNet net = new TclWlanNet();
                net.Name = strName;
                net.Encryption = (TclWlanNet.EEncryption)App.Data.C2H.vnWlanNetEncryption.Value;
                net.SignalStrength = (int)App.Data.C2H.vnWlanNetSignalStrength.Value;

                // Cells follow the header order: name, encryption, signal percentage.
                ListViewItem item = new ListViewItem(new string[] { net.Name, net.Encryption.ToString(), net.SignalStrength.ToString() + "%" });
                // The Tag keeps the full TclWlanNet so the OK handler can pass it on without
                // parsing the cells.
                item.Tag = net;
                if (App.Data.C2H.vnWlanNetId.Value != 0)
                    m_lvNets.Items.Add(item);
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            m_lvNets.SelectedItems.Clear();

            //Wenn noch keine Liste von verfügbaren Netzwerken die Anzeigt abgerufen wurde, starte automatisch die Suche über die Gegenseite
            if (!m_bNetsKnown)
            {
                // On the first activation a scan starts by itself. Once any update has arrived,
                // later activations leave the list as it is.
                m_timerScan.Time = 10000;
            }
        }

        //Knopf drücken um SSID suchen an Gegenseite zu senden
        private void m_btnScan_Click(object sender, EventArgs e)
        {
            // Each rising edge with a network appends one entry, so the old list is cleared to keep
            // entries from different scans apart.
            m_lvNets.Items.Clear();
            m_timerScan.Time = 10000;
        }

        //Knopf drücken um das SSID auszuwählen
        private void m_btnOk_Click(object sender, EventArgs e)
        {
            // With no selection the dialog still closes, just without raising NetSelected.
            if(m_lvNets.SelectedItems.Count > 0)
            {
                NetSelected((TclWlanNet)m_lvNets.SelectedItems[0].Tag);
            }

            // The timer is reset before closing so the scan request is withdrawn.
            Reset();
            Close();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing by any path, including Cancel, withdraws a pending scan request.
            Reset();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            // Any exception from building or filling the gradient is swallowed, leaving the base
            // background.
            try
            {
                // The gradient spans the whole client area from top to bottom.
                Rectangle rcGradient = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
                using (LinearGradientBrush brushGradient = new LinearGradientBrush(rcGradient, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brushGradient, rcGradient);
                }
            }
            catch
            {

            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        ///<summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        ///</summary>
        private void InitializeComponent()
        {
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_lvNets = new System.Windows.Forms.ListView();
            this.m_colEncryption = new System.Windows.Forms.ColumnHeader();
            this.m_colName = new System.Windows.Forms.ColumnHeader();
            this.m_colSignalStrength = new System.Windows.Forms.ColumnHeader();
            this.m_btnScan = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_btnOk
            // 
            this.m_btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOk.Location = new System.Drawing.Point(355, 143);
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Size = new System.Drawing.Size(75, 30);
            this.m_btnOk.TabIndex = 1;
            this.m_btnOk.Text = "OK";
            this.m_btnOk.UseVisualStyleBackColor = true;
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Location = new System.Drawing.Point(435, 143);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(75, 30);
            this.m_btnCancel.TabIndex = 2;
            this.m_btnCancel.Text = "Abbrechen";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            // 
            // m_lvNets
            // 
            this.m_lvNets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvNets.BackColor = System.Drawing.Color.White;
            this.m_lvNets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colName,
            this.m_colEncryption,
            this.m_colSignalStrength});
            this.m_lvNets.ForeColor = System.Drawing.Color.Black;
            this.m_lvNets.FullRowSelect = true;
            this.m_lvNets.GridLines = true;
            this.m_lvNets.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvNets.LabelWrap = false;
            this.m_lvNets.Location = new System.Drawing.Point(12, 12);
            this.m_lvNets.MultiSelect = false;
            this.m_lvNets.Name = "m_lvNets";
            this.m_lvNets.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_lvNets.Size = new System.Drawing.Size(498, 115);
            this.m_lvNets.TabIndex = 6;
            this.m_lvNets.TabStop = false;
            this.m_lvNets.TileSize = new System.Drawing.Size(1, 1);
            this.m_lvNets.UseCompatibleStateImageBehavior = false;
            this.m_lvNets.View = System.Windows.Forms.View.Details;
            // 
            // m_colEncryption
            // 
            this.m_colEncryption.Tag = "";
            this.m_colEncryption.Text = "Verschlüsselung";
            this.m_colEncryption.Width = 117;
            // 
            // m_colName
            // 
            this.m_colName.Text = "Name";
            this.m_colName.Width = 178;
            // 
            // m_colSignalStrength
            // 
            this.m_colSignalStrength.Text = "Signalstärke";
            this.m_colSignalStrength.Width = 87;
            // 
            // m_btnScan
            // 
            this.m_btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnScan.Location = new System.Drawing.Point(12, 143);
            this.m_btnScan.Name = "m_btnScan";
            this.m_btnScan.Size = new System.Drawing.Size(112, 30);
            this.m_btnScan.TabIndex = 7;
            this.m_btnScan.Text = "aktualisieren";
            this.m_btnScan.UseVisualStyleBackColor = true;
            this.m_btnScan.Click += new System.EventHandler(this.m_btnScan_Click);
            // 
            // MachineWlanNetScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(522, 184);
            this.Controls.Add(this.m_btnScan);
            this.Controls.Add(this.m_lvNets);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MachineWlanNetScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drahtlosnetzwerke suchen";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.ListView m_lvNets;
        private System.Windows.Forms.ColumnHeader m_colName;
        private System.Windows.Forms.ColumnHeader m_colEncryption;
        private System.Windows.Forms.ColumnHeader m_colSignalStrength;
        private System.Windows.Forms.Button m_btnScan;

        /// <summary>
        /// Subscribers receive the network the user confirmed with OK.
        /// </summary>
        public delegate void dgt_NetSelected(TclWlanNet net);
        public event dgt_NetSelected NetSelected;
    }
}
