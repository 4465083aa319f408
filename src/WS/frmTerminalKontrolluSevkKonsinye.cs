/*
 * Records consignment shipment lines against an existing order on a handheld terminal screen,
 * reading stock by barcode, stock code or semicolon-packed label text and saving each line through
 * the WSOtomasyon web service. Public static fields carry the order, customer, depot and
 * document-type values into the form; Load derives the document series and number from them, lists
 * the saved lines and the order's unshipped lines, and fills the label and printer lists. A scan
 * goes through StokBilgileriniYukle, which fills the entry boxes and the per-stock state (unit
 * factors, tracking type, unique-label data). Ekle then checks that state against address, depot
 * stock, order remainder and expiry rules, and saves the line with prices and discounts prorated
 * from the order line. Tab changes reload lists and run the lock and date-age check, and the
 * search and dynamic-depot tabs feed a chosen stock, lot and address back into the entry tab.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using WS.DinamikDepo;

#endregion

namespace WS
{
    public partial class frmTerminalKontrolluSevkKonsinye : Form
    {
        /// <summary>
        /// Builds the designer controls only; all data loading waits for the Load event, because
        /// the static inputs are read there.
        /// </summary>
        public frmTerminalKontrolluSevkKonsinye()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bu model tabcontrol de hangi sayfa gorunuyorsa ordaki nesnenin fokusunu ayarlar.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The header tab stays in front until a document number is typed. Setting
            // SelectedIndex to 0 raises this handler again, and with index 0 the lock check at the
            // end does not run.
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                tabControl1.SelectedIndex = 0;
                return;
            }
            if (tabControl1.SelectedIndex == 1)
            {
                // Tab 1 is the entry tab, so the barcode box gets focus ready for the next scan.
                txtBarkod.Focus();
            }
            if (tabControl1.SelectedIndex == 2)
            {
                // Tab 2 lists the saved lines; it is reloaded on each visit so lines added or
                // deleted since the last visit show up.
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            }
            if (tabControl1.SelectedIndex == 3)
            {
                // Tab 3 is the stock search tab and starts at the stock code search box.
                txtStokKoduArama.Focus();
            }
            if (tabControl1.SelectedIndex == 4)
            {
                // Tab 4 re-reads the order's unshipped lines, because their delivered amounts
                // change as lines are saved here.
                EvrakDetayYukleSiparis();
            }
            if (tabControl1.SelectedIndex > 0)
            {
                // Every tab past the header re-checks the lock and date rules, and either failure
                // puts the user back on tab 0.
                EvrakKilitKontrolIslemleri();
            }
        }

        /// <summary>
        /// Stops work on the current document when the stock movement rows for the incoming type,
        /// kind, normal/return flag, document type and the typed series and number are reported as
        /// locked, or when the document date is older than the EVRAKGUNSAYISI parameter allows.
        /// Both failures show a warning and return to the header tab.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            // String parts are wrapped in single quotes with any quote doubled, so a series typed
            // as A'B is sent as 'A''B'; the numeric parts come straight from the static int
            // fields.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI",
                                  "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins +
                                  " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip +
                                  " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" +
                                  txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
                // Switching to tab 0 re-enters tabControl1_SelectedIndexChanged, which then skips
                // this check because the index is not above 0.
                tabControl1.SelectedIndex = 0;
                return;
            }

            // The day difference between today and the date chosen on the header is what the
            // EVRAKGUNSAYISI limit is compared with.
            int kayitTarihininBugunkuTariheFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today,
                                                                                     dtEvrakTarihi.Value);
            // The parameter is read with "-1" as its default, and an empty result becomes "0";
            // int.Parse throws on any other non-numeric text.
            int evrakGunSayisi =
                int.Parse(
                    SistemIslemleri.degerBosIse(
                        ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
            // A limit of 0 or below turns the age check off. With a limit of 7, a difference of 10
            // is refused and a difference of exactly 7 is allowed, because the test is strictly
            // greater.
            if (evrakGunSayisi > 0 && kayitTarihininBugunkuTariheFarki > evrakGunSayisi)
            {
                MessageBox.Show(
                    "Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi + " günden geriye olamaz. !!!!", "UYARI",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }
        }

        #region Form With Papametreleri

        /// <summary>
        /// Public static inputs that Load reads, so they must hold their values before the form
        /// loads. Being static they survive from one instance to the next; the Closed handler
        /// resets only gelenTip, gelenCins, ParcaliSevkiyatKodu and the two sth_evrakno values.
        /// </summary>
        public static string gelenEvrakSeri = "";

        /// <summary>
        /// Order number paired with gelenEvrakSeri for all order lookups; the label print call
        /// parses its first semicolon-separated part as an int.
        /// </summary>
        public static string gelenEvrakSira = "";

        /// <summary>
        /// Customer code whose currency sets the default header currency and which is saved as the
        /// line's account.
        /// </summary>
        public static string gelenMusteriKodu = "";

        public static string gelenUnvan = "";

        public static string gelenPlasiyerKodu = "";

        /// <summary>
        /// Kept with the other inputs; the save call below does not take it.
        /// </summary>
        public static string gelenProjeKodu = "";

        /// <summary>
        /// Depot number used by every stock, address, printer, numbering and save call on this
        /// screen, and shown on the depot label.
        /// </summary>
        public static int islemYapilanDepoNo = 0;

        /// <summary>
        /// Kept with the other inputs; the address number saved with each line comes from the order
        /// line instead.
        /// </summary>
        public static int gelenAdresNo = 0;

        /// <summary>
        /// Order type used with gelen_sip_cins when order lines and remainders are read from the
        /// service.
        /// </summary>
        public static int gelen_sip_tip = 0;

        public static int gelen_sip_cins = 0;

        /// <summary>
        /// Copied from gelenTip in Load and used for loading, numbering and saving lines, while the
        /// lock check and the new-number calls read gelenTip itself.
        /// </summary>
        public static int gelen_sth_tip = 0;

        /// <summary>
        /// Copied from gelenCins in Load, in the same way as gelen_sth_tip.
        /// </summary>
        public static int gelen_sth_cins = 0;

        /// <summary>
        /// Starts at -1, and Closed puts it back to -1 for the next instance.
        /// </summary>
        public static int gelenTip = -1;

        public static int gelenCins = -1;

        public static int gelenEvrakTip = -1;

        public static int gelenNormalIade = -1;

        /// <summary>
        /// Passed unchanged to the save call for each line.
        /// </summary>
        public static int gelenDisTicaretTuru = -1;

        public static int gelenSipDovizCinsi = 0;

        /// <summary>
        /// Text document type used for unique-label duplicate checks, address placement rows, the
        /// address row delete and the placement viewer.
        /// </summary>
        public static string evrakTipi = "";

        /// <summary>
        /// Text normal/return flag passed to the address placement rows and the placement viewer,
        /// separate from the int gelenNormalIade used in queries.
        /// </summary>
        public static string normalIade = "";

        /// <summary>
        /// Direction code; "C" turns on the parti restriction check, the unique-label depot check,
        /// the negative stock checks and, during order picking, the fixed SHA address.
        /// </summary>
        public static string girisCikisTipi = "";

        /// <summary>
        /// When non-empty, order lines and remainders are read through the partial-shipment service
        /// calls with this code.
        /// </summary>
        public static string ParcaliSevkiyatKodu = "";

        public static string KonsinyeEvrakTipi = "";

        /// <summary>
        /// When true and the direction is "C", EvrakBaslangicDegerleri fixes the address box to SHA
        /// and disables it.
        /// </summary>
        public static bool siparisToplama = false;

        /// <summary>
        /// When set, Load uses this series instead of computing one, and hides the previous, new
        /// and next buttons so only this document is worked on.
        /// </summary>
        public static string sth_evrakno_seri = "";

        /// <summary>
        /// When set, Load parses this as the document number instead of asking the service for one.
        /// </summary>
        public static string sth_evrakno_sira = "";

        #endregion

        /// <summary>
        /// Web service proxy for all data access on this screen; Load points its Url at the address
        /// from the login form right after the connection test.
        /// </summary>
        private readonly WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Okutulan Stok bilgisi detaylı takip mi yoksa detaysız takipmi 0=>Detaysız 2=>Detaylı olarak ayarlıyor.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Okutulan stoğun birim çevrim bilgisini tutar
        /// </summary>
        public float cevrim = 1.00F;

        /// <summary>
        /// Okutulan stoğun stoklar tablosunda olup olmadığını kontrol eder.
        /// </summary>
        public bool stokBulundumu = false;

        /// <summary>
        /// Evrakta ilk satır kaydı yapılmamışsa evraka ilk giren yapılan değişiklikle Eski veri okunur. Yeni evrak boş açılacak şekilde sıfırlanıyor.
        /// </summary>
        public bool yeniEvrakmi = true;

        /// <summary>
        /// Generated once per instance in Load as a new GUID string and sent with every saved line
        /// and address placement row of this instance.
        /// </summary>
        private string MiroliaTakipNoAna = "";

        /// <summary>
        /// True while the last scanned barcode row had UNIQUEETIKET set to "1";
        /// EvrakBaslangicDegerleri clears it after each line.
        /// </summary>
        private bool uniqueEtiketMi = false;

        /// <summary>
        /// Label barcode of a unique label, used for duplicate and production checks and stored on
        /// the address placement rows.
        /// </summary>
        private string uniqueEtiketBarkodu = "";

        /// <summary>
        /// Box quantity read from the unique label and copied into the quantity box.
        /// </summary>
        private string kutuMiktari = "1";

        /// <summary>
        /// Depot the unique label is in; for exits in a dynamic depot it must equal
        /// islemYapilanDepoNo.
        /// </summary>
        private string etiketDepoNo = "0";

        /// <summary>
        /// Address of the unique label, shown when the label is in another depot.
        /// </summary>
        private string etiketAdresKodu = "";

        /// <summary>
        /// Quantity at the label's address, kept as text; exits in a dynamic depot cannot ship more
        /// than this.
        /// </summary>
        private string etiketAdrestekiMiktar = "0";

        /// <summary>
        /// Taken from the last order row loaded by EvrakDetayYukleSiparis and saved as the
        /// responsibility centre of each new line.
        /// </summary>
        private string siparisSorumlulukMerkezi = "";

        /// <summary>
        /// Stok için pay Aciklama Birim1_katsayi/Birim2_katsayi bulunduğunda +1 ile çarpılarak Pay değişkenine aktarılıyor
        /// </summary>
        private double pay = 0;

        /// <summary>
        /// Stok için pay2 Aciklama Birim1_katsayi/Birim2_katsayi bulunduğunda -1 ile çarpılarak Pay değişkenine aktarılıyor
        /// </summary>
        private double pay2 = 0;

        /// <summary>
        /// Stok için pay3 Aciklama Birim1_katsayi/Birim2_katsayi bulunduğunda -1 ile çarpılarak Pay değişkenine aktarılıyor
        /// </summary>
        private double pay3 = 0;

        /// <summary>
        /// Stok için pay4 Aciklama Birim1_katsayi/Birim2_katsayi bulunduğunda -1 ile çarpılarak Pay değişkenine aktarılıyor
        /// </summary>
        private double pay4 = 0;

        /// <summary>
        /// Guid of the saved line picked on tab 2; "0" means none is picked and keeps the delete
        /// controls hidden.
        /// </summary>
        private string secilenSatirID = "0";

        /// <summary>
        /// Line number of the picked saved line, used to find its address placement row when the
        /// line is deleted.
        /// </summary>
        private string secilenSatirNo = "0";

        /// <summary>
        /// Value from the kon_sip_recid_recno column of the picked line, used as the order key when
        /// the delete reduces the delivered amount.
        /// </summary>
        private string sip_Guid = "0";

        /// <summary>
        /// Quantity of the picked saved line as shown in the list, subtracted from the order's
        /// delivered amount on delete.
        /// </summary>
        private string secilenMiktar = "0";

        /// <summary>
        /// Stock code picked in the search list or the order list; the continue and dynamic-depot
        /// buttons read it.
        /// </summary>
        private string secilenStokKodu = "";

        /// <summary>
        /// Tracking type text of the stock picked in the search list: "1" or "2" lists parti/lots,
        /// "0" or "3" goes straight to the continue button.
        /// </summary>
        private string secilenDetayTakip = "0";

        /// <summary>
        /// Parti picked in the parti/lot list or the address list, copied into the entry tab by the
        /// continue buttons.
        /// </summary>
        public string secilenPartiKodu = "";

        /// <summary>
        /// Lot picked in the parti/lot list or the address list, kept as text.
        /// </summary>
        public string secilenLotNo = "";

        /// <summary>
        /// Address code picked in the address list, copied into the address box by
        /// btnSecVeDevamEtAdres_Click_1.
        /// </summary>
        public string secilenAdesKodu = "";

        private void frmTerminalKontrolluSevkKonsinye_Load(object sender, EventArgs e)
        {
            // Without a reachable service the form closes at once, before any static input is
            // read.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            // The service address is set before any ws call, because every call after this one
            // goes through ws.
            ws.Url = frmTerminalGiris.WebServisUrl;
           
            lblUnvan.Text = gelenUnvan;
            string depoBilgi = Terminal_Depolar.DepoAdiNe(islemYapilanDepoNo.ToString());
            lblDepoAciklamasi.Text = "Depo: " + islemYapilanDepoNo + "-" + depoBilgi;
            cmbDovizTİpi.SelectedIndex = 0;
            // Generated only while empty, so the value stays the same for the life of this form
            // instance.
            if (MiroliaTakipNoAna == "") MiroliaTakipNoAna = Guid.NewGuid().ToString();
            // The label print button is enabled for users with label printing or supervisor
            // rights; the click handler checks the same rights again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }
            yeniEvrakmi = true;
            // The address box is usable only when the dynamic depot option is on; otherwise it
            // stays empty and Ekle does not ask for an address.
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
            // From here on, loading and saving lines use these copies of the incoming type and
            // kind.
            gelen_sth_tip = gelenTip;
            gelen_sth_cins = gelenCins;

            string evrakSeri = "";
            // With no fixed series given, the result is EVRAKSERIONEK followed by the user name
            // when that prefix is set; otherwise "M" plus the terminal number when series are per
            // terminal; otherwise the last consignment series the service reports for this depot,
            // kind, type and document type.
            if (sth_evrakno_seri == "")
            {
                if (gelenEvrakSeri == "." || gelenEvrakSeri == "W")
                {
                    evrakSeri = gelenEvrakSeri;
                }
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    evrakSeri = "";
                    if (frmTerminalGiris.seriNoElterminalineGoremi)
                    {
                        evrakSeri = "M" + frmTerminalGiris.terminalNo;
                    }
                    else
                    {
                        evrakSeri = ws.SonKonsinyeHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                    }
                }
            }
            else evrakSeri = sth_evrakno_seri;

            txtEvrakSeri.Text = evrakSeri;

            int evrakSira = 0;
            // The number is the service's last consignment number for the series, kind, type,
            // document type and depot, unless a fixed number was given; int.Parse throws if that
            // fixed text is not numeric.
            if (sth_evrakno_sira == "") evrakSira = ws.SonKonsinyeHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            else evrakSira = int.Parse(sth_evrakno_sira);

            txtEvrakSira.Text = evrakSira.ToString();
            // The date starts at today; EvrakDetayYukle replaces it with the saved date when the
            // document already has lines.
            dtEvrakTarihi.Value = DateTime.Today;
            // Customer currency code "0", "1" or "2" selects TL, USD or EUR by its text; any other
            // code selects the entry at index 0, which Ekle does not accept.
            string dvzCinsi = ws.cariDovizCinsi(gelenMusteriKodu);
            if (dvzCinsi == "0")
            {
                cmbDovizTİpi.Text = "TL";
            }
            else if (dvzCinsi == "1")
            {
                cmbDovizTİpi.Text = "USD";
            }
            else if (dvzCinsi == "2")
            {
                cmbDovizTİpi.Text = "EUR";
            }
            else
            {
                cmbDovizTİpi.SelectedIndex = 0;
            }
            // Saved lines are loaded after the date and currency defaults, so an existing document
            // puts back its own date and currency and locks the header.
            EvrakDetayYukle(gelenTip, gelenCins);
            // With a fixed series the document cannot be changed, so the navigation buttons are
            // hidden.
            if (sth_evrakno_seri != "")
            {
                btnFisNoGeri.Visible = false;
                btnYeniFis.Visible = false;
                btnFisNoIleri.Visible = false;
            }
            // The order's unshipped lines go to tab 4, and the responsibility centre used by Ekle
            // is set from them.
            EvrakDetayYukleSiparis();
            // Label types and printers are loaded once here for the label print button.
            EtiketTipleri();
            Yazicilar();
            btnYeniFis.Focus();
        }

        /// <summary>
        /// Ust Bilgi Alanlarının Kilidi Açılıyor.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            // The currency goes back to index 0, so the user must choose it again before Ekle will
            // save.
            cmbDovizTİpi.SelectedIndex = 0;
            cmbDovizTİpi.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Ust Bilgi Alanlarının Kilidi Kapatılıyor ve Tarih alanı doldurulacak tarih bilgisine göre dolduruluyor.
        /// </summary>
        private void EvrakUstBilgiKilitle(DateTime sayimTarihi, int tipi, int cinsi)
        {
            // Once a document has lines, its date, currency, series and number are frozen so that
            // later lines match the ones already saved.
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDovizTİpi.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Seçili Tip ve Cinse göre belirlenen evrak datası ekrana listelenir.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            // Reads the saved consignment lines for the typed series and number with the given
            // type and kind, lists them on tab 2, and takes the header date and currency from
            // them.
            DataSet dsDetay = new DataSet();
            dsDetay = ws.KonsinyeHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(),
                                          gelenEvrakTip, gelenNormalIade);
            DataTable dtDetay = dsDetay.Tables[0];
            // The list is cleared before the null check, so a null table leaves tab 2 empty.
            lvListeUstBilgiEvrak.Items.Clear();
            DateTime tar = DateTime.Today;
            string evrakDovizi = "-1";
            if (dtDetay == null)
                return;
            for (int i = 0; i < dtDetay.Rows.Count; i++)
            {
                DataRow dr = dtDetay.Rows[i];
                // Rows marked deleted in the returned set are skipped.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                // The currency is taken from each row in turn, so the value from the last row is
                // the one applied below.
                evrakDovizi = dr["kons_har_doviz_cinsi"].ToString();
                ListViewItem liste = new ListViewItem(dr["kon_RECno"].ToString());
                liste.SubItems.Add(dr["kon_stok_kod"].ToString());
                liste.SubItems.Add(dr["sto_isim"].ToString());
                tar = DateTime.Parse(dr["kon_tarih"].ToString());
                // Each row locks the header with its own date; the date of the last row is what
                // remains.
                EvrakUstBilgiKilitle(tar, gelen_sth_tip, gelen_sth_cins);
                liste.SubItems.Add(dr["kon_miktar"].ToString());
                liste.SubItems.Add(dr["kons_parti_kodu"].ToString());
                liste.SubItems.Add(dr["kons_lot_no"].ToString());
                liste.SubItems.Add(dr["kon_satirno"].ToString());
                liste.SubItems.Add(dr["kon_sip_recid_recno"].ToString());
                // Column order matters: lvListeUstBilgi_SelectedIndexChanged reads the quantity,
                // line number, kon_sip_recid_recno and kon_Guid columns by positions 3, 6, 7 and
                // 8.
                liste.SubItems.Add(dr["kon_Guid"].ToString());
                lvListeUstBilgiEvrak.Items.Add(liste);
            }
            // With no rows the date falls back to today, and the header lock is left as it was.
            dtEvrakTarihi.Value = tar;
            // Saved code "0" maps to index 1, "1" to index 2 and "2" to index 3; any other code
            // selects index 0, the entry that Ekle treats as not chosen.
            if (evrakDovizi != "-1")
            {
                if (evrakDovizi == "0")
                    cmbDovizTİpi.SelectedIndex = 1;
                else if (evrakDovizi == "1")
                    cmbDovizTİpi.SelectedIndex = 2;
                else if (evrakDovizi == "2")
                    cmbDovizTİpi.SelectedIndex = 3;
                else
                {
                    cmbDovizTİpi.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Siparişte sevk edilmeyen satırlar ekrana listelenir.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            // Lists the order lines that still have quantity to ship, using the partial-shipment
            // call when ParcaliSevkiyatKodu is set.
            DataSet dsDetay = new DataSet();
            if(ParcaliSevkiyatKodu=="")
            {
                dsDetay = ws.SiparisGetirSevkEdilmeyenler(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
            }
            else
            {
                dsDetay = ws.SiparisGetirSevkEdilmeyenlerParcali(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins,ParcaliSevkiyatKodu);
            }
            DataTable dtDetay = dsDetay.Tables[0];
            // The list is cleared before the null check, so a null table leaves tab 4 empty.
            lvListeUstBilgiKontrol.Items.Clear();
            string depoNobilgisi = "";
            DateTime tar = DateTime.Today;
            if (dtDetay == null)
                return;
            for (int i = 0; i < dtDetay.Rows.Count; i++)
            {
                DataRow dr = dtDetay.Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                ListViewItem liste = new ListViewItem(dr["sip_RECno"].ToString());
                // Every row overwrites the responsibility centre, so the last order row decides
                // what Ekle saves.
                siparisSorumlulukMerkezi = dr["sip_cari_sormerk"].ToString();
                liste.SubItems.Add(dr["sip_stok_kod"].ToString());
                liste.SubItems.Add(dr["sto_isim"].ToString());
                depoNobilgisi = dr["sip_depono"].ToString();
                liste.SubItems.Add(dr["sip_miktar"].ToString());
                liste.SubItems.Add(dr["sip_satirno"].ToString());
                liste.SubItems.Add(dr["sip_teslim_miktar"].ToString());
                // Column 1 holds sip_stok_kod, which lvListeUstBilgiKontrol_SelectedIndexChanged
                // reads to pick a stock.
                lvListeUstBilgiKontrol.Items.Add(liste);
            }
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Programı Kapatır
        /// </summary>
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            // Closing runs the Closed handler, which resets part of the static inputs.
            Close();
        }

        /// <summary>
        /// FİŞ listesinde Onceki fişe gitmesini saylayan buton
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            // Only an empty number is guarded; int.Parse throws on other non-numeric text.
            if (txtEvrakSira.Text == "")
                return;
            int evrakNo = 0;

            evrakNo = int.Parse(txtEvrakSira.Text);
            // From 0 the value becomes -1 and is set to 1; from 1 it becomes 0, which is shown and
            // loaded.
            evrakNo--;
            if (evrakNo < 0)
                evrakNo = 1;
            txtEvrakSira.Text = evrakNo.ToString();
            // The list and header are reloaded for the new number, locking the header when that
            // number has lines.
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Seçili tip ve gelen seri için yeni evrak nuamrası getiriyor.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            // Asks the service for the last irsaliye number for the series and the incoming type,
            // kind, normal/return flag and document type, then unlocks the header so the date and
            // currency can be set for it.
            string yeniEvrakSira = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade,
                                                         gelenEvrakTip).ToString();
            txtEvrakSira.Text = yeniEvrakSira;
            // The line list is not reloaded here; it refreshes when the number box loses focus or
            // tab 2 is shown.
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// FİŞ listesinde Sonraki fişe gitmesini saylayan buton
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            // There is no upper limit when moving forward; a number with no lines simply shows an
            // empty list.
            if (txtEvrakSira.Text == "") return;
            int evrakNo = 0;
            evrakNo = int.Parse(txtEvrakSira.Text);
            evrakNo++;
            txtEvrakSira.Text = evrakNo.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// FİŞ TEXTBOXtaki inputları buraya yazıyoruz.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            // An empty number pulls focus back to the box; any other value reloads the list and
            // header for that number.
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
        }

        /// <summary>
        /// Enter basılınca çalışan yer
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A series is needed before scanning; without one the user is sent back to the
                // header tab.
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                if (txtBarkod.Text != "")
                {
                    // Barcode lookups go through BarkodtanStokGetir with the depot, unless the
                    // text is a semicolon-packed label or a scale barcode.
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Enter basılınca çalışan yer
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    // Stock code lookups go through StokGetir and the STOKLAR table.
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Stok Bilgisi yükleniyor. Key Up yada stok ara butonunda çağrılacak
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Loads one scanned item into the entry boxes and the per-stock state. Tipi is
            // "BARKOD" or "STOKKODU"; when the semicolon handling clears Tipi, the lookup part is
            // skipped.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            string okunanMalzeme = StokKoduYadaBarkodu;
            bool teraziBulundu = false;
            double teraziMiktari = 0;

            #region OtomatikPartiBulucu

            //Okutulan değer stok;parti;lot;miktar veya stok;parti;lot;kutu miktarı;toplam miktar biçiminde gelebilir.
            if (okunanMalzeme.Contains(";"))
            {
                // Four parts are stock;parti;lot;quantity. The parti is upper-cased and the item
                // is treated as parti/lot tracked with a conversion of 1.
                if (okunanMalzeme.Split(';').Length == 4)
                {
                    string[] OkunanMalzemeDetay = okunanMalzeme.Split(';');
                    string OkutulanStokKodu = OkunanMalzemeDetay[0];
                    txtStokAdi.Text = ws.stokAdiNe(OkutulanStokKodu);
                    string OkutulanParti = OkunanMalzemeDetay[1].ToUpper();
                    string OkutulanLot = OkunanMalzemeDetay[2];
                    string OkutulanMiktar = OkunanMalzemeDetay[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = OkutulanStokKodu;
                    txtPartiKodu.Text = OkutulanParti;
                    txtLotNo.Text = OkutulanLot;
                    txtMiktar.Text = OkutulanMiktar;
                    cevrim = 1;
                    sto_detay_takip = 2; //Partili olarak girmesi için
                    // int.Parse on the lot part throws if it is not numeric. When no card exists
                    // for this stock, parti and lot, one is created and the full scanned text is
                    // stored as a barcode for them.
                    if (!ws.partiLotKartiVarmiStokKoduKontrol(OkutulanStokKodu, OkutulanParti, int.Parse(OkutulanLot)))
                    {
                        ws.partiLotKaydet(OkutulanStokKodu, OkutulanParti, int.Parse(OkutulanLot));
                        ws.barkodKaydet(okunanMalzeme, OkutulanStokKodu, OkutulanParti, OkutulanLot);
                    }
                    else
                    {
                        // An existing card means the four parts already give all that is needed,
                        // so clearing Tipi skips the lookup below. When a card was just created,
                        // Tipi is kept and the full scanned text is then looked up as a barcode.
                        Tipi = "";
                    }
                }
                // Five parts are stock;parti;lot;box quantity;total. The quantity takes the total,
                // the lot box is set to "1", and the method returns at once, so no unit list or
                // order remainder is loaded. For STK1;P1;3;6;24 the boxes get STK1, P1, 1 and 24.
                if (okunanMalzeme.Split(';').Length == 5)
                {
                    string[] OkunanDeger = okunanMalzeme.Split(';');
                    string stokKodu = OkunanDeger[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = OkunanDeger[1].ToUpper();
                    string lotNo = OkunanDeger[2];
                    string kutuMikt = OkunanDeger[3];
                    string toplamMikt = OkunanDeger[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = toplamMikt;
                    cevrim = 1;
                    sto_detay_takip = 2; //Partili olarak girmesi için
                    btnEkle.Focus();
                    return;
                }
                // For other semicolon input that reaches this point, the tracking type read from
                // STOKLAR for the code in the stock box decides parti and lot; types 0 and 3 clear
                // and disable both boxes.
                string stokTakipTipi = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR",
                                                          " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (stokTakipTipi == "0" || stokTakipTipi == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }

            #endregion OtomatikPartiBulucu

            // An empty Tipi ends the method here, leaving the values set by the four-part branch.
            if (Tipi != "")
            {
                //Barkod la terazi bulunması gerekiyorsa bu kod çalıscak
                stokBulundumu = false;
                bool teraziBarkoduMu = false;
                double teraziDegeri = 0.000;
                string urunKomple = "";
                // When the scale-barcode option is on, a 13-character code starting with 20 to 29
                // is split: the first 7 characters are looked up as a barcode, and characters 8 to
                // 12 divided by 1000 become the quantity. For 2012345012345 the lookup uses
                // 2012345 and the quantity is 01234 / 1000 = 1.234.
                if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29") &&
                    frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziBarkoduMu = true;
                        urunKomple = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziDegeri = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        // The ###.### format drops a leading zero, so 0.5 is shown without the 0
                        // before the decimal separator.
                        txtMiktar.Text = string.Format("{0:###.###}", teraziDegeri);
                        // Tipi becomes BARKOD even when the code came from the stock code box.
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = urunKomple;
                    }
                }

                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    // The barcode call takes the depot number, while the stock code call does not.
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    // The table name depends on which call was made; each of them is expected to
                    // return the same columns, including the label and barcode fields read below.
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }
                // Only the first matching row is used.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }
                    // The box turns green before this test, so a deleted row leaves it green with
                    // stokBulundumu still false.
                    if (dr.RowState == DataRowState.Deleted)
                        return;
                    stokBulundumu = true;
                    // A unique label carries its own box quantity, depot, address and pallet
                    // number; the quantity box takes the box quantity and focus moves to the
                    // address box.
                    if (dr["UNIQUEETIKET"].ToString() == "1")
                    {
                        uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                        kutuMiktari = dr["KUTUMIKTARI"].ToString();
                        etiketDepoNo = dr["DEPONO"].ToString();
                        etiketAdresKodu = dr["ADRESKODU"].ToString();
                        etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                        txtKoliNo.Text = dr["PALETNO"].ToString();
                        txtMiktar.Text = kutuMiktari;
                        txtAdresKodu.Focus();
                        uniqueEtiketMi = true;
                    }
                    else
                    {
                        // For ordinary barcodes the label state is cleared, so values from an
                        // earlier unique scan do not carry over.
                        kutuMiktari = "1";
                        uniqueEtiketBarkodu = "";
                        etiketDepoNo = "";
                        etiketAdresKodu = "";
                        etiketAdrestekiMiktar = "0";
                        txtMiktar.Enabled = true;
                        uniqueEtiketMi = false;
                    }

                    // A unique label fixes the stock, parti and lot, so those boxes are locked and
                    // only the quantity stays editable.
                    if (uniqueEtiketMi)
                    {
                        txtStokKodu.Enabled = false;
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;

                        string[] hangiAdreslerde = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu,
                                                                                        islemYapilanDepoNo.ToString());
                        // A first element other than "-1" is shown as an address where the label
                        // is already placed; it is only a warning, and the quantity stays
                        // editable.
                        if (hangiAdreslerde[0] != "-1")
                        {
                            MessageBox.Show("Ürün " + hangiAdreslerde[0] + " Farklı Adreste Bulunmaktadir.");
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
                    if (uniqueEtiketMi)
                    {
                        // Checked here at scan time with an empty address, and again in Ekle with
                        // the chosen address; a repeat clears the entry and returns.
                        if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text,
                                                                      txtEvrakSira.Text, evrakTipi, girisCikisTipi,
                                                                      islemYapilanDepoNo.ToString(), ""))
                        {
                            MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                            EvrakBaslangicDegerleri();
                            txtBarkod.Focus();
                            return;
                        }
                    }

                    txtStokKodu.Text = dr["sto_kod"].ToString();
                    txtStokAdi.Text = dr["sto_isim"].ToString();
                    // pay keeps birim1's factor as stored, while the other three are negated. Ekle
                    // turns a quantity in unit n into quantity × pay_n / pay: with
                    // sto_birim1_katsayi 1 and sto_birim2_katsayi -12, pay2 is 12, and 3 of the
                    // second unit become 36.
                    pay = double.Parse(dr["sto_birim1_katsayi"].ToString());
                    pay2 = -1*double.Parse(dr["sto_birim2_katsayi"].ToString());
                    pay3 = -1*double.Parse(dr["sto_birim3_katsayi"].ToString());
                    pay4 = -1*double.Parse(dr["sto_birim4_katsayi"].ToString());


                    // The first unit entry is birim1, or ADET when it has no name, followed by
                    // each further unit whose factor is non-zero; Ekle maps SelectedIndex 1, 2 and
                    // 3 to pay2, pay3 and pay4.
                    cmbBirim.Items.Clear();
                    if (dr["sto_birim1_ad"].ToString() == "")
                    {
                        cmbBirim.Items.Add("ADET");
                    }
                    else
                    {
                        cmbBirim.Items.Add(dr["sto_birim1_ad"].ToString());
                    }
                    if (pay2 != 0)
                    {
                        cmbBirim.Items.Add(dr["sto_birim2_ad"].ToString());
                    }
                    if (pay3 != 0)
                    {
                        cmbBirim.Items.Add(dr["sto_birim3_ad"].ToString());
                    }
                    if (pay4 != 0)
                    {
                        cmbBirim.Items.Add(dr["sto_birim4_ad"].ToString());
                    }
                    // The first unit is selected, so Ekle uses the entered quantity as it is
                    // unless the user picks another unit.
                    cmbBirim.SelectedIndex = 0;
                    // The barcode's unit pointer picks the unit label and the conversion: unit 1
                    // uses its own factor, and units 2 to 4 use birim1's factor times their own.
                    // With birim1 at 1 and birim2 at 6, pointer 2 gives 6; any other pointer value
                    // falls back to unit 1.
                    if (dr["bar_birimpntr"].ToString() == "1")
                    {
                        lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    else if (dr["bar_birimpntr"].ToString() == "2")
                    {
                        lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                        txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString())*
                                          float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                    }
                    else if (dr["bar_birimpntr"].ToString() == "3")
                    {
                        lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                        txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString())*
                                          float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                    }
                    else if (dr["bar_birimpntr"].ToString() == "4")
                    {
                        lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                        txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString())*
                                          float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                    }
                    else
                    {
                        lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                    }

                    // A zero factor becomes 1, so cevrim is not 0.
                    if (txtCevrim.Text == "0")
                        txtCevrim.Text = "1";
                    cevrim = float.Parse(txtCevrim.Text);
                    // The tracking type decides the branch below and which checks Ekle runs.
                    sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                    //Evraktan bu üründen kaç tane girebileceğini buluyoruz

                    string[] SiparisStokKalanMiktar = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira,
                                                                                txtStokKodu.Text,
                                                                                gelen_sip_tip.ToString(),
                                                                                gelen_sip_cins.ToString());
                    // The remainder here is only shown and passed to the serial form; Ekle reads
                    // it again, through the partial call when ParcaliSevkiyatKodu is set, before
                    // saving.
                    double evrakKalanMiktar = double.Parse(SiparisStokKalanMiktar[0].Replace(".", ","));

                    // A zero or negative remainder only warns here; Ekle refuses such a line
                    // later.
                    if (evrakKalanMiktar <= 0)
                    {
                        MessageBox.Show("Bu Üründen Sevk edebileceğiniz miktar bulunmamaktadır.");
                    }
                    lblKalan.Text = "Kalan:" + evrakKalanMiktar;
                    // Type 0 has no parti or lot, so both boxes are cleared and locked and focus
                    // goes to the quantity.
                    if (dr["sto_detay_takip"].ToString() == "0")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else if (dr["sto_detay_takip"].ToString() == "1")
                    {
                        // Type 1 uses a parti only; a barcode that carries a parti fills it and
                        // moves to the quantity, and a barcode without one leaves focus where it
                        // was.
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = true;
                        txtLotNo.Enabled = false;
                        if (teraziBulundu)
                        {
                            txtMiktar.Text = teraziMiktari.ToString();
                        }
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
                        // Type 2 uses parti and lot; a barcode carrying a parti fills both and
                        // moves to the quantity.
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = true;
                        txtLotNo.Enabled = true;
                        if (teraziBulundu)
                        {
                            txtMiktar.Text = teraziMiktari.ToString();
                        }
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
                        // Type 3 is serial tracked: the bulk serial form opens with the depot,
                        // stock, direction and the order remainder as its ceiling, and the
                        // quantity from the serials read is saved at once through Ekle.
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                        frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi.maksimumMiktar = evrakKalanMiktar;
                        frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                        frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                        frm.ShowDialog();
                        txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                        Ekle();
                    }
                    else
                    {
                        // Any other tracking type only shows a message, and nothing is filled for
                        // the quantity.
                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                    }
                }
                else
                {
                    // Not found: the entry is cleared and the box that was used turns red with its
                    // text selected for a rescan.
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
        }

        /// <summary>
        /// Barkodtan okunan ürünün bilgilerin alanları temizleniyor.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            // Clears the scan state and entry boxes after a saved line, a rejected scan or an
            // abandoned serial read. The unit list is emptied, the lot becomes "0", the box number
            // "1" and the quantity "0".
            cevrim = 1;
            sto_detay_takip = 0;
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";
            cmbBirim.Items.Clear();
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            // With the default-address option on, the address box starts with the depot number;
            // otherwise it starts empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            //Eğer sipariş toplamaysa adres sha da olcak
            if (siparisToplama)
            {
                // Order picking with direction "C" forces the address to SHA and locks the box.
                if (girisCikisTipi == "C")
                {
                    txtAdresKodu.Text = "SHA";
                    txtAdresKodu.Enabled = false;
                }
            }
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter basılınca çalışan yer
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the quantity box saves the line.
                Ekle();
            }
        }

        /// <summary>
        /// Evrake seçili tipe ve cinse göre belırlenen stokları sırayla kaydeden fonksiyon.
        /// </summary>
        private void Ekle()
        {
            // Checks the entry and scan state, then saves one shipment line against the order line
            // the service reports for the stock, and writes address placement rows when that
            // option is on. A failed check colours or focuses the field at fault, or shows a
            // message, and returns without saving. Prices, discounts and VAT come from the order
            // line, not from the screen.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Currency index 0 counts as not chosen; the header tab is shown with the currency box
            // in red.
            if (cmbDovizTİpi.SelectedIndex == 0)
            {
                cmbDovizTİpi.BackColor = Color.Red;
                tabControl1.SelectedIndex = 0;
                cmbDovizTİpi.Focus();
                return;
            }
            else
            {
                cmbDovizTİpi.BackColor = Color.White;
            }

            // An empty box number defaults to 1; it is later parsed into koliNo for the address
            // placement rows.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }

            // double.Parse throws on non-numeric text here; zero or negative quantities are
            // rejected before the header checks.
            if (txtMiktar.Text != "")
            {
                if (double.Parse(txtMiktar.Text) <= 0)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
            }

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
            // stokBulundumu comes from the last scan, so typing a code without pressing Enter does
            // not satisfy this check.
            if (!stokBulundumu)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            // With a dynamic depot an address is needed unless the stock is serial tracked, as
            // serials carry their own addresses. An address of X skips the existence check, and
            // for tracking type 0 also the stock checks further down.
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != 3)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                else
                {
                    if (txtAdresKodu.Text.ToUpper()!="X")
                    {
                        if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                        {
                            txtAdresKodu.BackColor = Color.Red;
                            txtAdresKodu.Focus();
                            return;
                        }
                    }
                }
                txtAdresKodu.BackColor = Color.LightGreen;
            }
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            // Quantities must be above 0 and at most 99999999, so 0.5 passes and 100000000 is
            // refused.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else
            {
                txtMiktar.BackColor = Color.LightGreen;
            }

            // Type 1 needs only a parti code.
            if (sto_detay_takip == 1)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip == 2 || sto_detay_takip == 1)
            {
                // Type 2 needs parti and lot, and the card for stock, parti and lot must exist;
                // int.Parse on the lot box throws for non-numeric text.
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }
                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = Color.Red;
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
            else if (sto_detay_takip == 3)
            {
                // For serial tracking the bulk serial form reopens while no serials are held. A
                // zero quantity asks whether to give up: Yes clears the entry and returns, No goes
                // around again, and a non-zero quantity leaves the loop.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                        frm.ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        if (MessageBox.Show(
                                "Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?",
                                "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            EvrakBaslangicDegerleri();
                            return;
                        }

                    }
                    else
                    {
                        break;
                    }
                }
            }

            if (uniqueEtiketMi)
            {
                // A result of 0 means the label has no production record; the message shows the
                // parti box as the work order number.
                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız" + "\nİŞ EMRİ NO = " +
                                    txtPartiKodu.Text);
                    return;
                }

                // The duplicate check is run again here with the chosen address, since the entry
                // may have changed since the scan.
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu,
                                                              txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi,
                                                              girisCikisTipi, islemYapilanDepoNo.ToString(),txtAdresKodu.Text))
                {
                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                    return;
                }
            }

            //Stok Bilgisi Yükleniyor.
            string OkunanStokKodu = "";
            string OkunanPartiKodu = "";
            string OkunanSeri = "";
            string OkunanBarkod = "";
            string OkunanDepoAdresi = "";
            int OkunanLotNo = 0;
            double OkunanMiktar = 0;

            OkunanStokKodu = txtStokKodu.Text;
            OkunanPartiKodu = txtPartiKodu.Text;
            OkunanSeri = "";
            OkunanBarkod = txtBarkod.Text;
            OkunanDepoAdresi = txtAdresKodu.Text;
            // Dots become commas before parsing, so 2.5 typed on a terminal whose culture uses a
            // comma is read as two and a half.
            OkunanMiktar = double.Parse(txtMiktar.Text.Replace(".", ","));

            // The quantity is converted to the first unit using the unit index. With pay 1 and
            // pay2 12, entering 3 with index 1 gives 3 × 12 / 1 = 36.
            if (cmbBirim.SelectedIndex > 0)
            {
                if (cmbBirim.SelectedIndex == 1)
                {
                    OkunanMiktar = (OkunanMiktar*pay2)/pay;
                }
                else if (cmbBirim.SelectedIndex == 2)
                {
                    OkunanMiktar = (OkunanMiktar*pay3)/pay;
                }
                else if (cmbBirim.SelectedIndex == 3)
                {
                    OkunanMiktar = (OkunanMiktar*pay4)/pay;
                }
            }

            // An empty lot box leaves the lot at 0.
            if (txtLotNo.Text != "")
                OkunanLotNo = int.Parse(txtLotNo.Text);

            //Okunan ürünün kısıtlanıp kısıtlamadığına bakalım.
            if (OkunanPartiKodu != "")
            {
                // For exits with a parti code, a restriction on this parti and lot at the chosen
                // address stops the line.
                if (girisCikisTipi == "C")
                {
                    if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(),
                                                                           txtAdresKodu.Text,
                                                                           OkunanStokKodu,
                                                                           OkunanPartiKodu, OkunanLotNo.ToString()))
                    {
                        MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }
                }
            }

            // For exits in a dynamic depot, a unique label must be in this depot, and the quantity
            // may not exceed what its address holds: with 10 at the address, 12 is refused.
            if (uniqueEtiketMi && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif)
            {
                if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                {
                    MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" +
                                    etiketDepoNo + " Adres:" + etiketAdresKodu);
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                double adrestekiMiktar = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));
                if (OkunanMiktar > adrestekiMiktar)
                {
                    MessageBox.Show("Kaynak Adreste: " + adrestekiMiktar + " kadar bulunmaktadır.");
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
            }

            //Terminalde çıkış olarak kullanılan miktarı depoda kontrol etmeliyiz.

            if (frmTerminalGiris.dinamikDepoAktif)
            {
                // Negative stock checks run only for exits when the NEGATIFIZINDEPO parameter for
                // this depot is empty. Untracked stock is checked against depot and address totals
                // (address X skips both), parti tracked stock against its parti and lot in the
                // depot and at the address, and other types against the depot total only.
                if (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" &&
                    girisCikisTipi == "C")
                {
                    double depodakiMiktar = 0;
                    double depodakiMiktarPartiAd = 0;
                    if (sto_detay_takip == 0)
                    {
                        // Depot totals are read as of the document date, not today.
                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo,
                                                              dtEvrakTarihi.Value);
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (OkunanMiktar > depodakiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo +
                                                " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                            double okunanMiktarAdresTeki = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "",
                                                                              islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (OkunanMiktar > okunanMiktarAdresTeki)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text +
                                                " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                    {
                        depodakiMiktarPartiAd = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo,
                                                                            dtEvrakTarihi.Value, txtPartiKodu.Text,
                                                                            int.Parse(txtLotNo.Text));
                        if (OkunanMiktar > depodakiMiktarPartiAd)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo +
                                            " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                        double okunanMiktarAdresTeki = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text,
                                                                          int.Parse(txtLotNo.Text), "",
                                                                          islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (OkunanMiktar > okunanMiktarAdresTeki)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text +
                                            " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo,
                                                              dtEvrakTarihi.Value);
                        if (OkunanMiktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo +
                                            " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }

            //Siparişte bu üründen kalan miktar kontrol ediliyor.
            string[] SiparisStokKalanMiktar;
            // The partial-shipment call is used when ParcaliSevkiyatKodu is set, so the remainder
            // counts only that partial shipment.
            if (ParcaliSevkiyatKodu != "")
            {
                SiparisStokKalanMiktar = ws.SiparisStokKalanMiktarParcali(gelenEvrakSeri, gelenEvrakSira,
                                                                          OkunanStokKodu,
                                                                          gelen_sip_tip.ToString(),
                                                                          gelen_sip_cins.ToString(),
                                                                          ParcaliSevkiyatKodu);
            }
            else
            {
                SiparisStokKalanMiktar = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira,
                                                                   OkunanStokKodu,
                                                                   gelen_sip_tip.ToString(),
                                                                   gelen_sip_cins.ToString());
            }
            // Element 0 is the remainder and element 1 is the order line id used below for prices
            // and linking.
            double siparisKalanMiktar = double.Parse(SiparisStokKalanMiktar[0].Replace(".", ","));
            // A negative remainder is taken to mean the stock is not on the order; a zero
            // remainder means it is fully shipped. Both clear the entry.
            if (siparisKalanMiktar < 0)
            {
                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                EvrakBaslangicDegerleri();
                return;
            }
            if (siparisKalanMiktar <= 0)
            {
                MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                EvrakBaslangicDegerleri();
                return;
            }
            // A tolerance of 0.1 is allowed: with 10 remaining, 10.1 is accepted and 10.11 is
            // refused.
            if (OkunanMiktar > siparisKalanMiktar + 0.1)
            {
                MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + SiparisStokKalanMiktar[0]);
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            //SKT Sistemi
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                // When SKTDEPO is EVET for this depot, the warning window in days comes from the
                // stock and is stored on the login form's static field; otherwise it is set to 0,
                // which turns the check off.
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(OkunanStokKodu).ToString());
            }
            else frmTerminalGiris.sktUyariGunSayisi = 0;
            bool sktUyarsimi = false;
            if (frmTerminalGiris.sktUyariGunSayisi != 0)
            {
                // A true result means this parti and lot falls within the warning window, and the
                // line is refused.
                sktUyarsimi = ws.SKTGunSayisi(OkunanStokKodu, OkunanPartiKodu, OkunanLotNo, frmTerminalGiris.sktUyariGunSayisi);
            }
            if (sktUyarsimi)
            {
                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " +
                                frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                return;
            }

            int OkunanEvrakNo = 0;
            OkunanEvrakNo = int.Parse(txtEvrakSira.Text);
            // The invoice number text joins series and number, so series A and number 15 give A15.
            string OkunanFaturaNumarasi = txtEvrakSeri.Text + txtEvrakSira.Text;
            DateTime OkunanTarih = dtEvrakTarihi.Value;
            // The line number for the saved row comes from the service for this series, number,
            // type, kind, document type and normal/return flag.
            int OkunanSatirNo = ws.KonsinyeEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,txtEvrakSeri.Text, OkunanEvrakNo, gelen_sth_tip,
                                             gelen_sth_cins, gelenEvrakTip, gelenNormalIade);

            string OkunanPlasiyerKodu = gelenPlasiyerKodu;
            string cariKodu = gelenMusteriKodu;
            string aciklama = "";
            string aciklama2 = "";
            string sorumlulukMerkezi = siparisSorumlulukMerkezi;

            int adresNo = 1;
            // The order line id links the saved line to the order line and is the key for reading
            // its prices.
            string siparisSatirID = SiparisStokKalanMiktar[1].ToString();
            string ssipGuid = "0";
            // Each line gets its own GUID, which the save call and the placement row share.
            string GUID = Guid.NewGuid().ToString();

            //Sipariş satırının fiyat, iskonto, vergi ve döviz bilgileri alınıyor.
            double[] siparisSatirBilgileri = ws.siparisSatirBilgileri(siparisSatirID);
            // Positions used from the order line array: 1 ordered quantity, 3 unit price, 5 to 10
            // the six discounts, 12 VAT rate, 13 currency code and 14 address number.
            double birimFiyat = siparisSatirBilgileri[3];
            double siparisMiktari = siparisSatirBilgileri[1];
            // The line amount is the converted quantity times the order's unit price, before any
            // currency rate.
            double dovizliTutar = OkunanMiktar*birimFiyat;
            double iskonto1 = siparisSatirBilgileri[5];
            double iskonto2 = siparisSatirBilgileri[6];
            double iskonto3 = siparisSatirBilgileri[7];
            double iskonto4 = siparisSatirBilgileri[8];
            double iskonto5 = siparisSatirBilgileri[9];
            double iskonto6 = siparisSatirBilgileri[10];
            double kdvOrani = siparisSatirBilgileri[12];
            int kaydedilecekDovizCinsi = int.Parse(siparisSatirBilgileri[13].ToString());

            string siparisDovizCinsiTl = "TL";
            // The order's currency code 0, 1 or 2 gives TL, USD or EUR, and any other code counts
            // as TL, for comparison with the header currency text.
            if (kaydedilecekDovizCinsi == 0)
            {
                siparisDovizCinsiTl = "TL";
            }
            else if (kaydedilecekDovizCinsi == 1)
            {
                siparisDovizCinsiTl = "USD";
            }
            else if (kaydedilecekDovizCinsi == 2)
            {
                siparisDovizCinsiTl = "EUR";
            }
            else
            {
                siparisDovizCinsiTl = "TL";
            }

            string kaydedilecekDovizCinsiTl = cmbDovizTİpi.Text;
            double ilkDovizToplanacakKur = 1;
            // When the header currency differs from the order's, fn_KurBul gives a rate for the
            // document date and the order's currency code, and every price, amount, discount and
            // VAT value sent is multiplied by it; otherwise the rate stays 1. With a rate of 30, a
            // unit price of 2 is saved as 60.
            if (kaydedilecekDovizCinsiTl != siparisDovizCinsiTl)
            {
                ilkDovizToplanacakKur = ws.fn_KurBul(dtEvrakTarihi.Value, kaydedilecekDovizCinsi.ToString(),
                                                     "2");
            }
            // The address number comes from the order line, replacing the default of 1.
            adresNo = int.Parse(siparisSatirBilgileri[14].ToString());

            //Sipariş iskontoları sevk edilen miktara oranlanıyor.
            double satirIskonto1 = 0;
            double satirIskonto2 = 0;
            double satirIskonto3 = 0;
            double satirIskonto4 = 0;
            double satirIskonto5 = 0;
            double satirIskonto6 = 0;
            // Each order discount is spread by quantity: a discount of 100 on an order of 10 gives
            // 40 for a shipment of 4. Zero or negative discounts stay 0.
            if (iskonto1 > 0)
            {
                satirIskonto1 = (iskonto1/siparisMiktari)*OkunanMiktar;
            }
            if (iskonto2 > 0)
            {
                satirIskonto2 = (iskonto2/siparisMiktari)*OkunanMiktar;
            }
            if (iskonto3 > 0)
            {
                satirIskonto3 = (iskonto3/siparisMiktari)*OkunanMiktar;
            }
            if (iskonto4 > 0)
            {
                satirIskonto4 = (iskonto4/siparisMiktari)*OkunanMiktar;
            }
            if (iskonto5 > 0)
            {
                satirIskonto5 = (iskonto5/siparisMiktari)*OkunanMiktar;
            }
            if (iskonto6 > 0)
            {
                satirIskonto6 = (iskonto6/siparisMiktari)*OkunanMiktar;
            }

            // VAT is the rate applied to the amount less all six prorated discounts: 4 units at 25
            // is 100, less 40 discount, at 18 percent gives 10.8.
            double kdvTutari = (kdvOrani*(dovizliTutar - satirIskonto1 - satirIskonto2 - satirIskonto3 -
                                          satirIskonto4 - satirIskonto5 - satirIskonto6))/100;

            // Saves the line. A result whose element 1 is "-1" is treated as a failure, and
            // elements 0 and 1 are passed on to the placement and serial rows.
            string[] evrakkaydet = ws.KonsinyeKaydetIrsaliyeVeDAT(frmTerminalGiris.kullaniciAdi,
                                                          frmTerminalGiris.sifre, txtEvrakSeri.Text, OkunanEvrakNo,
                                                          OkunanTarih,
                                                          OkunanFaturaNumarasi, OkunanSatirNo, OkunanTarih,
                                                          OkunanPlasiyerKodu, cariKodu,
                                                          OkunanStokKodu,
                                                          birimFiyat*ilkDovizToplanacakKur,
                                                          OkunanMiktar,
                                                          1,
                                                          dovizliTutar*ilkDovizToplanacakKur,
                                                          satirIskonto1*ilkDovizToplanacakKur,
                                                          satirIskonto2*ilkDovizToplanacakKur,
                                                          satirIskonto3*ilkDovizToplanacakKur,
                                                          satirIskonto4*ilkDovizToplanacakKur,
                                                          satirIskonto5*ilkDovizToplanacakKur,
                                                          satirIskonto6*ilkDovizToplanacakKur,
                                                          kdvOrani,
                                                          kdvTutari*ilkDovizToplanacakKur,
                                                          aciklama,
                                                          aciklama2, islemYapilanDepoNo, islemYapilanDepoNo,
                                                          kaydedilecekDovizCinsiTl,
                                                          kaydedilecekDovizCinsi,
                                                          sorumlulukMerkezi,
                                                          adresNo, siparisSatirID,
                                                          ssipGuid, OkunanPartiKodu,
                                                          OkunanLotNo,
                                                          gelenDisTicaretTuru,
                                                          OkunanSeri, MiroliaTakipNoAna,
                                                          GUID, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip,
                                                          gelenNormalIade,16);

            int koliNo = 1;
            if (txtKoliNo.Text != "") koliNo = int.Parse(txtKoliNo.Text);
            // Placement rows, and any message about a failed save, appear only when
            // adresYerlesimKaydet is on; with it off, the save result is not inspected.
            if (frmTerminalGiris.adresYerlesimKaydet)
            {
                if (evrakkaydet[1] != "-1")
                {
                    string terminalNo = "";
                    string kullaniciAdi = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    kullaniciAdi = frmTerminalGiris.kullaniciAdi;
                    // Non-serial stock gets one placement row with the converted quantity, the
                    // typed address and the box number.
                    if (!(sto_detay_takip == 3))
                    {
                        if (
                            !ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text, OkunanEvrakNo,
                                                      dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                                                      islemYapilanDepoNo, OkunanStokKodu, OkunanPartiKodu,
                                                      OkunanLotNo, OkunanSeri, OkunanMiktar,
                                                      evrakkaydet[1], evrakkaydet[0],
                                                      OkunanDepoAdresi, OkunanBarkod, MiroliaTakipNoAna, GUID,
                                                      evrakTipi, girisCikisTipi, normalIade,1,koliNo,uniqueEtiketBarkodu))
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else if (sto_detay_takip == 3)
                    {
                        // Each serial gets a serial movement tied to the saved line and a
                        // placement row of quantity 1 at the address recorded with that serial.
                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                        {
                            string OkunanSeriNox = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                            // A fresh uppercase GUID is made for each serial's placement row.
                            GUID = Guid.NewGuid().ToString().ToUpper();
                            if (!ws.SeriHareketAktarKaydet(OkunanStokKodu, OkunanSeriNox, evrakkaydet[0].ToString(),
                                                           "0"))
                                MessageBox.Show(OkunanSeriNox + " Seri Numarası Kayıt edilemedi.", "Hata",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                            if (
                                !ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text,
                                                          OkunanEvrakNo,
                                                          dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                                                          islemYapilanDepoNo, OkunanStokKodu, OkunanPartiKodu,
                                                          OkunanLotNo, OkunanSeriNox, 1, evrakkaydet[1],
                                                          evrakkaydet[0],
                                                          Terminal_SeriListesi.okutulanSeriler[i].adresKodu,
                                                          OkunanBarkod, MiroliaTakipNoAna, GUID,
                                                          evrakTipi, girisCikisTipi, normalIade,1,koliNo,uniqueEtiketBarkodu))
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                        {
                            Terminal_SeriListesi.stokKodu = "";
                            Terminal_SeriListesi.okutulanMiktar = 0;
                            Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                        }
                        // The shared serial list is emptied so the next serial-tracked line starts
                        // with no serials.
                        Terminal_SeriListesi.okutulanSeriler.Clear();
                    }
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            // The entry is cleared and the header locked with the current date whether or not the
            // save or placement calls succeeded.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(dtEvrakTarihi.Value, gelen_sth_tip, gelen_sth_cins);
            lblKalan.Text = "Kalan : 0";
            txtBarkod.Focus();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // The add button runs the same checks and save as Enter in the quantity or address
            // box.
            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adres Kodunda Enter yapılınca evrak satırı kaydediliyor.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the address box saves the line, the last step for unique labels, whose
                // scan moves focus here.
                Ekle();
            }
        }

        /// <summary>
        /// ParTi kodu boş ise parti kodu ekranına geçiliyor ok olunca Miktar sayfası açılıyor.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Type 1 has no lot, so Enter on the parti moves straight to the quantity.
                if (sto_detay_takip == 1)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (sto_detay_takip == 2)
                {
                    txtLotNo.Focus();
                }
            }
        }

        /// <summary>
        /// Lotno için
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // For type 2, Enter on the lot moves to the quantity.
                if (sto_detay_takip == 2)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Seri için
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Only serial-tracked stock moves on from the serial box to the quantity.
                if (sto_detay_takip == 3)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// lv listeden de seçilen sıranın bilgisini almak için fonksiyon
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first selected item wins. SubItems follow the order used in EvrakDetayYukle: 3
            // is the quantity, 6 the line number, 7 kon_sip_recid_recno and 8 kon_Guid.
            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
                    sip_Guid = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    secilenMiktar = lvListeUstBilgiEvrak.Items[i].SubItems[3].Text;
                    break;
                }
            }
            // The delete controls show once a line is picked; they are hidden again after the
            // delete handler runs.
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            // Deletes the picked line after a Yes answer; with No, only the selection is cleared
            // and the list reloaded.
            if (
                MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The order updates and the other deletes follow only when the stock movement
                // delete reports success.
                if (
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,
                        "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + secilenSatirID.Replace("'", "''") + "'"))
                {
                    // The quantity is normalised to invariant form, so 2,5 is written as 2.5 and
                    // that amount is taken off the order's delivered quantity.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,
                        "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_teslim_miktar=(sip_teslim_miktar - " +
                        double.Parse(secilenMiktar.Replace(",", "."), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) +
                        ") WHERE sip_Guid ='" + sip_Guid.Replace("'", "''") + "'");
                    // The order line is marked open again, because it has quantity left to ship
                    // after the delete.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,
                        "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_kapat_fl=0 WHERE sip_Guid ='" + sip_Guid.Replace("'", "''") + "'");
                    // Device movements tied to the deleted line are removed as well.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,
                        "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + secilenSatirID.Replace("'", "''") + "'");
                    // The placement row is found by series, number, document type, depot and the
                    // line number; int.Parse throws if the number box or line number is not
                    // numeric.
                    if (
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,
                            "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA=" + int.Parse(txtEvrakSira.Text) +
                            " AND EVRAKTIPI='" + evrakTipi.Replace("'", "''") + "' AND DEPONO='" + islemYapilanDepoNo +
                            "' AND SIRANO=" + int.Parse(secilenSatirNo)))
                        MessageBox.Show("Satır Silindi");

                    else MessageBox.Show("Adres Hareketi Silinemedi.",
                                         "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                         MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.",
                                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1);
                }
            }
            // Selection is reset and the list reloaded whatever the answer, then the entry tab is
            // shown ready for the next scan.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        /// <summary>
        /// Arama yapılan alanları boşaltıyor.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            // Only the search inputs are cleared; the result lists stay as they were.
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Stok ara yapılan textboxta enter yapılınca çalışan yer
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves from the stock code to the stock name search box.
                txtStokAdiArama.Focus();
            }
        }

        /// <summary>
        /// Stok ara yapılan textboxta enter yapılınca çalışan yer
        /// </summary>
        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the name box moves focus to the search button rather than searching.
                btnArama.Focus();
            }
        }

        /// <summary>
        /// Stokta arama yapan buton
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            // At least one of code or name is needed; with both empty, both boxes turn red.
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
                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                // Results come from the STOKARAMA table, and the parti/lot list is cleared so it
                // does not show lots of an earlier stock.
                DataTable dtArama = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();

                if (dtArama == null)
                    return;
                for (int i = 0; i < dtArama.Rows.Count; i++)
                {
                    DataRow dr = dtArama.Rows[i];
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    ListViewItem liste = new ListViewItem(dr["sto_kod"].ToString());
                    liste.SubItems.Add(dr["sto_isim"].ToString());
                    // Column 2 holds the tracking type that lvListeStokArama_SelectedIndexChanged
                    // reads.
                    liste.SubItems.Add(dr["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(liste);
                }
                // The on-screen input panel is turned off after a search so the results can be
                // seen.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Seçili stoğa göre partileri.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            // The first selected stock is used, and its code and tracking type are stored for
            // btnDevam_Click.
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    // Types 1 and 2 list their parti/lots first; types 0 and 3 can continue at
                    // once.
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Seçili sıradaki stoğa göre stok detayına göre parti lotlarını getiriyor.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            // Lists the parti/lots of a stock in the working depot from the PARTILOT table, with
            // the expiry date as dd-MM-yyyy.
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                ListViewItem liste = new ListViewItem(dr["pl_partikodu"].ToString());
                liste.SubItems.Add(dr["pl_lotno"].ToString());
                // The date is formatted from the raw column value, so an empty value gives an
                // empty text.
                liste.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                lvPartiLot.Items.Add(liste);
            }
        }

        /// <summary>
        /// seçili sıra arama alanının bilgisini al
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            // The first selected parti/lot is stored for btnDevam_Click.
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            // The continue button shows once either value is non-empty.
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// seçili stok ve parti lotun detay takibe göre işlemleri için irsaliye sayfasına gitmesi için gerekli yer
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            // Clears the entry, loads the picked stock as if its code had been typed with Enter,
            // then writes the picked parti and lot over the boxes. Type 1 gets lot "0", and for
            // serial-tracked stock the simulated Enter opens the bulk serial form before the tab
            // changes.
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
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
        }

        /// <summary>
        /// Seri Textboxına geçiş için
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty series keeps focus; otherwise Enter moves on to the number box.
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    return;
                }
                txtEvrakSeri.SelectAll();
                txtEvrakSira.Focus();
            }
        }

        /// <summary>
        /// Evrak NO için Enter yapılınca çağrılıyor.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                    return;
                }
                // Enter on a number calls btnYeniFis_Click, so the typed number is replaced by the
                // service's value and the header is unlocked.
                btnYeniFis_Click(sender, e);
                btnYeniFis.Focus();
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Metin kutusuna tıklanınca alt klavyeyi açar.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            // Only enables the input panel; the list handlers and the keyboard picture turn it off
            // again.
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Metin kutusuna tıklanınca alt klavyeyi açar.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void frmTerminalKontrolluSevkKonsinye_Closed(object sender, EventArgs e)
        {
            // Resets the type, kind, partial code and fixed series and number so the next instance
            // computes them again; the other static inputs keep their values.
            gelenTip = -1;
            gelenCins = -1;
            ParcaliSevkiyatKodu="";
            sth_evrakno_seri = "";
            sth_evrakno_sira = "";
            
        }

        /// <summary>
        /// Seri Giriş Yapılıngında çağılan yer.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            // An empty series keeps focus in the box.
            if (txtEvrakSeri.Text == "")
                txtEvrakSeri.Focus();
            else
            {
                // The number is fetched here and again through the simulated Enter, which ends in
                // btnYeniFis_Click and unlocks the header.
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins,
                                                          gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // The rights are checked again here, as in Load where the button's Enabled state is
            // set.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm = new frmTerminalEtiketBasim();
                frm.ShowDialog();
            }
            else MessageBox.Show("Yetkiniz Yok");
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Seçilen ürünün dinamik depoda nerelerde bulundugunu gösteriyoruz.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            // A stock must have been scanned first.
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                // The lookup form gets the selection fields rather than the entry boxes, and an
                // empty lot counts as 0.
                frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                frmTerminalStokNerede.gelenPartiKodu = secilenPartiKodu;
                frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0"));
                frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                frmTerminalStokNerede frm = new frmTerminalStokNerede();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void btnAdresYerlesimGoster_Click(object sender, EventArgs e)
        {
            // The placement viewer opens only when the document has saved lines, and receives the
            // document values through its static fields.
            if (lvListeUstBilgiEvrak.Items.Count > 0)
            {
                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim frm = new frmTerminalAdresYerlesim();
                frm.ShowDialog();
            }
        }

        private void txtSeri_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the label type list for shipment printing: SevkiyatEtiketi comes first when its
        /// parameter is E, then each SEVKIYAT template file name without .repx, so Sevk.repx is
        /// listed as Sevk.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("SEVKIYAT");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }
            // The parameter entry is added before the null check, so it can be the only choice.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                    continue;

                cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
            }
            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the printer list for this depot's shipment printers, selects the first, and then
        /// selects the user's default printer when it is in the list.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dt == null) return;
            int i = 0;
            for (; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                    continue;

                cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
            }
            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;
            // An empty default keeps the first printer; a default that is not in the list leaves
            // the first printer selected too.
            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                i = 0;
                for (; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            // Nothing happens when no printer or label type is chosen.
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
            { }
            else if (lvListeUstBilgiEvrak.Items.Count > 0)
            {
                string printerName = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string selectedRaporName = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                // Only the first semicolon-separated part of the incoming order series and number
                // is sent, so A;B sends A; the document date fills all three date arguments, and
                // the count sent is 1.
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, gelenEvrakSeri.Split(';')[0], int.Parse(gelenEvrakSira.Split(';')[0]), dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, selectedRaporName,
                printerName, 1);
                MessageBox.Show("Yazıcıya Gönderildi");    
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }


        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            // Selecting the text on focus lets the next scan replace the previous barcode.
            txtBarkod.SelectAll();
        }

        private void cmbYazicilar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbEtiketTipi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
            
        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
         
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The typed text, prefixed with YY, is put in the barcode box and handled as a
                // barcode scan.
                string gelen = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = gelen;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 does the same as Enter.
                string gelen = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = gelen;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
            // Only clears the input; the entry boxes keep what the last lookup filled.
            txtPartiLottanCagir.Text = "";
        }

        private void btnDinamikDepoDaGoster_Click(object sender, EventArgs e)
        {
            // A stock must have been scanned before its addresses can be shown.
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
            {
                // The button is hidden while the address list loads and shown again afterwards.
                btnDinamikDepodaGosterKontrol.Visible = false;
                txtDinamikDepoStokKodu.Text = secilenStokKodu;
                // With SHA in the address box, the listing queries by stock and address together.
                txtDinamikDepoAdresKodu.Text = "SHA";
                // The simulated Enter lists addresses only when secilenStokKodu is set; then tab 5
                // is shown.
                txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 5;
                btnDinamikDepodaGosterKontrol.Visible = true;
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            // Same flow as btnDinamikDepoDaGoster_Click but without the scanned-stock check, for a
            // stock picked in the order list.
            btnDinamikDepodaGosterKontrol.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "SHA";
            txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 5;
            btnDinamikDepodaGosterKontrol.Visible = true;
        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
        }

        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
        }

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            // Toggles the on-screen input panel.
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtDinamikDepoStokKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty stock code keeps focus in its box.
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                }
                else
                {
                    // Listing depends on secilenStokKodu being set, not only on the typed text;
                    // without it focus moves to the address box.
                    if (secilenStokKodu != "")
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
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else
                {
                    // Only an address the service knows for this depot is listed; otherwise the
                    // address text is selected for retyping.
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

        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The show button is hidden until a line is picked, so it never shows for an empty
            // selection.
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected)
                {
                    // Column 1 of the order list is the stock code; the parti is cleared and the
                    // lot set to "0", since order lines carry neither.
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
        /// Dinamik Depo adreslerindeki miktarları göster.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            // Lists what one dynamic-depot address holds in this depot, showing parti, lot,
            // expiry, address and quantity per row.
            DataSet ds = new DataSet();
            // An empty lot box is set to "0" here, as it also is in the stock-based listing.
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                ListViewItem liste = new ListViewItem(dr["PARTIKODU"].ToString());
                liste.SubItems.Add(dr["LOTNO"].ToString());
                liste.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr["SKT"]));
                liste.SubItems.Add(dr["ADRESKODU"].ToString());
                liste.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                lvListeAdres.Items.Add(liste);
            }
        }

        /// <summary>
        /// Dinamik Depo adreslerindeki miktarları göster.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            // With a stock code and no address, every address holding the stock is listed;
            // otherwise the stock and address are queried together.
            if (txtDinamikDepoStokKodu.Text != "" && txtDinamikDepoAdresKodu.Text == "")
            {
                ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            }
            else
            {
                ds = ws.StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(txtDinamikDepoStokKodu.Text,
                                                                        txtDinamikDepoAdresKodu.Text,
                                                                        islemYapilanDepoNo.ToString());
            }
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                ListViewItem liste = new ListViewItem(dr["PARTIKODU"].ToString());
                liste.SubItems.Add(dr["LOTNO"].ToString());
                liste.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr["SKT"]));
                liste.SubItems.Add(dr["ADRESKODU"].ToString());
                // Column 3 is the address code that lvListeAdres_SelectedIndexChanged_1 reads.
                liste.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                lvListeAdres.Items.Add(liste);
            }
        }

        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            // The simulated Enter loads the stock state first, then the picked parti, lot and
            // address are written over whatever it filled.
            txtStokKodu.Text = secilenStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtPartiKodu.Text = secilenPartiKodu;
            txtLotNo.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The address choice is cleared first, so a selection change with nothing selected
            // leaves it empty.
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
                    // Columns 0, 1 and 3 of the address list are the parti, lot and address code,
                    // as filled by the two listing methods.
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "" )
            {
                btnSecVeDevamEtAdres.Visible = true;
            }
            btnSecVeDevamEtAdres.Visible = true;
        }

    }
}
