/*
 * Lays out a grid of check boxes, one per property name, and keeps a name-to-checked dictionary
 * that matches them. Single clicks, the select-all and select-none buttons, and assigning
 * CheckStates all end in OnCheckChanged. That method rebuilds the dictionary from the boxes and
 * raises CheckChanged unless the suspend flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace S1178
{
  public partial class CtrlPropertySelector : UserControl
  {
    /// <summary>
    /// Snapshot rebuilt by OnCheckChanged; the getter hands out this instance, so editing it does
    /// not change any box.
    /// </summary>
    private Dictionary<string, bool> m_dicCheckStates;
    /// <summary>
    /// Setting applies only keys that match a box Tag; other keys are ignored, boxes without a key
    /// keep their state, and null just refreshes. The suspend flag is not set here, so each box
    /// that actually changes raises CheckChanged itself before the final call.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Dictionary<string, bool> CheckStates
    {
      get
      {
        return m_dicCheckStates;
      }
      set
      {
        if (value != null)
        {
          foreach (KeyValuePair<string, bool> kv in value)
          {
            foreach (CheckBox cbx in m_lCheckBoxes)
            {
              if (Convert.ToString(cbx.Tag) == kv.Key)
              {
                cbx.Checked = kv.Value;
              }
            }
          }
        }
        OnCheckChanged();
      }
    }

    private List<CheckBox> m_lCheckBoxes = new List<CheckBox>();
    private readonly int m_nRows = 6;

    private bool m_bSuspendEvent;

    public CtrlPropertySelector()
    {
      InitializeComponent();

      m_lCheckBoxes = new List<CheckBox>();
      List<string> l = new List<string>();
      l.Add("Type");
      l.Add("Category");
      l.Add("Name");
      l.Add("Index");
      l.Add("Min");
      l.Add("Max");
      l.Add("Value");
      l.Add("IncDec");
      l.Add("DecimalPlaces");
      l.Add("Hex");
      l.Add("ReInitAtChange");
      l.Add("Unit");
      l.Add("AutoLocation");
      l.Add("Location");
      l.Add("LocationDetail");
      l.Add("Id");
      l.Add("Text");
      l.Add("Serialize");
      l.Add("Translate");
      l.Add("CommonMessage");
      l.Add("RecordToHistory");
      l.Add("Password");
      l.Add("ChangeAtStopOnly");
      l.Add("MinUserlevel");
      CheckBox cbx;
      Graphics g;
      SizeF sz;
      foreach (string name in l)
      {
        cbx = new CheckBox();
        cbx.Name = "m_cbx" + name;
        cbx.Text = name;
        cbx.Tag = name;
        g = CreateGraphics();
        sz = g.MeasureString(cbx.Text, cbx.Font);
        // Adds 25 to the rounded-up text width; text measuring 40.3 wide gives 25 + 41 = 66.
        cbx.Width = 25 + (int)Math.Ceiling(sz.Width);
        m_lCheckBoxes.Add(cbx);
        cbx.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
        cbx.TextAlign = ContentAlignment.MiddleLeft;
        cbx.CheckAlign = ContentAlignment.MiddleLeft;
        cbx.UseVisualStyleBackColor = true;
      }
      Controls.AddRange(m_lCheckBoxes.ToArray());
      int nRowCnt = 0;
      int nColWidth = 0;
      Point pNextChk = new Point(3, 3);
      foreach (CheckBox chk in m_lCheckBoxes)
      {
        chk.Location = pNextChk;
        // nColWidth is never reset, so each column advance uses the widest box seen so far, not
        // just the widest in the current column.
        if (chk.Width >= nColWidth)
        {
          nColWidth = chk.Width;
        }
        // Rows sit at Y = 3, 26, 49, 72, 95, 118; after the sixth row X moves right and Y returns
        // to 3.
        pNextChk.Y += 23;
        if (++nRowCnt == m_nRows)
        {
          nRowCnt = 0;
          pNextChk.X += (nColWidth + 2 * chk.Padding.Right);
          pNextChk.Y = 3;
        }
      }

      m_bSuspendEvent = false;
      // Builds the first dictionary so CheckStates is not null before any change.
      OnCheckChanged();
    }

    // ========================================
    private Dictionary<string, bool> GetCheckStates()
    {
      Dictionary<string, bool> d = new Dictionary<string, bool>();
      
      foreach (CheckBox cbx in m_lCheckBoxes)
      {
        // Add throws on a repeated Tag, so the names in the constructor must stay distinct.
        d.Add(cbx.Tag.ToString(), cbx.Checked);
      }

      return d;
    }

    public delegate void CheckChangedEventHandler(object sender, EventArgs e);
    public event CheckChangedEventHandler CheckChanged;

    private void OnCheckChanged()
    {
      if (!m_bSuspendEvent)
      {
        // new states are available, so refresh the dictionary
        m_dicCheckStates = GetCheckStates();
        // notify every client
        if (CheckChanged != null)
        {
          CheckChanged(this, EventArgs.Empty);
        }
      }
    }

    // this reacts to a single check box changed event
    private void checkBox_CheckedChanged(object sender, EventArgs e)
    {
      OnCheckChanged();
    }

    #region Button Event handlers
    private void m_btnAll_Click(object sender, EventArgs e)
    {
      // Suppresses per-box notifications so the loop ends in one refresh and one event.
      m_bSuspendEvent = true;
      foreach (CheckBox cbx in m_lCheckBoxes)
      {
        cbx.Checked = true;
      }
      m_bSuspendEvent = false;
      OnCheckChanged();
    }

    private void m_btnNone_Click(object sender, EventArgs e)
    {
      m_bSuspendEvent = true;
      foreach (CheckBox cbx in m_lCheckBoxes)
      {
        cbx.Checked = false;
      }
      m_bSuspendEvent = false;
      OnCheckChanged();
    }
    #endregion
  }
}
