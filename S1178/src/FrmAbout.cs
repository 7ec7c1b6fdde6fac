/*
 * Shows the about dialog; its click handler asks the system to open a web address and ignores any
 * failure from that launch.
 */
using System;
using System.Windows.Forms;

namespace S1178
{
  public partial class FrmAbout : Form
  {
    public FrmAbout()
    {
      InitializeComponent();
    }

    private void m_picBoxTeamLogo_Click(object sender, EventArgs e)
    {
      try
      {
        System.Diagnostics.Process.Start("http://www.vendor.example");
      }
      catch
      {
      }
    }
  }
}
