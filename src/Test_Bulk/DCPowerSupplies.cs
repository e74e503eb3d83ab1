using System;
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class DCPowerSupplies : Form
    {
        /// <summary>
        /// +V and -V as the user set them, in 0.1 V steps; usNegV holds the size of the negative
        /// voltage, so 50 is -5.0 V.
        /// </summary>
        public static ushort usPosV;
        public static ushort usNegV;
        /// <summary>
        /// LED bits of the last 0x89 heartbeat, two per supply: bits 0-1 +V, 2-3 5 V, 4-5 -V.
        /// </summary>
        public static uint ulUPSLeds;

        public DCPowerSupplies()
        {
            InitializeComponent();
        }

        public string VplusText
        {
            get { return Vplus.Text; }
            set { Vplus.Text = value; }
        }

        public string VminusText
        {
            get { return Vminus.Text; }
            set { Vminus.Text = value; }
        }

        public string V5ReadText
        {
            get { return V5Read.Text; }
            set { V5Read.Text = value; }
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

        public LBLed.LedState LedVplusState
        {
            get { return LedVplus.State; }
            set { LedVplus.State = value; }
        }

        public Color LedVplusColor
        {
            get { return LedVplus.LedColor; }
            set { LedVplus.LedColor = value; }
        }

        public LBLed.LedState Led5VState
        {
            get { return Led5V.State; }
            set { Led5V.State = value; }
        }

        public Color Led5VColor
        {
            get { return Led5V.LedColor; }
            set { Led5V.LedColor = value; }
        }

        public LBLed.LedState LedVminusState
        {
            get { return LedVminus.State; }
            set { LedVminus.State = value; }
        }

        public Color LedVminusColor
        {
            get { return LedVminus.LedColor; }
            set { LedVminus.LedColor = value; }
        }

        private void DCPowerSupplies_Load(object sender, EventArgs e)
        {
            if (PB507.DevConnected)
            {
                try
                {
                    ShowLed(LedVplus, ulUPSLeds & 0x3);
                    ShowLed(Led5V, (ulUPSLeds >> 2) & 0x3);
                    ShowLed(LedVminus, (ulUPSLeds >> 4) & 0x3);

                    // The set levels; a measured one comes with the next heartbeat
                    Vplus.Text = string.Format("{0:F1} V", usPosV / 10f);
                    if (usNegV != 0)
                        Vminus.Text = string.Format("- {0:F1} V", usNegV / 10f);
                    else
                        Vminus.Text = string.Format("{0:F1} V", usNegV / 10f);

                    ChangeVplus.Value = usPosV / 10M;
                    ChangeVminus.Value = usNegV / 10M;
                }
                catch
                {

                }
            }
        }

        // One LED pair as the 0x89 branch of PB507.showBytes shows it: 11 off, 10 red, else green
        private static void ShowLed(LBLed led, uint uiPair)
        {
            led.State = (uiPair == 0x3) ? LBLed.LedState.Off : LBLed.LedState.On;
            led.LedColor = ((uiPair & 0x2) == 0) ? Color.GreenYellow : Color.Red;
        }

        private void ChangeVplus_KeyDown(object sender, KeyEventArgs e)
        {
            // Sent on Enter only, in 0.1 V steps: 12.5 V goes as 125. KeyDown, as Mono's
            // NumericUpDown raises no KeyUp.
            if (e.KeyValue == '\r')
            {
                if (Program.MainForm.SendData((uint)(PB507.TypedValue(ChangeVplus) * 10), usb_protocol.SET_DCVOLTAGE, usb_protocol.PB_POS_VOLT) == false)
                {
                    ResultBox.Text = "Offline mode.";
                }
            }
        }

        private void ChangeVminus_KeyDown(object sender, KeyEventArgs e)
        {
            // The size of the negative voltage: 5.0 goes as 50 for -5.0 V
            if (e.KeyValue == '\r')
            {
                if (Program.MainForm.SendData((uint)(PB507.TypedValue(ChangeVminus) * 10), usb_protocol.SET_DCVOLTAGE, usb_protocol.PB_NEG_VOLT) == false)
                {
                    ResultBox.Text = "Offline mode.";
                }
            }
        }
    }
}
