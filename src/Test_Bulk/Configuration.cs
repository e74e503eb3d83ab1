/*
 * Shows and changes five device settings: counter mode, auto save, power-on state, front panel
 * lock and page scrolling. On Load, when PB507 reports a connected device, the static fields last
 * filled from the device's replies pick which radio button in each group is checked. A click on
 * any button maps the chosen button to its device value and hands it, with the matching
 * usb_protocol set code, to Program.MainForm.SendData through SendConfig. The form writes none of
 * the static fields itself and reads them only in Load.
 */
using System;
using System.Windows.Forms;

namespace Test_Bulk
{
    public partial class Configuration : Form
    {
        /// <summary>
        /// Passed unchanged as the third argument of every SendData call made from this form.
        /// </summary>
        const byte CONFIG_RESET_CODE = 0;

        // Values as the device takes them: a set value means manual counter mode, auto save off,
        // power-on from the last state and unlocked front panel.
        const uint AUTOMATIC_MODE = 0;
        const uint MANUAL_MODE = 1;
        const uint AUTO_SAVE_ON = 0;
        const uint AUTO_SAVE_OFF = 1;
        const uint POWER_ON_DEFAULT = 0;
        const uint POWER_ON_LAST = 1;
        const uint PANEL_LOCKED = 0;
        const uint PANEL_UNLOCKED = 1;
        /// <summary>
        /// Page scrolling has three states, so it is stored in a ushort rather than a bool and sent
        /// as 0, 1 or 2.
        /// </summary>
        const uint SCROLL_MANUAL = 0;
        const uint SCROLL_AUTO = 1;
        const uint SCROLL_JUMP = 2;

        /// <summary>
        /// The device's configuration as last reported, set by PB507 from the init reply and the
        /// single-value answers. true means manual mode, auto save off, power-on from the last
        /// state and unlocked; PageScrolling is 0 manual, 1 auto, 2 jump.
        /// </summary>
        public static bool bCounterMode;
        public static bool bAutoSaveMode;
        public static bool bPowerOn;
        public static bool bLockUnlock;
        /// <summary>
        /// Load checks a scroll button only for 0, 1 or 2; any other value leaves all three
        /// unchecked.
        /// </summary>
        public static ushort PageScrolling;

        public Configuration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each property wraps one radio button's Checked; setting one true unchecks its sibling in
        /// the same group box, so Load sets only the button to check.
        /// </summary>
        public bool AutomaticState
        {
            get { return ButtonAutomatic.Checked; }
            set { ButtonAutomatic.Checked = value; }
        }

        public bool ManualState
        {
            get { return ButtonManual.Checked; }
            set { ButtonManual.Checked = value; }
        }

        public bool AutoSaveOn
        {
            get { return ButtonAutoSaveOn.Checked; }
            set { ButtonAutoSaveOn.Checked = value; }
        }

        public bool AutoSaveOff
        {
            get { return ButtonAutoSaveOff.Checked; }
            set { ButtonAutoSaveOff.Checked = value; }
        }

        public bool PowerOnDefault
        {
            get { return ButtonPowerOnDefault.Checked; }
            set { ButtonPowerOnDefault.Checked = value; }
        }

        public bool PowerOnLast
        {
            get { return ButtonPowerOnLast.Checked; }
            set { ButtonPowerOnLast.Checked = value; }
        }

        public bool Locked
        {
            get { return ButtonLocked.Checked; }
            set { ButtonLocked.Checked = value; }
        }

        public bool Unlocked
        {
            get { return ButtonUnlocked.Checked; }
            set { ButtonUnlocked.Checked = value; }
        }

        public bool PageScrollMan
        {
            get { return ButtonPageScrollMan.Checked; }
            set { ButtonPageScrollMan.Checked = value; }
        }

        public bool PageScrollAuto
        {
            get { return ButtonPageScrollAuto.Checked; }
            set { ButtonPageScrollAuto.Checked = value; }
        }

        public bool PageScrollJump
        {
            get { return ButtonPageScrollJump.Checked; }
            set { ButtonPageScrollJump.Checked = value; }
        }

        /// <summary>
        /// With no device connected nothing is checked, so every group opens blank and a click
        /// still tries to send.
        /// </summary>
        private void Configuration_Load(object sender, EventArgs e)
        {
            if (PB507.DevConnected)
            {
                // A true field maps to the second button of its pair; for example bCounterMode
                // true checks Manual, false checks Automatic.
                if (bCounterMode == true)
                    ManualState = true;
                else
                    AutomaticState = true;

                if (bAutoSaveMode == true)
                    AutoSaveOff = true;
                else
                    AutoSaveOn = true;

                if (bPowerOn == true)
                    PowerOnLast = true;
                else
                    PowerOnDefault = true;

                if (bLockUnlock == true)
                    Unlocked = true;
                else
                    Locked = true;

                if (PageScrolling == 0)
                    PageScrollMan = true;
                else if (PageScrolling == 1)
                    PageScrollAuto = true;
                else if (PageScrolling == 2)
                    PageScrollJump = true;
            }
        }

        // The buttons send from Click, which only a user's choice raises, so PB507 setting them
        // from the device's answers sends nothing. The static fields change only when the device
        // answers.
        private void CounterMode_Click(object sender, EventArgs e)
        {
            // Any sender other than ButtonManual, ButtonAutomatic included, sends AUTOMATIC_MODE.
            SendConfig(sender == ButtonManual ? MANUAL_MODE : AUTOMATIC_MODE, usb_protocol.SET_COUNTER_MODE);
        }

        private void AutoSave_Click(object sender, EventArgs e)
        {
            SendConfig(sender == ButtonAutoSaveOff ? AUTO_SAVE_OFF : AUTO_SAVE_ON, usb_protocol.SET_AUTO_SAVE);
        }

        private void PowerOn_Click(object sender, EventArgs e)
        {
            SendConfig(sender == ButtonPowerOnLast ? POWER_ON_LAST : POWER_ON_DEFAULT, usb_protocol.SET_POWER_ON);
        }

        private void LockUnlock_Click(object sender, EventArgs e)
        {
            SendConfig(sender == ButtonUnlocked ? PANEL_UNLOCKED : PANEL_LOCKED, usb_protocol.SET_LOCK_UNLOCK);
        }

        private void PageScrolling_Click(object sender, EventArgs e)
        {
            // Jump and Auto are tested by sender; every other sender falls through to
            // SCROLL_MANUAL.
            if (sender == ButtonPageScrollJump)
                SendConfig(SCROLL_JUMP, usb_protocol.SET_PAGE_SCROLLING);
            else if (sender == ButtonPageScrollAuto)
                SendConfig(SCROLL_AUTO, usb_protocol.SET_PAGE_SCROLLING);
            else
                SendConfig(SCROLL_MANUAL, usb_protocol.SET_PAGE_SCROLLING);
        }

        /// <summary>
        /// The value goes out together with the set code the click handler chose.
        /// </summary>
        private void SendConfig(uint value, byte code)
        {
            // Only a false return changes the label.
            if (Program.MainForm.SendData(value, code, CONFIG_RESET_CODE) == false)
            {
                ResultBox.Text = "Offline mode.";
            }
        }
    }
}
