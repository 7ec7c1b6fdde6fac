using System.ComponentModel;
using System.Windows.Forms;

namespace S1274
{
  public partial class TestMinCurrentAxis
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
      this.m_gbAxis = new GroupBox ();
      this.m_lblMinCurrent = new Label ();
      this.m_tankCurrent = new NationalInstruments.UI.WindowsForms.Tank ();
      this.m_btnMinCurrentToggleRun = new CYNETIX.TclControlBool ();
      this.m_gbAxis.SuspendLayout ();
      ((System.ComponentModel.ISupportInitialize)(this.m_tankCurrent)).BeginInit ();
      this.SuspendLayout ();
      // 
      // m_gbAxis
      // 
      this.m_gbAxis.BackColor = System.Drawing.Color.Transparent;
      this.m_gbAxis.Controls.Add (this.m_lblMinCurrent);
      this.m_gbAxis.Controls.Add (this.m_tankCurrent);
      this.m_gbAxis.Controls.Add (this.m_btnMinCurrentToggleRun);
      this.m_gbAxis.Dock = DockStyle.Fill;
      this.m_gbAxis.Location = new System.Drawing.Point (0, 0);
      this.m_gbAxis.Name = "m_gbAxis";
      this.m_gbAxis.Size = new System.Drawing.Size (153, 306);
      this.m_gbAxis.TabIndex = 0;
      this.m_gbAxis.TabStop = false;
      // 
      // m_lblMinCurrent
      // 
      this.m_lblMinCurrent.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                  | AnchorStyles.Right)));
      this.m_lblMinCurrent.Font = new System.Drawing.Font ("Segoe UI", 20.25F);
      this.m_lblMinCurrent.ForeColor = System.Drawing.Color.Black;
      this.m_lblMinCurrent.Location = new System.Drawing.Point (5, 137);
      this.m_lblMinCurrent.Name = "m_lblMinCurrent";
      this.m_lblMinCurrent.Size = new System.Drawing.Size (146, 51);
      this.m_lblMinCurrent.TabIndex = 16;
      this.m_lblMinCurrent.Tag = "NoTranslate";
      this.m_lblMinCurrent.Text = "0%";
      this.m_lblMinCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // m_tankCurrent
      // 
      this.m_tankCurrent.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                  | AnchorStyles.Right)));
      this.m_tankCurrent.CaptionPosition = NationalInstruments.UI.CaptionPosition.Left;
      this.m_tankCurrent.CaptionVisible = false;
      this.m_tankCurrent.FillBackColor = System.Drawing.Color.Gainsboro;
      this.m_tankCurrent.FillColor = System.Drawing.Color.Orange;
      this.m_tankCurrent.Font = new System.Drawing.Font ("Segoe UI", 8.25F);
      this.m_tankCurrent.ForeColor = System.Drawing.Color.Black;
      this.m_tankCurrent.Location = new System.Drawing.Point (-8, 77);
      this.m_tankCurrent.Margin = new Padding (0);
      this.m_tankCurrent.MinorDivisions.TickVisible = false;
      this.m_tankCurrent.Name = "m_tankCurrent";
      this.m_tankCurrent.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.MakeNaN;
      this.m_tankCurrent.Range = new NationalInstruments.UI.Range (0D, 100D);
      this.m_tankCurrent.ScalePosition = NationalInstruments.UI.NumericScalePosition.Right;
      this.m_tankCurrent.Size = new System.Drawing.Size (169, 64);
      this.m_tankCurrent.TabIndex = 15;
      this.m_tankCurrent.TabStop = false;
      this.m_tankCurrent.TankStyle = NationalInstruments.UI.TankStyle.Raised3D;
      this.m_tankCurrent.Value = 5D;
      // 
      // m_btnMinCurrentToggleRun
      // 
      this.m_btnMinCurrentToggleRun.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                  | AnchorStyles.Right)));
      this.m_btnMinCurrentToggleRun.BackColor = System.Drawing.Color.Transparent;
      this.m_btnMinCurrentToggleRun.ColorDisabledOff = System.Drawing.Color.LightGray;
      this.m_btnMinCurrentToggleRun.ColorDisabledOn = System.Drawing.Color.LightGray;
      this.m_btnMinCurrentToggleRun.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
      this.m_btnMinCurrentToggleRun.ColorOff = System.Drawing.Color.WhiteSmoke;
      this.m_btnMinCurrentToggleRun.ColorOn = System.Drawing.Color.DodgerBlue;
      this.m_btnMinCurrentToggleRun.Cursor = Cursors.Hand;
      this.m_btnMinCurrentToggleRun.Font = new System.Drawing.Font ("Segoe UI", 8.25F);
      this.m_btnMinCurrentToggleRun.Image = null;
      this.m_btnMinCurrentToggleRun.Location = new System.Drawing.Point (7, 30);
      this.m_btnMinCurrentToggleRun.Name = "m_btnMinCurrentToggleRun";
      this.m_btnMinCurrentToggleRun.OffDelay = ((uint) (500U));
      this.m_btnMinCurrentToggleRun.Size = new System.Drawing.Size (136, 34);
      this.m_btnMinCurrentToggleRun.Style = CYNETIX.TclControlBool.EStyle.Toggle;
      this.m_btnMinCurrentToggleRun.TabIndex = 14;
      this.m_btnMinCurrentToggleRun.Text = "Start";
      this.m_btnMinCurrentToggleRun.TextColorDisabledOff = System.Drawing.Color.Gray;
      this.m_btnMinCurrentToggleRun.TextColorDisabledOn = System.Drawing.Color.Gray;
      this.m_btnMinCurrentToggleRun.TextColorOff = System.Drawing.Color.Black;
      this.m_btnMinCurrentToggleRun.TextColorOn = System.Drawing.Color.Black;
      // 
      // TestMinCurrentAxis
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add (this.m_gbAxis);
      this.Name = "TestMinCurrentAxis";
      this.Size = new System.Drawing.Size (153, 306);
      this.m_gbAxis.ResumeLayout (false);
      ((System.ComponentModel.ISupportInitialize)(this.m_tankCurrent)).EndInit ();
      this.ResumeLayout (false);

    }

    private GroupBox m_gbAxis;
    private CYNETIX.TclControlBool m_btnMinCurrentToggleRun;
    private NationalInstruments.UI.WindowsForms.Tank m_tankCurrent;
    private Label m_lblMinCurrent;
  }
}
