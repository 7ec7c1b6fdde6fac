/*
 * Shows a fixed dialog for the end of an NC program, where the operator chooses what happens next.
 * The choices are to mark the program as finished (which deletes its program information and the
 * MSC files in the standard folder), reset it for repetition, or only delete it. The form adds
 * itself to App.Modules, and repeated Run calls copy the reset request into App.Data.H2CX and hide
 * the form when asked. Buttons and the title-bar close never hide the form directly. They set
 * m_bRequestClose, and some also load m_timerClose, and Run hides the form once that timer reads
 * zero. While App.Data.C2H.vbStpPrgEnd is set, the plain close paths do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using CYNETIX;
using S1277;

namespace S1274
{
  //****************************************************************************
  public class NcFileEnd : Form, IModule
  //****************************************************************************
  {
    #region // Members
    // --- Members ---
    private     bool                          m_bRequestClose;
    /// <summary>
    /// While its Time is nonzero, Run keeps App.Data.H2CX.vbCtrlPrgReset true; the reset button
    /// loads it with 250.
    /// </summary>
    private     TclTimer                      m_timerReset    = new TclTimer();
    /// <summary>
    /// Run hides the form only when this reads zero and m_bRequestClose is set; the program buttons
    /// load it with 1000 so the hide waits for it.
    /// </summary>
    private     TclTimer                      m_timerClose    = new TclTimer();

    private Container components;
    private Label m_lblInfo;
    private PictureBox m_pbInfo;
    private TclControlBool m_btnPrgReset;
    private TclControlBool m_btnPrgOk;
    private Button m_btnClose;
    private TclControlBool m_btnPrgDelete;
    #endregion

    //==========================================================================
    #region // Construction
    // --- Construction ---
    public NcFileEnd()
    {
      InitializeComponent();

      App.Modules.Add(this);
    }
    #endregion

    //==========================================================================
    #region // Show and hide
    // --- Show and hide ---
    //---------------------------------------------------------------
    public void ShowHide(Form frmOwner)
    {
      Owner = frmOwner;

      if (!base.Visible)
      {
        // The close button and control box are decided only when the form is shown: while
        // vbStpPrgEnd is set, the operator must pick a program button, and a later change of the
        // flag has no effect on them until the next show.
        m_btnClose.Visible = !App.Data.C2H.vbStpPrgEnd.Value;

        base.Show();
        ControlBox = m_btnClose.Visible;
      }
      else
      {
        base.Hide();
      }
    }

    //---------------------------------------------------------------
    public void GetWindow(out Form frmWindow, out UserControl ucWindow)
    {
      frmWindow  = this;
      ucWindow   = null;
    }

    //---------------------------------------------------------------
    public string GetName()
    {
      return "NcFileEnd";
    }

    //---------------------------------------------------------------
    public void ApplySettings(TclFileHandle file)
    {
    }

    //---------------------------------------------------------------
    public void SaveSettings(TclFileHandle file)
    {
    }
    #endregion

    //==========================================================================
    #region // Adjust items
    // --- Adjust items ---
    //---------------------------------------------------------------
    private void AdjustItems()
    {
      // Checked again on every Run, so the label follows vbStpPrgEnd while the form is open,
      // unlike the close button.
      m_lblInfo.Visible = App.Data.C2H.vbStpPrgEnd.Value;
    }
    #endregion

    //==========================================================================
    #region // Run
    // --- Run ---
    //---------------------------------------------------------------
    public void UpdateControls()
    {
    }

    //---------------------------------------------------------------
    public void UpdateIndicators()
    {
    }
    
    //---------------------------------------------------------------
    public void Run()
    {
      AdjustItems();

      if (Visible)
      {
        // Written only while the form is visible, so after the form hides the output is no longer
        // updated and keeps the last value written here.
        App.Data.H2CX.vbCtrlPrgReset.Value = (m_timerReset.Time != 0);
      }

      // A request made without loading m_timerClose, as the close button makes, hides the form on
      // the next Run as long as that timer already reads zero.
      if (m_timerClose.Time == 0 && m_bRequestClose)
      {
        m_bRequestClose = false;
        Hide();
      }
    }
    #endregion

    //==========================================================================
    #region // Events
    //---------------------------------------------------------------
    private void NcFileOpen_Activated(object sender, EventArgs e)
    {
      UpdateControls();
    }

    //---------------------------------------------------------------
    protected override void OnClosing(CancelEventArgs e)
    {
      // Closing is always cancelled, so the form is only hidden and never disposed, and every hide
      // goes through Run; while vbStpPrgEnd is set, the title-bar close does nothing at all.
      e.Cancel = true;

      if (!App.Data.C2H.vbStpPrgEnd.Value)
      {
        m_bRequestClose = true;
      }
    }
    #endregion

    //==========================================================================
    #region // Button events
    //---------------------------------------------------------------
    private void m_btnPrgOk_Clicked(object sender, EventArgs e)
    {
      // Program information is deleted first. The loop then removes only MSC files whose folder
      // equals NcDirStd, compared case-insensitively through ToUpper, so a file in d:\nc matches a
      // NcDirStd of D:\NC. Nothing is deleted when FileListMsc is null.
      App.NcFileManager.DeletePrgInf(true);

      // Jetzt noch MSC-Dateien im Standard-Ordner loeschen
      if (App.NcFileManager.FileListMsc != null)
      {
        foreach (NcFile file in App.NcFileManager.FileListMsc.Files)
        {
          if (Path.GetDirectoryName(file.FileName).ToUpper() == App.theApp.MscParam.NcDirStd.ToUpper())
          {
             file.Delete(true);
          }
        }
      }

      m_timerClose.Time = 1000;
      m_bRequestClose   = true;
    }
    //---------------------------------------------------------------
    private void m_btnPrgReset_Clicked(object sender, EventArgs e)
    {
      // Loads both timers: Run raises the reset output until m_timerReset reads zero and hides the
      // form once m_timerClose reads zero.
      m_timerReset.Time = 250;
      m_timerClose.Time = 1000;
      m_bRequestClose   = true;
    }
    //---------------------------------------------------------------
    private void m_btnPrgDelete_Clicked(object sender, EventArgs e)
    {
      // Same as the OK button but without removing the MSC files.
      App.NcFileManager.DeletePrgInf(true);

      m_timerClose.Time = 1000;
      m_bRequestClose   = true;
    }
    //---------------------------------------------------------------
    private void m_btnClose_Click(object sender, EventArgs e)
    {
      m_bRequestClose = true;
    }

    #endregion

    //==========================================================================
    #region // Painting
    //---------------------------------------------------------------
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);

      // The gradient spans the whole client area, so after a resize all of it must be repainted,
      // not only the newly exposed strip.
      Invalidate();
    }
    //---------------------------------------------------------------
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      base.OnPaintBackground(e);

      try
      {
        // LinearGradientBrush throws for an empty rectangle, such as a zero-height client area;
        // the empty catch then leaves only the base background.
        Rectangle         rcRec     = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
        using (LinearGradientBrush brushBg = new LinearGradientBrush(rcRec, App.BgColor1, App.BgColor2, LinearGradientMode.Vertical))
        {
          e.Graphics.FillRectangle(brushBg, rcRec);
        }
      }
      catch
      {
      }
    }
    #endregion

    /// <summary>
    /// The three program buttons share one style and report through their Clicked events; the plain
    /// close button uses Click, and Activated calls NcFileOpen_Activated.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcFileEnd));
            this.m_lblInfo = new System.Windows.Forms.Label();
            this.m_pbInfo = new System.Windows.Forms.PictureBox();
            this.m_btnPrgReset = new CYNETIX.TclControlBool();
            this.m_btnPrgOk = new CYNETIX.TclControlBool();
            this.m_btnClose = new System.Windows.Forms.Button();
            this.m_btnPrgDelete = new CYNETIX.TclControlBool();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lblInfo
            // 
            this.m_lblInfo.AutoSize = true;
            this.m_lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.m_lblInfo.ForeColor = System.Drawing.Color.White;
            this.m_lblInfo.Location = new System.Drawing.Point(11, 7);
            this.m_lblInfo.Name = "m_lblInfo";
            this.m_lblInfo.Size = new System.Drawing.Size(123, 13);
            this.m_lblInfo.TabIndex = 9;
            this.m_lblInfo.Text = "Programm-Ende erreicht";
            // 
            // m_pbInfo
            // 
            this.m_pbInfo.BackColor = System.Drawing.Color.Transparent;
            this.m_pbInfo.Image = ((System.Drawing.Image)(resources.GetObject("m_pbInfo.Image")));
            this.m_pbInfo.Location = new System.Drawing.Point(6, 30);
            this.m_pbInfo.Name = "m_pbInfo";
            this.m_pbInfo.Size = new System.Drawing.Size(143, 139);
            this.m_pbInfo.TabIndex = 10;
            this.m_pbInfo.TabStop = false;
            // 
            // m_btnPrgReset
            // 
            this.m_btnPrgReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnPrgReset.BackColor = System.Drawing.Color.Transparent;
            this.m_btnPrgReset.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnPrgReset.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnPrgReset.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnPrgReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnPrgReset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnPrgReset.Image = null;
            this.m_btnPrgReset.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnPrgReset.Location = new System.Drawing.Point(163, 73);
            this.m_btnPrgReset.Name = "m_btnPrgReset";
            this.m_btnPrgReset.OffDelay = ((uint)(500u));
            this.m_btnPrgReset.Size = new System.Drawing.Size(323, 36);
            this.m_btnPrgReset.Style = CYNETIX.TclControlBool.EStyle.Button;
            this.m_btnPrgReset.TabIndex = 44;
            this.m_btnPrgReset.Text = "Programm zur Wiederholung rücksetzen";
            this.m_btnPrgReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnPrgReset.TextColorOff = System.Drawing.Color.Black;
            this.m_btnPrgReset.TextColorOn = System.Drawing.Color.Black;
            this.m_btnPrgReset.TextMargin = 5;
            this.m_btnPrgReset.Clicked += new System.EventHandler(this.m_btnPrgReset_Clicked);
            // 
            // m_btnPrgOk
            // 
            this.m_btnPrgOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnPrgOk.BackColor = System.Drawing.Color.Transparent;
            this.m_btnPrgOk.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnPrgOk.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnPrgOk.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnPrgOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnPrgOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnPrgOk.Image = null;
            this.m_btnPrgOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnPrgOk.Location = new System.Drawing.Point(163, 30);
            this.m_btnPrgOk.Name = "m_btnPrgOk";
            this.m_btnPrgOk.OffDelay = ((uint)(500u));
            this.m_btnPrgOk.Size = new System.Drawing.Size(323, 36);
            this.m_btnPrgOk.Style = CYNETIX.TclControlBool.EStyle.Button;
            this.m_btnPrgOk.TabIndex = 45;
            this.m_btnPrgOk.Text = "Programm erfolgreich beendet";
            this.m_btnPrgOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnPrgOk.TextColorOff = System.Drawing.Color.Black;
            this.m_btnPrgOk.TextColorOn = System.Drawing.Color.Black;
            this.m_btnPrgOk.TextMargin = 5;
            this.m_btnPrgOk.Clicked += new System.EventHandler(this.m_btnPrgOk_Clicked);
            // 
            // m_btnClose
            // 
            this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClose.Location = new System.Drawing.Point(412, 160);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size(75, 32);
            this.m_btnClose.TabIndex = 46;
            this.m_btnClose.Text = "Schliessen";
            this.m_btnClose.UseVisualStyleBackColor = true;
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_btnPrgDelete
            // 
            this.m_btnPrgDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnPrgDelete.BackColor = System.Drawing.Color.Transparent;
            this.m_btnPrgDelete.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnPrgDelete.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnPrgDelete.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnPrgDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnPrgDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnPrgDelete.Image = null;
            this.m_btnPrgDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnPrgDelete.Location = new System.Drawing.Point(163, 115);
            this.m_btnPrgDelete.Name = "m_btnPrgDelete";
            this.m_btnPrgDelete.OffDelay = ((uint)(500u));
            this.m_btnPrgDelete.Size = new System.Drawing.Size(323, 36);
            this.m_btnPrgDelete.Style = CYNETIX.TclControlBool.EStyle.Button;
            this.m_btnPrgDelete.TabIndex = 47;
            this.m_btnPrgDelete.Text = "Programm in der Maschine löschen";
            this.m_btnPrgDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnPrgDelete.TextColorOff = System.Drawing.Color.Black;
            this.m_btnPrgDelete.TextColorOn = System.Drawing.Color.Black;
            this.m_btnPrgDelete.TextMargin = 5;
            this.m_btnPrgDelete.Clicked += new System.EventHandler(this.m_btnPrgDelete_Clicked);
            // 
            // NcFileEnd
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(494, 205);
            this.Controls.Add(this.m_btnPrgDelete);
            this.Controls.Add(this.m_btnClose);
            this.Controls.Add(this.m_btnPrgOk);
            this.Controls.Add(this.m_btnPrgReset);
            this.Controls.Add(this.m_pbInfo);
            this.Controls.Add(this.m_lblInfo);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 233);
            this.Name = "NcFileEnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Programm beenden";
            this.Activated += new System.EventHandler(this.NcFileOpen_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if ( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
  }
}
