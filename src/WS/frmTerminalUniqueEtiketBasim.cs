/*
 * Drives a handheld screen for building a label print document and saving one box label at a time.
 * Loading tests the web service link, points the service proxy at the configured URL and takes the
 * document number from the service. It then fills the depot, label template and printer lists and
 * lists the document's saved rows. A scan or a stock code goes through StokBilgileriniYukle, which
 * fills the stock, party, lot, serial and quantity fields and sets sto_detay_takip, stokBulundumu
 * and cevrim. Ekle checks these against the form and the service, then writes a unique-label
 * record, a box quantity update and the label row, and resets the form. The list and search tabs
 * store their picks in the secilen* fields and hand them back to the entry tab through the same
 * stock-code lookup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalUniqueEtiketBasim : Form
    {
        /// <summary>
        /// Service proxy shared by every lookup and save on this form. Its Url is set in the Load
        /// handler before the first call, so any call that runs before Load would use the proxy's
        /// default address.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// sto_detay_takip holds the stock's detail-tracking mode and decides which inputs Ekle
        /// requires: 1 needs a party, 2 needs a party and a lot, 3 needs a serial, and 0 needs
        /// none. islemYapilanDepoNo is the number before ';' in the depot combo text and is passed
        /// to barcode lookups, printer lists, party-lot lists and saves.
        /// </summary>
        public int sto_detay_takip = 0, islemYapilanDepoNo = 0;
        /// <summary>
        /// ureticiKontrolVarmi holds the URETICIKODU parameter value and sto_uretici_kodu holds the
        /// scanned stock's producer code. Ekle compares the two to decide between the BuyukEtiket
        /// and DagiticiEtiket templates.
        /// </summary>
        public string ureticiKontrolVarmi = "", sto_uretici_kodu = "";
        /// <summary>
        /// Unit factor taken from the barcode's unit pointer. It is reset to 1 on every new scan
        /// and whenever the form is cleared.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// stokBulundumu turns true only after a stock row is resolved, and Ekle refuses to save
        /// while it is false. yeniEvrakmi is set true by the Load handler and false once the user
        /// steps to another document number.
        /// </summary>
        public bool stokBulundumu = false, yeniEvrakmi = true;

        #region Unique Eklenti Degiskenler
        /// <summary>
        /// Unique-label state copied from the looked-up row when its UNIQUEETIKET column is "1". It
        /// is put back to these defaults when the next looked-up stock is not a unique label.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "", kutuMiktari = "1", etiketDepoNo = "0", etiketAdresKodu = "", etiketAdrestekiMiktar = "0";
        /// <summary>
        /// Snapshot of the row picked in the document list, read by subitem index. secilenSatirID
        /// stays "0" while nothing has been picked, and the delete icon and label stay hidden in
        /// that case.
        /// </summary>
        string secilenSatirID = "0", secilenListeStokKodu = "", secilenListePartiKodu = "", secilenListeLotNo = "", secilenListeSeriNumarasi = "", secilenAciklama1 = "", secilenAciklama2 = "", secilenAciklama3 = "", secilenBirimKodu = "", secilenMiktar = "", secilenEtiketMiktar = "", secilenUlkeAdi = "";
        /// <summary>
        /// Pick from the search tab. secilenDetayTakip keeps the tracking mode as text ("0" to
        /// "3"), and this decides whether a party-lot list is needed before continuing.
        /// </summary>
        string secilenStokKodu = "", secilenDetayTakip = "0";
        /// <summary>
        /// Party and lot picked in the party-lot list of the search tab. btnDevam copies them into
        /// the entry fields and then clears them.
        /// </summary>
        public string secilenPartiKodu = "", secilenLotNo = "";
        #endregion

        /// <summary>
        /// Only builds the controls. All data loading happens in the Load handler, which the
        /// new-document button also calls.
        /// </summary>
        public frmTerminalUniqueEtiketBasim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the user on the first tab until a document number exists. It also puts focus on
        /// the main input of the barcode and search tabs when they are opened.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region // Tab Control Sayfa Degistirmeler //
            if (txtEvrakSira.Text == "")
            {
                // Setting the index here raises this handler again with index 0. The text is still
                // empty, so the index does not change and the handler does not run a third time.
                tabControl1.SelectedIndex = 0;
                return;
            }

            // A missing depot only moves focus. The tab change itself is not undone.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }

            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            #endregion
        }

        private void frmTerminalUniqueEtiketBasim_Load(object sender, EventArgs e)
        {
            #region // Form Load //
            // The connection test runs before anything else touches the service. On failure the
            // form closes, so none of the lists are filled.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
            }
            else
            {
                yeniEvrakmi = true;
                ws.Url = frmTerminalGiris.WebServisUrl;
                // The number returned by the service becomes the current document number.
                // EvrakDetayYukle below loads that document's rows, so a number with no rows gives
                // an empty list.
                int sonEvrakNo = ws.SonEtiketEvrakNo();
                txtEvrakSira.Text = sonEvrakNo.ToString();
                dtEvrakTarihi.Value = DateTime.Today;
                // Selecting the default depot in the combo raises its SelectedIndexChanged handler
                // when the index changes. That handler sets islemYapilanDepoNo and reloads
                // printers and rows for that depot.
                DepolariYukle();
                EtiketTipleri();
                // Printers are listed per depot, so this relies on islemYapilanDepoNo already
                // being set by the depot selection above.
                Yazicilar();

                EvrakDetayYukle();
                // This runs after the row load, which locks the header once it finds rows. So the
                // depot and date stay editable when Load finishes, whether or not the document had
                // rows.
                EvrakUstBilgiKilitAc();
                txtBarkod.Focus();
            }
            #endregion
        }

        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
        }

        /// <summary>
        /// Selects the first depot entry whose text contains depoNo followed by ';'. If no entry
        /// matches, the selection is left as it was. The date is then set and both header fields
        /// are disabled, so later rows stay on that depot and date. Changing the selected index
        /// raises the depot handler, which reloads printers and rows.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi)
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
        /// Rebuilds the document list from the service for the number in txtEvrakSira. It also
        /// re-derives islemYapilanDepoNo from the depot combo first. Each row locks the header to
        /// the depot and date stored on that row, so after the loop the header shows the values of
        /// the last row.
        /// </summary>
        private void EvrakDetayYukle()
        {
            #region // Evrak Detayi Bilgileri Yadaa Mevcut Evrak //
            DataSet DsDepoListesi2 = new DataSet();
            // Depot entries have the form number;name. For "3;ANA DEPO" the split gives "3" and
            // islemYapilanDepoNo becomes 3. Empty or non-numeric text falls into the catch, which
            // uses depot 1.
            string[] DepoNo = cmbDepo.Text.Split(';');
            string sonuc = "1";
            try
            {
                sonuc = DepoNo[0];
                islemYapilanDepoNo = int.Parse(sonuc);
            }
            catch
            {
                sonuc = "1";
                islemYapilanDepoNo = 1;
            }

            DsDepoListesi2 = ws.EtiketEvragiGetir(txtEvrakSira.Text);
            DataTable dtDepoListesi2 = DsDepoListesi2.Tables[0];
            lvListeUstBilgi.Items.Clear();

            string DepoNo2 = "";
            DateTime tarih = DateTime.Today;
            // This null check comes after the list was cleared, so a missing table leaves the list
            // empty.
            if (dtDepoListesi2 == null) return;
            for (int i = 0; i < dtDepoListesi2.Rows.Count; i++)
            {
                DataRow dr = dtDepoListesi2.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Subitems are added in a fixed order: 0 ID (column width 0, so it is hidden),
                    // 1 code, 2 name, 3 quantity, 4 label count, 5 party, 6 lot, 7 serial, 8 to 10
                    // descriptions, 11 unit, 12 country, 13 active.
                    // lvListeUstBilgi_SelectedIndexChanged reads them back by these same indexes.
                    ListViewItem item = new ListViewItem(dr["ID"].ToString());
                    item.SubItems.Add(dr["STOKKODU"].ToString());
                    item.SubItems.Add(dr["sto_isim"].ToString());
                    DepoNo2 = dr["DEPONO"].ToString();
                    // DateTime.Parse uses the current culture, so the service's TARIH text must be
                    // in a format that culture accepts, or the load throws here.
                    tarih = DateTime.Parse(dr["TARIH"].ToString());
                    EvrakUstBilgiKilitle(DepoNo2, tarih);
                    item.SubItems.Add(dr["MIKTAR"].ToString());
                    item.SubItems.Add(dr["ETIKETMIKTARI"].ToString());
                    item.SubItems.Add(dr["PARTIKODU"].ToString());
                    item.SubItems.Add(dr["LOTNO"].ToString());
                    item.SubItems.Add(dr["SERINUMARASI"].ToString());
                    item.SubItems.Add(dr["ACIKLAMA1"].ToString());
                    item.SubItems.Add(dr["ACIKLAMA2"].ToString());
                    item.SubItems.Add(dr["ACIKLAMA3"].ToString());
                    item.SubItems.Add(dr["BIRIMKODU"].ToString());
                    item.SubItems.Add(dr["ULKEADI"].ToString());
                    item.SubItems.Add(dr["AKTIF"].ToString());
                    lvListeUstBilgi.Items.Add(item);
                }
            }
            #endregion
        }

        /// <summary>
        /// Fills the depot combo from the cached depot list. Entries are expected in number;name
        /// form because the depot number is later read from the part before ';'. It then selects
        /// the user's default depot and returns at the first match. With no match nothing is
        /// selected, and the tab handler keeps asking for a depot.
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
                    return;
                }
            }
        }

        /// <summary>
        /// Same result as DepolariYukle, but the entries are built from the service's DEPOLAR table
        /// as dep_no;dep_adi, and each row is read from the service instead of the cache.
        /// </summary>
        private void DepolariYukle_()
        {
            #region // Depo Listelerini Yukler //
            DataSet DsDepoListesi = new DataSet();

            DsDepoListesi = ws.DepoListesi();

            DataTable dtDepoListesi = DsDepoListesi.Tables["DEPOLAR"];


            cmbDepo.Items.Clear();
            if (dtDepoListesi == null) return;

            for (int i = 0; i < dtDepoListesi.Rows.Count; i++)
            {
                DataRow dr = dtDepoListesi.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());

                }
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    return;
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds the template list. First come the service's template file names with ".repx"
        /// removed, for example "Koli.repx" becomes "Koli". Then each built-in template name is
        /// added only when its parameter of the same name reads "E". Each parameter check is a
        /// separate service call.
        /// </summary>
        private void EtiketTipleri()
        {
            #region // Etiket Tiplerini Yukler //
            DataSet DsDepoListesi = new DataSet();

            DsDepoListesi = ws.EtiketSablonlari();

            DataTable dtDepoListesi = DsDepoListesi.Tables[0];

            cmbEtiketTipi.Items.Clear();
            if (dtDepoListesi == null) return;

            for (int i = 0; i < dtDepoListesi.Rows.Count; i++)
            {
                DataRow dr = dtDepoListesi.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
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
            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("MakParUrunEtiketi");
            }


            // With no templates nothing is selected, and Ekle stops at its empty template check.
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
            #endregion
        }

        /// <summary>
        /// Lists the label printers for the current depot and selects the first one. It then
        /// switches to the user's default label printer when a listed name equals it exactly. If
        /// the default is not in the list, the first printer stays selected.
        /// </summary>
        private void Yazicilar()
        {
            #region // Yazicilari Yukle //
            DataSet DsDepoListesi = new DataSet();
            DsDepoListesi = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");

            DataTable dtDepoListesi = DsDepoListesi.Tables[0];

            cmbYazicilar.Items.Clear();
            if (dtDepoListesi == null) return;

            for (int i = 0; i < dtDepoListesi.Rows.Count; i++)
            {
                DataRow dr = dtDepoListesi.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;

            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar.Items[i].ToString()) { cmbYazicilar.SelectedIndex = i; break; }
                }
            }
            #endregion
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the form and does not save. Rows are saved one at a time by Ekle.
        /// </summary>
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Steps one document back and reloads its rows. From "0" the number goes to -1, and the
        /// guard then sets it to 1. The text must parse as an int, or int.Parse throws.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int sonNumara = 0;
            sonNumara = int.Parse(txtEvrakSira.Text);
            sonNumara--;
            if (sonNumara < 0) sonNumara = 1;
            txtEvrakSira.Text = sonNumara.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Runs the full Load sequence again: connection test, a new number from the service, fresh
        /// depot, template and printer lists, and the rows.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            frmTerminalUniqueEtiketBasim_Load(sender, e);
        }

        /// <summary>
        /// Steps one document forward with no upper limit. A number with no saved rows simply shows
        /// an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int sonNumara = 0;
            sonNumara = int.Parse(txtEvrakSira.Text);
            sonNumara++;
            txtEvrakSira.Text = sonNumara.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Reloads the document rows when this handler is raised.
        /// </summary>
        private void cmbSayimNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EvrakDetayYukle();
        }

        /// <summary>
        /// An empty number pulls focus back so the field cannot be left blank. Any other value
        /// reloads the rows for the typed number.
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
        /// Enter on a non-empty barcode starts the barcode lookup. An empty field keeps focus so
        /// the next scan lands here.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            #region // Barkod Okutuldugunda Otomatik Stok Detaylarini Getirir // 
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
            #endregion
        }

        /// <summary>
        /// Enter on a non-empty code starts the stock-code lookup. The list and search tabs also
        /// call this handler with a made-up Return key event to reuse the same lookup.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            #region // Stok Kodu Okutuldugunda Otomatik Stok Detaylarini Getirir // 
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
            #endregion
        }

        /// <summary>
        /// Fills the entry tab from a scanned text or a stock code. Text with ';' is split first:
        /// four parts are stock;party;lot;quantity and five parts are a unique-label package scan.
        /// A five-part scan returns before any service lookup. Otherwise, while Tipi is not empty,
        /// the text is checked as a scale barcode and then looked up by barcode or by code. The
        /// first returned row sets the unit factor, the tracking mode and which inputs are enabled
        /// and focused.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {

            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            #region // Stok Bilgilerini Yukler // 

            // Keeps the scanned text as it was read. Further down, StokKoduYadaBarkodu may be cut
            // to a scale stock code, while txtBarkodTek must still get the whole text.
            string barkod = StokKoduYadaBarkodu;
            bool uniqueEtiketInTipi = false;
            double MiktarUniqueDen = 0;

            if (StokKoduYadaBarkodu.Contains(";") == true)
            {
                #region //Partili Lotlu Barkod 4;
                // Four-part scan, for example "ABC;p1;5;10": the stock is ABC, the party becomes
                // "P1" after ToUpper, the lot is 5 and the quantity is 10. The mode is forced to 2
                // (party and lot) with factor 1. The lot part must parse as an int, or the card
                // checks throw.
                if (StokKoduYadaBarkodu.Split(';').Length == 4)
                {
                    string[] barkodDizi = StokKoduYadaBarkodu.Split(';');
                    string Stokkodu = barkodDizi[0];
                    txtStokAdi.Text = ws.stokAdiNe(Stokkodu);

                    string Partikodu = barkodDizi[1].ToUpper();
                    string Lotno = barkodDizi[2];
                    string Miktar = barkodDizi[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = Stokkodu;
                    txtPartiKodu.Text = Partikodu;
                    txtLotNo.Text = Lotno;
                    txtKoliMiktar.Text = Miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    // When the party-lot card does not exist, it is created and the whole scanned
                    // text is stored as a barcode. Tipi stays set, so the lookup below runs on
                    // that same text. When the card exists, Tipi is cleared and the service lookup
                    // is skipped, so the fields filled above are kept.
                    if (ws.partiLotKartiVarmiStokKoduKontrol(Stokkodu, Partikodu, int.Parse(Lotno)) == false)
                    {
                        ws.partiLotKaydet(Stokkodu, Partikodu, int.Parse(Lotno));
                        ws.barkodKaydet(barkod, Stokkodu, Partikodu, Lotno);
                    }
                    else
                    {
                        Tipi = "";
                    }
                }
                #endregion

                #region //Unique Eklentili Urunlerin Paketlerinin Okutulmus Barkodu 5;
                // Five-part scan: stock;party;box quantity;label barcode;quantity. The whole
                // scanned text goes into txtBarkodTek, which Ekle requires, and the lot is set to
                // "1". The method returns with stokBulundumu true, so Ekle can save without a
                // service lookup.
                if (StokKoduYadaBarkodu.Split(';').Length == 5)
                {
                    string[] barkodDizi = StokKoduYadaBarkodu.Split(';');
                    string Stokkodu = barkodDizi[0];
                    txtStokAdi.Text = ws.stokAdiNe(Stokkodu);

                    string Partikodu = barkodDizi[1].ToUpper();
                    string Kutumiktari = barkodDizi[2];
                    string UniqueEtiketBarkodu = barkodDizi[3];
                    string Miktarimiz = barkodDizi[4];

                    stokBulundumu = true;
                    txtBarkodTek.Text = barkod;
                    txtStokKodu.Text = Stokkodu;
                    txtPartiKodu.Text = Partikodu;
                    txtLotNo.Text = "1";
                    txtKoliMiktar.Text = Miktarimiz;

                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();

                    return;
                }
                #endregion

                #region // Detayli Stoklar icin parti lot bilgisi gerekebilir.
                // For a semicolon text that is not five parts, this reads the tracking mode of the
                // code now in txtStokKodu. Quotes are doubled to keep the value inside the SQL
                // string literal. Modes "0" and "3" take no party or lot, so these are cleared to
                // "" and "0" and disabled.
                string detayTakipDurum = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (detayTakipDurum == "0" || detayTakipDurum == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
                #endregion
            }
            // Tipi is empty only after a four-part scan whose party-lot card already existed. In
            // that case the fields already hold everything, and no lookup runs.
            if (Tipi != "")
            {
                #region // Toptan Teraziler icin Uygulama //
                stokBulundumu = false;
                bool teraziVarmi = false;
                double terazidenGelenMiktar = 0;
                string teraziBarkodundanCikanStokKodu = "";
                // Scale barcodes start with 20 to 29 and are handled only when the scale feature
                // is on. Only 13-character codes are decoded; other lengths are looked up as
                // ordinary barcodes.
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
                StokKoduYadaBarkodu.Substring(0, 2) == "29") && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziVarmi = true;
                        // The first seven characters are the stock code and the next five are the
                        // weight divided by 1000. For "2100123004505" the code is "2100123" and
                        // "00450" gives 0.45. The "###.###" format writes this as ".45" (with the
                        // culture's decimal separator) and turns a zero weight into an empty text.
                        // Tipi is forced to BARKOD and the seven-character code is looked up.
                        teraziBarkodundanCikanStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        terazidenGelenMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtKoliMiktar.Text = string.Format("{0:###.###}", terazidenGelenMiktar);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziBarkodundanCikanStokKodu;
                    }
                }
                #endregion

                DataSet ds = new DataSet();

                // Barcode lookups are scoped to the current depot and return a BARKOD_TANIMLARI
                // table. Code lookups return a STOKLAR table. Both kinds are read by the same
                // column names below.
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }

                DataTable dtBarkodlar = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dtBarkodlar = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dtBarkodlar = ds.Tables["STOKLAR"];
                }

                // Only the first returned row is used. The field that was used for the lookup
                // turns green to show a hit.
                if (dtBarkodlar.Rows.Count > 0)
                {
                    DataRow dr = dtBarkodlar.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }

                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;

                        #region //Unique Etiket Eklentisi
                        // A unique-label row brings its label barcode, box quantity, depot,
                        // address and quantity at that address. The box quantity becomes the
                        // default inner quantity. Rows from either lookup must carry these
                        // columns, since the DataRow indexer throws on an unknown column name.
                        if (dr["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                            txtBarkodTek.Text = barkod;
                            kutuMiktari = dr["KUTUMIKTARI"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdresKodu = dr["ADRESKODU"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                            txtKoliMiktar.Text = kutuMiktari;
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }
                        // Unique labels lock the stock, party and lot inputs. For tracking modes 1
                        // and 2, the branches below enable party (and lot) again, so for those
                        // modes the lock stays only on the stock code.
                        if (uniqueEtiketMi)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                        }
                        else
                        {
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtKoliMiktar.Enabled = true;
                        }
                        #endregion

                        #region // Normal Yukleme Devami //
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_isim"].ToString();
                        sto_uretici_kodu = dr["sto_uretici_kodu"].ToString();
                        // The producer parameter is read again on every lookup. Ekle compares it
                        // with sto_uretici_kodu when choosing between the big and distributor
                        // templates.
                        ureticiKontrolVarmi = ws.parametreDegerOku("URETICIKODU", "-1");

                        // bar_birimpntr picks the barcode's unit. Unit 1 uses the first factor.
                        // Units 2 to 4 multiply the first factor by that unit's factor. Any other
                        // value falls back to unit 1. For example, pointer "2" with factors 1 and
                        // 12 gives "12". Factors are parsed with float.Parse in the current
                        // culture.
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
                        // A zero product becomes "1", so cevrim is never 0 after this line. For
                        // example, factors 0 and 12 give "0", which is changed to "1".
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text);

                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                        // Mode 0 clears and disables party, lot and serial, and sends the user
                        // straight to the quantity. Here the lot is left as "" rather than "0";
                        // Ekle then keeps lotNo at 0.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = false;
                            txtKoliMiktar.SelectAll();
                            txtKoliMiktar.Focus();
                        }
                        else if (dr["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = false;
                            if (uniqueEtiketInTipi)
                            {
                                txtKoliMiktar.Text = MiktarUniqueDen.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtKoliMiktar.SelectAll();
                                    txtKoliMiktar.Focus();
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
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtSeri.Enabled = false;
                            if (uniqueEtiketInTipi)
                            {
                                txtKoliMiktar.Text = MiktarUniqueDen.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtLotNo.Text = dr["bar_lotno"].ToString();
                                    txtKoliMiktar.SelectAll();
                                    txtKoliMiktar.Focus();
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
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = true;
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_serino_veya_bagkodu"].ToString() != "")
                                {
                                    txtSeri.Text = dr["bar_serino_veya_bagkodu"].ToString();
                                    txtKoliMiktar.Text = "1";
                                    txtKoliMiktar.SelectAll();
                                    txtKoliMiktar.Focus();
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
                            // Any other tracking mode only shows this message. The fields keep the
                            // values cleared above, and stokBulundumu stays true.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                        #endregion
                    }
                }
                else
                {
                    #region // Urun Bulunamiyor Mesaji //
                    // No stock found: the form is cleared and the field used for the lookup turns
                    // red and is selected, ready for a rescan. Users with the stock-card or
                    // supervisor right are offered the new-stock form; the dialog defaults to No.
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

                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok fonk = new frmTerminalYeniStok();
                            fonk.Show();
                        }
                    }
                    #endregion
                }
            }
            #endregion
        }

        /// <summary>
        /// Clears the entry tab back to a new line: factor 1, mode 0, lot "0", one label and an
        /// inner quantity of 0. stokBulundumu and the unique-label fields are not changed here.
        /// After a save, Ekle's empty stock-code check catches the cleared form.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            #region // Evraktaki Baslangic Degerleri //
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkodTek.Text = "";
            // Setting false and then true makes sure the CheckStateChanged handler runs even when
            // the box was already ticked. That handler enables party and lot and fills them with
            // today's date and lot 1. The lines below then overwrite them, so both fields end up
            // enabled with party "" and lot "0".
            chkPartiLotTarihOlsun.Checked = false;
            chkPartiLotTarihOlsun.Checked = true;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtSeri.Text = "";
            txtEtiketMiktari.Text = "1";
            txtKoliMiktar.Text = "0";
            #endregion
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter on the inner quantity. An empty value becomes "0" and focus moves to the label
        /// count, which is reset to 1. Otherwise a label count other than "0" saves at once through
        /// Ekle, and "0" sends the user to the label count.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            #region // Miktar Belirler //
            if (e.KeyCode == Keys.Return)
            {
                #region // Miktar // 
                if (txtKoliMiktar.Text == "")
                {
                    txtKoliMiktar.Text = "0";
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
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Checks the form step by step and saves one label line. It first requires a found stock,
        /// a code, a box barcode, a depot, a printer, a template and both counts. Then both counts
        /// must be above 0 and at most 99999, and the inputs for the tracking mode must be filled.
        /// For modes 1 and 2 a party-lot card is needed, and templates follow the producer rules.
        /// Then the unique-label record, the box quantity update and the label row are written, and
        /// the form is reset and reloaded.
        /// </summary>
        private void Ekle()
        {
            #region // Evrak Ustbilgi Evrakki Sayim Detay Kaydeder //
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // This is one else-if chain, so the first failed check decides the outcome. Branches
            // without a return still skip everything below, because the save sits in the final
            // else.
            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
            }
            else if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            else if (txtBarkodTek.Text == "")
            {
                txtBarkodTek.Focus();
            }
            else if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            else if (cmbYazicilar.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                cmbYazicilar.Focus();
                return;
            }
            else if (cmbEtiketTipi.Text == "") { cmbEtiketTipi.Focus(); return; }
            else if (txtEtiketMiktari.Text == "")
            {
                txtEtiketMiktari.BackColor = Color.Red;
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus();
                return;
            }
            else if (txtBarkodTek.Text == "")
            {
                txtBarkodTek.BackColor = Color.Red;
                txtBarkodTek.SelectAll();
                txtBarkodTek.Focus();
                return;
            }
            else if (txtKoliMiktar.Text == "")
            {
                txtKoliMiktar.BackColor = Color.Red;
                txtKoliMiktar.SelectAll();
                txtKoliMiktar.Focus();
                return;
            }
            else
            {
                // double.Parse uses the current culture. A count of 0 or below, or above 99999,
                // turns the field red and stops; for example, 100000 labels is refused.
                if (double.Parse(txtEtiketMiktari.Text) <= 0)
                {
                    txtEtiketMiktari.BackColor = Color.Red;
                    txtEtiketMiktari.SelectAll();
                    txtEtiketMiktari.Focus();
                }
                else if (double.Parse(txtEtiketMiktari.Text) > 99999)
                {
                    txtEtiketMiktari.BackColor = Color.Red;
                    txtEtiketMiktari.SelectAll();
                    txtEtiketMiktari.Focus();
                }
                else if (double.Parse(txtKoliMiktar.Text) <= 0)
                {
                    txtKoliMiktar.BackColor = Color.Red;
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
                else if (double.Parse(txtKoliMiktar.Text) > 99999)
                {
                    txtKoliMiktar.BackColor = Color.Red;
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
                else
                {
                    txtKoliMiktar.BackColor = Color.LightGreen;

                    // Whenever a party is given, a missing party-lot card is created first. An
                    // empty lot becomes "1" for this card and for the save below.
                    if (txtPartiKodu.Text != "")
                    {
                        if (txtLotNo.Text == "") txtLotNo.Text = "1";
                        if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                        {
                            ws.partiLotKaydet(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        }
                    }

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
                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                    {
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


                        // ETIKETPARTILOT decides whether a missing party-lot card blocks the save.
                        // The card must exist when the parameter is empty or anything other than
                        // "EVET". With "EVET" this check is skipped.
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
                        else
                        {
                            if (ws.parametreDegerOku("ETIKETPARTILOT", "-1") != "EVET")
                            {
                                if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                                {
                                    txtPartiKodu.BackColor = Color.Red;
                                    txtPartiKodu.SelectAll();
                                    txtPartiKodu.Focus();
                                    return;
                                }
                            }
                        }

                        // For the big and distributor templates, a stock whose producer code
                        // equals the URETICIKODU parameter has its combo text changed from
                        // distributor to big. A stock with no producer code has its combo text set
                        // to distributor. Stocks with another producer code are left as they are.
                        if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() ==
                            "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket"
                            )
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

                        // If a stock of the configured producer is still on the distributor
                        // template at this point, the save stops and the user is told to use the
                        // big template.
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

                        // The distributor template also needs the party-lot card column named by
                        // PARTILOTKARTIOKKOLONU to read "OK". When that parameter is empty, the
                        // check is skipped.
                        if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                        {
                            string hangiKoloncmYaz = "";
                            hangiKoloncmYaz = ws.parametreDegerOku("PARTILOTKARTIOKKOLONU", "-1");
                            if (hangiKoloncmYaz != "")
                            {
                                if (ws.PartliLotKartiOku(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), hangiKoloncmYaz) != "OK"
                                    && (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket"
                                    || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                                    )
                                {
                                    MessageBox.Show("Parti Lot Kartında kod 1 alanında OK yazmamaktadır.\nYöneticinize başvurunuz.Bu Etiket Basılamaz.");
                                    return;
                                }
                            }
                        }

                        txtPartiKodu.BackColor = Color.LightGreen;
                        txtLotNo.BackColor = Color.LightGreen;
                    }
                    else if (sto_detay_takip == 3)
                    {
                        // Mode 3 requires a serial before saving. Modes 0 and other values add no
                        // extra checks here.
                        if (txtSeri.Text == "")
                        {
                            txtSeri.BackColor = Color.Red;
                            txtSeri.Focus();
                            return;
                        }
                        txtSeri.BackColor = Color.LightGreen;
                    }

                    // The printer and template are read from the selected items, not from the
                    // combo text, so a typed text that is not in the list is not what gets saved.
                    string yaziciAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                    string etiketBasimSablonu = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

                    #region // Ekleme Yapilacak Alanlari Okur //
                    string stokKodu = "";
                    string partikodu = "";
                    string seriNumarasi = "";
                    string kutuBarkodu = "";
                    int lotNo = 0;
                    int evrakSira = 0;
                    double miktar = 0;

                    stokKodu = txtStokKodu.Text;
                    partikodu = txtPartiKodu.Text;
                    seriNumarasi = txtSeri.Text;
                    DateTime sonKullanimTarihi = dtpSKT.Value;
                    // A serial is only checked against the stock in mode 3 and when it is not
                    // empty. In every other case the serial field is set back to light yellow.
                    if (!ws.seriNumarasiStogamiAit(seriNumarasi, stokKodu) && sto_detay_takip == 3 && seriNumarasi != "")
                    {
                        txtSeri.BackColor = Color.Red;
                        txtSeri.SelectAll();
                        txtSeri.Focus();
                        return;
                    }
                    else
                    {
                        txtSeri.BackColor = Color.LightYellow;
                    }

                    kutuBarkodu = txtBarkodTek.Text;
                    miktar = double.Parse(txtKoliMiktar.Text);
                    // The label count is parsed as an int here, while the range check above used
                    // double.Parse.
                    int basilacakAdet = int.Parse(txtEtiketMiktari.Text);

                    // An empty lot leaves lotNo at 0. Mode 0 gets there because the lookup cleared
                    // the lot to "".
                    if (txtLotNo.Text != "")
                    {
                        lotNo = int.Parse(txtLotNo.Text);
                    }
                    evrakSira = int.Parse(txtEvrakSira.Text);
                    string aciklama = "";
                    #endregion

                    aciklama = "";
                    aciklama = aciklama.Replace(",", ".");

                    #region UNIQUE EKLENTI
                    stokKodu = txtStokKodu.Text;

                    // Packs the line in the same stock;party;lot;quantity shape as a four-part
                    // scan, for example "ABC;P1;2;10". Without a party the empty parts are kept as
                    // spaces, "ABC; ; ;10", so the text still splits into four parts.
                    string detay_partilot = txtStokKodu.Text + ";" + txtPartiKodu.Text + ";" + txtLotNo.Text + ";" + txtKoliMiktar.Text;
                    if (txtPartiKodu.Text == "") detay_partilot = txtStokKodu.Text + "; ; ;" + txtKoliMiktar.Text;

                    // The unique-label document number is asked for under a key made of a fixed
                    // prefix and the user name. The same key is passed to the save below, so each
                    // user's unique labels are numbered under their own key.
                    int sonevrakno = ws.SonUniqueEtiketEvrakNo("MIROLIA" + frmTerminalGiris.kullaniciAdi);
                    // Writes the unique-label record with the box barcode, the packed line, the
                    // stock, party, lot and depot. The stock name is passed in three places. The
                    // quantity is cast to int, so 2.75 is saved as 2.
                    bool ekleme1 = ws.UniqueEtiketKaydet(frmTerminalGiris.kullaniciAdi,
                                                        frmTerminalGiris.terminalNo,
                                                        "KAYDET", 0,
                                                        kutuBarkodu,
                                                        detay_partilot,
                                                        "MIROLIA" + frmTerminalGiris.kullaniciAdi,
                                                        sonevrakno,
                                                        stokKodu, txtStokAdi.Text, txtStokAdi.Text, txtStokAdi.Text,
                                                        "0", partikodu,
                                                        lotNo,
                                                        "",
                                                        (int)miktar,
                                                        "",
                                                        "",
                                                        "",
                                                        "",
                                                        "",
                                                        "",
                                                        "",
                                                        "",
                                                        "",
                                                        "",
                                                        islemYapilanDepoNo,
                                                        0,
                                                        0,
                                                        "");

                    // Stores the typed inner quantity as KUTUMIKTARI on the label rows whose
                    // BARKODTEK equals the box barcode. Quotes are doubled to keep both values
                    // inside their SQL literals.
                    bool dosyaMi = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" + txtKoliMiktar.Text.Replace("'", "''") + "' WHERE BARKODTEK='" + txtBarkodTek.Text.Replace("'", "''") + "'");

                    #endregion

                    // Writes the label row. The document date is passed for all three date
                    // arguments, and the print flag is 1 when the print box is ticked. The
                    // template, printer and expiry date from the expiry picker go with it.
                    bool ekleme = ws.EtiketKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, evrakSira, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, islemYapilanDepoNo, stokKodu, partikodu, lotNo, seriNumarasi, miktar, basilacakAdet, "", kutuBarkodu, "", "", "", chkYazdir.Checked == true ? 1 : 0, etiketBasimSablonu, yaziciAdi, "", aciklama, sonKullanimTarihi);
                    // A failed save only shows a message; the reset and reload below still run, so
                    // the typed values are lost either way.
                    if (ekleme == true)
                    {
                    }
                    else
                    {
                        MessageBox.Show("Mikro Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    // The form is reset and the rows are reloaded. The header is then locked to
                    // the depot and date just used, so further lines stay on that depot and date.
                    EvrakBaslangicDegerleri();
                    EvrakDetayYukle();
                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value);
                    txtBarkod.Focus();
                }
            }

            #endregion
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Reads the depot number from the part before ';' and reloads the printers and rows for
        /// that depot. Unlike EvrakDetayYukle there is no fallback here, so that part must parse as
        /// an int.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] DepoNo = cmbDepo.Text.Split(';');
            string sonuc = DepoNo[0];
            islemYapilanDepoNo = int.Parse(sonuc);
            Yazicilar();
            EvrakDetayYukle();
        }

        /// <summary>
        /// Enter on this field saves the line through Ekle.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Enter on the party moves to the next input the mode needs: the quantity in mode 1, the
        /// lot in mode 2. Other modes leave focus where it is.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 1)
                {
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
                else if (sto_detay_takip == 2)
                {
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on the lot moves to the quantity only in mode 2, the only mode that uses a lot.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 2)
                {
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on the serial moves to the quantity only in mode 3, the serial mode.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 3)
                {
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the first selected row into the secilen* fields, using the subitem order set in
        /// EvrakDetayYukle. The name (2) and active (13) columns are not copied. When the selection
        /// is cleared, no row matches and the previous values stay.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region // Secilen Degerleri belirler // 

            int i = 0;
            for (i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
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

            #endregion

            // The delete icon and label appear once a row with an ID has been picked. They are
            // hidden again only by the delete handler.
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Starts a new line from the picked row. The stock is looked up by code through the same
        /// Enter handler. That lookup clears party, lot and serial for the mode, so the picked
        /// values have to be written after it, as here. Changing the tab then puts focus on the
        /// barcode field.
        /// </summary>
        private void btnEtiketSecDevamEt_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenListeStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));

            txtPartiKodu.Text = secilenListePartiKodu;
            txtLotNo.Text = secilenListeLotNo;
            txtSeri.Text = secilenListeSeriNumarasi;

            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// After a confirmation that defaults to No, deletes the picked row by its ID. A
        /// non-numeric ID becomes 0. Whatever the answer, the selection is cleared, the delete
        /// controls are hidden and the list is reloaded.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            #region // Etiket Evrakindan Satir Silinir //
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int silinecekID = 0;
                int.TryParse(secilenSatirID, out silinecekID);
                bool silme = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTETIKETLER " + "WHERE ID=" + silinecekID);
                if (silme == true)
                {
                }
                else
                {
                    MessageBox.Show("Etiket Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
            #endregion
        }

        #region // Arama Kisminda
        /// <summary>
        /// Clears both search inputs. The result lists are left as they are.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from the code input to the name input, and from there to the search button,
        /// so the whole search can be done from the keypad.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            #region // Stok Ara // 
            if (e.KeyCode == Keys.Return)
            {
                txtStokAdiArama.Focus();
            }
            #endregion
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            #region // Stok Ara // 
            if (e.KeyCode == Keys.Return)
            {
                btnArama.Focus();
            }
            #endregion
        }

        /// <summary>
        /// Needs a code, a name or both. If both are empty, both inputs turn red. Each result row
        /// shows code, name and tracking mode, and the party-lot list is cleared so it cannot show
        /// a previous stock's parties.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            #region // Stok Listeler // 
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
                DataSet DsStoklar = new DataSet();

                DsStoklar = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);

                DataTable dtStoklar = DsStoklar.Tables["STOKARAMA"];

                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dtStoklar == null) return;

                for (int i = 0; i < dtStoklar.Rows.Count; i++)
                {
                    DataRow dr = dtStoklar.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(dr["sto_kod"].ToString());
                        item.SubItems.Add(dr["sto_isim"].ToString());
                        item.SubItems.Add(dr["sto_detay_takip"].ToString()); lvListeStokArama.Items.Add(item);
                    }
                }

                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }

            }
            #endregion
        }

        /// <summary>
        /// For the first selected stock, modes 1 and 2 load its party-lot list, and the continue
        /// button only appears once a party-lot row is picked. Modes 0 and 3 need no party, so the
        /// continue button appears straight away.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region // Stok Listeden Secilen Degerlerin Partilerini Getirir // 
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            int i = 0;
            for (i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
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
            #endregion
        }

        /// <summary>
        /// Lists the stock's party-lot cards for the current depot. The expiry date is shown as
        /// day-month-year with dashes; a null date (DBNull) prints as an empty text.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            #region // Parti Lot Listesini Getirir // 
            DataSet DsPartiLotListesi = new DataSet();

            DsPartiLotListesi = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());

            DataTable dtPartiLotListesi = DsPartiLotListesi.Tables["PARTILOT"];

            lvPartiLot.Items.Clear();
            if (dtPartiLotListesi == null) return;

            for (int i = 0; i < dtPartiLotListesi.Rows.Count; i++)
            {
                DataRow dr = dtPartiLotListesi.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(dr["pl_partikodu"].ToString());
                    item.SubItems.Add(dr["pl_lotno"].ToString());
                    item.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(item);
                }
            }

            #endregion
        }

        /// <summary>
        /// Keeps the first selected party and lot. The continue button appears when either one is
        /// non-empty. With no selection, the previous pick stays.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region // Stok Listeden Secilen Degerlerin Partilerini Getirir // 
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            int i = 0;
            for (i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected == true)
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
            #endregion
        }

        /// <summary>
        /// Clears the form and loads the picked stock by code through the Enter handler. It then
        /// switches to the entry tab and fills the inputs for the mode: mode 1 gets the party and
        /// lot "0", mode 2 gets the party and lot, and mode 0 goes straight to the quantity. The
        /// picked stock, party and lot are cleared afterwards, but secilenDetayTakip and the
        /// button's visibility stay.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            #region // Listeden Secilen Parti Lot Devam Eder // 
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));

                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }

            }

            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
            #endregion
        }
        #endregion

        private void txtEtiketMiktari_KeyDown(object sender, KeyEventArgs e)
        {
            #region // Etiket SAyisi varsa Yazsin Yoksa Iptal //
            // With the big or distributor template, Enter on the label count does nothing, so
            // those labels are saved only with the Ekle button. With any other template, Enter
            // saves. The template is read from the selected item, so the combo needs a selection.
            if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" ||
                        cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket"
                        )
            {
                if (e.KeyCode == Keys.Return)
                {
                }
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    Ekle();
                }
            }
            #endregion
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {

        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects the whole barcode whenever the field gets focus, so the next scan replaces the
        /// old text instead of adding to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void txtAciklama1_KeyDown(object sender, KeyEventArgs e)
        {
            #region // Aciklama 1 Textbox //
            if (e.KeyCode == Keys.Return)
            {
            }
            #endregion
        }

        private void txtAciklama2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        private void txtAciklama3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        /// <summary>
        /// Enter moves focus to the Ekle button, so a further press of Enter activates it.
        /// </summary>
        private void cmbBirim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEkle.Focus();
            }
        }

        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the new-stock form only for users with the stock-card or supervisor right. Other
        /// users get a message and nothing opens.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            #region // Yeni Stok KArti Acar
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok fonk = new frmTerminalYeniStok();
                fonk.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
            #endregion
        }

        /// <summary>
        /// Enter on a non-empty box barcode saves the line. An empty field ignores Enter.
        /// </summary>
        private void txtBarkodTek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtBarkodTek.Text != "")
            {

                Ekle();
            }
        }

        /// <summary>
        /// When ticked, enables party and lot and uses today's date as the party, for example 8
        /// digits in ddMMyyyy form, with lot "1". Unticking changes nothing.
        /// </summary>
        private void chkPartiLotTarihOlsun_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkPartiLotTarihOlsun.Checked)
            {
                txtPartiKodu.Enabled = true;
                txtLotNo.Enabled = true;
                txtPartiKodu.Text = string.Format("{0:ddMMyyyy}", DateTime.Today);
                txtLotNo.Text = "1";
            }
            else
            {
            }
        }
    }
}
