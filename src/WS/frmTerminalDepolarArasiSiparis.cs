using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Inter-depot order entry (terminal menu, depot list DEPOLARARASISIPARIS).
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmTerminalDepolarArasiSiparis : Form
    {

        public frmTerminalDepolarArasiSiparis()
        {
            Text = "frmTerminalDepolarArasiSiparis";
        }
    }
}
