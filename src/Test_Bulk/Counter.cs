// TEMPORARY SKELETON (coordinator): replaced by the real window.
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class Counter : Form
    {
        public static bool bNoSignal, bCounting, bDone; public static byte bPolarity; public static uint ulFrequency; public static ulong ulPeriod;
        public Color BipolarLedColor { get; set; }
        public LBLed.LedState BipolarLedState { get; set; }
        public Color CountingLedColor { get; set; }
        public LBLed.LedState CountingLedState { get; set; }
        public Color DoneLedColor { get; set; }
        public LBLed.LedState DoneLedState { get; set; }
        public string FreqReadText { get; set; }
        public Color NoSignalLedColor { get; set; }
        public LBLed.LedState NoSignalLedState { get; set; }
        public string ResultBoxText { get; set; }
        public string TimeReadText { get; set; }
        public Color UnipolarLedColor { get; set; }
        public LBLed.LedState UnipolarLedState { get; set; }
        public string tsStatusText { get; set; }
    }
}
