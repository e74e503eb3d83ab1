using System;
using System.Diagnostics;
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
