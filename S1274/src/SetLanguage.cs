/*
 * Shows a small dialog of twelve language toggle buttons and keeps App.Settings.Language and those
 * buttons in step. A click on a button goes to OnLanguageChanged, which writes the matching
 * ELanguage value and then calls UpdateControls. UpdateControls reads the setting back and turns
 * each button on or off. Run, called repeatedly through the IModule interface, repeats that
 * refresh once per timer period, and activating the form repeats it at once. Closing only hides
 * the form, and the background is painted as a vertical gradient between the two Oem colors.
 */
using CYNETIX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace S1274  
{

	//##########################################################################


	public class SetLanguage : Form, IModule
	{

		//-----------------------------------------------------------------------
		// Members
		private Container components = null;
		/// <summary>
		/// Hides the form through m_btnClose_Click and leaves it registered, the same as closing it
		/// with the title bar.
		/// </summary>
		private System.Windows.Forms.Button m_btnClose;
		/// <summary>
		/// Each language button's Click is wired to OnLanguageChanged in InitializeComponent, and
		/// UpdateControls sets its Value by comparing App.Settings.Language with one ELanguage
		/// value.
		/// </summary>
		private TclControlBool m_btnDe;
		private TclControlBool m_btnEn;
		private TclControlBool m_btnEs;
		private TclControlBool m_btnFr;
		private TclControlBool m_btnIt;
		private TclControlBool m_btnZhCn;
		private TclControlBool m_btnZhTw;
		private TclControlBool m_btnCz;
		private TclControlBool m_btnHr;
		private TclControlBool m_btnPl;
		private TclControlBool m_btnTr;
		private TclControlBool m_btnKr;

		/// <summary>
		/// Only Run reads this countdown. Each time Run finds Time at zero, it sets Time back to
		/// 1000, and nothing else in this class changes it.
		/// </summary>
		private TclTimer		m_timerUpdate	= new TclTimer();


		//-----------------------------------------------------------------------
		public SetLanguage()
		{
			// Build the controls before registering, so the module is never listed with null
			// buttons.
			InitializeComponent();

			// Add to list
			App.Modules.Add(this as IModule);
		}


		//#######################################################################
		// IModule implementation
		//#######################################################################

		public void ShowHide(Form frmOwner)
		{
			// The owner is reassigned on every call, including the one that hides.
			Owner = frmOwner;
			
			// The form's current visibility decides the action, so two calls in a row show the
			// form and then hide it again.
			if(!Visible)
				Show();
			else
				Hide();
		}


		//-----------------------------------------------------------------------
		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			// Returns the module's own form, so the caller can show or place it directly.
			frmWindow	= this;
			// This module is a Form, so it has no UserControl to return.
			ucWindow	= null;
		}


		//-----------------------------------------------------------------------
		public string GetName()
		{
			// A constant string, so the name stays the same whatever language is selected.
			return "SetLanguage";
		}


		//-----------------------------------------------------------------------
		public void ApplySettings(TclFileHandle file)
		{
		}


		//-----------------------------------------------------------------------
		public void SaveSettings(TclFileHandle file)
		{
		}


		//-----------------------------------------------------------------------
		private void AdjustItems()
		{
		}


		//-----------------------------------------------------------------------
		public void UpdateControls()
		{
			AdjustItems();

			// Exactly one button is on while Language holds one of these twelve values; any other
			// value leaves all of them off.
			m_btnDe.Value	= (App.Settings.Language == Settings.ELanguage.DE);
			// For example, with Language set to EN, only this comparison is true, so m_btnEn is on
			// and the other eleven buttons are set off.
			m_btnEn.Value	= (App.Settings.Language == Settings.ELanguage.EN);
			m_btnEs.Value	= (App.Settings.Language == Settings.ELanguage.ES);
			m_btnFr.Value	= (App.Settings.Language == Settings.ELanguage.FR);
			m_btnIt.Value	= (App.Settings.Language == Settings.ELanguage.IT);
			m_btnZhCn.Value	= (App.Settings.Language == Settings.ELanguage.CN);
			m_btnZhTw.Value	= (App.Settings.Language == Settings.ELanguage.TW);
			m_btnCz.Value	= (App.Settings.Language == Settings.ELanguage.CZ);
			m_btnHr.Value	= (App.Settings.Language == Settings.ELanguage.HR);
			m_btnPl.Value	= (App.Settings.Language == Settings.ELanguage.PL);
			m_btnTr.Value	= (App.Settings.Language == Settings.ELanguage.TR);
			m_btnKr.Value	= (App.Settings.Language == Settings.ELanguage.KR);
		}


		//-----------------------------------------------------------------------
		public void UpdateIndicators()
		{
		}


		//-----------------------------------------------------------------------
		public void Run()
		{
			// Refresh only when the timer has run down to zero, then rearm it with 1000, so
			// UpdateControls runs once per period however often Run is called.
			if(m_timerUpdate.Time == 0)
			{
				// The timer is rearmed before the refresh runs, so the next period starts counting
				// at once.
				m_timerUpdate.Time = 1000;
				UpdateControls();
			}
		}


		//#######################################################################


		//-----------------------------------------------------------------------
		private void SetLanguage_Activated(object sender, System.EventArgs e)
		{
			// Refreshes as soon as the form becomes active, so the buttons show a language changed
			// elsewhere without waiting for Run's next period.
			UpdateControls();
		}


		//-----------------------------------------------------------------------
		private void OnLanguageChanged(object sender, System.EventArgs e)
		{
			// Each sender matches at most one button, so the language is set once per click; a
			// sender that matches none leaves the setting unchanged.
			if(sender == m_btnDe)
				App.Settings.Language = Settings.ELanguage.DE;

			if(sender == m_btnEn)
				App.Settings.Language = Settings.ELanguage.EN;

			if(sender == m_btnEs)
				App.Settings.Language = Settings.ELanguage.ES;

			if(sender == m_btnFr)
				App.Settings.Language = Settings.ELanguage.FR;

			if(sender == m_btnIt)
				App.Settings.Language = Settings.ELanguage.IT;

			if(sender == m_btnZhCn)
				App.Settings.Language = Settings.ELanguage.CN;

			if(sender == m_btnZhTw)
				App.Settings.Language = Settings.ELanguage.TW;

			if(sender == m_btnCz)
				App.Settings.Language = Settings.ELanguage.CZ;

			if(sender == m_btnHr)
				App.Settings.Language = Settings.ELanguage.HR;

			if(sender == m_btnPl)
				App.Settings.Language = Settings.ELanguage.PL;

			if(sender == m_btnTr)
				App.Settings.Language = Settings.ELanguage.TR;

			if(sender == m_btnKr)
				App.Settings.Language = Settings.ELanguage.KR;

			// Resync every button with the setting, so only the chosen language stays lit,
			// whatever state the clicked button put itself in.
			UpdateControls();
		}


		//-----------------------------------------------------------------------
		protected override void OnClosing(CancelEventArgs e)
		{
			// Cancel the close and only hide, so this instance stays alive in App.Modules and
			// ShowHide can show it again later.
			e.Cancel = true;
			Hide();
		}


		//-----------------------------------------------------------------------
		private void m_btnClose_Click(object sender, EventArgs e)
		{
			// Hides the form without disposing it, so ShowHide can bring back the same instance.
			Hide();
		}


		//-----------------------------------------------------------------------
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// The gradient spans the whole client area, so the entire background must be repainted
			// after a size change.
			Invalidate();
		}
		
		/// <summary>
		/// Paints a vertical gradient from Oem.BgColor1 at the top to Oem.BgColor2 at the bottom
		/// over the plain BackColor.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// The base call fills the BackColor first. The gradient below then paints over it, so
			// BackColor shows only if the gradient is skipped.
			base.OnPaintBackground (e);
		
			// A LinearGradientBrush throws for a rectangle with zero width or height, which
			// happens when the client area is empty; painting is then skipped.
			try
			{
				// Covers the whole client area from its origin, for example 184 by 543 with the
				// size that InitializeComponent sets.
				Rectangle		rec		= new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);

				// The using block disposes the brush after each paint, so no brush outlives a
				// single paint call.
				using (System.Drawing.Drawing2D.LinearGradientBrush	brush	= new System.Drawing.Drawing2D.LinearGradientBrush(rec, Oem.BgColor1, Oem.BgColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(brush, rec);
				}
			}
			catch
			{
			}
		}


		//-----------------------------------------------------------------------
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetLanguage));
			this.m_btnClose = new System.Windows.Forms.Button();
			this.m_btnDe = new CYNETIX.TclControlBool();
			this.m_btnEn = new CYNETIX.TclControlBool();
			this.m_btnEs = new CYNETIX.TclControlBool();
			this.m_btnFr = new CYNETIX.TclControlBool();
			this.m_btnIt = new CYNETIX.TclControlBool();
			this.m_btnZhCn = new CYNETIX.TclControlBool();
			this.m_btnZhTw = new CYNETIX.TclControlBool();
			this.m_btnCz = new CYNETIX.TclControlBool();
			this.m_btnHr = new CYNETIX.TclControlBool();
			this.m_btnPl = new CYNETIX.TclControlBool();
			this.m_btnTr = new CYNETIX.TclControlBool();
			this.m_btnKr = new CYNETIX.TclControlBool();
			this.SuspendLayout();
			// 
			// m_btnClose
			// 
			this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnClose.Location = new System.Drawing.Point(12, 503);
			this.m_btnClose.Name = "m_btnClose";
			this.m_btnClose.Size = new System.Drawing.Size(163, 30);
			this.m_btnClose.TabIndex = 0;
			this.m_btnClose.Text = "Schliessen";
			this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
			// 
			// m_btnDe
			// 
			this.m_btnDe.BackColor = System.Drawing.Color.Transparent;
			this.m_btnDe.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnDe.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnDe.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnDe.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnDe.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnDe.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnDe.Image = ((System.Drawing.Image)(resources.GetObject("m_btnDe.Image")));
			this.m_btnDe.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnDe.ImageMargin = 8;
			this.m_btnDe.Location = new System.Drawing.Point(11, 18);
			this.m_btnDe.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnDe.Name = "m_btnDe";
			this.m_btnDe.OffDelay = ((uint)(0u));
			this.m_btnDe.Size = new System.Drawing.Size(163, 38);
			this.m_btnDe.TabIndex = 15;
			this.m_btnDe.Tag = "NoTranslate";
			this.m_btnDe.Text = "deutsch";
			this.m_btnDe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnDe.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnDe.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnDe.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnDe.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnDe.Translateable = false;
			this.m_btnDe.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnEn
			// 
			this.m_btnEn.BackColor = System.Drawing.Color.Transparent;
			this.m_btnEn.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnEn.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnEn.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnEn.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnEn.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnEn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnEn.Image = ((System.Drawing.Image)(resources.GetObject("m_btnEn.Image")));
			this.m_btnEn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnEn.ImageMargin = 8;
			this.m_btnEn.Location = new System.Drawing.Point(11, 56);
			this.m_btnEn.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnEn.Name = "m_btnEn";
			this.m_btnEn.OffDelay = ((uint)(0u));
			this.m_btnEn.Size = new System.Drawing.Size(163, 37);
			this.m_btnEn.TabIndex = 16;
			this.m_btnEn.Tag = "NoTranslate";
			this.m_btnEn.Text = "english";
			this.m_btnEn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnEn.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnEn.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnEn.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnEn.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnEn.Translateable = false;
			this.m_btnEn.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnEs
			// 
			this.m_btnEs.BackColor = System.Drawing.Color.Transparent;
			this.m_btnEs.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnEs.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnEs.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnEs.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnEs.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnEs.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnEs.Image = ((System.Drawing.Image)(resources.GetObject("m_btnEs.Image")));
			this.m_btnEs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnEs.ImageMargin = 8;
			this.m_btnEs.Location = new System.Drawing.Point(11, 93);
			this.m_btnEs.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnEs.Name = "m_btnEs";
			this.m_btnEs.OffDelay = ((uint)(0u));
			this.m_btnEs.Size = new System.Drawing.Size(163, 38);
			this.m_btnEs.TabIndex = 17;
			this.m_btnEs.Tag = "NoTranslate";
			this.m_btnEs.Text = "español";
			this.m_btnEs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnEs.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnEs.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnEs.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnEs.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnEs.Translateable = false;
			this.m_btnEs.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnFr
			// 
			this.m_btnFr.BackColor = System.Drawing.Color.Transparent;
			this.m_btnFr.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnFr.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnFr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnFr.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnFr.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnFr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnFr.Image = ((System.Drawing.Image)(resources.GetObject("m_btnFr.Image")));
			this.m_btnFr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnFr.ImageMargin = 8;
			this.m_btnFr.Location = new System.Drawing.Point(11, 131);
			this.m_btnFr.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnFr.Name = "m_btnFr";
			this.m_btnFr.OffDelay = ((uint)(0u));
			this.m_btnFr.Size = new System.Drawing.Size(163, 37);
			this.m_btnFr.TabIndex = 18;
			this.m_btnFr.Tag = "NoTranslate";
			this.m_btnFr.Text = "français";
			this.m_btnFr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnFr.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnFr.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnFr.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnFr.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnFr.Translateable = false;
			this.m_btnFr.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnIt
			// 
			this.m_btnIt.BackColor = System.Drawing.Color.Transparent;
			this.m_btnIt.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnIt.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnIt.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnIt.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnIt.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnIt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnIt.Image = ((System.Drawing.Image)(resources.GetObject("m_btnIt.Image")));
			this.m_btnIt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnIt.ImageMargin = 8;
			this.m_btnIt.Location = new System.Drawing.Point(11, 168);
			this.m_btnIt.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnIt.Name = "m_btnIt";
			this.m_btnIt.OffDelay = ((uint)(0u));
			this.m_btnIt.Size = new System.Drawing.Size(163, 38);
			this.m_btnIt.TabIndex = 19;
			this.m_btnIt.Tag = "NoTranslate";
			this.m_btnIt.Text = "italiano";
			this.m_btnIt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnIt.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnIt.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnIt.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnIt.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnIt.Translateable = false;
			this.m_btnIt.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnZhCn
			// 
			this.m_btnZhCn.BackColor = System.Drawing.Color.Transparent;
			this.m_btnZhCn.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnZhCn.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnZhCn.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnZhCn.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnZhCn.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnZhCn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnZhCn.Image = ((System.Drawing.Image)(resources.GetObject("m_btnZhCn.Image")));
			this.m_btnZhCn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnZhCn.ImageMargin = 8;
			this.m_btnZhCn.Location = new System.Drawing.Point(11, 356);
			this.m_btnZhCn.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnZhCn.Name = "m_btnZhCn";
			this.m_btnZhCn.OffDelay = ((uint)(0u));
			this.m_btnZhCn.Size = new System.Drawing.Size(163, 37);
			this.m_btnZhCn.TabIndex = 20;
			this.m_btnZhCn.Tag = "NoTranslate";
			this.m_btnZhCn.Text = "简体中文";
			this.m_btnZhCn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnZhCn.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnZhCn.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnZhCn.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnZhCn.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnZhCn.Translateable = false;
			this.m_btnZhCn.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnZhTw
			// 
			this.m_btnZhTw.BackColor = System.Drawing.Color.Transparent;
			this.m_btnZhTw.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnZhTw.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnZhTw.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnZhTw.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnZhTw.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnZhTw.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnZhTw.Image = ((System.Drawing.Image)(resources.GetObject("m_btnZhTw.Image")));
			this.m_btnZhTw.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnZhTw.ImageMargin = 8;
			this.m_btnZhTw.Location = new System.Drawing.Point(11, 393);
			this.m_btnZhTw.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnZhTw.Name = "m_btnZhTw";
			this.m_btnZhTw.OffDelay = ((uint)(0u));
			this.m_btnZhTw.Size = new System.Drawing.Size(163, 38);
			this.m_btnZhTw.TabIndex = 21;
			this.m_btnZhTw.Tag = "NoTranslate";
			this.m_btnZhTw.Text = "繁體中文";
			this.m_btnZhTw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnZhTw.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnZhTw.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnZhTw.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnZhTw.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnZhTw.Translateable = false;
			this.m_btnZhTw.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnCz
			// 
			this.m_btnCz.BackColor = System.Drawing.Color.Transparent;
			this.m_btnCz.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnCz.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnCz.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnCz.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnCz.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnCz.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnCz.Image = ((System.Drawing.Image)(resources.GetObject("m_btnCz.Image")));
			this.m_btnCz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnCz.ImageMargin = 8;
			this.m_btnCz.Location = new System.Drawing.Point(11, 206);
			this.m_btnCz.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnCz.Name = "m_btnCz";
			this.m_btnCz.OffDelay = ((uint)(0u));
			this.m_btnCz.Size = new System.Drawing.Size(163, 37);
			this.m_btnCz.TabIndex = 22;
			this.m_btnCz.Tag = "NoTranslate";
			this.m_btnCz.Text = "čeština";
			this.m_btnCz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnCz.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnCz.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnCz.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnCz.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnCz.Translateable = false;
			this.m_btnCz.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnHr
			// 
			this.m_btnHr.BackColor = System.Drawing.Color.Transparent;
			this.m_btnHr.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnHr.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnHr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnHr.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnHr.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnHr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnHr.Image = ((System.Drawing.Image)(resources.GetObject("m_btnHr.Image")));
			this.m_btnHr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnHr.ImageMargin = 8;
			this.m_btnHr.Location = new System.Drawing.Point(11, 243);
			this.m_btnHr.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnHr.Name = "m_btnHr";
			this.m_btnHr.OffDelay = ((uint)(0u));
			this.m_btnHr.Size = new System.Drawing.Size(163, 38);
			this.m_btnHr.TabIndex = 23;
			this.m_btnHr.Tag = "NoTranslate";
			this.m_btnHr.Text = "hrvatski";
			this.m_btnHr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnHr.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnHr.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnHr.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnHr.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnHr.Translateable = false;
			this.m_btnHr.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnPl
			// 
			this.m_btnPl.BackColor = System.Drawing.Color.Transparent;
			this.m_btnPl.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnPl.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnPl.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnPl.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnPl.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnPl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnPl.Image = ((System.Drawing.Image)(resources.GetObject("m_btnPl.Image")));
			this.m_btnPl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnPl.ImageMargin = 8;
			this.m_btnPl.Location = new System.Drawing.Point(11, 281);
			this.m_btnPl.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnPl.Name = "m_btnPl";
			this.m_btnPl.OffDelay = ((uint)(0u));
			this.m_btnPl.Size = new System.Drawing.Size(163, 37);
			this.m_btnPl.TabIndex = 24;
			this.m_btnPl.Tag = "NoTranslate";
			this.m_btnPl.Text = "polski";
			this.m_btnPl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnPl.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnPl.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnPl.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnPl.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnPl.Translateable = false;
			this.m_btnPl.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnTr
			// 
			this.m_btnTr.BackColor = System.Drawing.Color.Transparent;
			this.m_btnTr.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnTr.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnTr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnTr.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnTr.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnTr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnTr.Image = ((System.Drawing.Image)(resources.GetObject("m_btnTr.Image")));
			this.m_btnTr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnTr.ImageMargin = 8;
			this.m_btnTr.Location = new System.Drawing.Point(11, 318);
			this.m_btnTr.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnTr.Name = "m_btnTr";
			this.m_btnTr.OffDelay = ((uint)(0u));
			this.m_btnTr.Size = new System.Drawing.Size(163, 38);
			this.m_btnTr.TabIndex = 25;
			this.m_btnTr.Tag = "NoTranslate";
			this.m_btnTr.Text = "türkçe";
			this.m_btnTr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnTr.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnTr.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnTr.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnTr.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnTr.Translateable = false;
			this.m_btnTr.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// m_btnKr
			// 
			this.m_btnKr.BackColor = System.Drawing.Color.Transparent;
			this.m_btnKr.ColorDisabledOff = System.Drawing.Color.LightGray;
			this.m_btnKr.ColorDisabledOn = System.Drawing.Color.LightGray;
			this.m_btnKr.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnKr.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnKr.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnKr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_btnKr.Image = ((System.Drawing.Image)(resources.GetObject("m_btnKr.Image")));
			this.m_btnKr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_btnKr.ImageMargin = 8;
			this.m_btnKr.Location = new System.Drawing.Point(11, 431);
			this.m_btnKr.Mode = CYNETIX.TclControlBool.EMode.ImageGrayscaleWhenOff;
			this.m_btnKr.Name = "m_btnKr";
			this.m_btnKr.OffDelay = ((uint)(0u));
			this.m_btnKr.Size = new System.Drawing.Size(163, 38);
			this.m_btnKr.TabIndex = 26;
			this.m_btnKr.Tag = "NoTranslate";
			this.m_btnKr.Text = "한국의";
			this.m_btnKr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_btnKr.TextColorDisabledOff = System.Drawing.Color.Gray;
			this.m_btnKr.TextColorDisabledOn = System.Drawing.Color.Gray;
			this.m_btnKr.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnKr.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnKr.Translateable = false;
			this.m_btnKr.Click += new System.EventHandler(this.OnLanguageChanged);
			// 
			// SetLanguage
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(184, 543);
			this.Controls.Add(this.m_btnKr);
			this.Controls.Add(this.m_btnTr);
			this.Controls.Add(this.m_btnPl);
			this.Controls.Add(this.m_btnHr);
			this.Controls.Add(this.m_btnCz);
			this.Controls.Add(this.m_btnZhTw);
			this.Controls.Add(this.m_btnZhCn);
			this.Controls.Add(this.m_btnIt);
			this.Controls.Add(this.m_btnFr);
			this.Controls.Add(this.m_btnEs);
			this.Controls.Add(this.m_btnEn);
			this.Controls.Add(this.m_btnDe);
			this.Controls.Add(this.m_btnClose);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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


		//-----------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call, which is the only case where
			// managed members such as components may be released.
			if(disposing)
			{
				// components starts as null and this class never assigns it, so the check keeps
				// disposal from throwing.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Form also disposes its child controls, which include the buttons added to
			// Controls in InitializeComponent.
			base.Dispose(disposing);
		}
	}


	//##########################################################################
} // END of Namespace
