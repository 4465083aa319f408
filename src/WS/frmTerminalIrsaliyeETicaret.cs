/*
 * Runs the waybill entry screen of a handheld terminal, where every read and write goes through
 * the web service proxy `ws`. Load checks the connection, picks the default warehouse, works out
 * the document series and next number, then lists any existing lines. On the İşlem tab a scanned
 * barcode or a typed stock code fills the name, price, unit, conversion and size fields; `Ekle`
 * then validates the input and saves a stock movement, optionally followed by address placement or
 * per-serial records. The Liste tab reloads lines and deletes or re-quantifies a selected line
 * with direct SQL; the search tabs feed a chosen stock or customer back into the entry fields.
 * Handlers share state through fields such as `stokBulundumu`, `islemYapilanDepoNo` and the
 * `secilen*` strings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Norvelia_SistemIslemleri;
using WS.WSOtomasyon;
namespace WS
{
    public partial class frmTerminalIrsaliyeETicaret : Form
    {
        #region Değişken Bildirimleri
 
        /// <summary>
        /// Static values used as the type, kind, document-type and normal/return keys in the
        /// service calls and SQL filters below. They start at -1 and are shared by every instance
        /// of the form. The Closed handler resets only `gelenTip` and `gelenCins`, so
        /// `gelenEvrakTip` and `gelenNormalIade` keep their last values between openings.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;

        /// <summary>
        /// Proxy for every server call on this form. Its Url is set from
        /// `frmTerminalGiris.WebServisUrl` in Load, before the first call through `ws` is made.
        /// </summary>
        private readonly WebService ws = new WebService();

        /// <summary>
        /// Set to 1 by `EvrakDetayYukle` when any loaded line has `sth_kilitli` true; the lock
        /// check that actually bounces the user is the separate server query in
        /// `EvrakKilitKontrolIslemleri`.
        /// </summary>
        public int evrakKilitlimi = 0;

        /// <summary>
        /// Detail-tracking mode of the stock last loaded. 0 takes the plain path with size fields,
        /// 3 opens the serial entry form, and any other value only shows a message.
        /// `EvrakBaslangicDegerleri` sets it back to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Warehouse number parsed from the text before ';' in `cmbDepo`.
        /// `cmbDepo_SelectedIndexChanged` and `EvrakDetayYukle` both set it; the latter falls back
        /// to 1 when the text does not parse. Price, stock, address and printer lookups and the
        /// saved movement all use it.
        /// </summary>
        public int islemYapilanDepoNo = 0;

        /// <summary>
        /// Unit conversion factor of the current stock's barcode unit, derived in
        /// `StokBilgileriniYukle` and reset to 1 by `EvrakBaslangicDegerleri`.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Gate for `Ekle` and the dynamic-warehouse button. It is cleared at the start of every
        /// lookup and set only when a stock row is found.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set true on load and false after moving with the &lt; and &gt; buttons.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Copies of `gelenTip` and `gelenCins` taken in Load. They are passed to the line list
        /// query and to the saved movement.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// GUID string created once per form instance in Load. Every movement and placement record
        /// saved from this instance carries it.
        /// </summary>
        string MiroliaTakipNoAna = "";

        /// <summary>
        /// Upper-cased size-tracking flag of the current stock; the text "1" or "TRUE" switches on
        /// the size fields.
        /// </summary>
        public string sto_bedenli_takip = "";
        /// <summary>
        /// Values of the line picked on the Liste tab, read from list columns 0, 3, 6 and 7. "0" or
        /// "" mean no selection; delete and quantity change reset them afterwards.
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string secilenMiktar = "0";
        public string secilenGuid = "";
        /// <summary>
        /// Stock picked on the Arama tab and its tracking mode and size code, filled by
        /// `lvListeStokArama_SelectedIndexChanged` and consumed by `btnDevam_Click`.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        string secilenBedenKoduTakip = "";
        /// <summary>
        /// Size code and second column of the size row picked in `lvBedenListesi`, copied into the
        /// size fields by `btnDevam_Click`.
        /// </summary>
        public string secilenBedenKodu = "";
        public string secilenBedenNo = "";
        /// <summary>
        /// Customer code picked on the Cari tab or resolved in `txtMusteriKodu_KeyDown`;
        /// `btnCariSecDevamEt_Click_1` copies it into the header.
        /// </summary>
        string secilenMusteriKodu = "";
        string secilenAdresNo = "0";

        /// <summary>
        /// Static document settings. `evrakTipi` filters the address placement rows. `normalIade`
        /// equal to "IADE` together with `gelenTip` 0 turns on the prior-sale check.
        /// `girisCikisTipi` "G" selects purchase price and the goods-receipt stop flag; "C" selects
        /// the sales stop flag and the negative-stock checks.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";

        /// <summary>
        /// VAT field of the last loaded stock, turned into a percentage by `ws.kdvOraniOku` at save
        /// time; `gelenDisTicaretTuru` is passed unchanged to `StokHarKaydet`.
        /// </summary>
        public static string stokKdvOrani = "0";
        public static int gelenDisTicaretTuru = -1;

        #endregion

        #region Form Methodları

        /// <summary>
        /// Only builds the controls; all data loading waits for the Load event.
        /// </summary>
        public frmTerminalIrsaliyeETicaret()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in the SQL text built
        /// below, for example a'b becomes a''b; null gives "".
        /// </summary>
        static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Blocks leaving the Fiş tab until a document number exists. Forcing index 0 does nothing
        /// further here, because the branches below only act on higher indexes.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
            }
            else if (cmbDepo.SelectedIndex < 0)
            {
                // With no warehouse chosen only the focus moves; the tab the user picked stays
                // selected.
                cmbDepo.Focus();
            }
            else
            {
                if (tabControl1.SelectedIndex == 1)//işlem sekmesine geçildiyse
                {
                    txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)//liste sekmesine geçildiyse
                {
                    // The list tab always refetches the lines from the server, so lines added or
                    // deleted elsewhere show up on each visit.
                    EvrakDetayYukle(tip, cins); //satır listesini güncelliyoruz
                }
                if (tabControl1.SelectedIndex == 3)//Stok Arama sekmesine geçildiyse
                {
                    txtStokKoduArama.Focus();
                }
                if (tabControl1.SelectedIndex > 0) //Herhangi bir sekmeye geçildiyse
                {
                    // Runs after the tab-specific steps, so the list has already been reloaded
                    // when a locked or out-of-range document sends the user back to tab 0.
                    EvrakKilitKontrolIslemleri();
                }
            } //if (txtEvrakSira.Text == "")
        } //tabControl1_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Two checks in sequence: first the server lock flag for the current series and number,
        /// then the allowed age of the document date. Either failure returns to tab 0.
        /// </summary>
        void EvrakKilitKontrolIslemleri()
        {
            // Asks whether rows matching type, kind, normal/return, document type, series and
            // number have `sth_kilitli` set; series and number are quoted through `SqlMetni`.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI",
                                                           MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                           MessageBoxDefaultButton.Button1);
                // Returning to tab 0 keeps the user away from the entry and list tabs while the
                // document is locked.
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                //Evrakın İşlem Gün Sayısına Dokunuyoruz
                int gunSayisi = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);

                // Reads the EVRAKGUNSAYISI parameter; an empty value becomes "0" and any
                // non-numeric text makes `int.Parse` throw. A limit of 0 or less turns the check
                // off. Example: limit 7 and a day difference of 10 between today and the document
                // date gives 10 > 7, so the user is sent back.
                int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(),"-1"), "0"));

                if (evrakGunSayisi > 0 && gunSayisi > evrakGunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : "+evrakGunSayisi.ToString()+" günden geriye olamaz. !!!!", "UYARI",
                                                           MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                           MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Load order matters: the connection test comes first, then the service Url, then
        /// warehouses, because selecting a warehouse fires `cmbDepo_SelectedIndexChanged`, which
        /// sets `islemYapilanDepoNo` and calls the service for printers. The series and number
        /// lookups that follow depend on that warehouse number.
        /// </summary>
        private void frmTerminalIrsaliyeETicaret_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                // Closing here skips the rest of the setup, so no service call runs without a
                // connection.
                Close();
            }
            else
            {
                // Kept if already set, so one form instance uses a single tracking GUID for its
                // whole life.
                if (MiroliaTakipNoAna == "")
                    MiroliaTakipNoAna = Guid.NewGuid().ToString();

                // The label printing button is enabled only for users with label permission or
                // supervisor rights; the click handler checks the same flags again.
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 ||
                    Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    btnEtiketBasimEvragi.Enabled = true;
                }
                else
                {
                    btnEtiketBasimEvragi.Enabled = false;
                }

                yeniEvrakmi = true;

                // The address field is usable only with dynamic warehouses on; `Ekle` then refuses
                // to save with it empty.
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

                ws.Url = frmTerminalGiris.WebServisUrl;
                tip = gelenTip;
                cins = gelenCins;
                // Must run before the series and number are chosen, since the selection made here
                // sets `islemYapilanDepoNo` through the combo's change event.
                DepolariYukle();

                // Series precedence: `EVRAKSERIONEK` plus the user name wins; otherwise "M" plus
                // the terminal number when `seriNoElterminalineGoremi` is on; otherwise the last
                // series stored on the server; if all of these are empty, "ETC" plus the terminal
                // number. Example: flag on, terminal "5", empty `EVRAKSERIONEK` gives "M5".
                string sonfisnosu_ = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                    sonfisnosu_ = "M" + frmTerminalGiris.terminalNo;

                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    sonfisnosu_ = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else if (sonfisnosu_ == "")
                {
                    sonfisnosu_ = ws.SonStokHarEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                }
                
                if (sonfisnosu_ == "")
                {
                    txtEvrakSeri.Text = "ETC" + frmTerminalGiris.terminalNo;
                }
                else
                {
                    txtEvrakSeri.Text = sonfisnosu_;
                }

                // Next free number for this series, kind, type, document type and warehouse.
                int sonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip,islemYapilanDepoNo);
                txtEvrakSira.Text = sonEvrakNo.ToString();

                dtEvrakTarihi.Value = DateTime.Today;
                // Loads any lines already stored under this number. If lines exist, this also
                // locks the header, but the unlock call right after re-enables the header fields.
                EvrakDetayYukle(tip, cins);
                EvrakUstBilgiKilitAc();
                EtiketTipleri();
                Yazicilar();
                txtEvrakSeri.Focus();
            } //if (!WebServisBaglantiTesti())
        }

        /// <summary>
        /// Only re-enables the header fields; their values are left untouched.
        /// </summary>
        void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            txtMusteriKodu.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Selects the first warehouse item containing the number followed by ';', which fires
        /// `cmbDepo_SelectedIndexChanged` and reloads printers. It then sets the date and disables
        /// the header so lines already entered keep their series, number, date, warehouse and
        /// customer.
        /// </summary>
        void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            //depo numarasını  listede bulma
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            txtMusteriKodu.Enabled = false;
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// Rebuilds the Liste tab from the server. Each stored line becomes a list item whose eight
        /// columns follow the order the selection handler reads by index. Each loaded line also
        /// overwrites the customer code and relocks the header with its warehouse and date, so the
        /// last line's values remain.
        /// </summary>
        void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet dsStokhar = new DataSet();
            // The warehouse is parsed first because the service call below runs in the context of
            // `islemYapilanDepoNo`. An empty combo or a non-numeric prefix lands in the catch and
            // uses 1.
            string[] depodizi = cmbDepo.Text.Split(new char[] { ';' });
            string depono = "1";
            try
            { depono = depodizi[0]; islemYapilanDepoNo = int.Parse(depono); }
            catch { islemYapilanDepoNo = 1; }

            dsStokhar = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable dtStIrsHar = dsStokhar.Tables[0];
            // The list is emptied before the null check, so a missing table still leaves an empty
            // list.
            lvListeUstBilgi.Items.Clear();
            string depono2 = "";
            DateTime tarih = DateTime.Today;
            if (dtStIrsHar == null)
                return;
            for (int i = 0; i < dtStIrsHar.Rows.Count; i++)
            {
                DataRow dr = dtStIrsHar.Rows[i];
                // Rows marked deleted in the returned set are skipped rather than read, since
                // reading their values would fail.
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr[("sth_RECno")].ToString());//Id
                    lvi.SubItems.Add(dr[("sth_stok_kod")].ToString());//Stok Kodu
                    lvi.SubItems.Add(dr[("sto_isim")].ToString());//Stok Adı
                    depono2 = dr[("sth_giris_depo_no")].ToString();
                    txtMusteriKodu.Text = dr["sth_cari_kodu"].ToString();

                    string _s = dr["sth_kilitli"].ToString();
                    // Expects the text True or False; `Boolean.Parse` throws on other text such as
                    // "1".
                    if (Boolean.Parse(_s))
                    {
                        evrakKilitlimi = 1;
                    }


                    // Parsed with the device's current culture, so the date text from the service
                    // must match that format.
                    tarih = DateTime.Parse(dr["sth_tarih"].ToString());

                    EvrakUstBilgiKilitle(depono2, tarih, tip, cins);

                    lvi.SubItems.Add(dr["sth_miktar"].ToString());//Miktarı
                    lvi.SubItems.Add(dr["sth_parti_kodu"].ToString());//Parti Kodu
                    lvi.SubItems.Add(dr["sth_lot_no"].ToString());//Lot No
                    lvi.SubItems.Add(dr["sth_satirno"].ToString());//Satır No
                    lvi.SubItems.Add(dr["sth_Guid"].ToString());//Guid

                    lvListeUstBilgi.Items.Add(lvi);
                }
            }
        }
        /// <summary>
        /// Fills the warehouse combo from the cached `Terminal_Depolar.depolistesi` entries, whose
        /// text starts with the number and ';' as the parsing elsewhere requires. It then selects
        /// the user's default warehouse, or the first item when none matches; with an empty list,
        /// setting index 0 throws.
        /// </summary>
        void DepolariYukle()
        {
            cmbDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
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
        /// <summary>
        /// Same selection logic as `DepolariYukle`, but reads the DEPOLAR table from the service
        /// and builds each item as number;name itself. A null table leaves the combo empty.
        /// </summary>
        void DepolariYukle_()
        {
            DataSet dsDepolar = new DataSet();
            dsDepolar = ws.DepoListesi();
            DataTable myDataTable = dsDepolar.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (myDataTable == null)
                return;
            for (int i = 0; i < myDataTable.Rows.Count; i++)
            {
                DataRow dr = myDataTable.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dr[("dep_no")].ToString() + ";" + dr["dep_adi"].ToString());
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

        /// <summary>
        /// Closing raises Closed, which resets the static type and kind to -1.
        /// </summary>
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Steps to the previous number and loads its lines; the number box is an integer box, so
        /// `int.Parse` receives digits.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int deger = 0;
            deger = int.Parse(txtEvrakSira.Text);
            deger--;
            if (deger < 0)
                deger = 1;
            txtEvrakSira.Text = deger.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Takes the next free number for the current series and warehouse and unlocks the header
        /// for a new document. The line list is not reloaded here; it refreshes on the next visit
        /// to the Liste tab.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            int sonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            txtEvrakSira.Text = sonEvrakNo.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next number and loads its lines, marking the form as working on an existing
        /// document.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int deger = 0;
            deger = int.Parse(txtEvrakSira.Text);
            deger++;
            txtEvrakSira.Text = deger.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// An empty number pulls the focus back. Any other value loads that document's lines, which
        /// also locks the header if lines exist.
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

        /// <summary>
        /// Enter with a value starts a barcode lookup; an empty box just keeps the focus.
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
        /// Enter with a value starts a stock code lookup; `btnDevam_Click` also calls this handler
        /// with a made-up Enter key.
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
        /// Resolves a barcode or stock code into the entry fields. It fills name, VAT, price
        /// (purchase or customer-list sales price), unit and conversion. Then it branches on the
        /// tracking mode: plain stock shows warehouse quantity and size data; serial stock opens
        /// the serial form and saves at once. A miss resets the entry and may offer to create a
        /// stock card.
        /// </summary>
        void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            if (Tipi == "")
                return;
            // Cleared before the lookup, so any early exit or miss leaves `Ekle` blocked.
            stokBulundumu = false;
            Boolean teraziBarkoduMu = false;
            Double terazimiktarisi = 0;
            string stokkodu = "";
            // Scale barcodes start with 20 to 29, are 13 characters long and apply only when the
            // scale option is on. The first 7 characters become the lookup code, characters 8 to
            // 12 are thousandths of the quantity, and the 13th is not used. Example: 2012345012507
            // looks up 2012345 with quantity 01250 / 1000 = 1.25. A prefix match with any other
            // length leaves the input unchanged.
            if (
                StokKoduYadaBarkodu.Length >= 2 &&
                (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" ||
                 StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" ||
                 StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" ||
                 StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" ||
                 StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29") &&
                frmTerminalGiris.teraziBarkoduUygulamasiVarmi
                )
            {
                if (StokKoduYadaBarkodu.Length == 13)
                {
                    teraziBarkoduMu = true;
                    stokkodu = StokKoduYadaBarkodu.Substring(0, 7);
                    terazimiktarisi = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                    // The ###.### format drops the leading zero, so 0.25 shows as .25. The
                    // separator follows the device culture.
                    txtMiktar.Text = string.Format("{0:###.###}", terazimiktarisi);
                    // A scale code is always looked up as a barcode, even when typed into the
                    // stock code box.
                    Tipi = "BARKOD";
                    StokKoduYadaBarkodu = stokkodu;
                }
            }
            DataSet dsStok = new DataSet();
            // Barcode lookups pass the warehouse and read the BARKOD_TANIMLARI table; code lookups
            // read STOKLAR. Only the first row is used.
            if (Tipi == "BARKOD")
            {
                dsStok = ws.BarkodtanStokGetir(StokKoduYadaBarkodu,islemYapilanDepoNo);
            }
            else
            {
                dsStok = ws.StokGetir(StokKoduYadaBarkodu);
            }
            DataTable w_dtStok = new DataTable();
            if (Tipi == "BARKOD")
            {
                w_dtStok = dsStok.Tables["BARKOD_TANIMLARI"];
            }
            else
            {
                w_dtStok = dsStok.Tables["STOKLAR"];
            }
            if (w_dtStok.Rows.Count > 0)
            {
                DataRow dr = w_dtStok.Rows[0];
                if (Tipi == "BARKOD")
                {
                    // The colour marks which input matched; the red counterpart is set in the
                    // not-found branch.
                    txtBarkod.BackColor = Color.LightGreen;
                }
                else
                {
                    txtStokKodu.BackColor = Color.LightGreen;
                }
                if (dr.RowState != DataRowState.Deleted)
                {
                    //Data bulundu ise
                    stokBulundumu = true;
                    txtStokKodu.Text = dr["sto_kod"].ToString();
                    txtStokAdi.Text = dr["sto_isim"].ToString();
                    stokKdvOrani = dr["sto_toptan_vergi"].ToString();

                    // The price depends on the customer already in the header, so scanning before
                    // picking a customer prices against an empty customer code. "G" gets the
                    // purchase price; every other value, including "", uses the customer's price
                    // list number for a sales price in the current warehouse.
                    string carikodu = txtMusteriKodu.Text;
                    double fiyati = 0;
                    if (girisCikisTipi == "G")//Girişte Alış Fiyatı geliyor
                    {
                        fiyati = ws.fn_StokAlisFiyati(txtStokKodu.Text,carikodu);
                    }
                    else//Çıkışda Satış Fiyatı geliyor
                    {
                        int _cariFiyatListesi = ws.cariFiyatListesi(carikodu);
                        fiyati = ws.StokSatisFiyati(txtStokKodu.Text, islemYapilanDepoNo.ToString(),_cariFiyatListesi);
                    }

                    txtFiyat.Text = fiyati.ToString();

                    // `bar_birimpntr` says which unit the barcode is in. Unit 1 uses its own
                    // factor; units 2 to 4 multiply unit 1's factor by their own; any other value
                    // falls back to unit 1. Example: pointer 2, factors 1 and 6 give a conversion
                    // of 6 with unit 2's name.
                    if (dr["bar_birimpntr"].ToString() == "1")
                    {
                        lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                        txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString())).ToString();
                    }
                    else if (dr["bar_birimpntr"].ToString() == "2")
                    {
                        lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                        txtCevrim.Text =
                            (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                             float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                    }
                    else if (dr["bar_birimpntr"].ToString() == "3")
                    {
                        lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                        txtCevrim.Text =
                            (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                             float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                    }
                    else if (dr["bar_birimpntr"].ToString() == "4")
                    {
                        lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                        txtCevrim.Text =
                            (float.Parse(dr["sto_birim1_katsayi"].ToString()) *
                             float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                    }
                    else
                    {
                        lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                        txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString())).ToString();
                    }
                    // A zero product prints as "0" and is replaced by 1, so `cevrim` never becomes
                    // 0 on this path.
                    if (txtCevrim.Text == "0")
                        txtCevrim.Text = "1";
                    cevrim = float.Parse(txtCevrim.Text);
                    sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                    // Plain stock: shows the quantity in the current warehouse as of today. It
                    // then fills or clears the size fields depending on the size flag and moves
                    // the focus to the quantity box for entry.
                    if (dr["sto_detay_takip"].ToString() == "0")
                    {
                        double dm = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                        lblDepodakiMiktar.Text = dm.ToString();

                        sto_bedenli_takip = dr["sto_bedenli_takip"].ToString().ToUpper();
                        if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                        {
                            txtBedenKodu.Text = dr["sto_beden_kodu"].ToString();
                            // The model text comes from the size code and the barcode's size
                            // pointer, and the size name from the size code. The fields are
                            // disabled so the values from the barcode cannot be edited.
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
                    else if (dr["sto_detay_takip"].ToString() == "3")//Seri Takibi
                    {
                        txtBedenKodu.Text = "";
                        txtModelKodu.Text = "";

                        txtBedenKodu.Enabled = false;
                        txtModelKodu.Enabled = false;

                        frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                        frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;

                        frmTerminalSeriTopluGirisi seriFormu = new frmTerminalSeriTopluGirisi();
                        seriFormu.ShowDialog();
                        txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                        Ekle();
                    }
                    else
                    {
                        // Modes other than 0 and 3 only get this message; nothing is filled for
                        // quantity or size.
                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                    }
                }
            }
            else
            {
                stokBulundumu = false;
                // Resetting clears the barcode and code boxes, so the selection below covers empty
                // text ready for the next scan.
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

                // The stock card offer appears only for users with stock card or supervisor
                // rights; the new form opens non-modally, so this lookup ends without waiting for
                // it.
                if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?",
                                                                                                "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        frmTerminalYeniStok fr_StokYeni = new frmTerminalYeniStok();
                        fr_StokYeni.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the per-item entry state after a save or a miss. `stokBulundumu`, price, unit
        /// label and conversion box are left as they were, so after a reset it is the empty stock
        /// code check in `Ekle` that stops a second save. The address defaults to the warehouse
        /// number when `varsayilanAdresDepoNoOlsun` is set.
        /// </summary>
        void EvrakBaslangicDegerleri()
        {
            sto_bedenli_takip = "";
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenKodu.Text = "";
            txtModelKodu.Text = "";
            txtBedenNumarasi.Text = "0";
            txtBedenAdi.Text = "";
            stokKdvOrani = "0";
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            lblDepodakiMiktar.Text = "0.000";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the quantity box saves the line, so a scan, a quantity and Enter complete one
        /// entry.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Saves one line. Checks run in a fixed order: connection, series and number,
        /// customer/number clash, found stock, stop flags, customer, address, warehouse, price and
        /// quantity, serial readiness, then the return and negative-stock rules. The movement is
        /// saved, then the placement or per-serial records, and finally the entry is reset and the
        /// header locked. Each failed check returns before anything is written.
        /// </summary>
        void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Header problems send the user back to tab 0 with the empty field shown in red.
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

            //Eğer Seçilen evrak daha önce cari seçiliyken okutulmuş ise  txtCariKodu.Text cari ile kesilmiş için seçili depoya tekrar okutuncak
            bool cariKodundanKullanilmismi = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text,
                                txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, txtMusteriKodu.Text);

            // The service reports that this number is already used with a different customer. The
            // line then goes to the next free number instead, and the list is reloaded for that
            // new, empty number before saving.
            if(cariKodundanKullanilmismi)
            {
                int sonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                txtEvrakSira.Text = sonEvrakNo.ToString();
                EvrakDetayYukle(gelenTip, gelenCins); //satır listesini güncelliyoruz
            }

            if (!stokBulundumu)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            // Also catches the case where the entry was reset after a successful lookup, since the
            // reset clears the code but not `stokBulundumu`.
            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            // For goods coming in, a stock card flagged with `sto_malkabul_dursun` as 1 or TRUE
            // refuses the line.
            if(txtStokKodu.Text!="" && girisCikisTipi=="G")//Giriş İşlemi Yapılıyorsa Stok kartında Mal Kabulü Dursun Alanını Kontrol Ediyoruz
            {
                string malkabuldurumu = ws.stokKolonOku(txtStokKodu.Text, "sto_malkabul_dursun");
                if (malkabuldurumu == "1" || malkabuldurumu.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
                    return;
                }
            }

            // For goods going out, the `sto_satis_dursun` flag on the stock card blocks the line
            // the same way.
            if (txtStokKodu.Text != "" && girisCikisTipi == "C")//Çıkış İşlemi Yapılıyorsa Stok kartında Satış Dursun Alanını Kontrol Ediyoruz
            {
                string malkabuldurumu = ws.stokKolonOku(txtStokKodu.Text, "sto_satis_dursun");
                if (malkabuldurumu == "1" || malkabuldurumu.ToUpper() == "TRUE")
                {
                    MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
                    return;
                }
            }

            // A customer is required; the user is sent to tab 0, where the header field or the
            // picker sets it.
            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.Focus();
                return;
            }

            // With dynamic warehouses an address is required for every line, serial items
            // included.
            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = Color.Red;
                txtAdresKodu.Focus();
                return;
            }

            // For non-serial stock the address must also exist in the current warehouse. Serial
            // items skip this because each serial carries its own address from the serial list.
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != 3)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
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

            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            if (txtFiyat.Text == "")
            {
                txtFiyat.BackColor = Color.Red;
                txtFiyat.Focus();
                return;
            }

            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // Quantity must be above 0 and at most 99999999. Example: 0 or -2 turns the box red;
            // 100000000 is rejected by the next check.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            if (double.Parse(txtMiktar.Text) > 99999999)//mikro'da en fazla 8 raktam girebiliyor!
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            txtMiktar.BackColor = Color.LightGreen;
            // Serial stock may proceed only when serials were read and their total is not 0. An
            // empty serial list returns without saving, and answering Yes abandons the entry.
            if (sto_detay_takip == 3)
            {
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                        return;
                    
                    if (Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?",
                                                                                                    "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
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
            string stokKodu = "";
            string beden_kodu = "";
            string parti_kodu = "";
            string barkod = "";
            string adresKodu = "";
            double miktar = 0;
            int detaytakip_ = 0;

            stokKodu = txtStokKodu.Text;
            beden_kodu = "";
            parti_kodu = "";
            barkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            // Dots are turned into commas before parsing, which relies on a culture with a comma
            // decimal separator. Example: 1.5 becomes 1,5 and parses as 1.5.
            miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
            detaytakip_ = 0;

            // For returns with type 0 the product must have been sold to this customer before;
            // otherwise the scan is rejected and the barcode is selected for a new try.
            if (normalIade == "IADE" && gelenTip == 0)
            {
                if (!ws.StokDahaOnceSatilmismi("0", "0", txtStokKodu.Text, txtMusteriKodu.Text))
                {
                    MessageBox.Show("Bu Ürün Sistemde Tanımlanan gün içerisinde Bu Müşteriye Satılmamıştır.!!!!!", "DİKKAT",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                    return;
                }
            }

            // The negative-stock guard applies only to outgoing documents in warehouses whose
            // NEGATIFIZINDEPO parameter is empty. With dynamic warehouses and plain stock, both
            // the warehouse quantity at the document date and the quantity at the given address
            // must cover the line; otherwise only the warehouse quantity is checked. Example: 5 in
            // stock and 6 requested stops the save.
            double dm, adrestekimiktar;

            //NegatifiZne Düşürme
            if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")//adresli depo aktifse 1 2 dede negatifine düşürme seçeneği seçili türüdesedediğimiz depolrda negatifine düşürmemiz lazım
            {
                if (sto_detay_takip == 0)
                {
                    dm = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                    if (miktar > dm)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                    adrestekimiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                    if (miktar > adrestekimiktar)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else
                {
                    dm = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value); 
                    if (miktar > dm)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            else if (!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
            {
                if (sto_detay_takip == 0)
                {
                    dm = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value); 
                    if (miktar > dm)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else
                {
                    dm = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value); 
                    if (miktar > dm)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }

            // The number box is an integer box, so this parse gets digits; the same value goes to
            // the movement and the placement record.
            int evno = int.Parse(txtEvrakSira.Text);

            // The document reference is series and number joined, for example ETC5 and 12 give
            // ETC512.
            string belgeNo = txtEvrakSeri.Text + txtEvrakSira.Text;
            // The row number comes from the server for this series, number, type, kind, document
            // type and normal/return flag.
            int siraNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evno, tip, cins, gelenEvrakTip, gelenNormalIade);
            string plasiyerKodu = "";
            string cariKodu = txtMusteriKodu.Text;
            // Amount and VAT: tutari = miktar × fiyati and kdv = tutari × rate / 100. Example: 3 ×
            // 10 = 30, and at rate 18 the VAT is 5.4. All six discounts are 0 and the currency is
            // TL.
            double fiyati = double.Parse(txtFiyat.Text);
            double tutari = miktar * fiyati;
            double iskonto1 = 0;
            double iskonto2 = 0;
            double iskonto3 = 0;
            double iskonto4 = 0;
            double iskonto5 = 0;
            double iskonto6 = 0;
            double kdv_orani = ws.kdvOraniOku(stokKdvOrani);
            double kdv = tutari * kdv_orani / 100;
            string aciklama = "";
            string aciklama2 = "";
            string doviz_cinsi = "TL";
            // The responsibility centre is the warehouse number as text; the order GUID is fixed
            // at "0".
            string sorumlulukMerkezi = islemYapilanDepoNo.ToString();
            int adresNo = 1;
            string siparisGuid = "0";
            // Fresh identifier for this movement, also given to its placement record so the two
            // can be matched.
            string uniqeUID = Guid.NewGuid().ToString();
            string bedennumarasi = txtBedenNumarasi.Text;
            // Returns a string array. Element 1 is "-1" when the movement was not written and
            // otherwise refers to the stored movement; element 0 is the row number the placement
            // records link to. The size code and number travel in the trailing arguments, while
            // `beden_kodu` and `parti_kodu` go empty.
            string[] donenDeger = ws.StokHarKaydet(
                frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evno, dtEvrakTarihi.Value, belgeNo, siraNo,
                dtEvrakTarihi.Value, plasiyerKodu, cariKodu, stokKodu, fiyati, miktar, 1, tutari, iskonto1, iskonto2, iskonto3,
                iskonto4, iskonto5, iskonto6, kdv_orani, kdv, aciklama, aciklama2, islemYapilanDepoNo, doviz_cinsi, sorumlulukMerkezi, adresNo,
                siparisGuid, beden_kodu, detaytakip_, gelenDisTicaretTuru, parti_kodu, MiroliaTakipNoAna, uniqeUID, tip, cins, gelenEvrakTip, gelenNormalIade, 16,
                txtBedenKodu.Text, bedennumarasi, miktar,"");
            // Box number defaults to 1 when the field is empty.
            int koliNo = 1;
            if (txtKoliNo.Text != "")
                koliNo = int.Parse(txtKoliNo.Text);

            // Without placement saving, a failed movement only shows this message. With placement
            // saving on, the same message comes from the else branch further down, so a failure is
            // reported once either way.
            if (!frmTerminalGiris.adresYerlesimKaydet && donenDeger[(1)] == "-1")
            {
                MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                   MessageBoxDefaultButton.Button1);
            }
            //-----------------------------------------------------------------------------------
            if (frmTerminalGiris.adresYerlesimKaydet)
            {
                if (donenDeger[(1)] != "-1")
                {
                    string terminalNo = "";
                    string terminalKullaniciAdi = "";
                    terminalNo = frmTerminalGiris.terminalNo; //okunan seri no terminal ıd ile atanıyor
                    terminalKullaniciAdi = frmTerminalGiris.kullaniciAdi;
                    // Non-serial stock writes one placement record holding the whole quantity, the
                    // address code, the box number and the size and model fields.
                    if (sto_detay_takip != 3)
                    {
                        if (!ws.AdresYerlesimKaydetEticaret (
                            //bu alanlar çoklu kayıt için frmTerminalSeri deki kayıt ile aynı sadece parti lot miktar ve adres farklı olduğu için geldi
                            terminalNo, terminalKullaniciAdi,//2 adet login alanlar
                            txtEvrakSeri.Text, //aktarım seri
                            evno, //aktarım sıra no
                            dtEvrakTarihi.Value, //aktarım tarih 
                            DateTime.Now,//adres tarihi
                            DateTime.Now, //adres vakti
                            islemYapilanDepoNo, //depono
                            stokKodu,//stokkodu
                            beden_kodu,//bedenkodu
                            detaytakip_, //detay takip
                            parti_kodu, //partikodu
                            miktar, //miktar
                            donenDeger[(1)], //hangi stok_har kaydından bilgi geldiği
                            donenDeger[(0)],//aktarım sırano
                            adresKodu, //hangi adresten ne kadar miktar okutulacak
                            barkod, MiroliaTakipNoAna,
                            uniqeUID,
                            frmTerminalIrsaliyeETicaret.evrakTipi,
                            frmTerminalIrsaliyeETicaret.girisCikisTipi,
                            frmTerminalIrsaliyeETicaret.normalIade,
                            1,
                            koliNo,txtBedenKodu.Text,txtBedenNumarasi.Text,txtModelKodu.Text))
                            //stok hareketi en son kaydedeilenin geriye dönen satırnosu kaydedilde eşleşsin diye donenDeger[(0)] kullandık
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else if (sto_detay_takip == 3)//Seri takibinde her okutulan seri için ayrı kayıt aktarıyoruz
                    {
                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)//100 tl okutmuşum seri okutamadım sonra  okutmadım ben Ekle diyorum Burdan onları okutuyorum miktarı 0 olduğu için çıkıyorum.
                            return;

                        // Serial stock writes, for each serial, a serial movement and a placement
                        // record. Each placement record has quantity 1, the serial in the lot
                        // field, the serial's own address and a new identifier. A failure for one
                        // serial is reported and the loop continues with the next.
                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                        {
                            string tag = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                            //Seri Bazlı Miktar Bulunmadığı için her seri numarasını 1 tane olarak kabul edip hepsini tektek kaydediyoruz
                            uniqeUID = Guid.NewGuid().ToString().ToUpper();
                            if (!ws.SeriHareketAktarKaydet(stokKodu, tag, donenDeger[(0)].ToString(), "0")) //Seri Hareketlerine Okutulan Seri Bilgileri Aktarılıyor
                            {
                                MessageBox.Show(tag + " Seri Numarası Kayıt edilemedi.", "Hata",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                MessageBoxDefaultButton.Button1);
                            }

                            if (
                            //bu alanlar çoklu kayıtta 1er adet geliyor frmTerminalSeri deki kayıt ile aynı 
                            //sadece parti lot miktar ve adres farklı olduğu için geldi

                                !ws.AdresYerlesimKaydet( terminalNo, terminalKullaniciAdi, 
                                txtEvrakSeri.Text, //aktarım seri
                                evno, //aktarım sıra no
                                dtEvrakTarihi.Value, //aktarım tarih 
                                DateTime.Now,//adres tarihi
                                DateTime.Now, //adres vakti
                                islemYapilanDepoNo, //depono
                                stokKodu,//stokkodu
                                beden_kodu,//bedenkodu
                                detaytakip_, //detay takip
                                tag, //partikodu->seri numaralarını tek tek
                                1, //miktar->seri numaralarını tek tek 1 kabul ettik
                                donenDeger[(1)], //hangi stok_har kaydından bilgi geldiği
                                donenDeger[(0)],//aktarım sırano
                                Terminal_SeriListesi.okutulanSeriler[i].adresKodu, //hangi adresten ne kadar miktar okutulacak
                                barkod, MiroliaTakipNoAna, uniqeUID,
                                frmTerminalIrsaliyeETicaret.evrakTipi,
                                frmTerminalIrsaliyeETicaret.girisCikisTipi,
                                frmTerminalIrsaliyeETicaret.normalIade,
                                1 ,
                                koliNo, "")  ////stok hareketi en son kaydedeilenin geriye dönen satırnosu kaydedilde eşleşsin diye donenDeger[(0)] kullandık
                                )
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                MessageBoxDefaultButton.Button1);
                            }
                        }//for
                        // Clears the static serial list state (stock code, quantity and serials)
                        // so the next serial-tracked item starts from an empty list.
                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                        {
                            Terminal_SeriListesi.stokKodu = "";
                            Terminal_SeriListesi.okutulanMiktar = 0;
                            Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                        }
                        Terminal_SeriListesi.okutulanSeriler.Clear();
                    }
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                       MessageBoxDefaultButton.Button1);
                }
            }
            //-----------------------------------------------------------------------------------

            EvrakBaslangicDegerleri();
            // The header is locked after every add, failed or not, so series, number, date,
            // warehouse and customer stay fixed until the Y button unlocks them.
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            
            // The focus returns to the barcode box, ready for the next scan.
            txtBarkod.Focus();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Parses the warehouse number before ';' and reloads the printers for it; text without a
        /// numeric prefix makes `int.Parse` throw.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] depodizi = cmbDepo.Text.Split(new char[] {';'});
            string depono = depodizi[0];
            islemYapilanDepoNo = int.Parse(depono);
            Yazicilar();
        }

        /// <summary>
        /// Enter in the address box saves the line, as Enter in the quantity box does.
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

        /// <summary>
        /// On Enter, moves to the quantity box only when the current stock has tracking mode 2.
        /// </summary>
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

        /// <summary>
        /// On Enter, moves to the quantity box only when the current stock has tracking mode 3.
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

        #endregion

        #region Ana Sayfa (Tab 1)

       

        /// <summary>
        /// Takes the first selected line's ID, quantity, row number and GUID. It then offers the
        /// new-quantity box and the delete controls when an ID is held. The quantity box and button
        /// are reset first, so they are active only after a real pick.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// After confirmation it deletes the movement by GUID, then its size movements by the same
        /// GUID (result not checked), then the placement rows. Placement rows are matched on
        /// series, number, document type, warehouse and row number. Whatever the answer, the
        /// selection is cleared, the list reloaded and the user sent to tab 1, which fires the tab
        /// handler and its lock check.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?",
                                                     "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'"))
                {
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM BEDEN_HAREKETLERI WHERE BdnHar_Har_uid='" + SqlMetni(secilenGuid) + "'");     
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre , "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetni(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlMetni(secilenSatirNo) + "'"))
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins); //satır listesini güncelliyoruz
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();

        }

        #endregion

        #region Stok Arama Sekmesi (Tab 4)

        /// <summary>
        /// Clears both stock search criteria.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from code to name and then to the search button, so searching needs one more
        /// press.
        /// </summary>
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
        /// At least one criterion is required, otherwise both boxes turn red. Results fill code,
        /// name, tracking mode and size code in the order the selection handler reads by index, and
        /// the size list is emptied. A null table leaves both lists empty.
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
                DataSet myDataSet = new DataSet();
                myDataSet = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable myDataTable = myDataSet.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvBedenListesi.Items.Clear();
                if (myDataTable == null)
                    return;
                for (int i = 0; i < myDataTable.Rows.Count; i++)
                {
                    DataRow dr = myDataTable.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());
                        lvi.SubItems.Add(dr["sto_detay_takip"].ToString());
                        lvi.SubItems.Add(dr["sto_beden_kodu"].ToString());
                        lvListeStokArama.Items.Add(lvi);
                    }
                }
                // `inputPanel1` is switched off once results are listed; the search boxes switch
                // it on again when they get the focus.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Acts on the first selected stock only. Modes 1 and 2 load the size list and wait for a
        /// size pick before showing the continue button. Modes 0 and 3 show the continue button at
        /// once.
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
                    return;
                }
            }
        }

        /// <summary>
        /// Lists size codes and names for a stock in the current warehouse. The call is
        /// `PartiLotListesi`, but the code reads its STOKBEDENTANIMLARI table; a null table leaves
        /// the list empty.
        /// </summary>
        void StokBedenListesi(string stokKodu)
        {
            DataSet myDataSet = new DataSet();
            myDataSet = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable myDataTable = myDataSet.Tables["STOKBEDENTANIMLARI"];
            lvBedenListesi.Items.Clear();
            if (myDataTable == null)
                return;
            for (int i = 0; i < myDataTable.Rows.Count; i++)
            {
                DataRow dr = myDataTable.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["bdn_kodu"].ToString());
                    lvi.SubItems.Add(dr["bdn_ismi"].ToString());

                    lvBedenListesi.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Fills `lvBedenListesi` with lot code, lot number and an expiry date formatted
        /// dd-MM-yyyy, read from the PARTILOT table of the same service call.
        /// </summary>
        void PartiLotListesi(string stokKodu)
        {
            DataSet myDataSet = new DataSet();
            myDataSet = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable myDataTable = myDataSet.Tables["PARTILOT"];
            lvBedenListesi.Items.Clear();
            if (myDataTable == null)
                return;
            for (int i = 0; i < myDataTable.Rows.Count; i++)
            {
                DataRow dr = myDataTable.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["pl_partikodu"].ToString());
                    lvi.SubItems.Add(dr["pl_lotno"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));

                    lvBedenListesi.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Stores the first selected row's two columns; the continue button appears once either
        /// value is present.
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
                    secilenBedenNo = lvBedenListesi.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (secilenBedenKodu != "" || secilenBedenNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Loads the picked stock through the normal code lookup by simulating Enter. For serial
        /// stock this opens the serial form and saves. The size fields are overwritten afterwards
        /// because the lookup clears or fills them. Switching to tab 1 runs the tab handler; for
        /// mode 0 the focus then moves to quantity. The picked values are cleared so a second press
        /// does nothing.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender,
                                    new KeyEventArgs(Keys.Enter));

                txtBedenKodu.Text = secilenBedenKodu;
                txtBedenNumarasi.Text = secilenBedenNo;

                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }

            secilenStokKodu = "";
            secilenBedenKodu = "";
            secilenBedenNo = "";
        }

        #endregion

        #region TextBoxLar

        /// <summary>
        /// Enter with a series moves on to the number box; an empty series keeps the focus.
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
        /// Only an empty number keeps the focus; reloading lines is left to the LostFocus handler.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// Each search box switches on `inputPanel1` when focused; searches and list picks switch
        /// it off again.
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
        #endregion



        /// <summary>
        /// Resets the static type and kind so a later opening does not reuse them unchanged.
        /// </summary>
        private void frmTerminalIrsaliyeETicaret_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// An empty series keeps the focus. Otherwise the number is refreshed from the last waybill
        /// number stored for this series, type, kind, normal/return flag and document type. The
        /// simulated Enter only refocuses when that number is empty.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }

            //Evrak Daha Önceden Varsa Kayıt Yerini Güncelliyoruz
            txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins,gelenNormalIade,gelenEvrakTip).ToString();

            txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Opens the label printing form modally for users with label or supervisor rights.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 ||
                    Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim evraketiketbasim = new frmTerminalEtiketBasim();
                evraketiketbasim.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// The customer picker opens the Cari tab only while the header is unlocked; the tab change
        /// also runs the lock check.
        /// </summary>
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 4;
            }
        }

        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
        }

        private void btnCariAra_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the name box moves to the search button; Enter in the code box moves to the
        /// name box with its text selected.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
        }

        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears both customer search boxes and puts the cursor back in the code box.
        /// </summary>
        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// Needs a code or a name, otherwise both boxes turn red. Each result shows code, the two
        /// title parts joined by "- ", and the tax office.
        /// </summary>
        private void btnCariAra_Click_1(object sender, EventArgs e)
        {

            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                txtUnvan.Focus();
            }
            else
            {
                txtCariKodu.BackColor = Color.LightGreen;
                txtUnvan.BackColor = Color.LightGreen;
                DataSet myDataSet = new DataSet();
                myDataSet = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
                DataTable myDataTable = myDataSet.Tables["CARI_HESAPLAR_ARAMA"];
                lvListeMusteri.Items.Clear();
                if (myDataTable == null)
                    return;
                for (int i = 0; i < myDataTable.Rows.Count; i++)
                {
                    DataRow dr = myDataTable.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["cari_kod"].ToString());
                        lvi.SubItems.Add(dr["cari_unvan1"].ToString() + "- " + dr["cari_unvan2"].ToString());
                        lvi.SubItems.Add(dr["cari_vdaire_adi"].ToString());
                        lvListeMusteri.Items.Add(lvi);
                    }
                }
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Copies the picked customer into the header only while that field is enabled, then
        /// returns to tab 0 and clears the search. With no pick the focus goes back to the code
        /// search box.
        /// </summary>
        private void btnCariSecDevamEt_Click_1(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled)
                {
                    txtMusteriKodu.Text = secilenMusteriKodu;
                    tabControl1.SelectedIndex = 0;
                    txtCariKodu.Text = "";
                    txtUnvan.Text = "";
                    lvListeMusteri.Items.Clear();
                    lvListeAdresler.Items.Clear();
                }
            }
            else
            {
                txtCariKodu.Focus();
            }

        }

        /// <summary>
        /// The first selected customer becomes the pick; its addresses are loaded and the continue
        /// button shown.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected)
                {
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    return;
                }
            } 
        }

        /// <summary>
        /// Builds one address line per row by joining street, district, road, area, door number,
        /// county and city with spaces; a null table leaves the list empty.
        /// </summary>
        void AdresleriDoldur(string CariKodu)
        {
            DataSet myDataSet = new DataSet();
            myDataSet = ws.CariHesapAdresleri(CariKodu);
            DataTable myDataTable = myDataSet.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();
            if (myDataTable == null)
                return;
            for (int i = 0; i < myDataTable.Rows.Count; i++)
            {
                DataRow dr = myDataTable.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["adr_adres_no"].ToString());
                    lvi.SubItems.Add(dr["adr_cadde"].ToString() + " " + dr["adr_mahalle"].ToString() + " " + dr["adr_sokak"].ToString() + " " + dr["adr_Semt"].ToString() + " " + dr["adr_Daire_No"].ToString() + " " + dr["adr_ilce"].ToString() + " " + dr["adr_il"].ToString());
                    lvListeAdresler.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Stores the first selected address number and shows the continue button while a customer
        /// or address is held.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdresler.Items.Count; i++)
            {
                if (lvListeAdresler.Items[i].Selected)
                {
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }
            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true;
            }
        }

        /// <summary>
        /// Needs a found stock. With dynamic warehouses on, it passes barcode, stock code and
        /// warehouse through static fields and opens the stock location form modally.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
            {
                WS.DinamikDepo.frmTerminalStokNeredeETicaret.gelenBarkod = txtBarkod.Text;
                WS.DinamikDepo.frmTerminalStokNeredeETicaret.gelenStokKodu = txtStokKodu.Text;
                WS.DinamikDepo.frmTerminalStokNeredeETicaret.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                WS.DinamikDepo.frmTerminalStokNeredeETicaret frmStokYeri = new WS.DinamikDepo.frmTerminalStokNeredeETicaret();
                frmStokYeri.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        /// <summary>
        /// Fills label types: a fixed SevkiyatEtiketi entry when that parameter reads "E", then
        /// every SEVKIYAT template file name without its .repx extension, and selects the first
        /// entry.
        /// </summary>
        void EtiketTipleri()
        {
            DataSet myDataSet = new DataSet();
            myDataSet = ws.SablonlarTipineGore("SEVKIYAT");
            DataTable myDataTable = myDataSet.Tables[0];

            cmbEtiketTipi.Items.Clear();
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }
            if (myDataTable == null)
                return;
            for (int i = 0; i < myDataTable.Rows.Count; i++)
            {
                DataRow dr = myDataTable.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the SEVKIYAT printers of the current warehouse and selects the first. It then
        /// prefers the user's default printer when that exact name is in the list.
        /// </summary>
        void Yazicilar()
        {
            DataSet myDataSet = new DataSet();
            myDataSet = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
            DataTable myDataTable = myDataSet.Tables[0];
            cmbYazicilar.Items.Clear();
            if (myDataTable == null)
                return;
            for (int i = 0; i < myDataTable.Rows.Count; i++)
            {
                DataRow dr = myDataTable.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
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
        /// Needs a printer and a label type. Loaded lines on the Liste tab count as proof that the
        /// document exists. The request carries series, number and document date; the number box's
        /// text must parse as an integer.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
            {
                return;
            }
            if (lvListeUstBilgi.Items.Count > 0)
            {
                string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string rapor = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi,"",0, dtEvrakTarihi.Value,
                        dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, rapor,
                        yazici, 1);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }

        /// <summary>
        /// Selecting the old barcode on focus lets the next scan replace it instead of appending.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// On Enter, resolves the typed code to a supplier code, first in general and then for the
        /// current warehouse. The field and `secilenMusteriKodu` are replaced only when a code
        /// comes back; otherwise the typed text stays.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string pl_musteri_kodu = txtMusteriKodu.Text;
                string tedarikci_kodu = "";
                tedarikci_kodu = ws.stokTedarikcisiKim(pl_musteri_kodu);
                if (tedarikci_kodu=="")
                {
                    tedarikci_kodu = ws.stokTedarikcisiKimDepoBazli(pl_musteri_kodu,islemYapilanDepoNo.ToString());
                }
                if (tedarikci_kodu != "")
                {
                    txtMusteriKodu.Text = tedarikci_kodu;
                    secilenMusteriKodu = tedarikci_kodu;
                }
            }
        }

        #region Parti Kodu Çağırma Sekmesi

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
        }

        #endregion

        #region Stoklardan ve Yeni Got focus

        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
        }

        #endregion


        /// <summary>
        /// Opens the stock card form non-modally for users with stock card or supervisor rights.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok fr_StokYeni = new frmTerminalYeniStok();
                fr_StokYeni.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Needs a picked GUID and a quantity other than empty or 0. Commas become dots for the SQL
        /// text, for example 2,5 is written as 2.5. The placement row is then matched on the same
        /// keys as in delete. Selection and controls are reset and the list reloaded whatever the
        /// answer.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "")
                return;
            if (txtYeniMiktar.Text == "" )
                return;
            if (float.Parse(txtYeniMiktar.Text) == 0)
                return;

            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?",
                                                      "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,"UPDATE STOK_HAREKETLERI SET sth_miktar='"+SqlMetni(txtYeniMiktar.Text.Replace(",","."))+"' WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'"))
                {
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre , "UPDATE MBTADRESYERLESIM SET MIKTAR='"+SqlMetni(txtYeniMiktar.Text.Replace(",","."))+"' WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetni(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlMetni(secilenSatirNo) + "'"))
                    {
                        MessageBox.Show("Satır güncellendi");
                    }
                    else
                    {
                        MessageBox.Show("Adres satırı güncellenemedi.", "Hata",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            EvrakDetayYukle(tip, cins); //satır listesini güncelliyoruz
        }

        /// <summary>
        /// For users with lock or supervisor rights, sets `sth_kilitli` to 1 on every line of the
        /// current series and number. From then on `EvrakKilitKontrolIslemleri` sends the user back
        /// to tab 0 on every tab change.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
        }
 


    }
}
