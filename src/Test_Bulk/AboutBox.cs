using System;
using System.Windows.Forms;

namespace Test_Bulk
{
    /// <summary>
    /// Help > About and a double-click on the logo: the program's name and version.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
