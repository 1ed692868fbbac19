using System;
using System.Windows.Forms;

namespace QuateRio
{
    internal static class Program
    {
        /// <summary>
        /// The program starts at the splash form, which checks the licence, prepares the database
        /// and opens the main menu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmSplashNew());
        }
    }
}
