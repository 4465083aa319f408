/*
 * Runs a label-printing document screen that talks to a web service for every lookup and save. On
 * load it takes the next document number from the service, fills the warehouse, label type and
 * printer lists, and shows the rows already saved under that number. The user finds a stock by
 * barcode, by stock code or on the search tab. They then enter party, lot or serial as the stock's
 * tracking mode requires, plus quantity and label count, and Ekle checks everything before sending
 * one row to EtiketKaydet. The secilen* fields carry picks from the list and search tabs to the
 * buttons that consume them. stokBulundumu, sto_detay_takip and islemYapilanDepoNo tie the lookup
 * to the later save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VallaRo;

namespace WS
{
    public partial class frmEtiketBasim : Form
    {

        /// <summary>
        /// Shared proxy for every service call on this form; frmEtiketBasim_Load assigns its Url
        /// before the first call, so no method here may call it before Load has run.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
      
        /// <summary>
        /// Tracking mode from the loaded stock row: 0 disables party, lot and serial; 1 enables
        /// party; 2 enables party and lot; 3 enables serial. Ekle and the Enter-key handlers branch
        /// on it.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Warehouse number parsed from the text before ';' in the selected depot item; used for
        /// barcode lookup, the printer list, the party/lot list and the saved row.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Value of the URETICIKODU parameter, reread on each stock load; Ekle compares it with
        /// sto_uretici_kodu to decide between BuyukEtiket and DagiticiEtiket.
        /// </summary>
        public string ureticiKontrolVarmi = "";
        public string sto_uretici_kodu = "";
       
       
      
        /// <summary>
        /// Unit multiplier set from txtCevrim when a stock loads, and reset to 1 by
        /// EvrakBaslangicDegerleri.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Ekle's first guard; set true only when the lookup returns a row that is not deleted, and
        /// set false when a lookup finds nothing.
        /// </summary>
        public bool stokBulundumu = false;

        /// <summary>
        /// True after Load or a new document, false after moving to another number with the arrow
        /// buttons.
        /// </summary>
        public bool yeniEvrakmi = true;

        /// <summary>
        /// ID of the row picked in the saved list; a value above 0 reveals the delete controls, and
        /// the delete handler resets it to 0.
        /// </summary>
        int secilenSatirID = 0;
        /// <summary>
        /// These values are copied by column index from the selected saved row, and
        /// btnEtiketSecDevamEt_Click writes them back into the entry fields.
        /// </summary>
        string secilenListeStokKodu = "";
        string secilenListePartiKodu = "";
        string secilenListeLotNo = "";
        string secilenListeSeriNumarasi = "";
        string secilenAciklama1 = "";
        string secilenAciklama2 = "";
        string secilenAciklama3 = "";
        string secilenBirimKodu = "";
        string secilenMiktar = "";
        string secilenEtiketMiktar = "";
        string secilenUlkeAdi = "";

        /// <summary>
        /// Stock picked on the search tab; btnDevam_Click uses it and then clears it.
        /// </summary>
        string secilenStokKodu = "";
        /// <summary>
        /// Tracking mode of the searched stock, kept as text ("0" to "3") from the search list's
        /// third column.
        /// </summary>
        string secilenDetayTakip = "0";                   
        /// <summary>
        /// Party and lot picked in lvPartiLot; btnDevam_Click copies them into the entry tab and
        /// then clears them.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";

        public frmEtiketBasim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With an empty document number every tab change is sent back to the first tab. Without a
        /// chosen warehouse, focus goes to cmbDepo but the tab stays. Otherwise the entry tab
        /// focuses the barcode box and the search tab focuses the code search box.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
            }
            else
            {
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
                    if (tabControl1.SelectedIndex == 3)
                    {
                        txtStokKoduArama.Focus();
                    }
                }
            }
            
        }

        /// <summary>
        /// Also serves as the "Y" new-document button, so it must leave the form in a fresh state
        /// on every call.
        /// </summary>
        private void frmEtiketBasim_Load(object sender, EventArgs e)
        {


            yeniEvrakmi = true;
            ws.Url = frmServerGiris.webServiceUrl;
            // The next number is the last saved one plus one, e.g. a last number of 41 gives 42.
            // It is set before the depot list loads because EvrakDetayYukle reads it.
            int sonEvrakNo = ws.SonEtiketEvrakNo() + 1;
            txtEvrakSira.Text = sonEvrakNo.ToString();
            dtEvrakTarihi.Value = DateTime.Today;

                        
            // Selecting the default depot inside DepolariYukle raises
            // cmbDepo_SelectedIndexChanged. That handler already sets islemYapilanDepoNo, reloads
            // the list and loads printers before the calls below.
            DepolariYukle();
            EtiketTipleri();
            Yazicilar();
            EvrakDetayYukle();      
            // Runs after EvrakDetayYukle, so even if the new number already had rows and the
            // header was locked, a fresh form leaves depot and date editable.
            EvrakUstBilgiKilitAc();
            txtBarkod.Focus();
        }

        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
        }

        /// <summary>
        /// Shows a document's warehouse and date and disables both, so every further row of the
        /// document keeps them. The first item in list order whose text contains depoNo followed by
        /// ';' is selected.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    // If this changes the index, the depot handler runs and reloads the list once
                    // more. On that pass the index already matches, so no further event fires and
                    // the recursion stops.
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the saved-row list for the number in txtEvrakSira and locks the header when
        /// rows exist. It runs after every navigation, depot change, save and delete.
        /// </summary>
        private void EvrakDetayYukle()
        {

            DataSet ds = new DataSet();
            string[] depoN = cmbDepo.Text.Split(';');
            // An empty or non-numeric depot text makes int.Parse throw, and the catch falls back
            // to warehouse 1. For example "" splits to one empty part and yields 1.
            string no = "1"; try { no = depoN[0]; islemYapilanDepoNo = int.Parse(no); }
            catch { islemYapilanDepoNo = 1; }
                                  
            ds = ws.EtiketEvragiGetir(txtEvrakSira.Text); 
           
            DataTable dtSayimDetaylar = ds.Tables[0];

            lvListeUstBilgi.Items.Clear();
            string depo = "";
            DateTime tarih = DateTime.Today;


            if (dtSayimDetaylar != null)
            {
                for (int i = 0; i < dtSayimDetaylar.Rows.Count; i++)
                {

                    DataRow dr = dtSayimDetaylar.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // The subitem order must match the fourteen lvListeUstBilgi columns and
                        // the indexes read in lvListeUstBilgi_SelectedIndexChanged (0 ID, 1 code,
                        // 3 quantity, 4 label count, 5 party, 6 lot, 7 serial, 8 to 10
                        // descriptions, 11 unit, 12 country). The ID column has width 0, so it
                        // stays hidden.
                        ListViewItem lvi = new ListViewItem(dr["ID"].ToString());
                        lvi.SubItems.Add(dr["STOKKODU"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());

                        // depo and tarih are overwritten by each row, so the last row that is not
                        // deleted decides the header that gets locked.
                        depo = dr["DEPONO"].ToString();
                        // TARIH goes through its string form and is parsed with the current
                        // culture.
                        tarih = DateTime.Parse(dr["TARIH"].ToString());
                        lvi.SubItems.Add(dr["MIKTAR"].ToString());
                        lvi.SubItems.Add(dr["ETIKETMIKTARI"].ToString());
                        lvi.SubItems.Add(dr["PARTIKODU"].ToString());
                        lvi.SubItems.Add(dr["LOTNO"].ToString());
                        lvi.SubItems.Add(dr["SERINUMARASI"].ToString());
                        lvi.SubItems.Add(dr["ACIKLAMA1"].ToString());
                        lvi.SubItems.Add(dr["ACIKLAMA2"].ToString());
                        lvi.SubItems.Add(dr["ACIKLAMA3"].ToString());
                        lvi.SubItems.Add(dr["BIRIMKODU"].ToString());
                        lvi.SubItems.Add(dr["ULKEADI"].ToString());
                        lvi.SubItems.Add(dr["AKTIF"].ToString());
                        

                        lvListeUstBilgi.Items.Add(lvi);
                    }
                    else { }
                }
                // Locks only when at least one row supplied a non-empty DEPONO; an unused number
                // leaves the header as it was.
                if (depo != "") EvrakUstBilgiKilitle(depo, tarih);
            }
        }
        
              
        /// <summary>
        /// Fills the depot combo from the static Depolar.depolistesi strings and selects the first
        /// item containing "0;". That selection raises the depot handler.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // Contains rather than a prefix test, so the first item in list order holding "0;"
                // anywhere is chosen.
                if (cmbDepo.Items[i].ToString().Contains("0;"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Same fill as DepolariYukle, but builds "no;name" items from the service's DEPOLAR table
        /// instead of the static list.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable depoListesi = ds.Tables["DEPOLAR"];

            cmbDepo.Items.Clear();
            if (depoListesi != null)
            {
                for (int i = 0; i < depoListesi.Rows.Count; i++)
                {
                    DataRow dr = depoListesi.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                    }
                }
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains("0;"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Builds the label type list. Built-in names are added only when their parameter reads
        /// "E", in this fixed order, and are followed by the service's template files. The first
        /// entry is preselected.
        /// </summary>
        private  void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.EtiketSablonlari();
            DataTable dtEtiket = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();
            if (ws.parametreDegerOku("BuyukEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("BuyukEtiket");
            }
            if (ws.parametreDegerOku("DagiticiEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("DagiticiEtiket");
            }
            if (ws.parametreDegerOku("KucukEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("KucukEtiket");
            }
            if (ws.parametreDegerOku("UrunEtiketiPartiLotlu", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("UrunEtiketiPartiLotlu");
            }
            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("RafEtiketi");
            }
            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("RafEtiketiDik");
            }
            if (ws.parametreDegerOku("Etiket4lu", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("Etiket4lu");
            }
            if (ws.parametreDegerOku("Etiket5li", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("Etiket5li");
            }

            if (dtEtiket != null)
            {
                for (int i = 0; i < dtEtiket.Rows.Count; i++)
                {
                    DataRow dr = dtEtiket.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // Removes ".repx" from the file name, e.g. "Sevk.repx" becomes "Sevk". The
                        // displayed text is what Ekle later sends as the template name.
                        cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));

                    }
                }
            }
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the "ETIKET" printers for the current warehouse and preselects the first one. An
        /// empty result leaves no printer selected, and Ekle then refuses to save.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dtYazicilar = ds.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dtYazicilar != null)
            {
                for (int i = 0; i < dtYazicilar.Rows.Count; i++)
                {
                    DataRow dr = dtYazicilar.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                    }
                }
            }

            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;

        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Steps back one document number and loads its rows. Going below zero resets to 1, e.g. 0
        /// gives -1, which becomes 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {

            if (txtEvrakSira.Text == "") return;
            int evrakNo = 0;
            evrakNo = int.Parse(txtEvrakSira.Text);
            evrakNo--;
            if (evrakNo < 0) evrakNo = 1;
            txtEvrakSira.Text = evrakNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Starting a new document means rerunning Load: next number, today's date, reloaded lists
        /// and an unlocked header.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            frmEtiketBasim_Load(sender, e);
        }

        /// <summary>
        /// Steps forward with no upper bound; a number past the last saved one simply shows an
        /// empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;

            int evrakNo = 0;
            evrakNo = int.Parse(txtEvrakSira.Text);
            evrakNo++;
            txtEvrakSira.Text = evrakNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;

        }

        private void cmbSayimNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EvrakDetayYukle();
        }

        /// <summary>
        /// Leaving the number box empty pulls focus back into it; any other text reloads the list
        /// for that number.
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
        /// Enter with text looks the stock up by barcode; Enter on an empty box keeps focus there.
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
        /// Also called by btnEtiketSecDevamEt_Click and btnDevam_Click with a synthetic Return to
        /// load a stock from its code.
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
        /// Loads one stock by barcode ("BARKOD") or by code (any other non-empty type) and fills
        /// the entry fields. It derives the unit conversion and switches the party, lot and serial
        /// boxes to match the stock's tracking mode. Only the first returned row is used.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Tipi != "")
            {
                stokBulundumu = false;
                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    // The barcode lookup is warehouse-specific and reads table BARKOD_TANIMLARI;
                    // the code lookup reads STOKLAR. Both paths read the same columns below,
                    // including bar_birimpntr, so both tables must carry them.
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu,islemYapilanDepoNo);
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


                if (dt.Rows.Count > 0)
                {
                    DataRow dr1 = dt.Rows[0];

                    if (Tipi == "BARKOD")
                    {
                        // The box is coloured green as soon as a row comes back, before the
                        // RowState check.
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }
                  
                    if (dr1.RowState != DataRowState.Deleted)
                    {

                        stokBulundumu = true;
                        txtStokKodu.Text = dr1["sto_kod"].ToString();
                        txtStokAdi.Text = dr1["sto_isim"].ToString();
                        
                        // Unit names go in as units 1 to 4, and index 0 is selected, so the
                        // default unit is unit 1, the same name put in txtBirim.
                        cmbDigerBirimler.Items.Clear();
                        cmbDigerBirimler.Items.Add(dr1["sto_birim1_ad"].ToString());
                        cmbDigerBirimler.Items.Add(dr1["sto_birim2_ad"].ToString());
                        cmbDigerBirimler.Items.Add(dr1["sto_birim3_ad"].ToString());
                        cmbDigerBirimler.Items.Add(dr1["sto_birim4_ad"].ToString());

                        sto_uretici_kodu = dr1["sto_uretici_kodu"].ToString();
                        ureticiKontrolVarmi = ws.parametreDegerOku("URETICIKODU", "-1");

                        txtBirim.Text = dr1["sto_birim1_ad"].ToString();
                        cmbDigerBirimler.SelectedIndex = 0;

                        // bar_birimpntr picks the unit the barcode stands for. Unit 1 uses
                        // katsayi1 alone; units 2 to 4 use katsayi1 times that unit's factor, e.g.
                        // 1 × 12 = 12 for unit 2. Any other value, empty included, falls back to
                        // unit 1.
                        if (dr1["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = dr1["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr1["sto_birim1_katsayi"].ToString()).ToString(); 
                        }
                        else if (dr1["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = dr1["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr1["sto_birim1_katsayi"].ToString()) * float.Parse(dr1["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (dr1["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = dr1["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr1["sto_birim1_katsayi"].ToString()) * float.Parse(dr1["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (dr1["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = dr1["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr1["sto_birim1_katsayi"].ToString()) * float.Parse(dr1["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = dr1["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr1["sto_birim1_katsayi"].ToString()).ToString(); 
                        }

                        // cevrim is parsed back from the text written above, so it carries the
                        // same float value.
                        cevrim = float.Parse(txtCevrim.Text);

                        // Parsed before the mode branches; a non-numeric value throws here.
                        sto_detay_takip = int.Parse(dr1["sto_detay_takip"].ToString());

                      

                        // Mode 0: no party, lot or serial, so all three are cleared and disabled
                        // and the cursor jumps to quantity.
                        if (dr1["sto_detay_takip"].ToString() == "0")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = false;

                          
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                          
                        }
                        else if (dr1["sto_detay_takip"].ToString() == "1")
                        {
                            // Mode 1: only party is entered. A barcode carrying a party code fills
                            // it and goes straight to quantity. A barcode without one sets no
                            // focus, and a code lookup focuses the party box.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = false;
                            if (Tipi == "BARKOD")
                            { 
                                if (dr1["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr1["bar_partikodu"].ToString();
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
                        else if (dr1["sto_detay_takip"].ToString() == "2")
                        {
                            // Mode 2: party and lot. A barcode carrying a party code also supplies
                            // bar_lotno and skips to quantity.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtSeri.Enabled = false;
                            if (Tipi == "BARKOD") 
                            {
                                if (dr1["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr1["bar_partikodu"].ToString();
                                    txtLotNo.Text = dr1["bar_lotno"].ToString();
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
                        else if (dr1["sto_detay_takip"].ToString() == "3")
                        {
                            // Mode 3: serial only. A barcode carrying a serial fills it and sets
                            // quantity to 1; otherwise the serial box takes focus.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = true;
                            if (Tipi == "BARKOD") 
                            { 
                                if (dr1["bar_serino_veya_bagkodu"].ToString() != "")
                                {
                                    txtSeri.Text = dr1["bar_serino_veya_bagkodu"].ToString();
                                    txtMiktar.Text = "1";
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                                else
                                {
                                    txtSeri.SelectAll();
                                    txtSeri.Focus();
                                }
                            }
                            else
                            {
                                txtSeri.SelectAll();
                                txtSeri.Focus();
                            }

                        }
                        else
                        {
                            // Any other tracking value only shows this message; stokBulundumu is
                            // already true and sto_detay_takip keeps the new value.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // No row found: EvrakBaslangicDegerleri also empties the text just looked up,
                    // so the red box is left blank for the next scan.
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
        /// Clears the entry fields after a save, a failed lookup or a search pick. Lot resets to
        /// "0", which passes Ekle's non-empty lot check. stokBulundumu is not reset, so the cleared
        /// stock code is what stops a second Ekle.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            cmbDigerBirimler.Items.Clear();
            txtAciklama1.Text = "";
            txtAciklama2.Text = "";
            txtBirim.Text = "";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtSeri.Text = "";
            txtEtiketMiktari.Text = "0";
            txtMiktar.Text = "0"; 
        }
        
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Enter on an empty quantity sets it to 0, proposes 1 label and moves on. Otherwise the
        /// row is saved only when the label count is neither "0" nor empty, e.g. quantity 5 with 0
        /// labels sends focus to the label count.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtMiktar.Text == "")
                {
                    txtMiktar.Text = "0";
                    txtEtiketMiktari.Text = "1";
                    txtEtiketMiktari.SelectAll();
                    txtEtiketMiktari.Focus();

                }
                else
                {
                    if (txtEtiketMiktari.Text != "0" && txtEtiketMiktari.Text != "")
                    {
                        Ekle();
                    }
                    else
                    {
                        txtEtiketMiktari.SelectAll();
                        txtEtiketMiktari.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Validates the entry and saves one label row. The guards run in order, the first failure
        /// only colours or focuses a control and returns, and no message appears except for the
        /// producer and party/lot card rules.
        /// </summary>
        private void Ekle()
        {

            if (!stokBulundumu)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
            }
            else if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
            }
            else if (cmbDepo.SelectedIndex <0)
            {
                cmbDepo.Focus();
            }
            else if (cmbYazicilar.Text == "")
            {
                // The printer combo sits on the first tab, so the tab is switched before focusing
                // it.
                tabControl1.SelectedIndex = 0;
                cmbYazicilar.Focus();
            }
            else if (cmbEtiketTipi.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                cmbEtiketTipi.Focus();
            }
            else if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (txtEtiketMiktari.Text == "")
            {
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus();
            }
            else
            {
                // The allowed quantity is 0 to 99,999,999 inclusive, e.g. -1 or 100000000 turns
                // the box red.
                if (double.Parse(txtMiktar.Text) < 0)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (double.Parse(txtMiktar.Text) > 99999999.0)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                {
                    txtMiktar.BackColor = Color.LightGreen;
                    // Mode 1 needs only a party code.
                    if (sto_detay_takip == 1)
                    {
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.Focus();
                            return;
                        }
                        else
                        {
                            txtPartiKodu.BackColor = Color.LightGreen;
                        }
                      
                    }
                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                    {
                        // Mode 2 needs party and lot; only an empty lot blocks, so "0" is
                        // accepted.
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.Focus();
                            return;
                        }
                        if (txtLotNo.Text == "")
                        {
                            txtLotNo.BackColor = Color.Red;
                            txtLotNo.Focus();
                            return;
                        }
                                                
                        // Only an ETIKETPARTILOT value of exactly "EVET" skips the card check. An
                        // empty value or anything else, e.g. "HAYIR", requires a matching
                        // party/lot card for stock, party and lot.
                        if (ws.parametreDegerOku("ETIKETPARTILOT", "-1") == "")
                        {
                            if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                            { 
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                                return;
                            }
                        }
                        else if (ws.parametreDegerOku("ETIKETPARTILOT", "-1") != "EVET")
                        {
                            if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                            { 
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                                return;
                            }
                        }
                   

                        // For the two large label types, a stock without a producer code is
                        // switched to DagiticiEtiket. A stock whose producer code equals the
                        // URETICIKODU parameter is switched from DagiticiEtiket to BuyukEtiket.
                        // The checks below read Items[SelectedIndex], not Text.
                        if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                        {
                            if (sto_uretici_kodu != "")
                            {
                                if (sto_uretici_kodu == ureticiKontrolVarmi)
                                {
                                    if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                                    {
                                        cmbEtiketTipi.Text = "BuyukEtiket";
                                    }
                                }
                            }
                            else
                            {
                                cmbEtiketTipi.Text = "DagiticiEtiket";
                            }                            
                        }

                        // Still a distributor label for the producer's own stock: the user is told
                        // to use BuyukEtiket and must press again.
                        if (ureticiKontrolVarmi != "")
                        { 
                            if (sto_uretici_kodu == ureticiKontrolVarmi && cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                            {
                                MessageBox.Show("Seçmiş olduğunuz stok " + ureticiKontrolVarmi + " Etiketidir.\nBuyuk Etiket seçerek basmalısınız.");
                                cmbEtiketTipi.Text = "BuyukEtiket";
                                cmbEtiketTipi.Focus(); 
                                return;
                            }
                        }

                        // For distributor labels, PARTILOTKARTIOKKOLONU names a column of the
                        // party/lot card that must read "OK". An empty parameter skips the check.
                        if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                        {
                            string kolonAdi = ws.parametreDegerOku("PARTILOTKARTIOKKOLONU", "-1");


                            if (kolonAdi != "")
                            {
                          
                                if (ws.PartliLotKartiOku(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), kolonAdi) != "OK")
                                {
                                    if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                                    {
                                        MessageBox.Show("Parti Lot Kartında kod 1 alanında OK yazmamaktadır.\nYöneticinize başvurunuz.Bu Etiket Basılamaz.");
                                        return;
                                    }
                                }
                            } 
                        }

                        txtPartiKodu.BackColor = Color.LightGreen;
                        txtLotNo.BackColor = Color.LightGreen;
                    }
                    else if (sto_detay_takip == 3)
                    {
                        // Mode 3 needs a serial number.
                        if (txtSeri.Text == "")
                        {
                            txtSeri.BackColor = Color.Red;
                            txtSeri.Focus();
                            return;
                        }
                        
                        txtSeri.BackColor = Color.LightGreen;
                    }

                    if (cmbYazicilar.Text == "") return;
                    
                    // The template name is the displayed label type, either a built-in name such
                    // as "RafEtiketi" or a file name with ".repx" removed.
                    string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                    string dosyaAdi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                    string stokKodu = "";
                    string partiKodu = "";
                    string seriNumarasi = "";
                    string barkodu = "";
                    int LotNo = 0;
                    int girisCikis = 0;
                    double miktar = 0;
                    stokKodu = txtStokKodu.Text;
                    partiKodu = txtPartiKodu.Text;
                    seriNumarasi = txtSeri.Text;
                                      
                    // The service call comes first in the condition, so it runs on every save. Its
                    // result only blocks the save in mode 3 with a non-empty serial.
                    if (!ws.seriNumarasiStogamiAit(seriNumarasi, stokKodu) && sto_detay_takip == 3 && seriNumarasi != "")
                    {
                        txtSeri.BackColor = Color.Red;
                        txtSeri.SelectAll();
                        txtSeri.Focus();
                        return;
                    }

                  

                    txtSeri.BackColor = Color.LightYellow;

                    barkodu = txtBarkod.Text;
                    // Dots are turned into commas before parsing, e.g. "2.5" becomes "2,5", which
                    // a comma-decimal culture reads as 2.5.
                    miktar = double.Parse(txtMiktar.Text.Replace(".",","));
                    int etiketMiktari = int.Parse(txtEtiketMiktari.Text);
                    // Modes 0 and 3 clear the lot box, so the lot stays 0 in those modes.
                    if (txtLotNo.Text != "")
                    {
                        LotNo = int.Parse(txtLotNo.Text);
                    }
                    // The document number is sent in the girisCikis argument.
                    girisCikis = int.Parse(txtEvrakSira.Text);

                    string aciklamalarHesabi = "";
                    // Builds a packing text from inner pack, unit, outer pack and unit combo, e.g.
                    // "6", "ADET", "4", "KOLI" gives "6 ADET X 4 KOLI". Commas then become dots,
                    // so "1,5" turns into "1.5".
                    aciklamalarHesabi = txtAciklama1.Text + " " + txtBirim.Text + " X " + txtAciklama2.Text + " " + cmbDigerBirimler.Text;
                    aciklamalarHesabi = aciklamalarHesabi.Replace(",", ".");

                    DateTime skt = dtpSKT.Value;

                    // The document date is passed for all three date arguments, with the current
                    // login name, warehouse and entered values. The returned flag reports success.
                    bool hata = ws.EtiketKaydet("1", frmServerGiris.kullaniciAdi, girisCikis, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value,
                        islemYapilanDepoNo, stokKodu, partiKodu, LotNo, seriNumarasi, miktar, etiketMiktari, cmbDigerBirimler.Text, barkodu, txtAciklama1.Text,
                        txtAciklama2.Text, txtBirim.Text, 1, dosyaAdi, yazici, "", aciklamalarHesabi, skt);

                   

                    if (!hata)
                    {
                        MessageBox.Show("Mikro Sayım Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                                        
                    // Runs whether or not the save succeeded. It clears the entry, reloads the
                    // list and locks depot and date, so later rows of this document share them.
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
        /// Fires on user selection and whenever code sets SelectedIndex. A depot text without a
        /// numeric part before ';' makes int.Parse throw. It reloads the list and the warehouse's
        /// printers.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {


            string[] depoN = cmbDepo.Text.Split(';');
            string no = depoN[0]; islemYapilanDepoNo = int.Parse(no);
            EvrakDetayYukle();
            Yazicilar();
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Enter moves on from party: mode 1 to quantity, mode 2 to lot; in other modes nothing
        /// moves.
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
        /// Enter on lot goes to quantity only in mode 2.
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

        /// <summary>
        /// Enter on serial goes to quantity only in mode 3.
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
        /// Copies the first selected row's subitems by column index. Clearing the selection also
        /// raises this event, and the fields then keep the last row's values.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = int.Parse(lvListeUstBilgi.Items[i].SubItems[0].Text);
                    secilenListeStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenEtiketMiktar = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    secilenListePartiKodu = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    secilenListeLotNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenListeSeriNumarasi = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    secilenAciklama1 = lvListeUstBilgi.Items[i].SubItems[8].Text;
                    secilenAciklama2 = lvListeUstBilgi.Items[i].SubItems[9].Text;
                    secilenAciklama3 = lvListeUstBilgi.Items[i].SubItems[10].Text;
                    secilenBirimKodu = lvListeUstBilgi.Items[i].SubItems[11].Text;
                    secilenUlkeAdi = lvListeUstBilgi.Items[i].SubItems[12].Text;

                    break;
                }
            }

            // The delete controls appear only for a positive ID; nothing here hides them again.
            if (secilenSatirID > 0)
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
           
        }

        /// <summary>
        /// Reloads the picked row's stock through a synthetic Enter, which clears and re-enables
        /// the party, lot and serial boxes for its mode. That is why the row's values are written
        /// only afterwards.
        /// </summary>
        private void btnEtiketSecDevamEt_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenListeStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
            txtPartiKodu.Text = secilenListePartiKodu;
            txtLotNo.Text = secilenListeLotNo;
            txtSeri.Text = secilenListeSeriNumarasi;
            txtAciklama1.Text = secilenAciklama1;
            txtAciklama2.Text = secilenAciklama2;
            // Rebuilds the unit text by removing every "X" and then each description, e.g. "6 ADET
            // X 4" with descriptions "6" and "4" leaves " ADET  ". Spaces and any other matches
            // inside the unit name are affected too.
            txtBirim.Text = secilenAciklama3.Replace("X", "");
            try
            { 
                if (txtAciklama1.Text!="")txtBirim.Text = txtBirim.Text.Replace(txtAciklama1.Text, "");
            }
            catch
            {
            }
            try 
            { 
                if (txtAciklama2.Text != "") txtBirim.Text = txtBirim.Text.Replace(txtAciklama2.Text, "");
            }
            catch 
            { 
            }
            

            cmbDigerBirimler.Text = secilenBirimKodu;
            // Switching to the entry tab runs the tab handler, which focuses the barcode box.
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Asks for confirmation with No as the default button, then deletes the row by ID through
        /// sqlCalistir with the login name and password. The selection is reset and the list
        /// reloaded whichever answer is given.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                bool deger = ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, "DELETE FROM MBTETIKETLER WHERE ID=" + secilenSatirID);

                if (!deger)
                {
                    MessageBox.Show("Etiket Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            secilenSatirID = 0;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }

        /// <summary>
        /// Clears only the two search boxes; results and picks stay.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter walks from code to name to the search button.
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

        /// <summary>
        /// At least one of code or name must be filled; otherwise both boxes turn red. Results come
        /// from table STOKARAMA, and the third column holds the tracking mode that the selection
        /// handler reads.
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
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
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
        }

        /// <summary>
        /// A stock tracked by party (modes 1 and 2) loads its party/lot list and waits for a pick.
        /// Modes 0 and 3 show the continue button at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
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
                    { btnDevam.Visible = true; }


                    break;
                }
            }
        }

        /// <summary>
        /// Lists the stock's party/lot cards for the current warehouse. The expiry date is
        /// formatted dd-MM-yyyy, and a DBNull value formats as empty.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["pl_partikodu"].ToString());
                        lvi.SubItems.Add(dr["pl_lotno"].ToString());
                        lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                        lvPartiLot.Items.Add(lvi);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the first selected party/lot row. The continue button appears when either value is
        /// non-empty, and a cleared selection keeps the previous values.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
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
        /// Loads the searched stock into the entry tab. The synthetic Enter clears party and lot
        /// for modes 1 and 2, so they are filled after it. Mode 1 gets lot "0" and mode 3 gets no
        /// extra step. All three picks are cleared afterwards, even without a stock.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
                tabControl1.SelectedIndex = 1;
                // The tab switch has already moved focus to the barcode box, so focus is set again
                // here.
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if(secilenDetayTakip == "1")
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
        /// The type test runs on every key. For BuyukEtiket and DagiticiEtiket, Enter continues to
        /// the packing description fields; for other types, Enter saves directly.
        /// </summary>
        private void txtEtiketMiktari_KeyDown(object sender, KeyEventArgs e)
        {
            if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtAciklama1.SelectAll();
                    txtAciklama1.Focus();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    Ekle();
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
        /// Selecting everything on focus lets a new scan replace the previous barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter walks through the packing fields: first description, second description, unit
        /// text, unit combo, then the Add button.
        /// </summary>
        private void txtAciklama1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAciklama2.SelectAll();
                txtAciklama2.Focus();
            }
        }

        private void txtAciklama2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtBirim.SelectAll();
                txtBirim.Focus(); 
            }
        }

        /// <summary>
        /// Wired to txtBirim in the designer; Enter moves on to the unit combo.
        /// </summary>
        private void txtAciklama3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                cmbDigerBirimler.Focus();
            }
        }

        /// <summary>
        /// Enter on the unit combo only focuses the Add button; it does not save.
        /// </summary>
        private void cmbBirim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEkle.Focus();
            }
        }

        private void cmbYazicilar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        
           

        
       
    }
}
