// Stand-in for the WaveformGraph of National Instruments Measurement Studio (NationalInstruments.UI and
// NationalInstruments.UI.WindowsForms: WaveformGraph, WaveformPlot, XAxis, YAxis, XYCursor), written from S1274's
// callers (StatPositionMsc): it draws the plot area, the axis ranges and the cursors. S1274 plots no data.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    public abstract class AxisBase : ChangeNotifier
    {
        private Range m_range = new Range(0, 10);

        public Range Range { get { return m_range; } set { Set(ref m_range, value); } }
    }

    public class XAxis : AxisBase
    {
        private bool m_bInverted;

        /// <summary>True: the maximum is on the left.</summary>
        public bool Inverted { get { return m_bInverted; } set { Set(ref m_bInverted, value); } }
    }

    public class YAxis : AxisBase
    {
    }

    public class WaveformPlot : ChangeNotifier
    {
        private XAxis m_xAxis;
        private YAxis m_yAxis;

        /// <summary>Held only: with no data there is nothing to scale.</summary>
        public bool CanScaleYAxis { get; set; }
        public WaveformTiming DefaultTiming { get; set; }
        public PrecisionWaveformTiming DefaultWaveformPrecisionTiming { get; set; }
        public XAxis XAxis { get { return m_xAxis; } set { Set(ref m_xAxis, value); } }
        public YAxis YAxis { get { return m_yAxis; } set { Set(ref m_yAxis, value); } }
    }

    /// <summary>A cross-hair at (XPosition, YPosition) on the axes of its plot, with a label of the position.</summary>
    public class XYCursor : ChangeNotifier, ISupportInitialize
    {
        private Color m_color = Color.White;
        private Font m_labelFont;
        private Color m_labelForeColor = Color.White;
        private bool m_bLabelVisible;
        private FormatString m_labelXFormat = new FormatString(FormatStringMode.Numeric, "G");
        private FormatString m_labelYFormat = new FormatString(FormatStringMode.Numeric, "G");
        private WaveformPlot m_plot;
        private Size m_pointSize = new Size(6, 6);
        private double m_dXPosition;
        private double m_dYPosition;

        public Color Color { get { return m_color; } set { Set(ref m_color, value); } }
        public Font LabelFont { get { return m_labelFont; } set { Set(ref m_labelFont, value); } }
        public Color LabelForeColor { get { return m_labelForeColor; } set { Set(ref m_labelForeColor, value); } }
        public bool LabelVisible { get { return m_bLabelVisible; } set { Set(ref m_bLabelVisible, value); } }
        public FormatString LabelXFormat { get { return m_labelXFormat; } set { Set(ref m_labelXFormat, value); } }
        public FormatString LabelYFormat { get { return m_labelYFormat; } set { Set(ref m_labelYFormat, value); } }
        public WaveformPlot Plot { get { return m_plot; } set { Set(ref m_plot, value); } }
        public Size PointSize { get { return m_pointSize; } set { Set(ref m_pointSize, value); } }

        /// <summary>Floating: the cursor stays where it is put (it does not snap to data).</summary>
        public CursorSnapMode SnapMode { get; set; }
        public double XPosition { get { return m_dXPosition; } set { Set(ref m_dXPosition, value); } }
        public double YPosition { get { return m_dYPosition; } set { Set(ref m_dYPosition, value); } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    public class WaveformGraph : Control, ISupportInitialize
    {
        private const int MARGIN_LEFT = 44;
        private const int MARGIN_BOTTOM = 20;
        private Font m_captionFont;

        public WaveformGraph()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw, true);
            Cursors = new ItemCollection<XYCursor>(Invalidate);
            Plots = new ItemCollection<WaveformPlot>(Invalidate);
            XAxes = new ItemCollection<XAxis>(Invalidate);
            YAxes = new ItemCollection<YAxis>(Invalidate);
        }

        public Font CaptionFont { get { return m_captionFont ?? Font; } set { m_captionFont = value; Invalidate(); } }
        public ItemCollection<XYCursor> Cursors { get; }
        public ItemCollection<WaveformPlot> Plots { get; }
        public ItemCollection<XAxis> XAxes { get; }
        public ItemCollection<YAxis> YAxes { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        private Rectangle PlotArea
        {
            get
            {
                int nTop = Text.Length > 0 ? CaptionFont.Height + 4 : 6;
                return new Rectangle(MARGIN_LEFT, nTop, Math.Max(1, Width - MARGIN_LEFT - 8), Math.Max(1, Height - nTop - MARGIN_BOTTOM));
            }
        }

        private static float X(Rectangle rcPlot, XAxis axis, double dValue)
        {
            double dFraction = axis.Range.Fraction(dValue);
            return (float)(axis.Inverted ? rcPlot.Right - dFraction * rcPlot.Width : rcPlot.Left + dFraction * rcPlot.Width);
        }

        private static float Y(Rectangle rcPlot, YAxis axis, double dValue)
        {
            return (float)(rcPlot.Bottom - axis.Range.Fraction(dValue) * rcPlot.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rcPlot = PlotArea;
            using (Brush brText = new SolidBrush(ForeColor))
            {
                if (Text.Length > 0)
                {
                    g.DrawString(Text, CaptionFont, brText, MARGIN_LEFT, 2);
                }
                g.FillRectangle(Brushes.Black, rcPlot);
                g.DrawRectangle(SystemPens.ControlDark, rcPlot);
                if (XAxes.Count == 0 || YAxes.Count == 0)
                {
                    return;
                }
                XAxis xAxis = XAxes[0];
                YAxis yAxis = YAxes[0];
                string strXMin = xAxis.Range.Minimum.ToString("G4");
                string strXMax = xAxis.Range.Maximum.ToString("G4");
                float fXMin = X(rcPlot, xAxis, xAxis.Range.Minimum);
                float fXMax = X(rcPlot, xAxis, xAxis.Range.Maximum);
                float fWidthMin = g.MeasureString(strXMin, Font).Width;
                float fWidthMax = g.MeasureString(strXMax, Font).Width;
                g.DrawString(strXMin, Font, brText, xAxis.Inverted ? fXMin - fWidthMin : fXMin, rcPlot.Bottom + 2);
                g.DrawString(strXMax, Font, brText, xAxis.Inverted ? fXMax : fXMax - fWidthMax, rcPlot.Bottom + 2);
                string strYMin = yAxis.Range.Minimum.ToString("G4");
                string strYMax = yAxis.Range.Maximum.ToString("G4");
                g.DrawString(strYMin, Font, brText, MARGIN_LEFT - 2 - g.MeasureString(strYMin, Font).Width, rcPlot.Bottom - Font.Height);
                g.DrawString(strYMax, Font, brText, MARGIN_LEFT - 2 - g.MeasureString(strYMax, Font).Width, rcPlot.Top);
            }
            g.SetClip(rcPlot);
            foreach (XYCursor cursor in Cursors)
            {
                XAxis xAxis = cursor.Plot?.XAxis ?? XAxes[0];
                YAxis yAxis = cursor.Plot?.YAxis ?? YAxes[0];
                float x = X(rcPlot, xAxis, cursor.XPosition);
                float y = Y(rcPlot, yAxis, cursor.YPosition);
                using (Pen pen = new Pen(cursor.Color))
                using (Brush br = new SolidBrush(cursor.Color))
                {
                    g.DrawLine(pen, rcPlot.Left, y, rcPlot.Right, y);
                    g.DrawLine(pen, x, rcPlot.Top, x, rcPlot.Bottom);
                    g.FillRectangle(br, x - cursor.PointSize.Width / 2F, y - cursor.PointSize.Height / 2F, cursor.PointSize.Width, cursor.PointSize.Height);
                }
                if (cursor.LabelVisible)
                {
                    Font font = cursor.LabelFont ?? Font;
                    string strLabel = cursor.LabelXFormat.Format(cursor.XPosition) + ", " + cursor.LabelYFormat.Format(cursor.YPosition);
                    SizeF size = g.MeasureString(strLabel, font);
                    float fX = Math.Min(rcPlot.Right - size.Width, x + 4);
                    float fY = Math.Max(rcPlot.Top, y - size.Height - 2);
                    using (Brush br = new SolidBrush(cursor.LabelForeColor))
                    {
                        g.DrawString(strLabel, font, br, Math.Max(rcPlot.Left, fX), fY);
                    }
                }
            }
            g.ResetClip();
        }
    }
}
