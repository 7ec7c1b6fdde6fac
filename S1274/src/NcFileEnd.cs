/*
 * Dialog shown at program end that lets the operator confirm the run, reset the program for a
 * repeat, or delete it from the machine, then hides itself. ShowHide toggles visibility, the
 * button handlers arm flags and timers, and the cyclic Run method drives the control outputs and
 * performs the deferred hide. Because OnClosing always cancels, the form is never destroyed by
 * closing; Run hides it once a close has been requested and m_timerClose reads 0.
 */
using CYNETIX;
using S1274.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Globalization;

namespace S1274
{
	/// <summary>
	/// Class of Message Window to close Programm
	/// </summary>
    public class NcFileEnd : Form, IModule
	{
		/// <summary>
		/// While m_bPrgReset is set, Run drives vbCtrlPrgReset true for as long as this timer is
		/// non-zero.
		/// </summary>
		private TclTimer m_timerPrgReset = new TclTimer();
        /// <summary>
        /// Hides are deferred until this timer reads 0, so the 1000 set by the action buttons keeps
        /// the dialog visible briefly after a choice.
        /// </summary>
        private TclTimer m_timerClose = new TclTimer();
        private bool m_bPrgReset = false;
        private bool m_bRequestClose = false;
        /// <summary>
        /// Armed while vnPrgLineNbr is above 0, so a later return to 0 while visible counts as a
        /// completed reset.
        /// </summary>
        private bool m_bWaitResetPrgLineNbr = false;
		/// <summary>
		/// Constructor
        /// </summary>
        public NcFileEnd()
		{
			InitializeComponent();
			// Registers the dialog as an application module, which is presumably how Run is called
			// cyclically.
			App.Modules.Add(this);
        }
        /// <summary>
        /// Make Dialog visible or hide
        /// </summary>
        /// <param name="frmOwner">Owner</param>
        public void ShowHide(Form frmOwner)
        {
            Owner = frmOwner;
            if (!this.Visible)
            {
                // When vbStpPrgEnd is set the operator must pick one of the actions, so the close
                // button and, below, the title-bar controls are removed.
                m_btnClose.Visible = !App.Data.C2H.vbStpPrgEnd.Value;
                Show();		
				ControlBox = m_btnClose.Visible;
            }
            else
                Hide();
        }
		/// <summary>
		/// Get Window
		/// </summary>
		/// <param name="frmWindow">Window</param>
		/// <param name="ucWindow">User control</param>
		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
        }
        /// <summary>
        /// Get Module name
        /// </summary>
        /// <returns>Module name</returns>
        public string GetName()
        {
            return "NcFileEnd";
        }
		/// <summary>
		/// Apply form settings
		/// </summary>
		/// <param name="file">ini-file</param>
		public void ApplySettings(TclFileHandle file)
		{
        }
		/// <summary>
		/// Save form settings
		/// </summary>
		/// <param name="file">ini-file</param>
		public void SaveSettings(TclFileHandle file)
		{
        }
        // Private
        private void AdjustItems()
        {
            m_lblInfo.Visible = App.Data.C2H.vbStpPrgEnd.Value;
        } 
        /// <summary>
        /// Update user interface controls
        /// </summary>
        public void UpdateControls()
        {
        } 
        /// <summary>
        /// Update user interface indicators
        /// </summary>
        public void UpdateIndicators()
        {
		}
		/// <summary>
		/// Zyklischer Funktionsaufruf
		/// </summary>
		public void Run()
		{
            AdjustItems();
            // If the timer already reads 0, this writes a final false before the flag is cleared
            // below, so the output is not left true.
            if (m_bPrgReset)
                App.Data.H2CX.vbCtrlPrgReset.Value = m_timerPrgReset.Time != 0;
            if (m_timerPrgReset.Time == 0)
                m_bPrgReset = false;
            // The confirm action can also be started from the control side, hence the handler call
            // with a null sender.
            if (App.Data.C2H.vbStatHmiPrgDelete.Rising())
                m_btnPrgOk_Clicked(null, EventArgs.Empty);
            if (App.Data.C2H.vnPrgLineNbr.Value > 0)
                m_bWaitResetPrgLineNbr = true;
            if (Visible)
                if (App.Data.C2H.vnPrgLineNbr.Value == 0 && m_bWaitResetPrgLineNbr)
                {
                    m_bWaitResetPrgLineNbr = false;
                    m_bRequestClose = true;
                }
            // A close requested by a button, by OnClosing or by the line-number reset is only
            // carried out here, once the close timer has run out; both flags are cleared so the
            // next showing starts clean.
            if (m_timerClose.Time == 0 && m_bRequestClose)
            {
                m_bRequestClose = false;
                m_bWaitResetPrgLineNbr = false;
                Hide();
            }    
        } 
        private void NcFileOpen_Activated(object sender, EventArgs e)
        {
            UpdateControls();
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing is always cancelled and turned into a hide request; with vbStpPrgEnd set,
            // the request is ignored and the dialog stays open.
            e.Cancel = true;
            if (!App.Data.C2H.vbStpPrgEnd.Value)
                m_bRequestClose = true;
        }
        private void m_btnPrgOk_Clicked(object sender, EventArgs e)
        {
            App.NcFileManager.DeletePrgInf(true);
            if (App.NcFileManager.FileListMsc != null)
            {                
                foreach (NcFile f in App.NcFileManager.FileListMsc.Files)
                {
                    // Directories are compared upper-cased with a fixed en-US culture so that
                    // letter case does not matter and results do not depend on the machine's
                    // culture; only files in NcDirStd are deleted.
                    if (System.IO.Path.GetDirectoryName(f.FileName).ToUpper(new CultureInfo("en-US", false)) ==
                        App.Settings.NcDirStd.ToUpper(new CultureInfo("en-US", false)))
                        f.Delete(true);               
                }                
            }
            m_timerClose.Time = 1000;
            m_bRequestClose = true;
        } 
        private void m_btnPrgReset_Clicked(object sender, EventArgs e)
        {
            m_bPrgReset = true;
            // Reset pulse of 750 ends before the 1000 close delay, so the output drops before the
            // dialog hides.
            m_timerPrgReset.Time = 750;
            m_timerClose.Time = 1000;
            m_bRequestClose = true; 
        }
        private void m_btnPrgDelete_Clicked(object sender, EventArgs e)
        {
            App.NcFileManager.DeletePrgInf(true);
            m_timerClose.Time = 1000;
            m_bRequestClose = true; 
        }

        private void m_btnClose_Click(object sender, EventArgs e)
        {
            m_bRequestClose = true;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The gradient spans the whole client area, so the whole form is repainted after a
            // resize, not only the newly exposed edge.
            this.Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Call the OnPaintBackground method of the base class.
            base.OnPaintBackground(e);

            // A zero-width or zero-height client rectangle makes the LinearGradientBrush
            // constructor throw; the catch then leaves the plain base background.
            try
            {
                Rectangle r = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(r, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, r);
                }
            }
            catch
            {
            }
        }
		#region Vom Windows Forms Designer generierter Code
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private Container components = null;

        private Label m_lblInfo;
        private PictureBox m_pbInfo;
        private TclControlBool m_btnPrgReset;
        private TclControlBool m_btnPrgOk;
        private Button m_btnClose;
        private TclControlBool m_btnPrgDelete;
		
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcFileEnd));
            this.m_lblInfo = new System.Windows.Forms.Label();
            this.m_pbInfo = new System.Windows.Forms.PictureBox();
            this.m_btnPrgReset = new CYNETIX.TclControlBool();
            this.m_btnPrgOk = new CYNETIX.TclControlBool();
            this.m_btnClose = new System.Windows.Forms.Button();
            this.m_btnPrgDelete = new CYNETIX.TclControlBool();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lblInfo
            // 
            this.m_lblInfo.AutoSize = true;
            this.m_lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.m_lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblInfo.ForeColor = System.Drawing.Color.Black;
            this.m_lblInfo.Location = new System.Drawing.Point(11, 7);
            this.m_lblInfo.Name = "m_lblInfo";
            this.m_lblInfo.Size = new System.Drawing.Size(134, 13);
            this.m_lblInfo.TabIndex = 9;
            this.m_lblInfo.Text = "Programm-Ende erreicht";
            // 
            // m_pbInfo
            // 
            this.m_pbInfo.BackColor = System.Drawing.Color.Transparent;
            this.m_pbInfo.Image = ((System.Drawing.Image)(resources.GetObject("m_pbInfo.Image")));
            this.m_pbInfo.Location = new System.Drawing.Point(12, 33);
            this.m_pbInfo.Name = "m_pbInfo";
            this.m_pbInfo.Size = new System.Drawing.Size(80, 80);
            this.m_pbInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbInfo.TabIndex = 10;
            this.m_pbInfo.TabStop = false;
            // 
            // m_btnPrgReset
            // 
            this.m_btnPrgReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnPrgReset.BackColor = System.Drawing.Color.Transparent;
            this.m_btnPrgReset.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnPrgReset.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnPrgReset.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnPrgReset.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnPrgReset.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnPrgReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnPrgReset.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnPrgReset.ForeColor = System.Drawing.Color.Black;
            this.m_btnPrgReset.Image = null;
            this.m_btnPrgReset.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnPrgReset.Location = new System.Drawing.Point(109, 78);
            this.m_btnPrgReset.Name = "m_btnPrgReset";
            this.m_btnPrgReset.OffDelay = ((uint)(500u));
            this.m_btnPrgReset.Size = new System.Drawing.Size(367, 39);
            this.m_btnPrgReset.TabIndex = 44;
            this.m_btnPrgReset.Text = "Programm zur Wiederholung rücksetzen";
            this.m_btnPrgReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnPrgReset.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnPrgReset.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnPrgReset.TextColorOff = System.Drawing.Color.White;
            this.m_btnPrgReset.TextColorOn = System.Drawing.Color.White;
            this.m_btnPrgReset.Clicked += new System.EventHandler(this.m_btnPrgReset_Clicked);
            // 
            // m_btnPrgOk
            // 
            this.m_btnPrgOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnPrgOk.BackColor = System.Drawing.Color.Transparent;
            this.m_btnPrgOk.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnPrgOk.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnPrgOk.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnPrgOk.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnPrgOk.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnPrgOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnPrgOk.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnPrgOk.ForeColor = System.Drawing.Color.Black;
            this.m_btnPrgOk.Image = null;
            this.m_btnPrgOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnPrgOk.Location = new System.Drawing.Point(109, 32);
            this.m_btnPrgOk.Name = "m_btnPrgOk";
            this.m_btnPrgOk.OffDelay = ((uint)(500u));
            this.m_btnPrgOk.Size = new System.Drawing.Size(367, 39);
            this.m_btnPrgOk.TabIndex = 45;
            this.m_btnPrgOk.Text = "Programm erfolgreich beendet";
            this.m_btnPrgOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnPrgOk.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnPrgOk.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnPrgOk.TextColorOff = System.Drawing.Color.White;
            this.m_btnPrgOk.TextColorOn = System.Drawing.Color.White;
            this.m_btnPrgOk.Clicked += new System.EventHandler(this.m_btnPrgOk_Clicked);
            // 
            // m_btnClose
            // 
            this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClose.Location = new System.Drawing.Point(402, 171);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size(75, 35);
            this.m_btnClose.TabIndex = 46;
            this.m_btnClose.Text = "Schliessen";
            this.m_btnClose.UseVisualStyleBackColor = true;
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_btnPrgDelete
            // 
            this.m_btnPrgDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnPrgDelete.BackColor = System.Drawing.Color.Transparent;
            this.m_btnPrgDelete.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnPrgDelete.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnPrgDelete.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnPrgDelete.ColorOff = System.Drawing.Color.RoyalBlue;
            this.m_btnPrgDelete.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnPrgDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnPrgDelete.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnPrgDelete.ForeColor = System.Drawing.Color.Black;
            this.m_btnPrgDelete.Image = null;
            this.m_btnPrgDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnPrgDelete.Location = new System.Drawing.Point(109, 123);
            this.m_btnPrgDelete.Name = "m_btnPrgDelete";
            this.m_btnPrgDelete.OffDelay = ((uint)(500u));
            this.m_btnPrgDelete.Size = new System.Drawing.Size(367, 39);
            this.m_btnPrgDelete.TabIndex = 47;
            this.m_btnPrgDelete.Text = "Programm in der Maschine löschen";
            this.m_btnPrgDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnPrgDelete.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnPrgDelete.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnPrgDelete.TextColorOff = System.Drawing.Color.White;
            this.m_btnPrgDelete.TextColorOn = System.Drawing.Color.White;
            this.m_btnPrgDelete.Clicked += new System.EventHandler(this.m_btnPrgDelete_Clicked);
            // 
            // NcFileEnd
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(484, 211);
            this.Controls.Add(this.m_btnPrgDelete);
            this.Controls.Add(this.m_btnClose);
            this.Controls.Add(this.m_btnPrgOk);
            this.Controls.Add(this.m_btnPrgReset);
            this.Controls.Add(this.m_pbInfo);
            this.Controls.Add(this.m_lblInfo);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "NcFileEnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Programm beenden";
            this.Activated += new System.EventHandler(this.NcFileOpen_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">true = disposing</param>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
