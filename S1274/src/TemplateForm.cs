/*
 * Windows Forms window that registers itself in App.Modules when constructed and serves as a
 * module through IModule. An owner form toggles it with ShowHide, and closing only hides it, so
 * the registered instance stays alive for reuse. Activation routes through UpdateControls, and Run
 * routes through UpdateIndicators.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace S1274
{
	public class TemplateForm : System.Windows.Forms.Form, IModule
	{
		private System.ComponentModel.Container components;

		#region Constructor

		public TemplateForm()
		{
			InitializeComponent();

			// Add to module list
			App.Modules.Add( this );
		}

		#endregion

		#region Show/Hide Window

		/// <summary>
		/// Resets the owner on every call, then flips visibility: a hidden window is shown and a
		/// visible one is hidden.
		/// </summary>
		public void ShowHide( Form frmOwner )
		{
			this.Owner = frmOwner;
			if( this.Visible == false )
			{
				this.Show();
			}
			else
			{
				this.Hide();
			}
		}

		/// <summary>
		/// The module is itself a Form, so it returns itself and leaves the UserControl output
		/// null.
		/// </summary>
		public void GetWindow( out Form frmWindow, out UserControl ucWindow )
		{
			frmWindow = this;
			ucWindow  = null;			
		}

		public string GetName()
		{
			return "TemplateForm";
		}

		#endregion

		#region Load/Save

		public void ApplySettings( CYNETIX.TclFileHandle file )
		{
		}

		public void SaveSettings( CYNETIX.TclFileHandle file )
		{
		}

		#endregion

		#region Update/Refresh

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

		#region Events
		/// <summary>
		/// Wired up in InitializeComponent, so the controls refresh each time the window gains
		/// focus.
		/// </summary>
		private void OnActivated(object sender, EventArgs e)
		{
			UpdateControls();
		}

		/// <summary>
		/// Cancelling and hiding keeps the form undisposed, so later ShowHide calls can show the
		/// same instance again.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			// Prevent from closing by system
			e.Cancel = true;

			// Hide whindow instead of closing
			this.Hide();
		}

		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// TemplateForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(504, 408);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Location = new System.Drawing.Point(100, 100);
			this.Name = "TemplateForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Template";
			this.Activated += new EventHandler( OnActivated );
			this.ResumeLayout(false);

		}
		#endregion

		#region Cleanup

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
	}
}
