/*
 * Shows the machine status in a user control. The status line text is picked by priority from the
 * HMI, C2H and H2CX flags. Below it are the blank and tool length labels, up to ten tool LEDs, a
 * reconnect button and a tab control with a messages tab and a position tab. The constructor
 * registers the control in App.Modules, and the IModule methods supply its window, its name and
 * its settings. Run refreshes the indicators first, then AdjustItems shows or hides the position
 * tab, and finally Run brings the messages tab forward when errors, stops, warnings or active HMI
 * information appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
  public partial class Stat : UserControl, IModule
  {
    #region Properties
    public ImageList ImageListErrWarStpInf => m_tpMessages.ImageListErrWarStpInf;
    #endregion

    #region Construction and Destruction
    public Stat()
    {
      // InitializeComponent has to run before the tab page is removed, because the tab pages are
      // created there.
      InitializeComponent();

      // The position tab is only shown after initialization.
      m_tcStatus.TabPages.Remove(m_tabPosition);

      App.Modules.Add(this);
    }
    #endregion

    #region IModule members
    /// <summary>
    /// This module has no separate form, so only the control itself is returned as its window.
    /// </summary>
    public void GetWindow(out Form frmWindow, out UserControl ucWindow)
    {
      frmWindow = null;
      ucWindow  = this;
    }

    public string GetName()
    {
      // This name is also the key prefix for the settings, giving the key
      // "Stat.TabPositionSelected".
      return "Stat";
    }

    public void ApplySettings(TclFileHandle file)
    {
      // A null file leaves m_bTabPositionSelected at its current value.
      if (file == null)
      {
        return;
      }

      // The value read here only takes effect once AdjustItems inserts the position tab again.
      App.FileIo.Read(file, /*Key*/ GetName() + ".TabPositionSelected", /*ref value*/ ref m_bTabPositionSelected, /*default value*/ false);
    }

    public void SaveSettings(TclFileHandle file)
    {
      App.FileIo.Write(file, /*Key*/ GetName() + ".TabPositionSelected", /*value*/ m_bTabPositionSelected);
    }
    #endregion

    /// <summary>
    /// Set to true while no messages are pending and another tab is shown. Run uses it so the
    /// messages tab is selected once each time messages appear, not forced on every call.
    /// </summary>
    private bool m_bWaitErrStpWar;
    /// <summary>
    /// True when the user last clicked onto the position tab. It is loaded and saved with the
    /// settings and cleared by AdjustItems if errors block restoring it.
    /// </summary>
    private bool m_bTabPositionSelected;

    /// <summary>
    /// Called from Run after UpdateIndicators, on every cycle.
    /// </summary>
    private void AdjustItems()
    {
      // The button to reconnect the machine is only visible on the stat tab because there is more room to display the message.
      m_btnReconnect.Enabled = !App.theApp.PrgDownloadActive() && !App.SolveSplErr.Visible && !App.Data.H2CX.vbStatActiveSrvCtrl.Value && !App.Data.H2CX.vbStatActivePrgSelect.Value && !App.Data.H2CX.vbStatActivePrgInfo.Value;

      // Until initialization is OK and the machine reference is set, the position tab is removed
      // on each call and nothing more is done.
      if (!App.Data.HMI.vbStatInitOk.Value || !App.Data.C2H.vbStatMscRefSet.Value)
      {
        m_tcStatus.TabPages.Remove(m_tabPosition);
        return;
      }

      // The position tab is available after initialization.
      if (m_tcStatus.TabPages.IndexOf(m_tabPosition) < 0)
      {
        // Inserts the position tab directly after the messages tab. With the messages tab at index
        // 0, it goes in at index 1.
        m_tcStatus.TabPages.Insert(m_tcStatus.TabPages.IndexOf(m_tabMessages) + 1, m_tabPosition);


        // The remembered position tab is only restored when no error or stop is active. Otherwise
        // the choice is dropped so the messages tab stays selected.
        if (m_bTabPositionSelected && !App.Data.C2H.vbStatAnyErrStp.Value)
        {
          m_tcStatus.SelectedTab = m_tabPosition;
        }
        else
        {
          m_bTabPositionSelected = false;
        }
      }
    }

    public ListView GetMessageList()
    {
      return m_tpMessages.GetMessageList();
    }

    public void RefreshErrWarStpInf()
    {
      m_tpMessages.RefreshMessages();
    }

    /// <summary>
    /// Has an empty body; the Load handler calls it.
    /// </summary>
    public void UpdateControls()
    {
    }

    private void UpdateIndicators()
    {
      #region Status
      // The first true flag in this chain sets the text, so the order is the priority. Init
      // information comes first, then connection errors, receive timeout, machine reference and so
      // on, with the ready text as the fallback.
      if (App.Data.HMI.vbInfInit.Value)
      {
        m_lblStatus.Text = App.Data.HMI.vbInfInit.Text;
      }
      else if (App.Data.HMI.vbErrConnection.Value ||
               App.Data.HMI.vbErrConnectionBusy.Value)
      {
        m_lblStatus.Text = App.Data.HMI.vbErrConnection.Text;
      }
      else if (App.Data.HMI.vbErrTransferTimeoutRx.Value)
      {
        m_lblStatus.Text = App.Data.HMI.vbErrTransferTimeoutRx.Text;
      }
      else if (App.Data.C2H.vbInfMscRef.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbInfMscRef.Text;
      }
      else if (App.Data.C2H.vbStatRunToolChange.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbStatRunToolChange.Text;
      }
      else if (App.Data.C2H.vbStatRunBlankChange.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbStatRunBlankChange.Text;
      }
      else if (App.Data.C2H.vbStpMscRef.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbStpMscRef.Text;
      }
      else if (App.Data.C2H.vbWarPosPrg.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbWarPosPrg.Text;
      }
      else if (App.Data.C2H.vbStatAnyErrStpWar.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbStatAnyErrStpWar.Text;
      }
      else if (App.Data.H2CX.vbStatPrgDownload.Value)
      {
        m_lblStatus.Text = App.Data.H2CX.vbStatPrgDownload.Text;
      }
      else if (App.Data.C2H.vbInfRunPrg.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbInfRunPrg.Text;
      }
      else
      {
        m_lblStatus.Text = App.Str.Ready.Text;
      }

      m_lblBlank.Text    = (App.Str.Blank?.ToString() + ": " + App.Data.C2H.vnBlank);
      // The blank label only shows once initialization is OK and the configuration reports
      // BcAvailable.
      m_lblBlank.Visible = App.Data.HMI.vbStatInitOk.Value && App.Config.BcAvailable;
      #endregion

      #region Tool length
      if (App.Data.H2C.vbDisableTl.Value)
      {
        m_lblToolLen.Text      = App.Str.ToolLenDisabled.Text;
        m_lblToolLen.ForeColor = Color.Black;
      }
      else if (App.Data.C2H.vbErrToolLenTooShortTake.Value ||
               App.Data.C2H.vbErrToolLenTooLongTake.Value)
      {
        // The raw value is divided by 1000 to give millimetres. For example, 1340 gives "+1.34 mm"
        // and -1340 gives "-1.34 mm" with the sign from ToString. A value of 0 shows "0.00" with
        // no plus sign.
        double dToolLenError = (double)App.Data.C2H.vnToolLenError.Value / 1000;
        m_lblToolLen.Text    = App.Str.ToolLen.Text + " = ";
        if (dToolLenError > 0.0)
        {
          m_lblToolLen.Text += "+";
        }
        m_lblToolLen.Text += dToolLenError.ToString("F2");
        m_lblToolLen.Text += " mm";
        m_lblToolLen.ForeColor = Color.Red;
      }
      else
      {
        m_lblToolLen.Text = App.Str.ToolLen.Text + " = ";
        if (App.Data.C2H.vbStatToolLenValid.Value)
        {
          // Scaled the same way as the error value, shown in black. If the length is not valid,
          // the unknown text is shown instead.
          double dToolLen   = (double)App.Data.C2H.vnToolLen.Value / 1000;
          if (dToolLen > 0.0)
          {
            m_lblToolLen.Text += "+";
          }
          m_lblToolLen.Text += dToolLen.ToString("F2");
          m_lblToolLen.Text += " mm";
        }
        else
        {
          m_lblToolLen.Text += App.Str.ToolLenUnknown.Text;
        }
        m_lblToolLen.ForeColor = Color.Black;
      }
      m_lblToolLen.Visible = App.Data.HMI.vbStatInitOk.Value;
      #endregion

      #region Tool
      m_ledTool1.Text = Tools.GetToolLocation(1);
      m_ledTool2.Text = Tools.GetToolLocation(2);
      m_ledTool3.Text = Tools.GetToolLocation(3);
      m_ledTool4.Text = Tools.GetToolLocation(4);
      m_ledTool5.Text = Tools.GetToolLocation(5);
      m_ledTool6.Text = Tools.GetToolLocation(6);
      m_ledTool7.Text = Tools.GetToolLocation(7);
      m_ledTool8.Text = Tools.GetToolLocation(8);
      m_ledTool9.Text = Tools.GetToolLocation(9);
      m_ledTool10.Text = Tools.GetToolLocation(10);

      // Only the LED whose number equals vnTool is lit. A tool number of 0 or above 10 lights none
      // of them.
      m_ledTool1.Value = (App.Data.C2H.vnTool.Value == 1);
      m_ledTool2.Value = (App.Data.C2H.vnTool.Value == 2);
      m_ledTool3.Value = (App.Data.C2H.vnTool.Value == 3);
      m_ledTool4.Value = (App.Data.C2H.vnTool.Value == 4);
      m_ledTool5.Value = (App.Data.C2H.vnTool.Value == 5);
      m_ledTool6.Value = (App.Data.C2H.vnTool.Value == 6);
      m_ledTool7.Value = (App.Data.C2H.vnTool.Value == 7);
      m_ledTool8.Value = (App.Data.C2H.vnTool.Value == 8);
      m_ledTool9.Value = (App.Data.C2H.vnTool.Value == 9);
      m_ledTool10.Value = (App.Data.C2H.vnTool.Value == 10);

      m_ledTool1.Visible = App.Data.HMI.vbStatInitOk.Value;
      m_ledTool2.Visible = App.Data.HMI.vbStatInitOk.Value;
      m_ledTool3.Visible = App.Data.HMI.vbStatInitOk.Value;
      m_ledTool4.Visible = App.Data.HMI.vbStatInitOk.Value;
      m_ledTool5.Visible = App.Data.HMI.vbStatInitOk.Value;
      m_ledTool6.Visible = App.Data.HMI.vbStatInitOk.Value;
      // LEDs 7 to 10 appear only when Tools.GetToolCnt reports at least that many tools; LEDs 1 to
      // 6 depend on initialization alone.
      m_ledTool7.Visible = App.Data.HMI.vbStatInitOk.Value && Tools.GetToolCnt() >=  7;
      m_ledTool8.Visible = App.Data.HMI.vbStatInitOk.Value && Tools.GetToolCnt() >=  8;
      m_ledTool9.Visible = App.Data.HMI.vbStatInitOk.Value && Tools.GetToolCnt() >=  9;
      m_ledTool10.Visible = App.Data.HMI.vbStatInitOk.Value && Tools.GetToolCnt() >= 10;
      #endregion

      #region Reconnect
      // The button is shown only when the network address range holds more than one address
      // (AddrMin differs from AddrMax).
      m_btnReconnect.Visible = (App.Network.AddrMin != App.Network.AddrMax) && App.Data.HMI.vbStatInitOk.Value;
      // The current machine's name is shortened to 15 characters to fit the button.
      m_btnReconnect.Text = App.Network.Machines[App.RxTx.AddrMsc].GetLimitedLengthNameUnicode(15);
      #endregion
    }

    public void UpdateMessages()
    {
      m_tpMessages.UpdateMessages();
    }

    public void Run()
    {
      UpdateIndicators();
      AdjustItems();

      // Set when any boolean HMI value of category Information is true. The loop stops at the
      // first one found.
      bool bContainActiveInfo = false;

      // Look for an active information.
      foreach (TclValueBase v in App.Data.HMI)
      {
        if ((v is TclValue<bool>) && (v.Category == TclValueBase.ECategory.Information) && ((TclValue<bool>)v).Value)
        {
          bContainActiveInfo = true;
          break;
        }
      }

      bool bContainErrorMessages = App.Data.C2H.vbStatAnyErrStpWar.Value | bContainActiveInfo;

      // Don't automatically select the message tab if there are no error messages.
      if (!bContainErrorMessages && (m_tcStatus.SelectedTab != m_tabMessages))
      {
        // Check if error, stop or warning is activated or cleared.
        m_bWaitErrStpWar = true;
      }

      // When messages are present and the flag was armed, the messages tab is selected and the
      // flag is cleared. The user can then switch tabs again until the messages clear and
      // reappear.
      if (bContainErrorMessages)
      {
        // Check if an new error, stop or warning is arrived.
        if (m_bWaitErrStpWar == true)
        {
          m_tcStatus.SelectedTab =  m_tabMessages;

          m_bWaitErrStpWar       = false;
        }
      }
    }

    private void ControlStatus_Load(object sender, EventArgs e)
    {
      UpdateControls();
    }

    private void m_tcStatus_MouseClick(object sender, MouseEventArgs e)
    {
      // Remember the last used tab.
      m_bTabPositionSelected = m_tcStatus.SelectedTab == m_tabPosition;
    }

    private void m_btnReconnect_Clicked(object sender, EventArgs e)
    {
      DialogYesNo dialog = new DialogYesNo(App.Str.MsgAskReconnect.Text);
      
      dialog.Text = App.Str.LocationMsc.Text;

      // Ask the user if the reconnection should be done.
      if (dialog.ShowDialog() == DialogResult.Yes)
      {
        // Reconnect the machine.
        App.theApp.Init.Reset();
      }

      // Switches the button back off whether or not the user agreed to the reconnection.
      m_btnReconnect.Value = false;
    }
  }
}
