// Stand-in for the GSctrls0100 industrial controls library (not served by any registry):
// an LED that is dark when off, lit in LedColor when on, and blinks every BlinkInterval ms.
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Base;

namespace GSctrls0100.IndustrialCtrls.Leds
{
    public class LBLed : Control
    {
        public enum LedState { Off, On, Blinking }
        public enum LedLabelPosition { Left, Top, Right, Bottom }
        public enum LedStyle { Circular, Rectangular }

        private LedState state = LedState.Off;
        private Color ledColor = Color.Red;
        private SizeF ledSize = new SizeF(10F, 10F);
        private string label = "";
        private LedLabelPosition labelPosition = LedLabelPosition.Top;
        private LedStyle style = LedStyle.Circular;
        private bool bBlinkLit = true;
        private Timer tmBlink = new Timer();

        public LBLed()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            tmBlink.Interval = 500;
            tmBlink.Tick += delegate { bBlinkLit = !bBlinkLit; Invalidate(); };
        }

        public LedState State
        {
            get { return state; }
            set
            {
                state = value;
                bBlinkLit = true;
                tmBlink.Enabled = (value == LedState.Blinking);
                Invalidate();
            }
        }

        public int BlinkInterval { get { return tmBlink.Interval; } set { tmBlink.Interval = value; } }
        public Color LedColor { get { return ledColor; } set { ledColor = value; Invalidate(); } }
        public SizeF LedSize { get { return ledSize; } set { ledSize = value; Invalidate(); } }
        public string Label { get { return label; } set { label = value; Invalidate(); } }
        public LedLabelPosition LabelPosition { get { return labelPosition; } set { labelPosition = value; Invalidate(); } }
        public LedStyle Style { get { return style; } set { style = value; Invalidate(); } }
        public ControlRenderer Renderer { get; set; }

        // True while the LED shows its colour (on, or blinking in its lit phase)
        private bool IsLit { get { return state == LedState.On || (state == LedState.Blinking && bBlinkLit); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            SizeF szLabel = (label.Length > 0) ? g.MeasureString(label, Font) : SizeF.Empty;
            float x = (Width - ledSize.Width) / 2;
            float y = (Height - ledSize.Height) / 2;
            if (label.Length > 0)
            {
                if (labelPosition == LedLabelPosition.Top) y = szLabel.Height;
                else if (labelPosition == LedLabelPosition.Bottom) y = 0;
                else if (labelPosition == LedLabelPosition.Left) x = szLabel.Width;
                else x = 0;
            }
            RectangleF rc = new RectangleF(x, y, ledSize.Width - 1, ledSize.Height - 1);

            // A dark LED is its colour much darkened
            Color c = IsLit ? ledColor : ControlPaint.Dark(ledColor, 0.7F);
            using (SolidBrush br = new SolidBrush(c))
            {
                if (style == LedStyle.Circular)
                {
                    g.FillEllipse(br, rc);
                    g.DrawEllipse(Pens.DimGray, rc);
                }
                else
                {
                    g.FillRectangle(br, rc);
                    g.DrawRectangle(Pens.DimGray, rc.X, rc.Y, rc.Width, rc.Height);
                }
            }

            if (label.Length > 0)
            {
                PointF ptLabel;
                if (labelPosition == LedLabelPosition.Top) ptLabel = new PointF((Width - szLabel.Width) / 2, 0);
                else if (labelPosition == LedLabelPosition.Bottom) ptLabel = new PointF((Width - szLabel.Width) / 2, rc.Bottom + 1);
                else if (labelPosition == LedLabelPosition.Left) ptLabel = new PointF(0, (Height - szLabel.Height) / 2);
                else ptLabel = new PointF(rc.Right + 1, (Height - szLabel.Height) / 2);
                using (SolidBrush brText = new SolidBrush(ForeColor))
                    g.DrawString(label, Font, brText, ptLabel);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tmBlink.Dispose();
            base.Dispose(disposing);
        }
    }
}
