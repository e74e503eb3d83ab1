using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Test_Bulk
{
    /// <summary>
    /// Dialog hosting OptionsPage controls, one shown at a time, chosen from the list on the left.
    /// The pages write Settings1.Default as they change, so the dialog keeps no copy.
    /// </summary>
    public partial class OptionsForm : Form
    {
        // Log file stream, written by PB507.WriteLog
        public static StreamWriter gLogStream;

        List<OptionsPage> Pages = new List<OptionsPage>();
        int iActivePage = -1;

        public OptionsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the stream it had and opens Settings1.Default.LogFile as Log says: 0 nothing,
        /// 1 a new (emptied) file, 2 for appending. A file that cannot be opened leaves gLogStream
        /// null, which WriteLog reports.
        /// </summary>
        public static void OpenLogFile()
        {
            if (gLogStream != null)
                gLogStream.Close();
            gLogStream = null;

            try
            {
                if (Settings1.Default.Log != 0)
                    gLogStream = new StreamWriter(Settings1.Default.LogFile, Settings1.Default.Log == 2);
            }
            catch
            {
            }
        }

        protected void AddPage(string sName, OptionsPage page)
        {
            page.Location = new Point(97, 19);
            page.Visible = false;
            Controls.Add(page);
            Pages.Add(page);
            PageList.Items.Add(sName);
        }

        private void OptionsForm_Load(object sender, EventArgs e)
        {
            PageList.SelectedIndex = 0;
        }

        private void PageList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PageList.SelectedIndex == iActivePage)
                return;

            if (iActivePage >= 0)
            {
                // The page left can refuse (false); it stays shown and selected
                if (!Pages[iActivePage].OnKillActive())
                {
                    PageList.SelectedIndex = iActivePage;
                    return;
                }
                Pages[iActivePage].Hide();
            }
            iActivePage = PageList.SelectedIndex;
            Pages[iActivePage].Show();
            Pages[iActivePage].OnSetActive();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (Pages[iActivePage].OnKillActive())
                Close();
        }

        private void OptionsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reopen the log file with the settings as they now are
            OpenLogFile();
        }
    }
}
