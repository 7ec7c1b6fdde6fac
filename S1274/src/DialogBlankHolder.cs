/*
 * Lets the user pick one blank holder from a scrolling list of BlankHolder rows, one for each
 * holder the OEM settings enable on the current machine type. Each row's SelectChanged goes to
 * OnSelectedChanged, which pushes the clicked number into BlankHolderSelected, whose setter marks
 * the row with that number selected and all others unselected. The caller reads
 * BlankHolderSelected once OK or Cancel has closed the form.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace S1274
{
  public partial class DialogBlankHolder : Form
  {
    private List<BlankHolder> m_listBlankholder = new List<BlankHolder>();
    /// <summary>
    /// Holder number, not list index; a value no row carries leaves every row unselected.
    /// </summary>
    int m_nBlankHolderSelected;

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

    public int BlankHolderSelected
    {
      get
      {
        return m_nBlankHolderSelected;
      }

      set
      {
        m_nBlankHolderSelected = value;
        foreach (BlankHolder e in m_listBlankholder)
        {
          e.Selected = e.Nbr == m_nBlankHolderSelected;
        }
      }

    }

    public DialogBlankHolder(string strMessage, int nBlankHolderSelected)
    {
      InitializeComponent();
      Message = strMessage;

      if (App.Config.MachineTypeCS)
      {
        if (Oem.BlhCs1) m_listBlankholder.Add(new BlankHolder(1));
        if (Oem.BlhCs2) m_listBlankholder.Add(new BlankHolder(2));
        if (Oem.BlhCs3) m_listBlankholder.Add(new BlankHolder(3));
        if (Oem.BlhCs4) m_listBlankholder.Add(new BlankHolder(4));
        if (Oem.BlhCs5) m_listBlankholder.Add(new BlankHolder(5));
        if (Oem.BlhCs6) m_listBlankholder.Add(new BlankHolder(6));
      }
      else
      {
        if (Oem.Blh1) m_listBlankholder.Add(new BlankHolder(1));
        if (Oem.Blh2) m_listBlankholder.Add(new BlankHolder(2));
        if (Oem.Blh3) m_listBlankholder.Add(new BlankHolder(3));
        if (Oem.Blh4) m_listBlankholder.Add(new BlankHolder(4));
        if (Oem.Blh5) m_listBlankholder.Add(new BlankHolder(5));
        if (Oem.Blh6) m_listBlankholder.Add(new BlankHolder(6));
        if (Oem.Blh6a) m_listBlankholder.Add(new BlankHolder(61));
        if (Oem.Blh7) m_listBlankholder.Add(new BlankHolder(7));
        if (Oem.Blh7a) m_listBlankholder.Add(new BlankHolder(71));
        if (Oem.Blh8) m_listBlankholder.Add(new BlankHolder(8));
      }

      // Top-docked controls stack with the last added uppermost, so reversing first leaves the
      // first enabled holder at the top of the panel.
      m_listBlankholder.Reverse();

      foreach (BlankHolder e in m_listBlankholder)
      {
        e.SelectChanged += OnSelectedChanged;
        e.Dock = DockStyle.Top;
        m_pnlBlankHolderList.Controls.Add(e);
      }

      // Runs after the rows are in the list, since the setter only marks rows already present.
      BlankHolderSelected = nBlankHolderSelected;

      m_btnOk.Text = App.Str.Ok.Text;
      m_btnCancel.Text = App.Str.Cancel.Text;
    }

    private void DialogBlankHolder_Load(object sender, EventArgs e)
    {
      DialogResult = DialogResult.None;
    }
    /// <summary>
    /// The click has already toggled the sender, so clicking the selected row again turns it off;
    /// the setter below turns it back on, so a click never leaves the dialog with nothing selected.
    /// </summary>
    private void OnSelectedChanged(object sender)
    {
      BlankHolder BlhSelected = (BlankHolder)sender;
      foreach (BlankHolder e in m_listBlankholder)
      {
        if (e == BlhSelected)
          continue;

        e.Selected = false;
      }

      BlankHolderSelected = BlhSelected.Nbr;
    }

    private void m_btnOk_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
      Close();
    }

    /// <summary>
    /// Also reached by Escape, as this button is the form's CancelButton.
    /// </summary>
    private void m_btnCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      Invalidate();
    }

    /// <summary>
    /// A zero-sized client area makes the LinearGradientBrush constructor throw; the empty catch
    /// then leaves just the base background.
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
