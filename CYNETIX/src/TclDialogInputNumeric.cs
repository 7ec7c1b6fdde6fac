/*
 * A modal numeric keypad that lets the operator edit one number within limits, as decimal text or
 * as hex digits. A Get overload calls Init to load the value, limits, step, decimal places and hex
 * mode into fields, then calls ShowDialog; on OK, m_dValue is converted back to the caller's type.
 * While the dialog is open, every keypad button and the form's KeyDown handler pass a short key
 * code to DoKey. DoKey edits the text in m_lblValue, calls ParseValue to turn that text into
 * m_dValue, and calls UpdateControls to recolour the limits and enable or disable keys. The flags
 * m_bOverwrite, m_bPointSet and m_bAddSubSet, together with m_nDecimalPlacesUsed, track the entry
 * in progress; Init, Delete and the step keys reset them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace CYNETIX
{
	public partial class TclDialogInputNumeric : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;

		/// <summary>
		/// Digit keys 0 to 9. Each one calls DoKey with its digit when its ValueTrue event fires.
		/// </summary>
		private CYNETIX.TclControlBool m_btn0;
		private CYNETIX.TclControlBool m_btn1;
		private CYNETIX.TclControlBool m_btn2;
		private CYNETIX.TclControlBool m_btn3;
		private CYNETIX.TclControlBool m_btn4;
		private CYNETIX.TclControlBool m_btn5;
		private CYNETIX.TclControlBool m_btn6;
		private CYNETIX.TclControlBool m_btn7;
		private CYNETIX.TclControlBool m_btn8;
		private CYNETIX.TclControlBool m_btn9;
		/// <summary>
		/// Hex keys A to F, in the row at y=304. That row is inside the client area only when hex
		/// mode makes the form 362 high.
		/// </summary>
		private CYNETIX.TclControlBool m_btnA;
		private CYNETIX.TclControlBool m_btnB;
		private CYNETIX.TclControlBool m_btnC;
		private CYNETIX.TclControlBool m_btnD;
		private CYNETIX.TclControlBool m_btnE;
		private CYNETIX.TclControlBool m_btnF;
		/// <summary>
		/// Step keys, which add or subtract m_dIncDec and clamp the result to the limits.
		/// </summary>
		private CYNETIX.TclControlBool m_btnIc;
		private CYNETIX.TclControlBool m_btnDc;
		/// <summary>
		/// Offset keys, which append '+' or '-' so that the next digits form an offset to the base
		/// value.
		/// </summary>
		private CYNETIX.TclControlBool m_btnAd;
		private CYNETIX.TclControlBool m_btnSb;
		private CYNETIX.TclControlBool m_btnBs;
		private CYNETIX.TclControlBool m_btnDl;
		private CYNETIX.TclControlBool m_btnEn;
		private CYNETIX.TclControlBool m_btnPt;
		private CYNETIX.TclControlBool m_btnCs;
		/// <summary>
		/// Limit labels. They are left blank when a limit equals the type's absolute bound, and
		/// shown red while the value lies beyond them.
		/// </summary>
		private System.Windows.Forms.Label m_lblMin;
		private System.Windows.Forms.Label m_lblMax;
		private System.Windows.Forms.Label m_lblUnit;

		/// <summary>
		/// The last value that parsed successfully, which can differ from the text shown while a
		/// partial entry such as "-" or "12+" is on screen. This value is written back to the
		/// caller on OK.
		/// </summary>
		private double m_dValue;
		/// <summary>
		/// Effective limits. When the caller passes equal min and max, Init replaces both with the
		/// absolute bounds.
		/// </summary>
		private double m_dMin;
		private double m_dMax;
		/// <summary>
		/// The bounds of the edited type, for example 0 and 255 for byte. They are used only to
		/// decide whether a limit label is blanked.
		/// </summary>
		private double m_dMinAbsolute;
		private double m_dMaxAbsolute;
		/// <summary>
		/// Step size for the increment and decrement keys. Init rejects zero.
		/// </summary>
		private double m_dIncDec;
		/// <summary>
		/// Digits allowed after the separator. Zero disables the point key and gives the format
		/// "{0:F0}".
		/// </summary>
		private int    m_nDecimalPlaces;
		/// <summary>
		/// Counts digits typed after the separator in the current number part. It is reset whenever
		/// a new part starts.
		/// </summary>
		private int    m_nDecimalPlacesUsed;
		/// <summary>
		/// Selects UInt64 hex parsing, FormatHex display and the taller client area that shows the
		/// A to F row.
		/// </summary>
		private bool   m_bHexInput;
		/// <summary>
		/// Both characters are taken from the current culture in Init. The constructor values are
		/// only defaults.
		/// </summary>
		private char   m_cDecimalSeparator;
		private char   m_cNegativeSign;
		/// <summary>
		/// While true, the next edit key clears the label before it adds its character.
		/// </summary>
		private bool   m_bOverwrite;
		/// <summary>
		/// True once the separator is in the current number part, so that a second separator is
		/// refused.
		/// </summary>
		private bool   m_bPointSet;
		/// <summary>
		/// True once '+' or '-' has been appended. It blocks a second operator and the step and
		/// offset keys until Backspace removes it.
		/// </summary>
		private bool   m_bAddSubSet;
		/// <summary>
		/// The editable entry. Its text is what ParseValue reads, and its TextChanged event resizes
		/// the font.
		/// </summary>
		private System.Windows.Forms.Label m_lblValue;

		/// <summary>
		/// Builds the keypad. Each key is a TclControlBool whose ValueTrue or ValueFalse event is
		/// wired to a handler that calls DoKey. KeyPreview lets the form's KeyDown see keystrokes
		/// before the focused button does. The placeholder texts are replaced by Init before the
		/// dialog is shown.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TclDialogInputNumeric));
			this.m_lblMax = new System.Windows.Forms.Label();
			this.m_lblMin = new System.Windows.Forms.Label();
			this.m_lblUnit = new System.Windows.Forms.Label();
			this.m_lblValue = new System.Windows.Forms.Label();
			this.m_btnSb = new CYNETIX.TclControlBool();
			this.m_btnAd = new CYNETIX.TclControlBool();
			this.m_btnBs = new CYNETIX.TclControlBool();
			this.m_btnEn = new CYNETIX.TclControlBool();
			this.m_btn0 = new CYNETIX.TclControlBool();
			this.m_btnPt = new CYNETIX.TclControlBool();
			this.m_btnDl = new CYNETIX.TclControlBool();
			this.m_btnIc = new CYNETIX.TclControlBool();
			this.m_btnDc = new CYNETIX.TclControlBool();
			this.m_btnCs = new CYNETIX.TclControlBool();
			this.m_btnF = new CYNETIX.TclControlBool();
			this.m_btnE = new CYNETIX.TclControlBool();
			this.m_btnD = new CYNETIX.TclControlBool();
			this.m_btn9 = new CYNETIX.TclControlBool();
			this.m_btn8 = new CYNETIX.TclControlBool();
			this.m_btn6 = new CYNETIX.TclControlBool();
			this.m_btn5 = new CYNETIX.TclControlBool();
			this.m_btn3 = new CYNETIX.TclControlBool();
			this.m_btn7 = new CYNETIX.TclControlBool();
			this.m_btn2 = new CYNETIX.TclControlBool();
			this.m_btn4 = new CYNETIX.TclControlBool();
			this.m_btnC = new CYNETIX.TclControlBool();
			this.m_btn1 = new CYNETIX.TclControlBool();
			this.m_btnB = new CYNETIX.TclControlBool();
			this.m_btnA = new CYNETIX.TclControlBool();
			this.SuspendLayout();
			// 
			// m_lblMax
			// 
			this.m_lblMax.Location = new System.Drawing.Point(304, 4);
			this.m_lblMax.Name = "m_lblMax";
			this.m_lblMax.Size = new System.Drawing.Size(112, 20);
			this.m_lblMax.TabIndex = 12;
			this.m_lblMax.Text = "123,45";
			this.m_lblMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_lblMin
			// 
			this.m_lblMin.Location = new System.Drawing.Point(304, 100);
			this.m_lblMin.Name = "m_lblMin";
			this.m_lblMin.Size = new System.Drawing.Size(112, 20);
			this.m_lblMin.TabIndex = 12;
			this.m_lblMin.Text = "-123,45";
			this.m_lblMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_lblUnit
			// 
			this.m_lblUnit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_lblUnit.Location = new System.Drawing.Point(304, 44);
			this.m_lblUnit.Name = "m_lblUnit";
			this.m_lblUnit.Size = new System.Drawing.Size(112, 36);
			this.m_lblUnit.TabIndex = 12;
			this.m_lblUnit.Text = "m/min";
			this.m_lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_lblValue
			// 
			this.m_lblValue.BackColor = System.Drawing.Color.White;
			this.m_lblValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_lblValue.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_lblValue.ForeColor = System.Drawing.Color.Black;
			this.m_lblValue.Location = new System.Drawing.Point(4, 4);
			this.m_lblValue.Name = "m_lblValue";
			this.m_lblValue.Size = new System.Drawing.Size(174, 52);
			this.m_lblValue.TabIndex = 13;
			this.m_lblValue.Text = "123,45";
			this.m_lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_lblValue.TextChanged += new System.EventHandler(this.m_lblValue_TextChanged);
			// 
			// m_btnSb
			// 
			this.m_btnSb.AutoRepeat = true;
			this.m_btnSb.BackColor = System.Drawing.Color.Transparent;
			this.m_btnSb.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnSb.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnSb.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnSb.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnSb.Image = ((System.Drawing.Image)(resources.GetObject("m_btnSb.Image")));
			this.m_btnSb.Location = new System.Drawing.Point(244, 64);
			this.m_btnSb.Name = "m_btnSb";
			this.m_btnSb.OffDelay = ((System.UInt32)(0));
			this.m_btnSb.Size = new System.Drawing.Size(54, 54);
			this.m_btnSb.TabIndex = 15;
			this.m_btnSb.Text = "";
			this.m_btnSb.TextColorOff = System.Drawing.Color.Navy;
			this.m_btnSb.TextColorOn = System.Drawing.Color.Navy;
			this.m_btnSb.ValueFalse += new System.EventHandler(this.m_btnSb_ValueFalse);
			// 
			// m_btnAd
			// 
			this.m_btnAd.AutoRepeat = true;
			this.m_btnAd.BackColor = System.Drawing.Color.Transparent;
			this.m_btnAd.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnAd.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnAd.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnAd.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnAd.Image = ((System.Drawing.Image)(resources.GetObject("m_btnAd.Image")));
			this.m_btnAd.Location = new System.Drawing.Point(244, 4);
			this.m_btnAd.Name = "m_btnAd";
			this.m_btnAd.OffDelay = ((System.UInt32)(0));
			this.m_btnAd.Size = new System.Drawing.Size(54, 54);
			this.m_btnAd.TabIndex = 14;
			this.m_btnAd.Text = "";
			this.m_btnAd.TextColorOff = System.Drawing.Color.Navy;
			this.m_btnAd.TextColorOn = System.Drawing.Color.Navy;
			this.m_btnAd.ValueFalse += new System.EventHandler(this.m_btnAd_ValueFalse);
			// 
			// m_btnBs
			// 
			this.m_btnBs.AutoRepeat = true;
			this.m_btnBs.BackColor = System.Drawing.Color.Transparent;
			this.m_btnBs.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnBs.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnBs.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnBs.Image = ((System.Drawing.Image)(resources.GetObject("m_btnBs.Image")));
			this.m_btnBs.Location = new System.Drawing.Point(184, 124);
			this.m_btnBs.Name = "m_btnBs";
			this.m_btnBs.OffDelay = ((System.UInt32)(0));
			this.m_btnBs.Size = new System.Drawing.Size(114, 54);
			this.m_btnBs.TabIndex = 10;
			this.m_btnBs.Text = "";
			this.m_btnBs.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnBs.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnBs.ValueTrue += new System.EventHandler(this.m_btnBs_ValueTrue);
			// 
			// m_btnEn
			// 
			this.m_btnEn.BackColor = System.Drawing.Color.Transparent;
			this.m_btnEn.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnEn.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnEn.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnEn.Image = ((System.Drawing.Image)(resources.GetObject("m_btnEn.Image")));
			this.m_btnEn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.m_btnEn.Location = new System.Drawing.Point(184, 184);
			this.m_btnEn.Name = "m_btnEn";
			this.m_btnEn.OffDelay = ((System.UInt32)(0));
			this.m_btnEn.Size = new System.Drawing.Size(234, 114);
			this.m_btnEn.TabIndex = 9;
			this.m_btnEn.Text = "";
			this.m_btnEn.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnEn.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnEn.ValueFalse += new System.EventHandler(this.m_btnEn_ValueFalse);
			// 
			// m_btn0
			// 
			this.m_btn0.AutoRepeat = true;
			this.m_btn0.BackColor = System.Drawing.Color.Transparent;
			this.m_btn0.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btn0.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btn0.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btn0.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btn0.Image = null;
			this.m_btn0.Location = new System.Drawing.Point(4, 244);
			this.m_btn0.Name = "m_btn0";
			this.m_btn0.OffDelay = ((System.UInt32)(0));
			this.m_btn0.Size = new System.Drawing.Size(54, 54);
			this.m_btn0.TabIndex = 8;
			this.m_btn0.Text = "0";
			this.m_btn0.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btn0.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btn0.ValueTrue += new System.EventHandler(this.m_btn0_ValueTrue);
			// 
			// m_btnPt
			// 
			this.m_btnPt.BackColor = System.Drawing.Color.Transparent;
			this.m_btnPt.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnPt.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnPt.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnPt.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnPt.Image = ((System.Drawing.Image)(resources.GetObject("m_btnPt.Image")));
			this.m_btnPt.Location = new System.Drawing.Point(64, 244);
			this.m_btnPt.Name = "m_btnPt";
			this.m_btnPt.OffDelay = ((System.UInt32)(0));
			this.m_btnPt.Size = new System.Drawing.Size(54, 54);
			this.m_btnPt.TabIndex = 7;
			this.m_btnPt.Text = "";
			this.m_btnPt.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnPt.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnPt.ValueFalse += new System.EventHandler(this.m_btnPt_ValueFalse);
			// 
			// m_btnDl
			// 
			this.m_btnDl.BackColor = System.Drawing.Color.Transparent;
			this.m_btnDl.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnDl.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnDl.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnDl.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnDl.Image = ((System.Drawing.Image)(resources.GetObject("m_btnDl.Image")));
			this.m_btnDl.Location = new System.Drawing.Point(304, 124);
			this.m_btnDl.Name = "m_btnDl";
			this.m_btnDl.OffDelay = ((System.UInt32)(0));
			this.m_btnDl.Size = new System.Drawing.Size(114, 54);
			this.m_btnDl.TabIndex = 6;
			this.m_btnDl.Text = "";
			this.m_btnDl.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnDl.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnDl.ValueTrue += new System.EventHandler(this.m_btnDl_ValueTrue);
			// 
			// m_btnIc
			// 
			this.m_btnIc.AutoRepeat = true;
			this.m_btnIc.BackColor = System.Drawing.Color.Transparent;
			this.m_btnIc.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnIc.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnIc.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnIc.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnIc.Image = ((System.Drawing.Image)(resources.GetObject("m_btnIc.Image")));
			this.m_btnIc.Location = new System.Drawing.Point(184, 4);
			this.m_btnIc.Name = "m_btnIc";
			this.m_btnIc.OffDelay = ((System.UInt32)(0));
			this.m_btnIc.Size = new System.Drawing.Size(54, 54);
			this.m_btnIc.TabIndex = 6;
			this.m_btnIc.Text = "";
			this.m_btnIc.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnIc.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnIc.ValueTrue += new System.EventHandler(this.m_btnIc_ValueTrue);
			// 
			// m_btnDc
			// 
			this.m_btnDc.AutoRepeat = true;
			this.m_btnDc.BackColor = System.Drawing.Color.Transparent;
			this.m_btnDc.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnDc.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnDc.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnDc.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnDc.Image = ((System.Drawing.Image)(resources.GetObject("m_btnDc.Image")));
			this.m_btnDc.Location = new System.Drawing.Point(184, 64);
			this.m_btnDc.Name = "m_btnDc";
			this.m_btnDc.OffDelay = ((System.UInt32)(0));
			this.m_btnDc.Size = new System.Drawing.Size(54, 54);
			this.m_btnDc.TabIndex = 6;
			this.m_btnDc.Text = "";
			this.m_btnDc.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnDc.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnDc.ValueTrue += new System.EventHandler(this.m_btnDc_ValueTrue);
			// 
			// m_btnCs
			// 
			this.m_btnCs.BackColor = System.Drawing.Color.Transparent;
			this.m_btnCs.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnCs.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnCs.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnCs.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnCs.Image = ((System.Drawing.Image)(resources.GetObject("m_btnCs.Image")));
			this.m_btnCs.Location = new System.Drawing.Point(124, 244);
			this.m_btnCs.Name = "m_btnCs";
			this.m_btnCs.OffDelay = ((System.UInt32)(0));
			this.m_btnCs.Size = new System.Drawing.Size(54, 54);
			this.m_btnCs.TabIndex = 6;
			this.m_btnCs.Text = "";
			this.m_btnCs.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnCs.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnCs.ValueTrue += new System.EventHandler(this.m_btnCs_ValueTrue);
			// 
			// m_btnF
			// 
			this.m_btnF.AutoRepeat = true;
			this.m_btnF.BackColor = System.Drawing.Color.Transparent;
			this.m_btnF.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnF.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnF.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnF.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnF.Image = null;
			this.m_btnF.Location = new System.Drawing.Point(304, 304);
			this.m_btnF.Name = "m_btnF";
			this.m_btnF.OffDelay = ((System.UInt32)(0));
			this.m_btnF.Size = new System.Drawing.Size(54, 54);
			this.m_btnF.TabIndex = 5;
			this.m_btnF.Text = "F";
			this.m_btnF.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnF.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnF.ValueTrue += new System.EventHandler(this.m_btnF_ValueTrue);
			// 
			// m_btnE
			// 
			this.m_btnE.AutoRepeat = true;
			this.m_btnE.BackColor = System.Drawing.Color.Transparent;
			this.m_btnE.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnE.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnE.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnE.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnE.Image = null;
			this.m_btnE.Location = new System.Drawing.Point(244, 304);
			this.m_btnE.Name = "m_btnE";
			this.m_btnE.OffDelay = ((System.UInt32)(0));
			this.m_btnE.Size = new System.Drawing.Size(54, 54);
			this.m_btnE.TabIndex = 4;
			this.m_btnE.Text = "E";
			this.m_btnE.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnE.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnE.ValueTrue += new System.EventHandler(this.m_btnE_ValueTrue);
			// 
			// m_btnD
			// 
			this.m_btnD.AutoRepeat = true;
			this.m_btnD.BackColor = System.Drawing.Color.Transparent;
			this.m_btnD.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnD.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnD.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnD.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnD.Image = null;
			this.m_btnD.Location = new System.Drawing.Point(184, 304);
			this.m_btnD.Name = "m_btnD";
			this.m_btnD.OffDelay = ((System.UInt32)(0));
			this.m_btnD.Size = new System.Drawing.Size(54, 54);
			this.m_btnD.TabIndex = 3;
			this.m_btnD.Text = "D";
			this.m_btnD.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnD.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnD.ValueTrue += new System.EventHandler(this.m_btnD_ValueTrue);
			// 
			// m_btn9
			// 
			this.m_btn9.AutoRepeat = true;
			this.m_btn9.BackColor = System.Drawing.Color.Transparent;
			this.m_btn9.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btn9.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btn9.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btn9.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btn9.Image = null;
			this.m_btn9.Location = new System.Drawing.Point(124, 64);
			this.m_btn9.Name = "m_btn9";
			this.m_btn9.OffDelay = ((System.UInt32)(0));
			this.m_btn9.Size = new System.Drawing.Size(54, 54);
			this.m_btn9.TabIndex = 2;
			this.m_btn9.Text = "9";
			this.m_btn9.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btn9.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btn9.ValueTrue += new System.EventHandler(this.m_btn9_ValueTrue);
			// 
			// m_btn8
			// 
			this.m_btn8.AutoRepeat = true;
			this.m_btn8.BackColor = System.Drawing.Color.Transparent;
			this.m_btn8.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btn8.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btn8.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btn8.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btn8.Image = null;
			this.m_btn8.Location = new System.Drawing.Point(64, 64);
			this.m_btn8.Name = "m_btn8";
			this.m_btn8.OffDelay = ((System.UInt32)(0));
			this.m_btn8.Size = new System.Drawing.Size(54, 54);
			this.m_btn8.TabIndex = 1;
			this.m_btn8.Text = "8";
			this.m_btn8.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btn8.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btn8.ValueTrue += new System.EventHandler(this.m_btn8_ValueTrue);
			// 
			// m_btn6
			// 
			this.m_btn6.AutoRepeat = true;
			this.m_btn6.BackColor = System.Drawing.Color.Transparent;
			this.m_btn6.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btn6.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btn6.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btn6.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btn6.Image = null;
			this.m_btn6.Location = new System.Drawing.Point(124, 124);
			this.m_btn6.Name = "m_btn6";
			this.m_btn6.OffDelay = ((System.UInt32)(0));
			this.m_btn6.Size = new System.Drawing.Size(54, 54);
			this.m_btn6.TabIndex = 2;
			this.m_btn6.Text = "6";
			this.m_btn6.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btn6.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btn6.ValueTrue += new System.EventHandler(this.m_btn6_ValueTrue);
			// 
			// m_btn5
			// 
			this.m_btn5.AutoRepeat = true;
			this.m_btn5.BackColor = System.Drawing.Color.Transparent;
			this.m_btn5.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btn5.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btn5.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btn5.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btn5.Image = null;
			this.m_btn5.Location = new System.Drawing.Point(64, 124);
			this.m_btn5.Name = "m_btn5";
			this.m_btn5.OffDelay = ((System.UInt32)(0));
			this.m_btn5.Size = new System.Drawing.Size(54, 54);
			this.m_btn5.TabIndex = 1;
			this.m_btn5.Text = "5";
			this.m_btn5.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btn5.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btn5.ValueTrue += new System.EventHandler(this.m_btn5_ValueTrue);
			// 
			// m_btn3
			// 
			this.m_btn3.AutoRepeat = true;
			this.m_btn3.BackColor = System.Drawing.Color.Transparent;
			this.m_btn3.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btn3.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btn3.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btn3.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btn3.Image = null;
			this.m_btn3.Location = new System.Drawing.Point(124, 184);
			this.m_btn3.Name = "m_btn3";
			this.m_btn3.OffDelay = ((System.UInt32)(0));
			this.m_btn3.Size = new System.Drawing.Size(54, 54);
			this.m_btn3.TabIndex = 2;
			this.m_btn3.Text = "3";
			this.m_btn3.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btn3.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btn3.ValueTrue += new System.EventHandler(this.m_btn3_ValueTrue);
			// 
			// m_btn7
			// 
			this.m_btn7.AutoRepeat = true;
			this.m_btn7.BackColor = System.Drawing.Color.Transparent;
			this.m_btn7.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btn7.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btn7.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btn7.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btn7.Image = null;
			this.m_btn7.Location = new System.Drawing.Point(4, 64);
			this.m_btn7.Name = "m_btn7";
			this.m_btn7.OffDelay = ((System.UInt32)(0));
			this.m_btn7.Size = new System.Drawing.Size(54, 54);
			this.m_btn7.TabIndex = 0;
			this.m_btn7.Text = "7";
			this.m_btn7.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btn7.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btn7.ValueTrue += new System.EventHandler(this.m_btn7_ValueTrue);
			// 
			// m_btn2
			// 
			this.m_btn2.AutoRepeat = true;
			this.m_btn2.BackColor = System.Drawing.Color.Transparent;
			this.m_btn2.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btn2.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btn2.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btn2.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btn2.Image = null;
			this.m_btn2.Location = new System.Drawing.Point(64, 184);
			this.m_btn2.Name = "m_btn2";
			this.m_btn2.OffDelay = ((System.UInt32)(0));
			this.m_btn2.Size = new System.Drawing.Size(54, 54);
			this.m_btn2.TabIndex = 1;
			this.m_btn2.Text = "2";
			this.m_btn2.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btn2.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btn2.ValueTrue += new System.EventHandler(this.m_btn2_ValueTrue);
			// 
			// m_btn4
			// 
			this.m_btn4.AutoRepeat = true;
			this.m_btn4.BackColor = System.Drawing.Color.Transparent;
			this.m_btn4.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btn4.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btn4.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btn4.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btn4.Image = null;
			this.m_btn4.Location = new System.Drawing.Point(4, 124);
			this.m_btn4.Name = "m_btn4";
			this.m_btn4.OffDelay = ((System.UInt32)(0));
			this.m_btn4.Size = new System.Drawing.Size(54, 54);
			this.m_btn4.TabIndex = 0;
			this.m_btn4.Text = "4";
			this.m_btn4.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btn4.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btn4.ValueTrue += new System.EventHandler(this.m_btn4_ValueTrue);
			// 
			// m_btnC
			// 
			this.m_btnC.AutoRepeat = true;
			this.m_btnC.BackColor = System.Drawing.Color.Transparent;
			this.m_btnC.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnC.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnC.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnC.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnC.Image = null;
			this.m_btnC.Location = new System.Drawing.Point(124, 304);
			this.m_btnC.Name = "m_btnC";
			this.m_btnC.OffDelay = ((System.UInt32)(0));
			this.m_btnC.Size = new System.Drawing.Size(54, 54);
			this.m_btnC.TabIndex = 2;
			this.m_btnC.Text = "C";
			this.m_btnC.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnC.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnC.ValueTrue += new System.EventHandler(this.m_btnC_ValueTrue);
			// 
			// m_btn1
			// 
			this.m_btn1.AutoRepeat = true;
			this.m_btn1.BackColor = System.Drawing.Color.Transparent;
			this.m_btn1.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btn1.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btn1.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btn1.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btn1.Image = null;
			this.m_btn1.Location = new System.Drawing.Point(4, 184);
			this.m_btn1.Name = "m_btn1";
			this.m_btn1.OffDelay = ((System.UInt32)(0));
			this.m_btn1.Size = new System.Drawing.Size(54, 54);
			this.m_btn1.TabIndex = 0;
			this.m_btn1.Text = "1";
			this.m_btn1.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btn1.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btn1.ValueTrue += new System.EventHandler(this.m_btn1_ValueTrue);
			// 
			// m_btnB
			// 
			this.m_btnB.AutoRepeat = true;
			this.m_btnB.BackColor = System.Drawing.Color.Transparent;
			this.m_btnB.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnB.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnB.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnB.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnB.Image = null;
			this.m_btnB.Location = new System.Drawing.Point(64, 304);
			this.m_btnB.Name = "m_btnB";
			this.m_btnB.OffDelay = ((System.UInt32)(0));
			this.m_btnB.Size = new System.Drawing.Size(54, 54);
			this.m_btnB.TabIndex = 1;
			this.m_btnB.Text = "B";
			this.m_btnB.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnB.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnB.ValueTrue += new System.EventHandler(this.m_btnB_ValueTrue);
			// 
			// m_btnA
			// 
			this.m_btnA.AutoRepeat = true;
			this.m_btnA.BackColor = System.Drawing.Color.Transparent;
			this.m_btnA.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnA.ColorOff = System.Drawing.SystemColors.Control;
			this.m_btnA.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnA.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_btnA.Image = null;
			this.m_btnA.Location = new System.Drawing.Point(4, 304);
			this.m_btnA.Name = "m_btnA";
			this.m_btnA.OffDelay = ((System.UInt32)(0));
			this.m_btnA.Size = new System.Drawing.Size(54, 54);
			this.m_btnA.TabIndex = 0;
			this.m_btnA.Text = "A";
			this.m_btnA.TextColorOff = System.Drawing.SystemColors.ControlText;
			this.m_btnA.TextColorOn = System.Drawing.SystemColors.ControlText;
			this.m_btnA.ValueTrue += new System.EventHandler(this.m_btnA_ValueTrue);
			// 
			// TclDialogInputNumeric
			// 
			this.ClientSize = new System.Drawing.Size(423, 362);
			this.Controls.Add(this.m_btnSb);
			this.Controls.Add(this.m_btnAd);
			this.Controls.Add(this.m_lblValue);
			this.Controls.Add(this.m_lblUnit);
			this.Controls.Add(this.m_lblMin);
			this.Controls.Add(this.m_lblMax);
			this.Controls.Add(this.m_btnBs);
			this.Controls.Add(this.m_btnEn);
			this.Controls.Add(this.m_btn0);
			this.Controls.Add(this.m_btnPt);
			this.Controls.Add(this.m_btnDl);
			this.Controls.Add(this.m_btnIc);
			this.Controls.Add(this.m_btnDc);
			this.Controls.Add(this.m_btnCs);
			this.Controls.Add(this.m_btnF);
			this.Controls.Add(this.m_btnE);
			this.Controls.Add(this.m_btnD);
			this.Controls.Add(this.m_btn9);
			this.Controls.Add(this.m_btn8);
			this.Controls.Add(this.m_btn6);
			this.Controls.Add(this.m_btn5);
			this.Controls.Add(this.m_btn3);
			this.Controls.Add(this.m_btn7);
			this.Controls.Add(this.m_btn2);
			this.Controls.Add(this.m_btn4);
			this.Controls.Add(this.m_btnC);
			this.Controls.Add(this.m_btn1);
			this.Controls.Add(this.m_btnB);
			this.Controls.Add(this.m_btnA);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TclDialogInputNumeric";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Input Numeric";
			this.Load += new System.EventHandler(this.TclDialogInputNumeric_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TclDialogInputNumeric_KeyDown);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Only sets neutral defaults. Each Get call runs Init, which overwrites every field before
		/// ShowDialog.
		/// </summary>
		public TclDialogInputNumeric()
		{
			InitializeComponent();

			m_dValue              = 0;
			m_dMin                = 0;
			m_dMax                = 0;
			m_dMinAbsolute        = 0;
			m_dMaxAbsolute        = 0;
			m_dIncDec             = 0;
			m_nDecimalPlaces      = 0;
			m_nDecimalPlacesUsed  = 0;
			m_bHexInput           = false;
			m_cDecimalSeparator   = ',';
			m_cNegativeSign       = '-';
			m_bOverwrite          = true;
			m_bPointSet           = false;
			m_bAddSubSet          = false;
		}

		/// <summary>
		/// The base Dispose sits in a finally block, so it still runs if disposing the component
		/// container throws.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null) 
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Sets up all state for one ShowDialog call. When dMin equals dMax the range falls back to
		/// the type's absolute bounds. Throws on min &gt; max, a zero step or negative decimal
		/// places.
		/// </summary>
		private void Init(
			double dValue, 
			string strTitle, 
			string strUnit, 
			double dMin, 
			double dMax, 
			double dMinAbsolute,
			double dMaxAbsolute,
			double dIncDec,
			int nDecimalPlaces,
			bool bHexInput)
		{
			this.Text             = strTitle;
			m_lblUnit.Text        = strUnit;
			m_dValue              = dValue;
			m_dMin                = dMin;
			m_dMax                = dMax;
			m_dMinAbsolute        = dMinAbsolute;
			m_dMaxAbsolute        = dMaxAbsolute;
			m_dIncDec             = dIncDec;
			m_nDecimalPlaces      = nDecimalPlaces;
			m_bHexInput           = bHexInput;
			// Equal limits mean "no extra limit". For example, a byte value with Min and Max both
			// 0 gets the range 0 to 255.
			if (dMin == dMax)
			{
				m_dMin = dMinAbsolute;
				m_dMax = dMaxAbsolute;
			}
			// Only the first character of the culture's separator and sign is used. These must
			// match what double.Parse expects for the current culture.
			m_cDecimalSeparator   = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0];
			m_cNegativeSign       = System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign[0];
			// The entry flags are reset only when the parameters pass the check. Setting
			// m_bOverwrite means the first key pressed replaces the rendered value instead of
			// appending to it.
			if (!(m_dMin > m_dMax) && m_dIncDec != 0 && m_nDecimalPlaces >= 0)
			{
				m_bOverwrite          = true;
				m_bPointSet           = false;
				m_bAddSubSet          = false;
				m_nDecimalPlacesUsed  = 0;
				UpdateControls(true);
			}
			else
			{
				// The exception is thrown before ShowDialog, so no dialog appears for invalid
				// parameters.
				TclException.ThrowArgumentOutOfRange("TclDialogInputNumeric::Get - Invalid Parameter");
			}
		}

		/// <summary>
		/// Dispatches on the exact runtime type of tValue, so subclasses of TclValue&lt;T&gt; are
		/// not matched. Returns false on cancel or for an unsupported type. The value is written
		/// back only on OK.
		/// </summary>
		public bool Get(
			TclValueBase tValue, 
			string strTitle)
		{
			if (tValue.GetType() == typeof(TclValue<bool>))
			{
				TclValue<bool>   tValueBool = (TclValue<bool>)tValue;
				uint nUIntValue = 0;
				if (tValueBool.Value)
				{
					nUIntValue = 1;
				}
				// A bool is edited as the range 0..1 with step 1. Any nonzero result counts as
				// true.
				Init(nUIntValue, strTitle, tValueBool.GetUnit(), 0.0, 1.0, 0.0, 1.0, 1.0, 0, false);
				// Blocks until DoKey or Escape sets DialogResult and closes the form. m_dValue
				// then holds the confirmed number.
				if (ShowDialog() == DialogResult.OK)
				{
					if (m_dValue != 0.0)
					{
						tValueBool.Value = true;
					}
					else
					{
						tValueBool.Value = false;
					}
					return true;
				}
			}
			if (tValue.GetType() == typeof(TclValue<byte>))
			{
				TclValue<byte>   tValueByte = (TclValue<byte>)tValue;
				// Byte uses absolute bounds 0 to 255 and takes its hex mode from the value's own
				// Hex setting.
				Init(tValueByte.Value, strTitle, tValueByte.GetUnit(), tValueByte.Min, tValueByte.Max, 0, 255, tValueByte.IncDec, 0, tValueByte.Hex);
				if (ShowDialog() == DialogResult.OK)
				{
					// Masks to the low byte so a wider parsed value cannot overflow the cast.
					tValueByte.Value = (byte)((uint)m_dValue & 0xff);
					return true;
				}
			}
			if (tValue.GetType() == typeof(TclValue<sbyte>))
			{
				TclValue<sbyte>   tValueSbyte = (TclValue<sbyte>)tValue;
				Init(tValueSbyte.Value, strTitle, tValueSbyte.GetUnit(), tValueSbyte.Min, tValueSbyte.Max, -128, 127, tValueSbyte.IncDec, 0, tValueSbyte.Hex);
				if (ShowDialog() == DialogResult.OK)
				{
					// The double is truncated to int first and then narrowed. For example, 12.9
					// becomes 12.
					tValueSbyte.Value = (sbyte)(int)m_dValue;
					return true;
				}
			}
			if (tValue.GetType() == typeof(TclValue<short>))
			{
				TclValue<short>   tValueShort = (TclValue<short>)tValue;
				Init(tValueShort.Value, strTitle, tValueShort.GetUnit(), tValueShort.Min, tValueShort.Max, -32768, 32767, tValueShort.IncDec, 0, tValueShort.Hex);
				if (ShowDialog() == DialogResult.OK)
				{
					tValueShort.Value = (short)(int)m_dValue;
					return true;
				}
			}
			if (tValue.GetType() == typeof(TclValue<ushort>))
			{
				TclValue<ushort>   tValueUshort = (TclValue<ushort>)tValue;
				Init(tValueUshort.Value, strTitle, tValueUshort.GetUnit(), tValueUshort.Min, tValueUshort.Max, 0, 65535, tValueUshort.IncDec, 0, tValueUshort.Hex);
				if (ShowDialog() == DialogResult.OK)
				{
					tValueUshort.Value = (ushort)((uint)m_dValue & 0xffff);
					return true;
				}
			}
			if (tValue.GetType() == typeof(TclValue<int>))
			{
				TclValue<int>   tValueInt = (TclValue<int>)tValue;
				// For int and the wider integral types, the absolute bounds are the type's own
				// MinValue and MaxValue.
				Init(tValueInt.Value, strTitle, tValueInt.GetUnit(), tValueInt.Min, tValueInt.Max, int.MinValue, int.MaxValue, tValueInt.IncDec, 0, tValueInt.Hex);
				if (ShowDialog() == DialogResult.OK)
				{
					tValueInt.Value = (int)m_dValue;
					return true;
				}
			}
			if (tValue.GetType() == typeof(TclValue<uint>))
			{
				TclValue<uint>   tValueUint = (TclValue<uint>)tValue;
				Init(tValueUint.Value, strTitle, tValueUint.GetUnit(), tValueUint.Min, tValueUint.Max, 0, uint.MaxValue, tValueUint.IncDec, 0, tValueUint.Hex);
				if (ShowDialog() == DialogResult.OK)
				{
					tValueUint.Value = (uint)m_dValue;
					return true;
				}
			}
			if (tValue.GetType() == typeof(TclValue<long>))
			{
				TclValue<long>   tValueLong = (TclValue<long>)tValue;
				Init(tValueLong.Value, strTitle, tValueLong.GetUnit(), tValueLong.Min, tValueLong.Max, long.MinValue, long.MaxValue, tValueLong.IncDec, 0, tValueLong.Hex);
				if (ShowDialog() == DialogResult.OK)
				{
					tValueLong.Value = (long)m_dValue;
					return true;
				}
			}
			if (tValue.GetType() == typeof(TclValue<ulong>))
			{
				TclValue<ulong>   tValueUlong = (TclValue<ulong>)tValue;
				Init(tValueUlong.Value, strTitle, tValueUlong.GetUnit(), tValueUlong.Min, tValueUlong.Max, 0, ulong.MaxValue, tValueUlong.IncDec, 0, tValueUlong.Hex);
				if (ShowDialog() == DialogResult.OK)
				{
					tValueUlong.Value = (ulong)m_dValue;
					return true;
				}
			}
			if (tValue.GetType() == typeof(TclValue<float>))
			{
				TclValue<float>   tValueFloat = (TclValue<float>)tValue;
				// Only float and double take decimal places from the value. Hex input is always
				// off for them.
				Init(tValueFloat.Value, strTitle, tValueFloat.GetUnit(), tValueFloat.Min, tValueFloat.Max, float.MinValue, float.MaxValue, tValueFloat.IncDec, tValueFloat.DecimalPlaces, false);
				if (ShowDialog() == DialogResult.OK)
				{
					tValueFloat.Value = (float)m_dValue;
					return true;
				}
			}
			if (tValue.GetType() == typeof(TclValue<double>))
			{
				TclValue<double>   tValueDouble = (TclValue<double>)tValue;
				Init(tValueDouble.Value, strTitle, tValueDouble.GetUnit(), tValueDouble.Min, tValueDouble.Max, double.MinValue, double.MaxValue, tValueDouble.IncDec, tValueDouble.DecimalPlaces, false);
				if (ShowDialog() == DialogResult.OK)
				{
					tValueDouble.Value = (double)m_dValue;
					return true;
				}
			}
			// Reached for unsupported types and also after Cancel. A matched branch falls through
			// when ShowDialog is not OK, and the remaining exact-type tests cannot match.
			return false;
		}
		
		/// <summary>
		/// Uses the value's text as the title and falls back to its name when the text is empty.
		/// </summary>
		public bool Get(
			TclValueBase tValue)
		{
			if (tValue.GetText().Length != 0)
			{
				string  strText = tValue.GetText();
				return Get(tValue, strText);
			}
			else
			{
				string  strName = tValue.GetName();
				return Get(tValue, strName);
			}
		}

		public bool Get(
			ref double dValue, 
			string strTitle, 
			string strUnit, 
			double dMin, 
			double dMax, 
			double dIncDec,
			int nDecimalPlaces)
		{
			// The ref argument is written only on OK, so after Cancel the caller keeps its
			// original value.
			Init(dValue, strTitle, strUnit, dMin, dMax, double.MinValue, double.MaxValue, dIncDec, nDecimalPlaces, false);
			if (ShowDialog() == DialogResult.OK)
			{
				dValue = m_dValue;
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool Get(
			ref float fValue,
			string strTitle, 
			string strUnit, 
			float fMin,
			float fMax,
			float fIncDec,
			int nDecimalPlaces)
		{
			// The float limits and step are widened to double for editing, and the result is
			// narrowed back with a cast on OK.
			Init(fValue, strTitle, strUnit, fMin, fMax, float.MinValue, float.MaxValue, fIncDec, nDecimalPlaces, false);
			if (ShowDialog() == DialogResult.OK)
			{
				fValue = (float)m_dValue;
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool Get(
			ref ulong nValue,
			string strTitle, 
			string strUnit, 
			ulong nMin,
			ulong nMax,
			ulong nIncDec,
			bool bHexInput)
		{
			// Integral overloads fix decimal places at 0, so the point key stays disabled and
			// display uses "{0:F0}".
			Init(nValue, strTitle, strUnit, (double)nMin, (double)nMax, ulong.MinValue, ulong.MaxValue, (double)nIncDec, 0, bHexInput);
			if (ShowDialog() == DialogResult.OK)
			{
				nValue = (ulong)m_dValue;
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool Get(
			ref long nValue,
			string strTitle, 
			string strUnit, 
			long nMin,
			long nMax,
			long nIncDec,
			bool bHexInput)
		{
			Init(nValue, strTitle, strUnit, (double)nMin, (double)nMax, long.MinValue, long.MaxValue, (double)nIncDec, 0, bHexInput);
			if (ShowDialog() == DialogResult.OK)
			{
				nValue = (long)m_dValue;
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool Get(
			ref uint nValue,
			string strTitle, 
			string strUnit, 
			uint nMin,
			uint nMax,
			uint nIncDec,
			bool bHexInput)
		{
			Init(nValue, strTitle, strUnit, (double)nMin, (double)nMax, uint.MinValue, uint.MaxValue, (double)nIncDec, 0, bHexInput);
			if (ShowDialog() == DialogResult.OK)
			{
				nValue = (uint)m_dValue;
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool Get(
			ref int nValue,
			string strTitle, 
			string strUnit, 
			int nMin,
			int nMax,
			int nIncDec,
			bool bHexInput)
		{
			Init(nValue, strTitle, strUnit, (double)nMin, (double)nMax, int.MinValue, int.MaxValue, (double)nIncDec, 0, bHexInput);
			if (ShowDialog() == DialogResult.OK)
			{
				nValue = (int)m_dValue;
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool Get(
			ref ushort nValue,
			string strTitle, 
			string strUnit, 
			ushort nMin,
			ushort nMax,
			ushort nIncDec,
			bool bHexInput)
		{
			// The ushort result is masked to 16 bits before the cast, as in the TclValue<ushort>
			// path of the other Get.
			Init((uint)nValue, strTitle, strUnit, (double)nMin, (double)nMax, ushort.MinValue, ushort.MaxValue, (double)nIncDec, 0, bHexInput);
			if (ShowDialog() == DialogResult.OK)
			{
				nValue = (ushort)((uint)m_dValue & 0xffff);
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool Get(
			ref short nValue,
			string strTitle, 
			string strUnit, 
			short nMin,
			short nMax,
			short nIncDec,
			bool bHexInput)
		{
			Init(nValue, strTitle, strUnit, (double)nMin, (double)nMax, short.MinValue, short.MaxValue, (double)nIncDec, 0, bHexInput);
			if (ShowDialog() == DialogResult.OK)
			{
				nValue = (short)(int)m_dValue;
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool Get(
			ref byte nValue,
			string strTitle, 
			string strUnit, 
			byte nMin,
			byte nMax,
			byte nIncDec,
			bool bHexInput)
		{
			// Like the ushort overload, the result is masked to 8 bits before the cast back to
			// byte.
			Init((uint)nValue, strTitle, strUnit, (double)nMin, (double)nMax, byte.MinValue, byte.MaxValue, (double)nIncDec, 0, bHexInput);
			if (ShowDialog() == DialogResult.OK)
			{
				nValue = (byte)((uint)m_dValue & 0xff);
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool Get(
			ref sbyte nValue,
			string strTitle, 
			string strUnit, 
			sbyte nMin,
			sbyte nMax,
			sbyte nIncDec,
			bool bHexInput)
		{
			// A negative result is narrowed through int. For example, -5.0 becomes -5 as an sbyte.
			Init(nValue, strTitle, strUnit, (double)nMin, (double)nMax, sbyte.MinValue, sbyte.MaxValue, (double)nIncDec, 0, bHexInput);
			if (ShowDialog() == DialogResult.OK)
			{
				nValue = (sbyte)(int)m_dValue;
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Splits the label text into a base and an optional offset at the first '+' or '-' after
		/// position 0, so a leading '-' stays part of the base as its sign. "12+3" gives 15, "12-3"
		/// gives 9, "-5" gives -5 with no offset. Returns false on any parse failure and then
		/// leaves m_dValue unchanged.
		/// </summary>
		private bool ParseValue()
		{
			int   i;
			string  strValue = "";
			string  strOffSet = "";
			double  dOffSet;
			try
			{
				// Find Offset
				i = 0;
				bool bPositive = false;
				bool bNegative = false;
				// Runs at least once, so empty label text throws on the index and ends in the
				// catch with false.
				do
				{
					// The i > 0 test keeps a leading sign in the base. A '-' at index 0 is the
					// negative sign, not a subtraction.
					if (m_lblValue.Text[i] == '+' && i > 0)
					{
						bPositive = true;
					}
					else if (m_lblValue.Text[i] == '-' && i > 0)
					{
						bNegative = true;
					}
					else
					{
						// Digits, separator and a leading sign collect in strValue until the first
						// operator after index 0.
						strValue += m_lblValue.Text[i];
					}
					i++;
					if (i >= m_lblValue.Text.Length)
					{
						break;
					}
				} while (!bPositive && !bNegative);
				// When an operator was found, i already points just past it, so the next loop
				// collects only the offset digits.
				if (bPositive || bNegative)
				{
					// A trailing operator with nothing after it leaves strOffSet empty, which
					// makes the parse throw and return false.
					do
					{
						strOffSet += m_lblValue.Text[i];
						i++;
					} while(i < m_lblValue.Text.Length);

					// Parse Offset
					if (m_bHexInput)
					{
						if (bPositive)
						{
							dOffSet = (double)(UInt64.Parse(strOffSet, System.Globalization.NumberStyles.HexNumber) + UInt64.Parse(strValue, System.Globalization.NumberStyles.HexNumber));
						}
						else
						{
							// Both operands are unsigned, so a result below zero wraps before the
							// cast to double. For example, "3-5" in hex becomes a value near 2^64,
							// not -2.
							dOffSet = (double)(UInt64.Parse(strValue, System.Globalization.NumberStyles.HexNumber) - UInt64.Parse(strOffSet, System.Globalization.NumberStyles.HexNumber));
						}
					}
					else
					{
						if (bPositive)
						{
							// double.Parse uses the current culture, which matches the separator
							// that Init took from the same culture.
							dOffSet = double.Parse(strOffSet) + (double)double.Parse(strValue);
						}
						else
						{
							dOffSet = (double)double.Parse(strValue) - double.Parse(strOffSet);
						}
					}
					// dOffSet holds the full result of base plus or minus offset, not the offset
					// alone.
					m_dValue = dOffSet;
				}
				else
				{
					if (m_bHexInput)
					{
						// Hex text is parsed as unsigned, so a negative sign in front of hex
						// digits makes this throw.
						m_dValue = (double)UInt64.Parse(strValue, System.Globalization.NumberStyles.HexNumber);
					}
					else
					{
						// For example, "12,5" in a culture with a comma separator gives 12.5.
						m_dValue = (double)double.Parse(strValue);
					}
				}
			}
			catch(Exception)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Recomputes the dialog's visible state from the fields. With bWithValue the value and
		/// limit labels are re-rendered from m_dValue and the limits. Without it the operator's
		/// typed text is kept as it stands.
		/// </summary>
		private void UpdateControls(
			bool bWithValue)
		{
			string strF;
			if (!m_bHexInput)
			{
				// The 302/362 heights show or hide the bottom row of A–F keys placed at y=304.
				// These numbers have to change together with the designer layout.
				this.ClientSize = new Size(this.ClientSize.Width, 302);
			}
			else
			{
				this.ClientSize = new Size(this.ClientSize.Width, 362);
			}
			if (bWithValue)
			{
				if (m_bHexInput)
				{
					// Hex display uses the full 64-bit magnitude, with a leading sign for values
					// below zero.
					m_lblValue.Text = FormatHex(m_dValue);
					m_lblMin.Text   = FormatHex(m_dMin);
					m_lblMax.Text   = FormatHex(m_dMax);
				}
				else
				{
					// For example, 2 decimal places give "{0:F2}", so 3.14159 is shown as 3.14 in
					// the current culture's format.
					strF = "{0:F" + m_nDecimalPlaces.ToString() + "}";
					m_lblValue.Text = string.Format(strF, m_dValue);
					m_lblMin.Text   = string.Format(strF, m_dMin);
					m_lblMax.Text   = string.Format(strF, m_dMax);
				}
			}
			// A limit equal to the type's absolute bound is left blank instead of showing, for
			// example, a huge double.MaxValue.
			if (m_dMax >= m_dMaxAbsolute)
			{
				m_lblMax.Text = "";
			}
			if (m_dMin <= m_dMinAbsolute)
			{
				m_lblMin.Text = "";
			}
			// Red marks the limit that the last parsed value lies beyond. For example, with max
			// 100 and value 120, only the max label turns red.
			if (m_dValue > m_dMax)
			{
				m_lblMax.ForeColor = Color.Red;
			}
			else
			{
				m_lblMax.ForeColor = Color.FromKnownColor(System.Drawing.KnownColor.ControlText);
			}
			if (m_dValue < m_dMin)
			{
				m_lblMin.ForeColor = Color.Red;
			}
			else
			{
				m_lblMin.ForeColor = Color.FromKnownColor(System.Drawing.KnownColor.ControlText);
			}
			// The point key is usable only when decimals are allowed and the current number part
			// has no separator yet.
			m_btnPt.Enabled = m_nDecimalPlaces > 0 && !m_bPointSet;
			bool bCurrValueIsCorrectFormat = true;
			try
			{
				// Partial entries such as "-", "," or "-," cannot be parsed yet, so the offset
				// keys stay disabled for them. An empty string throws on Text[0] and also lands on
				// false.
				if (m_lblValue.Text[0] == '-' && m_lblValue.Text.Length == 1
					|| m_lblValue.Text[0] == m_cDecimalSeparator && m_lblValue.Text.Length == 1
					|| m_lblValue.Text[0] == '-' && m_lblValue.Text[1] == m_cDecimalSeparator && m_lblValue.Text.Length == 2
					|| m_lblValue.Text.Length == 0)
				{
					bCurrValueIsCorrectFormat = false;
				}
			}
			catch(Exception)
			{
				bCurrValueIsCorrectFormat = false;
			}
			// Offset keys need the value strictly inside the limits. For example, at the maximum,
			// '+' is disabled because no positive offset can stay in range.
			m_btnAd.Enabled = !m_bAddSubSet && m_dValue < m_dMax && bCurrValueIsCorrectFormat;
			m_btnSb.Enabled = !m_bAddSubSet && m_dValue > m_dMin && bCurrValueIsCorrectFormat;

			// The sign key is offered only when the range reaches below zero.
			m_btnCs.Enabled = m_dMin < 0;
			m_btnIc.Enabled = !m_bAddSubSet && m_dValue < m_dMax;
			// Releases a held auto-repeat step button once its limit is reached, so it stops
			// firing.
			if (!m_btnIc.Enabled)
			m_btnIc.Value = false;
			m_btnDc.Enabled = !m_bAddSubSet && m_dValue > m_dMin;
			if (!m_btnDc.Enabled)
				m_btnDc.Value = false;
			// Enter is only possible while the last parsed value is inside [m_dMin, m_dMax]. This
			// is what keeps an out-of-range value from being confirmed.
			m_btnEn.Enabled = m_dValue >= m_dMin && m_dValue <= m_dMax;
		}

		/// <summary>
		/// For example, 255 gives "FF" and -255 gives "-FF". Any fractional part is dropped by the
		/// ulong cast.
		/// </summary>
		private static string FormatHex(
			double dValue)
		{
			if (dValue < 0)
			{
				return "-" + string.Format("{0:X}", (ulong)(-dValue));
			}
			return string.Format("{0:X}", (ulong)dValue);
		}

		/// <summary>
		/// Handles every keypad and keyboard input as one string code: EN, DL, BS, IC, DC, AD and
		/// SB are commands, while CS, PT and single digits or letters are edit keys. The method is
		/// public, so other code can drive the keypad as well.
		/// </summary>
		public void DoKey(
			string strKey)
		{
			// Enter
			if (strKey == "EN")
			{
				// The displayed text is parsed once more here, except hex text still shown
				// unedited from the stored value. If it cannot be parsed, the dialog
				// closes with Cancel and the caller's value is not written. A value outside
				// the limits keeps the dialog open, as the disabled Enter button does.
				if ((m_bHexInput && m_bOverwrite) || ParseValue())
				{
					if (m_dValue < m_dMin || m_dValue > m_dMax)
					{
						UpdateControls(false);
						return;
					}
					// Setting DialogResult on a modal form ends ShowDialog with OK; Close follows
					// in either branch.
					DialogResult = DialogResult.OK;
				}
				else
				{
					DialogResult = DialogResult.Cancel;
				}
				Close();
			}

			// Delete
			else if (strKey == "DL")
			{
				// Delete empties the entry and sets the value to 0. UpdateControls(true) then
				// renders 0 in the current format, for example "0" followed by the separator and
				// "00" with two decimal places.
				m_lblValue.Text = "";
				m_dValue = 0;
				m_bOverwrite = true;
				m_bPointSet  = false;
				m_bAddSubSet = false;
				m_nDecimalPlacesUsed = 0;
				UpdateControls(true);
			}
		
			// Backspace
			else if (strKey == "BS")
			{
				// Undoes the last character and clears whichever state flag that character had
				// set: point, or the pending '+'/'-' offset.
				int nIndex = m_lblValue.Text.Length - 1;
				if (nIndex >= 0)
				{
					if (m_lblValue.Text[nIndex] == m_cDecimalSeparator)
					{
						m_bPointSet = false;
					}
					if (m_lblValue.Text[nIndex] == '+')
					{
						m_bAddSubSet = false;
					}
					if (m_lblValue.Text[nIndex] == '-')
					{
						m_bAddSubSet = false;
					}
					// Checked after the point flag is cleared, so deleting the separator itself
					// does not lower the count of decimal places used.
					if (m_bPointSet && m_nDecimalPlaces > 0)
					{
						// For example, with "1,25" and 2 places used, deleting the '5' leaves 1
						// place used, so one more decimal digit can be typed.
						m_nDecimalPlacesUsed--;
					}
					m_lblValue.Text = m_lblValue.Text.Remove(nIndex, 1);
					if (m_lblValue.Text.Length == 0)
					{
						// Replaces an empty result with "0" and re-arms overwrite, so the next
						// digit replaces it instead of being appended.
						m_lblValue.Text = "0";
						m_bOverwrite = true;
					}
					// If the shortened text cannot be parsed, such as "12+" or "-", m_dValue keeps
					// its previous value.
					ParseValue();
					UpdateControls(false);
				}
			}

			// Inc
			else if (strKey == "IC")
			{
				// Parses first so a step acts on the typed text. A value below the minimum jumps
				// to the minimum instead of stepping. The result is clamped to the maximum, for
				// example max 10, step 3, value 9 gives 10.
				ParseValue();
				// For example, with min 5 and the value 2, the increment key gives 5, not 2 plus
				// the step.
				if (m_dValue < m_dMin)
				{
					m_dValue = m_dMin;
				}
				else
				{
					double  dValue = m_dIncDec + m_dValue;
					if (dValue < m_dMax)
					{
						m_dValue = dValue;
					}
					else
					{
						m_dValue = m_dMax;
					}
				}
				m_bPointSet = false;
				m_nDecimalPlacesUsed = 0;
				UpdateControls(true);
				// Set after the redraw, so the next digit starts a fresh entry instead of being
				// appended to the stepped value.
				m_bOverwrite = true;
			}
				
			// Dec
			else if (strKey == "DC")
			{
				ParseValue();
				// For example, with min 0, step 3 and value 2, the decrement key gives 0 instead
				// of -1.
				if (m_dValue > m_dMax)
				{
					m_dValue = m_dMax;
				}
				else
				{
					double  dValue = m_dValue - m_dIncDec;
					if (dValue > m_dMin)
					{
						m_dValue = dValue;
					}
					else
					{
						m_dValue = m_dMin;
					}
				}
				m_bPointSet = false;
				m_nDecimalPlacesUsed = 0;
				UpdateControls(true);
				m_bOverwrite = true;
			}

			// +
			else if (strKey == "AD")
			{
				// Only one offset operator is allowed. The offset part starts a new number, so the
				// point and decimal-count state are reset for it.
				if (!m_bAddSubSet)
				{
					// With 0 decimal places the point flag is never set, so it needs no reset.
					if (m_nDecimalPlaces != 0)
					{
						m_bPointSet = false;
					}
					m_nDecimalPlacesUsed = 0;
					// m_dValue is not updated here. "12+" cannot be parsed yet, and the next digit
					// makes ParseValue see "12+3" and store 15.
					m_lblValue.Text += "+";
					m_bAddSubSet = true;
					m_bOverwrite = false;
					UpdateControls(false);
				}
			}

			// -
			else if (strKey == "SB")
			{
				if (!m_bAddSubSet)
				{
					if (m_nDecimalPlaces != 0)
					{
						m_bPointSet = false;
					}
					m_nDecimalPlacesUsed = 0;
					m_lblValue.Text += "-";
					m_bAddSubSet = true;
					m_bOverwrite = false;
					UpdateControls(false);
				}
			}

			else
			{
				// The first edit key after opening, a step or Delete replaces the shown value
				// instead of extending it.
				if (m_bOverwrite)
				{
					m_lblValue.Text = "";
					m_bOverwrite = false;
				}

				// CS
				if (strKey == "CS")
				{
					if (m_dMin < 0)
					{
						// Toggles a leading sign. Min < 0 is required so unsigned ranges never get
						// a sign.
						if (m_lblValue.Text.Length != 0 && m_lblValue.Text[0] == m_cNegativeSign)
						{
							m_lblValue.Text = m_lblValue.Text.Remove(0, 1);
						}
						else
						{
							// Uses the culture's negative sign, while the parser and the format
							// check test for '-'. In cultures where these differ, a value entered
							// with sign change may not parse.
							m_lblValue.Text = m_cNegativeSign + m_lblValue.Text;
						}
						ParseValue();
						UpdateControls(false);
					}
				}
				else if (m_lblValue.Text.Length < 24)
				{
					// Point
					if (strKey == "PT")
					{
						if (m_nDecimalPlaces != 0 && !m_bPointSet)
						{
							m_lblValue.Text += m_cDecimalSeparator;
							m_bPointSet = true;
							UpdateControls(false);
						}
					}

					// Digits, checking decimal places
					else if (m_nDecimalPlaces == 0 || m_nDecimalPlacesUsed < m_nDecimalPlaces)
					{
						if (m_nDecimalPlaces != 0 && m_bPointSet)
						{
							// Only digits after the separator count. Digits before it are
							// unlimited apart from the 24-character cap.
							m_nDecimalPlacesUsed++;
						}
						m_lblValue.Text += strKey;
						// Each digit reparses the whole text, so the red limits and Enter state
						// follow every keystroke.
						ParseValue();
						UpdateControls(false);
					}
				}
			}
		}

		/// <summary>
		/// Shrinks the value font from its designed 27.75 pt, one point at a time down to 8 pt,
		/// until the text fits the width of the value field.
		/// </summary>
		private void AdjustFont()
		{
			float fSize = 27.75F;
			using (System.Drawing.Graphics g = m_lblValue.CreateGraphics())
			{
				while (fSize > 8F)
				{
					// Each trial font is disposed after measuring. Only the chosen size is turned
					// into the label's new font.
					using (System.Drawing.Font font = new System.Drawing.Font(m_lblValue.Font.FontFamily, fSize, m_lblValue.Font.Style))
					{
						if (g.MeasureString(m_lblValue.Text, font).Width <= m_lblValue.ClientSize.Width)
						{
							break;
						}
					}
					// Starting from 27.75, the last size tested is 8.75. If even that is too wide,
					// the loop ends with 7.75.
					fSize -= 1F;
				}
			}
			// The font is replaced only when the size changed, so keystrokes that keep the same
			// fit create no new font.
			if (m_lblValue.Font.Size != fSize)
			{
				m_lblValue.Font = new System.Drawing.Font(m_lblValue.Font.FontFamily, fSize, m_lblValue.Font.Style);
			}
		}

		/// <summary>
		/// Init has already rendered the text, so only the client height, colours and key states
		/// are refreshed here. The font is then fitted to the initial value.
		/// </summary>
		private void TclDialogInputNumeric_Load(object sender, System.EventArgs e)
		{
			UpdateControls(false);
			AdjustFont();
		}

		/// <summary>
		/// Every text change, whether typed, stepped or rendered by UpdateControls, refits the
		/// font.
		/// </summary>
		private void m_lblValue_TextChanged(object sender, System.EventArgs e)
		{
			AdjustFont();
		}

		private void m_btn0_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("0");
		}

		private void m_btn1_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("1");
		}

		private void m_btn2_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("2");
		}

		private void m_btn3_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("3");
		}

		private void m_btn4_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("4");
		}

		private void m_btn5_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("5");
		}

		private void m_btn6_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("6");
		}

		private void m_btn7_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("7");
		}

		private void m_btn8_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("8");
		}

		private void m_btn9_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("9");
		}

		/// <summary>
		/// DoKey does not check the hex mode for letters. Only the key handler and the hidden
		/// button row keep them out of decimal entry.
		/// </summary>
		private void m_btnA_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("A");
		}

		private void m_btnB_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("B");
		}

		private void m_btnC_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("C");
		}

		private void m_btnD_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("D");
		}

		private void m_btnE_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("E");
		}

		private void m_btnF_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("F");
		}

		/// <summary>
		/// Point, offset and Enter act on release (ValueFalse). Digits and steps act on press, so
		/// auto-repeat can fire them again.
		/// </summary>
		private void m_btnPt_ValueFalse(object sender, System.EventArgs e)
		{
			DoKey("PT");
		}

		/// <summary>
		/// The sign key acts on press and is set up without auto-repeat.
		/// </summary>
		private void m_btnCs_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("CS");
		}

		private void m_btnIc_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("IC");
		}

		private void m_btnDc_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("DC");
		}

		private void m_btnAd_ValueFalse(object sender, System.EventArgs e)
		{
			DoKey("AD");
		}

		private void m_btnSb_ValueFalse(object sender, System.EventArgs e)
		{
			DoKey("SB");
		}
		
		private void m_btnBs_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("BS");
		}

		/// <summary>
		/// Delete acts on press and is not auto-repeated, unlike Backspace.
		/// </summary>
		private void m_btnDl_ValueTrue(object sender, System.EventArgs e)
		{
			DoKey("DL");
		}

		private void m_btnEn_ValueFalse(object sender, System.EventArgs e)
		{
			DoKey("EN");
		}

		// Standard Keys
		private void TclDialogInputNumeric_KeyDown(object sender, KeyEventArgs e)
		{
			// Each test is independent rather than an else chain, but one KeyCode matches only one
			// branch. Setting Handled stops every key from reaching the buttons, including Tab and
			// Space.
			if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0)
			{
				DoKey("0");
			}
			if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
			{
				DoKey("1");
			}
			if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
			{
				DoKey("2");
			}
			if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
			{
				DoKey("3");
			}
			if (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4)
			{
				DoKey("4");
			}
			if (e.KeyCode == Keys.D5 || e.KeyCode == Keys.NumPad5)
			{
				DoKey("5");
			}
			if (e.KeyCode == Keys.D6 || e.KeyCode == Keys.NumPad6)
			{
				DoKey("6");
			}
			if (e.KeyCode == Keys.D7 || e.KeyCode == Keys.NumPad7)
			{
				DoKey("7");
			}
			if (e.KeyCode == Keys.D8 || e.KeyCode == Keys.NumPad8)
			{
				DoKey("8");
			}
			if (e.KeyCode == Keys.D9 || e.KeyCode == Keys.NumPad9)
			{
				DoKey("9");
			}
			if (m_bHexInput)
			{
				// Letter keys count only in hex mode, so in decimal mode they are ignored.
				if (e.KeyCode == Keys.A)
				{
					DoKey("A");
				}
				if (e.KeyCode == Keys.B)
				{
					DoKey("B");
				}
				if (e.KeyCode == Keys.C)
				{
					DoKey("C");
				}
				if (e.KeyCode == Keys.D)
				{
					DoKey("D");
				}
				if (e.KeyCode == Keys.E)
				{
					DoKey("E");
				}
				if (e.KeyCode == Keys.F)
				{
					DoKey("F");
				}
			}
			if (e.KeyCode == Keys.PageUp)
			{
				DoKey("IC");
			}
			if (e.KeyCode == Keys.PageDown)
			{
				DoKey("DC");
			}
			if (e.KeyCode == Keys.Back)
			{
				DoKey("BS");
			}
			if (e.KeyCode == Keys.Delete)
			{
				DoKey("DL");
			}
			// The keyboard minus toggles the sign. No keyboard key types the '+' or '-' offset
			// operators, which come only from the on-screen keys.
			if (e.KeyCode == Keys.OemMinus)
			{
				DoKey("CS");
			}
			// Comma, period and numpad decimal all type the culture's separator whatever key was
			// pressed.
			if (e.KeyCode == Keys.Oemcomma || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
			{
				DoKey("PT");
			}
			if (e.KeyCode == Keys.Enter)
			{
				DoKey("EN");
			}
			// Escape cancels directly without parsing, so the caller's value stays untouched.
			if (e.KeyCode == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;
				Close();
			}
			e.Handled = true;
		}

		private void m_btnSb_ValueTrue(object sender, System.EventArgs e)
		{
		}

		private void m_btnAd_ValueTrue(object sender, System.EventArgs e)
		{
		}
	}
}
