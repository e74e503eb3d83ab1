/*
 * Shows a board's digital inputs and logic-probe readings, and sends level and mode commands back
 * to the board. The static fields hold the last reported state, which Load decodes once into the
 * LEDs, the hex readout and the BCD digits, and only while PB507.DevConnected is true. After that,
 * other code can update the display through the public wrapper properties. The click handlers pass
 * a level or mode value to Program.MainForm.SendData and write "Offline mode." to ResultBox when
 * the send returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class DigitalReader : Form
    {
        /// <summary>
        /// These are the value arguments for SendData. TTL and pulse are 0, while CMOS and memory
        /// are 1, so each click handler only picks between two numbers.
        /// </summary>
        const uint LEVEL_CMOS = 1;
        const uint LEVEL_TTL = 0;
        const uint MODE_PULSE = 0;
        const uint MODE_MEM = 1;

        /// <summary>
        /// The board's last state, kept by PB507.showBytes. bLILevel and bLPLevel are 0 TTL,
        /// 1 CMOS, 2 TTL float (shown as neither) and 3 CMOS float (shown as CMOS); bLPMode is 0
        /// pulse, otherwise memory; LPState holds the probe bits 0x02 pulse, 0x04 high, 0x08 low.
        /// </summary>
        public static byte bLILevel;
        public static byte bLPLevel;
        public static byte bLPMode;
        public static byte LPState;
        /// <summary>
        /// ulLIState has two bits per indicator LED, b7 in bits 15-14; ulBCDValue the BCD byte,
        /// high digit in the upper nibble.
        /// </summary>
        public static uint ulLIState;
        public static uint ulBCDValue;

        // Indicator LEDs b0 to b7, in bit order
        LBLed[] aIndicatorLed;

        public DigitalReader()
        {
            InitializeComponent();
            // The array must be built after InitializeComponent, because b0 to b7 are null before
            // it runs. Load indexes this array by bit number, so the order here must match the
            // pair order in ulLIState.
            aIndicatorLed = new LBLed[] { b0, b1, b2, b3, b4, b5, b6, b7 };
        }

        /// <summary>
        /// The controls are private designer fields, so these properties are the only way other
        /// classes can read or set their text, LED state and colour.
        /// </summary>
        public string ResultBoxText { get { return ResultBox.Text; } set { ResultBox.Text = value; } }
        public string tsStatusText { get { return tsStatus.Text; } set { tsStatus.Text = value; } }
        public string LINumericText { get { return LINumeric.Text; } set { LINumeric.Text = value; } }
        public string BCD1Value { get { return BCD1.Text; } set { BCD1.Text = value; } }
        public string BCD2Value { get { return BCD2.Text; } set { BCD2.Text = value; } }

        public LBLed.LedState b0State { get { return b0.State; } set { b0.State = value; } }
        public Color b0Color { get { return b0.LedColor; } set { b0.LedColor = value; } }
        public LBLed.LedState b1State { get { return b1.State; } set { b1.State = value; } }
        public Color b1Color { get { return b1.LedColor; } set { b1.LedColor = value; } }
        public LBLed.LedState b2State { get { return b2.State; } set { b2.State = value; } }
        public Color b2Color { get { return b2.LedColor; } set { b2.LedColor = value; } }
        public LBLed.LedState b3State { get { return b3.State; } set { b3.State = value; } }
        public Color b3Color { get { return b3.LedColor; } set { b3.LedColor = value; } }
        public LBLed.LedState b4State { get { return b4.State; } set { b4.State = value; } }
        public Color b4Color { get { return b4.LedColor; } set { b4.LedColor = value; } }
        public LBLed.LedState b5State { get { return b5.State; } set { b5.State = value; } }
        public Color b5Color { get { return b5.LedColor; } set { b5.LedColor = value; } }
        public LBLed.LedState b6State { get { return b6.State; } set { b6.State = value; } }
        public Color b6Color { get { return b6.LedColor; } set { b6.LedColor = value; } }
        public LBLed.LedState b7State { get { return b7.State; } set { b7.State = value; } }
        public Color b7Color { get { return b7.LedColor; } set { b7.LedColor = value; } }

        public LBLed.LedState LICMOSLedState { get { return LICMOSLed.State; } set { LICMOSLed.State = value; } }
        public Color LICMOSLedColor { get { return LICMOSLed.LedColor; } set { LICMOSLed.LedColor = value; } }
        public LBLed.LedState LITTLLedState { get { return LITTLLed.State; } set { LITTLLed.State = value; } }
        public Color LITTLLedColor { get { return LITTLLed.LedColor; } set { LITTLLed.LedColor = value; } }
        public LBLed.LedState LPCMOSLedState { get { return LPCMOSLed.State; } set { LPCMOSLed.State = value; } }
        public Color LPCMOSLedColor { get { return LPCMOSLed.LedColor; } set { LPCMOSLed.LedColor = value; } }
        public LBLed.LedState LPTTLLedState { get { return LPTTLLed.State; } set { LPTTLLed.State = value; } }
        public Color LPTTLLedColor { get { return LPTTLLed.LedColor; } set { LPTTLLed.LedColor = value; } }
        public LBLed.LedState PulseModeLedState { get { return PulseModeLed.State; } set { PulseModeLed.State = value; } }
        public Color PulseModeLedColor { get { return PulseModeLed.LedColor; } set { PulseModeLed.LedColor = value; } }
        public LBLed.LedState MemModeLedState { get { return MemModeLed.State; } set { MemModeLed.State = value; } }
        public Color MemModeLedColor { get { return MemModeLed.LedColor; } set { MemModeLed.LedColor = value; } }

        public LBLed.LedState LPPulseLedState { get { return LPPulseLed.State; } set { LPPulseLed.State = value; } }
        public Color LPPulseLedColor { get { return LPPulseLed.LedColor; } set { LPPulseLed.LedColor = value; } }
        public LBLed.LedState LPHighLedState { get { return LPHighLed.State; } set { LPHighLed.State = value; } }
        public Color LPHighLedColor { get { return LPHighLed.LedColor; } set { LPHighLed.LedColor = value; } }
        public LBLed.LedState LPLowLedState { get { return LPLowLed.State; } set { LPLowLed.State = value; } }
        public Color LPLowLedColor { get { return LPLowLed.LedColor; } set { LPLowLed.LedColor = value; } }

        private void DigitalReader_Load(object sender, EventArgs e)
        {
            // When the device is not connected, every control keeps the look set in the designer.
            if (PB507.DevConnected)
            {
                // Decoded as showBytes does: an LED is lit when its two bits differ, red when the
                // upper one is clear; the hex value counts red as 1 and needs all eight lit.
                int d = 0;
                bool bAllLit = true;
                for (int i = 0; i < 8; i++)
                {
                    // As an example, take ulLIState 0x5556. Pair 0 is 2, so b0 is lit and
                    // GreenYellow. Every other pair is 1, so those LEDs are lit and red and their
                    // bits go into d. That gives d 0xFE and the readout "FE". Pairs 0 and 3 leave
                    // the LED off, and a pair of 0 still sets the colour to red.
                    uint pair = (ulLIState >> (2 * i)) & 0x03;
                    aIndicatorLed[i].State = (pair == 1 || pair == 2) ? LBLed.LedState.On : LBLed.LedState.Off;
                    aIndicatorLed[i].LedColor = (pair & 0x02) == 0 ? Color.Red : Color.GreenYellow;
                    bAllLit &= (pair == 1 || pair == 2);
                    if (pair == 1)
                        d |= 1 << i;
                }
                // If any pair is 0 or 3, the readout shows "--" rather than a partial value.
                LINumeric.Text = bAllLit ? d.ToString("X") : "--";

                // Light sets the colour even when it turns an LED off, so an unlit LED keeps the
                // colour it would show if lit.
                Light(LICMOSLed, bLILevel == 1 || bLILevel == 3, Color.GreenYellow);
                Light(LITTLLed, bLILevel == 0, Color.GreenYellow);
                Light(LPCMOSLed, bLPLevel == 1 || bLPLevel == 3, Color.GreenYellow);
                Light(LPTTLLed, bLPLevel == 0, Color.GreenYellow);
                Light(PulseModeLed, bLPMode == 0, Color.GreenYellow);
                Light(MemModeLed, bLPMode != 0, Color.GreenYellow);

                // The probe bits are tested separately, so pulse, high and low can all be lit at
                // the same time.
                Light(LPPulseLed, (LPState & 0x02) != 0, Color.Yellow);
                Light(LPHighLed, (LPState & 0x04) != 0, Color.Red);
                Light(LPLowLed, (LPState & 0x08) != 0, Color.GreenYellow);

                // One hex digit per nibble, so 10 to 15 show as A to F.
                BCD1.Text = ((ulBCDValue >> 4) & 0x0F).ToString("X");
                // As an example, ulBCDValue 0x47 gives BCD1 "4" and BCD2 "7". Bits above the low
                // byte are masked away.
                BCD2.Text = (ulBCDValue & 0x0F).ToString("X");
            }
        }

        /// <summary>
        /// Sets both the on/off state and the colour in one call, so no LED is left with a stale
        /// colour from an earlier state.
        /// </summary>
        private static void Light(LBLed led, bool bLit, Color color)
        {
            led.State = bLit ? LBLed.LedState.On : LBLed.LedState.Off;
            led.LedColor = color;
        }

        private void LILevel_Click(object sender, EventArgs e)
        {
            // The sender is compared by reference. LICMOS sends CMOS and any other sender sends
            // TTL. The third argument chooses PB_LI rather than PB_LP as the target.
            if (Program.MainForm.SendData(sender == LICMOS ? LEVEL_CMOS : LEVEL_TTL, usb_protocol.SET_LOGIC_LEVEL, usb_protocol.PB_LI) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        private void LPLevel_Click(object sender, EventArgs e)
        {
            // Same as LILevel_Click, but it sends to the PB_LP target and tests the LPCMOS button.
            if (Program.MainForm.SendData(sender == LPCMOS ? LEVEL_CMOS : LEVEL_TTL, usb_protocol.SET_LOGIC_LEVEL, usb_protocol.PB_LP) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        private void LPMode_Click(object sender, EventArgs e)
        {
            // MemMode sends memory mode and any other sender sends pulse mode. The third argument
            // is 0 here, so no target is chosen for this command.
            if (Program.MainForm.SendData(sender == MemMode ? MODE_MEM : MODE_PULSE, usb_protocol.SET_LP_MODE, 0) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }
    }
}
