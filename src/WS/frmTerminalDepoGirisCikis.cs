using System;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Depot entry/exit slips and consumption (sarf) slips. The menu sets the static block of
    /// frmTerminalIrsaliyeETicaret (gelenCins 10/11/5, gelenEvrakTip 12/0, "G"/"C"), which enters
    /// the lines of a stock movement document of exactly that kind; like every slip of that screen,
    /// it is booked against the account typed into its customer field. baslikYazisi gives the
    /// window title, as in frmTerminalStokVirman.
    /// </summary>
    public class frmTerminalDepoGirisCikis : frmTerminalIrsaliyeETicaret
    {
        public static string baslikYazisi = "";

        public frmTerminalDepoGirisCikis()
        {
            this.Load += new EventHandler(frmTerminalDepoGirisCikis_Load);
            this.Closed += new EventHandler(frmTerminalDepoGirisCikis_Closed);
        }

        private void frmTerminalDepoGirisCikis_Load(object sender, EventArgs e)
        {
            this.Text = baslikYazisi != "" ? baslikYazisi : evrakTipi;
        }

        private void frmTerminalDepoGirisCikis_Closed(object sender, EventArgs e)
        {
            // Only the consumption buttons set a title, so it is cleared for the next slip.
            baslikYazisi = "";
        }
    }
}
