/*
 * Diagnostic window for inputs and outputs, with one tab for the machine and one for the supply
 * unit, each holding its own child control. The constructor registers the window in App.Modules.
 * Run is called every task cycle: it reports whether the window is visible and, only while it is,
 * updates both child controls and shows or removes the supply-unit tab according to
 * vbUseSupplyUnit. Closing does not destroy the window; it hides it and clears two flags that let
 * the HMI control outputs, so ShowHide can show it again later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;
using System.Linq;


namespace S1274
{
    /// <summary>
    /// Diagnoseapp für Ein- und Ausgänge
    /// </summary>
    public class DiagIo : Form, IModule
    {
        private System.ComponentModel.Container components;
        private TabControl m_tcIo;
        private TabPage m_tabMsc;
        private TabPage m_tabSu;
        private IoMsc m_IoMsc;
        private IoSu m_IoSu;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public DiagIo()
        {
            InitializeComponent();

            // This module is a module from module list of theApp
            App.Modules.Add(this);
        }

        /// <summary>
        /// Dialog-Fenster ein- bzw. ausblenden
        /// </summary>
        public void ShowHide(Form frmOwner)
        {
            // The owner is set on every call, so the window stays tied to whichever form last
            // toggled it.
            this.Owner = frmOwner;
            if (this.Visible == false)
            {
                this.Show();
            }
            else
            {
                this.Hide();
            }
        }

        /// <summary>
        /// Gibt das Fenster des Moduls zurück
        /// </summary>
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = this;
            ucWindow = null;
        }

        /// <summary>
        /// Gibt den Namen des Moduls zurück
        /// </summary>
        public string GetName()
        {
            return "DiagIo";
        }

        /// <summary>
        /// Applikationsspezifische Parameter laden
        /// </summary>
        public void ApplySettings(TclFileHandle file) 
        { 
        }

        /// <summary>
        /// Applikationsspezifische Parameter speichern
        /// </summary>
        public void SaveSettings(TclFileHandle file) 
        { 
        }

        /// <summary>
        /// Items anpassen (Tabpage der Versorgungseinheit)
        /// </summary>
        private void AdjustItems()
        {
            if (!App.Data.H2C.vbUseSupplyUnit.Value)
            {
                m_tcIo.TabPages.Remove(m_tabSu);
            }
            else
            {
                // The IndexOf check ensures that repeated Run calls do not insert the tab twice.
                // It is placed right after the machine tab, so with "Maschine" at index 0 it lands
                // at index 1.
                if (m_tcIo.TabPages.IndexOf(m_tabSu) < 0) m_tcIo.TabPages.Insert(m_tcIo.TabPages.IndexOf(m_tabMsc) + 1, m_tabSu);
            }
        }

        /// <summary>
        /// Controls Status aktualisieren wenn Dialog in den Vordergrund kommt
        /// </summary>
        public void UpdateControls()
        {
            m_IoMsc.UpdateControls();
            m_IoSu.UpdateControls();
        }

        /// <summary>
        /// Methode wird jeden Task-Durchlauf aufgerufen
        /// </summary>
        public void Run()
        {
            // The flag is written before the early return, so it is also reset to false while the
            // window is hidden.
            App.Data.H2CT.vbStatActiveDiagIo.Value = this.Visible;

            if (!this.Visible) return;

            // Both child controls run even when the supply-unit tab has been removed from the tab
            // control.
            m_IoMsc.Run();
            m_IoSu.Run();
            AdjustItems();
        }

        /// <summary>
        /// OnActivated
        /// </summary>
        private void DiagIo_Activated(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Dialog beim Schließen ausblenden
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancelling keeps the form alive for later reuse. The two output flags are cleared so
            // the HMI stops controlling outputs once the dialog is gone.
            e.Cancel = true;
            App.Data.H2CT.vbCtrlHmiControlsOutputs.Value = false;
            App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value = false;
            App.theApp.BringToFront();
            this.Hide();
        }

        /// <summary>
        /// Dialog erfordert kompletten refresh bei Resize
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Invalidate forces the whole client area to repaint after a size change.
            this.Invalidate();
        }

        private void InitializeComponent()
        {
            this.m_tcIo = new System.Windows.Forms.TabControl();
            this.m_tabMsc = new System.Windows.Forms.TabPage();
            this.m_IoMsc = new S1274.IoMsc();
            this.m_tabSu = new System.Windows.Forms.TabPage();
            this.m_IoSu = new S1274.IoSu();
            this.m_tcIo.SuspendLayout();
            this.m_tabMsc.SuspendLayout();
            this.m_tabSu.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_tcIo
            // 
            this.m_tcIo.Controls.Add(this.m_tabMsc);
            this.m_tcIo.Controls.Add(this.m_tabSu);
            this.m_tcIo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tcIo.ItemSize = new System.Drawing.Size(150, 30);
            this.m_tcIo.Location = new System.Drawing.Point(0, 0);
            this.m_tcIo.Name = "m_tcIo";
            this.m_tcIo.SelectedIndex = 0;
            this.m_tcIo.Size = new System.Drawing.Size(785, 747);
            this.m_tcIo.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.m_tcIo.TabIndex = 14;
            // 
            // m_tabMsc
            // 
            this.m_tabMsc.Controls.Add(this.m_IoMsc);
            this.m_tabMsc.Location = new System.Drawing.Point(4, 34);
            this.m_tabMsc.Name = "m_tabMsc";
            this.m_tabMsc.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabMsc.Size = new System.Drawing.Size(777, 709);
            this.m_tabMsc.TabIndex = 0;
            this.m_tabMsc.Text = "Maschine";
            this.m_tabMsc.UseVisualStyleBackColor = true;
            // 
            // m_IoMsc
            // 
            this.m_IoMsc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_IoMsc.Location = new System.Drawing.Point(3, 3);
            this.m_IoMsc.Name = "m_IoMsc";
            this.m_IoMsc.Size = new System.Drawing.Size(771, 703);
            this.m_IoMsc.TabIndex = 0;
            // 
            // m_tabSu
            // 
            this.m_tabSu.Controls.Add(this.m_IoSu);
            this.m_tabSu.Location = new System.Drawing.Point(4, 34);
            this.m_tabSu.Name = "m_tabSu";
            this.m_tabSu.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabSu.Size = new System.Drawing.Size(777, 762);
            this.m_tabSu.TabIndex = 1;
            this.m_tabSu.Text = "Versorgungseinheit";
            this.m_tabSu.UseVisualStyleBackColor = true;
            // 
            // m_IoSu
            // 
            this.m_IoSu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_IoSu.Location = new System.Drawing.Point(3, 3);
            this.m_IoSu.Name = "m_IoSu";
            this.m_IoSu.Size = new System.Drawing.Size(771, 756);
            this.m_IoSu.TabIndex = 0;
            // 
            // DiagIo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(785, 747);
            this.Controls.Add(this.m_tcIo);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagIo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "I/O";
            this.Activated += new System.EventHandler(this.DiagIo_Activated);
            this.m_tcIo.ResumeLayout(false);
            this.m_tabMsc.ResumeLayout(false);
            this.m_tabSu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the tab control and its pages, because they were added to
            // Controls.
            base.Dispose(disposing);
        }
    }
}
