// TEMPORARY SKELETON (coordinator): replaced by the real window.
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class DCPowerSupplies : Form
    {
        public static ushort usPosV, usNegV; public static uint ulUPSLeds;
        public Color Led5VColor { get; set; }
        public LBLed.LedState Led5VState { get; set; }
        public Color LedVminusColor { get; set; }
        public LBLed.LedState LedVminusState { get; set; }
        public Color LedVplusColor { get; set; }
        public LBLed.LedState LedVplusState { get; set; }
        public string ResultBoxText { get; set; }
        public string V5ReadText { get; set; }
        public string VminusText { get; set; }
        public string VplusText { get; set; }
        public string tsStatusText { get; set; }
    }
}
