/*
 * Minimal module user control that adds itself to App.Modules when it is built. Its settings, item
 * and indicator methods have empty bodies; Run calls UpdateIndicators, and Load calls
 * UpdateControls, which calls AdjustItems.
 */
using System;
using System.Windows.Forms;


namespace S1274
{
  public partial class TemplateUserControl : UserControl, IModule
  {
    public TemplateUserControl()
    {
      InitializeComponent();
      App.Modules.Add(this);
    }

    public void GetWindow(out Form frmWindow, out UserControl ucWindow)
    {
      frmWindow = null;
      ucWindow = this;
    }

    public string GetName()
    {
      // Name returned to callers of the IModule interface.
      return "TemplateUserControl";
    }

    public void ApplySettings(CYNETIX.TclFileHandle file)
    {

    }

    public void SaveSettings(CYNETIX.TclFileHandle file)
    {

    }

    private void AdjustItems()
    {
    }

    public void UpdateControls()
    {
      AdjustItems();
    }

    private void UpdateIndicators()
    {
    }

    public void Run()
    {
      UpdateIndicators();
    }


    private void TemplateUserControl_Load(object sender, EventArgs e)
    {
      UpdateControls();
    }
  }
}
