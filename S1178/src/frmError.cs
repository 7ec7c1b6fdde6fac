/*
 * Read-only error window whose ErrorText property fills a docked multiline text box and then
 * clears any selection, so the text is not shown highlighted.
 */
using System.Windows.Forms;

namespace S1178
{
  public partial class FrmError : Form
  {
    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public string ErrorText
    {
      get { return m_tbxText.Text; }
      set 
      { 
        m_tbxText.Text = value; 
        m_tbxText.DeselectAll(); 
        m_tbxText.SelectionLength = 0; 
      }
    }

    public FrmError()
    {
      InitializeComponent();
    }
  }
}
