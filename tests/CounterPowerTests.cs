using System;
using System.Linq;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;
using Test_Bulk;
using Xunit;

namespace Tests
{
    public class CounterPowerTests : IDisposable
    {
        // The readings and LEDs come from notices only, not from the trainer's default state
        public void Dispose()
        {
            Counter.ulFrequency = 0;
            DCPowerSupplies.ulUPSLeds = 0;
        }

        static Counter OpenCounter(PB507 main)
        {
            TestUtil.Call(main, "frequencyCounterToolStripMenuItem_Click", main, EventArgs.Empty);
            return TestUtil.Field<Counter>(main, "Cnt");
        }

        static DCPowerSupplies OpenSupplies(PB507 main)
        {
            TestUtil.Call(main, "variablePowerSuppliesToolStripMenuItem_Click", main, EventArgs.Empty);
            return TestUtil.Field<DCPowerSupplies>(main, "UPS");
        }

        [Fact]
        public void CounterSetsBipolarAndShowsReadings()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                Counter cnt = OpenCounter(main);
                // Offline, the click reaches no trainer and only reports offline mode.
                TestUtil.Call(cnt, "ButtonBipolar_Click", cnt, EventArgs.Empty);
                Assert.Equal("Offline mode.", cnt.ResultBoxText);

                TestUtil.Connect(main);
                TestUtil.Call(cnt, "ButtonBipolar_Click", cnt, EventArgs.Empty);
                Assert.True(TestUtil.Pump(() => cnt.ResultBoxText == "Bipolar input."));
                Assert.Equal(LBLed.LedState.On, cnt.BipolarLedState);
                Assert.Equal(LBLed.LedState.Off, cnt.UnipolarLedState);

                Stubs.Trainer.Command("cstatus 20");
                // The frequency counts 0.01 Hz, so 100000 gives 1000 Hz and shows as 1.000 KHz;
                // the period 10000000 shows as 1.000 ms.
                Stubs.Trainer.Command("counter 100000 10000000");
                Assert.True(TestUtil.Pump(() => cnt.FreqReadText == "1.000 KHz"));
                Assert.Equal("1.000 ms", cnt.TimeReadText);

                // A reopened window shows the same
                cnt.Close();
                cnt = OpenCounter(main);
                Assert.Equal("1.000 KHz", cnt.FreqReadText);
                Assert.Equal("1.000 ms", cnt.TimeReadText);
                Assert.Equal(LBLed.LedState.On, cnt.BipolarLedState);
                Assert.Equal(LBLed.LedState.On, cnt.CountingLedState);
                cnt.Close();
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void NoSignalBlanksTheCounterReadings()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                TestUtil.Connect(main);
                Counter cnt = OpenCounter(main);
                Stubs.Trainer.Command("cstatus 20");
                // 2500 hundredths of a hertz show as 25.00 Hz; the period is not checked here.
                Stubs.Trainer.Command("counter 2500 4000000000");
                Assert.True(TestUtil.Pump(() => cnt.FreqReadText == "25.00 Hz"));

                Stubs.Trainer.Command("cstatus 40");
                Assert.True(TestUtil.Pump(() => cnt.FreqReadText == ""));
                Assert.Equal("", cnt.TimeReadText);
                Assert.Equal(LBLed.LedState.On, cnt.NoSignalLedState);
                Assert.Equal(LBLed.LedState.Off, cnt.CountingLedState);

                // Nor does a reopened window bring the old reading back
                cnt.Close();
                // The reopened window still shows no reading, so the no-signal state outlives the
                // closed window.
                cnt = OpenCounter(main);
                Assert.Equal("", cnt.FreqReadText);
                Assert.Equal(LBLed.LedState.On, cnt.NoSignalLedState);
                cnt.Close();
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void SuppliesSetPlusAndMinusV()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                TestUtil.Connect(main);
                DCPowerSupplies ups = OpenSupplies(main);
                TestUtil.Type(TestUtil.Field<NumericUpDown>(ups, "ChangeVplus"), "12.5");
                TestUtil.Call(ups, "ChangeVplus_KeyDown", ups, new KeyEventArgs(Keys.Enter));
                Assert.True(TestUtil.Pump(() => ups.VplusText == "12.5 V"));
                Assert.Contains("User power supply positive voltage set to 12.5 V.", TestUtil.LogLines(main));

                TestUtil.Type(TestUtil.Field<NumericUpDown>(ups, "ChangeVminus"), "5");
                TestUtil.Call(ups, "ChangeVminus_KeyDown", ups, new KeyEventArgs(Keys.Enter));
                // The test waits on the result line rather than the -V text, because 5 V is also
                // the default -V level and that text would read the same before the answer
                // arrives.
                Assert.True(TestUtil.Pump(() => ups.ResultBoxText == "-V updated."));
                Assert.Equal("- 5.0 V", ups.VminusText);

                // A reopened window shows the set levels
                ups.Close();
                // The reopened window shows both the label and the up-down value from the levels
                // the answers stored.
                ups = OpenSupplies(main);
                Assert.Equal("12.5 V", ups.VplusText);
                Assert.Equal(12.5M, TestUtil.Field<NumericUpDown>(ups, "ChangeVplus").Value);
                ups.Close();
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void SupplyShowsMeasuredOnlyWhileItsLedIsRed()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                TestUtil.Connect(main);
                DCPowerSupplies ups = OpenSupplies(main);
                // +V pair 10 (red), -V and 5 V green; measured 9.0, 3.0 and 5.0 V
                Stubs.Trainer.Command("ups 02 9050000 3050000 5050000");
                Assert.True(TestUtil.Pump(() => ups.VplusText == "9.0 V"));
                Assert.Equal(System.Drawing.Color.Red, ups.LedVplusColor);
                // -V keeps a green LED, so it shows its set level, 5.0 V, and not the 3.0 V
                // measured.
                Assert.Equal("- 5.0 V", ups.VminusText);
                Assert.Equal("5.0 V", ups.V5ReadText);

                // Back to green, the set level shows again
                Stubs.Trainer.Command("ups 00 9050000 3050000 5050000");
                Assert.True(TestUtil.Pump(() => ups.VplusText == "5.0 V"));
                Assert.Equal(System.Drawing.Color.GreenYellow, ups.LedVplusColor);
                ups.Close();
            }
            finally
            {
                TestUtil.Close(main);
            }
        }
    }
}
