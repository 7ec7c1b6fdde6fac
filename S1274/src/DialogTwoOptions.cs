/*
 * Asks the user to choose between two labelled options with radio buttons and confirm with OK or
 * Cancel. OptionSelected translates between the radio buttons and the numbers 1 and 2, with 0 for
 * neither, and the constructor fills the texts and the choice before the form is shown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace S1274
{
  public partial class DialogTwoOptions : Form
  {
    public string Message
    {
      get
      {
        return m_lblMessage.Text;
      }

      set
      {
        m_lblMessage.Text = value;
      }
    }

    public string Option1
    {
      get
      {
        return m_rbOption1.Text;
      }

      set
      {
        m_rbOption1.Text = value;
      }
    }

    public string Option2
    {
      get
      {
        return m_rbOption2.Text;
      }

      set
      {
        m_rbOption2.Text = value;
      }
    }

    /// <summary>
    /// Any value other than 1 or 2, such as 0 or 3, clears both buttons, and the getter then
    /// reports 0.
    /// </summary>
    public int OptionSelected
    {
      get
      {
        if (m_rbOption1.Checked)
          return 1;
        if (m_rbOption2.Checked)
          return 2;
        return 0;
      }

      set
      {
        if (value == 1)
        {
          m_rbOption1.Checked = true;
          m_rbOption2.Checked = false;
          return;
        }
        if (value == 2)
        {
          m_rbOption1.Checked = false;
          m_rbOption2.Checked = true;
          return;
        }

        m_rbOption1.Checked = false;
        m_rbOption2.Checked = false;
      }
    }

    public DialogTwoOptions(string strMessage, string strOption1, string strOption2, int nOptionSelected)
    {
      InitializeComponent();
      Message = strMessage;
      Option1 = strOption1;
      Option2 = strOption2;
      OptionSelected = nOptionSelected;
    }

    /// <summary>
    /// Button texts come from App.Str here, replacing the designer's OK and Cancel.
    /// </summary>
    private void DialogTwoOptions_Load(object sender, EventArgs e)
    {
      m_btnOk.Text = App.Str.Ok.Text;
      m_btnCancel.Text = App.Str.Cancel.Text;
      DialogResult = DialogResult.None;
    }

    private void m_btnOk_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
      Close();
    }

    private void m_btnCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// The gradient spans the whole client area, so a resize repaints everything rather than only
    /// the newly exposed strip.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      Invalidate();
    }

    /// <summary>
    /// A zero-sized client area makes the brush constructor throw, and the catch then skips the
    /// fill.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      base.OnPaintBackground(e);
      try
      {
        Rectangle rect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
        using (LinearGradientBrush brush = new LinearGradientBrush(rect, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical))
          e.Graphics.FillRectangle(brush, rect);
      }
      catch
      {
      }
    }
  }
}
