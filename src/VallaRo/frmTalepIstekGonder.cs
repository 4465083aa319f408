using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Send a request or support ticket (frmAna menu).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmTalepIstekGonder : Form
    {

        public frmTalepIstekGonder()
        {
            Text = "frmTalepIstekGonder";
        }
    }
}
