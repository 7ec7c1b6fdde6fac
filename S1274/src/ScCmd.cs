/*
 * A row control for one command of a calibration setup: it holds five axis targets (X, Y, Z, B,
 * A), a speed V and a bitmask of ScData flags, shows them through ScCmdPos and CtrlValue children
 * and check boxes, and saves or loads them under "Cmd[n]." keys. Run is a step machine that moves
 * at most one step per call, so it must be called repeatedly to finish: it copies the values into
 * App.Data.H2CX, waits 250 ms, then holds vbCtrlScDataExecute true for 250 ms. Each click or check
 * box change reports to the owning SetupCalibration through OnCmdSelected. Flag changes go through
 * the Control property so the check boxes and AdjustItems stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EST1275;
using CYNETIX;

namespace S1274
{
  public partial class ScCmd : UserControl
  {
    /// <summary>
    /// Owner that receives OnCmdSelected; set once in the constructor.
    /// </summary>
    private SetupCalibration m_sc;

    /// <summary>
    /// Raw flag word; FileRead writes it directly and then reassigns it through Control so the UI
    /// follows.
    /// </summary>
    private uint             m_nControl;
    /// <summary>
    /// Axis targets bound to the position controls in the constructor; FileRead and FileWrite store
    /// them under the keys X, Y, Z, B and A.
    /// </summary>
    private TclValue<int>    m_vX = new TclValue<int>(TclValueBase.ECategory.eControl, "PosX", 0);
    private TclValue<int>    m_vY = new TclValue<int>(TclValueBase.ECategory.eControl, "PosY", 0);
    private TclValue<int>    m_vZ = new TclValue<int>(TclValueBase.ECategory.eControl, "PosZ", 0);
    private TclValue<int>    m_vB = new TclValue<int>(TclValueBase.ECategory.eControl, "PosB", 0);
    private TclValue<int>    m_vA = new TclValue<int>(TclValueBase.ECategory.eControl, "PosA", 0);
    /// <summary>
    /// The 20 given here is replaced in the constructor, which sets Min 1 and both Max and Value to
    /// vnVMax.
    /// </summary>
    private TclValue<ushort> m_vV = new TclValue<ushort>(TclValueBase.ECategory.eControl, "V", 20);

    //*******************
    // Ausführung    ****
    //*******************
    private int      m_nStepRun;                // Schrittnummer für Tasksequenz
    /// <summary>
    /// Run loads Time with 250 and treats a reading of 0 as the end of the wait.
    /// </summary>
    private TclTimer m_timerRun = new TclTimer();
    private bool     m_bSelected = false;
    /// <summary>
    /// True only while OnSelect runs, so that selecting from a click leaves focus on the clicked
    /// child.
    /// </summary>
    private bool     m_bKeepFocus = false;

    public bool Selected
    {
      get { return m_bSelected; }
      set
      {
        m_bSelected = value;
        if (m_bSelected)
        {
          // A selection from outside OnSelect moves focus to the label; one from a click keeps the
          // focus where it is.
          if (!m_bKeepFocus)
          {
            m_lblV.Focus();
          }
          BackColor = Color.DodgerBlue;
        }
        else
        {
          BackColor = Color.WhiteSmoke;
        }
      }
    }

    public string CmdName
    {
      get { return m_txtName.Text; }
      set { m_txtName.Text = value; }
    }

    public uint Control
    {
      get { return m_nControl; }
      set
      {
        // Setting Checked does not raise the Click handlers wired to these boxes, so this sync
        // cannot loop back into the handlers.
        m_nControl = value;
        m_cbZSave.Checked = (m_nControl & ScData.Z_SAVE)       != 0;
        m_cbRel.Checked   = (m_nControl & ScData.MOVE_RELATIVE) != 0;
        m_cbWks.Checked   = (m_nControl & ScData.ORIGIN_WKS)    != 0;

        AdjustItems();
      }
    }

    public TclValue<int> X { get { return m_vX; } }
    public TclValue<int> Y { get { return m_vY; } }
    public TclValue<int> Z { get { return m_vZ; } }
    public TclValue<int> B { get { return m_vB; } }
    public TclValue<int> A { get { return m_vA; } }

    public TclValue<ushort> V { get { return m_vV; } }

    public ScCmd(SetupCalibration sc)
    {
      // Must run first, since every later line uses the child controls it creates.
      InitializeComponent();
      
      m_sc = sc;

      m_posX.SetAxis(Axis.X, this, m_vX);
      m_posY.SetAxis(Axis.Y, this, m_vY);
      m_posZ.SetAxis(Axis.Z, this, m_vZ);
      m_posB.SetAxis(Axis.B, this, m_vB);
      m_posA.SetAxis(Axis.A, this, m_vA);

      UpdatePos(true);

      m_vV.Unit = "mm/s";
      m_vV.Text = "v";
      m_vV.Min  = 1;
      m_vV.Max  = (ushort)App.Data.H2C.vnVMax.Value;
      m_vV.Value = (ushort)App.Data.H2C.vnVMax.Value;
      m_valV.AssignValue(m_vV);

      // Default mode Z_SAVE; this also runs AdjustItems through the setter.
      Control = ScData.Z_SAVE;
    }

    //==========================================================================
    // Kopiere alle Werte von anderem Kommando
    public void CopyFrom(ScCmd other)
    {
      // Control is set before the positions so they are refreshed for the copied flags before the
      // values arrive.
      CmdName = other.CmdName;
      Control = other.Control;

      UpdatePos(false);
      m_vX.CopyFrom(other.X);
      m_vY.CopyFrom(other.Y);
      m_vZ.CopyFrom(other.Z);
      m_vB.CopyFrom(other.B);
      m_vA.CopyFrom(other.A);

      m_vV.CopyFrom(other.V);
    }

    //==========================================================================
    // Aktuelle Position bzw. Inc-Werte übernehmen
    private void UpdatePos(bool bReset)
    {
      // Passes the flag to all five axes; true is used when the mode changes (constructor,
      // relative or workpiece toggles), false on load, copy or Z-save toggles.
      m_posX.UpdatePos(bReset);
      m_posY.UpdatePos(bReset);
      m_posZ.UpdatePos(bReset);
      m_posB.UpdatePos(bReset);
      m_posA.UpdatePos(bReset);
    }

    //==========================================================================
    // Lese Daten von Datei
    public void FileRead(TclFileHandle File, int nIndex)
    {
      // For nIndex 3 the keys are "Cmd[3].Name", "Cmd[3].X" and so on.
      string sSec = "Cmd["+nIndex.ToString()+"].";
      string sName = "";
      App.FileIo.Read(File, sSec+"Name",    ref sName, "");
      m_txtName.Text = sName;
      App.FileIo.Read(File, sSec+"Control", ref m_nControl, 0u);
      // Reassigning through the property syncs the check boxes and runs AdjustItems.
      Control = m_nControl;
      UpdatePos(false);

      int nPos = 0;
      App.FileIo.Read(File, sSec+"X", ref nPos, 0);
      m_vX.Value = nPos;
                                             
      App.FileIo.Read(File, sSec+"Y", ref nPos, 0);
      m_vY.Value = nPos;
                                            
      App.FileIo.Read(File, sSec+"Z", ref nPos, 0);
      m_vZ.Value = nPos;
                                             
      App.FileIo.Read(File, sSec+"B", ref nPos, 0);
      m_vB.Value = nPos;
                                             
      App.FileIo.Read(File, sSec+"A", ref nPos, 0);
      m_vA.Value = nPos;

      ushort nV = 0;
      App.FileIo.Read(File, sSec+"V", ref nV, (ushort)20);
      // Clamps a stored speed into Min..Max: a stored 0 becomes 1, and a value above vnVMax
      // becomes vnVMax.
      if (nV < m_vV.Min) { nV = m_vV.Min; }
      if (nV > m_vV.Max) { nV = m_vV.Max; }
      m_vV.Value = nV;

      // Second refresh, now that the axis values are loaded.
      UpdatePos(false);
    }

    //==========================================================================
    // Schreibe Daten in Datei
    public void FileWrite(TclFileHandle File, int nIndex)
    {
      // Keys match FileRead, so an index written here reads back with the same index.
      string sSec = "Cmd["+nIndex.ToString()+"].";
      App.FileIo.Write(File, sSec+"Name",    m_txtName.Text);
      App.FileIo.Write(File, sSec+"Control", m_nControl);
      
      App.FileIo.Write(File, sSec+"X",       m_vX.Value);
      App.FileIo.Write(File, sSec+"Y",       m_vY.Value);
      App.FileIo.Write(File, sSec+"Z",       m_vZ.Value);
      App.FileIo.Write(File, sSec+"B",       m_vB.Value);
      App.FileIo.Write(File, sSec+"A",       m_vA.Value);

      App.FileIo.Write(File, sSec+"V",       m_vV.Value);
    }

    //==========================================================================
    // Ausführung Tasksequenz
    public void Run(bool bStart)
    {
      // A hidden command neither starts nor advances, so a sequence already under way pauses while
      // the row is hidden.
      if (!Visible)
      {
        return;
      }

      // A start request is ignored while a sequence is running (step not 0).
      if (bStart && (m_nStepRun == 0))
      {
        m_nStepRun = 1;
      }

      // The button is usable only when idle and while Tools.MachineRunNoSplCheck is false.
      m_btnExecute.Enabled = (m_nStepRun == 0) && !Tools.MachineRunNoSplCheck;

      switch (m_nStepRun)
      {
        case 1: // Daten vergleichen und ggf. Neustart
          // Values and timer are written only when something differs; if everything already
          // matches, the timer is not reloaded and step 2 may fire on the very next call.
          if (   (App.Data.H2CX.vnScDataControl.Value != m_nControl)
              || (App.Data.H2CX.vnScDataX.Value       != m_vX.Value)
              || (App.Data.H2CX.vnScDataY.Value       != m_vY.Value)
              || (App.Data.H2CX.vnScDataZ.Value       != m_vZ.Value)
              || (App.Data.H2CX.vnScDataB.Value       != m_vB.Value)
              || (App.Data.H2CX.vnScDataA.Value       != m_vA.Value)
              || (App.Data.H2CX.vnScDataV.Value       != m_vV.Value))
          {
            App.Data.H2CX.vnScDataControl.Value = m_nControl;
            App.Data.H2CX.vnScDataX.Value       = m_vX.Value;
            App.Data.H2CX.vnScDataY.Value       = m_vY.Value;
            App.Data.H2CX.vnScDataZ.Value       = m_vZ.Value;
            App.Data.H2CX.vnScDataB.Value       = m_vB.Value;
            App.Data.H2CX.vnScDataA.Value       = m_vA.Value;
            App.Data.H2CX.vnScDataV.Value       = m_vV.Value;
            m_timerRun.Time = 250; // ms
          }

          m_nStepRun++;
          break;

        case 2:  // Start
          if (m_timerRun.Time == 0)
          {
            // Execute flag held true for 250 ms, then cleared in step 3, which returns the machine
            // to idle.
            App.Data.H2CX.vbCtrlScDataExecute.Value = true;
            m_timerRun.Time = 250; // ms
            m_nStepRun++;
          }
          break;

        case 3:
          if (m_timerRun.Time == 0)
          {
            App.Data.H2CX.vbCtrlScDataExecute.Value = false;
            m_nStepRun = 0;
          }
          break;
      }
    }

    //==========================================================================
    // Button Kommando ausführen
    private void m_btnExecute_Click(object sender, EventArgs e)
    {
      // Starts the sequence and runs its first step at once; later steps need further Run calls.
      Run(true);
      m_sc.OnCmdSelected(this);
    }

    //==========================================================================
    // Bedienebene anpassen
    public void AdjustItems()
    {
      // Relative mode hides the Z-save and workpiece controls, matching m_cbRel_Click, which
      // clears both flags.
      m_cbZSave.Visible = (Control & ScData.MOVE_RELATIVE) == 0;
      m_pbZSave.Visible = (Control & ScData.MOVE_RELATIVE) == 0;
      m_cbWks.Visible   = (Control & ScData.MOVE_RELATIVE) == 0;

      // Editing needs Service level or higher; the speed is also editable below that when
      // USEREDIT_V is set.
      m_txtName.Enabled  = (App.UserLevel >= TclUser.EUserlevel.Service);
      m_cbZSave.Enabled  = (App.UserLevel >= TclUser.EUserlevel.Service); 
      m_cbRel.Enabled    = (App.UserLevel >= TclUser.EUserlevel.Service);
      m_cbWks.Enabled    = (App.UserLevel >= TclUser.EUserlevel.Service);
      m_valV.Enabled     = (App.UserLevel >= TclUser.EUserlevel.Service)
                         || ((Control & ScData.USEREDIT_V) != 0); 

      m_posX.AdjustItems();
      m_posY.AdjustItems();
      m_posZ.AdjustItems();
      m_posB.AdjustItems();
      m_posA.AdjustItems();

      // Captions come from App.Str and replace the designer texts.
      m_cbRel.Text   = App.Str.Relative.Text;
      m_cbWks.Text   = App.Str.Workpiece.Text;
    }

    // Kommando auswählen
    private void OnSelect(object sender, EventArgs e)
    {
      // Raised around the owner call so the Selected setter, if reached, skips moving focus.
      m_bKeepFocus = true;
      m_sc.OnCmdSelected(this);
      m_bKeepFocus = false;
    }

    // Z sicher
    private void m_cbZSave_Click(object sender, EventArgs e)
    {
      // Each Control assignment reruns the check box sync and AdjustItems.
      if (m_cbZSave.Checked)
      { Control |= ScData.Z_SAVE; }
      else
      { Control &= ~ScData.Z_SAVE; }
      UpdatePos(false);

      m_sc.OnCmdSelected(this);
    }
    
    // Relativ
    private void m_cbRel_Click(object sender, EventArgs e)
    {
      if (m_cbRel.Checked)
      {
        // Relative moves drop workpiece origin and Z-save; unchecking brings Z_SAVE back but not
        // ORIGIN_WKS.
        Control |= ScData.MOVE_RELATIVE;
        Control &= ~ScData.ORIGIN_WKS;
        Control &= ~ScData.Z_SAVE;
      }
      else
      {
        Control &= ~ScData.MOVE_RELATIVE;
        Control |= ScData.Z_SAVE;
      }
      UpdatePos(true);

      m_sc.OnCmdSelected(this);
    }
    
    // Werkstück
    private void m_cbWks_Click(object sender, EventArgs e)
    {
      // Changing the origin resets the positions (UpdatePos(true)), like the relative toggle.
      if (m_cbWks.Checked)
      { Control |= ScData.ORIGIN_WKS; }
      else
      { Control &= ~ScData.ORIGIN_WKS; }
      UpdatePos(true);

      m_sc.OnCmdSelected(this);
    }
  }
}
