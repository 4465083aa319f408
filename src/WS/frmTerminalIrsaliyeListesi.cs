/*
 * Searches a web service for stock-movement documents and shows them in a list, loads the lines of
 * the chosen document, and then opens one of three other forms for that document. Which form it
 * opens depends on the order linked to the document. The search tab collects the warehouse,
 * customer code, date range, return checkbox and three "code;label" combos, and IrsaliyeListesi
 * sends them to the service. Selecting a master row copies its key, its lock flag and its type
 * codes into fields, and EvrakDetayYukle and btnSecveDevamEt read those fields later. A third tab
 * searches customers and their addresses and writes the chosen code back into the search tab
 * before searching again. Several type fields are static, so their values are shared by every
 * instance of the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalIrsaliyeListesi : Form
    {
        /// <summary>
        /// Every service call in the form goes through this one proxy. Its Url is only assigned in
        /// the Load handler, after the connection test passes.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        
        /// <summary>
        /// Sent to the master search and to the warehouse-based supplier lookup. The warehouse
        /// combo sets it first, and EvrakDetayYukle then overwrites it with each detail row's
        /// sth_giris_depo_no. After a document is opened it holds the last row's entry warehouse,
        /// and that is the value handed to the next form.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Both order-based branches in btnSecveDevamEt run only while this is false. Its value is
        /// also copied to the opened form.
        /// </summary>
        bool siparisToplama = false;
        /// <summary>
        /// Load sets this to true as its last step, and Closed sets it back to false. btnAra_Click
        /// returns at once while it is false, so no search runs before the warehouse and the combos
        /// have been set.
        /// </summary>
        public bool formAcildimi = false;
        /// <summary>
        /// Static, so these values are shared by all instances and survive from one opening of the
        /// form to the next. The combo handlers write them first, then the master-row selection,
        /// then every detail row. IrsaliyeGetir and the forms opened by btnSecveDevamEt receive
        /// whatever was written last. sth_disticaret_turu is only set from detail rows.
        /// </summary>
        static int sth_tip = 0, sth_cins = 0, sth_normal_iade = 0, sth_evrakTip = 0, sth_disticaret_turu = 0;
        int sth_adresno = 0;
        /// <summary>
        /// sth_sip_uid is copied from the last detail row and used as the key for
        /// SiparisSatirGetir. btnSecveDevamEt compares it with the all-zero GUID text to choose a
        /// branch. Because it is static, it keeps the value from an earlier document until the next
        /// detail load.
        /// </summary>
        static string sth_exim_kodu = "", sth_sip_uid = "";
        /// <summary>
        /// Each of these is overwritten by every detail row, so for a document with several lines
        /// they end up holding the last row's values.
        /// </summary>
        string sth_plasiyer_kodu = "", sth_proje_kodu = "", sth_belge_no = "";
        int sth_har_doviz_cinsi = 0;
        
        /// <summary>
        /// Filled only when the order lookup returns exactly one row. With any other row count they
        /// keep their earlier values, which can come from a previous instance of the form because
        /// they are static.
        /// </summary>
        static int sip_cins = 0, sip_tip = 0;

       

        /// <summary>
        /// Selection state written by the list handlers. secilenMusteriKodu is also written by the
        /// customer text box, the barcode lookup and the customer tab. evrakKilitlimi holds the
        /// text of the master row's lock subitem, and it starts at "0", which lets a document open.
        /// </summary>
        string secilenSatirID = "0", secilenEvrakSeri = "", secilenEvrakSira = "", secilenMusteriKodu = "",
            secilenAdresNo = "0", secilenUnvan = "", secilenDisTicaretTuru = "", secilenEximKodu = "", secilenProjeKodu="",
            evrakKilitlimi="0";
        /// <summary>
        /// Copied from the single order row in btnSecveDevamEt and passed to the consignment form
        /// or the controlled-dispatch form.
        /// </summary>
        public string sip_satici_kod = "", sip_projekodu = "",sip_evrakno_seri="";
        public int sip_adresno = 0, sip_doviz_cinsi = 0, sip_evrakno_sira = 0;

        /// <summary>
        /// Only builds the controls. The service URL, the warehouse list and the combo selections
        /// are set up in Load.
        /// </summary>
        public frmTerminalIrsaliyeListesi()
        {
            InitializeComponent();
        }

        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs the master search. btnCariSecDevamEt_Click also calls this directly after it writes
        /// the chosen customer code, so the formAcildimi check applies to that path as well.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {

            if (formAcildimi == false)
                return;
            txtMusteriKodu.BackColor = System.Drawing.Color.White;
            // The service call is synchronous, so the wait cursor stays on for the whole request
            // and list fill.
            Cursor.Current = Cursors.WaitCursor;
            IrsaliyeListesi();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Builds the search arguments from the controls. Each combo's text has the form
        /// "code;label" and only the part before ';' is parsed: for example "13;Giriş İrsaliyesi"
        /// gives 13. If a combo's text has no number before ';', int.Parse throws.
        /// </summary>
        private void IrsaliyeListesi()
        {
            DataSet ds = new DataSet();
            // The box labelled "İade?" is sent as 1 when checked and 0 otherwise, as the sixth
            // argument.
            int evrakBlokeEdilmis = 0; if (chk_sth_iade.Checked) evrakBlokeEdilmis = 1;
            ds = ws.IrsaliyeGetirMasterBilgi(islemYapilanDepoNo.ToString(),
                txtMusteriKodu.Text, int.Parse(cmb_sth_tip.Text.Split(';')[0].ToString()),
                int.Parse(cmb_sth_cins.Text.Split(';')[0].ToString()),
                int.Parse(cmb_sth_evraktip.Text.Split(';')[0].ToString()),
                evrakBlokeEdilmis, dtPBaslangic.Value, dtpBitis.Value);
            // Only the first table of the returned set is used.
            DataTable dt = ds.Tables[0];

            // The list is cleared before the null check, so a null table leaves the list empty.
            lvListeMaster.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {  // Tabloda silinmiş satırlar vs. olabileceğinden kontrol ediyoruz önce
                DataRow row = dt.Rows[i];
                if (!(row.RowState == DataRowState.Deleted))
                {
                    // The order of these subitems fixes the indexes that
                    // lvListeMaster_SelectedIndexChanged reads. Index 0 is series, 1 number, 3
                    // customer, 4 title, 5 to 8 the tip, cins, normal_iade and evraktip codes, 9
                    // foreign-trade kind, 10 exim code, 11 project and 12 the lock flag.
                    ListViewItem item = new ListViewItem(row["sth_evrakno_seri"].ToString());
                    item.SubItems.Add(row["sth_evrakno_sira"].ToString());
                    item.SubItems.Add(row["sth_tarih"].ToString());
                    item.SubItems.Add(row["sth_cari_kodu"].ToString());
                    item.SubItems.Add(row["cari_unvan1"].ToString());
                    item.SubItems.Add(row["sth_tip"].ToString());
                    item.SubItems.Add(row["sth_cins"].ToString());
                    item.SubItems.Add(row["sth_normal_iade"].ToString());
                    item.SubItems.Add(row["sth_evraktip"].ToString());
                    item.SubItems.Add(row["sth_disticaret_turu"].ToString());
                    item.SubItems.Add(row["sth_exim_kodu"].ToString());
                    item.SubItems.Add(row["sth_proje_kodu"].ToString());
                    // The list has twelve column headers, so this thirteenth value is kept in the
                    // item without a visible column. The selection handler still reads it as
                    // subitem 12.
                    item.SubItems.Add(row["sth_kilitli"].ToString());
                    // ToUpper makes the test case-insensitive, so "True" and "true" both mark the
                    // row as locked. A boolean column's ToString gives "True".
                    if(row["sth_kilitli"].ToString().ToUpper()=="TRUE")
                    {
                        item.BackColor = Color.Red;
                    }
                    else
                        item.BackColor = Color.White;
                    lvListeMaster.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// The connection is tested before anything else. If it fails, the form shows a message and
        /// closes, and formAcildimi stays false.
        /// </summary>
        private void frmTerminalIrsaliyeListesi_Load(object sender, EventArgs e)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;
                DepolariYukle();
                // Setting SelectedIndex fires each combo's SelectedIndexChanged handler, which
                // resets the static fields. "0;Toptan" gives sth_cins 0, "0;Giriş" gives sth_tip
                // 0, and "1;Çıkış İrsaliyesi" gives sth_evrakTip 1.
                cmb_sth_cins.SelectedIndex = 0;
                cmb_sth_tip.SelectedIndex = 0;
                cmb_sth_evraktip.SelectedIndex = 0;
                // Set last, so a search can only run once the warehouse and all three combos hold
                // values.
                formAcildimi = true;
            }
        }
        /// <summary>
        /// Fills the warehouse combo with the dep_dizi text of each entry in
        /// Terminal_Depolar.depolistesi, in list order. It then selects the user's default
        /// warehouse. Selecting an item fires cmbDepo_SelectedIndexChanged_1, which sets
        /// islemYapilanDepoNo.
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
                // Items read "number;name", so matching from the start with the trailing ';' keeps a
                // default warehouse 1 from matching an item for 11, 12 or 21.
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            // If no item matches the default warehouse, the first item is selected instead.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Takes the warehouse number from the text before ';'. For example "3;..." sets
        /// islemYapilanDepoNo to 3. Convert.ToInt32 throws if that part is not numeric.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            string[] arrText = cmbDepo.Text.Split(';');
            string depoNo = arrText[0];
            islemYapilanDepoNo = Convert.ToInt32(depoNo);
        }

        /// <summary>
        /// The lock check accepts "1" or any case of "true". Because evrakKilitlimi starts as "0",
        /// pressing the button before any row is selected still loads, using empty series and
        /// number.
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            if(evrakKilitlimi=="1" || evrakKilitlimi.ToUpper()=="TRUE")
            {
                MessageBox.Show("Seçilen Evrak Kilitlidir. Açamazsınız.");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira, secilenMusteriKodu);

            // Switches to the detail tab only after the lines have been loaded.
            tabControl1.SelectedIndex = 1;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Loads the lines of one document into the detail list, and along the way refreshes the
        /// document-level fields from every row. For a multi-line document, the values left behind
        /// (type codes, order id, address, warehouse) come from the last row. The third parameter
        /// has the same name as the field and hides it inside this method.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri, string evrakSira,string secilenMusteriKodu)
        {
            DataSet ds = new DataSet();
            string[] arrText = cmbDepo.Text.Split(';');
            string depoNo = "1";
            try
            {
                // If the combo text cannot be parsed, the warehouse falls back to 1 for this
                // method.
                depoNo = arrText[0];
                islemYapilanDepoNo = Convert.ToInt32(depoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            // The type values passed here are the static fields, which are set from the row picked
            // in the master list.
            ds = ws.IrsaliyeGetir(evrakSeri, evrakSira, sth_tip, sth_cins, sth_normal_iade, sth_evrakTip);
            DataTable dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            // girisDepoNo and evrakTarihi start with placeholder values and are replaced by each
            // row in the loop.
            string girisDepoNo = ""; DateTime evrakTarihi = DateTime.Today;
            if (dt == null)
            {
                MessageBox.Show("Evrak Bilgileri Yüklenemedi");
                return;
            }
            if (dt == null)
                return;

            for (int j = 0; j < dt.Rows.Count; j++)
            {  // Tabloda silinmiş satırlar vs. olabileceğinden kontrol ediyoruz önce
                DataRow row = dt.Rows[j];
                if (!(row.RowState == DataRowState.Deleted))
                {
                    // The first subitem is the record number. Its column has width 0, so it is
                    // hidden, and lvListeUstBilgi_SelectedIndexChanged reads it as the row ID.
                    ListViewItem item = new ListViewItem(row["sth_RECno"].ToString());
                    item.SubItems.Add(row["sth_stok_kod"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());
                    girisDepoNo = row["sth_giris_depo_no"].ToString();
                    // This replaces the warehouse chosen in the combo with the document's own
                    // entry warehouse.
                    islemYapilanDepoNo = int.Parse(girisDepoNo);

                    sth_belge_no = row["sth_belge_no"].ToString();
                    sth_adresno = int.Parse(row["sth_adres_no"].ToString());
                    sth_har_doviz_cinsi = int.Parse(row["sth_har_doviz_cinsi"].ToString());
                    sth_plasiyer_kodu = row["sth_plasiyer_kodu"].ToString();
                    sth_proje_kodu = row["sth_proje_kodu"].ToString();
                    // These row values overwrite the codes copied from the master row, and they
                    // are the ones btnSecveDevamEt passes on.
                    sth_cins = int.Parse(row["sth_cins"].ToString());
                    sth_tip = int.Parse(row["sth_tip"].ToString());
                    sth_normal_iade = int.Parse(row["sth_normal_iade"].ToString());
                    sth_evrakTip = int.Parse(row["sth_evrakTip"].ToString());
                    sth_disticaret_turu = int.Parse(row["sth_disticaret_turu"].ToString());
                    sth_exim_kodu = row["sth_exim_kodu"].ToString();
                    sth_sip_uid = row["sth_sip_uid"].ToString();
                    evrakTarihi = DateTime.Parse(row["sth_tarih"].ToString());
                    item.SubItems.Add(row["sth_miktar"].ToString());
                    item.SubItems.Add(row["sth_satirno"].ToString());
                    item.SubItems.Add(row["sth_adres_no"].ToString());
                    item.SubItems.Add(row["sth_evrakno_seri"].ToString());
                    item.SubItems.Add(row["sth_evrakno_sira"].ToString());
                    // The title column takes the title from the selected master row, not from the
                    // detail row.
                    item.SubItems.Add(secilenUnvan);
                    lvListeUstBilgi.Items.Add(item);
                }
            }
            
        }

        /// <summary>
        /// Stores the hidden ID of the first selected line. If nothing is selected, the previous ID
        /// is kept.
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

        /// <summary>
        /// Copies the first selected master row into the selection fields, using the fixed subitem
        /// indexes set by IrsaliyeListesi. Indexes 5 to 8 are parsed as integers into the static
        /// type fields. When the selection is cleared, no row matches and every field keeps its
        /// previous value.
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
                    secilenDisTicaretTuru = lvListeMaster.Items[i].SubItems[9].Text;
                    secilenEximKodu = lvListeMaster.Items[i].SubItems[10].Text;
                    secilenProjeKodu = lvListeMaster.Items[i].SubItems[11].Text;
                    evrakKilitlimi = lvListeMaster.Items[i].SubItems[12].Text;
                    sth_tip = int.Parse(lvListeMaster.Items[i].SubItems[5].Text);
                    sth_cins = int.Parse(lvListeMaster.Items[i].SubItems[6].Text);
                    sth_normal_iade = int.Parse(lvListeMaster.Items[i].SubItems[7].Text);
                    sth_evrakTip = int.Parse(lvListeMaster.Items[i].SubItems[8].Text);
                    break;
                }
            }
        }

        /// <summary>
        /// Needs either the EVRAK_DETAY or the SUPERVISOR permission to be 1. It looks up the order
        /// line by sth_sip_uid and then opens one of three forms. Order cins 1 opens the
        /// consignment form, cins 0 or 3 opens the controlled-dispatch form, and an sth_sip_uid
        /// equal to the all-zero GUID text opens the plain waybill form. Any other cins with a
        /// non-zero id opens nothing. The form is closed in every case.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_DETAY == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                DataSet dss = new DataSet();
                dss = ws.SiparisSatirGetir(sth_sip_uid);
                DataTable dtt = dss.Tables[0];
                // The branch tests below run whenever the table is not null, even if the order row
                // count was not 1. In that case they use whatever sip_ values were already
                // present.
                if (dtt != null)
                {
                    if (dtt.Rows.Count == 1)
                    {
                        DataRow rowss = dtt.Rows[0];
                        if (!(rowss.RowState == DataRowState.Deleted))
                        {
                            sip_cins = int.Parse(rowss["sip_cins"].ToString());
                            sip_tip = int.Parse(rowss["sip_tip"].ToString());
                            sip_satici_kod = rowss["sip_satici_kod"].ToString();
                            sip_adresno = int.Parse(rowss["sip_adresno"].ToString());
                            sip_projekodu = rowss["sip_projekodu"].ToString();
                            sip_doviz_cinsi = int.Parse(rowss["sip_doviz_cinsi"].ToString());
                            sip_evrakno_seri = rowss["sip_evrakno_seri"].ToString();
                            sip_evrakno_sira = int.Parse(rowss["sip_evrakno_sira"].ToString());
                        }
                    }

                    //siparişteki cins!=0 ise KONSİNYE SEVK veya TOPTAN/İHRACAT SATIŞ olabilir
                    //sipariş konsinyeyse hem konsinye sevk ile seçilebilsin hem de sevk irsaliyesi ile seçilebilsin
                    //dolaysıyla bunu ayırt etmek için formlara parametre gönderiyoruz
                    if (sip_cins == 1 && siparisToplama == false && sth_sip_uid != "00000000-0000-0000-0000-000000000000")
                    {
                        MessageBox.Show("Seçmiş olduğunuz evrak bir Konsinye Sipariştir.\nKonsinye Sevk irsaliyesi olarak açılacaktır.");
                        // The consignment form receives its inputs through static fields, so every
                        // one of them must be assigned before the instance is created and shown.
                        frmTerminalKontrolluSevkKonsinye.siparisToplama = siparisToplama;
                        frmTerminalKontrolluSevkKonsinye.KonsinyeEvrakTipi = "TOPTAN SATIS IRSALIYESI";
                        frmTerminalKontrolluSevkKonsinye.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalKontrolluSevkKonsinye.gelenAdresNo = sip_adresno;
                        frmTerminalKontrolluSevkKonsinye.gelenMusteriKodu = secilenMusteriKodu;
                        frmTerminalKontrolluSevkKonsinye.gelenUnvan = secilenUnvan;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakSeri = sip_evrakno_seri;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakSira = sip_evrakno_sira.ToString();//seçilen sipariş
                        frmTerminalKontrolluSevkKonsinye.sth_evrakno_seri = secilenEvrakSeri;
                        frmTerminalKontrolluSevkKonsinye.sth_evrakno_sira = secilenEvrakSira;
                        frmTerminalKontrolluSevkKonsinye.islemYapilanDepoNo = islemYapilanDepoNo;
                        frmTerminalKontrolluSevkKonsinye.gelenProjeKodu = sip_projekodu;
                        frmTerminalKontrolluSevkKonsinye.gelen_sip_cins = sip_cins;//siparişin türü
                        frmTerminalKontrolluSevkKonsinye.gelen_sip_tip = sip_tip;


                        frmTerminalKontrolluSevkKonsinye.gelen_sth_tip = sth_tip;
                        frmTerminalKontrolluSevkKonsinye.gelen_sth_cins = sth_cins;
                        frmTerminalKontrolluSevkKonsinye.gelenTip = sth_tip;
                        frmTerminalKontrolluSevkKonsinye.gelenCins = sth_cins;
                        frmTerminalKontrolluSevkKonsinye.gelenNormalIade = sth_normal_iade;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakTip = sth_evrakTip;
                        // Here the foreign-trade kind is always sent as 0, whatever the document
                        // row held.
                        frmTerminalKontrolluSevkKonsinye.gelenDisTicaretTuru = 0;
                        frmTerminalKontrolluSevkKonsinye.gelenSipDovizCinsi = sip_doviz_cinsi;
                        frmTerminalKontrolluSevkKonsinye.normalIade = "NORMAL";
                        frmTerminalKontrolluSevkKonsinye.ParcaliSevkiyatKodu = "";
                        // Evrak type 1 opens as an order dispatch with direction "C", and 13 opens
                        // as an order receipt with direction "G". Any other value leaves those two
                        // static fields unchanged.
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
                        frmTerminalKontrolluSevkKonsinye frm = new frmTerminalKontrolluSevkKonsinye();
                        frm.ShowDialog();
                    }

                    else if ((sip_cins == 0 || sip_cins == 3) && siparisToplama == false && sth_sip_uid != "00000000-0000-0000-0000-000000000000")
                    {
                        frmTerminalKontrolluSevk.siparisToplama = siparisToplama;
                        frmTerminalKontrolluSevk.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalKontrolluSevk.gelenAdresNo = sip_adresno;
                        frmTerminalKontrolluSevk.gelenMusteriKodu = secilenMusteriKodu;
                        frmTerminalKontrolluSevk.gelenUnvan = secilenUnvan;
                        frmTerminalKontrolluSevk.gelenEvrakSeri = sip_evrakno_seri;
                        frmTerminalKontrolluSevk.gelenEvrakSira = sip_evrakno_sira.ToString();//seçilen sipariş
                        frmTerminalKontrolluSevk.sth_evrakno_seri = secilenEvrakSeri;
                        frmTerminalKontrolluSevk.sth_evrakno_sira = secilenEvrakSira;
                        frmTerminalKontrolluSevk.islemYapilanDepoNo = islemYapilanDepoNo;
                        frmTerminalKontrolluSevk.gelenProjeKodu = sip_projekodu;
                        frmTerminalKontrolluSevk.gelen_sip_cins = sip_cins;//siparişin türü
                        frmTerminalKontrolluSevk.gelen_sip_tip = sip_tip;


                        frmTerminalKontrolluSevk.gelen_sth_tip = sth_tip;
                        frmTerminalKontrolluSevk.gelen_sth_cins = sth_cins;
                        frmTerminalKontrolluSevk.gelenTip = sth_tip;
                        frmTerminalKontrolluSevk.gelenCins = sth_cins;
                        frmTerminalKontrolluSevk.gelenNormalIade = sth_normal_iade;
                        frmTerminalKontrolluSevk.gelenEvrakTip = sth_evrakTip;
                        frmTerminalKontrolluSevk.gelenDisTicaretTuru = sth_disticaret_turu;
                        frmTerminalKontrolluSevk.gelenSipDovizCinsi = sip_doviz_cinsi;
                        frmTerminalKontrolluSevk.normalIade = "NORMAL";
                        frmTerminalKontrolluSevk.ParcaliSevkiyatKodu = "";
                        // Unlike the consignment branch, this branch passes the document's
                        // foreign-trade kind and exim code.
                        frmTerminalKontrolluSevk.eximKodu = sth_exim_kodu;
                        if (sth_evrakTip == 1)
                        {
                            // For outgoing documents, the foreign-trade kind can replace the cins
                            // sent to the next form. IHRACAT sends the IHRACAT_IRSALIYESI cins,
                            // and IHRACAT_KAYITLI_MAL_SATIS sends cins 2. The user is told which
                            // kind the document will open as.
                            if (sth_disticaret_turu == (int)Terminal_StokHareketleri_Dis_Ticaret_Kodu.IHRACAT)
                            {
                                frmTerminalKontrolluSevk.gelen_sth_cins = (int)Terminal_StokHareketleriCins.IHRACAT_IRSALIYESI;
                                frmTerminalKontrolluSevk.gelenCins = (int)Terminal_StokHareketleriCins.IHRACAT_IRSALIYESI;
                                frmTerminalKontrolluSevk.gelenDisTicaretTuru = (int)Terminal_StokHareketleri_Dis_Ticaret_Kodu.IHRACAT;
                                MessageBox.Show("Seçmiş Olduğunuz Sipariş İhracat İrsaliyesi olarak açılacaktır.");
                            }
                            else if(sth_disticaret_turu ==(int)Terminal_StokHareketleri_Dis_Ticaret_Kodu.IHRACAT_KAYITLI_MAL_SATIS)
                            {
                                frmTerminalKontrolluSevk.gelen_sth_cins = 2;
                                frmTerminalKontrolluSevk.gelenCins = 2;
                                frmTerminalKontrolluSevk.gelenDisTicaretTuru = (int)Terminal_StokHareketleri_Dis_Ticaret_Kodu.IHRACAT_KAYITLI_MAL_SATIS;
                                MessageBox.Show("Seçmiş Olduğunuz Sipariş İhracat Kayıtlı Satış İrsaliyesi olarak açılacaktır.");
                            }
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevk.girisCikisTipi = "C";
                        }
                        else if (sth_evrakTip == 13)
                        {
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISKABUL";                                
                            // For incoming documents, the foreign-trade kind follows the order's
                            // cins: 0 sends 0, and 3 sends IHRACAT.
                            if (sip_cins == 0) frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                            else if (sip_cins == 3) frmTerminalKontrolluSevk.gelenDisTicaretTuru = (int)Terminal_StokHareketleri_Dis_Ticaret_Kodu.IHRACAT;
                            frmTerminalKontrolluSevk.girisCikisTipi = "G";
                        }
                        frmTerminalKontrolluSevk frm = new frmTerminalKontrolluSevk();
                        frm.ShowDialog();
                    }
                    else if (sth_sip_uid == "00000000-0000-0000-0000-000000000000")
                    {
                        frmTerminalIrsaliye.gelenTip = sth_tip;
                        frmTerminalIrsaliye.gelenCins = sth_cins;
                        frmTerminalIrsaliye.gelenNormalIade = sth_normal_iade;
                        frmTerminalIrsaliye.gelenEvrakTip = sth_evrakTip;
                        frmTerminalIrsaliye.gelenDisTicaretTuru = sth_disticaret_turu;
                        // sth_tip 0 opens as a purchase waybill with direction "G". Any other tip
                        // opens as a sales waybill with direction "C".
                        frmTerminalIrsaliye.evrakTipi = sth_tip == 0 ? "ALISIRSALIYESI" : "SATISIRSALIYESI";
                        frmTerminalIrsaliye.normalIade = "NORMAL";
                        frmTerminalIrsaliye.girisCikisTipi = sth_tip == 0 ? "G" : "C";

                        frmTerminalIrsaliye.sth_evrakno_seri = secilenEvrakSeri;
                        frmTerminalIrsaliye.sth_evrakno_sira = secilenEvrakSira;                           
                        frmTerminalIrsaliye frm = new frmTerminalIrsaliye();
                        frm.ShowDialog();
                    }
                }
            }
            else
            {
                MessageBox.Show("EVRAK_DETAY Yetkiniz Yok");
            }
            // ShowDialog is modal, so this Close runs only after the opened form has been
            // dismissed, or straight away when no branch matched or permission was missing.
            this.Close();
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
        }

        /// <summary>
        /// Pressing Enter in the title box only moves focus to the search button. The user still
        /// has to press it to search.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnCariAra.Focus();
            }
        }

        /// <summary>
        /// Enables inputPanel1 when the code box gets focus. The customer search and the
        /// list-selection handlers disable it again.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Pressing Enter moves focus to the title box with its text selected, so the next typing
        /// replaces it.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// Works only while the customer code box on the search tab is enabled. It switches to the
        /// customer tab and, if the box is not empty, copies its text upper-cased into the title
        /// box and searches. Text without '*' is wrapped, so "abc" becomes "*ABC*"; text such as
        /// "AB*" is copied as "AB*". With an empty box it only switches tabs.
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 2;
                if (txtMusteriKodu.Text != "")
                {
                    if (!txtMusteriKodu.Text.Contains('*'))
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

        /// <summary>
        /// Refuses to search when both boxes are empty: it turns both red and focuses the title
        /// box. Otherwise it turns them green and fills the customer list from the
        /// CARI_HESAPLAR_ARAMA table, one row per customer.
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

                Cursor.Current = Cursors.WaitCursor;

                txtCariKodu.BackColor = Color.LightGreen;
                txtUnvan.BackColor = Color.LightGreen;

                DataSet dst = new DataSet();
                dst = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);

                DataTable dt = dst.Tables["CARI_HESAPLAR_ARAMA"];

                lvListeMusteri.Items.Clear();
                if (dt == null)
                    return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {  // Tabloda silinmiş satırlar vs. olabileceğinden kontrol ediyoruz önce
                    DataRow row = dt.Rows[i];
                    if (!(row.RowState == DataRowState.Deleted))
                    {
                        ListViewItem item = new ListViewItem(row["cari_kod"].ToString());
                        // The two title parts are joined with "- ", so empty parts still leave the
                        // separator.
                        item.SubItems.Add(row["cari_unvan1"].ToString()+"- "+row["cari_unvan2"].ToString());
                        item.SubItems.Add(row["cari_vdaire_adi"].ToString());                        
                        lvListeMusteri.Items.Add(item);
                    }
                }
                Cursor.Current = Cursors.Default;
                if (this.inputPanel1.Enabled)
                {
                    this.inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Clears both search boxes and puts the cursor back in the code box. The result lists are
        /// left as they are.
        /// </summary>
        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// Takes the first selected customer and reloads its addresses. It also shows the continue
        /// button, which is hidden until then.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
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
        /// Fills the address list from the CARI_HESAP_ADRESLERI_ARAMA table. Each address line
        /// joins seven parts with single spaces, so empty parts leave extra spaces.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.CariHesapAdresleri(CariKodu);
            DataTable dt = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {  // Tabloda silinmiş satırlar vs. olabileceğinden kontrol ediyoruz önce
                DataRow row = dt.Rows[i];
                if (!(row.RowState == DataRowState.Deleted))
                {
                    ListViewItem item = new ListViewItem(row["adr_adres_no"].ToString());
                    item.SubItems.Add(row["adr_cadde"].ToString() + " " + row["adr_mahalle"].ToString() + " " + row["adr_sokak"].ToString() + " " + row["adr_Semt"].ToString() + " " + row["adr_Daire_No"].ToString() + " " + row["adr_ilce"].ToString() + " " + row["adr_il"].ToString());
                    lvListeAdresler.Items.Add(item);
                }
            }

        }

        /// <summary>
        /// Stores the first selected address number and makes sure the continue button is visible.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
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
        /// Puts the chosen customer code into the search box, which through TextChanged also keeps
        /// secilenMusteriKodu in step. It then returns to the search tab, runs the master search
        /// and clears the customer tab. Nothing happens while the search box is disabled. With no
        /// customer chosen, focus moves to the code box instead.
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

        /// <summary>
        /// On Enter, treats the box text as a barcode and asks the service for a code. If the first
        /// lookup returns "", it tries the warehouse-based lookup with the current warehouse. A
        /// non-empty answer from either replaces the box text. If both return "", the typed text
        /// stays as it is.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string barkod = txtMusteriKodu.Text;

                string stokKodu = "";
                stokKodu = ws.stokTedarikcisiKim(barkod);
                if (stokKodu == "")
                {
                    stokKodu = ws.stokTedarikcisiKimDepoBazli(barkod, islemYapilanDepoNo.ToString());
                }
                if (stokKodu != "")
                {
                    txtMusteriKodu.Text = stokKodu;
                    secilenMusteriKodu = stokKodu;
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtEvrakSiraNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) IrsaliyeListesi();
        }

        /// <summary>
        /// Keeps secilenMusteriKodu equal to whatever is typed, so a manually entered code is the
        /// one used by later steps.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            secilenMusteriKodu = txtMusteriKodu.Text;
        }

        private void cmbIrsaliyeTipi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pictureBoxKapatAnaSayfa_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the gate flag is reset here. The static type and order fields keep their values for
        /// the next instance of the form.
        /// </summary>
        private void frmTerminalIrsaliyeListesi_Closed(object sender, EventArgs e)
        {

            formAcildimi = false;
        }

        private void cmbSip_tip_SelectedIndexChanged(object sender, EventArgs e)
        {

            // These handlers keep the static type fields in step with the combos until a master
            // row is selected.
            sth_tip = int.Parse(cmb_sth_tip.Text.Split(';')[0]);
        }

        /// <summary>
        /// Example: "12;İthalat-İhracat" sets sth_cins to 12.
        /// </summary>
        private void cmbSip_cins_SelectedIndexChanged(object sender, EventArgs e)
        {

            sth_cins = int.Parse(cmb_sth_cins.Text.Split(';')[0]);
        }

        /// <summary>
        /// Example: "13;Giriş İrsaliyesi" sets sth_evrakTip to 13. That value takes the
        /// order-receipt path in btnSecveDevamEt if no master or detail row replaces it first.
        /// </summary>
        private void cmb_sth_evraktip_SelectedIndexChanged(object sender, EventArgs e)
        {
            sth_evrakTip = int.Parse(cmb_sth_evraktip.Text.Split(';')[0]);
        }
    }
}
