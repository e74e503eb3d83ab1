/*
 * Binds a log-file options page to Settings1.Default, which holds the log mode (0 none, 1 new, 2
 * append), the log file path and an optional size limit in kB. LogFileOption_Load copies the
 * settings into the controls, and from then on each control's change handler writes straight back
 * to the settings; this page has no separate save step. Because Load sets Checked and Text, those
 * handlers also fire while loading and rewrite the values just read.
 */
using System;
using System.Windows.Forms;

namespace Test_Bulk
{
    public partial class LogFileOption : OptionsPage
    {
        public LogFileOption()
        {
            InitializeComponent();
        }

        private void BrowseLogFile_Click(object sender, EventArgs e)
        {
            // On OK the chosen name goes to the setting and the text box; setting Text also fires
            // txtLogFile_TextChanged, which stores the same name again.
            if (this.sfdLogFile.ShowDialog(this) == DialogResult.OK)
            {
                Settings1.Default.LogFile = this.sfdLogFile.FileName;
                this.txtLogFile.Text = Settings1.Default.LogFile;
            }
        }

        private void LogFileOption_Load(object sender, EventArgs e)
        {
            // A Log value outside 0 to 2 checks no button and leaves FilenameBox in its designer
            // state.
            if (Settings1.Default.Log == 0)
            {
                LogFileNo.Checked = true;
                FilenameBox.Enabled = false;
            }
            else if (Settings1.Default.Log == 1)
            {
                LogFileNew.Checked = true;
                FilenameBox.Enabled = true;
                // GetFullPath throws on an empty path, so an empty LogFile stays empty. The text
                // change stores the absolute path back into the setting.
                txtLogFile.Text = Settings1.Default.LogFile == "" ? "" : System.IO.Path.GetFullPath(Settings1.Default.LogFile);
            }
            else if (Settings1.Default.Log == 2)
            {
                LogFileAppend.Checked = true;
                FilenameBox.Enabled = true;
                txtLogFile.Text = Settings1.Default.LogFile == "" ? "" : System.IO.Path.GetFullPath(Settings1.Default.LogFile);
            }

            // file size limit
            if (Settings1.Default.FileSizeOn == false)
            {
                // The controls are disabled here explicitly because an already unchecked box
                // raises no CheckedChanged, so FileSizeLimit_CheckedChanged would not run.
                FileSizeLimit.Checked = false;
                FileSize.Enabled = false;
                label1.Enabled = false;
                label2.Enabled = false;
            }
            else
            {
                FileSizeLimit.Checked = true;
                // Checking the box raises its handler, which enables the size field and both
                // labels.
                FileSize.Text = Settings1.Default.FileSize.ToString();
            }
        }

        private void LogFileNo_CheckedChanged(object sender, EventArgs e)
        {
            // The button losing its check also raises CheckedChanged, so only the newly checked
            // one writes the mode.
            if (LogFileNo.Checked)
            {
                //	LOG_FILE				0
                Settings1.Default.Log = 0;
                FilenameBox.Enabled = false;
            }
        }

        private void LogFileNew_CheckedChanged(object sender, EventArgs e)
        {
            if (LogFileNew.Checked)
            {
                //	LOG_FILE_NEW			1
                Settings1.Default.Log = 1;
                FilenameBox.Enabled = true;
            }
        }

        private void LogFileAppend_CheckedChanged(object sender, EventArgs e)
        {
            if (LogFileAppend.Checked)
            {
                //	LOG_FILE_APPEND			2
                Settings1.Default.Log = 2;
                FilenameBox.Enabled = true;
            }
        }

        private void txtLogFile_TextChanged(object sender, EventArgs e)
        {
            Settings1.Default.LogFile = txtLogFile.Text;
        }

        private void FileSizeLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (FileSizeLimit.Checked)
            {
                Settings1.Default.FileSizeOn = true;
                FileSize.Enabled = true;
                label1.Enabled = true;
                label2.Enabled = true;
            }
            else
            {
                Settings1.Default.FileSizeOn = false;
                FileSize.Enabled = false;
                label1.Enabled = false;
                label2.Enabled = false;
            }

        }

        private void FileSize_TextChanged(object sender, EventArgs e)
        {
            Int64 nSize;
            bool bResult;

            // Text that does not parse, or a number outside 20 to 200000, leaves the stored
            // FileSize unchanged: "15" or "250000" keeps the previous value, while "500" stores
            // 500.
            bResult = Int64.TryParse(FileSize.Text, out nSize);
            if (bResult == true)
            {
                if (nSize >= 20 && nSize <= 200000)
                    Settings1.Default.FileSize = nSize;
            }
        }

    }

}
