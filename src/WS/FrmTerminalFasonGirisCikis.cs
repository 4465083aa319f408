using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WS
{
    public partial class FrmTerminalFasonGirisCikis : Form
    {

        /// <summary>
        /// Proxy used for every server read and write in this form. Load assigns its Url from
        /// frmTerminalGiris.WebServisUrl before the first ws call it makes, so calls from Load and
        /// from every later handler go to that address.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// Document-kind selectors kept public and static so they can be set before the form is
        /// created. Load copies gelenTip and gelenCins into tip and cins, and the five values
        /// together form the key used for numbering, loading, locking, deleting labels and saving
        /// lines. The Closed handler puts only gelenTip and gelenCins back to -1.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        /// <summary>
        /// Passed unchanged as the foreign-trade argument to both save calls, StokHarKaydet and
        /// StokHarKaydetIsEmriBaglantili.
        /// </summary>
        public static int gelenDisTicaretTuru = -1;

        /// <summary>
        /// Set to 1 by EvrakDetayYukle when a loaded line has sth_kilitli true. The check that
        /// actually blocks entry on the other tabs is EvrakKilitKontrolIslemleri, which asks the
        /// server directly instead of reading this field.
        /// </summary>
        public int evrakKilitlimi = 0;
        /// <summary>
        /// Detail tracking mode of the current stock as read in StokBilgileriniYukle: 0 needs
        /// neither parti nor lot, 1 needs a parti code, 2 needs parti and lot, 3 collects serial
        /// numbers. Ekle, the key handlers and the address-record step all branch on it;
        /// EvrakBaslangicDegerleri resets it to 0 after each line.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Depot the document is worked in, taken from the number before ';' in cmbDepo's text.
        /// Every stock-level, address, printer and numbering call passes it, so it must be set
        /// before those calls; EvrakDetayYukle and cmbDepo_SelectedIndexChanged both refresh it.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// sth_Guid of the line picked in lvListeUstBilgi. The delete and new-quantity handlers key
        /// their SQL on it and reset it to empty afterwards; btnMiktarDegistir does nothing while
        /// it is empty.
        /// </summary>
        public string secilenGuid = "";
        /// <summary>
        /// Unit factor for the unit the scanned barcode counts in, derived from the unit pointer in
        /// StokBilgileriniYukle and never left at 0 there. Reset to 1 between lines and by
        /// composite-barcode scans.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// True once a lookup matched a stock. Ekle refuses to save and btnDinamikDepo refuses to
        /// open while it is false; a failed lookup sets it back to false.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set true by Load and false after stepping to another sequence number with the arrow
        /// buttons.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Copies of gelenTip and gelenCins taken at Load, passed to every line load and save so
        /// those calls keep working after the static selectors are reset.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// evrakTipi and normalIade are passed as text to the address-placement and unique-label
        /// calls. girisCikisTipi gives the direction: "G" loads purchase prices, blocks stock
        /// marked against receipt and creates missing lot cards; "C" loads sales prices, blocks
        /// stock marked against sale and runs the parti restriction, label location and
        /// negative-stock checks.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Tracking value generated once per form instance in Load and passed with every saved line
        /// and address record, so all lines entered in one session share it.
        /// </summary>
        string MiroliaTakipNoAna = "";


        /// <summary>
        /// State of a unique-label scan, filled from the UNIQUEETIKET columns of the barcode row.
        /// Ekle uses it for the production-record, duplicate-scan, depot and address-quantity
        /// checks, and the box number and quantity are prefilled from it; EvrakBaslangicDegerleri
        /// restores these defaults.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";


        /// <summary>
        /// VAT code read from sto_toptan_vergi at lookup. Both save paths turn it into a rate with
        /// kdvOraniOku; it is static, so every instance of this form shares it.
        /// </summary>
        public static string stokKdvOrani = "0";
        /// <summary>
        /// FIFO mode of the current depot, decided in cmbDepo_SelectedIndexChanged;
        /// StokBilgileriniYukle acts on the fifoTipi values "TEDARIK" and "SEVKIYAT".
        /// </summary>
        bool fifoVarmi = false;
        string fifoTipi = "";

        /// <summary>
        /// Column values of the line picked in lvListeUstBilgi. "0" means nothing is picked: the
        /// delete and new-quantity controls appear only when secilenSatirID is not "0", and
        /// secilenSatirNo is the line number used to match the address record.
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";                
        string secilenMiktar = "0";

        public FrmTerminalFasonGirisCikis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gatekeeper for the tabs. Without a sequence number the user is sent back to the header
        /// tab, and without a depot only focus moves. Tab 1 is barcode entry, tab 2 reloads the
        /// document's lines, tab 3 is stock search; moving to any tab past the header reruns the
        /// lock and date checks, which can send the user back to tab 0.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                // Setting SelectedIndex raises this handler again with index 0; since the header
                // tab is already selected then, the nested call changes nothing.
                tabControl1.SelectedIndex = 0;
            }
            else if (cmbDepo.SelectedIndex < 0)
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
                    // Reloading on every visit makes additions, deletions and new quantities made
                    // since the last visit show in the list.
                    EvrakDetayYukle(tip, cins);
                }

                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }

                if (tabControl1.SelectedIndex > 0)
                {
                    // Runs after the per-tab actions, so tab 2 has already loaded its lines when a
                    // locked document sends the user back to the header.
                    EvrakKilitKontrolIslemleri();
                }
            }

        }

        /// <summary>
        /// Asks the server whether the current document, keyed by the five gelen* selectors plus
        /// series and sequence, is locked; if not, it enforces the back-dating limit. Either
        /// failure shows a warning and returns to tab 0. pictureBoxEvrakKilitle_Click_1 sets the
        /// lock with the same WHERE predicate, so a document locked there is caught here.
        /// </summary>
        void EvrakKilitKontrolIslemleri()
        {
            //Fiş Kilitlimi Kontrol Ediliyor...
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlDegeri(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlDegeri(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Day difference between today and the document date as computed by
                // ikiGunFarkiCSharp.
                int tarihFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                // EVRAKGUNSAYISI parameter; degerBosIse turns an empty reply into "0". A limit of
                // 0 or less, including the "-1" default, disables the check. Example: limit 7 with
                // a difference of 10 blocks entry, while a difference of 7 passes because only
                // values above the limit fail.
                int gunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));

                if (gunSayisi > 0 && tarihFarki > gunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + gunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// Prepares a new document: connection check, session tracking value, permission-based
        /// button, address field state, service Url, lookup lists, then the series and next
        /// sequence number, then any lines already stored under that number, and finally both label
        /// template and printer lists.
        /// </summary>
        private void FrmTerminalFasonGirisCikis_Load(object sender, EventArgs e)
        {
            // Without a connection the form closes before any list or number is fetched; the
            // return stops the rest of Load from running on a closing form.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // Generated only when empty, so the value stays fixed for the life of this form
            // instance and groups all its saved lines.
            if (MiroliaTakipNoAna == "")
            {
                MiroliaTakipNoAna = Guid.NewGuid().ToString();
            }


            // Label-printing rights or supervisor rights enable the label document button;
            // btnEtiketBasimEvragi_Click checks the same rights again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            yeniEvrakmi = true;
            // The address field is only usable with dynamic, address-based depot tracking; Ekle
            // also demands an address only in that case. Both branches start the field empty.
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
            // Must come before every ws call below; PlasiyerleriYukle is the first of them.
            ws.Url = frmTerminalGiris.WebServisUrl;


            // From here tip and cins stay fixed for this form, even after the static selectors are
            // reset on close.
            tip = gelenTip;
            cins = gelenCins;
            // DepolariYukle reads the cached Terminal_Depolar list, not the server; the two
            // loaders after it call ws.
            DepolariYukle();
            PlasiyerleriYukle();
            SorumlulukMerkezleriYukle();


            // Series choice, in priority order: a non-empty EVRAKSERIONEK gives that prefix plus
            // the user name; otherwise seriNoElterminalineGoremi gives "M" plus the terminal
            // number; otherwise an exit ("C") document with CIKISIRSALIYESIVARSAYILANSERI set
            // takes that default; otherwise the server's last series for this depot and document
            // kind is used. Example: prefix "FS" and user "user01" give "FSuser01".
            string SonEvrakNo = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi)
            {
                SonEvrakNo = "M" + frmTerminalGiris.terminalNo;
            }
            if (frmTerminalGiris.EVRAKSERIONEK != "")
            {
                SonEvrakNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
            }
            else
            {
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                    SonEvrakNo = "M" + frmTerminalGiris.terminalNo;
                else
                {
                    if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "")
                        SonEvrakNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                    else
                    {
                        if (girisCikisTipi == "C")
                        {
                            SonEvrakNo = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                        }
                        else
                        {
                            SonEvrakNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                        }

                    }

                }
            }


            txtEvrakSeri.Text = SonEvrakNo;
            // Next sequence is the server's highest number for this series and document kind plus
            // one, with no depot filter; a highest of 41 gives 42.
            int SonEvrakSira = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip) + 1;
            txtEvrakSira.Text = SonEvrakSira.ToString();
            dtEvrakTarihi.Value = DateTime.Today;




            // Loads lines for the new number. If any exist, the header is set to their depot and
            // date and disabled for a moment.
            EvrakDetayYukle(tip, cins);
            // Runs after the line load, so the header fields end up enabled for a freshly numbered
            // document even when lines were found.
            EvrakUstBilgiKilitAc();




            // Two separate label setups: EtiketTipleri and Yazicilar fill the shipment template
            // and printer lists used by btnSevkEtiketiBas, and the Stok variants fill the
            // shelf-label template and label printer lists used by btnYazdirEtiket.
            EtiketTipleri();
            Yazicilar();


            EtiketTipleriStok();
            YazicilarStok();




            txtEvrakSeri.Focus();
        }

        /// <summary>
        /// Fills cmbEtiketTipi2 with RAFETIKETI templates from the server with ".repx" removed, so
        /// "Raf50.repx" shows as "Raf50", then adds each of three built-in names whose parameter
        /// reads "E", and selects the first entry. Server templates therefore come before the
        /// built-in names.
        /// </summary>
        void EtiketTipleriStok()
        {
            DataSet dataSet = new System.Data.DataSet();
            dataSet = ws.SablonlarTipineGore("RAFETIKETI");

            System.Data.DataTable dataTable = dataSet.Tables[0];
            cmbEtiketTipi2.Items.Clear();


            if (dataTable == null)
            {
                return;
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];

                // Rows marked Deleted are skipped; every list loader in this form applies the same
                // filter.
                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbEtiketTipi2.Items.Add(dataRow["DOSYAADI"].ToString().Replace(".repx", ""));

                }

            }


            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketi");
            }
            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketiDik");
            }
            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("MakParUrunEtiketi");
            }


            // Guarded because setting SelectedIndex to 0 on an empty combo box throws.
            if (cmbEtiketTipi2.Items.Count > 0) cmbEtiketTipi2.SelectedIndex = 0;



        }

        /// <summary>
        /// Lists the current depot's "ETIKET" printers into cmbYazicilar2, selects the first, then
        /// moves to the user's default label printer when its name matches an item exactly. The
        /// list depends on islemYapilanDepoNo, which is why cmbDepo_SelectedIndexChanged calls this
        /// again.
        /// </summary>
        void YazicilarStok()
        {
            DataSet dataSet = new System.Data.DataSet();
            dataSet = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");

            System.Data.DataTable dataTable = dataSet.Tables[0];
            cmbYazicilar2.Items.Clear();


            if (dataTable == null)
            {
                return;
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];

                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbYazicilar2.Items.Add(dataRow["YAZICI"].ToString());
                }

            }


            if (cmbYazicilar2.Items.Count > 0) cmbYazicilar2.SelectedIndex = 0;


            // An empty default, or a name not in the list, leaves the first printer selected.
            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar2.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar2.Items[i].ToString())
                    {
                        cmbYazicilar2.SelectedIndex = i;
                        break;
                    }
                }
            }



        }

        /// <summary>
        /// Makes the header editable for a new document; EvrakUstBilgiKilitle is the counterpart
        /// that disables it once the document has lines.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            txtMusteriKodu.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Sets the header to an existing document's values: selects the first depot whose text
        /// contains depoNo followed by ';', writes the date and disables depot, customer, date,
        /// series and sequence. Ekle, EkleFifoHizli and EvrakDetayYukle call it, so a document that
        /// already has lines cannot be moved to another depot or date from this screen.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            // Selecting a depot can run cmbDepo_SelectedIndexChanged, which overwrites series and
            // sequence with fresh numbers, so both are saved here and written back after the depot
            // loop.
            string evrakSeri = txtEvrakSeri.Text;
            string evrakSira = txtEvrakSira.Text;
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            txtEvrakSeri.Text = evrakSeri;
            txtEvrakSira.Text = evrakSira;
            txtMusteriKodu.Enabled = false;
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Refills lvListeUstBilgi with the lines of the document given by series, sequence, Tipi,
        /// Cinsi and the static evrak-type and normal/return selectors. It also sets
        /// islemYapilanDepoNo from cmbDepo and, for every row, copies customer and document number
        /// into the header and sets the header to that row's depot and date.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet dataSet = new System.Data.DataSet();

            //Depo No Alınıyor
            string[] vSplit = cmbDepo.Text.Split(';');
            string DepoNo = "1";
            try
            {
                DepoNo = vSplit[0];
                islemYapilanDepoNo = int.Parse(DepoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }


            // The list is cleared after this call, so an empty result leaves an empty list and the
            // header untouched.
            dataSet = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);

            System.Data.DataTable dataTable = dataSet.Tables[0];


            lvListeUstBilgi.Items.Clear();

            string girisDepoNo = "";
            DateTime dt = DateTime.Today;

            if (dataTable == null)
            {
                return;
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];

                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    // Column order here, RECno, stock code, name, quantity, parti, lot, line
                    // number, Guid, is the order lvListeUstBilgi_SelectedIndexChanged reads back
                    // by SubItems index 0 to 7; changing one means changing the other.
                    ListViewItem lvi = new ListViewItem(dataRow["sth_RECno"].ToString());
                    lvi.SubItems.Add(dataRow["sth_stok_kod"].ToString());
                    lvi.SubItems.Add(dataRow["sto_isim"].ToString());
                    girisDepoNo = dataRow["sth_giris_depo_no"].ToString();
                    // Each row overwrites the customer and document number, so after the loop they
                    // hold the last row's values.
                    txtMusteriKodu.Text = dataRow["sth_cari_kodu"].ToString();
                    txtBelgeNo.Text = dataRow["sth_belge_no"].ToString();

                    string kilitli = dataRow["sth_kilitli"].ToString();

                    // sth_kilitli arrives as "True" or "False" text; bool.Parse accepts those in
                    // any letter case and throws on anything else, including an empty value.
                    if (bool.Parse(kilitli))
                    {
                        evrakKilitlimi = 1;
                    }
                    dt = DateTime.Parse(dataRow["sth_tarih"].ToString());

                    // Called for every row with that row's receiving depot and date, which selects
                    // the depot and disables the header fields.
                    EvrakUstBilgiKilitle(girisDepoNo, dt, tip, cins);



                    lvi.SubItems.Add(dataRow["sth_miktar"].ToString());
                    lvi.SubItems.Add(dataRow["sth_parti_kodu"].ToString());
                    lvi.SubItems.Add(dataRow["sth_lot_no"].ToString());
                    lvi.SubItems.Add(dataRow["sth_satirno"].ToString());
                    lvi.SubItems.Add(dataRow["sth_Guid"].ToString());

                    lvListeUstBilgi.Items.Add(lvi);
                }
                else
                {

                }

            }

        }

        /// <summary>
        /// Fills cmbDepo from the cached Terminal_Depolar list, whose dep_dizi entries the rest of
        /// the form parses as "number;name", then selects the first entry containing the user's
        /// default depot number followed by ';', falling back to the first entry.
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

            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// secilenPlasiyerKodu is the code part of cmbPlasiyer's selection, set by
        /// cmbPlasiyer_SelectedIndexChanged and saved as salesperson by Ekle. cari_temsilci_kodu is
        /// the representative code of the customer picked in lvListeMusteri, used to preselect the
        /// matching salesperson.
        /// </summary>
        string secilenPlasiyerKodu = "";
        public string cari_temsilci_kodu = "";
        /// <summary>
        /// Fills cmbPlasiyer with "code;full name" entries from CARI_PERSONEL_TANIMLARI and
        /// preselects the customer's representative. At Load cari_temsilci_kodu is still "", so the
        /// search string is just ";", which every entry contains, and the first entry is chosen.
        /// </summary>
        private void PlasiyerleriYukle()
        {
            DataSet dataSet = new System.Data.DataSet();
            dataSet = ws.CariPersonelleri();

            System.Data.DataTable dataTable = dataSet.Tables["CARI_PERSONEL_TANIMLARI"];
            cmbPlasiyer.Items.Clear();


            if (dataTable == null)
            {
                return;
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];

                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbPlasiyer.Items.Add(dataRow["cari_per_kod"].ToString() + ";" + dataRow["cari_per_tam_adi"].ToString());
                }

            }


            for (int i = 0; i < cmbPlasiyer.Items.Count; i++)
            {
                if (cmbPlasiyer.Items[i].ToString().Contains(cari_temsilci_kodu + ";"))
                {
                    cmbPlasiyer.SelectedIndex = i;
                    break;
                }
            }



            if (cmbPlasiyer.SelectedIndex < 0) cmbPlasiyer.SelectedIndex = 0;
        }




        /// <summary>
        /// Code before ';' of the chosen cost centre, stored by
        /// cmbSorumlukMerkezi_SelectedIndexChanged and saved with each line by Ekle.
        /// </summary>
        string secilenSorumlulukMerkezi = "";
        /// <summary>
        /// Fills cmbSorumlukMerkezi with "code;name" entries from SORUMLULUK_MERKEZLERI and
        /// preselects the first whose text contains the user's default depot number followed by
        /// ';'; with no such entry the first one is selected. Example: default depot 3 selects an
        /// entry such as "3;Name".
        /// </summary>
        private void SorumlulukMerkezleriYukle()
        {
            DataSet dataSet = new System.Data.DataSet();
            dataSet = ws.SorumlulukMerkezleri();

            System.Data.DataTable dataTable = dataSet.Tables["SORUMLULUK_MERKEZLERI"];
            cmbSorumlukMerkezi.Items.Clear();


            if (dataTable == null)
            {
                return;
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];

                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbSorumlukMerkezi.Items.Add(dataRow["som_kod"].ToString() + ";" + dataRow["som_isim"].ToString());
                }

            }


            for (int i = 0; i < cmbSorumlukMerkezi.Items.Count; i++)
            {
                if (cmbSorumlukMerkezi.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbSorumlukMerkezi.SelectedIndex = i;
                    break;
                }
            }



            if (cmbSorumlukMerkezi.SelectedIndex < 0) cmbSorumlukMerkezi.SelectedIndex = 0;
        }

        /// <summary>
        /// Server-backed version of DepolariYukle: builds "dep_no;dep_adi" items from the DEPOLAR
        /// table and applies the same default-depot selection with fallback to the first entry.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet dataSet = new System.Data.DataSet();
            dataSet = ws.DepoListesi();

            System.Data.DataTable dataTable = dataSet.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();


            if (dataTable == null)
            {
                return;
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];

                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dataRow["dep_no"].ToString() + ";" + dataRow["dep_adi"].ToString());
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
        /// Steps back one sequence number and loads its lines, marking the form as showing an
        /// existing document. A result below zero is set to 1, so 0 steps to -1 and then becomes 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;

            int No = 0;
            No = int.Parse(txtEvrakSira.Text);
            No = No - 1;
            if (No < 0) No = 1;
            txtEvrakSira.Text = No.ToString();

            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Starts a new number in the current series: clears the customer search code, takes the
        /// value returned by SonStokHarEvrakNo for this series, kind and depot as the sequence, and
        /// unlocks the header. The line list is reloaded later, by the next tab change or when
        /// txtEvrakSira loses focus.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            int evrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            txtEvrakSira.Text = evrakSira.ToString();

            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward one sequence number, with no upper limit, and loads its lines; a number
        /// with no lines shows an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;

            int No = 0;
            No = int.Parse(txtEvrakSira.Text);
            No = No + 1;
            txtEvrakSira.Text = No.ToString();

            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Reloads the lines whenever the sequence field loses focus; an empty field takes focus
        /// back, so the user cannot leave it blank.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter on a non-empty barcode starts the lookup in BARKOD mode; on an empty field focus
        /// simply stays.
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

        /// <summary>
        /// Enter on a non-empty stock code starts the lookup in STOKKODU mode; btnDevam also calls
        /// this handler with a synthetic Enter key.
        /// </summary>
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
        /// Turns a scanned barcode or typed stock code into filled entry fields. Strings containing
        /// ';' are split first: four parts give stock;parti;lot;quantity and may register a new
        /// parti-lot card and barcode, while five parts fill the fields and return at once.
        /// Otherwise, and when the four-part card was new, Tipi stays non-empty and the regular
        /// lookup runs: scale barcodes are decoded, the barcode or stock row is fetched,
        /// unique-label and FIFO handling may divert or save at once, then price, unit factor and
        /// tracking-specific focus or serial entry follow.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {

            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
          
            string okutulanBarkod = StokKoduYadaBarkodu;

            // Example: "ST100;p7;3;12" has four parts and gives stock ST100, parti "P7"
            // (upper-cased), lot 3 and quantity 12, with tracking set to 2 and factor 1.
            if (okutulanBarkod.Contains(";"))
            {
                if (okutulanBarkod.Split(';').Length == 4)
                {
                    string[] Kelime = okutulanBarkod.Split(';');
                    string stokKodu = Kelime[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = Kelime[1].ToUpper();
                    string lotNo = Kelime[2];
                    string miktar = Kelime[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;

                    // If no card exists for this stock, parti and lot, one is created and the
                    // whole scanned string is registered as a barcode for it, so the lookup below
                    // can find it. If the card exists, Tipi is cleared and the lookup is skipped,
                    // keeping the fields just filled.
                    if (ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, int.Parse(lotNo)) == false)
                    {
                        ws.partiLotKaydet(stokKodu, partiKodu, int.Parse(lotNo));
                        ws.barkodKaydet(okutulanBarkod, stokKodu, partiKodu, lotNo);

                    }
                    else
                    {
                        Tipi = "";
                    }
                }


                // Five parts are read as stock, parti, two further values and quantity; stock,
                // upper-cased parti and quantity go into the fields, the lot is set to 1 and focus
                // moves to btnEkle. Example: "ST100;p7;K1;R9;4" fills ST100, P7, lot 1 and
                // quantity 4.
                if (okutulanBarkod.Split(';').Length == 5)
                {
                    string[] Kelime = okutulanBarkod.Split(';');
                    string stokKodu = Kelime[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = Kelime[1].ToUpper();
                    string klNo = Kelime[2];
                    string partiLotRef = Kelime[3];
                    string miktar = Kelime[4];




                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;


                    btnEkle.Focus();
                    return;
                }

                // Reached by four-part scans and by ';' strings of other lengths. If the stock
                // currently in txtStokKodu has tracking 0 or 3, parti and lot are blanked, the lot
                // set to "0" and both fields disabled.
                string sDt = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlDegeri(txtStokKodu.Text) + "'");
                if (sDt == "0" || sDt == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }

            // Regular lookup. stokBulundumu starts false, so a failed lookup leaves Ekle blocked.
            if (Tipi != "")
            {
                stokBulundumu = false;

                bool kgli = false;
                double kg = 0;
                string kgliStokKodu = "";

                // Scale barcodes: with teraziBarkoduUygulamasiVarmi on, a 13-character code
                // starting with 20 to 29 is read as a 7-character item code followed by 5 digits
                // in thousandths. Example: "2000123015007" gives code "2000123" and 01500 / 1000 =
                // 1.5, written to txtMiktar through the "###.###" format, and the lookup continues
                // in BARKOD mode with the short code.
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
                    StokKoduYadaBarkodu.Substring(0, 2) == "29"))
                {
                    if (frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            kgli = true;
                            kgliStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            kg = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5).ToString()) / 1000);
                            StokKoduYadaBarkodu = kgliStokKodu;
                            txtMiktar.Text = string.Format("{0:###.###}", kg);
                            Tipi = "BARKOD";
                        }
                    }
                }

                // BARKOD mode asks for the barcode in this depot and reads table BARKOD_TANIMLARI;
                // STOKKODU mode reads table STOKLAR. The code below reads the same column names,
                // unique-label and bar_* columns included, from whichever table was returned.
                DataSet dataSet = new System.Data.DataSet();

                if (Tipi == "BARKOD")
                {
                    dataSet = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    dataSet = ws.StokGetir(StokKoduYadaBarkodu);
                }

                System.Data.DataTable dataTable = new System.Data.DataTable();

                if (Tipi == "BARKOD")
                {
                    dataTable = dataSet.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dataTable = dataSet.Tables["STOKLAR"];
                }



                // Only the first matching row is used; the field that was searched turns green.
                if (dataTable.Rows.Count > 0)
                {
                    DataRow dataRow = dataTable.Rows[0];

                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    }



                    if (dataRow.RowState != System.Data.DataRowState.Deleted)
                    {
                        stokBulundumu = true;

                        // UNIQUEETIKET "1" marks a unique label. Its box quantity becomes the line
                        // quantity and its pallet number the box number, while its depot, address
                        // and address quantity are kept for Ekle's checks on exit documents.
                        if (dataRow["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = dataRow["ETIKETBARKODU"].ToString();
                            kutuMiktari = dataRow["KUTUMIKTARI"].ToString();
                            etiketDepoNo = dataRow["DEPONO"].ToString();
                            etiketAdresKodu = dataRow["ADRESKODU"].ToString();
                            etiketDepoNo = dataRow["DEPONO"].ToString();
                            etiketAdrestekiMiktar = dataRow["ADRESTEKIMIKTAR"].ToString();

                            txtKoliNo.Text = dataRow["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();

                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            // Plain stock: defaults are restored so nothing from an earlier
                            // unique-label scan carries into this line.
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;


                            uniqueEtiketMi = false;
                        }


                        // For unique labels the stock, parti and lot fields are locked. The
                        // server's list of addresses holding the label decides the quantity field:
                        // a first element of "-1" keeps the box quantity fixed, anything else is
                        // shown as the other address and the quantity becomes editable.
                        if (uniqueEtiketMi)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            string[] etiketAdresleri = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                            if (etiketAdresleri[0] != "-1")
                            {
                                MessageBox.Show("Ürün " + etiketAdresleri[0] + " Farklı Adreste Bulunmaktadir.");
                                txtMiktar.Enabled = true;
                            }
                            else txtMiktar.Enabled = false;
                        }
                        else
                        {
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }


                        //Benzersiz Etiket Evrakta Tekrar Okutulmaz Koyulacak
                        if (uniqueEtiketMi)
                        {
                            // A unique label already scanned into this document is refused and the
                            // entry reset, unless chkSil is ticked; then loading continues so
                            // btnEkle can delete that label's line. Ekle repeats this check with
                            // the address filled in.
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(),""))
                            {
                                if (chkSil.Checked == false)
                                {
                                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                    EvrakBaslangicDegerleri();
                                    txtBarkod.Focus();
                                    return;
                                }

                            }
                        }




                        // Stock code, name and producer code come from the matched row, replacing
                        // the scanned text in txtStokKodu.
                        txtStokKodu.Text = dataRow["sto_kod"].ToString();
                        txtStokAdi.Text = dataRow["sto_isim"].ToString();
                        txtUreticiKodu.Text = dataRow["sto_uretici_kodu"].ToString();

                        //FİFO Geldi ise
                        if (fifoVarmi == true)
                        {
                            // With FIFO active for the depot, a picker dialog proposes address,
                            // quantity, parti and lot, and data moves in and out through its
                            // static fields. A quantity of "0" leaves the user to type one; any
                            // other value is saved at once, through Ekle for TEDARIK and
                            // EkleFifoHizli for SEVKIYAT. Both branches return, so the price, unit
                            // factor and tracking steps below do not run for FIFO depots.
                            if (fifoTipi == "TEDARIK")
                            {
                                // Inputs are set as statics before the dialog is created, which is
                                // how the dialog receives them.
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoTedarikci f = new WS.DinamikDepo.frmTerminalFifoTedarikci();
                                f.ShowDialog();

                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;

                                if (WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();

                                    // Clearing the statics keeps the next picker from opening with
                                    // this stock's values.
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";

                                }
                                else
                                {
                                    // Full validation and save path; see Ekle.
                                    Ekle();
                                }


                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                return;
                            }
                            else if (fifoTipi == "SEVKIYAT")
                            {
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoSevkiyat f = new WS.DinamikDepo.frmTerminalFifoSevkiyat();
                                f.ShowDialog();

                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                // SEVKIYAT also returns the barcode and fills the etiket* fields,
                                // so the address and quantity picked here take the place of a
                                // unique label's location and quantity.
                                txtBarkod.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek;
                                etiketAdresKodu = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                etiketDepoNo = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo;
                                etiketAdrestekiMiktar = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;





                                if (WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();


                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";

                                }
                                else
                                {
                                    // Shortened save that checks only the quantity range; see
                                    // EkleFifoHizli.
                                    EkleFifoHizli();
                                }

                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                return;
                            }
                        }



                        // VAT code of the stock, turned into a rate at save time.
                        stokKdvOrani = dataRow["sto_toptan_vergi"].ToString();
                        string inoutTcknVergiNo=txtMusteriKodu.Text;
                        // Entry documents ("G") take the stock's purchase price for the header
                        // customer; other documents take the customer's price list number and the
                        // depot's sales price from that list. The result goes to txtFiyat, which
                        // Ekle requires to be non-empty and multiplies by the quantity.
                        double fiyat=0;
                        //Fiyat Yükleme
                        if (girisCikisTipi == "G")
                        {
                            fiyat = ws.fn_StokAlisFiyati(txtStokKodu.Text, inoutTcknVergiNo);
                        }
                        else
                        {
                            int fiyatNo = ws.cariFiyatListesi(inoutTcknVergiNo);
                            fiyat = ws.StokSatisFiyati(txtStokKodu.Text, islemYapilanDepoNo.ToString(),fiyatNo);
                        }
                        txtFiyat.Text = fiyat.ToString();









                        // bar_birimpntr names the unit the barcode counts in; units 2 to 4
                        // multiply unit 1's factor by their own. Example: pointer "2", unit-1
                        // factor 1 and unit-2 factor 12 give txtCevrim "12" and that unit's name.
                        // An empty or unknown pointer falls back to unit 1.
                        if (dataRow["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = dataRow["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dataRow["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (dataRow["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = dataRow["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dataRow["sto_birim1_katsayi"].ToString()) * float.Parse(dataRow["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (dataRow["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = dataRow["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dataRow["sto_birim1_katsayi"].ToString()) * float.Parse(dataRow["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (dataRow["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = dataRow["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dataRow["sto_birim1_katsayi"].ToString()) * float.Parse(dataRow["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = dataRow["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dataRow["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        // A factor of 0 is replaced by 1 before it becomes cevrim.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text);

                        // The tracking mode decides which of parti and lot are enabled and
                        // required and where focus goes next.
                        sto_detay_takip = int.Parse(dataRow["sto_detay_takip"].ToString());
                        if (dataRow["sto_detay_takip"].ToString() == "0")
                        {
                            // Untracked stock shows the depot's quantity as of today and goes
                            // straight to the quantity field.
                            double miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = miktar.ToString();
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (dataRow["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;



                            // For parti-only tracking, a barcode that carries its own parti code
                            // fills it and skips to quantity; a typed stock code sends the user to
                            // the parti field.
                            if (Tipi == "BARKOD")
                            {
                                if (dataRow["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dataRow["bar_partikodu"].ToString();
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
                        else if (dataRow["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;



                            // Parti-and-lot tracking: a barcode that carries a parti code also
                            // fills the lot from bar_lotno and skips to quantity; a typed stock
                            // code sends the user to the parti field.
                            if (Tipi == "BARKOD")
                            {
                                if (dataRow["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dataRow["bar_partikodu"].ToString();
                                    txtLotNo.Text = dataRow["bar_lotno"].ToString();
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
                        else if (dataRow["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";

                            #region Seri Okutma Islemleri

                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            // Serial stock: the serial dialog collects serials for this depot and
                            // stock with a cap of 999999999, the number of serials read becomes
                            // the quantity, and Ekle runs straight away.
                            WS.frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                            WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            WS.frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                            WS.frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                            frmTerminalSeriTopluGirisi f = new frmTerminalSeriTopluGirisi();
                            f.ShowDialog();

                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();

                            Ekle();
                            #endregion



                        }
                        else
                        {
                            // Any other tracking value is not supported here; only the message is
                            // shown and the fields stay as filled above.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }

                else
                {
                    // No match: the entry is reset and the searched field turns red and is
                    // selected for a new scan.
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }


                    // Users with stock-card or supervisor rights may open frmTerminalYeniStok.
                    // Show is modeless, so this method returns while that form is still open.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok f = new frmTerminalYeniStok();
                            f.Show();
                        }

                    }

                }


            }
        }

        /// <summary>
        /// Clears everything tied to one scanned line, including the unique-label state and the
        /// static VAT code, but leaves the header and the price field as they are. With
        /// varsayilanAdresDepoNoOlsun the address field is primed with the depot number, for
        /// example "3" for depot 3.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;

            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";


            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtUreticiKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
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


        #region Ekleme_Kaydetme_Yazdırma
        /// <summary>
        /// Enter in the quantity field runs the full save, Ekle.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }




        /// <summary>
        /// Saves one line straight after a SEVKIYAT FIFO pick; apart from the quantity range it
        /// runs none of Ekle's checks. It uses StokHarKaydet with an empty salesperson,
        /// series-sequence as document number, the cost-centre combo text and secilenAdresNo, then
        /// writes an address record for non-serial stock, shows the scanned-line count in the title
        /// and resets the entry.
        /// </summary>
        private void EkleFifoHizli()
        {

            // Accepted range is above 0 up to 99,999,999.99: 0 and 100,000,000 turn the field red
            // and nothing is saved, 5 passes.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (double.Parse(txtMiktar.Text) > 99999999.99)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                txtMiktar.BackColor = System.Drawing.Color.LightGreen;

                //Fiş satırı Kaydediliyor
                string sth_stok_kod = "";
                // Entry fields are copied into sth_* locals first, so the save and the address
                // record use the same values.
                string sth_parti_kodu = "";
                string sth_seri_no = "";
                string sth_shkod = "";
                string sth_adres_kodu = "";
                int sth_lot_no = 0;
                int sth_evrakno_sira = 0;
                double sth_miktar = 0;
                sth_stok_kod = txtStokKodu.Text;
                sth_parti_kodu = txtPartiKodu.Text;
                sth_seri_no = "";
                sth_shkod = txtBarkod.Text;
                sth_adres_kodu = txtAdresKodu.Text;
                // Dots are turned into commas before parsing, so "2.5" becomes "2,5" and reads as
                // 2.5 where the comma is the decimal separator.
                sth_miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
                if (txtLotNo.Text != "")
                {
                    sth_lot_no = int.Parse(txtLotNo.Text);
                }
                sth_evrakno_sira = int.Parse(txtEvrakSira.Text);
                // On this path the document number is series-sequence, for example "M3-15"; Ekle
                // uses txtBelgeNo when it is filled.
                string sth_belge_no = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;
                // The server supplies the next line number for this document.
                int sth_satir_no = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sth_evrakno_sira, tip, cins, gelenEvrakTip, gelenNormalIade);
                string sth_plasiyer_kodu = "";
                string sth_cari_kodu = txtMusteriKodu.Text;
                double sth_fiyat = double.Parse(txtFiyat.Text);
                // Amount is quantity times price and VAT is amount times rate / 100: quantity 5 at
                // price 20 gives 100, and a rate of 18 from kdvOraniOku gives VAT 18.
                double sth_tutar = sth_miktar * sth_fiyat;
                double sth_iskonto1 = 0;
                double sth_iskonto2 = 0;
                double sth_iskonto3 = 0;
                double sth_iskonto4 = 0;
                double sth_iskonto5 = 0;
                double sth_iskonto6 = 0;
                double sth_vergi_pntr = ws.kdvOraniOku(stokKdvOrani);
                double sth_vergi = sth_tutar * sth_vergi_pntr / 100;
                string sth_aciklama = "";
                string sth_aciklama2 = "";
                string sth_doviz_kodu = "TL";
                string sth_stok_sormerk = cmbSorumlukMerkezi.Text;


                // An empty customer address selection becomes 1 before it is parsed.
                if (secilenAdresNo == "") secilenAdresNo = "1";
                int sth_adres_no = int.Parse(secilenAdresNo);
                string sth_sip_uid = "0";
                string sth_GUID = Guid.NewGuid().ToString();

                // A parti without a lot is saved with lot 1, so parti "P7" with lot 0 becomes P7
                // lot 1.
                if (sth_parti_kodu != "" && sth_lot_no == 0) sth_lot_no = 1;
                string[] kaydetmeyeCalistirici = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sth_evrakno_sira, dtEvrakTarihi.Value, sth_belge_no, sth_satir_no,
                    dtEvrakTarihi.Value, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_fiyat, sth_miktar, 1, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2,
                    int.Parse(islemYapilanDepoNo.ToString()), sth_doviz_kodu, sth_stok_sormerk, sth_adres_no, sth_sip_uid, sth_parti_kodu, sth_lot_no, gelenDisTicaretTuru, sth_seri_no, MiroliaTakipNoAna, sth_GUID, tip, cins,
                    gelenEvrakTip, gelenNormalIade, 16, "", "", 0, txtIsEmriNo.Text);

                // Box number for the address record; empty text keeps 1.
                int koliNo = 1;
                if (txtKoliNo.Text != "")
                {
                    koliNo = int.Parse(txtKoliNo.Text);
                }

                // Index 1 of the save result holds "-1" when the line was not stored; indexes 0
                // and 1 are handed on to the address record.
                if (kaydetmeyeCalistirici[1] != "-1")
                {
                    string terminalNo = "";
                    terminalNo = frmTerminalGiris.terminalNo;


                    //Adres Yerlesim Modulu ise Adres Ekleme Kaydı Yapılıyor
                    if (sto_detay_takip != 3)
                    {
                        // Serial stock gets no address record on this path.
                        if (ws.AdresYerlesimKaydet(terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, sth_evrakno_sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, sth_stok_kod, sth_parti_kodu,
                        sth_lot_no, sth_seri_no,
                        sth_miktar,
                        kaydetmeyeCalistirici[1], kaydetmeyeCalistirici[0], sth_adres_kodu, sth_shkod, MiroliaTakipNoAna, sth_GUID,
                        evrakTipi, girisCikisTipi, normalIade,
                        1,
                        koliNo, uniqueEtiketBarkodu) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    // The form title shows how many lines this document now has.
                    this.Text = ws.EvraktaOkutulanSatirSayisi(txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi).ToString();
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }

                //Bilgiler Temzileniyor
                EvrakBaslangicDegerleri();
                // Reset runs whether or not the save worked, and the header is set to the current
                // depot and date and disabled because the document now has lines.
                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                txtBarkod.Focus();


            }
        }

        /// <summary>
        /// Validates and saves one line from the entry fields. Checks run in this order:
        /// connection, series and sequence, a found stock, receipt or sale stop flags, customer,
        /// work order, address for dynamic depots, depot, price, quantity range, parti/lot or
        /// serial needs, unique-label rules, parti restriction, label location and negative stock
        /// on exits, then an expiry warning. A failure focuses the field concerned and nothing is
        /// saved. A pass saves through StokHarKaydetIsEmriBaglantili, writes address records for
        /// dynamic depots, resets the entry and sets the header.
        /// </summary>
        private void Ekle()
        {
            
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // Missing series or sequence sends the user back to the header tab and marks the field
            // red.
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = System.Drawing.Color.Red;
                txtEvrakSeri.Focus();
            }
            else if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = System.Drawing.Color.Red;
                txtEvrakSira.Focus();
            }


            else if (!stokBulundumu)
            {
                // A successful lookup and a non-empty stock code are both required; either missing
                // marks the barcode field.
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
            }
            else if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
            }
            else
            {



                string mlKbl = "";
                // Entry documents stop when sto_malkabul_dursun is set and exit documents when
                // sto_satis_dursun is set; the flag counts as set when it reads "1" or "True" in
                // any letter case.
                if (txtStokKodu.Text != "" && girisCikisTipi == "G")
                {
                    mlKbl = ws.stokKolonOku(txtStokKodu.Text, "sto_malkabul_dursun");
                    if (mlKbl == "1" || mlKbl.ToUpper() == "TRUE")
                    {
                        MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
                        return;
                    }

                }

                if (txtStokKodu.Text != "" && girisCikisTipi == "C")
                {
                    mlKbl = ws.stokKolonOku(txtStokKodu.Text, "sto_satis_dursun");
                    if (mlKbl == "1" || mlKbl.ToUpper() == "TRUE")
                    {
                        MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
                        return;
                    }

                }



                // A missing customer sends the user to the header tab; the work order number is
                // required as well, because it is linked to the line and used to look up a project
                // code.
                if (txtMusteriKodu.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtMusteriKodu.Focus();
                }
                else if (txtIsEmriNo.Text == "")
                {
                    txtIsEmriNo.Focus();
                    return;
                }
                else if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtAdresKodu.Focus();
                }

                else
                {
                    // Address rules for dynamic depots, except serial stock, whose addresses come
                    // with each serial: the address must exist in this depot unless it is "X" in
                    // any case, which passes here and also skips the address and stock-level
                    // checks further down.
                    if ((frmTerminalGiris.dinamikDepoAktif == true) && (sto_detay_takip != 3))
                    {

                        if (txtAdresKodu.Text == "")
                        {
                            txtAdresKodu.BackColor = System.Drawing.Color.Red;
                            txtAdresKodu.Focus();
                            return;
                        }

                        //Adres Kontrol Ediliyor
                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                            {
                                txtAdresKodu.BackColor = System.Drawing.Color.Red;
                                txtAdresKodu.Focus();
                                return;
                            }
                        }

                        txtAdresKodu.BackColor = System.Drawing.Color.LightGreen;

                    }




                    // With no depot selected or no price, the field concerned is marked and
                    // nothing is saved.
                    if (cmbDepo.SelectedIndex < 0)
                    {
                        cmbDepo.Focus();
                    }
                    else if (txtFiyat.Text == "")
                    {
                        txtFiyat.BackColor = System.Drawing.Color.Red;
                        txtFiyat.Focus();
                    }
                    else
                    {
                        // An empty box number defaults to "1"; it is parsed again just before the
                        // address record is written.
                        if (txtKoliNo.Text == "")
                        {
                            txtKoliNo.Text = "1";
                        }


                        if (txtMiktar.Text == "")
                        {
                            txtMiktar.BackColor = System.Drawing.Color.Red;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                        {

                            // Same quantity range as EkleFifoHizli: above 0 and at most
                            // 99,999,999.99.
                            if (double.Parse(txtMiktar.Text) <= 0)
                            {
                                txtMiktar.BackColor = System.Drawing.Color.Red;
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else if (double.Parse(txtMiktar.Text) > 99999999.99)
                            {
                                txtMiktar.BackColor = System.Drawing.Color.Red;
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else
                            {
                                txtMiktar.BackColor = System.Drawing.Color.LightGreen;


                                // Parti-only tracking needs a parti code and nothing more.
                                if (sto_detay_takip == 1)
                                {
                                    if (txtPartiKodu.Text == "")
                                    {
                                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                                        txtPartiKodu.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                                    }

                                }

                                else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                                {
                                    // Parti-and-lot tracking also needs a lot number, and the
                                    // parti-lot card must exist before the line is saved.
                                    if (txtPartiKodu.Text == "")
                                    {
                                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                                        txtPartiKodu.Focus();
                                        return;
                                    }
                                    else if (txtLotNo.Text == "")
                                    {
                                        txtLotNo.BackColor = System.Drawing.Color.Red;
                                        txtLotNo.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        #region Parti Lot Karti Açtırma

                                        // Users with lot-card or supervisor rights are offered to
                                        // create a missing card with the expiry date from dtpSKT,
                                        // which may not be today; without those rights, or on No,
                                        // the parti field turns red and nothing is saved.
                                        bool partiLotKartiVar = ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                        if (!partiLotKartiVar && (Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                                        {
                                            if (MessageBox.Show("Girmiş olduğunuz " + txtPartiKodu.Text + "-" + txtLotNo.Text + "\nParti Lot Kartı Mikro'ya kayıtlı değildir. Parti Lot Kartının Açılmasını ister misiniz?",
                                                "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "YES")
                                            {
                                                if (dtpSKT.Value == DateTime.Today)
                                                {
                                                    MessageBox.Show("SKT Tarihi Bugün Olamaz!!!!!!");
                                                    dtpSKT.Focus();
                                                    if (inputPanel1.Enabled) inputPanel1.Enabled = false;
                                                    return;
                                                }
                                                ws.partiLotKaydetSKTli(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), dtpSKT.Value);
                                            }
                                            else
                                            {
                                                txtPartiKodu.BackColor = System.Drawing.Color.Red;
                                                txtPartiKodu.SelectAll();
                                                txtPartiKodu.Focus();
                                                return;
                                            }

                                        }
                                        else if (!partiLotKartiVar)
                                        {
                                            txtPartiKodu.BackColor = System.Drawing.Color.Red;
                                            txtPartiKodu.SelectAll();
                                            txtPartiKodu.Focus();
                                            return;
                                        }
                                        #endregion


                                        txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                                        txtLotNo.BackColor = System.Drawing.Color.LightGreen;

                                    }
                                }
                                else if (sto_detay_takip == 3)
                                {
                                    #region Seri Takip

                                    // Serial stock needs at least one serial read: an empty shared
                                    // list opens the serial dialog, and if the count is still 0
                                    // the user may give up, which clears the entry, or answer No
                                    // and be asked again.
                                    while (true)
                                    {

                                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                        {
                                            WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                            frmTerminalSeriTopluGirisi f = new frmTerminalSeriTopluGirisi();
                                            f.ShowDialog();
                                        }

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
                                    #endregion

                                }
                                // A unique label needs a production record, and the message shows
                                // the parti code as the work-order number. It also may not already
                                // be in this document at this address, unless chkSil is ticked.
                                if (uniqueEtiketMi)
                                {
                                    if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                                    {
                                        MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                                        return;
                                    }

                                    if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(),txtAdresKodu.Text))
                                    {
                                        if (chkSil.Checked == false)
                                        {
                                            MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                            return;
                                        }

                                    }
                                }







                                //Fiş satırı Kaydediliyor
                                string sth_stok_kod = "";
                                // Entry fields are copied into sth_* locals, which all checks
                                // below and the save then use.
                                string sth_parti_kodu = "";
                                string sth_seri_no = "";
                                string sth_shkod = "";
                                string sth_adres_kodu = "";
                                int sth_lot_no = 0;
                                int sth_evrakno_sira = 0;
                                double sth_miktar = 0;
                                sth_stok_kod = txtStokKodu.Text;
                                sth_parti_kodu = txtPartiKodu.Text;
                                sth_seri_no = "";
                                sth_shkod = txtBarkod.Text;
                                sth_adres_kodu = txtAdresKodu.Text;
                                // Dots become commas before parsing, so "2.5" becomes "2,5".
                                sth_miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
                                if (txtLotNo.Text != "")
                                {
                                    sth_lot_no = int.Parse(txtLotNo.Text);
                                }

                                //Parti Lot Kısıt Kontrolü
                                if (sth_parti_kodu != "" && girisCikisTipi == "C")
                                {
                                    // On exits a parti-lot with a restriction at this depot and
                                    // address blocks the shipment.
                                    if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, sth_stok_kod, sth_parti_kodu, sth_lot_no.ToString()))
                                    {
                                        MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");
                                        txtBarkod.SelectAll();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }

                                // Unique labels on exits with dynamic depots must sit in the
                                // chosen depot, and the quantity may not exceed what their address
                                // holds. Example: address quantity "4.5" reads as 4.5, so 5 is
                                // refused and 4 passes.
                                if (uniqueEtiketMi && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif)
                                {
                                    if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                                    {
                                        MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                        return;
                                    }

                                    double etiketAdresMiktari = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));
                                    if (sth_miktar > etiketAdresMiktari)
                                    {
                                        MessageBox.Show("Kaynak Adreste: " + etiketAdresMiktari + " kadar bulunmaktadır.");
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                        return;
                                    }
                                }

                                //Negatif Stok Kontrolü
                                if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
                                {
                                    // Exit documents in a depot whose NEGATIFIZINDEPO parameter
                                    // reads empty may not take stock below zero; 10 requested with
                                    // 8 in the depot is refused. With dynamic depots the address
                                    // quantity is checked too for untracked and parti-tracked
                                    // stock, and an address of "X" skips these checks.
                                    double depodakiMiktar = 0;
                                    double depodakiPartiliMiktar = 0;

                                    if (sto_detay_takip == 0)
                                    {
                                        // Untracked stock compares against the whole depot as of
                                        // the document date, then against the chosen address.
                                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {
                                            if (sth_miktar > depodakiMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                return;
                                            }

                                            double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                            if (sth_miktar > adrestekiMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }
                                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                                    {
                                        // Parti-tracked stock compares against the quantity of
                                        // that parti and lot in the depot, then at the chosen
                                        // address.
                                        depodakiPartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {
                                            if (sth_miktar > depodakiPartiliMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                                return;
                                            }

                                            double adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                            if (sth_miktar > adrestekiMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Remaining tracking modes, serial included, check only
                                        // the depot total.
                                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {
                                            if (sth_miktar > depodakiMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }
                                }
                                else if (!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
                                {
                                    // Without dynamic depots the same depot-level limits apply,
                                    // and no address quantity is checked.
                                    double depodakiMiktar = 0;
                                    double depodakiPartiliMiktar = 0;

                                    if (sto_detay_takip == 0)
                                    {
                                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {
                                            if (sth_miktar > depodakiMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }
                                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                                    {
                                        depodakiPartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {
                                            if (sth_miktar > depodakiPartiliMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {
                                            if (sth_miktar > depodakiMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }
                                }

                                // Entry documents with parti-and-lot tracking create any missing
                                // parti-lot card before the line is saved.
                                if (sto_detay_takip == 2 && girisCikisTipi == "G")
                                {
                                    if (ws.partiLotKartiVarmiStokKoduKontrol(sth_stok_kod, sth_parti_kodu, sth_lot_no) == false)
                                    {
                                        ws.partiLotKaydet(sth_stok_kod, sth_parti_kodu, sth_lot_no);
                                    }
                                }

                                //SKT Kontrolü
                                if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
                                {
                                    // Expiry warning window: with the depot's SKTDEPO parameter
                                    // "EVET" it comes from the stock, otherwise 0 turns the check
                                    // off. The value is written to the shared
                                    // frmTerminalGiris.sktUyariGunSayisi.
                                    frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(sth_stok_kod).ToString());
                                }
                                else
                                {
                                    frmTerminalGiris.sktUyariGunSayisi = 0;
                                }

                                bool sktUyarisi = false;
                                if (frmTerminalGiris.sktUyariGunSayisi != 0)
                                {
                                    sktUyarisi = ws.SKTGunSayisi(sth_stok_kod, sth_parti_kodu, sth_lot_no, frmTerminalGiris.sktUyariGunSayisi);
                                }

                                // A warning stops the save: the message is shown and the fields
                                // keep their values, so the line is not recorded.
                                if (sktUyarisi)
                                {
                                    MessageBox.Show("DİKKAT!!!. Sevk yada Kabul etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                                }
                                else
                                {
                                    sth_evrakno_sira = int.Parse(txtEvrakSira.Text);
                                    string sth_belge_no = txtBelgeNo.Text;
                                    // An empty document number falls back to series-sequence, for
                                    // example "M3-15".
                                    if (txtBelgeNo.Text == "") sth_belge_no = txtEvrakSeri.Text + "-" + txtEvrakSira.Text;
                                    int sth_satir_no = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sth_evrakno_sira, tip, cins, gelenEvrakTip, gelenNormalIade);
                                    string sth_cari_kodu = txtMusteriKodu.Text;
                                    double sth_fiyat = double.Parse(txtFiyat.Text); //Alış Satış Listeden Çağırıyor
                                    // Amount is quantity times price: quantity 3 at 12.5 gives
                                    // 37.5, and the VAT below is amount times rate / 100.
                                    double sth_tutar = sth_miktar * sth_fiyat;
                                    double sth_iskonto1 = 0;
                                    double sth_iskonto2 = 0;
                                    double sth_iskonto3 = 0;
                                    double sth_iskonto4 = 0;
                                    double sth_iskonto5 = 0;
                                    double sth_iskonto6 = 0;
                                    double sth_vergi_pntr = ws.kdvOraniOku(stokKdvOrani);
                                    double sth_vergi = sth_tutar * sth_vergi_pntr / 100;
                                    string sth_aciklama = "";
                                    string sth_aciklama2 = "";
                                    string sth_doviz_kodu = "TL";
                                    // The cost centre stored here is the code part of the combo
                                    // selection.
                                    string sth_stok_sormerk = secilenSorumlulukMerkezi;

                                    // Customer address number is 1 on this path.
                                    int sth_adres_no = 1;
                                    string projeKoduSonucu = "";



                                    // Project code of the work order; a non-empty value selects
                                    // the project-aware address record below.
                                    projeKoduSonucu = ws.IsEmriProjeKoduGetir(txtIsEmriNo.Text);

                                    string sth_sip_uid = "0";
                                    string sth_GUID = Guid.NewGuid().ToString();

                                    //Fiş Satırı Kaydediyor
                                    string[] kaydetmeyeCalistirici = ws.StokHarKaydetIsEmriBaglantili(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, sth_evrakno_sira, dtEvrakTarihi.Value, sth_belge_no, sth_satir_no, dtEvrakTarihi.Value, secilenPlasiyerKodu, sth_cari_kodu, sth_stok_kod, sth_fiyat, sth_miktar, 1, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2,
                                        int.Parse(islemYapilanDepoNo.ToString()), sth_doviz_kodu, sth_stok_sormerk, sth_adres_no, sth_sip_uid, sth_parti_kodu, sth_lot_no, gelenDisTicaretTuru, sth_seri_no, MiroliaTakipNoAna, sth_GUID, tip, cins, FrmTerminalFasonGirisCikis.gelenEvrakTip, FrmTerminalFasonGirisCikis.gelenNormalIade, 16,
                                        "", "", 0, txtIsEmriNo.Text, projeKoduSonucu);



                                    // Index 1 of the save result holds "-1" when the line was not
                                    // stored; indexes 0 and 1 identify the saved line for the
                                    // address records.
                                    string sth_RECid_RECno = kaydetmeyeCalistirici[2];


                                    int koliNo = 1;
                                    if (txtKoliNo.Text != "")
                                    {
                                        koliNo = int.Parse(txtKoliNo.Text);
                                    }
                                    // Address records are written only with dynamic depots;
                                    // without them only a failed save produces a message.
                                    if (frmTerminalGiris.dinamikDepoAktif == true)
                                    {
                                        if (kaydetmeyeCalistirici[1] != "-1")
                                        {
                                            string terminalNo = "";
                                            terminalNo = frmTerminalGiris.terminalNo;


                                            //Adres Yerlesim Modülü Ise ADres Ekleme Kaydı Yapılıyor
                                            if (sto_detay_takip != 3)
                                            {
                                                // Non-serial stock gets one address record for the
                                                // whole quantity, with or without the project code.
                                                if (projeKoduSonucu == "")
                                                {
                                                    if (ws.AdresYerlesimKaydet(terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, sth_evrakno_sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo,
                                                        sth_stok_kod, sth_parti_kodu, sth_lot_no, sth_seri_no,
                                                        sth_miktar,
                                                        kaydetmeyeCalistirici[1], kaydetmeyeCalistirici[0], sth_adres_kodu, sth_shkod, MiroliaTakipNoAna, sth_GUID,
                                                        evrakTipi, girisCikisTipi, normalIade,
                                                        1, koliNo, uniqueEtiketBarkodu) == false)
                                                    {
                                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    }
                                                }
                                                else
                                                {
                                                    if (ws.AdresYerlesimKaydetWithProject(terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, sth_evrakno_sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, sth_stok_kod, sth_parti_kodu, sth_lot_no, sth_seri_no,
                                                    sth_miktar,
                                                    kaydetmeyeCalistirici[1], kaydetmeyeCalistirici[0], sth_adres_kodu, sth_shkod, MiroliaTakipNoAna, sth_GUID,
                                                    evrakTipi, girisCikisTipi, normalIade,
                                                    1, koliNo, uniqueEtiketBarkodu, projeKoduSonucu) == false)
                                                    {
                                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    }
                                                }

                                            }
                                            else if (sto_detay_takip == 3)
                                            {
                                                #region Seri Hareket Tablolarına Hareketler Kaydediliyor
                                                // Serial stock gets, for each serial, a
                                                // serial-movement row and an address record with
                                                // quantity 1 at the address scanned with that
                                                // serial, each with a fresh upper-case GUID. With no
                                                // serials listed the method returns before the entry
                                                // is reset.
                                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                                {
                                                    return;
                                                }


                                                for (int ii = 0; ii < Terminal_SeriListesi.okutulanSeriler.Count; ii++)
                                                {
                                                    string seria = Terminal_SeriListesi.okutulanSeriler[ii].seriNumarasi;

                                                    sth_GUID = Guid.NewGuid().ToString().ToUpper();

                                                    if (ws.SeriHareketAktarKaydet(sth_stok_kod, seria, kaydetmeyeCalistirici[0].ToString(), "0") == false)
                                                    {
                                                        MessageBox.Show(seria + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    }


                                                    if (projeKoduSonucu == "")
                                                    {
                                                        if (ws.AdresYerlesimKaydet(terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, sth_evrakno_sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, sth_stok_kod, sth_parti_kodu, sth_lot_no,
                                                   seria, 1, kaydetmeyeCalistirici[1], kaydetmeyeCalistirici[0], Terminal_SeriListesi.okutulanSeriler[ii].adresKodu, sth_shkod, MiroliaTakipNoAna, sth_GUID,
                                                   evrakTipi, girisCikisTipi, normalIade,
                                                   1,
                                                   koliNo, uniqueEtiketBarkodu) == false)
                                                        {
                                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (ws.AdresYerlesimKaydetWithProject(terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, sth_evrakno_sira, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, sth_stok_kod, sth_parti_kodu, sth_lot_no,
                                                       seria, 1, kaydetmeyeCalistirici[1], kaydetmeyeCalistirici[0], Terminal_SeriListesi.okutulanSeriler[ii].adresKodu, sth_shkod, MiroliaTakipNoAna, sth_GUID,
                                                       evrakTipi, girisCikisTipi, normalIade,
                                                       1,
                                                       koliNo, uniqueEtiketBarkodu, projeKoduSonucu) == false)
                                                        {
                                                            MessageBox.Show("Projeli Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        }
                                                    }

                                                }

                                                // Afterwards stokKodu and okutulanMiktar are reset
                                                // and Clear empties the shared serial list, so the
                                                // next serial stock starts with nothing read.
                                                for (int ii = 0; ii < Terminal_SeriListesi.okutulanSeriler.Count; ii++)
                                                {
                                                    Terminal_SeriListesi.stokKodu = "";
                                                    Terminal_SeriListesi.okutulanMiktar = 0;
                                                    Terminal_SeriListesi.okutulanSeriler.RemoveAt(ii);
                                                }
                                                Terminal_SeriListesi.okutulanSeriler.Clear();
                                                #endregion
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                    else if (kaydetmeyeCalistirici[1] == "-1")
                                    {
                                        MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }

                                    //Bilgiler Temzileniyor
                                    EvrakBaslangicDegerleri();
                                    // Reset and header setting run after any save attempt, failed
                                    // or not.
                                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                                    txtBarkod.Focus();
                                }


                            }

                        }
                    }
                }

            }
        }

        /// <summary>
        /// With chkSil clear the button saves through Ekle. With it ticked, after confirmation, the
        /// line for the scanned unique label is deleted through BarkodTekSil; plain stock cannot be
        /// deleted this way. Focus returns to the barcode field in every case.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (chkSil.Checked == false)
            {
                Ekle();
            }
            else
            {
                if (MessageBox.Show("Okutulan Barkod Tek satırı silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (uniqueEtiketMi)
                    {
                        ws.BarkodTekSil(txtBarkod.Text, evrakTipi, txtEvrakSeri.Text, txtEvrakSira.Text, girisCikisTipi, islemYapilanDepoNo, gelenTip, gelenCins, gelenEvrakTip);
                        EvrakBaslangicDegerleri();
                    }
                    else
                    {
                        MessageBox.Show("Buradan sadece Unique etiket Silinme işlemi yapılabilir.");
                    }
                }
            }
            txtBarkod.Focus();

        }
        #endregion

        /// <summary>
        /// Changing the depot updates islemYapilanDepoNo, primes the address field when configured,
        /// sets FIFO mode for the depot, reloads both printer lists for it and renumbers the
        /// document with the same series rules as Load.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] parcalar = cmbDepo.Text.Split(';');
            string depoNo = parcalar[0];
            islemYapilanDepoNo = int.Parse(depoNo);


            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }


            // A non-empty reply is stored as the FIFO type; StokBilgileriniYukle acts on "TEDARIK"
            // and "SEVKIYAT". An empty reply turns FIFO off.
            string fifoTuru = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());


            if (fifoTuru != "")
            {
                fifoVarmi = true;
                fifoTipi = fifoTuru;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }

            Yazicilar();
            YazicilarStok();
            // Same series priority as in Load, then the sequence is the server's highest plus one.
            string SonEvrakNo = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi)
            {
                SonEvrakNo = "M" + frmTerminalGiris.terminalNo;
            }

            if (frmTerminalGiris.EVRAKSERIONEK != "")
            {
                SonEvrakNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
            }
            else
            {
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                    SonEvrakNo = "M" + frmTerminalGiris.terminalNo;
                else
                {
                    if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "")
                        SonEvrakNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                    else
                    {
                        if (girisCikisTipi == "C")
                        {
                            SonEvrakNo = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                        }
                        else
                        {
                            SonEvrakNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                        }

                    }
                }
            }


            txtEvrakSeri.Text = SonEvrakNo;
            int SonEvrakSira = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip) + 1;
            txtEvrakSira.Text = SonEvrakSira.ToString();


        }

        /// <summary>
        /// Enter in the address field runs the full save, Ekle.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Enter moves to quantity for parti-only tracking or to the lot field for parti-and-lot
        /// tracking; other modes leave focus where it is.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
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

        /// <summary>
        /// Enter on the lot moves to quantity for parti-and-lot tracking.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 2)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }

            }
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to quantity only for serial-tracked stock.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 3)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }

            }
        }

        /// <summary>
        /// Copies the first selected line's columns into the secilen* fields by the index order set
        /// in EvrakDetayYukle, prefills the new quantity with the current one and enables the edit
        /// and delete controls. It also overwrites secilenStokKodu, secilenPartiKodu and
        /// secilenLotNo, which btnYazdirEtiket prints from and which the stock search tab sets as
        /// well.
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

                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;

                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;

                    secilenPartiKodu = lvListeUstBilgi.Items[i].SubItems[4].Text;

                    secilenLotNo = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;

                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;

                    txtEtiketMiktari.Text = "1";

                    break;
                }
            }

            // Controls appear only when a line has been picked since the last reset by the delete
            // or new-quantity handlers.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;

                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Deletes the selected line. Without dynamic depots it runs direct SQL: the
        /// STOK_HAREKETLERI row, a recompute of the linked order's delivered quantity, the device
        /// movements and the matching address record. With dynamic depots it opens
        /// frmTerminalAdresYerlesim for the document instead. Afterwards the selection is cleared,
        /// the list reloaded and the entry tab shown.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (!frmTerminalGiris.dinamikDepoAktif)
            {
                if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The order link is read before the DELETE, because after it the row is gone.
                    string silinenSipGuid = ws.tablodanVeriOku("sth_sip_uid", "STOK_HAREKETLERI", " WHERE sth_Guid='" + SqlDegeri(secilenGuid) + "'");
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlDegeri(secilenGuid) + "'"))
                    {
                        #region Siparis Miktarlari Guncelleniyor

                        // The batch sums sth_miktar of the lines still linked to the order and
                        // writes it to sip_teslim_miktar; NULLIF turns an empty link into NULL so
                        // no order is touched. Example: lines of 5 and 3 on one order, deleting
                        // the 3 leaves 5.
                        string sSql = "";
                        sSql = "--sipariş miktarını guncelle\r\ndeclare @sth_Guid nvarchar(50)\r\nDECLARE @sip_Guid nvarchar(50)\r\ndeclare @sth_miktar float ";
                        sSql += " ";
                        sSql += " set @sth_Guid='" + SqlDegeri(secilenGuid) + "'";
                        sSql += " set @sth_miktar=0  \r\nset @sip_Guid=NULLIF('" + SqlDegeri(silinenSipGuid) + "','')\r\n\r\nif @sip_Guid<>'''' and @sip_Guid IS NOT NULL\r\nBEGIN\r\n\tselect @sth_miktar=ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI where sth_sip_uid=@sip_Guid\r\n\tupdate SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid\r\nEND";

                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sSql);
                        #endregion
                        //Cihaz Kullanımlarını Siliyor
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlDegeri(secilenGuid) + "'");


                        // The address record is matched on series, sequence, document type, depot
                        // and line number, not on the Guid.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlDegeri(txtEvrakSeri.Text) +
                            "' AND EVRAKSIRA='" + SqlDegeri(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlDegeri(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlDegeri(secilenSatirNo) + "'"))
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
            }
            else
            {
                if (lvListeUstBilgi.Items.Count > 0)
                {
                    frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                    frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                    frmTerminalAdresYerlesim.normalIade = normalIade;
                    frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                    frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                    frmTerminalAdresYerlesim f = new frmTerminalAdresYerlesim();
                    f.ShowDialog();

                }

            }



            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }


        /// <summary>
        /// Parti and lot of the last pick from lvPartiLot or lvListeUstBilgi; btnDevam and
        /// btnYazdirEtiket read them, and btnDevam clears them.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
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

        /// <summary>
        /// Searches stocks by code and/or name, at least one being required. Results list code,
        /// name and tracking mode; the third column is what lvListeStokArama_SelectedIndexChanged
        /// branches on.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;


                DataSet dataSet = new System.Data.DataSet();
                dataSet = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);

                System.Data.DataTable dataTable = dataSet.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();

                if (dataTable == null)
                {
                    return;
                }
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dataRow = dataTable.Rows[i];

                    if (dataRow.RowState != System.Data.DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dataRow["sto_kod"].ToString());
                        lvi.SubItems.Add(dataRow["sto_isim"].ToString());
                        lvi.SubItems.Add(dataRow["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lvi);
                    }
                }
            }

        }

        /// <summary>
        /// Stock code picked in the search list or in the document line list; btnDevam clears it
        /// after use. secilenDetayTakip is that stock's tracking mode from the search list.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        /// <summary>
        /// Tracking 1 or 2 lists the stock's parti-lots in this depot so one can be picked;
        /// tracking 0 or 3 needs no lot, so Devam is shown at once.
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
                    lvPartiLot.Items.Clear();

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
        /// Lists parti code, lot and expiry date, formatted dd-MM-yyyy, for the stock in the
        /// current depot.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet dataSet = new System.Data.DataSet();
            dataSet = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());


            System.Data.DataTable dataTable = dataSet.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();


            if (dataTable == null)
            {
                return;
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];

                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dataRow["pl_partikodu"].ToString());
                    lvi.SubItems.Add(dataRow["pl_lotno"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dataRow["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lvi);
                }

            }




        }

        /// <summary>
        /// Keeps the first selected parti and lot; Devam appears once either is non-empty.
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

            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Carries a search pick into the entry tab: clears the entry, runs the normal stock-code
        /// lookup, then sets parti and lot from the pick ("0" as lot for parti-only stock) and
        /// focuses quantity. The pick is cleared afterwards either way.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                // Going through txtStokKodu_KeyDown runs StokBilgileriniYukle in STOKKODU mode, so
                // price, unit factor and tracking are set the same way as for a typed code.
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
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

            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Enter moves from a filled series to the sequence field; an empty series keeps focus.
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

                }
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {

        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {

        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {

        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets only the type and kind selectors; the other static selectors keep their values.
        /// </summary>
        private void FrmTerminalFasonGirisCikis_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// Leaving a filled series field replaces the sequence with SonIrsaliyeEvrakNo's value for
        /// that series; the following Enter on txtEvrakSira does nothing while that field is
        /// filled.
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
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
        }

        /// <summary>
        /// Label-printing or supervisor rights open the label printing form as a modal dialog.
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
            }
        }

        /// <summary>
        /// Opens the customer search tab (index 4) only while the header is unlocked, so a document
        /// with lines keeps its customer.
        /// </summary>
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 4;
            }
        }

        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnCariAra.Focus();
            }
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();

        }

        /// <summary>
        /// Searches customers by code and/or title, at least one being required. Results show code,
        /// both title lines joined with "- ", tax office and representative code; the fourth column
        /// is read back as cari_temsilci_kodu.
        /// </summary>
        private void btnCariAra_Click_1(object sender, EventArgs e)
        {
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = System.Drawing.Color.Red;
                txtUnvan.BackColor = System.Drawing.Color.Red;
                txtUnvan.Focus();
            }
            else
            {
                txtCariKodu.BackColor = System.Drawing.Color.LightGreen;
                txtUnvan.BackColor = System.Drawing.Color.LightGreen;


                DataSet dataSet = new System.Data.DataSet();
                dataSet = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);

                System.Data.DataTable dataTable = dataSet.Tables["CARI_HESAPLAR_ARAMA"];
                lvListeMusteri.Items.Clear();

                if (dataTable == null)
                {
                    return;
                }
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dataRow = dataTable.Rows[i];

                    if (dataRow.RowState != System.Data.DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dataRow["cari_kod"].ToString());
                        lvi.SubItems.Add(dataRow["cari_unvan1"].ToString() + "- " + dataRow["cari_unvan2"].ToString());
                        lvi.SubItems.Add(dataRow["cari_vdaire_adi"].ToString());
                        lvi.SubItems.Add(dataRow["cari_temsilci_kodu"].ToString());
                        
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
        /// Copies the picked customer into the header and returns to tab 0, but only while the
        /// customer field is enabled; with nothing picked focus goes to the search code.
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
        /// secilenAdresNo is the customer address number that EkleFifoHizli saves; it starts as
        /// "0".
        /// </summary>
        string secilenMusteriKodu = "";
        string secilenAdresNo = "0";
        /// <summary>
        /// Keeps the first selected customer and its representative, loads its addresses and
        /// preselects the salesperson whose entry contains that representative code followed by
        /// ';'.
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

                    cari_temsilci_kodu = lvListeMusteri.Items[i].SubItems[3].Text;

                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);

                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }


            for (int i = 0; i < cmbPlasiyer.Items.Count; i++)
            {
                if (cmbPlasiyer.Items[i].ToString().Contains(cari_temsilci_kodu + ";"))
                {
                    cmbPlasiyer.SelectedIndex = i;
                    break;
                }
            }


        }


        /// <summary>
        /// Lists each address number with the street parts through to the province joined by
        /// spaces; empty parts leave double spaces.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet dataSet = new System.Data.DataSet();
            dataSet = ws.CariHesapAdresleri(CariKodu);

            System.Data.DataTable dataTable = dataSet.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();

            if (dataTable == null)
            {
                return;
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];

                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dataRow["adr_adres_no"].ToString());
                    lvi.SubItems.Add(dataRow["adr_cadde"].ToString() + " " + dataRow["adr_mahalle"].ToString() + " " + dataRow["adr_sokak"].ToString()
                        + " " + dataRow["adr_Semt"].ToString() + " " + dataRow["adr_Daire_No"].ToString() + " " + dataRow["adr_ilce"].ToString()
                        + " " + dataRow["adr_il"].ToString());
                    lvListeAdresler.Items.Add(lvi);
                }

            }

        }

        /// <summary>
        /// Keeps the first selected address number; Devam appears once a customer or address is
        /// set.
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
        /// Shows where the scanned stock is stored, passing stock, parti, lot (an empty lot read as
        /// 0) and depot to frmTerminalStokNerede; it needs a found stock and dynamic depots.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }
            else if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu)
            {
                WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = txtStokKodu.Text;
                WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = txtPartiKodu.Text;
                WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text,"0"));
                WS.DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();

                WS.DinamikDepo.frmTerminalStokNerede f = new WS.DinamikDepo.frmTerminalStokNerede();
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }

        }




        /// <summary>
        /// Unlike EtiketTipleriStok, the built-in SevkiyatEtiketi entry is added first, so it
        /// becomes the default selection when its parameter reads "E"; server SEVKIYAT templates
        /// follow without ".repx".
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet dataSet = new System.Data.DataSet();
            dataSet = ws.SablonlarTipineGore("SEVKIYAT");

            System.Data.DataTable dataTable = dataSet.Tables[0];
            cmbEtiketTipi.Items.Clear();


            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }



            if (dataTable == null)
            {
                return;
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];

                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dataRow["DOSYAADI"].ToString().Replace(".repx", ""));

                }

            }


            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the depot's "SEVKIYAT" printers into cmbYazicilar, selects the first, then moves
        /// to the user's default document printer when its name matches an item exactly.
        /// </summary>
        private void Yazicilar()
        {
            DataSet dataSet = new System.Data.DataSet();
            dataSet = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");

            System.Data.DataTable dataTable = dataSet.Tables[0];
            cmbYazicilar.Items.Clear();


            if (dataTable == null)
            {
                return;
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];

                if (dataRow.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dataRow["YAZICI"].ToString());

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

        /// <summary>
        /// Queues a shipment label for the whole document, by series and sequence, on the chosen
        /// printer with the chosen template. Nothing is sent without both selections or when no
        /// lines are listed.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
            {
                return;
            }


            if (lvListeUstBilgi.Items.Count > 0)
            {
                // Printer and template names are the selected items' text.
                string yazicictisi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string selectedRepConnectIfAnyField = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0,
                    dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value,
                    txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text),
                    1, selectedRepConnectIfAnyField, yazicictisi, 1);

                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter resolves the typed text into a customer code, first through stokTedarikcisiKim and
        /// then through the depot-based variant. A returned code replaces the field and becomes the
        /// selected customer; otherwise the text stays as typed.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                string girilenKod = txtMusteriKodu.Text;
                string musterKodu = "";
                if (musterKodu == "") musterKodu = ws.stokTedarikcisiKim(girilenKod);
                if (musterKodu == "")
                {
                    musterKodu = ws.stokTedarikcisiKimDepoBazli(girilenKod, islemYapilanDepoNo.ToString());
                }

                if (musterKodu != "")
                {
                    txtMusteriKodu.Text = musterKodu;
                    secilenMusteriKodu = musterKodu;
                }

            }
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stock-card or supervisor rights open the new-stock form modelessly.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok f = new frmTerminalYeniStok();
                f.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }

        }

        /// <summary>
        /// Writes a new quantity for the selected line directly into STOK_HAREKETLERI and its
        /// address record, and recomputes the linked order's delivered total in between. Empty or
        /// zero values are ignored; commas are sent as dots, so "2,5" reaches SQL as 2.5.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {

            #region Kontrol
            if (secilenGuid == "") return;
            if (txtYeniMiktar.Text == "") return;
            if (float.Parse(txtYeniMiktar.Text) == 0) return;
            #endregion


            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlDegeri(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sth_Guid='" + SqlDegeri(secilenGuid) + "'"))
                {
                    #region Sipariş Miktari Guncelliyor
                    string sSql = "";
                    sSql = "--sipariş miktarını guncelle\r\ndeclare @sth_Guid nvarchar(50)\r\nDECLARE @sip_Guid nvarchar(50)\r\ndeclare @sth_miktar float ";

                    sSql += " ";
                    sSql += " set @sth_Guid='" + SqlDegeri(secilenGuid) + "'";
                    // Here the order link is read inside the batch from the updated row, which
                    // still exists, so the sum already includes the new quantity. Example: lines
                    // of 5 and 3, the 3 changed to 4, gives 9.
                    sSql += " set @sth_miktar=0  \r\nselect @sip_Guid=sth_sip_uid from STOK_HAREKETLERI where sth_Guid=@sth_Guid\r\n\r\nif @sip_Guid<>'''' and @sip_Guid IS NOT NULL\r\nBEGIN\r\n\tselect @sth_miktar=ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI where sth_sip_uid=@sip_Guid\r\n\tupdate SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid\r\nEND";

                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sSql);
                    #endregion

                    // The address record is matched the same way as in pictureSatirSil_Click, by
                    // series, sequence, document type, depot and line number.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlDegeri(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSERI='" + SqlDegeri(txtEvrakSeri.Text) +
                        "' AND EVRAKSIRA='" + SqlDegeri(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlDegeri(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlDegeri(secilenSatirNo) + "'"))
                    {
                        MessageBox.Show("Satır güncellendi");
                    }
                    else
                    {
                        MessageBox.Show("Adres satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }

            // Selection and controls are reset whatever the outcome, and the list reloads to show
            // the stored values.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Keeps the code part of the selection, so "P01;Name" gives "P01".
        /// </summary>
        private void cmbPlasiyer_SelectedIndexChanged(object sender, EventArgs e)
        {

            string[] parcalar = cmbPlasiyer.Text.Split(';');
            string plasiyerKodu = parcalar[0];

            secilenPlasiyerKodu = plasiyerKodu;
        }

        /// <summary>
        /// Keeps the code part of the selection, which Ekle saves as the cost centre.
        /// </summary>
        private void cmbSorumlukMerkezi_SelectedIndexChanged(object sender, EventArgs e)
        {

            string[] parcalar = cmbSorumlukMerkezi.Text.Split(';');
            string sorumlulukMerkezi = parcalar[0];

            secilenSorumlulukMerkezi = sorumlulukMerkezi;
        }

        /// <summary>
        /// Needs a stock in the entry field and the matching price-history or supervisor rights.
        /// </summary>
        private void btnSon5AlisSatis_Click(object sender, EventArgs e)
        {
            if (txtStokKodu.Text == "") return;
            if (Terminal_KullaniciYetkileri.SON5_ALIS_FIYATI_GORME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalSonAlisSatisFiyatListesi.sth_stok_kod = txtStokKodu.Text;
                frmTerminalSonAlisSatisFiyatListesi f = new frmTerminalSonAlisSatisFiyatListesi();
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void chkSil_CheckStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints a label for the stock last picked in the line list or the search, with
        /// txtEtiketMiktari as the count, the stock's barcode and the current unit name, on the
        /// printer and template chosen in the second label lists. Both Items[SelectedIndex] reads
        /// need an item selected in those combo boxes.
        /// </summary>
        private void btnYazdirEtiket_Click(object sender, EventArgs e)
        {
            string yazicictisi = cmbYazicilar2.Items[cmbYazicilar2.SelectedIndex].ToString();
            string selectedRepConnectIfAnyField = cmbEtiketTipi2.Items[cmbEtiketTipi2.SelectedIndex].ToString();
            DateTime etiketTarihi = DateTime.Today;


            bool kaydetmeyeCalistirici = ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, DateTime.Today, DateTime.Today, DateTime.Today,
                                          islemYapilanDepoNo,
                                          secilenStokKodu, secilenPartiKodu, int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0")), "", 0,
                                          int.Parse(txtEtiketMiktari.Text),
                                           lblBirimAdi.Text, ws.stokBarkodNe(secilenStokKodu), "", "",
                                           lblBirimAdi.Text, 1,
                                           selectedRepConnectIfAnyField, yazicictisi, "", "", etiketTarihi, txtEvrakSeri.Text, txtEvrakSira.Text);



            if (kaydetmeyeCalistirici)
            {
                MessageBox.Show("Etiketi Yazıcıya gönderildi.");
            }
            else
            {
                MessageBox.Show("Mikro eTİKET Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }








        }


        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Locks every line of the current document by setting sth_kilitli to 1 with the same
        /// predicate EvrakKilitKontrolIslemleri tests, so afterwards the lock check sends users
        /// back to the header. It needs lock or supervisor rights, and a failed update shows no
        /// message.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click_1(object sender, EventArgs e)
        {

            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                    "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" +
                        gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip +
                        " and sth_evrakno_seri='" + SqlDegeri(txtEvrakSeri.Text) +
                        "' and sth_evrakno_sira='" + SqlDegeri(txtEvrakSira.Text) + "'"))
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
        }

        /// <summary>
        /// Opens the loading-details form for this document, passing company number, document-kind
        /// selectors, series, sequence, date and direction.
        /// </summary>
        private void btnYuklemeBilgileri_Click(object sender, EventArgs e)
        {
            frmTerminalYuklemeBilgileri f = new frmTerminalYuklemeBilgileri(frmTerminalGiris.firma_no, gelenEvrakTip, gelenTip, gelenNormalIade,
                txtEvrakSeri.Text, txtEvrakSira.Text, dtEvrakTarihi.Value, girisCikisTipi);
            f.ShowDialog();
        }

        /// <summary>
        /// Sets up the shared lookup form on ISEMIRLERI, showing code and name, starting from the
        /// text in txtIsEmriNo and keeping only rows with an approver number above zero, approved
        /// flag 1, fason flag 1 and status 1; txtIsEmriNo is passed as the field to fill.
        /// </summary>
        private void pictureBoxProjeKoduSec_Click(object sender, EventArgs e)
        {
            frmTerminalRehberGenel.kolon1 = "is_Kod";
            frmTerminalRehberGenel.kolon2 = "is_Ismi"; frmTerminalRehberGenel.kolon3 = ""; frmTerminalRehberGenel.kolon4 = "";
            frmTerminalRehberGenel.aranacakKelime = txtIsEmriNo.Text;
            frmTerminalRehberGenel.tabloAdi = "ISEMIRLERI";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = " AND is_OnaylayanKulNo>0 and is_Onayli_fl=1 and is_Fason_Fl=1 and is_EmriDurumu=1";
            frmTerminalRehberGenel f = new frmTerminalRehberGenel(this, txtIsEmriNo, null, null, null);
            f.ShowDialog();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, turning "ab'c"
        /// into "ab''c"; null becomes an empty string.
        /// </summary>
        private static string SqlDegeri(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        
    }
}
