using System;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using WS.DinamikDepo;

namespace WS
{
    public partial class frmTerminalSiparisToplama : Form
    {
        /// <summary>
        /// The depot number sent with every web service call. cmbDepo_SelectedIndexChanged sets it,
        /// and any programmatic change of cmbDepo.SelectedIndex does too. Because it is static, it
        /// still holds the last depot when a new instance opens, and Load reads that value for the
        /// FIFO rule before DepolariYukle re-selects the combo.
        /// </summary>
        public static int islemYapilanDepoNo = 0;
        /// <summary>
        /// Load copies gelenTip and gelenCins into tip and cins. The Closed handler puts both back
        /// to -1.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;

        /// <summary>
        /// Ekle fills these from the order lookup result (indexes 3, 4 and 5), and
        /// EvrakBaslangicDegerleri clears them. Ekle's unique-label repeat check passes this series
        /// and sequence, so right after a reset that check receives empty strings.
        /// </summary>
        public string kontrolEvrakSeri = "";
        public string kontrolEvrakSira = "";
        public string kontrolMusteriKodu = "";



        /// <summary>
        /// Each form instance creates one GUID in Load and passes it to every placement save. All
        /// rows written during one session therefore share it, while each pick also gets its own
        /// takipNo.
        /// </summary>
        private string MiroliaTakipNoAna = "";

        private bool uniqueEtiketMi = false; //Unique etiket okutmus olabilirmiyim
        private string uniqueEtiketBarkodu = ""; //Unique Barkod
        private string kutuMiktari = "1"; //stokKartindaki Unique etiket okumada 
        /// <summary>
        /// For a unique-label scan these are filled from the barcode row, and the SEVKIYAT FIFO
        /// dialog also fills them. For outgoing moves on a dynamic depot, Ekle checks that
        /// etiketDepoNo matches the working depot and that the quantity does not exceed
        /// etiketAdrestekiMiktar.
        /// </summary>
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";

        /// <summary>
        /// Series and sequence can hold several values separated by ';'. ToplanacakEvraklar and the
        /// SKT FIFO form split them, while the order queries and saves receive the strings whole.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenMusteriKodu = "";
        public static string gelenUnvan = "";
        public static string gelenPlasiyerKodu = "";
        public static string gelenProjeKodu = "";
        public static int gelen_sip_tip = 0;
        public static int gelen_sip_cins = 0;
        /// <summary>
        /// When this is not empty, the "Parcali" variants of the order queries are used in
        /// EvrakDetayYukleSiparis, Ekle and EkleFifoHizli.
        /// </summary>
        public static string ParcaliSevkiyatKodu = "";
        /// <summary>
        /// Detail-tracking mode from the stock card. 0 disables batch and lot, 1 enables only
        /// batch, 2 enables batch and lot, and 3 opens the serial entry dialog. It decides which
        /// fields Ekle requires, which stock quantity it checks, and where Enter moves focus.
        /// </summary>
        public int sto_detay_takip = 0;
        public float cevrim = 1; // Yapilan seçime göre depodaki ürün 1'e çevrilerek listeye atılacak.
        /// <summary>
        /// Ekle does nothing until a lookup has set this. StokBilgileriniYukle clears it at the
        /// start of each barcode or stock-code lookup and on every rejection.
        /// </summary>
        public bool stokBulundumu = false;


        /// <summary>
        /// Overwritten for each row in EvrakDetayYukleSiparis, so it keeps the value from the last
        /// row listed.
        /// </summary>
        private string siparisSorumlulukMerkezi = "";
        /// <summary>
        /// Set once in Load from the depot's rule. "TEDARIK" and "SEVKIYAT" send every scan through
        /// a FIFO picker dialog. "SKT" changes which form the Sip_Nerede and Kontrol buttons open.
        /// </summary>
        private bool fifoVarmi = false;
        private string fifoTipi = "";

        /// <summary>
        /// Web service proxy used for all data access. Load points its Url at the address held by
        /// the login form before any call is made.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        public bool yeniEvrakmi = true;
        public int tip = 0; //stok cikis irsaliyesi //DEPODAN CIKMAN IRSALIYESI
        public int cins = 0;

        /// <summary>
        /// These statics are not assigned in this form. girisCikisTipi ("G" or "C") decides which
        /// stop flag, tolerance and batch restriction Ekle applies. normalIade is passed to every
        /// placement save, and evrakTipi to the repeat checks and the FIFO fast save.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Refreshed from the depot parameter whenever the depot combo changes. When true, only
        /// unique-label scans can be added, and the address lists take their filtered form.
        /// </summary>
        public static bool SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU = false;


        //SIPARIS LISTESI
        private string secilenSatirID = "";
        /// <summary>
        /// secilenSatirID holds the TAKIPNO column (index 11) of the row picked on the list tab,
        /// and secilenSatirNo holds its SIRANO column (index 6). The delete and move actions treat
        /// "" and "0" as no selection.
        /// </summary>
        private string secilenSatirNo = "0";

        /// <summary>
        /// Only the designer controls are built here. Connection checks and data loading happen in
        /// Load.
        /// </summary>
        public frmTerminalSiparisToplama()
        {
            InitializeComponent();
        }
        /// <summary>
        /// No tab acts until a depot is selected. Tab 1 focuses the barcode field, tab 2 reloads
        /// the picked placement rows, tab 3 focuses the search field and tab 4 reloads the
        /// order-control list, each time the tab is entered.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
            }
            else
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    txtBarkod.Focus();


                }
                if (tabControl1.SelectedIndex == 2)
                {
                    EvrakDetayYukle();
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }

                if (tabControl1.SelectedIndex == 4)
                {
                    EvrakDetayYukleSiparis();
                }
            }
        }

        private void frmTerminalSiparisToplama_Load(object sender, System.EventArgs e)
        {
            // If the connection test fails, the form closes before the web service URL or any
            // state is set up.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
            }
            else
            {
                // The field starts empty in every instance, so each form instance gets its own
                // session GUID here.
                if (MiroliaTakipNoAna == "") MiroliaTakipNoAna = Guid.NewGuid().ToString();

                // The label-print button is enabled only for users with label printing or
                // supervisor rights. The click handler checks the same rights again.
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    this.btnEtiketBasimEvragi.Enabled = true;
                }
                else
                {
                    this.btnEtiketBasimEvragi.Enabled = false;
                }

                yeniEvrakmi = true;
                // Without a dynamic depot, the source address is emptied and disabled, and Ekle
                // skips all source-address checks. With a dynamic depot, the source and move-to
                // fields default to the depot number and the target defaults to "SHA".
                if (!frmTerminalGiris.dinamikDepoAktif)
                {
                    txtAdresKodu.Text = "";
                    txtAdresKodu.Enabled = false;




                }
                else
                {
                    txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                    txtHedefAdresKodu.Text = "SHA";
                    txtAdresKoduTasinacak.Text = islemYapilanDepoNo.ToString();
                    txtAdresKodu.Enabled = true;
                }
                // The URL must be set before the FIFO rule lookup below, which is the first
                // service call made through this proxy.
                ws.Url = frmTerminalGiris.WebServisUrl;

                tip = gelenTip;
                cins = gelenCins;


                //FIFO ICIN
                string fifoKisit = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());
                // An empty reply means the depot has no FIFO rule. Any other reply is kept as
                // fifoTipi and compared with "TEDARIK", "SEVKIYAT" and "SKT" later.
                if (fifoKisit != "")
                {
                    fifoVarmi = true;
                    fifoTipi = fifoKisit;
                }
                else
                {
                    fifoVarmi = false;
                    fifoTipi = "";
                }

                // This date is passed to the stock-level queries and to every placement save made
                // from this form.
                dtEvrakTarihi.Value = DateTime.Today;
                // DepolariYukle selects the depot, which raises cmbDepo_SelectedIndexChanged.
                // EvrakDetayYukle then locks the combo and date for each existing row, and
                // EvrakUstBilgiKilitAc unlocks both. The combo is disabled again at the end, so
                // after Load only the date stays editable.
                DepolariYukle();
                EvrakDetayYukle();




                EvrakUstBilgiKilitAc();

                ToplanacakEvraklar();

                cmbDepo.Enabled = false;
            }
        }

        /// <summary>
        /// Builds one row per entry in the sequence list and takes the series at the same index, so
        /// the series list needs at least as many parts. For example, series "A;B" and sequence
        /// "1;2" give rows A/1 and B/2. The customer title is fetched once per row from
        /// CARI_HESAPLAR.
        /// </summary>
        private void ToplanacakEvraklar()
        {
            String[] evrakSeriListesi = frmTerminalSiparisToplama.gelenEvrakSeri.Split(';');
            String[] evrakSiraListesi = frmTerminalSiparisToplama.gelenEvrakSira.Split(';');
            String[] musteriKoduListesi = frmTerminalSiparisToplama.gelenMusteriKodu.Split(';');



            for (int i = 0; i < evrakSiraListesi.Length; i++)
            {
                ListViewItem li = new ListViewItem(evrakSeriListesi[i]);
                li.SubItems.Add(evrakSiraListesi[i]);
                li.SubItems.Add(ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + SqlMetni(frmTerminalSiparisToplama.gelenMusteriKodu) + "'"));

                lsEvraklar.Items.Add(li);
            }
        }

        #region EvrakDetay
        /// <summary>
        /// Fills the order-control tab with the order lines that are not yet shipped.
        /// Partial-shipment orders use the Parcali query with ParcaliSevkiyatKodu. The column order
        /// must match the designer headers, because the selection handler reads the stock code from
        /// subitem 1.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet dsSip = new DataSet();




            if (frmTerminalSiparisToplama.ParcaliSevkiyatKodu == "")
            {
                dsSip = ws.SiparisGetirSevkEdilmeyenlerSiparisToplama(frmTerminalSiparisToplama.gelenEvrakSeri, frmTerminalSiparisToplama.gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
            }
            else
            {
                dsSip = ws.SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama(frmTerminalSiparisToplama.gelenEvrakSeri, frmTerminalSiparisToplama.gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
            }














            DataTable dtStoklar = dsSip.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();

            string secilenDepoNo = "";
            DateTime secilenEvrakTarih = DateTime.Today;

            // A null first table leaves the list cleared and empty.
            if (dtStoklar == null) return;
            for (int i = 0; i < dtStoklar.Rows.Count; i++)
            {
                DataRow dr = dtStoklar.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Remaining = ordered minus delivered, both read with double.Parse in the
                    // current culture. For example, 10 ordered and 4 delivered leaves 6.
                    double dblMiktar = double.Parse(dr["sip_miktar"].ToString());
                    double dbTeslimMiktari = double.Parse(dr["sip_teslim_miktar2"].ToString());
                    double kalan = dblMiktar - dbTeslimMiktari;



                    ListViewItem li = new ListViewItem(dr["sip_RECno"].ToString());
                    this.siparisSorumlulukMerkezi = dr["sip_cari_sormerk"].ToString();
                    li.SubItems.Add(dr["sip_stok_kod"].ToString());
                    li.SubItems.Add(dr["sto_isim"].ToString());
                    secilenDepoNo = dr["sip_depono"].ToString();

                    li.SubItems.Add(dr["sip_miktar"].ToString());
                    li.SubItems.Add(dr["sip_satirno"].ToString());
                    li.SubItems.Add(dr["sip_teslim_miktar2"].ToString());
                    li.SubItems.Add(kalan.ToString());
                    li.SubItems.Add(dr["sip_evrakno_seri"].ToString());
                    li.SubItems.Add(dr["sip_evrakno_sira"].ToString());
                    // The customer title needs one extra service call for each listed line.
                    li.SubItems.Add(ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + SqlMetni(dr["sip_musteri_kod"].ToString()) + "'"));

                    // Green means nothing is left (remaining 0 or below), white means nothing is
                    // delivered yet (remaining equals ordered), and yellow means partly delivered.
                    // For example, 10 ordered and 4 delivered gives remaining 6, which is yellow.
                    if (kalan <= 0) li.BackColor = Color.LightGreen;
                    else if (kalan == dblMiktar) li.BackColor = Color.White;
                    else li.BackColor = Color.Yellow;
                    lvListeUstBilgiKontrol.Items.Add(li);
                }
            }
        }
        #endregion


        #region EvrakUstBilgi
        /// <summary>
        /// Unlocks the depot and date header. Load calls it after the list load has locked them.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
        }

        /// <summary>
        /// Selects the first combo item that contains depoNo followed by ';' and then disables the
        /// combo and date. If the selected index changes, cmbDepo_SelectedIndexChanged runs and
        /// rewrites islemYapilanDepoNo and the unique-label flag. The date and type arguments do
        /// not affect what it does.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
        }
        #endregion

        #region EvrakDetay
        /// <summary>
        /// Lists the placement rows already written for this order. The column order here must stay
        /// aligned with the designer headers and with lvListeUstBilgi_SelectedIndexChanged, which
        /// reads SIRANO at index 6 and TAKIPNO at index 11.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet dsSip = new DataSet();

            dsSip = ws.AdresYerDegistirmeGetir(frmTerminalSiparisToplama.gelenEvrakSeri, frmTerminalSiparisToplama.gelenEvrakSira);







            DataTable dtStoklar = dsSip.Tables[0];
            lvListeUstBilgi.Items.Clear();

            string secilenDepoNo = "";
            DateTime secilenEvrakTarih = DateTime.Today;

            if (dtStoklar == null) return;
            for (int i = 0; i < dtStoklar.Rows.Count; i++)
            {
                DataRow dr = dtStoklar.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["ID"].ToString());
                    li.SubItems.Add(dr["STOKKODU"].ToString());
                    li.SubItems.Add(dr["sto_isim"].ToString());
                    secilenDepoNo = dr["DEPONO"].ToString();
                    // TARIH must parse as a date, or the load stops with an exception. The value
                    // is passed only to EvrakUstBilgiKilitle.
                    secilenEvrakTarih = DateTime.Parse(dr["TARIH"].ToString());
                    // Called for every row, so the combo ends up on the depot of the last row.
                    // Through the combo event, that depot also becomes islemYapilanDepoNo.
                    EvrakUstBilgiKilitle(secilenDepoNo, secilenEvrakTarih, tip, cins);

                    li.SubItems.Add(dr["MIKTAR"].ToString());
                    li.SubItems.Add(dr["PARTIKODU"].ToString());
                    li.SubItems.Add(dr["LOTNO"].ToString());
                    li.SubItems.Add(dr["SIRANO"].ToString());
                    li.SubItems.Add(dr["GIRISCIKISTIPI"].ToString());

                    li.SubItems.Add(dr["EVRAKSERI"].ToString());
                    li.SubItems.Add(dr["EVRAKSIRA"].ToString());
                    li.SubItems.Add(dr["EVRAKTIPI"].ToString());
                    li.SubItems.Add(dr["TAKIPNO"].ToString());
                    li.SubItems.Add(dr["ADRESKODU"].ToString());
                    li.SubItems.Add(dr["BARKODTEK"].ToString());
                    li.SubItems.Add(dr["RAMPAKODU"].ToString());

                    lvListeUstBilgi.Items.Add(li);
                }
            }
        }
        #endregion

        #region Depolari Yukle
        /// <summary>
        /// Fills the combo from the cached depot list and selects the item containing the current
        /// depot number followed by ';'. Selecting an item raises cmbDepo_SelectedIndexChanged, so
        /// the depot number and unique-label flag are refreshed here.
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
            // When nothing matches, the first item is chosen, and its depot number replaces
            // islemYapilanDepoNo through the combo event.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }


        /// <summary>
        /// Builds the combo from the service's DEPOLAR table as "dep_no;dep_adi" and selects the
        /// user's default depot, falling back to index 0. A missing table leaves the combo empty.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet dsDepolar = new DataSet();
            dsDepolar = ws.DepoListesi();
            DataTable dtDepolar = dsDepolar.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (dtDepolar == null) return;
            for (int i = 0; i < dtDepolar.Rows.Count; i++)
            {
                DataRow dr = dtDepolar.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                }
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }
        #endregion

        #region Butonlar
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Closing raises the Closed handler, which resets the static type and kind inputs.
        /// </summary>
        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region BARKOD OKUMA
        /// <summary>
        /// Enter with text starts a BARKOD lookup. Enter on an empty field only keeps focus there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
        #endregion

        #region STOK KODU OKUMA
        /// <summary>
        /// Enter with text starts a STOKKODU lookup through the same routine as barcodes. btnDevam
        /// and btnSecVeDevamEtAdres also call this handler to simulate the key.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
        #endregion
        /// <summary>
        /// Resolves a scan into the entry fields. Semicolon-separated formats are handled locally.
        /// A barcode starting with 20 to 29 can be split as a scale barcode. Other input is looked
        /// up by barcode or stock code, the unique-label, FIFO, unit and detail-tracking rules are
        /// applied, and focus moves to the next field the user must fill.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                string seri = StokKoduYadaBarkodu;

                // Formats with exactly four or five parts fill the fields directly and return
                // after fetching only the stock name. For example, "ABC;p1;3;5" gives stock ABC,
                // batch "P1" (upper-cased), lot 3 and quantity 5, with detail mode 2.
                if (StokKoduYadaBarkodu.Contains(";"))
                {
                    //STOKKODU;PARTI;LOT;MIKTAR
                    if (StokKoduYadaBarkodu.Split(';').Length == 4)
                    {
                        string[] StokkoduPartiLotMiktar = StokKoduYadaBarkodu.Split(';');
                        string stokkodu = StokkoduPartiLotMiktar[0];
                        txtStokAdi.Text = ws.stokAdiNe(stokkodu);
                        string partikodu = StokkoduPartiLotMiktar[1].ToUpper();
                        string lotno = StokkoduPartiLotMiktar[2];
                        string miktar = StokkoduPartiLotMiktar[3];
                        stokBulundumu = true;
                        txtStokKodu.Text = stokkodu;
                        txtPartiKodu.Text = partikodu;
                        txtLotNo.Text = lotno;
                        txtMiktar.Text = miktar;
                        cevrim = 1;
                        sto_detay_takip = 2;
                        return;
                    }
                    //Stok Kodu;Parti;Adres;Son.Kul.Tari.;Miktar. Düzgün 5 data.
                    if (StokKoduYadaBarkodu.Split(';').Length == 5)
                    {
                        string[] StokkoduPartiLotMiktar = StokKoduYadaBarkodu.Split(';');
                        string stokkodu = StokkoduPartiLotMiktar[0];
                        txtStokAdi.Text = ws.stokAdiNe(stokkodu);
                        string PartiKodu = StokkoduPartiLotMiktar[1].ToUpper();
                        string AdresKodu = StokkoduPartiLotMiktar[2];
                        string SonKulTar = StokkoduPartiLotMiktar[3];
                        string Miktar = StokkoduPartiLotMiktar[4];
                        stokBulundumu = true;
                        txtStokKodu.Text = stokkodu;
                        txtPartiKodu.Text = PartiKodu;
                        txtLotNo.Text = "1";
                        txtMiktar.Text = Miktar;
                        cevrim = 1;
                        sto_detay_takip = 2;
                        btnEkle.Focus();
                        return;

                    }

                    // Any other semicolon count reads the detail mode of the code already in
                    // txtStokKodu, which is not yet replaced by this scan, and clears and disables
                    // batch and lot for modes 0 and 3. The full string then goes on to the normal
                    // lookup below.
                    string stokdetaytakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetni(txtStokKodu.Text) + "'");
                    if (stokdetaytakip == "0" || stokdetaytakip == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";

                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                    }
                }


                if (Tipi != "")
                {
                    // Cleared first, so a failed or rejected lookup leaves Ekle blocked.
                    this.stokBulundumu = false;


                    //Teraziden gelen data ise 13 haneli gelir.!!!
                    bool teraziBarkoduGeldi = false;
                    double miktarDecimal = 0;
                    string stokKodu = "";
                    // When the scale option is on, a 13-character code starting with 20 to 29 is
                    // split. The first seven characters are the code and the next five, divided by
                    // 1000, are the quantity. For example, "2100123012345" gives code "2100123"
                    // and quantity 1234/1000 = 1.234, and is then looked up as a barcode.
                    if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" || StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" || StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" || StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" || StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29"))
                    {
                        if (frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                        {
                            if (StokKoduYadaBarkodu.Length == 13)
                            {
                                teraziBarkoduGeldi = true;
                                stokKodu = (StokKoduYadaBarkodu.Substring(0, 7));

                                miktarDecimal = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5))) / 1000;
                                txtMiktar.Text = string.Format("{0:###.###}", miktarDecimal);
                                Tipi = "BARKOD";
                                StokKoduYadaBarkodu = stokKodu;
                            }
                        }
                    }


                    DataSet dsStok = new DataSet();
                    // A barcode lookup uses the working depot and reads BARKOD_TANIMLARI; a
                    // stock-code lookup reads STOKLAR. Both tables must carry the columns read
                    // below, including UNIQUEETIKET and the bar_ fields.
                    if (Tipi == "BARKOD")
                    {
                        dsStok = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, frmTerminalSiparisToplama.islemYapilanDepoNo);
                    }
                    else
                    {
                        dsStok = ws.StokGetir(StokKoduYadaBarkodu);
                    }
                    DataTable dtStok = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        dtStok = dsStok.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        dtStok = dsStok.Tables["STOKLAR"];
                    }
                    // Only the first returned row is used. The field that was used turns green.
                    if (dtStok.Rows.Count > 0)
                    {
                        DataRow dr = dtStok.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.LightGreen;
                        }
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            this.stokBulundumu = true;

                            // A unique label carries its own depot, address, address quantity and
                            // pallet number. The quantity defaults to the label's box quantity and
                            // focus goes to the source address.
                            if (dr["UNIQUEETIKET"].ToString() == "1")
                            {
                                //Unique etiketi okuyunca aldıgımız bilgiler;
                                //Unique etiketi okuyup hangi adresten almak istersek buradan seçeceğiz.

                                this.uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                                this.kutuMiktari = dr["KUTUMIKTARI"].ToString();
                                this.etiketDepoNo = dr["DEPONO"].ToString();
                                this.etiketAdresKodu = dr["ADRESKODU"].ToString();
                                this.etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                                txtKoliNo.Text = dr["PALETNO"].ToString();


                                //STOK KARTINDAKİ KUTU MİKTARI DEFAULT AÇILACAK
                                txtMiktar.Text = kutuMiktari;
                                txtAdresKodu.Focus();
                                uniqueEtiketMi = true;

                            }
                            else
                            {
                                // For ordinary stock the label state is cleared, the pallet
                                // defaults to "1" and the quantity is editable.
                                this.kutuMiktari = "1";
                                this.uniqueEtiketBarkodu = "";
                                this.etiketDepoNo = "";
                                this.etiketAdresKodu = "";
                                this.etiketAdrestekiMiktar = "0";
                                txtKoliNo.Text = "1";



                                txtMiktar.Enabled = true;
                                this.uniqueEtiketMi = false;

                            }

                            if (uniqueEtiketMi)
                            {
                                txtStokKodu.Enabled = false;
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;


                                // Any first element other than "-1" is shown to the user as the
                                // address(es) where the label sits. In both cases the quantity
                                // stays editable.
                                string[] s = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                                if (s[0] != "-1")
                                {
                                    MessageBox.Show("Ürün " + s[0] + " Farklı Adreste Bulunmaktadir.");
                                    txtMiktar.Enabled = true;
                                }
                                else
                                    txtMiktar.Enabled = true;
                            }
                            else
                            {
                                txtStokKodu.Enabled = true;
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                txtMiktar.Enabled = true;

                            }
                            //unique etiket okuyup okuyamayacağını hesaplayan prosedur

                            if (uniqueEtiketMi)//okutulan barkod unique etiekt ise 
                            {
                                // Refuses a unique label already read for this order. The check
                                // runs with the incoming order series and sequence and an empty
                                // address; a repeat resets the screen and returns to the barcode
                                // field.
                                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, gelenEvrakSeri, gelenEvrakSira, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), ""))
                                {
                                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                    EvrakBaslangicDegerleri();
                                    txtBarkod.Focus();
                                    return;
                                }
                            }


                            // When the depot requires unique labels, an ordinary scan is rejected
                            // and the screen reset. Focus goes to the source address on a dynamic
                            // depot, or to the red barcode or stock-code field otherwise.
                            if (!uniqueEtiketMi && SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU)
                            {
                                MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                                stokBulundumu = false;
                                EvrakBaslangicDegerleri();
                                if (Tipi == "BARKOD")
                                {
                                    if (frmTerminalGiris.dinamikDepoAktif)
                                    {
                                        txtAdresKodu.SelectAll();
                                        txtAdresKodu.Focus();
                                    }
                                    else
                                    {
                                        txtBarkod.BackColor = Color.Red;
                                        txtBarkod.SelectAll();
                                        txtBarkod.Focus();
                                    }
                                }
                                else
                                {
                                    txtStokKodu.BackColor = Color.Red;
                                    txtStokKodu.SelectAll();
                                    txtStokKodu.Focus();
                                }
                                return;
                            }

                            txtStokKodu.Text = dr["sto_kod"].ToString();
                            txtStokAdi.Text = dr["sto_isim"].ToString();
                            // With a FIFO rule, the dialog decides the address, batch, lot and
                            // quantity. Both branches return, so the unit and detail-tracking
                            // setup below does not run for them. The dialog's static results are
                            // cleared afterwards so the next scan starts empty.
                            if (fifoVarmi)
                            {
                                if (fifoTipi == "TEDARIK")
                                {
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;

                                    WS.DinamikDepo.frmTerminalFifoTedarikci f = new WS.DinamikDepo.frmTerminalFifoTedarikci();
                                    f.ShowDialog();
                                    txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                    txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                    txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                    txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;
                                    // A returned quantity of "0" leaves the user to type the
                                    // quantity. Otherwise the pick is saved at once through the
                                    // full Ekle checks.
                                    if (WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "0")
                                    {
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                        WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                        WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                        WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                        WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                        WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                        WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                    }
                                    else
                                    {
                                        Ekle();
                                    }
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                    return;
                                }
                                else if (fifoTipi == "SEVKIYAT")
                                {
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;

                                    WS.DinamikDepo.frmTerminalFifoSevkiyat f = new WS.DinamikDepo.frmTerminalFifoSevkiyat();
                                    f.ShowDialog();
                                    txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                    txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                    txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                    txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                    // The SEVKIYAT dialog also supplies the barcode and label
                                    // location, and a non-zero quantity is saved through
                                    // EkleFifoHizli, which skips most of Ekle's checks.
                                    txtBarkod.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek;
                                    etiketAdresKodu = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                    etiketDepoNo = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo;
                                    etiketAdrestekiMiktar = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                    if (WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "0")
                                    {
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                        WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                        WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                        WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                        WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                        WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                        WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                    }
                                    else
                                    {
                                        EkleFifoHizli();
                                    }
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                    return;
                                }
                            }


                            // The conversion factor depends on which unit the barcode points to.
                            // Unit 1 uses the first factor, and units 2 to 4 multiply the first
                            // factor by their own. For example, factors 1 and 12 on unit 2 give
                            // 12. Any other pointer falls back to unit 1.
                            if (dr["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "3")
                            {
                                lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "4")
                            {
                                lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            // A zero factor is replaced with 1 before it is stored in cevrim.
                            if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                            cevrim = float.Parse(txtCevrim.Text);
                            sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                            // Mode 0 disables batch and lot and sends focus to the quantity. With
                            // the count option on, it first shows the depot's current quantity for
                            // today.
                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                if (frmTerminalGiris.sayimMiktar)
                                {
                                    double dblDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, frmTerminalSiparisToplama.islemYapilanDepoNo, DateTime.Today);
                                    MessageBox.Show("Bu Ürün deponuzda : " + dblDepodakiMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                                }
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else if (dr["sto_detay_takip"].ToString() == "1")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;
                                if (Tipi == "BARKOD")
                                {

                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu.Text = dr["bar_partikodu"].ToString();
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
                            else if (dr["sto_detay_takip"].ToString() == "2")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;

                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                        txtLotNo.Text = dr["bar_lotno"].ToString();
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
                            else if (dr["sto_detay_takip"].ToString() == "3")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                frmTerminalSeriTopluGirisi f = new frmTerminalSeriTopluGirisi();
                                f.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();

                            }
                            else
                            {
                                // Any other detail mode only shows this message and leaves the
                                // fields as they are.
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }
                        }
                    }
                    else
                    {
                        // No row found: the screen is reset and the field that was used turns red
                        // for a rescan.
                        this.stokBulundumu = false;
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
            }
        }

        /// <summary>
        /// Clears the per-scan state and entry fields after a save or a rejection. The source
        /// address returns to the depot number and the target to "SHA" even when the dynamic depot
        /// is off. Pallet and ramp numbers and stokBulundumu are not touched, so the ramp carries
        /// over to the next pick.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            this.cevrim = 1;
            this.sto_detay_takip = 0;
            this.uniqueEtiketMi = false;
            this.uniqueEtiketBarkodu = "";
            this.kutuMiktari = "1";
            this.etiketDepoNo = "0";
            this.etiketAdresKodu = "";
            this.etiketAdrestekiMiktar = "0";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            txtHedefAdresKodu.Text = "SHA";
            txtMiktar.Text = "0";
            kontrolEvrakSeri = "";
            kontrolEvrakSira = "";
            kontrolMusteriKodu = "";
        }

        private void txtCevrim_TextChanged(object sender, System.EventArgs e)
        {

        }

        #region MALKABUL MALSEVK MIKTAR
        /// <summary>
        /// Enter in the quantity field saves the pick through the full checks.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates the pick on screen and writes it as a C/G pair of placement rows. Each failed
        /// check colours or focuses the field at fault and stops. The checks run in order:
        /// connection, found stock, stop flags, source address, depot, ramp, quantity, batch/lot or
        /// serials, target address, unique-label rules, batch restriction, stock levels, order
        /// remainder with tolerance, and expiry.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                if (!stokBulundumu)
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                    return;
                }
                else
                {
                    if (txtStokKodu.Text == "")
                    {
                        txtBarkod.BackColor = Color.Red;
                        txtBarkod.Focus();
                        return;
                    }
                }

                string strMalKabulDursun = "";
                // For incoming moves the stock's goods-receipt stop flag blocks the save, and for
                // outgoing moves its sales stop flag does. "1" or "TRUE" in any case counts as
                // set.
                if (txtStokKodu.Text != "" && girisCikisTipi == "G")
                {
                    strMalKabulDursun = ws.stokKolonOku(txtStokKodu.Text, "sto_malkabul_dursun");
                    if (strMalKabulDursun == "1" || strMalKabulDursun.ToUpper() == "TRUE")
                    {
                        MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
                        return;
                    }
                }
                string strMalSatisDursun = "";
                if (txtStokKodu.Text != "" && girisCikisTipi == "C")
                {
                    strMalSatisDursun = ws.stokKolonOku(txtStokKodu.Text, "sto_satis_dursun");
                    if (strMalSatisDursun == "1" || strMalSatisDursun.ToUpper() == "TRUE")
                    {
                        MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
                        return;
                    }

                }
                // On a dynamic depot the source address is required, except for serial stock. "X"
                // skips the existence check; any other code must exist in the working depot.
                if (frmTerminalGiris.dinamikDepoAktif && this.sto_detay_takip != 3)
                {
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    else
                    {
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                            {
                                txtAdresKodu.BackColor = Color.Red;
                                txtAdresKodu.Focus();
                                return;
                            }
                        }
                        txtAdresKodu.BackColor = Color.LightGreen;

                    }
                }
                // Without a selected depot, focus moves to the combo and nothing else runs.
                if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                }
                else
                {
                    // An empty pallet number defaults to "1" before it is parsed for the save.
                    if (txtKoliNo.Text == "")
                    {
                        txtKoliNo.Text = "1";
                    }
                    // The ramp must be non-empty, not "0", and known to the working depot. Each
                    // failure turns it red, and the else chain keeps the rest of the method from
                    // running.
                    if (txtRampaNo.Text == "")
                    {
                        txtRampaNo.Focus();
                        txtRampaNo.BackColor = Color.Red;
                    }
                    else if (txtRampaNo.Text == "0")
                    {
                        txtRampaNo.Focus();
                        txtRampaNo.BackColor = Color.Red;
                    }
                    else if (!ws.RampaKoduVarmi(txtRampaNo.Text, islemYapilanDepoNo.ToString()))
                    {

                        txtRampaNo.Focus();
                        txtRampaNo.BackColor = Color.Red;
                    }

                    else
                    {
                        txtRampaNo.BackColor = Color.White;
                        if (txtMiktar.Text == "")
                        {
                            txtMiktar.BackColor = Color.Red;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;
                        }

                        // The quantity must be above 0 and at most 99999999, read with
                        // double.Parse in the current culture.
                        if (double.Parse(txtMiktar.Text) <= 0)
                        {
                            txtMiktar.BackColor = Color.Red;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;
                        }
                        if (double.Parse(txtMiktar.Text) > 99999999)
                        {
                            txtMiktar.BackColor = Color.Red;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;
                        }
                        txtMiktar.BackColor = Color.LightGreen;

                        // Mode 1 requires a batch.
                        if (this.sto_detay_takip == 1)
                        {
                            if (txtPartiKodu.Text == "")
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                                return;
                            }
                            txtPartiKodu.BackColor = Color.LightGreen;

                        }
                        else if (this.sto_detay_takip == 2 || this.sto_detay_takip == 1)
                        {
                            // Mode 2 requires both batch and lot, and the pair must exist as a
                            // batch/lot card for the stock.
                            if (txtPartiKodu.Text == "")
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                                return;
                            }
                            if (txtLotNo.Text == "")
                            {
                                txtLotNo.BackColor = Color.Red;
                                txtLotNo.SelectAll();
                                txtLotNo.Focus();
                                return;
                            }
                            if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                                return;
                            }
                            txtPartiKodu.BackColor = Color.LightGreen;
                            txtLotNo.BackColor = Color.LightGreen;
                        }
                        else if (this.sto_detay_takip == 3)
                        {
                            // Serial stock with no serials read returns silently. With serials but
                            // a read quantity of 0 the user is asked; Yes resets the screen, and
                            // the loop only continues to the save once the read quantity is
                            // non-zero.
                            while (true)
                            {
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                {
                                    return;
                                }
                                if (Terminal_SeriListesi.okutulanMiktar == 0)
                                {
                                    if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {

                                        EvrakBaslangicDegerleri();
                                        return;
                                    }
                                }
                                else
                                    break;
                            }
                        }

                        // The target address must be filled and exist in the working depot.
                        // Otherwise it turns red and nothing is saved.
                        if (txtHedefAdresKodu.Text == "")
                        {
                            txtHedefAdresKodu.BackColor = Color.Red;
                            txtHedefAdresKodu.Focus();
                        }
                        else
                        {
                            if (!ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilanDepoNo.ToString()))
                            {
                                txtHedefAdresKodu.BackColor = Color.Red;
                                txtHedefAdresKodu.Focus();
                            }
                            else
                            {
                                txtHedefAdresKodu.BackColor = Color.LightGreen;
                                if (this.uniqueEtiketMi)
                                {
                                    // A unique label with no production record is refused, and the
                                    // message shows the batch code as the work order number.
                                    if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                                    {
                                        MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                                        return;
                                    }
                                    // The second repeat check uses the order series and sequence
                                    // from the last order lookup together with the source address.
                                    if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(this.uniqueEtiketBarkodu, kontrolEvrakSeri, kontrolEvrakSira, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                                    {
                                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                        return;
                                    }
                                }
                                // The mandatory unique-label rule is checked again here, because
                                // the fields can change after the scan.
                                if (!uniqueEtiketMi && SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU)
                                {
                                    MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                                    stokBulundumu = false;
                                }
                                else
                                {
                                    string stokKodu = "";
                                    string partiKodu = "";
                                    string seriNo = "";
                                    string barkodTek = "";
                                    string adresKoduHedef = "";
                                    int lotNo = 0;
                                    double cikisMiktari = 0;
                                    stokKodu = txtStokKodu.Text;
                                    partiKodu = txtPartiKodu.Text;
                                    seriNo = "";
                                    barkodTek = txtBarkod.Text;
                                    adresKoduHedef = txtAdresKodu.Text;
                                    // The dot is turned into a comma before parsing, so the value
                                    // is read with a comma as its decimal mark.
                                    cikisMiktari = double.Parse(txtMiktar.Text.Replace(".", ","));

                                    if (txtLotNo.Text != "")
                                    {
                                        lotNo = int.Parse(txtLotNo.Text);
                                    }

                                    // Outgoing picks with a batch are refused when the batch/lot
                                    // has a restriction at this source address.
                                    if (partiKodu != "" && girisCikisTipi == "C")
                                    {
                                        if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, stokKodu, partiKodu, lotNo.ToString()))
                                        {
                                            MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");
                                            txtBarkod.SelectAll();
                                            txtBarkod.Focus();
                                            return;
                                        }
                                    }


                                    if (this.uniqueEtiketMi && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif)
                                    {
                                        // An outgoing unique label must sit in the working depot,
                                        // and the quantity may not exceed the amount recorded at
                                        // the label's address. For example, 12 against 10 is
                                        // refused.
                                        if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                                        {
                                            MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                                            txtMiktar.SelectAll();
                                            txtMiktar.Focus();
                                            return;
                                        }
                                        double Dbletiketadresinmiktari = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));
                                        if (cikisMiktari > Dbletiketadresinmiktari)
                                        {
                                            MessageBox.Show("Kaynak Adreste: " + Dbletiketadresinmiktari + " kadar bulunmaktadır.");
                                            txtMiktar.SelectAll();
                                            txtMiktar.Focus();
                                            return;
                                        }
                                    }

                                    if (this.uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
                                    {
                                        //Okutulan etiketin ilgili adreste gerçekten Var mı? diye kontrol et!!!
                                        //Adreste az miktar bulunuyor olabilir MAL KABUL yapıken arttırmıs olabilirim.
                                        //AOrnk: 3 koli- 60 Adet - Adrese Yerleştirmeden ayırmadan gidip sipariş topladım.
                                        float f = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                                        if (cikisMiktari > f)
                                        {
                                            MessageBox.Show("Okutmuş olduğunuz etiket miktari " + f + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                                            return;
                                        }
                                    }



                                    // When the depot parameter NEGATIFIZINDEPO is empty, the pick
                                    // may not push stock below zero as of the header date. This
                                    // block and the next are the same check, one for each
                                    // dynamic-depot setting.
                                    if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
                                    {
                                        double StokDepodakiMiktar = 0;
                                        double StokDepodakiPartiliMiktar = 0;
                                        double StokDepodakiAdrestekiMiktar = 0;

                                        // Mode 0 checks the depot total first and then the source
                                        // address total. Source "X" skips both.
                                        if (this.sto_detay_takip == 0)
                                        {
                                            StokDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, frmTerminalSiparisToplama.islemYapilanDepoNo, dtEvrakTarihi.Value);
                                            if (txtAdresKodu.Text.ToUpper() != "X")
                                            {
                                                if (cikisMiktari > StokDepodakiMiktar)
                                                {
                                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                    return;
                                                }
                                                StokDepodakiAdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                                if (cikisMiktari > StokDepodakiAdrestekiMiktar)
                                                {
                                                    MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                                    return;
                                                }
                                            }
                                        }
                                        else if (this.sto_detay_takip == 2 || this.sto_detay_takip == 1)
                                        {
                                            StokDepodakiPartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, frmTerminalSiparisToplama.islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                            if (txtAdresKodu.Text.ToUpper() != "X")
                                            {
                                                if (cikisMiktari > StokDepodakiPartiliMiktar)
                                                {
                                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                                    return;
                                                }
                                                StokDepodakiAdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                                if (cikisMiktari > StokDepodakiAdrestekiMiktar)
                                                {
                                                    MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                                    return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            StokDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, frmTerminalSiparisToplama.islemYapilanDepoNo, dtEvrakTarihi.Value);
                                            if (txtAdresKodu.Text.ToUpper() != "X")
                                            {
                                                if (cikisMiktari > StokDepodakiMiktar)
                                                {
                                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                    return;
                                                }
                                            }
                                        }
                                    }

                                    if (!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
                                    {
                                        double StokDepodakiMiktar = 0;
                                        double StokDepodakiPartiliMiktar = 0;
                                        double StokDepodakiAdrestekiMiktar = 0;

                                        if (this.sto_detay_takip == 0)
                                        {
                                            StokDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, frmTerminalSiparisToplama.islemYapilanDepoNo, dtEvrakTarihi.Value);
                                            if (txtAdresKodu.Text.ToUpper() != "X")
                                            {
                                                if (cikisMiktari > StokDepodakiMiktar)
                                                {
                                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                    return;
                                                }
                                                StokDepodakiAdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                                if (cikisMiktari > StokDepodakiAdrestekiMiktar)
                                                {
                                                    MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                                    return;
                                                }
                                            }
                                        }
                                        else if (this.sto_detay_takip == 2 || this.sto_detay_takip == 1)
                                        {
                                            StokDepodakiPartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, frmTerminalSiparisToplama.islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                            if (txtAdresKodu.Text.ToUpper() != "X")
                                            {
                                                if (cikisMiktari > StokDepodakiPartiliMiktar)
                                                {
                                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                                    return;
                                                }
                                                StokDepodakiAdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                                if (cikisMiktari > StokDepodakiAdrestekiMiktar)
                                                {
                                                    MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                                    return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            StokDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, frmTerminalSiparisToplama.islemYapilanDepoNo, dtEvrakTarihi.Value);
                                            if (txtAdresKodu.Text.ToUpper() != "X")
                                            {
                                                if (cikisMiktari > StokDepodakiMiktar)
                                                {
                                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                    return;
                                                }
                                            }
                                        }
                                    }

                                    // Index 0 of the reply is the remaining quantity, 1 is passed
                                    // through to the save, and 3, 4 and 5 give the order series,
                                    // sequence and customer used below.
                                    string[] siparisBilgileri;
                                    if (frmTerminalSiparisToplama.ParcaliSevkiyatKodu != "")
                                    {
                                        siparisBilgileri = ws.SiparisStokKalanMiktarParcaliSiparisToplama(frmTerminalSiparisToplama.gelenEvrakSeri, frmTerminalSiparisToplama.gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
                                    }
                                    else
                                    {
                                        siparisBilgileri = ws.SiparisStokKalanMiktarSiparisToplama(frmTerminalSiparisToplama.gelenEvrakSeri, frmTerminalSiparisToplama.gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                                    }

                                    double dblSiparisTeklifMiktari = ws.SiparistekiToplamMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                                    double dblSiparistekiTeslimMiktari = ws.SiparistekiToplamTeslimMiktarSiparisToplama(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());

                                    // The tolerance is the ordered total times the movement type's
                                    // tolerance percent. For example, 100 ordered with 5 percent
                                    // gives 5.
                                    double MaxMTolNormal = dblSiparisTeklifMiktari * (girisCikisTipi == "C" ? frmTerminalGiris.malSevkTolerans : frmTerminalGiris.malKabulTolerans) / 100;
                                    double kalanMalKabulMiktar = dblSiparisTeklifMiktari - dblSiparistekiTeslimMiktari;


                                    // With a tolerance, the remaining quantity is recomputed as
                                    // ordered minus delivered plus tolerance. For example, 100
                                    // ordered and 40 delivered gives 60 + 5 = 65, and 103
                                    // delivered gives 5 + 100 - 103 = 2.
                                    if (frmTerminalGiris.malKabulTolerans > 0 && girisCikisTipi == "G")
                                    {
                                        double toleransisizkalanMiktar = 0;
                                        if (dblSiparistekiTeslimMiktari > dblSiparisTeklifMiktari)
                                        {
                                            toleransisizkalanMiktar = 0;
                                            siparisBilgileri[0] = (MaxMTolNormal + dblSiparisTeklifMiktari - dblSiparistekiTeslimMiktari).ToString();
                                        }
                                        else
                                        {
                                            toleransisizkalanMiktar = dblSiparisTeklifMiktari - dblSiparistekiTeslimMiktari;
                                            siparisBilgileri[0] = (toleransisizkalanMiktar + MaxMTolNormal).ToString();
                                        }
                                    }

                                    if (frmTerminalGiris.malSevkTolerans > 0 && girisCikisTipi == "C")
                                    {
                                        double toleransisizkalanMiktar = 0;
                                        if (dblSiparistekiTeslimMiktari > dblSiparisTeklifMiktari)
                                        {
                                            toleransisizkalanMiktar = 0;
                                            siparisBilgileri[0] = (MaxMTolNormal + dblSiparisTeklifMiktari - dblSiparistekiTeslimMiktari).ToString();
                                        }
                                        else
                                        {
                                            toleransisizkalanMiktar = dblSiparisTeklifMiktari - dblSiparistekiTeslimMiktari;
                                            siparisBilgileri[0] = (toleransisizkalanMiktar + MaxMTolNormal).ToString();
                                        }
                                    }


                                    // The remaining quantity is read in the invariant culture
                                    // after commas become dots. For example, "12,5" becomes 12.5.
                                    kalanMalKabulMiktar = double.Parse(siparisBilgileri[0].Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                                    kontrolEvrakSeri = siparisBilgileri[3];
                                    kontrolEvrakSira = siparisBilgileri[4];
                                    kontrolMusteriKodu = siparisBilgileri[5];

                                    // A negative remainder means the stock is not in the order,
                                    // and exactly zero means it is fully shipped; both reset the
                                    // screen without saving.
                                    if (kalanMalKabulMiktar < 0)
                                    {
                                        MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                                        EvrakBaslangicDegerleri();
                                    }
                                    else if (kalanMalKabulMiktar <= 0)
                                    {
                                        MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                                        EvrakBaslangicDegerleri();
                                    }
                                    else if (cikisMiktari > kalanMalKabulMiktar + 0.1)
                                    {
                                        // A margin of 0.1 is allowed over the remainder. For
                                        // example, with 5 left, 5.05 passes and 5.2 is refused.
                                        MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nSipariş :" + dblSiparisTeklifMiktari + "\nTölerans Miktar: " + MaxMTolNormal + "\nKalan Miktar:" + siparisBilgileri[0].ToString());
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        bool sktUyari_Varmi = false;


                                        // The expiry day count is fetched from the stock only when
                                        // the depot's SKTDEPO parameter is "EVET". It is written
                                        // into the shared login-form value, which the SKT FIFO
                                        // form also receives.
                                        if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
                                        {
                                            sktUyari_Varmi = true;
                                            frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(stokKodu).ToString());
                                        }
                                        else
                                        {
                                            frmTerminalGiris.sktUyariGunSayisi = 0;
                                        }


                                        bool varmi = false;
                                        if (frmTerminalGiris.sktUyariGunSayisi != 0)
                                        {
                                            varmi = ws.SKTGunSayisi(stokKodu, partiKodu, lotNo, frmTerminalGiris.sktUyariGunSayisi);
                                        }
                                        // A batch under the day limit only shows the warning and
                                        // saves nothing, leaving the fields as they are.
                                        if (varmi)
                                        {
                                            MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                                        }
                                        else
                                        {
                                            // The sequence from the order reply is used as the row
                                            // number, and the service gives the next placement row
                                            // number for that order.
                                            int satirNo = int.Parse(kontrolEvrakSira);
                                            int YerlesimSatirNo = ws.AdresYerlesimSatirNo(kontrolEvrakSeri, int.Parse(kontrolEvrakSira));

                                            // One GUID shared by the C and G rows of a pick.
                                            // Deleting or moving by TAKIPNO on the list tab
                                            // therefore acts on both rows.
                                            string takipNo = Guid.NewGuid().ToString();
                                            // Despite its name, this holds the target field. The G
                                            // row goes into it, while the C row leaves the address
                                            // in txtAdresKodu.
                                            string adresKoduKaynak = txtHedefAdresKodu.Text;
                                            if (cikisMiktari > 0)
                                            {
                                                string ServisTerminalNo = "";
                                                string ServisKullaniciAdi = "";
                                                ServisTerminalNo = frmTerminalGiris.terminalNo;
                                                ServisKullaniciAdi = frmTerminalGiris.kullaniciAdi;
                                                // Non-serial stock writes the C row first. If that
                                                // fails, nothing more is written; if the G row then
                                                // fails, only a message is shown and the C row
                                                // stays.
                                                if (this.sto_detay_takip != 3)
                                                {
                                                    if (!ws.AdresYerlesimKaydetSiparisToplama(ServisTerminalNo, ServisKullaniciAdi, kontrolEvrakSeri, satirNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo, cikisMiktari, YerlesimSatirNo.ToString(), siparisBilgileri[1].ToString(), adresKoduHedef, barkodTek, MiroliaTakipNoAna, takipNo, "SIPARISTOPLAMA", "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu, txtRampaNo.Text, frmTerminalSiparisToplama.gelenProjeKodu, ""))
                                                    {
                                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    if (!ws.AdresYerlesimKaydetSiparisToplama(ServisTerminalNo, ServisKullaniciAdi, kontrolEvrakSeri, satirNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo, cikisMiktari, YerlesimSatirNo.ToString(), siparisBilgileri[1].ToString(), adresKoduKaynak, barkodTek, MiroliaTakipNoAna, takipNo, "SIPARISTOPLAMA", "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu, txtRampaNo.Text, frmTerminalSiparisToplama.gelenProjeKodu, ""))
                                                    {
                                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    }
                                                }
                                                else if (this.sto_detay_takip == 3)
                                                {
                                                    // Serial stock writes one C/G pair per serial with
                                                    // quantity 1, each taken from the serial's own
                                                    // address and with its own GUID. A failed C row
                                                    // skips that serial's G row.
                                                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                                    {
                                                        string SeriNoYaz = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;

                                                        takipNo = Guid.NewGuid().ToString().ToUpper();//Adres Yerlesim için
                                                        if (!ws.AdresYerlesimKaydetSiparisToplama(ServisTerminalNo, ServisKullaniciAdi, kontrolEvrakSeri, satirNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, SeriNoYaz, 1, YerlesimSatirNo.ToString(), siparisBilgileri[1].ToString(), Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkodTek, MiroliaTakipNoAna, takipNo, "SIPARISTOPLAMA", "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu, txtRampaNo.Text, frmTerminalSiparisToplama.gelenProjeKodu, ""))
                                                        {
                                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            continue;
                                                        }
                                                        if (!ws.AdresYerlesimKaydetSiparisToplama(ServisTerminalNo, ServisKullaniciAdi, kontrolEvrakSeri, satirNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, SeriNoYaz, 1, YerlesimSatirNo.ToString(), siparisBilgileri[1].ToString(), adresKoduKaynak, barkodTek, MiroliaTakipNoAna, takipNo, "SIPARISTOPLAMA", "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu, txtRampaNo.Text, frmTerminalSiparisToplama.gelenProjeKodu, ""))
                                                        {
                                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        }

                                                    }
                                                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                                    {
                                                        Terminal_SeriListesi.stokKodu = "";
                                                        Terminal_SeriListesi.okutulanMiktar = 0;
                                                        Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                                    }
                                                    // The shared serial list is emptied so the next
                                                    // serial-tracked pick starts from nothing.
                                                    Terminal_SeriListesi.okutulanSeriler.Clear();
                                                }
                                            }

                                            // After a save, the screen is reset, the picked list
                                            // reloaded and the header relocked on the working
                                            // depot, ready for the next scan.
                                            EvrakBaslangicDegerleri();
                                            EvrakDetayYukle();


                                            EvrakUstBilgiKilitle(frmTerminalSiparisToplama.islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                                            txtBarkod.Focus();


                                        }
                                    }//sktUyarisi
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves a pick chosen in the SEVKIYAT FIFO dialog. It checks only the order remainder,
        /// without tolerance, stock-level or unique-label checks, then writes the C row with
        /// evrakTipi and girisCikisTipi from the source field and the G row into "SHA". Pallet
        /// number 1 is always used.
        /// </summary>
        private void EkleFifoHizli()
        {
            string stokKodu = "";
            string partiKodu = "";
            string seriNo = "";
            string barkodTek = "";
            string adresKoduHedef = "";
            int lotNo = 0;
            int satirNo = 0;
            double cikisMiktari = 0;
            stokKodu = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            seriNo = "";
            barkodTek = txtBarkod.Text;
            adresKoduHedef = txtAdresKodu.Text;
            cikisMiktari = double.Parse(txtMiktar.Text.Replace(".", ","));

            // An empty lot is written back as "0" on screen and saved as 0.
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }
            else
            {
                txtLotNo.Text = "0";
                lotNo = 0;
            }
            string[] siparisBilgileri;

            if (frmTerminalSiparisToplama.ParcaliSevkiyatKodu != "")
            {
                siparisBilgileri = ws.SiparisStokKalanMiktarParcaliSiparisToplama(frmTerminalSiparisToplama.gelenEvrakSeri, frmTerminalSiparisToplama.gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
            }
            else
            {
                siparisBilgileri = ws.SiparisStokKalanMiktarSiparisToplama(frmTerminalSiparisToplama.gelenEvrakSeri, frmTerminalSiparisToplama.gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }


            // The remainder is read after a dot becomes a comma. Below zero means not in the
            // order, zero means fully shipped, and more than remainder + 0.1 is refused.
            if (double.Parse(siparisBilgileri[0].Replace(".", ",")) < 0)
            {
                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                EvrakBaslangicDegerleri();
            }
            else if (double.Parse(siparisBilgileri[0].Replace(".", ",")) <= 0)
            {
                MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                EvrakBaslangicDegerleri();
            }
            else if (cikisMiktari > (double.Parse(siparisBilgileri[0].Replace(".", ",")) + 0.1))
            {
                MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + siparisBilgileri[0].ToString());
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else
            {
                kontrolEvrakSeri = siparisBilgileri[3];
                kontrolEvrakSira = siparisBilgileri[4];
                satirNo = int.Parse(kontrolEvrakSira);
                string takipNo = Guid.NewGuid().ToString();

                // A batch with lot 0 is saved with lot 1.
                if (partiKodu != "" && lotNo == 0) lotNo = 1;
                int koliNo = 1;
                int YerlesimSatirNo = ws.AdresYerlesimSatirNo(kontrolEvrakSeri, int.Parse(kontrolEvrakSira));

                if (cikisMiktari > 0)
                {
                    string ServisTerminalNo = "";
                    string ServisKullaniciAdi = "";
                    ServisTerminalNo = frmTerminalGiris.terminalNo;
                    ServisKullaniciAdi = frmTerminalGiris.kullaniciAdi;
                    // Only non-serial stock is written here. For mode 3, a positive quantity
                    // writes nothing.
                    if (this.sto_detay_takip != 3)
                    {
                        if (!ws.AdresYerlesimKaydetSiparisToplama(ServisTerminalNo, ServisKullaniciAdi, kontrolEvrakSeri, satirNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo, cikisMiktari, YerlesimSatirNo.ToString(), siparisBilgileri[1].ToString(), adresKoduHedef, barkodTek, MiroliaTakipNoAna, takipNo, evrakTipi, girisCikisTipi, normalIade, 1, koliNo, uniqueEtiketBarkodu, txtRampaNo.Text, frmTerminalSiparisToplama.gelenProjeKodu, ""))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (!ws.AdresYerlesimKaydetSiparisToplama(ServisTerminalNo, ServisKullaniciAdi, kontrolEvrakSeri, satirNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo, cikisMiktari, YerlesimSatirNo.ToString(), siparisBilgileri[1].ToString(), "SHA", barkodTek, MiroliaTakipNoAna, takipNo, evrakTipi, "G", normalIade, 1, koliNo, uniqueEtiketBarkodu, txtRampaNo.Text, frmTerminalSiparisToplama.gelenProjeKodu, ""))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    // A quantity of 0 or less only shows this message, and the screen is still
                    // reset below.
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }

                EvrakBaslangicDegerleri();
                EvrakUstBilgiKilitle(frmTerminalSiparisToplama.islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, gelenTip, gelenCins);
                txtBarkod.Focus();
            }
        }
        #endregion

        #region EKLE
        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            Ekle();
        }
        #endregion

        /// <summary>
        /// Takes the number before the first ';' of the combo text as the working depot, so every
        /// item must start with a number. It then reloads the mandatory unique-label flag for that
        /// depot; only the value "E" turns it on.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string depoNo = cmbDepo.Text;
            string[] depo = depoNo.Split(new char[] { ';' });
            string secilenDepo = depo[0];
            frmTerminalSiparisToplama.islemYapilanDepoNo = int.Parse(secilenDepo);


            if (ws.parametreDegerOku(System.Enum.GetName(typeof(Terminal_SistemParametreleriTanimlari),Terminal_SistemParametreleriTanimlari.SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU), islemYapilanDepoNo.ToString()) == "E")
            {
                frmTerminalSiparisToplama.SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU = true;
            }
            else
            {
                frmTerminalSiparisToplama.SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU = false;
            }
        }

        /// <summary>
        /// Enter in the source address moves to the target address, whose own Enter saves the pick.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }

        /// <summary>
        /// Enter in the batch field goes to the quantity for mode 1 and to the lot for mode 2.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.sto_detay_takip == 1)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (this.sto_detay_takip == 2)
                {
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }
            }
        }
        /// <summary>
        /// Enter in the lot field moves to the quantity only in mode 2.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.sto_detay_takip == 2)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }
        /// <summary>
        /// With serial tracking, Enter moves to the quantity.
        /// </summary>
        private void txtSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.sto_detay_takip == 3)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }
        #region Satirsil
        /// <summary>
        /// Takes the first selected row's TAKIPNO and SIRANO. With nothing selected, the earlier
        /// values stay. The delete controls appear once an ID is held, including "0".
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[11].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    break;
                }
            }
            if (secilenSatirID != "")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Deletes every placement row with the chosen TAKIPNO, which removes both the C and G rows
        /// of that pick.
        /// </summary>
        private void pictureSatirSil_Click(object sender, System.EventArgs e)
        {
            if (secilenSatirID == "" || secilenSatirID == "0")
            {
                MessageBox.Show("Satır seçmediğiniz için işlem yapılmayacaktır.");
            }
            else
            {

                if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    string sqlSiparisToplamaTakipNo = "DELETE FROM MBTADRESYERLESIM WHERE TAKIPNO='" + SqlMetni(secilenSatirID) + "'";
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlSiparisToplamaTakipNo))
                    {
                        MessageBox.Show("Satır Silindi");

                    }
                    else
                    {
                        MessageBox.Show("Adres Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }



                }
                // The selection is cleared, the list reloaded and the user returned to the entry
                // tab, whether or not the deletion was confirmed.
                secilenSatirNo = "0";
                secilenSatirID = "0";
                pictureSatirSil.Visible = false;
                lblSatirSil.Visible = false;
                EvrakDetayYukle();
                tabControl1.SelectedIndex = 1;
                txtBarkod.Focus();
            }
        }
        #endregion

        #region Adres Kodu CE
        /// <summary>
        /// Clears both search fields; the result lists keep their rows.
        /// </summary>
        private void btnCE_Click(object sender, System.EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";

        }
        #endregion

        #region Enter
        /// <summary>
        /// Enter walks from the code field to the name field and then to the search button.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnArama.Focus();
            }
        }
        #endregion
        #region ARAMA PENCERESI
        /// <summary>
        /// At least one of code or name must be filled; both empty turn red. Results replace the
        /// stock list and clear the batch/lot list.
        /// </summary>
        private void btnArama_Click(object sender, System.EventArgs e)
        {
            if (this.txtStokAdiArama.Text == "" && this.txtStokKoduArama.Text == "")
            {
                this.txtStokKoduArama.BackColor = Color.Red;
                this.txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                {
                    txtStokKoduArama.BackColor = Color.LightGreen;
                    txtStokAdiArama.BackColor = Color.LightGreen;

                    DataSet dsStok = new DataSet();
                    dsStok = ws.StokAramasiYap(this.txtStokKoduArama.Text, this.txtStokAdiArama.Text);
                    DataTable dtStok = dsStok.Tables["STOKARAMA"];
                    lvListeStokArama.Items.Clear();
                    lvPartiLot.Items.Clear();
                    if (dtStok == null) return;
                    for (int i = 0; i < dtStok.Rows.Count; i++)
                    {
                        DataRow dr = dtStok.Rows[i];
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            ListViewItem li = new ListViewItem(dr["sto_kod"].ToString());
                            li.SubItems.Add(dr["sto_isim"].ToString());
                            li.SubItems.Add(dr["sto_detay_takip"].ToString());
                            lvListeStokArama.Items.Add(li);
                        }
                    }
                    // The input panel is switched off once results are listed.
                    if (this.inputPanel1.Enabled)
                    {
                        this.inputPanel1.Enabled = false;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Selection state shared by the search, control and address tabs. Each tab overwrites it,
        /// and btnDevam and btnSecVeDevamEtAdres clear parts of it after use.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";
        public string secilenBarkodTek = "";

        #region Stok Listesi
        /// <summary>
        /// Column 2 holds the stock's detail mode. Modes 1 and 2 load the batch/lot list so a batch
        /// can be chosen; modes 0 and 3 show the continue button at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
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
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    break;
                }
            }
        }
        #endregion

        #region PartiLot Listesi
        /// <summary>
        /// Lists batch, lot and expiry date (dd-MM-yyyy) for the stock in the working depot. A
        /// missing PARTILOT table leaves the list empty.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet dsStok = new DataSet();
            dsStok = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dtStok = dsStok.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dtStok == null) return;
            for (int i = 0; i < dtStok.Rows.Count; i++)
            {
                DataRow dr = dtStok.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["pl_partikodu"].ToString());
                    li.SubItems.Add(dr["pl_lotno"].ToString());
                    li.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(li);
                }
            }
        }
        #endregion

        #region PartiLot Secimi
        /// <summary>
        /// Keeps the first selected batch and lot, and shows the continue button once either is
        /// non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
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
        #endregion

        #region Buton Devam
        /// <summary>
        /// Resets the screen and runs the stock-code lookup through a simulated Enter before
        /// copying the chosen batch and lot. The lookup clears those fields, so the order matters.
        /// Mode 1 forces lot "0". The selections are cleared afterwards, but the detail mode is
        /// kept.
        /// </summary>
        private void btnDevam_Click(object sender, System.EventArgs e)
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
        #endregion

        private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
        {
        }

        private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
        {
        }

        private void txtCariKodu_GotFocus(object sender, System.EventArgs e)
        {
            if (!this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, System.EventArgs e)
        {
            if (!this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Only these two statics are reset; the other incoming order fields keep their values for
        /// the next opening.
        /// </summary>
        private void frmTerminalSiparisToplama_Closed(object sender, System.EventArgs e)
        {
            //değisken formlarda tutuldugu için form kapatıldıgında initialde -1 tanımlanmıyor
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// The rights check is repeated here, so the button's enabled state alone does not grant
        /// access.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, System.EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim f = new frmTerminalEtiketBasim();
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// Selecting all text lets the next scan replace the old barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, System.EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter in the target address saves the pick through the full Ekle checks.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        private void txtPartiLottanCagir_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void btnPartiLotCagirTemizle_Click(object sender, System.EventArgs e)
        {

        }

        #region Dinamik Depo Var ise
        /// <summary>
        /// Works only on a dynamic depot. With the "SKT" FIFO rule it opens the expiry form with
        /// split series and sequence lists, customer, depot and day count. Otherwise it opens the
        /// order-location form for the incoming series and sequence. Both open without blocking
        /// this form.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalFifoSKT.gelenEvrakSeriListesi = frmTerminalSiparisToplama.gelenEvrakSeri.Split(';');
                    frmTerminalFifoSKT.gelenEvrakSiraListesi = frmTerminalSiparisToplama.gelenEvrakSira.Split(';');
                    frmTerminalFifoSKT.gelenMusteriKodu = frmTerminalSiparisToplama.gelenMusteriKodu;
                    frmTerminalFifoSKT.gelenDepoNo = frmTerminalSiparisToplama.islemYapilanDepoNo;
                    frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();
                    frmTerminalFifoSKT f = new frmTerminalFifoSKT();
                    f.Show();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                    frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                    frmTerminalSiparisNerede f = new frmTerminalSiparisNerede(true, false);
                    f.Show();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        #region Sipariş Kontrol Stok Listesi
        /// <summary>
        /// Takes the stock code of the first selected order line, copies it to the address tab and
        /// resets batch and lot. The button shows while any stock code is held, even one from an
        /// earlier selection.
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected)
                {
                    secilenStokKodu = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    txtDinamikDepoStokKodu.Text = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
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
        #endregion
        #region btnDinamikDepodaGosterKontrol
        /// <summary>
        /// Same as the Sip_Nerede button, but the SKT form also receives the selected stock code.
        /// The button is hidden while opening and shown again afterwards.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, System.EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            if (frmTerminalGiris.dinamikDepoAktif && secilenStokKodu != "")
            {
                if (fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalFifoSKT.gelenEvrakSeriListesi = frmTerminalSiparisToplama.gelenEvrakSeri.Split(';');
                    frmTerminalFifoSKT.gelenEvrakSiraListesi = frmTerminalSiparisToplama.gelenEvrakSira.Split(';');
                    frmTerminalFifoSKT.gelenMusteriKodu = frmTerminalSiparisToplama.gelenMusteriKodu;
                    frmTerminalFifoSKT.gelenDepoNo = frmTerminalSiparisToplama.islemYapilanDepoNo;
                    frmTerminalFifoSKT.gelenStokKodu = secilenStokKodu;
                    frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();
                    frmTerminalFifoSKT f = new frmTerminalFifoSKT();
                    f.Show();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                    frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                    frmTerminalSiparisNerede f = new frmTerminalSiparisNerede(true, false);
                    f.Show();
                    Cursor.Current = Cursors.Default;
                }
            }
            btnDinamikDepodaGosterKontrol.Visible = true;
        }
        #endregion

        /// <summary>
        /// Enter with a stock code lists that stock's address quantities, then moves focus to the
        /// source address on the entry tab.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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

        /// <summary>
        /// The address must exist in the working depot before the address quantities are listed. An
        /// unknown address stays selected for correction.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else
                {
                    if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()))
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

        #region ADRES PENCERESI SECILEN
        /// <summary>
        /// A row with a barcode feeds the address and barcode into a simulated barcode Enter. A row
        /// without one feeds the stock code into a simulated stock-code Enter. Batch and lot are
        /// written after the lookup, because the lookup clears them. The chosen address and barcode
        /// are cleared afterwards.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, System.EventArgs e)
        {
            if (secilenBarkodTek != "")
            {
                txtAdresKodu.Text = secilenAdesKodu;
                txtBarkod.Text = secilenBarkodTek;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));

                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (txtDinamikDepoStokKodu.Text != "")
            {
                txtAdresKodu.Text = secilenAdesKodu;
                txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));

                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }

            secilenAdesKodu = "";
            secilenBarkodTek = "";
        }
        #endregion

        #region ByangubuselectyP
        /// <summary>
        /// Copies the address tab's stock code to the entry field and keeps the batch, lot, address
        /// and barcode of the first selected row from columns 0, 1, 3 and 6. The continue button
        /// ends up visible in every case.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            btnSecVeDevamEtAdres.Visible = false;
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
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
                    secilenBarkodTek = lvListeAdres.Items[i].SubItems[6].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "")
            {
                btnSecVeDevamEtAdres.Visible = true;
            }
            btnSecVeDevamEtAdres.Visible = true;
        }
        #endregion
        /// <summary>
        /// Lists stock quantities per address for the address tab and shows their total. With
        /// mandatory unique labels, it uses the filtered query that excludes "SHA" (or the plain
        /// by-stock query when "SHA Hariç" is unchecked and no address is given). Otherwise it uses
        /// the cumulative query by address, then by stock, then with the fixed literal code.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet dsStloklar = new DataSet();
            // An empty lot field is set to "0" before listing.
            if (txtLotNo.Text == "") txtLotNo.Text = "0";




            if (SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU)
            {
                if (!chkSHAHaric.Checked)
                {
                    if (txtDinamikDepoAdresKodu.Text == "")
                    {
                        dsStloklar = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                    }
                    else
                    {
                        dsStloklar = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "' and AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                    }
                }
                else
                {
                    if (txtDinamikDepoStokKodu.Text == "")
                    {
                        if (txtDinamikDepoAdresKodu.Text == "")
                        {
                            dsStloklar = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA'");
                        }
                        else
                        {
                            dsStloklar = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                        }
                    }
                    else
                    {
                        if (txtDinamikDepoAdresKodu.Text == "")
                        {
                            dsStloklar = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "'");
                        }
                        else
                        {
                            dsStloklar = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "' AND AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                        }
                    }
                }
            }
            else
            {
                if (txtDinamikDepoAdresKodu.Text != "")
                    dsStloklar = ws.StokDinamikDepoAdresteNelerVarKimulatif(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
                else if (txtDinamikDepoStokKodu.Text != "")
                    dsStloklar = ws.StokDinamikDepoHangiAdreslerdeKimulatif(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                else dsStloklar = ws.StokDinamikDepoHangiAdreslerdeKimulatif("XXXXXXXXX", islemYapilanDepoNo.ToString());
            }
            DataTable dtStok = dsStloklar.Tables[0];
            lvListeAdres.Items.Clear();
            if (dtStok == null) return;
            // The total adds AdrestekiMiktar across the listed rows, read in the current culture.
            // For example, rows of 10 and 5 show "Toplam Miktar:15".
            double toplammiktar = 0;
            for (int i = 0; i < dtStok.Rows.Count; i++)
            {
                DataRow dr = dtStok.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["PARTIKODU"].ToString());
                    li.SubItems.Add(dr["LOTNO"].ToString());
                    li.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr["SKT"]));
                    li.SubItems.Add(dr["ADRESKODU"].ToString());
                    li.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    li.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr["URETIMTARIHI"]));
                    // Here the barcode column is filled only when unique labels are not mandatory;
                    // otherwise it stays empty, and btnSecVeDevamEtAdres then takes the stock-code
                    // path.
                    if (!SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU) li.SubItems.Add(dr["BARKODTEK"].ToString());
                    else
                        li.SubItems.Add("");
                    lvListeAdres.Items.Add(li);
                    toplammiktar = toplammiktar + double.Parse(dr["AdrestekiMiktar"].ToString());
                }
            }

            lblToplamMiktar.Text = "Toplam Miktar:" + toplammiktar.ToString();
        }


        /// <summary>
        /// Same as AdrestekiMiktarlariListele for the mandatory unique-label case. Otherwise it
        /// always uses the cumulative by-stock query for the stock code field.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet dsStloklar = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";

            if (SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU)
            {
                if (!chkSHAHaric.Checked)
                {
                    if (txtDinamikDepoAdresKodu.Text == "")
                    {
                        dsStloklar = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                    }
                    else
                    {
                        dsStloklar = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "' and AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                    }
                }
                else
                {
                    if (txtDinamikDepoStokKodu.Text == "")
                    {
                        if (txtDinamikDepoAdresKodu.Text == "")
                        {
                            dsStloklar = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA'");
                        }
                        else
                        {
                            dsStloklar = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                        }
                    }
                    else
                    {
                        if (txtDinamikDepoAdresKodu.Text == "")
                        {
                            dsStloklar = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "'");
                        }
                        else
                        {
                            dsStloklar = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlMetni(txtDinamikDepoStokKodu.Text) + "' AND AY.ADRESKODU='" + SqlMetni(txtDinamikDepoAdresKodu.Text) + "'");
                        }
                    }
                }
            }
            else
            {
                dsStloklar = ws.StokDinamikDepoHangiAdreslerdeKimulatif(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            }
            DataTable dtStok = dsStloklar.Tables[0];
            lvListeAdres.Items.Clear();
            if (dtStok == null) return;
            double toplammiktar = 0;
            for (int i = 0; i < dtStok.Rows.Count; i++)
            {
                DataRow dr = dtStok.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["PARTIKODU"].ToString());
                    li.SubItems.Add(dr["LOTNO"].ToString());
                    li.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr["SKT"]));
                    li.SubItems.Add(dr["ADRESKODU"].ToString());
                    li.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    li.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr["URETIMTARIHI"]));
                    // In this variant the barcode column is filled only when unique labels are
                    // mandatory.
                    if (SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU) li.SubItems.Add(dr["BARKODTEK"].ToString());
                    else
                        li.SubItems.Add("");
                    lvListeAdres.Items.Add(li);
                    toplammiktar = toplammiktar + double.Parse(dr["AdrestekiMiktar"].ToString());
                }
            }

            lblToplamMiktar.Text = "Toplam Miktar:" + toplammiktar.ToString();
        }

        /// <summary>
        /// Detaches the selected pick from its order and moves it to another address. The target
        /// field must be filled and exist in the working depot.
        /// </summary>
        private void btnSeciliSatirinSiparisBaglantisiniKopar_Click(object sender, System.EventArgs e)
        {

            if (secilenSatirID == "" || secilenSatirID == "0")
            {
                MessageBox.Show("Satır seçmediğiniz için işlem yapılmayacaktır.");
            }
            else if (txtAdresKoduTasinacak.Text == "")
            {
                txtAdresKoduTasinacak.Focus();
            }
            else if (!ws.AdresKoduVarmi(txtAdresKoduTasinacak.Text, islemYapilanDepoNo.ToString()))
            {
                txtAdresKoduTasinacak.Focus();
            }
            else
            {
                if (MessageBox.Show("Seçili olan satırın Sipariş Bağlantısı Koparılacak ve SHA adresinden " + txtAdresKoduTasinacak.Text + " Adresine Taşınacaktır.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Only the pick's row at "SHA" moves to the chosen address, with its link set
                    // to '0'.
                    string sqlSiparisToplamaTakipNo = "UPDATE MBTADRESYERLESIM SET BAGLISATIRID='0',ADRESKODU='" + SqlMetni(txtAdresKoduTasinacak.Text) + "' WHERE ADRESKODU='SHA' AND TAKIPNO='" + SqlMetni(secilenSatirID) + "'";
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlSiparisToplamaTakipNo))
                    {
                        // A second update sets the link to '0' on every row with that TAKIPNO, so
                        // the outgoing row is detached as well. If the first update fails, no
                        // message is shown.
                        string sqlSiparisToplamaBagliSatirId = "UPDATE MBTADRESYERLESIM SET BAGLISATIRID='0' WHERE TAKIPNO='" + SqlMetni(secilenSatirID) + "'";
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlSiparisToplamaBagliSatirId))
                        {
                            MessageBox.Show("Ürünün Sipariş Bağlantısı koparılarak seçmiş olduğunuz adrese taşınmıştır.");

                        }
                        else
                        {
                            MessageBox.Show("Ürünün taşınmasında hata oluşmuştur.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }



                    }


                }
                // As with deletion, the selection is cleared and the list reloaded whether or not
                // the change was confirmed.
                secilenSatirNo = "0";
                secilenSatirID = "0";
                pictureSatirSil.Visible = false;
                lblSatirSil.Visible = false;
                EvrakDetayYukle();
                tabControl1.SelectedIndex = 1;
                txtBarkod.Focus();
            }

        }

        /// <summary>
        /// Selecting all text lets a scanned address replace the default depot number.
        /// </summary>
        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside the quoted SQL literals built in
        /// this form. For example, "A'B" becomes "A''B". Null becomes an empty string.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null) return "";
            return deger.Replace("'", "''");
        }
    }
}
