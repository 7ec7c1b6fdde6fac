/*
 * One row for an external machine: an address label, an editable name, an availability checkbox
 * and a USB/Ethernet choice, all reached through four public properties. The name exists twice:
 * m_strName holds the committed name that MscName returns, while the text box holds what the user
 * is typing. Clicking the text box toggles an edit flag, and a polling timer copies that flag into
 * the box's ReadOnly state. Enter, or leaving the box, commits the typed text, while Escape puts
 * the committed name back. An empty box always falls back to the previous name.
 */
using System;
using System.Windows.Forms;

namespace S1274 {

  /// <summary>
  /// Externe Maschine
  /// </summary>
  public class CtrlCommMsc : UserControl {

    /// <summary>
    /// True while the name box may be edited; read by the timer, toggled by a click and cleared by
    /// Enter, Escape and Leave.
    /// </summary>
    private bool m_bEditActive;

    /// <summary>
    /// Set by Escape so that the Leave raised by the following focus change skips committing; Leave
    /// clears it again.
    /// </summary>
    private bool m_bEditCancelled;

    private System.ComponentModel.IContainer components;
    private Label m_lblAddr;
    private RadioButton m_rbUsb;
    private RadioButton m_rbEth;
    private TextBox m_txtName;
    private Timer m_timerRun;
    private CheckBox m_cbAvailable;
    private Label m_lblH;
    /// <summary>
    /// Committed name; only Enter, Leave and the MscName setter change it, so text typed but not
    /// yet committed is not seen through MscName.
    /// </summary>
    private string m_strName = "";
    private Label m_lblName;

    /// <summary>
    /// Reads and writes the checkbox directly, so a user's click is seen at once, with no commit
    /// step as for the name.
    /// </summary>
    public bool Avaliable {
      get {
        return m_cbAvailable.Checked;
      }
      set {
        m_cbAvailable.Checked = value;
      }
    }

    /// <summary>
    /// Stored only as label text; the getter parses it back, which round-trips any value set here,
    /// e.g. 12 becomes "12" and parses back to 12.
    /// </summary>
    public int Addr {
      get {
        return int.Parse(m_lblAddr.Text);
      }
      set {
        m_lblAddr.Text = value.ToString();
      }
    }

    /// <summary>
    /// Setting writes the committed field and the text box so they start out equal; getting returns
    /// the field, not the box.
    /// </summary>
    public string MscName {
      get {
        return m_strName;
      }
      set {
        m_strName = value;
        m_txtName.Text = value;
      }
    }

    /// <summary>
    /// Sets both buttons explicitly so that exactly one is checked, e.g. false clears USB and
    /// checks Ethernet.
    /// </summary>
    public bool Usb {
      get {
        return m_rbUsb.Checked;
      }
      set {
        m_rbUsb.Checked = value;
        m_rbEth.Checked = !value;
      }
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public CtrlCommMsc() {
      InitializeComponent();
    }

    /// <summary>
    /// Tringt in den String einen durch :getrennten Wert und dem gekuerzten Namen
    /// (bis nMaxLen Buchstaben) und ... ein
    /// </summary>
    /// <param name="nMaxLen"></param>
    /// <returns></returns>
    public string GetLimitedLengthName(int nMaxLen) {
      // Example: Addr 3, name "Pumpenstation", nMaxLen 5 gives "3: Pumpe..."; the name "Abc" gives
      // "3: Abc".
      string res = Addr.ToString() + ": ";
      // A name exactly nMaxLen long is kept whole without dots; a negative nMaxLen, or zero with a
      // non-empty name, yields only the address and "...".
      if (MscName.Length <= nMaxLen) {
        res += MscName;
      } else {
        for (int count = 0; count < nMaxLen; count++) {
          res += MscName[count];
        }
        res += "...";
      }
      return res;
    }


    /// <summary>
    /// Aktiviert oder deaktivert den Eingabemodus
    /// </summary>
    private void m_timerRun_Tick(object sender, EventArgs e) {
      // Polled on every tick, so a change of m_bEditActive reaches ReadOnly only at the next tick
      // (default Timer interval, 100 ms), not at once.
      m_txtName.ReadOnly = !m_bEditActive;
    }

    private void m_txtName_Click(object sender, EventArgs e) {
      // Each click flips edit mode: the first unlocks the box, the next locks it and moves focus
      // away, which raises Leave and commits the text.
      m_bEditActive = !m_bEditActive;
      if (m_bEditActive) {
        m_txtName.Focus();
      } else {
        m_cbAvailable.Focus();
      }
    }

    private void m_txtName_Leave(object sender, EventArgs e) {
      // Skipped after Escape, which has already put the committed name back into the box.
      if (!m_bEditCancelled) {
        if (m_txtName.Text.Length == 0) {
          m_txtName.Text = m_strName;
        }
        // Commits whatever the box holds; after Enter this stores the same value a second time,
        // since Enter moves the focus away and so raises Leave.
        m_strName = m_txtName.Text;
      }
      // Both flags are reset whichever way the box was left, so the next edit starts locked and
      // not cancelled.
      m_bEditCancelled = false;
      m_bEditActive = false;
    }

    private void m_txtNameEdit_KeyPress(object sender, KeyPressEventArgs e) {
      // Enter commits the way Leave does, with the same empty-text fallback, and then ends edit
      // mode.
      if (e.KeyChar == '\r') {
        if (m_txtName.Text.Length == 0) {
          m_txtName.Text = m_strName;
        }
        m_strName = m_txtName.Text;
        m_bEditActive = false;
        // Marks the key as handled so the TextBox does not process the character itself.
        e.Handled = true;
        m_cbAvailable.Focus();
      }
      // Escape discards the typing: the box gets the committed name back, and the cancel flag
      // makes the Leave raised by the focus change skip its commit.
      if (e.KeyChar == (char)0x1b) {  //Escape
        m_txtName.Text = m_strName;
        m_bEditCancelled = true;
        m_bEditActive = false;
        e.Handled = true;
        m_cbAvailable.Focus();
      }
    }

    ///<summary>
    /// Benutzte Ressourcen bereinigen.
    ///</summary>
    protected override void Dispose( bool disposing ) {
      // components holds m_timerRun, so the timer is disposed together with the control.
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
      this.components = new System.ComponentModel.Container();
      this.m_lblAddr = new System.Windows.Forms.Label();
      this.m_rbUsb = new System.Windows.Forms.RadioButton();
      this.m_rbEth = new System.Windows.Forms.RadioButton();
      this.m_txtName = new System.Windows.Forms.TextBox();
      // Created in components so Dispose reaches it; no Interval is set, so it ticks at the Timer
      // default of 100 ms.
      this.m_timerRun = new System.Windows.Forms.Timer(this.components);
      this.m_cbAvailable = new System.Windows.Forms.CheckBox();
      this.m_lblH = new System.Windows.Forms.Label();
      this.m_lblName = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // m_lblAddr
      // 
      this.m_lblAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
      this.m_lblAddr.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblAddr.ForeColor = System.Drawing.Color.Black;
      this.m_lblAddr.Location = new System.Drawing.Point(1, 3);
      this.m_lblAddr.Name = "m_lblAddr";
      this.m_lblAddr.Size = new System.Drawing.Size(39, 39);
      this.m_lblAddr.TabIndex = 1;
      this.m_lblAddr.Tag = "NoTranslate";
      // Initial address shown until Addr is set; the Addr getter parses this text.
      this.m_lblAddr.Text = "1";
      this.m_lblAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_rbUsb
      // 
      this.m_rbUsb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      // USB is the initial choice until the Usb setter runs.
      this.m_rbUsb.Checked = true;
      this.m_rbUsb.ForeColor = System.Drawing.Color.Black;
      this.m_rbUsb.Location = new System.Drawing.Point(537, 3);
      this.m_rbUsb.Name = "m_rbUsb";
      this.m_rbUsb.Size = new System.Drawing.Size(50, 39);
      this.m_rbUsb.TabIndex = 3;
      this.m_rbUsb.TabStop = true;
      this.m_rbUsb.Tag = "NoTranslate";
      this.m_rbUsb.Text = "USB";
      this.m_rbUsb.UseVisualStyleBackColor = true;
      // 
      // m_rbEth
      // 
      this.m_rbEth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_rbEth.ForeColor = System.Drawing.Color.Black;
      this.m_rbEth.Location = new System.Drawing.Point(587, 3);
      this.m_rbEth.Name = "m_rbEth";
      this.m_rbEth.Size = new System.Drawing.Size(118, 39);
      this.m_rbEth.TabIndex = 4;
      this.m_rbEth.Tag = "NoTranslate";
      this.m_rbEth.Text = "Ethernet (TCP/IP)";
      this.m_rbEth.UseVisualStyleBackColor = true;
      // 
      // m_txtName
      // 
      this.m_txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.m_txtName.Location = new System.Drawing.Point(92, 12);
      // Limits only what the user types; a longer name given through MscName is not cut to this
      // length.
      this.m_txtName.MaxLength = 50;
      this.m_txtName.Name = "m_txtName";
      this.m_txtName.Size = new System.Drawing.Size(329, 21);
      this.m_txtName.TabIndex = 0;
      this.m_txtName.Click += new System.EventHandler(this.m_txtName_Click);
      this.m_txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtNameEdit_KeyPress);
      this.m_txtName.Leave += new System.EventHandler(this.m_txtName_Leave);
      // 
      // m_timerRun
      // 
      this.m_timerRun.Enabled = true;
      this.m_timerRun.Tick += new System.EventHandler(this.m_timerRun_Tick);
      // 
      // m_cbAvailable
      // 
      this.m_cbAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cbAvailable.Location = new System.Drawing.Point(431, 3);
      this.m_cbAvailable.Name = "m_cbAvailable";
      this.m_cbAvailable.Size = new System.Drawing.Size(100, 39);
      this.m_cbAvailable.TabIndex = 5;
      this.m_cbAvailable.Text = "verfügbar";
      this.m_cbAvailable.UseVisualStyleBackColor = true;
      // 
      // m_lblH
      // 
      this.m_lblH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      // A one-pixel bordered label docked at the bottom draws a dividing line under the row.
      this.m_lblH.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.m_lblH.Location = new System.Drawing.Point(0, 43);
      this.m_lblH.Name = "m_lblH";
      this.m_lblH.Size = new System.Drawing.Size(707, 1);
      this.m_lblH.TabIndex = 6;
      // 
      // m_lblName
      // 
      this.m_lblName.Location = new System.Drawing.Point(33, 2);
      this.m_lblName.Name = "m_lblName";
      this.m_lblName.Size = new System.Drawing.Size(55, 39);
      this.m_lblName.TabIndex = 7;
      this.m_lblName.Text = "Name";
      this.m_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CtrlCommMsc
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Gainsboro;
      this.Controls.Add(this.m_lblName);
      this.Controls.Add(this.m_lblH);
      this.Controls.Add(this.m_cbAvailable);
      this.Controls.Add(this.m_txtName);
      this.Controls.Add(this.m_rbEth);
      this.Controls.Add(this.m_rbUsb);
      this.Controls.Add(this.m_lblAddr);
      this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "CtrlCommMsc";
      this.Size = new System.Drawing.Size(707, 44);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
