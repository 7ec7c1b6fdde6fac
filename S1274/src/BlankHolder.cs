/*
 * Shows one blank holder as a selectable row with a number, a name and a picture chosen from the
 * holder number and the machine type. A click on the row or any child toggles its selection and
 * raises SelectChanged, while hovering adds a lighter preselection highlight. Both flags feed
 * UpdateSelection, which alone sets the colours, and selection wins over preselection.
 */
using System;
using System.Windows.Forms;

namespace S1274
{
  public partial class BlankHolder : UserControl
  {
    private int m_nNbr;
    private bool m_bSelected;
    private bool m_bPreSelected;

    /// <summary>
    /// Raised after a click has toggled the selection, with this control as sender; setting
    /// Selected in code does not raise it.
    /// </summary>
    public delegate void dgt_SelectChanged(object sender);
    public event dgt_SelectChanged SelectChanged;

    public int Nbr { get { return m_nNbr; } }

    /// <summary>
    /// Setting this repaints the row but raises no SelectChanged, so an owner can change it from
    /// its own handler without looping back.
    /// </summary>
    public bool Selected
    {
      get
      {
        return m_bSelected;
      }
      set
      {
        m_bSelected = value;
        UpdateSelection();
      }
    }

    /// <summary>
    /// Numbers 61 and 71 are variants with their own pictures; on a CS machine only 1 to 6 have a
    /// picture and any other number hides it, while elsewhere an unlisted number keeps the
    /// designer's default image.
    /// </summary>
    public BlankHolder(int nNbr)
    {
      InitializeComponent();
      m_nNbr = nNbr;
      m_lblNbr.Text = App.Str.GetBlankHolderIdString(m_nNbr);
      m_lblName.Text = App.Str.GetBlankHolderNameString(m_nNbr, false, true);
      if (App.Config.MachineTypeCS)
      {
        if (m_nNbr == 1)
          m_pbBlankholder.Image = Properties.Resources.BLH_CS_1;
        else if (m_nNbr == 2)
          m_pbBlankholder.Image = Properties.Resources.BLH_CS_2;
        else if (m_nNbr == 3)
          m_pbBlankholder.Image = Properties.Resources.BLH_CS_3;
        else if (m_nNbr == 4)
          m_pbBlankholder.Image = Properties.Resources.BLH_CS_4;
        else if (m_nNbr == 5)
          m_pbBlankholder.Image = Properties.Resources.BLH_CS_5;
        else if (m_nNbr == 6)
          m_pbBlankholder.Image = Properties.Resources.BLH_CS_6;
        else
          m_pbBlankholder.Visible = false;
      }
      else
      {
        if (m_nNbr == 1)
          m_pbBlankholder.Image = Properties.Resources.BLH_1;
        else if (m_nNbr == 2)
          m_pbBlankholder.Image = Properties.Resources.BLH_2;
        else if (m_nNbr == 3)
          m_pbBlankholder.Image = Properties.Resources.BLH_3;
        else if (m_nNbr == 4)
          m_pbBlankholder.Image = Properties.Resources.BLH_4;
        else if (m_nNbr == 5)
          m_pbBlankholder.Image = Properties.Resources.BLH_5;
        else if (m_nNbr == 6)
          m_pbBlankholder.Image = Properties.Resources.BLH_6;
        else if (m_nNbr == 61)
          m_pbBlankholder.Image = Properties.Resources.BLH_6a;
        else if (m_nNbr == 7)
          m_pbBlankholder.Image = Properties.Resources.BLH_7;
        else if (m_nNbr == 71)
          m_pbBlankholder.Image = Properties.Resources.BLH_7a;
        else if (m_nNbr == 8)
          m_pbBlankholder.Image = Properties.Resources.BLH_8;
      }
    }

    /// <summary>
    /// Selected gives the OEM on colour with white text, otherwise preselected gives a lighter
    /// shade of it with black text, otherwise the plain WhiteSmoke background.
    /// </summary>
    private void UpdateSelection()
    {
      if (m_bSelected)
      {
        BackColor = Oem.ColorOn;
        m_lblNbr.ForeColor = System.Drawing.Color.White;
        m_lblName.ForeColor = System.Drawing.Color.White;
      }
      else if (m_bPreSelected)
      {
        BackColor = System.Windows.Forms.ControlPaint.Light(Oem.ColorOn);
        m_lblNbr.ForeColor = System.Drawing.Color.Black;
        m_lblName.ForeColor = System.Drawing.Color.Black;
      }
      else
      {
        BackColor = System.Drawing.Color.WhiteSmoke;
        m_lblNbr.ForeColor = System.Drawing.Color.Black;
        m_lblName.ForeColor = System.Drawing.Color.Black;
      }
    }

    /// <summary>
    /// Shared by the control and its children, so a click anywhere on the row flips the selection
    /// once.
    /// </summary>
    private void OnSelectChanged(object sender, EventArgs e)
    {
      m_bSelected = !m_bSelected;
      UpdateSelection();
      SelectChanged.Invoke(this);
    }

    /// <summary>
    /// Each child raises its own enter and leave, so the guard skips a repaint when the row is
    /// already preselected; focus is taken either way.
    /// </summary>
    private void OnMouseEnter(object sender, EventArgs e)
    {
      if (m_bPreSelected)
      {
        Focus();
        return;
      }

      m_bPreSelected = true;
      UpdateSelection();
      Focus();
    }

    private void OnMouseLeave(object sender, EventArgs e)
    {
      if (!m_bPreSelected) return;

      m_bPreSelected = false;
      UpdateSelection();
    }
  }
}
