using System;
using System.Windows.Forms;

namespace Test_Bulk
{
    static class Program
    {
        /// <summary>
        /// The main window. The instrument windows send their settings through its SendData.
        /// </summary>
        public static PB507 MainForm;

        /// <summary>
        /// The splash stays up while the main window is created, then closes before it runs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SplashForm mySplash = new SplashForm();
            mySplash.Show();
            mySplash.Refresh();

            MainForm = new PB507();

            mySplash.Close();
            Application.Run(MainForm);
        }
    }
}
