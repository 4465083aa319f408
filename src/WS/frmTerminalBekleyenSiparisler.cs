/*
 * Lists pending orders for a chosen warehouse, customer, order type, order kind, date range and
 * open/approved flags, and lets the user tick one or more of them to see their lines. The
 * selection then goes one of two ways: back into the calling form's controls, or on to a shipment,
 * receipt or picking form. Load checks the service connection, sets the proxy URL and fills the
 * warehouse list. btnAra fills the master list, and btnEvrakMasterSec joins the ticked rows with
 * ';' and loads their lines. btnSecveDevamEt copies the shared static and secilen* state into the
 * target form's static fields before showing it. The customer tab searches customers and
 * addresses, writes the chosen code back to the search box and lists again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalBekleyenSiparisler : Form
    {
        /// <summary>
        /// These statics are shared by every instance of the form, and the caller sets sth_*,
        /// siparisToplama and sip_* before showing it. The cmbSip_tip and cmbSip_cins handlers
        /// overwrite sip_tip and sip_cins whenever their selection changes. EvrakDetayYukle fills
        /// sip_satici_kod, sip_projekodu and siparisBelgeNo from the loaded order lines.
        /// </summary>
        public static int sip_tip = 0;
        public static int sip_cins = 0;
        public static int sth_tip = 0;
        public static int sth_cins = 0;
        public static int sth_normalIade = 0;
        public static int sth_evrakTip = 0;
        public static string sip_satici_kod = "";
        public static string sip_projekodu = "";
        public static bool siparisToplama = false;
        public static string siparisBelgeNo = "";

        /// <summary>
        /// These hold the caller's controls that receive the result in btnEvragiSec. Any of them
        /// may be null, and a null one is simply skipped.
        /// </summary>
        private Form donusFormu;
        private TextBox donusTextBoxMusteriKodu;
        private TextBox donusTextBoxEvrakSeri, donusTextBoxEvrakSira;
        private ComboBox donusIslemYapilanDepoNumarasi;
        private DateTimePicker donusIlkTarih, donusSonTarih;
        /// <summary>
        /// One web service proxy per form. Its Url is set in Load before any other call is made,
        /// and every data read goes through it.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// Written by the warehouse combo handler, then by EvrakDetayYukle from the combo and again
        /// from each loaded line's sip_depono. After a detail load it holds the last line's
        /// warehouse.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Filled from the last order line loaded by EvrakDetayYukle and passed to the shipment
        /// forms.
        /// </summary>
        public int sip_adresno = 0;
        public int sip_doviz_cinsi = 0;
        /// <summary>
        /// Becomes true only after Load has passed the connection test and set up the combos.
        /// btnAra does nothing while it is false, and the Closed handler sets it back to false.
        /// </summary>
        public bool formAcildimi = false;

        /// <summary>
        /// Set from the warehouse-type lookup whenever the warehouse changes. A fifoTipi of "SKT"
        /// sends the "Nerede?" button to the SKT form.
        /// </summary>
        bool fifoVarmi = false;
        string fifoTipi = "";
        /// <summary>
        /// This is the current selection. When several orders are ticked, seri, sira, customer and
        /// title each become ';'-joined lists, for example seri "A;B" with sira "10;12".
        /// secilenSatirID comes from the detail list, and secilenAdresNo from the address list.
        /// </summary>
        string secilenSatirID = "0";
        string secilenEvrakSeri = "";
        string secilenEvrakSira = "";
        string secilenUnvan = "";
        string secilenMusteriKodu = "";
        string secilenAdresNo = "0";

        /// <summary>
        /// Only stores the caller's controls; any argument may be null. InitializeComponent then
        /// builds the designer layout.
        /// </summary>
        public frmTerminalBekleyenSiparisler(
            Form hangiForm,
            TextBox hangiTextBoxMusteriKodu,
            TextBox hangiTextBoxEvrakSeri,
            TextBox hangiTextBoxEvrakSira,
            ComboBox hangiIslemYapilanDepo,
            DateTimePicker hangiIlkTarih,
            DateTimePicker hangiSonTarih
        )
        {
            donusFormu = hangiForm;
            donusTextBoxMusteriKodu = hangiTextBoxMusteriKodu;

            donusTextBoxEvrakSeri = hangiTextBoxEvrakSeri;
            donusTextBoxEvrakSira = hangiTextBoxEvrakSira;
            donusIslemYapilanDepoNumarasi = hangiIslemYapilanDepo;
            donusIlkTarih = hangiIlkTarih;
            donusSonTarih = hangiSonTarih;

            InitializeComponent();
        }

        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnAra_Click(object sender, EventArgs e)
        {
            // Returns early before Load has finished, so no query runs without the service URL and
            // warehouse. btnCariSecDevamEt also goes through this guard.
            if (!formAcildimi)
                return;
            // Clears any warning colour on the customer box before listing.
            txtMusteriKodu.BackColor = Color.White;
            Cursor.Current = Cursors.WaitCursor;
            BekleyenSiparisler();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the filter controls, asks the service for the matching order headers and rebuilds
        /// lvListeMaster with one item per row that is not marked deleted.
        /// </summary>
        private void BekleyenSiparisler()
        {
            DataSet dsSiparisler = new DataSet();
            int sip_aciklamainda = 0;
            int sip_onaylimi = 0;
            // The open checkbox is inverted for the service: checked sends 0 and unchecked sends
            // 1. The approved flag is 1 only when its box is checked and 0 otherwise.
            if (chkAcik.Checked)
                sip_aciklamainda = 0;
            else
                sip_aciklamainda = 1;

            if (chkOnayli.Checked)
                sip_onaylimi = 1;

            // Order type and kind are the numbers before ';' in the combo text, so "3;Dış Ticaret
            // Siparişi" gives 3. Text without a number before ';' makes int.Parse throw a
            // FormatException.
            dsSiparisler = ws.SiparisGetirMasterBilgiBekleyenSiparisler(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, int.Parse(cmbSip_tip.Text.Split(';')[0].ToString()), int.Parse(cmbSip_cins.Text.Split(';')[0].ToString()), sip_aciklamainda, sip_onaylimi, dtPBaslangic.Value, dtpBitis.Value);

            DataTable dt = dsSiparisler.Tables[0];
            // The list is cleared before the null check, so an empty result leaves an empty list
            // rather than old rows.
            lvListeMaster.Items.Clear();

            if (dt == null)
                return;

            DataRow dr;
            int i = 0;
            for (; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Subitem order is seri, sira, delivery date, customer, title, kind, matching
                    // the designer headers. btnEvrakMasterSec reads subitems 0, 1, 3 and 4 by
                    // position, so the order must not change.
                    ListViewItem lvi = new ListViewItem(dr["sip_evrakno_seri"].ToString());
                    lvi.SubItems.Add(dr["sip_evrakno_sira"].ToString());
                    lvi.SubItems.Add(dr["sip_teslim_tarih"].ToString());
                    lvi.SubItems.Add(dr["sip_musteri_kod"].ToString());
                    lvi.SubItems.Add(dr["cari_unvan1"].ToString());
                    // The numeric kind is shown as its label, for example "1" becomes "Konsinye
                    // Sipariş".
                    lvi.SubItems.Add(SiparisCinsi(dr["sip_cins"].ToString()));

                    // The row colour follows ISLEMDURUMU: "TAM" is light green, "KISMI" is yellow,
                    // and empty, "BASLANMADI" or any other value is white. If the column is
                    // missing, the indexer throws, the empty catch swallows it, and the row is
                    // still added with its default colour.
                    try
                    {
                        if (dr["ISLEMDURUMU"].ToString() == "")
                        {
                            lvi.BackColor = Color.White;
                        }
                        else if (dr["ISLEMDURUMU"].ToString() == "BASLANMADI")
                        {
                            lvi.BackColor = Color.White;
                        }
                        else if (dr["ISLEMDURUMU"].ToString() == "TAM")
                        {
                            lvi.BackColor = Color.LightGreen;
                        }
                        else if (dr["ISLEMDURUMU"].ToString() == "KISMI")
                        {
                            lvi.BackColor = Color.Yellow;
                        }
                        else
                        {
                            lvi.BackColor = Color.White;
                        }
                    }
                    catch
                    {

                    }

                    lvListeMaster.Items.Add(lvi);
                }
                else
                { }
            }
        }

        /// <summary>
        /// Maps the kind codes "0" to "9" to the same labels the kind combo shows. Any other text,
        /// such as "10", "" or " 1", gives an empty string.
        /// </summary>
        private string SiparisCinsi(string sip_cins_bul)
        { 
            string sonuc="";
       //0 Normal Sipariş, 1 Konsinye Sipariş, 2 Proforma Sipariş, 3 Dış Ticaret Siparişi, 4 Fason Siparişi, 5 Dahili Sarf Siparişi, 6 Depolar Arası Sipariş ,7 Satın Alma Talebi ,8 Üretim Talebi ,9 İş Emirleri
            if(sip_cins_bul=="0")
                sonuc = "Normal Sipariş";
            else if (sip_cins_bul == "1")
                sonuc = "Konsinye Sipariş";
            else if (sip_cins_bul == "2")
                sonuc = "Proforma Sipariş";
            else if (sip_cins_bul == "3")
                sonuc = "Dış Ticaret Siparişi";
            else if (sip_cins_bul == "4")
                sonuc = "Fason Siparişi";
            else if (sip_cins_bul == "5")
                sonuc = "Dahili Sarf Siparişi";
            else if (sip_cins_bul == "6")
                sonuc = "Depolar Arası Sipariş";
            else if (sip_cins_bul == "7")
                sonuc = "Satın Alma Talebi";
            else if (sip_cins_bul == "8")
                sonuc = "Üretim Talebi";
            else if (sip_cins_bul == "9")
                sonuc = "İş Emirleri";
            else
                sonuc = "";

            return sonuc;
        }

        private void frmTerminalBekleyenSiparisler_Load(object sender, EventArgs e)
        {
            // On a failed connection the form closes before the proxy URL is set and before
            // formAcildimi becomes true.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor." + "\n" + "İşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                // The URL must be set before DepolariYukle, because selecting a warehouse raises
                // the combo handler, and that handler calls the service.
                ws.Url = frmTerminalGiris.WebServisUrl;
                DepolariYukle();
                // Setting SelectedIndex from -1 to 0 raises the combo handlers, which write 0 into
                // the static sip_cins and sip_tip.
                cmbSip_cins.SelectedIndex = 0;
                cmbSip_tip.SelectedIndex = 0;
                // These blocks run in order and later ones win. sth_tip 0 gives the accept text
                // with the extra controls hidden, and any other value gives the ship text. Kind 3
                // then shows the exim code box, and order picking finally overrides both with
                // "SİPARİŞİ TOPLA" and hides everything.
                if (sth_tip == 0)
                {
                    btnSecveDevamEt.Text = "Seçili Evrağı Kabul Et";
                    cmbIrsaliyeTipi.Visible = false;
                    lblEximKodu.Visible = false;
                    txtEximKodu.Visible = false;
                }
                else
                    btnSecveDevamEt.Text = "Seçili Evrağı Sevket";

                if (sip_cins == 3)
                {
                    btnSecveDevamEt.Text = "Seçili Evrağı Kabul Et";
                    cmbIrsaliyeTipi.Visible = false;
                    lblEximKodu.Visible = true;
                    txtEximKodu.Visible = true;
                }

                if (siparisToplama)
                {
                    btnSecveDevamEt.Text = "SİPARİŞİ TOPLA";
                    lblEximKodu.Visible = false;
                    txtEximKodu.Visible = false;
                    cmbIrsaliyeTipi.Visible = false;
                }

                // Listing is allowed only from here on.
                formAcildimi = true;
            }
        }

        /// <summary>
        /// Fills the warehouse combo from Terminal_Depolar.depolistesi and preselects the user's
        /// default warehouse. Items are strings that begin with the warehouse number and ';'.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();

            int i = 0;
            for (; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (i = 0; i < cmbDepo.Items.Count; i++)
            {
                // The first item containing the default number followed by ';' is selected, so
                // default warehouse 2 looks for "2;". Selecting it raises
                // cmbDepo_SelectedIndexChanged_1.
                if (cmbDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            // If no item matched, the first warehouse is selected instead.
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Takes the number before ';' in the combo text as the working warehouse, for example
        /// "5;MERKEZ" gives 5. It then asks the service which warehouse type applies; a non-empty
        /// answer turns fifoVarmi on and stores the type.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            string[] sonuc = cmbDepo.Text.Split(';');
            string depono = "";

            depono = sonuc[0];
            islemYapilanDepoNo = int.Parse(depono);

            string tipi = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());

            if (tipi != "")
            {
                fifoVarmi = true;
                fifoTipi = tipi;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }
        }

        /// <summary>
        /// Builds the selection from the ticked rows, not the highlighted one, loads their lines
        /// into the detail tab and presets the waybill type from the customer code.
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            secilenEvrakSeri = "";
            secilenEvrakSira = "";
            // With nothing ticked, seri and sira stay empty, the customer stays as typed, and
            // secilenUnvan keeps its earlier value because it is not reset here.
            secilenMusteriKodu = txtMusteriKodu.Text;

            #region EvrakSecimi
            // The first ticked row sets the values and every later ticked row appends to them
            // after ';'. For example, rows (A,10,C1) and (B,12,C2) give "A;B", "10;12" and
            // "C1;C2".
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Checked)
                {
                    if (secilenEvrakSira == "")
                    {
                        secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                        secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                        secilenMusteriKodu = lvListeMaster.Items[i].SubItems[3].Text;
                        secilenUnvan = lvListeMaster.Items[i].SubItems[4].Text;
                    }
                    else
                    {
                        secilenEvrakSeri = secilenEvrakSeri + ";" + lvListeMaster.Items[i].SubItems[0].Text;
                        secilenEvrakSira = secilenEvrakSira + ";" + lvListeMaster.Items[i].SubItems[1].Text;
                        secilenMusteriKodu = secilenMusteriKodu + ";" + lvListeMaster.Items[i].SubItems[3].Text;
                        secilenUnvan = secilenUnvan + ";" + lvListeMaster.Items[i].SubItems[4].Text;
                    }
                }
            }
            #endregion

            // The joined strings go to the service unchanged, and then the detail tab is shown.
            EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira, secilenMusteriKodu);
            tabControl1.SelectedIndex = 1;

            #region IHRACAT IRSALIYESI SECMESI

            // Reads four system parameters with "-1" as the default value. They hold the customer
            // code prefixes that decide the waybill type.
            string IhracatKayitliBelgeNo = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IHRACATKAYITLIBELGENO.ToString(), "-1");
            string IhracatKayitliCariKodu = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IHRACKAYITLICARIKOD.ToString(), "-1");
            string IhracatCariKodu = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IHRACATIRSALIYESICARIKOD.ToString(), "-1");
            string YurtIciCariKodu = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.YURTICICARIKOD.ToString(), "-1");

            // An empty prefix is replaced by a filler string because StartsWith("") is true for
            // every code, which would make that branch match every customer.
            if (IhracatCariKodu == "")
                IhracatCariKodu = "XXXXXXXX";

            if (IhracatKayitliCariKodu == "")
                IhracatKayitliCariKodu = "XXXXXXXXXXX";

            if (YurtIciCariKodu == "")
                YurtIciCariKodu = "XXXXXXXXXXXXXXXXXXXXX";

            // The prefixes are tested in order: export customer gives index 2 "IHRACAT
            // IRSALIYESI", export-registered gives index 3, and domestic or no match gives index 1
            // "TOPTAN SATIS IRSALIYESI". With several orders ticked, only the start of the joined
            // code is tested, which is the first ticked customer.
            if (secilenMusteriKodu.StartsWith(IhracatCariKodu))
            {
                cmbIrsaliyeTipi.SelectedIndex = 2;
            }
            else if (secilenMusteriKodu.StartsWith(IhracatKayitliCariKodu))
            {
                cmbIrsaliyeTipi.SelectedIndex = 3;
            }
            else if (secilenMusteriKodu.StartsWith(YurtIciCariKodu))
            {
                cmbIrsaliyeTipi.SelectedIndex = 1;
            }
            else
                cmbIrsaliyeTipi.SelectedIndex = 1;

            #endregion

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the lines of the given order or orders into lvListeUstBilgi. It also stores header
        /// values from those lines in the fields that the shipment forms read later.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri, string evrakSira, string secilenMusteriKodu)
        {
            // Reset so that a result with no rows leaves no document number from an earlier load.
            siparisBelgeNo = "";
            DataSet dsSiparisDetay = new DataSet();

            string[] sonuc = cmbDepo.Text.Split(';');
            string depono = "1";
            // If the warehouse text does not parse, the working warehouse falls back to 1 instead
            // of throwing.
            try
            {
                depono = sonuc[0];
                islemYapilanDepoNo = int.Parse(depono);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            int sip_aciklamainda = 0;
            int sip_onaylimi = 0;
            // The same flag rules as BekleyenSiparisler: a checked open box sends 0 and a checked
            // approved box sends 1.
            if (chkAcik.Checked)
                sip_aciklamainda = 0;
            else
                sip_aciklamainda = 1;

            if (chkOnayli.Checked)
                sip_onaylimi = 1;

            // In picking mode the call also sends the flags and the customer; otherwise only seri,
            // sira and the static type and kind are sent.
            if (siparisToplama)
                dsSiparisDetay = ws.SiparisGetirSevkEdilmeyenlerListesi(evrakSeri, evrakSira, sip_tip, sip_cins, sip_aciklamainda, sip_onaylimi, secilenMusteriKodu);
            else
                dsSiparisDetay = ws.SiparisGetirSevkEdilmeyenlerSiparisToplama(evrakSeri, evrakSira, sip_tip, sip_cins);

            DataTable dt = dsSiparisDetay.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string StokKodu = "";
            DateTime tarih = DateTime.Today;
            // A null table gets a message and ends the load, leaving the detail list empty.
            if (dt == null)
            {
                MessageBox.Show("Tüm Sipariş kalemleri sevkedilmiştir.");
            }

            if (dt == null)
                return;
            DataRow dr;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Remaining quantity is ordered minus delivered, so 10 and 4 give 6.
                    // double.Parse reads the text with the current culture.
                    double fMiktar = double.Parse(dr["sip_miktar"].ToString());
                    double TeslimMiktar = double.Parse(dr["sip_teslim_miktar"].ToString());
                    double dKalan = fMiktar - TeslimMiktar;

                    // The row id fills the first, zero-width ID column;
                    // lvListeUstBilgi_SelectedIndexChanged reads it back as secilenSatirID.
                    ListViewItem lvi = new ListViewItem(dr["sip_RECno"].ToString());
                    lvi.SubItems.Add(dr["sip_stok_kod"].ToString());
                    lvi.SubItems.Add(dr["sto_isim"].ToString());
                    // These fields are overwritten on every line, so after the loop they hold the
                    // last line's warehouse, document number, address, currency, salesperson and
                    // project. When several orders are loaded, only the last line's values are
                    // passed on.
                    StokKodu = dr["sip_depono"].ToString();
                    islemYapilanDepoNo = int.Parse(StokKodu);
                    siparisBelgeNo = dr["sip_belgeno"].ToString();
                    sip_adresno = int.Parse(dr["sip_adresno"].ToString()); ;
                    sip_doviz_cinsi = int.Parse(dr["sip_doviz_cinsi"].ToString());
                    sip_satici_kod = dr["sip_satici_kod"].ToString();
                    sip_projekodu = dr["sip_projekodu"].ToString();
                    tarih = DateTime.Parse(dr["sip_tarih"].ToString());
                    lvi.SubItems.Add(dr["sip_miktar"].ToString());
                    lvi.SubItems.Add(dr["sip_satirno"].ToString());

                    lvi.SubItems.Add(dr["sip_teslim_miktar"].ToString());
                    lvi.SubItems.Add(dKalan.ToString());
                    lvi.SubItems.Add(dr["sip_adresno"].ToString());
                    lvi.SubItems.Add(dr["sip_evrakno_seri"].ToString());
                    lvi.SubItems.Add(dr["sip_evrakno_sira"].ToString());
                    // The customer title needs one extra service call per line. Single quotes in
                    // the code are doubled so the value stays inside the quoted literal.
                    lvi.SubItems.Add(ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + dr["sip_musteri_kod"].ToString().Replace("'", "''") + "'"));

                    // Colour by remaining quantity: at or below zero is light green, nothing
                    // delivered is white, and partly delivered is yellow. For example, 10 ordered
                    // with 10 delivered is green, 10 with 0 is white, and 10 with 4 is yellow.
                    if (dKalan <= 0)
                        lvi.BackColor = Color.LightGreen;
                    else if (dKalan == fMiktar)
                        lvi.BackColor = Color.White;
                    else
                        lvi.BackColor = Color.Yellow;

                    lvListeUstBilgi.Items.Add(lvi);
                }
                else
                { }
            }
        }

        /// <summary>
        /// Stores the row id of the first highlighted detail line; with no highlighted line, the
        /// previous id is kept.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    break;
                }
            }
        }

        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected)
                {
                }
            }
        }

        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            bool devamEtmeDurumuUygunmu = true;
            // If no customer has been picked, the text typed in the customer box is used.
            if (secilenMusteriKodu == "")
                secilenMusteriKodu = txtMusteriKodu.Text;

            if (!devamEtmeDurumuUygunmu)
            {
                MessageBox.Show("Müşteri Risk Limiti ve Bakiye Şartı bu siparişin sevk edilmesini engelliyor.\nFinans Birimi ile irtibata geçiniz.");
            }
            else
            {
                #region SIPARIS SEVK
                // A consignment order outside picking mode must have a waybill type. "TOPTAN SATIS
                // IRSALIYESI" opens the consignment shipment form; any other type opens the normal
                // controlled shipment form.
                if (sip_cins == 1 && !siparisToplama)//Konsinye Siparisleri 
                {
                    MessageBox.Show("Seçmiş olduğunuz evrak bir Konsinye Sipariştir." + "\n" + "Konsinye Sevk irsaliyesi olarak sevk edilecektir.");

                    // The waybill type is normally preset by btnEvrakMasterSec; it stays empty if
                    // no detail was loaded, and then the user is stopped here.
                    if (cmbIrsaliyeTipi.Text == "")
                    {
                        MessageBox.Show("Konsinye İrsaliyesinin Evrak Tipini seçmelisiniz.");
                        cmbIrsaliyeTipi.BackColor = Color.Red;
                        cmbIrsaliyeTipi.Focus();
                        return;
                    }

                    if (cmbIrsaliyeTipi.Text == "TOPTAN SATIS IRSALIYESI")
                    {
                        // The target form reads its inputs from static fields, so all of them must
                        // be set before it is constructed and shown.
                        frmTerminalKontrolluSevkKonsinye.siparisToplama = siparisToplama;
                        frmTerminalKontrolluSevkKonsinye.KonsinyeEvrakTipi = cmbIrsaliyeTipi.Text;
                        frmTerminalKontrolluSevkKonsinye.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalKontrolluSevkKonsinye.gelenAdresNo = sip_adresno;
                        frmTerminalKontrolluSevkKonsinye.gelenMusteriKodu = secilenMusteriKodu;
                        frmTerminalKontrolluSevkKonsinye.gelenUnvan = secilenUnvan;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakSeri = secilenEvrakSeri;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakSira = secilenEvrakSira;
                        frmTerminalKontrolluSevkKonsinye.islemYapilanDepoNo = islemYapilanDepoNo;
                        frmTerminalKontrolluSevkKonsinye.gelenProjeKodu = sip_projekodu;

                        frmTerminalKontrolluSevkKonsinye.gelen_sip_cins = sip_cins;
                        frmTerminalKontrolluSevkKonsinye.gelen_sip_tip = sip_tip;
                        // The consignment form always receives movement kind 0 here, whatever the
                        // static sth_cins holds.
                        int konsinyeSTH_CINS = 0;
                        frmTerminalKontrolluSevkKonsinye.gelen_sth_tip = sth_tip;
                        frmTerminalKontrolluSevkKonsinye.gelen_sth_cins = konsinyeSTH_CINS;
                        frmTerminalKontrolluSevkKonsinye.gelenTip = sth_tip;
                        frmTerminalKontrolluSevkKonsinye.gelenCins = konsinyeSTH_CINS;
                        frmTerminalKontrolluSevkKonsinye.gelenNormalIade = sth_normalIade;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakTip = sth_evrakTip;
                        frmTerminalKontrolluSevkKonsinye.gelenDisTicaretTuru = 0;
                        //        0 Normal Sipariş, 1 Konsinye Sipariş, 2 Proforma Sipariş, 3 Dış Ticaret Siparişi, 4 Fason Siparişi, 5 Dahili Sarf Siparişi, 6 Depolar Arası Sipariş ,7 Satın Alma Talebi ,8 Üretim Talebi ,9 İş Emirleri
                        frmTerminalKontrolluSevkKonsinye.gelenSipDovizCinsi = sip_doviz_cinsi;

                        frmTerminalKontrolluSevkKonsinye.normalIade = "NORMAL";
                        frmTerminalKontrolluSevkKonsinye.ParcaliSevkiyatKodu = "";

                        // Document type 1 means shipment "SIPARISSEVK" with direction "C", and 13
                        // means receipt "SIPARISKABUL" with direction "G". Any other value leaves
                        // these statics with whatever they held before.
                        if (sth_evrakTip == 1)
                        {
                            frmTerminalKontrolluSevkKonsinye.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevkKonsinye.girisCikisTipi = "C";
                        }
                        else if (sth_evrakTip == 13)
                        {
                            frmTerminalKontrolluSevkKonsinye.evrakTipi = "SIPARISKABUL";
                            frmTerminalKontrolluSevkKonsinye.girisCikisTipi = "G";
                        }

                        frmTerminalKontrolluSevkKonsinye frm1 = new frmTerminalKontrolluSevkKonsinye();
                        // ShowDialog blocks until the shipment form closes; control then reaches
                        // the Close at the end of this method.
                        frm1.ShowDialog();
                   }
                    else
                    {
                        frmTerminalKontrolluSevk.siparisToplama = siparisToplama;
                        frmTerminalKontrolluSevk.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalKontrolluSevk.gelenAdresNo = sip_adresno;
                        frmTerminalKontrolluSevk.gelenMusteriKodu = secilenMusteriKodu;
                        frmTerminalKontrolluSevk.gelenUnvan = secilenUnvan;
                        frmTerminalKontrolluSevk.gelenEvrakSeri = secilenEvrakSeri;
                        frmTerminalKontrolluSevk.gelenEvrakSira = secilenEvrakSira;
                        frmTerminalKontrolluSevk.islemYapilanDepoNo = islemYapilanDepoNo;
                        frmTerminalKontrolluSevk.gelenProjeKodu = sip_projekodu;

                        frmTerminalKontrolluSevk.gelen_sip_cins = sip_cins;
                        frmTerminalKontrolluSevk.gelen_sip_tip = sip_tip;
                        frmTerminalKontrolluSevk.gelen_sth_tip = sth_tip;
                        frmTerminalKontrolluSevk.gelen_sth_cins = sth_cins;
                        frmTerminalKontrolluSevk.gelenTip = sth_tip;
                        frmTerminalKontrolluSevk.gelenCins = sth_cins;
                        frmTerminalKontrolluSevk.gelenNormalIade = sth_normalIade;
                        frmTerminalKontrolluSevk.gelenEvrakTip = sth_evrakTip;
                        frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                        //        0 Normal Sipariş, 1 Konsinye Sipariş, 2 Proforma Sipariş, 3 Dış Ticaret Siparişi, 4 Fason Siparişi, 5 Dahili Sarf Siparişi, 6 Depolar Arası Sipariş ,7 Satın Alma Talebi ,8 Üretim Talebi ,9 İş Emirleri
                        frmTerminalKontrolluSevk.gelenSipDovizCinsi = sip_doviz_cinsi;

                        frmTerminalKontrolluSevk.normalIade = "NORMAL";
                        frmTerminalKontrolluSevk.ParcaliSevkiyatKodu  = "";
                        
                        if (sth_evrakTip == 1)
                        {
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevk.girisCikisTipi = "C";
                        }
                        else if (sth_evrakTip == 13)
                        {
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISKABUL";
                            frmTerminalKontrolluSevk.girisCikisTipi = "G";
                        }

                        frmTerminalKontrolluSevk frm1 = new frmTerminalKontrolluSevk();
                        frm1.ShowDialog();
                    }
                }
                #endregion

                #region SIPARIS TOPLAMAYA YOLLAMA

                else if (sip_cins == 1 && siparisToplama)//Konsinye Siparisleri 
                {
                    // Consignment orders in picking mode open the picking form. The direction is
                    // "C" for order type 0 and "G" for any other type.
                    frmTerminalSiparisToplama.gelenPlasiyerKodu = sip_satici_kod;
                    frmTerminalSiparisToplama.gelenMusteriKodu = secilenMusteriKodu;
                    frmTerminalSiparisToplama.gelenUnvan = secilenUnvan;
                    frmTerminalSiparisToplama.gelenEvrakSeri = secilenEvrakSeri;
                    frmTerminalSiparisToplama.gelenEvrakSira = secilenEvrakSira;
                    frmTerminalSiparisToplama.islemYapilanDepoNo = islemYapilanDepoNo;
                    frmTerminalSiparisToplama.gelenProjeKodu = sip_projekodu;

                    frmTerminalSiparisToplama.gelen_sip_cins = sip_cins;
                    frmTerminalSiparisToplama.gelen_sip_tip = sip_tip;
                    frmTerminalSiparisToplama.gelenTip = sth_tip;
                    frmTerminalSiparisToplama.gelenCins = sth_cins;
                    frmTerminalSiparisToplama.gelenNormalIade = sth_normalIade;
                    frmTerminalSiparisToplama.gelenEvrakTip = sth_evrakTip;
                    frmTerminalSiparisToplama.gelenDisTicaretTuru = 0;
                    //        0 Normal Sipariş, 1 Konsinye Sipariş, 2 Proforma Sipariş, 3 Dış Ticaret Siparişi, 4 Fason Siparişi, 5 Dahili Sarf Siparişi, 6 Depolar Arası Sipariş ,7 Satın Alma Talebi ,8 Üretim Talebi ,9 İş Emirleri
                    frmTerminalSiparisToplama.normalIade = "NORMAL";
                    frmTerminalSiparisToplama.ParcaliSevkiyatKodu = "";
                    frmTerminalSiparisToplama.evrakTipi = "SIPARISTOPLAMA";
                    frmTerminalSiparisToplama.girisCikisTipi = sip_tip == 0 ? "C" : "G";

                    frmTerminalSiparisToplama frm1 = new frmTerminalSiparisToplama();
                    frm1.ShowDialog();
                }

                // This is a separate if, not part of the chain above, but it tests kinds 0 or 3
                // while the branches above need kind 1, so at most one target form opens per
                // click.
                if ((sip_cins == 0 || sip_cins == 3) && siparisToplama)//NORMAL SATıS SIPARISLERI
                {
                    frmTerminalSiparisToplama.gelenPlasiyerKodu = sip_satici_kod;
                    frmTerminalSiparisToplama.gelenMusteriKodu = secilenMusteriKodu;
                    frmTerminalSiparisToplama.gelenUnvan = secilenUnvan;
                    frmTerminalSiparisToplama.gelenEvrakSeri = secilenEvrakSeri;
                    frmTerminalSiparisToplama.gelenEvrakSira = secilenEvrakSira;
                    frmTerminalSiparisToplama.islemYapilanDepoNo = islemYapilanDepoNo;
                    frmTerminalSiparisToplama.gelenProjeKodu = sip_projekodu;

                    frmTerminalSiparisToplama.gelen_sip_cins = sip_cins;
                    frmTerminalSiparisToplama.gelen_sip_tip = sip_tip;
                    frmTerminalSiparisToplama.gelenTip = sth_tip;
                    frmTerminalSiparisToplama.gelenCins = sth_cins;
                    frmTerminalSiparisToplama.gelenNormalIade = sth_normalIade;
                    frmTerminalSiparisToplama.gelenEvrakTip = sth_evrakTip;
                    frmTerminalSiparisToplama.gelenDisTicaretTuru = 0;
                    //        0 Normal Sipariş, 1 Konsinye Sipariş, 2 Proforma Sipariş, 3 Dış Ticaret Siparişi, 4 Fason Siparişi, 5 Dahili Sarf Siparişi, 6 Depolar Arası Sipariş ,7 Satın Alma Talebi ,8 Üretim Talebi ,9 İş Emirleri
                    frmTerminalSiparisToplama.normalIade = "NORMAL";
                    frmTerminalSiparisToplama.ParcaliSevkiyatKodu = "";
                    frmTerminalSiparisToplama.evrakTipi = "SIPARISTOPLAMA";
                    frmTerminalSiparisToplama.girisCikisTipi = sip_tip == 0 ? "C" : "G";

                    frmTerminalSiparisToplama frm1 = new frmTerminalSiparisToplama();
                    frm1.ShowDialog();
                }

                else if ((sip_cins == 0 || sip_cins == 3) && !siparisToplama)//NORMAL SATıS SIPARISLERI
                {
                    // Export orders (kind 3) need an exim code that the service confirms exists. A
                    // missing or unknown code turns the box red and returns with this form still
                    // open.
                    if (txtEximKodu.Text == "" && sip_cins == 3)
                    {
                        MessageBox.Show("Ihracat Kodunu Giriniz. (EXİM KODU)");
                        txtEximKodu.BackColor = Color.Red;
                        txtEximKodu.Focus();
                        return;
                    }

                    if (!ws.EximKoduVarmi(txtEximKodu.Text) && sip_cins == 3)
                    {
                        MessageBox.Show("Ihracat Kodunu Hatalıdır. (EXİM KODU)");
                        txtEximKodu.BackColor = Color.Red;
                        txtEximKodu.Focus();
                        return;
                    }

                    // Clears the red warning after a valid or not-needed code.
                    txtEximKodu.BackColor = Color.White;

                    frmTerminalKontrolluSevk.siparisToplama = siparisToplama;
                    frmTerminalKontrolluSevk.gelenPlasiyerKodu = sip_satici_kod;
                    frmTerminalKontrolluSevk.gelenAdresNo = sip_adresno;
                    frmTerminalKontrolluSevk.gelenMusteriKodu = secilenMusteriKodu;
                    frmTerminalKontrolluSevk.gelenUnvan = secilenUnvan;
                    frmTerminalKontrolluSevk.gelenEvrakSeri = secilenEvrakSeri;
                    frmTerminalKontrolluSevk.gelenEvrakSira = secilenEvrakSira;
                    frmTerminalKontrolluSevk.islemYapilanDepoNo = islemYapilanDepoNo;
                    frmTerminalKontrolluSevk.gelenProjeKodu = sip_projekodu;

                    frmTerminalKontrolluSevk.gelen_sip_cins = sip_cins;
                    frmTerminalKontrolluSevk.gelen_sip_tip = sip_tip;
                    frmTerminalKontrolluSevk.gelen_sth_tip = sth_tip;
                    frmTerminalKontrolluSevk.gelen_sth_cins = sth_cins;
                    frmTerminalKontrolluSevk.gelenTip = sth_tip;
                    frmTerminalKontrolluSevk.gelenCins = sth_cins;
                    frmTerminalKontrolluSevk.gelenNormalIade = sth_normalIade;
                    frmTerminalKontrolluSevk.gelenEvrakTip = sth_evrakTip;
                    frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                    //        0 Normal Sipariş, 1 Konsinye Sipariş, 2 Proforma Sipariş, 3 Dış Ticaret Siparişi, 4 Fason Siparişi, 5 Dahili Sarf Siparişi, 6 Depolar Arası Sipariş ,7 Satın Alma Talebi ,8 Üretim Talebi ,9 İş Emirleri
                    frmTerminalKontrolluSevk.gelenSipDovizCinsi = sip_doviz_cinsi;

                    frmTerminalKontrolluSevk.normalIade = "NORMAL";
                    frmTerminalKontrolluSevk.ParcaliSevkiyatKodu = "";
                    // The exim code is passed through even when it is empty for kind 0.
                    frmTerminalKontrolluSevk.eximKodu = txtEximKodu.Text;
                    
                    if (sth_evrakTip == 1)
                    {
                        // For shipments, the waybill type chooses the movement kind and
                        // foreign-trade code. "TOPTAN SATIS IRSALIYESI" keeps the static sth_cins
                        // and foreign-trade code 0.
                        if(cmbIrsaliyeTipi.Text=="IHRACAT IRSALIYESI")
                        {
                            frmTerminalKontrolluSevk.gelen_sth_cins = (int)(Terminal_StokHareketleriCins.IHRACAT_IRSALIYESI);
                            frmTerminalKontrolluSevk.gelenCins = (int)(Terminal_StokHareketleriCins.IHRACAT_IRSALIYESI);
                            frmTerminalKontrolluSevk.gelenDisTicaretTuru = (int)(Terminal_StokHareketleri_Dis_Ticaret_Kodu.IHRACAT);
                            MessageBox.Show("Seçmiş Olduğunuz Sipariş İhracat İrsaliyesi olarak sevk edilecektir.");
                        }
                        else if (cmbIrsaliyeTipi.Text == "IHRACAT KAYITLI MAL SATIS IRSALIYESI")
                        {
                            frmTerminalKontrolluSevk.gelen_sth_cins = (int)(Terminal_StokHareketleriCins.SATIS_IRSALIYESI);
                            frmTerminalKontrolluSevk.gelenCins = (int)(Terminal_StokHareketleriCins.SATIS_IRSALIYESI);
                            frmTerminalKontrolluSevk.gelenDisTicaretTuru = (int)(Terminal_StokHareketleri_Dis_Ticaret_Kodu.IHRACAT_KAYITLI_MAL_SATIS);
                            MessageBox.Show("Seçmiş Olduğunuz Sipariş İhracat Kayıtlı Satış İrsaliyesi olarak sevk edilecektir.");
                        }

                        frmTerminalKontrolluSevk.evrakTipi = "SIPARISSEVK";
                        frmTerminalKontrolluSevk.girisCikisTipi = "C";
                    }
                    else if (sth_evrakTip == 13)
                    {
                        frmTerminalKontrolluSevk.evrakTipi = "SIPARISKABUL";
                        // For receipts, kind 0 sends foreign-trade code 0 and kind 3 sends the
                        // export code.
                        if (sip_cins == 0)
                            frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                        else if (sip_cins == 3)
                            frmTerminalKontrolluSevk.gelenDisTicaretTuru = (int)Terminal_StokHareketleri_Dis_Ticaret_Kodu.IHRACAT;

                        frmTerminalKontrolluSevk.girisCikisTipi = "G";
                    }

                    frmTerminalKontrolluSevk frm1 = new frmTerminalKontrolluSevk();
                    frm1.ShowDialog();
                }

                #endregion

                // Reached after every branch that did not return, including kinds that match no
                // branch, such as 2 or 4 to 9. In those cases the form closes without opening
                // anything.
                this.Close();
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
        }

        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {
        }

        private void btnCariAra_Click_1(object sender, EventArgs e)
        {
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            // Turns inputPanel1 on when the title box gets focus and it is off.
            if (!(inputPanel1.Enabled))
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the search button; it does not start the search.
            if (e.KeyCode == Keys.Return)
            {
                btnCariAra.Focus();
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            // Same as the title box: turns inputPanel1 on when the code box gets focus.
            if (!(inputPanel1.Enabled))
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the title box with its text selected, so typing replaces it.
            if (e.KeyCode == Keys.Return)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        private void lvListeMusteri_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        private void btnCariSecDevamEt_Click_1(object sender, EventArgs e)
        {
        }

        private void lvListeAdresler_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works only while the customer box is enabled. It opens the customer tab and, if a code
        /// was typed, searches by title with wildcards added: "abc" becomes "*ABC*", and text that
        /// already has '*', such as "ab*", is only upper-cased to "AB*".
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 2;

                if (txtMusteriKodu.Text != "")
                {
                    if (!txtMusteriKodu.Text.Contains("*"))
                    {
                        txtUnvan.Text = "*" + txtMusteriKodu.Text.ToUpper() + "*";
                    }
                    else
                    {
                        txtUnvan.Text = txtMusteriKodu.Text.ToUpper();
                    }
                    btnCariAra_Click(sender, e);
                }
            }
        }

        private void btnCariAra_Click(object sender, EventArgs e)
        {
            // At least one of code or title is required; with both empty, both boxes turn red and
            // no search runs.
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                txtUnvan.Focus();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            txtCariKodu.BackColor = Color.LightGreen;
            txtUnvan.BackColor = Color.LightGreen;

            DataSet ds = new DataSet();
            // The result is read from the table named "CARI_HESAPLAR_ARAMA". If that table is
            // missing, the list stays empty and the method returns here.
            ds = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);

            DataTable dt = ds.Tables["CARI_HESAPLAR_ARAMA"];
            lvListeMusteri.Items.Clear();
            if (dt == null)
                return;

            DataRow dr;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["cari_kod"].ToString());
                    // The title column joins both title fields with "- ", so "ABC" and "LTD" show
                    // as "ABC- LTD".
                    lvi.SubItems.Add(dr["cari_unvan1"].ToString() + "- " + dr["cari_unvan2"].ToString());
                    lvi.SubItems.Add(dr["cari_vdaire_adi"].ToString());

                    lvListeMusteri.Items.Add(lvi);
                }
            }

            Cursor.Current = Cursors.Default;

            // Turns inputPanel1 off once results are shown.
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Clears both search boxes and puts focus back on the code box for a new search.
        /// </summary>
        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// The first highlighted customer becomes the selection; its addresses are loaded and the
        /// continue button is shown.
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
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Fills the address list for one customer from the table "CARI_HESAP_ADRESLERI_ARAMA". A
        /// missing table leaves the list empty.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.CariHesapAdresleri(CariKodu);

            DataTable dt = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();
            if (dt == null)
                return;

            DataRow dr;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["adr_adres_no"].ToString());
                    // The address parts are joined with single spaces, so empty parts leave
                    // doubled spaces in the text.
                    lvi.SubItems.Add(dr["adr_cadde"].ToString() + " " + dr["adr_mahalle"].ToString()
                        + " " + dr["adr_sokak"].ToString() + " " + dr["adr_Semt"].ToString()
                        + " " + dr["adr_Daire_No"].ToString() + " " + dr["adr_ilce"].ToString()
                        + " " + dr["adr_il"].ToString());

                    lvListeAdresler.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Stores the address number of the first highlighted address and makes sure the continue
        /// button is visible.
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
        /// Writes the chosen customer into the search box, which raises TextChanged and sets
        /// secilenMusteriKodu again. It then returns to the search tab, lists again through
        /// btnAra_Click and clears the customer tab. With no customer chosen, it only focuses the
        /// code box.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    txtMusteriKodu.Text = secilenMusteriKodu;

                    tabControl1.SelectedIndex = 0;
                    btnAra_Click(sender, e);
                    txtCariKodu.Text = "";
                    txtUnvan.Text = "";
                    lvListeMusteri.Items.Clear();
                    lvListeAdresler.Items.Clear();
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                txtCariKodu.Focus();
            }
        }

        private void cmbGun_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbGunSonra_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, the typed text is sent to stokTedarikcisiKim, and then to the
            // warehouse-based variant if the first call returns empty. A non-empty answer replaces
            // the typed text and the selection; an empty one leaves both unchanged.
            if (e.KeyCode == Keys.Return)
            {
                string MusteriKodu = txtMusteriKodu.Text;

                string yeniMusteriKodu = "";

                yeniMusteriKodu = ws.stokTedarikcisiKim(MusteriKodu);
                if (yeniMusteriKodu == "")
                {
                    yeniMusteriKodu = ws.stokTedarikcisiKimDepoBazli(MusteriKodu, islemYapilanDepoNo.ToString());
                }

                if (yeniMusteriKodu != "")
                {
                    txtMusteriKodu.Text = yeniMusteriKodu;
                    secilenMusteriKodu = yeniMusteriKodu;
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtEvrakSiraNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                BekleyenSiparisler();
        }

        /// <summary>
        /// Runs only when frmTerminalGiris.dinamikDepoAktif is set. Warehouse type "SKT" opens the
        /// SKT form with the joined selection split back into arrays, so "A;B" becomes ["A","B"].
        /// Any other type opens frmTerminalSiparisNerede with the joined strings.
        /// </summary>
        private void btnSiparisNerede_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenEvrakSeriListesi = secilenEvrakSeri.Split(';');
					WS.DinamikDepo.frmTerminalFifoSKT.gelenEvrakSiraListesi = secilenEvrakSira.Split(';');
					WS.DinamikDepo.frmTerminalFifoSKT.gelenMusteriKodu = secilenMusteriKodu;
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenDepoNo = islemYapilanDepoNo;
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();
                    WS.DinamikDepo.frmTerminalFifoSKT frm = new WS.DinamikDepo.frmTerminalFifoSKT();
                    // Show is not modal, so this form stays usable while the SKT form is open.
                    frm.Show();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalSiparisNerede.evrakSeri = secilenEvrakSeri;
                    frmTerminalSiparisNerede.evrakSira = secilenEvrakSira;
                    frmTerminalSiparisNerede frm1 = new frmTerminalSiparisNerede(true, false);
                    // The cursor is reset before ShowDialog, which blocks, so the wait cursor does
                    // not stay on during the dialog.
                    Cursor.Current = Cursors.Default;
                    frm1.ShowDialog();
                }
            }
        }

        private void txtOzelKod_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            // Keeps the selection in step with what is typed, so typing after ticking rows
            // replaces the picked customer.
            secilenMusteriKodu= txtMusteriKodu.Text;
        }

        private void cmbIrsaliyeTipi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pictureBoxKapatAnaSayfa_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTerminalBekleyenSiparisler_Closed(object sender, EventArgs e)
        {
            // Blocks listing again on this instance after it closes.
            formAcildimi = false;
        }

        private void cmbSip_tip_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the number before ';' into the static sip_tip, which the detail load and the
            // shipment forms read.
            sip_tip = int.Parse(cmbSip_tip.Text.Split(';')[0]);
        }

        private void cmbSip_cins_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the number before ';' into the static sip_cins; that value selects the branch
            // in btnSecveDevamEt.
            sip_cins = int.Parse(cmbSip_cins.Text.Split(';')[0]);
        }

        private void btnEvragiSec_Click(object sender, EventArgs e)
        {
            // Does nothing and keeps the form open unless detail lines are loaded.
            if (lvListeUstBilgi.Items.Count > 0)
            {
                if (donusTextBoxMusteriKodu != null)
                {
                    donusTextBoxMusteriKodu.Text = secilenMusteriKodu;
                }

                if (donusTextBoxEvrakSeri != null)
                {
                    // A ';'-joined selection of several orders cannot go back as one order: seri
                    // is sent as "" and sira as "0".
                    if (!secilenEvrakSeri.Contains(";"))
                    {
                        donusTextBoxEvrakSeri.Text = secilenEvrakSeri;
                    }
                    else
                        donusTextBoxEvrakSeri.Text = "";
                }

                if (donusTextBoxEvrakSira != null)
                {
                    if (!secilenEvrakSira.Contains(";"))
                    {
                        donusTextBoxEvrakSira.Text = secilenEvrakSira;
                    }
                    else
                        donusTextBoxEvrakSira.Text = "0";
                }

                if (donusIslemYapilanDepoNumarasi != null)
                {
                    // The full warehouse combo text, number included, is copied into the caller's
                    // combo text.
                    donusIslemYapilanDepoNumarasi.Text = cmbDepo.Text;
                }

                if (donusIlkTarih != null)
                {
                    donusIlkTarih.Value = dtPBaslangic.Value;
                }

                if (donusSonTarih != null)
                {
                    donusSonTarih.Value = dtpBitis.Value;
                }

                // Closes only after the caller's controls have been filled.
                this.Close();
            }
        }
    }
}
