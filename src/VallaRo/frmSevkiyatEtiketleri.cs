using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Shipping labels (frmAna menu, SEVKIYAT_ETIKETI_YAZDIRMA permission).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmSevkiyatEtiketleri : Form
    {

        public frmSevkiyatEtiketleri()
        {
            Text = "frmSevkiyatEtiketleri";
        }
    }
}
