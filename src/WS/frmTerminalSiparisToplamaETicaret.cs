/*
 * Runs a handheld picking screen for one order. The user scans or types a stock, enters a quantity
 * and a source and target address, and each pick is saved through the web service as address-move
 * records under the document in txtEvrakSeri and txtEvrakSira. Static gelen* fields and
 * ParcaliSevkiyatKodu bring the order into the form, and Load copies them in and loads warehouses,
 * the document's saved moves and the order's open lines. StokBilgileriniYukle fills the stock
 * fields and sets sto_detay_takip and stokBulundumu, which Ekle relies on to choose its parti, lot
 * or serial checks before it checks stock levels and the order's remaining quantity and saves. The
 * Arama, Kontrol and Adres tabs share the secilen* fields and hand a choice back to the İşlem tab
 * by setting txtStokKodu and running its Enter handler, while islemYapilanDepoNo, updated whenever
 * cmbDepo changes, is the warehouse number sent with every stock, address and save call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalSiparisToplamaETicaret : Form
    {
        /// <summary>
        /// Warehouse number used by every stock, address and save call in the form. It is static,
        /// so it keeps its value from one instance of the form to the next.
        /// cmbDepo_SelectedIndexChanged sets it from the "number;name" item, and DepolariYukle
        /// reads it to preselect and lock the matching item.
        /// </summary>
        public static int islemYapilanDepoNo = 0;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Copied from gelenTip and gelenCins in Load and passed on to EvrakUstBilgiKilitle.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Order context that is filled in before the form opens. Load copies gelenTip, gelenCins,
        /// gelenEvrakSeri and gelenEvrakSira into the form. The order queries and
        /// remaining-quantity checks read gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip and
        /// gelen_sip_cins directly. Closed sets only gelenTip and gelenCins back to -1; the other
        /// values stay until something replaces them.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenMusteriKodu = "";
        public static string gelenUnvan = "";
        public static string gelenPlasiyerKodu = "";
        public static int gelen_sip_tip = 0;
        public static int gelen_sip_cins = 0;
        /// <summary>
        /// Load fills this with a new GUID when it is empty, and Ekle passes it to
        /// AdresYerlesimKaydet for every record it saves.
        /// </summary>
        string MiroliaTakipNoAna = "";
        /// <summary>
        /// When empty, the order list and the remaining-quantity check use the whole-order service
        /// calls. When set, the matching ...Parcali... calls run with this code as an extra
        /// argument.
        /// </summary>
        public static string ParcaliSevkiyatKodu = "";
        /// <summary>
        /// Overwritten by every order line EvrakDetayYukleSiparis reads, so it holds the value from
        /// the last line loaded.
        /// </summary>
        string siparisSorumlulukMerkezi = "";

        public int sto_detay_takip = 0; //0 Yok 1 Parti 2 Parti/Lot 3 Seri
        /// <summary>
        /// Unit multiplier of the last stock found, parsed from txtCevrim after the unit factor is
        /// worked out. EvrakBaslangicDegerleri sets it back to 1.
        /// </summary>
        public float cevrim = 1;

        /// <summary>
        /// Set to true only when StokBilgileriniYukle gets a matching row. Ekle and
        /// btnDinamikDepo_Click refuse to continue while it is false.
        /// </summary>
        public bool stokBulundumu = false;

        /// <summary>
        /// Proxy for all data access in the form. Its Url is set in Load from
        /// frmTerminalGiris.WebServisUrl, before any service call in the form runs.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        /// <summary>
        /// "0" means no row of the Liste tab is chosen. lvListeUstBilgi_SelectedIndexChanged sets
        /// both values, and pictureSatirSil_Click puts both back to "0".
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";

        public frmTerminalSiparisToplamaETicaret()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guards tab changes and prepares the page being opened. Indexes follow the page order: 0
        /// Fiş, 1 İşlem, 2 Liste, 3 Arama, 4 Kontrol, 5 Adres.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a document number no other page can work, so the control is sent back to the
            // header page.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            else if (cmbDepo.SelectedIndex < 0)
            {
                // With no warehouse chosen, the tab change stands but focus goes to cmbDepo and
                // none of the page setup below runs.
                cmbDepo.Focus();
            }
            else
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    // İşlem Sayfası
                    txtBarkod.Focus();
                }
                // The Liste page reloads from the service on every visit, so rows saved by Ekle or
                // removed by the delete button show up.
                if (tabControl1.SelectedIndex == 2)
                {
                    //Liste
                    EvrakDetayYukle();
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    //Arama
                    txtStokKoduArama.Focus();
                }
                // The Kontrol page reloads the order's unshipped lines on every visit, so
                // delivered quantities stay current.
                if (tabControl1.SelectedIndex == 4)
                {
                    // Kontrol
                    EvrakDetayYukleSiparis();
                }

            }

        }

        private void frmTerminalSiparisToplamaETicaret_Load(object sender, EventArgs e)
        {
            // Without a service connection the form closes at once. The return stops the rest of
            // Load from running against a closed form.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            if (MiroliaTakipNoAna == "")
            {
                MiroliaTakipNoAna = Guid.NewGuid().ToString();
            }

            // Label printing is enabled only for users whose ETIKET_YAZDIRMA or SUPERVISOR
            // permission is 1. btnEtiketBasimEvragi_Click checks the same permissions again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            yeniEvrakmi = true;

            // With dynamic (address) depot tracking off, the source address is blanked and
            // disabled. With it on, the source is left empty for the user and the target is preset
            // to "SHA".
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "SHA";
                txtAdresKodu.Enabled = true;
            }

            // The Url must be in place before the first service call below.
            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;
            txtEvrakSeri.Text = gelenEvrakSeri;
            txtEvrakSira.Text = gelenEvrakSira;

            dtEvrakTarihi.Value = DateTime.Today;
            // Warehouses are loaded before the document rows, so EvrakDetayYukle can find each
            // row's warehouse in cmbDepo when it locks the header.
            DepolariYukle();
            // Evrak Yükleme
            EvrakDetayYukle();

            EvrakDetayYukleSiparis();
            // Runs after the loads, so the header fields are enabled when the form opens even if
            // DepolariYukle or EvrakDetayYukle disabled them.
            EvrakUstBilgiKilitAc();
            txtEvrakSeri.Focus();
        }

        /// <summary>
        /// Fills the Kontrol list with the order's lines that are not yet shipped. When
        /// ParcaliSevkiyatKodu is set, the partial-shipment query is used. Columns are record
        /// number, stock code, name, quantity, line number and delivered quantity.
        /// lvListeUstBilgiKontrol_SelectedIndexChanged reads the stock code from column 1.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet tmpTable = new DataSet();

            if (ParcaliSevkiyatKodu == "")
            {
                tmpTable = ws.SiparisGetirSevkEdilmeyenlerSiparisToplama(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
            }
            else
            {
                tmpTable = ws.SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
            }

            DataTable t = tmpTable.Tables[0];

            lvListeUstBilgiKontrol.Items.Clear();

            string depoNo = "";
            DateTime sayimTarihi = DateTime.Today;

            if (t == null) return;

            for (int i = 0; i < t.Rows.Count; i++)
            {
                DataRow r = t.Rows[i];
                // Rows marked as deleted in the returned table are skipped; the same rule holds in
                // every loader in this form.
                if (r.RowState != DataRowState.Deleted)
                {
                    ListViewItem lv = new ListViewItem(r["sip_RECno"].ToString());
                    siparisSorumlulukMerkezi = r["sip_cari_sormerk"].ToString();
                    lv.SubItems.Add(r["sip_stok_kod"].ToString());
                    lv.SubItems.Add(r["sto_isim"].ToString());
                    depoNo = r["sip_depono"].ToString();
                    lv.SubItems.Add(r["sip_miktar"].ToString());
                    lv.SubItems.Add(r["sip_satirno"].ToString());
                    lv.SubItems.Add(r["sip_teslim_miktar2"].ToString());
                    lvListeUstBilgiKontrol.Items.Add(lv);
                }
                else
                {
                }
            }

        }

        private void EvrakUstBilgiKilitAc() {

            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Selects the first warehouse item that contains depoNo followed by ";" (for example,
        /// depoNo "3" matches an item "3;Main"), then disables the header fields. Ekle and
        /// EvrakDetayYukle call it, so the header stays fixed once the document has rows.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    // Setting SelectedIndex raises cmbDepo_SelectedIndexChanged, which updates
                    // islemYapilanDepoNo to match.
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;

        }

        /// <summary>
        /// Loads the address-move rows already saved for the current series and number into the
        /// Liste page. Each row also locks the header to that row's warehouse, so a document with
        /// no rows leaves the header unchanged. SIRANO goes to column 6, which the delete handler
        /// reads as the row number.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet tmpTable = new DataSet();

            tmpTable = ws.AdresYerDegistirmeGetir(txtEvrakSeri.Text, txtEvrakSira.Text);
            DataTable t = tmpTable.Tables[0];

            lvListeUstBilgi.Items.Clear();

            string depoNo = "";
            DateTime sayimTarihi = DateTime.Today;

            if (t == null) return;

            for (int i = 0; i < t.Rows.Count; i++)
            {
                DataRow r = t.Rows[i];
                if (r.RowState != DataRowState.Deleted)
                {
                    ListViewItem lv = new ListViewItem(r["ID"].ToString());
                    lv.SubItems.Add(r["STOKKODU"].ToString());
                    lv.SubItems.Add(r["sto_isim"].ToString());
                    depoNo = r["DEPONO"].ToString();
                    // TARIH is read with DateTime.Parse, so a value that cannot be parsed throws
                    // here.
                    sayimTarihi = DateTime.Parse(r["TARIH"].ToString());
                    EvrakUstBilgiKilitle(depoNo, sayimTarihi, tip, cins);
                    lv.SubItems.Add(r["MIKTAR"].ToString());
                    lv.SubItems.Add(r["PARTIKODU"].ToString());
                    lv.SubItems.Add(r["LOTNO"].ToString());
                    lv.SubItems.Add(r["SIRANO"].ToString());
                    lvListeUstBilgi.Items.Add(lv);

                }
                else
                {
                }
            }

        }

        /// <summary>
        /// Fills cmbDepo from the cached Terminal_Depolar.depolistesi. If an item matches
        /// islemYapilanDepoNo, that item is selected and the combo is disabled. Otherwise the first
        /// item is selected and the combo stays enabled.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(islemYapilanDepoNo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    cmbDepo.Enabled = false;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the items itself as "dep_no;dep_adi" from the service's DEPOLAR table and
        /// preselects the user's default warehouse from login. The first item is the fallback. Load
        /// uses DepolariYukle rather than this method.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet tmpTable = new DataSet();

            tmpTable = ws.DepoListesi();
            DataTable t = tmpTable.Tables["DEPOLAR"];

            cmbDepo.Items.Clear();
            if (t == null) return;

            for (int i = 0; i < t.Rows.Count; i++)
            {
                DataRow r = t.Rows[i];
                if (r.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(r["dep_no"].ToString() + ";" + r["dep_adi"].ToString());
                }
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;

        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous document number and reloads its rows, which can lock the header. A
        /// result below zero becomes 1, so "0" steps to 1. int.Parse throws on text that is not a
        /// number.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int sira = 0;
            sira = int.Parse(txtEvrakSira.Text);
            sira--;
            if (sira < 0)
                sira = 1;
            txtEvrakSira.Text = sira.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;

        }

        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next document number and reloads its rows. No upper bound is checked, and
        /// browsing marks the document as not new.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int sira = 0;
            sira = int.Parse(txtEvrakSira.Text);
            sira++;
            txtEvrakSira.Text = sira.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;

        }

        /// <summary>
        /// Leaving the number box empty pulls focus back into it. Otherwise the rows for the typed
        /// number are reloaded, which may lock the header to their warehouse.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle();

        }

        /// <summary>
        /// Enter with a non-empty barcode starts a barcode lookup. An empty box just keeps focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
            }

        }

        /// <summary>
        /// Enter with a typed code runs a code lookup. btnDevam_Click and
        /// btnSecVeDevamEtAdres_Click_1 also call this handler with a built Enter key.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Looks up a stock by barcode or by code and prepares the İşlem fields for it. The found
        /// row sets sto_detay_takip, the unit label and cevrim, decides which of parti and lot are
        /// enabled, and moves focus to the next field to fill. A serial-tracked stock goes straight
        /// through the serial dialog and into Ekle.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu) // StokKoduYadaBarkodu Barkod ise TİPI BARKOD ST İse STOKKODU
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (Tipi == "")
            {
                return;
            }
            stokBulundumu = false;
            bool teraziKoduVarmi = false;
            double miktar = 0;
            string teraziIcinStokKodu = "";
            // Scale barcodes: a value that starts with 20 to 29, is exactly 13 characters long,
            // and arrives while teraziBarkoduUygulamasiVarmi is on is split into a 7-character
            // code and a 5-digit weight in thousandths. For "2012345012345" the code is "2012345"
            // and "01234" gives 1.234, which goes to txtMiktar with up to three decimals. The
            // lookup then runs as a barcode on the 7-character part.
            if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" || StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" || StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" || StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" || StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29"))
            {
                if (StokKoduYadaBarkodu.Length == 13 && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    teraziKoduVarmi = true;
                    teraziIcinStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                    miktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                    txtMiktar.Text = String.Format("{0:###.###}", miktar);
                    Tipi = "BARKOD";
                    StokKoduYadaBarkodu = teraziIcinStokKodu;
                }
            }

            // Barcode lookups take the warehouse and code lookups do not. The result table is
            // named BARKOD_TANIMLARI or STOKLAR to match the lookup type.
            DataSet tmpTable = new DataSet();
            if (Tipi == "BARKOD")
            {
                tmpTable = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
            }
            else
            {
                tmpTable = ws.StokGetir(StokKoduYadaBarkodu);
            }
            DataTable t = new System.Data.DataTable();
            if (Tipi == "BARKOD")
            {
                t = tmpTable.Tables["BARKOD_TANIMLARI"];
            }
            else
            {
                t = tmpTable.Tables["STOKLAR"];
            }

            // Only the first matching row is used.
            if (t.Rows.Count > 0)
            {
                DataRow r = t.Rows[0];

                if (Tipi == "BARKOD")
                {
                    txtBarkod.BackColor = Color.LightGreen;
                }
                else
                {
                    txtStokKodu.BackColor = Color.LightGreen;
                }

                if (r.RowState != DataRowState.Deleted)
                {
                    stokBulundumu = true;
                    txtStokKodu.Text = r["sto_kod"].ToString();
                    txtStokAdi.Text = r["sto_isim"].ToString();
                    // bar_birimpntr picks the unit the barcode stands for. Unit 1 uses its own
                    // factor, and units 2 to 4 multiply unit 1's factor by their own. For example,
                    // factors 1 and 12 give 12 for a unit-2 barcode. Any other value falls back to
                    // unit 1.
                    if (r["bar_birimpntr"].ToString() == "1")
                    {
                        lblBirimAdi.Text = r["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(r["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    else if (r["bar_birimpntr"].ToString() == "2")
                    {
                        lblBirimAdi.Text = r["sto_birim2_ad"].ToString();
                        txtCevrim.Text = (float.Parse(r["sto_birim1_katsayi"].ToString()) * float.Parse(r["sto_birim2_katsayi"].ToString())).ToString();
                    }
                    else if (r["bar_birimpntr"].ToString() == "3")
                    {
                        lblBirimAdi.Text = r["sto_birim3_ad"].ToString();
                        txtCevrim.Text = (float.Parse(r["sto_birim1_katsayi"].ToString()) * float.Parse(r["sto_birim3_katsayi"].ToString())).ToString();
                    }
                    else if (r["bar_birimpntr"].ToString() == "4")
                    {
                        lblBirimAdi.Text = r["sto_birim4_ad"].ToString();
                        txtCevrim.Text = (float.Parse(r["sto_birim1_katsayi"].ToString()) * float.Parse(r["sto_birim4_katsayi"].ToString())).ToString();
                    }
                    else
                    {
                        lblBirimAdi.Text = r["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(r["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    // A factor that prints as "0" is replaced by 1, so the stored multiplier is
                    // never zero.
                    if (txtCevrim.Text == "0")
                        txtCevrim.Text = "1";
                    cevrim = float.Parse(txtCevrim.Text);
                    // int.Parse on sto_detay_takip throws if the column is not numeric. The string
                    // tests below use the same column.
                    sto_detay_takip = int.Parse(r["sto_detay_takip"].ToString());
                    if (r["sto_detay_takip"].ToString() == "0")
                    {
                        // Untracked stock: with sayimMiktar on, today's warehouse quantity is
                        // shown first. Then parti and lot are blanked and disabled, and focus goes
                        // to quantity.
                        if (frmTerminalGiris.sayimMiktar)
                        {
                            double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + depodakiMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                        }
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else if (r["sto_detay_takip"].ToString() == "1") //Parti
                    {
                        // Parti-tracked stock: only parti is enabled. A barcode that carries
                        // bar_partikodu fills it and jumps to quantity, and a barcode without one
                        // leaves focus where it was. A code lookup moves focus to the parti box.
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = true;
                        txtLotNo.Enabled = false;
                        if (Tipi == "BARKOD")
                        {
                            if (r["bar_partikodu"].ToString() != "")
                            {
                                txtPartiKodu.Text = r["bar_partikodu"].ToString();
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                        }
                        else
                        {
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                        }
                    }
                    else if (r["sto_detay_takip"].ToString() == "2") //ParLot
                    {
                        // Parti/lot-tracked stock: as for parti, but lot is enabled too and filled
                        // from bar_lotno when the barcode carries a parti code.
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = true;
                        txtLotNo.Enabled = true;
                        if (Tipi == "BARKOD")
                        {            
                            if (r["bar_partikodu"].ToString() != "")
                            {
                                txtPartiKodu.Text = r["bar_partikodu"].ToString();
                                txtLotNo.Text = r["bar_lotno"].ToString(); 
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                        }
                        else
                        {
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                        }
                    }
                    else if (r["sto_detay_takip"].ToString() == "3") // Seri
                    {
                        // Serial-tracked stock: the serial entry form is set up through its static
                        // fields and shown modally. The number of scanned serials becomes the
                        // quantity, and Ekle runs at once without waiting for Enter.
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                        //seri Giriş Formu Çağrılacak
                        frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                        frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                        frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                        frm.ShowDialog();
                        txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                        Ekle();
                    }
                    else
                    {
                        // Any other tracking value only shows a message, while stokBulundumu stays
                        // true.
                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                    }
                }

            }
            else
            {
                // Not found: the pick fields are reset, and the box that was searched turns red
                // with its text selected so it can be scanned again.
                stokBulundumu = false;
                EvrakBaslangicDegerleri();
                if (Tipi == "BARKOD")
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
                else
                {
                    txtStokKodu.BackColor = Color.Red;
                    txtStokKodu.SelectAll();
                    txtStokKodu.Focus();
                }
            }

        }

        /// <summary>
        /// Clears the pick fields after a save or a failed lookup. Lot goes back to "0", not to
        /// empty. The source address becomes the warehouse number when varsayilanAdresDepoNoOlsun
        /// is on and is empty otherwise, and the target address is always reset to "SHA". Field
        /// colors and enabled states are left as they are.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = "SHA";
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "SHA";
            }
            txtMiktar.Text = "0";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter on the quantity box saves the pick.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
               Ekle();
            }
        }

        /// <summary>
        /// Checks the pick and saves it as address moves. Checks run in this order: connection,
        /// document series and number, found stock, source address (dynamic depot, non-serial
        /// only), warehouse, quantity range, parti/lot or serials, target address, stock levels,
        /// and the order's remaining quantity. The first failure marks its field red, or shows a
        /// message, and stops. After a save the fields reset, the Liste rows reload and the header
        /// locks to the current warehouse.
        /// </summary>
        private void Ekle()
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // A missing series or number sends the user back to the Fiş page with that box marked
            // red.
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
            }
            else if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
            }
            else if (stokBulundumu == false)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
            }
            else if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
            }
            else
            {
                // Serial stock skips this source address check because each serial is saved with
                // its own scanned address from Terminal_SeriListesi.
                if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != 3)
                {
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    else if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    else
                    {
                        txtAdresKodu.BackColor = Color.LightGreen;
                    }
                }

                // Next the warehouse must be chosen. The quantity must then be non-empty and
                // greater than 0 but at most 99999999, so 0 and 100000000 are both refused.
                // double.Parse throws on text that is not a number.
                if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                }
                else if (txtMiktar.Text == "")
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (double.Parse(txtMiktar.Text) <= 0)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (double.Parse(txtMiktar.Text) > 99999999)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                {
                    txtMiktar.BackColor = Color.LightGreen;
                    // Parti-only stock only needs a non-empty parti code here. The parti/lot
                    // branch below also needs a lot and checks that the parti/lot card exists
                    // through StokPartiLotKartiVarmi, with the lot read as an integer.
                    if (sto_detay_takip == 1)
                    {
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                            return;
                        }
                        else
                        {
                            txtPartiKodu.BackColor = Color.LightGreen;
                        }

                    }
                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                    {
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                            return;
                        }
                        else if (txtLotNo.Text == "")
                        {
                            txtLotNo.BackColor = Color.Red;
                            txtLotNo.SelectAll();
                            txtLotNo.Focus();
                            return;
                        }
                        else if (ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();

                            return;
                        }
                        else
                        {
                            txtPartiKodu.BackColor = Color.LightGreen;
                            txtLotNo.BackColor = Color.LightGreen;
                        }
                    }
                    else if (sto_detay_takip == 3)
                    {
                        // Serial stock goes on only when Terminal_SeriListesi has serials and a
                        // non-zero okutulanMiktar. If the list is empty the method returns without
                        // a message. Otherwise the user is asked, and Yes clears the fields and
                        // stops.
                        while (true)
                        {
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            {
                                return;
                            }

                            if (Terminal_SeriListesi.okutulanMiktar != 0)
                            {
                                break;
                            }

                            if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                EvrakBaslangicDegerleri();
                                return;
                            }
                        }
                    }

                    #region ADRES

                    // The target address must be filled in and exist in the current warehouse. If
                    // either test fails, nothing is saved.
                    if (txtHedefAdresKodu.Text == "")
                    {
                        txtHedefAdresKodu.BackColor = Color.Red;
                        txtHedefAdresKodu.Focus();
                    }
                    else if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                    {
                        txtHedefAdresKodu.BackColor = Color.Red;
                        txtHedefAdresKodu.Focus();

                    }
                    else
                    {
                        txtHedefAdresKodu.BackColor = Color.LightGreen;

                        string stkKodu = "";
                        string partKodu = "";
                        string seriNo = "";
                        string brkdNo = ""; ;
                        string adrsKodu;
                        int lotNo = 0;
                        int StkDetayTkp = 0;

                        double miktar = 0;

                        stkKodu = txtStokKodu.Text;
                        partKodu = txtPartiKodu.Text;
                        seriNo = "";
                        brkdNo = txtBarkod.Text;
                        adrsKodu = txtAdresKodu.Text;

                        // Dots are turned into commas before parsing, so a quantity typed with a
                        // dot is read with a comma decimal separator.
                        miktar = double.Parse(txtMiktar.Text.Replace(".", ","));

                        // lotNo stays 0 when the lot field is empty. Otherwise it is the lot number
                        // as an integer.
                        if (txtLotNo.Text != "")
                        {
                            lotNo = int.Parse(txtLotNo.Text);
                        }

                        #region Negatife Düşürme

                        // The stock-level check runs only when dynamic depot is on and the
                        // NEGATIFIZINDEPO parameter for this warehouse reads empty. Untracked
                        // stock must not exceed the warehouse quantity at the document date, nor
                        // the quantity at the source address. Parti or parti/lot stock is checked
                        // the same way against its parti and lot. Other tracking types, such as
                        // serial, check only the warehouse total.
                        if (frmTerminalGiris.dinamikDepoAktif == true)
                        {
                            if (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
                            {
                                double depodakiMiktar = 0;
                                double depodakiParLotMiktar = 0;

                                if (sto_detay_takip == 0)
                                {
                                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                    if (miktar > depodakiMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }

                                    double stoktakiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                    if (miktar > stoktakiMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                                else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                                {
                                    depodakiParLotMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lotNo);
                                    if (miktar > depodakiParLotMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                        return;
                                    }

                                    double stoktakiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, lotNo, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                    if (miktar > stoktakiMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                                else
                                {
                                    depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                    if (miktar > depodakiMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                        }

                        #endregion Negatife Düşürme

                        #region Kalan Miktar Kontrolu

                        // Remaining quantity of this stock on the order. Element 0 is the amount.
                        // Element 1 is passed unchanged into every record saved below.
                        string[] kalanMiktarDegerleri;
                        if (ParcaliSevkiyatKodu != "")
                        {
                            kalanMiktarDegerleri = ws.SiparisStokKalanMiktarParcaliSiparisToplama(gelenEvrakSeri, gelenEvrakSira, stkKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
                        }
                        else
                        {
                            kalanMiktarDegerleri = ws.SiparisStokKalanMiktarSiparisToplama(gelenEvrakSeri, gelenEvrakSira, stkKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        }

                        // A remainder below zero is read as "not on the order" and zero as "fully
                        // shipped"; both reset the fields. A pick may go over the remainder by up
                        // to 0.1: with 5 remaining, 5.05 passes and 5.2 is refused with the
                        // remainder shown.
                        if (double.Parse(kalanMiktarDegerleri[0].Replace(".", ",")) < 0)
                        {
                            MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                            EvrakBaslangicDegerleri();
                        }
                        else if (double.Parse(kalanMiktarDegerleri[0].Replace(".", ",")) <= 0)
                        {
                            MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                            EvrakBaslangicDegerleri();
                        }
                        else if (miktar > double.Parse(kalanMiktarDegerleri[0].Replace(".", ",")) + 0.1)
                        {
                            MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + kalanMiktarDegerleri[0].ToString());
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                        {
                            #endregion Kalan Miktar Kontrolu

                            int evrakSira = 0;
                            evrakSira = int.Parse(txtEvrakSira.Text);
                            // The row number comes from the service for this series and number. It
                            // is fetched once per pick and shared by the records written for it.
                            int SatirNo = ws.AdresYerlesimSatirNo(txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text));
                            // One GUID ties the outgoing and incoming records of a single pick
                            // together. MiroliaTakipNoAna ties all picks of this form session
                            // together.
                            string AdrMiroliaTakipNo = Guid.NewGuid().ToString();
                            string hdef_adr = txtHedefAdresKodu.Text;
                            #region Kayıt
                            // A move is written as two records. "C" takes the quantity out of the
                            // source address and "G" puts it into the target address. Both use the
                            // same document, row, date and tracking values. A failed "C" is reported
                            // and stops the move before its "G" is written.
                            if (miktar > 0)
                            {
                                string MiroliaAdrYrlstrmRegNo;
                                string MiroliaAdrYrlstrmUsrNm;
                                MiroliaAdrYrlstrmRegNo = "";
                                MiroliaAdrYrlstrmUsrNm = "";
                                // The terminal number and user name from login are stored with
                                // every record.
                                MiroliaAdrYrlstrmRegNo = frmTerminalGiris.terminalNo;
                                MiroliaAdrYrlstrmUsrNm = frmTerminalGiris.kullaniciAdi;
                                if (sto_detay_takip != 3)
                                {
                                    //KAYNAK ADINA AZALT
                                    if (ws.AdresYerlesimKaydet(MiroliaAdrYrlstrmRegNo, MiroliaAdrYrlstrmUsrNm, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stkKodu, partKodu, lotNo, seriNo, miktar, SatirNo.ToString(), kalanMiktarDegerleri[1].ToString(), adrsKodu, brkdNo, MiroliaTakipNoAna, AdrMiroliaTakipNo, "SIPARISTOPLAMA", "C", normalIade, 1, 0,"") == false)
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        return;
                                    }

                                    //HEDEF ADINA ARTIR
                                    if (ws.AdresYerlesimKaydet(MiroliaAdrYrlstrmRegNo, MiroliaAdrYrlstrmUsrNm, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stkKodu, partKodu, lotNo, seriNo, miktar, SatirNo.ToString(), kalanMiktarDegerleri[1].ToString(), hdef_adr, brkdNo, MiroliaTakipNoAna, AdrMiroliaTakipNo, "SIPARISTOPLAMA", "G", normalIade, 1, 0,"") == false)
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else if (sto_detay_takip == 3)
                                {
                                    // Each serial is moved as quantity 1 from the address it was
                                    // scanned at to the target address, with a new upper-case GUID
                                    // for each serial. A failed "C" skips only that serial's "G",
                                    // and the loop goes on with the next serial.
                                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                    {
                                        return;
                                    }

                                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                    {
                                        string gelenSeriNumarasi = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                        AdrMiroliaTakipNo = Guid.NewGuid().ToString().ToUpper();

                                        if (ws.AdresYerlesimKaydet(MiroliaAdrYrlstrmRegNo, MiroliaAdrYrlstrmUsrNm, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stkKodu, partKodu, lotNo, gelenSeriNumarasi, 1d, SatirNo.ToString(), kalanMiktarDegerleri[1].ToString(), Terminal_SeriListesi.okutulanSeriler[i].adresKodu, brkdNo, MiroliaTakipNoAna, AdrMiroliaTakipNo, "SIPARISTOPLAMA", "C", normalIade, 1, 0,"") == false)
                                        {
                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            continue;
                                        }

                                        //HEDEF ADINA ARTIR
                                        if (ws.AdresYerlesimKaydet(MiroliaAdrYrlstrmRegNo, MiroliaAdrYrlstrmUsrNm, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stkKodu, partKodu, lotNo, gelenSeriNumarasi, 1d, SatirNo.ToString(), kalanMiktarDegerleri[1].ToString(), hdef_adr, brkdNo, MiroliaTakipNoAna, AdrMiroliaTakipNo, "SIPARISTOPLAMA", "G", normalIade, 1, 0,"") == false)
                                        {
                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        }
                                    }

                                    // After saving, the shared serial list, its stock code and its
                                    // count are cleared, so the next serial pick starts from an
                                    // empty list.
                                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                    {
                                        Terminal_SeriListesi.stokKodu = "";
                                        Terminal_SeriListesi.okutulanMiktar = 0;
                                        Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                    }
                                    Terminal_SeriListesi.okutulanSeriler.Clear();
                                }
                            }
                            #endregion Kayıt

                            // Runs after any save attempt that got this far, including one where a
                            // "G" record failed and only a message was shown.
                            EvrakBaslangicDegerleri();
                            EvrakDetayYukle();
                            // Locks the header to islemYapilanDepoNo, so later picks stay in this
                            // document and warehouse.
                            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                            txtBarkod.Focus();
                        }
                    }
                    #endregion ADRES
                }
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Items are "number;name". The part before the first ";" becomes islemYapilanDepoNo, and
        /// int.Parse throws if that part is not a number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string secilenDepo = cmbDepo.Text;
            string[] depoParcalari = secilenDepo.Split(';');
            string depoNoMetni = depoParcalari[0];
            islemYapilanDepoNo = int.Parse(depoNoMetni);
        }

        /// <summary>
        /// Enter on the source address moves to the target address. Enter there runs Ekle.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }
        
        /// <summary>
        /// Enter on parti moves to quantity for parti-only stock and to lot for parti/lot stock.
        /// Other types keep focus.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 1)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (sto_detay_takip == 2)
                {
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on lot moves to quantity only for parti/lot stock.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 2)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 3)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Selection shared by the Arama, Kontrol and Adres pages. Whichever list was used last
        /// decides what btnDevam and btnSecVeDevamEtAdres copy back.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";     
        
        /// <summary>
        /// Remembers the ID (column 0) and SIRANO (column 6) of the first selected row, and shows
        /// the delete controls when the ID is not "0". With nothing selected, the earlier values
        /// stay.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }
          
        /// <summary>
        /// After Yes, the row is removed by a DELETE run through ws.sqlCalistir with the login name
        /// and password. It matches on series, number, evrakTipi, warehouse and SIRANO. Single
        /// quotes in the text values are doubled, and the numbers come from int.TryParse; a failed
        /// parse is reported as "not deleted". Whatever the answer, the selection is cleared, the
        /// list reloads and the İşlem page opens.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int silinecekEvrakSira;
                int silinecekSatirNo;
                if (int.TryParse(txtEvrakSira.Text, out silinecekEvrakSira) && int.TryParse(secilenSatirNo, out silinecekSatirNo)
                    && ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                         "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA=" + silinecekEvrakSira
                         + " AND EVRAKTIPI='" + (evrakTipi ?? "").Replace("'", "''") + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + silinecekSatirNo) == true)
                {
                    MessageBox.Show("Satır Silindi");
                }
                else
                {
                    MessageBox.Show("Adres Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";            
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();          
        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// Needs a code part or a name part; with both empty, both boxes turn red. Results fill
        /// lvListeStokArama with code, name and tracking type, and the parti/lot list is emptied.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;
                DataSet tmpTable = new DataSet();
                tmpTable = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable t = tmpTable.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();

                if (t == null) return;

                for (int i = 0; i < t.Rows.Count; i++)
                {
                    DataRow r = t.Rows[i];
                    if (r.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lv = new ListViewItem(r["sto_kod"].ToString());
                        lv.SubItems.Add(r["sto_isim"].ToString());
                        lv.SubItems.Add(r["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lv);
                    }
                }
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }

        }

        /// <summary>
        /// For parti or parti/lot stock, the parti/lot list loads and btnDevam appears only after a
        /// row there is picked. Untracked or serial stock shows btnDevam at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip=="3")
                    {
                        btnDevam.Visible = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Lists the parti and lot rows of this stock in the current warehouse, with the expiry
        /// date written as dd-MM-yyyy.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet tmpTable = new DataSet();
            tmpTable = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());

            DataTable t = tmpTable.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();

            if (t == null) return;

            for (int i = 0; i < t.Rows.Count; i++)
            {
                DataRow r = t.Rows[i];
                if (r.RowState != DataRowState.Deleted)
                {
                    ListViewItem lv = new ListViewItem(r["pl_partikodu"].ToString());
                    lv.SubItems.Add(r["pl_lotno"].ToString());
                    lv.SubItems.Add(String.Format("{0:dd-MM-yyyy}", r["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lv);
                }
            }
        }

        /// <summary>
        /// Takes parti (column 0) and lot (column 1) from the first selected row and shows btnDevam
        /// once either is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Hands the search choice to the İşlem page. The fields reset, the code goes into
        /// txtStokKodu, and its Enter handler runs the lookup; for serial stock that lookup opens
        /// the serial dialog. Parti and lot are filled after the lookup because the lookup blanks
        /// them, and parti-only stock gets lot "0". The selection is cleared afterwards even when
        /// no stock was chosen.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Enter on series moves to the number box once the series is filled in.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                }
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on a filled number unlocks the header through btnYeniFis_Click and moves focus to
        /// that button.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        /// <summary>
        /// The search boxes turn inputPanel1 on when they get focus. The list selection and search
        /// handlers turn it off again.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }        

        /// <summary>
        /// Resets only gelenTip and gelenCins. The other static order values keep what was last
        /// given.
        /// </summary>
        private void frmTerminalSiparisToplamaETicaret_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// An empty series keeps focus in the series box.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm = new frmTerminalEtiketBasim();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }

        }

        /// <summary>
        /// Selects the whole barcode on focus, so the next scan replaces it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter on the target address runs Ekle directly.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }

        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {

        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter or F1 puts "YY" in front of the typed text, writes it to the barcode box and runs
        /// the barcode Enter handler, so it is looked up as a barcode. A value that starts with
        /// "YY" never matches the 20–29 scale prefixes.
        /// </summary>
        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string partilottanwsget = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = partilottanwsget;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));
                
            }
            else if (e.KeyCode == Keys.F1)
            {
                // Tarayıcı okuyunca
                string partilottanwsget = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = partilottanwsget;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));

            }
        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
            txtPartiLottanCagir.Text = "";

        }

        /// <summary>
        /// Opens the Adres page listing the addresses that hold the found stock. It needs a found
        /// stock and dynamic depot turned on; otherwise it shows a message.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }
            else if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu == true)
            {

                txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                txtDinamikDepoAdresKodu.Text = "";
                txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));

                tabControl1.SelectedIndex = 5;
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        /// <summary>
        /// Takes the stock code from column 1 of the Kontrol row, clears parti and sets lot to "0"
        /// for a later Adres pick. The button is hidden first and shown only when a code was taken.
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected)
                {
                    secilenStokKodu = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    secilenPartiKodu = "";
                    secilenLotNo = "0";
                    break;
                }
            }
            if (secilenStokKodu != "")
            {
                btnDinamikDepodaGosterKontrol.Visible = true;
            }
        }

        /// <summary>
        /// Like btnDinamikDepo_Click but for the Kontrol stock, without the found-stock or
        /// dynamic-depot checks. The button is hidden while the list loads.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
            tabControl1.SelectedIndex = 5;
            btnDinamikDepodaGosterKontrol.Visible = true;
            
        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {

        }

        private void txtDinamikDepoStokKodu_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {

        }

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter with a stock code lists every address holding it in the current warehouse, then
        /// moves focus to txtAdresKodu on the İşlem page.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                }
                else
                {
                    if (txtDinamikDepoStokKodu.Text != "")
                    {
                        AdrestekiMiktarlariListeleStoklar();
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                    {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                    }
                }
            }
        }

        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else
                {
                    // This lists the contents of the code typed here. It only runs once the typed
                    // address exists in the current warehouse.
                    if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()) == true)
                    {
                        AdrestekiMiktarlariListele();
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                    {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Adres choice to the İşlem page. The stock is looked up first through
        /// txtStokKodu's Enter handler. Then parti, lot and source address overwrite the values the
        /// lookup cleared, and the İşlem page opens on quantity.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
            txtPartiKodu.Text = secilenPartiKodu;
            txtLotNo.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();

        }

        public string secilenAdesKodu = "";
        /// <summary>
        /// Reads parti (column 0), lot (column 1) and address (column 3) from the first selected
        /// row and also copies the stock code into txtStokKodu. With nothing selected, parti and
        /// lot keep their earlier values. The button is made visible at the end either way.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected)
                {
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    secilenStokKodu = txtDinamikDepoStokKodu.Text;
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "")
            {
                btnSecVeDevamEtAdres.Visible = true;
            }
            btnSecVeDevamEtAdres.Visible = true;
        }

        /// <summary>
        /// Lists what the typed address holds in the current warehouse. Its columns match
        /// AdrestekiMiktarlariListeleStoklar, so lvListeAdres_SelectedIndexChanged_1 reads both
        /// lists the same way. An empty lot box is set to "0" first.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            if (txtLotNo.Text == "") txtLotNo.Text = "0";

            DataSet tmpTable = new DataSet();
            tmpTable = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text,islemYapilanDepoNo.ToString());

            DataTable t = tmpTable.Tables[0];
            lvListeAdres.Items.Clear();

            if (t == null) return;

            for (int i = 0; i < t.Rows.Count; i++)
            {
                DataRow r = t.Rows[i];
                if (r.RowState != DataRowState.Deleted)
                {
                    ListViewItem lv = new ListViewItem(r["PARTIKODU"].ToString());
                    lv.SubItems.Add(r["LOTNO"].ToString());
                    lv.SubItems.Add(String.Format("{0:dd-MM-yyyy}", r["SKT"]));
                    lv.SubItems.Add(r["ADRESKODU"].ToString());
                    lv.SubItems.Add(r["AdrestekiMiktar"].ToString());
                    lvListeAdres.Items.Add(lv);
                }
            }
        }

        /// <summary>
        /// Lists every address that holds the stock typed on the Adres page in the current
        /// warehouse, with parti, lot, expiry and quantity.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            string stokKodu = "";
            string partiKodu = "";
            int lotNo = 0;
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            stokKodu = txtDinamikDepoStokKodu.Text;
            partiKodu = "";
            lotNo = 0;

            DataSet tmpTable = new DataSet();
            tmpTable = ws.StokDinamikDepoHangiAdreslerde(stokKodu, islemYapilanDepoNo.ToString());

            DataTable t = tmpTable.Tables[0];
            lvListeAdres.Items.Clear();

            if (t == null) return;

            for (int i = 0; i < t.Rows.Count; i++)
            {
                DataRow r = t.Rows[i];
                if (r.RowState != DataRowState.Deleted)
                {
                    ListViewItem lv = new ListViewItem(r["PARTIKODU"].ToString());
                    lv.SubItems.Add(r["LOTNO"].ToString());
                    lv.SubItems.Add(String.Format("{0:dd-MM-yyyy}", r["SKT"]));
                    lv.SubItems.Add(r["ADRESKODU"].ToString());
                    lv.SubItems.Add(r["AdrestekiMiktar"].ToString());
                    lvListeAdres.Items.Add(lv);
                }
            }
        }

        /// <summary>
        /// None of these is assigned in this form. evrakTipi narrows the row delete, normalIade
        /// goes into every saved record, and girisCikisTipi is handed to the serial entry form.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";

        public static string girisCikisTipi = "";
        public static string evrakListesi = "";
    }
}
