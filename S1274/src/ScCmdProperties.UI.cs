/*
 * Two WinForms controls edit the bit flags and values of a command (ScCmd). ScCmdPos edits one
 * axis: SetAxis binds the command and a shared position value, then UpdateControls sets the axis
 * label, unit and bit masks and shows or hides the editors from the command's Control bits. The
 * used checkbox, UpdatePos and the apply button all change the command or the value and then
 * refresh through UpdateControls; the apply button is the exception and does not refresh.
 * ScCmdProperties shows one checkbox per USEREDIT bit, loads them when ScCmd is assigned and flips
 * single bits on user clicks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace S1274
{
    /// <summary>
    /// Edits one axis target of a command: its used bit, its position and its user-edit rights.
    /// </summary>
    public class ScCmdPos : UserControl
    {
        /// <summary>
        /// The command whose Control bitmask this control reads and writes; null until SetAxis
        /// runs.
        /// </summary>
        private ScCmd m_ScCmd;
        /// <summary>
        /// Value object passed in by the caller; unit, limits and target are written straight into
        /// it, so the caller sees every change.
        /// </summary>
        private CYNETIX.TclValue<int> m_vPos;
        private int m_nAxis = EST1275.Axis.X;
        /// <summary>
        /// Mask of the "axis used" bit, replaced by UpdateControls to match m_nAxis.
        /// </summary>
        private uint m_nAxisUsed = EST1275.ScData.X;
        /// <summary>
        /// Mask of this axis's USEREDIT bit, tested by AdjustItems.
        /// </summary>
        private uint m_nEditable = EST1275.ScData.USEREDIT_X;
        public ScCmdPos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every exception is swallowed, so a call before SetAxis (null m_ScCmd) leaves the
        /// controls' enabled states as they were.
        /// </summary>
        public void AdjustItems()
        {
            try
            {
                // Setup level and above may always edit. Lower levels may edit the position only
                // when this axis's USEREDIT bit is set, and may never switch the axis on or off.
                m_cbUsed.Enabled = (App.UserLevel >= CYNETIX.TclUser.EUserlevel.Supervisor);
                // Example: below Supervisor with USEREDIT_Y set on a Y control, the position and
                // button are enabled but the checkbox stays disabled.
                m_valPos.Enabled = (App.UserLevel >= CYNETIX.TclUser.EUserlevel.Supervisor || ((m_ScCmd.Control & m_nEditable) != 0));
                m_btnApply.Enabled = (App.UserLevel >= CYNETIX.TclUser.EUserlevel.Supervisor || ((m_ScCmd.Control & m_nEditable) != 0));
            }
            catch
            {
            }
        }
        /// <summary>
        /// The axis branches must run first, because the steps after them test m_nAxisUsed, which
        /// those branches assign.
        /// </summary>
        private void UpdateControls()
        {
            // An axis value matching none of these branches leaves the previous labels and masks,
            // which start as X.
            if (m_nAxis == EST1275.Axis.X)
            {
                m_vPos.Unit = "mm";
                m_vPos.Text = "X";
                m_lblAxis.Text = "X";
                m_btnApply.Text = "=X";
                m_nAxisUsed = EST1275.ScData.X;
                m_nEditable = EST1275.ScData.USEREDIT_X;
            }
            if (m_nAxis == EST1275.Axis.Y)
            {
                m_vPos.Unit = "mm";
                m_vPos.Text = "Y";
                m_lblAxis.Text = "Y";
                m_btnApply.Text = "=Y";
                m_nAxisUsed = EST1275.ScData.Y;
                m_nEditable = EST1275.ScData.USEREDIT_Y;
            }
            if (m_nAxis == EST1275.Axis.Z)
            {
                m_vPos.Unit = "mm";
                m_vPos.Text = "Z";
                m_lblAxis.Text = "Z";
                m_btnApply.Text = "=Z";
                m_nAxisUsed = EST1275.ScData.Z;
                m_nEditable = EST1275.ScData.USEREDIT_Z;
            }
            if (m_nAxis == EST1275.Axis.B)
            {
                m_vPos.Unit = "°";
                m_vPos.Text = "B";
                m_lblAxis.Text = "B";
                m_btnApply.Text = "=B";
                m_nAxisUsed = EST1275.ScData.B;
                m_nEditable = EST1275.ScData.USEREDIT_B;
            }
            if (m_nAxis == EST1275.Axis.A)
            {
                m_vPos.Unit = "°";
                m_vPos.Text = "A";
                m_lblAxis.Text = "A";
                m_btnApply.Text = "=A";
                m_nAxisUsed = EST1275.ScData.A;
                m_nEditable = EST1275.ScData.USEREDIT_A;
            }
            // Hands the value object, now labelled for this axis, to the display control.
            m_valPos.AssignValue(m_vPos);
            // Setting Checked can raise CheckedChanged, which calls back into this method. The
            // handler writes the same bit the box was just set from, so the second pass changes
            // nothing and the recursion stops.
            m_cbUsed.Checked = ((m_ScCmd.Control & m_nAxisUsed) != 0);
            // Copying the current position only makes sense for an absolute target, so the button
            // is hidden for relative moves and for unused axes.
            m_btnApply.Visible = (((m_ScCmd.Control & m_nAxisUsed) != 0) && ((m_ScCmd.Control & EST1275.ScData.MOVE_RELATIVE) == 0));
            // An unused axis hides its position display, leaving only the label and the checkbox.
            m_valPos.Visible = ((m_ScCmd.Control & m_nAxisUsed) != 0);
        }
        /// <summary>
        /// Call this before any other method, because m_ScCmd and m_vPos are used without null
        /// checks.
        /// </summary>
        public void SetAxis(int nAxis, ScCmd ScCmdParent, CYNETIX.TclValue<int> vPos)
        {
            // All three fields are stored before UpdateControls, which reads m_ScCmd and m_vPos.
            m_nAxis = nAxis;
            m_ScCmd = ScCmdParent;
            m_vPos = vPos;
            UpdateControls();
        }
        /// <summary>
        /// Sets the allowed range of m_vPos from the move type and then refreshes the display.
        /// </summary>
        public void UpdatePos(bool bReset)
        {
            // Relative and origin moves get a 0..0 range, and the stored value is kept here. Only
            // absolute targets are range-checked against the machine limits below.
            if ((m_ScCmd.Control & (EST1275.ScData.MOVE_RELATIVE | EST1275.ScData.ORIGIN_WKS)) != 0)     // relative move or origin move
            {
                m_vPos.Min = 0;
                m_vPos.Max = 0;
            }
            else
            {
                // The limit arrays are indexed by m_nAxis, so the axis value must be a valid index
                // into them.
                m_vPos.Min = App.Data.H2C.avnPosMscMin[m_nAxis].Value;
                m_vPos.Max = App.Data.H2C.avnPosMscMax[m_nAxis].Value;
                // An absolute target outside the current machine limits falls back to 0.
                if (m_vPos.Value < m_vPos.Min || m_vPos.Value > m_vPos.Max)
                {
                    m_vPos.Value = 0;
                }
            }
            // Refresh, because the value or the Control bits may have changed since the last
            // update.
            UpdateControls();
        }
        /// <summary>
        /// Writes the used bit from the box, so it can show or hide the position and apply
        /// controls.
        /// </summary>
        private void m_cbUsed_CheckedChanged(object sender, EventArgs e)
        {
            if (m_cbUsed.Checked)
            {
                m_ScCmd.Control |= m_nAxisUsed;
            }
            else
            {
                m_ScCmd.Control &= ~m_nAxisUsed;
            }
            // Refreshes visibility; for example, unchecking hides both the position and the apply
            // button.
            UpdateControls();
        }
        /// <summary>
        /// Copies the current machine position of this axis into the target. The display is not
        /// refreshed here.
        /// </summary>
        private void m_btnApply_Click(object sender, EventArgs e)
        {
            if ((m_ScCmd.Control & (EST1275.ScData.ORIGIN_WKS)) != 0)
            {
                // For an origin move the target is taken relative to the workpiece reference. For
                // example, a machine position of 120 with a reference of 20 stores 100.
                m_vPos.Value = App.Data.C2H.avnPosMsc[m_nAxis].Value - App.Data.H2C.avnPosWksRef[m_nAxis].Value;
            }
            else
            {
                // For a plain absolute move, the machine position is stored unchanged.
                m_vPos.Value = App.Data.C2H.avnPosMsc[m_nAxis].Value;
            }
        }
        /// <summary>
        /// Releases designer components when present, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Windows Form-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_cbUsed = new System.Windows.Forms.CheckBox();
            this.m_lblAxis = new System.Windows.Forms.Label();
            this.m_btnApply = new System.Windows.Forms.Button();
            this.m_valPos = new global::S1274.CtrlValue();
            this.SuspendLayout();
            // 
            // m_cbUsed
            // 
            this.m_cbUsed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_cbUsed.AutoSize = true;
            this.m_cbUsed.Checked = true;
            this.m_cbUsed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbUsed.Location = new System.Drawing.Point(19, 11);
            this.m_cbUsed.Name = "m_cbUsed";
            this.m_cbUsed.Size = new System.Drawing.Size(15, 14);
            this.m_cbUsed.TabIndex = 1;
            this.m_cbUsed.TabStop = false;
            this.m_cbUsed.Tag = "NoTranslate";
            this.m_cbUsed.UseVisualStyleBackColor = true;
            this.m_cbUsed.CheckedChanged += new System.EventHandler(this.m_cbUsed_CheckedChanged);
            // 
            // m_lblAxis
            // 
            this.m_lblAxis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lblAxis.BackColor = System.Drawing.Color.Transparent;
            this.m_lblAxis.Location = new System.Drawing.Point(3, 5);
            this.m_lblAxis.Name = "m_lblAxis";
            this.m_lblAxis.Size = new System.Drawing.Size(15, 23);
            this.m_lblAxis.TabIndex = 0;
            this.m_lblAxis.Tag = "NoTranslate";
            this.m_lblAxis.Text = "X";
            this.m_lblAxis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_btnApply
            // 
            this.m_btnApply.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.m_btnApply.Location = new System.Drawing.Point(135, 5);
            this.m_btnApply.Name = "m_btnApply";
            this.m_btnApply.Size = new System.Drawing.Size(39, 25);
            this.m_btnApply.TabIndex = 3;
            this.m_btnApply.TabStop = false;
            this.m_btnApply.Tag = "NoTranslate";
            this.m_btnApply.Text = "=X";
            this.m_btnApply.UseVisualStyleBackColor = true;
            this.m_btnApply.Click += new System.EventHandler(this.m_btnApply_Click);
            // 
            // m_valPos
            // 
            this.m_valPos._AlignLeft = false;
            this.m_valPos._Enabled = true;
            this.m_valPos._FormatClock = false;
            this.m_valPos._Indicator = false;
            this.m_valPos._Int32AsDouble = true;
            this.m_valPos._ShowLocation = false;
            this.m_valPos._ShowPositiveSign = true;
            this.m_valPos._ShowUnit = false;
            this.m_valPos._Text = "";
            this.m_valPos._TextFromValue = true;
            this.m_valPos._Unit = "mm";
            this.m_valPos._UnitFromValue = true;
            this.m_valPos._UnitInText = false;
            this.m_valPos._Value = "123.45";
            this.m_valPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_valPos.BackColor = System.Drawing.Color.Transparent;
            this.m_valPos.Location = new System.Drawing.Point(34, 1);
            this.m_valPos.Name = "m_valPos";
            this.m_valPos.Size = new System.Drawing.Size(99, 33);
            this.m_valPos.TabIndex = 2;
            this.m_valPos.TabStop = false;
            this.m_valPos.Tag = "NoTranslate";
            // 
            // ScCmdPos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_btnApply);
            this.Controls.Add(this.m_valPos);
            this.Controls.Add(this.m_lblAxis);
            this.Controls.Add(this.m_cbUsed);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ScCmdPos";
            this.Size = new System.Drawing.Size(180, 35);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Designer container; it can stay null, which Dispose checks.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox m_cbUsed;
        private Label m_lblAxis;
        private CtrlValue m_valPos;
        private Button m_btnApply;
    }
    /// <summary>
    /// Chooses which axes and the feed (v) a lower-level user may change for the current command.
    /// </summary>
    public class ScCmdProperties : UserControl
    {
        /// <summary>
        /// May be null; the setter and the click handler both allow for that.
        /// </summary>
        private ScCmd m_ScCmd;
        /// <summary>
        /// Assigning a command loads the six USEREDIT checkboxes from its Control bits.
        /// </summary>
        public ScCmd ScCmd
        {
            get
            {
                return m_ScCmd;
            }
            set
            {
                m_ScCmd = value;
                // A null command leaves the boxes showing their previous state.
                if (m_ScCmd != null)
                {
                    // Example: with only USEREDIT_X and USEREDIT_V set, the X and v boxes are
                    // checked and Y, Z, B, A are cleared.
                    m_cbUserEditX.Checked = (m_ScCmd.Control & EST1275.ScData.USEREDIT_X) != 0;
                    m_cbUserEditY.Checked = (m_ScCmd.Control & EST1275.ScData.USEREDIT_Y) != 0;
                    m_cbUserEditZ.Checked = (m_ScCmd.Control & EST1275.ScData.USEREDIT_Z) != 0;
                    m_cbUserEditB.Checked = (m_ScCmd.Control & EST1275.ScData.USEREDIT_B) != 0;
                    m_cbUserEditA.Checked = (m_ScCmd.Control & EST1275.ScData.USEREDIT_A) != 0;
                    m_cbUserEditV.Checked = (m_ScCmd.Control & EST1275.ScData.USEREDIT_V) != 0;
                }
            }
        }
        /// <summary>
        /// The checkboxes start unchecked until ScCmd is assigned.
        /// </summary>
        public ScCmdProperties()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This is wired to Click, not CheckedChanged, so setting Checked in the ScCmd setter never
        /// flips bits. Each user click toggles exactly one USEREDIT bit with XOR, which keeps it in
        /// step with the box.
        /// </summary>
        private void OnClickUserEdit(object sender, EventArgs e)
        {
            // With no command bound, clicks change only the box and no bits.
            if (m_ScCmd == null)
            {
                return;
            }
            // Each test compares against a different box, so at most one branch runs per click.
            // Example: USEREDIT_Z is set and the user unchecks Z; XOR clears it.
            if (sender == m_cbUserEditX)
            {
                m_ScCmd.Control ^= (EST1275.ScData.USEREDIT_X);
            }
            if (sender == m_cbUserEditY)
            {
                m_ScCmd.Control ^= (EST1275.ScData.USEREDIT_Y);
            }
            if (sender == m_cbUserEditZ)
            {
                m_ScCmd.Control ^= (EST1275.ScData.USEREDIT_Z);
            }
            if (sender == m_cbUserEditB)
            {
                m_ScCmd.Control ^= (EST1275.ScData.USEREDIT_B);
            }
            if (sender == m_cbUserEditA)
            {
                m_ScCmd.Control ^= (EST1275.ScData.USEREDIT_A);
            }
            if (sender == m_cbUserEditV)
            {
                m_ScCmd.Control ^= (EST1275.ScData.USEREDIT_V);
            }
        }
        /// <summary>
        /// Releases designer components when present, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_gbUserEdit = new System.Windows.Forms.GroupBox();
            this.m_cbUserEditA = new System.Windows.Forms.CheckBox();
            this.m_cbUserEditV = new System.Windows.Forms.CheckBox();
            this.m_cbUserEditB = new System.Windows.Forms.CheckBox();
            this.m_cbUserEditZ = new System.Windows.Forms.CheckBox();
            this.m_cbUserEditY = new System.Windows.Forms.CheckBox();
            this.m_cbUserEditX = new System.Windows.Forms.CheckBox();
            this.m_gbUserEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gbUserEdit
            // 
            this.m_gbUserEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbUserEdit.Controls.Add(this.m_cbUserEditA);
            this.m_gbUserEdit.Controls.Add(this.m_cbUserEditV);
            this.m_gbUserEdit.Controls.Add(this.m_cbUserEditB);
            this.m_gbUserEdit.Controls.Add(this.m_cbUserEditZ);
            this.m_gbUserEdit.Controls.Add(this.m_cbUserEditY);
            this.m_gbUserEdit.Controls.Add(this.m_cbUserEditX);
            this.m_gbUserEdit.Location = new System.Drawing.Point(6, 2);
            this.m_gbUserEdit.Name = "m_gbUserEdit";
            this.m_gbUserEdit.Size = new System.Drawing.Size(822, 45);
            this.m_gbUserEdit.TabIndex = 0;
            this.m_gbUserEdit.TabStop = false;
            this.m_gbUserEdit.Text = "Editierbare Elemente";
            // 
            // m_cbUserEditA
            // 
            this.m_cbUserEditA.AutoSize = true;
            this.m_cbUserEditA.Location = new System.Drawing.Point(183, 21);
            this.m_cbUserEditA.Name = "m_cbUserEditA";
            this.m_cbUserEditA.Size = new System.Drawing.Size(33, 17);
            this.m_cbUserEditA.TabIndex = 5;
            this.m_cbUserEditA.Tag = "NoTranslate";
            this.m_cbUserEditA.Text = "A";
            this.m_cbUserEditA.UseVisualStyleBackColor = true;
            this.m_cbUserEditA.Click += new System.EventHandler(this.OnClickUserEdit);
            // 
            // m_cbUserEditV
            // 
            this.m_cbUserEditV.AutoSize = true;
            this.m_cbUserEditV.Location = new System.Drawing.Point(227, 21);
            this.m_cbUserEditV.Name = "m_cbUserEditV";
            this.m_cbUserEditV.Size = new System.Drawing.Size(32, 17);
            this.m_cbUserEditV.TabIndex = 4;
            this.m_cbUserEditV.Tag = "NoTranslate";
            this.m_cbUserEditV.Text = "v";
            this.m_cbUserEditV.UseVisualStyleBackColor = true;
            this.m_cbUserEditV.Click += new System.EventHandler(this.OnClickUserEdit);
            // 
            // m_cbUserEditB
            // 
            this.m_cbUserEditB.AutoSize = true;
            this.m_cbUserEditB.Location = new System.Drawing.Point(140, 21);
            this.m_cbUserEditB.Name = "m_cbUserEditB";
            this.m_cbUserEditB.Size = new System.Drawing.Size(32, 17);
            this.m_cbUserEditB.TabIndex = 3;
            this.m_cbUserEditB.Tag = "NoTranslate";
            this.m_cbUserEditB.Text = "B";
            this.m_cbUserEditB.UseVisualStyleBackColor = true;
            this.m_cbUserEditB.Click += new System.EventHandler(this.OnClickUserEdit);
            // 
            // m_cbUserEditZ
            // 
            this.m_cbUserEditZ.AutoSize = true;
            this.m_cbUserEditZ.Location = new System.Drawing.Point(97, 21);
            this.m_cbUserEditZ.Name = "m_cbUserEditZ";
            this.m_cbUserEditZ.Size = new System.Drawing.Size(32, 17);
            this.m_cbUserEditZ.TabIndex = 2;
            this.m_cbUserEditZ.Tag = "NoTranslate";
            this.m_cbUserEditZ.Text = "Z";
            this.m_cbUserEditZ.UseVisualStyleBackColor = true;
            this.m_cbUserEditZ.Click += new System.EventHandler(this.OnClickUserEdit);
            // 
            // m_cbUserEditY
            // 
            this.m_cbUserEditY.AutoSize = true;
            this.m_cbUserEditY.Location = new System.Drawing.Point(54, 21);
            this.m_cbUserEditY.Name = "m_cbUserEditY";
            this.m_cbUserEditY.Size = new System.Drawing.Size(32, 17);
            this.m_cbUserEditY.TabIndex = 1;
            this.m_cbUserEditY.Tag = "NoTranslate";
            this.m_cbUserEditY.Text = "Y";
            this.m_cbUserEditY.UseVisualStyleBackColor = true;
            this.m_cbUserEditY.Click += new System.EventHandler(this.OnClickUserEdit);
            // 
            // m_cbUserEditX
            // 
            this.m_cbUserEditX.AutoSize = true;
            this.m_cbUserEditX.ForeColor = System.Drawing.Color.Black;
            this.m_cbUserEditX.Location = new System.Drawing.Point(11, 21);
            this.m_cbUserEditX.Name = "m_cbUserEditX";
            this.m_cbUserEditX.Size = new System.Drawing.Size(32, 17);
            this.m_cbUserEditX.TabIndex = 0;
            this.m_cbUserEditX.Tag = "NoTranslate";
            this.m_cbUserEditX.Text = "X";
            this.m_cbUserEditX.UseVisualStyleBackColor = true;
            this.m_cbUserEditX.Click += new System.EventHandler(this.OnClickUserEdit);
            // 
            // ScCmdProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_gbUserEdit);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ScCmdProperties";
            this.Size = new System.Drawing.Size(833, 54);
            this.m_gbUserEdit.ResumeLayout(false);
            this.m_gbUserEdit.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Designer container; it can stay null, which Dispose checks.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Group box holding the six USEREDIT checkboxes, laid out left to right as X, Y, Z, B, A,
        /// v.
        /// </summary>
        private System.Windows.Forms.GroupBox m_gbUserEdit;
        private System.Windows.Forms.CheckBox m_cbUserEditV;
        private System.Windows.Forms.CheckBox m_cbUserEditB;
        private System.Windows.Forms.CheckBox m_cbUserEditZ;
        private System.Windows.Forms.CheckBox m_cbUserEditY;
        private System.Windows.Forms.CheckBox m_cbUserEditX;
        private System.Windows.Forms.CheckBox m_cbUserEditA;
    }
    
}
