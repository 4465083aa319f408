/*
 * Handheld-terminal screen that builds a stock-movement document moving goods from the depot
 * chosen in cmbKaynakDepo to the one in cmbHedefDepo, with every read and write going through the
 * web service in ws. The caller sets the static gelen* fields, evrakTipi and eximKodu before
 * opening it, and Load copies tip and cins from them, fills both depot lists and proposes a series
 * and number. A scan or stock code goes through StokBilgileriniYukle, which fills the product
 * fields, unit factors and tracking mode, into Ekle, which validates, checks stock, prices and
 * saves the line and then writes address-placement rows when dynamic depots are on. Handlers share
 * state through fields such as sto_detay_takip, stokBulundumu, uniqueEtiketMi and the secilen*
 * values, and several of them call one another by passing a synthetic Enter KeyEventArgs.
 */
using System;



using System.Data;

using System.Drawing;


using System.Windows.Forms;

using System.Data.SqlServerCe;







using WS;

using WS.DinamikDepo;

using WS.WSOtomasyon;





namespace WS

{
    public partial class frmTerminalMillilestirme : Form

    {

        /// <summary>
        /// Only builds the controls; all data loading waits for the Load event, because the static
        /// gelen* values are set by the caller between construction and showing.
        /// </summary>
        public frmTerminalMillilestirme()

        {

            #region Form Yüklenmeden Oluşan Olaylar

            InitializeComponent();

            #endregion

        }

        // WebService Tanımı

        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        //Form Üzerinde Tanımlamalar



        //gelenTip,gelenCins sarfiyattan gelen bilgiler

        #region Gelen Parametreler

        public static int gelenTip = -1;

        /// <summary>
        /// Like gelenTip, read into cins on Load and used in every STOK_HAREKETLERI filter built
        /// here; the Closed handler puts it back to -1.
        /// </summary>
        public static int gelenCins = -1;

        /// <summary>
        /// Passed with gelenTip and gelenCins to each series, number, lock and save call, so all
        /// lines of one document share it; the Closed handler does not reset it.
        /// </summary>
        public static int gelenEvrakTip = -1;

        /// <summary>
        /// Part of the key for the lock check, the lock update, the line query and the exim update,
        /// next to tip, cins and the evrak type.
        /// </summary>
        public static int gelenNormalIade = -1;

        /// <summary>
        /// Passed unchanged to StokHarKaydetIrsaliyeVeDAT for every saved line.
        /// </summary>
        public static int gelenDisTicaretTuru = -1;

        /// <summary>
        /// Compared with "MILLILESTIRME" in Ekle to choose last-purchase pricing, and used as
        /// EVRAKTIPI when address rows are written, updated or deleted.
        /// </summary>
        public static string evrakTipi = "";

        /// <summary>
        /// String form sent to AdresYerlesimKaydet and frmTerminalAdresYerlesim; the int
        /// gelenNormalIade is what goes into SQL filters.
        /// </summary>
        public static string normalIade = "";

        /// <summary>
        /// Handed to the serial bulk-entry dialog and the address placement form.
        /// </summary>
        public static string girisCikisTipi = "";

        /// <summary>
        /// When not empty it picks the purchase price in Ekle and is written to sth_exim_kodu of
        /// the whole document after a save; the Closed handler clears it.
        /// </summary>
        public static string eximKodu = "";

        /// <summary>
        /// Factors for the four units, birim1 being the base and the others already multiplied by
        /// it; being static, every open instance of the form shares them.
        /// </summary>
        public static float birim1Cevrim = 0;

        public static float birim2Cevrim = 0;

        public static float birim3Cevrim = 0;

        public static float birim4Cevrim = 0;

        #endregion



        //Malzeme Bilgiler Miktar+Stok Bilgileri

        #region Ürün Ekranı

        public int sto_detay_takip = 0;                                 //sto_detay_takip==0 yok; 1-parti; 2-parti/lot; 3-Seri

        /// <summary>
        /// Numeric source depot taken from the text before ';' in cmbKaynakDepo; used in depot
        /// lookups, stock checks and as the exit depot of each saved line.
        /// </summary>
        public int islemYapilanDepoNo = 0;

        /// <summary>
        /// Numeric target depot from cmbHedefDepo; Ekle refuses to add a line while it equals
        /// islemYapilanDepoNo.
        /// </summary>
        public int islemYapilacakHedefDepo = 0;





        public float cevrim=1;                                          //Alınan Barkod Bilgisinin Sto_Birimpntr kolonunun karşılığı

        public bool stokBulundumu = false;                              //Stok Bulundumu True Bulunmadı Kırmızı

        #endregion



        public bool yeniEvrakmi = true;                                 //Son Detaydan evrak geri alındı ise False olur

        /// <summary>
        /// Copied from gelenTip on Load and passed to EvrakDetayYukle, StokHarEvrakSatirNo and the
        /// save call.
        /// </summary>
        public int tip=0;

        /// <summary>
        /// Copied from gelenCins on Load; used alongside tip.
        /// </summary>
        public int cins=0;

        /// <summary>
        /// Generated once per form instance on Load, so every line and address row saved from this
        /// screen carries the same value.
        /// </summary>
        string MiroliaTakipNoAna = "";                                      //Adres Yerleşim Tablosu için kullanılan unique değer



        /// <summary>
        /// True after a lookup returned a row with UNIQUEETIKET "1"; it drives the duplicate,
        /// production and box-split checks in Ekle and stays set until the next successful lookup.
        /// </summary>
        bool uniqueEtiketMi = false;                                    

        /// <summary>
        /// ETIKETBARKODU of the scanned label; if still empty when saving a unique label, Ekle
        /// falls back to the scanned barcode.
        /// </summary>
        string uniqueEtiketBarkodu = "";





        //Etiket Bilgileri

        string kutuMiktari = "1";                                       //Unique etiketten okunan KUTUMIKTARI değeri

        /// <summary>
        /// Overwritten by the FIFO shipment dialog results as well as by label lookups.
        /// </summary>
        string etiketDepoNo = "0";                                      //Unique etiketten okunan DEPONO değeri

        string etiketAdresKodu = "";                                    //Unique etiketten okunan ADRESKODU değeri

        string etiketAdrestekiMiktar = "0";                             //Unique etiketten okunan ADRESTEKIMIKTAR değeri

        

        



        //EvrakDetayları Listesinde

        #region Evrak Detay Listesinde Tanımlar

        string secilenSatirID = "0";

        /// <summary>
        /// sth_satirno of the selected row, used as SIRANO when deleting or updating address
        /// placement rows.
        /// </summary>
        string secilenSatirNo = "0";

        /// <summary>
        /// Quantity column of the selected row, shown in txtYeniMiktar for editing.
        /// </summary>
        string secilenMiktar = "0";

        /// <summary>
        /// sth_Guid of the selected row; the delete, quantity update and line note actions all key
        /// on it and do nothing useful while it is empty.
        /// </summary>
        public string secilenGuid = "";

        /// <summary>
        /// Shared by the line list, the stock search list and the dynamic-depot button, so each of
        /// those selections overwrites the last.
        /// </summary>
        string secilenStokKodu = "";

        /// <summary>
        /// sto_detay_takip of the stock picked in the search tab, as text; it decides which fields
        /// btnDevam_Click fills.
        /// </summary>
        string secilenDetayTakip = "0";

        /// <summary>
        /// Filled either by the parti-lot list or the address list and copied into txtPartiKodu
        /// when continuing from them.
        /// </summary>
        public string secilenPartiKodu = "";

        public string secilenLotNo = "";

        /// <summary>
        /// Set by cmbKaynakDepo_SelectedIndexChanged from the depot's FIFO type; when true a lookup
        /// opens a FIFO picker instead of filling units.
        /// </summary>
        bool fifoVarmi = false;

        /// <summary>
        /// "TEDARIK" or "SEVKIYAT" select which picker opens; any other non-empty value leaves
        /// fifoVarmi true without opening one.
        /// </summary>
        string fifoTipi = "";

        //Dinamik Depo Demirbaşlarda Kendi açtığı yeri buldurabilmek için barkodtek update etmek istediğimizde

        public string secilenAdesKodu = "";

        /// <summary>
        /// BARKODTEK of the selected address row; when set, btnSecVeDevamEtAdres_Click_1 continues
        /// by barcode instead of by stock code.
        /// </summary>
        public string secilenBarkodTek = "";

        #endregion



        //Form İlk Açılırken İşlemleri

        #region Form Load Olayı

        private void frmTerminalMillilestirme_Load(object sender, EventArgs e)

        {

            #region Başlangıç Değerleri

            // Stops before any other setup: with no connection the form closes and none of the
            // lookups below run.
            if (!Terminal_Islemler.WebServisBaglantiTesti())

            {

                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");

                Close();

                return;

            }

            // The edit panel is offered only when dynamic depots are off.
            if (frmTerminalGiris.dinamikDepoAktif)

                panelEdit.Visible = false;

            else

                panelEdit.Visible = true;



            // The field starts empty, so a new value is made on every load of this instance.
            if (MiroliaTakipNoAna == "")

            {





                MiroliaTakipNoAna = System.Guid.NewGuid().ToString();



            }



            // Either label-printing permission or supervisor rights enable the shipment label
            // button.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)

            {

                btnSevkEtiketiBas.Enabled = true;

            }

            else

            {

                btnSevkEtiketiBas.Enabled = false;

            }



            yeniEvrakmi = true;



            // A source address is only typed when dynamic depots are on; otherwise the box stays
            // empty and disabled, and Ekle skips the address checks.
            if (!frmTerminalGiris.dinamikDepoAktif)

            {

                txtAdresKodu.Text = "";

                txtAdresKodu.Enabled = false;

            }

            else

            {

                txtAdresKodu.Text = "";

                txtAdresKodu.Enabled = true;

            }

            // The URL must be set before the first call through ws; filling cmbKaynakDepo next can
            // already raise its SelectedIndexChanged, and cmbKaynakDepo_SelectedIndexChanged, when
            // attached to it, calls the service.
            ws.Url = frmTerminalGiris.WebServisUrl;



            // The static values are copied so later reloads use what was passed in even if another
            // form changes the statics.
            tip = gelenTip;

            cins = gelenCins;



            //Hedef Depoyu Listele    

            AntrepolariYukle();

            // Called after AntrepolariYukle, so the source depot number is known when the series
            // below is asked for.
            DepolariYukle();



            // The series is picked by priority: "M" plus the terminal number when series follow
            // the terminal, then EVRAKSERIONEK plus the user name which overrides that, and only
            // when both leave it empty the last series from the service. With prefix "D" and user
            // "ali" the result is "Dali".
            string evrakSeri="";



            if(frmTerminalGiris.seriNoElterminalineGoremi)

            {

                evrakSeri = "M" + frmTerminalGiris.terminalNo;

            }



            if(frmTerminalGiris.EVRAKSERIONEK!="")

            {

                evrakSeri = frmTerminalGiris.EVRAKSERIONEK+frmTerminalGiris.kullaniciAdi;

            }

            else if (evrakSeri == "")

            {

                // The service is asked with the source depot and the three document type values,
                // so different document kinds keep separate series.
                evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(),gelenCins, gelenTip,gelenEvrakTip);

            }

            // This replaces any series set earlier by the source combo handler, which also
            // considers the DATSERI parameter.
            txtEvrakSeri.Text = evrakSeri;



            // Next number is the last used one plus one, e.g. 41 becomes 42; btnYeniFis_Click at
            // the end of Load then sets the box again from the same service call without adding
            // one.
            int eys = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip,gelenEvrakTip, islemYapilanDepoNo) + 1;

            txtEvrakSira.Text=eys.ToString();



            // Today's date is used both for the document and later for the back-dating check in
            // EvrakKilitKontrolIslemleri.
            dtEvrakTarihi.Value = System.DateTime.Today;

            // Header controls stay editable until the first saved line or a loaded document locks
            // them.
            EvrakUstBilgiKilitAc();

            EtiketTipleri();

            Yazicilar();



            // Runs the new-document routine directly, so the final series, number and date come
            // from it.
            btnYeniFis_Click(sender, e);

            #endregion

        }



        /// <summary>
        /// Fills cmbEtiketTipi from the "DEPOTRANSFER" templates, with "SevkiyatEtiketi" put first
        /// when that parameter reads "E"; file names lose their ".repx" suffix, so "Palet.repx"
        /// appears as "Palet".
        /// </summary>
        private void EtiketTipleri()

        {

            System.Data.DataSet ds = new System.Data.DataSet();

            ds = ws.SablonlarTipineGore("DEPOTRANSFER");

            System.Data.DataTable dt = ds.Tables[0];



            cmbEtiketTipi.Items.Clear();    

            if(ws.parametreDegerOku("SevkiyatEtiketi", "-1")=="E")

            {

                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");

            }

            // A null table leaves only the optional "SevkiyatEtiketi" entry.
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)

            {

                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)

                {

                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));

                }

            }

            // The first entry is preselected so the print button has a template when the list is
            // not empty.
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;

        }

        /// <summary>
        /// Fills cmbYazicilar with the printers defined for the current source depot and
        /// "DEPOTRANSFER", then prefers the user's default document printer.
        /// </summary>
        private void Yazicilar()

        {

            System.Data.DataSet ds = new System.Data.DataSet();

            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "DEPOTRANSFER");

            System.Data.DataTable dt = ds.Tables[0];



            cmbYazicilar.Items.Clear();

            // With no table the list stays empty and the print button does nothing.
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)

            {

                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)

                {

                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());

                }

            }

            // Falls back to the first printer; the loop below moves the selection only on an exact
            // name match.
            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;



            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")

            {

                for (int i = 0; i < cmbYazicilar.Items.Count; i++)

                {

                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())

                    {

                        cmbYazicilar.SelectedIndex = i;

                        break;

                    }

                }

            }

        }

        #endregion



        #region Form Üzerindeki Tab Control Değiştiğinde Oluşacak Olaylar

        /// <summary>
        /// Keeps the user on the header tab until a document number exists, and runs the lock and
        /// date check each time a later tab is chosen; tab 1 is the product entry, 2 the line list,
        /// 3 the stock search and 4 the address view.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)

        {

            if (txtEvrakSira.Text == "")

            {

                // Setting the index here raises this handler again with index 0, which does
                // nothing more.
                tabControl1.SelectedIndex = 0;

            }

            else if (cmbHedefDepo.SelectedIndex <0)

            {

                // Without a target depot the tab still changes, only focus moves to the combo.
                cmbHedefDepo.Focus();

            }

            else

            {

                //ÜRÜN TABINA GEÇİLDİ

                if (tabControl1.SelectedIndex == 1)

                {

                    txtBarkod.Focus();

                }

                //LİSTE TABINA BASILDIĞINDA

                if (tabControl1.SelectedIndex == 2)

                {

                    // Each visit to the list tab reloads the lines from the service.
                    EvrakDetayYukle(tip, cins);

                }

                //ARAMA TABINA BASILDIĞINDA

                if (tabControl1.SelectedIndex == 3)

                {

                    txtStokKoduArama.Focus();

                }



                if (tabControl1.SelectedIndex > 0)

                {

                    // Also runs when the tab was changed from code, e.g. by btnDevam_Click or
                    // pictureSatirSil_Click, so a locked document sends the user back to tab 0
                    // there too.
                    EvrakKilitKontrolIslemleri();

                }





            }



        }

        #endregion



        #region Muhtelif Fonksiyonlar

        /// <summary>
        /// Makes a text usable inside a single-quoted SQL literal by doubling each quote: "a'b"
        /// becomes "a''b"; null gives "".
        /// </summary>
        private static string SqlMetin(string deger)

        {

            if (deger == null) return "";

            return deger.Replace("'", "''");

        }



        /// <summary>
        /// Sends the user back to tab 0 when the current document is locked or dated too far in the
        /// past.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()

        {

            // The document is identified by type, kind, return flag, evrak type, series and
            // number; the lock flag read here is the one pictureBoxEvrakKilitle_Click sets to 1.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip="+gelenTip+" and sth_cins="+gelenCins+ " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'"))

            {

                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                tabControl1.SelectedIndex = 0;

            }

            else

            {

                //Geriye dönük gün sayısını kontrol noktasıdır .

                int aradakiZamanFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);

                // The allowed day count comes from the EVRAKGUNSAYISI parameter, with "0" handed
                // to degerBosIse as its second argument; a value of 0 turns the check off.
                int egs = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI+"", "-1"), "0"));

                // With a limit of 7 and a day difference of 10, the warning appears and the tab
                // returns to 0; a difference of exactly 7 passes.
                if(egs>0 && aradakiZamanFarki>egs)

                {

                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + egs.ToString()+" günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    tabControl1.SelectedIndex = 0;

                }

            }



        }



        /// <summary>
        /// Reopens series, number, date and both depot combos for a new document.
        /// </summary>
        private void EvrakUstBilgiKilitAc()

        {

            cmbHedefDepo.Enabled = true;

            cmbKaynakDepo.Enabled = true;

            dtEvrakTarihi.Enabled = true;

            txtEvrakSeri.Enabled = true;

            txtEvrakSira.Enabled = true;

        }

        /// <summary>
        /// Shows the depots and date of a saved document and freezes the header so its lines cannot
        /// be moved to another document; tipi and cinsi are accepted but not read.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, string hedefDepo, DateTime sayimTarihi, int tipi, int cinsi)

        {

            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)

            {

                // Combo items are matched by containing the number followed by ';', e.g. "3;" for
                // depot 3, and the first such item is taken.
                if (cmbKaynakDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))

                {

                    cmbKaynakDepo.SelectedIndex = i;

                    break;

                }

            }

            for (int i = 0; i < cmbHedefDepo.Items.Count; i++)

            {

                if (cmbHedefDepo.Items[i].ToString().Contains(hedefDepo.ToString() + ";"))

                {

                    cmbHedefDepo.SelectedIndex = i;

                    break;

                }

            }



            // The date comes from the saved line, or from dtEvrakTarihi itself when Ekle calls
            // this after a save.
            dtEvrakTarihi.Value = sayimTarihi;

            cmbHedefDepo.Enabled = false;

            cmbKaynakDepo.Enabled = false;

            dtEvrakTarihi.Enabled = false;

            txtEvrakSeri.Enabled = false;

            txtEvrakSira.Enabled = false;

        }



        /// <summary>
        /// Reloads the lines of the document in txtEvrakSeri and txtEvrakSira into lvListeUstBilgi
        /// and, when any line exists, locks the header to that document's depots and date.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)

        {

            #region WebServisten Bilgileri Çek

            DataSet ds = new DataSet();

            // The source depot is the text before ';' in the combo, so "5;Main" gives 5.
            string[] s = cmbKaynakDepo.Text.Split(';');

            string depoNo = "1";

            try

            {

                depoNo = s[0];

                islemYapilanDepoNo = int.Parse(depoNo);

            }

            catch

            {

                // Any parse failure, such as an empty combo text, falls back to depot 1.
                islemYapilanDepoNo = 1;

            }



            // Tipi and Cinsi come from the caller, while the evrak type and return flag always
            // come from the static fields.
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);

            DataTable dt = ds.Tables[0];

            lvListeUstBilgi.Items.Clear();

            #endregion

            #region Web Servisten Gelen Data Listeye Gönderelecek BİLGİLER

            string HedefDepo = "";

            string KaynakDepo = "";

            DateTime tarih = DateTime.Today;

            // The list is already cleared, so an empty or missing result leaves it empty and the
            // header unlocked.
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)

            {

                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)

                {

                    // Column order matters: lvListeUstBilgi_SelectedIndexChanged reads 0 as the
                    // record id, 1 stock code, 3 quantity, 6 line number and 7 Guid.
                    ListViewItem lstItem = new ListViewItem(dr["sth_RECno"].ToString());

                    lstItem.SubItems.Add(dr["sth_stok_kod"].ToString());

                    lstItem.SubItems.Add(dr["sto_isim"].ToString());

                    HedefDepo = dr["sth_giris_depo_no"].ToString();

                    KaynakDepo = dr["sth_cikis_depo_no"].ToString();

                    tarih = DateTime.Parse(dr["sth_tarih"].ToString());

                    // Called for every row; with rows from one document the values repeat, and the
                    // last row's depots and date remain.
                    EvrakUstBilgiKilitle(KaynakDepo, HedefDepo, tarih, tip, cins);

                    lstItem.SubItems.Add(dr["sth_miktar"].ToString());

                    lstItem.SubItems.Add(dr["sth_parti_kodu"].ToString());

                    lstItem.SubItems.Add(dr["sth_lot_no"].ToString());

                    lstItem.SubItems.Add(dr["sth_satirno"].ToString());

                    lstItem.SubItems.Add(dr["sth_Guid"].ToString());

                    lvListeUstBilgi.Items.Add(lstItem);

                }

                else

                {

                }

            }

            #endregion





        }





        /// <summary>
        /// Fills the source combo from Terminal_Antrepolar, preselecting the user's default depot
        /// or else the first entry; selecting an item can raise SelectedIndexChanged, which is what
        /// sets islemYapilanDepoNo.
        /// </summary>
        private void AntrepolariYukle()

        {



            cmbKaynakDepo.Items.Clear();

            for (int i = 0; i < Terminal_Antrepolar.depolistesi.Count; i++)

            {

                cmbKaynakDepo.Items.Add(Terminal_Antrepolar.depolistesi[i].dep_dizi);

            }



            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)

            {

                // Matching uses the default depot number followed by ';', the same substring rule
                // as EvrakUstBilgiKilitle.
                if (cmbKaynakDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString()+";"))

                {

                    cmbKaynakDepo.SelectedIndex = i;

                    break;

                }

            }

            // When no entry matched, the first depot becomes the source.
            if (cmbKaynakDepo.SelectedIndex < 0) cmbKaynakDepo.SelectedIndex = 0;

        }



        /// <summary>
        /// Fills the target combo from Terminal_Depolar and selects the first entry.
        /// </summary>
        private void DepolariYukle()

        {



            cmbHedefDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)

            {

                cmbHedefDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);

            }



            // Clearing the items resets the selection to -1, so whenever the list has entries this
            // selects index 0.
            if (cmbHedefDepo.SelectedIndex < 0) cmbHedefDepo.SelectedIndex = 0;

        }



        /// <summary>
        /// Builds the target list from the service's DEPOLAR table as "number;name" items and
        /// preselects the user's default depot, or the first one.
        /// </summary>
        private void DepolariYukle_()

        {

            DataSet dsDepolar = new DataSet();



            dsDepolar = ws.DepoListesi();

            DataTable dtDepolar = dsDepolar.Tables["DEPOLAR"];



            cmbHedefDepo.Items.Clear();

            if (dtDepolar == null) return;

            for (int i = 0; i < dtDepolar.Rows.Count; i++)

            {

                DataRow dr = dtDepolar.Rows[i];

                if (dr.RowState != DataRowState.Deleted)

                {

                    // Items are written as "dep_no;dep_adi", the format the ';' matching and
                    // splitting elsewhere rely on.
                    cmbHedefDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());

                }

            }





            for (int i = 0; i < cmbHedefDepo.Items.Count; i++)

            {

                if (cmbHedefDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString()+";"))

                {

                    cmbHedefDepo.SelectedIndex = i;

                    break;

                }

            }

            if (cmbHedefDepo.SelectedIndex < 0) cmbHedefDepo.SelectedIndex = 0;



        }



        #endregion



        #region Evrak-Ürün-Liste-Arama Kayıt Tabı

        private void pictureKlavye_Click(object sender, EventArgs e)

        {

        }

        /// <summary>
        /// Closing also runs frmTerminalMillilestirme_Closed, which resets some of the static
        /// inputs.
        /// </summary>
        private void pictureKapat_Click(object sender, EventArgs e)

        {

            this.Close();

        }







        /// <summary>
        /// Moves to the previous document number and loads its lines, marking the screen as showing
        /// an existing document.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)

        {

            if (txtEvrakSira.Text == "") return;



            int eys = 0;

            eys = int.Parse(txtEvrakSira.Text);

            // From 5 this gives 4; from 0 it gives -1, which the next line turns into 1, while 1
            // goes to 0 and stays there.
            eys--;

            if(eys<0) eys=1;



            txtEvrakSira.Text = eys.ToString();

            EvrakDetayYukle(tip, cins);

            // Set after loading so later code can tell a recalled document from a fresh one.
            yeniEvrakmi = false;

        }



        /// <summary>
        /// Starts a new document: fills the series from the service only when the box is empty,
        /// resets the date to today and takes the number from SonStokHarEvrakNo as returned.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)

        {

            if(txtEvrakSeri.Text=="")

            {

                string evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);

                txtEvrakSeri.Text = evrakSeri;

            }

            else

            {



            }

            dtEvrakTarihi.Value = DateTime.Today;



            // Unlike Load and the source combo handler, no one is added here, so the shown number
            // is the service value itself.
            int evrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);

            txtEvrakSira.Text = evrakSira.ToString();

            // Unlocking does not clear lvListeUstBilgi; the list refreshes on the next visit to
            // tab 2.
            EvrakUstBilgiKilitAc();

        }



        /// <summary>
        /// Moves to the next document number and loads its lines; a number with no lines shows an
        /// empty list and leaves the header unlocked.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)

        {

            if (txtEvrakSira.Text == "") return;



            int eys = 0;

            eys = int.Parse(txtEvrakSira.Text);

            eys++;

            txtEvrakSira.Text = eys.ToString();



            EvrakDetayYukle(tip, cins);

            yeniEvrakmi = false;

        }



        /// <summary>
        /// Leaving the number box empty pulls focus back to it, otherwise the lines of the typed
        /// number are loaded.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)

        {

            if (txtEvrakSira.Text == "")

            {

                txtEvrakSira.Focus();

            }

            else

                EvrakDetayYukle(tip, cins);

        }



        #region Okunan Ürünün Siyah Çıkması



        /// <summary>
        /// Enter in the barcode box starts a lookup by barcode; an empty box just keeps focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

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
        /// Enter in the stock-code box starts a lookup by stock code; other handlers call this with
        /// a synthetic Enter to reuse the lookup.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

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
        /// Looks up a scanned barcode or stock code and prepares the product tab for Ekle: stock
        /// name, quantity, unit list and factors, tracking mode and focus. It first handles
        /// ';'-separated label texts and 13-digit scale barcodes, then queries the service; FIFO
        /// depots and serial-tracked stocks open a dialog and may call Ekle directly.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)

        {

            // Each lookup tests the connection again, since the terminal can lose it while the
            // form is open.
            if (!Terminal_Islemler.WebServisBaglantiTesti())

            {

                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");

                return;

            }





            string aranacakKod = StokKoduYadaBarkodu;

            bool teraziBarkodu = false;

            double teraziMiktari = 0;



            #region ÖZEL BARKODLAR



            // Texts with ';' are label contents rather than plain codes.
            if (aranacakKod.Contains(";"))

            {

                // Four parts are read as stock code, lot group, lot number and quantity, e.g.
                // "A100;p7;3;12" fills stock A100, parti "P7", lot 3, quantity 12, with factor 1
                // and tracking mode 2.
                if (aranacakKod.Split(';').Length == 4)

                {

                    string[] bilgiler = aranacakKod.Split(';');

                    string stokKodu = bilgiler[0];

                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);

                    string partikodu = bilgiler[1].ToUpper();

                    string lotno = bilgiler[2];

                    string miktar = bilgiler[3];

                    stokBulundumu = true;

                    txtStokKodu.Text = stokKodu;

                    txtPartiKodu.Text = partikodu;

                    txtLotNo.Text = lotno;

                    txtMiktar.Text = miktar;

                    cevrim = 1;

                    // Mode 2 is forced here so Ekle asks for both parti and lot, whatever the
                    // stock card says.
                    sto_detay_takip = 2;

                }

                // Five parts are read as stock code, parti, two identifiers and a quantity in the
                // fifth part; the lot becomes "1" and the method returns at once with the add
                // button focused.
                if (aranacakKod.Split(';').Length == 5)

                {

                    string[] bilgiler = aranacakKod.Split(';');

                    string stokKodu = bilgiler[0];

                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);

                    string partikodu = bilgiler[1].ToUpper();

                    /// unique etiket için eklenen uuid

                    string uuidkodu = bilgiler[2];

                    /// ve etiketin içindeki uuid üretimde vardiya ve kısmi depozit miktarı

                    string barkoduuidkodu = bilgiler[3];

                    string vardiyasayisi = bilgiler[4];

                    stokBulundumu = true;

                    txtStokKodu.Text = stokKodu;

                    txtPartiKodu.Text = partikodu;

                    txtLotNo.Text = "1";

                    txtMiktar.Text = vardiyasayisi;

                    cevrim = 1;

                    sto_detay_takip = 2;

                    btnEkle.Focus();

                    return;

                }



                // Reads the stock's tracking mode for the code now in txtStokKodu; for the
                // four-part form that is the code just parsed.
                string det = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetin(txtStokKodu.Text) + "'");



                // Modes 0 and 3 carry no lot group, so parti is emptied, lot set to "0" and both
                // locked.
                if (det == "0" || det == "3")

                {

                    txtPartiKodu.Text = "";

                    txtLotNo.Text = "0";



                    txtPartiKodu.Enabled = false;

                    txtLotNo.Enabled = false;

                }

            }

            // A four-part label is complete at this point and skips the service lookup and unit
            // setup.
            if (aranacakKod.Split(';').Length == 4) return;

            #endregion

            // The callers shown pass "BARKOD" or "STOKKODU", so this block always runs for them.
            if (Tipi != "")

            {

                stokBulundumu = false;

                #region Teraziden Gelen Ürün ise Kod Çözümlenecek



                // Only codes starting with 20 to 29 are treated as scale barcodes, and only when
                // the terminal setting for them is on.
                if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" ||

                    StokKoduYadaBarkodu.Substring(0, 2) == "21" ||

                    StokKoduYadaBarkodu.Substring(0, 2) == "22" ||

                    StokKoduYadaBarkodu.Substring(0, 2) == "23" ||

                    StokKoduYadaBarkodu.Substring(0, 2) == "24" ||

                    StokKoduYadaBarkodu.Substring(0, 2) == "25" ||

                    StokKoduYadaBarkodu.Substring(0, 2) == "26" ||

                    StokKoduYadaBarkodu.Substring(0, 2) == "27" ||

                    StokKoduYadaBarkodu.Substring(0, 2) == "28" ||

                    StokKoduYadaBarkodu.Substring(0, 2) == "29") && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)

                {

                    // A 13-character scale barcode splits into a 7-character item code and a
                    // 5-digit weight in thousandths, and the item code is then looked up as a
                    // barcode.
                    if (StokKoduYadaBarkodu.Length == 13)

                    {

                        string terazikod = StokKoduYadaBarkodu.Substring(0, 7);

                        // Characters 8 to 12 are divided by 1000: "2123456012345" gives code
                        // "2123456" and 01234 / 1000 = 1.234.
                        double terazimikt = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;

                        // The "###.###" pattern drops a leading zero, so 0.5 is shown as ".5" with
                        // the culture's decimal separator.
                        txtMiktar.Text = (string.Format("{0:###.###}", terazimikt));

                        Tipi = "BARKOD";

                        StokKoduYadaBarkodu = terazikod;

                    }

                }

                #endregion

                #region WebSericeden Data Turbo Çevrim Bilgileri Ve Stranet Mikro Bilgileri Tanımlanıyor

                DataSet dsStok = new DataSet();

                // Barcode lookups also pass the source depot; the two calls return differently
                // named tables, chosen below by the same Tipi.
                if (Tipi == "BARKOD")

                {

                    dsStok = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);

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

                #endregion

                #region Çevrim Bilgileri Formasyon ve Kutu Çevrimi Belirlenir



                // Clearing the unit list and factors first means a failed or FIFO lookup leaves no
                // stale unit from the previous product.
                cmbBirim.Items.Clear();

                birim1Cevrim = 0;

                birim2Cevrim = 0;

                birim3Cevrim = 0;

                birim4Cevrim = 0;

                // The first row is the only one used; no row means the code is unknown and the
                // else branch near the end runs.
                if (dtStok.Rows.Count > 0)

                {

                    DataRow dr2 = dtStok.Rows[0];

                    if (Tipi == "BARKOD")

                    {

                        // Green marks whichever box the code was typed in as found.
                        txtBarkod.BackColor = Color.LightGreen;

                    }

                    else

                    {

                        txtStokKodu.BackColor = Color.LightGreen;

                    }



                    #region Etiket Yapıları Mikro da Stoğa bağlı olmadığı için kolon başlarına "." konuldu



                    if (dr2.RowState != DataRowState.Deleted)

                    {

                        stokBulundumu = true;





                        // A row flagged "1" is a unique label: box quantity, depot, address,
                        // address quantity and pallet number come from it and the quantity box
                        // gets the box quantity.
                        if (dr2["UNIQUEETIKET"].ToString() == "1")

                        {

                            uniqueEtiketBarkodu = dr2["ETIKETBARKODU"].ToString();

                            kutuMiktari = dr2["KUTUMIKTARI"].ToString();

                            etiketDepoNo = dr2["DEPONO"].ToString();

                            etiketAdresKodu = dr2["ADRESKODU"].ToString();

                            etiketDepoNo = dr2["DEPONO"].ToString();

                            etiketAdrestekiMiktar = dr2["ADRESTEKIMIKTAR"].ToString();

                            txtKoliNo.Text = dr2["PALETNO"].ToString();



                            txtMiktar.Text = kutuMiktari;

                            txtAdresKodu.Focus();



                            // Stays true until a later lookup returns a non-unique row.
                            uniqueEtiketMi = true;

                        }

                        else

                        {



                            // A normal product resets all label values so Ekle does not apply
                            // unique-label rules to it.
                            uniqueEtiketBarkodu = "";

                            kutuMiktari = "1";

                            etiketDepoNo = "0";

                            etiketAdresKodu = "";

                            etiketAdrestekiMiktar = "0";

                            txtKoliNo.Text = "1";



                            txtMiktar.Enabled = true;





                            uniqueEtiketMi = false;

                        }

                        // For a unique label the stock, parti and lot come from the label and are
                        // locked against editing.
                        if (uniqueEtiketMi)

                        {

                            txtStokKodu.Enabled = false;

                            txtPartiKodu.Enabled = false;

                            txtLotNo.Enabled = false;



                            //Etiketin Bulunduğu Depo Adresinde Bulunmuyorsa

                            string[] etiketAdresleri = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());

                            // The service answers "-1" in the first element when there is nothing
                            // to report; otherwise that element is shown in the message and the
                            // entry continues with quantity editable.
                            if (etiketAdresleri[0] != "-1")

                            {

                                MessageBox.Show("Ürün " + etiketAdresleri[0] + " Farklı Adreste Bulunmaktadir.");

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



                        // A label already scanned into this document as an exit ("C") is refused
                        // before any field is filled; Ekle repeats this check with the address.
                        if (uniqueEtiketMi)

                        {

                            /// Etiketin dahaönce okutulup okutulmadiginin kontrolu

                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(),""))

                            {

                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");



                                // Reset before returning so the refused label's stock cannot be
                                // added by pressing Enter in the quantity box.
                                EvrakBaslangicDegerleri();

                                txtBarkod.Focus();

                                return;

                            }



                        }



                        // Stock code and name are taken from the service row even when the scan
                        // was a barcode.
                        txtStokKodu.Text = dr2["sto_kod"].ToString();

                        txtStokAdi.Text = dr2["sto_isim"].ToString();



                        // FIFO depots decide address, quantity and lot through a picker dialog and
                        // return before the unit list is filled, so birim1Cevrim to birim4Cevrim
                        // stay 0 and Ekle applies no unit factor to the picked quantity.
                        if (fifoVarmi)

                        {

                            #region Fifo Var ise Tedarikçi

                            if (fifoTipi == "TEDARIK")

                            {



                                // The picker reads its inputs from static fields, so they are set
                                // before it is created.
                                frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();

                                frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;

                                frmTerminalFifoTedarikci.fifoMktar = txtMiktar.Text;

                                WS.DinamikDepo.frmTerminalFifoTedarikci fifotedarikci = new WS.DinamikDepo.frmTerminalFifoTedarikci();

                                fifotedarikci.ShowDialog();



                                // Results come back through the same statics after the modal
                                // dialog closes.
                                txtAdresKodu.Text = frmTerminalFifoTedarikci.fifoAdresKodu;

                                txtMiktar.Text = frmTerminalFifoTedarikci.fifoMktar;

                                txtPartiKodu.Text = frmTerminalFifoTedarikci.fifoPartiKodu;

                                txtLotNo.Text = frmTerminalFifoTedarikci.fifoLotNo;





                                // A zero or empty picked quantity leaves the user to type one; any
                                // other value is added at once through Ekle.
                                if (frmTerminalFifoTedarikci.fifoMktar == "0" || frmTerminalFifoTedarikci.fifoMktar == "")

                                {

                                    txtMiktar.SelectAll();

                                    txtMiktar.Focus();



                                    frmTerminalFifoTedarikci.fifoAdresKodu = "";

                                    frmTerminalFifoTedarikci.fifoBarkodTek = "";

                                    frmTerminalFifoTedarikci.fifoDepo = "";

                                    frmTerminalFifoTedarikci.fifoLotNo = "";

                                    frmTerminalFifoTedarikci.fifoMktar = "";

                                    frmTerminalFifoTedarikci.fifoStokKodu = "";



                                }

                                else

                                {



                                    Ekle();

                                }





                                // The statics are cleared in both cases so the next picker starts
                                // empty; the first branch already cleared them, so this repeats
                                // it.
                                frmTerminalFifoTedarikci.fifoAdresKodu = "";

                                frmTerminalFifoTedarikci.fifoBarkodTek = "";

                                frmTerminalFifoTedarikci.fifoDepo = "";

                                frmTerminalFifoTedarikci.fifoLotNo = "";

                                frmTerminalFifoTedarikci.fifoMktar = "";

                                frmTerminalFifoTedarikci.fifoStokKodu = "";







                                // Returning here skips the unit and tracking setup below.
                                return;

                            }

                            #endregion

                            #region Fifo Sevkiyat

                            // The shipment picker also supplies the unique barcode and label
                            // address, depot and quantity, which Ekle uses for address checks and
                            // writes.
                            if (fifoTipi == "SEVKIYAT")

                            {





                                frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();

                                frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;

                                WS.DinamikDepo.frmTerminalFifoSevkiyat fifosevkiyat = new WS.DinamikDepo.frmTerminalFifoSevkiyat();

                                fifosevkiyat.ShowDialog();



                                txtAdresKodu.Text = frmTerminalFifoSevkiyat.fifoAdresKodu;

                                txtMiktar.Text = frmTerminalFifoSevkiyat.fifoMktar;

                                txtPartiKodu.Text = frmTerminalFifoSevkiyat.fifoPartiKodu;

                                txtLotNo.Text = frmTerminalFifoSevkiyat.fifoLotNo;

                                txtBarkod.Text = frmTerminalFifoSevkiyat.fifoBarkodTek;

                                etiketAdresKodu = frmTerminalFifoSevkiyat.fifoAdresKodu;

                                etiketDepoNo = frmTerminalFifoSevkiyat.fifoDepo;

                                etiketAdrestekiMiktar = frmTerminalFifoSevkiyat.fifoMktar;



                                // As with the supplier picker: no quantity means manual entry,
                                // otherwise the line is added immediately.
                                if (frmTerminalFifoSevkiyat.fifoMktar == "0" || frmTerminalFifoSevkiyat.fifoMktar == "")

                                {

                                    txtMiktar.SelectAll();

                                    txtMiktar.Focus();



                                    frmTerminalFifoSevkiyat.fifoAdresKodu = "";

                                    frmTerminalFifoSevkiyat.fifoBarkodTek = "";

                                    frmTerminalFifoSevkiyat.fifoDepo = "";

                                    frmTerminalFifoSevkiyat.fifoLotNo = "";

                                    frmTerminalFifoSevkiyat.fifoMktar = "";

                                    frmTerminalFifoSevkiyat.fifoStokKodu = "";



                                }

                                else

                                {

                                    Ekle();

                                }



                                frmTerminalFifoSevkiyat.fifoAdresKodu = "";

                                frmTerminalFifoSevkiyat.fifoBarkodTek = "";

                                frmTerminalFifoSevkiyat.fifoDepo = "";

                                frmTerminalFifoSevkiyat.fifoLotNo = "";

                                frmTerminalFifoSevkiyat.fifoMktar = "";

                                frmTerminalFifoSevkiyat.fifoStokKodu = "";





                                // Returning here skips unit setup, as in the supplier branch.
                                return;

                            }

                            #endregion

                        }





                        // Units are added in order, so the combo index matches birimNCevrim in
                        // Ekle and cmbBirim_SelectedIndexChanged.
                        cmbBirim.Items.Add(dr2["sto_birim1_ad"].ToString());

                        // float.Parse reads the factor in the current culture, and a non-numeric
                        // value throws.
                        birim1Cevrim = float.Parse(dr2["sto_birim1_katsayi"].ToString());



                        cmbBirim.Items.Add(dr2["sto_birim2_ad"].ToString());

                        // Units 2 to 4 are multiplied by unit 1: factors 1 and 12 give
                        // birim2Cevrim 12, so 3 of that unit become 36 base units in Ekle.
                        birim2Cevrim = float.Parse(dr2["sto_birim1_katsayi"].ToString()) * float.Parse(dr2["sto_birim2_katsayi"].ToString());





                        cmbBirim.Items.Add(dr2["sto_birim3_ad"].ToString());

                        birim3Cevrim = float.Parse(dr2["sto_birim1_katsayi"].ToString()) * float.Parse(dr2["sto_birim3_katsayi"].ToString());



                        cmbBirim.Items.Add(dr2["sto_birim4_ad"].ToString());



                        birim4Cevrim = float.Parse(dr2["sto_birim1_katsayi"].ToString()) * float.Parse(dr2["sto_birim4_katsayi"].ToString());







                        // bar_birimpntr tells which unit the barcode itself stands for; that
                        // unit's name and factor are shown as the starting choice.
                        if (dr2["bar_birimpntr"].ToString() == "1")

                        {

                            txtCevrim.Text = float.Parse(dr2["sto_birim1_katsayi"].ToString()).ToString();

                            cmbBirim.Text = dr2["sto_birim1_ad"].ToString();

                        }

                        else if (dr2["bar_birimpntr"].ToString() == "2")

                        {

                            txtCevrim.Text = (float.Parse(dr2["sto_birim1_katsayi"].ToString()) * float.Parse(dr2["sto_birim2_katsayi"].ToString())).ToString();

                            cmbBirim.Text = dr2["sto_birim2_ad"].ToString();

                        }

                        else if (dr2["bar_birimpntr"].ToString() == "3")

                        {

                            txtCevrim.Text = (float.Parse(dr2["sto_birim1_katsayi"].ToString()) * float.Parse(dr2["sto_birim3_katsayi"].ToString())).ToString();

                            cmbBirim.Text = dr2["sto_birim3_ad"].ToString();

                        }

                        else if (dr2["bar_birimpntr"].ToString() == "4")

                        {

                            txtCevrim.Text = (float.Parse(dr2["sto_birim1_katsayi"].ToString()) * float.Parse(dr2["sto_birim4_katsayi"].ToString())).ToString();

                            cmbBirim.Text = dr2["sto_birim4_ad"].ToString();

                        }

                        else

                        {

                            // For any other pointer value the first unit name is added again as a
                            // fifth item and its factor shown; Ekle multiplies only for indexes 0
                            // to 3.
                            cmbBirim.Items.Add(dr2["sto_birim1_ad"].ToString());

                            txtCevrim.Text = float.Parse(dr2["sto_birim1_katsayi"].ToString()).ToString();

                            birim1Cevrim = float.Parse(dr2["sto_birim1_katsayi"].ToString());

                        }



                        //Katsayı == 0 Olarak Geliyordu.O yüzden miktar == 0 ile çarpılıyordu.Eğer Katsayı == 0 bu değer 1 Olsun!

                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";



                        // Zero is replaced by 1 on the line above before this parse, so cevrim is
                        // never 0 after a found product.
                        cevrim = float.Parse(txtCevrim.Text);

                        // Stored for Ekle and the parti and lot KeyDown handlers; 0 none, 1 parti,
                        // 2 parti and lot, 3 serial.
                        sto_detay_takip = int.Parse(dr2["sto_detay_takip"].ToString());



                        // Untracked stock shows the current quantity in both depots and sends the
                        // user to the quantity box.
                        if (dr2["sto_detay_takip"].ToString() == "0")

                        {

                            double kaynakDepoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);

                            // The target depot number is whatever the target combo handler last
                            // set, so it is 0 until a target depot has been chosen.
                            double hedefDepoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilacakHedefDepo, DateTime.Today);

                            lblKaynakDepoMiktari.Text = "K.D: " + kaynakDepoMiktar;

                            lblHedefDepoMiktari.Text = "H.D: " + hedefDepoMiktar;



                            txtPartiKodu.Text = "";

                            txtLotNo.Text = "";



                            txtPartiKodu.Enabled = false;

                            txtLotNo.Enabled = false;

                            txtMiktar.SelectAll();

                            txtMiktar.Focus();



                        }

                        else if (dr2["sto_detay_takip"].ToString() == "1")

                        {

                            // Parti-only tracking: a barcode with a stored parti fills it and
                            // jumps to quantity, a stock-code entry jumps to the parti box.
                            txtPartiKodu.Text = "";

                            txtLotNo.Text = "";

                            if (teraziBarkodu)

                            {

                                txtMiktar.Text = teraziMiktari.ToString();

                            }



                            txtPartiKodu.Enabled = true;

                            txtLotNo.Enabled = false;

                            // For a barcode without a stored parti focus is not moved, and the
                            // cursor stays where the lookup left it.
                            if (Tipi == "BARKOD")

                            {

                                if (dr2["bar_partikodu"].ToString() != "")

                                {

                                    #region Barkodda Parti Varmış

                                    txtPartiKodu.Text = dr2["bar_partikodu"].ToString();

                                    txtMiktar.SelectAll();

                                    txtMiktar.Focus();

                                    #endregion

                                }

                            }

                            else

                            {

                                txtPartiKodu.SelectAll();

                                txtPartiKodu.Focus();

                            }



                        }

                        else if (dr2["sto_detay_takip"].ToString() == "2")

                        {

                            // Parti and lot tracking: both boxes are open, and a barcode with a
                            // stored parti fills parti and lot together.
                            txtPartiKodu.Enabled = true;

                            txtLotNo.Enabled = true;

                            if (teraziBarkodu)

                            {

                                txtMiktar.Text = teraziMiktari.ToString();

                            }

                            if (Tipi == "BARKOD")

                            {

                                if (dr2["bar_partikodu"].ToString() != "")

                                {

                                    #region Barkodda Parti Varmış

                                    txtPartiKodu.Text = dr2["bar_partikodu"].ToString();

                                    txtLotNo.Text = dr2["bar_lotno"].ToString();

                                    txtMiktar.SelectAll();

                                    txtMiktar.Focus();

                                    #endregion

                                }

                            }

                            else

                            {

                                txtPartiKodu.SelectAll();

                                txtPartiKodu.Focus();

                            }



                            #region Depodaki Miktarları Gösteren Bilgiler

                            // The plain depot quantity is always shown; the parti-level quantity
                            // only when a parti code is known.
                            double depodaMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);



                            lblDepodakiMiktar.Text = depodaMiktar.ToString();



                            double depoPartliMiktar = 0;



                            if (txtPartiKodu.Text != "")

                            {

                                // This display uses tomorrow as the cut-off date, while Ekle
                                // checks against the document date.
                                depoPartliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1),txtPartiKodu.Text,int.Parse(txtLotNo.Text));

                            }



                            lblPartiliMiktar.Text = depoPartliMiktar.ToString();

                            #endregion



                        }

                        else if (dr2["sto_detay_takip"].ToString() == "3")

                        {



                            // Serial tracking opens the bulk serial dialog, takes the count it
                            // reports as quantity and adds the line immediately.
                            txtPartiKodu.Text = "";

                            txtLotNo.Text = "";



                            txtPartiKodu.Enabled = false;

                            txtLotNo.Enabled = false;



                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();

                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;

                            // The dialog is given a very large maximum so the count is not capped
                            // here.
                            frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;

                            frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;

                            WS.frmTerminalSeriTopluGirisi frms = new WS.frmTerminalSeriTopluGirisi();

                            frms.ShowDialog();



                            // Terminal_SeriListesi is shared static state; Ekle reads the same
                            // serial list and clears it after a successful dynamic-depot save.
                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();

                            Ekle();





                        }

                        else

                        {

                            // Any mode other than 0 to 3 is not supported; the product stays found
                            // but nothing else is set.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");

                        }

                    }

                    #endregion

                }

                else

                {

                    // Unknown code: every product field is reset and the box used turns red with
                    // its text selected for a rescan.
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





                    // Users with stock-card or supervisor rights can open a new stock card; No is
                    // the default answer.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)

                    {

                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)

                        {

                            // Shown non-modally, so the lookup does not repeat after the card is
                            // made; the user scans again.
                            frmTerminalYeniStok frmTerminalYeni = new frmTerminalYeniStok();

                            frmTerminalYeni.Show();

                        }

                    }

                    return;



                }

                #endregion

            }



        }



        /// <summary>
        /// Clears the product tab for the next scan: factors back to 1 and 0, tracking mode 0,
        /// code, name, parti, lot, box number, quantity and unit list. It leaves stokBulundumu and
        /// uniqueEtiketMi unchanged, so Ekle's empty stock-code check is what blocks an add right
        /// after a reset.
        /// </summary>
        private void EvrakBaslangicDegerleri()

        {

            #region Değerlerin Set Edilmesi



            cevrim = 1;

            sto_detay_takip = 0;

            txtBarkod.Text = "";

            txtStokKodu.Text = "";

            txtStokAdi.Text = "";

            txtPartiKodu.Text = "";

            txtLotNo.Text = "0";

            txtKoliNo.Text = "1";

            // With the default-address option on, both address boxes get their depot numbers, e.g.
            // "5" and "7", instead of staying empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)

            {

                txtAdresKodu.Text = islemYapilanDepoNo.ToString();

                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();

            }

            else

            {

                txtAdresKodu.Text = "";

                txtHedefAdresKodu.Text = "";

            }

            // A quantity of "0" fails Ekle's positive-quantity check until a real value is
            // entered.
            txtMiktar.Text = "0";



            birim1Cevrim = 0;

            birim2Cevrim = 0;

            birim3Cevrim = 0;

            birim4Cevrim = 0;

            lblHedefDepoMiktari.Text = "H.D:0";

            lblKaynakDepoMiktari.Text = "K.D:0";

            // Emptying the unit list makes Ekle stop at the unit check until a new product is
            // looked up.
            cmbBirim.Items.Clear();

            #endregion

        }







        private void txtCevrim_TextChanged(object sender, EventArgs e)

        {

        }









        /// <summary>
        /// Enter in the quantity box adds the line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

            {

                Ekle();



            }

        }



        /// <summary>
        /// Validates the product tab, checks stock, prices and saves one line, then writes address
        /// placement rows when dynamic depots are on. Each failed check marks the field, sets focus
        /// and returns, in order: connection, distinct depots, series, number, unit, found stock,
        /// addresses, depots, box number, quantity, tracking fields, serials and unique-label
        /// rules. After a save the product fields are reset and the header is locked to this
        /// document.
        /// </summary>
        private void Ekle()

        {

            if (!Terminal_Islemler.WebServisBaglantiTesti())

            {

                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");

                return;

            }



            #region Aynı Depo Kabul Edilmiyor



            // Source and target must differ; e.g. both 3 sends the user back to the header tab.
            if (islemYapilanDepoNo == islemYapilacakHedefDepo)

            {

                MessageBox.Show("İki Depo Aynı Görünüyor.");

                tabControl1.SelectedIndex = 0;

                cmbHedefDepo.Focus();

                return;

            }

            #endregion

            #region Evrak Seri ve Sira Boş Olamaz



            // Series and number are checked here as well as on tab change, because Ekle is also
            // called from the FIFO and serial paths.
            if (txtEvrakSeri.Text == "")

            {

                tabControl1.SelectedIndex = 0;

                txtEvrakSeri.BackColor = Color.Red;

                txtEvrakSeri.Focus();

                return;

            }



            if (txtEvrakSira.Text == "")

            {

                tabControl1.SelectedIndex = 0;

                txtEvrakSira.BackColor = Color.Red;

                txtEvrakSira.Focus();

                return;

            }

            // An empty unit means no product was set up since the last reset or FIFO pick.
            if (cmbBirim.Text == "")

            {

                cmbBirim.Focus();

                cmbBirim.BackColor = Color.Red;

                return;

            }

            else

            {

                cmbBirim.BackColor = Color.Green;

            }

            #endregion



            #region Stok Bulunamamış ise

            // Both the found flag and a non-empty stock code are needed, since the flag survives
            // EvrakBaslangicDegerleri.
            if (!stokBulundumu)

            {

                txtBarkod.BackColor = Color.Red;

                txtBarkod.Focus();

                return;



            }

            if(txtStokKodu.Text=="")

            {

                txtBarkod.BackColor = Color.Red;

                txtBarkod.Focus();

                return;

            }

            #endregion



            #region Adres Depo Girişi Yapılacakları Kontrol Ediyor.

            //Dinamik Depo Aktif ise

            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip !=3)

            {

                #region Kaynak Depo Adres Kodu Kontrolü

                // Addresses are required with dynamic depots except for serial stock, whose
                // addresses come from each scanned serial.
                if (txtAdresKodu.Text == "")

                {

                    txtAdresKodu.BackColor = Color.Red;

                    txtAdresKodu.Focus();

                    return;

                }

                // "X" in any case is accepted without looking it up; it also skips the address
                // stock checks further down.
                if(txtAdresKodu.Text.ToUpper()!="X")

                {

                    if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))

                    {

                        txtAdresKodu.BackColor = Color.Red;

                        txtAdresKodu.Focus();

                        return;

                    }



                }

                // Green confirms the source address; the target address is checked next in the
                // same way but without the "X" exception.
                txtAdresKodu.BackColor = Color.LightGreen;

                #endregion



                #region Hedef Depo Adres Kodu Kontrolü

                if (txtHedefAdresKodu.Text == "")

                {

                    txtHedefAdresKodu.BackColor = Color.Red;

                    txtHedefAdresKodu.Focus();

                    return;

                }

                // The target address must exist in the target depot.
                if (!ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakHedefDepo.ToString()))

                {

                    txtHedefAdresKodu.BackColor = Color.Red;

                    txtHedefAdresKodu.Focus();

                    return;

                }

                txtHedefAdresKodu.BackColor = Color.LightGreen;

                #endregion



            }

            #endregion

            #region Hedef Depo Seçilmediyse İşlemler Yapılamayacaktır

            // With a selection still missing the method returns, only focusing the combo without
            // marking it.
            if (cmbHedefDepo.SelectedIndex < 0)

            {

                cmbHedefDepo.Focus();

                return;

            }



            #endregion

            #region Kaynak Depo Seçilmediyse İşlemler Yapılamayacaktır



            if (cmbKaynakDepo.SelectedIndex < 0)

            {

                cmbKaynakDepo.Focus();

                return;

            }

            #endregion



            #region Koli No Boş ise İlk Ürünü Okettiğimiz Koli Numarası 1 Kabul Edilecektir.

            // A missing box number becomes 1; it is parsed as an int when address rows are
            // written.
            if (txtKoliNo.Text == "")

            {

                txtKoliNo.Text = "1";

            }

            #endregion



            #region Miktar

            // Quantity must be non-empty, above 0 and at most 99999999; a non-numeric text makes
            // double.Parse throw.
            if (txtMiktar.Text == "")

            {

                txtMiktar.BackColor = Color.Red;

                txtMiktar.SelectAll();

                txtMiktar.Focus();

                return;

            }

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



            // Green means the quantity passed all three checks.
            txtMiktar.BackColor = Color.LightGreen;



            #endregion



            #region Stok Detay Takip Ise PartiKodu Aktif

            // Parti-only stock needs a parti code.
            if (sto_detay_takip == 1)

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

            #endregion

            #region Stok Detay Takip Ise Parti Kodu,Lot No Aktif

            else if (sto_detay_takip == 2)

            {

                #region Parti Kodu Boş Gelirse

                // Parti and lot stock needs both, and the service must know the stock, parti and
                // lot combination.
                if (txtPartiKodu.Text == "")

                {

                    txtPartiKodu.BackColor = Color.Red;

                    txtPartiKodu.SelectAll();

                    txtPartiKodu.Focus();

                    return;

                }

                #endregion

                #region LotNo Boş Gelirse

                if (txtLotNo.Text == "")

                {

                    txtLotNo.BackColor = Color.Red;

                    txtLotNo.SelectAll();

                    txtLotNo.Focus();

                    return;

                }

                #endregion

                #region Stoklar Parti Lot Tablosunda Girilen stok kodu,partikodu,lotno yoksa Formdan Çıkmıyor.

                // The lot text is parsed as int here, so a non-numeric lot throws.
                if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))

                {

                    txtPartiKodu.BackColor = Color.Red;

                    txtPartiKodu.SelectAll();

                    txtPartiKodu.Focus();

                    return;

                }

                txtPartiKodu.BackColor = Color.LightGreen;

                txtLotNo.BackColor = Color.LightGreen;



                #endregion



            }

            #endregion

            #region Stok Detay Takip Ise SeriTakibi Aktif

            else if (sto_detay_takip == 3)

            {

                // Serial stock needs scanned serials with a non-zero count; answering Yes discards
                // the product, answering No runs the loop and asks again.
                while (true)

                {

                    // With an empty serial list the method returns without a message.
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)

                    {

                        return;

                    }

                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)

                    {

                        WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;

                        WS.frmTerminalSeriTopluGirisi frms = new WS.frmTerminalSeriTopluGirisi();

                        frms.ShowDialog();

                    }

                    // A non-zero count from the serial dialog lets the add continue.
                    if (Terminal_SeriListesi.okutulanMiktar != 0)

                    {

                        break;

                    }

                    else

                    {

                        if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)

                        {

                            EvrakBaslangicDegerleri();

                            return;

                        }

                    }



                }



            }

            #endregion



            #region Etiket Kontrolü



            //EKlenen Unique Etiket

            if (uniqueEtiketMi)

            {

                // Repeats the lookup-time duplicate check, now with the source address, since the
                // address may have changed since the scan.
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(), txtAdresKodu.Text))

                {

                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");

                    return;

                }



                //Etiketin Üretimde Kaydedilip Kaydedilmediği



                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)

                {

                    // The message names the parti code because, for these labels, it is shown as
                    // the job order number.
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);

                    return;

                }





            }



            // depoMiktar stays 0 for normal products, so the box-split question below only
            // concerns unique labels.
            double depoMiktar = 0;

            bool bolunmusMu = false;

            // The stored box quantity for the scanned barcode in the source depot, used to decide
            // on a split.
            if (uniqueEtiketMi) depoMiktar = ws.BarkodTekKoliMiktariDepoda(txtBarkod.Text, islemYapilanDepoNo);

            #endregion



            #region İşlem Bilgileri

            string stokKodu = txtStokKodu.Text;

            string partiKodu = txtPartiKodu.Text;

            string seriNo = "";

            string barkod = txtBarkod.Text;

            string adresKodu = txtAdresKodu.Text;

            int lotNo = 0;

            int fisSira = 0;

            // Dots become commas before parsing, so under a culture with a comma decimal separator
            // "2.5" reads as 2.5.
            double islemYapilacakMiktar = double.Parse(txtMiktar.Text.Replace(".", ","));

            // The entered amount is converted to base units with the factor for the chosen unit
            // index; with index -1, as after a FIFO pick, no factor is applied.
            if (cmbBirim.SelectedIndex > -1)
            {
                if (cmbBirim.SelectedIndex == 0) islemYapilacakMiktar = islemYapilacakMiktar * birim1Cevrim;
                else if (cmbBirim.SelectedIndex == 1) islemYapilacakMiktar = islemYapilacakMiktar * birim2Cevrim;
                else if (cmbBirim.SelectedIndex == 2) islemYapilacakMiktar = islemYapilacakMiktar * birim3Cevrim;
                else if (cmbBirim.SelectedIndex == 3) islemYapilacakMiktar = islemYapilacakMiktar * birim4Cevrim;
            }

            // The check above already rejects zero and negatives, so this only guards the
            // converted value.
            if (islemYapilacakMiktar < 0) islemYapilacakMiktar = -1 * islemYapilacakMiktar;

            // An empty lot saves as lot 0.
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }

            string hedefAdresKodu = txtHedefAdresKodu.Text;

            #endregion



            #region Depoda Yeterli Stok Var mı?

            // Stock checks run only when NEGATIFIZINDEPO reads empty for the source depot; any
            // value there skips them all. The dynamic branch also checks the address, the other
            // only the depot.
            if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                // Untracked stock: the amount must fit the depot quantity at the document date
                // and, unless the address is "X", the quantity at that address.
                if (sto_detay_takip == 0)
                {
                    // Both quantities are read before the "X" test, but compared only inside it.
                    double kaynakDepoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (islemYapilacakMiktar > kaynakDepoMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }

                        double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                        if (islemYapilacakMiktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                {
                    // Parti-tracked stock is checked at parti and lot level, with lot 0 for
                    // parti-only stock.
                    double depoPartliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lotNo);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (islemYapilacakMiktar > depoPartliMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }

                        double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, lotNo, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                        if (islemYapilacakMiktar > adrestekiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    // Serial and any other tracking values are checked at depot level only.
                    double kaynakDepoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (islemYapilacakMiktar > kaynakDepoMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            else if (!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                // Without dynamic depots the same depot and parti checks run with no address
                // checks.
                if (sto_detay_takip == 0)
                {
                    double kaynakDepoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (islemYapilacakMiktar > kaynakDepoMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                {
                    double depoPartliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lotNo);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (islemYapilacakMiktar > depoPartliMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    double kaynakDepoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        if (islemYapilacakMiktar > kaynakDepoMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }

            #endregion



            #region Koli Bölünmesi

            // A unique label holding more than is being sent must be split; Cancel clears the
            // product and returns to the barcode box.
            if (uniqueEtiketMi && depoMiktar > islemYapilacakMiktar)
            {
                if (MessageBox.Show("Sevk edilen Miktar palet Miktarından büyüktür Koli Bölünecektir.\nOnaylıyor musunuz?", "SORU", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // The flag makes the save step write the remaining box quantity back to the
                    // label.
                    bolunmusMu = true;
                }
                else
                {
                    bolunmusMu = false;
                    EvrakBaslangicDegerleri();
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                    return;
                }
            }

            #endregion



            /// Gönderilen etiket adres üzerindeki miktarinin uzerinde olmamalidir.

            if (uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
            {
                // With dynamic depots a unique label cannot leave an address with more than that
                // barcode holds there.
                float varolanAdrestkiMiktar = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                if (islemYapilacakMiktar > varolanAdrestkiMiktar)
                {
                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + varolanAdrestkiMiktar + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }



            #region DAT İrsaliye Oluşturma Ekleme Güncelleme

            // The document number is parsed as int here, so a non-numeric number throws.
            fisSira = int.Parse(txtEvrakSira.Text);
            // Series and number are joined without a separator: "M5" and "12" give "M512".
            string evrakNo = txtEvrakSeri.Text + txtEvrakSira.Text;
            // The line number comes from the service for this series, number and document type.
            int evrakSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, fisSira,tip, cins,gelenEvrakTip, gelenNormalIade);

            string aciklama = "";
            string aciklama2 = "";

            double birimFiyat = 0;

            // DEPOFIYAT selects the unit price: "SATIS" uses the sales price, any other value the
            // average price in the source depot.
            string fiyatTuru = ws.parametreDegerOku("DEPOFIYAT", "-1");

            if (fiyatTuru == "ORTALAMA")
                birimFiyat = ws.OrtalamaFiyat(stokKodu, islemYapilanDepoNo);
            else if (fiyatTuru == "SATIS")
                birimFiyat = ws.fn_StokSatisFiyati(stokKodu, 1, 1);
            else
                birimFiyat = ws.OrtalamaFiyat(stokKodu, islemYapilanDepoNo);



            // Line amount is base quantity times unit price, e.g. 36 × 2.5 = 90.
            double tutar = (islemYapilacakMiktar * birimFiyat);

            double iskonto1 = 0;

            double iskonto2 = 0;

            double iskonto3 = 0;

            double iskonto4 = 0;

            double iskonto5 = 0;

            double iskonto6 = 0;

            double vergiTutari = 0;

            string sorumlulukMerkezi = "";

            string plasiyerKodu = "";

            string dovizkod = "TL";

            string cariKodu = "";

            int adresNo = 1;

            string siparisGuid = "0";

            string ssipGuid = "0";

            // Each line gets its own identifier, which links the saved line to its address rows.
            string miroliaLokalStokHar_uuid = System.Guid.NewGuid().ToString();


            double dovizkuru = 1;

            double vergiOrani = 0;

            // For this evrak type the last purchase price for the stock, depot and eximKodu
            // replaces the price above; the first element chooses the currency and the second is
            // the price.
            if (evrakTipi == "MILLILESTIRME")
            {





                double[] d1 = ws.fn_SonAlisFiyatiMillilestirme(stokKodu, islemYapilanDepoNo.ToString(), eximKodu);





                // The line amount is recalculated with the new price.
                birimFiyat = d1[1];

                tutar = (islemYapilacakMiktar * birimFiyat);



                if (d1[0] == 0d)

                {

                    dovizkod = "TL";

                }

                else if (d1[0] == 1d)

                {

                    dovizkod = "USD";

                    // The rate for today is fetched when the first element is 1 or 2; 0 and other
                    // values keep a rate of 1.
                    dovizkuru = ws.dovizKurBulDouble(DateTime.Today, d1[0] + "", "0");

                }

                else if (d1[0] == 2d)

                {

                    dovizkod = "EUR";

                    dovizkuru = ws.dovizKurBulDouble(DateTime.Today, d1[0] + "", "0");

                }

                else

                {

                    dovizkod = "TL";

                    dovizkuru = 1;



                }



            }



            // The code sent is always "TL"; the price, amount, discounts and tax are multiplied by
            // dovizkuru in the save call, so 2 at a rate of 30 is saved as 60.
            dovizkod = "TL";







            #region Kayıt Etme İşlemi Yapılıyor

            // Reached only with a positive amount after the checks above; kept as a last guard
            // before saving.
            if (islemYapilacakMiktar <= 0)

            {

                MessageBox.Show("Miktar Yanlış");

            }

            else

            {

                    // Saves the line with the target depot before the source depot; the returned
                    // array carries the identifiers used for the address and serial records.
                    string[] kayitDegerDondur = ws.StokHarKaydetIrsaliyeVeDAT(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, fisSira,dtEvrakTarihi.Value,evrakNo,evrakSatirNo,dtEvrakTarihi.Value,plasiyerKodu,cariKodu, stokKodu, birimFiyat*dovizkuru, islemYapilacakMiktar, 1, tutar*dovizkuru, iskonto1*dovizkuru, iskonto2*dovizkuru,

                        iskonto3*dovizkuru, iskonto4*dovizkuru, iskonto5*dovizkuru, iskonto6*dovizkuru, vergiOrani, vergiTutari * dovizkuru, aciklama, aciklama2, islemYapilacakHedefDepo, islemYapilanDepoNo, dovizkod, 0, sorumlulukMerkezi, adresNo, siparisGuid, ssipGuid, partiKodu, lotNo, gelenDisTicaretTuru, seriNo, MiroliaTakipNoAna, miroliaLokalStokHar_uuid,tip,cins,gelenEvrakTip,gelenNormalIade, 16);



                    // Everything after the save, including exim update, box split and address
                    // rows, runs only with dynamic depots.
                    if (frmTerminalGiris.dinamikDepoAktif)

                    {



                        // "-1" in the second element means the line was not saved.
                        if (kayitDegerDondur[1] != "-1")

                        {

                            // The exim code is written to every line of this document, not only
                            // the new one.
                            if (eximKodu != "")

                            {

                                string sqlupdatexim = "UPDATE STOK_HAREKETLERI SET sth_exim_kodu='" + SqlMetin(eximKodu) + "' where sth_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "' and sth_evrakno_sira=" + txtEvrakSira.Text + " and sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_evraktip=" + gelenEvrakTip + " and sth_normal_iade=" + gelenNormalIade;

                                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlupdatexim);

                            }

                            string terminalNoStr = "";

                            string kullaniciAdiStr = "";

                            terminalNoStr = frmTerminalGiris.terminalNo;

                            kullaniciAdiStr = frmTerminalGiris.kullaniciAdi;



                            if (bolunmusMu)
                            {
                                // The label keeps what remains: a box of 50 with 20 sent is
                                // updated to 30.
                                double kalanMiktar = depoMiktar - islemYapilacakMiktar;

                                // The remainder is written with a dot decimal separator, so 12,5
                                // under a comma culture is stored as "12.5".
                                string updateEtiket = "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" + kalanMiktar.ToString().Replace(",", ".") + "' WHERE BARKODTEK='" + SqlMetin(txtBarkod.Text) + "'";

                                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, updateEtiket);

                                bolunmusMu = false;
                            }
                            // Unique labels with no ETIKETBARKODU, such as after a FIFO pick, use
                            // the scanned barcode.
                            if (uniqueEtiketBarkodu == "" && uniqueEtiketMi) uniqueEtiketBarkodu = barkod;

                            // First records the exit ("C") at the source address; only when that
                            // succeeds are the entry records written.
                            if (ws.AdresYerlesimKaydet(terminalNoStr, kullaniciAdiStr, txtEvrakSeri.Text, fisSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo, islemYapilacakMiktar, kayitDegerDondur[1], kayitDegerDondur[0], adresKodu, barkod, MiroliaTakipNoAna, miroliaLokalStokHar_uuid, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu))

                            {

                                /// Evrakta Dan Kendi Depomuzdan Cikacak

                                if (sto_detay_takip != 3)

                                {

                                    // Non-serial stock gets one entry ("G") row at the target
                                    // address for the whole quantity.
                                    if (!ws.AdresYerlesimKaydet(terminalNoStr, kullaniciAdiStr, txtEvrakSeri.Text, fisSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilacakHedefDepo, stokKodu, partiKodu, lotNo, seriNo, islemYapilacakMiktar, kayitDegerDondur[1], kayitDegerDondur[0], hedefAdresKodu, barkod, MiroliaTakipNoAna, miroliaLokalStokHar_uuid, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text),uniqueEtiketBarkodu))

                                    {

                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                    }

                                }

                                else if (sto_detay_takip == 3)

                                {



                                    // With no serials left the method returns before the reset and
                                    // header lock below.
                                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)

                                    {

                                        return;

                                    }







                                    // Each serial gets its own identifier, a serial movement
                                    // record, an entry at the target address and an exit at the
                                    // address stored with that serial, each with quantity 1.
                                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)

                                    {

                                        string okutulanSeriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;



                                        miroliaLokalStokHar_uuid = System.Guid.NewGuid().ToString().ToUpper();

                                        if (!ws.SeriHareketAktarKaydet(stokKodu, okutulanSeriNo,kayitDegerDondur[0].ToString(),"0"))

                                        {

                                            MessageBox.Show(okutulanSeriNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                        }

                                        if (!ws.AdresYerlesimKaydet(terminalNoStr, kullaniciAdiStr, txtEvrakSeri.Text, fisSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilacakHedefDepo, stokKodu, partiKodu, lotNo, okutulanSeriNo, 1, kayitDegerDondur[1], kayitDegerDondur[0], hedefAdresKodu, barkod, MiroliaTakipNoAna, miroliaLokalStokHar_uuid, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu))

                                        {

                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                        }

                                        if (!ws.AdresYerlesimKaydet(terminalNoStr, kullaniciAdiStr, txtEvrakSeri.Text, fisSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, okutulanSeriNo, 1, kayitDegerDondur[1], kayitDegerDondur[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MiroliaTakipNoAna, miroliaLokalStokHar_uuid, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu))

                                        {

                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                        }

                                    }



                                    // Clears the shared serial state for the next product; the
                                    // Clear after the loop empties the list whatever the loop
                                    // removed.
                                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)

                                    {

                                        Terminal_SeriListesi.stokKodu = "";

                                        Terminal_SeriListesi.okutulanMiktar = 0;

                                        Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);

                                    }

                                    Terminal_SeriListesi.okutulanSeriler.Clear();

                                }

                            }

                        }

                        else

                        {

                            // Shown when the line could not be saved; the product fields are still
                            // reset below.
                            MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }

                    }





                    // After every save attempt the product tab is reset and the header locked to
                    // the current depots and date, so later lines go into the same document.
                    EvrakBaslangicDegerleri();

                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakHedefDepo.ToString(), dtEvrakTarihi.Value, tip, cins);

                    txtBarkod.Focus();



            }





            #endregion











            #endregion



        }

        /// <summary>
        /// The add button runs the same validation and save as Enter in the quantity or
        /// target-address box.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)

        {

            Ekle();

        }



        #endregion

        #endregion





        /// <summary>
        /// Takes the target depot number from "number;name"; text without ';' keeps the previous
        /// number.
        /// </summary>
        private void cmbHedefDepo_SelectedIndexChanged(object sender, EventArgs e)

        {



            string[] s = cmbHedefDepo.Text.Split(';');

            if (s.Length > 1)

            {

                string depoNo = s[0];

                islemYapilacakHedefDepo = int.Parse(depoNo);

            }

            // With the default-address option, the target address follows the target depot, e.g.
            // "7".
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)

            {

                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();



            }

        }



        /// <summary>
        /// Enter on the source address moves to the target address, whose Enter then adds the line.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

            {

                txtHedefAdresKodu.SelectAll();

                txtHedefAdresKodu.Focus();

            }



        }



        /// <summary>
        /// After parti, parti-only stock goes to quantity and parti-lot stock to the lot box.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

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



        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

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

            if (e.KeyCode == Keys.Enter)

            {

                if (sto_detay_takip == 3)

                {

                    txtMiktar.SelectAll();

                    txtMiktar.Focus();

                }

            }





        }



        /// <summary>
        /// Stores the first selected line of lvListeUstBilgi for delete, quantity change and line
        /// note, reading the columns in EvrakDetayYukle's order.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)

        {

            // The quantity editor is reset and disabled first and re-enabled below once a row id
            // is known.
            secilenMiktar = "0";

            txtYeniMiktar.Text = "0";

            btnMiktarDegistir.Enabled = false;



            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)

            {

                if (lvListeUstBilgi.Items[i].Selected)

                {

                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;

                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;

                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;

                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;

                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;

                    break;

                }

            }

            // Row id "0" means nothing has been selected since the last delete or update.
            if (secilenSatirID != "0")

            {

                pictureSatirSil.Visible = true;

                lblSatirSil.Visible = true;

                btnMiktarDegistir.Enabled = true;

                txtYeniMiktar.Text = secilenMiktar;

            }





        }



        /// <summary>
        /// After confirmation deletes the selected line by Guid, its device movement rows and its
        /// address rows, then reloads the list and returns to the product tab.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)

        {

            // No is the default answer, so an accidental Enter does not delete.
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)

            {

                //MikroSatırı Silmesi için

                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid=N'" + SqlMetin(secilenGuid) + "'"))

                {

                    // Device rows are removed without checking the result; only the address delete
                    // decides the message.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetin(secilenGuid) + "'");

                    //Adres Hareketlerinin Silinmesi İçin

                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetin(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetin(evrakTipi) + "' AND SIRANO=" + secilenSatirNo))

                    {

                        MessageBox.Show("Satır Silindi");

                    }

                    else

                    {

                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }





                }

                else

                {

                    // If the line itself could not be deleted, its related rows are left as they
                    // are.
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }



            }





            // The selection is cleared whether or not the user confirmed.
            secilenSatirNo = "0";

            secilenSatirID = "0";

            secilenGuid = "";

            pictureSatirSil.Visible = false;

            lblSatirSil.Visible = false;



            EvrakDetayYukle(tip, cins);

            // Switching to tab 1 raises the tab handler, which focuses the barcode and runs the
            // lock check.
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

            if (e.KeyCode == Keys.Enter)

            {

                txtStokAdiArama.Focus();

            }





        }



        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

            {

                btnArama.Focus();

            }

        }



        /// <summary>
        /// Searches stocks by code and/or name; at least one must be filled. Results list code,
        /// name and tracking mode, and the parti-lot list is cleared.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)

        {



            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")

            {

                txtStokKoduArama.BackColor = Color.Red;

                txtStokAdiArama.BackColor = Color.Red;

                txtStokAdiArama.Focus();

                return;

            }

            txtStokKoduArama.BackColor = Color.LightGreen;

            txtStokAdiArama.BackColor = Color.LightGreen;



            DataSet ds = new DataSet();

            ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);

            DataTable dt = ds.Tables["STOKARAMA"];

            lvListeStokArama.Items.Clear();

            lvPartiLot.Items.Clear();

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)

            {

                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)

                {

                    ListViewItem lstAramaItem = new ListViewItem(dr["sto_kod"].ToString());

                    lstAramaItem.SubItems.Add(dr["sto_isim"].ToString());

                    // The tracking mode in column 2 decides what
                    // lvListeStokArama_SelectedIndexChanged shows next.
                    lstAramaItem.SubItems.Add(dr["sto_detay_takip"].ToString());

                    lvListeStokArama.Items.Add(lstAramaItem);

                }

            }

        }



        /// <summary>
        /// For parti-tracked stock loads its parti-lot quantities; for untracked or serial stock
        /// shows the continue button at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)

        {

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

                        //menu btn

                        btnDevam.Visible = true;

                    }

                    break;

                }



            }

        }



        /// <summary>
        /// Lists parti, lot, expiry date and quantity of a stock in the current source depot.
        /// </summary>
        private void PartiLotListesi(string stokKodu)

        {

            DataSet ds = new DataSet();

            ds = ws.PartiLotListesiMiktarli(stokKodu,islemYapilanDepoNo);

            DataTable dt = ds.Tables["PARTILOTMIKTARLI"];

            lvPartiLot.Items.Clear();

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)

            {

                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)

                {

                    ListViewItem lstLotPartiLot = new ListViewItem(dr["pl_partikodu"].ToString());

                    lstLotPartiLot.SubItems.Add(dr["pl_lotno"].ToString());

                    // The expiry is formatted as "dd-MM-yyyy"; a DBNull value formats as an empty
                    // text.
                    lstLotPartiLot.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));

                    lstLotPartiLot.SubItems.Add(dr["PartiLotMiktar"].ToString());

                    lvPartiLot.Items.Add(lstLotPartiLot);

                }

            }



        }



        /// <summary>
        /// Hides the on-screen keyboard and stores the selected parti and lot for btnDevam_Click.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)

        {



            if (inputPanel1.Enabled)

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



            // Either value is enough to show the continue button.
            if (secilenPartiKodu != "" || secilenLotNo != "")

            {

                //menu btn

                btnDevam.Visible = true;

            }

        }



        /// <summary>
        /// Moves a stock picked in the search tab onto the product tab: resets the fields, runs the
        /// stock-code lookup, switches tab and then fills parti and lot from the search selection.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)

        {





            if (secilenStokKodu != "")

            {

                EvrakBaslangicDegerleri();

                txtStokKodu.Text = secilenStokKodu;

                // The lookup runs before the tab switch, so its field setup is in place when the
                // tab handler runs.
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                tabControl1.SelectedIndex = 1;

                // Parti and lot are set after the lookup, overriding what it left; parti-only
                // stock gets lot "0".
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

            // The search selection is cleared even when no stock was chosen.
            secilenStokKodu = "";

            secilenPartiKodu = "";

            secilenLotNo = "";



        }



        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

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
        /// Enter on the number runs btnYeniFis_Click, which replaces the typed number with the
        /// value from SonStokHarEvrakNo.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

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



        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)

        {

        }



        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)

        {

        }



        /// <summary>
        /// Opens the on-screen keyboard for text entry.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)

        {

            if (!inputPanel1.Enabled)

            {

                inputPanel1.Enabled = true;

            }

        }



        private void txtUnvan_GotFocus(object sender, EventArgs e)

        {

            if (!inputPanel1.Enabled)

            {

                inputPanel1.Enabled = true;

            }

        }



        /// <summary>
        /// Resets tip, cins and the exim code so a later opening without them does not reuse old
        /// values; the other static inputs keep theirs.
        /// </summary>
        private void frmTerminalMillilestirme_Closed(object sender, EventArgs e)

        {

            gelenTip = -1;

            gelenCins = -1;

            eximKodu = "";

        }



        /// <summary>
        /// Leaving a non-empty series box proposes a number from SonIrsaliyeEvrakNo and then
        /// simulates Enter, which passes through btnYeniFis_Click and sets the number from
        /// SonStokHarEvrakNo.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)

        {

            if (txtEvrakSeri.Text == "")

            {

                txtEvrakSeri.Focus();

            }

            else

            {

                txtEvrakSira.Text=ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade,gelenEvrakTip).ToString();

                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));

            }

        }



        /// <summary>
        /// Opens label printing only for users with label or supervisor rights.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)

        {

            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)

            {

                frmTerminalEtiketBasim etiketForm = new frmTerminalEtiketBasim();

                etiketForm.ShowDialog();

            }

            else

            {

                MessageBox.Show("Yetkiniz Yok");

            }





        }



        private void lblSatirSil_ParentChanged(object sender, EventArgs e)

        {



        }



        /// <summary>
        /// Changing the source depot resets everything tied to it: depot number, FIFO mode, default
        /// address, series and number, printer list and header lock.
        /// </summary>
        private void cmbKaynakDepo_SelectedIndexChanged(object sender, EventArgs e)

        {

            string[] s = cmbKaynakDepo.Text.Split(';');

            if (s.Length > 1)

            {

                string depoNo = s[0];

                // Text without ';' keeps the previous depot number.
                islemYapilanDepoNo = int.Parse(depoNo);

            }



            #region Depo FIFO mu?

            // A non-empty answer turns on FIFO mode with that type; empty turns it off.
            string fifoTipiDepodaVarmi = ws.depodaUgulanacakDepoTipiDAT(islemYapilanDepoNo.ToString());

            if (fifoTipiDepodaVarmi != "")

            {

                fifoVarmi = true;

                fifoTipi = fifoTipiDepodaVarmi;

            }

            else

            {

                fifoVarmi = false;

                fifoTipi = "";

            }

            #endregion

            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)

            {

                txtAdresKodu.Text = islemYapilanDepoNo.ToString();



            }





            #region Evrak yapısı Buradan da yapılmak istenir ise Yapı özel olacağı için direk SonStokHarEvrakNo Alıyoruz

            // Same series priority as Load, after which DATSERI for this depot overrides all of
            // them and plain "M" plus the terminal number is the last fallback; DATSERI "D" on
            // terminal "3" gives "D3".
            string evrakSeri = "";

            if (frmTerminalGiris.seriNoElterminalineGoremi)

            {

                evrakSeri = "M" + frmTerminalGiris.terminalNo;

            }





            if (frmTerminalGiris.EVRAKSERIONEK != "")

            {

                evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;

            }

            else if (evrakSeri == "")

            {

                evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(),gelenCins, gelenTip,gelenEvrakTip);

            }



            string datSeriParametresi = ws.parametreDegerOku("DATSERI", islemYapilanDepoNo.ToString());

            if (datSeriParametresi != "")

            {

                evrakSeri = datSeriParametresi + frmTerminalGiris.terminalNo;

            }

            if (evrakSeri == "")

            {

                evrakSeri = "M" + frmTerminalGiris.terminalNo;

            }



            #endregion



            txtEvrakSeri.Text = evrakSeri;



            // The proposed number is last plus one; btnYeniFis_Click below then sets it from the
            // same service call without adding one.
            int evrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip,gelenEvrakTip, islemYapilanDepoNo) + 1;

            txtEvrakSira.Text = evrakSira.ToString();



            dtEvrakTarihi.Value = DateTime.Today;

            btnYeniFis_Click(sender, e);

            // Printers are listed per depot, so the list is rebuilt for the new one.
            Yazicilar();

            EvrakUstBilgiKilitAc();



        }



        /// <summary>
        /// Shows where the found product sits in the dynamic depot by filling tab 4 from its stock
        /// code.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)

        {

            #region Ürün Nerede? Yapılıyor

            // Requires a successful lookup first.
            if (!stokBulundumu)

            {

                MessageBox.Show("Ürün Okutunuz!");

                return;



            }



            btnDinamikDepo.Visible = false;



            // Dynamic depots must be on; otherwise only a message is shown.
            if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)

            {



                btnDinamikDepo.Visible = true;

                //menu btn

                txtDinamikDepoStokKodu.Text = txtStokKodu.Text;

                txtDinamikDepoAdresKodu.Text = "";

                // The synthetic Enter loads the address list for the stock code.
                txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));



                tabControl1.SelectedIndex = 4;





            }

            else

            {

                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");





            }

            // The button is made visible again on every path.
            btnDinamikDepo.Visible = true;

            #endregion



        }



        /// <summary>
        /// Selecting the whole text lets the next scan replace it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)

        {

            txtBarkod.SelectAll();

        }



        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)

        {







        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)

        {





        }



        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)

        {

        }



        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)

        {







        }



        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)

        {

        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)

        {



        }



        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e)

        {

        }



        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)

        {

        }



        /// <summary>
        /// Toggles the on-screen keyboard.
        /// </summary>
        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)

        {

            if (inputPanel1.Enabled)

                inputPanel1.Enabled = false;

            else

            {

                inputPanel1.Enabled = true;

            }

        }



        /// <summary>
        /// Enter with a stock code lists every address holding that stock in the source depot, then
        /// focuses the source address on the product tab.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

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
        /// Enter with an address lists what that address holds, provided the address exists in the
        /// source depot.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Enter)

            {



                if (txtDinamikDepoAdresKodu.Text == "")

                {

                    txtDinamikDepoAdresKodu.Focus();

                }

                else

                {

                    //Dinamik Depo Aktif ise//Adres koduna Göre Seç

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



        /// <summary>
        /// Lists the contents of one address in the source depot into lvListeAdres.
        /// </summary>
        private void AdrestekiMiktarlariListele()

        {

            DataSet ds = new DataSet();

            // An empty lot on the product tab is set to "0" as a side effect.
            if (txtLotNo.Text == "")

                txtLotNo.Text = "0";



            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());



            // Columns are parti, lot, expiry, address, quantity and BARKODTEK, the order
            // lvListeAdres_SelectedIndexChanged_1 reads.
            DataTable dt = ds.Tables[0];

            lvListeAdres.Items.Clear();

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)

            {

                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)

                {

                    ListViewItem lstStokLotItem = new ListViewItem(dr["PARTIKODU"].ToString());

                    lstStokLotItem.SubItems.Add(dr["LOTNO"].ToString());

                    lstStokLotItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["SKT"]));

                    lstStokLotItem.SubItems.Add(dr["ADRESKODU"].ToString());

                    lstStokLotItem.SubItems.Add(dr["AdrestekiMiktar"].ToString());

                    lstStokLotItem.SubItems.Add(dr["BARKODTEK"].ToString());

                    lvListeAdres.Items.Add(lstStokLotItem);

                }

            }

        }



        /// <summary>
        /// Lists every address holding the stock in the source depot, with the same columns as
        /// AdrestekiMiktarlariListele.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()

        {

            DataSet ds = new DataSet();

            if (txtLotNo.Text == "")

                txtLotNo.Text = "0";



            ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());



            DataTable dt = ds.Tables[0];

            lvListeAdres.Items.Clear();

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)

            {

                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)

                {

                    ListViewItem lstStokLotItem = new ListViewItem(dr["PARTIKODU"].ToString());

                    lstStokLotItem.SubItems.Add(dr["LOTNO"].ToString());

                    lstStokLotItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["SKT"]));

                    lstStokLotItem.SubItems.Add(dr["ADRESKODU"].ToString());

                    lstStokLotItem.SubItems.Add(dr["AdrestekiMiktar"].ToString());

                    lstStokLotItem.SubItems.Add(dr["BARKODTEK"].ToString());

                    lvListeAdres.Items.Add(lstStokLotItem);

                }

            }

        }





        /// <summary>
        /// Continues from an address row to the product tab; a row with BARKODTEK is looked up as
        /// that barcode, otherwise by the stock code from the address search.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)

        {



            //barkod tek deger gelmediyse stokkarti gelmiş ise

            if (secilenBarkodTek != "")

            {

                // The address is set before the lookup because FIFO lookups and resets may replace
                // it.
                txtAdresKodu.Text = secilenAdesKodu;

                txtBarkod.Text = secilenBarkodTek;

                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                // Parti and lot are written after the lookup so the chosen row wins over the
                // barcode's stored values.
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

                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                txtPartiKodu.Text = secilenPartiKodu;

                txtLotNo.Text = secilenLotNo;

                tabControl1.SelectedIndex = 1;

                txtMiktar.SelectAll();

                txtMiktar.Focus();

            }



            // The selection is cleared so a later press does not reuse this address.
            secilenBarkodTek = "";

            secilenAdesKodu = "";



        }



        /// <summary>
        /// Shows the address view for the stock picked in the search tab.
        /// </summary>
        private void btnDinamikDepodaGosterArama_Click(object sender, EventArgs e)

        {



            #region Ürün Nerede? Yapılıyor



            btnDinamikDepodaGosterArama.Visible = false;



            txtDinamikDepoStokKodu.Text = secilenStokKodu;

            txtDinamikDepoAdresKodu.Text = "";

            txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));



            tabControl1.SelectedIndex = 4;



            btnDinamikDepodaGosterArama.Visible = true;

            #endregion

        }



        /// <summary>
        /// Stores parti, lot, address and BARKODTEK of the first selected address row and copies
        /// the address search's stock code onto the product tab.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)

        {

            secilenAdesKodu = "";

            btnSecVeDevamEtAdres.Visible = false;

            if (inputPanel1.Enabled)

            {

                inputPanel1.Enabled = false;

            }

            for (int i = 0; i < lvListeAdres.Items.Count; i++)

            {

                if (lvListeAdres.Items[i].Selected)

                {



                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;

                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;

                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;

                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;

                    secilenBarkodTek = lvListeAdres.Items[i].SubItems[5].Text;

                    break;

                }

            }



            if (secilenPartiKodu != "")

            {

                btnSecVeDevamEtAdres.Visible = true;

            }



            // The continue button ends up visible even when no row is selected.
            btnSecVeDevamEtAdres.Visible = true;

        }





        /// <summary>
        /// Enter in the target address box adds the line.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)

        {



            if (e.KeyCode == Keys.Enter)

            {

                Ekle();



            }





        }



        /// <summary>
        /// Shows the factor of the chosen unit; Ekle uses birimNCevrim by index, not this text, so
        /// changing the unit only changes the display.
        /// </summary>
        private void cmbBirim_SelectedIndexChanged(object sender, EventArgs e)

        {

            if (cmbBirim.SelectedIndex == 0)

            {

                txtCevrim.Text = birim1Cevrim.ToString();

            }

            else if (cmbBirim.SelectedIndex == 1)

            {

                txtCevrim.Text = birim2Cevrim.ToString();





            }

            else if (cmbBirim.SelectedIndex == 2)

            {

                txtCevrim.Text = birim3Cevrim.ToString();

            }

            else if (cmbBirim.SelectedIndex == 3)

            {

                txtCevrim.Text = birim4Cevrim.ToString();

            }



        }



        private void pictureBoxYeniStok_Click(object sender, EventArgs e)

        {

        }

        /// <summary>
        /// Opens a new stock card for users with stock-card or supervisor rights.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)

        {
            #region Yeni Stok Kartı Olacak

            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)

            {

                frmTerminalYeniStok frmterminalyenistok=new frmTerminalYeniStok();
                frmterminalyenistok.Show();

            }

            else

            {

                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");





            }






            #endregion
        }



        /// <summary>
        /// Writes a new quantity for the selected line and its address rows, then resets the
        /// selection and reloads the list.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)

        {

            if (secilenGuid == "") return;

            if (txtYeniMiktar.Text == "") return;





            // Zero is refused; the typed value is saved as entered, with no unit conversion.
            if (float.Parse(txtYeniMiktar.Text) == 0) return;







            // Both updates turn commas into dots, so "2,5" is stored as 2.5.
            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)

            {

                //Mikro Satırı Güncellemesi için

                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlMetin(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sth_Guid='" + SqlMetin(secilenGuid) + "'"))

                {

                    //Adres Hareketlerinin Güncellenmesi İçin

                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlMetin(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSERI='" + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetin(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetin(evrakTipi) + "' AND SIRANO=" + secilenSatirNo))

                    {

                        MessageBox.Show("Satır güncellendi");

                    }

                    else

                    {

                        MessageBox.Show("Adres satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }





                }

                else

                {

                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }



            }





            // The selection and editor are reset whether or not the user confirmed.
            secilenSatirNo = "0";

            secilenSatirID = "0";

            secilenGuid = "";

            secilenMiktar = "0";

            txtYeniMiktar.Text = "0";



            btnMiktarDegistir.Enabled = false;

            pictureSatirSil.Visible = false;

            lblSatirSil.Visible = false;



            EvrakDetayYukle(tip, cins);

            tabControl1.SelectedIndex = 1;

            txtBarkod.Focus();

        }

        /// <summary>
        /// Queues a shipment label job for the current document; with no printer or template
        /// selected it does nothing.
        /// </summary>
        private void btnSevkEtiketiBas_Click_1(object sender, EventArgs e)

        {

            if(cmbYazicilar.Text=="" || cmbEtiketTipi.Text=="")

            {



            }

            else if (lvListeUstBilgi.Items.Count > 0)

            {



                string yaziciAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();

                string sablonAdi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();



                // The job carries terminal, user, document date, series, number, template and
                // printer; the service is called only when the document has listed lines.
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, dtEvrakTarihi.Value, dtEvrakTarihi.Value,

                    dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text),1, sablonAdi, yaziciAdi,1);

                MessageBox.Show("Yazıcıya Gönderildi");



            }

            else

            {

                MessageBox.Show("Evrak Bulunamadı!");

            }



        }



        /// <summary>
        /// Opens the document notes editor for the current series and number, passing its type
        /// values through static fields.
        /// </summary>
        private void btnAciklamalar_Click(object sender, EventArgs e)

        {



            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSeri = txtEvrakSeri.Text;

            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSira = txtEvrakSira.Text;

            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_hareket_tip = 2;

            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_evr_tip = 10;

            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_dosyano = 16;

            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama frmTerminalEvrakAcikalama = new WS.EvrakAciklamalari.frmTerminalEvrakAcikalama();

            frmTerminalEvrakAcikalama.ShowDialog();



        }



        /// <summary>
        /// Opens the address placement view for the whole document (empty stock code) and reloads
        /// the lines when it closes.
        /// </summary>
        private void btnEvrakDetay_Click(object sender, EventArgs e)

        {

            

            if (lvListeUstBilgi.Items.Count > 0)

            {

                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;

                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;

                frmTerminalAdresYerlesim.normalIade = normalIade;

                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;

                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;

                frmTerminalAdresYerlesim.stokKodu = "";

                frmTerminalAdresYerlesim frmAdresYerlesim = new frmTerminalAdresYerlesim();

                frmAdresYerlesim.ShowDialog();

            }

            EvrakDetayYukle(tip, cins);



        }



        /// <summary>
        /// Opens the address placement view for the selected stock only, then clears that
        /// selection.
        /// </summary>
        private void btnSatirDetay_Click_1(object sender, EventArgs e)

        {



            if (lvListeUstBilgi.Items.Count > 0 && secilenStokKodu!="")

            {

                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;

                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;

                frmTerminalAdresYerlesim.normalIade = normalIade;

                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;

                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;

                frmTerminalAdresYerlesim.stokKodu = secilenStokKodu;

                frmTerminalAdresYerlesim frmAdresYerlesim = new frmTerminalAdresYerlesim();

                frmAdresYerlesim.ShowDialog();

            }

            EvrakDetayYukle(tip, cins);

            secilenStokKodu = "";



        }



        /// <summary>
        /// Sets sth_kilitli to 1 on every line of the document; EvrakKilitKontrolIslemleri then
        /// keeps it from being edited.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)

        {

            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)

            {

                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'"))

                {

                    MessageBox.Show("Evrak Kilitlenmiştir");

                }

            }

            else

                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");



        }



        /// <summary>
        /// Opens the line note editor for the selected line, telling it the table, key column and
        /// note column through static fields.
        /// </summary>
        private void btnSatirAciklamasi_Click(object sender, EventArgs e)

        {

            if (secilenGuid != "")

            {

                frmTerminalSatirAciklamasiGir.evrakSatirGUID = secilenGuid;

                frmTerminalSatirAciklamasiGir.kolonAdi = "sth_Guid";

                frmTerminalSatirAciklamasiGir.aciklamaKolonAdi = "sth_aciklama";

                frmTerminalSatirAciklamasiGir.tabloAdi = "STOK_HAREKETLERI";

                frmTerminalSatirAciklamasiGir frm = new frmTerminalSatirAciklamasiGir();

                frm.ShowDialog();

            }





            else

                MessageBox.Show("Satır seçmelisiniz");
        }


    }

}
