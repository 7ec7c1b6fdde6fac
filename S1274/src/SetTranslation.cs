/*
 * A tool window that hosts the translation control and plugs it into the application's module
 * system through IModule. The constructor registers the instance in App.Modules, and Run passes
 * the call on to the control. Closing only hides the window, so the same instance can be shown
 * again with ShowHide. The background is painted as a vertical gradient between the two Oem
 * colours.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CYNETIX;
using System.ComponentModel;

namespace S1274
{
	/// <summary>
	/// Summary description for SetTranslation.
	/// </summary>
	public class SetTranslation : Form, IModule
	{
		#region Private fields
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Button m_btnClose;
		private CtrlTranslation m_Translation;
		#endregion //Private fields

		/// <summary>
		/// Every instance created is added to App.Modules.
		/// </summary>
		public SetTranslation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			//Diese Seite in Module-Liste eintragen
			App.Modules.Add(this);
		}

		#region IModule-Members

		/// <summary>
		/// The owner is reassigned on every call, and each call switches between shown and hidden.
		/// </summary>
		public void ShowHide(Form frmOwner)
		{
			Owner = frmOwner;
			if (!Visible)
				Show();
			else
				Hide();
		}

		/// <summary>
		/// The module is a Form, so the UserControl output is always null.
		/// </summary>
		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "SetTranslation";
		}

		public void ApplySettings(CYNETIX.TclFileHandle file)
		{
		}

		public void SaveSettings(TclFileHandle file)
		{
		}

		private void AdjustItems()
		{
		}

		public void UpdateControls()
		{
			AdjustItems();
		}

		public void UpdateIndicators()
		{
		}

		public void Run()
		{
			m_Translation.Run();
		}
		#endregion //IModule-Members

		private void SetTranslation_Activated(object sender, System.EventArgs e)
		{
			UpdateControls();
		}

		#region Form-Members

		/// <summary>
		/// Cancelling the close keeps the form, and its registration in App.Modules, alive. Only
		/// hiding it happens here.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			e.Cancel = true;

			//Parent-Form aktiviert halten
			App.theApp.BringToFront();
			Hide();
		}

		private void m_btnClose_Click(object sender, System.EventArgs e)
		{
			//Parent-Form aktiviert halten
			App.theApp.BringToFront();
			Hide();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Invalidate makes the whole gradient repaint at the new size, not only the newly
			// exposed strip.
			this.Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			// A zero-size client area, such as when minimized, makes LinearGradientBrush throw.
			// The catch then leaves only the base background.
			try
			{
				Rectangle r = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
				using (LinearGradientBrush br = new LinearGradientBrush(r, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(br, r);
				}
			}
			catch
			{
			}
		}
		#endregion


		private void InitializeComponent()
		{
			this.m_btnClose = new System.Windows.Forms.Button();
			this.m_Translation = new CtrlTranslation();
			this.SuspendLayout();
			// 
			// m_btnClose
			// 
			this.m_btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.m_btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btnClose.Location = new System.Drawing.Point(866, 393);
			this.m_btnClose.Name = "m_btnClose";
			this.m_btnClose.Size = new System.Drawing.Size(98, 30);
			this.m_btnClose.TabIndex = 0;
			this.m_btnClose.Text = "Schliessen";
			this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
			// 
			// m_Translation
			// 
			this.m_Translation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
						| System.Windows.Forms.AnchorStyles.Left 
						| System.Windows.Forms.AnchorStyles.Right;
			this.m_Translation.BackColor = System.Drawing.Color.Transparent;
			this.m_Translation.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_Translation.Location = new System.Drawing.Point(6, 4);
			this.m_Translation.Name = "m_Translation";
			this.m_Translation.Size = new System.Drawing.Size(960, 384);
			this.m_Translation.TabIndex = 1;
			// 
			// SetTranslation
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(971, 432);
			this.Controls.Add(this.m_Translation);
			this.Controls.Add(this.m_btnClose);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Location = new System.Drawing.Point(100, 100);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetTranslation";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Sprach-Übersetzung";
			this.Activated += new System.EventHandler(this.SetTranslation_Activated);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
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
	}
}
