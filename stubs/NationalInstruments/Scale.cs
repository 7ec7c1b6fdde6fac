// Stand-in for the scale types of National Instruments Measurement Studio (NationalInstruments.UI): ranges, label
// formats, divisions, range fills and the enums S1274 sets. Written from S1274's callers; only what they use.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace NationalInstruments.UI
{
    public enum NumericOutOfRangeMode { CoerceToRange, Coerce, Clip, MakeNaN }
    public enum NumericScalePosition { Bottom, Center, Inside, Right, Top }
    public enum NumericCoercionMode { ToInterval }
    public enum CaptionPosition { Left }
    public enum TankStyle { Raised3D }
    public enum SlideStyle { SunkenWithGrip }
    public enum MeterStyle { FlatWithThickNeedle }
    public enum CursorSnapMode { Floating }
    public enum FormatStringMode { Numeric }

    [Flags]
    public enum LinearNumericPointerInteractionModes { None = 0, DragPointer = 1, SnapPointer = 2 }

    /// <summary>Closed interval [minimum, maximum]; a maximum below the minimum is refused.</summary>
    public struct Range
    {
        public Range(double dMinimum, double dMaximum)
        {
            if (double.IsNaN(dMinimum) || double.IsNaN(dMaximum) || dMaximum < dMinimum)
            {
                throw new ArgumentException("Range: maximum " + dMaximum + " is below minimum " + dMinimum);
            }
            Minimum = dMinimum;
            Maximum = dMaximum;
        }

        internal double Minimum { get; }
        internal double Maximum { get; }

        internal bool Contains(double dValue)
        {
            return dValue >= Minimum && dValue <= Maximum;
        }

        internal double Coerce(double dValue)
        {
            return Math.Max(Minimum, Math.Min(Maximum, dValue));
        }

        /// <summary>Position of the value in the range, 0 at the minimum and 1 at the maximum, clipped.</summary>
        internal double Fraction(double dValue)
        {
            if (Maximum <= Minimum || double.IsNaN(dValue))
            {
                return 0;
            }
            return (Coerce(dValue) - Minimum) / (Maximum - Minimum);
        }
    }

    public class FormatString
    {
        private readonly string m_strFormat;

        public FormatString(FormatStringMode eMode, string strFormat)
        {
            m_strFormat = strFormat;
        }

        internal string Format(double dValue)
        {
            return dValue.ToString(m_strFormat, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Arc of a round scale in degrees, counter-clockwise from the 3 o'clock position.</summary>
    public struct Arc
    {
        public Arc(float fStartAngle, float fSweepAngle)
        {
            StartAngle = fStartAngle;
            SweepAngle = fSweepAngle;
        }

        internal float StartAngle { get; }
        internal float SweepAngle { get; }
    }

    public class ScaleRangeFillStyle
    {
        private ScaleRangeFillStyle(Color color)
        {
            Color = color;
        }

        internal Color Color { get; }

        public static ScaleRangeFillStyle CreateSolidStyle(Color color)
        {
            return new ScaleRangeFillStyle(color);
        }
    }

    /// <summary>Base of the parts a control draws: a change makes the owning control repaint.</summary>
    public abstract class ChangeNotifier
    {
        internal Action Changed;

        protected void OnChanged()
        {
            Changed?.Invoke();
        }

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            OnChanged();
        }
    }

    public class ItemCollection<T> : Collection<T> where T : ChangeNotifier
    {
        private readonly Action m_onChanged;

        internal ItemCollection(Action onChanged)
        {
            m_onChanged = onChanged;
        }

        public void AddRange(T[] aItems)
        {
            foreach (T item in aItems)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int nIndex, T item)
        {
            base.InsertItem(nIndex, item);
            item.Changed = m_onChanged;
            m_onChanged();
        }

        protected override void SetItem(int nIndex, T item)
        {
            this[nIndex].Changed = null;
            base.SetItem(nIndex, item);
            item.Changed = m_onChanged;
            m_onChanged();
        }

        protected override void RemoveItem(int nIndex)
        {
            this[nIndex].Changed = null;
            base.RemoveItem(nIndex);
            m_onChanged();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
            {
                item.Changed = null;
            }
            base.ClearItems();
            m_onChanged();
        }
    }

    public class ScaleCustomDivision : ChangeNotifier
    {
        private string m_strText;
        private Color m_tickColor = Color.Black;
        private double m_dValue;

        /// <summary>Label at the division; when null the value is shown in the major-division label format.</summary>
        public string Text { get { return m_strText; } set { Set(ref m_strText, value); } }
        public Color TickColor { get { return m_tickColor; } set { Set(ref m_tickColor, value); } }
        public double Value { get { return m_dValue; } set { Set(ref m_dValue, value); } }
    }

    public class ScaleRangeFill : ChangeNotifier
    {
        private Range m_range;
        private ScaleRangeFillStyle m_style = ScaleRangeFillStyle.CreateSolidStyle(Color.Gray);
        private float m_fWidth = 4F;

        public Range Range { get { return m_range; } set { Set(ref m_range, value); } }
        public ScaleRangeFillStyle Style { get { return m_style; } set { Set(ref m_style, value); } }
        public float Width { get { return m_fWidth; } set { Set(ref m_fWidth, value); } }
    }

    public class ScaleMajorDivisions : ChangeNotifier
    {
        private double m_dInterval;
        private FormatString m_labelFormat = new FormatString(FormatStringMode.Numeric, "G");
        private bool m_bLabelVisible = true;
        private bool m_bTickVisible = true;

        /// <summary>Distance of the ticks and, with NumericCoercionMode.ToInterval, the step of the value; 0 = a tenth of the range.</summary>
        public double Interval { get { return m_dInterval; } set { Set(ref m_dInterval, value); } }
        public FormatString LabelFormat { get { return m_labelFormat; } set { Set(ref m_labelFormat, value); } }
        public bool LabelVisible { get { return m_bLabelVisible; } set { Set(ref m_bLabelVisible, value); } }
        public bool TickVisible { get { return m_bTickVisible; } set { Set(ref m_bTickVisible, value); } }
    }

    public class ScaleMinorDivisions : ChangeNotifier
    {
        private bool m_bTickVisible = true;

        /// <summary>Minor ticks: five per major division.</summary>
        public bool TickVisible { get { return m_bTickVisible; } set { Set(ref m_bTickVisible, value); } }
    }
}
