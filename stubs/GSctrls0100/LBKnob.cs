// Stand-in for the GSctrls0100 industrial controls library (not served by any registry):
// a round knob whose indicator shows Value between MinValue and MaxValue. Dragging it with the
// left mouse button turns it over a 270 degree sweep. Any change of Value, by the mouse or by
// code, raises KnobChangeValue.
using System;
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Base;

namespace GSctrls0100.IndustrialCtrls.Knobs
{
    /// <summary>
    /// Value is clamped into MinValue..MaxValue on every set, and also when either bound changes,
    /// and KnobChangeValue fires only when the clamped value differs from the old one. A
    /// left-button drag maps the mouse angle around KnobCenter onto a 270 degree clockwise sweep.
    /// Angles in the 90 degree gap snap to an end: up to 45 degrees past the end gives MaxValue,
    /// and the rest gives MinValue. KnobCenter and KnobRect are plain settable values, not worked
    /// out from the control's size. DrawRatio, StepValue, Style and Renderer are stored but play no
    /// part in drawing or input here.
    /// </summary>
    public delegate void KnobChangeValue(object sender, LBKnobEventArgs e);

    public class LBKnobEventArgs : EventArgs
    {
    }

    public class LBKnob : Control
    {
        public enum KnobStyle { Circular }

        // The sweep starts at the lower left (135 degrees, screen y down) and runs clockwise
        const float START_ANGLE = 135F;
        const float SWEEP_ANGLE = 270F;

        private float fValue;
        private float fMinValue;
        private float fMaxValue = 100F;
        private bool bDragging;

        public event KnobChangeValue KnobChangeValue;

        public LBKnob()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            KnobColor = SystemColors.Control;
            IndicatorColor = Color.SteelBlue;
            ScaleColor = Color.Black;
        }

        public float DrawRatio { get; set; }
        public Color IndicatorColor { get; set; }
        public float IndicatorOffset { get; set; }
        public PointF KnobCenter { get; set; }
        public Color KnobColor { get; set; }
        public RectangleF KnobRect { get; set; }
        public Color ScaleColor { get; set; }
        public float StepValue { get; set; }
        public KnobStyle Style { get; set; }
        public ControlRenderer Renderer { get; set; }

        public float MinValue { get { return fMinValue; } set { fMinValue = value; Value = fValue; } }
        public float MaxValue { get { return fMaxValue; } set { fMaxValue = value; Value = fValue; } }

        public float Value
        {
            get { return fValue; }
            set
            {
                float fOld = fValue;
                fValue = Math.Max(fMinValue, Math.Min(fMaxValue, value));
                Invalidate();
                if (fValue != fOld && KnobChangeValue != null)
                    KnobChangeValue(this, new LBKnobEventArgs());
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                bDragging = true;
                TurnTo(e.Location);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (bDragging)
                TurnTo(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bDragging = false;
            base.OnMouseUp(e);
        }

        // Sets Value from the angle of the mouse around the knob's centre
        private void TurnTo(Point pt)
        {
            double angle = Math.Atan2(pt.Y - KnobCenter.Y, pt.X - KnobCenter.X) * 180 / Math.PI;
            double fromStart = (angle - START_ANGLE + 720) % 360;
            if (fromStart > SWEEP_ANGLE)
                fromStart = (fromStart < SWEEP_ANGLE + 45) ? SWEEP_ANGLE : 0;

            Value = fMinValue + (float)(fromStart / SWEEP_ANGLE) * (fMaxValue - fMinValue);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            using (SolidBrush brKnob = new SolidBrush(KnobColor))
                g.FillEllipse(brKnob, KnobRect);
            g.DrawEllipse(Pens.DimGray, KnobRect);

            using (Pen penScale = new Pen(ScaleColor))
                g.DrawArc(penScale, KnobRect, START_ANGLE, SWEEP_ANGLE);

            // The indicator is a dot IndicatorOffset inside the knob's rim
            float fRange = fMaxValue - fMinValue;
            double angle = (START_ANGLE + (fRange == 0 ? 0 : (fValue - fMinValue) / fRange) * SWEEP_ANGLE) * Math.PI / 180;
            float radius = KnobRect.Width / 2 - IndicatorOffset;
            float x = KnobCenter.X + (float)(radius * Math.Cos(angle));
            float y = KnobCenter.Y + (float)(radius * Math.Sin(angle));
            using (SolidBrush brIndicator = new SolidBrush(IndicatorColor))
                g.FillEllipse(brIndicator, x - 4, y - 4, 8, 8);
        }
    }
}
