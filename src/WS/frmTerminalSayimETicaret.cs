/*
 * Runs a warehouse stock count from a handheld form, with every lookup and write going through the
 * shared web service proxy `ws`. The header tab fixes a warehouse, a count number and a document
 * number built from today's date plus the warehouse number. Scanned barcodes or typed stock codes
 * go through StokBilgileriniYukle, which fills the entry fields and sets `stokBulundumu` and
 * `sto_detay_takip`. Ekle then validates those fields and writes one count line plus its address
 * record or records, so a lookup must succeed before Ekle will save anything. Other tabs list the
 * document's lines for editing or deleting, search stock by code or name, run a per-address fast
 * count, and confirm a shelf by typing a control total. Serial-tracked items pass through the
 * static Terminal_SeriListesi lists, which the serial dialog fills and Ekle empties.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Management; 


namespace WS
{
    public partial class frmTerminalSayimETicaret : Form
    {
        #region Initialize
        /// <summary>
        /// Only builds the designer controls; the service URL, warehouse list and document number
        /// are set in the Load handler, so nothing here calls the service.
        /// </summary>
        public frmTerminalSayimETicaret()
        {
            InitializeComponent();
        }



        #endregion


        #region Degiskenler
         /// <summary>
         /// One proxy is shared by every handler; its Url is assigned from
         /// frmTerminalGiris.WebServisUrl in the Load handler, and each later lookup, save and SQL
         /// call goes through it.
         /// </summary>
         WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// Copied from the loaded stock row: 0 takes the plain or size path in StokBilgileriniYukle
        /// and Ekle, 3 takes the serial path, and any other value only shows a message;
        /// EvrakBaslangicDegerleri resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Taken from the text before the first ';' of the selected warehouse item; it is appended
        /// to the document number and sent with every service call and SQL statement, and
        /// EvrakDetayYukle falls back to 1 when it cannot be parsed.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Multiplier derived from the stock's unit factors in StokBilgileriniYukle, where a result
        /// of 0 is replaced by 1; EvrakBaslangicDegerleri sets it back to 1 for the next line.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Gate for Ekle: it is true only after a lookup returned a usable row, and a false value
        /// makes Ekle colour the barcode box red instead of saving.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set true when the Load handler starts a document and false when the arrow buttons step
        /// the document number.
        /// </summary>
        public bool yeniEvrakmi = true;

        /// <summary>
        /// Created once per form instance, because the Load handler only fills it while empty, so
        /// re-running Load keeps it; every serial address record of this form carries it next to a
        /// fresh per-serial GUID.
        /// </summary>
        string MiroliaTakipNoAna = "";
        /// <summary>
        /// Upper-cased text of the stock's size-tracking column; both "1" and "TRUE" count as size
        /// tracked, so the check works whether the column comes back as a number or a boolean.
        /// </summary>
        string sto_bedenli_takip = "";
        /// <summary>
        /// The selected-row fields use "0" or an empty string to mean no selection; the delete and
        /// quantity-change handlers set them back to those values when they finish.
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string secilenMiktar = "0";
        /// <summary>
        /// sym_Guid of the selected detail row; it is the only key used by the UPDATE and DELETE on
        /// SAYIM_SONUCLARI.
        /// </summary>
        public string secilenGuid = "";
        /// <summary>
        /// Selections from the stock search tab; btnDevam_Click reads them to prefill the entry tab
        /// and then clears the stock code and both size values.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        string secilenBedenKoduTakip = "";
        public string secilenBedenKodu = "";
        public string secilenBedenNo = "";
        /// <summary>
        /// Set true after a shelf total has been confirmed.
        /// </summary>
        public bool rafSayimiBittimi = false;

        /// <summary>
        /// Counts wrong control totals on the confirmation tab; the third miss deletes the
        /// address's unconfirmed lines, and both that path and a correct total reset it to 0.
        /// </summary>
        public int denemeSayisi = 0;


        #endregion


        #region Terminal
        /// <summary>
        /// Every tab change runs through here, including the ones code makes by assigning
        /// SelectedIndex, so this is where a missing document number or a locked document sends the
        /// user back to tab 0.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // With no document number nothing else can work, so any tab other than the header is
            // refused.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;

            }


            else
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
                        // The fast-count address is assigned second, so when both address boxes
                        // hold text the detail list is filtered by the fast-count address.
                        if (txtAdresKodu.Text != "")
                        txtAdresKoduArama.Text = txtAdresKodu.Text;
                        if(txtHizliAdresKodu.Text !="")
                        txtAdresKoduArama.Text = txtHizliAdresKodu.Text;
                        EvrakDetayYukle();

                    }
                    if (tabControl1.SelectedIndex == 3)
                    {
                        txtStokKoduArama.Focus();
                    }
                    if (tabControl1.SelectedIndex == 4)
                    {
                        txtSayimKontrolMiktari.SelectAll();
                        txtSayimKontrolMiktari.Focus();
                    }
                    if (tabControl1.SelectedIndex == 5)
                    {
                        txtHizliAdresKodu.SelectAll();
                        txtHizliAdresKodu.Focus();
                    }
                    // The lock and age check runs after the focus moves above, so a locked or
                    // too-old document still bounces the user to tab 0 from any tab past the
                    // header.
                    if (tabControl1.SelectedIndex > 0)
                    {
                        EvrakKilitKontrolIslemleri();
                    }

                }
        }

        /// <summary>
        /// Refuses work on a document when it is locked or older than the configured number of
        /// days; in both cases it shows a warning and resets the tab to 0.
        /// </summary>
        void EvrakKilitKontrolIslemleri()
        {
            
            // The document number is escaped with SqlDegeri because it sits inside quotes in the
            // WHERE text; the warehouse number is an int and is appended without quotes.
            if (ws.EvrakKilitlimi("sym_kilitli", "SAYIM_SONUCLARI", "WHERE sym_evrakno='" + SqlDegeri(txtEvrakSira.Text) + "' and sym_depono=" + islemYapilanDepoNo))
            {
                System.Windows.Forms.MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;

            }
            else
            {
                // The parameter is read with "-1" as its default, and only a limit above 0 is
                // enforced, so the default or a 0 turns the age check off; for example a day
                // difference of 10 against a limit of 7 shows the warning, while 10 against a
                // limit of 0 does not.
                int farkGunSayisi = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));

                if (evrakGunSayisi > 0 && farkGunSayisi > evrakGunSayisi)
                {
                    System.Windows.Forms.MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }

        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, turning A'B
        /// into A''B; null becomes an empty string so the callers' string concatenation still
        /// works.
        /// </summary>
        static string SqlDegeri(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }
        #endregion
        #region Terminal Sayım Girişleri


        /// <summary>
        /// Also run by the new-document button and after a confirmed shelf, so it serves as the
        /// reset of the whole form: connectivity check, permissions, address box, service URL,
        /// document number, warehouse list and unlocked header.
        /// </summary>
        private void frmTerminalSayimETicaret_Load(object sender, EventArgs e)
        {


            // Only filled when empty, so repeated calls to this handler keep the same value for
            // the life of the form.
            if (MiroliaTakipNoAna == "")
            {
                MiroliaTakipNoAna = Guid.NewGuid().ToString();
            }

            // Without a working connection the form closes right away and none of the set-up below
            // runs.
            if (!WS.Terminal_Islemler.WebServisBaglantiTesti())
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {

                // The label button is enabled only for the label-printing or supervisor
                // permission; btnEtiket_Click checks the same two flags again.
                if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                {
                    btnEtiket.Enabled = true;
                }
                else
                {
                    btnEtiket.Enabled = false;
                }


                yeniEvrakmi = true;

                // The address box is cleared in both cases but is editable only when dynamic
                // warehouse mode is on, which is also when Ekle insists on a valid address.
                if (!WS.frmTerminalGiris.dinamikDepoAktif)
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
                // The digits of year, two-digit month, two-digit day and warehouse number are
                // joined and parsed as one int: an 8-digit date with a one- or two-digit warehouse
                // fits, but a three-digit warehouse gives 11 digits and int.Parse throws
                // OverflowException. On the first run the warehouse is still the field default 0.
                int evrakSira = int.Parse(DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString("00") + DateTime.Today.Day.ToString("00") + islemYapilanDepoNo);

                txtEvrakSira.Text = evrakSira.ToString();
                dtEvrakTarihi.Value = DateTime.Today;
                // The count number selected here becomes the suffix of the sym_miktar column that
                // is read and updated, so index 0 must exist in the designer list.
                cmbSayimNo.SelectedIndex = 0;
                // Selecting the default warehouse inside DepolariYukle fires
                // cmbDepo_SelectedIndexChanged, which sets islemYapilanDepoNo and rebuilds the
                // document number, replacing the one computed just above.
                DepolariYukle();
                EvrakUstBilgiKilitAc();
                txtBarkod.Focus();
            }


        }

        /// <summary>
        /// Re-enables warehouse, date and count number after a new document has been started.
        /// </summary>
        void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            cmbSayimNo.Enabled = true;
        }
        /// <summary>
        /// Selects the first warehouse item whose text contains the number followed by ';' and
        /// disables the warehouse and count-number boxes, so later lines stay on one document; if
        /// the selection moves, cmbDepo_SelectedIndexChanged rewrites the document number from
        /// today's date.
        /// </summary>
        void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, string sayimNo)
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
            cmbSayimNo.Enabled = false;

        }
        /// <summary>
        /// Loads the current document's lines from the service into lvListeUstBilgi, optionally
        /// filtered by address. The column order built here is what
        /// lvListeUstBilgi_SelectedIndexChanged reads by index: 0 record number, 3 quantity, 12
        /// line number, 14 GUID.
        /// </summary>
        void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();
            // An empty or non-numeric warehouse text makes int.Parse throw, and the catch then
            // uses warehouse 1; for example "" splits into one empty part and falls back to 1.
            string[] depo = cmbDepo.Text.Split(new char[] { ';' });
            string depoNo = "1";
            try
            {
                depoNo = depo[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch
            {
                depoNo = "1";
                islemYapilanDepoNo = 1;
            }

            // An empty search address loads the whole document; otherwise the address-filtered
            // service method is used with the same document, count number and warehouse.
            if (txtAdresKoduArama.Text == "")
            {
                ds = ws.SayimEvragiGetir(txtEvrakSira.Text, cmbSayimNo.Text, depoNo);
            }
            else
            {
                ds = ws.SayimEvragiGetirAdresKodunaGore(txtEvrakSira.Text, cmbSayimNo.Text, depoNo, txtAdresKoduArama.Text);
            }

           
            // The empty catch swallows a null DataSet, a missing table, a missing column or an
            // unparseable date, so the list stays as it was cleared or half filled and no message
            // is shown.
            try
            {
                DataTable dt = ds.Tables[0];
                lvListeUstBilgi.Items.Clear();
                string evrakNo = "";
                DateTime evrakTarihi = DateTime.Today;

                // lvListeUstBilgi has already been cleared here, but on a null table listeHizli is
                // left as it was.
                if (dt == null)
                { return; }
                listeHizli.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow row = dt.Rows[i];
                    if (row.RowState != System.Data.DataRowState.Deleted)
                    {

                        System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem(row["sym_RECno"].ToString());
                        li.SubItems.Add(row["sym_Stokkodu"].ToString());
                        li.SubItems.Add(row["sto_isim"].ToString());
                        evrakNo = row["sym_depono"].ToString();
                        // The date text is parsed with DateTime.Parse; a value that does not parse
                        // jumps to the catch and stops filling at that row.
                        evrakTarihi = DateTime.Parse(row["sym_tarihi"].ToString());
                        // Runs once per row, so the header ends up locked to the warehouse of the
                        // last row read.
                        EvrakUstBilgiKilitle(evrakNo, evrakTarihi, cmbSayimNo.Text);
                        // The quantity column depends on the count number: count number "2" reads
                        // sym_miktar2.
                        li.SubItems.Add(row["sym_miktar" + cmbSayimNo.Text].ToString());
                        li.SubItems.Add(row["sym_parti_kodu"].ToString());
                        li.SubItems.Add(row["sym_lot_no"].ToString());
                        li.SubItems.Add(row["sym_reyonkodu"].ToString());
                        li.SubItems.Add(row["sym_koridorkodu"].ToString());
                        li.SubItems.Add(row["sym_rafkodu"].ToString());
                        li.SubItems.Add(row["sym_renkno"].ToString());
                        li.SubItems.Add(row["sym_bedenno"].ToString());
                        li.SubItems.Add(row["sym_serino"].ToString());
                        li.SubItems.Add(row["sym_satirno"].ToString());
                        li.SubItems.Add(row["ADRESKODU"].ToString());
                        li.SubItems.Add(row["sym_Guid"].ToString());

                        lvListeUstBilgi.Items.Add(li);
                    }
                    else
                    { }

                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// When a fast-count address is reopened, reloads the barcodes of that address's
        /// still-unconfirmed lines into listeHizli. It clears lvListeUstBilgi but does not refill
        /// it.
        /// </summary>
        void YarimKaldiysaListeyiYukle()
        {
            DataSet ds = new DataSet();
            string[] depo = cmbDepo.Text.Split(new char[] { ';' });
            string depoNo = "1";
            try
            {
                depoNo = depo[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch
            {
                depoNo = "1";
                islemYapilanDepoNo = 1;
            }



            // Always filters by the fast-count address, even when that box is empty.
            ds = ws.SayimEvragiGetirAdresKodunaGore(txtEvrakSira.Text, cmbSayimNo.Text, depoNo, txtHizliAdresKodu.Text);


            try
            {
                DataTable dt = ds.Tables[0];
                lvListeUstBilgi.Items.Clear();
                DateTime evrakTarihi = DateTime.Today;

                if (dt == null)
                { return; }
                listeHizli.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow row = dt.Rows[i];
                  
                    if (row.RowState != System.Data.DataRowState.Deleted)
                    {
                        // Only rows whose ONAY text is "0" are listed; confirmed rows are left
                        // out, so the list shows only scans still awaiting the control total.
                        if (row["ONAY"].ToString() == "0")
                        listeHizli.Items.Add(row["OKUTULANBARKOD"].ToString());
                        
                      

                    }
                    else
                    { }

                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Fills the warehouse box from the static Terminal_Depolar.depolistesi strings and selects
        /// the user's default warehouse, else the first item; with an empty list the final
        /// SelectedIndex = 0 throws ArgumentOutOfRangeException.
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
                // The match is on the number followed by ';', the same text form used for
                // warehouse items in EvrakUstBilgiKilitle, and the first match wins.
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
        /// Same selection logic as DepolariYukle, but the items are built by this method as
        /// dep_no;dep_adi from the service's DEPOLAR table instead of the static list.
        /// </summary>
        void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();

            // A missing DEPOLAR table returns after the box has been cleared, leaving it empty
            // with no selection.
            if (dt == null)
            { return; }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow row = dt.Rows[i];
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());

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

        #region EvrakBilgileri


        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps the document number back by one so an earlier document can be opened; a
        /// non-numeric text makes int.Parse throw, and a result below zero (only possible from "0")
        /// becomes 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") { return; }
            int evrakNo = 0;
            evrakNo = int.Parse(txtEvrakSira.Text);
            evrakNo--;
            if (evrakNo < 0)
                evrakNo = 1;
            txtEvrakSira.Text = evrakNo.ToString();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Re-runs the Load handler to start a fresh document while keeping MiroliaTakipNoAna.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            frmTerminalSayimETicaret_Load(sender, e);
        }

        /// <summary>
        /// Steps the document number forward by one with no upper bound and marks the document as
        /// not new.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") { return; }
            int evrakNo = 0;
            evrakNo = int.Parse(txtEvrakSira.Text);
            evrakNo++;
            txtEvrakSira.Text = evrakNo.ToString();
            yeniEvrakmi = false;
        }


        private void cmbSayimNo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Keeps focus in the document number box while it is empty.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {

            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();

            }

        }
        #endregion




        /// <summary>
        /// Enter with text looks the barcode up; Enter on an empty box just keeps focus there.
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
        /// Enter with text looks the stock code up; btnDevam_Click also calls this handler with a
        /// synthetic Enter.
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
        /// Looks up a scanned barcode or typed stock code, fills the entry fields and decides how
        /// the line proceeds: a plain item waits for a quantity or is saved at once, a serial item
        /// opens the serial dialog and saves, and a miss offers a new stock card. The caller's Tipi
        /// chooses the service method and table, but a scale barcode switches it to barcode.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!WS.Terminal_Islemler.WebServisBaglantiTesti())
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
                if (Tipi != "")
                {
                    stokBulundumu = false;
                    //Terazi barkodu uygulaması kullanılıyorsa 
                    //ve barkod 20-29 ile başlıyor ise bunu bilerek okutmuşuzdur demektir

                    #region TERAZİ BARKODUNDAN MİKTAR DÜŞÜRME İŞLEMİ

                    bool teraziBarkodu = false;
                    double teraziMiktar = 0;
                    string stokKoduTeraziBarkodundan = "";

                    // A 13-character code starting 20 to 29 while the scale-barcode option is on
                    // is split as follows: the first 7 characters become the barcode to look up
                    // and the next 5 digits divided by 1000 become the quantity, with the last
                    // character ignored. For example 2101234005006 looks up 2101234 with quantity
                    // 0.5, which the ###.### format writes as .5.
                    if (StokKoduYadaBarkodu.Length >= 2 &&
                        ((StokKoduYadaBarkodu.Substring(0, 2) == "20") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "21") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "22") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "23") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "24") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "25") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "26") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "27") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "28") ||
                        (StokKoduYadaBarkodu.Substring(0, 2) == "29"))
                        && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                    {
                        // Codes with a scale prefix but another length are looked up unchanged.
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkodu = true;

                            stokKoduTeraziBarkodundan = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000.0;
                            txtMiktar.Text = String.Format("{0:###.###}", teraziMiktar);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = stokKoduTeraziBarkodundan;
                        }
                    }

                    #endregion



                    // The service call and the table name must agree: barcode lookups read
                    // BARKOD_TANIMLARI and stock-code lookups read STOKLAR.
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
                    if (Tipi == "BARKOD")
                    {
                        dt = ds.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        dt = ds.Tables["STOKLAR"];
                    }




                    // Only the first returned row is used; a deleted first row turns the box green
                    // but leaves stokBulundumu false, so Ekle will still refuse.
                    if (dt.Rows.Count > 0)
                    {
                        System.Data.DataRow row = dt.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.LightGreen;
                        }
                        if (row.RowState != System.Data.DataRowState.Deleted)
                        {
                            stokBulundumu = true;
                            txtStokKodu.Text = row["sto_kod"].ToString();
                            txtStokAdi.Text = row["sto_isim"].ToString();
                            // bar_birimpntr picks the unit: unit 1 uses its own factor, and units
                            // 2 to 4 multiply unit 1's factor by that unit's factor. For example
                            // factors 1 and 12 with pointer 2 give 12; any other pointer value
                            // falls back to unit 1.
                            if (row["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();

                            }
                            else
                                if (row["bar_birimpntr"].ToString() == "2")
                                {
                                    lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                                    txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                                }
                                else
                                    if (row["bar_birimpntr"].ToString() == "3")
                                    {
                                        lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                                        txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();

                                    }

                                    else
                                        if (row["bar_birimpntr"].ToString() == "4")
                                        {
                                            lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();

                                        }
                                        else
                                        {
                                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                                        }
                            // A zero factor is shown and used as 1, so a quantity is never
                            // multiplied by 0.
                            if (txtCevrim.Text == "0")
                                txtCevrim.Text = "1";

                            cevrim = float.Parse(txtCevrim.Text);
                            // Parsed with int.Parse, so a non-numeric tracking value throws before
                            // any of the branches below.
                            sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());



                            // Tracking 0 covers plain and size-tracked items; the on-hand quantity
                            // is fetched only when the login option sayimMiktar is on.
                            if (row["sto_detay_takip"].ToString() == "0")
                            {
                                if (WS.frmTerminalGiris.sayimMiktar)
                                {
                                    double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                    lblDepodakiMiktar.Text = depodakiMiktar.ToString();
                                }

                                sto_bedenli_takip = row["sto_bedenli_takip"].ToString().ToUpper();
                                if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                                {
                                    txtBedenKodu.Text = row["sto_beden_kodu"].ToString();
                                    // The size description comes from the stock's size code
                                    // together with the barcode's size pointer, and the size
                                    // number box shows that pointer.
                                    txtModelKodu.Text = ws.BedenKirilimAciklama(row["sto_beden_kodu"].ToString(), row["bar_bedenpntr"].ToString());
                                    txtBedenNumarasi.Text = row["bar_bedenpntr"].ToString();
                                    txtBedenAdi.Text = ws.BedenAdiNe(row["sto_beden_kodu"].ToString());
                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    txtBedenAdi.Enabled = false;
                                }
                                else
                                {
                                    txtBedenKodu.Text = "";
                                    txtModelKodu.Text = "";
                                    // Setting "0" rather than leaving the box empty matters: Ekle
                                    // sends the size variant of the address record whenever this
                                    // box is not empty.
                                    txtBedenNumarasi.Text = "0";
                                    txtBedenAdi.Text = "";
                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    txtBedenAdi.Enabled = false;
                                }


                                // With serial reading on, each scan is saved at once with quantity
                                // 1, which overwrites any quantity taken from a scale barcode;
                                // with it off, that quantity stays in the box and the user
                                // confirms it with Enter.
                                if (!(chkSeriOkuma.Checked))
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();

                                }
                                else
                                {
                                    txtMiktar.Text = "1";
                                    Ekle();
                                }

                            }
                            else
                                if (row["sto_detay_takip"].ToString() == "3")
                                {
                                    txtBedenKodu.Text = "";
                                    txtBedenNumarasi.Text = "";
                                    txtBedenKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                    frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999.0;
                                    frmTerminalSeriTopluGirisi f = new frmTerminalSeriTopluGirisi();
                                    f.ShowDialog();
                                    txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                    Ekle();


                                }
                                else
                                {
                                    // Other tracking values only show a message; stokBulundumu is
                                    // already true, so a later Ekle call still passes its stock
                                    // check.
                                    System.Windows.Forms.MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                }
                        }
                    }
                    else
                    {
                        // A miss clears the line fields, including the box that was just scanned,
                        // so SelectAll and Focus land on an empty red box ready for the next scan.
                        stokBulundumu = false;
                        EvrakBaslangicDegerleri();

                        //Bulamadığı için yeni stok kartı açıp açamayacağına bakıyor...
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

                        // Only the stock-card or supervisor permission gets the offer, and the
                        // new-card form opens non-modally, so this form stays usable behind it.
                        if ((Terminal_KullaniciYetkileri.STOK_KARTI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                        {
                            if (System.Windows.Forms.MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru",
                      System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok f = new frmTerminalYeniStok();
                                f.Show();
                            }
                        }
                    }

                }

        }


        /// <summary>
        /// Clears the per-line state between lines. When the shelf stays fixed the address is kept
        /// and the quantity becomes "0", which Ekle rejects until a scan or the user puts a real
        /// quantity in the box; otherwise the address is cleared and the quantity goes back to "1".
        /// </summary>
        void EvrakBaslangicDegerleri()
        {

            cevrim = 1;
            sto_detay_takip = 0;
            sto_bedenli_takip = "";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";



            txtBedenKodu.Text = "";
            txtBedenNumarasi.Text = "0";
            txtBedenAdi.Text = "";
            txtModelKodu.Text = "";
            if (!(chkRafSabitKalsin.Checked))
            {
                txtAdresKodu.Text = "";
                txtMiktar.Text = "1";
            }
            else
            {
                txtMiktar.Text = "0";
            }
        }
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enter in the quantity box saves the line through the same checks as the add button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

       
        /// <summary>
        /// Saves one line for the fast-count tab: it takes the barcode and address from the
        /// fast-count boxes and sends empty size values, checking only whether the address is
        /// closed before saving. The count line gets txtAdresKodu while the address record gets the
        /// fast-count address.
        /// </summary>
        void EkleHizli()
        {
            string stokKodu = "";
            string bedenKodu = "";
            string bedenNumarasiHizli = "";
            string adresKodu = "";
            string barkod = "";
            int satirNo = 0, guncellenecekSatir = 0;
            int sayimNo = 0;
            double miktar = 0;

                stokKodu = txtStokKodu.Text;
                bedenKodu = "";
                bedenNumarasiHizli = "";
                barkod = txtBarkodHizliSayim.Text;
                adresKodu = txtHizliAdresKodu.Text;

                 // Dots become commas before parsing with the current culture, so under a culture
                 // whose decimal separator is a comma "1.5" is read as 1.5.
                 miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
                satirNo = 0;
                guncellenecekSatir = int.Parse(txtEvrakSira.Text);

                if (adresKodu != "")
                {
                    // The closed-address check uses the document number and the address; a true
                    // result stops before anything is written.
                    bool adresKapatildi = ws.RafAdresiSayilmismi(guncellenecekSatir.ToString(), adresKodu);
                    if (adresKapatildi)
                    {
                        System.Windows.Forms.MessageBox.Show("Bu adres sayılamaz. Onaylı Sayım evrağı bulunmaktadır.");
                        return;
                    }
                }


                sayimNo = int.Parse(cmbSayimNo.Text);

                string GuidAna = Guid.NewGuid().ToString();



                // The returned array drives the next step: element 0 equal to "-1" means the count
                // line was not saved, and otherwise elements 1 and 0 are passed, in that order,
                // into the address record.
                string[] donenDeger = ws.SayimKaydetBedenli(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, guncellenecekSatir, islemYapilanDepoNo, sayimNo, dtEvrakTarihi.Value, barkod, stokKodu, bedenKodu, satirNo, bedenNumarasiHizli, miktar, "",
                    txtAdresKodu.Text, txtBedenNumarasi.Text, 1);



                if (donenDeger[0] != "-1")

                {
                    string terminalNo = "";
                    string kullaniciAdi = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    kullaniciAdi = frmTerminalGiris.kullaniciAdi;
                    if (!ws.AdresSayimKaydetBedenMiktar(terminalNo, kullaniciAdi, "", guncellenecekSatir, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, stokKodu, bedenKodu, satirNo, "", miktar,
                        donenDeger[1], donenDeger[0], adresKodu, barkod, "", "", "SAYIM", "", "NORMAL", 1, txtBedenKodu.Text, txtBedenNumarasi.Text, 0))
                    {
                        System.Windows.Forms.MessageBox.Show("Adres Sayım Kayıt edilemedi.",
  "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Mikro Sayım Kayıt edilemedi.",
"Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
               
        }

        /// <summary>
        /// Saves the current entry line after a chain of checks, where each failure colours and
        /// focuses the offending box and stops. On success it writes the count line, then one
        /// address record, or one serial and one address record per scanned serial, then resets the
        /// line fields and locks the header. StokBilgileriniYukle must have run first, because the
        /// checks rely on stokBulundumu and sto_detay_takip.
        /// </summary>
        void Ekle()
        {
            if (!WS.Terminal_Islemler.WebServisBaglantiTesti())
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
                if (stokBulundumu == false)
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();

                }
                else
                    if (txtStokKodu.Text == "")
                    {
                        txtBarkod.BackColor = Color.Red;
                        txtBarkod.Focus();
                    }
                    else
                    if (WS.frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                    }
                    else
                    {
                        // Serial items skip the address check because each scanned serial carries
                        // its own address, which is stored in its address record.
                        if (WS.frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != 3)
                        {
                            if (txtAdresKodu.Text == "")
                            {
                                txtAdresKodu.BackColor = Color.Red;
                                txtAdresKodu.Focus();
                                return;
                            }

                            // The address must exist in the current warehouse; a valid one turns
                            // the box green.
                            if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                            {
                                txtAdresKodu.BackColor = Color.Red;
                                txtAdresKodu.Focus();
                                return;
                            }
                            txtAdresKodu.BackColor = Color.LightGreen;
                        }

                        if (cmbDepo.SelectedIndex < 0)
                        {
                            cmbDepo.Focus();
                        }
                        else
                            if (txtMiktar.Text == "")
                            {
                                txtMiktar.BackColor = Color.Red;
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else
                            {
                                // double.Parse throws on non-numeric text; accepted quantities are
                                // above 0 and at most 99999999, so 0, negative values and
                                // 100000000 are rejected.
                                if (double.Parse(txtMiktar.Text) <= 0)
                                {

                                    txtMiktar.BackColor = Color.Red;
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();

                                }
                                else
                                if (double.Parse(txtMiktar.Text) > 99999999)
                                {

                                    txtMiktar.BackColor = Color.Red;
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();

                                }
                                else
                                {
                                    txtMiktar.BackColor = Color.LightGreen;
                                    // For serial items the loop returns silently when no serials
                                    // were scanned, and continues when the scanned total is not
                                    // zero. Otherwise it asks whether to give up: Yes resets the
                                    // line, while No changes nothing, so the same question comes
                                    // back until Yes is chosen.
                                    if (sto_detay_takip == 3)
                                    {
                                        while (true)
                                        {
                                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                            {
                                                return;
                                            }
                                            if (Terminal_SeriListesi.okutulanMiktar != 0)
                                            {
                                                break;
                                            }
                                            else
                                                if (System.Windows.Forms.MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru",
                                      System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                                {

                                                    EvrakBaslangicDegerleri();
                                                    return;
                                                }






                                        }
                                    }

                                    string stokKodu = "";
                                    string lotNumarasi = "";
                                    string bedenKodu = "";
                                    string barkod = "";
                                    string adresKodu = "";
                                    int satirNo = 0;
                                    int guncellenecekSatir = 0;
                                    int sayimNo = 0;
                                    double miktar = 0;

                                    stokKodu = txtStokKodu.Text;
                                    lotNumarasi = "";
                                    bedenKodu = "";
                                    barkod = txtBarkod.Text;
                                    adresKodu = txtAdresKodu.Text;



                                    // For serial items the typed quantity is replaced by the
                                    // scanned total, so the box content only matters for the range
                                    // checks above.
                                    miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
                                    if (sto_detay_takip == 3)
                                    {
                                        miktar = Terminal_SeriListesi.okutulanMiktar;
                                    }


                                    // guncellenecekSatir carries the document number, parsed from
                                    // txtEvrakSira, and satirNo is always 0 here.
                                    satirNo = 0;
                                    guncellenecekSatir = int.Parse(txtEvrakSira.Text);

                                    // The closed-address check uses the entry address, so for
                                    // serial items with an empty address box it is skipped.
                                    if (adresKodu != "")
                                    {
                                        bool adresKapatildi = ws.RafAdresiSayilmismi(guncellenecekSatir.ToString(), adresKodu);
                                        if (adresKapatildi)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Bu adres sayılamaz. Onaylı Sayım evrağı bulunmaktadır.");
                                            return;
                                        }
                                    }


                                    sayimNo = int.Parse(cmbSayimNo.Text);

                                    string GuidAna = Guid.NewGuid().ToString();



                                    string[] donenDeger = ws.SayimKaydetBedenli(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, guncellenecekSatir, islemYapilanDepoNo, sayimNo, dtEvrakTarihi.Value, barkod, stokKodu, bedenKodu, satirNo, lotNumarasi, miktar, "",
                                        txtAdresKodu.Text, txtBedenNumarasi.Text, 1);



                                    if (donenDeger[0] != "-1")

                                    {
                                        string terminalNo = "";
                                        string kullaniciAdi = "";
                                        terminalNo = frmTerminalGiris.terminalNo;
                                        kullaniciAdi = frmTerminalGiris.kullaniciAdi;
                                        // For non-serial items the size variant is used whenever
                                        // the size number box has text, which includes the "0" set
                                        // for items without sizes; the plain AdresSayimKaydet call
                                        // runs only when that box is empty.
                                        if (sto_detay_takip != 3)
                                        {
                                            if (txtBedenNumarasi.Text != "")
                                            {
                                                if (!ws.AdresSayimKaydetBedenMiktar(terminalNo, kullaniciAdi, "", guncellenecekSatir, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, stokKodu, bedenKodu, satirNo, "", miktar,
                                                    donenDeger[1], donenDeger[0], adresKodu, barkod, "", "", "SAYIM", "", "NORMAL", 1, txtBedenKodu.Text, txtBedenNumarasi.Text, 0))
                                                {
                                                    System.Windows.Forms.MessageBox.Show("Adres Sayım Kayıt edilemedi.",
                                "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                }
                                            }
                                            else
                                            {
                                                if (!ws.AdresSayimKaydet(terminalNo, kullaniciAdi, "", guncellenecekSatir, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, stokKodu, bedenKodu, satirNo, "", miktar,
                                                    donenDeger[1], donenDeger[0], adresKodu, barkod, "", "", "SAYIM", "", "NORMAL", 1, 0, "", 1))
                                                {
                                                    System.Windows.Forms.MessageBox.Show("Adres Sayım Kayıt edilemedi.",
                                "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                }
                                            }

                                        }
                                        else
                                            if (sto_detay_takip == 3)
                                            {
                                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                                {
                                                    return;
                                                }
                                                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                                {

                                                    string seriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                                    string MiroliaTakipNo = Guid.NewGuid().ToString().ToUpper();
                                                    if (!ws.SeriHareketAktarKaydet(stokKodu, seriNo, donenDeger[0].ToString(), "0"))
                                                    {
                                                        System.Windows.Forms.MessageBox.Show(seriNo + " Seri Numarası Kayıt edilemedi.",
                 "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                                                    }

                                                    if (!ws.AdresSayimKaydet(terminalNo, kullaniciAdi, "", guncellenecekSatir, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, stokKodu, bedenKodu, satirNo, seriNo, 1,
                                                        donenDeger[1], donenDeger[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MiroliaTakipNoAna, MiroliaTakipNo, "SAYIM", "", "NORMAL", 1, 0, "", 1))
                                                    {

                                                        System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.",
                 "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                                                    }







                                                }

                                                // RemoveAt(i) while i grows removes only every other
                                                // entry; for four serials it removes the first and
                                                // the third, and the Clear call after the loop is
                                                // what leaves the list empty. The loop also resets
                                                // the shared stock code and scanned total.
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
                                        System.Windows.Forms.MessageBox.Show("Mikro Sayım Kayıt edilemedi.",
                 "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    }






                                    // Runs after both a saved line and a failed save; only the
                                    // early returns above keep the line fields, and the header is
                                    // locked to the current warehouse either way.
                                    EvrakBaslangicDegerleri();
                                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, cmbSayimNo.Text);

                                    txtBarkod.Focus();
                                }
                            }





                            }


        }


        #endregion


        #region Terminal_SayimEvraklari Listesi

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Also fires when code changes the selection, in DepolariYukle and EvrakUstBilgiKilitle,
        /// so those calls overwrite a hand-stepped document number with today's date plus the
        /// warehouse. Unlike EvrakDetayYukle there is no fallback, so a non-numeric first part
        /// makes int.Parse throw.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {


            string[] depo = cmbDepo.Text.Split(new char[] { ';' });
            string depoNo = depo[0];
            islemYapilanDepoNo = int.Parse(depoNo);

            int evrakSira = int.Parse(DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString("00") + DateTime.Today.Day.ToString("00") + islemYapilanDepoNo);

            txtEvrakSira.Text = evrakSira.ToString();
        }

        #endregion

        #region Terminal_SayimEvraklari Detaylari


        #region USTBILGILER



        /// <summary>
        /// Enter in the address box saves the line, so a scanner that ends its scan with Enter adds
        /// the line as soon as the shelf is read.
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
        /// Enter in the serial box moves to the quantity box only for serial items; otherwise
        /// nothing happens.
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

        #endregion

        #region Sayım Fişi Detayından Satır Okutulması
        /// <summary>
        /// Copies the selected row's record number, quantity, line number and GUID from the list
        /// columns, enables the quantity change, and shows the delete control. The selected-row
        /// fields are not cleared first, so when no item is selected the previous row's values and
        /// buttons come back.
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
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[12].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[14].Text;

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
        /// After a Yes, deletes the selected line from SAYIM_SONUCLARI by GUID and then its address
        /// record from MBTSAYIMLAR by document, type, warehouse and line number; the second delete
        /// runs only if the first succeeded. Whatever the answer, the selection is cleared, the
        /// list reloaded and the entry tab shown.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                      System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SAYIM_SONUCLARI WHERE sym_Guid='" + SqlDegeri(secilenGuid) + "'"))
                {
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTSAYIMLAR WHERE EVRAKSIRA='"
+ SqlDegeri(txtEvrakSira.Text) + "' AND EVRAKTIPI='SAYIM' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlDegeri(secilenSatirNo) + "'"))
                    {
                       System.Windows.Forms.MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Adres Hareketi Silinemedi.",
"Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Mikro Sayım Silinemedi.",
"Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }



            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid ="";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }




        #endregion

        #region StokArama

        /// <summary>
        /// Clears both search boxes.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }
        /// <summary>
        /// Enter moves focus from the code box to the name box, then from the name box to the
        /// search button.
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
        /// Requires a code or a name; the service receives both, and the four columns added here
        /// are read back by index (0 code, 2 tracking, 3 size code) in
        /// lvListeStokArama_SelectedIndexChanged.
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
                lvListeStokArama.Items.Clear();
                lvBedenListesi.Items.Clear();

                if (dt == null)
                { return; }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow row = dt.Rows[i];
                    if (row.RowState != System.Data.DataRowState.Deleted)
                    {
                        System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem(row["sto_kod"].ToString());
                        li.SubItems.Add(row["sto_isim"].ToString());
                        li.SubItems.Add(row["sto_detay_takip"].ToString());
                        li.SubItems.Add(row["sto_beden_kodu"].ToString());
                        lvListeStokArama.Items.Add(li);

                    }
                }

                // Hides the on-screen keyboard after a search so the result list is visible; the
                // search boxes turn it back on when they get focus.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Stores the selected stock and either lists its sizes, for tracking 0 or any stock with a
        /// size code, or shows the continue button for serial items.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    secilenBedenKoduTakip = lvListeStokArama.Items[i].SubItems[3].Text;
                    lvBedenListesi.Items.Clear();
                    if (secilenDetayTakip == "0" || secilenBedenKoduTakip != "")
                    {
                        StokBedenListesi(secilenStokKodu);
                    }
                    else
                        if (secilenDetayTakip == "3")
                        {
                            btnDevam.Visible = true;
                        }


                    break;

                }

            }
        }
        /// <summary>
        /// Fills the size list from the service's STOKBEDENTANIMLARI table for this stock and
        /// warehouse; a missing table leaves the list empty.
        /// </summary>
        void StokBedenListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["STOKBEDENTANIMLARI"];
            lvBedenListesi.Items.Clear();

            if (dt == null)
            { return; }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow row = dt.Rows[i];
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem(row["bdn_kodu"].ToString());
                    li.SubItems.Add(row["bdn_ismi"].ToString());

                    lvBedenListesi.Items.Add(li);

                }
            }
        }
        /// <summary>
        /// The first column of the size list becomes the size code and the second the size number;
        /// the continue button appears when either is non-empty.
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
            if (secilenBedenKodu != "" ||
                secilenBedenNo !="")
            {
                btnDevam.Visible = true;
            }
        }
        /// <summary>
        /// Sends a search result to the entry tab. The simulated Enter runs the full stock lookup
        /// first, and only then are the selected size values written, because the lookup would
        /// otherwise overwrite them. With serial reading on, a tracking-0 item is saved during that
        /// lookup, before the chosen size is applied.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                txtBedenKodu.Text = secilenBedenKodu;
                txtBedenNumarasi.Text = secilenBedenNo;
              
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }

            // The selected stock code and both size values are cleared even when nothing was
            // selected, so the next press needs a new selection.
            secilenStokKodu = "";
            secilenBedenKodu = "";
            secilenBedenNo = "";

        }





        #endregion

        /// <summary>
        /// Checks the same permissions as the Load handler and opens label printing modally.
        /// </summary>
        private void btnEtiket_Click(object sender, EventArgs e)
        {
            if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                frmTerminalEtiketBasim f = new frmTerminalEtiketBasim();
                f.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Yetkiniz Yok");
            }

        }

        /// <summary>
        /// Turns the on-screen keyboard on when a search box gets focus; the search and the size
        /// list turn it off.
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

        /// <summary>
        /// Selecting the whole barcode on focus lets the next scan replace it instead of appending
        /// to it.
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

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
          
        }

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the new stock card non-modally for users with the stock-card or supervisor
        /// permission.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            if ((Terminal_KullaniciYetkileri.STOK_KARTI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                frmTerminalYeniStok f = new frmTerminalYeniStok();
                f.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Rewrites the selected line's quantity in both tables. The count number must be an
        /// integer because it is appended to the column name sym_miktar; commas become dots for the
        /// SQL literal, so "2,5" is stored as '2.5'. float.Parse throws on a non-number, and 0 is
        /// ignored.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "")
                return;
            if (txtYeniMiktar.Text == "")
                return;

            if (float.Parse(txtYeniMiktar.Text) == 0)
                return;

            int sayimNoDegeri;
            if (!int.TryParse(cmbSayimNo.Text, out sayimNoDegeri))
                return;



            if (System.Windows.Forms.MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                      System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The address record is updated only after the count line update reports success;
                // either failure is reported by its own message.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SAYIM_SONUCLARI SET sym_miktar" + sayimNoDegeri + "='" + SqlDegeri(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sym_Guid='" + SqlDegeri(secilenGuid) + "'"))
                {
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTSAYIMLAR SET MIKTAR='" + SqlDegeri(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSIRA='"
+ SqlDegeri(txtEvrakSira.Text) + "' AND EVRAKTIPI='SAYIM' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlDegeri(secilenSatirNo) + "'"))
                    {
                       System.Windows.Forms.MessageBox.Show("Satır güncellendi");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Adres Sayım güncellenemedi.",
"Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Mikro Sayım güncellenemedi.",
"Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }



            // The selection and buttons are reset and the list reloaded whether or not the update
            // was confirmed.
            secilenSatirNo = "0";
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
        /// Both checkbox handlers only show a message; code that sets Checked also triggers the
        /// message, but only when the state actually changes.
        /// </summary>
        private void chkSeriOkuma_CheckStateChanged(object sender, EventArgs e)
        {
            if (!(chkSeriOkuma.Checked))
                System.Windows.Forms.MessageBox.Show("Seri Okuma Kapatılmıştır...");
            else
                System.Windows.Forms.MessageBox.Show("Seri Okuma açılmıştır. Her Okutulan ürün 1 Adet olarak kaydedilecektir.....");
        }

        private void chkRafSabitKalsin_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkRafSabitKalsin.Checked)
                System.Windows.Forms.MessageBox.Show("RAF Okutmayı Sabitlediniz.\nBaşka bir rafa geçmeden RAF kodunu değiştirmeyi unutmayınız.");
            else
                System.Windows.Forms.MessageBox.Show("RAF Okutmayı açtınız. Her Ürün Okutuluşunda RAF okutmaslınız.....");
        }

        /// <summary>
        /// Opens the confirmation tab with the current entry address as the shelf to confirm; the
        /// tab change also runs the lock check.
        /// </summary>
        private void btnRafSonuclandir_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 4;
            txtSayimYapilanAdres.Text = txtAdresKodu.Text;
            txtSayimKontrolMiktari.SelectAll();
            txtSayimKontrolMiktari.Focus();

        }

        /// <summary>
        /// Confirms a shelf by comparing the typed control total with the total the service reports
        /// for this document, count number, warehouse and address. A match marks the address's
        /// lines confirmed; a miss uses up one of three attempts. The third miss deletes the
        /// unconfirmed lines so the shelf must be counted again.
        /// </summary>
        private void btnSayimKontrolOnayla_Click(object sender, EventArgs e)
        {
            if (!WS.Terminal_Islemler.WebServisBaglantiTesti())
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
                if (txtSayimYapilanAdres.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("Adres Boş Olamaz");
                   
                }
                else
                if (txtSayimKontrolMiktari.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("Sayım Kontrol değerini girmeden İşlem yapılamaz....");
                    txtSayimKontrolMiktari.Focus();
                }
                else
                if (!ws.AdresKoduVarmi(txtSayimYapilanAdres.Text, islemYapilanDepoNo.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("İşlem Yapılan depoda Böyle bir raf adresi bulunamadı...");
                    txtSayimYapilanAdres.SelectAll();
                    txtSayimYapilanAdres.Focus();
                }
                else
                {
                    // An address that is already closed cannot be confirmed again.
                    Boolean adresKapatildi = ws.RafAdresiSayilmismi(txtEvrakSira.Text, txtSayimYapilanAdres.Text);
                    if (adresKapatildi)
                    {
                        System.Windows.Forms.MessageBox.Show("Bu adresin sayımı daha önce yapılıp onaylanmıştır. Onaylama yapılamaz....");
                        txtSayimYapilanAdres.SelectAll();
                        txtSayimYapilanAdres.Focus();
                        return;
                    }

                    int adresSayilanMiktari = ws.RafAdresindeSayilanMiktar(txtEvrakSira.Text, cmbSayimNo.Text, islemYapilanDepoNo.ToString(), txtSayimYapilanAdres.Text);
                    int eksikaDakikOlanMiktar = 0;
                    // int.Parse means the control total must be a whole number; "2.5" throws.
                    eksikaDakikOlanMiktar = int.Parse(txtSayimKontrolMiktari.Text);
                    if (eksikaDakikOlanMiktar != adresSayilanMiktari)
                    {
                        denemeSayisi++;
                        // The remaining count shown is 3 minus the misses: 2 after the first, 1
                        // after the second, and 0 on the third, when the lines are deleted.
                        System.Windows.Forms.MessageBox.Show("Sayım Miktarını Yanlış Girdiniz. Kalan Giris Hakkınız :" + (3-denemeSayisi).ToString() + "\n3 Kere hatalı giriş yapmanız durumunda Sayım silinecek ve raf sayımını yeniden yapacaksınız.");
                        txtSayimKontrolMiktari.SelectAll();
                        txtSayimKontrolMiktari.Focus();
                        if (denemeSayisi >= 3)
                        {
                            // Removes only unconfirmed records (ONAY=0) for this address and the
                            // count lines still flagged sym_iptal=1 that are linked to this
                            // address through MBTSAYIMILISKI; return values are not checked.
                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTSAYIMLAR WHERE EVRAKSIRA='" + SqlDegeri(txtEvrakSira.Text) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND ADRESKODU='" + SqlDegeri(txtSayimYapilanAdres.Text) + "' AND ONAY=0");
                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SAYIM_SONUCLARI WHERE sym_evrakno='" + SqlDegeri(txtEvrakSira.Text) + "' AND sym_depono='" + islemYapilanDepoNo + "' AND sym_iptal=1 AND sym_Guid IN (SELECT SAYIMGUID from MBTSAYIMILISKI where SAYIMGUID=sym_Guid AND ADRESKODU='" + SqlDegeri(txtSayimYapilanAdres.Text) + "')");
                            System.Windows.Forms.MessageBox.Show("Yapmış olduğunuz RAF sayımı yanlıştır . Evrak Silinmiştir. Sayımı tekrar yapınız...");
                            EvrakBaslangicDegerleri();
                            tabControl1.SelectedIndex = 5;
                            denemeSayisi = 0;

                        }
                       }
                    else
                    {
                        // Confirmation sets ONAY to 1 on the address records and clears sym_iptal
                        // on the linked count lines, the reverse of the delete above; return
                        // values are not checked.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTSAYIMLAR SET ONAY=1 WHERE EVRAKSIRA='" + SqlDegeri(txtEvrakSira.Text) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND ADRESKODU='" + SqlDegeri(txtSayimYapilanAdres.Text) + "' AND ONAY=0");
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SAYIM_SONUCLARI SET sym_iptal=0 WHERE sym_evrakno='" + SqlDegeri(txtEvrakSira.Text) + "' AND sym_depono='" + islemYapilanDepoNo + "' AND sym_Guid IN (SELECT SAYIMGUID from MBTSAYIMILISKI where SAYIMGUID=sym_Guid AND ADRESKODU='" + SqlDegeri(txtSayimYapilanAdres.Text) + "') AND sym_iptal=1");
                        System.Windows.Forms.MessageBox.Show("Yapmış olduğunuz RAF sayımı doğrulanmıştır.Yeni Sayıma yönlendiriliyorsunuz");
                        EvrakBaslangicDegerleri();
                        tabControl1.SelectedIndex = 1;
                      
                        // Re-running Load resets the header and document number; the tab is then
                        // set to the fast-count tab last, so the user lands there for the next
                        // address.
                        frmTerminalSayimETicaret_Load(sender, e);
                        rafSayimiBittimi = true;

                        tabControl1.SelectedIndex = 5;
                       denemeSayisi = 0;
                    }


                }
        }

        

        /// <summary>
        /// Enter in the control total box runs the confirmation.
        /// </summary>
        private void txtSayimKontrolMiktari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSayimKontrolOnayla_Click(sender, e);
        }

        /// <summary>
        /// Switches to the fast-count tab with the address box ready for a scan.
        /// </summary>
        private void btnHizliSayimaGec_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 5;
            txtHizliAdresKodu.SelectAll();
            txtHizliAdresKodu.Focus();
        }

        /// <summary>
        /// Opens a fast-count address after checking that it is non-empty, exists in the warehouse
        /// and is not already closed. It then reloads that address's pending scans and forces
        /// serial reading and fixed shelf on, so each scanned barcode is saved at once with
        /// quantity 1.
        /// </summary>
        private void txtHizliAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtHizliAdresKodu.Text == "")
                {
                    txtHizliAdresKodu.SelectAll();
                    txtHizliAdresKodu.Focus();
                }
                else
                    if (!ws.AdresKoduVarmi(txtHizliAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Okutmuş Olduğunuz Adres Bulunamadı.");
                        txtHizliAdresKodu.SelectAll();
                        txtHizliAdresKodu.Focus();
                    }
                    else
                    {
                        // The document number goes through int.Parse and back to text, so a
                        // non-numeric number throws here.
                        int evrakNo = 0;
                        evrakNo = int.Parse(txtEvrakSira.Text);
                        if (txtHizliAdresKodu.Text != "")
                        {
                            bool adresKapatildi = ws.RafAdresiSayilmismi(evrakNo.ToString(), txtHizliAdresKodu.Text);
                            if (adresKapatildi)
                            {
                                System.Windows.Forms.MessageBox.Show("Bu adres sayılamaz. Onaylı Sayım evrağı bulunmaktadır.");
                                txtHizliAdresKodu.SelectAll();
                                txtHizliAdresKodu.Focus();
                                return;
                            }
                        }

                        YarimKaldiysaListeyiYukle();

                        chkSeriOkuma.Checked = true;
                        chkRafSabitKalsin.Checked = true;
                        txtBarkodHizliSayim.SelectAll();
                        txtBarkodHizliSayim.Focus();


                    }
                              
            }
        }

        /// <summary>
        /// Saves one scanned barcode for the fast-count address. It forces both checkboxes on,
        /// checks the connection and whether the address is closed, and checks that the barcode
        /// exists. It then copies barcode and address into the entry boxes and runs the normal
        /// barcode lookup, which saves through Ekle with quantity 1.
        /// </summary>
        private void txtBarkodHizliSayim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                chkSeriOkuma.Checked = true;
                chkRafSabitKalsin.Checked = true;

                if (!WS.Terminal_Islemler.WebServisBaglantiTesti())
                {
                    System.Media.SystemSounds.Exclamation.Play();
                    System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                    return;
                }

                bool adresKapatildi = ws.RafAdresiSayilmismi(txtEvrakSira.Text, txtHizliAdresKodu.Text);
                if (adresKapatildi)
                {
                    System.Media.SystemSounds.Exclamation.Play();
                    System.Windows.Forms.MessageBox.Show("Bu adresin sayımı daha önce yapılıp onaylanmıştır. Sayıma devam edemezsiniz....");
                    txtHizliAdresKodu.SelectAll();
                    txtHizliAdresKodu.Focus();
                    return;
                }


                if (ws.BarkodKartiVarmi(txtBarkodHizliSayim.Text))
                {
                    txtBarkod.Text = txtBarkodHizliSayim.Text;
                    txtAdresKodu.Text = txtHizliAdresKodu.Text;

                    // The barcode is listed before the lookup and save run, so it stays in the
                    // list even when the save fails.
                    listeHizli.Items.Add(txtBarkodHizliSayim.Text);

                    txtMiktar.Text = "1";
                    txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    lblSonOkutulanBarkod.Text = txtBarkodHizliSayim.Text;
                    txtBarkodHizliSayim.Text = "";
                    txtBarkodHizliSayim.SelectAll();
                    txtBarkodHizliSayim.Focus();
                }
                else
                {
                    System.Media.SystemSounds.Exclamation.Play();
                    System.Windows.Forms.MessageBox.Show("Okutmuş Olduğunuz Barkod Sisteme Tanımlı değildir.\nOkutulan Barkod : " + txtBarkodHizliSayim.Text + "\nTanımsız Barkodu bildiriniz.");
                    txtBarkodHizliSayim.SelectAll();
                    txtBarkodHizliSayim.Focus();
                }
                
            }

            long tahsisEidilenHafizaMiktari = GC.GetTotalMemory(false);
            GC.SuppressFinalize(this);

        }



        /// <summary>
        /// Lists a fast-count barcode after checking that it exists, without looking the stock up
        /// or saving a line.
        /// </summary>
        void hizliEkle()
        {
            if (txtBarkodHizliSayim.Text == "")
            {
                txtBarkodHizliSayim.Focus();
            }
            else
            {
                if (ws.BarkodKartiVarmi(txtBarkodHizliSayim.Text))
                {
                    listeHizli.Items.Add(txtBarkodHizliSayim.Text);
                    lblSonOkutulanBarkod.Text = txtBarkodHizliSayim.Text;
                    txtBarkodHizliSayim.Text = "";
                    txtBarkodHizliSayim.SelectAll();
                    txtBarkodHizliSayim.Focus();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Okutmuş Olduğunuz Barkod Sisteme Tanımlı değildir.\nOkutulan Barkod : " + txtBarkodHizliSayim.Text + "\nTanımsız Barkodu bildiriniz.");
                    txtBarkodHizliSayim.SelectAll();
                    txtBarkodHizliSayim.Focus();
                }
            }
           

           
        }

        /// <summary>
        /// Each scan was already saved when it was made, so this only loops over the listed scans
        /// to alternate the button text. It then clears the list and opens the confirmation tab for
        /// the fast-count address.
        /// </summary>
        private void btnHizliSayimBitir_Click(object sender, EventArgs e)
        {
            if (!WS.Terminal_Islemler.WebServisBaglantiTesti())
            {
                System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                btnHizliSayimBitir.Enabled = false;
                chkSeriOkuma.Checked = true;
                chkRafSabitKalsin.Checked = true;
                txtAdresKodu.Text = txtHizliAdresKodu.Text;
                int eksikYapilacakIslemSayisi = listeHizli.Items.Count;

                for (int i = 0; i < listeHizli.Items.Count; i++)
                {
                 
                    eksikYapilacakIslemSayisi--;
                    // The remaining count decides the text: with three scans it runs 2, 1, 0,
                    // giving even, odd, even, and the text is replaced after the loop.
                    if (eksikYapilacakIslemSayisi % 2 == 0)
                        btnHizliSayimBitir.Text = " | Bekleyiniz |";
                    else
                        btnHizliSayimBitir.Text = "-- Bekleyiniz --";
                
                }

                btnHizliSayimBitir.Enabled = true;
                btnHizliSayimBitir.Text = "HIZLI SAYIM BİTİR";
                listeHizli.Items.Clear();
                txtSayimYapilanAdres.Text = txtHizliAdresKodu.Text;
                txtSayimKontrolMiktari.SelectAll();
                txtSayimKontrolMiktari.Focus();
                tabControl1.SelectedIndex = 4;
              
            }
        }

        /// <summary>
        /// Drops the fast-count address's unconfirmed work: it clears the on-screen list and runs
        /// the same two deletes as the third wrong control total, without checking their results.
        /// </summary>
        private void btnHizliSayimiSifirla_Click(object sender, EventArgs e)
        {
            listeHizli.Items.Clear();
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTSAYIMLAR WHERE EVRAKSIRA='" + SqlDegeri(txtEvrakSira.Text) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND ADRESKODU='" + SqlDegeri(txtHizliAdresKodu.Text) + "' AND ONAY=0");
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SAYIM_SONUCLARI WHERE sym_evrakno='" + SqlDegeri(txtEvrakSira.Text) + "' AND sym_depono='" + islemYapilanDepoNo + "' AND sym_iptal=1 AND sym_Guid IN (SELECT SAYIMGUID from MBTSAYIMILISKI where SAYIMGUID=sym_Guid AND ADRESKODU='" + SqlDegeri(txtHizliAdresKodu.Text) + "')");
            txtBarkodHizliSayim.SelectAll();
            txtBarkodHizliSayim.Focus();
        }

        /// <summary>
        /// Enter in the detail search box reloads the document's lines, filtered by that address
        /// when it is not empty.
        /// </summary>
        private void txtAdresKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                EvrakDetayYukle();
            }
        }

     

    }
}
