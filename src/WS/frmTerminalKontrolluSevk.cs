/*
 * Runs the terminal screen for a controlled shipment against a customer order. Load tests the
 * service link, picks the document series and number, offers to continue an earlier unfinished
 * delivery note, and then fills the document, open-order and address-relocation lists through the
 * web service. Switching tabs reloads the list on that tab and then runs the lock and date checks,
 * which can send the user back to tab 0. Entering a barcode or stock code passes the value to
 * StokBilgileriniYukle. Most methods read shared state such as the gelen* values, the header text
 * boxes and the ws client.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Terminal_Haraketler;
using WS.WSOtomasyon;
using WS.Data;

namespace WS
{
    public partial class frmTerminalKontrolluSevk : Form
    {
        public int sto_detay_takip = 0;
        public float cevrim = 1.0F;
        /// <summary>
        /// Starts at "-1" and is overwritten by each row EvrakDetayYukle reads. The currency combo
        /// is changed there only once this holds another value, and it is not reset between loads.
        /// </summary>
        public string sth_har_doviz_cinsi = "-1";
        /// <summary>
        /// Written from each row by EvrakDetayYukleSiparis, so it holds the last order row's
        /// currency. EvrakDetayYukle reads it instead of the movement currency when gelen_sip_cins
        /// is 3.
        /// </summary>
        public string siparisDovizCinsi = "0";
        public bool stokBulundumu = false;
        /// <summary>
        /// Load sets this to true, and the back and forward buttons set it to false after loading
        /// another number.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Set to true whenever the address-relocation list has items. Every such place also puts
        /// "SHA" into txtAdresKodu.
        /// </summary>
        public bool siparisToplamaYapilmismi = false;

        //Unique Etiket
        private string MiroliaTakipNoAna = "";
        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        private string siparisSorumlulukMerkezi = "";

        private double pay = 0.0;
        private double pay2 = 0.0;
        private double pay3 = 0.0;
        private double pay4 = 0.0;


        /// <summary>
        /// Load sets both FIFO fields from one service call: a non-empty depot type turns FIFO on
        /// and keeps that type.
        /// </summary>
        bool fifoVarmi = false;
        string fifoTipi = "";

        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string sip_Guid = "0";
        string secilenMiktar = "0";
        /// <summary>
        /// When this is not empty, opening tab 5 copies it into the dynamic-depot stock box and
        /// runs that box's Enter handling.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";
        public string secilenBarkodTek = "";
        /// <summary>
        /// Load points this client at frmTerminalGiris.WebServisUrl before its first call in this
        /// form.
        /// </summary>
        WebService ws = new WebService();
        #region Standart Sürüm Kodları
        public frmTerminalKontrolluSevk()
        {
            InitializeComponent();
        }
        /// <summary>
        /// No tab other than 0 can be used while the document number is empty. Trying forces index
        /// 0 and puts focus on the number box.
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
                if (tabControl1.SelectedIndex == 1)
                {
                    if (frmTerminalGiris.dinamikDepoAktif)
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                        txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    // Tab 2 reloads the movement lines of the document whose series and number are
                    // currently in the header.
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
                    if (secilenStokKodu != "")
                    {
                        txtDinamikDepoStokKodu.Text = secilenStokKodu;
                        // A synthetic Enter key reuses the stock box's key handler, so tab 5 loads
                        // the same way as typing the code and pressing Enter.
                        txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    }
                }
                if (tabControl1.SelectedIndex == 6)
                {
                    EvrakDetayYukleAdresyerlesim();
                }

                // The lock check runs after any tab but 0. If it moves the user back to 0, this
                // handler fires again with index 0 and the check is not repeated.
                if (tabControl1.SelectedIndex > 0)
                {
                    EvrakKilitKontrolIslemleri();
                }
            }
        }
        /// <summary>
        /// Blocks work on a locked or too-old document by returning to tab 0. The WHERE clause
        /// matches type, kind, normal/return flag, document type, series and number, with single
        /// quotes in the series and number doubled.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            //EVRAK KİLİT KONTROLÜ
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                //EVRAK TARİH KONTROLÜ

                int gun = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                // An empty parameter reads as "0". Any value of 0 or less switches the age limit
                // off. For example, with a parameter of 7, a gun of 10 shows the warning, while a
                // gun of 7 passes.
                int gunsayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                if (gunsayisi > 0 && gun > gunsayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + gunsayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Fills the address-relocation list for the incoming order series and number. Deleted rows
        /// are skipped, and MIKTAR values are added up for the total label.
        /// </summary>
        private void EvrakDetayYukleAdresyerlesim()
        {
            DataSet ds = new DataSet();
            ds = ws.AdresYerDegistirmeGetirSHA(gelenEvrakSeri, gelenEvrakSira);
            DataTable dt = ds.Tables[0];
            lvListeUstBilgiAdresYerlesim.Items.Clear();

            string depono = "";
            DateTime sayimTarihi = DateTime.Today;
            if (dt == null) return;

            double toplamMiktar = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;
                ListViewItem item = new ListViewItem(dr["ID"].ToString());
                item.SubItems.Add(dr["STOKKODU"].ToString());
                item.SubItems.Add(dr["sto_isim"].ToString());
                depono = dr["DEPONO"].ToString();
                // The date comes from the row text through DateTime.Parse, so it depends on the
                // device culture.
                sayimTarihi = DateTime.Parse(dr["TARIH"].ToString());

                // This call runs before the row is added to the list. On the first row the list is
                // still empty, so the SHA flag is not set there. Load sets it afterwards when the
                // list has items.
                EvrakUstBilgiKilitle(sayimTarihi, gelenTip, gelenCins, sayimTarihi);

                item.SubItems.Add(dr["MIKTAR"].ToString());
                item.SubItems.Add(dr["PARTIKODU"].ToString());
                item.SubItems.Add(dr["LOTNO"].ToString());
                item.SubItems.Add(dr["SIRANO"].ToString());
                item.SubItems.Add(dr["ADRESKODU"].ToString());
                item.SubItems.Add(dr["BARKODTEK"].ToString());
                lvListeUstBilgiAdresYerlesim.Items.Add(item);

                // MIKTAR is parsed with the current culture. Rows 2.5 and 1 give "Toplam Miktar
                // :3.5".
                toplamMiktar += Double.Parse(dr["MIKTAR"].ToString());
            }
            lblToplamMiktarSHA.Text = "Toplam Miktar :" + toplamMiktar.ToString();
        }
        private void frmTerminalKontrolluSevk_Load(object sender, EventArgs e)
        {
            // The connection test comes first. On failure the form closes and none of the service
            // calls below are made.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");

                this.Close();
                return;
            }

            // With the dynamic depot on, the delete-row label and picture are hidden. Otherwise
            // they are shown.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                lblSatirSil.Visible = false;
                pictureSatirSil.Visible = false;
            }
            else
            {
                lblSatirSil.Visible = true;
                pictureSatirSil.Visible = true;
            }

            ws.Url = frmTerminalGiris.WebServisUrl;
            lblUnvan.Text = gelenUnvan;
            string unvan = Terminal_Depolar.DepoAdiNe(islemYapilanDepoNo.ToString());
            lblDepoAciklamasi.Text = "Depo: " + islemYapilanDepoNo.ToString() + "-" + unvan;
            cmbDovizTipi.SelectedIndex = 0;
            // The mandatory unique-label rule is read per depot: only the value "E" turns it on.
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SEVKIYATUNIQUEETIKETOKUTMAZORUNLU.ToString(), islemYapilanDepoNo.ToString()) == "E")
            {
                SEVKIYATUNIQUEETIKETOKUTMAZORUNLU = true;
            }
            else
            {
                SEVKIYATUNIQUEETIKETOKUTMAZORUNLU = false;
            }


            if (MiroliaTakipNoAna == "")
            {
                MiroliaTakipNoAna = System.Guid.NewGuid().ToString();
            }
            // The label-print document button needs either the label-printing right or supervisor
            // rights.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }
            yeniEvrakmi = true;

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
            gelen_sth_tip = gelenTip;
            gelen_sth_cins = gelenCins;

            string evrakSeri = "";
            // A series passed in through sth_evrakno_seri is used as given. Otherwise "." or "W"
            // from the order is kept as is. For any other series, the second block below decides
            // and overwrites the first block's result.
            if (sth_evrakno_seri == "")
            {
                if (gelenEvrakSeri == "." || gelenEvrakSeri == "W")
                {
                    evrakSeri = gelenEvrakSeri;
                }
                else if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    evrakSeri = "M" + frmTerminalGiris.terminalNo;
                }

                // A non-empty prefix beats every other rule and is joined to the user name. For
                // example, prefix "S" and user "01" give "S01".
                if (frmTerminalGiris.EVRAKSERIONEK != "" && gelenEvrakSeri != "." && gelenEvrakSeri != "W")
                {
                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else if (gelenEvrakSeri != "." && gelenEvrakSeri != "W")
                {
                    // Without a prefix, the order of choice is: the terminal-based "M" series,
                    // then the last series from the service when no default exists, then the
                    // default series for exit type "C", and the last series for any other type.
                    if (frmTerminalGiris.seriNoElterminalineGoremi)
                        evrakSeri = "M" + frmTerminalGiris.terminalNo;
                    else if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "")
                        evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                    else
                    {
                        if (girisCikisTipi == "C")
                        {
                            evrakSeri = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                        }
                        else
                        {
                            evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                        }
                    }
                }
            }
            else
                evrakSeri = sth_evrakno_seri;

            txtEvrakSeri.Text = evrakSeri;


            int evrakSira = 0;
            // An empty sth_evrakno_sira asks the service for the next number of this series,
            // across all depots. A given value must parse as an integer.
            if (sth_evrakno_sira == "")
                evrakSira = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);
            else
                evrakSira = int.Parse(sth_evrakno_sira);

            txtEvrakSira.Text = evrakSira.ToString();
            string[] param = new string[2];
            // The order number may list several numbers separated by ';'. Only the first series
            // and number are used, so "12;15" looks up 12.
            if (gelenEvrakSira.Contains(';'))
            {
                param = ws.SiparisinBagliOlduguIrsaliyeNumarasi(gelenEvrakSeri.Split(';')[0], gelenEvrakSira.Split(';')[0], gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }
            else
            {
                param = ws.SiparisinBagliOlduguIrsaliyeNumarasi(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }

            // A first element of "-1" means no delivery note is linked to this order. Otherwise OK
            // switches the header to the earlier note's series and number, and Cancel keeps the
            // new ones.
            if (param[0] != "-1")
            {
                if (MessageBox.Show("Bu Sipariş Daha Önce İrsaliye yarım bırakılmış.\nIrsaliye Numarası : " + param[1] + " Aynı Evrağa devam etmek ister misiniz?\nOK lemezseniz yeni evrak ile sevk edilecektir.!!!!!", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
                {
                    txtEvrakSeri.Text = param[0];
                    txtEvrakSira.Text = param[1];
                }
            }
            dtEvrakTarihi.Value = DateTime.Today;
            dtpEvraginKayitTarihi.Value = DateTime.Today;

            string carikur = ws.cariDovizCinsi(gelenMusteriKodu);
            // Customer currency codes 0, 1 and 2 are shown as TL, USD and EUR. Any other code
            // selects the first entry. The user cannot change the combo afterwards.
            if (carikur == "0")
            {
                cmbDovizTipi.Text = "TL";
            }
            else if (carikur == "1")
            {
                cmbDovizTipi.Text = "USD";
            }
            else if (carikur == "2")
            {
                cmbDovizTipi.Text = "EUR";
            }
            else
            {
                cmbDovizTipi.SelectedIndex = 0;
            }
            cmbDovizTipi.Enabled = false;

            DepolariYukle();
            // The document lines load before the order lines. This call sees siparisDovizCinsi as
            // it stands, which is "0" on a fresh form, and it may replace the dates and currency
            // set just above.
            EvrakDetayYukle(gelenTip, gelenCins);
            // When a series was passed in, the back, new and forward buttons are hidden so the
            // user stays on that document.
            if (sth_evrakno_seri != "")
            {
                btnFisNoGeri.Visible = false;
                btnYeniFis.Visible = false;
                btnFisNoIleri.Visible = false;
            }
            EvrakDetayYukleSiparis();
            EtiketTipleri();
            Yazicilar();

            EtiketTipleriStok();
            YazicilarStok();

            EvrakDetayYukleAdresyerlesim();
            // A non-empty relocation list means order picking already happened. The screen
            // switches to the "SHA" address.
            if (lvListeUstBilgiAdresYerlesim.Items.Count > 0)
            {
                siparisToplamaYapilmismi = true;
                txtAdresKodu.Text = "SHA";
            }

            // Depo Otomasyon Fifo Depomu Ona göre ilgi yere yönlendirme
            string depodaFifoVarmi = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());
            // An empty depot type means FIFO is off for this depot. Any other text turns it on and
            // is kept as the FIFO type.
            if (depodaFifoVarmi != "")
            {
                fifoVarmi = true;
                fifoTipi = depodaFifoVarmi;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }


            btnYeniFis.Focus();
        }
        /// <summary>
        /// Lists the depots held in Terminal_Depolar.depolistesi. The list needs at least one
        /// entry, because selecting index 0 of an empty combo throws.
        /// </summary>
        private void DepolariYukle()
        {
            cmbHedefDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbHedefDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            if (cmbHedefDepo.SelectedIndex < 0) cmbHedefDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Used by the new-document button so the user can edit currency, date, series and number
        /// again.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDovizTipi.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Disables currency, series and number, but not the date, once a loaded document has rows.
        /// It also raises the SHA flag when the relocation list already has items.
        /// </summary>
        private void EvrakUstBilgiKilitle(DateTime sayimTarihi, int tipi, int cinsi, DateTime BelgeTarihi)
        {
            cmbDovizTipi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
            if (lvListeUstBilgiAdresYerlesim.Items.Count > 0)
            {
                siparisToplamaYapilmismi = true;
                txtAdresKodu.Text = "SHA";
            }
        }
        /// <summary>
        /// Loads the stock movements for the series and number in the header text boxes. Each row
        /// overwrites the currency code, and the dates end up as those of the last row. With no
        /// rows, both date pickers become today.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dt = ds.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();

            DateTime sayimTarihi = DateTime.Today;
            DateTime BelgeTarihi = DateTime.Today;
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;
                sth_har_doviz_cinsi = dr["sth_har_doviz_cinsi"].ToString();
                ListViewItem item = new ListViewItem(dr["sth_RECno"].ToString());
                item.SubItems.Add(dr["sth_stok_kod"].ToString());
                item.SubItems.Add(dr["sto_isim"].ToString());
                sayimTarihi = DateTime.Parse(dr["sth_tarih"].ToString());
                BelgeTarihi = DateTime.Parse(dr["sth_belge_tarih"].ToString());

                EvrakUstBilgiKilitle(sayimTarihi, gelen_sth_tip, gelen_sth_cins, BelgeTarihi);

                item.SubItems.Add(dr["sth_miktar"].ToString());
                item.SubItems.Add(dr["sth_parti_kodu"].ToString());
                item.SubItems.Add(dr["sth_lot_no"].ToString());
                item.SubItems.Add(dr["sth_satirno"].ToString());
                item.SubItems.Add(dr["sth_sip_recid_recno"].ToString());
                item.SubItems.Add(dr["sth_Guid"].ToString());
                lvListeUstBilgiEvrak.Items.Add(item);
            }
            // Both pickers take the movement date. BelgeTarihi is only passed to
            // EvrakUstBilgiKilitle.
            dtEvrakTarihi.Value = sayimTarihi;
            dtpEvraginKayitTarihi.Value = sayimTarihi;

            // Codes map to combo indexes as 0→1, 1→2 and 2→3, with any other code going to 0. For
            // example, an order currency "1" with gelen_sip_cins 3 selects index 2.
            if (sth_har_doviz_cinsi != "-1")
            {
                if (gelen_sip_cins == 3)
                {
                    if (siparisDovizCinsi == "0")
                        cmbDovizTipi.SelectedIndex = 1;
                    else if (siparisDovizCinsi == "1")
                        cmbDovizTipi.SelectedIndex = 2;
                    else if (siparisDovizCinsi == "2")
                        cmbDovizTipi.SelectedIndex = 3;
                    else
                    {
                        cmbDovizTipi.SelectedIndex = 0;
                    }
                }
                else
                {
                    if (sth_har_doviz_cinsi == "0")
                        cmbDovizTipi.SelectedIndex = 1;
                    else if (sth_har_doviz_cinsi == "1")
                        cmbDovizTipi.SelectedIndex = 2;
                    else if (sth_har_doviz_cinsi == "2")
                        cmbDovizTipi.SelectedIndex = 3;
                    else
                    {
                        cmbDovizTipi.SelectedIndex = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Lists order lines not yet shipped. An empty ParcaliSevkiyatKodu selects the plain query,
        /// and any other value selects the partial-shipment query for that code.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet ds = new DataSet();
            if (ParcaliSevkiyatKodu == "")
            {
                ds = ws.SiparisGetirSevkEdilmeyenler(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
            }
            else
            {
                ds = ws.SiparisGetirSevkEdilmeyenlerParcali(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
            }

            DataTable dt = ds.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();

            string depono = "";
            DateTime sayimTarihi = DateTime.Today;
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;
                ListViewItem item = new ListViewItem(dr["sip_RECno"].ToString());
                // The responsibility centre and currency are overwritten on each row, so they hold
                // the values of the last row.
                siparisSorumlulukMerkezi = dr["sip_cari_sormerk"].ToString();
                item.SubItems.Add(dr["sip_stok_kod"].ToString());
                item.SubItems.Add(dr["sto_isim"].ToString());
                depono = dr["sip_depono"].ToString();
                siparisDovizCinsi = dr["sip_doviz_cinsi"].ToString();

                item.SubItems.Add(dr["sip_miktar"].ToString());
                item.SubItems.Add(dr["sip_satirno"].ToString());
                item.SubItems.Add(dr["sip_teslim_miktar"].ToString());
                lvListeUstBilgiKontrol.Items.Add(item);
            }
        }
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
        }
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Steps to the previous number and reloads it. The text must parse as an integer. Going
        /// below zero gives 1, so "0" becomes -1 and then 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                return;
            }
            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);

            evrakSira--;
            if (evrakSira < 0) evrakSira = 1;
            txtEvrakSira.Text = evrakSira.ToString();

            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Asks the service for the next free number of the current series and unlocks the header.
        /// The lists are not reloaded here.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int evrakSira = 0;
            evrakSira = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakUstBilgiKilitAc();
        }
        /// <summary>
        /// Steps to the next number with no upper limit, reloads it, and marks the document as not
        /// new.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                return;
            }
            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira++;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Leaving the number box reloads that document. An empty box takes focus back instead.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
        }

        /// <summary>
        /// A barcode is handled only after a series exists. Otherwise the user is sent to the
        /// header tab, and an empty barcode keeps focus in its box.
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
        /// <summary>
        /// Only a non-empty stock code is looked up. The same loader is used, with the "STOKKODU"
        /// mode.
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
        #endregion
    }
}
