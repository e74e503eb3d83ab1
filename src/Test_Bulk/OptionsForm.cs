// TEMPORARY SKELETON (coordinator): replaced by the real dialog.
using System.IO;
using System.Windows.Forms;

namespace Test_Bulk
{
    public class OptionsForm : Form
    {
        public static StreamWriter gLogStream;
        public static void OpenLogFile() { }
    }
    public class MyOptions : OptionsForm { }
}
