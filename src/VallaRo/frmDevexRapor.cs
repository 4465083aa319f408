using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Address report (frmAna menu, permission ADRES_RAPOR).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmDevexRapor : Form
    {

        public frmDevexRapor()
        {
            Text = "frmDevexRapor";
        }
    }
}
