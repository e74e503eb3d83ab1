// TEMPORARY SKELETON (coordinator): replaced by the real window.
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class PulseGenerator : Form
    {
        public static uint ulFrequency; public static uint usLevel; public static byte ucDuty, ucCMOSOnOff, ucTTLOnOff;
        public bool CMOSOnOffState { get; set; }
        public string DutyReadText { get; set; }
        public string FreqReadText { get; set; }
        public Color LedCMOSOnOffColor { get; set; }
        public LBLed.LedState LedCMOSOnOffState { get; set; }
        public Color LedTTLOnOffColor { get; set; }
        public LBLed.LedState LedTTLOnOffState { get; set; }
        public string LevelReadText { get; set; }
        public string ResultBoxText { get; set; }
        public bool TTLOnOffState { get; set; }
        public string TimeReadText { get; set; }
        public DoubleBufferPanel panel1 = new DoubleBufferPanel();
        public string tsStatusText { get; set; }
    }
}
