/*
 * Lets a terminal user find maintenance-acceptance documents by date range, consumer code and
 * warehouse, open one document's lines, and start the maintenance request form for a chosen line
 * or for a new document. Load checks the web service connection, points the proxy at the login
 * form's URL, fills the warehouse combo and only then sets formAcildimi, which the search button
 * requires. Selecting a master row stores its series, order number, consumer, title and lock flag
 * in fields that the detail button reads. Selecting a detail row stores the values that are passed
 * to frmTerminalBakimTalep through its static fields. The third tab searches consumers and their
 * addresses, then writes the chosen consumer back into the search box and reruns the master
 * search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace WS
{
    public partial class frmTerminalBakimListesi : Form
    {
        /// <summary>
        /// Every query in this form goes through this proxy once Load has assigned its Url.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Set to true only at the end of a successful Load and set back to false on Closed.
        /// btnAra_Click returns at once while it is false.
        /// </summary>
        public bool formAcildimi = false;
        /// <summary>
        /// Warehouse number sent with each query. The combo sets it, and EvrakDetayYukle overwrites
        /// it with each detail row's bkmkb_depono, so after a detail load it holds the last row's
        /// warehouse.
        /// </summary>
        public int islemYapilanDepoNo = 0;

        /// <summary>
        /// Guid of the chosen detail row. "0" or an empty string makes btnSecveDevamEt_Click ask
        /// for a row instead of opening the request form.
        /// </summary>
        string secilenSatirID = "0";
        public string cihazSeriNo = "";
        public string secilenAnaStokKodu = "";

        /// <summary>
        /// Filled from the selected master row; the detail load, the request form and the lock
        /// check all read these four fields.
        /// </summary>
        string secilenEvrakSeri = "";
        string secilenEvrakSira = "";
        string secilenUnvan = "";
        /// <summary>
        /// Holds the text of the Kilitlimi column. "1" or "TRUE" in any letter case blocks opening
        /// the document.
        /// </summary>
        string evrakKilitlimi = "0";

        /// <summary>
        /// Written by typing in txtMusteriKodu, by the supplier lookup and by consumer selection
        /// (tuk_cari_kodu). btnCariSecDevamEt_Click acts only when it is not empty.
        /// </summary>
        string secilenMusteriKodu = "";
        /// <summary>
        /// Both the master list and the consumer list write this field. Whichever selection
        /// happened last is the consumer used by the detail query and the request form.
        /// </summary>
        string secilenTuketiciKodu = "";
        string secilenAdresNo = "0";

        public frmTerminalBakimListesi()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Any detail lines on screen belonged to the previous results, so they are cleared and the
        /// continue button is hidden before the new search.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            if (!formAcildimi) return;
            txtMusteriKodu.BackColor = Color.White;

            lvListeUstBilgi.Items.Clear();
            btnSecveDevamEt.Visible = false;

            Cursor.Current = Cursors.WaitCursor;
            BakimListesi();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Asks the web service for master documents between the two picker dates for the typed
        /// consumer and the current warehouse, passing 0 as the last argument. Rows marked Deleted
        /// are skipped. The subitem order Seri, Sira, Tarih, Cari, Ünvan, Kilitlimi must match the
        /// indexes 0, 1, 3, 4 and 5 read in lvListeMaster_SelectedIndexChanged.
        /// </summary>
        private void BakimListesi()
        {
            DataSet dsMaster = new DataSet();
            DataTable dt = new DataTable();
                               
            dsMaster = ws.BakimKabulHareketleriMasterBilgi(dtPBaslangic.Value, dtpBitis.Value, txtMusteriKodu.Text, islemYapilanDepoNo.ToString(), 0);

            dt = dsMaster.Tables[0];
            // The list is emptied before the null check, so a missing table leaves an empty list
            // rather than old rows.
            lvListeMaster.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem liMaster = new ListViewItem(dr["bkmkb_evrakno_seri"].ToString());

                    liMaster.SubItems.Add(dr["bkmkb_evrakno_sira"].ToString());
                    liMaster.SubItems.Add(dr["bkmkb_tarihi"].ToString());
                    liMaster.SubItems.Add(dr["tuk_kodu"].ToString());
                    liMaster.SubItems.Add(dr["tuk_ismi"].ToString());
                    liMaster.SubItems.Add(dr["bkmkb_kilitli"].ToString());
                    // A bkmkb_kilitli value of "True" becomes "TRUE" after ToUpper, so that row is
                    // painted red. Any other value, such as "False", gives white.
                    if (dr["bkmkb_kilitli"].ToString().ToUpper() == "TRUE")
                    {
                        liMaster.BackColor = Color.Red;
                    }
                    else
                    {
                        liMaster.BackColor = Color.White;
                    }
                    lvListeMaster.Items.Add(liMaster);
                }
                else
                {
                }
                               

            }


        }
        /// <summary>
        /// If the connection test fails the form shows a message and closes, and formAcildimi stays
        /// false.
        /// </summary>
        private void frmTerminalBakimListesi_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;
                // Must run after the Url is set and before formAcildimi becomes true. Setting
                // SelectedIndex inside it raises cmbDepo_SelectedIndexChanged, which sets
                // islemYapilanDepoNo.
                DepolariYukle();
                formAcildimi = true;
            }
        }

        /// <summary>
        /// Each combo item is a dep_dizi string whose text before the first ';' is the warehouse
        /// number.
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
                // Selects the first item whose text contains the user's default warehouse number
                // followed by ';'. For example, a default of 3 looks for "3;".
                if (cmbDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            // Warehouse choice is locked unless the user has BAKIM_TALEP_TUMDEPOLAR. A SUPERVISOR
            // value of 1 unlocks it in every case.
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_TUMDEPOLAR == 0)
                cmbDepo.Enabled = false;
            else
                cmbDepo.Enabled = true;

            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                cmbDepo.Enabled = true;


            // If no item matched the default warehouse, the first item is selected.
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;

        }



        /// <summary>
        /// Takes the text before the first ';', so "5;Merkez" gives 5. Int32.Parse throws if that
        /// part is not a number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] ayir = cmbDepo.Text.Split(';');
            string depoNo = ayir[0];
            islemYapilanDepoNo = Int32.Parse(depoNo);
        }

        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            // With no master row selected, the flag is still "0". The detail load then runs with
            // empty series and order number.
            if (evrakKilitlimi == "1" || evrakKilitlimi.ToUpper() == "TRUE")
            {
                MessageBox.Show("Seçilen Evrak Kilitlidir. Açamazsınız.");
                return;
            }


            Cursor.Current = Cursors.WaitCursor;
            // The detail is loaded before the tab switch, so the detail tab opens already filled.
            EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira,secilenTuketiciKodu);
            tabControl1.SelectedIndex = 1;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The third parameter hides the field of the same name. Callers pass the consumer code
        /// here, not the account code.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri,string evrakSira,string secilenMusteriKodu)
        {
            DataSet dsDetay = new DataSet();
            DataTable dtDetay = new System.Data.DataTable();



            // Reads the warehouse from the combo again. If the text is not a number, it uses
            // warehouse 1.
            string[] ayir = cmbDepo.Text.Split(';');
            string depoNo = "1";
            try
            {
                depoNo = ayir[0];
                islemYapilanDepoNo = Int32.Parse(depoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            dsDetay = ws.BakimKabulHareketleriListesiEvragi(evrakSeri,evrakSira, secilenMusteriKodu, islemYapilanDepoNo.ToString());

            dtDetay = dsDetay.Tables[0];

            lvListeUstBilgi.Items.Clear();

            string satirDepoNo = "";
            DateTime satirTarihi = DateTime.Today;

            // A missing table shows a message and leaves the detail list empty.
            if (dtDetay == null) 
            {
                MessageBox.Show("Evrak Bilgileri Yüklenemedi");
            }

            if (dtDetay == null) return;
            for (int i = 0; i < dtDetay.Rows.Count; i++)
            {
                DataRow dt = dtDetay.Rows[i];
                if (dt.RowState != System.Data.DataRowState.Deleted)
                {
                    // The Guid goes into column 0 and the line number into column 4. Both columns
                    // have zero width, so they are hidden but still readable by index.
                    ListViewItem liDetay = new ListViewItem(dt["bkmkb_Guid"].ToString());
                    liDetay.SubItems.Add(dt["bkmkb_fis_stok_kodu"].ToString());
                    liDetay.SubItems.Add(dt["sto_isim"].ToString());
                    satirDepoNo = dt["bkmkb_depono"].ToString();
                    // Each row's warehouse replaces the combo value, so later queries use the
                    // document's own warehouse. Int32.Parse throws on a non-numeric bkmkb_depono.
                    islemYapilanDepoNo = Int32.Parse(satirDepoNo);
                    satirTarihi = DateTime.Parse(dt["bkmkb_tarihi"].ToString());
                    liDetay.SubItems.Add(dt["bkmkb_miktari"].ToString());
                    liDetay.SubItems.Add(dt["bkmkb_satirno"].ToString());
                    liDetay.SubItems.Add(dt["bkmkb_adres_no"].ToString());
                    liDetay.SubItems.Add(dt["bkmkb_evrakno_seri"].ToString());
                    liDetay.SubItems.Add(dt["bkmkb_evrakno_sira"].ToString());
                    // Every line shows the title taken from the selected master row, not a value
                    // from the detail row.
                    liDetay.SubItems.Add(secilenUnvan);
                    liDetay.SubItems.Add(dt["bkmkb_cihaz_serino"].ToString());

                    lvListeUstBilgi.Items.Add(liDetay);
                }
                else
                {
                
                }
            }
        }
        /// <summary>
        /// Takes the first selected item. It reads index 0 (Guid), index 1 (stock code) and index 9
        /// (device serial), in the order EvrakDetayYukle adds them.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenAnaStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    cihazSeriNo = lvListeUstBilgi.Items[i].SubItems[9].Text;
                    btnSecveDevamEt.Visible = true;
                    break;
                }
            }


        }

        /// <summary>
        /// Picking another document clears the detail list and hides the continue button. The
        /// detail tab stays empty until btnEvrakMasterSec_Click loads the new document.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected)
                {
                    secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                    secilenTuketiciKodu = lvListeMaster.Items[i].SubItems[3].Text;
                    secilenUnvan = lvListeMaster.Items[i].SubItems[4].Text;
                    evrakKilitlimi = lvListeMaster.Items[i].SubItems[5].Text;


                    lvListeUstBilgi.Items.Clear();
                    btnSecveDevamEt.Visible = false;

                    break;
                }
            }
        }

        /// <summary>
        /// A line must be chosen, and the user needs BAKIM_TALEP or SUPERVISOR.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenSatirID == "" || secilenSatirID == "0") 
            {
                MessageBox.Show("Satır Seçiniz");
                return;
            }
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {

                DataSet ds = new DataSet();
                // The document is re-queried only to confirm it still has at least one row before
                // the request form opens. secilenTuketiciKodu here is the consumer of the chosen
                // document, the same code the detail list was loaded with.
                ds = ws.BakimKabulHareketleriListesiEvragi(secilenEvrakSeri, secilenEvrakSira, secilenTuketiciKodu, islemYapilanDepoNo.ToString());

                DataTable dt = ds.Tables[0];

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];

                        if (dr.RowState != DataRowState.Deleted)
                        {
                            // The request form reads these static fields, so they must be assigned
                            // before it is constructed. yeniEvrakmi set to false marks an existing
                            // document.
                            frmTerminalBakimTalep.gelenEvrakSeri = secilenEvrakSeri;
                            frmTerminalBakimTalep.gelenEvrakSira = secilenEvrakSira;
                            frmTerminalBakimTalep.gelenTuketiciKodu = secilenTuketiciKodu;
                            frmTerminalBakimTalep.gelenAnaStokKodu = secilenAnaStokKodu;
                            frmTerminalBakimTalep.gelenCihazSeriNo = cihazSeriNo;

                            frmTerminalBakimTalep.yeniEvrakmi = false;

                            frmTerminalBakimTalep frm = new frmTerminalBakimTalep();

                            frm.ShowDialog();

                            // This form closes once the modal request form returns.
                            this.Close();
                        }
                    }
                }

                // Reached whenever the user has permission, so this form also closes when the
                // query returns no usable first row.
                this.Close();
            }
            else
            {
                MessageBox.Show("BAKIM_TALEP Yetkiniz Yok");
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
        /// Enter only moves focus to the search button; it does not start the search.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        /// <summary>
        /// Turns on inputPanel1 when the code box gets focus. The search and the consumer and
        /// address list handlers turn it off again.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }

        }

        /// <summary>
        /// Moves to the title box with its text selected, so typing replaces the previous search
        /// text.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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
        /// Does nothing while the consumer box is disabled. An empty box only switches to the Cari
        /// tab.
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled == true)
            {
                tabControl1.SelectedIndex = 2;

                if (txtMusteriKodu.Text != "")
                {
                    if (!txtMusteriKodu.Text.Contains("*"))
                    {
                        // Wraps the typed text in asterisks unless it already has one. For
                        // example, "abc" becomes "*ABC*", while "ab*" becomes "AB*".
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
        /// At least one of code or title is required. If both are empty, both boxes turn red and no
        /// query is sent.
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

            Cursor.Current = Cursors.WaitCursor;

            txtCariKodu.BackColor = Color.LightGreen;
            txtUnvan.BackColor = Color.LightGreen;


            DataSet ds = new DataSet();
            DataTable dt = new DataTable();


            ds = ws.TuketiciAramasiYap(txtCariKodu.Text, txtUnvan.Text);

            // The table is looked up by name. If it is absent, the method returns with the list
            // already cleared.
            dt = ds.Tables["SON_KULLANICILAR_ARAMA"];

            lvListeMusteri.Items.Clear();

            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Column 0 is tuk_kodu and column 2 is tuk_cari_kodu.
                    // lvListeMusteri_SelectedIndexChanged reads these two by index.
                    ListViewItem li = new ListViewItem(dr["tuk_kodu"].ToString());
                    li.SubItems.Add(dr["tuk_ismi"].ToString());
                    li.SubItems.Add(dr["tuk_cari_kodu"].ToString());

                    lvListeMusteri.Items.Add(li);

                }
            }
            Cursor.Current = Cursors.Default;

            if (inputPanel1.Enabled == true)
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
        /// Stores the consumer code and the account code from the first selected row. It then loads
        /// that account's addresses by account code, not by consumer code.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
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

        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            

            ds = ws.CariHesapAdresleri(CariKodu);

            dt = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];


            lvListeAdresler.Items.Clear();

            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem li = new ListViewItem(dr["adr_adres_no"].ToString());
                    // Seven address parts are joined with single spaces. An empty part leaves two
                    // spaces in a row.
                    li.SubItems.Add(dr["adr_cadde"].ToString() + " " + dr["adr_mahalle"].ToString() + " " + dr["adr_sokak"].ToString() + " " + dr["adr_Semt"].ToString() + " " + dr["adr_Daire_No"].ToString() + " " + dr["adr_ilce"].ToString() + " " + dr["adr_il"].ToString());

                    lvListeAdresler.Items.Add(li);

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
                if (lvListeAdresler.Items[i].Selected)
                {
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }


            // The continue button appears when either a customer code or an address number is
            // held.
            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true;
            }

        }

        /// <summary>
        /// Acts only when a customer code is held and the consumer box is enabled. The chosen
        /// address number is not used here.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {

                if (txtMusteriKodu.Enabled == true)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The consumer code, not the account code, goes into the search box. Its
                    // TextChanged handler then overwrites secilenMusteriKodu with that consumer
                    // code before the master search runs.
                    txtMusteriKodu.Text = secilenTuketiciKodu;
                    tabControl1.SelectedIndex = 0;
                    btnAra_Click(sender, e);

                    // The Cari tab is reset only after the search, so the next consumer search
                    // starts empty.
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
        /// Enter asks the service for the supplier of the typed code, trying the warehouse-specific
        /// lookup if the general one returns an empty string. A found supplier replaces the text
        /// but does not start a search.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string cusKod = txtMusteriKodu.Text;
                string stokTedarikcisi = "";

                stokTedarikcisi = ws.stokTedarikcisiKim(cusKod);
                if (stokTedarikcisi == "")
                {
                    stokTedarikcisi = ws.stokTedarikcisiKimDepoBazli(cusKod, islemYapilanDepoNo.ToString());
                }

                if (stokTedarikcisi != "")
                {
                    txtMusteriKodu.Text = stokTedarikcisi;
                    secilenMusteriKodu = stokTedarikcisi;
                }

            }

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void txtEvrakSiraNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                BakimListesi();
        }

        /// <summary>
        /// Keeps the field in step with the box, so any edit replaces a code chosen on the Cari
        /// tab.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            secilenMusteriKodu = txtMusteriKodu.Text;
        }

        private void pictureBoxKapatAnaSayfa_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void frmTerminalBakimListesi_Closed(object sender, EventArgs e)
        {
            formAcildimi = false;
        }

        /// <summary>
        /// Needs BAKIM_TALEP_YENI or SUPERVISOR. It passes the currently selected series and order
        /// number, which are empty if no master row was chosen, and blanks the consumer and serial.
        /// Unlike btnSecveDevamEt_Click, this form stays open after the dialog returns.
        /// </summary>
        private void btnYeniBakimTalebi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_YENI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalBakimTalep.gelenEvrakSeri = secilenEvrakSeri;
                frmTerminalBakimTalep.gelenEvrakSira = secilenEvrakSira;
                frmTerminalBakimTalep.gelenTuketiciKodu = "";
                frmTerminalBakimTalep.gelenCihazSeriNo = "";

                frmTerminalBakimTalep.yeniEvrakmi = true;
                frmTerminalBakimTalep frm = new frmTerminalBakimTalep();

                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("BAKIM_TALEP yetkiniz bulunmamaktadır.");
            }

            
        }
    }
}
