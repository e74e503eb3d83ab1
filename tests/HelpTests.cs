/*
 * Checks the Help menu. The About box is shown modally, so a timer closes it from inside the
 * dialog's loop. Help content is checked by putting a script in place of the help viewer; the
 * script records the arguments it was started with in a temp file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Test_Bulk;
using Xunit;

namespace Tests
{
    public class HelpTests
    {
        [Fact]
        public void AboutBoxOpensFromTheHelpMenuAndOkClosesIt()
        {
            PB507 main = TestUtil.NewMainForm();
            string sSeen = null;
            Timer tmClose = new Timer();
            tmClose.Interval = 50;
            // The ticks run inside ShowDialog's modal loop. The timer is stopped before OK is
            // clicked so the script acts only once. sSeen stays null if no AboutBox ever opens.
            tmClose.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is AboutBox)
                    {
                        tmClose.Stop();
                        sSeen = TestUtil.Field<Label>(f, "VersionLabel").Text;
                        TestUtil.Field<Button>(f, "OKButton").PerformClick();
                        return;
                    }
            };
            try
            {
                tmClose.Start();
                // ShowDialog returns only once OK has closed the box
                TestUtil.Call(main, "aboutToolStripMenuItem_Click", main, EventArgs.Empty);
                Assert.Equal("Version 1.0.0.0/09.2012.", sSeen);
            }
            finally
            {
                tmClose.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void HelpContentHandsTheCompiledHelpFileToTheViewer()
        {
            string sDir = Path.GetDirectoryName(typeof(PB507).Assembly.Location);
            string sArgs = Path.Combine(Path.GetTempPath(), "pb507-viewer-args");
            string sViewer = Path.Combine(Path.GetTempPath(), "pb507-viewer.sh");
            // A leftover args file could satisfy the wait below, so it is removed first. The
            // script writes its arguments into that file.
            File.Delete(sArgs);
            File.WriteAllText(sViewer, "#!/bin/sh\necho \"$@\" > " + sArgs + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + sViewer).WaitForExit();

            string sOldDir = Environment.CurrentDirectory;
            PB507 main = TestUtil.NewMainForm();
            try
            {
                // The start command runs the program from the exe's folder
                Environment.CurrentDirectory = sDir;
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", sViewer);
                TestUtil.Call(main, "helpContentToolStripMenuItem_Click", main, EventArgs.Empty);

                // The viewer runs as a separate process, so the test pumps for up to 5 s until the
                // file has content.
                Assert.True(TestUtil.Pump(() => File.Exists(sArgs) && new FileInfo(sArgs).Length > 0));
                string sFile = File.ReadAllText(sArgs).Trim();
                Assert.Equal("pbhelp.chm", Path.GetFileName(sFile));
                // A relative name is resolved against the exe's folder, and the help file must be
                // a non-empty file there.
                Assert.True(new FileInfo(Path.Combine(sDir, sFile)).Length > 0);
            }
            finally
            {
                Environment.CurrentDirectory = sOldDir;
                main.Dispose();
            }
        }
    }
}
