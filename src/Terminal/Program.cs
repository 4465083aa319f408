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
            // Some terminal screens (frmTerminalMarketEtiketBasimi) reach SQL Server directly, with the
            // server program's connection string: line 1 of norveliaV17.ini, shipped beside this exe too.
            string ini = System.IO.Path.Combine(WS.frmServerGiris.bulunulanDirectory, "norveliaV17.ini");
            if (System.IO.File.Exists(ini)) WS.frmServerGiris.connString = System.IO.File.ReadAllLines(ini)[0].Trim();
            Application.Run(new WS.frmTerminalGiris());
        }
    }
}
