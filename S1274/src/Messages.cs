/*
 * Keeps a history of machine messages and shows it in a list view, filtered by category
 * checkboxes. Entries come either one at a time from AddMessage or all at once from UpdateList,
 * which rebuilds the list from the fixed-size records of MessageHistory.dat. ShowList redraws
 * every row through AddListItem, which applies the filters and uses GetStringAndImage for the
 * category text and icon. Run is meant to be polled. It updates the clear button, keeps the
 * machine's clear request set while the clear timer runs, and redraws once each time the
 * connection is re-established. Init must run first so that rows get their icons.
 */
using CYNETIX;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace S1274
{
	/// <summary>
	/// Operator view of the machine message history, filtered by category checkboxes, with a clear
	/// action for maintenance users.
	/// </summary>
	public class Messages : UserControl
	{
		/// <summary>
		/// Returns the live list rather than a copy, so changes made by a caller show up in the
		/// next ShowList.
		/// </summary>
		public List<ValueMessage> MessageList
		{
			get { return m_listMsg; }
		}

		/// <summary>
		/// Holds entries oldest first, including those hidden by the checkboxes; the view shows
		/// only the subset that passes the filter.
		/// </summary>
		private List<ValueMessage> m_listMsg = new List<ValueMessage>();
		private TclTimer m_timerClearMsgHst = new TclTimer();
		/// <summary>
		/// Last connection state seen by Run, used to act only on the change between connected and
		/// disconnected.
		/// </summary>
		private bool m_bMachineConnected;

		private System.ComponentModel.IContainer components;
		private ListView m_lvMsg;
		private ColumnHeader m_colType;
		private ColumnHeader m_colId;
		private ColumnHeader m_colLocation;
		private ColumnHeader m_colMessage;
		private ColumnHeader m_colDate;
		private ColumnHeader m_colTime;
		private Button m_btnClear;
		private CheckBox m_cbError;
		private PictureBox m_pbInfo;
		private CheckBox m_cbStop;
		private PictureBox m_pbWarning;
		private CheckBox m_cbInfo;
		private CheckBox m_cbWarning;
		private PictureBox m_pbError;
		private PictureBox m_pbStop;

		public Messages()
		{
			InitializeComponent();
		}

		public void Init()
		{
			// The image list must be in place before rows are added, or the nImage indices from
			// GetStringAndImage select nothing.
			m_lvMsg.SmallImageList = App.theApp.GetImageListErrWarStpInf();
			UpdateControls();
		}

		public void AddMessage(TclValue<bool> v)
		{
			// Only values flagged for history are listed; the rest are dropped here.
			if (!v.RecordToHistory) return; 

			ValueMessage vNew = new ValueMessage(TclValueBase.ECategory.Error, "test", false);
			vNew.CopyFrom(v);
			vNew.TimeStamp = DateTime.Now;
			// Tool values are read from C2H when the message is added, not when the condition
			// arose.
			vNew.MessageTool1 = App.Data.C2H.vnMessageTool1.Value;
			vNew.MessageTool2 = App.Data.C2H.vnMessageTool2.Value;

			m_listMsg.Add(vNew);

			// A filtered-out entry still stays in m_listMsg, so it appears once its checkbox is
			// ticked again.
			AddListItem(vNew);

			// Keeps at most 1000 entries by dropping the oldest one, from the view too if it is
			// shown there.
			if (m_listMsg.Count > 1000)
			{
				ValueMessage vOld = m_listMsg[0];
				m_listMsg.RemoveAt(0);
				// The row is removed only if the first row belongs to the dropped entry; if that
				// entry was filtered out, the view is left as it is.
				if (m_lvMsg.Items.Count > 0 && m_lvMsg.Items[0].Tag == vOld) m_lvMsg.Items.RemoveAt(0);
			}
		}

		/// <summary>
		/// Writes the three ref outputs only for the five listed categories; on false they keep the
		/// caller's values.
		/// </summary>
		private bool GetStringAndImage(TclValueBase.ECategory eCategory, ref string strCat, ref string strId, ref int nImage)
		{
			// The image indices 0 to 4 select entries in the image list set in Init, in the order
			// C, E, S, W, I.
			switch (eCategory)
			{
				case TclValueBase.ECategory.CriticalError:
					strCat = App.Str.CriticalError.Text;
					strId = "C";
					nImage = 0;
					break;
				case TclValueBase.ECategory.Error:
					strCat = App.Str.Error.Text;
					strId = "E";
					nImage = 1;
					break;
				case TclValueBase.ECategory.Stop:
					strCat = App.Str.Stop.Text;
					strId = "S";
					nImage = 2;
					break;
				case TclValueBase.ECategory.Warning:
					strCat = App.Str.Warning.Text;
					strId = "W";
					nImage = 3;
					break;
				case TclValueBase.ECategory.Info:
					strCat = App.Str.Info.Text;
					strId = "I";
					nImage = 4;
					break;
				// Other categories return false, so they are never shown in the list.
				default:
					return false;
			}

			return true;
		}

		/// <summary>
		/// Rows are appended at the bottom in call order with no sorting, and each new row is
		/// scrolled into view.
		/// </summary>
		private void AddListItem(ValueMessage v)
		{
			// Critical errors share the Error checkbox.
			if (v.Category == TclValueBase.ECategory.CriticalError && !m_cbError.Checked) return;
			if (v.Category == TclValueBase.ECategory.Error && !m_cbError.Checked) return;
			if (v.Category == TclValueBase.ECategory.Stop && !m_cbStop.Checked) return;
			if (v.Category == TclValueBase.ECategory.Warning && !m_cbWarning.Checked) return;
			if (v.Category == TclValueBase.ECategory.Info && !m_cbInfo.Checked) return;

			string strCat = "";
			string strId = "";
			int nImage = 0;

			if (!GetStringAndImage(v.Category, ref strCat, ref strId, ref nImage)) return;

			strId += " ";
			// Id 0 leaves the Id column blank; otherwise, for example, Error with Id 42 shows "E
			// 0042".
			if (v.Id == 0) strId = "";
			else strId += v.Id.ToString("D4");

			string strLocNam = v.Location;

			// For example, Location "Press" with detail "Left" shows as "Press (Left)"; an empty
			// detail shows the location alone.
			if (v.LocationDetail != "")
			{
				strLocNam += " (";
				strLocNam += v.LocationDetail;
				strLocNam += ")";
			}

			// The machine type passed to GetValueText is read when the row is drawn and is not
			// stored with the entry, so a later redraw can change the text.
			ListViewItem lvi = new ListViewItem(new string[] {
				strCat,
				strId,
				strLocNam,
				Tools.GetValueText(v, (int)v.MessageTool1, (int)v.MessageTool2, (int)App.Data.H2C.vnMachineType.Value, (int)v.BlankHolder),
				v.TimeStampDateString,
				v.TimeStampTimeString  },
				nImage);
			lvi.Tag = v;

			m_lvMsg.Items.Add(lvi);
			lvi.EnsureVisible();
		}

		public void ShowList()
		{
			// Rebuilds every row from m_listMsg, so toggling a filter or reconnecting redraws the
			// whole history.
			m_lvMsg.Items.Clear();

			foreach (ValueMessage vMsg in m_listMsg)
			{
				// Translation overwrites the stored fields, so each call passes the previous
				// result to FindTranslation again.
				vMsg.Location = App.Translation.FindTranslation(vMsg.Location);
				vMsg.LocationDetail = App.Translation.FindTranslation(vMsg.LocationDetail);
				vMsg.Text = App.Translation.FindTranslation(vMsg.Text);

				AddListItem(vMsg);
			}
		}

		public void UpdateControls()
		{
			ShowList();
		}

		public void UpdateList()
		{
			// Only the stored list is replaced; nothing is redrawn until ShowList runs, for
			// example from UpdateControls or from Run after a connection is made.
			m_listMsg.Clear();

			// Each record is 12 bytes: id (2), tool1, tool2 and holder (1 each), year (2), then
			// month to second (1 each). A 120-byte file gives 10 records, and a trailing partial
			// record is ignored.
			int nList1 = (int)(App.FileIo.GetSize(App.Platform.GetAppDataDir() + "MessageHistory.dat") / 12);

			// A file shorter than 12 bytes, or a missing one, leaves the list empty.
			if (nList1 == 0) return;

			TclFileHandle fh = new TclFileHandle();

			// If the open fails, the list stays cleared.
			if (!App.FileIo.Open(fh, App.Platform.GetAppDataDir() + "MessageHistory.dat", TclFileIo.EFileOpenMode.ReadOnly)) return;

			for (int n = 0; n < nList1; n++)
			{
				ushort usMsgId = 0;
				App.FileIo.Read(fh, ref usMsgId);

				ValueMessage v = new ValueMessage(TclValueBase.ECategory.Error, "", false);
				bool bFound = false;

				// No break, so if several bool values share the id, the last one wins.
				foreach (TclValueBase vMess in App.Data.C2H)
				{
					// Only bool values from C2H can match; a record whose id matches none is
					// skipped and not listed.
					if (vMess is TclValue<bool> && vMess.Id == usMsgId)
					{
						v.CopyFrom((TclValue<bool>)vMess);
						bFound = true;
					}
				}

				if (!bFound)
				{
					// Skips the remaining 10 bytes of the record so the next read starts on the
					// next id.
					ushort usTemp = 0;
					App.FileIo.Read(fh, ref usTemp);
					App.FileIo.Read(fh, ref usTemp);
					App.FileIo.Read(fh, ref usTemp);
					App.FileIo.Read(fh, ref usTemp);
					App.FileIo.Read(fh, ref usTemp);
				}
				else
				{
					byte ucMessageTool1 = 0;
					App.FileIo.Read(fh, ref ucMessageTool1);
					v.MessageTool1 = ucMessageTool1;

					byte ucMessageTool2 = 0;
					App.FileIo.Read(fh, ref ucMessageTool2);
					v.MessageTool2 = ucMessageTool2;

					byte ucBlankHolder = 0;
					App.FileIo.Read(fh, ref ucBlankHolder);
					v.BlankHolder = ucBlankHolder;

					ushort usTimeStampYear = 0;
					App.FileIo.Read(fh, ref usTimeStampYear);
					byte ucTimeStampMonth = 0;
					App.FileIo.Read(fh, ref ucTimeStampMonth);
					byte ucTimeStampDay = 0;
					App.FileIo.Read(fh, ref ucTimeStampDay);
					byte ucTimeStampHour = 0;
					App.FileIo.Read(fh, ref ucTimeStampHour);
					byte ucTimeStampMin = 0;
					App.FileIo.Read(fh, ref ucTimeStampMin);
					byte ucTimeStampSec = 0;
					App.FileIo.Read(fh, ref ucTimeStampSec);

					// Stored fields that do not form a valid date fall back to 2000-01-01.
					try
					{
						v.TimeStamp = new DateTime(usTimeStampYear, ucTimeStampMonth, ucTimeStampDay, ucTimeStampHour, ucTimeStampMin, ucTimeStampSec);
					}
					catch
					{
						v.TimeStamp = new DateTime(2000, 1, 1, 0, 0, 0);
					}

					// A valid date before 2016 is also replaced, so 2015-06-01 shows as
					// 2000-01-01.
					if (usTimeStampYear < 2016) v.TimeStamp = new DateTime(2000, 1, 1, 0, 0, 0);

					// Records keep their file order, and this path does not apply the 1000-entry
					// limit used by AddMessage.
					m_listMsg.Add(v);
				}
			}

			App.FileIo.Close(fh);
		}

		public void Run()
		{
			// Clearing needs Maintenance level or higher and at least one entry.
			m_btnClear.Enabled = App.UserLevel >= TclUser.EUserlevel.Service && m_listMsg.Count > 0;

			// The clear request stays set for as long as the timer armed by the clear button is
			// still running.
			App.Data.H2CX.vbCtrlClearMsgHst.Value = m_timerClearMsgHst.Time != 0;

			// Loses the list on disconnect and redraws once when the connection returns.
			if (App.Data.HMI.vbStatInitOk.Value && App.Data.HMI.vbStatCommOk.Value)
			{
				// On the first poll with both status flags set, the list is redrawn, which also
				// reapplies translations.
				if (!m_bMachineConnected) 
				{
					// update list only once after connection has been established

					ShowList();
					m_bMachineConnected = true;
				}
			}
			else
			{
				if (m_bMachineConnected)
				{
					// Only the stored list is emptied; the list view keeps its rows until the next
					// ShowList.
					m_listMsg.Clear();
				}

				m_bMachineConnected = false;
			}
		}

		/// <summary>
		/// Shared by all four checkboxes; any toggle redraws the full list.
		/// </summary>
		private void CategoryChanged(object sender, EventArgs e)
		{
			UpdateControls();
		}

		private void m_btnClear_Click(object sender, EventArgs e)
		{
			DialogYesNo dlg = new DialogYesNo(App.Str.MsgAskDeleteMsgHst.Text);

			dlg.Text = " ";

			// On Yes, the local list is emptied and redrawn at once, while the machine-side clear
			// goes out through the flag that Run derives from the timer.
			if (dlg.ShowDialog() == DialogResult.Yes)
			{
				// Starts the timer that holds the clear request sent to the machine.
				m_timerClearMsgHst.Time = 1000;

				m_listMsg.Clear();

				UpdateControls();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Info starts unchecked while Error, Stop and Warning start checked, so info messages are
		/// hidden until the operator enables them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Messages));
			this.m_lvMsg = new ListView();
			this.m_colType = new ColumnHeader();
			this.m_colId = new ColumnHeader();
			this.m_colLocation = new ColumnHeader();
			this.m_colMessage = new ColumnHeader();
			this.m_colDate = new ColumnHeader();
			this.m_colTime = new ColumnHeader();
			this.m_btnClear = new Button();
			this.m_cbError = new CheckBox();
			this.m_cbStop = new CheckBox();
			this.m_cbInfo = new CheckBox();
			this.m_cbWarning = new CheckBox();
			this.m_pbInfo = new PictureBox();
			this.m_pbWarning = new PictureBox();
			this.m_pbError = new PictureBox();
			this.m_pbStop = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbStop)).BeginInit();
			this.SuspendLayout();
			// 
			// m_lvMsg
			// 
			this.m_lvMsg.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.m_lvMsg.BackColor = SystemColors.Window;
			this.m_lvMsg.Columns.AddRange(new ColumnHeader[] {
				this.m_colType,
				this.m_colId,
				this.m_colLocation,
				this.m_colMessage,
				this.m_colDate,
				this.m_colTime});
			this.m_lvMsg.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_lvMsg.FullRowSelect = true;
			this.m_lvMsg.GridLines = true;
			this.m_lvMsg.Location = new Point(3, 3);
			this.m_lvMsg.MultiSelect = false;
			this.m_lvMsg.Name = "m_lvMsg";
			this.m_lvMsg.RightToLeft = RightToLeft.No;
			this.m_lvMsg.Size = new Size(1039, 369);
			this.m_lvMsg.TabIndex = 21;
			this.m_lvMsg.UseCompatibleStateImageBehavior = false;
			this.m_lvMsg.View = View.Details;
			// 
			// m_colType
			// 
			this.m_colType.Text = "Typ";
			this.m_colType.Width = 100;
			// 
			// m_colId
			// 
			this.m_colId.Text = "Id";
			this.m_colId.Width = 66;
			// 
			// m_colLocation
			// 
			this.m_colLocation.Text = "Ort";
			this.m_colLocation.Width = 209;
			// 
			// m_colMessage
			// 
			this.m_colMessage.Text = "Meldung";
			this.m_colMessage.Width = 241;
			// 
			// m_colDate
			// 
			this.m_colDate.Text = "Datum";
			this.m_colDate.Width = 100;
			// 
			// m_colTime
			// 
			this.m_colTime.Text = "Zeit";
			this.m_colTime.Width = 100;
			// 
			// m_btnClear
			// 
			this.m_btnClear.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.m_btnClear.FlatStyle = FlatStyle.System;
			this.m_btnClear.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_btnClear.Location = new Point(915, 380);
			this.m_btnClear.Name = "m_btnClear";
			this.m_btnClear.Size = new Size(128, 30);
			this.m_btnClear.TabIndex = 30;
			this.m_btnClear.Text = "Löschen...";
			this.m_btnClear.Click += new EventHandler(this.m_btnClear_Click);
			// 
			// m_cbError
			// 
			this.m_cbError.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.m_cbError.BackColor = Color.Transparent;
			this.m_cbError.Checked = true;
			this.m_cbError.CheckState = CheckState.Checked;
			this.m_cbError.FlatStyle = FlatStyle.System;
			this.m_cbError.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_cbError.ImageAlign = ContentAlignment.MiddleRight;
			this.m_cbError.Location = new Point(29, 380);
			this.m_cbError.Name = "m_cbError";
			this.m_cbError.Size = new Size(108, 34);
			this.m_cbError.TabIndex = 22;
			this.m_cbError.Text = "Fehler";
			this.m_cbError.UseVisualStyleBackColor = false;
			this.m_cbError.CheckedChanged += new EventHandler(this.CategoryChanged);
			// 
			// m_cbStop
			// 
			this.m_cbStop.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.m_cbStop.BackColor = Color.Transparent;
			this.m_cbStop.Checked = true;
			this.m_cbStop.CheckState = CheckState.Checked;
			this.m_cbStop.FlatStyle = FlatStyle.System;
			this.m_cbStop.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_cbStop.Location = new Point(181, 380);
			this.m_cbStop.Name = "m_cbStop";
			this.m_cbStop.Size = new Size(108, 34);
			this.m_cbStop.TabIndex = 23;
			this.m_cbStop.Text = "Stop";
			this.m_cbStop.UseVisualStyleBackColor = false;
			this.m_cbStop.CheckedChanged += new EventHandler(this.CategoryChanged);
			// 
			// m_cbInfo
			// 
			this.m_cbInfo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.m_cbInfo.BackColor = Color.Transparent;
			this.m_cbInfo.FlatStyle = FlatStyle.System;
			this.m_cbInfo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_cbInfo.Location = new Point(485, 380);
			this.m_cbInfo.Name = "m_cbInfo";
			this.m_cbInfo.Size = new Size(108, 34);
			this.m_cbInfo.TabIndex = 24;
			this.m_cbInfo.Text = "Info";
			this.m_cbInfo.UseVisualStyleBackColor = false;
			this.m_cbInfo.CheckedChanged += new EventHandler(this.CategoryChanged);
			// 
			// m_cbWarning
			// 
			this.m_cbWarning.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.m_cbWarning.BackColor = Color.Transparent;
			this.m_cbWarning.Checked = true;
			this.m_cbWarning.CheckState = CheckState.Checked;
			this.m_cbWarning.FlatStyle = FlatStyle.System;
			this.m_cbWarning.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_cbWarning.Location = new Point(333, 380);
			this.m_cbWarning.Name = "m_cbWarning";
			this.m_cbWarning.Size = new Size(108, 34);
			this.m_cbWarning.TabIndex = 27;
			this.m_cbWarning.Text = "Warnung";
			this.m_cbWarning.UseVisualStyleBackColor = false;
			this.m_cbWarning.CheckedChanged += new EventHandler(this.CategoryChanged);
			// 
			// m_pbInfo
			// 
			this.m_pbInfo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.m_pbInfo.Image = ((Image)(resources.GetObject("m_pbInfo.Image")));
			this.m_pbInfo.Location = new Point(461, 389);
			this.m_pbInfo.Name = "m_pbInfo";
			this.m_pbInfo.Size = new Size(20, 21);
			this.m_pbInfo.TabIndex = 29;
			this.m_pbInfo.TabStop = false;
			// 
			// m_pbWarning
			// 
			this.m_pbWarning.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.m_pbWarning.Image = ((Image)(resources.GetObject("m_pbWarning.Image")));
			this.m_pbWarning.Location = new Point(309, 389);
			this.m_pbWarning.Name = "m_pbWarning";
			this.m_pbWarning.Size = new Size(20, 21);
			this.m_pbWarning.TabIndex = 28;
			this.m_pbWarning.TabStop = false;
			// 
			// m_pbError
			// 
			this.m_pbError.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.m_pbError.Image = ((Image)(resources.GetObject("m_pbError.Image")));
			this.m_pbError.Location = new Point(5, 389);
			this.m_pbError.Name = "m_pbError";
			this.m_pbError.Size = new Size(20, 21);
			this.m_pbError.TabIndex = 25;
			this.m_pbError.TabStop = false;
			// 
			// m_pbStop
			// 
			this.m_pbStop.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.m_pbStop.Image = ((Image)(resources.GetObject("m_pbStop.Image")));
			this.m_pbStop.Location = new Point(157, 389);
			this.m_pbStop.Name = "m_pbStop";
			this.m_pbStop.Size = new Size(20, 21);
			this.m_pbStop.TabIndex = 26;
			this.m_pbStop.TabStop = false;
			// 
			// Messages
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.m_lvMsg);
			this.Controls.Add(this.m_btnClear);
			this.Controls.Add(this.m_cbError);
			this.Controls.Add(this.m_pbInfo);
			this.Controls.Add(this.m_cbStop);
			this.Controls.Add(this.m_pbWarning);
			this.Controls.Add(this.m_cbInfo);
			this.Controls.Add(this.m_cbWarning);
			this.Controls.Add(this.m_pbError);
			this.Controls.Add(this.m_pbStop);
			this.Name = "Messages";
			this.Size = new Size(1046, 418);
			((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pbStop)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
