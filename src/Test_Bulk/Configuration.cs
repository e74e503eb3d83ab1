// TEMPORARY SKELETON (coordinator): replaced by the real window.
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;

namespace Test_Bulk
{
    public partial class Configuration : Form
    {
        public static bool bCounterMode, bAutoSaveMode, bPowerOn, bLockUnlock; public static ushort PageScrolling;
        public bool AutoSaveOff { get; set; }
        public bool AutoSaveOn { get; set; }
        public bool AutomaticState { get; set; }
        public bool Locked { get; set; }
        public bool ManualState { get; set; }
        public bool PageScrollAuto { get; set; }
        public bool PageScrollJump { get; set; }
        public bool PageScrollMan { get; set; }
        public bool PowerOnDefault { get; set; }
        public bool PowerOnLast { get; set; }
        public bool Unlocked { get; set; }
    }
}
