using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// The "Ana" page of the boss report (frmPatronRaporu puts it in its right-hand panel). It
    /// shows the period frmPatronRaporu stored before building it. Nothing in this project shows
    /// what else the page held.
    /// </summary>
    public class AnaRapor : UserControl
    {
        private Label lblDonem;

        public AnaRapor()
        {
            lblDonem = new Label();
            lblDonem.Dock = DockStyle.Top;
            lblDonem.Height = 30;
            lblDonem.Text = frmPatronRaporu.BaslangicTarihi.ToShortDateString() + " - " + frmPatronRaporu.BitisTarihi.ToShortDateString();
            Controls.Add(lblDonem);
            Dock = DockStyle.Fill;
        }
    }
}
