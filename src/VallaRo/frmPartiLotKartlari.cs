using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Batch/lot card definitions (frmAna menu, PARTI_LOT_KARTI permissions).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmPartiLotKartlari : Form
    {

        public frmPartiLotKartlari()
        {
            Text = "frmPartiLotKartlari";
        }
    }
}
