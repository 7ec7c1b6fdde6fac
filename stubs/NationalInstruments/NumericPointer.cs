// Stand-in for National Instruments Measurement Studio (NationalInstruments.UI.WindowsForms): the common part of
// Tank, Slide and Meter, written from S1274's callers. A control holds a value in a range and paints it plainly.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public abstract class NumericPointer : Control, ISupportInitialize
    {
        private Range m_range = new Range(0, 10);
        private double m_dValue;
        private NumericOutOfRangeMode m_eOutOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
        private Color m_pointerColor = Color.DimGray;
        private Color m_scaleBaseLineColor = Color.Black;
        private bool m_bInit;

        protected NumericPointer()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            MajorDivisions = new ScaleMajorDivisions { Changed = Invalidate };
            RangeFills = new ItemCollection<ScaleRangeFill>(Invalidate);
        }

        public Range Range
        {
            get { return m_range; }
            set { m_range = value; m_dValue = Adjust(m_dValue); Invalidate(); }
        }

        public double Value
        {
            get { return m_dValue; }
            set { m_dValue = Adjust(value); Invalidate(); }
        }

        public NumericOutOfRangeMode OutOfRangeMode
        {
            get { return m_eOutOfRangeMode; }
            set { m_eOutOfRangeMode = value; m_dValue = Adjust(m_dValue); Invalidate(); }
        }

        public Color PointerColor { get { return m_pointerColor; } set { m_pointerColor = value; Invalidate(); } }
        public Color ScaleBaseLineColor { get { return m_scaleBaseLineColor; } set { m_scaleBaseLineColor = value; Invalidate(); } }
        public ScaleMajorDivisions MajorDivisions { get; }
        public ItemCollection<ScaleRangeFill> RangeFills { get; }

        public void BeginInit()
        {
            m_bInit = true;
        }

        public void EndInit()
        {
            m_bInit = false;
            m_dValue = Adjust(m_dValue);
            Invalidate();
        }

        /// <summary>Applies the out-of-range mode (Clip keeps the value and only the drawing stops at the range end).</summary>
        protected virtual double Adjust(double dValue)
        {
            if (m_bInit || double.IsNaN(dValue))
            {
                return dValue;
            }
            switch (m_eOutOfRangeMode)
            {
                case NumericOutOfRangeMode.Coerce:
                case NumericOutOfRangeMode.CoerceToRange:
                    return m_range.Coerce(dValue);
                case NumericOutOfRangeMode.MakeNaN:
                    return m_range.Contains(dValue) ? dValue : double.NaN;
                default:
                    return dValue;
            }
        }

        protected bool Initializing
        {
            get { return m_bInit; }
        }

        /// <summary>Major tick values: every Interval when that gives at most 50 ticks, else every tenth of the range.</summary>
        protected IEnumerable<double> MajorTicks()
        {
            double dSpan = m_range.Maximum - m_range.Minimum;
            if (dSpan <= 0)
            {
                yield break;
            }
            double dStep = MajorDivisions.Interval;
            if (dStep <= 0 || dSpan / dStep > 50)
            {
                dStep = dSpan / 10;
            }
            double dFirst = Math.Ceiling(m_range.Minimum / dStep - 1e-9) * dStep;
            for (int i = 0; dFirst + i * dStep <= m_range.Maximum + dStep * 1e-9; i++)
            {
                yield return dFirst + i * dStep;
            }
        }

        protected string FormatLabel(double dValue)
        {
            return MajorDivisions.LabelFormat.Format(dValue);
        }
    }

    /// <summary>Tank and Slide: a straight bar, horizontal when the control is wider than high.</summary>
    public abstract class LinearNumericPointer : NumericPointer
    {
        private Color m_fillColor = Color.DodgerBlue;
        private Color m_fillBackColor = Color.White;
        private NumericScalePosition m_eScalePosition = NumericScalePosition.Bottom;
        private const int TICK = 6;

        protected LinearNumericPointer()
        {
            MinorDivisions = new ScaleMinorDivisions { Changed = Invalidate };
        }

        public ScaleMinorDivisions MinorDivisions { get; }
        public Color FillColor { get { return m_fillColor; } set { m_fillColor = value; Invalidate(); } }
        public Color FillBackColor { get { return m_fillBackColor; } set { m_fillBackColor = value; Invalidate(); } }
        public NumericScalePosition ScalePosition { get { return m_eScalePosition; } set { m_eScalePosition = value; Invalidate(); } }

        protected bool Horizontal(Rectangle rc)
        {
            return rc.Width >= rc.Height;
        }

        private bool ScaleBefore
        {
            get { return m_eScalePosition == NumericScalePosition.Top; }
        }

        private bool ScaleOnBar
        {
            get { return m_eScalePosition == NumericScalePosition.Center || m_eScalePosition == NumericScalePosition.Inside; }
        }

        /// <summary>Thickness of the band that holds ticks and labels beside the bar.</summary>
        protected int ScaleBand
        {
            get { return Font.Height + TICK + 2; }
        }

        /// <summary>Splits the area into the bar and, unless the scale sits on the bar, a scale band before or after it.</summary>
        protected Rectangle BarArea(Rectangle rc, bool bWithScale)
        {
            if (!bWithScale)
            {
                return rc;
            }
            int nBand = ScaleOnBar ? Font.Height + 2 : ScaleBand;
            bool bBefore = ScaleBefore && !ScaleOnBar;
            if (Horizontal(rc))
            {
                return new Rectangle(rc.X, bBefore ? rc.Y + nBand : rc.Y, rc.Width, Math.Max(1, rc.Height - nBand));
            }
            return new Rectangle(bBefore ? rc.X + nBand : rc.X, rc.Y, Math.Max(1, rc.Width - nBand), rc.Height);
        }

        /// <summary>Pixel of a value along the bar (left to right, or bottom to top).</summary>
        protected float Pos(Rectangle rcBar, bool bHorizontal, double dValue)
        {
            double dFraction = Range.Fraction(dValue);
            return bHorizontal ? (float)(rcBar.Left + dFraction * rcBar.Width) : (float)(rcBar.Bottom - dFraction * rcBar.Height);
        }

        /// <summary>The value at a pixel along the bar.</summary>
        protected double ValueAt(Rectangle rcBar, bool bHorizontal, Point pt)
        {
            double dFraction = bHorizontal ? (pt.X - rcBar.Left) / (double)Math.Max(1, rcBar.Width)
                                           : (rcBar.Bottom - pt.Y) / (double)Math.Max(1, rcBar.Height);
            dFraction = Math.Max(0, Math.Min(1, dFraction));
            return Range.Minimum + dFraction * (Range.Maximum - Range.Minimum);
        }

        protected void PaintBar(Graphics g, Rectangle rcBar, bool bHorizontal)
        {
            using (Brush brBack = new SolidBrush(m_fillBackColor))
            using (Brush brFill = new SolidBrush(m_fillColor))
            {
                g.FillRectangle(brBack, rcBar);
                if (!double.IsNaN(Value))
                {
                    float fPos = Pos(rcBar, bHorizontal, Value);
                    RectangleF rcFill = bHorizontal ? new RectangleF(rcBar.Left, rcBar.Top, fPos - rcBar.Left, rcBar.Height)
                                                    : new RectangleF(rcBar.Left, fPos, rcBar.Width, rcBar.Bottom - fPos);
                    g.FillRectangle(brFill, rcFill);
                }
            }
        }

        /// <summary>Draws base line, range fills, ticks, end labels and custom divisions along the bar.</summary>
        protected void PaintScale(Graphics g, Rectangle rcBar, bool bHorizontal, IList<ScaleCustomDivision> aCustom)
        {
            bool bBefore = ScaleBefore && !ScaleOnBar;
            int nDir = bBefore ? -1 : 1;
            int nEdge;
            if (ScaleOnBar)
            {
                nEdge = bHorizontal ? rcBar.Top + rcBar.Height / 2 : rcBar.Left + rcBar.Width / 2;
            }
            else if (bHorizontal)
            {
                nEdge = bBefore ? rcBar.Top - 2 : rcBar.Bottom + 2;
            }
            else
            {
                nEdge = bBefore ? rcBar.Left - 2 : rcBar.Right + 2;
            }
            int nLabel = ScaleOnBar ? (bHorizontal ? rcBar.Bottom + 1 : rcBar.Right + 1) : nEdge + nDir * (TICK + 1);
            float fFrom = Pos(rcBar, bHorizontal, Range.Minimum);
            float fTo = Pos(rcBar, bHorizontal, Range.Maximum);

            foreach (ScaleRangeFill fill in RangeFills)
            {
                using (Pen pen = new Pen(fill.Style.Color, fill.Width))
                {
                    float fAcross = nEdge + nDir * fill.Width / 2;
                    Line(g, pen, bHorizontal, Pos(rcBar, bHorizontal, fill.Range.Minimum), Pos(rcBar, bHorizontal, fill.Range.Maximum), fAcross, fAcross);
                }
            }
            using (Pen pen = new Pen(ScaleBaseLineColor))
            {
                if (!ScaleOnBar)
                {
                    Line(g, pen, bHorizontal, fFrom, fTo, nEdge, nEdge);
                }
                double dPrevious = double.NaN;
                foreach (double dTick in MajorTicks())
                {
                    if (MajorDivisions.TickVisible)
                    {
                        float fPos = Pos(rcBar, bHorizontal, dTick);
                        Line(g, pen, bHorizontal, fPos, fPos, nEdge, nEdge + nDir * TICK);
                    }
                    if (MinorDivisions.TickVisible && !double.IsNaN(dPrevious))
                    {
                        for (int i = 1; i < 5; i++)
                        {
                            float fPos = Pos(rcBar, bHorizontal, dPrevious + (dTick - dPrevious) * i / 5);
                            Line(g, pen, bHorizontal, fPos, fPos, nEdge, nEdge + nDir * TICK / 2);
                        }
                    }
                    dPrevious = dTick;
                }
            }
            using (Brush brText = new SolidBrush(ForeColor))
            {
                if (MajorDivisions.LabelVisible)
                {
                    DrawLabel(g, brText, bHorizontal, FormatLabel(Range.Minimum), fFrom, nLabel, bBefore, StringAlignment.Near);
                    DrawLabel(g, brText, bHorizontal, FormatLabel(Range.Maximum), fTo, nLabel, bBefore, StringAlignment.Far);
                }
                if (aCustom == null)
                {
                    return;
                }
                foreach (ScaleCustomDivision division in aCustom)
                {
                    float fPos = Pos(rcBar, bHorizontal, division.Value);
                    using (Pen pen = new Pen(division.TickColor))
                    {
                        Line(g, pen, bHorizontal, fPos, fPos, nEdge - (ScaleOnBar ? TICK : 0), nEdge + nDir * TICK);
                    }
                    DrawLabel(g, brText, bHorizontal, division.Text ?? FormatLabel(division.Value), fPos, nLabel, bBefore, StringAlignment.Center);
                }
            }
        }

        private static void Line(Graphics g, Pen pen, bool bHorizontal, float fAlong1, float fAlong2, float fAcross1, float fAcross2)
        {
            if (bHorizontal)
            {
                g.DrawLine(pen, fAlong1, fAcross1, fAlong2, fAcross2);
            }
            else
            {
                g.DrawLine(pen, fAcross1, fAlong1, fAcross2, fAlong2);
            }
        }

        /// <summary>A label at a scale position, kept inside the control.</summary>
        private void DrawLabel(Graphics g, Brush br, bool bHorizontal, string strText, float fAlong, int nAcross, bool bBefore, StringAlignment eAlign)
        {
            SizeF size = g.MeasureString(strText, Font);
            float x;
            float y;
            if (bHorizontal)
            {
                x = eAlign == StringAlignment.Near ? fAlong : eAlign == StringAlignment.Far ? fAlong - size.Width : fAlong - size.Width / 2;
                x = Math.Max(0, Math.Min(Width - size.Width, x));
                y = bBefore ? nAcross - size.Height : nAcross;
            }
            else
            {
                x = bBefore ? nAcross - size.Width : nAcross;
                y = eAlign == StringAlignment.Near ? fAlong - size.Height : eAlign == StringAlignment.Far ? fAlong : fAlong - size.Height / 2;
                y = Math.Max(0, Math.Min(Height - size.Height, y));
            }
            g.DrawString(strText, Font, br, x, y);
        }
    }
}
