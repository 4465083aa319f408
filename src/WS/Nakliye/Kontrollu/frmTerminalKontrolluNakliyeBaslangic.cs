/*
 * Loads an inter-depot order from the web service and lists its lines, then hands it to
 * frmTerminalKontrolluDepolarArasiNakliye. SiparisGetir and the continue button share cikisDepo
 * and girisDepo: the first fills them from the order, and the second refuses to go on while they
 * are empty. The order of calls matters. Load checks the connection and sets ws.Url before any
 * lookup. The button writes every static field of the transfer screen before it creates that
 * screen. After the modal dialog closes, the order is read again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS.Nakliye.Kontrollu
{
    /// <summary>
    /// Start of a controlled inter-depot transport: the user gives the inter-depot order (series
    /// and number), its lines are shown (DepolarArasiSiparisGetir), and the controlled transfer
    /// screen frmTerminalKontrolluDepolarArasiNakliye is opened for it with the order's exit and
    /// entry depots, the way frmTerminalGelenKontrolluNakliyeBaslangic opens its own screen.
    /// </summary>
    public class frmTerminalKontrolluNakliyeBaslangic : Form
    {
        /// <summary>
        /// Protected, so subclasses use the same proxy. Its Url is only set in Load, so every
        /// service call relies on Load having run first.
        /// </summary>
        protected WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        TextBox txtEvrakSeri = new TextBox();
        TextBox txtEvrakSira = new TextBox();
        Button btnGetir = new Button();
        ListView lvListe = new ListView();
        Button btnSecveDevamEt = new Button();
        Button btnKapat = new Button();
        /// <summary>
        /// Both hold the depots of the last row SiparisGetir read. An empty cikisDepo means no
        /// order is loaded, and btnSecveDevamEt_Click uses it as its guard.
        /// </summary>
        string cikisDepo = "", girisDepo = "";

        /// <summary>Document type of the movement: 17 transport, 2 plain inter-depot shipment.</summary>
        protected virtual int EvrakTip { get { return 17; } }

        /// <summary>
        /// Builds the whole screen in code with absolute pixel bounds inside the 480 x 520 client
        /// area.
        /// </summary>
        public frmTerminalKontrolluNakliyeBaslangic()
        {
            Text = "KONTROLLÜ NAKLİYE";
            ClientSize = new Size(480, 520);
            Font = new Font("Tahoma", 10F);
            Label lblSiparisSeri = new Label(); lblSiparisSeri.Text = "Sipariş Seri"; lblSiparisSeri.SetBounds(8, 12, 100, 24);
            txtEvrakSeri.SetBounds(110, 8, 120, 28);
            Label lblSiparisSira = new Label(); lblSiparisSira.Text = "Sıra"; lblSiparisSira.SetBounds(240, 12, 40, 24);
            txtEvrakSira.SetBounds(285, 8, 80, 28);
            btnGetir.Text = "Getir"; btnGetir.SetBounds(372, 7, 98, 30);
            lvListe.SetBounds(8, 46, 462, 410);
            lvListe.View = View.Details;
            lvListe.FullRowSelect = true;
            // Four columns of 110 px take 440 px, which fits inside the 462 px list.
            foreach (string kolon in new string[] { "Stok Kodu", "Stok Adı", "Miktar", "Teslim" })
                lvListe.Columns.Add(kolon, 110);
            btnSecveDevamEt.Text = "Seç ve Devam Et"; btnSecveDevamEt.SetBounds(8, 470, 220, 40);
            btnKapat.Text = "Kapat"; btnKapat.SetBounds(350, 470, 120, 40);
            Controls.AddRange(new Control[] { lblSiparisSeri, txtEvrakSeri, lblSiparisSira, txtEvrakSira, btnGetir, lvListe, btnSecveDevamEt, btnKapat });
            Load += new EventHandler(frmTerminalKontrolluNakliyeBaslangic_Load);
            btnGetir.Click += delegate { SiparisGetir(); };
            // Only Enter in the sequence box starts a lookup; Enter in the series box does
            // nothing.
            txtEvrakSira.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) SiparisGetir(); };
            btnSecveDevamEt.Click += new EventHandler(btnSecveDevamEt_Click);
            btnKapat.Click += delegate { Close(); };
        }

        /// <summary>
        /// The return after Close keeps a form that is already closing from setting ws.Url and
        /// focus.
        /// </summary>
        private void frmTerminalKontrolluNakliyeBaslangic_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;
            txtEvrakSeri.Focus();
        }

        /// <summary>
        /// The list and both depots are cleared before anything else. A failed, empty or skipped
        /// lookup therefore leaves no depots from the previous order that would let the continue
        /// button proceed.
        /// </summary>
        private void SiparisGetir()
        {
            lvListe.Items.Clear();
            cikisDepo = "";
            girisDepo = "";
            // An empty sequence returns silently with an empty list; an empty series is still
            // sent.
            if (txtEvrakSira.Text == "") return;
            DataSet ds = ws.DepolarArasiSiparisGetir(txtEvrakSeri.Text, txtEvrakSira.Text);
            // This guards against a DataSet that has no tables, which would otherwise throw on
            // Tables[0].
            DataTable dt = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (dt == null || dt.Rows.Count == 0)
            {
                MessageBox.Show("Depolar arası sipariş bulunamadı.");
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Reading a field of a deleted DataRow throws DeletedRowInaccessibleException, so
                // such rows are skipped.
                if (dr.RowState == DataRowState.Deleted) continue;
                ListViewItem lvi = new ListViewItem(dr["ssip_stok_kod"].ToString());
                lvi.SubItems.Add(dr["sto_isim"].ToString());
                lvi.SubItems.Add(dr["ssip_miktar"].ToString());
                lvi.SubItems.Add(dr["ssip_teslim_miktar"].ToString());
                lvListe.Items.Add(lvi);
                // Each row overwrites the depots, so the last row wins. For example, rows going
                // 1→2 and then 1→3 leave cikisDepo "1" and girisDepo "3".
                cikisDepo = dr["ssip_cikdepo"].ToString();
                girisDepo = dr["ssip_girdepo"].ToString();
            }
        }

        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            // This also covers a lookup that found no order, because SiparisGetir leaves the
            // depots empty.
            if (lvListe.Items.Count == 0 || cikisDepo == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            // The transfer screen selects its source combo from gelenHedefDepo and its final-depot
            // combo from gelenKaynakDepo, so the order's exit depot goes to the first.
            frmTerminalKontrolluDepolarArasiNakliye.gelenEvrakSeri = txtEvrakSeri.Text;
            frmTerminalKontrolluDepolarArasiNakliye.gelenEvrakSira = txtEvrakSira.Text;
            frmTerminalKontrolluDepolarArasiNakliye.gelenHedefDepo = cikisDepo;
            frmTerminalKontrolluDepolarArasiNakliye.gelenKaynakDepo = girisDepo;
            // Type, kind and normal/return are fixed values here. Only gelenEvrakTip varies,
            // through the virtual EvrakTip (17 unless a subclass overrides it).
            frmTerminalKontrolluDepolarArasiNakliye.gelenTip = 2;
            frmTerminalKontrolluDepolarArasiNakliye.gelenCins = 6;
            frmTerminalKontrolluDepolarArasiNakliye.gelenNormalIade = 0;
            frmTerminalKontrolluDepolarArasiNakliye.gelenEvrakTip = EvrakTip;
            frmTerminalKontrolluDepolarArasiNakliye.gelenDisTicaretTuru = 0;
            frmTerminalKontrolluDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
            frmTerminalKontrolluDepolarArasiNakliye.normalIade = "NORMAL";
            frmTerminalKontrolluDepolarArasiNakliye.girisCikisTipi = "GC";
            // The fields are static, so they keep these values after the dialog closes until the
            // next assignment.
            frmTerminalKontrolluDepolarArasiNakliye frm = new frmTerminalKontrolluDepolarArasiNakliye();
            frm.ShowDialog();
            // Reading the order again refreshes the Teslim column after the transfer screen
            // closes. It uses the same series and sequence text.
            SiparisGetir();
        }
    }
}
