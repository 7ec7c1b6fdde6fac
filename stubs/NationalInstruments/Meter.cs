// Stand-in for the Meter control of National Instruments Measurement Studio (NationalInstruments.UI.WindowsForms),
// written from S1274's callers: a needle on a round scale (ScaleArc) with range fills.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public class Meter : NumericPointer
    {
        private Color m_captionBackColor = Color.Transparent;
        private Color m_captionForeColor = Color.Black;
        private Color m_dialColor = Color.Transparent;
        private Color m_spindleColor = Color.DimGray;
        private MeterStyle m_eMeterStyle = MeterStyle.FlatWithThickNeedle;
        private Arc m_scaleArc = new Arc(225F, -270F);

        public Color CaptionBackColor { get { return m_captionBackColor; } set { m_captionBackColor = value; Invalidate(); } }
        public Color CaptionForeColor { get { return m_captionForeColor; } set { m_captionForeColor = value; Invalidate(); } }
        public Color DialColor { get { return m_dialColor; } set { m_dialColor = value; Invalidate(); } }
        public Color SpindleColor { get { return m_spindleColor; } set { m_spindleColor = value; Invalidate(); } }
        public MeterStyle MeterStyle { get { return m_eMeterStyle; } set { m_eMeterStyle = value; Invalidate(); } }
        public Arc ScaleArc { get { return m_scaleArc; } set { m_scaleArc = value; Invalidate(); } }

        /// <summary>Scale angle of a value in degrees, counter-clockwise from 3 o'clock.</summary>
        private double Angle(double dValue)
        {
            return m_scaleArc.StartAngle + m_scaleArc.SweepAngle * Range.Fraction(dValue);
        }

        private static PointF OnCircle(PointF ptCenter, double dRadius, double dAngle)
        {
            double dRad = dAngle * Math.PI / 180;
            return new PointF((float)(ptCenter.X + dRadius * Math.Cos(dRad)), (float)(ptCenter.Y - dRadius * Math.Sin(dRad)));
        }

        /// <summary>True when the whole arc lies in the upper half of the circle: the centre then sits at the bottom.</summary>
        private bool UpperHalf
        {
            get
            {
                double dLow = Math.Min(m_scaleArc.StartAngle, m_scaleArc.StartAngle + m_scaleArc.SweepAngle);
                double dHigh = Math.Max(m_scaleArc.StartAngle, m_scaleArc.StartAngle + m_scaleArc.SweepAngle);
                double dShift = ((dLow % 360) + 360) % 360 - dLow;
                return dHigh + dShift <= 180;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rc = ClientRectangle;
            if (Text.Length > 0)
            {
                using (Brush brBack = new SolidBrush(m_captionBackColor))
                using (Brush brText = new SolidBrush(m_captionForeColor))
                {
                    g.FillRectangle(brBack, rc.X, rc.Y, rc.Width, Font.Height + 2);
                    g.DrawString(Text, Font, brText, rc.X, rc.Y + 1);
                }
                rc.Y += Font.Height + 2;
                rc.Height -= Font.Height + 2;
            }
            int nLabel = Font.Height + 2;
            PointF ptCenter;
            float fRadius;
            if (UpperHalf)
            {
                ptCenter = new PointF(rc.X + rc.Width / 2F, rc.Bottom - nLabel);
                fRadius = Math.Min(rc.Width / 2F - 2, rc.Height - nLabel - 2);
            }
            else
            {
                ptCenter = new PointF(rc.X + rc.Width / 2F, rc.Y + rc.Height / 2F);
                fRadius = Math.Min(rc.Width, rc.Height) / 2F - nLabel;
            }
            if (fRadius < 4)
            {
                return;
            }
            RectangleF rcCircle = new RectangleF(ptCenter.X - fRadius, ptCenter.Y - fRadius, 2 * fRadius, 2 * fRadius);
            // GDI+ angles run clockwise, the scale's counter-clockwise
            float fStart = -m_scaleArc.StartAngle;
            float fSweep = -m_scaleArc.SweepAngle;
            if (m_dialColor.A > 0)
            {
                using (Brush br = new SolidBrush(m_dialColor))
                {
                    g.FillPie(br, rcCircle.X, rcCircle.Y, rcCircle.Width, rcCircle.Height, fStart, fSweep);
                }
            }
            foreach (ScaleRangeFill fill in RangeFills)
            {
                float fFrom = (float)-Angle(fill.Range.Minimum);
                float fTo = (float)-Angle(fill.Range.Maximum);
                RectangleF rcFill = RectangleF.Inflate(rcCircle, -fill.Width / 2, -fill.Width / 2);
                if (fTo != fFrom && rcFill.Width > 0)
                {
                    using (Pen pen = new Pen(fill.Style.Color, fill.Width))
                    {
                        g.DrawArc(pen, rcFill, fFrom, fTo - fFrom);
                    }
                }
            }
            using (Pen pen = new Pen(ScaleBaseLineColor))
            {
                g.DrawArc(pen, rcCircle, fStart, fSweep);
                if (MajorDivisions.TickVisible)
                {
                    foreach (double dTick in MajorTicks())
                    {
                        g.DrawLine(pen, OnCircle(ptCenter, fRadius, Angle(dTick)), OnCircle(ptCenter, fRadius - 6, Angle(dTick)));
                    }
                }
            }
            if (MajorDivisions.LabelVisible)
            {
                using (Brush br = new SolidBrush(ForeColor))
                {
                    foreach (double dValue in new[] { Range.Minimum, Range.Maximum })
                    {
                        string strLabel = FormatLabel(dValue);
                        SizeF size = g.MeasureString(strLabel, Font);
                        PointF pt = OnCircle(ptCenter, fRadius, Angle(dValue));
                        float x = Math.Max(0, Math.Min(Width - size.Width, pt.X - size.Width / 2));
                        g.DrawString(strLabel, Font, br, x, Math.Min(Height - size.Height, pt.Y + 1));
                    }
                }
            }
            if (!double.IsNaN(Value))
            {
                using (Pen pen = new Pen(PointerColor, 3F))
                {
                    pen.EndCap = LineCap.Round;
                    g.DrawLine(pen, ptCenter, OnCircle(ptCenter, fRadius * 0.85, Angle(Value)));
                }
            }
            using (Brush br = new SolidBrush(m_spindleColor))
            {
                g.FillEllipse(br, ptCenter.X - 4, ptCenter.Y - 4, 8, 8);
            }
        }
    }
}
