/*
 * Shows an information dialog with application details, controller data and the controller's file
 * list. The constructor adds the form to App.Modules, and each Run call advances the GetInfo step
 * sequence by one step, then updates the data folder button and the software id label. The
 * sequence keeps its position in m_nRunStepGetInfo and shares one device services job between two
 * requests, reading each result only after the job stops being busy. Closing only hides the form,
 * so the same instance can be reused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using CYNETIX;

namespace S1274
{
	/// <summary>
	/// Information dialog registered as a module; its content is loaded step by step through Run.
	/// </summary>
	public class HelpAbout : Form, IModule
	{
		/// <summary>
		/// One job object serves the server info request (step 4) and the directory request (step
		/// 6); FwId, FwVer and FileList are read from it only once IsBusy returns false.
		/// </summary>
		private TclDeviceServicesClientJob m_DscJob = new TclDeviceServicesClientJob();

		public HelpAbout()
		{
			InitializeComponent();
			// Each constructed instance is passed to App.Modules.Add.
			App.Modules.Add(this);
		}

		/// <summary>
		/// Toggles visibility and always updates the owner first.
		/// </summary>
		public void ShowHide(Form frmOwner)
		{
			Owner = frmOwner;
			// Showing does not load data itself; the lists are refilled by later GetInfo calls,
			// once step 0 sees the form visible.
			if (!Visible)
			{
				Show();
			}
			else
			{
				Hide();
			}
		}

		/// <summary>
		/// The module is a standalone form, so no user control is handed back.
		/// </summary>
		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "HelpAbout";
		}

		/// <summary>
		/// No settings are read for this module.
		/// </summary>
		public void ApplySettings(TclFileHandle file)
		{
		}

		/// <summary>
		/// No settings are written for this module.
		/// </summary>
		public void SaveSettings(TclFileHandle file)
		{
		}

		private void AdjustItems()
		{
			// Only the button depends on the user level; the label with the folder path stays
			// visible.
			m_btnAppDataDir.Visible = (App.UserLevel >= TclUser.EUserlevel.Service);
		}

		public void GetInfo()
		{
			// Hiding resets the sequence, so the next show reloads everything. Step 0 only moves
			// on while the form is visible.
			if (!Visible)
			{
				m_nRunStepGetInfo = 0;
			}

			// Steps advance one per call, so each Run only does a small part of the work. Step 8
			// idles, and returns to 0 when controller init is lost so the lists are refilled.
			switch (m_nRunStepGetInfo)
			{
				// A step number without a case does nothing.
				default:
					return;

				case 0:
					if (Visible)
					{
						// Both lists are cleared once here, so a restart from step 8 or after
						// hiding does not add duplicate rows.
						m_lvInfo.Items.Clear();
						m_lvFiles.Items.Clear();
						m_nRunStepGetInfo++;
					}
					break;

				case 1:
					try
					{
						// A failure to load the logo is swallowed, and the picture box keeps
						// whatever image it had.
						m_pbLogo.Image = Oem.GetLogo();
					}
					catch
					{
					}

					m_lblSwId.Text = App.SwIdVerAsString;
					m_lblAppTitle.Text = Oem.AppTitle;
					m_lblAppDataDir.Text = ((TclPlatform)App.Platform).GetAppDataDir();

					// The build date is the last write time of the running assembly file; month 3
					// and day 5 are padded to "03" and "05".
					DateTime dt = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).LastWriteTime;
					m_lblDate.Text = dt.Year.ToString() + "-" + dt.Month.ToString("00") + "-" + dt.Day.ToString("00");

					// A year of 2000 or earlier shows "-" instead of a date.
					if (App.AdminMode.LastAccess.Year <= 2000)
					{
						m_lblLastAccess.Text = "-";
					}
					else
					{
						// Uses the same zero-padded style as the build date, with hours and
						// minutes added.
						m_lblLastAccess.Text = App.AdminMode.LastAccess.Year.ToString() + "-" + App.AdminMode.LastAccess.Month.ToString("00") + "-" + App.AdminMode.LastAccess.Day.ToString("00") +
											   ", " + App.AdminMode.LastAccess.Hour.ToString("00") + ":" + App.AdminMode.LastAccess.Minute.ToString("00");
					}
					m_nRunStepGetInfo++;
					break;

				case 2:
					// The controller is only queried once its init has completed.
					if (App.Data.HMI.vbStatInitOk.Value)
					{
						// The controller address and channel are copied into the job here, so step
						// 4 sends its request to the current controller.
						m_DscJob.Address = App.RxTx.AddrMsc;
						m_DscJob.ComChannel = App.RxTx.ComChannel;
						m_nRunStepGetInfo++;
					}
					break;

				case 3:
					// Each row pairs the value's Text caption with its value, added in a fixed
					// order: machine type, hour meter, serial number, item number, hardware id,
					// MAC address, IP address, controller info, then the optional supply unit.
					ListViewItem itmX = new ListViewItem(new string[] {App.Data.H2C.vnMachineType.Text, Oem.GetNameMachineType(App.Data.H2C.vnMachineType.Value)});
					m_lvInfo.Items.Add(itmX);

					itmX = new ListViewItem(new string[] { App.Data.C2H.vnHourMeter.Text, App.Data.C2H.vnHourMeter.ToString()});
					m_lvInfo.Items.Add(itmX);

					itmX = new ListViewItem(new string[] { App.Data.H2C.vsSerialNbr.Text, App.Data.H2C.vsSerialNbr.Value});
					m_lvInfo.Items.Add(itmX);

					itmX = new ListViewItem(new string[] { App.Data.H2C.vsItemNbr.Text, App.Data.H2C.vsItemNbr.Value});
					m_lvInfo.Items.Add(itmX);

					itmX = new ListViewItem(new string[] { App.Data.C2H.vnHwId.Text, Tools.HardwareId});
					m_lvInfo.Items.Add(itmX);

					itmX = new ListViewItem(new string[] { App.Data.C2H.vnMacAddress.Text, Tools.MachineMacAddr });
					m_lvInfo.Items.Add(itmX);

					// The IP address is looked up in App.Network.Machines by the same AddrMsc that
					// the job uses.
					itmX = new ListViewItem(new string[] { App.Str.IpAddress.Text, App.Network.Machines[App.RxTx.AddrMsc].IpAddr.ToString() });
					m_lvInfo.Items.Add(itmX);

					itmX = new ListViewItem(new string[] { App.Data.C2H.vnSplController.Text, Tools.SplControllerInfo});
					m_lvInfo.Items.Add(itmX);

					// Supply-Unit
					if (App.Data.H2C.vbUseSupplyUnit.Value)
					{
						string sInfo;
						// A supply unit hardware id of zero is shown as not connected instead of
						// being formatted.
						if (App.Data.C2H.vnSuHwId.Value == 0)
						{
							sInfo = App.Str.NotConnected.Text;
						}
						else
						{
							// For example, hardware id 12 and version 3 give "A0012-03". Id 2431
							// gets no software part appended.
							sInfo = "A" + App.Data.C2H.vnSuHwId.GetValue().ToString("0000") + "-" + App.Data.C2H.vnSuHwVer.GetValue().ToString("00");
							if (App.Data.C2H.vnSuHwId.GetValue() != 2431)
							{
								sInfo += " (EST" + App.Data.C2H.vnSuSwId.GetValue().ToString("0000") + "-" + App.Data.C2H.vnSuSwVer.GetValue().ToString("00") + ")";
							}
						}
						itmX = new System.Windows.Forms.ListViewItem(new string[] { App.Str.SupplyUnit.Text, sInfo });
						m_lvInfo.Items.Add(itmX);
					}
					m_nRunStepGetInfo++;
					break;

				case 4:
					// The request only starts here; step 5 waits for the result.
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.GetServerInfo;
					App.Dsc.Execute(m_DscJob);
					m_nRunStepGetInfo++;
					break;

				case 5:
					// IsBusy is polled with no timeout, so the sequence stays in this step until
					// the job finishes.
					if (!m_DscJob.IsBusy())
					{
						string sFwInfo;
						// A firmware id of 0 or 0xFFFF shows the fixed id below instead of the
						// reported one.
						if (m_DscJob.FwId == 0 || m_DscJob.FwId == 0xFFFF)
						{
							sFwInfo = "EST1272-00";
						}
						else
						{
							// For example, id 1234 and version 5 give "EST1234-05".
							sFwInfo = "EST" + m_DscJob.FwId.ToString("0000") + "-" + m_DscJob.FwVer.ToString("00");
						}
						itmX = new ListViewItem(new string[] { "Firmware", sFwInfo });
						// Index 4 places the firmware row right after the item number row, so step
						// 3 must still add at least its first four rows in this order.
						m_lvInfo.Items.Insert(4, itmX);
						m_nRunStepGetInfo++;
					}
					break;

				case 6:
					// The same job object is reused for the directory request, which is only safe
					// because step 5 has already waited for the previous request.
					m_DscJob.Address = App.RxTx.AddrMsc;
					m_DscJob.ComChannel = App.RxTx.ComChannel;
					m_DscJob.Command = TclDeviceServicesClientJob.ECommand.GetDirectory;
					App.Dsc.Execute(m_DscJob);
					m_nRunStepGetInfo++;
					break;

				case 7:
					// Like step 5, this waits on IsBusy with no timeout.
					if (!m_DscJob.IsBusy())
					{
						// Rows are added in the order of FileList, but the list view sorts
						// ascending by its first column, so they appear sorted by name.
						foreach (TclFileInfo fi in m_DscJob.FileList)
						{
							ListViewItem itmY = new ListViewItem(new string[] { fi.Name, fi.Size.ToString(), fi.DateTime.ToString(false)});
							m_lvFiles.Items.Add(itmY);
						}
						m_nRunStepGetInfo++;
					}
					break;

				case 8:
					// While idle, only loss of controller init is watched, and the lists keep
					// their rows.
					if (!App.Data.HMI.vbStatInitOk.Value)
					{
						m_nRunStepGetInfo = 0;
					}
					break;
			}
		}

		public void Run()
		{
			// The step sequence runs before the button and the label are refreshed.
			GetInfo();
			// This runs on every call so the data folder button follows changes to the user level.
			AdjustItems();
			// The software id label is set on every Run, not only in step 1.
			m_lblSwId.Text = App.SwIdVerAsString;
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// The base background is painted first, then a vertical gradient from BgColor1 at the
			// top to BgColor2 at the bottom covers the whole client area.
			base.OnPaintBackground(e);
			// Background gradient
			try
			{
				// LinearGradientBrush throws for a zero-sized rectangle; the catch keeps painting
				// from failing then.
				Rectangle r = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
				using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(r, Oem.BgColor1, Oem.BgColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(br, r);
				}
			}
			catch
			{
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Closing is cancelled and the form only hidden, so this instance stays in App.Modules
			// and can be shown again.
			e.Cancel = true;
			// The main application window is raised before this form hides.
			App.theApp.BringToFront();
			Hide();
		}

		private void m_btnAppDataDir_Click(object sender, EventArgs e)
		{
			try
			{
				// The data folder path is handed to Process.Start; any exception, such as for a
				// missing folder, is swallowed.
				System.Diagnostics.Process.Start(((TclPlatform)App.Platform).GetAppDataDir());
			}
			catch
			{
			}
		}

		private void m_btnClose_Click(object sender, EventArgs e)
		{
			// Only the file list is cleared here; the info list is cleared at step 0 the next time
			// the form is shown.
			m_lvFiles.Items.Clear();
			Hide();
		}

		/// <summary>
		/// Current GetInfo step, 0 to 8; it starts at 0 and goes back to 0 when the form is hidden
		/// or controller init is lost.
		/// </summary>
		private int m_nRunStepGetInfo;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		private System.Windows.Forms.ListView m_lvFiles;
		private System.Windows.Forms.ColumnHeader m_colFileName;
		private System.Windows.Forms.ColumnHeader m_colFileSize;
		private System.Windows.Forms.ColumnHeader m_colFileDateTime;
		private System.Windows.Forms.Label m_lblFiles;
		private System.Windows.Forms.GroupBox m_gbMsc;
		private System.Windows.Forms.GroupBox m_gbApp;
		private System.Windows.Forms.Label m_lblAppTitle;
		private System.Windows.Forms.Label m_lblApp3;
		private System.Windows.Forms.Button m_btnClose;
		private System.Windows.Forms.Label m_lblAppDataDir;
		private System.Windows.Forms.Label m_lblApp6;
		private System.Windows.Forms.Label m_lblApp4;
		private System.Windows.Forms.Label m_lblSwId;
		private System.Windows.Forms.Label m_lblDate;
		private System.Windows.Forms.Label m_lblApp5;
		private System.Windows.Forms.Label m_lblLastAccess;
		private System.Windows.Forms.Button m_btnAppDataDir;
		private System.Windows.Forms.PictureBox m_pbLogo;
		private System.Windows.Forms.Panel m_pnlLogo;
		private System.Windows.Forms.ListView m_lvInfo;
		private System.Windows.Forms.ColumnHeader m_colInfoName;
		private System.Windows.Forms.ColumnHeader m_colInfoValue;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			m_lvFiles = new System.Windows.Forms.ListView();
			m_colFileName = new System.Windows.Forms.ColumnHeader();
			m_colFileSize = new System.Windows.Forms.ColumnHeader();
			m_colFileDateTime = new System.Windows.Forms.ColumnHeader();
			m_lblFiles = new System.Windows.Forms.Label();
			m_gbMsc = new System.Windows.Forms.GroupBox();
			m_lvInfo = new System.Windows.Forms.ListView();
			m_colInfoName = new System.Windows.Forms.ColumnHeader();
			m_colInfoValue = new System.Windows.Forms.ColumnHeader();
			m_gbApp = new System.Windows.Forms.GroupBox();
			m_btnAppDataDir = new System.Windows.Forms.Button();
			m_lblLastAccess = new System.Windows.Forms.Label();
			m_lblApp5 = new System.Windows.Forms.Label();
			m_lblDate = new System.Windows.Forms.Label();
			m_lblSwId = new System.Windows.Forms.Label();
			m_lblApp4 = new System.Windows.Forms.Label();
			m_lblAppDataDir = new System.Windows.Forms.Label();
			m_lblApp6 = new System.Windows.Forms.Label();
			m_lblApp3 = new System.Windows.Forms.Label();
			m_lblAppTitle = new System.Windows.Forms.Label();
			m_pbLogo = new System.Windows.Forms.PictureBox();
			m_btnClose = new System.Windows.Forms.Button();
			m_pnlLogo = new System.Windows.Forms.Panel();
			m_gbMsc.SuspendLayout();
			m_gbApp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(m_pbLogo)).BeginInit();
			m_pnlLogo.SuspendLayout();
			this.SuspendLayout();
			m_lvFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			m_lvFiles.BackColor = System.Drawing.Color.WhiteSmoke;
			m_lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colFileName,
            this.m_colFileSize,
            this.m_colFileDateTime});
			m_lvFiles.FullRowSelect = true;
			m_lvFiles.GridLines = true;
			m_lvFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			m_lvFiles.Location = new System.Drawing.Point(16, 190);
			m_lvFiles.MultiSelect = false;
			m_lvFiles.Name = "m_lvFiles";
			m_lvFiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
			m_lvFiles.Size = new System.Drawing.Size(638, 181);
			m_lvFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
			m_lvFiles.TabIndex = 4;
			m_lvFiles.TabStop = false;
			m_lvFiles.UseCompatibleStateImageBehavior = false;
			m_lvFiles.View = System.Windows.Forms.View.Details;
			m_colFileName.Text = "Name";
			m_colFileName.Width = 350;
			m_colFileSize.Text = "Größe (Bytes)";
			m_colFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			m_colFileSize.Width = 115;
			m_colFileDateTime.Text = "Datum/Uhrzeit";
			m_colFileDateTime.Width = 141;
			m_lblFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			m_lblFiles.AutoSize = true;
			m_lblFiles.ForeColor = System.Drawing.Color.Black;
			m_lblFiles.Location = new System.Drawing.Point(13, 174);
			m_lblFiles.Name = "m_lblFiles";
			m_lblFiles.Size = new System.Drawing.Size(47, 13);
			m_lblFiles.TabIndex = 3;
			m_lblFiles.Text = "Dateien";
			m_gbMsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			m_gbMsc.BackColor = System.Drawing.Color.Transparent;
			m_gbMsc.Controls.Add(this.m_lvInfo);
			m_gbMsc.Controls.Add(this.m_lvFiles);
			m_gbMsc.Controls.Add(this.m_lblFiles);
			m_gbMsc.ForeColor = System.Drawing.Color.Black;
			m_gbMsc.Location = new System.Drawing.Point(8, 250);
			m_gbMsc.Name = "m_gbMsc";
			m_gbMsc.Size = new System.Drawing.Size(667, 377);
			m_gbMsc.TabIndex = 2;
			m_gbMsc.TabStop = false;
			m_gbMsc.Text = "Maschine/Steuerung";
			m_lvInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			m_lvInfo.BackColor = System.Drawing.Color.WhiteSmoke;
			m_lvInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colInfoName,
            this.m_colInfoValue});
			m_lvInfo.FullRowSelect = true;
			m_lvInfo.GridLines = true;
			m_lvInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			m_lvInfo.Location = new System.Drawing.Point(14, 20);
			m_lvInfo.MultiSelect = false;
			m_lvInfo.Name = "m_lvInfo";
			m_lvInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			m_lvInfo.Size = new System.Drawing.Size(638, 144);
			m_lvInfo.TabIndex = 7;
			m_lvInfo.TabStop = false;
			m_lvInfo.UseCompatibleStateImageBehavior = false;
			m_lvInfo.View = System.Windows.Forms.View.Details;
			m_colInfoName.Text = "Name";
			m_colInfoName.Width = 200;
			m_colInfoValue.Text = "Größe (Bytes)";
			m_colInfoValue.Width = 300;
			m_gbApp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			m_gbApp.BackColor = System.Drawing.Color.Transparent;
			m_gbApp.Controls.Add(this.m_btnAppDataDir);
			m_gbApp.Controls.Add(this.m_lblLastAccess);
			m_gbApp.Controls.Add(this.m_lblApp5);
			m_gbApp.Controls.Add(this.m_lblDate);
			m_gbApp.Controls.Add(this.m_lblSwId);
			m_gbApp.Controls.Add(this.m_lblApp4);
			m_gbApp.Controls.Add(this.m_lblAppDataDir);
			m_gbApp.Controls.Add(this.m_lblApp6);
			m_gbApp.Controls.Add(this.m_lblApp3);
			m_gbApp.Controls.Add(this.m_lblAppTitle);
			m_gbApp.ForeColor = System.Drawing.Color.Black;
			m_gbApp.Location = new System.Drawing.Point(8, 86);
			m_gbApp.Name = "m_gbApp";
			m_gbApp.Size = new System.Drawing.Size(667, 163);
			m_gbApp.TabIndex = 1;
			m_gbApp.TabStop = false;
			m_gbApp.Text = "Applikation/Anwendung";
			m_btnAppDataDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			m_btnAppDataDir.FlatStyle = System.Windows.Forms.FlatStyle.System;
			m_btnAppDataDir.Location = new System.Drawing.Point(519, 122);
			m_btnAppDataDir.Name = "m_btnAppDataDir";
			m_btnAppDataDir.Size = new System.Drawing.Size(134, 30);
			m_btnAppDataDir.TabIndex = 10;
			m_btnAppDataDir.TabStop = false;
			m_btnAppDataDir.Text = "Öffnen...";
			m_btnAppDataDir.Click += new System.EventHandler(this.m_btnAppDataDir_Click);
			m_lblLastAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			m_lblLastAccess.Location = new System.Drawing.Point(190, 105);
			m_lblLastAccess.Name = "m_lblLastAccess";
			m_lblLastAccess.Size = new System.Drawing.Size(138, 14);
			m_lblLastAccess.TabIndex = 9;
			m_lblLastAccess.Tag = "NoTranslate";
			m_lblLastAccess.Text = "YYYY-MM-DD, HH:MM";
			m_lblLastAccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_lblApp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			m_lblApp5.Location = new System.Drawing.Point(10, 105);
			m_lblApp5.Name = "m_lblApp5";
			m_lblApp5.Size = new System.Drawing.Size(178, 14);
			m_lblApp5.TabIndex = 8;
			m_lblApp5.Tag = "NoTranslate";
			m_lblApp5.Text = "Last Administrative Access:";
			m_lblApp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			m_lblDate.Location = new System.Drawing.Point(190, 83);
			m_lblDate.Name = "m_lblDate";
			m_lblDate.Size = new System.Drawing.Size(138, 14);
			m_lblDate.TabIndex = 7;
			m_lblDate.Tag = "NoTranslate";
			m_lblDate.Text = "YYYY-MM-DD";
			m_lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_lblSwId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			m_lblSwId.Location = new System.Drawing.Point(190, 61);
			m_lblSwId.Name = "m_lblSwId";
			m_lblSwId.Size = new System.Drawing.Size(138, 14);
			m_lblSwId.TabIndex = 6;
			m_lblSwId.Tag = "NoTranslate";
			m_lblSwId.Text = "Sxxxx-xx.xx";
			m_lblSwId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_lblApp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			m_lblApp4.Location = new System.Drawing.Point(10, 83);
			m_lblApp4.Name = "m_lblApp4";
			m_lblApp4.Size = new System.Drawing.Size(89, 14);
			m_lblApp4.TabIndex = 5;
			m_lblApp4.Tag = "NoTranslate";
			m_lblApp4.Text = "Date:";
			m_lblApp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_lblAppDataDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			m_lblAppDataDir.Location = new System.Drawing.Point(190, 127);
			m_lblAppDataDir.Name = "m_lblAppDataDir";
			m_lblAppDataDir.Size = new System.Drawing.Size(380, 32);
			m_lblAppDataDir.TabIndex = 4;
			m_lblAppDataDir.Tag = "NoTranslate";
			m_lblAppDataDir.Text = "C:\\Users...";
			m_lblApp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			m_lblApp6.Location = new System.Drawing.Point(10, 127);
			m_lblApp6.Name = "m_lblApp6";
			m_lblApp6.Size = new System.Drawing.Size(100, 13);
			m_lblApp6.TabIndex = 3;
			m_lblApp6.Tag = "NoTranslate";
			m_lblApp6.Text = "Application Data:";
			m_lblApp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_lblApp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			m_lblApp3.Location = new System.Drawing.Point(10, 61);
			m_lblApp3.Name = "m_lblApp3";
			m_lblApp3.Size = new System.Drawing.Size(89, 14);
			m_lblApp3.TabIndex = 2;
			m_lblApp3.Tag = "NoTranslate";
			m_lblApp3.Text = "Software-Id:";
			m_lblApp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			m_lblAppTitle.AutoSize = true;
			m_lblAppTitle.Font = new System.Drawing.Font("Segoe UI", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			m_lblAppTitle.ForeColor = System.Drawing.Color.DimGray;
			m_lblAppTitle.Location = new System.Drawing.Point(4, 12);
			m_lblAppTitle.Name = "m_lblAppTitle";
			m_lblAppTitle.Size = new System.Drawing.Size(185, 47);
			m_lblAppTitle.TabIndex = 0;
			m_lblAppTitle.Tag = "NoTranslate";
			m_lblAppTitle.Text = "MACHINE";
			m_pbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			m_pbLogo.Location = new System.Drawing.Point(416, 4);
			m_pbLogo.Name = "m_pbLogo";
			m_pbLogo.Size = new System.Drawing.Size(259, 74);
			m_pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			m_pbLogo.TabIndex = 0;
			m_pbLogo.TabStop = false;
			m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			m_btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			m_btnClose.Location = new System.Drawing.Point(578, 632);
			m_btnClose.Name = "m_btnClose";
			m_btnClose.Size = new System.Drawing.Size(98, 30);
			m_btnClose.TabIndex = 0;
			m_btnClose.Text = "Schliessen";
			m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
			m_pnlLogo.BackColor = System.Drawing.Color.Silver;
			m_pnlLogo.Controls.Add(this.m_pbLogo);
			m_pnlLogo.Dock = System.Windows.Forms.DockStyle.Top;
			m_pnlLogo.Location = new System.Drawing.Point(0, 0);
			m_pnlLogo.Name = "m_pnlLogo";
			m_pnlLogo.Size = new System.Drawing.Size(683, 81);
			m_pnlLogo.TabIndex = 3;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(683, 668);
			this.Controls.Add(this.m_pnlLogo);
			this.Controls.Add(this.m_btnClose);
			this.Controls.Add(this.m_gbApp);
			this.Controls.Add(this.m_gbMsc);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HelpAbout";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Information";
			m_gbMsc.ResumeLayout(false);
			m_gbMsc.PerformLayout();
			m_gbApp.ResumeLayout(false);
			m_gbApp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(m_pbLogo)).EndInit();
			m_pnlLogo.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit dispose, and only if the container
			// exists.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
