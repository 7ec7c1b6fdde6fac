using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace S1274 {
  /// <summary>
  /// Liste der externen Maschinen
  /// </summary>
  public class CtrlCommMscList : UserControl {

    /// <summary>
    /// CtrlCommMsc zu einem anderen Automaten
    /// </summary>
    public CtrlCommMsc this[int nMsc] {
      // Index 0 is the entry that Clear always adds, so the valid range is 1 to Count - 1.
      // Anything else throws.
      get {
        if (nMsc > 0 && nMsc < m_listMsc.Count) {
          return m_listMsc[nMsc];
        }
        throw new IndexOutOfRangeException();
      }
    }

    /// <summary>
    /// Liste der Maschinen
    /// </summary>
    public List<CtrlCommMsc> Machines {
      get {
        // Returns the live list, including entry 0. Changes a caller makes to it act on this
        // control directly.
        return m_listMsc;
      }
    }

    // Liste der Tabellenzeilen
    private List<CtrlCommMsc> m_listMsc = new List<CtrlCommMsc>();
    private System.ComponentModel.IContainer components;

    // Kopie zum Erkennen einer Veränderung
    private List<CtrlCommMsc> m_listMscCopy = new List<CtrlCommMsc>();
    private Panel m_pnlList;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public CtrlCommMscList() {
      InitializeComponent();
      // Clear inserts entry 0, so the list is never empty and real machines start at index 1.
      Clear();
    }

    /// <summary>
    /// Löschen
    /// </summary>
    public void Clear() {
      m_listMsc.Clear();
      // Entry 0 is never shown in the panel and is never reachable through the indexer.
      Add(0, false, "", false);
    }

    /// <summary>
    /// Hinzufügen
    /// </summary>
    /// <param name="nAddr">Adresse</param>
    /// <param name="bAvaliable">verfügbar</param>
    /// <param name="strName">Name</param>
    /// <param name="bUsb">USB oder Ethernet</param>
    public void Add(int nAddr, bool bAvaliable, string strName, bool bUsb) {
      CtrlCommMsc newMsc = new CtrlCommMsc();
      newMsc.Addr = nAddr;
      newMsc.Avaliable = bAvaliable;
      newMsc.MscName = strName;
      newMsc.Usb = bUsb;
      m_listMsc.Add(newMsc);
    }

    /// <summary>
    /// Liste aktualisieren
    /// </summary>
    public void UpdateList() {
      // The rows removed here are the same objects that the loop below adds again.
      m_pnlList.Controls.Clear();
      // Stops at 1, so entry 0 is skipped. Docked controls added later are docked first at the
      // top, so adding in reverse puts entry 1 on top.
      for (int count = m_listMsc.Count-1; count > 0; count--) {
        CtrlCommMsc comCtrl = m_listMsc[count];
        m_pnlList.Controls.Add(comCtrl);
        comCtrl.Dock = DockStyle.Top;
      }
    }

    /// <summary>
    /// Sichert den Zustand der Liste
    /// </summary>
    public void CopyForCheckChanges() {
      m_listMscCopy.Clear();
      foreach (CtrlCommMsc controlOrg in m_listMsc) {
        CtrlCommMsc controlNew = new CtrlCommMsc();
        controlNew.Addr = controlOrg.Addr;
        controlNew.Avaliable = controlOrg.Avaliable;
        controlNew.MscName = controlOrg.MscName;
        controlNew.Usb = controlOrg.Usb;
        m_listMscCopy.Add(controlNew);
      }
    }

    /// <summary>
    /// prueft, ob sich der Inhalt der Liste geändert hat
    /// </summary>
    /// <returns></returns>
    public bool Changed() {
      // Rows added or removed count as a change regardless of their content.
      if (m_listMscCopy.Count != m_listMsc.Count) {
        return true;
      }
      // Compares position by position, including entry 0, so reordering counts as a change. Names
      // are compared as committed, so an edit still being typed is not seen.
      for (int count = 0; count < m_listMsc.Count; count++) {
        if (m_listMscCopy[count].Addr != m_listMsc[count].Addr ||
            m_listMscCopy[count].Avaliable != m_listMsc[count].Avaliable ||
            m_listMscCopy[count].MscName != m_listMsc[count].MscName ||
            m_listMscCopy[count].Usb != m_listMsc[count].Usb
            )
        {
          return true;
        }
      }
      return false;
    }


    ///<summary>
    /// Benutzte Ressourcen bereinigen.
    ///</summary>
    protected override void Dispose( bool disposing ) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent () {
      this.m_pnlList = new System.Windows.Forms.Panel();
      this.SuspendLayout();
      // 
      // m_pnlList
      // 
      this.m_pnlList.AutoScroll = true;
      this.m_pnlList.BackColor = System.Drawing.SystemColors.Control;
      this.m_pnlList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.m_pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_pnlList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_pnlList.ForeColor = System.Drawing.Color.Black;
      this.m_pnlList.Location = new System.Drawing.Point(0, 0);
      this.m_pnlList.Name = "m_pnlList";
      this.m_pnlList.Size = new System.Drawing.Size(543, 211);
      this.m_pnlList.TabIndex = 34;
      // 
      // CtrlCommMscList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_pnlList);
      this.Name = "CtrlCommMscList";
      this.Size = new System.Drawing.Size(543, 211);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
