/*
 * Keeps a capped, filterable history of diagnostic messages and a scrolling text log inside one
 * form that stays alive for the whole run. AddMessage copies each incoming value into m_listMsg
 * and shows it through AddListItem, which applies the category checkboxes. BuildList rebuilds the
 * view from the full list whenever the form is activated, a filter changes or the list is cleared.
 * Save and Open persist the list as numbered keys in a file, and Open first calls UpdateFormat to
 * convert an older file. LogMessages drains bytes from TclLog into the text box on the second tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using CYNETIX;
namespace S1274
{
	public partial class DiagMessageHistory : Form, IModule
	{
		/// <summary>
		/// Holds every recorded message in arrival order, whatever the checkboxes say. The list
		/// view shows only the filtered subset, and each shown item's Tag refers back to its entry
		/// here.
		/// </summary>
		private List<ValueMessage>		m_listMsg = new List<ValueMessage>();
		/// <summary>
		/// Set whenever a byte is appended and cleared only after a scroll, so bytes that arrive
		/// while the form is hidden still cause a scroll on the first call once it is visible.
		/// </summary>
		private bool					m_bLogMessagesUpdated;

		public DiagMessageHistory()
		{
			// Required for Windows Forms
			InitializeComponent();

			// Registers the form with App.Modules as soon as it is constructed.
			App.Modules.Add(this);
		}

		public void ShowHide(Form frmOwner)
		{
			// The owner is reassigned on every toggle, not only when showing.
			Owner = frmOwner;
			if (Visible)
				Hide();
			else
				Show();
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow = this;
			ucWindow = null;
		}

		public string GetName()
		{
			return "DiagMessageHistory";
		}

		/// <summary>
		/// A null handle leaves the current tab selection unchanged.
		/// </summary>
		public void ApplySettings(TclFileHandle file)
		{
			if (file == null)
				return;
			// Starts at 0, so the first tab is selected if the read leaves the value untouched.
			int nSelTab = 0;
			App.FileIo.Read(file, GetName() + ".SelectedTab", ref nSelTab);
			m_tabView.SelectedIndex = nSelTab;
		}

		public void SaveSettings(TclFileHandle file)
		{
			// Writes under the same key that ApplySettings reads.
			App.FileIo.Write(file, GetName() + ".SelectedTab", m_tabView.SelectedIndex);
		}

		public void AddMessage(TclValue<bool> v)
		{
			if (!v.RecordToHistory)
				return;
			// bei Programmende kann keine Fehlermeldung der Achsen erwartet werden, da sofort die Unterspannungsmeldung kommt
			// und alle Achsenmeldungen verloren gehen
			if (!App.Data.C2H.vbStatActivePrg.Value && (v.Name == "vbErrTimeoutRxSu"))
				return;
			// Builds a new entry instead of storing v, then stamps it with the current machine
			// address and local time.
			ValueMessage v2 = new ValueMessage(TclValueBase.ECategory.Error, "test");
			v2.CopyFrom(v);
			v2.Address = App.RxTx.AddrMsc;
			v2.TimeStamp = DateTime.Now;
			m_listMsg.Add(v2);
			AddListItem(v2);
			// The history keeps at most 1000 entries; the oldest is dropped from the list, and
			// from the view if it is shown there.
			if (m_listMsg.Count > 1000)
			{
				ValueMessage vOld = m_listMsg[0];
				m_listMsg.RemoveAt(0);
				if ((m_lvMsg.Items.Count > 0) && Object.ReferenceEquals(m_lvMsg.Items[0].Tag, vOld))
					m_lvMsg.Items.RemoveAt(0);
			}
			// Refreshes the clear button, which depends on the list being non-empty.
			AdjustItems();
		}
		
		public void LogMessages()
		{
			byte c = 0;
			while (TclLog.GetMessage(ref c))
			{
				m_bLogMessagesUpdated = true;
				// Byte 10 becomes CR LF because a multiline TextBox breaks lines only on CR LF.
				if (c == 10)
				{
					m_txtLog.Text += '\r';			// LF weg
					m_txtLog.Text += '\n';
				}
				else
					m_txtLog.Text += (char)c;

				// Keeps only the newest 3000 characters; at length 3005, for example, the first 5
				// are removed.
				if (m_txtLog.Text.Length > 3000)
					m_txtLog.Text = m_txtLog.Text.Remove(0, m_txtLog.Text.Length - 3000);
			}
			// Scrolls to the end only while visible. Any exception from positioning the caret is
			// swallowed, and the flag is still cleared.
			if (Visible && m_bLogMessagesUpdated)
			{
				try
				{
					m_txtLog.SelectionStart = m_txtLog.TextLength - 1;
					m_txtLog.ScrollToCaret();
				}
				catch
				{
				}
				m_bLogMessagesUpdated = false;
			}
		}

		/// <summary>
		/// Maps a category to its localized label, a one-letter id prefix and an index into the
		/// list view's small image list (0 to 4 in the order C, E, S, W, I). It returns false for
		/// any other category, and AddListItem then skips the message.
		/// </summary>
		private bool GetStringAndImage(TclValueBase.ECategory eCategory, ref string strCat, ref string strId, ref int nImage)
		{
			switch (eCategory)
			{
			case TclValueBase.ECategory.CriticalError:
				strCat	= App.Str.CriticalError.Text;
				strId	= "C";
				nImage = 0;
				break;

			case TclValueBase.ECategory.Error:
				strCat  = App.Str.Error.Text;
				strId = "E";
				nImage = 1;
				break;

			case TclValueBase.ECategory.Stop:
				strCat  = App.Str.Stop.Text;
				strId = "S";
				nImage = 2;
				break;

			case TclValueBase.ECategory.Warning:
				strCat  = App.Str.Warning.Text;
				strId = "W";
				nImage = 3;
				break;

			case TclValueBase.ECategory.Info:
				strCat  = App.Str.Info.Text;
				strId = "I";
				nImage = 4;
				break;

			default:
				return false;
			}
			return true;
		}

		private void AddListItem(ValueMessage v)
		{
			// Critical errors share the Error checkbox; there is no checkbox of their own.
			if ((v.Category == TclValueBase.ECategory.CriticalError) && !m_cbError.Checked)
				return;
			if ((v.Category == TclValueBase.ECategory.Error) && !m_cbError.Checked)
				return;
			if ((v.Category == TclValueBase.ECategory.Stop) && !m_cbStop.Checked)
				return;
			if ((v.Category == TclValueBase.ECategory.Warning) && !m_cbWarning.Checked)
				return;
			if ((v.Category == TclValueBase.ECategory.Info) && !m_cbInfo.Checked)
				return;
			string strCat = "", strId = "";
			int nImage = 0;
			if (!GetStringAndImage(v.Category, ref strCat, ref strId, ref nImage))
				return;
			// With Id 7 and category Error this gives "E 0007". An Id of 0 leaves the column
			// empty.
			strId += ' ';
			if (v.Id == 0)
				strId = "";
			else
				strId += v.Id.ToString("D4");

			String strAddr = v.Address.ToString();
			String strLocation = v.Location;
			// A detail is appended in parentheses, so "Axis" with detail "X" shows as "Axis (X)".
			if (v.LocationDetail != "")
			{
				strLocation += " (";
				strLocation += v.LocationDetail;
				strLocation += ")";
			}
			ListViewItem item = new ListViewItem(new string[] { strCat, strId, strAddr, strLocation, v.Text, v.TimeStampDateString, v.TimeStampTimeString }, nImage);
			item.Tag = v;
			m_lvMsg.Items.Add(item);
			// Scrolls the view so the newest shown entry is visible.
			item.EnsureVisible();
		}

		private void BuildList()
		{
			m_lvMsg.Items.Clear();
			foreach (var v in m_listMsg)
			{
				// Translation overwrites the stored fields, so the list keeps the translated text,
				// and a later Save writes that text.
				v.Location		= App.Translation.FindTranslation(v.Location);
				v.LocationDetail = App.Translation.FindTranslation(v.LocationDetail);
				v.Text			= App.Translation.FindTranslation(v.Text);
				AddListItem(v);
			}
		}
	
		private void AdjustItems()
		{
			// Clearing needs user level 1 or higher and at least one stored message.
			m_btnHstClear.Enabled = ((int)App.UserLevel >= 1) && (m_listMsg.Count > 0);
		}

		public void UpdateControls()
		{
			AdjustItems();
			// The button state is set first, then the view is rebuilt from the full list.
			BuildList();
		}

		public void Save()
		{
			TclFileHandle file = new TclFileHandle();
			// WriteNew replaces any previous file. If the open fails, nothing is saved.
			if (!App.FileIo.Open(file, App.Platform.GetAppDataDir()+"S1274.MsgHstV2", TclFileIo.EFileOpenMode.WriteNew))
				return;
			App.FileIo.WriteUnicode(file, "CntMsg", (uint)m_listMsg.Count);
			// Each message is written as 13 keys prefixed with its index, and Open reads the same
			// keys in the same order.
			for (int i = 0; i < m_listMsg.Count; i++)
			{
				ValueMessage ms = m_listMsg[i];
				App.FileIo.WriteUnicode(file, i.ToString() + ".Category", (uint)ms.Category);
				App.FileIo.WriteUnicode(file, i.ToString() + ".Id", ms.Id);
				App.FileIo.WriteUnicode(file, i.ToString() + ".Address", ms.Address);
				App.FileIo.WriteUnicode(file, i.ToString() + ".Location", ms.Location);
				App.FileIo.WriteUnicode(file, i.ToString() + ".LocationDetail", ms.LocationDetail);
				App.FileIo.WriteUnicode(file, i.ToString() + ".Name", ms.Name);
				App.FileIo.WriteUnicode(file, i.ToString() + ".Text", ms.Text);
				App.FileIo.WriteUnicode(file, i.ToString() + ".TsYear", (uint)ms.TimeStamp.Year);
				App.FileIo.WriteUnicode(file, i.ToString() + ".TsMonth", (uint)ms.TimeStamp.Month);
				App.FileIo.WriteUnicode(file, i.ToString() + ".TsDay", (uint)ms.TimeStamp.Day);
				App.FileIo.WriteUnicode(file, i.ToString() + ".TsHour", (uint)ms.TimeStamp.Hour);
				App.FileIo.WriteUnicode(file, i.ToString() + ".TsMinute", (uint)ms.TimeStamp.Minute);
				App.FileIo.WriteUnicode(file, i.ToString() + ".TsSecond", (uint)ms.TimeStamp.Second);
			}
			App.FileIo.Close(file);
		}

		private void UpdateFormat()
		{
			// Without an old-format file there is nothing to convert.
			if (!File.Exists(App.Platform.GetAppDataDir()+"S1274.MsgHst"))
				return;

			// Copies the old file byte by byte into a Unicode-encoded V2 file, but only if no V2
			// file exists yet. The old file is then deleted in both cases. If the old file cannot
			// be opened, it is kept.
			if (!File.Exists(App.Platform.GetAppDataDir()+"S1274.MsgHstV2"))
			{
				TclFileHandle fileIn = new TclFileHandle();
				if (!App.FileIo.Open(fileIn, App.Platform.GetAppDataDir()+"S1274.MsgHst", TclFileIo.EFileOpenMode.ReadExisting))
					return;
				StreamWriter fOut = new StreamWriter(App.Platform.GetAppDataDir()+"S1274.MsgHstV2", false, System.Text.Encoding.Unicode);
				byte c = 0;
				while (App.FileIo.Read(fileIn, ref c))
					fOut.Write((char)c);
				fOut.Close();
				App.FileIo.Close(fileIn);
			}

			File.Delete(App.Platform.GetAppDataDir()+"S1274.MsgHst");
		}

		public void Open()
		{
			// The list is emptied before reading, so a missing or unopenable file leaves an empty
			// history.
			m_listMsg.Clear();
			UpdateFormat();

			TclFileHandle file = new TclFileHandle();
			if (!App.FileIo.Open(file, App.Platform.GetAppDataDir()+"S1274.MsgHstV2", TclFileIo.EFileOpenMode.ReadExisting))
				return;
			uint nCnt = 0;
			App.FileIo.ReadUnicode(file, "CntMsg", ref nCnt);

			// ab hier erst Werte lesen, HW-ID u. ä. müssen ja eingelesen sein, dann geht die Zeitersparnis richtig auf
			App.FileIo.ReadValuePosition	= App.FileIo.GetPosition(file);
			// 13 equals the number of keys Save writes per message, so the two must change
			// together.
			App.FileIo.ReadValueMaxLines	= 13;

			for (int i = 0; i < nCnt; i++)
			{
				ValueMessage ms = new ValueMessage(TclValueBase.ECategory.Error, "");
				uint u = 0;
				App.FileIo.ReadUnicode(file, i.ToString() + ".Category", ref u);
				ms.Category = (TclValueBase.ECategory)u;
				ushort uNr = 0;
				App.FileIo.ReadUnicode(file, i.ToString() + ".Id", ref uNr);
				ms.Id = uNr;
				// Each value starts from a default. A message whose timestamp keys are all absent
				// gets 2000-01-01 01:01:01.
				uint nAddr = 1;
				App.FileIo.ReadUnicode(file, i.ToString() + ".Address", ref nAddr);
				ms.Address = nAddr;
				string str = "";
				App.FileIo.ReadUnicode(file, i.ToString() + ".Location", ref str);
				ms.Location = str;
				str = "";
				App.FileIo.ReadUnicode(file, i.ToString() + ".LocationDetail", ref str);
				ms.LocationDetail = str;
				str = "";
				App.FileIo.ReadUnicode(file, i.ToString() + ".Name", ref str);
				ms.Name = str;
				str = "";
				App.FileIo.ReadUnicode(file, i.ToString() + ".Text", ref str);
				ms.Text = str;
				uint uYr = 2000;
				App.FileIo.ReadUnicode(file, i.ToString() + ".TsYear", ref uYr);
				uint uM = 1;
				App.FileIo.ReadUnicode(file, i.ToString() + ".TsMonth", ref uM);
				uint uD = 1;
				App.FileIo.ReadUnicode(file, i.ToString() + ".TsDay", ref uD);
				uint uH = 1;
				App.FileIo.ReadUnicode(file, i.ToString() + ".TsHour", ref uH);
				uint uMin = 1;
				App.FileIo.ReadUnicode(file, i.ToString() + ".TsMinute", ref uMin);
				uint uS = 1;
				App.FileIo.ReadUnicode(file, i.ToString() + ".TsSecond", ref uS);
				// The DateTime constructor throws if the stored parts do not form a valid date and
				// time.
				ms.TimeStamp = new DateTime((int)uYr, (int)uM, (int)uD, (int)uH, (int)uMin, (int)uS);
				m_listMsg.Add(ms);
				App.FileIo.ReadValuePosition = App.FileIo.GetPosition(file);
			}
			App.FileIo.Close(file);

			// Reset after reading so that later reads through App.FileIo are not bounded by these
			// settings.
			App.FileIo.ReadValuePosition	= 0;
			App.FileIo.ReadValueMaxLines	= 0;
		}

		public void Run()
		{
		}

		private void MessageHistory_Activated(object sender, System.EventArgs e)
		{
			// The image list is assigned on every activation, before the rebuild that uses its
			// indices.
			m_lvMsg.SmallImageList = App.theApp.GetImageListErrWarStpInf();
			UpdateControls();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Form is not disposed but just hidden
			e.Cancel = true;
			// Closing is cancelled and the form is only hidden, so the list and log survive and
			// ShowHide can show them again.
			App.theApp.BringToFront();
			Hide();
		}
	
		private void CategoryChanged(object sender, System.EventArgs e)
		{
			UpdateControls();
		}

		private void m_btnHstClear_Click(object sender, System.EventArgs e)
		{
			DialogYesNo dlg = new DialogYesNo(App.Str.MsgAskDeleteMsgHst.Text);
			dlg.Text = " ";
			if (dlg.ShowDialog() == DialogResult.Yes)
			{
				// Only the in-memory list is cleared; the file keeps the old entries until the
				// next Save.
				m_listMsg.Clear();
				UpdateControls();
			}
		}

		private void m_btnLogClear_Click(object sender, System.EventArgs e)
		{
			// Clears only the log text box; the message history is untouched.
			m_txtLog.Clear();
		}
	}
}
