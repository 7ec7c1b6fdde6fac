/*
 * Provides a diagnostic window that reads and writes indexed values (index, sub-index, size and
 * data) on a per-axis controller, and sends simple commands to it through the shared App.Data.H2CT
 * fields. Replies are taken from App.Data.C2HT. The buttons only queue a command in m_nCmd. Each
 * call to Run then advances a four-step sequence, paced by m_timerRun, that stages the parameters,
 * sets the command, and resets it to Idle. Run also publishes the selected axis on every visible
 * pass and, after a read, formats the reply according to the chosen size and radix. ApplySettings
 * and SaveSettings store the field values under keys prefixed with GetName, and closing the form
 * only hides it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;
using System.Globalization;
using System.Drawing.Drawing2D;
using S1274.Properties;
using EST1275;

namespace S1274
{
    /// <summary>
    /// Summary description for DiagSmc.
    /// </summary>
    public class DiagSmc : System.Windows.Forms.Form, IModule
    {
        /// <summary>
        /// Pending command, Idle when nothing is queued. It is set by the buttons and consumed and
        /// reset by Run.
        /// </summary>
        private byte m_nCmd = SmcCmd.Idle;
        /// <summary>
        /// Current step of the sequence in Run, 0..3.
        /// </summary>
        private int m_nRunStep = 0;
        /// <summary>
        /// Paces steps 2 and 3 of Run. Step 1 loads it with 100 and step 2 loads it with 500, and
        /// Run only compares its Time with 0, so each wait lasts until Time reads 0.
        /// </summary>
        private TclTimer m_timerRun = new TclTimer();
        /// <summary>
        /// Gates the reply display at the end of Run, so the read value field stays as designed
        /// until the first read sequence completes.
        /// </summary>
        private bool m_bRead = false;
        /// <summary>
        /// Axis sent to the controller, starting at X. It is loaded by ApplySettings, refreshed
        /// from the axis radio buttons in each visible Run pass, and saved by SaveSettings.
        /// </summary>
        private short m_nAxis = Axis.X;

        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so the null check in Dispose
        /// decides whether it is disposed.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.NumericUpDown m_udWrSubIdx;
        private System.Windows.Forms.NumericUpDown m_udWrIdx;
        private System.Windows.Forms.Label m_lblWrSize;
        private System.Windows.Forms.RadioButton m_rbWrHex;
        private System.Windows.Forms.RadioButton m_rbWrDec;
        private System.Windows.Forms.Label m_lblWrValue;
        private System.Windows.Forms.TextBox m_txtWrValue;
        private System.Windows.Forms.Label m_lblWrSubIdx;
        private System.Windows.Forms.Label m_lblIWrIdx;
        private System.Windows.Forms.Button m_btnWr;
        private System.Windows.Forms.Panel m_pnlWrRadix;
        private System.Windows.Forms.RadioButton m_rbWrSize1;
        private System.Windows.Forms.RadioButton m_rbWrSize2;
        private System.Windows.Forms.RadioButton m_rbWrSize4;
        private System.Windows.Forms.Panel m_pnlWrSize;
        private System.Windows.Forms.GroupBox m_gbWr;
        private System.Windows.Forms.GroupBox m_gbRd;
        private System.Windows.Forms.NumericUpDown m_udRdIdx;
        private System.Windows.Forms.Button m_btnRd;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton m_rbRdSize1;
        private System.Windows.Forms.RadioButton m_rbRdSize4;
        private System.Windows.Forms.RadioButton m_rbRdSize2;
        private System.Windows.Forms.Label m_lblIRdIdx;
        private System.Windows.Forms.NumericUpDown m_udRdSubIdx;
        private System.Windows.Forms.Label m_lblRdValue;
        private System.Windows.Forms.TextBox m_txtRdValue;
        private System.Windows.Forms.Label m_lblRdSize;
        private System.Windows.Forms.Label m_lblRdSubdx;
        private System.Windows.Forms.Panel m_pnlRdRadix;
        private System.Windows.Forms.RadioButton m_rbRdDec;
        private System.Windows.Forms.RadioButton m_rbRdHex;
        private System.Windows.Forms.GroupBox m_gbActions;
        private System.Windows.Forms.Button m_btnEnable;
        private System.Windows.Forms.Button m_btnDisable;
        private System.Windows.Forms.Button m_btnOpenLoop;
        private System.Windows.Forms.Button m_btnClosedLoop;
        private System.Windows.Forms.GroupBox m_gbAxis;
        private System.Windows.Forms.RadioButton m_rbAxisA;
        private System.Windows.Forms.RadioButton m_rbAxisB;
        private System.Windows.Forms.RadioButton m_rbAxisZ;
        private System.Windows.Forms.RadioButton m_rbAxisY;
        private System.Windows.Forms.RadioButton m_rbAxisX;

        /// <summary>
        /// The controls are built before the form is added to App.Modules, so they already exist
        /// when the module list first uses this instance.
        /// </summary>
        public DiagSmc()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            App.Modules.Add(this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_udWrSubIdx = new System.Windows.Forms.NumericUpDown();
            this.m_udWrIdx = new System.Windows.Forms.NumericUpDown();
            this.m_lblWrSize = new System.Windows.Forms.Label();
            this.m_rbWrHex = new System.Windows.Forms.RadioButton();
            this.m_rbWrDec = new System.Windows.Forms.RadioButton();
            this.m_lblWrValue = new System.Windows.Forms.Label();
            this.m_txtWrValue = new System.Windows.Forms.TextBox();
            this.m_lblWrSubIdx = new System.Windows.Forms.Label();
            this.m_lblIWrIdx = new System.Windows.Forms.Label();
            this.m_btnWr = new System.Windows.Forms.Button();
            this.m_pnlWrRadix = new System.Windows.Forms.Panel();
            this.m_rbWrSize1 = new System.Windows.Forms.RadioButton();
            this.m_rbWrSize2 = new System.Windows.Forms.RadioButton();
            this.m_rbWrSize4 = new System.Windows.Forms.RadioButton();
            this.m_pnlWrSize = new System.Windows.Forms.Panel();
            this.m_gbWr = new System.Windows.Forms.GroupBox();
            this.m_gbRd = new System.Windows.Forms.GroupBox();
            this.m_udRdIdx = new System.Windows.Forms.NumericUpDown();
            this.m_btnRd = new System.Windows.Forms.Button();
            this.m_pnlRdRadix = new System.Windows.Forms.Panel();
            this.m_rbRdDec = new System.Windows.Forms.RadioButton();
            this.m_rbRdHex = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.m_rbRdSize1 = new System.Windows.Forms.RadioButton();
            this.m_rbRdSize4 = new System.Windows.Forms.RadioButton();
            this.m_rbRdSize2 = new System.Windows.Forms.RadioButton();
            this.m_lblIRdIdx = new System.Windows.Forms.Label();
            this.m_udRdSubIdx = new System.Windows.Forms.NumericUpDown();
            this.m_lblRdValue = new System.Windows.Forms.Label();
            this.m_txtRdValue = new System.Windows.Forms.TextBox();
            this.m_lblRdSize = new System.Windows.Forms.Label();
            this.m_lblRdSubdx = new System.Windows.Forms.Label();
            this.m_gbActions = new System.Windows.Forms.GroupBox();
            this.m_btnOpenLoop = new System.Windows.Forms.Button();
            this.m_btnClosedLoop = new System.Windows.Forms.Button();
            this.m_btnEnable = new System.Windows.Forms.Button();
            this.m_btnDisable = new System.Windows.Forms.Button();
            this.m_gbAxis = new System.Windows.Forms.GroupBox();
            this.m_rbAxisA = new System.Windows.Forms.RadioButton();
            this.m_rbAxisB = new System.Windows.Forms.RadioButton();
            this.m_rbAxisZ = new System.Windows.Forms.RadioButton();
            this.m_rbAxisY = new System.Windows.Forms.RadioButton();
            this.m_rbAxisX = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_udWrSubIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_udWrIdx)).BeginInit();
            this.m_pnlWrRadix.SuspendLayout();
            this.m_pnlWrSize.SuspendLayout();
            this.m_gbWr.SuspendLayout();
            this.m_gbRd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udRdIdx)).BeginInit();
            this.m_pnlRdRadix.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udRdSubIdx)).BeginInit();
            this.m_gbActions.SuspendLayout();
            this.m_gbAxis.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_udWrSubIdx
            // 
            this.m_udWrSubIdx.Location = new System.Drawing.Point(109, 44);
            this.m_udWrSubIdx.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.m_udWrSubIdx.Name = "m_udWrSubIdx";
            this.m_udWrSubIdx.Size = new System.Drawing.Size(56, 22);
            this.m_udWrSubIdx.TabIndex = 2;
            this.m_udWrSubIdx.Tag = "NoTranslate";
            this.m_udWrSubIdx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_udWrSubIdx.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // m_udWrIdx
            // 
            this.m_udWrIdx.Hexadecimal = true;
            this.m_udWrIdx.Location = new System.Drawing.Point(15, 44);
            this.m_udWrIdx.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.m_udWrIdx.Name = "m_udWrIdx";
            this.m_udWrIdx.Size = new System.Drawing.Size(86, 22);
            this.m_udWrIdx.TabIndex = 0;
            this.m_udWrIdx.Tag = "NoTranslate";
            this.m_udWrIdx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_udWrIdx.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // m_lblWrSize
            // 
            this.m_lblWrSize.AutoSize = true;
            this.m_lblWrSize.BackColor = System.Drawing.Color.Transparent;
            this.m_lblWrSize.Location = new System.Drawing.Point(171, 24);
            this.m_lblWrSize.Name = "m_lblWrSize";
            this.m_lblWrSize.Size = new System.Drawing.Size(63, 13);
            this.m_lblWrSize.TabIndex = 5;
            this.m_lblWrSize.Tag = "NoTranslate";
            this.m_lblWrSize.Text = "Size [Bytes]";
            // 
            // m_rbWrHex
            // 
            this.m_rbWrHex.AutoSize = true;
            this.m_rbWrHex.BackColor = System.Drawing.Color.Transparent;
            this.m_rbWrHex.Location = new System.Drawing.Point(8, 30);
            this.m_rbWrHex.Name = "m_rbWrHex";
            this.m_rbWrHex.Size = new System.Drawing.Size(44, 17);
            this.m_rbWrHex.TabIndex = 0;
            this.m_rbWrHex.Tag = "NoTranslate";
            this.m_rbWrHex.Text = "Hex";
            this.m_rbWrHex.UseVisualStyleBackColor = false;
            // 
            // m_rbWrDec
            // 
            this.m_rbWrDec.AutoSize = true;
            this.m_rbWrDec.BackColor = System.Drawing.Color.Transparent;
            this.m_rbWrDec.Checked = true;
            this.m_rbWrDec.Location = new System.Drawing.Point(8, 8);
            this.m_rbWrDec.Name = "m_rbWrDec";
            this.m_rbWrDec.Size = new System.Drawing.Size(44, 17);
            this.m_rbWrDec.TabIndex = 1;
            this.m_rbWrDec.TabStop = true;
            this.m_rbWrDec.Tag = "NoTranslate";
            this.m_rbWrDec.Text = "Dec";
            this.m_rbWrDec.UseVisualStyleBackColor = false;
            // 
            // m_lblWrValue
            // 
            this.m_lblWrValue.AutoSize = true;
            this.m_lblWrValue.BackColor = System.Drawing.Color.Transparent;
            this.m_lblWrValue.Location = new System.Drawing.Point(306, 24);
            this.m_lblWrValue.Name = "m_lblWrValue";
            this.m_lblWrValue.Size = new System.Drawing.Size(35, 13);
            this.m_lblWrValue.TabIndex = 7;
            this.m_lblWrValue.Tag = "NoTranslate";
            this.m_lblWrValue.Text = "Value";
            // 
            // m_txtWrValue
            // 
            this.m_txtWrValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_txtWrValue.Location = new System.Drawing.Point(309, 44);
            this.m_txtWrValue.MaxLength = 20;
            this.m_txtWrValue.Name = "m_txtWrValue";
            this.m_txtWrValue.Size = new System.Drawing.Size(128, 22);
            this.m_txtWrValue.TabIndex = 6;
            this.m_txtWrValue.Tag = "NoTranslate";
            this.m_txtWrValue.Text = "0";
            this.m_txtWrValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_lblWrSubIdx
            // 
            this.m_lblWrSubIdx.AutoSize = true;
            this.m_lblWrSubIdx.BackColor = System.Drawing.Color.Transparent;
            this.m_lblWrSubIdx.Location = new System.Drawing.Point(106, 24);
            this.m_lblWrSubIdx.Name = "m_lblWrSubIdx";
            this.m_lblWrSubIdx.Size = new System.Drawing.Size(59, 13);
            this.m_lblWrSubIdx.TabIndex = 3;
            this.m_lblWrSubIdx.Tag = "NoTranslate";
            this.m_lblWrSubIdx.Text = "Sub-Index";
            // 
            // m_lblIWrIdx
            // 
            this.m_lblIWrIdx.AutoSize = true;
            this.m_lblIWrIdx.BackColor = System.Drawing.Color.Transparent;
            this.m_lblIWrIdx.Location = new System.Drawing.Point(12, 24);
            this.m_lblIWrIdx.Name = "m_lblIWrIdx";
            this.m_lblIWrIdx.Size = new System.Drawing.Size(35, 13);
            this.m_lblIWrIdx.TabIndex = 1;
            this.m_lblIWrIdx.Tag = "NoTranslate";
            this.m_lblIWrIdx.Text = "Index";
            // 
            // m_btnWr
            // 
            this.m_btnWr.Location = new System.Drawing.Point(520, 36);
            this.m_btnWr.Name = "m_btnWr";
            this.m_btnWr.Size = new System.Drawing.Size(95, 34);
            this.m_btnWr.TabIndex = 9;
            this.m_btnWr.Tag = "NoTranslate";
            this.m_btnWr.Text = "Write";
            this.m_btnWr.UseVisualStyleBackColor = true;
            this.m_btnWr.Click += new System.EventHandler(this.m_btnWr_Click);
            // 
            // m_pnlWrRadix
            // 
            this.m_pnlWrRadix.Controls.Add(this.m_rbWrDec);
            this.m_pnlWrRadix.Controls.Add(this.m_rbWrHex);
            this.m_pnlWrRadix.Location = new System.Drawing.Point(443, 24);
            this.m_pnlWrRadix.Name = "m_pnlWrRadix";
            this.m_pnlWrRadix.Size = new System.Drawing.Size(61, 56);
            this.m_pnlWrRadix.TabIndex = 8;
            this.m_pnlWrRadix.Tag = "NoTranslate";
            // 
            // m_rbWrSize1
            // 
            this.m_rbWrSize1.AutoSize = true;
            this.m_rbWrSize1.BackColor = System.Drawing.Color.Transparent;
            this.m_rbWrSize1.Location = new System.Drawing.Point(11, 3);
            this.m_rbWrSize1.Name = "m_rbWrSize1";
            this.m_rbWrSize1.Size = new System.Drawing.Size(31, 17);
            this.m_rbWrSize1.TabIndex = 0;
            this.m_rbWrSize1.Tag = "NoTranslate";
            this.m_rbWrSize1.Text = "1";
            this.m_rbWrSize1.UseVisualStyleBackColor = false;
            // 
            // m_rbWrSize2
            // 
            this.m_rbWrSize2.AutoSize = true;
            this.m_rbWrSize2.BackColor = System.Drawing.Color.Transparent;
            this.m_rbWrSize2.Location = new System.Drawing.Point(49, 3);
            this.m_rbWrSize2.Name = "m_rbWrSize2";
            this.m_rbWrSize2.Size = new System.Drawing.Size(31, 17);
            this.m_rbWrSize2.TabIndex = 1;
            this.m_rbWrSize2.Tag = "NoTranslate";
            this.m_rbWrSize2.Text = "2";
            this.m_rbWrSize2.UseVisualStyleBackColor = false;
            // 
            // m_rbWrSize4
            // 
            this.m_rbWrSize4.AutoSize = true;
            this.m_rbWrSize4.BackColor = System.Drawing.Color.Transparent;
            this.m_rbWrSize4.Checked = true;
            this.m_rbWrSize4.Location = new System.Drawing.Point(87, 3);
            this.m_rbWrSize4.Name = "m_rbWrSize4";
            this.m_rbWrSize4.Size = new System.Drawing.Size(31, 17);
            this.m_rbWrSize4.TabIndex = 2;
            this.m_rbWrSize4.TabStop = true;
            this.m_rbWrSize4.Tag = "NoTranslate";
            this.m_rbWrSize4.Text = "4";
            this.m_rbWrSize4.UseVisualStyleBackColor = false;
            // 
            // m_pnlWrSize
            // 
            this.m_pnlWrSize.Controls.Add(this.m_rbWrSize1);
            this.m_pnlWrSize.Controls.Add(this.m_rbWrSize4);
            this.m_pnlWrSize.Controls.Add(this.m_rbWrSize2);
            this.m_pnlWrSize.Location = new System.Drawing.Point(173, 42);
            this.m_pnlWrSize.Name = "m_pnlWrSize";
            this.m_pnlWrSize.Size = new System.Drawing.Size(127, 25);
            this.m_pnlWrSize.TabIndex = 4;
            this.m_pnlWrSize.Tag = "NoTranslate";
            // 
            // m_gbWr
            // 
            this.m_gbWr.BackColor = System.Drawing.Color.Transparent;
            this.m_gbWr.Controls.Add(this.m_udWrIdx);
            this.m_gbWr.Controls.Add(this.m_btnWr);
            this.m_gbWr.Controls.Add(this.m_pnlWrRadix);
            this.m_gbWr.Controls.Add(this.m_pnlWrSize);
            this.m_gbWr.Controls.Add(this.m_lblIWrIdx);
            this.m_gbWr.Controls.Add(this.m_udWrSubIdx);
            this.m_gbWr.Controls.Add(this.m_lblWrValue);
            this.m_gbWr.Controls.Add(this.m_txtWrValue);
            this.m_gbWr.Controls.Add(this.m_lblWrSize);
            this.m_gbWr.Controls.Add(this.m_lblWrSubIdx);
            this.m_gbWr.Location = new System.Drawing.Point(63, 3);
            this.m_gbWr.Name = "m_gbWr";
            this.m_gbWr.Size = new System.Drawing.Size(626, 98);
            this.m_gbWr.TabIndex = 0;
            this.m_gbWr.TabStop = false;
            this.m_gbWr.Tag = "NoTranslate";
            this.m_gbWr.Text = "Write";
            // 
            // m_gbRd
            // 
            this.m_gbRd.BackColor = System.Drawing.Color.Transparent;
            this.m_gbRd.Controls.Add(this.m_udRdIdx);
            this.m_gbRd.Controls.Add(this.m_btnRd);
            this.m_gbRd.Controls.Add(this.m_pnlRdRadix);
            this.m_gbRd.Controls.Add(this.panel2);
            this.m_gbRd.Controls.Add(this.m_lblIRdIdx);
            this.m_gbRd.Controls.Add(this.m_udRdSubIdx);
            this.m_gbRd.Controls.Add(this.m_lblRdValue);
            this.m_gbRd.Controls.Add(this.m_txtRdValue);
            this.m_gbRd.Controls.Add(this.m_lblRdSize);
            this.m_gbRd.Controls.Add(this.m_lblRdSubdx);
            this.m_gbRd.Location = new System.Drawing.Point(63, 107);
            this.m_gbRd.Name = "m_gbRd";
            this.m_gbRd.Size = new System.Drawing.Size(626, 98);
            this.m_gbRd.TabIndex = 1;
            this.m_gbRd.TabStop = false;
            this.m_gbRd.Tag = "NoTranslate";
            this.m_gbRd.Text = "Read";
            // 
            // m_udRdIdx
            // 
            this.m_udRdIdx.Hexadecimal = true;
            this.m_udRdIdx.Location = new System.Drawing.Point(15, 44);
            this.m_udRdIdx.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.m_udRdIdx.Name = "m_udRdIdx";
            this.m_udRdIdx.Size = new System.Drawing.Size(86, 22);
            this.m_udRdIdx.TabIndex = 0;
            this.m_udRdIdx.Tag = "NoTranslate";
            this.m_udRdIdx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_udRdIdx.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // m_btnRd
            // 
            this.m_btnRd.Location = new System.Drawing.Point(520, 36);
            this.m_btnRd.Name = "m_btnRd";
            this.m_btnRd.Size = new System.Drawing.Size(95, 34);
            this.m_btnRd.TabIndex = 9;
            this.m_btnRd.Tag = "NoTranslate";
            this.m_btnRd.Text = "Read";
            this.m_btnRd.UseVisualStyleBackColor = true;
            this.m_btnRd.Click += new System.EventHandler(this.m_btnRd_Click);
            // 
            // m_pnlRdRadix
            // 
            this.m_pnlRdRadix.Controls.Add(this.m_rbRdDec);
            this.m_pnlRdRadix.Controls.Add(this.m_rbRdHex);
            this.m_pnlRdRadix.Location = new System.Drawing.Point(443, 24);
            this.m_pnlRdRadix.Name = "m_pnlRdRadix";
            this.m_pnlRdRadix.Size = new System.Drawing.Size(61, 57);
            this.m_pnlRdRadix.TabIndex = 8;
            this.m_pnlRdRadix.Tag = "NoTranslate";
            // 
            // m_rbRdDec
            // 
            this.m_rbRdDec.AutoSize = true;
            this.m_rbRdDec.BackColor = System.Drawing.Color.Transparent;
            this.m_rbRdDec.Checked = true;
            this.m_rbRdDec.Location = new System.Drawing.Point(8, 8);
            this.m_rbRdDec.Name = "m_rbRdDec";
            this.m_rbRdDec.Size = new System.Drawing.Size(44, 17);
            this.m_rbRdDec.TabIndex = 1;
            this.m_rbRdDec.TabStop = true;
            this.m_rbRdDec.Tag = "NoTranslate";
            this.m_rbRdDec.Text = "Dec";
            this.m_rbRdDec.UseVisualStyleBackColor = false;
            // 
            // m_rbRdHex
            // 
            this.m_rbRdHex.AutoSize = true;
            this.m_rbRdHex.BackColor = System.Drawing.Color.Transparent;
            this.m_rbRdHex.Location = new System.Drawing.Point(8, 30);
            this.m_rbRdHex.Name = "m_rbRdHex";
            this.m_rbRdHex.Size = new System.Drawing.Size(44, 17);
            this.m_rbRdHex.TabIndex = 0;
            this.m_rbRdHex.Tag = "NoTranslate";
            this.m_rbRdHex.Text = "Hex";
            this.m_rbRdHex.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.m_rbRdSize1);
            this.panel2.Controls.Add(this.m_rbRdSize4);
            this.panel2.Controls.Add(this.m_rbRdSize2);
            this.panel2.Location = new System.Drawing.Point(173, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(127, 25);
            this.panel2.TabIndex = 4;
            this.panel2.Tag = "NoTranslate";
            // 
            // m_rbRdSize1
            // 
            this.m_rbRdSize1.AutoSize = true;
            this.m_rbRdSize1.BackColor = System.Drawing.Color.Transparent;
            this.m_rbRdSize1.Location = new System.Drawing.Point(11, 3);
            this.m_rbRdSize1.Name = "m_rbRdSize1";
            this.m_rbRdSize1.Size = new System.Drawing.Size(31, 17);
            this.m_rbRdSize1.TabIndex = 0;
            this.m_rbRdSize1.Tag = "NoTranslate";
            this.m_rbRdSize1.Text = "1";
            this.m_rbRdSize1.UseVisualStyleBackColor = false;
            // 
            // m_rbRdSize4
            // 
            this.m_rbRdSize4.AutoSize = true;
            this.m_rbRdSize4.BackColor = System.Drawing.Color.Transparent;
            this.m_rbRdSize4.Checked = true;
            this.m_rbRdSize4.Location = new System.Drawing.Point(87, 3);
            this.m_rbRdSize4.Name = "m_rbRdSize4";
            this.m_rbRdSize4.Size = new System.Drawing.Size(31, 17);
            this.m_rbRdSize4.TabIndex = 2;
            this.m_rbRdSize4.TabStop = true;
            this.m_rbRdSize4.Tag = "NoTranslate";
            this.m_rbRdSize4.Text = "4";
            this.m_rbRdSize4.UseVisualStyleBackColor = false;
            // 
            // m_rbRdSize2
            // 
            this.m_rbRdSize2.AutoSize = true;
            this.m_rbRdSize2.BackColor = System.Drawing.Color.Transparent;
            this.m_rbRdSize2.Location = new System.Drawing.Point(49, 3);
            this.m_rbRdSize2.Name = "m_rbRdSize2";
            this.m_rbRdSize2.Size = new System.Drawing.Size(31, 17);
            this.m_rbRdSize2.TabIndex = 1;
            this.m_rbRdSize2.Tag = "NoTranslate";
            this.m_rbRdSize2.Text = "2";
            this.m_rbRdSize2.UseVisualStyleBackColor = false;
            // 
            // m_lblIRdIdx
            // 
            this.m_lblIRdIdx.AutoSize = true;
            this.m_lblIRdIdx.BackColor = System.Drawing.Color.Transparent;
            this.m_lblIRdIdx.Location = new System.Drawing.Point(12, 24);
            this.m_lblIRdIdx.Name = "m_lblIRdIdx";
            this.m_lblIRdIdx.Size = new System.Drawing.Size(35, 13);
            this.m_lblIRdIdx.TabIndex = 1;
            this.m_lblIRdIdx.Tag = "NoTranslate";
            this.m_lblIRdIdx.Text = "Index";
            // 
            // m_udRdSubIdx
            // 
            this.m_udRdSubIdx.Location = new System.Drawing.Point(109, 44);
            this.m_udRdSubIdx.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.m_udRdSubIdx.Name = "m_udRdSubIdx";
            this.m_udRdSubIdx.Size = new System.Drawing.Size(56, 22);
            this.m_udRdSubIdx.TabIndex = 2;
            this.m_udRdSubIdx.Tag = "NoTranslate";
            this.m_udRdSubIdx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_udRdSubIdx.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // m_lblRdValue
            // 
            this.m_lblRdValue.AutoSize = true;
            this.m_lblRdValue.BackColor = System.Drawing.Color.Transparent;
            this.m_lblRdValue.Location = new System.Drawing.Point(306, 24);
            this.m_lblRdValue.Name = "m_lblRdValue";
            this.m_lblRdValue.Size = new System.Drawing.Size(35, 13);
            this.m_lblRdValue.TabIndex = 7;
            this.m_lblRdValue.Tag = "NoTranslate";
            this.m_lblRdValue.Text = "Value";
            // 
            // m_txtRdValue
            // 
            this.m_txtRdValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_txtRdValue.Location = new System.Drawing.Point(309, 44);
            this.m_txtRdValue.MaxLength = 20;
            this.m_txtRdValue.Name = "m_txtRdValue";
            this.m_txtRdValue.ReadOnly = true;
            this.m_txtRdValue.Size = new System.Drawing.Size(128, 22);
            this.m_txtRdValue.TabIndex = 6;
            this.m_txtRdValue.TabStop = false;
            this.m_txtRdValue.Tag = "NoTranslate";
            this.m_txtRdValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_lblRdSize
            // 
            this.m_lblRdSize.AutoSize = true;
            this.m_lblRdSize.BackColor = System.Drawing.Color.Transparent;
            this.m_lblRdSize.Location = new System.Drawing.Point(171, 24);
            this.m_lblRdSize.Name = "m_lblRdSize";
            this.m_lblRdSize.Size = new System.Drawing.Size(63, 13);
            this.m_lblRdSize.TabIndex = 5;
            this.m_lblRdSize.Tag = "NoTranslate";
            this.m_lblRdSize.Text = "Size [Bytes]";
            // 
            // m_lblRdSubdx
            // 
            this.m_lblRdSubdx.AutoSize = true;
            this.m_lblRdSubdx.BackColor = System.Drawing.Color.Transparent;
            this.m_lblRdSubdx.Location = new System.Drawing.Point(106, 24);
            this.m_lblRdSubdx.Name = "m_lblRdSubdx";
            this.m_lblRdSubdx.Size = new System.Drawing.Size(59, 13);
            this.m_lblRdSubdx.TabIndex = 3;
            this.m_lblRdSubdx.Tag = "NoTranslate";
            this.m_lblRdSubdx.Text = "Sub-Index";
            // 
            // m_gbActions
            // 
            this.m_gbActions.BackColor = System.Drawing.Color.Transparent;
            this.m_gbActions.Controls.Add(this.m_btnOpenLoop);
            this.m_gbActions.Controls.Add(this.m_btnClosedLoop);
            this.m_gbActions.Controls.Add(this.m_btnEnable);
            this.m_gbActions.Controls.Add(this.m_btnDisable);
            this.m_gbActions.Location = new System.Drawing.Point(63, 211);
            this.m_gbActions.Name = "m_gbActions";
            this.m_gbActions.Size = new System.Drawing.Size(626, 71);
            this.m_gbActions.TabIndex = 2;
            this.m_gbActions.TabStop = false;
            this.m_gbActions.Tag = "NoTranslate";
            this.m_gbActions.Text = "Actions";
            // 
            // m_btnOpenLoop
            // 
            this.m_btnOpenLoop.Location = new System.Drawing.Point(342, 21);
            this.m_btnOpenLoop.Name = "m_btnOpenLoop";
            this.m_btnOpenLoop.Size = new System.Drawing.Size(95, 34);
            this.m_btnOpenLoop.TabIndex = 3;
            this.m_btnOpenLoop.TabStop = false;
            this.m_btnOpenLoop.Tag = "NoTranslate";
            this.m_btnOpenLoop.Text = "Open Loop";
            this.m_btnOpenLoop.UseVisualStyleBackColor = true;
            this.m_btnOpenLoop.Click += new System.EventHandler(this.m_btnOpenLoop_Click);
            // 
            // m_btnClosedLoop
            // 
            this.m_btnClosedLoop.Location = new System.Drawing.Point(233, 21);
            this.m_btnClosedLoop.Name = "m_btnClosedLoop";
            this.m_btnClosedLoop.Size = new System.Drawing.Size(95, 34);
            this.m_btnClosedLoop.TabIndex = 2;
            this.m_btnClosedLoop.TabStop = false;
            this.m_btnClosedLoop.Tag = "NoTranslate";
            this.m_btnClosedLoop.Text = "Closed Loop";
            this.m_btnClosedLoop.UseVisualStyleBackColor = true;
            this.m_btnClosedLoop.Click += new System.EventHandler(this.m_btnClosedLoop_Click);
            // 
            // m_btnEnable
            // 
            this.m_btnEnable.Location = new System.Drawing.Point(15, 21);
            this.m_btnEnable.Name = "m_btnEnable";
            this.m_btnEnable.Size = new System.Drawing.Size(95, 34);
            this.m_btnEnable.TabIndex = 0;
            this.m_btnEnable.TabStop = false;
            this.m_btnEnable.Tag = "NoTranslate";
            this.m_btnEnable.Text = "Enable";
            this.m_btnEnable.UseVisualStyleBackColor = true;
            this.m_btnEnable.Click += new System.EventHandler(this.m_btnEnable_Click);
            // 
            // m_btnDisable
            // 
            this.m_btnDisable.Location = new System.Drawing.Point(124, 21);
            this.m_btnDisable.Name = "m_btnDisable";
            this.m_btnDisable.Size = new System.Drawing.Size(95, 34);
            this.m_btnDisable.TabIndex = 1;
            this.m_btnDisable.TabStop = false;
            this.m_btnDisable.Tag = "NoTranslate";
            this.m_btnDisable.Text = "Disable";
            this.m_btnDisable.UseVisualStyleBackColor = true;
            this.m_btnDisable.Click += new System.EventHandler(this.m_btnDisable_Click);
            // 
            // m_gbAxis
            // 
            this.m_gbAxis.BackColor = System.Drawing.Color.Transparent;
            this.m_gbAxis.Controls.Add(this.m_rbAxisA);
            this.m_gbAxis.Controls.Add(this.m_rbAxisB);
            this.m_gbAxis.Controls.Add(this.m_rbAxisZ);
            this.m_gbAxis.Controls.Add(this.m_rbAxisY);
            this.m_gbAxis.Controls.Add(this.m_rbAxisX);
            this.m_gbAxis.Location = new System.Drawing.Point(7, 3);
            this.m_gbAxis.Name = "m_gbAxis";
            this.m_gbAxis.Size = new System.Drawing.Size(49, 279);
            this.m_gbAxis.TabIndex = 3;
            this.m_gbAxis.TabStop = false;
            this.m_gbAxis.Tag = "NoTranslate";
            this.m_gbAxis.Text = "Axis";
            // 
            // m_rbAxisA
            // 
            this.m_rbAxisA.AutoSize = true;
            this.m_rbAxisA.Location = new System.Drawing.Point(9, 102);
            this.m_rbAxisA.Name = "m_rbAxisA";
            this.m_rbAxisA.Size = new System.Drawing.Size(32, 17);
            this.m_rbAxisA.TabIndex = 4;
            this.m_rbAxisA.Tag = "NoTranslate";
            this.m_rbAxisA.Text = "A";
            this.m_rbAxisA.UseVisualStyleBackColor = true;
            // 
            // m_rbAxisB
            // 
            this.m_rbAxisB.AutoSize = true;
            this.m_rbAxisB.Location = new System.Drawing.Point(9, 129);
            this.m_rbAxisB.Name = "m_rbAxisB";
            this.m_rbAxisB.Size = new System.Drawing.Size(32, 17);
            this.m_rbAxisB.TabIndex = 3;
            this.m_rbAxisB.Tag = "NoTranslate";
            this.m_rbAxisB.Text = "B";
            this.m_rbAxisB.UseVisualStyleBackColor = true;
            // 
            // m_rbAxisZ
            // 
            this.m_rbAxisZ.AutoSize = true;
            this.m_rbAxisZ.Location = new System.Drawing.Point(9, 75);
            this.m_rbAxisZ.Name = "m_rbAxisZ";
            this.m_rbAxisZ.Size = new System.Drawing.Size(31, 17);
            this.m_rbAxisZ.TabIndex = 2;
            this.m_rbAxisZ.Tag = "NoTranslate";
            this.m_rbAxisZ.Text = "Z";
            this.m_rbAxisZ.UseVisualStyleBackColor = true;
            // 
            // m_rbAxisY
            // 
            this.m_rbAxisY.AutoSize = true;
            this.m_rbAxisY.Location = new System.Drawing.Point(9, 48);
            this.m_rbAxisY.Name = "m_rbAxisY";
            this.m_rbAxisY.Size = new System.Drawing.Size(30, 17);
            this.m_rbAxisY.TabIndex = 1;
            this.m_rbAxisY.Tag = "NoTranslate";
            this.m_rbAxisY.Text = "Y";
            this.m_rbAxisY.UseVisualStyleBackColor = true;
            // 
            // m_rbAxisX
            // 
            this.m_rbAxisX.AutoSize = true;
            this.m_rbAxisX.Checked = true;
            this.m_rbAxisX.Location = new System.Drawing.Point(9, 21);
            this.m_rbAxisX.Name = "m_rbAxisX";
            this.m_rbAxisX.Size = new System.Drawing.Size(31, 17);
            this.m_rbAxisX.TabIndex = 0;
            this.m_rbAxisX.Tag = "NoTranslate";
            this.m_rbAxisX.Text = "X";
            this.m_rbAxisX.UseVisualStyleBackColor = true;
            // 
            // DiagSmc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(695, 290);
            this.Controls.Add(this.m_gbAxis);
            this.Controls.Add(this.m_gbActions);
            this.Controls.Add(this.m_gbRd);
            this.Controls.Add(this.m_gbWr);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagSmc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "NoTranslate";
            this.Text = "Schrittmotor-Controller";
            this.Activated += new System.EventHandler(this.DiagSmc_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.m_udWrSubIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_udWrIdx)).EndInit();
            this.m_pnlWrRadix.ResumeLayout(false);
            this.m_pnlWrRadix.PerformLayout();
            this.m_pnlWrSize.ResumeLayout(false);
            this.m_pnlWrSize.PerformLayout();
            this.m_gbWr.ResumeLayout(false);
            this.m_gbWr.PerformLayout();
            this.m_gbRd.ResumeLayout(false);
            this.m_gbRd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udRdIdx)).EndInit();
            this.m_pnlRdRadix.ResumeLayout(false);
            this.m_pnlRdRadix.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_udRdSubIdx)).EndInit();
            this.m_gbActions.ResumeLayout(false);
            this.m_gbAxis.ResumeLayout(false);
            this.m_gbAxis.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Toggles visibility on each call. The owner is reassigned on every call, including when
        /// the form is being hidden.
        /// </summary>
        public void ShowHide(System.Windows.Forms.Form frmOwner)
        {
            this.Owner = frmOwner;
            if (!this.Visible)
                this.Show();
            else
                this.Hide();
        }

        /// <summary>
        /// Reports this module as a standalone Form, with no UserControl.
        /// </summary>
        public void GetWindow(out System.Windows.Forms.Form frmWindow,
                                                out System.Windows.Forms.UserControl ucWindow)
        {
            frmWindow = this;
            ucWindow = null;
        }

        /// <summary>
        /// Used as the prefix of every settings key, so changing it orphans stored settings.
        /// </summary>
        public string GetName() { return "DiagSmc"; }

        /// <summary>
        /// Each key is read with its own default and pushed straight into its control. With an
        /// empty file, the defaults select axis X, index and sub-index 0, value "0", size 4 and
        /// decimal for both groups. A null file returns at once and leaves the designer values in
        /// place.
        /// </summary>
        public void ApplySettings(TclFileHandle file)
        {
            if (file == null) return;
            int nDummy = 0;
            bool bDummy = false;
            string sDummy = "";

            // The axis is read as an int and narrowed to short, so it matches the Axis constants
            // compared against it below.
            App.FileIo.Read<int>(file, GetName() + ".Axis", ref nDummy, Axis.X);
            m_nAxis = (short)nDummy;

            App.FileIo.Read<string>(file, GetName() + ".WrValue", ref sDummy, "0");
            m_txtWrValue.Text = sDummy;
            
            // The defaults of 0 here differ from the designer start value of 1, so a file without
            // these keys resets the index and sub-index to 0.
            App.FileIo.Read<int>(file, GetName() + ".WrIdx", ref nDummy, 0);
            // NumericUpDown.Value throws if the stored number lies outside Minimum..Maximum:
            // 0..65535 for the index, 0..255 for the sub-index.
            m_udWrIdx.Value = nDummy;
            App.FileIo.Read<int>(file, GetName() + ".WrSubIdx", ref nDummy, 0);
            m_udWrSubIdx.Value = nDummy;
            
            App.FileIo.Read<bool>(file, GetName() + ".WrSize1", ref bDummy, false);
            // Checking a radio button unchecks its siblings in the same panel. If a file marks
            // several as checked, the last one read wins.
            m_rbWrSize1.Checked = bDummy;
            App.FileIo.Read<bool>(file, GetName() + ".WrSize2", ref bDummy, false);
            m_rbWrSize2.Checked = bDummy;
            App.FileIo.Read<bool>(file, GetName() + ".WrSize4", ref bDummy, true);
            m_rbWrSize4.Checked = bDummy;
            
            App.FileIo.Read<bool>(file, GetName() + ".WrDec", ref bDummy, true);
            m_rbWrDec.Checked = bDummy;
            App.FileIo.Read<bool>(file, GetName() + ".WrHex", ref bDummy, false);
            m_rbWrHex.Checked = bDummy;


            App.FileIo.Read<int>(file, GetName() + ".RdIdx", ref nDummy, 0);
            m_udRdIdx.Value = nDummy;
            App.FileIo.Read<int>(file, GetName() + ".RdSubIdx", ref nDummy, 0);
            m_udRdSubIdx.Value = nDummy;

            App.FileIo.Read<bool>(file, GetName() + ".RdSize1", ref bDummy, false);
            m_rbRdSize1.Checked = bDummy;
            App.FileIo.Read<bool>(file, GetName() + ".RdSize2", ref bDummy, false);
            m_rbRdSize2.Checked = bDummy;
            App.FileIo.Read<bool>(file, GetName() + ".RdSize4", ref bDummy, true);
            m_rbRdSize4.Checked = bDummy;

            App.FileIo.Read<bool>(file, GetName() + ".RdDec", ref bDummy, true);
            m_rbRdDec.Checked = bDummy;
            App.FileIo.Read<bool>(file, GetName() + ".RdHex", ref bDummy, false);
            m_rbRdHex.Checked = bDummy;


            // The axis buttons are set from the loaded value last, and Run reads m_nAxis back from
            // them on every pass.
            m_rbAxisX.Checked = (m_nAxis == Axis.X);
            m_rbAxisY.Checked = (m_nAxis == Axis.Y);
            m_rbAxisZ.Checked = (m_nAxis == Axis.Z);
            m_rbAxisA.Checked = (m_nAxis == Axis.A);
            m_rbAxisB.Checked = (m_nAxis == Axis.B);
        }

        /// <summary>
        /// The axis saved is m_nAxis as last set by Run or ApplySettings. Because Run only updates
        /// it while the form is visible, it can differ from the currently checked axis button.
        /// </summary>
        public void SaveSettings(TclFileHandle file)
        {
            if (file == null) return;

            // Keys must match those read in ApplySettings.
            App.FileIo.Write<short>(file, GetName() + ".Axis", m_nAxis);

            App.FileIo.Write<string>(file, GetName() + ".WrValue", m_txtWrValue.Text);

            App.FileIo.Write<int>(file, GetName() + ".WrIdx", (int)m_udWrIdx.Value);
            App.FileIo.Write<int>(file, GetName() + ".WrSubIdx", (int)m_udWrSubIdx.Value);

            App.FileIo.Write<bool>(file, GetName() + ".WrSize1", m_rbWrSize1.Checked);
            App.FileIo.Write<bool>(file, GetName() + ".WrSize2", m_rbWrSize2.Checked);
            App.FileIo.Write<bool>(file, GetName() + ".WrSize4", m_rbWrSize4.Checked);

            App.FileIo.Write<bool>(file, GetName() + ".WrDec", m_rbWrDec.Checked);
            App.FileIo.Write<bool>(file, GetName() + ".WrHex", m_rbWrHex.Checked);


            App.FileIo.Write<int>(file, GetName() + ".RdIdx", (int)m_udRdIdx.Value);
            App.FileIo.Write<int>(file, GetName() + ".RdSubIdx", (int)m_udRdSubIdx.Value);
            
            App.FileIo.Write<bool>(file, GetName() + ".RdSize1", m_rbRdSize1.Checked);
            App.FileIo.Write<bool>(file, GetName() + ".RdSize2", m_rbRdSize2.Checked);
            App.FileIo.Write<bool>(file, GetName() + ".RdSize4", m_rbRdSize4.Checked);

            App.FileIo.Write<bool>(file, GetName() + ".RdDec", m_rbRdDec.Checked);
            App.FileIo.Write<bool>(file, GetName() + ".RdHex", m_rbRdHex.Checked);
        }

        /// <summary>
        /// Called at the start of every visible Run pass and again right after a parse failure, so
        /// the button state always follows m_nCmd.
        /// </summary>
        private void AdjustItems()
        {
            // All buttons stay disabled from the start of a sequence until it returns to Idle, so
            // a second click cannot replace m_nCmd mid-sequence.
            m_btnWr.Enabled = (m_nCmd == SmcCmd.Idle);
            m_btnRd.Enabled = (m_nCmd == SmcCmd.Idle);
            m_btnEnable.Enabled = (m_nCmd == SmcCmd.Idle);
            m_btnDisable.Enabled = (m_nCmd == SmcCmd.Idle);
            m_btnClosedLoop.Enabled = (m_nCmd == SmcCmd.Idle);
            m_btnOpenLoop.Enabled = (m_nCmd == SmcCmd.Idle);
        }

        private void UpdateControls()
        {

        }

        /// <summary>
        /// Enable, Disable, ClosedLoop and OpenLoop go through step 1 without staging anything, so
        /// for them only the command write and the two waits apply. Index, sub-index and value are
        /// taken from the controls when step 1 runs, not when the button was clicked.
        /// </summary>
        public void Run()
        {
            // While the window is hidden the sequence is frozen. A pending command stays pending,
            // and the axis is not sent until the window is shown again.
            if (!Visible)
                return;

            AdjustItems();
            // Each visible pass advances at most one step. Step 0 waits for a button, 1 stages the
            // parameters, 2 issues the command after the first wait, and 3 drops it back to Idle
            // after the second. Parameters are written a step before the command so that the
            // command never precedes its index, sub-index and data.
            switch (m_nRunStep)
            {
                case 0:
                    // A command queued while hidden is picked up here on the first pass after the
                    // form becomes visible again.
                    if (m_nCmd != SmcCmd.Idle)
                        m_nRunStep++;
                    break;
                case 1:
                    if (m_nCmd == SmcCmd.Wr)
                    {
                        // The casts cannot overflow, because the up-down controls limit the index
                        // to 0..65535 and the sub-index to 0..255.
                        App.Data.H2CT.vnSmcIdx.Value = (ushort)m_udWrIdx.Value;
                        App.Data.H2CT.vnSmcSubIdx.Value = (byte)m_udWrSubIdx.Value;
                        // NumberStyles.Number uses the current culture and allows a sign and group
                        // separators. HexNumber takes bare hex digits, with no sign and no 0x
                        // prefix.
                        NumberStyles iStyle = NumberStyles.Number;
                        // The text box forces upper case, so hex input such as "1a" arrives as
                        // "1A" and parses to 26. With Dec selected, the same text fails to parse
                        // and the command is cancelled.
                        if (m_rbWrHex.Checked)
                            iStyle = NumberStyles.HexNumber;
                        try
                        {
                            // The three size checks are independent ifs, and the size buttons
                            // share one panel. Normally only one branch runs, and the size sent
                            // always matches the parse width used.
                            if (m_rbWrSize1.Checked)
                            {
                                // byte.Parse throws on values outside 0..255 and on a negative
                                // sign. The catch below then cancels the command without sending
                                // anything.
                                App.Data.H2CT.vnSmcData.Value = (int)byte.Parse(m_txtWrValue.Text, iStyle);
                                App.Data.H2CT.vnSmcSize.Value = (byte)1;
                            }
                            if (m_rbWrSize2.Checked)
                            {
                                // With hex the full 16-bit pattern is accepted, so "FFFF" parses
                                // to -1 and is stored as data -1, sign-extended to 32 bits. In
                                // decimal the range is -32768..32767.
                                App.Data.H2CT.vnSmcData.Value = (int)short.Parse(m_txtWrValue.Text, iStyle);
                                App.Data.H2CT.vnSmcSize.Value = (byte)2;
                            }
                            if (m_rbWrSize4.Checked)
                            {
                                // In hex, "FFFFFFFF" is accepted and gives -1. In decimal, the
                                // range is that of int.
                                App.Data.H2CT.vnSmcData.Value = int.Parse(m_txtWrValue.Text, iStyle);
                                App.Data.H2CT.vnSmcSize.Value = (byte)4;
                            }
                        }
                        catch (Exception)
                        {
                            // Idle-Kommando absetzen und Text selektieren
                            m_nCmd = SmcCmd.Idle;
                            // Re-enables the buttons at once rather than on the next pass.
                            AdjustItems();
                            // Selecting the whole value and focusing the box lets the user
                            // overtype the rejected input directly.
                            m_txtWrValue.SelectAll();
                            m_txtWrValue.Focus();
                            // By this point the index and sub-index have already been written, but
                            // vnSmcCmd has not, and leaving through break skips the timer setup.
                            // The sequence restarts from step 0 on the next click.
                            m_nRunStep = 0;
                            break;
                        }
                    }
                    else if (m_nCmd == SmcCmd.Rd)
                    {
                        // A read sends only index and sub-index. The read size and radix only
                        // change how the reply is shown below.
                        App.Data.H2CT.vnSmcIdx.Value = (ushort)m_udRdIdx.Value;
                        App.Data.H2CT.vnSmcSubIdx.Value = (byte)m_udRdSubIdx.Value;
                    }
                    // Step 2 writes the command only once this timer has run down to 0.
                    m_timerRun.Time = 100;
                    m_nRunStep++;
                    break;
                case 2:
                    if (m_timerRun.Time == 0)
                    {
                        // The command is published only after the first wait, so the parameters
                        // staged in step 1 have been in place for that whole interval.
                        App.Data.H2CT.vnSmcCmd.Value = m_nCmd;
                        // The command stays set for this second wait. Only after it is the reply
                        // taken for display and the command reset to Idle.
                        m_timerRun.Time = 500;
                        m_nRunStep++;
                    }
                    break;
                case 3:
                    if (m_timerRun.Time == 0)
                    {
                        // m_bRead is only ever set, never cleared. After the first completed read,
                        // the value field below is refreshed on every pass from the current reply
                        // data.
                        if (m_nCmd == SmcCmd.Rd) m_bRead = true;
                        // Writing Idle to the shared field as well as to m_nCmd makes the next
                        // command a fresh change of value that the other side can notice.
                        App.Data.H2CT.vnSmcCmd.Value = SmcCmd.Idle;
                        m_nCmd = SmcCmd.Idle;
                        m_nRunStep = 0;
                    }
                    break;
            }

            // Axis
            if (m_rbAxisX.Checked)
                m_nAxis = Axis.X;
            else if (m_rbAxisY.Checked)
                m_nAxis = Axis.Y;
            else if (m_rbAxisZ.Checked)
                m_nAxis = Axis.Z;
            else if (m_rbAxisA.Checked)
                m_nAxis = Axis.A;
            else if (m_rbAxisB.Checked)
                m_nAxis = Axis.B;
            // The axis is written on every visible pass regardless of the step, so it follows the
            // radio buttons immediately.
            App.Data.H2CT.vnSmcAxis.Value = (byte)m_nAxis;

            #region "Read-Wert darstellen"
            // Once a read has completed, the text is rewritten on every pass, so switching the
            // size or radix reformats the latest reply immediately without a new read.
            if (!m_bRead)
                return;

            // If neither radix button is checked, the field keeps its previous text.
            if (m_rbRdDec.Checked)
            {
                // The casts keep only the low bytes of the reply. For example, data 0x0001FFFF
                // shows as -1 with size 2 in decimal, and as FFFF in hex.
                if (m_rbRdSize1.Checked)
                    m_txtRdValue.Text = ((byte)App.Data.C2HT.vnSmcData.Value).ToString();
                if (m_rbRdSize2.Checked)
                    m_txtRdValue.Text = ((short)App.Data.C2HT.vnSmcData.Value).ToString();
                if (m_rbRdSize4.Checked)
                    m_txtRdValue.Text = ((int)App.Data.C2HT.vnSmcData.Value).ToString();
            }
            else if (m_rbRdHex.Checked)
            {
                if (m_rbRdSize1.Checked)
                    m_txtRdValue.Text = ((byte)App.Data.C2HT.vnSmcData.Value).ToString("X2");
                if (m_rbRdSize2.Checked)
                    m_txtRdValue.Text = ((short)App.Data.C2HT.vnSmcData.Value).ToString("X4");
                if (m_rbRdSize4.Checked)
                    m_txtRdValue.Text = ((int)App.Data.C2HT.vnSmcData.Value).ToString("X8");
            }
            #endregion
        }

        private void DiagSmc_Activated(object sender, System.EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Paints a vertical gradient from Oem.BgColor1 at the top to Oem.BgColor2 at the bottom
        /// over the client area. The group boxes and labels use transparent backgrounds, so the
        /// gradient shows behind them.
        /// </summary>
        protected override void 
            OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // LinearGradientBrush throws for a zero-width or zero-height rectangle; the base
            // background then stays.
            try
            {
                // The rectangle starts at the client origin and spans the full client width and
                // height.
                Rectangle rect = new Rectangle(0, 0, ClientSize.Width - 0, ClientSize.Height - 0);
                using (LinearGradientBrush brush =
                    new LinearGradientBrush(rect, Oem.BgColor1, Oem.BgColor2,
                    LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Because the instance survives, its Run sequence simply stops advancing while hidden and
        /// resumes where it left off when shown again.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Closing only hides the form, so the registered instance stays alive and ShowHide can
            // show it again.
            if (e != null)
                e.Cancel = true;
            // App.theApp is brought to the front before this window hides, so another window of
            // the program is in front afterwards. The hide happens even when e is null.
            App.theApp.BringToFront();
            this.Hide();
        }

        /// <summary>
        /// Each button handler below only records its command. The next visible Run pass moves it
        /// from step 0 to step 1, and AdjustItems disables every button until the sequence returns
        /// to Idle.
        /// </summary>
        private void m_btnWr_Click(object sender, System.EventArgs e)
        {
            m_nCmd = SmcCmd.Wr;
        }

        private void m_btnRd_Click(object sender, System.EventArgs e)
        {
            m_nCmd = SmcCmd.Rd;
        }

        private void m_btnEnable_Click(object sender, System.EventArgs e)
        {
            m_nCmd = SmcCmd.Enable;
        }

        private void m_btnDisable_Click(object sender, System.EventArgs e)
        {
            m_nCmd = SmcCmd.Disable;
        }

        private void m_btnClosedLoop_Click(object sender, System.EventArgs e)
        {
            m_nCmd = SmcCmd.ClosedLoop;
        }

        private void m_btnOpenLoop_Click(object sender, System.EventArgs e)
        {
            m_nCmd = SmcCmd.OpenLoop;
        }
    }
}
