/*
 * Provides a form that plugs into the application's module list. The constructor registers the
 * instance in App.Modules. Callers toggle it with ShowHide, take it as a window through GetWindow
 * and drive it with UpdateControls and Run. Closing only hides it, so the registered instance can
 * be shown again.
 */
using System;
using System.Windows.Forms;
using S1275;
using CYNETIX;

namespace S1274
{
	/// <summary>
	/// Zusammenfassung für Template.
	/// </summary>
	public class TemplateForm : System.Windows.Forms.Form, IModule
	{
		private System.ComponentModel.Container components;

		public TemplateForm()
		{
			InitializeComponent();
			App.Modules.Add(this);
		}

		#region Properties
		#endregion

		#region Methods
		public void ShowHide(Form frmOwner)
		{
			// The owner is set on every call, before the visibility toggle.
			Owner = frmOwner;

			if (Visible == false)
				Show();
			else
				Hide();
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			// This module is a form, not a user control, so the control output is always null.
			ucWindow = null;
		}

		public string GetName()
		{
			return "TemplateForm";
		}

		public void ApplySettings(TclFileHandle file)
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

		private void UpdateIndicators()
		{
		}

		public void Run()
		{
			UpdateIndicators();
		}
		#endregion


		#region Eventhandler

		/// <summary>
		/// Runs UpdateControls each time the form gains focus.
		/// </summary>
		private void Template_Activated(object sender, System.EventArgs e)
		{
			UpdateControls();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Cancels the close and hides the form instead, so the form is not closed and stays in
			// App.Modules.
			e.Cancel = true;
			Hide();
		}
		#endregion


		#region Web Form Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// TemplateForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(504, 408);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Location = new System.Drawing.Point(100, 100);
			this.Name = "TemplateForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Template";
			this.Activated += new System.EventHandler(this.Template_Activated);
			this.ResumeLayout(false);

		}
		#endregion
#region IDisposable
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
#endregion
	}
}
