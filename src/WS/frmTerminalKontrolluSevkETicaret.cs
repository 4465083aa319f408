/*
 * Turns one order, whose keys arrive in the public static gelen* fields, into stock movement lines
 * of a delivery document on a handheld terminal, one scanned item at a time. Load checks the
 * connection, resumes the order's earlier delivery note or builds a new series and number, picks
 * the currency, and fills the movement, order, label and printer lists; tab changes reload lists
 * and send the user back when the document is locked or too old. A barcode or stock code goes
 * through StokBilgileriniYukle, which leaves unit, size and tracking state in fields. Ekle then
 * checks terminal ownership, address stock and the remaining order quantity, prices the line from
 * the order row and saves it through the web service. Lines can be deleted with matching order and
 * address rollbacks, the document can be locked and labels can be queued, and closing the form
 * resets the type, kind and partial-shipment statics.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

namespace WS
{
    public partial class frmTerminalKontrolluSevkETicaret : Form
    {
        #region Değişkenler
        /// <summary>
        /// Every server read and write in this form goes through this one service proxy; Load
        /// points it at frmTerminalGiris.WebServisUrl before its first service call.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Apart from gelen_sth_tip and gelen_sth_cins, the gelen* statics are only read in this
        /// form and never assigned, so they must hold the order's series, number, customer, title
        /// and salesperson before the form loads; being static, every instance of the form shares
        /// them.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenMusteriKodu = "";
        public static string gelenUnvan = "";
        public static string gelenPlasiyerKodu = "";
        public static int islemYapilanDepoNo = 0;
        public static int gelenAdresNo = 0;
        /// <summary>
        /// gelen_sip_tip and gelen_sip_cins pick the order in the order-side service calls;
        /// gelen_sth_tip and gelen_sth_cins are copied from gelenTip and gelenCins in Load and pick
        /// the movement lines.
        /// </summary>
        public static int gelen_sip_tip = 0;
        public static int gelen_sip_cins = 0;
        public static int gelen_sth_tip = 0;
        public static int gelen_sth_cins = 0;
        /// <summary>
        /// -1 marks "not set", and the Closed handler puts gelenTip and gelenCins back to it.
        /// Together with gelenEvrakTip and gelenNormalIade these values form the document key used
        /// in every line lookup, save, lock and lock check.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;        
        public static int gelenDisTicaretTuru = -1;
        public static int gelenSipDovizCinsi = 0;
        /// <summary>
        /// These three travel as text into the save call, the address placement delete and the
        /// child forms; girisCikisTipi "C" also takes part in the fixed "SHA" address rule in
        /// EvrakBaslangicDegerleri.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Per-item state left by StokBilgileriniYukle and read by Ekle: 0 is a plain or
        /// size-tracked item and 3 a serial-tracked one; EvrakBaslangicDegerleri puts it back to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Unit conversion read from txtCevrim after a lookup; a zero result is replaced by 1, so
        /// it never holds 0.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Gates Ekle and the dynamic depot button; it turns true only after a lookup returned a
        /// row that was not deleted.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Created once per form instance in Load and passed with every saved line, so all lines
        /// saved during one opening share this value, while Ekle also gives each line its own fresh
        /// Guid.
        /// </summary>
        private string MiroliaTakipNoAna = "";
        public string sto_bedenli_takip = "";        
        /// <summary>
        /// "-1" means no movement line has been read yet; EvrakDetayYukle overwrites it with the
        /// currency of the last row it lists, and only a value other than "-1" lets the currency
        /// combo be reselected from it.
        /// </summary>
        public string sth_har_doviz_cinsi = "-1";
        /// <summary>
        /// Holds the order's sip_cari_sormerk from the last order row listed and is passed as
        /// sorumlulukMerkezi with every saved line.
        /// </summary>
        private string siparisSorumlulukMerkezi = "";
        /// <summary>
        /// Order currency code as text from the last order row listed; EvrakDetayYukle and
        /// txtEvrakSeri_LostFocus use it instead of the line currency when gelen_sip_cins is 3.
        /// </summary>
        public string siparisDovizCinsi = "0";
        /// <summary>
        /// Unit coefficients from the last stock lookup: pay is unit 1 as stored, pay2 to pay4 are
        /// units 2 to 4 with their sign flipped. Ekle divides by pay, so a quantity entered in unit
        /// 2 becomes quantity × pay2 / pay.
        /// </summary>
        double pay = 0, pay2 = 0, pay3 = 0, pay4 = 0;
        /// <summary>
        /// Empty means a whole-order shipment; any other value switches the order list and
        /// remaining-quantity calls to their Parcali variants carrying this code. The Closed
        /// handler clears it.
        /// </summary>
        public static string ParcaliSevkiyatKodu = "";
        /// <summary>
        /// When false, together with exit type "C" and the SIPARISTOPLAMA parameter "E", it makes
        /// EvrakBaslangicDegerleri force the address "SHA".
        /// </summary>
        public static bool siparisToplama = false;
        /// <summary>
        /// Selection from the document line list: line Guid, row number, linked order column and
        /// quantity; an ID of "0" means nothing is selected and the delete controls stay hidden.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private string sip_Guid = "0";
        private string secilenMiktar = "0";
        /// <summary>
        /// Stock code picked in the search list or the order list, read by btnDevam_Click,
        /// btnSecVeDevamEtAdres_Click and the depot button visibility check.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        /// <summary>
        /// These three are copied into the size code, model and address boxes by
        /// btnSecVeDevamEtAdres_Click; selecting an order row sets the first two to "" and "0".
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";
        #endregion Değişkenler
        #region New Form
        public frmTerminalKontrolluSevkETicaret()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal: null becomes empty and each single
        /// quote is doubled, so a'b becomes a''b. The text pieces joined into the SQL strings below
        /// pass through it, while the numeric key fields are joined directly.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Tab 0 holds the header, and no other tab is allowed while the number is empty. Index 1
        /// is scan entry (reloads the shelf list), 2 the document lines, 3 stock search, 4 the
        /// order lines. The lock and age check runs last for every tab above 0, so it can still
        /// send the user back after the reload.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                // Setting the index raises this handler again with index 0, which only refocuses;
                // setting an index that is already selected raises no further change, so it does
                // not loop.
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    RaftaNeredeDetayListele();
                    txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2) { EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins); }
                if (tabControl1.SelectedIndex == 3) txtStokKoduArama.Focus();
                if (tabControl1.SelectedIndex == 4) { EvrakDetayYukleSiparis(); }
                if (tabControl1.SelectedIndex > 0) {
                    EvrakKilitKontrolIslemleri();
                }
            }
        }
        /// <summary>
        /// Asks the service whether the movement rows with this document key (type, kind,
        /// normal/return, document type, series, number) carry the lock flag; a locked document
        /// sends the user back to tab 0. Otherwise it compares today with the document date and
        /// refuses a document older than the EVRAKGUNSAYISI parameter allows.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                int ikiGunFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                // The parameter arrives as text and an empty value becomes "0"; any value of 0 or
                // less turns the age check off. With 7, a gap of 8 days sends the user back to tab
                // 0 while 7 passes. Non-numeric text makes int.Parse throw.
                int evrakGuncelemeGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                if (evrakGuncelemeGunSayisi > 0 && ikiGunFarki > evrakGuncelemeGunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGuncelemeGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Runs once when the form opens; if the connection test fails it closes at once, so none
        /// of the service calls below run.
        /// </summary>
        private void frmTerminalKontrolluSevkETicaret_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti()) {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            // Has to come before the first ws call below, since every later call uses this
            // address.
            ws.Url = frmTerminalGiris.WebServisUrl;
            lblUnvan.Text = gelenUnvan;
            string depoAdi = Terminal_Depolar.DepoAdiNe(islemYapilanDepoNo.ToString());
            lblDepoAciklamasi.Text = "Depo: " + islemYapilanDepoNo.ToString() + "-" + depoAdi;
            cmbDovizTİpi.SelectedIndex = 0;
            // Only generated while still empty, so the one value is kept for the life of this form
            // instance.
            if (MiroliaTakipNoAna == "") { MiroliaTakipNoAna = Guid.NewGuid().ToString(); }
            // The label button needs label-print or supervisor rights; its click handler checks
            // the same rights again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1) { btnEtiketBasimEvragi.Enabled = true; }
            else btnEtiketBasimEvragi.Enabled = false;
            yeniEvrakmi = true;
            // With dynamic depot off the address box stays empty and disabled; Ekle only demands
            // an address when dynamic depot is on.
            if (!frmTerminalGiris.dinamikDepoAktif) { txtAdresKodu.Text = ""; txtAdresKodu.Enabled = false; }
            else { txtAdresKodu.Text = ""; txtAdresKodu.Enabled = true; }
            #region KodSonra..
            // The movement type and kind start equal to the incoming document values, and every
            // later line load uses these copies.
            gelen_sth_tip = gelenTip;
            gelen_sth_cins = gelenCins;

            // Asks for a delivery note already tied to this order; element 0 is "-1" when there is
            // none, otherwise elements 0 and 1 are its series and number.
            string[] irsaliyeBilgileri = ws.SiparisinBagliOlduguIrsaliyeNumarasi(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            if (irsaliyeBilgileri[0] != "-1")
            {
                // OK resumes the found note; Cancel builds a new series and takes the next free
                // number, exactly as the branch with no earlier note does.
                if (MessageBox.Show("Bu Sipariş Daha Önce İrsaliye yarım bırakılmış.\nAynı Evrağa devam etmek ister misiniz?\nOK lemezseniz yeni evrak ile sevk edilecektir.!!!!!", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
                {
                    txtEvrakSeri.Text = irsaliyeBilgileri[0];
                    txtEvrakSira.Text = irsaliyeBilgileri[1];
                }
                else
                {
                    string evrakSeri = "";
                    // Series rule: the per-terminal setting gives "M" plus the terminal number;
                    // otherwise "." and "W" are kept as they are and any other incoming series
                    // gets the terminal number appended, so "A" on terminal 3 becomes "A3".
                    if (frmTerminalGiris.seriNoElterminalineGoremi) evrakSeri = "M" + frmTerminalGiris.terminalNo;
                    else {
                        if (gelenEvrakSeri == "." || gelenEvrakSeri == "W") { evrakSeri = gelenEvrakSeri; }
                        else { evrakSeri = gelenEvrakSeri + frmTerminalGiris.terminalNo; }
                    }
                    txtEvrakSeri.Text = evrakSeri;
                    // Next free number for this series, kind, type, document type and depot, as
                    // the service reports it.
                    int stokHareketBelgeNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                    txtEvrakSira.Text = stokHareketBelgeNo.ToString();
                }
            }
            else
            {
                string evrakSeri = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi) evrakSeri = "M" + frmTerminalGiris.terminalNo;
                else
                {
                    if (gelenEvrakSeri == "." || gelenEvrakSeri == "W") { evrakSeri = gelenEvrakSeri; }
                    else { evrakSeri = gelenEvrakSeri + frmTerminalGiris.terminalNo; }
                }
                txtEvrakSeri.Text = evrakSeri;
                int stokHareketBelgeNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                txtEvrakSira.Text = stokHareketBelgeNo.ToString();
            }
            // The date starts at today; EvrakDetayYukle below replaces it with the stored date
            // when the document already has lines.
            dtEvrakTarihi.Value = DateTime.Today;
            #region DovizinTespiti
            // Customer currency code "0", "1" or "2" selects TL, USD or EUR by item text; any
            // other code selects index 1.
            string dovizCinsi = ws.cariDovizCinsi(gelenMusteriKodu);
            if (dovizCinsi == "0") { cmbDovizTİpi.Text = "TL"; }
            else if (dovizCinsi == "1") { cmbDovizTİpi.Text = "USD"; }
            else if (dovizCinsi == "2") { cmbDovizTİpi.Text = "EUR"; }
            else { cmbDovizTİpi.SelectedIndex = 1; }
            #endregion DovizinTespiti    
            // Lines load first, which may lock the header and take the currency from existing
            // lines; the order rows load next and set the belge number, responsibility centre and
            // order currency that Ekle reads.
            EvrakDetayYukle(gelenTip, gelenCins);
            EvrakDetayYukleSiparis();
            EtiketTipleri();
            Yazicilar();
            btnYeniFis.Focus();
            #endregion
        }
        /// <summary>
        /// Opens the header for a new number; the currency goes back to index 1, which the currency
        /// mappings in this form use for code 0.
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
        /// Freezes the header and sets the date; it runs for each listed line with that line's date
        /// and after each save, so a document with lines keeps its date, series, number and
        /// currency until a new number is started.
        /// </summary>
        private void EvrakUstBilgiKilitle(DateTime sayimTarihi,int tipi,int cinsi)
        {            
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDovizTİpi.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// Reloads the movement lines for the current series and number with the given type and
        /// kind plus the incoming document type and normal/return flag. Column order is record
        /// number, stock code, name, quantity, row number, linked order column, Guid; the selection
        /// handler reads them back by these positions.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            #region Sipari_Detaylarının_Gelmesi
            DataSet dsGelen = new DataSet();
            dsGelen = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(),Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dt = dsGelen.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();
            DateTime aralik = DateTime.Today;
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    sth_har_doviz_cinsi = dr["sth_har_doviz_cinsi"].ToString();
                    ListViewItem lvi = new ListViewItem(dr["sth_RECno"].ToString());
                    lvi.SubItems.Add(dr["sth_stok_kod"].ToString());
                    lvi.SubItems.Add(dr["sto_isim"].ToString());
                    // Each row locks the header with its own date, so after the loop the date
                    // shows the last row's date.
                    aralik = DateTime.Parse(dr["sth_tarih"].ToString());                    
                    EvrakUstBilgiKilitle(aralik, gelen_sth_tip, gelen_sth_cins);
                    lvi.SubItems.Add(dr["sth_miktar"].ToString());
                    lvi.SubItems.Add(dr["sth_satirno"].ToString());
                    lvi.SubItems.Add(dr["sth_sip_recid_recno"].ToString());
                    lvi.SubItems.Add(dr["sth_Guid"].ToString());
                    lvListeUstBilgiEvrak.Items.Add(lvi);
                }
            }
            // Only rows read now or in an earlier call change sth_har_doviz_cinsi, so an empty
            // document leaves the combo as it was unless an earlier document set the field. Codes
            // 0, 1, 2 map to indices 1, 2, 3 and anything else to 0, which Ekle refuses.
            if (sth_har_doviz_cinsi != "-1")
            {
                // For order kind 3 the order's currency wins over the line currency;
                // siparisDovizCinsi holds whatever the last EvrakDetayYukleSiparis call read, "0"
                // before the first call.
                if (gelen_sip_cins != 3) {
                    if (sth_har_doviz_cinsi == "0") cmbDovizTİpi.SelectedIndex = 1;
                    else if (sth_har_doviz_cinsi == "1") cmbDovizTİpi.SelectedIndex = 2;
                    else if (sth_har_doviz_cinsi == "2") cmbDovizTİpi.SelectedIndex = 3;
                    else { cmbDovizTİpi.SelectedIndex = 0; }
                }
                else {
                    if (siparisDovizCinsi == "0") cmbDovizTİpi.SelectedIndex = 1;
                    else if (siparisDovizCinsi == "1") cmbDovizTİpi.SelectedIndex = 2;
                    else if (siparisDovizCinsi == "2") cmbDovizTİpi.SelectedIndex = 3;
                    else { cmbDovizTİpi.SelectedIndex = 0; }
                }
            }
            #endregion
        }
        /// <summary>
        /// Lists the order rows not yet shipped, through the partial variant when
        /// ParcaliSevkiyatKodu is set. Besides filling the list, it leaves the belge number,
        /// responsibility centre and order currency of the last row in fields that Ekle and
        /// EvrakDetayYukle read.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            #region Sipariş_Detaylarının_Gelmesi
            DataSet dsGelen = new DataSet();
            if (ParcaliSevkiyatKodu == "")
            {
                dsGelen = ws.SiparisGetirSevkEdilmeyenlerEticaret(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
            }
            else
            {
                dsGelen = ws.SiparisGetirSevkEdilmeyenlerParcali(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
            }
            DataTable dt = dsGelen.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();
            string depoNo = "";
            DateTime aralik = DateTime.Today;
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // lblBelgeNo ends with the last row's value and is sent as the document number
                    // of every saved line.
                    lblBelgeNo.Text = dr["sip_belgeno"].ToString();
                    ListViewItem lvi = new ListViewItem(dr["sip_RECno"].ToString());
                    siparisSorumlulukMerkezi = dr["sip_cari_sormerk"].ToString();
                    lvi.SubItems.Add(dr["sip_stok_kod"].ToString());
                    lvi.SubItems.Add(dr["sto_isim"].ToString());
                    depoNo = dr["sip_depono"].ToString();
                    siparisDovizCinsi = dr["sip_doviz_cinsi"].ToString();
                    lvi.SubItems.Add(dr["sip_miktar"].ToString());
                    lvi.SubItems.Add(dr["sip_satirno"].ToString());
                    lvi.SubItems.Add(dr["sip_teslim_miktar"].ToString());
                    lvi.SubItems.Add(dr["sto_beden_kodu"].ToString());
                    // One extra service call per row to get the size name.
                    lvi.SubItems.Add(ws.BedenAdiNe(dr["sto_beden_kodu"].ToString()));
                    lvi.SubItems.Add(dr["BdnHar_BedenNo"].ToString());
                    lvi.SubItems.Add(dr["BdnHar_HarGor"].ToString());
                    lvi.SubItems.Add(dr["BdnHar_TesMik"].ToString());
                    // Colour compares delivered with ordered: nothing delivered is white, partly
                    // delivered yellow, equal light green; 10 ordered with 4 delivered gives
                    // yellow. The values go through float.Parse in the current culture.
                    if (float.Parse(dr["sip_teslim_miktar"].ToString()) == 0) { lvi.BackColor = Color.White; }
                    else if (float.Parse(dr["sip_teslim_miktar"].ToString()) != float.Parse(dr["sip_miktar"].ToString())) { lvi.BackColor = Color.Yellow; }
                    else if (float.Parse(dr["sip_teslim_miktar"].ToString()) == float.Parse(dr["sip_miktar"].ToString())) { lvi.BackColor = Color.LightGreen; }
                    else { lvi.BackColor = Color.LightPink; }                    
                    lvListeUstBilgiKontrol.Items.Add(lvi);
                }
            }
            #endregion
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {            
            this.Close();
        }

        /// <summary>
        /// Steps back one number and reloads its lines; a step from 0 gives -1, which is replaced
        /// by 1. Non-numeric text makes Int32.Parse throw.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            Int32 fisNO = 0;
            fisNO = Int32.Parse(txtEvrakSira.Text);
            fisNO--;
            if (fisNO < 0) fisNO = 1;
            txtEvrakSira.Text = fisNO.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Takes the next free number from the service and opens the header, so a fresh document
        /// can get its own date and currency.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int stokHareketBelgeNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            txtEvrakSira.Text = stokHareketBelgeNo.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward with no upper limit and lists whatever lines exist under the new number.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            Int32 fisNO = 0;
            fisNO = Int32.Parse(txtEvrakSira.Text);
            fisNO++;
            txtEvrakSira.Text = fisNO.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Leaving the number box reloads its lines; an empty box takes the focus back instead.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") { txtEvrakSira.Focus(); }
            else EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
        }

        /// <summary>
        /// Enter on the barcode box: with no series the user is sent to the header tab; otherwise a
        /// non-empty value is looked up as a barcode.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtEvrakSeri.Text == "") { txtEvrakSeri.Focus(); tabControl1.SelectedIndex = 0; }
                else if (txtBarkod.Text != "") StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                else { txtBarkod.Focus(); }
            }
        }
        /// <summary>
        /// Enter on the stock code box looks the value up as a stock code rather than a barcode.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtStokKodu.Text != "") StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                else { txtStokKodu.Focus(); }
            }
        }
        /// <summary>
        /// Looks up a barcode or stock code and fills the stock, unit, conversion and size fields,
        /// shows the remaining order quantity and prepares quantity entry; serial-tracked items go
        /// straight through the serial form into Ekle. An empty Tipi does nothing, and a failed
        /// lookup clears the entry fields and marks the input red.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti()) {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            if (Tipi != "")
            {
                stokBulundumu = false;
                Boolean teraziBarkodu = false;
                Double miktar = 0;
                string stokKodu = "";                
                // Weighed-barcode path, taken only when teraziBarkoduUygulamasiVarmi is on: a
                // 13-character code starting with 20 to 29 is split into a 7-character lookup code
                // and a 5-digit quantity in thousandths. 2100123004506 gives the code 2100123 and
                // 00450 / 1000 = 0.45, and the lookup then goes through the barcode table.
                if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" || StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" || StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" || StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" || StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29") && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziBarkodu = true;
                        stokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        miktar = Double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        // The custom format ###.### drops the leading zero, so 0.45 shows as .45
                        // with the culture's decimal separator.
                        txtMiktar.Text = string.Format("{0:###.###}", miktar);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = stokKodu;
                    }
                }

                DataSet dsStokBilgileriniGetir = new DataSet();
                // Barcode lookups pass the depot and read table BARKOD_TANIMLARI; code lookups
                // read table STOKLAR. Only the first row is used.
                if (Tipi == "BARKOD")
                {                    
                    dsStokBilgileriniGetir = ws.BarkodtanStokGetir(StokKoduYadaBarkodu,islemYapilanDepoNo);
                }
                else
                {
                    dsStokBilgileriniGetir = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dt = dsStokBilgileriniGetir.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = dsStokBilgileriniGetir.Tables["STOKLAR"];
                }

                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // The green mark is set before the deleted-row check, so a deleted first row
                    // leaves the box green with nothing filled.
                    if (Tipi == "BARKOD") { txtBarkod.BackColor = Color.LightGreen; }
                    else { txtStokKodu.BackColor = Color.LightGreen; }
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_isim"].ToString();                       
                        // Units 2 to 4 are negated on the way in, so a stored unit 2 coefficient
                        // of -12 gives pay2 = 12; only units with a non-zero coefficient join the
                        // unit list, and unit 1 always comes first, named ADET when its name is
                        // blank.
                        pay = Double.Parse(dr["sto_birim1_katsayi"].ToString());
                        pay2 = (-1) * Double.Parse(dr["sto_birim2_katsayi"].ToString());
                        pay3 = (-1) * Double.Parse(dr["sto_birim3_katsayi"].ToString());
                        pay4 = (-1) * Double.Parse(dr["sto_birim4_katsayi"].ToString());
                        cmbBirim.Items.Clear();
                        if (dr["sto_birim1_ad"].ToString() == "") { cmbBirim.Items.Add("ADET"); }
                        else { cmbBirim.Items.Add(dr["sto_birim1_ad"].ToString()); }
                        if (pay2 != 0) { cmbBirim.Items.Add(dr["sto_birim2_ad"].ToString()); }
                        if (pay3 != 0) { cmbBirim.Items.Add(dr["sto_birim3_ad"].ToString()); }
                        if (pay4 != 0) { cmbBirim.Items.Add(dr["sto_birim4_ad"].ToString()); }
                        cmbBirim.SelectedIndex = 0;
                        // The barcode's unit pointer picks the shown unit and the conversion: unit
                        // 1 uses its own coefficient, units 2 to 4 multiply unit 1's coefficient
                        // by theirs, so 1 × -12 gives -12. Any other pointer falls back to unit 1.
                        if (dr["bar_birimpntr"].ToString() == "1") { lblBirimAdi.Text = dr["sto_birim1_ad"].ToString(); txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString(); }
                        else if (dr["bar_birimpntr"].ToString() == "2") { lblBirimAdi.Text = dr["sto_birim2_ad"].ToString(); txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString(); }
                        else if (dr["bar_birimpntr"].ToString() == "3") { lblBirimAdi.Text = dr["sto_birim3_ad"].ToString(); txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString(); }
                        else if (dr["bar_birimpntr"].ToString() == "4") { lblBirimAdi.Text = dr["sto_birim4_ad"].ToString(); txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString(); }
                        else { lblBirimAdi.Text = dr["sto_birim1_ad"].ToString(); txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString(); }
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                        // Remaining order quantity for the whole item comes back as text in
                        // element 0, and dots become commas before parsing. Zero or less only
                        // warns here; Ekle does the check that stops a save.
                        string[] miktarBilgileri = ws.SiparisStokKalanMiktar(gelenEvrakSeri,gelenEvrakSira,txtStokKodu.Text,gelen_sip_tip.ToString(),gelen_sip_cins.ToString());
                        double stokKalanMiktar = double.Parse(miktarBilgileri[0].Replace(".", ","));
                        if (stokKalanMiktar <= 0)
                        {
                            MessageBox.Show("Bu Üründen Sevk edebileceğiniz miktar bulunmamaktadır.");
                        }
                        lblKalan.Text = "Kalan:" + stokKalanMiktar.ToString();

                        // Detay 0 covers plain and size-tracked items; the optional message with
                        // the quantity in the depot is only for information.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            if (frmTerminalGiris.siparisToplamaMiktar) {
                                double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + depodakiMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            } 
                            sto_bedenli_takip = dr["sto_bedenli_takip"].ToString().ToUpper();
                            // Size tracking is on for "1" or "TRUE" in any letter case. Size code,
                            // model description, size number and size name come from the stock and
                            // barcode row, and the boxes are locked so Ekle works with exactly
                            // this size.
                            if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE") {
                                txtBedenKodu.Text = dr["sto_beden_kodu"].ToString();
                                txtModelKodu.Text = ws.BedenKirilimAciklama(dr["sto_beden_kodu"].ToString(), dr["bar_bedenpntr"].ToString());
                                txtBedenNumarasi.Text = dr["bar_bedenpntr"].ToString();
                                txtBedenAdi.Text = ws.BedenAdiNe(dr["sto_beden_kodu"].ToString());
                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;

                                string[] miktarBilgileriBeden = new string[10];
                                // Remaining quantity for this size number, through the partial
                                // variant when ParcaliSevkiyatKodu is set; like the item check, it
                                // only warns.
                                if (ParcaliSevkiyatKodu == "")
                                {
                                    miktarBilgileriBeden = ws.SiparisStokKalanMiktarBedenMiktari(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text);
                                    double stokKalanMiktarBeden = double.Parse(miktarBilgileriBeden[0].Replace(".", ","));
                                    if (stokKalanMiktarBeden <= 0)
                                    {
                                        MessageBox.Show(txtBedenKodu.Text + " Beden Kodlu Ürününün " + txtBedenNumarasi.Text + " Beden Numaraslı ürününden sevk edebileceğiniz Miktar Bulunmamaktadır.\nBu Ürüne ait sevk işlemi tamamlanmıştır.");
                                    }
                                }
                                else
                                {
                                    miktarBilgileriBeden = ws.SiparisStokKalanMiktarBedenMiktariParcali(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text, ParcaliSevkiyatKodu);
                                    double stokKalanMiktarBeden = double.Parse(miktarBilgileriBeden[0].Replace(".", ","));
                                    if (stokKalanMiktarBeden <= 0)
                                    {
                                        MessageBox.Show(txtBedenKodu.Text + " Beden Kodlu Ürününün " + txtBedenNumarasi.Text + " Beden Numaraslı ürününden sevk edebileceğiniz Miktar Bulunmamaktadır.\nBu Ürüne ait sevk işlemi tamamlanmıştır.");
                                    }
                                }
                            }
                            else
                            {
                                // Without size tracking the size number is "0" and the other size
                                // boxes are cleared; Ekle then skips the size stock check and the
                                // size updates, since txtBedenKodu is empty.
                                txtBedenKodu.Text = "";
                                txtModelKodu.Text = "";
                                txtBedenNumarasi.Text = "0";
                                txtBedenAdi.Text = "";
                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;
                                txtBedenAdi.Enabled = false;
                            }
                            
                            // Each plain scan fixes the quantity at 1 and makes it read-only,
                            // while a weighed barcode keeps its parsed weight.
                            if (stokBulundumu && !teraziBarkodu) { txtMiktar.Text = "1"; txtMiktar.ReadOnly = true; }                            
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (dr["sto_detay_takip"].ToString() == "3")
                        {
                            // Serial items: the serial form is primed through its statics (depot,
                            // item, remaining order quantity as maximum, direction) before
                            // ShowDialog; the quantity it counted becomes the line quantity and
                            // Ekle runs at once.
                            txtBedenKodu.Text = "";
                            txtModelKodu.Text = "";
                            txtBedenKodu.Enabled = false;
                            txtModelKodu.Enabled = false;
                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            frmTerminalSeriTopluGirisi.maksimumMiktar = stokKalanMiktar;
                            frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                            frmTerminalSeriTopluGirisi frmStr = new frmTerminalSeriTopluGirisi();
                            frmStr.ShowDialog();
                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                            Ekle();
                        }
                        else
                        {
                            // Any other tracking value is refused with a message and nothing is
                            // prepared for entry.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD") { txtBarkod.BackColor = Color.Red; txtBarkod.SelectAll(); txtBarkod.Focus(); }
                    else { txtStokKodu.BackColor = Color.Red; txtStokKodu.SelectAll(); txtStokKodu.Focus(); }
                }
            }
        }
        /// <summary>
        /// Clears the per-item state and entry boxes for the next scan without touching the header;
        /// it runs after a failed lookup, after each saved line and when a serial shipment is
        /// abandoned.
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
            // The address defaults to the depot number when that option is on, otherwise to empty.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun) { txtAdresKodu.Text = islemYapilanDepoNo.ToString(); }
            else { txtAdresKodu.Text = ""; }
            txtAdresKodu.BackColor = Color.White;
            txtMiktar.Text = "0";
            // Forces the disabled address "SHA" when siparisToplama is false, the exit type is "C"
            // and the SIPARISTOPLAMA parameter is "E"; the parameter is read from the service on
            // every reset.
            if (!siparisToplama  && girisCikisTipi == "C" && ws.parametreDegerOku("SIPARISTOPLAMA", "-1") == "E") { txtAdresKodu.Text = "SHA"; txtAdresKodu.Enabled = false; }
            txtBarkod.Focus();
        }
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Enter on the quantity saves only when an address is already filled; otherwise focus
        /// moves to the address box, whose own Enter calls Ekle.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {                
                if (txtAdresKodu.Text != "") Ekle();                
                else { txtAdresKodu.Focus(); }
            }
        }
        /// <summary>
        /// Checks and saves one scanned line in this order: connection, order held only by this
        /// terminal and user, document number not used by another customer, currency, quantity,
        /// header, stock, address, serial reads, export restriction, address stock, remaining order
        /// quantity. A failed check marks the field or shows a message and returns without saving.
        /// Price, discounts, VAT and currency come from the linked order row, not from the screen.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti()) {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Stops the save while another terminal holds this order open.
            if (!ws.SiparisSadeceBuTerminaldemiAcik(gelenEvrakSeri, gelenEvrakSira, gelen_sip_cins, gelen_sip_tip, gelenMusteriKodu, frmTerminalGiris.kullaniciAdi))
            {
                MessageBox.Show("Bu Sipariş Şu an başka terminal tarafından toplanmaktadır ...");
                return;
            }
            #region Evrak_No_Busyken_Agmak
            // When the current number is already used for a different customer, the next free
            // number is taken and its lines reloaded, and the save goes on under that number.
            bool stokHarEvrakNoKullanilmismiCariDisinda = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text, txtEvrakSira.Text, gelenCins, gelenTip,gelenEvrakTip,gelenMusteriKodu);
            if (stokHarEvrakNoKullanilmismiCariDisinda)
            {
                //Evrak Kullanılmıs.
                int stokHareketBelgeNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip,islemYapilanDepoNo);
                txtEvrakSira.Text = stokHareketBelgeNo.ToString();
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            }
            #endregion
            // Index 0 of the currency list counts as no currency chosen and sends the user to the
            // header tab.
            if (cmbDovizTİpi.SelectedIndex == 0) { cmbDovizTİpi.BackColor = Color.Red; tabControl1.SelectedIndex = 0; cmbDovizTİpi.Focus(); return; }
            else cmbDovizTİpi.BackColor = Color.White;
            if (txtMiktar.Text != "")
            {
                // A zero or negative quantity stops here, before the header checks; empty text is
                // caught further down.
                if (Double.Parse(txtMiktar.Text) <= 0) { txtMiktar.BackColor = Color.Red; txtMiktar.SelectAll(); txtMiktar.Focus(); return; }
            }
            if (txtEvrakSeri.Text == "") { tabControl1.SelectedIndex = 0; txtEvrakSeri.BackColor = Color.Red;  txtEvrakSeri.Focus();  return; }
            if (txtEvrakSira.Text == "") { tabControl1.SelectedIndex = 0; txtEvrakSira.BackColor = Color.Red;  txtEvrakSira.Focus();  return; }
            if (!stokBulundumu) { txtBarkod.BackColor = Color.Red; txtBarkod.Focus(); return; }
            if (txtStokKodu.Text == "") { txtBarkod.BackColor = Color.Red; txtBarkod.Focus(); return; }
            // The address is required and must exist in this depot only under dynamic depot, and
            // never for serial items.
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != 3)
            {
                if (txtAdresKodu.Text == "") { txtAdresKodu.BackColor = Color.Red; txtAdresKodu.Focus(); return; }
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString())) { txtAdresKodu.BackColor = Color.Red; txtAdresKodu.Focus(); return; }
                txtAdresKodu.BackColor = Color.LightGreen;
            }            
            if (txtMiktar.Text == "") { txtMiktar.BackColor = Color.Red; txtMiktar.SelectAll(); txtMiktar.Focus(); return; }
            // The accepted range is above 0 up to 99,999,999; Double.Parse throws on non-numeric
            // text.
            if (Double.Parse(txtMiktar.Text) <= 0) { txtMiktar.BackColor = Color.Red; txtMiktar.SelectAll(); txtMiktar.Focus(); return; }
            else if (Double.Parse(txtMiktar.Text) > 99999999) { txtMiktar.BackColor = Color.Red; txtMiktar.SelectAll(); txtMiktar.Focus(); return; }
            else txtMiktar.BackColor = Color.LightGreen;
            //Stokda Seri Takibi Varsa
            if (sto_detay_takip == 3)
            {
                // Serial items: the serial form reopens while no serial has been read; a counted
                // quantity of zero asks whether to abandon (reset and return) and otherwise
                // repeats the loop, and a non-zero quantity leaves it.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi frmStr = new frmTerminalSeriTopluGirisi();
                        frmStr.ShowDialog();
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
                    {
                        break;
                    }
                }
            }
            #region Stok_Ekleme
            //Tüm kontrollerden sonra stok hareketi insert ediliyor ...
            string stokKodu = "";
            string partiKodu = "";
            string seriNo = "";
            int lotNo = 0;
            double miktar = 0;
            stokKodu = txtStokKodu.Text;
            // For movement kind 2 the service has to confirm the item may go out on this kind of
            // document, or the save stops.
            if (gelen_sth_cins == 2)
            {
                bool ihracatKayitlimi = ws.StokCikabilirmiIhracatKayitli(stokKodu);
                if (ihracatKayitlimi == false)
                {
                    MessageBox.Show("İhraç Kayıtlı İrsaliye de stok kısıtı bulunduğundan bu Ürünü bu irsaliyede sevk edemezsiniz!!!!");
                    txtBarkod.Focus();
                    return;
                }       
            }
            // Dikkat parti ile urun okutulunca partino ve lotno hareker tablosuna dolmuyor.
            partiKodu = "";
            seriNo = "";
            string kaynakBarkod = txtBarkod.Text;
            string adresKodu = txtAdresKodu.Text;
            // The quantity is converted from the chosen unit to unit 1: index 1 uses pay2, 2 uses
            // pay3, 3 uses pay4. 3 boxes with pay2 = 12 and pay = 1 give 36.
            miktar = Double.Parse(txtMiktar.Text.Replace(".", ","));
            if (cmbBirim.SelectedIndex > 0)
            {
                if (cmbBirim.SelectedIndex == 1) { miktar = (miktar * pay2) / pay; }
                else if (cmbBirim.SelectedIndex == 2) { miktar = (miktar * pay3) / pay; }
                else if (cmbBirim.SelectedIndex == 3) { miktar = (miktar * pay4) / pay; }
            }
            lotNo = 0;
            // Plain and size items may not take the address below zero: a converted quantity above
            // the stock at the address, or above that size number's stock there, stops the save.
            if (sto_detay_takip == 0)
            {
                double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                if (miktar > adrestekiMiktar)
                {
                    MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                    return;                    
                }
                if (txtBedenKodu.Text != "")
                {
                    double adrestekiBedenNumarasiMiktar = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text, txtBedenKodu.Text, txtBedenNumarasi.Text, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                    if (miktar > adrestekiBedenNumarasiMiktar)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Beden Miktarini Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            string[] stokMiktar;
            // Remaining quantity for this item, per size number when a size code is set, through
            // the partial variant when ParcaliSevkiyatKodu is set. Element 0 is the remaining
            // quantity and element 1 the order row Guid used for pricing and the save.
            if (ParcaliSevkiyatKodu != "")
            {
                if (txtBedenKodu.Text == "")
                {
                    stokMiktar = ws.SiparisStokKalanMiktarParcali(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
                }
                else
                {
                    stokMiktar = ws.SiparisStokKalanMiktarBedenMiktariParcali(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text, ParcaliSevkiyatKodu);
                }
            }
            else
            {
                if (txtBedenKodu.Text == "")
                {
                    stokMiktar = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                }
                else
                {
                    stokMiktar = ws.SiparisStokKalanMiktarBedenMiktari(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), txtBedenNumarasi.Text);
                }
            }
            // A negative remaining quantity means the item is not on the order and exactly zero
            // means fully shipped; both reset the entry. Otherwise up to 0.1 above the remainder
            // is allowed: with 5 left, 5.08 passes and 5.2 is refused.
            if (Double.Parse(stokMiktar[0].Replace(".", ",")) < 0)
            {
                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                EvrakBaslangicDegerleri();
                return;
            }
            else if (Double.Parse(stokMiktar[0].Replace(".", ",")) <= 0)
            {
                MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                EvrakBaslangicDegerleri();
                return;
            }
            else if (miktar > (Double.Parse(stokMiktar[0].Replace(".", ",")) + 0.1))
            {
                MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + stokMiktar[0].ToString());
                txtBarkod.SelectAll();
                txtBarkod.Focus();
                return;
            }
            //Hareketi Ekle...            
            int evrakSira = int.Parse(txtEvrakSira.Text);
            string belgeNo = lblBelgeNo.Text;
            // The next row number inside this document comes from the service with the same key
            // the lines use.
            int evrakSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade);
            string plasiyerKodu = gelenPlasiyerKodu;
            string cariKodu = gelenMusteriKodu;            
            double birimFiyat = 0;
            double tutar = miktar * birimFiyat;            
            double iskonto1 = 0;
            double iskonto2 = 0;
            double iskonto3 = 0;
            double iskonto4 = 0;
            double iskonto5 = 0;
            double iskonto6 = 0;
            double vergiOrani = 0;
            string ekBilgi1 = "";
            string ekBilgi2 = "";
            string sorumlulukMerkezi = siparisSorumlulukMerkezi;
            int adresNo = 1;
            string siparisSatirGuid = stokMiktar[1].ToString();
            string ssipGuid = "0";
            string MiroliaTakipNo = System.Guid.NewGuid().ToString();
            //Iskontolar ve Fiyatlar Siparişten Alınıyor.
            double[] siparisSatirBilgileri = ws.siparisSatirBilgileri(siparisSatirGuid.ToString());
            birimFiyat = siparisSatirBilgileri[3];
            double siparisToplamMiktar = siparisSatirBilgileri[1];
            tutar = miktar * birimFiyat;

            iskonto1 = siparisSatirBilgileri[5];
            iskonto2 = siparisSatirBilgileri[6];
            iskonto3 = siparisSatirBilgileri[7];
            iskonto4 = siparisSatirBilgileri[8];
            iskonto5 = siparisSatirBilgileri[9];
            iskonto6 = siparisSatirBilgileri[10];
            vergiOrani = siparisSatirBilgileri[12];
            int dovizCinsi = int.Parse(siparisSatirBilgileri[13].ToString());

            //Orijinal satır Doviz Cinsi
            string siparisDovizAdi = "TL";
            // Order currency code 0, 1, 2 maps to TL, USD, EUR and anything else to TL, only for
            // comparison with the chosen currency name.
            if (dovizCinsi == 0) { siparisDovizAdi = "TL"; }
            else if (dovizCinsi == 1) { siparisDovizAdi = "USD"; }
            else if (dovizCinsi == 2) { siparisDovizAdi = "EUR"; }
            else { siparisDovizAdi = "TL"; }
            string dovizTipi = cmbDovizTİpi.Text;
            double kur = 1;
            // A rate is fetched only when the chosen currency name differs from the order's,
            // otherwise it stays 1. It multiplies price, amount, discounts and VAT amount in the
            // save call, but not the quantity or the VAT rate.
            if (dovizTipi != siparisDovizAdi) kur = ws.fn_KurBul(dtEvrakTarihi.Value, dovizCinsi.ToString(), "2");
            adresNo = int.Parse(siparisSatirBilgileri[14].ToString());
            #region İskontolaınların Hesaplanması.
            // Each order discount is a line total spread by quantity: discount ÷ ordered quantity
            // × shipped quantity, so 30 on 10 ordered with 4 shipped gives 12. Zero or negative
            // discounts stay 0.
            double iskontoTutari1 = 0;
            if (iskonto1 > 0)
            {
                iskontoTutari1 = (iskonto1 / siparisToplamMiktar) * miktar;
            }
            double iskontoTutari2 = 0;
            if (iskonto2 > 0)
            {
                iskontoTutari2 = (iskonto2 / siparisToplamMiktar) * miktar;
            }
            double iskontoTutari3 = 0;
            if (iskonto3 > 0)
            {
                iskontoTutari3 = (iskonto3 / siparisToplamMiktar) * miktar;
            }
            double iskontoTutari4 = 0;
            if (iskonto4 > 0)
            {
                iskontoTutari4 = (iskonto4 / siparisToplamMiktar) * miktar;
            }
            double iskontoTutari5 = 0;
            if (iskonto5 > 0)
            {
                iskontoTutari5 = (iskonto5 / siparisToplamMiktar) * miktar;
            }
            double iskontoTutari6 = 0;
            if (iskonto6 > 0)
            {
                iskontoTutari6 = (iskonto6 / siparisToplamMiktar) * miktar;
            }
            #endregion İskontolaınların Hesaplanması.
            // VAT is a percentage of the amount after all six discounts: price 5 × 4 = 20, minus
            // 12, at 18 gives 1.44.
            double vergiTutari = (vergiOrani * (tutar - iskontoTutari1 - iskontoTutari2 - iskontoTutari3 - iskontoTutari4 - iskontoTutari5 - iskontoTutari6)) / 100;
            
            int paketno = 1;
            // The package number defaults to 1; a non-numeric package box makes int.Parse throw.
            if (txtKoliNo.Text != "") { paketno = int.Parse(txtKoliNo.Text); }
            // The size number travels as cihaz_takip into the save and both size updates.
            string cihaz_takip = txtBedenNumarasi.Text;
            
            // One call writes the line with header, customer, amounts in the converted currency,
            // the working depot as both depots, order link, both Guids, size, address and source
            // barcode.
            string[] sonuc = ws.StokHarKaydetIrsaliyeVeDATEticaretV2(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, belgeNo, evrakSatirNo, dtEvrakTarihi.Value,
                plasiyerKodu, cariKodu, stokKodu, birimFiyat * kur, miktar, 1, tutar * kur,
                iskontoTutari1 * kur, iskontoTutari2 * kur, iskontoTutari3 * kur, iskontoTutari4 * kur,
                iskontoTutari5 * kur, iskontoTutari6 * kur, vergiOrani, vergiTutari * kur, ekBilgi1, ekBilgi2,
                islemYapilanDepoNo, islemYapilanDepoNo, cmbDovizTİpi.Text, dovizCinsi, sorumlulukMerkezi, adresNo, siparisSatirGuid,
                ssipGuid, partiKodu, lotNo, gelenDisTicaretTuru, seriNo, MiroliaTakipNoAna, MiroliaTakipNo, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip,
                gelenNormalIade,16,txtBedenKodu.Text,cihaz_takip,miktar,adresKodu,kaynakBarkod,evrakTipi,girisCikisTipi,normalIade, 1, paketno, frmTerminalGiris.terminalNo);
            // sonuc[0] is the saved line's id and "-1" on failure; size-tracked lines whose
            // sonuc[1] is not "-1" also update the order's size delivered quantity and the
            // movement's size quantities.
            if (sonuc[0] != "-1")
            {
                if (txtBedenKodu.Text != "" && sonuc[1] != "-1")
                {
                    ws.BedenSiparisTeslimMiktarGuncelle(sonuc[0], siparisSatirGuid, cihaz_takip);
                    ws.BedenStokHareketMiktarGuncelle(sonuc[0], txtEvrakSeri.Text, evrakSira.ToString(), stokKodu, cihaz_takip,evrakTipi);
                }
            }
            // Remaining delivery quantity for the whole order; exactly 0 announces completion, and
            // the form stays open for further work.
            double kalanMiktar = ws.SiparistenKalanTeslimMiktari(gelenEvrakSeri, gelenEvrakSira);
            if (kalanMiktar == 0)
            {
                lblKalan.Text = "Kalan : " + kalanMiktar.ToString();
                MessageBox.Show("Siparişiniz tamamlanmıştır. Sevk edilecek ürün kalmamıştır.");
            }            
            #endregion Stok_Ekleme
            // Clears the entry for the next scan and keeps the header locked at the document date.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(dtEvrakTarihi.Value, gelen_sth_tip, gelen_sth_cins);
            txtBarkod.Focus();
            return;
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Manual save, the same path as Enter in the address or quantity box.
            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the address box saves directly, whatever the quantity box holds.
                Ekle();
            }
        }

        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // For serial items Enter in the serial box only moves on to the quantity.
                if (sto_detay_takip == 3)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Takes the first selected row: columns 6, 5, 4 and 3 give the Guid, the linked order
        /// column, the row number and the quantity. The delete controls appear once the held ID is
        /// not "0", even when it came from an earlier selection.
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
        /// After confirmation it deletes the movement by Guid; only when that succeeds does it
        /// subtract the quantity from the order's delivered amount, clear the order close flag,
        /// delete device movements for that Guid and remove the address placement matched by
        /// series, number, document type, depot and row number. The messages depend only on the
        /// first and last of these calls.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenSatirID) + "'"))
                {
                    // The quantity's comma becomes a dot for the SQL numeric value, so 2,5 is sent
                    // as '2.5'.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_teslim_miktar=(sip_teslim_miktar - '" + SqlMetni(secilenMiktar.ToString().Replace(",", ".")) + "') WHERE sip_Guid ='" + SqlMetni(sip_Guid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_kapat_fl=0 WHERE sip_Guid ='" + SqlMetni(sip_Guid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenSatirID) + "'");
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetni(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlMetni(secilenSatirNo) + "'"))
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }                    
            }
            // Whatever the answer, the selection is cleared, the list reloaded and the user
            // returned to the scan tab.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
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

        private void btnArama_Click(object sender, EventArgs e)
        {
            // At least one search box has to be filled, and both turn red when neither is.
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "") { txtStokKoduArama.BackColor = Color.Red; txtStokAdiArama.BackColor = Color.Red; txtStokAdiArama.Focus(); return; }
            else { txtStokKoduArama.BackColor = Color.LightGreen; txtStokAdiArama.BackColor = Color.LightGreen; }

            DataSet ds = new DataSet();
            ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable dt = ds.Tables["STOKARAMA"];
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }

        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            // First selected result only: tracking 1 or 2 goes to PartiLotListesi, while 0 or 3
            // shows the continue button. Columns 0 and 2 hold the code and the tracking value.
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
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
        private void PartiLotListesi(string stokKodu)
        {
           
        }
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Resets the entry, runs the normal stock-code lookup by simulating Enter, then moves to
        /// the scan tab, which raises the tab handler with its shelf list and lock check; plain
        /// items get quantity focus.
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
            }
        }

        /// <summary>
        /// Enter on a non-empty series moves on to the number box.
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
        /// Enter on the number runs btnYeniFis_Click, which replaces the typed number with the next
        /// free one from the service and opens the header.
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
        /// Boxes that need typing turn the input panel on when focused; list selections and the
        /// search button turn it off.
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
        /// Resets the statics that Load reads, so a later opening cannot reuse this type, kind or
        /// partial code; the other gelen* values stay as last set.
        /// </summary>
        private void frmTerminalKontrolluSevkETicaret_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
            ParcaliSevkiyatKodu = "";
        }

        /// <summary>
        /// An empty series takes the focus back. Otherwise the number is first filled from
        /// SonIrsaliyeEvrakNo, but the simulated Enter then runs btnYeniFis_Click, so the number
        /// left in the box comes from SonStokHarEvrakNo; the currency is then reselected as in
        /// EvrakDetayYukle.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
            txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Return));
            if (sth_har_doviz_cinsi != "-1")
            {
                if (gelen_sip_cins != 3) {
                    if (sth_har_doviz_cinsi == "0") cmbDovizTİpi.SelectedIndex = 1;
                    else if (sth_har_doviz_cinsi == "1") cmbDovizTİpi.SelectedIndex = 2;
                    else if (sth_har_doviz_cinsi == "2") cmbDovizTİpi.SelectedIndex = 3;
                    else { cmbDovizTİpi.SelectedIndex = 0; }
                }
                else {
                    if (siparisDovizCinsi == "0") cmbDovizTİpi.SelectedIndex = 1;
                    else if (siparisDovizCinsi == "1") cmbDovizTİpi.SelectedIndex = 2;
                    else if (siparisDovizCinsi == "2") cmbDovizTİpi.SelectedIndex = 3;
                    else { cmbDovizTİpi.SelectedIndex = 0; }
                }
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // Same rights as the button enabling in Load, checked again on click.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frmEtiketBasim = new frmTerminalEtiketBasim();
                frmEtiketBasim.ShowDialog();
            }
            else { MessageBox.Show("Yetkiniz Yok"); }
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {
            
        }

        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            // Needs a found item; with dynamic depot on, it primes the order lookup form's statics
            // with the incoming order series and number and shows it without blocking this screen.
            if (!stokBulundumu) { MessageBox.Show("Ürün Okutunuz!"); return; }
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;                
                frmTerminalSiparisNerede frmNerede = new frmTerminalSiparisNerede(false,false);
                frmNerede.Show();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void btnAdresYerlesimGoster_Click(object sender, EventArgs e)
        {
            // Only with listed lines: the document keys go to the address placement form through
            // its statics, it is shown modally, and the lines are reloaded when it closes.
            if (lvListeUstBilgiEvrak.Items.Count > 0) {
                WS.frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                WS.frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                WS.frmTerminalAdresYerlesim.normalIade = normalIade;
                WS.frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                WS.frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim frmTerminalAdresYerlesim=new frmTerminalAdresYerlesim();
                frmTerminalAdresYerlesim.ShowDialog();
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            }            
        }

        private void txtSeri_GotFocus(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Label types: "SevkiyatEtiketi" comes first when that parameter is "E", then the template
        /// file names with ".repx" removed; the first entry is selected.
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
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx",""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }
        /// <summary>
        /// Printers for this depot and SEVKIYAT; the first is selected, then the user's default
        /// printer when its text matches a list entry exactly.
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
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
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

        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            // Needs both a printer and a template. The label is queued with the order series and
            // number plus this document's series and number, and the document date fills all three
            // date arguments; int.Parse throws on a non-numeric number.
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "") return;
            string yazicilariAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
            string sablonlarAdi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

            ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi,
                gelenEvrakSeri, int.Parse(gelenEvrakSira), dtEvrakTarihi.Value, dtEvrakTarihi.Value,dtEvrakTarihi.Value,
                txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text),1,
                sablonlarAdi, yazicilariAdi,1);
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
            if (e.KeyCode == Keys.Return)
            {
               
            }
        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
            
        }

        private void btnDinamikDepodaGoster_Click(object sender, EventArgs e)
        {
            RaftaNeredeDetayListele();
        }
        /// <summary>
        /// Lists where the order's items lie: row index, stock, name, ordered quantity, size code
        /// and number, address, quantity at the address, then a barcode for the stock and original
        /// size number, fetched with one service call per row.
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
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(i.ToString());
                    lvi.SubItems.Add(dr["STOKKODU"].ToString());
                    lvi.SubItems.Add(dr["STOKADI"].ToString());
                    lvi.SubItems.Add(dr["SIPMIKTAR"].ToString());
                    lvi.SubItems.Add(dr["BEDENKODU"].ToString());
                    lvi.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    lvi.SubItems.Add(dr["ADRESKODU"].ToString());
                    lvi.SubItems.Add(dr["ADRESTEKIMIKTAR"].ToString());
                    lvi.SubItems.Add(ws.stokBarkodNeBedenNumarasi(dr["STOKKODU"].ToString(), dr["BEDENNUMARASIORJ"].ToString()));
                    lvListeAdresRAF.Items.Add(lvi);
                }
            }
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            // Toggles the input panel from the keyboard picture.
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else { inputPanel1.Enabled = true; }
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
        /// Hides the depot button and closes the panel, then takes the stock code from column 1 of
        /// the first selected order row and clears the parti and lot values; the button reappears
        /// while a code is held.
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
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
            if (secilenStokKodu != "") btnDinamikDepodaGosterKontrol.Visible = true;
        }

        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            // The button stays hidden while the order lookup opens, which happens only under
            // dynamic depot, and is shown again afterwards.
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                frmTerminalSiparisNerede frmNerede = new frmTerminalSiparisNerede(false,false);
                frmNerede.Show();
            }
            btnDinamikDepodaGosterKontrol.Visible = true;
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            // Runs the normal stock-code lookup first, then overwrites the size code, model and
            // address boxes with the held selection values, so these replace what the lookup
            // filled.
            txtStokKodu.Text = secilenStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
            txtBedenKodu.Text = secilenPartiKodu;
            txtModelKodu.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;
            this.tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            // With locking or supervisor rights it sets the lock flag on every movement row of
            // this document key, the same key EvrakKilitKontrolIslemleri checks; from then on any
            // tab above 0 sends the user back to the header.
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1) {
                //Evrak Kilitleme
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" +
                gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'")) {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");            
        }

        private void btnYuklemeBilgileri_Click(object sender, EventArgs e)
        {
            // Opens the loading details modally with the company number, the current document key
            // and the document date.
            frmTerminalYuklemeBilgileri frmTermnalYuklemeBilgileri = new frmTerminalYuklemeBilgileri(frmTerminalGiris.firma_no, gelenEvrakTip, gelenTip, gelenNormalIade,this.txtEvrakSeri.Text, this.txtEvrakSira.Text, this.dtEvrakTarihi.Value, girisCikisTipi);
            frmTermnalYuklemeBilgileri.ShowDialog();                        
        }
    }
}
