/*
 * A Windows Forms dialog lets the user pick the program's language from seven toggle buttons and
 * keeps them in step with App.Settings.Language. It adds itself to App.Modules when built. The
 * module host then calls ShowHide to show or hide it, and Run to refresh the buttons. A click
 * stores the clicked button's language and re-reads the setting, so the button that matches the
 * stored value shows as set. Closing only hides the form, so it can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", 
	 Justification = "The dispose is helpless here and the methods are so simple that we don't lose performance if we generate them again and again.")]
	public class SetLanguage : Form, IModule
	{
		#region Construction

		public SetLanguage()
		{
			// This runs before registration so that any call from App.Modules into UpdateControls
			// finds the buttons already created.
			InitializeComponent();

			// register module for call backs
			App.Modules.Add(this);
		}
		#endregion
		#region IModule

        public void ShowHide(Form frmOwner)
        {
			// The owner is set on every call, whether showing or hiding.
			this.Owner = frmOwner;
			if (Visible)
			{
				Hide();
			}
			else
			{
				Show();
			}
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow	= this;
			ucWindow	= null;
		}

		public string GetName()
		{
			return "SetLanguage";
		}

		public void ApplySettings(TclFileHandle file)
		{
		}

		public void SaveSettings(TclFileHandle file)
		{
		}
        #endregion
        #region Public Methods

        public void UpdateControls()
		{
			AdjustItems();

			// Each Value is an equality test against the stored language. A language with no
			// matching button leaves all seven off.
			m_btnDe.Value	= App.Settings.Language == Settings.ELanguage.DE;
			m_btnEn.Value	= App.Settings.Language == Settings.ELanguage.EN;
			m_btnEs.Value	= App.Settings.Language == Settings.ELanguage.ES;
			m_btnFr.Value	= App.Settings.Language == Settings.ELanguage.FR;
			m_btnIt.Value	= App.Settings.Language == Settings.ELanguage.IT;
			m_btnZhCn.Value	= App.Settings.Language == Settings.ELanguage.CN;
			m_btnZhTw.Value	= App.Settings.Language == Settings.ELanguage.TW;
		}

		public void UpdateIndicators()
		{
		}

		public void Run()
		{
			// The refresh happens only while Time reads 0. Setting it to 1000 first makes later
			// calls skip the refresh until Time is 0 again.
			if (m_timerUpdate.Time == 0)
			{
				m_timerUpdate.Time = 1000;
				this.UpdateControls();
			}
		}
		#endregion
		private void AdjustItems()
		{
		}
		#region Events

		private void SetLanguage_Activated(object sender, System.EventArgs e)
		{
			this.UpdateControls();
		}

		private void OnLanguageChanged(object sender, System.EventArgs e)
		{
			// All seven buttons share this handler. The sender is compared by reference, so only
			// the clicked button's language is stored.
			if (sender == m_btnDe)	App.Settings.Language	= Settings.ELanguage.DE;
			if (sender == m_btnEn)	App.Settings.Language	= Settings.ELanguage.EN;
			if (sender == m_btnEs)	App.Settings.Language	= Settings.ELanguage.ES;
			if (sender == m_btnFr)	App.Settings.Language	= Settings.ELanguage.FR;
			if (sender == m_btnIt)	App.Settings.Language	= Settings.ELanguage.IT;
			if (sender == m_btnZhCn)	App.Settings.Language	= Settings.ELanguage.CN;
			if (sender == m_btnZhTw)	App.Settings.Language	= Settings.ELanguage.TW;
			this.UpdateControls();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Cancelling keeps the form and its App.Modules entry alive for ShowHide.
			e.Cancel	= true;
			Hide();
		}

		private void m_btnClose_Click(object sender, System.EventArgs e)
		{
			Hide();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// This repaints the gradient over the whole new client area.
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);

			// If painting fails, for example because the brush cannot be made for an empty
			// rectangle, the plain base background stays.
			try
			{
				// get rectangle
				Rectangle c = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);

				// paint background
				using (System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(
					c, App.BgColor1, App.BgColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(b, c);
				}
			}
			catch { }
		}
		#endregion

		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S1274.SetLanguage));
            this.m_btnClose = new System.Windows.Forms.Button();
            this.m_btnDe = new CYNETIX.TclControlBool();
            this.m_btnEn = new CYNETIX.TclControlBool();
            this.m_btnEs = new CYNETIX.TclControlBool();
            this.m_btnFr = new CYNETIX.TclControlBool();
            this.m_btnIt = new CYNETIX.TclControlBool();
            this.m_btnZhCn = new CYNETIX.TclControlBool();
            this.m_btnZhTw = new CYNETIX.TclControlBool();
            this.SuspendLayout();
            // 
            // m_btnClose
            // 
            this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnClose.Location = new System.Drawing.Point(12, 282);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size(163, 28);
            this.m_btnClose.TabIndex = 0;
            this.m_btnClose.Text = "Schliessen";
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_btnDe
            // 
            this.m_btnDe.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDe.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnDe.ColorOff = System.Drawing.SystemColors.Control;
            this.m_btnDe.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnDe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnDe.Image = ((System.Drawing.Image)(resources.GetObject("m_btnDe.Image")));
            this.m_btnDe.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnDe.ImageMargin = 8;
            this.m_btnDe.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Auto;
            this.m_btnDe.Location = new System.Drawing.Point(12, 17);
            this.m_btnDe.Mode = CYNETIX.TclControlBool.EMode.Off;
            this.m_btnDe.Name = "m_btnDe";
            this.m_btnDe.OffDelay = ((uint)(0u));
            this.m_btnDe.Size = new System.Drawing.Size(163, 35);
            this.m_btnDe.Style = CYNETIX.TclControlBool.EStyle.ImageAndText;
            this.m_btnDe.TabIndex = 15;
            this.m_btnDe.Tag = "NoTranslate";
            this.m_btnDe.Text = "Deutsch";
            this.m_btnDe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnDe.TextColorOff = System.Drawing.SystemColors.ControlText;
            this.m_btnDe.TextColorOn = System.Drawing.SystemColors.ControlText;
            this.m_btnDe.TextMargin = 5;
            this.m_btnDe.Translateable = false;
            this.m_btnDe.Click += new System.EventHandler(this.OnLanguageChanged);
            // 
            // m_btnEn
            // 
            this.m_btnEn.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEn.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnEn.ColorOff = System.Drawing.SystemColors.Control;
            this.m_btnEn.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnEn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnEn.Image = ((System.Drawing.Image)(resources.GetObject("m_btnEn.Image")));
            this.m_btnEn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnEn.ImageMargin = 8;
            this.m_btnEn.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Auto;
            this.m_btnEn.Location = new System.Drawing.Point(12, 52);
            this.m_btnEn.Mode = CYNETIX.TclControlBool.EMode.Off;
            this.m_btnEn.Name = "m_btnEn";
            this.m_btnEn.OffDelay = ((uint)(0u));
            this.m_btnEn.Size = new System.Drawing.Size(163, 35);
            this.m_btnEn.TabIndex = 16;
            this.m_btnEn.Tag = "NoTranslate";
            this.m_btnEn.Text = "English";
            this.m_btnEn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnEn.TextColorOff = System.Drawing.SystemColors.ControlText;
            this.m_btnEn.TextColorOn = System.Drawing.SystemColors.ControlText;
            this.m_btnEn.TextMargin = 5;
            this.m_btnEn.Translateable = false;
            this.m_btnEn.Click += new System.EventHandler(this.OnLanguageChanged);
            // 
            // m_btnEs
            // 
            this.m_btnEs.BackColor = System.Drawing.Color.Transparent;
            this.m_btnEs.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnEs.ColorOff = System.Drawing.SystemColors.Control;
            this.m_btnEs.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnEs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnEs.Image = ((System.Drawing.Image)(resources.GetObject("m_btnEs.Image")));
            this.m_btnEs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnEs.ImageMargin = 8;
            this.m_btnEs.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Auto;
            this.m_btnEs.Location = new System.Drawing.Point(12, 87);
            this.m_btnEs.Mode = CYNETIX.TclControlBool.EMode.Off;
            this.m_btnEs.Name = "m_btnEs";
            this.m_btnEs.OffDelay = ((uint)(0u));
            this.m_btnEs.Size = new System.Drawing.Size(163, 35);
            this.m_btnEs.TabIndex = 17;
            this.m_btnEs.Tag = "NoTranslate";
            this.m_btnEs.Text = "Español";
            this.m_btnEs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnEs.TextColorOff = System.Drawing.SystemColors.ControlText;
            this.m_btnEs.TextColorOn = System.Drawing.SystemColors.ControlText;
            this.m_btnEs.TextMargin = 5;
            this.m_btnEs.Translateable = false;
            this.m_btnEs.Click += new System.EventHandler(this.OnLanguageChanged);
            // 
            // m_btnFr
            // 
            this.m_btnFr.BackColor = System.Drawing.Color.Transparent;
            this.m_btnFr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnFr.ColorOff = System.Drawing.SystemColors.Control;
            this.m_btnFr.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnFr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnFr.Image = ((System.Drawing.Image)(resources.GetObject("m_btnFr.Image")));
            this.m_btnFr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnFr.ImageMargin = 8;
            this.m_btnFr.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Auto;
            this.m_btnFr.Location = new System.Drawing.Point(12, 122);
            this.m_btnFr.Mode = CYNETIX.TclControlBool.EMode.Off;
            this.m_btnFr.Name = "m_btnFr";
            this.m_btnFr.OffDelay = ((uint)(0u));
            this.m_btnFr.Size = new System.Drawing.Size(163, 35);
            this.m_btnFr.TabIndex = 18;
            this.m_btnFr.Tag = "NoTranslate";
            this.m_btnFr.Text = "Français";
            this.m_btnFr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnFr.TextColorOff = System.Drawing.SystemColors.ControlText;
            this.m_btnFr.TextColorOn = System.Drawing.SystemColors.ControlText;
            this.m_btnFr.TextMargin = 5;
            this.m_btnFr.Translateable = false;
            this.m_btnFr.Click += new System.EventHandler(this.OnLanguageChanged);
            // 
            // m_btnIt
            // 
            this.m_btnIt.BackColor = System.Drawing.Color.Transparent;
            this.m_btnIt.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnIt.ColorOff = System.Drawing.SystemColors.Control;
            this.m_btnIt.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnIt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnIt.Image = ((System.Drawing.Image)(resources.GetObject("m_btnIt.Image")));
            this.m_btnIt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnIt.ImageMargin = 8;
            this.m_btnIt.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Auto;
            this.m_btnIt.Location = new System.Drawing.Point(12, 157);
            this.m_btnIt.Mode = CYNETIX.TclControlBool.EMode.Off;
            this.m_btnIt.Name = "m_btnIt";
            this.m_btnIt.OffDelay = ((uint)(0u));
            this.m_btnIt.Size = new System.Drawing.Size(163, 35);
            this.m_btnIt.TabIndex = 19;
            this.m_btnIt.Tag = "NoTranslate";
            this.m_btnIt.Text = "Italiano";
            this.m_btnIt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnIt.TextColorOff = System.Drawing.SystemColors.ControlText;
            this.m_btnIt.TextColorOn = System.Drawing.SystemColors.ControlText;
            this.m_btnIt.TextMargin = 5;
            this.m_btnIt.Translateable = false;
            this.m_btnIt.Click += new System.EventHandler(this.OnLanguageChanged);
            // 
            // m_btnZhCn
            // 
            this.m_btnZhCn.BackColor = System.Drawing.Color.Transparent;
            this.m_btnZhCn.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnZhCn.ColorOff = System.Drawing.SystemColors.Control;
            this.m_btnZhCn.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnZhCn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnZhCn.Image = ((System.Drawing.Image)(resources.GetObject("m_btnZhCn.Image")));
            this.m_btnZhCn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnZhCn.ImageMargin = 8;
            this.m_btnZhCn.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Auto;
            this.m_btnZhCn.Location = new System.Drawing.Point(12, 192);
            this.m_btnZhCn.Mode = CYNETIX.TclControlBool.EMode.Off;
            this.m_btnZhCn.Name = "m_btnZhCn";
            this.m_btnZhCn.OffDelay = ((uint)(0u));
            this.m_btnZhCn.Size = new System.Drawing.Size(163, 35);
            this.m_btnZhCn.TabIndex = 20;
            this.m_btnZhCn.Tag = "NoTranslate";
            this.m_btnZhCn.Text = "简体中文";
            this.m_btnZhCn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnZhCn.TextColorOff = System.Drawing.SystemColors.ControlText;
            this.m_btnZhCn.TextColorOn = System.Drawing.SystemColors.ControlText;
            this.m_btnZhCn.TextMargin = 5;
            this.m_btnZhCn.Translateable = false;
            this.m_btnZhCn.Click += new System.EventHandler(this.OnLanguageChanged);
            // 
            // m_btnZhTw
            // 
            this.m_btnZhTw.BackColor = System.Drawing.Color.Transparent;
            this.m_btnZhTw.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnZhTw.ColorOff = System.Drawing.SystemColors.Control;
            this.m_btnZhTw.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnZhTw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnZhTw.Image = ((System.Drawing.Image)(resources.GetObject("m_btnZhTw.Image")));
            this.m_btnZhTw.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnZhTw.ImageMargin = 8;
            this.m_btnZhTw.ImageStretch = CYNETIX.TclControlBool.EImageStretch.Auto;
            this.m_btnZhTw.Location = new System.Drawing.Point(12, 227);
            this.m_btnZhTw.Mode = CYNETIX.TclControlBool.EMode.Off;
            this.m_btnZhTw.Name = "m_btnZhTw";
            this.m_btnZhTw.OffDelay = ((uint)(0u));
            this.m_btnZhTw.Size = new System.Drawing.Size(163, 35);
            this.m_btnZhTw.Style = CYNETIX.TclControlBool.EStyle.ImageAndText;
            this.m_btnZhTw.TabIndex = 21;
            this.m_btnZhTw.Tag = "NoTranslate";
            this.m_btnZhTw.Text = "繁體中文";
            this.m_btnZhTw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnZhTw.TextColorOff = System.Drawing.SystemColors.ControlText;
            this.m_btnZhTw.TextColorOn = System.Drawing.SystemColors.ControlText;
            this.m_btnZhTw.TextMargin = 5;
            this.m_btnZhTw.Translateable = false;
            this.m_btnZhTw.Click += new System.EventHandler(this.OnLanguageChanged);
            // 
            // SetLanguage
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(184, 319);
            this.Controls.Add(this.m_btnZhTw);
            this.Controls.Add(this.m_btnZhCn);
            this.Controls.Add(this.m_btnIt);
            this.Controls.Add(this.m_btnFr);
            this.Controls.Add(this.m_btnEs);
            this.Controls.Add(this.m_btnEn);
            this.Controls.Add(this.m_btnDe);
            this.Controls.Add(this.m_btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetLanguage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sprache";
            this.Activated += new System.EventHandler(this.SetLanguage_Activated);
            this.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.ComponentModel.Container components;
		private System.Windows.Forms.Button m_btnClose;
		private CYNETIX.TclControlBool m_btnDe;
		private CYNETIX.TclControlBool m_btnEn;
		private CYNETIX.TclControlBool m_btnEs;
		private CYNETIX.TclControlBool m_btnFr;
		private CYNETIX.TclControlBool m_btnIt;
		private CYNETIX.TclControlBool m_btnZhCn;
		private CYNETIX.TclControlBool m_btnZhTw;
        private TclTimer m_timerUpdate = new TclTimer();

	}
}
