using System;
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class PulseGenerator : Form
    {
        const uint STATE_OFF = 0;
        const uint STATE_ON = 1;

        /// <summary>
        /// Number of pulses drawn across the preview width.
        /// </summary>
        int Nper = 2;

        /// <summary>
        /// Frequency in 0.1 Hz units, level in 0.1 Vpp units and duty cycle in percent, as the
        /// trainer reports them. ucCMOSOnOff and ucTTLOnOff count as on only when 1.
        /// </summary>
        public static uint ulFrequency;
        public static uint usLevel;
        public static byte ucDuty;
        public static byte ucCMOSOnOff;
        public static byte ucTTLOnOff;

        public PulseGenerator()
        {
            InitializeComponent();
        }

        public string ResultBoxText
        {
            get { return ResultBox.Text; }
            set { ResultBox.Text = value; }
        }

        public string FreqReadText
        {
            get { return FreqRead.Text; }
            set { FreqRead.Text = value; }
        }

        public string TimeReadText
        {
            get { return TimeRead.Text; }
            set { TimeRead.Text = value; }
        }

        public string LevelReadText
        {
            get { return LevelRead.Text; }
            set { LevelRead.Text = value; }
        }

        public string DutyReadText
        {
            get { return DutyRead.Text; }
            set { DutyRead.Text = value; }
        }

        public string tsStatusText
        {
            get { return tsStatus.Text; }
            set { tsStatus.Text = value; }
        }

        public bool CMOSOnOffState
        {
            get { return CMOSOnOff.Checked; }
            set { CMOSOnOff.Checked = value; }
        }

        public bool TTLOnOffState
        {
            get { return TTLOnOff.Checked; }
            set { TTLOnOff.Checked = value; }
        }

        public LBLed.LedState LedCMOSOnOffState
        {
            get { return LedCMOS.State; }
            set { LedCMOS.State = value; }
        }

        public Color LedCMOSOnOffColor
        {
            get { return LedCMOS.LedColor; }
            set { LedCMOS.LedColor = value; }
        }

        public LBLed.LedState LedTTLOnOffState
        {
            get { return LedTTL.State; }
            set { LedTTL.State = value; }
        }

        public Color LedTTLOnOffColor
        {
            get { return LedTTL.LedColor; }
            set { LedTTL.LedColor = value; }
        }

        private void PulseGenerator_Load(object sender, EventArgs e)
        {
            if (PB507.DevConnected)
            {
                // Same units as the trainer's 0x80 answer; ulFrequency is never 0 once connected.
                FreqRead.Text = PB507.DisplayFrequency(FreqRead.Text, ulFrequency);
                TimeRead.Text = PB507.DisplayPeriod(TimeRead.Text, 10000000000 / ulFrequency);
                LevelRead.Text = string.Format("{0:F1} Vpp", usLevel / 10f);
                DutyRead.Text = string.Format("{0:F0} %", ucDuty);
                ChangeFreq.Value = ulFrequency / 10M;
                ChangeLevel.Value = usLevel / 10M;
                ChangeDuty.Value = ucDuty;

                CMOSOnOff.Checked = (ucCMOSOnOff == 1);
                LedCMOS.State = (ucCMOSOnOff == 1) ? LBLed.LedState.On : LBLed.LedState.Off;
                TTLOnOff.Checked = (ucTTLOnOff == 1);
                LedTTL.State = (ucTTLOnOff == 1) ? LBLed.LedState.On : LBLed.LedState.Off;

                panel1.Refresh();
            }
        }

        private void ChangeFreq_KeyDown(object sender, KeyEventArgs e)
        {
            // Sent on Enter only (KeyDown: Mono's NumericUpDown raises no KeyUp). Hz with one
            // decimal x 10 gives the trainer's 0.1 Hz units, so 2500.0 Hz is sent as 25000.
            if (e.KeyValue == '\r')
            {
                if (Program.MainForm.SendData((uint)(PB507.TypedValue(ChangeFreq) * 10), usb_protocol.SET_FREQ, usb_protocol.PB_PULSE_GEN) == false)
                {
                    ResultBox.Text = "Offline mode.";
                }
            }
        }

        private void ChangeLevel_KeyDown(object sender, KeyEventArgs e)
        {
            // Vpp x 10 gives 0.1 V units, so 3.5 Vpp is sent as 35.
            if (e.KeyValue == '\r')
            {
                if (Program.MainForm.SendData((uint)(PB507.TypedValue(ChangeLevel) * 10), usb_protocol.SET_LEVEL, usb_protocol.PB_PULSE_GEN) == false)
                {
                    ResultBox.Text = "Offline mode.";
                }
            }
        }

        private void ChangeDuty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == '\r')
            {
                if (Program.MainForm.SendData((uint)PB507.TypedValue(ChangeDuty), usb_protocol.SET_DUTY, usb_protocol.PB_PULSE_GEN) == false)
                {
                    ResultBox.Text = "Offline mode.";
                }
            }
        }

        private void CMOSOnOff_Click(object sender, EventArgs e)
        {
            // Click arrives after the toggle, so Checked is the new state. The LED lights when the
            // trainer answers, and goes off at once when unchecked.
            if (CMOSOnOff.Checked == false)
            {
                LedCMOS.State = LBLed.LedState.Off;
            }
            if (Program.MainForm.SendData(CMOSOnOff.Checked ? STATE_ON : STATE_OFF, usb_protocol.STATE_CMOS_PULSE, usb_protocol.PB_PULSE_GEN) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        private void TTLOnOff_Click(object sender, EventArgs e)
        {
            if (TTLOnOff.Checked == false)
            {
                LedTTL.State = LBLed.LedState.Off;
            }
            if (Program.MainForm.SendData(TTLOnOff.Checked ? STATE_ON : STATE_OFF, usb_protocol.STATE_TTL_GEN, usb_protocol.PB_PULSE_GEN) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        /// <summary>
        /// Draws Nper pulses on the function generator's dotted grid: high for ucDuty percent of
        /// each period, usLevel high from the 0 V line one row above the bottom (10 Vpp reaches
        /// the top row). Red while the CMOS output is on (LED on and box checked), gray otherwise,
        /// as FunctionGenerator follows its Output and not its TTL; PB507 repaints on CMOS notices.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int width = panel1.Width;
            int height = panel1.Height;

            Color colorSignal = Color.Gray;
            if ((LedCMOS.State == LBLed.LedState.On) && (CMOSOnOff.Checked == true))
            {
                colorSignal = Color.Red;
            }

            Pen soft_pen = new Pen(Color.LightGray);
            soft_pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            using (Pen white_pen = new Pen(Color.White, 2))
                g.DrawRectangle(white_pen, 1, 1, width - 2, height - 2);
            for (int x = 1; x < 10; x++)
            {
                g.DrawLine(soft_pen, width * x / 10, 0, width * x / 10, height);
            }
            for (int y = 1; y < 8; y++)
            {
                g.DrawLine(soft_pen, 0, height * y / 8, width, height * y / 8);
            }

            // 100 (10 Vpp) spans six of the eight rows.
            int low = height * 7 / 8;
            int high = low - (int)(usLevel * (height * 6 / 8) / 100);
            int period = width / Nper;
            int pulse = period * ucDuty / 100;

            Point[] points = new Point[4 * Nper + 1];
            for (int n = 0; n < Nper; n++)
            {
                points[4 * n] = new Point(n * period, low);
                points[4 * n + 1] = new Point(n * period, high);
                points[4 * n + 2] = new Point(n * period + pulse, high);
                points[4 * n + 3] = new Point(n * period + pulse, low);
            }
            points[4 * Nper] = new Point(width, low);

            soft_pen.Dispose();
            using (Pen signal_pen = new Pen(colorSignal, 2))
                g.DrawLines(signal_pen, points);
        }
    }
}
