/*
 * Lets a terminal user find waiting e-commerce orders, check their unshipped lines, pick a
 * customer, and then open a shipping or picking form for one order. A depot comes from the combo
 * and a store or marketplace from the button pressed, and both feed the order search that fills
 * the master list. Selecting a master row stores its series, sequence, customer and title in the
 * secilen* fields, which every later button reads. Loading an order's details also fills the
 * form-wide address, currency, salesperson and depot values. The ship buttons then copy all of
 * this into the next form's static fields and show it as a dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace WS
{
    public partial class frmTerminalEticaretSiparisBaslangic : Form
    {
        /// <summary>
        /// Web service proxy for every query here. Its Url is assigned in the Load handler before
        /// any list is filled.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Static order type and kind. This form never assigns them. It only passes them to each
        /// order query and on to the next form, so they have to be set before the form is used.
        /// </summary>
        public static int sip_tip = 0;
        public static int sip_cins = 0;

        /// <summary>
        /// Static movement values that are only forwarded. sth_evrakTip also chooses the target
        /// document type: 1 gives SIPARISSEVK with "C", and 13 gives SIPARISKABUL with "G".
        /// </summary>
        public static int sth_tip = 0;
        public static int sth_cins = 0;
        public static int sth_normalIade = 0;
        public static int sth_evrakTip = 0;



        /// <summary>
        /// Filled from sip_satici_kod on every detail row, so the last loaded row wins. It is
        /// static, so the value stays across instances of this form.
        /// </summary>
        public static string sip_satici_kod = "";
        /// <summary>
        /// Depot number sent to the master search and to the next form. The combo sets it, the
        /// detail loaders read it again, and EvrakDetayYukle then replaces it with each row's
        /// sip_depono.
        /// </summary>
        public int islemYapilanDepoNo = 0;


        /// <summary>
        /// Address number of the last detail row loaded. It is 0 until a detail load runs.
        /// </summary>
        public int sip_adresno = 0;

        /// <summary>
        /// Currency of the last detail row loaded. It is passed only to the offline and online
        /// shipping forms.
        /// </summary>
        public int sip_doviz_cinsi = 0;

  
        /// <summary>
        /// Record number (first column) of the detail row the user last selected.
        /// </summary>
        private string secilenSatirID = "0";

        //Eger masterdan secim yapilmissa bunlar dolu olmus demektir
        private string secilenEvrakSeri = "";
        /// <summary>
        /// Empty means no order has been picked. The ship and rack buttons return early in that
        /// case.
        /// </summary>
        private string secilenEvrakSira = "";
        private string secilenUnvan = "";
        /// <summary>
        /// Set from a master row, from the customer list, or from the supplier lookup on Enter in
        /// the customer code box.
        /// </summary>
        private string secilenMusteriKodu = "";
        /// <summary>
        /// Address number from the address list, kept as text.
        /// </summary>
        private string secilenAdresNo = "0";

        /// <summary>
        /// Static mode switch. When true, both ship buttons open the picking form instead of a
        /// shipping form, and Load renames the detail button.
        /// </summary>
        public static bool siparisToplama = false;

        /// <summary>
        /// Cleared at the start of each detail load, then set to the last row's sip_belgeno.
        /// </summary>
        public static string siparisBelgeNo = "";


        /// <summary>
        /// Bulk order list in the form "XXX;1903|seri;sira|...". It is built from checked master
        /// rows and sent to the bulk detail query and to the picking and rack forms.
        /// </summary>
        public string secilenEvrakListesiToplu = "";

        public frmTerminalEticaretSiparisBaslangic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The "Biz" button lists waiting orders for the form's own store code.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
           BekleyenSiparisler(Terminal_MagazaKodlari.KENDIMAGAZAMIZ.ToString());
        }

        /// <summary>
        /// Queries order headers using the depot, the typed customer code, the order type and kind,
        /// the two picker dates, the store code and the sequence number text. It then rebuilds
        /// lvListeMaster with one item per row.
        /// </summary>
        private void BekleyenSiparisler(string magazaKodu)
        {
            DataSet ds = new DataSet();

            ds = ws.SiparisGetirMasterBilgiETicaret(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value,magazaKodu,txtEvrakSiraNo.Text);

            // The list is cleared before the null check, so a missing table leaves the master list
            // empty and does not keep old results.
            DataTable table = ds.Tables[0];
            lvListeMaster.Items.Clear();

            if (table == null) return;

            for (int i = 0; i < table.Rows.Count; i++)
            {
                //tabloyu dolas
                DataRow row = table.Rows[i];

                // Reading fields of a deleted DataRow throws, so those rows are skipped.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                else
                {
                    // The sub-item order follows the designer columns: Seri, Sira, Tarih, Cari,
                    // Ünvan, Mağaza. lvListeMaster_SelectedIndexChanged reads indexes 0, 1, 3 and
                    // 4, and the bulk builders read 0 and 1, so reordering these lines breaks
                    // both.
                    ListViewItem item = new ListViewItem(row["sip_evrakno_seri"].ToString());
                    item.SubItems.Add(row["sip_evrakno_sira"].ToString());
                    item.SubItems.Add(row["sip_teslim_tarih"].ToString());
                    item.SubItems.Add(row["sip_musteri_kod"].ToString());
                    item.SubItems.Add(row["cari_unvan1"].ToString());

                    //kismi sevkedilmisse yellow olsun
                    if (row["RENK"].ToString() == "KISMI")
                    {
                        // Only the exact text "KISMI" in RENK colours the row yellow. Any other
                        // value keeps the default colour.
                        item.BackColor = Color.Yellow;
                    }
                    item.SubItems.Add(row["sip_HareketGrupKodu3"].ToString());//mağaza kodları


                    lvListeMaster.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Runs the connection test first. On failure it shows the message and closes the form.
        /// Otherwise it sets the service URL before DepolariYukle, whose combo selection fires
        /// cmbDepo_SelectedIndexChanged and so sets the depot before any search.
        /// </summary>
        private void frmTerminalEticaretSiparisBaslangic_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;
                DepolariYukle();
                // The start date is 15 days before today. The end picker keeps its own default
                // value.
                dtPBaslangic.Value = DateTime.Today.AddDays(-15);

                // Row check boxes and the bulk controls are switched off and hidden, so the
                // visible flow works on one selected order at a time.
                lvListeMaster.CheckBoxes = false;
                chkTumunuSec.Visible = false;
                btnIsaretlileriGoster.Visible = false;

                btnTopluSiparisNerede.Visible = false;
                if (siparisToplama)
                {
                    btnSecveDevamEt.Text = "SİPARİŞİ TOPLA";
                }
            }
        }

        /// <summary>
        /// The combo items are "depotNo;..." strings. The user's default depot is found by matching
        /// "no;" at the start of the item text. If nothing matches, the first depot is used.
        /// </summary>
        private void DepolariYukle()
        {
            //depolari yukle
            cmbDepo.Items.Clear();

            // Each combo item is the dep_dizi text of a depot in Terminal_Depolar.depolistesi, in
            // list order.
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }


            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // The trailing ";" stops partial matches. With default depot 1, the item "12;..."
                // does not match and "1;..." does.
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    // Setting SelectedIndex fires cmbDepo_SelectedIndexChanged, which parses the
                    // depot number.
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;

        }

        /// <summary>
        /// Takes the text before the first ';' as the depot number, so "3;Main" gives 3. Here
        /// int.Parse throws on a non-numeric prefix, whereas the detail loaders fall back to depot
        /// 1.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] parcalar = cmbDepo.Text.Split(';');
            string satirNo = parcalar[0];
            islemYapilanDepoNo = int.Parse(satirNo);
        }

        /// <summary>
        /// The "Detay" button needs a selected master row. If both series and sequence are empty,
        /// it moves focus to the search button instead. Otherwise it loads the lines and switches
        /// to the "Evrak Detay" tab (index 1).
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            if (secilenEvrakSeri == "" && secilenEvrakSira == "")
            {
                btnAraKendiMagazamiz.Focus();
                return;
            }

            EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Loads the unshipped lines of one order into lvListeUstBilgi, which has seven columns
        /// including the zero-width ID and SatirNo. Each row also overwrites the form-wide depot,
        /// address, currency, salesperson and document number, so after the loop these hold the
        /// values of the last row.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri, string evrakSira)
        {

            siparisBelgeNo = "";


            DataSet ds = new DataSet();

            // The combo depot is read again here, and any parse failure falls back to 1. The
            // per-row depot below then replaces it.
            string[] parcalar = cmbDepo.Text.Split(';');
            string satirNo = "1";
            try
            {
                 satirNo = parcalar[0];
                islemYapilanDepoNo = int.Parse(satirNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            // The query is keyed only by order series, sequence, type and kind. The depot is not
            // sent.
            ds = ws.SiparisGetirSevkEdilmeyenler(evrakSeri, evrakSira, sip_tip, sip_cins);


            DataTable table = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();

            string depo = "";
            DateTime tarih = DateTime.Today;


            // The message appears only when no table comes back. A table with zero rows shows
            // nothing and leaves the list empty.
            if (table == null)
            {
                MessageBox.Show("Tüm Sipariş kalemleri sevkedilmiştir.");

            }

            if (table == null) return;


            for (int i = 0; i < table.Rows.Count; i++)
            {
                //tabloyu dolas
                DataRow row = table.Rows[i];

                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                else
                {
                    ListViewItem item = new ListViewItem(row["sip_RECno"].ToString());
                    item.SubItems.Add(row["sip_stok_kod"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());

                    //gerçek depoyu ayarlayalım
                    depo = row["sip_depono"].ToString();

                    // The depot of the order line replaces the combo selection, so the shipping
                    // form works in the line's depot. A non-integer sip_depono throws here.
                    islemYapilanDepoNo = int.Parse(depo);

                    siparisBelgeNo = row["sip_belgeno"].ToString();


                    // int.Parse throws if either column holds non-integer text, and the remaining
                    // rows are then not added.
                    sip_adresno = int.Parse(row["sip_adresno"].ToString());
                    sip_doviz_cinsi = int.Parse(row["sip_doviz_cinsi"].ToString());
                    sip_satici_kod = row["sip_satici_kod"].ToString();

                    tarih = DateTime.Parse(row["sip_tarih"].ToString());


                    // Quantity, row number, delivered quantity and document number follow, in the
                    // designer column order.
                    item.SubItems.Add(row["sip_miktar"].ToString());


                    item.SubItems.Add(row["sip_satirno"].ToString());

                    item.SubItems.Add(row["sip_teslim_miktar"].ToString());
                    item.SubItems.Add(row["sip_belgeno"].ToString());

                    lvListeUstBilgi.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Bulk version of EvrakDetayYukle, driven by secilenEvrakListesiToplu. It differs in two
        /// ways. The depot stays as read from the combo, because sip_depono goes only into a local.
        /// The last column shows each line's order sequence, so lines from several orders can be
        /// told apart.
        /// </summary>
        private void EvrakDetayYukleToplu()
        {

            siparisBelgeNo = "";


            DataSet ds = new DataSet();

            string[] parcalar = cmbDepo.Text.Split(';');
            string satirNo = "1";
            try
            {
                satirNo = parcalar[0];
                islemYapilanDepoNo = int.Parse(satirNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            // The whole "XXX;1903|seri;sira|..." string is passed as one argument, with the order
            // type and kind.
            ds = ws.SiparisGetirSevkEdilmeyenlerToplu(secilenEvrakListesiToplu, sip_tip, sip_cins);


            DataTable table = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();

            string depo = "";
            DateTime tarih = DateTime.Today;


            if (table == null)
            {
                MessageBox.Show("Tüm Sipariş kalemleri sevkedilmiştir.");

            }

            if (table == null) return;


            for (int i = 0; i < table.Rows.Count; i++)
            {
                //tabloyu dolas
                DataRow row = table.Rows[i];

                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                else
                {
                    ListViewItem item = new ListViewItem(row["sip_RECno"].ToString());
                    item.SubItems.Add(row["sip_stok_kod"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());

                    depo = row["sip_depono"].ToString();

                    siparisBelgeNo = row["sip_belgeno"].ToString();


                    sip_adresno = int.Parse(row["sip_adresno"].ToString());
                    sip_doviz_cinsi = int.Parse(row["sip_doviz_cinsi"].ToString());
                    sip_satici_kod = row["sip_satici_kod"].ToString();

                    tarih = DateTime.Parse(row["sip_tarih"].ToString());


                    item.SubItems.Add(row["sip_miktar"].ToString());


                    item.SubItems.Add(row["sip_satirno"].ToString());

                    item.SubItems.Add(row["sip_teslim_miktar"].ToString());
                    item.SubItems.Add(row["sip_evrakno_sira"].ToString());

                    lvListeUstBilgi.Items.Add(item);
                }
            }
        }


        /// <summary>
        /// Keeps the record number of the first selected detail row. If no row is selected, the
        /// previous value stays.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    return;
                }
            }
        }

        /// <summary>
        /// Copies series, sequence, customer code and title from the first selected master row.
        /// SelectedIndexChanged also fires on deselection, and since no row is then found, the
        /// fields keep the last order chosen.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected)
                {
                    secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;

                    secilenMusteriKodu = lvListeMaster.Items[i].SubItems[3].Text;
                    secilenUnvan = lvListeMaster.Items[i].SubItems[4].Text;

                    return;
                }
            }
        }

        /// <summary>
        /// Offline ship button. It needs a selected order and asks the service whether the order is
        /// open only on this terminal for this user. All values go to the next form through its
        /// static fields, which are set before it is created and shown modally.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenEvrakSira == "") return;

            if (!ws.SiparisSadeceBuTerminaldemiAcik(secilenEvrakSeri, secilenEvrakSira, sip_cins, sip_tip, secilenMusteriKodu, frmTerminalGiris.kullaniciAdi))
            {
                MessageBox.Show("Bu Sipariş Şu an başka terminal tarafından toplanmaktadır ...");
                return;
            }

            if (!siparisToplama)
            {
                // Salesperson, address and currency come from the last detail load. If no detail
                // was loaded they still hold older values or their defaults.
                // btnSeciliSiparisSevkEtIlkButton_Click runs a detail load first for this reason.
                frmTerminalKontrolluSevkETicaretOffline.siparisToplama = siparisToplama;
                frmTerminalKontrolluSevkETicaretOffline.gelenPlasiyerKodu = sip_satici_kod;
                frmTerminalKontrolluSevkETicaretOffline.gelenAdresNo = sip_adresno;

                frmTerminalKontrolluSevkETicaretOffline.gelenMusteriKodu = secilenMusteriKodu;
                frmTerminalKontrolluSevkETicaretOffline.gelenUnvan = secilenUnvan;
                frmTerminalKontrolluSevkETicaretOffline.gelenEvrakSeri = secilenEvrakSeri;
                frmTerminalKontrolluSevkETicaretOffline.gelenEvrakSira = secilenEvrakSira;
                frmTerminalKontrolluSevkETicaretOffline.islemYapilanDepoNo = islemYapilanDepoNo;


                frmTerminalKontrolluSevkETicaretOffline.gelen_sip_cins = sip_cins;
                frmTerminalKontrolluSevkETicaretOffline.gelen_sip_tip = sip_tip;

                frmTerminalKontrolluSevkETicaretOffline.gelen_sth_tip = sth_tip;
                frmTerminalKontrolluSevkETicaretOffline.gelen_sth_cins = sth_cins;

                frmTerminalKontrolluSevkETicaretOffline.gelenTip = sth_tip;
                frmTerminalKontrolluSevkETicaretOffline.gelenCins = sth_cins;
                frmTerminalKontrolluSevkETicaretOffline.gelenNormalIade = sth_normalIade;
                frmTerminalKontrolluSevkETicaretOffline.gelenEvrakTip = sth_evrakTip;
                // Fixed values for foreign trade kind, normal/return flag and split shipment code.
                // They are the same in both branches and in the online handler.
                frmTerminalKontrolluSevkETicaretOffline.gelenDisTicaretTuru = 1;

                frmTerminalKontrolluSevkETicaretOffline.gelenSipDovizCinsi = sip_doviz_cinsi;
                frmTerminalKontrolluSevkETicaretOffline.normalIade = "NORMAL";
                frmTerminalKontrolluSevkETicaretOffline.ParcaliSevkiyatKodu = ""; //parçalı havale demektir

                // Any sth_evrakTip other than 1 or 13 leaves the target's static evrakTipi and
                // girisCikisTipi as they were before.
                if (sth_evrakTip == 1)
                {
                    frmTerminalKontrolluSevkETicaretOffline.evrakTipi = "SIPARISSEVK";
                    frmTerminalKontrolluSevkETicaretOffline.girisCikisTipi = "C";
                }
                else if (sth_evrakTip == 13)
                {
                    frmTerminalKontrolluSevkETicaretOffline.evrakTipi = "SIPARISKABUL";
                    frmTerminalKontrolluSevkETicaretOffline.girisCikisTipi = "G";
                }





                frmTerminalKontrolluSevkETicaretOffline evrakDetay = new frmTerminalKontrolluSevkETicaretOffline();
                // ShowDialog blocks until the shipping form closes.
                evrakDetay.ShowDialog();
            }
            else
            {


                // Picking branch. No address or currency is passed, evrakTipi is fixed to
                // SIPARISTOPLAMA, and evrakListesi gets the bulk list, which stays empty unless a
                // bulk builder has run.
                frmTerminalSiparisToplamaETicaret.gelenPlasiyerKodu = sip_satici_kod;

                frmTerminalSiparisToplamaETicaret.gelenMusteriKodu = secilenMusteriKodu;
                frmTerminalSiparisToplamaETicaret.gelenUnvan = secilenUnvan;
                frmTerminalSiparisToplamaETicaret.gelenEvrakSeri = secilenEvrakSeri;
                frmTerminalSiparisToplamaETicaret.gelenEvrakSira = secilenEvrakSira;
                frmTerminalSiparisToplamaETicaret.islemYapilanDepoNo = islemYapilanDepoNo;


                frmTerminalSiparisToplamaETicaret.gelen_sip_cins = sip_cins;
                frmTerminalSiparisToplamaETicaret.gelen_sip_tip = sip_tip;

                frmTerminalSiparisToplamaETicaret.gelenTip = sth_tip;
                frmTerminalSiparisToplamaETicaret.gelenCins = sth_cins;
                frmTerminalSiparisToplamaETicaret.gelenNormalIade = sth_normalIade;
                frmTerminalSiparisToplamaETicaret.gelenEvrakTip = sth_evrakTip;
                frmTerminalSiparisToplamaETicaret.gelenDisTicaretTuru = 1;

                frmTerminalSiparisToplamaETicaret.normalIade = "NORMAL";
                frmTerminalSiparisToplamaETicaret.ParcaliSevkiyatKodu = ""; //parçalı havale demektir

                frmTerminalSiparisToplamaETicaret.evrakTipi = "SIPARISTOPLAMA";


                frmTerminalSiparisToplamaETicaret.evrakListesi = secilenEvrakListesiToplu;


                frmTerminalSiparisToplamaETicaret evrakDetay = new frmTerminalSiparisToplamaETicaret();
                evrakDetay.ShowDialog();
            }
        }

        /// <summary>
        /// Applies the customer chosen on the Cari tab to the search box and returns to the first
        /// tab. It does this only while that box is editable, and it clears the customer search
        /// inputs and both lists. With no customer chosen, focus goes back to the code field.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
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

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus to the search button but does not start the search.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter moves on to the title field and selects its text, so new typing replaces it.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        /// <summary>
        /// Opens the Cari tab (index 2) only while the customer code box is editable.
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 2;
            }

        }

        /// <summary>
        /// Customer search needs a code or a title. If both are empty, the two fields turn red and
        /// nothing is queried. The result table is looked up by name, so a missing
        /// "CARI_HESAPLAR_ARAMA" table leaves the list empty.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                txtUnvan.Focus();
                return;
            }

            txtCariKodu.BackColor = Color.LightGreen;
            txtUnvan.BackColor = Color.LightGreen;
            DataSet ds = new DataSet();
            ds = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
            DataTable table = ds.Tables["CARI_HESAPLAR_ARAMA"];
            lvListeMusteri.Items.Clear();

            if (table == null) return;

            for (int i = 0; i < table.Rows.Count; i++)
            {
                //tabloyu dolas
                DataRow row = table.Rows[i];

                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                else
                {
                    ListViewItem item = new ListViewItem(row["cari_kod"].ToString());
                    // The title column joins both title parts, so "Acme" and "Ltd" show as "Acme-
                    // Ltd".
                    item.SubItems.Add(row["cari_unvan1"].ToString() + "- " + row["cari_unvan2"].ToString());
                    item.SubItems.Add(row["cari_vdaire_adi"].ToString());

                    lvListeMusteri.Items.Add(item);
                }

            }

            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }

        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// Choosing a customer also clears the selected order series and sequence. The order
        /// buttons then do nothing until a master row is selected again. It also reloads that
        /// customer's addresses and shows the continue button.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected == true)
                {
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    secilenEvrakSeri = "";
                    secilenEvrakSira = "";

                    lvListeAdresler.Items.Clear();
                    //adresleri yukle
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;

                    return;
                }
            }
        }

        /// <summary>
        /// Fills lvListeAdresler from the table named "CARI_HESAP_ADRESLERI_ARAMA". A missing table
        /// leaves the list empty.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.CariHesapAdresleri(CariKodu);
            DataTable table = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();

            if (table == null) return;

            for (int i = 0; i < table.Rows.Count; i++)
            {
                //tabloyu dolas
                DataRow row = table.Rows[i];

                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                else
                {
                    ListViewItem item = new ListViewItem(row["adr_adres_no"].ToString());
                    // Seven address parts are joined with single spaces, and empty parts are not
                    // skipped, so blank fields leave double spaces in the text.
                    item.SubItems.Add(row["adr_cadde"].ToString() + " " + row["adr_mahalle"].ToString() + " " + row["adr_sokak"].ToString() + " " + row["adr_Semt"].ToString() + " " + row["adr_Daire_No"].ToString() + " " + row["adr_ilce"].ToString() + " " + row["adr_il"].ToString());


                    lvListeAdresler.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Stores the address number of the first selected row and shows the continue button when a
        /// customer or an address number is set.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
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

            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true;
            }

        }

        /// <summary>
        /// On Enter, looks up the assigned code for the typed one, first globally and then for the
        /// current depot if the first call returns empty. A non-empty result replaces both the box
        /// text and secilenMusteriKodu. An empty result keeps what was typed.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //tedarikci kim
                //sevkiyat kimi kontrol
                string gelenCariKodu = txtMusteriKodu.Text;
                string atanmisCariKodu = "";
                //atanmiscari kodu varmi
                atanmisCariKodu = ws.stokTedarikcisiKim(gelenCariKodu);
                if (atanmisCariKodu == "")
                {
                    atanmisCariKodu = ws.stokTedarikcisiKimDepoBazli(gelenCariKodu, islemYapilanDepoNo.ToString());
                }


                if (atanmisCariKodu != "")
                {
                    txtMusteriKodu.Text = atanmisCariKodu;
                    secilenMusteriKodu = atanmisCariKodu;
                }
            }
        }

        /// <summary>
        /// Each marketplace button runs the same search with its own store code name.
        /// </summary>
        private void btnN11_Click(object sender, EventArgs e)
        {
            BekleyenSiparisler(Terminal_MagazaKodlari.N11.ToString());
        }

        private void btnHepsiBurada_Click(object sender, EventArgs e)
        {
            BekleyenSiparisler(Terminal_MagazaKodlari.HEPSIBURADA.ToString());
        }

        private void btnTrendYol_Click(object sender, EventArgs e)
        {
            BekleyenSiparisler(Terminal_MagazaKodlari.TRENDYOL.ToString());
        }

        private void btnAmazon_Click(object sender, EventArgs e)
        {
            BekleyenSiparisler(Terminal_MagazaKodlari.AMAZON.ToString());
        }

        /// <summary>
        /// Works only when dynamic depots are active and an order is selected. It passes series and
        /// sequence through static fields and opens the rack view with both flags false.
        /// </summary>
        private void btnSiparisNerede_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (secilenEvrakSira == "") return;

                frmTerminalSiparisNerede.evrakSeri = secilenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = secilenEvrakSira;
                WS.frmTerminalSiparisNerede evrakDetay = new frmTerminalSiparisNerede(false, false);
                evrakDetay.ShowDialog();
            }
        }

        /// <summary>
        /// The button is disabled while the bulk rack dialog is open and enabled again after it
        /// closes. Checked rows A/12 and B/7 give "XXX;1903|A;12|B;7".
        /// </summary>
        private void btnTopluSiparisNerede_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                btnTopluSiparisNerede.Enabled = false;

                string firmaString = "XXX;1903";

                for (int i = 0; i < lvListeMaster.Items.Count; i++)
                {
                    if (lvListeMaster.Items[i].Checked == true)
                    {
                        firmaString += "|" + lvListeMaster.Items[i].SubItems[0].Text + ";" + lvListeMaster.Items[i].SubItems[1].Text;
                    }
                }

                secilenEvrakListesiToplu = firmaString;

                if (secilenEvrakListesiToplu != "")
                {
                    //yeni ekrana gider
                    frmTerminalSiparisNeredeToplu.evrakListesi = secilenEvrakListesiToplu;

                    frmTerminalSiparisNeredeToplu evrakDetay = new frmTerminalSiparisNeredeToplu();
                    evrakDetay.ShowDialog();
                }



                btnTopluSiparisNerede.Enabled = true;

            }
        }

        /// <summary>
        /// Copies the header check box state onto every master row.
        /// </summary>
        private void chkTumunuSec_CheckStateChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                lvListeMaster.Items[i].Checked = chkTumunuSec.Checked;
            }
        }

        /// <summary>
        /// Builds the same bulk list as the rack button, loads the lines of all checked orders, and
        /// shows them on the detail tab.
        /// </summary>
        private void btnIsaretlileriGoster_Click(object sender, EventArgs e)
        {
            btnIsaretlileriGoster.Enabled = false;

            string firmaString = "XXX;1903";

            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Checked == true)
                {
                    firmaString += "|" + lvListeMaster.Items[i].SubItems[0].Text + ";" + lvListeMaster.Items[i].SubItems[1].Text;
                }
            }

            secilenEvrakListesiToplu = firmaString;

            if (secilenEvrakListesiToplu == "")
            {
                btnAraKendiMagazamiz.Focus();
                return;
            }

            EvrakDetayYukleToplu();
            tabControl1.SelectedIndex = 1;
            btnIsaretlileriGoster.Enabled = true;
        }

        private void pictureKapat_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The "Sevket OFF" button reloads the selected order's lines first, so depot, address,
        /// salesperson and currency match that order. It then runs the offline ship flow, which
        /// returns if no order is selected.
        /// </summary>
        private void btnSeciliSiparisSevkEtIlkButton_Click(object sender, EventArgs e)
        {
            if (secilenEvrakSira != "") EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
            btnSecveDevamEt_Click(sender, e);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Online ship button with the same checks as btnSecveDevamEt_Click but targeting
        /// frmTerminalKontrolluSevkETicaret. It does not reload the lines first, so it uses
        /// whatever the last detail load left behind.
        /// </summary>
        private void btnSevketOnline_Click(object sender, EventArgs e)
        {
            if (secilenEvrakSira == "") return;

            if (!ws.SiparisSadeceBuTerminaldemiAcik(secilenEvrakSeri, secilenEvrakSira, sip_cins, sip_tip, secilenMusteriKodu, frmTerminalGiris.kullaniciAdi))
            {
                MessageBox.Show("Bu Sipariş Şu an başka terminal tarafından toplanmaktadır ...");
                return;
            }

            if (!siparisToplama)
            {
                frmTerminalKontrolluSevkETicaret.siparisToplama = siparisToplama;
                frmTerminalKontrolluSevkETicaret.gelenPlasiyerKodu = sip_satici_kod;
                frmTerminalKontrolluSevkETicaret.gelenAdresNo = sip_adresno;

                frmTerminalKontrolluSevkETicaret.gelenMusteriKodu = secilenMusteriKodu;
                frmTerminalKontrolluSevkETicaret.gelenUnvan = secilenUnvan;
                frmTerminalKontrolluSevkETicaret.gelenEvrakSeri = secilenEvrakSeri;
                frmTerminalKontrolluSevkETicaret.gelenEvrakSira = secilenEvrakSira;
                frmTerminalKontrolluSevkETicaret.islemYapilanDepoNo = islemYapilanDepoNo;


                frmTerminalKontrolluSevkETicaret.gelen_sip_cins = sip_cins;
                frmTerminalKontrolluSevkETicaret.gelen_sip_tip = sip_tip;

                frmTerminalKontrolluSevkETicaret.gelen_sth_tip = sth_tip;
                frmTerminalKontrolluSevkETicaret.gelen_sth_cins = sth_cins;

                frmTerminalKontrolluSevkETicaret.gelenTip = sth_tip;
                frmTerminalKontrolluSevkETicaret.gelenCins = sth_cins;
                frmTerminalKontrolluSevkETicaret.gelenNormalIade = sth_normalIade;
                frmTerminalKontrolluSevkETicaret.gelenEvrakTip = sth_evrakTip;
                frmTerminalKontrolluSevkETicaret.gelenDisTicaretTuru = 1;

                frmTerminalKontrolluSevkETicaret.gelenSipDovizCinsi = sip_doviz_cinsi;
                frmTerminalKontrolluSevkETicaret.normalIade = "NORMAL";
                frmTerminalKontrolluSevkETicaret.ParcaliSevkiyatKodu = ""; //parçalı havale demektir

                if (sth_evrakTip == 1)
                {
                    frmTerminalKontrolluSevkETicaret.evrakTipi = "SIPARISSEVK";
                    frmTerminalKontrolluSevkETicaret.girisCikisTipi = "C";
                }
                else if (sth_evrakTip == 13)
                {
                    frmTerminalKontrolluSevkETicaret.evrakTipi = "SIPARISKABUL";
                    frmTerminalKontrolluSevkETicaret.girisCikisTipi = "G";
                }





                frmTerminalKontrolluSevkETicaret evrakDetay = new frmTerminalKontrolluSevkETicaret();
                evrakDetay.ShowDialog();
            }
            else
            {
               


                // The picking branch is identical to the one in btnSecveDevamEt_Click.
                frmTerminalSiparisToplamaETicaret.gelenPlasiyerKodu = sip_satici_kod;

                frmTerminalSiparisToplamaETicaret.gelenMusteriKodu = secilenMusteriKodu;
                frmTerminalSiparisToplamaETicaret.gelenUnvan = secilenUnvan;
                frmTerminalSiparisToplamaETicaret.gelenEvrakSeri = secilenEvrakSeri;
                frmTerminalSiparisToplamaETicaret.gelenEvrakSira = secilenEvrakSira;
                frmTerminalSiparisToplamaETicaret.islemYapilanDepoNo = islemYapilanDepoNo;


                frmTerminalSiparisToplamaETicaret.gelen_sip_cins = sip_cins;
                frmTerminalSiparisToplamaETicaret.gelen_sip_tip = sip_tip;

                frmTerminalSiparisToplamaETicaret.gelenTip = sth_tip;
                frmTerminalSiparisToplamaETicaret.gelenCins = sth_cins;
                frmTerminalSiparisToplamaETicaret.gelenNormalIade = sth_normalIade;
                frmTerminalSiparisToplamaETicaret.gelenEvrakTip = sth_evrakTip;
                frmTerminalSiparisToplamaETicaret.gelenDisTicaretTuru = 1;

                frmTerminalSiparisToplamaETicaret.normalIade = "NORMAL";
                frmTerminalSiparisToplamaETicaret.ParcaliSevkiyatKodu = ""; //parçalı havale demektir

                frmTerminalSiparisToplamaETicaret.evrakTipi = "SIPARISTOPLAMA";


                frmTerminalSiparisToplamaETicaret.evrakListesi = secilenEvrakListesiToplu;


                frmTerminalSiparisToplamaETicaret evrakDetay = new frmTerminalSiparisToplamaETicaret();
                evrakDetay.ShowDialog();
            }
        }

        /// <summary>
        /// Searches with the GITTIGIDIYOR store code.
        /// </summary>
        private void btnGittiGidiyor_Click(object sender, EventArgs e)
        {
            BekleyenSiparisler(Terminal_MagazaKodlari.GITTIGIDIYOR.ToString());
        }

        /// <summary>
        /// Searches with the CICEKSEPETI store code.
        /// </summary>
        private void btnCicek_Click(object sender, EventArgs e)
        {
            BekleyenSiparisler(Terminal_MagazaKodlari.CICEKSEPETI.ToString());
        }

        /// <summary>
        /// The PTT button searches with the EPTTAVM store code.
        /// </summary>
        private void btnPTT_Click(object sender, EventArgs e)
        {
            BekleyenSiparisler(Terminal_MagazaKodlari.EPTTAVM.ToString());
        }

       
    }
}
