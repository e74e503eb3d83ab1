/*
 * Drives the firmware upgrade wizard through its pages. The first test scripts the modal wizard
 * from a timer: it picks a random image file, runs the update and checks that the image lands in
 * the flash file at the application start address. The second test checks that Next with no file
 * name shows an error and stays on the file page. Each test gets its own temp files and flash file
 * location, and Dispose puts the shared wizard statics back to empty.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SMS.Windows.Forms;
using Test_Bulk;
using WizardTest;
using Xunit;

namespace Tests
{
    public class WizardTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own temp files and
        /// its own constructor and Dispose call.
        /// </summary>
        private string flashFile = Path.GetTempFileName();
        private string binFile = Path.GetTempFileName();

        public WizardTests()
        {
            // The lmdfu stand-in keeps its flash in this file.
            Environment.SetEnvironmentVariable("LMDFU_FLASH_FILE", flashFile);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("LMDFU_FLASH_FILE", null);
            // These static byte arrays are shared by all wizard instances, so they are emptied for
            // the next test.
            WizardForm.cpString = WizardForm.cmString = WizardForm.csString = new byte[0];
            File.Delete(flashFile);
            File.Delete(binFile);
        }

        [Fact]
        public void FirmwareUpgradeWritesTheFileAtTheAppStartAddress()
        {
            byte[] image = new byte[5000];
            // The fixed seed 7 gives the same 5000-byte image on every run.
            new Random(7).NextBytes(image);
            File.WriteAllBytes(binFile, image);
            PB507 main = TestUtil.NewMainForm();
            Timer script = new Timer();
            Exception failure = null;
            // Tools > Firmware upgrade shows the wizard modally; the script runs inside its loop.
            script.Tick += delegate
            {
                // The timer is stopped first so the script runs only once, inside the loop of the
                // wizard's ShowDialog.
                script.Stop();
                MyWizardForm wiz = Application.OpenForms.OfType<MyWizardForm>().Single();
                try
                {
                    Button next = (Button)wiz.Controls["nextButton"];
                    Button finish = (Button)wiz.Controls["finishButton"];
                    next.PerformClick();
                    wiz.Controls.OfType<SecondPage>().Single().DFUFile.Text = binFile;
                    next.PerformClick();
                    FourthPage fourth = wiz.Controls.OfType<FourthPage>().Single();
                    Assert.True(fourth.Visible);
                    tLMDFUParams sParams = new tLMDFUParams();
                    // The application start address is read from the wizard's own parameters and
                    // used below as the offset into the flash file.
                    FourthPage.LMDFUParamsGet(wiz.hHandle, ref sParams);

                    Label status = TestUtil.Field<Label>(fourth, "lbStatusState");
                    var shown = new System.Collections.Generic.List<string>();
                    // Each status text is recorded, so the test can check the order in which the
                    // statuses appeared as well as the final one.
                    status.TextChanged += delegate { shown.Add(status.Text); };

                    fourth.UpdateDFU.PerformClick();
                    // The update may take a while, so the wait is raised to 10 s. Finish becomes
                    // enabled when the update is done.
                    Assert.True(TestUtil.Pump(() => finish.Enabled, 10000));
                    Assert.Equal(new[] { "Updating PB-507 Firmware...", "Verifying PB-507 Firmware...", "PB-507 Firmware Update Complete." }, shown);
                    byte[] flash = File.ReadAllBytes(flashFile);
                    Assert.Equal(image, flash.Skip((int)sParams.ulAppStartAddr).Take(image.Length).ToArray());
                    finish.PerformClick();
                }
                catch (Exception e)
                {
                    // An exception is stored and the wizard is closed so that ShowDialog returns.
                    // The exception is then rethrown after the menu call, where it fails the test.
                    failure = e;
                    wiz.Close();
                }
            };
            try
            {
                script.Start();
                TestUtil.Call(main, "firmwareUpgradeToolStripMenuItem_Click", main, EventArgs.Empty);
                if (failure != null)
                    throw failure;
            }
            finally
            {
                script.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void EmptyFileNameKeepsTheWizardOnTheFilePage()
        {
            MyWizardForm wiz = new MyWizardForm();
            Timer closeMessage = new Timer { Interval = 200 };
            string message = null;
            closeMessage.Tick += delegate
            {
                // The wizard was opened with Show and is not modal, so the first modal form found
                // is the error box that the second Next raises.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box != null)
                {
                    message = box.Text;
                    box.Close();
                }
            };
            try
            {
                wiz.Show();
                Button next = (Button)wiz.Controls["nextButton"];
                next.PerformClick();
                closeMessage.Start();
                // The file name is still empty at this point, so this Next must refuse to leave
                // the page.
                next.PerformClick();

                Assert.Equal("Error Message", message);
                Assert.True(wiz.Controls.OfType<SecondPage>().Single().Visible);
                Assert.Null(wiz.mDFUFileStream);
            }
            finally
            {
                closeMessage.Dispose();
                wiz.Dispose();
            }
        }
    }
}
