/*
 * Status bar control that acts as one of the application's modules, registered in App.Modules when
 * it is built. Run refreshes the status text, tool-length label, tool LEDs and reconnect button
 * from App.Data flags. It then shows or hides the Position tab and brings the messages tab forward
 * when an error, stop or warning appears. The one persisted setting records whether the Position
 * tab was chosen, so that AdjustItems can restore that choice when the tab comes back.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.ServiceModel;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
  public partial class Stat : UserControl,IModule
  {
    /// <summary>
    /// imagelist with the icons for Error, Warning, Infos etc.
    /// Needed by the message listview.
    /// </summary>
    public ImageList ImageListErrWarStpInf { get { return m_tpMessages.ImageListErrWarStpInf; } }


    /// <summary>
    /// Armed by Run while no error is active and another tab is shown, and cleared once the
    /// messages tab has been forced, so the operator can leave the messages tab again while the
    /// same error persists.
    /// </summary>
    private bool m_bWaitErrStpWar = false; // TRUE - wait until user can see error/warning


    /// <summary>
    /// Set on each mouse click on the tab control and saved in the settings; it only takes effect
    /// when AdjustItems reinserts the Position tab.
    /// </summary>
    private bool m_bTabPositionSelected;


    public Stat()
    {
      InitializeComponent();

      // The Position tab starts out removed; AdjustItems inserts it once initialisation is done
      // and the reference is set.
      m_tcStatus.TabPages.Remove(m_tabPosition);

      App.Modules.Add(this);
    }


    public void GetWindow(out Form frmWindow, out UserControl ucWindow) { frmWindow = null; ucWindow = this; }


    public string GetName() { return "Stat"; }


    public void ApplySettings(TclFileHandle file)
    {
      // With no file the current value stays unchanged.
      if (file == null) return;

      // Reads the key "Stat.TabPositionSelected", with false as the default.
      App.FileIo.Read(file, GetName() + ".TabPositionSelected", ref m_bTabPositionSelected, false);
    }

    public void SaveSettings(TclFileHandle file)
    {
      App.FileIo.Write(file, GetName() + ".TabPositionSelected", m_bTabPositionSelected);
    }

    private void AdjustItems()
    {
      // The button is enabled only when no program download is active, the SolveSplErr window is
      // hidden and all three H2CX activity flags are false.
      m_btnReConnect.Enabled = !App.theApp.PrgDownloadActive() && !App.SolveSplErr.Visible
                             && !App.Data.H2CX.vbStatActiveSrvCtrl.Value
                             && !App.Data.H2CX.vbStatActivePrgSelect.Value && !App.Data.H2CX.vbStatActivePrgInfo.Value;

      // Without finished initialisation or a set reference, the Position tab is removed and the
      // return skips the reinsertion below.
      if (!App.Data.HMI.vbStatInitOk.Value || !App.Data.C2H.vbStatMscRefSet.Value)
      {
        m_tcStatus.TabPages.Remove(m_tabPosition);
        return;
      }

      if (m_tcStatus.TabPages.IndexOf(m_tabPosition) < 0)
      {
        // Inserted directly after the messages tab (IndexOf + 1); a tab that is already present is
        // left alone, so the user's current selection is not overridden.
        m_tcStatus.TabPages.Insert(m_tcStatus.TabPages.IndexOf(m_tabMessages) + 1, m_tabPosition);
        if (m_bTabPositionSelected) m_tcStatus.SelectedTab = m_tabPosition;
      }
    }

    /// <summary>
    /// Refresh text of Stp/War/Err.
    /// </summary>
    public void RefreshErrWarStpInf()
    {
      m_tpMessages.RefreshMessages();
    }

    public void UpdateControls()
    {
    }
    
    /// <summary>
    /// The first true flag in this chain sets the status text, so order is priority. For example,
    /// with a tool change and a position warning both active, the tool change text is shown. With
    /// no flag set, the Ready string is used.
    /// </summary>
    private void UpdateIndicators()
    {
      // initialization
      if (App.Data.HMI.vbInfInit.Value)
      {
        m_lblStatus.Text = App.Data.HMI.vbInfInit.Text;
      }

      // connection error
      else if (App.Data.HMI.vbErrConnection.Value || App.Data.HMI.vbErrConnectionBusy.Value)
      {
        m_lblStatus.Text = App.Data.HMI.vbErrConnection.Text;
      }

      // transfer timeout.
      else if (App.Data.HMI.vbErrTransferTimeoutRx.Value)
      {
        m_lblStatus.Text = App.Data.HMI.vbErrTransferTimeoutRx.Text;
      }

      // Reference message
      else if (App.Data.C2H.vbInfMscRef.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbInfMscRef.Text;
      }

      // Tool change.
      else if (App.Data.C2H.vbStatRunToolChange.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbStatRunToolChange.Text;
      }

      // Reference stop motion.
      else if (App.Data.C2H.vbStpMscRef.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbStpMscRef.Text;
      }

      // Warning message
      else if (App.Data.C2H.vbWarPosPrg.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbWarPosPrg.Text;
      }

      // Error/ Stop-motion
      else if (App.Data.C2H.vbStatAnyErrStpWar.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbStatAnyErrStpWar.Text;
      }
      // download active
      else if (App.Data.H2CX.vbStatPrgDownload.Value)
      {
        m_lblStatus.Text = App.Data.H2CX.vbStatPrgDownload.Text;
      }

      // running milling
      else if (App.Data.C2H.vbInfRunPrg.Value)
      {
        m_lblStatus.Text = App.Data.C2H.vbInfRunPrg.Text;
      }

      // Ready
      else
      {
        m_lblStatus.Text = App.Str.Ready.Text;
      }

      // tool length
      if (App.Data.H2C.vbDisableTl.Value)
      {
        m_lblToolLen.Text = App.Str.ToolLenDisabled.Text;
      }
      else
      {
        m_lblToolLen.Text = App.Str.ToolLen.Text;

        m_lblToolLen.Text += " = ";

        if (App.Data.C2H.vbStatToolLenValid.Value)
        {
          // The raw value is divided by 1000 and shown as mm, formatted by the current culture.
          // For example, 1340 gives "+1.34 mm" and -1340 gives "-1.34 mm".
          double fLe = App.Data.C2H.vnToolLen.Value / 1000.0;
          // A plus sign is added only from 0.01 upward, so a zero length shows unsigned; negatives
          // get their minus from the formatting.
          if (fLe >= 0.01)
            m_lblToolLen.Text += "+";

          m_lblToolLen.Text += fLe.ToString("F2");
          m_lblToolLen.Text += " mm";
        }
        else
        {
          m_lblToolLen.Text += App.Str.ToolLenUnknown.Text;
        }
      }
      m_lblToolLen.Visible = App.Data.HMI.vbStatInitOk.Value;


      // Tool-Indicator
      m_ledTool1.Value = App.Data.C2H.vnTool.Value == 1;
      // At most one LED lights, the one whose number equals vnTool; values outside 1 to 6 light
      // none.
      m_ledTool2.Value = App.Data.C2H.vnTool.Value == 2;
      m_ledTool3.Value = App.Data.C2H.vnTool.Value == 3;
      m_ledTool4.Value = App.Data.C2H.vnTool.Value == 4;
      m_ledTool5.Value = App.Data.C2H.vnTool.Value == 5;
      m_ledTool6.Value = App.Data.C2H.vnTool.Value == 6;

      m_ledTool1.Visible = App.Data.HMI.vbStatInitOk.Value;
      m_ledTool2.Visible = App.Data.HMI.vbStatInitOk.Value;
      m_ledTool3.Visible = App.Data.HMI.vbStatInitOk.Value;
      m_ledTool4.Visible = App.Data.HMI.vbStatInitOk.Value;
      m_ledTool5.Visible = App.Data.HMI.vbStatInitOk.Value;
      m_ledTool6.Visible = App.Data.HMI.vbStatInitOk.Value;

      // Shown only when the network address range spans more than one address and initialisation
      // is done.
      m_btnReConnect.Visible = App.Network.AddrMin != App.Network.AddrMax && App.Data.HMI.vbStatInitOk.Value;
      // The caption is the name of the machine at the current receive/transmit address, passed
      // through GetLimitedLengthNameUnicode(15).
      m_btnReConnect.Text    = App.Network.Machines[App.RxTx.AddrMsc].GetLimitedLengthNameUnicode(15);
    }

    public void UpdateMessages()
    {
      m_tpMessages.UpdateMessages();
    }

    public void Run()
    {
      UpdateIndicators();
      AdjustItems();

      // Hold that error or warning on screen so the operator realy can not miss it!
      bool bErrStpWar = App.Data.C2H.vbStatAnyErrStpWar.Value
                     || App.Data.HMI.vbErrConnection.Value || App.Data.HMI.vbErrConnectionBusy.Value
                     || App.Data.HMI.vbErrTransferTimeoutRx.Value || App.Data.HMI.vbErrTransferTimeoutTx.Value;
      // No error active and the operator is on another tab: arm the forced switch for the next
      // error.
      if (!bErrStpWar && m_tcStatus.SelectedTab != m_tabMessages) m_bWaitErrStpWar = true;
      // A new error or a connection or timeout fault, while armed, selects the messages tab once
      // and disarms.
      if (bErrStpWar && m_bWaitErrStpWar)
      {
        m_tcStatus.SelectedTab = m_tabMessages;
        m_bWaitErrStpWar = false;
      }
    }

    private void ControlStatus_Load(object sender, EventArgs e)
    {
      UpdateControls();
    }

    private void m_tcStatus_MouseClick(object sender, MouseEventArgs e)
    {
      // Records whether the Position tab is selected after the click, for SaveSettings and for the
      // next reinsertion.
      m_bTabPositionSelected = m_tcStatus.SelectedTab == m_tabPosition;
    }

    private void m_btnReConnect_Click(object sender, EventArgs e)
    {
      DialogYesNo dlg = new DialogYesNo(App.Str.MsgAskReconnect.Text);
      dlg.Text = App.Str.LocationMsc.Text;
      // Only a Yes answer resets App.theApp.Init; any other result does nothing.
      if (dlg.ShowDialog() == DialogResult.Yes) App.theApp.Init.Reset();
    }
  }

  // -------------------------------------------------
  // -------------------------------------------------
  // -------------------------------------------------

  public interface IModule
  {
    /// <summary>
    /// Each module hands out its window either as a form or as a user control through these out
    /// parameters; both implementations here return a null form and themselves.
    /// </summary>
    void GetWindow(out System.Windows.Forms.Form frmWindow, out System.Windows.Forms.UserControl ucWindow);
    string GetName();
    void ApplySettings(CYNETIX.TclFileHandle file);
    void SaveSettings(CYNETIX.TclFileHandle file);
    void Run();
  };
}
