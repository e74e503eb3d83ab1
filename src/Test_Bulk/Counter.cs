/*
 * Shows the device's frequency counter and lets the user choose its input polarity. The static
 * fields keep the latest counter status even while no form is open, so each new form can redraw
 * from them in Counter_Load when the device is connected. The public properties wrap the form's
 * labels and LEDs so other code can update an open form directly. The polarity buttons only send a
 * SET_COUNTER_POL command through Program.MainForm.SendData; they change no LED or static field
 * themselves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class Counter : Form
    {
        /// <summary>
        /// Data values for SET_COUNTER_POL. BIPOLAR matches the bPolarity value of 1 that
        /// Counter_Load treats as bipolar.
        /// </summary>
        const uint UNIPOLAR = 0;
        const uint BIPOLAR = 1;

        /// <summary>
        /// Counter status from the 0x80 answer and the 0x8A heartbeat. bPolarity is 1 for bipolar
        /// input, anything else unipolar.
        /// </summary>
        public static bool bNoSignal;
        public static bool bCounting;
        public static bool bDone;
        public static byte bPolarity;
        /// <summary>
        /// Last reading: frequency in 0.01 Hz units and period in nanoseconds. ulFrequency is
        /// zeroed while there is no signal.
        /// </summary>
        public static uint ulFrequency;
        public static ulong ulPeriod;

        public Counter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This accessor and the ones below give outside code read and write access to single
        /// controls, without any checks or formatting.
        /// </summary>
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

        public string ResultBoxText
        {
            get { return ResultBox.Text; }
            set { ResultBox.Text = value; }
        }

        public string tsStatusText
        {
            get { return tsStatus.Text; }
            set { tsStatus.Text = value; }
        }

        public LBLed.LedState NoSignalLedState
        {
            get { return NoSignalLed.State; }
            set { NoSignalLed.State = value; }
        }

        public Color NoSignalLedColor
        {
            get { return NoSignalLed.LedColor; }
            set { NoSignalLed.LedColor = value; }
        }

        public LBLed.LedState CountingLedState
        {
            get { return CountingLed.State; }
            set { CountingLed.State = value; }
        }

        public Color CountingLedColor
        {
            get { return CountingLed.LedColor; }
            set { CountingLed.LedColor = value; }
        }

        public LBLed.LedState DoneLedState
        {
            get { return DoneLed.State; }
            set { DoneLed.State = value; }
        }

        public Color DoneLedColor
        {
            get { return DoneLed.LedColor; }
            set { DoneLed.LedColor = value; }
        }

        public LBLed.LedState BipolarLedState
        {
            get { return BipolarLed.State; }
            set { BipolarLed.State = value; }
        }

        public Color BipolarLedColor
        {
            get { return BipolarLed.LedColor; }
            set { BipolarLed.LedColor = value; }
        }

        public LBLed.LedState UnipolarLedState
        {
            get { return UnipolarLed.State; }
            set { UnipolarLed.State = value; }
        }

        public Color UnipolarLedColor
        {
            get { return UnipolarLed.LedColor; }
            set { UnipolarLed.LedColor = value; }
        }

        private void Counter_Load(object sender, EventArgs e)
        {
            // With no device connected, nothing is drawn, and every control keeps its designer
            // state.
            if (PB507.DevConnected)
            {
                // Same looks as the 0x80 and 0x8A branches of PB507.showBytes give
                NoSignalLed.State = bNoSignal ? LBLed.LedState.On : LBLed.LedState.Off;
                CountingLed.State = bCounting ? LBLed.LedState.On : LBLed.LedState.Off;
                DoneLed.State = bDone ? LBLed.LedState.On : LBLed.LedState.Off;

                // Readings stay blank with no signal, or before the first one
                if ((bNoSignal == false) && (ulFrequency != 0))
                {
                    // Each formatter gets the label's current text plus the raw value, and its
                    // result replaces the text.
                    FreqRead.Text = PB507.DisplayCounterFrequency(FreqRead.Text, ulFrequency);
                    TimeRead.Text = PB507.DisplayPeriod(TimeRead.Text, ulPeriod);
                }

                // Only one of the two polarity LEDs is switched on here, and neither is switched
                // off, so the other keeps its designer state.
                if (bPolarity == 1)
                {
                    ButtonBipolar.Checked = true;
                    BipolarLed.State = LBLed.LedState.On;
                }
                else
                {
                    ButtonUnipolar.Checked = true;
                    UnipolarLed.State = LBLed.LedState.On;
                }
            }
        }

        private void ButtonUnipolar_Click(object sender, EventArgs e)
        {
            // A false return from SendData only puts the offline message in ResultBox. The clicked
            // button stays checked and no state is rolled back.
            if (Program.MainForm.SendData(UNIPOLAR, usb_protocol.SET_COUNTER_POL, 0) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        private void ButtonBipolar_Click(object sender, EventArgs e)
        {
            // Same as the unipolar case, but it sends BIPOLAR as the data value.
            if (Program.MainForm.SendData(BIPOLAR, usb_protocol.SET_COUNTER_POL, 0) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }
    }
}
