/*
 * Drives a five-tab order entry screen. The first tab fixes the document header: series, number,
 * date, warehouse, tip, cins and customer. The second turns a scanned barcode or typed stock code
 * into a unit, a conversion factor and a quantity, and saves one line through SiparisKaydet. The
 * third lists the current document's lines for a quantity change or deletion, and the last two
 * search stock and customers to feed the first two tabs. The fields tip, cins and
 * islemYapilanDepoNo are parsed from "number;text" combo items and go with the number, line and
 * save calls, while the secilen fields carry list selections between handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalSiparis : Form
    {
        /// <summary>
        /// Static, so it is set from outside the form before it opens and survives between
        /// instances until frmTerminalSiparis_Closed puts it back to -1. Load uses it directly as a
        /// cmbTipi index. When it and gelenCins are both above zero, tip and cins are fixed and
        /// their combos stay disabled.
        /// </summary>
        public static int gelenTip = -1;
        /// <summary>
        /// Pairs with gelenTip. Both must be positive for the fixed tip/cins mode, so a value of 0
        /// here leaves the combos editable even if gelenTip is set.
        /// </summary>
        public static int gelenCins = -1;
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Copied from the sto_detay_takip column of the last stock found by StokBilgileriniYukle,
        /// and set back to 0 by EvrakBaslangicDegerleri.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Parsed from the part of cmbDepo's text before the first ';'. For example, an item
        /// "3;Merkez" gives 3. EvrakDetayYukle falls back to 1 when that part is not an integer.
        /// The value goes to the barcode lookups, the stock-quantity query, SiparisKaydet and the
        /// supplier lookups.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Mirrors txtCevrim after a stock lookup. A factor of "0" is replaced by "1" first, so the
        /// value stored here is never zero.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Ekle refuses to save while this is false. Only a found, non-deleted stock row sets it to
        /// true, and a failed lookup clears it again.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// tip and cins hold the numeric prefixes of the cmbTipi and cmbCinsi items. They are
        /// refreshed by Load and by both combo handlers, and passed to SonSiparisEvrakNo,
        /// SiparisGetir and SiparisKaydet.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// The secilen fields hold the row picked in a list view between its selection handler and
        /// the button that acts on it. "0" or an empty string means nothing is picked.
        /// </summary>
        string secilenSatirID = "0";
        string secilenGuid = "";
        string secilenMiktar = "0";
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        string secilenMusteriKodu = "";
        string secilenAdresNo = "0";

        public frmTerminalSiparis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gatekeeper for every tab switch. An empty document number forces the user back to the
        /// header tab. A missing warehouse only moves focus and still lets the switch happen.
        /// Otherwise the handler runs the tab-specific setup, and for any tab but the first it runs
        /// the lock and date-age check, which may send the user back.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                // Assigning 0 raises this handler again. At index 0 no tab-specific branch or lock
                // check runs, so the re-entry stops after one pass.
                tabControl1.SelectedIndex = 0;
            }
            else if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
            }
            else
            {
                if (tabControl1.SelectedIndex == 1)
                    txtBarkod.Focus();

                // The list tab is rebuilt each time it is shown, so lines saved on the entry tab
                // or deleted on the list tab appear without any other refresh.
                if (tabControl1.SelectedIndex == 2)
                    EvrakDetayYukle(tip, cins);

                if (tabControl1.SelectedIndex == 3)
                    txtStokKoduArama.Focus();

                // This runs after the per-tab step, so the list tab has already been reloaded
                // before a locked or too-old document bounces the user to the header tab.
                if (tabControl1.SelectedIndex > 0)
                    EvrakKilitKontrolIslemleri();
            }
        }
        /// <summary>
        /// Asks EvrakKilitlimi about the sip_kilitli column for this document. The filter is built
        /// from gelenTip, gelenCins and the series and number text boxes, with single quotes
        /// doubled so they stay inside the quoted literals. A locked document sends the user back
        /// to the header tab. Otherwise the document date is checked against the EVRAKGUNSAYISI day
        /// limit.
        /// </summary>
        void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sip_kilitli", "SIPARISLER", "WHERE sip_tip=" + gelenTip + " and sip_cins=" + gelenCins + " and sip_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sip_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // The day count between today and the header date, as computed by
                // ikiGunFarkiCSharp, is compared against the configured limit below.
                int gecenZaman = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                // The setting is read with "-1" as its default and parsed as an int, and int.Parse
                // throws if the result is not an integer. Only a positive limit enables the check.
                // For example, with a limit of 7, a count of 10 warns and returns to the header
                // tab, while a count of 7 passes.
                int ayarlanmisZaman = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                if (ayarlanmisZaman > 0 && gecenZaman > ayarlanmisZaman)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + ayarlanmisZaman.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The order of setup matters here. The connection test comes first, and the form closes on
        /// failure. Then come the permissions, the service Url, the tip/cins selection, the
        /// document series and next number, the date, the warehouse list and finally the lines of
        /// the chosen document. The header is unlocked at the end and focus goes to the series box.
        /// </summary>
        private void frmTerminalSiparis_Load(object sender, EventArgs e)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                // Everything after the test sits in the else branch, so a failed test closes the
                // form without touching any combo or service call.
                this.Close();
            }
            else
            {
                // The label-print button is enabled for ETIKET_YAZDIRMA or SUPERVISOR users.
                // btnEtiketBasimEvragi_Click repeats the same test when the button is pressed.
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    btnEtiketBasimEvragi.Enabled = true;
                }
                else
                {
                    btnEtiketBasimEvragi.Enabled = false;
                }

                yeniEvrakmi = true;
                // The Url is assigned before the combo assignments below. Those assignments raise
                // handlers that call SonSiparisEvrakNo and SiparisGetir.
                ws.Url = frmTerminalGiris.WebServisUrl;

                // Each assignment that actually changes the index raises
                // cmbTipi_SelectedIndexChanged or cmbCinsi_SelectedIndexChanged. Those handlers
                // re-derive tip and cins from the combo text and refill txtEvrakSira, and the tip
                // handler also reloads the lines.
                cmbTipi.SelectedIndex = 0;
                cmbCinsi.SelectedIndex = 0;

                // gelenTip and gelenCins are used as raw list positions here. With the items
                // "0;Talep" and "1;Temin", gelenTip 1 selects "1;Temin".
                cmbTipi.SelectedIndex = gelenTip;
                cmbCinsi.SelectedIndex = gelenCins;

                string[] tipString;
                string tipSecimi;

                string[] cinsString;
                string cinsSecimi;

                // Each item reads "number;text", so splitting on ';' and taking element 0 yields
                // the code. For example, "3;Dış Ticaret Siparişi" gives "3", and cins becomes 3.
                tipString = cmbTipi.Text.Split(';');
                tipSecimi = "1";
                try
                {
                    tipSecimi = tipString[0];
                }
                catch
                {
                    tipSecimi = "1";
                }

                cinsString = cmbCinsi.Text.Split(';');
                cinsSecimi = "1";
                try
                {
                    cinsSecimi = cinsString[0];
                }
                catch
                {
                    cinsSecimi = "1";
                }

                tip = int.Parse(tipSecimi);
                cins = int.Parse(cinsSecimi);


                // Fixed mode needs both values to be positive. In that mode, tip and cins come
                // straight from the statics, and each combo is pointed at the first item
                // containing "N;" and then disabled.
                if (gelenCins > 0 && gelenTip > 0)
                {
                    tip = int.Parse(tipSecimi);
                    cins = int.Parse(cinsSecimi);

                    tip = gelenTip;
                    cins = gelenCins;

                    for (int i = 0; i < cmbTipi.Items.Count; i++)
                    {
                        // The match uses Contains on "N;". For example, tip 1 finds "1;Temin", and
                        // cins 6 finds "6;Depolar Arası Sipariş".
                        if (cmbTipi.Items[i].ToString().Contains(tip.ToString() + ";"))

                        {
                            cmbTipi.SelectedIndex = i;
                            break;
                        }
                    }

                    for (int i = 0; i < cmbCinsi.Items.Count; i++)
                    {
                        if (cmbCinsi.Items[i].ToString().Contains(cins.ToString() + ";"))
                        {
                            cmbCinsi.SelectedIndex = i;
                            break;
                        }
                    }
                    // EvrakUstBilgiKilitAc, called at the end of Load, applies the same
                    // gelenTip/gelenCins test again, so the combos stay disabled.
                    cmbTipi.Enabled = false;
                    cmbCinsi.Enabled = false;
                }

                // The series is chosen in priority order. A terminal-based series "M" + terminalNo
                // is taken first; for terminal 3 that is "M3". A non-empty EVRAKSERIONEK then
                // overrides it with the prefix plus the user name. Only when both leave the series
                // empty is SonSiparisEvrakSeri asked, using the user's default warehouse.
                string eSeri = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                {
                    eSeri = "M" + frmTerminalGiris.terminalNo;
                }
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    eSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else if (eSeri == "")
                {
                    eSeri = ws.SonSiparisEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), tip, cins);
                }

                txtEvrakSeri.Text = eSeri;
                // The number is asked for the series just placed in txtEvrakSeri, with the tip and
                // cins derived above.
                int evrakSira = ws.SonSiparisEvrakNo(txtEvrakSeri.Text, tip, cins);
                txtEvrakSira.Text = evrakSira.ToString();

                dtEvrakTarihi.Value = DateTime.Today;
                //Depo listesi Doldurulanır.
                DepolariYukle();
                //Evrak Detay Bilgileri yüklenir.
                EvrakDetayYukle(tip, cins);
                // EvrakDetayYukle locks the header whenever the loaded document already has lines.
                // This call re-opens it, so a freshly opened form always starts with an editable
                // header.
                EvrakUstBilgiKilitAc();
                txtEvrakSeri.Focus();
            }
        }
        /// <summary>
        /// Re-enables every header input so the user can pick another document. The tip and cins
        /// combos are the exception: they stay disabled in fixed gelenTip/gelenCins mode.
        /// </summary>
        void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            cmbTipi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
            // This overrides the unconditional enable of cmbTipi two lines above. The result
            // depends only on whether fixed mode is active.
            cmbTipi.Enabled = !(gelenCins > 0 && gelenTip > 0);
            cmbCinsi.Enabled = !(gelenCins > 0 && gelenTip > 0);
            txtMusteriKodu.Enabled = true;
        }

        /// <summary>
        /// Shows the header of a document that already has lines, then freezes the series, number,
        /// warehouse, date and customer inputs. Warehouse, tip and cins are each matched to the
        /// first combo item whose text contains "N;". Changing the warehouse selection raises
        /// cmbDepo_SelectedIndexChanged, which reloads the lines itself, so this method can be
        /// re-entered from inside EvrakDetayYukle.
        /// </summary>
        void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            for (int i = 0; i < cmbTipi.Items.Count; i++)
            {
                if (cmbTipi.Items[i].ToString().Contains(tipi.ToString() + ";"))
                {
                    cmbTipi.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < cmbCinsi.Items.Count; i++)
            {
                if (cmbCinsi.Items[i].ToString().Contains(cinsi.ToString() + ";"))
                {
                    cmbCinsi.SelectedIndex = i;
                    break;
                }
            }

            // The date shown becomes the stored document date, or the current picker value when
            // called from Ekle.
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;

            // Tip and cins stay selectable for an open document unless fixed mode is active.
            // Selecting either one re-reads the number and lines through its handler.
            if (gelenCins>0 && gelenTip>0)
            {
                cmbTipi.Enabled = false;
                cmbCinsi.Enabled = false;
            }
            else
            {
                cmbTipi.Enabled = true;
                cmbCinsi.Enabled = true;
            }
            // With series, number and customer disabled, btnYeniFis_Click (which calls
            // EvrakUstBilgiKilitAc) is the way back to editing the header.
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
            txtMusteriKodu.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the list tab for the document given by the series and number boxes plus the
        /// given Tipi and Cinsi. Each non-deleted row adds one item with columns RECno, stock code,
        /// name, quantity, line number and Guid, matching the six headers, where the ID column has
        /// width 0. The same loop copies customer, warehouse and date back into the header, so the
        /// last row's values win.
        /// </summary>
        void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            string[] str = cmbDepo.Text.Split(';');
            string tipSecimi = "1";
            try
            {
                tipSecimi = str[0];
                // The warehouse number is refreshed before the query. For an empty combo text, the
                // split yields "", int.Parse throws, and the catch sets 1.
                islemYapilanDepoNo = int.Parse(tipSecimi);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            // Only the first table of the returned DataSet is read.
            ds = ws.SiparisGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi, Cinsi);
            DataTable dtGelen = ds.Tables[0];
            // The list is cleared before the null check, so a missing table leaves an empty list
            // rather than stale lines.
            lvListeUstBilgi.Items.Clear();
            string depoNO = "";
            DateTime tarih = DateTime.Today;
            if (dtGelen == null) return;
            for (int i = 0; i < dtGelen.Rows.Count; i++)
            {
                DataRow row = dtGelen.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(row["sip_RECno"].ToString());
                    lvi.SubItems.Add(row["sip_stok_kod"].ToString());
                    lvi.SubItems.Add(row["sto_isim"].ToString());

                    depoNO = row["sip_depono"].ToString();
                    // Setting this text raises txtMusteriKodu_TextChanged. That handler may
                    // replace the stored customer code with the result of the supplier lookups.
                    txtMusteriKodu.Text = row["sip_musteri_kod"].ToString();
                    // The stored date is parsed from its string form using the current culture.
                    tarih = DateTime.Parse(row["sip_tarih"].ToString());

                    // The lock runs once per row and receives the fields tip and cins rather than
                    // the Tipi and Cinsi arguments. A document with no rows never reaches it, so
                    // the header keeps its current enabled state.
                    EvrakUstBilgiKilitle(depoNO, tarih, tip, cins);

                    lvi.SubItems.Add(row["sip_miktar"].ToString());
                    lvi.SubItems.Add(row["sip_satirno"].ToString());
                    lvi.SubItems.Add(row["sip_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Fills the warehouse combo from the dep_dizi strings in Terminal_Depolar.depolistesi. It
        /// selects the first entry containing the user's default warehouse number followed by ';',
        /// and falls back to the first entry. Each selection change raises
        /// cmbDepo_SelectedIndexChanged, which sets islemYapilanDepoNo.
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
        /// Like DepolariYukle, but it also appends "dep_no;dep_adi" rows from the DEPOLAR table of
        /// DepoListesi after the cached list. Entries from both sources are added without removing
        /// repeats, and the default-warehouse search takes the first match. A missing table returns
        /// after the combo has been cleared, leaving it empty.
        /// </summary>
        void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dtGelen = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();

            if (dtGelen == null) return;

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < dtGelen.Rows.Count; i++)
            {
                DataRow row = dtGelen.Rows[i];
                if (row.RowState != DataRowState.Deleted)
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

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps back one document and reloads its lines; the lower bound is 1. For example, "5"
        /// becomes 4, and "1" becomes 0, which is raised back to 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            //Evrak sırasını bir geriye al.
            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira--;
            if (evrakSira <= 0)
                evrakSira = 1;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Takes the next number for the current series, tip and cins and unlocks the header for a
        /// new document. The list tab is rebuilt only when it is next shown.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int no = ws.SonSiparisEvrakNo(txtEvrakSeri.Text, tip, cins);
            txtEvrakSira.Text = no.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward one document with no upper bound. A number with no lines gives an empty
        /// list and leaves the header lock as it was.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            //Evrak sırasını bir ileriye al.
            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira++;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Re-reads both tip and cins from the combo texts, asks for the next number for the
        /// current series, and reloads the lines. Every step sits inside a catch that discards
        /// exceptions. A failure therefore leaves the values that were not yet assigned unchanged,
        /// and nothing is shown to the user.
        /// </summary>
        private void cmbTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string[] tipString;
                string tipSecimi;

                string[] cinsString;
                string cinsSecimi;

                tipString = cmbTipi.Text.Split(';');
                tipSecimi = "1";
                try
                {
                    tipSecimi = tipString[0];
                }
                catch
                {
                    tipSecimi = "1";
                }
                cinsString = cmbCinsi.Text.Split(';');
                cinsSecimi = "1";
                try
                {
                    cinsSecimi = cinsString[0];
                }
                catch
                {
                    cinsSecimi = "1";
                }

                tip = int.Parse(tipSecimi);
                cins = int.Parse(cinsSecimi);
                int evrakSira = ws.SonSiparisEvrakNo(txtEvrakSeri.Text, tip, cins);
                txtEvrakSira.Text = evrakSira.ToString();
                //Evrak Detay Bilgileri yüklenir.
                EvrakDetayYukle(tip, cins);
            }
            catch
            {

            }
        }

        /// <summary>
        /// An empty number keeps focus in the box. Any other value reloads the lines for that
        /// number when focus leaves.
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
        /// Enter with text starts a lookup by barcode. Enter on an empty box keeps focus there for
        /// the next scan.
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
        /// Resolves a barcode or stock code to one stock row and prepares the quantity entry. In
        /// order, it checks the connection, maps unique labels to a barcode, reads an embedded
        /// quantity from ';'-separated labels, and decodes scale barcodes when that feature is on.
        /// It then queries by barcode or by code. It fills the code, name, unit name and conversion
        /// factor, shows the stock on hand, and moves focus according to sto_detay_takip. On a
        /// miss, it clears the inputs, marks the field red and may offer a new stock card.
        /// </summary>
        void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                string okunanDeger = StokKoduYadaBarkodu;
                bool sirali = false;
                double cevirilmisMiktar = 0;
                // A non-empty answer from uniqueEtikettenBarkodBul replaces the scanned text only
                // for the ';' parsing below. The stock query still uses the original input.
                string uniqueBarkoddankodOkunanDeger = ws.uniqueEtikettenBarkodBul(StokKoduYadaBarkodu, islemYapilanDepoNo);
                if (uniqueBarkoddankodOkunanDeger!="")
                    okunanDeger = uniqueBarkoddankodOkunanDeger;
                // Labels with four or five ';'-separated parts carry a quantity in part index 3.
                // For example, "a;b;c;12;d" gives 12, which is applied later only for
                // sto_detay_takip 1 or 2.
                if (okunanDeger.Contains(";"))
                {
                    if (okunanDeger.Split(';').Length == 5)
                    {
                        string[] tur = okunanDeger.Split(';');
                        sirali = true;
                        cevirilmisMiktar = double.Parse(tur[3]);
                    }
                    else
                        if (okunanDeger.Split(';').Length == 4)
                        {
                            string[] tur = okunanDeger.Split(';');
                            sirali = true;
                            cevirilmisMiktar = double.Parse(tur[3]);
                        }
                }

                // Both calls in this form pass BARKOD or STOKKODU, so this branch runs for them.
                if (Tipi != "")
                {
                    stokBulundumu = false;

                    bool teraziBarkodu = false;
                    double cevirilenbarkoduMiktari = 0;
                    string alinanBarkoddanStokKodu = "";

                    //İ ise Terazi Barkodu olabilir ama Gramaj Parametresi Açık Olmalı
                    if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" || StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" || StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" || StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" ||
                        StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29") && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                    {
                        // A scale barcode is a 13-character code whose first two digits are 20 to
                        // 29, and it is decoded only when teraziBarkoduUygulamasiVarmi is set.
                        // Characters 0 to 6 become the barcode to look up, and characters 7 to 11
                        // divided by 1000 become the quantity. For example, "2012345012507" looks
                        // up "2012345" with quantity 1250/1000 = 1.25, and the last character is
                        // not read.
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkodu = true;
                            alinanBarkoddanStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            cevirilenbarkoduMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            txtMiktar.Text = string.Format("{0:###.###}", cevirilenbarkoduMiktari);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = alinanBarkoddanStokKodu;
                        }
                    }

                    DataSet ds = new DataSet();
                    // A barcode is looked up per warehouse and returns BARKOD_TANIMLARI. A stock
                    // code is looked up alone and returns STOKLAR. The table name must match the
                    // branch that was taken.
                    if (Tipi == "BARKOD")
                    {
                        ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                    }
                    else
                    {
                        ds = ws.StokGetir(StokKoduYadaBarkodu);
                    }

                    DataTable dtGelen = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        dtGelen = ds.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        dtGelen = ds.Tables["STOKLAR"];
                    }

                    // Only the first returned row is used. The input field that was used turns
                    // green even before the deleted-row test.
                    if (dtGelen.Rows.Count > 0)
                    {
                        DataRow row = dtGelen.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.LightGreen;
                        }
                        if (row.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;
                            txtStokKodu.Text = row["sto_kod"].ToString();
                            txtStokAdi.Text = row["sto_isim"].ToString();
                            // bar_birimpntr chooses the unit. Unit 1 uses sto_birim1_katsayi
                            // alone, and units 2 to 4 multiply it by their own coefficient. For
                            // example, birim1 1 and birim2 12 give a factor of 12 with the birim2
                            // name. Any other pointer value falls back to unit 1.
                            if (row["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                                txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString())).ToString();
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
                                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString())).ToString();
                                        }

                            // A zero factor would make the stored conversion meaningless, so "0"
                            // is forced to "1" before cevrim is parsed from the box.
                            if (txtCevrim.Text == "0")
                                txtCevrim.Text = "1";
                            cevrim = float.Parse(txtCevrim.Text);
                            sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());

                            //Bulunan Ürün için Depo Miktarı MessageBox ile Kullanıcıya gösterilir.
                            double miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            // The message box is modal, so the focus changes below happen only
                            // after the user dismisses the stock-on-hand message.
                            MessageBox.Show("Bu Ürün deponuzda : " + miktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");

                            // sto_detay_takip decides the next step. 0 goes straight to the
                            // quantity box. 1 and 2 copy the label quantity when one was parsed. 3
                            // presets quantity 1 for barcodes that carry a serial or link code.
                            // Any other value only shows a message.
                            if (row["sto_detay_takip"].ToString() == "0")
                            {
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else
                                if (row["sto_detay_takip"].ToString() == "1")
                                {
                                    if (sirali)
                                    {
                                        txtMiktar.Text = cevirilmisMiktar.ToString();
                                    }

                                    #region "Lot No DataDe Barkod Tanımlı İse"
                                    if (Tipi == "BARKOD")
                                    {
                                        if (row["bar_partikodu"].ToString() != "")
                                        {
                                            txtMiktar.SelectAll();
                                            txtMiktar.Focus();
                                        }
                                    }
                                    #endregion
                                }
                                else
                                    if (row["sto_detay_takip"].ToString() == "2")
                                    {
                                        if (sirali)
                                        {
                                            txtMiktar.Text = cevirilmisMiktar.ToString();
                                        }

                                        if (Tipi == "BARKOD")
                                        {
                                            if (row["bar_partikodu"].ToString() != "")
                                            {
                                                txtMiktar.SelectAll();
                                                txtMiktar.Focus();
                                            }
                                        }
                                    }
                                    else
                                        if (row["sto_detay_takip"].ToString() == "3")
                                        {
                                            if (Tipi == "BARKOD")
                                            {
                                                if (row["bar_serino_veya_bagkodu"].ToString() != "")
                                                {
                                                    txtMiktar.Text = "1";
                                                    txtMiktar.SelectAll();
                                                    txtMiktar.Focus();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                        }

                            // Regardless of the branch above, the quantity box ends up selected
                            // and focused for any found row.
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                    }
                    else
                    {
                        stokBulundumu = false;
                        // EvrakBaslangicDegerleri also empties the barcode and code boxes, so the
                        // field marked red below no longer holds the text that failed.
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

                        // Users with STOK_KARTI or SUPERVISOR rights may open the new-stock form.
                        // It is shown modeless, so this method returns without waiting for it.
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok frm = new frmTerminalYeniStok();
                                frm.Show();
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Resets the line-entry inputs after a save or a miss. The unit label and txtCevrim keep
        /// their last values until the next successful lookup overwrites them.
        /// </summary>
        void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtMiktar.Text = "0";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the quantity box saves the line directly, the same as pressing the add button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Saves one order line after a fixed chain of checks. In order, it checks the connection,
        /// series, number and customer, where a failure sends the user to the header tab and marks
        /// the box red. It then needs a found stock and a code, a selected warehouse, and a
        /// quantity that is present, above 0 and at most 99999999. On success it saves, reloads the
        /// list and re-locks the header.
        /// </summary>
        void Ekle()
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                if (txtEvrakSeri.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSeri.BackColor = Color.Red;
                    txtEvrakSeri.Focus();
                }
                else
                    if (txtEvrakSira.Text == "")
                    {
                        tabControl1.SelectedIndex = 0;
                        txtEvrakSira.BackColor = Color.Red;
                        txtEvrakSira.Focus();
                    }
                    else
                        if (txtMusteriKodu.Text == "")
                        {
                            tabControl1.SelectedIndex = 0;
                            txtMusteriKodu.BackColor = Color.Red;
                            txtMusteriKodu.Focus();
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

                                                    int satirNo = 0;

                                                    string stokKodu = "";
                                                    string barkod = "";
                                                    double Miktar = 0;

                                                    stokKodu = txtStokKodu.Text;
                                                    barkod = txtBarkod.Text;
                                                    // Dots are turned into commas before parsing. Under
                                                    // a culture whose decimal separator is a comma,
                                                    // "2.5" is therefore read as 2.5.
                                                    Miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
                                                    // The document number from txtEvrakSira is what goes
                                                    // into the satirNo argument of SiparisKaydet.
                                                    satirNo = int.Parse(txtEvrakSira.Text);
                                                    // The same statement runs before and after
                                                    // SiparisKaydet. It removes SIPARISLER_OZET rows
                                                    // whose so_Tipi is NULL on both sides of the save.
                                                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");

                                                    string[] kayitdurumu = ws.SiparisKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, satirNo, txtMusteriKodu.Text, dtEvrakTarihi.Value, stokKodu, Miktar, islemYapilanDepoNo, "", tip, cins);
                                                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");
                                                    // Element 1 of the returned array reports the
                                                    // outcome, and "-1" means the save failed. The array
                                                    // therefore needs at least two elements.
                                                    if (kayitdurumu[1] != "-1")
                                                    {
                                                        string kasaNo = "";
                                                        string kasaAdi = "";

                                                        kasaNo = frmTerminalGiris.terminalNo;
                                                        kasaAdi = frmTerminalGiris.kullaniciAdi;
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("Mikro Siparis Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                                    }

                                                    // These steps run after a failed save as well. The
                                                    // inputs are reset, the list is re-read, and the
                                                    // header is locked with the current warehouse and
                                                    // date so later lines go to the same document.
                                                    EvrakBaslangicDegerleri();
                                                    EvrakDetayYukle(tip, cins);
                                                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                                                    txtBarkod.Focus();
                                                }
            }        
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Turns the chosen item's prefix into islemYapilanDepoNo. It then calls
        /// txtEvrakSeri_LostFocus directly, which goes on through txtEvrakSira_KeyDown to
        /// btnYeniFis_Click, re-reads the next number and unlocks the header. Finally it reloads
        /// the lines, which re-locks the header if that number already has lines.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] str = cmbDepo.Text.Split(';');
            string depNo = str[0];
            islemYapilanDepoNo = int.Parse(depNo);
            string evrakSeri = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                evrakSeri = "M" + frmTerminalGiris.terminalNo;
            }
            if (frmTerminalGiris.EVRAKSERIONEK != "")
            {
                evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
            }
            else
            {
                evrakSeri = ws.SonSiparisEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), tip, cins);
            }
            txtEvrakSeri_LostFocus(sender, e);
            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Reads the first selected row's ID (column 0), quantity (column 3) and Guid (column 5).
        /// When no row is selected, the loop leaves these fields as they were, so the test below
        /// uses the previous selection.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    break;
                }
            }

            // An ID other than "0" reveals the delete controls and pre-fills the quantity box for
            // the change button.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Deletes the selected line by its Guid after a Yes. Whatever the answer, it clears the
        /// selection, hides the delete controls, reloads the list and switches to the entry tab.
        /// That tab change runs the tab handler, which focuses the barcode box and repeats the lock
        /// check.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER WHERE sip_Guid='" + secilenGuid.Replace("'", "''") + "'") == true)
                {
                }
                else
                {
                    MessageBox.Show("Mikro Sipariş Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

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

        /// <summary>
        /// Enter moves from the code box to the name box, then (in the next handler) to the search
        /// button, so a keyboard user can fill both boxes and press Enter on the button.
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
        /// At least one of the two criteria must be filled. Both empty marks both boxes red.
        /// Otherwise StokAramasiYap's STOKARAMA table fills the list with code, name and
        /// sto_detay_takip, and deleted rows are skipped.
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
                DataTable dtGelen = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                if (dtGelen == null) return;
                for (int i = 0; i < dtGelen.Rows.Count; i++)
                {
                    DataRow row = dtGelen.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(row["sto_kod"].ToString());
                        lvi.SubItems.Add(row["sto_isim"].ToString());
                        lvi.SubItems.Add(row["sto_detay_takip"].ToString());

                        lvListeStokArama.Items.Add(lvi);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the first selected row's code and sto_detay_takip for btnDevam_Click. The button
        /// is shown for detay takip values 0 to 3, and any other value leaves its visibility
        /// unchanged.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        btnDevam.Visible = true;
                    }
                    else
                        if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                        {
                            btnDevam.Visible = true;
                        }
                    return;
                }
            }
        }

        /// <summary>
        /// Hands the chosen stock to the entry tab. It resets the inputs, puts the code in the code
        /// box and simulates Enter, which runs the full lookup including the stock-on-hand message.
        /// It then switches tabs, and the tab handler focuses the barcode box. For detay takip 0 to
        /// 2, focus moves on to the quantity; for 3 it stays on the barcode.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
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
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            secilenStokKodu = "";
        }

        /// <summary>
        /// The customer tab is reachable from here only while the customer box is enabled, that is,
        /// while the header is unlocked.
        /// </summary>
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 4;
            }
        }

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
        /// Enter with a number calls btnYeniFis_Click. That call overwrites the typed number with
        /// the next free number for the series and unlocks the header.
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
        /// Same derivation as cmbTipi_SelectedIndexChanged: both prefixes are re-read and the
        /// number is refreshed. This handler does not reload the lines, and exceptions are
        /// discarded.
        /// </summary>
        private void cmbCinsi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string[] tipString;
                string tipSecimi;

                string[] cinsString;
                string cinsSecimi;

                tipString = cmbTipi.Text.Split(';');
                tipSecimi = "1";
                try
                {
                    tipSecimi = tipString[0];
                }
                catch
                {
                    tipSecimi = "1";
                }

                cinsString = cmbCinsi.Text.Split(';');
                cinsSecimi = "1";
                try
                {
                    cinsSecimi = cinsString[0];
                }
                catch
                {
                    cinsSecimi = "1";
                }

                tip = int.Parse(tipSecimi);
                cins = int.Parse(cinsSecimi);
                int evrakSira = ws.SonSiparisEvrakNo(txtEvrakSeri.Text, tip, cins);
                txtEvrakSira.Text = evrakSira.ToString();
            }
            catch
            {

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
        }

        /// <summary>
        /// The search and customer text boxes switch inputPanel1 on when focused. List selections
        /// and a finished customer search switch it off again.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled == false)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled == false)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled == false)
                this.inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Customer search on code and/or name, with at least one required. The name column joins
        /// cari_unvan1 and cari_unvan2 with "- ", and the third column shows cari_vdaire_adi.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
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

                DataSet ds = new DataSet();
                ds = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
                DataTable dtGelen = ds.Tables["CARI_HESAPLAR_ARAMA"];
                lvListeMusteri.Items.Clear();
                if (dtGelen == null) return;
                for (int i = 0; i < dtGelen.Rows.Count; i++)
                {
                    DataRow row = dtGelen.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(row["cari_kod"].ToString());
                        lvi.SubItems.Add(row["cari_unvan1"].ToString() + "- " + row["cari_unvan2"].ToString());
                        lvi.SubItems.Add(row["cari_vdaire_adi"].ToString());

                        lvListeMusteri.Items.Add(lvi);
                    }
                }

                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Picking a customer stores its code and immediately refills the address list from
        /// CariHesapAdresleri.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected == true)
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
        /// Each address becomes one row keyed by adr_adres_no. Street, district, lane,
        /// neighbourhood, door number, county and city are joined with single spaces in that fixed
        /// order, so empty parts leave doubled spaces.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.CariHesapAdresleri(CariKodu);
            DataTable dtGelen = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();
            if (dtGelen == null) return;
            for (int i = 0; i < dtGelen.Rows.Count; i++)
            {
                DataRow row = dtGelen.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(row["adr_adres_no"].ToString());
                    lvi.SubItems.Add(row["adr_cadde"].ToString() + " " + row["adr_mahalle"].ToString() + " " + row["adr_sokak"].ToString() + " " + row["adr_Semt"].ToString() + " " + row["adr_Daire_No"].ToString() + " " + row["adr_ilce"].ToString() + " " + row["adr_il"].ToString());


                    lvListeAdresler.Items.Add(lvi);
                }
            }
        }

        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdresler.Items.Count; i++)
            {
                if (lvListeAdresler.Items[i].Selected == true)
                {
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }
            // secilenAdresNo starts as "0", so this condition holds from the first address click
            // even when the customer code is empty.
            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true;
            }
        }

        /// <summary>
        /// Copies the chosen customer into the header only while the customer box is enabled. That
        /// raises the supplier lookup in txtMusteriKodu_TextChanged. The user is then sent back to
        /// the header tab and the search inputs and both lists are cleared.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled == true)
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

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }


        /// <summary>
        /// Resets the statics so the next opening of this form starts outside fixed tip/cins mode
        /// unless they are set again.
        /// </summary>
        private void frmTerminalSiparis_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// On leaving a non-empty series box, the number is first read with gelenTip and gelenCins.
        /// The simulated Enter then calls btnYeniFis_Click, which reads it again with tip and cins,
        /// so that second value is the one left in the box.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = ws.SonSiparisEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Rights are checked again here even though Load already set the button's Enabled state.
        /// The print form opens modally.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm = new frmTerminalEtiketBasim();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// On every text change, the depot-specific supplier lookup runs first and the general one
        /// second. A non-empty result replaces the text, which raises this handler again with the
        /// new value. The chain stops once a lookup returns an empty string or the text it already
        /// holds.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            string musteriKodu = txtMusteriKodu.Text;
            string aliciKim = ws.stokTedarikcisiKimDepoBazli(musteriKodu,islemYapilanDepoNo.ToString());
            if (aliciKim=="")
            {
                aliciKim = ws.stokTedarikcisiKim(musteriKodu);                
            }
            if (aliciKim!="")
            {
                txtMusteriKodu.Text = aliciKim;
                secilenMusteriKodu = aliciKim;
            }
        }

        private void label11_ParentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selecting the whole content means the next scan replaces the previous barcode instead of
        /// appending to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Runs the same two supplier lookups as the TextChanged handler, in the same order, when
        /// Enter is pressed.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string musteriKodu = txtMusteriKodu.Text;
                string aliciKim = ws.stokTedarikcisiKimDepoBazli(musteriKodu, islemYapilanDepoNo.ToString());
                if (aliciKim == "")
                {
                    aliciKim = ws.stokTedarikcisiKim(musteriKodu);
                }
                if (aliciKim != "")
                {
                    txtMusteriKodu.Text = aliciKim;
                    secilenMusteriKodu = aliciKim;
                }
            }
        }

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the new-stock form modeless for STOK_KARTI or SUPERVISOR users, and shows a
        /// refusal otherwise.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok frm = new frmTerminalYeniStok();
                frm.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Changes the selected line's quantity by its Guid after a Yes. An empty Guid, an empty
        /// box or a value of 0 returns early and keeps the selection. Commas are written as dots,
        /// so "2,5" is stored as '2.5'. After either answer, the selection and controls are reset
        /// and the list is reloaded.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "") return;
            if (txtYeniMiktar.Text == "") return;
            if (float.Parse(txtYeniMiktar.Text) == 0)
                return;
            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER SET sip_miktar='" + txtYeniMiktar.Text.Replace(",", ".").Replace("'", "''") + "' WHERE sip_Guid='" + secilenGuid.Replace("'", "''") + "'"))
                {
                }
                else
                {
                    MessageBox.Show("Mikro Sipariş güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
        }
    }
}
