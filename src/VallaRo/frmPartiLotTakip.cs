using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Newly opened batch/lot cards (frmAna menu).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmPartiLotTakip : Form
    {
        public frmPartiLotTakip()
        {
            Text = "frmPartiLotTakip";
        }
    }
}
