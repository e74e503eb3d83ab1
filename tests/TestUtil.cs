using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Test_Bulk;
using Xunit;

// The windows share static state and one UI thread, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class TestUtil
    {
        /// <summary>
        /// Creates and shows the main window the way Program.Main does.
        /// </summary>
        public static PB507 NewMainForm()
        {
            Program.MainForm = new PB507();
            Program.MainForm.Show();
            Application.DoEvents();
            return Program.MainForm;
        }

        /// <summary>
        /// Connect, as the button does, until the trainer has answered.
        /// </summary>
        public static void Connect(PB507 main)
        {
            Call(main, "Connect_Click", main, EventArgs.Empty);
            Assert.True(Pump(() => PB507.DevConnected));
        }

        /// <summary>
        /// Types into a field as Mono's KeyDown finds it after an earlier Enter: the text is
        /// there, but the field does not count it as an edit, so Value holds the previous number.
        /// </summary>
        public static void Type(NumericUpDown field, string text)
        {
            field.Controls.OfType<TextBox>().First().Text = text;
            typeof(UpDownBase).GetProperty("UserEdit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(field, false);
        }

        public static string[] LogLines(PB507 main)
        {
            return Field<ListBox>(main, "Log").Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Ends a test: the trainer plugged in and back in its default state, the main window
        /// disconnected and every window closed, so the next test starts clean.
        /// </summary>
        public static void Close(PB507 main)
        {
            Stubs.Trainer.Command("plug");
            if (PB507.DevConnected)
            {
                // The trainer answers the default configuration with its whole state (0x80)
                int iAnswers = LogLines(main).Count(l => l == "PB-507 Trainer connected.");
                main.SendData(0, usb_protocol.SET_DEFAULT_CONFIG, 0);
                Pump(() => LogLines(main).Count(l => l == "PB-507 Trainer connected.") > iAnswers);
            }
            if (Field<Button>(main, "Connect").Text == "Disconnect")
                Call(main, "Connect_Click", main, EventArgs.Empty);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            main.Dispose();
        }

        /// <summary>
        /// Runs the message loop until the condition holds; false when it timed out.
        /// </summary>
        public static bool Pump(Func<bool> until, int timeoutMs = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!until())
            {
                if (sw.ElapsedMilliseconds > timeoutMs)
                    return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>
        /// Calls a form's own (private) handler or method by name.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Reads a form's (private) field by name, such as a control.
        /// </summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
