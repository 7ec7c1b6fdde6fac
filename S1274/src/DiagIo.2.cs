/*
 * Shows a non-modal I/O diagnosis window with two tabs, one hosting IoMsc and one hosting IoSu,
 * and registers itself in App.Modules from its constructor. The application calls Run cyclically,
 * and Run publishes the window's visibility to vbStatActiveDiagIo. Only while the window is
 * visible does Run forward to both user controls and then show or hide the second tab according to
 * vbUseSupplyUnit. Activating the window refreshes both controls, and closing it is turned into
 * hiding after the two HMI output control flags are cleared.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using S1274.Source.Modules.Diagnosis.UserControls;

namespace S1274
{
	public class DiagIo : System.Windows.Forms.Form,IModule
	{
		#region private members

		#endregion

		private System.ComponentModel.Container components;
        private TabControl m_tcIo;
        private TabPage m_tabMsc;
        private TabPage m_tabSu;
        private IoMsc m_IoMsc;
        private IoSu m_IoSu;

		#region private methods ------------------------------------------

		private void AdjustItems()
        {
            if (!App.Data.H2C.vbUseSupplyUnit.Value)
            {
                // This runs on every visible cycle, so the page is removed again each time while
                // vbUseSupplyUnit is false.
                m_tcIo.TabPages.Remove(m_tabSu);
            }
            else if (m_tcIo.TabPages.IndexOf(m_tabSu) < 0)
            {
                // Inserting right after the first tab keeps the tab order fixed; with m_tabMsc at
                // index 0, the page returns at index 1.
                m_tcIo.TabPages.Insert(m_tcIo.TabPages.IndexOf(m_tabMsc) + 1, m_tabSu);
            }
		}

        public void UpdateControls()
		{
            m_IoMsc.UpdateControls();
            m_IoSu.UpdateControls();
		}

		#endregion
		#region public methods -------------------------------------------
        /// <summary>
        /// constructor
        /// </summary>
		public DiagIo()
		{
			InitializeComponent();
			App.Modules.Add(this);
		}

        public void ShowHide(Form frmOwner)
        {
            // The owner is reassigned on every call, so the caller decides which form the window
            // belongs to.
            Owner = frmOwner;

            if (Visible == false)
            {
                Show();         // non-modal
            }
            else
            {
                Hide();
            }
        }

        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = this;
            // This module is the form itself, so there is no separate user control.
            ucWindow = null;
        }

		public string GetName()
		{
			return "DiagIo";
		}

		public void ApplySettings(CYNETIX.TclFileHandle file)
		{
            // keine Einstellungen
		}

		public void SaveSettings(CYNETIX.TclFileHandle file)
		{
            // keine Einstellungen
		}

        /// <summary>
        /// is being called by the application object during the idle process.
        /// Runs cyclically, if this form is shown.
        /// </summary>
		public void Run()
		{
			// The flag is written before the visibility check, so it drops to false on the first
			// cycle after the window is hidden.
			App.Data.H2CT.vbStatActiveDiagIo.Value = Visible;

			if (!Visible)
			{
				return;
			}

            m_IoMsc.Run();
            m_IoSu.Run();

			// The tab set is adjusted after both controls have run, so a change of vbUseSupplyUnit
			// takes effect within one cycle.
			AdjustItems();
		}
		#endregion
		#region eventhandler ---------------------------------------------

		private void DiagIo_Activated(object sender, System.EventArgs e)
		{
            UpdateControls();
		}

        /// <summary>
        /// Is called when form is being closed
        /// </summary>
        /// <param name="e"></param>
		protected override void OnClosing(CancelEventArgs e)
		{
			// Cancelling keeps the form from being disposed, so ShowHide can show the same
			// instance again.
			e.Cancel = true;
            // Both flags are cleared when the window closes, so the outputs are no longer
            // controlled from this window once it is gone.
            App.Data.H2CT.vbCtrlHmiControlsOutputs.Value = false;
            App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value = false;
            App.theApp.BringToFront();
            Hide();
		}

        #endregion

        #region Windows Form Designer

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_tcIo = new System.Windows.Forms.TabControl();
            this.m_tabMsc = new System.Windows.Forms.TabPage();
            this.m_IoMsc = new S1274.Source.Modules.Diagnosis.UserControls.IoMsc();
            this.m_tabSu = new System.Windows.Forms.TabPage();
            this.m_IoSu = new S1274.Source.Modules.Diagnosis.UserControls.IoSu();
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
            this.m_tcIo.Size = new System.Drawing.Size(785, 721);
            this.m_tcIo.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.m_tcIo.TabIndex = 14;
            // 
            // m_tabMsc
            // 
            this.m_tabMsc.Controls.Add(this.m_IoMsc);
            this.m_tabMsc.Location = new System.Drawing.Point(4, 34);
            this.m_tabMsc.Name = "m_tabMsc";
            this.m_tabMsc.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabMsc.Size = new System.Drawing.Size(777, 683);
            this.m_tabMsc.TabIndex = 0;
            this.m_tabMsc.Text = "Maschine";
            this.m_tabMsc.UseVisualStyleBackColor = true;
            // 
            // m_IoMsc
            // 
            this.m_IoMsc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_IoMsc.Location = new System.Drawing.Point(3, 3);
            this.m_IoMsc.Name = "m_IoMsc";
            this.m_IoMsc.Size = new System.Drawing.Size(771, 677);
            this.m_IoMsc.TabIndex = 0;
            // 
            // m_tabSu
            // 
            this.m_tabSu.Controls.Add(this.m_IoSu);
            this.m_tabSu.Location = new System.Drawing.Point(4, 34);
            this.m_tabSu.Name = "m_tabSu";
            this.m_tabSu.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabSu.Size = new System.Drawing.Size(777, 683);
            this.m_tabSu.TabIndex = 1;
            this.m_tabSu.Text = "Coolstream";
            this.m_tabSu.UseVisualStyleBackColor = true;
            // 
            // m_IoSu
            // 
            this.m_IoSu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_IoSu.Location = new System.Drawing.Point(3, 3);
            this.m_IoSu.Name = "m_IoSu";
            this.m_IoSu.Size = new System.Drawing.Size(771, 677);
            this.m_IoSu.TabIndex = 0;
            // 
            // DiagIo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(785, 721);
            this.Controls.Add(this.m_tcIo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Invalidate();
        }
       

		/// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
			base.Dispose(disposing);
		}

        #endregion
    }
}
