/*
 * Runs a handheld-terminal screen that ships the items of one e-commerce sales order into a
 * stock-movement document, through the web service proxy `ws`. The opening screen fills the static
 * `gelen*` fields. Load then chooses or creates the document series and number, checks that only
 * this terminal is working on the order, and loads the document lines and the open order lines.
 * Scanning a barcode or stock code runs StokBilgileriniYukle, which prepares the units, size and
 * quantity. Ekle then checks the quantity against address stock and the order's remaining amount,
 * prices it from the order line, and saves it. Line deletion, label printing and location lookups
 * run from the other tabs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.IO.Ports;
using System.Media;
using System.Management;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace WS
{
    public partial class frmTerminalKontrolluSevkETicaretOffline : Form
    {
        /// <summary>
        /// These static fields carry the order and movement context from the opening screen into
        /// this one. Because they are static they outlive each form instance. Only gelenTip,
        /// gelenCins and ParcaliSevkiyatKodu are reset when the form closes; the rest keep the last
        /// caller's values until they are assigned again.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenMusteriKodu = "";
        public static string gelenUnvan = "";
        public static string gelenPlasiyerKodu = "";
        public static int islemYapilanDepoNo = 0;
        public static int gelenAdresNo = 0;
        public static int gelen_sip_tip = 0;
        public static int gelen_sip_cins = 0;
        public static int gelen_sth_tip = 0;
        public static int gelen_sth_cins = 0;
        /// <summary>
        /// The value -1 marks the type, kind, document type, normal/return flag and foreign-trade
        /// type as not yet supplied. The Closed handler puts gelenTip and gelenCins back to -1.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// This order currency code is passed on by the caller. Ekle uses it as the fallback
        /// currency value; it is not read from the order rows.
        /// </summary>
        public static int gelenSipDovizCinsi = 0;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// When empty, order lines and remaining quantities come from the non-partial service
        /// calls. Otherwise, the partial-shipment variants are called with this code.
        /// </summary>
        public static string ParcaliSevkiyatKodu = "";
        /// <summary>
        /// When this is false, and the direction is "C", and the SIPARISTOPLAMA parameter reads
        /// "E", EvrakBaslangicDegerleri fixes the address to SHA and disables editing it.
        /// </summary>
        public static bool siparisToplama = false;

        /// <summary>
        /// Every server read and write on this screen goes through this proxy. Load reassigns its
        /// Url from the login screen after the connection test passes.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// This is the detail-tracking code of the stock loaded last. 0 means plain stock, which
        /// gets the address-stock checks in Ekle. 3 means serial tracking, which skips the address
        /// validation and drives the serial-entry dialog.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// This is the packaging conversion parsed from txtCevrim. StokBilgileriniYukle never lets
        /// it be 0, and EvrakBaslangicDegerleri resets it to 1.
        /// </summary>
        public float cevrim = 1;

        /// <summary>
        /// Ekle and btnDinamikDepo_Click refuse to work until a barcode or stock-code lookup has
        /// returned a live row and set this to true.
        /// </summary>
        public bool stokBulundumu = false;

        public bool yeniEvrakmi = true;
        /// <summary>
        /// Load creates this GUID once per form instance. Every line saved during the session
        /// passes the same value, twice, in the save call.
        /// </summary>
        string MiroliaTakipNoAna = "";

        public string sto_bedenli_takip = "";
        /// <summary>
        /// The value "-1" means no movement row has been read yet. EvrakDetayYukle overwrites it
        /// with the currency of the last row it lists, and the currency combo is auto-selected from
        /// it.
        /// </summary>
        public string sth_har_doviz_cinsi = "-1";
        /// <summary>
        /// This is the responsibility centre of the last order row read by EvrakDetayYukleSiparis.
        /// Ekle sends it with every saved line.
        /// </summary>
        string siparisSorumlulukMerkezi = "";
        /// <summary>
        /// This is the currency code of the last order row read. It decides the currency combo when
        /// the order kind is 3.
        /// </summary>
        public string siparisDovizCinsi = "0";
        
        /// <summary>
        /// These hold the unit coefficients of the loaded stock. pay is the unit-1 factor taken as
        /// stored. pay2 to pay4 are the negated unit-2 to unit-4 factors, so a stored -12 becomes
        /// 12. Ekle scales an entered quantity by payN/pay for the chosen unit.
        /// </summary>
        double pay = 0; 
        double pay2 = 0; 
        double pay3 = 0; 
        double pay4 = 0;

        /// <summary>
        /// These four hold the row picked in lvListeUstBilgiEvrak, and "0" means nothing is picked.
        /// pictureSatirSil_Click builds its delete and update statements from them and then puts
        /// the ID and line number back to "0".
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string sip_Guid = "0";
        string secilenMiktar = "0";

        /// <summary>
        /// This is filled by a pick in the stock search list or in the order list. btnDevam_Click
        /// and btnSecVeDevamEtAdres_Click feed it back into the stock-code lookup.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        /// <summary>
        /// btnSecVeDevamEtAdres_Click copies these into the size, model and address fields. Picking
        /// in the order list clears the lot code to "0" and the batch code to empty.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";
                
        public frmTerminalKontrolluSevkETicaretOffline()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This prepares text for the SQL strings built on this screen: null becomes an empty
        /// string, and each single quote is doubled so it stays inside a quoted SQL literal. For
        /// example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Each tab switch is tied to a non-empty document number. Without one, the tab is forced
        /// back to 0 and focus goes to the number box. Otherwise the selected tab loads its data: 1
        /// is the location list plus barcode focus, 2 is the movement lines, 3 is the search focus,
        /// and 4 is the open order lines.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                if (tabControl1.SelectedIndex==1)
	            {
                    RaftaNeredeDetayListele();
                    txtBarkod.Focus();
	            }
	            if (tabControl1.SelectedIndex == 2)
	            {
                    EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);            
	            }                     
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }	
                if (tabControl1.SelectedIndex == 4)
	            {
                    EvrakDetayYukleSiparis();
	            }
                if (tabControl1.SelectedIndex == 5)
	            {
                    if (secilenStokKodu!="")
	                {
	                }
	            }
                // The lock and date check runs after the tab has loaded its data. If it fails it
                // sets the index back to 0, which raises this handler again with index 0, where
                // nothing else runs.
                if (tabControl1.SelectedIndex > 0)
                {
                    //Evrak Kilit Kontrolu
                    EvrakKilitKontrolIslemleri();
                }
            }
        }
        /// <summary>
        /// This blocks work on a locked or too-old document. It asks the server whether the
        /// movement rows that match type, kind, normal/return flag, document type, series and
        /// number have sth_kilitli set. It passes the column, the table and a WHERE clause built
        /// here. On a lock it warns and returns to tab 0; only when unlocked does the date check
        /// run.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            //Evraklarda Terminalden Girilen Evrakda Eğer Kilit Varsa Burada kontlü sevk ekranında Açılmaz.

            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + "" +
                                                        " and sth_cins=" + gelenCins + "" +
                                                        " and sth_normal_iade=" + gelenNormalIade + "" +
                                                        " and sth_evraktip=" + gelenEvrakTip + "" +
                                                        " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "'" +
                                                        " and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // This is the day difference between today and the document date, from the shared
                // helper. It is compared to the EVRAKGUNSAYISI parameter below.
                int evrakAraliGunSayisi = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);

                // The parameter is read with default "-1". An empty value is turned into "0"
                // before int.Parse. Any result of 0 or less turns the age check off. For example,
                // with the parameter at 3 and a difference of 5, the warning shows and the tab
                // returns to 0.
                int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                if (evrakGunSayisi > 0 && evrakAraliGunSayisi > evrakGunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// This prepares the whole screen. The order of steps matters: connection test, proxy URL,
        /// header labels, document series and number, terminal ownership, line loading, customer
        /// currency, and finally the label and printer lists.
        /// </summary>
        private void frmTerminalKontrolluSevkETicaretOffline_Load(object sender, EventArgs e)
        {
            //Hata mesajı gönder Birşey yaptırtma
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            // The proxy URL is set only after the connection test. The test uses its own helper,
            // not this proxy.
            ws.Url = frmTerminalGiris.WebServisUrl; 
            
            lblUnvan.Text = gelenUnvan;
            string depoAdi = Terminal_Depolar.DepoAdiNe(islemYapilanDepoNo.ToString());
            lblDepoAciklamasi.Text = "Depo: " + islemYapilanDepoNo.ToString() + "-" + depoAdi;
            
            // The currency combo starts on index 0. Ekle treats index 0 as no currency chosen and
            // refuses to save until another index is selected.
            cmbDovizTİpi.SelectedIndex = 0;

            // The GUID is generated only when none exists yet, so the whole session shares one
            // value.
            if (MiroliaTakipNoAna == "")
            {
                this.MiroliaTakipNoAna = System.Guid.NewGuid().ToString();
            }
            #region Yetkiler
            // Label printing is enabled for users holding either the label-printing or the
            // supervisor right. btnEtiketBasimEvragi_Click checks the same rights again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }
            #endregion Yetkiler

            yeniEvrakmi = true;            
            
            
            //Dinamik Depo Aktifmi?
            if (!frmTerminalGiris.dinamikDepoAktif)
            {                
                //Terminalda dinamik depo tanimli değil ise
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }
            
            // The movement type and kind are copied into separate fields that the reload calls
            // use. These copies survive the Closed handler, which resets only gelenTip and
            // gelenCins.
            gelen_sth_tip = gelenTip;
            gelen_sth_cins = gelenCins;
         
            #region Detaylı Fiş Listesinden girilen evrak tespiti
            // The default pair {"-1","-1"} stays in place if the service call throws. In that case
            // the code takes the new-document branch after showing a debug message.
            string[] x = new string[2] { "-1", "-1" };
            try
            {
                x = ws.SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesim(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }
            catch
            {
                MessageBox.Show("Hata Ayıklama : LOG 1");
            }

            // A series other than "-1" means the server found a half-finished waybill linked to
            // this order. The user is asked whether to continue it: OK reuses its series and
            // number, and Cancel builds a new one.
            if (x[0] != "-1")
            {
                if (MessageBox.Show("Bu Sipariş Daha Önce İrsaliye yarım bırakılmış.\nAynı Evrağa devam etmek ister misiniz?\nOK lemezseniz yeni evrak ile sevk edilecektir.!!!!!", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
                {
                    // Olan evraka giriş yap...
                    txtEvrakSeri.Text = x[0];
                    txtEvrakSira.Text = x[1];
                }
                else
                {
                    //Yeni Fiş İçin
                    string evr_seri1 = "";
                    // The series "." and "W" are used as they are. Any other series gets the
                    // terminal number appended, so series A on terminal 7 becomes A7.
                    if (gelenEvrakSeri == "." || gelenEvrakSeri == "W")
                    {
                        evr_seri1 = gelenEvrakSeri;
                    }
                    else
                    {
                        evr_seri1 = gelenEvrakSeri + frmTerminalGiris.terminalNo;
                    }
                    txtEvrakSeri.Text = evr_seri1;

                    // The server supplies the next free number for this series, kind, type,
                    // document type and warehouse.
                    int evrakSira = ws.SonStokHarEvrakNoAdresYerlesim(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                    
                    txtEvrakSira.Text = evrakSira.ToString();
                }
            }
            else
            {
                //Yeni Fiş İçin
                string evr_seri1 = "";
                if (gelenEvrakSeri == "." || gelenEvrakSeri=="W")
                {
                    evr_seri1 = gelenEvrakSeri;
                }
                else
                {
                    evr_seri1 = gelenEvrakSeri + frmTerminalGiris.terminalNo;
                }
                txtEvrakSeri.Text = evr_seri1;

                int evrakSira = ws.SonStokHarEvrakNoAdresYerlesim(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                    
                 txtEvrakSira.Text = evrakSira.ToString();
            }
            #endregion Detaylı Fiş Listesinden girilen evrak tespiti
            
            //Bu Sipariş tabletimden açık mı? Eğer açık ise
            bool sadeceBuTerminaldeAcik;
            // If the order is open on another terminal or user, Load warns and returns here. In
            // that case the currency, label-template and printer setup further down never runs. If
            // the call throws, only a debug message shows and loading continues.
            try
            {
                sadeceBuTerminaldeAcik= true;
                sadeceBuTerminaldeAcik = ws.SiparisSadeceBuTerminaldemiAcik(gelenEvrakSeri, gelenEvrakSira,gelen_sip_cins,gelen_sip_tip,gelenMusteriKodu,frmTerminalGiris.kullaniciAdi);
                if (sadeceBuTerminaldeAcik==false)
                {
                    MessageBox.Show("Bu Sipariş Şu an başka terminal tarafından toplanmaktadır ...");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("Hata Ayıklama : LOG 2");
            }
            
            #region Aynı evrak Cari dışında öbür processden birileri tarafından toplanmışmı?
            bool cariDisindaKullanilmis;
            try
            {
              // If the chosen series and number are already used for another customer, a fresh
              // number is fetched and only the movement lines are reloaded. Otherwise, both the
              // movement lines and the open order lines are loaded. Any exception in this block is
              // silently ignored.
              cariDisindaKullanilmis = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text,txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, gelenMusteriKodu);
              if (cariDisindaKullanilmis)
              {
                  int evrakSira = ws.SonStokHarEvrakNoAdresYerlesim(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                  txtEvrakSira.Text = evrakSira.ToString();
                  EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
              }
                else
                {
                    EvrakDetayYukle(gelenTip, gelenCins);
                    EvrakDetayYukleSiparis();
                }
            }
            catch
            {
            }
            #endregion Aynı evrak Cari dışında öbür processden birileri tarafından toplanmışmı?

            // This runs after the detail loads. Any row date that EvrakDetayYukle placed in the
            // date picker is replaced by today.
            dtEvrakTarihi.Value = DateTime.Today;
            // The customer's currency code from the server picks the combo text: 0 gives TL, 1
            // gives USD and 2 gives EUR. Any other code selects index 1.
            string cariDviz = ws.cariDovizCinsi(gelenMusteriKodu);
            if (cariDviz=="0")
            {
                cmbDovizTİpi.Text = "TL";
            }
            else if (cariDviz == "1")
	        {
                cmbDovizTİpi.Text = "USD";
            }
            else if (cariDviz == "2")
	        {
                cmbDovizTİpi.Text = "EUR";
            }
            else
	        {
                cmbDovizTİpi.SelectedIndex = 1;
            }
           
            // The label templates and printers are loaded last, so both combos are filled only
            // when Load gets this far.
            EtiketTipleri();
            Yazicilar();

            btnYeniFis.Focus();
        }

        /// <summary>
        /// This unlocks the header for a new document. It also resets the currency combo to index
        /// 1, which the currency mapping elsewhere treats as TL.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDovizTİpi.SelectedIndex = 1;
            cmbDovizTİpi.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// This pins the header to a date and freezes the date, currency, series and number
        /// controls. It is called for every listed movement row and after each saved line, so the
        /// document cannot be renumbered mid-entry.
        /// </summary>
        private void EvrakUstBilgiKilitle(DateTime sayimTarihi, int tipi, int cinsi)
        {
            dtEvrakTarihi.Value =  sayimTarihi;
            cmbDovizTİpi.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// This fetches the stock movements for the current series and number, with the given type
        /// and kind and the stored document type and return flag. It lists them, and each row locks
        /// the header to that row's date. After the loop, the currency combo is derived from the
        /// currency of the last row read.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);

            DataTable dt = ds.Tables[0];

            lvListeUstBilgiEvrak.Items.Clear();

            DateTime tarih = System.DateTime.Today;

            
            // The list is cleared before the null check, so a missing table leaves it empty.
            // sth_har_doviz_cinsi then keeps its earlier value.
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;

                sth_har_doviz_cinsi = dr["sth_har_doviz_cinsi"].ToString();
                

                // The column order is row number, stock code, name, quantity, line number, linked
                // order record ID, and row GUID. lvListeUstBilgi_SelectedIndexChanged reads
                // subitems 3 to 6 by these positions.
                ListViewItem item = new ListViewItem(dr["sth_RECno"].ToString());

                item.SubItems.Add(dr["sth_stok_kod"].ToString());

                item.SubItems.Add(dr["sto_isim"].ToString());

                tarih = DateTime.Parse(dr["sth_tarih"].ToString());
                EvrakUstBilgiKilitle(tarih, gelen_sth_tip, gelen_sth_cins);

                item.SubItems.Add(dr["sth_miktar"].ToString());

                item.SubItems.Add(dr["sth_satirno"].ToString());

                item.SubItems.Add(dr["sth_sip_recid_recno"].ToString());

                item.SubItems.Add(dr["sth_Guid"].ToString());

                lvListeUstBilgiEvrak.Items.Add(item);
            }

            #region Dovizli Sonuc Ürünü Otomatik Olarak Dovizli Secip bitirme
            // The currency is selected automatically only after at least one row has been read.
            // Codes 0, 1 and 2 map to indexes 1, 2 and 3. Any other code maps to index 0, which
            // makes Ekle ask for a currency. For order kind 3 the order's own currency is used
            // instead of the row's.
            if (sth_har_doviz_cinsi != "-1") //Field Bilgisi bos degilse
            {
                //Sipariş Sevkiyatlarindaydı
                if (gelen_sip_cins != 3)
                {
                    if (sth_har_doviz_cinsi == "0") //TL
                        cmbDovizTİpi.SelectedIndex = 1;
                    else if (sth_har_doviz_cinsi == "1") //USD
                        cmbDovizTİpi.SelectedIndex = 2;
                    else if (sth_har_doviz_cinsi == "2") //EUR
                        cmbDovizTİpi.SelectedIndex = 3;
                    else
                        cmbDovizTİpi.SelectedIndex = 0;
                }
                else
                {
                    if (siparisDovizCinsi == "0") //TL
                        cmbDovizTİpi.SelectedIndex = 1;
                    else if (siparisDovizCinsi == "1") //USD
                        cmbDovizTİpi.SelectedIndex = 2;
                    else if (siparisDovizCinsi == "2") //EUR
                        cmbDovizTİpi.SelectedIndex = 3;
                    else
                        cmbDovizTİpi.SelectedIndex = 0;
                }

                
            }
            #endregion Dovizli Sonuc Ürünü Otomatik Olarak Dovizli Secip bitirme
        }        
        /// <summary>
        /// This lists the not-yet-shipped lines of the order in lvListeUstBilgiKontrol. It uses the
        /// partial-shipment service when ParcaliSevkiyatKodu is set. As it goes it stores the
        /// document number label, the responsibility centre and the currency of the last row, which
        /// Ekle and the currency mapping use later.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet ds = new DataSet();
           
            if (ParcaliSevkiyatKodu == "")
	        {
                ds = ws.SiparisGetirSevkEdilmeyenlerEticaret(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
            }
            else
	        {
                ds = ws.SiparisGetirSevkEdilmeyenlerParcali(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);                          
	        }

            DataTable dt = ds.Tables[0];

            lvListeUstBilgiKontrol.Items.Clear();
            string depoNo = "";
            DateTime tarih = System.DateTime.Today;
            
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;
                
                // The label is rewritten for every row, so it ends up showing the last row's
                // document number. Ekle passes this label text to the save call.
                lblBelgeNo.Text = dr["sip_belgeno"].ToString();

                //Listeye Verileri Yazdırıyoruz
                ListViewItem item = new ListViewItem(dr["sip_RECno"].ToString());

                siparisSorumlulukMerkezi = dr["sip_cari_sormerk"].ToString();

                item.SubItems.Add(dr["sip_stok_kod"].ToString());

                item.SubItems.Add(dr["sto_isim"].ToString());

                depoNo = dr["sip_depono"].ToString();

                siparisDovizCinsi = dr["sip_doviz_cinsi"].ToString();

                item.SubItems.Add(dr["sip_miktar"].ToString());

                item.SubItems.Add(dr["sip_satirno"].ToString());

                item.SubItems.Add(dr["sip_teslim_miktar"].ToString());

                item.SubItems.Add(dr["sto_beden_kodu"].ToString());

                // The size name is looked up on the server once for every listed row.
                item.SubItems.Add(ws.BedenAdiNe(dr["sto_beden_kodu"].ToString()));

                item.SubItems.Add(dr["BdnHar_BedenNo"].ToString());

                item.SubItems.Add(dr["BdnHar_HarGor"].ToString());

                item.SubItems.Add(dr["BdnHar_TesMik"].ToString());

                lvListeUstBilgiKontrol.Items.Add(item);
            }            
                
        }
        
        //Diğer Olaylar
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            
        }
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// This steps one document number back and reloads that document's lines. A result below
        /// zero is replaced by 1. A non-numeric number makes int.Parse throw.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int i = 0;
            i = int.Parse(txtEvrakSira.Text);
            i--;
            if (i < 0)
                i = 1;
            txtEvrakSira.Text = i.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }
        /// <summary>
        /// This takes the next free number from the server for the current series and reopens the
        /// header fields. That also resets the currency combo to index 1.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int evrakSira = ws.SonStokHarEvrakNoAdresYerlesim(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                    
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakUstBilgiKilitAc();
        }
        /// <summary>
        /// This steps one number forward without checking that a document exists there. An empty
        /// line list simply shows.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int i = 0;
            i = int.Parse(txtEvrakSira.Text);
            i++;
            txtEvrakSira.Text = i.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Leaving the number box reloads the lines for the typed number. An empty box pulls focus
        /// back instead.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(gelen_sth_tip,gelen_sth_cins);
        }
        /// <summary>
        /// Pressing Enter on the barcode box looks the code up only when a series is present.
        /// Without a series it sends the user back to the header tab.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    tabControl1.SelectedIndex = 0;
                }
                else if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
            }
        }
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
        /// This resolves a scanned barcode or typed stock code into a stock row and prepares the
        /// item-entry fields. It fills the units, conversion and remaining order quantity. Then it
        /// branches on detail tracking: plain stock gets the size fields and quantity focus, while
        /// serial stock opens the serial dialog and saves right away. An unknown code resets the
        /// entry and marks the box red.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            //Hata mesajı gönder Birşey yaptırtma
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (Tipi == "")
                return;

            stokBulundumu = false;
            //Tezgah ile terazi barkodu parametre lokal veritabanında kayıtlı mı?
            bool teraziBarkodu = false;
            double teraziBarkodundanAlinanMiktar = 0;
            string teraziStokKodu = "";

            // A scale barcode is recognised only when the scale-barcode option is on and the code
            // starts with 20 to 29. Codes of any other length fall through and are looked up
            // unchanged.
            if (StokKoduYadaBarkodu.Length >= 2 && ((StokKoduYadaBarkodu.Substring(0, 2) == "20") ||
                (StokKoduYadaBarkodu.Substring(0, 2) == "21") ||
                (StokKoduYadaBarkodu.Substring(0, 2) == "22") ||
                (StokKoduYadaBarkodu.Substring(0, 2) == "23") ||
                (StokKoduYadaBarkodu.Substring(0, 2) == "24") ||
                (StokKoduYadaBarkodu.Substring(0, 2) == "25") ||
                (StokKoduYadaBarkodu.Substring(0, 2) == "26") ||
                (StokKoduYadaBarkodu.Substring(0, 2) == "27") ||
                (StokKoduYadaBarkodu.Substring(0, 2) == "28") ||
                (StokKoduYadaBarkodu.Substring(0, 2) == "29")) &&
                frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
            {
                #region Terazi Barkodu
                // For a 13-character scale code, the first 7 characters become the barcode to look
                // up. Characters 7 to 11 divided by 1000 give the quantity. For example,
                // 2712345015003 looks up 2712345 with quantity 01500 / 1000 = 1.5.
                if (StokKoduYadaBarkodu.Length == 13)
                {
                    /* Tearti Barkodu
                     * 2 0001 50000 565 
                     * 2 aa bbb cccc kk
                     * BİR EŞ İKİ EŞ      => 22 - 29
                     * aa => 20-21-22-23-24-25-26-27-28-29
                     * {1}{2}{3}{4} 
                     * {1}{2} barkodu tanımlayarak farklı barkodlar tanımlayabilirsiniz.
                     * {3} stok No tanımlamak için gerekli
                     * {4} miktarı ifade ediyor : 50000 => 50 ADET
                     * Hesap Kontrol Basamağı
                     */

                    teraziBarkodu = true;
                    teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                    teraziBarkodundanAlinanMiktar = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5))) / 1000;

                    txtMiktar.Text = String.Format("{0:###.###}", teraziBarkodundanAlinanMiktar);

                    // The type is forced to BARKOD, so a scale code typed into the stock-code box
                    // is still looked up through the barcode table.
                    Tipi = "BARKOD";
                    StokKoduYadaBarkodu = teraziStokKodu;
                }
                #endregion Terazi Barkodu            
            }
            DataSet ds = new DataSet();
            // A barcode lookup also passes the warehouse and reads the BARKOD_TANIMLARI table. A
            // stock-code lookup reads STOKLAR. Both branches below depend on the same type value.
            if (Tipi == "BARKOD")
            {
                #region BARKOD
                ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                #endregion BARKOD
            }
            else
            {
                #region STOKKODU
                ds = ws.StokGetir(StokKoduYadaBarkodu);
                #endregion STOKKODU
            }
            

            DataTable dt = new DataTable();

            if (Tipi == "BARKOD")
            {
                dt = ds.Tables["BARKOD_TANIMLARI"];
            }
            else
            {
                dt = ds.Tables["STOKLAR"];
            }
            
            // Only the first returned row is used.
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
                
                // A deleted row returns after the box has turned green but before stokBulundumu is
                // set. Ekle will then still refuse to save.
                if (dr.RowState == DataRowState.Deleted) return;

                stokBulundumu = true;

                txtStokKodu.Text = dr["sto_kod"].ToString();
                txtStokAdi.Text = dr["sto_isim"].ToString();

                pay = Double.Parse(dr["sto_birim1_katsayi"].ToString());
                pay2 = (-1F) * Double.Parse(dr["sto_birim2_katsayi"].ToString());
                pay3 = (-1F) * Double.Parse(dr["sto_birim3_katsayi"].ToString());
                pay4 = (-1F) * Double.Parse(dr["sto_birim4_katsayi"].ToString());

                cmbBirim.Items.Clear();

                // The first unit is always listed, named ADET when it has no name. Units 2 to 4
                // are added only when their factor is non-zero. Ekle maps combo indexes 1 to 3
                // directly to pay2 to pay4.
                if (dr["sto_birim1_ad"].ToString() == "")
                    cmbBirim.Items.Add("ADET");
                else
                    cmbBirim.Items.Add(dr["sto_birim1_ad"].ToString());

                if (pay2 != 0)
                    cmbBirim.Items.Add(dr["sto_birim2_ad"].ToString());

                if (pay3 != 0)
                    cmbBirim.Items.Add(dr["sto_birim3_ad"].ToString());

                if (pay4 != 0)
                    cmbBirim.Items.Add(dr["sto_birim4_ad"].ToString());

                cmbBirim.SelectedIndex = 0;

                // The barcode's unit pointer picks the packaging unit shown. For pointers 2 to 4,
                // the conversion is the unit-1 factor multiplied by that unit's stored factor.
                // Pointer 1, or any other value, uses the unit-1 factor alone.
                if (dr["bar_birimpntr"].ToString() == "1")
                {
                    // Ambalaj Çevrimi
                    lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                    txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                }
                else if (dr["bar_birimpntr"].ToString() == "2")
                {
                    // Ambalaj Çevrimi
                    lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                    txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                                        float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                }
                else if (dr["bar_birimpntr"].ToString() == "3")
                {
                    // Ambalaj Çevrimi
                    lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                    txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                                        float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                }
                else if (dr["bar_birimpntr"].ToString() == "4")
                {
                    // Ambalaj Çevrimi
                    lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                    txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                                        float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                }
                else
                {
                    // Ambalaj Çevrimi
                    lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                    txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                }

                // A zero conversion is replaced by 1, so cevrim is never 0.
                if (txtCevrim.Text == "0")
                {
                    txtCevrim.Text = "1";
                }

                cevrim = float.Parse(txtCevrim.Text);

                sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                // The server returns the remaining order quantity as text. Element 0 is parsed
                // after replacing dots with commas under the current culture. A value of 0 or less
                // only shows a warning and entry continues; Ekle repeats the check before saving.
                string[] kalanMiktar = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                double miktar = double.Parse(kalanMiktar[0].Replace(".", ","));
                if (miktar <= 0)
                {
                    MessageBox.Show("Bu Üründen Sevk edebileceğiniz miktar bulunmamaktadır.");
                }
				lblKalan.Text = "Kalan:" + miktar.ToString();

                // The detail-tracking code selects the path. 0 is plain or size-tracked stock and
                // 3 is serial stock. Any other code shows a not-supported message and leaves the
                // fields half-filled.
                if (dr["sto_detay_takip"].ToString() == "0")
                {
                    #region Serili Takip Değil İse
                    // When the count-quantity option is on, the current warehouse quantity of the
                    // item is shown for information.
                    if (frmTerminalGiris.sayimMiktar)
                    {
                        double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, System.DateTime.Today);
                        MessageBox.Show("Bu Ürün deponuzda : " + depodakiMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                    }

                    

                    sto_bedenli_takip = dr["sto_bedenli_takip"].ToString().ToUpper();

                    #region Beden Takip Ürünü İse
                    // Size tracking counts as on for either "1" or "TRUE", after upper-casing. The
                    // size fields are then filled from the barcode's size pointer and locked
                    // against editing.
                    if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                    {
                        txtBedenKodu.Text = dr["sto_beden_kodu"].ToString();
                        txtModelKodu.Text = ws.BedenKirilimAciklama(dr["sto_beden_kodu"].ToString(), dr["bar_bedenpntr"].ToString());
                        txtBedenNumarasi.Text = dr["bar_bedenpntr"].ToString();
                        txtBedenAdi.Text = ws.BedenAdiNe(dr["sto_beden_kodu"].ToString());

                        txtBedenKodu.Enabled = false;
                        txtModelKodu.Enabled = false;
                        txtBedenNumarasi.Enabled = false;

                        string[] kalanMiktarx;

                        // The size-level remaining quantity comes from the partial or the
                        // non-partial service, depending on ParcaliSevkiyatKodu. Zero or less only
                        // warns.
                        if (ParcaliSevkiyatKodu == "")
                        {
                            kalanMiktarx = ws.SiparisStokKalanMiktarBedenMiktari(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text);
                            double kalanMiktarBeden = double.Parse(kalanMiktarx[0].Replace(".", ","));
                            if (kalanMiktarBeden <= 0)
                            {
                                MessageBox.Show(txtBedenKodu.Text + " Beden Kodlu Ürününün " + txtBedenNumarasi.Text + " Beden Numaraslı ürününden sevk edebileceğiniz Miktar Bulunmamaktadır.\nBu Ürüne ait sevk işlemi tamamlanmıştır.");
                            }
                        }
                        else
                        {
                            kalanMiktarx = ws.SiparisStokKalanMiktarBedenMiktariParcali(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text, ParcaliSevkiyatKodu);
                            double kalanMiktarBeden = double.Parse(kalanMiktarx[0].Replace(".", ","));
                            if (kalanMiktarBeden <= 0)
                            {
                                MessageBox.Show(txtBedenKodu.Text + " Beden Kodlu Ürününün " + txtBedenNumarasi.Text + " Beden Numaraslı ürününden sevk edebileceğiniz Miktar Bulunmamaktadır.\nBu Ürüne ait sevk işlemi tamamlanmıştır.");
                            }
                        }
                        
                    }
                    else
                    {
                        // Without size tracking the size fields are cleared. The size number
                        // becomes "0", which is also passed to the save call.
                        txtBedenKodu.Text = "";
                        txtModelKodu.Text = "";
                        txtBedenNumarasi.Text = "0";
                        txtBedenAdi.Text = "";

                        txtBedenKodu.Enabled = false;
                        txtModelKodu.Enabled = false;
                        txtBedenNumarasi.Enabled = false;
                        txtBedenAdi.Enabled = false;
                    }
                    #endregion Beden Takip Ürünü İse

                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    #endregion Serili Takip Değil İse
                }
                else if (dr["sto_detay_takip"].ToString() == "3")
                {
                    #region Seri Takip Ürünü İse

                    txtBedenKodu.Text = "";
                    txtModelKodu.Text = "";

                    txtBedenKodu.Enabled = false;
                    txtModelKodu.Enabled = false;

                    // Serial stock configures the static fields of the serial dialog: warehouse,
                    // stock code, direction, and the remaining order quantity as the maximum. It
                    // runs the dialog modally, takes the scanned count as the quantity, and calls
                    // Ekle without waiting for another Enter.
                    frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                    frmTerminalSeriTopluGirisi.maksimumMiktar = miktar;
                    frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                    frmTerminalSeriTopluGirisi f = new frmTerminalSeriTopluGirisi();
                    f.ShowDialog();
                    txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                    Ekle();
                    #endregion Seri Takip Ürünü İse
                }
                else
                {
                    MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                }                
            }
            else
            {
                // A code that is not found clears the entry through EvrakBaslangicDegerleri. That
                // also empties both code boxes before the one used is marked red and focused.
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
        /// This resets the per-item entry state after a save, a failed lookup or a cancel. It
        /// clears the units, conversion, tracking code and all item fields. The address is set to
        /// the warehouse number or left empty, depending on the login option.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            sto_bedenli_takip = "";
            cevrim = 1;
            sto_detay_takip = 0;
            cmbBirim.Items.Clear();
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenKodu.Text = "";
            txtModelKodu.Text = "";
            txtBedenNumarasi.Text = "0";
            txtBedenAdi.Text = "";

            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            else
                txtAdresKodu.Text = "";

            txtAdresKodu.BackColor = Color.White;
            txtMiktar.Text = "0";            

            // In the order-picking setup (not siparisToplama, direction "C", SIPARISTOPLAMA "E"),
            // the address is forced to SHA and locked. The parameter is read from the server on
            // every reset.
            if (siparisToplama==false && girisCikisTipi=="C" && ws.parametreDegerOku("SIPARISTOPLAMA", "-1") == "E")
            {
                txtAdresKodu.Text = "SHA";
                txtAdresKodu.Enabled = false;
            }
            
            txtBarkod.Focus();
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Pressing Enter on the quantity box saves only when an address is filled. Otherwise focus
        /// moves to the address box.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtAdresKodu.Text != "")
                {
                    Ekle();
                }
                else
                {
                    txtAdresKodu.Focus();
                }
            }
        }
        /// <summary>
        /// This validates and saves one scanned item as a shipment line. First it checks the
        /// connection, the terminal ownership of the order and any document-number clash with
        /// another customer. Then it checks currency, quantity, header, stock found, address and
        /// serial scan. Next it converts the quantity to the base unit and checks it against
        /// address stock and the remaining order quantity. Finally it prices the line from the
        /// order row and sends everything to the server in one call.
        /// </summary>
        private void Ekle()
        {

            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // Bu Sipariş tabletimden açık mı? Eğer açık ise   
            if (!ws.SiparisSadeceBuTerminaldemiAcik(gelenEvrakSeri, gelenEvrakSira,gelen_sip_cins,gelen_sip_tip,gelenMusteriKodu,frmTerminalGiris.kullaniciAdi))
            {
                MessageBox.Show("Bu Sipariş Şu an başka terminal tarafından toplanmaktadır ...");
                return;
            }

            #region Aynı evrak Cari dışında öbür processden birileri tarafından toplanmışmı?
            // If the series and number are now in use by another customer, a new number is taken
            // and the lines are reloaded before this line is saved.
            bool cariDisindaKullanilmis = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text, txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, gelenMusteriKodu);
            if (cariDisindaKullanilmis)
            {
                int evrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                txtEvrakSira.Text = evrakSira.ToString();
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            }
            #endregion Aynı evrak Cari dışında öbür processden birileri tarafından toplanmışmı?

            // Currency index 0 means no currency is chosen. The combo turns red and the header tab
            // opens, but the method does not return here. It simply skips the rest through the
            // else branch.
            if (cmbDovizTİpi.SelectedIndex == 0)
            {
                cmbDovizTİpi.BackColor = Color.Red;
                tabControl1.SelectedIndex = 0;
                cmbDovizTİpi.Focus();
            }
            else
            {
                cmbDovizTİpi.BackColor = Color.White;
                // A filled quantity of 0 or less is rejected at once, before the header and stock
                // checks. An empty quantity is handled further down.
                if (txtMiktar.Text != "")
                {
                    if (Double.Parse(txtMiktar.Text) <= 0)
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
                }
                else if (txtEvrakSira.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSira.BackColor = Color.Red;
                    txtEvrakSira.Focus();
                }
                else if (!stokBulundumu)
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
                    // With dynamic warehousing on and non-serial stock, the address must be filled
                    // and must exist in this warehouse on the server. A failed address check stops
                    // the save with the box marked red.
                    if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip!=3)
                    {
                        if (txtAdresKodu.Text == "")
                        {
                            txtAdresKodu.BackColor = Color.Red;
                            txtAdresKodu.Focus();
                            return;
                        }
                        if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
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
                    // The quantity must be filled, greater than 0 and no more than 99999999. Any
                    // failure marks the box red and stops the save.
                    if (txtMiktar.Text == "")
                    {
                        txtMiktar.BackColor = Color.Red;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                    {
                        if (Double.Parse(txtMiktar.Text) <= 0)
                        {
                            txtMiktar.BackColor = Color.Red;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (Double.Parse(txtMiktar.Text) > 99999999)
                        {
                            txtMiktar.BackColor = Color.Red;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                        {
                            txtMiktar.BackColor = Color.LightGreen;

                            // For serial stock, the serial dialog is reopened while no serials are
                            // held. A zero scanned count asks whether to give up: Yes resets the
                            // entry and returns, and No loops back. The loop ends only when a
                            // non-zero count has been scanned.
                            if (sto_detay_takip == 3)
                            {
                                #region Serili Takiplerin Kontrolü - Topları
                                while (true)
                                {
                                    //Kontrol Edelim
                                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                    {
                                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                        frmTerminalSeriTopluGirisi fa = new frmTerminalSeriTopluGirisi();
                                        fa.ShowDialog();
                                    }
                                    if (Terminal_SeriListesi.okutulanMiktar == 0)
                                    {
                                        if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            EvrakBaslangicDegerleri();
                                            return;
                                        }
                                    }
                                    else
                                        break;
                                }
                                #endregion Serili Takiplerin Kontrolü - Topları
                            }

                            string stok_kodu = "";
                            string dvz3 = "";
                            string altGrup3 = "";
                            string barkod = "";
                            string adres = "";

                            stok_kodu = txtStokKodu.Text;

                            dvz3 = "";
                            altGrup3 = "";
                            barkod =txtBarkod.Text;
                            adres = txtAdresKodu.Text;

                            // The quantity is parsed after replacing dots with commas, matching
                            // how the remaining quantity is parsed.
                            double miktar = double.Parse(txtMiktar.Text.Replace(".",","));

                            // A unit other than the first converts the entered amount to the base
                            // unit. For example, with pay = 1 and a stored unit-2 factor of -12,
                            // pay2 = 12, so 2 entered as unit 2 becomes 2 × 12 / 1 = 24.
                            if (cmbBirim.SelectedIndex > 0)
                            {
                                if (cmbBirim.SelectedIndex == 1)
                                {
                                    miktar = miktar * pay2 / pay;
                                }
                                else if (cmbBirim.SelectedIndex == 2)
                                {
                                    miktar = miktar * pay3 / pay;
                                }
                                else if (cmbBirim.SelectedIndex == 3)
                                {
                                    miktar = miktar * pay4 / pay;
                                }
                            }

                            int ek_yeri = 0;

                            #region StokAdresKontrol ve Eksiye Düşme Kontrolu

                            // Only plain-tracked stock is checked against the stock at the chosen
                            // address, using the already-converted quantity. For example, 12
                            // requested where the address holds 10 is refused.
                            if (sto_detay_takip == 0)
                            {
                                double adresMiktari = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                if (miktar > adresMiktari)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                    return;
                                }

                                // When a size code is present, the size number must also be
                                // covered at that address.
                                if (txtBedenKodu.Text != "")
                                {
                                    double adresMiktariBeden = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text,
                                                                                               txtBedenKodu.Text,
                                                                                               txtBedenNumarasi.Text,
                                                                                               islemYapilanDepoNo.ToString(),
                                                                                               txtAdresKodu.Text);
                                    if (miktar > adresMiktariBeden)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                            #endregion StokAdresKontrol ve Eksiye Düşme Kontrolu
                           

                            // The remaining order quantity is fetched again, at size level when a
                            // size code is filled. Element 1 of the result is used later as the
                            // GUID of the order line.
                            string[] kalanMiktar;
                            
                            if (txtBedenKodu.Text == "")
                            {
                                kalanMiktar = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, stok_kodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                            }
                            else
                            {
                                kalanMiktar = ws.SiparisStokKalanMiktarBedenMiktari(gelenEvrakSeri, gelenEvrakSira, stok_kodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text);
                            }

                            // A negative remainder means the item is not on the order. Zero means
                            // it is fully shipped, and both cases reset the entry. Otherwise a
                            // tolerance of 0.1 applies: with 5 remaining, 5.08 passes and 5.2 is
                            // refused.
                            if (double.Parse(kalanMiktar[0].Replace(".", ",")) < 0)
                            {
                                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                                EvrakBaslangicDegerleri();
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                                return;
                            }
                            else if (double.Parse(kalanMiktar[0].Replace(".", ",")) <= 0)
                            {
                                MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                                EvrakBaslangicDegerleri();
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                                return;
                            }
                            else if (miktar > double.Parse(kalanMiktar[0].Replace(".", ",")) + 0.1) //0.100 Miktar Gevşetmesi Yapıldı.
                            {
                                MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + kalanMiktar[0].ToString());
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                                return;
                            }
                            else
                            {
                                int no = int.Parse(txtEvrakSira.Text);
                                
                                string belgenoFaturaekrani = lblBelgeNo.Text;//Belge No

                                int evrakSatirNo = ws.StokHarEvrakSatirNoAdresYerlesim(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, no, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade);
                                

                                double sthFiyat = 0;
                                double getiriKDVsizTutariFF = miktar * sthFiyat;

                                double iskonto = 0;
                                double iskonto2 = 0;
                                double iskonto3 = 0;
                                double iskonto4 = 0;
                                double iskonto5 = 0;
                                double iskonto6 = 0;

                                double iskontoluTutar2 = 0;
                                double iskontoluTutar3 = 0;
                                double iskontoluTutar4 = 0;
                                double iskontoluTutar5 = 0;
                                double iskontoluTutar6 = 0;
                                double iskontoluTutar7 = 0;

                                double iskonto1Tutar = 0;
                                double iskonto2Tutar = 0;
                                double iskonto3Tutar = 0;
                                double iskonto4Tutar = 0;
                                double iskonto5Tutar = 0;
                                double iskonto6Tutar = 0;

                                double stokVergi = 0;
                                double kdvli1 = 0;

                                string irsaliyeNumarasi = "";
                                string irsaliyeSeri = "";
                                double sipDovizCinsi = gelenSipDovizCinsi;
                                string temelcins = gelenSipDovizCinsi.ToString();
                                string sorumlulukMerkezi = siparisSorumlulukMerkezi;

                                int siparisTipi = 1;
                                string sipGuid = kalanMiktar[1].ToString();
                                string state = "0";
                                string siparisUID = System.Guid.NewGuid().ToString();

                                #region Sipariş Satırdan Bilgileri Çekiyoruz
                                // The order line is read by its GUID into a number array. The code
                                // takes the order quantity from index 1 and the unit price from 3.
                                // It takes the line total from 4, six discount amounts from 5 to
                                // 10, the tax rate from 12, the currency code from 13, the order
                                // type from 14, and the value at 21, which is passed on as the
                                // licence amount.
                                double[] dizi = ws.siparisSatirBilgileri(sipGuid.ToString());
                                sthFiyat = dizi[3];
                                double sipMiktar = dizi[1];
                                // This is the gross amount before discounts: shipped quantity
                                // times the order price.
                                getiriKDVsizTutariFF = miktar * sthFiyat;
                                double sipTutar = dizi[4];
                                iskonto = dizi[5];
                                
                                iskonto2 = dizi[6];
                                iskonto3 = dizi[7];
                                iskonto4 = dizi[8];
                                iskonto5 = dizi[9];
                                iskonto6 = dizi[10];

                                stokVergi = dizi[12];
                                double umGTIPLisansTutar = dizi[21];

                                sipDovizCinsi = gelenSipDovizCinsi;

                                int doncins = int.Parse(dizi[13].ToString());
                                if (sipDovizCinsi == 0)
                                {
                                    temelcins = "TL";
                                }
                                else if (sipDovizCinsi == 1)
                                {
                                    temelcins = "USD";
                                }
                                else if (sipDovizCinsi == 2)
                                {
                                    temelcins = "EUR";
                                }
                                else
                                {
                                    temelcins = "TL";
                                }

                                // The order line's currency code becomes a name (0 is TL, 1 is
                                // USD, 2 is EUR, anything else TL). It is compared with the combo
                                // text to decide whether a rate is needed.
                                string sipcins = "TL";
                                if (doncins == 0)
                                {
                                    sipcins = "TL";
                                }
                                else if (doncins == 1)
                                {
                                    sipcins = "USD";
                                }
                                else if (doncins == 2)
                                {
                                    sipcins = "EUR";
                                }
                                else
                                {
                                    sipcins = "TL";
                                }

                                string tmpdoviz = cmbDovizTİpi.Text;
                                double dvzkur = 1;

                                // When the chosen currency differs from the order line's currency,
                                // a rate is looked up for the document date. The rate multiplies
                                // the price and every amount in the save call. When they match,
                                // the rate stays 1.
                                if (tmpdoviz != sipcins)
                                {
                                    //Sipariş satırındaki dövzli cins => example EUR
                                    dvzkur = ws.fn_KurBul(dtEvrakTarihi.Value, doncins.ToString(), "2");
                                }

                                siparisTipi = int.Parse(dizi[14].ToString());
                                double iskontotutarii;
                                // Each discount that is present is turned into a percentage of
                                // what remains after the earlier discounts. It is also pro-rated
                                // by the shipped share of the order quantity. For example,
                                // discount 30 on a line of 10 units with 4 shipped gives 30 / 10 ×
                                // 4 = 12.
                                if (iskonto > 0)
                                {
                                    iskontotutarii = dizi[15];
                                    iskontoluTutar2 = iskonto / sipTutar * 100;
                                    iskonto1Tutar = iskonto / sipMiktar * miktar;
                                }
                                if (iskonto2 > 0)
                                {
                                    iskontotutarii = dizi[16];
                                    iskontoluTutar3 = iskonto2 / (sipTutar - iskonto) * 100;
                                    iskonto2Tutar = iskonto2 / sipMiktar * miktar;
                                }
                                if (iskonto3 > 0)
                                {
                                    iskontotutarii = dizi[17];
                                    iskontoluTutar4 = iskonto3 / (sipTutar - iskonto - iskonto2) * 100;
                                    iskonto3Tutar = iskonto3 / sipMiktar * miktar;
                                }
                                if (iskonto4 > 0)
                                {
                                    iskontotutarii = dizi[18];
                                    iskontoluTutar5 = iskonto4 / (sipTutar - iskonto - iskonto2 - iskonto3) * 100;
                                    iskonto4Tutar = iskonto4 / sipMiktar * miktar;
                                }
                                if (iskonto5 > 0)
                                {
                                    iskontotutarii = dizi[18];
                                    iskontoluTutar6 = iskonto5 / (sipTutar - iskonto - iskonto2 - iskonto3 - iskonto4) * 100;
                                    iskonto5Tutar = iskonto5 / sipMiktar * miktar;
                                }
                                if (iskonto6 > 0)
                                {
                                    iskontotutarii = dizi[18];
                                    iskontoluTutar7 = iskonto6 / (sipTutar - iskonto - iskonto2 - iskonto3 - iskonto4 - iskonto5) * 100;
                                    iskonto6Tutar = iskonto6 / sipMiktar * miktar;
                                }
                                // Tax is the rate applied to the gross amount minus all pro-rated
                                // discounts. For example, 4 × 5 = 20 gross, minus 12, is 8, and
                                // 18% of 8 gives 1.44.
                                kdvli1 = stokVergi * (getiriKDVsizTutariFF - iskonto1Tutar - iskonto2Tutar - iskonto3Tutar - iskonto4Tutar - iskonto5Tutar - iskonto6Tutar) / 100;
                                #endregion Sipariş Satırdan Bilgileri Çekiyoruz

                                // The parcel number defaults to 1 unless the parcel box holds a
                                // number. A non-numeric value makes int.Parse throw.
                                int Koli = 1;
                                if (txtKoliNo.Text != "")
                                {
                                    Koli = int.Parse(txtKoliNo.Text);
                                }

                                string bedenNo = txtBedenNumarasi.Text;
                                #region help Ekle 1
                                // A single server call writes the line. Amounts are multiplied by
                                // the exchange rate, the same warehouse is passed as both source
                                // and target, and the session tracking GUID and a fresh line GUID
                                // are each passed twice. Further arguments are the order GUID and
                                // type, the combo currency text, the line currency code, and the
                                // movement type, kind, document type and return flag.
                                bool sonuc2 = ws.AdresYerlesimKaydetEticaretOffline(frmTerminalGiris.terminalNo,frmTerminalGiris.kullaniciAdi,
                                    
                                    txtEvrakSeri.Text, no, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                                    
                                    islemYapilanDepoNo,

                                    stok_kodu, dvz3, ek_yeri, altGrup3,
                                    miktar,(umGTIPLisansTutar).ToString(),"",
                                    adres, barkod, MiroliaTakipNoAna, siparisUID,
                                    
                                    evrakTipi, girisCikisTipi, normalIade, 1, Koli, txtBedenKodu.Text, bedenNo, txtModelKodu.Text,
                                    
                                    lblBelgeNo.Text, txtEvrakSeri.Text, no, dtEvrakTarihi.Value, int.Parse(umGTIPLisansTutar.ToString()),
                                    
                                    dtEvrakTarihi.Value, gelenPlasiyerKodu, gelenMusteriKodu, stok_kodu,
                                    
                                    sthFiyat * dvzkur, miktar, 1, getiriKDVsizTutariFF * dvzkur,
                                    iskonto1Tutar * dvzkur, iskonto2Tutar * dvzkur,
                                    iskonto3Tutar * dvzkur, iskonto4Tutar * dvzkur, iskonto5Tutar * dvzkur, iskonto6Tutar * dvzkur,
                                    int.Parse(stokVergi.ToString()),
                                    kdvli1 * dvzkur, irsaliyeNumarasi, irsaliyeSeri,
                                    
                                    islemYapilanDepoNo, islemYapilanDepoNo, tmpdoviz, doncins,
                                    sorumlulukMerkezi, siparisTipi, sipGuid,

                                    dvz3, ek_yeri, gelenDisTicaretTuru, altGrup3,

                                    MiroliaTakipNoAna, siparisUID, 
                                    
                                    //Sipariş Bilgileri İle Konum
                                    gelen_sth_tip, 
                                    gelen_sth_cins, 
                                    gelenEvrakTip, gelenNormalIade, 

                                    16, "");
                                #endregion help Ekle 1

                                // A failed save only shows a warning. The entry fields keep their
                                // values so the user can retry.
                                if (!sonuc2)
                                {
                                    MessageBox.Show("Sipariş Satırı eklenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                // The UI thread is blocked for two seconds before the success
                                // message appears.
                                Thread.Sleep(2000);
                                MessageBox.Show("Sipariş Satırı başarıyla eklendi", "Bilgi",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                
                                // When the server reports that nothing is left to ship on the
                                // whole order, the remaining label is set to 0 and a completion
                                // message shows.
                                double siparisTeslimkalem = ws.SiparistenKalanTeslimMiktari(gelenEvrakSeri, gelenEvrakSira);
                                if (siparisTeslimkalem == 0)
                                {
                                    lblKalan.Text = "Kalan : " + siparisTeslimkalem.ToString();
                                    MessageBox.Show("Siparişiniz tamamlanmıştır. Sevk edilecek ürün kalmamıştır.");                                    
                                }                                

                                // After saving, the entry is cleared and the header is locked to
                                // the current document date, so further scans go to the same
                                // document.
                                EvrakBaslangicDegerleri();
                                EvrakUstBilgiKilitle(dtEvrakTarihi.Value, gelen_sth_tip, gelen_sth_cins);
                                txtBarkod.Focus();
                            }
                        }
                    }
                }
            }

        }
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Pressing Enter in the address box calls Ekle straight away. Ekle itself checks the
        /// address only when dynamic warehousing is on.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            
        }
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// For serial stock, pressing Enter in the serial box only moves focus to the quantity.
        /// </summary>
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
        /// The selected movement row's GUID (subitem 6), linked order record ID (subitem 5), line
        /// number and quantity are stored for deletion. The delete icon and label appear only when
        /// a row ID was taken. They are hidden again only by pictureSatirSil_Click.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    sip_Guid = lvListeUstBilgiEvrak.Items[i].SubItems[5].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[4].Text; 
                    secilenMiktar = lvListeUstBilgiEvrak.Items[i].SubItems[3].Text; 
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
        /// This deletes a shipped line after a Yes answer. It removes the movement row by GUID,
        /// takes the row quantity back from the order's delivered quantity, and clears the order's
        /// close flag. It deletes the linked device movements and finally the address-placement row
        /// for this series, number, document type, warehouse and line number. The follow-up
        /// statements run only if the first delete succeeds.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                bool sonuc = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenSatirID) + "'");
                if (sonuc == true)
                {
                    //Siparişteki miktar belgeden silinince Düşürüyoruz.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_teslim_miktar=(sip_teslim_miktar - " + double.Parse(secilenMiktar).ToString(CultureInfo.InvariantCulture) + ") WHERE sip_Guid ='" + SqlMetni(sip_Guid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_kapat_fl=0 WHERE sip_Guid ='" + SqlMetni(sip_Guid) + "'");

                    //Terminalden irsaliye satırı silinince cihaz hareketi de siliniyor
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenSatirID)  + "'");

                    // Only the result of the address-placement delete decides between the success
                    // and failure messages. The results of the order and device statements in
                    // between are not used.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + int.Parse(txtEvrakSira.Text).ToString(CultureInfo.InvariantCulture) + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + int.Parse(secilenSatirNo).ToString(CultureInfo.InvariantCulture)) == true)
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                   MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);                   
                }
            }
            // These steps also run when the user answers No. The selection is always cleared, the
            // icon hidden, the lines reloaded and the barcode tab shown.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }
        /// <summary>
        /// This clears both search boxes.
        /// </summary>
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
        /// A search needs at least a stock code or a name. Empty boxes are marked red. Otherwise
        /// the server search runs and the on-screen keyboard is hidden.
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
                DataSet ds = new DataSet();

                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);

                DataTable dt = ds.Tables["STOKARAMA"];

                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Picking a search result stores its stock code (subitem 0) and tracking code (subitem 2).
        /// Codes 1 and 2 go to the batch/lot list, while 0 and 3 show the continue button.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    if (secilenDetayTakip == "1" || secilenDetayTakip=="2")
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
        private void PartiLotListesi(string stokKodu)
        {
        }
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Continuing from search resets the entry and puts the picked code in the stock box. It
        /// then reuses the Enter handler to run the lookup and switches to the entry tab. For plain
        /// stock it focuses the quantity.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {

            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip=="0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }               
            }
        }
        /// <summary>
        /// Pressing Enter in the series box moves focus to the number box. An empty series keeps
        /// focus where it is.
        /// </summary>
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
        /// Pressing Enter with a number acts like the new-document button. The typed number is
        /// replaced by the server's next free number, and the header is unlocked.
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
        /// <summary>
        /// Focus on the search or customer boxes turns the soft input panel on.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }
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
        /// On close, the type, kind and partial-shipment code are reset, so the next opening does
        /// not inherit them. The other static fields keep their values.
        /// </summary>
        private void frmTerminalKontrolluSevkETicaretOffline_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
            ParcaliSevkiyatKodu = "";
        }
        /// <summary>
        /// Leaving a filled series box asks the server for the last waybill number. It then runs
        /// the number box's Enter path, which overwrites that number with the next free one and
        /// resets the currency to index 1. After that, the currency is reselected from whatever
        /// currency the last row load left behind.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                #region Dovizli Sonuc Ürünü Otomatik Olarak Dovizli Secip bitirme
                if (sth_har_doviz_cinsi != "-1") //Field Bilgisi bos degilse
                {
                    //Sipariş Sevkiyatlarindaydı
                    if (gelen_sip_cins != 3)
                    {
                        if (sth_har_doviz_cinsi == "0") //TL
                            cmbDovizTİpi.SelectedIndex = 1;
                        else if (sth_har_doviz_cinsi == "1") //USD
                            cmbDovizTİpi.SelectedIndex = 2;
                        else if (sth_har_doviz_cinsi == "2") //EUR
                            cmbDovizTİpi.SelectedIndex = 3;
                        else
                            cmbDovizTİpi.SelectedIndex = 0;
                    }
                    else
                    {
                        if (siparisDovizCinsi == "0") //TL
                            cmbDovizTİpi.SelectedIndex = 1;
                        else if (siparisDovizCinsi == "1") //USD
                            cmbDovizTİpi.SelectedIndex = 2;
                        else if (siparisDovizCinsi == "2") //EUR
                            cmbDovizTİpi.SelectedIndex = 3;
                        else
                            cmbDovizTİpi.SelectedIndex = 0;
                    }

                    
                }
                #endregion Dovizli Sonuc Ürünü Otomatik Olarak Dovizli Secip bitirme
            }
        }
        /// <summary>
        /// Only users with the label-printing or supervisor right can open the label printing
        /// screen, as a modal dialog.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim f = new frmTerminalEtiketBasim();
                f.ShowDialog();
            }
            else
            { 
                MessageBox.Show("Yetkiniz Yok"); 
                return; 
            }
        }
        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The order-location screen opens only after an item has been scanned and only with
        /// dynamic warehousing on. It is shown non-modally and gets the order series and number
        /// through its static fields.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }                
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                frmTerminalSiparisNerede f1 = new frmTerminalSiparisNerede(false, false);
                f1.Show();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }        
        /// <summary>
        /// The address-placement dialog opens only when the document has lines. Its static fields
        /// receive the document identity, and the lines are reloaded after it closes.
        /// </summary>
        private void btnAdresYerlesimGoster_Click(object sender, EventArgs e)
        {
            if (lvListeUstBilgiEvrak.Items.Count > 0)
            {
                //Terminalden Kaydedebileceğimiz Yer...
                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim f1 = new frmTerminalAdresYerlesim();
                f1.ShowDialog();
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            }
        }
        private void txtSeri_GotFocus(object sender, EventArgs e)
        {

        }        
        /// <summary>
        /// This fills the shipment label templates. When the SevkiyatEtiketi parameter reads "E", a
        /// fixed SevkiyatEtiketi entry comes first. Each template file name is then listed without
        /// its .repx extension, and the first entry is selected when any exist.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("SEVKIYAT");

            DataTable dt = ds.Tables[0];

            cmbEtiketTipi.Items.Clear();

            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1")=="E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }            

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;

                cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
            }

            if (cmbEtiketTipi.Items.Count>0)
            cmbEtiketTipi.SelectedIndex = 0;
        }
        /// <summary>
        /// This lists the shipment printers for this warehouse and selects the first. If the user's
        /// default document printer appears in the list, that one is selected instead.
        /// </summary>
        private void Yazicilar()
        {            
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");

            DataTable dt = ds.Tables[0];

            cmbYazicilar.Items.Clear();

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;

                cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
            }

            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;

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
        /// <summary>
        /// Printing needs both a printer and a template. It records a print job on the server with
        /// the order series and number, the document series and number, and the document date in
        /// three places. Both numbers are parsed with int.Parse, which throws on non-numeric text.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
                return;

            string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
            string sablon = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
            
            ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi,
                    gelenEvrakSeri, int.Parse(gelenEvrakSira), dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value,
                    txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, sablon, yazici, 1);

            MessageBox.Show("Yazıcıya Gönderildi");
        }
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }
        private void cmbYazicilar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cmbEtiketTipi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
            
        }
        
        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
        }

        private void btnDinamikDepodaGoster_Click(object sender, EventArgs e)
        {
            RaftaNeredeDetayListele();
        }
        
        /// <summary>
        /// This lists where each order item sits in the warehouse. The first column is the loop
        /// index, not a record number. For every row, the barcode for the size number is looked up
        /// on the server.
        /// </summary>
        private void RaftaNeredeDetayListele()
        {            
            DataSet ds = new DataSet();
            ds = ws.SiparisNerede(gelenEvrakSeri, gelenEvrakSira);

            DataTable dt = ds.Tables[0];

            lvListeAdresRAF.Items.Clear();

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;

                ListViewItem item = new ListViewItem(i.ToString());

                item.SubItems.Add(dr["STOKKODU"].ToString());                
                item.SubItems.Add(dr["STOKADI"].ToString());
                item.SubItems.Add(dr["SIPMIKTAR"].ToString());
                item.SubItems.Add(dr["BEDENKODU"].ToString());
                item.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                item.SubItems.Add(dr["ADRESKODU"].ToString());
                item.SubItems.Add(dr["ADRESTEKIMIKTAR"].ToString());
                item.SubItems.Add(ws.stokBarkodNeBedenNumarasi(dr["STOKKODU"].ToString(), dr["BEDENNUMARASIORJ"].ToString()));
                lvListeAdresRAF.Items.Add(item);
            }
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This toggles the soft input panel on or off.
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

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void AdrestekiMiktarlariListele()
        {
           
        }

        private void AdrestekiMiktarlariListeleStoklar()
        {
            
        }

        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Picking an open order line stores its stock code and clears the lot code to "0" and the
        /// batch code to empty. The location button is hidden during the pick and shown again once
        /// a code is held.
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;

            if (inputPanel1.Enabled)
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
        /// The button is hidden while the location screen is opened. Because the screen is shown
        /// non-modally, the button reappears at once.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;

            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;

                frmTerminalSiparisNerede f1 = new frmTerminalSiparisNerede(false, false);
                f1.Show();
            }
            btnDinamikDepodaGosterKontrol.Visible = true;
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
                       
        }

        /// <summary>
        /// This copies the stored pick into the entry fields and runs the stock lookup through the
        /// Enter handler. The order matters: the lookup may fill the size and model fields itself,
        /// and the two assignments after it overwrite them with the stored batch and lot values.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtBedenKodu.Text = secilenPartiKodu;
            txtModelKodu.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }
    }
}
