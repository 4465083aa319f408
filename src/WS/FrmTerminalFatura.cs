using System;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Wholesale/retail sales invoice entry from the terminal. The menu sets the same static
    /// block as for the dispatch notes (gelenEvrakTip 4, evrakTipi "SATISFATURASI"), and
    /// frmTerminalIrsaliyeETicaret writes the lines with exactly those values, so it is the
    /// same screen; the statics set through this name are the base class's own fields.
    /// </summary>
    public class FrmTerminalFatura : frmTerminalIrsaliyeETicaret
    {
        public FrmTerminalFatura()
        {
            this.Load += new EventHandler(FrmTerminalFatura_Load);
        }

        private void FrmTerminalFatura_Load(object sender, EventArgs e)
        {
            this.Text = evrakTipi;
        }
    }
}
