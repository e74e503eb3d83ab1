// TEMPORARY SKELETON (coordinator): replaced by the real window.
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class DigitalReader : Form
    {
        public static byte bLILevel, bLPLevel, bLPMode, LPState; public static uint ulLIState, ulBCDValue;
        public string BCD1Value { get; set; }
        public string BCD2Value { get; set; }
        public Color LICMOSLedColor { get; set; }
        public LBLed.LedState LICMOSLedState { get; set; }
        public string LINumericText { get; set; }
        public Color LITTLLedColor { get; set; }
        public LBLed.LedState LITTLLedState { get; set; }
        public Color LPCMOSLedColor { get; set; }
        public LBLed.LedState LPCMOSLedState { get; set; }
        public Color LPHighLedColor { get; set; }
        public LBLed.LedState LPHighLedState { get; set; }
        public Color LPLowLedColor { get; set; }
        public LBLed.LedState LPLowLedState { get; set; }
        public Color LPPulseLedColor { get; set; }
        public LBLed.LedState LPPulseLedState { get; set; }
        public Color LPTTLLedColor { get; set; }
        public LBLed.LedState LPTTLLedState { get; set; }
        public Color MemModeLedColor { get; set; }
        public LBLed.LedState MemModeLedState { get; set; }
        public Color PulseModeLedColor { get; set; }
        public LBLed.LedState PulseModeLedState { get; set; }
        public string ResultBoxText { get; set; }
        public Color b0Color { get; set; }
        public LBLed.LedState b0State { get; set; }
        public Color b1Color { get; set; }
        public LBLed.LedState b1State { get; set; }
        public Color b2Color { get; set; }
        public LBLed.LedState b2State { get; set; }
        public Color b3Color { get; set; }
        public LBLed.LedState b3State { get; set; }
        public Color b4Color { get; set; }
        public LBLed.LedState b4State { get; set; }
        public Color b5Color { get; set; }
        public LBLed.LedState b5State { get; set; }
        public Color b6Color { get; set; }
        public LBLed.LedState b6State { get; set; }
        public Color b7Color { get; set; }
        public LBLed.LedState b7State { get; set; }
        public string tsStatusText { get; set; }
    }
}
