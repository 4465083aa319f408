/*
 * Runs a four-tab form for label documents. The first tab sets the document number, date,
 * warehouse and printer. The second enters one stock line, found by barcode or stock code. The
 * third lists the lines saved under the current number, and the fourth searches stock and
 * parti/lot records to prefill the entry tab. Adding a line validates the inputs, saves it through
 * EtiketKaydetAlba, then prints every active ALBA row from MBTETIKETLER and marks printed rows
 * inactive. Handlers share state through fields and often call each other by filling text boxes
 * and passing a synthetic Enter key.
 */
using System;
using WS;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace VallaRo
{
    public partial class frmEtiketBasimAlba : Form
    {
        /// <summary>
        /// Both service clients get their Url from frmServerGiris.webServiceUrl in the Load
        /// handler. This one serves the last document number, lookup by stock code, parameter
        /// reads, parti/lot card checks, stock search and raw SQL deletes.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        WSOtomasyon.WebService wsVallaRo = new WSOtomasyon.WebService(); // Alba etiketleri ve bu formun DepoListesi/BarkodtanStokGetir/PartiLotListesi biçimi

        /// <summary>
        /// Tracking mode of the stock last looked up. 0 disables the parti and lot boxes, 1 enables
        /// only parti, 2 enables both, and 3 disables both. Ekle requires a parti for 1 and 2, and
        /// an integer lot for 2.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Number taken from the text before the first ';' of the warehouse combo, for example
        /// "3;Depo" gives 3. It is sent with every saved line.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Both are refreshed on each successful stock lookup.
        /// </summary>
        public string ureticiKontrolVarmi = "";
        public string sto_uretici_kodu = "";
        public float cevrim = 1;
        /// <summary>
        /// Cleared at the start of every lookup and set only when a non-deleted row comes back.
        /// While false, Ekle refuses to add and sends focus back to the barcode box.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set true by Load (and so by the "Y" button) and false after moving to the previous or
        /// next document number.
        /// </summary>
        public bool yeniEvrakmi = true;

        //Fiş satır seçimi için
        int secilenSatirID = 0;
        /// <summary>
        /// Filled from the selected row of the list tab and copied into the entry tab by
        /// btnEtiketSecDevamEt_Click.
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
        string secilenUlkeAdi="";
        /// <summary>
        /// Set when a row is picked in the stock search list. secilenDetayTakip holds that row's
        /// tracking mode as text and decides how btnDevam_Click fills parti and lot.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        /// <summary>
        /// Set from the parti/lot list and cleared at the end of every btnDevam_Click.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";


        public frmEtiketBasimAlba()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guards tab changes. With no document number the first tab is forced back. With no
        /// warehouse selected only the combo gets focus and the tab change still stands. Otherwise
        /// the entry tab focuses the barcode box and the search tab focuses the stock code search
        /// box.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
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
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
            }
        }

        /// <summary>
        /// Also reused by the "Y" button to start a fresh document. The Urls must be set first
        /// because the next line is already a service call. Warehouses are loaded before
        /// EvrakDetayYukle, which reads the warehouse number from the combo text. The header is
        /// unlocked last, so it stays editable even if the new number already has saved rows.
        /// </summary>
        private void frmEtiketBasimAlba_Load(object sender, EventArgs e)
        {
            yeniEvrakmi = true;
            //Evrak SıraNo
            ws.Url = WS.frmServerGiris.webServiceUrl;
            wsVallaRo.Url = WS.frmServerGiris.webServiceUrl;
            // The new number is the last saved one plus one, so a last number of 41 opens document
            // 42.
            int sonEvrakNo = ws.SonEtiketEvrakNo() + 1;
            txtEvrakSira.Text = (sonEvrakNo).ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            DepolariYukle();
            Yazicilar();
            EvrakDetayYukle();
            EvrakUstBilgiKilitAc();
            txtBarkod.Focus();
        }

        /// <summary>
        /// Re-enables the warehouse and date pickers locked by EvrakUstBilgiKilitle.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
        }

        /// <summary>
        /// Selects the first warehouse item whose text contains depoNo followed by ';'. It is a
        /// substring test, and if nothing matches the current selection stays. The date is then set
        /// and both controls are disabled. Changing the selected item raises
        /// cmbDepo_SelectedIndexChanged, which reloads the details and printers.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi)//Evrak ana bilgisini kilitler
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

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
        }

        /// <summary>
        /// Reloads the list tab for the number in txtEvrakSira. The warehouse number comes from the
        /// combo text before ';'; empty or non-numeric text falls back to 1. Each row's columns are
        /// added in the order of the lvListeUstBilgi headers, and
        /// lvListeUstBilgi_SelectedIndexChanged reads them back by position. Inserting a column
        /// here means shifting those indices too.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();
            string[] depoBol = cmbDepo.Text.Split(';');
            string islemYapilanDep = "1";
            try
            {
                islemYapilanDep = depoBol[0];
                islemYapilanDepoNo = int.Parse(islemYapilanDep);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            ds = wsVallaRo.EtiketEvragiGetirAlba(txtEvrakSira.Text);
            DataTable table = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();

            string udepono="";
            DateTime utarihi = DateTime.Today;
            // An absent table returns after the list is cleared, so an unknown number shows an
            // empty list.
            if (table == null)
                return;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["ID"].ToString());
                    item.SubItems.Add(row["STOKKODU"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());
                    // Every row locks the header to its own DEPONO and TARIH, so after the loop
                    // the header holds the last row's values. A document with no rows leaves the
                    // header as it was.
                    udepono = (row["DEPONO"].ToString());
                    // DateTime.Parse uses the current culture to read the service's date text.
                    utarihi = DateTime.Parse(row["TARIH"].ToString());
                    EvrakUstBilgiKilitle(udepono, utarihi);
                    item.SubItems.Add(row["MIKTAR"].ToString());
                    item.SubItems.Add(row["ETIKETMIKTARI"].ToString());
                    item.SubItems.Add(row["PARTIKODU"].ToString());
                    item.SubItems.Add(row["LOTNO"].ToString());
                    item.SubItems.Add(row["TEDARIKCI"].ToString());
                    item.SubItems.Add(row["IRSALIYENO"].ToString());
                    item.SubItems.Add(row["KONTROLTARIHI"].ToString());                    
                    item.SubItems.Add(row["GELISTARIHI"].ToString());                    
                    item.SubItems.Add(row["AKTIF"].ToString());

                    lvListeUstBilgi.Items.Add(item);
                }
            }

        }

        /// <summary>
        /// Fills the warehouse combo from the shared Depolar.depolistesi strings, which other
        /// methods split on ';'. It then selects the first item containing "0;". Selecting raises
        /// cmbDepo_SelectedIndexChanged. If no item matches, nothing is selected and the tab change
        /// handler keeps pointing the user at the combo.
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
                if (cmbDepo.Items[i].ToString().Contains("0;"))
                {
                    cmbDepo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the same "number;name" items from the DEPOLAR table that the service returns for
        /// the current user and the "SAYIM" argument. It stops after clearing the combo when that
        /// table is absent.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = wsVallaRo.DepoListesi(WS.frmServerGiris.kullaniciAdi, "SAYIM");
            DataTable table = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (table == null)
                return;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());
                }
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains("0;"))
                {
                    cmbDepo.SelectedIndex = i;
                    return;
                }
            }


        }

        /// <summary>
        /// Adds every installed printer name to the printer combo and selects the first one when
        /// any exist. Ekle prints to the selected item, not to typed text.
        /// </summary>
        private void Yazicilar()
        {
            foreach (String item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbYazicilar.Items.Add(item);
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
        /// Steps back one document number and reloads it. A result below zero becomes 1; for
        /// example "0" goes to -1 and is then set to 1. Int32.Parse throws for text that is not an
        /// integer.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int i = 0;
            i = Int32.Parse(txtEvrakSira.Text);
            i--;
            if (i < 0)
                i = 1;
            txtEvrakSira.Text = i.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Reruns Load: a fresh next number, today's date, reloaded warehouses and printers, and an
        /// unlocked header.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            frmEtiketBasimAlba_Load(sender, e);
        }

        /// <summary>
        /// Steps forward one number without an upper bound. Numbers past the last saved document
        /// simply load an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int i = 0;
            i = Int32.Parse(txtEvrakSira.Text);
            i++;
            txtEvrakSira.Text = i.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        private void cmbSayimNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EvrakDetayYukle();
        }

        /// <summary>
        /// Leaving the number box empty pulls focus back. Otherwise the typed number's lines are
        /// loaded, which locks the header when that document has rows.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle();
        }

        /// <summary>
        /// Enter with a scanned or typed barcode runs the lookup in barcode mode. An empty box just
        /// keeps focus.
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
        /// Same as the barcode box, but the lookup goes through the stock code service call.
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
        /// Looks up one stock by barcode or by code and prepares the entry fields for its tracking
        /// mode. Barcode mode calls wsVallaRo.BarkodtanStokGetir and reads BARKOD_TANIMLARI; any
        /// other type calls ws.StokGetir and reads STOKLAR. An empty Tipi does nothing at all.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Tipi != "")
            {
                stokBulundumu = false;
                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    ds = wsVallaRo.BarkodtanStokGetir(StokKoduYadaBarkodu);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable table = new DataTable();
                if (Tipi == "BARKOD")
                {
                    table = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    table = ds.Tables["STOKLAR"];
                }

                // Only the first returned row is used; further matches are ignored.
                if (table.Rows.Count > 0)
                {
                    DataRow row = table.Rows[0];
                    //Barkod ve Stok Kodu boyamaları//
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }
                    // The green colour is set before this deleted-row check, so a deleted first
                    // row leaves the box green with stokBulundumu still false.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        txtStokKodu.Text = row["sto_kod"].ToString();
                        txtStokAdi.Text = row["sto_isim"].ToString();
                        sto_uretici_kodu = row["sto_uretici_kodu"].ToString();
                        ureticiKontrolVarmi = ws.parametreDegerOku("URETICIKODU", "-1");
                        // bar_birimpntr picks which of the four unit names is shown. For example
                        // "2" shows sto_birim2_ad, and any value other than 1 to 4 falls back to
                        // sto_birim1_ad. lblBirimAdi is hidden by the designer but still updated.
                        if (row["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();

                        }
                        else if (row["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                        }
                        cevrim = 1;


                        //Detay Takip//
                        sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());
                        if (row["sto_detay_takip"].ToString() == "0")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (row["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;

                            // With a barcode that carries a parti code, the parti is filled and
                            // focus skips straight to the amount. Without one, the parti box is
                            // left empty and focus is not moved. A code lookup focuses the parti
                            // box so the user can type it.
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = row["bar_partikodu"].ToString();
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
                        else if (row["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;

                            // Mode 2 is the same as mode 1, but also copies bar_lotno into the lot
                            // box when the barcode has a parti.
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                    txtLotNo.Text = row["bar_lotno"].ToString();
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
                        else if (row["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            // For mode 3, a barcode with a serial or bag code forces the amount to
                            // 1 and focuses it.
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
                            // Any other mode only shows a message. stokBulundumu stays true and
                            // the parti and lot fields keep their previous contents.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }

                    }

                }
                else
                {
                    // Not found: the whole entry area is reset, which also empties the box the
                    // user typed in. That box is painted red and refocused for a new entry.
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
        /// Resets the line entry fields. The lot is set to "0" and the label count to "0", so the
        /// next Enter in the amount box moves to the label count instead of adding. Waybill,
        /// supplier, the two dates, field colours and stokBulundumu are left unchanged.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtEtiketMiktari.Text = "0";
            txtMiktar.Text = "0";

        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the amount box. When empty, the amount becomes 0 and the label count defaults
        /// to 1 for the user to confirm. Otherwise the line is added unless the label count is "0".
        /// For example, right after a reset the count is "0", so focus moves there; typing 2 and
        /// pressing Enter then adds the line through txtEtiketMiktari_KeyDown.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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
                    if (txtEtiketMiktari.Text != "0")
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
        /// Validates the entry tab, then saves and prints. The checks run in a fixed order and the
        /// first failure paints or focuses its field and stops: found stock, code, waybill,
        /// supplier, parti for modes 1 and 2, lot for mode 2, warehouse, printer, amount, label
        /// count. The printer check switches to the first tab because the printer combo is there.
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
            else if (txtIrsaliyeNo.Text == "")
            {
                txtIrsaliyeNo.BackColor = Color.Red;
                txtIrsaliyeNo.Focus();
            }
            else if (txtTedarikci.Text == "")
            {
                txtTedarikci.BackColor = Color.Red;
                txtTedarikci.Focus();
            }
            else if (txtPartiKodu.Text == "" && (sto_detay_takip == 1 || sto_detay_takip == 2))
            {
                txtPartiKodu.BackColor = Color.Red;
                txtPartiKodu.Focus();
            }
            else if (txtLotNo.Text == "" && sto_detay_takip == 2)
            {
                txtLotNo.BackColor = Color.Red;
                txtLotNo.Focus();
            }
            else if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
            }
            else if (cmbYazicilar.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                cmbYazicilar.Focus();
            }
            //barkod/stokkodu/depo/yazıcı miktar ok!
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
                double miktarKontrol;
                // The amount must parse in the current culture and lie between 0 and 99999999. For
                // example "-5" or "100000000" turns the box red and nothing is saved.
                if (!double.TryParse(txtMiktar.Text, out miktarKontrol) || miktarKontrol < 0)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (double.Parse(txtMiktar.Text) > 99999999)
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                {
                    txtMiktar.BackColor = Color.LightGreen;
                    //Parti Lot
                    if (sto_detay_takip == 1)
                    {
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.Focus();
                            return;
                        }
                        txtPartiKodu.BackColor = Color.LightGreen;

                    }
                    else if (sto_detay_takip == 2)
                    {
                        int lotKontrol;
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.Focus();
                            return;
                        }
                        else if (!int.TryParse(txtLotNo.Text, out lotKontrol))
                        {
                            txtLotNo.BackColor = Color.Red;
                            txtLotNo.Focus();
                            return;
                        }
                        else
                        {
                            if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                            {
                                ws.partiLotKaydet(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                            }
                        }


                        txtPartiKodu.BackColor = Color.LightGreen;
                        txtLotNo.BackColor = Color.LightGreen;
                    }

 
                    if (cmbYazicilar.Text == "")
                        return;
                    // The printer name comes from the selected item at SelectedIndex.
                    string yaziciAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();

                    string sablonAdi = "ALBA";

                    string stokKodu = "";
                    string partiKodu = "";
                    string serino = "";
                    string barkod = "";

                    int lotno = 0;
                    int etiketmiktari = 0;
                    double miktar = 0;

                    stokKodu = txtStokKodu.Text;
                    partiKodu = txtPartiKodu.Text;
                    serino = "";
                    txtIrsaliyeNo.BackColor = Color.LightYellow;
                    barkod = txtBarkod.Text;
                    miktar = double.Parse(txtMiktar.Text);
                    etiketmiktari = int.Parse(txtEtiketMiktari.Text);
                    // An empty lot box is sent as 0, as in modes 0 and 3 where the lot box is
                    // disabled.
                    if (txtLotNo.Text != "")
                    {
                        lotno = int.Parse(txtLotNo.Text);
                    }

                    int evrakSiraNo = int.Parse(txtEvrakSira.Text);
                    string aciklama = "";
                    aciklama = "0";
                    aciklama = aciklama.Replace(",", ".");
                    // The control date is passed both as the expiry argument and as the final
                    // control date argument. The document date fills three date arguments.
                    DateTime sonkullanmatarihi = dtpKontrolTarihi.Value;

                    // Saves one label row under the current document number and warehouse,
                    // together with the fixed "ALBA" template name and the chosen printer.
                    bool sonuc = wsVallaRo.EtiketKaydetAlba("1", WS.frmServerGiris.kullaniciAdi, evrakSiraNo, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, islemYapilanDepoNo, stokKodu, partiKodu, lotno, serino, miktar, etiketmiktari, "", barkod, "", "", "", 1, sablonAdi, yaziciAdi, "", aciklama, sonkullanmatarihi, txtIrsaliyeNo.Text, txtTedarikci.Text, dtpGelisTarihi.Value, dtpKontrolTarihi.Value);
                    // Printing runs only after a successful save. It sends every active ALBA row
                    // to this printer, not just the row saved here.
                    if (sonuc)
                    {
                        //Printer Seçip Ptint Yapmak
                        EtiketYazDevexAlba(yaziciAdi);
                    }
                    else
                    {
                        MessageBox.Show("Mikro Sayım Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    // Success or failure, the entry fields are reset, the list is reloaded and the
                    // header is relocked to the warehouse and date just used. Later lines
                    // therefore stay in the same document header. Focus returns to the barcode box
                    // for the next scan.
                    EvrakBaslangicDegerleri();
                    EvrakDetayYukle();
                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value);
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Prints all pending labels straight from SQL. The outer reader walks the distinct
        /// terminal numbers of active ALBA rows in ascending order. The inner reader walks each
        /// terminal's rows, and every row that prints without an exception is set to AKTIF=0. Three
        /// connections are used because an open SqlDataReader occupies its connection, so the inner
        /// query and the update each need their own. Rows whose printing failed stay active and are
        /// tried again on the next call.
        /// </summary>
        private void EtiketYazDevexAlba(string printerAdi)
        {
            Stoklar stk = new Stoklar();
            //Create a connection object to be used internally by all dataAdapters in the component
            System.Data.SqlClient.SqlConnection objConn =
                            new System.Data.SqlClient.SqlConnection(WS.frmServerGiris.connString);
            //Create a connection object to be used internally by all dataAdapters in the component
            System.Data.SqlClient.SqlConnection objConn2 =
                            new System.Data.SqlClient.SqlConnection(WS.frmServerGiris.connString);
            System.Data.SqlClient.SqlConnection objConn3 =
                            new System.Data.SqlClient.SqlConnection(WS.frmServerGiris.connString);

            try
            {
                string terminalNo = "0";

                objConn.Open();
                string sql =
                    "Select DISTINCT(TERMINALNO) AS TERMINALNO FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('ALBA') ORDER BY TERMINALNO ASC";


                System.Data.SqlClient.SqlDataReader oku;
                System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand(sql, objConn);
                oku = cmd1.ExecuteReader();
                while (oku.Read())
                {
                    terminalNo = oku["TERMINALNO"].ToString().Trim();
                    objConn2.Open();
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(
                        "Select * FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('ALBA') AND TERMINALNO=@TERMINALNO", objConn2);
                    cmd.Parameters.AddWithValue("@TERMINALNO", terminalNo);
                    System.Data.SqlClient.SqlDataReader oku2 = cmd.ExecuteReader();
                    int i = 0;
                    // Replaced for every row, so each print is bound to a list holding only that
                    // one row.
                    VallaRo.EtiketSablonlari.PartiLotEtiketiAlbaClass etiketClass = new EtiketSablonlari.PartiLotEtiketiAlbaClass();
                    while (oku2.Read())
                    {
                        EtiketSablonlari.PartiLotEtiketiAlbaClass spk = new EtiketSablonlari.PartiLotEtiketiAlbaClass();

                        string stokKodu = oku2["STOKKODU"].ToString();
                        string stokAdi = Stoklar.stokAdiNe(stokKodu);
                        string stokBirimi = Stoklar.stokBirimNe(stokKodu);
                        string partiKodu = oku2["PARTIKODU"].ToString().Trim();
                        string lotNo = oku2["LOTNO"].ToString().Trim();
                        string tedarikci = oku2["TEDARIKCI"].ToString().Trim(); ;
                        string irsaliyeNo = oku2["IRSALIYENO"].ToString().Trim();
                        string gTarihi = oku2["GELISTARIHI"].ToString().Trim();
                        string kTarihi = oku2["KONTROLTARIHI"].ToString().Trim();
                        string miktar = oku2["MIKTAR"].ToString().Trim(); ;
                        // The label barcode joins code, parti, lot and amount with ';' and turns a
                        // decimal comma into a dot. For example code ABC, parti P1, lot 3 and
                        // amount 12,5 give "ABC;P1;3;12.5".
                        spk.Barkodu = stokKodu + ";" + partiKodu + ";" + lotNo + ";" + miktar.Replace(",",".");
                        spk.StokKodu = stokKodu;
                        spk.StokAdi = stokAdi;
                        spk.PartiKodu = partiKodu;
                        spk.LotNo = lotNo;
                        spk.Tedarikci = tedarikci.ToUpper();
                        spk.IrsaliyeNo = irsaliyeNo;
                        // The stored dates are parsed in the current culture and re-printed as
                        // day-month-year with dashes, so both columns must hold parsable date
                        // text.
                        spk.GelisTarihi = string.Format("{0:dd-MM-yyyy}", DateTime.Parse(gTarihi));
                        spk.KontrolTarihi = string.Format("{0:dd-MM-yyyy}", DateTime.Parse(kTarihi));
                        spk.Miktar = miktar;

                        etiketClass = new EtiketSablonlari.PartiLotEtiketiAlbaClass();
                        etiketClass.Lists.Add(spk);

                        // A count above 1000 prints a single copy; for example 1500 prints 1,
                        // while 1000 prints 1000. A count of 0 prints nothing but still marks the
                        // row inactive, because no error was raised.
                        int etiketMiktari = int.Parse(oku2["ETIKETMIKTARI"].ToString());
                        if (etiketMiktari > 1000)
                        {
                            etiketMiktari = 1;
                        }
                        // One failed copy is enough to keep the row active. Copies that did print
                        // are not tracked, so a retry prints the full count again.
                        bool yazdirmaHatasi = false;
                        for (int k = 0; k < etiketMiktari; k++)
                        {
                            //stokBirimi
                            stokBirimi = Stoklar.stokBirimNe(stokKodu);
                            string sablonAdi = oku2["SABLONADI"].ToString();

                            VallaRo.EtiketSablonlari.PartiLotEtiketi x = new EtiketSablonlari.PartiLotEtiketi();

                            // Each copy gets a new PartiLotEtiketi bound to the one-row list and
                            // is printed to the name passed in.
                            x.DataSource = etiketClass.Lists;
                            try
                            {
                                string printer = printerAdi;
                                x.PrinterName = printer;

                                x.Print(printer);
                            }
                            catch
                            {
                                yazdirmaHatasi = true;
                            }
                        }
                        // The update uses the third connection because the second is still held by
                        // the open row reader.
                        if (!yazdirmaHatasi)
                        {
                        objConn3.Open();
                        System.Data.SqlClient.SqlCommand cmdUpdate = new System.Data.SqlClient.SqlCommand
                            ("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=@ID", objConn3);
                        cmdUpdate.Parameters.AddWithValue("@ID", oku2["ID"]);
                        cmdUpdate.ExecuteNonQuery();
                        objConn3.Close();
                        }

                        i++;

                    }
                    oku2.Close();
                    objConn2.Close();
                }
                oku.Close();
                objConn.Close();
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                objConn.Close();
                MessageBox.Show("BILGI : " + er.Message.ToString(), "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            }

        }




        /// <summary>
        /// Same validation, save and print path as pressing Enter in the amount or label count box.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Combo items are expected as "number;name". For example "5;Sevkiyat" sets the warehouse
        /// number to 5 before the details and printer list are reloaded. Int32.Parse throws when
        /// the part before ';' is not a number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] depoBol = cmbDepo.Text.Split(';');
            string islemYapilanDep = depoBol[0];
            islemYapilanDepoNo = Int32.Parse(islemYapilanDep);
            EvrakDetayYukle();
            Yazicilar();
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Enter in the parti box moves on to the amount in mode 1, or to the lot in mode 2. Other
        /// modes do nothing.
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
        /// In mode 2 Enter in the lot box moves to the amount.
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
        /// Takes the first selected row and reads its cells by position, using the column order
        /// built in EvrakDetayYukle: 0 ID, 1 stock code, 3 amount, 4 label count, 5 parti, 6 lot.
        /// When nothing is selected the fields keep their previous values, so the delete controls
        /// stay visible once an ID above zero has been picked.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {

                    secilenSatirID = int.Parse(lvListeUstBilgi.Items[i].SubItems[0].Text);
                    secilenListeStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenEtiketMiktar = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    secilenListePartiKodu = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    secilenListeLotNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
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
        /// Copies the picked list line into the entry tab. The stock code lookup runs first because
        /// its code path empties the parti and lot boxes; the parti and lot are written only after
        /// it, so they survive.
        /// </summary>
        private void btnEtiketSecDevamEt_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenListeStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtPartiKodu.Text = secilenListePartiKodu;
            txtLotNo.Text = secilenListeLotNo;

            tabControl1.SelectedIndex = 1;

        }

        /// <summary>
        /// Asks for confirmation with No as the default button, then deletes the picked row by ID
        /// through ws.sqlCalistir using the logged-in user's credentials. Whatever the answer, the
        /// selection is cleared, the delete controls are hidden and the list is reloaded.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(WS.frmServerGiris.kullaniciAdi, WS.frmServerGiris.sifre, "DELETE FROM MBTETIKETLER WHERE ID=" + secilenSatirID))
                {
                }
                else
                {
                    MessageBox.Show("Etiket Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirID = 0;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from the code search box to the name box, and from there to the search
        /// button. The search itself runs only when the button is clicked.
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
        /// Needs at least one search term, otherwise both boxes turn red. Both terms are
        /// upper-cased before ws.StokAramasiYap is called. The third column keeps the tracking mode
        /// as text, which the selection handler reads to decide the next step.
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
                ds = ws.StokAramasiYap(txtStokKoduArama.Text.ToUpper(), txtStokAdiArama.Text.ToUpper());
                DataTable table = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                if (table == null)
                    return;
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(row["sto_kod"].ToString());
                        item.SubItems.Add(row["sto_isim"].ToString());
                        item.SubItems.Add(row["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(item);
                    }
                }


            }


        }

        /// <summary>
        /// Picking a stock stores its code and tracking mode. Modes 1 and 2 load its parti/lot list
        /// to choose from; modes 0 and 3 need no parti, so the continue button is shown directly.
        /// The parti list is cleared on every pick.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {

                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (((secilenDetayTakip == "1") || (secilenDetayTakip == "2")))
                    {
                        PartiLotListesi(secilenStokKodu);

                    }
                    else if (((secilenDetayTakip == "0") || (secilenDetayTakip == "3")))
                    {
                        btnDevam.Visible = true;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Fills the parti/lot list from the PARTILOT table for one stock code, with the expiry
        /// date shown as day-month-year.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = wsVallaRo.PartiLotListesi(stokKodu);
            DataTable table = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (table == null)
                return;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["pl_partikodu"].ToString());
                    item.SubItems.Add(row["pl_lotno"].ToString());
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Picking a parti/lot row stores its parti and lot and continues to the entry tab straight
        /// away. btnDevam_Click then clears both fields, so a later deselection event finds them
        /// empty and does not continue a second time.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected == true)
                {

                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if ((secilenPartiKodu != "") || (secilenLotNo != ""))
            {
                btnDevam.Visible = true;
                btnDevam_Click(sender, e);

            }
        }

        /// <summary>
        /// Requires a stock picked in the search list. The entry is reset, the stock is looked up
        /// by code and the entry tab is shown, in that order, because the lookup and the tab change
        /// both move focus and the code below must set the final focus and parti/lot values. Mode 1
        /// gets the picked parti with lot "0"; mode 2 gets both. All search selections are cleared
        /// at the end, so each continue needs a fresh pick.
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
        /// Enter in the label count box runs the full add path.
        /// </summary>
        private void txtEtiketMiktari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }

        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selecting the old text on focus lets the next scan replace it instead of appending to
        /// it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void cmbBirim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEkle.Focus();
            }
        }

        /// <summary>
        /// With KeyPreview on, this handler sees Enter from every control and queues a Tab
        /// keystroke, so Enter also steps through the tab order on top of any control's own Enter
        /// handling.
        /// </summary>
        private void frmEtiketBasimAlba_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }

        }



    }
}
