/*
 * Checks the log-file options and the log writer. The tests change Settings1 either through the
 * options dialog or directly, then write log lines and read the file back. Restore reloads the
 * stored settings and reopens their log file afterwards, so changes made in one test do not carry
 * into the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Test_Bulk;
using Xunit;

namespace Tests
{
    public class OptionsTests
    {
        // The log file stays open for writing, so it is read with sharing
        static string ReadLog(string sFile)
        {
            // The log file is read with FileShare.ReadWrite so it can be read while the log writer
            // still holds it open for writing.
            using (StreamReader r = new StreamReader(new FileStream(sFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return r.ReadToEnd();
        }

        // Back to the stored settings and the log file they open
        static void Restore()
        {
            // Reload drops any setting changed in memory but not saved, and OpenLogFile then
            // reopens the log that the reloaded settings name.
            Settings1.Default.Reload();
            OptionsForm.OpenLogFile();
        }

        [Fact]
        public void GeneralOptionsAppendSendsLogLinesToTheFile()
        {
            string sFile = Path.GetTempFileName();
            PB507 main = TestUtil.NewMainForm();
            try
            {
                // Runs inside the dialog's modal loop: Log file page, Append with a name, OK
                main.BeginInvoke((Action)delegate
                {
                    MyOptions opt = Application.OpenForms.OfType<MyOptions>().First();
                    ((ListBox)opt.Controls["PageList"]).SelectedIndex = 1;
                    LogFileOption page = opt.Controls.OfType<LogFileOption>().First();
                    TestUtil.Field<RadioButton>(page, "LogFileAppend").Checked = true;
                    TestUtil.Field<TextBox>(page, "txtLogFile").Text = sFile;
                    ((Button)opt.Controls["OKButton"]).PerformClick();
                });
                TestUtil.Call(main, "generalOptionsToolStripMenuItem_Click", main, EventArgs.Empty);

                // Choosing Append in the dialog is stored as Log = 2.
                Assert.Equal(2, Settings1.Default.Log);
                main.AddItemToLog("Options test line.", false);
                Assert.Contains("Options test line.", ReadLog(sFile));
            }
            finally
            {
                Restore();
                main.Dispose();
                File.Delete(sFile);
            }
        }

        [Fact]
        public void LogFileStartsAnewWhenTheSizeLimitIsReached()
        {
            string sFile = Path.GetTempFileName();
            PB507 main = TestUtil.NewMainForm();
            try
            {
                // The file is filled with 20 × 1024 = 20,480 'x' bytes (each is one byte in UTF-8)
                // against a FileSize of 20, so the log opens already at its limit.
                File.WriteAllText(sFile, new string('x', 20 * 1024));
                Settings1.Default.Log = 2;
                Settings1.Default.LogFile = sFile;
                Settings1.Default.FileSizeOn = true;
                Settings1.Default.FileSize = 20;
                OptionsForm.OpenLogFile();

                main.AddItemToLog("After the limit.", false);

                string sText = ReadLog(sFile);
                // The old content is gone: the file now begins with ">> " rather than 'x', and the
                // new line follows.
                Assert.StartsWith(">> ", sText);
                Assert.Contains("After the limit.", sText);
            }
            finally
            {
                Restore();
                main.Dispose();
                File.Delete(sFile);
            }
        }

        [Fact]
        public void LogFilePageOpensWithNewChosenAndNoFileName()
        {
            // These settings are changed without Save, so Restore's Reload brings back the stored
            // values.
            Settings1.Default.Log = 1;
            Settings1.Default.LogFile = "";
            try
            {
                using (MyOptions opt = new MyOptions())
                {
                    opt.Show();
                    ((ListBox)opt.Controls["PageList"]).SelectedIndex = 1;
                    Application.DoEvents();
                    Assert.Equal("", TestUtil.Field<TextBox>(opt.Controls.OfType<LogFileOption>().First(), "txtLogFile").Text);
                    opt.Close();
                }
                // An empty name cannot be opened
                Assert.Null(OptionsForm.gLogStream);
            }
            finally
            {
                Restore();
            }
        }
    }
}
