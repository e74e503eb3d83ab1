/*
 * Checks the welcome lines that the main form writes to its activity log when its timer first
 * fires.
 */
using Test_Bulk;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWritesWelcomeLinesToTheActivityLog()
        {
            PB507 main = TestUtil.NewMainForm();
            try
            {
                // The tick handler is called directly instead of waiting for the timer.
                TestUtil.Call(main, "timer1_Tick", main, System.EventArgs.Empty);

                string[] lines = TestUtil.LogLines(main);
                Assert.Contains("Welcome to the PB 507 Trainer control program.", lines);
                Assert.Contains("Version 1.0.0.0/09.2012.", lines);
                // The date and operating-system lines change with the day and the machine, so only
                // their opening words are checked.
                Assert.Contains(lines, l => l.StartsWith("Today is "));
                Assert.Contains(lines, l => l.StartsWith("Your operating system is "));
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
