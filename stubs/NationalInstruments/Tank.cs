// Stand-in for the Tank control of National Instruments Measurement Studio (NationalInstruments.UI.WindowsForms),
// written from S1274's callers: a filled bar showing Value in Range, with an optional scale and caption.
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public class Tank : LinearNumericPointer
    {
        private bool m_bCaptionVisible = true;
        private CaptionPosition m_eCaptionPosition = CaptionPosition.Left;
        private bool m_bScaleVisible = true;
        private TankStyle m_eTankStyle = TankStyle.Raised3D;

        public bool CaptionVisible { get { return m_bCaptionVisible; } set { m_bCaptionVisible = value; Invalidate(); } }
        public CaptionPosition CaptionPosition { get { return m_eCaptionPosition; } set { m_eCaptionPosition = value; Invalidate(); } }
        public bool ScaleVisible { get { return m_bScaleVisible; } set { m_bScaleVisible = value; Invalidate(); } }
        public TankStyle TankStyle { get { return m_eTankStyle; } set { m_eTankStyle = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rc = ClientRectangle;
            if (m_bCaptionVisible && Text.Length > 0)
            {
                // the caption stands to the left of the tank (CaptionPosition.Left)
                int nWidth = (int)g.MeasureString(Text, Font).Width + 2;
                using (Brush br = new SolidBrush(ForeColor))
                {
                    g.DrawString(Text, Font, br, rc.X, rc.Y + (rc.Height - Font.Height) / 2);
                }
                rc.X += nWidth;
                rc.Width -= nWidth;
            }
            rc.Inflate(-2, -2);
            if (rc.Width <= 0 || rc.Height <= 0)
            {
                return;
            }
            bool bHorizontal = Horizontal(rc);
            Rectangle rcBar = BarArea(rc, m_bScaleVisible);
            ControlPaint.DrawBorder3D(g, rcBar, Border3DStyle.Raised);
            rcBar.Inflate(-2, -2);
            PaintBar(g, rcBar, bHorizontal);
            if (!double.IsNaN(Value))
            {
                using (Pen pen = new Pen(PointerColor))
                {
                    float fPos = Pos(rcBar, bHorizontal, Value);
                    if (bHorizontal)
                    {
                        g.DrawLine(pen, fPos, rcBar.Top, fPos, rcBar.Bottom - 1);
                    }
                    else
                    {
                        g.DrawLine(pen, rcBar.Left, fPos, rcBar.Right - 1, fPos);
                    }
                }
            }
            if (m_bScaleVisible)
            {
                PaintScale(g, rcBar, bHorizontal, null);
            }
        }
    }
}
