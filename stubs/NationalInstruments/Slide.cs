// Stand-in for the Slide control of National Instruments Measurement Studio (NationalInstruments.UI.WindowsForms),
// written from S1274's callers: a pointer on a track with custom divisions. Where InteractionMode allows it the
// user drags the pointer (DragPointer) or clicks on the track to move it there (SnapPointer).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public class Slide : LinearNumericPointer
    {
        private const int POINTER_WIDTH = 10;
        private const int TRACK = 6;
        private Color m_captionBackColor = Color.Transparent;
        private Color m_captionForeColor = Color.Black;
        private NumericCoercionMode m_eCoercionMode = NumericCoercionMode.ToInterval;
        private SlideStyle m_eSlideStyle = SlideStyle.SunkenWithGrip;
        private bool m_bDragging;

        public Slide()
        {
            CustomDivisions = new ItemCollection<ScaleCustomDivision>(Invalidate);
            InteractionMode = LinearNumericPointerInteractionModes.DragPointer | LinearNumericPointerInteractionModes.SnapPointer;
        }

        public Color CaptionBackColor { get { return m_captionBackColor; } set { m_captionBackColor = value; Invalidate(); } }
        public Color CaptionForeColor { get { return m_captionForeColor; } set { m_captionForeColor = value; Invalidate(); } }
        public ItemCollection<ScaleCustomDivision> CustomDivisions { get; }
        public LinearNumericPointerInteractionModes InteractionMode { get; set; }
        public SlideStyle SlideStyle { get { return m_eSlideStyle; } set { m_eSlideStyle = value; Invalidate(); } }

        /// <summary>Held only: the stand-in shows no tool tips (S1274 turns them off).</summary>
        public TimeSpan HoverInterval { get; set; }
        public bool ToolTipsEnabled { get; set; }

        public NumericCoercionMode CoercionMode
        {
            get { return m_eCoercionMode; }
            set { m_eCoercionMode = value; Value = Value; }
        }

        /// <summary>ToInterval rounds the value to a multiple of MajorDivisions.Interval before the out-of-range mode applies.</summary>
        protected override double Adjust(double dValue)
        {
            double dInterval = MajorDivisions.Interval;
            if (!Initializing && m_eCoercionMode == NumericCoercionMode.ToInterval && dInterval > 0 && !double.IsNaN(dValue))
            {
                dValue = Math.Round(dValue / dInterval) * dInterval;
            }
            return base.Adjust(dValue);
        }

        private Rectangle CaptionArea
        {
            get { return Text.Length > 0 ? new Rectangle(0, 0, Width, Font.Height + 2) : Rectangle.Empty; }
        }

        /// <summary>The track, inset so that the pointer stays inside the control at both ends.</summary>
        private Rectangle Track(out bool bHorizontal)
        {
            Rectangle rc = ClientRectangle;
            rc.Y += CaptionArea.Height;
            rc.Height -= CaptionArea.Height;
            bHorizontal = Horizontal(rc);
            Rectangle rcArea = BarArea(rc, true);
            if (bHorizontal)
            {
                return new Rectangle(rcArea.X + POINTER_WIDTH / 2 + 1, rcArea.Y + (rcArea.Height - TRACK) / 2, Math.Max(1, rcArea.Width - POINTER_WIDTH - 2), TRACK);
            }
            return new Rectangle(rcArea.X + (rcArea.Width - TRACK) / 2, rcArea.Y + POINTER_WIDTH / 2 + 1, TRACK, Math.Max(1, rcArea.Height - POINTER_WIDTH - 2));
        }

        private Rectangle PointerRectangle(Rectangle rcTrack, bool bHorizontal)
        {
            int nPos = (int)Pos(rcTrack, bHorizontal, double.IsNaN(Value) ? Range.Minimum : Value);
            int nLength = TRACK + 10;
            return bHorizontal ? new Rectangle(nPos - POINTER_WIDTH / 2, rcTrack.Top - 5, POINTER_WIDTH, nLength)
                               : new Rectangle(rcTrack.Left - 5, nPos - POINTER_WIDTH / 2, nLength, POINTER_WIDTH);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rcCaption = CaptionArea;
            if (rcCaption.Height > 0)
            {
                using (Brush brBack = new SolidBrush(m_captionBackColor))
                using (Brush brText = new SolidBrush(m_captionForeColor))
                {
                    g.FillRectangle(brBack, rcCaption);
                    g.DrawString(Text, Font, brText, rcCaption.X, rcCaption.Y + 1);
                }
            }
            bool bHorizontal;
            Rectangle rcTrack = Track(out bHorizontal);
            PaintBar(g, rcTrack, bHorizontal);
            ControlPaint.DrawBorder3D(g, Rectangle.Inflate(rcTrack, 1, 1), Border3DStyle.SunkenOuter);
            PaintScale(g, rcTrack, bHorizontal, CustomDivisions);
            Rectangle rcPointer = PointerRectangle(rcTrack, bHorizontal);
            using (Brush br = new SolidBrush(PointerColor))
            {
                g.FillRectangle(br, rcPointer);
            }
            ControlPaint.DrawBorder3D(g, rcPointer, Border3DStyle.Raised);
            // grip: a line across the middle of the pointer
            using (Pen pen = new Pen(ControlPaint.Light(PointerColor)))
            {
                if (bHorizontal)
                {
                    g.DrawLine(pen, rcPointer.Left + POINTER_WIDTH / 2, rcPointer.Top + 3, rcPointer.Left + POINTER_WIDTH / 2, rcPointer.Bottom - 4);
                }
                else
                {
                    g.DrawLine(pen, rcPointer.Left + 3, rcPointer.Top + POINTER_WIDTH / 2, rcPointer.Right - 4, rcPointer.Top + POINTER_WIDTH / 2);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            bool bHorizontal;
            Rectangle rcTrack = Track(out bHorizontal);
            bool bDrag = (InteractionMode & LinearNumericPointerInteractionModes.DragPointer) != 0;
            bool bSnap = (InteractionMode & LinearNumericPointerInteractionModes.SnapPointer) != 0;
            if (bDrag && PointerRectangle(rcTrack, bHorizontal).Contains(e.Location))
            {
                m_bDragging = true;
            }
            else if (bSnap)
            {
                Value = ValueAt(rcTrack, bHorizontal, e.Location);
                m_bDragging = bDrag;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_bDragging && (InteractionMode & LinearNumericPointerInteractionModes.DragPointer) != 0)
            {
                bool bHorizontal;
                Rectangle rcTrack = Track(out bHorizontal);
                Value = ValueAt(rcTrack, bHorizontal, e.Location);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_bDragging = false;
        }
    }
}
