/*
 * Drives the digital writer and reader windows from the main form and checks what they show, the
 * log lines they add and what a reopened window keeps. The first two tests connect to the trainer,
 * call the windows' private handlers through TestUtil and wait with Pump for the trainer's
 * answers. The third test needs no connection: it builds notice packets with Notice and hands them
 * straight to the main form's showBytes. Each test ends by closing every window, or by putting the
 * shared statics back to zero, so that the next test starts from the same state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GSctrls0100.IndustrialCtrls.Leds;
using Test_Bulk;
using Xunit;

namespace Tests
{
    public class DigitalTests
    {
        /// <summary>
        /// Passes the named button as the sender, so a handler shared by several buttons can tell
        /// which one was clicked.
        /// </summary>
        static void Click(Form window, string handler, string button)
        {
            TestUtil.Call(window, handler, TestUtil.Field<Button>(window, button), EventArgs.Empty);
        }

        // A 64-byte notice from the board with its value in bytes 4-7
        static byte[] Notice(byte type, uint value)
        {
            // Bytes 0 and 1 are fixed and byte 2 holds the notice type. BitConverter writes the
            // 32-bit value in the machine's byte order, low byte first on little-endian hosts,
            // into bytes 4 to 7. Byte 3 and bytes 8 to 63 stay zero.
            byte[] packet = new byte[64];
            packet[0] = 0x01;
            packet[1] = 0x0C;
            packet[2] = type;
            BitConverter.GetBytes(value).CopyTo(packet, 4);
            return packet;
        }

        [Fact]
        public void WriterSetsSwitchesLevelPushbuttonAndSPDT()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                TestUtil.Connect(main);
                // The writer is opened after Connect, so its clicks are sent to the trainer and
                // the test waits for the trainer's answers.
                TestUtil.Call(main, "WriterToolStripMenuItem_Click", main, EventArgs.Empty);
                DigitalWriter w = TestUtil.Field<DigitalWriter>(main, "Writer");

                Click(w, "LogicSwitch_Click", "SW0");
                Assert.True(TestUtil.Pump(() => w.LSNumericText == "1"));
                Click(w, "LogicSwitch_Click", "SW7");
                // SW7 on top of SW0 gives 0x80 | 0x01 = 0x81, shown in hex as "81".
                Assert.True(TestUtil.Pump(() => w.LSNumericText == "81"));
                Assert.Equal(Color.Red, w.S7Color);
                Assert.Equal(Color.GreenYellow, w.S6Color);
                Assert.Contains("Logic switches state = 81 Hex.", TestUtil.LogLines(main));

                Click(w, "LSLevel_Click", "LSCMOS");
                Assert.True(TestUtil.Pump(() => w.LSCMOSLedState == LBLed.LedState.On));

                // Press and release are separate handler calls: the NO LED lights while the button
                // is held and the NC LED lights after release.
                TestUtil.Call(w, "PushButton_MouseDown", TestUtil.Field<Button>(w, "PB1"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(TestUtil.Pump(() => w.PB1NOState == LBLed.LedState.On));
                Assert.Contains("Debounced pushbutton 1 state changed to NO.", TestUtil.LogLines(main));
                TestUtil.Call(w, "PushButton_MouseUp", TestUtil.Field<Button>(w, "PB1"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(TestUtil.Pump(() => w.PB1NCState == LBLed.LedState.On));

                Click(w, "SPDT_Click", "SPDT2");
                Assert.True(TestUtil.Pump(() => w.SPDT2_2State == LBLed.LedState.On));
                Assert.Contains("SPDT 2 state set to 2.", TestUtil.LogLines(main));

                // A reopened window shows the same
                w.Close();
                // These checks are made without Pump, so the new window must show the earlier
                // state as soon as the menu handler returns.
                TestUtil.Call(main, "WriterToolStripMenuItem_Click", main, EventArgs.Empty);
                w = TestUtil.Field<DigitalWriter>(main, "Writer");
                Assert.Equal("81", w.LSNumericText);
                Assert.Equal(Color.Red, w.S0Color);
                Assert.Equal(LBLed.LedState.On, w.LSCMOSLedState);
                Assert.Equal(LBLed.LedState.On, w.PB1NCState);
                Assert.Equal(LBLed.LedState.Off, w.SPDT2_1State);
                w.Close();
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void ReaderSetsProbeAndShowsIndicatorAndBCD()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                TestUtil.Call(main, "ReaderToolStripMenuItem_Click", main, EventArgs.Empty);
                DigitalReader r = TestUtil.Field<DigitalReader>(main, "Reader");
                // With no connection yet, the click is answered at once in the result box.
                Click(r, "LPMode_Click", "MemMode");
                Assert.Equal("Offline mode.", r.ResultBoxText);

                TestUtil.Connect(main);
                Click(r, "LPMode_Click", "MemMode");
                Assert.True(TestUtil.Pump(() => r.MemModeLedState == LBLed.LedState.On));
                Assert.Contains("Logic probe mode set to MEM.", TestUtil.LogLines(main));
                Click(r, "LPLevel_Click", "LPCMOS");
                Assert.True(TestUtil.Pump(() => r.LPCMOSLedState == LBLed.LedState.On));

                // "li 5555" puts the pair 01, a lit red LED, on all eight indicators, so the value
                // reads FF. "bcd 3C" sets the digits 3 and C. Pump waits until both have been
                // shown.
                Stubs.Trainer.Command("li 5555");
                Stubs.Trainer.Command("bcd 3C");
                Assert.True(TestUtil.Pump(() => r.LINumericText == "FF" && r.BCD2Value == "C"));
                Assert.Equal(Color.Red, r.b7Color);
                Assert.Equal(LBLed.LedState.On, r.b0State);
                Assert.Equal("3", r.BCD1Value);

                // A reopened window shows the same
                r.Close();
                TestUtil.Call(main, "ReaderToolStripMenuItem_Click", main, EventArgs.Empty);
                r = TestUtil.Field<DigitalReader>(main, "Reader");
                Assert.Equal("FF", r.LINumericText);
                Assert.Equal("C", r.BCD2Value);
                Assert.Equal(LBLed.LedState.On, r.MemModeLedState);
                Assert.Equal(LBLed.LedState.On, r.LPCMOSLedState);
                r.Close();
            }
            finally
            {
                TestUtil.Close(main);
            }
        }

        [Fact]
        public void NoticesDecodeSwitchWordIndicatorPairsAndBCD()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                // No menu is used and no trainer is involved: the test takes the Writer and Reader
                // that main already holds and feeds notices directly to showBytes.
                DigitalWriter w = TestUtil.Field<DigitalWriter>(main, "Writer");
                DigitalReader r = TestUtil.Field<DigitalReader>(main, "Reader");

                // Odd bits only: 0x8000 is S4 and 0x0002 is S3, so S4 and S3 are 1
                main.showBytes(Notice(usb_protocol.LS_UPDATED, 0x8002), 64);
                Assert.Equal("18", w.LSNumericText);
                Assert.Equal(Color.Red, w.S4Color);
                Assert.Equal(Color.GreenYellow, w.S0Color);

                // Pair 10 is a lit green LED (0), pair 01 a lit red one (1)
                main.showBytes(Notice(usb_protocol.LI_UPDATED, 0xAAA9), 64);
                Assert.Equal("1", r.LINumericText);
                Assert.Equal(Color.Red, r.b0Color);
                Assert.Equal(Color.GreenYellow, r.b1Color);

                // Pairs 00 and 11 leave the LED unlit and the value unknown
                main.showBytes(Notice(usb_protocol.LI_UPDATED, 0xEAA8), 64);
                Assert.Equal(LBLed.LedState.Off, r.b0State);
                Assert.Equal(LBLed.LedState.Off, r.b7State);
                Assert.Equal("--", r.LINumericText);

                // Digits above 9 are letters
                main.showBytes(Notice(usb_protocol.BCD_UPDATED, 0x9A), 64);
                Assert.Equal("9", r.BCD1Value);
                Assert.Equal("A", r.BCD2Value);
            }
            finally
            {
                // These statics keep the decoded values after this test ends, and TestUtil.Close
                // is not used here, so they are set back to zero by hand.
                DigitalWriter.usLogicSwitches = 0;
                DigitalReader.ulLIState = 0;
                DigitalReader.ulBCDValue = 0;
                main.Dispose();
            }
        }
    }
}
