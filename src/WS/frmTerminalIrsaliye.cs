using System;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Purchase/sales dispatch note entry (and returns): the same screen as
    /// frmTerminalIrsaliyeETicaret, which declares the static block the menu sets (gelenTip,
    /// gelenCins, gelenEvrakTip, gelenNormalIade, gelenDisTicaretTuru, evrakTipi, normalIade,
    /// girisCikisTipi); set through this name they are the base class's own fields.
    /// sth_evrakno_seri/sira are set by frmTerminalIrsaliyeListesi to open an existing note.
    /// </summary>
    public class frmTerminalIrsaliye : frmTerminalIrsaliyeETicaret
    {
        public static string sth_evrakno_seri = "";
        public static string sth_evrakno_sira = "";

        public frmTerminalIrsaliye()
        {
            this.Load += new EventHandler(frmTerminalIrsaliye_Load);
            this.Closed += new EventHandler(frmTerminalIrsaliye_Closed);
        }

        /// <summary>
        /// Runs after the base Load, which proposes a new document number. When a note was chosen
        /// from the list, its series and number replace that proposal and the line list opens.
        /// </summary>
        private void frmTerminalIrsaliye_Load(object sender, EventArgs e)
        {
            if (IsDisposed || sth_evrakno_seri == "" || sth_evrakno_sira == "") return;

            Control[] seri = Controls.Find("txtEvrakSeri", true);
            Control[] sira = Controls.Find("txtEvrakSira", true);
            Control[] sekme = Controls.Find("tabControl1", true);
            if (seri.Length == 0 || sira.Length == 0) return;

            // Focus leaves the series box (where the base Load put it) before the chosen note is written: its LostFocus
            // proposes the series' next free number, which would replace the chosen one.
            if (sekme.Length > 0) sekme[0].Focus();
            seri[0].Text = sth_evrakno_seri;
            sira[0].Text = sth_evrakno_sira;
            yeniEvrakmi = false;
            // The line tab loads the lines of the document now in the header fields.
            if (sekme.Length > 0 && sekme[0] is TabControl && ((TabControl)sekme[0]).TabCount > 2)
                ((TabControl)sekme[0]).SelectedIndex = 2;
        }

        private void frmTerminalIrsaliye_Closed(object sender, EventArgs e)
        {
            sth_evrakno_seri = "";
            sth_evrakno_sira = "";
        }
    }
}
