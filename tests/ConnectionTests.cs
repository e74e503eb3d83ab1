using System;
using System.Drawing;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;
using Test_Bulk;
using Xunit;

namespace Tests
{
    public class ConnectionTests
    {
        static void ClickConnect(PB507 main)
        {
            TestUtil.Call(main, "Connect_Click", main, EventArgs.Empty);
        }

        [Fact]
        public void ConnectFillsTheInstrumentsAndDisconnectLogsIt()
        {
            // Zeroing these statics first shows that the values asserted below come from this
            // connect and not from an earlier test.
            PB507.DevConnected = false;
            FunctionGenerator.ulFrequency = 0;
            PulseGenerator.ucDuty = 0;
            DCPowerSupplies.usNegV = 0;
            DigitalWriter.ucDPB = 0;
            PB507 main = TestUtil.NewMainForm();
            try
            {
                ClickConnect(main);
                Assert.True(TestUtil.Pump(() => PB507.DevConnected));
                Assert.Equal("Connected", TestUtil.Field<Label>(main, "Status").Text);
                LBLed led = TestUtil.Field<LBLed>(main, "LedConnect");
                Assert.Equal(LBLed.LedState.On, led.State);
                Assert.Equal(Color.GreenYellow, led.LedColor);
                Assert.Contains("Product string: PB-507 Trainer", TestUtil.LogLines(main));
                Assert.Contains("PB-507 Trainer connected.", TestUtil.LogLines(main));

                // The trainer's default state, from its 0x80 answer
                Assert.Equal(10000u, FunctionGenerator.ulFrequency);
                // Level, duty and -V all come from the value 50 that SetDefaults stores at offsets
                // 16, 27 and 32.
                Assert.Equal(50f, FunctionGenerator.usLevel);
                Assert.Equal(50, PulseGenerator.ucDuty);
                Assert.Equal(50, DCPowerSupplies.usNegV);
                // bNoSignal follows from the 0x40 in status byte 34, and ucDPB from the 0x05 in
                // byte 45.
                Assert.True(Counter.bNoSignal);
                Assert.Equal(0x05, DigitalWriter.ucDPB);

                // A second click on the same handler disconnects, and the flag is already false
                // when the handler returns, with no pumping.
                ClickConnect(main);
                Assert.False(PB507.DevConnected);
                Assert.Contains("PB-507 Trainer disconnected.", TestUtil.LogLines(main));
                Assert.Equal("Disconnected", TestUtil.Field<ToolStripStatusLabel>(main, "tsStatus").Text);
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void PacketWithWrongHeaderIsReportedAndNotDecoded()
        {
            PB507.DevConnected = false;
            PB507 main = TestUtil.NewMainForm();
            try
            {
                TestUtil.Connect(main);
                FunctionGenerator fgen = TestUtil.Field<FunctionGenerator>(main, "FGen");

                // Byte 1 is 0x0D instead of the 0x0C header length; 0x96 is the calibration
                // notice, which would be logged if the packet were decoded.
                Stubs.Trainer.Command("raw 01 0D 96");
                Assert.True(TestUtil.Pump(() => fgen.ResultBoxText == "Wrong header length!"));
                // Here the length byte is right, but byte 0, the protocol version, is 2 instead of
                // 1.
                Stubs.Trainer.Command("raw 02 0C 96");
                Assert.True(TestUtil.Pump(() => fgen.ResultBoxText == "Wrong protocol version!"));
                Assert.DoesNotContain(TestUtil.LogLines(main), l => l.Contains("calibration mode"));
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void ConnectWithTrainerUnpluggedSearchesUntilItIsPlugged()
        {
            PB507.DevConnected = false;
            PB507 main = TestUtil.NewMainForm();
            try
            {
                Stubs.Trainer.Command("unplug");
                ClickConnect(main);
                LBLed led = TestUtil.Field<LBLed>(main, "LedConnect");
                Assert.Equal("Searching for PB-507 device...", TestUtil.Field<ToolStripStatusLabel>(main, "tsStatus").Text);
                Assert.Equal(LBLed.LedState.Blinking, led.State);
                Assert.False(PB507.DevConnected);

                Stubs.Trainer.Command("plug");
                Assert.True(TestUtil.Pump(() => PB507.DevConnected));
                Assert.Equal(LBLed.LedState.On, led.State);
            }
            finally
            {
                TestUtil.Close(main);
            }
        }
    }
}
