using System;
using System.Windows.Forms;

namespace Terminal
{
    static class Program
    {
        /// <summary>
        /// The handheld terminal's entry point: the terminal login is the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new WS.frmTerminalGiris());
        }
    }
}
