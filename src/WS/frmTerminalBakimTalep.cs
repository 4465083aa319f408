/*
 * Drives a handheld-terminal form that creates and edits rows of BAKIM_KABUL_HAREKETLERI through
 * the web service proxy `ws`, one document at a time, identified by a series (txtEvrakSeri) and a
 * number (txtEvrakSira). The header page picks depot, date, consumer code and device serial
 * number. The line page looks up a stock by barcode or code, works out its unit conversion and
 * saves a quantity with Ekle. The list page shows the saved rows for editing or deletion. Two
 * search pages fill in stock or consumer codes. Static `gelen*` fields and `yeniEvrakmi` let a
 * caller open an existing document; the Closed handler resets them. Once any row exists,
 * EvrakDetayYukle locks the header fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WS
{
    public partial class frmTerminalBakimTalep : Form
    {
        public frmTerminalBakimTalep()
        {
            InitializeComponent();
        }
        
        
        /// <summary>
        /// Proxy used for every lookup and save on this form; its Url is assigned in the Load
        /// handler before any of this form's own service calls run.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// Static, so the values are shared by every instance and survive between openings until
        /// frmTerminalBakimTalep_Closed resets them. A caller sets yeniEvrakmi to false and fills
        /// the gelen* values before showing the form, to load an existing document instead of
        /// starting a new number.
        /// </summary>
        public static bool yeniEvrakmi = true;
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenTuketiciKodu = "";
        public static string gelenCihazSeriNo = "";
        public static string gelenAnaStokKodu = "";

        /// <summary>
        /// Detail-tracking value of the last stock found (0 to 3), together with the depot number
        /// parsed from the selected cmbDepo entry. Both feed the line checks in Ekle.
        /// </summary>
        public int sto_detay_takip = 0;
        public int islemYapilanDepoNo = 0;

        /// <summary>
        /// Unit multiplier of the last stock lookup. It is never left at 0, because a "0"
        /// conversion text is replaced by "1" before parsing.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set only by StokBilgileriniYukle. EvrakBaslangicDegerleri does not clear it, so Ekle
        /// also checks for an empty stock code to block a second add after a reset.
        /// </summary>
        public bool stokBulundumu = false;

        /// <summary>
        /// Selection from the list page. "0" and "" mean nothing is selected, and both are restored
        /// after every update or delete.
        /// </summary>
        string secilenSatirID = "0";
        string secilenGuid = "";
        string secilenMiktar = "0";

        /// <summary>
        /// Selection from the stock search page, consumed and cleared by btnDevam_Click.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";

        /// <summary>
        /// Selection from the consumer search page. secilenTuketiciKodu goes into the header, and
        /// secilenMusteriKodu drives the address lookup and gates btnCariSecDevamEt_Click.
        /// </summary>
        string secilenMusteriKodu = "";
        string secilenTuketiciKodu = "";
        string secilenAdresNo= "0";

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Page guard that runs on every tab change. With no document number the form is forced
        /// back to page 0, and with no depot selected the depot combo takes focus instead of the
        /// page action.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            else if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
            }
            else
            {
                if (tabControl1.SelectedIndex == 1) { txtBarkod.Focus(); }
                if (tabControl1.SelectedIndex == 2) { EvrakDetayYukle(); }
                if (tabControl1.SelectedIndex == 3) { txtStokKoduArama.Focus(); }
                // The lock and date-limit check runs after the page-specific action, for every
                // page except the header, and can send the user back to page 0.
                if (tabControl1.SelectedIndex > 0) { EvrakKilitKontrolIslemleri(); }
            }
        }
        /// <summary>
        /// Blocks editing of a locked document or of one dated too far from today. Either failure
        /// selects page 0, which re-enters the tab handler.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            // The filter clause is assembled here from the escaped series and number, and the
            // service decides from the bkmkb_kilitli column whether the document is locked.
            if (ws.EvrakKilitlimi("bkmkb_kilitli", "BAKIM_KABUL_HAREKETLERI", "WHERE bkmkb_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "' and bkmkb_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }

            else
            {
                // The limit comes from the EVRAKGUNSAYISI parameter and is read with "-1" as its
                // second argument.
                int evrakGunFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                int parametreredenEvrakSiniri = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(),"-1"), "0"));
              
                // Only a positive limit turns the check on. For example, with a limit of 7 and a
                // day difference of 10 the user is warned and returned to the header; a limit of 0
                // or below accepts any date.
                if(parametreredenEvrakSiniri > 0 && evrakGunFarki > parametreredenEvrakSiniri)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " +
                                        parametreredenEvrakSiniri.ToString() + " günden geriye olamaz. !!!!",
                                        "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
                
                    tabControl1.SelectedIndex = 0;
                }
                
            }
        }
        /// <summary>
        /// Startup order: connection test, label-print right, service URL, depot list, document
        /// number, row load and finally header locking. DepolariYukle selects a depot, which raises
        /// cmbDepo_SelectedIndexChanged before the series and number below are filled in.
        /// </summary>
        private void frmTerminalBakimTalep_Load(object sender, EventArgs e)
        {
            // Without a working connection the form closes at once and nothing else is set up.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // Only users with the label-print or supervisor right get an enabled label button;
            // btnEtiketBasimEvragi_Click checks the same rights again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            { btnEtiketBasimEvragi.Enabled = true; }
            else { btnEtiketBasimEvragi.Enabled = false; }


            ws.Url = frmTerminalGiris.WebServisUrl;
            DepolariYukle();
            
            // New document: choose a series, then ask the service for that series' next number and
            // default the date to today.
            if (yeniEvrakmi)
            {
                string evrakSeriVer = "";

                // Series rules in order: "M" plus the terminal number when series follow the
                // terminal; a non-empty global prefix plus the user name overrides that; only if
                // the series is still empty is the service asked using the user's default depot.
                // For example, terminal "5" with no prefix gives "M5".
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    evrakSeriVer = "M" + frmTerminalGiris.terminalNo;
                }

                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeriVer = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else if (evrakSeriVer == "")
                {
                    evrakSeriVer = ws.SonBakimKabulHareketleriEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString());

                }
                
                
                txtEvrakSeri.Text = evrakSeriVer;


                int sonEvrakNo = ws.SonBakimKabulHareketleriEvrakNo(txtEvrakSeri.Text);
                txtEvrakSira.Text = sonEvrakNo.ToString();
                dtEvrakTarihi.Value = DateTime.Today;
            }
            else
            {//yani gelecek evrakmi
                // Existing document: header values come from the static fields. Setting
                // txtMusteriKodu.Text raises txtMusteriKodu_TextChanged, which may replace the
                // code with the supplier found by the service.
                txtEvrakSeri.Text = gelenEvrakSeri;
                txtEvrakSira.Text = gelenEvrakSira;
                txtMusteriKodu.Text = gelenTuketiciKodu;
                txtCihazSeriNumarasi.Text = gelenCihazSeriNo;
            }

            // Loading rows also locks the header when the document already has rows, so the unlock
            // on the next line can only take effect for an empty new document.
            EvrakDetayYukle();
            
            if (yeniEvrakmi) EvrakUstBilgiKilitAc();
            else EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value);
            txtEvrakSeri.Focus();
            
        }

        /// <summary>
        /// Reopens the header fields for a new document. The depot combo is editable only with the
        /// all-depots right or the supervisor right.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {

            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_TUMDEPOLAR == 1)
            {
                cmbDepo.Enabled = true;
            }
            else cmbDepo.Enabled = false;

            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1) cmbDepo.Enabled = true;

            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
            txtMusteriKodu.Enabled = true;
            txtCihazSeriNumarasi.Enabled = true;
            btnRehberCihazSeriNo.Enabled = true;
        }

        /// <summary>
        /// Disables all header fields plus the previous, next and new buttons, and applies the
        /// given date to the picker.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi)
        {
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
            txtMusteriKodu.Enabled = false;
            txtCihazSeriNumarasi.Enabled = false;
            btnRehberCihazSeriNo.Enabled = false;

            btnFisNoGeri.Enabled = false;
            btnFisNoIleri.Enabled = false;
            btnYeniFis.Enabled = false;

        }

        /// <summary>
        /// Reloads lvListeUstBilgi from the service for the current series, number, consumer and
        /// depot, and locks the header while doing so.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();
            // Combo entries have the form "number;name", for example "3;Merkez" gives depot 3.
            // Text with no number, such as an empty combo, fails int.Parse and falls back to depot
            // 1.
            string[] depoNoDizi = cmbDepo.Text.Split(';');
            string depoNoStr = "1";
            try
            {
                depoNoStr = depoNoDizi[0];
                islemYapilanDepoNo = int.Parse(depoNoStr);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            // The depot parsed here also becomes the form-wide islemYapilanDepoNo used by later
            // lookups and saves.
            ds = ws.BakimKabulHareketleriListesiEvragi(txtEvrakSeri.Text, txtEvrakSira.Text,txtMusteriKodu.Text, islemYapilanDepoNo.ToString());
            
            DataTable dt = ds.Tables[0];

            lvListeUstBilgi.Items.Clear();
            string evrakDepoNo = "";
            DateTime evrakTarihi = DateTime.Today;

            // The list is cleared before this check, so a missing table leaves it empty.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
               
                DataRow dr;
                dr = dt.Rows[i];
                // Rows marked deleted in the returned table are skipped.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // The first column (width 0 in the designer) holds the row Guid as well as the
                    // last column; lvListeUstBilgi_SelectedIndexChanged reads index 0 as the row
                    // ID, 3 as quantity and 5 as Guid.
                    ListViewItem _lvi = new ListViewItem(dr["bkmkb_Guid"].ToString());
                    _lvi.SubItems.Add(dr["bkmkb_stok_hizmet_kodu"].ToString());
                    _lvi.SubItems.Add(dr["sto_isim"].ToString());
                    evrakDepoNo = dr["bkmkb_depono"].ToString();
                    // Each row overwrites the consumer code and date, so the header ends up
                    // showing the last row's values. Every assignment raises the consumer
                    // TextChanged handler and its service calls.
                    txtMusteriKodu.Text = dr["bkmkb_tuketici_kodu"].ToString();
                    evrakTarihi = DateTime.Parse(dr["bkmkb_tarihi"].ToString());
                    // Locking inside the loop means any document with at least one row locks the
                    // header, and an empty document leaves the header as it was.
                    EvrakUstBilgiKilitle(evrakDepoNo, evrakTarihi);
                    _lvi.SubItems.Add(dr["bkmkb_miktari"].ToString());
                    _lvi.SubItems.Add(dr["bkmkb_satirno"].ToString());
                    _lvi.SubItems.Add(dr["bkmkb_Guid"].ToString());
                    
                    lvListeUstBilgi.Items.Add(_lvi);
                }
                else
                {
                }
            }

        }

        /// <summary>
        /// Fills the depot combo from the cached static depot list and selects the first entry
        /// containing the user's default depot number followed by ";", or index 0 when none
        /// matches. Changing the selection raises cmbDepo_SelectedIndexChanged.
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
                if (cmbDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            // The combo stays editable only with the all-depots right or the supervisor right.
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_TUMDEPOLAR == 0) cmbDepo.Enabled = false;
            else cmbDepo.Enabled = true;
            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1) cmbDepo.Enabled = true;
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;

        }
        /// <summary>
        /// Variant that adds the cached depots first and then appends "dep_no;dep_name" entries
        /// from the service's DEPOLAR table. When that table is absent it returns with the combo
        /// empty and nothing selected.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr;
                dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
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

            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {

        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous document number and loads its rows.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int siraNoInt = 0;
            siraNoInt = int.Parse(txtEvrakSira.Text);
            siraNoInt = siraNoInt - 1;
            if (siraNoInt < 0) siraNoInt = 1;
            txtEvrakSira.Text = siraNoInt.ToString();
            EvrakDetayYukle();
            // Navigating marks the form as working on an existing document; the flag is static and
            // stays false until the form closes, so later depot changes no longer fetch a fresh
            // number.
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Asks the service for the next free number of the current series and reopens the header
        /// for editing.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int yeniSiraNo = ws.SonBakimKabulHareketleriEvrakNo(txtEvrakSeri.Text);
            txtEvrakSira.Text = yeniSiraNo.ToString();
            EvrakUstBilgiKilitAc();
            
        }

        /// <summary>
        /// Steps to the next document number and loads its rows; there is no upper bound, so a
        /// number with no rows shows an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int siraNoInt = 0;
            siraNoInt = int.Parse(txtEvrakSira.Text);
            siraNoInt = siraNoInt + 1;
            txtEvrakSira.Text = siraNoInt.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Leaving an empty number field pulls focus back to it, and any other value reloads the
        /// rows.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else EvrakDetayYukle();
        }


        /// <summary>
        /// Enter with text starts a barcode lookup, and Enter on an empty box keeps focus there.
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
        /// Looks up a stock by barcode or code, fills code, name, unit label and conversion, shows
        /// the depot stock and moves focus to the quantity. When nothing is found it resets the
        /// line fields and offers to open a new stock card.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            string stokKodu = StokKoduYadaBarkodu;
            bool teraziBarkoduMu = false;
            double teraziMiktari = 0;


            // A unique-label lookup can replace the scanned value. Only this replaced value is
            // inspected for the semicolon format below; the lookups further down still use the
            // original input.
            string uniqueBarkod = ws.uniqueEtikettenBarkodBul(StokKoduYadaBarkodu, islemYapilanDepoNo);
            if (uniqueBarkod != "")
                stokKodu = uniqueBarkod;


            // A semicolon-separated value with 4 or 5 fields carries a quantity in its fourth
            // field; for example "A;B;C;3;E" gives 3. It is applied only for detail-tracking 1 or
            // 2.
            if (stokKodu.Contains(";"))
            {
                if (stokKodu.Split(';').Length == 5)
                {
                    string[] gelenScanBarkodSerino = stokKodu.Split(';');
                    teraziBarkoduMu = true;
                    teraziMiktari = double.Parse(gelenScanBarkodSerino[3]);
                }
                else if (stokKodu.Split(';').Length == 4)
                {
                    string[] gelenScanBarkodSerino = stokKodu.Split(';');
                    teraziBarkoduMu = true;
                    teraziMiktari = double.Parse(gelenScanBarkodSerino[3]);
                }
            }



            // Every caller in this form passes a non-empty type, so this block always runs for
            // them.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziBarkodu = false;
                double teraziMiktariKg = 0;
                string gerekenStokKod = "";


                // Scale barcodes: when the scale feature is on and a 13-character value starts
                // with 20 to 29, the first 7 characters become the barcode to look up and the next
                // 5 give the weight in grams.
                if (StokKoduYadaBarkodu.Length >= 2 && ((StokKoduYadaBarkodu.Substring(0,2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" || StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" || StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" || StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" || StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29")) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziBarkodu = true;
                        gerekenStokKod = StokKoduYadaBarkodu.Substring(0,7);
                        // Example: "2100123012506" looks up "2100123", and "01250" gives 1250 /
                        // 1000 = 1.25, shown through the ###.### format.
                        teraziMiktariKg = double.Parse(StokKoduYadaBarkodu.Substring(7,5)) / 1000;
                        txtMiktar.Text = String.Format("{0:###.###}", teraziMiktariKg);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = gerekenStokKod;
                    }

                }

                // A barcode lookup reads the BARKOD_TANIMLARI table and a code lookup reads
                // STOKLAR; only the first row is used.
                DataSet ds = new DataSet();

                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }

                DataTable dt = new DataTable();

                if (Tipi == "BARKOD") { dt = ds.Tables["BARKOD_TANIMLARI"]; }
                else { dt = ds.Tables["STOKLAR"]; }



                if (dt.Rows.Count > 0)
                {
                    DataRow dr;
                    dr = dt.Rows[0];
                    // The colour marks which input matched. On a miss the same box turns red
                    // instead.
                    if (Tipi == "BARKOD") { txtBarkod.BackColor = Color.LightGreen; }
                    else { txtStokKodu.BackColor = Color.LightGreen; }

                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_isim"].ToString();
                        //birim için baslangıc
                        if (dr["bar_birimpntr"].ToString() == "1")
                        {
                            // bar_birimpntr picks the unit: 1 or any unknown value uses unit 1 as
                            // it is, while 2, 3 and 4 multiply unit 1's factor by that unit's
                            // factor.
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                            // Example: a unit 1 factor of 1 and a unit 2 factor of 12 give a
                            // conversion of 12.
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
                    //birim için bitis
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        // A conversion of exactly "0" was replaced by "1" just above, so this
                        // parse never yields zero for that text.
                        cevrim = float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());



                        double _miktar = 0;


                        // Stock on hand in the current depot as of today is shown to the user
                        // before any quantity is entered.
                        _miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);

                        MessageBox.Show("Bu Ürün deponuzda : " + _miktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");

                        // Detail-tracking cases: 0 goes straight to the quantity; 1 and 2 take a
                        // semicolon-supplied quantity and focus it when the barcode has a lot
                        // code; 3 with a serial-number barcode presets 1.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (dr["sto_detay_takip"].ToString() == "1")
                        {
                            
                            if (teraziBarkoduMu) { txtMiktar.Text = teraziMiktari.ToString(); }
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                                
                            }
                            else
                            {
                                
                            }

                        }
                        else if (dr["sto_detay_takip"].ToString() == "2")
                        {
                            if (teraziBarkoduMu) { txtMiktar.Text = teraziMiktari.ToString(); }
                            
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                
                            }

                                
                        }
                        else if (dr["sto_detay_takip"].ToString() == "3")
                        {
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_serino_veya_bagkodu"].ToString() != "")
                                {
                                    txtMiktar.Text = "1";
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }

                            }
                            else
                            {
                                
                            }

                        }
                        else
                        {
                            // Values outside 0 to 3 only get a message; the lookup otherwise still
                            // counts as found.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }

                        // Focus ends on the quantity in every found case, whatever the branch
                        // above did.
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();

                    }



                }
                else
                {

                    // Reset before colouring, so the red box is already empty when it is selected.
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

       
                    // The offer to create a stock card appears only for users with the stock-card
                    // or supervisor right; No is the default button.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {

                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok TerminalYeniStok = new frmTerminalYeniStok();
                            TerminalYeniStok.Show();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the line inputs and resets the conversion and detail tracking; header fields and
        /// stokBulundumu are left alone.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtMiktar.Text = "0";
            txtSatirAciklamasi.Text = "";
        }
        
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure, marking that field red;
        /// header failures switch to page 0. When all checks pass it saves one row, then resets the
        /// line and reloads the list whether or not the save succeeded.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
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
            else if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.BackColor = Color.Red;
                txtMusteriKodu.Focus();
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
            else if (txtCihazSeriNumarasi.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtCihazSeriNumarasi.BackColor = Color.Red;
                txtCihazSeriNumarasi.Focus();
            }
            else if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
            }                        
            else if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                // The quantity must lie in the range above 0 and up to 99999999, so "0" and
                // "100000000" are both rejected.
                if (double.Parse(txtMiktar.Text) <= 0)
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
                    string stokKodu="";
                    string barkodu = "";
                    int siraNo=0;
                    double miktari=0;

                    stokKodu = txtStokKodu.Text;
                    barkodu = txtBarkod.Text;
                    // Dots are turned into commas before parsing, so "2.5" is parsed as "2,5"
                    // under the current culture's rules.
                    miktari = double.Parse(txtMiktar.Text.Replace(".", ","));
                    siraNo = int.Parse(txtEvrakSira.Text);

                    // Negative-stock check applies only when dynamic depots are on and the
                    // NEGATIFIZINDEPO parameter for this depot reads empty, and only for stocks
                    // with detail tracking 0. Example: 5 on hand at the document date and a
                    // quantity of 6 stops the save.
                    if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO",islemYapilanDepoNo.ToString()) == "")
                    {
                        double evrakSonrasiDepoMiktari = 0;

                            if (sto_detay_takip == 0)
                            {
                                evrakSonrasiDepoMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                                if (miktari > evrakSonrasiDepoMiktari)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                    return;
                                }

                            }
                    }

                    

                    // The user name is parsed as an integer user number. The stock code and
                    // barcode were captured before the reset that follows, and gelenAnaStokKodu
                    // passes the caller-supplied value.
                    bool kaydet = ws.BakimKabulHareketKaydet(int.Parse(frmTerminalGiris.kullaniciAdi),
                                            txtEvrakSeri.Text, siraNo.ToString(),
                                            txtMusteriKodu.Text, txtCihazSeriNumarasi.Text, stokKodu, miktari ,"",
                                            islemYapilanDepoNo, "", "", "", gelenAnaStokKodu);
                    if (kaydet)
                    {
                        //LOG kaydı
                        string logCihazNo = "";
                        string logKulAdi = "";

                        logCihazNo = frmTerminalGiris.terminalNo;
                        logKulAdi = frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        MessageBox.Show("Mikro BAKIM_KABUL_HAREKETLERI Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    
                    // Runs after both success and failure: clears the line, reloads the rows
                    // (which locks the header once a row exists), and returns to the barcode box.
                    EvrakBaslangicDegerleri();
                    EvrakDetayYukle();
                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value);
                    txtBarkod.Focus();
                }
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Parses the depot number from "number;name". For a new document it also re-runs the
        /// series lost-focus logic to fetch a fresh number and reloads the rows.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] gelenDepoNo = cmbDepo.Text.Split(';');
            string depoNoStr = gelenDepoNo[0];
            islemYapilanDepoNo = int.Parse(depoNoStr);
            if (yeniEvrakmi)
            {
                string evrakSeriVer = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    evrakSeriVer = "M" + frmTerminalGiris.terminalNo;
                }

                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeriVer = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else if (evrakSeriVer == "")
                {
                    evrakSeriVer = ws.SonBakimKabulHareketleriEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString());

                }

                // This call fetches the next number for the current series and, through the
                // simulated Enter, reopens the header.
                txtEvrakSeri_LostFocus(sender, e);
                EvrakDetayYukle();
            }
        }

        /// <summary>
        /// Copies the selected row's ID, quantity and Guid and shows the edit and delete controls.
        /// With no selected item the previous selection values are kept.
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
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    break;
                }
            }
            // The ID column holds the row Guid, so after any real selection this is not "0" and
            // the controls appear.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;                
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// After Yes, deletes the selected row by Guid through sqlCalistir. The selection is
        /// cleared and the rows reloaded even when the user answers No, and the form returns to the
        /// line page.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM BAKIM_KABUL_HAREKETLERI WHERE bkmkb_Guid='" + SqlMetin(secilenGuid) + "'"))
                { }
                else
                {
                    MessageBox.Show("Mikro Bakım Kabul Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }

                
            }
            // Clearing here means a second click without a new selection deletes nothing matching.
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible =false;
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
            if (e.KeyCode == Keys.Return) { txtStokAdiArama.Focus(); }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { btnArama.Focus(); }
        }

        /// <summary>
        /// Searches stocks by code and/or name, needing at least one filled, and lists code, name
        /// and detail tracking. The detail tracking column (index 2) is read back on selection.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if ((txtStokAdiArama.Text == "") && (txtStokKoduArama.Text == ""))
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
                DataTable dt;
                dt = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr;
                    dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem _lvi = new ListViewItem(dr["sto_kod"].ToString());
                        _lvi.SubItems.Add(dr["sto_isim"].ToString());
                        _lvi.SubItems.Add(dr["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(_lvi);

                    }


                }

            }
        }

        /// <summary>
        /// Records the selected stock and its detail tracking and shows the continue button for
        /// tracking 0 to 3; other values leave the button as it was.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            // inputPanel1 is switched off once a row is picked; the search boxes' GotFocus
            // handlers switch it back on.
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
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        btnDevam.Visible = true;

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
        /// Hands the selected search result to the line page by reusing the stock-code Enter
        /// handler, then switches tabs.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {

                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                // A simulated Enter runs the normal STOKKODU lookup, including its stock message
                // and its prompts.
                this.txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
                // Switching to page 1 runs the tab handler, which focuses the barcode box and
                // repeats the lock check; the quantity is refocused afterwards for tracking 0 to
                // 2.
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }



            }
            // Cleared unconditionally, so the button does nothing until another search row is
            // selected.
            secilenStokKodu = "";
        }

        /// <summary>
        /// Opens the consumer search page only while the header is still editable.
        /// </summary>
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 4;
            }
        }

        /// <summary>
        /// Enter on a non-empty series moves to the number field; an empty series keeps focus.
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
        /// Enter on a non-empty number asks the service for the series' next number, replacing
        /// whatever was typed, and reopens the header.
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
                    btnYeniFis_Click(sender,e);
                    btnYeniFis.Focus();
                }
            }
        }

        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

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
                inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Searches consumers by code and/or name, needing at least one filled. The list holds
        /// consumer code (index 0), name and the linked account code (index 2).
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if ((txtCariKodu.Text == "") && (txtUnvan.Text == ""))
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                txtUnvan.Focus();
            }
            else
            {
                txtCariKodu.BackColor = Color.LightGreen;
                txtUnvan.BackColor = Color.LightGreen;
                DataSet ds = new DataSet();

                ds = ws.TuketiciAramasiYap(txtCariKodu.Text, txtUnvan.Text);
                DataTable dt;
                dt = ds.Tables["SON_KULLANICILAR_ARAMA"];
                lvListeMusteri.Items.Clear();
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr;
                    dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem _lvi = new ListViewItem(dr["tuk_kodu"].ToString());
                        _lvi.SubItems.Add(dr["tuk_ismi"].ToString());
                        _lvi.SubItems.Add(dr["tuk_cari_kodu"].ToString());
                        lvListeMusteri.Items.Add(_lvi);

                    }


                }
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// A selected consumer loads the addresses of its linked account code and shows the
        /// continue button.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }


            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected)
                {
                    secilenTuketiciKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[2].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);

                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Lists the account's addresses as number plus street, quarter, lane, district, flat,
        /// county and city joined by spaces; empty parts leave double spaces.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();

            ds = ws.CariHesapAdresleri(CariKodu);
            DataTable dt;
            dt = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];

            lvListeAdresler.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr;
                dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem _lvi = new ListViewItem(dr["adr_adres_no"].ToString());
                    _lvi.SubItems.Add(dr["adr_cadde"].ToString() + " " + dr["adr_mahalle"].ToString() + " " + dr["adr_sokak"].ToString() + " " + dr["adr_Semt"].ToString() + " " + dr["adr_Daire_No"].ToString() + " " + dr["adr_ilce"].ToString() + " " + dr["adr_il"].ToString());


                    lvListeAdresler.Items.Add(_lvi);


                }


            }

        }

        /// <summary>
        /// Stores the selected address number and shows the continue button when a consumer or
        /// address value is present.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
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
        /// Copies the chosen consumer code into the header, which raises
        /// txtMusteriKodu_TextChanged, and clears the search page. It does nothing while the header
        /// is locked, and without a selection it returns focus to the search box.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled)
                {
                    txtMusteriKodu.Text = secilenTuketiciKodu;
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

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { txtUnvan.SelectAll(); txtUnvan.Focus(); }
        }

        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { btnCariAra.Focus(); }
        }

        /// <summary>
        /// Restores the static defaults so the next instance starts a new document unless a caller
        /// sets them again.
        /// </summary>
        private void frmTerminalBakimTalep_Closed(object sender, EventArgs e)
        {
            yeniEvrakmi = true;
            gelenEvrakSeri = "";
            gelenEvrakSira = "";
            gelenCihazSeriNo = "";
            gelenTuketiciKodu = "";
            gelenAnaStokKodu = "";
        }

        /// <summary>
        /// Leaving the series field empty pulls focus back. For a new document it fetches the next
        /// number and simulates Enter on the number field, which asks the service for the number a
        /// second time and reopens the header.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                if (yeniEvrakmi)
                {
                    txtEvrakSira.Text = ws.SonBakimKabulHareketleriEvrakNo(txtEvrakSeri.Text).ToString();
                    txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Return));
                }

                
            }
        }

        /// <summary>
        /// Opens the label-print dialog modally for users with the label-print or supervisor right.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim etiketPopUp = new frmTerminalEtiketBasim();
                etiketPopUp.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// Every change to the consumer code asks the service for a depot-specific match first and
        /// then a general one. A non-empty result replaces the text, which raises this handler
        /// again with the new value.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            string cariKodu = txtMusteriKodu.Text;
            string DepodaTedarikKim = ws.stokTedarikcisiKimDepoBazli(cariKodu, islemYapilanDepoNo.ToString());
            if (DepodaTedarikKim == "")
            {
                DepodaTedarikKim = ws.stokTedarikcisiKim(cariKodu);
            }
            if (DepodaTedarikKim != "")
            {
                txtMusteriKodu.Text = DepodaTedarikKim;
                secilenMusteriKodu = DepodaTedarikKim;
            }
        
        }

        private void label11_ParentChanged(object sender, EventArgs e)
        {

        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter runs the same two-step lookup as the TextChanged handler.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string cariKodu = txtMusteriKodu.Text;
                string DepodaTedarikKim = ws.stokTedarikcisiKimDepoBazli(cariKodu, islemYapilanDepoNo.ToString());
                if (DepodaTedarikKim == "")
                {
                    DepodaTedarikKim = ws.stokTedarikcisiKim(cariKodu);
                }
                if (DepodaTedarikKim != "")
                {
                    txtMusteriKodu.Text = DepodaTedarikKim;
                    secilenMusteriKodu = DepodaTedarikKim;
                }
            }
        }

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a new stock card form, without waiting, for users with the stock-card or
        /// supervisor right.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok TerminalYeniStok = new frmTerminalYeniStok();
                TerminalYeniStok.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Updates the quantity of the selected row by Guid after confirmation. Empty text, zero or
        /// no selection return early without resetting anything.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
             if (secilenGuid == "") return;
             if (txtYeniMiktar.Text == "") return;
             if (float.Parse(txtYeniMiktar.Text) == 0) return;
             if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Commas become dots so the SQL literal uses a dot decimal separator; for example
                // "2,5" is stored as '2.5'.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                    "UPDATE BAKIM_KABUL_HAREKETLERI SET bkmkb_miktari='" + SqlMetin(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE bkmkb_Guid='" + SqlMetin(secilenGuid) + "'"))
                { }
                else
                {
                    MessageBox.Show("Mikro BAKIM_KABUL_HAREKETLERI güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            // Reached whether the user answered Yes or No: the selection is cleared, the edit
            // controls are hidden and the rows reloaded.
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }

        /// <summary>
        /// Opens the new-consumer dialog modally for users with the new-consumer or supervisor
        /// right.
        /// </summary>
        private void btnYeniTuketici_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_YENI_TUKETICI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniTuketici yeni = new frmTerminalYeniTuketici();
                yeni.ShowDialog();
            }
            else
            {
                MessageBox.Show("BAKIM_TALEP_YENI_TUKETICI AÇMA YETKİNİZ BULUNMAMAKTADIR!!!");  
            }
        }

        /// <summary>
        /// Opens the general lookup form over STOK_SERINO_TANIMLARI, filtered to the chosen
        /// consumer, and gives it txtCihazSeriNumarasi as its target box. A consumer code is
        /// required first.
        /// </summary>
        private void btnRehberCihazSeriNo_Click(object sender, EventArgs e)
        {

            if (txtMusteriKodu.Text == "")
            {
                MessageBox.Show("Tüketici Seçmelisiniz.");
                txtMusteriKodu.Focus();
                return;
            }

            frmTerminalRehberGenel.kolon1 = "chz_serino";
            frmTerminalRehberGenel.kolon2 = "chz_stok_kodu";
            frmTerminalRehberGenel.kolon3 = "chz_Tuktckodu";
            frmTerminalRehberGenel.kolon4 = "chz_parca_serino";

            // The search word comes from the consumer search page's code box, not from the header
            // field.
            frmTerminalRehberGenel.aranacakKelime = txtCariKodu.Text;
            frmTerminalRehberGenel.tabloAdi = "STOK_SERINO_TANIMLARI";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Stok Kodu:";

            // The filter uses the header consumer code, escaped through SqlMetin.
            frmTerminalRehberGenel.sqlWhereEkJoin = " where chz_Tuktckodu='" + SqlMetin(txtMusteriKodu.Text) + "'";

            frmTerminalRehberGenel RehberGenel = new frmTerminalRehberGenel(this, txtCihazSeriNumarasi,null,null,null);
            RehberGenel.ShowDialog();
        }

    }
}
