using System;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;
using System.Collections.Generic;
namespace S1274
{
	partial class DiagEvents : Form, IModule
	{
		private global::System.ComponentModel.IContainer components;
		private global::System.Windows.Forms.TabControl m_tcEvents;
		private global::System.Windows.Forms.TabPage m_tabMessgaes;
		private global::System.Windows.Forms.TabPage m_tabSystem;
		private global::System.Windows.Forms.Timer m_timerDummy;
		private Messages m_Messages;
		private SystemLog m_SystemLog;
		private global::System.Windows.Forms.TabPage m_tabChanges;
		private Changes m_Changes;

		public Messages Messages
		{
			get { return m_Messages; }
		}

		public Changes Changes
		{
			get { return m_Changes; }
		}

		private void OnActivated(object sender, EventArgs e)
		{
			m_Messages.Init();
		}

		public void ShowHide(Form frmOwner)
		{
			this.Owner = frmOwner;
			if(!this.Visible)
				this.Show();
			else
				this.Hide();
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "DiagEvents";
		}

		public void ApplySettings(TclFileHandle file)
		{
			if(file == null)
				return;

			int selTab = 0;
			App.FileIo.Read(file, this.GetName() + ".SelectedTab", ref selTab, 0);
			m_tcEvents.SelectedIndex = selTab;
		}

		public void SaveSettings(TclFileHandle file)
		{
			App.FileIo.Write(file, this.GetName() + ".SelectedTab", m_tcEvents.SelectedIndex);
		}

		public void Run()
		{
			m_Messages.Run();
			m_Changes.Run();
			m_SystemLog.Run();

			// Änderungen
			if(App.UserLevel < TclUser.EUserlevel.Supervisor)
			{
				m_tcEvents.TabPages.Remove(m_tabChanges);
			}
			else if(m_tcEvents.TabPages.IndexOf(m_tabChanges) < 0)
			{
				try
				{
					m_tcEvents.TabPages.Insert(1, m_tabChanges);
				}
				catch{}
			}

			// System log
			if(App.UserLevel < TclUser.EUserlevel.Service)
			{
				m_tcEvents.TabPages.Remove(m_tabSystem);
				return;
			}
			
			// Add the system tab page
			if(m_tcEvents.TabPages.IndexOf(m_tabSystem) < 0)
			{
				try
				{
					m_tcEvents.TabPages.Insert(2, m_tabSystem);
				}
				catch{}
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagEvents));
			this.m_tcEvents = new global::System.Windows.Forms.TabControl();
			this.m_tabMessgaes = new global::System.Windows.Forms.TabPage();
			this.m_Messages = new global::S1274.Messages();
			this.m_tabChanges = new global::System.Windows.Forms.TabPage();
			this.m_Changes = new global::S1274.Changes();
			this.m_tabSystem = new global::System.Windows.Forms.TabPage();
			this.m_SystemLog = new global::S1274.SystemLog();
			this.m_timerDummy = new global::System.Windows.Forms.Timer(this.components);
			this.m_tcEvents.SuspendLayout();
			this.m_tabMessgaes.SuspendLayout();
			this.m_tabChanges.SuspendLayout();
			this.m_tabSystem.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_tcEvents
			// 
			this.m_tcEvents.Controls.Add(this.m_tabMessgaes);
			this.m_tcEvents.Controls.Add(this.m_tabChanges);
			this.m_tcEvents.Controls.Add(this.m_tabSystem);
			this.m_tcEvents.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_tcEvents.ItemSize = new global::System.Drawing.Size(200, 24);
			this.m_tcEvents.Location = new global::System.Drawing.Point(0, 0);
			this.m_tcEvents.Name = "m_tcEvents";
			this.m_tcEvents.SelectedIndex = 0;
			this.m_tcEvents.Size = new global::System.Drawing.Size(984, 492);
			this.m_tcEvents.SizeMode = global::System.Windows.Forms.TabSizeMode.Fixed;
			this.m_tcEvents.TabIndex = 21;
			// 
			// m_tabMessgaes
			// 
			this.m_tabMessgaes.BackColor = global::System.Drawing.Color.Transparent;
			this.m_tabMessgaes.Controls.Add(this.m_Messages);
			this.m_tabMessgaes.Location = new global::System.Drawing.Point(4, 28);
			this.m_tabMessgaes.Name = "m_tabMessgaes";
			this.m_tabMessgaes.Padding = new global::System.Windows.Forms.Padding(3);
			this.m_tabMessgaes.Size = new global::System.Drawing.Size(976, 460);
			this.m_tabMessgaes.TabIndex = 0;
			this.m_tabMessgaes.Text = "Meldungen";
			this.m_tabMessgaes.UseVisualStyleBackColor = true;
			// 
			// m_Messages
			// 
			this.m_Messages.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_Messages.Location = new global::System.Drawing.Point(3, 3);
			this.m_Messages.Name = "m_Messages";
			this.m_Messages.Size = new global::System.Drawing.Size(970, 454);
			this.m_Messages.TabIndex = 0;
			// 
			// m_tabChanges
			// 
			this.m_tabChanges.Controls.Add(this.m_Changes);
			this.m_tabChanges.Location = new global::System.Drawing.Point(4, 28);
			this.m_tabChanges.Name = "m_tabChanges";
			this.m_tabChanges.Padding = new global::System.Windows.Forms.Padding(3);
			this.m_tabChanges.Size = new global::System.Drawing.Size(976, 460);
			this.m_tabChanges.TabIndex = 2;
			this.m_tabChanges.Text = "Änderungen";
			this.m_tabChanges.UseVisualStyleBackColor = true;
			// 
			// m_Changes
			// 
			this.m_Changes.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_Changes.Location = new global::System.Drawing.Point(3, 3);
			this.m_Changes.Name = "m_Changes";
			this.m_Changes.Size = new global::System.Drawing.Size(970, 454);
			this.m_Changes.TabIndex = 0;
			// 
			// m_tabSystem
			// 
			this.m_tabSystem.BackColor = global::System.Drawing.Color.Transparent;
			this.m_tabSystem.Controls.Add(this.m_SystemLog);
			this.m_tabSystem.Location = new global::System.Drawing.Point(4, 28);
			this.m_tabSystem.Name = "m_tabSystem";
			this.m_tabSystem.Padding = new global::System.Windows.Forms.Padding(3);
			this.m_tabSystem.Size = new global::System.Drawing.Size(976, 460);
			this.m_tabSystem.TabIndex = 1;
			this.m_tabSystem.Text = "System";
			this.m_tabSystem.UseVisualStyleBackColor = true;
			// 
			// m_SystemLog
			// 
			this.m_SystemLog.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.m_SystemLog.Location = new global::System.Drawing.Point(3, 3);
			this.m_SystemLog.Name = "m_SystemLog";
			this.m_SystemLog.Size = new global::System.Drawing.Size(970, 454);
			this.m_SystemLog.TabIndex = 0;
			// 
			// DiagEvents
			// 
			this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 15);
			this.ClientSize = new global::System.Drawing.Size(984, 492);
			this.Controls.Add(this.m_tcEvents);
			this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new global::System.Drawing.Point(100, 100);
			this.MinimumSize = new global::System.Drawing.Size(1000, 321);
			this.Name = "DiagEvents";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Ereignisse";
			this.Activated += new global::System.EventHandler(this.OnActivated);
			this.m_tcEvents.ResumeLayout(false);
			this.m_tabMessgaes.ResumeLayout(false);
			this.m_tabChanges.ResumeLayout(false);
			this.m_tabSystem.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
			App.theApp.BringToFront();
			this.Hide();
		}

	}
}
