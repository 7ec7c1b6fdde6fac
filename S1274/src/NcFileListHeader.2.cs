/*
 * Shows the column header of the NC file list: a name column whose width the operator drags with a
 * splitter, and a column filling the rest for the blank. The width lives in the static WidthName,
 * so every header instance shares it, and ApplySettings and SaveSettings persist it. A timer
 * copies WidthName to the name label again and again, and it is paused while the splitter is
 * dragged so the two do not fight.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using CYNETIX;
using S1277;
using S1275;
using S1274;


namespace S1274
{
  //****************************************************************************
  public class NcFileListHeader: UserControl
  //****************************************************************************
  {
    /// <summary>
    /// Owns m_timerRun and disposes it together with the control.
    /// </summary>
    private System.ComponentModel.IContainer components;
    #region // Members
    // --- Members ---
    public static int   WidthName = 300;

    Label m_lblName;
    Splitter m_splitter1;
    Label m_lblBlank;
    Timer m_timerRun;
    #endregion

    //==========================================================================
    #region // Construction
    // --- Construction ---
    public NcFileListHeader()
    {
      InitializeComponent();
    }
    #endregion

    //==========================================================================
    #region // File io                                   
    // --- File io ---
    //---------------------------------------------------------------
    public void ApplySettings(TclFileHandle file)
    {
      if (file == null)
        return;

      int     iVersion = 0;

      App.FileIo.Read(file, "NcFileListHeader.Version",                 ref iVersion,                   0);
      // The width is read only from files written at version 6 or later, so older files keep the
      // current value. A stored width below the splitter MinSize of 200 is raised to it; for
      // example, 150 becomes 200.
      if (iVersion >= 6)
      {
        App.FileIo.Read(file, "NcFileListHeader.WidthName",             ref WidthName,                  WidthName);

        if (WidthName < m_splitter1.MinSize)
          WidthName = m_splitter1.MinSize;
      }
    }
    //---------------------------------------------------------------
    public void SaveSettings(TclFileHandle file)
    {
      // This version number must reach the threshold of 6 that ApplySettings checks, or the saved
      // width is ignored on reading.
      App.FileIo.Write(file, "NcFileListHeader.Version",               6);
      App.FileIo.Write(file, "NcFileListHeader.WidthName",             WidthName);
    }
    #endregion

    //==========================================================================
    #region // Adjust items
    // --- Adjust items ---
    //---------------------------------------------------------------
    private void AdjustItems()
    {
      // Zero is skipped and leaves the label as it is; comparing first avoids setting the width on
      // every tick when nothing has changed.
      if (WidthName != 0 && m_lblName.Width != WidthName)
      {
        m_lblName.Width = WidthName;
      }
    }
    //---------------------------------------------------------------
    private void m_timerRun_Tick(object sender, EventArgs e)
    {
      AdjustItems();
    }

    //---------------------------------------------------------------
    private void OnColumnSizeChanging(object sender, SplitterEventArgs e)
    {
      // Keeps AdjustItems from setting the label width while the splitter is still moving.
      m_timerRun.Enabled = false;

      // Updates the shared width during the drag, so other headers showing the same value follow
      // it.
      WidthName  = e.SplitX;
    }
    //---------------------------------------------------------------
    private void OnColumnSizeChanged(object sender, SplitterEventArgs e)
    {
      // After the move the docked label already has its final width, which becomes the shared
      // value; the timer is then started again.
      WidthName  = m_lblName.Width;

      m_splitter1.Refresh();

      m_timerRun.Enabled = true;
    }
    #endregion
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


    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.m_lblName = new System.Windows.Forms.Label();
      this.m_splitter1 = new System.Windows.Forms.Splitter();
      this.m_lblBlank = new System.Windows.Forms.Label();
      this.m_timerRun = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // m_lblName
      // 
      this.m_lblName.Dock = System.Windows.Forms.DockStyle.Left;
      this.m_lblName.ForeColor = System.Drawing.Color.Black;
      this.m_lblName.Location = new System.Drawing.Point(0, 0);
      this.m_lblName.Name = "m_lblName";
      this.m_lblName.Size = new System.Drawing.Size(212, 25);
      this.m_lblName.TabIndex = 0;
      this.m_lblName.Text = "Datei";
      this.m_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_splitter1
      // 
      this.m_splitter1.BackColor = System.Drawing.Color.Gainsboro;
      this.m_splitter1.Location = new System.Drawing.Point(212, 0);
      this.m_splitter1.MinExtra = 200;
      this.m_splitter1.MinSize = 200;
      this.m_splitter1.Name = "m_splitter1";
      this.m_splitter1.Size = new System.Drawing.Size(3, 25);
      this.m_splitter1.TabIndex = 22;
      this.m_splitter1.TabStop = false;
      this.m_splitter1.SplitterMoving += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanging);
      this.m_splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnColumnSizeChanged);
      // 
      // m_lblBlank
      // 
      this.m_lblBlank.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_lblBlank.ForeColor = System.Drawing.Color.Black;
      this.m_lblBlank.Location = new System.Drawing.Point(215, 0);
      this.m_lblBlank.Name = "m_lblBlank";
      this.m_lblBlank.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      this.m_lblBlank.Size = new System.Drawing.Size(760, 25);
      this.m_lblBlank.TabIndex = 25;
      this.m_lblBlank.Text = "Rohling";
      this.m_lblBlank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_timerRun
      // 
      this.m_timerRun.Enabled = true;
      this.m_timerRun.Tick += new System.EventHandler(this.m_timerRun_Tick);
      // 
      // NcFileListHeader
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Gainsboro;
      this.Controls.Add(this.m_lblBlank);
      this.Controls.Add(this.m_splitter1);
      this.Controls.Add(this.m_lblName);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "NcFileListHeader";
      this.Size = new System.Drawing.Size(975, 25);
      this.ResumeLayout(false);

    }
  }
}
