using System;
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class DigitalWriter : Form
    {
        const uint LEVEL_CMOS = 1;
        const uint LEVEL_TTL = 0;

        /// <summary>
        /// Bit of each logic switch in the switch word, indexed by switch number (the Tag of the
        /// SW buttons). Only odd bits are used: S0 0x0080 to S3 0x0002, S4 0x8000 to S7 0x0200.
        /// A set bit is logic 1, shown red.
        /// </summary>
        static readonly int[] LS_MASK = { 0x0080, 0x0020, 0x0008, 0x0002, 0x8000, 0x2000, 0x0800, 0x0200 };

        /// <summary>
        /// The board's last state, kept by PB507.showBytes. bLSLevel is 1 for CMOS. ucDPB holds
        /// the pushbutton bits (0x01 PB1 NC, 0x02 PB1 NO, 0x04 PB2 NC, 0x08 PB2 NO) and ucSPDT the
        /// SPDT bits (0x40 SPDT 1, 0x80 SPDT 2, set in position 2); ucDPBTampon is the SPDT byte
        /// the 0x94 branch compares a new one against.
        /// </summary>
        public static byte bLSLevel;
        public static byte ucDPB;
        public static byte ucDPBTampon;
        public static byte ucSPDT;
        /// <summary>
        /// The logic switch word. An int: the init reply stores it from 16 bits, sign-extended,
        /// and the 0x90 notice from 32 bits, so only the low 16 bits count.
        /// </summary>
        public static int usLogicSwitches;

        // Switch LEDs S0 to S7, in switch number order
        LBLed[] aSwitchLed;

        public DigitalWriter()
        {
            InitializeComponent();
            aSwitchLed = new LBLed[] { S0, S1, S2, S3, S4, S5, S6, S7 };
        }

        public string ResultBoxText { get { return ResultBox.Text; } set { ResultBox.Text = value; } }
        public string tsStatusText { get { return tsStatus.Text; } set { tsStatus.Text = value; } }
        public string LSNumericText { get { return LSNumeric.Text; } set { LSNumeric.Text = value; } }

        public LBLed.LedState S0State { get { return S0.State; } set { S0.State = value; } }
        public Color S0Color { get { return S0.LedColor; } set { S0.LedColor = value; } }
        public LBLed.LedState S1State { get { return S1.State; } set { S1.State = value; } }
        public Color S1Color { get { return S1.LedColor; } set { S1.LedColor = value; } }
        public LBLed.LedState S2State { get { return S2.State; } set { S2.State = value; } }
        public Color S2Color { get { return S2.LedColor; } set { S2.LedColor = value; } }
        public LBLed.LedState S3State { get { return S3.State; } set { S3.State = value; } }
        public Color S3Color { get { return S3.LedColor; } set { S3.LedColor = value; } }
        public LBLed.LedState S4State { get { return S4.State; } set { S4.State = value; } }
        public Color S4Color { get { return S4.LedColor; } set { S4.LedColor = value; } }
        public LBLed.LedState S5State { get { return S5.State; } set { S5.State = value; } }
        public Color S5Color { get { return S5.LedColor; } set { S5.LedColor = value; } }
        public LBLed.LedState S6State { get { return S6.State; } set { S6.State = value; } }
        public Color S6Color { get { return S6.LedColor; } set { S6.LedColor = value; } }
        public LBLed.LedState S7State { get { return S7.State; } set { S7.State = value; } }
        public Color S7Color { get { return S7.LedColor; } set { S7.LedColor = value; } }

        public LBLed.LedState LSCMOSLedState { get { return LSCMOSLed.State; } set { LSCMOSLed.State = value; } }
        public Color LSCMOSLedColor { get { return LSCMOSLed.LedColor; } set { LSCMOSLed.LedColor = value; } }
        public LBLed.LedState LSTTLLedState { get { return LSTTLLed.State; } set { LSTTLLed.State = value; } }
        public Color LSTTLLedColor { get { return LSTTLLed.LedColor; } set { LSTTLLed.LedColor = value; } }

        public LBLed.LedState PB1NCState { get { return PB1NC.State; } set { PB1NC.State = value; } }
        public Color PB1NCColor { get { return PB1NC.LedColor; } set { PB1NC.LedColor = value; } }
        public LBLed.LedState PB1NOState { get { return PB1NO.State; } set { PB1NO.State = value; } }
        public Color PB1NOColor { get { return PB1NO.LedColor; } set { PB1NO.LedColor = value; } }
        public LBLed.LedState PB2NCState { get { return PB2NC.State; } set { PB2NC.State = value; } }
        public Color PB2NCColor { get { return PB2NC.LedColor; } set { PB2NC.LedColor = value; } }
        public LBLed.LedState PB2NOState { get { return PB2NO.State; } set { PB2NO.State = value; } }
        public Color PB2NOColor { get { return PB2NO.LedColor; } set { PB2NO.LedColor = value; } }

        public LBLed.LedState SPDT1_1State { get { return SPDT1_1.State; } set { SPDT1_1.State = value; } }
        public Color SPDT1_1Color { get { return SPDT1_1.LedColor; } set { SPDT1_1.LedColor = value; } }
        public LBLed.LedState SPDT1_2State { get { return SPDT1_2.State; } set { SPDT1_2.State = value; } }
        public Color SPDT1_2Color { get { return SPDT1_2.LedColor; } set { SPDT1_2.LedColor = value; } }
        public LBLed.LedState SPDT2_1State { get { return SPDT2_1.State; } set { SPDT2_1.State = value; } }
        public Color SPDT2_1Color { get { return SPDT2_1.LedColor; } set { SPDT2_1.LedColor = value; } }
        public LBLed.LedState SPDT2_2State { get { return SPDT2_2.State; } set { SPDT2_2.State = value; } }
        public Color SPDT2_2Color { get { return SPDT2_2.LedColor; } set { SPDT2_2.LedColor = value; } }

        private void DigitalWriter_Load(object sender, EventArgs e)
        {
            if (PB507.DevConnected)
            {
                // Decoded as showBytes does: every switch LED lit, red for a set bit, and the hex
                // value with S7 as bit 7.
                int d = 0;
                for (int i = 0; i < 8; i++)
                {
                    bool bHigh = (usLogicSwitches & LS_MASK[i]) != 0;
                    aSwitchLed[i].State = LBLed.LedState.On;
                    aSwitchLed[i].LedColor = bHigh ? Color.Red : Color.GreenYellow;
                    if (bHigh)
                        d |= 1 << i;
                }
                LSNumeric.Text = d.ToString("X");

                Light(LSCMOSLed, bLSLevel == 1);
                Light(LSTTLLed, bLSLevel != 1);

                Light(SPDT1_1, (ucSPDT & 0x40) == 0);
                Light(SPDT1_2, (ucSPDT & 0x40) != 0);
                Light(SPDT2_1, (ucSPDT & 0x80) == 0);
                Light(SPDT2_2, (ucSPDT & 0x80) != 0);

                // As in showBytes, a button with neither bit set stays dark, and NO wins when both
                // are set.
                if ((ucDPB & 0x03) != 0)
                {
                    Light(PB1NC, (ucDPB & 0x03) == 0x01);
                    Light(PB1NO, (ucDPB & 0x02) != 0);
                }
                if ((ucDPB & 0x0C) != 0)
                {
                    Light(PB2NC, (ucDPB & 0x0C) == 0x04);
                    Light(PB2NO, (ucDPB & 0x08) != 0);
                }
            }
        }

        private static void Light(LBLed led, bool bLit)
        {
            led.State = bLit ? LBLed.LedState.On : LBLed.LedState.Off;
            led.LedColor = Color.GreenYellow;
        }

        private void LogicSwitch_Click(object sender, EventArgs e)
        {
            // Flips this switch's bit and sends the whole 16-bit word; the LEDs change when the
            // board answers with 0x90.
            uint value = (uint)(usLogicSwitches ^ LS_MASK[(int)((Button)sender).Tag]) & 0xFFFF;
            if (Program.MainForm.SendData(value, usb_protocol.SET_LS, 0) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        private void LSLevel_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.SendData(sender == LSCMOS ? LEVEL_CMOS : LEVEL_TTL, usb_protocol.SET_LOGIC_LEVEL, usb_protocol.PB_LS) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        private void PushButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Held down: NO (0x02 PB1, 0x08 PB2) instead of NC; the other button's bits are kept.
            SendPushButtons(sender == PB1 ? 0 : 2, 0x02);
        }

        private void PushButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Released: back to NC (0x01 PB1, 0x04 PB2).
            SendPushButtons(sender == PB1 ? 0 : 2, 0x01);
        }

        private void SendPushButtons(int shift, int bit)
        {
            uint value = (uint)((ucDPB & ~(0x03 << shift)) | (bit << shift));
            if (Program.MainForm.SendData(value, usb_protocol.SET_DPB, 0) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }

        private void SPDT_Click(object sender, EventArgs e)
        {
            // Moves the switch to its other position: bit 0x40 is SPDT 1, 0x80 SPDT 2.
            uint value = (uint)(ucSPDT ^ (sender == SPDT1 ? 0x40 : 0x80));
            if (Program.MainForm.SendData(value, usb_protocol.SET_SPDT, 0) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }
    }
}
