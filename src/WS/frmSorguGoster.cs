using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Shows the SQL text the calling screen last ran (frmNorraNixPartiLotRezervasyon), read-only
    /// and selectable for copying.
    /// </summary>
    public class frmSorguGoster : Form
    {
        public static string sqlSrogu = "";

        TextBox txtSorgu = new TextBox();

        public frmSorguGoster()
        {
            Text = "Sorgu";
            ClientSize = new Size(800, 500);
            txtSorgu.Multiline = true;
            txtSorgu.ReadOnly = true;
            txtSorgu.ScrollBars = ScrollBars.Both;
            txtSorgu.WordWrap = false;
            txtSorgu.Font = new Font(FontFamily.GenericMonospace, 10F);
            txtSorgu.Dock = DockStyle.Fill;
            Controls.Add(txtSorgu);
            Load += delegate { txtSorgu.Text = sqlSrogu; };
        }
    }
}
