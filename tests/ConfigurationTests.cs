using System;
using System.Linq;
using System.Windows.Forms;
using Test_Bulk;
using Xunit;

namespace Tests
{
    public class ConfigurationTests
    {
        static Configuration OpenCfg(PB507 main)
        {
            TestUtil.Call(main, "configurationToolStripMenuItem_Click", main, EventArgs.Empty);
            return TestUtil.Field<Configuration>(main, "Cfg");
        }

        [Fact]
        public void ChoicesReachTheTrainerAndShowOnReopen()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                TestUtil.Connect(main);
                Configuration cfg = OpenCfg(main);
                Assert.True(cfg.AutomaticState && cfg.Locked && cfg.PageScrollMan);

                TestUtil.Call(cfg, "CounterMode_Click", TestUtil.Field<RadioButton>(cfg, "ButtonManual"), EventArgs.Empty);
                TestUtil.Call(cfg, "LockUnlock_Click", TestUtil.Field<RadioButton>(cfg, "ButtonUnlocked"), EventArgs.Empty);
                TestUtil.Call(cfg, "PageScrolling_Click", TestUtil.Field<RadioButton>(cfg, "ButtonPageScrollJump"), EventArgs.Empty);
                Assert.True(TestUtil.Pump(() => Configuration.PageScrolling == 2));
                Assert.True(Configuration.bCounterMode);
                Assert.True(Configuration.bLockUnlock);
                Assert.Contains("Frequency counter set to manual mode.", TestUtil.LogLines(main));
                Assert.Contains("Front panel buttons unlocked.", TestUtil.LogLines(main));
                Assert.Contains("Page scrolling set to jump.", TestUtil.LogLines(main));

                cfg.Close();
                cfg = OpenCfg(main);
                Assert.True(cfg.ManualState && cfg.Unlocked && cfg.PageScrollJump);
                cfg.Close();

                // Yes in Tools > Load default configuration sends this
                Assert.True(main.SendData(0, usb_protocol.SET_DEFAULT_CONFIG, 0));
                Assert.True(TestUtil.Pump(() => Configuration.PageScrolling == 0));
                cfg = OpenCfg(main);
                Assert.True(cfg.AutomaticState && cfg.Locked && cfg.PageScrollMan && cfg.AutoSaveOn && cfg.PowerOnDefault);
                cfg.Close();
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void SettingButtonsFromTheDeviceSendsNothing()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                Configuration cfg = OpenCfg(main);
                // A counter mode answer sets the button; offline, a send would show in the result line
                main.showBytes(new byte[] { 0x01, 0x0C, 0x8D, 0, 1, 0, 0, 0 }, 64);
                Assert.True(cfg.ManualState);
                Assert.Equal("", TestUtil.Field<Label>(cfg, "ResultBox").Text);

                TestUtil.Call(cfg, "AutoSave_Click", TestUtil.Field<RadioButton>(cfg, "ButtonAutoSaveOff"), EventArgs.Empty);
                Assert.Equal("Offline mode.", TestUtil.Field<Label>(cfg, "ResultBox").Text);
                cfg.Close();
            }
            finally
            {
                // Counter mode is a static flag that outlives this form, so the manual setting
                // made by the 0x8D notice is undone here for later tests.
                Configuration.bCounterMode = false;
                main.Dispose();
            }
        }
    }
}
