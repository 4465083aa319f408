/*
 * Runs a handheld terminal screen for proforma order lines. A header tab sets series, sequence
 * number, date, depot, type, kind and customer. An entry tab looks up a stock by barcode or code
 * and saves a quantity, a list tab shows and deletes saved lines, and two search tabs pick a stock
 * or a customer. Document data is read and written through calls on ws, while the form keeps the
 * current header keys (tip, cins, islemYapilanDepoNo) and the last looked-up stock in fields.
 * Saving a line or loading a document that has lines locks the header so later lines share its
 * values, and btnYeniFis unlocks it again. Combo texts are split on ';' and the part before the
 * first semicolon is used as the numeric key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Data;

namespace WS
{
    /// <summary>
    /// Terminal Proforma Sipariş Formu
    /// </summary>
    public partial class frmTerminalProforma : Form
    {
        /// <summary>
        /// Only builds the controls; data loading waits for the Load event handled by
        /// frmTerminalProforma_Load.
        /// </summary>
        public frmTerminalProforma()
        {
            InitializeComponent();
        }

        #region Degiskenler
        /// <summary>
        /// Its Url is replaced with frmTerminalGiris.WebServisUrl in frmTerminalProforma_Load
        /// before the combo selections there, so the handlers those selections fire already use the
        /// new Url.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Static, so a value set before the form is shown reaches frmTerminalProforma_Load; only
        /// when both gelenTip and gelenCins are above zero does the form force type 1 and kind 2
        /// and disable their combos, and frmTerminalProforma_Closed resets both to -1.
        /// </summary>
        public static int gelenTip = -1;     // 0 talep - 1 temin
        public static int gelenCins = -1;    // 2 proforma siparişi
        /// <summary>
        /// Detail tracking value of the last found stock, read from sto_detay_takip;
        /// EvrakBaslangicDegerleri puts it back to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Numeric depot key taken from the text before the first semicolon of cmbDepo; passed to
        /// the save, barcode and stock-on-hand calls.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Conversion factor of the unit chosen by the scanned barcode, copied from txtCevrim after
        /// a zero factor has been turned into 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set true only by a lookup that returns a row and false when a lookup finds nothing; Ekle
        /// refuses to save while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Numeric keys of the open document's type and kind, parsed from the text before the
        /// semicolon in cmbTipi and cmbCinsi and passed to the number, load, lock-check and save
        /// calls.
        /// </summary>
        public int tip = 0;
        public int cins = 0;

        /// <summary>
        /// Record number of the line picked in the list tab; "0" means none, which keeps the delete
        /// controls hidden.
        /// </summary>
        private string secilenSatirID = "0";
        /// <summary>
        /// pro_Guid of the picked line, read from column index 7 of lvListeUstBilgi; it must parse
        /// as a Guid before a delete is sent.
        /// </summary>
        public string secilenGuid = "";
        /// <summary>
        /// Stock code and detail tracking value picked in the stock search tab; btnDevam_Click
        /// consumes the code and clears it afterwards.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        /// <summary>
        /// Customer code and address number picked in the customer tab; only the customer code is
        /// copied back into the header.
        /// </summary>
        string secilenMusteriKodu = "";
        string secilenAdresNo = "0";
        #endregion

        /// <summary>
        /// Guards every tab change: with no document number the user is sent back to the header
        /// tab, and with no depot selected the depot combo takes focus instead of the tab's own
        /// input.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty document number blocks every other tab, so lines cannot be entered or
            // listed without a number.
            if (txtEvrakSira.Text == "")
                tabControl1.SelectedIndex = 0;
            else if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
            }
            else
            {
                // Index 1 is the entry tab and index 3 the stock search tab, matching the order
                // the pages are added in InitializeComponent.
                if (tabControl1.SelectedIndex == 1)
                    txtBarkod.Focus();

                if (tabControl1.SelectedIndex == 3)
                    txtStokKoduArama.Focus();

                // Any tab other than the header, the search tabs included, re-runs the lock and
                // date checks each time it is selected.
                if (tabControl1.SelectedIndex > 0)
                {
                    EvrakKilitKontrolIslemleri();
                }
            }
        }

        /// <summary>
        /// Shows a warning and switches back to the header tab when the server reports the document
        /// as locked or when its date lies further back than the configured number of days.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            //Evrak Kilit Kontrolü
            if (ws.EvrakKilitlimi("pro_kilitli", "PROFORMA_SIPARISLER", "WHERE pro_tipi=" + tip + " and pro_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and pro_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                // Reached when EvrakKilitlimi reports a lock for the row matched by tip, series
                // and sequence; single quotes in the series and sequence are doubled inside the
                // WHERE text, and kind is not part of the match.
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }

            // gunFarki comes from ikiGunFarkiCSharp on today and the document date; evrakGunSayisi
            // is the EVRAKGUNSAYISI parameter, requested with default "-1" and passed through
            // degerBosIse with "0".
            int gunFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
            int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));

            // A limit of zero or below turns the check off. Example: a limit of 7 with a
            // difference of 10 shows the warning and returns to tab 0, while a difference of 7
            // passes.
            if (evrakGunSayisi > 0 && gunFarki > evrakGunSayisi)
            {
                MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Sets the form up in a fixed order: connection test, label print permission, service Url,
        /// type and kind, document series, next sequence number, today's date, depot list, existing
        /// lines, then header unlock.
        /// </summary>
        private void frmTerminalProforma_Load(object sender, EventArgs e)
        {
            // On a failed connection test the form closes at once and none of the setup below
            // runs.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                //Yetkileri Öğrendim == Etiket Bas Yetkisi
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    // Label printing needs ETIKET_YAZDIRMA or SUPERVISOR equal to 1;
                    // btnEtiketBasimEvragi_Click checks the same rule again on click.
                    btnEtiketBasimEvragi.Enabled = true;
                }
                else
                {
                    btnEtiketBasimEvragi.Enabled = false;
                }

                yeniEvrakmi = true;
                ws.Url = frmTerminalGiris.WebServisUrl;
                // Selecting index 0 raises cmbTipi_SelectedIndexChanged and
                // cmbCinsi_SelectedIndexChanged, which call the service with whatever txtEvrakSeri
                // holds at this moment; their own catch blocks swallow any failure.
                cmbTipi.SelectedIndex = 0;
                cmbCinsi.SelectedIndex = 0;

                // Items look like "0;Talep" and "1;Temin", so with index 0 selected Tipi becomes
                // "0" and tip becomes 0.
                String[] wordTip = cmbTipi.Text.Split(';');
                string Tipi = "1";
                try
                {
                    Tipi = wordTip[0];
                }
                catch
                {
                    Tipi = "1";
                }

                // Likewise "0;Normal Sipariş" yields cins 0 unless the forced branch below
                // applies.
                String[] wordCins = cmbCinsi.Text.Split(';');
                string Cinsi = "1";
                try
                {
                    Cinsi = wordCins[0];
                }
                catch
                {
                    Cinsi = "1";
                }

                tip = int.Parse(Tipi);
                cins = int.Parse(Cinsi);

                // Both static values must be positive; then tip and cins are fixed to 1 and 2
                // whatever the incoming values were, the matching combo items are selected and
                // both combos are disabled.
                if (gelenCins > 0 && gelenTip > 0)
                {
                    tip = int.Parse(Tipi);
                    cins = int.Parse(Cinsi);
                    tip = 1;
                    cins = 2;
                    // Picks the first item containing "1;", which is "1;Temin"; the next loop
                    // finds "2;Proforma Sipariş" at index 2. Each change of selection fires that
                    // combo's handler.
                    for (int a = 0; a < cmbTipi.Items.Count; a++)
                    {
                        if (cmbTipi.Items[a].ToString().Contains(tip.ToString() + ";"))
                        {
                            cmbTipi.SelectedIndex = a;
                            break;
                        }
                    }

                    for (int a = 0; a < cmbCinsi.Items.Count; a++)
                    {
                        if (cmbCinsi.Items[a].ToString().Contains(cins.ToString() + ";"))
                        {
                            cmbCinsi.SelectedIndex = a;
                            break;
                        }
                    }

                    cmbTipi.Enabled = false;
                    cmbCinsi.Enabled = false;
                }

                // Series priority: a non-empty EVRAKSERIONEK prefix plus the user name wins;
                // otherwise "M" plus the terminal number when numbering follows the terminal;
                // otherwise the value from SonProformaEvrakSeri for the user's default depot, tip
                // and cins. Example: prefix "A" and user name "B" give "AB" even when the terminal
                // rule also applies.
                string evrakNumarasi = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi == true)  //mikro seri numaraları terminal id sine bakar
                {
                    evrakNumarasi = "M" + frmTerminalGiris.terminalNo;
                }

                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakNumarasi = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else if (evrakNumarasi == "")
                {
                    evrakNumarasi = ws.SonProformaEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), tip, cins);
                }

                txtEvrakSeri.Text = evrakNumarasi;

                // The returned number goes straight into txtEvrakSira, so the form opens on
                // whatever number the service gives for this series, type and kind.
                int SonEvrakNo = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);

                txtEvrakSira.Text = SonEvrakNo.ToString();
                dtEvrakTarihi.Value = System.DateTime.Today;

                // Depots are loaded before EvrakDetayYukle because that method reads the depot
                // number from cmbDepo's text.
                DepolariYukle();
                EvrakDetayYukle(tip, cins);

                // Runs after the detail load, so even when loaded lines locked the header it ends
                // up unlocked.
                EvrakUstBilgiKilitAc();

                txtMusteriKodu.Focus();           
            }
        }

        #region Evrak Ust Bilgi
        /// <summary>
        /// Evrak Ust Bilgi Açar.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            // Re-enables the header inputs; type and kind take the negation of the forced-mode
            // test, so they stay disabled while gelenTip and gelenCins are both positive.
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            cmbTipi.Enabled = !(gelenCins > 0 && gelenTip > 0);
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
            cmbTipi.Enabled = !(gelenCins > 0 && gelenTip > 0);
            cmbCinsi.Enabled = !(gelenCins > 0 && gelenTip > 0);
            // Enabling the customer box also re-enables customer picking, because
            // pictureBoxMusteriSec_Click and btnCariSecDevamEt_Click act only while txtMusteriKodu
            // is enabled.
            txtMusteriKodu.Enabled = true;
        }
        /// <summary>
        /// Evrak Ust Bilgi Kilitle
        /// </summary>
        /// <param name="depoNo"></param>
        /// <param name="sayimTarihi"></param>
        /// <param name="tipi"></param>
        /// <param name="cinsi"></param>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            // Selects the depot, type and kind items by searching for the key followed by a
            // semicolon; with no match the current selection is kept. As tip and cins normally
            // come from these same combos the selection usually stays the same; if it changed, the
            // combo handlers would run and replace txtEvrakSira.
            for (int a = 0; a < cmbDepo.Items.Count; a++)
            {
                if (cmbDepo.Items[a].ToString().Contains(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = a;
                    break;
                }
            }

            for (int a = 0; a < cmbTipi.Items.Count; a++)
            {
                if (cmbTipi.Items[a].ToString().Contains(tipi.ToString() + ";"))
                {
                    cmbTipi.SelectedIndex = a;
                    break;
                }
            }

            for (int a = 0; a < cmbCinsi.Items.Count; a++)
            {
                if (cmbCinsi.Items[a].ToString().Contains(cinsi.ToString() + ";"))
                {
                    cmbCinsi.SelectedIndex = a;
                    break;
                }
            }

            // Date, depot, series, sequence and customer are disabled so later lines reuse them;
            // type and kind stay editable unless the form is in forced mode.
            dtEvrakTarihi.Value = sayimTarihi;

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;

            if (gelenCins > 0 && gelenTip > 0)
            {
                cmbTipi.Enabled = false;
                cmbCinsi.Enabled = false;
            }
            else
            {
                cmbTipi.Enabled = true;
                cmbCinsi.Enabled = true;
            }

            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;

            txtMusteriKodu.Enabled = false; 
            
        }
        #endregion

        #region Fiş Detay Yükle

        /// <summary>
        /// Reloads the line list for the series and sequence in the header, refreshing
        /// islemYapilanDepoNo from cmbDepo first; if the depot text does not start with a number
        /// the depot falls back to 1.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            String[] word = cmbDepo.Text.Split(';');
            string depoNo = "1";
            try
            {
                depoNo = word[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch { islemYapilanDepoNo = 1; }

            // The first table of the returned set is used; the list is cleared before the null
            // check, so a null table leaves an empty list and the header untouched.
            ds = ws.ProformaSiparisGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString());
            System.Data.DataTable dt = ds.Tables[0];

            lvListeUstBilgi.Items.Clear();
            string depono = "";
            DateTime sayimTarihi = System.DateTime.Today;

            if (dt == null)
                return;
            // Each row fills one item in the column order ID, StokKodu, StokAdi, Miktar, Parti,
            // Lot, SatirNo, pro_Guid; lvListeUstBilgi_SelectedIndexChanged relies on indexes 0 and
            // 7.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["pro_RECno"].ToString());
                    lvi.SubItems.Add(dr["pro_stokkodu"].ToString());
                    lvi.SubItems.Add(dr["sto_isim"].ToString());

                    depono = dr["pro_depono"].ToString();
                    // Every row writes customer, depot and date back to the header and locks it,
                    // so with several rows the last row's values remain; with no rows nothing is
                    // locked.
                    txtMusteriKodu.Text = dr["pro_mustkodu"].ToString();
                       
                    sayimTarihi = System.DateTime.Parse(dr["pro_tarihi"].ToString());
                    EvrakUstBilgiKilitle(depono, sayimTarihi, tip, cins);

                    lvi.SubItems.Add(dr["pro_miktar"].ToString());
                    lvi.SubItems.Add(dr["pro_parti_kodu"].ToString());
                    lvi.SubItems.Add(dr["pro_lot_no"].ToString());
                    lvi.SubItems.Add(dr["pro_satirno"].ToString());

                    lvi.SubItems.Add(dr["pro_Guid"].ToString());

                    lvListeUstBilgi.Items.Add(lvi);
                }
            }
        }
        #endregion

        #region DepolariYukle

        /// <summary>
        /// Depoları Yükle
        /// </summary>
        private void DepolariYukle()
        {
            // Fills cmbDepo from Terminal_Depolar.depolistesi and selects the first item
            // containing the user's default depot number followed by a semicolon, else index 0.
            // Example: default depot 3 picks the first item whose text contains "3;".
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
        /// Depoları Yükle
        /// </summary>
        private void DepolariYukle_()
        {
            // Service-based variant of DepolariYukle: builds items as dep_no;dep_adi from the
            // DEPOLAR table, putting the number before the semicolon where
            // cmbDepo_SelectedIndexChanged and EvrakDetayYukle read it; a missing table leaves the
            // combo empty.
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            System.Data.DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();

            if (dt == null)
                return;

            int i = 0;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                }
            }

            for (i = 0; i < cmbDepo.Items.Count; i++)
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
        #endregion

        #region Fiş İşlem İşlemleri
        private void pictureKlavye_Click(object sender, EventArgs e)
        {

        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            // Closing raises frmTerminalProforma_Closed, which resets the static gelenTip and
            // gelenCins.
            this.Close();
        }
        #endregion

        #region Fiş No Geri Click
        /// <summary>
        /// Moves to the previous sequence number and reloads its lines. Trace: 5 becomes 4; 0
        /// becomes -1, which is replaced by 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int SonFisNo = 0;
            SonFisNo = int.Parse(txtEvrakSira.Text);
            SonFisNo--;
            if (SonFisNo < 0)
                SonFisNo = 1;
            txtEvrakSira.Text = SonFisNo.ToString();
            EvrakDetayYukle(tip, cins);
            this.yeniEvrakmi = false;
        }
        #endregion

        #region Yeni Fiş Click
        /// <summary>
        /// Asks SonProformaEvrakNo for the number for the current series, tip and cins, writes it
        /// to txtEvrakSira and unlocks the header; the list is not reloaded here.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int SonEvrakNo = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);

            txtEvrakSira.Text = SonEvrakNo.ToString();
            EvrakUstBilgiKilitAc();
        }
        #endregion

        #region Fiş No İleri Click
        /// <summary>
        /// Moves one number up with no upper bound: 5 becomes 6 and that document's lines are
        /// loaded, giving an empty list when none exist.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int SonFisNo = 0;
            SonFisNo = int.Parse(txtEvrakSira.Text);
            SonFisNo++;
            txtEvrakSira.Text = SonFisNo.ToString();
            EvrakDetayYukle(tip, cins);
            this.yeniEvrakmi = false;
        }
        #endregion

        #region cmbTipi_SelectedIndexChanged
        /// <summary>
        /// Re-derives both tip and cins from the two combos, fetches the next number for the series
        /// and reloads the list. Any exception, from parsing or from the service, silently stops
        /// the remaining steps.
        /// </summary>
        private void cmbTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                String[] wordTip = cmbTipi.Text.Split(';');
                string Tipi = "1";
                try
                {
                    Tipi = wordTip[0];
                }
                catch
                {
                    Tipi = "1";
                }

                String[] wordCins = cmbCinsi.Text.Split(';');
                string Cinsi = "1";
                try
                {
                    Cinsi = wordCins[0];
                }
                catch
                {
                    Cinsi = "1";
                }

                tip = int.Parse(Tipi);
                cins = int.Parse(Cinsi);                

                int SonFisNo = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);

                txtEvrakSira.Text = SonFisNo.ToString();
                EvrakDetayYukle(tip, cins);
            }
            catch
            {

            }
        }
        #endregion

        #region Fiş No

        /// <summary>
        /// An empty number pulls focus back into the box; any other value reloads the list for it,
        /// which locks the header if that document has lines.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            else
                EvrakDetayYukle(tip, cins);
        }
        #endregion

        #region İşlemler

        #region txtBarkod_KeyDown
        /// <summary>
        /// Enter with text starts a lookup in BARKOD mode; Enter on an empty box keeps focus there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarkod.Text != "")
                {
                    this.StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
            }
        }
        #endregion

        #region txtStokKodu_KeyDown
        /// <summary>
        /// Enter with text starts a lookup in STOKKODU mode, which asks StokGetir instead of
        /// BarkodtanStokGetir unless a weighing barcode switches the mode.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtStokKodu.Text != "")
                {
                    this.StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }
        #endregion

        #region StokBılgılerıYukle
        /// <summary>
        /// Stok Bilgilerini Yukle
        /// </summary>
        /// <param name="Tipi"></param>
        /// <param name="StokKoduYadaBarkodu"></param>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Looks up a stock, fills code, name, unit and conversion and focuses the quantity, or
            // clears the entry fields and marks the searched box red when nothing comes back. The
            // connection test runs first so nothing is changed when the system is unreachable.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            string strBarkod = StokKoduYadaBarkodu;
            bool unıqlukmu = false;
            double miktar = 0;

            // A non-empty result from uniqueEtikettenBarkodBul replaces strBarkod only; the stock
            // lookup below still uses the text as entered, so strBarkod serves only to supply a
            // quantity.
            string unIqbarkod = ws.uniqueEtikettenBarkodBul(StokKoduYadaBarkodu, islemYapilanDepoNo);
            if (unIqbarkod != "")
                strBarkod = unIqbarkod;

            // A value with 4 or 5 semicolon-separated parts carries a quantity in part index 3.
            // Example: "a;b;c;2.5;d" gives miktar 2.5 under a culture using '.' as decimal
            // separator; other part counts leave miktar 0 and unıqlukmu false.
            if (strBarkod.Contains(";"))        //unıq
            {
                if ((strBarkod.Split(';')).Length == 5)
                {
                    string[] parcalliBarkod = strBarkod.Split(';');
                    unıqlukmu = true;
                    miktar = double.Parse(parcalliBarkod[3]);
                }
                else if ((strBarkod.Split(';')).Length == 4)
                {
                    string[] parcalliBarkod = strBarkod.Split(';');
                    unıqlukmu = true;
                    miktar = double.Parse(parcalliBarkod[3]);
                }
            }


            if (Tipi != "")
            {
                stokBulundumu = false;

                bool teraziBarkodu = false;
                double teraziMiktari = 0;
                string teraziStokkodu = "";

                

                // A weighing barcode is recognised only with the scale option on, a leading "20"
                // to "29" and exactly 13 characters; shorter texts with those prefixes are looked
                // up as typed.
                if (StokKoduYadaBarkodu.Length >= 2 &&
                        (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" ||
                        StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" ||
                        StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" ||
                        StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" ||
                        StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29") &&
                        frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziBarkodu = true;
                        // The first 7 characters become the lookup key and the next 5 digits
                        // divided by 1000 the quantity: "2712345012505" gives key "2712345" and
                        // 1250 / 1000 = 1.25; the thirteenth character is not read. The mode
                        // becomes BARKOD even when the text came from the stock code box.
                        teraziStokkodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        // The "{0:###.###}" format shows up to three decimals with no leading
                        // zero, so 1.25 shows as "1.25" and 0.5 as ".5", using the current
                        // culture's separator.
                        txtMiktar.Text = string.Format("{0:###.###}", teraziMiktari);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziStokkodu;
                    }
                }

                DataSet ds = new DataSet();

                // Barcode mode reads table BARKOD_TANIMLARI and code mode reads STOKLAR; both
                // paths then read the same column names from the first row.
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }

                System.Data.DataTable dt = new System.Data.DataTable();
                if (Tipi == "BARKOD")
                {
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }

                if (dt.Rows.Count > 0)
                {
                    System.Data.DataRow dr = dt.Rows[0];
                    // The box used for the search turns green as soon as a row comes back, before
                    // the deleted-row check.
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
                        stokBulundumu = true;
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_isim"].ToString();

                        // bar_birimpntr picks the unit: 1 or any other unlisted value uses unit 1
                        // and its factor, while 2 to 4 use that unit's name and multiply its
                        // factor by unit 1's. Example: unit 1 factor 1 and unit 2 factor 12 with
                        // pointer 2 gives a conversion of 12.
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

                        // A zero factor, printed as "0", becomes 1 before it is copied into
                        // cevrim.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";

                        cevrim = float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                        // The stock on hand in the working depot as of today is shown with the
                        // unit name in a message box before focus moves to the quantity.
                        double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, System.DateTime.Today);
                        MessageBox.Show("Bu Ürün deponuzda : " + depodakiMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");

                        // A quantity from a unique label overrides any weighing quantity written
                        // earlier.
                        if (unıqlukmu == true)
                        {
                            txtMiktar.Text = miktar.ToString();
                        }

                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                }
                else
                {
                    // Not found: EvrakBaslangicDegerleri empties barcode, code, name and quantity,
                    // so the red box is left empty and focused for a new entry.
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
        #endregion

        /// <summary>
        /// Resets the entry fields and stock state; stokBulundumu is left as it is, but Ekle also
        /// rejects an empty txtStokKodu, which this method clears.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim=1;
            sto_detay_takip=0;
            txtBarkod.Text="";
            txtStokKodu.Text="";
            txtStokAdi.Text="";
            txtMiktar.Text="0";
        }

        #region txtCevrim_TextChanged
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region txtMiktar_KeyDown
        /// <summary>
        /// Enter in the quantity box saves the line, the same as the Ekle button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }
        #endregion

        #region Ekle
        /// <summary>
        /// Ekle
        /// </summary>
        private void Ekle()
        {
            // Validates header and entry, saves one line through ProformaSiparisKaydet, then
            // resets the entry, reloads the list and locks the header.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            else
            {
                // Kontroler

                if (txtEvrakSeri.Text == "")
                {
                    // Checks run in this order: series, sequence and customer, each sending the
                    // user to tab 0 with the box red, then found stock, stock code, depot
                    // selection and quantity.
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSeri.BackColor = Color.Red;
                    txtEvrakSeri.Focus();
                    return;
                }
                else if (txtEvrakSira.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSira.BackColor = Color.Red;
                    txtEvrakSira.Focus();
                    return;
                }
                else if (txtMusteriKodu.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtMusteriKodu.BackColor = Color.Red;
                    txtMusteriKodu.Focus();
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
                if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                    return;
                }
                if (txtMiktar.Text == "")
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }

                // The quantity must be above 0 and at most 99999999; zero, negative values and
                // anything larger turn the box red and keep focus on it.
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

                // Kaydı Yeni Ekle
                #region Fis Isleme        
                string pro_stokkodu = "";
                string pro_mustkodu = "";
                string pro_spec_kodu = "";
                string pro_parti_kodu = "";
                string pro_lot_no = "";

                pro_stokkodu = txtStokKodu.Text;
                pro_mustkodu = "";
                pro_spec_kodu = "";
                pro_parti_kodu = txtBarkod.Text;
                pro_lot_no = "";

                // Dots are replaced with commas before parsing, so the text handed to double.Parse
                // carries a comma as decimal separator.
                double Miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
                int satirNo = 0;
                // The sequence text was checked non-empty above and is parsed as an integer for
                // the save.
                int evrakNo = int.Parse(txtEvrakSira.Text);

                // The customer sent with the line is the text of txtMusteriKodu and the depot is
                // islemYapilanDepoNo as last set. A second element equal to "-1" in the returned
                // array is treated as a failed save.
                string[] cevap = ws.ProformaSiparisKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakNo, dtEvrakTarihi.Value,
                    pro_stokkodu, txtMusteriKodu.Text, Miktar, islemYapilanDepoNo, "", tip, cins);
                if (cevap[1] != "-1")
                {
                    string gTerminalNo = "";
                    string gKullaniciNo = "";
                    gTerminalNo = frmTerminalGiris.terminalNo;
                    gKullaniciNo = frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    MessageBox.Show("Mikro Proforma Siparis Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                #endregion

                // These steps run whether or not the save succeeded: the entry is cleared, the
                // list reloaded and the header locked with the current depot and date.
                EvrakBaslangicDegerleri();
                EvrakDetayYukle(tip, cins);
                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);

                txtBarkod.Focus();
            }
        }
        #endregion

        #region Ekle Click
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }
        #endregion

        #region cmbDepo_SelectedIndexChanged

        /// <summary>
        /// Keeps islemYapilanDepoNo in step with the depot combo by parsing the text before the
        /// first semicolon.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] word = cmbDepo.Text.Split(';');
            string depoNo = word[0];
            islemYapilanDepoNo = int.Parse(depoNo);
        }
        #endregion
        #endregion

        #region lvListeUstBilgi_SelectedIndexChanged
        /// <summary>
        /// Takes the first selected row's record number and Guid; with nothing selected the
        /// previous values remain. The delete controls appear for any record number other than "0".
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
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
        #endregion

        #region pictureSatirSil_Click
        /// <summary>
        /// Deletes the picked line after a Yes/No prompt whose default button is No. A secilenGuid
        /// that does not parse as a Guid skips the service call and shows the same error as a
        /// failed delete.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Guid silinecekGuid;
                if (!Guid.TryParse(secilenGuid, out silinecekGuid) ||
                    !ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM PROFORMA_SIPARISLER WHERE pro_Guid='" + silinecekGuid.ToString() + "'"))
                {
                    MessageBox.Show("Mikro Proforma Sipariş Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }

            // Whatever the answer, the pick is cleared, the delete controls hidden, the list
            // reloaded and the user sent to the entry tab, which also re-runs the lock checks.
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }
        #endregion

        #region btnCE_Click
        /// <summary>
        /// Clears both search inputs but leaves the result list as it is.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }
        #endregion

        #region txtStok Arama

        /// <summary>
        /// Enter walks focus from the code box to the name box and from there to the search button;
        /// it does not start the search itself.
        /// </summary>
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

        #endregion

        #region btnArama_Click
        /// <summary>
        /// Needs a code or a name; with both empty both boxes go red. Otherwise StokAramasiYap
        /// fills the list from table STOKARAMA with code, name and detail tracking, and a missing
        /// table leaves the list empty.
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
                System.Data.DataTable dt = ds.Tables["STOKARAMA"];

                lvListeStokArama.Items.Clear();
                if (dt == null)
                    return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());
                        lvi.SubItems.Add(dr["sto_detay_takip"].ToString());

                        lvListeStokArama.Items.Add(lvi);
                    }
                }
            }
        }
        #endregion

        #region lvListeStokArama_SelectedIndexChanged
        /// <summary>
        /// Remembers the first selected stock's code and detail tracking value (column index 2) for
        /// btnDevam_Click; with nothing selected the previous values remain.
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
                    return;
                }
            }
        }
        #endregion

        #region btnDevam_Click
        /// <summary>
        /// Reuses the normal lookup by placing the picked code in txtStokKodu and simulating Enter,
        /// then shows the entry tab; with no picked code nothing happens. secilenStokKodu is
        /// cleared in both cases, so each pick is used once.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
                tabControl1.SelectedIndex = 1;

                // Detail tracking values 0, 1 and 2 all end with focus on the selected quantity;
                // any other value leaves focus where the lookup and tab change put it.
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")      //MIKTAR,PARTI
                {
                    //Parti kullanımı yok !!!!
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")      //MIKTAR,PARTI,LOT
                {
                    //Parti Lot kullanımı yok !!!!
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            secilenStokKodu = "";
        }
        #endregion

        #region pictureBoxMusteriSec_Click
        /// <summary>
        /// pictureBoxMusteriSec Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            // The customer tab opens only while the header is unlocked, since txtMusteriKodu is
            // disabled whenever the header is locked.
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 4;
                txtUnvan.Focus();                
            }
        }
        #endregion

        #region txtEvrakSeri_KeyDown
        /// <summary>
        /// txtEvrakSeri_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a series moves to the sequence box; an empty series keeps focus.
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
        #endregion

        #region txtEvrakSira_KeyDown
        /// <summary>
        /// txtEvrakSira_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a number runs btnYeniFis_Click, which replaces the typed number with the
            // one from SonProformaEvrakNo and unlocks the header, so the typed number is not kept.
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
        #endregion

        #region cmbCinsi_SelectedIndexChanged
        /// <summary>
        /// cmbCinsi_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCinsi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same parsing and number fetch as cmbTipi_SelectedIndexChanged, but the line list is
            // not reloaded; errors are swallowed.
            try
            {
                String[] wordTip = cmbTipi.Text.Split(';');
                string Tipi = "1";
                try
                {
                    Tipi = wordTip[0];
                }
                catch
                {
                    Tipi = "1";
                }

                String[] wordCins = cmbCinsi.Text.Split(';');
                string Cinsi = "1";
                try
                {
                    Cinsi = wordCins[0];
                }
                catch
                {
                    Cinsi = "1";
                }

                tip = int.Parse(Tipi);
                cins = int.Parse(Cinsi);

                int SonFisNo = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);

                txtEvrakSira.Text = SonFisNo.ToString();
            }
            catch
            {

            }
        }
        #endregion

        #region Cari Arama

        #region btnCariAramaTemizle_Click
        /// <summary>
        /// btnCariAramaTemizle_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            // Clears only the customer search inputs; both result lists stay.
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }
        #endregion

        #region Stok Arama Goterfocus
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
        }
        #endregion

        #region txtCariKodu_GotFocus
        /// <summary>
        /// txtCariKodu_GotFocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            // Enables inputPanel1 when the code box gets focus; the customer list handlers and the
            // search disable it again.
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }
        #endregion

        #region txtUnvan_GotFocus
        /// <summary>
        /// txtUnvan_GotFocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
        }
        #endregion

        #region btnCariAra_Click
        /// <summary>
        /// btnCariAra_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            // Needs a code or a title; otherwise CariAramasiYap fills the list from table
            // CARI_HESAPLAR_ARAMA, joining cari_unvan1 and cari_unvan2 with "- ", so titles "X"
            // and "Y" show as "X- Y".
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
                DataSet ds = new DataSet();
                ds = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
                System.Data.DataTable dt = ds.Tables["CARI_HESAPLAR_ARAMA"];

                lvListeMusteri.Items.Clear();
                if (dt == null)
                    return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["cari_kod"].ToString());
                        lvi.SubItems.Add(dr["cari_unvan1"].ToString() + "- " + dr["cari_unvan2"].ToString());
                        lvi.SubItems.Add(dr["cari_vdaire_adi"].ToString());

                        lvListeMusteri.Items.Add(lvi);
                    }
                }
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }
        #endregion

        #region lvListeMusteri_SelectedIndexChanged
        /// <summary>
        /// lvListeMusteri_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a customer stores its code, refills the address list and shows the continue
            // button; only the first selected item counts.
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected)
                {
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    lvListeAdresler.Items.Clear();
                    this.AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    return;
                }
            }
        }
        #endregion

        #region AdresleriDoldur
        /// <summary>
        /// AdresleriDoldur
        /// </summary>
        /// <param name="CariKodu"></param>
        private void AdresleriDoldur(string CariKodu)
        {
            // Lists the given customer's addresses from table CARI_HESAP_ADRESLERI_ARAMA, joining
            // seven adr_ columns from adr_cadde to adr_il with single spaces, so empty parts leave
            // doubled spaces.
            DataSet ds = new DataSet();
            ds = ws.CariHesapAdresleri(CariKodu);
            System.Data.DataTable dt = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];

            lvListeAdresler.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["adr_adres_no"].ToString());
                    lvi.SubItems.Add(dr["adr_cadde"].ToString() + " " +
                        dr["adr_mahalle"].ToString() + " " +
                        dr["adr_sokak"].ToString() + " " +
                        dr["adr_Semt"].ToString() + " " +
                        dr["adr_Daire_No"].ToString() + " " +
                        dr["adr_ilce"].ToString() + " " +
                        dr["adr_il"].ToString()
                        );

                    lvListeAdresler.Items.Add(lvi);
                }
            }
        }
        #endregion

        #region lvListeAdresler_SelectedIndexChanged
        /// <summary>
        /// lvListeAdresler_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the first selected address number; the continue button is then shown when a
            // customer code or an address number is held.
            if (inputPanel1.Enabled == true)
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
        #endregion

        #region btnCariSecDevamEt_Click
        /// <summary>
        /// btnCariSecDevamEt_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            // Copies the picked customer into the header only while it is unlocked, then returns
            // to tab 0 and clears the search inputs and both lists; the address number is not
            // copied. With no picked customer focus goes to the code search box.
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
        #endregion

        #region txtCariKodu_KeyDown
        /// <summary>
        /// txtCariKodu_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter walks from the code box to the title box and from there to the search button,
            // without searching.
            if (e.KeyCode == Keys.Return)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }
        #endregion

        #region txtUnvan_KeyDown
        /// <summary>
        /// txtUnvan_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnCariAra.Focus();
            }
        }
        #endregion

        #endregion

        #region frmTerminalProforma_Closed
        /// <summary>
        /// frmTerminalProforma_Closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTerminalProforma_Closed(object sender, EventArgs e)
        {
            // gelenTip and gelenCins are static and outlive this instance; resetting them to -1
            // means a later instance opens with type and kind selectable unless they are set
            // again.
            gelenTip = -1;
            gelenCins = -1;
        }
        #endregion

        #region txtEvrakSeri_LostFocus
        /// <summary>
        /// txtEvrakSeri_LostFocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            // An empty series pulls focus back. Otherwise the number fetched here uses the static
            // gelenTip and gelenCins, and the simulated Enter then runs btnYeniFis_Click, which
            // fetches again with tip and cins and overwrites it.
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            else
            {
                txtEvrakSira.Text = ws.SonProformaEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
        }
        #endregion

        #region btnEtiketBasimEvragi_Click
        /// <summary>
        /// btnEtiketBasimEvragi_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // The permission is checked again on click as well as when the form loads; the label
            // form is shown modally, so this form waits until it closes.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim et = new frmTerminalEtiketBasim();
                et.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }
        #endregion

        #region txtBarkod_GotFocus
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            // Selecting all text lets a new scan replace the previous barcode instead of appending
            // to it.
            txtBarkod.SelectAll();
        }
        #endregion

    }
}
