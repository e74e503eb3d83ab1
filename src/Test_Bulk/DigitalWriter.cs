// TEMPORARY SKELETON (coordinator): replaced by the real window.
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class DigitalWriter : Form
    {
        public static byte bLSLevel, ucDPB, ucDPBTampon, ucSPDT; public static int usLogicSwitches;
        public Color LSCMOSLedColor { get; set; }
        public LBLed.LedState LSCMOSLedState { get; set; }
        public string LSNumericText { get; set; }
        public Color LSTTLLedColor { get; set; }
        public LBLed.LedState LSTTLLedState { get; set; }
        public Color PB1NCColor { get; set; }
        public LBLed.LedState PB1NCState { get; set; }
        public Color PB1NOColor { get; set; }
        public LBLed.LedState PB1NOState { get; set; }
        public Color PB2NCColor { get; set; }
        public LBLed.LedState PB2NCState { get; set; }
        public Color PB2NOColor { get; set; }
        public LBLed.LedState PB2NOState { get; set; }
        public string ResultBoxText { get; set; }
        public Color S0Color { get; set; }
        public LBLed.LedState S0State { get; set; }
        public Color S1Color { get; set; }
        public LBLed.LedState S1State { get; set; }
        public Color S2Color { get; set; }
        public LBLed.LedState S2State { get; set; }
        public Color S3Color { get; set; }
        public LBLed.LedState S3State { get; set; }
        public Color S4Color { get; set; }
        public LBLed.LedState S4State { get; set; }
        public Color S5Color { get; set; }
        public LBLed.LedState S5State { get; set; }
        public Color S6Color { get; set; }
        public LBLed.LedState S6State { get; set; }
        public Color S7Color { get; set; }
        public LBLed.LedState S7State { get; set; }
        public Color SPDT1_1Color { get; set; }
        public LBLed.LedState SPDT1_1State { get; set; }
        public Color SPDT1_2Color { get; set; }
        public LBLed.LedState SPDT1_2State { get; set; }
        public Color SPDT2_1Color { get; set; }
        public LBLed.LedState SPDT2_1State { get; set; }
        public Color SPDT2_2Color { get; set; }
        public LBLed.LedState SPDT2_2State { get; set; }
        public string tsStatusText { get; set; }
    }
}
