using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Company licence check (frmAna menu).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmLisansKontrol : Form
    {

        public frmLisansKontrol()
        {
            Text = "frmLisansKontrol";
        }
    }
}
