/*
 * Checks the function and pulse generator windows. Each test connects to the trainer, opens a
 * window through its menu handler, sets a numeric field and sends it with an Enter keystroke, then
 * waits for the readings to come back. Tests then close and reopen the window to check that its
 * fields start from the current values. Every test ends with TestUtil.Close, which returns the
 * trainer to its defaults, so readings that one test leaves unchanged start at 1 kHz and 50 %.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;
using Test_Bulk;
using Xunit;

namespace Tests
{
    public class GeneratorTests
    {
        // Enter in a field, as the keyboard raises it
        static void Enter(NumericUpDown field)
        {
            // OnKeyDown is protected, so it is invoked by reflection, and the field's own Enter
            // handling runs as it would for a keystroke.
            TestUtil.Call(field, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        static FunctionGenerator OpenFGen(PB507 main)
        {
            // The menu handler opens the window and stores it in FGen, so reading the field
            // afterwards returns the window that was just opened.
            TestUtil.Call(main, "functionGeneratorToolStripMenuItem_Click", main, EventArgs.Empty);
            return TestUtil.Field<FunctionGenerator>(main, "FGen");
        }

        static PulseGenerator OpenPGen(PB507 main)
        {
            TestUtil.Call(main, "pulseGeneratorToolStripMenuItem_Click", main, EventArgs.Empty);
            return TestUtil.Field<PulseGenerator>(main, "PGen");
        }

        [Fact]
        public void FunctionGeneratorSendsFrequencyOnEnter()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                TestUtil.Connect(main);
                FunctionGenerator fg = OpenFGen(main);
                NumericUpDown freq = TestUtil.Field<NumericUpDown>(fg, "ChangeFreq");
                // The field opens on the trainer's 1 kHz, in kHz
                freq.Value = 2.5M;
                Enter(freq);
                // The period is 1 / 2500 Hz = 400 us, shown as "400.0 us".
                Assert.True(TestUtil.Pump(() => fg.FreqReadText == "2.500 KHz"));
                Assert.Equal("400.0 us", fg.TimeReadText);
                Assert.Contains("Function Generator frequency set to 2.500 KHz.", TestUtil.LogLines(main));

                // Reopened, the fields hold the readings' values through the knobs
                fg.Close();
                fg = OpenFGen(main);
                freq = TestUtil.Field<NumericUpDown>(fg, "ChangeFreq");
                Assert.Equal(2.5M, freq.Value);
                Assert.Equal(5.0M, TestUtil.Field<NumericUpDown>(fg, "ChangeLevel").Value);

                // Under 1 kHz typed in kHz goes out in Hz
                TestUtil.Type(freq, "0.5");
                Enter(freq);
                Assert.True(TestUtil.Pump(() => fg.FreqReadText == "500.0 Hz"));
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void FunctionGeneratorTimesTenAbove100KHzStopsAt1MHz()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                TestUtil.Connect(main);
                FunctionGenerator fg = OpenFGen(main);
                NumericUpDown freq = TestUtil.Field<NumericUpDown>(fg, "ChangeFreq");
                freq.Value = 250;
                Enter(freq);
                Assert.True(TestUtil.Pump(() => fg.FreqReadText == "250.0 KHz"));

                // Ten times 250 kHz would be 2.5 MHz, which is above the top, so the reading stops
                // at "1.000 MHz".
                TestUtil.Call(fg, "RangeUp_Click", fg, EventArgs.Empty);
                Assert.True(TestUtil.Pump(() => fg.FreqReadText == "1.000 MHz"));
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void PulseGeneratorSettingsComeBackToItsOwnReadings()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                TestUtil.Connect(main);
                PulseGenerator pg = OpenPGen(main);
                NumericUpDown duty = TestUtil.Field<NumericUpDown>(pg, "ChangeDuty");
                TestUtil.Type(duty, "25");
                Enter(duty);
                Assert.True(TestUtil.Pump(() => pg.DutyReadText == "25 %"));

                // PB_PULSE_GEN reaches the second-instrument branch: the function generator keeps 1 kHz
                NumericUpDown freq = TestUtil.Field<NumericUpDown>(pg, "ChangeFreq");
                // The pulse generator's frequency field counts in Hz: 2500 reads back as "2.500
                // KHz", with a period of 400.0 us.
                TestUtil.Type(freq, "2500");
                Enter(freq);
                Assert.True(TestUtil.Pump(() => pg.FreqReadText == "2.500 KHz"));
                Assert.Equal("400.0 us", pg.TimeReadText);
                // The static frequency of the function generator is unchanged by the pulse
                // setting.
                Assert.Equal(10000u, FunctionGenerator.ulFrequency);

                // Reopened, the fields hold the current values
                pg.Close();
                pg = OpenPGen(main);
                // The reopened pulse window gives its frequency in Hz (2500) and its duty in
                // percent (25).
                Assert.Equal(2500M, TestUtil.Field<NumericUpDown>(pg, "ChangeFreq").Value);
                Assert.Equal(25M, TestUtil.Field<NumericUpDown>(pg, "ChangeDuty").Value);
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void PulseGeneratorCMOSOfflineThenOnAndReopened()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                // The window is opened before connecting, so the first click can only report
                // offline mode.
                PulseGenerator pg = OpenPGen(main);
                CheckBox cmos = TestUtil.Field<CheckBox>(pg, "CMOSOnOff");
                cmos.Checked = true;
                TestUtil.Call(pg, "CMOSOnOff_Click", cmos, EventArgs.Empty);
                Assert.Equal("Offline mode.", pg.ResultBoxText);

                // Connecting shows the trainer's state, CMOS off, so the click checks it again
                TestUtil.Connect(main);
                cmos.Checked = true;
                TestUtil.Call(pg, "CMOSOnOff_Click", cmos, EventArgs.Empty);
                Assert.True(TestUtil.Pump(() => pg.ResultBoxText == "CMOS On."));
                Assert.Equal(LBLed.LedState.On, pg.LedCMOSOnOffState);

                // Load restores the window from the trainer's state
                pg.Close();
                pg = OpenPGen(main);
                Assert.True(pg.CMOSOnOffState);
                Assert.Equal(LBLed.LedState.On, pg.LedCMOSOnOffState);
                // These readings were not changed in this test. They are the trainer's defaults,
                // which the previous test's TestUtil.Close restored by sending SET_DEFAULT_CONFIG.
                Assert.Equal("1.000 KHz", pg.FreqReadText);
                Assert.Equal("50 %", pg.DutyReadText);
            }
            finally
            {
                TestUtil.Close(main);
            }
        }
    }
}
