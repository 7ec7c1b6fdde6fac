using System.ComponentModel;
using System.Windows.Forms;

namespace S1274
{
  public partial class TestMinCurrent
  {
    private IContainer components = null;

    protected override void Dispose (bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    private void InitializeComponent ()
    {
      this.m_rbMinCurrentMethod1 = new RadioButton ();
      this.m_rbMinCurrentMethod2 = new RadioButton ();
      this.m_MinCurrentBCZ = new TestMinCurrentAxis ();
      this.m_MinCurrentBCY = new TestMinCurrentAxis ();
      this.m_MinCurrentBCX = new TestMinCurrentAxis ();
      this.m_MinCurrentC = new TestMinCurrentAxis ();
      this.m_MinCurrentA = new TestMinCurrentAxis ();
      this.m_MinCurrentX = new TestMinCurrentAxis ();
      this.m_MinCurrentB = new TestMinCurrentAxis ();
      this.m_MinCurrentY = new TestMinCurrentAxis ();
      this.m_MinCurrentZ = new TestMinCurrentAxis ();
      this.SuspendLayout ();
      // 
      // m_rbMinCurrentMethod1
      // 
      this.m_rbMinCurrentMethod1.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.m_rbMinCurrentMethod1.AutoSize = true;
      this.m_rbMinCurrentMethod1.Location = new System.Drawing.Point (6, 454);
      this.m_rbMinCurrentMethod1.Name = "m_rbMinCurrentMethod1";
      this.m_rbMinCurrentMethod1.Size = new System.Drawing.Size (243, 17);
      this.m_rbMinCurrentMethod1.TabIndex = 10;
      this.m_rbMinCurrentMethod1.Text = "Methode 1: Strom erhöhen bis Position ok";
      this.m_rbMinCurrentMethod1.UseVisualStyleBackColor = true;
      this.m_rbMinCurrentMethod1.Click += new System.EventHandler (this.m_rbMinCurrentMethod1_Click);
      // 
      // m_rbMinCurrentMethod2
      // 
      this.m_rbMinCurrentMethod2.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.m_rbMinCurrentMethod2.AutoSize = true;
      this.m_rbMinCurrentMethod2.Checked = true;
      this.m_rbMinCurrentMethod2.Location = new System.Drawing.Point (6, 477);
      this.m_rbMinCurrentMethod2.Name = "m_rbMinCurrentMethod2";
      this.m_rbMinCurrentMethod2.Size = new System.Drawing.Size (357, 17);
      this.m_rbMinCurrentMethod2.TabIndex = 11;
      this.m_rbMinCurrentMethod2.TabStop = true;
      this.m_rbMinCurrentMethod2.Text = "Methode 2: Strom reduzieren bis Position fehlerhaft (empfohlen)";
      this.m_rbMinCurrentMethod2.UseVisualStyleBackColor = true;
      this.m_rbMinCurrentMethod2.Click += new System.EventHandler (this.m_rbMinCurrentMethod2_Click);
      // 
      // m_MinCurrentBCZ
      // 
      this.m_MinCurrentBCZ.AxisIndex = 8;
      this.m_MinCurrentBCZ.BackColor = System.Drawing.Color.Transparent;
      this.m_MinCurrentBCZ.Location = new System.Drawing.Point (278, 227);
      this.m_MinCurrentBCZ.Name = "m_MinCurrentBCZ";
      this.m_MinCurrentBCZ.Size = new System.Drawing.Size (133, 222);
      this.m_MinCurrentBCZ.TabIndex = 15;
      // 
      // m_MinCurrentBCY
      // 
      this.m_MinCurrentBCY.AxisIndex = 7;
      this.m_MinCurrentBCY.BackColor = System.Drawing.Color.Transparent;
      this.m_MinCurrentBCY.Location = new System.Drawing.Point (141, 227);
      this.m_MinCurrentBCY.Name = "m_MinCurrentBCY";
      this.m_MinCurrentBCY.Size = new System.Drawing.Size (133, 222);
      this.m_MinCurrentBCY.TabIndex = 14;
      // 
      // m_MinCurrentBCX
      // 
      this.m_MinCurrentBCX.AxisIndex = 6;
      this.m_MinCurrentBCX.BackColor = System.Drawing.Color.Transparent;
      this.m_MinCurrentBCX.Location = new System.Drawing.Point (4, 227);
      this.m_MinCurrentBCX.Name = "m_MinCurrentBCX";
      this.m_MinCurrentBCX.Size = new System.Drawing.Size (133, 222);
      this.m_MinCurrentBCX.TabIndex = 13;
      // 
      // m_MinCurrentC
      // 
      this.m_MinCurrentC.AxisIndex = 5;
      this.m_MinCurrentC.BackColor = System.Drawing.Color.Transparent;
      this.m_MinCurrentC.Location = new System.Drawing.Point (696, 4);
      this.m_MinCurrentC.Name = "m_MinCurrentC";
      this.m_MinCurrentC.Size = new System.Drawing.Size (133, 222);
      this.m_MinCurrentC.TabIndex = 12;
      // 
      // m_MinCurrentA
      // 
      this.m_MinCurrentA.AxisIndex = 4;
      this.m_MinCurrentA.BackColor = System.Drawing.Color.Transparent;
      this.m_MinCurrentA.Location = new System.Drawing.Point (417, 4);
      this.m_MinCurrentA.Name = "m_MinCurrentA";
      this.m_MinCurrentA.Size = new System.Drawing.Size (133, 222);
      this.m_MinCurrentA.TabIndex = 9;
      // 
      // m_MinCurrentX
      // 
      this.m_MinCurrentX.AxisIndex = 0;
      this.m_MinCurrentX.BackColor = System.Drawing.Color.Transparent;
      this.m_MinCurrentX.Location = new System.Drawing.Point (4, 4);
      this.m_MinCurrentX.Name = "m_MinCurrentX";
      this.m_MinCurrentX.Size = new System.Drawing.Size (133, 222);
      this.m_MinCurrentX.TabIndex = 5;
      // 
      // m_MinCurrentB
      // 
      this.m_MinCurrentB.AxisIndex = 3;
      this.m_MinCurrentB.BackColor = System.Drawing.Color.Transparent;
      this.m_MinCurrentB.Location = new System.Drawing.Point (557, 4);
      this.m_MinCurrentB.Name = "m_MinCurrentB";
      this.m_MinCurrentB.Size = new System.Drawing.Size (133, 222);
      this.m_MinCurrentB.TabIndex = 8;
      // 
      // m_MinCurrentY
      // 
      this.m_MinCurrentY.AxisIndex = 1;
      this.m_MinCurrentY.BackColor = System.Drawing.Color.Transparent;
      this.m_MinCurrentY.Location = new System.Drawing.Point (141, 4);
      this.m_MinCurrentY.Name = "m_MinCurrentY";
      this.m_MinCurrentY.Size = new System.Drawing.Size (133, 222);
      this.m_MinCurrentY.TabIndex = 6;
      // 
      // m_MinCurrentZ
      // 
      this.m_MinCurrentZ.AxisIndex = 2;
      this.m_MinCurrentZ.BackColor = System.Drawing.Color.Transparent;
      this.m_MinCurrentZ.Location = new System.Drawing.Point (278, 4);
      this.m_MinCurrentZ.Name = "m_MinCurrentZ";
      this.m_MinCurrentZ.Size = new System.Drawing.Size (133, 222);
      this.m_MinCurrentZ.TabIndex = 7;
      // 
      // TestMinCurrent
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Controls.Add (this.m_MinCurrentBCZ);
      this.Controls.Add (this.m_MinCurrentBCY);
      this.Controls.Add (this.m_MinCurrentBCX);
      this.Controls.Add (this.m_MinCurrentC);
      this.Controls.Add (this.m_rbMinCurrentMethod2);
      this.Controls.Add (this.m_rbMinCurrentMethod1);
      this.Controls.Add (this.m_MinCurrentA);
      this.Controls.Add (this.m_MinCurrentX);
      this.Controls.Add (this.m_MinCurrentB);
      this.Controls.Add (this.m_MinCurrentY);
      this.Controls.Add (this.m_MinCurrentZ);
      this.Font = new System.Drawing.Font ("Segoe UI", 8.25F);
      this.Name = "TestMinCurrent";
      this.Size = new System.Drawing.Size (886, 510);
      this.Load += new System.EventHandler (this.TestMinCurrent_Load);
      this.ResumeLayout (false);
      this.PerformLayout ();

    }

    private TestMinCurrentAxis m_MinCurrentA;
    private TestMinCurrentAxis m_MinCurrentX;
    private TestMinCurrentAxis m_MinCurrentB;
    private TestMinCurrentAxis m_MinCurrentY;
    private TestMinCurrentAxis m_MinCurrentZ;
    private RadioButton m_rbMinCurrentMethod1;
    private RadioButton m_rbMinCurrentMethod2;
    private TestMinCurrentAxis m_MinCurrentC;
    private TestMinCurrentAxis m_MinCurrentBCX;
    private TestMinCurrentAxis m_MinCurrentBCY;
    private TestMinCurrentAxis m_MinCurrentBCZ;
  }
}
