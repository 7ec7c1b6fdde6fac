using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYNETIX
{
	/// <summary>
	/// Text input on the model of TclDialogInputNumeric: a text field, keys for the extra letters
	/// the constructor names (e.g. "ä", "ö", "ü", which a machine keyboard may lack), Delete,
	/// Backspace and Enter. Enter confirms, Escape cancels; the value is written back only on OK.
	/// </summary>
	public class TclDialogInputString : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox m_txtValue;
		private CYNETIX.TclControlBool[] m_abtnLetter;
		private CYNETIX.TclControlBool m_btnDl;
		private CYNETIX.TclControlBool m_btnBs;
		private CYNETIX.TclControlBool m_btnEn;
		private bool m_bNotEmpty;

		public TclDialogInputString(params string[] astrLetter)
		{
			SuspendLayout();
			m_txtValue = new System.Windows.Forms.TextBox();
			m_txtValue.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			m_txtValue.Location = new System.Drawing.Point(4, 4);
			m_txtValue.Size = new System.Drawing.Size(415, 33);
			m_txtValue.TextChanged += delegate { UpdateControls(); };
			Controls.Add(m_txtValue);
			m_abtnLetter = new TclControlBool[astrLetter.Length];
			for (int i = 0; i < astrLetter.Length; i++)
			{
				string strLetter = astrLetter[i];
				m_abtnLetter[i] = NewKey(strLetter, 4 + 58 * i, delegate { DoKey(strLetter); });
			}
			m_btnDl = NewKey("Del", 245, delegate { DoKey("DL"); });
			m_btnBs = NewKey("<-", 303, delegate { DoKey("BS"); });
			m_btnEn = NewKey("OK", 361, delegate { DoKey("EN"); });
			ClientSize = new System.Drawing.Size(423, 104);
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "TclDialogInputString";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Input String";
			KeyDown += TclDialogInputString_KeyDown;
			ResumeLayout(false);
		}

		private TclControlBool NewKey(string strText, int nX, System.EventHandler evValueTrue)
		{
			TclControlBool btn = new TclControlBool();
			btn.ColorOff = System.Drawing.SystemColors.Control;
			btn.ColorOn = System.Drawing.Color.DodgerBlue;
			btn.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
			btn.Location = new System.Drawing.Point(nX, 44);
			btn.Size = new System.Drawing.Size(54, 54);
			btn.Text = strText;
			btn.Translateable = false;
			btn.TextColorOff = System.Drawing.SystemColors.ControlText;
			btn.TextColorOn = System.Drawing.SystemColors.ControlText;
			btn.ValueTrue += evValueTrue;
			Controls.Add(btn);
			return btn;
		}

		/// <summary>
		/// Edits a TclValue&lt;string&gt; (masked when the value is a password); false on cancel
		/// or for any other value type.
		/// </summary>
		public bool Get(TclValueBase tValue, string strTitle)
		{
			TclValue<string> tValueString = tValue as TclValue<string>;
			if (tValueString == null)
			{
				return false;
			}
			string strValue = tValueString.Value;
			if (!Get(ref strValue, strTitle, tValue.GetPassword(), false))
			{
				return false;
			}
			tValueString.Value = strValue;
			return true;
		}

		/// <summary>
		/// bPassword shows '*' for every character; bNotEmpty refuses Enter on an empty text.
		/// </summary>
		public bool Get(ref string strValue, string strTitle, bool bPassword, bool bNotEmpty)
		{
			Text = strTitle;
			m_bNotEmpty = bNotEmpty;
			m_txtValue.PasswordChar = bPassword ? '*' : '\0';
			m_txtValue.Text = strValue ?? "";
			m_txtValue.SelectAll();
			UpdateControls();
			if (ShowDialog() != DialogResult.OK)
			{
				return false;
			}
			strValue = m_txtValue.Text;
			return true;
		}

		private void UpdateControls()
		{
			m_btnEn.Enabled = !(m_bNotEmpty && m_txtValue.Text.Length == 0);
			m_btnBs.Enabled = m_txtValue.Text.Length != 0;
			m_btnDl.Enabled = m_txtValue.Text.Length != 0;
		}

		/// <summary>
		/// "EN" Enter, "DL" Delete, "BS" Backspace; any other text replaces the selection.
		/// </summary>
		public void DoKey(string strKey)
		{
			if (strKey == "EN")
			{
				if (m_btnEn.Enabled)
				{
					DialogResult = DialogResult.OK;
					Close();
				}
			}
			else if (strKey == "DL")
			{
				m_txtValue.Text = "";
			}
			else if (strKey == "BS")
			{
				int nStart = m_txtValue.SelectionStart;
				if (m_txtValue.SelectionLength > 0)
				{
					m_txtValue.SelectedText = "";
				}
				else if (nStart > 0)
				{
					m_txtValue.Text = m_txtValue.Text.Remove(nStart - 1, 1);
					m_txtValue.SelectionStart = nStart - 1;
				}
			}
			else
			{
				m_txtValue.SelectedText = strKey;
			}
			m_txtValue.Focus();
		}

		private void TclDialogInputString_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				DoKey("EN");
				e.Handled = true;
			}
			if (e.KeyCode == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;
				Close();
				e.Handled = true;
			}
		}
	}
}
