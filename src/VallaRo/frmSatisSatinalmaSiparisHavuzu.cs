using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Sales/purchase order pool (frmAna menu).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmSatisSatinalmaSiparisHavuzu : Form
    {

        public frmSatisSatinalmaSiparisHavuzu()
        {
            Text = "frmSatisSatinalmaSiparisHavuzu";
        }
    }
}
