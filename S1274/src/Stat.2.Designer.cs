namespace S1274
{
  partial class Stat
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.m_statusStrip = new System.Windows.Forms.StatusStrip();
      this.m_lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
      this.m_tcStatus = new System.Windows.Forms.TabControl();
      this.m_tabMessages = new System.Windows.Forms.TabPage();
      this.m_tabPosition = new System.Windows.Forms.TabPage();
      this.m_ledTool1 = new CYNETIX.TclControlBool();
      this.m_ledTool2 = new CYNETIX.TclControlBool();
      this.m_ledTool4 = new CYNETIX.TclControlBool();
      this.m_ledTool3 = new CYNETIX.TclControlBool();
      this.m_ledTool6 = new CYNETIX.TclControlBool();
      this.m_ledTool5 = new CYNETIX.TclControlBool();
      this.m_lblToolLen = new System.Windows.Forms.Label();
      this.m_btnReConnect = new System.Windows.Forms.Button();
      this.m_tpMessages = new S1274.StatMessages();
      this.m_tpPosition = new S1274.StatPosition();
      this.m_statusStrip.SuspendLayout();
      this.m_tcStatus.SuspendLayout();
      this.m_tabMessages.SuspendLayout();
      this.m_tabPosition.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_statusStrip
      //
      this.m_statusStrip.AutoSize = false;
      this.m_statusStrip.BackColor = System.Drawing.SystemColors.Control;
      this.m_statusStrip.Font      = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.m_lblStatus });
      this.m_statusStrip.Location = new System.Drawing.Point(0, 127);
      this.m_statusStrip.Name     = "m_statusStrip";
      this.m_statusStrip.Size     = new System.Drawing.Size(1136,33);
      this.m_statusStrip.TabIndex = 0;
      // 
      // m_lblStatus
      // 
      this.m_lblStatus.Name = "m_lblStatus";
      this.m_lblStatus.Size = new System.Drawing.Size(38, 28);
      this.m_lblStatus.Text = "Status";
      // 
      // m_tcStatus
      // 
      this.m_tcStatus.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | 
          System.Windows.Forms.AnchorStyles.Bottom | 
          System.Windows.Forms.AnchorStyles.Left | 
          System.Windows.Forms.AnchorStyles.Right);
      this.m_tcStatus.Controls.Add(this.m_tabMessages);
      this.m_tcStatus.Controls.Add(this.m_tabPosition);
      this.m_tcStatus.Font         = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_tcStatus.ItemSize     = new System.Drawing.Size(200, 24);
      this.m_tcStatus.Location     = new System.Drawing.Point(6, 5);
      this.m_tcStatus.Name         = "m_tcStatus";
      this.m_tcStatus.SelectedIndex = 0;
      this.m_tcStatus.Size          = new System.Drawing.Size(1124, 117);
      this.m_tcStatus.SizeMode      = System.Windows.Forms.TabSizeMode.Fixed;
      this.m_tcStatus.TabIndex      = 27;
      this.m_tcStatus.TabStop       = false;
      this.m_tcStatus.MouseClick   += new System.Windows.Forms.MouseEventHandler(this.m_tcStatus_MouseClick);
      // 
      // m_tabMessages
      // 
      this.m_tabMessages.Controls.Add(this.m_tpMessages);
      this.m_tabMessages.ForeColor = System.Drawing.Color.Black;
      this.m_tabMessages.Location = new System.Drawing.Point(4, 28);
      this.m_tabMessages.Name     = "m_tabMessages";
      this.m_tabMessages.Size     = new System.Drawing.Size(1116, 85);
      this.m_tabMessages.TabIndex = 2;
      this.m_tabMessages.Text     = "Meldungen";
      this.m_tabMessages.UseVisualStyleBackColor = true;
      // 
      // m_tabPosition
      // 
      this.m_tabPosition.Controls.Add(this.m_tpPosition);
      this.m_tabPosition.ForeColor = System.Drawing.Color.Black;
      this.m_tabPosition.Location  = new System.Drawing.Point(4, 28);
      this.m_tabPosition.Name      = "m_tabPosition";
      this.m_tabPosition.Padding   = new System.Windows.Forms.Padding(3);
      this.m_tabPosition.Size      = new System.Drawing.Size(1116, 85);
      this.m_tabPosition.TabIndex  = 1;
      this.m_tabPosition.Text      = "Position";
      this.m_tabPosition.UseVisualStyleBackColor = true;
      // 
      // m_ledTool1
      // 
      this.m_ledTool1.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
      this.m_ledTool1.Anchor         = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | 
                              System.Windows.Forms.AnchorStyles.Right)));
      this.m_ledTool1.BackColor      = System.Drawing.Color.Transparent;
      this.m_ledTool1.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
      this.m_ledTool1.ColorOff       = System.Drawing.SystemColors.Control;
      this.m_ledTool1.ColorOn        = System.Drawing.Color.DodgerBlue;
      this.m_ledTool1.Font           = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_ledTool1.Image          = null;
      this.m_ledTool1.Location       = new System.Drawing.Point(884, 133);
      this.m_ledTool1.Mode           = CYNETIX.TclControlBool.EMode.Display;
      this.m_ledTool1.Name           = "m_ledTool1";
      this.m_ledTool1.OffDelay       = ((uint)(0u));
      this.m_ledTool1.Size           = new System.Drawing.Size(34, 21);
      this.m_ledTool1.TabIndex       = 28;
      this.m_ledTool1.Tag            = "NoTranslate";
      this.m_ledTool1.Text           = "T1";
      this.m_ledTool1.TextColorOff   = System.Drawing.Color.Black;
      this.m_ledTool1.TextColorOn    = System.Drawing.Color.White;
      this.m_ledTool1.TextMargin     = 0;
      this.m_ledTool1.Translateable  = false;
      this.m_ledTool1.Visible        = false;
      // 
      // m_ledTool2
      // 
      this.m_ledTool2.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
      this.m_ledTool2.Anchor         = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | 
                             System.Windows.Forms.AnchorStyles.Right)))); 
      this.m_ledTool2.BackColor      = System.Drawing.Color.Transparent;
      this.m_ledTool2.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
      this.m_ledTool2.ColorOff       = System.Drawing.SystemColors.Control;
      this.m_ledTool2.ColorOn        = System.Drawing.Color.DodgerBlue;
      this.m_ledTool2.Font           = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_ledTool2.Image          = null;
      this.m_ledTool2.Location       = new System.Drawing.Point(923, 133);
      this.m_ledTool2.Mode           = CYNETIX.TclControlBool.EMode.Display;
      this.m_ledTool2.Name           = "m_ledTool2";
      this.m_ledTool2.OffDelay       = ((uint)(0u));
      this.m_ledTool2.Size           = new System.Drawing.Size(34, 21);
      this.m_ledTool2.TabIndex       = 29;
      this.m_ledTool2.Tag            = "NoTranslate";
      this.m_ledTool2.Text           = "T2";
      this.m_ledTool2.TextColorOff   = System.Drawing.Color.Black;
      this.m_ledTool2.TextColorOn    = System.Drawing.Color.White;
      this.m_ledTool2.TextMargin     = 0;
      this.m_ledTool2.Translateable  = false;
      this.m_ledTool2.Visible        = false;
      // 
      // m_ledTool4
      // 
      this.m_ledTool4.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
      this.m_ledTool4.Anchor         = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | 
                              System.Windows.Forms.AnchorStyles.Right)))); 
      this.m_ledTool4.BackColor      = System.Drawing.Color.Transparent;
      this.m_ledTool4.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
      this.m_ledTool4.ColorOff       = System.Drawing.SystemColors.Control;
      this.m_ledTool4.ColorOn        = System.Drawing.Color.DodgerBlue;
      this.m_ledTool4.Font           = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_ledTool4.Image          = null;
      this.m_ledTool4.Location       = new System.Drawing.Point(1001, 133);
      this.m_ledTool4.Mode           = CYNETIX.TclControlBool.EMode.Display;
      this.m_ledTool4.Name           = "m_ledTool4";
      this.m_ledTool4.OffDelay       = ((uint)(0u));
      this.m_ledTool4.Size           = new System.Drawing.Size(34, 21);
      this.m_ledTool4.TabIndex       = 31;
      this.m_ledTool4.Tag            = "NoTranslate";
      this.m_ledTool4.Text           = "T4";
      this.m_ledTool4.TextColorOff   = System.Drawing.Color.Black;
      this.m_ledTool4.TextColorOn    = System.Drawing.Color.White;
      this.m_ledTool4.TextMargin     = 0;
      this.m_ledTool4.Translateable  = false;
      this.m_ledTool4.Visible        = false;
      // 
      // m_ledTool3
      // 
      this.m_ledTool3.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
      this.m_ledTool3.Anchor         = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | 
                             System.Windows.Forms.AnchorStyles.Right)))); 
      this.m_ledTool3.BackColor      = System.Drawing.Color.Transparent;
      this.m_ledTool3.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
      this.m_ledTool3.ColorOff       = System.Drawing.SystemColors.Control;
      this.m_ledTool3.ColorOn        = System.Drawing.Color.DodgerBlue;
      this.m_ledTool3.Font           = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_ledTool3.Image          = null;
      this.m_ledTool3.Location       = new System.Drawing.Point(962, 133);
      this.m_ledTool3.Mode           = CYNETIX.TclControlBool.EMode.Display;
      this.m_ledTool3.Name           = "m_ledTool3";
      this.m_ledTool3.OffDelay       = ((uint)(0u));
      this.m_ledTool3.Size           = new System.Drawing.Size(34, 21);
      this.m_ledTool3.TabIndex       = 30;
      this.m_ledTool3.Tag            = "NoTranslate";
      this.m_ledTool3.Text           = "T3";
      this.m_ledTool3.TextColorOff   = System.Drawing.Color.Black;
      this.m_ledTool3.TextColorOn    = System.Drawing.Color.White;
      this.m_ledTool3.TextMargin     = 0;
      this.m_ledTool3.Translateable  = false;
      this.m_ledTool3.Visible        = false;
      // 
      // m_ledTool6
      // 
      this.m_ledTool6.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
      this.m_ledTool6.Anchor         = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | 
                              System.Windows.Forms.AnchorStyles.Right)))); 
      this.m_ledTool6.BackColor      = System.Drawing.Color.Transparent;
      this.m_ledTool6.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
      this.m_ledTool6.ColorOff       = System.Drawing.SystemColors.Control;
      this.m_ledTool6.ColorOn        = System.Drawing.Color.DodgerBlue;
      this.m_ledTool6.Font           = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_ledTool6.Image          = null;
      this.m_ledTool6.Location       = new System.Drawing.Point(1079, 133);
      this.m_ledTool6.Mode           = CYNETIX.TclControlBool.EMode.Display;
      this.m_ledTool6.Name           = "m_ledTool6";
      this.m_ledTool6.OffDelay       = ((uint)(0u));
      this.m_ledTool6.Size           = new System.Drawing.Size(34, 21);
      this.m_ledTool6.TabIndex       = 33;
      this.m_ledTool6.Tag            = "NoTranslate";
      this.m_ledTool6.Text           = "T6";
      this.m_ledTool6.TextColorOff   = System.Drawing.Color.Black;
      this.m_ledTool6.TextColorOn    = System.Drawing.Color.White;
      this.m_ledTool6.TextMargin     = 0;
      this.m_ledTool6.Translateable  = false;
      this.m_ledTool6.Visible        = false;
      // 
      // m_ledTool5
      // 
      this.m_ledTool5.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
      this.m_ledTool5.Anchor         = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | 
                              System.Windows.Forms.AnchorStyles.Right)))); 
      this.m_ledTool5.BackColor      = System.Drawing.Color.Transparent;
      this.m_ledTool5.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
      this.m_ledTool5.ColorOff       = System.Drawing.SystemColors.Control;
      this.m_ledTool5.ColorOn        = System.Drawing.Color.DodgerBlue;
      this.m_ledTool5.Font           = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_ledTool5.Image          = null;
      this.m_ledTool5.Location       = new System.Drawing.Point(1040, 133);
      this.m_ledTool5.Mode           = CYNETIX.TclControlBool.EMode.Display;
      this.m_ledTool5.Name           = "m_ledTool5";
      this.m_ledTool5.OffDelay       = ((uint)(0u));
      this.m_ledTool5.Size           = new System.Drawing.Size(34, 21);
      this.m_ledTool5.TabIndex       = 32;
      this.m_ledTool5.Tag            = "NoTranslate";
      this.m_ledTool5.Text           = "T5";
      this.m_ledTool5.TextColorOff   = System.Drawing.Color.Black;
      this.m_ledTool5.TextColorOn    = System.Drawing.Color.White;
      this.m_ledTool5.TextMargin     = 0;
      this.m_ledTool5.Translateable  = false;
      this.m_ledTool5.Visible        = false;
      // 
      // m_lblToolLen
      //
      this.m_lblToolLen.Anchor      = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | 
                             System.Windows.Forms.AnchorStyles.Right)))); 
      this.m_lblToolLen.BackColor   = System.Drawing.SystemColors.Control;
      this.m_lblToolLen.Font        = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                               System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblToolLen.Location    = new System.Drawing.Point(595, 137);
      this.m_lblToolLen.Name        = "m_lblToolLen";
      this.m_lblToolLen.Size        = new System.Drawing.Size(282, 13);
      this.m_lblToolLen.TabIndex    = 34;
      this.m_lblToolLen.Tag          = "NoTranslate";
      this.m_lblToolLen.Text        = "Werkzeuglänge: -1,34mm";
      this.m_lblToolLen.TextAlign   = System.Drawing.ContentAlignment.MiddleRight;
      this.m_lblToolLen.Visible     = false;
      // 
      // m_btnReConnect
      //
      this.m_btnReConnect.Anchor    = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | 
                             System.Windows.Forms.AnchorStyles.Right)))); 
      this.m_btnReConnect.Font      = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_btnReConnect.Location  = new System.Drawing.Point(442, 130);
      this.m_btnReConnect.Name      = "m_btnReConnect";
      this.m_btnReConnect.Size      = new System.Drawing.Size(150, 25);
      this.m_btnReConnect.TabIndex  = 35;
      this.m_btnReConnect.Tag        = "NoTranslate";
      this.m_btnReConnect.Text      = "Maschine 1";
      this.m_btnReConnect.UseVisualStyleBackColor = true;
      this.m_btnReConnect.Visible   = false;
      this.m_btnReConnect.Click    += new System.EventHandler(this.m_btnReConnect_Click);
      // 
      // m_tpMessages
      // 
      this.m_tpMessages.BackColor = System.Drawing.Color.White;
      this.m_tpMessages.Dock      = System.Windows.Forms.DockStyle.Fill;
      this.m_tpMessages.Font      = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_tpMessages.Location  = new System.Drawing.Point(0, 0);
      this.m_tpMessages.Name      = "m_tpMessages";
      this.m_tpMessages.Size      = new System.Drawing.Size(1116, 85);
      this.m_tpMessages.TabIndex  = 0;
      // 
      // m_tpPosition
      // 
      this.m_tpPosition.BackColor = System.Drawing.Color.White;
      this.m_tpPosition.Dock      = System.Windows.Forms.DockStyle.Fill;
      this.m_tpPosition.Font      = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, 
                                                                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_tpPosition.ForeColor = System.Drawing.Color.Black;
      this.m_tpPosition.Location  = new System.Drawing.Point(3, 3);
      this.m_tpPosition.Name      = "m_tpPosition";
      this.m_tpPosition.Size      = new System.Drawing.Size(1110, 79);
      this.m_tpPosition.TabIndex  = 0;
      // 
      // Stat
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor           = System.Drawing.Color.White;
      this.Controls.Add(this.m_btnReConnect);
      this.Controls.Add(this.m_lblToolLen);
      this.Controls.Add(this.m_ledTool6);
      this.Controls.Add(this.m_ledTool5);
      this.Controls.Add(this.m_ledTool4);
      this.Controls.Add(this.m_ledTool3);
      this.Controls.Add(this.m_ledTool2);
      this.Controls.Add(this.m_ledTool1);
      this.Controls.Add(this.m_tcStatus);
      this.Controls.Add(this.m_statusStrip);
      this.DoubleBuffered = true;
      this.Font           = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MinimumSize    = new System.Drawing.Size(0, 160);
      this.Name           = "m_Stat";
      this.Size           = new System.Drawing.Size(1136, 160);
      this.Load          += new System.EventHandler(this.ControlStatus_Load);
      this.m_statusStrip.ResumeLayout(false);
      this.m_statusStrip.PerformLayout();
      this.m_tcStatus.ResumeLayout(false);
      this.m_tabMessages.ResumeLayout(false);
      this.m_tabPosition.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.StatusStrip m_statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel m_lblStatus;
    private System.Windows.Forms.TabControl m_tcStatus;
    private System.Windows.Forms.TabPage m_tabPosition;
    private System.Windows.Forms.TabPage m_tabMessages;
    private StatPosition m_tpPosition;
    private StatMessages m_tpMessages;
    private CYNETIX.TclControlBool m_ledTool1;
    private CYNETIX.TclControlBool m_ledTool2;
    private CYNETIX.TclControlBool m_ledTool4;
    private CYNETIX.TclControlBool m_ledTool3;
    private CYNETIX.TclControlBool m_ledTool6;
    private CYNETIX.TclControlBool m_ledTool5;
    private System.Windows.Forms.Label m_lblToolLen;
    private System.Windows.Forms.Button m_btnReConnect;
  }
}
