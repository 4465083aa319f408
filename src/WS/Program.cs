using System;
using System.Windows.Forms;

namespace WS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws an
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // The server login form is the main window, and closing it ends the application.
            Application.Run(new frmServerGiris());
        }
    }
}
