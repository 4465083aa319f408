/*
 * Records stock lines taken out of addresses in the selected warehouse under a document made of a
 * series and a sequence number, and saves each line through the web service as type "URETIMESEVK"
 * with direction "C". Load tests the connection, sets the series and the next number, and fills
 * the warehouse list. A barcode or stock code then goes to StokBilgileriniYukle, which fills the
 * entry fields and sets the shared state that Ekle reads: sto_detay_takip, stokBulundumu,
 * uniqueEtiketMi and the label fields. Ekle checks every field, the address and the quantity at
 * the source, saves the line, then resets the entry fields and reloads the line list through
 * EvrakDetayYukle. The public static fields (evrakTipi, girisCikisTipi, normalIade and the gelen
 * values) are read during the form's work, and the Closed handler resets two of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace WS
{
    public partial class frmTerminalYerDegistirmeUretim : Form
    {
        /// <summary>
        /// Single web service proxy used for every read and write; its Url is assigned in Load
        /// before the first call, so no call may run before Load does.
        /// </summary>
        private WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Tracking mode of the current stock, read from sto_detay_takip: 0 uses neither parti nor
        /// lot, 1 parti only, 2 parti and lot, 3 a list of scanned entries from
        /// frmTerminalSeriTopluGirisi. Set by the lookup and reset to 0 by EvrakBaslangicDegerleri;
        /// Ekle picks its checks and its save path from it.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Warehouse number taken from the part before ';' of the selected cmbDepo entry; used by
        /// the lookups, address checks, quantity checks, saving and the row delete.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Unit factor from the last lookup, parsed back from txtCevrim; reset to 1 for composite
        /// labels and by EvrakBaslangicDegerleri.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Ekle refuses to save until a lookup sets this true; EvrakBaslangicDegerleri does not
        /// reset it.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set true on load and false once the user steps to another document number with the arrow
        /// buttons.
        /// </summary>
        public bool yeniEvrakmi = true;

        /// <summary>
        /// Copied from the static gelenTip and gelenCins in Load and passed on to
        /// EvrakUstBilgiKilitle.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Filled with a new GUID on first load, and sent with every line saved while this form
        /// instance is open, so all those lines carry the same value.
        /// </summary>
        string MiroliaTakipNoAna = "";

        /// <summary>
        /// Unique-label state, filled from the lookup row when UNIQUEETIKET is "1" and cleared
        /// otherwise and by EvrakBaslangicDegerleri; kutuMiktari becomes the default quantity.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";

        /// <summary>
        /// ID (column 0) and SIRANO (column 6) of the row chosen in the line list; the delete uses
        /// the SIRANO value.
        /// </summary>
        int secilenSatirID = 0, secilenSatirNo = 0;
        /// <summary>
        /// Stock code and tracking mode picked on the search tab; btnDevam uses them and clears the
        /// code afterwards.
        /// </summary>
        string secilenStokKodu = "", secilenDetayTakip = "0";
        /// <summary>
        /// Parti and lot picked from lvPartiLot; btnDevam copies them into the entry fields for
        /// modes 1 and 2.
        /// </summary>
        public string secilenPartiKodu = "", secilenLotNo = "";
        
        public frmTerminalYerDegistirmeUretim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guards tab changes: with no sequence number the control is forced back to tab 0, and
        /// with no warehouse the combo takes focus instead. Otherwise tab 1 focuses the barcode,
        /// tab 2 reloads the lines from the server each time it is shown, and tab 3 focuses the
        /// search field.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                tabControl1.SelectedIndex = 0;
            else if (cmbDepo.SelectedIndex < 0)
                cmbDepo.Focus();
            else
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    EvrakDetayYukle();
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
            }
        }

        #region FORM İŞLEMLERİ
        /// <summary>
        /// On a failed connection test the form closes; otherwise it sets up the document header.
        /// Url is set before SonEvrakNoAdresYerlesim is called, and DepolariYukle selects a
        /// warehouse, which fires cmbDepo_SelectedIndexChanged and so sets islemYapilanDepoNo
        /// before any scan.
        /// </summary>
        private void frmTerminalYerDegistirmeUretim_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                // The field starts as "", so each new form instance gets its own GUID here.
                if (MiroliaTakipNoAna == "")
                {
                    MiroliaTakipNoAna = System.Guid.NewGuid().ToString();
                }

                // Either permission flag equal to 1 enables label printing; the click handler
                // repeats the same test.
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    btnEtiketBasimEvragi.Enabled = true;
                else
                    btnEtiketBasimEvragi.Enabled = false;

                yeniEvrakmi = true;
                // The address field starts empty and enabled whichever way dinamikDepoAktif is
                // set; Ekle only demands an address when dinamikDepoAktif is true and the mode is
                // not 3.
                if (!frmTerminalGiris.dinamikDepoAktif)
                {
                    txtAdresKodu.Text = ""; txtAdresKodu.Enabled = true;
                }
                else
                {
                    txtAdresKodu.Text = ""; txtAdresKodu.Enabled = true;
                }
                ws.Url = frmTerminalGiris.WebServisUrl;
                tip = gelenTip;
                cins = gelenCins;
                txtEvrakSeri.Text = "URTSEVK";
                // Next number is the last number the service reports for the series plus one, e.g.
                // 57 gives 58, so a freshly loaded form starts on an empty document.
                int enSonEvrakNo = ws.SonEvrakNoAdresYerlesim(txtEvrakSeri.Text) + 1;
                txtEvrakSira.Text = enSonEvrakNo.ToString();
                // Date defaults to today and stays editable until the header is locked by a line
                // load or a save.
                dtEvrakTarihi.Value = System.DateTime.Today;
                DepolariYukle();
                EvrakUstBilgiKilitAc();
                txtEvrakSeri.Focus();
            }

        }      

        /// <summary>
        /// Unlocks the header fields; called on load and when a new document number is taken.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true; dtEvrakTarihi.Enabled = true; txtEvrakSeri.Enabled = true; txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Selects the first cmbDepo entry whose text contains the number followed by ';', sets the
        /// date, then disables warehouse, date, series and sequence so they cannot change while the
        /// document has lines. The tipi and cinsi arguments are not read here.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false; dtEvrakTarihi.Enabled = false; txtEvrakSeri.Enabled = false; txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// Fetches the lines of the current series and sequence from table 0 of the service result
        /// and shows them in lvListeUstBilgi. Each row also locks the header to that row's
        /// warehouse and date, so the last row wins; with no rows the header is left as it was.
        /// Column order ID, STOKKODU, sto_isim, MIKTAR, PARTIKODU, LOTNO, SIRANO matters because
        /// the row selection reads ID at index 0 and SIRANO at index 6.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();
            ds = ws.AdresYerDegistirmeGetirUretim(txtEvrakSeri.Text, txtEvrakSira.Text);
            DataTable dt = ds.Tables[0]; //0.tabloyu lvListeUstBilgi ye ata
            lvListeUstBilgi.Items.Clear();
            string tempDepoNo = "";
            DateTime tempTarih = DateTime.Today;
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvitm = new ListViewItem(dr["ID"].ToString());
                        lvitm.SubItems.Add(dr["STOKKODU"].ToString());
                        lvitm.SubItems.Add(dr["sto_isim"].ToString());
                        tempDepoNo = dr["DEPONO"].ToString();
                        // TARIH goes through its text form and DateTime.Parse, so the parse
                        // follows the device's current culture.
                        tempTarih = DateTime.Parse(dr["TARIH"].ToString());
                        EvrakUstBilgiKilitle(tempDepoNo, tempTarih, tip, cins);
                        lvitm.SubItems.Add(dr["MIKTAR"].ToString());
                        lvitm.SubItems.Add(dr["PARTIKODU"].ToString());
                        lvitm.SubItems.Add(dr["LOTNO"].ToString());
                        lvitm.SubItems.Add(dr["SIRANO"].ToString());
                        lvListeUstBilgi.Items.Add(lvitm);
                    }
                }
            }
        }
        /// <summary>
        /// Fills the warehouse combo from the cached Terminal_Depolar.depolistesi entries; their
        /// text must start with the number and a ';', since cmbDepo_SelectedIndexChanged splits on
        /// that character. Picks the user's default warehouse and otherwise the first entry.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);              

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
        /// Builds the same "dep_no;dep_adi" entries from the DEPOLAR table of the service and
        /// applies the same default choice as DepolariYukle.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                    }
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
        #endregion

        #region FİŞ BİLGİLERİ PANELİ
        
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            
        }
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Steps one document number back and reloads its lines. A result below 0 becomes 1: 0 goes
        /// to -1 and then 1, while 1 goes to 0 and stays 0. int.Parse needs numeric text in the
        /// field.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int myFisNo = 0;
            myFisNo = int.Parse(txtEvrakSira.Text);
            myFisNo--;
            if (myFisNo < 0) myFisNo = 1;
            txtEvrakSira.Text = myFisNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Asks the server for the last number of the series plus one and unlocks the header; the
        /// line list keeps showing whatever was loaded before.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int enSonEvrakNo = ws.SonEvrakNoAdresYerlesim(txtEvrakSeri.Text) + 1;
            txtEvrakSira.Text = enSonEvrakNo.ToString();
            EvrakUstBilgiKilitAc();
        }
        /// <summary>
        /// Steps one number forward with no upper limit and reloads; a number with no lines leaves
        /// the header as it was.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int myFisNo = 0;
            myFisNo = int.Parse(txtEvrakSira.Text);
            myFisNo++;
            txtEvrakSira.Text = myFisNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Empty text keeps the focus in the field; any other value reloads the lines, which locks
        /// the header when the document already has lines.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
            {
                EvrakDetayYukle();
            }
        }

        #endregion

        #region İŞLEM

        /// <summary>
        /// Enter with text looks the value up as a barcode; an empty field just keeps focus.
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
        /// Enter with text looks the value up as a stock code.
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
        /// Main lookup. It turns a scanned or typed value into filled entry fields and sets
        /// sto_detay_takip, stokBulundumu and the unique-label state that Ekle depends on. A value
        /// containing ';' is first read as a composite label; otherwise the service is asked by
        /// barcode, filtered by warehouse, or by stock code. Focus is left on the next field the
        /// user must fill. In mode 3 it saves directly by calling Ekle.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            string okutulanGeciciBarkod = StokKoduYadaBarkodu;

            // Composite labels are split on ';' and handled by their part count; such a value
            // returns before any service lookup.
            if (okutulanGeciciBarkod.Contains(";"))
            {
                // Four parts are stock code, parti, lot and quantity; e.g. "A;b7;3;10" gives stock
                // A, parti B7, lot 3, quantity 10. The mode is forced to 2 and the factor to 1 so
                // Ekle checks the parti/lot card.
                if (okutulanGeciciBarkod.Split(';').Length == 4)
                {
                    string[] dizi = okutulanGeciciBarkod.Split(';');
                    string stokKodu = dizi[0], partiNo = dizi[1].ToUpper(), lotNo = dizi[2], miktar = dizi[3];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiNo;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }

                // Five parts are stock code, parti, two middle values and quantity; the two middle
                // values are read but never placed in any field, and the lot is always set to "1".
                if (okutulanGeciciBarkod.Split(';').Length == 5)
                {
                    string[] dizi = okutulanGeciciBarkod.Split(';');
                    string stokKodu = dizi[0], partiNo = dizi[1].ToUpper(), fisEvrakNo = dizi[2], fisSiraNo = dizi[3], miktar = dizi[4];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiNo;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                // Any other part count reads sto_detay_takip for the code already in txtStokKodu,
                // not for the scanned value, and clears and disables parti and lot for modes 0 and
                // 3. Quotes are doubled so the code can sit inside the SQL literal. The full text
                // then still goes on to the normal lookup below.
                string sto_detay_takip_degeri = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (sto_detay_takip_degeri == "0" || sto_detay_takip_degeri == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0"; txtPartiKodu.Enabled = false; txtLotNo.Enabled = false;
                }
            }


            if (Tipi != "")
            {
                stokBulundumu = false;
                bool birimKullanilmis = false;
                double binBirimFiyat = 0;
                string acikBarkod = "";
                DataSet ds = new DataSet();
                // A barcode lookup passes the warehouse and reads BARKOD_TANIMLARI; a stock code
                // lookup reads STOKLAR. Both rows must carry the columns read below.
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

                // A missing table counts as not found: per-line state is reset, the input turns
                // red and its text is selected so the next scan replaces it. The zero-row branch
                // further down does the same.
                if (dt == null)
                {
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
                }
                else if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    }
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;

                        // A unique label brings its barcode, box quantity, warehouse, address,
                        // quantity at that address and PALETNO; the box quantity becomes the
                        // proposed quantity. Other stock resets these so values from an earlier
                        // label do not carry over.
                        if (dr["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                            kutuMiktari = dr["KUTUMIKTARI"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdresKodu = dr["ADRESKODU"].ToString();
                            etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = dr["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            kutuMiktari = "1";
                            uniqueEtiketBarkodu = "";
                            etiketDepoNo = "";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }
                        // For a unique label the stock, parti and lot fields are locked. When the
                        // first element returned by the address query is not "-1", that address is
                        // shown in a message. The quantity stays editable in both cases.
                        if (uniqueEtiketMi)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            string[] dizi = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                            string adresKodu = dizi[0];
                            if (adresKodu != "-1")
                            {
                                MessageBox.Show("Ürün " + adresKodu + " Farklı Adreste Bulunmaktadir.");
                                txtMiktar.Enabled = true;
                            }
                            else
                                txtMiktar.Enabled = true;
                        }
                        else
                        {
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }

                        // A label already read into this document is rejected before any field is
                        // filled, and the entry is reset. This check passes an empty address; Ekle
                        // repeats it with the address.
                        if (uniqueEtiketMi)
                        {
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), ""))
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }
                        }
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_isim"].ToString();
                        // The factor follows the barcode's unit pointer. 1, and any unknown value,
                        // uses the unit-1 factor. 2, 3 and 4 multiply the unit-1 factor by that
                        // unit's factor; e.g. unit-1 factor 1 and unit-2 factor 12 give 12. Values
                        // are parsed with the current culture.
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
                        cevrim = float.Parse(txtCevrim.Text);

                        // int.Parse needs a numeric value; the branches below then compare the
                        // same column as text.
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                        // Mode 0 shows the stock's quantity in the warehouse as of today, then
                        // clears and disables parti and lot. The lot is left "" here, so Ekle
                        // keeps lot 0.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            #region MIKTAR BULMALI

                            double myMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, System.DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + myMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            #endregion

                            txtPartiKodu.Text = ""; txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();

                        }
                        else if (dr["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = ""; txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtLotNo.Text = dr["bar_lotno"].ToString();
                                    txtMiktar.Text = kutuMiktari;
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
                        else if (dr["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Text = ""; txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                           
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtLotNo.Text = dr["bar_lotno"].ToString();
                                    txtMiktar.Text = kutuMiktari;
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
                        else if (dr["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = ""; txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                            frmTerminalSeriTopluGirisi ftstg = new frmTerminalSeriTopluGirisi();
                            ftstg.ShowDialog();
                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                            Ekle();
                        }
                        else
                        {
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                        // This runs after the branches above, so in modes 1 and 2 the focus ends
                        // on parti even when the barcode already filled it.
                        if (sto_detay_takip == 0)
                        {
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (sto_detay_takip == 1 || sto_detay_takip == 2)
                        {
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                        }

                        // A unique label needs a production record; when UretimKaydiVarmi returns
                        // 0, a message quoting the parti code appears and the fields stay filled.
                        // Ekle repeats this check before saving.
                        if (uniqueEtiketMi)
                        {
                            if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                            {
                                MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                                return;
                            }
                            else
                                btnEkle.Focus();
                        }
                    }
                }
                else
                {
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
                }
            }
        }
        /// <summary>
        /// Resets per-line state and the entry fields (lot "0", quantity "0") between lines.
        /// Header, address, box number and stokBulundumu are left unchanged.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtMiktar.Text = "0";
        }
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }
        
                
        /// <summary>
        /// Enter on the quantity saves the line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
        /// <summary>
        /// Validates and saves one line. The order is: connection, series, sequence, stock found,
        /// address, warehouse, quantity range, parti/lot by mode, scanned entries for mode 3,
        /// unique-label checks, quantity at the source address, then the SKTDEPO warning. Each
        /// failure marks the field red, focuses it and stops. After a save attempt the entry
        /// resets, the lines reload and the header locks.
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
                // The address is only required when dinamikDepoAktif is on and the mode is not 3;
                // it must exist in the working warehouse according to the service.
                if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != 3)
                {
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    else if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    else
                        txtAdresKodu.BackColor = Color.LightGreen;
                }

                if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                }
                else if (txtMiktar.Text == "")
                {
                    txtMiktar.BackColor = System.Drawing.Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (double.Parse(txtMiktar.Text) <= 0)
                {
                    txtMiktar.BackColor = System.Drawing.Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (double.Parse(txtMiktar.Text) > 99999999)
                {
                    txtMiktar.BackColor = System.Drawing.Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                {
                    txtMiktar.BackColor = System.Drawing.Color.LightGreen;
                    // Mode 1 needs only a parti; mode 1 is caught here, so only mode 2 reaches the
                    // next branch.
                    if (sto_detay_takip == 1)
                    {
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = System.Drawing.Color.Red;
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                            return;
                        }
                        else
                            txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                    {
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = System.Drawing.Color.Red;
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                            return;
                        }
                        if (txtLotNo.Text == "")
                        {
                            txtLotNo.BackColor = System.Drawing.Color.Red;
                            txtLotNo.SelectAll();
                            txtLotNo.Focus();
                            return;
                        }
                        // Mode 2 also requires a parti/lot card for the stock, parti and lot, with
                        // the lot parsed as an integer.
                        if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                        {
                            txtPartiKodu.BackColor = System.Drawing.Color.Red;
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                            return;
                        }

                        txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                        txtLotNo.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else if (sto_detay_takip == 3)
                    {
                        // Mode 3 opens the scan dialog with a maximum of 1 while the shared list
                        // is empty. With a scanned total of 0 the user is asked whether to give up
                        // (default No); Yes resets the entry and stops. The loop ends once the
                        // total is non-zero.
                        while (true)
                        {
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            {
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 1;
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi serioku = new frmTerminalSeriTopluGirisi();
                                serioku.ShowDialog();
                            }
                            if (Terminal_SeriListesi.okutulanMiktar == 0)
                            {
                                if (System.Windows.Forms.MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru",
                                   System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2)
                                                == System.Windows.Forms.DialogResult.Yes)
                                {
                                    EvrakBaslangicDegerleri();
                                    return;
                                }
                            }
                            else
                                break;
                        }
                    }

                    // Rejects a unique label already read into this document at this address; the
                    // check runs again after the production check below.
                    if (uniqueEtiketMi)
                    {
                        if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                        {
                            MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                            return;
                        }
                    }

                    if (uniqueEtiketMi)
                    {
                        if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                        {
                            MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                            return;
                        }
                        if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                        {
                            MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                            return;
                        }
                    }

                    // Quantity, lot and document number are collected here for both the quantity
                    // check and the save.
                    string stoKodu = ""; string partiKodu = ""; int lot = 0; string seri = ""; string barkod = ""; string adrKodu = ""; int siraNo = 0; 
                    double miktar = 0; stoKodu = txtStokKodu.Text; partiKodu = txtPartiKodu.Text; seri = ""; barkod = txtBarkod.Text; adrKodu = txtAdresKodu.Text;
                    // A dot is turned into a comma before parsing, so "2.5" becomes "2,5" and
                    // reads as 2.5 under a comma-decimal culture.
                    miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
                    // An empty lot, as left by mode 0, stays 0.
                    if (txtLotNo.Text != "") lot = int.Parse(txtLotNo.Text);
                    siraNo = int.Parse(txtEvrakSira.Text);
                    // The quantity may not exceed what the source address holds. That is counted
                    // per label barcode for unique labels and per stock, parti and lot otherwise;
                    // e.g. 5 at the address and 6 entered shows the 5 and refocuses the quantity.
                    if (uniqueEtiketMi)
                    {
                        double adrdekiMiktar = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                        if (miktar > adrdekiMiktar)
                        {
                            MessageBox.Show("Kaynak Adreste: " + adrdekiMiktar + " kadar bulunmaktadır.");
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;
                        }
                    }
                    else
                    {
                        double adrdekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, lot, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (miktar > adrdekiMiktar)
                        {
                            MessageBox.Show("Kaynak Adreste: " + adrdekiMiktar + " kadar bulunmaktadır.");
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;
                        }
                    }
                    // When the SKTDEPO parameter of the warehouse is "EVET", the warning day count
                    // comes from the stock code. It is stored in the shared
                    // frmTerminalGiris.sktUyariGunSayisi and set to 0 otherwise.
                    bool sktKullan = false;
                    if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
                    {
                        sktKullan = true;
                        frmTerminalGiris.sktUyariGunSayisi=int.Parse(ws.SKTGunSayisiStokKodunaGore(stoKodu).ToString());
                    }
                    else
                        frmTerminalGiris.sktUyariGunSayisi = 0;   

                    // The check only runs for a non-zero day count and direction "C". When
                    // SKTGunSayisi returns true the warning is shown and the line is not saved,
                    // because the save sits in the else branch.
                    bool sktUyar = false;
                    if(frmTerminalGiris.sktUyariGunSayisi != 0 && girisCikisTipi == "C" )
                    {
                        sktUyar = ws.SKTGunSayisi(stoKodu, partiKodu, int.Parse(lot.ToString()), frmTerminalGiris.sktUyariGunSayisi);
                    }                    
                    if (sktUyar)
                    {
                        MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
                    }
                    else
                    {
                        // The service supplies the line number for this series and document
                        // number, and each line gets a fresh GUID.
                        int adrSiraSayisi = ws.AdresYerlesimSatirNo(txtEvrakSeri.Text, siraNo);
                        string ABPdetayID = System.Guid.NewGuid().ToString();
                        if (miktar > 0)
                        {
                            string terminalNo = "", kullaniciAdi = "";
                            terminalNo = frmTerminalGiris.terminalNo;
                            kullaniciAdi = frmTerminalGiris.kullaniciAdi;

                            // Other modes save one record with the entered quantity and the
                            // address field. A failed save shows an error but still falls through
                            // to the reset below.
                            if (sto_detay_takip != 3)
                            {
                                if (!ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text, siraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stoKodu, partiKodu, lot, seri, miktar, adrSiraSayisi.ToString(), "0", adrKodu, barkod, MiroliaTakipNoAna, ABPdetayID, "URETIMESEVK", "C", normalIade, 1, 0, uniqueEtiketBarkodu))
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }
                            // SERİ İSE 
                            else if (sto_detay_takip == 3)
                            {
                                // Mode 3 saves one record per scanned entry, with quantity 1, that
                                // entry's own address and its own upper-case GUID, all under the
                                // same line number.
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0) return;
                                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                {
                                    string serix = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                    ABPdetayID = System.Guid.NewGuid().ToString().ToUpper();
                                    if (!ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, txtEvrakSeri.Text, siraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stoKodu, partiKodu, lot, serix, 1, adrSiraSayisi.ToString(), "0", Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MiroliaTakipNoAna, ABPdetayID, "URETIMESEVK", "C", normalIade, 1, 0, uniqueEtiketBarkodu))
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    }
                                }
                                // The shared scan state (stock code, total and list) is reset
                                // after saving, so the next mode-3 line starts empty.
                                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                {
                                    Terminal_SeriListesi.stokKodu = "";
                                    Terminal_SeriListesi.okutulanMiktar = 0;
                                    Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                }
                                Terminal_SeriListesi.okutulanSeriler.Clear();
                            }
                        }
                        // Runs after every save attempt that passed the checks: clears the entry,
                        // reloads the lines, locks the header to the working warehouse and date,
                        // and returns to the barcode field.
                        EvrakBaslangicDegerleri();
                        EvrakDetayYukle();
                        EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                        txtBarkod.Focus();                  
                    }
                }
            }
        }
        private void btnEkle_Click(object sender, EventArgs e)
        {
             Ekle();
        }
        #endregion

        /// <summary>
        /// Takes the number before ';' in the selected entry, e.g. "3;NAME" gives 3; int.Parse
        /// needs that part to be numeric.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] ara = cmbDepo.Text.Split(';');
            string depono = ara[0]; // id at the 0 index

            islemYapilanDepoNo = int.Parse(depono);
        }
        
        /// <summary>
        /// Enter in the address field saves the line.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEkle_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter on parti moves to the quantity in mode 1 and to the lot in mode 2.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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
        /// Enter on lot moves to the quantity only in mode 2.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == 2)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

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

        /// <summary>
        /// Stores ID and SIRANO of the first selected line and shows the delete controls when the
        /// ID is positive.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int r = 0; r < lvListeUstBilgi.Items.Count; r++)
            {
                if (lvListeUstBilgi.Items[r].Selected)
                {
                    secilenSatirID = int.Parse(lvListeUstBilgi.Items[r].SubItems[0].Text);
                    secilenSatirNo = int.Parse(lvListeUstBilgi.Items[r].SubItems[6].Text);
                    break;
                }
            }
            if (secilenSatirID > 0)
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// After a Yes, removes the records matching series, document number, type URETIMESEVK,
        /// warehouse and the chosen SIRANO, by SQL run through the service with the user's
        /// credentials. TryParse keeps a non-numeric number out of the statement, and quotes in the
        /// series are doubled. Selection and controls reset and the list reloads whatever the
        /// answer.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2)
                                == System.Windows.Forms.DialogResult.Yes)
            {
                int evrakSiraNo;
                if (int.TryParse(txtEvrakSira.Text, out evrakSiraNo) &&
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") +
                                                            "' AND EVRAKSIRA=" + evrakSiraNo + " AND EVRAKTIPI='URETIMESEVK' AND DEPONO='"+ islemYapilanDepoNo + "' AND SIRANO=" + secilenSatirNo))
                {
                    System.Windows.Forms.MessageBox.Show("Satır Silindi");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = 0;
            secilenSatirID = 0;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            EvrakDetayYukle();
        }

        /// <summary>
        /// Clears both search fields.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }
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
        /// Needs at least one of code or name. It lists code, name and tracking mode, clears the
        /// parti/lot list, and turns the input panel off so the results stay visible.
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
                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            ListViewItem lvitm = new ListViewItem(dr["sto_kod"].ToString());
                            lvitm.SubItems.Add(dr["sto_isim"].ToString());
                            lvitm.SubItems.Add(dr["sto_detay_takip"].ToString());
                            lvListeStokArama.Items.Add(lvitm);
                        }
                    }
                }
                if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
            }
        }
        /// <summary>
        /// Modes 1 and 2 load the parti/lot choices for the stock; modes 0 and 3 show the continue
        /// button directly.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
            for (int r = 0; r < lvListeStokArama.Items.Count; r++)
            {
                if (lvListeStokArama.Items[r].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[r].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[r].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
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
        /// Lists the parti, lot and pl_son_kullanim_tar (formatted as dd-MM-yyyy) of the stock in
        /// the working warehouse.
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
                        ListViewItem lvitm = new ListViewItem(dr["pl_partikodu"].ToString());
                        lvitm.SubItems.Add(dr["pl_lotno"].ToString());
                        lvitm.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                        lvPartiLot.Items.Add(lvitm);
                    }
                }
            }
        }
        /// <summary>
        /// Stores the chosen parti and lot and shows the continue button when either is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
            for (int r = 0; r < lvPartiLot.Items.Count; r++)
            {
                if (lvPartiLot.Items[r].Selected)
                {
                    secilenPartiKodu = lvPartiLot.Items[r].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[r].SubItems[1].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }
        /// <summary>
        /// Moves a search choice to the entry tab. It resets the entry, runs the stock-code lookup
        /// by simulating Enter, switches to tab 1, and for modes 1 and 2 overwrites parti and lot
        /// with the chosen values. In mode 3 the simulated Enter opens the scan dialog and saves.
        /// The selection is cleared either way.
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
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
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
            secilenStokKodu = ""; secilenPartiKodu = ""; secilenLotNo = "";
        }

        /// <summary>
        /// Enter on a non-empty series moves focus to the sequence field.
        /// </summary>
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
        /// Enter on a non-empty sequence calls btnYeniFis_Click, which replaces the typed number
        /// with the server's next number and unlocks the header.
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
        /// Turns the input panel on when a search field gets focus; search and list selection turn
        /// it off again.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled) { inputPanel1.Enabled = true; }
        }
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled) { inputPanel1.Enabled = true; }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled) { inputPanel1.Enabled = true; }
        }
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled) { inputPanel1.Enabled = true; }
        }

        /// <summary>
        /// Resets gelenTip and gelenCins so a later form does not see these values; the other
        /// static inputs keep theirs.
        /// </summary>
        private void frmTerminalYerDegistirmeUretim_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// Sets the sequence from SonIrsaliyeEvrakNo using the static gelen values, then simulates
        /// Enter on it. That calls btnYeniFis_Click, so the number finally shown is
        /// SonEvrakNoAdresYerlesim plus one.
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
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }
        /// <summary>
        /// Static inputs shared with other code: evrakTipi and girisCikisTipi go into the
        /// unique-label checks and the SKTDEPO warning test, and normalIade is sent with every
        /// saved record.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;        
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Opens the label printing form modally only for users with either permission flag.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim fteb = new frmTerminalEtiketBasim();
                fteb.ShowDialog(); 
            }
            else
                MessageBox.Show("Yetkiniz Yok"); 
        }

        /// <summary>
        /// Selecting the barcode text on focus lets the next scan replace it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }
        /// <summary>
        /// Enter in the target address field saves the line.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
    }
}
