using System.Collections.Generic;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
	/// <summary>
	/// Positions tab of the machine parameters: workpiece reference, service and tool positions
	/// from App.Data.H2Ccopy, one row each. A double click edits a value (user level and machine
	/// state as in CtrlValue).
	/// </summary>
	public class CtrlParamPos : UserControl
	{
		private ListView m_lvPos = new ListView();
		private Timer m_timerUpdate = new Timer();
		private List<TclValueBase> m_listPos = null;

		public CtrlParamPos()
		{
			m_lvPos.Dock = DockStyle.Fill;
			m_lvPos.View = View.Details;
			m_lvPos.FullRowSelect = true;
			m_lvPos.MultiSelect = false;
			m_lvPos.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			m_lvPos.Columns.Add("Position", 300);
			m_lvPos.Columns.Add("Achse", 150);
			m_lvPos.Columns.Add("Wert", 150, HorizontalAlignment.Right);
			m_lvPos.DoubleClick += m_lvPos_DoubleClick;
			Controls.Add(m_lvPos);

			m_timerUpdate.Interval = 500;
			m_timerUpdate.Tick += delegate { if (Visible) UpdateValues(); };
			m_timerUpdate.Enabled = true;
		}

		private void BuildList()
		{
			var d = App.Data.H2Ccopy;
			m_listPos = new List<TclValueBase>();
			m_listPos.AddRange(d.avnPosWksRef);
			m_listPos.AddRange(d.avnPosService);
			m_listPos.AddRange(new TclValueBase[] { d.vnPosToolX, d.vnPosToolY, d.vnPosToolZ, d.vnPosToolB1, d.vnPosToolBDelta,
				d.vnPosToolBDelta34, d.vnPosToolZDiff, d.vnPosWzeB1 });
			m_listPos.AddRange(d.avnPosTl);
			m_lvPos.Items.Clear();
			foreach (TclValueBase v in m_listPos)
			{
				ListViewItem item = new ListViewItem(new string[] { "", "", "" });
				item.Tag = v;
				m_lvPos.Items.Add(item);
			}
		}

		/// <summary>
		/// Texts may be German or already translated; FindTranslation takes either.
		/// </summary>
		public void UpdatePosListTranslations()
		{
			if (m_listPos == null) BuildList();
			foreach (ListViewItem item in m_lvPos.Items)
			{
				TclValueBase v = (TclValueBase)item.Tag;
				item.SubItems[0].Text = App.Translation.FindTranslation(v.Text);
				item.SubItems[1].Text = App.Translation.FindTranslation(v.Location);
			}
			m_lvPos.Columns[0].Text = App.Translation.FindTranslation("Position");
			m_lvPos.Columns[1].Text = App.Translation.FindTranslation("Achse");
			m_lvPos.Columns[2].Text = App.Translation.FindTranslation("Wert");
			UpdateValues();
		}

		private void UpdateValues()
		{
			if (m_listPos == null) return;
			foreach (ListViewItem item in m_lvPos.Items)
			{
				TclValueBase v = (TclValueBase)item.Tag;
				string str = v.ToString() + " " + v.Unit;
				if (item.SubItems[2].Text != str) item.SubItems[2].Text = str;
			}
		}

		private void m_lvPos_DoubleClick(object sender, System.EventArgs e)
		{
			if (m_lvPos.SelectedItems.Count == 0) return;
			TclValueBase v = (TclValueBase)m_lvPos.SelectedItems[0].Tag;
			if (App.UserLevel < v.MinUserlevel) return;
			Tools.InputValue(ref v, m_lvPos.SelectedItems[0].SubItems[0].Text);
			UpdateValues();
		}
	}
}
