using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Android web API site update (frmAna menu).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class WebServiceGuncellemeApi : Form
    {

        public WebServiceGuncellemeApi()
        {
            Text = "WebServiceGuncellemeApi";
        }
    }
}
