/*
 * Shows one TclValueBase as a caption label above a read-only text box, and lets the user change
 * the value through a separate input routine. AssignValue stores the value. In the
 * Int16/Int32-as-double modes it also fills a shared double copy scaled by 1/1000. The designer
 * timer calls Updates on each tick while the control is visible, and Updates rebuilds the label
 * text, value text and colors from the value and the option fields. A mouse press on the box runs
 * Tools.InputValue, writes the result back into the assigned value and raises the two events. Most
 * option properties only set fields and take effect on the next tick, so the two scaling flags
 * must be set before AssignValue.
 */
using CYNETIX;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace S1274
{
    /// <summary>
    /// サスペンション: 値表示
    /// </summary>
    public class CtrlValue : UserControl
    {
        // local variables

        private bool m_bEnabled = true; // 制御ブロックによる許可と不許可
        /// <summary>
        /// When true, the box only shows the value: Updates leaves its colors alone and a mouse
        /// press opens no input.
        /// </summary>
        private bool m_bIndicator;
        /// <summary>
        /// True takes the caption from the value's Text; false uses m_strText, set through Text or
        /// _Text.
        /// </summary>
        private bool m_bTextFromValue = true;
        private string m_strText = "Text";
        /// <summary>
        /// True takes the unit from the value's Unit; false shows m_strUnit, which is also pushed
        /// onto the double copy before input.
        /// </summary>
        private bool m_bUnitFromValue = true;
        private string m_strUnit = "?";
        /// <summary>
        /// Hover and open-input flags; either one gives the box its highlighted back color in
        /// Updates.
        /// </summary>
        private bool m_bMouseOver;
        private bool m_bEditActive;
        private bool m_bAlignLeft;
        /// <summary>
        /// True puts the unit in brackets after the caption; false appends it after the number in
        /// the box.
        /// </summary>
        private bool m_bUnitInText;
        private bool m_bShowUnit = true;
        private bool m_bShowLocation;
        /// <summary>
        /// Clock and HMS replace the normal number text; clock is checked first, so it wins when
        /// both are set.
        /// </summary>
        private bool m_bFormatClock;
        private bool m_bFormatHMS;
        private bool m_bShowPositiveSign;
        /// <summary>
        /// Scaling modes: the raw Int16 or Int32 is shown and edited as a double divided by 1000,
        /// e.g. raw 1500 appears as 1.5.
        /// </summary>
        private bool m_bInt16AsDouble;
        private bool m_bInt32AsDouble;
        /// <summary>
        /// Null until AssignValue succeeds, and set back to null when a scaling cast fails, which
        /// stops both updates and input.
        /// </summary>
        private TclValueBase m_Value;
        /// <summary>
        /// Reused double copy for the scaling modes; Min, Max, Default and DecimalPlaces are copied
        /// only in AssignValue, while Value is recomputed from the raw value on every tick.
        /// </summary>
        private TclValue<double> m_ValueDouble = new TclValue<double>();

        //====================
        // components
        //====================
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label m_lblValue;
        private System.Windows.Forms.TextBox m_txtValue;
        /// <summary>
        /// Enabled in InitializeComponent and owned by components, so it ticks from construction
        /// until Dispose.
        /// </summary>
        private System.Windows.Forms.Timer m_timerUpdate;

        //========================================================
        // constructor
        //========================================================
        public CtrlValue()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        //========================================================
        // assign values
        //========================================================

        /// <summary>
        /// 値を割付（表示したい値）
        /// </summary>
        public void AssignValue(TclValueBase v)
        {
            // assign
            m_Value = v;
            // With null the control keeps whatever text it last showed, because Updates and the
            // mouse handler both return early on null.
            if (m_Value == null) return;

            // I2Dの特殊処理
            if (m_bInt16AsDouble == true)
            {
                // The direct casts throw InvalidCastException when v is not a TclValue<Int16>, and
                // the catch then drops the value. If both scaling flags are set, v can pass at
                // most one of the two casts, so the other block drops it.
                try
                {
                    m_ValueDouble.Name = v.Name;
                    m_ValueDouble.Text = v.Text;
                    m_ValueDouble.Unit = v.Unit;
                    m_ValueDouble.MinUserlevel = v.MinUserlevel;
                    // Limits are scaled the same way as the value, e.g. a raw Max of 32000 becomes
                    // 32.0, so the copy's limits stay in the same units as its value.
                    m_ValueDouble.Min = ((TclValue<Int16>)v).Min / 1000.0;
                    m_ValueDouble.Max = ((TclValue<Int16>)v).Max / 1000.0;
                    m_ValueDouble.Default = ((TclValue<Int16>)v).Default / 1000.0;
                    m_ValueDouble.Value = ((TclValue<Int16>)v).Value / 1000.0;
                    // DecimalPlaces is not scaled; Updates uses it to pick the 0.01 or 0.001
                    // threshold.
                    m_ValueDouble.DecimalPlaces = ((TclValue<Int16>)v).DecimalPlaces;
                }
                catch
                {
                    m_Value = null;
                }
            }

            // I4Dの特殊処理
            if (m_bInt32AsDouble == true)
            {
                // Same copy for Int32 raw values, e.g. raw 123456 becomes 123.456.
                try
                {
                    m_ValueDouble.Name = v.Name;
                    m_ValueDouble.Text = v.Text;
                    m_ValueDouble.Unit = v.Unit;
                    m_ValueDouble.MinUserlevel = v.MinUserlevel;
                    m_ValueDouble.Min = ((TclValue<Int32>)v).Min / 1000.0;
                    m_ValueDouble.Max = ((TclValue<Int32>)v).Max / 1000.0;
                    m_ValueDouble.Default = ((TclValue<Int32>)v).Default / 1000.0;
                    m_ValueDouble.Value = ((TclValue<Int32>)v).Value / 1000.0;
                    m_ValueDouble.DecimalPlaces = ((TclValue<Int32>)v).DecimalPlaces;
                }
                catch
                {
                    m_Value = null;
                }
            }
        }

        //========================================================
        // periodic updates
        //========================================================
        private void Updates()
        {
            // no value yet
            if (m_Value == null) return;

            // update controls
            // update label
            if (m_bShowLocation == true && m_Value.Location != "")
            {
                // Optional prefix, e.g. location "A" and text "Height" give "A: Height".
                m_lblValue.Text = m_Value.Location;
                m_lblValue.Text += ": ";
            }
            else
            {
                // The label is rebuilt from empty on every tick, so text set directly through
                // _Text is replaced once a value is assigned.
                m_lblValue.Text = "";
            }

            // label base
            if (m_bTextFromValue == true)
            {
                m_lblValue.Text += m_Value.Text;
            }
            else
            {
                m_lblValue.Text += m_strText;
            }

            // unit in label
            if (m_bUnitInText == true && m_bShowUnit == true && m_Value.Unit != "")
            {
                // The brackets depend on the value's own Unit being non-empty, even when the fixed
                // m_strUnit is the unit shown.
                m_lblValue.Text += " [";
                if (m_bUnitFromValue == true)
                {
                    m_lblValue.Text += m_Value.Unit;
                }
                else
                {
                    m_lblValue.Text += m_strUnit;
                }
                m_lblValue.Text += "]";
            }

            // update value
            string str_val;
            // Format order is clock, then HMS, then normal; only the normal path adds a "+" or
            // uses the scaled copy.
            if (m_bFormatClock == true)
            {
                // clocks
                try
                {
                    // Clock values print with at least two digits, e.g. 7 gives "07" and 123 stays
                    // "123"; a value of any other type shows "?".
                    str_val = ((TclValue<UInt32>)m_Value).Value.ToString("00");
                }
                catch
                {
                    str_val = "?";
                }
            }
            else if (m_bFormatHMS == true)
            {
                // hour:minutes:seconds
                try
                {
                    // Seconds are read first as UInt16 and, if that cast fails, as UInt32; e.g.
                    // 3725 gives "01:02:05" and 90000 gives "1.01:00:00".
                    UInt16 value = ((TclValue<UInt16>)m_Value).Value;
                    TimeSpan time = TimeSpan.FromSeconds(value);
                    str_val = time.ToString();
                }
                catch
                {
                    str_val = "?";
                }
                // "?" can only come from the failed UInt16 cast here, since TimeSpan text never
                // equals it.
                if (str_val == "?")
                {
                    try
                    {
                        UInt32 value = ((TclValue<UInt32>)m_Value).Value;
                        str_val = TimeSpan.FromSeconds(value).ToString();
                    }
                    catch
                    {
                        str_val = "?";
                    }
                }
            }
            else
            {
                // normal format
                str_val = "";

                // add '+'
                if (m_bShowPositiveSign == true)
                {
                    // no need for I2D and I4D
                    if (m_bInt16AsDouble == false && m_bInt32AsDouble == false)
                    {
                        // The value's runtime type decides which clause can match; zero, negatives
                        // and types not listed get no "+".
                        if (m_Value is TclValue<Byte> && ((TclValue<Byte>)m_Value).Value > 0 ||
                            m_Value is TclValue<SByte> && ((TclValue<SByte>)m_Value).Value > 0 ||
                            m_Value is TclValue<Int16> && ((TclValue<Int16>)m_Value).Value > 0 ||
                            m_Value is TclValue<UInt16> && ((TclValue<UInt16>)m_Value).Value > 0 ||
                            m_Value is TclValue<Int32> && ((TclValue<Int32>)m_Value).Value > 0 ||
                            m_Value is TclValue<UInt32> && ((TclValue<UInt32>)m_Value).Value > 0 ||
                            m_Value is TclValue<Int64> && ((TclValue<Int64>)m_Value).Value > 0 ||
                            m_Value is TclValue<UInt64> && ((TclValue<UInt64>)m_Value).Value > 0 ||
                            m_Value is TclValue<Int32> && ((TclValue<Int32>)m_Value).Value > 0 ||
                            m_Value is TclValue<UInt32> && ((TclValue<UInt32>)m_Value).Value > 0 ||
                            m_Value is TclValue<float> && ((TclValue<float>)m_Value).Value > 0 ||
                            m_Value is TclValue<double> && ((TclValue<double>)m_Value).Value > 0)
                        {
                            str_val = "+";
                        }
                    }
                    else
                    {
                        // The raw value is rescaled here so the sign test sees the current reading
                        // rather than the copy's older one.
                        if (m_bInt16AsDouble == true)
                        {
                            m_ValueDouble.Value = ((TclValue<Int16>)m_Value).Value / 1000.0;
                        }
                        else
                        {
                            m_ValueDouble.Value = ((TclValue<Int32>)m_Value).Value / 1000.0;
                        }
                        // The threshold follows the shown precision, so a value that prints as
                        // zero gets no "+": raw 4 (0.004) with 2 decimal places has none, and with
                        // 3 it has one.
                        if (m_ValueDouble.DecimalPlaces <= 2)
                        {
                            if (m_ValueDouble.Value >= 0.01) str_val = "+";
                        }
                        else
                        {
                            if (m_ValueDouble.Value >= 0.001) str_val = "+";
                        }
                    }
                }

                // for I2D and I4D, auto adjust zero
                if (m_bInt16AsDouble == true || m_bInt32AsDouble == true)
                {
                    // Rescaled again because the "+" branch above runs only with
                    // _ShowPositiveSign.
                    if (m_bInt16AsDouble == true)
                    {
                        m_ValueDouble.Value = ((TclValue<Int16>)m_Value).Value / 1000.0;
                    }
                    else
                    {
                        m_ValueDouble.Value = ((TclValue<Int32>)m_Value).Value / 1000.0;
                    }
                    if (m_ValueDouble.DecimalPlaces <= 2)
                    {
                        // Tiny negatives below the shown precision become exact zero, e.g. raw -3
                        // gives -0.003, which becomes 0.0 with 2 decimal places, so a reading that
                        // is zero at that precision carries no minus sign.
                        if (m_ValueDouble.Value > -0.01 && m_ValueDouble.Value < 0.0) m_ValueDouble.Value = 0.0;
                    }
                    else
                    {
                        if (m_ValueDouble.Value > -0.001 && m_ValueDouble.Value < 0.0) m_ValueDouble.Value = 0.0;
                    }
                }

                // value itself
                if (m_bInt16AsDouble == true || m_bInt32AsDouble == true)
                {
                    // In the scaling modes the scaled copy supplies the text, using
                    // TclValue<double>.ToString with its copied DecimalPlaces.
                    str_val += m_ValueDouble.ToString();
                }
                else
                {
                    str_val += m_Value.ToString();
                }
            }

            // # unit
            if (m_bUnitInText == false && m_bShowUnit == true && m_bFormatHMS == false)
            {
                // The unit follows the number after a space; clock format still gets it, HMS never
                // does.
                str_val += " ";
                if (m_bUnitFromValue == true)
                {
                    str_val += m_Value.Unit;
                }
                else
                {
                    str_val += m_strUnit;
                }
            }

            // draw update
            // # update value text
            if (m_txtValue.Text != str_val)
            {
                // Assigning only on change avoids resetting the text box, and raising its
                // TextChanged and repaint, on every tick.
                m_txtValue.Text = str_val;
            }

            // # color etc
            if (m_bIndicator == false)
            {
                // Editing needs the control-level enable flag and a user level at least the
                // value's MinUserlevel. Otherwise the box is greyed and disabled, which also keeps
                // it from receiving mouse presses.
                if (m_bEnabled == true && App.UserLevel >= m_Value.MinUserlevel)
                {
                    // カーソル化
                    if (m_bMouseOver == true || m_bEditActive == true)
                    {
                        // AliceBlue marks hover or an open input; White marks the idle editable
                        // state.
                        m_txtValue.BackColor = System.Drawing.Color.AliceBlue;
                    }
                    else
                    {
                        m_txtValue.BackColor = System.Drawing.Color.White;
                    }

                    // 入力可能
                    m_txtValue.Enabled = true;
                    m_lblValue.Enabled = true;
                }
                else
                {
                    // 入力不可能
                    m_txtValue.BackColor = System.Drawing.SystemColors.Control;
                    m_txtValue.Enabled = false;
                    m_lblValue.Enabled = false;
                }
            }
        }

        //========================================================
        // events
        //========================================================
        public delegate void dgt_ValueChanged(object sender);
        public delegate void dgt_ValueUserInputDone(object sender);
        /// <summary>
        /// _ValueChanged fires only when the value reports a change after input;
        /// _ValueUserInputDone fires after every input that got past the guard.
        /// </summary>
        public event dgt_ValueChanged _ValueChanged;
        public event dgt_ValueUserInputDone _ValueUserInputDone;

        //========================================================
        // control events
        //========================================================
        #region control events

        /// <summary>
        /// 値の入力
        /// </summary>
        private void m_txtValue_MouseDown(object sender, MouseEventArgs e)
        {
            // input not allowed
            if (m_Value == null || m_bIndicator == true || m_bEnabled == false)
            {
                // Moving focus to the label keeps the box from holding a caret.
                m_lblValue.Focus();
                return;
            }

            // refresh the I2D and I4D copy
            AssignValue(m_Value);
            // Keeps the highlight on while the input is open; it is cleared at the end of this
            // handler.
            m_bEditActive = true;

            // title of the input
            string strTitle;
            if (m_bTextFromValue == true)
            {
                // The title is the value's Text, or otherwise the whole current label text,
                // including any location prefix and bracketed unit.
                strTitle = m_Value.Text;
            }
            else
            {
                strTitle = m_lblValue.Text;
            }

            // input
            if (m_bInt16AsDouble == true)
            {
                // valueDouble refers to the same object as m_ValueDouble, so the unit override
                // lands on the shared copy; the next AssignValue resets it from the value.
                TclValueBase valueDouble = m_ValueDouble;
                if (m_bUnitFromValue == false)
                {
                    valueDouble.Unit = m_strUnit;
                }
                // The result is read back from m_ValueDouble, multiplied by 1000 and rounded to
                // the nearest integer with ties to even, e.g. 1.2346 gives 1234.6 and then 1235.
                Tools.InputValue(ref valueDouble, strTitle);
                ((TclValue<Int16>)m_Value).Value = (Int16)Math.Round(m_ValueDouble.Value * 1000.0);
            }
            else if (m_bInt32AsDouble == true)
            {
                TclValueBase valueDouble = m_ValueDouble;
                if (m_bUnitFromValue == false)
                {
                    valueDouble.Unit = m_strUnit;
                }
                // Same round trip for Int32, e.g. 123.4567 gives 123456.7 and then 123457.
                Tools.InputValue(ref valueDouble, strTitle);
                ((TclValue<Int32>)m_Value).Value = (Int32)Math.Round(m_ValueDouble.Value * 1000.0);
            }
            else
            {
                // Without scaling, the assigned value object itself goes to the input routine by
                // ref.
                Tools.InputValue(ref m_Value, strTitle);
            }
            m_lblValue.Focus();

            // notify
            if (m_Value.Changing())
            {
                // The empty catches also cover the case with no subscriber attached, so a failing
                // handler cannot skip the remaining steps.
                try
                {
                    _ValueChanged(this);
                }
                catch { }
            }
            try
            {
                _ValueUserInputDone(this);
            }
            catch { }

            // Cleared only after both events, so handlers still see the control in its editing
            // state.
            m_bEditActive = false;
        }

        /// <summary>
        /// キー入力は無視
        /// </summary>
        private void m_txtValue_KeyUpDown(object sender, KeyEventArgs e)
        {
            // Typing never reaches the box; the value changes only through the input opened on a
            // mouse press.
            e.Handled = true;
            m_lblValue.Focus();
        }

        private void m_txtValue_MouseEnter(object sender, EventArgs e)
        {
            m_bMouseOver = true;
        }

        private void m_txtValue_MouseLeave(object sender, EventArgs e)
        {
            m_bMouseOver = false;
        }

        private void m_timerUpdate_Tick(object sender, EventArgs e)
        {
            // Hidden controls skip the work, so a value assigned while hidden shows on the first
            // tick after the control becomes visible.
            if (Visible == true)
            {
                Updates();
            }
        }

        #endregion

        //========================================================
        // public methods
        //========================================================
        #region public methods

        /// <summary>
        /// 処理可能な状態にする(Trueのとき), Falseのとき不可, 初期状態 = True
        /// </summary>
        public new bool Enabled
        {
            set
            {
                // Hides the base Enabled: only m_bEnabled changes and the UserControl itself stays
                // enabled, while Updates greys the box on the next tick.
                m_bEnabled = value;
            }
            get
            {
                return m_bEnabled;
            }
        }

        /// <summary>
        /// 表示ラベルの中身
        /// </summary>
        public override string Text
        {
            set
            {
                // Stored only; the label shows it on the next tick if _TextFromValue is false.
                m_strText = value;
            }
            get
            {
                return m_strText;
            }
        }

        /// <summary>
        /// 値のみの表示(CCOで設定したものは無視する時に使う)
        /// </summary>
        public bool _Indicator
        {
            set
            {
                // Colors are set here because Updates skips its color step for indicators;
                // clearing the flag restores white and the hand cursor, and the next tick recolors
                // the box.
                m_bIndicator = value;
                if (m_bIndicator == true)
                {
                    m_txtValue.BackColor = System.Drawing.Color.Black;
                    m_txtValue.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    m_txtValue.BackColor = System.Drawing.Color.White;
                    m_txtValue.ForeColor = System.Drawing.Color.Black;
                    m_txtValue.Cursor = Cursors.Hand;
                }
            }
            get
            {
                return m_bIndicator;
            }
        }

        /// <summary>
        /// 処理可能な状態にする(Trueのとき), Falseのとき不可, 初期状態 = True
        /// </summary>
        public bool _Enabled
        {
            set
            {
                // Same field as Enabled.
                m_bEnabled = value;
            }
            get
            {
                return m_bEnabled;
            }
        }

        /// <summary>
        /// 表示ラベルの中身(Textと同様, 同じ目的で同じ内容）
        /// </summary>
        public string _Text
        {
            set
            {
                m_strText = value;
                // Shown at once, but Updates rebuilds the label on each tick once a value is
                // assigned.
                m_lblValue.Text = value;
            }
            get
            {
                return m_strText;
            }
        }

        /// <summary>
        /// 値の表示内容
        /// </summary>
        public string _Value
        {
            set
            {
                // Direct text lasts only until the next tick with an assigned value, which writes
                // its own text whenever it differs.
                m_txtValue.Text = value;
            }
            get
            {
                return m_txtValue.Text;
            }
        }

        /// <summary>
        /// [値]からテキストを得る, Falseのとき_Textが使われる, 初期状態 = True
        /// </summary>
        public bool _TextFromValue
        {
            get
            {
                return m_bTextFromValue;
            }
            set
            {
                m_bTextFromValue = value;
            }
        }

        /// <summary>
        /// 表示する単位(_UnitFromValue = Falseのとき使われる)
        /// </summary>
        public string _Unit
        {
            set
            {
                // Used for the label brackets, the value text and the double copy before input,
                // but only while _UnitFromValue is false.
                m_strUnit = value;
            }
            get
            {
                return m_strUnit;
            }
        }

        /// <summary>
        /// [値]から単位を得る, Falseのとき_Unitが使われる, 初期状態 = True
        /// </summary>
        public bool _UnitFromValue
        {
            set
            {
                m_bUnitFromValue = value;
            }
            get
            {
                return m_bUnitFromValue;
            }
        }

        /// <summary>
        /// 値を左寄せ, Falseで右よせ
        /// </summary>
        public bool _AlignLeft
        {
            set
            {
                m_bAlignLeft = value;
                // Applied to the text box immediately, unlike most options.
                if (m_bAlignLeft == true)
                {
                    m_txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                }
                else
                {
                    m_txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                }
            }
            get
            {
                return m_bAlignLeft;
            }
        }

        /// <summary>
        /// 単位をText内へ表示
        /// </summary>
        public bool _UnitInText
        {
            set
            {
                // Also decides whether the unit follows the number in the box; the unit is shown
                // in one place or the other, never both.
                m_bUnitInText = value;
            }
            get
            {
                return m_bUnitInText;
            }
        }

        /// <summary>
        /// Valueの右横に単位を表示
        /// </summary>
        public bool _ShowUnit
        {
            get { return m_bShowUnit; }
            set { m_bShowUnit = value; }
        }

        /// <summary>
        /// ロケーションを表示する
        /// </summary>
        public bool _ShowLocation
        {
            set
            {
                // The prefix appears only when the value's Location is non-empty.
                m_bShowLocation = value;
            }
            get
            {
                return m_bShowLocation;
            }
        }

        /// <summary>
        /// 時計表示専用
        /// </summary>
        public bool _FormatClock
        {
            set
            {
                // Expects a TclValue<UInt32>; other types show "?".
                m_bFormatClock = value;
            }
            get
            {
                return m_bFormatClock;
            }
        }

        /// <summary>
        /// 時分秒表示専用
        /// </summary>
        public bool _FormatHMS
        {
            set
            {
                // Expects UInt16 or UInt32 seconds and suppresses the unit after the number.
                m_bFormatHMS = value;
            }
            get
            {
                return m_bFormatHMS;
            }
        }

        /// <summary>
        /// 値が正の時"+"を表示する
        /// </summary>
        public bool _ShowPositiveSign
        {
            set
            {
                // Has no effect in the clock and HMS formats.
                m_bShowPositiveSign = value;
            }
            get
            {
                return m_bShowPositiveSign;
            }
        }

        /// <summary>
        /// I4型をDouble型に変換して表示する
        /// </summary>
        public bool _Int32AsDouble
        {
            set
            {
                // Read by AssignValue, so set it before assigning the value; with _Int16AsDouble
                // also true, the assigned value gets dropped.
                m_bInt32AsDouble = value;
            }
            get
            {
                return m_bInt32AsDouble;
            }
        }

        /// <summary>
        /// I2型をDouble型に変換して表示する
        /// </summary>
        public bool _Int16AsDouble
        {
            set
            {
                // Read by AssignValue as well, so set it before assigning the value.
                m_bInt16AsDouble = value;
            }
            get
            {
                return m_bInt16AsDouble;
            }
        }
        #endregion

        //========================================================
        // components
        //========================================================
        #region components

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_txtValue = new System.Windows.Forms.TextBox();
            this.m_lblValue = new System.Windows.Forms.Label();
            this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // m_txtValue
            // 
            this.m_txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtValue.BackColor = System.Drawing.Color.White;
            this.m_txtValue.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.m_txtValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtValue.ForeColor = System.Drawing.Color.Black;
            this.m_txtValue.Location = new System.Drawing.Point(4, 20);
            this.m_txtValue.Name = "m_txtValue";
            this.m_txtValue.Size = new System.Drawing.Size(120, 23);
            this.m_txtValue.TabIndex = 0;
            this.m_txtValue.TabStop = false;
            this.m_txtValue.Text = "123";
            this.m_txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_txtValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_txtValue_KeyUpDown);
            this.m_txtValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_txtValue_KeyUpDown);
            this.m_txtValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_txtValue_MouseDown);
            this.m_txtValue.MouseEnter += new System.EventHandler(this.m_txtValue_MouseEnter);
            this.m_txtValue.MouseLeave += new System.EventHandler(this.m_txtValue_MouseLeave);
            // 
            // m_lblValue
            // 
            this.m_lblValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblValue.Location = new System.Drawing.Point(4, 0);
            this.m_lblValue.Name = "m_lblValue";
            this.m_lblValue.Size = new System.Drawing.Size(120, 16);
            this.m_lblValue.TabIndex = 1;
            this.m_lblValue.Text = "Text";
            this.m_lblValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // m_timerUpdate
            // 
            this.m_timerUpdate.Enabled = true;
            this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
            // 
            // CtrlValue
            // 
            this.Controls.Add(this.m_lblValue);
            this.Controls.Add(this.m_txtValue);
            this.Name = "CtrlValue";
            this.Size = new System.Drawing.Size(128, 48);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The container owns the update timer, so disposing it stops the ticks.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
