using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Web service site update (frmAna menu).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class WebServiceGuncelleme : Form
    {

        public WebServiceGuncelleme()
        {
            Text = "WebServiceGuncelleme";
        }
    }
}
