using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace S1178
{
  public partial class CtrlSymbolEditor : UserControl
  {
    /// <summary>
    /// Null until SetSymbolStore is called.
    /// </summary>
    private SymbolStore m_Symbols;

    public CtrlSymbolEditor()
    {
      InitializeComponent();
    }

    // ========================================
    // public methods
    /// <summary> Setting a new symbol table. </summary>
    public void SetSymbolStore(SymbolStore Symbols)
    {
      m_Symbols = Symbols;
      // Removing before adding keeps exactly one subscription when the store is set more than
      // once.
      m_lviewSymbols.SelectedIndexChanged -= new EventHandler(m_lviewSymbols_SelectedIndexChanged);
      m_lviewSymbols.SelectedIndexChanged += new EventHandler(m_lviewSymbols_SelectedIndexChanged);
      m_lviewSymbols.RetrieveVirtualItem -= new RetrieveVirtualItemEventHandler(m_lviewSymbols_RetrieveVirtualItem);
      m_lviewSymbols.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(m_lviewSymbols_RetrieveVirtualItem);
      // Symbols must not be null; its Count sets how many rows the list view asks for.
      m_lviewSymbols.VirtualListSize = Symbols.Count;
      m_lviewSymbols.VirtualMode = true;
      m_btnAdd.Enabled = true;
      m_tbxSymbolEntry.Text = string.Empty;
      m_lviewSymbols.Update();
      m_lviewSymbols.Invalidate(true);
    }

    /// <summary>
    /// Event handler that gives the display list view the
    /// Symbol description items for display
    /// </summary>
    // ---------------
    private void m_lviewSymbols_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
    {
      // Only one symbol description is being sent to the display
      e.Item = new ListViewItem(m_Symbols[e.ItemIndex].ToString());
    }

    /// <summary>
    /// Handling a change of selection in the symbol display
    /// </summary>
    // ---------------
    private void m_lviewSymbols_SelectedIndexChanged(object sender, EventArgs e)
    {
      bool bEnable;
      if (m_lviewSymbols.SelectedIndices.Count != 0)
      {
        m_tbxSymbolEntry.Text = m_Symbols[m_lviewSymbols.SelectedIndices[0]].ToString();
        bEnable = true;
        // Up is enabled only off the first row, Down only off the last.
        if (m_lviewSymbols.SelectedIndices[0] != 0)
        {
          m_btnUp.Enabled = true;
        }
        if (m_lviewSymbols.SelectedIndices[0] != m_lviewSymbols.Items.Count - 1)
        {
          m_btnDown.Enabled = true;
        }
      }
      else
      {
        m_tbxSymbolEntry.Text = string.Empty;
        bEnable = false;
        m_btnUp.Enabled = false;
        m_btnDown.Enabled = false;
      }
      m_btnApply.Enabled = bEnable;
      m_btnDelete.Enabled = bEnable;
    }

    /// <summary>
    /// Replace a new entry at the selected index
    /// </summary>
    // ---------------
    private void m_btnApply_Click(object sender, EventArgs e)
    {
      if (m_lviewSymbols.SelectedIndices.Count == 0)
      {
        return;
      }
      Symbol s = m_Symbols[m_lviewSymbols.SelectedIndices[0]];
      // The entry must match the pattern, every group must be non-empty and the type must be
      // known; otherwise nothing changes and no message is shown.
      Match mCheck = Tools.rexSymbol.Match(m_tbxSymbolEntry.Text);
      if (!mCheck.Success)
      {
        return;
      }
      // all groups in the regular expression have to have a non empty value
      foreach (Group grp in mCheck.Groups)
      {
        // Groups also holds group 0, the whole match.
        if (string.IsNullOrEmpty(grp.Value))
        {
          return;
        }
      }
      // the type has to be a valid type
      if (TclTypes.Instance[mCheck.Groups["Type"].Value] == null)
      {
        return;
      }
      // now, whatetever has to be done, do it

      // do not export for this changes instantly
      m_Symbols.ImmediateUpdate = false;
      // set hour glass state
      Cursor oldCursor = Cursor;
      Cursor = Cursors.WaitCursor;
      s.SymbolType = TclTypes.Instance[mCheck.Groups["Type"].Value];
      s.ClassName = mCheck.Groups["Class"].Value;
      s.SymbolName = mCheck.Groups["Name"].Value;
      s.Value = mCheck.Groups["Value"].Value;
      // restore cursor state
      Cursor = oldCursor;
      m_Symbols.ImmediateUpdate = true;
      m_lviewSymbols.Refresh();
    }

    /// <summary>
    /// Move the symbol of the selected index on place further to the beginning
    /// </summary>
    // ---------------
    private void m_btnUp_Click(object sender, EventArgs e)
    {
      if (m_lviewSymbols.SelectedIndices.Count != 0)
      {
        if (m_lviewSymbols.SelectedIndices[0] != 0)
        {
          int nIndex = m_lviewSymbols.SelectedIndices[0];
          Symbol s = m_Symbols[nIndex];
          // set hour glass state
          Cursor oldCursor = Cursor;
          this.Cursor = Cursors.WaitCursor;
          m_Symbols.ImmediateUpdate = false;
          m_Symbols.RemoveAt(nIndex);
          // Removing then inserting one place earlier swaps with the predecessor, e.g. [A,B,C]
          // with C selected gives [A,C,B]. The count is unchanged, so VirtualListSize stays.
          m_Symbols.Insert(nIndex - 1, s);
          m_Symbols.ImmediateUpdate = true;
          // Selection follows the moved symbol.
          m_lviewSymbols.Items[nIndex - 1].Selected = true;
          m_lviewSymbols.Refresh();
          // restore cursor state
          this.Cursor = oldCursor;
        }
      }
    }

    /// <summary>
    /// Move the symbol of the selected index on place further to the end
    /// </summary>
    // ---------------
    private void m_btnDown_Click(object sender, EventArgs e)
    {
      if (m_lviewSymbols.SelectedIndices.Count != 0)
      {
        // VirtualListSize is used as the row count here.
        if (m_lviewSymbols.SelectedIndices[0] != m_lviewSymbols.VirtualListSize - 1)
        {
          int nIndex = m_lviewSymbols.SelectedIndices[0];
          Symbol s = m_Symbols[nIndex];
          // set hour glass state
          Cursor oldCursor = Cursor;
          this.Cursor = Cursors.WaitCursor;
          m_Symbols.ImmediateUpdate = false;
          m_Symbols.RemoveAt(nIndex);
          // E.g. [A,B,C] with A selected gives [B,A,C].
          m_Symbols.Insert(nIndex + 1, s);
          m_Symbols.ImmediateUpdate = true;
          m_lviewSymbols.Items[nIndex + 1].Selected = true;
          m_lviewSymbols.Refresh();
          // restore cursor state
          this.Cursor = oldCursor;
        }
      }
    }

    /// <summary>
    /// Delete the selecte entry
    /// </summary>
    // ---------------
    private void m_btnDelete_Click(object sender, EventArgs e)
    {
      if (m_lviewSymbols.SelectedIndices.Count == 0)
      {
        return;
      }
      int nIndex = m_lviewSymbols.SelectedIndices[0];
      
      DialogResult dlgRes = MessageBox.Show("Do you really want to delete the Symbol " + m_Symbols[nIndex].Name + "?", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
      if (dlgRes == DialogResult.Yes)
      {
        // Shrinking first means the list never asks for a row that RemoveAt has just taken away.
        m_lviewSymbols.VirtualListSize -= 1;
        // set hour glass state
        Cursor oldCursor = Cursor;
        this.Cursor = Cursors.WaitCursor;
        m_Symbols.RemoveAt(nIndex);
        // restore cursor state
        this.Cursor = oldCursor;
        m_btnApply.Enabled = false;
      }
    }

    /// <summary>
    /// Add an entry.
    /// </summary>
    // ---------------
    private void m_btnAdd_Click(object sender, EventArgs e)
    {
      if (m_Symbols != null)
      {
        // Any exception from parsing or adding is swallowed; the list grows only when both
        // succeed.
        try
        {
          Symbol s = Symbol.FromString(m_tbxSymbolEntry.Text);
          // set hour glass state
          Cursor oldCursor = Cursor;
          this.Cursor = Cursors.WaitCursor;
          m_Symbols.AddSymbol(s);
          // restore cursor state
          this.Cursor = oldCursor;
          // Grown after the store has the new symbol, so the new row exists when requested.
          m_lviewSymbols.VirtualListSize += 1;
        }
        catch
        {
        }
      }
    }

    private void m_tbxSymbolEntry_KeyDown(object sender, KeyEventArgs e)
    {
      // Return with no modifier adds the entry; it never applies a change.
      if (e.KeyData == Keys.Return)
      {
        m_btnAdd.PerformClick();
      }
    }
  }
}
