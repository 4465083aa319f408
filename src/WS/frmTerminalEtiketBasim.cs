/*
 * Builds a label print screen in code and writes label lines for one label document through the
 * web service. The first tab holds the depot, document number, date, template and printer. The
 * second tab reads a stock by barcode or code, then takes batch, lot or serial as the stock's
 * tracking value requires, plus quantity, label count and expiry date. The third tab lists the
 * document's lines and deletes the selected one. The depot drives both barcode lookups and the
 * printer list, and a stock lookup sets sto_detay_takip and stokBulundumu, which btnEkle_Click
 * checks before saving.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Terminal label print document: the terminal side of frmEtiketBasim. A label document
    /// (number from SonEtiketEvrakNo) collects lines of stock, batch/lot or serial, quantity and
    /// label count; each line is written to MBTETIKETLER through EtiketKaydet with the chosen
    /// template and printer, and the server's label timer prints it.
    /// </summary>
    public class frmTerminalEtiketBasim : Form
    {
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// The tracking value of the last found stock. 1 needs the batch box, 2 needs batch and
        /// lot, and 3 needs the serial box; any other value needs none of them.
        /// </summary>
        public int sto_detay_takip = 0;
        public bool stokBulundumu = false;
        /// <summary>
        /// The ID of the selected list row, or 0 when there is none. Every list reload resets it,
        /// so a stale ID cannot be deleted.
        /// </summary>
        int secilenSatirID = 0;

        TabControl tabControl1 = new TabControl();
        ComboBox cmbDepo = new ComboBox();
        TextBox txtEvrakSira = new TextBox();
        DateTimePicker dtEvrakTarihi = new DateTimePicker();
        ComboBox cmbEtiketTipi = new ComboBox();
        ComboBox cmbYazicilar = new ComboBox();
        TextBox txtBarkod = new TextBox();
        TextBox txtStokKodu = new TextBox();
        Label lblStokAdi = new Label();
        Label lblBirimAdi = new Label();
        TextBox txtPartiKodu = new TextBox();
        TextBox txtLotNo = new TextBox();
        TextBox txtSeri = new TextBox();
        TextBox txtMiktar = new TextBox();
        TextBox txtEtiketMiktari = new TextBox();
        DateTimePicker dtpSKT = new DateTimePicker();
        Button btnEkle = new Button();
        Button btnYeniEvrak = new Button();
        Button btnSatirSil = new Button();
        Button btnKapat = new Button();
        ListView lvListe = new ListView();

        public frmTerminalEtiketBasim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the three tabs and wires all events in code. The unit label reuses y - 32 to
        /// sit beside the quantity row: a row started at y=200 leaves y at 234, so the label top is
        /// 202. Switching to the list tab (index 2) reloads the lines.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "ETİKET BASIM";
            ClientSize = new Size(480, 560);
            Font = new Font("Tahoma", 10F);
            tabControl1.Dock = DockStyle.Fill;
            TabPage tabEvrak = new TabPage("Evrak");
            TabPage tabIslem = new TabPage("İşlem");
            TabPage tabListe = new TabPage("Liste");
            tabControl1.TabPages.AddRange(new TabPage[] { tabEvrak, tabIslem, tabListe });

            int y = 10;
            Satir(tabEvrak, "Depo", cmbDepo, ref y);
            Satir(tabEvrak, "Evrak No", txtEvrakSira, ref y);
            Satir(tabEvrak, "Tarih", dtEvrakTarihi, ref y);
            Satir(tabEvrak, "Etiket Tipi", cmbEtiketTipi, ref y);
            Satir(tabEvrak, "Yazıcı", cmbYazicilar, ref y);
            cmbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEtiketTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            btnYeniEvrak.Text = "Yeni Evrak";
            btnYeniEvrak.SetBounds(120, y, 150, 32);
            tabEvrak.Controls.Add(btnYeniEvrak);
            btnKapat.Text = "Kapat";
            btnKapat.SetBounds(280, y, 120, 32);
            tabEvrak.Controls.Add(btnKapat);

            y = 10;
            Satir(tabIslem, "Barkod", txtBarkod, ref y);
            Satir(tabIslem, "Stok Kodu", txtStokKodu, ref y);
            lblStokAdi.SetBounds(10, y, 450, 24); tabIslem.Controls.Add(lblStokAdi); y += 30;
            Satir(tabIslem, "Parti Kodu", txtPartiKodu, ref y);
            Satir(tabIslem, "Lot No", txtLotNo, ref y);
            Satir(tabIslem, "Seri No", txtSeri, ref y);
            Satir(tabIslem, "Miktar", txtMiktar, ref y);
            lblBirimAdi.SetBounds(400, y - 32, 70, 24); tabIslem.Controls.Add(lblBirimAdi);
            Satir(tabIslem, "Etiket Adedi", txtEtiketMiktari, ref y);
            Satir(tabIslem, "S.K.T.", dtpSKT, ref y);
            btnEkle.Text = "Ekle";
            btnEkle.SetBounds(120, y, 150, 36);
            tabIslem.Controls.Add(btnEkle);

            lvListe.View = View.Details;
            lvListe.FullRowSelect = true;
            lvListe.SetBounds(5, 5, 460, 440);
            foreach (string kolon in new string[] { "ID", "Stok Kodu", "Stok Adı", "Miktar", "Etiket", "Parti", "Lot", "Seri", "Şablon" })
                lvListe.Columns.Add(kolon, 80);
            tabListe.Controls.Add(lvListe);
            btnSatirSil.Text = "Satırı Sil";
            btnSatirSil.SetBounds(5, 450, 150, 36);
            tabListe.Controls.Add(btnSatirSil);

            Controls.Add(tabControl1);

            Load += new EventHandler(frmTerminalEtiketBasim_Load);
            cmbDepo.SelectedIndexChanged += new EventHandler(cmbDepo_SelectedIndexChanged);
            txtEvrakSira.Leave += new EventHandler(txtEvrakSira_Leave);
            txtBarkod.KeyDown += new KeyEventHandler(txtBarkod_KeyDown);
            txtStokKodu.KeyDown += new KeyEventHandler(txtStokKodu_KeyDown);
            btnEkle.Click += new EventHandler(btnEkle_Click);
            btnYeniEvrak.Click += new EventHandler(btnYeniEvrak_Click);
            btnSatirSil.Click += new EventHandler(btnSatirSil_Click);
            btnKapat.Click += delegate { Close(); };
            lvListe.SelectedIndexChanged += new EventHandler(lvListe_SelectedIndexChanged);
            tabControl1.SelectedIndexChanged += delegate { if (tabControl1.SelectedIndex == 2) EvrakDetayYukle(); };
        }

        /// <summary>
        /// Places a label at x 10 and the control at x 120, 270 wide, then advances y by 34.
        /// Starting at 10, rows fall at 10, 44 and 78.
        /// </summary>
        private static void Satir(Control sayfa, string baslik, Control kontrol, ref int y)
        {
            Label lbl = new Label();
            lbl.Text = baslik;
            lbl.SetBounds(10, y + 4, 105, 24);
            kontrol.SetBounds(120, y, 270, 28);
            sayfa.Controls.Add(lbl);
            sayfa.Controls.Add(kontrol);
            y += 34;
        }

        private void frmTerminalEtiketBasim_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;
            txtEtiketMiktari.Text = "1";
            dtEvrakTarihi.Value = DateTime.Today;
            // Selecting the depot here already fires cmbDepo_SelectedIndexChanged, which sets the
            // depot number and loads printers. The Yazicilar call below then loads them again for
            // the same depot.
            DepolariYukle();
            EtiketTipleri();
            Yazicilar();
            // The new document number is one more than the service's last label document number,
            // so a last of 41 gives 42.
            txtEvrakSira.Text = (ws.SonEtiketEvrakNo() + 1).ToString();
            EvrakDetayYukle();
        }

        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // Matches the default depot by its number plus ";" prefix, so depot 1 does not
                // match "12;...".
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0 && cmbDepo.Items.Count > 0) cmbDepo.SelectedIndex = 0;
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int no;
            // An item without a numeric prefix keeps the previous depot number. The printers
            // reload on every change.
            if (int.TryParse(cmbDepo.Text.Split(';')[0], out no)) islemYapilanDepoNo = no;
            Yazicilar();
        }

        /// <summary>The template list of frmEtiketBasim: the built-in labels switched on in the parameters, then the stored templates.</summary>
        private void EtiketTipleri()
        {
            cmbEtiketTipi.Items.Clear();
            foreach (string sablon in new string[] { "BuyukEtiket", "DagiticiEtiket", "KucukEtiket", "UrunEtiketiPartiLotlu", "RafEtiketi", "RafEtiketiDik", "Etiket4lu", "Etiket5li" })
            {
                // A built-in template is listed only when its parameter, read with the default
                // "-1", equals "E".
                if (ws.parametreDegerOku(sablon, "-1") == "E") cmbEtiketTipi.Items.Add(sablon);
            }
            DataSet ds = ws.EtiketSablonlari();
            DataTable dt = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                        cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }

        private void Yazicilar()
        {
            cmbYazicilar.Items.Clear();
            // Lists the label printers for the current depot. If the list is empty nothing is
            // selected, and btnEkle_Click stops at the printer check.
            DataSet ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dt = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted) cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            // The user's default label printer is chosen when it is listed; otherwise the first
            // printer is.
            int varsayilan = cmbYazicilar.Items.IndexOf(frmTerminalGiris.kullaniciVarsayilanEtiketYazici);
            if (varsayilan >= 0) cmbYazicilar.SelectedIndex = varsayilan;
            else if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;
        }

        private void txtEvrakSira_Leave(object sender, EventArgs e)
        {
            // Leaving the number box reloads the lines, so typing an existing number shows that
            // document.
            EvrakDetayYukle();
        }

        private void btnYeniEvrak_Click(object sender, EventArgs e)
        {
            txtEvrakSira.Text = (ws.SonEtiketEvrakNo() + 1).ToString();
            EvrakDetayYukle();
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtBarkod.Text != "") StokBilgileriniYukle("BARKOD", txtBarkod.Text);
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtStokKodu.Text != "") StokBilgileriniYukle("STOK", txtStokKodu.Text);
        }

        private void StokBilgileriniYukle(string tipi, string stokKoduYadaBarkodu)
        {
            stokBulundumu = false;
            // Barcode lookups pass the current depot, but code lookups do not.
            DataSet ds = tipi == "BARKOD" ? ws.BarkodtanStokGetir(stokKoduYadaBarkodu, islemYapilanDepoNo) : ws.StokGetir(stokKoduYadaBarkodu);
            DataTable dt = ds.Tables[tipi == "BARKOD" ? "BARKOD_TANIMLARI" : "STOKLAR"];
            TextBox kutu = tipi == "BARKOD" ? txtBarkod : txtStokKodu;
            if (dt == null || dt.Rows.Count == 0)
            {
                kutu.BackColor = Color.Red;
                kutu.SelectAll();
                kutu.Focus();
                return;
            }
            DataRow dr = dt.Rows[0];
            kutu.BackColor = Color.LightGreen;
            stokBulundumu = true;
            txtStokKodu.Text = dr["sto_kod"].ToString();
            lblStokAdi.Text = dr["sto_isim"].ToString();
            // The unit name always comes from sto_birim1_ad, whatever barcode was read.
            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
            // An empty or non-numeric value gives 0, which disables all three detail boxes below.
            int.TryParse(dr["sto_detay_takip"].ToString(), out sto_detay_takip);
            txtPartiKodu.Enabled = sto_detay_takip == 1 || sto_detay_takip == 2;
            txtLotNo.Enabled = sto_detay_takip == 2;
            txtSeri.Enabled = sto_detay_takip == 3;
            // A quantity is only defaulted to "1" when the box is empty, so a typed quantity
            // survives a new scan.
            if (txtMiktar.Text == "") txtMiktar.Text = "1";
            (txtPartiKodu.Enabled ? txtPartiKodu : txtMiktar).Focus();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Checks run in order, and each failure marks or focuses its field and returns without
            // saving.
            if (!stokBulundumu || txtStokKodu.Text == "") { txtBarkod.BackColor = Color.Red; txtBarkod.Focus(); return; }
            if (cmbYazicilar.Text == "") { tabControl1.SelectedIndex = 0; cmbYazicilar.Focus(); return; }
            if (cmbEtiketTipi.Text == "") { tabControl1.SelectedIndex = 0; cmbEtiketTipi.Focus(); return; }
            if ((sto_detay_takip == 1 || sto_detay_takip == 2) && txtPartiKodu.Text == "") { txtPartiKodu.BackColor = Color.Red; txtPartiKodu.Focus(); return; }
            if (sto_detay_takip == 2 && txtLotNo.Text == "") { txtLotNo.BackColor = Color.Red; txtLotNo.Focus(); return; }
            if (sto_detay_takip == 3 && txtSeri.Text == "") { txtSeri.BackColor = Color.Red; txtSeri.Focus(); return; }

            double miktar;
            int etiketMiktari, lotNo = 0, evrakSira;
            // Dots become commas before parsing, so "2.5" turns into "2,5", which reads as 2.5
            // under a comma-decimal culture. Zero is accepted but negatives are not.
            if (!double.TryParse(txtMiktar.Text.Replace(".", ","), out miktar) || miktar < 0) { txtMiktar.BackColor = Color.Red; txtMiktar.Focus(); return; }
            if (!int.TryParse(txtEtiketMiktari.Text, out etiketMiktari) || etiketMiktari < 1) { txtEtiketMiktari.BackColor = Color.Red; txtEtiketMiktari.Focus(); return; }
            // An empty lot box leaves lotNo at 0, while a non-empty one must be a whole number.
            if (txtLotNo.Text != "" && !int.TryParse(txtLotNo.Text, out lotNo)) { txtLotNo.BackColor = Color.Red; txtLotNo.Focus(); return; }
            if (!int.TryParse(txtEvrakSira.Text, out evrakSira)) { tabControl1.SelectedIndex = 0; txtEvrakSira.Focus(); return; }

            // The document date fills three date arguments and the unit name two. The template and
            // printer are passed as the combos show them, and the expiry date is passed last.
            bool sonuc = ws.EtiketKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, evrakSira,
                dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, islemYapilanDepoNo,
                txtStokKodu.Text, txtPartiKodu.Text, lotNo, txtSeri.Text, miktar, etiketMiktari, lblBirimAdi.Text, txtBarkod.Text,
                "", "", lblBirimAdi.Text, 1, cmbEtiketTipi.Text, cmbYazicilar.Text, "", "", dtpSKT.Value);
            if (!sonuc)
            {
                MessageBox.Show("Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On success the stock fields are cleared, the label count goes back to 1 and
            // stokBulundumu becomes false, so the next line needs a new lookup. The document,
            // template and printer stay. The list only refreshes when its tab is opened.
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            lblStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "";
            txtSeri.Text = "";
            txtMiktar.Text = "";
            txtEtiketMiktari.Text = "1";
            txtBarkod.BackColor = Color.White;
            stokBulundumu = false;
            txtBarkod.Focus();
        }

        private void EvrakDetayYukle()
        {
            lvListe.Items.Clear();
            secilenSatirID = 0;
            // An empty number leaves the list cleared.
            if (txtEvrakSira.Text == "") return;
            DataSet ds = ws.EtiketEvragiGetir(txtEvrakSira.Text);
            DataTable dt = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                ListViewItem lvi = new ListViewItem(dr["ID"].ToString());
                lvi.SubItems.Add(dr["STOKKODU"].ToString());
                lvi.SubItems.Add(dr["sto_isim"].ToString());
                lvi.SubItems.Add(dr["MIKTAR"].ToString());
                lvi.SubItems.Add(dr["ETIKETMIKTARI"].ToString());
                lvi.SubItems.Add(dr["PARTIKODU"].ToString());
                lvi.SubItems.Add(dr["LOTNO"].ToString());
                lvi.SubItems.Add(dr["SERINUMARASI"].ToString());
                // SABLONADI is optional in the result, and the template column is blank when it is
                // missing.
                lvi.SubItems.Add(dt.Columns.Contains("SABLONADI") ? dr["SABLONADI"].ToString() : "");
                lvListe.Items.Add(lvi);
            }
        }

        private void lvListe_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = 0;
            // A non-numeric ID text leaves the selection at 0.
            if (lvListe.SelectedItems.Count > 0) int.TryParse(lvListe.SelectedItems[0].Text, out secilenSatirID);
        }

        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            if (secilenSatirID <= 0) return;
            // The default button is No, so only an explicit Yes deletes.
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            // Deletes the row by its numeric ID with the user's credentials. The list reloads
            // whether or not the delete worked, which also clears the selection.
            if (!ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTETIKETLER WHERE ID=" + secilenSatirID.ToString()))
                MessageBox.Show("Etiket Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            EvrakDetayYukle();
        }
    }
}
