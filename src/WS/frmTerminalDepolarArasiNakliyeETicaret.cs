/*
 * Records transfers of stock from a source depot into a transport depot, with a final destination
 * depot attached, as stock movement lines saved through a web service, and later marks those lines
 * delivered. Tab 0 holds the document header (series, sequence, date and the three depot combos),
 * tab 1 scanning, tab 2 the saved lines, tab 3 stock search and tab 4 address lookups. A scanned
 * or typed code goes through StokBilgileriniYukle, which fills the entry fields and shared state
 * such as the tracking mode. Ekle then validates the line, checks stock levels, saves it with its
 * address and serial records and locks the header. These steps share the depot numbers parsed from
 * the combo texts, the static type and kind values and the static serial list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalDepolarArasiNakliyeETicaret : Form
    {
        /// <summary>
        /// The one web service proxy for every server call on this form; its Url is assigned in the
        /// Load handler from frmTerminalGiris.WebServisUrl.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// The gelen* values are static, so every instance shares them and they keep their values
        /// after the form closes; the Closed handler resets only gelenTip and gelenCins to -1. They
        /// supply the type, kind, document-type and return filters for every document query, save
        /// and lock check here.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// evrakTipi, normalIade and girisCikisTipi are static strings handed on to the
        /// address-placement records, the row delete and the serial entry dialog; nothing in this
        /// form assigns them.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";

        /// <summary>
        /// Detail tracking mode of the current stock, copied from sto_detay_takip. 0 means plain
        /// stock, 3 opens serial entry, and the semicolon scan formats force 2. Ekle and the
        /// address and negative-stock checks branch on it.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Depot numbers parsed from the part before ';' in the source, transport and final combo
        /// texts; Ekle rejects a line when any two of them are equal.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int islemYapilacakNakliyeDepo = 0;
        public int islemSonundeGidecegiDepoNo = 0;
        /// <summary>
        /// Conversion factor of the scanned unit, derived from the barcode's unit pointer;
        /// EvrakBaslangicDegerleri resets it to 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set only when a lookup or a semicolon scan succeeds; Ekle refuses to save while it is
        /// false.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Generated once per form instance in Load and sent with every movement and address
        /// record, so all lines entered in one session carry the same value.
        /// </summary>
        private string MiroliaTakipNoAna = "";
        public string sto_bedenli_takip = "";
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// Row selected in the lines list: SubItems[0] is the record number, SubItems[6] the line
        /// number and SubItems[7] the guid; the row delete uses them.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        public string secilenGuid = "";
        /// <summary>
        /// Selection from the stock search tab (code and detail tracking column), read by
        /// btnDevam_Click and the dynamic depot search button.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        private string secilenBedenKoduTakip = "";

        /// <summary>
        /// Size code, size number and address picked from the search or address lists. They are
        /// copied into the entry fields after the stock lookup runs, so the lookup's own values are
        /// overwritten.
        /// </summary>
        public string secilenBedenKodu = "";
        public string secilenBedenNumarasi = "";
        public string secilenAdesKodu = "";

        public frmTerminalDepolarArasiNakliyeETicaret()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value can be placed inside a quoted SQL literal; for
        /// example O'K becomes O''K, and null is returned as null. Every hand-built SQL string in
        /// this form passes its text values through it.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Leaving tab 0 requires a document sequence, otherwise the selection snaps back to tab 0.
        /// With no transport depot chosen, focus moves to that combo and the tab-specific work is
        /// skipped.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                tabControl1.SelectedIndex = 0;
            else if (cmbNakliyeDepo.SelectedIndex < 0)
                cmbNakliyeDepo.Focus();
            else
            {
                // The scan tab pre-fills both address boxes with the depot numbers themselves as
                // starting values.
                if (tabControl1.SelectedIndex == 1)
                {
                    txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                    txtHedefAdresKodu.Text = islemYapilacakNakliyeDepo.ToString();
                    txtBarkod.Focus();
                }
                // Tab 2 reloads the document lines from the server every time it is shown.
                if (tabControl1.SelectedIndex == 2)
                    EvrakDetayYukle(tip, cins);
                if (tabControl1.SelectedIndex == 3)
                    txtStokKoduArama.Focus();
                // The lock and date check runs after the tab-specific work, so lines can already
                // be loaded before a locked or too old document forces the selection back to tab
                // 0.
                if (tabControl1.SelectedIndex > 0)
                    EvrakKilitKontrolIslemleri();
            }
        }

        /// <summary>
        /// Asks the server whether any stock movement with the current type, kind, return flag,
        /// document type, series and sequence has sth_kilitli set; if so, the user is sent back to
        /// tab 0.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Otherwise the document date is compared with today against the EVRAKGUNSAYISI
                // parameter. A parameter of 0 or below turns the check off. With 7, a day
                // difference of 10 sends the user back to tab 0, while a difference of exactly 7
                // is still allowed.
                int gunFarki = WS.SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                int evrakGunSayisi = int.Parse(WS.SistemIslemleri.degerBosIse(ws.parametreDegerOku(WS.Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));

                if (evrakGunSayisi > 0 && gunFarki > evrakGunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Stops and closes when the service cannot be reached. Otherwise it creates the session
        /// tracking guid, enables the address box only when dynamic depots are on, points the proxy
        /// at the configured URL, fills the depot combos and picks a document series and sequence.
        /// </summary>
        private void frmTerminalDepolarArasiNakliyeETicaret_Load(object sender, EventArgs e)
        {
            if (WS.Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }

            if (MiroliaTakipNoAna == "")
                MiroliaTakipNoAna = Guid.NewGuid().ToString();
            yeniEvrakmi = true;

            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }

            // The proxy URL is assigned here, before the first call this method makes through ws.
            ws.Url = frmTerminalGiris.WebServisUrl;


            tip = gelenTip;
            cins = gelenCins;
            DepolariYukle();
            NakliyeDepolariYukle();
            // Series priority: the terminal-based "DAN" plus terminal number when that login
            // option is set. A non-empty EVRAKSERIONEK replaces it with that prefix plus the user
            // name, so prefix "AB" and user "U1" give "ABU1". With neither, the server returns the
            // last series used for this depot, and if that is empty the "DAN" form is the
            // fallback.
            string evrakSeri = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi)
                evrakSeri = "DAN" + frmTerminalGiris.terminalNo;

            if (frmTerminalGiris.EVRAKSERIONEK != "")
                evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
            else if (evrakSeri == "")
                evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);

            if (evrakSeri == "")
                txtEvrakSeri.Text = "DAN" + frmTerminalGiris.terminalNo;
            else
                txtEvrakSeri.Text = evrakSeri;
            // The next sequence is the last used number for this series plus one, so 41 becomes
            // 42; btnYeniFis_Click, called at the end, sets the sequence and date again.
            int sonIrsaliyeNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = sonIrsaliyeNo.ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            EvrakUstBilgiKilitAc();
            btnYeniFis_Click(sender, e);
        }

        /// <summary>
        /// Re-enables the header controls so series, sequence, date and depots can be changed;
        /// EvrakUstBilgiKilitle disables them again once the document has lines.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbNakliyeDepo.Enabled = true;
            cmbKaynakDepo.Enabled = true;
            cmbSonundaGidecegiDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// In each depot combo, selects the first item whose text contains the given number
        /// followed by ';' (items read as number;name). It then sets the date and disables the
        /// header, so the depots of a document with saved lines cannot be changed. A number with no
        /// matching item leaves that combo's selection unchanged.
        /// </summary>
        private void EvrakUstBilgiKilitle(string kaynakDepo, string nakliyeDepo, string sonundaGidecegiDepo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().Contains(kaynakDepo.ToString() + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }

            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().Contains(nakliyeDepo.ToString() + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }

            for (int i = 0; i < cmbSonundaGidecegiDepo.Items.Count; i++)
            {
                if (cmbSonundaGidecegiDepo.Items[i].ToString().Contains(sonundaGidecegiDepo.ToString() + ";"))
                {
                    cmbSonundaGidecegiDepo.SelectedIndex = i;
                    break;
                }
            }


            dtEvrakTarihi.Value = sayimTarihi;
            cmbNakliyeDepo.Enabled = false;
            cmbKaynakDepo.Enabled = false;
            cmbSonundaGidecegiDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Reloads the lines of the current series and sequence into the list. The source depot
        /// number is re-read from the combo text first; if that text is not numeric, depot 1 is
        /// used.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            string[] tDepo = cmbKaynakDepo.Text.Split(';');
            string depoNo = "1";
            try
            {
                depoNo = tDepo[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dt = ds.Tables[0];
            // Columns are added in the order record number, stock code, name, quantity, parti,
            // lot, line number, guid. The row selection and delivery handlers read SubItems[6] and
            // SubItems[7] by these positions.
            lvListeUstBilgi.Items.Clear();

            string kaynakDepo = "";
            string hedefDepo = "";
            string nakliyeDepo = "";
            DateTime tarih = DateTime.Today;
            if (dt == null)
                return;
            // Deleted rows are skipped. Each row re-locks the header with its own depots and date,
            // so after the loop the header shows the last row's values; an empty result leaves the
            // header as it was.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["sth_RECno"].ToString());
                    li.SubItems.Add(dr["sth_stok_kod"].ToString());
                    li.SubItems.Add(dr["sto_isim"].ToString());
                    hedefDepo = dr["sth_giris_depo_no"].ToString();
                    kaynakDepo = dr["sth_cikis_depo_no"].ToString();
                    nakliyeDepo = dr["sth_nakliyedeposu"].ToString();
                    // DateTime.Parse reads the text form of sth_tarih using the current culture.
                    tarih = DateTime.Parse(dr["sth_tarih"].ToString());
                    EvrakUstBilgiKilitle(kaynakDepo, hedefDepo, nakliyeDepo, tarih, tip, cins);
                    li.SubItems.Add(dr["sth_miktar"].ToString());
                    li.SubItems.Add(dr["sth_parti_kodu"].ToString());
                    li.SubItems.Add(dr["sth_lot_no"].ToString());
                    li.SubItems.Add(dr["sth_satirno"].ToString());
                    li.SubItems.Add(dr["sth_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Fills the source and final depot combos from the static Terminal_Depolar.depolistesi and
        /// preselects the user's default depot in the source combo. A combo with no selection falls
        /// back to its first item.
        /// </summary>
        private void DepolariYukle()
        {
            cmbKaynakDepo.Items.Clear();
            cmbSonundaGidecegiDepo.Items.Clear();
            for (int i = 0; i < WS.Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbKaynakDepo.Items.Add(WS.Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbSonundaGidecegiDepo.Items.Add(WS.Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbSonundaGidecegiDepo.SelectedIndex < 0) cmbSonundaGidecegiDepo.SelectedIndex = 0;
            if (cmbKaynakDepo.SelectedIndex < 0) cmbKaynakDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern for the transport depot combo, using Terminal_NakliyeDepolar and the user's
        /// default depot number.
        /// </summary>
        private void NakliyeDepolariYukle()
        {

            cmbNakliyeDepo.Items.Clear();
            for (int i = 0; i < WS.Terminal_NakliyeDepolar.depolistesi.Count; i++)
            {
                cmbNakliyeDepo.Items.Add(WS.Terminal_NakliyeDepolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbNakliyeDepo.SelectedIndex < 0) cmbNakliyeDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds transport depot items as dep_no;dep_adi from the DEPOLAR table of the service's
        /// depot list; a missing table leaves the combo empty.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbNakliyeDepo.Items.Clear();

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbNakliyeDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                }
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbNakliyeDepo.SelectedIndex < 0) cmbNakliyeDepo.SelectedIndex = 0;
        }
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous sequence, loads its lines and marks the document as not new. A
        /// result below zero becomes 1, so from 0 the value goes to 1 rather than -1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int evrakno = 0;
            evrakno = int.Parse(txtEvrakSira.Text);
            evrakno--;
            if (evrakno < 0)
                evrakno = 1;
            txtEvrakSira.Text = evrakno.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Asks the server for a series only when the box is empty, then sets today's date. It
        /// writes the number SonStokHarEvrakNo returns as the sequence, without adding one, and
        /// unlocks the header.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            string evrakSeri = "";
            if (txtEvrakSeri.Text == "")
            {
                evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                txtEvrakSeri.Text = evrakSeri;
            }
            dtEvrakTarihi.Value = DateTime.Today;
            int sonIrsaliyeNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            txtEvrakSira.Text = sonIrsaliyeNo.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next sequence with no upper bound and loads its lines; a number with no
        /// saved lines shows an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int evrakno = 0;
            evrakno = int.Parse(txtEvrakSira.Text);
            evrakno++;
            txtEvrakSira.Text = evrakno.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }


        /// <summary>
        /// An empty sequence keeps focus in the box; any other value reloads the lines for it.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                txtEvrakSira.Focus();
            else
                EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter with text looks the barcode up; with no text, focus stays in the box.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                else
                    txtBarkod.Focus();
            }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                else
                    txtStokKodu.Focus();
            }
        }

        // Stok kodu veya Barkodu görevsayfasında textboxa girildiğinde bilgilerini otomatik getirir
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // The connection is tested first; without it, nothing on screen changes.
            if (WS.Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }


            string okunan = StokKoduYadaBarkodu;
            bool standartMi = false;
            double miktar = 0;
            // Scans containing ';' are field-separated labels. Only the 4- and 5-field forms are
            // handled here; other field counts fall through and are looked up as one whole string.
            if (okunan.Contains(";"))
            {
                // Four fields: stock;parti;lot;quantity. Parti is upper-cased and lot must parse
                // as an integer. When no parti/lot card exists for the stock, one is created along
                // with a barcode record holding the whole scanned text. This path sets tracking
                // mode 2 and factor 1, then returns without the normal lookup.
                if (okunan.Split(';').Length == 4)
                {// stok kodu;parti;lot;miktar
                    string[] okunanlar = okunan.Split(';');
                    string okunanStokkodu = okunanlar[0];
                    txtStokAdi.Text = ws.stokAdiNe(okunanStokkodu);

                    string parti = okunanlar[1].ToUpper();
                    string lot = okunanlar[2];
                    string okunanmik = okunanlar[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = okunanStokkodu;
                    txtMiktar.Text = okunanmik;
                    cevrim = 1;
                    sto_detay_takip = 2;

                    if (!ws.partiLotKartiVarmiStokKoduKontrol(okunanStokkodu, parti, int.Parse(lot)))
                    {
                        ws.partiLotKaydet(okunanStokkodu, parti, int.Parse(lot));
                        ws.barkodKaydet(okunan, okunanStokkodu, parti, lot);
                    }
                    btnEkle.Focus();
                    return;
                }

                // Five fields: stock;parti;lot;expiry;quantity. Fields are copied the same way,
                // but no card or barcode record is created here.
                if (okunan.Split(';').Length == 5)
                {// stok kodu;parti;lot;skt;miktar
                    string[] okunanlar = okunan.Split(';');
                    string okunanStokkodu = okunanlar[0];
                    txtStokAdi.Text = ws.stokAdiNe(okunanStokkodu);
                    string parti = okunanlar[1].ToUpper();
                    string lot = okunanlar[2];
                    string skt = okunanlar[3];
                    string okunanmik = okunanlar[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = okunanStokkodu;
                    txtMiktar.Text = okunanmik;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }

            }

            // Normal lookup. stokBulundumu is cleared first, so a failed lookup leaves Ekle
            // blocked.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool terazidenGelenMi = false;
                double terazidenGelenMiktar = 0;
                string terazidenGelenStokKodu = "";
                // Scale barcodes: with the scale option on, a 13-character code starting 20 to 29
                // is split into a 7-character stock code and a 5-digit weight in thousandths. For
                // 2001234015005 this gives stock 2001234 and 01500/1000 = 1.5, which goes into the
                // quantity box. The lookup then runs as a barcode search on the 7-character code.
                if (StokKoduYadaBarkodu.Length >= 2 &&
                        (StokKoduYadaBarkodu.Substring(0, 2) == "20" ||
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
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        terazidenGelenMi = true;
                        terazidenGelenStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        terazidenGelenMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtMiktar.Text = string.Format("{0:###.###}", terazidenGelenMiktar);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = terazidenGelenStokKodu;
                    }
                }

                // Barcode lookups are filtered by the source depot and read BARKOD_TANIMLARI;
                // stock code lookups read STOKLAR. Only the first returned row is used.
                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                else
                    ds = ws.StokGetir(StokKoduYadaBarkodu);

                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                else
                    dt = ds.Tables["STOKLAR"];

                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = Color.LightGreen;
                    else
                        txtStokKodu.BackColor = Color.LightGreen;

                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_isim"].ToString();
                        // The barcode's unit pointer picks the unit name and factor. Unit 1 uses
                        // its own factor, and units 2 to 4 multiply unit 1's factor by their own,
                        // so factors 1 and 12 give 12. Unknown pointers fall back to unit 1, and a
                        // factor printed as "0" is replaced by 1.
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
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text);
                        // sto_detay_takip decides the next step: 0 goes on to the quantity box, 3
                        // runs serial entry and saves at once, and any other value is rejected
                        // with a message.
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            // Shows today's quantity in the source depot. For size-tracked stock
                            // ("1" or "TRUE" after upper-casing), the size code, model text, size
                            // number and size name are filled from the row and the service and
                            // those boxes are locked. Other stock clears them and sets size number
                            // 0.
                            double depoda = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = depoda.ToString();
                            sto_bedenli_takip = dr["sto_bedenli_takip"].ToString().ToUpper();
                            if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                            {
                                txtBedenKodu.Text = dr["sto_beden_kodu"].ToString();
                                txtModelKodu.Text = ws.BedenKirilimAciklama(dr["sto_beden_kodu"].ToString(), dr["bar_bedenpntr"].ToString());
                                txtBedenNumarasi.Text = dr["bar_bedenpntr"].ToString();
                                txtBedenAdi.Text = ws.BedenAdiNe(dr["sto_beden_kodu"].ToString());
                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;
                            }
                            else
                            {
                                txtBedenKodu.Text = "";
                                txtModelKodu.Text = "";
                                txtBedenNumarasi.Text = "0";
                                txtBedenAdi.Text = "";
                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;
                                txtBedenAdi.Enabled = false;
                            }
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (dr["sto_detay_takip"].ToString() == "3")
                        {
                            txtBedenKodu.Text = "";
                            txtModelKodu.Text = "";
                            txtBedenKodu.Enabled = false;
                            txtModelKodu.Enabled = false;
                            // Serial-tracked stock: the serial entry dialog reads its input from
                            // the static fields set just before it opens. The scanned count
                            // becomes the quantity, and Ekle runs straight away without waiting
                            // for the user.
                            WS.frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                            WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            WS.frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999.0;
                            WS.frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                            WS.frmTerminalSeriTopluGirisi frmTerminalSeriTopluGirisi1 = new WS.frmTerminalSeriTopluGirisi();
                            frmTerminalSeriTopluGirisi1.ShowDialog();
                            txtMiktar.Text = WS.Terminal_SeriListesi.okutulanMiktar.ToString();
                            this.Ekle();
                        }
                        else
                        {
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // Not found: the entry fields are reset, and the box that was used turns red
                    // with its text selected for a new scan.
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
        /// Clears the entry fields and resets the factor and tracking mode, with model code, size
        /// number and quantity set to "0". Source and target addresses are kept while
        /// chkRafSabitKalsin is checked, so several items can be moved between the same two
        /// addresses.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenKodu.Text = "";
            txtModelKodu.Text = "0";
            txtBedenNumarasi.Text = "0";
            if (!chkRafSabitKalsin.Checked)
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the quantity box saves the line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates and saves one line. Checks run in order: connection, source against transport
        /// depot, series, sequence, stock found, stock code, addresses, combo selections, the three
        /// depot pairs, then quantity. Each failure marks a field or shows a message and returns
        /// without saving.
        /// </summary>
        private void Ekle()
        {

            if (WS.Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // This first comparison sends the user to tab 0 to pick another transport depot; the
            // same pair is checked again later with a plain message.
            if (islemYapilanDepoNo == islemYapilacakNakliyeDepo)
            {
                MessageBox.Show("İki Depo Aynı Görünüyor.");
                tabControl1.SelectedIndex = 0;
                cmbNakliyeDepo.Focus();
                return;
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
            if (stokBulundumu == false)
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

            // With dynamic depots on, non-serial lines need a source address that exists in the
            // source depot and a target address that exists in the transport depot. Serial lines
            // take their source addresses from each scanned serial instead.
            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != 3)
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
                txtAdresKodu.BackColor = Color.LightGreen;
                if (txtHedefAdresKodu.Text == "")
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakNakliyeDepo.ToString()) == false)
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                txtAdresKodu.BackColor = Color.LightGreen;
            }

            if (cmbNakliyeDepo.SelectedIndex < 0)
            {
                cmbNakliyeDepo.Focus();
                return;
            }

            if (cmbKaynakDepo.SelectedIndex < 0)
            {
                cmbKaynakDepo.Focus();
                return;
            }

            if (cmbSonundaGidecegiDepo.SelectedIndex < 0)
            {
                cmbSonundaGidecegiDepo.Focus();
                return;
            }

            // Source, final and transport depots must be three different numbers.
            if (islemYapilanDepoNo == islemSonundeGidecegiDepoNo)
            {
                MessageBox.Show("Kaynak ve Hedef Depo Aynı Olamaz");
                return;
            }

            if (islemYapilanDepoNo == islemYapilacakNakliyeDepo)
            {
                MessageBox.Show("Kaynak ve Nakliye Depo Aynı Olamaz");
                return;
            }

            if (islemSonundeGidecegiDepoNo == islemYapilacakNakliyeDepo)
            {
                MessageBox.Show("Hedef Depo ve Nakliye Depo Aynı Olamaz");
                return;
            }

            // Quantity must be non-empty and lie in (0, 99 999 999]: 0.5 passes, while 0 and 100
            // 000 000 do not. double.Parse here uses the current culture.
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
            if (double.Parse(txtMiktar.Text) > 99999999.0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            txtMiktar.BackColor = Color.LightGreen;

            // Serial lines loop until the shared serial list reports a non-zero scanned quantity.
            // The dialog opens only when the list is empty; otherwise the user is asked whether to
            // give up, and Yes resets the entry fields and leaves without saving.
            if (sto_detay_takip == 3)
            {
                while (true)
                {
                    if (WS.Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        WS.frmTerminalSeriTopluGirisi frmTerminalSeriTopluGirisi1 = new WS.frmTerminalSeriTopluGirisi();
                        frmTerminalSeriTopluGirisi1.ShowDialog();
                    }

                    if (WS.Terminal_SeriListesi.okutulanMiktar != 0)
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

            // Parti, serial and lot are sent as empty or 0 for every line; the barcode text and
            // source address come from the scan tab.
            string stokKodu = "";
            string partiKodu = "";
            string seriNumarasi = "";
            string kaynakBarkod = "";
            string adresKodu = "";
            int lotNo = 0;
            int evrakSira = 0;
            double Miktar = 0;
            stokKodu = txtStokKodu.Text;
            partiKodu = "";
            seriNumarasi = "";
            kaynakBarkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            // Dots are turned into commas before parsing, so "2.5" is read as "2,5", which is 2.5
            // under a culture whose decimal separator is a comma.
            Miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
            lotNo = 0;
            string hedefAdresKodu = txtHedefAdresKodu.Text;

            // The negative-stock check applies only when the NEGATIFIZINDEPO parameter, read with
            // this depot number, comes back empty. The quantity may not exceed the source depot
            // stock at the document date: 5 in stock and 6 requested stops the save. For plain
            // stock in dynamic depots, it also may not exceed the quantity at the source address,
            // read per size number when a size code is set.
            if (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                if (Miktar > depodakiMiktar)
                {
                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo + " Depoda\nStoğu Negatife düşüremezsiniz!");
                    return;
                }
                if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip == 0)
                {
                    double adrestekiMiktar = 0;
                    if (txtBedenKodu.Text != "")
                        adrestekiMiktar = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text, txtBedenKodu.Text, txtBedenNumarasi.Text, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                    else
                        adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                    if (Miktar > adrestekiMiktar)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }

            // The line number comes from the server for this series and sequence. The unit price
            // is the last purchase price for the stock in the source depot, and the amount is
            // quantity times price, so 3 × 12.5 = 37.5. Discounts and tax are zero and the
            // currency is TL.
            evrakSira = int.Parse(txtEvrakSira.Text);
            string belgeNo = txtEvrakSeri.Text + txtEvrakSira.Text;
            int sth_satirno = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, tip, cins, gelenEvrakTip, gelenNormalIade);
            string plasiyerKodu = "";
            string cariKodu = "";
            double tlFiyat = ws.fn_SonAlisFiyati(stokKodu, islemYapilanDepoNo.ToString());
            double tlTutar_ = (Miktar) * tlFiyat;
            double iskonto1 = 0;
            double iskonto2 = 0;
            double iskonto3 = 0;
            double iskonto4 = 0;
            double iskonto5 = 0;
            double iskonto6 = 0;
            double vergiOrani = 0;
            double vergiTutari = 0;
            string aciklama = "";
            string aciklama2 = "";
            string dovizKodu = "TL";
            string sorumlulukMerkezi = islemYapilanDepoNo.ToString();
            int adresNo = 1;
            string siparisGuid = "0";
            string ssipGuid = "0";
            // One new guid per line; it identifies the movement and is reused for both address
            // records of a non-serial line.
            string hareketGuid = Guid.NewGuid().ToString();

            // Saves the movement with its source, transport and final depots. In the returned
            // array, [0] is passed on to the address, serial and size records, and [1] equal to
            // "-1" means the document line was not saved.
            string[] donenSiparisStok = ws.StokHarKaydetIrsaliyeVeDATNakliyeV2(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value,
                                                                            belgeNo, sth_satirno, dtEvrakTarihi.Value, plasiyerKodu, cariKodu, stokKodu,
                                                                            tlFiyat, Miktar, 1, tlTutar_, iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, vergiOrani, vergiTutari,
                                                                            aciklama, aciklama2, islemYapilacakNakliyeDepo, islemYapilanDepoNo, dovizKodu, 0, sorumlulukMerkezi, adresNo, siparisGuid, ssipGuid, partiKodu,
                                                                            lotNo, gelenDisTicaretTuru, seriNumarasi, MiroliaTakipNoAna, hareketGuid, tip, cins, gelenEvrakTip, gelenNormalIade, 16, islemSonundeGidecegiDepoNo, 0, txtBedenKodu.Text, txtBedenNumarasi.Text, Miktar, evrakTipi);
            // Address records are written only when adresYerlesimKaydet is on and the movement was
            // saved. A non-serial line gets an outgoing "C" record at the source depot and
            // address, and only if that succeeds, an incoming "G" record at the transport depot
            // and target address. Serial lines skip the first call through the short-circuit and
            // are handled per serial below.
            if (frmTerminalGiris.adresYerlesimKaydet)
            {
                if (donenSiparisStok[1] != "-1")
                {
                    string terminalNo = "";
                    string kullanan = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    kullanan = frmTerminalGiris.kullaniciAdi;

                    #region ADRES YERLESİM Kayıt
                    if (sto_detay_takip == 3 || ws.AdresYerlesimKaydetEticaret(terminalNo, kullanan, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNumarasi, Miktar, donenSiparisStok[1], donenSiparisStok[0], adresKodu, kaynakBarkod, MiroliaTakipNoAna, hareketGuid, evrakTipi, "C", normalIade, 1, 0, txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text))
                    {
                        if (sto_detay_takip != 3)
                        {
                            if (!ws.AdresYerlesimKaydetEticaret(terminalNo, kullanan, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilacakNakliyeDepo, stokKodu, partiKodu, lotNo, seriNumarasi, Miktar, donenSiparisStok[1], donenSiparisStok[0], hedefAdresKodu, kaynakBarkod, MiroliaTakipNoAna, hareketGuid, evrakTipi, "G", normalIade, 1, 0, txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text))
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else if (sto_detay_takip == 3)
                        {
                            // An empty serial list ends the method here, before the size update
                            // and the field reset.
                            if (WS.Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            {
                                return;
                            }
                            // For each serial, a serial movement is linked to [0]. Then a
                            // quantity-1 "G" record is written at the transport depot and target
                            // address, and a "C" record at the source depot and the address
                            // scanned with that serial, both under one new guid. Failures only
                            // show a message and the loop goes on.
                            for (int i = 0; i < WS.Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                string seriNo = WS.Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                string guid = System.Guid.NewGuid().ToString().ToUpper();
                                if (!ws.SeriHareketAktarKaydet(stokKodu, seriNo, donenSiparisStok[0].ToString(), "0"))
                                {
                                    MessageBox.Show(seriNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                if (!ws.AdresYerlesimKaydet(terminalNo, kullanan, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilacakNakliyeDepo, stokKodu, partiKodu, lotNo, seriNo, 1, donenSiparisStok[1], donenSiparisStok[0], hedefAdresKodu, kaynakBarkod, MiroliaTakipNoAna, guid, evrakTipi, "G", normalIade, 1, 0, uniqueEtiketBarkodu))
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                if (!ws.AdresYerlesimKaydet(terminalNo, kullanan, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo, 1, donenSiparisStok[1], donenSiparisStok[0], WS.Terminal_SeriListesi.okutulanSeriler[i].adresKodu, kaynakBarkod, MiroliaTakipNoAna, guid, evrakTipi, "C", normalIade, 1, 0, uniqueEtiketBarkodu))
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }


                            }
                            // Resets the shared stock code and scanned quantity and empties the
                            // static serial list, so the next serial item starts its dialog fresh.
                            for (int i = 0; i < WS.Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                WS.Terminal_SeriListesi.stokKodu = "";
                                WS.Terminal_SeriListesi.okutulanMiktar = 0;
                                WS.Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }
                            WS.Terminal_SeriListesi.okutulanSeriler.Clear();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    #endregion
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else if (donenSiparisStok[1] == "-1")
            {
                MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            // For size-tracked lines that were saved, the size movement quantity is updated using
            // the returned [0] value and the size number.
            if (txtBedenKodu.Text != "" && donenSiparisStok[1] != "-1")
            {
                ws.BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye(donenSiparisStok[0], txtEvrakSeri.Text, evrakSira.ToString(), stokKodu, txtBedenNumarasi.Text, evrakTipi);
            }
            // After any save attempt that reaches this point, the entry fields are cleared and the
            // header is locked to the current depots and date, so later lines stay in the same
            // document. Focus then returns to the barcode box.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakNakliyeDepo.ToString(), islemSonundeGidecegiDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtBarkod.Focus();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Parses the number before ';' in the transport depot combo text into
        /// islemYapilacakNakliyeDepo, so "5;name" gives 5; text without ';' leaves the previous
        /// value.
        /// </summary>
        private void cmbHedefDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] tDepo = cmbNakliyeDepo.Text.Split(';');
            if (tDepo.Length > 1)
            {
                string depoNo = tDepo[0];
                islemYapilacakNakliyeDepo = int.Parse(depoNo);
            }
        }

        /// <summary>
        /// Enter in the source address box moves to the target address box, where Enter saves the
        /// line.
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
        /// For serial-tracked stock, Enter jumps to the quantity box.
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
        /// Takes the first selected line and shows the delete controls when its record number is
        /// not "0". A click that selects nothing keeps the previous selection.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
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
        /// After confirmation, deletes the movement row by guid, then its size movements by the
        /// same guid without checking the result. It then deletes the address placement rows
        /// matched by series, sequence, document type and line number; that delete runs only if the
        /// movement delete succeeded.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir." + "\n" + "Seçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'"))
                {
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM BEDEN_HAREKETLERI WHERE BdnHar_Har_uid='" + SqlMetni(secilenGuid) + "'");
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetni(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND SIRANO='" + SqlMetni(secilenSatirNo) + "'"))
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
            // Whatever the answer, the selection is cleared, the delete controls are hidden, the
            // lines are reloaded and the scan tab is shown.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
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
        /// At least one of code or name is required. Results list code, name and detail tracking
        /// mode; the size list is cleared and the input panel is turned off.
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
            lvBedenListesi.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["sto_kod"].ToString());
                    li.SubItems.Add(dr["sto_isim"].ToString());
                    li.SubItems.Add(dr["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(li);
                }
            }
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Picks the first selected stock. Modes 1 and 2 load the size list to choose from; modes 0
        /// and 3 can continue at once, so the continue button is shown.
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
                    if (lvListeStokArama.Items[i].SubItems.Count > 3)
                        secilenBedenKoduTakip = lvListeStokArama.Items[i].SubItems[3].Text;
                    lvBedenListesi.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        StokBedenListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Calls PartiLotListesi on the service for the source depot and reads size definitions
        /// from the STOKBEDENTANIMLARI table of the result, with code in the first column and name
        /// in the second.
        /// </summary>
        private void StokBedenListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["STOKBEDENTANIMLARI"];
            lvBedenListesi.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["bdn_kodu"].ToString());
                    li.SubItems.Add(dr["bdn_ismi"].ToString());
                    lvBedenListesi.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Fills the same list from the PARTILOT table with parti code, lot and the expiry date
        /// formatted dd-MM-yyyy.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["PARTILOT"];
            lvBedenListesi.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["pl_partikodu"].ToString());
                    li.SubItems.Add(dr["pl_lotno"].ToString());
                    li.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                    lvBedenListesi.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Stores the first selected row's first and second columns as size code and size number,
        /// and offers continue when either is set. With nothing selected, the earlier values stay.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvBedenListesi.Items.Count; i++)
            {
                if (lvBedenListesi.Items[i].Selected)
                {
                    secilenBedenKodu = lvBedenListesi.Items[i].SubItems[0].Text;
                    secilenBedenNumarasi = lvBedenListesi.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (secilenBedenKodu != "" || secilenBedenNumarasi != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Continues from search: resets the entry fields, runs the stock code lookup as if Enter
        /// were pressed, then writes the chosen size over what the lookup set and switches to the
        /// scan tab. Serial stock is saved inside the lookup itself. The selection is cleared
        /// afterwards whether or not a stock was chosen.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                txtBedenKodu.Text = secilenBedenKodu;
                txtBedenNumarasi.Text = secilenBedenNumarasi;
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            secilenStokKodu = "";
            secilenBedenKodu = "";
            secilenBedenNumarasi = "";
        }

        /// <summary>
        /// Enter with a series moves focus to the sequence box.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                    txtEvrakSeri.Focus();
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// Enter with a sequence calls btnYeniFis_Click, which replaces the typed sequence with the
        /// number from SonStokHarEvrakNo.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                    txtEvrakSira.Focus();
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
        /// Turns the input panel on when these boxes get focus.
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
        /// Only the type and kind statics are reset; the other static values remain for the next
        /// opening.
        /// </summary>
        private void frmTerminalDepolarArasiNakliyeETicaret_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// Leaving a filled series box fetches a sequence from SonIrsaliyeEvrakNo, then simulates
        /// Enter on the sequence box, which in turn runs btnYeniFis_Click.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
                txtEvrakSeri.Focus();
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Opens the label print form only for users whose label print or supervisor right is 1.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (WS.Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || WS.Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                WS.frmTerminalEtiketBasim frmTerminalEtiketBasim1 = new WS.frmTerminalEtiketBasim();
                frmTerminalEtiketBasim1.ShowDialog();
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
        /// Parses the new source depot, then fetches a series for it from the server, falling back
        /// to "DAN" plus the terminal number when the server has none. The sequence is set to the
        /// last number plus one and the date to today, the header is unlocked and btnYeniFis_Click
        /// runs.
        /// </summary>
        private void cmbKaynakDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] tDepo = cmbKaynakDepo.Text.Split(';');
            if (tDepo.Length > 1)
            {
                string depoNo = tDepo[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            string evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            if (evrakSeri == "")
                evrakSeri = "DAN" + frmTerminalGiris.terminalNo;
            else
                txtEvrakSeri.Text = evrakSeri;
            txtEvrakSeri.Text = evrakSeri;
            int sonIrsaliyeNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = sonIrsaliyeNo.ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            EvrakUstBilgiKilitAc();
            btnYeniFis_Click(sender, e);

        }

        /// <summary>
        /// Needs a found stock. With dynamic depots on, the stock code is copied to tab 4, its
        /// addresses in the source depot are listed and tab 4 is shown. The button is hidden while
        /// this runs and shown again afterwards.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            btnDinamikDepo.Visible = false;
            if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu)
            {
                btnDinamikDepo.Visible = true;

                txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                txtDinamikDepoAdresKodu.Text = "";
                txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                tabControl1.SelectedIndex = 4;
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
            btnDinamikDepo.Visible = true;
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Toggles the input panel on and off.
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
        /// Enter with a stock code lists the addresses in the source depot that hold it and moves
        /// focus to the source address box; an empty box keeps focus.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                    txtDinamikDepoStokKodu.Focus();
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
        /// Enter with an address lists what is stored there, but only if the address exists in the
        /// source depot; otherwise the text is selected for another try.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                    txtDinamikDepoAdresKodu.Focus();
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

        /// <summary>
        /// Both address lists share one layout (address, quantity, size code, size number), which
        /// lvListeAdres_SelectedIndexChanged_1 reads by position.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();
            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["ADRESKODU"].ToString());
                    li.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    li.SubItems.Add(dr["BEDENKODU"].ToString());
                    li.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    lvListeAdres.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Same table layout, queried by stock code instead of address.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();
            ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["ADRESKODU"].ToString());
                    li.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    li.SubItems.Add(dr["BEDENKODU"].ToString());
                    li.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    lvListeAdres.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Runs the stock lookup for the tab-4 stock code, then sets size and source address from
        /// the chosen address row and moves to the quantity box on the scan tab.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtBedenKodu.Text = secilenBedenKodu;
            txtBedenNumarasi.Text = secilenBedenNumarasi;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        /// <summary>
        /// Opens the address view for the stock chosen on the search tab.
        /// </summary>
        private void btnDinamikDepodaGosterArama_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterArama.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));

            tabControl1.SelectedIndex = 4;
            btnDinamikDepodaGosterArama.Visible = true;
        }

        /// <summary>
        /// Clears the chosen address first, then takes the first selected row. The continue button
        /// is shown even when nothing is selected; in that case the address stays empty and the
        /// size values keep their earlier ones.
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
                    secilenBedenKodu = lvListeAdres.Items[i].SubItems[2].Text;
                    secilenBedenNumarasi = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    break;
                }
            }
            btnSecVeDevamEtAdres.Visible = true;
        }

        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Same parsing as the other combos, stored in islemSonundeGidecegiDepoNo.
        /// </summary>
        private void cmbSonundaGidecegiDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] tDepo = cmbSonundaGidecegiDepo.Text.Split(';');
            if (tDepo.Length > 1)
            {
                string depoNo = tDepo[0];
                islemSonundeGidecegiDepoNo = int.Parse(depoNo);
            }
        }

        /// <summary>
        /// Shows tab 2, where the tab change handler loads the document lines.
        /// </summary>
        private void btnTeslimAlindiYap_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 2;
        }

        /// <summary>
        /// Marks the listed transport document as delivered. Each line is updated by guid: the
        /// entry depot becomes the final depot, the transport depot is stored, sth_nakliyedurumu is
        /// set to 1 and the user is recorded. The success message appears after the loop whatever
        /// each update returned.
        /// </summary>
        private void btnNakliyeEvraginiTeslimAlindiYap_Click(object sender, EventArgs e)
        {
            if (lvListeUstBilgi.Items.Count == 0)
            {
                MessageBox.Show("Nakliye Evrağı boşken teslim alınamaz.");
                return;
            }
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                string guid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                bool d = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=" + islemSonundeGidecegiDepoNo + ",sth_nakliyedeposu=" + islemYapilacakNakliyeDepo + ",sth_nakliyedurumu=1,sth_lastup_user='" + SqlMetni(frmTerminalGiris.kullaniciAdi) + "'  WHERE sth_Guid=N'" + SqlMetni(guid.ToUpper()) + "'");
                // Pauses 100 ms between updates, so 20 lines take at least two seconds.
                Thread.Sleep(100);
            }
            MessageBox.Show("Evrak Teslim Edildi olarak Kaydedilmistir.");
        }
    }
}
