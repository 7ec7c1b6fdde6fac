/*
 * Shows an RxTxMachine control filling a small tool window and forwards Run to it. The constructor
 * adds the window to App.Modules. ShowHide toggles visibility. Closing the window only hides it,
 * so the form and its control keep their state between openings. The settings methods and the
 * update methods have no body.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace S1274
{
	public class DiagMachine : Form, IModule
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container				components = null;
		private				RxTxMachine						m_RxTxMachine;

		public				RxTxMachine						RxTxMachine
		{
			get { return m_RxTxMachine; }
		}

		//*****************************************
		#region IModule
		//*****************************************
		private void AdjustItems()
		{
		}

		public				void							UpdateControls()
		{
		}

		private				void							UpdateIndicators()
		{
		}
		#endregion

		//*****************************************
		#region DiagMachine
		//*****************************************
		public DiagMachine()
		{
			InitializeComponent();

			App.Modules.Add(this);
		}

		public void ShowHide(Form frmOwner)
		{
			// Owner is reassigned on every call, so the window stays tied to whichever form last
			// toggled it.
			Owner = frmOwner;
			if (Visible == false)
			{
				Show();
			}
			else
			{
				Hide();
			}
		}

		public				void							Run()
		{
			// AdjustItems has no body here, so each call hands the cycle straight to the control's
			// own Run.
			AdjustItems();

			m_RxTxMachine.Run();
		}
		#endregion

		protected override void OnClosing(CancelEventArgs e)
		{
			// Cancelling the close keeps this form and m_RxTxMachine from being disposed. Focus
			// goes back to the main window before the hide, and ShowHide can show the window again
			// later.
			e.Cancel = true;
			App.theApp.BringToFront();
			Hide();
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "DiagControl";
		}

		#region IDataModule
		public void ApplySettings(CYNETIX.TclFileHandle file)
		{
		}

		public void SaveSettings(CYNETIX.TclFileHandle file)
		{
		}
		#endregion

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			m_RxTxMachine = new RxTxMachine();
			SuspendLayout();
			// 
			// m_RxTxMachine
			// 
			m_RxTxMachine.BackColor = System.Drawing.Color.White;
			m_RxTxMachine.Dock = DockStyle.Fill;
			m_RxTxMachine.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			m_RxTxMachine.Location = new System.Drawing.Point(0, 0);
			m_RxTxMachine.Name = "m_RxTxMachine";
			m_RxTxMachine.Size = new System.Drawing.Size(534, 509);
			m_RxTxMachine.TabIndex = 0;
			// 
			// DiagMachine
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			BackColor = System.Drawing.SystemColors.Control;
			ClientSize = new System.Drawing.Size(534, 509);
			Controls.Add(m_RxTxMachine);
			Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Location = new Point(100, 100);
			MinimumSize = new Size(550, 279);
			Name = "DiagMachine";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Maschine";
			ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
