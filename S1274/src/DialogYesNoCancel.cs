using System;
using System.Drawing;
using System.Windows.Forms;

namespace S1274
{
	/// <summary>
	/// DialogYesNo with a third button: Cancel (also on Escape). ShowDialog returns Yes, No or Cancel.
	/// </summary>
	public class DialogYesNoCancel : DialogYesNo
	{
		private Button m_btnCancel = new Button();

		public DialogYesNoCancel(string strMessage) : base(strMessage)
		{
			Button btnNo = (Button)CancelButton;
			ClientSize = new Size(ClientSize.Width + 122, ClientSize.Height);
			m_btnCancel.Anchor = AnchorStyles.Bottom;
			m_btnCancel.DialogResult = DialogResult.Cancel;
			m_btnCancel.FlatStyle = FlatStyle.System;
			m_btnCancel.Name = "m_btnCancel";
			m_btnCancel.Size = btnNo.Size;
			m_btnCancel.TabIndex = 2;
			Controls.Add(m_btnCancel);
			CancelButton = m_btnCancel;
			// Placed on Load, after the Yes and No buttons have followed the wider form.
			Load += delegate
			{
				m_btnCancel.Location = new Point(btnNo.Right + 6, btnNo.Top);
				m_btnCancel.Text = App.Str.Cancel.Text;
			};
		}
	}
}
