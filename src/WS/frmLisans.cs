using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Licence window (frmAna.LisansYukle).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmLisans : Form
    {

        public frmLisans()
        {
            Text = "frmLisans";
        }
    }
}
