// Stand-in for the LoadingCircle spinner control (MRG.Controls.UI), written from S1274's calls (ModeInit): spokes
// around a circle, one of them bright and the ones behind it fading; while Active a timer moves the bright spoke on.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    public class LoadingCircle : Control
    {
        public enum StylePresets { MacOSX }

        private readonly Timer m_timer = new Timer();
        private Color m_color = Color.DarkGray;
        private int m_nInnerCircleRadius = 8;
        private int m_nOuterCircleRadius = 10;
        private int m_nNumberSpoke = 10;
        private int m_nSpokeThickness = 4;
        private int m_nSpoke;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            m_timer.Interval = 100;
            m_timer.Tick += OnTick;
        }

        public bool Active
        {
            get { return m_timer.Enabled; }
            set { m_timer.Enabled = value; Invalidate(); }
        }

        public Color Color { get { return m_color; } set { m_color = value; Invalidate(); } }
        public int InnerCircleRadius { get { return m_nInnerCircleRadius; } set { m_nInnerCircleRadius = value; Invalidate(); } }
        public int OuterCircleRadius { get { return m_nOuterCircleRadius; } set { m_nOuterCircleRadius = value; Invalidate(); } }
        public int SpokeThickness { get { return m_nSpokeThickness; } set { m_nSpokeThickness = value; Invalidate(); } }

        public int NumberSpoke
        {
            get { return m_nNumberSpoke; }
            set { m_nNumberSpoke = Math.Max(1, value); m_nSpoke %= m_nNumberSpoke; Invalidate(); }
        }

        /// <summary>Milliseconds from one spoke to the next.</summary>
        public int RotationSpeed
        {
            get { return m_timer.Interval; }
            set { m_timer.Interval = value; }
        }

        /// <summary>Sets radii, spoke count and thickness at once. MacOSX: the values ModeInit gives together with it.</summary>
        public StylePresets StylePreset
        {
            set
            {
                InnerCircleRadius = 5;
                OuterCircleRadius = 11;
                NumberSpoke = 12;
                SpokeThickness = 2;
            }
        }

        private void OnTick(object sender, EventArgs e)
        {
            m_nSpoke = (m_nSpoke + 1) % m_nNumberSpoke;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            PointF ptCenter = new PointF(Width / 2F, Height / 2F);
            for (int i = 0; i < m_nNumberSpoke; i++)
            {
                // i spokes behind the bright one, the alpha falls from 255 to a fifth of it
                int nBehind = (m_nSpoke - i + m_nNumberSpoke) % m_nNumberSpoke;
                int nAlpha = 255 - nBehind * 204 / m_nNumberSpoke;
                double dAngle = 2 * Math.PI * i / m_nNumberSpoke;
                float fCos = (float)Math.Cos(dAngle);
                float fSin = (float)Math.Sin(dAngle);
                using (Pen pen = new Pen(Color.FromArgb(nAlpha * m_color.A / 255, m_color), m_nSpokeThickness))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    g.DrawLine(pen, ptCenter.X + m_nInnerCircleRadius * fCos, ptCenter.Y + m_nInnerCircleRadius * fSin,
                        ptCenter.X + m_nOuterCircleRadius * fCos, ptCenter.Y + m_nOuterCircleRadius * fSin);
                }
            }
        }

        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                m_timer.Dispose();
            }
            base.Dispose(bDisposing);
        }
    }
}
