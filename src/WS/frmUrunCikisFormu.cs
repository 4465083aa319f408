using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Product exit form (frmAna menu).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmUrunCikisFormu : Form
    {

        public frmUrunCikisFormu()
        {
            Text = "frmUrunCikisFormu";
        }
    }
}
